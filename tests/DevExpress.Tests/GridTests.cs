/*
 * Builds the forms, reaches their private grids and controls by reflection, and drives them
 * through the DataGridView that each GridControl shows on screen. The meter list is bound to a
 * hand-built three-row table with a bool "select" column, as LoadMeters would. Clicks go through
 * DataGridView's protected OnCellMouseClick, and the DataTable, the GridView and the on-screen
 * grid are each checked, so edits have to reach all three. DoEvents calls let the screen grid
 * catch up before it is read.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TOU_Report;
using Xunit;

namespace DevExpress.Tests
{
    // 002's meter list grid, given the meter table as LoadMeters binds it.
    public class GridTests
    {
        // The grid shows the table's rows, a click on a row's check box writes the "select" cell back,
        // and "select all" checks only the meters that the find filter leaves shown.
        [Fact]
        public void MeterListShowsEditsAndFiltersTheMeterTable()
        {
            // Relative paths are pointed at the test assembly's folder before the form is built.
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(GridTests).Assembly.Location);
            using (TouReportMain form = new TouReportMain())
            {
                DataTable meters = BindMeters(form);
                GridView view = Get<GridView>(form, "dgvMeterList");
                DataGridView screen = Screen(form);

                Assert.Equal(3, view.RowCount);
                // Five columns are shown for a six-column table: the check box column has a blank
                // header, and meter_model is not shown.
                Assert.Equal(new[] { " ", "Meter Name", "Serial No.", "Location", "Last LP Record" }, screen.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(3, screen.RowCount);
                // Column 2 of row 1 is Serial No. of Meter B.
                Assert.Equal("S2", screen[2, 1].Value);
                Assert.IsType<DataGridViewCheckBoxColumn>(screen.Columns[0]);

                // A click on the check box column of row 1 sets Meter B's select to true in the
                // table and in the view.
                Click(screen, 0, 1);
                Assert.True((bool)meters.Rows[1]["select"]);
                Assert.Equal(true, view.GetRowCellValue(1, view.Columns["select"]));
                // A click on the name column must leave the text unchanged.
                Click(screen, 1, 0);
                Assert.Equal("Meter A", meters.Rows[0]["meter_name"]);

                // The find filter matches "Lab 1" and "lab 2" regardless of case, so rows 0 and 2
                // stay and "Roof" is hidden.
                view.ApplyFindFilter("lab");
                Assert.Equal(2, view.RowCount);
                Assert.Equal(new[] { 0, 2 }, Enumerable.Range(0, view.RowCount).Select(view.GetDataSourceRowIndex));
                CheckEdit all = Get<CheckEdit>(form, "chkSelectAll");
                // Checking and then unchecking "select all" touches only rows 0 and 2, so Meter B
                // keeps the true from the click above.
                all.Checked = true;
                all.Checked = false;
                Assert.Equal(new[] { false, true, false }, meters.Rows.Cast<DataRow>().Select(r => (bool)r["select"]));

                view.ApplyFindFilter("");
                Assert.Equal(3, view.RowCount);
            }
        }

        // Highlighting several meters flips their "select" to the opposite of the first one's and
        // leaves only that first meter highlighted.
        [Fact]
        public void HighlightingSeveralMetersFlipsTheirSelection()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(GridTests).Assembly.Location);
            using (TouReportMain form = new TouReportMain())
            {
                DataTable meters = BindMeters(form);
                GridView view = Get<GridView>(form, "dgvMeterList");
                // Rows 0 and 1 start selected, so the first highlighted meter has select true.
                meters.Rows[0]["select"] = true;
                meters.Rows[1]["select"] = true;

                // With row 0 already highlighted as the focused row, highlighting row 2 sets both
                // to the opposite of row 0's true, and row 1, not highlighted, keeps its true.
                view.SelectRow(2);
                Assert.Equal(new[] { false, true, false }, meters.Rows.Cast<DataRow>().Select(r => (bool)r["select"]));
                Assert.Equal(new[] { 0 }, view.GetSelectedRows());
                // The screen grid's selection is read only after pending messages have run.
                Application.DoEvents();
                Assert.Equal(new[] { 0 }, Screen(form).SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            }
        }

        // The TOU calendar adds a special day and focuses it (MoveLast); Remove takes away the row
        // the user then clicks in the grid, not the last one.
        [Fact]
        public void CalendarRemovesTheSpecialDayFocusedInTheGrid()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(GridTests).Assembly.Location);
            using (new TouReportMain())
            using (TouCalendar calendar = new TouCalendar())
            {
                GridView view = calendar.dgvSpecialDay;
                GridControl grid = Get<GridControl>(calendar, "dgcSpecialDay");
                // Reading Handle creates the grid's window, so the rows are put on screen.
                Assert.NotEqual(IntPtr.Zero, grid.Handle);
                Get<SimpleButton>(calendar, "btnEdit").PerformClick();
                foreach (int month in new[] { 1, 2, 3 })
                {
                    Get<DateEdit>(calendar, "dpkDate").DateTime = new DateTime(2026, month, 1);
                    Get<SimpleButton>(calendar, "btnAdd").PerformClick();
                    // Each Add focuses the new last row, so the focused handles run 0, 1 and 2.
                    Assert.Equal(month - 1, view.FocusedRowHandle);
                }
                Application.DoEvents();

                // The click focuses row 1, the second day, so Remove must drop that row and not
                // the last one that MoveLast focused.
                Click(grid.Controls.OfType<DataGridView>().Single(), 0, 1);
                Get<SimpleButton>(calendar, "btnRemove").PerformClick();

                DataTable days = Get<DataTable>(calendar, "DtbSpecialDay");
                Assert.Equal(new[] { "01/01/2026", "01/03/2026" }, days.Rows.Cast<DataRow>().Select(r => (string)r["date_text"]));
                Assert.Equal(2, view.RowCount);
                Assert.Equal("01/03/2026", view.GetRowCellValue(1, "date_text"));
            }
        }

        // What LoadMeters does with the table GetMeterList reads; the grid's handle puts it on screen.
        private static DataTable BindMeters(TouReportMain form)
        {
            var meters = new DataTable();
            // Five text columns and the bool "select" column give the shape LoadMeters binds.
            foreach (string c in new[] { "meter_name", "meter_serial", "location_info", "meter_model", "last_lp_record" }) meters.Columns.Add(c);
            meters.Columns.Add("select", typeof(bool));
            meters.Rows.Add("Meter A", "S1", "Lab 1", "SX4", "", false);
            meters.Rows.Add("Meter B", "S2", "Roof", "SX4", "", false);
            meters.Rows.Add("Meter C", "S3", "lab 2", "SMW110", "", false);
            // The form's private DtbMeterList is set too, so code that reads the table sees the
            // rows the grid shows.
            typeof(TouReportMain).GetField("DtbMeterList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, meters);
            GridControl grid = Get<GridControl>(form, "dgcMeterList");
            grid.DataSource = meters;
            Assert.NotEqual(IntPtr.Zero, grid.Handle);
            Application.DoEvents();
            return meters;
        }

        private static DataGridView Screen(TouReportMain form) => Get<GridControl>(form, "dgcMeterList").Controls.OfType<DataGridView>().Single();

        /// <summary>
        /// The click lands 5 pixels into the given cell with the left button, as one user click.
        /// </summary>
        private static void Click(DataGridView screen, int column, int row) =>
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(screen, new object[] { new DataGridViewCellMouseEventArgs(column, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });

        /// <summary>
        /// GetField looks only on the form's runtime type, and a wrong name gives null and so a
        /// NullReferenceException.
        /// </summary>
        private static T Get<T>(Form form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
}
