// Stand-in for DevExpress.XtraEditors.ComboBoxEdit: a WinForms ComboBox over Properties.Items;
// SelectedIndex follows EditValue, and SelectedIndexChanged is raised when it moves.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        internal ComboBoxEdit(RepositoryItemComboBox item) : base(item) { }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        private ComboBox Combo => (ComboBox)Inner;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get => IndexOf(EditValue);
            set
            {
                if (value < -1 || value >= Properties.Items.Count) return;
                EditValue = value < 0 ? null : Properties.Items[value];
            }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; }
            set => EditValue = value;
        }

        private int IndexOf(object value)
        {
            if (value == null) return -1;
            int i = Properties.Items.IndexOf(value);
            if (i >= 0) return i;
            for (i = 0; i < Properties.Items.Count; i++)
                if (ValueEquals(Properties.Items[i], value)) return i;
            return -1;
        }

        protected override Control CreateInner()
        {
            var combo = new ComboBox();
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!updating && combo.SelectedIndex >= 0 && combo.SelectedIndex < Properties.Items.Count)
                    SetEditValueFromInner(Properties.Items[combo.SelectedIndex]);
            };
            combo.TextChanged += (s, e) =>
            {
                int i = combo.SelectedIndex;
                if (!updating && combo.DropDownStyle == ComboBoxStyle.DropDown && (i < 0 || combo.Text != (string)combo.Items[i])) SetEditValueFromInner(combo.Text);
            };
            combo.DropDown += (s, e) => OnQueryPopUp();
            // Value and AcceptValue are never read back after this call, unlike DevExpress, where
            // handlers can change the value taken on close or keep the old one.
            combo.DropDownClosed += (s, e) => Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue));
            return combo;
        }

        protected override void ApplyProperties()
        {
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // ReadOnly disables the inner combo here, so it greys out and takes no focus, unlike
            // DevExpress, where a read-only editor keeps its normal look and can still be focused.
            Combo.Enabled = !Properties.ReadOnly;
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            Combo.Items.Clear();
            foreach (object item in Properties.Items) Combo.Items.Add(Convert.ToString(item));
            lastIndex = SelectedIndex;
        }

        protected override void UpdateInner()
        {
            int i = SelectedIndex;
            Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = GetDisplayText();
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
