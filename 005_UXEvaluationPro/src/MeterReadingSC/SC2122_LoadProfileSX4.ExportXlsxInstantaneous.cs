/*
 * Builds .xlsx exports of load profile grids with the DevExpress spreadsheet engine. Each of the
 * three export methods creates its own offscreen SpreadsheetControl and names the first sheet. It
 * then writes three localized label rows and a gray column-header row starting at RowHeaderStart,
 * and the grid's visible columns row by row starting at RowDataStart plus 4. Finally it autofits
 * the columns, fixes the first column's width and saves to filePath. The methods differ in their
 * third label, in the guard that can end them early, and in the chart picture that only the
 * graph-data export places at the top left; ScaleImage separately fits an image into a box while
 * keeping its aspect ratio.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;
using static UX_EvaluationPro.SC2000_Main;

using UX_EvaluationPro.MeterReadingSC;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSX4 : UserControl
    {

        /// <summary>
        /// Writes the chart picture and the rows of GraphData to a new workbook saved at filePath.
        /// Rows are zero-based: with RowHeaderStart 20 and RowDataStart 21, labels fill rows 20 to
        /// 22, row 23 stays blank, headers go in row 24 and data starts at row 25.
        /// </summary>
        private void ExportLoadProfileXLSX_Instantaneous_GraphData(SC2220_3_LoadProfileDataGridSX4 GraphData, int GraphWidth, int GraphHigh, int RowHeaderStart, int RowDataStart, string filePath)
        {


            // The table serves as the emptiness check here; the cell values written below come
            // from GraphData's own accessors, not from dtb.
            System.Data.DataTable dtb = GraphData.GetAllDatafromGrid();

            if (dtb == null) return;

            if (dtb.Rows.Count <= 0) return;

            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;
            // An empty path skips all the work, so no control is created and no file is written.
            if (filePath != "")
            {


                // The control is never shown; it only supplies the Document workbook and the
                // SaveDocument call used at the end.
                DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                DevExpress.Spreadsheet.IWorkbook workbook = spreadsheetControl.Document;

                DevExpress.Spreadsheet.Worksheet worksheet0 = workbook.Worksheets[0];


                // Joins the label and type with a space rather than the colon used in the first
                // label row; Excel does not allow colons in sheet names.
                worksheet0.Name = string.Format("{0} {1}", MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", MainSC.CountryCode), LoadProfileTypeLabel(1));


                // Cell writes are batched between this call and the matching EndUpdate, which runs
                // after all writes and before the document is saved.
                workbook.BeginUpdate();

                // Changing document measurement unit to millimeter.
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;


                // The chart is rendered at GraphWidth by GraphHigh and anchored with its top-left
                // corner at the first cell, so it covers the top rows; RowHeaderStart decides how
                // far down the text begins.
                Image image = this.meathchart.ExportChartToImage(GraphWidth, GraphHigh);

                worksheet0.Shapes.AddPicture(image, worksheet0.Cells[0, 0]);

                // First label row: the localized load profile label and type joined by a colon,
                // left aligned like the two rows after it.
                worksheet0.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", MainSC.CountryCode), LoadProfileTypeLabel(1));
                worksheet0.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // The interval_textbox value goes between the interval label and the minute label,
                // with no separator before the minute label.
                worksheet0.Cells[RowHeader, 0].Value = string.Format("{0}:{1}{2}", MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", MainSC.CountryCode), this.interval_textbox, MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", MainSC.CountryCode));
                worksheet0.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                worksheet0.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", MainSC.CountryCode), MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", MainSC.CountryCode));
                worksheet0.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // This second increment leaves one blank row between the labels and the column
                // headers.
                RowHeader++;

                int GraphDataT;
                // j is the output column counting from 0. ShowColumn() lists the grid column
                // indexes to export in sheet order, and each entry must parse as an int or
                // int.Parse throws.
                for (int j = 0; j < GraphData.ShowColumn().Count; j++)
                {
                    GraphDataT = int.Parse(GraphData.ShowColumn()[j].ToString());
                    string colName = GraphData.getFiledName(GraphDataT).ToString();

                    // Four raw field names are replaced by localized captions; any other field
                    // name is written as it stands.
                    if (colName.ToString() == "EntryNo.")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", MainSC.CountryCode);
                    }
                    if (colName.ToString() == "datestamp")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", MainSC.CountryCode);
                    }
                    if (colName.ToString() == "timestamp")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", MainSC.CountryCode);
                    }
                    if (colName.ToString() == "FlagStatus")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", MainSC.CountryCode);
                    }

                    worksheet0.Cells[RowHeader, j].Value = colName;
                    // Alignment comes from the header setting of the source column GraphDataT, not
                    // from the output position j.
                    worksheet0.Cells[RowHeader, j].Alignment.Horizontal = GraphData.getColumnsHeaderAligment(GraphDataT);
                    worksheet0.Cells[RowHeader, j].FillColor = System.Drawing.Color.DarkGray;
                }


                // The data start follows RowDataStart alone, not RowHeader, so the two start
                // values have to be chosen together for the data to land under the headers.
                RowData += 4;
                int GraphDataV = 0;
                for (int r = 0; r < GraphData.getRowsCount(); r++)
                {
                    // GraphDataT is reused here as the output column counter and reset for each
                    // row, so it always equals t.
                    GraphDataT = 0;
                    for (int t = 0; t < GraphData.ShowColumn().Count; t++)
                    {
                        // GraphDataV is the source grid column; the value is fetched by field name
                        // and written with ToString, so numbers land in the sheet as text.
                        GraphDataV = int.Parse(GraphData.ShowColumn()[t].ToString());

                        worksheet0.Cells[r + RowData, GraphDataT].Value = GraphData.getCellValue(r, GraphData.getFiledName(GraphDataV)).ToString();
                        GraphDataT++;

                    }
                }

                // AutoFit runs on each sheet that has a used column; a negative LastUsedIndex
                // means the sheet has no used column, and that sheet is skipped.
                foreach (DevExpress.Spreadsheet.Worksheet sheet in workbook.Worksheets)
                {
                    //Auto Fit column that has data
                    if (sheet.Columns.LastUsedIndex >= 0)
                    {
                        sheet.Columns.AutoFit(0, sheet.Columns.LastUsedIndex);
                    }
                }

                // Set after AutoFit so it overrides the fitted width of column A; the width is
                // measured in the workbook unit chosen above, millimeters.
                worksheet0.Cells[0, 0].ColumnWidth = 25;

                workbook.EndUpdate();

                // Save the document to file in Excel 2007 (.xlsx) format.
                spreadsheetControl.SaveDocument(filePath);
            }
        }



        /// <summary>
        /// Exports the AllData grid with no chart picture, so the label rows start at
        /// RowHeaderStart with nothing above them.
        /// </summary>
        private void ExportLoadProfileXLSX_Instantaneous_AllData(SC2220_3_LoadProfileDataGridSX4 AllData, int RowHeaderStart, int RowDataStart, string filePath)
        {


            // Returns before any work when the _DtbPQM field holds no rows.
            if (_DtbPQM.Rows.Count <= 0) return;
            System.Data.DataTable dtb = this.PQMAllData;
            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            if (filePath != "")
            {


                DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                DevExpress.Spreadsheet.IWorkbook workbook = spreadsheetControl.Document;

                DevExpress.Spreadsheet.Worksheet worksheet0 = workbook.Worksheets[0];


                worksheet0.Name = string.Format("{0} {1}", MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", MainSC.CountryCode), LoadProfileTypeLabel(1));


                workbook.BeginUpdate();

                // Changing document measurement unit to millimeter.
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                worksheet0.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", MainSC.CountryCode), LoadProfileTypeLabel(1));
                worksheet0.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                worksheet0.Cells[RowHeader, 0].Value = string.Format("{0}:{1}{2}", MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", MainSC.CountryCode), this.interval_textbox, MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", MainSC.CountryCode));
                worksheet0.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // The third label names the all-data tab, which tells this sheet apart from the
                // other two exports.
                worksheet0.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", MainSC.CountryCode), MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", MainSC.CountryCode));
                worksheet0.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                RowHeader++;

                int GraphDataT;
                for (int j = 0; j < AllData.ShowColumn().Count; j++)
                {
                    GraphDataT = int.Parse(AllData.ShowColumn()[j].ToString());
                    string colName = AllData.getFiledName(GraphDataT).ToString();

                    if (colName.ToString() == "EntryNo.")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", MainSC.CountryCode);
                    }
                    if (colName.ToString() == "datestamp")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", MainSC.CountryCode);
                    }
                    if (colName.ToString() == "timestamp")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", MainSC.CountryCode);
                    }
                    if (colName.ToString() == "FlagStatus")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", MainSC.CountryCode);
                    }

                    worksheet0.Cells[RowHeader, j].Value = colName;
                    worksheet0.Cells[RowHeader, j].Alignment.Horizontal = AllData.getColumnsHeaderAligment(GraphDataT);
                    worksheet0.Cells[RowHeader, j].FillColor = System.Drawing.Color.DarkGray;
                }


                // With RowHeaderStart 0 and RowDataStart 1, labels fill rows 0 to 2, headers go in
                // row 4 and data starts at row 5.
                RowData += 4;
                int GraphDataV = 0;
                for (int r = 0; r < AllData.getRowsCount(); r++)
                {
                    GraphDataT = 0;
                    for (int t = 0; t < AllData.ShowColumn().Count; t++)
                    {
                        GraphDataV = int.Parse(AllData.ShowColumn()[t].ToString());

                        // Grid row r maps to sheet row r plus RowData, and each hidden grid column
                        // is skipped without leaving a gap, because the target column only counts
                        // exported columns.
                        worksheet0.Cells[r + RowData, GraphDataT].Value = AllData.getCellValue(r, AllData.getFiledName(GraphDataV)).ToString();
                        GraphDataT++;

                    }
                }

                foreach (DevExpress.Spreadsheet.Worksheet sheet in workbook.Worksheets)
                {
                    //Auto Fit column that has data
                    if (sheet.Columns.LastUsedIndex >= 0)
                    {
                        sheet.Columns.AutoFit(0, sheet.Columns.LastUsedIndex);
                    }
                }

                // Runs last, so column A stays 25 millimeters wide whatever width AutoFit chose.
                worksheet0.Cells[0, 0].ColumnWidth = 25;

                workbook.EndUpdate();

                // Save the document to file in Excel 2007 (.xlsx) format.
                spreadsheetControl.SaveDocument(filePath);
            }
        }



        /// <summary>
        /// Exports the FillData grid. Its layout and column handling match the all-data export, and
        /// only the third label row differs.
        /// </summary>
        private void ExportLoadProfileXLSX_Instantaneous_FillData(SC2220_3_LoadProfileDataGridSX4 FillData, int RowHeaderStart, int RowDataStart, string filePath)
        {


            // Returns early when the _DtbPQMFillMissingData field has no rows.
            if (_DtbPQMFillMissingData.Rows.Count <= 0) return;


            System.Data.DataTable dtb = this.PQMFillData;
            int RowHeader = RowHeaderStart;
            int RowData = RowDataStart;

            if (filePath != "")
            {


                DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                DevExpress.Spreadsheet.IWorkbook workbook = spreadsheetControl.Document;

                DevExpress.Spreadsheet.Worksheet worksheet0 = workbook.Worksheets[0];


                worksheet0.Name = string.Format("{0} {1}", MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", MainSC.CountryCode), LoadProfileTypeLabel(1));


                workbook.BeginUpdate();

                // Changing document measurement unit to millimeter.
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                worksheet0.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", MainSC.CountryCode), LoadProfileTypeLabel(1));
                worksheet0.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                worksheet0.Cells[RowHeader, 0].Value = string.Format("{0}:{1}{2}", MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", MainSC.CountryCode), this.interval_textbox, MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", MainSC.CountryCode));
                worksheet0.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                // This tab name is the only label that differs from the all-data export.
                worksheet0.Cells[RowHeader, 0].Value = string.Format("{0}:{1}", MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", MainSC.CountryCode), MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", MainSC.CountryCode));
                worksheet0.Cells[RowHeader, 0].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Left;
                RowHeader++;

                RowHeader++;

                int GraphDataT;
                for (int j = 0; j < FillData.ShowColumn().Count; j++)
                {
                    GraphDataT = int.Parse(FillData.ShowColumn()[j].ToString());
                    string colName = FillData.getFiledName(GraphDataT).ToString();

                    if (colName.ToString() == "EntryNo.")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", MainSC.CountryCode);
                    }
                    if (colName.ToString() == "datestamp")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", MainSC.CountryCode);
                    }
                    if (colName.ToString() == "timestamp")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", MainSC.CountryCode);
                    }
                    if (colName.ToString() == "FlagStatus")
                    {
                        colName = MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", MainSC.CountryCode);
                    }

                    worksheet0.Cells[RowHeader, j].Value = colName;
                    worksheet0.Cells[RowHeader, j].Alignment.Horizontal = FillData.getColumnsHeaderAligment(GraphDataT);
                    worksheet0.Cells[RowHeader, j].FillColor = System.Drawing.Color.DarkGray;
                }


                RowData += 4;
                int GraphDataV = 0;
                // getRowsCount bounds the loop, so a grid with no rows leaves only the label and
                // header rows in the file.
                for (int r = 0; r < FillData.getRowsCount(); r++)
                {
                    GraphDataT = 0;
                    for (int t = 0; t < FillData.ShowColumn().Count; t++)
                    {
                        GraphDataV = int.Parse(FillData.ShowColumn()[t].ToString());

                        worksheet0.Cells[r + RowData, GraphDataT].Value = FillData.getCellValue(r, FillData.getFiledName(GraphDataV)).ToString();
                        GraphDataT++;

                    }
                }

                foreach (DevExpress.Spreadsheet.Worksheet sheet in workbook.Worksheets)
                {
                    //Auto Fit column that has data
                    if (sheet.Columns.LastUsedIndex >= 0)
                    {
                        sheet.Columns.AutoFit(0, sheet.Columns.LastUsedIndex);
                    }
                }

                worksheet0.Cells[0, 0].ColumnWidth = 25;

                workbook.EndUpdate();

                // Save the document to file in Excel 2007 (.xlsx) format.
                spreadsheetControl.SaveDocument(filePath);
            }
        }

        /// <summary>
        /// Method to resize the image
        /// </summary>
        /// <param name="image">image to be resized</param>
        /// <param name="maxWidth">maximum width</param>
        /// <param name="maxHeight">maximum height</param>
        /// <returns>resized image</returns>
        public static Image ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            // Separate ratios are computed for width and height, and the smaller one keeps the
            // whole image inside the box. For example, 800x600 into 400x400 gives ratioX 0.5 and
            // ratioY about 0.667, so the ratio is 0.5 and the result is 400x300.
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            // A ratio above 1 enlarges the image: 100x50 into 400x400 gives ratios 4 and 8, so the
            // result is 400x200.
            var ratio = Math.Min(ratioX, ratioY);

            // The int casts truncate, so a side can come out a pixel short; a ratio small enough
            // to give 0 makes the Bitmap constructor throw.
            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(newWidth, newHeight);

            // The Graphics object is disposed after drawing. The source image is left untouched,
            // and the new Bitmap belongs to the caller.
            using (var graphics = Graphics.FromImage(newImage))
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);


            return newImage;
        }
    }
}
