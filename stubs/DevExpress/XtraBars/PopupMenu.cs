// Stand-in for the DevExpress popup menu: ShowPopup puts its links in a borderless form at a point; a click runs the item's ItemClick and closes the form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraBars.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component { }

    public class PopupMenu : Component
    {
        public PopupMenu() { }
        public PopupMenu(BarManager manager) { Manager = manager; }

        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public void ShowPopup(Point point)
        {
            PopupMenuBarControl bar = new PopupMenuBarControl();
            SubMenuControlForm form = CreateForm(Manager, bar);
            foreach (BarItemLink link in ItemLinks)
            {
                foreach (ToolStripItem tool in link.Build())
                {
                    tool.Click += (s, e) => form.Close();
                    bar.Items.Add(tool);
                }
            }
            // The point becomes the form's top-left corner as it is, and the form is not moved
            // back onto the screen when it would run past an edge, whereas a DevExpress popup menu
            // is shifted to stay on screen.
            form.Location = point;
            form.Show();
        }

        protected virtual SubMenuControlForm CreateForm(BarManager manager, PopupMenuBarControl pc) => new SubMenuControlForm(manager, pc);
    }
}

namespace DevExpress.XtraBars.Controls
{
    public class PopupMenuBarControl : ToolStrip
    {
        public PopupMenuBarControl()
        {
            LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            GripStyle = ToolStripGripStyle.Hidden;
            Dock = DockStyle.Fill;
        }
    }
}

namespace DevExpress.XtraBars.Forms
{
    // Sized to its menu when shown, no taller than MaxFormHeight; closes when it loses focus.
    public class SubMenuControlForm : Form
    {
        private readonly Control contained;

        public SubMenuControlForm(BarManager manager, Control containedControl)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            contained = containedControl;
            Controls.Add(containedControl);
            Deactivate += (s, e) => Close();
        }

        protected virtual int MaxFormHeight => Screen.PrimaryScreen.WorkingArea.Height;

        protected override void OnLoad(EventArgs e)
        {
            Size size = contained.PreferredSize;
            ClientSize = new Size(size.Width, Math.Min(size.Height, MaxFormHeight));
            base.OnLoad(e);
        }
    }
}
