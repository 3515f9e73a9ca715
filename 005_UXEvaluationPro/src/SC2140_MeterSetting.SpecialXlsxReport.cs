/*
 * Builds a styled spreadsheet version of the SMW110 program report and saves it as an XLSX file.
 * It also holds two firmware checks and the control's disposal. PrepareSpecialSMW110XLSXReport
 * refills SpecialCSVReport, copies its comma-separated lines into a new spcProgramReport document,
 * and shades or bolds rows whose first cell is a known heading. ExportSpecialXLSXReportSMW110
 * saves that document, so preparation must run before export. DefaultReportPath is shared between
 * exports: it supplies the starting folder and is updated with the folder the user chose. Each
 * check method returns false only when a listed OBIS code is selected and the firmware string
 * sorts below "33.10.03".
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Office.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        private void PrepareSpecialSMW110XLSXReport()
        {
            // Must run first, because the loop below reads the text this call puts into
            // SpecialCSVReport.
            PrepareSpecialSMW110CSVReport();

            // A new control is made on each call, so the export step saves only the most recently
            // prepared report.
            spcProgramReport = new SpreadsheetControl();
            IWorkbook workbook = spcProgramReport.Document;
            // Batches every cell and print change until the EndUpdate call at the end of the
            // method.
            workbook.BeginUpdate();
            // Sets the document unit to millimetres, so the 1f margins set later mean 1 mm.
            workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;

            // 產生報表列印目錄名稱並且更新sheet 01名稱
            string TabName = SC2000_Main.MainSC.Langauge.GetLang("mst_program_report_information_export", SC2000_Main.MainSC.CountryCode);

            // The first sheet is renamed with a language-table text and then fetched again by that
            // name.
            workbook.Worksheets[0].Name = TabName;
            DevExpress.Spreadsheet.Worksheet worksheet = workbook.Worksheets[TabName];

            // Trim drops the trailing newline, so no empty last row is made. Blank lines inside
            // the text still become rows with one empty cell. For example "A,B\r\nC" gives the
            // rows [A,B] and [C].
            string[] arrayReport = SpecialCSVReport.ToString().Trim().Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            int rowCount = 0, colCount = 0;
            foreach (string _row in arrayReport)
            {
                // A plain comma split with no quote handling, so a comma inside a value starts a
                // new cell.
                string[] arrayColumn = _row.Split(new char[] { ',' });
                colCount = 0;
                for (int j = 0; j < arrayColumn.Length; j++)
                {
                    // Each value is trimmed and stored as text in the next column, starting at
                    // column 0.
                    worksheet.Cells[rowCount, colCount].Value = arrayColumn[j].ToString().Trim();
                    worksheet.Cells[rowCount, colCount].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    colCount++;
                }
                rowCount++;
            }

            // A negative LastUsedIndex means nothing was written, and styling and print settings
            // are then skipped.
            if (worksheet.Columns.LastUsedIndex >= 0)
            {
                for (int i = 0; i < worksheet.Rows.LastUsedIndex; i++)
                {
                    // The match is exact and case-sensitive against the trimmed first cell.
                    // Section titles shade four columns, table headers shade three or two, and
                    // sub-section titles are only made bold.
                    switch (worksheet.Cells[i, 0].Value.ToString())
                    {
                        // 依規格設定內容
                        case "METER PROGRAMMING REPORT":
                            worksheet.Cells[i, 0].Font.Bold = true;
                            worksheet.Cells[i, 0].FillColor = Color.DarkGray;
                            break;
                        case "Energy Data":
                        case "Tariff":
                        case "Event":
                        case "Display":
                            worksheet.Cells[i, 0].Font.Bold = true;
                            worksheet.Cells[i, 0].FillColor = Color.DarkGray;
                            worksheet.Cells[i, 1].FillColor = Color.DarkGray;
                            worksheet.Cells[i, 2].FillColor = Color.DarkGray;
                            worksheet.Cells[i, 3].FillColor = Color.DarkGray;
                            break;
                        case "Item":
                            worksheet.Cells[i, 0].FillColor = Color.DarkGray;
                            worksheet.Cells[i, 1].FillColor = Color.DarkGray;
                            worksheet.Cells[i, 2].FillColor = Color.DarkGray;
                            worksheet.Cells[i, 3].FillColor = Color.DarkGray;
                            break;
                        case "Previous":
                        case "Present":
                        case "Activity Calendar":
                        case "season_profile_active":
                        case "week_profile_table_active":
                        case "day_profile_table_active":
                        case "Standard Events":
                        case "Auto Display":
                        case "Display setting (display digit  decimal place and display unit)":
                        case "Display Item of Normal mode":
                            worksheet.Cells[i, 0].Font.Bold = true;
                            break;

                        case "SeaSon Profile Name":
                        case "Date/Time":
                        case "Display Item":
                            worksheet.Cells[i, 0].FillColor = Color.DarkGray;
                            worksheet.Cells[i, 1].FillColor = Color.DarkGray;
                            worksheet.Cells[i, 2].FillColor = Color.DarkGray;
                            break;

                        case "Week Profile Name":
                        case "Day Type":
                            worksheet.Cells[i, 0].FillColor = Color.DarkGray;
                            worksheet.Cells[i, 1].FillColor = Color.DarkGray;
                            break;
                        
                        default:
                            break;
                    }
                }
                // Runs after all values are written, so every used column is sized to its longest
                // text.
                worksheet.Columns.AutoFit(0, worksheet.Columns.LastUsedIndex);

                // 設定列印格式
                worksheet.ActiveView.Margins.Header = 1f;
                worksheet.ActiveView.Margins.Footer = 1f;
                worksheet.ActiveView.Margins.Top = 1f;
                worksheet.ActiveView.Margins.Bottom = 1f;
                // Scales the printout to fit the page.
                worksheet.PrintOptions.FitToPage = true;
            }
            workbook.EndUpdate();
        }

        private void ExportSpacialXLSXReport()
        {
            // Only the SMW110 model has a special report. For any other model nothing is
            // exported.
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    ExportSpecialXLSXReportSMW110();
                    break;
                default:
                    break;
            }
        }

        private void ExportSpecialXLSXReportSMW110()
        {
            // The dialog offers only .xlsx files.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Export Program Report";
            saveFileDialog.Filter = "XLSX File (*.xlsx)|*.xlsx";
            saveFileDialog.SupportMultiDottedExtensions = false;

            // 產生預設匯出預設路徑
            string _defaultExportPath = string.Format("{0}Meter Report\\Meter Setting Data\\", AppDomain.CurrentDomain.BaseDirectory);
            // The folder under the application directory is created even when a stored
            // DefaultReportPath replaces it below.
            if (!System.IO.Directory.Exists(_defaultExportPath))
            {
                System.IO.Directory.CreateDirectory(_defaultExportPath);
            }
            // A remembered folder is used only while it still exists; otherwise the default folder
            // is offered.
            if (DefaultReportPath != string.Empty && System.IO.Directory.Exists(DefaultReportPath))
            {
                _defaultExportPath = DefaultReportPath + "\\";
            }
            string FileName = string.Empty;
            // With ReportFileName "CLCC" the file is named after the customer code; any other
            // setting uses the meter serial number.
            if (ReportFileName == "CLCC") FileName = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            else FileName = SC2000_Main.Meter.Communication.MeterSerialNo;

            saveFileDialog.InitialDirectory = _defaultExportPath;
            saveFileDialog.RestoreDirectory = true;
            // The file name is built from that value plus a yyyyMMddHHmmss timestamp, so repeated
            // exports get distinct names.
            saveFileDialog.FileName = string.Format("program_report_{0}_{1:yyyyMMddHHmmss}.xlsx",
                FileName, DateTime.Now);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // DirectoryInfo is built from the file path only so that Parent gives the folder
                // holding the file, which is remembered for the next export.
                System.IO.DirectoryInfo _di = new System.IO.DirectoryInfo(saveFileDialog.FileName);
                DefaultReportPath = _di.Parent.FullName;
                // Writes the document built by PrepareSpecialSMW110XLSXReport to the chosen path.
                spcProgramReport.SaveDocument(saveFileDialog.FileName);
            }
        }



        // 編譯前確定顯示項目全部支援寫入
        private bool DisplayItemSelectedAndSupportToSet
            (string MeterFirmWareVersion, DataTable DtbDisplayItemNormalMode, 
                DataTable DtbDisplayItemAlternateMode, DataTable DtbDisplayItemBackupMode)
        {
            // Set when the OBIS code appears in any of the three display-mode tables.
            bool DisplayItemSelected = false;

            if (DtbDisplayItemNormalMode.Select("obis = '1.0.199.128.144.255'").Length != 0)
            {
                DisplayItemSelected = true;
            }
            else if (DtbDisplayItemAlternateMode.Select("obis = '1.0.199.128.144.255'").Length != 0)
            {
                DisplayItemSelected = true;
            }
            else if (DtbDisplayItemBackupMode.Select("obis = '1.0.199.128.144.255'").Length != 0)
            {
                DisplayItemSelected = true;
            }

            // When the item is not selected, the firmware version does not matter and the check
            // passes.
            if (!DisplayItemSelected) return true;
            
            string LimitVersion = "33.10.03";
            // The comparison is ordinal and character by character. "33.09.10" is less than
            // "33.10.03" and fails, while "4.00.00" passes because '4' sorts after '3'. A null
            // version sorts below any string and fails.
            if (string.CompareOrdinal(MeterFirmWareVersion, LimitVersion) < 0)
            {
                return false;
            }
            return true;

        }

        // 編譯前確定負載剖面紀錄項目全部支援寫入
        private bool LoadProfileItemSelectedAndSupportToSet
            (string MeterFirmWareVersion, DataTable DtbLoadProfileCaptureObject)
        {
            bool LPItemSelected = false;

            // Set when any of the four listed OBIS codes is among the capture objects.
            if (DtbLoadProfileCaptureObject.Select("obis = '1.0.1.8.0.255' OR obis = '1.0.2.8.0.255' " +
                " OR obis = '1.0.3.8.0.255' OR obis = '1.0.4.8.0.255'").Length != 0)
            {
                LPItemSelected = true;
            }
            // With none of those codes selected, the check passes for every firmware version.
            if (!LPItemSelected) return true;

            string LimitVersion = "33.10.03";
            if (string.CompareOrdinal(MeterFirmWareVersion, LimitVersion) < 0)
            {
                return false;
            }
            return true;

        }

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class releases its own resources in both cases.
            base.Dispose(disposing);
        }
    }
}
