/*
 * Builds two-meter comparison exports from the control's current on-screen state. The CSV button
 * handler asks for a target file and records which data tab each meter is showing. It then locks
 * the selection panel, both peak-report groups and a main-menu action, and starts a new background
 * worker. The completion handler unlocks the same controls and reports any error. The XLSX worker
 * body moves itself onto the UI thread and writes one worksheet per meter: chart image, labels,
 * the selected tab's visible grid rows and, when available, the peak report. It then autofits
 * columns and saves to filePathXLSX, so the path, serials and tab labels it reads must already be
 * set when the worker runs.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraSpreadsheet;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC2740_LoadProfileMonitoringAndCompare : UserControl
    {
        private void BgwgExportXLSX_DoWork(object sender, DoWorkEventArgs e)
        {
            // The grids, tabs and chart belong to the UI thread, so the export runs there.
            if (this.InvokeRequired)
            {
                // Invoke runs this same method synchronously on the UI thread while the worker
                // thread waits. The return stops the worker-thread call from running the export a
                // second time. An exception thrown during the invoked call is rethrown from
                // Invoke, so it still surfaces as the worker's error.
                this.Invoke(new DoWorkEventHandler(BgwgExportXLSX_DoWork), sender, e);
                return;
            }
            // An empty path skips the whole export, and no file is written.
            if (filePathXLSX != "")
            {
                // The control is created only to host a workbook in memory; it is never shown, and
                // it is used again only to save the file.
                SpreadsheetControl spreadsheetControl1 = new SpreadsheetControl();
                IWorkbook workbook = spreadsheetControl1.Document;

                // Paired with EndUpdate just before saving, so all the cell and shape edits below
                // are applied as one batch.
                workbook.BeginUpdate();
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;
                int ii = 0;
                int jj = 0;

                string strSheetname = "Tab Page";

                // A new workbook already has one sheet, which is renamed here rather than added.
                // The different "Meter 1_" and "Meter 2_" prefixes keep the two sheet names
                // distinct even when both serials are equal.
                strSheetname = "Meter 1_" + this.MeterSerial1;
                workbook.Worksheets[0].Name = strSheetname;
                Worksheet worksheet = workbook.Worksheets[strSheetname];

                // The grid is chosen from meter 1's selected tab. If that tab's grid was never
                // created, or no known tab is selected, grvDetail stays null and the whole grid
                // section (chart included) is skipped.
                UX_EvaluationPro.MeterReadingSC.SC2220_3_LoadProfileDataGridSMW110 curDatagrid = null;
                DevExpress.XtraGrid.Views.Grid.GridView grvDetail = null;
                if (this.xtraTabControlDataMeter1.SelectedTabPage == this.xtraTabAllDataMeter1)
                {
                    if (this.LPdatagridAllDataMeter1 != null)
                    {
                        curDatagrid = LPdatagridAllDataMeter1;
                        grvDetail = this.LPdatagridAllDataMeter1.GridView;
                    }
                }
                else if (this.xtraTabControlDataMeter1.SelectedTabPage == this.xtraTabFillDataMeter1)
                {
                    if (this.LPdatagridFillDataMeter1 != null)
                    {
                        curDatagrid = LPdatagridFillDataMeter1;
                        grvDetail = this.LPdatagridFillDataMeter1.GridView;
                    }
                }
                else if (this.xtraTabControlDataMeter1.SelectedTabPage == this.xtraTabGraphDataMeter1)
                {
                    if (this.LPdatagridGraphDataMeter1 != null)
                    {
                        curDatagrid = LPdatagridGraphDataMeter1;
                        grvDetail = this.LPdatagridGraphDataMeter1.GridView;
                    }
                }

                ii = 0;
                jj = 0;
                if (grvDetail != null)
                {
                    // The picture is anchored at the top-left cell, and 17 rows are reserved for
                    // it. Example: with a chart, the tab label lands in row 17, the unit in row
                    // 18, the header in row 19 and data from row 20; without a chart these are
                    // rows 0, 1, 2 and 3 onward.
                    if (meathchart != null)
                    {
                        Image img = meathchart.ExportChartToImage(1480, 320);
                        worksheet.Shapes.AddPicture(img, worksheet.Cells[ii, 0]);
                        ii = ii + 17;
                    }
                    worksheet.Cells[ii, 0].Value = "Select Tab: " + this.SelectedTabMeter1;
                    ii++;
                    worksheet.Cells[ii, 0].Value = this.lblUnit.Text;
                    ii++;

                    // jj counts only visible columns, so hidden grid columns leave no empty sheet
                    // column. Header j still takes its caption from curDatagrid by the grid column
                    // index.
                    for (int j = 0; j < grvDetail.Columns.Count; j++)
                    {
                        if (grvDetail.Columns[j].Visible)
                        {
                            worksheet.Cells[ii, jj].Value = curDatagrid.GetColumnCaption(j);
                            worksheet.Cells[ii, jj].Alignment.Horizontal = grvDetail.Columns[j].AppearanceHeader.TextOptions.HAlignment;
                            worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                            jj++;
                        }
                    }

                    ii++;
                    // Each visible row index is turned into a row handle, so rows are written in
                    // the grid's display order. A handle that is neither a group row nor a data
                    // row still advances ii, leaving an empty sheet row.
                    for (int i = 0; i < grvDetail.RowCount; i++)
                    {
                        int rHandle = grvDetail.GetVisibleRowHandle(i);
                        jj = 0;
                        // A group row puts its display text in the first visible column only, and
                        // greys out the rest of its visible columns so the band spans the row.
                        if (grvDetail.IsGroupRow(rHandle))
                        {
                            for (int j = 0; j < grvDetail.Columns.Count; j++)
                            {
                                if (grvDetail.Columns[j].Visible)
                                {
                                    if (jj == 0)
                                    {
                                        worksheet.Cells[ii, jj].Value = grvDetail.GetGroupRowDisplayText(rHandle);
                                        worksheet.Cells[ii, jj].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                        worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                                    }
                                    else
                                    {
                                        worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                                    }
                                    jj++;
                                }
                            }
                        }
                        else if (grvDetail.IsDataRow(rHandle))
                        {
                            // The same index j addresses both the grid column and the DataRow
                            // column, so the grid's column order must match the underlying
                            // table's. Every value is written as text through ToString, and a
                            // DBNull becomes an empty string.
                            DataRow dr = grvDetail.GetDataRow(rHandle);
                            for (int j = 0; j < grvDetail.Columns.Count; j++)
                            {
                                if (grvDetail.Columns[j].Visible)
                                {
                                    worksheet.Cells[ii, jj].Value = dr[j].ToString();
                                    worksheet.Cells[ii, jj].Alignment.Horizontal = grvDetail.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    jj++;
                                }
                            }
                        }
                        ii++;
                    }
                }
                // Leaves one blank row between the grid block and the peak report. If no grid was
                // exported, ii goes from 0 to 1 and the peak report starts in row 1. After N grid
                // rows with a chart, row 20+N stays blank and the peak title lands in row 21+N.
                ii++;
                // The peak report is written only when the channel list has a data source. In that
                // case dgcPeakReportMeter1.DataSource is dereferenced without a null check, so it
                // must be set.
                if (lkuPeakChannelListMeter1.Properties.DataSource != null)
                {
                    DataTable dtblPeakReport = dgcPeakReportMeter1.DataSource as DataTable;

                    worksheet.Cells[ii, 0].Value = this.grpPeakReportMeter1.Text;
                    ii++;

                    worksheet.Cells[ii, 0].Value = this.lblPeakChannelSelectionMeter1.Text;
                    // Convert.ToString turns a null EditValue into an empty string, so the cell is
                    // still written.
                    worksheet.Cells[ii, 1].Value = Convert.ToString(this.lkuPeakChannelListMeter1.EditValue);
                    ii++;
                    jj = 0;
                    for (int j = 0; j < dgvPeakReportMeter1.Columns.Count; j++)
                    {
                        if (dgvPeakReportMeter1.Columns[j].Visible)
                        {
                            // Peak headers come from the DataTable's column captions at grid index
                            // j, which again assumes grid and table columns line up.
                            worksheet.Cells[ii, jj].Value = dtblPeakReport.Columns[j].Caption.ToString();
                            worksheet.Cells[ii, jj].Alignment.Horizontal = dgvPeakReportMeter1.Columns[j].AppearanceHeader.TextOptions.HAlignment;
                            worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                            jj++;
                        }
                    }

                    ii++;
                    // Same row walk as the meter grid: group rows become a grey band with text in
                    // the first visible column, and data rows are copied as text per visible
                    // column.
                    for (int i = 0; i < dgvPeakReportMeter1.RowCount; i++)
                    {
                        int rHandle = dgvPeakReportMeter1.GetVisibleRowHandle(i);
                        jj = 0;
                        if (dgvPeakReportMeter1.IsGroupRow(rHandle))
                        {
                            for (int j = 0; j < dgvPeakReportMeter1.Columns.Count; j++)
                            {
                                if (dgvPeakReportMeter1.Columns[j].Visible)
                                {
                                    if (jj == 0)
                                    {
                                        worksheet.Cells[ii, jj].Value = dgvPeakReportMeter1.GetGroupRowDisplayText(rHandle);
                                        worksheet.Cells[ii, jj].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                        worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                                    }
                                    else
                                    {
                                        worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                                    }
                                    jj++;
                                }
                            }
                        }
                        else if (dgvPeakReportMeter1.IsDataRow(rHandle))
                        {
                            DataRow dr = dgvPeakReportMeter1.GetDataRow(rHandle);
                            for (int j = 0; j < dgvPeakReportMeter1.Columns.Count; j++)
                            {
                                if (dgvPeakReportMeter1.Columns[j].Visible)
                                {
                                    worksheet.Cells[ii, jj].Value = dr[j].ToString();
                                    worksheet.Cells[ii, jj].Alignment.Horizontal = dgvPeakReportMeter1.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    jj++;
                                }
                            }
                        }
                        ii++;
                    }
                }
                // Meter 2 gets an added sheet filled by the same steps as meter 1, starting again
                // at row 0.
                strSheetname = "Meter 2_" + this.MeterSerial2;
                workbook.Worksheets.Add(strSheetname);
                worksheet = workbook.Worksheets[strSheetname];

                curDatagrid = null;
                grvDetail = null;
                if (this.xtraTabControlDataMeter2.SelectedTabPage == this.xtraTabAllDataMeter2)
                {
                    if (this.LPdatagridAllDataMeter2 != null)
                    {
                        curDatagrid = LPdatagridAllDataMeter2;
                        grvDetail = this.LPdatagridAllDataMeter2.GridView;
                    }
                }
                else if (this.xtraTabControlDataMeter2.SelectedTabPage == this.xtraTabFillDataMeter2)
                {
                    if (this.LPdatagridFillDataMeter2 != null)
                    {
                        curDatagrid = LPdatagridFillDataMeter2;
                        grvDetail = this.LPdatagridFillDataMeter2.GridView;
                    }
                }
                else if (this.xtraTabControlDataMeter2.SelectedTabPage == this.xtraTabGraphDataMeter2)
                {
                    if (this.LPdatagridGraphDataMeter2 != null)
                    {
                        curDatagrid = LPdatagridGraphDataMeter2;
                        grvDetail = this.LPdatagridGraphDataMeter2.GridView;
                    }
                }
                ii = 0;
                jj = 0;
                if (grvDetail != null)
                {
                    // The same meathchart image as on meter 1's sheet is placed here, at the same
                    // size and with the same 17-row offset.
                    if (meathchart != null)
                    {
                        Image img = meathchart.ExportChartToImage(1480, 320);
                        worksheet.Shapes.AddPicture(img, worksheet.Cells[ii, 0]);
                        ii = ii + 17;
                    }
                    // The tab label and unit text come from fields and controls as they stand and
                    // are not recomputed here; lblUnit is shared by both sheets.
                    worksheet.Cells[ii, 0].Value = "Select Tab: " + this.SelectedTabMeter2;
                    ii++;
                    worksheet.Cells[ii, 0].Value = this.lblUnit.Text;
                    ii++;

                    for (int j = 0; j < grvDetail.Columns.Count; j++)
                    {
                        if (grvDetail.Columns[j].Visible)
                        {
                            worksheet.Cells[ii, jj].Value = curDatagrid.GetColumnCaption(j);
                            worksheet.Cells[ii, jj].Alignment.Horizontal = grvDetail.Columns[j].AppearanceHeader.TextOptions.HAlignment;
                            worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                            jj++;
                        }
                    }

                    ii++;
                    for (int i = 0; i < grvDetail.RowCount; i++)
                    {
                        int rHandle = grvDetail.GetVisibleRowHandle(i);
                        jj = 0;
                        if (grvDetail.IsGroupRow(rHandle))
                        {
                            for (int j = 0; j < grvDetail.Columns.Count; j++)
                            {
                                if (grvDetail.Columns[j].Visible)
                                {
                                    if (jj == 0)
                                    {
                                        worksheet.Cells[ii, jj].Value = grvDetail.GetGroupRowDisplayText(rHandle);
                                        worksheet.Cells[ii, jj].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                        worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                                    }
                                    else
                                    {
                                        worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                                    }
                                    jj++;
                                }
                            }
                        }
                        else if (grvDetail.IsDataRow(rHandle))
                        {
                            DataRow dr = grvDetail.GetDataRow(rHandle);
                            for (int j = 0; j < grvDetail.Columns.Count; j++)
                            {
                                if (grvDetail.Columns[j].Visible)
                                {
                                    worksheet.Cells[ii, jj].Value = dr[j].ToString();
                                    worksheet.Cells[ii, jj].Alignment.Horizontal = grvDetail.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    jj++;
                                }
                            }
                        }
                        ii++;
                    }
                }
                ii++;
                // Same condition as for meter 1: dgcPeakReportMeter2.DataSource must be a
                // DataTable whenever this lookup has a data source.
                if (lkuPeakChannelListMeter2.Properties.DataSource != null)
                {
                    DataTable dtblPeakReport = dgcPeakReportMeter2.DataSource as DataTable;

                    worksheet.Cells[ii, 0].Value = this.grpPeakReportMeter2.Text;
                    ii++;

                    worksheet.Cells[ii, 0].Value = this.lblPeakChannelSelectionMeter2.Text;
                    worksheet.Cells[ii, 1].Value = Convert.ToString(this.lkuPeakChannelListMeter2.EditValue);
                    ii++;
                    jj = 0;
                    for (int j = 0; j < dgvPeakReportMeter2.Columns.Count; j++)
                    {
                        if (dgvPeakReportMeter2.Columns[j].Visible)
                        {
                            worksheet.Cells[ii, jj].Value = dtblPeakReport.Columns[j].Caption.ToString();
                            worksheet.Cells[ii, jj].Alignment.Horizontal = dgvPeakReportMeter2.Columns[j].AppearanceHeader.TextOptions.HAlignment;
                            worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                            jj++;
                        }
                    }

                    ii++;
                    for (int i = 0; i < dgvPeakReportMeter2.RowCount; i++)
                    {
                        int rHandle = dgvPeakReportMeter2.GetVisibleRowHandle(i);
                        jj = 0;
                        if (dgvPeakReportMeter2.IsGroupRow(rHandle))
                        {
                            for (int j = 0; j < dgvPeakReportMeter2.Columns.Count; j++)
                            {
                                if (dgvPeakReportMeter2.Columns[j].Visible)
                                {
                                    if (jj == 0)
                                    {
                                        worksheet.Cells[ii, jj].Value = dgvPeakReportMeter2.GetGroupRowDisplayText(rHandle);
                                        worksheet.Cells[ii, jj].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                        worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                                    }
                                    else
                                    {
                                        worksheet.Cells[ii, jj].FillColor = Color.DarkGray;
                                    }
                                    jj++;
                                }
                            }
                        }
                        else if (dgvPeakReportMeter2.IsDataRow(rHandle))
                        {
                            DataRow dr = dgvPeakReportMeter2.GetDataRow(rHandle);
                            for (int j = 0; j < dgvPeakReportMeter2.Columns.Count; j++)
                            {
                                if (dgvPeakReportMeter2.Columns[j].Visible)
                                {
                                    worksheet.Cells[ii, jj].Value = dr[j].ToString();
                                    worksheet.Cells[ii, jj].Alignment.Horizontal = dgvPeakReportMeter2.Columns[j].AppearanceCell.TextOptions.HAlignment;
                                    jj++;
                                }
                            }
                        }
                        ii++;
                    }
                }
                // LastUsedIndex is negative on a sheet with no used columns, and the check skips
                // AutoFit for it. Otherwise every column from 0 to the last used one is sized to
                // its content.
                foreach (Worksheet sheet in workbook.Worksheets)
                {
                    if (sheet.Columns.LastUsedIndex >= 0)
                        sheet.Columns.AutoFit(0, sheet.Columns.LastUsedIndex);
                }

                // Makes the meter 1 sheet the one that opens first.
                workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
                workbook.EndUpdate();
                // Saving after EndUpdate makes the batched edits part of the written file.
                spreadsheetControl1.SaveDocument(filePathXLSX);
            }
        }


        /// <summary>
        /// Records which data tab each meter shows, asks for a CSV path, then locks the UI and
        /// starts a new worker. Cancelling the dialog returns before anything is locked, so no
        /// unlock is needed on that path.
        /// </summary>
        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            // en-US is fixed so the timestamp digits in the default file name do not depend on the
            // user's regional settings.
            CultureInfo culture = new CultureInfo("en-US");
            // The default folder sits under the application's base directory and is created below
            // if it does not exist, because the dialog opens there.
            string folderName = System.AppDomain.CurrentDomain.BaseDirectory + @"Meter Report\Meter Data\Load Profile Data";
            SaveFileDialog dlg = new SaveFileDialog();
            string defaultFilename = "";

            // If no known tab is selected, SelectedTabMeter1 keeps whatever value it held before,
            // and that older label goes into the file name.
            if (xtraTabControlDataMeter1.SelectedTabPage == xtraTabAllDataMeter1)
            {
                this.SelectedTabMeter1 = "LP Data";
            }
            else if (xtraTabControlDataMeter1.SelectedTabPage == xtraTabFillDataMeter1)
            {
                this.SelectedTabMeter1 = "Fill Data";
            }
            else if (xtraTabControlDataMeter1.SelectedTabPage == xtraTabGraphDataMeter1)
            {
                this.SelectedTabMeter1 = "Graph Data";
            }

            if (xtraTabControlDataMeter2.SelectedTabPage == xtraTabAllDataMeter2)
            {
                this.SelectedTabMeter2 = "LP Data";
            }
            else if (xtraTabControlDataMeter2.SelectedTabPage == xtraTabFillDataMeter2)
            {
                this.SelectedTabMeter2 = "Fill Data";
            }
            else if (xtraTabControlDataMeter2.SelectedTabPage == xtraTabGraphDataMeter2)
            {
                this.SelectedTabMeter2 = "Graph Data";
            }

            // The name joins serial, tab label, serial and tab label with a 14-digit timestamp,
            // for example "Compare Data_<serial1>_LP Data_<serial2>_Graph Data_" followed by the
            // digits.
            defaultFilename = string.Format("Compare Data_{0}_{1}_{2}_{3}_{4}", this.MeterSerial1, this.SelectedTabMeter1, this.MeterSerial2, this.SelectedTabMeter2, System.DateTime.Now.ToString("yyyyMMddHHmmss", culture));
            
            if (!Directory.Exists(folderName))
            {
                Directory.CreateDirectory(folderName);
            }

            dlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            dlg.InitialDirectory = folderName;
            dlg.FileName = defaultFilename;
            DialogResult dlgResult = dlg.ShowDialog();

            // Only an OK result with a non-empty name stores filePathCSV. Otherwise the handler
            // returns and the previous path is left unchanged.
            if ((dlg.FileName != "") && (dlgResult == DialogResult.OK))
            {
                filePathCSV = dlg.FileName;
            }
            else
            {
                return;
            }

            // Each of these locks is undone in BgwgExportCSV_RunWorkerCompleted, so any control
            // disabled here must also be re-enabled there.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            this.pnlSelectAndCondition.Enabled = false;
            this.grpPeakReportMeter1.Enabled = false;
            this.grpPeakReportMeter2.Enabled = false;
            prgLoadDataOperation.Visible = true;
            this.prgLoadDataOperation.SetProressMessage("Export data to CSV .... ");
            this.prgLoadDataOperation.isStop = false;
            this.prgLoadDataOperation.StartMarqueeProgress();
            // The stop button is hidden because this export offers no way to cancel.
            this.prgLoadDataOperation.ButtonStopVisible = false;

            // A new worker is created on every click, with both handlers attached before
            // RunWorkerAsync so the completion handler always runs afterwards.
            this.bgwgExportCSV = new BackgroundWorker();
            this.bgwgExportCSV.DoWork += new DoWorkEventHandler(BgwgExportCSV_DoWork);
            this.bgwgExportCSV.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgwgExportCSV_RunWorkerCompleted);
            this.bgwgExportCSV.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether it succeeded or threw. It reverses the
        /// locking done before the worker started. Any error in e.Error is shown to the user.
        /// </summary>
        private void BgwgExportCSV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            this.pnlSelectAndCondition.Enabled = true;
            this.grpPeakReportMeter1.Enabled = true;
            this.grpPeakReportMeter2.Enabled = true;
            prgLoadDataOperation.Visible = false;
            // e.Error holds the exception DoWork threw, and only its Message text is shown.
            if (e.Error != null)
            {
                MessageBox.Show("Export data to CSV failed: " + e.Error.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
