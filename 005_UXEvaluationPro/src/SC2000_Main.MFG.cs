/*
 * Runs the manufacturing flow of the main form, in which a scanner on a serial port supplies meter
 * serial numbers and each scan starts a run of the steps listed in a per-model CSV against the
 * connected meter. Opening or closing the scanner port happens on a background worker. That
 * worker's completion handler switches the UI into or out of scan mode and attaches or detaches
 * the data-received and new-serial handlers. A scanned line sets MeterSerialFromScan and, when
 * Busy is clear, raises ExistNewMeterSerial, after which the setting worker fills each row's
 * Status and ErrorInfo. When that worker completes, the run is logged to a dated CSV, the result
 * form is shown and Busy is cleared. InitialMFGTemplateSetting must have loaded
 * dTMFGTemplateSetting before the first scan starts a run.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

using SMTemplateGenerator;
using MEATH;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using System.Reflection;
using System.Text;

namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        #region Delegate & Event
        /// <summary>
        /// Signature used for ExistNewMeterSerial; the data-received handler raises it with a null
        /// sender and null args, so handlers must not read either.
        /// </summary>
        public delegate void OverdrawnEventHandler(object sender, EventArgs args);
        /// <summary>
        /// Has a subscriber only while the scanner port is open in scan mode: the open branch of
        /// the completion handler adds SC2000_Main_ExistNewMeterSerial and the close branch removes
        /// it, and the alternating button text pairs each open with the next close.
        /// </summary>
        private event OverdrawnEventHandler ExistNewMeterSerial;
        #endregion

        #region Methods
        /// <summary>
        /// Sets which manufacturing controls are visible. With operate_as_mfg off, every scanner,
        /// port, baud-rate and protocol control is hidden. With it on, the scanner picker and
        /// open/close button are shown, and the RS232/RS485 pickers, serial number, baud-rate read
        /// controls and protocol box appear only for models other than SMW110.
        /// </summary>
        private void InitialComponentForMFG()
        {
            this.prgMFGProcess.Visible = false;
            if (DLMSMeter.DLMSCommunication.operate_as_mfg)
            {
                this.lblComportScaner.Visible = true;
                this.cboComportForScaner.Visible = true;
                this.btnOpenCloseComportMFG.Visible = true;
                if (MeterModels != MeterModel.SMW110)
                {
                    this.lblComportRS232.Visible = true;
                    this.cboComportMFGForRS232.Visible = true;
            
                    this.lblComportRS485.Visible = true;
                    this.cboComportMFGForRS485.Visible = true;
            
                    this.lblMeterSerialNumber.Visible = true;
                    this.txtMeterSerialNumber.Visible = true;
                    this.lblBaudRate.Visible = true;
                    this.txtBaudRate.Visible = true;
                    this.lblReadStatus.Visible = true;
                    this.txtReadBaudRateStatus.Visible = true;
                    this.btnReadMeterBaudRate.Visible = true;
                    this.cboProtocol.Visible = true;
                }
                else
                {
                    this.lblComportRS232.Visible = false;
                    this.cboComportMFGForRS232.Visible = false;
                    this.cboComportMFGForRS485.Visible = false;
                    this.lblComportRS485.Visible = false;
                    this.lblMeterSerialNumber.Visible = false;
                    this.txtMeterSerialNumber.Visible = false;
                    this.lblBaudRate.Visible = false;
                    this.txtBaudRate.Visible = false;
                    this.lblReadStatus.Visible = false;
                    this.txtReadBaudRateStatus.Visible = false;
                    this.btnReadMeterBaudRate.Visible = false;
                    this.cboProtocol.Visible = false;
                }
            }
            else
            {
                this.lblComportScaner.Visible = false;
                this.cboComportForScaner.Visible = false;
                this.btnOpenCloseComportMFG.Visible = false;

                this.lblComportRS232.Visible = false;
                this.cboComportMFGForRS232.Visible = false;

                this.lblComportRS485.Visible = false;
                this.cboComportMFGForRS485.Visible = false;

                this.lblMeterSerialNumber.Visible = false;
                this.txtMeterSerialNumber.Visible = false;
                this.lblBaudRate.Visible = false;
                this.txtBaudRate.Visible = false;
                this.lblReadStatus.Visible = false;
                this.txtReadBaudRateStatus.Visible = false;
                this.btnReadMeterBaudRate.Visible = false;
                this.cboProtocol.Visible = false;
            }
        }

        /// <summary>
        /// Builds an in-memory reading template of five COSEM items: project name and long serial
        /// as IC1, the clock as IC8, and two IC9 clear actions. Each item is also kept in its own
        /// field, so it can be reached directly without searching ItemList.
        /// </summary>
        private void InitialMFGTemplate()
        {
            this.MFGTemplate = new SMTemplate();
            this.MFGTemplate.TemplateType = "reading";
            this.MFGTemplate.MeterType = "SX4";
            this.MFGTemplate.MeterPhaseWire = "1P2W";
            this.MFGTemplate.TemplateForSMVersion = "3.2.1";
            this.MFGTemplate.ItemList = new List<SMTemplate.TemplateItem>();

            // The first two OBIS codes are the same ones the setting worker uses to find the
            // project-name and serial rows when a read-back check fails.
            this.MeterProjectNameItem = CosemInterfaceClass.GenerateIC1("Meter Project Name", "1.0.199.128.128.255", 0, "", "");
            this.MFGTemplate.ItemList.Add(this.MeterProjectNameItem);

            this.MeterSerialItemNewVersion = CosemInterfaceClass.GenerateIC1("Meter Serial Number (New version)", "1.0.199.128.134.255", 0, "", "");
            this.MFGTemplate.ItemList.Add(this.MeterSerialItemNewVersion);

            this.MeterDateTimeItem = CosemInterfaceClass.GenerateIC8("Meter Date Time", "0.0.1.0.0.255", 0, "", "");
            // Attribute index 2 of the clock item is set to "N" for all four access levels Ln1 to
            // Ln4; attribute index 1 keeps whatever access GenerateIC8 gave it.
            this.MeterDateTimeItem.AttributeList[2].AccessLn1 = "N";
            this.MeterDateTimeItem.AttributeList[2].AccessLn2 = "N";
            this.MeterDateTimeItem.AttributeList[2].AccessLn3 = "N";
            this.MeterDateTimeItem.AttributeList[2].AccessLn4 = "N";
            this.MFGTemplate.ItemList.Add(this.MeterDateTimeItem);

            this.MeterClearDataItem = CosemInterfaceClass.GenerateIC9("Clear Metering Data", "0.0.10.128.0.255", 0, "", "");
            // Method index 0 gets access "A" at levels 2 to 4, while level 1 is left as
            // GenerateIC9 set it; the next item gets the same treatment.
            this.MeterClearDataItem.MethodList[0].AccessLn2 = "A";
            this.MeterClearDataItem.MethodList[0].AccessLn3 = "A";
            this.MeterClearDataItem.MethodList[0].AccessLn4 = "A";
            this.MFGTemplate.ItemList.Add(this.MeterClearDataItem);

            this.MeterClearEventAndAlarmItem = CosemInterfaceClass.GenerateIC9("Clear Event and Alarm", "0.0.10.128.0.255", 0, "", "");
            this.MeterClearEventAndAlarmItem.MethodList[0].AccessLn2 = "A";
            this.MeterClearEventAndAlarmItem.MethodList[0].AccessLn3 = "A";
            this.MeterClearEventAndAlarmItem.MethodList[0].AccessLn4 = "A";
            this.MFGTemplate.ItemList.Add(this.MeterClearEventAndAlarmItem);
        }

        /// <summary>
        /// Replaces the scanner picker's entries with the serial port names the system reports now
        /// and selects the first one; with no ports the list stays empty and nothing is selected.
        /// </summary>
        private void LoadComportForMFG_Scaner()
        {
            this.cboComportForScaner.Properties.Items.Clear();
            foreach (string s in SerialPort.GetPortNames())
            {
                this.cboComportForScaner.Properties.Items.Add(s);
            }
            if (cboComportForScaner.Properties.Items.Count > 0)
            {
                this.cboComportForScaner.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same fill-and-select-first rule as the scanner picker, applied to the RS485 picker.
        /// </summary>
        private void LoadComportForMFG_RS485()
        {
            this.cboComportMFGForRS485.Properties.Items.Clear();
            foreach (string s in SerialPort.GetPortNames())
            {
                this.cboComportMFGForRS485.Properties.Items.Add(s);
            }
            if (cboComportMFGForRS485.Properties.Items.Count > 0)
            {
                this.cboComportMFGForRS485.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same fill-and-select-first rule as the scanner picker, applied to the RS232 picker.
        /// </summary>
        private void LoadComportForMFG_RS232()
        {
            this.cboComportMFGForRS232.Properties.Items.Clear();
            foreach (string s in SerialPort.GetPortNames())
            {
                this.cboComportMFGForRS232.Properties.Items.Add(s);
            }
            if (cboComportMFGForRS232.Properties.Items.Count > 0)
            {
                this.cboComportMFGForRS232.SelectedIndex = 0;
            }
        }

        private void btnOpenCloseComportMFG_Click(object sender, EventArgs e)
        {
            OpenCloseComportOperation();
        }

        /// <summary>
        /// Creates a new BackgroundWorker on each click and attaches the DoWork and completion
        /// handlers before starting it, so the port's Open or Close call does not block the UI
        /// thread.
        /// </summary>
        private void OpenCloseComportOperation()
        {
            // Snapshot of the button text taken on the UI thread before the worker starts. Both
            // DoWork and the completion handler decide between open and close from this copy, and
            // the button is relabelled only once the completion handler sees OK.
            BtnComportMFGText = this.btnOpenCloseComportMFG.Text;
            BWGOpenCloseComportMFG = new System.ComponentModel.BackgroundWorker();
            BWGOpenCloseComportMFG.DoWork +=
                new DoWorkEventHandler(BWGOpenCloseComportMFG_DoWork);

            BWGOpenCloseComportMFG.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(
            BWGOpenCloseComportMFG_RunWorkerCompleted);
            // Because the worker is started from a click on the UI thread, its completion handler
            // also runs on the UI thread and can change controls directly; DoWork cannot.
            BWGOpenCloseComportMFG.RunWorkerAsync();
        }

        /// <summary>
        /// Applies the outcome of the open/close worker. For SMW110 and SX4, an OK result switches
        /// between scan mode and normal mode according to the snapshot text. COMPORTFAIL and
        /// BLEFAIL show an error box and leave the button text, and therefore the next action,
        /// unchanged, and any other model gets no UI change.
        /// </summary>
        private void BWGOpenCloseComportMFG_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            switch (MeterModels)
            {
                case MeterModel.SMW110:
                    switch (this.OpenCloseComportMFGResult)
                    {
                        default:
                            break;
                        case OPENCLOSEMFGRESULT.OK:
                            switch (BtnComportMFGText)
                            {
                                case "Open":
                                    // Scan mode replaces the scrollable panel's content with the
                                    // progress view showing ReadyToScan, and disables the ribbon,
                                    // status bar and port pickers while the port stays open.
                                    this.pnlScrollableMain.Controls.Clear();
                                    MFGProgressInfo.Dock = DockStyle.Fill;
                                    MFGProgressInfo.MFGInfoText = ReadyToScan;
                                    this.pnlScrollableMain.Controls.Add(MFGProgressInfo);
                                    SmEvalProRibbonControl.Enabled = false;
                                    pnlStatusBar.Enabled = false;
                                    pnlScrollableMain.Enabled = true;
                                    cboComportForScaner.Enabled = false;
                                    // For SMW110 the RS485 and RS232 pickers are locked as well;
                                    // the SX4 branch locks only the scanner picker.
                                    cboComportMFGForRS485.Enabled = false;
                                    cboComportMFGForRS232.Enabled = false;
                                    btnOpenCloseComportMFG.Text = "Close";

                                    // Scanned lines reach SerialPortMFG_DataReceived only from
                                    // this point on, and each one then reaches
                                    // MFG_SETTING_Operation through the ExistNewMeterSerial
                                    // subscription added next.
                                    SerialPortMFG_Scaner.DataReceived += new SerialDataReceivedEventHandler(SerialPortMFG_DataReceived);
                                    ExistNewMeterSerial += new OverdrawnEventHandler(SC2000_Main_ExistNewMeterSerial);
                                    break;
                                case "Close":
                                    this.pnlScrollableMain.Controls.Clear();
                                    MFGProgressInfo.Dock = DockStyle.Fill;
                                    MFGProgressInfo.MFGInfoText = "";
                                    this.pnlScrollableMain.Controls.Add(MFGProgressInfo);

                                    // Both handlers are detached on close, so a port that is
                                    // reopened later is handled by one subscription per event
                                    // rather than two.
                                    SerialPortMFG_Scaner.DataReceived -= SerialPortMFG_DataReceived;
                                    ExistNewMeterSerial -= SC2000_Main_ExistNewMeterSerial;

                                    btnOpenCloseComportMFG.Text = "Open";
                                    SmEvalProRibbonControl.Enabled = true;
                                    pnlStatusBar.Enabled = true;
                                    pnlScrollableMain.Enabled = true;
                                    cboComportForScaner.Enabled = true;
                                    cboComportMFGForRS485.Enabled = true;
                                    cboComportMFGForRS232.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case OPENCLOSEMFGRESULT.COMPORTFAIL:
                            MessageBox.Show("Can not Open Comport!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case OPENCLOSEMFGRESULT.BLEFAIL:
                            MessageBox.Show("Can not Open Bluetooth!, Please check Bluettooth Adapter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    break;
                // Same open and close transitions as SMW110, except that the RS485/RS232 pickers
                // are not touched.
                case MeterModel.SX4:
                    switch (this.OpenCloseComportMFGResult)
                    {
                        default:
                            break;
                        case OPENCLOSEMFGRESULT.OK:
                            switch (BtnComportMFGText)
                            {
                                case "Open":
                                    this.pnlScrollableMain.Controls.Clear();
                                    MFGProgressInfo.Dock = DockStyle.Fill;
                                    MFGProgressInfo.MFGInfoText = ReadyToScan;
                                    this.pnlScrollableMain.Controls.Add(MFGProgressInfo);
                                    SmEvalProRibbonControl.Enabled = false;
                                    pnlStatusBar.Enabled = false;
                                    pnlScrollableMain.Enabled = true;
                                    cboComportForScaner.Enabled = false;
                                    btnOpenCloseComportMFG.Text = "Close";

                                    SerialPortMFG_Scaner.DataReceived += new SerialDataReceivedEventHandler(SerialPortMFG_DataReceived);
                                    ExistNewMeterSerial += new OverdrawnEventHandler(SC2000_Main_ExistNewMeterSerial);
                                    break;
                                case "Close":
                                    this.pnlScrollableMain.Controls.Clear();
                                    MFGProgressInfo.Dock = DockStyle.Fill;
                                    MFGProgressInfo.MFGInfoText = "";
                                    this.pnlScrollableMain.Controls.Add(MFGProgressInfo);

                                    SerialPortMFG_Scaner.DataReceived -= SerialPortMFG_DataReceived;
                                    ExistNewMeterSerial -= SC2000_Main_ExistNewMeterSerial;

                                    btnOpenCloseComportMFG.Text = "Open";
                                    SmEvalProRibbonControl.Enabled = true;
                                    pnlStatusBar.Enabled = true;
                                    pnlScrollableMain.Enabled = true;
                                    cboComportForScaner.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case OPENCLOSEMFGRESULT.COMPORTFAIL:
                            MessageBox.Show("Can not Open Comport!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case OPENCLOSEMFGRESULT.BLEFAIL:
                            MessageBox.Show("Can not Open Bluetooth!, Please check Bluettooth Adapter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void BWGOpenCloseComportMFG_DoWork(object sender, DoWorkEventArgs e)
        {
            // Opens or closes the scanner's COM port, as the button text taken before the click
            // says; the completion handler reads the result.
            string portName = string.Empty;
            // DoWork runs on a worker thread, so the picker's text is fetched on the UI thread
            // through Invoke.
            this.Invoke(new MethodInvoker(delegate { portName = cboComportForScaner.Text; }));
            try
            {
                // The port name is assigned on each open, so the picker's current choice is used
                // every time the port is opened.
                if (BtnComportMFGText == "Open")
                {
                    SerialPortMFG_Scaner.PortName = portName;
                    SerialPortMFG_Scaner.Open();
                }
                else
                {
                    SerialPortMFG_Scaner.Close();
                }
                OpenCloseComportMFGResult = OPENCLOSEMFGRESULT.OK;
            }
            catch (Exception)
            {
                // An exception from either Open or Close, such as a port name that no longer
                // exists or a port held by another program, is reported as COMPORTFAIL; this
                // worker sets only OK or COMPORTFAIL.
                OpenCloseComportMFGResult = OPENCLOSEMFGRESULT.COMPORTFAIL;
            }
        }

        /// <summary>
        /// Runs on whatever thread raised ExistNewMeterSerial, which is the serial port's
        /// data-received thread, not the UI thread.
        /// </summary>
        void SC2000_Main_ExistNewMeterSerial(object sender, EventArgs args)
        {
            this.MFG_SETTING_Operation();
        }

        /// <summary>
        /// Appends one row per run to MFG
        /// Log\&lt;yyyyMM&gt;\MFG_Result_Log_&lt;model&gt;_&lt;yyyyMMdd&gt;.csv under the
        /// application folder. It creates the folders as needed and writes the header row for the
        /// first run of a day. Each row is built from the scanned serial and ErrorInfo.
        /// </summary>
        void WriteMFGResultLog(DataTable dtMFGTemplate)
        {
             string AppLocation = string.Format("{0}MFG Log", AppDomain.CurrentDomain.BaseDirectory);
             if (!Directory.Exists(AppLocation))
             {
                 Directory.CreateDirectory(AppLocation);
             }
             // The en-US culture fixes the Gregorian calendar and Latin digits, so folder and file
             // names don't change with the machine's regional settings; a new month starts a new
             // folder and a new day starts a new file.
             AppLocation = string.Format("{0}MFG Log\\{1}", AppDomain.CurrentDomain.BaseDirectory,DateTime.Today.ToString("yyyyMM", new System.Globalization.CultureInfo("en-US")));

             if (!Directory.Exists(AppLocation))
             {
                 Directory.CreateDirectory(AppLocation);
             }

             string strPathAndFile = string.Format("{0}\\MFG_Result_Log_{1}_{2}.csv", AppLocation,
                MeterModels.ToString(), DateTime.Today.ToString("yyyyMMdd",
                    new System.Globalization.CultureInfo("en-US")));

             string buffer = string.Empty;
             // The header is written only when the day's file does not exist yet, so later runs on
             // that day only append data rows.
             if (!File.Exists(strPathAndFile))
             {
                 buffer = string.Format("{0},{1},{2},{3}{4}", "Date Time Stamp", "Meter Serial Number", "MFG Result", "Error Info", Environment.NewLine);
                 File.AppendAllText(strPathAndFile, buffer);
             }
             string result = string.Empty;
             // The result depends on ErrorInfo alone: empty means OK, and any text means NG,
             // whether it came from the connect, step, serial or project-name failures set by the
             // setting worker.
             if (ErrorInfo == string.Empty)
             {
                 result = "OK";
             }
             else
             {
                 result = "NG";
             }
             // A row holds the local time stamp, the scanned serial, OK or NG, and the error text,
             // which is empty for a clean run.
             buffer = string.Format("{0},{1},{2},{3}{4}",DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new System.Globalization.CultureInfo("en-US")),
                 MeterSerialFromScan, result, ErrorInfo, Environment.NewLine);
             File.AppendAllText(strPathAndFile, buffer);
        }

        /// <summary>
        /// Runs on the serial port's event thread for each scanned line. ReadLine waits for the
        /// port's NewLine sequence, and the trimmed text becomes the serial that the run's check
        /// and log use.
        /// </summary>
        private void SerialPortMFG_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            MeterSerialFromScan = SerialPortMFG_Scaner.ReadLine().Trim();
            WriteLog(MeterSerialFromScan);

            // A new scan while the result form reports NG closes that form and drops the
            // reference; a result form with any other summary is left alone here.
            if ((MFGResultNewSC != null) && (MFGResultNewSC.MFGSummaryResult == "NG"))
            {
                // CloseForm closes and disposes the form on its own thread.
                MFGResultNewSC.CloseForm();
                MFGResultNewSC = null;
            }

            // Busy stays set until the setting worker's completion handler returns from the result
            // dialog. A scan in that window only updates MeterSerialFromScan and the log before
            // returning.
            if (Busy)
            {
                return;
            }
            Busy = true;
            // Raises the event directly with null arguments; its subscriber prepares and starts
            // the run on this same thread.
            ExistNewMeterSerial(null, null);
        }
        /// <summary>
        /// Loads the per-model step list into dTMFGTemplateSetting from the application folder,
        /// using MFG_FINAL_SX4.csv for SX4 and MFG_FINAL_SMW110.csv for every other model. A
        /// missing file returns without touching the table.
        /// </summary>
        private void InitialMFGTemplateSetting()
        {
            string CsvFilePath = string.Empty;
            if (MeterModels == MeterModel.SX4)
                CsvFilePath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "MFG_FINAL_SX4.csv");
            else
                CsvFilePath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "MFG_FINAL_SMW110.csv");

            if (!File.Exists(CsvFilePath))
                return;
            // Columns are created from the header line as string columns. A run reads Name, OBIS,
            // IC, Version, DataType, Attribute, Value, Method, ScriptID and Operation and writes
            // Status, so the header must contain each of these names.
            dTMFGTemplateSetting = new DataTable("dTMFGTemplateSX4");
            string[] allContent = File.ReadAllLines(CsvFilePath);
            string[] splittedLine = null;
            DataRow workRow = dTMFGTemplateSetting.NewRow();

            if (allContent.Length > 0)
            {
                // Header names must be distinct, because DataColumnCollection.Add rejects a
                // duplicate name; an empty file leaves a table with no columns and no rows.
                foreach (string header in allContent[0].Split(','))
                {
                    dTMFGTemplateSetting.Columns.Add(header);
                }
            }
            // Each later line is split on every comma with no quote handling, so field i lands in
            // column i. A line with more fields than the header throws when assigned to ItemArray,
            // and a blank line becomes a row whose first field is empty.
            for (int i = 1; i < allContent.Length; i++)
            {
                splittedLine = allContent[i].Split(',');
                workRow = dTMFGTemplateSetting.NewRow();
                workRow.ItemArray = splittedLine;
                dTMFGTemplateSetting.Rows.Add(workRow);
            }
        }

        /// <summary>
        /// Prepares and starts one run for the latest scan. It is reached from the scanner's
        /// data-received thread, which is why the progress bar and text are set through Invoke.
        /// </summary>
        private void MFG_SETTING_Operation()
        {
            //UI change to MFGProgressInfo information
            this.Invoke(new MethodInvoker(
                 delegate()
                 {
                     this.prgMFGProcess.Visible = true;
                     MFGProgressInfo.MFGInfoText = SettingProgress;
                 }
            ));

            //Clear flag
            BluetoothName = string.Empty;
            CurrentPortCommu = string.Empty;
            AuthorizeLevel = UserInformation.AuthorizeLevel();

            // Every Status is blanked first, so a row the run does not reach shows an empty status
            // rather than the previous meter's result; this needs the table loaded and holding a
            // Status column.
            foreach (DataRow dr in dTMFGTemplateSetting.Rows)
            {
                dr["Status"] = string.Empty;
            }

            // A new worker is created per run. Because it is started off the UI thread, its
            // completion handler is not marshalled to the UI thread either, which is why that
            // handler uses Invoke.
            MFG_BWG_SETTING = new BackgroundWorker();
            MFG_BWG_SETTING.DoWork += new DoWorkEventHandler(MFG_BWG_SETTING_DoWork);
            MFG_BWG_SETTING.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(MFG_BWG_SETTING_RunWorkerCompleted);
            MFG_BWG_SETTING.RunWorkerAsync();
        }
        
        /// <summary>
        /// Finishes a run by logging it, showing the result form modally, restoring the ready view
        /// and clearing Busy. Busy is cleared only after ShowDialog returns, so no new run can
        /// start while the result form is open.
        /// </summary>
        void MFG_BWG_SETTING_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Invoke(new MethodInvoker(
                delegate()
                {
                    // The log is written on the UI thread through Invoke, from the ErrorInfo and
                    // scanned serial that DoWork left behind.
                    WriteMFGResultLog(dTMFGTemplateSetting);
                }
            ));
            
            // The result form receives the same table whose Status column DoWork filled, together
            // with MFG_Result_Delay divided by 1000.
            MFGResultNewSC = new SC5100_MFGResultNew(dTMFGTemplateSetting, MFG_Result_Delay / 1000);
            MFGResultNewSC.TopLevel = true;
            MFGResultNewSC.TopMost = true;
            // ShowDialog blocks this handler until the form closes, whether the operator closes it
            // or a later scan calls CloseForm on an NG result.
            MFGResultNewSC.ShowDialog();

            //UI change to MFGProgressInfo information
            this.Invoke(new MethodInvoker(
                 delegate()
                 {
                     this.prgMFGProcess.Visible = false;
                     MFGProgressInfo.MFGInfoText = ReadyToScan;
                 }
            ));

            this.Busy = false;
        }

        void MFG_BWG_SETTING_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs the rows of MFG_FINAL_<model>.csv on the meter in file order, over the link
            // chosen on the main form. Each row gets Status OK or NG, and the first failure is kept
            // in ErrorInfo for the result log.
            ErrorInfo = string.Empty;
            // Both read-back fields are blanked so that a value from the previous meter cannot
            // reach the checks below; each check is skipped while its field stays empty.
            MeterProjectNameReadFromMeter = string.Empty;
            MeterSerialNumberLongReadFromMeter = string.Empty;
            // A failed connect marks every row NG and returns before any step runs, so ErrorInfo
            // holds only the connect message.
            if (!Meter.Communication.Connect())
            {
                ErrorInfo = "Connect meter fail";
                foreach (DataRow dr in dTMFGTemplateSetting.Rows)
                {
                    dr["Status"] = "NG";
                }
                return;
            }
            // Rows run in file order and the loop carries on after a failed step. A step that
            // throws, such as on a Value that does not parse, stops the loop at that row and
            // leaves the later rows with an empty Status.
            foreach (DataRow dr in dTMFGTemplateSetting.Rows)
            {
                bool result = GetSetAction(dr["Name"].ToString(), dr["OBIS"].ToString(), dr["IC"].ToString(), dr["Version"].ToString(), dr["DataType"].ToString(),
                    dr["Attribute"].ToString(), dr["Value"].ToString(), dr["Method"].ToString(), dr["ScriptID"].ToString(), dr["Operation"].ToString());
                dr["Status"] = result ? "OK" : "NG";
                // Only the first failing row's name is kept: for example, rows A OK, B NG and C NG
                // give "B fail".
                if (!result && ErrorInfo == string.Empty)
                {
                    ErrorInfo = dr["Name"] + " fail";
                }
            }
            // The checks below only compare values that have already been read, so the link is
            // closed before them.
            Meter.Communication.Disconnect();
            // The serial read from the meter must be the scanned one, and its project name one the
            // licence lists; a mismatch marks the row that read it NG, as the result screen shows.
            if (ErrorInfo == string.Empty && MeterSerialNumberLongReadFromMeter != string.Empty && MeterSerialNumberLongReadFromMeter != MeterSerialFromScan)
            {
                ErrorInfo = "Meter serial number not match";
                // Select(...)[0] expects the CSV to hold a row with this OBIS.
                dTMFGTemplateSetting.Select("OBIS = '1.0.199.128.134.255'")[0]["Status"] = "NG";
            }
            // Runs only when the serial check passed, so at most one of the two mismatches is
            // reported, and the serial mismatch takes precedence.
            if (ErrorInfo == string.Empty && MeterProjectNameReadFromMeter != string.Empty && !CompareProjectName(MeterProjectNameReadFromMeter))
            {
                ErrorInfo = "Project name not match";
                dTMFGTemplateSetting.Select("OBIS = '1.0.199.128.128.255'")[0]["Status"] = "NG";
            }
        }
        /// <summary>
        /// Checks a project name read from the meter against the current model's list in
        /// UserInformation. A list containing "NONE" accepts any name; otherwise the name must
        /// equal an entry under String.CompareTo, which is case-sensitive and culture-aware. Models
        /// other than SMW110 and SX4 get an empty list and always fail.
        /// </summary>
        private Boolean CompareProjectName(string ProjectNameReadFromMeter)
        {
            int CheckError = 0;
            List<string> ProjectNameList = new List<string>();
            switch (MeterModels)
            {
                case MeterModel.SMW110:
                    ProjectNameList = UserInformation.ProjectNameListSMW110;
                    break;
                case MeterModel.SX4:
                    ProjectNameList = UserInformation.ProjectNameListSX4;
                    break;
                default:
                    break;
            }
            if (ProjectNameList.Contains("NONE"))
            {
                return true;
            }
            // The match count only serves as a found flag: with the list {"P1","P2"}, reading "P2"
            // gives CheckError 1 and true, while "P3" gives 0 and false.
            for (int i = 0; i < ProjectNameList.Count; i++)
            {
                if (ProjectNameList[i].CompareTo(ProjectNameReadFromMeter) == 0)
                {
                    CheckError++;
                }
            }
            if (CheckError > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
            
        }
        #endregion

        /// <summary>
        /// Builds a one-item COSEM template for a CSV row and performs it on the meter: Get or Set
        /// on attribute index 1 for IC 1, 3 and 8, or the script action for IC 9. Version and
        /// DataType must parse as bytes for every handled IC, even IC 9, and parse errors throw out
        /// of this method rather than returning false.
        /// </summary>
        private bool GetSetAction(string Name, string OBIS, string IC, string Version, string DataType, string Value, string ScriptID, string Operation)
        {
            // An unknown IC, including an empty one, reaches the default case and marks the row
            // NG.
            switch (IC)
            {
                case "1":
                    GetSetActionTemplate = CosemInterfaceClass.GenerateIC1(Name, OBIS, byte.Parse(Version), "", "");
                    // Attribute index 1 is set to "R/W" at access level 3 and given the CSV data
                    // type. The composite list starts empty on every call, so elements never carry
                    // over between rows.
                    GetSetActionTemplate.AttributeList[1].AccessLn3 = "R/W";
                    GetSetActionTemplate.AttributeList[1].Value.DataType = byte.Parse(DataType);
                    GetSetActionTemplate.AttributeList[1].Value.CompositeValue = new List<SMTemplate.TemplateValue>();
                    // Any Operation other than "Set" falls through to a read.
                    if (Operation == "Set")
                    {
                        switch (DataType)
                        {
                            case "1"://Boolean
                            case "2"://bit-string
                                // Types 1 and 2 take Value as '|'-separated type:value pairs, each
                                // turned into one composite element. For example, "6:100|18:5"
                                // gives a 4-byte element 64 00 00 00 and a 2-byte element 05 00 on
                                // a little-endian machine, with DataLength 2, which is the element
                                // count rather than a byte count.
                                string[] NewValue = Value.Split('|');
                                foreach (string temp in NewValue)
                                {
                                    string[] temp1 = temp.Split(':');
                                    SMTemplate.TemplateValue buffer = new SMTemplate.TemplateValue();
                                    // The element type is parsed from the text before the colon.
                                    // For types 6, 16, 17 and 18, a pair with no colon throws when
                                    // temp1[1] is read; any other element type is added with no
                                    // bytes assigned.
                                    buffer.DataType = byte.Parse(temp1[0]);
                                    switch (temp1[0])
                                    {
                                        case "6":
                                            // BitConverter writes in the machine's byte order,
                                            // giving 4 bytes for UInt32 and 2 bytes for Int16 and
                                            // UInt16.
                                            buffer.ByteValue = BitConverter.GetBytes(UInt32.Parse(temp1[1]));
                                            break;
                                        case "16":
                                            buffer.ByteValue = BitConverter.GetBytes(Int16.Parse(temp1[1]));
                                            break;
                                        case "17":
                                            // An unsigned 8-bit element is a single byte, for
                                            // example "5" gives 05, as for a top-level type 17.
                                            buffer.ByteValue = new byte[1] { byte.Parse(temp1[1]) };
                                            break;
                                        case "18":
                                            // A value out of range throws OverflowException; for
                                            // example, "70000" for element type 18 exceeds 65535.
                                            buffer.ByteValue = BitConverter.GetBytes(UInt16.Parse(temp1[1]));
                                            break;
                                        default://Boolean 和 bit sting 不會進到這裡
                                            break;
                                    }
                                    GetSetActionTemplate.AttributeList[1].Value.CompositeValue.Add(buffer);
                                }
                                GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.CompositeValue.Count;
                                break;
                            case "6":
                                // Top-level type 6 is a 4-byte UInt32: "1" gives 01 00 00 00 on a
                                // little-endian machine, with DataLength 4.
                                GetSetActionTemplate.AttributeList[1].Value.ByteValue = BitConverter.GetBytes(UInt32.Parse(Value));
                                GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.ByteValue.Length;
                                break;
                            case "9"://octer-string
                            case "10":
                                // Types 9 and 10 take Value as '|'-separated decimal bytes:
                                // "65|66|67" gives 41 42 43 with DataLength 3. An empty Value
                                // throws, because the single empty piece does not parse as a byte.
                                string[] temp2 = Value.Split('|');
                                List<byte> temp3 = new List<byte>();
                                foreach (string temp in temp2)
                                {
                                    temp3.Add(byte.Parse(temp));
                                }
                                GetSetActionTemplate.AttributeList[1].Value.ByteValue = temp3.ToArray();
                                GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.ByteValue.Length;
                                break;
                            case "16":
                                // Int16 stores negatives in two's complement, so "-1" gives FF FF.
                                GetSetActionTemplate.AttributeList[1].Value.ByteValue = BitConverter.GetBytes(Int16.Parse(Value));
                                GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.ByteValue.Length;
                                break;
                            case "17":
                                // A value above 255, such as "300", throws OverflowException
                                // instead of being truncated.
                                GetSetActionTemplate.AttributeList[1].Value.ByteValue = new byte[1] { byte.Parse(Value) };
                                GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.ByteValue.Length;
                                break;
                            case "18":
                                // "258" gives 02 01 on a little-endian machine, with DataLength 2.
                                GetSetActionTemplate.AttributeList[1].Value.ByteValue = BitConverter.GetBytes(UInt16.Parse(Value));
                                GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.ByteValue.Length;
                                break;
                        }
                        // The service call's outcome becomes the row's OK or NG. A data type not
                        // handled above is sent with no ByteValue assigned here.
                        return Meter.Service.SetData(GetSetActionTemplate);
                    }
                    else
                    {
                        return Meter.Service.GetData(GetSetActionTemplate);
                    }
                case "3":
                    // IC 3 follows the IC 1 path, but for Set it encodes only the scalar types 6,
                    // 16, 17 and 18; composite and octet-string values are not encoded on this
                    // path.
                    GetSetActionTemplate = CosemInterfaceClass.GenerateIC3(Name, OBIS, byte.Parse(Version), "", "");
                    GetSetActionTemplate.AttributeList[1].AccessLn3 = "R/W";
                    GetSetActionTemplate.AttributeList[1].Value.DataType = byte.Parse(DataType);
                    GetSetActionTemplate.AttributeList[1].Value.CompositeValue = new List<SMTemplate.TemplateValue>();
                    if (Operation == "Set")
                    {
                        switch (DataType)
                        {
                            case "6":
                                GetSetActionTemplate.AttributeList[1].Value.ByteValue = BitConverter.GetBytes(UInt32.Parse(Value));
                                GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.ByteValue.Length;
                                break;
                            case "16":
                                GetSetActionTemplate.AttributeList[1].Value.ByteValue = BitConverter.GetBytes(Int16.Parse(Value));
                                GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.ByteValue.Length;
                                break;
                            case "17":
                                // As in the IC1 path, this builds a single byte.
                                GetSetActionTemplate.AttributeList[1].Value.ByteValue = new byte[1] { byte.Parse(Value) };
                                GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.ByteValue.Length;
                                break;
                            case "18":
                                GetSetActionTemplate.AttributeList[1].Value.ByteValue = BitConverter.GetBytes(UInt16.Parse(Value));
                                GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.ByteValue.Length;
                                break;
                            default:
                                break;
                        }
                        return Meter.Service.SetData(GetSetActionTemplate);
                    }
                    else
                    {
                        return Meter.Service.GetData(GetSetActionTemplate);
                    }

                case "8":
                    // For IC 8 the Value column is ignored: Set writes the PC clock at the moment
                    // this row runs, converted by DLMSConvert.DateTimeToByteValue, and attribute
                    // index 2 is closed with "N" at access level 3.
                    GetSetActionTemplate = CosemInterfaceClass.GenerateIC8(Name, OBIS, byte.Parse(Version), "", "");
                    GetSetActionTemplate.AttributeList[1].AccessLn3 = "R/W";
                    GetSetActionTemplate.AttributeList[2].AccessLn3 = "N";
                    GetSetActionTemplate.AttributeList[1].Value.DataType = byte.Parse(DataType);
                    GetSetActionTemplate.AttributeList[1].Value.CompositeValue = new List<SMTemplate.TemplateValue>();
                    if (Operation == "Set")
                    {
                        GetSetActionTemplate.AttributeList[1].Value.ByteValue = DLMSMeter.DLMSConvert.DateTimeToByteValue(DateTime.Now);
                        GetSetActionTemplate.AttributeList[1].Value.DataLength = GetSetActionTemplate.AttributeList[1].Value.ByteValue.Length;
                        return Meter.Service.SetData(GetSetActionTemplate);
                    }
                    else
                    {
                        return Meter.Service.GetData(GetSetActionTemplate);
                    }
                case "9":
                    // IC 9 acts only when Operation is "Action", running the script whose ID is
                    // parsed from ScriptID as a UInt16 (0 to 65535). Any other Operation returns
                    // true without contacting the meter, so such a row is always reported OK.
                    GetSetActionTemplate = CosemInterfaceClass.GenerateIC9(Name, OBIS, byte.Parse(Version), "", "");
                    GetSetActionTemplate.MethodList[0].AccessLn3 = "A";
                    GetSetActionTemplate.AttributeList[1].Value.DataType = byte.Parse(DataType);
                    GetSetActionTemplate.AttributeList[1].Value.CompositeValue = new List<SMTemplate.TemplateValue>();
                    if (Operation == "Action")
                    {
                        return Meter.Service.ExecuteActionIC9(GetSetActionTemplate, UInt16.Parse(ScriptID));
                    }
                    else
                    {
                        return true;
                    }
                default:
                    return false;
            }
        }
    }
}
