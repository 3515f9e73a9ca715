/*
 * Drives the main form's Bluetooth meter connection, meter-model setup, localized captions and
 * keyboard shortcuts. A scan or pair click disables the main panels and runs a fresh
 * BackgroundWorker, and its completion handler re-enables them. A finished scan binds dtBLEList
 * into the device lookup, and choosing a device there initializes a connection without pairing.
 * Both connection paths take the client ID, level and password either from the temporary-password
 * controls or from UserInformation and MeterPassword. Ribbon page changes attach or detach the
 * meter-management button handlers and show or hide the log console, while function and Alt keys
 * act on whichever sub-screen is loaded.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using static MEATH.DLMSMeter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        #region AllControl
        private void simpleButtonRefreshBLE_Click(object sender, EventArgs e)
        {
            // Reverts the temporary-password group to its locked state when its button still shows
            // the Save caption; the comparison only matches because both the caption and this
            // check come from TempPasswordGroupButtonSaveText set in SetLang.
            if (simpleButtonEditTemporary.Text == TempPasswordGroupButtonSaveText) //If Save
            {
                simpleButtonEditTemporary.Text = TempPasswordGroupButtonEditText; //Change Text to edit

                //Disable Component
                checkBoxTemporaryTestConnect.Enabled = false;
                comboBoxEditLevelTemporary.Enabled = false;
                textEditTemporaryMeterPassword.Enabled = false;
                checkBoxShowTemporaryPassWord.Enabled = false;
            }

            // The key-level-4 group is compared against the literal text "Save", not a localized
            // field, so it is reverted only when its caption is exactly that string.
            if (simpleButtonEditKeyLevel4.Text == "Save") //If Save
            {
                simpleButtonEditKeyLevel4.Text = "Edit";
                textEditEncryptionKey.Enabled = false;
                textEditAuthenTicationKey.Enabled = false;
            }
        }//simpleButtonRefreshBLE_Click()

        private void simpleButtonBleScan_Click(object sender, EventArgs e)
        {
            // Controls are disabled on the UI thread before the worker starts, so nothing can be
            // clicked while the scan runs. A new BackgroundWorker is created on every click, so
            // the two handlers below are attached to that instance only and never pile up on an
            // earlier one.
            DisableControlForBluetooth();
            BwgScanBlueTooth = new BackgroundWorker();
            this.BwgScanBlueTooth.DoWork += new DoWorkEventHandler(BwgScanBlueTooth_DoWork);
            this.BwgScanBlueTooth.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgScanBlueTooth_RunWorkerCompleted);
            BwgScanBlueTooth.RunWorkerAsync();

        }

        //Enable Control After Scan Complete
        private void EnableControlForBluetooth()
        {
            // Mirror of DisableControlForBluetooth: the same six containers must stay listed in
            // both, or a scan or pairing leaves one of them disabled.
            this.SmEvalProRibbonControl.Enabled = true;
            this.pnlScrollableMain.Enabled = true;
            this.panelMeterModel.Enabled = true;
            this.panelBLE.Enabled = true;
            this.panelTemporaryTestConnect.Enabled = true;
            this.pnlSecurity.Enabled = true;
        }

        //Prepare to Bluetooth Scan, disable control
        private void DisableControlForBluetooth()
        {
            // Turning off the ribbon also blocks the keyboard shortcuts, because KeyUpAndKeyDown
            // only acts while SmEvalProRibbonControl is enabled.
            this.SmEvalProRibbonControl.Enabled = false;
            this.pnlScrollableMain.Enabled = false;
            this.panelMeterModel.Enabled = false;
            this.panelBLE.Enabled = false;
            this.panelTemporaryTestConnect.Enabled = false;
            this.pnlSecurity.Enabled = false;
        }

        //Scan to get Bluetooth Meter Information
        private void ScanBluetooth()
        {
            // Runs on the worker thread and leaves BluetoothScanStatus true when it returns;
            // BwgScanBlueTooth_RunWorkerCompleted reads this flag to decide whether to log
            // completion.
            BluetoothScanStatus = false;
            BluetoothScanStatus = true;
        }

        //Bind Bluetooth Data to dtBLEList to InputList
        private void ShowBluetoothList()
        {
            // A null table and a table with zero rows are treated alike and the lookup is emptied;
            // either way the scan and pair buttons are enabled at the end.
            if (dtBLEList != null && dtBLEList.Rows.Count != 0)
            {
                // Clearing DataSource first makes the next assignment a real change even when
                // dtBLEList is the same table object as before.
                this.lookUpEditBleList.Properties.DataSource = null;
                this.lookUpEditBleList.Properties.DataSource = dtBLEList;
                this.lookUpEditBleList.Properties.DisplayMember = DLMSCommunication.show_scan_info;
                // The Address column becomes EditValue; the connection methods later parse it with
                // long.Parse, so its values must be whole decimal numbers that fit in a long.
                this.lookUpEditBleList.Properties.ValueMember = "Address";
                // Selecting row 0 gives the lookup a value right away; that value change can reach
                // lookUpEditBleList_Properties_EditValueChanged and start the no-pairing
                // initialization.
                this.lookUpEditBleList.ItemIndex = 0;
                this.lookUpEditBleList.Properties.PopulateColumns();

                // PopulateColumns creates one column per table field; all are hidden here and only
                // the show_scan_info column is shown again, so the dropdown displays a single
                // column while Address stays available as the value.
                for (int i = 0; i < this.lookUpEditBleList.Properties.Columns.Count; i++)
                {
                    this.lookUpEditBleList.Properties.Columns[i].Visible = false;
                }

                // Indexing by field name requires dtBLEList to contain a column named by
                // DLMSCommunication.show_scan_info.
                this.lookUpEditBleList.Properties.Columns[DLMSCommunication.show_scan_info].Visible = true;
            }
            else
            {
                this.lookUpEditBleList.Properties.DataSource = null;
            }

            this.simpleButtonBleScan.Enabled = true;
            this.simpleButtonPair.Enabled = true;
        }

        //After Bluetoot Scan complete
        private void BwgScanBlueTooth_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted runs back on the UI thread, so the binding and re-enabling below
            // can touch controls directly. Only the log line depends on the flag set in
            // ScanBluetooth; the list is bound and the controls enabled either way.
            if (BluetoothScanStatus == true)
            {
                WriteLog("Bluetooth Scan Completed");
            }
            //Bind BLLEList to Input List

            ShowBluetoothList();

            //Enable Control
            EnableControlForBluetooth();
        }

        /// <summary>
        /// Runs on the worker thread, so the disable step is marshalled with Invoke, which waits
        /// for it to finish before ScanBluetooth runs.
        /// </summary>
        private void BwgScanBlueTooth_DoWork(object sender, DoWorkEventArgs e)
        {
            //Disable Control
            this.Invoke((MethodInvoker)DisableControlForBluetooth);

            //For Bluetooth Scan
            ScanBluetooth();
        }

        private void simpleButtonPair_Click(object sender, EventArgs e)
        {
            // Nothing selected in the device lookup means nothing to pair: the method returns
            // before logging or disabling any control.
            if (this.lookUpEditBleList.Text == "")
                return;
            WriteLog("Start Pairing......");

            //Disable Control
            DisableControlForBluetooth();
            // As with scanning, a fresh worker per click keeps the handler subscriptions to one
            // per instance.
            BwgPaireBlueTooth = new BackgroundWorker();
            this.BwgPaireBlueTooth.DoWork += new DoWorkEventHandler(BwgPaireBlueTooth_DoWork);
            this.BwgPaireBlueTooth.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgPaireBlueTooth_RunWorkerCompleted);
            BwgPaireBlueTooth.RunWorkerAsync();
        }

        /// <summary>
        /// Controls come back whether pairing succeeded or not; the outcome is only reported in the
        /// log by PaireBluetooth. An exception thrown inside PaireBluetooth is rethrown by Invoke
        /// into DoWork, ends the worker, and this handler still runs.
        /// </summary>
        private void BwgPaireBlueTooth_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Enable Control
            EnableControlForBluetooth();
        }

        /// <summary>
        /// Runs on the worker thread and hands pairing to the UI thread, since it reads form controls.
        /// </summary>
        private void BwgPaireBlueTooth_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke blocks the worker until PaireBluetooth returns, so RunWorkerCompleted and the
            // re-enabling of controls happen only after pairing has finished.
            this.Invoke((MethodInvoker)PaireBluetooth);
        }

        //When User meter bluetooth list drop down
        private void InitialBluetoothWithOutParing()
        {
            #region Bluetooth Paring
            // Called from the lookup's value change, so each new device selection re-initializes
            // the connection without pairing; the parameter choice matches PaireBluetooth.
            CommunicationType = "Bluetooth";


            // Checks the level that this method is about to apply.
            if (LevelToConnectWith() == 4)
            {
                // Security parameters are set before the initialize call further down, which runs
                // in both branches.
                SetSecurityParameter();
            }

            // With the temporary checkbox ticked, level and password come from the temporary
            // controls; otherwise they come from UserInformation and the MeterPassword field.
            if (checkBoxTemporaryTestConnect.Checked == true)
            {
                // byte.Parse throws on a level text that is empty, non-numeric or above 255.
                // ClientID starts at 0 and keeps that value for any level outside 1 to 3, for
                // example level 4.
                byte ClientID = 0; byte Level = byte.Parse(comboBoxEditLevelTemporary.Text.ToString()); string Password = textEditTemporaryMeterPassword.Text;

                AuthorizeLevel = Level;
                // SMW110 has its own client IDs; any other model, SX4 included, falls to default
                // and uses the SX4 IDs. Example: model SMW110 with level text "2" gives ClientID =
                // SMW110_ClientID_Level2, Level 2, and the password typed in the temporary box.
                switch (MeterModels)
                {
                    case MeterModel.SMW110:
                        {
                            switch (Level)
                            {
                                case 1:
                                    ClientID = UserInformation.SMW110_ClientID_Level1;
                                    break;
                                case 2:
                                    ClientID = UserInformation.SMW110_ClientID_Level2;
                                    break;
                                case 3:
                                    ClientID = UserInformation.SMW110_ClientID_Level3;
                                    break;
                            }
                            break;
                        }
                    default:
                        {
                            switch (Level)
                            {
                                case 1:
                                    ClientID = UserInformation.SX4_ClientID_Level1;
                                    break;
                                case 2:
                                    ClientID = UserInformation.SX4_ClientID_Level2;
                                    break;
                                case 3:
                                    ClientID = UserInformation.SX4_ClientID_Level3;
                                    break;
                            }
                            break;
                        }
                }
                // EditValue is the selected row's Address; ToString and long.Parse fail if no
                // value is set or the value is not numeric.
                long BluetoothAddr = long.Parse(lookUpEditBleList.EditValue.ToString());

                AuthorizeLevel = Level;

                // The boolean outcome is stored in the InitialResult field as well as being logged
                // below, where the device is named by its display text.
                InitialResult = Meter.Communication.SetInitializeParameterForBlueToothWithOutParing(BluetoothAddr, ClientID, Level, Password);

                if (!InitialResult)
                {
                    WriteLog(string.Format("Initializing to : {0} Fail", this.lookUpEditBleList.Text));
                }
                else
                {
                    WriteLog(string.Format("Initialized to: {0}", this.lookUpEditBleList.Text));
                }
            }
            else
            {
                long BluetoothAddr = long.Parse(lookUpEditBleList.EditValue.ToString());
                // Without the temporary option, the level comes from
                // UserInformation.AuthorizeLevel() and the client ID from
                // UserInformation.ClientId, whatever the meter model.
                AuthorizeLevel = UserInformation.AuthorizeLevel();

                InitialResult = Meter.Communication.SetInitializeParameterForBlueToothWithOutParing(BluetoothAddr, UserInformation.ClientId, AuthorizeLevel, MeterPassword);
                if (!InitialResult)
                {
                    WriteLog(string.Format("Initializing to : {0} Fail", this.lookUpEditBleList.Text));
                }
                else
                {
                    WriteLog(string.Format("Initialized to: {0}", this.lookUpEditBleList.Text));
                }
            }
            #endregion
        }

        /// <summary>
        /// Same parameter selection as the no-pairing path, but it calls the pairing variant and
        /// logs "Pairing" or "Paired". The pair worker invokes it on the UI thread.
        /// </summary>
        private void PaireBluetooth()
        {
            #region Bluetooth Paring
            // Reached from the pair button through BwgPaireBlueTooth_DoWork, after the controls
            // have been disabled.
            CommunicationType = "Bluetooth";

            // When LevelToConnectWith reports 4, security parameters are set first so they are in
            // place before either initialize call below.
            if (LevelToConnectWith() == 4)
            {
                SetSecurityParameter();
            }

            if (checkBoxTemporaryTestConnect.Checked == true)
            {
                // Same parsing rules as the no-pairing path: a bad level text throws, and a level
                // outside 1 to 3 leaves ClientID at 0.
                byte ClientID = 0; byte Level = byte.Parse(comboBoxEditLevelTemporary.Text.ToString()); string Password = textEditTemporaryMeterPassword.Text;

                AuthorizeLevel = Level;
                // Client IDs are chosen per model and level exactly as in
                // InitialBluetoothWithOutParing; a change to one table needs the same change in
                // the other.
                switch (MeterModels)
                {
                    case MeterModel.SMW110:
                        {
                            switch (Level)
                            {
                                case 1:
                                    ClientID = UserInformation.SMW110_ClientID_Level1;
                                    break;
                                case 2:
                                    ClientID = UserInformation.SMW110_ClientID_Level2;
                                    break;
                                case 3:
                                    ClientID = UserInformation.SMW110_ClientID_Level3;
                                    break;
                            }
                            break;
                        }
                    default:
                        {
                            switch (Level)
                            {
                                case 1:
                                    ClientID = UserInformation.SX4_ClientID_Level1;
                                    break;
                                case 2:
                                    ClientID = UserInformation.SX4_ClientID_Level2;
                                    break;
                                case 3:
                                    ClientID = UserInformation.SX4_ClientID_Level3;
                                    break;
                            }
                            break;
                        }
                }
                long BluetoothAddr = long.Parse(lookUpEditBleList.EditValue.ToString());

                AuthorizeLevel = Level;
                // The pairing variant takes the same four arguments as the no-pairing call; only
                // the method called and the log wording differ.
                InitialResult = Meter.Communication.SetInitializeParameterForBlueTooth(BluetoothAddr, ClientID, Level, Password);
                if (!InitialResult)
                {
                    WriteLog(string.Format("Pairing to : {0} Fail", this.lookUpEditBleList.Text));
                }
                else
                {
                    WriteLog(string.Format("Paired to: {0}", this.lookUpEditBleList.Text));
                }
            }
            else
            {
                long BluetoothAddr = long.Parse(lookUpEditBleList.EditValue.ToString());
                // Shared user settings supply the level, client ID and password here, independent
                // of MeterModels.
                AuthorizeLevel = UserInformation.AuthorizeLevel();

                InitialResult = Meter.Communication.SetInitializeParameterForBlueTooth(BluetoothAddr, UserInformation.ClientId, AuthorizeLevel, MeterPassword);
                if (!InitialResult)
                {
                    WriteLog(string.Format("Pairing to : {0} Fail", this.lookUpEditBleList.Text));
                }
                else
                {
                    WriteLog(string.Format("Paired to: {0}", this.lookUpEditBleList.Text));
                }
            }

            #endregion
        }

        #endregion

        private void comboBoxEditCommunication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Connection parameter controls are updated first, then SetInitialParameter runs, each
            // time the communication type changes.
            EnableAndDisableConnectionParameter();
            SetInitialParameter();
        }

        private void SetSelectMeterModel()
        {
            // Matching is exact and case-sensitive on the model text box; each known model clears
            // the communication list before refilling it, so switching models does not leave the
            // other model's entries behind.
            switch (TextBoxEditMeterModel.Text)
            {
                case "SMW110":
                    {
                        MeterModels = MeterModel.SMW110;
                        comboBoxEditCommunication.Properties.Items.Clear();
                        foreach (var item in SMW110_Communication_Support)
                        {
                            comboBoxEditCommunication.Properties.Items.Add(item);
                        }
                        break;
                    }
                case "SX4":
                    {
                        MeterModels = MeterModel.SX4;
                        // Only the SX4 branch hides these three ribbon items; the SMW110 branch
                        // leaves their visibility as it is.
                        barStaticChangeRS485Protocol.Visibility = BarItemVisibility.Never;
                        barStaticAMRStatus.Visibility = BarItemVisibility.Never;
                        barStaticStartStopAMR.Visibility = BarItemVisibility.Never;
                        comboBoxEditCommunication.Properties.Items.Clear();
                        foreach (var item in SX4_Communication_Support)
                        {
                            comboBoxEditCommunication.Properties.Items.Add(item);
                        }
                        break;
                    }
                default:
                    {
                        // Any other model text shows message 2030 and disables the whole form,
                        // leaving MeterModels and the communication list unchanged.
                        SMEvaProMessageBox.ShowMessage("2030");
                        this.Enabled = false;
                        break;
                    }
            }
        }

        private void SetLang()
        {
            // Title is the product name, the localized version label and software_version,
            // separated by single spaces.
            this.Text = String.Format("{0} {1} {2}",
                SC1000_Login.AssemblyProduct,
                Langauge.GetLang("main_version", CountryCode),
                software_version);

            #region Ribbon Page Meter_Management and Button

            //Multi_Process_Menu
            this.ribPageMeterManagement.Text = Langauge.GetLang("mmm_meter_management_ribbon_page", CountryCode);
            this.btnBillingData.Caption = Langauge.GetLang("mmm_billing_menu", CountryCode);
            this.btnMeterReading.Caption = Langauge.GetLang("mmm_reading_menu", CountryCode);
            this.btnMeterOption.Caption = Langauge.GetLang("mmm_option_menu", CountryCode);
            this.btnMeterSetting.Caption = Langauge.GetLang("mmm_setting_menu", CountryCode);
            this.btnMultiProcess.Caption = Langauge.GetLang("mmm_multi_process_menu", CountryCode);
            this.ribPageHHUManagement.Text = Langauge.GetLang("hhu_management_ribbon_page", CountryCode);
            this.btnAreaDefine.Caption = Langauge.GetLang("hhu_area_define_menu", CountryCode);
            this.btnGroupDefine.Caption = Langauge.GetLang("hhu_group_define_menu", CountryCode);
            this.btnHHUSetting.Caption = Langauge.GetLang("hhu_hhu_setting_menu", CountryCode);
            this.btnMeterInfoSetting.Caption = Langauge.GetLang("hhu_meter_info_setting_menu", CountryCode);
            this.btnExport.Caption = Langauge.GetLang("hhu_hhu_export_menu", CountryCode);
            this.ribPageDataCollection.Text = Langauge.GetLang("dtc_data_collection_ribbon_page", CountryCode);
            this.btnDownload.Caption = Langauge.GetLang("dtc_download_menu", CountryCode);
            this.btnExportReport.Caption = Langauge.GetLang("dtc_export_report_menu", CountryCode);
            this.btnIssueBilling.Caption = Langauge.GetLang("dtc_issue_bill_menu", CountryCode);
            btnUserManual.Caption = Langauge.GetLang("main_user_manual_bar_button", CountryCode);
            btnAbout.Caption = Langauge.GetLang("main_about_bar_button", CountryCode);

            #endregion

            #region Variable_For_Button
            // These two strings are kept in fields because
            // SmEvalProRibbonControl_SelectedPageChanged switches btnLog between them; the button
            // starts on the show text.
            ShowLogText = Langauge.GetLang("main_log_button_show", CountryCode);
            HideLogText = Langauge.GetLang("main_log_button_hide", CountryCode);
            btnLog.Text = ShowLogText;
            #endregion

            #region Panel Meter Model
            labelMeterModel.Text = Langauge.GetLang("main_meter_model_label", CountryCode);
            labelCommunication.Text = Langauge.GetLang("main_communication_label", CountryCode);
            labelIP.Text = Langauge.GetLang("main_ip_label", CountryCode);
            labelPort.Text = Langauge.GetLang("main_tcp_port_label", CountryCode);
            lblComPort.Text = Langauge.GetLang("main_com_port_label", CountryCode);
            labelBLE.Text = Langauge.GetLang("main_bluetooth_label", CountryCode);
            simpleButtonPair.Text = Langauge.GetLang("main_bluetooth_pair_button", CountryCode);

            // Edit and Save captions are stored so a button's current text can later be compared
            // with them; both groups start in the Edit state.
            IPGroupButtonEditText = Langauge.GetLang("main_ip_group_button_edit", CountryCode);
            IPGroupButtonSaveText = Langauge.GetLang("main_ip_group_button_save", CountryCode);
            simpleButtonRefreshTCPandPort.Text = IPGroupButtonEditText;

            checkBoxTemporaryTestConnect.Text = Langauge.GetLang("main_use_temporary_password_checkbox", CountryCode);
            labelLevel.Text = Langauge.GetLang("main_use_temporary_password_level_label", CountryCode);
            // simpleButtonRefreshBLE_Click compares against TempPasswordGroupButtonSaveText, so
            // the temporary group's button text has to be set from these two fields for that check
            // to match.
            TempPasswordGroupButtonEditText = Langauge.GetLang("main_use_temporary_password_button_edit", CountryCode);
            TempPasswordGroupButtonSaveText = Langauge.GetLang("main_use_temporary_password_button_save", CountryCode);
            simpleButtonEditTemporary.Text = TempPasswordGroupButtonEditText;
            labelMeterPassword.Text = Langauge.GetLang("main_use_temporary_password_meter_password_label", CountryCode);
            checkBoxShowTemporaryPassWord.Text = Langauge.GetLang("main_use_temporary_password_show_password_checkbox", CountryCode);

            #endregion

            #region Label for Drop Down

            //Lab for Drop down Language
            barEditItemLanguage.Caption = Langauge.GetLang("main_language", CountryCode);

            #endregion

        }

        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens modally with the current language object and country code, so the main form
            // waits until the export window is closed.
            SC2250_ExportHHU Export = new SC2250_ExportHHU(Langauge, CountryCode);
            Export.ShowDialog();
        }

        private void lookUpEditBleList_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // An empty display text, as when the list has been cleared, skips initialization; any
            // other change of selection starts the no-pairing setup at once.
            if (this.lookUpEditBleList.Text == "")
                return;
            InitialBluetoothWithOutParing();
        }

        private void KeyUpAndKeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts work only while the ribbon is enabled, which is not the case during a
            // Bluetooth scan or pairing, and only while the meter-management page is both visible
            // and selected.
            bool EnableFlag = _MainSC.SmEvalProRibbonControl.Enabled;
            if (EnableFlag && ribPageMeterManagement.Visible && _MainSC.SmEvalProRibbonControl.SelectedPage == ribPageMeterManagement)
            {
                // Without Alt, function keys act on the first loaded sub-screen found in
                // pnlScrollableMain, tested in the order written in each case.
                if (e.Alt == false)//Has Not Press Alt
                {
                    switch (e.KeyCode)
                    {
                        case Keys.F1:
                            {
                                #region Browse
                                // F1 has no billing-screen target: only the meter reading or meter
                                // setting screen is browsed.
                                if (pnlScrollableMain.Controls.Contains(this.MeterReadingSC))
                                {
                                    this.MeterReadingSC.ClickBrowseButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.MeterSettingSC))
                                {
                                    this.MeterSettingSC.ClickBrowseButton();
                                }
                                #endregion
                            }
                            break;
                        case Keys.F2:
                            {
                                #region Read
                                if (pnlScrollableMain.Controls.Contains(this.BillingDataSC))
                                {
                                    BillingDataSC.ClickReadButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.BillingDataSCSX4))
                                {
                                    BillingDataSCSX4.ClickReadButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.MeterReadingSC))
                                {
                                    this.MeterReadingSC.ClickReadButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.MeterSettingSC))
                                {
                                    this.MeterSettingSC.ClickReadButton();
                                }
                                #endregion
                            }
                            break;
                        case Keys.F3:
                            {
                                #region Save
                                if (pnlScrollableMain.Controls.Contains(this.BillingDataSC))
                                {
                                    BillingDataSC.ClickSaveButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.BillingDataSCSX4))
                                {
                                    BillingDataSCSX4.ClickSaveButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.MeterReadingSC))
                                {
                                    this.MeterReadingSC.ClickSaveButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.MeterSettingSC))
                                {
                                    this.MeterSettingSC.ClickSaveButton();
                                }
                                #endregion
                            }
                            break;
                        case Keys.F4:
                            {
                                #region Export To CSV
                                if (pnlScrollableMain.Controls.Contains(this.BillingDataSC))
                                {
                                    BillingDataSC.ClickExportCSVButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.BillingDataSCSX4))
                                {
                                    // The SX4 billing screen exports its customer CSV on F4, where
                                    // the other screens use their plain CSV export.
                                    BillingDataSCSX4.ClickExportCSVCustomerButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.MeterReadingSC))
                                {
                                    this.MeterReadingSC.ClickExportCSVButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.MeterSettingSC))
                                {
                                    this.MeterSettingSC.ClickExportCSVButton();
                                }
                                #endregion
                            }
                            break;
                        case Keys.F5:
                            {
                                #region Export To Excel
                                if (pnlScrollableMain.Controls.Contains(this.BillingDataSC))
                                {
                                    BillingDataSC.ClickExportXLSXButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.BillingDataSCSX4))
                                {
                                    BillingDataSCSX4.ClickExportXLSXButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.MeterReadingSC))
                                {
                                    this.MeterReadingSC.ClickExportXLSXButton();
                                }
                                else if (pnlScrollableMain.Controls.Contains(this.MeterSettingSC))
                                {
                                    this.MeterSettingSC.ClickExportXLSXButton();
                                }
                                #endregion
                            }
                            break;
                        case Keys.F6:
                            {
                                #region Export To CSV Report Data
                                // F6, F7 and F12 apply only to the meter setting screen; with any
                                // other screen loaded these keys do nothing.
                                if (pnlScrollableMain.Controls.Contains(this.MeterSettingSC))
                                {
                                    this.MeterSettingSC.ClickExportCSVReportProgramButton();
                                }
                                #endregion
                            }
                            break;
                        case Keys.F7:
                            {
                                #region Export To Excel Report Data
                                if (pnlScrollableMain.Controls.Contains(this.MeterSettingSC))
                                {
                                    this.MeterSettingSC.ClickExportXLSXReportprogramButton();
                                }
                                #endregion
                            }
                            break;
                        case Keys.F12:
                            {
                                #region Program
                                if (pnlScrollableMain.Controls.Contains(this.MeterSettingSC))
                                {
                                    this.MeterSettingSC.ClickProgramButton();
                                }
                                #endregion
                            }
                            break;
                    }//switch (e.KeyCode)
                }
                else // if (e.Alt == true)
                {
                    // With Alt held, A, S, D and F click the billing, reading, option and setting
                    // ribbon buttons; a button is clicked only when it has at least one link on
                    // the ribbon.
                    if (e.Alt && e.KeyCode == Keys.A)
                    {
                        if (btnBillingData.Links.Count > 0)
                        {
                            btnBillingData.PerformClick();
                        }
                    }
                    else if (e.Alt && e.KeyCode == Keys.S)
                    {
                        if (btnMeterReading.Links.Count > 0)
                        {
                            btnMeterReading.PerformClick();
                        }
                    }
                    else if (e.Alt && e.KeyCode == Keys.D)
                    {
                        if (btnMeterOption.Links.Count > 0)
                        {
                            btnMeterOption.PerformClick();
                        }
                    }
                    else if (e.Alt && e.KeyCode == Keys.F)
                    {
                        if (btnMeterSetting.Links.Count > 0)
                        {
                            btnMeterSetting.PerformClick();
                        }
                    }
                }
            }
            // These three calls run for every key, whether or not the guard passed or a shortcut
            // matched: the form is shown, focused, and its Click event is raised with the key
            // arguments.
            base.Show();
            this.Focus();
            OnClick(e);
        }

        /// <summary>
        /// Only KeyDown calls the shared handler, so one keystroke reaches it once.
        /// </summary>
        private void SC2000_Main_KeyDown(object sender, KeyEventArgs e)
        {
            KeyUpAndKeyDown(sender, e);
        }

        private void SC2000_Main_KeyUp(object sender, KeyEventArgs e)
        {
            // Key actions run on key down only.
        }

        private void SmEvalProRibbonControl_SelectedPageChanged(object sender, EventArgs e)
        {
            // Meter management: its button handlers are attached, and the status bar, console and
            // meter reading screen are made visible or enabled.
            if (SmEvalProRibbonControl.SelectedPage == ribPageMeterManagement)
            {
                // Handlers are attached first because EnableShortCutMenuMeterManagement then
                // clicks the page's first button, and that click needs them in place.
                EnableShortCutMenuMeterManagement(true);

                pnlStatusBar.Visible = true;

                this.MeterReadingSC.EnableDisableForMultipleMultipleReadMonitoring(true);
                this.MeterReadingSC.VisibleSubScreen();
                this.pnlConsole.Visible = true;
                this.pnlStatusBar.Visible = true;
            }
            else
            {
                #region MultiProcessMenu
                // The multiple-read page keeps the console open and expands the log area, with the
                // button switched to its hide text and isShowLog false.
                if (SmEvalProRibbonControl.SelectedPage == ribPageMutipleReadData)
                {
                    EnableShortCutMenuMeterManagement(false);

                    this.pnlConsole.Visible = true;
                    // Panel2 is sized 1300 wide and to its minimum height; isShowLog false pairs
                    // with the hide caption, the opposite pairing to the else branch below.
                    btnLog.Text = HideLogText; btnLog.ImageIndex = 1; isShowLog = false; sptBackGround.Panel2Collapsed = false; sptBackGround.Panel2.ClientSize = new System.Drawing.Size(1300, sptBackGround.Panel2MinSize);
                    // A selection start past the end of the text leaves the caret after the last
                    // line, so ScrollToCaret shows the newest log output.
                    txtConsole.SelectionStart = int.MaxValue;
                    txtConsole.ScrollToCaret();

                    this.pnlStatusBar.Visible = false;
                }

                else
                {
                    // Every other page detaches the shortcut handlers, hides the console and
                    // status bar, and collapses the log panel.
                    EnableShortCutMenuMeterManagement(false);

                    this.pnlConsole.Visible = false;
                    btnLog.Text = ShowLogText; btnLog.ImageIndex = 0; isShowLog = true; sptBackGround.Panel2Collapsed = true;
                    this.pnlStatusBar.Visible = false;
                }
                #endregion
            }

        }

        private void EnableShortCutMenuMeterManagement(bool EnableFlag)
        {
            // Each ItemClick event holds one of these handlers only while the meter-management
            // page is selected: it is attached on entering that page and removed on leaving it.
            if (EnableFlag == true)
            {
                btnBillingData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnBillingData_ItemClick);
                btnMeterReading.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnMeterReading_ItemClick);
                btnMeterOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnMeterOption_ItemClick);
                btnMeterSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnMeterSetting_ItemClick);
            }
            else
            {
                // Removing a handler that is not attached does nothing, so moving between two
                // other pages is harmless; a new delegate with the same target and method matches
                // the attached one for removal.
                btnBillingData.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(btnBillingData_ItemClick);
                btnMeterReading.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(btnMeterReading_ItemClick);
                btnMeterOption.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(btnMeterOption_ItemClick);
                btnMeterSetting.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(btnMeterSetting_ItemClick);
            }
            #region Perform SaveTime button in Display Setting (Programming)
            //Action Shortcut Menu
            //First time, we want to press SaveSettting, but we have to choose MeterType First
            if (SmEvalProRibbonControl.SelectedPage.Groups.Count > 0)
            {
                // foreach with break clicks only the first link of the page's first group, and
                // each link is cast to BarButtonItemLink, so that first link must be of that type.
                // This runs after the subscriptions above, so on the meter-management page the
                // click reaches the newly attached handler.
                foreach (DevExpress.XtraBars.BarButtonItemLink btn in SmEvalProRibbonControl.SelectedPage.Groups[0].ItemLinks)
                {
                    btn.Item.PerformClick();
                    break;
                }
            }
            #endregion
        }
    }
}
