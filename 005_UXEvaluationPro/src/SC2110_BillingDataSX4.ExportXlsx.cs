using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using MEATH;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.Utils;

namespace UX_EvaluationPro
{
    /// <summary>
    /// This class is responsible for define and operate properties on the billing page for SX4 meters.
    /// </summary>
    public partial class SC2110_BillingDataSX4 : UserControl
    {
        /// <summary>
        /// This function is called to export grid data to Excel.
        /// </summary>
        private void ExportBillingReportXlsx()
        {
            //Copy the data    
            System.Data.DataTable dt = DtbSourceBillingData.Copy();
            //Open a file dialog    
            SaveFileDialog ReportSFD = new SaveFileDialog();
            ReportSFD.Title = "Export Billing Report XLSX";
            ReportSFD.Filter = "xlsx files (*.xlsx)|*.xlsx";
            ReportSFD.SupportMultiDottedExtensions = false;

            //If the ExportXlsxPath is empty then it will use the default path under the application folder
            string ReportXlsxPath = string.Format(@"{0}Meter Report\Billing Data\", AppDomain.CurrentDomain.BaseDirectory);
            string ReportXlsxFileNamePre = string.Empty;

            //Check the directory whether exist or not
            if (!Directory.Exists(ReportXlsxPath))
            {
                // The dialog opens in this folder, so it is created first when no remembered
                // folder is usable.
                Directory.CreateDirectory(ReportXlsxPath);
            }

            //If user had been export a report then it will memorize the path from last time.
            if (ExportXlsxPath != string.Empty
                && Directory.Exists(ExportXlsxPath))
            {
                // Adds the trailing separator so the remembered folder matches the form of the
                // default path.
                ReportXlsxPath = ExportXlsxPath + "\\";
            }

            DateTime PcDateTime = new DateTime(); ;
            BillingTemplate.PCDateTime = DateTime.Now.ToString();
            // The PC time is parsed back from the stored string, which keeps only whole seconds.
            // If parsing fails, PcDateTime stays at DateTime.MinValue and the name gets that
            // stamp.
            DateTime.TryParse(BillingTemplate.PCDateTime, out PcDateTime);

            //Check the file name is "CLCC" or not
            string CLCC = string.Empty;
            // Only the exact value "CLCC" selects the customer code; any other setting uses the
            // meter serial number.
            if (ReportFileName == "CLCC")
            {   //Use for customer case.
                CLCC = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            }
            else
            {
                CLCC = SC2000_Main.Meter.Communication.MeterSerialNo;
            }
            // The stamp is 14 digits from year to second, so two exports within the same second
            // suggest the same file name.
            ReportXlsxFileNamePre = string.Format(@"billing_{0}_{1:yyyyMMddHHmmss}", CLCC, PcDateTime);

            ReportSFD.InitialDirectory = ReportXlsxPath;
            // Restores the process's current directory after the dialog closes, so picking a
            // folder does not affect later relative paths.
            ReportSFD.RestoreDirectory = true;
            //The default report file name depends on the meter serial number or "CLCC".
            ReportSFD.FileName = string.Format(@"{0}.xlsx", ReportXlsxFileNamePre);

            if (ReportSFD.ShowDialog() == DialogResult.OK)
            {
                //Create instance of the SpreadsheetControl  
                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();

                IWorkbook workbook = spreadsheetControl.Document;

                // A new workbook has a single worksheet at index 0.
                DevExpress.Spreadsheet.Worksheet worksheet = workbook.Worksheets[0];
                worksheet.Name = "Billing Data";

                //Prevent repaint  
                workbook.BeginUpdate();

                //Set the measurement unit to millimeter
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;
                int Row = 0;
                //When auto time is enabled
                if (isAutoSyncTimeEnabled == true)
                {
                    //Print meter DateTime on report file
                    worksheet.Cells[Row, 0].Value = string.Format(@"Meter Date/Time: {0}", _MeterDateTimeResult);
                    Row++;
                    //Print PC DateTime on report file
                    worksheet.Cells[Row, 0].Value = string.Format(@"PC Date/Time: {0}", _PcDateTimeResult);
                    // The two time lines fill rows 0 and 1 and row 2 stays blank, so the column
                    // headers start at row 3.
                    Row += 2;//Skip 1 line after to fill the billing data to report.
                }

                //print column of Billing grid table on report file
                int Column = 0;
                for (int i = 0; i < dgvBillingData.Columns.Count; i++)
                {
                    // Hidden grid columns are skipped, and Column advances only for visible ones,
                    // so the sheet has no gaps between columns.
                    if (dgvBillingData.Columns[i].Visible)
                    {
                        worksheet.Cells[Row, Column].Value = dgvBillingData.Columns[i].Caption.ToString();
                        worksheet.Cells[Row, Column].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                        worksheet.Cells[Row, Column].FillColor = Color.DarkGray;
                        Column++;
                    }
                }
                Row++;

                //Print data of Billing grid table on report file
                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    Column = 0;
                    for (int y = 0; y < dgvBillingData.Columns.Count; y++)
                    {
                        if (dgvBillingData.Columns[y].Visible)
                        {
                            // dt is indexed by the grid column position y, so the DataTable
                            // columns must be in the same order as the grid columns. DBNull values
                            // become empty text.
                            worksheet.Cells[Row, Column].Value = dt.Rows[x][y].ToString();
                            // This casts the grid's text alignment to the spreadsheet alignment by
                            // numeric value, so both enums must share the same numbering.
                            worksheet.Cells[Row, Column].Alignment.Horizontal =
                              (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)dgvBillingData.Columns[y].AppearanceCell.TextOptions.HAlignment;
                            //Automatically adjusts the specified columns width to fit its contents.
                            worksheet.Cells[Row, Column].AutoFitColumns();
                            Column++;
                        }
                    }
                    Row++;
                }
                // This pairs with BeginUpdate and must run before saving so all cell changes are
                // applied.
                workbook.EndUpdate();

                //Save the file  
                spreadsheetControl.SaveDocument(ReportSFD.FileName);
                //Export the value of "Save in" to object FileInfo; then get the value of "Parent > FullName" to memorize the value for next time use.
                System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(ReportSFD.FileName);
                ExportXlsxPath = info.Parent.FullName;
            }
        }
    }
}
