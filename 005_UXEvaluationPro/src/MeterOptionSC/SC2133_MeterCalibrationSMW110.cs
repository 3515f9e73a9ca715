/*
 * A Windows Forms user control that reads and writes one energy compensation percentage on a meter
 * over a DLMS connection. The constructor takes the template item with OBIS code "0.0.96.52.3.255"
 * from SC2130_MeterOption.ExecuteTemp and keeps it in a field, which the read and set operations
 * both reuse and change. Each operation checks access permission, opens a connection, performs one
 * get or set, disconnects, and reports the outcome through numbered message codes. Attribute index
 * 1 holds the raw value, and the first composite element of attribute index 2 holds the scaler
 * used to convert between that raw value and the percentage in the text box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterOptionSC
{
    public partial class SC2133_MeterCalibrationSMW110 : UserControl
    {
        /// <summary>
        /// Shared by both operations. It stays null when the template has no matching OBIS code,
        /// and then both buttons return without any message.
        /// </summary>
        TemplateItem EnergyCompensationItem = null;

        #region << Init >>
        public SC2133_MeterCalibrationSMW110()
        {
            InitializeComponent();
            InitEnergyCompensationItem();
            // Starts the editor with a value that fits the RegEx mask and parses as zero.
            txtEnergyCompensation.Text = "0.00";
        }
        #endregion

        #region << Control Events >>
        private void btnReadEnergyCompensation_Click(object sender, EventArgs e)
        {
            ReadEnergyCompensationOperation();
        }
        #endregion

        #region << Control Events >>
        private void btnSetEnergyCompensation_Click(object sender, EventArgs e)
        {
            SetEnergyCompensationOperation();
        }
        #endregion

        #region << User Defined Function >>
        #region InitEnergyCompensationItem
        private void InitEnergyCompensationItem()
        {
            // The lookup runs only once, in the constructor. With duplicate OBIS codes the first
            // match is taken, and with none the field is null.
            EnergyCompensationItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.96.52.3.255").FirstOrDefault();
        }
        #endregion

        #region << Operation Functions >>
        private void ReadEnergyCompensationOperation()
        {
            if (EnergyCompensationItem == null)
                return;

            bool result = false;

            // Permission is checked before connecting, so a denied read never opens a connection.
            if (!SC2000_Main.Meter.Service.CheckReadAccessPermission(EnergyCompensationItem.AttributeList[1]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // Each known connection error shows its own message code. Any other error returns
            // silently after logging a blank line.
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("\n");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.AddError:                   //Connect Add fail (try default add)
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.OpenComPort:                   //Open Com Port Fail
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.OpticalProbe:                  //Connect Optical Probe Fail
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.HDLCComminication:             //HDLC Connection Fail
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.ApplicationAssociation:        //Application Association Fail
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default: break; 
                } 
                return;
            }

            SC2000_Main.WriteLog("Read Energy Compensation");

            // The attribute is shaped as a 2-byte normal octet string before the get, so the reply
            // is decoded in that form. The set operation applies the same shape, so reads and
            // writes agree.
            EnergyCompensationItem.AttributeList[1].Value.DataType = DLMSValueDataType.OCTET_STRING.GetHashCode();
            EnergyCompensationItem.AttributeList[1].Value.DataLength = DLMSValueDataLength._02;
            EnergyCompensationItem.AttributeList[1].Value.OctetStringType = DLMSValueOctetStringType.Normal;

            result = SC2000_Main.Meter.Service.GetData(EnergyCompensationItem);

            // Disconnecting before checking the result closes the link on both success and
            // failure.
            SC2000_Main.Meter.Communication.Disconnect();

            if (!result)
            {
                SC2000_Main.WriteLog("\n");

                int errcode = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;

                // Return values 4 and 11 get the access message. Every other failure code gets a
                // generic read-failure message.
                if (errcode == 4 || errcode == 11)// no right or not accessible
                    SMEvaProMessageBox.ShowMessage("2013");
                else
                    SMEvaProMessageBox.ShowMessage("1022");

                return;
            }

            // If the get succeeds but leaves ByteValue null, the text box keeps its previous value
            // and "Done" is still logged.
            if (EnergyCompensationItem.AttributeList[1].Value.ByteValue != null)
            {
                txtEnergyCompensation.Text = "";

                string sEnergyCompensationValue = DLMSConvert.ToStringValue(EnergyCompensationItem.AttributeList[1].Value.ByteValue, EnergyCompensationItem.AttributeList[1].Value.DataType, EnergyCompensationItem.AttributeList[1].Value.DataLength, EnergyCompensationItem.AttributeList[1].Value.OctetStringType);
                // The scaler comes from the local template item, not from this get, which requests
                // only attribute 1.
                string sScalar = EnergyCompensationItem.AttributeList[2].Value.CompositeValue[0].AnyValue.ToString();

                double value = Convert.ToDouble(sEnergyCompensationValue);
                double scalar = Convert.ToDouble(sScalar);

                string sDisplayValue = DLMSConvert.ToValueWithScalar(value, scalar);

                // Reparsing and formatting with "0.00" keeps the text inside the mask. For
                // example, "1.5" becomes "1.50".
                txtEnergyCompensation.Text = Convert.ToDouble(sDisplayValue).ToString("0.00");            
            }

            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("\n");
        }

        private void SetEnergyCompensationOperation()
        {
            if (EnergyCompensationItem == null)
                return;

            if (!SC2000_Main.Meter.Service.CheckWriteAccessPermission(EnergyCompensationItem.AttributeList[1]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // An empty box is rejected before parsing and before any meter traffic.
            if (txtEnergyCompensation.Text == "")
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return;
            }

            double dValue = 0;

            try
            {
                dValue = Convert.ToDouble(txtEnergyCompensation.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SC2000_Main.WriteLog("\n");
                return;
            }

            // Confirmation comes after local validation but before connecting. Answering No leaves
            // the meter untouched.
            if (SMEvaProMessageBox.ShowMessage("4007") == DialogResult.No)
                return;

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("\n");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.AddError:                   //Connect Add fail (try default add)
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.OpenComPort:                   //Open Com Port Fail
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.OpticalProbe:                  //Connect Optical Probe Fail
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.HDLCComminication:             //HDLC Connection Fail
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.ApplicationAssociation:        //Application Association Fail
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default: break;
                }  
                return;
            }

            SC2000_Main.WriteLog("Set Energy Compensation");

            #region calculate value
            // The scaler is read from the template item's attribute 2 as it currently stands.
            // ToValueWithOutScalar turns the entered percentage into the raw display string, and
            // ToByteValue encodes that string into the 2-byte octet string shape set just below.
            double dScalar = Convert.ToDouble(EnergyCompensationItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
            string sDisplayValue = DLMSConvert.ToValueWithOutScalar(dValue, dScalar);
            EnergyCompensationItem.AttributeList[1].Value.DataType = DLMSValueDataType.OCTET_STRING.GetHashCode();
            EnergyCompensationItem.AttributeList[1].Value.DataLength = DLMSValueDataLength._02;
            EnergyCompensationItem.AttributeList[1].Value.OctetStringType = DLMSValueOctetStringType.Normal;
            EnergyCompensationItem.AttributeList[1].Value.DisplayValue = sDisplayValue;
            EnergyCompensationItem.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(EnergyCompensationItem.AttributeList[1].Value.DisplayValue, EnergyCompensationItem.AttributeList[1].Value.DataType, EnergyCompensationItem.AttributeList[1].Value.DataLength, EnergyCompensationItem.AttributeList[1].Value.OctetStringType);
            #endregion

            // On failure the link is closed and message 1014 is shown. On success, only the
            // STROTT1 model also writes a program information log with the current user name,
            // while the connection is still open.
            if (!SC2000_Main.Meter.Service.SetData(EnergyCompensationItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("\n");
                SMEvaProMessageBox.ShowMessage("1014");

                return;
            }
            else
            {
                if (SC2000_Main.MeterModels == SC2000_Main.MeterModel.STROTT1)
                    SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            }

            // Reached only after a successful set, so the success message always follows a closed
            // connection.
            SC2000_Main.Meter.Communication.Disconnect();

            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("\n");

            SMEvaProMessageBox.ShowMessage("3004");
        }
        #endregion
        #endregion

        /// <summary>
        /// Replaces the designer's English captions with localized text for the current country
        /// code. The constructor does not call this, so the captions stay as designed until a
        /// caller invokes it.
        /// </summary>
        public void SetLang()
        { 
            grpEnergyCompensation.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_calibration_energy_compensation_setting_group", SC2000_Main.MainSC.CountryCode);

            lblEnergyCompensation.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_calibration_energy_compensation_value_label", SC2000_Main.MainSC.CountryCode);
            lblPercentRemark.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_calibration_energy_compensation_percent_remark_label", SC2000_Main.MainSC.CountryCode);
            btnReadEnergyCompensation.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_calibration_energy_compensation_read_value_button", SC2000_Main.MainSC.CountryCode);
            btnSetEnergyCompensation.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_calibration_energy_compensation_set_value_button", SC2000_Main.MainSC.CountryCode);
        }
    }
}
