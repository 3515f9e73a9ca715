/*
 * Exports billing data chosen in this control to files. CSV reports are taken from the rows of
 * DtbSourceReportList whose select column is 'true', with each row's value text passed through
 * SetDelimiterToReport. The XLSX export writes a copy of DtbSourceBillingData into a new
 * spreadsheet, using the visible columns of dgvBillingData as headings. Both exports open their
 * save dialog in the last folder used, which is kept in ExportCsvPath or ExportXlsxPath. They fall
 * back to a Meter Report\Billing Data folder under the application base directory, which is
 * created if it does not exist.
 */
using MEATH;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Linq;
using System.IO;
using System.Globalization;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.Office;
using DevExpress.Utils;

namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSM : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Picks one of three CSV export modes from the selection. Exactly one selected row goes to
        /// one file named after its reportname. Several rows with chkSingleFile checked are joined
        /// into one timestamped file. Otherwise each row is written to its own file in a folder the
        /// user picks.
        /// </summary>
        private void ExportMEABillingReport()
        {
            DataTable DtbSelectedReport = new DataTable("DtbSelectedReport");

            // DataTable.Select filter expression, which matches the selected rows by the string
            // 'true'.
            DataRow[] DtrSelected = DtbSourceReportList.Select("select='true'");

            String headerReport = String.Empty;

            // The optional header line holds numbered field markers, 40 fields when the length
            // setting is "279" and 22 for any other value.
            if (MEABillingReportLength == "279")
            {
                headerReport = "--------1--------|--2--|--3--|--4--|--5--|--6--|--7--|--8--|--9--|--10--|--11--|--12--|--13--|--14--|--15--|--16--|--17--|--18--|--19--|--20--|--21--|--22--|--23--|--24--|--25--|--26--|--27--|--28--|--29--|--30--|--31--|--32--|--33--|--34--|--35--|--36--|--37--|--38--|--39--|--40--|";
            }
            else {
                headerReport = "--------1--------|--2--|--3--|--4--|--5--|--6--|--7--|--8--|--9--|--10--|--11--|--12--|--13--|--14--|--15--|--16--|--17--|--18--|--19--|--20--|--21--|--22--|";
            }


            // CopyToDataTable throws when it is given no rows, so the rest only runs when at least
            // one row is selected; with none, nothing happens.
            if (DtrSelected.Count()> 0)
            {
                DtbSelectedReport = DtrSelected.CopyToDataTable();

                if (DtbSelectedReport.Rows.Count == 1)
                {
                    StringBuilder strReport = new StringBuilder();
                    // The header is written only once, before the report line.
                    if(chkAddReportHeader.Checked)
                    {
                        strReport.AppendLine(headerReport);
                    }
                    string report = DtbSelectedReport.Rows[0]["value"].ToString();
                    strReport.AppendLine(SetDelimiterToReport(report));
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Title = "Export Billing Report";
                    sfd.Filter = "Report File (*.csv)|*.csv";
                    sfd.SupportMultiDottedExtensions = false;
                    string defaultPath = string.Format(@"{0}Meter Report\Billing Data\", AppDomain.CurrentDomain.BaseDirectory);
                    if (!Directory.Exists(defaultPath))
                    {
                        Directory.CreateDirectory(defaultPath);
                    }
                    // A remembered export folder is used instead of the default, but only while it
                    // still exists; the default folder has already been created either way.
                    if (ExportCsvPath != string.Empty && Directory.Exists(ExportCsvPath))
                    {
                        defaultPath = ExportCsvPath + "\\";
                    }

                    sfd.InitialDirectory = defaultPath;
                    sfd.RestoreDirectory = true;
                    // The dialog's filter supplies the .csv extension when the suggested name
                    // lacks one.
                    sfd.FileName = DtbSelectedReport.Rows[0]["reportname"].ToString();
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        System.IO.File.WriteAllText(sfd.FileName, strReport.ToString(), ReportEncoding);
                        // DirectoryInfo on the saved file path gives the file's folder as its
                        // Parent, so a save to C:\Out\a.csv remembers C:\Out for the next export.
                        DirectoryInfo dinfo = new DirectoryInfo(sfd.FileName);
                        ExportCsvPath = dinfo.Parent.FullName;
                    }
                }
                else if (chkSingleFile.Checked)
                {
                    StringBuilder strCsv = new StringBuilder();
                    if (chkAddReportHeader.Checked)
                    {
                        strCsv.AppendLine(headerReport);
                    }

                    // The header, when enabled, appears once at the top, followed by one delimited
                    // line per selected row in table order.
                    for (int row = 0; row < DtbSelectedReport.Rows.Count; row++)
                    {
                        string report = DtbSelectedReport.Rows[row]["value"].ToString();
                        strCsv.AppendLine(SetDelimiterToReport(report));
                    }

                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Title = "Export Billing Report";
                    sfd.Filter = "Report File (*.csv)|*.csv";
                    sfd.SupportMultiDottedExtensions = false;
                    string defaultPath = string.Format(@"{0}Meter Report\Billing Data\", AppDomain.CurrentDomain.BaseDirectory);
                    if (!Directory.Exists(defaultPath))
                    {
                        Directory.CreateDirectory(defaultPath);
                    }
                    if (ExportCsvPath != string.Empty && Directory.Exists(ExportCsvPath))
                    {
                        defaultPath = ExportCsvPath + "\\";
                    }

                    sfd.InitialDirectory = defaultPath;
                    sfd.RestoreDirectory = true;
                    // The timestamp is formatted with en-US culture, so the suggested name stays
                    // in a fixed yyyyMMddHHmmss form whatever the machine's locale.
                    sfd.FileName = "SingleFile_" + DateTime.Now.ToString("yyyyMMddHHmmss", new System.Globalization.CultureInfo("en-US"));
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        System.IO.File.WriteAllText(sfd.FileName, strCsv.ToString(), ReportEncoding);
                        DirectoryInfo dinfo = new DirectoryInfo(sfd.FileName);
                        ExportCsvPath = dinfo.Parent.FullName;
                    }
                }
                else
                {
                    // This mode does not update ExportCsvPath, so the next dialog-based export
                    // still opens where the last one did.
                    System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
                    fbd.Description = "Export Billing Report";
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        for (int row = 0; row < DtbSelectedReport.Rows.Count; row++)
                        {
                            // A new builder for each row means every file gets its own optional
                            // header and only its own report line.
                            StringBuilder strCsv = new StringBuilder();
                            string filename = DtbSelectedReport.Rows[row]["reportname"].ToString();
                            string report = DtbSelectedReport.Rows[row]["value"].ToString();
                            if (chkAddReportHeader.Checked)
                            {
                                strCsv.AppendLine(headerReport);
                            }

                            // A file of the same name in the chosen folder is overwritten by
                            // WriteAllText.
                            string path = fbd.SelectedPath + @"\" + filename + ".csv";
                            strCsv.AppendLine(SetDelimiterToReport(report));
                            try
                            {
                                System.IO.File.WriteAllText(path, strCsv.ToString(), ReportEncoding);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString(), "SM EvaluationPro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // The first failed write ends the loop after the warning. Files
                                // already written stay in place, and the remaining rows are not
                                // exported.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the XLSX in memory with a DevExpress SpreadsheetControl and saves it only if the
        /// user confirms the dialog. The optional time lines come first, then the heading row, then
        /// one row per billing record.
        /// </summary>
        private void ExportBillingReportXlsx()
        {
            // Columns are removed from a copy, so DtbSourceBillingData itself keeps profile_index,
            // ic and obis.
            DataTable dtbBillingData = DtbSourceBillingData.Copy();
            dtbBillingData.Columns.Remove("profile_index");
            dtbBillingData.Columns.Remove("ic");
            if (Billing_Visible_OBIS == false)
            {
                dtbBillingData.Columns.Remove("obis");
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Export Billing Report XLSX";
            sfd.Filter = "xlsx files (*.xlsx)|*.xlsx";
            sfd.SupportMultiDottedExtensions = false;
            string defaultPath = string.Format(@"{0}Meter Report\Billing Data\", AppDomain.CurrentDomain.BaseDirectory);
            if (!Directory.Exists(defaultPath))
            {
                Directory.CreateDirectory(defaultPath);
            }
            if (ExportXlsxPath != string.Empty && Directory.Exists(ExportXlsxPath))
            {
                defaultPath = ExportXlsxPath + "\\";
            }

            DateTime _PcDateTime;
            _PcDateTime = new DateTime();
            // The current time is stored on BillingTemplate as a string and parsed back. If
            // parsing fails, TryParse leaves _PcDateTime at DateTime.MinValue, which still formats
            // into the file name.
            BillingTemplate.PCDateTime = DateTime.Now.ToString();
            DateTime.TryParse(BillingTemplate.PCDateTime, out _PcDateTime);

            string equipmentID = string.Empty;
            // The CLCC setting names the file by the customer code; any other value uses the meter
            // serial number.
            if (ReportFileName == "CLCC")
            {
                equipmentID = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            }
            else
            {
                equipmentID = SC2000_Main.Meter.Communication.MeterSerialNo;
            }

            // Gives a suggested name of the form billing_<id>_<14-digit timestamp>.
            string fileNamePlaceHolder = string.Format(@"billing_{0}_{1:yyyyMMddHHmmss}", equipmentID, _PcDateTime);

            sfd.InitialDirectory = defaultPath;
            sfd.RestoreDirectory = true;
            sfd.FileName = string.Format("{0}.xlsx", fileNamePlaceHolder);
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();

                IWorkbook workbook = spreadsheetControl.Document;
                Worksheet worksheet = workbook.Worksheets[0];
                int rowIndex = 0;
                // Cell edits are batched between BeginUpdate and EndUpdate before the document is
                // saved.
                workbook.BeginUpdate();
                workbook.Unit = DocumentUnit.Millimeter;

                // With auto time sync on, rows 0 and 1 hold the meter and PC times, and rowIndex
                // jumps from 1 to 3, leaving row 2 blank before the headings.
                if (isAutoSyncTimeEnabled)
                {
                    worksheet.Cells[rowIndex, 0].Value = string.Format("Meter Date/Time: {0}", _MeterDateTimeResult);
                    rowIndex++;
                    worksheet.Cells[rowIndex, 0].Value = string.Format("PC Date/Time: {0}", _PcDateTimeResult);
                    rowIndex = rowIndex + 2;
                }

                // colIdx advances only for visible grid columns, so hidden columns leave no gaps
                // in the heading row.
                int colIdx = 0;
                for (int colCount = 0; colCount < dgvBillingData.Columns.Count; colCount++)
                {
                    if (dgvBillingData.Columns[colCount].Visible)
                    {
                        worksheet.Cells[rowIndex, colIdx].Value = dgvBillingData.Columns[colCount].Caption.ToString();
                        worksheet.Cells[rowIndex, colIdx].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        worksheet.Cells[rowIndex, colIdx].FillColor = System.Drawing.Color.DarkGray;
                        colIdx++;
                    }
                }

                rowIndex++;
                for (int rowCount = 0; rowCount < dtbBillingData.Rows.Count; rowCount++)
                {
                    // Data cells use the table's column position, and their alignment is read from
                    // the grid column at that same position. The remaining table columns therefore
                    // line up with grid columns by index.
                    for (int colCount = 0; colCount < dtbBillingData.Columns.Count; colCount++)
                    {
                        worksheet.Cells[rowIndex, colCount].Value = dtbBillingData.Rows[rowCount][colCount].ToString();
                        // A numeric cast from the grid's horizontal alignment enum to the
                        // spreadsheet's.
                        worksheet.Cells[rowIndex, colCount].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)dgvBillingData.Columns[colCount].AppearanceCell.TextOptions.HAlignment;
                        worksheet.Cells[rowIndex, colCount].AutoFitColumns();
                    }
                    rowIndex++;
                }
                workbook.EndUpdate();
                spreadsheetControl.SaveDocument(sfd.FileName);
                // As in the CSV export, the saved file's parent folder becomes the next default,
                // here in ExportXlsxPath.
                DirectoryInfo dinfo = new DirectoryInfo(sfd.FileName);
                ExportXlsxPath = dinfo.Parent.FullName;
            }
        }
    }
}
