/*
 * Builds one UTF-8 text export of the meter-reading screen and writes it to a file in a single
 * step. The optional meter and PC clock lines come first. Then comes a section for each reading
 * tab page that is currently in tbcReading, in this order: meter data, load profile, event data,
 * PQM data, previous data and program information. Each section opens with a "==== name ===="
 * line, and its subsections open with "---- ... ----" lines. Rows come from DevExpress GridViews,
 * from DataTables exposed by the SMW110 load profile and program info controls, and from getter
 * methods on the event grid controls. All text collects in one StringBuilder, and the two scratch
 * strings strTemp and strRow are reused and reset by each section.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using UX_EvaluationPro.MeterReadingSC;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;


namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {
        /// <summary>
        /// Builds the whole export in memory and only touches filePath at the very end. There is no
        /// try/catch, so an exception in any section (a failed int.Parse, a null table, a failed
        /// write) reaches the caller and leaves no new file behind.
        /// </summary>
        private void ExportMeterReadingToCSV_SMW110(string filePath)
        {
            // Holds every line of the export. Nothing is written to disk until the final
            // File.WriteAllText call, so the sections can be reordered or skipped without any file
            // handling changing.
            StringBuilder csvContent = new StringBuilder();
            // Scratch buffer for a section's header line. The meter data section appends to it
            // without clearing it first, so it depends on this empty starting value; every later
            // section resets it itself.
            string strTemp = "";
            // Scratch buffer for one data line. Each row loop clears it before or after it appends
            // the line, so text from one row never runs into the next.
            string strRow = "";
            // Each section that prints a tab title assigns the localized name before using it, so
            // this initial text never reaches the file.
            string strTabPageName = "TabpageName";

            // The clock lines are written only when automatic time sync is on. Each localized text
            // is used as a format string with one argument, so its translation must contain a {0}
            // placeholder for the meter or PC date-time result. The blank line after them
            // separates the clock block from the first section.
            if (_isAutoSyncTimeEnabled)
            {
                csvContent.AppendLine(string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult));
                csvContent.AppendLine(string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult));
                csvContent.AppendLine("");
            }


            #region Meter Data
            // A section appears only while its tab page is in the tab control's collection.
            // Removing tbpMeterData from tbcReading drops the whole meter data block from the
            // export.
            if (tbcReading.TabPages.Contains(tbpMeterData))
            {
                strTabPageName = SC2000_Main.MainSC.Langauge.GetLang("mrd_meter_data_tab_page", SC2000_Main.MainSC.CountryCode);
                csvContent.AppendLine("==== " + strTabPageName + " ====");
                // The grid view is taken from the SMW110 meter data control, so the export mirrors
                // whatever columns and rows that view currently shows.
                GridView gvMeterData = sscMeterDataSMW110.DataGridViewMeterData();

                // Colum Name
                for (int i = 0; i < gvMeterData.Columns.Count; i++)
                {
                    // Only visible columns add a caption. A comma follows each caption unless its
                    // index is the last index in the full column collection, so the separator
                    // choice depends on position in the collection, not on visibility.
                    if (gvMeterData.Columns[i].Visible)
                    {
                        if (i == gvMeterData.Columns.Count - 1)
                        {
                            strTemp += gvMeterData.Columns[i].Caption.ToString();
                        }
                        else
                        {
                            strTemp += gvMeterData.Columns[i].Caption.ToString() + ",";
                        }
                    }
                }

                // One header line of comma-joined captions. Captions are written as they are, with
                // no quoting.
                csvContent.AppendLine(strTemp);

                // Colum Row
                for (int x = 0; x < gvMeterData.RowCount; x++)
                {

                    // x counts display positions, and GridView.RowCount includes group rows.
                    // GetVisibleRowHandle turns the position into a row handle, so rows come out
                    // in the grid's current sort and filter order, with group rows in place.
                    int rowHandle = gvMeterData.GetVisibleRowHandle(x);
                    // Cleared before each row, because both branches below only append.
                    strRow = "";
                    if (gvMeterData.IsGroupRow(rowHandle))
                    {
                        // A group row becomes a single field holding the group's display text, for
                        // example a grouped column caption and its value.
                        strRow += gvMeterData.GetGroupRowDisplayText(rowHandle);
                    }
                    else if (gvMeterData.IsDataRow(rowHandle))
                    {
                        // Cell values are read from the underlying DataRow by position i. So the
                        // i-th grid column must match the i-th DataTable column, or values land
                        // under the wrong captions.
                        DataRow row = gvMeterData.GetDataRow(rowHandle);
                        for (int i = 0; i < gvMeterData.Columns.Count; i++)
                        {
                            if (gvMeterData.Columns[i].Visible)
                            {
                                if (i == gvMeterData.Columns.Count - 1)
                                {
                                    strRow += row[i].ToString();
                                }
                                else
                                {
                                    strRow += row[i].ToString() + ",";
                                }
                            }
                        }
                    }

                    // A handle that is neither a group row nor a data row still gives one line,
                    // which is empty.
                    csvContent.AppendLine(strRow);
                }
            }
            #endregion

            #region Load Profile Data
            // The load profile section always writes its "all data" and "fill data" subsections
            // for both type labels. Only the first graph subsection depends on the selected
            // combobox entry.
            if (tbcReading.TabPages.Contains(tbpLoadProfile))
            {
                strTabPageName = SC2000_Main.MainSC.Langauge.GetLang("mrd_load_profile_data_tab_page", SC2000_Main.MainSC.CountryCode);
                csvContent.AppendLine("==== " + strTabPageName + " ====");
                // The interval line has three comma-separated fields: localized label, the
                // interval text from the control, and the localized minute label.
                csvContent.AppendLine(string.Format("{0},{1},{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.interval_textbox, SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode)));

                SC2220_3_LoadProfileDataGridSMW110 datafromGraph = sscLoadProfileSMW110.GetDataFromDatagridGraph;
                // The graph grid's table may be null. The null check below then skips only the
                // graph header and rows, and the rest of the load profile section is still
                // written.
                DataTable m_dataTable = datafromGraph.GetAllDatafromGrid();

                // Combobox index 0 writes the type label 0 subtitle plus unit and decimal-place
                // lines. Any other index writes only the type label 1 subtitle, with no settings
                // lines.
                if (sscLoadProfileSMW110.load_profile_combobox_index == 0)
                {
                    csvContent.AppendLine(string.Format("---- {0} {1} ----", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.LoadProfileTypeLabel(0)));
                    // Settings lines use "label:value" with a colon, so they stay a single CSV
                    // field.
                    csvContent.AppendLine(string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.Unit_combobox_Text));
                    csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.DecimalPlaceDemandSelectedText));
                    csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.DecimalPlaceEnergySelectedText));
                }
                else
                {
                    csvContent.AppendLine(string.Format("---- {0} {1} ----", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.LoadProfileTypeLabel(1)));
                }

                // Skips the graph header and rows when the graph grid returned no table.
                if (m_dataTable != null)
                {
                    strTemp = "";
                    // ShowColumn returns the shown column positions as objects whose string form
                    // must parse as an integer. The list's order sets the output order. For
                    // example, a list of {0, 2, 3} writes columns 0, 2 and 3 of m_dataTable in
                    // that order, and a non-numeric entry makes int.Parse throw FormatException.
                    for (int index = 0; index < datafromGraph.ShowColumn().Count; index++)
                    {
                        int indexCol = int.Parse(datafromGraph.ShowColumn()[index].ToString());
                        string columnName = m_dataTable.Columns[indexCol].ColumnName;

                        // Internal column names such as EntryNo., timestamp and FlagStatus are
                        // replaced with localized captions. Any other column name is written
                        // exactly as stored in the DataTable.
                        if (columnName == "EntryNo.")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnName == "datestamp")
                        {
                            // In the graph subsection only, the datestamp column is captioned as a
                            // date stamp when the load profile radio button is set, and as an
                            // order column otherwise.
                            if (sscLoadProfileSMW110.radio_Button_LoadProfile)
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                            else
                            {
                                columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_order_gridview_column", SC2000_Main.MainSC.CountryCode);
                            }
                        }
                        if (columnName == "timestamp")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnName == "FlagStatus")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }

                        // The comma is decided by position in the ShowColumn list, so the last
                        // listed column ends the line.
                        if (index == datafromGraph.ShowColumn().Count - 1)
                        {
                            strTemp += columnName;
                        }
                        else
                        {
                            strTemp += columnName + ",";
                        }
                    }
                    // Removes Environment.NewLine sequences so a caption containing a line break
                    // cannot split the header into two records.
                    strTemp = strTemp.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(strTemp);

                    strRow = "";

                    // getRowsCount comes from the graph control, but rows are read from
                    // m_dataTable by position. That count must not exceed m_dataTable.Rows.Count,
                    // or the indexer throws.
                    for (int row = 0; row < datafromGraph.getRowsCount(); row++)
                    {
                        for (int col = 0; col < datafromGraph.ShowColumn().Count; col++)
                        {
                            if (col == datafromGraph.ShowColumn().Count - 1)
                            {
                                // The same ShowColumn lookup as the header, so each value lines up
                                // with its caption.
                                strRow += m_dataTable.Rows[row][int.Parse(datafromGraph.ShowColumn()[col].ToString())].ToString();
                            }
                            else
                            {
                                strRow += m_dataTable.Rows[row][int.Parse(datafromGraph.ShowColumn()[col].ToString())].ToString() + ",";
                            }
                        }

                        // Line breaks inside cell text are removed so that one data row stays on
                        // one line of the file.
                        strRow = strRow.Replace(Environment.NewLine, "");
                        csvContent.AppendLine(strRow);
                        // Reset here because the inner loop only appends to strRow.
                        strRow = "";
                    }
                }

                // The all-data subsection for type label 0 is written whatever the combobox
                // selection is, and it repeats the unit and decimal-place settings.
                csvContent.AppendLine("----" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode) + ":" + sscLoadProfileSMW110.LoadProfileTypeLabel(0) + "----");
                csvContent.AppendLine(string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.Unit_combobox_Text));
                csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.DecimalPlaceDemandSelectedText));
                csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.DecimalPlaceEnergySelectedText));
                //dataGridViewLoadProfileAllData
                DataTable dtbAllDemand = sscLoadProfileSMW110.EnegyDemandAllData;
                // The all-data table has no null check, so the control must return a table here.
                // Every column is exported in DataTable order, with no visibility filter.
                strTemp = "";
                for (int col = 0; col < dtbAllDemand.Columns.Count; col++)
                {
                    string columnName = dtbAllDemand.Columns[col].ColumnName;

                    if (columnName == "EntryNo.")
                    {
                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }
                    // Unlike the graph subsection, datestamp here always becomes the date stamp
                    // caption, whatever the radio button state.
                    if (columnName == "datestamp")
                    {
                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }
                    if (columnName == "timestamp")
                    {
                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }
                    if (columnName == "FlagStatus")
                    {
                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    // The separator follows the column position, so the last DataTable column ends
                    // the header.
                    if (col == dtbAllDemand.Columns.Count - 1)
                    {
                        strTemp += columnName;
                    }
                    else
                    {
                        strTemp += columnName + ",";
                    }

                }
                // Strips embedded line breaks from the header, as in the graph subsection.
                strTemp = strTemp.Replace(Environment.NewLine, "");
                csvContent.AppendLine(strTemp);

                strRow = "";
                // Each row writes every column by position, so values match the header built from
                // the same table.
                for (int row = 0; row < dtbAllDemand.Rows.Count; row++)
                {
                    for (int col = 0; col < dtbAllDemand.Columns.Count; col++)
                    {
                        if (col == dtbAllDemand.Columns.Count - 1)
                        {
                            strRow += dtbAllDemand.Rows[row][col].ToString();
                        }
                        else
                        {
                            strRow += dtbAllDemand.Rows[row][col].ToString() + ",";
                        }
                    }
                    // Removes line breaks from cell text so the row stays on one line.
                    strRow = strRow.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(strRow);
                    strRow = "";

                }
                // The type label 1 all-data subsection has no unit or decimal-place lines, unlike
                // its type label 0 counterpart.
                csvContent.AppendLine("----" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode) + ":" + sscLoadProfileSMW110.LoadProfileTypeLabel(1) + "----");

                //dataGridViewLoadProfileAllDataPQMType
                DataTable dtbPQMAllData = sscLoadProfileSMW110.PQMAllData;
                // The PQM all-data table follows the same pattern: no null check, all columns in
                // table order, and the same caption translation.
                strTemp = "";
                for (int col = 0; col < dtbPQMAllData.Columns.Count; col++)
                {
                    string columnName = dtbPQMAllData.Columns[col].ColumnName;

                    if (columnName == "EntryNo.")
                    {
                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }
                    if (columnName == "datestamp")
                    {
                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }
                    if (columnName == "timestamp")
                    {
                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }
                    if (columnName == "FlagStatus")
                    {
                        columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }

                    // Comma after every caption except the last table column.
                    if (col == dtbPQMAllData.Columns.Count - 1)
                    {
                        strTemp += columnName;
                    }
                    else
                    {
                        strTemp += columnName + ",";
                    }

                }
                strTemp = strTemp.Replace(Environment.NewLine, "");
                csvContent.AppendLine(strTemp);

                strRow = "";
                // Writes every row and every column of the PQM all-data table.
                for (int row = 0; row < dtbPQMAllData.Rows.Count; row++)
                {
                    for (int col = 0; col < dtbPQMAllData.Columns.Count; col++)
                    {
                        if (col == dtbPQMAllData.Columns.Count - 1)
                        {
                            strRow += dtbPQMAllData.Rows[row][col].ToString();
                        }
                        else
                        {
                            strRow += dtbPQMAllData.Rows[row][col].ToString() + ",";
                        }
                    }
                    // Keeps multi-line cell text from breaking the row.
                    strRow = strRow.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(strRow);
                    strRow = "";

                }

                // The fill-data subsection for type label 0 repeats the unit and decimal-place
                // lines before its table.
                csvContent.AppendLine("----" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode) + ":" + sscLoadProfileSMW110.LoadProfileTypeLabel(0) + "----");
                csvContent.AppendLine(string.Format("{0}:{1}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.Unit_combobox_Text));
                csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.DecimalPlaceDemandSelectedText));
                csvContent.AppendLine(string.Format("{0} {1}:{2}", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode), sscLoadProfileSMW110.DecimalPlaceEnergySelectedText));
                //dataGridViewLoadProfileFillData
                DataTable dtbFillDemand = sscLoadProfileSMW110.EnegyDemandFillData;
                // The fill table is written only when it exists and has at least one row. With a
                // null or empty table, the subtitle and settings lines above still appear, with
                // nothing under them.
                if ((dtbFillDemand != null) && (dtbFillDemand.Rows.Count > 0))
                {
                    strTemp = "";
                    for (int col = 0; col < dtbFillDemand.Columns.Count; col++)
                    {
                        string columnName = dtbFillDemand.Columns[col].ColumnName;

                        if (columnName == "EntryNo.")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnName == "datestamp")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnName == "timestamp")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnName == "FlagStatus")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }

                        // The last column of the fill table gets no trailing comma.
                        if (col == dtbFillDemand.Columns.Count - 1)
                        {
                            strTemp += columnName;
                        }
                        else
                        {
                            strTemp += columnName + ",";
                        }
                    }
                    strTemp = strTemp.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(strTemp);

                    strRow = "";
                    // Writes every fill row, all columns in table order.
                    for (int row = 0; row < dtbFillDemand.Rows.Count; row++)
                    {
                        for (int col = 0; col < dtbFillDemand.Columns.Count; col++)
                        {
                            if (col == dtbFillDemand.Columns.Count - 1)
                            {
                                strRow += dtbFillDemand.Rows[row][col].ToString();
                            }
                            else
                            {
                                strRow += dtbFillDemand.Rows[row][col].ToString() + ",";
                            }
                        }
                        strRow = strRow.Replace(Environment.NewLine, "");
                        csvContent.AppendLine(strRow);
                        strRow = "";
                    }
                }

                // The subtitle for type label 1 fill data is written even when the PQM fill table
                // is missing or empty.
                csvContent.AppendLine("----" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode) + ":" + sscLoadProfileSMW110.LoadProfileTypeLabel(1) + "----");
                //dataGridViewLoadProfileFillDataPQMType
                DataTable dtbPQMFillData = sscLoadProfileSMW110.PQMFillData;
                // The same null-or-empty guard as the type label 0 fill table.
                if ((dtbPQMFillData != null) && (dtbPQMFillData.Rows.Count > 0))
                {
                    strTemp = "";
                    for (int col = 0; col < dtbPQMFillData.Columns.Count; col++)
                    {
                        string columnName = dtbPQMFillData.Columns[col].ColumnName;

                        if (columnName == "EntryNo.")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnName == "datestamp")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnName == "timestamp")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnName == "FlagStatus")
                        {
                            columnName = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }

                        if (col == dtbPQMFillData.Columns.Count - 1)
                        {
                            strTemp += columnName;
                        }
                        else
                        {
                            strTemp += columnName + ",";
                        }
                    }
                    // Strips embedded line breaks before appending the header.
                    strTemp = strTemp.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(strTemp);

                    strRow = "";
                    // Writes each PQM fill row with all its columns.
                    for (int row = 0; row < dtbPQMFillData.Rows.Count; row++)
                    {
                        for (int col = 0; col < dtbPQMFillData.Columns.Count; col++)
                        {
                            if (col == dtbPQMFillData.Columns.Count - 1)
                            {
                                strRow += dtbPQMFillData.Rows[row][col].ToString();
                            }
                            else
                            {
                                strRow += dtbPQMFillData.Rows[row][col].ToString() + ",";
                            }
                        }
                        strRow = strRow.Replace(Environment.NewLine, "");
                        csvContent.AppendLine(strRow);
                        strRow = "";
                    }
                }
            }
            #endregion

            #region Event Data

            // The event data section has three subsections in fixed order: event log, counter and
            // newest date, and alarm. Each is read through the grid control's own methods rather
            // than a GridView or DataTable.
            if (tbcReading.TabPages.Contains(tbpEventData))
            {
                strTabPageName = SC2000_Main.MainSC.Langauge.GetLang("mrd_event_data_tab_page", SC2000_Main.MainSC.CountryCode);
                csvContent.AppendLine("==== " + strTabPageName + " ====");
                #region Event Log
                csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_radio", SC2000_Main.MainSC.CountryCode) + " ----");
                // The event log control provides the column count, visibility, caption, field name
                // and cell value through method calls.
                SC2123_1_EventLogSMW110 eventLogData = sscEventDataSMW110.EvenLogDataGrid;
                strTemp = "";
                // Colum Name
                for (int i = 0; i < eventLogData.getColumnCount() ; i++)
                {
                    // Hidden columns are left out of the header. The comma rule is the same as for
                    // the meter data grid: no comma only at the last column index.
                    if (eventLogData.getVisibleColumn(i))
                    {
                        if (i == eventLogData.getColumnCount() - 1)
                        {
                            strTemp += eventLogData.GetColumnCaption(i);
                        }
                        else
                        {
                            strTemp += eventLogData.GetColumnCaption(i) + ",";
                        }
                    }
                }
                // Removes line breaks that may be inside captions.
                strTemp = strTemp.Replace(Environment.NewLine, "");
                csvContent.AppendLine(strTemp);

                // Colum Row
                strRow = "";
                // The row count comes from the control, and each cell is fetched by row index and
                // the column's field name.
                for (int row = 0; row < eventLogData.getRowsCount(); row++)
                {
                    for (int col = 0; col < eventLogData.getColumnCount(); col++)
                    {
                        if (eventLogData.getVisibleColumn(col))
                        {
                            // Values are looked up by field name, not by position, so the column
                            // order inside the control's data source does not matter. If
                            // getCellValue returns null, ToString throws a NullReferenceException.
                            strRow += eventLogData.getCellValue(row, eventLogData.getFiledName(col)).ToString() + ",";
                        }
                    }

                    // Embedded line breaks are removed so each event stays on one line.
                    strRow = strRow.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(strRow);
                    strRow = "";
                }
                #endregion

                #region Counter and Newest
                // The counter and newest date subsection uses the same visible-column pattern as
                // the event log.
                csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_counter_and_newest_date_radio", SC2000_Main.MainSC.CountryCode) + " ----");
                SC2123_2_CounterNewestSMW110 counterNewestData = sscEventDataSMW110.CounterNewestDataGrid;
                // Colum Name
                strTemp = "";
                for (int i = 0; i < counterNewestData.getColumnCount() ; i++)
                {
                    // Only visible columns give a caption.
                    if (counterNewestData.getVisibleColumn(i))
                    {
                        if (i == counterNewestData.getColumnCount() - 1)
                        {
                            strTemp += counterNewestData.GetColumnCaption(i);
                        }
                        else
                        {
                            strTemp += counterNewestData.GetColumnCaption(i) + ",";
                        }
                    }
                }
                strTemp = strTemp.Replace(Environment.NewLine, "");
                csvContent.AppendLine(strTemp);

                // Colum Row
                strRow = "";
                // Each visible cell is fetched by row index and field name.
                for (int row = 0; row < counterNewestData.getRowsCount(); row++)
                {
                    for (int col = 0; col < counterNewestData.getColumnCount(); col++)
                    {
                        if (counterNewestData.getVisibleColumn(col))
                        {
                            // A null value from getCellValue makes ToString throw here.
                            strRow += counterNewestData.getCellValue(row, counterNewestData.getFiledName(col)).ToString() + ",";
                        }
                    }

                    strRow = strRow.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(strRow);
                    strRow = "";
                }
                #endregion
                #region Alarm
                // The alarm subsection uses the same pattern as the two event subsections above
                // it.
                csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_radio", SC2000_Main.MainSC.CountryCode) + "----");
                SC2123_3_AlarmSMW110 alarmData = sscEventDataSMW110.AlarmDataGrid;
                // Colum Name
                strTemp = "";
                for (int i = 0; i < alarmData.getColumnCount() ; i++)
                {
                    // Hidden alarm columns are skipped in the header.
                    if (alarmData.getVisibleColumn(i))
                    {
                        if (i == alarmData.getColumnCount() - 1)
                        {
                            strTemp += alarmData.GetColumnCaption(i);
                        }
                        else
                        {
                            strTemp += alarmData.GetColumnCaption(i) + ",";
                        }
                    }
                }
                strTemp = strTemp.Replace(Environment.NewLine, "");
                csvContent.AppendLine(strTemp);

                // Colum Row
                strRow = "";
                // Values are fetched per row through the field name of each visible column.
                for (int row = 0; row < alarmData.getRowsCount(); row++)
                {
                    for (int col = 0; col < alarmData.getColumnCount(); col++)
                    {
                        if (alarmData.getVisibleColumn(col))
                        {
                            strRow += alarmData.getCellValue(row, alarmData.getFiledName(col)).ToString() + ",";
                        }
                    }

                    strRow = strRow.Replace(Environment.NewLine, "");
                    csvContent.AppendLine(strRow);
                    strRow = "";
                }
                #endregion

            }
            #endregion

            #region PQM data
            // The PQM section has a phasor subsection followed by a harmonic subsection, both read
            // from DevExpress grid views.
            if (tbcReading.TabPages.Contains(tbpPQMData))
            {
                strTabPageName = SC2000_Main.MainSC.Langauge.GetLang("mrd_pqm_data_tab_page", SC2000_Main.MainSC.CountryCode);
                csvContent.AppendLine("==== " + strTabPageName + " ====");
                #region Phasor
                // Sub title phasor
                csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_phasor_tabpage", SC2000_Main.MainSC.CountryCode) + "----");
                // The phasor view comes from the SMW110 PQM control. Its rows are walked by
                // visible position like the meter data grid.
                GridView gvPhasor = sscPQMDataSMW110.GridViewDataPhasor;
                // This label is fixed English text rather than a language-table lookup, so it
                // stays the same in every language. The value is the control's CT ratio.
                csvContent.AppendLine(string.Format("Multiply Factor(CT/VT Ratio) : {0}", sscPQMDataSMW110.CTRatio));
                // Colum Name
                strTemp = "";
                for (int i = 0; i < gvPhasor.Columns.Count; i++)
                {
                    // Only visible phasor columns contribute captions.
                    if (gvPhasor.Columns[i].Visible)
                    {
                        if (i == gvPhasor.Columns.Count - 1)
                        {
                            strTemp += gvPhasor.Columns[i].Caption.ToString();
                        }
                        else
                        {
                            strTemp += gvPhasor.Columns[i].Caption.ToString() + ",";
                        }
                    }
                }
                csvContent.AppendLine(strTemp);

                // Colum Row
                for (int x = 0; x < gvPhasor.RowCount; x++)
                {

                    // Display position x is turned into a row handle so that group rows and the
                    // current sorting are respected.
                    int rowHandle = gvPhasor.GetVisibleRowHandle(x);
                    strRow = "";
                    if (gvPhasor.IsGroupRow(rowHandle))
                    {
                        strRow += gvPhasor.GetGroupRowDisplayText(rowHandle);
                    }
                    else if (gvPhasor.IsDataRow(rowHandle))
                    {
                        // Values are read by position i from the DataRow, so grid column order
                        // must match the DataTable column order.
                        DataRow row = gvPhasor.GetDataRow(rowHandle);
                        for (int i = 0; i < gvPhasor.Columns.Count; i++)
                        {
                            if (gvPhasor.Columns[i].Visible)
                            {
                                if (i == gvPhasor.Columns.Count - 1)
                                {
                                    strRow += row[i].ToString();
                                }
                                else
                                {
                                    strRow += row[i].ToString() + ",";
                                }
                            }
                        }
                    }

                    // Group rows give their display text, data rows give values, and any other
                    // handle gives an empty line.
                    csvContent.AppendLine(strRow);
                }
                #endregion
                #region Harmonic
                // Sub title harmonic
                csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_harmonic_tabpage", SC2000_Main.MainSC.CountryCode) + "----");
                // The harmonic view is exported exactly like the phasor view, without a
                // multiply-factor line.
                GridView gvHarmonic = sscPQMDataSMW110.GridViewDataHamonics;
                // Colum Name
                strTemp = "";
                for (int i = 0; i < gvHarmonic.Columns.Count; i++)
                {
                    // Only visible harmonic columns add a caption.
                    if (gvHarmonic.Columns[i].Visible)
                    {
                        if (i == gvHarmonic.Columns.Count - 1)
                        {
                            strTemp += gvHarmonic.Columns[i].Caption.ToString();
                        }
                        else
                        {
                            strTemp += gvHarmonic.Columns[i].Caption.ToString() + ",";
                        }
                    }
                }
                csvContent.AppendLine(strTemp);

                // Colum Row
                for (int x = 0; x < gvHarmonic.RowCount; x++)
                {

                    // Walks display positions in the view's current order.
                    int rowHandle = gvHarmonic.GetVisibleRowHandle(x);
                    strRow = "";
                    if (gvHarmonic.IsGroupRow(rowHandle))
                    {
                        strRow += gvHarmonic.GetGroupRowDisplayText(rowHandle);
                    }
                    else if (gvHarmonic.IsDataRow(rowHandle))
                    {
                        // Positional DataRow read, with the same column-order rule as the phasor
                        // grid.
                        DataRow row = gvHarmonic.GetDataRow(rowHandle);
                        for (int i = 0; i < gvHarmonic.Columns.Count; i++)
                        {
                            if (gvHarmonic.Columns[i].Visible)
                            {
                                if (i == gvHarmonic.Columns.Count - 1)
                                {
                                    strRow += row[i].ToString();
                                }
                                else
                                {
                                    strRow += row[i].ToString() + ",";
                                }
                            }
                        }
                    }
                    csvContent.AppendLine(strRow);
                }
                #endregion

            }
            #endregion

            #region Previous Data

            // The previous data section writes the unit line once, then a subsection for each
            // previous-data grid that has rows.
            if (tbcReading.TabPages.Contains(tbpPreviousData))
            {
                strTabPageName = SC2000_Main.MainSC.Langauge.GetLang("mrd_previous_data_tab_page", SC2000_Main.MainSC.CountryCode);
                csvContent.AppendLine("==== " + strTabPageName + " ====");
                // Label and unit are joined with no separator into a single line.
                csvContent.AppendLine(string.Format("{0}{1}", sscPreviousDataSMW110.UnitLabel, sscPreviousDataSMW110.Unit));

                // The list position sets the subtitle key. Index i = 0 gives
                // "srd_previous_data_previous1_tabpage", i = 1 gives "...previous2...", and so on.
                List<GridView> gvPreviousData = sscPreviousDataSMW110.GVPreviousData;
                for (int i = 0; i < gvPreviousData.Count; i++)
                {

                    // A grid with no rows is skipped completely, including its subtitle.
                    if (gvPreviousData[i].RowCount > 0)
                    {
                        int index = i + 1;
                        string subTitleValues = string.Format("srd_previous_data_previous{0}_tabpage", index);
                        csvContent.AppendLine("---- " + SC2000_Main.MainSC.Langauge.GetLang(subTitleValues, SC2000_Main.MainSC.CountryCode) + " ----");
                        // Exactly the first five column captions are written, whatever their
                        // visibility. Each grid in the list therefore needs at least five columns.
                        csvContent.AppendLine(string.Format("{0},{1},{2},{3},{4}", gvPreviousData[i].Columns[0].Caption, gvPreviousData[i].Columns[1].Caption, gvPreviousData[i].Columns[2].Caption, gvPreviousData[i].Columns[3].Caption, gvPreviousData[i].Columns[4].Caption));

                        for (int j = 0; j < gvPreviousData[i].RowCount; j++)
                        {
                            // j is passed straight to GetDataRow as a row handle, with no
                            // GetVisibleRowHandle conversion and no group-row check.
                            DataRow row = gvPreviousData[i].GetDataRow(j);
                            // Exactly the first five DataRow values are written, matching the five
                            // captions above.
                            csvContent.AppendLine(string.Format("{0},{1},{2},{3},{4}", row[0].ToString(), row[1].ToString(), row[2].ToString(), row[3].ToString(), row[4].ToString()));
                        }
                    }
                }
            }
           
            #endregion

            #region Program Information

            // Program information writes a fixed two-column header of localized date-time and user
            // captions.
            if (tbcReading.TabPages.Contains(tbpProgramInfo))
            {
                csvContent.AppendLine("==== " + SC2000_Main.MainSC.Langauge.GetLang("mrd_program_info_data_tab_page", SC2000_Main.MainSC.CountryCode) + " ====");
                csvContent.AppendLine(SC2000_Main.MainSC.Langauge.GetLang("srd_program_info_datetime_gridview_column", SC2000_Main.MainSC.CountryCode) + "," + SC2000_Main.MainSC.Langauge.GetLang("srd_program_info_user_gridview_column", SC2000_Main.MainSC.CountryCode));

                // The program info log table is read directly, with no null check.
                DataTable dtbProgramInfoLogData = sscProgramInfoSMW110.dtbProgramInfoLog;
                if (dtbProgramInfoLogData.Rows.Count > 0)
                {
                    foreach (DataRow row in dtbProgramInfoLogData.Rows)
                    {
                        // Only the first two columns of each row are written. string.Format turns
                        // DBNull values into empty fields.
                        csvContent.AppendLine(string.Format("{0},{1}", row[0], row[1]));
                    }
                }
            }
            #endregion
            // Writes the whole export at once with Encoding.UTF8, which also writes a byte order
            // mark. Any existing file at filePath is replaced.
            File.WriteAllText(filePath, csvContent.ToString(), Encoding.UTF8);
        }
    }
}
