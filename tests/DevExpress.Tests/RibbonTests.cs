/*
 * Builds a MeathRibbonControl in the order of the designer code and clicks a button in the
 * ToolStrip that the ribbon shows as its first child, checking that the item's ItemClick handler
 * gets that BarItem. The popup test fills a MeathPopupMenu with 30 items, finds the form that
 * ShowPopup opens as the last open form, and checks its capped height, that a click runs the
 * matching item, and that the popup is closed or hidden afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using UX_EvaluationPro.CustomControl.CustomRibbon;
using UX_EvaluationPro.CustomControl.CustomSubMenu;
using Xunit;

namespace DevExpress.Tests
{
    public class RibbonTests
    {
        [Fact]
        public void ClickingARibbonButtonRunsItsItemClickHandler()
        {
            // Built the way SC2000_Main.Designer.cs builds its ribbon.
            MeathRibbonControl ribbon = new MeathRibbonControl();
            RibbonPage page = new RibbonPage { Text = "Meter Management" };
            RibbonPageGroup group = new RibbonPageGroup { Text = "Meter" };
            BarButtonItem btnBillingData = new BarButtonItem { Caption = "Billing Data" };
            BarButtonItem btnMeterReading = new BarButtonItem { Caption = "Meter Reading" };
            ((ISupportInitialize)ribbon).BeginInit();
            ribbon.Items.AddRange(new BarItem[] { btnBillingData, btnMeterReading });
            ribbon.Pages.AddRange(new RibbonPage[] { page, new RibbonPage { Text = "HHU Management" } });
            ribbon.ShowGroupCaption = false;
            page.Groups.AddRange(new RibbonPageGroup[] { group });
            // The true starts a new group at each link.
            group.ItemLinks.Add(btnBillingData, true);
            group.ItemLinks.Add(btnMeterReading, true);
            ((ISupportInitialize)ribbon).EndInit();
            BarItem clicked = null;
            btnMeterReading.ItemClick += (s, e) => clicked = e.Item;

            ToolStrip panel = (ToolStrip)ribbon.Controls[0];
            // The tool item is found by caption, and PerformClick on it must reach ItemClick on
            // the BarButtonItem.
            panel.Items.Cast<ToolStripItem>().Single(t => t.Text == "Meter Reading").PerformClick();

            Assert.Same(btnMeterReading, clicked);
            // MeathRibbonControl's group view info hides the group caption.
            Assert.DoesNotContain(panel.Items.Cast<ToolStripItem>(), t => t.Text == "Meter");
        }

        [Fact]
        public void PopupMenuIsCappedAndRunsTheClickedItem()
        {
            MeathPopupMenu menu = new MeathPopupMenu();
            BarItem clicked = null;
            for (int i = 0; i < 30; i++)
            {
                BarButtonItem item = new BarButtonItem { Caption = "Item " + i };
                item.ItemClick += (s, e) => clicked = e.Item;
                menu.ItemLinks.Add(item);
            }

            menu.ShowPopup(new Point(10, 10));
            Form form = Application.OpenForms.Cast<Form>().Last();
            // Thirty items would need more height, so the cap of 245 pixels has to be in force.
            Assert.True(form.Height <= 245);
            ((ToolStrip)form.Controls[0]).Items[3].PerformClick();

            // Index 3 of the tool strip is the fourth link, so the tool items keep the menu's
            // order.
            Assert.Same(menu.ItemLinks[3].Item, clicked);
            // After the click the popup is either closed and disposed or at least hidden.
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
