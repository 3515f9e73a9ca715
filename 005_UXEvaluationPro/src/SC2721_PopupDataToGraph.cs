/*
 * Shows a data table as a bar chart in a popup. The constructor stores the table and builds the
 * chart at once: it sets up a fresh diagram and title, makes one bar series per data column, and
 * hands each series, with the table, to a MEATHCHART built around that diagram. The chart then
 * fills the form's panel, with a legend at the right and series check boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using UX_EvaluationPro.MeterReadingSC;

namespace UX_EvaluationPro
{
    public partial class SC2721_PopupDataToGraph : Form
    {
        ViewType viewType;
        DataTable dtGraphData;
        XYDiagram xyDiagram = new XYDiagram();

        ChartTitle chartTitle = new ChartTitle();
        DevExpress.XtraCharts.Series SERIE = new Series();

        MEATHCHART meathchart = new UX_EvaluationPro.MeterReadingSC.MEATHCHART();
        /// <summary>
        /// Index of the column passed to AddSeriesToChart for every series, next to the index of
        /// the value column.
        /// </summary>
        int ColumnIndexMeterID = 3;
        /// <summary>
        /// Columns before this index are not plotted. A 9-column table yields series for columns 6,
        /// 7 and 8, and a table with six or fewer columns yields none.
        /// </summary>
        int FirstColumnToShowGraph = 6;
        public SC2721_PopupDataToGraph(DataTable dtForShowGraph)
        {
            InitializeComponent();
            dtGraphData = dtForShowGraph;
            LoadGraph();
        }
        void SetXYdiaGram()
        {
            xyDiagram = new XYDiagram();
            xyDiagram.AxisX.Title.Text = "";
            chartTitle.Text = "Data To Graph";
            chartTitle.Alignment = System.Drawing.StringAlignment.Center;
            chartTitle.Antialiasing = false;
            chartTitle.Font = new System.Drawing.Font("Tahoma", 10F);

            xyDiagram.AxisX.Title.Visible = true;
            xyDiagram.AxisX.Title.Font = new System.Drawing.Font("Tahoma", 10F);
            xyDiagram.AxisX.Title.Antialiasing = false;
            xyDiagram.AxisX.Title.Alignment = System.Drawing.StringAlignment.Center;
        }
        private void LoadGraph()
        {
            SetXYdiaGram();
            meathchart.ClearSerie();
            viewType = DevExpress.XtraCharts.ViewType.Bar;
            // Built after SetXYdiaGram so that it receives the newly created diagram.
            meathchart = new UX_EvaluationPro.MeterReadingSC.MEATHCHART(xyDiagram);

            int caret = FirstColumnToShowGraph;
            for (int i = caret; i < dtGraphData.Columns.Count; i++)
            {
                string captiion = dtGraphData.Columns[i].Caption;
                // Newlines in captions become spaces so each series name stays on one line.
                captiion = captiion.Replace('\n', ' ');
                SERIE = new Series(captiion, viewType);
                SERIE.Label.Font = new System.Drawing.Font("Tahoma", 8F);
                SERIE.Label.Antialiasing = false;
                SERIE.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
                meathchart.AddSeriesToChart(dtGraphData, ColumnIndexMeterID, i, SERIE);
            }
            // Clearing first leaves the new chart as the panel's only control.
            pnlShowGraph.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(true, LegendAlignmentHorizontal.RightOutside, LegendAlignmentVertical.Top,
                LegendDirection.TopToBottom);
            meathchart.SetSerieCheckBox(true);
            pnlShowGraph.Controls.Add(meathchart);
        }
    }
}
