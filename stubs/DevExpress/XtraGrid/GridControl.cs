// Stand-in for DevExpress.XtraGrid.GridControl: a WinForms UserControl that hosts its main view on a
// DataGridView, with a find panel above it and a summary footer below it.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private object dataSource;
        private BaseView mainView;
        private ToolTipController toolTipController;

        internal readonly DataGridView Grid = new InnerGrid();
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top };
        // The find panel holds the find box with room around it, as high as DevExpress's: forms place
        // controls over the column headers under it.
        internal readonly Panel FindPanel = new Panel { Dock = DockStyle.Top, Height = 46, Padding = new Padding(6, 13, 6, 0), Visible = false };
        internal readonly Panel Footer = new InnerPanel { Dock = DockStyle.Bottom, Height = 22, Visible = false };

        public GridControl()
        {
            Size = new Size(400, 200);
            Grid.Dock = DockStyle.Fill;
            Controls.Add(Grid);
            Controls.Add(Footer);
            FindPanel.Controls.Add(FindBox);
            Controls.Add(FindPanel);
            // The inner grid's mouse and keys are the grid control's own (hit tests use these coordinates).
            Grid.MouseMove += (s, e) => OnMouseMove(ToControl(e));
            Grid.MouseDown += (s, e) => OnMouseDown(ToControl(e));
            Grid.MouseUp += (s, e) => OnMouseUp(ToControl(e));
            Grid.MouseClick += (s, e) => OnMouseClick(ToControl(e));
            Grid.MouseLeave += (s, e) => OnMouseLeave(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyDown += (s, e) =>
            {
                ProcessGridKey?.Invoke(this, e);
                if (!e.Handled) OnKeyDown(e);
            };
        }

        public event KeyEventHandler ProcessGridKey;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (mainView as GridView)?.OnDataSourceChanged(); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                value.AttachToGrid();
            }
        }

        /// <summary>
        /// This is always the main view here. In DevExpress, a focused detail view can take its
        /// place.
        /// </summary>
        public BaseView FocusedView => mainView;
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();

        public ToolTipController ToolTipController
        {
            get => toolTipController;
            set { toolTipController = value; value?.Attach(this); }
        }

        // The inner grid takes the focus; true when it has it.
        public new bool Focus() => Grid.Focus();

        // Reads the data source again (a plain list tells no one of its changes).
        public void RefreshDataSource() => (mainView as GridView)?.OnDataSourceChanged();

        public void ExportToXlsx(string filePath) => (mainView as GridView)?.ExportToXlsx(filePath);

        /// <summary>
        /// BeginInit and EndInit do nothing here, whereas DevExpress defers the grid's layout and
        /// data updates between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            (mainView as GridView)?.Flush();
        }

        private MouseEventArgs ToControl(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta);

        private class InnerGrid : DataGridView
        {
            public InnerGrid() { DoubleBuffered = true; }

            // A key that a KeyDown handler took is not processed again.
            protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.Handled || base.ProcessDataGridViewKey(e);
        }

        private class InnerPanel : Panel
        {
            public InnerPanel() { DoubleBuffered = true; }
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    // Master-detail levels are kept only: no relation of the code's data sources has detail rows.
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName ?? ""; DisplayFormat = displayFormat ?? "";
        }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// showInGroupColumnFooter is dropped here, whereas DevExpress keeps it as
        /// ShowInGroupColumnFooter to place the summary under that column.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName)
        {
            var item = new GridColumnSummaryItem(summaryType, fieldName, "");
            Add(item);
            return item;
        }

        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}
