/*
 * Wraps a DevExpress ChartControl in a WinForms user control and offers methods that build series
 * from DataTable rows, manage legend checkboxes, recolour series and export the chart to XLSX, a
 * JPEG image, a stream or bytes. Each constructor creates the single chartControlMEATH child,
 * docks it to fill the control and sizes both to 915 by 249. The ArrayList constructor also loads
 * the given series unchecked and hooks the legend-check handling. The AddSeriesToChart overloads
 * turn each row into a SeriesPoint whose argument comes from one or more columns and whose value
 * comes from another, then append the series. When the public LoadDuration flag is set, the
 * legend-check handlers leave exactly one series checked, using initializationFlag to stop their
 * uncheck-all pass from re-entering, and the custom-draw handlers, when raised, paint radio-style
 * legend markers.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;

namespace UX_EvaluationPro.MeterReadingSC
{
    public class MEATHCHART : UserControl
    {
        /// <summary>
        /// Side in pixels of the square bitmap drawn as a legend marker while LoadDuration is on.
        /// </summary>
        private const int LegendRadioSide = 17;
        /// <summary>
        /// Diameter of the filled inner dot: 17 - 9 = 8 pixels. With its offset of 4, this centres
        /// the dot inside the outer ring.
        /// </summary>
        private const int LegendRadioInnerPointBoundsSide = LegendRadioSide - 9;
        /// <summary>
        /// Pen width of the outer ring of the radio-style marker.
        /// </summary>
        private const float LegendRadioWidth = 1.5f;

        /// <summary>
        /// Re-entrancy guard for the legend-check handlers. It is true while they uncheck every
        /// series, so a check event raised during that pass returns at once. SerieCheckChange and
        /// the ArrayList constructor reset it to false.
        /// </summary>
        private bool initializationFlag;
        /// <summary>
        /// When true, legend checks behave like radio buttons, with one series checked at a time,
        /// and the custom-draw handlers replace legend markers with ring-and-dot images.
        /// SerieCheckChange sets it.
        /// </summary>
        public bool LoadDuration;

        /// <summary>
        /// Container released in Dispose, and only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The one chart hosted by this control; every public method reads or changes it, so each
        /// constructor creates it before any other step touches it.
        /// </summary>
        private ChartControl chartControlMEATH;

        /// <summary>
        /// Fixed palette used by the parameterless SetGraphColor, indexed by series position, so
        /// only the first six series take a colour from it.
        /// </summary>
        private readonly Color[] ColorDefault = new[] { Color.Blue, Color.Green, Color.Red, Color.Brown, Color.Gray, Color.Magenta };

        #region 📌 Construtor
        public MEATHCHART()
        {
            // Builds a diagram with "AxisX"/"AxisY" titles, two placeholder series and a checkbox
            // legend.
            InitializeComponent();
        }

        /// <summary>
        /// Takes the Y title first and the X title second. It builds the same layout as
        /// InitializeComponent with those titles, but leaves legend checkboxes and AutoScroll at
        /// their defaults.
        /// </summary>
        public MEATHCHART(string AxisY, string AxisX)
        {
            var diagram = new XYDiagram();

            var series1 = new Series();
            var series2 = new Series();

            var view1 = new LineSeriesView();
            var view2 = new LineSeriesView();

            // The BeginInit calls on chart, diagram, series and views defer their internal updates
            // until the matching EndInit calls below, so all the property changes take effect
            // together.
            chartControlMEATH = new ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlMEATH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(diagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(view1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(view2)).BeginInit();
            // Pairs with ResumeLayout(false) at the end, so docking and sizing are not recomputed
            // after each property set.
            SuspendLayout();

            diagram.AxisX.Title.Alignment = StringAlignment.Far;
            diagram.AxisX.Title.Text = AxisX;
            diagram.AxisX.Title.Visible = true;
            diagram.AxisX.VisibleInPanesSerializable = "-1";

            diagram.AxisY.Title.Alignment = StringAlignment.Far;
            diagram.AxisY.Title.Text = AxisY;
            diagram.AxisY.Title.Visible = true;
            diagram.AxisY.VisibleInPanesSerializable = "-1";

            chartControlMEATH.Diagram = diagram;
            chartControlMEATH.Dock = DockStyle.Fill;
            chartControlMEATH.Location = new Point(0, 0);
            chartControlMEATH.Name = "chartControlMEATH";

            // Two named placeholder series are registered. Only the second gets an explicit line
            // view, and series created from the template use view2.
            series1.Name = "Series 1";
            series2.Name = "Series 2";
            series2.View = view1;

            // Replaces the chart's series collection with these two series in one assignment.
            chartControlMEATH.SeriesSerializable = new[] { series1, series2 };
            chartControlMEATH.SeriesTemplate.View = view2;
            chartControlMEATH.Size = new Size(915, 249);
            chartControlMEATH.TabIndex = 0;

            // Font-based autoscaling with a 6x13 base lets the fixed 915x249 design size scale
            // with the system font.
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(chartControlMEATH);
            Name = "MEATHCHART";
            Size = new Size(915, 249);

            ((System.ComponentModel.ISupportInitialize)(diagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(view1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(view2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartControlMEATH)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Uses a caller-built diagram and adds no series, so the chart starts empty until an
        /// AddSeriesToChart overload or the legend methods fill it.
        /// </summary>
        public MEATHCHART(XYDiagram xyDiagram1)
        {
            chartControlMEATH = new ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlMEATH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            SuspendLayout();

            chartControlMEATH.Diagram = xyDiagram1;
            chartControlMEATH.Dock = DockStyle.Fill;
            chartControlMEATH.Location = new Point(0, 0);
            chartControlMEATH.Name = "chartControlMEATH";
            chartControlMEATH.Size = new Size(915, 249);
            chartControlMEATH.TabIndex = 0;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(chartControlMEATH);
            Name = "MEATHCHART";
            Size = new Size(915, 249);

            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartControlMEATH)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Each element of series must be a Series, since the cast throws InvalidCastException
        /// otherwise. Every series is added unchecked, and the legend shows checkboxes.
        /// </summary>
        public MEATHCHART(XYDiagram xyDiagram1, ArrayList series)
        {
            chartControlMEATH = new ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlMEATH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();

            for (var index = 0; index < series.Count; index++)
            {
                chartControlMEATH.Series.Add((Series)series[index]);
                // index addresses the series just added because the chart was created empty a few
                // lines above, so collection position equals list position.
                chartControlMEATH.Series[index].CheckedInLegend = false;
            }
            chartControlMEATH.Legend.UseCheckBoxes = true;

            chartControlMEATH.Diagram = xyDiagram1;
            chartControlMEATH.Dock = DockStyle.Fill;
            chartControlMEATH.Location = new Point(0, 0);
            chartControlMEATH.Name = "chartControlMEATH";
            chartControlMEATH.Size = new Size(915, 249);
            chartControlMEATH.TabIndex = 0;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(chartControlMEATH);
            Name = "MEATHCHART";
            Size = new Size(915, 249);

            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlMEATH)).EndInit();
            ResumeLayout(false);

            // The handler is attached only after all series have been added and unchecked, so that
            // setup does not pass through the single-selection logic.
            chartControlMEATH.LegendItemChecked += new LegendItemCheckedEventHandler(chartControlMEATH_LegendItemChecked);
            initializationFlag = false;
        }
        #endregion

        #region 📌 Eventos
        /// <summary>
        /// When LoadDuration is set, replaces the legend marker of e.Series with a 17x17 bitmap.
        /// The bitmap holds a ring in the series' palette colour, plus a filled dot when the series
        /// is checked, so the legend reads like radio buttons.
        /// </summary>
        private void chartControlMEATH_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {
            if (LoadDuration)
            {
                Bitmap b = new Bitmap(LegendRadioSide, LegendRadioSide);
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    Color color = GetSeriesColor(e.Series, chartControlMEATH);
                    using (Pen pen = new Pen(color, LegendRadioWidth))
                    {
                        int legendRadioInnerBoundsSide = LegendRadioSide - 3;
                        // The ring's bounds start at 1 and span 17 - 3 = 14 pixels, leaving room
                        // inside the 17-pixel bitmap for the 1.5-pixel pen.
                        System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(1, 1, legendRadioInnerBoundsSide, legendRadioInnerBoundsSide);
                        g.DrawEllipse(pen, bounds);
                        if (e.Series.CheckedInLegend)
                            using (Brush brush = new SolidBrush(color))
                            {
                                int offset = 4;
                                // The dot spans 4 to 12 on each axis, so its centre at 8 matches
                                // the ring's centre at 1 + 14 / 2 = 8.
                                System.Drawing.Rectangle innerBounds = new System.Drawing.Rectangle(offset, offset, LegendRadioInnerPointBoundsSide, LegendRadioInnerPointBoundsSide);
                                g.FillEllipse(brush, innerBounds);
                            }
                    }
                }
                // The chart is told to dispose the bitmap after drawing, which is why it is not
                // wrapped in a using block like the Graphics.
                e.DisposeLegendMarkerImage = true;
                e.LegendMarkerImage = b;
            }
        }

        /// <summary>
        /// Same single-selection logic as chartControlMEATH_LegendItemChecked. When LoadDuration is
        /// false, the default checkbox toggle stands.
        /// </summary>
        private void OnLegendItemChecked(object sender, LegendItemCheckedEventArgs e)
        {

            if (LoadDuration)
            {
                // Returns at once while an uncheck-all pass is running, in case the check changes
                // below raise this event again.
                if (initializationFlag) return;
                initializationFlag = true;
                // Only legend entries that are series are accepted; any other checked element
                // throws.
                Series series = e.CheckedElement as Series;
                if (series == null)
                    throw new Exception("Expected series only");
                // Unchecks all series and then checks the clicked one. For example, clicking
                // series 2 of 3 leaves [false, true, false], and clicking an already checked
                // series keeps it checked.
                foreach (Series item in chartControlMEATH.Series)
                    item.CheckedInLegend = false;
                series.CheckedInLegend = true;
                initializationFlag = false;
            }
        }

        /// <summary>
        /// Same drawing as chartControlMEATH_CustomDrawSeries: a 14-pixel ring at (1,1) and, for a
        /// checked series, an 8-pixel dot at (4,4), handed to the chart for disposal.
        /// </summary>
        private void OnCustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {
            if (LoadDuration)
            {
                Bitmap bitmap = new Bitmap(LegendRadioSide, LegendRadioSide);
                using (Graphics gr = Graphics.FromImage(bitmap))
                {
                    gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    Color color = GetSeriesColor(e.Series, chartControlMEATH);
                    using (Pen pen = new Pen(color, LegendRadioWidth))
                    {
                        int side = LegendRadioSide - 3;
                        System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(1, 1, side, side);
                        gr.DrawEllipse(pen, bounds);
                        if (e.Series.CheckedInLegend)
                            using (Brush brush = new SolidBrush(color))
                            {
                                int offset = 4;
                                System.Drawing.Rectangle innerBounds = new System.Drawing.Rectangle(offset, offset, LegendRadioInnerPointBoundsSide, LegendRadioInnerPointBoundsSide);
                                gr.FillEllipse(brush, innerBounds);
                            }
                    }
                }
                e.DisposeLegendMarkerImage = true;
                e.LegendMarkerImage = bitmap;
            }
        }
        #endregion

        #region 📌 Legendas
        /// <summary>
        /// Finds the series' position in the chart and returns the colour at that position in the
        /// chart's current palette. For example, the third series, index 2, gets palette entry 2.
        /// </summary>
        private Color GetSeriesColor(Series series, ChartControl chartControl)
        {
            int index = chartControl.Series.IndexOf(series);
            string name = chartControl.PaletteName;
            return chartControl.PaletteRepository[name][index].Color;
        }

        /// <summary>
        /// Sets the legend's visibility, horizontal and vertical alignment, and item direction in
        /// one call.
        /// </summary>
        public void SetLegend(bool ShowInchart, LegendAlignmentHorizontal Hor, LegendAlignmentVertical Ver, LegendDirection Direc)
        {
            chartControlMEATH.Legend.Visible = ShowInchart;
            chartControlMEATH.Legend.AlignmentHorizontal = Hor;
            chartControlMEATH.Legend.AlignmentVertical = Ver;
            chartControlMEATH.Legend.Direction = Direc;
        }

        /// <summary>
        /// Turns legend checkboxes on or off. The single-selection handler only acts on checks made
        /// through them.
        /// </summary>
        public void SetSerieCheckBox(bool EnableSerieCheckbox)
        {
            chartControlMEATH.Legend.UseCheckBoxes = EnableSerieCheckbox;
        }

        /// <summary>
        /// Only toggles legend visibility, leaving alignment and direction as they were.
        /// </summary>
        public void SetLegend(bool EnableOrDisaBle)
        {
            chartControlMEATH.Legend.Visible = EnableOrDisaBle;
        }

        /// <summary>
        /// Looks the series up through the chart's Series indexer by name.
        /// </summary>
        public void CheckSerieInLegend(string serieName, bool Checkbox)
        {
            chartControlMEATH.Series[serieName].CheckedInLegend = Checkbox;
        }

        public void CheckSerieInLegend(int Indexserie, bool Checkbox)
        {
            // Indices at or above the series count are ignored instead of applied.
            if (Indexserie < chartControlMEATH.Series.Count)
                chartControlMEATH.Series[Indexserie].CheckedInLegend = Checkbox;
        }

        /// <summary>
        /// Reads the checkbox state of the series at Indexserie; no range check is done here.
        /// </summary>
        public bool LegendSerieCheckBoxStatus(int Indexserie)
        {
            return chartControlMEATH.Series[Indexserie].CheckedInLegend;
        }

        public bool LegendSerieCheckBoxStatus(string SerieName)
        {
            return chartControlMEATH.Series[SerieName].CheckedInLegend;
        }

        public int GetSeriesCount()
        {
            return chartControlMEATH.Series.Count;
        }

        /// <summary>
        /// Switches single-selection and radio-marker mode on or off, and clears the re-entrancy
        /// guard so the next legend click is handled.
        /// </summary>
        public void SerieCheckChange(bool LoadDurationFlag)
        {
            LoadDuration = LoadDurationFlag;
            initializationFlag = false;
        }

        /// <summary>
        /// Returns one "True" or "False" string per series, in collection order.
        /// SetAllSeriesStatusInLegend parses this format back.
        /// </summary>
        public ArrayList GetAllSeriesStatusFromLegend()
        {
            ArrayList CheckboxStatus = new ArrayList();
            foreach (Series item in chartControlMEATH.Series)
            {
                CheckboxStatus.Add(item.CheckedInLegend.ToString());
            }
            return CheckboxStatus;
        }

        /// <summary>
        /// Returns the chart's own Series objects in order, so changes made to them show on the
        /// chart.
        /// </summary>
        public ArrayList GetAllSeries()
        {
            ArrayList AllSeries = new ArrayList();
            foreach (Series item in chartControlMEATH.Series)
            {
                AllSeries.Add(item);
            }
            return AllSeries;
        }

        /// <summary>
        /// Applies states by position: entry i goes to series i. Each entry's text must parse as a
        /// Boolean ("True" or "False", in any case), or Boolean.Parse throws FormatException.
        /// </summary>
        public void SetAllSeriesStatusInLegend(ArrayList CheckboxStatus)
        {
            for (int i = 0; i < CheckboxStatus.Count; i++)
            {
                chartControlMEATH.Series[i].CheckedInLegend = Boolean.Parse(CheckboxStatus[i].ToString());
            }
        }

        /// <summary>
        /// Scans from index 0 and returns the first series checked in the legend. It also returns 0
        /// when none is checked, so that case looks the same as the first series being checked.
        /// </summary>
        public int GetSeriesStatusInLegendForLoadDuration()
        {
            for (int i = 0; i < chartControlMEATH.Series.Count; i++)
            {
                if (chartControlMEATH.Series[i].CheckedInLegend)
                    return i;
            }
            return 0;
        }

        /// <summary>
        /// Attached by the ArrayList constructor. While LoadDuration is on, a click leaves only the
        /// clicked series checked, guarded by initializationFlag against re-entry.
        /// </summary>
        private void chartControlMEATH_LegendItemChecked(object sender, LegendItemCheckedEventArgs e)
        {
            if (LoadDuration)
            {
                if (initializationFlag) return;
                initializationFlag = true;
                Series series = e.CheckedElement as Series;
                if (series == null)
                    throw new Exception("Expected series only");
                foreach (Series item in chartControlMEATH.Series)
                    item.CheckedInLegend = false;
                series.CheckedInLegend = true;
                initializationFlag = false;
            }
        }
        #endregion

        #region 📌 Gestão de Gráficos

        #region Set Chart Title
        /// <summary>
        /// Adiciona um titulo ao grafico 
        /// </summary>
        /// <param name="chartTitle">chartTitle object</param>
        public void SetChartTitle(ChartTitle chartTitle)
        {
            // Titles accumulate: each call adds another, until ClearSerie removes them all.
            chartControlMEATH.Titles.Add(chartTitle);
        }
        #endregion

        #region Clear chart Serie
        /// <summary>
        /// Limpa o grafico
        /// </summary>
        public void ClearSerie()
        {
            // Wrapped in BeginInit/EndInit so the chart updates once, after the data source,
            // titles and series are cleared and the template argument member is reset.
            chartControlMEATH.BeginInit();
            chartControlMEATH.DataSource = null;
            chartControlMEATH.Titles.Clear();
            chartControlMEATH.Series.Clear();
            chartControlMEATH.SeriesTemplate.ArgumentDataMember = "";
            chartControlMEATH.EndInit();
        }
        #endregion

        #region Add DataTable with 2 column as source for chart serie 
        /// <summary>
        /// Acresenta uma serie ao
        /// Funciona considerendo que a datatable so tem 2 colunas.
        /// Coluna 0 = argumentDates
        /// coluna 1 = ValueDates
        /// </summary>
        /// <param name="Data">DataTable</param>
        /// <param name="serie">Serie a desenhar no grafico</param>
        public void AddSeriesToChart(DataTable Data, Series serie)
        {
            // A table without exactly two columns is ignored silently, and the series is not
            // added. Column 0 gives the argument and column 1 the value, both as strings.
            if (Data.Columns.Count != 2) return;
            // This initial empty point is overwritten on the first row and is never added itself.
            SeriesPoint p = new SeriesPoint();

            for (int i = 0; i < Data.Rows.Count; i++)
            {
                var valorPrincipal = Data.Rows[i][0].ToString();
                var valorSecundario = Data.Rows[i][1].ToString();
                // An empty value string, which includes DBNull because its ToString is empty,
                // gives an argument-only point. For example, row ("A", 5) gives point A with value
                // "5", and row ("B", DBNull) gives point B with no value.
                p = valorSecundario == ""
                        ? new SeriesPoint(valorPrincipal)
                        : new SeriesPoint(valorPrincipal, valorSecundario);
                serie.Points.Add(p);
            }

            chartControlMEATH.Series.Add(serie);
        }
        #endregion

        #region Add DataTable Column as source for chart serie

        /// <summary>
        /// Reads the argument and value from the named columns; tables with fewer than two columns
        /// are ignored.
        /// </summary>
        public void AddSeriesToChart(DataTable Data, string ColumnforAxisX, string ColumnforAxisY, Series serie)
        {
            if (Data.Columns.Count < 2) return;
            SeriesPoint p = new SeriesPoint();

            for (int i = 0; i < Data.Rows.Count; i++)
            {
                var valorPrincipal = Data.Rows[i][ColumnforAxisX].ToString();
                var valorSecundario = Data.Rows[i][ColumnforAxisY].ToString();
                p = valorSecundario == ""
                        ? new SeriesPoint(valorPrincipal)
                        : new SeriesPoint(valorPrincipal, valorSecundario);


                // Marker setup runs inside the row loop, so it repeats for every row and is
                // skipped for an empty table. Views that are not line views keep their markers.
                if (SeriesViewFactory.GetViewType(serie.View) == ViewType.Line)
                {
                    var View = (PointSeriesView)serie.View;
                    // Square markers of size 5 are made visible on the line, so each data point is
                    // marked.
                    View.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
                    View.PointMarkerOptions.StarPointCount = 10;
                    View.PointMarkerOptions.Size = 5;
                    ((LineSeriesView)serie.View).MarkerVisibility = DefaultBoolean.True;

                }

                serie.Points.Add(p);
            }

            chartControlMEATH.Series.Add(serie);
        }


        /// <summary>
        /// Same as the name-based overload but with column indices. Here the marker setup runs once
        /// after the points are added, whatever the row count.
        /// </summary>
        public void AddSeriesToChart(DataTable Data, int ColumnforAxisX, int ColumnforAxisY, Series serie)
        {
            if (Data.Columns.Count < 2) return;
            SeriesPoint p = new SeriesPoint();

            for (int i = 0; i < Data.Rows.Count; i++)
            {
                var valorPrincipal = Data.Rows[i][ColumnforAxisX].ToString();
                var valorSecundario = Data.Rows[i][ColumnforAxisY].ToString();
                p = (valorSecundario == "")
                        ? new SeriesPoint(valorPrincipal)
                        : new SeriesPoint(valorPrincipal, valorSecundario);
                serie.Points.Add(p);
            }

            if (SeriesViewFactory.GetViewType(serie.View) == ViewType.Line)
            {
                var View = (PointSeriesView)serie.View;
                View.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
                View.PointMarkerOptions.StarPointCount = 10;
                View.PointMarkerOptions.Size = 5;
                ((LineSeriesView)serie.View).MarkerVisibility = DefaultBoolean.True;
            }


            chartControlMEATH.Series.Add(serie);
        }


        /// <summary>
        /// Builds a composite argument: the X1 column text, an underscore, then the X2 column
        /// formatted as day/month/year hours:minutes:seconds in en-US culture. X2 cells must hold
        /// DateTime, since the unboxing cast throws InvalidCastException on anything else,
        /// including DBNull.
        /// </summary>
        public void AddSeriesToChartSpecial(DataTable Data, int ColumnforAxisX1, int ColumnforAxisX2, int ColumnforAxisY, Series serie)
        {
            if (Data.Columns.Count < 2) return;
            SeriesPoint p = new SeriesPoint();

            for (int i = 0; i < Data.Rows.Count; i++)
            {
                var valor1 = Data.Rows[i][ColumnforAxisX1].ToString();
                var valor2 = ((DateTime)Data.Rows[i][ColumnforAxisX2]).ToString("dd/MM/yyyy HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
                // For example, "Meter1" and a DateTime give "Meter1_" followed by the 19-character
                // date and time. Rows with the same X1 but different times therefore stay separate
                // arguments.
                var valorPrincipal = valor1 + "_" + valor2;
                var valorSecundario = Data.Rows[i][ColumnforAxisY].ToString();
                p = (valorSecundario == "")
                        ? new SeriesPoint(valorPrincipal)
                        : new SeriesPoint(valorPrincipal, valorSecundario);
                serie.Points.Add(p);
            }

            if (SeriesViewFactory.GetViewType(serie.View) == ViewType.Line)
            {
                var View = (PointSeriesView)serie.View;
                View.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
                View.PointMarkerOptions.StarPointCount = 10;
                View.PointMarkerOptions.Size = 5;
                ((LineSeriesView)serie.View).MarkerVisibility = DefaultBoolean.True;
            }


            chartControlMEATH.Series.Add(serie);
        }


        /// <summary>
        /// Joins the texts of the date and time columns with one space to form the argument, e.g.
        /// cells "D" and "T" give "D T". The value comes from ColumnforAxisY.
        /// </summary>
        public void AddSeriesToChart(DataTable Data, int ColumnforAxisX_Date, int ColumnforAxisX_Time, int ColumnforAxisY, Series serie)
        {
            if (Data.Columns.Count < 2) return;
            SeriesPoint p = new SeriesPoint();

            for (int i = 0; i < Data.Rows.Count; i++)
            {
                string valorPrincipal = string.Format("{0} {1}", Data.Rows[i][ColumnforAxisX_Date].ToString(), Data.Rows[i][ColumnforAxisX_Time].ToString());
                var valorSecundario = Data.Rows[i][ColumnforAxisY].ToString();
                p = (valorSecundario == "")
                        ? new SeriesPoint(valorPrincipal)
                        : new SeriesPoint(valorPrincipal, valorSecundario);
                serie.Points.Add(p);
            }

            if (SeriesViewFactory.GetViewType(serie.View) == ViewType.Line)
            {
                var View = (PointSeriesView)serie.View;
                View.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
                View.PointMarkerOptions.StarPointCount = 10;
                View.PointMarkerOptions.Size = 5;
                ((LineSeriesView)serie.View).MarkerVisibility = DefaultBoolean.True;
            }


            chartControlMEATH.Series.Add(serie);
        }


        /// <summary>
        /// Same as the index-based date-and-time overload, but the three columns are looked up by
        /// name.
        /// </summary>
        public void AddSeriesToChart(DataTable Data, string ColumnforAxisX_Date, string ColumnforAxisX_Time, string ColumnforAxisY, Series serie)
        {
            if (Data.Columns.Count < 2) return;
            SeriesPoint p = new SeriesPoint();

            for (int i = 0; i < Data.Rows.Count; i++)
            {
                string valorPrincipal = string.Format("{0} {1}", Data.Rows[i][ColumnforAxisX_Date].ToString(), Data.Rows[i][ColumnforAxisX_Time].ToString());
                var valorSecundario = Data.Rows[i][ColumnforAxisY].ToString();
                p = (valorSecundario == "")
                        ? new SeriesPoint(valorPrincipal)
                        : new SeriesPoint(valorPrincipal, valorSecundario);
                serie.Points.Add(p);
            }

            if (SeriesViewFactory.GetViewType(serie.View) == ViewType.Line)
            {
                var View = (PointSeriesView)serie.View;
                View.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
                View.PointMarkerOptions.StarPointCount = 10;
                View.PointMarkerOptions.Size = 5;
                ((LineSeriesView)serie.View).MarkerVisibility = DefaultBoolean.True;
            }


            chartControlMEATH.Series.Add(serie);
        }

        /// <summary>
        /// Mixed overload: the argument column is chosen by index and the value column by name.
        /// </summary>
        public void AddSeriesToChart(DataTable Data, int ColumnforAxisX, string ColumnforAxisY, Series serie)
        {
            if (Data.Columns.Count < 2) return;
            SeriesPoint p = new SeriesPoint();

            for (int i = 0; i < Data.Rows.Count; i++)
            {
                var valorPrincipal = Data.Rows[i][ColumnforAxisX].ToString();
                var valorSecundario = Data.Rows[i][ColumnforAxisY].ToString();
                p = (valorSecundario == "")
                        ? new SeriesPoint(valorPrincipal)
                        : new SeriesPoint(valorPrincipal, valorSecundario);
                serie.Points.Add(p);
            }

            if (SeriesViewFactory.GetViewType(serie.View) == ViewType.Line)
            {
                var View = (PointSeriesView)serie.View;
                View.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
                View.PointMarkerOptions.StarPointCount = 10;
                View.PointMarkerOptions.Size = 5;
                ((LineSeriesView)serie.View).MarkerVisibility = DefaultBoolean.True;
            }


            chartControlMEATH.Series.Add(serie);
        }

        /// <summary>
        /// Appends an already filled series, applying the same square-marker settings when its view
        /// is a line view.
        /// </summary>
        public void AddSeriesToChart(Series serie)
        {
            if (SeriesViewFactory.GetViewType(serie.View) == ViewType.Line)
            {
                var View = (PointSeriesView)serie.View;
                View.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
                View.PointMarkerOptions.StarPointCount = 10;
                View.PointMarkerOptions.Size = 5;
                ((LineSeriesView)serie.View).MarkerVisibility = DefaultBoolean.True;
            }


            chartControlMEATH.Series.Add(serie);
        }

        /// <summary>
        /// Mixed overload: the argument column is chosen by name and the value column by index.
        /// </summary>
        public void AddSeriesToChart(DataTable Data, string ColumnforAxisX, int ColumnforAxisY, Series serie)
        {
            if (Data.Columns.Count < 2) return;
            SeriesPoint p = new SeriesPoint();

            for (int i = 0; i < Data.Rows.Count; i++)
            {
                var valorPrincipal = Data.Rows[i][ColumnforAxisX].ToString();
                var valorSecundario = Data.Rows[i][ColumnforAxisY].ToString();
                p = (valorSecundario == "")
                        ? new SeriesPoint(valorPrincipal)
                        : new SeriesPoint(valorPrincipal, valorSecundario);
                serie.Points.Add(p);
            }

            if (SeriesViewFactory.GetViewType(serie.View) == ViewType.Line)
            {
                var View = (PointSeriesView)serie.View;
                View.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
                View.PointMarkerOptions.StarPointCount = 10;
                View.PointMarkerOptions.Size = 5;
                ((LineSeriesView)serie.View).MarkerVisibility = DefaultBoolean.True;
            }


            chartControlMEATH.Series.Add(serie);
        }
        #endregion

        #region Export
        /// <summary>
        /// Export the Chart to .xlsx
        /// </summary>
        /// <param name="filepath">to where export the chart</param>
        public void ExportChartToXLSX(string filepath)
        {
            // An empty path is ignored; any other path goes straight to the chart's XLSX export.
            if(filepath == "") return;
            chartControlMEATH.ExportToXlsx(filepath); 
        }

        /// <summary>
        /// Export the chart to Image
        /// </summary>
        /// <param name="ImageWidth">Image Width</param> 
        /// <param name="ImageHigh">Image Heigth</param> 
        /// <returns>Chart Image</returns>
        public Image ExportChartToImage(int ImageWidth, int ImageHigh)
        {
            Image imagemGrafico2;

            using (MemoryStream memoryStream = new MemoryStream())
            {
                // Exports a clone so that resizing to ImageWidth x ImageHigh does not change the
                // chart shown on screen.
                ChartControl chrtTemp = (ChartControl)chartControlMEATH.Clone();
                chrtTemp.Size = new Size(ImageWidth, ImageHigh);
                chrtTemp.ExportToImage(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                // GDI+ requires the stream behind an Image to stay open for the image's lifetime.
                // The decoded image is copied into a new Bitmap, so the stream can be disposed when
                // the using block ends.
                using (Image imagemLida = Image.FromStream(memoryStream))
                    imagemGrafico2 = new Bitmap(imagemLida);
                // The clone is disposed once its image has been copied out.
                chrtTemp.Dispose();
            }
            return imagemGrafico2;
        }

        public MemoryStream ExportChartToStream()
        {
            // The stream is returned still open and holding the JPEG data; the caller owns it and
            // must dispose it.
            MemoryStream stream = new MemoryStream();
            chartControlMEATH.ExportToImage(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
            return stream;
        }

        public byte[] imageToByteArray()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                chartControlMEATH.ExportToImage(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                // ToArray copies the whole buffer whatever the stream's position, so the returned
                // array holds the full JPEG even though the stream is disposed on return.
                return stream.ToArray();
            }
        }

        #endregion

        #region Change graph Color

        public void SetGraphColor()
        {
            // Colours series by position from ColorDefault. Index 6 and up keep their current
            // colour, so with eight series the last two are unchanged.
            for (int i = 0; i < chartControlMEATH.Series.Count; i++)
            {
                if (i >= ColorDefault.Length)
                    continue;

                switch (SeriesViewFactory.GetViewType(chartControlMEATH.Series[i].View))
                {
                    case ViewType.Bar:
                        BarSeriesView barview = (BarSeriesView)chartControlMEATH.Series[i].View;
                        barview.Color = ColorDefault[i];
                        // Bar views also get a solid fill so the new colour shows flat instead of
                        // through a gradient or hatch.
                        barview.FillStyle.FillMode = FillMode.Solid;
                        break;
                    case ViewType.Line:
                        ((LineSeriesView)chartControlMEATH.Series[i].View).Color = ColorDefault[i];
                        break;
                    // Views that are neither bar nor line are left as they are.
                    default: break;
                }
            }
        }

        public void SetGraphColor(Color[] ColorToset)
        {
            // Same positional colouring with caller colours: a shorter array leaves the trailing
            // series unchanged, and extra colours are unused.
            for (int i = 0; i < chartControlMEATH.Series.Count; i++)
            {
                if (i >= ColorToset.Length)
                    continue;
                switch (SeriesViewFactory.GetViewType(chartControlMEATH.Series[i].View))
                {
                    case ViewType.Bar:
                        BarSeriesView barview = (BarSeriesView)chartControlMEATH.Series[i].View;
                        barview.Color = ColorToset[i];
                        barview.FillStyle.FillMode = FillMode.Solid;
                        break;
                    case ViewType.Line:
                        ((LineSeriesView)chartControlMEATH.Series[i].View).Color = ColorToset[i];
                        break;
                    default: break;
                }
            }
        }

        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the component container when disposing, then lets UserControl dispose its
            // child controls, which include the chart.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout for the parameterless constructor. It matches the two-title constructor with
        /// fixed "AxisX"/"AxisY" titles, and also turns on legend checkboxes and AutoScroll.
        /// </summary>
        private void InitializeComponent()
        {
            var diagram = new XYDiagram();

            var series1 = new Series();
            var series2 = new Series();

            var view1 = new LineSeriesView();
            var view2 = new LineSeriesView();

            chartControlMEATH = new ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlMEATH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(diagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(view1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(view2)).BeginInit();
            SuspendLayout();

            diagram.AxisX.Title.Alignment = StringAlignment.Far;
            diagram.AxisX.Title.Text = "AxisX";
            diagram.AxisX.Title.Visible = true;
            diagram.AxisX.VisibleInPanesSerializable = "-1";

            diagram.AxisY.Title.Alignment = StringAlignment.Far;
            diagram.AxisY.Title.Text = "AxisY";
            diagram.AxisY.Title.Visible = true;
            diagram.AxisY.VisibleInPanesSerializable = "-1";

            chartControlMEATH.Diagram = diagram;
            chartControlMEATH.Dock = DockStyle.Fill;
            chartControlMEATH.Legend.UseCheckBoxes = true;
            chartControlMEATH.Location = new Point(0, 0);
            chartControlMEATH.Name = "chartControlMEATH";

            series1.Name = "Series 1";
            series2.Name = "Series 2";
            series2.View = view1;

            chartControlMEATH.SeriesSerializable = new[] { series1, series2 };
            chartControlMEATH.SeriesTemplate.View = view2;
            chartControlMEATH.Size = new Size(915, 249);
            chartControlMEATH.TabIndex = 0;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            AutoSize = true;
            Controls.Add(chartControlMEATH);
            Name = "MEATHCHART";
            Size = new Size(915, 249);

            ((System.ComponentModel.ISupportInitialize)(diagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(view1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(view2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartControlMEATH)).EndInit();
            ResumeLayout(false);
        }
    }
}
