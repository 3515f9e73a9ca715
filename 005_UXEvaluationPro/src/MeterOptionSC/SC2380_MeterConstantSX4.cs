/*
 * Reads and writes a meter's active and reactive energy constants over the shared meter
 * connection, using template items looked up once when the control is built. Each operation runs
 * in the same order: check that the item exists, check access permission on attribute index 1 (or
 * method index 0), connect, require a "1P2W" phase-wire report, then get, set or act, disconnect,
 * and report through numbered message codes. A read multiplies the meter value by 1000 for
 * display, and a write divides the box value by 1000. The reactive box follows the active box's
 * selection. A soft reset path follows its action with an 8 second wait and a check of the last
 * reset cause.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Threading;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using DevExpress.XtraEditors;


namespace UX_EvaluationPro.MeterOptionSC
{
    public partial class SC2380_MeterConstantSX4 : UserControl
    {
        #region Variable
        /// <summary>
        /// Template item for the active energy constant, matched on both OBIS code and name; it
        /// stays null when the template has no match, and both the read and the set then return
        /// without any message.
        /// </summary>
        TemplateItem MeterConstantActiveItem;
        /// <summary>
        /// Reactive counterpart, matched the same way under its own OBIS code and name; a null here
        /// also blocks both read and set, even when the active item was found.
        /// </summary>
        TemplateItem MeterConstantReactiveItem;

        /// <summary>
        /// Matched on OBIS code alone; SoftReset uses its MethodList[0] for both the permission
        /// check and the action.
        /// </summary>
        TemplateItem SoftResetCommand;
        /// <summary>
        /// Also matched on OBIS code alone; after a soft reset its attribute 1 display text is
        /// compared with "6" to choose the reported outcome.
        /// </summary>
        TemplateItem LastCauseOfReset;
        #endregion

        #region Main Function
        /// <summary>
        /// The template items must exist before either button can act, so InitItemFromTemp runs
        /// right after the designer controls are created.
        /// </summary>
        public SC2380_MeterConstantSX4()
        {
            InitializeComponent();
            InitItemFromTemp();

            // Selecting "1000" goes through the SelectedIndexChanged handler when the selection
            // changes, which copies the text into the read-only reactive box, so both boxes start
            // at 1000.
            cboMeterConstantActive.SelectedItem = "1000";
        }

        private void btnReadMeterConstant_Click(object sender, EventArgs e)
        {
            ReadCurrentMeterConstant();
        }

        private void btnSetMeterConstant_Click(object sender, EventArgs e)
        {
            SetMeterConstant();
        }
        #endregion

        #region Meter Function
        /// <summary>
        /// Queries the shared template SC2130_MeterOption.ExecuteTemp; FirstOrDefault keeps the
        /// first match or null, so later duplicate entries are ignored.
        /// </summary>
        private void InitItemFromTemp()
        {
            SMTemplate ExeTemp = SC2130_MeterOption.ExecuteTemp;

            // OBIS and name both use exact, case-sensitive string equality, so an item with the
            // right OBIS code but a different name is not picked.
            MeterConstantActiveItem = ExeTemp.ItemList.Where(i => i.Obis == "1.0.0.3.0.255" && i.Name == "Meter constant active energy SX4").FirstOrDefault();
            MeterConstantReactiveItem = ExeTemp.ItemList.Where(i => i.Obis == "1.0.0.3.1.255" && i.Name == "Meter constant reactive energy SX4").FirstOrDefault();

            SoftResetCommand = ExeTemp.ItemList.Where(i => i.Obis == "0.0.10.128.0.255").FirstOrDefault();
            LastCauseOfReset = ExeTemp.ItemList.Where(i => i.Obis == "0.0.96.98.0.255").FirstOrDefault();
        }
        /// <summary>
        /// Clears both boxes first, so any early return or failure below leaves them blank rather
        /// than showing a stale value.
        /// </summary>
        private void ReadCurrentMeterConstant()
        {
            //Clear value
            cboMeterConstantActive.Text = "";
            cboMeterConstantReactive.Text = "";

            //Check item
            if (MeterConstantActiveItem == null) return;
            if (MeterConstantReactiveItem == null) return;

            // Permission is checked on attribute index 1 of each item before any connection is
            // made; a refusal on either item shows the same message, 2012.
            if (SC2000_Main.Meter.Service.CheckReadAccessPermission(MeterConstantActiveItem.AttributeList[1]) == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SC2000_Main.Meter.Service.CheckReadAccessPermission(MeterConstantReactiveItem.AttributeList[1]) == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            //Connect to the meter
            if (SC2000_Main.Meter.Communication.Connect() == false)//Connect Fail
            {
                SC2000_Main.WriteLog("{NEWLINE}");

                // Each listed ConnectMeterErrorResult value maps to its own message code, and the
                // method then ends without calling Disconnect.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.Port_Not_Active:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Activate_Port:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Connect_Meter:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Access_Meter:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Authentication_Meter:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
            }
            else//Connect Done
            {
                //Check Connection
                if (SC2000_Main.Meter.Communication.MeterPhaseWire != "1P2W")//Status Connection Fail
                {
                    // Any phase-wire report other than exactly "1P2W" counts as a failed
                    // connection: the link is closed before message 2006 is shown.
                    SC2000_Main.Meter.Communication.Disconnect();

                    SMEvaProMessageBox.ShowMessage("2006");
                }
                else//Status Connection Done
                {
                    // Active is read before reactive; a failure on either disconnects and returns,
                    // so the boxes stay cleared.
                    SC2000_Main.WriteLog("Read Current Meter Constant");

                    //Read meter constant
                    //Active
                    if (!SC2000_Main.Meter.Service.GetData(MeterConstantActiveItem))//Read Meter Constant fail
                    {
                        //Disconnect
                        SC2000_Main.Meter.Communication.Disconnect();

                        SC2000_Main.WriteLog("{NEWLINE}");

                        // ReturnValue 4 or 11 selects message 2013, and any other value selects
                        // 1022; the reactive read and both writes use the same split.
                        int ReadMeterConstantFailResult = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                        if (ReadMeterConstantFailResult == 4 || ReadMeterConstantFailResult == 11)
                        {
                            SMEvaProMessageBox.ShowMessage("2013");
                        }
                        else
                        {
                            SMEvaProMessageBox.ShowMessage("1022");
                        }

                        return;
                    }
                    //Reactive
                    if (!SC2000_Main.Meter.Service.GetData(MeterConstantReactiveItem))//Read Meter Constant fail
                    {
                        //Disconnect
                        SC2000_Main.Meter.Communication.Disconnect();

                        SC2000_Main.WriteLog("{NEWLINE}");

                        int ReadMeterConstantFailResult = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                        if (ReadMeterConstantFailResult == 4 || ReadMeterConstantFailResult == 11)
                        {
                            SMEvaProMessageBox.ShowMessage("2013");
                        }
                        else
                        {
                            SMEvaProMessageBox.ShowMessage("1022");
                        }

                        return;
                    }
                    else//Read Meter Constant Done
                    {
                        //Disconnect
                        SC2000_Main.Meter.Communication.Disconnect();

                        //DisplayValue Active
                        Double MeterConstantActiveValue = Convert.ToInt32(MeterConstantActiveItem.AttributeList[1].Value.DisplayValue) * 1000;
                        // The meter's display value is parsed as an integer and multiplied by
                        // 1000, so "10" becomes 10000, matching a box item; a non-integer display
                        // value makes Convert.ToInt32 throw.
                        cboMeterConstantActive.Text = MeterConstantActiveValue.ToString();

                        //DisplayValue Reactive
                        double MeterConstantReactiveValue = Convert.ToInt32(MeterConstantReactiveItem.AttributeList[1].Value.DisplayValue) * 1000;
                        // Set after the active box, so any copy made by the active box's
                        // SelectedIndexChanged handler is overwritten with the reactive value read
                        // from the meter.
                        cboMeterConstantReactive.Text = MeterConstantReactiveValue.ToString();

                        // Only a fully successful read logs Done.
                        SC2000_Main.WriteLog("Done");
                        SC2000_Main.WriteLog("{NEWLINE}");
                    }
                }
            }
        }
        /// <summary>
        /// Writes both constants. The byte sent is the box value divided by 1000 using integer
        /// division, so 30000 becomes 30 and 1500 would become 1; a quotient above 255 makes
        /// Convert.ToByte throw. Both DisplayValue and ByteValue are filled before SetData is
        /// called.
        /// </summary>
        private void SetMeterConstant()
        {
            //Check item
            if (MeterConstantActiveItem == null) return;
            if (MeterConstantReactiveItem == null) return;

            // Answering No cancels before any permission check or connection.
            if (SMEvaProMessageBox.ShowMessage("4020") == DialogResult.No) return;

            //Check write access permission
            bool IsWriteActive = SC2000_Main.Meter.Service.CheckWriteAccessPermission(MeterConstantActiveItem.AttributeList[1]);
            // Both permissions are queried before either is tested; a refusal on either shows 2012
            // and stops before connecting.
            bool IsWriteReactive = SC2000_Main.Meter.Service.CheckWriteAccessPermission(MeterConstantReactiveItem.AttributeList[1]);
            if (IsWriteActive == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }
            if (IsWriteReactive == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // A blank box on either side shows 1001 and stops. The non-short-circuit | evaluates
            // both tests but gives the same result as ||. Because a failed read leaves both boxes
            // blank, this also blocks a set made straight after a failed read.
            if (cboMeterConstantActive.Text == string.Empty | cboMeterConstantReactive.Text == string.Empty)
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return;
            }

            //Connect to the meter
            if (SC2000_Main.Meter.Communication.Connect() == false)//Connect Fail
            {
                SC2000_Main.WriteLog("{NEWLINE}");

                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.Port_Not_Active:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Activate_Port:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Connect_Meter:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Access_Meter:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Authentication_Meter:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
            }
            else//Connect Done
            {
                //Check Connection
                if (SC2000_Main.Meter.Communication.MeterPhaseWire != "1P2W")//Status Connection Fail
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SMEvaProMessageBox.ShowMessage("2006");
                }
                else//Status Connection Done
                {
                    //Convert DisplayValue to value (byte)
                    byte MeterConstantActiveValue = Convert.ToByte(Convert.ToInt32(cboMeterConstantActive.EditValue.ToString()) / 1000);

                    //DisplayValue
                    MeterConstantActiveItem.AttributeList[1].Value.DisplayValue = MeterConstantActiveValue.ToString();

                    //Convert   
                    MeterConstantActiveItem.AttributeList[1].Value.ByteValue = new byte[] { MeterConstantActiveValue };

                    //Convert DisplayValue to value (byte)
                    byte MeterConstantReactiveValue = Convert.ToByte(Convert.ToInt32(cboMeterConstantActive.EditValue.ToString()) / 1000);

                    //DisplayValue
                    MeterConstantReactiveItem.AttributeList[1].Value.DisplayValue = MeterConstantReactiveValue.ToString();

                    //Convert   
                    MeterConstantReactiveItem.AttributeList[1].Value.ByteValue = new byte[] { MeterConstantReactiveValue };


                    //Set meter constant
                    if (!SC2000_Main.Meter.Service.SetData(MeterConstantActiveItem))//Set Meter Constant fail
                    {
                        //Disconnect
                        SC2000_Main.Meter.Communication.Disconnect();

                        SC2000_Main.WriteLog("{NEWLINE}");

                        // A failed active write returns here, before the reactive write is
                        // attempted.
                        int SetMeterConstantFailResult = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                        if (SetMeterConstantFailResult == 4 || SetMeterConstantFailResult == 11)
                        {
                            SMEvaProMessageBox.ShowMessage("2013");
                        }
                        else
                        {
                            SMEvaProMessageBox.ShowMessage("1022");
                        }

                        return;
                    }
                    // Reactive is written only after SetData reported success for the active item,
                    // so a failure here leaves the new active constant already sent.
                    if (!SC2000_Main.Meter.Service.SetData(MeterConstantReactiveItem))//Set Meter Constant fail
                    {
                        //Disconnect
                        SC2000_Main.Meter.Communication.Disconnect();

                        SC2000_Main.WriteLog("{NEWLINE}");

                        int SetMeterConstantFailResult = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                        if (SetMeterConstantFailResult == 4 || SetMeterConstantFailResult == 11)
                        {
                            SMEvaProMessageBox.ShowMessage("2013");
                        }
                        else
                        {
                            SMEvaProMessageBox.ShowMessage("1022");
                        }

                        return;
                    }
                    else//Set Meter Constant Done
                    {
                        //Disconnect
                        SC2000_Main.Meter.Communication.Disconnect();

                        // Message 3016 appears only when both writes succeed; no read-back
                        // follows.
                        SMEvaProMessageBox.ShowMessage("3016");
                    }
                }
            }
        }

        /// <summary>
        /// Runs the soft reset action and then checks the last reset cause. Unlike the read and set
        /// paths, it makes no Connect call and no phase-wire check before the action, and it checks
        /// permission on method index 0 rather than on an attribute.
        /// </summary>
        private void SoftReset()
        {
            //Check item
            if (SoftResetCommand == null) return;


            //Check Execute Permission
            bool IsExecute = SC2000_Main.Meter.Service.CheckActionAccessPermission(SoftResetCommand.MethodList[0]);
            if (IsExecute == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            ushort DA = 4;

            //Execute
            SC2000_Main.WriteLog("Waiting...");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(SoftResetCommand, DA))//Soft Reset Fail
            {
                //Disconnect
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");

                int SetFail = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                // Here ReturnValue 13 also selects 2013, in addition to the 4 and 11 used by the
                // read and set paths.
                if (SetFail == 4 || SetFail == 11 || SetFail == 13)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1022");
                }
            }
            else//Soft Reset Done
            {
                //Disconnect
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("Done");
                SC2000_Main.WriteLog("{NEWLINE}");

                // Thread.Sleep blocks the UI thread for 8000 ms (8 s). The wait cursor is shown
                // only for that span, and CheckLastCauseOfReset runs only after it.
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(8000);
                Cursor.Current = Cursors.Default;

                CheckLastCauseOfReset();
            }
        }

        /// <summary>
        /// Its only caller is a successful SoftReset, which has already disconnected, so this
        /// method reinitialises the port with InitPort and connects anew.
        /// </summary>
        private void CheckLastCauseOfReset()
        {
            //Check item
            if (LastCauseOfReset == null) return;

            // A permission refusal shows 2012 before the port is touched.
            if (SC2000_Main.Meter.Service.CheckReadAccessPermission(LastCauseOfReset.AttributeList[1]) == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            //To try connect to meter again
            SC2000_Main.Meter.Communication.InitPort();

            //Connect to the meter
            if (SC2000_Main.Meter.Communication.Connect() == false)//Connect Fail
            {
                SC2000_Main.WriteLog("{NEWLINE}");

                // Uses the same connection-error mapping as the read and set paths; no phase-wire
                // check follows a successful connect here.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.Port_Not_Active:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Activate_Port:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Connect_Meter:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Access_Meter:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.Authentication_Meter:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
            }
            else//Connect Done
            {
                //Read Last Cause Of Reset
                SC2000_Main.WriteLog("Checking...");

                if (!SC2000_Main.Meter.Service.GetData(LastCauseOfReset))//Read Last Cause Of Reset fail
                {
                    //Disconnect
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");

                    // A read failure uses the 4/11 split, not the 4/11/13 split used for the reset
                    // action.
                    int ReadFail = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                    if (ReadFail == 4 || ReadFail == 11)
                    {
                        SMEvaProMessageBox.ShowMessage("2013");
                    }
                    else
                    {
                        SMEvaProMessageBox.ShowMessage("1022");
                    }
                }
                else//Read Last Cause Of Reset Done
                {
                    //Disconnect
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("Done");
                    SC2000_Main.WriteLog("{NEWLINE}");

                    // Exact string comparison with "6": a match reports 3016, the same success
                    // message as the set path, and any other value reports 2019.
                    if (LastCauseOfReset.AttributeList[1].Value.DisplayValue == "6")
                    {
                        SMEvaProMessageBox.ShowMessage("3016");
                    }
                    else
                    {
                        SMEvaProMessageBox.ShowMessage("2019");
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the read-only reactive box equal to the active box on every selection change, so
        /// after a user pick both boxes hold the same text.
        /// </summary>
        private void cboMeterConstantActive_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboMeterConstantReactive.Text = cboMeterConstantActive.Text;
        }
        #endregion

        #region Language
        /// <summary>
        /// Replaces the designer's default texts with localized strings looked up by key and
        /// MainSC.CountryCode; the combo items and the message codes stay unchanged.
        /// </summary>
        public void SetLang()
        {
            grpMeterConstant.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_group", SC2000_Main.MainSC.CountryCode);
            lblActive.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_active_label", SC2000_Main.MainSC.CountryCode);
            lblUnitActive.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_unit_active_label", SC2000_Main.MainSC.CountryCode);

            lblReactive.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_reactive_label", SC2000_Main.MainSC.CountryCode);
            lblUnitReactive.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_unit_reactive_label", SC2000_Main.MainSC.CountryCode);
            btnReadMeterConstant.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_read_button", SC2000_Main.MainSC.CountryCode);
            btnSetMeterConstant.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_set_button", SC2000_Main.MainSC.CountryCode);
        }
        #endregion
    }
}
