/*
 * Provides a meter-options panel that reads the firmware version and last activation time from the
 * connected meter, uploads a chosen .bin image to it, and can trigger a restore. Template items
 * are looked up once by OBIS code when the control is built, and every operation reads or writes
 * through them via SC2000_Main.Meter. Upgrade and restore run on BackgroundWorkers created fresh
 * on each click. The worker thread only sets UpgradeResult or RestoreResult, and the completion
 * handler on the UI thread turns that flag into a message and, after a successful upgrade, a CSV
 * log row. After activation, the upgrade is checked by reading the version back and comparing it
 * with the version held in bytes 6 to 8 of the image.
 */
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UX_EvaluationPro;

namespace UX_EvaluationPro.MeterOptionSC
{
	//Upgrade, Restore, Firmware version check, Firmware upgrade time
	public partial class SC2134_FirmwareUpgradeSX4: UserControl
	{
		/// <summary>
		/// Template items found by OBIS code in InitFirmwareUpgradeItem; each may be null if the
		/// loaded template lacks that code.
		/// </summary>
		private TemplateItem FirmwareVersionItem;
		private TemplateItem FirmwareActivateDateItem;
		private TemplateItem FirmwareUpgradeItem;
		private TemplateItem FirmwareRestoreItem;
		/// <summary>
		/// Empty until a file is picked in the browse dialog; UpgradeFirmwareOperation refuses to
		/// start while it is empty.
		/// </summary>
		private string FirmwarePath = "";
        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread in RunWorkerCompleted,
        /// which the BackgroundWorker runs only after DoWork returns.
        /// </summary>
        private bool UpgradeResult;
        private bool RestoreResult;

        /// <summary>
        /// Fixed culture for the log folder, file name and timestamp, so the yyyyMM and yyyyMMdd
        /// parts use Gregorian digits whatever the machine culture is.
        /// </summary>
        CultureInfo culinfo = new CultureInfo("en-US");

        /// <summary>
        /// Dotted decimal strings such as "1.2.3"; "0.0.0" marks a version that was not read or
        /// could not be parsed.
        /// </summary>
        string FirmwareVersionFromSelectedImage = "0.0.0";
        string FirmwareVersionFromMeter = "0.0.0";

		public SC2134_FirmwareUpgradeSX4()
		{
			InitializeComponent();
			// The OBIS lookups read SC2130_MeterOption.ExecuteTemp, so the template must already
			// be loaded when this control is constructed.
			InitFirmwareUpgradeItem();
		}

		private void btnReadCurrentFirmware_Click(object sender, EventArgs e)
		{
			ReadCurrentFirmwareOperation();
		}

		private void btnUpgradeFirmware_Click(object sender, EventArgs e)
		{
            // Clears both stop flags before starting, so a stop pressed in an earlier run does not
            // cut this one short; the completion handler later reads isStop to tell a user stop
            // from a failure.
            SC2130_MeterOption.UpgradeProgress.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
            SC2130_MeterOption.UpgradeProgress.ButtonStopVisible = true;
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

		private void InitFirmwareUpgradeItem()
		{
			// FirstOrDefault gives null when no item has the code; ReadCurrentFirmwareOperation
			// checks for null, but the upgrade and restore paths pass the items on unchecked.
			FirmwareVersionItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "1.0.0.2.0.255").FirstOrDefault();
			FirmwareActivateDateItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.96.2.13.255").FirstOrDefault();
			FirmwareUpgradeItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.44.0.1.255").FirstOrDefault();
			FirmwareRestoreItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.44.0.2.255").FirstOrDefault();
		}

		private void ReadCurrentFirmwareOperation()
		{
            // Clears both boxes first so a failed read never leaves values from an earlier meter
            // on screen.
            txtVersion.Text = "";
            txtLastActivation.Text = "";

            // A missing template item ends the read silently, with no message.
            if(FirmwareVersionItem == null)
            {
                return;
            }
            if(FirmwareActivateDateItem == null)
            {
                return;
            }

            // Attribute index 1 holds the value that is read and parsed below; permission is
            // checked before any connection is opened.
            if(SC2000_Main.Meter.Service.CheckReadAccessPermission(FirmwareVersionItem.AttributeList[1]) == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SC2000_Main.Meter.Service.CheckReadAccessPermission(FirmwareActivateDateItem.AttributeList[1]) == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // Each known connection error maps to its own message; any other error code returns
            // with no message.
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");

                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.OPEN_COMPORT_FAIL:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.CONNECT_METER_FAIL:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.CONNECT_THREE_PHASE_METER_FAIL:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.WRONG_SERIAL_NO:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.WRONG_METER_TYPE:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }

                return;
            }

            SC2000_Main.WriteLog("Read Current Firmware");
            if (!SC2000_Main.Meter.Service.GetData(FirmwareVersionItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                // Return values 4 and 11 show message 2013; every other failure shows the general
                // message 1022.
                int ReturnValue = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (ReturnValue == 4 || ReturnValue == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                    return;
                }

                SMEvaProMessageBox.ShowMessage("1022");
                return;
            }

            if (!SC2000_Main.Meter.Service.GetData(FirmwareActivateDateItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                int ReturnValue = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (ReturnValue == 4 || ReturnValue == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                    return;
                }

                SMEvaProMessageBox.ShowMessage("1022");
                return;
            }

            // Disconnects as soon as both values are fetched, so the parsing below works only on
            // cached attribute values.
            SC2000_Main.Meter.Communication.Disconnect();            

            try
            {
                byte[] FirmwareVersionArray = FirmwareVersionItem.AttributeList[1].Value.ByteValue;
                // The version must be exactly three bytes; for example {1, 2, 10} becomes
                // "1.2.10".
                if (FirmwareVersionArray == null || FirmwareVersionArray.Count() != 3)
                {
                    SC2000_Main.WriteLog("{NEWLINE}");
                    return;                    
                }

                string Version = FirmwareVersionArray[0].ToString() + "." + FirmwareVersionArray[1].ToString() + "." + FirmwareVersionArray[2].ToString();
                txtVersion.Text = Version;

                byte[] ActivationDateArray = FirmwareActivateDateItem.AttributeList[1].Value.ByteValue;
                // A date of any length other than 12 bytes stops here and leaves the version
                // already shown while the date box stays empty.
                if (ActivationDateArray.Count() != 12)
                {
                    SC2000_Main.WriteLog("{NEWLINE}");
                    return;
                }

                DateTime LastActivationDatetime = SC2120_MeterReading.ByteValue12ToDateTime(ActivationDateArray);

                // The quoted slashes keep '/' as the separator instead of the current culture's
                // date separator.
                txtLastActivation.Text = LastActivationDatetime.ToString("dd'/'MM'/'yyyy HH:mm:ss");
            }
            catch (Exception exce)
            {
                MessageBox.Show(exce.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SC2000_Main.WriteLog("{NEWLINE}");
                return;
            }

            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
		}

        private void UpgradeFirmwareOperation()
        {
            DialogResult result;

            // An empty path, a missing file and an unreadable image all show the same message
            // 2003.
            if (FirmwarePath == "")
            {
                SMEvaProMessageBox.ShowMessage("2003");
                return;
            }

            if (File.Exists(FirmwarePath) == false)
            {
                SMEvaProMessageBox.ShowMessage("2003");
                return;
            }

            // Re-reads the image version just before the upload, so the later check compares
            // against the file actually being sent.
            if (!GetFirmwareVersionFromImageFile(FirmwarePath))
            {
                SMEvaProMessageBox.ShowMessage("2003");
                return;
            }

            result = SMEvaProMessageBox.ShowMessage("4008");
            // Only No cancels; any other dialog result goes on with the upgrade.
            if (result == DialogResult.No)
            {
                return;
            }

            SC2000_Main.ClearLog();
            SC2000_Main.WriteLog("Upgrade Firmware");

            // Replaces the designer's worker with a new one that also reports progress; the
            // designer worker has no ProgressChanged handler.
            this.bgwUpgrade = new System.ComponentModel.BackgroundWorker();
            this.bgwUpgrade.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpgrade_DoWork);
            this.bgwUpgrade.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUpgrade_RunWorkerCompleted);
            this.bgwUpgrade.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwUpgrade_ProgressChanged);
            this.bgwUpgrade.WorkerSupportsCancellation = true;
            this.bgwUpgrade.WorkerReportsProgress = true;
            SC2130_MeterOption.MeterOptionBridge.SetProgressBarState("UPGRADE_FIRMWARE");
            // Reset before starting, so the completion handler reports failure unless DoWork
            // finishes every step and the version check.
            UpgradeResult = false;

            this.bgwUpgrade.RunWorkerAsync();
        }

		private void RestoreFirmwareOperation()
		{
            DialogResult result;

            result = SMEvaProMessageBox.ShowMessage("4009");
            if (result == DialogResult.No)
            {
                return;
            }

            SC2000_Main.WriteLog("Restore Firmware");

            // Built the same way as the upgrade worker; unlike the upgrade, the log is not cleared
            // first.
            this.bgwRestore = new System.ComponentModel.BackgroundWorker();
            this.bgwRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRestore_DoWork);
            this.bgwRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRestore_RunWorkerCompleted);
            this.bgwRestore.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwRestore_ProgressChanged);
            this.bgwRestore.WorkerSupportsCancellation = true;
            this.bgwRestore.WorkerReportsProgress = true;
            SC2130_MeterOption.MeterOptionBridge.SetProgressBarState("RESTORE_FIRMWARE");
            RestoreResult = false;

            this.bgwRestore.RunWorkerAsync();
		}

		private void BrowseImageFileOperation()
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Title = "Browse Firmware file";
			ofd.Filter = "Firmware File (*.bin)|*.bin";
			ofd.Multiselect = false;
			ofd.InitialDirectory = Application.StartupPath;
			// Only the .bin filter is offered; the version parse result is ignored here because
			// UpgradeFirmwareOperation parses the file again.
			if(ofd.ShowDialog() == DialogResult.OK)
			{
				FirmwarePath = ofd.FileName;
				txtFirmwareFile.Text = FirmwarePath;

                GetFirmwareVersionFromImageFile(FirmwarePath);
			}
		}

		private void bgwUpgrade_DoWork(object sender, DoWorkEventArgs e)
		{
            // Sets en-US on the worker thread itself, because culture settings do not carry over
            // from the UI thread.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

            // The percentage is always 0; only the text in UserState is passed to the progress
            // bar.
            bgwUpgrade.ReportProgress(0, "Image Transfer Initialize");
            // Transfer, verification and activation must run in this order. Any failed step
            // disconnects and returns, leaving UpgradeResult false.
            if(!SC2000_Main.Meter.Service.InitializeImageTransferSX4(FirmwareUpgradeItem, FirmwarePath, SC2000_Main.Meter))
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

            bool result = false;
            // Allows up to three activation attempts: the count starts at 1 and goes up on each
            // failure, so after three failures it is 4 and the loop ends with result false.
            int ImageActivateRetryCount = 1;
            int ImageActivateRetryMax = 3;
            do
            {
                SC2000_Main.WriteLog(string.Format("Image Activate {0}", ImageActivateRetryCount));

                result = SC2000_Main.Meter.Service.ImageActivation(SC2000_Main.Meter, FirmwareUpgradeItem);
                if (result == false)
                {
                    SC2000_Main.WriteLog(string.Format("Image Activate {0} Fail", ImageActivateRetryCount));
                    ImageActivateRetryCount++;
                }
                else
                {
                    SC2000_Main.WriteLog(string.Format("Image Activate {0} Success", ImageActivateRetryCount));
                    break;
                }

            } while (ImageActivateRetryCount <= ImageActivateRetryMax);

            // upgrade success, compare upgrade active firmware version and firmware version from firmware image
            if (result)
            {
                // A successful activation counts only if the version read back from the meter
                // equals the image version.
                result = GetFirmwareVersionFromMeterAfterUpgradeAndComparewithImageFile();
            }

            UpgradeResult = result;
		}

		private void bgwUpgrade_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
            // Runs on the UI thread, so the progress bar can be updated here directly.
            SC2130_MeterOption.MeterOptionBridge.SetProgressBarInformation(e.UserState.ToString());
		}

		private void bgwUpgrade_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
            // The progress bar is hidden whatever the outcome, before any message box opens.
            SC2130_MeterOption.MeterOptionBridge.SetProgressBarState("HIDE");
            if (UpgradeResult)
			{
                SC2000_Main.WriteLog("Done");
                SMEvaProMessageBox.ShowMessage("3005");

                try
                {
                    // Only successful upgrades are logged, always with result "OK". An IOException
                    // while writing the log is dropped so it does not hide the success already
                    // shown.
                    SaveUpgradeFirmwareLog(SC2000_Main.Meter.Communication.MeterSerialNo, FirmwareVersionFromSelectedImage, "OK");
                }
                catch (IOException)
                {
                }
			}
            else
            {
                // isStop set during the run means the user stopped it, which shows 3025 instead of
                // the failure message 1015.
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
            // Runs the activation on the restore item; no image is sent first.
            bool result = SC2000_Main.Meter.Service.ImageActivation(SC2000_Main.Meter, FirmwareRestoreItem);
            if (result == false)
            {
                return;
            }

            // The result of this connect is not checked; RestoreResult depends only on the
            // activation above.
            SC2000_Main.Meter.Communication.Connect();
            SC2000_Main.Meter.Communication.Disconnect();

            RestoreResult = result;
		}

		/// <summary>
		/// Empty, so the "Image Activate" text reported by the restore worker is never shown.
		/// </summary>
		private void bgwRestore_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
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
            // The first byte is an offset added to 2000, so years 2000 to 2255 can be shown; the
            // next five bytes go straight into month, day, hour, minute and second, and an
            // out-of-range value makes the DateTime constructor throw.
            return new DateTime(2000 + byteValue[0], byteValue[1], byteValue[2], byteValue[3], byteValue[4], byteValue[5]);
        }

        /// <summary>
        /// Sets the info and upgrade group texts from the language table for the current country
        /// code; the restore group and its button keep their designer text.
        /// </summary>
        public void SetLang()
        {
            grpFirmwareInfo.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_info_group", SC2000_Main.MainSC.CountryCode);
            lblVersion.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_version_label", SC2000_Main.MainSC.CountryCode);
            lblLastActivation.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_last_activation_label", SC2000_Main.MainSC.CountryCode);
            btnReadCurrentFirmware.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_read_current_firmware_button", SC2000_Main.MainSC.CountryCode);
            grpUpgradeFirmware.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_upgrade_group", SC2000_Main.MainSC.CountryCode);
            lblFirmwareFile.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_file_label", SC2000_Main.MainSC.CountryCode);
            btnBrowseImageFile.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_browse_button", SC2000_Main.MainSC.CountryCode);
            btnUpgradeFirmware.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_upgrade_firmware_upgrade_button", SC2000_Main.MainSC.CountryCode);
        }

        private bool GetFirmwareVersionFromImageFile(string FirwareFilePath)
        {
            byte[] fileBytes = null;
            try
            {
                // FileShare.ReadWrite lets the image be read even while another process has it
                // open for writing.
                using (BinaryReader binReader = new BinaryReader(File.Open(FirwareFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    fileBytes = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));
                }

                // Bytes 6, 7 and 8 of the image hold the version; for example 0x01, 0x02, 0x0A
                // give "1.2.10".
                byte[] version = new byte[3];

                version[0] = fileBytes[6];
                version[1] = fileBytes[7];
                version[2] = fileBytes[8];

                string FwVersionStr = string.Format("{0}.{1}.{2}", version[0], version[1], version[2]);
                FirmwareVersionFromSelectedImage = FwVersionStr;

                return true;
            }
            catch
            {
                FirmwareVersionFromSelectedImage = "0.0.0";
                return false;
            }
        }

        private bool GetFirmwareVersionFromMeterAfterUpgradeAndComparewithImageFile()
        {
            SC2000_Main.WriteLog("Read Current Firmware After Upgrade");
            // Connects by calling ConnectWithOutSerialPhaseWireProjectName rather than Connect.
            if (!SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName())
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("Read Current Firmware After Upgrade Fail");
                return false;
            }

            if (!SC2000_Main.Meter.Service.GetData(FirmwareVersionItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("Read Current Firmware After Upgrade Fail");
                return false;
            }

            SC2000_Main.Meter.Communication.Disconnect();

            // Reuses the attribute slot that ReadCurrentFirmwareOperation also parses, so this
            // call overwrites any value cached there.
            byte[] FirmwareVersionArray = FirmwareVersionItem.AttributeList[1].Value.ByteValue;
            if (FirmwareVersionArray == null || FirmwareVersionArray.Length != 3)
            {
                SC2000_Main.WriteLog("Read Current Firmware After Upgrade Fail");
                return false;
            }
            FirmwareVersionFromMeter = string.Format("{0}.{1}.{2}", FirmwareVersionArray[0], FirmwareVersionArray[1], FirmwareVersionArray[2]);

            SC2000_Main.WriteLog("Firmware version from image file is " + FirmwareVersionFromSelectedImage);
            SC2000_Main.WriteLog("Firmware version from meter after upgrade is " + FirmwareVersionFromMeter);

            // Plain string comparison: "1.2.10" from the image matches only when the meter returns
            // bytes 1, 2 and 10.
            if (FirmwareVersionFromSelectedImage != FirmwareVersionFromMeter)
            {
                SC2000_Main.WriteLog("Firmware Upgrade Fail");
                return false;
            }

            SC2000_Main.WriteLog("Firmware Upgrade Success");
            return true;
        }

        private void SaveUpgradeFirmwareLog(string MeterSerialNumberStr, string firmwareVersionStr, string UpgradeResultStr)
        {
            // Builds <base directory>\SX4FirmwareLog\<yyyyMM>\Log_<yyyyMMdd>.csv, which starts one
            // folder per month and one file per day.
            string baseURL = string.Format(@"{0}SX4FirmwareLog\", AppDomain.CurrentDomain.BaseDirectory);
            string yearMonth = string.Format(@"{0}\", (DateTime.Now.ToString("yyyyMM", culinfo)));
            string fileName = string.Format("Log_{0}.csv", (DateTime.Now.ToString("yyyyMMdd", culinfo)));

            if (!Directory.Exists(baseURL + yearMonth))
            {
                Directory.CreateDirectory(baseURL + yearMonth);
            }

            // The header row is written only when the daily file is first created; later calls
            // just append data rows.
            if (!File.Exists(baseURL + yearMonth + fileName))
            {
                File.Create(baseURL + yearMonth + fileName).Close();

                using (System.IO.StreamWriter file = new System.IO.StreamWriter(baseURL + yearMonth + fileName, true))
                {
                    string firmwareStatus = string.Format("{0},{1},{2},{3}", "Date and Time", "Meter Serial Number", "Firmware Version", "Upgrade Result");
                    file.WriteLine(firmwareStatus);
                }
            }

            using (System.IO.StreamWriter file = new System.IO.StreamWriter(baseURL + yearMonth + fileName, true))
            {
                // Fields are joined with commas and no quoting, in the same order as the header
                // row.
                string firmwareStatus = string.Format("{0},{1},{2},{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culinfo), MeterSerialNumberStr, firmwareVersionStr, UpgradeResultStr);
                file.WriteLine(firmwareStatus);
            }
        }
	}
}
