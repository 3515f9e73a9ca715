// Stand-in for DevExpress.XtraCharts.ChartControl: a plain control that keeps its series, points,
// titles and legend, draws lines and bars simply, toggles series from the legend's check boxes,
// and exports what it draws as an image or as an .xlsx holding that image (through ClosedXML).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private readonly List<KeyValuePair<Rectangle, Series>> legendItems = new List<KeyValuePair<Rectangle, Series>>();

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            Titles = new ChartItems<ChartTitle>(this);
            PaletteRepository = new Dictionary<string, PaletteEntry[]>
            {
                { PaletteName, new[] { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Sienna, Color.HotPink, Color.Gray }.Select(c => new PaletteEntry(c)).ToArray() }
            };
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public SeriesCollection Series { get; }
        public ChartItems<ChartTitle> Titles { get; }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public XYDiagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; private set; } = new Legend();
        /// <summary>
        /// DataSource is only stored, and no series are made or filled from it here, unlike
        /// DevExpress, which binds series to the data source through members such as
        /// ArgumentDataMember.
        /// </summary>
        public object DataSource { get; set; }
        /// <summary>
        /// The palette name is fixed and cannot be set in this stub, and the repository holds only
        /// this one eight-colour palette, whereas DevExpress lets PaletteName be set to any palette
        /// it ships or one added to the repository.
        /// </summary>
        public string PaletteName { get; } = "Default";
        public Dictionary<string, PaletteEntry[]> PaletteRepository { get; }

        public Series[] SeriesSerializable
        {
            set
            {
                Series.Clear();
                foreach (Series s in value) Series.Add(s);
            }
        }

        public event LegendItemCheckedEventHandler LegendItemChecked;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// The clone shares this chart's diagram, legend, series and titles, so changing a series
        /// in one chart changes it in the other, unlike DevExpress, whose clone holds its own
        /// copies.
        /// </summary>
        public object Clone()
        {
            ChartControl clone = new ChartControl { Diagram = Diagram, Legend = Legend, DataSource = DataSource, Size = Size, Font = Font };
            foreach (Series s in Series) clone.Series.Add(s);
            foreach (ChartTitle t in Titles) clone.Titles.Add(t);
            return clone;
        }

        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g, bitmap.Size);
                }
                bitmap.Save(stream, format);
            }
        }

        // One sheet with the chart's picture on it.
        public void ExportToXlsx(string filePath)
        {
            using (MemoryStream png = new MemoryStream())
            using (XLWorkbook book = new XLWorkbook())
            {
                ExportToImage(png, ImageFormat.Png);
                png.Position = 0;
                book.Worksheets.Add("Sheet1").AddPicture(png);
                book.SaveAs(filePath);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientSize);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (KeyValuePair<Rectangle, Series> item in legendItems.ToList())
            {
                if (Legend.UseCheckBoxes && item.Key.Contains(e.Location))
                {
                    item.Value.CheckedInLegend = !item.Value.CheckedInLegend;
                    LegendItemChecked?.Invoke(this, new LegendItemCheckedEventArgs(item.Value));
                    Invalidate();
                }
            }
        }

        private Color ColorOf(Series s)
        {
            PaletteEntry[] palette = PaletteRepository[PaletteName];
            return s.View != null && !s.View.Color.IsEmpty ? s.View.Color : palette[Math.Max(0, Series.IndexOf(s)) % palette.Length].Color;
        }

        private void Draw(Graphics g, Size size)
        {
            g.Clear(BackColor);
            float top = 4;
            foreach (ChartTitle t in Titles)
            {
                Font font = t.Font ?? Font;
                SizeF ts = g.MeasureString(t.Text ?? "", font);
                float x = t.Alignment == StringAlignment.Near ? 4 : t.Alignment == StringAlignment.Far ? size.Width - ts.Width - 4 : (size.Width - ts.Width) / 2;
                g.DrawString(t.Text ?? "", font, Brushes.Black, x, top);
                top += ts.Height + 2;
            }

            // Legend on the right, one series a line, with a check box when UseCheckBoxes is on.
            legendItems.Clear();
            int legendWidth = 0;
            // Placement ignores AlignmentHorizontal, AlignmentVertical and Direction, while
            // DevExpress positions and orders the legend by those settings.
            if (Legend.Visible && Series.Count > 0)
            {
                legendWidth = (int)Series.Max(s => g.MeasureString(s.Name ?? "", Font).Width) + (Legend.UseCheckBoxes ? 44 : 28);
                int y = (int)top;
                foreach (Series s in Series)
                {
                    Rectangle r = new Rectangle(size.Width - legendWidth, y, legendWidth - 4, 18);
                    int x = r.X;
                    if (Legend.UseCheckBoxes)
                    {
                        ControlPaint.DrawCheckBox(g, x, y + 2, 14, 14, s.CheckedInLegend ? ButtonState.Checked : ButtonState.Normal);
                        x += 16;
                    }
                    using (Brush b = new SolidBrush(ColorOf(s))) g.FillRectangle(b, x + 2, y + 4, 10, 10);
                    g.DrawString(s.Name ?? "", Font, Brushes.Black, x + 16, y + 2);
                    legendItems.Add(new KeyValuePair<Rectangle, Series>(r, s));
                    y += 18;
                }
            }

            Axis ax = Diagram.AxisX, ay = Diagram.AxisY;
            if (ay.Title.Visible) g.DrawString(ay.Title.Text ?? "", ay.Title.Font ?? Font, Brushes.Black, 4, top);
            Rectangle plot = Rectangle.FromLTRB(60, (int)top + (ay.Title.Visible ? 20 : 6), size.Width - legendWidth - 10, size.Height - (ax.Title.Visible ? 44 : 26));
            if (plot.Width < 10 || plot.Height < 10) return;
            if (ax.Title.Visible)
            {
                SizeF ts = g.MeasureString(ax.Title.Text ?? "", ax.Title.Font ?? Font);
                float x = ax.Title.Alignment == StringAlignment.Near ? plot.Left : ax.Title.Alignment == StringAlignment.Far ? plot.Right - ts.Width : plot.Left + (plot.Width - ts.Width) / 2;
                g.DrawString(ax.Title.Text ?? "", ax.Title.Font ?? Font, Brushes.Black, x, size.Height - ts.Height - 2);
            }

            // Arguments are categories, in the order they first appear; values share one scale from 0.
            List<Series> shown = Series.Where(s => s.CheckedInLegend || !Legend.UseCheckBoxes).ToList();
            // Arguments are compared as text whatever the series' ArgumentScaleType, unlike
            // DevExpress, which can also place numeric and date-time arguments on a continuous
            // axis.
            List<string> args = shown.SelectMany(s => s.Points).Select(p => Convert.ToString(p.Argument)).Distinct().ToList();
            double[] values = shown.SelectMany(s => s.Points).SelectMany(p => p.Values).Concat(new[] { 0.0 }).ToArray();
            double min = values.Min(), max = values.Max();
            if (max <= min) max = min + 1;
            Func<double, float> yOf = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            float step = plot.Width / (float)Math.Max(1, args.Count);

            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            for (int i = 0; i <= 4; i++)
            {
                double v = min + (max - min) * i / 4;
                g.DrawString(v.ToString("G4"), Font, Brushes.Black, 2, yOf(v) - 7);
                g.DrawLine(Pens.Gainsboro, plot.Left + 1, yOf(v), plot.Right, yOf(v));
            }
            int every = Math.Max(1, args.Count / Math.Max(1, plot.Width / 80));
            for (int i = 0; i < args.Count; i += every)
            {
                g.DrawString(args[i], Font, Brushes.Black, plot.Left + step * i, plot.Bottom + 4);
            }

            List<Series> bars = shown.Where(s => s.View is BarSeriesView).ToList();
            foreach (Series s in shown)
            {
                using (Pen pen = new Pen(ColorOf(s), 2))
                using (Brush brush = new SolidBrush(ColorOf(s)))
                {
                    PointF? last = null;
                    foreach (SeriesPoint p in s.Points)
                    {
                        int i = args.IndexOf(Convert.ToString(p.Argument));
                        if (p.Values.Length == 0)
                        {
                            last = null;
                            continue;
                        }
                        float y = yOf(p.Values[0]);
                        if (s.View is BarSeriesView)
                        {
                            float w = step * 0.8f / bars.Count;
                            float x = plot.Left + step * i + step * 0.1f + w * bars.IndexOf(s);
                            g.FillRectangle(brush, x, Math.Min(y, yOf(0)), Math.Max(1, w - 1), Math.Abs(yOf(0) - y));
                            continue;
                        }
                        PointF pt = new PointF(plot.Left + step * (i + 0.5f), y);
                        if (last != null) g.DrawLine(pen, last.Value, pt);
                        LineSeriesView line = s.View as LineSeriesView;
                        if (line != null && line.MarkerVisibility == DefaultBoolean.True)
                        {
                            // Markers are always filled squares whatever PointMarkerOptions.Kind
                            // says, unlike DevExpress, which draws the chosen marker kind.
                            int m = line.PointMarkerOptions.Size;
                            g.FillRectangle(brush, pt.X - m / 2f, pt.Y - m / 2f, m, m);
                        }
                        last = pt;
                    }
                }
            }
        }
    }
}
