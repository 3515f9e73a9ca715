/*
 * Builds a delimited text export of the load profile data shown in this control, and handles
 * several related buttons, radio buttons and a combo box on the same form. The export click checks
 * that the source for the selected profile and tab has rows, asks for a target path with a save
 * dialog, and stores it in filePathCSV. It then starts a BackgroundWorker whose DoWork hands
 * ExportLoadProfileCSV back to the control's thread with Invoke, so the export can read controls
 * directly. The export writes its text into one StringBuilder in this order: optional time lines,
 * a meter information block, a settings block that depends on the profile index, and then the
 * header and rows of the grid on the selected tab. It writes the file once at the end. The
 * completion handler undoes the progress and GUI changes made before the worker started, and
 * reports any error.
 */
using System;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Gurux.DLMS;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress;
using DevExpress.XtraCharts;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {
        /// <summary>
        /// Reads only UI state (combo boxes, tab selection, grid wrappers, meter fields), so it
        /// must run on the control's thread; the DoWork handler arranges this through Invoke. Each
        /// tab branch calls File.WriteAllText at its end, which replaces any existing file at
        /// filePath. The All and Fill branches return right after writing, so at most one branch
        /// writes. If the selected tab page is none of the three handled pages, the text is built
        /// but no file is written.
        /// </summary>
        private void ExportLoadProfileCSV(string filePath)
        {
            string delimiter = string.Empty;
            // Maps the delimiter combo index to the separator used in every line. Index 1 gives a
            // tab and index 2 gives a space. Any other index, including 0 and -1 when nothing is
            // selected, falls to the default comma, so with no selection the output is still comma
            // separated.
            switch (cboDelimiter.SelectedIndex)
            {
                case 1:
                    delimiter = "\t";
                    break;
                case 2:
                    delimiter = " ";
                    break;
                default:
                    delimiter = ",";
                    break;
            }
            StringBuilder sb = new StringBuilder();

            #region PC and Meter date and time
            // The two time lines appear only when automatic time sync is enabled. Each localized
            // text is used as a format string, and the meter or PC date-time result is inserted as
            // its {0} argument. A blank line follows to separate this block from the meter
            // information.
            if (SC2120_MeterReading.isAutoSyncTimeEnabled)
            {
                sb.AppendLine(string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_meter_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult));
                sb.AppendLine(string.Format(SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_pc_date_time", SC2000_Main.MainSC.CountryCode), SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult));
                sb.AppendLine();
            }
            #endregion

            #region Meter Information
            // Each meter line places a quoted label, a quoted value and, where one exists, a
            // quoted unit, all joined by the chosen delimiter. With a comma delimiter, a line
            // reads "label","value","unit". The phase-wire, meter id and customer id lines have no
            // unit, so they carry two fields instead of three.
            sb.AppendLine("==== " + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_meter_information_export", SC2000_Main.MainSC.CountryCode) + " ====");

            sb.AppendLine("\"" + RateBasicCurrent + "\"" + delimiter + "\"" + RateBasicCurrentValue + "\"" + delimiter +
                          "\"" + RateBasicCurrentUnit + "\"");

            sb.AppendLine("\"" + MaximumCurrent + "\"" + delimiter + "\"" + MaximumCurrentValue + "\"" + delimiter +
                          "\"" + MaximumCurrentUnit + "\"");

            sb.AppendLine("\"" + ReferenceVoltage + "\"" + delimiter + "\"" + ReferenceVoltageValue + "\"" + delimiter +
                          "\"" + ReferenceVoltageUnit + "\"");

            sb.AppendLine("\"" + MeterPhaseWire + "\"" + delimiter + "\"" + MeterPhaseWireValue + "\"");

            sb.AppendLine("\"" + ReferenceFrequency + "\"" + delimiter + "\"" + ReferenceFrequencyValue + "\"" + delimiter +
                          "\"" + ReferenceFrequencyUnit + "\"");

            sb.AppendLine("\"" + MeterConstant + "\"" + delimiter + "\"" + MeterConstantValue + "\"" + delimiter +
                          "\"" + MeterConstantUnit + "\"");

            sb.AppendLine("\"" + MeterId + "\"" + delimiter + "\"" + MeterIdValue + "\"");

            sb.AppendLine("\"" + CustomerId + "\"" + delimiter + "\"" + CustomerIdValue + "\"");

            sb.AppendLine();
            #endregion

            #region Load Profile Data

            #region Common
            sb.AppendLine("==== " + SC2000_Main.MainSC.Langauge.GetLang("mrd_load_profile_data_tab_page", SC2000_Main.MainSC.CountryCode) + " ====");
            // The interval line holds three quoted fields: the localized interval label, the
            // interval_textbox value and the localized minute label. The concatenated string is
            // passed through string.Format without arguments.
            sb.AppendLine(string.Format("\"" +
                SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode) +
                "\"" + delimiter + "\"" + interval_textbox + "\"" + delimiter + "\"" +
                SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode) + "\""));

            #region All data

            // All-data branch. It reads header and rows from LoadProfileDataGrid_AllData and
            // labels the tab with the all-data text.
            if (xtraTabControlData.SelectedTabPage == xtraTabAll)
            {
                // Profile index 0 writes the profile line, the tab line, the energy unit, both
                // decimal-place settings and the delimiter name. Index 1 writes only the profile,
                // tab and delimiter lines. Any other index adds no settings lines at all, and the
                // grid header follows the interval line directly.
                switch (cboLoadProfile.SelectedIndex)
                {
                    case 0:
                        sb.AppendLine(string.Format("----{0}:{1}----",
                          SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_profile_export", SC2000_Main.MainSC.CountryCode),
                          LoadProfileTypeLabel(0)));
                        sb.AppendLine("\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode) +
                            "\"" + delimiter + "\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode) + "\"");
                        sb.AppendLine("\"" +
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode) +
                            "\"" + delimiter + "\"" + PrimaryEnergyUnit + "\"");
                        sb.AppendLine("\"" +
                            string.Format("{0} {1}:", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode)) +
                            "\"" + delimiter + "\"" + comboBoxEditDemandDecimalPlace.Text + "\"");
                        sb.AppendLine("\"" +
                            string.Format("{0} {1}:", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode)) +
                             "\"" + delimiter + "\"" + comboBoxEditEnergyDecimalPlace.Text + "\"");
                        sb.AppendLine("\"" +
                         SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_delimeter_label", SC2000_Main.MainSC.CountryCode) +
                         "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                    case 1:
                        sb.AppendLine(string.Format("----{0}:{1}----",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_profile_export", SC2000_Main.MainSC.CountryCode),
                            LoadProfileTypeLabel(1)));
                        sb.AppendLine("\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode) +
                            "\"" + delimiter + "\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode) + "\"");
                        sb.AppendLine("\"" +
                         SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_delimeter_label", SC2000_Main.MainSC.CountryCode) +
                         "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                }

                // The header is built from grid columns in index order and keeps only the visible
                // ones. For a visible column i, ShowColumn()[i] is parsed as an integer and used
                // as the index of a column in the grid's DataTable. That column's name becomes the
                // header text.
                string columnHeaderResult = "";

                DataTable dt1 = LoadProfileDataGrid_AllData.GetAllDatafromGrid();

                for (int i = 0; i < LoadProfileDataGrid_AllData.getColumnCount(); i++)
                {
                    if (LoadProfileDataGrid_AllData.getVisibleColumn(i))
                    {
                        int col = Int32.Parse(LoadProfileDataGrid_AllData.ShowColumn()[i].ToString());
                        var columnValue = dt1.Columns[col].ColumnName;
                        // Four fixed internal column names (EntryNo., datestamp, timestamp,
                        // FlagStatus) are replaced by their localized captions. Every other column
                        // name is written unchanged.
                        if (columnValue == "EntryNo.")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnValue == "datestamp")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnValue == "timestamp")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnValue == "FlagStatus")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        // A delimiter is appended after each field except the one at the grid's
                        // final column index. With a comma and visible columns A and B, where B is
                        // the last index, the header is "A","B".
                        if (i == LoadProfileDataGrid_AllData.getColumnCount() - 1)
                        {
                            columnHeaderResult = columnHeaderResult + "\"" + columnValue + "\"";
                        }
                        else
                        {
                            columnHeaderResult = columnHeaderResult + "\"" + columnValue + "\"" + delimiter;
                        }
                    }
                }
                // Removes Environment.NewLine sequences from the assembled header, so a name
                // containing one cannot split the header across two lines of the file.
                columnHeaderResult = columnHeaderResult.Replace(Environment.NewLine, "");
                sb.AppendLine(columnHeaderResult);

                string result = "";
                // Each grid row becomes one line. For every visible column y, the cell is looked
                // up by row index and by the field name that getFiledName returns for y. The
                // fields are quoted and joined with the same delimiter rule as the header, so the
                // data columns line up with the header fields.
                for (int i = 0; i < LoadProfileDataGrid_AllData.getRowsCount(); i++)
                {
                    for (int y = 0; y < LoadProfileDataGrid_AllData.getColumnCount(); y++)
                    {
                        if (LoadProfileDataGrid_AllData.getVisibleColumn(y))
                        {
                            if (y == LoadProfileDataGrid_AllData.getColumnCount() - 1)
                            {
                                result = result + "\"" + LoadProfileDataGrid_AllData.getCellValue(i, LoadProfileDataGrid_AllData.getFiledName(y)) + "\"";
                            }
                            else
                            {
                                result = result + "\"" + LoadProfileDataGrid_AllData.getCellValue(i, LoadProfileDataGrid_AllData.getFiledName(y)) + "\"" + delimiter;
                            }
                        }
                    }
                    // Line breaks inside cell values are stripped in the same way, so one grid row
                    // always yields exactly one line. result is then cleared so the next row
                    // starts empty.
                    result = result.Replace(Environment.NewLine, "");
                    sb.AppendLine(result);
                    result = "";
                }
                // Encoding.UTF8 writes a byte order mark at the start of the file. The return
                // stops execution before the Fill and Graph checks, even though only one tab page
                // can be selected anyway.
                File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
                return;
            }
            #endregion

            #region Filll data
            // Fill-data branch. It has the same layout as the all-data branch, but reads
            // LoadProfileDataGrid_FillMissingData and writes the fill-data tab caption.
            if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
            {
                // The settings lines by profile index follow the same rules as in the all-data
                // branch: full settings for index 0, only the tab and delimiter lines for index 1,
                // and none for any other index.
                switch (cboLoadProfile.SelectedIndex)
                {
                    case 0:
                        sb.AppendLine(string.Format("----{0}:{1}----",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_profile_export", SC2000_Main.MainSC.CountryCode),
                            LoadProfileTypeLabel(0)));
                        sb.AppendLine("\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode) +
                            "\"" + delimiter + "\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode) + "\"");
                        sb.AppendLine("\"" +
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode) +
                            "\"" + delimiter + "\"" + PrimaryEnergyUnit + "\"");
                        sb.AppendLine("\"" +
                            string.Format("{0} {1}:", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode)) +
                            "\"" + delimiter + "\"" + comboBoxEditDemandDecimalPlace.Text + "\"");
                        sb.AppendLine("\"" +
                            string.Format("{0} {1}:", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode)) +
                             "\"" + delimiter + "\"" + comboBoxEditEnergyDecimalPlace.Text + "\"");
                        sb.AppendLine("\"" +
                         SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_delimeter_label", SC2000_Main.MainSC.CountryCode) +
                         "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                    case 1:
                        sb.AppendLine(string.Format("----{0}:{1}----",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_profile_export", SC2000_Main.MainSC.CountryCode),
                            LoadProfileTypeLabel(1)));
                        sb.AppendLine("\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode) +
                            "\"" + delimiter + "\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode) + "\"");
                        sb.AppendLine("\"" +
                         SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_delimeter_label", SC2000_Main.MainSC.CountryCode) +
                         "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                }

                string columnHeaderResult = "";

                // The header mapping and the rule for placing delimiters match the all-data
                // branch, applied here to the fill-missing-data grid.
                DataTable dt1 = LoadProfileDataGrid_FillMissingData.GetAllDatafromGrid();

                for (int i = 0; i < LoadProfileDataGrid_FillMissingData.getColumnCount(); i++)
                {
                    if (LoadProfileDataGrid_FillMissingData.getVisibleColumn(i))
                    {
                        int col = Int32.Parse(LoadProfileDataGrid_FillMissingData.ShowColumn()[i].ToString());
                        var columnValue = dt1.Columns[col].ColumnName;
                        if (columnValue == "EntryNo.")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnValue == "datestamp")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnValue == "timestamp")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnValue == "FlagStatus")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (i == LoadProfileDataGrid_FillMissingData.getColumnCount() - 1)
                        {
                            columnHeaderResult = columnHeaderResult + "\"" + columnValue + "\"";
                        }
                        else
                        {
                            columnHeaderResult = columnHeaderResult + "\"" + columnValue + "\"" + delimiter;
                        }
                    }
                }
                columnHeaderResult = columnHeaderResult.Replace(Environment.NewLine, "");
                sb.AppendLine(columnHeaderResult);

                string result = "";
                // Writes one line per fill grid row, with visible columns only and line breaks
                // removed from the cell values.
                for (int i = 0; i < LoadProfileDataGrid_FillMissingData.getRowsCount(); i++)
                {
                    for (int y = 0; y < LoadProfileDataGrid_FillMissingData.getColumnCount(); y++)
                    {
                        if (LoadProfileDataGrid_FillMissingData.getVisibleColumn(y))
                        {
                            if (y == LoadProfileDataGrid_FillMissingData.getColumnCount() - 1)
                            {
                                result = result + "\"" + LoadProfileDataGrid_FillMissingData.getCellValue(i, LoadProfileDataGrid_FillMissingData.getFiledName(y)) + "\"";
                            }
                            else
                            {
                                result = result + "\"" + LoadProfileDataGrid_FillMissingData.getCellValue(i, LoadProfileDataGrid_FillMissingData.getFiledName(y)) + "\"" + delimiter;
                            }
                        }
                    }
                    result = result.Replace(Environment.NewLine, "");
                    sb.AppendLine(result);
                    result = "";
                }
                File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
                return;
            }
            #endregion

            #region Graph data
            // Graph-data branch. It reads LoadProfileDataGrid_GraphData, the same grid that the
            // export button checks for null and for rows. As the last branch, it needs no return
            // after writing the file.
            if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
            {
                switch (cboLoadProfile.SelectedIndex)
                {
                    case 0:
                        sb.AppendLine(string.Format("----{0}:{1}----",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_profile_export", SC2000_Main.MainSC.CountryCode),
                            LoadProfileTypeLabel(0)));
                        sb.AppendLine("\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode) +
                            "\"" + delimiter + "\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode) + "\"");
                        sb.AppendLine("\"" +
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode) +
                            "\"" + delimiter + "\"" + PrimaryEnergyUnit + "\"");
                        sb.AppendLine("\"" +
                            string.Format("{0} {1}:", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode)) +
                            "\"" + delimiter + "\"" + comboBoxEditDemandDecimalPlace.Text + "\"");
                        sb.AppendLine("\"" +
                            string.Format("{0} {1}:", SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode), SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode)) +
                             "\"" + delimiter + "\"" + comboBoxEditEnergyDecimalPlace.Text + "\"");
                        sb.AppendLine("\"" +
                         SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_delimeter_label", SC2000_Main.MainSC.CountryCode) +
                         "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");
                        break;
                    case 1:
                        sb.AppendLine(string.Format("----{0}:{1}----",
                            SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_profile_export", SC2000_Main.MainSC.CountryCode),
                            LoadProfileTypeLabel(1)));
                        sb.AppendLine("\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_tab_export", SC2000_Main.MainSC.CountryCode) +
                            "\"" + delimiter + "\"" + SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode) + "\"");
                        sb.AppendLine("\"" +
                         SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_delimeter_label", SC2000_Main.MainSC.CountryCode) +
                         "\"" + delimiter + "\"" + cboDelimiter.Text + "\"");

                        break;
                }

                string columnHeaderResult = "";

                // The graph grid's DataTable supplies the header names through the ShowColumn
                // index mapping, exactly as in the other two branches.
                DataTable dt1 = LoadProfileDataGrid_GraphData.GetAllDatafromGrid();

                for (int i = 0; i < LoadProfileDataGrid_GraphData.getColumnCount(); i++)
                {
                    if (LoadProfileDataGrid_GraphData.getVisibleColumn(i))
                    {
                        int col = Int32.Parse(LoadProfileDataGrid_GraphData.ShowColumn()[i].ToString());
                        var columnValue = dt1.Columns[col].ColumnName;
                        if (columnValue == "EntryNo.")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnValue == "datestamp")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnValue == "timestamp")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (columnValue == "FlagStatus")
                        {
                            columnValue = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                        }
                        if (i == LoadProfileDataGrid_GraphData.getColumnCount() - 1)
                        {
                            columnHeaderResult = columnHeaderResult + "\"" + columnValue + "\"";
                        }
                        else
                        {
                            columnHeaderResult = columnHeaderResult + "\"" + columnValue + "\"" + delimiter;
                        }
                    }
                }
                columnHeaderResult = columnHeaderResult.Replace(Environment.NewLine, "");
                sb.AppendLine(columnHeaderResult);

                string result = "";
                // Writes the graph grid rows with the same visibility, delimiter and line-break
                // rules as the other branches.
                for (int i = 0; i < LoadProfileDataGrid_GraphData.getRowsCount(); i++)
                {
                    for (int y = 0; y < LoadProfileDataGrid_GraphData.getColumnCount(); y++)
                    {
                        if (LoadProfileDataGrid_GraphData.getVisibleColumn(y))
                        {
                            if (y == LoadProfileDataGrid_GraphData.getColumnCount() - 1)
                            {
                                result = result + "\"" + LoadProfileDataGrid_GraphData.getCellValue(i, LoadProfileDataGrid_GraphData.getFiledName(y)) + "\"";
                            }
                            else
                            {
                                result = result + "\"" + LoadProfileDataGrid_GraphData.getCellValue(i, LoadProfileDataGrid_GraphData.getFiledName(y)) + "\"" + delimiter;
                            }
                        }
                    }
                    result = result.Replace(Environment.NewLine, "");
                    sb.AppendLine(result);
                    result = "";
                }
                File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
            }
            #endregion

            #endregion
            #endregion

        }

        /// <summary>
        /// Sets OKButtonClicked and stores the legend checkbox states for the current profile index
        /// before the graph filtering operation is started.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            OKButtonClicked = true;
            MemLastSeriesCheckBoxStatusFromLegend(cboLoadProfile.SelectedIndex);
            FillterDataGraphBackGroundOperation();
        }

        /// <summary>
        /// The Daily, Weekly, Monthly, Yearly and Period handlers all call the same routine. That
        /// routine reads the current Checked states, so the result is the same whichever radio
        /// button raised the event.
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
        /// Sets the start-date edit mask and the end-date enabled state from the radio selection.
        /// Daily, weekly and period use a day/month/year mask, monthly uses full month name and
        /// year, and yearly uses the year alone. Only period mode enables the end-date editor. The
        /// checks are independent ifs, so if no button is checked nothing changes. In a radio
        /// group, switching fires CheckedChanged on both the button being cleared and the button
        /// being set, so this routine can run twice for one click with the same outcome.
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

        private void radioButtonYearly_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        private void radioButtonPeriod_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        /// <summary>
        /// Refreshes the peak grid for the current profile only when an item is selected. An index
        /// of -1, meaning the selection was cleared, is ignored.
        /// </summary>
        private void comboBoxEditPeak_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditPeak.SelectedIndex != -1)
            {
                Show_Peak_Datagrid(cboLoadProfile.SelectedIndex);
            }
        }

        /// <summary>
        /// Before any dialog appears, checks that the source for the current profile and tab has
        /// rows. For profile 0, the All and Fill tabs check the demand/energy tables; for profile 1
        /// they check the PQM tables. The Graph tab checks the grid's DataTable and returns if it
        /// is null or empty. Any other profile index skips every check and goes straight to the
        /// dialog.
        /// </summary>
        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            switch (cboLoadProfile.SelectedIndex)
            {
                case 0:
                    if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                    {
                        if (_DtbDemandEnergyDisplay.Rows.Count <= 0)
                        {
                            return;
                        }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                    {
                        if (_DtbDemandEnergyFillMissingData.Rows.Count <= 0)
                        {
                            return;
                        }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                    {
                        DataTable dt = LoadProfileDataGrid_GraphData.GetAllDatafromGrid();

                        if (dt == null)
                        {
                            return;
                        }
                        if (dt.Rows.Count <= 0)
                        {
                            return;
                        }
                    }
                    break;
                case 1:
                    if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                    {
                        if (_DtbPQM.Rows.Count <= 0)
                        {
                            return;
                        }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                    {
                        if (_DtbPQMFillMissingData.Rows.Count <= 0)
                        {
                            return;
                        }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                    {
                        DataTable dt = LoadProfileDataGrid_GraphData.GetAllDatafromGrid();
                        if (dt == null)
                        {
                            return;
                        }
                        if (dt.Rows.Count <= 0)
                        {
                            return;
                        }
                    }
                    break;
            }
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Title = "Export Load Profile Data";
            dialog.Filter = "CSV File (*.csv)|*.csv";

            // The default folder sits under the application's base directory. It is created if
            // missing, so the dialog can open there on first use.
            String strDataPath = AppDomain.CurrentDomain.BaseDirectory + "Meter Report\\Meter Data\\Load Profile Data";
            if (!Directory.Exists(strDataPath))
            {
                Directory.CreateDirectory(strDataPath);
            }
            dialog.InitialDirectory = strDataPath;

            // The timestamp is 14 digits on a 24-hour clock, from year down to seconds, and keeps
            // file names from repeated exports distinct at one-second resolution.
            DateTime CurrentDateTime = System.DateTime.Now;
            string CurDateTime = CurrentDateTime.ToString("yyyyMMddHHmmss");

            string ReportMeterId = string.Empty;
            // When ReportFileName is "CLCC", the customer long character code identifies the meter
            // in the file name; otherwise the meter serial number is used.
            if (SC2120_MeterReading.ReportFileName == "CLCC")
            {
                ReportMeterId = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            }
            else
            {
                ReportMeterId = SC2000_Main.Meter.Communication.MeterSerialNo;
            }

            // The suggested name has the form LP_<tab>_<meter id>_<profile>_<timestamp>. For
            // example, profile 0 on the fill tab gives LP_FillData_<id>_DemandEnergy_<timestamp>,
            // and the .csv extension comes from the dialog filter. For a profile index or tab not
            // listed, the name stays empty.
            string reportName = "";
            switch (cboLoadProfile.SelectedIndex)
            {
                case 0:
                    if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                    {                    
                        reportName = "LP_LPData_" + ReportMeterId + "_DemandEnergy_" + CurDateTime; 
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                    {                    
                        reportName = "LP_FillData_" + ReportMeterId + "_DemandEnergy_" + CurDateTime; 
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                    {                    
                        reportName = "LP_GraphData_" + ReportMeterId + "_DemandEnergy_" + CurDateTime; 
                    }
                    break;
                case 1:
                    if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                    {                 
                        reportName = "LP_LPData_" + ReportMeterId + "_PQM_" + CurDateTime;
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                    {                  
                        reportName = "LP_FillData_" + ReportMeterId + "_PQM_" + CurDateTime;
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                    {            
                        reportName = "LP_GraphData_" + ReportMeterId + "_PQM_" + CurDateTime;
                    }
                    break;
            }
            dialog.FileName = reportName;

            DialogResult dr = dialog.ShowDialog();
            // Cancelling, or confirming with an empty name, returns before any GUI state changes
            // and leaves filePathCSV holding its previous value.
            if (dialog.FileName != "" && dr == DialogResult.OK)
            {
                filePathCSV = dialog.FileName;
            }
            else
            {
                return;
            }

            // A new worker is created on each export, so its two handlers are attached only once
            // per run.
            bgwgExportCSV = new BackgroundWorker();
            bgwgExportCSV.DoWork += BgwgExportCSV_DoWork;
            bgwgExportCSV.RunWorkerCompleted += BgwgExportCSV_RunWorkerCompleted;

            // The progress message, marquee and disabled GUI state are set before the worker
            // starts. RunWorkerCompleted undoes the marquee and the GUI state.
            SC2120_MeterReading.ExportProgressControl.SetProressMessage("Exporting .csv file...");
            SC2120_MeterReading.ExportProgressControl.StartMarqueeProgress();
            SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
            bgwgExportCSV.RunWorkerAsync();
        }

        /// <summary>
        /// Runs after DoWork ends. It stops the marquee and restores the DEFAULT GUI state whether
        /// the export succeeded or failed. An exception thrown during the export comes back through
        /// Invoke into DoWork, so it arrives here as e.Error and is shown in an error box.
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
        /// DoWork runs on a pool thread, but the export reads WinForms controls. Invoke therefore
        /// runs ExportLoadProfileCSV on the control's thread, and the worker waits until the export
        /// finishes. filePathCSV has already been set by the click handler before RunWorkerAsync is
        /// called.
        /// </summary>
        private void BgwgExportCSV_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new MethodInvoker(() => ExportLoadProfileCSV(filePathCSV)));
        }
    }
}
