/*
 * Builds localized .xlsx exports of the SX4 load-profile demand and energy data for three views:
 * graph data, all data and fill data. Each export method creates its own SpreadsheetControl and
 * writes one worksheet. It lays out six label:value metadata rows, a blank row, a gray header row
 * and then one row per grid record, autofits the used columns and saves to the given path. Labels
 * come from SC2000_Main.MainSC.Langauge for the current CountryCode, and the unit, interval and
 * decimal-place texts are read from this control's fields. Only the graph export also places a
 * chart image at the top-left cell.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.Office;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSX4 : UserControl
    {
        /// <summary>
        /// Exports the graph-data grid with the chart picture above it. RowHeaderStart and
        /// RowDataStart are sheet row indexes, and the caller must choose them so the metadata
        /// lands below the picture. For example, RowHeaderStart 20 and RowDataStart 21 give
        /// metadata in rows 20–25, a blank row 26, headers in row 27 and data from row 28.
        /// </summary>
        private void ExportLoadProfileXLSX_DemandEnergy_GraphData(SC2220_3_LoadProfileDataGridSX4 GraphData, int GraphWidth, int GraphHigh, int RowHeaderStart, int RowDataStart, string filePath)
        {
            // The DataTable only decides whether to export at all; the rows written below are read
            // through getRowsCount and getCellValue, not from dtb.
            DataTable dtb = GraphData.GetAllDatafromGrid();
            // A null table or a table with zero rows leaves without creating any file.
            if (dtb == null) return;
            if (dtb.Rows.Count <= 0) return;

            // RowHeader and RowData are moved forward independently, so the layout relies on both
            // starts being given in the same sheet coordinates.
            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            // An empty path skips all work and saves nothing.
            if (filePath != "")
            {
                // A new, unshown SpreadsheetControl hosts the workbook, and its first default
                // worksheet is the one that gets filled.
                SpreadsheetControl SpreadsheetControl1 = new SpreadsheetControl();
                IWorkbook workbook1 = SpreadsheetControl1.Document;
                Worksheet worksheet1 = workbook1.Worksheets[0];
                // The sheet name uses the load-profile label plus LoadProfileTypeLabel(0),
                // separated by a space, while the first metadata row uses a colon instead.
                worksheet1.Name = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode)} {LoadProfileTypeLabel(0)}";
                // Every cell edit from here to EndUpdate is batched inside one update block.
                workbook1.BeginUpdate();
                // Switching the workbook unit to millimetres governs how the later fixed column
                // width of 25 is measured.
                workbook1.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                // add Picture Start
                Image MyGraphImage = meathchart.ExportChartToImage(GraphWidth, GraphHigh);
                // The chart image, rendered at GraphWidth by GraphHigh, is anchored at cell A1 and
                // floats over the rows above RowHeaderStart.
                worksheet1.Shapes.AddPicture(MyGraphImage, worksheet1.Cells[0, 0]);
                // add Picture End
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode)}:{LoadProfileTypeLabel(0)}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                // The interval row reads as label, colon, the interval_textbox value and then the
                // localized minute word, with no spaces between them.
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode)}:{interval_textbox}{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode)}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                // This row names which tab was exported, here the graph-data tab page; the other
                // two methods differ only in this label.
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode)}:{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode)}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                // The unit shown is the current text of cboUnitPrimary, so the export reflects
                // whatever unit is selected when it runs.
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode)}:{cboUnitPrimary.Text}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode)} {SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode)}:{DecimalPlaceDemandSelectedText}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode)} {SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode)}:{DecimalPlaceEnergySelectedText}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                // Six increments plus the extra one here leave one blank row and put the header at
                // RowHeaderStart + 7.
                RowHeader++;
                RowHeader++;

                int FiledIndex = 0;
                int NumFiledIndex;

                // Each ShowColumn entry is a field index stored as an object, and its position j
                // becomes the sheet column, so hidden fields leave no gaps.
                for (int j = 0; j < GraphData.ShowColumn().Count; j++)
                {
                    // Each entry must parse as an integer, or int.Parse throws and the export
                    // stops before saving.
                    FiledIndex = int.Parse(GraphData.ShowColumn()[j].ToString());
                    var _ColumnText = GraphData.getFiledName(FiledIndex).ToString();
                    // Only these four raw field names are swapped for localized captions; every
                    // other field name is written to the header unchanged.
                    if (_ColumnText == "EntryNo.") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                    if (_ColumnText == "datestamp") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    if (_ColumnText == "timestamp") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    if (_ColumnText == "FlagStatus") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);

                    worksheet1.Cells[RowHeader, j].Value = _ColumnText;
                    // Header alignment follows the grid's own header alignment for that field
                    // index, not the sheet position.
                    worksheet1.Cells[RowHeader, j].Alignment.Horizontal = GraphData.getColumnsHeaderAligment(FiledIndex);
                    worksheet1.Cells[RowHeader, j].FillColor = System.Drawing.Color.DarkGray;
                }
                // The data rows are shifted down by the same 7 rows as the header, which keeps
                // them aligned with RowDataStart relative to RowHeaderStart.
                RowData += 7; //ห่างจากด้านบน เลื่อนลงมา7บรรทัด
                NumFiledIndex = 0;
                for (int i = 0; i < GraphData.getRowsCount(); i++)
                {
                    FiledIndex = 0;
                    // FiledIndex restarts at 0 on each record and counts up with j, so each value
                    // lands under the header written at the same position.
                    for (int j = 0; j < GraphData.ShowColumn().Count; j++)
                    {
                        NumFiledIndex = int.Parse(GraphData.ShowColumn()[j].ToString());
                        // Values are written as their ToString text, so numbers and dates arrive
                        // in the sheet as strings formatted by the grid, not as numeric cells.
                        worksheet1.Cells[RowData, FiledIndex].Value = GraphData.getCellValue(i, GraphData.getFiledName(NumFiledIndex)).ToString();
                        FiledIndex++;
                    }
                    RowData++;
                }
                // AutoFit runs from column 0 to the last used column on every sheet. The guard
                // skips any sheet where no column is used.
                foreach (var worksheetItem in workbook1.Worksheets)
                {
                    if (worksheetItem.Columns.LastUsedIndex >= 0)
                    {
                        worksheetItem.Columns.AutoFit(0, worksheetItem.Columns.LastUsedIndex);
                    }
                }
                // Column A is fixed at 25 after autofitting so the metadata labels do not set its
                // width. Moving this line above the AutoFit loop would let AutoFit override it.
                worksheet1.Cells[0, 0].ColumnWidth = 25;
                workbook1.EndUpdate();
                // EndUpdate must come before saving so the batched edits are applied. The workbook
                // is then written to filePath.
                SpreadsheetControl1.SaveDocument(filePath);
            }
        }

        /// <summary>
        /// Exports the all-data grid with the same layout as the graph export, but without a
        /// picture. The emptiness check uses _DtbDemandEnergyDisplay rather than the grid passed
        /// in.
        /// </summary>
        private void ExportLoadProfileXLSX_DemandEnergy_AllData(SC2220_3_LoadProfileDataGridSX4 AllData, int RowHeaderStart, int RowDataStart, string filePath)
        {
            // An empty display table ends the export before any workbook is created, even if
            // AllData itself holds rows.
            if (_DtbDemandEnergyDisplay.Rows.Count <= 0) return;

            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            DataTable DemandEnergyAllData = EnegyDemandAllData;

            // As in the graph export, an empty path produces no file.
            if (filePath != "")
            {
                SpreadsheetControl SpreadsheetControl1 = new SpreadsheetControl();
                IWorkbook workbook1 = SpreadsheetControl1.Document;
                Worksheet worksheet1 = workbook1.Worksheets[0];
                worksheet1.Name = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode)} {LoadProfileTypeLabel(0)}";
                workbook1.BeginUpdate();
                workbook1.Unit = DevExpress.Office.DocumentUnit.Millimeter;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode)}:{LoadProfileTypeLabel(0)}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode)}:{interval_textbox}{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode)}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                // The tab label here names the all-data tab page, which tells a reader of the file
                // which view was exported.
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode)}:{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode)}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode)}:{cboUnitPrimary.Text}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode)} {SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode)}:{DecimalPlaceDemandSelectedText}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode)} {SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode)}:{DecimalPlaceEnergySelectedText}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                // After this increment the header row sits at RowHeaderStart + 7, exactly as in
                // the graph export.
                RowHeader++;

                int FiledIndex = 0;
                int NumFiledIndex;

                // The header columns are taken in ShowColumn order, and their position j is the
                // sheet column, so the header matches the visible columns only.
                for (int j = 0; j < AllData.ShowColumn().Count; j++)
                {
                    FiledIndex = int.Parse(AllData.ShowColumn()[j].ToString());
                    var _ColumnText = AllData.getFiledName(FiledIndex).ToString();
                    if (_ColumnText == "EntryNo.") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                    if (_ColumnText == "datestamp") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    if (_ColumnText == "timestamp") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    if (_ColumnText == "FlagStatus") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);

                    worksheet1.Cells[RowHeader, j].Value = _ColumnText;
                    worksheet1.Cells[RowHeader, j].Alignment.Horizontal = AllData.getColumnsHeaderAligment(FiledIndex);
                    worksheet1.Cells[RowHeader, j].FillColor = System.Drawing.Color.DarkGray;
                }
                // Data starts 7 rows below RowDataStart. With RowDataStart equal to RowHeaderStart
                // + 1, the first record sits directly under the header.
                RowData += 7; //ห่างจากด้านบน เลื่อนลงมา7บรรทัด
                NumFiledIndex = 0;
                // Rows are placed at RowData + i rather than by incrementing RowData, which gives
                // the same consecutive layout as the graph export.
                for (int i = 0; i < AllData.getRowsCount(); i++)
                {
                    FiledIndex = 0;
                    for (int j = 0; j < AllData.ShowColumn().Count; j++)
                    {
                        NumFiledIndex = int.Parse(AllData.ShowColumn()[j].ToString());
                        // Each value is read by record index and field name and then stored as
                        // text.
                        worksheet1.Cells[RowData + i, FiledIndex].Value = AllData.getCellValue(i, AllData.getFiledName(NumFiledIndex)).ToString();
                        FiledIndex++;
                    }
                }
                foreach (var worksheetItem in workbook1.Worksheets)
                {
                    if (worksheetItem.Columns.LastUsedIndex >= 0)
                    {
                        worksheetItem.Columns.AutoFit(0, worksheetItem.Columns.LastUsedIndex);
                    }
                }
                // Column A is fixed after AutoFit for the same reason as in the graph export.
                worksheet1.Cells[0, 0].ColumnWidth = 25;
                workbook1.EndUpdate();
                // The save happens only after EndUpdate, so the file holds every batched edit.
                SpreadsheetControl1.SaveDocument(filePath);
            }
        }

        /// <summary>
        /// Exports the fill-data grid, the variant with missing intervals filled in, using the same
        /// layout as the all-data export. The gate is _DtbDemandEnergyDisplayFillMissingData having
        /// rows.
        /// </summary>
        private void ExportLoadProfileXLSX_DemandEnergy_FillData(SC2220_3_LoadProfileDataGridSX4 FillData, int RowHeaderStart, int RowDataStart, string filePath)
        {
            // If the filled display table has no rows, nothing is built or saved, whatever
            // FillData contains.
            if (_DtbDemandEnergyDisplayFillMissingData.Rows.Count <= 0) return;

            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            DataTable DemandEnergyFillData = EnegyDemandFillData;

            // An empty path skips every step below.
            if (filePath != "")
            {
                SpreadsheetControl SpreadsheetControl1 = new SpreadsheetControl();
                IWorkbook workbook1 = SpreadsheetControl1.Document;
                Worksheet worksheet1 = workbook1.Worksheets[0];
                worksheet1.Name = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode)} {LoadProfileTypeLabel(0)}";
                workbook1.BeginUpdate();
                workbook1.Unit = DevExpress.Office.DocumentUnit.Millimeter;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode)}:{LoadProfileTypeLabel(0)}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode)}:{interval_textbox}{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode)}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                // Only this tab label, naming the fill-data tab page, tells this file apart from
                // the all-data export.
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode)}:{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode)}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode)}:{cboUnitPrimary.Text}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode)} {SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode)}:{DecimalPlaceDemandSelectedText}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                worksheet1.Cells[RowHeader, 0].Value = $"{SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode)} {SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode)}:{DecimalPlaceEnergySelectedText}";
                worksheet1.Cells[RowHeader, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                // The extra increment leaves the blank row, so the header lands at RowHeaderStart
                // + 7.
                RowHeader++;

                int FiledIndex = 0;
                int NumFiledIndex;

                // Header captions are localized for the four known field names. Alignment comes
                // from the grid per field index, and the fill is dark gray.
                for (int j = 0; j < FillData.ShowColumn().Count; j++)
                {
                    FiledIndex = int.Parse(FillData.ShowColumn()[j].ToString());
                    var _ColumnText = FillData.getFiledName(FiledIndex).ToString();
                    if (_ColumnText == "EntryNo.") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                    if (_ColumnText == "datestamp") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    if (_ColumnText == "timestamp") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    if (_ColumnText == "FlagStatus") _ColumnText = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);

                    worksheet1.Cells[RowHeader, j].Value = _ColumnText;
                    worksheet1.Cells[RowHeader, j].Alignment.Horizontal = FillData.getColumnsHeaderAligment(FiledIndex);
                    worksheet1.Cells[RowHeader, j].FillColor = System.Drawing.Color.DarkGray;
                }
                // This is the same 7-row offset the header received, which keeps data and header
                // positions consistent.
                RowData += 7; //ห่างจากด้านบน เลื่อนลงมา7บรรทัด
                NumFiledIndex = 0;
                for (int i = 0; i < FillData.getRowsCount(); i++)
                {
                    FiledIndex = 0;
                    for (int j = 0; j < FillData.ShowColumn().Count; j++)
                    {
                        NumFiledIndex = int.Parse(FillData.ShowColumn()[j].ToString());
                        // Column FiledIndex equals j here, so each value lines up with the header
                        // written for the same ShowColumn entry.
                        worksheet1.Cells[RowData + i, FiledIndex].Value = FillData.getCellValue(i, FillData.getFiledName(NumFiledIndex)).ToString();
                        FiledIndex++;
                    }
                }
                foreach (var worksheetItem in workbook1.Worksheets)
                {
                    if (worksheetItem.Columns.LastUsedIndex >= 0)
                    {
                        worksheetItem.Columns.AutoFit(0, worksheetItem.Columns.LastUsedIndex);
                    }
                }
                // The 25-unit width, in millimetres per the workbook unit, replaces the autofit
                // result for column A only.
                worksheet1.Cells[0, 0].ColumnWidth = 25;
                workbook1.EndUpdate();
                // The file is written only when the path is non-empty and the filled display table
                // had rows.
                SpreadsheetControl1.SaveDocument(filePath);
            }
        }
    }
}
