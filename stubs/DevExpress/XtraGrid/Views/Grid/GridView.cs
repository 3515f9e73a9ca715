// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView, the data side: it reads the grid control's
// DataSource (DataTable, DataView, BindingSource, lists), filters (find text, CustomRowFilter),
// sorts, groups, and answers row handles, cell values, focus, selection and summaries from the rows.
// Data rows have handles 0..DataRowCount-1 in display order; group rows have handles -1, -2, ...
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : BaseView
    {
        private class GroupRow
        {
            public int Level, Parent, FirstData;
            public GridColumn Column;
            public object Value;
            public string Key;
            public bool Expanded;
        }

        private IList list;
        private PropertyDescriptorCollection props;
        private IBindingList boundList;
        private int[] data = new int[0];
        private int[] visible = new int[0];
        private int[] dataVisIndex = new int[0];
        private GroupRow[] groups = new GroupRow[0];
        private readonly Dictionary<string, bool> expandState = new Dictionary<string, bool>();
        private readonly List<int> selection = new List<int>();
        private bool dataDirty = true, layoutDirty = true, building, resetFocus;
        private int focused = GridControl.InvalidRowHandle, updateCount, sortCounter;
        private string findText = "";
        private GridColumn focusedColumn;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public BorderStyles BorderStyle { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public string ChildGridLevelName { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        // {0} the column caption, {1} the group value, {2} the group summary.
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ColumnEventHandler ColumnWidthChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event EventHandler<FooterCellCustomDrawEventArgs> CustomDrawFooterCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowFilterEventHandler CustomRowFilter;
        public event EventHandler<CustomSummaryEventArgs> CustomSummaryCalculate;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event MouseEventHandler MouseMove;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;
        public event EventHandler RowCountChanged;
        public event RowObjectEventHandler RowUpdated;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        #region Rows

        public override int RowCount { get { EnsureData(); return visible.Length; } }
        public int DataRowCount { get { EnsureData(); return data.Length; } }

        public bool IsDataRow(int rowHandle) { EnsureData(); return rowHandle >= 0 && rowHandle < data.Length; }
        public bool IsGroupRow(int rowHandle) { EnsureData(); return rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle && -rowHandle - 1 < groups.Length; }

        public int GetVisibleRowHandle(int rowVisibleIndex)
        {
            EnsureData();
            return rowVisibleIndex >= 0 && rowVisibleIndex < visible.Length ? visible[rowVisibleIndex] : GridControl.InvalidRowHandle;
        }

        public int GetDataSourceRowIndex(int rowHandle) => IsDataRow(rowHandle) ? data[rowHandle] : -1;
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(FocusedRowHandle);

        public object GetRow(int rowHandle) => IsDataRow(rowHandle) && data[rowHandle] < list.Count ? list[data[rowHandle]] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });

        // A group row answers with the value of its first data row.
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (IsGroupRow(rowHandle)) rowHandle = groups[-rowHandle - 1].FirstData;
            return IsDataRow(rowHandle) && column != null ? ValueAt(data[rowHandle], column.FieldName) : null;
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => DisplayText(GetRowCellValue(rowHandle, column), column, EditorFor(rowHandle, column));

        public string GetGroupRowDisplayText(int rowHandle)
        {
            if (!IsGroupRow(rowHandle)) return "";
            GroupRow g = groups[-rowHandle - 1];
            string format = (GroupFormat ?? "{1}").Replace("[#image]", "");
            // Group summaries are left out in this stub: the {2} slot of GroupFormat always gets
            // an empty string, and the GroupSummary items are never read. DevExpress shows the
            // group's summary text in the group row.
            return string.Format(format, g.Column.ToString(), DisplayText(g.Value, g.Column, g.Column.ColumnEdit), "").Trim();
        }

        public void BeginDataUpdate() => updateCount++;

        public void EndDataUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) { dataDirty = true; ScheduleFlush(); }
        }

        #endregion

        #region Focus and selection

        public int FocusedRowHandle
        {
            get
            {
                EnsureData();
                return IsDataRow(focused) || IsGroupRow(focused) ? focused : GridControl.InvalidRowHandle;
            }
            set
            {
                EnsureData();
                if (focused == value) return;
                focused = value;
                selection.Clear();
                if (IsDataRow(value) || IsGroupRow(value)) selection.Add(value);
                OnSelectionChanged(CollectionChangeAction.Refresh, value);
            }
        }

        public GridColumn FocusedColumn => focusedColumn ?? DisplayedColumns().FirstOrDefault();

        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = visible[visible.Length - 1]; }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int[] GetSelectedRows()
        {
            EnsureData();
            if (!OptionsSelection.MultiSelect) return IsDataRow(focused) || IsGroupRow(focused) ? new[] { focused } : new int[0];
            return selection.Where(h => IsDataRow(h) || IsGroupRow(h)).OrderBy(VisibleIndexOf).ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (!OptionsSelection.MultiSelect || selection.Contains(rowHandle) || !(IsDataRow(rowHandle) || IsGroupRow(rowHandle))) return;
            selection.Add(rowHandle);
            OnSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            if (selection.Remove(rowHandle)) OnSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }

        // Selects the rows shown from one handle to the other.
        public void SelectRows(int startRowHandle, int endRowHandle)
        {
            if (!OptionsSelection.MultiSelect) return;
            int a = VisibleIndexOf(startRowHandle), b = VisibleIndexOf(endRowHandle);
            if (a < 0 || b < 0) return;
            for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++)
                if (!selection.Contains(visible[i])) selection.Add(visible[i]);
            OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void SelectAll()
        {
            if (!OptionsSelection.MultiSelect) return;
            EnsureData();
            selection.Clear();
            selection.AddRange(visible);
            OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void ClearSelection()
        {
            selection.Clear();
            OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        private void OnSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            ScheduleFlush();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));
        }

        private int VisibleIndexOf(int rowHandle)
        {
            if (IsDataRow(rowHandle)) return dataVisIndex[rowHandle];
            return IsGroupRow(rowHandle) ? Array.IndexOf(visible, rowHandle) : -1;
        }

        #endregion

        #region Filter, sort and group

        // Shows only the rows in which every word of the text is found in some shown column.
        public void ApplyFindFilter(string text)
        {
            findText = text ?? "";
            var box = GridControl?.FindBox;
            if (box != null && box.Text != findText) box.Text = findText;
            dataDirty = true;
            ScheduleFlush();
        }

        // Column filters come only from ApplyFindFilter and CustomRowFilter here; this reads the rows again.
        public void ClearColumnsFilter() { dataDirty = true; ScheduleFlush(); }

        public void ClearGrouping()
        {
            building = true;
            foreach (var c in Columns) c.GroupIndex = -1;
            building = false;
            expandState.Clear();
            OnColumnChanged(true);
        }

        public void ExpandAllGroups()
        {
            EnsureData();
            foreach (var g in groups) expandState[g.Key] = true;
            dataDirty = true;
            ScheduleFlush();
        }

        private void ToggleGroup(int rowHandle)
        {
            GroupRow g = groups[-rowHandle - 1];
            expandState[g.Key] = !g.Expanded;
            dataDirty = true;
            ScheduleFlush();
        }

        internal int NextSortIndex() => ++sortCounter;

        internal void OnColumnChanged(bool dataChanged)
        {
            if (building) return;
            layoutDirty = true;
            if (dataChanged) dataDirty = true;
            ScheduleFlush();
        }

        internal void RaiseColumnWidthChanged(GridColumn column)
        {
            if (initCount == 0 && !building) ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(column));
        }

        internal void OnDataSourceChanged()
        {
            dataDirty = layoutDirty = resetFocus = true;
            selection.Clear();
            // The columns of the new source are there at once.
            if (initCount == 0) EnsureData();
            ScheduleFlush();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            dataDirty = true;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) layoutDirty = true;
            ScheduleFlush();
        }

        // Rows may change on a worker thread while the screen reads them: one rebuild at a time.
        private readonly object rowsLock = new object();

        private void EnsureData()
        {
            if (!dataDirty || updateCount > 0) return;
            bool countChanged = false;
            lock (rowsLock) { if (dataDirty) countChanged = RebuildData(); }
            if (countChanged && initCount == 0) RowCountChanged?.Invoke(this, EventArgs.Empty);
            ScheduleFlush();
        }

        // Reads the rows again; true when the number shown changed.
        private bool RebuildData()
        {
            dataDirty = false;
            int oldCount = visible.Length;
            var newList = ListBindingHelper.GetList(GridControl?.DataSource) as IList;
            if (!ReferenceEquals(newList, boundList))
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                boundList = newList as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
            }
            list = newList;
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            building = true;
            try
            {
                if (Columns.Count == 0 && props != null && props.Count > 0 && OptionsBehavior.AutoPopulateColumns)
                {
                    foreach (PropertyDescriptor p in props) Columns.AddVisible(p.Name);
                    layoutDirty = true;
                }
                BuildRows();
            }
            finally { building = false; }

            // A new data source focuses (and selects) the first row shown; a shrunk one the last data row.
            if (resetFocus || (!IsDataRow(focused) && !IsGroupRow(focused)))
                focused = !resetFocus && data.Length > 0 && focused >= 0 ? data.Length - 1 : visible.Length > 0 ? visible[0] : GridControl.InvalidRowHandle;
            selection.RemoveAll(h => !IsDataRow(h) && !IsGroupRow(h));
            if (resetFocus && focused != GridControl.InvalidRowHandle) selection.Add(focused);
            resetFocus = false;
            return visible.Length != oldCount;
        }

        private void BuildRows()
        {
            int n = list?.Count ?? 0;
            var shown = DisplayedColumns().ToList();
            string[] words = findText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var rows = new List<int>(n);
            for (int i = 0; i < n; i++)
                if (Passes(i, shown, words)) rows.Add(i);

            var groupCols = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
            var sortCols = groupCols.Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex)).ToList();
            if (sortCols.Count > 0)
            {
                rows.Sort((a, b) =>
                {
                    foreach (var c in sortCols)
                    {
                        int r = CompareValues(ValueAt(a, c.FieldName), ValueAt(b, c.FieldName));
                        if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.CompareTo(b);
                });
            }

            var gs = new List<GroupRow>();
            var vis = new List<int>(rows.Count);
            var dataVis = new int[rows.Count];
            int levels = groupCols.Count;
            var open = new int[levels];
            object[] prev = null;
            for (int h = 0; h < rows.Count; h++)
            {
                object[] vals = groupCols.Select(c => ValueAt(rows[h], c.FieldName)).ToArray();
                int start = 0;
                while (prev != null && start < levels && CompareValues(vals[start], prev[start]) == 0) start++;
                for (int l = prev == null ? 0 : start; l < levels; l++)
                {
                    var g = new GroupRow
                    {
                        Level = l, Column = groupCols[l], Value = vals[l], FirstData = h, Parent = l == 0 ? -1 : open[l - 1],
                        Key = l + "\u0001" + string.Join("\u0001", vals.Take(l + 1).Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))),
                    };
                    g.Expanded = expandState.TryGetValue(g.Key, out bool x) ? x : OptionsBehavior.AutoExpandAllGroups;
                    open[l] = gs.Count;
                    gs.Add(g);
                    if (AllExpanded(gs, g.Parent)) vis.Add(-gs.Count);
                }
                dataVis[h] = levels == 0 || AllExpanded(gs, open[levels - 1]) ? vis.Count : -1;
                if (dataVis[h] >= 0) vis.Add(h);
                prev = vals;
            }
            data = rows.ToArray();
            dataVisIndex = dataVis;
            groups = gs.ToArray();
            visible = vis.ToArray();
        }

        private static bool AllExpanded(List<GroupRow> gs, int index)
        {
            for (; index >= 0; index = gs[index].Parent)
                if (!gs[index].Expanded) return false;
            return true;
        }

        private bool Passes(int listIndex, List<GridColumn> shown, string[] words)
        {
            if (CustomRowFilter != null)
            {
                var e = new RowFilterEventArgs(listIndex);
                CustomRowFilter(this, e);
                if (e.Handled) return e.Visible;
            }
            foreach (string w in words)
                if (!shown.Any(c => DisplayText(ValueAt(listIndex, c.FieldName), c, c.ColumnEdit).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)) return false;
            return true;
        }

        private static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        private static bool IsNumber(object v) => v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal;

        #endregion

        #region Values

        private object ValueAt(int listIndex, string fieldName)
        {
            PropertyDescriptor p = props?.Find(fieldName ?? "", false);
            return p == null || list == null || listIndex >= list.Count ? null : p.GetValue(list[listIndex]);
        }

        // The column's display format, else its editor's; an empty cell shows the editor's NullText.
        private static string DisplayText(object value, GridColumn column, RepositoryItem item)
        {
            if (value == null || value is DBNull) return (item as RepositoryItemTextEdit)?.NullText ?? "";
            FormatInfo f = column.DisplayFormat.FormatType != FormatType.None ? column.DisplayFormat : item?.DisplayFormat;
            return f == null ? Convert.ToString(value) : f.GetDisplayText(value);
        }

        // The editor of a cell: the column's, unless CustomRowCellEdit picks another for the row.
        private RepositoryItem EditorFor(int rowHandle, GridColumn column)
        {
            RepositoryItem item = column?.ColumnEdit;
            if (CustomRowCellEdit != null && IsDataRow(rowHandle))
            {
                var e = new CustomRowCellEditEventArgs(rowHandle, column, item);
                CustomRowCellEdit(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        private Type FieldType(GridColumn column) => props?.Find(column.FieldName ?? "", false)?.PropertyType;

        private bool IsCheckColumn(GridColumn column) =>
            column.ColumnEdit is RepositoryItemCheckEdit || (column.ColumnEdit == null && FieldType(column) == typeof(bool));

        private static bool IsChecked(object value, RepositoryItem item)
        {
            if (value is bool b) return b;
            var check = item as RepositoryItemCheckEdit;
            return check != null && BaseEdit.ValueEquals(value, check.ValueChecked);
        }

        // Writes a value into the data source row, in the field's type; false if it does not fit.
        private bool SetValue(int rowHandle, GridColumn column, object value)
        {
            PropertyDescriptor p = props?.Find(column.FieldName ?? "", false);
            if (!IsDataRow(rowHandle) || p == null || p.IsReadOnly) return false;
            object row = list[data[rowHandle]];
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            try
            {
                if (value == null || value is DBNull || (value is string s0 && s0.Length == 0 && t != typeof(string))) value = row is DataRowView ? DBNull.Value : null;
                else if (!t.IsInstanceOfType(value)) value = value is string s ? TypeDescriptor.GetConverter(t).ConvertFromString(s) : Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
                if (row is DataRowView drv) drv.Row[column.FieldName] = value;
                else p.SetValue(row, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException || ex is NotSupportedException)
            {
                return false;
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
            return true;
        }

        private IEnumerable<GridColumn> DisplayedColumns() =>
            Columns.Where(c => c.Visible && (OptionsView.ShowGroupedColumns || c.GroupIndex < 0)).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c));

        #endregion

        #region Summaries

        public void UpdateTotalSummary() { footerTexts = null; GridControl?.Footer.Invalidate(); }

        private Dictionary<GridColumn, string> footerTexts;

        private string FooterText(GridColumn column)
        {
            if (footerTexts == null) footerTexts = new Dictionary<GridColumn, string>();
            if (!footerTexts.TryGetValue(column, out string text))
                footerTexts[column] = text = string.Join(" ", column.Summary.Select(i => SummaryText(i, column)).Where(t => t.Length > 0));
            return text;
        }

        // An item without a field name sums its column's field.
        private string SummaryText(GridSummaryItem item, GridColumn column)
        {
            string field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
            object value;
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: value = data.Length; break;
                // In this stub CustomSummaryCalculate is raised once per item, with a null field
                // value, and only TotalValue is read back. DevExpress raises it in start, per-row
                // calculate and finalize stages.
                case SummaryItemType.Custom:
                    var e = new CustomSummaryEventArgs(item, null);
                    CustomSummaryCalculate?.Invoke(this, e);
                    value = e.TotalValue;
                    break;
                case SummaryItemType.None: return "";
                default:
                    // Min, Max, Average and Sum here keep only numeric values, so a column of
                    // dates or strings gives an empty Min or Max. DevExpress also computes Min and
                    // Max over dates and other comparable values.
                    var nums = data.Select(i => ValueAt(i, field)).Where(IsNumber).Select(Convert.ToDecimal).ToList();
                    value = item.SummaryType == SummaryItemType.Sum ? nums.Sum()
                        : nums.Count == 0 ? (object)null
                        : item.SummaryType == SummaryItemType.Min ? nums.Min() : item.SummaryType == SummaryItemType.Max ? nums.Max() : nums.Average();
                    break;
            }
            string f = string.IsNullOrEmpty(item.DisplayFormat) ? "{0}" : item.DisplayFormat;
            return string.Format(f.Contains("{") ? f : "{0:" + f + "}", value);
        }

        #endregion

        #region Export

        /// <summary>
        /// This stub writes a single sheet through ClosedXML: a caption row, then one row per shown
        /// row. Group rows get only their text in the first cell, and data cells get raw bools,
        /// dates and numbers, or else their display text. No appearance or format is carried over.
        /// DevExpress exports through its own export engine and keeps the grid's formatting.
        /// </summary>
        public void ExportToXlsx(string filePath)
        {
            EnsureData();
            var cols = DisplayedColumns().ToList();
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Sheet1");
                for (int c = 0; c < cols.Count; c++) ws.Cell(1, c + 1).Value = cols[c].ToString();
                int r = 2;
                foreach (int h in visible)
                {
                    if (h < 0) ws.Cell(r, 1).Value = GetGroupRowDisplayText(h);
                    else
                        for (int c = 0; c < cols.Count; c++)
                        {
                            object v = GetRowCellValue(h, cols[c]);
                            var cell = ws.Cell(r, c + 1);
                            if (v is bool b) cell.Value = b;
                            else if (v is DateTime d) cell.Value = d;
                            else if (IsNumber(v)) cell.Value = Convert.ToDouble(v);
                            else cell.Value = GetRowCellDisplayText(h, cols[c]);
                        }
                    r++;
                }
                wb.SaveAs(filePath);
            }
        }

        #endregion
    }
}
