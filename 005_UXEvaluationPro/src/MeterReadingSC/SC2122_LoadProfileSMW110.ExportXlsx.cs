/*
 * Exports whichever load-profile grid is on screen to an .xlsx file, and handles the other events
 * of the load-profile page. The click handler finds the table for the profile combo index (0 or 1)
 * and the visible tab, stops if it has no rows, and puts the chosen path in filePathXLSX. It then
 * freezes the GUI and starts a BackgroundWorker. The worker's DoWork sends the export to a routine
 * for that profile and tab, and RunWorkerCompleted restores the GUI and shows any error. The other
 * members copy meter information by OBIS code into fields, set localized captions, keep the
 * read-by-date range in order and turn graph controls on or off.
 */
using MEATH;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {
        /// <summary>
        /// Sets filePathXLSX for the worker to read. The default file name is a prefix for the tab
        /// (LPData, FillData or GraphData), then the meter identifier, then the profile name, then
        /// a 14-digit local timestamp from the yyyyMMddHHmmss pattern.
        /// </summary>
        private void btnExportXLSX_Click(object sender, EventArgs e)
        {
            // BaseDirectory normally ends with a directory separator, so the result is a "Meter
            // Report\Meter Data\Load Profile Data" folder under the application folder.
            var folderPath = string.Format("{0}Meter Report\\Meter Data\\Load Profile Data", AppDomain.CurrentDomain.BaseDirectory);
            var saveFileDialog1 = new SaveFileDialog();
            string customerLongID = string.Empty;
            // With the "CLCC" report setting the customer long character code goes into the file
            // name; with any other setting the meter serial number does.
            if (SC2120_MeterReading.ReportFileName == "CLCC")
            {
                customerLongID = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            }
            else
            {
                customerLongID = SC2000_Main.Meter.Communication.MeterSerialNo;
            }
            // The folder is created before the dialog opens, so InitialDirectory points at a
            // folder that exists.
            if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);
            saveFileDialog1.Filter = "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            saveFileDialog1.InitialDirectory = folderPath;
            switch (cboLoadProfile.SelectedIndex)
            {
                case 0: // Demand and Energy
                    if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                    {
                        // An empty table returns before the dialog opens, so no file is named and
                        // no worker starts.
                        if (this._DtbDemandEnergyDisplay.Rows.Count <= 0) return;
                        saveFileDialog1.FileName = "LP_LPData_" + customerLongID + "_DemandEnergy_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        DialogResult res = saveFileDialog1.ShowDialog();
                        // Both an empty file name and any result other than OK return, and
                        // filePathXLSX keeps its earlier value.
                        if (saveFileDialog1.FileName != "" && res == System.Windows.Forms.DialogResult.OK)
                        {
                            filePathXLSX = saveFileDialog1.FileName;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                    {
                        if (this._DtbDemandEnergyDisplayFillMissingData.Rows.Count <= 0) return;
                        saveFileDialog1.FileName = "LP_FillData_" + customerLongID + "_DemandEnergy_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        DialogResult res = saveFileDialog1.ShowDialog();
                        if (saveFileDialog1.FileName != "" && res == System.Windows.Forms.DialogResult.OK)
                        {
                            filePathXLSX = saveFileDialog1.FileName;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                    {
                        // The graph tab has no stored table, so its rows are read back from the
                        // grid. A null result and an empty one both stop the export.
                        var table = LoadProfileDataGrid_GraphData.GetAllDatafromGrid();
                        if (table == null) return;
                        if (table.Rows.Count <= 0) return;
                        saveFileDialog1.FileName = "LP_GraphData_" + customerLongID + "_DemandEnergy_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        DialogResult res = saveFileDialog1.ShowDialog();
                        if (saveFileDialog1.FileName != "" && res == System.Windows.Forms.DialogResult.OK)
                        {
                            filePathXLSX = saveFileDialog1.FileName;
                        }
                        else
                        {
                            return;
                        }
                    }
                    break;

                case 1: // PQM
                    if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                    {
                        if (this._DtbPQM.Rows.Count <= 0) return;
                        saveFileDialog1.FileName = "LP_LPData_" + customerLongID + "_PQM_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        DialogResult res = saveFileDialog1.ShowDialog();
                        if (saveFileDialog1.FileName != "" && res == System.Windows.Forms.DialogResult.OK)
                        {
                            filePathXLSX = saveFileDialog1.FileName;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                    {
                        if (this._DtbPQMFillMissingData.Rows.Count <= 0) return;
                        saveFileDialog1.FileName = "LP_FillData_" + customerLongID + "_PQM_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        DialogResult res = saveFileDialog1.ShowDialog();
                        if (saveFileDialog1.FileName != "" && res == System.Windows.Forms.DialogResult.OK)
                        {
                            filePathXLSX = saveFileDialog1.FileName;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                    {
                        var table = LoadProfileDataGrid_GraphData.GetAllDatafromGrid();
                        if (table == null) return;
                        if (table.Rows.Count <= 0) return;
                        saveFileDialog1.FileName = "LP_GraphData_" + customerLongID + "_PQM_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        DialogResult res = saveFileDialog1.ShowDialog();
                        if (saveFileDialog1.FileName != "" && res == System.Windows.Forms.DialogResult.OK)
                        {
                            filePathXLSX = saveFileDialog1.FileName;
                        }
                        else
                        {
                            return;
                        }
                    }
                    break;
            }

            // Each click creates a new worker, so the two handlers are attached once to a fresh
            // instance and never stack up on an old one.
            bgwgExportXLSX = new BackgroundWorker();
            bgwgExportXLSX.DoWork += BgwgExportXLSX_DoWork;
            bgwgExportXLSX.RunWorkerCompleted += BgwgExportXLSX_RunWorkerCompleted;
            SC2120_MeterReading.ExportProgressControl.SetProressMessage("Exporting .xlsx file...");
            SC2120_MeterReading.ExportProgressControl.StartMarqueeProgress();
            // The GUI is disabled before RunWorkerAsync. DoWork reads the combo, radio and tab
            // selections, and these must still match the table that was checked above.
            SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
            bgwgExportXLSX.RunWorkerAsync();
        }

        /// <summary>
        /// Runs after DoWork finishes, whether it succeeded or threw. The marquee stops and the GUI
        /// returns to "DEFAULT" before any error box appears.
        /// </summary>
        private void BgwgExportXLSX_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2120_MeterReading.ExportProgressControl.StopMarqueeProgress();
            SC2120_MeterReading.SetGuiState("DEFAULT");
            // e.Error holds an exception thrown by an export routine. Such an exception passes
            // back through Invoke to the worker thread and is reported here.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Export Load Profile Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads combo box, radio button and tab selections, so it runs on the UI thread. It
        /// relies on the UI being frozen by SetGuiState before RunWorkerAsync; if the user changed
        /// the tab or profile between the dialog and this point, the exported grid would differ
        /// from the one that was checked for rows.
        /// </summary>
        private void BgwgExportXLSX_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork starts on a pool thread. Invoke calls this same method again on the UI thread
            // with the same arguments, and the worker thread waits until that call returns. The
            // second call sees InvokeRequired as false and does the export.
            if (InvokeRequired)
            {
                Invoke(new DoWorkEventHandler(BgwgExportXLSX_DoWork), sender, e);
                return;
            }
            // The All and Fill tabs pass the same arguments (grid, 0, 1, path) whether or not
            // Daily is checked. Only the graph-tab calls get different numeric arguments when
            // Daily is checked.
            switch (cboLoadProfile.SelectedIndex)
            {
                case 1: // PQM
                    if (radioButtonDaily.Checked == true)
                    {
                        if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                        {
                            this.ExportLoadProfileXLSX_PQM_AllData(LoadProfileDataGrid_AllData, 0, 1, filePathXLSX);
                        }
                        else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                        {
                            this.ExportLoadProfileXLSX_PQM_FillData(LoadProfileDataGrid_FillMissingData, 0, 1, filePathXLSX);
                        }
                        else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                        {
                            // Daily PQM graph export passes 2000, 320, 17, 18. The non-daily
                            // branch passes 1600, 300, 16, 17.
                            ExportLoadProfileXLSX_PQM_GraphData(LoadProfileDataGrid_GraphData, 2000, 320, 17, 18, filePathXLSX);
                        }
                    }
                    else
                    {
                        if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                        {
                            ExportLoadProfileXLSX_PQM_AllData(LoadProfileDataGrid_AllData, 0, 1, filePathXLSX);
                        }
                        else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                        {
                            this.ExportLoadProfileXLSX_PQM_FillData(LoadProfileDataGrid_FillMissingData, 0, 1, filePathXLSX);
                        }
                        else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                        {
                            ExportLoadProfileXLSX_PQM_GraphData(LoadProfileDataGrid_GraphData, 1600, 300, 16, 17, filePathXLSX);
                        }
                    }
                    break;

                case 0: // Demand and Energy
                    if (radioButtonDaily.Checked == true)
                    {
                        if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                        {
                            this.ExportLoadProfileXLSX_DemandEnergy_AllData(LoadProfileDataGrid_AllData, 0, 1, filePathXLSX);
                        }
                        else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                        {
                            this.ExportLoadProfileXLSX_DemandEnergy_FillData(LoadProfileDataGrid_FillMissingData, 0, 1, filePathXLSX);
                        }
                        else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                        {
                            // Daily Demand and Energy graph export passes 1850, 320, 17, 18. The
                            // non-daily branch passes 1480, 300, 16, 17.
                            ExportLoadProfileXLSX_DemandEnergy_GraphData(LoadProfileDataGrid_GraphData, 1850, 320, 17, 18, filePathXLSX);
                        }
                    }
                    else
                    {
                        if (xtraTabControlData.SelectedTabPage == xtraTabAll)
                        {
                            this.ExportLoadProfileXLSX_DemandEnergy_AllData(LoadProfileDataGrid_AllData, 0, 1, filePathXLSX);
                        }
                        else if (xtraTabControlData.SelectedTabPage == xtraTabFillData)
                        {
                            this.ExportLoadProfileXLSX_DemandEnergy_FillData(LoadProfileDataGrid_FillMissingData, 0, 1, filePathXLSX);
                        }
                        else if (xtraTabControlData.SelectedTabPage == xtraTabGraphData)
                        {
                            ExportLoadProfileXLSX_DemandEnergy_GraphData(LoadProfileDataGrid_GraphData, 1480, 300, 16, 17, filePathXLSX);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Looks up each OBIS code in the sorted meter data table and copies the first matching
        /// row's "item", "value" and, where present, "unit" into fields. A code with no row leaves
        /// its fields as they were. An empty table updates nothing, not even the PC read time.
        /// </summary>
        public void UpdateBasicMeterInformation()
        {
            DataTable DtbMeterData = SC2121_MeterDataSMW110._MeterData.DtbMeterDataSorted;
            if (DtbMeterData.Rows.Count > 0)
            {
                DataRow[] RowsGetValue;
                // Select returns every row with that OBIS string. Only index 0 is used, so
                // duplicate rows after the first are ignored.
                RowsGetValue = DtbMeterData.Select("obis='1.0.0.6.1.255'");
                if (RowsGetValue.Length > 0)
                {
                    RateBasicCurrent = RowsGetValue[0]["item"].ToString();
                    RateBasicCurrentValue = RowsGetValue[0]["value"].ToString();
                    RateBasicCurrentUnit = RowsGetValue[0]["unit"].ToString();
                }
                RowsGetValue = DtbMeterData.Select("obis='1.0.0.6.3.255'");
                if (RowsGetValue.Length > 0)
                {
                    MaximumCurrent = RowsGetValue[0]["item"].ToString();
                    MaximumCurrentValue = RowsGetValue[0]["value"].ToString();
                    MaximumCurrentUnit = RowsGetValue[0]["unit"].ToString();
                }
                RowsGetValue = DtbMeterData.Select("obis='1.0.0.6.0.255'");
                if (RowsGetValue.Length > 0)
                {
                    ReferenceVoltage = RowsGetValue[0]["item"].ToString();
                    ReferenceVoltageValue = RowsGetValue[0]["value"].ToString();
                    ReferenceVoltageUnit = RowsGetValue[0]["unit"].ToString();
                }
                // The phase/wire, meter ID, customer ID and meter date/time entries copy only item
                // and value. They get no unit field.
                RowsGetValue = DtbMeterData.Select("obis='0.0.96.1.3.255'");
                if (RowsGetValue.Length > 0)
                {
                    MeterPhaseWire = RowsGetValue[0]["item"].ToString();
                    MeterPhaseWireValue = RowsGetValue[0]["value"].ToString();
                }
                RowsGetValue = DtbMeterData.Select("obis='1.0.0.6.2.255'");
                if (RowsGetValue.Length > 0)
                {
                    ReferenceFrequency = RowsGetValue[0]["item"].ToString();
                    ReferenceFrequencyValue = RowsGetValue[0]["value"].ToString();
                    ReferenceFrequencyUnit = RowsGetValue[0]["unit"].ToString();
                }
                RowsGetValue = DtbMeterData.Select("obis='1.0.0.3.0.255'");
                if (RowsGetValue.Length > 0)
                {
                    MeterConstant = RowsGetValue[0]["item"].ToString();
                    MeterConstantValue = RowsGetValue[0]["value"].ToString();
                    MeterConstantUnit = RowsGetValue[0]["unit"].ToString();
                }
                RowsGetValue = DtbMeterData.Select("obis='0.0.96.1.0.255'");
                if (RowsGetValue.Length > 0)
                {
                    MeterId = RowsGetValue[0]["item"].ToString();
                    MeterIdValue = RowsGetValue[0]["value"].ToString();
                }
                RowsGetValue = DtbMeterData.Select("obis='1.0.0.0.1.255'");
                if (RowsGetValue.Length > 0)
                {
                    CustomerId = RowsGetValue[0]["item"].ToString();
                    CustomerIdValue = RowsGetValue[0]["value"].ToString();
                }
                RowsGetValue = DtbMeterData.Select("obis='0.0.1.0.0.255'");
                if (RowsGetValue.Length > 0)
                {
                    MeterDateTimeRead = RowsGetValue[0]["item"].ToString();
                    MeterDateTimeReadValue = RowsGetValue[0]["value"].ToString();
                }
                // The PC read time is a fixed caption plus the current local time. It is set only
                // when the meter table has rows.
                PCDateTimeRead = "PC Date/Time of Meter Reading";
                CultureInfo usa = new CultureInfo("en-US");
                // The quoted slashes are literal, so the date separator is always "/". The format
                // is day/month/year with a 24-hour time, whatever the current culture.
                PCDateTimeReadValue = DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss", usa);
            }
        }

        private void checkBoxReadLoadProfileData_CheckedChanged(object sender, EventArgs e)
        {
            SetBackColorHeader_LoadProfileTabPage();
        }

        /// <summary>
        /// Reads the checkBoxReadLoadProfileEnabled value, not the checkbox directly. When it is
        /// true the header gets the two green shades; otherwise both colors are dark gray.
        /// </summary>
        public void SetBackColorHeader_LoadProfileTabPage()
        {
            if (checkBoxReadLoadProfileEnabled == true)
                SC2120_MeterReading.SetBackColorHeader_LoadProfileTabPage(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            else
                SC2120_MeterReading.SetBackColorHeader_LoadProfileTabPage(Color.DarkGray, Color.DarkGray);
        }

        /// <summary>
        /// Returns true as soon as any column name of Dtb_Tocheck matches an ObjectName row in
        /// Dtb_Ref. It returns false when nothing matches, and also when Dtb_Tocheck has no
        /// columns.
        /// </summary>
        private bool CheckColumnExits(DataTable Dtb_Tocheck, DataTable Dtb_Ref)
        {
            string ColumnName;
            for (int indexCol = 0; indexCol < Dtb_Tocheck.Columns.Count; indexCol++)
            {
                ColumnName = Dtb_Tocheck.Columns[indexCol].ColumnName;
                if (Dtb_Ref.Select("ObjectName = '" + ColumnName + "'").Count() > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Skips the columns before Column_Index_Of_First_DemandEnergy_PQM. For each later column
        /// it finds the item row whose ObjectName is that column's name and reads the field named
        /// by ColumnName. It returns true only if every column reads "Interval". The first other
        /// value returns false. If there are no data columns, the loop never runs and the result is
        /// true.
        /// </summary>
        private bool CheckToShowGraphAsInterval(DataTable SourceTable, String ColumnName)
        {
            string strColumnName;
            for (int indexCol = Column_Index_Of_First_DemandEnergy_PQM; indexCol < SourceTable.Columns.Count; indexCol++)
            {
                strColumnName = SourceTable.Columns[indexCol].ColumnName;
                if (LoadProfile_All_Item_List.Select("ObjectName = '" + strColumnName + "'")[0][ColumnName].ToString() != "Interval")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Changing the demand decimal places clears OKButtonClicked and rebuilds the grid data
        /// with the new precision.
        /// </summary>
        private void comboBoxEditDemandDecimalPlace_SelectedIndexChanged(object sender, EventArgs e)
        {
            OKButtonClicked = false;
            PrepareDataForDatagridBackgroundOperation();
        }

        /// <summary>
        /// Same as the demand handler, for the energy decimal places.
        /// </summary>
        private void comboBoxEditEnergyDecimalPlace_SelectedIndexChanged(object sender, EventArgs e)
        {
            OKButtonClicked = false;
            PrepareDataForDatagridBackgroundOperation();
        }

        /// <summary>
        /// Unchecking empties the chart panel, the graph grid, the graph tab, the peak combo and
        /// the peak grid columns, and disables the graph options and OK. Checking only turns the
        /// options back on and draws nothing.
        /// </summary>
        private void checkBoxShowGraph_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShowGraph.Checked == false)
            {
                splitContainerControl1.Panel1.Controls.Clear();
                LoadProfileDataGrid_GraphData.ClearAllData();
                xtraTabGraphData.Controls.Clear();
                comboBoxEditPeak.Properties.Items.Clear();
                comboBoxEditPeak.Text = "";
                gridViewPeak.Columns.Clear();
                groupBoxGroupType.Enabled = false;
                groupBoxGraphPattern.Enabled = false;
                groupBoxDuration.Enabled = false;
                buttonOK.Enabled = false;
            }
            else
            {
                groupBoxGroupType.Enabled = true;
                groupBoxGraphPattern.Enabled = true;
                groupBoxDuration.Enabled = true;
                buttonOK.Enabled = true;
            }
        }

        /// <summary>
        /// EditValueChanging fires before the new value is applied, so SelectedIndex still names
        /// the profile being left. That profile's legend checkbox states are saved before the
        /// switch.
        /// </summary>
        private void cboLoadProfile_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            MemLastSeriesCheckBoxStatusFromLegend(cboLoadProfile.SelectedIndex);
        }

        private void dateEditFrom_Click(object sender, EventArgs e)
        {
            // The maximum is reset to today on each click, so it moves forward if the application
            // stays open past midnight.
            dateEditFromShowGraph.Properties.MaxValue = DateTime.Now.Date;
        }

        private void dateEditTo_Click(object sender, EventArgs e)
        {
            dateEditToShowGraph.Properties.MaxValue = DateTime.Now.Date;
        }

        /// <summary>
        /// Each caption comes from GetLang with a key and the current country code.
        /// </summary>
        public void SetLang()
        {
            this.checkBoxReadLoadProfileData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_read_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblLoadProfile.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode);
            this.lblInterval.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode);
            this.lblMinute.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode);
            this.radioReadDemand.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_read_demand_radio", SC2000_Main.MainSC.CountryCode);
            this.radioReadDemandEnergy.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_read_demand_and_energy_radio", SC2000_Main.MainSC.CountryCode);
            this.radioReadAll.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_read_all_radio", SC2000_Main.MainSC.CountryCode);
            this.grpSearchBy.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_search_group", SC2000_Main.MainSC.CountryCode);
            this.rdoSearchAll.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_search_all_radio", SC2000_Main.MainSC.CountryCode);
            this.rdoSearchRecordNo.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_search_record_radio", SC2000_Main.MainSC.CountryCode);
            this.lblRecordFrom.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_search_record_from_label", SC2000_Main.MainSC.CountryCode);
            this.lblRecordTo.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_search_record_to_label", SC2000_Main.MainSC.CountryCode);
            // The date-range labels copy the record-range captions, so these lines must come after
            // the record labels are set.
            this.lblDateFrom.Text = lblRecordFrom.Text;
            this.lblDateTo.Text = lblRecordTo.Text;
            this.groupBoxDispLay.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_and_delimiter_group", SC2000_Main.MainSC.CountryCode);
            this.lblUnit.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_unit_label", SC2000_Main.MainSC.CountryCode);
            this.lblDelimiter.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_delimeter_label", SC2000_Main.MainSC.CountryCode);
            this.groupBoxDecimalPlace.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_group", SC2000_Main.MainSC.CountryCode);
            this.lblDemand.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_demand_label", SC2000_Main.MainSC.CountryCode);
            this.lblEnergy.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_decimal_place_energy_label", SC2000_Main.MainSC.CountryCode);
            this.btnExportCSV.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_export_csv_button", SC2000_Main.MainSC.CountryCode);
            this.btnExportXLSX.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_export_xlsx_button", SC2000_Main.MainSC.CountryCode);
            this.checkBoxShowGraph.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_show_graph_checkbox", SC2000_Main.MainSC.CountryCode);
            this.groupBoxGroupType.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_type_group", SC2000_Main.MainSC.CountryCode);
            this.radioButtonLoadProfile.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_type_load_profile_radio", SC2000_Main.MainSC.CountryCode);
            this.radioButtonLoadDuration.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_type_load_duration_radio", SC2000_Main.MainSC.CountryCode);
            this.groupBoxGraphPattern.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_pattern_group", SC2000_Main.MainSC.CountryCode);
            this.radioButtonGraphLine.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_pattern_line_radio", SC2000_Main.MainSC.CountryCode);
            this.radioButtonGraphColumn.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_pattern_column_radio", SC2000_Main.MainSC.CountryCode);
            this.groupBoxDuration.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_duration_group", SC2000_Main.MainSC.CountryCode);
            this.radioButtonDaily.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_duration_daily_radio", SC2000_Main.MainSC.CountryCode);
            this.radioButtonWeekly.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_duration_weekly_radio", SC2000_Main.MainSC.CountryCode);
            this.radioButtonMonthly.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_duration_monthly_radio", SC2000_Main.MainSC.CountryCode);
            this.radioButtonYearly.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_duration_yearly_radio", SC2000_Main.MainSC.CountryCode);
            this.radioButtonPeriod.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_duration_period_radio", SC2000_Main.MainSC.CountryCode);
            this.lblDurationfrom.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_duration_from_label", SC2000_Main.MainSC.CountryCode);
            this.lblDurationTo.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_duration_to_label", SC2000_Main.MainSC.CountryCode);
            this.buttonOK.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_duration_ok_button", SC2000_Main.MainSC.CountryCode);
            this.labelPeakReport.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_peak_report_label", SC2000_Main.MainSC.CountryCode);
            this.lblDataSelection.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_data_selection_label", SC2000_Main.MainSC.CountryCode);
            this.xtraTabAll.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode);
            this.xtraTabGraphData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_graph_data_tabpage", SC2000_Main.MainSC.CountryCode);
            this.xtraTabFillData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_fill_data_tabpage", SC2000_Main.MainSC.CountryCode);

            this.LoadProfileDataGrid_AllData.SetHeaderCaption();
            this.LoadProfileDataGrid_FillMissingData.SetHeaderCaption();
            // The graph grid gets LoadDurationFlag before its SetHeaderCaption call, and that call
            // runs after the flag is set.
            this.LoadProfileDataGrid_GraphData.LoadDurationFlag = this.radioButtonLoadDuration.Checked;
            this.LoadProfileDataGrid_GraphData.SetHeaderCaption();
            this.SetHeaderCaptionPeakReport();
        }

        private void splitContainerControl2_Resize(object sender, EventArgs e)
        {
            // Keeps Panel1 at least the control width minus Panel2's minimum minus 100. For
            // example, a width of 1200 with a Panel2 minimum of 300 gives Panel1 a minimum of 800,
            // so the splitter can move only 100 pixels.
            splitContainerControl2.Panel1.MinSize = splitContainerControl2.Width - splitContainerControl2.Panel2.MinSize - 100;
        }

        private void toolTipShowExportCSVLabel_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            e.Info = new DevExpress.Utils.ToolTipControlInfo(sender, btnExportCSV.Text);
        }

        private void toolTipShowExportXLSXLabel_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            e.Info = new DevExpress.Utils.ToolTipControlInfo(sender, btnExportXLSX.Text);
        }

        private void cboReadProfileConditionIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableRecordAndDatePanel();
        }

        /// <summary>
        /// Hides both panels first, then shows one based on the combo's display text. "All", or any
        /// text not listed, leaves both hidden.
        /// </summary>
        private void EnableDisableRecordAndDatePanel()
        {
            this.pnlDate.Visible = false;
            this.pnlRecord.Visible = false;
            switch (this.cboReadProfileConditionIndex.Text)
            {
                case "All":
                    break;

                case "Entry":
                    this.pnlRecord.Visible = true;
                    break;

                case "Date":
                    this.pnlDate.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Builds From and To from the date part of each date edit and the hour and minute of each
        /// time edit, with seconds at zero. If From is later than To, the two are swapped and
        /// written back to all four editors. For example, From 10:00 and To 08:00 on the same day
        /// become From 08:00 and To 10:00. Equal values are left as they are.
        /// </summary>
        private void CheckAndSwithDateTimeReadLoadProfileByDate()
        {
            DateTime From = new DateTime(dateEditRangeFromReadProfile.DateTime.Year, dateEditRangeFromReadProfile.DateTime.Month, dateEditRangeFromReadProfile.DateTime.Day, timeEditStart.Time.Hour, timeEditStart.Time.Minute, 0);
            DateTime To = new DateTime(dateEditRangeToReadProfile.DateTime.Year, dateEditRangeToReadProfile.DateTime.Month, dateEditRangeToReadProfile.DateTime.Day, timeEditEnd.Time.Hour, timeEditEnd.Time.Minute, 0);
            if (From > To)
            {
                DateTime Tmp = From;
                From = To;
                To = Tmp;
                dateEditRangeFromReadProfile.DateTime = From;
                // The time editor is given a full DateTime whose date matches the new From value,
                // with seconds at zero.
                timeEditStart.Time = new DateTime(From.Year, From.Month, From.Day, From.Hour, From.Minute, 0);
                dateEditRangeToReadProfile.DateTime = To;
                timeEditEnd.Time = new DateTime(To.Year, To.Month, To.Day, To.Hour, To.Minute, 0);
            }
        }

        /// <summary>
        /// All four range editors call the same check when they lose focus, so the range is put in
        /// order whichever field the user edits last.
        /// </summary>
        private void dateEditRangeFromReadProfile_Leave(object sender, EventArgs e)
        {
            CheckAndSwithDateTimeReadLoadProfileByDate();
        }

        private void dateEditRangeToReadProfile_Leave(object sender, EventArgs e)
        {
            CheckAndSwithDateTimeReadLoadProfileByDate();
        }

        private void timeEditStart_Leave(object sender, EventArgs e)
        {
            CheckAndSwithDateTimeReadLoadProfileByDate();
        }

        private void timeEditEnd_Leave(object sender, EventArgs e)
        {
            CheckAndSwithDateTimeReadLoadProfileByDate();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // Dispose. Finalizer-driven calls skip it and go straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
