// Stand-in for DevExpress.XtraBars items and links: each link is shown as ToolStrip items that follow the item's state and raise its ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public enum BarButtonStyle { Default, DropDown }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarShortcut : KeyShortcut
    {
        public BarShortcut(Keys key) : base(key) { }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        private string caption, hint;
        private bool enabled = true;
        private BarItemVisibility visibility;
        private Image glyph, largeGlyph;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string Hint { get => hint; set { hint = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public Image Glyph { get => glyph; set { glyph = value; Changed(); } }
        public Image LargeGlyph { get => largeGlyph; set { largeGlyph = value; Changed(); } }
        public RibbonItemStyles RibbonStyle { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        /// <summary>
        /// This is only stored: pressing the key raises nothing here, while DevExpress raises
        /// ItemClick when the shortcut is pressed.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public ReadOnlyCollection<BarItemLink> Links => links.AsReadOnly();

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => OnItemClick(null);

        public void Refresh() => Changed();

        internal void OnItemClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        internal virtual BarItemLink CreateLink() => new BarItemLink(this);

        internal virtual void Changed()
        {
            foreach (BarItemLink link in links) link.Sync();
        }

        internal virtual ToolStripItem[] CreateTools(BarItemLink link)
        {
            ToolStripButton button = new ToolStripButton();
            button.Click += (s, e) => OnItemClick(link);
            return new ToolStripItem[] { button };
        }

        internal virtual void Sync(BarItemLink link)
        {
            BarItem owner = link.Collection?.OwnerItem;
            foreach (ToolStripItem tool in link.Tools)
            {
                tool.Enabled = enabled && (owner == null || owner.Enabled);
                tool.Visible = visibility != BarItemVisibility.Never && (owner == null || owner.Visibility != BarItemVisibility.Never);
                tool.ToolTipText = hint;
            }
            bool large = RibbonStyle == RibbonItemStyles.Large;
            ToolStripItem first = link.Tools[0];
            first.Text = caption;
            first.Image = large && largeGlyph != null ? largeGlyph : glyph;
            first.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;

        public bool Down { get => down; set { down = value; Changed(); } }
        /// <summary>
        /// This is only stored: every button here is a plain ToolStripButton with no drop-down
        /// arrow, whatever the style.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public int LargeWidth { get; set; }
        public string ShortcutKeyDisplayString { get; set; }

        internal override BarItemLink CreateLink() => new BarButtonItemLink(this);

        /// <summary>
        /// Down checks the button whatever ButtonStyle is, while DevExpress shows the pressed state
        /// only for check-style buttons.
        /// </summary>
        internal override void Sync(BarItemLink link)
        {
            base.Sync(link);
            ((ToolStripButton)link.Tools[0]).Checked = down;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public bool ShowImageInToolbar { get; set; } = true;
        public StringAlignment TextAlignment { get; set; }

        /// <summary>
        /// Of the appearance, only ForeColor reaches the tool here; TextAlignment and
        /// ShowImageInToolbar are stored but not applied, unlike in DevExpress.
        /// </summary>
        internal override void Sync(BarItemLink link)
        {
            base.Sync(link);
            link.Tools[0].ForeColor = ItemAppearance.Normal.ForeColor.IsEmpty ? SystemColors.ControlText : ItemAppearance.Normal.ForeColor;
        }
    }

    // An editor in a bar: its caption and the editor its repository item creates.
    public class BarEditItem : BarItem
    {
        private object editValue;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Changed();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        internal override ToolStripItem[] CreateTools(BarItemLink link)
        {
            BaseEdit editor = Edit.CreateEditor();
            if (Width > 0) editor.Width = Width;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            return new ToolStripItem[] { new ToolStripLabel(), new EditorHost(editor) };
        }

        internal override void Sync(BarItemLink link)
        {
            base.Sync(link);
            ((BaseEdit)((ToolStripControlHost)link.Tools[1]).Control).EditValue = editValue;
        }

        // Keeps the editor's own size; Mono's finalizer would otherwise dispose the editor off the UI thread.
        private class EditorHost : ToolStripControlHost
        {
            private readonly Size size;

            public EditorHost(Control editor) : base(editor)
            {
                size = editor.Size;
                GC.SuppressFinalize(this);
            }

            public override Size GetPreferredSize(Size constrainingSize) => size;
        }
    }

    // A row of buttons shown in place of the group's own link.
    public class BarButtonGroup : BarItem
    {
        public BarButtonGroup()
        {
            ItemLinks = new BarItemLinkCollection { OwnerItem = this };
            ItemLinks.Changed = () => { foreach (BarItemLink link in links) link.Collection.Changed?.Invoke(); };
        }

        public BarItemLinkCollection ItemLinks { get; }

        internal override ToolStripItem[] CreateTools(BarItemLink link) => ItemLinks.SelectMany(l => l.Build()).ToArray();

        internal override void Sync(BarItemLink link)
        {
            foreach (BarItemLink inner in ItemLinks) inner.Sync();
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        internal BarItemLinkCollection Collection;
        internal ToolStripItem[] Tools = new ToolStripItem[0];

        // A link's tools are made once and shown again by each rebuild; a button group shows its links' tools.
        internal ToolStripItem[] Build()
        {
            if (Tools.Length == 0 || Tools[0].IsDisposed || Item is BarButtonGroup) Tools = Item.CreateTools(this);
            Sync();
            return Tools;
        }

        internal void Sync()
        {
            if (Tools.Length > 0) Item.Sync(this);
        }
    }

    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarButtonItem item) : base(item) { }

        public new BarButtonItem Item => (BarButtonItem)base.Item;
    }

    // Links of a ribbon group, a button group, the page header or a popup menu; tells its owner when it changes.
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal BarItem OwnerItem;
        internal Action Changed;

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = item.CreateLink();
            link.BeginGroup = beginGroup;
            Add(link);
            return link;
        }

        public void Remove(BarItem item)
        {
            for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i);
        }

        protected override void InsertItem(int index, BarItemLink link)
        {
            base.InsertItem(index, link);
            link.Collection = this;
            link.Item.links.Add(link);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            BarItemLink link = this[index];
            base.RemoveItem(index);
            link.Item.links.Remove(link);
            Changed?.Invoke();
        }
    }
}
