/*
 * Tests that drive the template creator's main form and its dialogs as a user would, reaching
 * private fields through Get and private handlers through Call. Before any action that opens a
 * modal dialog, a handler for that dialog's title is registered with Dialogs.On, because the
 * action does not return until the dialog closes. Grid cells are reached through the DataGridView
 * inside each GridView's GridControl, with the column found by the GridColumn Name kept in its
 * Tag. The constructor keeps the catalogue file's text and makes a temporary folder; Dispose
 * writes the text back and deletes the folder, so catalogue edits in one test do not reach the
 * next.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MEATH;
using SMTemplateGenerator;
using Xunit;

namespace SMTemplateGenerator.Tests
{
    // Drives 006's own forms as the user does; modal dialogs are answered by their title (Dialogs).
    public class TemplateCreatorTests : IDisposable
    {
        /// <summary>
        /// The catalogue beside the test binaries, which the add and delete tests change on disk.
        /// </summary>
        private readonly string catalogue = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ObjectItemDB.xml");
        /// <summary>
        /// The catalogue text as it was at construction. xUnit makes a new instance for each test,
        /// so each test restores its own copy.
        /// </summary>
        private readonly string shipped;
        /// <summary>
        /// A folder unique to this test, since the "N" format gives 32 hex digits without hyphens;
        /// it is deleted with its contents in Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "smtg-" + Guid.NewGuid().ToString("N"));
        private readonly MainSc main = new MainSc();

        public TemplateCreatorTests()
        {
            shipped = File.ReadAllText(catalogue);
            Directory.CreateDirectory(dir);
            // Show, then DoEvents, so pending window messages are handled before a test reads the
            // form's grids.
            main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            main.Dispose();
            File.WriteAllText(catalogue, shipped);
            Directory.Delete(dir, true);
            // Runs after the catalogue and folder are restored, so whatever it does cannot keep
            // that cleanup from happening.
            Dialogs.Check();
        }

        /// <summary>
        /// Looks up a public or non-public instance field by name on the object's runtime type. An
        /// unknown name gives a null FieldInfo and so an exception, and a field of another type
        /// fails the cast.
        /// </summary>
        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        /// <summary>
        /// Exceptions thrown inside the invoked method arrive wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        /// <summary>
        /// Read anew on each use, so after a new template or a load it gives the form's current
        /// object.
        /// </summary>
        private SMTemplate Template => Get<SMTemplate>(main, "Template");

        private void NewTemplate(int typeIndex)
        {
            // typeIndex is the entry chosen in the type combo. Index 3 makes a template whose type
            // text reads "setting" after a save and load, as the first test shows.
            Dialogs.On("Create New Template", f =>
            {
                ((ComboBoxEdit)f.Controls["cboTemplateType"]).SelectedIndex = typeIndex;
                ((SimpleButton)f.Controls["btnCreateTemplate"]).PerformClick();
            });
            Get<ToolStripMenuItem>(main, "newToolStripMenuItem").PerformClick();
        }

        private int CatalogueRow(string obis)
        {
            var view = Get<GridView>(main, "dgvObjectItemList");
            // Lets the grid catch up with its table before row handles are searched. First throws
            // when no row has the OBIS.
            Application.DoEvents();
            return Enumerable.Range(0, view.DataRowCount).First(h => (string)view.GetRowCellValue(h, "obj_obis") == obis);
        }

        // Puts the mouse on the cell and raises the form's double-click handler of that grid view.
        private static void DoubleClickCell(Form form, string view, int handle, string column)
        {
            var gv = Get<GridView>(form, view);
            gv.FocusedRowHandle = handle;
            Application.DoEvents();
            var grid = gv.GridControl.Controls.OfType<DataGridView>().Single();
            int col = grid.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).Name == column).Index;
            // The handle is used as the DataGridView row index, so row handles and displayed rows
            // must coincide. With cutOverflow false, a partly hidden cell still gives its whole
            // rectangle.
            var cell = grid.GetCellDisplayRectangle(col, handle, false);
            // The cursor is set 5 pixels into the cell at half its height before the handler is
            // called directly, with the GridView as sender.
            Cursor.Position = grid.PointToScreen(new System.Drawing.Point(cell.X + 5, cell.Y + cell.Height / 2));
            Call(form, view + "_DoubleClick", gv, EventArgs.Empty);
        }

        // Clicks the cell as the user does: the grid on screen gets the mouse click.
        private static void ClickCell(Form form, string view, int handle, string column)
        {
            Application.DoEvents();
            var grid = Get<GridView>(form, view).GridControl.Controls.OfType<DataGridView>().Single();
            int col = grid.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).Name == column).Index;
            // Unlike DoubleClickCell, this does not move the focus. The click lands at (5, 5)
            // inside the cell and goes through the grid's own CellMouseClick handling.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(col, handle, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
        }

        private void DoubleClickCatalogueRow(string obis) => DoubleClickCell(main, "dgvObjectItemList", CatalogueRow(obis), "col_itemlist_name");

        /// <summary>
        /// Reads the table behind the catalogue grid, in table order, not in view order.
        /// </summary>
        private string[] CatalogueObis() => Get<DataTable>(main, "DtbObjectItemList").Rows.Cast<DataRow>().Select(r => (string)r["obj_obis"]).ToArray();

        [Fact]
        public void NewTemplateGetsCatalogueObjectWhoseEditedValuesSurviveSaveAndLoad()
        {
            NewTemplate(3);
            DoubleClickCatalogueRow("0.0.1.0.0.255");

            SMTemplate.TemplateItem clock = Assert.Single(Template.ItemList);
            Assert.Equal(8, clock.InterfaceClass);
            Assert.Equal("Clock", (string)Get<DataTable>(main, "DtbTemplateItemList").Rows[0]["itm_name"]);

            // Attribute 2 (time): remark and limits in AttributeView, a structure of two generated
            // children in ValueView, each opened by its View button in the grid.
            Dialogs.On("Attribute", f =>
            {
                DataTable attributes = Get<DataTable>(f, "DtbAttributeList");
                // Row 1 is attribute 2, since row 0 is attribute 1. The trailing space is dropped
                // on the way to the template, as the assert below expects "meter time".
                attributes.Rows[1]["remark"] = "meter time ";
                attributes.Rows[1]["max"] = "99";
                Dialogs.On("Value", v =>
                {
                    // Data type 2 with length 2 generates the two children counted below.
                    Get<LookUpEdit>(v, "lkuDataType").EditValue = 2;
                    Get<TextEdit>(v, "txbDataLength").Text = "2";
                    Get<SimpleButton>(v, "btnGenerateCompositeValue").PerformClick();
                    v.Close();
                });
                // Clicking the value cell of attribute row 1 opens the nested "Value" dialog,
                // whose handler is already registered.
                ClickCell(f, "dgvAttributeList", 1, "col_value");
                f.Close();
            });
            // Opens the "Attribute" dialog for template row 0.
            ClickCell(main, "dgvTemplateItemList", 0, "col_attribute");

            Assert.Equal("meter time", clock.AttributeList[1].Remark);
            Assert.Equal("99", clock.AttributeList[1].Value.MaxValue);
            Assert.Equal(2, clock.AttributeList[1].Value.DataType);
            Assert.Equal(2, clock.AttributeList[1].Value.CompositeValue.Count);

            // A setting template's multi-process boxes are saved with it.
            var settings = Get<CheckedListBoxControl>(main, "chklstMeterSetting");
            Assert.True(settings.Enabled);
            // Box 1 is saved as the first multi-process item's MeterSettingCalendar, which is
            // checked after loading.
            settings.SetItemChecked(1, true);

            string prg = Path.Combine(dir, "clock.prg");
            Dialogs.File("Save SM Template File", prg, "Save");
            Get<ToolStripMenuItem>(main, "saveToolStripMenuItem").PerformClick();
            // The saved file must hold exactly what the template serializes to.
            Assert.Equal(DLMSMeter.DLMSUtil.SerializeObjectToFile(Template), DLMSMeter.DLMSUtil.ExtractTemplate(prg));

            // A second form does the load, so every asserted value comes from the file and not
            // from the first form's state.
            using (var other = new MainSc())
            {
                other.Show();
                Dialogs.File("Open SM Template File", prg, "Open");
                Get<ToolStripMenuItem>(other, "loadToolStripMenuItem").PerformClick();

                SMTemplate.TemplateItem item = Assert.Single(Get<SMTemplate>(other, "Template").ItemList);
                Assert.Equal(clock.AttributeList.Count, item.AttributeList.Count);
                Assert.Equal("meter time", item.AttributeList[1].Remark);
                Assert.Equal("99", item.AttributeList[1].Value.MaxValue);
                Assert.Equal(2, item.AttributeList[1].Value.DataType);
                Assert.Equal(2, item.AttributeList[1].Value.CompositeValue.Count);
                Assert.True(Get<SMTemplate>(other, "Template").MultiProcessItemList[0].MeterSettingCalendar);
                Assert.Equal("setting", Get<TextEdit>(other, "txtTemplateType").Text);
                Assert.Equal("0.0.1.0.0.255", (string)Get<DataTable>(other, "DtbTemplateItemList").Rows[0]["itm_obis"]);
            }
        }

        // An octet string type above 255 keeps the value dialog open with a message; the next close takes the corrected one.
        [Fact]
        public void ValueViewKeepsOpenOnAnOctetStringTypeAbove255()
        {
            NewTemplate(3);
            DoubleClickCatalogueRow("0.0.1.0.0.255");
            // Taken before the dialogs open, so the final assert sees the object they edited.
            SMTemplate.TemplateValue time = Template.ItemList[0].AttributeList[1].Value;

            Dialogs.On("Attribute", f =>
            {
                Dialogs.On("Value", v =>
                {
                    TextEdit octet = Get<TextEdit>(v, "txbOctetStringType");
                    octet.Text = "300";
                    // 300 is above 255, so closing brings up a message box, which this answers
                    // with OK.
                    Dialogs.On("MessageBoxForm", m => Dialogs.Press(m, "OK"));
                    try
                    {
                        FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                        // The closing handler is called directly; Cancel set to true means the
                        // dialog stays open.
                        Call(v, "ValueView_FormClosing", v, closing);
                        Assert.True(closing.Cancel);
                    }
                    finally
                    {
                        // In finally, so the Close below is not refused again even when the assert
                        // fails.
                        octet.Text = "9";
                    }
                    v.Close();
                });
                ClickCell(f, "dgvAttributeList", 1, "col_value");
                f.Close();
            });
            ClickCell(main, "dgvTemplateItemList", 0, "col_attribute");

            Assert.Equal(9, time.OctetStringType);
        }

        [Fact]
        public void MethodViewDoubleClickTogglesAccess()
        {
            NewTemplate(2);
            DoubleClickCatalogueRow("0.0.10.0.1.255");
            SMTemplate.TemplateMethod execute = Template.ItemList[0].MethodList[0];
            string before = execute.AccessLn1;

            // The method handler is called with null sender and arguments and works on the focused
            // item, so row 0 is focused first.
            Get<GridView>(main, "dgvTemplateItemList").FocusedRowHandle = 0;
            Dialogs.On("Method", f =>
            {
                DoubleClickCell(f, "dgvMethodList", 0, "col_access_ln1");
                f.Close();
            });
            Call(main, "btnViewMethod_ButtonPressed", null, null);

            // The double-click toggles access: "N" becomes "A", and anything else becomes "N".
            Assert.Equal(before == "N" ? "A" : "N", execute.AccessLn1);
        }

        [Fact]
        public void DeletingCatalogueObjectRemovesItFromListAndStore()
        {
            Get<GridView>(main, "dgvObjectItemList").FocusedRowHandle = CatalogueRow("0.0.1.0.0.255");
            Dialogs.On("SM Template Creator", f => Dialogs.Press(f, "Yes"));
            // The key handler is called directly with Delete; "Yes" confirms the deletion.
            Call(main, "dgcObjectItemList_ProcessGridKey", null, new KeyEventArgs(Keys.Delete));

            Assert.DoesNotContain("0.0.1.0.0.255", CatalogueObis());
            // The shipped catalogue holds 15 objects, so one deletion leaves 14, both in the
            // grid's table and in a fresh read of the store.
            Assert.Equal(14, CatalogueObis().Length);
            Assert.Equal(14, new ObjectItemDB().GetObjectItemListFromDB().Rows.Count);
        }

        private void AddObject(string name, string obis, bool refused)
        {
            Dialogs.On("New Object", f =>
            {
                f.Controls["Name"].Text = name;
                ((ComboBoxEdit)f.Controls["ClassID"]).SelectedIndex = 1;
                f.Controls["OBIS"].Text = obis;
                f.Controls["Group"].Text = "Present Energy Register";
                // Only a refused OBIS brings up this message, so its handler is registered only
                // then.
                if (refused) Dialogs.On("SM Template Creator", m => Dialogs.Press(m, "OK"));
                // The dialog has exactly one SimpleButton, and Single fails otherwise.
                f.Controls.OfType<SimpleButton>().Single().PerformClick();
                f.Close();
            });
            Get<SimpleButton>(main, "btnAddNewObject").PerformClick();
        }

        [Fact]
        public void NewObjectDialogAddsToCatalogueButRefusesKnownObis()
        {
            AddObject("Reactive Energy Import", "1.0.3.8.0.255", false);
            DataRow added = Get<DataTable>(main, "DtbObjectItemList").Rows.Cast<DataRow>().Single(r => (string)r["obj_obis"] == "1.0.3.8.0.255");
            Assert.Equal(3, added["obj_class_id"]);
            Assert.Equal("Present Energy Register", added["obj_group"]);

            // 1.0.1.8.0.255 is already in the catalogue, so the add is refused: the count is 15 +
            // 1 = 16, and the stored name stays unchanged.
            AddObject("Copy", "1.0.1.8.0.255", true);
            Assert.Equal(16, CatalogueObis().Length);
            Assert.Equal("Active Energy Import", new ObjectItemDB().GetObjectItemListFromDB().Rows.Cast<DataRow>().Single(r => (string)r["obj_obis"] == "1.0.1.8.0.255")["obj_name"]);
        }

        [Fact]
        public void InsertAllGivesEveryCatalogueObjectItsOwnItemAndMoveAndDeleteKeepNumbering()
        {
            NewTemplate(1);
            Get<Button>(main, "buttonInsertAllNewItem").PerformClick();

            // Insert all adds one item per catalogue row, in table order.
            Assert.Equal(CatalogueObis(), Template.ItemList.Select(i => i.Obis));
            Assert.Equal(20, Template.ItemList.Single(i => i.Obis == "0.0.13.0.0.255").InterfaceClass);
            // No item appears twice in the list.
            Assert.Equal(Template.ItemList.Count, Template.ItemList.Distinct().Count());

            string second = Template.ItemList[1].Obis;
            var view = Get<GridView>(main, "dgvTemplateItemList");
            view.FocusedRowHandle = 1;
            Get<SimpleButton>(main, "btnMoveUp").PerformClick();

            DataTable rows = Get<DataTable>(main, "DtbTemplateItemList");
            Assert.Equal(second, Template.ItemList[0].Obis);
            Assert.Equal(second, rows.Rows[0]["itm_obis"]);
            // After the move, items are renumbered from 1 in list order, and the focus follows the
            // moved row to 0.
            Assert.Equal(new[] { 1, 2, 3 }, Template.ItemList.Take(3).Select(i => i.Number));
            Assert.Equal(0, view.FocusedRowHandle);

            Get<SimpleButton>(main, "btnMoveDown").PerformClick();
            Assert.Equal(second, Template.ItemList[1].Obis);
            Assert.Equal(second, rows.Rows[1]["itm_obis"]);

            // Delete (confirmed) removes the focused item and renumbers the rest.
            view.FocusedRowHandle = 0;
            Dialogs.On("SM Template Creator", f => Dialogs.Press(f, "Yes"));
            Call(main, "dgcTemplateItemList_ProcessGridKey", null, new KeyEventArgs(Keys.Delete));
            // After moving back down, row 0 again holds the first catalogue object, so deleting it
            // leaves the catalogue minus its first OBIS, with second now numbered 1.
            Assert.Equal(CatalogueObis().Skip(1), Template.ItemList.Select(i => i.Obis));
            Assert.Equal(second, rows.Rows[0]["itm_obis"]);
            Assert.Equal(1, Template.ItemList[0].Number);

            // Ctrl+Up in the grid moves the focused item and the focus with it, so twice takes it up two places.
            string fourth = Template.ItemList[3].Obis;
            view.FocusedRowHandle = 3;
            var grid = view.GridControl.Controls.OfType<DataGridView>().Single();
            for (int i = 0; i < 2; i++)
            {
                // Lets the focus change from the previous key press settle before the next press
                // is sent.
                Application.DoEvents();
                typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.Up) });
            }
            Assert.Equal(fourth, Template.ItemList[1].Obis);
            Assert.Equal(fourth, rows.Rows[1]["itm_obis"]);
            Assert.Equal(1, view.FocusedRowHandle);
        }

        // Move and view take the focused row's own item: on an empty list nothing moves, a repeated OBIS
        // moves the repeat, and a name edited in the grid but not yet saved still opens its attributes
        // and is kept when another object is added.
        [Fact]
        public void MoveAndViewTakeTheFocusedRowsOwnItemAndAddingKeepsGridEdits()
        {
            NewTemplate(3);
            // On an empty template, moving up or down leaves the list empty and does not fail.
            Get<SimpleButton>(main, "btnMoveUp").PerformClick();
            Get<SimpleButton>(main, "btnMoveDown").PerformClick();
            Assert.Empty(Template.ItemList);

            DoubleClickCatalogueRow("0.0.1.0.0.255");
            DoubleClickCatalogueRow("0.0.10.0.1.255");
            // Adding the same OBIS again shows a message box, answered with OK. The repeat is
            // still added, as index 2 below shows.
            Dialogs.On("MessageBoxForm", m => Dialogs.Press(m, "OK"));
            DoubleClickCatalogueRow("0.0.1.0.0.255");
            SMTemplate.TemplateItem first = Template.ItemList[0], repeat = Template.ItemList[2];
            Get<GridView>(main, "dgvTemplateItemList").FocusedRowHandle = 2;
            Get<SimpleButton>(main, "btnMoveUp").PerformClick();
            // The repeat, not the first clock with the same OBIS, moves from row 2 to row 1.
            Assert.Equal(new[] { first, repeat }, Template.ItemList.Take(2));

            // The name is changed only in the grid's table; the template item still holds "Clock".
            Get<DataTable>(main, "DtbTemplateItemList").Rows[1]["itm_name"] = "Clock 2";
            string shown = null;
            Dialogs.On("Attribute", f => { shown = Get<LabelControl>(f, "lblItemInfo").Text; f.Close(); });
            ClickCell(main, "dgvTemplateItemList", 1, "col_attribute");
            // The dialog opens for the edited row's item and shows that item's name, not the
            // grid's unsaved one.
            Assert.Equal("[IC8]Clock(0.0.1.0.0.255)", shown);

            // Adding an object rebuilds the list from the template, which first takes the grid's edits.
            DoubleClickCatalogueRow("1.0.1.8.0.255");
            // The template object itself now holds the grid's edit, and the rebuilt row keeps it.
            Assert.Equal("Clock 2", repeat.Name);
            Assert.Equal("Clock 2", Get<DataTable>(main, "DtbTemplateItemList").Rows[1]["itm_name"]);
        }

        // Each "all" box sits on its column's header, where a click reaches it, and the click ticks or unticks the whole column.
        [Fact]
        public void HeaderCheckBoxOnItsColumnTicksTheWholeColumn()
        {
            NewTemplate(1);
            Get<Button>(main, "buttonInsertAllNewItem").PerformClick();
            Application.DoEvents();
            var grid = Get<GridView>(main, "dgvTemplateItemList").GridControl.Controls.OfType<DataGridView>().Single();
            foreach (string name in new[] { "Active", "Enabled", "1P2W", "3P3W", "3P4W" })
            {
                CheckEdit box = Get<CheckEdit>(main, "chkAll" + name);
                int col = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText.Equals(name, StringComparison.OrdinalIgnoreCase)).Index;
                System.Drawing.Point centre = box.PointToScreen(new System.Drawing.Point(box.Width / 2, box.Height / 2));
                // Row -1 is the header row, so each box's centre must lie inside its column's
                // header cell, the column being matched by header text ignoring case.
                Assert.True(grid.RectangleToScreen(grid.GetCellDisplayRectangle(col, -1, false)).Contains(centre), name);
                // The box must also be the child found at that point, so no other control covers
                // it.
                Assert.Same(box, box.Parent.GetChildAtPoint(box.Parent.PointToClient(centre)));
            }

            CheckEdit all = Get<CheckEdit>(main, "chkAll1P2W");
            bool before = all.Checked;
            // A left click at the box's centre, raised through its OnMouseClick, toggles it.
            Call(all, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, all.Width / 2, all.Height / 2, 0));
            Assert.NotEqual(before, all.Checked);
            // Every template row's 1P2W flag ends up equal to the box's new state.
            Assert.All(Get<DataTable>(main, "DtbTemplateItemList").Rows.Cast<DataRow>(), r => Assert.Equal(all.Checked, r["itm_support_1p2w"]));
        }
    }
}
