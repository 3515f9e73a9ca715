/*
 * Handles the billing-report list and detail grids, loads and saves the XML billing settings, and
 * checks or unchecks many report rows at once. Clicking a report row reads that report from the
 * database and rebuilds the detail grid by matching its item numbers against the capture-object
 * table. InitBillingConfig fills BillingCfg and the related fields and controls from the XML file.
 * SaveBillingConfig writes some of them back to that same XmlDocument, so it needs
 * InitBillingConfig to have run first. Bulk select changes run on a BackgroundWorker while the
 * grid is held in BeginDataUpdate. The completion handlers then end the update, restore the GUI
 * and recompute the tri-state select-all checkbox from the "select" column of
 * DtbSourceReportListSX4.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Xml;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gurux.DLMS;
using Gurux.DLMS.Enums;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSX4 : UserControl
    {
        #region "========================== GUI EVENTs =========================="
        private void dgvBillingReport_RowClick(object sender, RowClickEventArgs e)
        {
            // If billing data has already been read, the user must confirm with message "4002"
            // before another report is shown. Yes clears the read flag, resets the GUI and drops
            // the meter and PC time results. Any other answer leaves the current view alone.
            if (SC2110_BillingDataSX4.isBillingDataRead)
            {
                var result = SMEvaProMessageBox.ShowMessage("4002");
                if (result == DialogResult.Yes)
                {
                    SC2110_BillingDataSX4.isBillingDataRead = false;
                    SetGUIState("DEFAULT");
                    isAutoSyncTimeEnabled = false;
                    _MeterDateTimeResult = "";
                    _PcDateTimeResult = "";
                }
                else
                    return;
            }
            // CustomerName comes from the config file loaded by InitBillingConfig. Only "PEA"
            // fills the detail grid, and "MEA" does nothing here.
            switch (CustomerName)
            {
                case "PEA":
                    int selectedRow = dgvBillingReport.GetFocusedDataSourceRowIndex();
                    DataRow drv = dgvBillingReport.GetDataRow(selectedRow);
                    string billingId = drv["billing_id"].ToString();
                    SC2000_Main.WriteLog(string.Format("Get Billing Report Detail of [{0}] from Database", drv["billing_report_name"].ToString()));
                    DataTable dtbSelectItem = DB.GetBillingReportByIDSX4(billingId);
                    SC2000_Main.WriteLog("End");

                    string reportName = dtbSelectItem.Rows[0]["billing_report_name"].ToString();
                    // The stored report keeps its items and values as comma-separated strings.
                    // They line up by position, so the i-th item number belongs with the i-th
                    // value.
                    string[] itemList = dtbSelectItem.Rows[0]["billing_data_item"].ToString().Split(',');
                    string[] obisList = dtbSelectItem.Rows[0]["billing_data_obis"].ToString().Split(',');
                    string[] valueList = dtbSelectItem.Rows[0]["billing_data_value"].ToString().Split(',');

                    // The detail table is cleared first, so the grid shows only the clicked report
                    // and never adds to the rows of an earlier one.
                    DtbSourceBillingData.Rows.Clear();

                    DataRow drowNew, drow;
                    String strsel = String.Empty;

                    for (int i = 0; i < itemList.Length; i++)
                    {
                        // Builds a DataTable filter on the "No." column, for example "[No.] = '7'"
                        // when the stored item is 7. The item name and OBIS shown then come from
                        // the capture-object list, not from the stored report.
                        strsel = String.Format("[No.] = '{0}'", itemList[i].ToString());
                        drow = DtbCaptureObjectList.Select(strsel).FirstOrDefault();
                        drowNew = DtbSourceBillingData.NewRow();
                        // The "number" column is just the position in the stored list, starting at
                        // 1, not the stored item number.
                        drowNew["number"] = i + 1;
                        drowNew["item"] = drow["item"].ToString();
                        drowNew["obis"] = drow["obis"].ToString();
                        drowNew["value"] = valueList[i];

                        // The new row is added through its ItemArray, so the table gets a fresh
                        // row holding a copy of these values.
                        DtbSourceBillingData.Rows.Add(drowNew.ItemArray);
                    }

                    dgcBillingData.DataSource = DtbSourceBillingData;

                    ShowSelectedReport(reportName);
                    break;

                case "MEA":

                    break;
            }
        }

        private void chkSelectAllReport_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking toggles the checkbox by hand: Unchecked or Indeterminate becomes Checked,
            // and Checked becomes Unchecked. Every row is then set to the new state.
            if (this.chkSelectAllReport.CheckState == CheckState.Unchecked || chkSelectAllReport.CheckState == CheckState.Indeterminate)
            {
                this.chkSelectAllReport.CheckState = CheckState.Checked;
            }
            else
            {
                this.chkSelectAllReport.CheckState = CheckState.Unchecked;
            }
            if (DtbSourceReportListSX4 == null || DtbSourceReportListSX4.Rows.Count == 0)
            {
                return;
            }
            if (DtbSourceReportListSX4.Rows.Count == 0)
            {
                return;
            }
            CheckSelectBillingReportAllBackground();
        }

        #endregion
        /// <summary>
        /// Returns the characters from startIndex to endIndex, both included. For "ABCDE" with 1
        /// and 3 the result is "BCD". Indexes past either end are clipped, and if startIndex is
        /// greater than endIndex the result is an empty string.
        /// </summary>
        public string GetStringValuefromCharArray(char[] Value, int startIndex, int endIndex)
        {
            string _ReturnValue = string.Empty;

            for (int i = 0; i < Value.Length; i++)
            {
                if (startIndex <= i && endIndex >= i)
                {
                    _ReturnValue += Value[i].ToString();
                }
            }
            return _ReturnValue;
        }
        #region "Config"
        public void InitBillingConfig()
        {
            // The config file is always read from, and written to, BillingDataSX4.xml in the
            // application base directory. Every node read below must exist, because
            // SelectSingleNode returns null for a missing node and reading its InnerText then
            // throws.
            string configpath = AppDomain.CurrentDomain.BaseDirectory + "BillingDataSX4.xml";

            BillingCfg = new XmlDocument();
            BillingCfg.Load(configpath);

            CustomerName = BillingCfg.SelectSingleNode("billing_config/customer_name").InnerText;

            BillingTemplateType = BillingCfg.SelectSingleNode("billing_config/billing_template").InnerText;

            string delimiter = BillingCfg.SelectSingleNode("billing_config/delimiters_type").InnerText;
            // The checks are case-insensitive and run in order: tab, comma, space. Any other text
            // selects index 3. SaveBillingConfig stores the combo's lowercase text, so a saved
            // choice maps back to the same index only if that text contains one of these words.
            if (delimiter.ToLower().Contains("tab"))
            {
                cboDelimiter.SelectedIndex = 1;
            }
            else if (delimiter.ToLower().Contains("comma"))
            {
                cboDelimiter.SelectedIndex = 0;
            }
            else if (delimiter.ToLower().Contains("space"))
            {
                cboDelimiter.SelectedIndex = 2;
            }
            else
            {
                cboDelimiter.SelectedIndex = 3;
            }


            ExportCsvPath = BillingCfg.SelectSingleNode("billing_config/export_csv_path").InnerText;
            // A blank export path falls back to "Meter Report\Billing Data" under the application
            // directory. The XLSX path below uses the same fallback.
            if (ExportCsvPath.Trim() == String.Empty)
            {
                ExportCsvPath = AppDomain.CurrentDomain.BaseDirectory + @"Meter Report\Billing Data";
            }

            // The report lengths are kept as strings, and a blank value is replaced by a fixed
            // default.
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

            ExportXlsxPath = BillingCfg.SelectSingleNode("billing_config/export_xlsx_path").InnerText;
            if (ExportXlsxPath.Trim() == String.Empty)
            {
                ExportXlsxPath = AppDomain.CurrentDomain.BaseDirectory + @"Meter Report\Billing Data";
            }

            bool rst_addheader = false;
            // bool.TryParse accepts only "True" or "False", in any case. Any other text leaves the
            // checkbox unchecked, because the out value is false when parsing fails.
            bool.TryParse(BillingCfg.SelectSingleNode("billing_config/addheader_checkbox").InnerText, out rst_addheader); ;
            chkAddReportHeader.Checked = rst_addheader;

            bool rst_singlefile = false; ;
            bool.TryParse(BillingCfg.SelectSingleNode("billing_config/combinefile_checkbox").InnerText, out rst_singlefile); ;
            chkSingleFile.Checked = rst_singlefile;

            ReportFileName = BillingCfg.SelectSingleNode("billing_config/report_filename").InnerText;

            saveBillingPrefix = BillingCfg.SelectSingleNode("billing_config/save_billing_prefix").InnerText;
            saveBillingDateTimeFormat = BillingCfg.SelectSingleNode("billing_config/save_billing_report_name_datetime_format").InnerText;

            SaveReportBillingDateDateTimeFormat = BillingCfg.SelectSingleNode("billing_config/save_billing_report_billing_date_datetime_format").InnerText;

            // Int32.Parse throws on a blank or non-numeric value, so this setting must always be
            // filled in.
            SupportBillingReportMaximum = Int32.Parse(BillingCfg.SelectSingleNode("billing_config/support_billing_report_maximum").InnerText);

            // The check is case-insensitive. Any value that does not contain "UTF-8" gives ASCII.
            if (BillingCfg.SelectSingleNode("billing_config/report_encoding").InnerText.ToUpper().Contains("UTF-8"))
            {
                ReportEncoding = Encoding.UTF8;
            }
            else
            {
                ReportEncoding = Encoding.ASCII;
            }
        }

        public void SaveBillingConfig()
        {
            // Only the delimiter, the two export paths and the two checkbox states are written
            // back. All other settings are saved exactly as they were loaded.
            BillingCfg.SelectSingleNode("billing_config/delimiters_type").InnerText = cboDelimiter.Text.ToLower();
            BillingCfg.SelectSingleNode("billing_config/export_csv_path").InnerText = ExportCsvPath;
            BillingCfg.SelectSingleNode("billing_config/export_xlsx_path").InnerText = ExportXlsxPath;
            BillingCfg.SelectSingleNode("billing_config/addheader_checkbox").InnerText = chkAddReportHeader.Checked.ToString();
            BillingCfg.SelectSingleNode("billing_config/combinefile_checkbox").InnerText = chkSingleFile.Checked.ToString();

            string configpath = AppDomain.CurrentDomain.BaseDirectory + "BillingDataSX4.xml";
            BillingCfg.Save(configpath);
        }
        #endregion

        #region "Backgrourd Working"
        private void CheckSelectBillingReportAllBackground()
        {
            if (DtbSourceReportListSX4 == null)
            {
                return;
            }

            // The checkbox state is copied into CheckSelectAllStatus because the worker thread
            // reads this field, not the control.
            CheckSelectAllStatus = chkSelectAllReport.Checked;


            // The checkbox stays disabled until the completed handler runs, which stops a second
            // select-all from starting while one is in progress.
            chkSelectAllReport.Enabled = false;
            // A new worker with new handlers is created on every call, so each run has exactly one
            // DoWork and one completed handler.
            BwgSelectAll = new BackgroundWorker();
            BwgSelectAll.DoWork += new DoWorkEventHandler(BwgSelectAll_DoWork);
            BwgSelectAll.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgSelectAll_RunWorkerCompleted);

            SetGUIState("DISABLE_ALL");
            pgbControlSX4.Show();
            string str_Msg = string.Empty;
            if (CheckSelectAllStatus)
            {
                str_Msg = String.Format("Check selecting all total : {0} Record...", DtbSourceReportListSX4.Rows.Count);
                pgbControlSX4.SetProressMessage(str_Msg);
            }
            else
            {
                str_Msg = String.Format("Uncheck selecting all total : {0} Record...", DtbSourceReportListSX4.Rows.Count);
                pgbControlSX4.SetProressMessage(str_Msg);
            }
            SC2000_Main.WriteLog(str_Msg);
            pgbControlSX4.StartMarqueeProgress();
            pgbControlSX4.ButtonStopVisible = false;

            // BeginDataUpdate holds back grid refreshes while the worker writes to the bound
            // table. It is paired with EndDataUpdate in BwgSelectAll_RunWorkerCompleted.
            dgvBillingReport.BeginDataUpdate();
            BwgSelectAll.RunWorkerAsync();
        }

        private void BwgSelectAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The table is bound again and the grid update is ended here, after the worker has
            // finished. The progress display is then hidden and the controls are enabled again.
            dgcBillingReport.DataSource = DtbSourceReportListSX4;

            dgvBillingReport.EndDataUpdate();

            SC2000_Main.WriteLog("End");

            pgbControlSX4.StopMarqueeProgress();
            pgbControlSX4.Hide();
            SetGUIState("DEFAULT");
            chkSelectAllReport.Enabled = true;
        }

        private void BwgSelectAll_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every row gets the same value, the checkbox state captured before the worker
            // started.
            for (int i = 0; i < DtbSourceReportListSX4.Rows.Count; i++)
            {
                DtbSourceReportListSX4.Rows[i]["select"] = CheckSelectAllStatus; ;
            }
        }

        private void UpdateSelectAllReportCheckBox()
        {
            // CloseEditor commits any check-cell edit that is still open, so that the count below
            // includes it.
            dgvBillingReport.CloseEditor();

            // Counts the rows whose "select" is 1. All rows counted gives Checked, some gives
            // Indeterminate and none gives Unchecked. For 10 rows with 3 counted the result is
            // Indeterminate. With an empty table, 0 equals 0, so the result is Checked.
            SelectedRows = DtbSourceReportListSX4.Select("select = '1'");

            int checkedcount = SelectedRows.Length;
            SelectedRows = null;

            if (checkedcount == DtbSourceReportListSX4.Rows.Count)
            {
                chkSelectAllReport.CheckState = CheckState.Checked;
            }
            else if (checkedcount >= 1 && checkedcount < DtbSourceReportListSX4.Rows.Count)
            {
                chkSelectAllReport.CheckState = CheckState.Indeterminate;
            }
            else
            {
                chkSelectAllReport.CheckState = CheckState.Unchecked;
            }
        }
        #endregion


        private void dgvBillingReport_RowCountChanged(object sender, EventArgs e)
        {
            // Any change in the grid's row count recomputes the select-all state.
            UpdateSelectAllReportCheckBox();
        }

        public void SetLang()
        {
            // Each caption is looked up by a fixed key for the current country code. grpReport and
            // grpBillingReport use the same key, so they show the same text.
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
            btnExport.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_report_export_bil_button", SC2000_Main.MainSC.CountryCode);
            btnRemoveReport.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_report_remove_button", SC2000_Main.MainSC.CountryCode);

            col_billing_no.Caption = SC2000_Main.MainSC.Langauge.GetLang("billing_report_billing_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_billing_reportname.Caption = SC2000_Main.MainSC.Langauge.GetLang("billing_report_billing_report_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_billing_billingdate.Caption = SC2000_Main.MainSC.Langauge.GetLang("billing_report_billing_no_billing_date_column", SC2000_Main.MainSC.CountryCode);
            lblDelimiter.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_delimeter_delimeter_group_label", SC2000_Main.MainSC.CountryCode);
            chkAddReportHeader.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_delimeter_add_header_checkbox", SC2000_Main.MainSC.CountryCode);
            chkSingleFile.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_delimeter_single_file_checkbox", SC2000_Main.MainSC.CountryCode);
            btnExportCustomer.Text = SC2000_Main.MainSC.Langauge.GetLang("billing_delimeter_export_customer_button", SC2000_Main.MainSC.CountryCode);
        }


        private void dgvBillingReport_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selecting a single row changes nothing. When more than one row is selected, all of
            // them take the opposite of the first selected row's "select" value. For example, if
            // the first row is 1, every selected row becomes 0.
            if (this.dgvBillingReport.SelectedRowsCount > 1)
            {
                SelectedIndexes = this.dgvBillingReport.GetSelectedRows();

                DataRow drow = this.dgvBillingReport.GetDataRow(SelectedIndexes[0]);
                FirstSelectChecked = int.Parse(drow["select"].ToString());
                if (FirstSelectChecked == 1)
                {
                    FirstSelectChecked = 0;
                }
                else
                {
                    FirstSelectChecked = 1;
                }
                SelectBillingReportMultiRowBackground();
            }
        }

        private void SelectBillingReportMultiRowBackground()
        {
            BwgSelectMultiRows = new BackgroundWorker();
            BwgSelectMultiRows.DoWork += new DoWorkEventHandler(BwgSelectMultiRows_DoWork);
            BwgSelectMultiRows.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgSelectMultiRows_RunWorkerCompleted);
            string str_Msg = string.Empty;
            // FirstSelectChecked is 0 when unchecking and 1 when checking, and it only decides the
            // wording of the progress message.
            if (FirstSelectChecked == 0)
            {
                str_Msg = String.Format("Uncheck selecting all total : {0} Record...", SelectedIndexes.Length);
                pgbControlSX4.SetProressMessage(str_Msg);
            }
            else
            {
                str_Msg = String.Format("Check selecting all total : {0} Record...", SelectedIndexes.Length);
                pgbControlSX4.SetProressMessage(str_Msg);
            }
            SC2000_Main.WriteLog(str_Msg);

            SetGUIState("DISABLE_ALL");
            pgbControlSX4.Show();
            pgbControlSX4.StartMarqueeProgress();
            pgbControlSX4.ButtonStopVisible = false;


            // As with select-all, grid refreshes are held back until
            // BwgSelectMultiRows_RunWorkerCompleted calls EndDataUpdate.
            this.dgvBillingReport.BeginDataUpdate();
            BwgSelectMultiRows.RunWorkerAsync();
        }

        private void BwgSelectMultiRows_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The selected handles are dropped and the row changes are committed before the grid
            // is released and refreshed. The select-all state is then recomputed from the new
            // values.
            SelectedIndexes = null;
            this.DtbSourceReportListSX4.AcceptChanges();

            this.dgvBillingReport.EndDataUpdate();
            this.dgcBillingReport.RefreshDataSource();

            SC2000_Main.WriteLog("End");

            pgbControlSX4.StopMarqueeProgress();
            pgbControlSX4.Hide();
            SetGUIState("DEFAULT");
            UpdateSelectAllReportCheckBox();
        }

        private void BwgSelectMultiRows_DoWork(object sender, DoWorkEventArgs e)
        {
            // SelectedIndexes holds grid row handles from GetSelectedRows, so GetDataRow turns
            // each handle into its bound DataRow.
            foreach (int v in SelectedIndexes)
            {
                DataRow drow = this.dgvBillingReport.GetDataRow(v);
                drow["select"] = FirstSelectChecked;
            }
        }

        private void repoCheckEditSelectReport_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The new check value goes straight into the table row at the focused data-source
            // index before the editor commits it. AcceptChanges then marks the row as unchanged.
            int SelectedIndex = dgvBillingReport.GetFocusedDataSourceRowIndex();
            DtbSourceReportListSX4.Rows[SelectedIndex]["select"] = int.Parse(e.NewValue.ToString());
            DtbSourceReportListSX4.AcceptChanges();
        }

        private void repoCheckEditSelectReport_EditValueChanged(object sender, EventArgs e)
        {
            // After the edit is done, the select-all checkbox is brought back in line with the
            // table.
            UpdateSelectAllReportCheckBox();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only during an explicit dispose (disposing is
            // true), and only if it was created. The base control is disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
