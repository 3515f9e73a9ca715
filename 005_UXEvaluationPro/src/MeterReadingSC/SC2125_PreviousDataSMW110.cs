/*
 * Shows up to twelve sets of previous meter readings, one tab and one read-only grid per set. The
 * constructor loads an item template from PreviousItemList.csv into a master table and clones its
 * schema into twelve per-set tables. ShowItemList reads how many previous entries are in use and
 * the scaler from the given template items. It then fills each set's table from the master rows
 * and the read values, sorts each table by item number, and binds the grids. The unit combo box
 * rebinds every grid to a converted copy, so the stored tables keep the unconverted values that
 * PreViousData returns. A tab header turns green when its grid has rows.
 */
using DevExpress.XtraEditors.Controls;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
	/// <summary>
	/// User control for the previous-data screen. Its public members let the surrounding reading
	/// screen fill it (ShowItemList), read back the filled tables and grid views, choose the
	/// display unit, and toggle whether previous data is read.
	/// </summary>
	public class SC2125_PreviousDataSMW110 : UserControl
	{
			/// <summary>
			/// Reused by the PreViousData getter. It is cleared and refilled on every get, so the
			/// same list instance is handed out each time.
			/// </summary>
			private List<DataTable> PreviousDataList = new List<DataTable>();

			/// <summary>
			/// Reused by the GVPreviousData getter in the same clear-and-refill way as
			/// PreviousDataList.
			/// </summary>
			private List<DevExpress.XtraGrid.Views.Grid.GridView> GridViewPreviousData = new List<DevExpress.XtraGrid.Views.Grid.GridView>();

			/// <summary>
			/// Power-of-ten exponent read in ShowItemList. Values of data type 6 are multiplied by
			/// 10^ScalerUnit before they are stored.
			/// </summary>
			private int ScalerUnit;

			/// <summary>
			/// Holds one row per CSV line of PreviousItemList.csv. It is the template for every
			/// set: row i describes the i-th element of each read composite value, and its
			/// M1P2W/M3P3W/M3P4W columns decide which rows apply to the meter's wiring.
			/// </summary>
			private DataTable DtbPreviousDataMaster;

			/// <summary>
			/// DtbPreviousData1 to DtbPreviousData12 hold the rows for "Previous 1" to "Previous
			/// 12". They share the master's schema and keep values in the base unit. SortData
			/// replaces these references with new sorted tables.
			/// </summary>
			private DataTable DtbPreviousData1;

			private DataTable DtbPreviousData2;

			private DataTable DtbPreviousData3;

			private DataTable DtbPreviousData4;

			private DataTable DtbPreviousData5;

			private DataTable DtbPreviousData6;

			private DataTable DtbPreviousData7;

			private DataTable DtbPreviousData8;

			private DataTable DtbPreviousData9;

			private DataTable DtbPreviousData10;

			private DataTable DtbPreviousData11;

			private DataTable DtbPreviousData12;

			/// <summary>
			/// Designer container, disposed in Dispose.
			/// </summary>
			private IContainer components = null;

			private DevExpress.XtraEditors.CheckEdit chkEnabledPreviousData;

			private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious1;

			private DevExpress.XtraGrid.GridControl dgcPreviousData1;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData1;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious2;

			private DevExpress.XtraGrid.GridControl dgcPreviousData2;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData2;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous2;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous2;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous2;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous2;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious3;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious4;

			private DevExpress.XtraGrid.GridControl dgcPreviousData4;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData4;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous4;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous4;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous4;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous4;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious5;

			private DevExpress.XtraGrid.GridControl dgcPreviousData5;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData5;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous5;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous5;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous5;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous5;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious6;

			private DevExpress.XtraGrid.GridControl dgcPreviousData6;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData6;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous6;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous6;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous6;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous6;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious7;

			private DevExpress.XtraGrid.GridControl dgcPreviousData7;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData7;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous7;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous7;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous7;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous7;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious8;

			private DevExpress.XtraGrid.GridControl dgcPreviousData8;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData8;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous8;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous8;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous8;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous8;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious9;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious10;

			private DevExpress.XtraGrid.GridControl dgcPreviousData10;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData10;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous10;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous10;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous10;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous10;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious11;

			private DevExpress.XtraGrid.GridControl dgcPreviousData11;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData11;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous11;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous11;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous11;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous11;

			private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious12;

			private DevExpress.XtraGrid.GridControl dgcPreviousData12;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData12;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous12;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous12;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous12;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous12;

			private DevExpress.XtraGrid.GridControl dgcPreviousData3;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData3;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous3;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous3;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous3;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous3;

			private DevExpress.XtraGrid.GridControl dgcPreviousData9;

			private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData9;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous9;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous9;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous9;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous9;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous2;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous3;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous4;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous5;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous6;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous7;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous8;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous9;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous10;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous11;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous12;

			private DevExpress.XtraEditors.LabelControl lblUnit;

			private DevExpress.XtraEditors.ComboBoxEdit cboUnit;

			private DevExpress.XtraGrid.Columns.GridColumn col_number_previous1;

			private DevExpress.XtraGrid.Columns.GridColumn col_item_previous1;

			private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous1;

			private DevExpress.XtraGrid.Columns.GridColumn col_value_previous1;

			private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous1;

			/// <summary>
			/// Returns copies of the twelve per-set tables, in set order 1 to 12, with values in
			/// the base unit whatever the combo box shows. The copies protect the stored tables
			/// from caller edits. The list itself is the shared PreviousDataList instance.
			/// </summary>
			public List<DataTable> PreViousData
			{
				get
				{
					this.PreviousDataList.Clear();
					this.PreviousDataList.Add(this.DtbPreviousData1.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData2.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData3.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData4.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData5.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData6.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData7.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData8.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData9.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData10.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData11.Copy());
					this.PreviousDataList.Add(this.DtbPreviousData12.Copy());
					return this.PreviousDataList;
				}
			}

			/// <summary>
			/// Returns the twelve grid views in set order 1 to 12, in the same shared-list way as
			/// PreViousData.
			/// </summary>
			public List<DevExpress.XtraGrid.Views.Grid.GridView> GVPreviousData
			{
				get
				{
					this.GridViewPreviousData.Clear();
					this.GridViewPreviousData.Add(this.dgvPreviousData1);
					this.GridViewPreviousData.Add(this.dgvPreviousData2);
					this.GridViewPreviousData.Add(this.dgvPreviousData3);
					this.GridViewPreviousData.Add(this.dgvPreviousData4);
					this.GridViewPreviousData.Add(this.dgvPreviousData5);
					this.GridViewPreviousData.Add(this.dgvPreviousData6);
					this.GridViewPreviousData.Add(this.dgvPreviousData7);
					this.GridViewPreviousData.Add(this.dgvPreviousData8);
					this.GridViewPreviousData.Add(this.dgvPreviousData9);
					this.GridViewPreviousData.Add(this.dgvPreviousData10);
					this.GridViewPreviousData.Add(this.dgvPreviousData11);
					this.GridViewPreviousData.Add(this.dgvPreviousData12);
					return this.GridViewPreviousData;
				}
			}

			/// <summary>
			/// Exposes the combo box text. Setting a text that is not one of the two items does not
			/// go through SelectedIndex, so the grids are only rebound if the control raises
			/// SelectedIndexChanged.
			/// </summary>
			public string Unit
			{
				get
				{
					return this.cboUnit.Text;
				}
				set
				{
					this.cboUnit.Text = value;
				}
			}

			/// <summary>
			/// Read-only access to the unit label text, which SetLang may localise.
			/// </summary>
			public string UnitLabel
			{
				get
				{
					return this.lblUnit.Text;
				}
			}

			/// <summary>
			/// Index 0 is "W/var" and index 1 is "kW/kvar". Setting it rebinds the grids through
			/// cboUnit_SelectedIndexChanged when the index changes.
			/// </summary>
			public int GetSelectedUnit
			{
				get
				{
					return this.cboUnit.SelectedIndex;
				}
				set
				{
					this.cboUnit.SelectedIndex = value;
				}
			}

			/// <summary>
			/// Mirrors the check box. Setting it raises CheckedChanged, which recolours the
			/// previous-data tab header on SC2120_MeterReading.
			/// </summary>
			public bool checkBoxReadPreviousDataEnabled
			{
				get
				{
					return this.chkEnabledPreviousData.Checked;
				}
				set
				{
					this.chkEnabledPreviousData.Checked = value;
				}
			}

			/// <summary>
			/// The call order matters. InitializeComponent must create the grid views before
			/// InitPreviousDataSource hides their obis columns, and the per-set tables must exist
			/// before InitUnit selects an index. If that selection raises SelectedIndexChanged,
			/// SetUnit finds empty tables and binds nothing.
			/// </summary>
			public SC2125_PreviousDataSMW110()
			{
				this.InitializeComponent();
				this.InitPreviousDataSource();
				this.InitUnit();
				// In manufacturing mode the check box is greyed out, so the user cannot toggle
				// previous-data reading.
				this.chkEnabledPreviousData.Enabled = !DLMSCommunication.operate_as_mfg;
			}

			/// <summary>
			/// Builds the master schema and loads the template rows. It then gives each of the
			/// twelve sets an empty table with the same columns.
			/// </summary>
			private void InitPreviousDataSource()
			{
				this.DtbPreviousDataMaster = new DataTable("DtbPreviousDataMaster");
				this.DtbPreviousDataMaster.Columns.Add("number", typeof(int));
				this.DtbPreviousDataMaster.Columns.Add("item", typeof(string));
				this.DtbPreviousDataMaster.Columns.Add("obis", typeof(string));
				this.DtbPreviousDataMaster.Columns.Add("value", typeof(string));
				this.DtbPreviousDataMaster.Columns.Add("Remark", typeof(string));
				this.DtbPreviousDataMaster.Columns.Add("M1P2W", typeof(string));
				this.DtbPreviousDataMaster.Columns.Add("M3P3W", typeof(string));
				this.DtbPreviousDataMaster.Columns.Add("M3P4W", typeof(string));
				this.DtbPreviousDataMaster.Columns.Add("DATATYPE", typeof(string));
				// bool.Parse requires the show_obis setting to be present and to read "true" or
				// "false". When it is false, the obis column is hidden in all twelve grids, but
				// the data still carries OBIS codes.
				if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
				{
					this.dgvPreviousData1.Columns["obis"].Visible = false;
					this.dgvPreviousData2.Columns["obis"].Visible = false;
					this.dgvPreviousData3.Columns["obis"].Visible = false;
					this.dgvPreviousData4.Columns["obis"].Visible = false;
					this.dgvPreviousData5.Columns["obis"].Visible = false;
					this.dgvPreviousData6.Columns["obis"].Visible = false;
					this.dgvPreviousData7.Columns["obis"].Visible = false;
					this.dgvPreviousData8.Columns["obis"].Visible = false;
					this.dgvPreviousData9.Columns["obis"].Visible = false;
					this.dgvPreviousData10.Columns["obis"].Visible = false;
					this.dgvPreviousData11.Columns["obis"].Visible = false;
					this.dgvPreviousData12.Columns["obis"].Visible = false;
				}
				// The file is read from the application base directory at construction time, so
				// the control cannot be built without it.
				string[] array = System.IO.File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "PreviousItemList.csv");
				// Starts at 1 to skip the header line.
				for (int i = 1; i < array.Count<string>(); i++)
				{
					// Fields are split on plain commas with no quoting, so no field may contain a
					// comma. Values map to the nine columns by position: number, item, obis,
					// value, Remark, M1P2W, M3P3W, M3P4W, DATATYPE. The number field must parse as
					// an int.
					string[] array2 = array[i].Split(new char[]
					{
						','
					});
					this.DtbPreviousDataMaster.Rows.Add(array2);
				}
				// Clone copies only the columns, so every set table starts empty and shares the
				// master's column order. ShowItemList depends on that order when it writes by
				// index.
				this.DtbPreviousData1 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData2 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData3 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData4 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData5 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData6 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData7 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData8 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData9 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData10 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData11 = this.DtbPreviousDataMaster.Clone();
				this.DtbPreviousData12 = this.DtbPreviousDataMaster.Clone();
			}

			/// <summary>
			/// Fills the combo box with the two unit choices. Their indices are the unitIndex
			/// values that SetUnit(int, DataTable) checks.
			/// </summary>
			private void InitUnit()
			{
				this.cboUnit.Properties.Items.Clear();
				this.cboUnit.Properties.Items.Add("W/var");
				this.cboUnit.Properties.Items.Add("kW/kvar");
				this.cboUnit.SelectedIndex = 0;
			}

			/// <summary>
			/// Rebuilds all twelve tables from a finished reading. An "INCOMPLETE" status returns
			/// at once and leaves the previous display untouched. Otherwise every table and grid is
			/// emptied first. Any later early return therefore leaves all tabs empty and grey.
			/// </summary>
			public void ShowItemList(List<TemplateItem> previousDataItemList, string readingStatus)
			{
				if (readingStatus == "INCOMPLETE")
				{
					return;
				}
				this.DtbPreviousData1.Rows.Clear();
				this.DtbPreviousData2.Rows.Clear();
				this.DtbPreviousData3.Rows.Clear();
				this.DtbPreviousData4.Rows.Clear();
				this.DtbPreviousData5.Rows.Clear();
				this.DtbPreviousData6.Rows.Clear();
				this.DtbPreviousData7.Rows.Clear();
				this.DtbPreviousData8.Rows.Clear();
				this.DtbPreviousData9.Rows.Clear();
				this.DtbPreviousData10.Rows.Clear();
				this.DtbPreviousData11.Rows.Clear();
				this.DtbPreviousData12.Rows.Clear();
				// Unbinding lets SetTabBackColor see RowCount 0 on every view, so all headers
				// reset to grey before refilling.
				this.dgcPreviousData1.DataSource = null;
				this.dgcPreviousData2.DataSource = null;
				this.dgcPreviousData3.DataSource = null;
				this.dgcPreviousData4.DataSource = null;
				this.dgcPreviousData5.DataSource = null;
				this.dgcPreviousData6.DataSource = null;
				this.dgcPreviousData7.DataSource = null;
				this.dgcPreviousData8.DataSource = null;
				this.dgcPreviousData9.DataSource = null;
				this.dgcPreviousData10.DataSource = null;
				this.dgcPreviousData11.DataSource = null;
				this.dgcPreviousData12.DataSource = null;
				this.SetTabBackColor();
				// Attribute 6 of the "Previous Entry In Use" item holds a 4-byte count. A null
				// byte value means nothing was read, so the screen stays empty.
				TemplateItem templateItem = previousDataItemList.Where((TemplateItem Item) => Item.Name == "Previous Entry In Use" && Item.Screen == "Previous Data").FirstOrDefault<TemplateItem>();
				if (templateItem.AttributeList[6].Value.ByteValue == null)
				{
					return;
				}
				int num = DLMSConvert.ByteValue4ToInt(templateItem.AttributeList[6].Value.ByteValue);
				// The count is reduced by one before use. For example, a count of 4 becomes 3, and
				// sets "Previous 1" to "Previous 3" are filled. A count of 1 or less leaves every
				// set empty.
				num--;
				if (num <= 0)
				{
					return;
				}
				// The scaler comes from attribute 1 of the item with this OBIS code on the
				// "Previous Data" screen. Its display value must parse as an int, such as "-1" or
				// "0".
				TemplateItem templateItem2 = previousDataItemList.Where((TemplateItem Item) => Item.Screen == "Previous Data" && Item.Obis == "0.0.96.52.5.255").FirstOrDefault<TemplateItem>();
				if (templateItem2.AttributeList[1].Value.DisplayValue == null)
				{
					return;
				}
				this.ScalerUnit = int.Parse(templateItem2.AttributeList[1].Value.DisplayValue);
				int num2 = 1;
				// The suffix must equal one of the master's wiring columns. For example, a
				// MeterPhaseWire of "3P4W" selects column M3P4W; otherwise the column lookup below
				// throws.
				string str = "M" + SC2120_MeterReading._ReadingTemp.MeterPhaseWire;
				// The do-while runs set numbers 1 to num. The early return above guarantees num is
				// at least 1.
				do
				{
					string previousNameIndex = string.Format("Previous {0}", num2);
					TemplateItem templateItem3 = previousDataItemList.Where((TemplateItem Item) => Item.Name == previousNameIndex && Item.Screen == "Previous Data").FirstOrDefault<TemplateItem>();
					// The first element of the set's composite value is itself a composite list.
					// Element i of that list pairs with master row i, so the master must have at
					// least as many rows as there are elements.
					TemplateValue templateValue = templateItem3.AttributeList[1].Value.CompositeValue[0];
					for (int i = 0; i < templateValue.CompositeValue.Count; i++)
					{
						// Master rows marked "N" for this wiring are skipped. The set table then
						// has fewer rows than elements, but master index i still pairs with
						// element i.
						if (!(this.DtbPreviousDataMaster.Rows[i][str].ToString() == "N"))
						{
							// NewRow only borrows the master schema. The row is never added to the
							// master; its values are copied into the target set table below.
							DataRow dataRow = this.DtbPreviousDataMaster.NewRow();
							dataRow[0] = this.DtbPreviousDataMaster.Rows[i][0];
							dataRow[1] = this.DtbPreviousDataMaster.Rows[i][1];
							dataRow[2] = this.DtbPreviousDataMaster.Rows[i][2];
							string OBIS = dataRow[2].ToString();
							// Looks up the same OBIS code in the current reading's item list to
							// get attribute 1's AccessLn4 value. When no item matches, "R" is
							// assumed, which never triggers the "N/A" cases below.
							TemplateItem templateItem4 = SC2120_MeterReading._ReadingTemp.ItemList.Where((TemplateItem Item) => Item.Obis == OBIS).FirstOrDefault<TemplateItem>();
							string accessLn = "R";
							if (templateItem4 != null)
							{
								accessLn = templateItem4.AttributeList[1].AccessLn4;
							}
							// Data type 9 values are shown as a date-time. The quoted slashes keep
							// "/" as the separator whatever the culture, for example 05/03/24
							// 14:30:00.
							if (templateValue.CompositeValue[i].DataType == 9)
							{
								// With multi-model switching on, hardware version "1" and access
								// "N", the value is shown as "N/A" instead of being decoded.
								if (DLMSCommunication.support_switch_read_multiple_model && SC2000_Main.Meter.Communication.HardWareVersion == "1" && accessLn == "N")
								{
									dataRow[3] = "N/A";
								}
								else
								{
									dataRow[3] = SC2120_MeterReading.ByteValue12ToDateTime(templateValue.CompositeValue[i].ByteValue).ToString("dd'/'MM'/'yy HH:mm:ss");
								}
							}
							else
							{
								// Every other data type is converted to text first. Type 6 text is
								// then rescaled below.
								dataRow[3] = DLMSConvert.ToStringValue(templateValue.CompositeValue[i].ByteValue, templateValue.CompositeValue[i].DataType, templateValue.CompositeValue[i].DataLength, templateValue.CompositeValue[i].OctetStringType);
								if (templateValue.CompositeValue[i].DataType == 6)
								{
									if (DLMSCommunication.support_switch_read_multiple_model && SC2000_Main.Meter.Communication.HardWareVersion == "1" && accessLn == "N")
									{
										dataRow[3] = "N/A";
									}
									else
									{
										// The value is scaled by 10^ScalerUnit in decimal. For
										// example, with ScalerUnit -1 the text "12345" becomes
										// 1234.5, and with 0 it stays 12345. The text must parse
										// as a decimal under the current culture.
										decimal num3 = (decimal)Math.Pow(10.0, (double)this.ScalerUnit);
										dataRow[3] = (decimal.Parse(dataRow[3].ToString()) * num3).ToString();
									}
								}
							}
							// Remark and the three wiring flags are copied from the master row
							// unchanged.
							dataRow[4] = this.DtbPreviousDataMaster.Rows[i][4];
							dataRow[5] = this.DtbPreviousDataMaster.Rows[i][5];
							dataRow[6] = this.DtbPreviousDataMaster.Rows[i][6];
							dataRow[7] = this.DtbPreviousDataMaster.Rows[i][7];
							// Storing the data type lets SetUnit find the type 6 rows later. The
							// column is a string column, so it holds "6", and SetUnit compares
							// against that text.
							dataRow[8] = templateValue.CompositeValue[i].DataType;
							string name = templateItem3.Name;
							// The set name decides the target table. A name other than "Previous
							// 1" to "Previous 12" matches no case, and its rows are dropped.
							switch (name)
							{
							case "Previous 1":
								this.DtbPreviousData1.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 2":
								this.DtbPreviousData2.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 3":
								this.DtbPreviousData3.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 4":
								this.DtbPreviousData4.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 5":
								this.DtbPreviousData5.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 6":
								this.DtbPreviousData6.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 7":
								this.DtbPreviousData7.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 8":
								this.DtbPreviousData8.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 9":
								this.DtbPreviousData9.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 10":
								this.DtbPreviousData10.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 11":
								this.DtbPreviousData11.Rows.Add(dataRow.ItemArray);
								break;
							case "Previous 12":
								this.DtbPreviousData12.Rows.Add(dataRow.ItemArray);
								break;
							}
						}
					}
					// The next iteration looks up the next set name. Each lookup expects a
					// "Previous N" item on the "Previous Data" screen for every N up to num.
					num2++;
				}
				while (num2 <= num);
				// Sorting runs first, then unit conversion rebinds the grids to converted copies.
				// The tab colours are set last so they reflect the final bound row counts.
				this.SortData();
				this.SetUnit();
				this.SetTabBackColor();
			}

			/// <summary>
			/// Returns a converted copy so the stored table keeps base-unit values and switching
			/// back to index 0 shows the originals. Only index 1 converts, and only type 6 rows
			/// that are not "N/A", by multiplying by 0.001. For example, 12345 becomes 12.345.
			/// </summary>
			private DataTable SetUnit(int unitIndex, DataTable dtbDefaultData)
			{
				DataTable result = dtbDefaultData.Copy();
				// This decimal constructor form builds the integer 1 with scale 3, which is 0.001.
				decimal d = new decimal(1, 0, 0, false, 3);
				if (unitIndex == 1)
				{
					for (int i = 0; i < result.Rows.Count; i++)
					{
						// "N/A" rows are skipped because Convert.ToDecimal could not parse them.
						// Date-time and other types are left as text.
						if (result.Rows[i]["DATATYPE"].ToString() == "6" && result.Rows[i]["value"].ToString() != "N/A")
						{
							result.Rows[i]["value"] = Convert.ToDecimal(result.Rows[i]["value"]) * d;
						}
					}
				}
				return result;
			}

			/// <summary>
			/// Rebinds all twelve grids to converted copies for the current combo box index. It
			/// does nothing while set 1's table is null or empty, so before the first reading the
			/// grids stay unbound.
			/// </summary>
			private void SetUnit()
			{
				if (this.DtbPreviousData1 != null && this.DtbPreviousData1.Rows.Count > 0)
				{
					this.dgcPreviousData1.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData1);
					this.dgcPreviousData2.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData2);
					this.dgcPreviousData3.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData3);
					this.dgcPreviousData4.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData4);
					this.dgcPreviousData5.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData5);
					this.dgcPreviousData6.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData6);
					this.dgcPreviousData7.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData7);
					this.dgcPreviousData8.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData8);
					this.dgcPreviousData9.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData9);
					this.dgcPreviousData10.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData10);
					this.dgcPreviousData11.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData11);
					this.dgcPreviousData12.DataSource = this.SetUnit(this.cboUnit.SelectedIndex, this.DtbPreviousData12);
				}
			}

			/// <summary>
			/// DefaultView.ToTable produces a new sorted table, which replaces the stored reference
			/// and is bound to the grid. The sort key is the int "number" column, so 2 comes before
			/// 10. The grids have sorting disabled, so this order is what the user sees.
			/// </summary>
			private void SortData()
			{
				this.DtbPreviousData1.DefaultView.Sort = "number asc";
				this.DtbPreviousData1 = this.DtbPreviousData1.DefaultView.ToTable();
				this.dgcPreviousData1.DataSource = this.DtbPreviousData1;
				this.DtbPreviousData2.DefaultView.Sort = "number asc";
				this.DtbPreviousData2 = this.DtbPreviousData2.DefaultView.ToTable();
				this.dgcPreviousData2.DataSource = this.DtbPreviousData2;
				this.DtbPreviousData3.DefaultView.Sort = "number asc";
				this.DtbPreviousData3 = this.DtbPreviousData3.DefaultView.ToTable();
				this.dgcPreviousData3.DataSource = this.DtbPreviousData3;
				this.DtbPreviousData4.DefaultView.Sort = "number asc";
				this.DtbPreviousData4 = this.DtbPreviousData4.DefaultView.ToTable();
				this.dgcPreviousData4.DataSource = this.DtbPreviousData4;
				this.DtbPreviousData5.DefaultView.Sort = "number asc";
				this.DtbPreviousData5 = this.DtbPreviousData5.DefaultView.ToTable();
				this.dgcPreviousData5.DataSource = this.DtbPreviousData5;
				this.DtbPreviousData6.DefaultView.Sort = "number asc";
				this.DtbPreviousData6 = this.DtbPreviousData6.DefaultView.ToTable();
				this.dgcPreviousData6.DataSource = this.DtbPreviousData6;
				this.DtbPreviousData7.DefaultView.Sort = "number asc";
				this.DtbPreviousData7 = this.DtbPreviousData7.DefaultView.ToTable();
				this.dgcPreviousData7.DataSource = this.DtbPreviousData7;
				this.DtbPreviousData8.DefaultView.Sort = "number asc";
				this.DtbPreviousData8 = this.DtbPreviousData8.DefaultView.ToTable();
				this.dgcPreviousData8.DataSource = this.DtbPreviousData8;
				this.DtbPreviousData9.DefaultView.Sort = "number asc";
				this.DtbPreviousData9 = this.DtbPreviousData9.DefaultView.ToTable();
				this.dgcPreviousData9.DataSource = this.DtbPreviousData9;
				this.DtbPreviousData10.DefaultView.Sort = "number asc";
				this.DtbPreviousData10 = this.DtbPreviousData10.DefaultView.ToTable();
				this.dgcPreviousData10.DataSource = this.DtbPreviousData10;
				this.DtbPreviousData11.DefaultView.Sort = "number asc";
				this.DtbPreviousData11 = this.DtbPreviousData11.DefaultView.ToTable();
				this.dgcPreviousData11.DataSource = this.DtbPreviousData11;
				this.DtbPreviousData12.DefaultView.Sort = "number asc";
				this.DtbPreviousData12 = this.DtbPreviousData12.DefaultView.ToTable();
				this.dgcPreviousData12.DataSource = this.DtbPreviousData12;
			}

			/// <summary>
			/// UseBackColor must be true, or the header BackColor is ignored. All headers are reset
			/// to light grey first, then any tab whose grid view has rows is painted green. The
			/// colours therefore depend on what is currently bound, not on the tables.
			/// </summary>
			private void SetTabBackColor()
			{
				this.xtraTabPagePrevious1.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious2.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious3.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious4.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious5.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious6.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious7.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious8.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious9.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious10.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious11.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious12.Appearance.Header.Options.UseBackColor = true;
				this.xtraTabPagePrevious1.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious2.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious3.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious4.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious5.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious6.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious7.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious8.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious9.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious10.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious11.Appearance.Header.BackColor = Color.LightGray;
				this.xtraTabPagePrevious12.Appearance.Header.BackColor = Color.LightGray;
				if (this.dgvPreviousData1.RowCount > 0)
				{
					this.xtraTabPagePrevious1.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData2.RowCount > 0)
				{
					this.xtraTabPagePrevious2.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData3.RowCount > 0)
				{
					this.xtraTabPagePrevious3.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData4.RowCount > 0)
				{
					this.xtraTabPagePrevious4.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData5.RowCount > 0)
				{
					this.xtraTabPagePrevious5.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData6.RowCount > 0)
				{
					this.xtraTabPagePrevious6.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData7.RowCount > 0)
				{
					this.xtraTabPagePrevious7.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData8.RowCount > 0)
				{
					this.xtraTabPagePrevious8.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData9.RowCount > 0)
				{
					this.xtraTabPagePrevious9.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData10.RowCount > 0)
				{
					this.xtraTabPagePrevious10.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData11.RowCount > 0)
				{
					this.xtraTabPagePrevious11.Appearance.Header.BackColor = Color.Green;
				}
				if (this.dgvPreviousData12.RowCount > 0)
				{
					this.xtraTabPagePrevious12.Appearance.Header.BackColor = Color.Green;
				}
			}

			/// <summary>
			/// Rebinds every grid in the newly chosen unit, using the stored base-unit tables.
			/// </summary>
			private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
			{
				this.SetUnit();
			}

			/// <summary>
			/// Keeps the outer tab header colour in step with the check box, including when the
			/// checkbox property is set in code.
			/// </summary>
			private void chkEnabledPreviousData_CheckedChanged(object sender, EventArgs e)
			{
				this.SetBackColorHeader_PreviousTabPage();
			}

			/// <summary>
			/// Passes a green pair of colours to SC2120_MeterReading when previous-data reading is
			/// checked, and a dark grey pair when it is not.
			/// </summary>
			public void SetBackColorHeader_PreviousTabPage()
			{
				if (this.checkBoxReadPreviousDataEnabled)
				{
					SC2120_MeterReading.SetBackColorHeader_PreviousTabPage(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
				}
				else
				{
					SC2120_MeterReading.SetBackColorHeader_PreviousTabPage(Color.DarkGray, Color.DarkGray);
				}
			}

			/// <summary>
			/// Fetches localised texts by key for the current country code. Column captions are
			/// looked up once for grid 1 and copied to the other eleven grids, so all grids share
			/// the same headings. Each tab title has its own key.
			/// </summary>
			public void SetLang()
			{
				this.chkEnabledPreviousData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_read_checkbox", SC2000_Main.MainSC.CountryCode);
				this.lblUnit.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_unit_label", SC2000_Main.MainSC.CountryCode);
				this.col_number_previous1.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_no_gridview_column", SC2000_Main.MainSC.CountryCode);
				this.col_item_previous1.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_item_gridview_column", SC2000_Main.MainSC.CountryCode);
				this.col_profile_obis_previous1.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
				this.col_value_previous1.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_value_gridview_column", SC2000_Main.MainSC.CountryCode);
				this.col_remark_previous1.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_remark_gridview_column", SC2000_Main.MainSC.CountryCode);
				this.col_number_previous2.Caption = this.col_number_previous1.Caption;
				this.col_item_previous2.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous2.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous2.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous2.Caption = this.col_remark_previous1.Caption;
				this.col_number_previous3.Caption = this.col_number_previous1.Caption;
				this.col_item_previous3.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous3.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous3.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous3.Caption = this.col_remark_previous1.Caption;
				this.col_number_previous4.Caption = this.col_number_previous1.Caption;
				this.col_item_previous4.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous4.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous4.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous4.Caption = this.col_remark_previous1.Caption;
				this.col_number_previous5.Caption = this.col_number_previous1.Caption;
				this.col_item_previous5.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous5.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous5.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous5.Caption = this.col_remark_previous1.Caption;
				this.col_number_previous6.Caption = this.col_number_previous1.Caption;
				this.col_item_previous6.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous6.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous6.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous6.Caption = this.col_remark_previous1.Caption;
				this.col_number_previous7.Caption = this.col_number_previous1.Caption;
				this.col_item_previous7.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous7.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous7.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous7.Caption = this.col_remark_previous1.Caption;
				this.col_number_previous8.Caption = this.col_number_previous1.Caption;
				this.col_item_previous8.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous8.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous8.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous8.Caption = this.col_remark_previous1.Caption;
				this.col_number_previous9.Caption = this.col_number_previous1.Caption;
				this.col_item_previous9.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous9.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous9.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous9.Caption = this.col_remark_previous1.Caption;
				this.col_number_previous10.Caption = this.col_number_previous1.Caption;
				this.col_item_previous10.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous10.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous10.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous10.Caption = this.col_remark_previous1.Caption;
				this.col_number_previous11.Caption = this.col_number_previous1.Caption;
				this.col_item_previous11.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous11.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous11.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous11.Caption = this.col_remark_previous1.Caption;
				this.col_number_previous12.Caption = this.col_number_previous1.Caption;
				this.col_item_previous12.Caption = this.col_item_previous1.Caption;
				this.col_profile_obis_previous12.Caption = this.col_profile_obis_previous1.Caption;
				this.col_value_previous12.Caption = this.col_value_previous1.Caption;
				this.col_remark_previous12.Caption = this.col_remark_previous1.Caption;
				this.xtraTabPagePrevious1.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous1_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious2.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous2_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious3.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous3_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious4.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous4_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious5.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous5_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious6.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous6_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious7.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous7_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious8.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous8_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious9.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous9_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious10.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous10_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious11.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous11_tabpage", SC2000_Main.MainSC.CountryCode);
				this.xtraTabPagePrevious12.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous12_tabpage", SC2000_Main.MainSC.CountryCode);
			}

			/// <summary>
			/// Disposes the designer container when called from Dispose(), then lets the base
			/// control dispose its children.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// Creates and lays out the check box, the unit combo box, and a tab control with
			/// twelve tab pages. Each page holds one docked grid whose five columns bind by
			/// FieldName to number, item, obis and value. The views are read-only with editing,
			/// sorting, filtering, menus and find disabled. The combo box text editor is disabled,
			/// so only listed units can be chosen. It also wires the CheckedChanged and
			/// SelectedIndexChanged handlers that the rest of the class relies on.
			/// </summary>
			private void InitializeComponent()
			{
				this.chkEnabledPreviousData = new DevExpress.XtraEditors.CheckEdit();
				this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
				this.xtraTabPagePrevious1 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData1 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData1 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous1 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous1 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous1 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous1 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous1 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious2 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData2 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData2 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous2 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous2 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous2 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous2 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous2 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious3 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData3 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData3 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous3 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous3 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous3 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous3 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous3 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious4 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData4 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData4 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous4 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous4 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous4 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous4 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous4 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious5 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData5 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData5 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous5 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous5 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous5 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous5 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous5 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious6 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData6 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData6 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous6 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous6 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous6 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous6 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous6 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious7 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData7 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData7 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous7 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous7 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous7 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous7 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous7 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious8 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData8 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData8 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous8 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous8 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous8 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous8 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous8 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious9 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData9 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData9 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous9 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous9 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous9 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous9 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous9 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious10 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData10 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData10 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous10 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous10 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous10 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous10 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous10 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious11 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData11 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData11 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous11 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous11 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous11 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous11 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous11 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.xtraTabPagePrevious12 = new DevExpress.XtraTab.XtraTabPage();
				this.dgcPreviousData12 = new DevExpress.XtraGrid.GridControl();
				this.dgvPreviousData12 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.col_number_previous12 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_item_previous12 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_profile_obis_previous12 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_value_previous12 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.col_remark_previous12 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.lblUnit = new DevExpress.XtraEditors.LabelControl();
				this.cboUnit = new DevExpress.XtraEditors.ComboBoxEdit();
				((ISupportInitialize)this.chkEnabledPreviousData.Properties).BeginInit();
				((ISupportInitialize)this.xtraTabControl1).BeginInit();
				this.xtraTabControl1.SuspendLayout();
				this.xtraTabPagePrevious1.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData1).BeginInit();
				((ISupportInitialize)this.dgvPreviousData1).BeginInit();
				this.xtraTabPagePrevious2.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData2).BeginInit();
				((ISupportInitialize)this.dgvPreviousData2).BeginInit();
				this.xtraTabPagePrevious3.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData3).BeginInit();
				((ISupportInitialize)this.dgvPreviousData3).BeginInit();
				this.xtraTabPagePrevious4.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData4).BeginInit();
				((ISupportInitialize)this.dgvPreviousData4).BeginInit();
				this.xtraTabPagePrevious5.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData5).BeginInit();
				((ISupportInitialize)this.dgvPreviousData5).BeginInit();
				this.xtraTabPagePrevious6.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData6).BeginInit();
				((ISupportInitialize)this.dgvPreviousData6).BeginInit();
				this.xtraTabPagePrevious7.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData7).BeginInit();
				((ISupportInitialize)this.dgvPreviousData7).BeginInit();
				this.xtraTabPagePrevious8.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData8).BeginInit();
				((ISupportInitialize)this.dgvPreviousData8).BeginInit();
				this.xtraTabPagePrevious9.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData9).BeginInit();
				((ISupportInitialize)this.dgvPreviousData9).BeginInit();
				this.xtraTabPagePrevious10.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData10).BeginInit();
				((ISupportInitialize)this.dgvPreviousData10).BeginInit();
				this.xtraTabPagePrevious11.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData11).BeginInit();
				((ISupportInitialize)this.dgvPreviousData11).BeginInit();
				this.xtraTabPagePrevious12.SuspendLayout();
				((ISupportInitialize)this.dgcPreviousData12).BeginInit();
				((ISupportInitialize)this.dgvPreviousData12).BeginInit();
				((ISupportInitialize)this.cboUnit.Properties).BeginInit();
				this.SuspendLayout();
				this.chkEnabledPreviousData.Location = new Point(8, 11);
				this.chkEnabledPreviousData.Margin = new Padding(0);
				this.chkEnabledPreviousData.Name = "chkEnabledPreviousData";
				this.chkEnabledPreviousData.Properties.AutoHeight = false;
				this.chkEnabledPreviousData.Properties.Caption = "Read Previous Data";
				this.chkEnabledPreviousData.Size = new Size(213, 19);
				this.chkEnabledPreviousData.TabIndex = 0;
				this.chkEnabledPreviousData.CheckedChanged += new EventHandler(this.chkEnabledPreviousData_CheckedChanged);
				this.xtraTabControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
				this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
				this.xtraTabControl1.Location = new Point(5, 46);
				this.xtraTabControl1.Name = "xtraTabControl1";
				this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePrevious1;
				this.xtraTabControl1.Size = new Size(1040, 411);
				this.xtraTabControl1.TabIndex = 7;
				this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
				{
					this.xtraTabPagePrevious1,
					this.xtraTabPagePrevious2,
					this.xtraTabPagePrevious3,
					this.xtraTabPagePrevious4,
					this.xtraTabPagePrevious5,
					this.xtraTabPagePrevious6,
					this.xtraTabPagePrevious7,
					this.xtraTabPagePrevious8,
					this.xtraTabPagePrevious9,
					this.xtraTabPagePrevious10,
					this.xtraTabPagePrevious11,
					this.xtraTabPagePrevious12
				});
				this.xtraTabPagePrevious1.Controls.Add(this.dgcPreviousData1);
				this.xtraTabPagePrevious1.Name = "xtraTabPagePrevious1";
				this.xtraTabPagePrevious1.Size = new Size(1034, 383);
				this.xtraTabPagePrevious1.Text = "Previous 1";
				this.dgcPreviousData1.Dock = DockStyle.Fill;
				this.dgcPreviousData1.Location = new Point(0, 0);
				this.dgcPreviousData1.MainView = this.dgvPreviousData1;
				this.dgcPreviousData1.Name = "dgcPreviousData1";
				this.dgcPreviousData1.Size = new Size(1034, 383);
				this.dgcPreviousData1.TabIndex = 1;
				this.dgcPreviousData1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData1
				});
				this.dgvPreviousData1.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData1.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous1,
					this.col_item_previous1,
					this.col_profile_obis_previous1,
					this.col_value_previous1,
					this.col_remark_previous1
				});
				this.dgvPreviousData1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData1.GridControl = this.dgcPreviousData1;
				this.dgvPreviousData1.Name = "dgvPreviousData1";
				this.dgvPreviousData1.OptionsBehavior.Editable = false;
				this.dgvPreviousData1.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData1.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData1.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData1.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData1.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData1.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData1.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData1.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData1.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData1.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData1.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData1.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData1.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData1.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData1.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData1.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData1.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData1.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData1.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData1.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData1.OptionsView.ShowGroupPanel = false;
				this.col_number_previous1.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous1.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous1.Caption = "No.";
				this.col_number_previous1.FieldName = "number";
				this.col_number_previous1.MinWidth = 50;
				this.col_number_previous1.Name = "col_number_previous1";
				this.col_number_previous1.OptionsColumn.AllowEdit = false;
				this.col_number_previous1.OptionsColumn.AllowFocus = false;
				this.col_number_previous1.OptionsColumn.AllowMove = false;
				this.col_number_previous1.Visible = true;
				this.col_number_previous1.VisibleIndex = 0;
				this.col_number_previous1.Width = 50;
				this.col_item_previous1.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous1.Caption = "Item";
				this.col_item_previous1.FieldName = "item";
				this.col_item_previous1.MinWidth = 500;
				this.col_item_previous1.Name = "col_item_previous1";
				this.col_item_previous1.Visible = true;
				this.col_item_previous1.VisibleIndex = 1;
				this.col_item_previous1.Width = 500;
				this.col_profile_obis_previous1.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous1.Caption = "OBIS Code";
				this.col_profile_obis_previous1.FieldName = "obis";
				this.col_profile_obis_previous1.MaxWidth = 150;
				this.col_profile_obis_previous1.MinWidth = 150;
				this.col_profile_obis_previous1.Name = "col_profile_obis_previous1";
				this.col_profile_obis_previous1.Visible = true;
				this.col_profile_obis_previous1.VisibleIndex = 2;
				this.col_profile_obis_previous1.Width = 150;
				this.col_value_previous1.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous1.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous1.Caption = "Value";
				this.col_value_previous1.FieldName = "value";
				this.col_value_previous1.MinWidth = 200;
				this.col_value_previous1.Name = "col_value_previous1";
				this.col_value_previous1.Visible = true;
				this.col_value_previous1.VisibleIndex = 3;
				this.col_value_previous1.Width = 200;
				this.col_remark_previous1.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous1.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous1.Caption = "Remark";
				this.col_remark_previous1.MinWidth = 100;
				this.col_remark_previous1.Name = "col_remark_previous1";
				this.col_remark_previous1.OptionsColumn.AllowEdit = false;
				this.col_remark_previous1.OptionsColumn.ReadOnly = true;
				this.col_remark_previous1.Visible = true;
				this.col_remark_previous1.VisibleIndex = 4;
				this.col_remark_previous1.Width = 236;
				this.xtraTabPagePrevious2.Controls.Add(this.dgcPreviousData2);
				this.xtraTabPagePrevious2.Name = "xtraTabPagePrevious2";
				this.xtraTabPagePrevious2.Size = new Size(1034, 383);
				this.xtraTabPagePrevious2.Text = "Previous 2";
				this.dgcPreviousData2.Dock = DockStyle.Fill;
				this.dgcPreviousData2.Location = new Point(0, 0);
				this.dgcPreviousData2.MainView = this.dgvPreviousData2;
				this.dgcPreviousData2.Name = "dgcPreviousData2";
				this.dgcPreviousData2.Size = new Size(1034, 383);
				this.dgcPreviousData2.TabIndex = 2;
				this.dgcPreviousData2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData2
				});
				this.dgvPreviousData2.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData2.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous2,
					this.col_item_previous2,
					this.col_profile_obis_previous2,
					this.col_value_previous2,
					this.col_remark_previous2
				});
				this.dgvPreviousData2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData2.GridControl = this.dgcPreviousData2;
				this.dgvPreviousData2.Name = "dgvPreviousData2";
				this.dgvPreviousData2.OptionsBehavior.Editable = false;
				this.dgvPreviousData2.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData2.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData2.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData2.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData2.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData2.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData2.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData2.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData2.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData2.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData2.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData2.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData2.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData2.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData2.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData2.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData2.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData2.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData2.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData2.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData2.OptionsView.ShowGroupPanel = false;
				this.col_number_previous2.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous2.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous2.Caption = "No.";
				this.col_number_previous2.FieldName = "number";
				this.col_number_previous2.MinWidth = 50;
				this.col_number_previous2.Name = "col_number_previous2";
				this.col_number_previous2.OptionsColumn.AllowEdit = false;
				this.col_number_previous2.OptionsColumn.AllowFocus = false;
				this.col_number_previous2.OptionsColumn.AllowMove = false;
				this.col_number_previous2.Visible = true;
				this.col_number_previous2.VisibleIndex = 0;
				this.col_number_previous2.Width = 50;
				this.col_item_previous2.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous2.Caption = "Item";
				this.col_item_previous2.FieldName = "item";
				this.col_item_previous2.MinWidth = 500;
				this.col_item_previous2.Name = "col_item_previous2";
				this.col_item_previous2.Visible = true;
				this.col_item_previous2.VisibleIndex = 1;
				this.col_item_previous2.Width = 500;
				this.col_profile_obis_previous2.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous2.Caption = "OBIS Code";
				this.col_profile_obis_previous2.FieldName = "obis";
				this.col_profile_obis_previous2.MaxWidth = 150;
				this.col_profile_obis_previous2.MinWidth = 150;
				this.col_profile_obis_previous2.Name = "col_profile_obis_previous2";
				this.col_profile_obis_previous2.Visible = true;
				this.col_profile_obis_previous2.VisibleIndex = 2;
				this.col_profile_obis_previous2.Width = 150;
				this.col_value_previous2.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous2.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous2.Caption = "Value";
				this.col_value_previous2.FieldName = "value";
				this.col_value_previous2.MinWidth = 200;
				this.col_value_previous2.Name = "col_value_previous2";
				this.col_value_previous2.Visible = true;
				this.col_value_previous2.VisibleIndex = 3;
				this.col_value_previous2.Width = 200;
				this.col_remark_previous2.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous2.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous2.Caption = "Remark";
				this.col_remark_previous2.MinWidth = 100;
				this.col_remark_previous2.Name = "col_remark_previous2";
				this.col_remark_previous2.OptionsColumn.AllowEdit = false;
				this.col_remark_previous2.OptionsColumn.ReadOnly = true;
				this.col_remark_previous2.Visible = true;
				this.col_remark_previous2.VisibleIndex = 4;
				this.col_remark_previous2.Width = 236;
				this.xtraTabPagePrevious3.Controls.Add(this.dgcPreviousData3);
				this.xtraTabPagePrevious3.Name = "xtraTabPagePrevious3";
				this.xtraTabPagePrevious3.Size = new Size(1034, 383);
				this.xtraTabPagePrevious3.Text = "Previous 3";
				this.dgcPreviousData3.Dock = DockStyle.Fill;
				this.dgcPreviousData3.Location = new Point(0, 0);
				this.dgcPreviousData3.MainView = this.dgvPreviousData3;
				this.dgcPreviousData3.Name = "dgcPreviousData3";
				this.dgcPreviousData3.Size = new Size(1034, 383);
				this.dgcPreviousData3.TabIndex = 3;
				this.dgcPreviousData3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData3
				});
				this.dgvPreviousData3.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData3.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous3,
					this.col_item_previous3,
					this.col_profile_obis_previous3,
					this.col_value_previous3,
					this.col_remark_previous3
				});
				this.dgvPreviousData3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData3.GridControl = this.dgcPreviousData3;
				this.dgvPreviousData3.Name = "dgvPreviousData3";
				this.dgvPreviousData3.OptionsBehavior.Editable = false;
				this.dgvPreviousData3.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData3.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData3.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData3.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData3.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData3.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData3.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData3.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData3.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData3.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData3.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData3.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData3.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData3.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData3.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData3.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData3.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData3.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData3.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData3.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData3.OptionsView.ShowGroupPanel = false;
				this.col_number_previous3.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous3.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous3.Caption = "No.";
				this.col_number_previous3.FieldName = "number";
				this.col_number_previous3.MinWidth = 50;
				this.col_number_previous3.Name = "col_number_previous3";
				this.col_number_previous3.OptionsColumn.AllowEdit = false;
				this.col_number_previous3.OptionsColumn.AllowFocus = false;
				this.col_number_previous3.OptionsColumn.AllowMove = false;
				this.col_number_previous3.Visible = true;
				this.col_number_previous3.VisibleIndex = 0;
				this.col_number_previous3.Width = 50;
				this.col_item_previous3.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous3.Caption = "Item";
				this.col_item_previous3.FieldName = "item";
				this.col_item_previous3.MinWidth = 500;
				this.col_item_previous3.Name = "col_item_previous3";
				this.col_item_previous3.Visible = true;
				this.col_item_previous3.VisibleIndex = 1;
				this.col_item_previous3.Width = 500;
				this.col_profile_obis_previous3.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous3.Caption = "OBIS Code";
				this.col_profile_obis_previous3.FieldName = "obis";
				this.col_profile_obis_previous3.MaxWidth = 150;
				this.col_profile_obis_previous3.MinWidth = 150;
				this.col_profile_obis_previous3.Name = "col_profile_obis_previous3";
				this.col_profile_obis_previous3.Visible = true;
				this.col_profile_obis_previous3.VisibleIndex = 2;
				this.col_profile_obis_previous3.Width = 150;
				this.col_value_previous3.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous3.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous3.Caption = "Value";
				this.col_value_previous3.FieldName = "value";
				this.col_value_previous3.MinWidth = 200;
				this.col_value_previous3.Name = "col_value_previous3";
				this.col_value_previous3.Visible = true;
				this.col_value_previous3.VisibleIndex = 3;
				this.col_value_previous3.Width = 200;
				this.col_remark_previous3.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous3.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous3.Caption = "Remark";
				this.col_remark_previous3.MinWidth = 100;
				this.col_remark_previous3.Name = "col_remark_previous3";
				this.col_remark_previous3.OptionsColumn.AllowEdit = false;
				this.col_remark_previous3.OptionsColumn.ReadOnly = true;
				this.col_remark_previous3.Visible = true;
				this.col_remark_previous3.VisibleIndex = 4;
				this.col_remark_previous3.Width = 236;
				this.xtraTabPagePrevious4.Controls.Add(this.dgcPreviousData4);
				this.xtraTabPagePrevious4.Name = "xtraTabPagePrevious4";
				this.xtraTabPagePrevious4.Size = new Size(1034, 383);
				this.xtraTabPagePrevious4.Text = "Previous 4";
				this.dgcPreviousData4.Dock = DockStyle.Fill;
				this.dgcPreviousData4.Location = new Point(0, 0);
				this.dgcPreviousData4.MainView = this.dgvPreviousData4;
				this.dgcPreviousData4.Name = "dgcPreviousData4";
				this.dgcPreviousData4.Size = new Size(1034, 383);
				this.dgcPreviousData4.TabIndex = 3;
				this.dgcPreviousData4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData4
				});
				this.dgvPreviousData4.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData4.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous4,
					this.col_item_previous4,
					this.col_profile_obis_previous4,
					this.col_value_previous4,
					this.col_remark_previous4
				});
				this.dgvPreviousData4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData4.GridControl = this.dgcPreviousData4;
				this.dgvPreviousData4.Name = "dgvPreviousData4";
				this.dgvPreviousData4.OptionsBehavior.Editable = false;
				this.dgvPreviousData4.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData4.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData4.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData4.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData4.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData4.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData4.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData4.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData4.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData4.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData4.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData4.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData4.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData4.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData4.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData4.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData4.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData4.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData4.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData4.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData4.OptionsView.ShowGroupPanel = false;
				this.col_number_previous4.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous4.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous4.Caption = "No.";
				this.col_number_previous4.FieldName = "number";
				this.col_number_previous4.MinWidth = 50;
				this.col_number_previous4.Name = "col_number_previous4";
				this.col_number_previous4.OptionsColumn.AllowEdit = false;
				this.col_number_previous4.OptionsColumn.AllowFocus = false;
				this.col_number_previous4.OptionsColumn.AllowMove = false;
				this.col_number_previous4.Visible = true;
				this.col_number_previous4.VisibleIndex = 0;
				this.col_number_previous4.Width = 50;
				this.col_item_previous4.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous4.Caption = "Item";
				this.col_item_previous4.FieldName = "item";
				this.col_item_previous4.MinWidth = 500;
				this.col_item_previous4.Name = "col_item_previous4";
				this.col_item_previous4.Visible = true;
				this.col_item_previous4.VisibleIndex = 1;
				this.col_item_previous4.Width = 500;
				this.col_profile_obis_previous4.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous4.Caption = "OBIS Code";
				this.col_profile_obis_previous4.FieldName = "obis";
				this.col_profile_obis_previous4.MaxWidth = 150;
				this.col_profile_obis_previous4.MinWidth = 150;
				this.col_profile_obis_previous4.Name = "col_profile_obis_previous4";
				this.col_profile_obis_previous4.Visible = true;
				this.col_profile_obis_previous4.VisibleIndex = 2;
				this.col_profile_obis_previous4.Width = 150;
				this.col_value_previous4.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous4.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous4.Caption = "Value";
				this.col_value_previous4.FieldName = "value";
				this.col_value_previous4.MinWidth = 200;
				this.col_value_previous4.Name = "col_value_previous4";
				this.col_value_previous4.Visible = true;
				this.col_value_previous4.VisibleIndex = 3;
				this.col_value_previous4.Width = 200;
				this.col_remark_previous4.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous4.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous4.Caption = "Remark";
				this.col_remark_previous4.MinWidth = 100;
				this.col_remark_previous4.Name = "col_remark_previous4";
				this.col_remark_previous4.OptionsColumn.AllowEdit = false;
				this.col_remark_previous4.OptionsColumn.ReadOnly = true;
				this.col_remark_previous4.Visible = true;
				this.col_remark_previous4.VisibleIndex = 4;
				this.col_remark_previous4.Width = 236;
				this.xtraTabPagePrevious5.Controls.Add(this.dgcPreviousData5);
				this.xtraTabPagePrevious5.Name = "xtraTabPagePrevious5";
				this.xtraTabPagePrevious5.Size = new Size(1034, 383);
				this.xtraTabPagePrevious5.Text = "Previous 5";
				this.dgcPreviousData5.Dock = DockStyle.Fill;
				this.dgcPreviousData5.Location = new Point(0, 0);
				this.dgcPreviousData5.MainView = this.dgvPreviousData5;
				this.dgcPreviousData5.Name = "dgcPreviousData5";
				this.dgcPreviousData5.Size = new Size(1034, 383);
				this.dgcPreviousData5.TabIndex = 3;
				this.dgcPreviousData5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData5
				});
				this.dgvPreviousData5.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData5.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous5,
					this.col_item_previous5,
					this.col_profile_obis_previous5,
					this.col_value_previous5,
					this.col_remark_previous5
				});
				this.dgvPreviousData5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData5.GridControl = this.dgcPreviousData5;
				this.dgvPreviousData5.Name = "dgvPreviousData5";
				this.dgvPreviousData5.OptionsBehavior.Editable = false;
				this.dgvPreviousData5.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData5.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData5.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData5.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData5.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData5.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData5.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData5.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData5.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData5.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData5.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData5.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData5.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData5.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData5.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData5.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData5.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData5.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData5.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData5.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData5.OptionsView.ShowGroupPanel = false;
				this.col_number_previous5.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous5.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous5.Caption = "No.";
				this.col_number_previous5.FieldName = "number";
				this.col_number_previous5.MinWidth = 50;
				this.col_number_previous5.Name = "col_number_previous5";
				this.col_number_previous5.OptionsColumn.AllowEdit = false;
				this.col_number_previous5.OptionsColumn.AllowFocus = false;
				this.col_number_previous5.OptionsColumn.AllowMove = false;
				this.col_number_previous5.Visible = true;
				this.col_number_previous5.VisibleIndex = 0;
				this.col_number_previous5.Width = 50;
				this.col_item_previous5.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous5.Caption = "Item";
				this.col_item_previous5.FieldName = "item";
				this.col_item_previous5.MinWidth = 500;
				this.col_item_previous5.Name = "col_item_previous5";
				this.col_item_previous5.Visible = true;
				this.col_item_previous5.VisibleIndex = 1;
				this.col_item_previous5.Width = 500;
				this.col_profile_obis_previous5.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous5.Caption = "OBIS Code";
				this.col_profile_obis_previous5.FieldName = "obis";
				this.col_profile_obis_previous5.MaxWidth = 150;
				this.col_profile_obis_previous5.MinWidth = 150;
				this.col_profile_obis_previous5.Name = "col_profile_obis_previous5";
				this.col_profile_obis_previous5.Visible = true;
				this.col_profile_obis_previous5.VisibleIndex = 2;
				this.col_profile_obis_previous5.Width = 150;
				this.col_value_previous5.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous5.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous5.Caption = "Value";
				this.col_value_previous5.FieldName = "value";
				this.col_value_previous5.MinWidth = 200;
				this.col_value_previous5.Name = "col_value_previous5";
				this.col_value_previous5.Visible = true;
				this.col_value_previous5.VisibleIndex = 3;
				this.col_value_previous5.Width = 200;
				this.col_remark_previous5.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous5.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous5.Caption = "Remark";
				this.col_remark_previous5.MinWidth = 100;
				this.col_remark_previous5.Name = "col_remark_previous5";
				this.col_remark_previous5.OptionsColumn.AllowEdit = false;
				this.col_remark_previous5.OptionsColumn.ReadOnly = true;
				this.col_remark_previous5.Visible = true;
				this.col_remark_previous5.VisibleIndex = 4;
				this.col_remark_previous5.Width = 236;
				this.xtraTabPagePrevious6.Controls.Add(this.dgcPreviousData6);
				this.xtraTabPagePrevious6.Name = "xtraTabPagePrevious6";
				this.xtraTabPagePrevious6.Size = new Size(1034, 383);
				this.xtraTabPagePrevious6.Text = "Previous 6";
				this.dgcPreviousData6.Dock = DockStyle.Fill;
				this.dgcPreviousData6.Location = new Point(0, 0);
				this.dgcPreviousData6.MainView = this.dgvPreviousData6;
				this.dgcPreviousData6.Name = "dgcPreviousData6";
				this.dgcPreviousData6.Size = new Size(1034, 383);
				this.dgcPreviousData6.TabIndex = 3;
				this.dgcPreviousData6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData6
				});
				this.dgvPreviousData6.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData6.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous6,
					this.col_item_previous6,
					this.col_profile_obis_previous6,
					this.col_value_previous6,
					this.col_remark_previous6
				});
				this.dgvPreviousData6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData6.GridControl = this.dgcPreviousData6;
				this.dgvPreviousData6.Name = "dgvPreviousData6";
				this.dgvPreviousData6.OptionsBehavior.Editable = false;
				this.dgvPreviousData6.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData6.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData6.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData6.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData6.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData6.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData6.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData6.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData6.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData6.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData6.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData6.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData6.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData6.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData6.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData6.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData6.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData6.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData6.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData6.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData6.OptionsView.ShowGroupPanel = false;
				this.col_number_previous6.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous6.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous6.Caption = "No.";
				this.col_number_previous6.FieldName = "number";
				this.col_number_previous6.MinWidth = 50;
				this.col_number_previous6.Name = "col_number_previous6";
				this.col_number_previous6.OptionsColumn.AllowEdit = false;
				this.col_number_previous6.OptionsColumn.AllowFocus = false;
				this.col_number_previous6.OptionsColumn.AllowMove = false;
				this.col_number_previous6.Visible = true;
				this.col_number_previous6.VisibleIndex = 0;
				this.col_number_previous6.Width = 50;
				this.col_item_previous6.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous6.Caption = "Item";
				this.col_item_previous6.FieldName = "item";
				this.col_item_previous6.MinWidth = 500;
				this.col_item_previous6.Name = "col_item_previous6";
				this.col_item_previous6.Visible = true;
				this.col_item_previous6.VisibleIndex = 1;
				this.col_item_previous6.Width = 500;
				this.col_profile_obis_previous6.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous6.Caption = "OBIS Code";
				this.col_profile_obis_previous6.FieldName = "obis";
				this.col_profile_obis_previous6.MaxWidth = 150;
				this.col_profile_obis_previous6.MinWidth = 150;
				this.col_profile_obis_previous6.Name = "col_profile_obis_previous6";
				this.col_profile_obis_previous6.Visible = true;
				this.col_profile_obis_previous6.VisibleIndex = 2;
				this.col_profile_obis_previous6.Width = 150;
				this.col_value_previous6.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous6.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous6.Caption = "Value";
				this.col_value_previous6.FieldName = "value";
				this.col_value_previous6.MinWidth = 200;
				this.col_value_previous6.Name = "col_value_previous6";
				this.col_value_previous6.Visible = true;
				this.col_value_previous6.VisibleIndex = 3;
				this.col_value_previous6.Width = 200;
				this.col_remark_previous6.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous6.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous6.Caption = "Remark";
				this.col_remark_previous6.MinWidth = 100;
				this.col_remark_previous6.Name = "col_remark_previous6";
				this.col_remark_previous6.OptionsColumn.AllowEdit = false;
				this.col_remark_previous6.OptionsColumn.ReadOnly = true;
				this.col_remark_previous6.Visible = true;
				this.col_remark_previous6.VisibleIndex = 4;
				this.col_remark_previous6.Width = 236;
				this.xtraTabPagePrevious7.Controls.Add(this.dgcPreviousData7);
				this.xtraTabPagePrevious7.Name = "xtraTabPagePrevious7";
				this.xtraTabPagePrevious7.Size = new Size(1034, 383);
				this.xtraTabPagePrevious7.Text = "Previous 7";
				this.dgcPreviousData7.Dock = DockStyle.Fill;
				this.dgcPreviousData7.Location = new Point(0, 0);
				this.dgcPreviousData7.MainView = this.dgvPreviousData7;
				this.dgcPreviousData7.Name = "dgcPreviousData7";
				this.dgcPreviousData7.Size = new Size(1034, 383);
				this.dgcPreviousData7.TabIndex = 3;
				this.dgcPreviousData7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData7
				});
				this.dgvPreviousData7.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData7.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous7,
					this.col_item_previous7,
					this.col_profile_obis_previous7,
					this.col_value_previous7,
					this.col_remark_previous7
				});
				this.dgvPreviousData7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData7.GridControl = this.dgcPreviousData7;
				this.dgvPreviousData7.Name = "dgvPreviousData7";
				this.dgvPreviousData7.OptionsBehavior.Editable = false;
				this.dgvPreviousData7.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData7.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData7.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData7.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData7.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData7.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData7.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData7.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData7.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData7.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData7.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData7.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData7.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData7.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData7.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData7.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData7.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData7.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData7.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData7.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData7.OptionsView.ShowGroupPanel = false;
				this.col_number_previous7.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous7.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous7.Caption = "No.";
				this.col_number_previous7.FieldName = "number";
				this.col_number_previous7.MinWidth = 50;
				this.col_number_previous7.Name = "col_number_previous7";
				this.col_number_previous7.OptionsColumn.AllowEdit = false;
				this.col_number_previous7.OptionsColumn.AllowFocus = false;
				this.col_number_previous7.OptionsColumn.AllowMove = false;
				this.col_number_previous7.Visible = true;
				this.col_number_previous7.VisibleIndex = 0;
				this.col_number_previous7.Width = 50;
				this.col_item_previous7.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous7.Caption = "Item";
				this.col_item_previous7.FieldName = "item";
				this.col_item_previous7.MinWidth = 500;
				this.col_item_previous7.Name = "col_item_previous7";
				this.col_item_previous7.Visible = true;
				this.col_item_previous7.VisibleIndex = 1;
				this.col_item_previous7.Width = 500;
				this.col_profile_obis_previous7.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous7.Caption = "OBIS Code";
				this.col_profile_obis_previous7.FieldName = "obis";
				this.col_profile_obis_previous7.MaxWidth = 150;
				this.col_profile_obis_previous7.MinWidth = 150;
				this.col_profile_obis_previous7.Name = "col_profile_obis_previous7";
				this.col_profile_obis_previous7.Visible = true;
				this.col_profile_obis_previous7.VisibleIndex = 2;
				this.col_profile_obis_previous7.Width = 150;
				this.col_value_previous7.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous7.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous7.Caption = "Value";
				this.col_value_previous7.FieldName = "value";
				this.col_value_previous7.MinWidth = 200;
				this.col_value_previous7.Name = "col_value_previous7";
				this.col_value_previous7.Visible = true;
				this.col_value_previous7.VisibleIndex = 3;
				this.col_value_previous7.Width = 200;
				this.col_remark_previous7.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous7.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous7.Caption = "Remark";
				this.col_remark_previous7.MinWidth = 100;
				this.col_remark_previous7.Name = "col_remark_previous7";
				this.col_remark_previous7.OptionsColumn.AllowEdit = false;
				this.col_remark_previous7.OptionsColumn.ReadOnly = true;
				this.col_remark_previous7.Visible = true;
				this.col_remark_previous7.VisibleIndex = 4;
				this.col_remark_previous7.Width = 236;
				this.xtraTabPagePrevious8.Controls.Add(this.dgcPreviousData8);
				this.xtraTabPagePrevious8.Name = "xtraTabPagePrevious8";
				this.xtraTabPagePrevious8.Size = new Size(1034, 383);
				this.xtraTabPagePrevious8.Text = "Previous 8";
				this.dgcPreviousData8.Dock = DockStyle.Fill;
				this.dgcPreviousData8.Location = new Point(0, 0);
				this.dgcPreviousData8.MainView = this.dgvPreviousData8;
				this.dgcPreviousData8.Name = "dgcPreviousData8";
				this.dgcPreviousData8.Size = new Size(1034, 383);
				this.dgcPreviousData8.TabIndex = 3;
				this.dgcPreviousData8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData8
				});
				this.dgvPreviousData8.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData8.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous8,
					this.col_item_previous8,
					this.col_profile_obis_previous8,
					this.col_value_previous8,
					this.col_remark_previous8
				});
				this.dgvPreviousData8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData8.GridControl = this.dgcPreviousData8;
				this.dgvPreviousData8.Name = "dgvPreviousData8";
				this.dgvPreviousData8.OptionsBehavior.Editable = false;
				this.dgvPreviousData8.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData8.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData8.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData8.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData8.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData8.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData8.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData8.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData8.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData8.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData8.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData8.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData8.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData8.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData8.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData8.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData8.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData8.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData8.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData8.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData8.OptionsView.ShowGroupPanel = false;
				this.col_number_previous8.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous8.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous8.Caption = "No.";
				this.col_number_previous8.FieldName = "number";
				this.col_number_previous8.MinWidth = 50;
				this.col_number_previous8.Name = "col_number_previous8";
				this.col_number_previous8.OptionsColumn.AllowEdit = false;
				this.col_number_previous8.OptionsColumn.AllowFocus = false;
				this.col_number_previous8.OptionsColumn.AllowMove = false;
				this.col_number_previous8.Visible = true;
				this.col_number_previous8.VisibleIndex = 0;
				this.col_number_previous8.Width = 50;
				this.col_item_previous8.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous8.Caption = "Item";
				this.col_item_previous8.FieldName = "item";
				this.col_item_previous8.MinWidth = 500;
				this.col_item_previous8.Name = "col_item_previous8";
				this.col_item_previous8.Visible = true;
				this.col_item_previous8.VisibleIndex = 1;
				this.col_item_previous8.Width = 500;
				this.col_profile_obis_previous8.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous8.Caption = "OBIS Code";
				this.col_profile_obis_previous8.FieldName = "obis";
				this.col_profile_obis_previous8.MaxWidth = 150;
				this.col_profile_obis_previous8.MinWidth = 150;
				this.col_profile_obis_previous8.Name = "col_profile_obis_previous8";
				this.col_profile_obis_previous8.Visible = true;
				this.col_profile_obis_previous8.VisibleIndex = 2;
				this.col_profile_obis_previous8.Width = 150;
				this.col_value_previous8.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous8.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous8.Caption = "Value";
				this.col_value_previous8.FieldName = "value";
				this.col_value_previous8.MinWidth = 200;
				this.col_value_previous8.Name = "col_value_previous8";
				this.col_value_previous8.Visible = true;
				this.col_value_previous8.VisibleIndex = 3;
				this.col_value_previous8.Width = 200;
				this.col_remark_previous8.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous8.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous8.Caption = "Remark";
				this.col_remark_previous8.MinWidth = 100;
				this.col_remark_previous8.Name = "col_remark_previous8";
				this.col_remark_previous8.OptionsColumn.AllowEdit = false;
				this.col_remark_previous8.OptionsColumn.ReadOnly = true;
				this.col_remark_previous8.Visible = true;
				this.col_remark_previous8.VisibleIndex = 4;
				this.col_remark_previous8.Width = 236;
				this.xtraTabPagePrevious9.Controls.Add(this.dgcPreviousData9);
				this.xtraTabPagePrevious9.Name = "xtraTabPagePrevious9";
				this.xtraTabPagePrevious9.Size = new Size(1034, 383);
				this.xtraTabPagePrevious9.Text = "Previous 9";
				this.dgcPreviousData9.Dock = DockStyle.Fill;
				this.dgcPreviousData9.Location = new Point(0, 0);
				this.dgcPreviousData9.MainView = this.dgvPreviousData9;
				this.dgcPreviousData9.Name = "dgcPreviousData9";
				this.dgcPreviousData9.Size = new Size(1034, 383);
				this.dgcPreviousData9.TabIndex = 4;
				this.dgcPreviousData9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData9
				});
				this.dgvPreviousData9.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData9.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous9,
					this.col_item_previous9,
					this.col_profile_obis_previous9,
					this.col_value_previous9,
					this.col_remark_previous9
				});
				this.dgvPreviousData9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData9.GridControl = this.dgcPreviousData9;
				this.dgvPreviousData9.Name = "dgvPreviousData9";
				this.dgvPreviousData9.OptionsBehavior.Editable = false;
				this.dgvPreviousData9.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData9.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData9.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData9.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData9.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData9.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData9.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData9.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData9.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData9.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData9.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData9.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData9.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData9.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData9.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData9.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData9.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData9.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData9.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData9.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData9.OptionsView.ShowGroupPanel = false;
				this.col_number_previous9.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous9.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous9.Caption = "No.";
				this.col_number_previous9.FieldName = "number";
				this.col_number_previous9.MinWidth = 50;
				this.col_number_previous9.Name = "col_number_previous9";
				this.col_number_previous9.OptionsColumn.AllowEdit = false;
				this.col_number_previous9.OptionsColumn.AllowFocus = false;
				this.col_number_previous9.OptionsColumn.AllowMove = false;
				this.col_number_previous9.Visible = true;
				this.col_number_previous9.VisibleIndex = 0;
				this.col_number_previous9.Width = 50;
				this.col_item_previous9.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous9.Caption = "Item";
				this.col_item_previous9.FieldName = "item";
				this.col_item_previous9.MinWidth = 500;
				this.col_item_previous9.Name = "col_item_previous9";
				this.col_item_previous9.Visible = true;
				this.col_item_previous9.VisibleIndex = 1;
				this.col_item_previous9.Width = 500;
				this.col_profile_obis_previous9.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous9.Caption = "OBIS Code";
				this.col_profile_obis_previous9.FieldName = "obis";
				this.col_profile_obis_previous9.MaxWidth = 150;
				this.col_profile_obis_previous9.MinWidth = 150;
				this.col_profile_obis_previous9.Name = "col_profile_obis_previous9";
				this.col_profile_obis_previous9.Visible = true;
				this.col_profile_obis_previous9.VisibleIndex = 2;
				this.col_profile_obis_previous9.Width = 150;
				this.col_value_previous9.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous9.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous9.Caption = "Value";
				this.col_value_previous9.FieldName = "value";
				this.col_value_previous9.MinWidth = 200;
				this.col_value_previous9.Name = "col_value_previous9";
				this.col_value_previous9.Visible = true;
				this.col_value_previous9.VisibleIndex = 3;
				this.col_value_previous9.Width = 200;
				this.col_remark_previous9.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous9.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous9.Caption = "Remark";
				this.col_remark_previous9.MinWidth = 100;
				this.col_remark_previous9.Name = "col_remark_previous9";
				this.col_remark_previous9.OptionsColumn.AllowEdit = false;
				this.col_remark_previous9.OptionsColumn.ReadOnly = true;
				this.col_remark_previous9.Visible = true;
				this.col_remark_previous9.VisibleIndex = 4;
				this.col_remark_previous9.Width = 236;
				this.xtraTabPagePrevious10.Controls.Add(this.dgcPreviousData10);
				this.xtraTabPagePrevious10.Name = "xtraTabPagePrevious10";
				this.xtraTabPagePrevious10.Size = new Size(1034, 383);
				this.xtraTabPagePrevious10.Text = "Previous 10";
				this.dgcPreviousData10.Dock = DockStyle.Fill;
				this.dgcPreviousData10.Location = new Point(0, 0);
				this.dgcPreviousData10.MainView = this.dgvPreviousData10;
				this.dgcPreviousData10.Name = "dgcPreviousData10";
				this.dgcPreviousData10.Size = new Size(1034, 383);
				this.dgcPreviousData10.TabIndex = 3;
				this.dgcPreviousData10.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData10
				});
				this.dgvPreviousData10.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData10.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous10,
					this.col_item_previous10,
					this.col_profile_obis_previous10,
					this.col_value_previous10,
					this.col_remark_previous10
				});
				this.dgvPreviousData10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData10.GridControl = this.dgcPreviousData10;
				this.dgvPreviousData10.Name = "dgvPreviousData10";
				this.dgvPreviousData10.OptionsBehavior.Editable = false;
				this.dgvPreviousData10.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData10.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData10.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData10.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData10.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData10.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData10.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData10.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData10.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData10.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData10.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData10.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData10.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData10.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData10.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData10.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData10.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData10.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData10.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData10.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData10.OptionsView.ShowGroupPanel = false;
				this.col_number_previous10.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous10.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous10.Caption = "No.";
				this.col_number_previous10.FieldName = "number";
				this.col_number_previous10.MinWidth = 50;
				this.col_number_previous10.Name = "col_number_previous10";
				this.col_number_previous10.OptionsColumn.AllowEdit = false;
				this.col_number_previous10.OptionsColumn.AllowFocus = false;
				this.col_number_previous10.OptionsColumn.AllowMove = false;
				this.col_number_previous10.Visible = true;
				this.col_number_previous10.VisibleIndex = 0;
				this.col_number_previous10.Width = 50;
				this.col_item_previous10.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous10.Caption = "Item";
				this.col_item_previous10.FieldName = "item";
				this.col_item_previous10.MinWidth = 500;
				this.col_item_previous10.Name = "col_item_previous10";
				this.col_item_previous10.Visible = true;
				this.col_item_previous10.VisibleIndex = 1;
				this.col_item_previous10.Width = 500;
				this.col_profile_obis_previous10.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous10.Caption = "OBIS Code";
				this.col_profile_obis_previous10.FieldName = "obis";
				this.col_profile_obis_previous10.MaxWidth = 150;
				this.col_profile_obis_previous10.MinWidth = 150;
				this.col_profile_obis_previous10.Name = "col_profile_obis_previous10";
				this.col_profile_obis_previous10.Visible = true;
				this.col_profile_obis_previous10.VisibleIndex = 2;
				this.col_profile_obis_previous10.Width = 150;
				this.col_value_previous10.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous10.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous10.Caption = "Value";
				this.col_value_previous10.FieldName = "value";
				this.col_value_previous10.MinWidth = 200;
				this.col_value_previous10.Name = "col_value_previous10";
				this.col_value_previous10.Visible = true;
				this.col_value_previous10.VisibleIndex = 3;
				this.col_value_previous10.Width = 200;
				this.col_remark_previous10.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous10.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous10.Caption = "Remark";
				this.col_remark_previous10.MinWidth = 100;
				this.col_remark_previous10.Name = "col_remark_previous10";
				this.col_remark_previous10.OptionsColumn.AllowEdit = false;
				this.col_remark_previous10.OptionsColumn.ReadOnly = true;
				this.col_remark_previous10.Visible = true;
				this.col_remark_previous10.VisibleIndex = 4;
				this.col_remark_previous10.Width = 236;
				this.xtraTabPagePrevious11.Controls.Add(this.dgcPreviousData11);
				this.xtraTabPagePrevious11.Name = "xtraTabPagePrevious11";
				this.xtraTabPagePrevious11.Size = new Size(1034, 383);
				this.xtraTabPagePrevious11.Text = "Previous 11";
				this.dgcPreviousData11.Dock = DockStyle.Fill;
				this.dgcPreviousData11.Location = new Point(0, 0);
				this.dgcPreviousData11.MainView = this.dgvPreviousData11;
				this.dgcPreviousData11.Name = "dgcPreviousData11";
				this.dgcPreviousData11.Size = new Size(1034, 383);
				this.dgcPreviousData11.TabIndex = 3;
				this.dgcPreviousData11.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData11
				});
				this.dgvPreviousData11.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData11.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous11,
					this.col_item_previous11,
					this.col_profile_obis_previous11,
					this.col_value_previous11,
					this.col_remark_previous11
				});
				this.dgvPreviousData11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData11.GridControl = this.dgcPreviousData11;
				this.dgvPreviousData11.Name = "dgvPreviousData11";
				this.dgvPreviousData11.OptionsBehavior.Editable = false;
				this.dgvPreviousData11.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData11.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData11.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData11.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData11.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData11.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData11.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData11.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData11.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData11.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData11.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData11.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData11.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
				this.dgvPreviousData11.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData11.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData11.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData11.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData11.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData11.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData11.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData11.OptionsView.ShowGroupPanel = false;
				this.col_number_previous11.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous11.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous11.Caption = "No.";
				this.col_number_previous11.FieldName = "number";
				this.col_number_previous11.MinWidth = 50;
				this.col_number_previous11.Name = "col_number_previous11";
				this.col_number_previous11.OptionsColumn.AllowEdit = false;
				this.col_number_previous11.OptionsColumn.AllowFocus = false;
				this.col_number_previous11.OptionsColumn.AllowMove = false;
				this.col_number_previous11.Visible = true;
				this.col_number_previous11.VisibleIndex = 0;
				this.col_number_previous11.Width = 50;
				this.col_item_previous11.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous11.Caption = "Item";
				this.col_item_previous11.FieldName = "item";
				this.col_item_previous11.MinWidth = 500;
				this.col_item_previous11.Name = "col_item_previous11";
				this.col_item_previous11.Visible = true;
				this.col_item_previous11.VisibleIndex = 1;
				this.col_item_previous11.Width = 500;
				this.col_profile_obis_previous11.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous11.Caption = "OBIS Code";
				this.col_profile_obis_previous11.FieldName = "obis";
				this.col_profile_obis_previous11.MaxWidth = 150;
				this.col_profile_obis_previous11.MinWidth = 150;
				this.col_profile_obis_previous11.Name = "col_profile_obis_previous11";
				this.col_profile_obis_previous11.Visible = true;
				this.col_profile_obis_previous11.VisibleIndex = 2;
				this.col_profile_obis_previous11.Width = 150;
				this.col_value_previous11.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous11.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous11.Caption = "Value";
				this.col_value_previous11.FieldName = "value";
				this.col_value_previous11.MinWidth = 200;
				this.col_value_previous11.Name = "col_value_previous11";
				this.col_value_previous11.Visible = true;
				this.col_value_previous11.VisibleIndex = 3;
				this.col_value_previous11.Width = 200;
				this.col_remark_previous11.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous11.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous11.Caption = "Remark";
				this.col_remark_previous11.MinWidth = 100;
				this.col_remark_previous11.Name = "col_remark_previous11";
				this.col_remark_previous11.OptionsColumn.AllowEdit = false;
				this.col_remark_previous11.OptionsColumn.ReadOnly = true;
				this.col_remark_previous11.Visible = true;
				this.col_remark_previous11.VisibleIndex = 4;
				this.col_remark_previous11.Width = 236;
				this.xtraTabPagePrevious12.Controls.Add(this.dgcPreviousData12);
				this.xtraTabPagePrevious12.Name = "xtraTabPagePrevious12";
				this.xtraTabPagePrevious12.Size = new Size(1034, 383);
				this.xtraTabPagePrevious12.Text = "Previous 12";
				this.dgcPreviousData12.Dock = DockStyle.Fill;
				this.dgcPreviousData12.Location = new Point(0, 0);
				this.dgcPreviousData12.MainView = this.dgvPreviousData12;
				this.dgcPreviousData12.Name = "dgcPreviousData12";
				this.dgcPreviousData12.Size = new Size(1034, 383);
				this.dgcPreviousData12.TabIndex = 3;
				this.dgcPreviousData12.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.dgvPreviousData12
				});
				this.dgvPreviousData12.Appearance.Empty.BackColor = SystemColors.Control;
				this.dgvPreviousData12.Appearance.Empty.Options.UseBackColor = true;
				this.dgvPreviousData12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
				{
					this.col_number_previous12,
					this.col_item_previous12,
					this.col_profile_obis_previous12,
					this.col_value_previous12,
					this.col_remark_previous12
				});
				this.dgvPreviousData12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.dgvPreviousData12.GridControl = this.dgcPreviousData12;
				this.dgvPreviousData12.Name = "dgvPreviousData12";
				this.dgvPreviousData12.OptionsBehavior.Editable = false;
				this.dgvPreviousData12.OptionsBehavior.ReadOnly = true;
				this.dgvPreviousData12.OptionsCustomization.AllowColumnMoving = false;
				this.dgvPreviousData12.OptionsCustomization.AllowColumnResizing = false;
				this.dgvPreviousData12.OptionsCustomization.AllowFilter = false;
				this.dgvPreviousData12.OptionsCustomization.AllowQuickHideColumns = false;
				this.dgvPreviousData12.OptionsCustomization.AllowSort = false;
				this.dgvPreviousData12.OptionsFilter.AllowColumnMRUFilterList = false;
				this.dgvPreviousData12.OptionsFilter.AllowFilterEditor = false;
				this.dgvPreviousData12.OptionsFilter.AllowFilterIncrementalSearch = false;
				this.dgvPreviousData12.OptionsFilter.AllowMRUFilterList = false;
				this.dgvPreviousData12.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
				this.dgvPreviousData12.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
				this.dgvPreviousData12.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
				this.dgvPreviousData12.OptionsFind.AllowFindPanel = false;
				this.dgvPreviousData12.OptionsHint.ShowCellHints = false;
				this.dgvPreviousData12.OptionsHint.ShowColumnHeaderHints = false;
				this.dgvPreviousData12.OptionsHint.ShowFooterHints = false;
				this.dgvPreviousData12.OptionsMenu.EnableColumnMenu = false;
				this.dgvPreviousData12.OptionsMenu.EnableFooterMenu = false;
				this.dgvPreviousData12.OptionsMenu.EnableGroupPanelMenu = false;
				this.dgvPreviousData12.OptionsView.ShowGroupPanel = false;
				this.col_number_previous12.AppearanceCell.Options.UseTextOptions = true;
				this.col_number_previous12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous12.AppearanceHeader.Options.UseTextOptions = true;
				this.col_number_previous12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_number_previous12.Caption = "No.";
				this.col_number_previous12.FieldName = "number";
				this.col_number_previous12.MinWidth = 50;
				this.col_number_previous12.Name = "col_number_previous12";
				this.col_number_previous12.OptionsColumn.AllowEdit = false;
				this.col_number_previous12.OptionsColumn.AllowFocus = false;
				this.col_number_previous12.OptionsColumn.AllowMove = false;
				this.col_number_previous12.Visible = true;
				this.col_number_previous12.VisibleIndex = 0;
				this.col_number_previous12.Width = 50;
				this.col_item_previous12.AppearanceHeader.Options.UseTextOptions = true;
				this.col_item_previous12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_item_previous12.Caption = "Item";
				this.col_item_previous12.FieldName = "item";
				this.col_item_previous12.MinWidth = 500;
				this.col_item_previous12.Name = "col_item_previous12";
				this.col_item_previous12.Visible = true;
				this.col_item_previous12.VisibleIndex = 1;
				this.col_item_previous12.Width = 500;
				this.col_profile_obis_previous12.AppearanceHeader.Options.UseTextOptions = true;
				this.col_profile_obis_previous12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_profile_obis_previous12.Caption = "OBIS Code";
				this.col_profile_obis_previous12.FieldName = "obis";
				this.col_profile_obis_previous12.MaxWidth = 150;
				this.col_profile_obis_previous12.MinWidth = 150;
				this.col_profile_obis_previous12.Name = "col_profile_obis_previous12";
				this.col_profile_obis_previous12.Visible = true;
				this.col_profile_obis_previous12.VisibleIndex = 2;
				this.col_profile_obis_previous12.Width = 150;
				this.col_value_previous12.AppearanceCell.Options.UseTextOptions = true;
				this.col_value_previous12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.col_value_previous12.AppearanceHeader.Options.UseTextOptions = true;
				this.col_value_previous12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_value_previous12.Caption = "Value";
				this.col_value_previous12.FieldName = "value";
				this.col_value_previous12.MinWidth = 200;
				this.col_value_previous12.Name = "col_value_previous12";
				this.col_value_previous12.Visible = true;
				this.col_value_previous12.VisibleIndex = 3;
				this.col_value_previous12.Width = 200;
				this.col_remark_previous12.AppearanceCell.Options.UseTextOptions = true;
				this.col_remark_previous12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				this.col_remark_previous12.AppearanceHeader.Options.UseTextOptions = true;
				this.col_remark_previous12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.col_remark_previous12.Caption = "Remark";
				this.col_remark_previous12.MinWidth = 100;
				this.col_remark_previous12.Name = "col_remark_previous12";
				this.col_remark_previous12.OptionsColumn.AllowEdit = false;
				this.col_remark_previous12.OptionsColumn.ReadOnly = true;
				this.col_remark_previous12.Visible = true;
				this.col_remark_previous12.VisibleIndex = 4;
				this.col_remark_previous12.Width = 236;
				this.lblUnit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
				this.lblUnit.Location = new Point(872, 23);
				this.lblUnit.Name = "lblUnit";
				this.lblUnit.Size = new Size(19, 13);
				this.lblUnit.TabIndex = 9;
				this.lblUnit.Text = "Unit";
				this.cboUnit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
				this.cboUnit.Location = new Point(905, 20);
				this.cboUnit.Name = "cboUnit";
				this.cboUnit.Properties.Buttons.AddRange(new EditorButton[]
				{
					new EditorButton(ButtonPredefines.Combo)
				});
				this.cboUnit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
				this.cboUnit.Size = new Size(135, 20);
				this.cboUnit.TabIndex = 8;
				this.cboUnit.SelectedIndexChanged += new EventHandler(this.cboUnit_SelectedIndexChanged);
				this.AutoScaleDimensions = new SizeF(6f, 13f);
				this.AutoScaleMode = AutoScaleMode.Font;
				this.Controls.Add(this.lblUnit);
				this.Controls.Add(this.cboUnit);
				this.Controls.Add(this.chkEnabledPreviousData);
				this.Controls.Add(this.xtraTabControl1);
				this.Name = "SC2125_PreviousDataSMW110";
				this.Padding = new Padding(5);
				this.Size = new Size(1050, 462);
				((ISupportInitialize)this.chkEnabledPreviousData.Properties).EndInit();
				((ISupportInitialize)this.xtraTabControl1).EndInit();
				this.xtraTabControl1.ResumeLayout(false);
				this.xtraTabPagePrevious1.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData1).EndInit();
				((ISupportInitialize)this.dgvPreviousData1).EndInit();
				this.xtraTabPagePrevious2.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData2).EndInit();
				((ISupportInitialize)this.dgvPreviousData2).EndInit();
				this.xtraTabPagePrevious3.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData3).EndInit();
				((ISupportInitialize)this.dgvPreviousData3).EndInit();
				this.xtraTabPagePrevious4.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData4).EndInit();
				((ISupportInitialize)this.dgvPreviousData4).EndInit();
				this.xtraTabPagePrevious5.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData5).EndInit();
				((ISupportInitialize)this.dgvPreviousData5).EndInit();
				this.xtraTabPagePrevious6.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData6).EndInit();
				((ISupportInitialize)this.dgvPreviousData6).EndInit();
				this.xtraTabPagePrevious7.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData7).EndInit();
				((ISupportInitialize)this.dgvPreviousData7).EndInit();
				this.xtraTabPagePrevious8.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData8).EndInit();
				((ISupportInitialize)this.dgvPreviousData8).EndInit();
				this.xtraTabPagePrevious9.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData9).EndInit();
				((ISupportInitialize)this.dgvPreviousData9).EndInit();
				this.xtraTabPagePrevious10.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData10).EndInit();
				((ISupportInitialize)this.dgvPreviousData10).EndInit();
				this.xtraTabPagePrevious11.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData11).EndInit();
				((ISupportInitialize)this.dgvPreviousData11).EndInit();
				this.xtraTabPagePrevious12.ResumeLayout(false);
				((ISupportInitialize)this.dgcPreviousData12).EndInit();
				((ISupportInitialize)this.dgvPreviousData12).EndInit();
				((ISupportInitialize)this.cboUnit.Properties).EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
	}
}
