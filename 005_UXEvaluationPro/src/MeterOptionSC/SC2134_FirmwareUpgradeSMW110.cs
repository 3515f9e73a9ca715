/*
 * Reads the meter's current firmware version and last activation time, upgrades the firmware from
 * a chosen .bin image, or activates the restore image, all over the shared connection in
 * SC2000_Main.Meter. Template items looked up by OBIS code at construction name the meter objects
 * each action reads or drives. Reads run on the UI thread as connect, get, disconnect. An upgrade
 * first checks the file, asks for confirmation, reads the meter version and requires the image
 * version to be strictly higher, then runs the transfer stages on a background worker. Stage names
 * reach listeners through the static ProgressChanged event, and a result flag set by the worker
 * picks the completion message.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Linq;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using MeterResultConnectionError = MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError;

namespace UX_EvaluationPro.MeterOptionSC
{
    public partial class SC2134_FirmwareUpgradeSMW110 : UserControl
    {
        /// <summary>
        /// Found once at construction with FirstOrDefault, so each item is null when the shared
        /// template has no entry with that OBIS code.
        /// </summary>
        private TemplateItem FirmwareVersionItem;
        private TemplateItem FirmwareActivateDateItem;
        /// <summary>
        /// The image transfer object that the upgrade worker drives through initialize, block
        /// transfer, verify and activate.
        /// </summary>
        private TemplateItem FirmwareUpgradeItem;
        /// <summary>
        /// A separate image transfer object; restore only activates it and transfers nothing.
        /// </summary>
        private TemplateItem FirmwareRestoreItem;
        
        /// <summary>
        /// Stays empty until a file is picked in the browse dialog; the upgrade refuses to start
        /// while it is empty or points to a missing file.
        /// </summary>
        private string FirmwarePath = "";
        /// <summary>
        /// Set by ReadCurrentFirmwareVersion to three version bytes as two-digit groups, so 33.4.0
        /// becomes 330400. Both version fields are overwritten before they are compared, so their
        /// initial values never decide an upgrade.
        /// </summary>
        private int CuurentFirmwareVersionFromMeter = 330400;
        private int FirmwareVersionFromSelectedImage = 330400;
        /// <summary>
        /// Each result flag is cleared before its worker starts and set only at the end of a fully
        /// successful DoWork, so any early return leaves it false.
        /// </summary>
        private bool UpgradeResult = false;
        private bool RestoreResult = false;

        #region Delegate
        /// <summary>
        /// Static, so it is shared by every instance; subscribers receive the stage text as the
        /// sender, not this control.
        /// </summary>
        public static event EventHandler ProgressChanged;
        #endregion

        #region Constructures

        public SC2134_FirmwareUpgradeSMW110()
        {
            InitializeComponent();
            // Must follow InitializeComponent. The items are captured from
            // SC2130_MeterOption.ExecuteTemp here, so that template must already be loaded when
            // the control is created.
            InitFirmwareUpgradeItem();
        }

        #endregion

        #region Events
        private void btnReadCurrentFirmware_Click(object sender, EventArgs e)
        {
            ReadCurrentFirmwareOperation();
        }

        private void btnUpgradeFirmware_Click(object sender, EventArgs e)
        {
            // Shows the stop button on the shared progress control, with localized text, before
            // the upgrade begins.
            SC2130_MeterOption.UpgradeProgress.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
            SC2130_MeterOption.UpgradeProgress.ButtonStopVisible = true;

            // Both stop flags are cleared so an earlier stop does not end this run. The completion
            // handler reads UpgradeProgress.isStop to tell a user stop from a failure.
            SC2130_MeterOption.UpgradeProgress.isStop = false;
            SC2000_Main.Meter.Communication.isStop = false;
            
            UpgradeFirmwareOperation();
        }

        private void btnRestoreFirmware_Click(object sender, EventArgs e)
        {
            RestoreFirmwareOperation();
        }

        private void btnBrowseImageFile_Click(object sender, EventArgs e)
        {
            BrowseImageFileOperation();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Initialize Item for firmware upgrade
        /// </summary>
        private void InitFirmwareUpgradeItem()
        {
            // Each lookup picks the first template item whose OBIS code matches exactly; a missing
            // code leaves that field null.
            this.FirmwareVersionItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "1.0.0.2.0.255").FirstOrDefault();
            this.FirmwareActivateDateItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.96.56.7.255").FirstOrDefault();
            this.FirmwareUpgradeItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.44.0.1.255").FirstOrDefault();
            this.FirmwareRestoreItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.44.0.2.255").FirstOrDefault();
        }

        /// <summary>
        /// Read Current Firware Version
        /// </summary>
        private void ReadCurrentFirmwareOperation()
        {
            // Fields are cleared first, so they stay blank whenever a later step returns early.
            txtVersion.Text = "";
            txtLastActivation.Text = "";

            // Without either item there is nothing to read, so the method returns silently.
            if (FirmwareVersionItem == null) { return; }
            if (FirmwareActivateDateItem == null) { return; }

            // Security validation
            if (!SC2000_Main.Meter.Service.CheckReadAccessPermission(FirmwareVersionItem.AttributeList[1])) { SMEvaProMessageBox.ShowMessage("2012"); return; }
            // Access is checked on the attribute at index 1 of each item, the same attribute whose
            // value is decoded below.
            if (!SC2000_Main.Meter.Service.CheckReadAccessPermission(FirmwareActivateDateItem.AttributeList[1])) { SMEvaProMessageBox.ShowMessage("2012"); return; }

            // Connection
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");

                // Maps the recorded connection error to a message; any other error value returns
                // with no message.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.CONNECT_SERIAL_PORT_ERROR:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.ASSOCIATION_ATTEMPT_FAILED:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.ASSOCIATION_NO_LOW_AUTHENTICATION_AT_PUBLIC_CLIENT:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.ASSOCIATION_NOT_START:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.GET_CLIENT_PUBLIC_FAILED:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }

                return;
            }

            // Read Current Firnware Version
            SC2000_Main.WriteLog("Read Current Firmware");
            if (!SC2000_Main.Meter.Service.GetData(FirmwareVersionItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                int ret = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                // Return values 4 and 11 get one message and all other failures another; the
                // activation date read below uses the same split.
                if (ret == 4 || ret == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1022");
                }

                return;
            }

            // Read Current Firmware Activate Date
            if (!SC2000_Main.Meter.Service.GetData(FirmwareActivateDateItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                int ret = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (ret == 4 || ret == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1022");
                }

                return;
            }

            // The connection is closed before decoding because the values are already stored in
            // the items' attributes.
            SC2000_Main.Meter.Communication.Disconnect();

            // Process to Collect Value
            try
            {
                byte[] versionByte = FirmwareVersionItem.AttributeList[1].Value.ByteValue;
                // The version must be exactly three bytes; otherwise the method returns without
                // showing a version or logging Done.
                if (versionByte == null || versionByte.Count() != 3)
                {
                    SC2000_Main.WriteLog("{NEWLINE}");
                    return;
                }
                // Each byte is written as a plain decimal number, so bytes 33, 4, 0 display as
                // 33.4.0.
                string firmware = versionByte[0] + "." + versionByte[1] + "." + versionByte[2];
                txtVersion.Text = firmware;

                // The date comes from the second element of the composite value and must be six
                // bytes.
                byte[] lastActivateDate = FirmwareActivateDateItem.AttributeList[1].Value.CompositeValue[1].ByteValue;
                if (lastActivateDate.Count() != 6)
                {
                    SC2000_Main.WriteLog("{NEWLINE}");
                    return;
                }

                DateTime date = ByteValueSixToDateTime(lastActivateDate);
                // The quoted slashes are literal, so the date reads day/month/year with slashes
                // whatever the current culture's date separator.
                txtLastActivation.Text = date.ToString("dd'/'MM'/'yyyy HH:mm:ss");
            }
            catch (Exception ex)
            {
                // Catches any decode failure, including a DateTime built from an out-of-range
                // month or day, and reports its message.
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SC2000_Main.WriteLog("{NEWLINE}");
                return;
            }

            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
        }

        //Upgrade firmware
        private void UpgradeFirmwareOperation()
        {
            // The text box is read-only, so the path can only come from the browse dialog; an
            // empty or missing path gives the same message.
            if (FirmwarePath == "")
            {
                SMEvaProMessageBox.ShowMessage("2003");
                return;
            }

            if (!File.Exists(FirmwarePath))
            {
                SMEvaProMessageBox.ShowMessage("2003");
                return;
            }

            // Nothing touches the meter until the user confirms.
            if (SMEvaProMessageBox.ShowMessage("4008") == DialogResult.No)
            {
                return;
            }

            // Read Current Firmware Version
            if (!ReadCurrentFirmwareVersion())
            {
                // A failure here, including a failed GetData with the connection up, is reported
                // through ConnectMeterErrorResult, the same mapping the read operation uses.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.CONNECT_SERIAL_PORT_ERROR:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.ASSOCIATION_ATTEMPT_FAILED:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.ASSOCIATION_NO_LOW_AUTHENTICATION_AT_PUBLIC_CLIENT:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.ASSOCIATION_NOT_START:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.GET_CLIENT_PUBLIC_FAILED:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }

                return;
            }

            // Get Firmware Version From Selected Image
            if (!GetFirmwareVersionFromImageFile(FirmwarePath))
            {
                SMEvaProMessageBox.ShowMessage("2003");
                return;
            }

            // Only a strictly newer image proceeds. For example, image 33.5.0 becomes 330500,
            // which is greater than meter 33.4.0 (330400); an equal or lower image is rejected.
            if (FirmwareVersionFromSelectedImage <= CuurentFirmwareVersionFromMeter)
            {
                SMEvaProMessageBox.ShowMessage("1039");
                return;
            }

            // Progress Upgrade

            SC2000_Main.ClearLog();
            SC2000_Main.WriteLog("Upgrade Firmware");

            // A new worker is created and wired on every upgrade, and progress reporting is turned
            // on so the stage text can be raised.
            bgwUpgrade = new BackgroundWorker();
            bgwUpgrade.DoWork += new DoWorkEventHandler(bgwUpgrade_DoWork);
            bgwUpgrade.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwUpgrade_RunWorkerCompleted);
            bgwUpgrade.ProgressChanged += new ProgressChangedEventHandler(bgwUpgrade_ProgressChanged);
            bgwUpgrade.WorkerSupportsCancellation = true;
            bgwUpgrade.WorkerReportsProgress = true;

            // Shows the progress display; the completion handler hides it again.
            SC2130_MeterOption.MeterOptionBridge.SetProgressBarState("UPGRADE_FIRMWARE");

            UpgradeResult = false;
            bgwUpgrade.RunWorkerAsync();
        }

        private void RestoreFirmwareOperation()
        {
            // Restore does no file or version checks; the confirmation is its only gate.
            if (SMEvaProMessageBox.ShowMessage("4009") == DialogResult.No)
            {
                return;
            }

            SC2000_Main.WriteLog("Restore Firmware");

            bgwRestore = new BackgroundWorker();
            bgwRestore.DoWork += new DoWorkEventHandler(bgwRestore_DoWork);
            bgwRestore.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwRestore_RunWorkerCompleted);
            bgwRestore.ProgressChanged += new ProgressChangedEventHandler(bgwRestore_ProgressChanged);
            bgwRestore.WorkerSupportsCancellation = true;
            bgwRestore.WorkerReportsProgress = true;

            SC2130_MeterOption.MeterOptionBridge.SetProgressBarState("RESTORE_FIRMWARE");

            RestoreResult = false;
            bgwRestore.RunWorkerAsync();
        }

        private void BrowseImageFileOperation()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "Browse Firmware file";
            fileDialog.Filter = "Firmware File (*.bin)|*.bin";
            // A cancelled dialog leaves the previous path and text as they were.
            fileDialog.Multiselect = false;
            fileDialog.InitialDirectory = Application.StartupPath;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                FirmwarePath = fileDialog.FileName;
                txtFirmwareFile.Text = FirmwarePath;
                return;
            }
        }

        private void bgwUpgrade_DoWork(object sender, DoWorkEventArgs e)
        {
            // Sets the worker thread's culture to en-US, so culture-sensitive formatting and
            // parsing on this thread does not follow the user's locale.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

            // ReportProgress always passes 0 percent; only the stage text tells listeners where
            // the upgrade is.
            bgwUpgrade.ReportProgress(0, "Image Transfer Initialize");
            // The stages run in a fixed order: initialize, block transfer, verify, activate. Any
            // failing stage disconnects and returns, leaving UpgradeResult false.
            if (!SC2000_Main.Meter.Service.InitializeImageTransferSMW110(FirmwareUpgradeItem, FirmwarePath, SC2000_Main.Meter))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                return;
            }

            bgwUpgrade.ReportProgress(0, "Image Block Transfer");
            if (!SC2000_Main.Meter.Service.ImageBlockTransfer(SC2000_Main.Meter, FirmwareUpgradeItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                return;
            }

            bgwUpgrade.ReportProgress(0, "Image Verify");
            if (!SC2000_Main.Meter.Service.ImageVerification(SC2000_Main.Meter, FirmwareUpgradeItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                return;
            }

            bgwUpgrade.ReportProgress(0, "Image Activate");
            bool isActivateSuccess = false;
            // Up to three activation attempts: times starts at 1, goes up on each failure, and the
            // loop ends when it passes totalTimes or on the first success.
            int times = 1;
            int totalTimes = 3;
            do
            {
                SC2000_Main.WriteLog(string.Format("Image Activate {0}", times));
                isActivateSuccess = SC2000_Main.Meter.Service.ImageActivation(SC2000_Main.Meter, FirmwareUpgradeItem);
                if (!isActivateSuccess)
                {
                    SC2000_Main.WriteLog(string.Format("Image Activate {0} Fail", times));
                    times++;
                }
                else
                {
                    SC2000_Main.WriteLog(string.Format("Image Activate {0} Success", times));
                    break;
                }
            } while (times <= totalTimes);

            // After a successful activation a new connection is opened to write the program
            // information log with the current user name, then closed.
            if (isActivateSuccess)
            {
                // Set Program Inormation Log
                SC2000_Main.Meter.Communication.Connect();
                SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
                SC2000_Main.Meter.Communication.Disconnect();
            }

            // Written on the worker thread and read in RunWorkerCompleted, which runs only after
            // DoWork has returned.
            UpgradeResult = isActivateSuccess;
        }

        private void bgwUpgrade_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Forwards the stage string from ReportProgress as the sender of the static event.
            ProgressChanged(e.UserState, EventArgs.Empty);
        }

        private void bgwUpgrade_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2130_MeterOption.MeterOptionBridge.SetProgressBarState("HIDE");

            // A stop requested from the progress control gives its own message, separate from a
            // plain failure.
            if (UpgradeResult)
            {
                SC2000_Main.WriteLog("Done");
                SMEvaProMessageBox.ShowMessage("3005");
            }
            else
            {
                if (SC2130_MeterOption.UpgradeProgress.isStop)
                {
                    SMEvaProMessageBox.ShowMessage("3025");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1015");
                }
            }

            SC2000_Main.WriteLog("{NEWLINE}");
        }

        private void bgwRestore_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

            bgwRestore.ReportProgress(0, "Image Activate");
            // Restore makes a single activation attempt on the restore item, with no retry.
            bool isActivateSuccess = SC2000_Main.Meter.Service.ImageActivation(SC2000_Main.Meter, FirmwareRestoreItem);
            if (!isActivateSuccess)
            {
                return;
            }

            // Set Program Inormation Log
            SC2000_Main.Meter.Communication.Connect();
            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            SC2000_Main.Meter.Communication.Disconnect();

            // Set only after the log step, so a failed activation leaves RestoreResult false.
            RestoreResult = isActivateSuccess;
        }

        private void bgwRestore_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressChanged(e.UserState, EventArgs.Empty);
        }

        private void bgwRestore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2130_MeterOption.MeterOptionBridge.SetProgressBarState("HIDE");

            if (RestoreResult)
            {
                SC2000_Main.WriteLog("Done");
                SMEvaProMessageBox.ShowMessage("3006");
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1016");
            }

            SC2000_Main.WriteLog("{NEWLINE}");
        }

        private DateTime ByteValueSixToDateTime(byte[] byteValue)
        {
            // The first byte is added to 2000, so years from 2000 to 2255 are possible. The other
            // five bytes map straight to month, day, hour, minute and second, and DateTime throws
            // if any is out of range.
            return new DateTime(
                 year: 2000 + byteValue[0]
                , month: byteValue[1]
                , day: byteValue[2]
                , hour: byteValue[3]
                , minute: byteValue[4]
                , second: byteValue[5]);
        }

        public void SetLang()
        {
            // Replaces the designer's fixed captions with strings looked up by key for the current
            // country code.
            grpFirmwareInfo.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_info_group", SC2000_Main.MainSC.CountryCode);
            lblVersion.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_version_label", SC2000_Main.MainSC.CountryCode);
            lblLastActivation.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_last_activation_label", SC2000_Main.MainSC.CountryCode);
            btnReadCurrentFirmware.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_read_current_firmware_button", SC2000_Main.MainSC.CountryCode);

            grpUpgradeFirmware.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_upgrade_group", SC2000_Main.MainSC.CountryCode);
            lblFirmwareFile.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_file_label", SC2000_Main.MainSC.CountryCode);
            btnBrowseImageFile.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_browse_button", SC2000_Main.MainSC.CountryCode);
            btnUpgradeFirmware.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_upgrade_button", SC2000_Main.MainSC.CountryCode);

            grpRestoreFirmware.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_restore_group", SC2000_Main.MainSC.CountryCode);
            btnRestoreFirmware.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_restore_button", SC2000_Main.MainSC.CountryCode);
        }

        private bool ReadCurrentFirmwareVersion()
        {
            // Connection
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                // Returns false without a message; the caller reads ConnectMeterErrorResult to
                // choose one.
                return false;
            }

            // Read Current Firnware Version

            if (!SC2000_Main.Meter.Service.GetData(FirmwareVersionItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                return false;
            }

            SC2000_Main.Meter.Communication.Disconnect();

            // Process to Collect Value
            byte[] versionByte = FirmwareVersionItem.AttributeList[1].Value.ByteValue;
            // Each byte is padded to two digits and the digits are joined, so bytes 33, 4, 0 give
            // "330400" and the number 330400. The image version is encoded the same way, so the
            // two can be compared.
            string firmware = versionByte[0].ToString("00") + versionByte[1].ToString("00") + versionByte[2].ToString("00");
            CuurentFirmwareVersionFromMeter = int.Parse(firmware);

            return true;
        }

        private bool GetFirmwareVersionFromImageFile(string FirwareFilePath)
        {
            byte[] byte_arr = null;

            try
            {
                // FileShare.ReadWrite allows the image to be opened even while another process has
                // it open for writing. The whole file is read into memory.
                using (BinaryReader reader = new BinaryReader(File.Open(FirwareFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    byte_arr = reader.ReadBytes(Convert.ToInt32(reader.BaseStream.Length));
                }

                #region Version

                byte[] versionByte = new byte[3];
                // The version is taken from bytes 6, 7 and 8 of the image. A file shorter than
                // nine bytes throws here, and the catch turns that into false.
                versionByte[0] = byte_arr[6];
                versionByte[1] = byte_arr[7];
                versionByte[2] = byte_arr[8];

                string firmware = versionByte[0].ToString("00") + versionByte[1].ToString("00") + versionByte[2].ToString("00");
                FirmwareVersionFromSelectedImage = int.Parse(firmware);

                #endregion

                return true;
            }
            catch
            {
                // Any read or parse failure becomes false, and the caller shows its invalid-file
                // message.
                return false;
            }
        }
        #endregion
        
    }
}
