/*
 * Builds a multi-sheet spreadsheet report of the meter settings shown in the SMW110 setting tabs
 * and saves it to the path already held by dlgSaveFile. It first has each settings sub-control run
 * its Update method and writes a zero-padded program ID back into SettingTemplate. Then it fills
 * one DevExpress workbook in a fixed section order. A section gets a worksheet only when its tab
 * page is in tbcSetting and its template item is active (and, for most sections, readable under
 * CheckAccessRight). All sections share the rowIndex, colIndex and sheetName locals, and each
 * restarts at row 0 on its own sheet. At the end a leftover "Sheet1" is removed, used columns are
 * auto-fitted, the file is saved and DefaultReportPath is set to the file's folder.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;
using Gurux.DLMS.Objects;
using Gurux.DLMS;
using System.Data;
using MEATH;
using static MEATH.SMTemplate;
using Item = MEATH.SMTemplate.TemplateItem;
using System.Globalization;
using System.Text.RegularExpressions;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        /// <summary>
        /// Does nothing unless SettingTemplate is set, so no file is written without a template.
        /// The save at the end reads dlgSaveFile.FileName directly, so the caller must have filled
        /// in that path before calling. Sheets appear in this order: report info, general,
        /// calendar, self reading, utility display, market-sale display, event, prepayment,
        /// security, load profile, relay control. A section whose tab or gating item is missing is
        /// skipped without leaving an empty sheet.
        /// </summary>
        private void ExportXlsx_SMW110()
        {
            if (SettingTemplate != null)
            {
                // These Update calls all run before any grid or DataTable below is read, so the
                // export sees the sub-controls' state after the calls. Moving them below the
                // export blocks would make the sheets read whatever the sub-controls held before.
                sscGeneralSMW110.UpdateGeneralSettingList();
                sscCalendarSMW110.UpdateCalendarSettingList();
                sscSelfReading.UpdateSelfReadingSettingList();

                // Only one of the two display sub-controls is updated, chosen by
                // DisplaySettingFor. Any value other than "UTILITY" or "MARKETSALE" updates
                // neither, but the display sheets below are still written from whatever those
                // controls hold.
                switch (DisplaySettingFor)
                {
                    case "UTILITY":
                        sscDisplaySettingUtilitySMW110.UpdateDisplaySettingList();
                        break;
                    case "MARKETSALE":
                        sscDisplaySettingMarketSaleSMW110.UpdateDisplaySettingList();
                        break;
                }

                sscEventSettingSMW110.UpdateEventSettingList();
                sscPrePaymentSettingSMW110.UpdatePrepaymentSettingList();
                sscSecuritySetting.UpdateSecuritySettingList();
                sscLoadProfileSettingSMW110.UpdateLoadProfileSettingList();
                sscRelayControlSettingSMW110.UpdateRelayControlSettingList();
                sscOtherSettingSMW110.UpdateOtherSettingList();

                DateTime dateTime = new DateTime();
                DateTime.TryParse(SettingTemplate.MeterDateTime, out dateTime);
                DateTime now = DateTime.Now;

                // Looks up the template item by its OBIS code. FirstOrDefault gives null when the
                // list has no such item, which the check below turns into the fallback ID.
                var programID = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.0.0.9.255").FirstOrDefault();
                // Fallback program ID, used when the item is absent or its second attribute has no
                // raw bytes.
                string programIdValue = "0000";
                // AttributeList[1] is the second attribute of the item. Its ByteValue must be
                // non-null before conversion, otherwise the "0000" default stands.
                if (programID != null && programID.AttributeList[1].Value.ByteValue != null)
                {
                    // Turns the raw bytes into text using the attribute's own data type, data
                    // length and octet-string type, so the same bytes can give different text for
                    // different type settings.
                    programIdValue = DLMSConvert.ToStringValue(programID.AttributeList[1].Value.ByteValue, programID.AttributeList[1].Value.DataType, programID.AttributeList[1].Value.DataLength, programID.AttributeList[1].Value.OctetStringType);
                    // Pads on the left to at least four characters. For example "12" becomes
                    // "0012". A value that is already four or more characters, such as "12345", is
                    // left unchanged, because PadLeft never shortens.
                    programIdValue = programIdValue.PadLeft(4, '0');
                }
                // The template's ProgramId is overwritten on every export, with the converted
                // value or "0000", before any sheet is written.
                SettingTemplate.ProgramId = programIdValue;

                

                // Create an instance of spreadsheetControl, bind it with east workbook.
                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
                // The workbook is the control's Document, so the same SpreadsheetControl that is
                // filled here is the one whose SaveDocument writes the file at the end.
                IWorkbook workbookEast = spreadsheetControl.Document;
                // Paired with EndUpdate just before saving. Every cell, sheet and width change in
                // between is made inside this one update batch.
                workbookEast.BeginUpdate();
                // With the unit set to millimeters, the column widths given below (32, 45, 47, 45)
                // are millimeter values rather than character widths.
                workbookEast.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                // rowIndex and colIndex are shared by all sections. Each section resets rowIndex
                // to 0 on its fresh sheet, and sections that compact hidden grid columns reset
                // colIndex per row.
                int rowIndex = 0;
                int colIndex = 0;
                // sheetName is replaced by each section's localized name before that section
                // creates or looks up its sheet. Worksheets are fetched by name, so two sections
                // with the same name would resolve to the same sheet.
                string sheetName = "TabpageName";
                // When the program report info is enabled, it takes worksheet 0, and the General
                // section further down then adds a new sheet instead of renaming the first one.
                if (isProgramReportInfoEnabledSMW110)
                {
                    sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_program_report_information_export", SC2000_Main.MainSC.CountryCode);
                    // Renames the workbook's existing first sheet rather than adding one, so the
                    // report info becomes the first tab and no default sheet is left over from
                    // this path.
                    workbookEast.Worksheets[0].Name = sheetName;
                    Worksheet workSheet = workbookEast.Worksheets[sheetName];
                    // Fixed widths for the four label/value columns. The AutoFit pass at the end
                    // resizes every used column again, so these widths only hold until then.
                    workSheet.Columns[0].Width = 32.00;
                    workSheet.Columns[1].Width = 45.00;
                    workSheet.Columns[2].Width = 47.00;
                    workSheet.Columns[3].Width = 45.00;

                    // The info block uses two label/value pairs per row, labels in columns 0 and 2
                    // and values in 1 and 3. Tracing the increments: title on row 0, then rows 2
                    // and 3, a blank, rows 5 to 7, a blank, rows 9 to 11, a blank, and the note on
                    // row 13.
                    rowIndex = 0;                   
                    workSheet.Cells[rowIndex, 0].Value = "METER PROGRAMMING REPORT";
                    // The format quotes the slashes so they stay literal "/" whatever the
                    // culture's date separator is. The en-US culture fixes the calendar used for
                    // the day, month and four-digit year.
                    workSheet.Cells[rowIndex, 3].Value = string.Format("Print Date : {0}", DateTime.Now.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                    rowIndex += 2;
                    workSheet.Cells[rowIndex, 0].Value = "Manufacturer :";
                    // All values in this block come from programReportInfo as already stored
                    // there. Nothing here reads the meter or the template, so that object must be
                    // filled before export.
                    workSheet.Cells[rowIndex, 1].Value = programReportInfo.Manufacturer;
                    workSheet.Cells[rowIndex, 2].Value = "Program ID :";
                    workSheet.Cells[rowIndex, 3].Value = programReportInfo.ProgramId;
                    rowIndex++;
                    workSheet.Cells[rowIndex, 0].Value = "Meter model :";
                    workSheet.Cells[rowIndex, 1].Value = programReportInfo.MeterModel;
                    workSheet.Cells[rowIndex, 2].Value = "Programmer ID :";
                    workSheet.Cells[rowIndex, 3].Value = programReportInfo.ProgrammerId;
                    rowIndex += 2;
                    workSheet.Cells[rowIndex, 0].Value = "Rating :";
                    workSheet.Cells[rowIndex, 1].Value = programReportInfo.Rating;
                    workSheet.Cells[rowIndex, 2].Value = "Program change date :";
                    workSheet.Cells[rowIndex, 3].Value = programReportInfo.ProgramChangeDate;
                    rowIndex++;
                    workSheet.Cells[rowIndex, 0].Value = "Serial No. :";
                    workSheet.Cells[rowIndex, 1].Value = programReportInfo.SerialNo;
                    workSheet.Cells[rowIndex, 2].Value = "Firmware version : ";
                    workSheet.Cells[rowIndex, 3].Value = programReportInfo.FirmwareVersion;
                    rowIndex++;
                    // The label text is built from CustomerNameSMW110, giving "<name> No. : ",
                    // while the value comes from the report info's customer code.
                    workSheet.Cells[rowIndex, 0].Value = string.Format("{0} No. : ", CustomerNameSMW110);
                    workSheet.Cells[rowIndex, 1].Value = programReportInfo.CustomerLongCharacterCode;
                    workSheet.Cells[rowIndex, 2].Value = "Load profile :";
                    workSheet.Cells[rowIndex, 3].Value = programReportInfo.LoadProfileChannel;
                    rowIndex += 2;
                    workSheet.Cells[rowIndex, 0].Value = "PC date/time :";
                    workSheet.Cells[rowIndex, 1].Value = programReportInfo.PcDateTime;
                    workSheet.Cells[rowIndex, 2].Value = "CT ratio :";
                    workSheet.Cells[rowIndex, 3].Value = programReportInfo.CTratio;
                    rowIndex++;
                    workSheet.Cells[rowIndex, 0].Value = "Meter date/time :";
                    workSheet.Cells[rowIndex, 1].Value = programReportInfo.MeterDateTime;
                    workSheet.Cells[rowIndex, 2].Value = "VT ratio :";
                    workSheet.Cells[rowIndex, 3].Value = programReportInfo.VTratio;
                    rowIndex++;
                    workSheet.Cells[rowIndex, 0].Value = "Port speed :";
                    workSheet.Cells[rowIndex, 1].Value = programReportInfo.PortSpeed;
                    workSheet.Cells[rowIndex, 2].Value = "Display register Multiplier :";
                    workSheet.Cells[rowIndex, 3].Value = programReportInfo.DisplayRegisterMultiplier;
                    rowIndex += 2;
                    workSheet.Cells[rowIndex, 0].Value = "Note :";
                    workSheet.Cells[rowIndex, 1].Value = programReportInfo.Note;
                }
                // The General sheet is written only when its tab page is part of tbcSetting and
                // the template has at least one active item whose Screen contains "General". There
                // is no CheckAccessRight call in this section.
                if (tbcSetting.TabPages.Contains(tbpGeneralSMW110))
                {
                    // The filtered items are used only to decide whether the sheet is made. The
                    // rows themselves come from the General grid below.
                    List<Item> generalItems = SettingTemplate.ItemList.Where(i => i.Screen.Contains("General") && i.Active).ToList();
                    if (generalItems != null && generalItems.Count > 0)
                    {
                        sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_general", SC2000_Main.MainSC.CountryCode);

                        // If the report info already took worksheet 0, General is added as a new
                        // sheet. Otherwise General takes worksheet 0 by renaming it, so the first
                        // tab is never left with its default name on this path.
                        if (isProgramReportInfoEnabledSMW110)
                        {
                            workbookEast.Worksheets.Add(sheetName);
                        }
                        else
                        {
                            workbookEast.Worksheets[0].Name = sheetName;
                        }

                        // Fetched by name right after creation or rename. This relies on the
                        // localized name being unique in the workbook.
                        Worksheet workSheet = workbookEast.Worksheets[sheetName];

                        rowIndex = 0;

                        #region Show MeterDateTime and PC DateTime
                        // With auto time sync on, two text lines (meter time on row 0, PC time on
                        // row 1) precede the table, and the extra increment leaves row 2 blank.
                        // The grid header then starts on row 3 instead of row 0.
                        if (isAutoSyncTimeEnabled)
                        {
                            // The language string is used as a composite format with
                            // MeterDateTimeResult as argument {0}, so the localized text decides
                            // where the time appears.
                            workSheet.Cells[rowIndex, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", SC2000_Main.MainSC.CountryCode), MeterDateTimeResult);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", SC2000_Main.MainSC.CountryCode), PcDateTimeResult);
                            rowIndex += 2;
                        }
                        #endregion


                        // The General grid supplies both the column layout and the rows, in the
                        // order and grouping the user currently sees.
                        var dgv = sscGeneralSMW110.GeneralDataGrid();

                        colIndex = 0;
                        // Hidden grid columns are skipped and colIndex only advances for visible
                        // ones. For example, with grid columns A (hidden), B and C, B goes to
                        // sheet column 0 and C to column 1, leaving no gaps.
                        for (int k = 0; k < dgv.Columns.Count; k++)
                        {
                            if (dgv.Columns[k].Visible)
                            {
                                workSheet.Cells[rowIndex, colIndex].Value = dgv.Columns[k].Caption;
                                // Header alignment is copied from the grid's header appearance by
                                // casting one enum to the other, which maps by the enums'
                                // underlying numbers.
                                workSheet.Cells[rowIndex, colIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)dgv.Columns[k].AppearanceHeader.TextOptions.HAlignment;
                                workSheet.Cells[rowIndex, colIndex].FillColor = Color.DarkGray;
                                colIndex++;
                            }
                        }
                        rowIndex++;

                        // RowCount counts the rows the view currently shows, group rows included.
                        // GetVisibleRowHandle turns each visible position into the handle used by
                        // the group/data checks below.
                        for (int i = 0; i < dgv.RowCount; i++)
                        {
                            int rowHandle = dgv.GetVisibleRowHandle(i);
                            colIndex = 0;
                            // A group row puts its display text in the first visible column only
                            // and paints every visible column dark gray, so the group band spans
                            // the table's width.
                            if (dgv.IsGroupRow(rowHandle))
                            {
                                for (int j = 0; j < dgv.Columns.Count; j++)
                                {
                                    if (dgv.Columns[j].Visible)
                                    {
                                        if (colIndex == 0)
                                        {
                                            workSheet.Cells[rowIndex, colIndex].Value = dgv.GetGroupRowDisplayText(rowHandle);
                                            workSheet.Cells[rowIndex, colIndex].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                            workSheet.Cells[rowIndex, colIndex].FillColor = Color.DarkGray;
                                        }
                                        else
                                        {
                                            workSheet.Cells[rowIndex, colIndex].FillColor = Color.DarkGray;
                                        }
                                        colIndex++;
                                    }
                                }
                            }
                            else if (dgv.IsDataRow(rowHandle))
                            {
                                // For data rows the underlying DataRow is fetched by handle, so
                                // the values come from the bound table rather than from the grid's
                                // formatted text.
                                var row = dgv.GetDataRow(rowHandle);
                                for (int j = 0; j < dgv.Columns.Count; j++)
                                {
                                    if (dgv.Columns[j].Visible)
                                    {
                                        // A boolean "enabled" column is written as "O" when true
                                        // and as an empty string when false. The same mark
                                        // convention is used by every check column in this export.
                                        if (dgv.Columns[j].FieldName == "enabled")
                                        {
                                            workSheet.Cells[rowIndex, colIndex].Value = Convert.ToBoolean(row["enabled"]) ? "O" : "";
                                        }
                                        else
                                        {
                                            // The DataRow is indexed by the grid column position
                                            // j. This only picks the matching value while the grid
                                            // columns keep the same order as the bound table's
                                            // columns.
                                            workSheet.Cells[rowIndex, colIndex].Value = row[j].ToString();
                                        }
                                        // Cell alignment follows the grid column's cell appearance
                                        // through the same enum cast as the header.
                                        workSheet.Cells[rowIndex, colIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)dgv.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                        colIndex++;
                                    }
                                }
                            }
                            // rowIndex advances for every visible position, including any row that
                            // is neither a group row nor a data row. Such a row leaves an empty
                            // line on the sheet.
                            rowIndex++;
                        }

                        // Leaves one blank row between the grid table and the set-date-time block.
                        rowIndex++;

                        #region Meter SetDateTime
                        // This block is written only while the set-date-time group is visible on
                        // the General sub-control. Its title row paints a fixed seven cells dark
                        // gray, whatever the grid's column count.
                        if (sscGeneralSMW110.GroupMeterSetDateTimeVisible)
                        {
                            colIndex = 0;
                            workSheet.Cells[rowIndex, colIndex].Value = sscGeneralSMW110.GroupMeterSetDateTimeText;
                            for (int i = 0; i < 7; i++)
                            {
                                workSheet.Cells[rowIndex, colIndex].FillColor = Color.DarkGray;
                                colIndex++;
                            }
                            rowIndex++;

                            colIndex = 0;
                            // Column 0 holds the check mark for the set-date-time checkbox. Column
                            // 1 holds whichever sync text the radio state selects.
                            string met_chk = sscGeneralSMW110.MeterSetDateTimeCheckBoxChecked ? "O" : "";
                            workSheet.Cells[rowIndex, colIndex].Value = met_chk;
                            workSheet.Cells[rowIndex, colIndex].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                            // The choice between auto and manual sync text is taken from
                            // sscGeneralSMW110's radio state, and the text itself also comes from
                            // sscGeneralSMW110.
                            if (sscGeneralSMW110.RadioAutoSyncTimeChecked)
                            {
                                colIndex = 1;
                                workSheet.Cells[rowIndex, colIndex].Value = sscGeneralSMW110.AutoSyncTimeText;
                            }
                            else
                            {
                                colIndex = 1;
                                workSheet.Cells[rowIndex, colIndex].Value = sscGeneralSMW110.ManualSyncTimeText;
                            }
                            rowIndex++;
                        }
                        #endregion
                    }
                }
                // The calendar sheet needs the calendar tab page, an active template item with
                // this OBIS code, and read access to that item's first attribute. If any check
                // fails, the sheet is not created at all.
                if (tbcSetting.TabPages.Contains(tbpCalendarSMW110))
                {
                    var calendarDateSetAttrib = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.13.0.0.255" && i.Active).FirstOrDefault();
                    if (calendarDateSetAttrib != null)
                    {
                        // CheckAccessRight is asked about AttributeList[0] only. This export uses
                        // the same first-attribute gate in every access-checked section.
                        if (CheckAccessRight(calendarDateSetAttrib.AttributeList[0]))
                        {
                            sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_calendar", SC2000_Main.MainSC.CountryCode);
                            workbookEast.Worksheets.Add(sheetName);
                            Worksheet workSheet = workbookEast.Worksheets[sheetName];

                            // Tracing the increments: demand interval on row 0, demand type on row
                            // 1, a blank row, calendar type on row 3, calendar name on row 4, the
                            // "day type 1" label on row 5, and its header on row 6.
                            rowIndex = 0;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_demand_interval_label", SC2000_Main.MainSC.CountryCode), sscCalendarSMW110.DemandInterval);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_demand_type_label", SC2000_Main.MainSC.CountryCode), sscCalendarSMW110.DemandTypeText);
                            rowIndex += 2;
                            // CalendarTypeText(0) is used for the active calendar. The passive
                            // block further down passes 1.
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_calendar_type_label", SC2000_Main.MainSC.CountryCode), sscCalendarSMW110.CalendarTypeText(0));
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_calendar_name_label", SC2000_Main.MainSC.CountryCode), sscCalendarSMW110.ActiveCalendarName);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_type_1_export", SC2000_Main.MainSC.CountryCode);
                            rowIndex++;

                            #region set up row for first table.

                            // set up headers.
                            for (int j = 0; j < sscCalendarSMW110.dgvDayTypeSetting.Columns.Count; j++)
                            {
                                if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            // set up table values.
                            for (int k = 0; k < sscCalendarSMW110.DtbActDayProfType1.Rows.Count; k++)
                            {
                                for (int j = 0; j < sscCalendarSMW110.DtbActDayProfType1.Columns.Count; j++)
                                {
                                    if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                    {
                                        // Values are written with ToString(), so a DBNull cell
                                        // becomes an empty string instead of failing.
                                        workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.DtbActDayProfType1.Rows[k][j].ToString();
                                        workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscCalendarSMW110.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    }
                                }
                                rowIndex++;
                            }
                            #endregion

                            // There is no blank row between day-type blocks. The next label goes
                            // right under the last data row of the previous table.
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_type_2_export", SC2000_Main.MainSC.CountryCode);
                            rowIndex++;
                            #region Actice Calendar Day Type - DayType2
                            // set up headers.
                            for (int j = 0; j < sscCalendarSMW110.dgvDayTypeSetting.Columns.Count; j++)
                            {
                                if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            // set up table values.
                            for (int k = 0; k < sscCalendarSMW110.DtbActDayProfType2.Rows.Count; k++)
                            {
                                for (int j = 0; j < sscCalendarSMW110.DtbActDayProfType2.Columns.Count; j++)
                                {
                                    if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                    {
                                        workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.DtbActDayProfType2.Rows[k][j].ToString();
                                        workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscCalendarSMW110.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    }
                                }

                                rowIndex++;
                            }
                            #endregion

                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_type_3_export", SC2000_Main.MainSC.CountryCode);
                            rowIndex++;
                            #region Actice Calendar Day Type - DayType3
                            // set up headers.
                            for (int j = 0; j < sscCalendarSMW110.dgvDayTypeSetting.Columns.Count; j++)
                            {
                                if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            // set up table values.
                            for (int k = 0; k < sscCalendarSMW110.DtbActDayProfType3.Rows.Count; k++)
                            {
                                for (int j = 0; j < sscCalendarSMW110.DtbActDayProfType3.Columns.Count; j++)
                                {
                                    if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                    {
                                        workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.DtbActDayProfType3.Rows[k][j].ToString();
                                        workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscCalendarSMW110.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    }
                                }

                                rowIndex++;
                            }
                            // The extra increment leaves one blank row between the third day-type
                            // table and the special-day block.
                            rowIndex++;
                            #endregion

                            #region Active Calendar Special Days

                            // The special-day heading repeats the active calendar type text,
                            // CalendarTypeText(0), after the localized label.
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_export", SC2000_Main.MainSC.CountryCode), sscCalendarSMW110.CalendarTypeText(0));
                            rowIndex++;
                            // The special-day table has a fixed four-column header (number, date,
                            // every year, day type). It is not read from a grid, so its layout is
                            // independent of the sub-control's grid.
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_date_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 2].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 2].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 3].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 3].FillColor = Color.DarkGray;
                            rowIndex++;

                            // Works on a copy, so removing "dayid" leaves the sub-control's own
                            // table untouched. The columns below are read by name, so the removal
                            // does not change which values are written.
                            var spcDay = sscCalendarSMW110.DtbActiveSpecialDay.Copy();
                            spcDay.Columns.Remove("dayid");


                            for (int k = 0; k < spcDay.Rows.Count; k++)
                            {
                                var row = spcDay.Rows[k];
                                workSheet.Cells[rowIndex, 0].Value = row["number"].ToString();
                                workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 1].Value = row["date"].ToString();
                                workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                // The every-year cell gets "O" only when true. For false it stays
                                // empty but is still centered.
                                if (Convert.ToBoolean(row["everyyear"]))
                                {
                                    workSheet.Cells[rowIndex, 2].Value = "O";
                                }
                                workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 3].Value = row["daytype"].ToString();
                                workSheet.Cells[rowIndex, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                rowIndex++;
                            }
                            #endregion

                            #region Passive Calendar Day Type - DayType1

                            // A blank row separates the active special days from the passive
                            // calendar, which repeats the same block layout with
                            // CalendarTypeText(1) and the passive tables.
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_calendar_type_label", SC2000_Main.MainSC.CountryCode), sscCalendarSMW110.CalendarTypeText(1));
                            rowIndex++;
                            // The passive block adds an extra line for the activate-calendar-date
                            // text, which the active block does not have.
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_enable_activate_calendar_date_checkbox", SC2000_Main.MainSC.CountryCode), sscCalendarSMW110.ActivateCalendarDateText);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_calendar_name_label", SC2000_Main.MainSC.CountryCode), sscCalendarSMW110.PassiveCalendarName);
                            rowIndex++;
                            // The passive day-type tables use the same visibility and column-index
                            // rules as the active ones, with DtbPasDayProfType1 to 3 as sources.
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_type_1_export", SC2000_Main.MainSC.CountryCode);
                            rowIndex++;

                            // set up headers.
                            for (int j = 0; j < sscCalendarSMW110.dgvDayTypeSetting.Columns.Count; j++)
                            {
                                if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            // set up table values.
                            for (int k = 0; k < sscCalendarSMW110.DtbPasDayProfType1.Rows.Count; k++)
                            {
                                for (int j = 0; j < sscCalendarSMW110.DtbPasDayProfType1.Columns.Count; j++)
                                {
                                    if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                    {
                                        workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.DtbPasDayProfType1.Rows[k][j].ToString();
                                        workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscCalendarSMW110.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    }
                                }
                                rowIndex++;
                            }
                            #endregion

                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_type_2_export", SC2000_Main.MainSC.CountryCode);
                            rowIndex++;
                            #region Passive Calendar Day Type - DayType2
                            // set up headers.
                            for (int j = 0; j < sscCalendarSMW110.dgvDayTypeSetting.Columns.Count; j++)
                            {
                                if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            // set up table values.
                            for (int k = 0; k < sscCalendarSMW110.DtbPasDayProfType2.Rows.Count; k++)
                            {
                                for (int j = 0; j < sscCalendarSMW110.DtbPasDayProfType2.Columns.Count; j++)
                                {
                                    if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                    {
                                        workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.DtbPasDayProfType2.Rows[k][j].ToString();
                                        workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscCalendarSMW110.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    }
                                }
                                rowIndex++;
                            }
                            #endregion

                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_type_3_export", SC2000_Main.MainSC.CountryCode);
                            rowIndex++;
                            #region Passive Calendar Day Type - DayType3
                            // set up headers.
                            for (int j = 0; j < sscCalendarSMW110.dgvDayTypeSetting.Columns.Count; j++)
                            {
                                if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            // set up table values.
                            for (int k = 0; k < sscCalendarSMW110.DtbPasDayProfType3.Rows.Count; k++)
                            {
                                for (int j = 0; j < sscCalendarSMW110.DtbPasDayProfType3.Columns.Count; j++)
                                {
                                    if (sscCalendarSMW110.dgvDayTypeSetting.Columns[j].Visible)
                                    {
                                        workSheet.Cells[rowIndex, j].Value = sscCalendarSMW110.DtbPasDayProfType3.Rows[k][j].ToString();
                                        workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscCalendarSMW110.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    }
                                }

                                rowIndex++;
                            }
                            rowIndex++;
                            #endregion

                            #region Passive Calendar Special Days

                            // The passive special-day heading uses CalendarTypeText(1), matching
                            // the passive calendar type above.
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_export", SC2000_Main.MainSC.CountryCode), sscCalendarSMW110.CalendarTypeText(1));
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_date_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 2].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 2].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 3].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 3].FillColor = Color.DarkGray;
                            rowIndex++;

                            // DtbPassiveSpecialDay is copied too, so the "dayid" removal never
                            // touches the sub-control's table.
                            var passSpcDay = sscCalendarSMW110.DtbPassiveSpecialDay.Copy();
                            passSpcDay.Columns.Remove("dayid");


                            for (int k = 0; k < passSpcDay.Rows.Count; k++)
                            {
                                var row = passSpcDay.Rows[k];
                                workSheet.Cells[rowIndex, 0].Value = row["number"].ToString();
                                workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 1].Value = row["date"].ToString();
                                workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                if (Convert.ToBoolean(row["everyyear"]))
                                {
                                    workSheet.Cells[rowIndex, 2].Value = "O";
                                }
                                workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 3].Value = row["daytype"].ToString();
                                workSheet.Cells[rowIndex, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                rowIndex++;
                            }
                            #endregion
                        }
                    }
                }
                // The self-reading sheet is gated by the tab page, an active item with this OBIS
                // code, and read access to its first attribute.
                if (tbcSetting.TabPages.Contains(tbpSelfReading))
                {
                    var atCapture = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.15.0.0.255" && i.Active).FirstOrDefault();

                    if (atCapture != null)
                    {
                        if (CheckAccessRight(atCapture.AttributeList[0]))
                        {
                            sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_self_reading", SC2000_Main.MainSC.CountryCode);
                            workbookEast.Worksheets.Add(sheetName);
                            Worksheet workSheet = workbookEast.Worksheets[sheetName];

                            rowIndex = 0;
                            colIndex = 0;

                            // Headers compact hidden columns through colIndex, as on the General
                            // sheet, but every caption here is centered rather than taken from the
                            // header appearance.
                            var dataGridView = sscSelfReading.DataGridView;

                            for (int j = 0; j < dataGridView.Columns.Count; j++)
                            {
                                if (dataGridView.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, colIndex].Value = dataGridView.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, colIndex].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, colIndex].FillColor = Color.DarkGray;
                                    colIndex++;
                                }
                            }
                            rowIndex++;

                            // The loop counter k is passed directly as the row handle to
                            // GetDataRow, unlike the grouped grids, which go through
                            // GetVisibleRowHandle.
                            for (int k = 0; k < dataGridView.RowCount; k++)
                            {
                                colIndex = 0;
                                for (int j = 0; j < dataGridView.Columns.Count; j++)
                                {
                                    // The DataRow is fetched inside the column loop, so the same
                                    // row is looked up once per column. Values are then read by
                                    // column position j.
                                    var row = dataGridView.GetDataRow(k);
                                    if (dataGridView.Columns[j].Visible)
                                    {
                                        string rawFieldName = dataGridView.Columns[j].FieldName;

                                        // The two recurrence flags are written as "O" when true
                                        // and left empty when false. Every other visible column is
                                        // written as text.
                                        if (rawFieldName == "everymonth" || rawFieldName == "everyyear")
                                        {
                                            if (Convert.ToBoolean(row[j]))
                                            {
                                                workSheet.Cells[rowIndex, colIndex].Value = "O";
                                            }
                                        }
                                        else
                                        {
                                            workSheet.Cells[rowIndex, colIndex].Value = row[j].ToString();
                                        }

                                        workSheet.Cells[rowIndex, colIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)dataGridView.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                        colIndex++;
                                    }
                                }
                                rowIndex++;
                            }
                            // Leaves a blank row after the table. Nothing else is written to this
                            // sheet afterwards.
                            rowIndex++;
                        }
                    }
                }
                // The utility display sheet needs the utility display tab page, an active item
                // with this OBIS code, and read access to its first attribute.
                if (tbcSetting.TabPages.Contains(tbpDisplaySettingUtilitySMW110))
                {
                    var displaySetUtility = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.50.0.255" && i.Active).FirstOrDefault();
                    if (displaySetUtility != null)
                    {
                        if (CheckAccessRight(displaySetUtility.AttributeList[0]))
                        {
                            // This sheet uses the same localized name as the market-sale display
                            // sheet further down, so the two cannot both be added to one workbook.
                            sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_display_setting", SC2000_Main.MainSC.CountryCode);
                            workbookEast.Worksheets.Add(sheetName);
                            Worksheet workSheet = workbookEast.Worksheets[sheetName];

                            rowIndex = 0;

                            // The format puts the label, the scrolling time value and the
                            // localized unit on one line, as "label: value unit".
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1} {2}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_label", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DisplayScrollingTime, SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_unit_label", SC2000_Main.MainSC.CountryCode));
                            // The summary is grouped by blank rows. Scrolling time is on row 0;
                            // energy digit, decimals and unit on rows 2 to 4; demand on rows 6 to
                            // 8; power on rows 10 to 12; voltage and current decimals on rows 14
                            // and 15; scale and multiply factor on rows 17 and 18; and the
                            // indicator heading on row 20.
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_digit_of_energy_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.EnergyDigitString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_energy_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.EnergyDecimalPlaceString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_unit_of_energy_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.EnergyUnitString);
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_digit_of_demand_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DemandDigitString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_demand_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DemandDecimalPlaceString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_unit_of_demand_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DemandUnitString);
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_digit_of_power_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.PowerDigitString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_power_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.PowerDecimalPlaceString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_unit_of_power_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.PowerUnitString);
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_voltage_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.VoltageDecimalPlaceString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_current_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.CurrentDecimalPlaceString);
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_energy_and_demand_scale_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.EnergyandDemandScaleText());
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_multiply_factor_of_energy_and_demand_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.MultiplyFactorofEnergyandDemand);
                            rowIndex += 2;

                            // The indicator table has a fixed two-column header (enable, item),
                            // followed by one row per row of DtbDisplayIndicator.
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_indicator_setting_group", SC2000_Main.MainSC.CountryCode);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_indicator_enable_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_indicator_item_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;
                            rowIndex++;
                            for (int i = 0; i < sscDisplaySettingUtilitySMW110.DtbDisplayIndicator.Rows.Count; i++)
                            {
                                var row = sscDisplaySettingUtilitySMW110.DtbDisplayIndicator.Rows[i];
                                // The "check" column becomes "O" when true. Otherwise the cell
                                // stays empty but is still centered.
                                if (Convert.ToBoolean(row["check"]))
                                {
                                    workSheet.Cells[rowIndex, 0].Value = "O";
                                }
                                workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 1].Value = row["item"].ToString();
                                workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                rowIndex++;
                            }
                            rowIndex++;

                            #region Normal Mode
                            // DisplayModeItemText(0) labels the normal-mode list. Indices 1 and 2
                            // label the alternate and backup lists below.
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_mode_label", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DisplayModeItemText(0));
                            rowIndex++;
                            // Headers use the grid column index j, with no compaction, so a hidden
                            // grid column leaves a gap in the header row.
                            for (int j = 0; j < sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns.Count; j++)
                            {
                                if (sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            // A copy is used so that dropping "attribute" and "index" leaves the
                            // sub-control's table unchanged. After the removal, every remaining
                            // column is written by position.
                            var normalItemToExport = sscDisplaySettingUtilitySMW110.DtbDisplayItemNormalMode.Copy();
                            normalItemToExport.Columns.Remove("attribute");
                            normalItemToExport.Columns.Remove("index");
                            for (int k = 0; k < normalItemToExport.Rows.Count; k++)
                            {
                                for (int j = 0; j < normalItemToExport.Columns.Count; j++)
                                {
                                    // Copy column j is written to sheet column j and aligned by
                                    // grid column j. The remaining copy columns must line up with
                                    // the grid's columns, and there must be no more of them than
                                    // the grid has.
                                    workSheet.Cells[rowIndex, j].Value = normalItemToExport.Rows[k][j].ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                                rowIndex++;
                            }
                            #endregion

                            // One blank row separates each mode list from the next mode's label.
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_mode_label", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DisplayModeItemText(1));
                            rowIndex++;

                            #region Alternate Mode

                            for (int j = 0; j < sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns.Count; j++)
                            {
                                if (sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            // The alternate-mode list is exported like the normal one, from a copy
                            // of DtbDisplayItemAlternateMode without "attribute" and "index".
                            var alternateItemToExport = sscDisplaySettingUtilitySMW110.DtbDisplayItemAlternateMode.Copy();
                            alternateItemToExport.Columns.Remove("attribute");
                            alternateItemToExport.Columns.Remove("index");
                            for (int k = 0; k < alternateItemToExport.Rows.Count; k++)
                            {
                                for (int j = 0; j < alternateItemToExport.Columns.Count; j++)
                                {
                                    workSheet.Cells[rowIndex, j].Value = alternateItemToExport.Rows[k][j].ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                                rowIndex++;
                            }
                            #endregion

                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_mode_label", SC2000_Main.MainSC.CountryCode), sscDisplaySettingUtilitySMW110.DisplayModeItemText(2));
                            rowIndex++;
                            #region Backup Mode

                            for (int j = 0; j < sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns.Count; j++)
                            {
                                if (sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            // The backup-mode list follows the same rules, from a copy of
                            // DtbDisplayItemBackupMode.
                            var backupItemToExport = sscDisplaySettingUtilitySMW110.DtbDisplayItemBackupMode.Copy();
                            backupItemToExport.Columns.Remove("attribute");
                            backupItemToExport.Columns.Remove("index");
                            for (int k = 0; k < backupItemToExport.Rows.Count; k++)
                            {
                                for (int j = 0; j < backupItemToExport.Columns.Count; j++)
                                {
                                    workSheet.Cells[rowIndex, j].Value = backupItemToExport.Rows[k][j].ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscDisplaySettingUtilitySMW110.dgvDisplayItem.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                                rowIndex++;
                            }
                            #endregion

                            rowIndex++;

                        }
                    }
                }
                // The market-sale display sheet has the same summary and three mode lists as the
                // utility sheet, but no indicator table. Mode 0 follows the multiply-factor line
                // directly.
                if (tbcSetting.TabPages.Contains(tbpDisplaySettingMarketSaleSMW110))
                {
                    // Gated by its own OBIS code, different from the utility display item, plus
                    // the first-attribute access check.
                    var displaySetMarketSale = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.50.1.255" && i.Active).FirstOrDefault();
                    if (displaySetMarketSale != null)
                    {
                        if (CheckAccessRight(displaySetMarketSale.AttributeList[0]))
                        {
                            sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_display_setting", SC2000_Main.MainSC.CountryCode);
                            workbookEast.Worksheets.Add(sheetName);
                            Worksheet workSheet = workbookEast.Worksheets[sheetName];

                            rowIndex = 0;

                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1} {2}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_label", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DisplayScrollingTime, SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_unit_label", SC2000_Main.MainSC.CountryCode));
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_digit_of_energy_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.EnergyDigitString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_energy_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.EnergyDecimalPlaceString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_unit_of_energy_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.EnergyUnitString);
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_digit_of_demand_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DemandDigitString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_demand_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DemandDecimalPlaceString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_unit_of_demand_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DemandUnitString);
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_digit_of_power_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.PowerDigitString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_power_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.PowerDecimalPlaceString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_unit_of_power_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.PowerUnitString);
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_voltage_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.VoltageDecimalPlaceString);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_current_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.CurrentDecimalPlaceString);
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_energy_and_demand_scale_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.EnergyandDemandScaleText());
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_multiply_factor_of_energy_and_demand_export", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.MultiplyFactorofEnergyandDemand);
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_mode_label", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DisplayModeItemText(0));
                            rowIndex++;
                            for (int j = 0; j < sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns.Count; j++)
                            {
                                if (sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            // As on the utility sheet, "attribute" and "index" are dropped from a
                            // copy, and the remaining columns are matched to dgvDisplayItem
                            // columns by position.
                            var normalItemToExport = sscDisplaySettingMarketSaleSMW110.DtbDisplayItemNormalMode.Copy();
                            normalItemToExport.Columns.Remove("attribute");
                            normalItemToExport.Columns.Remove("index");
                            for (int k = 0; k < normalItemToExport.Rows.Count; k++)
                            {
                                for (int j = 0; j < normalItemToExport.Columns.Count; j++)
                                {
                                    workSheet.Cells[rowIndex, j].Value = normalItemToExport.Rows[k][j].ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                                rowIndex++;
                            }
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_mode_label", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DisplayModeItemText(1));
                            rowIndex++;


                            for (int j = 0; j < sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns.Count; j++)
                            {
                                if (sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            var alternateItemToExport = sscDisplaySettingMarketSaleSMW110.DtbDisplayItemAlternateMode.Copy();
                            alternateItemToExport.Columns.Remove("attribute");
                            alternateItemToExport.Columns.Remove("index");
                            for (int k = 0; k < alternateItemToExport.Rows.Count; k++)
                            {
                                for (int j = 0; j < alternateItemToExport.Columns.Count; j++)
                                {
                                    workSheet.Cells[rowIndex, j].Value = alternateItemToExport.Rows[k][j].ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                                rowIndex++;
                            }
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1}", SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_mode_label", SC2000_Main.MainSC.CountryCode), sscDisplaySettingMarketSaleSMW110.DisplayModeItemText(2));
                            rowIndex++;
                            #region Backup Mode

                            for (int j = 0; j < sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns.Count; j++)
                            {
                                if (sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns[j].Visible)
                                {
                                    workSheet.Cells[rowIndex, j].Value = sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns[j].Caption.ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, j].FillColor = Color.DarkGray;
                                }
                            }
                            rowIndex++;

                            var backupItemToExport = sscDisplaySettingMarketSaleSMW110.DtbDisplayItemBackupMode.Copy();
                            backupItemToExport.Columns.Remove("attribute");
                            backupItemToExport.Columns.Remove("index");
                            for (int k = 0; k < backupItemToExport.Rows.Count; k++)
                            {
                                for (int j = 0; j < backupItemToExport.Columns.Count; j++)
                                {
                                    workSheet.Cells[rowIndex, j].Value = backupItemToExport.Rows[k][j].ToString();
                                    workSheet.Cells[rowIndex, j].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)sscDisplaySettingMarketSaleSMW110.dgvDisplayItem.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                                rowIndex++;
                            }
                            #endregion
                            rowIndex++;

                        }
                    }
                }
                // The event sheet needs the event tab page, an active item with this OBIS code,
                // and read access to its first attribute. It holds three tables: detection enable,
                // alarm enable and detection settings.
                if (tbcSetting.TabPages.Contains(tbpEventSettingSMW110))
                {
                    var eventSet = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.56.0.255" && i.Active).FirstOrDefault();
                    if (eventSet != null)
                    {
                        if (CheckAccessRight(eventSet.AttributeList[0]))
                        {
                            //Expand All for exporting
                            Invoke((MethodInvoker)delegate
                            {
                                sscEventSettingSMW110.SeletedAndExpandAll();
                            });

                            sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_event", SC2000_Main.MainSC.CountryCode);
                            workbookEast.Worksheets.Add(sheetName);
                            Worksheet workSheet = workbookEast.Worksheets[sheetName];

                            rowIndex = 0;

                            //Group
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_detection_enable_group", SC2000_Main.MainSC.CountryCode);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_enable_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_detection_name_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;
                            rowIndex++;

                            // The enable grid is walked by visible position, so rows are written
                            // in the grid's current grouping and order.
                            var dgv = sscEventSettingSMW110.DataGridviewEventEnable();
                            for (int i = 0; i < dgv.RowCount; i++)
                            {
                                int rowHandle = dgv.GetVisibleRowHandle(i);
                                if (dgv.IsGroupRow(rowHandle))
                                {
                                    // The first two characters of the group text are dropped
                                    // before writing. The group text must be at least two
                                    // characters long, or Substring throws.
                                    string groupText = dgv.GetGroupRowDisplayText(rowHandle).Substring(2);
                                    workSheet.Cells[rowIndex, 0].Value = groupText;
                                    workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    // Group rows are painted light gray across both table columns,
                                    // while the header uses dark gray, so groups stand out from
                                    // the header.
                                    workSheet.Cells[rowIndex, 0].FillColor = Color.LightGray;
                                    workSheet.Cells[rowIndex, 1].FillColor = Color.LightGray;
                                    rowIndex++;
                                }
                                // This is a separate if rather than else-if. A handle that is a
                                // group row is not a data row, so at most one branch writes per
                                // position, and rows that are neither advance nothing.
                                if (dgv.IsDataRow(rowHandle))
                                {
                                    var row = dgv.GetDataRow(rowHandle);
                                    workSheet.Cells[rowIndex, 0].Value = Convert.ToBoolean(row["check"]) ? "O" : "";
                                    workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, 1].Value = row["item"].ToString();
                                    rowIndex++;
                                }
                            }

                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_alarm_detection_enable_group", SC2000_Main.MainSC.CountryCode);
                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_enable_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_alarm_name_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;
                            rowIndex++;

                            // The alarm grid is exported the same way as the enable grid,
                            // including the two-character trim of group text.
                            var dgv2 = sscEventSettingSMW110.DataGridviewEventAlarm();
                            for (int i = 0; i < dgv2.RowCount; i++)
                            {
                                int rowHandle = dgv2.GetVisibleRowHandle(i);
                                if (dgv2.IsGroupRow(rowHandle))
                                {
                                    string groupText = dgv2.GetGroupRowDisplayText(rowHandle).Substring(2);
                                    workSheet.Cells[rowIndex, 0].Value = groupText;
                                    workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workSheet.Cells[rowIndex, 0].FillColor = Color.LightGray;
                                    workSheet.Cells[rowIndex, 1].FillColor = Color.LightGray;
                                    rowIndex++;
                                }
                                if (dgv2.IsDataRow(rowHandle))
                                {
                                    var row = dgv2.GetDataRow(rowHandle);
                                    workSheet.Cells[rowIndex, 0].Value = Convert.ToBoolean(row["check"]) ? "O" : "";
                                    workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, 1].Value = row["item"].ToString();
                                    workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    rowIndex++;
                                }
                            }

                            rowIndex++;
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_detection_setting_group", SC2000_Main.MainSC.CountryCode);

                            rowIndex++;

                            // The first header cell is left empty because that column holds only
                            // the "O" marks for the "enabled" field.
                            workSheet.Cells[rowIndex, 0].Value = "";
                            workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            // AutoFitColumns is applied while only the header exists. The final
                            // AutoFit pass resizes these columns again once the data is in.
                            workSheet.Cells[rowIndex, 0].AutoFitColumns();
                            workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;


                            workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 1].AutoFitColumns();
                            workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;

                            workSheet.Cells[rowIndex, 2].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_item_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 2].AutoFitColumns();
                            workSheet.Cells[rowIndex, 2].FillColor = Color.DarkGray;

                            workSheet.Cells[rowIndex, 3].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 3].AutoFitColumns();

                            workSheet.Cells[rowIndex, 3].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 4].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_value_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 4].AutoFitColumns();

                            workSheet.Cells[rowIndex, 4].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 5].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_unit_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 5].AutoFitColumns();

                            workSheet.Cells[rowIndex, 5].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 6].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_remark_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 6].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 6].AutoFitColumns();

                            workSheet.Cells[rowIndex, 6].FillColor = Color.DarkGray;
                            rowIndex++;

                            // The detection-setting table has seven fixed columns read from the
                            // DataRow by name, so the grid's column order and visibility do not
                            // affect it.
                            var dgv3 = sscEventSettingSMW110.DataGridviewEventSetting();
                            for (int i = 0; i < dgv3.RowCount; i++)
                            {
                                int rowHandle = dgv3.GetVisibleRowHandle(i);
                                if (dgv3.IsGroupRow(rowHandle))
                                {
                                    // Unlike the two enable tables, this grid's group text is
                                    // written whole, without dropping its first characters.
                                    string groupText = dgv3.GetGroupRowDisplayText(rowHandle);
                                    workSheet.Cells[rowIndex, 0].Value = groupText;
                                    workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    // Group rows paint all seven columns light gray so the band
                                    // covers the full table width.
                                    workSheet.Cells[rowIndex, 0].FillColor = Color.LightGray;
                                    workSheet.Cells[rowIndex, 1].FillColor = Color.LightGray;
                                    workSheet.Cells[rowIndex, 2].FillColor = Color.LightGray;
                                    workSheet.Cells[rowIndex, 3].FillColor = Color.LightGray;
                                    workSheet.Cells[rowIndex, 4].FillColor = Color.LightGray;
                                    workSheet.Cells[rowIndex, 5].FillColor = Color.LightGray;
                                    workSheet.Cells[rowIndex, 6].FillColor = Color.LightGray;
                                    rowIndex++;
                                }

                                if (dgv3.IsDataRow(rowHandle))
                                {
                                    var row = dgv3.GetDataRow(rowHandle);
                                    workSheet.Cells[rowIndex, 0].Value = Convert.ToBoolean(row["enabled"]) ? "O" : "";
                                    workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, 1].Value = row["number"].ToString();
                                    workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, 2].Value = row["name"].ToString();
                                    workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workSheet.Cells[rowIndex, 3].Value = row["obis"].ToString();
                                    workSheet.Cells[rowIndex, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workSheet.Cells[rowIndex, 4].Value = row["value"].ToString();
                                    // Values are right-aligned and every other text column is
                                    // left-aligned. These alignments are fixed here rather than
                                    // taken from the grid.
                                    workSheet.Cells[rowIndex, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                    workSheet.Cells[rowIndex, 5].Value = row["unit"].ToString();
                                    workSheet.Cells[rowIndex, 5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workSheet.Cells[rowIndex, 6].Value = row["remark"].ToString();
                                    workSheet.Cells[rowIndex, 6].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    rowIndex++;
                                }
                            }
                            rowIndex++;
                        }
                    }
                }
                // The prepayment sheet needs its tab page, an active item with this OBIS code, and
                // read access to its first attribute. The week-profile and day-pattern blocks
                // below each need their own item and access check as well.
                if (tbcSetting.TabPages.Contains(tbpPrePaymentSettingSMW110))
                {
                    var validStatAttrib = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.96.52.9.255" && i.Active).FirstOrDefault();
                    if (validStatAttrib != null)
                    {
                        if (CheckAccessRight(validStatAttrib.AttributeList[0]))
                        {
                            sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_prepayment", SC2000_Main.MainSC.CountryCode);
                            workbookEast.Worksheets.Add(sheetName);
                            Worksheet workSheet = workbookEast.Worksheets[sheetName];

                            rowIndex = 0;
                            // Seven fixed header columns. The first is left empty for the "O" mark
                            // of the "enabled" field.
                            workSheet.Cells[rowIndex, 0].Value = "";
                            workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 2].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_item_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 2].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 3].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 3].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 4].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_value_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 4].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 5].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_unit_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 5].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 6].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_remark_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 6].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 6].FillColor = Color.DarkGray;

                            rowIndex++;


                            // The rows come straight from DtbPrepaymentSetting, not from a grid,
                            // so every row is considered, including any the grid would hide,
                            // before the access filter.
                            for (int i = 0; i < sscPrePaymentSettingSMW110.DtbPrepaymentSetting.Rows.Count; i++)
                            {
                                var row = sscPrePaymentSettingSMW110.DtbPrepaymentSetting.Rows[i];
                                string raw_access = string.Empty;
                                // Picks the access column that matches the user's authorization
                                // level: level 2 reads "access_ln2", for example. For any level
                                // other than 1 to 4, raw_access stays empty.
                                switch (SC2000_Main.AuthorizeLevel)
                                {
                                    case 1:
                                        raw_access = row["access_ln1"].ToString();
                                        break;
                                    case 2:
                                        raw_access = row["access_ln2"].ToString();
                                        break;
                                    case 3:
                                        raw_access = row["access_ln3"].ToString();
                                        break;
                                    case 4:
                                        raw_access = row["access_ln4"].ToString();
                                        break;
                                }
                                // A row is written only when its access text contains no "N". An
                                // empty access string, which is the case for unlisted
                                // authorization levels, lets every row through.
                                if (!raw_access.Contains("N"))
                                {
                                    workSheet.Cells[rowIndex, 0].Value = Convert.ToBoolean(row["enabled"]) ? "O" : "";
                                    workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, 1].Value = row["number"].ToString();
                                    workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, 2].Value = row["name"].ToString();
                                    workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workSheet.Cells[rowIndex, 3].Value = row["obis"].ToString();
                                    workSheet.Cells[rowIndex, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workSheet.Cells[rowIndex, 4].Value = row["value"].ToString();
                                    workSheet.Cells[rowIndex, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                    workSheet.Cells[rowIndex, 5].Value = row["unit"].ToString();
                                    workSheet.Cells[rowIndex, 5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, 6].Value = row["remark"].ToString();
                                    workSheet.Cells[rowIndex, 6].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;


                                    // rowIndex advances only for written rows, so filtered rows
                                    // leave no blank lines.
                                    rowIndex++;
                                }
                            }



                            // The week-profile block is added under the prepayment table only when
                            // its own item is active and its first attribute passes
                            // CheckAccessRight. The && stops the access check from running on a
                            // null item.
                            var weekProfObj = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.96.52.17.255" && i.Active).FirstOrDefault();
                            if (weekProfObj != null && CheckAccessRight(weekProfObj.AttributeList[0]))
                            {


                                // One blank row separates it from the prepayment table. Then come
                                // a title row and a two-column header (days, pattern).
                                rowIndex++;
                                workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_week_profile_export", SC2000_Main.MainSC.CountryCode);
                                rowIndex++;
                                workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_days_export", SC2000_Main.MainSC.CountryCode);
                                workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;
                                workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_pattern_export", SC2000_Main.MainSC.CountryCode);
                                workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;
                                rowIndex++;
                                // Each row of DtbWeekProfile becomes one sheet row with its "day"
                                // and "pattern" values, both centered.
                                for (int i = 0; i < sscPrePaymentSettingSMW110.DtbWeekProfile.Rows.Count; i++)
                                {
                                    var row = sscPrePaymentSettingSMW110.DtbWeekProfile.Rows[i];
                                    workSheet.Cells[rowIndex, 0].Value = row["day"].ToString();
                                    workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    workSheet.Cells[rowIndex, 1].Value = row["pattern"].ToString();
                                    workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    rowIndex++;
                                }
                            }

                            // The day-pattern block is gated the same way by its own OBIS item,
                            // and it follows the week profile or, when that is absent, the
                            // prepayment table.
                            var dayProfObj = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.96.52.18.255" && i.Active).FirstOrDefault();
                            if (dayProfObj != null && CheckAccessRight(dayProfObj.AttributeList[0]))
                            {

                                rowIndex++;
                                workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_day_pattern_export", SC2000_Main.MainSC.CountryCode);
                                rowIndex++;
                                workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_hour_export", SC2000_Main.MainSC.CountryCode);
                                workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;
                                workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_pattern_1_export", SC2000_Main.MainSC.CountryCode);
                                workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;
                                workSheet.Cells[rowIndex, 2].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_pattern_2_export", SC2000_Main.MainSC.CountryCode);
                                workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 2].FillColor = Color.DarkGray;
                                workSheet.Cells[rowIndex, 3].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_pattern_3_export", SC2000_Main.MainSC.CountryCode);
                                workSheet.Cells[rowIndex, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 3].FillColor = Color.DarkGray;
                                rowIndex++;


                                // Builds a transposed table with one row per hour and one column
                                // per pattern. It has exactly three pattern columns, matching the
                                // three pattern headers written above.
                                var copyDtbP = new DataTable();
                                copyDtbP.Columns.Add("hour", typeof(string));
                                copyDtbP.Columns.Add("pattern1", typeof(string));
                                copyDtbP.Columns.Add("pattern2", typeof(string));
                                copyDtbP.Columns.Add("pattern3", typeof(string));
                                // Works on a copy with "pattern_no" removed, so every remaining
                                // column is one hour slot and the sub-control's table is
                                // untouched.
                                var dtbDayPro = sscPrePaymentSettingSMW110.DtbNonDisconnectionPattern.Copy();
                                dtbDayPro.Columns.Remove("pattern_no");
                                // Each source column k becomes one output row whose first cell is
                                // the number k. For example, with source rows P1, P2 and P3,
                                // output row k is [k, P1[k], P2[k], P3[k]].
                                for (int k = 0; k < dtbDayPro.Columns.Count; k++)
                                {
                                    DataRow newRow = copyDtbP.NewRow();
                                    newRow[0] = k;
                                    for (int j = 0; j < dtbDayPro.Rows.Count; j++)
                                    {
                                        // The source row j goes to output column j+1. With more
                                        // than three source rows the index would pass the last
                                        // pattern column. With fewer, the unfilled pattern cells
                                        // stay DBNull.
                                        newRow[j + 1] = dtbDayPro.Rows[j][k];
                                    }
                                    // Adds the values through ItemArray, so a new row carrying
                                    // newRow's values is added to copyDtbP.
                                    copyDtbP.Rows.Add(newRow.ItemArray);
                                }

                                for (int i = 0; i < copyDtbP.Rows.Count; i++)
                                {
                                    for (int j = 0; j < copyDtbP.Columns.Count; j++)
                                    {
                                        // Columns are told apart by name. The "hour" column is
                                        // written as its number, and any column whose name
                                        // contains "pattern" is written as a mark.
                                        if (copyDtbP.Columns[j].ColumnName.Contains("pattern"))
                                        {
                                            // A pattern cell gets "O" when its value converts to
                                            // true. Otherwise the cell stays empty and is still
                                            // centered by the line below.
                                            if (Convert.ToBoolean(copyDtbP.Rows[i][j]))
                                            {
                                                workSheet.Cells[rowIndex, j].Value = "O";
                                            }
                                        }
                                        else
                                        {
                                            workSheet.Cells[rowIndex, j].Value = copyDtbP.Rows[i][j].ToString();
                                        }
                                        workSheet.Cells[rowIndex, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    }
                                    rowIndex++;
                                }
                            }


                        }
                    }
                }
                // The security sheet needs its tab page and at least one active item whose Screen
                // contains "Security". Like the General sheet, it makes no CheckAccessRight call.
                if (tbcSetting.TabPages.Contains(tbpSecuritySetting))
                {
                    List<Item> securityItems = SettingTemplate.ItemList.Where(i => i.Screen.Contains("Security") && i.Active).ToList();
                    if (securityItems != null && securityItems.Count > 0)
                    {
                        sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_security", SC2000_Main.MainSC.CountryCode);
                        workbookEast.Worksheets.Add(sheetName);
                        Worksheet workSheet = workbookEast.Worksheets[sheetName];

                        rowIndex = 0;



                        #region Security table

                        // The security grid is exported with the same compaction and group-row
                        // handling as the General grid.
                        var dgv4 = sscSecuritySetting.GridViewSecurity();

                        colIndex = 0;
                        // Hidden columns are skipped and visible ones are packed to the left
                        // through colIndex.
                        for (int j = 0; j < dgv4.Columns.Count; j++)
                        {
                            if (dgv4.Columns[j].Visible)
                            {
                                workSheet.Cells[rowIndex, colIndex].Value = dgv4.Columns[j].Caption;
                                workSheet.Cells[rowIndex, colIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)dgv4.Columns[j].AppearanceHeader.TextOptions.HAlignment;
                                workSheet.Cells[rowIndex, colIndex].FillColor = Color.DarkGray;
                                colIndex++;
                            }
                        }
                        rowIndex++;

                        for (int i = 0; i < dgv4.RowCount; i++)
                        {
                            int rowHandle = dgv4.GetVisibleRowHandle(i);
                            colIndex = 0;
                            // A group row writes its text in the first visible column and paints
                            // every visible column dark gray.
                            if (dgv4.IsGroupRow(rowHandle))
                            {
                                for (int j = 0; j < dgv4.Columns.Count; j++)
                                {
                                    if (dgv4.Columns[j].Visible)
                                    {
                                        if (colIndex == 0)
                                        {
                                            workSheet.Cells[rowIndex, colIndex].Value = dgv4.GetGroupRowDisplayText(rowHandle);
                                            workSheet.Cells[rowIndex, colIndex].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                            workSheet.Cells[rowIndex, colIndex].FillColor = Color.DarkGray;
                                        }
                                        else
                                        {
                                            workSheet.Cells[rowIndex, colIndex].FillColor = Color.DarkGray;


                                        }
                                        colIndex++;
                                    }
                                }
                            }
                            else if (dgv4.IsDataRow(rowHandle))
                            {
                                // As on the General sheet, values other than "enabled" and "value"
                                // are read from the DataRow by grid column position j.
                                var row = dgv4.GetDataRow(rowHandle);
                                for (int j = 0; j < dgv4.Columns.Count; j++)
                                {
                                    if (dgv4.Columns[j].Visible)
                                    {
                                        if (dgv4.Columns[j].FieldName == "enabled")
                                        {
                                            workSheet.Cells[rowIndex, colIndex].Value = Convert.ToBoolean(row["enabled"]) ? "O" : "";
                                        }
                                        else if (dgv4.Columns[j].FieldName == "value")
                                        {
                                            // The stored value is never written. It is replaced by
                                            // the same number of asterisks, so "1234" becomes
                                            // "****" and an empty value stays empty.
                                            workSheet.Cells[rowIndex, colIndex].Value = new string('*', row["value"].ToString().Length);
                                        }
                                        else
                                        {
                                            workSheet.Cells[rowIndex, colIndex].Value = row[j].ToString();
                                        }



                                        workSheet.Cells[rowIndex, colIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)dgv4.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                        colIndex++;
                                    }
                                }
                            }
                            rowIndex++;
                        }
                        #endregion
                    }
                }
                // The load-profile sheet needs its tab page, an active item with this OBIS code,
                // and read access to its first attribute.
                if (tbcSetting.TabPages.Contains(tbpLoadProfileSettingSMW110))
                {
                    var loadProfileCapobj = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.99.1.0.255" && i.Active).FirstOrDefault();
                    if (loadProfileCapobj != null)
                    {
                        if (CheckAccessRight(loadProfileCapobj.AttributeList[0]))
                        {
                            sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_load_profile", SC2000_Main.MainSC.CountryCode);
                            workbookEast.Worksheets.Add(sheetName);
                            Worksheet workSheet = workbookEast.Worksheets[sheetName];

                            rowIndex = 0;

                            // The first line shows the interval from the sub-control followed by
                            // the localized minute label, as "label: value unit".
                            workSheet.Cells[rowIndex, 0].Value = string.Format("{0}: {1} {2}", SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_load_profile_interval_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSettingSMW110.LoadProfileInterval, SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_minute_label", SC2000_Main.MainSC.CountryCode));
                            // Leaves row 1 blank and puts the three-column header (number, item,
                            // OBIS) on row 2.
                            rowIndex += 2;
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_item_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 2].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 2].FillColor = Color.DarkGray;
                            rowIndex++;

                            // One sheet row per capture-object row, with values read by column
                            // name, so the table's column order does not matter.
                            for (int i = 0; i < sscLoadProfileSettingSMW110.DtbLoadProfileCaptureObject.Rows.Count; i++)
                            {
                                var row = sscLoadProfileSettingSMW110.DtbLoadProfileCaptureObject.Rows[i];
                                workSheet.Cells[rowIndex, 0].Value = row["number"].ToString();
                                workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 1].Value = row["item"].ToString();
                                workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                workSheet.Cells[rowIndex, 2].Value = row["obis"].ToString();
                                workSheet.Cells[rowIndex, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                rowIndex++;
                            }

                        }

                    }
                }
                // The relay-control sheet needs its tab page, an active item with this OBIS code,
                // and read access to its first attribute.
                if (tbcSetting.TabPages.Contains(tbpRelayControlSMW110))
                {
                    var relayControl = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.57.0.255" && i.Active).FirstOrDefault();
                    if (relayControl != null)
                    {
                        if (CheckAccessRight(relayControl.AttributeList[0]))
                        {
                            sheetName = SC2000_Main.MainSC.Langauge.GetLang("mst_relay_control", SC2000_Main.MainSC.CountryCode);
                            workbookEast.Worksheets.Add(sheetName);
                            Worksheet workSheet = workbookEast.Worksheets[sheetName];

                            rowIndex = 0;
                            workSheet.Cells[rowIndex, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_relay_control_enable_export", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 0].FillColor = Color.DarkGray;
                            workSheet.Cells[rowIndex, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("sst_relay_control_list_export", SC2000_Main.MainSC.CountryCode);
                            workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            workSheet.Cells[rowIndex, 1].FillColor = Color.DarkGray;
                            rowIndex++;

                            // Each row of DtbRelayControl gives an enable mark in column 0 and the
                            // relay-control text in column 1.
                            for (int i = 0; i < sscRelayControlSettingSMW110.DtbRelayControl.Rows.Count; i++)
                            {
                                var row = sscRelayControlSettingSMW110.DtbRelayControl.Rows[i];
                                // "O" is written only when "enabled" is true. For false the cell
                                // stays empty but is still centered.
                                if (Convert.ToBoolean(row["enabled"]))
                                {
                                    workSheet.Cells[rowIndex, 0].Value = "O";
                                }
                                workSheet.Cells[rowIndex, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                workSheet.Cells[rowIndex, 1].Value = row["relay_control"].ToString();
                                workSheet.Cells[rowIndex, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                rowIndex++;
                            }
                        }

                    }

                }

                // Removes the first sheet still named "Sheet1". That is the workbook's starting
                // sheet when neither the report info nor the General section renamed worksheet 0.
                foreach (Worksheet ws in workbookEast.Worksheets)
                {
                    if (ws.Name == "Sheet1")
                    {
                        workbookEast.Worksheets.Remove(ws);
                        // The loop stops right after Remove, so the foreach never continues over
                        // the collection it has just changed.
                        break;
                    }
                }
                // Every remaining sheet gets its used columns auto-fitted. This replaces the fixed
                // widths set for the report info sheet and the per-cell AutoFitColumns calls on
                // the event sheet.
                foreach (Worksheet ws in workbookEast.Worksheets)
                {
                    // LastUsedIndex is below 0 on a sheet with no used columns. The guard skips
                    // AutoFit there so it is not called with an invalid range.
                    if (ws.Columns.LastUsedIndex >= 0)
                    {
                        ws.Columns.AutoFit(0, ws.Columns.LastUsedIndex);
                    }
                }
                // Makes the first remaining sheet the active one, which is the report info sheet
                // or the General sheet when either was written.
                workbookEast.Worksheets.ActiveWorksheet = workbookEast.Worksheets[0];
                // Closes the batch opened by BeginUpdate. This must happen before SaveDocument so
                // the saved document holds all the changes.
                workbookEast.EndUpdate();

                // Writes the document to the path the save dialog already holds. This method never
                // shows the dialog itself.
                spreadsheetControl.SaveDocument(dlgSaveFile.FileName);
                // DirectoryInfo is built from the file path, so its Parent is the folder holding
                // the file. For example, "C:\Reports\meter.xlsx" gives DefaultReportPath
                // "C:\Reports".
                System.IO.DirectoryInfo resultPath = new System.IO.DirectoryInfo(dlgSaveFile.FileName);
                DefaultReportPath = resultPath.Parent.FullName;
            }
        }

    }
}
