/*
 * Backs the meter-setting screen. The xlsx export and the special program-report read each run on
 * a BackgroundWorker, and the meter model chooses which routine does the work. A CSV lookup table
 * turns load-profile capture OBIS codes into bracketed channel names for the program report. The
 * report is filled from the meter service, the PC clock, port speed and user name. The file also
 * sets localized captions and builds default template items for interface classes 3 and 1. The
 * special read needs LoadSettingTemplateSpecial and InitCaptureObjectList to have run first, and
 * its worker thread reaches every UI control through synchronous Invoke calls.
 */
using DevExpress.Data;
using DevExpress.Spreadsheet;
using MEATH;
using static MEATH.DLMSMeter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using UX_EvaluationPro.MeterSettingSC;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        #region Async - Export Xlsx

        /// <summary>
        /// Runs on the worker thread. Models other than SMW110 and SX4 match no case, so nothing is
        /// exported, but the completed handler still runs and resets the UI.
        /// </summary>
        private void bgwExportXlsx_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            switch (SC2000_Main.MeterModels)
            {
                // SMW110
                case SC2000_Main.MeterModel.SMW110:
                    ExportXlsx_SMW110();
                    break;
                // SX4
                case SC2000_Main.MeterModel.SX4:
                    ExportXlsx_SX4();
                    break;
            }
        }

        /// <summary>
        /// Runs back on the UI thread. It stops the marquee animation and switches the progress
        /// control back to percentage mode, which later reads need because they set percentage
        /// values.
        /// </summary>
        private void bgwExportXlsx_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pgbSettingControl.StopMarqueeProgress();
            pgbSettingControl.Hide();

            pgbSettingControl.Type = ProgressControl.ProgressType.Percentage;

            // e.Error is not inspected, so the screen returns to the loaded state whether the
            // export threw or finished.
            SetGuiState("TEMPLATE_LOADED");
        }
        #endregion

        private void btnExportXlsx_Click(object sender, EventArgs e)
        {
            ExportXlsx();
        }

        /// <summary>
        /// Rebuilds the OBIS-to-name lookup from a CSV beside the executable. The first line gives
        /// the column names, all typed as string, and each later line becomes one row. Fields are
        /// split on plain commas with no quote handling. A completely empty file makes the first
        /// ReadLine return null, so Split throws. The report code later searches the columns "obis"
        /// and "item", so the header must contain both.
        /// </summary>
        private void InitCaptureObjectList()
        {

            // A new table replaces any earlier one, so calling this again does not duplicate rows.
            DtbChannelListAll = new System.Data.DataTable();
            // Format has no placeholders here, so the path is just the application base directory
            // joined to the file name.
            using (var sr = new StreamReader(string.Format(AppDomain.CurrentDomain.BaseDirectory + @"Load Profile Item Lists.csv")))
            {
                var header = sr.ReadLine().Split(',');
                for (int i = 0; i < header.Length; i++)
                {
                    DtbChannelListAll.Columns.Add(header[i], typeof(string));
                }
                while (!sr.EndOfStream)
                {
                    var data = sr.ReadLine().Split(',');
                    // The string array binds to the params object[] overload, so values fill
                    // columns by position. A line with fewer fields leaves the last columns empty;
                    // a line with more fields than the header throws.
                    DtbChannelListAll.Rows.Add(data);
                }
            }
        }

        /// <summary>
        /// When the flag is false nothing happens and programReportInfo keeps whatever it held
        /// before. Otherwise the service builds the report from SettingTemplate, and this method
        /// then overwrites the clock values, port speed, programmer and change date. It copies
        /// PcDateTimeResult and MeterDateTimeResult, which are fields assigned outside this method;
        /// the special read stores its own times in the Special fields instead.
        /// </summary>
        private void Get_Program_Report_Information_SMW110(bool ProgramReportInfoEnabledFlag)
        {
            if (ProgramReportInfoEnabledFlag)
            {
                SC2000_Main.WriteLog("Get Program Report Information");
                programReportInfo = SC2000_Main.Meter.Service.GetProgramReportInfo(SettingTemplate);

                //Get date time from meter and pc
                programReportInfo.PcDateTime = PcDateTimeResult;
                programReportInfo.MeterDateTime = MeterDateTimeResult;

                //Get Port speed used in this program change process
                programReportInfo.PortSpeed = SC2000_Main.Meter.Communication.PortSpeed;

                //Assign User
                programReportInfo.ProgrammerId = SC2000_Main.UserName;
                // The quoted slashes force a literal '/' whatever the culture separator is. The
                // fifth of March gives "05/03/" followed by the four-digit year.
                programReportInfo.ProgramChangeDate = DateTime.Now.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));

                // Make load profile channel string
                var strCaptureObject = new StringBuilder();
                foreach (var obis in programReportInfo.LoadProfileCaptureObjectList)
                {


                    // Each OBIS code triggers a linear scan of the table. If two rows share an
                    // OBIS code, the first one wins; codes with no row are skipped silently.
                    // Field<string> throws if the "obis" column is missing.
                    var row = DtbChannelListAll.AsEnumerable().Where(r => r.Field<string>("obis") == obis).FirstOrDefault();
                    if (row != null)
                    {
                        strCaptureObject.Append(string.Format("[{0}]", row["item"]));
                    }
                }
                // Names are concatenated in capture-list order. For example, two matched items A
                // and B give "[A][B]", and no matches give an empty string.
                programReportInfo.LoadProfileChannel = strCaptureObject.ToString();
                // End
            }
        }

        /// <summary>
        /// Same steps as the SMW110 variant, kept as a separate per-model method. A change to the
        /// report fields usually has to be made in both.
        /// </summary>
        private void Get_Program_Report_Information_SX4(bool ProgramReportInfoEnabledFlag)
        {
            if (ProgramReportInfoEnabledFlag)
            {
                SC2000_Main.WriteLog("Get Program Report Information");
                programReportInfo = SC2000_Main.Meter.Service.GetProgramReportInfo(SettingTemplate);

                //Get date time from meter and pc
                programReportInfo.PcDateTime = PcDateTimeResult;
                programReportInfo.MeterDateTime = MeterDateTimeResult;

                //Get Port speed used in this program change process
                programReportInfo.PortSpeed = SC2000_Main.Meter.Communication.PortSpeed;

                //Assign User
                programReportInfo.ProgrammerId = SC2000_Main.UserName;
                programReportInfo.ProgramChangeDate = DateTime.Now.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));

                // Make load profile channel string
                var strCaptureObject = new StringBuilder();
                foreach (var obis in programReportInfo.LoadProfileCaptureObjectList)
                {
                    var row = DtbChannelListAll.AsEnumerable().Where(r => r.Field<string>("obis") == obis).FirstOrDefault();
                    if (row != null)
                    {
                        strCaptureObject.Append(string.Format("[{0}]", row["item"]));
                    }
                }
                programReportInfo.LoadProfileChannel = strCaptureObject.ToString();
                // End
            }
        }

        /// <summary>
        /// Every caption is looked up by key for the current country code.
        /// </summary>
        public void SetLangMainSettingScreen()
        {
            //Template Setting
            lblSelection.Text = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mst_select_template", SC2000_Main.MainSC.CountryCode) + "{0}", TemplateFileName);
            grpFile.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_grp_file", SC2000_Main.MainSC.CountryCode);
            btnBrowse.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_browse", SC2000_Main.MainSC.CountryCode);
            btnSave.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_save", SC2000_Main.MainSC.CountryCode);
            //Command
            grpMeter.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_grp_meter", SC2000_Main.MainSC.CountryCode);
            btnRead.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_read", SC2000_Main.MainSC.CountryCode);
            btnProgram.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_program", SC2000_Main.MainSC.CountryCode);
            grpReport.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_grp_report", SC2000_Main.MainSC.CountryCode);
            btnExport.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_export_csv", SC2000_Main.MainSC.CountryCode);
            btnExportXlsx.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_export_xlsx", SC2000_Main.MainSC.CountryCode);

            //Tab
            tbpGeneralSMW110.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_general", SC2000_Main.MainSC.CountryCode);
            // SMW110 and SX4 tab pages share the same key, so both model variants get identical
            // captions whichever model is active.
            tbpGeneralSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_general", SC2000_Main.MainSC.CountryCode);
            tbpCalendarSMW110.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_calendar", SC2000_Main.MainSC.CountryCode);
            tbpCalendarSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_calendar", SC2000_Main.MainSC.CountryCode);
            tbpSelfReading.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_self_reading", SC2000_Main.MainSC.CountryCode);
            tbpDisplaySettingUtilitySMW110.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_display_setting", SC2000_Main.MainSC.CountryCode);
            tbpDisplaySettingMarketSaleSMW110.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_display_setting", SC2000_Main.MainSC.CountryCode);
            tbpDisplaySettingSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_display_setting", SC2000_Main.MainSC.CountryCode);
            tbpEventSettingSMW110.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_event", SC2000_Main.MainSC.CountryCode);
            tbpEventSettingSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_event", SC2000_Main.MainSC.CountryCode);
            tbpPrePaymentSettingSMW110.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_prepayment", SC2000_Main.MainSC.CountryCode);
            tbpSecuritySetting.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_security", SC2000_Main.MainSC.CountryCode);
            tbpLoadProfileSettingSMW110.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_load_profile", SC2000_Main.MainSC.CountryCode);
            tbpLoadProfileSettingSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_load_profile", SC2000_Main.MainSC.CountryCode);
            tbpBillingProfileSettingSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_billing_profile", SC2000_Main.MainSC.CountryCode);
            tbpRelayControlSMW110.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_relay_control", SC2000_Main.MainSC.CountryCode);
            tbpOtherSMW110.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_other_setting", SC2000_Main.MainSC.CountryCode);
            //Program Report
            grpProgramReport.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_program_report_group", SC2000_Main.MainSC.CountryCode);
            btnReadAndExportToCSV.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_program_report_export_csv", SC2000_Main.MainSC.CountryCode);
            btnReadAndExportToXLSX.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_program_report_export_xlsx", SC2000_Main.MainSC.CountryCode);

        }

        /// <summary>
        /// Forwards the language change to every sub-screen of both models, not only the visible
        /// ones.
        /// </summary>
        public void SetLangSettingSubScreen()
        {
            sscGeneralSMW110.SetLang();
            sscGeneralSX4.SetLang();
            sscCalendarSMW110.SetLang();
            sscCalendarSX4.SetLang();
            sscSelfReading.SetLang();
            sscDisplaySettingUtilitySMW110.SetLang();
            sscDisplaySettingMarketSaleSMW110.SetLang();
            sscDisplaySettingSX4.SetLang();
            sscEventSettingSMW110.SetLang();
            sscEventSettingSX4.SetLang();
            sscPrePaymentSettingSMW110.SetLang();
            sscSecuritySetting.SetLang();
            sscLoadProfileSettingSMW110.SetLang();
            sscLoadProfileSettingSX4.SetLang();
            sscBillingProfileSettingSX4.SetLang();
            sscRelayControlSettingSMW110.SetLang();
            sscOtherSettingSMW110.SetLang();
        }

        #region Template Creator

        /// <summary>
        /// Returns a new default item with Number 0 and the given OBIS code. It has three
        /// attributes (logical name, value, scaler-unit), each readable at all four access levels,
        /// one method with access "N" at every level, and three phase-wire entries all marked "N".
        /// Each call builds fresh objects, so callers can change the result without affecting other
        /// items.
        /// </summary>
        public static SMTemplate.TemplateItem GenerateIC3(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            SMTemplate.TemplateItem newTemplateIC3 = new SMTemplate.TemplateItem
            {
                Number = 0,
                Name = itmName,
                Screen = screen,
                Group = group,
                InterfaceClass = 3,
                IcVersion = ic_version,
                Obis = itmObis,
                AttributeList = new List<SMTemplate.TemplateAttribute>()
            };
            //attribute logical_name
            SMTemplate.TemplateAttribute tplAttr1 = new SMTemplate.TemplateAttribute();
            tplAttr1.Index = 1;
            tplAttr1.Remark = "logical name";
            tplAttr1.RegularExpression = "no regex";
            tplAttr1.AccessLn1 = "R";
            tplAttr1.AccessLn2 = "R";
            tplAttr1.AccessLn3 = "R";
            tplAttr1.AccessLn4 = "R";
            tplAttr1.Value = new SMTemplate.TemplateValue();
            // A length of 6 matches the six groups of an OBIS logical name.
            tplAttr1.Value.DataType = 0x09;
            tplAttr1.Value.DataLength = 6;
            tplAttr1.Value.OctetStringType = 0x09;
            newTemplateIC3.AttributeList.Add(tplAttr1);
            //attribute value
            SMTemplate.TemplateAttribute tplAttr2 = new SMTemplate.TemplateAttribute();
            tplAttr2.Index = 2;
            tplAttr2.Remark = "value";
            tplAttr2.RegularExpression = string.Empty;
            tplAttr2.AccessLn1 = "R";
            tplAttr2.AccessLn2 = "R";
            tplAttr2.AccessLn3 = "R";
            tplAttr2.AccessLn4 = "R";
            tplAttr2.Value = new SMTemplate.TemplateValue();
            // The value attribute leaves type, length and octet-string type at zero, unlike the
            // class-1 builder, which fixes a type for it.
            tplAttr2.Value.DataType = 0;
            tplAttr2.Value.DataLength = 0;
            tplAttr2.Value.OctetStringType = 0;
            newTemplateIC3.AttributeList.Add(tplAttr2);
            //attribute scaler_unit
            SMTemplate.TemplateAttribute tplAttr3 = new SMTemplate.TemplateAttribute();
            tplAttr3.Index = 3;
            tplAttr3.Remark = "scaler unit";
            tplAttr3.RegularExpression = string.Empty;
            tplAttr3.AccessLn1 = "R";
            tplAttr3.AccessLn2 = "R";
            tplAttr3.AccessLn3 = "R";
            tplAttr3.AccessLn4 = "R";
            tplAttr3.Value = new SMTemplate.TemplateValue();
            tplAttr3.Value.DataType = 0x02;
            // The length of 2 equals the number of sub-values added to CompositeValue below:
            // scaler then unit, in that order.
            tplAttr3.Value.DataLength = 2;
            tplAttr3.Value.OctetStringType = 0;
            //attribute scaler_unit, sub component scaler
            SMTemplate.TemplateValue subCompScaler = new SMTemplate.TemplateValue();
            subCompScaler.DataType = 0x0f;
            subCompScaler.DataLength = 1;
            subCompScaler.OctetStringType = 0;
            // CompositeValue must be created before the first Add; otherwise the Add would hit a
            // null list.
            tplAttr3.Value.CompositeValue = new List<SMTemplate.TemplateValue>();
            tplAttr3.Value.CompositeValue.Add(subCompScaler);
            //attribute scaler_unit, sub component unit
            subCompScaler = new SMTemplate.TemplateValue();
            subCompScaler.DataType = 0x16;
            subCompScaler.DataLength = 1;
            subCompScaler.OctetStringType = 0;
            tplAttr3.Value.CompositeValue.Add(subCompScaler);
            newTemplateIC3.AttributeList.Add(tplAttr3);
            //method list
            newTemplateIC3.MethodList = new List<SMTemplate.TemplateMethod>();
            //method reset
            SMTemplate.TemplateMethod tplMethod1 = new SMTemplate.TemplateMethod();
            tplMethod1.Index = 1;
            tplMethod1.Remark = "reset(data)";
            tplMethod1.AccessLn1 = "N";
            tplMethod1.AccessLn2 = "N";
            tplMethod1.AccessLn3 = "N";
            tplMethod1.AccessLn4 = "N";
            newTemplateIC3.MethodList.Add(tplMethod1);
            //meter list
            newTemplateIC3.SupportMeterList = new List<SMTemplate.SupportMeter>();
            //meter 1P2W
            SMTemplate.SupportMeter supMeter1 = new SMTemplate.SupportMeter();
            supMeter1.MeterPhaseWire = "1P2W";
            supMeter1.SupportStatus = "N";
            newTemplateIC3.SupportMeterList.Add(supMeter1);
            //meter 3P3W
            supMeter1 = new SMTemplate.SupportMeter();
            supMeter1.MeterPhaseWire = "3P3W";
            supMeter1.SupportStatus = "N";
            newTemplateIC3.SupportMeterList.Add(supMeter1);
            //meter 3P4W
            supMeter1 = new SMTemplate.SupportMeter();
            supMeter1.MeterPhaseWire = "3P4W";
            supMeter1.SupportStatus = "N";
            newTemplateIC3.SupportMeterList.Add(supMeter1);
            return newTemplateIC3;
        }

        /// <summary>
        /// Same shape as GenerateIC3 but with interface class 1. There are only two attributes, and
        /// the value attribute gets type 0x11 with length 1. The method list is present but empty.
        /// </summary>
        public static SMTemplate.TemplateItem GenerateIC1(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            SMTemplate.TemplateItem newTemplateIC1 = new SMTemplate.TemplateItem
            {
                Number = 0,
                Name = itmName,
                Screen = screen,
                Group = group,
                InterfaceClass = 1,
                IcVersion = ic_version,
                Obis = itmObis,
                AttributeList = new List<SMTemplate.TemplateAttribute>()
            };
            //attribute logical_name
            SMTemplate.TemplateAttribute tplAttr1 = new SMTemplate.TemplateAttribute();
            tplAttr1.Index = 1;
            tplAttr1.Remark = "logical name";
            tplAttr1.RegularExpression = "no regex";
            tplAttr1.AccessLn1 = "R";
            tplAttr1.AccessLn2 = "R";
            tplAttr1.AccessLn3 = "R";
            tplAttr1.AccessLn4 = "R";
            tplAttr1.Value = new SMTemplate.TemplateValue();
            tplAttr1.Value.DataType = 0x09;
            tplAttr1.Value.DataLength = 6;
            tplAttr1.Value.OctetStringType = 0x09;
            newTemplateIC1.AttributeList.Add(tplAttr1);
            //attribute value
            SMTemplate.TemplateAttribute tplAttr2 = new SMTemplate.TemplateAttribute();
            tplAttr2.Index = 2;
            tplAttr2.Remark = "value";
            tplAttr2.RegularExpression = string.Empty;
            tplAttr2.AccessLn1 = "R";
            tplAttr2.AccessLn2 = "R";
            tplAttr2.AccessLn3 = "R";
            tplAttr2.AccessLn4 = "R";
            tplAttr2.Value = new SMTemplate.TemplateValue();
            tplAttr2.Value.DataType = 0x11;
            tplAttr2.Value.DataLength = 1;
            tplAttr2.Value.OctetStringType = 0;
            newTemplateIC1.AttributeList.Add(tplAttr2);
            //method list
            newTemplateIC1.MethodList = new List<SMTemplate.TemplateMethod>();
            //meter list
            newTemplateIC1.SupportMeterList = new List<SMTemplate.SupportMeter>();
            //meter 1P2W
            SMTemplate.SupportMeter supMeter1 = new SMTemplate.SupportMeter();
            supMeter1.MeterPhaseWire = "1P2W";
            supMeter1.SupportStatus = "N";
            newTemplateIC1.SupportMeterList.Add(supMeter1);
            //meter 3P3W
            supMeter1 = new SMTemplate.SupportMeter();
            supMeter1.MeterPhaseWire = "3P3W";
            supMeter1.SupportStatus = "N";
            newTemplateIC1.SupportMeterList.Add(supMeter1);
            //meter 3P4W
            supMeter1 = new SMTemplate.SupportMeter();
            supMeter1.MeterPhaseWire = "3P4W";
            supMeter1.SupportStatus = "N";
            newTemplateIC1.SupportMeterList.Add(supMeter1);
            return newTemplateIC1;
        }
        #endregion
        #region Special Handling
        private void btnReadAndExportToCSV_Click(object sender, EventArgs e)
        {
            // The special template is loaded from a file by LoadSettingTemplateSpecial; if it
            // failed or never ran, the field is null and a message is shown instead of reading.
            if (SettingTemplateSpecial != null)
            {
                // Stop
                pgbSettingControl.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
                pgbSettingControl.ButtonStopVisible = true;
                // Both stop flags are cleared so that a stop from an earlier run does not end this
                // read on its first item.
                pgbSettingControl.isStop = false;
                SC2000_Main.Meter.Communication.isStop = false;

                ReadOperationSpecialCSV();
            }else
            {
                SMEvaProMessageBox.ShowMessage("2001");
            }
        }

        private void LoadSettingTemplateSpecial()
        {
            // Load File
            SettingTemplateSpecial = DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "Program Report SMW110.prg")));
        }

        /// <summary>
        /// Creates and wires a new BackgroundWorker on every call, so handlers from earlier runs do
        /// not fire twice. The GUI is disabled and the progress bar reset to 0 before
        /// RunWorkerAsync, so the user cannot start a second operation meanwhile.
        /// </summary>
        private void ReadOperationSpecialCSV()
        {
            SC2000_Main.WriteLog("Read Meter Setting");

            // Init background worker.
            this.bgwReadSettingDataCustomCSV = new System.ComponentModel.BackgroundWorker();
            this.bgwReadSettingDataCustomCSV.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwReadSettingDataCustomCSV_DoWork);
            this.bgwReadSettingDataCustomCSV.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BgwReadSettingDataCustomCSV_ProgressChanged);
            this.bgwReadSettingDataCustomCSV.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwReadSettingDataCustomCSV_RunWorkerCompleted);

            SetGuiState("DISABLE_ALL");

            pgbSettingControl.Show();
            pgbSettingControl.SetProressMessage("Reading Setting Item...");
            pgbSettingControl.SetPercentageProgressValue(0);

            // Start background worker.
            this.bgwReadSettingDataCustomCSV.RunWorkerAsync();
        }

        private void BgwReadSettingDataCustomCSV_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Builds text such as "Reading 40%" from the state object and the percentage.
            string msg = string.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            pgbSettingControl.SetProressMessage(msg);
            pgbSettingControl.SetPercentageProgressValue(e.ProgressPercentage);
        }

        private void BgwReadSettingDataCustomCSV_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Hide progress ctrl
            pgbSettingControl.Hide();

            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            // A report is exported only when the worker threw nothing, the template is still
            // present and the state string equals the literal the read sets on success. Anything
            // else leaves the screen in the failed state.
            if (e.Error == null && SettingTemplateSpecial != null && ReadWriteStateResult == "TEMPLATE_LOADED")
            {
                ExportSpacialCSVReport();
            }
            else
            {
                SetGuiState("READ_WRITE_FAILED");
            }
        }

        private void BgwReadSettingDataCustomCSV_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Only SMW110 has a case. For any other model DoWork returns at once and the completed
            // handler decides from the current state string.
            switch (SC2000_Main.MeterModels)
            {
                // SMW110
                case SC2000_Main.MeterModel.SMW110:
                    ReadTemplateSpecialSMW110();
                    // The CSV report data is prepared only after the read has reported success
                    // through the state string.
                    if (ReadWriteStateResult == "TEMPLATE_LOADED")
                    {
                        PrepareSpecialSMW110CSVReport();
                    }
                    break;
            }
        }

        /// <summary>
        /// Connects and checks that the template's phase-wire matches the meter. It then reads
        /// every template item, then the meter clock and program ID, and builds the program report
        /// information before disconnecting. Each failure path disconnects, shows its message and
        /// sets the failed state through a synchronous Invoke, then returns, which ends DoWork.
        /// </summary>
        private void ReadTemplateSpecialSMW110()
        {
            if (SC2000_Main.Meter.Communication.Connect())
            {
                // IF MeterPhaseWire is different          
                if (SettingTemplateSpecial.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
                {
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        pgbSettingControl.Hide();
                        SMEvaProMessageBox.ShowMessage("2006");
                        SetGuiState("READ_WRITE_FAILED");
                    });
                    return;
                }

                bool isSuccess = false;
                bool iSStop = false;
                int CurrentPosition = 0;
                int PercentComplete = 0;
                // The extra 10 keeps the item loop below 100%; the bar reaches 100 only after the
                // final steps. With 30 items, ItemCount is 40 and the last item shows 100*30/40 =
                // 75.
                int ItemCount = SettingTemplateSpecial.ItemList.Count + 10;
                this.Invoke((MethodInvoker)delegate ()
                {
                    pgbSettingControl.SetProressMessage("Read Special Item for Program Report");
                });
                SC2000_Main.WriteLog("############ Read Special Item for Program Report #############");
                foreach (SMTemplate.TemplateItem itm in SettingTemplateSpecial.ItemList)
                {
                    // Class-7 items are read in two steps: the entries-in-use count first, then
                    // the buffer only when it holds data.
                    if (itm.InterfaceClass == 7)
                    {

                        isSuccess = SC2000_Main.Meter.Service.GetIC7EntryInuse(itm);
                        if (!isSuccess)
                        {
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            });
                            return;
                        }

                        // The count is taken from the seventh attribute's display text. int.Parse
                        // throws on non-numeric text, which ends the worker with e.Error set.
                        if (int.Parse(itm.AttributeList[6].Value.DisplayValue) > 0)
                        {
                            isSuccess = SC2000_Main.Meter.Service.GetIC7AllData(itm);
                            if (!isSuccess)
                            {
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke((MethodInvoker)delegate ()
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2005");
                                });
                                return;
                            }
                        }
                        else
                        {
                            SC2000_Main.WriteLog(string.Format("{0} {1} No Data", itm.Name, itm.Obis));
                            // With no entries, the second attribute's composite value is cleared
                            // so that stale buffer data is not reported.
                            itm.AttributeList[1].Value.CompositeValue.Clear();
                        }
                    }
                    else
                    {
                        isSuccess = SC2000_Main.Meter.Service.GetData(itm);
                    }

                    // Invoke blocks until the UI thread has copied the flag, so the stop request
                    // is seen after each item, between meter requests.
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        iSStop = pgbSettingControl.isStop;
                    });

                    // The stop check comes before the success check, so a stop pressed during a
                    // failed non-class-7 read is reported as a user stop.
                    if (iSStop)
                    {
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke((MethodInvoker)delegate ()
                        {
                            SetGuiState("USER_STOP_READ_WRITE");
                            SMEvaProMessageBox.ShowMessage("3024");
                        });
                        return;
                    }

                    if (!isSuccess)
                    {
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke((MethodInvoker)delegate ()
                        {
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2005");
                        });
                        return;
                    }
                    CurrentPosition++;
                    // Multiplying before the integer division keeps small ratios from truncating
                    // to 0.
                    PercentComplete = 100 * CurrentPosition / ItemCount;

                    this.Invoke((MethodInvoker)delegate ()
                    {
                        pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                    });
                }

                // Get meter datetime
                if (SC2000_Main.Meter.Service.GetMeterDateTime())
                {
                    // Meter and PC times share one en-US format with literal slashes and seconds,
                    // e.g. "05/03/… 14:07:09".
                    MeterDateTimeSpecial = SC2000_Main.Meter.Service.MeterDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US"));
                    PCDateTimeSpecial = DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US"));
                }

                // Get Program ID
                if (SC2000_Main.Meter.Service.GetMeterProgramId())
                {
                    SettingTemplateSpecial.ProgramId = SC2000_Main.Meter.Service.MeterProgramId;
                }

                // Called while the connection is still open, because the report information is
                // read from the meter.
                Get_Program_Report_Information_SMW110(true);

                SC2000_Main.Meter.Communication.Disconnect();

                this.Invoke((MethodInvoker)delegate ()
                {
                    pgbSettingControl.SetPercentageProgressValue(100);
                    // This is the success state that the worker and the completed handler test
                    // for.
                    SetGuiState("TEMPLATE_LOADED");
                });
            }
            else
            {
                // Disconnect is called even though Connect failed.
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)delegate ()
                {
                    pgbSettingControl.Hide();
                    // Each known connection error maps to its own message. An error value not
                    // listed here shows no message, but the state still becomes failed.
                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case DLMSCommunication.MeterResultConnectionError.NONE:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.KERNEL:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.ASSOCIATION_LN_LOW:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.ASSOCIATION_SN_NO_LOW:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.ASSOCIATION_SN_HIGH:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }
                    SetGuiState("READ_WRITE_FAILED");
                });
            }
        }

        private void ReadTemplateSpecialSX4()
        {
        }
        #endregion
    }
}
