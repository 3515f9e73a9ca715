/*
 * Exports the load profile grid now on screen to a delimited text file, and handles several other
 * controls of the load profile screen. The export button checks that the selected profile and tab
 * have data, asks for a path with a suggested file name and keeps that path in filePathCSV. It
 * then starts a BackgroundWorker whose DoWork marshals ExportLoadProfileCSV back onto the UI
 * thread, and whose completion handler restores the GUI state and shows any error.
 * ExportLoadProfileCSV writes a meter information block, then a settings block chosen by the load
 * profile combo, then a header line and one line per grid row, with each field in double quotes.
 * The other handlers set the date editors for the selected duration, refresh the peak grid and
 * start graph filtering when OK is clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using static UX_EvaluationPro.SC2000_Main;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSX4 : UserControl
    {
        /// <summary>
        /// Both properties read MainSC on every access, so a language or country change takes
        /// effect at the next export without refreshing this control.
        /// </summary>
        LanguageSetting Langauge => MainSC.Langauge;
        string CountryCode => MainSC.CountryCode;

        /// <summary>
        /// Export Load Profile data to CSV
        /// </summary>
        /// <param name="filePath">.csv filepath</param>
        private void ExportLoadProfileCSV(string filePath)
        {
            // The delimiter comes from the combo position: 0 is comma, 1 is tab and 2 is space.
            // Any other index, including -1 when nothing is selected, falls back to a comma. For
            // example, index 1 gives "\"a\"\t\"b\"" where index 0 gives "\"a\",\"b\"".
            string delimiter = string.Empty;

            switch (cboDelimiter.SelectedIndex)
            {
                case 0://comma :
                    delimiter = ",";
                    break;
                case 1:// tab
                    delimiter = "\t";
                    break;
                case 2:// space
                    delimiter = " ";
                    break;
                default:
                    delimiter = ",";
                    break;
            }

            // The whole file is built in memory and written in one call at the end of the branch
            // for the selected tab, so a failure partway through leaves no partial file.
            StringBuilder CSV = new StringBuilder();
            // The meter information block has one quoted label, value and unit per line. The phase
            // wire, meter ID and customer ID lines have only a label and a value, so those rows
            // have one field fewer.
            CSV.AppendLine("==== " + Langauge.GetLang("srd_load_profile_data_meter_information_export", CountryCode) + " ====");
            CSV.AppendLine("\"" + RateBasicCurrent + "\"" + delimiter + "\"" + RateBasicCurrentValue + "\"" + delimiter + "\"" + RateBasicCurrentUnit + "\"");
            CSV.AppendLine("\"" + MaximumCurrent + "\"" + delimiter + "\"" + MaximumCurrentValue + "\"" + delimiter + "\"" + MaximumCurrentUnit + "\"");
            CSV.AppendLine("\"" + ReferenceVoltage + "\"" + delimiter + "\"" + ReferenceVoltageValue + "\"" + delimiter + "\"" + ReferenceVoltageUnit + "\"");
            CSV.AppendLine("\"" + MeterPhaseWire + "\"" + delimiter + "\"" + MeterPhaseWireValue + "\"");
            CSV.AppendLine("\"" + ReferenceFrequency + "\"" + delimiter + "\"" + ReferenceFrequencyValue + "\"" + delimiter + "\"" + ReferenceFrequencyUnit + "\"");
            CSV.AppendLine("\"" + MeterConstant + "\"" + delimiter + "\"" + MeterConstantValue + "\"" + delimiter + "\"" + MeterConstantUnit + "\"");
            CSV.AppendLine("\"" + MeterId + "\"" + delimiter + "\"" + MeterIdValue + "\"");
            CSV.AppendLine("\"" + CustomerId + "\"" + delimiter + "\"" + CustomerIdValue + "\"");
            // A blank line separates the meter block from the load profile block.
            CSV.AppendLine();
            CSV.AppendLine("==== " + Langauge.GetLang("mrd_load_profile_data_tab_page", CountryCode) + " ====");
            // The interval row sits between the localized interval label and the minute label,
            // giving three quoted fields.
            CSV.AppendLine(string.Format("\"" + Langauge.GetLang("srd_load_profile_data_interval_label", CountryCode) + "\"" + delimiter + "\"" + interval_textbox + "\"" + delimiter + "\"" + Langauge.GetLang("srd_load_profile_data_minute_label", CountryCode) + "\""));

            // ALL DATA TABPAGE
            // check selected tabpage
            if (xtraTabControlData.SelectedTabPage == xtraTabAll)
            {
                // Only the branch for the selected tab page writes anything. If none of the three
                // pages is selected, no branch runs and no file is created. A profile index other
                // than 0 or 1 adds no settings block, but the header and rows are still written.
                switch (cboLoadProfile.SelectedIndex)
                {
                    // The demand energy settings record the profile type, the tab name, the
                    // primary energy unit, both decimal place choices as shown in their combos,
                    // and the delimiter name. Together they let a reader of the file see how the
                    // values were formatted.
                    case 0:// demand energy
                        CSV.AppendLine(string.Format("----{0}:{1}----", Langauge.GetLang("srd_load_profile_data_profile_export", CountryCode), LoadProfileTypeLabel(0)));
                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_tab_export", CountryCode) + "\"" + delimiter + "\"" + Langauge.GetLang("srd_load_profile_data_all_data_tabpage", CountryCode) + "\"");

                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_unit_label", CountryCode) + "\"" + delimiter + "\"" + PrimaryEnergyUnit + "\"");

                        CSV.AppendLine("\"" + string.Format("{0} {1}:", Langauge.GetLang("srd_load_profile_data_decimal_place_group", CountryCode), Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", CountryCode)) + "\"" + delimiter + "\"" + comboBoxEditDemandDecimalPlace.Text + "\"");
                        CSV.AppendLine("\"" + string.Format("{0} {1}:", Langauge.GetLang("srd_load_profile_data_decimal_place_group", CountryCode), Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", CountryCode)) + "\"" + delimiter + "\"" + comboBoxEditEnergyDecimalPlace.Text + "\"");

                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_delimeter_label", CountryCode) + "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                    // The instantaneous profile records only the profile type, the tab name and
                    // the delimiter, because it has no unit or decimal place settings here.
                    case 1:// instantaneous cpf
                        CSV.AppendLine(string.Format("----{0}:{1}----", Langauge.GetLang("srd_load_profile_data_profile_export", CountryCode), LoadProfileTypeLabel(1)));
                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_tab_export", CountryCode) + "\"" + delimiter + "\"" + Langauge.GetLang("srd_load_profile_data_all_data_tabpage", CountryCode) + "\"");
                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_delimeter_label", CountryCode) + "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                }

                string strDataHeader = "";
                // The grid's DataTable is used only for column names in the header. The row values
                // are read from the grid itself further down.
                DataTable _DtbGridView = LoadProfileDataGrid_AllData.GetAllDatafromGrid();
                // The loop walks every grid column position and skips hidden ones, so the exported
                // columns follow the grid's visibility.
                for (int c = 0; c < LoadProfileDataGrid_AllData.getColumnCount(); c++)
                {
                    if (LoadProfileDataGrid_AllData.getVisibleColumn(c))
                    {
                        // ShowColumn maps a grid column position to a DataTable column index,
                        // stored as text and parsed here. A non-numeric entry makes int.Parse
                        // throw, and the exception reaches the completion handler through Invoke.
                        int indx = int.Parse(LoadProfileDataGrid_AllData.ShowColumn()[c].ToString());

                        // The header uses the DataTable's raw column name, not a display caption,
                        // which is why the four internal names below are mapped to localized
                        // labels.
                        string strDataColumn = _DtbGridView.Columns[indx].ColumnName;

                        // Only these four internal names are translated. Any other column name
                        // goes into the header exactly as stored in the DataTable.
                        if (strDataColumn == "EntryNo.")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", CountryCode); }
                        if (strDataColumn == "datestamp")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", CountryCode); }
                        if (strDataColumn == "timestamp")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", CountryCode); }
                        if (strDataColumn == "FlagStatus")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", CountryCode); }

                        // No delimiter is added after the field when it sits at the grid's final
                        // column position. For three visible columns EntryNo., datestamp and kW
                        // with a comma delimiter, the header becomes "\"<entry label>\",\"<date
                        // label>\",\"kW\"".
                        if (c == LoadProfileDataGrid_AllData.getColumnCount() - 1)
                        {
                            strDataHeader += "\"" + strDataColumn + "\"";
                        }
                        else
                        {
                            strDataHeader += "\"" + strDataColumn + "\"" + delimiter;
                        }
                    }
                }

                // Environment.NewLine sequences inside column names would split the header across
                // lines, so they are removed to keep it on one CSV line.
                strDataHeader = strDataHeader.Replace(Environment.NewLine, "");// remove line break

                CSV.AppendLine(strDataHeader);

                // The same visibility and last-position tests as the header are used, so each data
                // line has the same field layout as the header line.
                string strData = "";
                for (int r = 0; r < LoadProfileDataGrid_AllData.getRowsCount(); r++)
                {
                    for (int c = 0; c < LoadProfileDataGrid_AllData.getColumnCount(); c++)
                    {
                        if (LoadProfileDataGrid_AllData.getVisibleColumn(c))
                        {
                            if (c == LoadProfileDataGrid_AllData.getColumnCount() - 1)
                            {
                                // Cells are looked up by row index and by the field name of the
                                // grid column, not through the ShowColumn mapping used for the
                                // header.
                                strData += "\"" + LoadProfileDataGrid_AllData.getCellValue(r, LoadProfileDataGrid_AllData.getFiledName(c)) + "\"";
                            }
                            else
                            {
                                strData += "\"" + LoadProfileDataGrid_AllData.getCellValue(r, LoadProfileDataGrid_AllData.getFiledName(c)) + "\"" + delimiter;
                            }
                        }
                    }

                    // Multi-line cell text is joined into one line so that each grid row stays one
                    // CSV record.
                    strData = strData.Replace(Environment.NewLine, "");// remove line break

                    CSV.AppendLine(strData);
                    // The row buffer is cleared after each append. Without this, every line would
                    // also contain all earlier rows.
                    strData = "";
                }

                // Encoding.UTF8 makes WriteAllText emit a byte order mark, and any existing file
                // at the path is overwritten.
                System.IO.File.WriteAllText(filePath, CSV.ToString(), Encoding.UTF8);
            }
            else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)// FILL DATA TABPAGE
            {
                // This branch matches the all-data branch step by step, except that the tab label
                // key names the fill data page.
                switch (cboLoadProfile.SelectedIndex)
                {
                    case 0:// demand energy
                        CSV.AppendLine(string.Format("----{0}:{1}----", Langauge.GetLang("srd_load_profile_data_profile_export", CountryCode), LoadProfileTypeLabel(0)));
                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_tab_export", CountryCode) + "\"" + delimiter + "\"" + Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", CountryCode) + "\"");

                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_unit_label", CountryCode) + "\"" + delimiter + "\"" + PrimaryEnergyUnit + "\"");

                        CSV.AppendLine("\"" + string.Format("{0} {1}:", Langauge.GetLang("srd_load_profile_data_decimal_place_group", CountryCode), Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", CountryCode)) + "\"" + delimiter + "\"" + comboBoxEditDemandDecimalPlace.Text + "\"");
                        CSV.AppendLine("\"" + string.Format("{0} {1}:", Langauge.GetLang("srd_load_profile_data_decimal_place_group", CountryCode), Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", CountryCode)) + "\"" + delimiter + "\"" + comboBoxEditEnergyDecimalPlace.Text + "\"");

                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_delimeter_label", CountryCode) + "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                    case 1:// instantaneous cpf
                        CSV.AppendLine(string.Format("----{0}:{1}----", Langauge.GetLang("srd_load_profile_data_profile_export", CountryCode), LoadProfileTypeLabel(1)));
                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_tab_export", CountryCode) + "\"" + delimiter + "\"" + Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", CountryCode) + "\"");
                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_delimeter_label", CountryCode) + "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                }

                string strDataHeader = "";
                // Header names, visibility, ShowColumn indices and cell values all come from the
                // fill missing data grid. This means the gaps filled on that page are exported.
                DataTable _DtbGridView = LoadProfileDataGrid_FillMissingData.GetAllDatafromGrid();
                for (int c = 0; c < LoadProfileDataGrid_FillMissingData.getColumnCount(); c++)
                {
                    if (LoadProfileDataGrid_FillMissingData.getVisibleColumn(c))
                    {
                        int indx = int.Parse(LoadProfileDataGrid_FillMissingData.ShowColumn()[c].ToString());

                        string strDataColumn = _DtbGridView.Columns[indx].ColumnName;

                        if (strDataColumn == "EntryNo.")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", CountryCode); }
                        if (strDataColumn == "datestamp")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", CountryCode); }
                        if (strDataColumn == "timestamp")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", CountryCode); }
                        if (strDataColumn == "FlagStatus")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", CountryCode); }

                        if (c == LoadProfileDataGrid_FillMissingData.getColumnCount() - 1)
                        {
                            strDataHeader += "\"" + strDataColumn + "\"";
                        }
                        else
                        {
                            strDataHeader += "\"" + strDataColumn + "\"" + delimiter;
                        }
                    }
                }

                strDataHeader = strDataHeader.Replace(Environment.NewLine, "");// remove line break

                CSV.AppendLine(strDataHeader);

                string strData = "";
                // Rows are read through the fill data grid's own row count, so the output follows
                // what that grid holds, not the all-data table.
                for (int r = 0; r < LoadProfileDataGrid_FillMissingData.getRowsCount(); r++)
                {
                    for (int c = 0; c < LoadProfileDataGrid_FillMissingData.getColumnCount(); c++)
                    {
                        if (LoadProfileDataGrid_FillMissingData.getVisibleColumn(c))
                        {
                            if (c == LoadProfileDataGrid_FillMissingData.getColumnCount() - 1)
                            {
                                strData += "\"" + LoadProfileDataGrid_FillMissingData.getCellValue(r, LoadProfileDataGrid_FillMissingData.getFiledName(c)) + "\"";
                            }
                            else
                            {
                                strData += "\"" + LoadProfileDataGrid_FillMissingData.getCellValue(r, LoadProfileDataGrid_FillMissingData.getFiledName(c)) + "\"" + delimiter;
                            }
                        }
                    }

                    strData = strData.Replace(Environment.NewLine, "");// remove line break

                    CSV.AppendLine(strData);
                    strData = "";
                }

                // The file is written in full only after every fill data row has been appended.
                System.IO.File.WriteAllText(filePath, CSV.ToString(), Encoding.UTF8);
            }
            else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)// GRAPH DATA TABPAGE
            {
                // The graph data branch has the same layout, with the graph data page named in the
                // tab row.
                switch (cboLoadProfile.SelectedIndex)
                {
                    case 0:// demand energy
                        CSV.AppendLine(string.Format("----{0}:{1}----", Langauge.GetLang("srd_load_profile_data_profile_export", CountryCode), LoadProfileTypeLabel(0)));
                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_tab_export", CountryCode) + "\"" + delimiter + "\"" + Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", CountryCode) + "\"");

                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_unit_label", CountryCode) + "\"" + delimiter + "\"" + PrimaryEnergyUnit + "\"");

                        CSV.AppendLine("\"" + string.Format("{0} {1}:", Langauge.GetLang("srd_load_profile_data_decimal_place_group", CountryCode), Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", CountryCode)) + "\"" + delimiter + "\"" + comboBoxEditDemandDecimalPlace.Text + "\"");
                        CSV.AppendLine("\"" + string.Format("{0} {1}:", Langauge.GetLang("srd_load_profile_data_decimal_place_group", CountryCode), Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", CountryCode)) + "\"" + delimiter + "\"" + comboBoxEditEnergyDecimalPlace.Text + "\"");

                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_delimeter_label", CountryCode) + "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                    case 1:// instantaneous cpf
                        CSV.AppendLine(string.Format("----{0}:{1}----", Langauge.GetLang("srd_load_profile_data_profile_export", CountryCode), LoadProfileTypeLabel(1)));
                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_tab_export", CountryCode) + "\"" + delimiter + "\"" + Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", CountryCode) + "\"");
                        CSV.AppendLine("\"" + Langauge.GetLang("srd_load_profile_data_delimeter_label", CountryCode) + "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                }

                string strDataHeader = "";
                // The graph data grid is the same source that btnExportCSV_Click checks for null
                // and for rows before the export starts.
                DataTable _DtbGridView = LoadProfileDataGrid_GraphData.GetAllDatafromGrid();
                for (int c = 0; c < LoadProfileDataGrid_GraphData.getColumnCount(); c++)
                {
                    if (LoadProfileDataGrid_GraphData.getVisibleColumn(c))
                    {
                        int indx = int.Parse(LoadProfileDataGrid_GraphData.ShowColumn()[c].ToString());

                        string strDataColumn = _DtbGridView.Columns[indx].ColumnName;

                        if (strDataColumn == "EntryNo.")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", CountryCode); }
                        if (strDataColumn == "datestamp")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", CountryCode); }
                        if (strDataColumn == "timestamp")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", CountryCode); }
                        if (strDataColumn == "FlagStatus")
                        { strDataColumn = Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", CountryCode); }

                        if (c == LoadProfileDataGrid_GraphData.getColumnCount() - 1)
                        {
                            strDataHeader += "\"" + strDataColumn + "\"";
                        }
                        else
                        {
                            strDataHeader += "\"" + strDataColumn + "\"" + delimiter;
                        }
                    }
                }

                strDataHeader = strDataHeader.Replace(Environment.NewLine, "");// remove line break

                CSV.AppendLine(strDataHeader);

                string strData = "";
                // Each row of the graph data grid becomes one quoted, delimited line, built the
                // same way as in the other two branches.
                for (int r = 0; r < LoadProfileDataGrid_GraphData.getRowsCount(); r++)
                {
                    for (int c = 0; c < LoadProfileDataGrid_GraphData.getColumnCount(); c++)
                    {
                        if (LoadProfileDataGrid_GraphData.getVisibleColumn(c))
                        {
                            if (c == LoadProfileDataGrid_GraphData.getColumnCount() - 1)
                            {
                                strData += "\"" + LoadProfileDataGrid_GraphData.getCellValue(r, LoadProfileDataGrid_GraphData.getFiledName(c)) + "\"";
                            }
                            else
                            {
                                strData += "\"" + LoadProfileDataGrid_GraphData.getCellValue(r, LoadProfileDataGrid_GraphData.getFiledName(c)) + "\"" + delimiter;
                            }
                        }
                    }

                    strData = strData.Replace(Environment.NewLine, "");// remove line break

                    CSV.AppendLine(strData);
                    strData = "";
                }

                // This branch writes the file in the same way as the other two, once all graph
                // rows are appended.
                System.IO.File.WriteAllText(filePath, CSV.ToString(), Encoding.UTF8);
            }

        }

        /// <summary>
        /// Sets the flag first, then saves the legend check box states for the current profile,
        /// then starts the background graph filtering. The filtering therefore runs with the OK
        /// flag already set and the legend state already stored.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            OKButtonClicked = true;
            MemLastSeriesCheckBoxStatusFromLegend(cboLoadProfile.SelectedIndex);
            FillterDataGraphBackGroundOperation();
        }

        /// <summary>
        /// Each duration radio button hands off to the same method. That method reads the Checked
        /// state of all five buttons, so it does not matter which event fired or whether it fired
        /// for a button being cleared.
        /// </summary>
        private void radioButtonDaily_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        private void radioButtonWeekly_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        private void radioButtonMonthly_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        /// <summary>
        /// Each test is separate, not an else chain, so the last checked button in this order
        /// decides the result. Only the period choice enables the end date editor. The other four
        /// choices use the start date alone, and its mask shows a full date for daily and weekly, a
        /// month name and year for monthly, and a year alone for yearly.
        /// </summary>
        private void radioButtonDurationSelectChange()
        {
            if (radioButtonDaily.Checked)
            {
                dateEditToShowGraph.Enabled = false;
                dateEditFromShowGraph.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            }

            if (radioButtonWeekly.Checked)
            {
                dateEditToShowGraph.Enabled = false;
                dateEditFromShowGraph.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            }

            if (radioButtonMonthly.Checked)
            {
                dateEditToShowGraph.Enabled = false;
                dateEditFromShowGraph.Properties.Mask.EditMask = "MMMM yyyy";
            }

            if (radioButtonYearly.Checked)
            {
                dateEditToShowGraph.Enabled = false;
                dateEditFromShowGraph.Properties.Mask.EditMask = "yyyy";
            }

            if (radioButtonPeriod.Checked)
            {
                dateEditToShowGraph.Enabled = true;
                dateEditFromShowGraph.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            }
        }

        /// <summary>
        /// Same handoff as the other duration buttons.
        /// </summary>
        private void radioButtonYearly_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        /// <summary>
        /// Choosing a period is the one case that turns the end date editor back on.
        /// </summary>
        private void radioButtonPeriod_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        /// <summary>
        /// SelectedIndex is -1 when the combo has no selection, and the peak grid is only rebuilt
        /// for a real choice, using the current load profile type.
        /// </summary>
        private void comboBoxEditPeak_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditPeak.SelectedIndex != -1)
            {
                Show_Peak_Datagrid(cboLoadProfile.SelectedIndex);
            }
        }

        /// <summary>
        /// Runs a check for each profile and tab pair before any dialog opens. Exporting an empty
        /// table returns silently, without a message. For the all and fill tabs the backing tables
        /// are checked, while the graph tab checks the table returned by the grid and also returns
        /// on null. A profile index other than 0 or 1 skips every check.
        /// </summary>
        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            // check datatable
            switch (cboLoadProfile.SelectedIndex)
            {
                case 0:// demand energy
                    if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                    {
                        if (_DtbDemandEnergyDisplay.Rows.Count <= 0)
                        { return; }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                    {
                        if (_DtbDemandEnergyFillMissingData.Rows.Count <= 0)
                        { return; }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                    {
                        DataTable checkDataTable = LoadProfileDataGrid_GraphData.GetAllDatafromGrid();
                        if (checkDataTable == null)
                        { return; }

                        if (checkDataTable.Rows.Count <= 0)
                        { return; }
                    }
                    break;
                case 1:// instantaneous
                    if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                    {
                        if (_DtbPQM.Rows.Count <= 0)
                        { return; }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                    {
                        if (_DtbPQMFillMissingData.Rows.Count <= 0)
                        { return; }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                    {
                        DataTable checkDataTable = LoadProfileDataGrid_GraphData.GetAllDatafromGrid();
                        if (checkDataTable == null)
                        { return; }

                        if (checkDataTable.Rows.Count <= 0)
                        { return; }
                    }
                    break;
            }

            // The dialog title and filter are fixed English text, unlike the localized labels
            // inside the file.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Export Load Profile Data";
            sfd.Filter = "CSV File (*.csv)|*.csv";

            // BaseDirectory ends in a directory separator, so the relative report path is appended
            // straight to it. The folder is created when missing so that InitialDirectory points
            // at an existing location.
            string baseFilePath = string.Format("{0}Meter Report\\Meter Data\\Load Profile Data", AppDomain.CurrentDomain.BaseDirectory);
            if (!System.IO.Directory.Exists(@baseFilePath))
            {
                System.IO.Directory.CreateDirectory(@baseFilePath);
            }
            sfd.InitialDirectory = baseFilePath;

            // save file name datetime now
            DateTime dtNow = DateTime.Now;
            // A 14-digit stamp from year down to second keeps exports from the same meter distinct
            // when they happen at least a second apart.
            string strDtNow = dtNow.ToString("yyyyMMddHHmmss");
            string strMeterUseNo = string.Empty;
            // When ReportFileName is "CLCC", the customer code names the file; otherwise the meter
            // serial number does.
            if (SC2120_MeterReading.ReportFileName == "CLCC")// category item use customer if CLCC, else use meter no
                strMeterUseNo = Meter.Communication.CustomerLongCharacterCode;
            else
                strMeterUseNo = Meter.Communication.MeterSerialNo;

            // The suggested name combines the tab prefix, the meter or customer identifier, the
            // profile type and the stamp. For example, serial M01 on the all-data tab with demand
            // energy gives LP_LPData_M01_DemandEnergy_ followed by the 14-digit stamp. If the
            // profile index is not 0 or 1, the suggestion stays empty.
            string strFilenameSuffix = "";
            switch (cboLoadProfile.SelectedIndex)
            {
                case 0:// demand energy
                    if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                    { strFilenameSuffix = "LP_LPData_" + strMeterUseNo + "_DemandEnergy_" + strDtNow; }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                    { strFilenameSuffix = "LP_FillData_" + strMeterUseNo + "_DemandEnergy_" + strDtNow; }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                    { strFilenameSuffix = "LP_GraphData_" + strMeterUseNo + "_DemandEnergy_" + strDtNow; }
                    break;
                case 1:// instantaneous
                    if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                    { strFilenameSuffix = "LP_LPData_" + strMeterUseNo + "_Instantaneous_" + strDtNow; }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                    { strFilenameSuffix = "LP_FillData_" + strMeterUseNo + "_Instantaneous_" + strDtNow; }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                    { strFilenameSuffix = "LP_GraphData_" + strMeterUseNo + "_Instantaneous_" + strDtNow; }
                    break;
            }

            sfd.FileName = strFilenameSuffix;

            // The export goes on only when the user confirms with OK and the name is not empty.
            // Cancelling returns before any worker is created or any GUI state changes.
            DialogResult dr = sfd.ShowDialog();

            if (sfd.FileName != "" && dr == DialogResult.OK)
            {
                // The path is kept in a field because DoWork gets no argument and reads
                // filePathCSV instead.
                filePathCSV = sfd.FileName;
            }
            else
            {
                return;
            }

            // A new worker is created on every click, with both handlers attached before
            // RunWorkerAsync, so the completion handler always runs to restore the GUI.
            bgwgExportCSV = new BackgroundWorker();
            bgwgExportCSV.DoWork += BgwgExportCSV_DoWork;
            bgwgExportCSV.RunWorkerCompleted += BgwgExportCSV_RunWorkerCompleted;
            // The progress marquee starts and the main screen is disabled before the worker
            // starts, so the user cannot start a second export or change the grids while it runs.
            SC2120_MeterReading.ExportProgressControl.SetProressMessage("Exporting .csv file...");
            SC2120_MeterReading.ExportProgressControl.StartMarqueeProgress();
            SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
            bgwgExportCSV.RunWorkerAsync();
        }

        /// <summary>
        /// The GUI is restored before any error is shown, so the screen is usable again even when
        /// the export failed. Exceptions thrown inside ExportLoadProfileCSV come back through
        /// Invoke into DoWork and arrive here as e.Error.
        /// </summary>
        private void BgwgExportCSV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2120_MeterReading.ExportProgressControl.StopMarqueeProgress();
            SC2120_MeterReading.SetGuiState("DEFAULT");
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Export Load Profile Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Invoke blocks the worker thread until the export finishes on the UI thread, so the
        /// completion handler runs only after the file has been written or the export has failed.
        /// </summary>
        private void BgwgExportCSV_DoWork(object sender, DoWorkEventArgs e)
        {
            // The export reads the UI controls, so it runs on the UI thread using the path chosen in the dialog.
            Invoke((MethodInvoker)(() => ExportLoadProfileCSV(filePathCSV)));
        }
    }
}
