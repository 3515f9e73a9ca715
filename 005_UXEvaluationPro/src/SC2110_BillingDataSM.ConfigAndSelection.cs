/*
 * Loads the billing settings from BillingData.xml in the application directory into this control's
 * fields and widgets, and writes the user-editable part of them back. It also splits a selected
 * report's fixed-width value string into the billing data table. Clicking a report row uses
 * CustomerName to choose the column ranges, so InitBillingConfig must run before any row is
 * clicked. The select-all checkbox and each row's "select" flag are kept in step in both
 * directions. Captions are filled in from the main screen's language lookup.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text;
using System.Windows.Forms;
using Gurux.Common;
using Gurux.DLMS;
using Gurux.DLMS.Objects;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSM : UserControl
    {
        /// <summary>
        /// If billing data has already been read from the meter, the user must confirm with message
        /// "4002" before the grid is overwritten. Answering No returns at once and leaves the read
        /// data and clock results untouched.
        /// </summary>
        private void dgvBillingReport_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (isBillingDataRead)
            {
                if (SMEvaProMessageBox.ShowMessage("4002") == DialogResult.Yes)
                {
                    #region reset GUI read/clock
                    // Clearing the read flag and the clock results here means a second row click
                    // will not ask again. The GUI also goes back to its default state, since the
                    // shown data no longer comes from the meter.
                    isBillingDataRead = false;
                    SetGUIState("DEFAULT");
                    isAutoSyncTimeEnabled = false;
                    _MeterDateTimeResult = "";
                    _PcDateTimeResult = "";
                    #endregion
                }
                else
                {
                    return;
                }
            }

            // Only "PEA" and "MEA" are handled. For any other customer name nothing is copied and
            // ShowSelectedReport is not called.
            switch (this.CustomerName)
            {
                case "PEA":
                    {
                        // GetFocusedDataSourceRowIndex maps the focused grid row to its row in the
                        // bound DataTable, so the lookup below stays correct when the grid is
                        // sorted or filtered.
                        int iRowIndex = this.dgvBillingReport.GetFocusedDataSourceRowIndex();
                        string ReportName = this.DtbSourceReportList.Rows[iRowIndex]["reportname"].ToString();
                        char[] ReportArray = DtbSourceReportList.Rows[iRowIndex]["value"].ToString().ToCharArray();

                        // The ranges are inclusive at both ends, so 0–6 gives 7 characters and 7–9
                        // gives 3. The eight fixed fields cover indices 0 through 48.
                        DtbSourceBillingData.Rows[0]["value"] = GetStringValuefromCharArray(ReportArray, 0, 6);
                        DtbSourceBillingData.Rows[1]["value"] = GetStringValuefromCharArray(ReportArray, 7, 9);
                        DtbSourceBillingData.Rows[2]["value"] = GetStringValuefromCharArray(ReportArray, 10, 15);
                        DtbSourceBillingData.Rows[3]["value"] = GetStringValuefromCharArray(ReportArray, 16, 25);
                        DtbSourceBillingData.Rows[4]["value"] = GetStringValuefromCharArray(ReportArray, 26, 33);
                        DtbSourceBillingData.Rows[5]["value"] = GetStringValuefromCharArray(ReportArray, 34, 38);
                        DtbSourceBillingData.Rows[6]["value"] = GetStringValuefromCharArray(ReportArray, 39, 40);
                        DtbSourceBillingData.Rows[7]["value"] = GetStringValuefromCharArray(ReportArray, 41, 48);

                        int startIndex = 0;
                        int endIndex = 48;
                        // From row 8 on, each row takes the next 7 characters. Row 8 gets 49–55,
                        // row 9 gets 56–62, and so on up to the table's row count. With the
                        // default length of 483, exactly 62 such fields fit after index 48, ending
                        // at index 482.
                        for (int i = 8; i < DtbSourceBillingData.Rows.Count; i++)
                        {
                            startIndex = endIndex + 1;
                            endIndex = startIndex + 7 - 1;
                            // A string shorter than the range does not throw. Fields past its end
                            // come back empty, and a field cut by the end is truncated.
                            DtbSourceBillingData.Rows[i]["value"] = GetStringValuefromCharArray(ReportArray, startIndex, endIndex);
                        }

                        ShowSelectedReport(ReportName);
                        break;
                    }
                case "MEA":
                    {
                        int iRowIndex = this.dgvBillingReport.GetFocusedDataSourceRowIndex();
                        string ReportName = this.DtbSourceReportList.Rows[iRowIndex]["reportname"].ToString();
                        char[] ReportArray = DtbSourceReportList.Rows[iRowIndex]["value"].ToString().ToCharArray();

                        // The first field is 18 characters (0–17). Most of the others are 6
                        // characters, with some 8-character fields and one 9-character field
                        // (140–148). The 22 fields end at index 154, which is 155 characters and
                        // matches the default MEA length.
                        DtbSourceBillingData.Rows[0]["value"] = GetStringValuefromCharArray(ReportArray, 0, 17);
                        DtbSourceBillingData.Rows[1]["value"] = GetStringValuefromCharArray(ReportArray, 18, 23);
                        DtbSourceBillingData.Rows[2]["value"] = GetStringValuefromCharArray(ReportArray, 24, 29);
                        DtbSourceBillingData.Rows[3]["value"] = GetStringValuefromCharArray(ReportArray, 30, 35);
                        DtbSourceBillingData.Rows[4]["value"] = GetStringValuefromCharArray(ReportArray, 36, 41);
                        DtbSourceBillingData.Rows[5]["value"] = GetStringValuefromCharArray(ReportArray, 42, 47);
                        DtbSourceBillingData.Rows[6]["value"] = GetStringValuefromCharArray(ReportArray, 48, 53);
                        DtbSourceBillingData.Rows[7]["value"] = GetStringValuefromCharArray(ReportArray, 54, 59);
                        DtbSourceBillingData.Rows[8]["value"] = GetStringValuefromCharArray(ReportArray, 60, 65);
                        DtbSourceBillingData.Rows[9]["value"] = GetStringValuefromCharArray(ReportArray, 66, 71);
                        DtbSourceBillingData.Rows[10]["value"] = GetStringValuefromCharArray(ReportArray, 72, 77);
                        DtbSourceBillingData.Rows[11]["value"] = GetStringValuefromCharArray(ReportArray, 78, 83);
                        DtbSourceBillingData.Rows[12]["value"] = GetStringValuefromCharArray(ReportArray, 84, 89);
                        DtbSourceBillingData.Rows[13]["value"] = GetStringValuefromCharArray(ReportArray, 90, 97);
                        DtbSourceBillingData.Rows[14]["value"] = GetStringValuefromCharArray(ReportArray, 98, 105);
                        DtbSourceBillingData.Rows[15]["value"] = GetStringValuefromCharArray(ReportArray, 106, 113);
                        DtbSourceBillingData.Rows[16]["value"] = GetStringValuefromCharArray(ReportArray, 114, 121);
                        DtbSourceBillingData.Rows[17]["value"] = GetStringValuefromCharArray(ReportArray, 122, 127);
                        DtbSourceBillingData.Rows[18]["value"] = GetStringValuefromCharArray(ReportArray, 128, 133);
                        DtbSourceBillingData.Rows[19]["value"] = GetStringValuefromCharArray(ReportArray, 134, 139);
                        DtbSourceBillingData.Rows[20]["value"] = GetStringValuefromCharArray(ReportArray, 140, 148);
                        DtbSourceBillingData.Rows[21]["value"] = GetStringValuefromCharArray(ReportArray, 149, 154);

                        // This is an exact string comparison against the configured length, so a
                        // value with extra spaces selects the short layout. The longer layout
                        // assumes the table has rows 22 to 39. Those fields run to index 278,
                        // which is 279 characters.
                        if (this.MEABillingReportLength == "279")
                        {
                            DtbSourceBillingData.Rows[22]["value"] = GetStringValuefromCharArray(ReportArray, 155, 160);
                            DtbSourceBillingData.Rows[23]["value"] = GetStringValuefromCharArray(ReportArray, 161, 166);
                            DtbSourceBillingData.Rows[24]["value"] = GetStringValuefromCharArray(ReportArray, 167, 172);
                            DtbSourceBillingData.Rows[25]["value"] = GetStringValuefromCharArray(ReportArray, 173, 178);
                            DtbSourceBillingData.Rows[26]["value"] = GetStringValuefromCharArray(ReportArray, 179, 184);
                            DtbSourceBillingData.Rows[27]["value"] = GetStringValuefromCharArray(ReportArray, 185, 190);
                            DtbSourceBillingData.Rows[28]["value"] = GetStringValuefromCharArray(ReportArray, 191, 196);
                            DtbSourceBillingData.Rows[29]["value"] = GetStringValuefromCharArray(ReportArray, 197, 202);
                            DtbSourceBillingData.Rows[30]["value"] = GetStringValuefromCharArray(ReportArray, 203, 208);
                            DtbSourceBillingData.Rows[31]["value"] = GetStringValuefromCharArray(ReportArray, 209, 214);
                            DtbSourceBillingData.Rows[32]["value"] = GetStringValuefromCharArray(ReportArray, 215, 222);
                            DtbSourceBillingData.Rows[33]["value"] = GetStringValuefromCharArray(ReportArray, 223, 230);
                            DtbSourceBillingData.Rows[34]["value"] = GetStringValuefromCharArray(ReportArray, 231, 238);
                            DtbSourceBillingData.Rows[35]["value"] = GetStringValuefromCharArray(ReportArray, 239, 246);
                            DtbSourceBillingData.Rows[36]["value"] = GetStringValuefromCharArray(ReportArray, 247, 254);
                            DtbSourceBillingData.Rows[37]["value"] = GetStringValuefromCharArray(ReportArray, 255, 262);
                            DtbSourceBillingData.Rows[38]["value"] = GetStringValuefromCharArray(ReportArray, 263, 270);
                            DtbSourceBillingData.Rows[39]["value"] = GetStringValuefromCharArray(ReportArray, 271, 278);
                        }

                        ShowSelectedReport(ReportName);

                        break;
                    }
            }

        }

        /// <summary>
        /// Walks the whole array and appends each character whose index lies in the inclusive range
        /// startIndex..endIndex. An endIndex past the end truncates the result, and a start beyond
        /// the end or after endIndex gives an empty string. For example, "ABCDEFGH" with 2 and 4
        /// returns "CDE". Each call costs one pass over the full array.
        /// </summary>
        public string GetStringValuefromCharArray(char[] Value, int startIndex, int endIndex)
        {
            string ret = string.Empty;

            for (int i = 0; i < Value.Length; i++)
            {
                if (startIndex <= i && endIndex >= i)
                    ret += Value[i];
            }

            return ret;
        }

        /// <summary>
        /// Reads every billing setting from the XML file next to the executable. Load throws if the
        /// file is absent. A missing element makes SelectSingleNode return null, and the following
        /// InnerText access then throws.
        /// </summary>
        public void InitBillingConfig()
        {
            String cfgPath = AppDomain.CurrentDomain.BaseDirectory + "BillingData.xml";

            this.BillingCfg = new XmlDocument();
            this.BillingCfg.Load(cfgPath);

            CustomerName = BillingCfg.SelectSingleNode("billing_config/customer_name").InnerText;
            BillingTemplateType = BillingCfg.SelectSingleNode("billing_config/billing_template").InnerText;
            // The checks are case-insensitive substring tests, tried in order, so a value
            // containing "tab" wins over "comma" or "space". Combo index 0 is used for comma, 1
            // for tab and 2 for space. Any other text selects index 3.
            if (BillingCfg.SelectSingleNode("billing_config/delimiters_type").InnerText.ToLower().Contains("tab"))
            {
                cboDelimiter.SelectedIndex = 1;
            }
            else if (BillingCfg.SelectSingleNode("billing_config/delimiters_type").InnerText.ToLower().Contains("comma"))
            {
                cboDelimiter.SelectedIndex = 0;
            }
            else if (BillingCfg.SelectSingleNode("billing_config/delimiters_type").InnerText.ToLower().Contains("space"))
            {
                cboDelimiter.SelectedIndex = 2;
            }
            else
            {
                cboDelimiter.SelectedIndex = 3;
            }
            // A blank or whitespace-only path falls back to "Meter Report\Billing Data" under the
            // application directory. The XLSX path below uses the same fallback.
            ExportCsvPath = BillingCfg.SelectSingleNode("billing_config/export_csv_path").InnerText;
            if (ExportCsvPath.Trim() == string.Empty)
            {
                ExportCsvPath = AppDomain.CurrentDomain.BaseDirectory + "Meter Report\\Billing Data";
            }

            ExportXlsxPath = BillingCfg.SelectSingleNode("billing_config/export_xlsx_path").InnerText;
            if (ExportXlsxPath.Trim() == string.Empty)
            {
                ExportXlsxPath = AppDomain.CurrentDomain.BaseDirectory + "Meter Report\\Billing Data";
            }

            bool bAddheaderCheckboxChecked = false;
            // TryParse leaves the flag false when the text is not a recognizable Boolean, so a
            // malformed setting unchecks the box instead of throwing.
            bool.TryParse(BillingCfg.SelectSingleNode("billing_config/addheader_checkbox").InnerText, out bAddheaderCheckboxChecked);
            chkAddReportHeader.Checked = bAddheaderCheckboxChecked;

            bool bCombineFileCheckboxChecked = false;
            bool.TryParse(BillingCfg.SelectSingleNode("billing_config/combinefile_checkbox").InnerText, out bCombineFileCheckboxChecked);
            chkSingleFile.Checked = bCombineFileCheckboxChecked;

            // The lengths stay strings. RowClick compares MEABillingReportLength against "279" by
            // text, and blank values default to "483" and "155".
            PEABillingReportLength = BillingCfg.SelectSingleNode("billing_config/pea_report_length").InnerText;
            if (PEABillingReportLength.Trim() == string.Empty)
            {
                PEABillingReportLength = "483";
            }

            MEABillingReportLength = BillingCfg.SelectSingleNode("billing_config/mea_report_length").InnerText;
            if (MEABillingReportLength.Trim() == string.Empty)
            {
                MEABillingReportLength = "155";
            }

            ReportFileName = BillingCfg.SelectSingleNode("billing_config/report_filename").InnerText;
            saveBillingPrefix = BillingCfg.SelectSingleNode("billing_config/save_billing_prefix").InnerText;
            saveBillingDateTimeFormat = BillingCfg.SelectSingleNode("billing_config/save_billing_datetime_format").InnerText;
            // Any encoding text containing "UTF-8", in any letter case, selects UTF-8. Every other
            // value, including an empty one, selects ASCII.
            if (BillingCfg.SelectSingleNode("billing_config/report_encoding").InnerText.ToUpper().Contains("UTF-8"))
            {
                ReportEncoding = Encoding.UTF8;
            }
            else
            {
                ReportEncoding = Encoding.ASCII;
            }

            ErrorCodePrefix = BillingCfg.SelectSingleNode("billing_config/billing_error_code_prefix").InnerText;

            // Unlike the checkbox settings above, this uses bool.Parse, so anything other than a
            // true/false value throws FormatException and stops initialization at this point.
            Billing_Visible_OBIS = bool.Parse(BillingCfg.SelectSingleNode("billing_config/billing_visible_obis").InnerText);
        }

        /// <summary>
        /// Relies on BillingCfg having been loaded by InitBillingConfig. Only five elements are
        /// updated; every other setting is written back exactly as it was loaded.
        /// </summary>
        public void SaveBillingConfig()
        {
            // The delimiter is stored as the lowercased combo text. InitBillingConfig reads it
            // back through its substring checks, so the text must contain "tab", "comma" or
            // "space" to select the same index again.
            BillingCfg.SelectSingleNode("billing_config/delimiters_type").InnerText = cboDelimiter.Text.ToLower();
            BillingCfg.SelectSingleNode("billing_config/export_csv_path").InnerText = ExportCsvPath;
            BillingCfg.SelectSingleNode("billing_config/export_xlsx_path").InnerText = ExportXlsxPath;
            // Boolean.ToString writes "True" or "False", which the TryParse calls in
            // InitBillingConfig accept.
            BillingCfg.SelectSingleNode("billing_config/addheader_checkbox").InnerText = chkAddReportHeader.Checked.ToString();
            BillingCfg.SelectSingleNode("billing_config/combinefile_checkbox").InnerText = chkSingleFile.Checked.ToString();

            String cfgPath = AppDomain.CurrentDomain.BaseDirectory + "BillingData.xml";
            this.BillingCfg.Save(cfgPath);
        }

        /// <summary>
        /// The handler sets the check state itself rather than relying on the default toggle.
        /// Unchecked or indeterminate becomes checked, and checked becomes unchecked. The resulting
        /// state is then copied into every row's "select" column.
        /// </summary>
        private void chkSelectAllReport_MouseDown(object sender, MouseEventArgs e)
        {
            if (chkSelectAllReport.CheckState == CheckState.Unchecked || chkSelectAllReport.CheckState == CheckState.Indeterminate)
            {
                chkSelectAllReport.CheckState = CheckState.Checked;
            }
            else
            {
                chkSelectAllReport.CheckState = CheckState.Unchecked;
            }

            for (int i = 0; i < this.DtbSourceReportList.Rows.Count; i++)
            {
                // After the state change above, the box is either fully checked or unchecked, so
                // Checked is true only for the checked state.
                this.DtbSourceReportList.Rows[i]["select"] = chkSelectAllReport.Checked;
            }
        }

        /// <summary>
        /// Recomputes the select-all box from the rows' "select" flags. It is called when a row
        /// checkbox changes and when the grid's row count changes.
        /// </summary>
        private void UpdateSelectAllReportCheckBox()
        {
            // Closing the editor first commits any pending cell edit to the DataTable, so a
            // checkbox the user just clicked is included in the count.
            dgvBillingReport.CloseEditor();

            int countSelectedReport = 0;
            for (int i = 0; i < this.DtbSourceReportList.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.DtbSourceReportList.Rows[i]["select"]))
                {
                    countSelectedReport++;
                }
            }

            // With 5 rows, 5 selected gives checked, 3 selected gives indeterminate and 0 gives
            // unchecked. An empty table matches the first test (0 == 0) and shows as checked.
            if (countSelectedReport == this.DtbSourceReportList.Rows.Count)
            {
                chkSelectAllReport.CheckState = CheckState.Checked;
            }
            else if (countSelectedReport >= 1 && countSelectedReport < this.DtbSourceReportList.Rows.Count)
            {
                chkSelectAllReport.CheckState = CheckState.Indeterminate;
            }
            else
            {
                chkSelectAllReport.CheckState = CheckState.Unchecked;
            }
        }

        private void chkSelectReport_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSelectAllReportCheckBox();
        }

        private void dgvBillingReport_RowCountChanged(object sender, EventArgs e)
        {
            UpdateSelectAllReportCheckBox();
        }

        /// <summary>
        /// Each caption is looked up by key together with the main screen's country code. grpReport
        /// and grpBillingReport use the same key, so they show the same text.
        /// </summary>
        public void SetLang()
        {
            grpMeter.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_meter_group", SC2000_Main.MainSC.CountryCode);
            btnRead.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_read_button", SC2000_Main.MainSC.CountryCode);
            grpDatabase.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_database_group", SC2000_Main.MainSC.CountryCode);
            btnSave.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_save_button", SC2000_Main.MainSC.CountryCode);

            grpReport.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_report_group", SC2000_Main.MainSC.CountryCode);
            btnExportXlsx.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_export_xlsx_button", SC2000_Main.MainSC.CountryCode);
            col_billing_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("billing_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_billing_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("billing_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_billing_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("billing_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_billing_value.Caption = SC2000_Main.MainSC.Langauge.GetLang("billing_value_gridview_column", SC2000_Main.MainSC.CountryCode);

            grpBillingReport.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_report_group", SC2000_Main.MainSC.CountryCode);
            chkSelectAllReport.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_report_select_all_checkbox", SC2000_Main.MainSC.CountryCode);
            btnImport.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_report_import_button", SC2000_Main.MainSC.CountryCode);
            btnRemoveReport.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_report_remove_button", SC2000_Main.MainSC.CountryCode);
            col_billing_no.Caption = SC2000_Main.MainSC.Langauge.GetLang("billing_report_billing_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_billing_reportname.Caption = SC2000_Main.MainSC.Langauge.GetLang("billing_report_billing_report_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_billing_billingdate.Caption = SC2000_Main.MainSC.Langauge.GetLang("billing_report_billing_no_billing_date_column", SC2000_Main.MainSC.CountryCode);
            lblDelimiter.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_delimeter_delimeter_group_label", SC2000_Main.MainSC.CountryCode);
            chkAddReportHeader.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_delimeter_add_header_checkbox", SC2000_Main.MainSC.CountryCode);
            chkSingleFile.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_delimeter_single_file_checkbox", SC2000_Main.MainSC.CountryCode);
            btnExport.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_delimeter_export_csv_button", SC2000_Main.MainSC.CountryCode);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on the explicit disposing path,
            // while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
