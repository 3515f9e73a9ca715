/*
 * Lets an operator tick meters in a grid, enter new keys or a new password, and send them to each
 * meter over TCP on a background worker, then save the keys of the meters that passed. The
 * authorize level read in the constructor picks the path: at level 3 one attribute holding the
 * secret is written with SetData, and at level 4 three key transfers go through
 * ExecuteActionIC64MultipleKey. State lives in two tables. DtbMeteList is rebuilt from the
 * database on every LoadMeterList and bound to the grid, while DtbNewKey outlives reloads and
 * keeps each meter's pending keys, tick and last result, matched by meter name. Load must run
 * before LoadMeterList because it creates the database object and DtbNewKey; ChangeKey starts the
 * worker and RunWorkerCompleted reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MultiProcessSC
{
    public class SC2640_MultiChangeKey : UserControl
    {
        /// <summary>
        /// Transfer entries for the meter being handled at level 4. PrepareSecurityKey clears and
        /// refills this list for each row, and ExecuteActionIC64MultipleKey then consumes it, so it
        /// only ever holds one meter's keys.
        /// </summary>
        private List<MultipleKeyTranfer> MultiKeyTransfer = new List<MultipleKeyTranfer>();
        private SMDatabase SMDB;
        /// <summary>
        /// Grid source, rebuilt from the database on each LoadMeterList and then overlaid with
        /// values from DtbNewKey; the worker reads and writes its rows while the grid is unbound.
        /// </summary>
        private DataTable DtbMeteList;
        /// <summary>
        /// Pending state per meter that must survive reloads: the tick, the four new keys, the last
        /// status and the detail. Rows are found by meterName, and LoadMeterList adds a row for
        /// each meter it has not seen yet, which is why callers can index [0] on the Select result.
        /// </summary>
        private DataTable DtbNewKey;
        /// <summary>
        /// Replaced by a fresh BackgroundWorker on every ChangeKey, with its three handlers
        /// attached again.
        /// </summary>
        private BackgroundWorker changeKeyWorker;
        //-----------------------------
        TemplateItem SecretSetup = new TemplateItem();
        /// <summary>
        /// Item used at level 4; initSecuritySetup takes it from the shared template, so it is null
        /// when that template has no matching item.
        /// </summary>
        TemplateItem SecuritySetup = new TemplateItem();
        //-----------------------------
        private bool isChangingKey;
        /// <summary>
        /// Result of the last SetInitializeParameterForTCP call, kept as a field and also returned
        /// by SetInitialParameter.
        /// </summary>
        private bool InitialResult = false;
        /// <summary>
        /// Read from the progress control before each meter; its value after the loop decides
        /// between the Complete and Stop messages in DoWork and between the two closing messages in
        /// RunWorkerCompleted.
        /// </summary>
        private bool isStop;
        /// <summary>
        /// PercentComplete and rowIndex are written by SetKeyToMeter and read afterwards by DoWork
        /// for the final progress text, so they only hold meaningful values after a run.
        /// </summary>
        int PercentComplete = 0;
        int rowIndex = 0;
        //-----------------------------
        private static ProgressControl _ProgressCtrl = new ProgressControl();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlSecurityKey;
        private DevExpress.XtraEditors.PanelControl pnlSecretKey;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.GridControl dgcMultiKeyTransfer;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMultiKeyTransfer;
        private DevExpress.XtraGrid.Columns.GridColumn col_Select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterGroup;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterName;
        private DevExpress.XtraGrid.Columns.GridColumn col_IPAddress;
        private DevExpress.XtraGrid.Columns.GridColumn col_Port;
        private DevExpress.XtraGrid.Columns.GridColumn col_Level;
        private DevExpress.XtraGrid.Columns.GridColumn col_SecretKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_EncryptKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_AuthenKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_MasterKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextSecurityKey;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSecretKey;
        private DevExpress.XtraEditors.PanelControl panelSecurityKey;
        private DevExpress.XtraEditors.TextEdit txtNewEncryptionKey;
        private System.Windows.Forms.CheckBox checkBoxSelectMasterKey;
        private DevExpress.XtraEditors.TextEdit txtNewAuthenticationKey;
        private System.Windows.Forms.CheckBox chkShowHideKeysLV4;
        private System.Windows.Forms.CheckBox checkBoxSelectAuthenticationKey;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNewMasterKey;
        private DevExpress.XtraEditors.SimpleButton btnUseSecurityKey;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.CheckBox checkBoxSelectEncryptionKey;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnRefreshMeterListLV4;
        private DevExpress.XtraEditors.SimpleButton btnChangeSecurityKey;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.CheckBox chkShowHideKeysLV3;
        private DevExpress.XtraEditors.SimpleButton btnUseSecretKey;
        private DevExpress.XtraEditors.TextEdit txtNewSecretKey;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefreshMeterListLV3;
        private DevExpress.XtraEditors.SimpleButton btnChangeSeretKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_Status;
        private DevExpress.XtraGrid.Columns.GridColumn col_ChangeKeyStatus;
        private DevExpress.XtraGrid.Columns.GridColumn col_Detail;
        private ProgressControl pgbControl;
        private DevExpress.XtraGrid.Columns.GridColumn col_NewSecretKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_NewEncryptKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_NewAuthenKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_NewMasterKey;
        private DevExpress.Utils.ToolTipController toolTipCtrlMultiChangeKey;

        public SC2640_MultiChangeKey()
        {
            InitializeComponent();
            // Only levels 3 and 4 configure the screen. Level 3 shows the secret panel and the
            // new-secret column and builds SecretSetup; level 4 shows the three new-key columns
            // and the security panel and looks up SecuritySetup. Any other level leaves the
            // designer defaults as they are and builds neither setup item.
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 3:
                    col_Level.Visible = false;
                    col_NewSecretKey.Visible = true;
                    col_NewAuthenKey.Visible = false;
                    col_NewEncryptKey.Visible = false;
                    col_NewMasterKey.Visible = false;
                    pnlSecurityKey.Visible = false;
                    initSecretSetup();
                    break;
                case 4:
                    col_Level.Visible = false;
                    col_NewSecretKey.Visible = false;
                    col_NewAuthenKey.Visible = true;
                    col_NewEncryptKey.Visible = true;
                    col_NewMasterKey.Visible = true;
                    pnlSecretKey.Visible = false;
                    initSecuritySetup();
                    break;
            }
        }
        private void SC2640_MultiKeyTransfer_Load(object sender, EventArgs e)
        {
            // LoadMeterList needs both SMDB and DtbNewKey, so it can only run once this handler
            // has executed.
            SMDB = new SMDatabase();
            pgbControl.Hide();
            initNewKeyTable();
        }
        /// <summary>
        /// Doubles single quotes so a meter name can go inside a quoted DataTable.Select literal;
        /// for example A'1 becomes A''1 and the filter reads meterName = 'A''1'. A null value is
        /// passed through unchanged.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the level-3 write target in code rather than reading it from the template: one
        /// attribute, index 7, whose value type has length 20. That length matches the 20
        /// characters CheckTextBoxNewKeys requires, and SetKeyToMeter fills ByteValue with the
        /// ASCII bytes of each meter's new secret just before the write.
        /// </summary>
        private void initSecretSetup()
        {
            SecretSetup.Number = 0;
            SecretSetup.Name = "Meter Password";
            SecretSetup.InterfaceClass = 15;
            SecretSetup.IcVersion = 2;
            SecretSetup.Obis = "0.0.40.0.4.255";
            SecretSetup.AttributeList = new List<TemplateAttribute>();
            //------------------------------------
            var _attribute = new TemplateAttribute();
            _attribute.Index = 7;
            _attribute.Remark = "LLC secret";
            _attribute.RegularExpression = string.Empty;
            _attribute.AccessLn1 = "R";
            _attribute.AccessLn2 = "R";
            _attribute.AccessLn3 = "R/W";
            _attribute.AccessLn4 = "R";
            _attribute.Value = new TemplateValue();
            _attribute.Value.DataType = 9;
            _attribute.Value.DataLength = 20;
            _attribute.Value.OctetStringType = 9;
            SecretSetup.AttributeList.Add(_attribute);
            //-----------------------------
            SecretSetup.Enabled = true;
        }
        private void initSecuritySetup()
        {
            // Picks, from the items of the shared template whose Screen is "Security", the first
            // one with the given OBIS string; FirstOrDefault leaves SecuritySetup null when no
            // item matches.
            List<TemplateItem> _TempItemList = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Screen == "Security").ToList();
            SecuritySetup = _TempItemList.Where(i => i.Obis == "0.0.43.0.1.255").FirstOrDefault();
        }
        private void initNewKeyTable()
        {
            // The column names match DtbMeteList, so values can be copied across by name in both
            // directions. The select column is Boolean but is often given "True" or "False"
            // strings, which the DataTable converts.
            DtbNewKey = new DataTable();
            DtbNewKey.Columns.Add("select", System.Type.GetType("System.Boolean"));
            DtbNewKey.Columns.Add("meterName", System.Type.GetType("System.String"));
            DtbNewKey.Columns.Add("meterNewSecretKey", System.Type.GetType("System.String"));
            DtbNewKey.Columns.Add("meterNewAuthenKey", System.Type.GetType("System.String"));
            DtbNewKey.Columns.Add("meterNewEncyptKey", System.Type.GetType("System.String"));
            DtbNewKey.Columns.Add("meterNewMasterKey", System.Type.GetType("System.String"));
            DtbNewKey.Columns.Add("statusChangeKey", System.Type.GetType("System.String"));
            DtbNewKey.Columns.Add("detailChangeKey", System.Type.GetType("System.String"));
        }
        public void LoadMeterList()
        {
            // Reloading while a change is running would replace the table the worker is writing
            // to, so the call is simply ignored until RunWorkerCompleted has reset isChangingKey.
            if (!isChangingKey)
            {
                DtbMeteList = new DataTable();
                DtbMeteList.Columns.Add("select", System.Type.GetType("System.Boolean"));
                DtbMeteList.Columns.Add("number", System.Type.GetType("System.Int32"));
                DtbMeteList.Columns.Add("meterName", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterGroup", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterIp", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterPort", System.Type.GetType("System.Int32"));
                DtbMeteList.Columns.Add("meterRemark1", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterRemark2", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterRemark3", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterSecretKey", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterAuthenKey", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterEncyptKey", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterMasterKey", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("userLevel", System.Type.GetType("System.Int32"));
                DtbMeteList.Columns.Add("statusChangeKey", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("detailChangeKey", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterNewSecretKey", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterNewAuthenKey", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterNewEncyptKey", System.Type.GetType("System.String"));
                DtbMeteList.Columns.Add("meterNewMasterKey", System.Type.GetType("System.String"));
                //---------------------------------------------------------------
                DtbMeteList = SMDB.LoadMeterDetailList(DtbMeteList, SC2000_Main.AuthorizeLevel);
                // Carries the pending state of known meters onto the freshly loaded rows. A meter
                // that passed last time is unticked. A meter that failed, or has not been run yet,
                // stays ticked only if it was ticked before; otherwise the fresh row's own select
                // value is kept. For example, a row with status "Fail" and select "True" comes
                // back ticked, showing Fail and its pending keys.
                foreach (DataRow dtRowNew in DtbNewKey.Rows)
                {
                    DataRow[] dtRowMet = DtbMeteList.Select("meterName = '" + EscapeFilterValue(dtRowNew["meterName"].ToString()) + "'");
                    if (dtRowMet.Count() > 0)
                    {
                        if (dtRowNew["statusChangeKey"].ToString() == "Pass")
                        {
                            dtRowMet[0]["select"] = false;
                        }
                        else if (dtRowNew["statusChangeKey"].ToString() == "Fail" && dtRowNew["select"].ToString() == "True")
                        {
                            dtRowMet[0]["select"] = true;
                        }
                        else if (dtRowNew["statusChangeKey"].ToString() == "" && dtRowNew["select"].ToString() == "True")
                        {
                            dtRowMet[0]["select"] = true;
                        }
                        //-----------------------------------------------
                        dtRowMet[0]["meterNewSecretKey"] = dtRowNew["meterNewSecretKey"].ToString();
                        dtRowMet[0]["meterNewAuthenKey"] = dtRowNew["meterNewAuthenKey"].ToString();
                        dtRowMet[0]["meterNewEncyptKey"] = dtRowNew["meterNewEncyptKey"].ToString();
                        dtRowMet[0]["meterNewMasterKey"] = dtRowNew["meterNewMasterKey"].ToString();
                        dtRowMet[0]["statusChangeKey"] = dtRowNew["statusChangeKey"].ToString();
                        dtRowMet[0]["detailChangeKey"] = dtRowNew["detailChangeKey"].ToString();
                    }
                }
                //--------------------------
                DataRow[] dtRowTest = DtbMeteList.Select("meterNewSecretKey is null OR meterNewAuthenKey is null OR meterNewEncyptKey is null OR meterNewMasterKey is null");
                if (dtRowTest.Count() > 0)
                {
                    foreach (DataRow dtRowMet in dtRowTest)
                    {
                        dtRowMet["meterNewSecretKey"] = dtRowMet["meterSecretKey"].ToString();
                        dtRowMet["meterNewAuthenKey"] = dtRowMet["meterAuthenKey"].ToString();
                        dtRowMet["meterNewEncyptKey"] = dtRowMet["meterEncyptKey"].ToString();
                        dtRowMet["meterNewMasterKey"] = dtRowMet["meterMasterKey"].ToString();
                        //--------------------------------------------------------
                        DtbNewKey.Rows.Add(dtRowMet["select"].ToString(), dtRowMet["meterName"].ToString(), dtRowMet["meterSecretKey"].ToString(),
                            dtRowMet["meterAuthenKey"].ToString(), dtRowMet["meterEncyptKey"].ToString(), dtRowMet["meterMasterKey"].ToString(), "", "");
                    }
                }
                // ToTable makes a new table from the default view, and that copy is the one bound
                // to the grid and used from then on.
                DataView dv = DtbMeteList.DefaultView;
                DtbMeteList = dv.ToTable();
                dgcMultiKeyTransfer.DataSource = DtbMeteList;
                dgvMultiKeyTransfer.ClearGrouping();
            }
        }

        private void btnChangeKey_Click(object sender, EventArgs e)
        {
            ChangeKey();
        }
        private void btnUseSecurityKey_Click(object sender, EventArgs e)
        {
            // At least one of the three key checkboxes must be ticked; otherwise message 1026 is
            // shown and nothing changes.
            if (!isChangeKey())
            {
                SMEvaProMessageBox.ShowMessage("1026");
                return;
            }
            // All four text boxes are checked, including the secret box, and the call returns
            // without a message if any of them fails.
            if (!CheckTextBoxNewKeys())
            {
                return;
            }
            UpdateAllSecurityKey();
        }
        private void btnUseSecretKey_Click(object sender, EventArgs e)
        {
            if (!CheckTextBoxNewKeys())
            {
                return;
            }
            // Writes the new secret into every loaded meter and ticks it, and mirrors both into
            // DtbNewKey so a later reload keeps them.
            foreach (DataRow dtRow in DtbMeteList.Rows)
            {
                dtRow["meterNewSecretKey"] = txtNewSecretKey.Text;
                dtRow["select"] = true;
                var _keyRow = DtbNewKey.Select("meterName = '" + EscapeFilterValue(dtRow["meterName"].ToString()) + "'")[0];
                _keyRow["meterNewSecretKey"] = dtRow["meterNewSecretKey"].ToString();
                _keyRow["select"] = true;
            }
        }
        private void btnRefreshMeterList_Click(object sender, EventArgs e)
        {
            LoadMeterList();
        }
        private bool CheckTextBoxNewKeys()
        {
            // The secret must be exactly 20 letters or digits and each hex key exactly 32 hex
            // digits. With anchors on both ends, a 19-character secret or a 33-digit key fails.
            // The method returns true only when all four boxes match, whatever the current level.
            string Pattern13 = "^[0-9A-Za-z]{20}$";
            string Pattern16 = "^[0-9A-Fa-f]{32}$";

            Match match13 = Regex.Match(txtNewSecretKey.Text, Pattern13, RegexOptions.IgnoreCase);
            Match match16EK = Regex.Match(txtNewEncryptionKey.Text, Pattern16, RegexOptions.IgnoreCase);
            Match match16AK = Regex.Match(txtNewAuthenticationKey.Text, Pattern16, RegexOptions.IgnoreCase);
            Match match16MK = Regex.Match(txtNewMasterKey.Text, Pattern16, RegexOptions.IgnoreCase);

            if (!match16EK.Success || !match16AK.Success || !match16MK.Success || !match13.Success)
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// Overwrites only the key columns whose checkbox is ticked, then copies all three key
        /// columns, ticked or not, into DtbNewKey and ticks the meter in both tables.
        /// </summary>
        private void UpdateAllSecurityKey()
        {
            foreach (DataRow dtRow in DtbMeteList.Rows)
            {
                if (checkBoxSelectAuthenticationKey.Checked)
                {
                    dtRow["meterNewAuthenKey"] = txtNewAuthenticationKey.Text;
                }
                if (checkBoxSelectEncryptionKey.Checked)
                {
                    dtRow["meterNewEncyptKey"] = txtNewEncryptionKey.Text;
                }
                if (checkBoxSelectMasterKey.Checked)
                {
                    dtRow["meterNewMasterKey"] = txtNewMasterKey.Text;
                }
                //-------------------------
                var _keyRow = DtbNewKey.Select("meterName = '" + EscapeFilterValue(dtRow["meterName"].ToString()) + "'")[0];
                _keyRow["meterNewAuthenKey"] = dtRow["meterNewAuthenKey"].ToString();
                _keyRow["meterNewEncyptKey"] = dtRow["meterNewEncyptKey"].ToString();
                _keyRow["meterNewMasterKey"] = dtRow["meterNewMasterKey"].ToString();
                _keyRow["select"] = true;
                dtRow["select"] = true;
            }
        }
        /// <summary>
        /// Uses the meter's current keys, not the new ones, because the session has to be opened
        /// with what the meter holds now. At level 4 the current authentication and encryption keys
        /// are put into the static DLMSCommunication properties from hex first, and then the TCP
        /// parameters, client id, level and current secret are passed to the shared meter object.
        /// </summary>
        private bool SetInitialParameter(DataRow dtRow)
        {
            string meterName = dtRow["meterName"].ToString();
            string meterIP = dtRow["meterIp"].ToString();
            int meterPort = Convert.ToInt32(dtRow["meterPort"]);
            string meterSecretKey = dtRow["meterSecretKey"].ToString();

            if (SC2000_Main.AuthorizeLevel == 4)
            {
                string meterAuthenKey = dtRow["meterAuthenKey"].ToString();
                string meterEncyptKey = dtRow["meterEncyptKey"].ToString();
                DLMSCommunication.AuthenticationKey = DLMSConvert.ConvertHexStringToByte(meterAuthenKey);
                DLMSCommunication.EncryptionKey = DLMSConvert.ConvertHexStringToByte(meterEncyptKey);
            }
            InitialResult = SC2000_Main.Meter.Communication.SetInitializeParameterForTCP(meterIP, meterPort, UserInformation.ClientId, SC2000_Main.AuthorizeLevel, meterSecretKey);
            if (!InitialResult)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds the three transfers for one meter, in the order encryption, authentication, then
        /// master key. Each new key is wrapped under the meter's current master key, and all values
        /// are converted from hex strings to bytes.
        /// </summary>
        private void PrepareSecurityKey(DataRow dtRow)
        {
            MultiKeyTransfer.Clear();

            //---------------------------------------------------------------
            string meterName = dtRow["meterName"].ToString();
            string meterNewAuthenKey = dtRow["meterNewAuthenKey"].ToString();
            string meterNewEncyptKey = dtRow["meterNewEncyptKey"].ToString();
            string meterNewMasterKey = dtRow["meterNewMasterKey"].ToString();
            string meterMasterKey = dtRow["meterMasterKey"].ToString();

            MultipleKeyTranfer _EncryptKey = new MultipleKeyTranfer();        //Encryption
            _EncryptKey.KeyTranferID = KeyTranferID.KEYTRANSFER_GLOBAL_KEY_ENC;
            _EncryptKey.MasterKeyValue = DLMSConvert.ConvertHexStringToByte(meterMasterKey);
            _EncryptKey.NewKeyValue = DLMSConvert.ConvertHexStringToByte(meterNewEncyptKey);
            MultiKeyTransfer.Add(_EncryptKey);

            MultipleKeyTranfer _Authenticat = new MultipleKeyTranfer();       //Authenticat
            _Authenticat.KeyTranferID = KeyTranferID.KEYTRANSFER_GLOBAL_KEY_AUT;
            _Authenticat.MasterKeyValue = DLMSConvert.ConvertHexStringToByte(meterMasterKey);
            _Authenticat.NewKeyValue = DLMSConvert.ConvertHexStringToByte(meterNewAuthenKey);
            MultiKeyTransfer.Add(_Authenticat);

            MultipleKeyTranfer _MasterKey = new MultipleKeyTranfer();        // MasterKey
            _MasterKey.KeyTranferID = KeyTranferID.KEYTRANSFER_GLOBAL_KEY_KEK;  //KEYTRANSFER_GLOBAL_KEY_KEK
            _MasterKey.MasterKeyValue = DLMSConvert.ConvertHexStringToByte(meterMasterKey);
            _MasterKey.NewKeyValue = DLMSConvert.ConvertHexStringToByte(meterNewMasterKey);
            MultiKeyTransfer.Add(_MasterKey);
        }
        /// <summary>
        /// Runs on the worker thread and handles the rows one at a time, writing the result into
        /// each row's statusChangeKey and detailChangeKey as Pass or Fail with a reason. It returns
        /// false only for a level other than 3 or 4, and in that case nothing is recorded.
        /// </summary>
        private bool SetKeyToMeter(DataRow[] SelectedRows)
        {
            PercentComplete = 0;
            rowIndex = 0;
            isStop = false;

            if (SC2000_Main.AuthorizeLevel == 3)
            {
                foreach (DataRow dtRow in SelectedRows)
                {
                    //-----------------
                    isStop = _ProgressCtrl.isProgressBarStop();
                    if (isStop)
                    {
                        changeKeyWorker.CancelAsync();
                    }
                    //-----------------
                    if (changeKeyWorker.CancellationPending)
                    {
                        break;
                    }
                    rowIndex++;
                    // Each step runs only if the one before it succeeded. A failed initialization
                    // or connection is recorded without a Disconnect call; after a connection,
                    // Disconnect is called on both the pass and the fail branch.
                    if (!SetInitialParameter(dtRow))
                    {
                        dtRow["statusChangeKey"] = "Fail";
                        dtRow["detailChangeKey"] = "Initial Fail";
                    }
                    else if (!SC2000_Main.Meter.Communication.Connect())
                    {
                        dtRow["statusChangeKey"] = "Fail";
                        dtRow["detailChangeKey"] = "Connection Fail";
                    }
                    else
                    {
                        // The attribute value is set again for every meter because SecretSetup is
                        // one shared item.
                        SecretSetup.AttributeList[0].Value.ByteValue = Encoding.ASCII.GetBytes(dtRow["meterNewSecretKey"].ToString());  //New Secret Key
                        if (SC2000_Main.Meter.Service.SetData(SecretSetup))
                        {
                            SC2000_Main.Meter.Communication.Disconnect();
                            dtRow["statusChangeKey"] = "Pass";
                            dtRow["detailChangeKey"] = "";
                        }
                        else
                        {
                            SC2000_Main.Meter.Communication.Disconnect();
                            dtRow["statusChangeKey"] = "Fail";
                            dtRow["detailChangeKey"] = "Change key Fail";
                        }
                    }
                    //-----------------------------
                    PercentComplete = 100 * rowIndex / SelectedRows.Count();
                    changeKeyWorker.ReportProgress(PercentComplete, "Changing (" + rowIndex + "/" + SelectedRows.Count() + ")...");
                }
            }
            else if (SC2000_Main.AuthorizeLevel == 4)
            {
                foreach (DataRow dtRow in SelectedRows)
                {
                    //-----------------
                    isStop = _ProgressCtrl.isProgressBarStop();
                    if (isStop)
                    {
                        changeKeyWorker.CancelAsync();
                    }
                    //-----------------
                    if (changeKeyWorker.CancellationPending)
                    {
                        break;
                    }
                    rowIndex++;
                    if (!SetInitialParameter(dtRow))
                    {
                        dtRow["statusChangeKey"] = "Fail";
                        dtRow["detailChangeKey"] = "Initial Fail";
                    }
                    else
                    {
                        // The transfer list is built before the connection is attempted, so it is
                        // ready whether or not Connect succeeds.
                        PrepareSecurityKey(dtRow);
                        if (!SC2000_Main.Meter.Communication.Connect())
                        {
                            dtRow["statusChangeKey"] = "Fail";
                            dtRow["detailChangeKey"] = "Connection Fail";
                        }
                        else if (SC2000_Main.Meter.Service.ExecuteActionIC64MultipleKey(SecuritySetup, MultiKeyTransfer))
                        {
                            SC2000_Main.Meter.Communication.Disconnect();
                            dtRow["statusChangeKey"] = "Pass";
                            dtRow["detailChangeKey"] = "";
                        }
                        else
                        {
                            SC2000_Main.Meter.Communication.Disconnect();
                            dtRow["statusChangeKey"] = "Fail";
                            dtRow["detailChangeKey"] = "Change key Fail";
                        }
                    }
                    //-----------------------------
                    PercentComplete = 100 * rowIndex / SelectedRows.Count();
                    changeKeyWorker.ReportProgress(PercentComplete, "Changing (" + rowIndex + "/" + SelectedRows.Count() + ")...");

                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return false;
            }
            return true;
        }
        /// <summary>
        /// True when at least one of the authentication, encryption or master key checkboxes is
        /// ticked.
        /// </summary>
        private bool isChangeKey()
        {
            if (checkBoxSelectAuthenticationKey.Checked)
            {
                return true;
            }
            else if (checkBoxSelectEncryptionKey.Checked)
            {
                return true;
            }
            else if (checkBoxSelectMasterKey.Checked)
            {
                return true;
            }
            return false;

        }
        //-------------------------------
        private void ChangeKey()
        {
            // Only ticked rows are run. The confirmation message 4019 must be answered Yes; with
            // no ticked rows, message 1007 is shown instead.
            DataRow[] SelectedRows = DtbMeteList.Select("select='true'");
            if (SelectedRows.Count() > 0)
            {
                if (SMEvaProMessageBox.ShowMessage("4019") == DialogResult.Yes)
                {
                    // Saves the pending keys to DtbNewKey and clears the old result so each row's
                    // status reflects only this run.
                    foreach (DataRow dtRow in SelectedRows)
                    {
                        var _keyRow = DtbNewKey.Select("meterName = '" + EscapeFilterValue(dtRow["meterName"].ToString()) + "'")[0];
                        _keyRow["meterNewSecretKey"] = dtRow["meterNewSecretKey"].ToString();
                        _keyRow["meterNewAuthenKey"] = dtRow["meterNewAuthenKey"].ToString();
                        _keyRow["meterNewEncyptKey"] = dtRow["meterNewEncyptKey"].ToString();
                        _keyRow["meterNewMasterKey"] = dtRow["meterNewMasterKey"].ToString();
                        dtRow["statusChangeKey"] = "";
                        dtRow["detailChangeKey"] = "";
                    }
                    // A new worker is made for each run. It reports progress and supports
                    // cancellation, which SetKeyToMeter needs for ReportProgress and CancelAsync.
                    changeKeyWorker = new BackgroundWorker();
                    changeKeyWorker.DoWork += new DoWorkEventHandler(changeKeyWorker_DoWork);
                    changeKeyWorker.ProgressChanged += new ProgressChangedEventHandler(changeKeyWorker_ProgressChanged);
                    changeKeyWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(changeKeyWorker_RunWorkerCompleted);
                    changeKeyWorker.WorkerReportsProgress = true;
                    changeKeyWorker.WorkerSupportsCancellation = true;
                    //--------------------------------------
                    pgbControl.SetProressMessage("Change Key");
                    pgbControl.Show();
                    pgbControl.SetPercentageProgressValue(0);
                    // Editing, both key panels and reloading (through isChangingKey) are blocked
                    // until RunWorkerCompleted re-enables them.
                    dgvMultiKeyTransfer.OptionsBehavior.Editable = false;
                    pnlSecurityKey.Enabled = false;
                    pnlSecretKey.Enabled = false;
                    isChangingKey = true;
                    // The grid is unbound while the worker runs and is bound again by LoadMeterList.
                    dgcMultiKeyTransfer.DataSource = null;
                    changeKeyWorker.RunWorkerAsync();
                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
            }
        }
        private void changeKeyWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The ticked rows are selected again on the worker thread; the grid is unbound and
            // editing is off, so this is the same set ChangeKey confirmed.
            DataRow[] SelectedRows = DtbMeteList.Select("select='true'");
            Exception keyError = null;
            bool keyResult;
            try
            {
                // An exception partway through is caught and treated as a finished run. This lets
                // the results already written to rows be copied and the passed meters be saved
                // before the error is thrown again at the end.
                keyResult = SetKeyToMeter(SelectedRows);
            }
            catch (Exception ex)
            {
                // Meters handled before the error still have their results kept below.
                keyError = ex;
                keyResult = true;
            }
            if (keyResult)
            {
                // Copies each row's result into DtbNewKey so the reload in RunWorkerCompleted
                // shows it; LoadMeterList unticks rows marked Pass.
                foreach (DataRow dtRowMetList in SelectedRows)
                {
                    var _keyRow = DtbNewKey.Select("meterName = '" + EscapeFilterValue(dtRowMetList["meterName"].ToString()) + "'")[0];
                    _keyRow["statusChangeKey"] = dtRowMetList["statusChangeKey"].ToString();
                    _keyRow["detailChangeKey"] = dtRowMetList["detailChangeKey"].ToString();
                }
                //---------------------------------------------
                DataRow[] SelectedPass = DtbMeteList.Select("select='true' AND statusChangeKey='Pass'");
                if (SelectedPass.Count() > 0)
                {
                    foreach (DataRow dtRowPass in SelectedPass)
                    {
                        dtRowPass["meterSecretKey"] = dtRowPass["meterNewSecretKey"].ToString();
                        dtRowPass["meterAuthenKey"] = dtRowPass["meterNewAuthenKey"].ToString();
                        dtRowPass["meterEncyptKey"] = dtRowPass["meterNewEncyptKey"].ToString();
                        dtRowPass["meterMasterKey"] = dtRowPass["meterNewMasterKey"].ToString();
                        //----------------------------------
                        dtRowPass["select"] = false;
                        var _keyRow = DtbNewKey.Select("meterName = '" + EscapeFilterValue(dtRowPass["meterName"].ToString()) + "'")[0];
                        _keyRow["select"] = dtRowPass["select"].ToString();
                    }
                    SMDB.EditMeterDetail(SelectedPass);
                }
                //---------------------------------------------
                if (!isStop)
                {
                    changeKeyWorker.ReportProgress(100, "Complete! (" + rowIndex + "/" + SelectedRows.Count() + ")...");
                }
                else
                {
                    changeKeyWorker.ReportProgress(PercentComplete, "Stop! (" + rowIndex + "/" + SelectedRows.Count() + ")...");
                }
            }
            // After any passed meters have been saved, the shared meter connection is closed and
            // the caught exception is thrown again, so RunWorkerCompleted receives it in e.Error.
            if (keyError != null)
            {
                SC2000_Main.Meter.Communication.Disconnect();
                throw keyError;
            }
        }
        private void changeKeyWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string ProcessMessage;
            // Appends the percent to the worker's text, for example "Changing (1/3)..." and 33
            // become "Changing (1/3)...33%".
            ProcessMessage = string.Format("{0}{1}%", e.UserState, e.ProgressPercentage);
            pgbControl.SetProressMessage(ProcessMessage);
            pgbControl.SetPercentageProgressValue(e.ProgressPercentage);
        }
        private void changeKeyWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error shows only the exception's message. Otherwise message 3021 or 3022 is shown
            // depending on whether the run was stopped.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (!isStop)
            {
                SMEvaProMessageBox.ShowMessage("3021");
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("3022");
            }
            // Must be cleared before LoadMeterList, which does nothing while it is set; the reload
            // builds a new table, merges in the results from DtbNewKey and binds the grid again.
            isChangingKey = false;
            LoadMeterList();
            pgbControl.Hide();
            dgvMultiKeyTransfer.OptionsBehavior.Editable = true;
            pnlSecurityKey.Enabled = true;
            pnlSecretKey.Enabled = true;
        }
        //------------------------
        private void chkShowHideKeysLV4_CheckedChanged(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' shows plain text and '*' masks it. The grid's repository item
            // is changed together with the text boxes, so the key cells in the grid follow the
            // same checkbox.
            if (chkShowHideKeysLV4.Checked)
            {
                txtNewEncryptionKey.Properties.PasswordChar = '\0';
                txtNewAuthenticationKey.Properties.PasswordChar = '\0';
                txtNewMasterKey.Properties.PasswordChar = '\0';
                repositoryItemTextSecurityKey.PasswordChar = '\0';
            }
            else
            {
                txtNewEncryptionKey.Properties.PasswordChar = '*';
                txtNewAuthenticationKey.Properties.PasswordChar = '*';
                txtNewMasterKey.Properties.PasswordChar = '*';
                repositoryItemTextSecurityKey.PasswordChar = '*';
            }
        }
        private void chkShowHideKeysLV3_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the level-4 handler, but for the secret text box and the grid editor used by
            // the secret columns.
            if (chkShowHideKeysLV3.Checked)
            {
                txtNewSecretKey.Properties.PasswordChar = '\0';
                repositoryItemSecretKey.PasswordChar = '\0';
            }
            else
            {
                txtNewSecretKey.Properties.PasswordChar = '*';
                repositoryItemSecretKey.PasswordChar = '*';
            }
        }
        //----------------------------

        private void dgvMultiKeyTransfer_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The row is looked up through the focused row's meter name, so the edit is assumed to
            // be on the focused row.
            string _meterName = dgvMultiKeyTransfer.GetRowCellValue(dgvMultiKeyTransfer.FocusedRowHandle, col_MeterName).ToString();
            var _keyRow = DtbNewKey.Select("meterName = '" + EscapeFilterValue(_meterName) + "'")[0];
            // A change to the tick column only mirrors the tick into DtbNewKey. An edit to any
            // other editable cell also ticks the meter and copies all four new keys from the grid
            // into DtbNewKey, so a reload keeps the typed values.
            if (e.Column == col_Select)
            {
                _keyRow["select"] = dgvMultiKeyTransfer.GetRowCellValue(dgvMultiKeyTransfer.FocusedRowHandle, col_Select).ToString();
            }
            else
            {
                DataRow[] dtRowMetDetail = DtbMeteList.Select("meterName = '" + EscapeFilterValue(_meterName) + "'");
                dtRowMetDetail[0]["select"] = true;
                _keyRow["select"] = dgvMultiKeyTransfer.GetRowCellValue(dgvMultiKeyTransfer.FocusedRowHandle, col_Select).ToString();
                _keyRow["meterNewSecretKey"] = dgvMultiKeyTransfer.GetRowCellValue(dgvMultiKeyTransfer.FocusedRowHandle, col_NewSecretKey).ToString();
                _keyRow["meterNewAuthenKey"] = dgvMultiKeyTransfer.GetRowCellValue(dgvMultiKeyTransfer.FocusedRowHandle, col_NewAuthenKey).ToString();
                _keyRow["meterNewEncyptKey"] = dgvMultiKeyTransfer.GetRowCellValue(dgvMultiKeyTransfer.FocusedRowHandle, col_NewEncryptKey).ToString();
                _keyRow["meterNewMasterKey"] = dgvMultiKeyTransfer.GetRowCellValue(dgvMultiKeyTransfer.FocusedRowHandle, col_NewMasterKey).ToString();
            }
        }
        /// <summary>
        /// Sets the grid column captions from strings supplied by the caller, one argument per
        /// column; it does not touch visibility.
        /// </summary>
        public void SetTableHeader(string headerMeterGroup, string headerMeterName, string headerMeterIp, string headerMeterPort, string headerRemark1, string headerRemark2,
            string headerRemark3, string headerNewSecretKey, string headerNewAuthenKey, string headerNewEncrypyKey, string headerNewMasterKey, string headerChangeKeyStatus, 
            string headerChangeKeyDetail)
        {
            col_MeterGroup.Caption = headerMeterGroup;
            col_MeterName.Caption = headerMeterName;
            col_IPAddress.Caption = headerMeterIp;
            col_Port.Caption = headerMeterPort;
            col_Remark1.Caption = headerRemark1;
            col_Remark2.Caption = headerRemark2;
            col_Remark3.Caption = headerRemark3;
            col_NewSecretKey.Caption = headerNewSecretKey;
            col_NewAuthenKey.Caption = headerNewAuthenKey;
            col_NewEncryptKey.Caption = headerNewEncrypyKey;
            col_NewMasterKey.Caption = headerNewMasterKey;
            col_ChangeKeyStatus.Caption = headerChangeKeyStatus;
            col_Detail.Caption = headerChangeKeyDetail;
        }
        //-------------------------
        private void checkBoxSelectEncryptionKey_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectEncryptionKey.Checked)
            {
                txtNewEncryptionKey.Enabled = true;
            }
            else
            {
                txtNewEncryptionKey.Enabled = false;
            }
        }
        private void checkBoxSelectAuthenticationKey_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectAuthenticationKey.Checked)
            {
                txtNewAuthenticationKey.Enabled = true;
            }
            else
            {
                txtNewAuthenticationKey.Enabled = false;
            }
        }
        private void checkBoxSelectMasterKey_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectMasterKey.Checked)
            {
                txtNewMasterKey.Enabled = true;
            }
            else
            {
                txtNewMasterKey.Enabled = false;
            }
        }
        /// <summary>
        /// Builds a grid cell tooltip only when no other tooltip is active and the pointer is over
        /// a data cell. Levels other than 3 and 4 get no tooltip at all.
        /// </summary>
        private void toolTipCtrlMultiChangeKey_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == dgcMultiKeyTransfer)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (dgcMultiKeyTransfer.FocusedView
                    as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell)
                {
                    string text = "";
                    // New-key cells get a tooltip only while the current level's show checkbox is
                    // ticked, so masked keys are not revealed on hover.
                    bool _showHideKeyIsDone = true;
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 3:
                            if (!chkShowHideKeysLV3.Checked)
                            {
                                _showHideKeyIsDone = false;
                            }
                            break;
                        case 4:
                            if (!chkShowHideKeysLV4.Checked)
                            {
                                _showHideKeyIsDone = false;
                            }
                            break;
                        default:
                            return;
                    }
                    // Fields not listed here, such as remarks, fall through with empty text.
                    switch (info.Column.FieldName)
                    {
                        case "number":
                             text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_No).ToString();
                            break;
                        case "meterName":
                            text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_MeterName).ToString();
                            break;
                        case "meterGroup":
                            text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_MeterGroup).ToString();
                            break;
                        case "meterIp":
                            text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_IPAddress).ToString();
                            break;
                        case "meterPort":
                            text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_Port).ToString();
                            break;
                        case "statusChangeKey":
                            if(string.IsNullOrWhiteSpace(col_ChangeKeyStatus.ToString()))
                            {
                                return;
                            }
                            text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_ChangeKeyStatus).ToString();
                            break;
                        case "detailChangeKey":
                            if (string.IsNullOrWhiteSpace(col_Detail.ToString()))
                            {
                                return;
                            }
                            text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_Detail).ToString();
                            break;
                        case "meterNewSecretKey":
                            if (!_showHideKeyIsDone)
                            {
                                return;
                            }
                            text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_NewSecretKey).ToString();
                            break;
                        case "meterNewAuthenKey":
                            if(!_showHideKeyIsDone)
                            {
                                return;
                            }
                            text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_NewAuthenKey).ToString();
                            break;
                        case "meterNewEncyptKey":
                            if (!_showHideKeyIsDone)
                            {
                                return;
                            }
                            text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_NewEncryptKey).ToString();
                            break;
                        case "meterNewMasterKey":
                            if (!_showHideKeyIsDone)
                            {
                                return;
                            }
                            text = dgvMultiKeyTransfer.GetRowCellValue(info.RowHandle, col_NewMasterKey).ToString();
                            break;
                    }
                    // The tooltip id combines the row handle and the column, so moving to another
                    // cell counts as a new object and the tooltip text is refreshed.
                    string key = info.RowHandle.ToString() + " - " + info.Column.ToString();
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(key, text);
                }
            }
        }

        private void dgvMultiKeyTransfer_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Runs only when more than one grid row is highlighted and no change is running.
            if (dgvMultiKeyTransfer.SelectedRowsCount > 1 && !isChangingKey)
            {
                int[] selection = dgvMultiKeyTransfer.GetSelectedRows();
                // Negative handles, such as group rows, are dropped so that only data rows are
                // counted and changed.
                selection = selection.Where(val => val >= 0).ToArray();
                //ตรวจสอบจำนวนเครื่องที่ถูกติ๊กทั้งหมด
                int fullCheck = DtbMeteList.Select("select = 'true'").Count();
                foreach (var selectedIndex in selection)
                {
                    string meterName = dgvMultiKeyTransfer.GetRowCellValue(selectedIndex, col_MeterName).ToString();
                    for (int i = 0; i < DtbMeteList.Rows.Count; i++)
                    {
                        string rowName = DtbMeteList.Rows[i]["meterName"].ToString();
                        if (meterName == rowName)
                        {
                            // Compares the number of ticked meters in the whole table with the
                            // number of highlighted rows. When they are equal, every highlighted
                            // meter is unticked; otherwise every highlighted meter is ticked. For
                            // example, with 3 rows highlighted and 3 meters ticked, the three are
                            // unticked; with 2 ticked, all three highlighted rows become ticked.
                            // Each change is mirrored into DtbNewKey.
                            if (fullCheck == selection.Count())
                            {
                                DtbMeteList.Rows[i]["select"] = false;
                                var _keyRow = DtbNewKey.Select("meterName = '" + EscapeFilterValue(rowName) + "'")[0];
                                _keyRow["select"] = false;
                            }
                            else
                            {
                                DtbMeteList.Rows[i]["select"] = true;
                                var _keyRow = DtbNewKey.Select("meterName = '" + EscapeFilterValue(rowName) + "'")[0];
                                _keyRow["select"] = true;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip controller, before
        /// the base control disposal.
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
        /// Builds the screen from top to bottom. The security panel and the secret panel are docked
        /// at the top, the grid fills the rest, and the progress control is placed over the grid.
        /// Both change buttons call btnChangeKey_Click and both refresh buttons call
        /// btnRefreshMeterList_Click. The key editors use regex masks with the same character sets
        /// and lengths that CheckTextBoxNewKeys checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2640_MultiChangeKey));
            this.pnlSecurityKey = new DevExpress.XtraEditors.PanelControl();
            this.btnChangeSecurityKey = new DevExpress.XtraEditors.SimpleButton();
            this.panelSecurityKey = new DevExpress.XtraEditors.PanelControl();
            this.txtNewEncryptionKey = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxSelectMasterKey = new System.Windows.Forms.CheckBox();
            this.txtNewAuthenticationKey = new DevExpress.XtraEditors.TextEdit();
            this.chkShowHideKeysLV4 = new System.Windows.Forms.CheckBox();
            this.checkBoxSelectAuthenticationKey = new System.Windows.Forms.CheckBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewMasterKey = new DevExpress.XtraEditors.TextEdit();
            this.btnUseSecurityKey = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxSelectEncryptionKey = new System.Windows.Forms.CheckBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshMeterListLV4 = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSecretKey = new DevExpress.XtraEditors.PanelControl();
            this.btnChangeSeretKey = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowHideKeysLV3 = new System.Windows.Forms.CheckBox();
            this.btnUseSecretKey = new DevExpress.XtraEditors.SimpleButton();
            this.txtNewSecretKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshMeterListLV3 = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.dgcMultiKeyTransfer = new DevExpress.XtraGrid.GridControl();
            this.dgvMultiKeyTransfer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IPAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Level = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SecretKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSecretKey = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_NewSecretKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EncryptKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextSecurityKey = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_NewEncryptKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AuthenKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_NewAuthenKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MasterKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_NewMasterKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ChangeKeyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Detail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipCtrlMultiChangeKey = new DevExpress.Utils.ToolTipController(this.components);
            this.col_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgbControl = new ProgressControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecurityKey)).BeginInit();
            this.pnlSecurityKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSecurityKey)).BeginInit();
            this.panelSecurityKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEncryptionKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewAuthenticationKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewMasterKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecretKey)).BeginInit();
            this.pnlSecretKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewSecretKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMultiKeyTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiKeyTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSecretKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextSecurityKey)).BeginInit();
            this.SuspendLayout();
            // pnlSecurityKey
            this.pnlSecurityKey.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSecurityKey.Appearance.Options.UseBackColor = true;
            this.pnlSecurityKey.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSecurityKey.Controls.Add(this.btnChangeSecurityKey);
            this.pnlSecurityKey.Controls.Add(this.panelSecurityKey);
            this.pnlSecurityKey.Controls.Add(this.btnRefreshMeterListLV4);
            this.pnlSecurityKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecurityKey.Location = new System.Drawing.Point(0, 0);
            this.pnlSecurityKey.Name = "pnlSecurityKey";
            this.pnlSecurityKey.Size = new System.Drawing.Size(1337, 112);
            this.pnlSecurityKey.TabIndex = 7;
            // btnChangeSecurityKey
            this.btnChangeSecurityKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeSecurityKey.Appearance.Options.UseTextOptions = true;
            this.btnChangeSecurityKey.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnChangeSecurityKey.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeSecurityKey.Image")));
            this.btnChangeSecurityKey.Location = new System.Drawing.Point(1196, 6);
            this.btnChangeSecurityKey.Name = "btnChangeSecurityKey";
            this.btnChangeSecurityKey.Size = new System.Drawing.Size(130, 49);
            this.btnChangeSecurityKey.TabIndex = 44;
            this.btnChangeSecurityKey.Text = "Change Keys";
            this.btnChangeSecurityKey.Click += new System.EventHandler(this.btnChangeKey_Click);
            // panelSecurityKey
            this.panelSecurityKey.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelSecurityKey.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.panelSecurityKey.Appearance.Options.UseBackColor = true;
            this.panelSecurityKey.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelSecurityKey.Controls.Add(this.txtNewEncryptionKey);
            this.panelSecurityKey.Controls.Add(this.checkBoxSelectMasterKey);
            this.panelSecurityKey.Controls.Add(this.txtNewAuthenticationKey);
            this.panelSecurityKey.Controls.Add(this.chkShowHideKeysLV4);
            this.panelSecurityKey.Controls.Add(this.checkBoxSelectAuthenticationKey);
            this.panelSecurityKey.Controls.Add(this.labelControl2);
            this.panelSecurityKey.Controls.Add(this.txtNewMasterKey);
            this.panelSecurityKey.Controls.Add(this.btnUseSecurityKey);
            this.panelSecurityKey.Controls.Add(this.labelControl3);
            this.panelSecurityKey.Controls.Add(this.checkBoxSelectEncryptionKey);
            this.panelSecurityKey.Controls.Add(this.labelControl5);
            this.panelSecurityKey.Controls.Add(this.labelControl11);
            this.panelSecurityKey.Location = new System.Drawing.Point(3, 5);
            this.panelSecurityKey.LookAndFeel.SkinName = "Seven Classic";
            this.panelSecurityKey.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelSecurityKey.Name = "panelSecurityKey";
            this.panelSecurityKey.Size = new System.Drawing.Size(683, 104);
            this.panelSecurityKey.TabIndex = 43;
            // txtNewEncryptionKey
            this.txtNewEncryptionKey.EditValue = "00000000000000000000000000000000";
            this.txtNewEncryptionKey.Enabled = false;
            this.txtNewEncryptionKey.Location = new System.Drawing.Point(166, 16);
            this.txtNewEncryptionKey.Name = "txtNewEncryptionKey";
            this.txtNewEncryptionKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.txtNewEncryptionKey.Properties.Mask.IgnoreMaskBlank = false;
            this.txtNewEncryptionKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNewEncryptionKey.Properties.Mask.ShowPlaceHolders = false;
            this.txtNewEncryptionKey.Properties.MaxLength = 32;
            this.txtNewEncryptionKey.Properties.PasswordChar = '*';
            this.txtNewEncryptionKey.Size = new System.Drawing.Size(324, 20);
            this.txtNewEncryptionKey.TabIndex = 0;
            // checkBoxSelectMasterKey
            this.checkBoxSelectMasterKey.AutoSize = true;
            this.checkBoxSelectMasterKey.Location = new System.Drawing.Point(145, 71);
            this.checkBoxSelectMasterKey.Name = "checkBoxSelectMasterKey";
            this.checkBoxSelectMasterKey.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSelectMasterKey.TabIndex = 4;
            this.checkBoxSelectMasterKey.UseVisualStyleBackColor = true;
            this.checkBoxSelectMasterKey.CheckedChanged += new System.EventHandler(this.checkBoxSelectMasterKey_CheckedChanged);
            // txtNewAuthenticationKey
            this.txtNewAuthenticationKey.EditValue = "00000000000000000000000000000000";
            this.txtNewAuthenticationKey.Enabled = false;
            this.txtNewAuthenticationKey.Location = new System.Drawing.Point(166, 42);
            this.txtNewAuthenticationKey.Name = "txtNewAuthenticationKey";
            this.txtNewAuthenticationKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.txtNewAuthenticationKey.Properties.Mask.IgnoreMaskBlank = false;
            this.txtNewAuthenticationKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNewAuthenticationKey.Properties.Mask.ShowPlaceHolders = false;
            this.txtNewAuthenticationKey.Properties.MaxLength = 32;
            this.txtNewAuthenticationKey.Properties.PasswordChar = '*';
            this.txtNewAuthenticationKey.Size = new System.Drawing.Size(324, 20);
            this.txtNewAuthenticationKey.TabIndex = 0;
            // chkShowHideKeysLV4
            this.chkShowHideKeysLV4.AutoSize = true;
            this.chkShowHideKeysLV4.BackColor = System.Drawing.SystemColors.Control;
            this.chkShowHideKeysLV4.Location = new System.Drawing.Point(510, 42);
            this.chkShowHideKeysLV4.Name = "chkShowHideKeysLV4";
            this.chkShowHideKeysLV4.Size = new System.Drawing.Size(79, 17);
            this.chkShowHideKeysLV4.TabIndex = 4;
            this.chkShowHideKeysLV4.Text = "Show Keys";
            this.chkShowHideKeysLV4.UseVisualStyleBackColor = false;
            this.chkShowHideKeysLV4.CheckedChanged += new System.EventHandler(this.chkShowHideKeysLV4_CheckedChanged);
            // checkBoxSelectAuthenticationKey
            this.checkBoxSelectAuthenticationKey.AutoSize = true;
            this.checkBoxSelectAuthenticationKey.Location = new System.Drawing.Point(145, 45);
            this.checkBoxSelectAuthenticationKey.Name = "checkBoxSelectAuthenticationKey";
            this.checkBoxSelectAuthenticationKey.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSelectAuthenticationKey.TabIndex = 4;
            this.checkBoxSelectAuthenticationKey.UseVisualStyleBackColor = true;
            this.checkBoxSelectAuthenticationKey.CheckedChanged += new System.EventHandler(this.checkBoxSelectAuthenticationKey_CheckedChanged);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(510, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Value: {0-9,a-f,A-F}";
            // txtNewMasterKey
            this.txtNewMasterKey.EditValue = "00000000000000000000000000000000";
            this.txtNewMasterKey.Enabled = false;
            this.txtNewMasterKey.Location = new System.Drawing.Point(166, 68);
            this.txtNewMasterKey.Name = "txtNewMasterKey";
            this.txtNewMasterKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.txtNewMasterKey.Properties.Mask.IgnoreMaskBlank = false;
            this.txtNewMasterKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNewMasterKey.Properties.Mask.ShowPlaceHolders = false;
            this.txtNewMasterKey.Properties.MaxLength = 32;
            this.txtNewMasterKey.Properties.PasswordChar = '*';
            this.txtNewMasterKey.Size = new System.Drawing.Size(324, 20);
            this.txtNewMasterKey.TabIndex = 0;
            // btnUseSecurityKey
            this.btnUseSecurityKey.Location = new System.Drawing.Point(510, 65);
            this.btnUseSecurityKey.Name = "btnUseSecurityKey";
            this.btnUseSecurityKey.Size = new System.Drawing.Size(136, 25);
            this.btnUseSecurityKey.TabIndex = 2;
            this.btnUseSecurityKey.Text = "Set to All Meter";
            this.btnUseSecurityKey.Click += new System.EventHandler(this.btnUseSecurityKey_Click);
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(36, 19);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(103, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "New Encryption Key :";
            // checkBoxSelectEncryptionKey
            this.checkBoxSelectEncryptionKey.AutoSize = true;
            this.checkBoxSelectEncryptionKey.Location = new System.Drawing.Point(145, 19);
            this.checkBoxSelectEncryptionKey.Name = "checkBoxSelectEncryptionKey";
            this.checkBoxSelectEncryptionKey.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSelectEncryptionKey.TabIndex = 4;
            this.checkBoxSelectEncryptionKey.UseVisualStyleBackColor = true;
            this.checkBoxSelectEncryptionKey.CheckedChanged += new System.EventHandler(this.checkBoxSelectEncryptionKey_CheckedChanged);
            // labelControl5
            this.labelControl5.Location = new System.Drawing.Point(17, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(122, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "New Authentication Key :";
            // labelControl11
            this.labelControl11.Location = new System.Drawing.Point(54, 71);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(85, 13);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "New Master Key :";
            // btnRefreshMeterListLV4
            this.btnRefreshMeterListLV4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshMeterListLV4.Appearance.Options.UseTextOptions = true;
            this.btnRefreshMeterListLV4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRefreshMeterListLV4.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshMeterListLV4.Image")));
            this.btnRefreshMeterListLV4.Location = new System.Drawing.Point(1258, 79);
            this.btnRefreshMeterListLV4.Name = "btnRefreshMeterListLV4";
            this.btnRefreshMeterListLV4.Size = new System.Drawing.Size(68, 24);
            this.btnRefreshMeterListLV4.TabIndex = 42;
            this.btnRefreshMeterListLV4.Text = "Refresh";
            this.btnRefreshMeterListLV4.Click += new System.EventHandler(this.btnRefreshMeterList_Click);
            // pnlSecretKey
            this.pnlSecretKey.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSecretKey.Appearance.Options.UseBackColor = true;
            this.pnlSecretKey.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSecretKey.Controls.Add(this.btnChangeSeretKey);
            this.pnlSecretKey.Controls.Add(this.panelControl1);
            this.pnlSecretKey.Controls.Add(this.btnRefreshMeterListLV3);
            this.pnlSecretKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecretKey.Location = new System.Drawing.Point(0, 112);
            this.pnlSecretKey.Name = "pnlSecretKey";
            this.pnlSecretKey.Size = new System.Drawing.Size(1337, 93);
            this.pnlSecretKey.TabIndex = 8;
            // btnChangeSeretKey
            this.btnChangeSeretKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeSeretKey.Appearance.Options.UseTextOptions = true;
            this.btnChangeSeretKey.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnChangeSeretKey.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeSeretKey.Image")));
            this.btnChangeSeretKey.Location = new System.Drawing.Point(1188, 6);
            this.btnChangeSeretKey.Name = "btnChangeSeretKey";
            this.btnChangeSeretKey.Size = new System.Drawing.Size(138, 49);
            this.btnChangeSeretKey.TabIndex = 27;
            this.btnChangeSeretKey.Text = "Change Password";
            this.btnChangeSeretKey.Click += new System.EventHandler(this.btnChangeKey_Click);
            // panelControl1
            this.panelControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.chkShowHideKeysLV3);
            this.panelControl1.Controls.Add(this.btnUseSecretKey);
            this.panelControl1.Controls.Add(this.txtNewSecretKey);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(3, 6);
            this.panelControl1.LookAndFeel.SkinName = "Seven Classic";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(683, 84);
            this.panelControl1.TabIndex = 39;
            // labelControl7
            this.labelControl7.Location = new System.Drawing.Point(31, 27);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(108, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "New Meter Password :";
            // chkShowHideKeysLV3
            this.chkShowHideKeysLV3.AutoSize = true;
            this.chkShowHideKeysLV3.Location = new System.Drawing.Point(374, 50);
            this.chkShowHideKeysLV3.Name = "chkShowHideKeysLV3";
            this.chkShowHideKeysLV3.Size = new System.Drawing.Size(102, 17);
            this.chkShowHideKeysLV3.TabIndex = 4;
            this.chkShowHideKeysLV3.Text = "Show Password";
            this.chkShowHideKeysLV3.UseVisualStyleBackColor = true;
            this.chkShowHideKeysLV3.CheckedChanged += new System.EventHandler(this.chkShowHideKeysLV3_CheckedChanged);
            // btnUseSecretKey
            this.btnUseSecretKey.Location = new System.Drawing.Point(510, 21);
            this.btnUseSecretKey.Name = "btnUseSecretKey";
            this.btnUseSecretKey.Size = new System.Drawing.Size(136, 25);
            this.btnUseSecretKey.TabIndex = 2;
            this.btnUseSecretKey.Text = "Set to All Meter";
            this.btnUseSecretKey.Click += new System.EventHandler(this.btnUseSecretKey_Click);
            // txtNewSecretKey
            this.txtNewSecretKey.EditValue = "00000000000000000000";
            this.txtNewSecretKey.Location = new System.Drawing.Point(145, 24);
            this.txtNewSecretKey.Name = "txtNewSecretKey";
            this.txtNewSecretKey.Properties.Mask.EditMask = "[0-9A-Za-z]{20}";
            this.txtNewSecretKey.Properties.Mask.IgnoreMaskBlank = false;
            this.txtNewSecretKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNewSecretKey.Properties.Mask.ShowPlaceHolders = false;
            this.txtNewSecretKey.Properties.MaxLength = 32;
            this.txtNewSecretKey.Properties.PasswordChar = '*';
            this.txtNewSecretKey.Size = new System.Drawing.Size(324, 20);
            this.txtNewSecretKey.TabIndex = 0;
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(145, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(99, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Value: {0-9,a-z,A-Z}";
            // btnRefreshMeterListLV3
            this.btnRefreshMeterListLV3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshMeterListLV3.Appearance.Options.UseTextOptions = true;
            this.btnRefreshMeterListLV3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRefreshMeterListLV3.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshMeterListLV3.Image")));
            this.btnRefreshMeterListLV3.Location = new System.Drawing.Point(1258, 61);
            this.btnRefreshMeterListLV3.Name = "btnRefreshMeterListLV3";
            this.btnRefreshMeterListLV3.Size = new System.Drawing.Size(68, 24);
            this.btnRefreshMeterListLV3.TabIndex = 38;
            this.btnRefreshMeterListLV3.Text = "Refresh";
            this.btnRefreshMeterListLV3.Click += new System.EventHandler(this.btnRefreshMeterList_Click);
            // repositoryItemComboBox1
            this.repositoryItemComboBox1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // dgcMultiKeyTransfer
            this.dgcMultiKeyTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMultiKeyTransfer.Location = new System.Drawing.Point(0, 205);
            this.dgcMultiKeyTransfer.MainView = this.dgvMultiKeyTransfer;
            this.dgcMultiKeyTransfer.Name = "dgcMultiKeyTransfer";
            this.dgcMultiKeyTransfer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextSecurityKey,
            this.repositoryItemSecretKey});
            this.dgcMultiKeyTransfer.Size = new System.Drawing.Size(1337, 412);
            this.dgcMultiKeyTransfer.TabIndex = 40;
            this.dgcMultiKeyTransfer.ToolTipController = this.toolTipCtrlMultiChangeKey;
            this.dgcMultiKeyTransfer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMultiKeyTransfer});
            // dgvMultiKeyTransfer
            this.dgvMultiKeyTransfer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Select,
            this.col_No,
            this.col_MeterGroup,
            this.col_MeterName,
            this.col_IPAddress,
            this.col_Port,
            this.col_Level,
            this.col_SecretKey,
            this.col_NewSecretKey,
            this.col_EncryptKey,
            this.col_NewEncryptKey,
            this.col_AuthenKey,
            this.col_NewAuthenKey,
            this.col_MasterKey,
            this.col_NewMasterKey,
            this.col_Remark1,
            this.col_Remark2,
            this.col_Remark3,
            this.col_ChangeKeyStatus,
            this.col_Detail});
            this.dgvMultiKeyTransfer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMultiKeyTransfer.GridControl = this.dgcMultiKeyTransfer;
            this.dgvMultiKeyTransfer.Name = "dgvMultiKeyTransfer";
            this.dgvMultiKeyTransfer.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvMultiKeyTransfer.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMultiKeyTransfer.OptionsFind.AllowFindPanel = false;
            this.dgvMultiKeyTransfer.OptionsFind.ClearFindOnClose = false;
            this.dgvMultiKeyTransfer.OptionsFind.ShowCloseButton = false;
            this.dgvMultiKeyTransfer.OptionsFind.ShowFindButton = false;
            this.dgvMultiKeyTransfer.OptionsHint.ShowCellHints = false;
            this.dgvMultiKeyTransfer.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvMultiKeyTransfer.OptionsHint.ShowFooterHints = false;
            this.dgvMultiKeyTransfer.OptionsMenu.EnableColumnMenu = false;
            this.dgvMultiKeyTransfer.OptionsMenu.EnableFooterMenu = false;
            this.dgvMultiKeyTransfer.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMultiKeyTransfer.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvMultiKeyTransfer.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvMultiKeyTransfer.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvMultiKeyTransfer.OptionsMenu.ShowSplitItem = false;
            this.dgvMultiKeyTransfer.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvMultiKeyTransfer.OptionsSelection.MultiSelect = true;
            this.dgvMultiKeyTransfer.OptionsView.ShowDetailButtons = false;
            this.dgvMultiKeyTransfer.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvMultiKeyTransfer.OptionsView.ShowGroupedColumns = true;
            this.dgvMultiKeyTransfer.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvMultiKeyTransfer_SelectionChanged);
            this.dgvMultiKeyTransfer.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvMultiKeyTransfer_CellValueChanged);
            // col_Select
            this.col_Select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Select.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_Select.FieldName = "select";
            this.col_Select.Name = "col_Select";
            this.col_Select.OptionsColumn.AllowMove = false;
            this.col_Select.OptionsColumn.AllowSize = false;
            this.col_Select.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Select.OptionsColumn.FixedWidth = true;
            this.col_Select.OptionsColumn.ShowCaption = false;
            this.col_Select.Visible = true;
            this.col_Select.VisibleIndex = 0;
            this.col_Select.Width = 20;
            // repositoryItemCheckEdit1
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // col_No
            this.col_No.AppearanceHeader.Options.UseTextOptions = true;
            this.col_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_No.Caption = "No.";
            this.col_No.FieldName = "number";
            this.col_No.Name = "col_No";
            this.col_No.OptionsColumn.AllowEdit = false;
            this.col_No.Width = 48;
            // col_MeterGroup
            this.col_MeterGroup.AppearanceCell.Options.UseTextOptions = true;
            this.col_MeterGroup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterGroup.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterGroup.Caption = "Group";
            this.col_MeterGroup.FieldName = "meterGroup";
            this.col_MeterGroup.Name = "col_MeterGroup";
            this.col_MeterGroup.OptionsColumn.AllowEdit = false;
            this.col_MeterGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_MeterGroup.OptionsColumn.FixedWidth = true;
            this.col_MeterGroup.Visible = true;
            this.col_MeterGroup.VisibleIndex = 1;
            this.col_MeterGroup.Width = 50;
            // col_MeterName
            this.col_MeterName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterName.Caption = "Meter Name";
            this.col_MeterName.FieldName = "meterName";
            this.col_MeterName.Name = "col_MeterName";
            this.col_MeterName.OptionsColumn.AllowEdit = false;
            this.col_MeterName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "meterName", "Count: {0}")});
            this.col_MeterName.Visible = true;
            this.col_MeterName.VisibleIndex = 2;
            this.col_MeterName.Width = 180;
            // col_IPAddress
            this.col_IPAddress.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IPAddress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IPAddress.Caption = "IP Address";
            this.col_IPAddress.FieldName = "meterIp";
            this.col_IPAddress.Name = "col_IPAddress";
            this.col_IPAddress.OptionsColumn.AllowEdit = false;
            this.col_IPAddress.Visible = true;
            this.col_IPAddress.VisibleIndex = 3;
            this.col_IPAddress.Width = 180;
            // col_Port
            this.col_Port.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Port.Caption = "Port";
            this.col_Port.FieldName = "meterPort";
            this.col_Port.Name = "col_Port";
            this.col_Port.OptionsColumn.AllowEdit = false;
            this.col_Port.OptionsColumn.FixedWidth = true;
            this.col_Port.Visible = true;
            this.col_Port.VisibleIndex = 4;
            this.col_Port.Width = 50;
            // col_Level
            this.col_Level.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Level.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Level.Caption = "Level";
            this.col_Level.FieldName = "userLevel";
            this.col_Level.Name = "col_Level";
            this.col_Level.OptionsColumn.AllowEdit = false;
            this.col_Level.Width = 20;
            // col_SecretKey
            this.col_SecretKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SecretKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SecretKey.Caption = "Secret Key";
            this.col_SecretKey.ColumnEdit = this.repositoryItemSecretKey;
            this.col_SecretKey.FieldName = "meterSecretKey";
            this.col_SecretKey.Name = "col_SecretKey";
            this.col_SecretKey.Width = 163;
            // repositoryItemSecretKey
            this.repositoryItemSecretKey.Mask.EditMask = "[0-9A-Za-z]{20}";
            this.repositoryItemSecretKey.Mask.IgnoreMaskBlank = false;
            this.repositoryItemSecretKey.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSecretKey.Mask.ShowPlaceHolders = false;
            this.repositoryItemSecretKey.Name = "repositoryItemSecretKey";
            this.repositoryItemSecretKey.PasswordChar = '*';
            // col_NewSecretKey
            this.col_NewSecretKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_NewSecretKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_NewSecretKey.Caption = "New Secret Key";
            this.col_NewSecretKey.ColumnEdit = this.repositoryItemSecretKey;
            this.col_NewSecretKey.FieldName = "meterNewSecretKey";
            this.col_NewSecretKey.Name = "col_NewSecretKey";
            this.col_NewSecretKey.Visible = true;
            this.col_NewSecretKey.VisibleIndex = 5;
            this.col_NewSecretKey.Width = 160;
            // col_EncryptKey
            this.col_EncryptKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_EncryptKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_EncryptKey.Caption = "Encryption Key";
            this.col_EncryptKey.ColumnEdit = this.repositoryItemTextSecurityKey;
            this.col_EncryptKey.FieldName = "meterEncyptKey";
            this.col_EncryptKey.Name = "col_EncryptKey";
            this.col_EncryptKey.Width = 218;
            // repositoryItemTextSecurityKey
            this.repositoryItemTextSecurityKey.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.repositoryItemTextSecurityKey.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextSecurityKey.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextSecurityKey.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextSecurityKey.Name = "repositoryItemTextSecurityKey";
            this.repositoryItemTextSecurityKey.PasswordChar = '*';
            // col_NewEncryptKey
            this.col_NewEncryptKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_NewEncryptKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_NewEncryptKey.Caption = "New Encryption Key";
            this.col_NewEncryptKey.ColumnEdit = this.repositoryItemTextSecurityKey;
            this.col_NewEncryptKey.FieldName = "meterNewEncyptKey";
            this.col_NewEncryptKey.Name = "col_NewEncryptKey";
            this.col_NewEncryptKey.Visible = true;
            this.col_NewEncryptKey.VisibleIndex = 6;
            this.col_NewEncryptKey.Width = 200;
            // col_AuthenKey
            this.col_AuthenKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AuthenKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AuthenKey.Caption = "Authentication Key";
            this.col_AuthenKey.ColumnEdit = this.repositoryItemTextSecurityKey;
            this.col_AuthenKey.FieldName = "meterAuthenKey";
            this.col_AuthenKey.Name = "col_AuthenKey";
            this.col_AuthenKey.Width = 218;
            // col_NewAuthenKey
            this.col_NewAuthenKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_NewAuthenKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_NewAuthenKey.Caption = "New Authentication Key";
            this.col_NewAuthenKey.ColumnEdit = this.repositoryItemTextSecurityKey;
            this.col_NewAuthenKey.FieldName = "meterNewAuthenKey";
            this.col_NewAuthenKey.Name = "col_NewAuthenKey";
            this.col_NewAuthenKey.Visible = true;
            this.col_NewAuthenKey.VisibleIndex = 7;
            this.col_NewAuthenKey.Width = 200;
            // col_MasterKey
            this.col_MasterKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MasterKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MasterKey.Caption = "Master Key";
            this.col_MasterKey.ColumnEdit = this.repositoryItemTextSecurityKey;
            this.col_MasterKey.FieldName = "meterMasterKey";
            this.col_MasterKey.Name = "col_MasterKey";
            this.col_MasterKey.Width = 218;
            // col_NewMasterKey
            this.col_NewMasterKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_NewMasterKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_NewMasterKey.Caption = "New Master Key";
            this.col_NewMasterKey.ColumnEdit = this.repositoryItemTextSecurityKey;
            this.col_NewMasterKey.FieldName = "meterNewMasterKey";
            this.col_NewMasterKey.Name = "col_NewMasterKey";
            this.col_NewMasterKey.Visible = true;
            this.col_NewMasterKey.VisibleIndex = 8;
            this.col_NewMasterKey.Width = 200;
            // col_Remark1
            this.col_Remark1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark1.Caption = "Remark 1";
            this.col_Remark1.FieldName = "meterRemark1";
            this.col_Remark1.Name = "col_Remark1";
            this.col_Remark1.OptionsColumn.AllowEdit = false;
            this.col_Remark1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // col_Remark2
            this.col_Remark2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark2.Caption = "Remark 2";
            this.col_Remark2.FieldName = "meterRemark2";
            this.col_Remark2.Name = "col_Remark2";
            this.col_Remark2.OptionsColumn.AllowEdit = false;
            this.col_Remark2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // col_Remark3
            this.col_Remark3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark3.Caption = "Remark 3";
            this.col_Remark3.FieldName = "meterRemark3";
            this.col_Remark3.Name = "col_Remark3";
            this.col_Remark3.OptionsColumn.AllowEdit = false;
            this.col_Remark3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_Remark3.Width = 79;
            // col_ChangeKeyStatus
            this.col_ChangeKeyStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ChangeKeyStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ChangeKeyStatus.Caption = "Status";
            this.col_ChangeKeyStatus.FieldName = "statusChangeKey";
            this.col_ChangeKeyStatus.Name = "col_ChangeKeyStatus";
            this.col_ChangeKeyStatus.OptionsColumn.AllowEdit = false;
            this.col_ChangeKeyStatus.Visible = true;
            this.col_ChangeKeyStatus.VisibleIndex = 9;
            // col_Detail
            this.col_Detail.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Detail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Detail.Caption = "Detail";
            this.col_Detail.FieldName = "detailChangeKey";
            this.col_Detail.Name = "col_Detail";
            this.col_Detail.OptionsColumn.AllowEdit = false;
            this.col_Detail.Visible = true;
            this.col_Detail.VisibleIndex = 10;
            this.col_Detail.Width = 119;
            // toolTipCtrlMultiChangeKey
            this.toolTipCtrlMultiChangeKey.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipCtrlMultiChangeKey_GetActiveObjectInfo);
            // col_Status
            this.col_Status.Caption = "Status";
            this.col_Status.Name = "col_Status";
            this.col_Status.Visible = true;
            this.col_Status.VisibleIndex = 12;
            // pgbControl
            this.pgbControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pgbControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgbControl.Location = new System.Drawing.Point(330, 285);
            this.pgbControl.MaximumSize = new System.Drawing.Size(676, 80);
            this.pgbControl.MinimumSize = new System.Drawing.Size(676, 47);
            this.pgbControl.Name = "pgbControl";
            this.pgbControl.Size = new System.Drawing.Size(676, 80);
            this.pgbControl.TabIndex = 32;
            this.pgbControl.Type = ProgressControl.ProgressType.PercentageWithStop;
            // SC2640_MultiChangeKey
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgbControl);
            this.Controls.Add(this.dgcMultiKeyTransfer);
            this.Controls.Add(this.pnlSecretKey);
            this.Controls.Add(this.pnlSecurityKey);
            this.Name = "SC2640_MultiChangeKey";
            this.Size = new System.Drawing.Size(1337, 617);
            this.Load += new System.EventHandler(this.SC2640_MultiKeyTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecurityKey)).EndInit();
            this.pnlSecurityKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSecurityKey)).EndInit();
            this.panelSecurityKey.ResumeLayout(false);
            this.panelSecurityKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEncryptionKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewAuthenticationKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewMasterKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecretKey)).EndInit();
            this.pnlSecretKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewSecretKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMultiKeyTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiKeyTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSecretKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextSecurityKey)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
