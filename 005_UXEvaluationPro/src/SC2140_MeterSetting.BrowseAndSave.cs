/*
 * Loads, checks and saves setting templates (.prg files) for the meter-setting screen. Each browse
 * or save action goes through a dispatcher that switches on SC2000_Main.MeterModels to an SMW110
 * or SX4 variant; a model matching neither case does nothing. Browsing deserializes the chosen
 * file into the shared SettingTemplate field and validates it. On success it pushes the template's
 * items into that model's tab controls; otherwise it unloads them. Saving does the reverse: it
 * pulls edits from the same controls back into SettingTemplate, stamps metadata and writes the
 * file. DefaultTemplatePath is shared, so both dialogs open in the folder of the last browsed
 * template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MEATH;
using static MEATH.DLMSMeter;
using System.Linq;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using UX_EvaluationPro.MeterSettingSC;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        #region === Methods ===

        /// <summary>
        /// Applies one named screen state to every action button, the settings tab control and the
        /// main window's menu and port selection. Any unrecognized string, such as the "DEFAULT"
        /// passed after a failed load, falls to the last case.
        /// </summary>
        public void SetGuiState(String state)
        {
            // The requested state is recorded before any control changes, including unknown
            // strings that fall to the default branch.
            this.ReadWriteStateResult = state;
            switch (state)
            {
                // No template is loaded, so only Browse stays usable and the tabs are locked,
                // while the main menu and port selection stay enabled.
                case ("TEMPLATE_UNLOAD"):
                    {
                        this.btnBrowse.Enabled = true;
                        this.btnSave.Enabled = false;
                        this.btnRead.Enabled = false;
                        this.btnProgram.Enabled = false;
                        this.btnExport.Enabled = false;
                        this.btnExportXlsx.Enabled = false;
						this.btnReadAndExportToCSV.Enabled = false;
                        this.btnReadAndExportToXLSX.Enabled = false;
                        SC2000_Main.EnableMainMenu(true);
                        SC2000_Main.EnablePortSelection(true);
                        this.tbcSetting.Enabled = false;
                        break;
                    }
                // A valid template is loaded, so every action is available, including Save and
                // both export buttons.
                case ("TEMPLATE_LOADED"):
                    {
                        this.btnBrowse.Enabled = true;
                        this.btnSave.Enabled = true;
                        this.btnRead.Enabled = true;
                        this.btnProgram.Enabled = true;
                        this.btnExport.Enabled = true;
                        this.btnExportXlsx.Enabled = true;
						this.btnReadAndExportToCSV.Enabled = true;
                        this.btnReadAndExportToXLSX.Enabled = true;
                        SC2000_Main.EnableMainMenu(true);
                        SC2000_Main.EnablePortSelection(true);
                        this.tbcSetting.Enabled = true;
                        break;
                    }
                // Locks this screen and also the main window's menu and port selection, so nothing
                // can be started while the state lasts.
                case ("DISABLE_ALL"):
                    {
                        this.btnBrowse.Enabled = false;
                        this.btnSave.Enabled = false;
                        this.btnRead.Enabled = false;
                        this.btnProgram.Enabled = false;
                        this.btnExport.Enabled = false;
                        this.btnExportXlsx.Enabled = false;
						this.btnReadAndExportToCSV.Enabled = false;
                        this.btnReadAndExportToXLSX.Enabled = false;
                        SC2000_Main.EnableMainMenu(false);
                        SC2000_Main.EnablePortSelection(false);
                        this.tbcSetting.Enabled = false;
                        break;
                    }
                // Both failure and user-stop share one layout: reading and programming can be
                // retried, but Save and the plain export buttons stay disabled while the
                // read-and-export buttons stay enabled.
                case ("READ_WRITE_FAILED"):
                case ("USER_STOP_READ_WRITE"): 
                    {
                        this.btnBrowse.Enabled = true;
                        this.btnSave.Enabled = false;
                        this.btnRead.Enabled = true;
                        this.btnProgram.Enabled = true;
                        this.btnExport.Enabled = false;
                        this.btnExportXlsx.Enabled = false;
						this.btnReadAndExportToCSV.Enabled = true;
                        this.btnReadAndExportToXLSX.Enabled = true;
                        SC2000_Main.EnableMainMenu(true);
                        SC2000_Main.EnablePortSelection(true);
                        this.tbcSetting.Enabled = true;
                        break;
                    }
                // Unknown states leave only Browse enabled, but unlike TEMPLATE_UNLOAD the
                // settings tab control stays enabled.
                default:
                    {
                        this.btnBrowse.Enabled = true;
                        this.btnSave.Enabled = false;
                        this.btnRead.Enabled = false;
                        this.btnProgram.Enabled = false;
                        this.btnExport.Enabled = false;
                        this.btnExportXlsx.Enabled = false;
						this.btnReadAndExportToCSV.Enabled = false;
                        this.btnReadAndExportToXLSX.Enabled = false;
                        SC2000_Main.EnableMainMenu(true);
                        SC2000_Main.EnablePortSelection(true);
                        this.tbcSetting.Enabled = true;
                        break; 
                    }
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.BrowseOperation();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveOperation();
        }

        /// <summary>
        /// Chooses the browse flow by the meter model currently selected on the main screen; a
        /// model other than SMW110 or SX4 opens no dialog.
        /// </summary>
        private void BrowseOperation()
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    {
                        this.BrowseOperationSMW110();
                        break;
                    }
                case SC2000_Main.MeterModel.SX4:
                    {
                        this.BrowseOperationSX4();
                        break;
                    }
            }
        }

        /// <summary>
        /// Lets the user pick a .prg template for an SMW110 meter, then loads it into the SMW110
        /// tab controls or unloads them. The folder of the picked file is remembered whether
        /// loading worked or not.
        /// </summary>
        private void BrowseOperationSMW110()
        {
            // Replacing a template already in memory needs a Yes to message "4002"; any other
            // answer keeps the current template and opens no dialog.
            if (SettingTemplate != null)
            {
                DialogResult result = SMEvaProMessageBox.ShowMessage("4002");
                if (result != DialogResult.Yes)
                {
                    return;
                }
            }
            string browseDirectory = string.Empty;
                        
            OpenFileDialog browseSettingTemplate = new OpenFileDialog();
            browseSettingTemplate.Title = "Browse Setting Template";
            browseSettingTemplate.Filter = "PRG File (*.prg)|*.prg";
            browseSettingTemplate.Multiselect = false;
            // The dialog starts in the application's own template folder, unless a remembered
            // DefaultTemplatePath is non-empty and still exists on disk.
            browseDirectory = string.Format("{0}Meter Template\\Meter Setting Data\\", AppDomain.CurrentDomain.BaseDirectory);
            if (this.DefaultTemplatePath != string.Empty && Directory.Exists(this.DefaultTemplatePath))
            {
                  browseDirectory = this.DefaultTemplatePath + "\\";
            }
            browseSettingTemplate.InitialDirectory = browseDirectory;
            browseSettingTemplate.RestoreDirectory = true;

            // Cancelling the dialog changes nothing: SettingTemplate, the remembered folder and
            // the meter serial number all stay as they were.
            if (browseSettingTemplate.ShowDialog() == DialogResult.OK)
            {
                // The old template is dropped first, so SettingTemplate holds the new result, or
                // null, after the next line.
                SettingTemplate = null;
                    
                // The file is first extracted by ExtractTemplate, and the result is then
                // deserialized into a template object; a null result is handled as an unreadable
                // file.
                SettingTemplate = DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(browseSettingTemplate.FileName));

                // An unreadable file puts the screen into the default layout, clears the shown
                // file name and unloads every SMW110 tab before showing message "2001".
                if (SettingTemplate == null)
                {
                    SetGuiState("DEFAULT");
                    this.ShowSelectedTemplate("");
					                    this.sscGeneralSMW110.SetGUIState("GENERAL_ITEM_UNLOAD");
					                    this.sscCalendarSMW110.SetGUIState("CALENDAR_ITEM_UNLOAD");
					                    this.sscSelfReading.SetGUIState("SELFREADING_ITEM_UNLOAD");
					                    // Only the display tab that matches DisplaySettingFor is
					                    // unloaded; any value other than UTILITY or MARKETSALE
					                    // leaves both display tabs as they are.
					                    switch (DisplaySettingFor)
					                    {
					                        case ("UTILITY"):
					                            this.sscDisplaySettingUtilitySMW110.SetGUIState("DISPLAY_ITEM_UNLOAD");
					                            break;
					                        case ("MARKETSALE"):
					                            this.sscDisplaySettingMarketSaleSMW110.SetGUIState("DISPLAY_ITEM_UNLOAD");
					                            break;
					                    }
					                    this.sscEventSettingSMW110.SetGUIState("EVENT_ITEM_UNLOAD");
					                    this.sscPrePaymentSettingSMW110.SetGUIState("PREPAYMENT_ITEM_UNLOAD");
					                    this.sscSecuritySetting.SetGUIState("SECURITY_ITEM_UNLOAD");
					                    this.sscLoadProfileSettingSMW110.SetGUIState("LOADPROFILE_ITEM_UNLOAD");
					                    this.sscRelayControlSettingSMW110.SetGUIState("RELAY_CTRL_ITEM_UNLOAD");
					                    this.sscOtherSettingSMW110.SetGUIState("OTHER_ITEM_UNLOAD");
					SMEvaProMessageBox.ShowMessage("2001");
				}
				else
				{
					// A file that was read but fails validation unloads the same tabs, uses
					// TEMPLATE_UNLOAD instead of the default layout, and then discards the
					// template. ValidateFile has already shown its own message.
					if (!ValidateFile(SettingTemplate))
					{
						SetGuiState("TEMPLATE_UNLOAD");
						this.ShowSelectedTemplate("");
						 						this.sscGeneralSMW110.SetGUIState("GENERAL_ITEM_UNLOAD");
						 						this.sscCalendarSMW110.SetGUIState("CALENDAR_ITEM_UNLOAD");
						 						this.sscSelfReading.SetGUIState("SELFREADING_ITEM_UNLOAD");
						 						switch (DisplaySettingFor)
						 						{
						 						    case ("UTILITY"):
						 						        this.sscDisplaySettingUtilitySMW110.SetGUIState("DISPLAY_ITEM_UNLOAD");
						 						        break;
						 						    case ("MARKETSALE"):
						 						        this.sscDisplaySettingMarketSaleSMW110.SetGUIState("DISPLAY_ITEM_UNLOAD");
						 						        break;
						 						}
						 						this.sscEventSettingSMW110.SetGUIState("EVENT_ITEM_UNLOAD");
						 						this.sscPrePaymentSettingSMW110.SetGUIState("PREPAYMENT_ITEM_UNLOAD");
						 						this.sscSecuritySetting.SetGUIState("SECURITY_ITEM_UNLOAD");
						 						this.sscLoadProfileSettingSMW110.SetGUIState("LOADPROFILE_ITEM_UNLOAD");
						 						this.sscRelayControlSettingSMW110.SetGUIState("RELAY_CTRL_ITEM_UNLOAD");
						 						this.sscOtherSettingSMW110.SetGUIState("OTHER_ITEM_UNLOAD");
						// Clearing the field means the next browse asks no replace question and
						// the SMW110 save flow does nothing.
						SettingTemplate = null;
					}
					else
					{
						// The GUI state is set before the items are loaded. Results of the
						// previous session are cleared: auto time sync is turned off, both
						// date-time results are emptied and the program report is cleared.
						FileInfo file = new FileInfo(browseSettingTemplate.FileName);
						this.ShowSelectedTemplate(file.Name);
						SetGuiState("TEMPLATE_LOADED");
						LoadAllItemFromTemplateSMW110();
						isAutoSyncTimeEnabled = false;
						this.MeterDateTimeResult = "";
						this.PcDateTimeResult = "";
						programReportInfo.Clear();
					}
				}
				// DirectoryInfo is built on the file path itself, so its Parent is the folder that
				// holds the file; that folder becomes the start folder for later browse and save
				// dialogs.
				DirectoryInfo fileDir = new DirectoryInfo(browseSettingTemplate.FileName);
				DefaultTemplatePath = fileDir.Parent.FullName;
				// The meter serial number is overwritten with spaces after every confirmed dialog,
				// even when the file failed to load. Saves that name the file from the serial
				// number use that value until it is set again.
				SC2000_Main.Meter.Communication.MeterSerialNo = "           ";
			}
		}

		/// <summary>
		/// Same flow as the SMW110 variant, but it drives the SX4 tab set. That set has a single
		/// display tab and a billing-profile tab, and no prepayment, relay-control or other-setting
		/// tabs.
		/// </summary>
		private void BrowseOperationSX4()
		{
			if (SettingTemplate != null)
			{
				DialogResult result = SMEvaProMessageBox.ShowMessage("4002");
				if (result != DialogResult.Yes)
				{
					return;
				}
			}
			string browseDirectory = string.Empty;
			
			OpenFileDialog browseSettingTemplate = new OpenFileDialog();
			browseSettingTemplate.Title = "Browse Setting Template";
			browseSettingTemplate.Filter = "PRG File (*.prg)|*.prg";
			browseSettingTemplate.Multiselect = false;
			browseDirectory = string.Format("{0}Meter Template\\Meter Setting Data\\", AppDomain.CurrentDomain.BaseDirectory);
			if (this.DefaultTemplatePath != string.Empty && Directory.Exists(this.DefaultTemplatePath))
			{
				browseDirectory = this.DefaultTemplatePath + "\\";
			}
			browseSettingTemplate.InitialDirectory = browseDirectory;
			browseSettingTemplate.RestoreDirectory = true;

			if (browseSettingTemplate.ShowDialog() == DialogResult.OK)
			{
				SettingTemplate = null;
                SettingTemplate = DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(browseSettingTemplate.FileName));

				if (SettingTemplate == null)
				{
					SetGuiState("DEFAULT");
					this.ShowSelectedTemplate("");
                    this.sscGeneralSX4.SetGUIState("GENERAL_ITEM_UNLOAD");
                    this.sscCalendarSX4.SetGUIState("CALENDAR_ITEM_UNLOAD");
                    this.sscSelfReading.SetGUIState("SELFREADING_ITEM_UNLOAD");
                    this.sscDisplaySettingSX4.SetGUIState("DISPLAY_ITEM_UNLOAD");
                    this.sscEventSettingSX4.SetGUIState("EVENT_ITEM_UNLOAD");
                    this.sscSecuritySetting.SetGUIState("SECURITY_ITEM_UNLOAD");
                    this.sscLoadProfileSettingSX4.SetGUIState("LOADPROFILE_ITEM_UNLOAD");
                    this.sscBillingProfileSettingSX4.SetGUIState("BILLING_ITEM_UNLOAD");
					SMEvaProMessageBox.ShowMessage("2001");
				}
				else
				{
					if (!ValidateFile(SettingTemplate))
					{
						SetGuiState("TEMPLATE_UNLOAD");
						this.ShowSelectedTemplate("");
						this.sscGeneralSX4.SetGUIState("GENERAL_ITEM_UNLOAD");
                        this.sscCalendarSX4.SetGUIState("CALENDAR_ITEM_UNLOAD");
                        this.sscSelfReading.SetGUIState("SELFREADING_ITEM_UNLOAD");
                        this.sscDisplaySettingSX4.SetGUIState("DISPLAY_ITEM_UNLOAD");
                        this.sscEventSettingSX4.SetGUIState("EVENT_ITEM_UNLOAD");
                        this.sscSecuritySetting.SetGUIState("SECURITY_ITEM_UNLOAD");
                        this.sscLoadProfileSettingSX4.SetGUIState("LOADPROFILE_ITEM_UNLOAD");
                        this.sscBillingProfileSettingSX4.SetGUIState("BILLING_ITEM_UNLOAD");
						SettingTemplate = null;
					}
					else
					{
						FileInfo file = new FileInfo(browseSettingTemplate.FileName);
						this.ShowSelectedTemplate(file.Name);
						SetGuiState("TEMPLATE_LOADED");
						LoadAllItemFromTemplateSX4();
						isAutoSyncTimeEnabled = false;
						this.MeterDateTimeResult = "";
						this.PcDateTimeResult = "";
						programReportInfo.Clear();
					}
				}
				DirectoryInfo fileDir = new DirectoryInfo(browseSettingTemplate.FileName);
				DefaultTemplatePath = fileDir.Parent.FullName;
				SC2000_Main.Meter.Communication.MeterSerialNo = "           ";
			}
		}

		/// <summary>
		/// Accepts a deserialized template only if it is a setting template, its phase-wire value
		/// fits the current meter model, and its version is in that model's configured list. Each
		/// rejection shows its own message and returns false.
		/// </summary>
		private bool ValidateFile(MEATH.SMTemplate settingTemplate)
		{
			// The check is case-sensitive and matches anywhere in TemplateType, so any type string
			// containing "setting" passes.
			if (!settingTemplate.TemplateType.Contains("setting"))
			{
				SMEvaProMessageBox.ShowMessage("2001");
				return false;
			}

			// The phase-wire and version checks read the SettingTemplate field rather than the
			// parameter in places. The browse flows pass that same field, so both point to one
			// object. A model matching neither case skips these checks and is accepted.
			switch (SC2000_Main.MeterModels)
			{
				case SC2000_Main.MeterModel.SMW110:
					{
						// SMW110 templates must be three-phase four-wire; any other value,
						// including null, is rejected with "2001".
						if (SettingTemplate.MeterPhaseWire != "3P4W")
						{
							SMEvaProMessageBox.ShowMessage("2001");
							return false;
						}

						// The supported versions come from a comma-separated app setting; for
						// example "1.0,1.1" splits into two entries. The array is kept in a field
						// and handed to CheckSupportTemplateVersions.
						this.support_template_versions = string.Format("{0}", ConfigAppSetting["SMW110_support_template_version"]);
						support_template_versions_array = support_template_versions.Split(',');
						if (!DLMSUtil.CheckSupportTemplateVersions(settingTemplate, support_template_versions_array))
						{
							SMEvaProMessageBox.ShowMessage("2016");
							return false;
						}
						break;
					}
				case SC2000_Main.MeterModel.SX4:
					{
						// SX4 templates must be single-phase two-wire.
						if (SettingTemplate.MeterPhaseWire != "1P2W")
						{
							SMEvaProMessageBox.ShowMessage("2001");
							return false;
						}

						this.support_template_versions = string.Format("{0}", ConfigAppSetting["SX4_support_template_version"]);
						support_template_versions_array = support_template_versions.Split(',');
						if (!DLMSUtil.CheckSupportTemplateVersions(settingTemplate, support_template_versions_array))
						{
							SMEvaProMessageBox.ShowMessage("2016");
							return false;
						}
						break;
					}
			}
			return true;
		}

		/// <summary>
		/// Chooses the save flow by the selected meter model; other models save nothing.
		/// </summary>
		private void SaveOperation()
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    {
                        this.SaveOperationSMW110();
                        break;
                    }
                case SC2000_Main.MeterModel.SX4:
                    {
                        this.SaveOperationSX4();
                        break;
                    }
            }
        }

        /// <summary>
        /// Writes the SMW110 template currently being edited to a .prg file. The edits are pulled
        /// out of every tab, metadata is stamped, and the user picks a file name. With no template
        /// loaded, nothing happens.
        /// </summary>
        private void SaveOperationSMW110()
        {
            if (SettingTemplate != null)
            {
				// Each tab writes its on-screen values back into the shared template before
				// anything is serialized; skipping this would save the values as loaded rather
				// than as edited.
				sscGeneralSMW110.UpdateGeneralSettingList();
				sscCalendarSMW110.UpdateCalendarSettingList();
				sscSelfReading.UpdateSelfReadingSettingList();
				// As with unloading, only the display tab chosen by DisplaySettingFor contributes
				// its edits.
				switch (DisplaySettingFor)
				{
				    case ("UTILITY"):
				        sscDisplaySettingUtilitySMW110.UpdateDisplaySettingList();
				        break;
				    case ("MARKETSALE"):
				        sscDisplaySettingMarketSaleSMW110.UpdateDisplaySettingList();
				        break;
				}
				sscEventSettingSMW110.UpdateEventSettingList();
				sscPrePaymentSettingSMW110.UpdatePrepaymentSettingList();
				sscSecuritySetting.UpdateSecuritySettingList();
				sscLoadProfileSettingSMW110.UpdateLoadProfileSettingList();
				sscRelayControlSettingSMW110.UpdateRelayControlSettingList();
				sscOtherSettingSMW110.UpdateOtherSettingList();

                DateTime templateDateTime;
                // The parsed value is not used later in this method; only the PC time stamp below
                // is written into the template.
                DateTime.TryParse(SettingTemplate.MeterDateTime, out templateDateTime);
                SettingTemplate.PCDateTime = DateTime.Now.ToString();
                // "0000" is the fallback program id, kept when the template has no item with this
                // Obis code or that item's attribute holds no bytes.
                SettingTemplate.ProgramId = "0000";
                // The id is taken from attribute index 1 of the matching item, converted to text
                // and left-padded with zeros. For example, "12" becomes "0012"; text of four or
                // more characters is unchanged, since PadLeft never truncates.
                MEATH.SMTemplate.TemplateItem supplyControl = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.0.0.9.255").FirstOrDefault();
                if (supplyControl != null && supplyControl.AttributeList[1].Value.ByteValue != null)
                {
                    SettingTemplate.ProgramId = DLMSConvert.ToStringValue(supplyControl.AttributeList[1].Value.ByteValue, supplyControl.AttributeList[1].Value.DataType, supplyControl.AttributeList[1].Value.DataLength, supplyControl.AttributeList[1].Value.OctetStringType);
                    SettingTemplate.ProgramId = SettingTemplate.ProgramId.PadLeft(4, '0');
                }
                // Records which tabs are enabled, so the saved file says which setting groups
                // later steps should process.
                MEATH.SMTemplate.MultiProcessItems check = new MEATH.SMTemplate.MultiProcessItems();
                check.MeterSettingGeneral = sscGeneralSMW110.isGeneralEnabled;
                check.MeterSettingCalendar = sscCalendarSMW110.isCalendarEnabled;
				check.MeterSettingSelfReading = sscSelfReading.isSelfReadingEnabled;
				switch (DisplaySettingFor)
				{
				    case ("UTILITY"):
				        check.MeterSettingDisplaySetting = sscDisplaySettingUtilitySMW110.isDisplaySettingEnabled;
				        break;
				    case ("MARKETSALE"):
				        check.MeterSettingDisplaySetting = sscDisplaySettingMarketSaleSMW110.isDisplaySettingEnabled;
				        break;
				}
				check.MeterSettingEvent = sscEventSettingSMW110.isEventSettingEnabled;
				check.MeterSettingPrepayment = sscPrePaymentSettingSMW110.isPrepaymentEnabled;
				check.MeterSettingSecurity = sscSecuritySetting.isSecurityEnabled;
				check.MeterSettingLoadProfile = sscLoadProfileSettingSMW110.isLoadProfileEnabled;         
                check.MeterSettingRelayControl = sscRelayControlSettingSMW110.isRelayControlEnabled;      
                check.MeterSettingOther = sscOtherSettingSMW110.isOtherSettingEnabled;

                // SMW110 has no billing-profile tab, so that flag is always false here.
                check.MeterSettingBillingProfile = false;
                // The list is replaced rather than appended to, so a template saved twice still
                // carries exactly one flags entry.
                SettingTemplate.MultiProcessItemList = new List<MEATH.SMTemplate.MultiProcessItems>();
                SettingTemplate.MultiProcessItemList.Add(check);

                // Process : Write Template
                SaveFileDialog dlgSaveFile = new SaveFileDialog();
                dlgSaveFile.Title = "Save Setting Template";
                dlgSaveFile.Filter = "PRG File (*.prg)|*.prg";
                dlgSaveFile.SupportMultiDottedExtensions = false;
                // The default save folder is created if missing, but a still-existing remembered
                // DefaultTemplatePath takes priority as the start folder.
                string saveDirectory = string.Format("{0}Meter Template\\Meter Setting Data\\", AppDomain.CurrentDomain.BaseDirectory);
                if (!Directory.Exists(saveDirectory))
                {
                    Directory.CreateDirectory(saveDirectory);
                }
                if (this.DefaultTemplatePath != string.Empty && Directory.Exists(this.DefaultTemplatePath))
                {
                    saveDirectory = this.DefaultTemplatePath + "\\";
                }
                // When ReportFileName is "CLCC", the customer long character code names the file
                // instead of the serial number. After a browse, the serial number holds only
                // spaces.
                string SerialNo_CLCC = string.Empty;
                if (this.ReportFileName == "CLCC")
                {
                    SerialNo_CLCC = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
                }
                else
                {
                    SerialNo_CLCC = SC2000_Main.Meter.Communication.MeterSerialNo;
                }
                dlgSaveFile.InitialDirectory = saveDirectory;
                dlgSaveFile.RestoreDirectory = true;
                // The suggested name is "setting_", then the serial or code, then a 14-digit local
                // timestamp from year down to seconds, then ".prg".
                dlgSaveFile.FileName = string.Format("setting_{0}_{1:yyyyMMddHHmmss}.prg", SerialNo_CLCC, DateTime.Now);

                // Invoke runs the dialog and the write on the control's UI thread and blocks until
                // they finish. Cancelling the dialog leaves the template stamped in memory but
                // writes no file.
                this.Invoke(new MethodInvoker(() =>
                {
                    if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                    {
                        // The template is serialized to text and then passed with the chosen path
                        // to CompressTemplate, which writes the file.
                        string xmlContent = DLMSUtil.SerializeObjectToFile(SettingTemplate);
                        DLMSUtil.CompressTemplate(dlgSaveFile.FileName, xmlContent);
                    }
                }));
            }
        }

        /// <summary>
        /// SX4 counterpart of the save flow: it uses the SX4 tabs, including billing profile, and
        /// has no display choice by DisplaySettingFor.
        /// </summary>
        private void SaveOperationSX4()
        {
            if (SettingTemplate != null)
            {
                sscGeneralSX4.UpdateGeneralSettingList();
                sscCalendarSX4.UpdateCalendarSettingList();
                sscSelfReading.UpdateSelfReadingSettingList();
                sscDisplaySettingSX4.UpdateDisplaySettingList();
                sscEventSettingSX4.UpdateEventSettingList();
                sscSecuritySetting.UpdateSecuritySettingList();
                sscLoadProfileSettingSX4.UpdateLoadProfileSettingList();
                sscBillingProfileSettingSX4.UpdateBillingProfileSettingList();

                DateTime templateDateTime;
                DateTime.TryParse(SettingTemplate.MeterDateTime, out templateDateTime);
                SettingTemplate.PCDateTime = DateTime.Now.ToString();
                SettingTemplate.ProgramId = "0000";
                MEATH.SMTemplate.TemplateItem supplyControl = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.0.0.9.255").FirstOrDefault();
                if (supplyControl != null && supplyControl.AttributeList[1].Value.ByteValue != null)
                {
                    SettingTemplate.ProgramId = DLMSConvert.ToStringValue(supplyControl.AttributeList[1].Value.ByteValue, supplyControl.AttributeList[1].Value.DataType, supplyControl.AttributeList[1].Value.DataLength, supplyControl.AttributeList[1].Value.OctetStringType);
                    SettingTemplate.ProgramId = SettingTemplate.ProgramId.PadLeft(4, '0');
                }
                MEATH.SMTemplate.MultiProcessItems check = new MEATH.SMTemplate.MultiProcessItems();
                check.MeterSettingGeneral = sscGeneralSX4.isGeneralEnabled;
                check.MeterSettingCalendar = sscCalendarSX4.isCalendarEnabled;
                check.MeterSettingSelfReading = sscSelfReading.isSelfReadingEnabled;
                check.MeterSettingDisplaySetting = sscDisplaySettingSX4.isDisplaySettingEnabled;
                check.MeterSettingEvent = sscEventSettingSX4.isEventSettingEnabled;
                // Groups the SX4 screen has no tab for are always flagged off.
                check.MeterSettingPrepayment = false;
                check.MeterSettingSecurity = sscSecuritySetting.isSecurityEnabled;
                check.MeterSettingLoadProfile = sscLoadProfileSettingSX4.isLoadProfileEnabled;         
                check.MeterSettingRelayControl = false;     
                check.MeterSettingOther = false;
                check.MeterSettingBillingProfile = sscBillingProfileSettingSX4.isBillingProfileEnabled;
                SettingTemplate.MultiProcessItemList = new List<MEATH.SMTemplate.MultiProcessItems>();
                SettingTemplate.MultiProcessItemList.Add(check);

                // Process : Write Template
                SaveFileDialog dlgSaveFile = new SaveFileDialog();
                dlgSaveFile.Title = "Save Setting Template";
                dlgSaveFile.Filter = "PRG File (*.prg)|*.prg";
                dlgSaveFile.SupportMultiDottedExtensions = false;
                string saveDirectory = string.Format("{0}Meter Template\\Meter Setting Data\\", AppDomain.CurrentDomain.BaseDirectory);
                if (!Directory.Exists(saveDirectory))
                {
                    Directory.CreateDirectory(saveDirectory);
                }
                if (this.DefaultTemplatePath != string.Empty && Directory.Exists(this.DefaultTemplatePath))
                {
                    saveDirectory = this.DefaultTemplatePath + "\\";
                }
                string SerialNo_CLCC = string.Empty;
                if (this.ReportFileName == "CLCC")
                {
                    SerialNo_CLCC = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
                }
                else
                {
                    SerialNo_CLCC = SC2000_Main.Meter.Communication.MeterSerialNo;
                }
                dlgSaveFile.InitialDirectory = saveDirectory;
                dlgSaveFile.RestoreDirectory = true;
                dlgSaveFile.FileName = string.Format("setting_{0}_{1:yyyyMMddHHmmss}.prg", SerialNo_CLCC, DateTime.Now);

                this.Invoke(new MethodInvoker(() =>
                {
                    if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                    {
                        string xmlContent = DLMSUtil.SerializeObjectToFile(SettingTemplate);
                        DLMSUtil.CompressTemplate(dlgSaveFile.FileName, xmlContent);
                    }
                }));
            }
        }

        /// <summary>
        /// Loads the shared template's items into the tabs of the current meter model; models other
        /// than SMW110 or SX4 load nothing.
        /// </summary>
        private void LoadAllItemFromTemplate()
		{
			switch (SC2000_Main.MeterModels)
			{
				case SC2000_Main.MeterModel.SMW110:
					{
						this.LoadAllItemFromTemplateSMW110();
						break;
					}
				case SC2000_Main.MeterModel.SX4:
					{
						this.LoadAllItemFromTemplateSX4();
						break;
					}
			}
		}
		#endregion === End of Methods ===
	}
}
