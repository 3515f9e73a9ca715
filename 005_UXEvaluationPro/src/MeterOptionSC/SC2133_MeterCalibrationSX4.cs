/*
 * Lets the user read and write one meter calibration value, the energy compensation percentage,
 * through the shared meter object on SC2000_Main. The constructor finds one TemplateItem in
 * SC2130_MeterOption.ExecuteTemp, and both operations need it. Reading goes: check access on
 * attribute 1, connect, fix its encoding, GetData, disconnect, then combine the raw value with the
 * scalar in attribute 2 and show it with two decimals. Setting goes: check access, parse and
 * confirm the text, connect, apply the scalar in reverse, encode to bytes, SetData, log the
 * program information for the DP model, then disconnect. SetLang replaces the designer captions
 * with translated text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static MEATH.SMTemplate;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro.MeterOptionSC
{
    /// <summary>
    /// The designer layout and the operation logic live in this one class, so the control fields
    /// below are shared by both.
    /// </summary>
    public class SC2133_MeterCalibrationSX4 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the template item for this screen; attribute 1 carries the compensation value and
        /// attribute 2 supplies the scalar through CompositeValue[0].AnyValue. It stays null when
        /// no template item matches, and then both buttons do nothing.
        /// </summary>
        TemplateItem EnergyCompensationItem;
             
        /// <summary>
        /// The controls must exist before the text box is filled, so InitializeComponent runs
        /// first.
        /// </summary>
        public SC2133_MeterCalibrationSX4()
        {
            InitializeComponent();

            this.InitEnergyCompensationItem();

            // The starting text "0.00" already matches the text box mask, so a set can run without
            // the user typing.
            this.txtEnergyCompensation.Text = "0.00";
            
        }

        
        /// <summary>
        /// Each button only delegates, so the operation methods can be called without a click.
        /// </summary>
        private void btnReadEnergyCompensation_Click(object sender, EventArgs e)
        {
            this.ReadEnergyCompensationOperation();
        }

        private void btnSetEnergyCompensation_Click(object sender, EventArgs e)
        {
            this.SetEnergyCompensationOperation();
        }       

        #region "General function"
        /// <summary>
        ///   Initial EnergyCompensation items
        /// </summary>
        private void InitEnergyCompensationItem()
        {
            // FirstOrDefault takes the first item whose Group matches and gives null if none does.
            // SC2130_MeterOption.ExecuteTemp must already be filled when this control is built,
            // because it is read only here.
            this.EnergyCompensationItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Group == "Meter Calibration SX4").FirstOrDefault<TemplateItem>();
        }
        #endregion

        #region "Read Operation"        

        #region "Function read EnergyCompensation button click event"

        /// <summary>
        ///   EnergyCompensation read button event
        /// </summary>
        private void ReadEnergyCompensationOperation()
        {
            // There is no message on a missing item; the click just has no effect.
            if (this.EnergyCompensationItem == null)
                return;                        

            //Check permission
            if (SC2000_Main.Meter.Service.CheckReadAccessPermission(this.EnergyCompensationItem.AttributeList[1]) == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            //Connect
            if (SC2000_Main.Meter.Communication.Connect() == false)
            {
                SC2000_Main.WriteLog("{NEWLINE}");

                // Only the five listed errors show a message, and any other error value returns
                // silently after the log line.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.ConnectFail:
                        SMEvaProMessageBox.ShowMessage("2043");                        
                        break;
                    case DLMSCommunication.MeterResultConnectionError.NoPort:
                        SMEvaProMessageBox.ShowMessage("2002");                        
                        break;                                            
                    case DLMSCommunication.MeterResultConnectionError.MeterAddressIncorrect:
                        SMEvaProMessageBox.ShowMessage("2044");                        
                        break;
                    case DLMSCommunication.MeterResultConnectionError.PasswordIncorrect:
                        SMEvaProMessageBox.ShowMessage("2045");                        
                        break;
                    case DLMSCommunication.MeterResultConnectionError.ChallengeError:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;                    
                }
                return;
            }

            SC2000_Main.WriteLog("Read Energy Compensation");

            //Operation
            this.EnergyCompensationItem.AttributeList[1].Value.DataType = 16; //unit16                        
            // These three fields are passed again to ToStringValue below, so the raw bytes are
            // decoded as a 2-byte unsigned value with no octet-string handling.
            this.EnergyCompensationItem.AttributeList[1].Value.DataLength = 2;//16bit
            this.EnergyCompensationItem.AttributeList[1].Value.OctetStringType = 0;//raw


            bool bResult = SC2000_Main.Meter.Service.GetData(this.EnergyCompensationItem);
            // The link is closed right after GetData, whatever the result, so neither failure
            // branch needs its own Disconnect.
            SC2000_Main.Meter.Communication.Disconnect();
            if (bResult == false)
            {
                SC2000_Main.WriteLog("{NEWLINE}");

                // The service's return code can still be read after disconnecting. Codes 4 and 11
                // get their own message, and every other failure gets the generic one.
                int iReturnValue = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (iReturnValue == 4
                    || iReturnValue == 11) //attribute not matching
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                    
                    return;
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1022"); //read data fail                    
                    return;
                }                
            }

            // With no bytes returned, the text box keeps its old value and "Done" is still logged.
            if (EnergyCompensationItem.AttributeList[1].Value.ByteValue != null)
            {
                this.txtEnergyCompensation.Text = "";
                string sValue = DLMSConvert.ToStringValue(EnergyCompensationItem.AttributeList[1].Value.ByteValue, EnergyCompensationItem.AttributeList[1].Value.DataType, EnergyCompensationItem.AttributeList[1].Value.DataLength, EnergyCompensationItem.AttributeList[1].Value.OctetStringType);
                string scalarValue = EnergyCompensationItem.AttributeList[2].Value.CompositeValue[0].AnyValue.ToString();
                double dbvalue = Convert.ToDouble(sValue);
                double dbscalar = Convert.ToDouble(scalarValue);
                
                string compValue = DLMSConvert.ToValueWithScalar(dbvalue, dbscalar); //convert to measure value
                // Going through double and "0.00" fixes two decimals, so a converted "1.5" shows
                // as "1.50" and still fits the input mask.
                this.txtEnergyCompensation.Text = Convert.ToDouble(compValue).ToString("0.00");
            }

            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");                        
        }
        #endregion        
      
        #endregion

        #region "Set Operation"
        #region "Function set EnergyCompensation button click event"        

        /// <summary>
        ///   EnergyCompensation set button event
        /// </summary>
        private void SetEnergyCompensationOperation()
        {
            if (this.EnergyCompensationItem == null)
                return;            

            //Check permission
            if (SC2000_Main.Meter.Service.CheckWriteAccessPermission(this.EnergyCompensationItem.AttributeList[1]) == false)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // The empty check runs before the parse, so a blank box gets a message instead of a
            // conversion exception.
            if (this.txtEnergyCompensation.Text == "")
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return;
            }
            double value = 0;
            try
            {
                value = Convert.ToDouble(this.txtEnergyCompensation.Text);
            }
            catch (Exception conve)
            {
                // A parse failure shows the exception text in a plain MessageBox rather than a
                // coded message.
                System.Windows.Forms.MessageBox.Show(conve.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);

                SC2000_Main.WriteLog("{NEWLINE}");
                return;
            }

            //Confirm operation
            if (SMEvaProMessageBox.ShowMessage("4007") == DialogResult.No)
                return;

            //Connect
            if (SC2000_Main.Meter.Communication.Connect() == false)
            {
                SC2000_Main.WriteLog("{NEWLINE}");

                // These connect error messages mirror the read path, with the same silent return
                // for unlisted errors.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.ConnectFail:
                        SMEvaProMessageBox.ShowMessage("2043");                        
                        break;
                    case DLMSCommunication.MeterResultConnectionError.NoPort:
                        SMEvaProMessageBox.ShowMessage("2002");                        
                        break;                    
                    case DLMSCommunication.MeterResultConnectionError.MeterAddressIncorrect:
                        SMEvaProMessageBox.ShowMessage("2044");                        
                        break;
                    case DLMSCommunication.MeterResultConnectionError.PasswordIncorrect:
                        SMEvaProMessageBox.ShowMessage("2045");                        
                        break;
                    case DLMSCommunication.MeterResultConnectionError.ChallengeError:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;                    
                }
                return;
            }

            //Operation           
            SC2000_Main.WriteLog("Set Energy Compensation");

            // No GetData is done in this method, so the scalar is whatever attribute 2 already
            // holds in the template item, from a read or from the template itself.
            double scalar = Convert.ToDouble(this.EnergyCompensationItem.AttributeList[2].Value.CompositeValue[0].AnyValue);            
            // ToValueWithOutScalar is the counterpart to the ToValueWithScalar call on the read
            // path, and its string is what gets encoded.
            string sTxt = DLMSConvert.ToValueWithOutScalar(value, scalar); //convert to Value

            this.EnergyCompensationItem.AttributeList[1].Value.DataType = 16; //unit16            
            this.EnergyCompensationItem.AttributeList[1].Value.DataLength = 2;//16bit
            this.EnergyCompensationItem.AttributeList[1].Value.OctetStringType = 0;//raw

            // DisplayValue and the three encoding fields must be set before ToByteValue, because
            // that call reads all four from the item to build the bytes SetData sends.
            this.EnergyCompensationItem.AttributeList[1].Value.DisplayValue = sTxt;
            this.EnergyCompensationItem.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(this.EnergyCompensationItem.AttributeList[1].Value.DisplayValue, this.EnergyCompensationItem.AttributeList[1].Value.DataType, this.EnergyCompensationItem.AttributeList[1].Value.DataLength, this.EnergyCompensationItem.AttributeList[1].Value.OctetStringType);

            if (SC2000_Main.Meter.Service.SetData(this.EnergyCompensationItem) == false)
            {
                // A failed write still closes the link before the message, so no connection is
                // left open.
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");

                SMEvaProMessageBox.ShowMessage("1014"); //write data fail                
                return;
            }

            // The program information log is written only for the DP model, and only while the
            // connection from the set is still open.
            if (SC2000_Main.MeterModels == SC2000_Main.MeterModel.DP)
            {
                //Program Log
                SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            }

            //Disconnect
            SC2000_Main.Meter.Communication.Disconnect();                      

            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            // The success message comes only after the disconnect and the log lines.
            SMEvaProMessageBox.ShowMessage("3004");
        }                
        #endregion

        #endregion

        #region "set lang function"
        /// <summary>
        /// It is public so the owning screen can retranslate the captions. Each text is looked up
        /// by key and the current CountryCode, replacing the designer's English defaults.
        /// </summary>
        public void SetLang()
        {
            this.grpEnergyCompensation.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_calibration_energy_compensation_setting_group", SC2000_Main.MainSC.CountryCode);
            this.lblEnergyCompensation.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_calibration_energy_compensation_value_label", SC2000_Main.MainSC.CountryCode);
            this.lblPercentRemark.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_calibration_energy_compensation_percent_remark_label", SC2000_Main.MainSC.CountryCode);
            this.btnReadEnergyCompensation.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_calibration_energy_compensation_read_value_button", SC2000_Main.MainSC.CountryCode);
            this.btnSetEnergyCompensation.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_meter_calibration_energy_compensation_set_value_button", SC2000_Main.MainSC.CountryCode);            
        }
        #endregion
        
        #region "Designe form"
        #region "Window Form Designer generated code"
       
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {            
            // The components container is disposed only during an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }            
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox grpEnergyCompensation;
        private DevExpress.XtraEditors.SimpleButton btnSetEnergyCompensation;
        private DevExpress.XtraEditors.SimpleButton btnReadEnergyCompensation;
        private DevExpress.XtraEditors.LabelControl lblPercentRemark;
        private DevExpress.XtraEditors.TextEdit txtEnergyCompensation;
        private DevExpress.XtraEditors.LabelControl lblEnergyCompensation;
        /// <summary>
        /// Designer layout code. The text box mask accepts a sign, a digit 0 or 1, a dot and one or
        /// two digits, or exactly 2.00 with a sign. So "-1.25" and "0.5" pass, while "2.01" and "1"
        /// without a dot do not.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEnergyCompensation = new System.Windows.Forms.GroupBox();
            this.btnSetEnergyCompensation = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadEnergyCompensation = new DevExpress.XtraEditors.SimpleButton();
            this.lblPercentRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtEnergyCompensation = new DevExpress.XtraEditors.TextEdit();
            this.lblEnergyCompensation = new DevExpress.XtraEditors.LabelControl();
            this.grpEnergyCompensation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnergyCompensation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEnergyCompensation
            // 
            this.grpEnergyCompensation.Controls.Add(this.btnSetEnergyCompensation);
            this.grpEnergyCompensation.Controls.Add(this.btnReadEnergyCompensation);
            this.grpEnergyCompensation.Controls.Add(this.lblPercentRemark);
            this.grpEnergyCompensation.Controls.Add(this.txtEnergyCompensation);
            this.grpEnergyCompensation.Controls.Add(this.lblEnergyCompensation);
            this.grpEnergyCompensation.Location = new System.Drawing.Point(5, 3);
            this.grpEnergyCompensation.Name = "grpEnergyCompensation";
            this.grpEnergyCompensation.Size = new System.Drawing.Size(537, 123);
            this.grpEnergyCompensation.TabIndex = 1;
            this.grpEnergyCompensation.TabStop = false;
            this.grpEnergyCompensation.Text = "Energy Compensation Setting";
            // 
            // btnSetEnergyCompensation
            // 
            this.btnSetEnergyCompensation.Location = new System.Drawing.Point(274, 55);
            this.btnSetEnergyCompensation.Name = "btnSetEnergyCompensation";
            this.btnSetEnergyCompensation.Size = new System.Drawing.Size(150, 44);
            this.btnSetEnergyCompensation.TabIndex = 6;
            this.btnSetEnergyCompensation.Text = "Set Value";
            this.btnSetEnergyCompensation.Click += new System.EventHandler(this.btnSetEnergyCompensation_Click);
            // 
            // btnReadEnergyCompensation
            // 
            this.btnReadEnergyCompensation.Location = new System.Drawing.Point(118, 55);
            this.btnReadEnergyCompensation.Name = "btnReadEnergyCompensation";
            this.btnReadEnergyCompensation.Size = new System.Drawing.Size(150, 44);
            this.btnReadEnergyCompensation.TabIndex = 5;
            this.btnReadEnergyCompensation.Text = "Read Value";
            this.btnReadEnergyCompensation.Click += new System.EventHandler(this.btnReadEnergyCompensation_Click);
            // 
            // lblPercentRemark
            // 
            this.lblPercentRemark.Location = new System.Drawing.Point(337, 22);
            this.lblPercentRemark.Name = "lblPercentRemark";
            this.lblPercentRemark.Size = new System.Drawing.Size(97, 13);
            this.lblPercentRemark.TabIndex = 2;
            this.lblPercentRemark.Text = "%  (-2.00 to +2.00)";
            // 
            // txtEnergyCompensation
            // 
            this.txtEnergyCompensation.Location = new System.Drawing.Point(150, 19);
            this.txtEnergyCompensation.Name = "txtEnergyCompensation";
            this.txtEnergyCompensation.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEnergyCompensation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEnergyCompensation.Properties.Mask.EditMask = "[-]?[0-1][.][0-9]{1,2}|[-]?[2][.][0][0]";
            this.txtEnergyCompensation.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEnergyCompensation.Properties.Mask.ShowPlaceHolders = false;
            this.txtEnergyCompensation.Size = new System.Drawing.Size(181, 20);
            this.txtEnergyCompensation.TabIndex = 1;
            // 
            // lblEnergyCompensation
            // 
            this.lblEnergyCompensation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEnergyCompensation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEnergyCompensation.Location = new System.Drawing.Point(6, 22);
            this.lblEnergyCompensation.Name = "lblEnergyCompensation";
            this.lblEnergyCompensation.Size = new System.Drawing.Size(138, 13);
            this.lblEnergyCompensation.TabIndex = 0;
            this.lblEnergyCompensation.Text = "Energy Compensation Value:";
            // 
            // SC2133_MeterCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpEnergyCompensation);
            this.MinimumSize = new System.Drawing.Size(1145, 484);
            this.Name = "SC2133_MeterCalibration";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1145, 484);
            this.grpEnergyCompensation.ResumeLayout(false);
            this.grpEnergyCompensation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnergyCompensation.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion        
        #endregion 
        
      
    }
}
