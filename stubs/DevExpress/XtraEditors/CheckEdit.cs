// Stand-in for DevExpress.XtraEditors.CheckEdit: a WinForms CheckBox whose EditValue is
// Properties.ValueChecked / ValueUnchecked; CheckedChanged is raised when the check state moves.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// AllowHtmlTextInToolTip below is only stored and changes nothing, unlike DevExpress, where it
    /// lets tooltips render HTML markup.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private CheckState lastState;

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
        internal CheckEdit(RepositoryItemCheckEdit item) : base(item) { InitEditValue(item.ValueUnchecked); lastState = CheckState; }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        private CheckBox Box => (CheckBox)Inner;
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        public event EventHandler CheckedChanged;

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        public bool Checked
        {
            get => EditValue is bool b ? b : ValueEquals(EditValue, Properties.ValueChecked);
            set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public CheckState CheckState
        {
            get => Checked ? CheckState.Checked
                : Properties.AllowGrayed && !(EditValue is bool) && !ValueEquals(EditValue, Properties.ValueUnchecked) ? CheckState.Indeterminate : CheckState.Unchecked;
            set { if (value == CheckState.Indeterminate) EditValue = null; else Checked = value == CheckState.Checked; }
        }

        protected override Control CreateInner()
        {
            var box = new CheckBox();
            EventHandler changed = (s, e) => { if (!updating) SetEditValueFromInner(box.CheckState == CheckState.Indeterminate ? null : box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked); };
            box.CheckedChanged += changed;
            box.CheckStateChanged += changed;
            return box;
        }

        protected override void ApplyProperties()
        {
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
            Box.ThreeState = Properties.AllowGrayed;
            Box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                : Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }

        protected override void UpdateInner() => Box.CheckState = CheckState;

        protected override string GetDisplayText() => Properties.Caption;

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            CheckState state = CheckState;
            if (state == lastState) return;
            lastState = state;
            CheckedChanged?.Invoke(this, e);
            Properties.RaiseCheckedChanged(this, e);
        }
    }
}
