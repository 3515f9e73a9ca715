// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView, the screen side: the grid control's inner
// DataGridView shows the rows in virtual mode; clicks focus, select, sort, expand groups and open the
// column's editor (RepositoryItem.CreateEditor) over the cell, whose value goes back into the data.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private bool flushPending, syncing, closing;
        private BaseEdit editor;
        private int editHandle;
        private GridColumn editColumn;
        private object editOriginal;

        private DataGridView Grid => GridControl?.Grid;

        private bool attached;

        internal override void AttachToGrid()
        {
            GridControl gc = GridControl;
            if (attached || gc == null) return;
            attached = true;
            DataGridView g = gc.Grid;
            g.VirtualMode = true;
            g.ReadOnly = true;
            g.AllowUserToAddRows = g.AllowUserToDeleteRows = g.AllowUserToResizeRows = g.AllowUserToOrderColumns = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.RowHeadersWidth = 24;
            g.BackgroundColor = SystemColors.Window;
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            g.CellValueNeeded += OnCellValueNeeded;
            g.CellFormatting += OnCellFormatting;
            g.CellPainting += OnCellPainting;
            g.RowPostPaint += OnRowPostPaint;
            g.CellMouseClick += OnCellMouseClick;
            g.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            g.CurrentCellChanged += (s, e) => { if (!syncing) OnUserFocus(); };
            g.SelectionChanged += (s, e) => { if (!syncing) OnUserSelection(); };
            g.ColumnWidthChanged += OnGridColumnWidthChanged;
            g.Scroll += (s, e) => { CloseEditor(); gc.Footer.Invalidate(); };
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, DXMouseEventArgs.GetMouseArgs(gc, e));
            g.MouseMove += (s, e) => MouseMove?.Invoke(this, new MouseEventArgs(e.Button, e.Clicks, e.X + g.Left, e.Y + g.Top, e.Delta));
            g.KeyDown += OnGridKeyDown;
            g.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
            g.KeyPress += OnGridKeyPress;
            g.DataError += (s, e) => e.ThrowException = false;
            gc.FindBox.TextChanged += (s, e) => { if (gc.FindBox.Text != findText) ApplyFindFilter(gc.FindBox.Text); };
            gc.Footer.Paint += OnFooterPaint;
            dataDirty = layoutDirty = true;
            ScheduleFlush();
        }

        protected override void OnEndInit()
        {
            dataDirty = layoutDirty = true;
            ScheduleFlush();
        }

        private void ScheduleFlush()
        {
            footerTexts = null;
            GridControl gc = GridControl;
            if (flushPending || gc == null || gc.MainView != this || !gc.IsHandleCreated || gc.IsDisposed) return;
            flushPending = true;
            gc.BeginInvoke((Action)Flush);
        }

        // Brings the screen up to date with the rows, columns, focus and selection.
        internal void Flush()
        {
            flushPending = false;
            DataGridView g = Grid;
            if (g == null || GridControl.MainView != this || initCount > 0 || updateCount > 0) return;
            EnsureData();
            syncing = true;
            try
            {
                if (layoutDirty) SyncLayout(g);
                ApplyOptions(g);
                int count = g.ColumnCount == 0 ? 0 : visible.Length;
                if (g.RowCount != count) { CloseEditor(); g.RowCount = count; }
                int vi = VisibleIndexOf(focused);
                if (vi >= 0 && g.ColumnCount > 0 && (g.CurrentCell == null || g.CurrentCell.RowIndex != vi))
                    g.CurrentCell = g[g.CurrentCell?.ColumnIndex ?? FirstShownColumn(g), vi];
                g.ClearSelection();
                foreach (int h in GetSelectedRows())
                {
                    int i = VisibleIndexOf(h);
                    if (i >= 0 && i < g.RowCount) g.Rows[i].Selected = true;
                }
                g.Invalidate();
                GridControl.Footer.Invalidate();
            }
            finally { syncing = false; }
        }

        private static int FirstShownColumn(DataGridView g) => g.Columns.GetFirstColumn(DataGridViewElementStates.Visible)?.Index ?? 0;

        private void SyncLayout(DataGridView g)
        {
            layoutDirty = false;
            CloseEditor();
            g.CurrentCell = null;
            g.Columns.Clear();
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            var shown = DisplayedColumns().ToList();
            foreach (GridColumn col in shown)
            {
                DataGridViewColumn dc = IsCheckColumn(col) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Tag = col;
                dc.HeaderText = col.HeaderText;
                dc.ToolTipText = col.ToolTip ?? "";
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.MinimumWidth = Math.Max(2, col.MinWidth);
                dc.Width = Math.Max(dc.MinimumWidth, col.Width);
                dc.FillWeight = Math.Max(1, Math.Min(col.Width, 65000 / shown.Count));
                dc.Resizable = OptionsCustomization.AllowColumnResizing && col.OptionsColumn.AllowSize && !col.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                g.Columns.Add(dc);
                dc.Frozen = col.Fixed == FixedStyle.Left;
                if (col.GroupIndex < 0 && col.SortOrder != ColumnSortOrder.None)
                    dc.HeaderCell.SortGlyphDirection = col.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
            foreach (DataGridViewColumn dc in g.Columns) ((GridColumn)dc.Tag).ShownWidth = dc.Width;
        }

        // The options that need no new columns, applied at every flush.
        private void ApplyOptions(DataGridView g)
        {
            GridControl gc = GridControl;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            if (ColumnPanelRowHeight > 4) g.ColumnHeadersHeight = ColumnPanelRowHeight;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.ScrollBars = HorzScrollVisibility == ScrollVisibility.Never
                ? (VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.None : ScrollBars.Vertical)
                : (VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.Horizontal : ScrollBars.Both);
            gc.FindPanel.Visible = OptionsFind.AlwaysVisible || findText.Length > 0 || gc.FindBox.Focused;
            gc.Footer.Visible = OptionsView.ShowFooter;
        }

        #region Cells on screen

        private bool TryCell(int rowIndex, int columnIndex, out int rowHandle, out GridColumn column)
        {
            DataGridView g = Grid;
            int[] vis = visible;
            rowHandle = rowIndex >= 0 && rowIndex < vis.Length ? vis[rowIndex] : GridControl.InvalidRowHandle;
            column = columnIndex >= 0 && columnIndex < g.ColumnCount ? g.Columns[columnIndex].Tag as GridColumn : null;
            return rowHandle != GridControl.InvalidRowHandle && column != null;
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!TryCell(e.RowIndex, e.ColumnIndex, out int h, out GridColumn col) || h < 0) return;
            RepositoryItem item = EditorFor(h, col);
            object v = GetRowCellValue(h, col);
            e.Value = Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)IsChecked(v, item) : DisplayText(v, col, item);
        }

        /// <summary>
        /// CustomDrawCell is raised here, while the cell is formatted, and it gets the same
        /// AppearanceObject that RowCellStyle has just filled. Only the back color, fore color and
        /// font end up on the cell, and Handled is never read. In DevExpress, Handled set to true
        /// skips the default cell drawing.
        /// </summary>
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!TryCell(e.RowIndex, e.ColumnIndex, out int h, out GridColumn col) || h < 0) return;
            if (RowCellStyle == null && CustomDrawCell == null) return;
            var app = new AppearanceObject();
            object v = GetRowCellValue(h, col);
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(h, col, v, app));
            CustomDrawCell?.Invoke(this, new RowCellCustomDrawEventArgs(h, col, v, app));
            if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
            if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.Font != null) e.CellStyle.Font = app.Font;
        }

        // A button editor whose text can't be typed is drawn with its buttons (without a text box, as them alone).
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!TryCell(e.RowIndex, e.ColumnIndex, out int h, out GridColumn col) || h < 0) return;
            if (!(EditorFor(h, col) is RepositoryItemButtonEdit be) || be.TextEditStyle == TextEditStyles.Standard) return;
            if (be.TextEditStyle == TextEditStyles.HideTextEditor) e.PaintBackground(e.CellBounds, false);
            else e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            foreach (var area in ButtonAreas(be, e.CellBounds))
            {
                Rectangle r = Rectangle.Inflate(area.Value, -1, -1);
                ButtonRenderer.DrawButton(e.Graphics, r, area.Key.Caption ?? "", Grid.Font, false, area.Key.Enabled ? PushButtonState.Normal : PushButtonState.Disabled);
            }
            e.Handled = true;
        }

        // Where the buttons stand in a cell: shared out across it without a text box, else at its
        // sides, the last button outermost (as ButtonEdit docks them).
        private static List<KeyValuePair<EditorButton, Rectangle>> ButtonAreas(RepositoryItemButtonEdit be, Rectangle cell)
        {
            var buttons = be.Buttons.Where(b => b.Visible).ToList();
            var areas = new List<KeyValuePair<EditorButton, Rectangle>>();
            int left = cell.Left, right = cell.Right, w = cell.Width / Math.Max(1, buttons.Count);
            for (int i = buttons.Count - 1; i >= 0; i--)
            {
                EditorButton b = buttons[i];
                Rectangle r = new Rectangle(cell.X + i * w, cell.Y, i == buttons.Count - 1 ? cell.Right - cell.X - i * w : w, cell.Height);
                if (be.TextEditStyle != TextEditStyles.HideTextEditor)
                {
                    r.Width = b.Width > 0 ? b.Width : 20;
                    r.X = b.IsLeft ? left : right - r.Width;
                    if (b.IsLeft) left += r.Width;
                    else right -= r.Width;
                }
                areas.Insert(0, new KeyValuePair<EditorButton, Rectangle>(b, r));
            }
            return areas;
        }

        // A group row is drawn across the row: its expand mark and its text.
        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int[] vis = visible;
            if (e.RowIndex >= vis.Length || vis[e.RowIndex] >= 0 || -vis[e.RowIndex] - 1 >= groups.Length) return;
            int h = vis[e.RowIndex];
            GroupRow grp = groups[-h - 1];
            DataGridView g = Grid;
            Rectangle r = e.RowBounds;
            if (g.RowHeadersVisible) { r.X += g.RowHeadersWidth; r.Width -= g.RowHeadersWidth; }
            r.Height -= 1;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var b = new SolidBrush(selected ? SystemColors.Highlight : SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r);
            var info = new GridGroupRowInfo { RowHandle = h, GroupText = GetGroupRowDisplayText(h) };
            // Handled on these args is never read and the row is drawn anyway; only the GroupText
            // that a handler sets is used. In DevExpress, Handled set to true leaves the group row
            // to the handler.
            CustomDrawGroupRow?.Invoke(this, new RowObjectCustomDrawEventArgs(h, info));
            r.X += 4 + grp.Level * 16;
            TextRenderer.DrawText(e.Graphics, (grp.Expanded ? "- " : "+ ") + info.GroupText, g.Font, r, selected ? SystemColors.HighlightText : SystemColors.ControlText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        private void OnFooterPaint(object sender, PaintEventArgs e)
        {
            DataGridView g = Grid;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var col = (GridColumn)dc.Tag;
                string text = FooterText(col);
                Rectangle r = g.GetColumnDisplayRectangle(dc.Index, false);
                if (text.Length == 0 || r.Width == 0) continue;
                var app = new AppearanceObject();
                // Only ForeColor from the handler's Appearance is used and Handled is ignored, so
                // the summary text is always drawn. In DevExpress, Handled set to true skips the
                // default footer cell drawing.
                CustomDrawFooterCell?.Invoke(this, new FooterCellCustomDrawEventArgs(col, app));
                TextRenderer.DrawText(e.Graphics, text, g.Font, new Rectangle(r.X + g.Left, 0, r.Width, GridControl.Footer.Height),
                    app.ForeColor.IsEmpty ? SystemColors.ControlText : app.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        #endregion

        #region Mouse and keys

        private void OnUserFocus()
        {
            DataGridViewCell cell = Grid.CurrentCell;
            if (cell == null || !TryCell(cell.RowIndex, cell.ColumnIndex, out int h, out GridColumn col)) return;
            focusedColumn = col;
            if (focused == h) return;
            CloseEditor();
            focused = h;
        }

        private void OnUserSelection()
        {
            int[] vis = visible;
            selection.Clear();
            foreach (DataGridViewRow row in Grid.SelectedRows)
                if (row.Index < vis.Length) selection.Add(vis[row.Index]);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        private void OnGridColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!(e.Column.Tag is GridColumn col)) return;
            col.ShownWidth = e.Column.Width;
            if (!syncing) RaiseColumnWidthChanged(col);
            GridControl.Footer.Invalidate();
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            var col = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            if (!OptionsCustomization.AllowSort || col.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            // Each left click sorts by this column alone, flipping between ascending and
            // descending and clearing the sort on the other ungrouped columns. There is no
            // Shift+click to add a sort column and no Ctrl+click to clear one, as DevExpress has.
            ColumnSortOrder next = col.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            building = true;
            foreach (var c in Columns) if (c != col && c.GroupIndex < 0) c.SortOrder = ColumnSortOrder.None;
            building = false;
            col.SortOrder = next;
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= visible.Length) return;
            int h = visible[e.RowIndex];
            DataGridView g = Grid;
            Rectangle cell = e.ColumnIndex >= 0 ? g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false) : Rectangle.Empty;
            var args = new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, cell.X + e.X + g.Left, cell.Y + e.Y + g.Top, e.Delta), h);
            RowClick?.Invoke(this, args);
            if (args.Handled || e.Button != MouseButtons.Left) return;
            // A left click anywhere on a group row expands or collapses it. In DevExpress, that
            // takes the row's expand button or a double-click.
            if (h < 0) ToggleGroup(h);
            else if (TryCell(e.RowIndex, e.ColumnIndex, out h, out GridColumn col))
            {
                focused = h;
                focusedColumn = col;
                ShowEditor(h, col, null, e.Location, cell);
            }
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F && e.Control && OptionsFind.AllowFindPanel)
            {
                GridControl.FindPanel.Visible = true;
                GridControl.FindBox.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F2 && FocusedColumn != null) ShowEditor(focused, FocusedColumn, null, null, CurrentCellBounds());
            else if (e.Control && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                // Ctrl+Up/Down moves the focus one row on from where it is, as Up/Down do (the
                // DataGridView would jump to the first or last row).
                int vi = VisibleIndexOf(FocusedRowHandle) + (e.KeyCode == Keys.Up ? -1 : 1);
                if (vi >= 0 && vi < RowCount) FocusedRowHandle = visible[vi];
                e.Handled = true;
            }
        }

        private void OnGridKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || FocusedColumn == null || IsCheckColumn(FocusedColumn)) return;
            ShowEditor(focused, FocusedColumn, e.KeyChar.ToString(), null, CurrentCellBounds());
            e.Handled = editor != null;
        }

        private Rectangle CurrentCellBounds()
        {
            DataGridViewCell c = Grid.CurrentCell;
            return c == null ? Rectangle.Empty : Grid.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
        }

        public override GridHitInfo CalcHitInfo(System.Drawing.Point pt)
        {
            var info = new GridHitInfo();
            DataGridView g = Grid;
            if (g == null) return info;
            EnsureData();
            DataGridView.HitTestInfo ht = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            if (ht.ColumnIndex >= 0 && ht.ColumnIndex < g.ColumnCount) info.Column = g.Columns[ht.ColumnIndex].Tag as GridColumn;
            if (ht.RowIndex >= 0 && ht.RowIndex < visible.Length)
            {
                info.RowHandle = visible[ht.RowIndex];
                info.InRow = true;
                info.InRowCell = ht.Type == DataGridViewHitTestType.Cell && info.RowHandle >= 0;
            }
            return info;
        }

        public bool Focus() => Grid?.Focus() ?? false;

        // Widens each shown column to its caption and its longest text.
        public void BestFitColumns()
        {
            EnsureData();
            Font font = Grid?.Font ?? Control.DefaultFont;
            building = true;
            var shown = DisplayedColumns().ToList();
            foreach (GridColumn col in shown)
            {
                int w = TextRenderer.MeasureText(col.HeaderText, font).Width;
                // Only the first 1000 entries of data are measured, and 16 pixels are added. For
                // example, a 120-pixel longest text gives a width of 136 unless MinWidth is
                // larger. DevExpress measures every row unless OptionsView.BestFitMaxRowCount
                // limits it.
                foreach (int h in data.Take(1000)) w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(h, col), font).Width);
                col.Width = Math.Max(col.MinWidth, w + 16);
            }
            building = false;
            OnColumnChanged(false);
        }

        #endregion

        #region Editing

        // A cell whose value can be edited (an editor that only takes clicks needs an editable cell, not a field).
        private bool CanEdit(int rowHandle, GridColumn col, bool clicksOnly)
        {
            if (!IsDataRow(rowHandle) || !OptionsBehavior.Editable || !col.OptionsColumn.AllowEdit) return false;
            PropertyDescriptor p = props?.Find(col.FieldName ?? "", false);
            return clicksOnly || (p != null && !p.IsReadOnly && !OptionsBehavior.ReadOnly && !col.OptionsColumn.ReadOnly);
        }

        // Opens the cell's editor: a check box toggles at once and a button-only editor takes the
        // click; any other editor is placed over the cell until it is closed. A button editor whose
        // text can't be typed only takes clicks: the mouse click reaches it (the button under it is
        // pressed, then the editor is clicked), with the editor as sender.
        private void ShowEditor(int rowHandle, GridColumn col, string typed, Point? click, Rectangle cell)
        {
            CloseEditor();
            RepositoryItem item = EditorFor(rowHandle, col);
            var be = item as RepositoryItemButtonEdit;
            bool buttonsOnly = be != null && be.TextEditStyle == TextEditStyles.HideTextEditor;
            bool clicksOnly = be != null && be.TextEditStyle != TextEditStyles.Standard;
            if (editor != null || !CanEdit(rowHandle, col, clicksOnly) || (item != null && item.ReadOnly && !clicksOnly)) return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            object value = GetRowCellValue(rowHandle, col);
            if (item == null)
            {
                Type t = FieldType(col);
                item = t == typeof(bool) ? new RepositoryItemCheckEdit() : t == typeof(DateTime) ? new RepositoryItemDateEdit() : (RepositoryItem)new RepositoryItemTextEdit();
            }
            BaseEdit ed = item.CreateEditor();
            ed.InitEditValue(value);
            if (item is RepositoryItemCheckEdit check)
            {
                ed.EditValue = IsChecked(value, check) ? check.ValueUnchecked : check.ValueChecked;
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, col, ed.EditValue));
                PostValue(rowHandle, col, value, ed.EditValue);
                ed.Dispose();
                return;
            }
            if (buttonsOnly)
            {
                // A key presses the first button.
                ClickEditor(ed, be, click ?? Point.Empty, cell.Size);
                ed.Dispose();
                return;
            }
            editor = ed;
            editHandle = rowHandle;
            editColumn = col;
            editOriginal = value;
            ed.EditValueChanged += (s, e) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editHandle, editColumn, ed.EditValue));
            ed.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { CloseEditor(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { HideEditor(); e.Handled = true; }
            };
            ed.Leave += (s, e) => CloseEditor();
            ed.Bounds = cell;
            Grid.Controls.Add(ed);
            ed.Focus();
            if (typed != null && !clicksOnly) ed.EditValue = typed;
            if (clicksOnly && click != null) ClickEditor(ed, be, click.Value, cell.Size);
        }

        private static void ClickEditor(BaseEdit ed, RepositoryItemButtonEdit be, Point click, Size cell)
        {
            EditorButton hit = ButtonAreas(be, new Rectangle(Point.Empty, cell)).FirstOrDefault(a => a.Value.Left <= click.X && click.X < a.Value.Right).Key;
            if (hit != null && hit.Enabled) be.RaiseButtonClick(ed, hit);
            ed.PerformClick();
        }

        // Validates and writes the value; false leaves it unposted.
        private bool PostValue(int rowHandle, GridColumn col, object original, object value)
        {
            if (BaseEdit.ValueEquals(value, original)) return true;
            var e = new BaseContainerValidateEditorEventArgs(value);
            // An invalid value raises no InvalidValueException and shows no message here, unlike
            // DevExpress. The value is simply not posted, and CloseEditor puts the focus back in
            // the editor.
            ValidatingEditor?.Invoke(this, e);
            return e.Valid && SetValue(rowHandle, col, e.Value);
        }

        public override void PostEditor()
        {
            if (editor != null && PostValue(editHandle, editColumn, editOriginal, editor.EditValue)) editOriginal = editor.EditValue;
        }

        // Posts the open editor's value and closes it; an invalid value keeps it open.
        public void CloseEditor()
        {
            if (editor == null || closing) return;
            closing = true;
            try
            {
                if (PostValue(editHandle, editColumn, editOriginal, editor.EditValue)) HideEditor();
                else if (editor.IsHandleCreated) editor.Focus();
            }
            finally { closing = false; }
        }

        /// <summary>
        /// HideEditor is private in this stub, while DevExpress's GridView.HideEditor is public. It
        /// drops the editor's value without posting it.
        /// </summary>
        private void HideEditor()
        {
            BaseEdit ed = editor;
            if (ed == null) return;
            editor = null;
            bool hadFocus = ed.ContainsFocus;
            ed.Parent?.Controls.Remove(ed);
            ed.Dispose();
            if (hadFocus) Grid?.Focus();
            Grid?.Invalidate();
        }

        #endregion
    }
}
