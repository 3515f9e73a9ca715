/*
 * Runs the main window's navigation, its console log and its startup configuration. A ribbon
 * button press goes through MainMenuButtonPress, which clears every button's pressed state,
 * presses the chosen one and swaps the matching screen into pnlScrollableMain. Console text goes
 * through the static WriteLog, which appends timestamped lines to the shared _Log builder and
 * pushes the whole buffer into txtConsole; InitialConsoleLog must run first because it creates
 * both. Other methods read app settings for meter models, communication channels, ports and
 * document encoding. The closing handler saves logs and screen settings only after the user
 * confirms.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MEATH;

namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        #region function
        /// <summary>
        /// Resets the pressed state of each listed main menu button. MainMenuButtonPress calls it
        /// before pressing the chosen one, so a button left out of this list would stay pressed
        /// after another button is chosen.
        /// </summary>
        private void ClearMainMenuButtonState()
        {
            btnBillingData.Down = false;
            btnMeterReading.Down = false;
            btnMeterOption.Down = false;
            btnMeterSetting.Down = false;
            btnMultiProcess.Down = false;

            btnAreaDefine.Down = false;
            btnGroupDefine.Down = false;
            btnHHUSetting.Down = false;
            btnMeterInfoSetting.Down = false;

            btnDownload.Down = false;
            btnExportReport.Down = false;
            btnIssueBilling.Down = false;
            btnCustomerInfo.Down = false;
            btnMeterMapping.Down = false;

            btnMultipleSettingReading.Down = false;
            btnMultipleData.Down = false;
            btnMultipleLoadProfileData.Down = false;
            btnMultipleCustomDataReading.Down = false;
            btnMeterReadingForBilling.Down = false;
            btnCompareLoadProfile.Down = false;
            btnTOUBilling.Down = false;
            btnFlatRateBilling.Down = false;
            btnProgressiveBilling.Down = false;
            
        }

        /// <summary>
        /// Empties pnlScrollableMain and docks the one screen control that matches the button's
        /// Name. The screens are instances kept on the form, so switching away and back shows the
        /// same control with whatever state it had. Names with no case here, such as
        /// btnExportReport and btnIssueBilling, leave the panel empty.
        /// </summary>
        private void MainMenuDisplay(BarButtonItem SelectedMenuButton)
        {
            pnlScrollableMain.Controls.Clear();
            switch (SelectedMenuButton.Name)
            {
                case "btnBillingData":
                    // The billing screen depends on the meter model text box. "SX4" and "SMW110"
                    // each get their own control, with SetLang called after Add, and any other
                    // model leaves the panel empty.
                    switch (TextBoxEditMeterModel.Text)
                    {
                        case "SX4":
                            BillingDataSCSX4.Dock = DockStyle.Fill;

                            pnlScrollableMain.Controls.Add(BillingDataSCSX4);
                            BillingDataSCSX4.SetLang();
                            break;
                        case "SMW110":
                            BillingDataSC.Dock = DockStyle.Fill;
                            pnlScrollableMain.Controls.Add(BillingDataSC);
                            BillingDataSC.SetLang();
                            break;
                        default:break;
                    }
                    break;  
                case "btnMeterSetting":
                    MeterSettingSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MeterSettingSC);
                    break;
                case "btnMeterReading":
                    MeterReadingSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MeterReadingSC);
                    break;
                case "btnMeterOption":
                    MeterOptionSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MeterOptionSC);
                    break;
                case "btnMultiProcess":
                    MultiProcessSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MultiProcessSC);
                    break;
                case "btnAreaDefine":
                    AreaDefineSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(AreaDefineSC);
                    break;
                case "btnGroupDefine":
                    AreaGroupSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(AreaGroupSC);
                    break;
                case "btnMeterInfoSetting":
                    MeterInfoSettingSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MeterInfoSettingSC);
                    break;
                case "btnHHUSetting":
                    HHUSettingSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(HHUSettingSC);
                    break;
                case "btnCustomerInfo":
                    CustomerInfoSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(CustomerInfoSC);
                    break;
                case "btnMeterMapping":
                    MeterMappingSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MeterMappingSC);
                    break;
                case "btnDownload":
                    MeterRecordSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MeterRecordSC);
                    // The record screen reloads its meter list only when it has set NeedUpdate, so
                    // otherwise returning to it keeps the list it already shows.
                    if (MeterRecordSC != null && MeterRecordSC.NeedUpdate)
                    {
                        MeterRecordSC.LoadNewMeterList();
                    }
                    break;
                case "btnMultipleSettingReading":
                    MultipleSetting.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MultipleSetting);
                    break;
                case "btnMeterReadingForBilling":
                    MeterReadingForBiling.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MeterReadingForBiling);
                    break;
                case "btnMultipleData":
                    MultipleReading.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MultipleReading);
                    break;
                case "btnMultipleLoadProfileData":
                    MultipleLoadProfileData.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MultipleLoadProfileData);
                    break;
                case "btnMultipleCustomDataReading":
                    MultipleCustomReadingInfo.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MultipleCustomReadingInfo);
                    break;
                case "btnTOUBilling":
                    TOUBillingSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(TOUBillingSC);
                    break;
                case "btnFlatRateBilling":
                    FlatRateBillingSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(FlatRateBillingSC);
                    break;
                case "btnProgressiveBilling":
                    ProgressiveBillingSC.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(ProgressiveBillingSC);
                    break;
                // Compare load profile reuses the MultipleLoadProfileData control, so this button
                // and btnMultipleLoadProfileData show one shared screen.
                case "btnCompareLoadProfile":
                    MultipleLoadProfileData.Dock = DockStyle.Fill;
                    pnlScrollableMain.Controls.Add(MultipleLoadProfileData);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns true for every button, so with this body the else branch in MainMenuButtonPress
        /// is not reached.
        /// </summary>
        private bool CanChangeMainMenu(BarButtonItem previousMenuButton)
        {
            return true;
        }

        /// <summary>
        /// PreviousButton tracks the screen on display. On the first press it is null, which
        /// differs from any button, so the first chosen screen is shown.
        /// </summary>
        private void MainMenuButtonPress(BarButtonItem button)
        {
            // All Down states are cleared first, so each branch below must press a button again or
            // none would appear selected.
            ClearMainMenuButtonState();
            // Pressing a different button swaps the screen. Pressing the current one only restores
            // its pressed look and does not rebuild the panel.
            if (button != PreviousButton)
            {
                if (CanChangeMainMenu(PreviousButton))
                {
                    button.Down = true;
                    MainMenuDisplay(button);
                    PreviousButton = button;
                }
                else
                {
                    //if cannot change menu, restore previous button that remain down
                    button.Down = false;
                    PreviousButton.Down = true;
                }
            }
            else
            {
                //if click the same button, remain the down state of button
                PreviousButton.Down = true;
            }
        }

        #endregion

        #region event handler
        private void btnUserManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UserManualOperation();
        }

        private void btnAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AboutOperation();
        }

        private void btnLicense_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LicenseActivationOperation();
        }

        /// <summary>
        /// Opens a PDF manual from the application folder with the shell's default viewer. When
        /// sw_name contains "SM", the SM manual is tried. Otherwise the name ends with the
        /// upper-cased CountryCode, so CountryCode "th" gives "..._TH.pdf". If that file is absent
        /// the "_EN" manual is tried, and if that is also absent nothing happens and no message is
        /// shown.
        /// </summary>
        private void UserManualOperation()
        {
            string dir = System.AppDomain.CurrentDomain.BaseDirectory;
            string strFilename = "BRILETIA EvaluationPro User Manual.pdf";
            NameValueCollection appSetting = ConfigurationManager.AppSettings;
            // string.Format turns a missing sw_name setting into an empty string, so a missing key
            // takes the country-code branch instead of throwing.
            if (string.Format("{0}", appSetting["sw_name"]).Contains("SM"))
            {
                strFilename = "SM EvaluationPro User Manual.pdf";
            }
            else
            {
                strFilename = string.Format("BRILETIA EvaluationPro User Manual_{0}.pdf", CountryCode.ToUpper());
            }
            string strFullpath = dir + strFilename;
            if ((File.Exists(strFullpath)))
            {
                System.Diagnostics.Process.Start(strFullpath);
                return;
            }
            else
            {
                strFilename = string.Format("BRILETIA EvaluationPro User Manual_EN.pdf");
                strFullpath = dir + strFilename;
                if ((File.Exists(strFullpath)))
                {
                    System.Diagnostics.Process.Start(strFullpath);
                    return;
                }
            }
        }

        private void AboutOperation()
        {
            // Each call creates a new dialog, and ShowDialog blocks until the user closes it.
            SC2500_About frmAbout = new SC2500_About();
            frmAbout.ShowDialog();
        }

        private void LicenseActivationOperation()
        {
            SC4000_LicenseActivation frmLicense = new SC4000_LicenseActivation();
            frmLicense.ShowDialog();
        }

        /// <summary>
        /// Creates the shared log buffer and a read-only memo docked into pnlConsoleDisplay, then
        /// starts with the console panel collapsed. isShowLog true means the log button currently
        /// offers to show the log.
        /// </summary>
        private void InitialConsoleLog()
        {
            _Log = new System.Text.StringBuilder();

            txtConsole = new DevExpress.XtraEditors.MemoEdit();
            txtConsole.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtConsole.Properties.ReadOnly = true;
            txtConsole.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromName("Window");
            txtConsole.Visible = true;
            txtConsole.Dock = DockStyle.Fill;
            txtConsole.EditValue = string.Empty;
            pnlConsoleDisplay.Controls.Add(txtConsole);

            isShowLog = true;
            btnLog.Text = ShowLogText;
            btnLog.ImageIndex = 0;
            sptBackGround.Panel2Collapsed = true;
        }

        /// <summary>
        /// Being static, it reaches the form through _MainSC. _MainSC must therefore be set, and
        /// InitialConsoleLog must have run, before the first call.
        /// </summary>
        public static void WriteLog(string message)
        {
            // Clears the log once the builder's capacity passes a fixed limit of about a million
            // characters; ClearLog writes the current text to a file first, so nothing is dropped,
            // and the next line goes into the emptied buffer.
            if (_Log.Capacity > 1000000)
            {
                ClearLog();
            }
            string msg = string.Empty;
            // The "{NEWLINE}" marker appends an empty line with no timestamp. Other messages take
            // the form "[dd/MM/yyyy HH:mm:ss:fff] message", and the quoted slashes keep '/' as the
            // separator whatever the culture's date separator is.
            if (message != "{NEWLINE}")
            {
                msg = string.Format("[{0:dd'/'MM'/'yyyy HH:mm:ss:fff}] {1}", DateTime.Now, message);
            }
            _Log.AppendLine(msg);

            // Each call copies the full buffer into the memo rather than appending only the new
            // line.
            _MainSC.SetLogToDisplay();
        }

        /// <summary>
        /// Writes the current buffer to a file before emptying it, then refreshes the console so it
        /// shows the empty log. Setting Capacity to 0 after Clear shrinks the buffer, which resets
        /// the capacity check in WriteLog.
        /// </summary>
        public static void ClearLog()
        {
            _MainSC.SaveLog();

            _Log.Clear();
            _Log.Capacity = 0;

            _MainSC.SetLogToDisplay();
        }

        /// <summary>
        /// The communication log is saved only while protocol message display is switched on.
        /// </summary>
        private void SaveCommunicationLog()
        {
            if (DLMSMeter.DLMSCommunication.EnableShowProtocolMessage)
            {
                Meter.Communication.SaveCommunicationLog();
            }
        }

        /// <summary>
        /// Writes the whole console buffer to BaseDirectory\Log\yyyyMM\Log_yyyyMMddHHmmss.txt,
        /// creating the month folder when needed. StreamWriter creates the file fresh, so a second
        /// save within the same second replaces the file of the same name.
        /// </summary>
        private void SaveLog()
        {
            string logRootFolderPath = string.Format(@"{0}Log{1}", System.AppDomain.CurrentDomain.BaseDirectory, @"\");
            string logDateFolder = string.Format(@"{0:yyyyMM}{1}", DateTime.Now, @"\");
            string logFileName = string.Format(@"Log_{0:yyyyMMddHHmmss}.txt", DateTime.Now);

            if (!Directory.Exists(logRootFolderPath + logDateFolder))
            {
                Directory.CreateDirectory(logRootFolderPath + logDateFolder);
            }

            using (StreamWriter sw = new StreamWriter(logRootFolderPath + logDateFolder + logFileName))
            {
                sw.WriteLine(_Log.ToString());
            }
        }

        /// <summary>
        /// When called from a thread other than the one that owns the form, the update is
        /// marshalled with Invoke and waits until the UI thread has run it. Setting SelectionStart
        /// to int.MaxValue puts the caret at the end of the text, and ScrollToCaret then brings the
        /// newest line into view.
        /// </summary>
        private void SetLogToDisplay()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    txtConsole.Text = _Log.ToString();
                    txtConsole.SelectionStart = int.MaxValue;
                    txtConsole.ScrollToCaret();
                }));
            }
            else
            {
                txtConsole.Text = _Log.ToString();
                txtConsole.SelectionStart = int.MaxValue;
                txtConsole.ScrollToCaret();
            }
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            LogOperation();
        }

        /// <summary>
        /// Toggles the console panel. When it opens, Panel2 gets a ClientSize of 1300 by
        /// Panel2MinSize and the memo scrolls to the newest line. isShowLog, the button text and
        /// the button image then switch to the hide state.
        /// </summary>
        private void LogOperation()
        {
            if (isShowLog)
            {
                btnLog.Text = HideLogText;
                btnLog.ImageIndex = 1;
                isShowLog = false;
                sptBackGround.Panel2Collapsed = false;
                sptBackGround.Panel2.ClientSize = new Size(1300, sptBackGround.Panel2MinSize);
                txtConsole.SelectionStart = int.MaxValue;
                txtConsole.ScrollToCaret();
            }
            else
            {
                btnLog.Text = ShowLogText;
                btnLog.ImageIndex = 0;
                isShowLog = true;
                sptBackGround.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Closing needs a Yes to the confirmation message; any other answer sets e.Cancel and the
        /// form stays open. On Yes, the logs are saved first, then the reading and setting configs,
        /// then the current model's billing config, then the chosen language. Billing settings are
        /// saved only for SMW110 and SX4.
        /// </summary>
        private void SC2000_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4001") == DialogResult.Yes)
            {
                SaveCommunicationLog();
                SaveLog();

                //Add Logic for SaveSetting, and store to config file if clickYes Button
                MeterReadingSC.Save_Meter_Reading_To_Config_File();
                MeterSettingSC.SaveSettingConfig();
                switch (MeterModels)
                {
                    case SC2000_Main.MeterModel.SMW110:
                        BillingDataSC.SaveBillingConfig();
                        break;
                    case SC2000_Main.MeterModel.SX4:
                        BillingDataSCSX4.SaveBillingConfig();
                        break;
                    default: break;
                }
                SaveLastSelectSoftwareLanguage();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rebuilds the COM port list, then reapplies the current meter model's parameters through
        /// SetInitialParameter.
        /// </summary>
        private void btnRefreshComport_Click(object sender, EventArgs e)
        {
            InitialcboComport();
            SetInitialParameter();
        }

        /// <summary>
        /// Only the exact value "ASCII" selects ASCII; any other value, including a missing key,
        /// selects UTF-8.
        /// </summary>
        private void InitDocumentEncoding()
        {
            string encoding = ConfigurationManager.AppSettings["document_encoding"];
            if (encoding == "ASCII")
            {
                DocumentEncoding = System.Text.Encoding.ASCII;
            }
            else
            {
                DocumentEncoding = System.Text.Encoding.UTF8;
            }
        }

        /// <summary>
        /// These properties pass straight through to the Enabled state of a ribbon button, the
        /// ribbon, the header group or the port controls, or to the form's ControlBox, with no
        /// other effect.
        /// </summary>
        public bool MeterReadingMenuEnabled
        {
            get
            {
                return btnMeterReading.Enabled;
            }
            set
            {
                btnMeterReading.Enabled = value;
            }
        }

        public bool MeterOptionManuEnabled
        {
            get
            {
                return btnMeterOption.Enabled;
            }
            set
            {
                btnMeterOption.Enabled = value;
            }
        }

        public bool MeterSettingManuEnabled
        {
            get
            {
                return btnMeterSetting.Enabled;
            }
            set
            {
                btnMeterSetting.Enabled = value;
            }
        }

        public bool SmEvalProRibbonControlEnabled
        {
            get { return SmEvalProRibbonControl.Enabled; }
            set { SmEvalProRibbonControl.Enabled = value; }
        }

        public bool ControlBoxEnabled
        {
            get { return this.ControlBox; }
            set { this.ControlBox = value; }
        }

        public bool groupHeaderButtonEnabled
        {
            get { return grpHeaderButton.Enabled; }
            set { grpHeaderButton.Enabled = value; }
        }

        public bool cboComportEnabled
        {
            get { return cboComPort.Enabled; }
            set { cboComPort.Enabled = value; }
        }
        public bool ButtonRefreshComportEnabled
        {
            get { return btnRefreshComport.Enabled; }
            set { btnRefreshComport.Enabled = value; }
        }

        /// <summary>
        /// Write-only. True expands the console panel, switches the log button to its hide state
        /// and hides the status bar. False collapses the panel and restores the show state but does
        /// not make the status bar visible again; PanelStatusVisible does that separately.
        /// </summary>
        public bool ShowOnlyConsoleLog
        {
            set
            {
                sptBackGround.Panel2Collapsed = !value;
                if (!sptBackGround.Panel2Collapsed)
                {
                    btnLog.Text = HideLogText;
                    btnLog.ImageIndex = 1;
                    isShowLog = false;
                    sptBackGround.Panel2.ClientSize = new Size(1300, sptBackGround.Panel2MinSize);
                    txtConsole.SelectionStart = int.MaxValue;
                    txtConsole.ScrollToCaret();
                    pnlStatusBar.Visible = false;
                }
                else
                {
                    btnLog.Text = ShowLogText;
                    btnLog.ImageIndex = 0;
                    isShowLog = true;
                    sptBackGround.Panel2Collapsed = true;
                }
            }
        }

        public bool PanelStatusVisible
        {
            set
            {
                pnlStatusBar.Visible = value;
            }
        }

        /// <summary>
        /// Splits the comma-separated support_meter_model setting into MeterModelList, replacing
        /// its old contents. Entries are not trimmed, so "SX4, SMW110" would store " SMW110" with a
        /// leading space.
        /// </summary>
        private void InitialMeterModelsSupport()
        {
            string[] meterModels = ConfigurationManager.AppSettings["support_meter_model"].Split(new char[] { ',' });
            MeterModelList.Clear();
            foreach (string item in meterModels)
            {
                MeterModelList.Add(item);
            }
        }

        /// <summary>
        /// Each model's allowed communication types come from its own comma-separated setting, and
        /// a missing key makes Split fail on null.
        /// </summary>
        private void InitailCommunicationSupport()
        {
            SX4_Communication_Support = ConfigurationManager.AppSettings["SX4_communication_support"].Split(new char[] { ',' });
            SMW110_Communication_Support = ConfigurationManager.AppSettings["SMW110_communication_support"].Split(new char[] { ',' });
        }

        /// <summary>
        /// Fills the COM port list from the ports present now, then reads the saved communication
        /// settings through the exe configuration file.
        /// </summary>
        private void InitialCommunicationParameter()
        {
            cboComPort.Properties.Items.Clear();
            foreach (string port in SerialPort.GetPortNames())
            {
                cboComPort.Properties.Items.Add(port);
            }
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string comport = configuration.AppSettings.Settings["comport"].Value;
            BaudRate = configuration.AppSettings.Settings["baudrate"].Value;
            string ip_address = configuration.AppSettings.Settings["ip_address"].Value;
            string service_port = configuration.AppSettings.Settings["service_port"].Value;
            string rs232_physical_device_address = configuration.AppSettings.Settings["rs485_physical_device_address"].Value;

            // An empty saved port selects the first detected port, if there is one. Otherwise the
            // saved name is set even if it is not in the detected list.
            if (comport.Trim() == string.Empty)
            {
                if (cboComPort.Properties.Items.Count > 0)
                {
                    cboComPort.SelectedIndex = 0;
                }
            }
            else
            {
                cboComPort.EditValue = comport;
            }

            textEditIPAdress.Text = ip_address;
            textEditServicePort.Text = service_port;

            // The RS485 COM port box uses the same saved comport value. This method does not fill
            // that box's item list, so its first-item fallback depends on items added elsewhere.
            if (comport.Trim() == string.Empty)
            {
                if (cboRS485ComPort.Properties.Items.Count > 0)
                {
                    cboRS485ComPort.SelectedIndex = 0;
                }
            }
            else
            {
                cboRS485ComPort.EditValue = comport;
            }

            cboRS485BuadRate.EditValue = BaudRate;
            // The rs485_physical_device_address setting fills the meter serial number boxes on
            // both the RS485 COM and RS485 TCP panels. The IP and port settings likewise fill both
            // the plain TCP boxes and the RS485 TCP boxes.
            txtRS485ComPortMeterSerialNumber.Text = rs232_physical_device_address;

            txtRS485TCPIPAddress.Text = ip_address;
            txtRS485TCPPort.Text = service_port;
            txtRS485TCPMeterSerialNumber.Text = rs232_physical_device_address;

            CommunicationType = configuration.AppSettings.Settings["communication_type"].Value;
            // Shows the panel for the saved type, with "Optical Probe" and "RS232" sharing the COM
            // port panel. No panel is hidden here, and an unknown type shows none.
            switch (CommunicationType)
            {
                case "Optical Probe":
                case "RS232":
                    panelCOMPORT.Visible = true;
                    break;
                case "TCP/IP":
                    panelTCP.Visible = true;
                    break;
                case "RS485 ComPort":
                    panelRS485ComPort.Visible = true;
                    break;
                case "RS485 TCP/IP":
                    panelRS485TCP.Visible = true;
                    break;
                default: break;
            }
        }

        public void SetSelectedMeterModel(string SelectedMeterModel)
        {
            TextBoxEditMeterModel.EditValue = SelectedMeterModel;
        }

        /// <summary>
        /// Detaches the selection handler while setting the saved type, so the change does not fire
        /// it, then runs EnableAndDisableConnectionParameter once directly before reattaching the
        /// handler. The saved type is applied only if it is one of the combo's items; otherwise the
        /// current choice stays.
        /// </summary>
        public void SetLastCommunicationType()
        {
            comboBoxEditCommunication.SelectedIndexChanged -= comboBoxEditCommunication_SelectedIndexChanged;
            string communicationType = ConfigurationManager.AppSettings["communication_type"];
            if (comboBoxEditCommunication.Text != communicationType)
            {
                if (comboBoxEditCommunication.Properties.Items.Contains(communicationType))
                {
                    comboBoxEditCommunication.EditValue = communicationType;
                }
            }
            EnableAndDisableConnectionParameter();
            comboBoxEditCommunication.SelectedIndexChanged += comboBoxEditCommunication_SelectedIndexChanged;
        }

        /// <summary>
        /// Only SMW110 and SX4 have initial parameters; any other model leaves the controls as they
        /// are.
        /// </summary>
        public void SetInitialParameter()
        {
            switch (MeterModels)
            {
                case MeterModel.SMW110:
                    SetInitialParameterSMW110();
                    break;
                case MeterModel.SX4:
                    SetInitialParameterSX4();
                    break;
            }
        }

        #endregion

    }
}
