/*
 * Shows power-quality readings from a meter on two tabs, a phasor table with an arrow diagram and
 * voltage and current harmonics tables with bar charts, and exports either tab to an xlsx
 * workbook. Read values reach the tables through AddValueToTable, which looks the item's obis
 * string up in DtbShowOutputPosition to get a group, a row and a column, so the blank rows built
 * from the item-name arrays must exist first. ShowItemList fills all three tables from a finished
 * reading. The Read buttons run a BackgroundWorker that reads PqmDataItemList, fills the tables on
 * the UI thread and waits out the interval on the one-second timer; its completion handler then
 * starts the next cycle.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using MEATH;
using System.IO;
using System.Linq;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraRichEdit.API.Native;
using static MEATH.SMTemplate;
using static MEATH.DLMSMeter;
using System.Collections.Concurrent;
using DevExpress.Spreadsheet;
using System.Threading;

namespace UX_EvaluationPro.MeterReadingSC
{
    public class SC2240_PQMDataSMW110 : UserControl
    {
        /// <summary>
        /// These getters return the control's own table objects, not copies. The fill methods clear
        /// and rebuild their rows, so a caller holding one sees each new reading.
        /// </summary>
        public DataTable DtbPhasor { get { return _DtbPhasor; } }
        public DataTable DtbHarmonicsVoltage { get { return _DtbHarmonicsVoltage; } }
        public DataTable DtbHarmonicsCurrent { get { return _DtbHarmonicsCurrent; } }
        /// <summary>
        /// Holds the voltage rows followed by the current rows and is rebuilt by
        /// LoadDatagridHarmonics; the harmonics grid itself is bound to a copy of it.
        /// </summary>
        public DataTable DtbHarmonicsVoltageAndCurrent { get { return _DtbHarmonicsVoltageAndCurrent; } }
        /// <summary>
        /// _DtbPhasor has the string columns item, phaseA, phaseB, phaseC, phaseN and totalPhase,
        /// with one row per PhasorItemName entry. It is also the phasor grid's data source, and
        /// DrawPhasor writes computed angles back into its rows 11 and 12.
        /// </summary>
        private DataTable _DtbPhasor = new DataTable();
        private DataTable _DtbHarmonicsVoltage = new DataTable();
        private DataTable _DtbHarmonicsCurrent = new DataTable();
        /// <summary>
        /// Lookup from obis string to a target cell. group picks the table (Phasor, HM_V or HM_I),
        /// row is the row index, and column is the position in that table's columns, where 0 is the
        /// item caption column.
        /// </summary>
        private DataTable DtbShowOutputPosition = new DataTable();
        /// <summary>
        /// The array lengths fix the row counts: 14 phasor rows, and 17 rows in each harmonics
        /// table (16 harmonic orders plus a summary row). The row indexes in DtbShowOutputPosition,
        /// DrawPhasor and the cell-style handler depend on this order.
        /// </summary>
        private string[] PhasorItemName = new string[14];
        private string[] HmVoltageItemName = new string[17];
        private string[] HmCurrentItemName = new string[17];
        private DataTable _DtbHarmonicsVoltageAndCurrent = new DataTable();
        /// <summary>
        /// Both charts and the phasor control are replaced by new instances on each redraw. The
        /// export methods and graph accessors use whichever instance the field holds at the time of
        /// the call.
        /// </summary>
        MEATHCHART ChartHarmonicsVoltage = new MEATHCHART();
        MEATHCHART ChartHarmonicsCurrent = new MEATHCHART();
        MEATHPHASOR MeathPhasor = new MEATHPHASOR();
        /// <summary>
        /// Items to read for the active Read button. The click handler fills this list, filtered by
        /// group and by phase-wire support, and the worker thread then reads it.
        /// </summary>
        private List<TemplateItem> PqmDataItemList = new List<TemplateItem>();
        /// <summary>
        /// Phase-wire string of the last filled reading; the code below handles 1P2W, 3P3W and
        /// 3P4W. It picks the phasor drawing and the cell shading. Any other value gives an empty
        /// diagram and no shading.
        /// </summary>
        private string _MeterPhaseWire = "1P2W";
        private string MeterSerial = "       ";
        /// <summary>
        /// ReadText and StopText also serve as the state of the Read buttons. The click handlers
        /// compare the button text with ReadText to choose between starting and stopping, and
        /// SetLang replaces both with localized strings.
        /// </summary>
        private string ReadText = "Read";
        private string StopText = "Stop";
        private string LastReadingText = "Last Reading:";
        /// <summary>
        /// Proxy for the Read PQM Data checkbox. A change to its value raises CheckedChanged, which
        /// recolours the PQM tab header.
        /// </summary>
        public bool checkBoxReadPQMEnabled
        {
            get { return this.checkBoxReadPQMdata.Checked; }
            set { this.checkBoxReadPQMdata.Checked = value; }
        }
        /// <summary>
        /// The read workers parse the interval text with int.Parse and use it as the number of
        /// one-second timer ticks to wait between read cycles.
        /// </summary>
        public string PhassorInterValTime
        {
            get { return this.textEditPhasorInterval.Text; }
            set { this.textEditPhasorInterval.Text = value; }
        }
        public string HarmonicsInterValTime
        {
            get { return this.textEditHarmonicsInterval.Text; }
            set { this.textEditHarmonicsInterval.Text = value; }
        }
        /// <summary>
        /// Arrow colours for the phasor diagram. DrawPhasor reads them when it builds its arrows,
        /// so a change shows on the next draw.
        /// </summary>
        public Color ColorArrowPhasorVa = Color.FromArgb(255, 0, 0);
        public Color ColorArrowPhasorVb = Color.FromArgb(0, 255, 0);
        public Color ColorArrowPhasorVc = Color.FromArgb(0, 0, 255);
        public Color ColorArrowPhasorIa = Color.FromArgb(255, 255, 0);
        public Color ColorArrowPhasorIb = Color.FromArgb(255, 0, 255);
        public Color ColorArrowPhasorIc = Color.FromArgb(0, 255, 255);
        /// <summary>
        /// Captures whichever phasor control is current. That is the empty default diagram when the
        /// angles were missing.
        /// </summary>
        public Image PhasorGraph { get {  return MeathPhasor.CapturePhasorToImage(MeathPhasor); } }
        /// <summary>
        /// Renders the current harmonics chart at the requested pixel size; ExportHarmonics calls
        /// the same method with 1000 by 200.
        /// </summary>
        public Image HarmonicsVoltageGraph(int width, int height) { return ChartHarmonicsVoltage.ExportChartToImage(width,height); }
        public Image HarmonicsCurrentGraph(int width, int height) { return  ChartHarmonicsCurrent.ExportChartToImage(width,height); }
        /// <summary>
        /// Exposes the grid views so callers can read column captions, visibility and alignment, as
        /// the export methods here do.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridViewDataPhasor { get { return this.dgvPhasorData; } }
        public DevExpress.XtraGrid.Views.Grid.GridView GridViewDataHamonics { get { return this.gridViewHarmonicsData; } }
        /// <summary>
        /// Returns the indexes of visible columns in Columns order, boxed as ints in an ArrayList;
        /// for example, with col_harmonic_phaseC hidden it returns 0, 1 and 2. The export uses each
        /// index both as a grid column and as a DataTable column position. These match because the
        /// four grid columns are declared in the table's column order.
        /// </summary>
        public ArrayList GridViewHarmonicShowColumn()
        {

            ArrayList TempColumn = new ArrayList();
            for (int i = 0; i < gridViewHarmonicsData.Columns.Count; i++)
            {
                if (gridViewHarmonicsData.Columns[i].Visible)
                {

                    TempColumn.Add(i);
                }
            }
 
            return TempColumn;
        }
        /// <summary>
        /// Write-only property that sets the label beside the phasor interval box; the designer
        /// gives it 15-60 to match the default mask.
        /// </summary>
        public string IntervalPhasorDetail
        {
            set
            {
                this.labelIntervalPhasorDetail.Text = value;
            }
        }
        /// <summary>
        /// Replaces the regular-expression mask of the phasor interval box; InitializeComponent
        /// sets the mask type to RegEx. The accepted text must still parse as an integer for the
        /// worker's wait loop.
        /// </summary>
        public void SetRegExpIntervalPhasorInput(string RegExp)
        {
            this.textEditPhasorInterval.Properties.Mask.EditMask = RegExp;
        }
        /// <summary>
        /// Same as IntervalPhasorDetail, for the harmonics label, whose designer text is 40-90.
        /// </summary>
        public string IntervalHarmonicDetail
        {
            set
            {
                this.labelIntervalHarMonicsDetail.Text = value;
            }
        }
        /// <summary>
        /// Same as SetRegExpIntervalPhasorInput, for the harmonics interval box.
        /// </summary>
        public void SetRegExpIntervalHarmonicInput(string RegExp)
        {
            this.textEditHarmonicsInterval.Properties.Mask.EditMask = RegExp;
        }
        /// <summary>
        /// Text of the read-only CT box. It is filled from the item with obis 0.0.96.51.1.255, and
        /// ShowItemList clears it at the start of each reading that is not incomplete.
        /// </summary>
        public string CTRatio { get { return this.txtCT.Text; } }

        /// <summary>
        /// The order matters. InitializeComponent creates the controls the later steps use,
        /// InitializeDataTable adds columns before any rows exist, and AddControlHarmonics places
        /// placeholder charts in the harmonics panels. The checkbox is disabled when the
        /// communication layer runs with operate_as_mfg set.
        /// </summary>
        public SC2240_PQMDataSMW110()
        {
            InitializeComponent();

            this.InitializeDataTable();
            this.AddItemName();
            this.AddControlHarmonics();

            this.progressBarReadPhasor.Visible = false;
            this.progressBarReadHarmonics.Visible = false;
            checkBoxReadPQMdata.Enabled = !DLMSCommunication.operate_as_mfg;

        }

        /// <summary>
        /// Builds the table schemas and the obis-to-cell map. Example: the entry 1.0.36.7.0.255,
        /// Phasor, 0, 1 sends that item's value to _DtbPhasor row 0, column 1, which is phaseA of
        /// the first phasor item.
        /// </summary>
        private void InitializeDataTable()
        {
            //ST Phasor
            this._DtbPhasor.Columns.Add("item", typeof(string));
            this._DtbPhasor.Columns.Add("phaseA", typeof(string));
            this._DtbPhasor.Columns.Add("phaseB", typeof(string));
            this._DtbPhasor.Columns.Add("phaseC", typeof(string));
            this._DtbPhasor.Columns.Add("phaseN", typeof(string));
            this._DtbPhasor.Columns.Add("totalPhase", typeof(string));

            //ST HM_V
            this._DtbHarmonicsVoltage.Columns.Add("item", typeof(string));
            this._DtbHarmonicsVoltage.Columns.Add("phaseA", typeof(string));
            this._DtbHarmonicsVoltage.Columns.Add("phaseB", typeof(string));
            this._DtbHarmonicsVoltage.Columns.Add("phaseC", typeof(string));

            //ST HM_I
            this._DtbHarmonicsCurrent.Columns.Add("item", typeof(string));
            this._DtbHarmonicsCurrent.Columns.Add("phaseA", typeof(string));
            this._DtbHarmonicsCurrent.Columns.Add("phaseB", typeof(string));
            this._DtbHarmonicsCurrent.Columns.Add("phaseC", typeof(string));         

            //Harmonics
            this._DtbHarmonicsVoltageAndCurrent.Columns.Add("item", typeof(string));
            this._DtbHarmonicsVoltageAndCurrent.Columns.Add("phaseA", typeof(string));
            this._DtbHarmonicsVoltageAndCurrent.Columns.Add("phaseB", typeof(string));
            this._DtbHarmonicsVoltageAndCurrent.Columns.Add("phaseC", typeof(string));

            //DtbShowOutputPosition
            this.DtbShowOutputPosition.Columns.Add("obis", typeof(string));
            this.DtbShowOutputPosition.Columns.Add("group", typeof(string));
            this.DtbShowOutputPosition.Columns.Add("row", typeof(int));
            this.DtbShowOutputPosition.Columns.Add("column", typeof(int));

            // In the Phasor group, columns 1 to 3 are phaseA to phaseC and column 5 is totalPhase.
            // Column 4 (phaseN) is used only by the row 7 entry below.
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.36.7.0.255", "Phasor", 0, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.56.7.0.255", "Phasor", 0, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.76.7.0.255", "Phasor", 0, 3 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.16.7.0.255", "Phasor", 0, 5 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.21.7.0.255", "Phasor", 1, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.41.7.0.255", "Phasor", 1, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.61.7.0.255", "Phasor", 1, 3 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.1.7.0.255", "Phasor", 1, 5 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.22.7.0.255", "Phasor", 2, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.42.7.0.255", "Phasor", 2, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.62.7.0.255", "Phasor", 2, 3 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.2.7.0.255", "Phasor", 2, 5 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.133.7.0.255", "Phasor", 3, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.134.7.0.255", "Phasor", 3, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.135.7.0.255", "Phasor", 3, 3 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.132.7.0.255", "Phasor", 3, 5 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.23.7.0.255", "Phasor", 4, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.43.7.0.255", "Phasor", 4, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.63.7.0.255", "Phasor", 4, 3 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.3.7.0.255", "Phasor", 4, 5 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.24.7.0.255", "Phasor", 5, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.44.7.0.255", "Phasor", 5, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.64.7.0.255", "Phasor", 5, 3 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.4.7.0.255", "Phasor", 5, 5 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.0.255", "Phasor", 6, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.0.255", "Phasor", 6, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.0.255", "Phasor", 6, 3 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.12.7.0.255", "Phasor", 6, 5 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.0.255", "Phasor", 7, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.0.255", "Phasor", 7, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.0.255", "Phasor", 7, 3 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.91.7.0.255", "Phasor", 7, 4 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.11.7.0.255", "Phasor", 7, 5 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.34.7.0.255", "Phasor", 8, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.54.7.0.255", "Phasor", 8, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.74.7.0.255", "Phasor", 8, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.33.7.0.255", "Phasor", 9, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.53.7.0.255", "Phasor", 9, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.73.7.0.255", "Phasor", 9, 3 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.13.7.0.255", "Phasor", 9, 5 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.81.7.4.255", "Phasor", 10, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.81.7.15.255", "Phasor", 10, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.81.7.26.255", "Phasor", 10, 3 });

            // These two entries repeat obis strings already mapped to row 10. AddValueToTable uses
            // the first match, so values for them land in row 10, and DrawPhasor fills row 11
            // instead.
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.81.7.15.255", "Phasor", 11, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.81.7.26.255", "Phasor", 11, 3 });

            // Row 12 has no phaseA entry. For three-phase meters DrawPhasor sets that cell to 0.00
            // as the reference angle.
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.81.7.1.255", "Phasor", 12, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.81.7.20.255", "Phasor", 12, 3 });

            // Row 13 takes a total value only; LoadDatagridPhasor removes this last row for meters
            // other than 1P2W.
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.14.7.0.255", "Phasor", 13, 5 });

            //HM_V
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.1.255", "HM_V", 0, 1 });
            // Harmonics rows follow the fifth field of the obis string: fields 1 to 16 go to rows
            // 0 to 15. For example, 1.0.52.7.3.255 lands in row 2, column 2 (phaseB).
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.1.255", "HM_V", 0, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.1.255", "HM_V", 0, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.2.255", "HM_V", 1, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.2.255", "HM_V", 1, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.2.255", "HM_V", 1, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.3.255", "HM_V", 2, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.3.255", "HM_V", 2, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.3.255", "HM_V", 2, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.4.255", "HM_V", 3, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.4.255", "HM_V", 3, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.4.255", "HM_V", 3, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.5.255", "HM_V", 4, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.5.255", "HM_V", 4, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.5.255", "HM_V", 4, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.6.255", "HM_V", 5, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.6.255", "HM_V", 5, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.6.255", "HM_V", 5, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.7.255", "HM_V", 6, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.7.255", "HM_V", 6, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.7.255", "HM_V", 6, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.8.255", "HM_V", 7, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.8.255", "HM_V", 7, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.8.255", "HM_V", 7, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.9.255", "HM_V", 8, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.9.255", "HM_V", 8, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.9.255", "HM_V", 8, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.10.255", "HM_V", 9, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.10.255", "HM_V", 9, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.10.255", "HM_V", 9, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.11.255", "HM_V", 10, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.11.255", "HM_V", 10, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.11.255", "HM_V", 10, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.12.255", "HM_V", 11, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.12.255", "HM_V", 11, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.12.255", "HM_V", 11, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.13.255", "HM_V", 12, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.13.255", "HM_V", 12, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.13.255", "HM_V", 12, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.14.255", "HM_V", 13, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.14.255", "HM_V", 13, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.14.255", "HM_V", 13, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.15.255", "HM_V", 14, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.15.255", "HM_V", 14, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.15.255", "HM_V", 14, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.16.255", "HM_V", 15, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.16.255", "HM_V", 15, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.16.255", "HM_V", 15, 3 });

            // Row 16 is the summary row. Two entries share row 16 column 1, so if both items are
            // read, the one later in the item list overwrites the other.
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.12.7.124.255", "HM_V", 16, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.32.7.124.255", "HM_V", 16, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.52.7.124.255", "HM_V", 16, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.72.7.124.255", "HM_V", 16, 3 });

            //HM_I
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.1.255", "HM_I", 0, 1 });
            // The current group mirrors the voltage layout row for row and feeds
            // _DtbHarmonicsCurrent.
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.1.255", "HM_I", 0, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.1.255", "HM_I", 0, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.2.255", "HM_I", 1, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.2.255", "HM_I", 1, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.2.255", "HM_I", 1, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.3.255", "HM_I", 2, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.3.255", "HM_I", 2, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.3.255", "HM_I", 2, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.4.255", "HM_I", 3, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.4.255", "HM_I", 3, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.4.255", "HM_I", 3, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.5.255", "HM_I", 4, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.5.255", "HM_I", 4, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.5.255", "HM_I", 4, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.6.255", "HM_I", 5, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.6.255", "HM_I", 5, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.6.255", "HM_I", 5, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.7.255", "HM_I", 6, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.7.255", "HM_I", 6, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.7.255", "HM_I", 6, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.8.255", "HM_I", 7, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.8.255", "HM_I", 7, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.8.255", "HM_I", 7, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.9.255", "HM_I", 8, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.9.255", "HM_I", 8, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.9.255", "HM_I", 8, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.10.255", "HM_I", 9, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.10.255", "HM_I", 9, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.10.255", "HM_I", 9, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.11.255", "HM_I", 10, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.11.255", "HM_I", 10, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.11.255", "HM_I", 10, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.12.255", "HM_I", 11, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.12.255", "HM_I", 11, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.12.255", "HM_I", 11, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.13.255", "HM_I", 12, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.13.255", "HM_I", 12, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.13.255", "HM_I", 12, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.14.255", "HM_I", 13, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.14.255", "HM_I", 13, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.14.255", "HM_I", 13, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.15.255", "HM_I", 14, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.15.255", "HM_I", 14, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.15.255", "HM_I", 14, 3 });

            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.16.255", "HM_I", 15, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.16.255", "HM_I", 15, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.16.255", "HM_I", 15, 3 });

            // As for voltage, two entries share row 16 column 1, and the item written later wins.
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.11.7.124.255", "HM_I", 16, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.31.7.124.255", "HM_I", 16, 1 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.51.7.124.255", "HM_I", 16, 2 });
            this.DtbShowOutputPosition.Rows.Add(new object[] { "1.0.71.7.124.255", "HM_I", 16, 3 });

        }

        /// <summary>
        /// The text order fixes each row's index. It has to agree with DtbShowOutputPosition, with
        /// rows 10 to 12 that DrawPhasor reads, and with the row numbers the cell-style handler
        /// shades.
        /// </summary>
        private void AddItemName()
        {

            // Rows 0 to 5 hold power values, 6 voltage, 7 current, 8 frequency, 9 power factor, 10
            // to 12 angles and 13 the all-phase frequency.
            this.PhasorItemName[0] = "Instant. Active Power (Abs(Import) - Abs(Export)) (W)";
            this.PhasorItemName[1] = "Instant. Import Active Power (Q1+Q4) (W)";
            this.PhasorItemName[2] = "Instant. Export Active Power (Q2+Q3) (W)";
            this.PhasorItemName[3] = "Instant. Reactive Power (Abs(Import) - Abs(Export)) (var)";
            this.PhasorItemName[4] = "Instant. Import Reactive Power (Q1+Q2) or (Q1+Q4) (var)";
            this.PhasorItemName[5] = "Instant. Export Reactive Power (Q3+Q4) or (Q2+Q3) (var)";
            this.PhasorItemName[6] = "Instant. Voltage (V)";
            this.PhasorItemName[7] = "Instant. Current (A)";
            this.PhasorItemName[8] = "Instant. Frequency (Hz)";
            this.PhasorItemName[9] = "Power Factor";
            this.PhasorItemName[10] = "Phase Angle I (Vn-In)(°)";
            this.PhasorItemName[11] = "Phase Angle I (Va-In)(°)";
            this.PhasorItemName[12] = "Phase Angle V (Va-Vn)(°)";
            this.PhasorItemName[13] = "All Phase Instant. Frequency";

            this.HmVoltageItemName[0] = "Instant. Voltage 1st Harmonic (V)";
            this.HmVoltageItemName[1] = "Instant. Voltage 2nd Harmonic (V)";
            this.HmVoltageItemName[2] = "Instant. Voltage 3rd Harmonic (V)";
            this.HmVoltageItemName[3] = "Instant. Voltage 4th Harmonic (V)";
            this.HmVoltageItemName[4] = "Instant. Voltage 5th Harmonic (V)";
            this.HmVoltageItemName[5] = "Instant. Voltage 6th Harmonic (V)";
            this.HmVoltageItemName[6] = "Instant. Voltage 7th Harmonic (V)";
            this.HmVoltageItemName[7] = "Instant. Voltage 8th Harmonic (V)";
            this.HmVoltageItemName[8] = "Instant. Voltage 9th Harmonic (V)";
            this.HmVoltageItemName[9] = "Instant. Voltage 10th Harmonic (V)";
            this.HmVoltageItemName[10] = "Instant. Voltage 11th Harmonic (V)";
            this.HmVoltageItemName[11] = "Instant. Voltage 12th Harmonic (V)";
            this.HmVoltageItemName[12] = "Instant. Voltage 13th Harmonic (V)";
            this.HmVoltageItemName[13] = "Instant. Voltage 14th Harmonic (V)";
            this.HmVoltageItemName[14] = "Instant. Voltage 15th Harmonic (V)";
            this.HmVoltageItemName[15] = "Instant. Voltage 16th Harmonic (V)";
            // Index 16 comes after the 16 harmonic orders; the chart methods read rows 0 to 15 and
            // leave this row out.
            this.HmVoltageItemName[16] = "Instant. THD_V (%)";

            this.HmCurrentItemName[0] = "Instant. Current 1st Harmonic (A)";
            this.HmCurrentItemName[1] = "Instant. Current 2nd Harmonic (A)";
            this.HmCurrentItemName[2] = "Instant. Current 3rd Harmonic (A)";
            this.HmCurrentItemName[3] = "Instant. Current 4th Harmonic (A)";
            this.HmCurrentItemName[4] = "Instant. Current 5th Harmonic (A)";
            this.HmCurrentItemName[5] = "Instant. Current 6th Harmonic (A)";
            this.HmCurrentItemName[6] = "Instant. Current 7th Harmonic (A)";
            this.HmCurrentItemName[7] = "Instant. Current 8th Harmonic (A)";
            this.HmCurrentItemName[8] = "Instant. Current 9th Harmonic (A)";
            this.HmCurrentItemName[9] = "Instant. Current 10th Harmonic (A)";
            this.HmCurrentItemName[10] = "Instant. Current 11th Harmonic (A)";
            this.HmCurrentItemName[11] = "Instant. Current 12th Harmonic (A)";
            this.HmCurrentItemName[12] = "Instant. Current 13th Harmonic (A)";
            this.HmCurrentItemName[13] = "Instant. Current 14th Harmonic (A)";
            this.HmCurrentItemName[14] = "Instant. Current 15th Harmonic (A)";
            this.HmCurrentItemName[15] = "Instant. Current 16th Harmonic (A)";
            this.HmCurrentItemName[16] = "Instant. THD_I (%)";
        }

        /// <summary>
        /// Builds the placeholder charts shown before any reading: one bar series with 15 points,
        /// arguments 1 to 15. The same series and diagram objects are passed to both charts.
        /// ShowGraphVoltage and ShowGraphCurrent later replace these with new charts.
        /// </summary>
        private void AddControlHarmonics()
        {
            XYDiagram diagram = new XYDiagram();
            Series serie = new Series("Series Default", ViewType.Bar);
            serie.ArgumentScaleType = ScaleType.Qualitative;           
            SeriesPoint point = new SeriesPoint();
            for (int i = 1; i < 16; i++)
            {
                point = new SeriesPoint(i);
                serie.Points.Add(point);
            }

            ChartHarmonicsVoltage = new MEATHCHART(diagram);
            ChartTitle titleV = new ChartTitle();
            titleV.Text = "Harmonics Voltage";
            titleV.Font = new Font(("Tahoma"), 8);
            titleV.Antialiasing = false;
            ChartHarmonicsVoltage.SetChartTitle(titleV);
            ChartHarmonicsVoltage.AddSeriesToChart(serie);

            ChartHarmonicsCurrent = new MEATHCHART(diagram);
            ChartTitle titleI = new ChartTitle();
            titleI.Text = "Harmonics Current";
            titleI.Font = new Font(("Tahoma"), 8);
            titleI.Antialiasing = false;
            ChartHarmonicsCurrent.SetChartTitle(titleI);
            ChartHarmonicsCurrent.AddSeriesToChart(serie);

            // Fill docking lets each chart take its whole split panel, and the legends are turned
            // off for the placeholders.
            ChartHarmonicsVoltage.Dock = DockStyle.Fill;
            ChartHarmonicsCurrent.Dock = DockStyle.Fill;

            ChartHarmonicsVoltage.SetLegend(false);
            ChartHarmonicsCurrent.SetLegend(false);

            this.splitContainerControl1.Panel1.Controls.Add(ChartHarmonicsVoltage);
            this.splitContainerControl3.Panel1.Controls.Add(ChartHarmonicsCurrent);
        }

        private void LoadDatagrid()
        {

            this.dgcPqmData.DataSource = null;
            this.dgcPqmData.DataSource = this._DtbPhasor;
        }

        /// <summary>
        /// Rebuilds the combined table as the 17 voltage rows followed by the 17 current rows, 34
        /// in all, by copying each row's ItemArray. Rows.Clear runs first, so repeated calls do not
        /// append.
        /// </summary>
        private void LoadDatagridHarmonics()
        {

            this._DtbHarmonicsVoltageAndCurrent.Rows.Clear();

            foreach (DataRow row in this._DtbHarmonicsVoltage.Rows)
            {
                this._DtbHarmonicsVoltageAndCurrent.Rows.Add(row.ItemArray);
            }

            foreach (DataRow row in this._DtbHarmonicsCurrent.Rows)
            {
                this._DtbHarmonicsVoltageAndCurrent.Rows.Add(row.ItemArray);
            }

            // The grid is bound to a Copy. Later changes to the source tables reach the grid only
            // when this method runs again, and ExportHarmonics reads its values from this copy.
            this.gridControlHamonicsData.DataSource = null;
            this.gridControlHamonicsData.DataSource = this._DtbHarmonicsVoltageAndCurrent.Copy();
        }

        /// <summary>
        /// Replaces the voltage chart with a new one on every call. For hardware version 1 the
        /// chart keeps only its title. Otherwise one bar series per phase is built from rows 0 to
        /// 15 of the given table, so the table needs at least 16 rows; the fill methods add 17.
        /// </summary>
        private void ShowGraphVoltage(DataTable souceTable,string HardwareVersion)
        {
            XYDiagram diagram = new XYDiagram();
            ChartTitle title = new ChartTitle();
            title.Text = "Harmonics Voltage";
            title.Alignment = StringAlignment.Center;
            title.Antialiasing = false;
            title.Font = new Font(("Tahoma"), 8);

            ChartHarmonicsVoltage = new MEATHCHART(diagram);
            ChartHarmonicsVoltage.SetChartTitle(title);

            if (HardwareVersion == "1")
            {
                ChartHarmonicsVoltage.Dock = DockStyle.Fill;
                this.splitContainerControl1.Panel1.Controls.Clear();
                this.splitContainerControl1.Panel1.Controls.Add(ChartHarmonicsVoltage);
            }
            else
            {
                // Each series gets its own two-column string table of argument and value. Cell
                // values are copied as text, so a blank cell enters the series as an empty string.
                DataTable SliceTable = new DataTable();
                Series sliceSeries = new Series();

                SliceTable.Columns.Add("Argument",typeof(string));
                SliceTable.Columns.Add("Value", typeof(string));

                sliceSeries = new Series("Va", ViewType.Bar);
                sliceSeries.Label.Font = new Font(("Tahoma"), 8);
                sliceSeries.Label.Antialiasing = false;
                sliceSeries.ArgumentScaleType = ScaleType.Qualitative;

                for (int hmVoltageCounter = 0; hmVoltageCounter < 16; hmVoltageCounter++)
                {
                    // Table row n becomes bar argument n+1, so row 0 is shown as 1 and row 15 as
                    // 16.
                    SliceTable.Rows.Add((hmVoltageCounter + 1).ToString(), souceTable.Rows[hmVoltageCounter]["phaseA"].ToString());
                }

                ChartHarmonicsVoltage.AddSeriesToChart(SliceTable, sliceSeries);

                // A 1P2W meter gets the phase A series alone; other wire types add phase B and
                // phase C series to the same chart.
                if (SC2120_MeterReading._ReadingTemp.MeterPhaseWire == "1P2W")
                {
                    ChartHarmonicsVoltage.SetSerieCheckBox(true);
                    ChartHarmonicsVoltage.Dock = DockStyle.Fill;
                    this.splitContainerControl1.Panel1.Controls.Clear();
                    this.splitContainerControl1.Panel1.Controls.Add(ChartHarmonicsVoltage);
                }
                else
                {
                    DataTable SliceTableVb = new DataTable();
                    Series sliceSeriesVb = new Series();
                    SliceTableVb.Columns.Add("Argument", typeof(string));
                    SliceTableVb.Columns.Add("Value", typeof(string));

                    sliceSeriesVb = new Series("Vb", ViewType.Bar);
                    sliceSeriesVb.Label.Font = new Font(("Tahoma"), 8);
                    sliceSeriesVb.Label.Antialiasing = false;
                    sliceSeriesVb.ArgumentScaleType = ScaleType.Qualitative;
                    for (int hmVoltageCounter = 0; hmVoltageCounter < 16; hmVoltageCounter++)
                    {
                        SliceTableVb.Rows.Add((hmVoltageCounter + 1).ToString(), souceTable.Rows[hmVoltageCounter]["phaseB"].ToString());
                    }

                    ChartHarmonicsVoltage.AddSeriesToChart(SliceTableVb, sliceSeriesVb);

                    DataTable SliceTableVc = new DataTable();
                    Series sliceSeriesVc = new Series();
                    SliceTableVc.Columns.Add("Argument", typeof(string));
                    SliceTableVc.Columns.Add("Value", typeof(string));
                    sliceSeriesVc = new Series("Vc", ViewType.Bar);
                    sliceSeriesVc.Label.Font = new Font(("Tahoma"), 8);
                    sliceSeriesVc.Label.Antialiasing = false;
                    sliceSeriesVc.ArgumentScaleType = ScaleType.Qualitative;
                    for (int hmVoltageCounter = 0; hmVoltageCounter < 16; hmVoltageCounter++)
                    {
                        SliceTableVc.Rows.Add((hmVoltageCounter + 1).ToString(), souceTable.Rows[hmVoltageCounter]["phaseC"].ToString());
                    }

                    ChartHarmonicsVoltage.AddSeriesToChart(SliceTableVc, sliceSeriesVc);
                    ChartHarmonicsVoltage.SetSerieCheckBox(true);
                    ChartHarmonicsVoltage.Dock = DockStyle.Fill;
                    // Clearing the panel first leaves the new chart as its only control, replacing
                    // the placeholder or the chart from the last reading.
                    this.splitContainerControl1.Panel1.Controls.Clear();
                    this.splitContainerControl1.Panel1.Controls.Add(ChartHarmonicsVoltage);
                }
            }
        }
        /// <summary>
        /// Mirror of ShowGraphVoltage for the current table. It draws series Ia, Ib and Ic into the
        /// first panel of splitContainerControl3, with the same 16-row need and the same
        /// hardware-version rule.
        /// </summary>
        private void ShowGraphCurrent(DataTable souceTable, string HardwareVersion)
        {
            XYDiagram diagram = new XYDiagram();
            ChartTitle title = new ChartTitle();
            title.Text = "Harmonics Current";
            title.Alignment = StringAlignment.Center;
            title.Antialiasing = false;
            title.Font = new Font(("Tahoma"), 8);

            ChartHarmonicsCurrent = new MEATHCHART(diagram);
            ChartHarmonicsCurrent.SetChartTitle(title);

            if (HardwareVersion == "1")
            {
                ChartHarmonicsCurrent.Dock = DockStyle.Fill;
                this.splitContainerControl3.Panel1.Controls.Clear();
                this.splitContainerControl3.Panel1.Controls.Add(ChartHarmonicsCurrent);
            }
            else
            {
                DataTable SliceTable = new DataTable();
                Series sliceSeries = new Series();
                SliceTable.Columns.Add("Argument", typeof(string));
                SliceTable.Columns.Add("Value", typeof(string));
                sliceSeries = new Series("Ia", ViewType.Bar);
                sliceSeries.Label.Font = new Font(("Tahoma"), 8);
                sliceSeries.Label.Antialiasing = false;
                sliceSeries.ArgumentScaleType = ScaleType.Qualitative;
                for (int hmCurrentCounter = 0; hmCurrentCounter < 16; hmCurrentCounter++)
                {
                    SliceTable.Rows.Add((hmCurrentCounter + 1).ToString(), souceTable.Rows[hmCurrentCounter]["phaseA"].ToString());
                }

                ChartHarmonicsCurrent.AddSeriesToChart(SliceTable, sliceSeries);

                // As for voltage, a 1P2W meter keeps the phase A series alone.
                if (SC2120_MeterReading._ReadingTemp.MeterPhaseWire == "1P2W")
                {
                    ChartHarmonicsCurrent.SetSerieCheckBox(true);
                    ChartHarmonicsCurrent.Dock = DockStyle.Fill;
                    this.splitContainerControl3.Panel1.Controls.Clear();
                    this.splitContainerControl3.Panel1.Controls.Add(ChartHarmonicsCurrent);
                }
                else
                {

                    DataTable SliceTableIb = new DataTable();
                    Series sliceSeriesIb = new Series();
                    SliceTableIb.Columns.Add("Argument", typeof(string));
                    SliceTableIb.Columns.Add("Value", typeof(string));
                    sliceSeriesIb = new Series("Ib", ViewType.Bar);
                    sliceSeriesIb.Label.Font = new Font(("Tahoma"), 8);
                    sliceSeriesIb.Label.Antialiasing = false;
                    sliceSeriesIb.ArgumentScaleType = ScaleType.Qualitative;
                    for (int hmCurrentCounter = 0; hmCurrentCounter < 16; hmCurrentCounter++)
                    {
                        SliceTableIb.Rows.Add((hmCurrentCounter + 1).ToString(), souceTable.Rows[hmCurrentCounter]["phaseB"].ToString());
                    }

                    ChartHarmonicsCurrent.AddSeriesToChart(SliceTableIb, sliceSeriesIb);

                    DataTable SliceTableIc = new DataTable();
                    Series sliceSeriesIc = new Series();
                    SliceTableIc.Columns.Add("Argument", typeof(string));
                    SliceTableIc.Columns.Add("Value", typeof(string));
                    sliceSeriesIc = new Series("Ic", ViewType.Bar);
                    sliceSeriesIc.Label.Font = new Font(("Tahoma"), 8);
                    sliceSeriesIc.Label.Antialiasing = false;
                    sliceSeriesIc.ArgumentScaleType = ScaleType.Qualitative;
                    for (int hmCurrentCounter = 0; hmCurrentCounter < 16; hmCurrentCounter++)
                    {
                        SliceTableIc.Rows.Add((hmCurrentCounter + 1).ToString(), souceTable.Rows[hmCurrentCounter]["phaseC"].ToString());
                    }
                    ChartHarmonicsCurrent.AddSeriesToChart(SliceTableIc, sliceSeriesIc);

                    ChartHarmonicsCurrent.SetSerieCheckBox(true);
                    ChartHarmonicsCurrent.Dock = DockStyle.Fill;
                    this.splitContainerControl3.Panel1.Controls.Clear();
                    this.splitContainerControl3.Panel1.Controls.Add(ChartHarmonicsCurrent);
                }
            }
        }

        /// <summary>
        /// Writes the harmonics charts and the visible grid columns to an xlsx workbook chosen in a
        /// save dialog. The row and column arguments are zero-based sheet positions. Data rows are
        /// read from the grid's bound table by grid row index, which works because sorting is
        /// turned off for gridViewHarmonicsData.
        /// </summary>
        private void ExportHarmonics(DevExpress.XtraGrid.GridControl GraphData, int GraphWidth, int GraphHigh, int GraphVotageRowStart, int GraphVotageColumnStart, int GraphCurrentRowStart, int GraphCurrentColumnStart, int RowDataHeaderStart, int ColumnDataHeaderStart, int RowdataStart, int ColumndataStart)
        {
            DataTable dataSource = GraphData.DataSource as DataTable;
            // The dialog opens in Meter Report\Meter Data\Harmonics under the application base
            // directory, which is created here when absent.
            string RootPath = string.Format("{0}Meter Report\\Meter Data\\Harmonics", AppDomain.CurrentDomain.BaseDirectory);

            if (!System.IO.Directory.Exists(RootPath)) System.IO.Directory.CreateDirectory(RootPath);

            string FileName = string.Empty;

            // The file name uses the customer code when ReportFileName is CLCC and the meter
            // serial otherwise, followed by the current time as yyyyMMddHHmmss.
            if (SC2120_MeterReading.ReportFileName == "CLCC")
            {
                FileName = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            }
            else
            {
                FileName = SC2000_Main.Meter.Communication.MeterSerialNo;
            }

            SaveFileDialog DialogSave = new SaveFileDialog();

            DialogSave.Filter = "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            DialogSave.InitialDirectory = RootPath;
            DialogSave.FileName = string.Format("PQM_Harmonics_{0}_{1}", FileName, DateTime.Now.ToString("yyyyMMddHHmmss"));

            DialogResult dlgResult = DialogSave.ShowDialog();

            // The workbook is written only when the dialog returns OK and the file name is not
            // empty.
            if (DialogSave.FileName != "" && dlgResult == DialogResult.OK)
            {
                // A SpreadsheetControl is created to obtain a workbook. Its first sheet is renamed
                // to the localized caption of the harmonics tab.
                DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                DevExpress.Spreadsheet.IWorkbook workbook = spreadsheetControl1.Document;
                DevExpress.Spreadsheet.Worksheet worksheet = workbook.Worksheets[0];
                workbook.Worksheets[0].Name = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_harmonic_tabpage", SC2000_Main.MainSC.CountryCode);
                // The edits run between BeginUpdate and EndUpdate, and the document unit is set to
                // points.
                workbook.BeginUpdate();
                    workbook.Unit = DevExpress.Office.DocumentUnit.Point;

                    // When the last read synced the clock, two timestamp lines go above the table
                    // and both header and data move down three rows. With the click handler's
                    // values, the lines land in rows 22 and 23, the header in row 25 and the data
                    // from row 26. Without sync, the header is row 22 and the data starts at row
                    // 23.
                    if (this._isAutoSyncTimeEnabled)
                    {
                        worksheet.Cells[RowDataHeaderStart, 0].Value = string.Format("Meter Date/Time: {0}", this._MeterDateTimeResult);
                        RowDataHeaderStart += 1;
                        worksheet.Cells[RowDataHeaderStart, 0].Value = string.Format("PC Date/Time: {0}", this._PcDateTimeResult);
                        RowDataHeaderStart += 2;
                        RowdataStart += 3;
                    }

                    // The two chart images are placed at the given top-left cells. The click
                    // handler puts voltage at row 0 and current at row 11, each 1000 by 200
                    // pixels.
                    Image largeImage = ChartHarmonicsVoltage.ExportChartToImage(GraphWidth, GraphHigh);
                    worksheet.Shapes.AddPicture(largeImage, worksheet.Cells[GraphVotageRowStart, GraphVotageColumnStart]);

                    largeImage = ChartHarmonicsCurrent.ExportChartToImage(GraphWidth, GraphHigh);                   
                    worksheet.Shapes.AddPicture(largeImage, worksheet.Cells[GraphCurrentRowStart, GraphCurrentColumnStart]);

                    //Show header grid

                    for (int index = 0; index < this.GridViewHarmonicShowColumn().Count; index++)
                    {

                        // Each header cell takes the caption and header alignment of the nth
                        // visible column, plus a dark gray fill. GridViewHarmonicShowColumn is
                        // recomputed on every use, so column visibility is read again each time.
                        worksheet.Cells[RowDataHeaderStart, index + ColumnDataHeaderStart].Value = gridViewHarmonicsData.Columns[int.Parse(GridViewHarmonicShowColumn()[index].ToString())].Caption.ToString();
                        worksheet.Cells[RowDataHeaderStart, index + ColumnDataHeaderStart].Alignment.Horizontal = gridViewHarmonicsData.Columns[int.Parse(GridViewHarmonicShowColumn()[index].ToString())].AppearanceHeader.TextOptions.HAlignment;
                        worksheet.Cells[RowDataHeaderStart, index + ColumnDataHeaderStart].FillColor = Color.DarkGray;

                    }

                    //Show data on table

                    for (int rowCounter = 0; rowCounter < this.gridViewHarmonicsData.RowCount; rowCounter++)
                    {
                        // Rows run over the grid's row count. Values come from dataSource by row
                        // index and by the visible column's table position.
                        for (int columCounter = 0; columCounter < this.GridViewHarmonicShowColumn().Count; columCounter++)
                        {
                            worksheet.Cells[rowCounter + RowdataStart, columCounter + ColumndataStart].Value = dataSource.Rows[rowCounter][int.Parse(GridViewHarmonicShowColumn()[columCounter].ToString())].ToString();
                            worksheet.Cells[rowCounter + RowdataStart, columCounter + ColumndataStart].Alignment.Horizontal = gridViewHarmonicsData.Columns[int.Parse(GridViewHarmonicShowColumn()[columCounter].ToString())].AppearanceCell.TextOptions.HAlignment;

                            // The first column is auto-fitted to its text. Each other column is
                            // set to the current width of the first data column.
                            if (columCounter == 0)  
                            {
                                worksheet.Cells[rowCounter + RowdataStart, columCounter + ColumndataStart].AutoFitColumns();
                            }
                            else
                            {
                                worksheet.Cells[rowCounter + RowdataStart, columCounter + ColumndataStart].ColumnWidth = worksheet.Cells[rowCounter + RowdataStart, ColumndataStart].ColumnWidth;
                            }
                        }
                    }
                    workbook.EndUpdate();
                    spreadsheetControl1.SaveDocument(DialogSave.FileName);
            }
        }
        /// <summary>
        /// Writes the phasor diagram image and the visible phasor grid columns to an xlsx workbook,
        /// in the same way as ExportHarmonics, with an extra multiply-factor line above the table.
        /// Its dataSource is _DtbPhasor itself, because LoadDatagridPhasor binds that table
        /// directly.
        /// </summary>
        private void ExportPhasor(DevExpress.XtraGrid.GridControl GraphData, Image GraphPhasor, int RowDataHeaderStart, int ColumnDataHeaderStart, int RowdataStart, int ColumndataStart)
        {

            DataTable dataSource = GraphData.DataSource as DataTable;

            string RootPath = string.Format("{0}Meter Report\\Meter Data\\Phasor", AppDomain.CurrentDomain.BaseDirectory);

            if (!System.IO.Directory.Exists(RootPath)) System.IO.Directory.CreateDirectory(RootPath);

            string FileName = string.Empty;

            if (SC2120_MeterReading.ReportFileName == "CLCC")
            {
                FileName = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            }
            else
            {
                FileName = SC2000_Main.Meter.Communication.MeterSerialNo;
            }

            SaveFileDialog DialogSave = new SaveFileDialog();

            DialogSave.Filter = "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            DialogSave.InitialDirectory = RootPath;
            DialogSave.FileName = string.Format("PQM_Phasor_{0}_{1}", FileName, DateTime.Now.ToString("yyyyMMddHHmmss"));

            var dlgResult = DialogSave.ShowDialog();
            if (DialogSave.FileName != "" && dlgResult == DialogResult.OK)
            {

                DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                DevExpress.Spreadsheet.IWorkbook workbook = spreadsheetControl1.Document;
                DevExpress.Spreadsheet.Worksheet worksheet = workbook.Worksheets[0];
                workbook.Worksheets[0].Name = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_phasor_tabpage", SC2000_Main.MainSC.CountryCode);
                workbook.BeginUpdate();
                    workbook.Unit = DevExpress.Office.DocumentUnit.Point;
                    // Trace with the click handler's values 16 and 17. Without sync, the factor
                    // line is row 16, the header row 17 and the data from row 18. With sync, the
                    // timestamps take rows 16 and 17, the factor line row 19, the header row 20
                    // and the data from row 21.
                    if (this._isAutoSyncTimeEnabled)
                    {
                        worksheet.Cells[RowDataHeaderStart, 0].Value = string.Format("Meter Date/Time: {0}", this._MeterDateTimeResult);
                        RowDataHeaderStart += 1;
                        worksheet.Cells[RowDataHeaderStart, 0].Value = string.Format("PC Date/Time: {0}", this._PcDateTimeResult);
                        RowDataHeaderStart += 2;
                        RowdataStart += 3;
                    }

                    // The multiply factor is the CT box text as shown on screen; it is blank when
                    // the reading had no CT value.
                    worksheet.Cells[RowDataHeaderStart, 0].Value = string.Format("Multiply Factor (CT/VT Ratio) : {0}", txtCT.Text);
                    RowDataHeaderStart += 1;
                    RowdataStart += 1;

                    // The diagram image is anchored at cell 0,0, above the table rows.
                    Image largeImage = GraphPhasor;
                    worksheet.Shapes.AddPicture(largeImage, worksheet.Cells[0, 0]);

                    // Only visible columns get a header, and the header column counter advances
                    // only on them, so the hidden Neutral column leaves no gap.
                    for (int index = 0; index < this.dgvPhasorData.Columns.Count; ++index)
                    {
                        if (this.dgvPhasorData.Columns[index].Visible)
                        {

                            worksheet.Cells[RowDataHeaderStart, ColumnDataHeaderStart].Value = dgvPhasorData.Columns[index].Caption.ToString();
                            worksheet.Cells[RowDataHeaderStart, ColumnDataHeaderStart].Alignment.Horizontal = dgvPhasorData.Columns[index].AppearanceHeader.TextOptions.HAlignment;
                            worksheet.Cells[RowDataHeaderStart, ColumnDataHeaderStart].FillColor = Color.DarkGray;

                            ColumnDataHeaderStart++;
                        }
                    }
                    //Show data on table
                    for (int rowCounter = 0; rowCounter < this.dgvPhasorData.RowCount; rowCounter++)
                    {
                        // Each data row restarts at sheet column 0 and advances only on visible
                        // columns. This keeps the data aligned with headers that start at column
                        // 0, as the click handler passes.
                        ColumndataStart = 0;
                        for (int columnCounter = 0; columnCounter < this.dgvPhasorData.Columns.Count; columnCounter++)
                        {
                            if (this.dgvPhasorData.Columns[columnCounter].Visible)
                            {
                                worksheet.Cells[rowCounter + RowdataStart, ColumndataStart].Value = dataSource.Rows[rowCounter][columnCounter].ToString();
                                worksheet.Cells[rowCounter + RowdataStart, ColumndataStart].Alignment.Horizontal = dgvPhasorData.Columns[columnCounter].AppearanceCell.TextOptions.HAlignment;
                                worksheet.Cells[rowCounter + RowdataStart, ColumndataStart].AutoFitColumns();

                                // Cells that the fill left blank are shaded gray.
                                if (dataSource.Rows[rowCounter][columnCounter].ToString() == "")
                                {
                                    worksheet.Cells[rowCounter + RowdataStart, ColumndataStart].FillColor = Color.Gray;
                                }
                                ColumndataStart++;
                            }
                        }
                    }
                    workbook.EndUpdate();
                    spreadsheetControl1.SaveDocument(DialogSave.FileName);
            }
        }
        /// <summary>
        /// Rebinds the phasor grid. For meters other than 1P2W it removes the last row (index 13)
        /// from _DtbPhasor itself. Each call removes one more row, so callers rebuild the 14 rows
        /// first, as ShowItemList and the phasor worker do.
        /// </summary>
        private void LoadDatagridPhasor()
        {
            this.dgcPqmData.DataSource = null;
           
            if(SC2120_MeterReading._ReadingTemp.MeterPhaseWire != "1P2W")
            {
                this._DtbPhasor.Rows.RemoveAt(this._DtbPhasor.Rows.Count - 1);
            }
            
            this.dgcPqmData.DataSource = this._DtbPhasor;
        }
        /// <summary>
        /// Draws the phasor arrows from angle rows 10 (current) and 12 (voltage) of PhasorDetial.
        /// Both callers shown pass _DtbPhasor itself, so values written into _DtbPhasor here are
        /// also what the arrows read. The angles are parsed with float.Parse, so IsAngleValue
        /// checks them first. If the table is null, an angle is not a number, or the wire type is
        /// unknown, DrawPhasorDefault shows an empty diagram.
        /// </summary>
        private void DrawPhasor(string MerterPhaseWire, DataTable PhasorDetial)
        {
           
            switch (MerterPhaseWire)
            {
                case "1P2W":                    
                    if(PhasorDetial != null)
                    { 
                        // A drawing needs the phase A current angle. With it missing or not a
                        // number, the method falls through to the empty default diagram.
                        if(IsAngleValue(PhasorDetial.Rows[10][1]))
                        {
                            this.splitContainerControl4.Panel1.Controls.Clear();
                            // Phase A voltage is the 0.00 reference. The row 11 cell is
                            // overwritten and then parsed back for VA, so VA is drawn at 0 and IA
                            // at the row 10 angle.
                            _DtbPhasor.Rows[11][1] = "0.00";
                            List<MEATHARROWPHASOR> Arrow = new List<MEATHARROWPHASOR>();                            

                            MEATHARROWPHASOR ArrowVa = new MEATHARROWPHASOR(ColorArrowPhasorVa, 25, 5, System.Drawing.Drawing2D.LineCap.RoundAnchor, System.Drawing.Drawing2D.LineCap.ArrowAnchor, System.Drawing.Drawing2D.DashStyle.Dash, float.Parse(PhasorDetial.Rows[11][1].ToString()), "VA", "VA (" + PhasorDetial.Rows[11][1].ToString() + "°)");
                            MEATHARROWPHASOR ArrowIa = new MEATHARROWPHASOR(ColorArrowPhasorIa, 50, 5, System.Drawing.Drawing2D.LineCap.RoundAnchor, System.Drawing.Drawing2D.LineCap.ArrowAnchor, System.Drawing.Drawing2D.DashStyle.Solid, float.Parse(PhasorDetial.Rows[10][1].ToString()), float.Parse(PhasorDetial.Rows[11][1].ToString()), "IA", "IA(va-ia) (" + PhasorDetial.Rows[10][1].ToString() + "°)");

                            Arrow.Add(ArrowVa);
                            Arrow.Add(ArrowIa);

                            MeathPhasor = new MEATHPHASOR(Arrow);
                            MeathPhasor.Location = new Point(10, 10);
                            //Add Panel Phasor
                            this.splitContainerControl4.Panel1.Controls.Add(MeathPhasor);
                            // Returning here skips the fallback to the empty diagram after the if
                            // blocks.
                            return;
                        }
                    }
                    DrawPhasorDefault();
                    break;
                case "3P3W":
                case "3P4W":
                    if (PhasorDetial != null)
                    {
                        // Needs all three current angles and the phase B and C voltage angles to
                        // hold numbers, because they are parsed with float.Parse.
                        if(IsAngleValue(PhasorDetial.Rows[10][1]) && IsAngleValue(PhasorDetial.Rows[10][2]) && IsAngleValue(PhasorDetial.Rows[10][3]) && IsAngleValue(PhasorDetial.Rows[12][2]) && IsAngleValue(PhasorDetial.Rows[12][3]))
                        {
                            this.splitContainerControl4.Panel1.Controls.Clear();
                            // In the three-phase case, the VA cell is set to 0.00 before it is
                            // parsed, which is why IsAngleValue does not check row 12 column 1.
                            _DtbPhasor.Rows[12][1] = "0.00";
                            // The phase C voltage angle becomes 360 minus its value, wrapped by %
                            // 360 and formatted n2: 120 becomes 240.00, and 0 becomes 0.00 because
                            // 360 % 360 is 0. This runs in place, before row 11 and the VC arrow
                            // read it, so a second call on the same table would turn the value
                            // back.
                            _DtbPhasor.Rows[12][3] = ((360 - float.Parse(_DtbPhasor.Rows[12][3].ToString())) % 360).ToString("n2");
                            // Row 11 holds each current angle relative to VA: the voltage angle
                            // plus the row 10 current angle, mod 360. Examples: VB 120 with IB 45
                            // gives 165.00; VC 240 with IC 350 gives 590 % 360 = 230.00. In C#, %
                            // keeps the sign of the left operand, so a sum of -30 stays -30.00.
                            _DtbPhasor.Rows[11][1] = ((float.Parse(PhasorDetial.Rows[12][1].ToString()) + float.Parse(PhasorDetial.Rows[10][1].ToString()))%360).ToString("n2");
                            _DtbPhasor.Rows[11][2] = ((float.Parse(PhasorDetial.Rows[12][2].ToString()) + float.Parse(PhasorDetial.Rows[10][2].ToString()))% 360).ToString("n2");
                            _DtbPhasor.Rows[11][3] = ((float.Parse(PhasorDetial.Rows[12][3].ToString()) + float.Parse(PhasorDetial.Rows[10][3].ToString()))% 360).ToString("n2");
                            List < MEATHARROWPHASOR > Arrow = new List<MEATHARROWPHASOR>();
                            
                            // Voltage arrows are dashed and current arrows solid. Each current
                            // arrow also receives its phase's voltage angle, and its label shows
                            // the row 11 value computed above.
                            MEATHARROWPHASOR ArrowVa = new MEATHARROWPHASOR(ColorArrowPhasorVa, 25, 5, System.Drawing.Drawing2D.LineCap.RoundAnchor, System.Drawing.Drawing2D.LineCap.ArrowAnchor, System.Drawing.Drawing2D.DashStyle.Dash, float.Parse(PhasorDetial.Rows[12][1].ToString()), "VA", "VA(" + PhasorDetial.Rows[12][1].ToString() + "°)");
                            MEATHARROWPHASOR ArrowVb = new MEATHARROWPHASOR(ColorArrowPhasorVb, 25, 5, System.Drawing.Drawing2D.LineCap.RoundAnchor, System.Drawing.Drawing2D.LineCap.ArrowAnchor, System.Drawing.Drawing2D.DashStyle.Dash, float.Parse(PhasorDetial.Rows[12][2].ToString()), "VB", "VB(Va-Vb)(" + PhasorDetial.Rows[12][2].ToString() + "°)");
                            MEATHARROWPHASOR ArrowVc = new MEATHARROWPHASOR(ColorArrowPhasorVc, 25, 5, System.Drawing.Drawing2D.LineCap.RoundAnchor, System.Drawing.Drawing2D.LineCap.ArrowAnchor, System.Drawing.Drawing2D.DashStyle.Dash, float.Parse(PhasorDetial.Rows[12][3].ToString()), "VC", "VC(Va-Vc)(" + PhasorDetial.Rows[12][3].ToString() + "°)");                           
                            MEATHARROWPHASOR ArrowIa = new MEATHARROWPHASOR(ColorArrowPhasorIa, 50, 5, System.Drawing.Drawing2D.LineCap.RoundAnchor, System.Drawing.Drawing2D.LineCap.ArrowAnchor, System.Drawing.Drawing2D.DashStyle.Solid, float.Parse(PhasorDetial.Rows[10][1].ToString()), float.Parse(PhasorDetial.Rows[12][1].ToString()), "IA", "IA(Va-Ia)(" + _DtbPhasor.Rows[11][1] + "°)");
                            MEATHARROWPHASOR ArrowIb = new MEATHARROWPHASOR(ColorArrowPhasorIb, 50, 5, System.Drawing.Drawing2D.LineCap.RoundAnchor, System.Drawing.Drawing2D.LineCap.ArrowAnchor, System.Drawing.Drawing2D.DashStyle.Solid, float.Parse(PhasorDetial.Rows[10][2].ToString()), float.Parse(PhasorDetial.Rows[12][2].ToString()), "IB", "IB(Va-Ib)(" + _DtbPhasor.Rows[11][2] + "°)");
                            MEATHARROWPHASOR ArrowIc = new MEATHARROWPHASOR(ColorArrowPhasorIc, 50, 5, System.Drawing.Drawing2D.LineCap.RoundAnchor, System.Drawing.Drawing2D.LineCap.ArrowAnchor, System.Drawing.Drawing2D.DashStyle.Solid, float.Parse(PhasorDetial.Rows[10][3].ToString()), float.Parse(PhasorDetial.Rows[12][3].ToString()), "IC", "IC(Va-Ic)(" + _DtbPhasor.Rows[11][3] + "°)");

                            Arrow.Add(ArrowVa);
                            Arrow.Add(ArrowVb);
                            Arrow.Add(ArrowVc);
                            Arrow.Add(ArrowIa);
                            Arrow.Add(ArrowIb);
                            Arrow.Add(ArrowIc);

                            MeathPhasor = new MEATHPHASOR(Arrow);
                            MeathPhasor.Location = new Point(10, 10);
                            this.splitContainerControl4.Panel1.Controls.Add(MeathPhasor);
                            return;
                        }
                    }
                    DrawPhasorDefault();
                    break;
                // Any other wire string gets the empty diagram.
                default:
                    DrawPhasorDefault();
                    break;
            }
        }
        private void DrawPhasor(List<MEATHARROWPHASOR> MeathArrowPhasorS)
        {
            this.splitContainerControl4.Panel1.Controls.Clear();           
            MeathPhasor = new MEATHPHASOR(MeathArrowPhasorS);
            MeathPhasor.Location = new Point(10, 10);
            //Add Panel Phasor
            this.splitContainerControl4.Panel1.Controls.Add(MeathPhasor);
        }
        /// <summary>
        /// Redraws both tabs from the current tables. LoadDatagridPhasor runs before DrawPhasor;
        /// the row it may drop is 13, which DrawPhasor does not read. Both graph methods take the
        /// hardware version from the shared meter communication object.
        /// </summary>
        public void ShowDataAndGraph(string MeterType)
        {
            this.LoadDatagridPhasor();
            this.DrawPhasor(this._MeterPhaseWire, this._DtbPhasor);

            this.LoadDatagridHarmonics();
            this.ShowGraphVoltage(this._DtbHarmonicsVoltage, SC2000_Main.Meter.Communication.HardWareVersion);
            this.ShowGraphCurrent(this._DtbHarmonicsCurrent, SC2000_Main.Meter.Communication.HardWareVersion);
        }
        private void cboPQMCategory_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Fills all three tables from a finished reading's items. An INCOMPLETE status returns at
        /// once and leaves the previous display. Otherwise the CT box and tables are cleared and
        /// rebuilt with blank cells before values are placed, and the tabs are redrawn only for
        /// COMPLETE or BROWSE_FILE.
        /// </summary>
        public void ShowItemList(List<TemplateItem> PQMDataTemplate, string readingSatus)
        {
            if (readingSatus == "INCOMPLETE")
                return;

            this.txtCT.Text = string.Empty;

            this._DtbPhasor.Rows.Clear();
            this._DtbHarmonicsVoltage.Rows.Clear();
            this._DtbHarmonicsCurrent.Rows.Clear();

            for (int index = 0; index < PhasorItemName.Count(); index++)
            {
                this._DtbPhasor.Rows.Add(new object[] { this.PhasorItemName[index], "", "", "", "", "" });
            }

            for (int index = 0; index < this.HmVoltageItemName.Count(); index++)
            {
                this._DtbHarmonicsVoltage.Rows.Add(new object[] { this.HmVoltageItemName[index], "", "", "" });
            }

            for (int index = 0; index < this.HmCurrentItemName.Count(); index++)
            {
                this._DtbHarmonicsCurrent.Rows.Add(new object[] { this.HmCurrentItemName[index], "", "", "" });
            }

            // The wire type is taken from the reading before the loop, and it selects the support
            // entry: index 0 for 1P2W, 1 for 3P3W and 2 for 3P4W. Items marked N for that entry
            // are skipped; a wire string other than these three skips nothing.
            this._MeterPhaseWire = SC2120_MeterReading.ReadingTemp.MeterPhaseWire;

            //Add object value to table
            foreach (TemplateItem item in PQMDataTemplate)
            {

                if (SC2120_MeterReading.ReadingTemp.MeterPhaseWire == "1P2W" && item.SupportMeterList[0].SupportStatus == "N")
                    continue;

                if (SC2120_MeterReading.ReadingTemp.MeterPhaseWire == "3P3W" && item.SupportMeterList[1].SupportStatus == "N")
                    continue;

                if (SC2120_MeterReading.ReadingTemp.MeterPhaseWire == "3P4W" && item.SupportMeterList[2].SupportStatus == "N")
                    continue;

                // The item with this obis feeds the CT box instead of a table. If it has no bytes
                // it is skipped, and the box stays empty.
                if (item.Obis == "0.0.96.51.1.255")
                {
                    byte[] ae = item.AttributeList[1].Value.ByteValue;
                    if (ae == null)
                    {
                        continue;
                    }
                    // DLMSConvert.ToStringValue decodes the raw bytes using the attribute's data
                    // type and data length.
                    string aeValue = DLMSConvert.ToStringValue(ae, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, 0);

                    this.txtCT.Text = aeValue;
                }
                else
                {
                    string access1 = item.AttributeList[1].AccessLn1;
                    string access2 = item.AttributeList[1].AccessLn2;
                    string access3 = item.AttributeList[1].AccessLn3;
                    string access4 = item.AttributeList[1].AccessLn4;

                    // Attribute 2 holds the scaler. Its first composite element is converted to
                    // double and applied by FormatingNumberByScaler to the decoded attribute 1
                    // value. If there is no scaler, no value is written and the cell stays blank.
                    if (item.AttributeList[2].Value.CompositeValue.Count != 0)
                    {

                        string obisValue = item.Obis;
                        double scalerValue = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                        string ItemValue = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, 0), scalerValue);
                        // On hardware version 1, with support_switch_read_multiple_model set, an
                        // item whose attribute 1 AccessLn4 is N shows N/A. When the item has no
                        // scaler, this N/A is written only for a COMPLETE status.
                        if (DLMSCommunication.support_switch_read_multiple_model && SC2000_Main.Meter.Communication.HardWareVersion == "1" && access4 == "N")
                        {
                            ItemValue = "N/A";
                        }
                        this.AddValueToTable(obisValue, ItemValue);

                    }
                    else if (readingSatus == "COMPLETE" && DLMSCommunication.support_switch_read_multiple_model && SC2000_Main.Meter.Communication.HardWareVersion == "1" && access4 == "N")
                    {
                        this.AddValueToTable(item.Obis, "N/A");
                    }
                }

            }

            // Only COMPLETE with the checkbox checked records a last-reading time and the
            // clock-sync results that the exports print. COMPLETE with the checkbox unchecked, or
            // BROWSE_FILE, resets the labels and turns off the timestamp lines in exports.
            if (readingSatus == "COMPLETE" || readingSatus == "BROWSE_FILE")
            {
                this.ShowDataAndGraph(this._MeterPhaseWire);
                if (readingSatus == "COMPLETE" && checkBoxReadPQMdata.Checked == true)
                {
                    // Quoting the slashes in the format string keeps a literal / regardless of the
                    // culture's date separator.
                    string _PQMlastReadingText = LastReadingText + DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                    this.labelLastReadingPhasor.Text = _PQMlastReadingText;
                    this.labellastReadingHarMonics.Text = _PQMlastReadingText;
                    this._isAutoSyncTimeEnabled = SC2120_MeterReading.isAutoSyncTimeEnabled;
                    this._MeterDateTimeResult = SC2120_MeterReading.MeterDateTimeResult;
                    this._PcDateTimeResult = SC2120_MeterReading.PcDateTimeResult;

                }
                else
                {
                    this.labelLastReadingPhasor.Text = LastReadingText;
                    this.labellastReadingHarMonics.Text = LastReadingText;
                    this._isAutoSyncTimeEnabled = false;
                    this._MeterDateTimeResult = "";
                    this._PcDateTimeResult = "";
                }
            }
        }
        /// <summary>
        /// Fills the phasor table from the items the phasor worker read. Unlike ShowItemList, it
        /// does not filter by support status, because the click handler already did. It also does
        /// not clear the CT box, so a read without a CT value keeps the previous text. The
        /// harmonics tables are left untouched.
        /// </summary>
        private void Fill_ItemListPQM_Phasor_To_Table(List<TemplateItem> PQMItem)
        {
            //ST Clear value in table
            this._DtbPhasor.Rows.Clear();
            for (int index = 0; index < PhasorItemName.Count(); index++)
            {
                this._DtbPhasor.Rows.Add(new object[] { this.PhasorItemName[index], "", "", "", "", "" });
            }
            
            this._MeterPhaseWire = SC2120_MeterReading.ReadingTemp.MeterPhaseWire;

            //Add object value to table
            foreach (TemplateItem item in PQMItem)
            {
                if (item.Obis == "0.0.96.51.1.255")
                {
                    byte[] ae = item.AttributeList[1].Value.ByteValue;
                    if (ae == null)
                    {
                        continue;
                    }
                    string aeValue = DLMSConvert.ToStringValue(ae, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, 0);

                    this.txtCT.Text = aeValue;
                }
                else
                {
                    string access1 = item.AttributeList[1].AccessLn1;
                    string access2 = item.AttributeList[1].AccessLn2;
                    string access3 = item.AttributeList[1].AccessLn3;
                    string access4 = item.AttributeList[1].AccessLn4;

                    // Same scaler and N/A rules as ShowItemList, except that the N/A case for
                    // items without a scaler does not depend on a reading status.
                    if (item.AttributeList[2].Value.CompositeValue.Count != 0)
                    {
                        string obisValue = item.Obis;
                        double scalerValue = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                        string ItemValue = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, 0), scalerValue);

                        if (DLMSCommunication.support_switch_read_multiple_model && SC2000_Main.Meter.Communication.HardWareVersion == "1" && access4 == "N")
                        {
                            ItemValue = "N/A";
                        }
                        this.AddValueToTable(obisValue, ItemValue);
                    }
                    else if (DLMSCommunication.support_switch_read_multiple_model && SC2000_Main.Meter.Communication.HardWareVersion == "1" && access4 == "N")
                    {
                        this.AddValueToTable(item.Obis, "N/A");
                    }
                }

            }
        }
        /// <summary>
        /// Rebuilds both harmonics tables with blank cells and places each read item's value. There
        /// is no CT handling here, and items without a scaler stay blank unless the N/A rule
        /// applies.
        /// </summary>
        private void Fill_ItemListPQM_Harmonics_To_Table(List<TemplateItem> PQMItem)
        {
            //ST Clear value in table
            this._DtbHarmonicsVoltage.Rows.Clear();
            this._DtbHarmonicsCurrent.Rows.Clear();
            
            for (int index = 0; index < this.HmVoltageItemName.Count(); index++)
            {
                this._DtbHarmonicsVoltage.Rows.Add(new object[] { this.HmVoltageItemName[index], "", "", "" });
            }

            for (int index = 0; index < this.HmCurrentItemName.Count(); index++)
            {
                this._DtbHarmonicsCurrent.Rows.Add(new object[] { this.HmCurrentItemName[index], "", "", "" });
            }           

            // The phase-wire field is updated here as well, so the cell shading follows the latest
            // read of either tab.
            this._MeterPhaseWire = SC2120_MeterReading.ReadingTemp.MeterPhaseWire;

            //Add object value to table
            foreach (TemplateItem item in PQMItem)
            {
                string access1 = item.AttributeList[1].AccessLn1;
                string access2 = item.AttributeList[1].AccessLn2;
                string access3 = item.AttributeList[1].AccessLn3;
                string access4 = item.AttributeList[1].AccessLn4;

                if (item.AttributeList[2].Value.CompositeValue.Count != 0)
                {
                    string obisValue = item.Obis;
                    double scalerValue = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                    string ItemValue = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, 0), scalerValue);

                    if (DLMSCommunication.support_switch_read_multiple_model && SC2000_Main.Meter.Communication.HardWareVersion == "1" && access4 == "N")
                    {
                        ItemValue = "N/A";
                    }
                    this.AddValueToTable(obisValue, ItemValue);
                }
                else if (DLMSCommunication.support_switch_read_multiple_model && SC2000_Main.Meter.Communication.HardWareVersion == "1" && access4 == "N")
                {
                    this.AddValueToTable(item.Obis, "N/A");
                }

            }
        }
        /// <summary>
        /// Locks this control's buttons, tabs and checkbox and tells the reading screen to enter
        /// its DISABLE_FOR_PQM state. The click handlers re-enable their own Stop button and tab
        /// page right after calling this.
        /// </summary>
        private void DisableMenuAndButton()
        {
            this.checkBoxReadPQMdata.Enabled = false;
            this.buttonHarmonicsRead.Enabled = false;
            this.buttonPhasorRead.Enabled = false;
            this.buttonExportPhasor.Enabled = false;
            this.buttonExportHarmonics.Enabled = false;
            this.xtraTabPhasor.PageEnabled = false;
            this.xtraTabHarmonics.PageEnabled = false;
            SC2120_MeterReading.SetGuiState("DISABLE_FOR_PQM");
        }

        /// <summary>
        /// Unlocks the controls that DisableMenuAndButton locked and sets the reading screen back
        /// to DEFAULT; the completion handlers call it when a read sequence ends.
        /// </summary>
        private void EnableMenuAndButton()
        {
            this.checkBoxReadPQMdata.Enabled = true;
            this.buttonHarmonicsRead.Enabled = true;
            this.buttonPhasorRead.Enabled = true;
            this.buttonExportPhasor.Enabled = true;
            this.buttonExportHarmonics.Enabled = true;
            this.xtraTabPhasor.PageEnabled = true;
            this.xtraTabHarmonics.PageEnabled = true;
            SC2120_MeterReading.SetGuiState("DEFAULT");
        }

        /// <summary>
        /// Writes one value into the cell that DtbShowOutputPosition maps the obis to. The filter
        /// string is built by concatenation, so the obis must not contain a quote. An obis with no
        /// entry is ignored; with several entries, only the first is used. The target row must
        /// already exist, which is why the fill methods add blank rows before looping.
        /// </summary>
        private void AddValueToTable(string obisNo, string value)
        {
            DataRow[] rows = this.DtbShowOutputPosition.Select("obis = '" + obisNo + "'");
            if (rows.Count() == 0)
                return;
            string group = rows[0].Field<string>("group");
            int row = rows[0].Field<int>("row");
            int column = rows[0].Field<int>("column");

            // column is a position, not a name: 1 to 3 are phaseA to phaseC in each table, and 4
            // and 5 are phaseN and totalPhase in the phasor table.
            if (group == "Phasor")
            {
                this._DtbPhasor.Rows[row][column] = value;
            }

            if (group == "HM_V")
            {
                this._DtbHarmonicsVoltage.Rows[row][column] = value;
            }

            if (group == "HM_I")
            {
                this._DtbHarmonicsCurrent.Rows[row][column] = value;
            }
        }

        /// <summary>
        /// Shades phasor cells ControlLight according to the wire type. RowHandle matches the table
        /// row index because sorting is off in the view. For 1P2W, phase B and C are shaded in all
        /// rows; phase A is left unshaded only on rows 6, 8 and 9 (voltage, frequency, power
        /// factor); Neutral only on row 5; and Total Phase is shaded on just those three rows.
        /// </summary>
        private void dgvPqmData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            //Phasor Color

            switch (_MeterPhaseWire)
            {
                case "1P2W":

                    #region Color 1P2W
                    //Phase A
                    if (e.Column.FieldName == "phaseA" && e.RowHandle != 6 && e.RowHandle != 8 && e.RowHandle != 9)
                    {
                        e.Appearance.BackColor = Color.FromName("ControlLight");
                    }
                    //Phase B
                    if (e.Column.FieldName == "phaseB" || e.Column.FieldName == "phaseC")
                    {
                        e.Appearance.BackColor = Color.FromName("ControlLight");
                    }

                    //Neutral
                    if (e.Column.FieldName == "phaseN" && e.RowHandle != 5)
                    {
                        e.Appearance.BackColor = Color.FromName("ControlLight");
                    }
                    //Total
                    if (e.Column.FieldName == "totalPhase" && (e.RowHandle == 6 || e.RowHandle == 8 || e.RowHandle == 9))
                    {
                        e.Appearance.BackColor = Color.FromName("ControlLight");
                    }
                    break;
                #endregion

                case "3P3W":
                case "3P4W":
                    #region Color 3P
                    // For three-phase meters, Neutral is shaded except on rows 5, 11, 12 and 13;
                    // Total Phase on rows 6, 7, 8, 10, 11 and 12; and row 13 across the four phase
                    // columns. Unknown wire strings get no shading.
                    if (e.Column.FieldName == "phaseN")
                    {
                        if (e.RowHandle == 0 || e.RowHandle == 1 || e.RowHandle == 2 || e.RowHandle == 3 || e.RowHandle == 4 || e.RowHandle == 6 || e.RowHandle == 7 || e.RowHandle == 8 || e.RowHandle == 9 || e.RowHandle == 10)
                        {
                            e.Appearance.BackColor = Color.FromName("ControlLight");
                        }
                    }

                    if (e.Column.FieldName == "totalPhase")
                    {
                        if (e.RowHandle == 6 || e.RowHandle == 7 || e.RowHandle == 8 || e.RowHandle == 10 || e.RowHandle == 11 || e.RowHandle == 12)
                        {
                            e.Appearance.BackColor = Color.FromName("ControlLight");
                        }
                    }

                    if (e.RowHandle == 13)
                    {
                        if (e.Column.FieldName == "phaseA" || e.Column.FieldName == "phaseB" || e.Column.FieldName == "phaseC" || e.Column.FieldName == "phaseN")
                        {
                            e.Appearance.BackColor = Color.FromName("ControlLight");
                        }
                    }
                    break;
                    #endregion
            }
        }
        /// <summary>
        /// Export layout: charts of 1000 by 200 pixels, voltage at row 0 and current at row 11,
        /// column 0; header at row 22 and data from row 23, both at column 0, before any timestamp
        /// shift.
        /// </summary>
        private void buttonExportHarmonics_Click(object sender, EventArgs e)
        {
            this.ExportHarmonics(this.gridControlHamonicsData, 1000, 200 , 0, 0, 11, 0, 22, 0, 23, 0);
        }

        /// <summary>
        /// Puts a phasor control with no arrows in the panel, so the diagram area and PhasorGraph
        /// still have a control to draw when the angles are missing.
        /// </summary>
        private void DrawPhasorDefault()
        {
            this.splitContainerControl4.Panel1.Controls.Clear();
            List<MEATHARROWPHASOR> Arrow = new List<MEATHARROWPHASOR>();
            MeathPhasor = new MEATHPHASOR(Arrow);
            MeathPhasor.Location = new Point(10, 10);
            //Add Panel Phasor
            this.splitContainerControl4.Panel1.Controls.Add(MeathPhasor);
        }

        /// <summary>
        /// True when the cell's text parses as a float in the current culture. The blank cells the
        /// fill methods start with give false, and so does N/A, while 12.50 gives true.
        /// </summary>
        private static bool IsAngleValue(object cell)
        {
            float angle;
            return float.TryParse(cell.ToString(), out angle);
        }

        /// <summary>
        /// The current diagram is captured at click time. The header goes to row 16 and the data
        /// starts at row 17, below the image at the top.
        /// </summary>
        private void buttonExportPhasor_Click(object sender, EventArgs e)
        {
            this.ExportPhasor(this.dgcPqmData,this.MeathPhasor.CapturePhasorToImage(MeathPhasor),16,0,17,0);
        }

        //ST Read Phasor      
        private int MeterPhaseWireIndex(string MeterPhaseWireName)
        {
            return SC2120_MeterReading.MeterPhaseWireIndex(MeterPhaseWireName);
        }
        /// <summary>
        /// Starts or stops repeated phasor reads, using the button text as state. Start filters the
        /// reading's items to group Phasor with support Y for the wire type, clears _Stop, turns on
        /// the timer, resets TimerCouter and launches the first worker. Stop sets _Stop, turns the
        /// timer off and disables the button until the completion handler resets it. CancelAsync
        /// alone does not stop the worker, because DoWork checks _Stop and the timer, not
        /// CancellationPending.
        /// </summary>
        private void buttonPhasorRead_Click(object sender, EventArgs e)
        {
            if (this.buttonPhasorRead.Text == ReadText)
            {
                // The main screen's AMR start/stop step runs before reading. Its matching After
                // call runs in the completion handler once reading ends.
                SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();
                this.PqmDataItemList = SC2120_MeterReading.ReadingTemp.ItemList
                                       .Where(Item => Item.Group == "Phasor" && Item.SupportMeterList[this.MeterPhaseWireIndex(SC2120_MeterReading._ReadingTemp.MeterPhaseWire)].SupportStatus == "Y")
                                       .ToList();
                this._Stop = false;

                this.timerReadBackround.Enabled = true;
                TimerCouter = 0;
                this.buttonPhasorRead.Text = StopText;
                this.textEditPhasorInterval.Enabled = false;
                this.ReadPQM_Phasor_BackGround();                
                // DisableMenuAndButton also locks this button and its tab, so both are enabled
                // again straight after to act as Stop.
                this.DisableMenuAndButton();
                this.buttonPhasorRead.Enabled = true;
                this.xtraTabPhasor.PageEnabled = true;

                //ST Progress เริ่มการทำงาน
                this.progressBarReadPhasor.Value = 0;
                this.progressBarReadPhasor.Maximum = 100;
                this.progressBarReadPhasor.Visible = true;
            }
            else
            {
                this._Stop = true;
                this.ReadPQM_Phasor_Item.CancelAsync();

                this.timerReadBackround.Enabled = false;
                this.buttonPhasorRead.Enabled = false;
            }
        }

        /// <summary>
        /// A new worker is assigned each cycle; the Stop click cancels whichever one is current.
        /// </summary>
        private BackgroundWorker ReadPQM_Phasor_Item;
        /// <summary>
        /// Creates and starts a fresh worker for one read cycle. DoWork pushes progress through
        /// Invoke, not through ReportProgress.
        /// </summary>
        private void ReadPQM_Phasor_BackGround()
        {
            this.ReadPQM_Phasor_Item = new BackgroundWorker();
            this.ReadPQM_Phasor_Item.DoWork += new DoWorkEventHandler(this.ReadPQM_Phasor_DoWork);
            this.ReadPQM_Phasor_Item.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReadPQM_Phasor_RunWorkerCompleted);
            this.ReadPQM_Phasor_Item.WorkerReportsProgress = true;
            this.ReadPQM_Phasor_Item.WorkerSupportsCancellation = true;
            this.ReadPQM_Phasor_Item.RunWorkerAsync();

        }
        /// <summary>
        /// Runs on the UI thread after each cycle. If the wire type still matches, the read
        /// succeeded and Stop was not pressed, an enabled timer starts the next cycle and resets
        /// the tick count, giving repeated polling; a disabled timer ends the sequence and unlocks
        /// the screen. Any other outcome, including Stop, a connect failure or a wire mismatch,
        /// disconnects, unlocks the screen and calls the AMR After step.
        /// </summary>
        private void ReadPQM_Phasor_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            //ถ้าอ่านเสร็จ userจะอ่านMode ไหนค่อยไปอ่าน
            if (SC2120_MeterReading.ReadingTemp.MeterPhaseWire == SC2000_Main.Meter.Communication.MeterPhaseWire && _ReadStatus == true && _Stop == false)
            {
                if (this.timerReadBackround.Enabled == true)
                {
                    // DoWork hides the bar at the end of each cycle, so it is shown again before
                    // the next one starts.
                    this.progressBarReadPhasor.Visible = true;
                    this.ReadPQM_Phasor_BackGround();
                    TimerCouter = 0;
                }
                else
                {
                    this.buttonPhasorRead.Text = ReadText;
                    this.buttonPhasorRead.Enabled = true;
                    this.textEditPhasorInterval.Enabled = true;
                    this.EnableMenuAndButton();
                    this.progressBarReadPhasor.Visible = false;
                }
                this.progressBarReadPhasor.Value = 0;
            }
            else
            {
                // Disconnect is called here too, because the failure paths in DoWork return before
                // reaching the Disconnect in its Invoke block.
                SC2000_Main.Meter.Communication.Disconnect();
                
                this.buttonPhasorRead.Text = ReadText;
                this.buttonPhasorRead.Enabled = true;
                this.textEditPhasorInterval.Enabled = true;
                this.EnableMenuAndButton();
                this.progressBarReadPhasor.Value = 0;
                this.progressBarReadPhasor.Visible = false;
                SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
            }
        }
        /// <summary>
        /// Runs one read cycle on the worker thread: connect, check the wire type, sync the clock
        /// when enabled, read each item, fill and redraw through Invoke, then wait. A failed
        /// connect sets _ReadStatus false, stops the timer and shows the message for the error
        /// kind. Both failure paths return at once, and the completion handler then takes its
        /// failure branch.
        /// </summary>
        private void ReadPQM_Phasor_DoWork(object sender, DoWorkEventArgs e)
        {
            SC2000_Main.WriteLog("Read Phasor Interval: " + this.textEditPhasorInterval.Text.ToString() + " seconds");

            // Connect opens the meter link for this cycle. A successful cycle closes it in the
            // Invoke block below, and the completion handler closes it on failure.
            if (SC2000_Main.Meter.Communication.Connect() == false)
            {
                _ReadStatus = false;
                this.ReadPQM_Phasor_Item.CancelAsync();
                this.timerReadBackround.Enabled = false;

                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.Username:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.MeterModel:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.MeterType:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.MeterPhaseWire:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }
                return;
            }

            // The wire type of the opened reading is compared with the connected meter's. On a
            // mismatch, _ReadStatus keeps its previous value, so the completion handler makes the
            // same comparison to take its failure branch.
            if (SC2120_MeterReading.ReadingTemp.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
            {
                this.ReadPQM_Phasor_Item.CancelAsync();
                this.timerReadBackround.Enabled = false;
                SMEvaProMessageBox.ShowMessage("2006");
                return;
            }

            this.MeterSerial = SC2000_Main.Meter.Communication.MeterSerialNo;

            // The clock-sync flag and the meter and PC times stored here are printed in the
            // timestamp lines of the next export.
            this._isAutoSyncTimeEnabled = SC2000_Main.SmUtil.SmDateTime.CheckAutoSyncTimeEnable();
            if (this._isAutoSyncTimeEnabled)
            {
                SC2000_Main.SmUtil.SmDateTime.AutoSyncTime();
            }
            this._MeterDateTimeResult = SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult;
            this._PcDateTimeResult = SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult;
            //ST Read Data
            int CounterItem = 0;
            int AllItems = PqmDataItemList.Count;

            for (int itemstep = 0; itemstep < PqmDataItemList.Count; itemstep++)
            {

                //ST Read Progress
                CounterItem += 1;
                // GetData reads one item into its template object. A false result, or a pressed
                // Stop, ends the cycle after the current item: the timer stops, and the connection
                // error is shown if the read failed.
                _ReadStatus = SC2000_Main.Meter.Service.GetData(PqmDataItemList[itemstep]);

                if (_ReadStatus == false || _Stop == true)
                {                    
                    this.ReadPQM_Phasor_Item.CancelAsync();
                    this.timerReadBackround.Enabled = false;
                    if (_ReadStatus == false)
                    {
                        switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                        {
                            case DLMSCommunication.MeterResultConnectionError.Username:
                                SMEvaProMessageBox.ShowMessage("2043");
                                break;
                            case DLMSCommunication.MeterResultConnectionError.Password:
                                SMEvaProMessageBox.ShowMessage("2002");
                                break;                            
                            case DLMSCommunication.MeterResultConnectionError.MeterModel:
                                SMEvaProMessageBox.ShowMessage("2044");
                                break;
                            case DLMSCommunication.MeterResultConnectionError.MeterType:
                                SMEvaProMessageBox.ShowMessage("2045");
                                break;
                            case DLMSCommunication.MeterResultConnectionError.MeterPhaseWire:
                                SMEvaProMessageBox.ShowMessage("2046");
                                break;
                            default:
                                break;
                        }
                    }
                    return;
                }

                // Progress is the integer percentage of items read: after 3 of 7 items it is 300 /
                // 7 = 42. An empty list skips the loop, so there is no division by zero, and the
                // bar goes straight to 100.
                progressBarReadPhasor.Invoke(new MethodInvoker(() => {
                    progressBarReadPhasor.Value = (CounterItem * 100) / AllItems;
                }));
            }

            progressBarReadPhasor.Invoke(new MethodInvoker(() => {
                progressBarReadPhasor.Value = 100;
            }));

            // The half-second pause keeps the full bar visible before the results are drawn and
            // the bar is hidden.
            Thread.Sleep(500);
            // Table and control updates run through Invoke on the UI thread. Fill rebuilds all 14
            // rows before LoadDatagridPhasor may drop the last one.
            this.Invoke(new MethodInvoker(() => {
                SC2000_Main.Meter.Communication.Disconnect();
                this.Fill_ItemListPQM_Phasor_To_Table(this.PqmDataItemList);
                this.LoadDatagridPhasor();
                this.DrawPhasor(this._MeterPhaseWire, this._DtbPhasor);
                string _PQMphasorlastReadingText = LastReadingText + DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                this.labelLastReadingPhasor.Text = _PQMphasorlastReadingText;
            }));           
            this.Invoke(new MethodInvoker(() => {
                this.progressBarReadPhasor.Visible = false;
            }));
          
            // The worker spins here until Stop turns the timer off or TimerCouter passes the
            // interval. TimerCouter was reset when the cycle started, so with interval 15 the wait
            // ends on the 16th tick, about 16 seconds after the cycle began, read time included.
            do
            {
            } while ((this.timerReadBackround.Enabled == true) && (TimerCouter <= int.Parse(textEditPhasorInterval.Text)));

        }
        /// <summary>
        /// Runs on the UI thread once per timer interval, 1000 ms in the designer. The count is
        /// static, so both read modes and every instance of this control share it.
        /// </summary>
        private void timerReadBackround_Tick(object sender, EventArgs e)
        {
            TimerCouter += 1;
        }

        //ST Read Hamonics
        private void ReadPQM_Harmonics_BackGround()
        {

            // Harmonics counterpart of ReadPQM_Phasor_BackGround: a fresh worker for each cycle,
            // stored so the Stop click can cancel it.
            this.ReadPQM_Harmonics_Item = new BackgroundWorker();
            this.ReadPQM_Harmonics_Item.DoWork += new DoWorkEventHandler(this.ReadPQM_Harmonics_Item_DoWork);
            this.ReadPQM_Harmonics_Item.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ReadPQM_Harmonics_Item_RunWorkerCompleted);
            this.ReadPQM_Harmonics_Item.WorkerReportsProgress = true;
            this.ReadPQM_Harmonics_Item.WorkerSupportsCancellation = true;
            this.ReadPQM_Harmonics_Item.RunWorkerAsync();

        }
        /// <summary>
        /// Same branching as the phasor completion handler, applied to the harmonics button,
        /// interval box and progress bar.
        /// </summary>
        private void ReadPQM_Harmonics_Item_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            //ถ้าอ่านเสร็จ userจะอ่านMode ไหนค่อยไปอ่าน
            if (SC2120_MeterReading.ReadingTemp.MeterPhaseWire == SC2000_Main.Meter.Communication.MeterPhaseWire && _ReadStatus == true && this._Stop == false)
            {
                if (this.timerReadBackround.Enabled == true)
                {
                    this.progressBarReadHarmonics.Visible = true;
                    this.ReadPQM_Harmonics_BackGround();
                    TimerCouter = 0;
                }
                else
                {
                    this.buttonHarmonicsRead.Text = ReadText;
                    this.buttonHarmonicsRead.Enabled = true;
                    this.textEditHarmonicsInterval.Enabled = true;
                    this.EnableMenuAndButton();
                    this.progressBarReadHarmonics.Visible = false;
                }
                this.progressBarReadHarmonics.Value = 0;
            }
            else
            {
                SC2000_Main.Meter.Communication.Disconnect();
                
                this.buttonHarmonicsRead.Text = ReadText;
                this.buttonHarmonicsRead.Enabled = true;
                this.textEditHarmonicsInterval.Enabled = true;
                this.EnableMenuAndButton();
                this.progressBarReadHarmonics.Value = 0;
                this.progressBarReadHarmonics.Visible = false;
                SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
            }
        }
        /// <summary>
        /// Harmonics read cycle, step for step like the phasor one. After the items are read, it
        /// fills both harmonics tables, rebuilds the combined grid and redraws both charts, then
        /// waits for the harmonics interval.
        /// </summary>
        private void ReadPQM_Harmonics_Item_DoWork(object sender, DoWorkEventArgs e)
        {

            SC2000_Main.WriteLog("Read Hamonics Interval: " + this.textEditHarmonicsInterval.Text.ToString() + " seconds");

            if (SC2000_Main.Meter.Communication.Connect() == false)
            {
                _ReadStatus = false;
                this.ReadPQM_Harmonics_Item.CancelAsync();
                this.timerReadBackround.Enabled = false;

                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.Username:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.MeterModel:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.MeterType:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.MeterPhaseWire:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }
                return;
            }

            if (SC2120_MeterReading.ReadingTemp.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
            {
                this.ReadPQM_Harmonics_Item.CancelAsync();
                this.timerReadBackround.Enabled = false;
                SMEvaProMessageBox.ShowMessage("2006");
                return;
            }

            this.MeterSerial = SC2000_Main.Meter.Communication.MeterSerialNo;

            this._isAutoSyncTimeEnabled = SC2000_Main.SmUtil.SmDateTime.CheckAutoSyncTimeEnable();
            if (this._isAutoSyncTimeEnabled)
            {
                SC2000_Main.SmUtil.SmDateTime.AutoSyncTime();
            }
            this._MeterDateTimeResult = SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult;
            this._PcDateTimeResult = SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult;
            //ST Read Data
            int CounterItem = 0;
            int AllItems = PqmDataItemList.Count;

            for (int itemstep = 0; itemstep < PqmDataItemList.Count; itemstep++)
            {

                //ST Read Progress
                CounterItem += 1;
                // As in the phasor cycle, a failed read or a Stop ends the cycle after the current
                // item.
                _ReadStatus = SC2000_Main.Meter.Service.GetData(PqmDataItemList[itemstep]);

                if (_ReadStatus == false || _Stop == true)
                {
                    this.ReadPQM_Harmonics_Item.CancelAsync();
                    this.timerReadBackround.Enabled = false;
                    if (_ReadStatus == false)
                    {
                        switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                        {
                            case DLMSCommunication.MeterResultConnectionError.Username:
                                SMEvaProMessageBox.ShowMessage("2043");
                                break;
                            case DLMSCommunication.MeterResultConnectionError.Password:
                                SMEvaProMessageBox.ShowMessage("2002");
                                break;                           
                            case DLMSCommunication.MeterResultConnectionError.MeterModel:
                                SMEvaProMessageBox.ShowMessage("2044");
                                break;
                            case DLMSCommunication.MeterResultConnectionError.MeterType:
                                SMEvaProMessageBox.ShowMessage("2045");
                                break;
                            case DLMSCommunication.MeterResultConnectionError.MeterPhaseWire:
                                SMEvaProMessageBox.ShowMessage("2046");
                                break;
                            default:
                                break;
                        }
                    }
                    return;
                }
                progressBarReadHarmonics.Invoke(new MethodInvoker(() =>
                {
                    progressBarReadHarmonics.Value = (CounterItem * 100) / AllItems;
                }));
            }

            progressBarReadHarmonics.Invoke(new MethodInvoker(() => {
                progressBarReadHarmonics.Value = 100;
            }));
            Thread.Sleep(500);
            // Disconnect runs before the fill, so the meter link is already closed while the
            // tables and charts are redrawn.
            this.Invoke(new MethodInvoker(() => {
                SC2000_Main.Meter.Communication.Disconnect();
                this.Fill_ItemListPQM_Harmonics_To_Table(this.PqmDataItemList);
                this.LoadDatagridHarmonics();
                this.ShowGraphVoltage(this._DtbHarmonicsVoltage, SC2000_Main.Meter.Communication.HardWareVersion);
                this.ShowGraphCurrent(this._DtbHarmonicsCurrent, SC2000_Main.Meter.Communication.HardWareVersion);
                string _PQMHarmoicslastReadingText = LastReadingText + DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                this.labellastReadingHarMonics.Text = _PQMHarmoicslastReadingText;
            }));
            this.Invoke(new MethodInvoker(() => {
                this.progressBarReadHarmonics.Visible = false;
            }));

            // With the designer default of 40, the wait ends on the 41st tick after the cycle
            // started.
            do
            {
            } while ((this.timerReadBackround.Enabled == true) && (TimerCouter <= int.Parse(textEditHarmonicsInterval.Text)));
        }

        /// <summary>
        /// Same start and stop logic as the phasor button, but it keeps the items of group
        /// Harmonic.
        /// </summary>
        private void buttonHarmonicsRead_Click(object sender, EventArgs e)
        {
            if (this.buttonHarmonicsRead.Text == ReadText)
            {
                SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();
                this.PqmDataItemList = SC2120_MeterReading.ReadingTemp.ItemList
                                       .Where(Item => Item.Group == "Harmonic" && Item.SupportMeterList[this.MeterPhaseWireIndex(SC2120_MeterReading._ReadingTemp.MeterPhaseWire)].SupportStatus == "Y")
                                       .ToList();
                this._Stop = false;

                this.timerReadBackround.Enabled = true;
                TimerCouter = 0;
                this.buttonHarmonicsRead.Text = StopText;
                this.textEditHarmonicsInterval.Enabled = false;
                this.ReadPQM_Harmonics_BackGround();
                this.DisableMenuAndButton();
                this.buttonHarmonicsRead.Enabled = true;
                this.xtraTabHarmonics.PageEnabled = true;

                //ST Progress เริ่มการทำงาน
                this.progressBarReadHarmonics.Value = 0;
                this.progressBarReadHarmonics.Maximum = 100;
                this.progressBarReadHarmonics.Visible = true;
            }
            else
            {
                this._Stop = true;
                this.ReadPQM_Harmonics_Item.CancelAsync();

                this.timerReadBackround.Enabled = false;
                this.buttonHarmonicsRead.Enabled = false;
            }
        }

        private BackgroundWorker ReadPQM_Harmonics_Item;
       
        private void splitContainerControl4_Panel1_Resize(object sender, EventArgs e)
        {
                      
        }

        /// <summary>
        /// Any change of the checkbox recolours the PQM tab header on the reading screen.
        /// </summary>
        private void checkBoxReadPQMdata_CheckedChanged(object sender, EventArgs e)
        {
            SetBackColorHeader_PQMTabPage();
         }
        /// <summary>
        /// Checked gives a pair of green header colours; unchecked gives dark gray for both.
        /// </summary>
        public void SetBackColorHeader_PQMTabPage()
        {
            if (this.checkBoxReadPQMEnabled)
            {
                //ST Change Color when RadioEnable PQM
                SC2120_MeterReading.SetBackColorHeader_PQMTabPage(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                //ST Change Color when Radio Disable PQM
                SC2120_MeterReading.SetBackColorHeader_PQMTabPage(Color.DarkGray, Color.DarkGray);
            }
        }

        /// <summary>
        /// Loads localized captions. ReadText and StopText are replaced here, and both buttons are
        /// reset to ReadText, because the click handlers compare button text with ReadText. The
        /// harmonics captions copy the phasor ones.
        /// </summary>
        public void SetLang()
        {            
            this.checkBoxReadPQMdata.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_read_pqm_data_checkbox", SC2000_Main.MainSC.CountryCode);
            this.xtraTabPhasor.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_phasor_tabpage", SC2000_Main.MainSC.CountryCode);
            this.xtraTabHarmonics.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_harmonic_tabpage", SC2000_Main.MainSC.CountryCode);
            this.buttonExportPhasor.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_export_xlsx_button", SC2000_Main.MainSC.CountryCode);
            this.buttonExportHarmonics.Text = this.buttonExportPhasor.Text;
            this.lblIntervalTimePhasor.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_interval_time_label", SC2000_Main.MainSC.CountryCode);            
            this.lblIntervalTimeHarmonic.Text = this.lblIntervalTimePhasor.Text;            
            LastReadingText = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_last_reading_label", SC2000_Main.MainSC.CountryCode);
            this.labelLastReadingPhasor.Text = LastReadingText;
            this.labellastReadingHarMonics.Text = LastReadingText;
            
            ReadText = SC2000_Main.MainSC.Langauge.GetLang("srd__pqm_data_interval_read_button_read", SC2000_Main.MainSC.CountryCode);
            StopText = SC2000_Main.MainSC.Langauge.GetLang("srd__pqm_data_interval_read_button_stop", SC2000_Main.MainSC.CountryCode);
            this.buttonPhasorRead.Text = ReadText;
            this.buttonHarmonicsRead.Text = ReadText;
            this.labelPhasorSecond.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_second_label", SC2000_Main.MainSC.CountryCode);
            this.labelHarmonicSecond.Text = this.labelPhasorSecond.Text;
            this.col_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_phaseA.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_phase_a_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_phaseB.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_phase_b_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_phaseC.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_phase_c_gridview_column", SC2000_Main.MainSC.CountryCode);            
            this.col_totalPhase.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_pqm_data_phase_total_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_harmonic_item.Caption = this.col_item.Caption;
            this.col_harmonic_phaseA.Caption = this.col_phaseA.Caption;
            this.col_harmonic_phaseB.Caption = this.col_phaseB.Caption;
            this.col_harmonic_phaseC.Caption = this.col_phaseC.Caption;
        }

        /// <summary>
        /// Static, so all instances share one count. The timer writes it on the UI thread, and the
        /// worker's wait loop reads it.
        /// </summary>
        private static int TimerCouter = 0;

        /// <summary>
        /// _ReadStatus is set by the worker after each item and read by the completion handler;
        /// _Stop is set by a Stop click and checked by the worker after each item.
        /// </summary>
        private bool _ReadStatus = false;
        private bool _Stop = false;
        /// <summary>
        /// Clock-sync flag and the meter and PC time strings. The worker or ShowItemList sets them,
        /// and the exports print them.
        /// </summary>
        private bool _isAutoSyncTimeEnabled = false;
        private string _MeterDateTimeResult = null;
        private string _PcDateTimeResult = null;

        /// <summary>
        /// Reports to the main screen whether validation passed, passing the value of !e.Cancel.
        /// </summary>
        private void textEditPhasorInterval_Validating(object sender, CancelEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
        }

        private void textEditHarmonicsInterval_Validating(object sender, CancelEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
        }

        /// <summary>
        /// Validating on every edit keeps the main screen's menu state in step with the typed
        /// value.
        /// </summary>
        private void textEditPhasorInterval_EditValueChanged(object sender, EventArgs e)
        {
            this.Validate();
        }

        private void textEditHarmonicsInterval_EditValueChanged(object sender, EventArgs e)
        {
            this.Validate();
        }

        /// <summary>
        /// Container for designer components, such as the image collection and the timer; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection imgMonitoring;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlPQM;
        private DevExpress.XtraTab.XtraTabPage xtraTabPhasor;
        private DevExpress.XtraGrid.GridControl dgcPqmData;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPhasorData;
        private DevExpress.XtraGrid.Columns.GridColumn col_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_phaseA;
        private DevExpress.XtraGrid.Columns.GridColumn col_phaseB;
        private DevExpress.XtraGrid.Columns.GridColumn col_phaseC;
        private DevExpress.XtraGrid.Columns.GridColumn col_phaseN;
        private DevExpress.XtraGrid.Columns.GridColumn col_totalPhase;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.CheckEdit checkBoxReadPQMdata;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit textEditPhasorInterval;
        private System.Windows.Forms.Label labelIntervalPhasorDetail;
        private System.Windows.Forms.Label lblIntervalTimePhasor;
        private DevExpress.XtraTab.XtraTabPage xtraTabHarmonics;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit textEditHarmonicsInterval;
        private System.Windows.Forms.Label labelIntervalHarMonicsDetail;
        private System.Windows.Forms.Label lblIntervalTimeHarmonic;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl gridControlHamonicsData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHarmonicsData;
        private DevExpress.XtraGrid.Columns.GridColumn col_harmonic_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_harmonic_phaseA;
        private DevExpress.XtraGrid.Columns.GridColumn col_harmonic_phaseB;
        private DevExpress.XtraGrid.Columns.GridColumn col_harmonic_phaseC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Timer timerReadBackround;
        private System.Windows.Forms.Label labelLastReadingPhasor;
        private System.Windows.Forms.Label labellastReadingHarMonics;
        private System.Windows.Forms.ProgressBar progressBarReadHarmonics;
        private System.Windows.Forms.ProgressBar progressBarReadPhasor;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.SimpleButton buttonExportPhasor;
        private DevExpress.XtraEditors.SimpleButton buttonPhasorRead;
        private DevExpress.XtraEditors.SimpleButton buttonHarmonicsRead;
        private DevExpress.XtraEditors.SimpleButton buttonExportHarmonics;
        private System.Windows.Forms.Label labelPhasorSecond;
        private System.Windows.Forms.Label labelHarmonicSecond;
        private System.Windows.Forms.Panel pnlCT;
        private DevExpress.XtraEditors.TextEdit txtCT;
        private DevExpress.XtraEditors.LabelControl lblMultiplyFactorOfDemandEnergy;

        /// <summary>
        /// Disposes the designer container when disposing is true, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The code above relies on these settings: the phasor interval mask
        /// accepts 15 to 60 and the harmonics mask 40 to 90, with defaults 15 and 40; the timer
        /// ticks every 1000 ms; the Neutral column is hidden; and sorting is off in both grid
        /// views, so grid row handles match table row indexes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2240_PQMDataSMW110));
            this.imgMonitoring = new DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabControlPQM = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPhasor = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnlCT = new System.Windows.Forms.Panel();
            this.txtCT = new DevExpress.XtraEditors.TextEdit();
            this.lblMultiplyFactorOfDemandEnergy = new DevExpress.XtraEditors.LabelControl();
            this.dgcPqmData = new DevExpress.XtraGrid.GridControl();
            this.dgvPhasorData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_phaseA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_phaseB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_phaseC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_phaseN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_totalPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelPhasorSecond = new System.Windows.Forms.Label();
            this.buttonExportPhasor = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPhasorRead = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarReadPhasor = new System.Windows.Forms.ProgressBar();
            this.labelLastReadingPhasor = new System.Windows.Forms.Label();
            this.textEditPhasorInterval = new DevExpress.XtraEditors.TextEdit();
            this.labelIntervalPhasorDetail = new System.Windows.Forms.Label();
            this.lblIntervalTimePhasor = new System.Windows.Forms.Label();
            this.xtraTabHarmonics = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlHamonicsData = new DevExpress.XtraGrid.GridControl();
            this.gridViewHarmonicsData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_harmonic_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_harmonic_phaseA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_harmonic_phaseB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_harmonic_phaseC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelHarmonicSecond = new System.Windows.Forms.Label();
            this.buttonExportHarmonics = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHarmonicsRead = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarReadHarmonics = new System.Windows.Forms.ProgressBar();
            this.labellastReadingHarMonics = new System.Windows.Forms.Label();
            this.textEditHarmonicsInterval = new DevExpress.XtraEditors.TextEdit();
            this.labelIntervalHarMonicsDetail = new System.Windows.Forms.Label();
            this.lblIntervalTimeHarmonic = new System.Windows.Forms.Label();
            this.checkBoxReadPQMdata = new DevExpress.XtraEditors.CheckEdit();
            this.timerReadBackround = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imgMonitoring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPQM)).BeginInit();
            this.xtraTabControlPQM.SuspendLayout();
            this.xtraTabPhasor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            this.pnlCT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPqmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhasorData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhasorInterval.Properties)).BeginInit();
            this.xtraTabHarmonics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHamonicsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHarmonicsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHarmonicsInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadPQMdata.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgMonitoring
            // 
            this.imgMonitoring.ImageSize = new System.Drawing.Size(32, 32);
            this.imgMonitoring.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgMonitoring.ImageStream")));
            this.imgMonitoring.InsertGalleryImage("refresh2_32x32.png", "images/actions/refresh2_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh2_32x32.png"), 0);
            this.imgMonitoring.Images.SetKeyName(0, "refresh2_32x32.png");
            this.imgMonitoring.InsertGalleryImage("close_32x32.png", "images/actions/close_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/close_32x32.png"), 1);
            this.imgMonitoring.Images.SetKeyName(1, "close_32x32.png");
            // 
            // xtraTabControlPQM
            // 
            this.xtraTabControlPQM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControlPQM.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlPQM.Appearance.Options.UseBackColor = true;
            this.xtraTabControlPQM.Location = new System.Drawing.Point(0, 38);
            this.xtraTabControlPQM.Name = "xtraTabControlPQM";
            this.xtraTabControlPQM.SelectedTabPage = this.xtraTabPhasor;
            this.xtraTabControlPQM.Size = new System.Drawing.Size(930, 512);
            this.xtraTabControlPQM.TabIndex = 3;
            this.xtraTabControlPQM.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPhasor,
            this.xtraTabHarmonics});
            // 
            // xtraTabPhasor
            // 
            this.xtraTabPhasor.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPhasor.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabPhasor.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPhasor.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPhasor.Controls.Add(this.splitContainerControl4);
            this.xtraTabPhasor.Controls.Add(this.groupBox3);
            this.xtraTabPhasor.Name = "xtraTabPhasor";
            this.xtraTabPhasor.Size = new System.Drawing.Size(924, 484);
            this.xtraTabPhasor.TabPageWidth = 50;
            this.xtraTabPhasor.Text = "Phasor";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 50);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel1.Resize += new System.EventHandler(this.splitContainerControl4_Panel1_Resize);
            this.splitContainerControl4.Panel2.Controls.Add(this.pnlCT);
            this.splitContainerControl4.Panel2.Controls.Add(this.dgcPqmData);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(924, 434);
            this.splitContainerControl4.SplitterPosition = 433;
            this.splitContainerControl4.TabIndex = 0;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // pnlCT
            // 
            this.pnlCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCT.Controls.Add(this.txtCT);
            this.pnlCT.Controls.Add(this.lblMultiplyFactorOfDemandEnergy);
            this.pnlCT.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCT.Location = new System.Drawing.Point(0, 0);
            this.pnlCT.Name = "pnlCT";
            this.pnlCT.Size = new System.Drawing.Size(486, 30);
            this.pnlCT.TabIndex = 1;
            // 
            // txtCT
            // 
            this.txtCT.EditValue = "";
            this.txtCT.Location = new System.Drawing.Point(154, 5);
            this.txtCT.Name = "txtCT";
            this.txtCT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCT.Properties.Mask.IgnoreMaskBlank = false;
            this.txtCT.Properties.Mask.ShowPlaceHolders = false;
            this.txtCT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCT.Properties.ReadOnly = true;
            this.txtCT.Size = new System.Drawing.Size(102, 20);
            this.txtCT.TabIndex = 20;
            // 
            // lblMultiplyFactorOfDemandEnergy
            // 
            this.lblMultiplyFactorOfDemandEnergy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMultiplyFactorOfDemandEnergy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMultiplyFactorOfDemandEnergy.Location = new System.Drawing.Point(3, 5);
            this.lblMultiplyFactorOfDemandEnergy.Name = "lblMultiplyFactorOfDemandEnergy";
            this.lblMultiplyFactorOfDemandEnergy.Size = new System.Drawing.Size(145, 22);
            this.lblMultiplyFactorOfDemandEnergy.TabIndex = 18;
            this.lblMultiplyFactorOfDemandEnergy.Text = "Multiply Factor (CT/VT Ratio) :";
            // 
            // dgcPqmData
            // 
            this.dgcPqmData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcPqmData.Location = new System.Drawing.Point(0, 31);
            this.dgcPqmData.MainView = this.dgvPhasorData;
            this.dgcPqmData.Name = "dgcPqmData";
            this.dgcPqmData.Padding = new System.Windows.Forms.Padding(3);
            this.dgcPqmData.Size = new System.Drawing.Size(483, 403);
            this.dgcPqmData.TabIndex = 1;
            this.dgcPqmData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPhasorData,
            this.gridView2});
            // 
            // dgvPhasorData
            // 
            this.dgvPhasorData.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPhasorData.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPhasorData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_item,
            this.col_phaseA,
            this.col_phaseB,
            this.col_phaseC,
            this.col_phaseN,
            this.col_totalPhase});
            this.dgvPhasorData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvPhasorData.GridControl = this.dgcPqmData;
            this.dgvPhasorData.Name = "dgvPhasorData";
            this.dgvPhasorData.OptionsBehavior.Editable = false;
            this.dgvPhasorData.OptionsBehavior.ReadOnly = true;
            this.dgvPhasorData.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPhasorData.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPhasorData.OptionsCustomization.AllowFilter = false;
            this.dgvPhasorData.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPhasorData.OptionsCustomization.AllowSort = false;
            this.dgvPhasorData.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPhasorData.OptionsFilter.AllowFilterEditor = false;
            this.dgvPhasorData.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPhasorData.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPhasorData.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPhasorData.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPhasorData.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPhasorData.OptionsFind.AllowFindPanel = false;
            this.dgvPhasorData.OptionsHint.ShowCellHints = false;
            this.dgvPhasorData.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPhasorData.OptionsHint.ShowFooterHints = false;
            this.dgvPhasorData.OptionsMenu.EnableColumnMenu = false;
            this.dgvPhasorData.OptionsMenu.EnableFooterMenu = false;
            this.dgvPhasorData.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPhasorData.OptionsView.ShowGroupPanel = false;
            this.dgvPhasorData.OptionsView.ShowIndicator = false;
            this.dgvPhasorData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgvPqmData_RowCellStyle);
            // 
            // col_item
            // 
            this.col_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item.Caption = "Item";
            this.col_item.FieldName = "item";
            this.col_item.MinWidth = 305;
            this.col_item.Name = "col_item";
            this.col_item.OptionsColumn.AllowEdit = false;
            this.col_item.OptionsColumn.AllowFocus = false;
            this.col_item.OptionsColumn.AllowMove = false;
            this.col_item.Visible = true;
            this.col_item.VisibleIndex = 0;
            this.col_item.Width = 310;
            // 
            // col_phaseA
            // 
            this.col_phaseA.AppearanceCell.Options.UseTextOptions = true;
            this.col_phaseA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_phaseA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_phaseA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_phaseA.Caption = "Phase A";
            this.col_phaseA.FieldName = "phaseA";
            this.col_phaseA.MinWidth = 50;
            this.col_phaseA.Name = "col_phaseA";
            this.col_phaseA.OptionsColumn.AllowEdit = false;
            this.col_phaseA.OptionsColumn.AllowFocus = false;
            this.col_phaseA.OptionsColumn.AllowMove = false;
            this.col_phaseA.Visible = true;
            this.col_phaseA.VisibleIndex = 1;
            this.col_phaseA.Width = 53;
            // 
            // col_phaseB
            // 
            this.col_phaseB.AppearanceCell.Options.UseTextOptions = true;
            this.col_phaseB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_phaseB.AppearanceHeader.Options.UseTextOptions = true;
            this.col_phaseB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_phaseB.Caption = "Phase B";
            this.col_phaseB.FieldName = "phaseB";
            this.col_phaseB.MinWidth = 50;
            this.col_phaseB.Name = "col_phaseB";
            this.col_phaseB.OptionsColumn.AllowEdit = false;
            this.col_phaseB.OptionsColumn.AllowFocus = false;
            this.col_phaseB.OptionsColumn.AllowMove = false;
            this.col_phaseB.Visible = true;
            this.col_phaseB.VisibleIndex = 2;
            this.col_phaseB.Width = 53;
            // 
            // col_phaseC
            // 
            this.col_phaseC.AppearanceCell.Options.UseTextOptions = true;
            this.col_phaseC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_phaseC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_phaseC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_phaseC.Caption = "Phase C";
            this.col_phaseC.FieldName = "phaseC";
            this.col_phaseC.MinWidth = 50;
            this.col_phaseC.Name = "col_phaseC";
            this.col_phaseC.OptionsColumn.AllowEdit = false;
            this.col_phaseC.OptionsColumn.AllowFocus = false;
            this.col_phaseC.OptionsColumn.AllowMove = false;
            this.col_phaseC.Visible = true;
            this.col_phaseC.VisibleIndex = 3;
            this.col_phaseC.Width = 53;
            // 
            // col_phaseN
            // 
            this.col_phaseN.AppearanceCell.Options.UseTextOptions = true;
            this.col_phaseN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_phaseN.AppearanceHeader.Options.UseTextOptions = true;
            this.col_phaseN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_phaseN.Caption = "Neutral";
            this.col_phaseN.FieldName = "phaseN";
            this.col_phaseN.MinWidth = 50;
            this.col_phaseN.Name = "col_phaseN";
            this.col_phaseN.OptionsColumn.AllowEdit = false;
            this.col_phaseN.OptionsColumn.AllowFocus = false;
            this.col_phaseN.OptionsColumn.AllowMove = false;
            this.col_phaseN.Width = 53;
            // 
            // col_totalPhase
            // 
            this.col_totalPhase.AppearanceCell.Options.UseTextOptions = true;
            this.col_totalPhase.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_totalPhase.AppearanceHeader.Options.UseTextOptions = true;
            this.col_totalPhase.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_totalPhase.Caption = "Total Phase";
            this.col_totalPhase.FieldName = "totalPhase";
            this.col_totalPhase.MinWidth = 70;
            this.col_totalPhase.Name = "col_totalPhase";
            this.col_totalPhase.OptionsColumn.AllowEdit = false;
            this.col_totalPhase.OptionsColumn.AllowFocus = false;
            this.col_totalPhase.OptionsColumn.AllowMove = false;
            this.col_totalPhase.Visible = true;
            this.col_totalPhase.VisibleIndex = 4;
            this.col_totalPhase.Width = 70;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgcPqmData;
            this.gridView2.Name = "gridView2";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.labelPhasorSecond);
            this.groupBox3.Controls.Add(this.buttonExportPhasor);
            this.groupBox3.Controls.Add(this.buttonPhasorRead);
            this.groupBox3.Controls.Add(this.progressBarReadPhasor);
            this.groupBox3.Controls.Add(this.labelLastReadingPhasor);
            this.groupBox3.Controls.Add(this.textEditPhasorInterval);
            this.groupBox3.Controls.Add(this.labelIntervalPhasorDetail);
            this.groupBox3.Controls.Add(this.lblIntervalTimePhasor);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox3.Size = new System.Drawing.Size(924, 50);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // labelPhasorSecond
            // 
            this.labelPhasorSecond.AutoSize = true;
            this.labelPhasorSecond.Location = new System.Drawing.Point(232, 24);
            this.labelPhasorSecond.Name = "labelPhasorSecond";
            this.labelPhasorSecond.Size = new System.Drawing.Size(29, 13);
            this.labelPhasorSecond.TabIndex = 3;
            this.labelPhasorSecond.Text = "Sec.";
            // 
            // buttonExportPhasor
            // 
            this.buttonExportPhasor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportPhasor.Location = new System.Drawing.Point(820, 11);
            this.buttonExportPhasor.Name = "buttonExportPhasor";
            this.buttonExportPhasor.Size = new System.Drawing.Size(101, 32);
            this.buttonExportPhasor.TabIndex = 14;
            this.buttonExportPhasor.Text = "Export (.xlsx)";
            this.buttonExportPhasor.Click += new System.EventHandler(this.buttonExportPhasor_Click);
            // 
            // buttonPhasorRead
            // 
            this.buttonPhasorRead.Location = new System.Drawing.Point(272, 11);
            this.buttonPhasorRead.Name = "buttonPhasorRead";
            this.buttonPhasorRead.Size = new System.Drawing.Size(101, 32);
            this.buttonPhasorRead.TabIndex = 13;
            this.buttonPhasorRead.Text = "Read";
            this.buttonPhasorRead.Click += new System.EventHandler(this.buttonPhasorRead_Click);
            // 
            // progressBarReadPhasor
            // 
            this.progressBarReadPhasor.Location = new System.Drawing.Point(592, 19);
            this.progressBarReadPhasor.Name = "progressBarReadPhasor";
            this.progressBarReadPhasor.Size = new System.Drawing.Size(210, 18);
            this.progressBarReadPhasor.TabIndex = 7;
            // 
            // labelLastReadingPhasor
            // 
            this.labelLastReadingPhasor.AutoSize = true;
            this.labelLastReadingPhasor.Location = new System.Drawing.Point(384, 22);
            this.labelLastReadingPhasor.Name = "labelLastReadingPhasor";
            this.labelLastReadingPhasor.Size = new System.Drawing.Size(76, 13);
            this.labelLastReadingPhasor.TabIndex = 5;
            this.labelLastReadingPhasor.Text = "Last Reading :";
            // 
            // textEditPhasorInterval
            // 
            this.textEditPhasorInterval.EditValue = "15";
            this.textEditPhasorInterval.Location = new System.Drawing.Point(135, 20);
            this.textEditPhasorInterval.Name = "textEditPhasorInterval";
            this.textEditPhasorInterval.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPhasorInterval.Properties.Mask.EditMask = "[1][5-9]|[2-5][0-9]|[6][0]";
            this.textEditPhasorInterval.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditPhasorInterval.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditPhasorInterval.Properties.Mask.ShowPlaceHolders = false;
            this.textEditPhasorInterval.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditPhasorInterval.Properties.NullText = "15";
            this.textEditPhasorInterval.Size = new System.Drawing.Size(60, 20);
            this.textEditPhasorInterval.TabIndex = 4;
            this.textEditPhasorInterval.EditValueChanged += new System.EventHandler(this.textEditPhasorInterval_EditValueChanged);
            this.textEditPhasorInterval.Validating += new System.ComponentModel.CancelEventHandler(this.textEditPhasorInterval_Validating);
            // 
            // labelIntervalPhasorDetail
            // 
            this.labelIntervalPhasorDetail.AutoSize = true;
            this.labelIntervalPhasorDetail.Location = new System.Drawing.Point(198, 24);
            this.labelIntervalPhasorDetail.Name = "labelIntervalPhasorDetail";
            this.labelIntervalPhasorDetail.Size = new System.Drawing.Size(34, 13);
            this.labelIntervalPhasorDetail.TabIndex = 2;
            this.labelIntervalPhasorDetail.Text = "15-60";
            // 
            // lblIntervalTimePhasor
            // 
            this.lblIntervalTimePhasor.Location = new System.Drawing.Point(54, 23);
            this.lblIntervalTimePhasor.Name = "lblIntervalTimePhasor";
            this.lblIntervalTimePhasor.Size = new System.Drawing.Size(68, 13);
            this.lblIntervalTimePhasor.TabIndex = 2;
            this.lblIntervalTimePhasor.Text = "Interval Time";
            this.lblIntervalTimePhasor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabHarmonics
            // 
            this.xtraTabHarmonics.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabHarmonics.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabHarmonics.Controls.Add(this.splitContainerControl1);
            this.xtraTabHarmonics.Controls.Add(this.groupBox1);
            this.xtraTabHarmonics.Name = "xtraTabHarmonics";
            this.xtraTabHarmonics.Size = new System.Drawing.Size(924, 484);
            this.xtraTabHarmonics.TabPageWidth = 50;
            this.xtraTabHarmonics.Text = "Harmonics";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 55);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(918, 386);
            this.splitContainerControl1.SplitterPosition = 122;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerControl3.Panel1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerControl3.Panel2.Appearance.Options.UseBackColor = true;
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlHamonicsData);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(918, 259);
            this.splitContainerControl3.SplitterPosition = 127;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // gridControlHamonicsData
            // 
            this.gridControlHamonicsData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHamonicsData.Location = new System.Drawing.Point(0, 0);
            this.gridControlHamonicsData.MainView = this.gridViewHarmonicsData;
            this.gridControlHamonicsData.Name = "gridControlHamonicsData";
            this.gridControlHamonicsData.Size = new System.Drawing.Size(918, 127);
            this.gridControlHamonicsData.TabIndex = 2;
            this.gridControlHamonicsData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHarmonicsData,
            this.gridView1,
            this.gridView3});
            // 
            // gridViewHarmonicsData
            // 
            this.gridViewHarmonicsData.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewHarmonicsData.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewHarmonicsData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_harmonic_item,
            this.col_harmonic_phaseA,
            this.col_harmonic_phaseB,
            this.col_harmonic_phaseC});
            this.gridViewHarmonicsData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewHarmonicsData.GridControl = this.gridControlHamonicsData;
            this.gridViewHarmonicsData.Name = "gridViewHarmonicsData";
            this.gridViewHarmonicsData.OptionsBehavior.Editable = false;
            this.gridViewHarmonicsData.OptionsBehavior.ReadOnly = true;
            this.gridViewHarmonicsData.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewHarmonicsData.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewHarmonicsData.OptionsCustomization.AllowFilter = false;
            this.gridViewHarmonicsData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewHarmonicsData.OptionsCustomization.AllowSort = false;
            this.gridViewHarmonicsData.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewHarmonicsData.OptionsFilter.AllowFilterEditor = false;
            this.gridViewHarmonicsData.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewHarmonicsData.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewHarmonicsData.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewHarmonicsData.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewHarmonicsData.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.gridViewHarmonicsData.OptionsFind.AllowFindPanel = false;
            this.gridViewHarmonicsData.OptionsHint.ShowCellHints = false;
            this.gridViewHarmonicsData.OptionsHint.ShowColumnHeaderHints = false;
            this.gridViewHarmonicsData.OptionsHint.ShowFooterHints = false;
            this.gridViewHarmonicsData.OptionsMenu.EnableColumnMenu = false;
            this.gridViewHarmonicsData.OptionsMenu.EnableFooterMenu = false;
            this.gridViewHarmonicsData.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewHarmonicsData.OptionsView.ShowGroupPanel = false;
            // 
            // col_harmonic_item
            // 
            this.col_harmonic_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_harmonic_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_harmonic_item.Caption = "Item";
            this.col_harmonic_item.FieldName = "item";
            this.col_harmonic_item.Name = "col_harmonic_item";
            this.col_harmonic_item.OptionsColumn.AllowEdit = false;
            this.col_harmonic_item.OptionsColumn.AllowFocus = false;
            this.col_harmonic_item.OptionsColumn.AllowMove = false;
            this.col_harmonic_item.Visible = true;
            this.col_harmonic_item.VisibleIndex = 0;
            this.col_harmonic_item.Width = 264;
            // 
            // col_harmonic_phaseA
            // 
            this.col_harmonic_phaseA.AppearanceCell.Options.UseTextOptions = true;
            this.col_harmonic_phaseA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_harmonic_phaseA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_harmonic_phaseA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_harmonic_phaseA.Caption = "Phase A";
            this.col_harmonic_phaseA.FieldName = "phaseA";
            this.col_harmonic_phaseA.Name = "col_harmonic_phaseA";
            this.col_harmonic_phaseA.OptionsColumn.AllowEdit = false;
            this.col_harmonic_phaseA.OptionsColumn.AllowFocus = false;
            this.col_harmonic_phaseA.OptionsColumn.AllowMove = false;
            this.col_harmonic_phaseA.Visible = true;
            this.col_harmonic_phaseA.VisibleIndex = 1;
            this.col_harmonic_phaseA.Width = 90;
            // 
            // col_harmonic_phaseB
            // 
            this.col_harmonic_phaseB.AppearanceCell.Options.UseTextOptions = true;
            this.col_harmonic_phaseB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_harmonic_phaseB.AppearanceHeader.Options.UseTextOptions = true;
            this.col_harmonic_phaseB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_harmonic_phaseB.Caption = "Phase B";
            this.col_harmonic_phaseB.FieldName = "phaseB";
            this.col_harmonic_phaseB.Name = "col_harmonic_phaseB";
            this.col_harmonic_phaseB.OptionsColumn.AllowEdit = false;
            this.col_harmonic_phaseB.OptionsColumn.AllowFocus = false;
            this.col_harmonic_phaseB.OptionsColumn.AllowMove = false;
            this.col_harmonic_phaseB.Visible = true;
            this.col_harmonic_phaseB.VisibleIndex = 2;
            this.col_harmonic_phaseB.Width = 90;
            // 
            // col_harmonic_phaseC
            // 
            this.col_harmonic_phaseC.AppearanceCell.Options.UseTextOptions = true;
            this.col_harmonic_phaseC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_harmonic_phaseC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_harmonic_phaseC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_harmonic_phaseC.Caption = "Phase C";
            this.col_harmonic_phaseC.FieldName = "phaseC";
            this.col_harmonic_phaseC.Name = "col_harmonic_phaseC";
            this.col_harmonic_phaseC.OptionsColumn.AllowEdit = false;
            this.col_harmonic_phaseC.OptionsColumn.AllowFocus = false;
            this.col_harmonic_phaseC.OptionsColumn.AllowMove = false;
            this.col_harmonic_phaseC.Visible = true;
            this.col_harmonic_phaseC.VisibleIndex = 3;
            this.col_harmonic_phaseC.Width = 90;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlHamonicsData;
            this.gridView1.Name = "gridView1";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControlHamonicsData;
            this.gridView3.Name = "gridView3";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.labelHarmonicSecond);
            this.groupBox1.Controls.Add(this.buttonExportHarmonics);
            this.groupBox1.Controls.Add(this.buttonHarmonicsRead);
            this.groupBox1.Controls.Add(this.progressBarReadHarmonics);
            this.groupBox1.Controls.Add(this.labellastReadingHarMonics);
            this.groupBox1.Controls.Add(this.textEditHarmonicsInterval);
            this.groupBox1.Controls.Add(this.labelIntervalHarMonicsDetail);
            this.groupBox1.Controls.Add(this.lblIntervalTimeHarmonic);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(924, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // labelHarmonicSecond
            // 
            this.labelHarmonicSecond.AutoSize = true;
            this.labelHarmonicSecond.Location = new System.Drawing.Point(235, 24);
            this.labelHarmonicSecond.Name = "labelHarmonicSecond";
            this.labelHarmonicSecond.Size = new System.Drawing.Size(29, 13);
            this.labelHarmonicSecond.TabIndex = 16;
            this.labelHarmonicSecond.Text = "Sec.";
            // 
            // buttonExportHarmonics
            // 
            this.buttonExportHarmonics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportHarmonics.Location = new System.Drawing.Point(820, 11);
            this.buttonExportHarmonics.Name = "buttonExportHarmonics";
            this.buttonExportHarmonics.Size = new System.Drawing.Size(101, 32);
            this.buttonExportHarmonics.TabIndex = 15;
            this.buttonExportHarmonics.Text = "Export (.xlsx)";
            this.buttonExportHarmonics.Click += new System.EventHandler(this.buttonExportHarmonics_Click);
            // 
            // buttonHarmonicsRead
            // 
            this.buttonHarmonicsRead.Location = new System.Drawing.Point(272, 11);
            this.buttonHarmonicsRead.Name = "buttonHarmonicsRead";
            this.buttonHarmonicsRead.Size = new System.Drawing.Size(101, 32);
            this.buttonHarmonicsRead.TabIndex = 14;
            this.buttonHarmonicsRead.Text = "Read";
            this.buttonHarmonicsRead.Click += new System.EventHandler(this.buttonHarmonicsRead_Click);
            // 
            // progressBarReadHarmonics
            // 
            this.progressBarReadHarmonics.Location = new System.Drawing.Point(575, 19);
            this.progressBarReadHarmonics.Name = "progressBarReadHarmonics";
            this.progressBarReadHarmonics.Size = new System.Drawing.Size(227, 18);
            this.progressBarReadHarmonics.TabIndex = 6;
            // 
            // labellastReadingHarMonics
            // 
            this.labellastReadingHarMonics.AutoSize = true;
            this.labellastReadingHarMonics.Location = new System.Drawing.Point(384, 22);
            this.labellastReadingHarMonics.Name = "labellastReadingHarMonics";
            this.labellastReadingHarMonics.Size = new System.Drawing.Size(76, 13);
            this.labellastReadingHarMonics.TabIndex = 5;
            this.labellastReadingHarMonics.Text = "Last Reading :";
            // 
            // textEditHarmonicsInterval
            // 
            this.textEditHarmonicsInterval.EditValue = "40";
            this.textEditHarmonicsInterval.Location = new System.Drawing.Point(135, 20);
            this.textEditHarmonicsInterval.Name = "textEditHarmonicsInterval";
            this.textEditHarmonicsInterval.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditHarmonicsInterval.Properties.Mask.EditMask = "[4-8][0-9]|[9][0]";
            this.textEditHarmonicsInterval.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditHarmonicsInterval.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditHarmonicsInterval.Properties.Mask.ShowPlaceHolders = false;
            this.textEditHarmonicsInterval.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditHarmonicsInterval.Properties.NullText = "15";
            this.textEditHarmonicsInterval.Size = new System.Drawing.Size(60, 20);
            this.textEditHarmonicsInterval.TabIndex = 4;
            this.textEditHarmonicsInterval.EditValueChanged += new System.EventHandler(this.textEditHarmonicsInterval_EditValueChanged);
            this.textEditHarmonicsInterval.Validating += new System.ComponentModel.CancelEventHandler(this.textEditHarmonicsInterval_Validating);
            // 
            // labelIntervalHarMonicsDetail
            // 
            this.labelIntervalHarMonicsDetail.AutoSize = true;
            this.labelIntervalHarMonicsDetail.Location = new System.Drawing.Point(199, 24);
            this.labelIntervalHarMonicsDetail.Name = "labelIntervalHarMonicsDetail";
            this.labelIntervalHarMonicsDetail.Size = new System.Drawing.Size(34, 13);
            this.labelIntervalHarMonicsDetail.TabIndex = 2;
            this.labelIntervalHarMonicsDetail.Text = "40-90";
            // 
            // lblIntervalTimeHarmonic
            // 
            this.lblIntervalTimeHarmonic.Location = new System.Drawing.Point(54, 23);
            this.lblIntervalTimeHarmonic.Name = "lblIntervalTimeHarmonic";
            this.lblIntervalTimeHarmonic.Size = new System.Drawing.Size(68, 13);
            this.lblIntervalTimeHarmonic.TabIndex = 2;
            this.lblIntervalTimeHarmonic.Text = "Interval Time";
            this.lblIntervalTimeHarmonic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxReadPQMdata
            // 
            this.checkBoxReadPQMdata.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxReadPQMdata.Location = new System.Drawing.Point(8, 11);
            this.checkBoxReadPQMdata.Name = "checkBoxReadPQMdata";
            this.checkBoxReadPQMdata.Properties.Caption = "Read PQM Data";
            this.checkBoxReadPQMdata.Size = new System.Drawing.Size(150, 19);
            this.checkBoxReadPQMdata.TabIndex = 4;
            this.checkBoxReadPQMdata.CheckedChanged += new System.EventHandler(this.checkBoxReadPQMdata_CheckedChanged);
            // 
            // timerReadBackround
            // 
            this.timerReadBackround.Interval = 1000;
            this.timerReadBackround.Tick += new System.EventHandler(this.timerReadBackround_Tick);
            // 
            // SC2240_PQMDataSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxReadPQMdata);
            this.Controls.Add(this.xtraTabControlPQM);
            this.MinimumSize = new System.Drawing.Size(930, 462);
            this.Name = "SC2240_PQMDataSMW110";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(930, 550);
            ((System.ComponentModel.ISupportInitialize)(this.imgMonitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPQM)).EndInit();
            this.xtraTabControlPQM.ResumeLayout(false);
            this.xtraTabPhasor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            this.pnlCT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPqmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhasorData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhasorInterval.Properties)).EndInit();
            this.xtraTabHarmonics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHamonicsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHarmonicsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHarmonicsInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadPQMdata.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
