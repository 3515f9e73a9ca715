/*
 * Builds one CSV text file from the meter-reading tabs that are present in tbcReading and writes
 * it to the given path. The sections are Meter Data, Load Profile, Event Data, Instantaneous Data
 * and Previous Data, and they are written in that order. Each section starts with a "==== name
 * ====" line, and its sub-tables start with "---- name ----" lines. The section titles and the
 * headers of some columns are looked up through SC2000_Main.MainSC.Langauge for the current
 * country code. Rows are read either from DevExpress GridViews exposed by the child controls or
 * from DataTables they hold. Everything is collected in one StringBuilder, and the file is written
 * once at the end.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MEATH;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Text;

namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {
        /// <summary>
        /// Builds the export in memory and writes it with a single File.WriteAllText call. If any
        /// step throws, for example a missing column name or a ShowColumn entry that does not
        /// parse, no file is written. If the call succeeds, an existing file at filePath is
        /// replaced.
        /// </summary>
        private void ExportMeterReadingToCSV_SX4(string filePath)
        {
            // Every section appends to this builder. Nothing reaches disk until the last line of
            // the method, so the order of the appends is the order of the lines in the file.
            StringBuilder csvContent = new StringBuilder();
            // These two buffers are shared by all sections. Each section clears them before it
            // builds a new header or row, so text from one table does not carry into the next.
            string header = "", row = "";

            //Meter Data
            string currentTabPage = "Tabpage";
            // A section is written only when its tab page is currently in the tab control. A
            // hidden tab adds no title and no table.
            if (tbcReading.TabPages.Contains(tbpMeterDataSX4))
            {
                // The title comes from the language table for the current country code, so the
                // marker line changes with the UI language.
                currentTabPage = SC2000_Main.MainSC.Langauge.GetLang("mrd_meter_data_tab_page", SC2000_Main.MainSC.CountryCode);
                csvContent.AppendLine("==== " + currentTabPage + " ====");
                // The grid view is taken from the child control, so the export follows what the
                // grid shows: its visible columns, its grouping and its row order.
                GridView gvMeterDataContext = sscMeterDataSX4.DataGridViewMeterData();

                // Only visible columns go into the header. For visible captions A, B and C, where
                // C is the last column, the header is "A,B,C". Captions are written as they are,
                // without quoting.
                for (int i = 0; i < gvMeterDataContext.Columns.Count; i++)
                {
                    if (gvMeterDataContext.Columns[i].Visible)
                    {
                        // The comma is left off only when the column is the last one by index in
                        // the collection. It does not depend on whether that column is the last
                        // visible one.
                        if (i == gvMeterDataContext.Columns.Count - 1)
                        {
                            header = header + gvMeterDataContext.Columns[i].Caption.ToString();
                        }
                        else
                        {
                            header = header + gvMeterDataContext.Columns[i].Caption.ToString() + ",";
                        }
                    }
                }
                // This header line is written even when the grid has no rows.
                csvContent.AppendLine(header);

                // Here RowCount counts visible rows, group rows included. GetVisibleRowHandle
                // turns the visible position j into a row handle. This keeps group headers and
                // data rows in the order they appear on screen.
                for (int j = 0; j < gvMeterDataContext.RowCount; j++)
                {
                    // The row handle, not the position, is what the IsGroupRow, IsDataRow and
                    // GetDataRow calls below expect.
                    int rowHandle = gvMeterDataContext.GetVisibleRowHandle(j);
                    row = "";

                    // A group row becomes one line holding only the group's display text. A data
                    // row becomes comma-separated cells. A handle that is neither writes an empty
                    // line, because row was reset to "".
                    if (gvMeterDataContext.IsGroupRow(rowHandle))
                        row = row + gvMeterDataContext.GetGroupRowDisplayText(rowHandle);
                    else if (gvMeterDataContext.IsDataRow(rowHandle))
                    {
                        // GetDataRow returns the bound DataRow behind the grid row. Its cells are
                        // read by position.
                        DataRow r = gvMeterDataContext.GetDataRow(rowHandle);
                        // The grid column index k is also used as the DataRow column index. The
                        // output is therefore correct only while the grid's columns are in the
                        // same order as the bound table's columns.
                        for (int k = 0; k < gvMeterDataContext.Columns.Count; k++)
                        {
                            if (gvMeterDataContext.Columns[k].Visible)
                            {
                                // Cell values are joined the same way as the header, so each data
                                // line lines up with the header line above it.
                                if (k == gvMeterDataContext.Columns.Count - 1)
                                {
                                    row = row + r[k].ToString();
                                }
                                else
                                {
                                    row = row + r[k].ToString() + ",";
                                }
                            }
                        }
                    }
                    // Each grid row produces exactly one line, including group rows.
                    csvContent.AppendLine(row);
                }
            }

            //Load Profile
            if (tbcReading.TabPages.Contains(tbpLoadProfileSX4))
            {
                // The Load Profile section has three parts: graph data, all data and fill data.
                // The all-data and fill-data parts each have a type-0 table and a type-1 table.
                currentTabPage = SC2000_Main.MainSC.Langauge.GetLang("mrd_load_profile_data_tab_page", SC2000_Main.MainSC.CountryCode);
                csvContent.AppendLine("==== " + currentTabPage + " ====");

                // Writes a three-cell line: the localized interval label, the interval value from
                // the load-profile control, and the localized minute label.
                csvContent.AppendLine(string.Format("{0},{1},{2}",
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.interval_textbox,
                                    SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode)));

                // The graph grid wrapper supplies both the table of values and the list of columns
                // to show, through ShowColumn().
                MeterReadingSC.SC2220_3_LoadProfileDataGridSX4 gridLPSX4 = sscLoadProfileSX4.GetDataFromDatagridGraph;
                // This table is the source for the graph-data rows below. A null table skips the
                // header and rows, but the subsection title is still written.
                DataTable selectedLPData = gridLPSX4.GetAllDatafromGrid();

                // When the combo box index is 0, the graph subsection is labelled with type 0 and
                // also gets unit and decimal-place lines. Any other index writes only the title,
                // labelled with type 1.
                if (sscLoadProfileSX4.load_profile_combobox_index == 0)
                {
                    csvContent.AppendLine(string.Format("---- {0} {1} ----", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(0)));
                    csvContent.AppendLine(string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode),sscLoadProfileSX4.Unit_combobox_Text));
                    csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode),SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceDemandSelectedText));
                    csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceEnergySelectedText));
                }
                else
                {
                    // Uses the same title format as the index-0 branch, but with
                    // LoadProfileTypeLabel(1) and no unit or decimal lines.
                    csvContent.AppendLine(string.Format("---- {0} {1} ----", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(1)));
                }
                // Graph Data Tab
                if (selectedLPData != null)
                {
                    // Cleared here because header still holds the Meter Data header when that
                    // section was written.
                    header = "";
                    // Each ShowColumn() entry is read as text and parsed as an integer index into
                    // selectedLPData's columns. Only those columns are exported, in the list's
                    // order.
                    for (int i = 0; i < gridLPSX4.ShowColumn().Count; i++)
                    {
                        // int.Parse throws if an entry is not a whole number. The exception stops
                        // the whole export, and no file is written.
                        int colIndex = int.Parse(gridLPSX4.ShowColumn()[i].ToString());
                        string colName = selectedLPData.Columns[colIndex].ColumnName;
                        // Four internal column names are replaced with localized captions:
                        // "EntryNo.", "datestamp", "timestamp" and "FlagStatus". Any other column
                        // keeps its DataTable name. The same four checks are repeated for every
                        // load-profile table below.
                        if (colName == "EntryNo.") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "datestamp") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "timestamp") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "FlagStatus") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode); }

                        // The comma is left off after the last listed column. For a list of 0, 2
                        // and 5 with names EntryNo., timestamp and kWh, the header is "<entry
                        // caption>,<time caption>,kWh".
                        if (i == gridLPSX4.ShowColumn().Count - 1)
                        {
                            header += colName;
                        }
                        else
                        {
                            header += colName + ",";
                        }
                    }
                    // Removes Environment.NewLine sequences, which are "\r\n" on Windows, so that
                    // a localized caption containing a line break cannot split the header over two
                    // lines.
                    header = header.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(header);

                    row = "";
                    // The number of rows comes from the grid wrapper's getRowsCount(), not from
                    // selectedLPData.Rows.Count. Rows are then indexed from 0 in the table, so the
                    // table must hold at least that many rows.
                    for (int i = 0; i < gridLPSX4.getRowsCount(); i++)
                    {
                        for (int j = 0; j < gridLPSX4.ShowColumn().Count; j++)
                        {
                            if (j == gridLPSX4.ShowColumn().Count - 1)
                            {
                                // Each cell is looked up again through ShowColumn(), so row cells
                                // use the same column order as the header built above.
                                row += selectedLPData.Rows[i][int.Parse(gridLPSX4.ShowColumn()[j].ToString())].ToString();
                            }
                            else
                            {
                                row += selectedLPData.Rows[i][int.Parse(gridLPSX4.ShowColumn()[j].ToString())].ToString() + ",";
                            }
                        }
                        // Newlines are removed from the whole row, so a value containing "\r\n"
                        // stays on one CSV line. For example, "12:00\r\n" becomes "12:00".
                        row = row.Replace(Environment.NewLine, "");
                        csvContent.AppendLine(row);
                        // Resets the buffer so the next row starts empty. Without this, each line
                        // would also contain every row before it.
                        row = "";
                    }
                }

                //All Data Tab
                csvContent.AppendLine(string.Format("----{0}:{1}----", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(0)));
                // The all-data type-0 block repeats the unit line and both decimal-place lines.
                // This happens whatever the combo box index is.
                csvContent.AppendLine(string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.Unit_combobox_Text));
                csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceDemandSelectedText));
                csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceEnergySelectedText));
                // This table and the three below are exported in full: every column in table order
                // and every row. ShowColumn() is not used for them.
                DataTable enegyDemandAllData = sscLoadProfileSX4.EnegyDemandAllData;
                // A table that is null or has no rows writes neither a header nor rows. Its "----"
                // title and settings lines above are still written.
                if (enegyDemandAllData != null && enegyDemandAllData.Rows.Count > 0)
                {
                    header = "";
                    // The header is built from the DataTable's column names, with the four known
                    // internal names replaced by localized captions.
                    for (int i = 0; i < enegyDemandAllData.Columns.Count; i++)
                    {
                        string colName = enegyDemandAllData.Columns[i].ColumnName;
                        if (colName == "EntryNo.") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "datestamp") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "timestamp") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "FlagStatus") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode); }

                        if (i == enegyDemandAllData.Columns.Count - 1)
                        {
                            header += colName;
                        }
                        else
                        {
                            header += colName + ",";
                        }
                    }
                    // Removes line breaks from the header for the same reason as the graph header.
                    header = header.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(header);

                    row = "";
                    // Every cell is written by position j and joined with commas. The values are
                    // not quoted, so a comma inside a value shifts the cells after it.
                    for (int i = 0; i < enegyDemandAllData.Rows.Count; i++)
                    {
                        for (int j = 0; j < enegyDemandAllData.Columns.Count; j++)
                        {
                            if (j == enegyDemandAllData.Columns.Count - 1)
                            {
                                row += enegyDemandAllData.Rows[i][j].ToString();
                            }
                            else
                            {
                                row += enegyDemandAllData.Rows[i][j].ToString() + ",";
                            }
                        }

                        // Removes newlines inside values so that each table row stays on one line
                        // of the file.
                        row = row.Replace(Environment.NewLine, "");
                        csvContent.AppendLine(row);
                        row = "";
                    }
                }

                // The type-1 all-data block has only a title line, with no unit or decimal-place
                // lines.
                csvContent.AppendLine(string.Format("----{0}:{1}----", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(1)));
                // Same export rule as the type-0 table: all columns and all rows, and nothing when
                // the table is null or empty.
                DataTable PQMAllData = sscLoadProfileSX4.PQMAllData;
                // An empty or null table leaves only the title line above.
                if (PQMAllData != null && PQMAllData.Rows.Count > 0)
                {
                    header = "";
                    for (int i = 0; i < PQMAllData.Columns.Count; i++)
                    {
                        string colName = PQMAllData.Columns[i].ColumnName;
                        if (colName == "EntryNo.") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "datestamp") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "timestamp") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "FlagStatus") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode); }

                        if (i == PQMAllData.Columns.Count - 1)
                        {
                            header += colName;
                        }
                        else
                        {
                            header += colName + ",";
                        }
                    }
                    header = header.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(header);

                    row = "";
                    for (int i = 0; i < PQMAllData.Rows.Count; i++)
                    {
                        for (int j = 0; j < PQMAllData.Columns.Count; j++)
                        {
                            if (j == PQMAllData.Columns.Count - 1)
                            {
                                row += PQMAllData.Rows[i][j].ToString();
                            }
                            else
                            {
                                row += PQMAllData.Rows[i][j].ToString() + ",";
                            }
                        }
                        row = row.Replace(Environment.NewLine, "");
                        csvContent.AppendLine(row);
                        row = "";
                    }
                }

                //Fill Data Tab
                csvContent.AppendLine(string.Format("----{0}:{1}----", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(0)));
                // The fill-data type-0 block repeats the unit and decimal-place lines, just as the
                // all-data type-0 block does.
                csvContent.AppendLine(string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.Unit_combobox_Text));
                csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceDemandSelectedText));
                csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.DecimalPlaceEnergySelectedText));
                // Exported the same way as the all-data tables: all columns, localized key
                // captions, and one newline-stripped line per row.
                DataTable enegyDemandFillData = sscLoadProfileSX4.EnegyDemandFillData;
                // Skips the header and rows when the table is null or has no rows. The title and
                // settings lines are already written.
                if (enegyDemandFillData != null && enegyDemandFillData.Rows.Count > 0)
                {
                    header = "";
                    for (int i = 0; i < enegyDemandFillData.Columns.Count; i++)
                    {
                        string colName = enegyDemandFillData.Columns[i].ColumnName;
                        if (colName == "EntryNo.") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "datestamp") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "timestamp") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "FlagStatus") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (i == enegyDemandFillData.Columns.Count - 1)
                        {
                            header += colName;
                        }
                        else
                        {
                            header += colName + ",";
                        }
                    }
                    header = header.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(header);

                    row = "";
                    for (int i = 0; i < enegyDemandFillData.Rows.Count; i++)
                    {
                        for (int j = 0; j < enegyDemandFillData.Columns.Count; j++)
                        {
                            if (j == enegyDemandFillData.Columns.Count - 1)
                            {
                                row += enegyDemandFillData.Rows[i][j].ToString();
                            }
                            else
                            {
                                row += enegyDemandFillData.Rows[i][j].ToString() + ",";
                            }
                        }
                        row = row.Replace(Environment.NewLine, "");
                        csvContent.AppendLine(row);
                        row = "";
                    }
                }

                // As with all data, the type-1 fill block gets only a title line.
                csvContent.AppendLine(string.Format("----{0}:{1}----", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode), sscLoadProfileSX4.LoadProfileTypeLabel(1)));
                // This is the last load-profile table, and it is exported with the same full-table
                // rule.
                DataTable PQMFillData = sscLoadProfileSX4.PQMFillData;
                // Skips the header and rows when the table is null or has no rows.
                if (PQMFillData != null && PQMFillData.Rows.Count > 0)
                {
                    header = "";
                    for (int i = 0; i < PQMFillData.Columns.Count; i++)
                    {
                        string colName = PQMFillData.Columns[i].ColumnName;
                        if (colName == "EntryNo.") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "datestamp") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "timestamp") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (colName == "FlagStatus") { colName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode); }
                        if (i == PQMFillData.Columns.Count - 1)
                        {
                            header += colName;
                        }
                        else
                        {
                            header += colName + ",";
                        }
                    }
                    header = header.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(header);

                    row = "";
                    for (int i = 0; i < PQMFillData.Rows.Count; i++)
                    {
                        for (int j = 0; j < PQMFillData.Columns.Count; j++)
                        {
                            if (j == PQMFillData.Columns.Count - 1)
                            {
                                row += PQMFillData.Rows[i][j].ToString();
                            }
                            else
                            {
                                row += PQMFillData.Rows[i][j].ToString() + ",";
                            }
                        }
                        row = row.Replace(Environment.NewLine, "");
                        csvContent.AppendLine(row);
                        row = "";
                    }
                }
            }

            //Event Data
            if (tbcReading.TabPages.Contains(tbpEventDataSX4))
            {
                // The Event Data section has four sub-tables in a fixed order: event log, counter
                // and newest date, alarm, and tamper.
                currentTabPage = SC2000_Main.MainSC.Langauge.GetLang("mrd_event_data_tab_page", SC2000_Main.MainSC.CountryCode);
                csvContent.AppendLine("==== " + currentTabPage + " ====");

                /* Event Log */
                csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_radio", SC2000_Main.MainSC.CountryCode) + " ----");
                // A new event-log control is built from the event-data table. Its GridView and
                // GetColumnCaption then supply the visible columns and their captions, so the
                // export does not read the on-screen control.
                MeterReadingSC.SC2123_1_EventLogSX4 sscEventLogSX4 = new MeterReadingSC.SC2123_1_EventLogSX4(sscEventDataSX4.EventLog_Dtb_AllData);

                //FOR HEADER DATA
                header = string.Empty;
                // Only visible columns are included. This same header loop is repeated for each of
                // the four event sub-tables.
                for (int i = 0; i < sscEventLogSX4.GridView.Columns.Count; i++)
                {
                    if (sscEventLogSX4.GridView.Columns[i].Visible)
                    {
                        // As in the other headers, the comma is left off only for the last column
                        // index in the collection.
                        if (i == sscEventLogSX4.GridView.Columns.Count - 1)
                        {
                            header = string.Concat(header, sscEventLogSX4.GetColumnCaption(i).ToString());
                        }
                        else
                        {
                            header = string.Concat(header, sscEventLogSX4.GetColumnCaption(i).ToString(), ",");
                        }
                    }
                }
                csvContent.AppendLine(header);
                
                row = string.Empty;
                // DataRowCount counts data rows only, with no group rows. The loop index i is
                // passed to GetDataRow as the row handle, and data-row handles start at 0.
                for (int i = 0; i < sscEventLogSX4.GridView.DataRowCount; i++)
                {
                    row = string.Empty;
                    // Cells are read from the bound DataRow by column index j. This relies on the
                    // grid's columns matching the table's column order.
                    DataRow rowitem = sscEventLogSX4.GridView.GetDataRow(i);
                    for (int j = 0; j < sscEventLogSX4.GridView.Columns.Count; j++)
                    {
                        if (sscEventLogSX4.GridView.Columns[j].Visible)
                        {
                            if (j == sscEventLogSX4.GridView.Columns.Count - 1)
                            {
                                row = string.Concat(row, rowitem[j].ToString());
                            }
                            else
                            {
                                row = string.Concat(row, rowitem[j].ToString(), ",");
                            }
                        }
                    }
                    csvContent.AppendLine(row);   
                }

                /*Counter Newest Date*/
                csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_counter_and_newest_date_radio", SC2000_Main.MainSC.CountryCode) + " ----");
                // Built the same way from the counter and newest-date table, then exported with
                // the same header and row loops.
                MeterReadingSC.SC2123_2_CounterNewestSX4 sscCounterNewestSX4 = new MeterReadingSC.SC2123_2_CounterNewestSX4(sscEventDataSX4.CounterNewestDate_Dtb_AllData);

                //FOR HEADER DATA
                header = string.Empty;
                for (int i = 0; i < sscCounterNewestSX4.GridView.Columns.Count; i++)
                {
                    if (sscCounterNewestSX4.GridView.Columns[i].Visible)
                    {
                        if (i == sscCounterNewestSX4.GridView.Columns.Count - 1)
                        {
                            header = string.Concat(header, sscCounterNewestSX4.GetColumnCaption(i).ToString());
                        }
                        else
                        {
                            header = string.Concat(header, sscCounterNewestSX4.GetColumnCaption(i).ToString(), ",");
                        }
                    }
                }
                csvContent.AppendLine(header);

                // Each data row becomes one comma-joined line of its visible cells, in the same
                // way as the event log.
                for (int i = 0; i < sscCounterNewestSX4.GridView.DataRowCount; i++)
                {
                    row = string.Empty;
                    DataRow rowitem = sscCounterNewestSX4.GridView.GetDataRow(i);
                    for (int j = 0; j < sscCounterNewestSX4.GridView.Columns.Count; j++)
                    {
                        if (sscCounterNewestSX4.GridView.Columns[j].Visible)
                        {
                            if (j == sscCounterNewestSX4.GridView.Columns.Count - 1)
                            {
                                row = string.Concat(row, rowitem[j].ToString());
                            }
                            else
                            {
                                row = string.Concat(row, rowitem[j].ToString(), ",");
                            }
                        }
                    }
                    csvContent.AppendLine(row);
                }

                /* Alarm */
                csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_radio", SC2000_Main.MainSC.CountryCode) + "----");
                // Built the same way from the alarm table. This sub-table's title has no space
                // before its closing dashes.
                MeterReadingSC.SC2123_3_AlarmSX4 sscAlarmSX4 = new MeterReadingSC.SC2123_3_AlarmSX4(sscEventDataSX4.Alarm_Dtb_AllData);

                //FOR HEADER DATA
                header = string.Empty;
                for (int i = 0; i < sscAlarmSX4.GridView.Columns.Count; i++)
                {
                    if (sscAlarmSX4.GridView.Columns[i].Visible)
                    {
                        if (i == sscAlarmSX4.GridView.Columns.Count - 1)
                        {
                            header = string.Concat(header, sscAlarmSX4.GetColumnCaption(i).ToString());
                        }
                        else
                        {
                            header = string.Concat(header, sscAlarmSX4.GetColumnCaption(i).ToString(), ",");
                        }
                    }
                }
                csvContent.AppendLine(header);

                // Each alarm row becomes one line of its visible cells.
                for (int i = 0; i < sscAlarmSX4.GridView.DataRowCount; i++)
                {
                    row = string.Empty;
                    DataRow rowitem = sscAlarmSX4.GridView.GetDataRow(i);
                    for (int j = 0; j < sscAlarmSX4.GridView.Columns.Count; j++)
                    {
                        if (sscAlarmSX4.GridView.Columns[j].Visible)
                        {
                            if (j == sscAlarmSX4.GridView.Columns.Count - 1)
                            {
                                row = string.Concat(row, rowitem[j].ToString());
                            }
                            else
                            {
                                row = string.Concat(row, rowitem[j].ToString(), ",");
                            }
                        }
                    }
                    csvContent.AppendLine(row);
                }

                /* Tamper */
                csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_filter_data_tamper_radio", SC2000_Main.MainSC.CountryCode) + " ----");
                // Built the same way from the tamper table. It is the last event sub-table.
                MeterReadingSC.SC2123_4_TamperSX4 sscTamperSX4 = new MeterReadingSC.SC2123_4_TamperSX4(sscEventDataSX4.Tamper_Dtb_AllData);

                //FOR HEADER DATA
                header = string.Empty;
                for (int i = 0; i < sscTamperSX4.GridView.Columns.Count; i++)
                {
                    if (sscTamperSX4.GridView.Columns[i].Visible)
                    {
                        if (i == sscTamperSX4.GridView.Columns.Count - 1)
                        {
                            header = string.Concat(header, sscTamperSX4.GetColumnCaption(i).ToString());
                        }
                        else
                        {
                            header = string.Concat(header, sscTamperSX4.GetColumnCaption(i).ToString(), ",");
                        }
                    }
                }
                csvContent.AppendLine(header);

                // Each tamper row becomes one line of its visible cells.
                for (int i = 0; i < sscTamperSX4.GridView.DataRowCount; i++)
                {
                    row = string.Empty;
                    DataRow rowitem = sscTamperSX4.GridView.GetDataRow(i);
                    for (int j = 0; j < sscTamperSX4.GridView.Columns.Count; j++)
                    {
                        if (sscTamperSX4.GridView.Columns[j].Visible)
                        {
                            if (j == sscTamperSX4.GridView.Columns.Count - 1)
                            {
                                row = string.Concat(row, rowitem[j].ToString());
                            }
                            else
                            {
                                row = string.Concat(row, rowitem[j].ToString(), ",");
                            }
                        }
                    }
                    csvContent.AppendLine(row);
                }
            }

            //Instantaneous Data
            if (tbcReading.TabPages.Contains(tbpInstantaneousData))
            {
                // The grid is taken from the instantaneous-data control. This section always
                // writes seven named columns, whatever columns are visible.
                GridView gvInstantaneousDataContext = sscInstantaneousDataSX4.DataGridViewInstantaneousData();
                currentTabPage = SC2000_Main.MainSC.Langauge.GetLang("mrd_instantantaneous_data_tab_page", SC2000_Main.MainSC.CountryCode);
                csvContent.AppendLine("==== " + currentTabPage + " ====");
                
                // The header uses the captions of the columns named "enabled", "number", "item",
                // "obis", "value", "unit" and "remark", in that order. Each caption goes through
                // CsvField, so a caption containing a comma stays one field.
                csvContent.AppendLine(string.Format("{0},{1},{2},{3},{4},{5},{6}",
                                    CsvField(gvInstantaneousDataContext.Columns["enabled"].Caption), CsvField(gvInstantaneousDataContext.Columns["number"].Caption), CsvField(gvInstantaneousDataContext.Columns["item"].Caption),
                                    CsvField(gvInstantaneousDataContext.Columns["obis"].Caption), CsvField(gvInstantaneousDataContext.Columns["value"].Caption), CsvField(gvInstantaneousDataContext.Columns["unit"].Caption),
                                    CsvField(gvInstantaneousDataContext.Columns["remark"].Caption)));

                // The loop walks visible positions and converts each one to a row handle, so group
                // rows and data rows come out in screen order.
                for (int i = 0; i < gvInstantaneousDataContext.RowCount; i++)
                {
                    int rowId = gvInstantaneousDataContext.GetVisibleRowHandle(i);

                    // A group row is written as its display text alone, without CsvField quoting.
                    if (gvInstantaneousDataContext.IsGroupRow(rowId))
                    {
                        string groupName = gvInstantaneousDataContext.GetGroupRowDisplayText(rowId);
                        csvContent.AppendLine(groupName);
                    }

                    // The data-row check is separate from the group-row check, so each handle can
                    // produce at most one line.
                    if (gvInstantaneousDataContext.IsDataRow(rowId))
                    {
                        DataRow dr = gvInstantaneousDataContext.GetDataRow(rowId);
                        // Reads the same seven fields by name from the bound DataRow and escapes
                        // each one with CsvField. For example, an item value of a,b is written as
                        // "a,b" with the quotes.
                        csvContent.AppendLine(string.Format("{0},{1},{2},{3},{4},{5},{6}",
                                                            CsvField(dr["enabled"].ToString()),CsvField(dr["number"].ToString()),CsvField(dr["item"].ToString()),
                                                            CsvField(dr["obis"].ToString()),CsvField(dr["value"].ToString()),CsvField(dr["unit"].ToString()),CsvField(dr["remark"].ToString())));
                    }
                }
            }

            //Previous Data
            if (tbcReading.TabPages.Contains(tbpPreviousDataSX4))
            {
                // The Previous Data section writes a unit line and then one block for each
                // previous-data grid that has rows.
                currentTabPage = SC2000_Main.MainSC.Langauge.GetLang("mrd_previous_data_tab_page", SC2000_Main.MainSC.CountryCode);
                csvContent.AppendLine("==== " + currentTabPage + " ====");
                
                // The unit label and the unit value are joined with no separator between them.
                csvContent.AppendLine(string.Format("{0}{1}", sscPreviousDataSX4.UnitLabel, sscPreviousDataSX4.Unit));
                
                // Position i in this list decides which localized title its block gets.
                List<GridView> gl = sscPreviousDataSX4.GVPreviousDataSX4;
                for (int i = 0; i < gl.Count; i++)
                {
                    // Grids with no rows are skipped entirely, without a title or a header.
                    if (gl[i].RowCount > 0)
                    {
                        int demandIndex = i + 1;
                        // The grid's position gives a one-based number in the language key. For i
                        // = 0, the key is "srd_previous_data_previous1_tabpage".
                        string demandLabelTag = string.Format("srd_previous_data_previous{0}_tabpage", demandIndex);
                        csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang(demandLabelTag, SC2000_Main.MainSC.CountryCode) + " ----");

                        // Only the first five columns are exported, by position. Each grid must
                        // have at least five columns, or the index throws. Captions are not
                        // quoted.
                        csvContent.AppendLine(string.Format("{0},{1},{2},{3},{4}",
                                                gl[i].Columns[0].Caption, gl[i].Columns[1].Caption, gl[i].Columns[2].Caption,
                                                gl[i].Columns[3].Caption, gl[i].Columns[4].Caption));

                        // The index j is passed to GetDataRow as the row handle. This matches the
                        // row position only when the grid has no grouping.
                        for (int j = 0; j < gl[i].RowCount; j++)
                        {
                            DataRow rowitem = gl[i].GetDataRow(j);
                            // The first five cells of the DataRow are written in column order,
                            // without quoting.
                            csvContent.AppendLine(string.Format("{0},{1},{2},{3},{4}",
                                                                            rowitem[0].ToString(), rowitem[1].ToString(), rowitem[2].ToString(),
                                                                            rowitem[3].ToString(), rowitem[4].ToString()));
                        }
                    }
                }
            }

            // Writes the whole text in one call and replaces any existing file. Encoding.UTF8 also
            // writes a byte-order mark at the start of the file.
            File.WriteAllText(filePath, csvContent.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// A CSV field as written: quoted, with its quotes doubled, when it holds a comma, a quote
        /// or a line break.
        /// </summary>
        internal static string CsvField(string value)
        {
            // A value with no comma, double quote, carriage return or line feed is returned
            // unchanged. For example, 12.5 stays 12.5. A null value throws here.
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0) return value;
            // Any other value is wrapped in double quotes, and each quote inside it is doubled.
            // For example, say "hi" becomes "say ""hi""" and a,b becomes "a,b". Line breaks are
            // kept inside the quotes.
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
