// Stand-in for DevExpress.XtraGrid.Columns: a grid column binds a field of the view's data source;
// its caption, visibility, order, width, sort, group, format, editor and summary drive the view.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumn
    {
        private string caption = "", fieldName = "", toolTip;
        private bool visible;
        private int visibleIndex = -1, width = 75, groupIndex = -1;
        private ColumnSortOrder sortOrder;
        private RepositoryItem columnEdit;
        private FixedStyle fixedStyle;

        internal GridView View;
        internal int SortIndex;
        internal int ShownWidth = -1;

        public string Name { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(false); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(true); } }
        public string ToolTip { get => toolTip; set { toolTip = value; Changed(false); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(false); } }
        public FixedStyle Fixed { get => fixedStyle; set { fixedStyle = value; Changed(false); } }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);

        // Visible and VisibleIndex follow each other: a hidden column has VisibleIndex -1.
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                visibleIndex = value ? (View == null ? 0 : View.Columns.Count(c => c.visible && c != this)) : -1;
                Changed(true);
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            // Only this column's index changes here. Other columns keep theirs, so two visible
            // columns can share an index, whereas DevExpress shifts the others to make room.
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(true); }
        }

        public int Width
        {
            get => width;
            // The width is not kept within MinWidth and MaxWidth here, unlike DevExpress, which
            // clamps it.
            set { width = value; Changed(false); View?.RaiseColumnWidthChanged(this); }
        }

        // The width on screen: the column auto-width can make it differ from Width.
        public int VisibleWidth => !visible ? 0 : ShownWidth >= 0 ? ShownWidth : width;

        public void Resize(int newWidth) => Width = newWidth;

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; SortIndex = View == null ? 0 : View.NextSortIndex(); Changed(true); }
        }

        public int GroupIndex
        {
            get => groupIndex;
            set { groupIndex = value; Changed(true); }
        }

        public void Group() => GroupIndex = View == null ? 0 : View.Columns.Count(c => c.groupIndex >= 0 && c != this);

        // The first item of Summary (one is made if there is none).
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                var item = Summary.OfType<GridColumnSummaryItem>().FirstOrDefault();
                if (item == null) Summary.Add(item = new GridColumnSummaryItem(SummaryItemType.None, fieldName, ""));
                return item;
            }
        }

        internal string HeaderText => OptionsColumn.ShowCaption ? ToString() : "";

        public override string ToString() => caption.Length > 0 ? caption : fieldName;

        private void Changed(bool data) => View?.OnColumnChanged(data);
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        internal GridColumnCollection(GridView view) { View = view; }

        public GridView View { get; }

        // A column by its field name, or null.
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);

        public GridColumn AddVisible(string fieldName)
        {
            var col = new GridColumn { FieldName = fieldName, Caption = fieldName, Name = "col" + fieldName };
            Add(col);
            col.Visible = true;
            return col;
        }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = View;
            View.OnColumnChanged(true);
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            View.OnColumnChanged(true);
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.View = null;
            base.ClearItems();
            View.OnColumnChanged(true);
        }
    }
}
