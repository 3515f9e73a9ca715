/*
 * Runs the license activation dialog. Each time it is shown, it translates its labels, reads the
 * license through UserInformation, and fills in a register code hashed from the hardware id, the
 * expiry date or both. It then locks or unlocks the unlock-code box. Export writes that register
 * code to a text file. Activation checks the entered unlock code against the same inputs; on a
 * match it rewrites the encrypted License.lic and saves the code, then rereads the license to
 * either close the dialog or show a message that can end the process. HardwareId is set in
 * CheckLicense and read during activation, so the form must be shown before activating.
 */
#region

using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using static MEATH.DLMSMeter;

#endregion

namespace UX_EvaluationPro
{
    public partial class SC4000_LicenseActivation : Form
    {
        /// <summary>
        /// Filled by CheckLicense and stays null until the form has first become visible; both the
        /// activation check and the license rewrite read it.
        /// </summary>
        private string HardwareId;

        public SC4000_LicenseActivation()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// The hash inputs depend on two flags from the license file. A register code is produced
        /// only when at least one flag is set, and the part whose flag is off is passed as an empty
        /// string. For example, with the hardware check on and the expiry check off, the code is
        /// the hash of the hardware id and "". When no active-code file exists, the unlock box
        /// keeps whatever read-only state it already had.
        /// </summary>
        private void CheckLicense()
        {
            HardwareId = DLMSUtil.GetHardwareId();
            UserInformation.ReadLicenseFile();

            if (UserInformation.CheckHardwareId == true || UserInformation.CheckExpiredDate == true)
            {
                if (UserInformation.CheckHardwareId == false && UserInformation.CheckExpiredDate == true)
                {
                    // The expiry date becomes text through the thread's current culture, so the
                    // code shown here changes if that culture changes; ExportRegisterCode switches
                    // the thread to en-US.
                    txbRegisterCode.Text = DLMSUtil.GenerateHash("", UserInformation.ExpiredDate.ToString(), "<HASH_KEY>");
                }
                if (UserInformation.CheckHardwareId == true && UserInformation.CheckExpiredDate == false)
                {
                    txbRegisterCode.Text = DLMSUtil.GenerateHash(HardwareId, "", "<HASH_KEY>");
                }
                if (UserInformation.CheckHardwareId == true && UserInformation.CheckExpiredDate == true)
                {
                    txbRegisterCode.Text = DLMSUtil.GenerateHash(HardwareId, UserInformation.ExpiredDate.ToString(), "<HASH_KEY>");
                }
            }

            // A null EditValue clears the date box when the expiry check is off.
            if (UserInformation.CheckExpiredDate == true)
            {
                dpkExpiredDate.EditValue = UserInformation.ExpiredDate;
            }
            else
            {
                dpkExpiredDate.EditValue = null;
            }

            if (UserInformation.isActiveCodeFileExists())
            {
                // Registered requires both the activation flag read from the license and a valid
                // active-code file.
                if (UserInformation.isLicenseActivated == true && UserInformation.ValidActiveCodeFile() == true)
                {
                    SetGUIState("REGISTERED");
                }
                else
                {
                    SetGUIState("UNREGISTERED");
                }
            }
        }

        private void SetLang()
        {
            //--- Title
            this.Text = SC2000_Main.MainSC.Langauge.GetLang("license_title", SC2000_Main.MainSC.CountryCode);

            //--- Groups
            grpActivation.Text = SC2000_Main.MainSC.Langauge.GetLang("license_activation_group", SC2000_Main.MainSC.CountryCode);

            //--- Labels
            //---
            lblRegisterCode.Text = SC2000_Main.MainSC.Langauge.GetLang("license_register_code_label", SC2000_Main.MainSC.CountryCode);
            lblRegisterCodeDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("license_register_code_guide_label", SC2000_Main.MainSC.CountryCode);
            //---
            lblEnterUnlockRegisterCode.Text = SC2000_Main.MainSC.Langauge.GetLang("license_enter_unlock_register_code_label", SC2000_Main.MainSC.CountryCode);
            lblUnlockRegisterCode.Text = SC2000_Main.MainSC.Langauge.GetLang("license_unlock_register_code_label", SC2000_Main.MainSC.CountryCode);
            //---
            lblExpiredDate.Text = SC2000_Main.MainSC.Langauge.GetLang("license_expire_date_label", SC2000_Main.MainSC.CountryCode);

            //--- Buttons
            btnActivateUnlock.Text = SC2000_Main.MainSC.Langauge.GetLang("license_activate_renew_button", SC2000_Main.MainSC.CountryCode);
            btnExportRegisterCode.Text = SC2000_Main.MainSC.Langauge.GetLang("license_export_register_code_button", SC2000_Main.MainSC.CountryCode);
        }

        /// <summary>
        /// Any value other than exactly "REGISTERED" makes the unlock box editable.
        /// </summary>
        private void SetGUIState(string state)
        {
            if (state == "REGISTERED")
            {             
                txbUnlockRegisterCode.Properties.ReadOnly = true;
            }
            else
            {          
                txbUnlockRegisterCode.Properties.ReadOnly = false;
            }
        }

        /// <summary>
        /// Loads License.lic from the application folder and decrypts it. It then sets the
        /// HardwareId and ActivateStatus nodes under LicenseFile/LicenseControl and saves the file
        /// encrypted again. A missing file makes File.ReadAllText throw. A missing node makes the
        /// InnerText assignment throw, because SelectSingleNode returns null.
        /// </summary>
        private void UpdateActivatedLicense(bool isActivated)
        {
            //--- Read license file
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "License.lic";
            string fileContent = DLMSUtil.DecryptingTemplate(File.ReadAllText(filePath));

            //--- Change content in license file
            var document = new XmlDocument();
            document.LoadXml(fileContent);
            document.SelectSingleNode("LicenseFile/LicenseControl/HardwareId").InnerText = HardwareId;
            // bool.ToString stores "True" or "False".
            document.SelectSingleNode("LicenseFile/LicenseControl/ActivateStatus").InnerText = isActivated.ToString();

            // The XML goes into a string, with one-space indents and CRLF breaks, so the whole
            // text can be encrypted before it replaces the file.
            var sb = new StringBuilder();
            var settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = @" ";
            settings.NewLineChars = "\r\n";
            settings.NewLineHandling = NewLineHandling.Replace;
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                document.Save(writer);
            }

            string certData = DLMSUtil.EncryptingTemplate(sb.ToString());
            File.WriteAllText(filePath, certData);
        }

        private void ActivateUnlockRegisterCode()
        {
            // Nothing happens while the box has no value; otherwise the entered code is trimmed
            // and the license flags are reread from disk.
            if (txbUnlockRegisterCode.EditValue != null)
            {
                UserInformation.ReadLicenseFile();

                string RegisterCode = txbUnlockRegisterCode.Text.Trim();
                bool IsActivated = false;
                // The same three flag cases as in CheckLicense pick the inputs. If neither flag is
                // set, IsActivated stays false and the unregistered branch below runs.
                if (UserInformation.CheckHardwareId == true || UserInformation.CheckExpiredDate == true)
                {
                    if (UserInformation.CheckHardwareId == false && UserInformation.CheckExpiredDate == true)
                    {
                        IsActivated = DLMSUtil.CheckActivation(RegisterCode, "", UserInformation.ExpiredDate.ToString(), "<ACTIVATION_KEY>");
                    }
                    if (UserInformation.CheckHardwareId == true && UserInformation.CheckExpiredDate == false)
                    {
                        IsActivated = DLMSUtil.CheckActivation(RegisterCode, HardwareId, "", "<ACTIVATION_KEY>");
                    }
                    if (UserInformation.CheckHardwareId == true && UserInformation.CheckExpiredDate == true)
                    {
                        IsActivated = DLMSUtil.CheckActivation(RegisterCode, HardwareId, UserInformation.ExpiredDate.ToString(), "<ACTIVATION_KEY>");
                    }
                }
                
                if (IsActivated)
                {
                    UpdateActivatedLicense(IsActivated);
                    // This relative path resolves against the current working directory, while
                    // License.lic is located through the application base directory.
                    System.IO.File.WriteAllText("activate_code.txt", RegisterCode);
                }
                
                // Rereading makes the decision depend on what is now on disk, not on the match
                // result alone.
                UserInformation.ReadLicenseFile();
                if (UserInformation.isLicenseActivated && UserInformation.isActiveCodeFileExists() && UserInformation.ValidActiveCodeFile() == true)
                {
                    SetGUIState("REGISTERED");
                    this.Close();
                }
                else
                {
                    SetGUIState("UNREGISTERED");
                    // The message result is stored in the form's DialogResult; OK disposes the
                    // form and ends the process with exit code 0.
                    DialogResult = SMEvaProMessageBox.ShowMessage("2009");
                    if (DialogResult == DialogResult.OK)
                    {
                        this.Dispose();
                        Environment.Exit(0);
                    }
                }
            }
        }

        /// <summary>
        /// Switches the thread's culture and UI culture to en-US, and this stays in force after the
        /// method returns. It then opens a save dialog in the application folder with a default
        /// name of RegisterCode plus a 14-digit timestamp. The file receives only the trimmed
        /// register code; cancelling writes nothing.
        /// </summary>
        private void ExportRegisterCode()
        {
            //--- For saving thai language  
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture;

            System.Windows.Forms.SaveFileDialog SaveFileRegisterCode = new System.Windows.Forms.SaveFileDialog();
            SaveFileRegisterCode.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            SaveFileRegisterCode.Title = "Export Register Code";
            SaveFileRegisterCode.Filter = "Text File (*.txt)|*.txt";
            SaveFileRegisterCode.FileName = "RegisterCode" + DateTime.Now.ToString("yyyyMMddHHmmss") + "";

            if (SaveFileRegisterCode.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                StringBuilder TextVal = new StringBuilder();

                TextVal.Append(txbRegisterCode.Text.Trim());
                System.IO.File.WriteAllText(SaveFileRegisterCode.FileName, TextVal.ToString());
            }
        }

        #endregion

        #region Events

        private void btnActivateUnlock_Click(object sender, EventArgs e)
        {
            ActivateUnlockRegisterCode();
        }

        private void btnExportRegisterCode_Click(object sender, EventArgs e)
        {
            ExportRegisterCode();
        }

        /// <summary>
        /// VisibleChanged fires on both show and hide. The work runs only on show, so the labels
        /// and license state are refreshed every time the dialog opens.
        /// </summary>
        private void SC4000_LicenseActivation_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == true)
            {
                SetLang();
                CheckLicense();
            }
        }

        #endregion
    }
}
