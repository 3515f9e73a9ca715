/*
 * Shows up to twelve entries of a meter profile buffer as twelve read-only grids, one per tab, and
 * lets the user switch displayed values between W/var and kW/kvar. ShowItemList walks the buffer
 * from its last entry back to its first. For each entry it builds one row per captured object,
 * holding a name looked up in the reading template, a dotted OBIS code and a scaled value, and
 * puts the rows into DtbPreviousData1 to DtbPreviousData12. SortData then orders and binds each
 * table, SetUnit rebinds unit-converted copies, and SetTabBackColor colours each tab header by
 * whether its grid has rows. The twelve base tables keep the unconverted values, so every unit
 * change is recomputed from them rather than from what the grids show. The constructor must run
 * InitializeComponent before InitPreviousDataSource, because the latter finds the grid columns by
 * field name.
 */
#region

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

#endregion

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2125_PreviousDataSX4 : UserControl
    {
        #region GlobalVariable
        private int ScalerUnit;                 //unit

        //Data table for tab page
        private DataTable DtbPreviousDataMaster;
        /// <summary>
        /// Base tables for tabs Previous 1 to Previous 12, each cloned from the master schema. They
        /// hold values after the template scaler is applied but before any kW/kvar division.
        /// SortData replaces each reference with a newly built sorted table, so a reference kept
        /// from before a read no longer matches what is shown.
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

        //Data Table List
        private List<DataTable> PreviousDataSX4List = new List<DataTable>();

        //GridView List
        private List<GridView> GridViewPreviousDataSX4 = new List<GridView>();
        #endregion

        #region CONSTRUCTOR
        public SC2125_PreviousDataSX4()
        {
            // InitializeComponent must come first: it creates the grids and columns that
            // InitPreviousDataSource indexes by field name, and it wires
            // cboUnit_SelectedIndexChanged, which InitUnit then triggers.
            InitializeComponent();
            // Runs before InitUnit so DtbPreviousData1 already exists when InitUnit sets
            // SelectedIndex to 1. The change handler that this fires reaches SetUnit, finds the
            // table empty and binds nothing.
            InitPreviousDataSource();
            InitUnit();

            // When DLMSCommunication.operate_as_mfg is true the user cannot toggle the checkbox.
            // Its Checked state can still be changed in code through
            // checkBoxReadPreviousDataEnabled.
            chkEnabledPreviousData.Enabled = !DLMSCommunication.operate_as_mfg;
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        ///  Get PreViousDataSX4
        /// </summary>
        public List<DataTable> PreViousDataSX4
        {
            get
            {
                // The same list instance is cleared and refilled on every read, so a list obtained
                // earlier changes when the property is read again. The tables in it are copies of
                // the base tables in tab order, so they carry scaled but never kW/kvar-converted
                // values, whatever unit the grids show.
                PreviousDataSX4List.Clear();
                PreviousDataSX4List.Add(DtbPreviousData1.Copy());
                PreviousDataSX4List.Add(DtbPreviousData2.Copy());
                PreviousDataSX4List.Add(DtbPreviousData3.Copy());
                PreviousDataSX4List.Add(DtbPreviousData4.Copy());
                PreviousDataSX4List.Add(DtbPreviousData5.Copy());
                PreviousDataSX4List.Add(DtbPreviousData6.Copy());
                PreviousDataSX4List.Add(DtbPreviousData7.Copy());
                PreviousDataSX4List.Add(DtbPreviousData8.Copy());
                PreviousDataSX4List.Add(DtbPreviousData9.Copy());
                PreviousDataSX4List.Add(DtbPreviousData10.Copy());
                PreviousDataSX4List.Add(DtbPreviousData11.Copy());
                PreviousDataSX4List.Add(DtbPreviousData12.Copy());

                return PreviousDataSX4List; 
            }
        }

        public List<GridView> GVPreviousDataSX4
        {
            get
            {
                // Works like PreViousDataSX4: the one shared list is refilled with the twelve
                // views on each read, and index 0 is the view on the Previous 1 tab.
                GridViewPreviousDataSX4.Clear();
                GridViewPreviousDataSX4.Add(dgvPreviousData1);
                GridViewPreviousDataSX4.Add(dgvPreviousData2);
                GridViewPreviousDataSX4.Add(dgvPreviousData3);
                GridViewPreviousDataSX4.Add(dgvPreviousData4);
                GridViewPreviousDataSX4.Add(dgvPreviousData5);
                GridViewPreviousDataSX4.Add(dgvPreviousData6);
                GridViewPreviousDataSX4.Add(dgvPreviousData7);
                GridViewPreviousDataSX4.Add(dgvPreviousData8);
                GridViewPreviousDataSX4.Add(dgvPreviousData9);
                GridViewPreviousDataSX4.Add(dgvPreviousData10);
                GridViewPreviousDataSX4.Add(dgvPreviousData11);
                GridViewPreviousDataSX4.Add(dgvPreviousData12);
                return GridViewPreviousDataSX4;
            }
        }

        /// <summary>
        /// Get Unit 
        /// </summary>
        public string Unit
        {
            get
            {
                // Returns the combo text, which is one of the two items added by InitUnit, "W/var"
                // or "kW/kvar".
                return cboUnit.Text;
            }
            set
            {
                cboUnit.Text=value;
            }
        }
        /// <summary>
        /// Get Unit Label
        /// </summary>
        public string UnitLabel
        {
            get
            {
                // Returns the label text, which is "Unit" from the designer until SetLang replaces
                // it with the text from the language table.
                return lblUnit.Text;
            }
        }




        /// <summary>
        /// Get or Set Selected Unit
        /// </summary>
        public int GetSelectedUnit
        {
            get
            {
                return cboUnit.SelectedIndex;
            }
            set
            {
                // Changing the index raises SelectedIndexChanged. When tab 1 has rows, the handler
                // rebinds all twelve grids in the new unit; 0 selects W/var and 1 selects kW/kvar.
                cboUnit.SelectedIndex=value;
            }
        }
        #endregion

        #region METHOD
        /// <summary>
        /// Create Data Table Preious SX4 Columns
        /// </summary>
        void InitPreviousDataSource()
        {

            // The master table only defines the schema shared by all twelve tables and never holds
            // rows itself. The column order matters because ShowItemList fills rows by position (0
            // number, 1 item, 2 obis, 3 value, 8 DATATYPE) and copies them into the clones through
            // ItemArray.
            this.DtbPreviousDataMaster = new DataTable("DtbPreviousDataMaster");
            this.DtbPreviousDataMaster.Columns.Add("number", typeof(int));
            DtbPreviousDataMaster.Columns.Add("item", typeof(string));
            DtbPreviousDataMaster.Columns.Add("obis", typeof(string));
            DtbPreviousDataMaster.Columns.Add("value", typeof(string));
            DtbPreviousDataMaster.Columns.Add("Remark", typeof(string));
            DtbPreviousDataMaster.Columns.Add("M1P2W", typeof(String));
            DtbPreviousDataMaster.Columns.Add("M3P3W", typeof(String));
            DtbPreviousDataMaster.Columns.Add("M3P4W", typeof(String));
            DtbPreviousDataMaster.Columns.Add("DATATYPE", typeof(String));

            // bool.Parse throws if the show_obis setting is missing or is not a boolean string
            // such as "True" or "false", so the control cannot be constructed without that
            // setting.
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
            {
                // Columns["obis"] finds each grid's column by its field name. Hiding it changes
                // only the display: the obis values stay in the tables, and SetUnit still uses
                // them in its exclusion list.
                dgvPreviousData1.Columns["obis"].Visible = false;
                dgvPreviousData2.Columns["obis"].Visible = false;
                dgvPreviousData3.Columns["obis"].Visible = false;
                dgvPreviousData4.Columns["obis"].Visible = false;
                dgvPreviousData5.Columns["obis"].Visible = false;
                dgvPreviousData6.Columns["obis"].Visible = false;
                dgvPreviousData7.Columns["obis"].Visible = false;
                dgvPreviousData8.Columns["obis"].Visible = false;
                dgvPreviousData9.Columns["obis"].Visible = false;
                dgvPreviousData10.Columns["obis"].Visible = false;
                dgvPreviousData11.Columns["obis"].Visible = false;
                dgvPreviousData12.Columns["obis"].Visible = false;
            }
            

            // Clone copies the schema without rows, so all twelve tables start empty with the
            // master column layout, and rows built from the master can be copied into any of them.
            DtbPreviousData1 = DtbPreviousDataMaster.Clone();
            DtbPreviousData2 = DtbPreviousDataMaster.Clone();
            DtbPreviousData3 = DtbPreviousDataMaster.Clone();
            DtbPreviousData4 = DtbPreviousDataMaster.Clone();
            DtbPreviousData5 = DtbPreviousDataMaster.Clone();
            DtbPreviousData6 = DtbPreviousDataMaster.Clone();
            DtbPreviousData7 = DtbPreviousDataMaster.Clone();
            DtbPreviousData8 = DtbPreviousDataMaster.Clone();
            DtbPreviousData9 = DtbPreviousDataMaster.Clone();
            DtbPreviousData10 = DtbPreviousDataMaster.Clone();
            DtbPreviousData11 = DtbPreviousDataMaster.Clone();
            DtbPreviousData12 = DtbPreviousDataMaster.Clone();
        }

        /// <summary>
        /// Initialization Unit
        /// </summary>
        void InitUnit()
        {
            // The order of the items fixes what the indexes mean. Index 0 is W/var and index 1 is
            // kW/kvar, and SetUnit(int, DataTable) converts values only for index 1.
            cboUnit.Properties.Items.Clear();
            cboUnit.Properties.Items.Add("W/var");
            cboUnit.Properties.Items.Add("kW/kvar");
            // Makes kW/kvar the default. This fires the change handler, but at construction the
            // tables are still empty, so no grid is bound.
            cboUnit.SelectedIndex = 1;
        }

        /// <summary>
        /// Set Enable Or Disabled Checkbox to get previous data.
        /// </summary>
        public bool checkBoxReadPreviousDataEnabled
        {
            get
            {
                return chkEnabledPreviousData.Checked;
            }
            set
            {
                // Setting a different value raises CheckedChanged, which recolours the
                // previous-data tab header on the meter reading screen through
                // SetBackColorHeader_PreviousSX4TabPage.
                chkEnabledPreviousData.Checked = value;
            }
        }

        /// <summary>
        /// Fill Item in Data Table.
        /// </summary>
        /// <param name="PreviousDataItem">Capture Object Previous Data.</param>
        /// <param name="readingStatus">Reading Status</param>
        public void ShowItemList(TemplateItem PreviousDataItem, string readingStatus)
        {
            // An incomplete read returns before anything is cleared, so the grids keep showing the
            // last complete result.
            if (readingStatus == "INCOMPLETE")
            {
                return;
            }

            // All base tables are emptied, and then the grids are detached, before any new row is
            // built.
            DtbPreviousData1.Rows.Clear();
            DtbPreviousData2.Rows.Clear();
            DtbPreviousData3.Rows.Clear();
            DtbPreviousData4.Rows.Clear();
            DtbPreviousData5.Rows.Clear();
            DtbPreviousData6.Rows.Clear();
            DtbPreviousData7.Rows.Clear();
            DtbPreviousData8.Rows.Clear();
            DtbPreviousData9.Rows.Clear();
            DtbPreviousData10.Rows.Clear();
            DtbPreviousData11.Rows.Clear();
            DtbPreviousData12.Rows.Clear();

            // With every data source set to null, every view reports zero rows, so the
            // SetTabBackColor call that follows turns all headers light gray. If the attribute 6
            // check below fails, the tabs stay empty and gray.
            dgcPreviousData1.DataSource = null;
            dgcPreviousData2.DataSource = null;
            dgcPreviousData3.DataSource = null;
            dgcPreviousData4.DataSource = null;
            dgcPreviousData5.DataSource = null;
            dgcPreviousData6.DataSource = null;
            dgcPreviousData7.DataSource = null;
            dgcPreviousData8.DataSource = null;
            dgcPreviousData9.DataSource = null;
            dgcPreviousData10.DataSource = null;
            dgcPreviousData11.DataSource = null;
            dgcPreviousData12.DataSource = null;

            SetTabBackColor();

            // Rows are built only when attribute index 6 has bytes and ByteValue4ToInt decodes
            // them to a positive number; otherwise the method ends with cleared, gray tabs.
            if (((PreviousDataItem.AttributeList[6].Value.ByteValue != null)) &&
                (DLMSConvert.ByteValue4ToInt(PreviousDataItem.AttributeList[6].Value.ByteValue) > 0))
            {
                //Get Meter Wire Phase From Reading Template
                var meterWirePhase = "M" + SC2120_MeterReading._ReadingTemp.MeterPhaseWire;

                //Get Capture Object Profile Setup Buffer
                List<TemplateValue> CompositeValueList = PreviousDataItem.AttributeList[1].Value.CompositeValue;

                // Walks the buffer entries from last to first. The switch below maps each entry to
                // a tab by Count - 1 - buffer: with 3 entries, entry 2 goes to Previous 1, entry 1
                // to Previous 2 and entry 0 to Previous 3.
                for (int buffer = CompositeValueList.Count - 1; buffer >= 0; buffer--)
                {
                    //Get Capture Object For Each Profile Buffer
                    List<TemplateValue> CaptureObjectList = CompositeValueList[buffer].CompositeValue;

                    // Position N in a buffer entry is matched with position N in the capture
                    // object list of attribute index 2, which supplies the OBIS code for that
                    // value.
                    for (int capturePosition = 0; capturePosition < CaptureObjectList.Count; capturePosition++)
                    {

                        //Get Capture Object OBIS Code
                        byte[] obisArray = PreviousDataItem.AttributeList[2].Value.CompositeValue[capturePosition].CompositeValue[1].ByteValue;
                        // Formats the first six bytes as dotted decimal; for example the bytes
                        // 1,0,12,3,0,255 give "1.0.12.3.0.255". The array needs at least six
                        // bytes. The resulting string is the key for the template lookup, for the
                        // status-word check and for SetUnit's exclusion list.
                        string CaptureObis = String.Format("{0}.{1}.{2}.{3}.{4}.{5}", obisArray[0], obisArray[1], obisArray[2], obisArray[3],
                            obisArray[4], obisArray[5]);

                        //Create Data Row
                        DataRow drCaptureObject = DtbPreviousDataMaster.NewRow();

                        //Set Row Number
                        drCaptureObject[0] = capturePosition + 1;

                       

                        //Get Capture Object From Selected Reading Template
                        TemplateItem CaptureObject =
                            SC2120_MeterReading.ReadingTemp.ItemList.Where(Item => Item.Obis == CaptureObis && Item.Group == "Capture Object"
                            && Item.Screen == "Previous Data SX4").FirstOrDefault();

                        //Copy Item Name from Reading Template. 
                        if (CaptureObject == null)
                        {
                            // With no template item matching the OBIS code, group "Capture Object"
                            // and screen "Previous Data SX4", the row still appears, with this
                            // text as its item. Its value is not scaled, because the
                            // interface-class switch below then receives 0 and keeps the factor at
                            // 1.
                            drCaptureObject[1] = "Capture Object Not Found in Template";
                        }
                        else
                        {
                            // Takes the name of the first template item that matches the OBIS
                            // code, group and screen.
                            drCaptureObject[1] = CaptureObject.Name;

                        }

                        //Set Capture Object OBIS Code
                        drCaptureObject[2] = CaptureObis;

                        //For CAG Status Word Format
                        if (CaptureObis == "0.0.97.98.20.255" || CaptureObis == "0.0.97.98.21.255")
                        {
                            // These two OBIS codes are shown as a 32-character binary string of
                            // the first four bytes, read as a UInt32 in machine byte order. For
                            // example, a value of 5 becomes 29 zeros followed by "101". These rows
                            // are never scaled, and their DATATYPE column stays empty.
                            drCaptureObject[3] = Convert.ToString(BitConverter.ToUInt32(CaptureObjectList[capturePosition].ByteValue, 0), 2).PadLeft(32, '0');
                        }
                        else
                        {
                            //Copy Capture Object Value
                            if (CaptureObjectList[capturePosition].DataType == 9)
                            {
                                // Values of data type 9 are decoded as a date-time. The quoted
                                // slashes in the format keep "/" as the separator whatever the
                                // current culture's date separator is.
                                drCaptureObject[3] = SC2120_MeterReading.ByteValue12ToDateTime(CaptureObjectList[capturePosition].ByteValue).ToString("dd'/'MM'/'yy HH:mm:ss");
                            }
                            else
                            {
                                // All other types are turned into text by DLMSConvert from type,
                                // length and octet-string type. Afterwards the numeric type is
                                // stored in the string DATATYPE column, so SetUnit later compares
                                // against text such as "6".
                                drCaptureObject[3] = DLMSConvert.ToStringValue(CaptureObjectList[capturePosition].ByteValue,
                                    CaptureObjectList[capturePosition].DataType, CaptureObjectList[capturePosition].DataLength,
                                    CaptureObjectList[capturePosition].OctetStringType);

                                //Scale Value
                                if (CaptureObjectList[capturePosition].DataType == 18 ||
                                    CaptureObjectList[capturePosition].DataType == 6 ||
                                    CaptureObjectList[capturePosition].DataType == 5 ||
                                    CaptureObjectList[capturePosition].DataType == 4)
                                {
                                    // Only data types 18, 6, 5 and 4 are scaled. The scaler starts
                                    // at 0, and it stays 0 (factor 1) when no template item was
                                    // found, when the item's interface class is not 3, 4 or 5, or
                                    // when the scaler value is null.
                                    double scale = 0;
                                    object ScaleUnit = 0;

                                    switch (CaptureObject != null ? CaptureObject.InterfaceClass : 0)
                                    {
                                        // For interface classes 3 and 4 the scaler is element 0 of
                                        // the composite value of attribute index 2 of the template
                                        // item. Class 5 reads the same element from attribute
                                        // index 3 instead.
                                        case 3:
                                        case 4:
                                            {
                                                ScaleUnit = CaptureObject.AttributeList[2].Value.CompositeValue[0].AnyValue;
                                                if (ScaleUnit != null)
                                                {
                                                    scale = Convert.ToDouble(ScaleUnit);
                                                }
                                                break;
                                            }
                                        case 5:
                                            {
                                                ScaleUnit = CaptureObject.AttributeList[3].Value.CompositeValue[0].AnyValue;
                                                if (ScaleUnit != null)
                                                {
                                                    scale = Convert.ToDouble(ScaleUnit);
                                                }
                                                break;
                                            }
                                    }

                                    // The factor is 10 to the power of the scaler. A raw text of
                                    // "12345" with scaler -2 gives factor 0.01 and "123.45", and
                                    // scaler 3 gives "12345000". decimal.Parse throws if the
                                    // converted text is not a number in the current culture.
                                    decimal multiplyingFactor = (decimal)Math.Pow(10, scale);

                                    drCaptureObject[3] = (decimal.Parse(drCaptureObject[3].ToString()) * multiplyingFactor).ToString();
                                }
                            }

                            //Add Data Type For Set Unit
                            drCaptureObject[8] = CaptureObjectList[capturePosition].DataType;
                        }

                        //Add New Capture Object Row in Data Table
                        switch (CompositeValueList.Count - 1 - buffer)
                        {
                            // Case 0, the last buffer entry, fills Previous 1, up to case 11 for
                            // Previous 12. An index of 12 or more matches no case, so those rows
                            // are added to no table, and only the last twelve buffer entries are
                            // shown.
                            case 0:
                                // ItemArray copies the values by position into a new row of the
                                // target table. This works because every table was cloned from the
                                // master that created the row.
                                DtbPreviousData1.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 1:
                                DtbPreviousData2.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 2:
                                DtbPreviousData3.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 3:
                                DtbPreviousData4.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 4:
                                DtbPreviousData5.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 5:
                                DtbPreviousData6.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 6:
                                DtbPreviousData7.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 7:
                                DtbPreviousData8.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 8:
                                DtbPreviousData9.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 9:
                                DtbPreviousData10.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 10:
                                DtbPreviousData11.Rows.Add(drCaptureObject.ItemArray);
                                break;
                            case 11:
                                DtbPreviousData12.Rows.Add(drCaptureObject.ItemArray);
                                break;
                        }
                    }
                }

                

                //Sort Previous Data
                SortData();

                //Refresh Grid
                SetUnit();

                // Runs after SortData and SetUnit have bound the grids again, so each tab whose
                // grid now has rows gets a green header.
                SetTabBackColor();
            }
        }

        /// <summary>
        /// Set Unit.
        /// </summary>
        /// <param name="unitIndex">Unit Index.</param>
        /// <param name="dtbDefaultData">Data Table For Create New Data Table With Specific Unit.</param>
        /// <returns>New Data Table Based Selected Unit.</returns>
        DataTable SetUnit(int unitIndex, DataTable dtbDefaultData)
        {
            //Copy Data Table 
            DataTable newDatatable = dtbDefaultData.Copy();
            // Factor for converting to kW/kvar; for example "12345" in W becomes 12.345. The
            // changes go into a copy, so the base table is left as it was, and switching back to
            // index 0 shows the original values again.
            decimal newValue = new decimal(0.001);

            //Set value
            if (unitIndex == 1)
            {
                // Only index 1 converts. Any other index returns an unchanged copy.
                for (int i = 0; i < newDatatable.Rows.Count; i++)
                {
                    //Exclude Un-Scale Value
                    if (!((newDatatable.Rows[i]["obis"].ToString() == "0.0.97.98.20.255") || (newDatatable.Rows[i]["obis"].ToString() == "0.0.97.98.21.255") ||
                        (newDatatable.Rows[i]["obis"].ToString() == "1.0.12.3.0.255") || (newDatatable.Rows[i]["obis"].ToString() == "1.0.12.3.0.101") || (newDatatable.Rows[i]["obis"].ToString() == "1.0.12.6.0.255") ||
                        (newDatatable.Rows[i]["obis"].ToString() == "1.0.12.6.0.101")))
                    {
                        //Scale Value
                        if (newDatatable.Rows[i]["DATATYPE"].ToString() == "6" || newDatatable.Rows[i]["DATATYPE"].ToString() == "5"
                           || newDatatable.Rows[i]["DATATYPE"].ToString() == "4")
                        {
                            // Only DATATYPE "6", "5" and "4" are divided. Rows of type 18 keep
                            // their scaled value, and rows with an excluded OBIS code keep theirs
                            // too. Convert.ToDecimal parses the text in the current culture, and
                            // the decimal result is stored back as text, since the value column is
                            // a string column.
                            newDatatable.Rows[i]["value"] = Convert.ToDecimal(newDatatable.Rows[i]["value"]) * newValue;
                        }
                    }



                }
            }

           

            return newDatatable;
        }

        /// <summary>
        /// New Unit.
        /// </summary>
        void SetUnit()
        {
            // Rebinding happens only when Previous 1 has rows. If tab 1 is empty, no grid is
            // rebound, even when other tables have rows, and those grids keep the sorted base
            // tables that SortData bound.
            if (DtbPreviousData1 != null)
            {
                if (DtbPreviousData1.Rows.Count > 0)
                {
                    // Each grid gets a new converted copy, so after this call no grid is bound to
                    // its base table.
                    dgcPreviousData1.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData1);
                    dgcPreviousData2.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData2);
                    dgcPreviousData3.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData3);
                    dgcPreviousData4.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData4);
                    dgcPreviousData5.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData5);
                    dgcPreviousData6.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData6);
                    dgcPreviousData7.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData7);
                    dgcPreviousData8.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData8);
                    dgcPreviousData9.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData9);
                    dgcPreviousData10.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData10);
                    dgcPreviousData11.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData11);
                    dgcPreviousData12.DataSource = SetUnit(cboUnit.SelectedIndex, DtbPreviousData12);
                }
            }

        }

        /// <summary>
        /// Sort Data
        /// </summary>
        void SortData()
        {
            // Sorting the DefaultView and calling ToTable builds a new table in ascending number
            // order. The field is replaced, so later reads by SetUnit and PreViousDataSX4 use the
            // sorted table. The binding made here is replaced by SetUnit when tab 1 has rows.
            DtbPreviousData1.DefaultView.Sort = "number asc";
            DtbPreviousData1 = DtbPreviousData1.DefaultView.ToTable();
            dgcPreviousData1.DataSource = DtbPreviousData1;


            DtbPreviousData2.DefaultView.Sort = "number asc";
            DtbPreviousData2 = DtbPreviousData2.DefaultView.ToTable();
            dgcPreviousData2.DataSource = DtbPreviousData2;

            DtbPreviousData3.DefaultView.Sort = "number asc";
            DtbPreviousData3 = DtbPreviousData3.DefaultView.ToTable();
            dgcPreviousData3.DataSource = DtbPreviousData3;


            DtbPreviousData4.DefaultView.Sort = "number asc";
            DtbPreviousData4 = DtbPreviousData4.DefaultView.ToTable();
            dgcPreviousData4.DataSource =
            DtbPreviousData4;

            DtbPreviousData5.DefaultView.Sort = "number asc";
            DtbPreviousData5 = DtbPreviousData5.DefaultView.ToTable();
            dgcPreviousData5.DataSource =
            DtbPreviousData5;

            DtbPreviousData6.DefaultView.Sort = "number asc";
            DtbPreviousData6 = DtbPreviousData6.DefaultView.ToTable();
            dgcPreviousData6.DataSource =
            DtbPreviousData6;

            DtbPreviousData7.DefaultView.Sort = "number asc";
            DtbPreviousData7 = DtbPreviousData7.DefaultView.ToTable();
            dgcPreviousData7.DataSource =
            DtbPreviousData7;

            DtbPreviousData8.DefaultView.Sort = "number asc";
            DtbPreviousData8 = DtbPreviousData8.DefaultView.ToTable();
            dgcPreviousData8.DataSource =
            DtbPreviousData8;

            DtbPreviousData9.DefaultView.Sort = "number asc";
            DtbPreviousData9 = DtbPreviousData9.DefaultView.ToTable();
            dgcPreviousData9.DataSource =
            DtbPreviousData9;

            DtbPreviousData10.DefaultView.Sort = "number asc";
            DtbPreviousData10 = DtbPreviousData10.DefaultView.ToTable();
            dgcPreviousData10.DataSource =
            DtbPreviousData10;

            DtbPreviousData11.DefaultView.Sort = "number asc";
            DtbPreviousData11 = DtbPreviousData11.DefaultView.ToTable();
            dgcPreviousData11.DataSource =
            DtbPreviousData11;

            DtbPreviousData12.DefaultView.Sort = "number asc";
            DtbPreviousData12 = DtbPreviousData12.DefaultView.ToTable();
            dgcPreviousData12.DataSource =
            DtbPreviousData12;
        }

        /// <summary>
        /// Set TabPage 'GridView' Header BackGround Color.
        /// </summary>
        void SetTabBackColor()
        {
            // UseBackColor has to be on for the header BackColor values set below to have any
            // effect.
            xtraTabPagePrevious1.Appearance.Header.Options.UseBackColor = true;
            xtraTabPagePrevious2.Appearance.Header.Options.UseBackColor = true;
            xtraTabPagePrevious3.Appearance.Header.Options.UseBackColor = true;
            xtraTabPagePrevious4.Appearance.Header.Options.UseBackColor = true;
            xtraTabPagePrevious5.Appearance.Header.Options.UseBackColor = true;
            xtraTabPagePrevious6.Appearance.Header.Options.UseBackColor = true;
            xtraTabPagePrevious7.Appearance.Header.Options.UseBackColor = true;
            xtraTabPagePrevious8.Appearance.Header.Options.UseBackColor = true;
            xtraTabPagePrevious9.Appearance.Header.Options.UseBackColor = true;

            xtraTabPagePrevious10.Appearance.Header.Options.UseBackColor = true;
            xtraTabPagePrevious11.Appearance.Header.Options.UseBackColor = true;
            xtraTabPagePrevious12.Appearance.Header.Options.UseBackColor = true;


            // Every header is reset to light gray first, so a tab that has become empty since the
            // last call does not stay green.
            xtraTabPagePrevious1.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious2.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious3.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious4.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious5.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious6.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious7.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious8.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious9.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious10.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious11.Appearance.Header.BackColor = Color.LightGray;
            xtraTabPagePrevious12.Appearance.Header.BackColor = Color.LightGray;


            // RowCount counts the rows of whatever data source the view has at the time of the
            // call. This is why ShowItemList calls this method both after detaching the grids and
            // after binding them again.
            if (dgvPreviousData1.RowCount > 0)
            {
                xtraTabPagePrevious1.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData2.RowCount > 0)
            {
                xtraTabPagePrevious2.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData3.RowCount > 0)
            {
                xtraTabPagePrevious3.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData4.RowCount > 0)
            {
                xtraTabPagePrevious4.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData5.RowCount > 0)
            {
                xtraTabPagePrevious5.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData6.RowCount > 0)
            {
                xtraTabPagePrevious6.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData7.RowCount > 0)
            {
                xtraTabPagePrevious7.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData8.RowCount > 0)
            {
                xtraTabPagePrevious8.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData9.RowCount > 0)
            {
                xtraTabPagePrevious9.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData10.RowCount > 0)
            {
                xtraTabPagePrevious10.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData11.RowCount > 0)
            {
                xtraTabPagePrevious11.Appearance.Header.BackColor = Color.Green;
            }

            if (dgvPreviousData12.RowCount > 0)
            {
                xtraTabPagePrevious12.Appearance.Header.BackColor = Color.Green;
            }
        }
        #endregion

        #region EVENTHANDLER
        /// <summary>
        /// Set Unit To Display When Selected Unit Has Been Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cboUnit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The table is created in the constructor before InitUnit, so this check passes once
            // construction is done. SetUnit itself then does nothing while tab 1 is empty.
            if (DtbPreviousData1 != null)
                SetUnit();
        }


        /// <summary>
        /// Set Previous Data Tab Page Background Color.
        /// </summary>
        /// <param name="sender">CheckEdit Checked Changed.</param>
        /// <param name="e"></param>
        void chkEnabledPreviousData_CheckedChanged(object sender, EventArgs e)
        {
            // Called whenever the checkbox changes, whether by the user or by the
            // checkBoxReadPreviousDataEnabled setter.
            SetBackColorHeader_PreviousSX4TabPage();
        }


        /// <summary>
        /// new BackColor
        /// </summary>
        public void SetBackColorHeader_PreviousSX4TabPage()
        {
            // The checked state picks the colours passed to
            // SC2120_MeterReading.SetBackColorHeader_PreviousTabPageSX4: two green shades when
            // checked, dark gray for both when unchecked. The method is public so callers can
            // apply the colours again without changing the checkbox.
            if (checkBoxReadPreviousDataEnabled)
            {
                SC2120_MeterReading.SetBackColorHeader_PreviousTabPageSX4(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2120_MeterReading.SetBackColorHeader_PreviousTabPageSX4(Color.DarkGray, Color.DarkGray);
            }
        }
        #endregion

        #region Set Lang
        public void SetLang()
        {
            // Each text comes from the language table by resource key and
            // SC2000_Main.MainSC.CountryCode.
            chkEnabledPreviousData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_read_checkbox", SC2000_Main.MainSC.CountryCode);
            lblUnit.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_unit_label", SC2000_Main.MainSC.CountryCode);

            // Only the captions of grid 1 are fetched from the language table; grids 2 to 12 copy
            // them below. These five lines must therefore run before the copies.
            col_number_previous1.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_item_previous1.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_profile_obis_previous1.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_value_previous1.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_remark_previous1.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_remark_gridview_column", SC2000_Main.MainSC.CountryCode);

            col_number_previous2.Caption = col_number_previous1.Caption;
            col_item_previous2.Caption = col_item_previous1.Caption;
            col_profile_obis_previous2.Caption = col_profile_obis_previous1.Caption;
            col_value_previous2.Caption = col_value_previous1.Caption;
            col_remark_previous2.Caption = col_remark_previous1.Caption;

            col_number_previous3.Caption = col_number_previous1.Caption;
            col_item_previous3.Caption = col_item_previous1.Caption;
            col_profile_obis_previous3.Caption = col_profile_obis_previous1.Caption;
            col_value_previous3.Caption = col_value_previous1.Caption;
            col_remark_previous3.Caption = col_remark_previous1.Caption;

            col_number_previous4.Caption = col_number_previous1.Caption;
            col_item_previous4.Caption = col_item_previous1.Caption;
            col_profile_obis_previous4.Caption = col_profile_obis_previous1.Caption;
            col_value_previous4.Caption = col_value_previous1.Caption;
            col_remark_previous4.Caption = col_remark_previous1.Caption;

            col_number_previous5.Caption = col_number_previous1.Caption;
            col_item_previous5.Caption = col_item_previous1.Caption;
            col_profile_obis_previous5.Caption = col_profile_obis_previous1.Caption;
            col_value_previous5.Caption = col_value_previous1.Caption;
            col_remark_previous5.Caption = col_remark_previous1.Caption;

            col_number_previous6.Caption = col_number_previous1.Caption;
            col_item_previous6.Caption = col_item_previous1.Caption;
            col_profile_obis_previous6.Caption = col_profile_obis_previous1.Caption;
            col_value_previous6.Caption = col_value_previous1.Caption;
            col_remark_previous6.Caption = col_remark_previous1.Caption;

            col_number_previous7.Caption = col_number_previous1.Caption;
            col_item_previous7.Caption = col_item_previous1.Caption;
            col_profile_obis_previous7.Caption = col_profile_obis_previous1.Caption;
            col_value_previous7.Caption = col_value_previous1.Caption;
            col_remark_previous7.Caption = col_remark_previous1.Caption;

            col_number_previous8.Caption = col_number_previous1.Caption;
            col_item_previous8.Caption = col_item_previous1.Caption;
            col_profile_obis_previous8.Caption = col_profile_obis_previous1.Caption;
            col_value_previous8.Caption = col_value_previous1.Caption;
            col_remark_previous8.Caption = col_remark_previous1.Caption;

            col_number_previous9.Caption = col_number_previous1.Caption;
            col_item_previous9.Caption = col_item_previous1.Caption;
            col_profile_obis_previous9.Caption = col_profile_obis_previous1.Caption;
            col_value_previous9.Caption = col_value_previous1.Caption;
            col_remark_previous9.Caption = col_remark_previous1.Caption;

            col_number_previous10.Caption = col_number_previous1.Caption;
            col_item_previous10.Caption = col_item_previous1.Caption;
            col_profile_obis_previous10.Caption = col_profile_obis_previous1.Caption;
            col_value_previous10.Caption = col_value_previous1.Caption;
            col_remark_previous10.Caption = col_remark_previous1.Caption;

            col_number_previous11.Caption = col_number_previous1.Caption;
            col_item_previous11.Caption = col_item_previous1.Caption;
            col_profile_obis_previous11.Caption = col_profile_obis_previous1.Caption;
            col_value_previous11.Caption = col_value_previous1.Caption;
            col_remark_previous11.Caption = col_remark_previous1.Caption;

            col_number_previous12.Caption = col_number_previous1.Caption;
            col_item_previous12.Caption = col_item_previous1.Caption;
            col_profile_obis_previous12.Caption = col_profile_obis_previous1.Caption;
            col_value_previous12.Caption = col_value_previous1.Caption;
            col_remark_previous12.Caption = col_remark_previous1.Caption;

            // Each tab has its own key, unlike the column captions, which are shared by all twelve
            // grids.
            xtraTabPagePrevious1.Text= SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous1_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious2.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous2_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious3.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous3_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious4.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous4_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious5.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous5_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious6.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous6_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious7.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous7_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious8.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous8_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious9.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous9_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious10.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous10_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious11.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous11_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPagePrevious12.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_previous_data_previous12_tabpage", SC2000_Main.MainSC.CountryCode);


        }
        #endregion


    }
}
