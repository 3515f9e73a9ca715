/*
 * Builds a spreadsheet file from the meter reading tabs that are present in tbcReading and saves
 * it to the given path. An off-screen SpreadsheetControl supplies the workbook, and each present
 * tab adds one worksheet in a fixed order: meter data, load profile, event data, instantaneous
 * data and previous data. Each sheet is filled top to bottom by one shared row cursor,
 * workbookRow, which is reset to 0 at the start of every sheet. Cell text and alignment come from
 * the grids and data tables that the tab's child controls expose, and captions are localised
 * through Z2000.MainSC.Langauge.GetLang with the current country code. After all sheets are
 * written, the used columns are auto-fitted, the first sheet is made active and the document is
 * saved, all inside one BeginUpdate/EndUpdate pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using UX_EvaluationPro.MeterReadingSC;
using SC2120_MeterReading = UX_EvaluationPro.SC2120_MeterReading;
using DevExpress.Data;
using DevExpress.XtraCharts;

using Z2000 = UX_EvaluationPro.SC2000_Main;
using DevExpress.XtraEditors;

namespace UX_EvaluationPro {
    public partial class SC2120_MeterReading : UserControl {

        #region ExportMeterReadingToExcel
        /// <summary>
        /// Export Meter Reading To Excel SX4
        /// </summary>
        void ExportMeterReadingToXLSX_SX4(string filePath) {
            // An empty path skips the whole export, so no workbook is built and no file is
            // written. Any other string goes on through every tab block to the save at the end.
            if (filePath != "") {
                // The control exists only to own a workbook document. It is never placed on a
                // form, so nothing is shown while the sheets are filled.
                SpreadsheetControl _spreadsheetControl_excel = new SpreadsheetControl();

                // All sheets below belong to this one document, and the save at the end writes
                // this same document.
                IWorkbook workbook = _spreadsheetControl_excel.Document;
                // BeginUpdate holds layout and recalculation until the matching EndUpdate near the
                // end. EndUpdate runs before SaveDocument so the saved file holds the finished
                // content.
                workbook.BeginUpdate();
                // From here on, measurements set through the API on this workbook are read as
                // points.
                workbook.Unit = DevExpress.Office.DocumentUnit.Point;
                Worksheet worksheet1;
                // workbookRow is the zero-based sheet row that receives the next line of output.
                // Every block writes at it and then increments it, so blank separator rows come
                // from extra increments.
                int workbookRow = 0;
                
                string worksheetName = "Tabpage";

                // ------------ Meter Data Page --------------------------------------------------------------------------------
                if (tbcReading.TabPages.Contains(tbpMeterDataSX4)) {
                    worksheetName = Z2000.MainSC.Langauge.GetLang("mrd_meter_data_tab_page", Z2000.MainSC.CountryCode);
                    workbook.Worksheets[0].Name = worksheetName;
                    // The lookup by the name just set returns the same sheet as Worksheets[0].
                    worksheet1 = workbook.Worksheets[worksheetName];

                    // Each sheet restarts the shared cursor at row 0, so nothing left over from an
                    // earlier sheet shifts this one.
                    workbookRow = 0;
                    // The grid view comes from the meter data child control, so the export follows
                    // that view's current columns, captions, alignment, grouping and row order.
                    GridView gridView = sscMeterDataSX4.DataGridViewMeterData();
                    // _columnVisibleIndex maps grid columns onto consecutive sheet columns, so
                    // hidden columns leave no gap. For grid columns A (visible), B (hidden) and C
                    // (visible), A goes to sheet column 0 and C to sheet column 1.
                    int _columnVisibleIndex = 0;

                    // Header row: one dark grey cell for each visible column, holding the column
                    // caption and using the grid header's horizontal alignment.
                    for (int columnIndex = 0; columnIndex < gridView.Columns.Count; columnIndex++) {
                        if (gridView.Columns[columnIndex].Visible) {
                            worksheet1.Cells[workbookRow, _columnVisibleIndex].Value = gridView.Columns[columnIndex].Caption.ToString();
                            worksheet1.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = gridView.Columns[columnIndex].AppearanceHeader.TextOptions.HAlignment;
                            worksheet1.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.DarkGray;
                            _columnVisibleIndex++;
                        }
                    }
                    // Data starts on the row directly under the header, with no blank row between
                    // them.
                    workbookRow++;

                    // RowCount counts the view's visible rows, group rows included, and rows
                    // inside collapsed groups are not visible rows. The sheet therefore mirrors
                    // what the grid shows, in the grid's current sort and group order.
                    for (int intRowIndex = 0; intRowIndex < gridView.RowCount; intRowIndex++) {
                        // GetVisibleRowHandle turns a visible position into a row handle, which is
                        // then tested as a group row or a data row. A handle that is neither still
                        // advances the cursor and leaves an empty sheet row.
                        int handle = gridView.GetVisibleRowHandle(intRowIndex);
                        _columnVisibleIndex = 0;

                        // A group row becomes one dark grey band across every visible column, with
                        // the group's display text in the first visible column.
                        if (gridView.IsGroupRow(handle)) {

                            for (int MeterDataColumnIndex = 0; MeterDataColumnIndex < gridView.Columns.Count; MeterDataColumnIndex++) {
                                if (gridView.Columns[MeterDataColumnIndex].Visible) {
                                    // _columnVisibleIndex is 0 only at the first visible column,
                                    // so the group text lands in sheet column 0 even when grid
                                    // column 0 is hidden. The remaining cells are only filled.
                                    if (_columnVisibleIndex == 0) {
                                        worksheet1.Cells[workbookRow, _columnVisibleIndex].Value = gridView.GetGroupRowDisplayText(handle);
                                        worksheet1.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                        worksheet1.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.DarkGray;
                                    } else { worksheet1.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.DarkGray; }
                                    _columnVisibleIndex++;
                                }
                            }
                        }
                        else if (gridView.IsDataRow(handle)) {
                            // A data row is exported from the DataRow behind the handle, not from
                            // the grid's formatted display text.
                            DataRow row = gridView.GetDataRow(handle);

                            for (int MeterDataColumnIndex = 0; MeterDataColumnIndex < gridView.Columns.Count; MeterDataColumnIndex++) {
                                if (gridView.Columns[MeterDataColumnIndex].Visible) {
                                    // The value is read from the DataRow by the grid column's
                                    // position, not by its field name, so the grid's columns must
                                    // be in the same order as the table's columns. Values are
                                    // written as text through ToString, and a DBNull value becomes
                                    // an empty string.
                                    worksheet1.Cells[workbookRow, _columnVisibleIndex].Value = row[MeterDataColumnIndex].ToString();
                                    worksheet1.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = gridView.Columns[MeterDataColumnIndex].AppearanceCell.TextOptions.HAlignment;
                                    _columnVisibleIndex++;
                                }
                            }
                        }
                        // The cursor advances once per visible grid row, whatever kind of row it
                        // is.
                        workbookRow++;
                    }
                    // The extra increment leaves a blank row after the table. Each later sheet
                    // restarts at row 0, so it does not affect them.
                    workbookRow++;
                }
                

                // ------------ Load Profite Data Page --------------------------------------------------------------------------------
                if (tbcReading.TabPages.Contains(tbpLoadProfileSX4)) {
                    // Every other tab adds a new sheet named with its localised caption and then
                    // looks the sheet up by that name.
                    worksheetName = Z2000.MainSC.Langauge.GetLang("mrd_load_profile_data_tab_page", Z2000.MainSC.CountryCode);
                    workbook.Worksheets.Add(worksheetName);
                    Worksheet worksheet2 = workbook.Worksheets[worksheetName];

                    // The load profile sheet stacks up to six blocks on one sheet with the same
                    // cursor: an optional chart block, then all-data and fill-data blocks for the
                    // two table kinds.
                    workbookRow = 0;
                    #region Export Chart

                    // load_profile_combobox_index selects the chart block. Cases 0 and 1 each
                    // export a picture plus the graph grid, and any other value writes nothing
                    // here, so the sheet then starts with the all-data and fill-data blocks.
                    switch (sscLoadProfileSX4.load_profile_combobox_index) {
                        // The whole chart block is skipped when the graph grid has no rows. No
                        // picture is inserted and workbookRow stays 0.
                        case 0: if (sscLoadProfileSX4.GetDataFromDatagridGraph.getRowsCount() > 0) {
                                    Image _imgLoadQuality;
                                    // The picture width depends on the daily radio option: 1850 by
                                    // 320 when it is selected and 1480 by 320 otherwise. Case 1
                                    // uses 2000 and 1600 for the same choice.
                                    if (sscLoadProfileSX4.radio_Button_Daily) {
                                        _imgLoadQuality = sscLoadProfileSX4.LoadProfileGraph(1850, 320);
                                    } else {
                                        _imgLoadQuality = sscLoadProfileSX4.LoadProfileGraph(1480, 320);
                                    }
                                    // The picture is anchored at the top-left corner of cell
                                    // (workbookRow, 0), which is row 0 on this fresh sheet.
                                    worksheet2.Shapes.AddPicture(_imgLoadQuality, worksheet2.Cells[workbookRow, 0]);
                                    // Text below the picture starts 16 rows further down to leave
                                    // room for the image. How much height those rows give depends
                                    // on the sheet's row height. From 0 the cursor moves to 16,
                                    // and the increment below puts the first label at row 17.
                                    workbookRow = workbookRow + 16;

                                    // The grid wrapper provides the shown-column list, header
                                    // alignment and row count. GetAllDatafromGrid provides the
                                    // DataTable that the cell values are read from.
                                    UX_EvaluationPro.MeterReadingSC.SC2220_3_LoadProfileDataGridSX4 _GVLoadProfile_EnergyDemand = sscLoadProfileSX4.GetDataFromDatagridGraph;
                                    DataTable _grid = _GVLoadProfile_EnergyDemand.GetAllDatafromGrid();

                                    workbookRow++;
                                    // Five label rows follow, each written as caption:value in
                                    // column 0: the profile type for index 0, the interval with
                                    // the minute caption, the unit text, and the demand and energy
                                    // decimal-place selections. With interval text 15, the second
                                    // row is the interval caption, a colon, 15 and the minute
                                    // caption, with no spaces between them.
                                    worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", Z2000.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(0));
                                    worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workbookRow++;
                                    worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.interval_textbox, Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", Z2000.MainSC.CountryCode));
                                    worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workbookRow++;
                                    worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.Unit_combobox_Text);
                                    worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workbookRow++;
                                    worksheet2.Cells[workbookRow, 0].Value = String.Format("{0} {1}:{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", Z2000.MainSC.CountryCode), Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceDemandSelectedText);
                                    worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workbookRow++;
                                    worksheet2.Cells[workbookRow, 0].Value = String.Format("{0} {1}:{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", Z2000.MainSC.CountryCode), Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceEnergySelectedText);
                                    worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                    // The two increments leave one blank row between the last
                                    // label and the header. With the picture at row 0, the energy
                                    // label sits at row 21, the blank row at 22 and the header at
                                    // 23, and data begins at row 24.
                                    workbookRow++;
                                    workbookRow++;
                                    // ShowColumn returns the shown columns as items whose text
                                    // parses to a column index into _grid. Sheet column i takes
                                    // the i-th shown column, so shown columns are packed to the
                                    // left in list order. int.Parse throws if an item's text is
                                    // not an integer.
                                    for (int i = 0; i < _GVLoadProfile_EnergyDemand.ShowColumn().Count; i++) {
                                        int _columnID = int.Parse(_GVLoadProfile_EnergyDemand.ShowColumn()[i].ToString());
                                        string _columnName = _grid.Columns[_columnID].ColumnName;
                                        // Only the raw column names EntryNo., datestamp, timestamp
                                        // and FlagStatus are replaced by localised captions. Any
                                        // other column name is written as it is.
                                        if (_columnName == "EntryNo.") {
                                            _columnName = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", Z2000.MainSC.CountryCode);
                                        }
                                        if (_columnName == "datestamp") {
                                            _columnName = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", Z2000.MainSC.CountryCode);
                                        }
                                        if (_columnName == "timestamp") {
                                            _columnName = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", Z2000.MainSC.CountryCode);
                                        }
                                        if (_columnName == "FlagStatus") {
                                            _columnName = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", Z2000.MainSC.CountryCode);
                                        }

                                        // Header
                                        worksheet2.Cells[workbookRow, i].Value = _columnName;
                                        // Header alignment is looked up by the same table column
                                        // index that supplied the caption, so caption and
                                        // alignment always describe the same column.
                                        worksheet2.Cells[workbookRow, i].Alignment.Horizontal = _GVLoadProfile_EnergyDemand.getColumnsHeaderAligment(int.Parse(_GVLoadProfile_EnergyDemand.ShowColumn()[i].ToString()));
                                        worksheet2.Cells[workbookRow, i].FillColor = Color.DarkGray;
                                    }

                                    workbookRow++;
                                    // Data rows run to getRowsCount on the wrapper, while values
                                    // come from _grid.Rows, so the wrapper's row count must not
                                    // exceed the table's. Values are written as text and get no
                                    // alignment of their own.
                                    for (int l = 0; l < _GVLoadProfile_EnergyDemand.getRowsCount(); l++) {
                                        for (int c = 0; c < _GVLoadProfile_EnergyDemand.ShowColumn().Count; c++) {

                                            // Row
                                            worksheet2.Cells[workbookRow, c].Value = _grid.Rows[l][int.Parse(_GVLoadProfile_EnergyDemand.ShowColumn()[c].ToString())].ToString();
                                        }
                                        workbookRow++;
                                    }
                                }
                            break;
                        // Case 1 repeats case 0 with wider pictures and the type label for index
                        // 1. It writes only the type and interval label rows, with no unit or
                        // decimal-place rows.
                        case 1: if (sscLoadProfileSX4.GetDataFromDatagridGraph.getRowsCount() > 0) {
                                    Image _imgLoadQuality;
                                    if (sscLoadProfileSX4.radio_Button_Daily) {
                                        _imgLoadQuality = sscLoadProfileSX4.LoadProfileGraph(2000, 320);
                                    } else {
                                        _imgLoadQuality = sscLoadProfileSX4.LoadProfileGraph(1600, 320);
                                    }
                                    worksheet2.Shapes.AddPicture(_imgLoadQuality, worksheet2.Cells[workbookRow, 0]);
                                    // The same 16-row gap as in case 0 keeps the labels below the
                                    // picture.
                                    workbookRow = workbookRow + 16;

                                    UX_EvaluationPro.MeterReadingSC.SC2220_3_LoadProfileDataGridSX4 _GVLoadProfile_EnergyDemand = sscLoadProfileSX4.GetDataFromDatagridGraph;
                                    DataTable _grid = _GVLoadProfile_EnergyDemand.GetAllDatafromGrid();

                                    workbookRow++;
                                    worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", Z2000.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(1));
                                    worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                    workbookRow++;
                                    worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.interval_textbox, Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", Z2000.MainSC.CountryCode));
                                    worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                                    // With the picture at row 0, the type label is at row 17, the
                                    // interval at 18, a blank row at 19 and the header at 20.
                                    workbookRow++;
                                    workbookRow++;
                                    for (int i = 0; i < _GVLoadProfile_EnergyDemand.ShowColumn().Count; i++) {
                                        int _columnID = int.Parse(_GVLoadProfile_EnergyDemand.ShowColumn()[i].ToString());
                                        string _columnName = _grid.Columns[_columnID].ColumnName;
                                        if (_columnName == "EntryNo.") {
                                            _columnName = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", Z2000.MainSC.CountryCode);
                                        }
                                        if (_columnName == "datestamp") {
                                            _columnName = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", Z2000.MainSC.CountryCode);
                                        }
                                        if (_columnName == "timestamp") {
                                            _columnName = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", Z2000.MainSC.CountryCode);
                                        }
                                        if (_columnName == "FlagStatus") {
                                            _columnName = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", Z2000.MainSC.CountryCode);
                                        }

                                        // Header
                                        worksheet2.Cells[workbookRow, i].Value = _columnName;
                                        worksheet2.Cells[workbookRow, i].Alignment.Horizontal = _GVLoadProfile_EnergyDemand.getColumnsHeaderAligment(int.Parse(_GVLoadProfile_EnergyDemand.ShowColumn()[i].ToString()));
                                        worksheet2.Cells[workbookRow, i].FillColor = Color.DarkGray;
                                    }

                                    workbookRow++;
                                    // Rows are written exactly as in case 0, with the same
                                    // dependence of the row count on the wrapper and of the values
                                    // on _grid.
                                    for (int l = 0; l < _GVLoadProfile_EnergyDemand.getRowsCount(); l++) {
                                        for (int c = 0; c < _GVLoadProfile_EnergyDemand.ShowColumn().Count; c++) {

                                            // Row
                                            worksheet2.Cells[workbookRow, c].Value = _grid.Rows[l][int.Parse(_GVLoadProfile_EnergyDemand.ShowColumn()[c].ToString())].ToString();
                                        }
                                        workbookRow++;
                                    }
                                }
                            break;
                    }
                    #endregion
                    
                    #region Export All Data

                    //----------------- All Data ------------------------------
                    DataTable _LoadProfileData;
                    // The all-data and fill-data blocks follow the chart block on the same sheet
                    // whatever the combobox index, and each is written only when its table has
                    // rows. Each block begins with an increment, so one blank row separates it
                    // from the previous output. On a sheet with no chart block, the first label
                    // therefore lands at row 1, not row 0.
                    if (sscLoadProfileSX4.EnegyDemandAllData.Rows.Count > 0) {
                        workbookRow++;
                        // The energy/demand blocks use type label 0 and carry unit and
                        // decimal-place rows. The PQM blocks further down use type label 1 and
                        // only type and interval rows, matching the two chart cases.
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", Z2000.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(0));
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.interval_textbox, Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", Z2000.MainSC.CountryCode));
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", Z2000.MainSC.CountryCode),sscLoadProfileSX4.Unit_combobox_Text);
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0} {1}:{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", Z2000.MainSC.CountryCode), Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceDemandSelectedText);
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0} {1}:{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", Z2000.MainSC.CountryCode), Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceEnergySelectedText);
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        // As in the chart block, one blank row separates the labels from the
                        // header.
                        workbookRow++;

                        // Unlike the graph grid, this table is exported with every column in table
                        // order and no shown-column filter, and every header cell is centred.
                        _LoadProfileData = sscLoadProfileSX4.EnegyDemandAllData;

                        // Export Header
                        for (int l = 0; l < _LoadProfileData.Columns.Count; l++) {
                            string _headerCaption = _LoadProfileData.Columns[l].ColumnName;
                            if (_headerCaption == "EntryNo.") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "datestamp") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "timestamp") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "FlagStatus") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            worksheet2.Cells[workbookRow, l].Value = _headerCaption;
                            worksheet2.Cells[workbookRow, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet2.Cells[workbookRow, l].FillColor = Color.DarkGray;
                        }

                        workbookRow++;

                        // Export Data
                        for (int i = 0; i < _LoadProfileData.Rows.Count; i++) {
                            for (int j = 0; j < _LoadProfileData.Columns.Count; j++) {
                                // Cell alignment is chosen by raw column name. Entry number, date,
                                // time, FlagStatus and PEAFlagStatus are centred, and every other
                                // column is right aligned. The header step translates only four
                                // names, so the PEAFlagStatus header keeps its raw name.
                                worksheet2.Cells[workbookRow, j].Value = _LoadProfileData.Rows[i][j].ToString();
                                
                                string _columnName = _LoadProfileData.Columns[j].ColumnName;
                                if (_columnName == "EntryNo." || _columnName == "datestamp" || _columnName == "timestamp" || _columnName == "FlagStatus" || _columnName == "PEAFlagStatus") {
                                    worksheet2.Cells[workbookRow, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                } else {
                                    worksheet2.Cells[workbookRow, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                }
                            }
                            workbookRow++;
                        }
                    }
                    //----------------- All Data End ------------------------------

                    if (sscLoadProfileSX4.PQMAllData.Rows.Count > 0) {
                        // The PQM all-data block has the same layout as the energy/demand block,
                        // but its title uses type label 1 and only the interval row follows.
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", Z2000.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(1));
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.interval_textbox, Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", Z2000.MainSC.CountryCode));
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        workbookRow++;

                        // _LoadProfileData is reused for each block, and each block reassigns it
                        // before reading, so no block reads another block's table.
                        _LoadProfileData = sscLoadProfileSX4.PQMAllData;

                        // Export Header
                        for (int l = 0; l < _LoadProfileData.Columns.Count; l++) {
                            string _headerCaption = _LoadProfileData.Columns[l].ColumnName;
                            if (_headerCaption == "EntryNo.") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "datestamp") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "timestamp") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "FlagStatus") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            worksheet2.Cells[workbookRow, l].Value = _headerCaption;
                            worksheet2.Cells[workbookRow, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet2.Cells[workbookRow, l].FillColor = Color.DarkGray;
                        }

                        workbookRow++;

                        // Export Data
                        for (int i = 0; i < _LoadProfileData.Rows.Count; i++) {
                            for (int j = 0; j < _LoadProfileData.Columns.Count; j++) {
                                worksheet2.Cells[workbookRow, j].Value = _LoadProfileData.Rows[i][j].ToString();
                                string _columnName = _LoadProfileData.Columns[j].ColumnName;
                                if (_columnName == "EntryNo." || _columnName == "datestamp" || _columnName == "timestamp" || _columnName == "FlagStatus" || _columnName == "PEAFlagStatus") {
                                    worksheet2.Cells[workbookRow, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                } else {
                                    worksheet2.Cells[workbookRow, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                }
                            }
                            workbookRow++;
                        }
                    }

                    //----------------- Fill Data Begin ------------------------------

                    if (sscLoadProfileSX4.EnegyDemandFillData.Rows.Count > 0) {
                        // Fill-data blocks mirror the all-data blocks. Their title uses the
                        // fill-data caption, their table is EnegyDemandFillData or PQMFillData,
                        // and each is written only when that table has rows.
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", Z2000.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(0));
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.interval_textbox, Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", Z2000.MainSC.CountryCode));
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.Unit_combobox_Text);
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0} {1}:{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", Z2000.MainSC.CountryCode), Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceDemandSelectedText);
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0} {1}:{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", Z2000.MainSC.CountryCode), Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceEnergySelectedText);
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        workbookRow++;

                        // Header translation and cell alignment follow the same name rules as the
                        // all-data blocks.
                        _LoadProfileData = sscLoadProfileSX4.EnegyDemandFillData;

                        // Export Header
                        for (int l = 0; l < _LoadProfileData.Columns.Count; l++) {
                            string _headerCaption = _LoadProfileData.Columns[l].ColumnName;
                            if (_headerCaption == "EntryNo.") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "datestamp") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "timestamp") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "FlagStatus") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            worksheet2.Cells[workbookRow, l].Value = _headerCaption;
                            worksheet2.Cells[workbookRow, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet2.Cells[workbookRow, l].FillColor = Color.DarkGray;
                        }

                        workbookRow++;
                        // Export Data
                        for (int i = 0; i < _LoadProfileData.Rows.Count; i++) {
                            for (int j = 0; j < _LoadProfileData.Columns.Count; j++) {
                                worksheet2.Cells[workbookRow, j].Value = _LoadProfileData.Rows[i][j].ToString();
                                string _columnName = _LoadProfileData.Columns[j].ColumnName;
                                if (_columnName == "EntryNo." || _columnName == "datestamp" || _columnName == "timestamp" || _columnName == "FlagStatus" || _columnName == "PEAFlagStatus") {
                                    worksheet2.Cells[workbookRow, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                } else {
                                    worksheet2.Cells[workbookRow, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                }
                                
                            }
                            workbookRow++;
                        }
                    }
                    if (sscLoadProfileSX4.PQMFillData.Rows.Count > 0) {
                        // The PQM fill-data block is the last block on the load profile sheet and
                        // uses the same two-label layout as the PQM all-data block.
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", Z2000.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(1));
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        worksheet2.Cells[workbookRow, 0].Value = String.Format("{0}:{1}{2}", Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", Z2000.MainSC.CountryCode), sscLoadProfileSX4.interval_textbox, Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", Z2000.MainSC.CountryCode));
                        worksheet2.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                        workbookRow++;
                        workbookRow++;

                        // This table is read by column position, so its header and values stay
                        // aligned column for column.
                        _LoadProfileData = sscLoadProfileSX4.PQMFillData;

                        // Export Header
                        for (int l = 0; l < _LoadProfileData.Columns.Count; l++) {
                            string _headerCaption = _LoadProfileData.Columns[l].ColumnName;
                            if (_headerCaption == "EntryNo.") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "datestamp") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "timestamp") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            if (_headerCaption == "FlagStatus") {
                                _headerCaption = Z2000.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", Z2000.MainSC.CountryCode);
                            }
                            worksheet2.Cells[workbookRow, l].Value = _headerCaption;
                            worksheet2.Cells[workbookRow, l].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet2.Cells[workbookRow, l].FillColor = Color.DarkGray;
                        }

                        workbookRow++;

                        // Export Data
                        for (int i = 0; i < _LoadProfileData.Rows.Count; i++) {
                            for (int j = 0; j < _LoadProfileData.Columns.Count; j++) {
                                worksheet2.Cells[workbookRow, j].Value = _LoadProfileData.Rows[i][j].ToString();
                                string _columnName = _LoadProfileData.Columns[j].ColumnName;
                                if (_columnName == "EntryNo." || _columnName == "datestamp" || _columnName == "timestamp" || _columnName == "FlagStatus" || _columnName == "PEAFlagStatus") {
                                    worksheet2.Cells[workbookRow, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                } else {
                                    worksheet2.Cells[workbookRow, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                }
                            }
                            workbookRow++;
                        }
                    }
                    //----------------- Fill Data End --------------------------------
                    #endregion

                }
                

                // ------------ Event Data Page --------------------------------------------------------------------------------
                if (tbcReading.TabPages.Contains(tbpEventDataSX4)) {
                    // The event data sheet stacks four sections on one sheet: event log, counter
                    // and newest date, alarm and tamper. Each section is a caption row, a header
                    // row and data rows, followed by a blank row. Each caption row is written
                    // whatever its table's row count.
                    worksheetName = Z2000.MainSC.Langauge.GetLang("mrd_event_data_tab_page", Z2000.MainSC.CountryCode);
                    workbook.Worksheets.Add(worksheetName);
                    Worksheet worksheet3 = workbook.Worksheets[worksheetName];

                    workbookRow = 0;
                    // The section caption goes in column 0, and the header follows on the next
                    // row.
                    worksheet3.Cells[workbookRow, 0].Value = Z2000.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_radio", Z2000.MainSC.CountryCode);
                    worksheet3.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    workbookRow++;

                    // The wrapper is built from the event data control's all-data event log table.
                    // Columns, visibility, alignment and rows are then read from the wrapper's
                    // GridView.
                    SC2123_1_EventLogSX4 _EventLogdata_AllDate = new SC2123_1_EventLogSX4(sscEventDataSX4.EventLog_Dtb_AllData);

                    int _columnVisibleIndex = 0;
                    // Header captions come from the wrapper's GetColumnCaption by grid column
                    // index. Visibility and alignment come from the grid column itself.
                    for (int i = 0; i < _EventLogdata_AllDate.GridView.Columns.Count; i++) {
                        if (_EventLogdata_AllDate.GridView.Columns[i].Visible) {
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].Value = _EventLogdata_AllDate.GetColumnCaption(i).ToString();
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = _EventLogdata_AllDate.GridView.Columns[i].AppearanceHeader.TextOptions.HAlignment;
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.DarkGray;
                            _columnVisibleIndex++;
                        }
                    }
                    workbookRow++;
                    // DataRowCount counts data rows only, and data row handles run from 0 to
                    // DataRowCount - 1, so the loop index serves as the row handle. As on the
                    // meter data sheet, row[j] reads by grid column position, so the grid and
                    // table column orders must match.
                    for (int i = 0; i < _EventLogdata_AllDate.GridView.DataRowCount; i++) {
                        DataRow row = _EventLogdata_AllDate.GridView.GetDataRow(i);
                        _columnVisibleIndex = 0;
                        for (int j = 0; j < _EventLogdata_AllDate.GridView.Columns.Count; j++) {
                            if (_EventLogdata_AllDate.GridView.Columns[j].Visible) {
                                worksheet3.Cells[workbookRow, _columnVisibleIndex].Value = row[j].ToString();
                                worksheet3.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = _EventLogdata_AllDate.GridView.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                _columnVisibleIndex++;
                            }
                        }
                        
                        workbookRow++;
                    }
                    // The blank row separates this section from the caption of the next one.
                    workbookRow++;

                    worksheet3.Cells[workbookRow, 0].Value = Z2000.MainSC.Langauge.GetLang("srd_event_data_fillter_data_counter_and_newest_date_radio", Z2000.MainSC.CountryCode);
                    worksheet3.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    workbookRow++;

                    // The counter and newest-date section follows the event log layout, built from
                    // its own all-data table.
                    SC2123_2_CounterNewestSX4 _CounterNewestdata_AllDate = new SC2123_2_CounterNewestSX4(sscEventDataSX4.CounterNewestDate_Dtb_AllData);

                    _columnVisibleIndex = 0;
                    for (int i = 0; i < _CounterNewestdata_AllDate.GridView.Columns.Count; i++) {
                        if (_CounterNewestdata_AllDate.GridView.Columns[i].Visible) {
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].Value = _CounterNewestdata_AllDate.GetColumnCaption(i).ToString();
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = _CounterNewestdata_AllDate.GridView.Columns[i].AppearanceHeader.TextOptions.HAlignment;
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.DarkGray;
                            _columnVisibleIndex++;
                        }
                    }
                    workbookRow++;

                    for (int i = 0; i < _CounterNewestdata_AllDate.GridView.DataRowCount; i++) {
                        DataRow row = _CounterNewestdata_AllDate.GridView.GetDataRow(i);
                        _columnVisibleIndex = 0;
                        for (int j = 0; j < _CounterNewestdata_AllDate.GridView.Columns.Count; j++) {
                            if (_CounterNewestdata_AllDate.GridView.Columns[j].Visible) {
                                worksheet3.Cells[workbookRow, _columnVisibleIndex].Value = row[j].ToString();
                                worksheet3.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = _CounterNewestdata_AllDate.GridView.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                _columnVisibleIndex++;
                            }
                        }
                        
                        workbookRow++;
                    }
                    workbookRow++;

                    worksheet3.Cells[workbookRow, 0].Value = Z2000.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_radio", Z2000.MainSC.CountryCode);
                    worksheet3.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    workbookRow++;

                    // The alarm section adds status colouring to the same layout.
                    SC2123_3_AlarmSX4 _Alarmdata_AllDate = new SC2123_3_AlarmSX4(sscEventDataSX4.Alarm_Dtb_AllData);

                    _columnVisibleIndex = 0;
                    for (int i = 0; i < _Alarmdata_AllDate.GridView.Columns.Count; i++) {
                        if (_Alarmdata_AllDate.GridView.Columns[i].Visible) {
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].Value = _Alarmdata_AllDate.GetColumnCaption(i).ToString();
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = _Alarmdata_AllDate.GridView.Columns[i].AppearanceHeader.TextOptions.HAlignment;
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.DarkGray;
                            _columnVisibleIndex++;
                        }
                    }
                    workbookRow++;
                    for (int i = 0; i < _Alarmdata_AllDate.GridView.DataRowCount; i++) {
                        DataRow row = _Alarmdata_AllDate.GridView.GetDataRow(i);
                        _columnVisibleIndex = 0;
                        for (int j = 0; j < _Alarmdata_AllDate.GridView.Columns.Count; j++) {
                            if (_Alarmdata_AllDate.GridView.Columns[j].Visible) {
                                worksheet3.Cells[workbookRow, _columnVisibleIndex].Value = row[j].ToString();
                                worksheet3.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = _Alarmdata_AllDate.GridView.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                // The two alarm status fields get a fill: red when the cell text
                                // is exactly "1" and green for any other text, including the empty
                                // text of a DBNull value. The check sits inside the visibility
                                // test, so a hidden status column gets no cell and no colour.
                                if (_Alarmdata_AllDate.GridView.Columns[j].FieldName == "field_alarm_register_status" || _Alarmdata_AllDate.GridView.Columns[j].FieldName == "field_alarm_descriptor_status") {
                                    if (row[j].ToString() == "1") { worksheet3.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.Red; }
                                    else { worksheet3.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.Green; }
                                }
                                _columnVisibleIndex++;
                            }
                        }
                        workbookRow++;
                    }
                    workbookRow++;

                    worksheet3.Cells[workbookRow, 0].Value = Z2000.MainSC.Langauge.GetLang("srd_event_data_filter_data_tamper_radio", Z2000.MainSC.CountryCode);
                    worksheet3.Cells[workbookRow, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    workbookRow++;

                    // The tamper section is the last on the event sheet and follows the alarm
                    // layout.
                    SC2123_4_TamperSX4 _Tamperdata_AllDate = new SC2123_4_TamperSX4(sscEventDataSX4.Tamper_Dtb_AllData);

                    _columnVisibleIndex = 0;
                    for (int i = 0; i < _Tamperdata_AllDate.GridView.Columns.Count; i++) {
                        if (_Tamperdata_AllDate.GridView.Columns[i].Visible) {
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].Value = _Tamperdata_AllDate.GetColumnCaption(i).ToString();
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = _Tamperdata_AllDate.GridView.Columns[i].AppearanceHeader.TextOptions.HAlignment;
                            worksheet3.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.DarkGray;
                            _columnVisibleIndex++;
                        }
                    }
                    workbookRow++;
                    for (int i = 0; i < _Tamperdata_AllDate.GridView.DataRowCount; i++) {
                        DataRow row = _Tamperdata_AllDate.GridView.GetDataRow(i);
                        _columnVisibleIndex = 0;
                        for (int j = 0; j < _Tamperdata_AllDate.GridView.Columns.Count; j++) {
                            if (_Tamperdata_AllDate.GridView.Columns[j].Visible) {
                                worksheet3.Cells[workbookRow, _columnVisibleIndex].Value = row[j].ToString();
                                worksheet3.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = _Tamperdata_AllDate.GridView.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                // The tamper status field uses the same colour rule: red for "1"
                                // and green for anything else.
                                if (_Tamperdata_AllDate.GridView.Columns[j].FieldName == "field_tamper_status") {
                                    if (row[j].ToString() == "1") { worksheet3.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.Red; }
                                    else { worksheet3.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.Green; }
                                }
                                _columnVisibleIndex++;
                            }
                        }
                        
                        workbookRow++;
                    }
                    workbookRow++;
                }
                

                // ------------ Instantaneous Data Page --------------------------------------------------------------------------------
                if (tbcReading.TabPages.Contains(tbpInstantaneousData)) {
                    // The instantaneous data sheet follows the meter data layout: a header of
                    // visible columns packed to the left, then one row per data row.
                    worksheetName = Z2000.MainSC.Langauge.GetLang("mrd_instantantaneous_data_tab_page", Z2000.MainSC.CountryCode);
                    workbook.Worksheets.Add(worksheetName);
                    Worksheet worksheet4 = workbook.Worksheets[worksheetName];

                    workbookRow = 0;
                    // The view comes from the instantaneous data child control, so its current
                    // column visibility decides which columns appear.
                    GridView _gridView = sscInstantaneousDataSX4.DataGridViewInstantaneousData();
                    int _columnVisibleIndex = 0;

                    for (int columnIndex = 0; columnIndex < _gridView.Columns.Count; columnIndex++) {
                        if (_gridView.Columns[columnIndex].Visible) {
                            worksheet4.Cells[workbookRow, _columnVisibleIndex].Value = _gridView.Columns[columnIndex].Caption.ToString();
                            worksheet4.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = _gridView.Columns[columnIndex].AppearanceHeader.TextOptions.HAlignment;
                            worksheet4.Cells[workbookRow, _columnVisibleIndex].FillColor = Color.DarkGray;
                            _columnVisibleIndex++;
                        }
                    }

                    workbookRow++;
                    // Rows are read by data row handles 0 to DataRowCount - 1, so group rows are
                    // never written here. Each value is read from the DataRow by grid column
                    // position.
                    for (int intRowIndex = 0; intRowIndex < _gridView.DataRowCount; intRowIndex++) {
                        DataRow row = _gridView.GetDataRow(intRowIndex);
                        _columnVisibleIndex = 0;
                        for (int columnIndex = 0; columnIndex < _gridView.Columns.Count; columnIndex++) {
                            if (_gridView.Columns[columnIndex].Visible) {
                                worksheet4.Cells[workbookRow, _columnVisibleIndex].Value = row[columnIndex].ToString();
                                worksheet4.Cells[workbookRow, _columnVisibleIndex].Alignment.Horizontal = _gridView.Columns[columnIndex].AppearanceCell.TextOptions.HAlignment;
                                _columnVisibleIndex++;
                            }
                        }
                        
                        workbookRow++;
                    }
                    workbookRow++;
                }
                
                
                // ------------ Previous M Data Page --------------------------------------------------------------------------------
                if (tbcReading.TabPages.Contains(tbpPreviousDataSX4)) {
                    // The previous-data sheet starts with a unit line in row 0, leaves row 1 blank
                    // and writes its sections from row 2.
                    worksheetName = Z2000.MainSC.Langauge.GetLang("mrd_previous_data_tab_page", Z2000.MainSC.CountryCode);
                    workbook.Worksheets.Add(worksheetName);
                    Worksheet worksheet5 = workbook.Worksheets[worksheetName];
                    // The list holds one grid per previous period, and a grid's position in the
                    // list decides its caption key below.
                    List<GridView> listGVMD = sscPreviousDataSX4.GVPreviousDataSX4;

                    workbookRow = 0;

                    // The unit label and the unit are joined with no separator between them.
                    worksheet5.Cells[workbookRow, 0].Value = String.Format("{0}{1}", sscPreviousDataSX4.UnitLabel, sscPreviousDataSX4.Unit);

                    workbookRow++;
                    workbookRow++;

                    for (int i = 0; i < listGVMD.Count; i++) {
                        // A grid with no rows is skipped entirely, with no caption, no header and
                        // no blank row.
                        if (listGVMD[i].RowCount > 0) {
                            // The caption key is built from the grid's 1-based position, so index
                            // 0 gives srd_previous_data_previous1_tabpage. Skipped grids leave no
                            // trace, so if the first grid is empty and the second is not, the
                            // first section on the sheet uses the key for period 2.
                            int index = i + 1;
                            string languageLabel = String.Format("srd_previous_data_previous{0}_tabpage", index);
                            worksheet5.Cells[workbookRow, 0].Value = Z2000.MainSC.Langauge.GetLang(languageLabel, Z2000.MainSC.CountryCode);
                            workbookRow++;
                            // Every grid column is exported here, visible or hidden. Each header
                            // is centred on dark grey, and sheet column j matches grid column j.
                            for (int j = 0; j < listGVMD[i].Columns.Count; j++) {
                                worksheet5.Cells[workbookRow, j].Value = listGVMD[i].Columns[j].Caption.ToString();
                                worksheet5.Cells[workbookRow, j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                worksheet5.Cells[workbookRow, j].FillColor = Color.DarkGray;
                            }
                            
                            workbookRow++;

                            // Rows run to RowCount, which counts visible rows, and rowIndex is
                            // passed to GetDataRow as the row handle. Values are read by column
                            // position and get no alignment.
                            for (int rowIndex = 0; rowIndex < listGVMD[i].RowCount; rowIndex++) {
                                for (int columnIndex = 0; columnIndex < listGVMD[i].Columns.Count; columnIndex++) {
                                    DataRow row = listGVMD[i].GetDataRow(rowIndex);
                                    worksheet5.Cells[workbookRow, columnIndex].Value = row[columnIndex].ToString();
                                }
                                workbookRow++;
                            }

                            // Each exported period ends with one blank row before the next
                            // period's caption.
                            workbookRow++;
                        }
                    }
                }

                // Auto-fit runs per sheet over columns 0 to the last used column. The guard skips
                // sheets with no used column, such as the first sheet when the meter data tab is
                // absent.
                foreach (Worksheet worksheet in workbook.Worksheets) {
                    if (worksheet.Columns.LastUsedIndex >= 0) {
                        worksheet.Columns.AutoFit(0, worksheet.Columns.LastUsedIndex);
                    }
                }

                // The first sheet is made active so the saved file opens on it. That is the meter
                // data sheet when its tab is present.
                workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
                // EndUpdate closes the batch opened at the start, and the save after it writes the
                // finished document to filePath.
                workbook.EndUpdate();
                _spreadsheetControl_excel.SaveDocument(filePath);
            }
        }

        #endregion
    }
}
