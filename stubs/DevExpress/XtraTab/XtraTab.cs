// Stand-in for DevExpress.XtraTab: XtraTabControl is a WinForms TabControl whose pages are XtraTabPages;
// pages with PageEnabled false can't be chosen; SelectedPageChanged is raised when the page changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabMiddleClickFiringMode { Default, None, MouseDown, MouseUp }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        private bool pageEnabled = true;

        public PageAppearance Appearance { get; } = new PageAppearance();
        /// <summary>
        /// The image is only stored and never drawn, unlike DevExpress, which shows it in the page
        /// header.
        /// </summary>
        public Image Image { get; set; }
        public int TabPageWidth { get; set; }

        public bool PageEnabled
        {
            get => pageEnabled;
            set { pageEnabled = value; Enabled = value; }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly TabControl.TabPageCollection pages;

        internal XtraTabPageCollection(TabControl owner) { pages = owner.TabPages; }

        public int Count => pages.Count;
        public XtraTabPage this[int index] => (XtraTabPage)pages[index];
        public void Add(XtraTabPage page) => pages.Add(page);
        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Add(p); }
        public void Remove(XtraTabPage page) => pages.Remove(page);
        public void Clear() => pages.Clear();
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);

        public IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in pages) yield return (XtraTabPage)p; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public new System.Windows.Forms.Padding Padding { get; set; }
        private XtraTabPage previous;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        /// <summary>
        /// HeaderLocation, HeaderOrientation and ShowTabHeader are only stored and never reach the
        /// drawn TabControl, so the tab headers stay at the top and stay shown; in DevExpress,
        /// HeaderLocation moves the headers and ShowTabHeader set to False hides them.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public TabMiddleClickFiringMode TabMiddleClickFiringMode { get; set; }
        public int TabPageWidth { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        public int SelectedTabPageIndex
        {
            get => SelectedIndex;
            set => SelectedIndex = value;
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage is XtraTabPage page && !page.PageEnabled && e.Action == TabControlAction.Selecting && Focused) e.Cancel = true;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            if (page == previous) return;
            var args = new TabPageChangedEventArgs(previous, page);
            previous = page;
            SelectedPageChanged?.Invoke(this, args);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
