/*
 * Writes a two-meter load profile comparison to a CSV file and resets the state held for each
 * meter. BgwgExportCSV_DoWork re-dispatches itself onto the UI thread. For meter 1 and then meter
 * 2, it takes the grid shown on the meter's selected data tab and appends a header, caption line
 * and rows. It then appends the meter's peak report, and finally writes the whole text in one
 * call. ClearMeterData1 and ClearMeterData2 null the fields and grids this export reads, and
 * ClearAfterInvalid chooses one of them by browse button. The selection handler sets the "select"
 * flag of every selected channel row at once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet;

using MEATH;

using UX_EvaluationPro.MeterReadingSC;

namespace UX_EvaluationPro
{
    public partial class SC2740_LoadProfileMonitoringAndCompare : UserControl
    {
        /// <summary>
        /// Builds one CSV holding meter 1 and then meter 2. Each meter gets the grid of its
        /// currently selected data tab, followed by its peak report.
        /// </summary>
        private void BgwgExportCSV_DoWork(object sender, DoWorkEventArgs e)
        {
            // The grids, tabs and lookups belong to the UI thread, so the export runs there.
            if (this.InvokeRequired)
            {
                // Invoke runs this same handler on the UI thread with the same sender and
                // arguments and waits for it; the return keeps the body from also running on the
                // worker thread.
                this.Invoke(new DoWorkEventHandler(BgwgExportCSV_DoWork), sender, e);
                return;
            }
            // With an empty path nothing is built or written.
            if (filePathCSV != "")
            {
                // The builder collects the whole file in memory, and strRowData is reused for
                // every line before it is appended.
                StringBuilder StrBuilder = new StringBuilder();
                string strRowData = string.Empty;
                StrBuilder.AppendLine("==== Meter 1 ====");

                // The user control supplies the column captions and its GridView supplies the
                // rows; both stay null when the selected tab's grid was never created, and then
                // only the meter banner and its peak report reach the file.
                SC2220_3_LoadProfileDataGridSMW110 UCLoadProfileDataGrid = null;
                GridView Grdview = null;
                // Only the grid of the tab currently shown is exported, so the CSV follows what
                // the user is looking at.
                if (xtraTabControlDataMeter1.SelectedTabPage == xtraTabAllDataMeter1)
                {
                    if (LPdatagridAllDataMeter1 != null)
                    {
                        UCLoadProfileDataGrid = LPdatagridAllDataMeter1;
                        Grdview = LPdatagridAllDataMeter1.GridView;
                    }
                }
                else if (xtraTabControlDataMeter1.SelectedTabPage == xtraTabFillDataMeter1)
                {
                    if (LPdatagridFillDataMeter1 != null)
                    {
                        UCLoadProfileDataGrid = LPdatagridFillDataMeter1;
                        Grdview = LPdatagridFillDataMeter1.GridView;
                    }
                }
                else if (xtraTabControlDataMeter1.SelectedTabPage == xtraTabGraphDataMeter1)
                {
                    if (LPdatagridGraphDataMeter1 != null)
                    {
                        UCLoadProfileDataGrid = LPdatagridGraphDataMeter1;
                        Grdview = LPdatagridGraphDataMeter1.GridView;
                    }
                }
                
                if (Grdview != null)
                {
                    // Two header lines, the selected tab name and the unit label text, come before
                    // the column captions.
                    StrBuilder.AppendLine("Select Tab:" + this.SelectedTabMeter1);
                    StrBuilder.AppendLine(this.lblUnit.Text);
                    //column header line.
                    strRowData = string.Empty;

                    for (int j = 0; j < Grdview.Columns.Count; j++)
                    {
                        if (Grdview.Columns[j].Visible)
                        {
                            // Captions come from the user control rather than the GridColumn, with
                            // line breaks stripped so a two-line caption such as "kWh" + NewLine +
                            // "Delivered" becomes "kWhDelivered" and stays on one CSV line.
                            strRowData += UCLoadProfileDataGrid.GetColumnCaption(j).Replace(Environment.NewLine, "") + ",";
                        }
                    }

                    //remove extra comma from end row add string to StringBuilder.
                    strRowData = strRowData.Substring(0, strRowData.Length - 1);
                    StrBuilder.AppendLine(strRowData);

                    //data row line.
                    strRowData = string.Empty;
                    // Visible indexes are turned into row handles so rows come out in the grid's
                    // current sort, filter and grouping order. A group row becomes one line with
                    // its display text and no commas, and a data row becomes a comma-joined line
                    // of cells.
                    for (int i = 0; i < Grdview.RowCount; i++)
                    {
                        int rowHandle = Grdview.GetVisibleRowHandle(i);
                        if (Grdview.IsGroupRow(rowHandle))
                        {
                            strRowData = Grdview.GetGroupRowDisplayText(rowHandle);
                            StrBuilder.AppendLine(strRowData);
                        }
                        else if (Grdview.IsDataRow(rowHandle))
                        {
                            // The cell for grid column j is read from DataRow column j, so the
                            // grid columns must sit in the same order as the table's columns.
                            DataRow dtRow = Grdview.GetDataRow(rowHandle);
                            strRowData = string.Empty;
                            for (int j = 0; j < Grdview.Columns.Count; j++)
                            {
                                if (Grdview.Columns[j].Visible)
                                {
                                    // Hidden columns are skipped with the same Visible test as the
                                    // header, so values line up with captions. For example,
                                    // visible A, hidden B and visible C with values 1, 2 and 3
                                    // give "1,3".
                                    strRowData += dtRow[j].ToString() + ",";
                                }
                            }

                            //remove extra comma from end row add string to StringBuilder.
                            strRowData = strRowData.Substring(0, strRowData.Length - 1);
                            StrBuilder.AppendLine(strRowData);
                        }
                    }
                }
                // The peak section is written only while the peak channel lookup has a data
                // source; ClearMeterData1 sets it to null, which drops the section.
                if (this.lkuPeakChannelListMeter1.Properties.DataSource != null)
                {
                    // A blank line separates the load profile rows from the peak report.
                    StrBuilder.AppendLine("");
                    // Peak report captions are read from the bound DataTable's column captions,
                    // not from the grid columns.
                    DataTable MDDatasource = dgcPeakReportMeter1.DataSource as DataTable;
                    //Append text header of Peak Report for Export CSV file.
                    StrBuilder.AppendLine(this.grpPeakReportMeter1.Text);
                    // The line holds the channel selection label and the chosen channel;
                    // Convert.ToString gives an empty string when no channel is selected.
                    strRowData = lblPeakChannelSelectionMeter1.Text + " " + Convert.ToString(this.lkuPeakChannelListMeter1.EditValue);
                    StrBuilder.AppendLine(strRowData);

                    //column header line.
                    strRowData = string.Empty;
                    for (int i = 0; i < dgvPeakReportMeter1.Columns.Count; i++)
                    {
                        if (dgvPeakReportMeter1.Columns[i].Visible)
                        {
                            // The same index i is used for the grid column and the DataTable
                            // column, so both must be in the same order.
                            strRowData += MDDatasource.Columns[i].Caption.ToString().Replace(Environment.NewLine, "") + ",";
                        }
                    }
                    strRowData = strRowData.Substring(0, strRowData.Length - 1);
                    StrBuilder.AppendLine(strRowData);

                    //data row line.
                    for (int i = 0; i < dgvPeakReportMeter1.RowCount; i++)
                    {
                        int rowHandle = dgvPeakReportMeter1.GetVisibleRowHandle(i);
                        if (dgvPeakReportMeter1.IsGroupRow(rowHandle))
                        {
                            strRowData = dgvPeakReportMeter1.GetGroupRowDisplayText(rowHandle);
                            StrBuilder.AppendLine(strRowData);
                        }
                        else if (dgvPeakReportMeter1.IsDataRow(rowHandle))
                        {
                            DataRow dtRow = dgvPeakReportMeter1.GetDataRow(rowHandle);
                            strRowData = string.Empty;
                            for (int j = 0; j < dgvPeakReportMeter1.Columns.Count; j++)
                            {
                                if (dgvPeakReportMeter1.Columns[j].Visible)
                                {
                                    strRowData += dtRow[j].ToString() + ",";
                                }
                            }

                            strRowData = strRowData.Substring(0, strRowData.Length - 1);
                            StrBuilder.AppendLine(strRowData);
                        }
                    }
                }
                // A blank line separates the meter 1 block from the meter 2 block.
                StrBuilder.AppendLine();

                // Meter 2 repeats the meter 1 steps with its own tab control, grids, lookup and
                // peak report.
                StrBuilder.AppendLine("==== Meter 2 ====");
                // Both are reset so that the meter 1 grid is not exported again when meter 2 has
                // no grid on its selected tab.
                UCLoadProfileDataGrid = null;
                Grdview = null;
                if (xtraTabControlDataMeter2.SelectedTabPage == xtraTabAllDataMeter2)
                {
                    if (LPdatagridAllDataMeter2 != null)
                    {
                        UCLoadProfileDataGrid = LPdatagridAllDataMeter2;
                        Grdview = LPdatagridAllDataMeter2.GridView;
                    }
                }
                else if (xtraTabControlDataMeter2.SelectedTabPage == xtraTabFillDataMeter2)
                {
                    if (LPdatagridFillDataMeter2 != null)
                    {
                        UCLoadProfileDataGrid = LPdatagridFillDataMeter2;
                        Grdview = LPdatagridFillDataMeter2.GridView;
                    }
                }
                else if (xtraTabControlDataMeter2.SelectedTabPage == xtraTabGraphDataMeter2)
                {
                    if (LPdatagridGraphDataMeter2 != null)
                    {
                        UCLoadProfileDataGrid = LPdatagridGraphDataMeter2;
                        Grdview = LPdatagridGraphDataMeter2.GridView;
                    }
                }
                
                if (Grdview != null)
                {
                    // The unit line reuses the same lblUnit label as meter 1.
                    StrBuilder.AppendLine("Select Tab:" + this.SelectedTabMeter2);
                    StrBuilder.AppendLine(this.lblUnit.Text);
                    //column header line.
                    strRowData = string.Empty;

                    for (int j = 0; j < Grdview.Columns.Count; j++)
                    {
                        if (Grdview.Columns[j].Visible)
                        {
                            strRowData += UCLoadProfileDataGrid.GetColumnCaption(j).Replace(Environment.NewLine, "") + ",";
                        }
                    }

                    //remove extra comma from end row add string to StringBuilder.
                    strRowData = strRowData.Substring(0, strRowData.Length - 1);
                    StrBuilder.AppendLine(strRowData);

                    //data row line.
                    strRowData = string.Empty;
                    for (int i = 0; i < Grdview.RowCount; i++)
                    {
                        int rowHandle = Grdview.GetVisibleRowHandle(i);
                        if (Grdview.IsGroupRow(rowHandle))
                        {
                            strRowData = Grdview.GetGroupRowDisplayText(rowHandle);
                            StrBuilder.AppendLine(strRowData);
                        }
                        else if (Grdview.IsDataRow(rowHandle))
                        {
                            DataRow dtRow = Grdview.GetDataRow(rowHandle);
                            strRowData = string.Empty;
                            for (int j = 0; j < Grdview.Columns.Count; j++)
                            {
                                if (Grdview.Columns[j].Visible)
                                {
                                    strRowData += dtRow[j].ToString() + ",";
                                }
                            }

                            //remove extra comma from end row add string to StringBuilder.
                            strRowData = strRowData.Substring(0, strRowData.Length - 1);
                            StrBuilder.AppendLine(strRowData);
                        }
                    }
                }

                // As for meter 1, a null lookup data source leaves the meter 2 peak report out of
                // the file.
                if (this.lkuPeakChannelListMeter2.Properties.DataSource != null)
                {
                    StrBuilder.AppendLine("");
                    DataTable MDDatasource = dgcPeakReportMeter2.DataSource as DataTable;
                    //Append text header of Peak Report for Export CSV file.
                    StrBuilder.AppendLine(this.grpPeakReportMeter2.Text);
                    strRowData = lblPeakChannelSelectionMeter2.Text + " " + Convert.ToString(this.lkuPeakChannelListMeter2.EditValue);
                    StrBuilder.AppendLine(strRowData);

                    //column header line.
                    strRowData = string.Empty;
                    for (int i = 0; i < dgvPeakReportMeter2.Columns.Count; i++)
                    {
                        if (dgvPeakReportMeter2.Columns[i].Visible)
                        {
                            strRowData += MDDatasource.Columns[i].Caption.ToString().Replace(Environment.NewLine, "") + ",";
                        }
                    }
                    strRowData = strRowData.Substring(0, strRowData.Length - 1);
                    StrBuilder.AppendLine(strRowData);

                    //data row line.
                    for (int i = 0; i < dgvPeakReportMeter2.RowCount; i++)
                    {
                        int rowHandle = dgvPeakReportMeter2.GetVisibleRowHandle(i);
                        if (dgvPeakReportMeter2.IsGroupRow(rowHandle))
                        {
                            strRowData = dgvPeakReportMeter2.GetGroupRowDisplayText(rowHandle);
                            StrBuilder.AppendLine(strRowData);
                        }
                        else if (dgvPeakReportMeter2.IsDataRow(rowHandle))
                        {
                            DataRow dtRow = dgvPeakReportMeter2.GetDataRow(rowHandle);
                            strRowData = string.Empty;
                            for (int j = 0; j < dgvPeakReportMeter2.Columns.Count; j++)
                            {
                                if (dgvPeakReportMeter2.Columns[j].Visible)
                                {
                                    strRowData += dtRow[j].ToString() + ",";
                                }
                            }

                            strRowData = strRowData.Substring(0, strRowData.Length - 1);
                            StrBuilder.AppendLine(strRowData);
                        }
                    }
                }

                // The whole text is written at once, replacing any existing file. Encoding.UTF8
                // adds a byte order mark at the start.
                File.WriteAllText(filePathCSV, StrBuilder.ToString(), Encoding.UTF8);
            }
        }

        /// <summary>
        /// Resets every meter 1 field and control that the export and display read, so a later
        /// export finds no meter 1 grid or peak report.
        /// </summary>
        private void ClearMeterData1()
        {
            TemplateMeter1 = null;

            LoadProfileAllDataMeter1 = null;
            LoadProfileFillDataMeter1 = null;

            FillterDataTableResultForGraphMeter1 = null;
            // The grid is removed from its tab and its reference nulled, so the export's null
            // checks skip that tab.
            xtraTabAllDataMeter1.Controls.Clear();
            this.LPdatagridAllDataMeter1 = null;

            xtraTabFillDataMeter1.Controls.Clear();
            this.LPdatagridFillDataMeter1 = null;

            xtraTabGraphDataMeter1.Controls.Clear();
            this.LPdatagridGraphDataMeter1 = null;

            // The channel grid and the chart panel are shared by both meters, so clearing either
            // meter empties them.
            dgcLoadProfileChannel.DataSource = null;
            dgvLoadProfileChannel.Columns.Clear();

            splitContainerControl1.Panel1.Controls.Clear();
            // The chart is removed from the split panel, and its field is set to null.
            this.meathchart = null;

            dgcPeakReportMeter1.DataSource = null;
            dgvPeakReportMeter1.Columns.Clear();

            // Nulling the lookup source also turns off the meter 1 peak section in the CSV export.
            this.lkuPeakChannelListMeter1.Properties.DataSource = null;

            txtMeterSerialNumber1.Text = string.Empty;
            txtTemplateMeter1.Text = string.Empty;

            // The handler is detached while Checked is set to false, so the reset does not run the
            // select-all logic, and it is attached again afterward.
            this.checkSelectAllLoadProfileChannel.CheckedChanged -= this.checkSelectAllLoadProfileChannel_CheckedChanged;
            this.checkSelectAllLoadProfileChannel.Checked = false;
            this.checkSelectAllLoadProfileChannel.CheckedChanged += this.checkSelectAllLoadProfileChannel_CheckedChanged;
        }

        /// <summary>
        /// Mirrors ClearMeterData1 for meter 2's template, data, tabs, peak report and text boxes.
        /// </summary>
        private void ClearMeterData2()
        {
            TemplateMeter2 = null;

            LoadProfileAllDataMeter2 = null;
            LoadProfileFillDataMeter2 = null;

            FillterDataTableResultForGraphMeter2 = null;
            xtraTabAllDataMeter2.Controls.Clear();
            this.LPdatagridAllDataMeter2 = null;

            xtraTabFillDataMeter2.Controls.Clear();
            this.LPdatagridFillDataMeter2 = null;

            xtraTabGraphDataMeter2.Controls.Clear();
            this.LPdatagridGraphDataMeter2 = null;

            // Clearing meter 2 also empties the shared channel grid and chart, so meter 1's
            // channel view is lost too.
            dgcLoadProfileChannel.DataSource = null;
            dgvLoadProfileChannel.Columns.Clear();

            splitContainerControl1.Panel1.Controls.Clear();
            this.meathchart = null;

            dgcPeakReportMeter2.DataSource = null;
            dgvPeakReportMeter2.Columns.Clear();

            // With no lookup source, the meter 2 peak section is left out of the CSV export.
            this.lkuPeakChannelListMeter2.Properties.DataSource = null;

            txtMeterSerialNumber2.Text = string.Empty;
            txtTemplateMeter2.Text = string.Empty;

            // The handler is detached while the checkbox is reset, as in ClearMeterData1.
            this.checkSelectAllLoadProfileChannel.CheckedChanged -= this.checkSelectAllLoadProfileChannel_CheckedChanged;
            this.checkSelectAllLoadProfileChannel.Checked = false;
            this.checkSelectAllLoadProfileChannel.CheckedChanged += this.checkSelectAllLoadProfileChannel_CheckedChanged;
        }

        /// <summary>
        /// The button decides which meter is reset; any button other than the two browse buttons
        /// changes nothing, and the ref argument is never reassigned.
        /// </summary>
        private void ClearAfterInvalid(ref SimpleButton SimpleButtonRef)
        {
            if (SimpleButtonRef == btnBrowseTemplate1)
            {
                ClearMeterData1();
            }
            else if (SimpleButtonRef == btnBrowseTemplate2)
            {
                ClearMeterData2();
            }
        }

        /// <summary>
        /// With several rows selected, every selected row's "select" value is set to the opposite
        /// of the first selected row's value. A first row holding "1" sets them all to 0, and any
        /// other value sets them all to 1.
        /// </summary>
        private void dgvLoadProfileChannel_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // A single selected row is left as it is by this handler.
            if (dgvLoadProfileChannel.SelectedRowsCount > 1)
            {
                int[] Selected = dgvLoadProfileChannel.GetSelectedRows();

                int val = dgvLoadProfileChannel.GetDataRow(Selected[0])["select"].ToString() == "1" ? 0 : 1;

                foreach (int i in Selected)
                {
                    // The view's row handle is converted to a data source index, and
                    // LoadProfileChannelRow is written by that index.
                    int index = dgvLoadProfileChannel.GetDataSourceRowIndex(i);
                    LoadProfileChannelRow.Rows[index]["select"] = val;
                }
                // AcceptChanges commits the edits, so the changed rows go back to the Unchanged
                // row state.
                LoadProfileChannelRow.AcceptChanges();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose call, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
