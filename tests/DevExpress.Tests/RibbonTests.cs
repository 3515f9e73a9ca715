using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using UX_EvaluationPro.CustomControl.CustomRibbon;
using UX_EvaluationPro.CustomControl.CustomSubMenu;
using Xunit;

namespace DevExpress.Tests
{
    public class RibbonTests
    {
        private readonly MeathRibbonControl ribbon = new MeathRibbonControl();
        private readonly RibbonPage meterPage = new RibbonPage { Text = "Meter Management" };
        private readonly RibbonPage hhuPage = new RibbonPage { Text = "HHU Management" };
        private readonly RibbonPageGroup meterGroup = new RibbonPageGroup { Text = "Meter" };
        private readonly BarButtonItem btnBillingData = new BarButtonItem { Caption = "Billing Data" };
        private readonly BarButtonItem btnMeterReading = new BarButtonItem { Caption = "Meter Reading" };
        private readonly BarButtonItem btnAreaDefine = new BarButtonItem { Caption = "Area Define" };
        private readonly BarButtonItem btnLicense = new BarButtonItem { Caption = "License" };
        private readonly BarButtonGroup grpHeaderButton = new BarButtonGroup();

        // Built the way SC2000_Main.Designer.cs builds its ribbon.
        public RibbonTests()
        {
            RibbonPageGroup hhuGroup = new RibbonPageGroup { Text = "HHU" };
            ((ISupportInitialize)ribbon).BeginInit();
            ribbon.Items.AddRange(new BarItem[] { btnBillingData, btnMeterReading, btnAreaDefine, btnLicense, grpHeaderButton });
            ribbon.PageHeaderItemLinks.Add(grpHeaderButton);
            ribbon.Pages.AddRange(new RibbonPage[] { meterPage, hhuPage });
            ribbon.ShowGroupCaption = false;
            grpHeaderButton.ItemLinks.Add(btnLicense);
            meterPage.Groups.AddRange(new RibbonPageGroup[] { meterGroup });
            meterGroup.ItemLinks.Add(btnBillingData, true);
            meterGroup.ItemLinks.Add(btnMeterReading, true);
            hhuPage.Groups.AddRange(new RibbonPageGroup[] { hhuGroup });
            hhuGroup.ItemLinks.Add(btnAreaDefine, true);
            ((ISupportInitialize)ribbon).EndInit();
        }

        private ToolStripItem Tool(int strip, string text) =>
            ((ToolStrip)ribbon.Controls[strip]).Items.Cast<ToolStripItem>().FirstOrDefault(t => t.Text == text);

        private ToolStripItem PanelTool(string text) => Tool(0, text);
        private ToolStripItem HeaderTool(string text) => Tool(1, text);

        [Fact]
        public void ClickingARibbonButtonRunsItsItemClickHandler()
        {
            BarItem clicked = null;
            btnMeterReading.ItemClick += (s, e) => clicked = e.Item;

            PanelTool("Meter Reading").PerformClick();

            Assert.Same(btnMeterReading, clicked);
            Assert.Null(PanelTool("Meter")); // MeathRibbonControl's group view info hides the caption
        }

        [Fact]
        public void MenuLinksAndPagesFollowLoadMenuForDisplay()
        {
            bool changed = false;
            ribbon.SelectedPageChanged += (s, e) => changed = true;
            BarItem clicked = null;
            btnAreaDefine.ItemClick += (s, e) => clicked = e.Item;

            HeaderTool("HHU Management").PerformClick();
            Assert.Same(hhuPage, ribbon.SelectedPage);
            Assert.NotNull(PanelTool("Area Define"));
            Assert.True(changed);

            hhuPage.Visible = false;
            Assert.Same(meterPage, ribbon.SelectedPage);
            Assert.Null(HeaderTool("HHU Management"));

            meterGroup.ItemLinks.Remove(btnBillingData);
            Assert.Null(PanelTool("Billing Data"));
            Assert.Empty(btnBillingData.Links);
            Assert.Same(btnMeterReading, meterGroup.ItemLinks[0].Item);

            btnMeterReading.Visibility = BarItemVisibility.Never;
            Assert.False(PanelTool("Meter Reading").Available);

            Assert.NotNull(HeaderTool("License"));
            ribbon.Items.Remove(btnLicense);
            Assert.Null(HeaderTool("License"));

            foreach (BarButtonItemLink link in hhuPage.Groups[0].ItemLinks) link.Item.PerformClick();
            Assert.Same(btnAreaDefine, clicked);
        }

        [Fact]
        public void LanguageComboSetsEditValueFromItsRepositoryItems()
        {
            RepositoryItemComboBox languages = new RepositoryItemComboBox();
            BarEditItem language = new BarEditItem { Caption = "Language :", Edit = languages };
            ribbon.PageHeaderItemLinks.Add(language);
            languages.Items.Add("en");
            languages.Items.Add("th");
            int raised = 0;
            language.EditValueChanged += (s, e) => raised++;

            language.EditValue = "en";
            ComboBoxEdit editor = (ComboBoxEdit)((ToolStrip)ribbon.Controls[1]).Items.OfType<ToolStripControlHost>().Single().Control;
            Assert.Equal("en", editor.EditValue);
            editor.SelectedIndex = 1;

            Assert.Equal("th", language.EditValue);
            Assert.Equal(2, raised);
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
            Assert.True(form.Height <= 245);
            ((ToolStrip)form.Controls[0]).Items[3].PerformClick();

            Assert.Same(menu.ItemLinks[3].Item, clicked);
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
