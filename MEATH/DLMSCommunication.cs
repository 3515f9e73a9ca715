/*
 * Drives one meter link: SetInitialize* methods record the port, the credentials and the HDLC
 * server address, and Connect opens the port, runs SNRM/UA and AARQ/AARE through a Gurux client,
 * then optionally reads and checks the meter's identity. Every request goes Read/ReadData →
 * Request → Exchange → Write/ReadFrame/ReadByte, so stream, client and associated are the shared
 * state. CloseCommunicationPort resets all three. A SetInitialize call must come before Connect,
 * and Request refuses anything until the association is up. Connection failures go through Fail,
 * which records the error and tears the link down. Progress messages go out through static events
 * with the text as sender.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Gurux.DLMS;
using Gurux.DLMS.Enums;
using Gurux.DLMS.Objects;
using Gurux.DLMS.Secure;

namespace MEATH
{
    public partial class DLMSMeter
    {
        /// <summary>
        /// The link is created first because DLMSService is built on it; each meter object owns one
        /// link.
        /// </summary>
        public DLMSMeter()
        {
            Communication = new DLMSCommunication();
            Service = new DLMSService(Communication);
        }

        public DLMSCommunication Communication { get; }
        public DLMSService Service { get; }

        /// <summary>
        /// The serial number (double-long-unsigned, little-endian) as printed on the meter: ten digits
        /// whose 3rd and 4th (the manufacturing year code) become three characters.
        /// </summary>
        public static string ConvertMeterSerialNumber(byte[] byteValue)
        {
            // The number is written in decimal and left-padded to ten digits, so Substring(2, 2)
            // and Substring(4) always have room.
            string digits = DLMSConvert.ByteValue4ToInt(byteValue).ToString().PadLeft(10, '0');
            int code;
            string year = "   ";
            // Worked: digits "1207345678" give code 7, so 200 + 7/3*10 + 7%3 = 200 + 20 + 1 = 221
            // and the result is "12221345678". Code 65 gives 208 + 5*10 = 258, and code 85 gives
            // 209 + 50 = 259. Every branch yields three digits, as does the three-space fallback.
            if (int.TryParse(digits.Substring(2, 2), out code))
            {
                // 00-59: 20x plus the year's last digit 0-2; 60-79 and 80-99: 2x8 and 2x9.
                year = (code < 60 ? 200 + code / 3 * 10 + code % 3 : code < 80 ? 208 + (code - 60) * 10 : 209 + (code - 80) * 10).ToString();
            }
            // Two leading digits, the three-character year and the last six digits make eleven
            // characters.
            return digits.Substring(0, 2) + year + digits.Substring(4);
        }

        /// <summary>
        /// The link to one meter: a serial port (optical probe, RS232, RS485) or TCP/IP, HDLC and the
        /// DLMS association through Gurux, at the client id, level and password given by SetInitialize*.
        /// </summary>
        public partial class DLMSCommunication
        {
            /// <summary>
            /// Of these, Connect and CheckMeter use NO_ERROR, Cancel, PcPortCannotOpen, NoResponse,
            /// AssociationFailure, MeterNotFound, XidNotMatch and ProjectNameNotMatched.
            /// </summary>
            public enum MeterResultConnectionError
            {
                NO_ERROR, NONE, Cancel, PcPortCannotOpen, NoResponse, AssociationFailure, XidNotMatch, PhaseWireNotMatched, ProjectNameNotMatched, GXDLMSException,
                ASSOCIATION, ASSOCIATION_ATTEMPT_FAILED, ASSOCIATION_LN_LOW, ASSOCIATION_NOT_START, ASSOCIATION_NO_LOW_AUTHENTICATION_AT_PUBLIC_CLIENT, ASSOCIATION_SN_HIGH,
                ASSOCIATION_SN_NO_LOW, Access, Access_Meter, Activate_Port, AddError, ApplicationAssociation, Association, Authentication, Authentication_Meter,
                AuthorizeLevelNotMatch, CANTASSOCIATEMETER, CAN_NO_ACCESS_CLIENT, CAN_NO_ACCESS_LOW_PASS, CAN_NO_ACCESS_NONE, CHALLENGE, CLIENT_ERROR, COMMUNICATION,
                COM_PORT_IS_USE, CONNECT_METER_FAIL, CONNECT_SERIAL_PORT_ERROR, CONNECT_THREE_PHASE_METER_FAIL, CanNotConnectWithBaudrate, CannotEstablishConnection,
                ChallengeError, ClientIDWrong, CommunicationPortIsNotValid, ConfirmedServiceError, Connect, ConnectFail, ConnectMeter, ConnectModeUnavailable,
                ConnectPortError, Connect_Meter, ConnectionError, DLMSException, DedicateKeyRevoked, DisconnectModeUnavailable, DlmsConfigurationError,
                DlmsConnectionError, DlmsHighLevelSecurityAuthenticationFailed, DlmsHighLevelSecurityNegotiationFailed, DlmsLowLevelSecurityError, ERROR_GETTING_UA,
                ERROR_NOT_SUPPORT_OBJ, ERROR_PASSWORD_LENGTH, ERROR_WRONG_PASSWORD, EncryptionFailed, ErrMeterConnection, ErrMeterManufacturer, ErrMeterSerialNumber,
                ErrMeterVersion, ErrOpenPort, ExceptionMessage, FAIL, GET_CLIENT_PUBLIC_FAILED, GET_METER_TYPE, GetMeterSNFail, GlobalPasswordFail,
                HDLCComminication, HdlcAarqFailed, HighLevelAuthenticateFailed, HighLevelPasswordWrong, IFACE, INITIALIZATION, IecHdlcAarqFailed,
                IncorrectDataReceived, Incorrect_Serial_Port, Initialize, InvalidAARE, Invalid_Association, Invalid_Password, Invalid_Security_Suite,
                Invalid_System_Title, KERNEL, LLS_WITHOUT_PASSWORD, LogIn, LowerLevelPasswordWrong, MAX_ASSOCIATION_EXCEEDED, METER_NO_RESPONSE, Master,
                MeterAddressIncorrect, MeterBatteryLow, MeterBatteryVeryLow, MeterIdNotMatch, MeterIsFraud, MeterModel, MeterNotFound, MeterPasswordIsIncorrect,
                MeterPhaseWire, MeterType, ModeFailed, MonitorFailed, MultiMeterFound, NO_RESPONSE, NoConnectMeter, NoLongerLegalOwner, NoPort, NoSlave,
                OPEN_COMPORT_FAIL, OPEN_COM_PORT_FAILED, OpenComPort, OpenPortFail, OpticalProbe, Password, PasswordError, PasswordIncorrect, PasswordWrong,
                PortInUse, Port_Not_Active, PublicPasswordFail, Reject, SERVER_AUTHRISE_ERROR, SERVER_IC_ERROR, STASSOCIATIONLN, STASSOCIATIONSN,
                SerialCableIsNotConnected, TCP, TIMEOUT, Timeout, USING_BY_OTHERS, UnexpectedError, Username, UsernameOrPasswordIncorrect, WRONGPASSWORD,
                WRONG_METER_TYPE, WRONG_PASSWORD, WRONG_PASSWORD_LOCK, WRONG_SERIAL_NO, WrongDecryptKey, WrongPrivatePassword, WrongPublicPassword, realytestFailed
            }

            public enum MeterModleToConnect { DCPIUSMW110, SX4 }

            /// <summary>
            /// Selects OpenPort's branch. None, the default before any SetInitialize call, makes
            /// OpenPort report that the communication is not initialized.
            /// </summary>
            enum LinkType { None, Serial, Tcp, Bluetooth }

            // The meter's identity objects read by Connect.
            const string SerialNumberObis = "0.0.96.1.0.255", HardwareVersionObis = "0.0.96.1.2.255", PhaseWireObis = "0.0.96.1.3.255",
                CustomerCodeObis = "1.0.0.0.1.255", ProjectNameObis = "1.0.199.128.128.255";
            /// <summary>
            /// Indexed by the phase-wire value read in CheckMeter: 0 is 1P2W, 1 is 3P3W and 2 is
            /// 3P4W. Any other value is shown as its number.
            /// </summary>
            static readonly string[] PhaseWires = { "1P2W", "3P3W", "3P4W" };

            public static bool operate_as_mfg;
            public static bool support_switch_read_multiple_model;
            public static bool use_temporary_password;
            /// <summary>
            /// Static, so it switches frame logging in Write and ReadFrame for every link at once.
            /// </summary>
            public static bool EnableShowProtocolMessage;
            public static string show_scan_info = "ScanInfo";
            public static byte[] AuthenticationKey;
            public static byte[] EncryptionKey;
            /// <summary>
            /// Raised by Report with the message plus a newline as sender and EventArgs.Empty.
            /// Because it is static, every subscriber hears the messages of every instance.
            /// </summary>
            public static event EventHandler OperationChanged;
            /// <summary>
            /// Raised by CheckMeter with the hardware-version string as sender, only when that
            /// version could be read.
            /// </summary>
            public static event EventHandler MeterModelConnected;

            /// <summary>
            /// Grows with each logged frame until SaveCommunicationLog writes and clears it.
            /// </summary>
            readonly StringBuilder protocolLog = new StringBuilder();
            LinkType link;
            string portName, host;
            uint baudRate;
            /// <summary>
            /// serverAddress is the HDLC server address. It is 1 unless SetRS485Address derives one
            /// from the serial number, and SetCredentials puts it back to 1.
            /// </summary>
            int tcpPort, serverAddress = 1;
            /// <summary>
            /// Non-null only after a successful SetRS485Address; CheckMeter then requires the
            /// meter's serial number to match it.
            /// </summary>
            string rs485Serial;
            SerialPort serialPort;
            TcpClient tcpClient;
            /// <summary>
            /// A non-null stream means the port is open, so OpenPort returns at once without
            /// reopening.
            /// </summary>
            Stream stream;
            /// <summary>
            /// A one-byte read that outlived ReadByte's wait is kept here and reused by the next
            /// call. This avoids issuing a second concurrent read on the stream.
            /// </summary>
            Task<int> pendingRead;
            readonly byte[] oneByte = new byte[1];
            GXDLMSSecureClient client;
            /// <summary>
            /// True from a parsed AARE until CloseCommunicationPort. Request refuses to send
            /// without it, and Disconnect sends a Release only when it is set.
            /// </summary>
            bool associated;

            public MeterResultConnectionError ConnectMeterErrorResult { get; private set; }
            /// <summary>
            /// Connect checks this first and fails with Cancel when it is set.
            /// </summary>
            public bool isStop { get; set; }
            public string MeterSerialNo { get; set; }
            public string MeterPhaseWire { get; private set; }
            public string HardWareVersion { get; set; }
            public string CustomerLongCharacterCode { get; private set; }
            internal string MeterProjectName { get; private set; }
            /// <summary>
            /// A null list fails the project check. A list containing "NONE" accepts any project
            /// name.
            /// </summary>
            public List<string> ProjectNameFromLicense { get; set; }
            public MeterModleToConnect MeterModel { get; set; }
            public string PortSpeed => link == LinkType.Tcp ? "TCP/IP" : baudRate.ToString();

            internal byte ClientId { get; private set; }
            internal byte Level { get; private set; }
            internal string Password { get; private set; }
            /// <summary>
            /// Milliseconds. Used as the serial read and write timeouts and the TCP read timeout
            /// when a port is opened, and by ReadByte on every byte. Changes reach the port
            /// settings only on the next OpenPort.
            /// </summary>
            internal int ReadTimeout { get; set; } = 5000;
            internal DLMSService Service { get; set; }

            /// <summary>
            /// Note that the message travels as the event's sender, not in its arguments.
            /// </summary>
            internal static void Report(EventHandler handler, string message)
            {
                handler?.Invoke(message + Environment.NewLine, EventArgs.Empty);
            }

            void Report(string message)
            {
                Report(OperationChanged, message);
            }

            #region Link parameters

            /// <summary>
            /// Closes any open link first, so the new parameters apply on the next open and an old
            /// association is dropped. A null password becomes empty, which Connect turns into
            /// Authentication.None. The server address and RS485 serial are reset so an earlier
            /// RS485 setup does not carry over.
            /// </summary>
            void SetCredentials(byte clientId, byte level, string password)
            {
                CloseCommunicationPort();
                ClientId = clientId;
                Level = level;
                Password = password ?? string.Empty;
                serverAddress = 1;
                rs485Serial = null;
            }

            /// <summary>
            /// Only records the settings; the serial port is opened later by Connect or InitPort.
            /// The result only says whether a port name was given.
            /// </summary>
            public bool SetInitializeParameter(string comPort, uint baud, byte clientId, byte level, string password)
            {
                SetCredentials(clientId, level, password);
                link = LinkType.Serial;
                portName = comPort;
                baudRate = baud;
                Report(string.Format("Initialize {0} at {1} baud, client {2}, level {3}", comPort, baud, clientId, level));
                return !string.IsNullOrEmpty(comPort);
            }

            /// <summary>
            /// If the serial number is invalid, the serial settings stay recorded but the server
            /// address stays 1.
            /// </summary>
            public bool SetInitializeParameterRS485Comport(string comPort, uint baud, byte clientId, byte level, string password, string meterSerial)
            {
                return SetInitializeParameter(comPort, baud, clientId, level, password) && SetRS485Address(meterSerial);
            }

            /// <summary>
            /// Unlike the serial variant, TCP connects immediately. On failure the link settings
            /// remain, so a later Connect tries again.
            /// </summary>
            public bool SetInitializeParameterForTCP(string ip, int port, byte clientId, byte level, string password)
            {
                SetCredentials(clientId, level, password);
                link = LinkType.Tcp;
                host = ip;
                tcpPort = port;
                Report(string.Format("Initialize {0}:{1}, client {2}, level {3}", ip, port, clientId, level));
                if (!OpenPort())
                {
                    Report(string.Format("Connect to {0}:{1} fail", ip, port));
                    return false;
                }
                return true;
            }

            public bool SetInitializeParameterRS485TCP(string ip, int port, byte clientId, byte level, string password, string meterSerial)
            {
                return SetInitializeParameterForTCP(ip, port, clientId, level, password) && SetRS485Address(meterSerial);
            }

            /// <summary>On RS485 the HDLC physical address is the last seven digits of the serial number mod 10000, plus 1000.</summary>
            bool SetRS485Address(string meterSerial)
            {
                uint digits;
                // Null, fewer than seven characters, or a non-numeric last seven leaves the
                // address unchanged and returns false.
                if (meterSerial == null || meterSerial.Length < 7 || !uint.TryParse(meterSerial.Substring(meterSerial.Length - 7), out digits))
                {
                    Report("Meter serial number " + meterSerial + " is invalid");
                    return false;
                }
                rs485Serial = meterSerial;
                // Worked: "1234567890" gives last seven digits 4567890, 4567890 % 10000 = 7890,
                // and 7890 + 1000 = 8890.
                serverAddress = (int)(digits % 10000 + 1000);
                return true;
            }

            public bool SetInitializeParameterForBlueTooth(long address, byte clientId, byte level, string password)
            {
                // Both Bluetooth setups record the credentials and the link type and then return
                // false; OpenPort also refuses a Bluetooth link.
                SetCredentials(clientId, level, password);
                link = LinkType.Bluetooth;
                Report("Bluetooth pairing fail: no Bluetooth adapter");
                return false;
            }

            public bool SetInitializeParameterForBlueToothWithOutParing(long address, byte clientId, byte level, string password)
            {
                SetCredentials(clientId, level, password);
                link = LinkType.Bluetooth;
                Report("Bluetooth initialize fail: no Bluetooth adapter");
                return false;
            }

            #endregion

            #region Port

            /// <summary>Opens the serial port or TCP connection of the last SetInitialize call afresh (after a meter reset, say).</summary>
            public void InitPort()
            {
                // Closing first is required because OpenPort returns early while a stream exists.
                // The association is lost, so Connect must run again before any request.
                CloseCommunicationPort();
                OpenPort();
            }

            bool OpenPort()
            {
                if (stream != null)
                {
                    return true;
                }
                try
                {
                    switch (link)
                    {
                        case LinkType.Serial:
                            // 8 data bits, no parity, one stop bit, with ReadTimeout for both
                            // directions.
                            serialPort = new SerialPort(portName, (int)baudRate, Parity.None, 8, StopBits.One) { ReadTimeout = ReadTimeout, WriteTimeout = ReadTimeout };
                            try
                            {
                                serialPort.Open();
                                stream = serialPort.BaseStream;
                            }
                            catch (IOException) when (File.Exists(portName))
                            {
                                // A pseudo-terminal has no modem lines, which Mono's SerialPort sets on opening:
                                // the device is read and written as it is.
                                serialPort.Dispose();
                                serialPort = null;
                                // A buffer size of 1 disables FileStream buffering, so each frame
                                // write reaches the device directly. The serial timeouts do not
                                // apply here, but ReadByte's wait still bounds every read.
                                stream = new FileStream(portName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                            }
                            break;
                        case LinkType.Tcp:
                            tcpClient = new TcpClient();
                            // Connect blocks until the host answers or fails; any exception lands
                            // in the catch below.
                            tcpClient.Connect(host, tcpPort);
                            stream = tcpClient.GetStream();
                            stream.ReadTimeout = ReadTimeout;
                            break;
                        case LinkType.Bluetooth:
                            Report("No Bluetooth adapter");
                            return false;
                        default:
                            Report("The communication is not initialized");
                            return false;
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    Report("Open port fail: " + ex.Message);
                    // Releases a partly opened serial port or TCP client so the next OpenPort
                    // starts from nothing.
                    CloseCommunicationPort();
                    return false;
                }
            }

            public void CloseCommunicationPort()
            {
                // The association cannot outlive the link, so the flag is cleared with it.
                associated = false;
                stream?.Dispose();
                stream = null;
                // Any pending read belongs to the disposed stream and is dropped with it.
                pendingRead = null;
                if (serialPort != null)
                {
                    serialPort.Dispose();
                    serialPort = null;
                }
                if (tcpClient != null)
                {
                    tcpClient.Close();
                    tcpClient = null;
                }
            }

            void Write(byte[] frame)
            {
                if (EnableShowProtocolMessage)
                {
                    // Each entry looks like "12:00:00.123,TX,7E-A0-07-…", one CSV line per frame.
                    protocolLog.AppendLine(DateTime.Now.ToString("HH:mm:ss.fff") + ",TX," + BitConverter.ToString(frame));
                }
                stream.Write(frame, 0, frame.Length);
                // Flush pushes the frame out before ReadFrame starts waiting for the answer.
                stream.Flush();
            }

            /// <summary>The next byte, or -1 at the end of the link; a read still pending after a timeout is taken up by the next call.</summary>
            int ReadByte()
            {
                if (pendingRead == null)
                {
                    pendingRead = stream.ReadAsync(oneByte, 0, 1);
                }
                // On timeout pendingRead is kept, so a byte arriving late is returned by the next
                // call instead of being lost.
                if (!pendingRead.Wait(ReadTimeout))
                {
                    throw new TimeoutException("No response from the meter.");
                }
                int n = pendingRead.Result;
                pendingRead = null;
                // A completed read of zero bytes means the stream ended, reported as -1.
                return n == 1 ? oneByte[0] : -1;
            }

            /// <summary>One HDLC frame, flags included; the length is in the frame format field.</summary>
            byte[] ReadFrame()
            {
                int b;
                // Bytes before the opening 0x7E flag are discarded; -1 means the link closed.
                while ((b = ReadByte()) != 0x7E)
                {
                    if (b < 0)
                    {
                        throw new IOException("The link was closed.");
                    }
                }
                // Repeated flags, such as a closing flag followed by the next opening flag, are
                // skipped. b then holds the first frame-format byte.
                while ((b = ReadByte()) == 0x7E)
                {
                }
                int b2 = ReadByte();
                if (b < 0 || b2 < 0)
                {
                    throw new IOException("The link was closed.");
                }
                // The length is the low three bits of the first format byte and all of the second,
                // plus two for the flags. Worked: A0 1E gives ((0xA0 & 7) << 8) | 0x1E = 30, so a
                // 32-byte frame. A length below 3 still gives five bytes.
                byte[] frame = new byte[Math.Max((((b & 7) << 8) | b2) + 2, 5)];
                frame[0] = 0x7E;
                frame[1] = (byte)b;
                frame[2] = (byte)b2;
                // Reads the rest of the frame, closing flag included; a link ending mid-frame
                // throws.
                for (int pos = 3; pos < frame.Length; pos++)
                {
                    int next = ReadByte();
                    if (next < 0)
                    {
                        throw new IOException("The link was closed.");
                    }
                    frame[pos] = (byte)next;
                }
                if (EnableShowProtocolMessage)
                {
                    protocolLog.AppendLine(DateTime.Now.ToString("HH:mm:ss.fff") + ",RX," + BitConverter.ToString(frame));
                }
                return frame;
            }

            /// <summary>Writes the TX/RX frames logged since the last save to Log\yyyyMM\TX_RX_Log_*.csv.</summary>
            public void SaveCommunicationLog()
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMM"));
                Directory.CreateDirectory(folder);
                // The file is named to the second, so the log goes to a new file each second.
                // protocolLog is cleared only after the write succeeds.
                File.WriteAllText(Path.Combine(folder, string.Format("TX_RX_Log_{0:yyyyMMddHHmmss}.csv", DateTime.Now)), protocolLog.ToString());
                protocolLog.Clear();
            }

            #endregion

            #region DLMS exchange

            /// <summary>
            /// Sends the frames of one request and takes the answer into reply, asking for further HDLC
            /// segments and GET data blocks as they come. False when the meter doesn't answer.
            /// </summary>
            internal bool Exchange(byte[][] frames, GXReplyData reply)
            {
                try
                {
                    // Cleared once for all frames, so the frames of one request build a single
                    // reply.
                    reply.Clear();
                    foreach (byte[] frame in frames)
                    {
                        Write(frame);
                        // GetData parses the frame into reply and sets IsMoreData when the meter
                        // has further segments or data blocks.
                        client.GetData(ReadFrame(), reply, null);
                        while (reply.IsMoreData)
                        {
                            // ReceiverReady builds the matching request for the next segment or
                            // block, and the loop repeats until the reply is complete.
                            Write(client.ReceiverReady(reply.MoreData));
                            client.GetData(ReadFrame(), reply, null);
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // Timeouts, a closed link and parse errors all end here as false. The port
                    // stays open, and any partial reply is left in reply.
                    Report("Communication fail: " + ex.Message);
                    return false;
                }
            }

            /// <summary>A request on the open association; true when the meter answers with success.</summary>
            internal bool Request(byte[][] frames, GXReplyData reply)
            {
                if (!associated)
                {
                    Report("The meter is not connected");
                    return false;
                }
                // An answer counts only if its error code is Ok; a failed read, set or action
                // answered by the meter also gives false.
                return Exchange(frames, reply) && reply.Error == (short)ErrorCode.Ok;
            }

            internal GXDLMSSecureClient Client => client;

            #endregion

            #region Connect

            public bool Connect()
            {
                // Connects and checks the meter's identity. The other entry point stops after the
                // association.
                return Connect(true);
            }

            public bool ConnectWithOutSerialPhaseWireProjectName()
            {
                return Connect(false);
            }

            /// <summary>
            /// Always returns false, so callers can return its result directly.
            /// </summary>
            bool Fail(MeterResultConnectionError error, string message)
            {
                ConnectMeterErrorResult = error;
                Report(message);
                // A meter that does not answer is not asked to disconnect.
                if (error == MeterResultConnectionError.PcPortCannotOpen || error == MeterResultConnectionError.NoResponse)
                {
                    CloseCommunicationPort();
                }
                else
                {
                    // Disconnect tries a Release if associated, then DISC, and closes the port.
                    // Its failures are only reported.
                    Disconnect();
                }
                return false;
            }

            /// <summary>
            /// SNRM/UA and AARQ/AARE at the level's client id and low-level password, then the meter's
            /// identity; with check, its serial number (RS485: the one given), phase wire and project
            /// name, which the licence's project names must hold.
            /// </summary>
            bool Connect(bool check)
            {
                // Cleared at the start so a success leaves NO_ERROR and a failure leaves exactly
                // one error.
                ConnectMeterErrorResult = MeterResultConnectionError.NO_ERROR;
                if (isStop)
                {
                    return Fail(MeterResultConnectionError.Cancel, "Connect meter cancelled");
                }
                if (associated)
                {
                    // The old association is released and the port closed, so OpenPort below opens
                    // it again.
                    Disconnect();
                }
                Report("Connect meter");
                if (!OpenPort())
                {
                    return Fail(MeterResultConnectionError.PcPortCannotOpen, "Open communication port fail");
                }
                // The password's length decides authentication: empty means None, otherwise Low
                // with its ASCII bytes as the low-level secret.
                client = new GXDLMSSecureClient
                {
                    UseLogicalNameReferencing = true,
                    ClientAddress = ClientId,
                    ServerAddress = serverAddress,
                    Password = Encoding.ASCII.GetBytes(Password),
                    Authentication = Password.Length == 0 ? Authentication.None : Authentication.Low,
                    InterfaceType = InterfaceType.HDLC,
                    ProposedConformance = Conformance.Action | Conformance.SelectiveAccess | Conformance.Set | Conformance.Get
                        | Conformance.BlockTransferWithAction | Conformance.BlockTransferWithSetOrWrite | Conformance.BlockTransferWithGetOrRead
                };
                // Both directions offer 256-byte HDLC information fields, which the SNRM request
                // carries.
                client.Settings.Limits.MaxInfoRX = client.Settings.Limits.MaxInfoTX = 256;
                GXReplyData reply = new GXReplyData();
                if (!Exchange(new[] { client.SNRMRequest() }, reply))
                {
                    return Fail(MeterResultConnectionError.NoResponse, "Connect meter fail: no response");
                }
                try
                {
                    // A bad UA or AARE throws GXDLMSException and becomes AssociationFailure.
                    // Other exception types are not caught here.
                    client.ParseUAResponse(reply.Data);
                    if (!Exchange(client.AARQRequest(), reply))
                    {
                        return Fail(MeterResultConnectionError.NoResponse, "Association fail: no response");
                    }
                    client.ParseAAREResponse(reply.Data);
                }
                catch (GXDLMSException ex)
                {
                    return Fail(MeterResultConnectionError.AssociationFailure, "Association fail: " + ex.Message);
                }
                // Set only after the AARE parsed, because CheckMeter's reads go through Request,
                // which needs it.
                associated = true;
                Report("Association OK");
                // Without the check, the association alone counts as success and the identity
                // properties keep their earlier values.
                return !check || CheckMeter();
            }

            bool CheckMeter()
            {
                // Only the serial number and the phase wire are required; the other identity reads
                // may fail and give null.
                object serial = Read(SerialNumberObis), phaseWire = Read(PhaseWireObis);
                if (serial == null || phaseWire == null)
                {
                    return Fail(MeterResultConnectionError.MeterNotFound, "Read meter serial number and phase wire fail");
                }
                // The serial value is turned into four bytes in host byte order, little-endian on
                // the usual PCs, before the year conversion.
                MeterSerialNo = ConvertMeterSerialNumber(BitConverter.GetBytes(Convert.ToUInt32(serial)));
                // The phase wire may arrive as a Gurux enum or as a plain number; both end up as
                // an int index.
                int wire = Convert.ToInt32(phaseWire is GXEnum e ? e.Value : phaseWire);
                MeterPhaseWire = wire < PhaseWires.Length ? PhaseWires[wire] : wire.ToString();
                object code = Read(CustomerCodeObis), version = Read(HardwareVersionObis), project = Read(ProjectNameObis);
                CustomerLongCharacterCode = code is byte[] b ? Encoding.ASCII.GetString(b) : Convert.ToString(code);
                // Convert.ToString of a null object gives an empty string, so an unread project
                // name becomes "" and Trim is safe.
                MeterProjectName = (project is byte[] p ? Encoding.ASCII.GetString(p) : Convert.ToString(project)).Trim();
                Report(string.Format("Meter serial {0}, {1}, project {2}", MeterSerialNo, MeterPhaseWire, MeterProjectName));
                if (version != null)
                {
                    HardWareVersion = Convert.ToString(version is GXEnum v ? v.Value : version);
                    MeterModelConnected?.Invoke(HardWareVersion, EventArgs.Empty);
                }
                // The serial's last six digits survive the year code conversion.
                if (rs485Serial != null && !rs485Serial.Trim().EndsWith(MeterSerialNo.Substring(MeterSerialNo.Length - 6)))
                {
                    return Fail(MeterResultConnectionError.XidNotMatch, "Meter serial number " + MeterSerialNo + " does not match " + rs485Serial);
                }
                // Worked: licence names {"NONE"} accept any meter, {"ABC"} accepts only project
                // "ABC", and a null list rejects every meter.
                if (ProjectNameFromLicense == null || !(ProjectNameFromLicense.Contains("NONE") || ProjectNameFromLicense.Contains(MeterProjectName)))
                {
                    return Fail(MeterResultConnectionError.ProjectNameNotMatched, "Meter project name " + MeterProjectName + " is not licensed");
                }
                return true;
            }

            /// <summary>Attribute 2 of an identity object, or null.</summary>
            object Read(string obis)
            {
                GXReplyData reply = new GXReplyData();
                GXDLMSData data = new GXDLMSData { LogicalName = obis };
                // A failed or refused read gives null rather than throwing.
                return ReadData(data, ObjectType.Data, 2, reply) ? reply.Value : null;
            }

            /// <summary>Releases the association, sends DISC and closes the port.</summary>
            public void Disconnect()
            {
                // DISC is sent only when a port and a client exist, and Release only while
                // associated. The port is closed in every case.
                if (stream != null && client != null)
                {
                    GXReplyData reply = new GXReplyData();
                    if (associated)
                    {
                        Exchange(client.ReleaseRequest(), reply);
                    }
                    Exchange(new[] { client.DisconnectRequest(true) }, reply);
                    Report("Disconnect meter");
                }
                CloseCommunicationPort();
            }

            #endregion

            #region Raw access with Gurux types

            public bool ReadData(GXDLMSData data, ObjectType objectType, int attribute, GXReplyData reply)
            {
                // Before any Connect the client is null, but associated is false too, so Request
                // refuses before the null frames are used.
                return Request(client?.Read(data.LogicalName, objectType, attribute), reply);
            }

            public bool ReadRegister(GXDLMSRegister register, ObjectType objectType, int attribute, GXReplyData reply)
            {
                return Request(client?.Read(register.LogicalName, objectType, attribute), reply);
            }

            public bool SetData(string obis, object value, DataType type, ObjectType objectType, int attribute, GXReplyData reply)
            {
                // Writes value as the given DLMS type to the attribute; true only if the meter
                // confirms success.
                return Request(client?.Write(obis, value, type, objectType, attribute), reply);
            }

            public bool ExecuteData(string obis, object value, DataType type, ObjectType objectType, int method, GXReplyData reply)
            {
                // Invokes the object's method with value as its parameter; true only if the meter
                // answers with success.
                return Request(client?.Method(obis, objectType, method, value, type), reply);
            }

            #endregion
        }
    }
}
