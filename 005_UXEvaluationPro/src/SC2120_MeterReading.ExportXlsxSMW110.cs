/*
 * Builds an Excel workbook from the meter-reading screen and saves it to the given path, with one
 * worksheet for each data tab currently present in tbcReading, in the fixed order meter data, load
 * profile, event data, PQM data, previous data and program info. Each section reads rows from its
 * sub-control's grid views or data tables and writes a DarkGray header row followed by one row per
 * record. Captions and alignments come from the grid columns or from localized language keys. Two
 * counters, i for the sheet row and j for the sheet column, are shared by all sections and
 * advanced by hand, with fixed row gaps left under inserted graph pictures. All writes happen
 * between BeginUpdate and EndUpdate; afterwards an unused default first sheet is dropped, columns
 * are auto-fitted and the document is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {
        #region "ExportFunction"
        /// <summary>
        /// Runs the whole export in one pass and has no try/catch, so an exception while reading a
        /// grid, parsing a column index or saving the file reaches the caller. Sections for tabs
        /// that tbcReading does not contain are skipped entirely, so the workbook gets sheets only
        /// for the tabs currently shown.
        /// </summary>
        private void ExportMeterReadingToXLSX_SMW110(string filePath)
        {
            // An empty path means no target was chosen, so nothing is built and no file is
            // written. The check compares against the empty string only.
            if (filePath != "")
            {
                // The control is created only so its Document can be filled as an IWorkbook and
                // later saved; it is never added to a form or shown.
                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
                IWorkbook iwb = spreadsheetControl.Document;
                // Batches every edit until the EndUpdate call just before saving; the two calls
                // bracket all the sheet writes below.
                iwb.BeginUpdate();
                // Sets millimetres as the unit the document API uses for measurements; cell rows
                // and columns are still addressed by zero-based index.
                iwb.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                // i is the zero-based sheet row cursor and j the zero-based sheet column cursor.
                // Both are shared by every section. Each section after the first writes into a new
                // sheet and resets i to 0, and j is reset to 0 before every row that packs visible
                // columns.
                int i = 0;
                int j = 0;
                // Holds the current sheet name; each section overwrites it with a localized name
                // before it is used.
                string tabpage = "Tabpage";
                // Meter data section. Its sheet is the workbook's default first sheet renamed, so
                // when this tab exists meter data is the first sheet, and i starts at 0 from its
                // initialization.
                if (tbcReading.TabPages.Contains(tbpMeterData))
                {
                    // The sheet name comes from the language table for the current country code,
                    // so it differs with the UI language.
                    tabpage = SC2000_Main.MainSC.Langauge.GetLang("mrd_meter_data_tab_page", SC2000_Main.MainSC.CountryCode);
                    // Renaming sheet 0 instead of adding a sheet keeps meter data in first
                    // position. The lookup by name on the next line returns that same sheet.
                    iwb.Worksheets[0].Name = tabpage;
                    Worksheet ws = iwb.Worksheets[tabpage];
                    // When automatic time sync is enabled, two rows show the meter and PC
                    // date-times, each inserted into a localized template through string.Format.
                    if (_isAutoSyncTimeEnabled)
                    {
                        ws.Cells[i, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", SC2000_Main.MainSC.CountryCode), _MeterDateTimeResult);
                        i++;
                        ws.Cells[i, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", SC2000_Main.MainSC.CountryCode), _PcDateTimeResult);
                        // The extra step leaves a blank row before the table. Example: rows 0 and
                        // 1 hold the two times, row 2 is blank and the header lands on row 3.
                        // Without sync the header is on row 0.
                        i += 2;
                    }
                    // The sub-control's meter data grid view is the source, so its current column
                    // visibility, captions, grouping and row order decide what is exported.
                    DevExpress.XtraGrid.Views.Grid.GridView gv = sscMeterDataSMW110.DataGridViewMeterData();
                    // Only visible columns are written, and j counts them, so sheet columns are
                    // packed with no gaps. Example: if grid columns 0 and 2 are visible and 1 is
                    // hidden, they go to sheet columns 0 and 1. Header alignment copies the grid
                    // header's HAlignment, and every header in this method is filled DarkGray.
                    for (int k = 0; k < gv.Columns.Count; k++)
                    {
                        if (gv.Columns[k].Visible)
                        {
                            ws.Cells[i, j].Value = gv.Columns[k].Caption.ToString();
                            ws.Cells[i, j].Alignment.Horizontal = gv.Columns[k].AppearanceHeader.TextOptions.HAlignment;
                            ws.Cells[i, j].FillColor = System.Drawing.Color.DarkGray;
                            j += 1;
                        }
                    }
                    // Moves below the header row; the grid's rows follow starting on the next row.
                    i += 1;
                    // k walks visible positions from 0 to RowCount - 1. GetVisibleRowHandle turns
                    // each position into a row handle, which may be a group row or a data row, so
                    // the sheet follows the grid's current grouping and sort order.
                    for (int k = 0; k < gv.RowCount; k++)
                    {
                        int k1 = gv.GetVisibleRowHandle(k);
                        j = 0;
                        // A group row becomes a shaded band: its display text goes in the first
                        // visible column and every other visible column is filled DarkGray, across
                        // the table's width.
                        if (gv.IsGroupRow(k1))
                        {
                            for (int l = 0; l < gv.Columns.Count; l++)
                            {
                                if (gv.Columns[l].Visible)
                                {
                                    // j counts the visible columns already written in this row, so
                                    // j == 0 marks the first visible column, which receives the
                                    // group text.
                                    if (j == 0)
                                    {
                                        ws.Cells[i, j].Value = gv.GetGroupRowDisplayText(k1);
                                        ws.Cells[i, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                        ws.Cells[i, j].FillColor = System.Drawing.Color.DarkGray;
                                    }
                                    else
                                    {
                                        ws.Cells[i, j].FillColor = System.Drawing.Color.DarkGray;
                                    }
                                    j++;
                                }
                            }
                        }
                        // GetDataRow returns the underlying DataRow, and dr[l] reads it by the
                        // grid column's index l rather than by field name. The grid columns are
                        // therefore taken to be in the same order as the data table's columns.
                        // Values are written as text through ToString, and alignment copies the
                        // grid cell appearance.
                        if (gv.IsDataRow(k1))
                        {
                            DataRow dr = gv.GetDataRow(k1);
                            for (int l = 0; l < gv.Columns.Count; l++)
                            {
                                if (gv.Columns[l].Visible)
                                {
                                    ws.Cells[i, j].Value = dr[l].ToString();
                                    ws.Cells[i, j].Alignment.Horizontal = gv.Columns[l].AppearanceCell.TextOptions.HAlignment;
                                    j += 1;
                                }
                            }
                        }
                        // i advances once per grid position whatever the row kind, so each group
                        // or data row takes exactly one sheet row.
                        i++;
                    }
                    i++;
                }
                // Load profile section. It may hold a graph block for the combo box selection,
                // followed by up to four stacked tables of all data and fill data.
                if (tbcReading.TabPages.Contains(tbpLoadProfile))
                {
                    tabpage = SC2000_Main.MainSC.Langauge.GetLang("mrd_load_profile_data_tab_page", SC2000_Main.MainSC.CountryCode);
                    // This and each later section add a new sheet under its localized name and
                    // then look it up by that name to get the Worksheet.
                    iwb.Worksheets.Add(tabpage);
                    Worksheet ws = iwb.Worksheets[tabpage];
                    // i goes back to 0 because this is a fresh sheet; j keeps its last value and
                    // is reassigned before each use below.
                    i = 0;
                    // The combo box index chooses which graph and grid are exported: 0 for Energy
                    // and 1 for PQM. Any other value matches no case, so the graph block is
                    // skipped and the sheet holds only the tables that follow, if they have rows.
                    int idx = sscLoadProfileSMW110.load_profile_combobox_index;
                    switch (idx)
                    {
                        case 0: // Energy
                            // When the graph's grid has no rows, nothing from the graph block is
                            // written, neither the picture nor the labels.
                            if (sscLoadProfileSMW110.GetDataFromDatagridGraph.getRowsCount() > 0)
                            {
                                Image imgLoadProfile;
                                // The graph image is rendered at 1850 by 320 when the Daily option
                                // is selected and at 1480 by 320 otherwise; the numbers go
                                // straight to LoadProfileGraph.
                                if (sscLoadProfileSMW110.radio_Button_Daily)
                                {
                                    imgLoadProfile = sscLoadProfileSMW110.LoadProfileGraph(1850, 320);
                                }
                                else
                                {
                                    imgLoadProfile = sscLoadProfileSMW110.LoadProfileGraph(1480, 320);
                                }
                                // The picture is anchored at the current cell, row 0 column 0, and
                                // floats over the cells. i then jumps 16 rows so the following
                                // text starts below it; the image height and this row count are
                                // tied only by this fixed number.
                                ws.Shapes.AddPicture(imgLoadProfile, ws.Cells[i, 0]);
                                i += 16;

                                // The graph's grid control provides both the full DataTable
                                // through GetAllDatafromGrid and the list of columns to export
                                // through ShowColumn.
                                MeterReadingSC.SC2220_3_LoadProfileDataGridSMW110 dt_energy = sscLoadProfileSMW110.GetDataFromDatagridGraph;
                                System.Data.DataTable dtbFill2 = dt_energy.GetAllDatafromGrid();

                                // One more row is skipped, so with the picture at row 0 the graph
                                // title lands on row 17, followed by interval, unit and the two
                                // decimal-place rows on rows 18 to 21.
                                i += 1;
                                // Title row: the localized graph-data label, a colon, then the
                                // Energy type label from LoadProfileTypeLabel(0).
                                ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode),
                                    sscLoadProfileSMW110.LoadProfileTypeLabel(0));
                                ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                i += 1;
                                // The interval row joins the label, a colon, the interval text and
                                // the localized minute word with no spaces between the value and
                                // the word.
                                ws.Cells[i, 0].Value = string.Format("{0}:{1}{2}",
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode),
                                    sscLoadProfileSMW110.interval_textbox,
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                                ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                i += 1;
                                // The unit is the text currently selected in the sub-control's
                                // unit combo box.
                                ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode),
                                    sscLoadProfileSMW110.Unit_combobox_Text);
                                ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                i += 1;
                                // Each decimal-place row is the group label, a space, the demand
                                // or energy label, a colon and the selected setting text.
                                ws.Cells[i, 0].Value = string.Format("{0} {1}:{2}",
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode),
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode),
                                    sscLoadProfileSMW110.DecimalPlaceDemandSelectedText);
                                ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                i += 1;
                                ws.Cells[i, 0].Value = string.Format("{0} {1}:{2}",
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode),
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode),
                                    sscLoadProfileSMW110.DecimalPlaceEnergySelectedText);
                                ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                // The two increments leave one blank row before the table header,
                                // which lands on row 23 when the picture sits at row 0; data
                                // starts on row 24.
                                i += 1;
                                i += 1;
                                // ShowColumn() lists the source column indexes to export as values
                                // whose text parses as an int. Entry l goes to sheet column l, so
                                // unlisted source columns leave no gaps. Example: entries 0, 2 and
                                // 5 place dtbFill2 columns 0, 2 and 5 in sheet columns 0, 1 and 2.
                                // j here holds the source index, not a sheet column.
                                for (int l = 0; l < dt_energy.ShowColumn().Count; l++)
                                {
                                    // int.Parse throws a FormatException if an entry's text is not
                                    // an integer, which would abort the whole export.
                                    j = (int.Parse(dt_energy.ShowColumn()[l].ToString()));
                                    string columnName = dtbFill2.Columns[j].ColumnName;
                                    // Known raw column names are replaced with localized captions;
                                    // any other column name is written exactly as stored in the
                                    // table.
                                    if (columnName == "EntryNo.")
                                    {
                                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                                    }
                                    // In the Energy graph, datestamp is captioned as a date stamp
                                    // when the Load Profile option is selected and with the order
                                    // caption otherwise.
                                    if (columnName == "datestamp")
                                    {
                                        if (sscLoadProfileSMW110.radio_Button_LoadProfile)
                                        {
                                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                                        }
                                        else
                                        {
                                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_order_gridview_column", SC2000_Main.MainSC.CountryCode);
                                        }

                                    }
                                    if (columnName == "timestamp")
                                    {
                                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                                    }
                                    if (columnName == "FlagStatus")
                                    {
                                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                                    }
                                    ws.Cells[i, l].Value = columnName;
                                    // Header alignment is looked up with the source column index,
                                    // not the sheet column l.
                                    ws.Cells[i, l].Alignment.Horizontal = dt_energy.getColumnsHeaderAligment(int.Parse(dt_energy.ShowColumn()[l].ToString()));
                                    ws.Cells[i, l].FillColor = System.Drawing.Color.DarkGray;
                                }
                                i += 1;
                                // Data rows are read from dtbFill2 by position up to
                                // getRowsCount(), so row l of the grid's count maps to
                                // dtbFill2.Rows[l]. Each row fills sheet columns 0 upward in
                                // ShowColumn order.
                                for (int l = 0; l < dt_energy.getRowsCount(); l++)
                                {
                                    for (int ll = 0; ll < dt_energy.ShowColumn().Count; ll++)
                                    {
                                        // Every value is written as text. The ShowColumn entry is
                                        // parsed again for each cell to find its source column.
                                        ws.Cells[i, ll].Value = dtbFill2.Rows[l][(int.Parse(dt_energy.ShowColumn()[ll].ToString()))].ToString();
                                    }
                                    i++;
                                }
                            }
                            break;

                        // Same layout as the Energy case with three differences: the image is 2000
                        // or 1600 by 320, the unit is the fixed text kWh / kvarh, and there are no
                        // decimal-place rows. The title is on row 17 and the header lands on row
                        // 21.
                        case 1: // PQM
                            if (sscLoadProfileSMW110.GetDataFromDatagridGraph.getRowsCount() > 0)
                            {
                                Image imgLoadProfile;
                                if (sscLoadProfileSMW110.radio_Button_Daily)
                                {
                                    imgLoadProfile = sscLoadProfileSMW110.LoadProfileGraph(2000, 320);
                                }
                                else
                                {
                                    imgLoadProfile = sscLoadProfileSMW110.LoadProfileGraph(1600, 320);
                                }
                                ws.Shapes.AddPicture(imgLoadProfile, ws.Cells[i, 0]);
                                i += 16;

                                MeterReadingSC.SC2220_3_LoadProfileDataGridSMW110 dt_PQM = sscLoadProfileSMW110.GetDataFromDatagridGraph;
                                System.Data.DataTable dtbFill2 = dt_PQM.GetAllDatafromGrid();

                                i += 1;
                                ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode),
                                    sscLoadProfileSMW110.LoadProfileTypeLabel(1));
                                ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                i += 1;
                                ws.Cells[i, 0].Value = string.Format("{0}:{1}{2}",
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode),
                                    sscLoadProfileSMW110.interval_textbox,
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                                ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                i += 1;
                                ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode),
                                    "kWh / kvarh");
                                ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                i += 1;
                                i += 1;
                                for (int l = 0; l < dt_PQM.ShowColumn().Count; l++)
                                {
                                    j = (int.Parse(dt_PQM.ShowColumn()[l].ToString()));
                                    string columnName = dtbFill2.Columns[j].ColumnName;
                                    if (columnName == "EntryNo.")
                                    {
                                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                                    }
                                    // Unlike the Energy case, datestamp always gets the date stamp
                                    // caption here, whatever the Load Profile option.
                                    if (columnName == "datestamp")
                                    {
                                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                                    }
                                    if (columnName == "timestamp")
                                    {
                                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                                    }
                                    if (columnName == "FlagStatus")
                                    {
                                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                                    }
                                    ws.Cells[i, l].Value = columnName;
                                    ws.Cells[i, l].Alignment.Horizontal = dt_PQM.getColumnsHeaderAligment(int.Parse(dt_PQM.ShowColumn()[l].ToString()));
                                    ws.Cells[i, l].FillColor = System.Drawing.Color.DarkGray;
                                }
                                i += 1;
                                for (int l = 0; l < dt_PQM.getRowsCount(); l++)
                                {
                                    for (int ll = 0; ll < dt_PQM.ShowColumn().Count; ll++)
                                    {
                                        ws.Cells[i, ll].Value = dtbFill2.Rows[l][(int.Parse(dt_PQM.ShowColumn()[ll].ToString()))].ToString();
                                    }
                                    i++;
                                }
                            }

                            break;
                    }


                    // The four tables that follow, energy all data, PQM all data, energy fill data
                    // and PQM fill data, are each written only when they have rows. They are
                    // stacked in that order below whatever came before, each starting after one
                    // blank row, and they do not depend on the combo box index.
                    if (sscLoadProfileSMW110.EnegyDemandAllData.Rows.Count > 0)
                    {
                        i += 1;
                        // The all-data title uses the Energy type label, LoadProfileTypeLabel(0);
                        // the PQM tables below use LoadProfileTypeLabel(1).
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.LoadProfileTypeLabel(0));
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}{2}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.interval_textbox,
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.Unit_combobox_Text);
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0} {1}:{2}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode),
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.DecimalPlaceDemandSelectedText);
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0} {1}:{2}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode),
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.DecimalPlaceEnergySelectedText);
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        // One blank row separates the settings rows from the header.
                        i += 1;
                        i += 1;
                        DataTable tempDtb = sscLoadProfileSMW110.EnegyDemandAllData;
                        // Every column of the table is exported, not a ShowColumn subset, so sheet
                        // column k is table column k. All of these headers are centred.
                        for (int k = 0; k < tempDtb.Columns.Count; k++)
                        {
                            string columnName = tempDtb.Columns[k].ColumnName;
                            if (columnName == "EntryNo.")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "datestamp")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "timestamp")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "FlagStatus")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            ws.Cells[i, k].Value = columnName;
                            ws.Cells[i, k].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            ws.Cells[i, k].FillColor = System.Drawing.Color.DarkGray;
                        }
                        i += 1;
                        // Values are written as text. The entry number, date, time, FlagStatus and
                        // PEAFlagStatus columns are centred and every other column is
                        // right-aligned. The PEAFlagStatus header keeps its raw name because the
                        // header mapping has no case for it.
                        for (int k = 0; k < tempDtb.Rows.Count; k++)
                        {
                            for (int l = 0; l < tempDtb.Columns.Count; l++)
                            {
                                ws.Cells[i, l].Value = tempDtb.Rows[k][l].ToString();
                                string columnName = tempDtb.Columns[l].ColumnName;
                                if (columnName == "EntryNo." || columnName == "datestamp" || columnName == "timestamp" || columnName == "FlagStatus" || columnName == "PEAFlagStatus")
                                {
                                    ws.Cells[i, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                }
                                else
                                {
                                    ws.Cells[i, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                }

                            }
                            i++;
                        }
                    }

                    // PQM all data uses the same table layout, but its settings block has only the
                    // title, interval and the fixed kWh / kvarh unit, with no decimal-place rows.
                    if (sscLoadProfileSMW110.PQMAllData.Rows.Count > 0)
                    {
                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.LoadProfileTypeLabel(1));
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}{2}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.interval_textbox,
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode),
                            "kWh / kvarh");
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        i += 1;
                        DataTable tempDtb = sscLoadProfileSMW110.PQMAllData;
                        for (int k = 0; k < tempDtb.Columns.Count; k++)
                        {
                            string columnName = tempDtb.Columns[k].ColumnName;
                            if (columnName == "EntryNo.")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "datestamp")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "timestamp")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "FlagStatus")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            ws.Cells[i, k].Value = columnName;
                            ws.Cells[i, k].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            ws.Cells[i, k].FillColor = System.Drawing.Color.DarkGray;
                        }
                        i += 1;
                        for (int k = 0; k < tempDtb.Rows.Count; k++)
                        {
                            for (int l = 0; l < tempDtb.Columns.Count; l++)
                            {
                                ws.Cells[i, l].Value = tempDtb.Rows[k][l].ToString();
                                string columnName = tempDtb.Columns[l].ColumnName;
                                if (columnName == "EntryNo." || columnName == "datestamp" || columnName == "timestamp" || columnName == "FlagStatus" || columnName == "PEAFlagStatus")
                                {
                                    ws.Cells[i, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                }
                                else
                                {
                                    ws.Cells[i, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                }

                            }
                            i++;
                        }
                    }

                    // Energy fill data repeats the energy all-data layout under the fill-data
                    // title, including both decimal-place rows.
                    if (sscLoadProfileSMW110.EnegyDemandFillData.Rows.Count > 0)
                    {
                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.LoadProfileTypeLabel(0));
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}{2}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.interval_textbox,
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.Unit_combobox_Text);
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0} {1}:{2}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode),
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.DecimalPlaceDemandSelectedText);
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0} {1}:{2}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode),
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.DecimalPlaceEnergySelectedText);
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        i += 1;
                        DataTable tempDtb = sscLoadProfileSMW110.EnegyDemandFillData;
                        for (int k = 0; k < tempDtb.Columns.Count; k++)
                        {
                            string columnName = tempDtb.Columns[k].ColumnName;
                            if (columnName == "EntryNo.")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "datestamp")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "timestamp")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "FlagStatus")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            ws.Cells[i, k].Value = columnName;
                            ws.Cells[i, k].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            ws.Cells[i, k].FillColor = System.Drawing.Color.DarkGray;
                        }
                        i += 1;
                        for (int k = 0; k < tempDtb.Rows.Count; k++)
                        {
                            for (int l = 0; l < tempDtb.Columns.Count; l++)
                            {
                                ws.Cells[i, l].Value = tempDtb.Rows[k][l].ToString();
                                string columnName = tempDtb.Columns[l].ColumnName;
                                if (columnName == "EntryNo." || columnName == "datestamp" || columnName == "timestamp" || columnName == "FlagStatus" || columnName == "PEAFlagStatus")
                                {
                                    ws.Cells[i, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                }
                                else
                                {
                                    ws.Cells[i, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                }

                            }
                            i++;
                        }
                    }

                    // PQM fill data has the shortest settings block, only the title and interval
                    // with no unit row, so its header sits three rows below the title.
                    if (sscLoadProfileSMW110.PQMFillData.Rows.Count > 0)
                    {
                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.LoadProfileTypeLabel(1));
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        ws.Cells[i, 0].Value = string.Format("{0}:{1}{2}",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode),
                            sscLoadProfileSMW110.interval_textbox,
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                        i += 1;
                        i += 1;
                        DataTable tempDtb = sscLoadProfileSMW110.PQMFillData;
                        for (int k = 0; k < tempDtb.Columns.Count; k++)
                        {
                            string columnName = tempDtb.Columns[k].ColumnName;
                            if (columnName == "EntryNo.")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "datestamp")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "timestamp")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            if (columnName == "FlagStatus")
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            ws.Cells[i, k].Value = columnName;
                            ws.Cells[i, k].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            ws.Cells[i, k].FillColor = System.Drawing.Color.DarkGray;
                        }
                        i += 1;
                        for (int k = 0; k < tempDtb.Rows.Count; k++)
                        {
                            for (int l = 0; l < tempDtb.Columns.Count; l++)
                            {
                                ws.Cells[i, l].Value = tempDtb.Rows[k][l].ToString();
                                string columnName = tempDtb.Columns[l].ColumnName;
                                if (columnName == "EntryNo." || columnName == "datestamp" || columnName == "timestamp" || columnName == "FlagStatus" || columnName == "PEAFlagStatus")
                                {
                                    ws.Cells[i, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                }
                                else
                                {
                                    ws.Cells[i, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                }

                            }
                            i++;
                        }
                    }
                }
                // Event data section. The sheet holds three tables in a fixed order: event log,
                // counter and newest date, and alarm. Each has a localized title row, and one
                // blank row separates them.
                if (tbcReading.TabPages.Contains(tbpEventData))
                {
                    tabpage = SC2000_Main.MainSC.Langauge.GetLang("mrd_event_data_tab_page", SC2000_Main.MainSC.CountryCode);
                    iwb.Worksheets.Add(tabpage);
                    Worksheet ws = iwb.Worksheets[tabpage];
                    i = 0;
                    ws.Cells[i, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_radio", SC2000_Main.MainSC.CountryCode);
                    ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                    i += 1;
                    // The event log grid is exported like the meter data grid: only visible
                    // columns, packed left with j.
                    DevExpress.XtraGrid.Views.Grid.GridView gvEvent = sscEventDataSMW110.EvenLogDataGrid.DataGridView;
                    j = 0;
                    for (int k = 0; k < gvEvent.Columns.Count; k++)
                    {
                        if (gvEvent.Columns[k].Visible)
                        {
                            ws.Cells[i, j].Value = gvEvent.Columns[k].Caption;
                            ws.Cells[i, j].Alignment.Horizontal = gvEvent.Columns[k].AppearanceHeader.TextOptions.HAlignment;
                            ws.Cells[i, j].FillColor = System.Drawing.Color.DarkGray;
                            j += 1;
                        }
                    }
                    i += 1;
                    // k is passed where GetRowCellDisplayText takes a row handle. The grid's
                    // formatted display text is exported instead of the raw cell value, so the
                    // sheet shows values as they appear on screen.
                    for (int k = 0; k < gvEvent.RowCount; k++)
                    {
                        j = 0;
                        for (int l = 0; l < gvEvent.Columns.Count; l++)
                        {
                            if (gvEvent.Columns[l].Visible)
                            {
                                ws.Cells[i, j].Value = gvEvent.GetRowCellDisplayText(k, gvEvent.Columns[l]);
                                ws.Cells[i, j].Alignment.Horizontal = gvEvent.Columns[l].AppearanceCell.TextOptions.HAlignment;
                                j += 1;
                            }
                        }
                        i++;
                    }
                    // A blank row separates the event log from the counter table title.
                    i++;
                    ws.Cells[i, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_counter_and_newest_date_radio", SC2000_Main.MainSC.CountryCode);
                    ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                    i += 1;
                    // The counter and newest-date grid uses the same visible-column, display-text
                    // export as the event log.
                    DevExpress.XtraGrid.Views.Grid.GridView gvCounter = sscEventDataSMW110.CounterNewestDataGrid.DataGridView;
                    j = 0;
                    for (int k = 0; k < gvCounter.Columns.Count; k++)
                    {
                        if (gvCounter.Columns[k].Visible)
                        {
                            ws.Cells[i, j].Value = gvCounter.Columns[k].Caption;
                            ws.Cells[i, j].Alignment.Horizontal = gvCounter.Columns[k].AppearanceHeader.TextOptions.HAlignment;
                            ws.Cells[i, j].FillColor = System.Drawing.Color.DarkGray;
                            j += 1;
                        }
                    }
                    i += 1;
                    for (int k = 0; k < gvCounter.RowCount; k++)
                    {
                        j = 0;
                        for (int l = 0; l < gvCounter.Columns.Count; l++)
                        {
                            if (gvCounter.Columns[l].Visible)
                            {
                                ws.Cells[i, j].Value = gvCounter.GetRowCellDisplayText(k, gvCounter.Columns[l]);
                                ws.Cells[i, j].Alignment.Horizontal = gvCounter.Columns[l].AppearanceCell.TextOptions.HAlignment;
                                j += 1;
                            }
                        }
                        i++;
                    }
                    // A blank row separates the counter table from the alarm title.
                    i++;
                    ws.Cells[i, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_radio", SC2000_Main.MainSC.CountryCode);
                    ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                    i += 1;
                    // Alarm headers come from the alarm control's column accessors by position up
                    // to getColumnCount(), while the data rows come from Alarm_Dtb_AllData over
                    // all of its columns. Header k and value column l meet only when both sides
                    // list columns in the same order.
                    MeterReadingSC.SC2123_3_AlarmSMW110 AlarmData_gv = sscEventDataSMW110.AlarmDataGrid;
                    DataTable dtb = sscEventDataSMW110.Alarm_Dtb_AllData;
                    for (int k = 0; k < AlarmData_gv.getColumnCount(); k++)
                    {
                        ws.Cells[i, k].Value = AlarmData_gv.GetColumnCaption(k).ToString();
                        ws.Cells[i, k].Alignment.Horizontal = AlarmData_gv.getColumnsHeaderAligment(k);
                        ws.Cells[i, k].FillColor = System.Drawing.Color.DarkGray;
                    }
                    i += 1;
                    for (int k = 0; k < dtb.Rows.Count; k++)
                    {
                        for (int l = 0; l < dtb.Columns.Count; l++)
                        {
                            ws.Cells[i, l].Value = dtb.Rows[k][l].ToString();
                            // Cell alignment is looked up by the table column's position l on the
                            // alarm control.
                            ws.Cells[i, l].Alignment.Horizontal = AlarmData_gv.getColumnsCellAligment(l);
                        }
                        i++;
                    }
                }
                // PQM data section: a phasor picture and table, then harmonics voltage and current
                // graphs and the harmonics table, all on one sheet.
                if (tbcReading.TabPages.Contains(tbpPQMData))
                {
                    tabpage = SC2000_Main.MainSC.Langauge.GetLang("mrd_pqm_data_tab_page", SC2000_Main.MainSC.CountryCode);
                    iwb.Worksheets.Add(tabpage);
                    Worksheet ws = iwb.Worksheets[tabpage];
                    DataTable dtbPhasor = sscPQMDataSMW110.DtbPhasor;
                    DevExpress.XtraGrid.Views.Grid.GridView gvPhasor = sscPQMDataSMW110.GridViewDataPhasor;
                    DataTable dtbHarmonics = sscPQMDataSMW110.DtbHarmonicsVoltageAndCurrent;
                    DevExpress.XtraGrid.Views.Grid.GridView gvHarmonics = sscPQMDataSMW110.GridViewDataHamonics;
                    i = 0;
                    // GraphPhasor supplies the phasor image. It is anchored at row 0 and 16 rows
                    // are reserved under it, as on the load profile sheet.
                    Image imgPhasor = GraphPhasor;
                    ws.Shapes.AddPicture(imgPhasor, ws.Cells[i, 0]);
                    i += 16;
                    // This ratio label is fixed English text, unlike the localized labels
                    // elsewhere. The CTRatio value is inserted as is.
                    ws.Cells[i, 0].Value = string.Format("Multiply Factor(CT/VT Ratio) : {0}", sscPQMDataSMW110.CTRatio);
                    i += 1;
                    j = 0;
                    // The phasor header packs only visible columns, using j as in the meter data
                    // section.
                    for (int k = 0; k < gvPhasor.Columns.Count; k++)
                    {
                        if (gvPhasor.Columns[k].Visible)
                        {
                            ws.Cells[i, j].Value = gvPhasor.Columns[k].Caption.ToString();
                            ws.Cells[i, j].Alignment.Horizontal = gvPhasor.Columns[k].AppearanceHeader.TextOptions.HAlignment;
                            ws.Cells[i, j].FillColor = System.Drawing.Color.DarkGray;
                            j += 1;
                        }
                    }
                    i += 1;
                    for (int k = 0; k < gvPhasor.RowCount; k++)
                    {
                        j = 0;
                        for (int l = 0; l < gvPhasor.Columns.Count; l++)
                        {
                            if (gvPhasor.Columns[l].Visible)
                            {
                                string value = gvPhasor.GetRowCellDisplayText(k, gvPhasor.Columns[l]);
                                ws.Cells[i, j].Value = value;
                                ws.Cells[i, j].Alignment.Horizontal = gvPhasor.Columns[l].AppearanceCell.TextOptions.HAlignment;
                                // Cells whose display text is empty are shaded Gray so gaps in the
                                // phasor table stand out; filled cells keep no fill.
                                if (value == "")
                                {
                                    ws.Cells[i, j].FillColor = System.Drawing.Color.Gray;
                                }
                                j += 1;
                            }
                        }
                        i++;
                    }
                    i++;
                    // Both harmonics graphs are rendered at 800 by 200 and given 11 rows each
                    // before the next item; the variable imgPhasor is reused for both.
                    imgPhasor = sscPQMDataSMW110.HarmonicsVoltageGraph(800, 200);
                    ws.Shapes.AddPicture(imgPhasor, ws.Cells[i, 0]);
                    i += 11;
                    imgPhasor = sscPQMDataSMW110.HarmonicsCurrentGraph(800, 200);
                    ws.Shapes.AddPicture(imgPhasor, ws.Cells[i, 0]);
                    i += 11;
                    // Unlike the phasor table, every harmonics grid column is exported, visible or
                    // not, so sheet column k is grid column k.
                    for (int k = 0; k < gvHarmonics.Columns.Count; k++)
                    {
                        ws.Cells[i, k].Value = gvHarmonics.Columns[k].Caption.ToString();
                        ws.Cells[i, k].Alignment.Horizontal = gvHarmonics.Columns[k].AppearanceHeader.TextOptions.HAlignment;
                        ws.Cells[i, k].FillColor = System.Drawing.Color.DarkGray;
                    }
                    i += 1;
                    // The row count comes from the grid view but the values come from dtbHarmonics
                    // by position, so sheet row k and column l mirror table row k and column l.
                    // Empty values are shaded LightGray.
                    for (int k = 0; k < gvHarmonics.RowCount; k++)
                    {
                        for (int l = 0; l < gvHarmonics.Columns.Count; l++)
                        {
                            ws.Cells[i, l].Value = dtbHarmonics.Rows[k][l].ToString();
                            ws.Cells[i, l].Alignment.Horizontal = gvHarmonics.Columns[l].AppearanceCell.TextOptions.HAlignment;
                            if (dtbHarmonics.Rows[k][l].ToString() == "")
                            {
                                ws.Cells[i, l].FillColor = System.Drawing.Color.LightGray;
                            }
                        }
                        i++;
                    }
                }
                // Previous data section: a unit line, then one titled table for each previous-data
                // grid that has rows.
                if (tbcReading.TabPages.Contains(tbpPreviousData))
                {
                    tabpage = SC2000_Main.MainSC.Langauge.GetLang("mrd_previous_data_tab_page", SC2000_Main.MainSC.CountryCode);
                    iwb.Worksheets.Add(tabpage);
                    Worksheet ws = iwb.Worksheets[tabpage];
                    List<DevExpress.XtraGrid.Views.Grid.GridView> listGridview = sscPreviousDataSMW110.GVPreviousData;
                    i = 0;
                    // Row 0 joins the unit label and unit text with nothing between them; the two
                    // increments leave row 1 blank so the first table title is on row 2.
                    ws.Cells[i, 0].Value = string.Format("{0}{1}",
                        sscPreviousDataSMW110.UnitLabel,
                        sscPreviousDataSMW110.Unit);
                    i += 1;
                    i += 1;
                    for (int k = 0; k < listGridview.Count; k++)
                    {
                        // Empty grids are skipped with no title. The title key still follows the
                        // list position: index 0 uses previous1 and index 2 uses previous3 even
                        // when index 1 was skipped.
                        if (listGridview[k].RowCount > 0)
                        {
                            int tapIndex = k + 1;
                            string stringFormat = string.Format("srd_previous_data_previous{0}_tabpage", tapIndex);
                            ws.Cells[i, 0].Value = SC2000_Main.MainSC.Langauge.GetLang(stringFormat, SC2000_Main.MainSC.CountryCode);
                            i++;

                            // Every column is exported with centred headers, so sheet column l is
                            // grid column l.
                            for (int l = 0; l < listGridview[k].Columns.Count; l++)
                            {
                                ws.Cells[i, l].Value = listGridview[k].Columns[l].Caption.ToString();
                                ws.Cells[i, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                ws.Cells[i, l].FillColor = System.Drawing.Color.DarkGray;
                            }
                            i++;

                            // l is passed to GetDataRow as a row handle, and the DataRow is
                            // fetched again for every cell. Values are read by column position ll,
                            // so the grid columns are taken to follow the DataRow's column order.
                            for (int l = 0; l < listGridview[k].RowCount; l++)
                            {
                                for (int ll = 0; ll < listGridview[k].Columns.Count; ll++)
                                {
                                    System.Data.DataRow dr = listGridview[k].GetDataRow(l);
                                    ws.Cells[i, ll].Value = dr[ll].ToString();
                                }
                                i++;
                            }
                            // One blank row follows each table before the next title.
                            i++;


                        }

                    }
                }
                // Program info section: a two-column log of date-times and users with fixed
                // localized headers.
                if (tbcReading.TabPages.Contains(tbpProgramInfo))
                {
                    tabpage = SC2000_Main.MainSC.Langauge.GetLang("mrd_program_info_data_tab_page", SC2000_Main.MainSC.CountryCode);
                    iwb.Worksheets.Add(tabpage);
                    Worksheet ws = iwb.Worksheets[tabpage];
                    // Each row must have infoDateTime and infoUser columns; indexing a DataRow by
                    // a missing column name throws and stops the export.
                    DataTable dtb = sscProgramInfoSMW110.dtbProgramInfoLog;
                    i = 0;
                    ws.Cells[i, 0].Value = SC2000_Main.MainSC.Langauge.GetLang("srd_program_info_datetime_gridview_column", SC2000_Main.MainSC.CountryCode);
                    ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    ws.Cells[i, 0].FillColor = System.Drawing.Color.DarkGray;
                    ws.Cells[i, 1].Value = SC2000_Main.MainSC.Langauge.GetLang("srd_program_info_user_gridview_column", SC2000_Main.MainSC.CountryCode);
                    ws.Cells[i, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    ws.Cells[i, 1].FillColor = System.Drawing.Color.DarkGray;
                    // Fits column 1 to its header at this point; the pass over all sheets at the
                    // end fits it again once the rows are written.
                    ws.Cells[i, 1].AutoFitColumns();
                    i += 1;
                    // The date-time is written centred and the user left-aligned, both as text
                    // through ToString.
                    foreach (System.Data.DataRow dr in dtb.Rows)
                    {
                        ws.Cells[i, 0].Value = dr["infoDateTime"].ToString();
                        ws.Cells[i, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        ws.Cells[i, 1].Value = dr["infoUser"].ToString();
                        ws.Cells[i, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        i++;
                    }
                }
                // The first sheet is renamed only when the meter data page exists. Otherwise it
                // keeps its default name and would stay as an empty sheet ahead of the others, so
                // it is dropped here. This depends on the default first sheet being named
                // "Sheet1". If every page is missing, the workbook has one sheet, and it is kept
                // because the only sheet cannot be removed.
                if (iwb.Worksheets[0].Name == "Sheet1" && iwb.Worksheets.Count > 1)
                {
                    iwb.Worksheets.RemoveAt(0);
                }
                // Auto-fits each sheet's columns from 0 to LastUsedIndex. A sheet with no used
                // column reports an index below zero, and the guard skips AutoFit for it.
                foreach (DevExpress.Spreadsheet.Worksheet sheet in iwb.Worksheets)
                {
                    if (sheet.Columns.LastUsedIndex >= 0)
                        sheet.Columns.AutoFit(0, sheet.Columns.LastUsedIndex);
                }
                // Makes the first remaining sheet active, so the saved file opens on it.
                iwb.Worksheets.ActiveWorksheet = iwb.Worksheets[0];
                // Ends the batch begun right after the workbook was created; every sheet is
                // complete at this point.
                iwb.EndUpdate();
                // Writes the finished workbook to filePath. Any error while saving is not caught
                // here and reaches the caller.
                spreadsheetControl.SaveDocument(filePath);
            }
        }
        #endregion
    }
}
