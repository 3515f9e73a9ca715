/*
 * Builds a single-sheet XLSX report from a load profile grid and saves it to filePath, using a
 * SpreadsheetControl that is never shown, only as a workbook host. The three export methods follow
 * the same steps. They write optional meter and PC time rows, then three label rows and a blank
 * row, then a gray header row for the visible columns, then the data rows. Finally they autofit
 * the columns, pin column A's width and save. The graph variant also places a chart picture at
 * cell A1. RowHeader and RowData advance separately, so the caller's start rows decide where the
 * data sits relative to the header. ScaleImage is a standalone helper that fits an image into a
 * box while keeping its aspect ratio.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;



using DevExpress.XtraCharts;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {
        /// <summary>
        /// Exports the graph-data tab. The row values come from GraphData.GetAllDatafromGrid and
        /// the column names from LoadProfileDataGrid_GraphData's table. A null or empty table
        /// returns before any workbook is created, so no file is written.
        /// </summary>
        private void ExportLoadProfileXLSX_PQM_GraphData(SC2220_3_LoadProfileDataGridSMW110 GraphData, int GraphWidth, int GraphHigh, int RowHeaderStart, int RowDataStart, string filePath)
        {
            DataTable ValueFromDtb = GraphData.GetAllDatafromGrid();
            if (ValueFromDtb == null) return;
            if (ValueFromDtb.Rows.Count <= 0)
                return;

            // RowHeader is the next free text row and RowData is the first data row. With auto
            // sync off and RowHeaderStart = h, the labels land on h, h+1 and h+2, and the column
            // header on h+4. Data starts at RowDataStart+4, so RowDataStart = h+1 puts the data
            // directly under the header.
            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            // An empty path skips building and saving entirely. A null path is not equal to "" and
            // goes on to SaveDocument.
            if (filePath != "")
            {
                SpreadsheetControl spreadsheetControl1 = new SpreadsheetControl();

                IWorkbook workbook = spreadsheetControl1.Document;
                Worksheet worksheet = workbook.Worksheets[0];
                // The sheet name joins the localized load profile label with
                // LoadProfileTypeLabel(1), separated by a space.
                worksheet.Name = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode) + " " + LoadProfileTypeLabel(1);

                workbook.BeginUpdate();
                // From here on, sizes such as the ColumnWidth set at the end are read in
                // millimeters.
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                // The two time rows plus a spacer row push every later text row down by 3. RowData
                // gets the same +3 so the data stays one row under the header.
                if (SC2120_MeterReading.isAutoSyncTimeEnabled)
                {
                    // The localized text is a format string, and the meter time result fills its
                    // placeholder.
                    worksheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult);
                    RowHeader++;

                    worksheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult);
                    RowHeader += 2;

                    RowData = RowData + 3;
                }

                // The chart is rendered at GraphWidth by GraphHigh and anchored at A1. The text
                // rows start at RowHeaderStart, so the caller chooses that row to clear the
                // picture.
                Image image = meathchart.ExportChartToImage(GraphWidth, GraphHigh);
                worksheet.Shapes.AddPicture(image, worksheet.Cells[0, 0]);

                worksheet.Cells[RowHeader, 0].Value = String.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode), LoadProfileTypeLabel(1));
                worksheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;

                RowHeader++;

                // interval_textbox is inserted as it is between the interval label and the minute
                // label.
                worksheet.Cells[RowHeader, 0].Value = String.Format("{0}:{1}{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode), interval_textbox, SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                worksheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;

                RowHeader++;

                worksheet.Cells[RowHeader, 0].Value = String.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode));
                worksheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;

                // The second increment leaves one blank row between the labels and the column
                // header.
                RowHeader++;
                RowHeader++;
                // Each ShowColumn item is parsed as a column index in the source table, and z is
                // the output column. Hidden columns are skipped and the visible ones are packed
                // from column A. An item that is not an integer makes int.Parse throw.
                for (int z = 0; z < GraphData.ShowColumn().Count; z++)
                {


                    int colData = int.Parse(GraphData.ShowColumn()[z].ToString());
                    string dataName = LoadProfileDataGrid_GraphData.GetAllDatafromGrid().Columns[colData].ColumnName;

                    // Only these four internal column names are swapped for localized labels.
                    // Every other column name is written unchanged.
                    if (dataName == "EntryNo.")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    if (dataName == "datestamp")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    if (dataName == "timestamp")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    if (dataName == "FlagStatus")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    worksheet.Cells[RowHeader, z].Value = dataName;
                    // The header alignment is looked up by the source column index, not by the
                    // output position z.
                    worksheet.Cells[RowHeader, z].Alignment.Horizontal = GraphData.getColumnsHeaderAligment(int.Parse(GraphData.ShowColumn()[z].ToString()));
                    worksheet.Cells[RowHeader, z].FillColor = System.Drawing.Color.DarkGray;
                }
                // The +4 matches the three label rows and the blank row that RowHeader passed
                // after its starting row.
                RowData = RowData + 4;
                // getRowsCount sets how many rows are written, and row i is read from
                // ValueFromDtb. Every value is written as its ToString text, so numbers end up as
                // text cells and DBNull becomes an empty string.
                for (int i = 0; i < GraphData.getRowsCount(); i++)
                {
                    for (int x = 0; x < GraphData.ShowColumn().Count; x++)
                    {
                        worksheet.Cells[i + RowData, x].Value = ValueFromDtb.Rows[i][int.Parse(GraphData.ShowColumn()[x].ToString())].ToString();
                    }
                }
                // The workbook holds only the one sheet here. AutoFit spans column 0 through the
                // last used column and is skipped when nothing is used.
                foreach (Worksheet sheet in workbook.Worksheets)
                {
                    // Adjust column width to content.
                    if (sheet.Columns.LastUsedIndex >= 0)
                        sheet.Columns.AutoFit(0, sheet.Columns.LastUsedIndex);
                }
                // Set after AutoFit, this width overrides the fitted width of column A, the column
                // that holds the long label rows.
                worksheet.Cells[0, 0].ColumnWidth = 25;
                // EndUpdate closes the batch opened by BeginUpdate before the document is saved.
                workbook.EndUpdate();
                spreadsheetControl1.SaveDocument(filePath);
            }
        }

        /// <summary>
        /// Exports the fill-data tab and adds no chart. The guard checks the _DtbPQMFillMissingData
        /// field rather than the FillData argument. Header names come from FillData.getFiledName,
        /// and cells are read through getCellValue by field name.
        /// </summary>
        private void ExportLoadProfileXLSX_PQM_FillData(SC2220_3_LoadProfileDataGridSMW110 FillData, int RowHeaderStart, int RowDataStart, string filePath)
        {

            if (_DtbPQMFillMissingData.Rows.Count <= 0)
                return;

            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            if (filePath != "")
            {
                SpreadsheetControl spreadsheetControl1 = new SpreadsheetControl();

                IWorkbook workbook = spreadsheetControl1.Document;
                Worksheet worksheet = workbook.Worksheets[0];
                worksheet.Name = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode) + " " + LoadProfileTypeLabel(1);

                workbook.BeginUpdate();
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                // As in the graph export, the time rows move the headers down by 3 and RowData
                // follows, so the header-to-data gap stays the same.
                if (SC2120_MeterReading.isAutoSyncTimeEnabled)
                {
                    worksheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult);
                    RowHeader++;

                    worksheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult);
                    RowHeader += 2;

                    RowData = RowData + 3;
                }

                worksheet.Cells[RowHeader, 0].Value = String.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode), LoadProfileTypeLabel(1));
                worksheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                worksheet.Cells[RowHeader, 0].Value = String.Format("{0}:{1}{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode), interval_textbox, SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                worksheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // This third label names the fill-data tab page.
                worksheet.Cells[RowHeader, 0].Value = String.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode));
                worksheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;
                RowHeader++;

                int colData = 0;
                // Each visible column's source index is resolved to a field name, and that name is
                // used both for the header text and for the alignment lookup.
                for (int z = 0; z < FillData.ShowColumn().Count; z++)
                {
                    colData = int.Parse(FillData.ShowColumn()[z].ToString());

                    string dataName = FillData.getFiledName(colData).ToString();

                    if (dataName == "EntryNo.")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    if (dataName == "datestamp")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    if (dataName == "timestamp")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    if (dataName == "FlagStatus")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    worksheet.Cells[RowHeader, z].Value = dataName;
                    worksheet.Cells[RowHeader, z].Alignment.Horizontal = FillData.getColumnsHeaderAligment(colData);
                    worksheet.Cells[RowHeader, z].FillColor = System.Drawing.Color.DarkGray;
                }

                // The offset is the same +4 as in the other exports, so the same caller start rows
                // give the same layout.
                RowData = RowData + 4;
                int col = 0;
                for (int i = 0; i < FillData.getRowsCount(); i++)
                {
                    colData = 0;
                    for (int x = 0; x < FillData.ShowColumn().Count; x++)
                    {
                        // Each cell is found by looking up the field name of source column col,
                        // not by its position in a table.
                        col = int.Parse(FillData.ShowColumn()[x].ToString());
                        worksheet.Cells[i + RowData, x].Value = FillData.getCellValue(i, FillData.getFiledName(col)).ToString();
                        colData++;
                    }

                }

                // Autofits every used column of the single sheet before column A gets its fixed
                // width.
                foreach (Worksheet sheet in workbook.Worksheets)
                {
                    // Adjust column width to content.
                    if (sheet.Columns.LastUsedIndex >= 0)
                        sheet.Columns.AutoFit(0, sheet.Columns.LastUsedIndex);
                }
                // Fixes column A at 25 units after AutoFit, as in the graph export.
                worksheet.Cells[0, 0].ColumnWidth = 25;
                workbook.EndUpdate();
                spreadsheetControl1.SaveDocument(filePath);
            }
        }
        /// <summary>
        /// Exports the all-data tab. The guard checks _DtbPQM, the values are read from PQMAllData,
        /// and the header names come from LoadProfileDataGrid_AllData's table. Row count and
        /// visible columns come from the AllData argument.
        /// </summary>
        private void ExportLoadProfileXLSX_PQM_AllData(SC2220_3_LoadProfileDataGridSMW110 AllData, int RowHeaderStart, int RowDataStart, string filePath)
        {

            if (_DtbPQM.Rows.Count <= 0)
                return;

            // PQMAllData is read once, so every cell below is taken from the same table instance.
            DataTable pqmallData = PQMAllData;

            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            if (filePath != "")
            {
                SpreadsheetControl spreadsheetControl1 = new SpreadsheetControl();

                IWorkbook workbook = spreadsheetControl1.Document;
                Worksheet worksheet = workbook.Worksheets[0];
                worksheet.Name = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode) + " " + LoadProfileTypeLabel(1);

                workbook.BeginUpdate();
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                // The meter and PC time rows shift the headers by 3, and RowData is raised to
                // match.
                if (SC2120_MeterReading.isAutoSyncTimeEnabled)
                {
                    worksheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult);
                    RowHeader++;

                    worksheet.Cells[RowHeader, 0].Value = string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult);
                    RowHeader += 2;

                    RowData = RowData + 3;
                }

                worksheet.Cells[RowHeader, 0].Value = String.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode), LoadProfileTypeLabel(1));
                worksheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                worksheet.Cells[RowHeader, 0].Value = String.Format("{0}:{1}{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode), interval_textbox, SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode));
                worksheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // This third label names the all-data tab page.
                worksheet.Cells[RowHeader, 0].Value = String.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode));
                worksheet.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                RowHeader++;
                // The visible source column indexes map to output columns 0, 1, 2 and so on. The
                // four internal names below are localized and all other names are kept as they
                // are.
                for (int z = 0; z < AllData.ShowColumn().Count; z++)
                {
                    int colData = int.Parse(AllData.ShowColumn()[z].ToString());
                    string dataName = LoadProfileDataGrid_AllData.GetAllDatafromGrid().Columns[colData].ColumnName;

                    if (dataName == "EntryNo.")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    if (dataName == "datestamp")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    if (dataName == "timestamp")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    if (dataName == "FlagStatus")
                    {
                        dataName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }
                    worksheet.Cells[RowHeader, z].Value = dataName;
                    worksheet.Cells[RowHeader, z].Alignment.Horizontal = AllData.getColumnsHeaderAligment(int.Parse(AllData.ShowColumn()[z].ToString()));
                    worksheet.Cells[RowHeader, z].FillColor = System.Drawing.Color.DarkGray;
                }

                RowData = RowData + 4;
                // Row i of pqmallData fills output row i + RowData. The number of rows written
                // comes from AllData.getRowsCount.
                for (int i = 0; i < AllData.getRowsCount(); i++)
                {
                    for (int x = 0; x < AllData.ShowColumn().Count; x++)
                    {
                        worksheet.Cells[i + RowData, x].Value = pqmallData.Rows[i][int.Parse(AllData.ShowColumn()[x].ToString())].ToString();
                    }

                }

                foreach (Worksheet sheet in workbook.Worksheets)
                {
                    // Adjust column width to content.
                    if (sheet.Columns.LastUsedIndex >= 0)
                        sheet.Columns.AutoFit(0, sheet.Columns.LastUsedIndex);
                }
                // Fixes column A's width after AutoFit, as in the other exports.
                worksheet.Cells[0, 0].ColumnWidth = 25;
                workbook.EndUpdate();
                spreadsheetControl1.SaveDocument(filePath);
            }
        }


        /// <summary>
        /// Fits the image inside maxWidth by maxHeight by scaling both sides with the smaller
        /// ratio. For example, 800x600 into 400x400 gives ratioX 0.5 and ratioY about 0.667, so the
        /// ratio is 0.5 and the result is 400x300. A box larger than the image scales it up.
        /// </summary>
        public static Image ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            var ratio = Math.Min(ratioX, ratioY);

            // The cast to int truncates, so each side can be up to one pixel short of the exact
            // product. A zero result makes the Bitmap constructor throw ArgumentException.
            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(newWidth, newHeight);

            // Only the Graphics object is disposed here. The source image stays open, and the
            // returned bitmap belongs to the caller.
            using (var graphics = Graphics.FromImage(newImage))
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);

            return newImage;
        }
    }
}
