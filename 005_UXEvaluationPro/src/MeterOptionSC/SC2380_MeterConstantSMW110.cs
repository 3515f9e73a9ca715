/*
 * Lets the user read and write a meter's active and reactive meter constants through two combo
 * boxes and two buttons. The constructor looks up four TemplateItem fields once, by OBIS code,
 * from SC2130_MeterOption.ExecuteTemp, and every later operation shares them. Read checks read
 * permission, connects, turns away 1P2W meters, runs GetData on both constant items and shows the
 * values. Set runs the same gates with write permission, encodes and writes both values and logs
 * the change, then chains into SoftReset. SoftReset runs an action on the connection that is still
 * open, waits 8 seconds and calls CheckLastCauseOfReset, which reconnects, reads that item and
 * reports on its value.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterOptionSC
{
    public partial class SC2380_MeterConstantSMW110 : UserControl
    {
        /// <summary>
        /// Attribute 1 of each of these two items carries the constant value; both reading and
        /// writing go through that index.
        /// </summary>
        private TemplateItem MeterConstantActiveItem;
        private TemplateItem MeterConstantReactiveItem;
        /// <summary>
        /// These fields are filled by InitItemFromTemp and stay null when the template has no item
        /// with the matching OBIS code. Each operation that uses an item returns silently when it
        /// is null.
        /// </summary>
        private TemplateItem SoftResetCommand;
        private TemplateItem LastCauseOfReset;

        public SC2380_MeterConstantSMW110()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the handlers below read the
            // template items and the combo boxes must already exist.
            InitItemFromTemp();

            // ############ Set default value for combobox ############
            cboMeterConstantActive.SelectedItem = "1000";
        }

        #region Event Handler
        /// <summary>
        /// Runs the read right away on the UI thread; the button is not disabled while the meter is
        /// being read.
        /// </summary>
        private void btnReadMeterConstant_Click(object sender, EventArgs e)
        {
            ReadCurrentMeterConstant();
        }

        private void btnSetMeterConstant_Click(object sender, EventArgs e)
        {
            SetMeterConstant();
        }
        #endregion

        #region Feature Function

        private void InitItemFromTemp()
        {
            // The template is read from a static field of another screen, so it must already be
            // set when this control is built, or the lookups below fail.
            SMTemplate temp = SC2130_MeterOption.ExecuteTemp;

            // FirstOrDefault keeps the first item with an equal OBIS string. Later duplicates are
            // ignored, and no match leaves the field null.
            MeterConstantActiveItem = temp.ItemList.Where(i => i.Obis == "1.0.0.3.0.255").FirstOrDefault();
            MeterConstantReactiveItem = temp.ItemList.Where(i => i.Obis == "1.0.0.3.1.255").FirstOrDefault();
            SoftResetCommand = temp.ItemList.Where(i => i.Obis == "0.0.10.128.0.255").FirstOrDefault();
            LastCauseOfReset = temp.ItemList.Where(i => i.Obis == "0.0.96.98.0.255").FirstOrDefault();

        }

        private void ReadCurrentMeterConstant()
        {
            // Both boxes are cleared first, so any early return below leaves them blank rather
            // than showing stale values.
            cboMeterConstantActive.Text = "";
            cboMeterConstantReactive.Text = "";
            // ############  Check nulll item  ############
            if (MeterConstantActiveItem == null)
                return;
            if (MeterConstantReactiveItem == null)
                return;

            // ############  Check PA permission  ############
            if (!SC2000_Main.Meter.Service.CheckReadAccessPermission(MeterConstantActiveItem.AttributeList[1]))
            {
                // Both permission checks run before any connection is opened, so these returns
                // have nothing to disconnect.
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }
            if (!SC2000_Main.Meter.Service.CheckReadAccessPermission(MeterConstantReactiveItem.AttributeList[1]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // ############  Check connect meter ############
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                // Each known connection error maps to its own message code. An error value that is
                // not listed shows no message, but the method still returns.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.Cancel:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.ConnectionError:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.MeterNotFound:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.MultiMeterFound:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.XidNotMatch:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            // ############  Check phase wire  ############
            if (SC2000_Main.Meter.Communication.MeterPhaseWire == "1P2W")
            {
                // The connection is already open at this point, so it is closed before the 1P2W
                // rejection is shown.
                SC2000_Main.Meter.Communication.Disconnect();
                SMEvaProMessageBox.ShowMessage("2006");
                return;
            }

            // ############  Read data from meter  ############
            SC2000_Main.WriteLog("Read Current Meter Constant");

            // The active item is read first. If it fails, the reactive item is never read, and the
            // session is closed before the message is chosen.
            if (!SC2000_Main.Meter.Service.GetData(MeterConstantActiveItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");
                int result = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                // Return values 4 and 11 share message "2013"; every other failure code falls
                // through to "1022".
                if (result == 4 || result == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                    return;
                }
                SMEvaProMessageBox.ShowMessage("1022");
                return;
            }

            //############   Reactive   #################

            if (!SC2000_Main.Meter.Service.GetData(MeterConstantReactiveItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");
                int result = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (result == 4 || result == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                    return;
                }
                SMEvaProMessageBox.ShowMessage("1022");
                return;
            }


            // ############  Disconnect meter ############
            SC2000_Main.Meter.Communication.Disconnect();
            // DisplayValue is parsed as Int16 and widened to double. For example "1000" gives
            // 1000, shown as "1000". Text that is not numeric throws FormatException, and values
            // above 32767 throw OverflowException, so neither box would be filled.
            double Cavalue = Convert.ToInt16(MeterConstantActiveItem.AttributeList[1].Value.DisplayValue);
            cboMeterConstantActive.Text = Cavalue.ToString();
            double Crvalue = Convert.ToInt16(MeterConstantReactiveItem.AttributeList[1].Value.DisplayValue);
            // Setting Text here does not go through the active box's list selection. The reactive
            // box is set directly from its own item.
            cboMeterConstantReactive.Text = Crvalue.ToString();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
        }

        /// <summary>
        /// The gates run in a fixed order: null items, the user's confirmation, write permission
        /// for both items, non-empty boxes, connect, then phase wire. Only the last two need an
        /// open session, so only the phase-wire failure has to disconnect.
        /// </summary>
        private void SetMeterConstant()
        {
            // ############  Check nulll item  ############
            if (MeterConstantActiveItem == null)
                return;
            if (MeterConstantReactiveItem == null)
                return;

            // ############  Check user approval  ############
            if (SMEvaProMessageBox.ShowMessage("4020") == DialogResult.No)
                return;

            // ############  Check PA permission  ############
            bool paA = SC2000_Main.Meter.Service.CheckWriteAccessPermission(MeterConstantActiveItem.AttributeList[1]);
            // Both write permissions are fetched before either one is tested. Either failure shows
            // the same message "2012".
            bool paR = SC2000_Main.Meter.Service.CheckWriteAccessPermission(MeterConstantReactiveItem.AttributeList[1]);
            if (paA == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (paR == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // ############  Check Empty Box  ############
            if (cboMeterConstantActive.Text == string.Empty | cboMeterConstantReactive.Text == string.Empty)
            {
                // The checks above only read the combo text, so this empty-box test runs before
                // any connection is opened.
                SMEvaProMessageBox.ShowMessage("1001");
                return;
            }

            // ############  Check connect meter ############
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.Cancel:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.ConnectionError:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.MeterNotFound:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.MultiMeterFound:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.XidNotMatch:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            // ############  Check phase wire  ############
            if (SC2000_Main.Meter.Communication.MeterPhaseWire == "1P2W")
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SMEvaProMessageBox.ShowMessage("2006");
                return;
            }

            // ############ Write data ############
            double valueA = Convert.ToInt16(cboMeterConstantActive.EditValue.ToString());
            // The selected text is parsed as Int16 and stored back as text, for example "5000" →
            // 5000 → "5000". DisplayValue and ByteValue are then set from the same number.
            MeterConstantActiveItem.AttributeList[1].Value.DisplayValue = valueA.ToString();
            // The wire bytes are built from the item's own DataType, DataLength and
            // OctetStringType, so the encoding follows whatever the template declares for this
            // attribute.
            MeterConstantActiveItem.AttributeList[1].Value.ByteValue =
                DLMSConvert.ToByteValue(valueA.ToString(), MeterConstantActiveItem.AttributeList[1].Value.DataType, MeterConstantActiveItem.AttributeList[1].Value.DataLength, MeterConstantActiveItem.AttributeList[1].Value.OctetStringType);

            double valueC = Convert.ToInt16(cboMeterConstantActive.EditValue.ToString());
            MeterConstantReactiveItem.AttributeList[1].Value.DisplayValue = valueC.ToString();
            MeterConstantReactiveItem.AttributeList[1].Value.ByteValue =
                DLMSConvert.ToByteValue(valueC.ToString(), MeterConstantReactiveItem.AttributeList[1].Value.DataType, MeterConstantReactiveItem.AttributeList[1].Value.DataLength, MeterConstantReactiveItem.AttributeList[1].Value.OctetStringType);


            // Active is written before reactive. If the reactive write then fails, the active
            // value stays written and no reset follows.
            if (!SC2000_Main.Meter.Service.SetData(MeterConstantActiveItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");
                int result = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (result == 4 || result == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                    return;
                }
                SMEvaProMessageBox.ShowMessage("1022");
                return;
            }

            //########################   Reactive   #####################################
            if (!SC2000_Main.Meter.Service.SetData(MeterConstantReactiveItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");
                int result = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (result == 4 || result == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                    return;
                }
                SMEvaProMessageBox.ShowMessage("1022");
                return;
            }


            #region Set Program Information Log
            // The program information log is written only after both SetData calls succeed, while
            // the session is still open.
            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            #endregion

            // SoftReset does not connect by itself. It relies on the session that is still open
            // from the writes above, so it has to be called here before any disconnect.
            SoftReset();
        }
        private void SoftReset()
        {
            // If the template has no reset command, the method returns at once and the connection
            // from SetMeterConstant is not closed here.
            if (SoftResetCommand == null)
                return;

            // ############ Check PA permission ############
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(SoftResetCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // ############ Perform Action and alert the result ############
            UInt16 emergencyProfileID = 4;

            SC2000_Main.WriteLog("Waiting...");
            // The action goes to the first method of the command item with profile ID 4. Any
            // failure closes the session before the message is shown.
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(SoftResetCommand, emergencyProfileID))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");
                int result = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                // Unlike the read and write paths, return value 13 also maps to "2013" here.
                if (result == 4 || result == 11 || result == 13)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                    return;
                }
                SMEvaProMessageBox.ShowMessage("1022");
                return;
            }

            // The session is closed before the wait, so CheckLastCauseOfReset must open a new one.
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            // ############  Wait 8 seconds ############
            Cursor.Current = Cursors.WaitCursor;
            // This sleep blocks the UI thread for 8000 ms. The wait cursor is the only sign of it,
            // and Cursor.Current is restored afterwards.
            System.Threading.Thread.Sleep(8000);
            Cursor.Current = Cursors.Default;

            // ############  Check last cause of reset  ############
            CheckLastCauseOfReset();

        }

        /// <summary>
        /// Read permission is checked before any port work. A denial returns without touching the
        /// connection.
        /// </summary>
        private void CheckLastCauseOfReset()
        {
            if (LastCauseOfReset == null)
                return;

            // ############ Check PA permission ############
            if (!SC2000_Main.Meter.Service.CheckReadAccessPermission(LastCauseOfReset.AttributeList[1]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // ############ Check connect meter ############
            SC2000_Main.Meter.Communication.InitPort();
            // InitPort runs before Connect because the previous session was closed in SoftReset.
            // The connection-error mapping is the same as in the other paths.
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.Cancel:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.ConnectionError:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.MeterNotFound:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.MultiMeterFound:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.XidNotMatch:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;

            }

            // ############  Read data from meter  ############
            SC2000_Main.WriteLog("Checking...");
            // Return values 4 and 11 map to "2013"; other failures map to "1022". The session is
            // closed either way.
            if (!SC2000_Main.Meter.Service.GetData(LastCauseOfReset))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");
                int result = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (result == 4 || result == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                    return;
                }
                SMEvaProMessageBox.ShowMessage("1022");
                return;
            }

            // ############ Disconnect meter ############
            SC2000_Main.Meter.Communication.Disconnect();
            // The result is decided by an exact string comparison of DisplayValue with "6": a
            // match shows "3016", anything else shows "2019".
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            // ############ Alert result ############
            if (LastCauseOfReset.AttributeList[1].Value.DisplayValue == "6")
                SMEvaProMessageBox.ShowMessage("3016");
            else
                SMEvaProMessageBox.ShowMessage("2019");
        }

        #endregion

        #region SM EVALUATION PRO 3.3.0


        /// <summary>
        /// Wired only to the active box, this handler mirrors its text into the read-only reactive
        /// box. Because of it, the constructor's default "1000" also appears there.
        /// </summary>
        private void cboMeterConstantActive_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboMeterConstantReactive.Text = cboMeterConstantActive.Text;
        }
        #region Multi-Language Support

        /// <summary>
        /// Replaces the designer's fixed captions with texts looked up by key and the current
        /// CountryCode. It has to be called again after a language change, since nothing here calls
        /// it.
        /// </summary>
        public void SetLang()
        {
            this.grpMeterConstant.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_group", SC2000_Main.MainSC.CountryCode);
            this.lblActive.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_active_label", SC2000_Main.MainSC.CountryCode);
            this.lblUnitActive.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_unit_active_label", SC2000_Main.MainSC.CountryCode);
            this.lblReactive.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_reactive_label", SC2000_Main.MainSC.CountryCode);
            this.lblUnitReactive.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_unit_reactive_label", SC2000_Main.MainSC.CountryCode);
            this.btnReadMeterConstant.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_read_button", SC2000_Main.MainSC.CountryCode);
            this.btnSetMeterConstant.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_constant_meter_constant_set_button", SC2000_Main.MainSC.CountryCode);
        }
        #endregion
        #endregion
    }
}
