// Stand-in for DevExpress.XtraEditors.LookUpEdit: a drop-down list of the DataSource's rows that shows
// DisplayMember and holds the ValueMember of the chosen row as EditValue.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        internal LookUpEditBase(RepositoryItemLookUpEditBase item) : base(item) { }
    }

    public class LookUpEdit : LookUpEditBase
    {
        private IList rows = new object[0];
        private IBindingList watched;

        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }
        internal LookUpEdit(RepositoryItemLookUpEditBase item) : base(item) { }

        public new RepositoryItemLookUpEdit Properties => base.Properties as RepositoryItemLookUpEdit;
        private RepositoryItemLookUpEditBase Item => (RepositoryItemLookUpEditBase)base.Properties;
        private ComboBox Combo => (ComboBox)Inner;
        public bool ShowToolTips { get; set; } = true;

        public int ItemIndex
        {
            get
            {
                if (EditValue == null) return -1;
                for (int i = 0; i < rows.Count; i++) if (ValueEquals(Field(rows[i], Item.ValueMember), EditValue)) return i;
                return -1;
            }
            set => EditValue = value >= 0 && value < rows.Count ? Field(rows[value], Item.ValueMember) : null;
        }

        public object GetColumnValue(string fieldName)
        {
            int i = ItemIndex;
            return i < 0 ? null : Field(rows[i], fieldName);
        }

        private static object Field(object row, string name)
        {
            if (string.IsNullOrEmpty(name)) return row;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(name, true);
            return p == null ? null : p.GetValue(row);
        }

        protected override Control CreateInner()
        {
            // The list is a plain WinForms drop-down of DisplayMember text. The Columns, header
            // and lines that DevExpress shows in its popup grid are not drawn here.
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            combo.SelectedIndexChanged += (s, e) => { if (!updating) ItemIndex = combo.SelectedIndex; };
            combo.DropDown += (s, e) => OnQueryPopUp();
            return combo;
        }

        protected override void ApplyProperties()
        {
            if (watched != null) watched.ListChanged -= OnListChanged;
            rows = ListBindingHelper.GetList(Item.DataSource) as IList ?? new object[0];
            watched = rows as IBindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
            // A read-only editor is disabled here, unlike DevExpress, which keeps it enabled and
            // only blocks changes to its value.
            Combo.Enabled = !Item.ReadOnly;
            Combo.Items.Clear();
            foreach (object row in rows) Combo.Items.Add(Convert.ToString(Field(row, Item.DisplayMember)));
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            bool was = updating;
            updating = true;
            try { ApplyProperties(); UpdateInner(); }
            finally { updating = was; }
        }

        protected override void UpdateInner() => Combo.SelectedIndex = ItemIndex;

        protected override string GetDisplayText()
        {
            int i = ItemIndex;
            return i < 0 ? "" : Convert.ToString(Field(rows[i], Item.DisplayMember));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && watched != null) watched.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }
}
