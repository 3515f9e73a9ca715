// Stand-in for the DevExpress ribbon: a header strip with the visible pages' tabs and the page header items, and a strip with the selected page's groups of buttons.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, SmallWithText }

    public enum RibbonQuickAccessToolbarLocation { Default, Hidden }

    public enum ShowPageHeadersMode { Default, ShowOnMultiplePages }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly ToolStrip panel = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
        private RibbonPage selectedPage;
        private RibbonViewInfo viewInfo;
        private int initCount;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Pages = new RibbonPageCollection(this);
            PageHeaderItemLinks = new BarItemLinkCollection { Changed = Rebuild };
            Controls.Add(panel);
            Controls.Add(header);
        }

        public RibbonPageCollection Pages { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        /// <summary>
        /// AllowKeyTips, ShowApplicationButton, ToolbarLocation and the other settings here are
        /// only stored by this stub and change nothing on screen, unlike DevExpress, where for
        /// example ShowApplicationButton shows or hides the application button and a Hidden
        /// ToolbarLocation hides the quick access toolbar.
        /// </summary>
        public bool AllowKeyTips { get; set; }
        public bool AllowMdiChildButtons { get; set; }
        public bool AllowMinimizeRibbon { get; set; }
        public bool AllowTrimPageText { get; set; }
        public int MaxItemId { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowFullScreenButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonViewInfo ViewInfo => viewInfo ?? (viewInfo = CreateViewInfo());

        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set
            {
                if (value == selectedPage || value == null || !value.Visible || value.Ribbon != this) return;
                selectedPage = value;
                foreach (ToolStripItem tab in header.Items) if (tab.Tag is RibbonPage) ((ToolStripButton)tab).Checked = tab.Tag == value;
                BuildPanel();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected virtual RibbonViewInfo CreateViewInfo() => new RibbonViewInfo(this);

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            initCount--;
            Rebuild();
        }

        // Selects the first visible page when the selected one is hidden (the first choice raises no event), then rebuilds both strips.
        internal void Rebuild()
        {
            if (initCount > 0) return;
            if (selectedPage == null || !selectedPage.Visible)
            {
                RibbonPage previous = selectedPage;
                selectedPage = Pages.FirstOrDefault(p => p.Visible);
                if (previous != null && selectedPage != previous) SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
            header.Items.Clear();
            foreach (RibbonPage page in Pages.Where(p => p.Visible))
            {
                ToolStripButton tab = new ToolStripButton(page.Text) { Tag = page, Checked = page == selectedPage };
                tab.Click += (s, e) => SelectedPage = page;
                header.Items.Add(tab);
            }
            foreach (ToolStripItem tool in PageHeaderItemLinks.SelectMany(l => l.Build()).Reverse())
            {
                tool.Alignment = ToolStripItemAlignment.Right;
                header.Items.Add(tool);
            }
            BuildPanel();
        }

        // Each group's view info decides whether its caption is shown after its buttons.
        private void BuildPanel()
        {
            panel.Items.Clear();
            if (selectedPage == null) return;
            foreach (RibbonPageGroup group in selectedPage.Groups)
            {
                GroupObjectInfoArgs args = ViewInfo.Panel.GroupInfo(group).DrawArgs();
                foreach (BarItemLink link in group.ItemLinks)
                {
                    if (link.BeginGroup && panel.Items.Count > 0) panel.Items.Add(new ToolStripSeparator());
                    panel.Items.AddRange(link.Build());
                }
                // The caption is added as a disabled label after the group's buttons on the same
                // strip, whereas the DevExpress ribbon draws a group's caption below its items.
                if (args.ShowCaption) panel.Items.Add(new ToolStripLabel(group.Text) { Enabled = false });
                panel.Items.Add(new ToolStripSeparator());
            }
        }
    }

    public class RibbonPage : Component
    {
        private string text;
        private bool visible = true;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }

        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Ribbon?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
    }

    public class RibbonPageGroup : Component
    {
        private string text;

        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection { Changed = () => Page?.Ribbon?.Rebuild() }; }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Page?.Ribbon?.Rebuild(); } }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage page in pages) Add(page); }

        protected override void InsertItem(int index, RibbonPage page)
        {
            base.InsertItem(index, page);
            page.Ribbon = ribbon;
            ribbon.Rebuild();
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup group in groups) Add(group); }

        protected override void InsertItem(int index, RibbonPageGroup group)
        {
            base.InsertItem(index, group);
            group.Page = page;
            page.Ribbon?.Rebuild();
        }
    }

    // The ribbon's items: removing one also removes all its links.
    public class RibbonBarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (BarItem item in items) Add(item); }

        protected override void RemoveItem(int index)
        {
            BarItem item = this[index];
            base.RemoveItem(index);
            foreach (BarItemLink link in item.links.ToList()) link.Collection.Remove(link);
        }
    }

    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl ribbon) { Ribbon = ribbon; }

        public RibbonControl Ribbon { get; }
    }
}
