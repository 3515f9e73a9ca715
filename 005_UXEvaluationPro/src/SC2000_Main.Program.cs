/*
 * Starts the evaluation tool either as a Windows Forms window or, when given command-line
 * arguments, as a firmware upgrade job for a meter on a serial port. With no arguments, Main
 * refuses to run from a network drive, may enforce a single instance through a named mutex, fixes
 * the culture to en-US and runs the main form. With "upgrade" and a COM port, it builds a
 * DLMSMeter, loads one template item and runs image initialize, block transfer, verify and
 * activate in that order, stopping at the first failure. Static event handlers gather every
 * operation message into a shared log, which is written to a text file with a CSV result row when
 * the job ends.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using MySqlConnector;
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Mail;
using System.Runtime;
using System.Runtime.Remoting.Messaging;
using System.Security.Authentication.ExtendedProtection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        /// <summary>
        /// OK takes the implicit value 0, so the three members are 0, 1 and 2 and never collide.
        /// </summary>
        private enum OPENCLOSEMFGRESULT
        {
            OK,
            COMPORTFAIL = 1,
            BLEFAIL = 2
        }
        /// <summary>
        /// These static instances are created once by the type initializer, which runs when the
        /// class is first used and before any instance constructor, and they are shared by every
        /// SC2000_Main instance.
        /// </summary>
        static SC2000_Main _MainSC = new SC2000_Main();
        static SC1000_Login _LoginSC = new SC1000_Login();
        static SC4000_LicenseActivation _LicenseActivationSC = new SC4000_LicenseActivation();
        static SmEvalProUtil _SMUtil = new SmEvalProUtil();
        public enum MeterModel
        {
            SMW110,
            SX4,
            // Compared with by model-specific branches; no login selects them.
            SMC2_5,
            SC4_SMW_110,
            DP,
            STROTT1,
        }
        //CONTROL SWITCH
        public static MeterModel MeterModels = MeterModel.SMW110;
        public static bool vMeterManagementMenu = true;
        public static bool vBillingMenu = true;
        public static bool vReadingMenu = true;
        public static bool vMeterData = true;
        public static bool vLoadProfileData = true;
        public static bool vEventData = true;
        public static bool vPQMData = true;
        public static bool vInstantaneousData = true;
        public static bool vPreviousData = true;
        public static bool vProgramInformation = false;
        public static bool vOptionMenu = true;
        public static bool vChangeMeterDateTime = true;
        public static bool vManualDemandReset = true;
        public static bool vMeterCalibration = false;
        public static bool vFirmwareUpgrade = false;
        public static bool vClearData = true;
        public static bool vLoadConnect = false;
        public static bool vMeterConstant = false;
        public static bool vAutoSyncTime = false;
        public static bool vSecurityOption = false;
        public static bool vSettingMenu = true;
        public static bool vGeneralSetting = true;
        public static bool vCalendarSetting = false;
        public static bool vSelfReadingSetting = false;
        public static bool vDisplaySetting = false;
        public static bool vEventSetting = false;
        public static bool vPrepaymentSetting = false;
        public static bool vSecuritySetting = false;
        public static bool vLoadProfileSetting = false;
        public static bool vBillingProfileSetting = false;
        public static bool vRelayControlSetting = false;
        public static bool vOtherSetting = false;
        public static bool vMultiMenu = false;
        public static bool vHHUManagementMenu = false;
        public static bool vAreaDefine = false;
        public static bool vGroupDefine = false;
        public static bool vMeterInfoSetting = false;
        public static bool vHHUSetting = false;
        public static bool vExport = false;
        public static bool vDataCollectionMenu = false;
        public static bool vDownload = false;
        public static bool vExportReport = false;
        public static bool vIssueBill = false;
        public static bool vMeterDataForBillingMenu = false;
        public static bool vMeterReadingForBillingMenu = false;
        public static bool vCustomerInfoMenu = false;
        public static bool vTOUBillingMenu = false;
    }
    /// <summary>
    /// Holds the outcome of each manufacturing step as text, one field per step, plus the scanned
    /// and read serials.
    /// </summary>
    public class MFGprocessResult
    {
        public int MFG_Result_Delay = 0;
        public string MeterSerialFromScan;
        public string BluetoothName;
        public string MeterSerialFromMeter;
        public string BlutoothParingStatus;
        public string ConnectMeterStatus;
        public string SerialCompareStatus;
        public string SetDateTimeStatus;
        public string ClearMeteringDataStatus;
        public string ProjectNameStatus;
        public string ClearEventAndAlarmStatus;
        /// <summary>
        /// Computed on each read rather than stored, so it follows later changes to the status
        /// fields.
        /// </summary>
        public string MFGResult
        {
            get
            {
                // The result is "OK" only when all seven statuses equal "OK" exactly; the
                // comparison is case-sensitive, and a status left null or set to any other text,
                // such as "ok", gives "NG".
                if (this.BlutoothParingStatus == "OK" && ConnectMeterStatus == "OK" && SerialCompareStatus == "OK" && SetDateTimeStatus == "OK" && ClearMeteringDataStatus == "OK" && ProjectNameStatus == "OK" && ClearEventAndAlarmStatus == "OK")
                {
                    return "OK";
                }
                else
                {
                    return "NG";
                }
            }
        }
    }
   
    static class Program
    {
        /// <summary>
        /// Reopens the exe configuration on every read, so an edit to the file between reads is
        /// picked up; the "sw_name" key must exist, since indexing a missing key yields null and
        /// reading Value from it throws.
        /// </summary>
        private static string SoftwareName
        {
            get
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                return config.AppSettings.Settings["sw_name"].Value;
            }
        }
        private static bool IsNetworkPath(string path)
        {
            // A UNC path such as \\server\share or //server/share counts as network without any
            // drive query. Any other path is checked through the drive type of its root, for
            // example C:\ or /.
            if (!path.StartsWith("//") && !path.StartsWith("\\\\"))
            {
                DriveInfo drive = new DriveInfo(Path.GetPathRoot(path));
                return drive.DriveType == DriveType.Network;
            }
            else
                return true;
        }
        /// <summary>
        /// Named mutex shared by every process that opens the same name; without a "Global\" prefix
        /// the name lives in the session namespace, so instances in different Windows sessions do
        /// not see each other. It is created without ownership.
        /// </summary>
        static Mutex mutex = new Mutex(false, @"UX_EvaluationPro");
        /// <summary>
        /// Convert.ToBoolean accepts "true" or "false" in any letter case; any other text in
        /// "support_multiple_instant" throws FormatException, and a missing key throws when Value
        /// is read.
        /// </summary>
        private static bool SupportMultipleInstant
        {
            get
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                return Convert.ToBoolean(config.AppSettings.Settings["support_multiple_instant"].Value);
            }
        }

        /// <summary>
        /// Receives only failure and timeout messages, with line breaks removed, and only while AMR
        /// is set.
        /// </summary>
        static StringBuilder ErrorDetailAll = new StringBuilder();
        /// <summary>
        /// Receives every operation message from both event sources plus the step markers Main
        /// appends; its whole text becomes the log file at the end of a command-line job.
        /// </summary>
        static StringBuilder AllCommunicationLog = new StringBuilder();
        /// <summary>
        /// Set only on the command-line path, so the GUI path never fills ErrorDetailAll or writes
        /// job files.
        /// </summary>
        static bool AMR = false;

        [STAThread]
        static void Main(string[] args)
        {
            
            
            // No arguments means an interactive start; any argument switches to the command-line
            // job path below.
            if (args.Length == 0)
            {
                if (IsNetworkPath(AppDomain.CurrentDomain.BaseDirectory))
                {
                    MessageBox.Show(new Form() { TopMost = true }, "Software can not running over network drive!", SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // When multiple instances are supported the wait is skipped by short-circuit
                // evaluation; otherwise the process waits up to one second to take ownership and
                // exits if another process still holds it.
                if (!SupportMultipleInstant && !mutex.WaitOne(TimeSpan.FromSeconds(1), false))
                {
                    MessageBox.Show(new Form() { TopMost = true }, "Another instance of this application is already running!", SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    // Fixing both cultures to en-US makes number and date formatting the same
                    // whatever the Windows regional settings are.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
                    Application.Run(new SC2000_Main());
                }
                finally
                {
                    // ReleaseMutex requires the calling thread to own the mutex; this wait takes
                    // ownership when the single-instance check above was skipped, and ownership is
                    // recursive, so an earlier successful wait and this one are counted
                    // separately.
                    mutex.WaitOne(TimeSpan.FromSeconds(1), false);
                    mutex.ReleaseMutex();
                }
            }
            else
            {
                var startJobTime = DateTime.Now;
                var endJobTime = DateTime.Now;
                DLMSMeter SMWCheckMeter;
                var appSettings = ConfigurationManager.AppSettings;
                // Every job branch below checks AMR before saving, and it is set here, so those
                // saves run on every exit of the upgrade path.
                AMR = true;
                string Path_Template;
                SMWCheckMeter = new DLMSMeter();
                // The license must be read before its project name list is copied into the
                // communication object on the next line.
                UserInformation.ReadLicenseFile();
                SMWCheckMeter.Communication.ProjectNameFromLicense = UserInformation.ProjectNameListSMW110;
                // Subscribing before any communication starts makes sure the first messages
                // already reach AllCommunicationLog.
                DLMSCommunication.OperationChanged += DLMSCommunication_OperationChanged;
                DLMSService.OperationChanged += DLMSService_OperationChanged;

                // Passed as the level column of the report and as the digit after "Report_Level"
                // in its file name, giving for example Report_Level3upgrade_TEST_ followed by the
                // start day.
                int MAX_process = 3;
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
                // Only the exact form "upgrade COMn" starts a job; any other argument list falls
                // through to the return at the end and does nothing.
                if (args.Length == 2 && args[0] == "upgrade" && args[1].Contains("COM"))
                {
                    
                    AllCommunicationLog.AppendLine("#################### Upgrade Firmware #############################");
                    // The port name comes straight from the second argument, and the connection is
                    // set up with 9600 as its second parameter.
                    SMWCheckMeter.Communication.SetInitializeParameter(args[1], 9600, 5, 3, "22222222222222222222");
                    Path_Template = DLMSUtil.ExtractTemplate(string.Format(@"{0}\Meter Template\Executing Data\Executing Template.prg", AppDomain.CurrentDomain.BaseDirectory));
                    // FirstOrDefault gives null when no template item has this Obis code, and that
                    // null is then passed to every image service call below.
                    TemplateItem itemTemplate = DLMSUtil.DeserializeObjectFromFile(Path_Template).ItemList.Where(i => i.Obis == "0.0.44.0.1.255").FirstOrDefault();
                    // The firmware image must be a file named firmware_test_upgrade.bin in the
                    // application's base directory.
                    string Path_Firmware = AppDomain.CurrentDomain.BaseDirectory + "firmware_test_upgrade" + ".bin";
                    
                    AllCommunicationLog.AppendLine("Image transfer initialize");
                    if (!SMWCheckMeter.Service.InitializeImageTransferSX4(itemTemplate, Path_Firmware, SMWCheckMeter))
                    {
                        SMWCheckMeter.Communication.Disconnect();
                        AllCommunicationLog.AppendLine("<ERROR> Image transfer initialize fail");
                        AllCommunicationLog.AppendLine("FAIL");
                        if (AMR)
                        {
                            endJobTime = DateTime.Now;
                            SaveJobResult(string.Format(@"{0}\{1}\{2}\{3}\{4}\Report_Level{6}{1}_{3}_{5}.csv", AppDomain.CurrentDomain.BaseDirectory, "upgrade", DateTime.Now.ToString("yyyyMM", new CultureInfo("en-US")), "TEST", "Report", startJobTime.ToString("yyyyMMdd", new CultureInfo("en-US")), MAX_process), MAX_process.ToString(), "upgrade", startJobTime.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US")), endJobTime.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US")), "FAIL", "<ERROR> Image transfer initialize fail");
                            SaveAllLog(string.Format(@"{0}\All_Log\{1}\{2}.txt", AppDomain.CurrentDomain.BaseDirectory, "upgrade", DateTime.Now.ToString("yyyyMMHHmmss", new CultureInfo("en-US"))), AllCommunicationLog.ToString());
                        }

                        return;
                    }
                    AllCommunicationLog.AppendLine("Image block transfer");
                    if (!SMWCheckMeter.Service.ImageBlockTransfer(SMWCheckMeter, itemTemplate))
                    {
                        SMWCheckMeter.Communication.Disconnect();
                        if (AMR)
                        {
                            endJobTime = DateTime.Now;
                            SaveJobResult(string.Format(@"{0}\AMR{1}\{2}\{3}\{4}\Report_Level{6}{1}_{3}_{5}.csv", AppDomain.CurrentDomain.BaseDirectory, "upgrade", DateTime.Now.ToString("yyyyMM", new CultureInfo("en-US")), "TEST", "Report", startJobTime.ToString("yyyyMMdd", new CultureInfo("en-US")), MAX_process), MAX_process.ToString(), "upgrade", startJobTime.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US")), endJobTime.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US")), "FAIL", "<ERROR> Image block transfer fail");
                            SaveAllLog(string.Format(@"{0}\All_Log\{1}\{2}.txt", AppDomain.CurrentDomain.BaseDirectory, "upgrade", DateTime.Now.ToString("yyyyMMHHmmss", new CultureInfo("en-US"))), AllCommunicationLog.ToString());
                        }

                        return;
                    }
                    AllCommunicationLog.AppendLine("Image verify");
                    if (!SMWCheckMeter.Service.ImageVerification(SMWCheckMeter, itemTemplate))
                    {
                        SMWCheckMeter.Communication.Disconnect();
                        AllCommunicationLog.AppendLine("<ERROR> Image verify fail");
                        AllCommunicationLog.AppendLine("FAIL");
                        if (AMR)
                        {
                            endJobTime = DateTime.Now;
                            SaveJobResult(string.Format(@"{0}\AMR{1}\{2}\{3}\{4}\Report_Level{6}{1}_{3}_{5}.csv", AppDomain.CurrentDomain.BaseDirectory, "upgrade", DateTime.Now.ToString("yyyyMM", new CultureInfo("en-US")), "TEST", "Report", startJobTime.ToString("yyyyMMdd", new CultureInfo("en-US")), MAX_process), MAX_process.ToString(), "upgrade", startJobTime.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US")), endJobTime.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US")), "FAIL", "<ERROR> Image verify fail");
                            SaveAllLog(string.Format(@"{0}\All_Log\{1}\{2}.txt", AppDomain.CurrentDomain.BaseDirectory, "upgrade", DateTime.Now.ToString("yyyyMMHHmmss", new CultureInfo("en-US"))), AllCommunicationLog.ToString());
                        }

                        return;
                    }
                    AllCommunicationLog.AppendLine("Image activate");
                    // Block transfer and verification must both succeed before activation is
                    // attempted, because each earlier failure returns.
                    bool result = SMWCheckMeter.Service.ImageActivation(SMWCheckMeter, itemTemplate);
                    // Activation is tried at most three times: once above, then up to two retries
                    // while it fails. Only the result of the last attempt decides PASS or FAIL.
                    if (!result)
                    {
                        AllCommunicationLog.AppendLine("Retry Image activate 1");
                        result = SMWCheckMeter.Service.ImageActivation(SMWCheckMeter, itemTemplate);
                    }
                    if (!result) {
                        AllCommunicationLog.AppendLine("Retry Image activate 2");
                        result = SMWCheckMeter.Service.ImageActivation(SMWCheckMeter, itemTemplate);
                    }
                    // The disconnect happens once, after the last activation attempt, whether it
                    // passed or not.
                    SMWCheckMeter.Communication.Disconnect();
                    if (!result)
                    {
                        AllCommunicationLog.AppendLine("<ERROR> Image activate fail");
                        AllCommunicationLog.AppendLine("FAIL");

                    }
                    else
                    {
                        AllCommunicationLog.AppendLine("Image activate OK");
                        AllCommunicationLog.AppendLine("PASS");
                    }
                    if (AMR)
                    {
                        endJobTime = DateTime.Now;
                        // The remark is empty on PASS and carries the activation error text on
                        // FAIL.
                        SaveJobResult(string.Format(@"{0}\AMR{1}\{2}\{3}\{4}\Report_Level{6}{1}_{3}_{5}.csv", AppDomain.CurrentDomain.BaseDirectory, "upgrade", DateTime.Now.ToString("yyyyMM", new CultureInfo("en-US")), "TEST", "Report", startJobTime.ToString("yyyyMMdd", new CultureInfo("en-US")), MAX_process), MAX_process.ToString(), "upgrade", startJobTime.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US")), endJobTime.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US")), result ? "PASS" : "FAIL", result ? "" : "<ERROR> Image activate fail");
                        SaveAllLog(string.Format(@"{0}\All_Log\{1}\{2}.txt", AppDomain.CurrentDomain.BaseDirectory, "upgrade", DateTime.Now.ToString("yyyyMMHHmmss", new CultureInfo("en-US"))), AllCommunicationLog.ToString());
                    }
                    return;
                }
                
                return;
                
            }
        }

        /// <summary>
        /// The sender object carries the message itself, read through ToString. A message counts as
        /// an error when its lower-cased text contains "fail" or "timeout", so "Timeout" and
        /// "FAILED" both match.
        /// </summary>
        private static void DLMSService_OperationChanged(object sender, EventArgs e)
        {
            if (AMR)
            {
                if (sender.ToString().ToLower().Contains("fail") || sender.ToString().ToLower().Contains("timeout"))
                {
                    // Line breaks are removed so each error stays on one line of the error detail;
                    // Append adds no separator between messages.
                    ErrorDetailAll.Append(sender.ToString().Replace(Environment.NewLine, ""));
                }
            }
            // Every message is logged whatever AMR is, and written to the console as well.
            AllCommunicationLog.Append(sender.ToString());
            Console.WriteLine(sender.ToString());
        }
        /// <summary>
        /// Same handling as the service handler, applied to messages raised by the communication
        /// layer.
        /// </summary>
        private static void DLMSCommunication_OperationChanged(object sender, EventArgs e)
        {
            
            if (AMR)
            {
                if (sender.ToString().ToLower().Contains("fail") || sender.ToString().ToLower().Contains("timeout"))
                {
                    ErrorDetailAll.Append(sender.ToString().Replace(Environment.NewLine, ""));
                }
            }
            AllCommunicationLog.Append(sender.ToString());
            Console.WriteLine(sender.ToString());
        }

        /// <summary>
        /// Builds the 12-byte date-time value: the year as two big-endian bytes, then month, day,
        /// hour, minute and second as single bytes; for example, year 2000 gives hex "07D0", so
        /// byte 0 is 0x07 and byte 1 is 0xD0.
        /// </summary>
        private static byte[] DateTimeToByteValue(DateTime dateTime)
        {
            byte[] bytesValue = new byte[12];
            // "X4" pads to four hex digits, so any year up to 65535 splits cleanly into two bytes.
            string year = dateTime.Year.ToString("X4");

            bytesValue[0] = Convert.ToByte((year.Substring(0, 2)), 16);
            bytesValue[1] = Convert.ToByte((year.Substring(2, 2)), 16);
            bytesValue[2] = Convert.ToByte((dateTime.Month));
            bytesValue[3] = Convert.ToByte((dateTime.Day));
            bytesValue[4] = 0xFF;   //day of weeks
            bytesValue[5] = Convert.ToByte((dateTime.Hour));
            bytesValue[6] = Convert.ToByte((dateTime.Minute));
            bytesValue[7] = Convert.ToByte((dateTime.Second));
            bytesValue[8] = 0xFF;   //hundred
            bytesValue[9] = 0x80;   //deviation
            bytesValue[10] = 0x00;  //clock status
            bytesValue[11] = 0xFF;  //daylight savings begin

            return bytesValue;
        }
        /// <summary>
        /// Appends one CSV row and writes the header only when the file does not yet exist, so each
        /// report file starts with exactly one header followed by one row per job.
        /// </summary>
        private static void SaveJobResult(string fullFileName, string level, string jobtype, string timestratjob, string timefinishjob, string jobresult, string remark)
        {
            FileInfo fi = new FileInfo(fullFileName);
            // Missing folders, such as a new month folder, are created first so the StreamWriter
            // below does not fail with a missing path.
            if (!fi.Directory.Exists)
            {
                fi.Directory.Create();
            }

            string titleTxt = "";
            string jobInfoTxt = "";
            if (!File.Exists(fi.FullName))
            {
                titleTxt = string.Format("{0},{1},{2},{3},{4},{5}", "Job Type", "Level", "Start Job", "Finish Job", "Result Job", "Remark");
                jobInfoTxt = string.Format("{0},{1},{2},{3},{4},{5}", jobtype, level, timestratjob, timefinishjob, jobresult, remark);

                // The second argument true opens the file in append mode, so earlier rows are
                // kept.
                using (StreamWriter sw = new StreamWriter(fi.FullName, true))
                {
                    sw.WriteLine(titleTxt);
                    sw.WriteLine(jobInfoTxt);
                }
            }
            else
            {
                jobInfoTxt = string.Format("{0},{1},{2},{3},{4},{5}", jobtype, level, timestratjob, timefinishjob, jobresult, remark);
                using (StreamWriter sw = new StreamWriter(fi.FullName, true))
                {
                    sw.WriteLine(jobInfoTxt);
                }
            }
        }

        /// <summary>
        /// Appends the whole text to the file, creating the folder if needed. The name from Main
        /// uses the pattern yyyyMMHHmmss, which has no day, so two jobs started on different days
        /// of one month at the same hour, minute and second write to the same file, one after the
        /// other.
        /// </summary>
        private static void SaveAllLog(string fullFileName, string Content)
        {
            FileInfo fi = new FileInfo(fullFileName);
            if (!fi.Directory.Exists)
            {
                fi.Directory.Create();
            }
            using (StreamWriter sw = new StreamWriter(fi.FullName, true))
            {
                sw.WriteLine(Content);
            }
        }
    }
}
