// Stand-in for DevExpress.XtraEditors.BaseEdit: a WinForms UserControl around one plain control.
// It holds EditValue, shows it in the inner control, takes the user's changes back, and raises
// EditValueChanging/EditValueChanged (on itself and on its Properties) whether the user or the code changes it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : UserControl
    {
        private readonly RepositoryItem properties;
        private object editValue;
        protected bool updating;

        protected BaseEdit(RepositoryItem item)
        {
            properties = item;
            Size = new Size(100, 20);
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Forward(Inner);
            properties.PropertiesChanged += OnItemChanged;
            OnItemChanged(this, EventArgs.Empty);
        }

        protected Control Inner { get; }
        public RepositoryItem Properties => properties;
        public object MenuManager { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, false);
        }

        public override string Text
        {
            get => properties == null ? "" : GetDisplayText();
            set => EditValue = value;
        }

        protected virtual Control CreateInner() => new TextBox();
        // Shows the Properties' settings in the inner control.
        protected virtual void ApplyProperties() { }
        // Shows EditValue in the inner control.
        protected virtual void UpdateInner() { }
        protected virtual string GetDisplayText() => properties.DisplayFormat.GetDisplayText(editValue);

        // Sets the first value without raising events.
        protected internal void InitEditValue(object value) { editValue = value; ShowValue(); }

        // A change the user made in the inner control.
        protected void SetEditValueFromInner(object value) => SetEditValue(value, true);

        private void SetEditValue(object value, bool fromInner)
        {
            if (Equals(editValue, value)) return;
            var args = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(args);
            if (args.Cancel)
            {
                if (fromInner) ShowValue();
                return;
            }
            editValue = args.NewValue;
            if (!fromInner || !Equals(value, args.NewValue)) ShowValue();
            OnEditValueChanged(EventArgs.Empty);
        }

        protected void ShowValue()
        {
            bool was = updating;
            updating = true;
            try { UpdateInner(); }
            finally { updating = was; }
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            properties.RaiseEditValueChanged(this, e);
            OnTextChanged(e);
        }

        private void OnItemChanged(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            bool was = updating;
            updating = true;
            try { ApplyProperties(); UpdateInner(); }
            finally { updating = was; }
        }

        // Hands the inner control's keyboard and mouse events on as this editor's own.
        protected void Forward(Control c)
        {
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseClick += (s, e) => OnMouseClick(e);
            c.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.MouseHover += (s, e) => OnMouseHover(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        // A click that the grid hands on to its cell editor.
        internal void PerformClick() => OnClick(EventArgs.Empty);
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(this, e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) properties.PropertiesChanged -= OnItemChanged;
            base.Dispose(disposing);
        }

        // Equal values, or values of other types that read the same (1 and 1L, 5 and "5").
        internal static bool ValueEquals(object a, object b) =>
            Equals(a, b) || (a != null && b != null && !(a is DBNull) && !(b is DBNull)
                && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture));
    }
}
