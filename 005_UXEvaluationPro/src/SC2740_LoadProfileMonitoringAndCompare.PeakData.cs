/*
 * Builds peak-value reports for two meters' load-profile tables and exports the comparison. The
 * channel lookups for both meters share one list built from the selected channels. Choosing a
 * channel filters that meter's table down to the rows holding the channel's highest value and
 * shows them in a read-only grid, with columns shown according to the daily, period or other view
 * mode. The export button picks a file name and starts a background worker whose completion
 * handler turns the disabled controls back on. CheckExistData tests whether a table holds readings
 * for any of a list of days.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraEditors.Repository;

namespace UX_EvaluationPro
{
    public partial class SC2740_LoadProfileMonitoringAndCompare : UserControl
    {
        /// <summary>
        /// Returns true at the first day in TotalsDays that has a reading, and false for an empty
        /// list. Each day must be a "dd/MM/yyyy"-style string of three numeric parts, or int.Parse
        /// or the DateTime constructor throws. A reading stamped 00:00:00 counts for the day
        /// before, so a day matches either through a non-midnight row on that date or through a
        /// midnight row on the next date.
        /// </summary>
        private bool CheckExistData( DataTable DtForCheck, ArrayList TotalsDays)
        {
            if (DtForCheck == null)
            {
                return false;
            }
            foreach (Object day in TotalsDays)
            {
                // datestamp and timestamp are matched as text, so the column values must use the
                // same format as the day strings.
                if (DtForCheck.Select("datestamp = '" + day.ToString() + "' AND timestamp <> '00:00:00' ").Length > 0)
                {
                    return true;
                }
                else
                {
                    String[] day_split = day.ToString().Split('/');
                    int real_day = int.Parse(day_split[0]);
                    int real_month = int.Parse(day_split[1]);
                    int real_year = int.Parse(day_split[2]);
                    DateTime d01 = new DateTime(real_year, real_month, real_day);
                    // AddDays rolls across month and year ends, so the last day of a month is
                    // checked against midnight on the first of the next month.
                    DateTime day_add = d01.AddDays(1);
                    // The quoted slashes and the fixed culture keep '/' as the separator whatever
                    // the current culture, which matches the datestamp text.
                    String S2 = day_add.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                    if (DtForCheck.Select("datestamp = '" + S2 + "' AND timestamp = '00:00:00' ").Length > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// LoadProfileChannelSelected must hold at least one row, or Rows[0] throws. Setting
        /// EditValue to the first channel raises EditValueChanged, which draws that meter's peak
        /// grid.
        /// </summary>
        private void ShowItemInComboboxPeaek()
        {
            addItemToLookUpEditPeak();
            if (CheckDataExistMeter1 == true) lkuPeakChannelListMeter1.EditValue = dtSourceForlkuPeakChennelList.Rows[0]["loadprofile_channel"];
            if (CheckDataExistMeter2 == true) lkuPeakChannelListMeter2.EditValue = dtSourceForlkuPeakChennelList.Rows[0]["loadprofile_channel"];
        }
        /// <summary>
        /// Both meters bind to the same channel table. Captions come from meter 1's table when it
        /// exists and from meter 2's otherwise, so every selected channel must be a column there.
        /// Line breaks in the captions become spaces so each fits on one line in the lookup.
        /// </summary>
        private void addItemToLookUpEditPeak()
        {
            dtSourceForlkuPeakChennelList = new DataTable("PeakChennelListMeter1");
            dtSourceForlkuPeakChennelList.Columns.Add("loadprofile_channel", typeof(string));
            dtSourceForlkuPeakChennelList.Columns.Add("loadprofile_caption", typeof(string));

            foreach (DataRow Row in LoadProfileChannelSelected)
            {
                string colname = Row["loadprofile_channel"].ToString();
                string caption = string.Empty;
                if(FillterDataTableResultForGraphMeter1 != null)
                {
                    caption = FillterDataTableResultForGraphMeter1.Columns[colname].Caption.ToString().Replace('\n', ' ');
                }
                else
                {
                    caption = FillterDataTableResultForGraphMeter2.Columns[colname].Caption.ToString().Replace('\n', ' ');
                }
                
                dtSourceForlkuPeakChennelList.Rows.Add(colname, caption);
            }

            if (CheckDataExistMeter1)
            {
                // set datasource to lookupedit
                lkuPeakChannelListMeter1.Properties.DataSource = null;
                lkuPeakChannelListMeter1.Properties.DataSource = dtSourceForlkuPeakChennelList;
                lkuPeakChannelListMeter1.Properties.DisplayMember = "loadprofile_caption";
                lkuPeakChannelListMeter1.Properties.ValueMember = "loadprofile_channel";
                // An empty EditValue clears the selection, and the change handlers ignore "", so
                // no grid is drawn until a channel is chosen.
                lkuPeakChannelListMeter1.EditValue = "";
            }
            else
            {
                // A meter without data gets an empty lookup.
                lkuPeakChannelListMeter1.Properties.DataSource = null;
            }
            if (CheckDataExistMeter2)
            {
                // set datasource to lookupedit
                lkuPeakChannelListMeter2.Properties.DataSource = null;
                lkuPeakChannelListMeter2.Properties.DataSource = dtSourceForlkuPeakChennelList;
                lkuPeakChannelListMeter2.Properties.DisplayMember = "loadprofile_caption";
                lkuPeakChannelListMeter2.Properties.ValueMember = "loadprofile_channel";
                lkuPeakChannelListMeter2.EditValue = "";
            }
            else
            {
                lkuPeakChannelListMeter2.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Returns null for a null table, and an empty-schema table when the peak is zero or blank.
        /// The source must have at least one row, because Rows[0] is read after sorting. Example:
        /// values 5.2, 7.1, 7.1 and 3.0 sort to 7.1, 7.1, 5.2, 3.0, and both 7.1 rows are kept.
        /// </summary>
        private DataTable Filter_Peak_Data(DataTable sourcTable, string ColumnName)
        {
            if (sourcTable == null)
            {
                return null;
            }
            
            // Sorting a copy leaves the caller's table and its DefaultView unchanged.
            DataTable dtSource = sourcTable.Copy();

            // This throws if ColumnName is not a column of the source.
            dtSource.DefaultView.Sort = sourcTable.Columns[ColumnName].ColumnName + " DESC";
            dtSource = dtSource.DefaultView.ToTable();
            // Clone copies only the schema, so the peak rows are added to an empty table of the
            // same shape.
            DataTable dtTargetFilter = dtSource.Clone();
            string MaxValue = dtSource.Rows[0][ColumnName].ToString();
            ArrayList Indexfiltereds = new ArrayList();
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                // Values are compared as text against the top row's value, so ties are rows that
                // format identically.
                if (dtSource.Rows[i][ColumnName].ToString() == MaxValue)
                {
                    Indexfiltereds.Add(i);
                }
            }
            foreach (var indexfilter in Indexfiltereds)
            {
                int index = int.Parse(indexfilter.ToString());
                DataRow Row = dtSource.Rows[index];
                dtTargetFilter.Rows.Add(Row.ItemArray);
            }

            // In daily mode rows run by ascending date and then by descending time within a date.
            // In the other modes they run by descending date only.
            if (RadioDailyChecked)
            {
                dtTargetFilter.DefaultView.Sort = "datestamp,timestamp DESC";
                dtTargetFilter = dtTargetFilter.DefaultView.ToTable();
            }
            else
            {
                dtTargetFilter.DefaultView.Sort = "datestamp DESC";
                dtTargetFilter = dtTargetFilter.DefaultView.ToTable();
            }

            if (dtTargetFilter.Rows.Count > 0)
            {
                string peakValue = dtTargetFilter.Rows[0][ColumnName].ToString();
                // A DBNull peak becomes "" through ToString and is treated as zero. decimal.Parse
                // uses the current culture.
                if (peakValue == "") peakValue = "0";
                // A zero peak is not shown, so the grid keeps its columns but has no rows.
                if (decimal.Parse(peakValue) == 0) dtTargetFilter.Rows.Clear();
            }
            return dtTargetFilter;
        }

        private void Show_Peak_Datagrid(DataTable Fillter_Data_For_Show_Graph, 
            ref DevExpress.XtraGrid.GridControl gridControlPeak, ref DevExpress.XtraGrid.Views.Grid.GridView gridViewPeak, string ChannelColumnName)
        {
            // Clearing the columns before rebinding lets the view build its columns again from the
            // new table's schema.
            gridControlPeak.DataSource = null;
            gridViewPeak.Columns.Clear();
            DataTable dtTarget = Filter_Peak_Data(Fillter_Data_For_Show_Graph, ChannelColumnName);

            gridControlPeak.DataSource = dtTarget;
            // The DataSource is null only when the meter's table is null, and then the grid stays
            // empty.
            if (gridControlPeak.DataSource != null)
            {
                // The loop counts the source's columns, which works because the filtered table is
                // a clone with the same columns in the same order.
                for (int i = 0; i < Fillter_Data_For_Show_Graph.Columns.Count; i++)
                {
                    // All columns are read-only and cannot be sorted, grouped, moved or filtered,
                    // so the peak order set in Filter_Peak_Data stays as shown.
                    gridViewPeak.Columns[i].OptionsColumn.AllowEdit = false;
                    gridViewPeak.Columns[i].OptionsColumn.AllowFocus = false;
                    gridViewPeak.Columns[i].OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                    gridViewPeak.Columns[i].OptionsColumn.AllowIncrementalSearch = false;
                    gridViewPeak.Columns[i].OptionsColumn.AllowMove = false;
                    gridViewPeak.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    gridViewPeak.Columns[i].OptionsFilter.AllowFilter = false;
                    gridViewPeak.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    string column_name = gridViewPeak.Columns[i].FieldName;
                    // Date and time cells are centred, and values are right-aligned.
                    if (column_name == "datestamp" || column_name == "timestamp")
                    {
                        gridViewPeak.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }
                    else
                    {
                        gridViewPeak.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    }
                }

                if (RadioDailyChecked)
                {
                    for (int i = 0; i < dtTarget.Columns.Count; i++)
                    {
                        string column_name = dtTarget.Columns[i].ColumnName;
                        if (column_name == "datestamp")            // index = 0
                        {
                            gridViewPeak.Columns[i].Visible = true;
                            continue;
                        }
                        if (column_name == "timestamp")          // index = 1
                        {
                            gridViewPeak.Columns[i].Visible = true;
                            continue;
                        }
                        if (ChannelColumnName == column_name)
                        {
                            gridViewPeak.Columns[i].Visible = true;
                            continue;
                        }
                        gridViewPeak.Columns[i].Visible = false;
                    }
                }
                else
                {
                    // Outside daily mode, only the date and the chosen channel are always shown.
                    for (int i = 0; i < dtTarget.Columns.Count; i++)
                    {
                        string column_name = dtTarget.Columns[i].ColumnName;
                        if (column_name == "datestamp")            // index = 0
                        {
                            gridViewPeak.Columns[i].Visible = true;
                            continue;
                        }

                        if (column_name == "timestamp")            // index = 1
                        {
                            // The time column is shown in period mode only when
                            // ShowDataGraphAsInterval is set. It is always hidden in the remaining
                            // modes.
                            if (RadioPeriodChecked)
                            {
                                gridViewPeak.Columns[i].Visible = ShowDataGraphAsInterval;
                                continue;
                            }
                            else
                            {
                                gridViewPeak.Columns[i].Visible = false;
                                continue;
                            }
                        }

                        if (ChannelColumnName == column_name)
                        {
                            gridViewPeak.Columns[i].Visible = true;
                            continue;
                        }
                        gridViewPeak.Columns[i].Visible = false;
                    }
                }

                // Captions are set before BestFitColumns so the column widths fit the final header
                // text.
                SetHeaderCaptionPeakReport(ref gridViewPeak);
                gridViewPeak.BestFitColumns();
            }
        }
        /// <summary>
        /// The date and time headers use language-table texts for the current country code. Yearly
        /// mode relabels the date column with the fixed text "Month".
        /// </summary>
        private void SetHeaderCaptionPeakReport(ref DevExpress.XtraGrid.Views.Grid.GridView gridViewPeak)
        {
            for (int i = 0; i < gridViewPeak.Columns.Count; i++)
            {                
                if (gridViewPeak.Columns[i].FieldName == "datestamp")
                {
                    gridViewPeak.Columns[i].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    if (RadioYearlyChecked) gridViewPeak.Columns[i].Caption = "Month";
                }
                else if (gridViewPeak.Columns[i].FieldName == "timestamp")
                {
                    gridViewPeak.Columns[i].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                }
            }
        }

        private void lkuPeakChannelListMeter1_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into "", so clearing the lookup skips the
            // refresh.
            string channelName = Convert.ToString(lkuPeakChannelListMeter1.EditValue);            
            if (channelName != "")
                Show_Peak_Datagrid(FillterDataTableResultForGraphMeter1, 
                    ref dgcPeakReportMeter1, ref dgvPeakReportMeter1, channelName);
        }
        private void lkuPeakChannelListMeter2_EditValueChanged(object sender, EventArgs e)
        {
            string channelName = Convert.ToString(lkuPeakChannelListMeter2.EditValue);
            if (channelName != "")
                Show_Peak_Datagrid(FillterDataTableResultForGraphMeter2,
                    ref dgcPeakReportMeter2, ref dgvPeakReportMeter2, channelName);
        }

        private void btnExportXLSX_Click(object sender, EventArgs e)
        {
            // The default folder lies under the application's base directory and is created if it
            // is missing.
            string path = String.Format("{0}Meter Report\\Meter Data\\Load Profile Data", AppDomain.CurrentDomain.BaseDirectory);
            SaveFileDialog fileDialog = new SaveFileDialog();

            // If none of the listed tabs is selected, SelectedTabMeter1 keeps its earlier value.
            // The same holds for meter 2 below.
            if (xtraTabControlDataMeter1.SelectedTabPage == xtraTabAllDataMeter1)
            {
                SelectedTabMeter1 = "LP Data";
            }
            else if (xtraTabControlDataMeter1.SelectedTabPage == xtraTabFillDataMeter1)
            {
                SelectedTabMeter1 = "Fill Data";
            }
            else if (xtraTabControlDataMeter1.SelectedTabPage == xtraTabGraphDataMeter1)
            {
                SelectedTabMeter1 = "Graph Data";
            }
            if (xtraTabControlDataMeter2.SelectedTabPage == xtraTabAllDataMeter2)
            {
                SelectedTabMeter2 = "LP Data";
            }
            else if (xtraTabControlDataMeter2.SelectedTabPage == xtraTabFillDataMeter2)
            {
                SelectedTabMeter2 = "Fill Data";
            }
            else if (xtraTabControlDataMeter2.SelectedTabPage == xtraTabGraphDataMeter2)
            {
                SelectedTabMeter2 = "Graph Data";
            }

            // This gives names such as "Compare Data_<serial1>_LP Data_<serial2>_Graph
            // Data_<yyyyMMddHHmmss>". The en-US culture keeps the timestamp digits and calendar
            // fixed.
            string file_name = string.Format("Compare Data_{0}_{1}_{2}_{3}_{4}",
                MeterSerial1, SelectedTabMeter1,
                MeterSerial2, SelectedTabMeter2,
                DateTime.Now.ToString("yyyyMMddHHmmss", new CultureInfo("en-US")));

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            fileDialog.Filter = "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            fileDialog.InitialDirectory = path;
            fileDialog.FileName = file_name;
            DialogResult ResultClick = fileDialog.ShowDialog();

            // Cancelling returns before any control is disabled, so nothing needs restoring.
            if (fileDialog.FileName != "" && ResultClick == DialogResult.OK)
            {
                // The chosen path is stored before the worker starts.
                filePathXLSX = fileDialog.FileName;
            }
            else
            {
                return;
            }
            // The menus, the condition panel and both peak groups stay disabled until
            // RunWorkerCompleted runs. The stop button is hidden, so the export cannot be
            // cancelled.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            pnlSelectAndCondition.Enabled = false;
            grpPeakReportMeter1.Enabled = false;
            grpPeakReportMeter2.Enabled = false;
            prgLoadDataOperation.Visible = true;
            prgLoadDataOperation.SetProressMessage("Export data to XLSX .... ");
            prgLoadDataOperation.isStop = false;
            prgLoadDataOperation.StartMarqueeProgress();
            prgLoadDataOperation.ButtonStopVisible = false;

            // Each click creates a new worker, and both handlers are attached before
            // RunWorkerAsync so the completion event cannot be missed.
            bgwgExportXLSX = new BackgroundWorker();
            bgwgExportXLSX.DoWork += BgwgExportXLSX_DoWork;
            bgwgExportXLSX.RunWorkerCompleted += BgwgExportXLSX_RunWorkerCompleted;
            bgwgExportXLSX.RunWorkerAsync();
        }
        /// <summary>
        /// Runs whether the export succeeded or failed and restores every control disabled before
        /// the export. A failure is shown to the user.
        /// </summary>
        private void BgwgExportXLSX_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            pnlSelectAndCondition.Enabled = true;
            grpPeakReportMeter1.Enabled = true;
            grpPeakReportMeter2.Enabled = true;
            prgLoadDataOperation.Visible = false;
            // e.Error holds any exception thrown in DoWork. A successful export shows no message.
            if (e.Error != null)
            {
                MessageBox.Show("Export data to XLSX failed: " + e.Error.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
