// Stand-in for the DevExpress plain controls and containers, each on its WinForms counterpart:
// LabelControl, SimpleButton, PanelControl, SplitContainerControl, XtraScrollableControl, XtraForm, CheckedListBoxControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Applies no skin or look-and-feel, unlike DevExpress's XtraForm; it behaves as a plain
    /// WinForms Form.
    /// </summary>
    public class XtraForm : Form { }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl() { AutoSize = true; }

        /// <summary>
        /// This Appearance is not linked to the label, so its font and colors don't change how the
        /// label draws, unlike DevExpress, where they do.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public class SimpleButton : Button
    {
        private ToolTipController toolTipController;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        /// <summary>
        /// Only stored: the button still takes focus when AllowFocus is false, unlike DevExpress,
        /// where it then never receives focus.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public string ToolTipTitle { get; set; }

        public ToolTipController ToolTipController
        {
            get => toolTipController;
            set { toolTipController = value; value?.Attach(this); }
        }

        // Clicks an enabled button whether or not its form is shown.
        public new void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Hides Panel.BorderStyle and is only stored, so no border is drawn, unlike DevExpress's
        /// PanelControl, which draws the chosen border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class SplitGroupPanel : PanelControl
    {
        public int MinSize { get; set; }
    }

    // Two panels side by side (Horizontal) or one above the other, Panel1 SplitterPosition wide or high.
    public class SplitContainerControl : PanelControl
    {
        /// <summary>
        /// The gap between the panels has no mouse handling, so the user cannot drag the splitter,
        /// unlike DevExpress, where dragging it moves SplitterPosition.
        /// </summary>
        private const int SplitterWidth = 5;
        private bool horizontal = true;
        private int splitterPosition = 100;
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool Horizontal { get => horizontal; set { horizontal = value; PerformLayout(); } }
        public int SplitterPosition { get => splitterPosition; set { splitterPosition = value; PerformLayout(); } }
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; PerformLayout(); } }

        // The designer adds the panels' controls before it sizes the container: the panels hold
        // their controls still until the end of its init, then take their designed size, and
        // controls anchored right or bottom keep their distance from that size's edges.
        public override void BeginInit()
        {
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
        }

        public override void EndInit()
        {
            LayoutPanels();
            Panel1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutPanels();
        }

        private void LayoutPanels()
        {
            Rectangle r = DisplayRectangle;
            int total = horizontal ? r.Width : r.Height;
            int first = Math.Max(0, Math.Min(total - SplitterWidth, fixedPanel == SplitFixedPanel.Panel2 ? total - SplitterWidth - splitterPosition : splitterPosition));
            int second = Math.Max(0, total - first - SplitterWidth);
            if (horizontal)
            {
                Panel1.Bounds = new Rectangle(r.X, r.Y, first, r.Height);
                Panel2.Bounds = new Rectangle(r.X + first + SplitterWidth, r.Y, second, r.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(r.X, r.Y, r.Width, first);
                Panel2.Bounds = new Rectangle(r.X, r.Y + first + SplitterWidth, r.Width, second);
            }
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    // A WinForms CheckedListBox over an item collection; ItemCheck tells the new state.
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private bool filling;

        public CheckedListBoxControl()
        {
            Controls.Add(list);
            Items.Changed += (s, e) => Fill();
            list.ItemCheck += (s, e) =>
            {
                if (filling) return;
                Items[e.Index].CheckState = e.NewValue;
                ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue));
            };
        }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public SelectionMode SelectionMode { get => list.SelectionMode; set => list.SelectionMode = value == SelectionMode.None ? value : SelectionMode.One; } // a WinForms check list selects one item at most

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public void SetItemChecked(int index, bool value) => list.SetItemChecked(index, value);

        private void Fill()
        {
            filling = true;
            list.Items.Clear();
            foreach (CheckedListBoxItem item in Items) list.Items.Add(item, item.CheckState);
            filling = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
