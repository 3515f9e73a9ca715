/*
 * Exports the load profile data shown in this control to an .xlsx file and keeps related UI state
 * in step. The export button chooses a target path from the profile combo and the active tab page,
 * then starts a background worker. That worker marshals back onto the UI thread and calls the
 * matching export method, and its completion handler restores the GUI. The remaining handlers
 * refresh meter header fields from OBIS-keyed rows, apply localized captions, toggle graph
 * controls and keep the read-by-date range ordered from start to end.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UX_EvaluationPro;
namespace UX_EvaluationPro.MeterReadingSC
{
	public partial class SC2122_LoadProfileSX4 : UserControl
	{
		/// <summary>
		/// Runs only the selection half of the export: it validates that the chosen table has rows,
		/// asks for a file name and stores it in filePathXLSX, which BgwgExportXLSX_DoWork reads
		/// later. Any early return (empty table, null graph table, cancelled dialog) leaves the GUI
		/// untouched and starts no worker.
		/// </summary>
		private void btnExportXLSX_Click(object sender, EventArgs e)
		{
			// BaseDirectory normally ends with a directory separator, so the relative folder is
			// appended directly without adding one.
			string path = string.Format("{0}Meter Report\\Meter Data\\Load Profile Data", AppDomain.CurrentDomain.BaseDirectory);
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			string text = string.Empty;
			// The report naming mode decides which meter identifier goes into the suggested file
			// name: the customer long character code for "CLCC", otherwise the meter serial
			// number.
			if (SC2120_MeterReading.ReportFileName == "CLCC")
			{
				text = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
			}
			else
			{
				text = SC2000_Main.Meter.Communication.MeterSerialNo;
			}
			// The folder is created before the dialog opens so InitialDirectory points at an
			// existing directory.
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			// The .xlsx entry comes first, so it is the filter selected by default and the dialog
			// appends that extension to a bare name.
			saveFileDialog.Filter = "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
			saveFileDialog.InitialDirectory = path;
			switch (this.cboLoadProfile.SelectedIndex)
			{
			// Profile index 0 uses the demand/energy tables and names; index 1 below mirrors it
			// with the instantaneous tables.
			case 0:
				if (this.xtraTabControlData.SelectedTabPage == this.xtraTabAll)
				{
					if (this._DtbDemandEnergyDisplay.Rows.Count <= 0)
					{
						return;
					}
					// Suggested name is prefix, identifier, profile kind and a second-resolution
					// timestamp, so repeated exports in the same minute still get distinct names.
					saveFileDialog.FileName = "LP_LPData_" + text + "_DemandEnergy_" + DateTime.Now.ToString("yyyyMMddHHmmss");
					DialogResult dialogResult = saveFileDialog.ShowDialog();
					// Both checks are needed: OK with an empty name and a non-OK result each abort
					// the export.
					if (saveFileDialog.FileName != "" && dialogResult == DialogResult.OK)
					{
						this.filePathXLSX = saveFileDialog.FileName;
					}
					else
					{
						return;
					}
				}
				else if (this.xtraTabControlData.SelectedTabPage == this.xtraTabFillData)
				{
					if (this._DtbDemandEnergyDisplayFillMissingData.Rows.Count <= 0)
					{
						return;
					}
					saveFileDialog.FileName = "LP_FillData_" + text + "_DemandEnergy_" + DateTime.Now.ToString("yyyyMMddHHmmss");
					DialogResult dialogResult2 = saveFileDialog.ShowDialog();
					if (saveFileDialog.FileName != "" && dialogResult2 == DialogResult.OK)
					{
						this.filePathXLSX = saveFileDialog.FileName;
					}
					else
					{
						return;
					}
				}
				else if (this.xtraTabControlData.SelectedTabPage == this.xtraTabGraphData)
				{
					// The graph tab has no backing field here, so its rows are pulled from the
					// grid; a null result and an empty table are treated alike.
					DataTable allDatafromGrid = this.LoadProfileDataGrid_GraphData.GetAllDatafromGrid();
					if (allDatafromGrid == null)
					{
						return;
					}
					if (allDatafromGrid.Rows.Count <= 0)
					{
						return;
					}
					saveFileDialog.FileName = "LP_GraphData_" + text + "_DemandEnergy_" + DateTime.Now.ToString("yyyyMMddHHmmss");
					DialogResult dialogResult3 = saveFileDialog.ShowDialog();
					if (saveFileDialog.FileName != "" && dialogResult3 == DialogResult.OK)
					{
						this.filePathXLSX = saveFileDialog.FileName;
					}
					else
					{
						return;
					}
				}
				break;
			case 1:
				if (this.xtraTabControlData.SelectedTabPage == this.xtraTabAll)
				{
					if (this._DtbPQM.Rows.Count <= 0)
					{
						return;
					}
					saveFileDialog.FileName = "LP_LPData_" + text + "_Instantaneous_" + DateTime.Now.ToString("yyyyMMddHHmmss");
					DialogResult dialogResult4 = saveFileDialog.ShowDialog();
					if (saveFileDialog.FileName != "" && dialogResult4 == DialogResult.OK)
					{
						this.filePathXLSX = saveFileDialog.FileName;
					}
					else
					{
						return;
					}
				}
				else if (this.xtraTabControlData.SelectedTabPage == this.xtraTabFillData)
				{
					if (this._DtbPQMFillMissingData.Rows.Count <= 0)
					{
						return;
					}
					saveFileDialog.FileName = "LP_FillData_" + text + "_Instantaneous_" + DateTime.Now.ToString("yyyyMMddHHmmss");
					DialogResult dialogResult5 = saveFileDialog.ShowDialog();
					if (saveFileDialog.FileName != "" && dialogResult5 == DialogResult.OK)
					{
						this.filePathXLSX = saveFileDialog.FileName;
					}
					else
					{
						return;
					}
				}
				else if (this.xtraTabControlData.SelectedTabPage == this.xtraTabGraphData)
				{
					DataTable allDatafromGrid2 = this.LoadProfileDataGrid_GraphData.GetAllDatafromGrid();
					if (allDatafromGrid2 == null)
					{
						return;
					}
					if (allDatafromGrid2.Rows.Count <= 0)
					{
						return;
					}
					saveFileDialog.FileName = "LP_GraphData_" + text + "_Instantaneous_" + DateTime.Now.ToString("yyyyMMddHHmmss");
					DialogResult dialogResult6 = saveFileDialog.ShowDialog();
					if (saveFileDialog.FileName != "" && dialogResult6 == DialogResult.OK)
					{
						this.filePathXLSX = saveFileDialog.FileName;
					}
					else
					{
						return;
					}
				}
				break;
			}
			// A fresh worker is created per click and both handlers are attached before
			// RunWorkerAsync, so the completion handler is in place before the work can finish.
			this.bgwgExportXLSX = new BackgroundWorker();
			this.bgwgExportXLSX.DoWork += this.BgwgExportXLSX_DoWork;
			this.bgwgExportXLSX.RunWorkerCompleted += this.BgwgExportXLSX_RunWorkerCompleted;
			// The progress marquee and the monitoring GUI state are set before the worker starts;
			// BgwgExportXLSX_RunWorkerCompleted undoes both.
			SC2120_MeterReading.ExportProgressControl.SetProressMessage("Exporting .xlsx file...");
			SC2120_MeterReading.ExportProgressControl.StartMarqueeProgress();
			SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
			this.bgwgExportXLSX.RunWorkerAsync();
		}

		/// <summary>
		/// Runs on the UI thread after the export finishes or throws; the GUI is restored first, so
		/// the error box appears over an enabled form.
		/// </summary>
		private void BgwgExportXLSX_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			SC2120_MeterReading.ExportProgressControl.StopMarqueeProgress();
			SC2120_MeterReading.SetGuiState("DEFAULT");
			// Exceptions thrown by the export inside Control.Invoke are rethrown on the worker
			// thread and therefore surface here through e.Error.
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message, "Export Load Profile Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Reads control state (SelectedIndex, SelectedTabPage, Checked), so it runs on the UI
		/// thread; the export branch it picks must match the one btnExportXLSX_Click used to
		/// choose filePathXLSX, since both read the same controls.
		/// </summary>
		private void BgwgExportXLSX_DoWork(object sender, DoWorkEventArgs e)
		{
			// The worker thread re-enters this method through Invoke and returns at once, so the
			// whole export below executes on the UI thread while the worker thread waits.
			if (this.InvokeRequired)
			{
				this.Invoke(new DoWorkEventHandler(this.BgwgExportXLSX_DoWork), sender, e);
				return;
			}
			switch (this.cboLoadProfile.SelectedIndex)
			{
			case 0:
				// For demand/energy, the daily choice changes only the graph export's numeric
				// arguments; all-data and fill-data exports receive 0 and 1 in both cases.
				if (this.radioButtonDaily.Checked)
				{
					if (this.xtraTabControlData.SelectedTabPage == this.xtraTabAll)
					{
						this.ExportLoadProfileXLSX_DemandEnergy_AllData(this.LoadProfileDataGrid_AllData, 0, 1, this.filePathXLSX);
						return;
					}
					if (this.xtraTabControlData.SelectedTabPage == this.xtraTabFillData)
					{
						this.ExportLoadProfileXLSX_DemandEnergy_FillData(this.LoadProfileDataGrid_FillMissingData, 0, 1, this.filePathXLSX);
						return;
					}
					if (this.xtraTabControlData.SelectedTabPage == this.xtraTabGraphData)
					{
						// The four numbers differ by duration and by profile kind (1850/320/17/18
						// daily here, 1480/300/16/17 otherwise) and are passed through unchanged
						// to the export method.
						this.ExportLoadProfileXLSX_DemandEnergy_GraphData(this.LoadProfileDataGrid_GraphData, 1850, 320, 17, 18, this.filePathXLSX);
					}
					return;
				}
				if (this.xtraTabControlData.SelectedTabPage == this.xtraTabAll)
				{
					this.ExportLoadProfileXLSX_DemandEnergy_AllData(this.LoadProfileDataGrid_AllData, 0, 1, this.filePathXLSX);
					return;
				}
				if (this.xtraTabControlData.SelectedTabPage == this.xtraTabFillData)
				{
					this.ExportLoadProfileXLSX_DemandEnergy_FillData(this.LoadProfileDataGrid_FillMissingData, 0, 1, this.filePathXLSX);
					return;
				}
				if (this.xtraTabControlData.SelectedTabPage == this.xtraTabGraphData)
				{
					this.ExportLoadProfileXLSX_DemandEnergy_GraphData(this.LoadProfileDataGrid_GraphData, 1480, 300, 16, 17, this.filePathXLSX);
				}
				return;
			// Index 1 breaks out to the instantaneous branch below; any other index exports
			// nothing.
			case 1:
				break;
			default:
				return;
			}
			if (this.radioButtonDaily.Checked)
			{
				if (this.xtraTabControlData.SelectedTabPage == this.xtraTabAll)
				{
					this.ExportLoadProfileXLSX_Instantaneous_AllData(this.LoadProfileDataGrid_AllData, 0, 1, this.filePathXLSX);
					return;
				}
				if (this.xtraTabControlData.SelectedTabPage == this.xtraTabFillData)
				{
					this.ExportLoadProfileXLSX_Instantaneous_FillData(this.LoadProfileDataGrid_FillMissingData, 0, 1, this.filePathXLSX);
					return;
				}
				if (this.xtraTabControlData.SelectedTabPage == this.xtraTabGraphData)
				{
					this.ExportLoadProfileXLSX_Instantaneous_GraphData(this.LoadProfileDataGrid_GraphData, 2000, 320, 17, 18, this.filePathXLSX);
					return;
				}
			}
			else
			{
				// Non-daily instantaneous export: all-data and fill-data use the same arguments as
				// daily, and only the graph call uses 1600/300/16/17.
				if (this.xtraTabControlData.SelectedTabPage == this.xtraTabAll)
				{
					this.ExportLoadProfileXLSX_Instantaneous_AllData(this.LoadProfileDataGrid_AllData, 0, 1, this.filePathXLSX);
				}
				else if (this.xtraTabControlData.SelectedTabPage == this.xtraTabFillData)
				{
					this.ExportLoadProfileXLSX_Instantaneous_FillData(this.LoadProfileDataGrid_FillMissingData, 0, 1, this.filePathXLSX);
				}
				if (this.xtraTabControlData.SelectedTabPage == this.xtraTabGraphData)
				{
					this.ExportLoadProfileXLSX_Instantaneous_GraphData(this.LoadProfileDataGrid_GraphData, 1600, 300, 16, 17, this.filePathXLSX);
					return;
				}
			}
		}

		/// <summary>
		/// Copies header values for the report out of the shared sorted meter data table. Each OBIS
		/// code is looked up with DataTable.Select, and only the first matching row is used. When a
		/// code has no row, the fields for it keep their previous values. When the table has no
		/// rows at all, nothing changes, including the PC read time.
		/// </summary>
		public void UpdateBasicMeterInformation()
		{
			DataTable dtbMeterDataSorted = SC2121_MeterDataSX4._MeterData.DtbMeterDataSorted;
			if (dtbMeterDataSorted.Rows.Count > 0)
			{
				DataRow[] array = dtbMeterDataSorted.Select("obis='1.0.0.6.1.255'");
				if (array.Length != 0)
				{
					this.RateBasicCurrent = array[0]["item"].ToString();
					this.RateBasicCurrentValue = array[0]["value"].ToString();
					this.RateBasicCurrentUnit = array[0]["unit"].ToString();
				}
				array = dtbMeterDataSorted.Select("obis='1.0.0.6.3.255'");
				if (array.Length != 0)
				{
					this.MaximumCurrent = array[0]["item"].ToString();
					this.MaximumCurrentValue = array[0]["value"].ToString();
					this.MaximumCurrentUnit = array[0]["unit"].ToString();
				}
				array = dtbMeterDataSorted.Select("obis='1.0.0.6.0.255'");
				if (array.Length != 0)
				{
					this.ReferenceVoltage = array[0]["item"].ToString();
					this.ReferenceVoltageValue = array[0]["value"].ToString();
					this.ReferenceVoltageUnit = array[0]["unit"].ToString();
				}
				array = dtbMeterDataSorted.Select("obis='0.0.96.1.3.255'");
				if (array.Length != 0)
				{
					// Phase/wire and the identifiers below carry only item and value, with no unit
					// field.
					this.MeterPhaseWire = array[0]["item"].ToString();
					this.MeterPhaseWireValue = array[0]["value"].ToString();
				}
				array = dtbMeterDataSorted.Select("obis='1.0.0.6.2.255'");
				if (array.Length != 0)
				{
					this.ReferenceFrequency = array[0]["item"].ToString();
					this.ReferenceFrequencyValue = array[0]["value"].ToString();
					this.ReferenceFrequencyUnit = array[0]["unit"].ToString();
				}
				array = dtbMeterDataSorted.Select("obis='1.0.0.3.0.255'");
				if (array.Length != 0)
				{
					this.MeterConstant = array[0]["item"].ToString();
					this.MeterConstantValue = array[0]["value"].ToString();
					this.MeterConstantUnit = array[0]["unit"].ToString();
				}
				array = dtbMeterDataSorted.Select("obis='0.0.96.1.0.255'");
				if (array.Length != 0)
				{
					this.MeterId = array[0]["item"].ToString();
					this.MeterIdValue = array[0]["value"].ToString();
				}
				array = dtbMeterDataSorted.Select("obis='1.0.0.0.1.255'");
				if (array.Length != 0)
				{
					this.CustomerId = array[0]["item"].ToString();
					this.CustomerIdValue = array[0]["value"].ToString();
				}
				array = dtbMeterDataSorted.Select("obis='0.0.1.0.0.255'");
				if (array.Length != 0)
				{
					this.MeterDateTimeRead = array[0]["item"].ToString();
					this.MeterDateTimeReadValue = array[0]["value"].ToString();
				}
				// The PC timestamp is taken at the moment this method runs, not when the meter was
				// read. Quoted slashes and the en-US culture keep the day/month/year 24-hour
				// layout fixed whatever the user's locale.
				this.PCDateTimeRead = "PC Date/Time of Meter Reading";
				this.PCDateTimeReadValue = DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US"));
			}
		}

		private void checkBoxReadLoadProfileData_CheckedChanged(object sender, EventArgs e)
		{
			this.SetBackColorHeader_LoadProfileTabPage();
		}

		/// <summary>
		/// Reads checkBoxReadLoadProfileEnabled rather than the checkbox's Checked state, so that
		/// value must already reflect the change when the handler above calls this. Enabled uses a
		/// darker/lighter green pair; disabled uses DarkGray for both colours.
		/// </summary>
		public void SetBackColorHeader_LoadProfileTabPage()
		{
			if (this.checkBoxReadLoadProfileEnabled)
			{
				SC2120_MeterReading.SetBackColorHeader_LoadProfileTabPageSX4(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
				return;
			}
			SC2120_MeterReading.SetBackColorHeader_LoadProfileTabPageSX4(Color.DarkGray, Color.DarkGray);
		}

		/// <summary>
		/// Returns true as soon as any column name of Dtb_Tocheck appears in the ObjectName column
		/// of Dtb_Ref; a table with no columns, or with no matching names, yields false.
		/// </summary>
		private bool CheckColumnExits(DataTable Dtb_Tocheck, DataTable Dtb_Ref)
		{
			for (int i = 0; i < Dtb_Tocheck.Columns.Count; i++)
			{
				if (Dtb_Ref.Select("ObjectName = '" + Dtb_Tocheck.Columns[i].ColumnName + "'").Count<DataRow>() > 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks every column from Column_Index_Of_First_DemandEnergy_PQM onward. Each such column
		/// must have a row in LoadProfile_All_Item_List whose ObjectName matches, otherwise
		/// indexing [0] throws. The result is false on the first column whose ColumnName field is
		/// not "Interval", and true when none differ or no columns lie past that index.
		/// </summary>
		private bool CheckToShowGraphAsInterval(DataTable SourceTable, string ColumnName)
		{
			for (int i = this.Column_Index_Of_First_DemandEnergy_PQM; i < SourceTable.Columns.Count; i++)
			{
				string columnName = SourceTable.Columns[i].ColumnName;
				if (this.LoadProfile_All_Item_List.Select("ObjectName = '" + columnName + "'")[0][ColumnName].ToString() != "Interval")
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// A decimal place change clears OKButtonClicked before rebuilding the grid data, so the
		/// rebuild is not treated as an OK-triggered one; the energy handler below does the same.
		/// </summary>
		private void comboBoxEditDemandDecimalPlace_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.OKButtonClicked = false;
			this.PrepareDataForDatagridBackgroundOperation();
		}

		private void comboBoxEditEnergyDecimalPlace_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.OKButtonClicked = false;
			this.PrepareDataForDatagridBackgroundOperation();
		}

		private void checkBoxShowGraph_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking tears down the graph, graph grid, graph tab contents and peak report and
			// disables the graph options. Re-checking only re-enables the options; nothing is
			// rebuilt until the user acts again.
			if (!this.checkBoxShowGraph.Checked)
			{
				this.splitContainerControl1.Panel1.Controls.Clear();
				this.LoadProfileDataGrid_GraphData.ClearAllData();
				this.xtraTabGraphData.Controls.Clear();
				this.comboBoxEditPeak.Properties.Items.Clear();
				this.comboBoxEditPeak.Text = "";
				this.gridViewPeak.Columns.Clear();
				this.groupBoxGroupType.Enabled = false;
				this.groupBoxGraphPattern.Enabled = false;
				this.groupBoxDuration.Enabled = false;
				this.buttonOK.Enabled = false;
				return;
			}
			this.groupBoxGroupType.Enabled = true;
			this.groupBoxGraphPattern.Enabled = true;
			this.groupBoxDuration.Enabled = true;
			this.buttonOK.Enabled = true;
		}

		/// <summary>
		/// EditValueChanging fires before the new value is applied, so SelectedIndex is still the
		/// outgoing profile and its legend checkbox state is saved under that index.
		/// </summary>
		private void cboLoadProfile_EditValueChanging(object sender, ChangingEventArgs e)
		{
			this.MemLastSeriesCheckBoxStatusFromLegend(this.cboLoadProfile.SelectedIndex);
		}

		private void dateEditFrom_Click(object sender, EventArgs e)
		{
			// The cap is reset on every click, so the latest selectable day stays today even if
			// the control was opened before midnight; the To handler does the same.
			this.dateEditFromShowGraph.Properties.MaxValue = DateTime.Now.Date;
		}

		private void dateEditTo_Click(object sender, EventArgs e)
		{
			this.dateEditToShowGraph.Properties.MaxValue = DateTime.Now.Date;
		}

		private void cboReadLoadprofileConditionIndex_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Both panels are hidden first; "Entry" shows the record panel, "Date" falls through
			// to show the date panel, and "All" or any other text leaves both hidden.
			this.pnlDate.Visible = false;
			this.pnlRecord.Visible = false;
			string text = this.cboReadProfileConditionIndex.Text;
			if (!(text == "All"))
			{
				if (!(text == "Entry"))
				{
					if (!(text == "Date"))
					{
						return;
					}
				}
				else
				{
					this.pnlRecord.Visible = true;
					return;
				}
				this.pnlDate.Visible = true;
			}
		}

		/// <summary>
		/// Every caption comes from the language table with the current country code. The date and
		/// record From/To labels share the same two keys.
		/// </summary>
		public void SetLang()
		{
			this.checkBoxReadLoadProfileData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_read_checkbox", SC2000_Main.MainSC.CountryCode);
			this.lblLoadProfile.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_load_profile_label", SC2000_Main.MainSC.CountryCode);
			this.lblInterval.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_interval_label", SC2000_Main.MainSC.CountryCode);
			this.lblMinute.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_minute_label", SC2000_Main.MainSC.CountryCode);
			this.grpSearchBy.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_search_group", SC2000_Main.MainSC.CountryCode);
			this.lblDateFrom.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_search_record_from_label", SC2000_Main.MainSC.CountryCode);
			this.lblDateTo.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_search_record_to_label", SC2000_Main.MainSC.CountryCode);
			this.lblRecordFrom.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_search_record_from_label", SC2000_Main.MainSC.CountryCode);
			this.lblRecordTo.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_search_record_to_label", SC2000_Main.MainSC.CountryCode);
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
			LoadProfileDataGrid_AllData.SetHeaderCaption();
			// The load-duration flag is set before SetHeaderCaption so the graph grid builds its
			// captions for the currently selected graph type.
			LoadProfileDataGrid_GraphData.LoadDurationFlag = radioButtonLoadDuration.Checked;
			LoadProfileDataGrid_GraphData.SetHeaderCaption();
			LoadProfileDataGrid_FillMissingData.SetHeaderCaption();
			this.SetHeaderCaptionPeakReport();
		}

		private void splitContainerControl2_Resize(object sender, EventArgs e)
		{
			// Leaves 100 pixels beyond Panel2's minimum; with a width of 900 and Panel2.MinSize of
			// 300, Panel1.MinSize becomes 500.
			this.splitContainerControl2.Panel1.MinSize = this.splitContainerControl2.Width - this.splitContainerControl2.Panel2.MinSize - 100;
		}

		private void toolTipShowExportCSVLabel_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// Both tooltip handlers reuse the button's current, already localized text, so
			// tooltips follow SetLang without separate keys.
			e.Info = new ToolTipControlInfo(sender, this.btnExportCSV.Text);
		}

		private void toolTipShowExportXLSXLabel_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			e.Info = new ToolTipControlInfo(sender, this.btnExportXLSX.Text);
		}

		/// <summary>
		/// Builds start and end from each date editor's calendar day plus the hour and minute of
		/// the matching time editor, with seconds set to zero. If start is later than end, both
		/// date and time editors are rewritten so they show the ascending range. For example, a
		/// start of day 2 at 10:00 and an end of day 1 at 08:00 become day 1 at 08:00 to day 2 at
		/// 10:00. Equal values are left as they are.
		/// </summary>
		private void CheckAndSwithDateTimeReadLoadProfileByDate()
		{
			DateTime fromDate = this.dateEditRangeFromReadProfile.DateTime;
			DateTime toDate = this.dateEditRangeToReadProfile.DateTime;
			DateTime start = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, this.timeEditStart.Time.Hour, this.timeEditStart.Time.Minute, 0);
			DateTime end = new DateTime(toDate.Year, toDate.Month, toDate.Day, this.timeEditEnd.Time.Hour, this.timeEditEnd.Time.Minute, 0);
			if (start > end)
			{
				DateTime swap = start;
				start = end;
				end = swap;
				this.dateEditRangeFromReadProfile.DateTime = start;
				// The time editors receive full DateTime values carrying the swapped date; only
				// the hour and minute are read back above.
				this.timeEditStart.Time = new DateTime(start.Year, start.Month, start.Day, start.Hour, start.Minute, 0);
				this.dateEditRangeToReadProfile.DateTime = end;
				this.timeEditEnd.Time = new DateTime(end.Year, end.Month, end.Day, end.Hour, end.Minute, 0);
			}
		}

		/// <summary>
		/// All four Leave handlers call the same check, so the range is reordered whichever of the
		/// four editors loses focus last.
		/// </summary>
		private void dateEditRangeFromReadProfile_Leave(object sender, EventArgs e)
		{
			this.CheckAndSwithDateTimeReadLoadProfileByDate();
		}

		private void dateEditRangeToReadProfile_Leave(object sender, EventArgs e)
		{
			this.CheckAndSwithDateTimeReadLoadProfileByDate();
		}

		private void timeEditStart_Leave(object sender, EventArgs e)
		{
			this.CheckAndSwithDateTimeReadLoadProfileByDate();
		}

		private void timeEditEnd_Leave(object sender, EventArgs e)
		{
			this.CheckAndSwithDateTimeReadLoadProfileByDate();
		}

		/// <summary>
		/// Standard designer disposal: the container is disposed only on an explicit Dispose, and
		/// the base class disposes the control itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
