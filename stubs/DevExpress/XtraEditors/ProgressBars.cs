// Stand-in for DevExpress.XtraEditors.ProgressBarControl and MarqueeProgressBarControl: WinForms ProgressBars.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() : this(new RepositoryItemProgressBar()) { }
        internal ProgressBarControl(RepositoryItemProgressBar item) : base(item) { InitEditValue(0); }

        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        private ProgressBar Bar => (ProgressBar)Inner;

        /// <summary>
        /// A WinForms ProgressBar draws the bar, so StartColor, EndColor and ProgressViewStyle have
        /// no effect here. DevExpress paints the bar with them.
        /// </summary>
        protected override Control CreateInner() => new ProgressBar();

        protected override void ApplyProperties()
        {
            Bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            Bar.Maximum = Properties.Maximum;
        }

        private int Position => Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Convert.ToInt32(EditValue ?? 0)));

        protected override void UpdateInner() => Bar.Value = Position;

        public void PerformStep() => EditValue = Math.Min(Bar.Maximum, Position + Properties.Step);
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        public MarqueeProgressBarControl() : this(new RepositoryItemMarqueeProgressBar()) { }
        internal MarqueeProgressBarControl(RepositoryItemMarqueeProgressBar item) : base(item) { }

        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;

        protected override Control CreateInner() => new ProgressBar { Style = ProgressBarStyle.Marquee };

        protected override void ApplyProperties() => ((ProgressBar)Inner).Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
    }
}
