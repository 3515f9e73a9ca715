/*
 * Configures how the form connects to a meter and keeps the related controls in step.
 * SetInitialParameterSX4 and SetInitialParameterSMW110 read the chosen link type from
 * comboBoxEditCommunication and pick a baud rate or network endpoint. They take the level, client
 * id and password either from the temporary-test controls or from the logged-in user, pass them to
 * Meter.Communication, and write the chosen port or address back to the exe's appSettings. The
 * edit/save button handlers close any open temporary-password or level-4 key editing, toggle their
 * own fields, and call SetInitialParameter on save. The remaining handlers set panel visibility
 * and password masking, refill the language list from appSettings and push a new language to every
 * screen.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraBars.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Configuration;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevExpress;
using MEATH;
namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        /// <summary>
        /// The level that a connect is about to apply: the temporary level when a temporary test
        /// connect is ticked, else the logged-in user's level.
        /// </summary>
        private byte LevelToConnectWith()
        {
            // byte.Parse throws FormatException when the temporary level box is empty or not a
            // number, and OverflowException above 255, so a bad entry stops the connect before any
            // meter parameter is set.
            return checkBoxTemporaryTestConnect.Checked ? byte.Parse(comboBoxEditLevelTemporary.Text.ToString()) : UserInformation.AuthorizeLevel();
        }

        /// <summary>
        /// Sets up the SX4 meter's link from the form's current values. Each branch sets BaudRate
        /// and CommunicationType and applies security parameters only for a level-4 connect. It
        /// then calls Meter.Communication with either temporary or user credentials. The serial
        /// branches need cboComPort to name a port that SerialPort.GetPortNames reports right now;
        /// otherwise the box is cleared and a log line asks for a recheck.
        /// </summary>
        public void SetInitialParameterSX4()
        {
            // Opened first so each branch can update and save settings;
            // ConfigurationUserLevel.None targets the application's own exe config, and the Save
            // calls below write back only modified entries.
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string communicationtype = comboBoxEditCommunication.Text;
            // Matched against the combo box's exact display text; any other text, Bluetooth
            // included, has no case here, so nothing is configured or saved.
            switch (communicationtype)
            {
                case "Optical Probe":
                    {
                        // The empty check runs before the port scan. Contains here is the LINQ
                        // exact string match, so the box text must equal a reported port name
                        // character for character.
                        if (cboComPort.Text != "" && SerialPort.GetPortNames().Contains(cboComPort.Text))
                        {
                            // Optical Probe uses 9600 baud while RS232 and TCP/IP set 19200;
                            // BaudRate is kept as a string and converted with uint.Parse when
                            // passed on.
                            BaudRate = "9600";
                            CommunicationType = comboBoxEditCommunication.Text;
                            // This tests the level that the branch below is about to apply, so the
                            // security parameters are set only for a level-4 connect.
                            if (LevelToConnectWith() == 4)
                            {
                                SetSecurityParameter();
                            }

                            if (checkBoxTemporaryTestConnect.Checked)
                            {
                                // clientID starts at 0 and only levels 1 to 3 replace it, so any
                                // other level, 4 included, is passed on with client id 0. Example:
                                // level box "2" gives authentication 2, AuthorizeLevel 2 and
                                // SX4_ClientID_Level2.
                                byte clientID = 0;
                                byte authentication = byte.Parse(comboBoxEditLevelTemporary.Text.ToString());
                                string password = textEditTemporaryMeterPassword.Text;
                                // AuthorizeLevel takes the temporary level, so later code sees the
                                // level this connect actually uses rather than the user's own.
                                AuthorizeLevel = authentication;
                                switch (authentication)
                                {
                                    case 1:
                                        clientID = UserInformation.SX4_ClientID_Level1;
                                        break;
                                    case 2:
                                        clientID = UserInformation.SX4_ClientID_Level2;
                                        break;
                                    case 3:
                                        clientID = UserInformation.SX4_ClientID_Level3;
                                        break;
                                }
                                // The return value is not kept in InitialResult on this path, so
                                // the comport and communication type below are saved whatever the
                                // call returns.
                                Meter.Communication.SetInitializeParameter(cboComPort.Text, uint.Parse(BaudRate),
                                    clientID, authentication, password);
                            }
                            else {
                                // Without a temporary password, the level, client id and password
                                // all come from the logged-in user. The level is written back to
                                // AuthorizeLevel.
                                AuthorizeLevel = UserInformation.AuthorizeLevel();
                                Meter.Communication.SetInitializeParameter(cboComPort.Text, uint.Parse(BaudRate),
                                    UserInformation.ClientId, AuthorizeLevel, MeterPassword);
                            }


                            // The Settings indexer gives null for an absent key, so "comport" and
                            // "communication_type" must already exist in the config file or .Value
                            // throws NullReferenceException.
                            configuration.AppSettings.Settings["comport"].Value = cboComPort.Text;
                            configuration.AppSettings.Settings["communication_type"].Value = CommunicationType;
                            configuration.Save(ConfigurationSaveMode.Modified);
                            // RefreshSection drops the cached appSettings section, so later reads
                            // through ConfigurationManager.AppSettings see the values just saved.
                            ConfigurationManager.RefreshSection("appSettings");
                        }
                        else
                        {
                            // Clearing the box makes the next attempt fail this same check until a
                            // listed port is chosen again.
                            cboComPort.Text = "";
                            WriteLog("Please check comport! and try again.");
                        }
                        break;
                    }
                // Same flow as Optical Probe apart from the 19200 baud rate and the shorter log
                // text.
                case "RS232":
                    {
                        if (cboComPort.Text != "" && SerialPort.GetPortNames().Contains(cboComPort.Text))
                        {
                            BaudRate = "19200";
                            CommunicationType = comboBoxEditCommunication.Text;
                            if (LevelToConnectWith() == 4)
                            {
                                SetSecurityParameter();
                            }
                            if (checkBoxTemporaryTestConnect.Checked)
                            {
                                byte clientID = 0;
                                byte authentication = byte.Parse(comboBoxEditLevelTemporary.Text.ToString());
                                string password = textEditTemporaryMeterPassword.Text;
                                AuthorizeLevel = authentication;
                                switch (authentication)
                                {
                                    case 1:
                                        clientID = UserInformation.SX4_ClientID_Level1;
                                        break;
                                    case 2:
                                        clientID = UserInformation.SX4_ClientID_Level2;
                                        break;
                                    case 3:
                                        clientID = UserInformation.SX4_ClientID_Level3;
                                        break;
                                }
                                Meter.Communication.SetInitializeParameter(cboComPort.Text, uint.Parse(BaudRate),
                                    clientID, authentication, password);
                            }
                            else
                            {
                                AuthorizeLevel = UserInformation.AuthorizeLevel();
                                Meter.Communication.SetInitializeParameter(cboComPort.Text, uint.Parse(BaudRate),
                                    UserInformation.ClientId, AuthorizeLevel, MeterPassword);
                            }
                            configuration.AppSettings.Settings["comport"].Value = cboComPort.Text;
                            configuration.AppSettings.Settings["communication_type"].Value = CommunicationType;
                            configuration.Save(ConfigurationSaveMode.Modified);
                            ConfigurationManager.RefreshSection("appSettings");
                        }
                        else
                        {
                            cboComPort.Text = "";
                            WriteLog("Please check comport!");
                        }
                        break;
                    }
                case "TCP/IP":
                    {
                        // TCP/IP skips the port check; BaudRate is still set to 19200 although
                        // only the address and port are passed to SetInitializeParameterForTCP.
                        BaudRate = "19200";
                        CommunicationType = comboBoxEditCommunication.Text;
                        if (LevelToConnectWith() == 4)
                        {
                            SetSecurityParameter();
                        }
                        if (checkBoxTemporaryTestConnect.Checked)
                        {
                            byte clientID = 0;
                            byte authentication = byte.Parse(comboBoxEditLevelTemporary.Text.ToString());
                            string password = textEditTemporaryMeterPassword.Text;
                            AuthorizeLevel = authentication;
                            switch (authentication)
                            {
                                case 1:
                                    clientID = UserInformation.SX4_ClientID_Level1;
                                    break;
                                case 2:
                                    clientID = UserInformation.SX4_ClientID_Level2;
                                    break;
                                case 3:
                                    clientID = UserInformation.SX4_ClientID_Level3;
                                    break;
                            }
                            // int.Parse throws on an empty or non-numeric service port box. The
                            // address is trimmed for the call, the log and the saved setting
                            // alike, so surrounding spaces never reach the meter or the config.
                            InitialResult = Meter.Communication.SetInitializeParameterForTCP(textEditIPAdress.Text.Trim(),
                                int.Parse(textEditServicePort.Text), clientID, authentication, password);
                            // Returning here skips the config save, so an address or port that
                            // failed to connect is not stored as ip_address or service_port.
                            if (!InitialResult)
                            {
                                WriteLog(string.Format("Connect to {0}:{1} Fail", textEditIPAdress.Text.Trim(), textEditServicePort.Text));
                                return;
                            }
                            WriteLog(string.Format("Connected to {0}:{1}", textEditIPAdress.Text.Trim(), textEditServicePort.Text));
                        }
                        else
                        {
                            // The user path passes UserInformation.ClientId and MeterPassword and
                            // has its result checked the same way as the temporary path.
                            AuthorizeLevel = UserInformation.AuthorizeLevel();
                            InitialResult = Meter.Communication.SetInitializeParameterForTCP(textEditIPAdress.Text.Trim(),
                                int.Parse(textEditServicePort.Text), UserInformation.ClientId, AuthorizeLevel, MeterPassword);
                            if (!InitialResult)
                            {
                                WriteLog(string.Format("Connect to {0}:{1} Fail", textEditIPAdress.Text.Trim(), textEditServicePort.Text));
                                return;
                            }
                            WriteLog(string.Format("Connected to {0}:{1}", textEditIPAdress.Text.Trim(), textEditServicePort.Text));
                        }

                        // Reached only after SetInitializeParameterForTCP succeeded in one of the
                        // two branches above.
                        configuration.AppSettings.Settings["ip_address"].Value = textEditIPAdress.Text.Trim();
                        configuration.AppSettings.Settings["service_port"].Value = textEditServicePort.Text;
                        configuration.AppSettings.Settings["communication_type"].Value = CommunicationType;
                        configuration.Save(ConfigurationSaveMode.Modified);
                        ConfigurationManager.RefreshSection("appSettings");
                        break;
                    }
            }
        }
        /// <summary>
        /// SMW110 counterpart of SetInitialParameterSX4, using the SMW110 client ids and adding
        /// CUSTOM, RS485 ComPort and RS485 TCP/IP links. Optical Probe, RS232 and RS485 ComPort
        /// save their settings only when InitialResult is true, while both TCP branches log an
        /// "Initial Connect" line and save the endpoint whatever the result.
        /// </summary>
        public void SetInitialParameterSMW110()
        {
            // Set before the switch, so the flag follows the checkbox even when a port check below
            // fails and nothing else is configured.
            DLMSMeter.DLMSCommunication.use_temporary_password = checkBoxTemporaryTestConnect.Checked;
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string communicationtype = comboBoxEditCommunication.Text;
            // Bluetooth has a panel in EnableAndDisableConnectionParameter but no case here, so
            // choosing it leaves the link unconfigured.
            switch (communicationtype)
            {
                case "Optical Probe":
                    {
                        if (cboComPort.Text != "" && SerialPort.GetPortNames().Contains(cboComPort.Text))
                        {
                            BaudRate = "9600";
                            CommunicationType = comboBoxEditCommunication.Text;
                            if (LevelToConnectWith() == 4)
                            {
                                SetSecurityParameter();
                            }
                            if (checkBoxTemporaryTestConnect.Checked)
                            {
                                byte clientID = 0;
                                byte authentication = byte.Parse(comboBoxEditLevelTemporary.Text.ToString());
                                string password = textEditTemporaryMeterPassword.Text;
                                AuthorizeLevel = authentication;
                                switch (authentication)
                                {
                                    case 1:
                                        clientID = UserInformation.SMW110_ClientID_Level1;
                                        break;
                                    case 2:
                                        clientID = UserInformation.SMW110_ClientID_Level2;
                                        break;
                                    case 3:
                                        clientID = UserInformation.SMW110_ClientID_Level3;
                                        break;
                                }
                                InitialResult = Meter.Communication.SetInitializeParameter(cboComPort.Text, uint.Parse(BaudRate),
                                    clientID, authentication, password);
                            }
                            else
                            {
                                AuthorizeLevel = UserInformation.AuthorizeLevel();
                                InitialResult = Meter.Communication.SetInitializeParameter(cboComPort.Text, uint.Parse(BaudRate),
                                    UserInformation.ClientId, AuthorizeLevel, MeterPassword);
                            }

                            // Stops before saving when initialising fails, so the config keeps the
                            // last comport that worked.
                            if (!InitialResult) return;
                            configuration.AppSettings.Settings["comport"].Value = cboComPort.Text;
                            configuration.AppSettings.Settings["communication_type"].Value = CommunicationType;
                            configuration.Save(ConfigurationSaveMode.Modified);
                            ConfigurationManager.RefreshSection("appSettings");
                        }
                        else
                        {
                            cboComPort.Text = "";
                            WriteLog("Please check comport! and try again.");
                        }
                        break;
                    }
                case "RS232":
                    {
                        if (cboComPort.Text != "" && SerialPort.GetPortNames().Contains(cboComPort.Text))
                        {
                            BaudRate = "19200";
                            CommunicationType = comboBoxEditCommunication.Text;
                            if (LevelToConnectWith() == 4)
                            {
                                SetSecurityParameter();
                            }
                            if (checkBoxTemporaryTestConnect.Checked)
                            {
                                byte clientID = 0;
                                byte authentication = byte.Parse(comboBoxEditLevelTemporary.Text.ToString());
                                string password = textEditTemporaryMeterPassword.Text;
                                AuthorizeLevel = authentication;
                                switch (authentication)
                                {
                                    case 1:
                                        clientID = UserInformation.SMW110_ClientID_Level1;
                                        break;
                                    case 2:
                                        clientID = UserInformation.SMW110_ClientID_Level2;
                                        break;
                                    case 3:
                                        clientID = UserInformation.SMW110_ClientID_Level3;
                                        break;
                                }
                                InitialResult = Meter.Communication.SetInitializeParameter(cboComPort.Text, uint.Parse(BaudRate),
                                    clientID, authentication, password);
                            }
                            else
                            {
                                AuthorizeLevel = UserInformation.AuthorizeLevel();
                                InitialResult = Meter.Communication.SetInitializeParameter(cboComPort.Text, uint.Parse(BaudRate),
                                    UserInformation.ClientId, AuthorizeLevel, MeterPassword);
                            }

                            // As in Optical Probe, a failed initialise leaves the saved comport
                            // and communication type untouched.
                            if (!InitialResult) return;
                            configuration.AppSettings.Settings["comport"].Value = cboComPort.Text;
                            configuration.AppSettings.Settings["communication_type"].Value = CommunicationType;
                            configuration.Save(ConfigurationSaveMode.Modified);
                            ConfigurationManager.RefreshSection("appSettings");
                        }
                        else
                        {
                            cboComPort.Text = "";
                            WriteLog("Please check comport!");
                        }
                        break;
                    }
                case "TCP/IP":
                    {
                        BaudRate = "19200";
                        CommunicationType = comboBoxEditCommunication.Text;
                        if (LevelToConnectWith() == 4)
                        {
                            SetSecurityParameter();
                        }
                        if (checkBoxTemporaryTestConnect.Checked)
                        {
                            byte clientID = 0;
                            byte authentication = byte.Parse(comboBoxEditLevelTemporary.Text.ToString());
                            string password = textEditTemporaryMeterPassword.Text;
                            AuthorizeLevel = authentication;
                            switch (authentication)
                            {
                                case 1:
                                    clientID = UserInformation.SMW110_ClientID_Level1;
                                    break;
                                case 2:
                                    clientID = UserInformation.SMW110_ClientID_Level2;
                                    break;
                                case 3:
                                    clientID = UserInformation.SMW110_ClientID_Level3;
                                    break;
                            }
                            // Unlike the SX4 TCP branch, the result is not checked here: the log
                            // line and the config save below run even when InitialResult is false.
                            InitialResult = Meter.Communication.SetInitializeParameterForTCP(textEditIPAdress.Text.Trim(),
                                int.Parse(textEditServicePort.Text), clientID, authentication, password);
                            WriteLog(string.Format("Initial Connect to {0}:{1}", textEditIPAdress.Text.Trim(), textEditServicePort.Text));
                        }
                        else
                        {
                            AuthorizeLevel = UserInformation.AuthorizeLevel();
                            InitialResult = Meter.Communication.SetInitializeParameterForTCP(textEditIPAdress.Text.Trim(),
                                int.Parse(textEditServicePort.Text), UserInformation.ClientId, AuthorizeLevel, MeterPassword);
                            WriteLog(string.Format("Initial Connect to {0}:{1}", textEditIPAdress.Text.Trim(), textEditServicePort.Text));
                        }
                        configuration.AppSettings.Settings["ip_address"].Value = textEditIPAdress.Text.Trim();
                        configuration.AppSettings.Settings["service_port"].Value = textEditServicePort.Text;
                        configuration.AppSettings.Settings["communication_type"].Value = CommunicationType;
                        configuration.Save(ConfigurationSaveMode.Modified);
                        ConfigurationManager.RefreshSection("appSettings");
                        break;
                    }
                case "CUSTOM":
                    {

                        // CUSTOM takes its baud rate from the saved "baudrate" setting, which the
                        // RS485 ComPort branch writes, so after an RS485 ComPort save it connects
                        // at 19200. It leaves CommunicationType as it was and writes nothing back
                        // to the config.
                        if (cboComPort.Text != "" && SerialPort.GetPortNames().Contains(cboComPort.Text))
                        {
                            // An absent "baudrate" key throws here, and a non-numeric value makes
                            // the uint.Parse calls below throw.
                            BaudRate = configuration.AppSettings.Settings["baudrate"].Value;
                            if (LevelToConnectWith() == 4)
                            {
                                SetSecurityParameter();
                            }
                            if (checkBoxTemporaryTestConnect.Checked)
                            {
                                byte clientID = 0;
                                byte authentication = byte.Parse(comboBoxEditLevelTemporary.Text.ToString());
                                string password = textEditTemporaryMeterPassword.Text;
                                AuthorizeLevel = authentication;
                                switch (authentication)
                                {
                                    case 1:
                                        clientID = UserInformation.SMW110_ClientID_Level1;
                                        break;
                                    case 2:
                                        clientID = UserInformation.SMW110_ClientID_Level2;
                                        break;
                                    case 3:
                                        clientID = UserInformation.SMW110_ClientID_Level3;
                                        break;
                                }
                                Meter.Communication.SetInitializeParameter(cboComPort.Text, uint.Parse(BaudRate),
                                    clientID, authentication, password);
                            }
                            else
                            {
                                AuthorizeLevel = UserInformation.AuthorizeLevel();
                                Meter.Communication.SetInitializeParameter(cboComPort.Text, uint.Parse(BaudRate),
                                    UserInformation.ClientId, AuthorizeLevel, MeterPassword);
                            }
                        }
                        else
                        {
                            cboComPort.Text = "";
                            WriteLog("Please check comport!");
                        }
                        break;
                    }
                case "RS485 ComPort":
                    {
                        // RS485 ComPort checks its own port box, cboRS485ComPort, not cboComPort.
                        if (cboRS485ComPort.Text != "" && SerialPort.GetPortNames().Contains(cboRS485ComPort.Text))
                        {

                            // The baud box is overwritten with 19200 before use, so any rate the
                            // user picked is replaced and 19200 is what gets saved as "baudrate".
                            cboRS485BuadRate.Text = "19200";
                            BaudRate = cboRS485BuadRate.Text;
                            CommunicationType = comboBoxEditCommunication.Text;
                            if (LevelToConnectWith() == 4)
                            {
                                SetSecurityParameter();
                            }
                            if (checkBoxTemporaryTestConnect.Checked)
                            {
                                byte clientID = 0;
                                byte authentication = byte.Parse(comboBoxEditLevelTemporary.Text.ToString());
                                string password = textEditTemporaryMeterPassword.Text;
                                AuthorizeLevel = authentication;
                                switch (authentication)
                                {
                                    case 1:
                                        clientID = UserInformation.SMW110_ClientID_Level1;
                                        break;
                                    case 2:
                                        clientID = UserInformation.SMW110_ClientID_Level2;
                                        break;
                                    case 3:
                                        clientID = UserInformation.SMW110_ClientID_Level3;
                                        break;
                                }
                                // The RS485 calls take the meter serial number text as an extra
                                // argument; the same text is saved as
                                // rs485_physical_device_address.
                                InitialResult = Meter.Communication.SetInitializeParameterRS485Comport(cboRS485ComPort.Text, uint.Parse(BaudRate),
                                    clientID, authentication, password, txtRS485ComPortMeterSerialNumber.Text);
                            }
                            else
                            {
                                AuthorizeLevel = UserInformation.AuthorizeLevel();
                                InitialResult = Meter.Communication.SetInitializeParameterRS485Comport(cboRS485ComPort.Text, uint.Parse(BaudRate),
                                    UserInformation.ClientId, AuthorizeLevel, MeterPassword, txtRS485ComPortMeterSerialNumber.Text);
                            }

                            // Nothing is saved when the RS485 initialise fails.
                            if (!InitialResult) return;
                            configuration.AppSettings.Settings["comport"].Value = cboRS485ComPort.Text;
                            configuration.AppSettings.Settings["baudrate"].Value = cboRS485BuadRate.Text;
                            configuration.AppSettings.Settings["rs485_physical_device_address"].Value = txtRS485ComPortMeterSerialNumber.Text;
                            configuration.AppSettings.Settings["communication_type"].Value = CommunicationType;
                            configuration.Save(ConfigurationSaveMode.Modified);
                            ConfigurationManager.RefreshSection("appSettings");
                        }
                        else
                        {
                            cboRS485ComPort.Text = "";
                            WriteLog("Please check comport!");
                        }
                        break;
                    }
                case "RS485 TCP/IP":
                    {
                        // RS485 TCP/IP sets no BaudRate, so BaudRate keeps whatever an earlier
                        // connect stored.
                        CommunicationType = comboBoxEditCommunication.Text;
                        if (LevelToConnectWith() == 4)
                        {
                            SetSecurityParameter();
                        }
                        if (checkBoxTemporaryTestConnect.Checked)
                        {
                            byte clientID = 0;
                            byte authentication = byte.Parse(comboBoxEditLevelTemporary.Text.ToString());
                            string password = textEditTemporaryMeterPassword.Text;
                            AuthorizeLevel = authentication;
                            switch (authentication)
                            {
                                case 1:
                                    clientID = UserInformation.SMW110_ClientID_Level1;
                                    break;
                                case 2:
                                    clientID = UserInformation.SMW110_ClientID_Level2;
                                    break;
                                case 3:
                                    clientID = UserInformation.SMW110_ClientID_Level3;
                                    break;
                            }
                            // int.Parse throws on an empty or non-numeric RS485 port box, before
                            // anything is logged or saved.
                            InitialResult = Meter.Communication.SetInitializeParameterRS485TCP(txtRS485TCPIPAddress.Text.Trim(),
                                int.Parse(txtRS485TCPPort.Text), clientID, authentication, password, txtRS485TCPMeterSerialNumber.Text);
                            WriteLog(string.Format("Initial Connect to {0}:{1}", txtRS485TCPIPAddress.Text.Trim(), txtRS485TCPPort.Text));
                        }
                        else
                        {
                            AuthorizeLevel = UserInformation.AuthorizeLevel();
                            InitialResult = Meter.Communication.SetInitializeParameterRS485TCP(txtRS485TCPIPAddress.Text.Trim(),
                                int.Parse(txtRS485TCPPort.Text), UserInformation.ClientId, AuthorizeLevel, MeterPassword, txtRS485TCPMeterSerialNumber.Text);
                            WriteLog(string.Format("Initial Connect to {0}:{1}", txtRS485TCPIPAddress.Text.Trim(), txtRS485TCPPort.Text));
                        }

                        // Shares the ip_address and service_port keys with the plain TCP/IP
                        // branch, so each overwrites what the other saved.
                        configuration.AppSettings.Settings["ip_address"].Value = txtRS485TCPIPAddress.Text.Trim();
                        configuration.AppSettings.Settings["service_port"].Value = txtRS485TCPPort.Text;
                        configuration.AppSettings.Settings["rs485_physical_device_address"].Value = txtRS485TCPMeterSerialNumber.Text;
                        configuration.AppSettings.Settings["communication_type"].Value = CommunicationType;
                        configuration.Save(ConfigurationSaveMode.Modified);
                        ConfigurationManager.RefreshSection("appSettings");
                        break;
                    }
            }
        }
        /// <summary>
        /// Hides all five connection panels, then shows the one matching the selected communication
        /// text; CUSTOM or any text without a case leaves every panel hidden. It reads the combo
        /// box rather than any sender, so each radio handler below gives the same layout.
        /// </summary>
        private void EnableAndDisableConnectionParameter()
        {
            panelCOMPORT.Visible = false;
            panelTCP.Visible = false;
            panelBLE.Visible = false;
            panelRS485ComPort.Visible = false;
            panelRS485TCP.Visible = false;
            string communicationtype = comboBoxEditCommunication.Text;
            switch (communicationtype)
            {
                case "Optical Probe":
                case "RS232":
                    {
                        panelCOMPORT.Visible = true;
                        break;
                    }
                case "TCP/IP":
                    {
                        panelTCP.Visible = true;
                        break;
                    }
                case "Bluetooth":
                    {
                        panelBLE.Visible = true;
                        break;
                    }
                case "RS485 ComPort":
                    {
                        panelRS485ComPort.Visible = true;
                        break;
                    }
                case "RS485 TCP/IP":
                    {
                        panelRS485TCP.Visible = true;
                        break;
                    }
            }
        }
        /// <summary>
        /// The radio handlers only re-run the panel layout; which panel shows still depends on the
        /// combo box text, not on which radio button changed.
        /// </summary>
        private void radioButtonSerialConnect_CheckedChanged(object sender, EventArgs e)
        {
            EnableAndDisableConnectionParameter();
        }
        private void radioButtonRS232_CheckedChanged(object sender, EventArgs e)
        {
            EnableAndDisableConnectionParameter();
        }
        private void radioButtonNetConnect_CheckedChanged(object sender, EventArgs e)
        {
            EnableAndDisableConnectionParameter();

        }
        /// <summary>
        /// A PasswordChar of '\0' turns masking off so both level-4 keys show as plain text; '*'
        /// masks them again.
        /// </summary>
        private void checkBoxShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShowPassword.Checked)
            {
                textEditAuthenTicationKey.Properties.PasswordChar = '\0';
                textEditEncryptionKey.Properties.PasswordChar = '\0';
            }
            else
            {
                textEditAuthenTicationKey.Properties.PasswordChar = '*';
                textEditEncryptionKey.Properties.PasswordChar = '*';
            }
        }
        /// <summary>
        /// Two-state button keyed on its own caption. First it closes any open temporary-password
        /// or level-4 key editing by resetting captions and disabling those fields, so only the IP
        /// group can be in edit mode. Then an Edit caption unlocks the IP and port boxes, and any
        /// other caption locks them and applies the connection.
        /// </summary>
        private void simpleButtonRefreshTCPandPort_Click(object sender, EventArgs e)
        {
            #region set uneditable mode to tempory password and low()
            if (simpleButtonEditTemporary.Text == TempPasswordGroupButtonSaveText)
            {
                simpleButtonEditTemporary.Text = TempPasswordGroupButtonEditText;
                checkBoxTemporaryTestConnect.Enabled = false;
                comboBoxEditLevelTemporary.Enabled = false;
                textEditTemporaryMeterPassword.Enabled = false;
                checkBoxShowTemporaryPassWord.Enabled = false;
            }
            if (simpleButtonEditKeyLevel4.Text == "Save")
            {
                simpleButtonEditKeyLevel4.Text = "Edit";
                textEditEncryptionKey.Enabled = false;
                textEditAuthenTicationKey.Enabled = false;
            }
            #endregion
            // Any caption other than IPGroupButtonEditText counts as saving, so the connect runs
            // each time the button is pressed outside edit mode.
            if (simpleButtonRefreshTCPandPort.Text == IPGroupButtonEditText)
            {
                simpleButtonRefreshTCPandPort.Text = IPGroupButtonSaveText;
                textEditIPAdress.Enabled = true;
                textEditServicePort.Enabled = true;
            }
            else
            {
                simpleButtonRefreshTCPandPort.Text = IPGroupButtonEditText;
                textEditIPAdress.Enabled = false;
                textEditServicePort.Enabled = false;

                // SetInitialParameter runs after the boxes are disabled, so it reads the values
                // just confirmed and they cannot change mid-connect.
                SetInitialParameter();
            }
        }
        /// <summary>
        /// Same edit/save cycle as the TCP button, for the RS485 serial port, baud rate and meter
        /// serial number fields; it reuses the IP group captions for its text.
        /// </summary>
        private void btnRS485ComPort_Click(object sender, EventArgs e)
        {
            #region set uneditable mode to tempory password and low()
            if (simpleButtonEditTemporary.Text == TempPasswordGroupButtonSaveText)
            {
                simpleButtonEditTemporary.Text = TempPasswordGroupButtonEditText;
                checkBoxTemporaryTestConnect.Enabled = false;
                comboBoxEditLevelTemporary.Enabled = false;
                textEditTemporaryMeterPassword.Enabled = false;
                checkBoxShowTemporaryPassWord.Enabled = false;
            }
            if (simpleButtonEditKeyLevel4.Text == "Save")
            {
                simpleButtonEditKeyLevel4.Text = "Edit";
                textEditEncryptionKey.Enabled = false;
                textEditAuthenTicationKey.Enabled = false;
            }
            #endregion
            if (btnEditRS485ComPort.Text == IPGroupButtonEditText)
            {
                btnEditRS485ComPort.Text = IPGroupButtonSaveText;
                cboRS485ComPort.Enabled = true;
                cboRS485BuadRate.Enabled = true;
                txtRS485ComPortMeterSerialNumber.Enabled = true;
            }
            else
            {
                btnEditRS485ComPort.Text = IPGroupButtonEditText;
                cboRS485ComPort.Enabled = false;
                cboRS485BuadRate.Enabled = false;
                txtRS485ComPortMeterSerialNumber.Enabled = false;
                // If this connect reaches the RS485 ComPort branch of SetInitialParameterSMW110,
                // the baud rate chosen here is replaced with 19200 there.
                SetInitialParameter();
            }
        }
        /// <summary>
        /// Same edit/save cycle for the RS485 TCP/IP address, port and meter serial number fields.
        /// </summary>
        private void btnRS485TCPIP_Click(object sender, EventArgs e)
        {
            #region set uneditable mode to tempory password and low()
            if (simpleButtonEditTemporary.Text == TempPasswordGroupButtonSaveText)
            {
                simpleButtonEditTemporary.Text = TempPasswordGroupButtonEditText;
                checkBoxTemporaryTestConnect.Enabled = false;
                comboBoxEditLevelTemporary.Enabled = false;
                textEditTemporaryMeterPassword.Enabled = false;
                checkBoxShowTemporaryPassWord.Enabled = false;
            }
            if (simpleButtonEditKeyLevel4.Text == "Save")
            {
                simpleButtonEditKeyLevel4.Text = "Edit";
                textEditEncryptionKey.Enabled = false;
                textEditAuthenTicationKey.Enabled = false;
            }
            #endregion
            if (btnEditRS485TCP.Text == IPGroupButtonEditText)
            {
                btnEditRS485TCP.Text = IPGroupButtonSaveText;
                txtRS485TCPIPAddress.Enabled = true;
                txtRS485TCPPort.Enabled = true;
                txtRS485TCPMeterSerialNumber.Enabled = true;
            }
            else
            {
                btnEditRS485TCP.Text = IPGroupButtonEditText;
                txtRS485TCPIPAddress.Enabled = false;
                txtRS485TCPPort.Enabled = false;
                txtRS485TCPMeterSerialNumber.Enabled = false;
                SetInitialParameter();
            }
        }
        /// <summary>
        /// Fills COMPORTList[0] to [254] with "COM1" to "COM255": index i holds COM(i+1), so i = 0
        /// gives COM1 and i = 254 gives COM255. COMPORTList must have at least 255 slots or the
        /// loop throws IndexOutOfRangeException.
        /// </summary>
        private void GenComportListForAddToComportList()
        {
            for (int i = 0; i < 255; i++)
            {
                COMPORTList[i] = "COM" + (i + 1).ToString();
            }
        }
        /// <summary>
        /// Same masking toggle as checkBoxShowPassword, for the temporary meter password only.
        /// </summary>
        private void checkBoxShowTemporaryPassWord_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShowTemporaryPassWord.Checked)
            {
                textEditTemporaryMeterPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                textEditTemporaryMeterPassword.Properties.PasswordChar = '*';
            }
        }
        /// <summary>
        /// Rebuilds the language list from the comma-separated support_sw_language setting. The
        /// EditValueChanged handler is detached while the items are replaced and attached again
        /// afterwards, so the rebuild cannot start a language switch.
        /// </summary>
        private void LoadSoftwareSupportLanguage()
        {
            var appSettings = ConfigurationManager.AppSettings;
            // string.Format turns a missing setting into an empty string, so the list gets one
            // empty item instead of throwing. Split keeps spaces, so "a, b" yields "a" and " b".
            string[] support_sw_language = string.Format("{0}", appSettings["support_sw_language"]).Split(',');
            this.barEditItemLanguage.EditValueChanged -= new EventHandler(this.BarEditItemLanguage_EditValueChanged);
            this.repoComboBoxLanguageSetting.Items.Clear();
            foreach (string i in support_sw_language)
            {
                this.repoComboBoxLanguageSetting.Items.Add(i);
            }
            // Removing a handler that is not attached does nothing, so this detach-then-attach
            // pair leaves exactly one subscription however often the method runs.
            this.barEditItemLanguage.EditValueChanged += new EventHandler(this.BarEditItemLanguage_EditValueChanged);
        }
        /// <summary>
        /// Lets other code read or set the language selection; a set changes the same EditValue
        /// that BarEditItemLanguage_EditValueChanged reads as the country code.
        /// </summary>
        public System.Object barEditItemLanguageEditValue
        {
            get
            {
                return barEditItemLanguage.EditValue;
            }
            set
            {
                barEditItemLanguage.EditValue = value;
            }
        }
        void BarEditItemLanguage_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue.ToString() throws NullReferenceException if the value is null. CountryCode
            // is assigned before ShowNewSoftwareLanguage, so it already holds the new selection
            // while the screens are refreshed.
            CountryCode = this.barEditItemLanguage.EditValue.ToString();
            ShowNewSoftwareLanguage();
        }
        /// <summary>
        /// Pushes the current language to this form and to each child screen, including the main
        /// and sub screens for reading, option and setting, and refreshes the message box text
        /// table last.
        /// </summary>
        public void ShowNewSoftwareLanguage()
        {
            SetLang();
            BillingDataSC.SetLang();
            BillingDataSCSX4.SetLang();
            this.MeterReadingSC.SetLangReadingMainScreen();
            this.MeterReadingSC.SetLangReadingSubScreen();
            this.MeterOptionSC.SetLangMainOptionScreen();
            this.MeterOptionSC.SetLangOptionSubScreen();
            this.MeterSettingSC.SetLangMainSettingScreen();
            this.MeterSettingSC.SetLangSettingSubScreen();
            AreaDefineSC.SetLang();
            AreaGroupSC.SetLang();
            MeterInfoSettingSC.SetLang();
            HHUSettingSC.SetLang();
            MeterRecordSC.SetLang();
            SMEvaProMessageBox.UpdateMessageTable();
        }
    }
}
