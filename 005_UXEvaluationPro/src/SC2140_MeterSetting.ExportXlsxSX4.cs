/*
 * Turns the meter settings currently shown in the settings tabs into a spreadsheet workbook and
 * saves it to the path held by dlgSaveFile. ExportXlsx_SX4 first asks each settings sub-control to
 * refresh its lists. It then derives a four-character program ID into SettingTemplate. After that
 * it fills an in-memory DevExpress workbook one section after another. Each section adds its own
 * worksheet only when its tab page is in tbcSetting and, for most sections, when a matching active
 * template item passes CheckAccessRight. All sections write rows top-down through the shared
 * RowCount and colCount counters, marking headers with dark gray fills and checked flags with "O".
 * The sheet named "Sheet1" is dropped, columns are autofitted, the workbook is saved, and its
 * folder is kept in DefaultReportPath.
 */
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using static UX_EvaluationPro.SC2000_Main;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraSpreadsheet;
using DevExpress.Office;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.Spreadsheet;
using DevExpress.Office.Drawing;
using DevExpress.Services;
using DevExpress.Services.Implementation;
using System.Drawing;
using Gurux.DLMS.Objects;
using Gurux.DLMS.Enums;
using DevExpress.XtraGrid.Views.Base;
namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        /// <summary>
        /// Builds and saves the whole export in one synchronous pass. It returns nothing and
        /// reports nothing back to the caller. When SettingTemplate is null it does no work at all:
        /// the sub-controls are not refreshed, no workbook is built and no file is written.
        /// Otherwise it always ends by saving to dlgSaveFile.FileName, so that property must
        /// already hold a full file path with a parent folder. The event section marshals one call
        /// through this.Invoke, so the control must have a window handle when this runs.
        /// </summary>
        private void ExportXlsx_SX4()
        {
            // Everything below depends on the template, so a null template turns the whole method
            // into a no-op. Inside this block, each settings control's Update…List call runs
            // before any grid or table of that control is read, so the export reflects whatever
            // those calls leave in the controls' data.
            if (SettingTemplate != null)
            {
                // General Setting
                sscGeneralSX4.UpdateGeneralSettingList();

                // Calendar Setting
                sscCalendarSX4.UpdateCalendarSettingList();

                // Self Reading Setting
                sscSelfReading.UpdateSelfReadingSettingList();

                // Display Setting
                sscDisplaySettingSX4.UpdateDisplaySettingList();

                // Event Setting
                sscEventSettingSX4.UpdateEventSettingList();

                // Security Setting
                sscSecuritySetting.UpdateSecuritySettingList();

                // Load Profile Setting
                sscLoadProfileSettingSX4.UpdateLoadProfileSettingList();

                // Billing Profile Setting
                sscBillingProfileSettingSX4.UpdateBillingProfileSettingList();

                // Program ID

                TemplateItem progIdItem = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.0.0.9.255").FirstOrDefault();
                // This is the fallback program ID. It stays in place when no template item has
                // this OBIS code or when that item's second attribute carries no bytes.
                String progID = "0000";

                // The null check on progIdItem comes first, and && short-circuits, so
                // AttributeList[1] is only read on an item that exists. Index 1 selects the item's
                // second attribute, and only its ByteValue is tested for null.
                if (progIdItem != null && progIdItem.AttributeList[1].Value.ByteValue != null)
                {

                    // The raw bytes are turned into text using the data type, length and
                    // octet-string type recorded on the same attribute value, so the conversion
                    // follows whatever encoding the template stored for it.
                    progID = DLMSConvert.ToStringValue(progIdItem.AttributeList[1].Value.ByteValue,
                        progIdItem.AttributeList[1].Value.DataType,
                        progIdItem.AttributeList[1].Value.DataLength,
                        progIdItem.AttributeList[1].Value.OctetStringType);
                    // This left-pads the ID to at least four characters with zeros, so "7" becomes
                    // "0007" and "123" becomes "0123". PadLeft never truncates, so a longer result
                    // such as "12345" is kept unchanged.
                    progID = progID.PadLeft(4, '0');

                }
                // This is assigned on every export, whether or not the lookup succeeded. As a
                // result a template without this item ends up with ProgramId "0000".
                SettingTemplate.ProgramId = progID;

                //Start export standalone
                SpreadsheetControl SpXcl = new SpreadsheetControl();
                // The spreadsheet control is created only to host a document in memory; it is
                // never shown or added to a form. Its Document is the workbook every section below
                // writes into, and the same control performs the save at the end.
                IWorkbook workbook = SpXcl.Document;
                // Opens a batch of changes that is closed by the single EndUpdate near the end of
                // the method. Every sheet, cell value, fill and autofit below happens inside this
                // one batch.
                workbook.BeginUpdate();
                // Sets millimetres as the unit the document uses for dimension values. Column
                // widths themselves are left to the autofit pass near the end rather than set
                // here.
                workbook.Unit = DocumentUnit.Millimeter;
                // RowCount and colCount are shared by every section and reset at the start of each
                // one. Within a section, each block of cells is written at RowCount and RowCount
                // is then advanced, so the order of the statements is the order of the rows on the
                // sheet.
                int RowCount = 0;
                int colCount = 0;
                // This is only a placeholder. Every section overwrites sheetName with a translated
                // caption before it uses it to add or look up a sheet.
                string sheetName = "TabpageName";

                // General Setting
                if (tbcSetting.TabPages.Contains(tbpGeneralSX4))
                {
                    // The General sheet reuses the workbook's existing first sheet by renaming it
                    // instead of adding a new one. If this tab is absent, that first sheet keeps
                    // its original name and is later removed by the loop that looks for "Sheet1".
                    sheetName = MainSC.Langauge.GetLang("mst_general", MainSC.CountryCode);
                    workbook.Worksheets[0].Name = sheetName;
                    // The sheet is fetched back by the name just assigned, so the caption returned
                    // by GetLang must be a valid, non-empty worksheet name.
                    Worksheet wsGeneralSetting = workbook.Worksheets[sheetName];

                    // row
                    RowCount = 0;

                    // The General grid view is read directly, so the export follows its current
                    // column visibility, captions, alignments and grouping.
                    DevExpress.XtraGrid.Views.Grid.GridView gvGeneralSS = sscGeneralSX4.GeneralDataGrid();

                    // column
                    colCount = 0;

                    // Only visible columns produce header cells, and colCount advances only for
                    // them, so hidden columns leave no gap. For example, with columns A visible, B
                    // hidden and C visible, A lands in sheet column 0 and C in sheet column 1.
                    // Each header copies its caption and the grid header's horizontal alignment.
                    for (int j = 0; j < gvGeneralSS.Columns.Count; j++)
                    {
                        if (gvGeneralSS.Columns[j].Visible)
                        {
                            wsGeneralSetting.Cells[RowCount, colCount].Value = gvGeneralSS.Columns[j].Caption;
                            wsGeneralSetting.Cells[RowCount, colCount].Alignment.Horizontal = gvGeneralSS.Columns[j].AppearanceHeader.TextOptions.HAlignment;
                            wsGeneralSetting.Cells[RowCount, colCount].FillColor = Color.DarkGray;
                            colCount++;
                        }
                    }

                    // Data rows start on the line after the header row.
                    RowCount++;

                    // The loop walks the view's visible row positions. GetVisibleRowHandle turns
                    // each position into a row handle, and IsGroupRow and IsDataRow use that
                    // handle to decide between group rows and data rows.
                    for (int i = 0; i < gvGeneralSS.RowCount; i++)
                    {
                        int rowHandle = gvGeneralSS.GetVisibleRowHandle(i);
                        // colCount restarts for every grid row, so each row's cells line up under
                        // the compacted header columns written above.
                        colCount = 0;
                        // A group row becomes one shaded line: its display text goes in the first
                        // visible column and every other visible column is filled dark gray,
                        // matching the header shading.
                        if (gvGeneralSS.IsGroupRow(rowHandle))
                        {
                            for (int j = 0; j < gvGeneralSS.Columns.Count; j++)
                            {
                                if (gvGeneralSS.Columns[j].Visible)
                                {
                                    // colCount is 0 only for the first visible column, so the
                                    // group text is written once per group row, however many
                                    // columns are visible.
                                    if (colCount == 0)
                                    {
                                        wsGeneralSetting.Cells[RowCount, colCount].Value = gvGeneralSS.GetGroupRowDisplayText(rowHandle);
                                        wsGeneralSetting.Cells[RowCount, colCount].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                        wsGeneralSetting.Cells[RowCount, colCount].FillColor = Color.DarkGray;
                                    }
                                    else
                                    {
                                        wsGeneralSetting.Cells[RowCount, colCount].FillColor = Color.DarkGray;
                                    }
                                    colCount++;
                                }
                            }
                        }
                        else if (gvGeneralSS.IsDataRow(rowHandle))
                        {
                            // The DataRow is fetched through the row handle, so the row exported
                            // matches the row shown at that position in the grid.
                            DataRow row = gvGeneralSS.GetDataRow(rowHandle);

                            for (int j = 0; j < gvGeneralSS.Columns.Count; j++)
                            {
                                if (gvGeneralSS.Columns[j].Visible)
                                {
                                    // The "enabled" column is exported as "O" when true and as an
                                    // empty string when false, instead of as the raw boolean
                                    // value.
                                    if (gvGeneralSS.Columns[j].FieldName == "enabled")
                                    {
                                        // The value is read from row["enabled"] by name, and
                                        // Convert.ToBoolean must be able to convert it.
                                        wsGeneralSetting.Cells[RowCount, colCount].Value = Convert.ToBoolean(row["enabled"]) ? "O" : "";
                                    }
                                    else
                                    {
                                        // Here the DataRow is indexed by the grid column's
                                        // position j, not by its FieldName. This relies on the
                                        // underlying table's columns being in the same order as
                                        // the grid's columns. The value is still written to the
                                        // compacted sheet column colCount.
                                        wsGeneralSetting.Cells[RowCount, colCount].Value = row[j].ToString();
                                    }
                                    // Data cells take the grid cell alignment (AppearanceCell),
                                    // while the header row above used the header alignment
                                    // (AppearanceHeader).
                                    wsGeneralSetting.Cells[RowCount, colCount].Alignment.Horizontal = gvGeneralSS.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    colCount++;
                                }
                            }
                        }
                        // RowCount advances once per visible position. This includes a handle that
                        // is neither a group row nor a data row, which would leave an empty line
                        // on the sheet.
                        RowCount++;
                    }

                    // Leaves one blank row between the grid dump and the date/time block.
                    RowCount = RowCount + 1;
                    
                        // The date/time block is exported only when the General control reports
                        // that group as visible. Otherwise the General sheet ends after the blank
                        // row.
                        if (sscGeneralSX4.GroupMeterSetDateTimeVisible)
                        {
                            // column
                            colCount = 0;

                            // The group caption goes in column 0 of a header line. That line is
                            // then shaded across a fixed seven columns, 0 through 6, regardless of
                            // how many grid columns were exported above.
                            wsGeneralSetting.Cells[RowCount, colCount].Value = sscGeneralSX4.GroupMeterSetDateTimeText;
                            // colCount counts up from 0 to 6 here only to pick which cell to
                            // shade. It is reset to 0 before the next row.
                            for (int i = 0; i < 7; i++)
                            {
                                wsGeneralSetting.Cells[RowCount, colCount].FillColor = Color.DarkGray;
                                colCount++;
                            }

                            RowCount++;
                            colCount = 0;

                            // The check box state becomes "O" or an empty string, in column 0 of
                            // the line after the caption.
                            string enabled = (sscGeneralSX4.MeterSetDateTimeCheckBoxChecked ? "O" : "");
                            wsGeneralSetting.Cells[RowCount, colCount].Value = enabled;
                            // Column 0 is centred even when the value is empty, so the alignment
                            // is the same either way.
                            wsGeneralSetting.Cells[RowCount, colCount].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                            // Only one of the two sync-time texts is exported, and it always goes
                            // in column 1. The radio state decides between the automatic and the
                            // manual text.
                            if (sscGeneralSX4.RadioAutoSyncTimeChecked)
                            {
                                colCount = 1;
                                wsGeneralSetting.Cells[RowCount, colCount].Value = sscGeneralSX4.AutoSyncTimeText;
                            }
                            else
                            {
                                colCount = 1;
                                wsGeneralSetting.Cells[RowCount, colCount].Value = sscGeneralSX4.ManualSyncTimeText;
                            }
                            // The General sheet gets no trailing blank row after this block.
                            RowCount++;
                        }
                    
                }

                // Calendar Setting
                if (tbcSetting.TabPages.Contains(tbpCalendarSX4))
                {
                    // Picks the first template item with this OBIS code that is marked Active.
                    // When none exists, the Calendar sheet is skipped entirely, even though its
                    // tab page is present.
                    TemplateItem actCalendar = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.13.0.0.255" && i.Active == true).FirstOrDefault();
                    // && short-circuits, so CheckAccessRight only runs on an existing item. It is
                    // given that item's first attribute, and the sheet is built only when it
                    // returns true.
                    if (actCalendar != null && CheckAccessRight(actCalendar.AttributeList[0]))
                    {

                        sheetName = MainSC.Langauge.GetLang("mst_calendar", MainSC.CountryCode);
                        // The sheet is added under the translated caption and then fetched back by
                        // the same name.
                        workbook.Worksheets.Add(sheetName);
                        Worksheet wsCalendarSetting = workbook.Worksheets[sheetName];

                        // row
                        RowCount = 0;

                        // Calendar labels use the "{0}:{1}" format with no space after the colon,
                        // so a label "Interval" with value 15 is written as "Interval:15". The
                        // Display sheet uses a colon followed by a space instead.
                        wsCalendarSetting.Cells[RowCount, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_demand_interval_label", MainSC.CountryCode), sscCalendarSX4.DemandInterval);
                        RowCount++;
                        wsCalendarSetting.Cells[RowCount, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_demand_type_label", MainSC.CountryCode), sscCalendarSX4.DemandTypeText);

                        // Adding two moves past one blank row, which separates the demand lines
                        // from the active-calendar block.
                        RowCount = RowCount + 2;
                        // CalendarTypeText(0) supplies the text for this first calendar block. The
                        // second block further down passes 1 and uses the passive-calendar
                        // members.
                        wsCalendarSetting.Cells[RowCount, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_calendar_type_label", MainSC.CountryCode), sscCalendarSX4.CalendarTypeText(0));
                        RowCount++;
                        wsCalendarSetting.Cells[RowCount, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_calendar_name_label", MainSC.CountryCode), sscCalendarSX4.ActiveCalendarName);
                        RowCount++;

                        // Each day-type table gets a title line, then a header line, then its
                        // rows. The same pattern repeats for three tables in the active block and
                        // three in the passive block.
                        wsCalendarSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_calendar_day_type_1_export", MainSC.CountryCode);
                        RowCount++;
                        // Unlike the General sheet, headers here are written at the grid column
                        // index i without compaction. A hidden column therefore leaves an empty
                        // cell, which keeps the headers aligned with the data loop below, since
                        // that loop also writes at index j.
                        for (int i = 0; i < sscCalendarSX4.dgvDayTypeSetting.Columns.Count; i++)
                        {
                            if (sscCalendarSX4.dgvDayTypeSetting.Columns[i].Visible)
                            {
                                wsCalendarSetting.Cells[RowCount, i].Value = sscCalendarSX4.dgvDayTypeSetting.Columns[i].Caption.ToString();
                                wsCalendarSetting.Cells[RowCount, i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsCalendarSetting.Cells[RowCount, i].FillColor = Color.DarkGray;
                            }
                        }

                        RowCount++;
                        // The rows come from the DataTable, not from the grid view, so the grid's
                        // sorting, filtering and grouping play no part here.
                        for (int i = 0; i < sscCalendarSX4.DtbActDayProfType1.Rows.Count; i++)
                        {
                            // The loop runs over the table's columns but checks visibility on
                            // dgvDayTypeSetting.Columns[j]. The grid must therefore have at least
                            // as many columns as the table, in the same order. The same
                            // dgvDayTypeSetting layout is used for all six day-type tables.
                            for (int j = 0; j < sscCalendarSX4.DtbActDayProfType1.Columns.Count; j++)
                            {
                                if (sscCalendarSX4.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    // Each value is written as its ToString text. A DBNull value
                                    // becomes an empty string.
                                    wsCalendarSetting.Cells[RowCount, j].Value = sscCalendarSX4.DtbActDayProfType1.Rows[i][j].ToString();
                                    wsCalendarSetting.Cells[RowCount, j].Alignment.Horizontal = sscCalendarSX4.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                            }
                            // One sheet row is used per table row. There is no blank line before
                            // the next day type's title.
                            RowCount++;
                        }

                        // Day type 2 follows directly under day type 1's last row, with the same
                        // header layout.
                        wsCalendarSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_calendar_day_type_2_export", MainSC.CountryCode);
                        RowCount++;
                        for (int i = 0; i < sscCalendarSX4.dgvDayTypeSetting.Columns.Count; i++)
                        {
                            if (sscCalendarSX4.dgvDayTypeSetting.Columns[i].Visible)
                            {
                                wsCalendarSetting.Cells[RowCount, i].Value = sscCalendarSX4.dgvDayTypeSetting.Columns[i].Caption.ToString();
                                wsCalendarSetting.Cells[RowCount, i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsCalendarSetting.Cells[RowCount, i].FillColor = Color.DarkGray;
                            }
                        }
                        RowCount++;
                        for (int i = 0; i < sscCalendarSX4.DtbActDayProfType2.Rows.Count; i++)
                        {
                            for (int j = 0; j < sscCalendarSX4.DtbActDayProfType2.Columns.Count; j++)
                            {
                                if (sscCalendarSX4.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    wsCalendarSetting.Cells[RowCount, j].Value = sscCalendarSX4.DtbActDayProfType2.Rows[i][j].ToString();
                                    wsCalendarSetting.Cells[RowCount, j].Alignment.Horizontal = sscCalendarSX4.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                            }
                            RowCount++;
                        }

                        // Day type 3 follows directly under day type 2's last row, with the same
                        // header layout.
                        wsCalendarSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_calendar_day_type_3_export", MainSC.CountryCode);
                        RowCount++;
                        for (int i = 0; i < sscCalendarSX4.dgvDayTypeSetting.Columns.Count; i++)
                        {
                            if (sscCalendarSX4.dgvDayTypeSetting.Columns[i].Visible)
                            {
                                wsCalendarSetting.Cells[RowCount, i].Value = sscCalendarSX4.dgvDayTypeSetting.Columns[i].Caption.ToString();
                                wsCalendarSetting.Cells[RowCount, i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsCalendarSetting.Cells[RowCount, i].FillColor = Color.DarkGray;
                            }
                        }
                        RowCount++;
                        for (int i = 0; i < sscCalendarSX4.DtbActDayProfType3.Rows.Count; i++)
                        {
                            for (int j = 0; j < sscCalendarSX4.DtbActDayProfType3.Columns.Count; j++)
                            {
                                if (sscCalendarSX4.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    wsCalendarSetting.Cells[RowCount, j].Value = sscCalendarSX4.DtbActDayProfType3.Rows[i][j].ToString();
                                    wsCalendarSetting.Cells[RowCount, j].Alignment.Horizontal = sscCalendarSX4.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                            }
                            RowCount++;
                        }

                        // Leaves one blank row before the special-day list of the first calendar
                        // block.
                        RowCount++;
                        // The special-day title reuses CalendarTypeText(0), the same text as the
                        // block's calendar-type line.
                        wsCalendarSetting.Cells[RowCount, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_special_day_export", MainSC.CountryCode), sscCalendarSX4.CalendarTypeText(0));
                        RowCount++;
                        // The special-day headers are four fixed translated captions in columns 0
                        // to 3. Unlike the day-type tables, they are not taken from a grid.
                        wsCalendarSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_calendar_special_day_no_gridview_column", MainSC.CountryCode);
                        wsCalendarSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsCalendarSetting.Cells[RowCount, 0].FillColor = Color.DarkGray;
                        wsCalendarSetting.Cells[RowCount, 1].Value = MainSC.Langauge.GetLang("sst_calendar_special_day_date_gridview_column", MainSC.CountryCode);
                        wsCalendarSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsCalendarSetting.Cells[RowCount, 1].FillColor = Color.DarkGray;
                        wsCalendarSetting.Cells[RowCount, 2].Value = MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_gridview_column", MainSC.CountryCode);
                        wsCalendarSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsCalendarSetting.Cells[RowCount, 2].FillColor = Color.DarkGray;
                        wsCalendarSetting.Cells[RowCount, 3].Value = MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_gridview_column", MainSC.CountryCode);
                        wsCalendarSetting.Cells[RowCount, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsCalendarSetting.Cells[RowCount, 3].FillColor = Color.DarkGray;
                        RowCount++;
                        // A copy of the table is used so that removing "dayid" does not alter the
                        // calendar control's own table. Every cell below reads its column by name,
                        // so the removal does not shift any value into another column.
                        DataTable specialDayList = sscCalendarSX4.DtbActiveSpecialDay.Copy();
                        specialDayList.Columns.Remove("dayid");
                        for (int i = 0; i < specialDayList.Rows.Count; i++)
                        {
                            DataRow row = specialDayList.Rows[i];
                            wsCalendarSetting.Cells[RowCount, 0].Value = row["number"].ToString();
                            wsCalendarSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            wsCalendarSetting.Cells[RowCount, 1].Value = row["date"].ToString();
                            wsCalendarSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            // An every-year flag of false leaves the cell empty. The cell is still
                            // centred on the next line.
                            if (Convert.ToBoolean(row["everyyear"]))
                            {
                                wsCalendarSetting.Cells[RowCount, 2].Value = "O";
                            }
                            wsCalendarSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            // The day type is written as the text stored in the row.
                            wsCalendarSetting.Cells[RowCount, 3].Value = row["daytype"].ToString();
                            wsCalendarSetting.Cells[RowCount, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            RowCount++;
                        }
                        // One blank row, then the second calendar block. It has the same structure
                        // as the first but reads the passive tables and names and passes 1 to
                        // CalendarTypeText.
                        RowCount++;
                        wsCalendarSetting.Cells[RowCount, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_calendar_type_label", MainSC.CountryCode), sscCalendarSX4.CalendarTypeText(1));
                        RowCount++;
                        // This line appears only in the second block and exports the
                        // activation-date text that the calendar control provides.
                        wsCalendarSetting.Cells[RowCount, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_enable_activate_calendar_date_checkbox", MainSC.CountryCode), sscCalendarSX4.ActivateCalendarDateText);
                        RowCount++;
                        wsCalendarSetting.Cells[RowCount, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_calendar_name_label", MainSC.CountryCode), sscCalendarSX4.PassiveCalendarName);
                        RowCount++;

                        // The passive day-type tables follow. Their headers are taken from the
                        // same dgvDayTypeSetting grid as the active ones.
                        wsCalendarSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_calendar_day_type_1_export", MainSC.CountryCode);
                        RowCount++;
                        for (int i = 0; i < sscCalendarSX4.dgvDayTypeSetting.Columns.Count; i++)
                        {
                            if (sscCalendarSX4.dgvDayTypeSetting.Columns[i].Visible)
                            {
                                wsCalendarSetting.Cells[RowCount, i].Value = sscCalendarSX4.dgvDayTypeSetting.Columns[i].Caption.ToString();
                                wsCalendarSetting.Cells[RowCount, i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsCalendarSetting.Cells[RowCount, i].FillColor = Color.DarkGray;
                            }
                        }
                        RowCount++;
                        // The same positional rule applies as for the active tables: column j of
                        // the table is checked against grid column j.
                        for (int i = 0; i < sscCalendarSX4.DtbPasDayProfType1.Rows.Count; i++)
                        {
                            for (int j = 0; j < sscCalendarSX4.DtbPasDayProfType1.Columns.Count; j++)
                            {
                                if (sscCalendarSX4.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    wsCalendarSetting.Cells[RowCount, j].Value = sscCalendarSX4.DtbPasDayProfType1.Rows[i][j].ToString();
                                    wsCalendarSetting.Cells[RowCount, j].Alignment.Horizontal = sscCalendarSX4.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                            }
                            RowCount++;
                        }

                        // Passive day type 2, with the same layout as above.
                        wsCalendarSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_calendar_day_type_2_export", MainSC.CountryCode);
                        RowCount++;
                        for (int i = 0; i < sscCalendarSX4.dgvDayTypeSetting.Columns.Count; i++)
                        {
                            if (sscCalendarSX4.dgvDayTypeSetting.Columns[i].Visible)
                            {
                                wsCalendarSetting.Cells[RowCount, i].Value = sscCalendarSX4.dgvDayTypeSetting.Columns[i].Caption.ToString();
                                wsCalendarSetting.Cells[RowCount, i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsCalendarSetting.Cells[RowCount, i].FillColor = Color.DarkGray;
                            }
                        }
                        RowCount++;
                        for (int i = 0; i < sscCalendarSX4.DtbPasDayProfType2.Rows.Count; i++)
                        {
                            for (int j = 0; j < sscCalendarSX4.DtbPasDayProfType2.Columns.Count; j++)
                            {
                                if (sscCalendarSX4.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    wsCalendarSetting.Cells[RowCount, j].Value = sscCalendarSX4.DtbPasDayProfType2.Rows[i][j].ToString();
                                    wsCalendarSetting.Cells[RowCount, j].Alignment.Horizontal = sscCalendarSX4.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                            }
                            RowCount++;
                        }

                        // Passive day type 3, with the same layout as above.
                        wsCalendarSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_calendar_day_type_3_export", MainSC.CountryCode);
                        RowCount++;
                        for (int i = 0; i < sscCalendarSX4.dgvDayTypeSetting.Columns.Count; i++)
                        {
                            if (sscCalendarSX4.dgvDayTypeSetting.Columns[i].Visible)
                            {
                                wsCalendarSetting.Cells[RowCount, i].Value = sscCalendarSX4.dgvDayTypeSetting.Columns[i].Caption.ToString();
                                wsCalendarSetting.Cells[RowCount, i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsCalendarSetting.Cells[RowCount, i].FillColor = Color.DarkGray;
                            }
                        }
                        RowCount++;
                        for (int i = 0; i < sscCalendarSX4.DtbPasDayProfType3.Rows.Count; i++)
                        {
                            for (int j = 0; j < sscCalendarSX4.DtbPasDayProfType3.Columns.Count; j++)
                            {
                                if (sscCalendarSX4.dgvDayTypeSetting.Columns[j].Visible)
                                {
                                    wsCalendarSetting.Cells[RowCount, j].Value = sscCalendarSX4.DtbPasDayProfType3.Rows[i][j].ToString();
                                    wsCalendarSetting.Cells[RowCount, j].Alignment.Horizontal = sscCalendarSX4.dgvDayTypeSetting.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                }
                            }
                            RowCount++;
                        }

                        RowCount++;
                        // The passive special-day title passes index 1 to CalendarTypeText,
                        // matching the second block's calendar-type line.
                        wsCalendarSetting.Cells[RowCount, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("sst_calendar_special_day_export", MainSC.CountryCode), sscCalendarSX4.CalendarTypeText(1));
                        RowCount++;
                        wsCalendarSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_calendar_special_day_no_gridview_column", MainSC.CountryCode);
                        wsCalendarSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsCalendarSetting.Cells[RowCount, 0].FillColor = Color.DarkGray;
                        wsCalendarSetting.Cells[RowCount, 1].Value = MainSC.Langauge.GetLang("sst_calendar_special_day_date_gridview_column", MainSC.CountryCode);
                        wsCalendarSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsCalendarSetting.Cells[RowCount, 1].FillColor = Color.DarkGray;
                        wsCalendarSetting.Cells[RowCount, 2].Value = MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_gridview_column", MainSC.CountryCode);
                        wsCalendarSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsCalendarSetting.Cells[RowCount, 2].FillColor = Color.DarkGray;
                        wsCalendarSetting.Cells[RowCount, 3].Value = MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_gridview_column", MainSC.CountryCode);
                        wsCalendarSetting.Cells[RowCount, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsCalendarSetting.Cells[RowCount, 3].FillColor = Color.DarkGray;
                        RowCount++;
                        // Again a copy is made, so the passive special-day table inside the
                        // calendar control keeps its "dayid" column.
                        DataTable specialDayList2 = sscCalendarSX4.DtbPassiveSpecialDay.Copy();
                        specialDayList2.Columns.Remove("dayid");
                        for (int i = 0; i < specialDayList2.Rows.Count; i++)
                        {
                            DataRow row = specialDayList2.Rows[i];
                            wsCalendarSetting.Cells[RowCount, 0].Value = row["number"].ToString();
                            wsCalendarSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            wsCalendarSetting.Cells[RowCount, 1].Value = row["date"].ToString();
                            wsCalendarSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            // Only a true every-year value writes "O"; otherwise the cell stays
                            // blank.
                            if (Convert.ToBoolean(row["everyyear"]))
                            {
                                wsCalendarSetting.Cells[RowCount, 2].Value = "O";
                            }
                            wsCalendarSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            wsCalendarSetting.Cells[RowCount, 3].Value = row["daytype"].ToString();
                            wsCalendarSetting.Cells[RowCount, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            // The Calendar sheet ends on the line after the last passive special
                            // day, with no trailing blank row.
                            RowCount++;
                        }
                    }
                }

                // Self Reading Setting
                if (tbcSetting.TabPages.Contains(tbpSelfReading))
                {
                    // The Self Reading sheet is gated the same way as the Calendar sheet: there
                    // must be an active item with this OBIS code, and CheckAccessRight must accept
                    // its first attribute.
                    TemplateItem selfReading = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.15.0.0.255" && i.Active == true).FirstOrDefault();
                    if (selfReading != null && CheckAccessRight(selfReading.AttributeList[0]))
                    {
                        sheetName = MainSC.Langauge.GetLang("mst_self_reading", MainSC.CountryCode);
                        workbook.Worksheets.Add(sheetName);
                        Worksheet wsSelfReading = workbook.Worksheets[sheetName];

                        // row
                        RowCount = 0;

                        // column
                        colCount = 0;

                        // The rows are read from the control's grid view rather than from a table,
                        // so the view's current column visibility decides which values are
                        // exported.
                        GridView gvSelf = sscSelfReading.DataGridView;

                        // Header cells are compacted through colCount, as on the General sheet,
                        // and here they are always centred.
                        for (int j = 0; j < gvSelf.Columns.Count; j++)
                        {
                            if (gvSelf.Columns[j].Visible)
                            {
                                wsSelfReading.Cells[RowCount, colCount].Value = gvSelf.Columns[j].Caption.ToString();
                                wsSelfReading.Cells[RowCount, colCount].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsSelfReading.Cells[RowCount, colCount].FillColor = Color.DarkGray;
                                colCount++;
                            }
                        }

                        RowCount++;

                        // There is no group-row branch on this sheet. Each position i is passed
                        // straight to GetDataRow as a row handle.
                        for (int i = 0; i < gvSelf.RowCount; i++)
                        {
                            colCount = 0;
                            for (int j = 0; j < gvSelf.Columns.Count; j++)
                            {
                                // The DataRow is fetched inside the column loop, once for every
                                // column, including hidden ones. It is only used when the column
                                // is visible.
                                DataRow row = gvSelf.GetDataRow(i);
                                if (gvSelf.Columns[j].Visible)
                                {
                                    string FieldName = gvSelf.Columns[j].FieldName;
                                    // The every-month and every-year flags become "O" when true.
                                    // When false nothing is written, so the cell stays empty.
                                    if (FieldName == "everymonth" || FieldName == "everyyear")
                                    {
                                        if (Convert.ToBoolean(row[j]))
                                        {
                                            wsSelfReading.Cells[RowCount, colCount].Value = "O";
                                        }
                                    }
                                    else
                                    {
                                        // Other values are read by the grid column's position j.
                                        // This relies on the table's column order matching the
                                        // grid's column order.
                                        wsSelfReading.Cells[RowCount, colCount].Value = row[j].ToString();
                                    }
                                    wsSelfReading.Cells[RowCount, colCount].Alignment.Horizontal = gvSelf.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    colCount++;
                                }
                            }
                            RowCount++;
                        }
                        // The sheet ends with a blank row after the data.
                        RowCount++;
                    }
                }

                // Display Setting
                if (tbcSetting.TabPages.Contains(tbpDisplaySettingSX4))
                {
                    // The Display sheet is gated on the active template item with this OBIS code,
                    // and on CheckAccessRight accepting its first attribute.
                    TemplateItem displayItem = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.50.0.255" && i.Active == true).FirstOrDefault();
                    if (displayItem != null && CheckAccessRight(displayItem.AttributeList[0]))
                    {
                        sheetName = MainSC.Langauge.GetLang("mst_display_setting", MainSC.CountryCode);
                        workbook.Worksheets.Add(sheetName);
                        Worksheet wsDisplaySetting = workbook.Worksheets[sheetName];

                        RowCount = 0;
                        // Display lines use the "{0}: {1}" format with a space after the colon.
                        // The scrolling time also gets a translated unit appended, so a value of
                        // 10 with unit "s" is written as "label: 10 s".
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1} {2}",
                            MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_label", MainSC.CountryCode),
                            sscDisplaySettingSX4.DisplayScrollingTime,
                            MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_unit_label", MainSC.CountryCode));
                        // Adding two leaves a blank line after the scrolling time. The same step
                        // separates the energy, demand, power and precision groups below.
                        RowCount += 2;
                        // Each of the energy, demand and power groups exports three lines, for
                        // digits, decimal places and unit, all taken as strings from the display
                        // control.
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_digit_of_energy_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.EnergyDigitString);
                        RowCount++;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_energy_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.EnergyDecimalPlaceString);
                        RowCount++;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_unit_of_energy_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.EnergyUnitString);
                        RowCount += 2;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_digit_of_demand_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.DemandDigitString);
                        RowCount++;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_demand_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.DemandDecimalPlaceString);
                        RowCount++;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_unit_of_demand_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.DemandUnitString);
                        RowCount += 2;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_digit_of_power_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.PowerDigitString);
                        RowCount++;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_power_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.PowerDecimalPlaceString);
                        RowCount++;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_unit_of_power_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.PowerUnitString);
                        RowCount += 2;
                        // Voltage, current and power factor export only their decimal places.
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_voltage_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.VoltageDecimalPlaceString);
                        RowCount++;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_current_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.CurrentDecimalPlaceString);
                        RowCount++;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_decimal_place_of_power_factor_export", MainSC.CountryCode),
                            sscDisplaySettingSX4.PowerFactorDecimalPlaceString);
                        RowCount += 2;
                        // Here the first placeholder is filled from the control's
                        // EnableEnergyZeroLeadingCheckBox member, not from a language key, and the
                        // second from the matching text.
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            sscDisplaySettingSX4.EnableEnergyZeroLeadingCheckBox,
                            sscDisplaySettingSX4.EnableEnergyZeroLeadingText);
                        RowCount++;
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            sscDisplaySettingSX4.EnableDemandZeroLeadingCheckBox,
                            sscDisplaySettingSX4.EnableDemandZeroLeadingText);
                        RowCount += 2;
                        // The indicator list is a caption line followed by a two-column header:
                        // enable and item.
                        wsDisplaySetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_display_setting_display_indicator_setting_group", MainSC.CountryCode);
                        RowCount++;
                        wsDisplaySetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_display_setting_indicator_enable_column", MainSC.CountryCode);
                        wsDisplaySetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsDisplaySetting.Cells[RowCount, 0].FillColor = Color.DarkGray;
                        wsDisplaySetting.Cells[RowCount, 1].Value = MainSC.Langauge.GetLang("sst_display_setting_indicator_item_column", MainSC.CountryCode);
                        wsDisplaySetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsDisplaySetting.Cells[RowCount, 1].FillColor = Color.DarkGray;
                        RowCount++;
                        // Rows are read from the indicator table in its stored order.
                        for (int i = 0; i < sscDisplaySettingSX4.DtbDisplayIndicator.Rows.Count; i++)
                        {
                            DataRow row = sscDisplaySettingSX4.DtbDisplayIndicator.Rows[i];
                            // Rows whose item text is exactly "Reserve" are left out. The
                            // comparison is ordinal and case-sensitive, and RowCount does not
                            // advance for a skipped row, so no gap is left on the sheet.
                            if (row["item"].ToString() != "Reserve")
                            {
                                // A checked indicator shows "O". An unchecked one leaves column 0
                                // empty, but the cell is still centred.
                                if (Convert.ToBoolean(row["check"]))
                                {
                                    wsDisplaySetting.Cells[RowCount, 0].Value = "O";
                                }
                                wsDisplaySetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsDisplaySetting.Cells[RowCount, 1].Value = row["item"].ToString();
                                wsDisplaySetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                RowCount++;
                            }
                        }
                        // One blank row before the four display-mode tables.
                        RowCount++;

                        // Normal mode
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode),
                            sscDisplaySettingSX4.DisplayModeItemText(0));
                        // Each mode table is a title line carrying DisplayModeItemText(n), then a
                        // header line, then its rows. The table for index 0 comes first here, and
                        // indices 1, 2 and 3 follow below.
                        RowCount++;
                        // The headers are written at the grid column index without compaction, so
                        // hidden columns leave empty header cells.
                        for (int i = 0; i < sscDisplaySettingSX4.dgvDisplayItem.Columns.Count; i++)
                        {
                            if (sscDisplaySettingSX4.dgvDisplayItem.Columns[i].Visible)
                            {
                                wsDisplaySetting.Cells[RowCount, i].Value = sscDisplaySettingSX4.dgvDisplayItem.Columns[i].Caption.ToString();
                                wsDisplaySetting.Cells[RowCount, i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsDisplaySetting.Cells[RowCount, i].FillColor = Color.DarkGray;
                            }
                        }
                        RowCount++;
                        // The mode table is copied, and the "attribute" and "index" columns are
                        // removed from the copy only. The remaining columns are written in order
                        // to sheet columns 0 onward, with no visibility check.
                        DataTable NormalMode = sscDisplaySettingSX4.DtbDisplayItemNormalMode.Copy();
                        NormalMode.Columns.Remove("attribute");
                        NormalMode.Columns.Remove("index");
                        for (int i = 0; i < NormalMode.Rows.Count; i++)
                        {
                            for (int j = 0; j < NormalMode.Columns.Count; j++)
                            {
                                wsDisplaySetting.Cells[RowCount, j].Value = NormalMode.Rows[i][j].ToString();
                                // Alignment comes from dgvDisplayItem.Columns[j] by position. The
                                // grid must therefore have at least as many columns as the trimmed
                                // table has left. For example, a table of five columns with two
                                // removed writes three values, which take the alignments of grid
                                // columns 0, 1 and 2.
                                wsDisplaySetting.Cells[RowCount, j].Alignment.Horizontal = sscDisplaySettingSX4.dgvDisplayItem.Columns[j].AppearanceCell.TextOptions.HAlignment;
                            }
                            RowCount++;
                        }
                        // One blank row between mode tables.
                        RowCount++;

                        // Alternate mode
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode),
                            sscDisplaySettingSX4.DisplayModeItemText(1));
                        // The second mode table uses index 1 and the alternate-mode table.
                        RowCount++;
                        for (int i = 0; i < sscDisplaySettingSX4.dgvDisplayItem.Columns.Count; i++)
                        {
                            if (sscDisplaySettingSX4.dgvDisplayItem.Columns[i].Visible)
                            {
                                wsDisplaySetting.Cells[RowCount, i].Value = sscDisplaySettingSX4.dgvDisplayItem.Columns[i].Caption.ToString();
                                wsDisplaySetting.Cells[RowCount, i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsDisplaySetting.Cells[RowCount, i].FillColor = Color.DarkGray;
                            }
                        }
                        RowCount++;
                        // The same trimming as for the first mode is done on a copy of the
                        // alternate-mode table.
                        DataTable AlternateMode = sscDisplaySettingSX4.DtbDisplayItemAlternateMode.Copy();
                        AlternateMode.Columns.Remove("attribute");
                        AlternateMode.Columns.Remove("index");
                        for (int i = 0; i < AlternateMode.Rows.Count; i++)
                        {
                            for (int j = 0; j < AlternateMode.Columns.Count; j++)
                            {
                                wsDisplaySetting.Cells[RowCount, j].Value = AlternateMode.Rows[i][j].ToString();
                                wsDisplaySetting.Cells[RowCount, j].Alignment.Horizontal = sscDisplaySettingSX4.dgvDisplayItem.Columns[j].AppearanceCell.TextOptions.HAlignment;
                            }
                            RowCount++;
                        }
                        RowCount++;

                        // Backup mode
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode),
                            sscDisplaySettingSX4.DisplayModeItemText(2));
                        // The third mode table uses index 2 and the backup-mode table.
                        RowCount++;
                        for (int i = 0; i < sscDisplaySettingSX4.dgvDisplayItem.Columns.Count; i++)
                        {
                            if (sscDisplaySettingSX4.dgvDisplayItem.Columns[i].Visible)
                            {
                                wsDisplaySetting.Cells[RowCount, i].Value = sscDisplaySettingSX4.dgvDisplayItem.Columns[i].Caption.ToString();
                                wsDisplaySetting.Cells[RowCount, i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsDisplaySetting.Cells[RowCount, i].FillColor = Color.DarkGray;
                            }
                        }
                        RowCount++;
                        // The same two columns are removed from a copy of the backup-mode table.
                        DataTable BackupMode = sscDisplaySettingSX4.DtbDisplayItemBackupMode.Copy();
                        BackupMode.Columns.Remove("attribute");
                        BackupMode.Columns.Remove("index");
                        for (int i = 0; i < BackupMode.Rows.Count; i++)
                        {
                            for (int j = 0; j < BackupMode.Columns.Count; j++)
                            {
                                wsDisplaySetting.Cells[RowCount, j].Value = BackupMode.Rows[i][j].ToString();
                                wsDisplaySetting.Cells[RowCount, j].Alignment.Horizontal = sscDisplaySettingSX4.dgvDisplayItem.Columns[j].AppearanceCell.TextOptions.HAlignment;
                            }
                            RowCount++;
                        }
                        RowCount++;

                        // Neutral-miss
                        wsDisplaySetting.Cells[RowCount, 0].Value = string.Format("{0}: {1}",
                            MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode),
                            sscDisplaySettingSX4.DisplayModeItemText(3));
                        // The fourth mode table uses index 3 and the neutral-missing table.
                        RowCount++;
                        for (int i = 0; i < sscDisplaySettingSX4.dgvDisplayItem.Columns.Count; i++)
                        {
                            if (sscDisplaySettingSX4.dgvDisplayItem.Columns[i].Visible)
                            {
                                wsDisplaySetting.Cells[RowCount, i].Value = sscDisplaySettingSX4.dgvDisplayItem.Columns[i].Caption.ToString();
                                wsDisplaySetting.Cells[RowCount, i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsDisplaySetting.Cells[RowCount, i].FillColor = Color.DarkGray;
                            }
                        }
                        RowCount++;
                        // The same trimming is done on a copy of the neutral-missing table.
                        DataTable NeutralMissingMode = sscDisplaySettingSX4.DtbDisplayItemNeutralMissingMode.Copy();
                        NeutralMissingMode.Columns.Remove("attribute");
                        NeutralMissingMode.Columns.Remove("index");
                        for (int i = 0; i < NeutralMissingMode.Rows.Count; i++)
                        {
                            for (int j = 0; j < NeutralMissingMode.Columns.Count; j++)
                            {
                                wsDisplaySetting.Cells[RowCount, j].Value = NeutralMissingMode.Rows[i][j].ToString();
                                wsDisplaySetting.Cells[RowCount, j].Alignment.Horizontal = sscDisplaySettingSX4.dgvDisplayItem.Columns[j].AppearanceCell.TextOptions.HAlignment;
                            }
                            RowCount++;
                        }
                        // The Display sheet ends with a blank row.
                        RowCount++;
                    }
                }

                // Event Setting
                if (tbcSetting.TabPages.Contains(tbpEventSettingSX4))
                {
                    // The Event sheet is gated on the active template item with this OBIS code,
                    // and on CheckAccessRight accepting its first attribute.
                    TemplateItem eventItem = SettingTemplate.ItemList.Where(i => i.Obis == "0.0.96.56.0.255" && i.Active == true).FirstOrDefault();
                    if (eventItem != null && CheckAccessRight(eventItem.AttributeList[0]))
                    {
                        // Invoke runs the select-and-expand call on the control's UI thread and
                        // waits for it to finish before the sheet is built. Expanding the groups
                        // lets the visible-row walks below reach the data rows inside each group,
                        // not only the group rows.
                        this.Invoke(new MethodInvoker(() => sscEventSettingSX4.SeletedAndExpandAll()));

                        sheetName = MainSC.Langauge.GetLang("mst_event", MainSC.CountryCode);
                        workbook.Worksheets.Add(sheetName);
                        Worksheet wsEventSetting = workbook.Worksheets[sheetName];
                        // The Event sheet holds four grid dumps, one after another: detection
                        // enable, alarm enable, tamper enable and detection settings. Each has a
                        // caption line and a dark gray header line.
                        RowCount = 0;
                        wsEventSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_event_setting_event_detection_enable_group", MainSC.CountryCode);
                        RowCount++;
                        // This header has three fixed translated captions in columns 0 to 2. The
                        // layout does not follow the grid's own columns.
                        wsEventSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_event_setting_enable_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 0].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 1].Value = MainSC.Langauge.GetLang("sst_event_setting_event_detection_code_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 1].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 2].Value = MainSC.Langauge.GetLang("sst_event_setting_event_detection_name_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 2].FillColor = Color.DarkGray;
                        RowCount++;

                        // The grid view returned by the event control supplies the rows, walked by
                        // visible position.
                        GridView gvEventEnable = sscEventSettingSX4.DataGridviewEventEnable();
                        for (int i = 0; i < gvEventEnable.RowCount; i++)
                        {
                            // The position is mapped to a row handle so that group rows and data
                            // rows can be told apart.
                            int rowHandle = gvEventEnable.GetVisibleRowHandle(i);

                            // Group rows are shaded light gray across the three columns, which
                            // tells them apart from the dark gray header line. The group text goes
                            // in column 0.
                            if (gvEventEnable.IsGroupRow(rowHandle))
                            {
                                string text = gvEventEnable.GetGroupRowDisplayText(rowHandle);
                                wsEventSetting.Cells[RowCount, 0].Value = text;
                                wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                wsEventSetting.Cells[RowCount, 0].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 1].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 2].FillColor = Color.LightGray;
                                RowCount++;
                            }

                            // This is a separate if, not an else-if. A handle is never both a
                            // group row and a data row, so at most one branch writes. A handle
                            // that is neither writes nothing and uses no sheet row, unlike on the
                            // General sheet.
                            if (gvEventEnable.IsDataRow(rowHandle))
                            {
                                DataRow row = gvEventEnable.GetDataRow(rowHandle);

                                // A checked row shows "O", an unchecked one shows an empty string.
                                wsEventSetting.Cells[RowCount, 0].Value = Convert.ToBoolean(row["check"]) ? "O" : "";
                                wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                // AutoFitColumns on a single cell fits that cell's column to its
                                // content. The final pass before saving autofits every used column
                                // again.
                                wsEventSetting.Cells[RowCount, 0].AutoFitColumns();

                                // The "id", "check" and "item" values are read by column name, so
                                // the table's column order does not matter on this sheet.
                                wsEventSetting.Cells[RowCount, 1].Value = row["id"].ToString();
                                wsEventSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsEventSetting.Cells[RowCount, 1].AutoFitColumns();
                                wsEventSetting.Cells[RowCount, 2].Value = row["item"].ToString();
                                wsEventSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                wsEventSetting.Cells[RowCount, 2].AutoFitColumns();
                                RowCount++;
                            }
                        }
                        // One blank row, then the alarm table. Its header has four columns, adding
                        // a category column before the name.
                        RowCount++;
                        wsEventSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_event_setting_event_alarm_detection_enable_group", MainSC.CountryCode);
                        RowCount++;
                        wsEventSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_event_setting_enable_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 0].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 1].Value = MainSC.Langauge.GetLang("sst_event_setting_event_alarm_code_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 1].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 2].Value = MainSC.Langauge.GetLang("sst_event_setting_event_alarm_category_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 2].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 3].Value = MainSC.Langauge.GetLang("sst_event_setting_event_alarm_name_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 3].FillColor = Color.DarkGray;
                        RowCount++;

                        GridView gvEventAlarm = sscEventSettingSX4.DataGridviewEventAlarm();
                        // Alarm rows are walked the same way as the enable table. Group rows are
                        // shaded across four columns.
                        for (int i = 0; i < gvEventAlarm.RowCount; i++)
                        {
                            int rowHandle = gvEventAlarm.GetVisibleRowHandle(i);

                            if (gvEventAlarm.IsGroupRow(rowHandle))
                            {
                                string text = gvEventAlarm.GetGroupRowDisplayText(rowHandle);
                                wsEventSetting.Cells[RowCount, 0].Value = text;
                                wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                wsEventSetting.Cells[RowCount, 0].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 1].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 2].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 3].FillColor = Color.LightGray;
                                RowCount++;
                            }
                            if (gvEventAlarm.IsDataRow(rowHandle))
                            {
                                DataRow row = gvEventAlarm.GetDataRow(rowHandle);

                                wsEventSetting.Cells[RowCount, 0].Value = Convert.ToBoolean(row["check"]) ? "O" : "";
                                wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsEventSetting.Cells[RowCount, 0].AutoFitColumns();

                                wsEventSetting.Cells[RowCount, 1].Value = row["id"].ToString();
                                wsEventSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsEventSetting.Cells[RowCount, 1].AutoFitColumns();

                                // The category is read by name from the alarm row and
                                // left-aligned.
                                wsEventSetting.Cells[RowCount, 2].Value = row["category"].ToString();
                                wsEventSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                wsEventSetting.Cells[RowCount, 2].AutoFitColumns();

                                wsEventSetting.Cells[RowCount, 3].Value = row["item"].ToString();
                                wsEventSetting.Cells[RowCount, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                wsEventSetting.Cells[RowCount, 3].AutoFitColumns();
                                RowCount++;
                            }
                        }
                        // One blank row, then the tamper table, which has the same three-column
                        // layout as the first enable table.
                        RowCount++;
                        wsEventSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_event_setting_event_tamper_detection_enable_group", MainSC.CountryCode);
                        RowCount++;
                        wsEventSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_event_setting_enable_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 0].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 1].Value = MainSC.Langauge.GetLang("sst_event_setting_event_tamper_code_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 1].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 2].Value = MainSC.Langauge.GetLang("sst_event_setting_event_tamper_name_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 2].FillColor = Color.DarkGray;
                        RowCount++;

                        GridView gvEventTamper = sscEventSettingSX4.DataGridviewEventTamper();
                        // Tamper rows are walked the same way, with group shading over three
                        // columns.
                        for (int i = 0; i < gvEventTamper.RowCount; i++)
                        {
                            int rowHandle = gvEventTamper.GetVisibleRowHandle(i);

                            if (gvEventTamper.IsGroupRow(rowHandle))
                            {
                                string text = gvEventTamper.GetGroupRowDisplayText(rowHandle);
                                wsEventSetting.Cells[RowCount, 0].Value = text;
                                wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                wsEventSetting.Cells[RowCount, 0].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 1].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 2].FillColor = Color.LightGray;
                                RowCount++;
                            }
                            if (gvEventTamper.IsDataRow(rowHandle))
                            {
                                DataRow row = gvEventTamper.GetDataRow(rowHandle);

                                wsEventSetting.Cells[RowCount, 0].Value = Convert.ToBoolean(row["check"]) ? "O" : "";
                                wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsEventSetting.Cells[RowCount, 0].AutoFitColumns();

                                wsEventSetting.Cells[RowCount, 1].Value = row["id"].ToString();
                                wsEventSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                wsEventSetting.Cells[RowCount, 1].AutoFitColumns();

                                wsEventSetting.Cells[RowCount, 2].Value = row["item"].ToString();
                                wsEventSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                wsEventSetting.Cells[RowCount, 2].AutoFitColumns();
                                RowCount++;
                            }
                        }
                        // One blank row, then the detection-settings table with seven columns. The
                        // header of column 0 is left as an empty string above the enable marks.
                        RowCount++;
                        wsEventSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_event_setting_event_detection_setting_group", MainSC.CountryCode);
                        RowCount++;
                        wsEventSetting.Cells[RowCount, 0].Value = "";
                        wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 0].AutoFitColumns();
                        wsEventSetting.Cells[RowCount, 0].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 1].Value = MainSC.Langauge.GetLang("sst_event_setting_no_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 1].AutoFitColumns();
                        wsEventSetting.Cells[RowCount, 1].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 2].Value = MainSC.Langauge.GetLang("sst_event_setting_item_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 2].AutoFitColumns();
                        wsEventSetting.Cells[RowCount, 2].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 3].Value = MainSC.Langauge.GetLang("sst_event_setting_obis_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 3].AutoFitColumns();
                        wsEventSetting.Cells[RowCount, 3].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 4].Value = MainSC.Langauge.GetLang("sst_event_setting_value_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 4].AutoFitColumns();
                        wsEventSetting.Cells[RowCount, 4].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 5].Value = MainSC.Langauge.GetLang("sst_event_setting_unit_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 5].AutoFitColumns();
                        wsEventSetting.Cells[RowCount, 5].FillColor = Color.DarkGray;
                        wsEventSetting.Cells[RowCount, 6].Value = MainSC.Langauge.GetLang("sst_event_setting_remark_gridview_column", MainSC.CountryCode);
                        wsEventSetting.Cells[RowCount, 6].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsEventSetting.Cells[RowCount, 6].AutoFitColumns();
                        wsEventSetting.Cells[RowCount, 6].FillColor = Color.DarkGray;
                        RowCount++;

                        GridView gvEventSetting = sscEventSettingSX4.DataGridviewEventSetting();
                        // Settings rows are walked by visible position, and group rows are shaded
                        // over all seven columns.
                        for (int i = 0; i < gvEventSetting.RowCount; i++)
                        {
                            int rowHandle = gvEventSetting.GetVisibleRowHandle(i);

                            if (gvEventSetting.IsGroupRow(rowHandle))
                            {
                                string text = gvEventSetting.GetGroupRowDisplayText(rowHandle);
                                wsEventSetting.Cells[RowCount, 0].Value = text;
                                wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                wsEventSetting.Cells[RowCount, 0].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 1].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 2].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 3].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 4].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 5].FillColor = Color.LightGray;
                                wsEventSetting.Cells[RowCount, 6].FillColor = Color.LightGray;
                                RowCount++;
                            }

                            if (gvEventSetting.IsDataRow(rowHandle))
                            {
                                DataRow row = gvEventSetting.GetDataRow(rowHandle);

                                // The flag here is read from "enabled", not "check" as in the
                                // three tables above.
                                wsEventSetting.Cells[RowCount, 0].Value = Convert.ToBoolean(row["enabled"]) ? "O" : "";
                                wsEventSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                                wsEventSetting.Cells[RowCount, 1].Value = row["number"].ToString();
                                wsEventSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                                wsEventSetting.Cells[RowCount, 2].Value = row["name"].ToString();
                                wsEventSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                wsEventSetting.Cells[RowCount, 3].Value = row["obis"].ToString();
                                wsEventSetting.Cells[RowCount, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                // The value column is the only right-aligned column on this sheet.
                                wsEventSetting.Cells[RowCount, 4].Value = row["value"].ToString();
                                wsEventSetting.Cells[RowCount, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                                wsEventSetting.Cells[RowCount, 5].Value = row["unit"].ToString();
                                wsEventSetting.Cells[RowCount, 5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                wsEventSetting.Cells[RowCount, 6].Value = row["remark"].ToString();
                                wsEventSetting.Cells[RowCount, 6].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                RowCount++;
                            }
                        }
                        // The Event sheet ends with a blank row.
                        RowCount++;
                    }
                }

                // Security Setting
                if (tbcSetting.TabPages.Contains(tbpSecuritySetting))
                {
                    // The Security sheet uses a different gate from the other sections. Any active
                    // item whose Screen text contains "Security" qualifies; the match is an
                    // ordinal, case-sensitive substring test. No OBIS match and no
                    // CheckAccessRight call are involved.
                    List<TemplateItem> secValidList = SettingTemplate.ItemList.Where(i => i.Screen.Contains("Security") && i.Active == true).ToList();
                    // With no qualifying item, the sheet is not created even though its tab page
                    // is present.
                    if (secValidList != null && secValidList.Count > 0)
                    {
                        sheetName = MainSC.Langauge.GetLang("mst_security", MainSC.CountryCode);
                        workbook.Worksheets.Add(sheetName);
                        Worksheet wsSecuritySetting = workbook.Worksheets[sheetName];

                        // row
                        RowCount = 0;

                        // The security grid view is dumped with the same header, group-row and
                        // data-row pattern as the General sheet.
                        DevExpress.XtraGrid.Views.Grid.GridView gvSecurity = sscSecuritySetting.GridViewSecurity();

                        // column
                        colCount = 0;

                        // Headers are compacted through colCount and use the grid header
                        // alignment.
                        for (int j = 0; j < gvSecurity.Columns.Count; j++)
                        {
                            if (gvSecurity.Columns[j].Visible)
                            {
                                wsSecuritySetting.Cells[RowCount, colCount].Value = gvSecurity.Columns[j].Caption;
                                wsSecuritySetting.Cells[RowCount, colCount].Alignment.Horizontal = gvSecurity.Columns[j].AppearanceHeader.TextOptions.HAlignment;
                                wsSecuritySetting.Cells[RowCount, colCount].FillColor = Color.DarkGray;
                                colCount++;
                            }
                        }

                        RowCount++;

                        // Each visible position is mapped to a handle. RowCount advances once per
                        // position, whatever kind of row it is.
                        for (int i = 0; i < gvSecurity.RowCount; i++)
                        {
                            int rowHandle = gvSecurity.GetVisibleRowHandle(i);
                            colCount = 0;
                            if (gvSecurity.IsGroupRow(rowHandle))
                            {
                                for (int j = 0; j < gvSecurity.Columns.Count; j++)
                                {
                                    if (gvSecurity.Columns[j].Visible)
                                    {
                                        // The group text goes only in the first visible column;
                                        // the other visible columns are just shaded.
                                        if (colCount == 0)
                                        {
                                            wsSecuritySetting.Cells[RowCount, colCount].Value = gvSecurity.GetGroupRowDisplayText(rowHandle);
                                            wsSecuritySetting.Cells[RowCount, colCount].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                            wsSecuritySetting.Cells[RowCount, colCount].FillColor = Color.DarkGray;
                                        }
                                        else
                                        {
                                            wsSecuritySetting.Cells[RowCount, colCount].FillColor = Color.DarkGray;
                                        }
                                        colCount++;
                                    }
                                }
                            }
                            else if (gvSecurity.IsDataRow(rowHandle))
                            {
                                DataRow row = gvSecurity.GetDataRow(rowHandle);

                                for (int j = 0; j < gvSecurity.Columns.Count; j++)
                                {
                                    if (gvSecurity.Columns[j].Visible)
                                    {
                                        if (gvSecurity.Columns[j].FieldName == "enabled")
                                        {
                                            // The enabled flag becomes "O" or an empty string.
                                            wsSecuritySetting.Cells[RowCount, colCount].Value = Convert.ToBoolean(row["enabled"]) ? "O" : "";
                                        }
                                        else if (gvSecurity.Columns[j].FieldName == "value")
                                        {
                                            // The value column is never exported in clear. It is
                                            // replaced by asterisks of the same length, so
                                            // "abc123" becomes "******" and an empty value becomes
                                            // an empty cell. Only the length of the secret remains
                                            // visible.
                                            wsSecuritySetting.Cells[RowCount, colCount].Value = new string('*', row["value"].ToString().Length);
                                        }
                                        else
                                        {
                                            // Other columns are read by grid column position j,
                                            // which relies on the table's column order matching
                                            // the grid's.
                                            wsSecuritySetting.Cells[RowCount, colCount].Value = row[j].ToString();
                                        }
                                        wsSecuritySetting.Cells[RowCount, colCount].Alignment.Horizontal = gvSecurity.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                        colCount++;
                                    }
                                }
                            }
                            RowCount++;
                        }
                        // The Security sheet ends with a blank row.
                        RowCount++;
                    }
                }

                // Load Profile Setting
                if (tbcSetting.TabPages.Contains(tbpLoadProfileSettingSX4))
                {
                    // The Load Profile sheet is gated on the active template item with this OBIS
                    // code, and on CheckAccessRight accepting its first attribute.
                    TemplateItem LPItem = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.99.1.0.255" && i.Active == true).FirstOrDefault();
                    if (LPItem != null && CheckAccessRight(LPItem.AttributeList[0]))
                    {
                        sheetName = MainSC.Langauge.GetLang("mst_load_profile", MainSC.CountryCode);
                        workbook.Worksheets.Add(sheetName);
                        Worksheet wsLoadProfileSetting = workbook.Worksheets[sheetName];

                        RowCount = 0;
                        // Three fixed translated headers: number, item and OBIS code.
                        wsLoadProfileSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_loadprofile_setting_no_gridview_column", MainSC.CountryCode);
                        wsLoadProfileSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsLoadProfileSetting.Cells[RowCount, 0].FillColor = Color.DarkGray;
                        wsLoadProfileSetting.Cells[RowCount, 1].Value = MainSC.Langauge.GetLang("sst_loadprofile_setting_item_gridview_column", MainSC.CountryCode);
                        wsLoadProfileSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsLoadProfileSetting.Cells[RowCount, 1].FillColor = Color.DarkGray;
                        wsLoadProfileSetting.Cells[RowCount, 2].Value = MainSC.Langauge.GetLang("sst_loadprofile_setting_obis_gridview_column", MainSC.CountryCode);
                        wsLoadProfileSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        wsLoadProfileSetting.Cells[RowCount, 2].FillColor = Color.DarkGray;
                        RowCount++;
                        // The rows come straight from the capture-object table in its stored
                        // order, and each value is read by column name.
                        for (int i = 0; i < sscLoadProfileSettingSX4.DtbLoadProfileCaptureObject.Rows.Count; i++)
                        {
                            DataRow row = sscLoadProfileSettingSX4.DtbLoadProfileCaptureObject.Rows[i];
                            wsLoadProfileSetting.Cells[RowCount, 0].Value = row["number"].ToString();
                            wsLoadProfileSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            wsLoadProfileSetting.Cells[RowCount, 1].Value = row["item"].ToString();
                            wsLoadProfileSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                            wsLoadProfileSetting.Cells[RowCount, 2].Value = row["obis"].ToString();
                            wsLoadProfileSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                            RowCount++;
                        }
                    }
                }

                // Billing Profile Setting
                if (tbcSetting.TabPages.Contains(tbpBillingProfileSettingSX4))
                {
                    // The Billing Profile sheet is gated on the active template item with this
                    // OBIS code, and on CheckAccessRight accepting its first attribute.
                    TemplateItem BPItem = SettingTemplate.ItemList.Where(i => i.Obis == "1.0.98.1.0.255" && i.Active == true).FirstOrDefault();
                    if (BPItem != null && CheckAccessRight(BPItem.AttributeList[0]))
                    {
                        {
                            sheetName = MainSC.Langauge.GetLang("mst_billing_profile", MainSC.CountryCode);
                            workbook.Worksheets.Add(sheetName);
                            Worksheet wsBillingProfileSetting = workbook.Worksheets[sheetName];

                            RowCount = 0;
                            // This uses the same three-column header layout as the load profile
                            // sheet, with the billing profile's translated captions.
                            wsBillingProfileSetting.Cells[RowCount, 0].Value = MainSC.Langauge.GetLang("sst_billingprofile_setting_no_gridview_column", MainSC.CountryCode);
                            wsBillingProfileSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            wsBillingProfileSetting.Cells[RowCount, 0].FillColor = Color.DarkGray;
                            wsBillingProfileSetting.Cells[RowCount, 1].Value = MainSC.Langauge.GetLang("sst_billingprofile_setting_item_gridview_column", MainSC.CountryCode);
                            wsBillingProfileSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            wsBillingProfileSetting.Cells[RowCount, 1].FillColor = Color.DarkGray;
                            wsBillingProfileSetting.Cells[RowCount, 2].Value = MainSC.Langauge.GetLang("sst_billingprofile_setting_obis_gridview_column", MainSC.CountryCode);
                            wsBillingProfileSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            wsBillingProfileSetting.Cells[RowCount, 2].FillColor = Color.DarkGray;
                            RowCount++;
                            // Each capture object is written on its own line, read by column name.
                            for (int i = 0; i < sscBillingProfileSettingSX4.DtbBillingProfileCaptureObject.Rows.Count; i++)
                            {
                                DataRow row = sscBillingProfileSettingSX4.DtbBillingProfileCaptureObject.Rows[i];
                                wsBillingProfileSetting.Cells[RowCount, 0].Value = row["number"].ToString();
                                wsBillingProfileSetting.Cells[RowCount, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                // Each cell autofits its own column as it is written. The final
                                // pass below autofits all used columns again.
                                wsBillingProfileSetting.Cells[RowCount, 0].AutoFitColumns();
                                wsBillingProfileSetting.Cells[RowCount, 1].Value = row["item"].ToString();
                                wsBillingProfileSetting.Cells[RowCount, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                wsBillingProfileSetting.Cells[RowCount, 1].AutoFitColumns();
                                wsBillingProfileSetting.Cells[RowCount, 2].Value = row["obis"].ToString();
                                wsBillingProfileSetting.Cells[RowCount, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                wsBillingProfileSetting.Cells[RowCount, 2].AutoFitColumns();
                                RowCount++;
                            }
                        }
                    }
                }

                // This drops the workbook's initial sheet when it still has the name "Sheet1",
                // which happens when the General tab was not exported and so did not rename it.
                // The break stops the loop right after the removal, so the enumeration does not
                // continue over the changed collection, and only the first match is removed.
                foreach (Worksheet sheet in workbook.Worksheets)
                {
                    if (sheet.Name == "Sheet1")
                    {
                        workbook.Worksheets.Remove(sheet);
                        break;
                    }
                }

                // Every remaining sheet gets its used columns, from 0 to LastUsedIndex, fitted to
                // their content.
                foreach (Worksheet sheet in workbook.Worksheets)
                {
                    // This skips sheets with no used column, so AutoFit is never called with a
                    // negative end index.
                    if (sheet.Columns.LastUsedIndex >= 0)
                    {
                        sheet.Columns.AutoFit(0, sheet.Columns.LastUsedIndex);
                    }
                }

                // The first remaining sheet becomes the active one. After the removal above, that
                // is whichever exported sheet now sits at index 0.
                workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
                // Closes the batch opened by BeginUpdate. It must come before the save so that the
                // document is saved with all the changes made above.
                workbook.EndUpdate();
                // The whole workbook is written to the path in dlgSaveFile.FileName.
                SpXcl.SaveDocument(dlgSaveFile.FileName);
                // DirectoryInfo is built on the file path itself. Its Parent is therefore the
                // folder that contains the saved file.
                DirectoryInfo di = new DirectoryInfo(dlgSaveFile.FileName);
                // That folder's full path is kept in DefaultReportPath, so the next report can
                // start from the folder of the last saved export.
                DefaultReportPath = di.Parent.FullName;
            }
        }
    }
}
