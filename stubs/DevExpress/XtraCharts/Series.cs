// Stand-in for the DevExpress.XtraCharts data model: series, points, views, diagram, titles and
// legend keep what the code sets; ChartControl (ChartControl.cs) draws them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line }
    public enum ScaleType { Qualitative }
    public enum MarkerKind { Square }
    public enum FillMode { Solid }
    public enum LegendAlignmentHorizontal { RightOutside }
    public enum LegendAlignmentVertical { Top }
    public enum LegendDirection { TopToBottom }

    public class SeriesBase
    {
        public SeriesViewBase View { get; set; }
        /// <summary>
        /// ArgumentDataMember is only stored and never read by this stub's chart, unlike
        /// DevExpress, where it names the data source field that gives each point's argument.
        /// </summary>
        public string ArgumentDataMember { get; set; }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        private bool checkedInLegend = true;
        internal ChartControl Owner;

        public Series() : this(null, ViewType.Bar) { }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.Line ? (SeriesViewBase)new LineSeriesView() : new BarSeriesView();
            Points = new ChartItems<SeriesPoint>(this);
        }

        public string Name { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public SeriesLabelBase Label { get; } = new SeriesLabelBase();
        public Collection<SeriesPoint> Points { get; }

        // With the legend's check boxes on, only checked series are drawn.
        public bool CheckedInLegend
        {
            get { return checkedInLegend; }
            set { checkedInLegend = value; Owner?.Invalidate(); }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SeriesPoint
    {
        public SeriesPoint() : this(null) { }

        // Values may come as numbers or as their text; a point without values leaves a gap.
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Values = values.Select(v => Convert.ToDouble(v)).ToArray();
        }

        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesCollection : ChartItems<Series>
    {
        internal SeriesCollection(ChartControl owner) : base(owner) { }

        public Series this[string name] => this.FirstOrDefault(s => s.Name == name);

        protected override void InsertItem(int index, Series item)
        {
            if (item.Owner == null) item.Owner = (ChartControl)Owner;
            base.InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (Series item in this.Where(s => s.Owner == Owner)) item.Owner = null;
            base.ClearItems();
        }
    }

    // A list that redraws the chart it belongs to when it changes.
    public class ChartItems<T> : Collection<T>
    {
        protected readonly object Owner;

        internal ChartItems(object owner)
        {
            Owner = owner;
        }

        private void Changed() => ((Owner as Series)?.Owner ?? Owner as ChartControl)?.Invalidate();

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
    }

    public abstract class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PointSeriesView : SeriesViewBase
    {
        public MarkerBase PointMarkerOptions { get; } = new MarkerBase();
    }

    public class LineSeriesView : PointSeriesView
    {
        public DefaultBoolean MarkerVisibility { get; set; }
    }

    public class BarSeriesView : SeriesViewBase
    {
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
    }

    public class MarkerBase
    {
        public MarkerKind Kind { get; set; }
        public int Size { get; set; } = 5;
        public int StarPointCount { get; set; }
    }

    public class FillStyle2D
    {
        public FillMode FillMode { get; set; }
    }

    public class SeriesLabelBase
    {
        public Font Font { get; set; }
        public bool Antialiasing { get; set; }
    }

    public class XYDiagram : ISupportInitialize
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class Axis
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public string VisibleInPanesSerializable { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public bool Visible { get; set; }
        public Font Font { get; set; }
        public bool Antialiasing { get; set; }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public Font Font { get; set; }
        public bool Antialiasing { get; set; }
    }

    public class Legend
    {
        public bool Visible { get; set; } = true;
        public bool UseCheckBoxes { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    public delegate void LegendItemCheckedEventHandler(object sender, LegendItemCheckedEventArgs e);

    public class LegendItemCheckedEventArgs : EventArgs
    {
        public LegendItemCheckedEventArgs(object checkedElement)
        {
            CheckedElement = checkedElement;
        }

        public object CheckedElement { get; }
    }

    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public Series Series { get; set; }
        public Image LegendMarkerImage { get; set; }
        public bool DisposeLegendMarkerImage { get; set; }
    }
}

namespace DevExpress.XtraCharts.Native
{
    public static class SeriesViewFactory
    {
        /// <summary>
        /// Any view that is not a bar view reports Line, since this stub has only these two view
        /// types, whereas DevExpress returns the matching type for each of its many views.
        /// </summary>
        public static ViewType GetViewType(SeriesViewBase view) => view is BarSeriesView ? ViewType.Bar : ViewType.Line;
    }
}
