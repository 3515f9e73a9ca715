/*
 * Writes an SX4 meter's settings to a CSV report file that the user chooses. Each settings
 * sub-control's Update call runs first, then the program ID is taken from the item with OBIS
 * "1.0.0.0.9.255" and stored on SettingTemplate. A save dialog picks the path, and the chosen
 * folder is kept in DefaultReportPath for the next export. After a header block, one section is
 * written for each settings tab that tbcSetting still holds. Most sections are also gated by
 * CheckAccessRight on the first attribute of a matching SettingTemplate item. Section titles use
 * "====", subsections use "----" or "---", and captions come from MainSC.Langauge.GetLang with
 * MainSC.CountryCode.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using static UX_EvaluationPro.SC2000_Main;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        /// <summary>
        /// Builds and writes the whole settings report in one pass. It reads SettingTemplate, the
        /// sub-controls' grids and DataTables, and the tab pages of tbcSetting, and it changes only
        /// SettingTemplate.ProgramId and DefaultReportPath. Sections come out in a fixed order:
        /// general, calendar, self reading, display, event, security, load profile, billing
        /// profile. A section is missing from the file when its tab page is not in tbcSetting or
        /// its access check fails.
        /// </summary>
        private void ExportCSV_SX4()
        {
            // With no template loaded the method does nothing at all: no sub-control is updated,
            // no dialog opens and no file is written.
            if (SettingTemplate != null)
            {
                //Update Code to selected data was updated
                sscGeneralSX4.UpdateGeneralSettingList();
                // These calls run before any grid or table is read below, so the export sees
                // whatever state they leave behind. Moving a read above them would export values
                // from before the update.
                sscCalendarSX4.UpdateCalendarSettingList();
                sscSelfReading.UpdateSelfReadingSettingList();
                sscDisplaySettingSX4.UpdateDisplaySettingList();
                sscEventSettingSX4.UpdateEventSettingList();
                sscSecuritySetting.UpdateSecuritySettingList();
                sscLoadProfileSettingSX4.UpdateLoadProfileSettingList();
                sscBillingProfileSettingSX4.UpdateBillingProfileSettingList();
               
                

                DateTime meterTime = new DateTime();
                DateTime.TryParse(SettingTemplate.MeterDateTime, out meterTime);
                DateTime nowTime = DateTime.Now;
                //Program ID
                var programIdItem = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.0.0.9.255").FirstOrDefault();
                // Fallback used when the program-ID item is absent or its second attribute has no
                // bytes, so the report always has a four-character program ID.
                string programCode = "0000";
                // Reads the value of attribute index 1 of the program-ID item. The null check on
                // ByteValue keeps the conversion below from running on an empty value.
                if (programIdItem != null && programIdItem.AttributeList[1].Value.ByteValue != null)
                {
                    // Turns the raw bytes into text, using the data type, length and octet-string
                    // type stored with the attribute value.
                    programCode = (string)DLMSConvert.ToStringValue(programIdItem.AttributeList[1].Value.ByteValue,
                        programIdItem.AttributeList[1].Value.DataType,
                        programIdItem.AttributeList[1].Value.DataLength,
                        programIdItem.AttributeList[1].Value.OctetStringType);
                    // Left-pads short codes to four characters, so "12" becomes "0012". A code
                    // that is already four or more characters long, such as "12345", is left as it
                    // is.
                    programCode = programCode.PadLeft(4, '0');
                }
                // Stored before the save dialog opens, so the template carries the derived program
                // ID even when the user cancels the export.
                SettingTemplate.ProgramId = programCode;

                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = "Export Setting Report";
                dlg.Filter = "CSV File (*.csv)|*.csv";
                dlg.SupportMultiDottedExtensions = false;
                // The default report folder sits under the application's base directory, with the
                // subfolder path joined straight onto it.
                string defaultDir = string.Format("{0}Meter Report\\Meter Setting Data\\",AppDomain.CurrentDomain.BaseDirectory);
                //Create default path if not exit
                if (!Directory.Exists(defaultDir))
                {
                    // Created whenever it is missing, even when a remembered DefaultReportPath
                    // wins below, so this folder exists after every call that reaches here.
                    Directory.CreateDirectory(defaultDir);
                }
                // A remembered folder replaces the default only when it is non-empty and still
                // exists on disk. A trailing backslash is added to match the default path's form.
                if (DefaultReportPath != string.Empty && Directory.Exists(DefaultReportPath))
                {
                    defaultDir = DefaultReportPath + "\\";
                }
                string meterSerial = string.Empty;
                // ReportFileName decides which identifier goes into the file name. "CLCC" picks
                // the customer long character code, and any other value picks the meter serial
                // number.
                if (ReportFileName == "CLCC")
                {
                    meterSerial = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
                }
                else
                {
                    meterSerial = SC2000_Main.Meter.Communication.MeterSerialNo;
                }
                dlg.InitialDirectory = defaultDir;
                // RestoreDirectory makes the dialog put the process's current directory back when
                // it closes, so browsing does not move relative paths elsewhere in the program.
                dlg.RestoreDirectory = true;
                // The suggested name joins the chosen identifier with a 14-digit local timestamp,
                // year through second. For example, serial "12345678" yields "setting_12345678_"
                // followed by those digits and ".csv".
                dlg.FileName = string.Format("setting_{0}_{1:yyyyMMddHHmmss}.csv", meterSerial, DateTime.Now);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // A DirectoryInfo built on the file path has the containing folder as its
                    // Parent. Storing that folder makes the next export's dialog open where this
                    // file was saved.
                    DirectoryInfo dirinfo = new DirectoryInfo(dlg.FileName);
                    DefaultReportPath = dirinfo.Parent.FullName;
                    // The file is overwritten, because append is false. Encoding.UTF8 makes
                    // StreamWriter write a byte-order mark first, which helps spreadsheet tools
                    // recognise non-ASCII captions. The using block closes the file even if a
                    // later write throws.
                    using (StreamWriter file = new StreamWriter(dlg.FileName, false, Encoding.UTF8))
                    {
                        // Scratch buffers for the general section only. Each header line and each
                        // row line is built in full before it is written.
                        string strLine = "";
                        string strValue = "";

                        // The file's title line. Every section title below uses the same "====
                        // text ====" framing, so the file can be split on those markers.
                        file.WriteLine("==== " + MainSC.Langauge.GetLang("mst_program_profile_export", MainSC.CountryCode) + " ====");

                        // Header lines are "label,value" pairs, using the StreamWriter.WriteLine
                        // format overload instead of string.Format.
                        file.WriteLine("Program ID,{0}", SettingTemplate.ProgramId);
                        // The serial number is taken fresh from the bytes of attribute index 1 of
                        // the item with OBIS "0.0.96.1.0.255". It does not reuse the meterSerial
                        // chosen for the file name, so it is the serial even when the name used
                        // the CLCC.
                        file.WriteLine("Meter Serial Number,{0}", MEATH.DLMSMeter.ConvertMeterSerialNumber(SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.1.0.255").FirstOrDefault().AttributeList[1].Value.ByteValue));
                        // The quoted slashes stay literal "/" under every culture, so the
                        // day/month/year field layout does not depend on the regional date
                        // separator. A MinValue time, meaning the parse failed, leaves the field
                        // empty.
                        file.WriteLine("Meter Date/Time,{0}", (meterTime == DateTime.MinValue ? string.Empty : meterTime.ToString("dd'/'MM'/'yyyy HH:mm:ss")));
                        // nowTime comes from DateTime.Now, so the MinValue branch does not apply
                        // in practice. The ternary keeps this line in the same form as the meter
                        // time line.
                        file.WriteLine("PC Date/Time,{0}", (nowTime == DateTime.MinValue ? string.Empty : nowTime.ToString("dd'/'MM'/'yyyy HH:mm:ss")));

                        /*
                         * Export General Setting
                         * 
                         */
                        if (tbcSetting.TabPages.Contains(tbpGeneralSX4))
                        {
                            // The general section has no CheckAccessRight gate. It is written
                            // whenever its tab page is present.
                            file.WriteLine("==== " + MainSC.Langauge.GetLang("mst_general", MainSC.CountryCode) + " ====");

                            // The general section mirrors the grid view as the user sees it:
                            // visible columns in column order, and rows in visible order including
                            // group rows.
                            DevExpress.XtraGrid.Views.Grid.GridView generalGridView = sscGeneralSX4.GeneralDataGrid();
                            strLine = "";
                            // The header lists only visible column captions. A comma follows every
                            // visible caption except the one at the last column index. With
                            // columns A and B visible and a last column C hidden, the line is
                            // "A,B,".
                            for (int i = 0; i < generalGridView.Columns.Count; i++)
                            {
                                if (generalGridView.Columns[i].Visible == true)
                                {
                                    if (i == generalGridView.Columns.Count - 1)
                                    {
                                        //last column
                                        strLine += generalGridView.Columns[i].Caption.ToString();
                                    }
                                    else
                                    {
                                        strLine += generalGridView.Columns[i].Caption.ToString() + ",";
                                    }
                                }
                            }
                            // The header line is written even when the grid has no rows.
                            file.WriteLine(strLine);

                            // RowCount and GetVisibleRowHandle walk rows in on-screen order. Group
                            // rows are part of that order, so they appear as lines of their own.
                            for (int i = 0; i < generalGridView.RowCount; i++)
                            {
                                // Loop indexes are visible positions, not row handles.
                                // GetVisibleRowHandle converts the position before any row query.
                                int rowhandle = generalGridView.GetVisibleRowHandle(i);
                                strValue = "";

                                // A group row is written as its display text alone on one line,
                                // with no commas.
                                if (generalGridView.IsGroupRow(rowhandle))
                                {
                                    strValue += generalGridView.GetGroupRowDisplayText(rowhandle);
                                }
                                else if (generalGridView.IsDataRow(rowhandle))
                                {
                                    // Values are read from the underlying DataRow by the grid
                                    // column's index j. They line up under the captions only while
                                    // the grid's columns and the table's columns share the same
                                    // order.
                                    DataRow row = generalGridView.GetDataRow(rowhandle);
                                    // Uses the same visible-column and last-index comma rule as
                                    // the header, so every data line has the same comma pattern as
                                    // the caption line.
                                    for (int j = 0; j < generalGridView.Columns.Count; j++)
                                    {
                                        if (generalGridView.Columns[j].Visible == true)
                                        {
                                            if (j == generalGridView.Columns.Count - 1)
                                            {
                                                //last column
                                                strValue += row[j].ToString();
                                            }
                                            else
                                            {
                                                strValue += row[j].ToString() + ",";
                                            }
                                        }
                                    }
                                }
                                // Written for every visible row. A handle that is neither a group
                                // row nor a data row produces an empty line.
                                file.WriteLine(strValue);
                            }

                            // The date/time subsection appears only while its group box is visible
                            // on the general control.
                            if (sscGeneralSX4.GroupMeterSetDateTimeVisible == true)
                            {
                                file.WriteLine("==== " + sscGeneralSX4.GroupMeterSetDateTimeText + " ====");

                                // The line is always the checkbox state followed by one time text.
                                // The radio button picks the auto-sync text or the manual time
                                // text, and the other text is never exported.
                                if (sscGeneralSX4.RadioAutoSyncTimeChecked == true)
                                {
                                    file.WriteLine(string.Format("{0},{1}", sscGeneralSX4.MeterSetDateTimeCheckBoxChecked, sscGeneralSX4.AutoSyncTimeText));
                                }
                                else
                                {
                                    file.WriteLine(string.Format("{0},{1}", sscGeneralSX4.MeterSetDateTimeCheckBoxChecked, sscGeneralSX4.ManualSyncTimeText));
                                }
                            }
                        }

                        /*
                         * Export Calendar Setting
                         * 
                         */
                        if (tbcSetting.TabPages.Contains(tbpCalendarSX4))
                        {
                            // The calendar section needs the item with OBIS "0.0.13.0.0.255" to be
                            // in the template. Only attribute index 0 of that item is passed to
                            // CheckAccessRight to decide if the section is written.
                            var calendarRight = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.13.0.0.255").FirstOrDefault();
                            if (CheckAccessRight(calendarRight.AttributeList[0]))
                            {
                                // Calendar and self-reading titles have no space before the
                                // closing "====", unlike the other section titles. Anything that
                                // parses titles by exact text must allow for this.
                                file.WriteLine("==== " + MainSC.Langauge.GetLang("mst_calendar", MainSC.CountryCode) + "====");

                                // Demand interval and demand type are written as "label:value"
                                // with a colon. Each stays one CSV field, unlike the
                                // comma-separated header lines.
                                file.WriteLine(string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_demand_interval_label", MainSC.CountryCode), sscCalendarSX4.DemandInterval));
                                file.WriteLine(string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_demand_type_label", MainSC.CountryCode), sscCalendarSX4.DemandTypeText));
                                //Active Calendar
                                file.WriteLine("---- " + string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_calendar_type_label", MainSC.CountryCode), sscCalendarSX4.CalendarTypeText(0)) + "----");
                                // The active calendar block is the name line, then three
                                // day-profile tables (types 1 to 3). Each table has a
                                // switch-time/rate header and one "starttime,rate" line per row.
                                file.WriteLine(string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_calendar_name_label", MainSC.CountryCode), sscCalendarSX4.ActiveCalendarName));
                                file.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_1_export", MainSC.CountryCode));
                                file.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                // Rows are written in DataTable order. The grid's sorting,
                                // filtering or grouping does not apply here, unlike the general
                                // section.
                                foreach (DataRow row in sscCalendarSX4.DtbActDayProfType1.Rows)
                                {
                                    // The column names "starttime" and "rate" must exist in each
                                    // day-profile table. Renaming either column in the calendar
                                    // control breaks this export.
                                    file.WriteLine("{0},{1}", row["starttime"].ToString(), row["rate"].ToString());
                                }
                                file.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_2_export", MainSC.CountryCode));
                                file.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow row in sscCalendarSX4.DtbActDayProfType2.Rows)
                                {
                                    file.WriteLine("{0},{1}", row["starttime"].ToString(), row["rate"].ToString());
                                }
                                file.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_3_export", MainSC.CountryCode));
                                file.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow row in sscCalendarSX4.DtbActDayProfType3.Rows)
                                {
                                    file.WriteLine("{0},{1}", row["starttime"].ToString(), row["rate"].ToString());
                                }
                                //Active Special Day
                                file.WriteLine("--- " + string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_special_day_export", MainSC.CountryCode), sscCalendarSX4.CalendarTypeText(0)) + " ---");
                                // Header for the active special-day table. Each data line below
                                // has four fields: number, date, every-year flag and day type.
                                file.WriteLine("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_calendar_special_day_no_gridview_column", MainSC.CountryCode),
                                                                  MainSC.Langauge.GetLang("sst_calendar_special_day_date_gridview_column", MainSC.CountryCode),
                                                                  MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_gridview_column", MainSC.CountryCode),
                                                                  MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_gridview_column", MainSC.CountryCode));
                                // Rows are written in table order. An empty table leaves only the
                                // header line.
                                foreach (DataRow row in sscCalendarSX4.DtbActiveSpecialDay.Rows)
                                {
                                    file.WriteLine("{0},{1},{2},{3}", row["number"].ToString(),
                                                                      row["date"].ToString(),
                                                                      row["everyyear"].ToString(),
                                                                      row["daytype"].ToString());
                                }
                                //Passive  Calendar
                                file.WriteLine("----" + string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_calendar_type_label", MainSC.CountryCode), sscCalendarSX4.CalendarTypeText(1)) + "----");
                                // The passive calendar adds an activation-date line that the
                                // active block does not have. After that come the same name line,
                                // three day-profile tables and special-day table as the active
                                // block, read from the passive DataTables.
                                file.WriteLine(string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_enable_activate_calendar_date_checkbox", MainSC.CountryCode), sscCalendarSX4.ActivateCalendarDateText));
                                // Passive calendar name, taken from a separate property from the
                                // active name so the two calendars can differ in the report.
                                file.WriteLine(string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_calendar_name_label", MainSC.CountryCode), sscCalendarSX4.PassiveCalendarName));
                                file.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_1_export", MainSC.CountryCode));
                                file.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                // Passive day profile type 1, written row by row in DataTable
                                // order as "starttime,rate".
                                foreach (DataRow row in sscCalendarSX4.DtbPasDayProfType1.Rows)
                                {
                                    file.WriteLine("{0},{1}", row["starttime"].ToString(), row["rate"].ToString());
                                }
                                file.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_2_export", MainSC.CountryCode));
                                file.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow row in sscCalendarSX4.DtbPasDayProfType2.Rows)
                                {
                                    file.WriteLine("{0},{1}", row["starttime"].ToString(), row["rate"].ToString());
                                }
                                file.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_3_export", MainSC.CountryCode));
                                file.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow row in sscCalendarSX4.DtbPasDayProfType3.Rows)
                                {
                                    file.WriteLine("{0},{1}", row["starttime"].ToString(), row["rate"].ToString());
                                }
                                //Passive Special Day
                                file.WriteLine("--- " + string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_special_day_export", MainSC.CountryCode), sscCalendarSX4.CalendarTypeText(1)) + " ---");
                                // Same four-column header as the active special-day table, so both
                                // tables can be read with one layout.
                                file.WriteLine("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_calendar_special_day_no_gridview_column", MainSC.CountryCode),
                                                                  MainSC.Langauge.GetLang("sst_calendar_special_day_date_gridview_column", MainSC.CountryCode),
                                                                  MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_gridview_column", MainSC.CountryCode),
                                                                  MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_gridview_column", MainSC.CountryCode));
                                // Passive special days, written in table order using the same four
                                // column names as the active table.
                                foreach (DataRow row in sscCalendarSX4.DtbPassiveSpecialDay.Rows)
                                {
                                    file.WriteLine("{0},{1},{2},{3}", row["number"].ToString(),
                                                                      row["date"].ToString(),
                                                                      row["everyyear"].ToString(),
                                                                      row["daytype"].ToString());
                                }
                            }
                        }

                        /*
                         * Export Self Reading Setting
                         * 
                         */
                        if (tbcSetting.TabPages.Contains(tbpSelfReading))
                        {
                            // The self-reading section is gated by attribute index 0 of the item
                            // with OBIS "0.0.15.0.0.255".
                            var selfReadingRight = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.15.0.0.255").FirstOrDefault();
                            if (CheckAccessRight(selfReadingRight.AttributeList[0]))
                            {
                                file.WriteLine("==== " + MainSC.Langauge.GetLang("mst_self_reading", MainSC.CountryCode) + "====");
                                // Four columns are written: number, date, every-month flag and
                                // every-year flag.
                                file.WriteLine("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_self_reading_no_gridview_column", MainSC.CountryCode),
                                                                  MainSC.Langauge.GetLang("sst_self_reading_date_gridview_column", MainSC.CountryCode),
                                                                  MainSC.Langauge.GetLang("sst_self_reading_every_month_gridview_column", MainSC.CountryCode),
                                                                  MainSC.Langauge.GetLang("sst_self_reading_every_year_gridview_column", MainSC.CountryCode));
                                // Rows are written straight from the execution-time DataTable, in
                                // table order.
                                foreach (DataRow row in sscSelfReading.DtbExecutionTimes.Rows)
                                {
                                    file.WriteLine("{0},{1},{2},{3}", row["number"].ToString(),
                                                                      row["date"].ToString(),
                                                                      row["everymonth"].ToString(),
                                                                      row["everyyear"].ToString());
                                }
                            }
                        }

                        /*
                         * Export Display Setting
                         * 
                         */
                        if (tbcSetting.TabPages.Contains(tbpDisplaySettingSX4))
                        {
                            // The display section is gated by attribute index 0 of the item with
                            // OBIS "0.0.96.50.0.255".
                            var displaySettingRight = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.50.0.255").FirstOrDefault();
                            if (CheckAccessRight(displaySettingRight.AttributeList[0]))
                            {
                                file.WriteLine("==== " + MainSC.Langauge.GetLang("mst_display_setting", MainSC.CountryCode) + " ====");
                                file.WriteLine("---- " + MainSC.Langauge.GetLang("sst_display_setting_display_setting_group", MainSC.CountryCode) + " ----");

                                // Scrolling time is written as "label: value unit" with spaces, so
                                // the unit caption sits in the same field as the number.
                                file.WriteLine(string.Format("{0}: {1} {2}", MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_label", MainSC.CountryCode), sscDisplaySettingSX4.DisplayScrollingTime, MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_unit_label", MainSC.CountryCode)));
                                // The digit, decimal-place and unit lines for energy, demand and
                                // power, plus the decimal places for voltage, current and power
                                // factor, are each one "label: value" field. The strings come from
                                // the display control as they stand.
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_digit_of_energy_export", MainSC.CountryCode), sscDisplaySettingSX4.EnergyDigitString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_energy_export", MainSC.CountryCode), sscDisplaySettingSX4.EnergyDecimalPlaceString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_unit_of_energy_export", MainSC.CountryCode), sscDisplaySettingSX4.EnergyUnitString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_digit_of_demand_export", MainSC.CountryCode), sscDisplaySettingSX4.DemandDigitString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_demand_export", MainSC.CountryCode), sscDisplaySettingSX4.DemandDecimalPlaceString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_unit_of_demand_export", MainSC.CountryCode), sscDisplaySettingSX4.DemandUnitString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_digit_of_power_export", MainSC.CountryCode), sscDisplaySettingSX4.PowerDigitString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_power_export", MainSC.CountryCode), sscDisplaySettingSX4.PowerDecimalPlaceString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_unit_of_power_export", MainSC.CountryCode), sscDisplaySettingSX4.PowerUnitString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_voltage_export", MainSC.CountryCode), sscDisplaySettingSX4.VoltageDecimalPlaceString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_current_export", MainSC.CountryCode), sscDisplaySettingSX4.CurrentDecimalPlaceString));
                                file.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_power_factor_export", MainSC.CountryCode), sscDisplaySettingSX4.PowerFactorDecimalPlaceString));
                                // The two leading-zero lines are "checkbox state,caption text"
                                // pairs, with no localized label in front.
                                file.WriteLine("{0},{1}", sscDisplaySettingSX4.EnableEnergyZeroLeadingCheckBox, sscDisplaySettingSX4.EnableEnergyZeroLeadingText);
                                file.WriteLine("{0},{1}", sscDisplaySettingSX4.EnableDemandZeroLeadingCheckBox, sscDisplaySettingSX4.EnableDemandZeroLeadingText);

                                file.WriteLine("---- " + MainSC.Langauge.GetLang("sst_display_setting_display_indicator_setting_group", MainSC.CountryCode) + " ----");
                                // Header for the indicator list. Each line below is "check,item".
                                file.WriteLine("{0},{1}", MainSC.Langauge.GetLang("sst_display_setting_indicator_enable_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_indicator_item_column", MainSC.CountryCode));
                                foreach (DataRow row in sscDisplaySettingSX4.DtbDisplayIndicator.Rows)
                                {
                                    // Rows whose item text is exactly "Reserve" are left out. Any
                                    // other spelling, such as a trailing space, is written.
                                    if (row["item"].ToString() != "Reserve")
                                    {
                                        file.WriteLine("{0},{1}", row["check"].ToString(), row["item"].ToString());
                                    }
                                }

                                file.WriteLine("---- " + MainSC.Langauge.GetLang("sst_display_setting_display_id_and_item_setting_group", MainSC.CountryCode) + " ----");
                                // Four display-mode blocks follow, for mode indexes 0 to 3. Each
                                // block reads its own DataTable (normal, alternate, backup,
                                // neutral-missing) and uses the same number, item, obis and
                                // display-id columns.
                                file.WriteLine("--- " + string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode), sscDisplaySettingSX4.DisplayModeItemText(0)) + " ---");
                                file.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode)));
                                // Normal-mode display items, in table order.
                                foreach (DataRow row in sscDisplaySettingSX4.DtbDisplayItemNormalMode.Rows)
                                {
                                    file.WriteLine("{0},{1},{2},{3}", row["number"].ToString(),
                                                                      row["item"].ToString(),
                                                                      row["obis"].ToString(),
                                                                      row["displayid"].ToString());
                                }
                                file.WriteLine("--- " + string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode), sscDisplaySettingSX4.DisplayModeItemText(1)) + " ---");
                                file.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode)));
                                // Alternate-mode display items, using the same four columns.
                                foreach (DataRow row in sscDisplaySettingSX4.DtbDisplayItemAlternateMode.Rows)
                                {
                                    file.WriteLine("{0},{1},{2},{3}", row["number"].ToString(),
                                                                      row["item"].ToString(),
                                                                      row["obis"].ToString(),
                                                                      row["displayid"].ToString());
                                }
                                file.WriteLine("--- " + string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode), sscDisplaySettingSX4.DisplayModeItemText(2)) + " ---");
                                file.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode)));
                                // Backup-mode display items, using the same four columns.
                                foreach (DataRow row in sscDisplaySettingSX4.DtbDisplayItemBackupMode.Rows)
                                {
                                    file.WriteLine("{0},{1},{2},{3}", row["number"].ToString(),
                                                                      row["item"].ToString(),
                                                                      row["obis"].ToString(),
                                                                      row["displayid"].ToString());
                                }
                                file.WriteLine("--- " + string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode), sscDisplaySettingSX4.DisplayModeItemText(3)) + " ---");
                                file.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode)));
                                // Neutral-missing-mode display items, using the same four columns.
                                foreach (DataRow row in sscDisplaySettingSX4.DtbDisplayItemNeutralMissingMode.Rows)
                                {
                                    file.WriteLine("{0},{1},{2},{3}", row["number"].ToString(),
                                                                      row["item"].ToString(),
                                                                      row["obis"].ToString(),
                                                                      row["displayid"].ToString());
                                }
                            }
                        }

                        //Export Event Setting SX4
                        if (tbcSetting.TabPages.Contains(tbpEventSettingSX4))
                        {
                            // The event section is gated by attribute index 0 of the item with
                            // OBIS "0.0.96.56.0.255".
                            var seventSettingRight = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.56.0.255").FirstOrDefault();
                            if (CheckAccessRight(seventSettingRight.AttributeList[0]))
                            {
                                // Invoke runs SeletedAndExpandAll on the thread that owns this
                                // control's handle and waits for it to return. The event grids
                                // below are read only after it finishes.
                                this.Invoke(
                                   new MethodInvoker(() =>
                                   {
                                       sscEventSettingSX4.SeletedAndExpandAll();
                                   })
                                );

                                file.WriteLine("==== " + MainSC.Langauge.GetLang("mst_event", MainSC.CountryCode) + " ====");
                                file.WriteLine("---- " + MainSC.Langauge.GetLang("sst_event_setting_event_detection_enable_group", MainSC.CountryCode) + " ----");
                                file.WriteLine(string.Format("{0},{1},{2}", MainSC.Langauge.GetLang("sst_event_setting_enable_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_event_detection_code_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_event_detection_name_gridview_column", MainSC.CountryCode)));

                                // The four event grids are walked by visible position. Only group
                                // and data rows that are visible at this point, after the invoked
                                // call, reach the file.
                                DevExpress.XtraGrid.Views.Grid.GridView eventGridViewEvent = sscEventSettingSX4.DataGridviewEventEnable();
                                for (int i = 0; i < eventGridViewEvent.RowCount; i++)
                                {
                                    int rowhandle = eventGridViewEvent.GetVisibleRowHandle(i);
                                    // Group and data checks are two separate ifs rather than
                                    // else-if. A handle that is neither writes nothing, unlike the
                                    // general section's empty line.
                                    if (eventGridViewEvent.IsGroupRow(rowhandle))
                                    {
                                        string groupname = eventGridViewEvent.GetGroupRowDisplayText(rowhandle);
                                        file.WriteLine(groupname);
                                    }
                                    if (eventGridViewEvent.IsDataRow(rowhandle))
                                    {
                                        DataRow row = eventGridViewEvent.GetDataRow(rowhandle);
                                        // Convert.ToBoolean turns the check cell into "True" or
                                        // "False" whatever type the column holds, so enable flags
                                        // read the same in every event table.
                                        file.WriteLine(string.Format("{0},{1},{2}", Convert.ToBoolean(row["check"]).ToString(), row["id"].ToString(), row["item"].ToString()));
                                    }
                                }
                                file.WriteLine("---- " + MainSC.Langauge.GetLang("sst_event_setting_event_alarm_detection_enable_group", MainSC.CountryCode) + " ----");
                                file.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_event_setting_enable_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_event_alarm_code_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_event_alarm_category_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_event_alarm_name_gridview_column", MainSC.CountryCode)));

                                // The alarm grid adds a category field, which makes four fields
                                // per line in place of three.
                                DevExpress.XtraGrid.Views.Grid.GridView eventGridViewAlarm = sscEventSettingSX4.DataGridviewEventAlarm();
                                for (int i = 0; i < eventGridViewAlarm.RowCount; i++)
                                {
                                    int rowhandle = eventGridViewAlarm.GetVisibleRowHandle(i);
                                    if (eventGridViewAlarm.IsGroupRow(rowhandle))
                                    {
                                        string groupname = eventGridViewAlarm.GetGroupRowDisplayText(rowhandle);
                                        file.WriteLine(groupname);
                                    }
                                    if (eventGridViewAlarm.IsDataRow(rowhandle))
                                    {
                                        DataRow row = eventGridViewAlarm.GetDataRow(rowhandle);
                                        // Field order is check, id, category, item, matching the
                                        // four-caption header above.
                                        file.WriteLine(string.Format("{0},{1},{2},{3}", Convert.ToBoolean(row["check"]).ToString(), row["id"].ToString(), row["category"].ToString(), row["item"].ToString()));
                                    }
                                }

                                file.WriteLine("---- " + MainSC.Langauge.GetLang("sst_event_setting_event_tamper_detection_enable_group", MainSC.CountryCode) + " ----");
                                file.WriteLine(string.Format("{0},{1},{2}", MainSC.Langauge.GetLang("sst_event_setting_enable_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_event_tamper_code_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_event_tamper_name_gridview_column", MainSC.CountryCode)));

                                // The tamper grid uses the same three-field layout as the
                                // detection-enable grid.
                                DevExpress.XtraGrid.Views.Grid.GridView eventGridViewTamper = sscEventSettingSX4.DataGridviewEventTamper();
                                for (int i = 0; i < eventGridViewTamper.RowCount; i++)
                                {
                                    int rowhandle = eventGridViewTamper.GetVisibleRowHandle(i);
                                    if (eventGridViewTamper.IsGroupRow(rowhandle))
                                    {
                                        string groupname = eventGridViewTamper.GetGroupRowDisplayText(rowhandle);
                                        file.WriteLine(groupname);
                                    }
                                    if (eventGridViewTamper.IsDataRow(rowhandle))
                                    {
                                        DataRow row = eventGridViewTamper.GetDataRow(rowhandle);
                                        // Written as check, id, item, the same as the
                                        // detection-enable rows.
                                        file.WriteLine(string.Format("{0},{1},{2}", Convert.ToBoolean(row["check"]).ToString(), row["id"].ToString(), row["item"].ToString()));
                                    }
                                }

                                file.WriteLine("---- " + MainSC.Langauge.GetLang("sst_event_setting_event_detection_setting_group", MainSC.CountryCode) + " ----");
                                // Seven header fields, with the first left blank above the enabled
                                // flag. The data lines below also have seven fields.
                                file.WriteLine(string.Format("{0},{1},{2},{3},{4},{5},{6}", "", MainSC.Langauge.GetLang("sst_event_setting_no_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_item_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_obis_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_obis_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_unit_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_event_setting_remark_gridview_column", MainSC.CountryCode)));

                                // Detection settings read seven named columns from each data row.
                                // Any of them missing from the bound table makes the export fail
                                // here.
                                DevExpress.XtraGrid.Views.Grid.GridView eventGridViewSetting = sscEventSettingSX4.DataGridviewEventSetting();
                                for (int i = 0; i < eventGridViewSetting.RowCount; i++)
                                {
                                    int rowhandle = eventGridViewSetting.GetVisibleRowHandle(i);
                                    if (eventGridViewSetting.IsGroupRow(rowhandle))
                                    {
                                        string groupname = eventGridViewSetting.GetGroupRowDisplayText(rowhandle);
                                        file.WriteLine(groupname);
                                    }
                                    if (eventGridViewSetting.IsDataRow(rowhandle))
                                    {
                                        DataRow row = eventGridViewSetting.GetDataRow(rowhandle);
                                        // The enabled cell goes through Convert.ToBoolean. The
                                        // other six cells are written with their ToString text,
                                        // value included, unlike the security section, which masks
                                        // it.
                                        file.WriteLine("{0},{1},{2},{3},{4},{5},{6}", Convert.ToBoolean(row["enabled"]).ToString(), row["number"].ToString(), row["name"].ToString(), row["obis"].ToString(), row["value"].ToString(), row["unit"].ToString(), row["remark"].ToString());
                                    }
                                }
                            }
                        }

                        /*
                         * Export Security Setting
                         * 
                         */
                        if (tbcSetting.TabPages.Contains(tbpSecuritySetting))
                        {
                            // The security section has no CheckAccessRight gate. Tab presence
                            // alone decides if it is written.
                            file.WriteLine("==== " + MainSC.Langauge.GetLang("mst_security", MainSC.CountryCode) + " ====");
                            file.WriteLine(string.Format("{0},{1},{2},{3},{4},{5},{6}", "", MainSC.Langauge.GetLang("sst_security_no_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_security_item_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_security_obis_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_security_value_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_security_unit_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_security_remark_gridview_column", MainSC.CountryCode)));

                            // Rows come from the security grid in visible order, and group rows
                            // are written as their display text.
                            DevExpress.XtraGrid.Views.Grid.GridView eventGridViewSetting = sscSecuritySetting.GridViewSecurity();
                            for (int i = 0; i < eventGridViewSetting.RowCount; i++)
                            {
                                int rowhandle = eventGridViewSetting.GetVisibleRowHandle(i);
                                if (eventGridViewSetting.IsGroupRow(rowhandle))
                                {
                                    string groupname = eventGridViewSetting.GetGroupRowDisplayText(rowhandle);
                                    file.WriteLine(groupname);
                                }
                                if (eventGridViewSetting.IsDataRow(rowhandle))
                                {
                                    DataRow row = eventGridViewSetting.GetDataRow(rowhandle);
                                    // The value cell is replaced by asterisks of the same length,
                                    // so "abcd" is written as "****". Only the value's length can
                                    // be seen in the file. The other cells are formatted by
                                    // string.Format from the raw objects.
                                    file.WriteLine(string.Format("{0},{1},{2},{3},{4},{5},{6}",
                                        row["enabled"],
                                        row["number"],
                                        row["name"],
                                        row["obis"],
                                        new string('*', row["value"].ToString().Length),
                                        row["unit"],
                                        row["remark"]));
                                }
                            }
                        }


                        //Export Load Profile setting
                        if (tbcSetting.TabPages.Contains(tbpLoadProfileSettingSX4))
                        {
                            // The load profile section is gated by attribute index 0 of the item
                            // with OBIS "1.0.99.1.0.255". Only the capture-object list is
                            // exported.
                            var loadProfileSettingRight = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.99.1.0.255").FirstOrDefault();
                            if (CheckAccessRight(loadProfileSettingRight.AttributeList[0]))
                            {
                                file.WriteLine("==== " + MainSC.Langauge.GetLang("mst_load_profile", MainSC.CountryCode) + " ====");
                                file.WriteLine("---- " + MainSC.Langauge.GetLang("sst_loadprofile_setting_channel_list_export", MainSC.CountryCode) + " ----");
                                file.WriteLine(string.Format("{0},{1},{2}", MainSC.Langauge.GetLang("sst_loadprofile_setting_no_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_loadprofile_setting_item_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_loadprofile_setting_obis_gridview_column", MainSC.CountryCode)));
                                // Capture objects are written as "number,item,obis" in DataTable
                                // order. string.Format writes DBNull cells as empty fields.
                                foreach (DataRow row in sscLoadProfileSettingSX4.DtbLoadProfileCaptureObject.Rows)
                                {
                                    file.WriteLine(string.Format("{0},{1},{2}", row["number"], row["item"], row["obis"]));
                                }
                            }
                        }

                        //Export Billing Profile setting
                        if (tbcSetting.TabPages.Contains(tbpBillingProfileSettingSX4))
                        {
                            // The billing profile section is gated by attribute index 0 of the
                            // item with OBIS "1.0.98.1.0.255". It uses the same three-column
                            // layout as the load profile.
                            var billingProfileSettingRight = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.98.1.0.255").FirstOrDefault();
                            if (CheckAccessRight(billingProfileSettingRight.AttributeList[0]))
                            {
                                file.WriteLine("==== " + MainSC.Langauge.GetLang("mst_billing_profile", MainSC.CountryCode) + " ====");
                                file.WriteLine("---- " + MainSC.Langauge.GetLang("sst_billingprofile_setting_channel_list_export", MainSC.CountryCode) + " ----");
                                file.WriteLine(string.Format("{0},{1},{2}", MainSC.Langauge.GetLang("sst_billingprofile_setting_no_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_billingprofile_setting_item_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_billingprofile_setting_obis_gridview_column", MainSC.CountryCode)));
                                // Billing capture objects are the last lines of the file. The
                                // writer is flushed and closed when the using block ends just
                                // after.
                                foreach (DataRow row in sscBillingProfileSettingSX4.DtbBillingProfileCaptureObject.Rows)
                                {
                                    file.WriteLine(string.Format("{0},{1},{2}", row["number"], row["item"], row["obis"]));
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
