/*
 * Writes the demand and energy load profile shown on this control to an .xlsx file, in three
 * variants: chart data with an embedded chart picture, the fill-missing-data grid, and the
 * all-data grid. Each method builds a DevExpress workbook in memory and writes a header block of
 * settings read from the control and the shared language lookups. It then writes one title row and
 * one row per grid record, limited to the grid's visible columns, auto-fits the columns and saves
 * to the given path. Two row counters, one for the header and titles and one for data, must
 * advance in step so the data lands directly under the titles. Nothing is written when the table
 * each method checks is empty or the path is empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using DevExpress.XtraEditors;
using UX_EvaluationPro.MeterReadingSC;
using UX_EvaluationPro;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {

        #region Graph Only

        /// <summary>
        /// Export XLSX File For This Form
        /// </summary>
        private void ExportLoadProfileXLSX_DemandEnergy_GraphData(SC2220_3_LoadProfileDataGridSMW110 GraphData, int GraphWidth, int GraphHigh, int RowHeaderStart, int RowDataStart, string filePath)
        {
            DataTable dtball;
            // Cell values below are read from this table by source column position, so it must
            // hold every column index that ShowColumn lists.
            dtball = GraphData.GetAllDatafromGrid();

            // On a null or empty table the method returns before any workbook is created, so no
            // file is written and any existing file at the path is left as it was.
            if (dtball == null)
            {
                return;
            }

            if (dtball.Rows.Count <= 0)
            {
                return;
            }

            // RowHeader tracks the next header or title row and RowData the first data row. Both
            // start from the caller's values and are only moved forward.
            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            // An empty path ends the method without producing anything.
            if (filePath != "")
            {
                // DevExpress XlsxWriter
                DevExpress.XtraSpreadsheet.SpreadsheetControl CurrentWorkBook = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                // Only the first worksheet of the control's document is filled. The AutoFit loop
                // further down still visits every sheet in the document.
                DevExpress.Spreadsheet.IWorkbook CurrentDocument = CurrentWorkBook.Document;
                DevExpress.Spreadsheet.Worksheet CurrentWorkSheet = CurrentDocument.Worksheets[0];
                // The sheet name joins the load profile label and LoadProfileTypeLabel(0) with a
                // space. The first header line repeats the same two parts joined by a colon.
                CurrentWorkSheet.Name = string.Format("{0} {1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode), LoadProfileTypeLabel(0));

                // Every cell write up to EndUpdate is batched inside this update block. The save
                // comes only after EndUpdate, so the file holds the finished state.
                CurrentDocument.BeginUpdate();
                // Setting the unit to millimeters here makes the ColumnWidth of 25 set near the
                // end a width in millimeters.
                CurrentDocument.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                //*Header Data
                if (SC2120_MeterReading.isAutoSyncTimeEnabled)
                {
                    // GetLang returns a format string that string.Format fills with the meter's
                    // date-time result. The PC date-time line follows on the next row.
                    CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult);
                    RowHeader++;
                    CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult);
                    // The meter and PC lines plus one blank row move RowHeader by 3, and RowData
                    // moves by the same 3 to stay level. For example, header start 0 puts the
                    // meter line on row 0, the PC line on row 1 and the next header line on row 3.
                    RowHeader += 2;
                    RowData += 3;
                }

                // The chart is rendered to an image at the width and height passed in by the
                // caller.
                Image Graphimg = meathchart.ExportChartToImage(GraphWidth, GraphHigh); // Width,Height
                // The picture is anchored with its top-left corner at cell A1. It floats over the
                // cells rather than taking rows, so RowHeader and RowData do not move for it.
                CurrentWorkSheet.Shapes.AddPicture(Graphimg, CurrentWorkSheet.Cells[0, 0]);

                // Load profile type
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode), LoadProfileTypeLabel(0));
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Load profile interval
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode), interval_textbox, SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Load profile Type
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode));
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Load profile Unit
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode), this.cboUnitPrimary.Text);
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;



                // Show ui decimal place values things
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode), this.DecimalPlaceDemandSelectedText);
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;


                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode), this.DecimalPlaceEnergySelectedText);
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;


                // This adds one blank row between the header block and the column titles. With six
                // header lines plus this row, the titles land at RowHeaderStart + 7 and the data
                // at RowDataStart + 7. Callers pass RowDataStart as RowHeaderStart + 1; for
                // example, with starts 0 and 1, the titles are on row 7 and the data starts on
                // row 8. With time sync on, they move to rows 10 and 11.
                RowHeader++;


                // Column Header
                for (int i = 0; i < GraphData.ShowColumn().Count; i++)
                {
                    // Each ShowColumn entry is parsed as an integer source column index, and i is
                    // the sheet column. For example, entries 0, 2 and 5 fill sheet columns 0, 1
                    // and 2 from source columns 0, 2 and 5. Text that is not an integer makes
                    // int.Parse throw.
                    int showcol = int.Parse(GraphData.ShowColumn()[i].ToString());
                    // The title is looked up in the LoadProfileDataGrid_GraphData member's table,
                    // while the values come from dtball. Both must share the same column order for
                    // titles and values to match.
                    string nameheader = LoadProfileDataGrid_GraphData.GetAllDatafromGrid().Columns[showcol].ColumnName;

						// Only these four raw column names are swapped for localized titles. Any
						// other column keeps its raw name as the title.
						if (nameheader == "EntryNo.") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode); }
						if (nameheader == "datestamp") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
						if (nameheader == "timestamp") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
						if (nameheader == "FlagStatus") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode); }

						CurrentWorkSheet.Cells[RowHeader, i].Value = nameheader;
                    // Header alignment is taken from the grid by source column index. The dark
                    // gray fill marks the title row.
                    CurrentWorkSheet.Cells[RowHeader, i].Alignment.Horizontal = GraphData.getColumnsHeaderAligment(int.Parse(GraphData.ShowColumn()[i].ToString()));
                    CurrentWorkSheet.Cells[RowHeader, i].FillColor = Color.DarkGray;
                }
                // The 7 matches the six header lines plus the blank row written above. Adding or
                // removing a header line without changing this number would make the data
                // overwrite the titles or leave a gap below them.
                RowData += 7;


                // The row count comes from GraphData, but values are indexed into dtball, so the
                // count must not exceed dtball's row count. Values are stored as text, and a
                // DBNull field becomes an empty string.
                for (int i = 0; i < GraphData.getRowsCount(); i++)
                {
                    for (int colIdx = 0; colIdx < GraphData.ShowColumn().Count; colIdx++)
                    {
                        CurrentWorkSheet.Cells[i + RowData, colIdx].Value = dtball.Rows[i][int.Parse(GraphData.ShowColumn()[colIdx].ToString())].ToString();
                    }

                }

                // Auto Fit All width Column
                foreach (DevExpress.Spreadsheet.Worksheet CurrenWorksheet in CurrentDocument.Worksheets)
                {
                    // LastUsedIndex is negative on a sheet with no used columns, and this guard
                    // skips AutoFit for such sheets.
                    if (CurrenWorksheet.Columns.LastUsedIndex >= 0)
                    {
                        CurrenWorksheet.Columns.AutoFit(0, CurrenWorksheet.Columns.LastUsedIndex);
                    }
                }
                // This runs after AutoFit so the fitted width of column A is replaced by 25
                // millimeters instead of being overwritten by it.
                CurrentWorkSheet.Cells[0, 0].ColumnWidth = 25; //Fix width column only for Graph

                CurrentDocument.EndUpdate();
                // The save happens after EndUpdate and overwrites whatever is at filePath.
                CurrentWorkBook.SaveDocument(filePath);
            }
        }

        #endregion


        #region FillData Data Only
        /// <summary>
        /// Export XLSX File For This Form
        /// </summary>
        private void ExportLoadProfileXLSX_DemandEnergy_FillData(SC2220_3_LoadProfileDataGridSMW110 FillData, int RowHeaderStart, int RowDataStart, string filePath)
        {
            // Skip if no data
            if (_DtbDemandEnergyDisplayFillMissingData.Rows.Count <= 0)
            {
                // The guard checks _DtbDemandEnergyDisplayFillMissingData, but the rows and values
                // written below come from FillData. An empty guard table skips the export even if
                // FillData has rows.
                return;
            }

            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            DataTable dt = EnegyDemandFillData;

            if (filePath != "")
            {
                // DevExpress XlsxWriter
                DevExpress.XtraSpreadsheet.SpreadsheetControl CurrentWorkBook = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                DevExpress.Spreadsheet.IWorkbook CurrentDocument = CurrentWorkBook.Document;
                DevExpress.Spreadsheet.Worksheet CurrentWorkSheet = CurrentDocument.Worksheets[0];
                // The sheet name is built the same way as in the graph export.
                CurrentWorkSheet.Name = string.Format("{0} {1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode), LoadProfileTypeLabel(0));

                CurrentDocument.BeginUpdate();
                CurrentDocument.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                //*Header Data
                if (SC2120_MeterReading.isAutoSyncTimeEnabled)
                {
                    // The time-sync block shifts both counters by 3, exactly as in the graph
                    // export. There is no chart picture in this variant.
                    CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult);
                    RowHeader++;
                    CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult);
                    RowHeader += 2;
                    RowData += 3;
                }

                // Load profile type
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode), LoadProfileTypeLabel(0));
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Load profile interval
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode), interval_textbox, SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Load profile Type
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode));
                // The tab label here is the fill-data tab, which tells this file apart from the
                // other two exports.
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Load profile Unit
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode), this.cboUnitPrimary.Text);
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Show ui decimal place values things
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode), this.DecimalPlaceDemandSelectedText);
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;


                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode), this.DecimalPlaceEnergySelectedText);
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;


                // This is the blank separator row. The titles sit at RowHeaderStart + 7, and the
                // data starts at RowDataStart + 7 (+3 with time sync).
                RowHeader++;


                // Display Column
                int showcol = 0;
                for (int i = 0; i < FillData.ShowColumn().Count; i++)
                {
                    // showcol is declared outside the loop and reused later as the output column
                    // counter in the row loop.
                    showcol = int.Parse(FillData.ShowColumn()[i].ToString());

                    // Titles come from FillData's field names. There is no separate DataTable
                    // lookup as in the other two methods.
                    string nameheader = FillData.getFiledName(showcol).ToString();

						if (nameheader == "EntryNo.") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode); }
						if (nameheader == "datestamp") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
						if (nameheader == "timestamp") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
						if (nameheader == "FlagStatus") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode); }

						CurrentWorkSheet.Cells[RowHeader, i].Value = nameheader;
                    // Alignment is looked up by the source column index, while the title is
                    // written to sheet column i.
                    CurrentWorkSheet.Cells[RowHeader, i].Alignment.Horizontal = FillData.getColumnsHeaderAligment(showcol);
                    CurrentWorkSheet.Cells[RowHeader, i].FillColor = Color.DarkGray;
                }
                // This is the same +7 as in the graph export, so the data starts on the row right
                // after the titles.
                RowData += 7;


                int datacol = 0;

                // Display Rows
                // Rmber, Need to follow the Column Display

                for (int j = 0; j < FillData.getRowsCount(); j++)
                {
                    // showcol is reset to 0 for each record and counts the sheet columns, so it
                    // always equals i in the loop below.
                    showcol = 0;

                    for (int i = 0; i < FillData.ShowColumn().Count; i++)
                    {
                        datacol = int.Parse(FillData.ShowColumn()[i].ToString());
                        // The value is fetched by field name through getCellValue(row, name),
                        // whereas the graph and all-data exports index a DataTable by position.
                        // Column order in a backing table therefore does not matter here.
                        CurrentWorkSheet.Cells[j + RowData, showcol].Value = FillData.getCellValue(j, FillData.getFiledName(datacol)).ToString();

                        showcol++;
                    }

                }

                // Auto Fit All width Column
                foreach (DevExpress.Spreadsheet.Worksheet CurrenWorksheet in CurrentDocument.Worksheets)
                {

                    // This skips AutoFit on sheets whose LastUsedIndex is negative.
                    if (CurrenWorksheet.Columns.LastUsedIndex >= 0)
                    {
                        CurrenWorksheet.Columns.AutoFit(0, CurrenWorksheet.Columns.LastUsedIndex);
                    }
                }
                // Column A is set to 25 millimeters after AutoFit so the fit does not override it.
                CurrentWorkSheet.Cells[0, 0].ColumnWidth = 25; //Fix width of first column

                CurrentDocument.EndUpdate();
                // The file is written only after EndUpdate has closed the batch of changes.
                CurrentWorkBook.SaveDocument(filePath);
            }
        }

        #endregion

        #region All Data Only


        /// <summary>
        /// Export XLSX File For This Form
        /// </summary>
        private void ExportLoadProfileXLSX_DemandEnergy_AllData(SC2220_3_LoadProfileDataGridSMW110 AllData, int RowHeaderStart, int RowDataStart, string filePath)
        {
            // Skip if no data
            if (_DtbDemandEnergyDisplay.Rows.Count <= 0)
            {
                // The guard checks _DtbDemandEnergyDisplay, while the values come from
                // EnegyDemandAllData and the row count from AllData. These are three separate
                // members.
                return;
            }

            // dt supplies every data cell value below, indexed by source column position.
            DataTable dt = EnegyDemandAllData;

            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            if (filePath != "")
            {
                // DevExpress XlsxWriter
                DevExpress.XtraSpreadsheet.SpreadsheetControl CurrentWorkBook = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                DevExpress.Spreadsheet.IWorkbook CurrentDocument = CurrentWorkBook.Document;
                DevExpress.Spreadsheet.Worksheet CurrentWorkSheet = CurrentDocument.Worksheets[0];
                CurrentWorkSheet.Name = string.Format("{0} {1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode), LoadProfileTypeLabel(0));

                CurrentDocument.BeginUpdate();
                CurrentDocument.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                //*Header Data
                if (SC2120_MeterReading.isAutoSyncTimeEnabled)
                {
                    CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult);
                    RowHeader++;
                    CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult);
                    RowHeader += 2;
                    // With time sync on, the data start moves down by 3 to follow the meter and PC
                    // lines and their blank row.
                    RowData += 3;
                }

                // Load profile type
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode), LoadProfileTypeLabel(0));
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Load profile interval
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode), interval_textbox, SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Load profile Type
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode));
                // The tab label here is the all-data tab.
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Load profile Unit
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode), this.cboUnitPrimary.Text);
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // Show ui decimal place values things
                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode), this.DecimalPlaceDemandSelectedText);
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;


                CurrentWorkSheet.Cells[RowHeader, 0].Value = string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode), this.DecimalPlaceEnergySelectedText);
                CurrentWorkSheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;


                // This is the blank row between the header block and the column titles. It brings
                // RowHeader to RowHeaderStart + 7, or + 10 with time sync.
                RowHeader++;


                // Column Header
                for (int i = 0; i < AllData.ShowColumn().Count; i++)
                {
                    int showcol = int.Parse(AllData.ShowColumn()[i].ToString());
                    // Titles come from the LoadProfileDataGrid_AllData member's table, while
                    // values come from dt. Both need the same column order.
                    string nameheader = LoadProfileDataGrid_AllData.GetAllDatafromGrid().Columns[showcol].ColumnName;

						if (nameheader == "EntryNo.") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode); }
						if (nameheader == "datestamp") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
						if (nameheader == "timestamp") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
						if (nameheader == "FlagStatus") { nameheader = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode); }



						CurrentWorkSheet.Cells[RowHeader, i].Value = nameheader;
                    CurrentWorkSheet.Cells[RowHeader, i].Alignment.Horizontal = AllData.getColumnsHeaderAligment(int.Parse(AllData.ShowColumn()[i].ToString()));
                    CurrentWorkSheet.Cells[RowHeader, i].FillColor = Color.DarkGray;
                }
                // The +7 keeps the first data row directly under the title row, which matches the
                // header layout above.
                RowData += 7;


                // AllData.getRowsCount() sets the loop bound, but the values are read from
                // dt.Rows[i], so dt must hold at least that many rows. Each value is written as
                // its string form.
                for (int i = 0; i < AllData.getRowsCount(); i++)
                {
                    for (int colIdx = 0; colIdx < AllData.ShowColumn().Count; colIdx++)
                    {
                        CurrentWorkSheet.Cells[i + RowData, colIdx].Value = dt.Rows[i][int.Parse(AllData.ShowColumn()[colIdx].ToString())].ToString();
                    }

                }

                // Auto Fit All width Column
                foreach (DevExpress.Spreadsheet.Worksheet CurrenWorksheet in CurrentDocument.Worksheets)
                {


                    // Sheets whose LastUsedIndex is negative have no used columns and are skipped.
                    if (CurrenWorksheet.Columns.LastUsedIndex >= 0)
                    {
                        CurrenWorksheet.Columns.AutoFit(0, CurrenWorksheet.Columns.LastUsedIndex);
                    }
                }
                // The fixed width of 25 millimeters is applied last so AutoFit cannot replace it.
                CurrentWorkSheet.Cells[0, 0].ColumnWidth = 25; //Fix width of first column

                CurrentDocument.EndUpdate();
                // The workbook is saved to filePath only after EndUpdate, replacing any existing
                // file there.
                CurrentWorkBook.SaveDocument(filePath);
            }
        }
        #endregion
    }
}
