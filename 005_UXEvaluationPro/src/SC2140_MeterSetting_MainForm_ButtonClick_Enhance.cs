/*
 * Builds a CSV report from the meter setting template and the current contents of the setting
 * editors, then writes it to a file the user picks. It first refreshes each editor's setting list,
 * stores a program ID on SettingTemplate, and asks for a path with a SaveFileDialog that starts in
 * the remembered DefaultReportPath. After the user confirms, sections are written in a fixed
 * order, one for each setting tab still present in tbcSetting. Most sections are also gated by
 * CheckAccessRight on an item from the template. The chosen folder is stored back into
 * DefaultReportPath for the next export.
 */
using DevExpress.XtraGrid.Views.Grid;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System;
using System.Collections.Generic;
using System.Data;
using static UX_EvaluationPro.SC2000_Main;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using System.Text;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {        
        // CSV
        // Generate file CSV For SMW110
        private void ExportCSV_SMW110()
        {
            // When SettingTemplate is null the method does nothing at all: no editor refresh, no
            // dialog and no file. Everything below reads SettingTemplate.ItemList and
            // SettingTemplate.ProgramId, so this guard covers the whole export.
            if (SettingTemplate != null)
            {
                // The editors' Update calls run before any value is read, so every table and grid
                // read further down is taken after these calls. They run even if the user later
                // cancels the save dialog, so cancelling still leaves the lists refreshed.
                sscGeneralSMW110.UpdateGeneralSettingList();
                sscCalendarSMW110.UpdateCalendarSettingList();
                sscSelfReading.UpdateSelfReadingSettingList();
                // Only the display editor that matches DisplaySettingFor is refreshed. Any value
                // other than "UTILITY" or "MARKETSALE" refreshes neither editor. The display
                // sections written later are chosen by which tab pages exist, not by this value.
                switch (DisplaySettingFor)
                {
                    case "UTILITY":
                        sscDisplaySettingUtilitySMW110.UpdateDisplaySettingList();
                        break;
                    case "MARKETSALE":
                        sscDisplaySettingMarketSaleSMW110.UpdateDisplaySettingList();
                        break;
                }
                // The remaining editors are refreshed unconditionally, whatever tab pages are
                // present; whether their data reaches the file is decided later by the tab and
                // access checks.
                sscEventSettingSMW110.UpdateEventSettingList();
                sscPrePaymentSettingSMW110.UpdatePrepaymentSettingList();
                sscSecuritySetting.UpdateSecuritySettingList();
                sscLoadProfileSettingSMW110.UpdateLoadProfileSettingList();
                sscRelayControlSettingSMW110.UpdateRelayControlSettingList();
                sscOtherSettingSMW110.UpdateOtherSettingList();                

                // If TryParse fails (an unparsable or null string), it sets MeterDateTime to
                // DateTime.MinValue, the same value as the initializer. The profile block then
                // writes that as an empty cell instead of a date.
                DateTime MeterDateTime = new DateTime();
                DateTime.TryParse(SettingTemplate.MeterDateTime, out MeterDateTime);
                // The PC time is captured once, before the dialog opens. The file name and the
                // print date call DateTime.Now again later, so they can differ from this value by
                // however long the dialog stays open.
                DateTime PCTime = DateTime.Now;

                // Prog ID
                TemplateItem progIdItem = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.0.0.9.255").FirstOrDefault();
                // The program ID falls back to "0000" when the template has no item with OBIS
                // "1.0.0.0.9.255" or its second attribute carries no bytes. Otherwise DLMSConvert
                // turns the bytes into text using that attribute's data type, length and
                // octet-string type. The text is then left-padded with zeros to at least four
                // characters: "12" becomes "0012" and "7" becomes "0007". A five-character "12345"
                // stays as it is, because PadLeft never shortens a string.
                string strProgId = "0000";
                // The && short-circuits, so AttributeList is only read once progIdItem is known to
                // be non-null. Index 1 is the item's second attribute, the same one the
                // serial-number lookup reads on its item.
                if (progIdItem != null && progIdItem.AttributeList[1].Value.ByteValue != null)
                {
                    strProgId = DLMSConvert.ToStringValue(progIdItem.AttributeList[1].Value.ByteValue, progIdItem.AttributeList[1].Value.DataType, progIdItem.AttributeList[1].Value.DataLength, progIdItem.AttributeList[1].Value.OctetStringType);
                    strProgId = strProgId.PadLeft(4, '0');
                }
                // The ID is stored on the template before the dialog. The profile block reads it
                // back through SettingTemplate.ProgramId, and it stays on the template even if the
                // user cancels.
                SettingTemplate.ProgramId = strProgId;

                // Navigate path.
                SaveFileDialog sfdModel = new SaveFileDialog();
                sfdModel.Title = "Export Setting Report";
                sfdModel.Filter = "CSV File (*.csv)|*.csv";
                // With SupportMultiDottedExtensions off, the dialog treats only the text after the
                // last dot as the extension when it matches the *.csv filter.
                sfdModel.SupportMultiDottedExtensions = false;
                // The fallback folder sits under the application's base directory. It is created
                // if it is missing, and this happens even when DefaultReportPath replaces it on
                // the next lines, so the folder exists after the first export attempt in any case.
                string path = string.Format(@"{0}Meter Report\Meter Setting Data\", AppDomain.CurrentDomain.BaseDirectory);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // A remembered DefaultReportPath wins only when it is non-empty and still exists
                // on disk. A deleted folder silently falls back to the application folder. The
                // appended backslash gives it the same trailing-separator form as the fallback
                // path.
                if (DefaultReportPath != string.Empty && Directory.Exists(DefaultReportPath))
                {
                    path = DefaultReportPath + @"\";
                }

                string strCustomerNo = string.Empty;
                // The customer part of the file name comes from the communication object. When
                // ReportFileName is exactly "CLCC" it uses CustomerLongCharacterCode; any other
                // value, including empty, uses MeterSerialNo.
                if(ReportFileName == "CLCC")
                {
                    strCustomerNo = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
                }else
                {
                    strCustomerNo = SC2000_Main.Meter.Communication.MeterSerialNo;
                }

                // The path is used as it is, whatever characters it contains.
                sfdModel.InitialDirectory = path;
                // RestoreDirectory makes the dialog put the process's current directory back after
                // it closes, so browsing inside the dialog does not change how relative paths
                // resolve elsewhere in the program.
                sfdModel.RestoreDirectory = true;
                // The suggested name joins the customer text with a 14-digit local timestamp from
                // year down to second, with no separators. For example, serial "12345678" gives
                // "setting_12345678_" followed by those digits and ".csv". The user may still edit
                // the name before saving.
                sfdModel.FileName = string.Format("setting_{0}_{1:yyyyMMddHHmmss}.csv", strCustomerNo, DateTime.Now);

                // On Cancel nothing is written and DefaultReportPath is left unchanged, but the
                // editor refresh and the ProgramId assignment above have already taken effect.
                if (sfdModel.ShowDialog() == DialogResult.OK)
                {
                    // Open File
                    DirectoryInfo diTemp = new DirectoryInfo(sfdModel.FileName);
                    // A DirectoryInfo built on the chosen file path gives the containing folder
                    // through Parent. Storing it here makes the next export's dialog open in the
                    // folder the user last saved to.
                    DefaultReportPath = diTemp.Parent.FullName;
                    // Passing false overwrites an existing file rather than appending.
                    // Encoding.UTF8 emits a byte-order mark at the start of the file. The using
                    // block disposes the writer even when an exception ends the export part way,
                    // which leaves whatever was written so far.
                    using (StreamWriter strmCSV = new StreamWriter(sfdModel.FileName, false, Encoding.UTF8))
                    {
                        // 1. Report info.
                        if (isAutoSyncTimeEnabled)
                        {
                            // The language table supplies format strings, and MeterDateTimeResult
                            // and PcDateTimeResult fill their placeholder. The blank line
                            // afterwards separates this block from the next one.
                            strmCSV.WriteLine(string.Format(MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", MainSC.CountryCode), MeterDateTimeResult));
                            strmCSV.WriteLine(string.Format(MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", MainSC.CountryCode), PcDateTimeResult));
                            strmCSV.WriteLine();
                        }

                        // Add Feature
                        if (isProgramReportInfoEnabledSMW110)
                        {
                            // This WriteLine overload formats its arguments like string.Format, so
                            // {0} takes the date. The quoted slashes in "dd'/'MM'/'yyyy" are
                            // literal, so the slash does not follow the culture's date separator.
                            // The en-US culture fixes the calendar regardless of the machine's
                            // culture; for example, day 5 of month 3 is written as "05/03/" and
                            // then the year.
                            strmCSV.WriteLine("METER PROGRAMMING REPORT,,,Print date : {0}", DateTime.Now.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            // Each row of this block is label, value, label, value, which puts two
                            // settings side by side in four columns. Values are written unquoted,
                            // so a comma inside a value adds an extra column.
                            strmCSV.WriteLine("Manufacturer :,{0},Program ID :,{1}", programReportInfo.Manufacturer, programReportInfo.ProgramId);
                            strmCSV.WriteLine("Meter model :,{0},Programmer ID :,{1}", programReportInfo.MeterModel, programReportInfo.ProgrammerId);
                            strmCSV.WriteLine("Rating :,{0},Program change date :,{1}", programReportInfo.Rating, programReportInfo.ProgramChangeDate);
                            strmCSV.WriteLine("Serial No. : ,{0},Firmware version :,{1}", programReportInfo.SerialNo, programReportInfo.FirmwareVersion);
                            // The first label is built from CustomerNameSMW110 followed by " No.
                            // :", so the caption of this row follows that field.
                            strmCSV.WriteLine("{0} No. : ,{1},Load profile :,{2}", CustomerNameSMW110, programReportInfo.CustomerLongCharacterCode, programReportInfo.LoadProfileChannel);
                            strmCSV.WriteLine("PC date/time :,{0},CT ratio :,{1}", programReportInfo.PcDateTime, programReportInfo.CTratio);
                            strmCSV.WriteLine("Meter date/time :,{0},VT ratio :,{1}", programReportInfo.MeterDateTime, programReportInfo.VTratio);
                            strmCSV.WriteLine("Port speed :,{0},Display register multiplier :,{1}", programReportInfo.PortSpeed, programReportInfo.DisplayRegisterMultiplier);
                            strmCSV.WriteLine("Note :,{0}", programReportInfo.Note);
                            strmCSV.WriteLine();
                        }

                        // Export Profile
                        strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_program_profile_export", MainSC.CountryCode) + " ====");
                        strmCSV.WriteLine("Program ID,{0}", SettingTemplate.ProgramId);
                        // The serial number comes from the second attribute of item
                        // "0.0.96.1.0.255" and is converted by DLMSMeter.ConvertMeterSerialNumber.
                        // Unlike the program ID lookup, this chain has no null check. The template
                        // must contain the item; otherwise FirstOrDefault yields null, the member
                        // access throws, and the export stops inside the using block.
                        string strMeterSerial = DLMSMeter.ConvertMeterSerialNumber(SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.1.0.255").FirstOrDefault().AttributeList[1].Value.ByteValue);
                        strmCSV.WriteLine("Meter Serial Number,{0}", strMeterSerial);
                        // A MeterDateTime still equal to DateTime.MinValue (a failed parse)
                        // becomes an empty cell. HH gives a 24-hour clock. The quoted slashes are
                        // literal, but the unquoted colon is the custom format's time separator,
                        // so it follows the current culture's time separator.
                        strmCSV.WriteLine("Meter Date/Time,{0}", MeterDateTime == DateTime.MinValue ? string.Empty : MeterDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss"));
                        // PCTime comes from DateTime.Now and in practice never equals MinValue, so
                        // this line carries a timestamp in normal use.
                        strmCSV.WriteLine("PC Date/Time,{0}", PCTime == DateTime.MinValue ? string.Empty : PCTime.ToString("dd'/'MM'/'yyyy HH:mm:ss"));

                        // headerText is declared outside the tab checks but only the General
                        // section fills it. It collects the column captions until they are written
                        // as one line.
                        string headerText = string.Empty;
                        string rowValue = string.Empty;
                        // General
                        if (tbcSetting.TabPages.Contains(tbpGeneralSMW110))
                        {
                            // headerText
                            strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_general", MainSC.CountryCode) + " ====");

                            GridView gridViewGeneral = sscGeneralSMW110.GeneralDataGrid();
                            // The header holds the captions of visible columns only, joined with
                            // commas. The comma is left out after the column at index Count minus
                            // one. For example, visible columns A, B and C as the last three give
                            // "A,B,C".
                            for (int byCol = 0; byCol < gridViewGeneral.Columns.Count; byCol++)
                            {
                                if (gridViewGeneral.Columns[byCol].Visible)
                                {
                                    if (byCol == gridViewGeneral.Columns.Count - 1)
                                    {
                                        headerText += gridViewGeneral.Columns[byCol].Caption.ToString();
                                    }
                                    else
                                    {
                                        headerText += gridViewGeneral.Columns[byCol].Caption.ToString() + ",";
                                    }
                                }
                            }
                            strmCSV.WriteLine(headerText);

                            // The loop runs over RowCount positions and maps each one through
                            // GetVisibleRowHandle. Group rows and data rows therefore come out in
                            // the order the grid shows them. rowValue is cleared for each
                            // position, so one row never carries text from the one before.
                            for (int byRow = 0; byRow < gridViewGeneral.RowCount; byRow++)
                            {
                                int visibleRowHandle = gridViewGeneral.GetVisibleRowHandle(byRow);
                                rowValue = string.Empty;
                                // A group row contributes only its display text on its own line. A
                                // handle that is neither a group nor a data row leaves rowValue
                                // empty and produces a blank line.
                                if (gridViewGeneral.IsGroupRow(visibleRowHandle))
                                {
                                    rowValue += gridViewGeneral.GetGroupRowDisplayText(visibleRowHandle);
                                }
                                else if (gridViewGeneral.IsDataRow(visibleRowHandle))
                                {
                                    // GetDataRow returns the underlying DataRow, and data[byCol]
                                    // indexes it by the grid column's position. The grid's column
                                    // order must therefore match the DataTable's column order for
                                    // each cell to sit under its caption.
                                    DataRow data = gridViewGeneral.GetDataRow(visibleRowHandle);
                                    for (int byCol = 0; byCol < gridViewGeneral.Columns.Count; byCol++)
                                    {
                                        if (gridViewGeneral.Columns[byCol].Visible)
                                        {
                                            if (byCol == gridViewGeneral.Columns.Count - 1)
                                            {
                                                rowValue += data[byCol].ToString();
                                            }
                                            else
                                            {
                                                rowValue += data[byCol].ToString() + ",";
                                            }
                                        }
                                    }
                                }
                                strmCSV.WriteLine(rowValue);
                            }
                            // The date/time block appears only when its group is visible in the
                            // General editor. The first cell is the checkbox state, written by
                            // bool.ToString as "True" or "False". The second cell is the auto-sync
                            // text when the auto radio is checked, or the manual text otherwise.
                            if (sscGeneralSMW110.GroupMeterSetDateTimeVisible)
                            {
                                strmCSV.WriteLine("==== " + sscGeneralSMW110.GroupMeterSetDateTimeText + " ====");
                                if (sscGeneralSMW110.RadioAutoSyncTimeChecked)
                                {
                                    strmCSV.WriteLine(string.Format("{0},{1}",sscGeneralSMW110.MeterSetDateTimeCheckBoxChecked, sscGeneralSMW110.AutoSyncTimeText));
                                }else
                                {
                                    strmCSV.WriteLine(string.Format("{0},{1}", sscGeneralSMW110.MeterSetDateTimeCheckBoxChecked, sscGeneralSMW110.ManualSyncTimeText));
                                }
                            }
                        }

                        // Calendar
                        if (tbcSetting.TabPages.Contains(tbpCalendarSMW110))
                        {
                            // headerText
                            TemplateItem itm;
                            // The whole calendar section is gated by CheckAccessRight on the first
                            // attribute of item "0.0.13.0.0.255". If the tab exists but the check
                            // fails, the file has no calendar lines at all. The item must be in
                            // the template for this lookup to succeed.
                            itm = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.13.0.0.255").FirstOrDefault();
                            if (CheckAccessRight(itm.AttributeList[0]))
                            {
                                strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_calendar", MainSC.CountryCode) + "====");
                                // These lines use "label:value" with a colon rather than a comma,
                                // so each stays in a single CSV cell unless the value itself
                                // contains a comma.
                                strmCSV.WriteLine(string.Format("{0}:{1}",MainSC.Langauge.GetLang("sst_calendar_demand_interval_label", MainSC.CountryCode), sscCalendarSMW110.DemandInterval));
                                strmCSV.WriteLine(string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_demand_type_label", MainSC.CountryCode), sscCalendarSMW110.DemandTypeText));
                                // The active calendar is introduced with CalendarTypeText(0). The
                                // passive block further down uses index 1 and otherwise repeats
                                // the same layout.
                                strmCSV.WriteLine("---- " + string.Format("{0}:{1}",MainSC.Langauge.GetLang("sst_calendar_calendar_type_label", MainSC.CountryCode), sscCalendarSMW110.CalendarTypeText(0))+"----");
                                strmCSV.WriteLine(string.Format("{0}:{1}",MainSC.Langauge.GetLang("sst_calendar_calendar_name_label", MainSC.CountryCode), sscCalendarSMW110.ActiveCalendarName));
                                strmCSV.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_1_export", MainSC.CountryCode));
                                strmCSV.WriteLine(string.Format("{0},{1}",MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode),MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                // Each day-profile table is read by the column names "starttime"
                                // and "rate". Those names must exist in the editor's tables; the
                                // DataRow indexer throws for an unknown column name. Day types 1
                                // to 3 are written one after another, each under its own caption
                                // and a two-column header.
                                foreach (DataRow dr in sscCalendarSMW110.DtbActDayProfType1.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1}", dr["starttime"].ToString(),dr["rate"].ToString());
                                }                                
                                strmCSV.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_2_export", MainSC.CountryCode));
                                strmCSV.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscCalendarSMW110.DtbActDayProfType2.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1}", dr["starttime"].ToString(), dr["rate"].ToString());
                                }
                                strmCSV.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_3_export", MainSC.CountryCode));
                                strmCSV.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscCalendarSMW110.DtbActDayProfType3.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1}", dr["starttime"].ToString(), dr["rate"].ToString());
                                }


                                // The special-day block for the active calendar is labelled with
                                // CalendarTypeText(0), the same label as the active calendar
                                // header.
                                strmCSV.WriteLine("--- " + string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_special_day_export", MainSC.CountryCode), sscCalendarSMW110.CalendarTypeText(0))+ " ---");
                                strmCSV.WriteLine("{0},{1},{2},{3}",MainSC.Langauge.GetLang("sst_calendar_special_day_no_gridview_column", MainSC.CountryCode),
                                                                    MainSC.Langauge.GetLang("sst_calendar_special_day_date_gridview_column", MainSC.CountryCode),
                                                                    MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_gridview_column", MainSC.CountryCode),
                                                                    MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_gridview_column", MainSC.CountryCode));
                                foreach (DataRow dr in sscCalendarSMW110.DtbActiveSpecialDay.Rows)
                                {
                                    // "everyyear" is passed without ToString. WriteLine formats it
                                    // through its own ToString anyway, and a DBNull value becomes
                                    // an empty cell.
                                    strmCSV.WriteLine("{0},{1},{2},{3}", dr["number"].ToString(), dr["date"].ToString(), dr["everyyear"], dr["daytype"].ToString());
                                }

                                // The passive calendar block adds the activation-date line, then
                                // repeats the calendar name, the three day profiles and the
                                // special days, all read from the passive tables.
                                strmCSV.WriteLine("----" + string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_calendar_type_label", MainSC.CountryCode), sscCalendarSMW110.CalendarTypeText(1)) +"----");
                                strmCSV.WriteLine(string.Format("{0}:{1}",MainSC.Langauge.GetLang("sst_calendar_enable_activate_calendar_date_checkbox", MainSC.CountryCode), sscCalendarSMW110.ActivateCalendarDateText));
                                strmCSV.WriteLine(string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_calendar_name_label", MainSC.CountryCode), sscCalendarSMW110.PassiveCalendarName));
                                strmCSV.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_1_export", MainSC.CountryCode));
                                strmCSV.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscCalendarSMW110.DtbPasDayProfType1.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1}", dr["starttime"].ToString(), dr["rate"].ToString());
                                }
                                strmCSV.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_2_export", MainSC.CountryCode));
                                strmCSV.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscCalendarSMW110.DtbPasDayProfType2.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1}", dr["starttime"].ToString(), dr["rate"].ToString());
                                }
                                strmCSV.WriteLine(MainSC.Langauge.GetLang("sst_calendar_day_type_3_export", MainSC.CountryCode));
                                strmCSV.WriteLine(string.Format("{0},{1}", MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", MainSC.CountryCode), MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscCalendarSMW110.DtbPasDayProfType3.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1}", dr["starttime"].ToString(), dr["rate"].ToString());
                                }

                                strmCSV.WriteLine("--- " + string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_special_day_export", MainSC.CountryCode), sscCalendarSMW110.CalendarTypeText(1)) + " ---");
                                strmCSV.WriteLine("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_calendar_special_day_no_gridview_column", MainSC.CountryCode),
                                                                    MainSC.Langauge.GetLang("sst_calendar_special_day_date_gridview_column", MainSC.CountryCode),
                                                                    MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_gridview_column", MainSC.CountryCode),
                                                                    MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_gridview_column", MainSC.CountryCode));
                                foreach (DataRow dr in sscCalendarSMW110.DtbPassiveSpecialDay.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1},{2},{3}", dr["number"].ToString(), dr["date"].ToString(), dr["everyyear"], dr["daytype"].ToString());
                                }
                            }
                        }

                        // Self-reading
                        if (tbcSetting.TabPages.Contains(tbpSelfReading))
                        {
                            // Self-reading is gated like the calendar, on the first attribute of
                            // item "0.0.15.0.0.255". The rows give number, date, every-month and
                            // every-year in the same order as the four header captions.
                            TemplateItem itm = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.15.0.0.255").FirstOrDefault();
                            if (CheckAccessRight(itm.AttributeList[0]))
                            {
                                // headerText
                                strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_self_reading", MainSC.CountryCode) + "====");
                                strmCSV.WriteLine("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_self_reading_no_gridview_column", MainSC.CountryCode),
                                                                    MainSC.Langauge.GetLang("sst_self_reading_date_gridview_column", MainSC.CountryCode),
                                                                    MainSC.Langauge.GetLang("sst_self_reading_every_month_gridview_column", MainSC.CountryCode),
                                                                    MainSC.Langauge.GetLang("sst_self_reading_every_year_gridview_column", MainSC.CountryCode));
                                foreach (DataRow dr in sscSelfReading.DtbExecutionTimes.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1},{2},{3}", dr["number"].ToString(), dr["date"].ToString(), dr["everymonth"], dr["everyyear"].ToString());
                                }
                            }
                        }

                        // Display
                        if (tbcSetting.TabPages.Contains(tbpDisplaySettingUtilitySMW110))
                        {
                            // headerText
                            TemplateItem itm;
                            // The utility display section is gated on item "0.0.96.50.0.255" and
                            // the market-sale section on "0.0.96.50.1.255". The two checks are
                            // independent, so both sections are written when both tab pages are
                            // present.
                            itm = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.50.0.255").FirstOrDefault();
                            if (CheckAccessRight(itm.AttributeList[0]))
                            {
                                strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_display_setting", MainSC.CountryCode) + " ====");
                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_display_setting_display_setting_group", MainSC.CountryCode) + " ----");
                                // The scrolling time is followed by its unit label after a space.
                                // For example, a value of 10 gives the label, a colon, "10" and
                                // then the unit text.
                                strmCSV.WriteLine(string.Format("{0}: {1} {2}", MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_label", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DisplayScrollingTime, MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_unit_label", MainSC.CountryCode)));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_digit_of_energy_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.EnergyDigitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_energy_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.EnergyDecimalPlaceString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_unit_of_energy_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.EnergyUnitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_digit_of_demand_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DemandDigitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_demand_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DemandDecimalPlaceString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_unit_of_demand_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DemandUnitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_digit_of_power_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.PowerDigitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_power_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.PowerDecimalPlaceString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_unit_of_power_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.PowerUnitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_voltage_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.VoltageDecimalPlaceString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_current_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.CurrentDecimalPlaceString));
                                // The scale line is the only value here that comes from a method
                                // call, EnergyandDemandScaleText(), rather than a property.
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_energy_and_demand_scale_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.EnergyandDemandScaleText()));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_multiply_factor_of_energy_and_demand_export", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.MultiplyFactorofEnergyandDemand));
                                //Display indicator
                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_display_setting_display_indicator_setting_group", MainSC.CountryCode) + " ----");
                                // The indicator table gives the enabled flag and item name for
                                // each row, under the two localized column captions.
                                strmCSV.WriteLine("{0},{1}", MainSC.Langauge.GetLang("sst_display_setting_indicator_enable_column", MainSC.CountryCode),MainSC.Langauge.GetLang("sst_display_setting_indicator_item_column", MainSC.CountryCode));
                                foreach (DataRow dr in sscDisplaySettingUtilitySMW110.DtbDisplayIndicator.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1}", dr["check"].ToString(), dr["item"].ToString());
                                }
                                //Display type
                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_display_setting_display_id_and_item_setting_group", MainSC.CountryCode) + " ----");
                                // The three display modes are written in order with indices 0, 1
                                // and 2, paired with the Normal, Alternate and Backup tables. Each
                                // mode gets a caption line, a four-column header and then its rows
                                // (number, item, OBIS, display ID).
                                strmCSV.WriteLine("--- " + string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DisplayModeItemText(0)) + " ---");
                                strmCSV.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscDisplaySettingUtilitySMW110.DtbDisplayItemNormalMode.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1},{2},{3}", dr["number"].ToString(), dr["item"].ToString(), dr["obis"].ToString(), dr["displayid"].ToString());
                                }
                                strmCSV.WriteLine("--- " + string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DisplayModeItemText(1)) + " ---");
                                strmCSV.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscDisplaySettingUtilitySMW110.DtbDisplayItemAlternateMode.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1},{2},{3}", dr["number"].ToString(), dr["item"].ToString(), dr["obis"].ToString(), dr["displayid"].ToString());
                                }
                                strmCSV.WriteLine("--- " + string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DisplayModeItemText(2)) + " ---");
                                strmCSV.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscDisplaySettingUtilitySMW110.DtbDisplayItemBackupMode.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1},{2},{3}", dr["number"].ToString(), dr["item"].ToString(), dr["obis"].ToString(), dr["displayid"].ToString());
                                }
                            }
                        }

                        // The market-sale section has the same layout and reads the same property
                        // names as the utility one, but from the market-sale editor and without
                        // the display-indicator part.
                        if (tbcSetting.TabPages.Contains(tbpDisplaySettingMarketSaleSMW110))
                        {
                            // headerText
                            TemplateItem itm;
                            itm = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.50.1.255").FirstOrDefault();
                            if (CheckAccessRight(itm.AttributeList[0]))
                            {
                                strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_display_setting", MainSC.CountryCode) + " ====");
                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_display_setting_display_setting_group", MainSC.CountryCode) + " ----");
                                strmCSV.WriteLine(string.Format("{0}: {1} {2}", MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_label", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DisplayScrollingTime, MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_unit_label", MainSC.CountryCode)));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_digit_of_energy_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.EnergyDigitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_energy_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.EnergyDecimalPlaceString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_unit_of_energy_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.EnergyUnitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_digit_of_demand_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DemandDigitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_demand_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DemandDecimalPlaceString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_unit_of_demand_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DemandUnitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_digit_of_power_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.PowerDigitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_power_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.PowerDecimalPlaceString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_unit_of_power_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.PowerUnitString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_voltage_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.VoltageDecimalPlaceString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_current_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.CurrentDecimalPlaceString));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_energy_and_demand_scale_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.EnergyandDemandScaleText()));
                                strmCSV.WriteLine(string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_multiply_factor_of_energy_and_demand_export", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.MultiplyFactorofEnergyandDemand));
                                //Display type
                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_display_setting_display_id_and_item_setting_group", MainSC.CountryCode) + " ----");
                                strmCSV.WriteLine("--- " + string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DisplayModeItemText(0)) + " ---");
                                strmCSV.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscDisplaySettingMarketSaleSMW110.DtbDisplayItemNormalMode.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1},{2},{3}", dr["number"].ToString(), dr["item"].ToString(), dr["obis"].ToString(), dr["displayid"].ToString());
                                }
                                strmCSV.WriteLine("--- " + string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DisplayModeItemText(1)) + " ---");
                                strmCSV.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscDisplaySettingMarketSaleSMW110.DtbDisplayItemAlternateMode.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1},{2},{3}", dr["number"].ToString(), dr["item"].ToString(), dr["obis"].ToString(), dr["displayid"].ToString());
                                }
                                strmCSV.WriteLine("--- " + string.Format("{0}: {1}", MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DisplayModeItemText(2)) + " ---");
                                strmCSV.WriteLine(string.Format("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode),
                                                                                        MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode)));
                                foreach (DataRow dr in sscDisplaySettingMarketSaleSMW110.DtbDisplayItemBackupMode.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1},{2},{3}", dr["number"].ToString(), dr["item"].ToString(), dr["obis"].ToString(), dr["displayid"].ToString());
                                }
                            }
                        }
                     
                                                    
                        
                        if (tbcSetting.TabPages.Contains(tbpEventSettingSMW110))
                        {
                         
                            // headerText
                            TemplateItem itm;
                            itm = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.56.0.255").FirstOrDefault();
                            // The event section is gated on the first attribute of item
                            // "0.0.96.56.0.255". Without access, the grids are neither expanded
                            // nor written.
                            if (CheckAccessRight(itm.AttributeList[0]))
                            {
                                // Invoke runs the lambda on the control's UI thread and waits
                                // until it returns, so the grids are selected and expanded before
                                // the loops below read them. The loops visit only visible row
                                // handles, so expanding the groups first lets them reach the data
                                // rows inside each group.
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    sscEventSettingSMW110.SeletedAndExpandAll();
                                }));
                                strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_event", MainSC.CountryCode) + " ====");
                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_event_setting_event_detection_enable_group", MainSC.CountryCode) + " ----");
                                strmCSV.WriteLine("{0},{1}", MainSC.Langauge.GetLang("sst_event_setting_enable_column", MainSC.CountryCode),MainSC.Langauge.GetLang("sst_event_setting_event_detection_name_gridview_column", MainSC.CountryCode));
                                // The enable grid is walked row by row in display order. Group
                                // rows become caption lines and data rows become flag and name
                                // pairs.
                                GridView gridViewEvetEnable = sscEventSettingSMW110.DataGridviewEventEnable();
                                for (int byRow = 0; byRow < gridViewEvetEnable.RowCount; byRow++)
                                {
                                    int visibleRowHandle = gridViewEvetEnable.GetVisibleRowHandle(byRow);
                                    if (gridViewEvetEnable.IsGroupRow(visibleRowHandle))
                                    {
                                        // The first two characters of the group text are dropped
                                        // before it is written. The event-setting grid further
                                        // down writes its group text whole.
                                        string groupdata = gridViewEvetEnable.GetGroupRowDisplayText(visibleRowHandle).Substring(2);
                                        strmCSV.WriteLine(groupdata);
                                    }
                                    if (gridViewEvetEnable.IsDataRow(visibleRowHandle))
                                    {
                                        DataRow data = gridViewEvetEnable.GetDataRow(visibleRowHandle);
                                        // Convert.ToBoolean turns the "check" cell into a bool, so
                                        // the first column always reads "True" or "False" whatever
                                        // type the table stores.
                                        strmCSV.WriteLine("{0},{1}", Convert.ToBoolean(data["check"]).ToString(), data["item"].ToString());
                                    }
                                }

                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_event_setting_event_alarm_detection_enable_group", MainSC.CountryCode) + " ----");
                                strmCSV.WriteLine("{0},{1}", MainSC.Langauge.GetLang("sst_event_setting_enable_column", MainSC.CountryCode),MainSC.Langauge.GetLang("sst_event_setting_event_alarm_name_gridview_column", MainSC.CountryCode));
                                // The alarm grid is written with the same pattern as the enable
                                // grid, including dropping the first two characters of each group
                                // caption.
                                GridView gridViewEvetAlarm = sscEventSettingSMW110.DataGridviewEventAlarm();
                                for (int byRow = 0; byRow < gridViewEvetAlarm.RowCount; byRow++)
                                {
                                    int visibleRowHandle = gridViewEvetAlarm.GetVisibleRowHandle(byRow);
                                    if (gridViewEvetAlarm.IsGroupRow(visibleRowHandle))
                                    {
                                        string groupdata = gridViewEvetAlarm.GetGroupRowDisplayText(visibleRowHandle).Substring(2);
                                        strmCSV.WriteLine(groupdata);
                                    }
                                    if (gridViewEvetAlarm.IsDataRow(visibleRowHandle))
                                    {
                                        DataRow data = gridViewEvetAlarm.GetDataRow(visibleRowHandle);
                                        strmCSV.WriteLine("{0},{1}", Convert.ToBoolean(data["check"]).ToString(), data["item"].ToString());
                                    }
                                }
                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_event_setting_event_detection_setting_group", MainSC.CountryCode) + " ----");
                                // The header starts with an empty cell so that the captions line
                                // up with the data rows, whose first cell is the enabled flag.
                                // Both the header and the rows have seven cells.
                                strmCSV.WriteLine("{0},{1},{2},{3},{4},{5},{6}","",
                                                                            MainSC.Langauge.GetLang("sst_event_setting_no_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_event_setting_item_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_event_setting_obis_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_event_setting_obis_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_event_setting_unit_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_event_setting_remark_gridview_column", MainSC.CountryCode));
                                GridView gridViewEvetSetting = sscEventSettingSMW110.DataGridviewEventSetting();
                                for (int byRow = 0; byRow < gridViewEvetSetting.RowCount; byRow++)
                                {
                                    int visibleRowHandle = gridViewEvetSetting.GetVisibleRowHandle(byRow);
                                    if (gridViewEvetSetting.IsGroupRow(visibleRowHandle))
                                    {
                                        string groupdata = gridViewEvetSetting.GetGroupRowDisplayText(visibleRowHandle);
                                        strmCSV.WriteLine(groupdata);
                                    }
                                    if (gridViewEvetSetting.IsDataRow(visibleRowHandle))
                                    {
                                        DataRow data = gridViewEvetSetting.GetDataRow(visibleRowHandle);
                                        // Each data row writes, in order, the enabled flag as
                                        // "True" or "False", then number, name, OBIS, value, unit
                                        // and remark. That is seven cells, matching the header
                                        // width.
                                        strmCSV.WriteLine("{0},{1},{2},{3},{4},{5},{6}", Convert.ToBoolean(data["enabled"]).ToString(), data["number"].ToString(), data["name"].ToString(), data["obis"].ToString(), data["value"].ToString(), data["unit"].ToString(), data["remark"]);
                                    }
                                }
                            }
                        }

                        if (tbcSetting.TabPages.Contains(tbpPrePaymentSettingSMW110))
                        {
                            // The prepayment section has no CheckAccessRight gate of its own. The
                            // table rows are filtered one by one below, and only the week profile
                            // part checks an item.
                            strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_prepayment", MainSC.CountryCode) + " ====");
                            strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("mst_prepayment", MainSC.CountryCode) + " ----");
                            strmCSV.WriteLine("{0},{1},{2},{3},{4},{5},{6}","",
                                                                            MainSC.Langauge.GetLang("sst_prepayment_no_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_prepayment_item_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_prepayment_obis_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_prepayment_value_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_prepayment_unit_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_prepayment_remark_gridview_column", MainSC.CountryCode));
                            foreach (DataRow dr in sscPrePaymentSettingSMW110.DtbPrepaymentSetting.Rows)
                            {
                                string itemAccessRight = string.Empty;
                                // The access column is chosen by SC2000_Main.AuthorizeLevel; for
                                // example, level 3 reads "access_ln3". Any level outside 1 to 4
                                // leaves itemAccessRight empty, and an empty string contains no
                                // "N", so the row is written.
                                switch (SC2000_Main.AuthorizeLevel)
                                {
                                    case 1:
                                        itemAccessRight = dr["access_ln1"].ToString();
                                        break;
                                    case 2:
                                        itemAccessRight = dr["access_ln2"].ToString();
                                        break;
                                    case 3:
                                        itemAccessRight = dr["access_ln3"].ToString();
                                        break;
                                    case 4:
                                        itemAccessRight = dr["access_ln4"].ToString();
                                        break;
                                }
                                // A row is skipped when its access text contains an upper-case
                                // "N". Contains is an ordinal, case-sensitive match, so a
                                // lower-case "n" does not suppress the row.
                                if (!itemAccessRight.Contains("N"))
                                {
                                    // The cells are passed as they are, without ToString. DBNull
                                    // values therefore come out as empty cells, and the seven
                                    // cells match the header above.
                                    strmCSV.WriteLine("{0},{1},{2},{3},{4},{5},{6}", dr["enabled"], dr["number"], dr["name"], dr["obis"], dr["value"], dr["unit"], dr["remark"] );
                                }
                            }

                            // Week Profile
                            TemplateItem itm;
                            // The week profile and the non-disconnection patterns are gated
                            // together on the first attribute of item "1.0.96.52.18.255". Without
                            // access, the prepayment section ends after its setting rows.
                            itm = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.96.52.18.255").FirstOrDefault();
                            if (CheckAccessRight(itm.AttributeList[0]))
                            {
                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_prepayment_setting_week_profile_export", MainSC.CountryCode) + " ----");
                                strmCSV.WriteLine("{0},{1}", MainSC.Langauge.GetLang("sst_prepayment_setting_day_pattern_export", MainSC.CountryCode),MainSC.Langauge.GetLang("sst_prepayment_setting_pattern_export", MainSC.CountryCode));
                                foreach (DataRow dr in sscPrePaymentSettingSMW110.DtbWeekProfile.Rows)
                                {
                                    // Each week-profile row gives a day and the pattern assigned
                                    // to it.
                                    strmCSV.WriteLine("{0},{1}", dr["day"], dr["pattern"]);
                                }
                                //Non Disconnect Pattern
                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_prepayment_setting_non_disconnect_checkbox", MainSC.CountryCode) + " ----");
                                strmCSV.WriteLine(MainSC.Langauge.GetLang("sst_prepayment_setting_day_pattern_export", MainSC.CountryCode));
                                strmCSV.WriteLine("{0},{1},{2},{3}", MainSC.Langauge.GetLang("sst_prepayment_setting_hour_export", MainSC.CountryCode),
                                                                        MainSC.Langauge.GetLang("sst_prepayment_setting_pattern_1_export", MainSC.CountryCode),
                                                                        MainSC.Langauge.GetLang("sst_prepayment_setting_pattern_2_export", MainSC.CountryCode),
                                                                        MainSC.Langauge.GetLang("sst_prepayment_setting_pattern_3_export", MainSC.CountryCode));
                                {
                                    // This table holds the non-disconnection patterns turned on
                                    // their side: one row per hour, with the three patterns as
                                    // columns, matching the header written just above.
                                    DataTable dtbUpdateValue = new DataTable();
                                    dtbUpdateValue.Columns.Add("hour", typeof(string));
                                    dtbUpdateValue.Columns.Add("pattern1", typeof(string));
                                    dtbUpdateValue.Columns.Add("pattern2", typeof(string));
                                    dtbUpdateValue.Columns.Add("pattern3", typeof(string));
                                    {
                                        // The editor's table is copied first, so removing
                                        // "pattern_no" does not change the editor's own data.
                                        // After the removal, each remaining column becomes one
                                        // output row. Its cells in source rows 0, 1 and 2 fill
                                        // pattern1 to pattern3, so a table with three rows and N
                                        // hour columns produces N output rows.
                                        DataTable dtbTemp = sscPrePaymentSettingSMW110.DtbNonDisconnectionPattern.Copy();
                                        dtbTemp.Columns.Remove("pattern_no");
                                        for (int byCol = 0; byCol < dtbTemp.Columns.Count; byCol++)
                                        {
                                            DataRow drNew = dtbUpdateValue.NewRow();
                                            // The hour cell is the column's position after
                                            // "pattern_no" was removed, not the column's name. The
                                            // int is stored into a string column, so it is written
                                            // as text such as "0", "1" and so on.
                                            drNew[0] = byCol;
                                            for (int byRow = 0; byRow < dtbTemp.Rows.Count; byRow++)
                                            {
                                                // Source row r goes to output column r + 1. The
                                                // output table has four columns, so the source can
                                                // have at most three rows. If there are fewer, the
                                                // later pattern cells stay DBNull and print as
                                                // empty.
                                                drNew[byRow + 1] = dtbTemp.Rows[byRow][byCol];
                                            }
                                            // Rows.Add with the ItemArray adds a new row built
                                            // from those values. drNew itself is never attached to
                                            // the table.
                                            dtbUpdateValue.Rows.Add(drNew.ItemArray);
                                        }
                                        foreach (DataRow dr in dtbUpdateValue.Rows)
                                        {
                                            strmCSV.WriteLine("{0},{1},{2},{3}", dr["hour"], dr["pattern1"], dr["pattern2"], dr["pattern3"]);
                                        }
                                    }
                                }
                            }
                        }

                        // Security
                        if (tbcSetting.TabPages.Contains(tbpSecuritySetting))
                        {
                            strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_security", MainSC.CountryCode) + " ====");
                            strmCSV.WriteLine("{0},{1},{2},{3},{4},{5},{6}", "",
                                                                            MainSC.Langauge.GetLang("sst_security_no_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_security_item_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_security_obis_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_security_value_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_security_unit_gridview_column", MainSC.CountryCode),
                                                                            MainSC.Langauge.GetLang("sst_security_remark_gridview_column", MainSC.CountryCode));
                            // The security grid is walked in display order like the event grids.
                            // Its group captions are written whole, without trimming.
                            GridView gridViewSecurity = sscSecuritySetting.GridViewSecurity();
                            for (int byRow = 0; byRow < gridViewSecurity.RowCount; byRow++)
                            {
                                int visibleRowHandle = gridViewSecurity.GetVisibleRowHandle(byRow);
                                if (gridViewSecurity.IsGroupRow(visibleRowHandle))
                                {
                                    string groupdata = gridViewSecurity.GetGroupRowDisplayText(visibleRowHandle);
                                    strmCSV.WriteLine(groupdata);
                                }
                                if (gridViewSecurity.IsDataRow(visibleRowHandle))
                                {
                                    DataRow data = gridViewSecurity.GetDataRow(visibleRowHandle);
                                    // The value cell is replaced by as many asterisks as the value
                                    // has characters; for example, "1234" becomes "****". A DBNull
                                    // value has an empty ToString and gives an empty cell. The
                                    // other six cells are written as they are.
                                    strmCSV.WriteLine("{0},{1},{2},{3},{4},{5},{6}", data["enabled"], data["number"], data["name"], data["obis"], new string('*', data["value"].ToString().Length), data["unit"], data["remark"]);
                                }
                            }
                        }

                        // LoadProfile
                        if (tbcSetting.TabPages.Contains(tbpLoadProfileSettingSMW110))
                        {
                            // The load-profile section is gated on the first attribute of item
                            // "1.0.99.1.0.255". It lists the capture objects as number, item and
                            // OBIS, matching the three header captions.
                            TemplateItem itm = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.99.1.0.255").FirstOrDefault();
                            if (CheckAccessRight(itm.AttributeList[0]))
                            {
                                strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_load_profile", MainSC.CountryCode) + " ====");
                                strmCSV.WriteLine("---- " + MainSC.Langauge.GetLang("sst_loadprofile_setting_channel_list_export", MainSC.CountryCode) + " ----");
                                strmCSV.WriteLine("{0},{1},{2}", MainSC.Langauge.GetLang("sst_loadprofile_setting_no_gridview_column", MainSC.CountryCode),
                                                                        MainSC.Langauge.GetLang("sst_loadprofile_setting_item_gridview_column", MainSC.CountryCode),
                                                                        MainSC.Langauge.GetLang("sst_loadprofile_setting_obis_gridview_column", MainSC.CountryCode));
                                foreach (DataRow dr in sscLoadProfileSettingSMW110.DtbLoadProfileCaptureObject.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1},{2}", dr["number"], dr["item"], dr["obis"]);
                                }
                            }
                        }
                       
                        // Relay Control
                        if (tbcSetting.TabPages.Contains(tbpRelayControlSMW110))
                        {
                            // The relay-control section is gated on the first attribute of item
                            // "0.0.96.57.0.255". It writes each row's enabled value and
                            // relay-control text, and it is the last section before the writer is
                            // closed.
                            TemplateItem itm = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.57.0.255").FirstOrDefault();
                            if (CheckAccessRight(itm.AttributeList[0]))
                            {
                                strmCSV.WriteLine("==== " + MainSC.Langauge.GetLang("mst_relay_control", MainSC.CountryCode) + " ====");
                                strmCSV.WriteLine("{0},{1}", MainSC.Langauge.GetLang("sst_relay_control_enable_export", MainSC.CountryCode),MainSC.Langauge.GetLang("sst_relay_control_list_export", MainSC.CountryCode));
                                foreach (DataRow dr in sscRelayControlSettingSMW110.DtbRelayControl.Rows)
                                {
                                    strmCSV.WriteLine("{0},{1}", dr["enabled"], dr["relay_Control"]);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
