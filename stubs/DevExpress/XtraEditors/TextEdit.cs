// Stand-in for the DevExpress text editors: TextEdit (a TextBox), ButtonEdit (with its buttons), MemoEdit (multi-line).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItemTextEdit item) : base(item) { }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBox Box => Inner as TextBox;

        protected override Control CreateInner()
        {
            var box = new TextBox();
            box.TextChanged += (s, e) => { if (!updating) SetEditValueFromInner(box.Text); };
            return box;
        }

        protected override void ApplyProperties()
        {
            Box.ReadOnly = Properties.ReadOnly;
            // A MaxLength of 0 caps the text at 32767 characters, the WinForms TextBox default,
            // whereas in DevExpress 0 means no limit.
            Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            Box.PasswordChar = Properties.PasswordChar;
        }

        protected override void UpdateInner() => Box.Text = GetDisplayText();
    }

    public class ButtonEdit : TextEdit
    {
        private Control[] buttons = new Control[0];

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        internal ButtonEdit(RepositoryItemButtonEdit item) : base(item) { }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.ReadOnly |= Properties.TextEditStyle != TextEditStyles.Standard;
            Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            foreach (Control c in buttons) { Controls.Remove(c); c.Dispose(); }
            buttons = new Control[Properties.Buttons.Count];
            for (int i = 0; i < buttons.Length; i++)
            {
                EditorButton eb = Properties.Buttons[i];
                // Buttons show text here where DevExpress draws glyphs. With no caption, an
                // Ellipsis button shows three dots, a Glyph button is blank and every other kind
                // shows a v.
                var b = new Button
                {
                    Text = !string.IsNullOrEmpty(eb.Caption) ? eb.Caption : eb.Kind == ButtonPredefines.Ellipsis ? "..." : eb.Kind == ButtonPredefines.Glyph ? "" : "v",
                    Image = eb.Image,
                    Enabled = eb.Enabled,
                    Visible = eb.Visible,
                    Width = eb.Width > 0 ? eb.Width : 20,
                    Dock = !Box.Visible ? DockStyle.Fill : eb.IsLeft ? DockStyle.Left : DockStyle.Right,
                };
                // A read-only editor's buttons still work (its text alone is locked).
                b.Click += (s, e) => Properties.RaiseButtonClick(this, eb);
                buttons[i] = b;
                Controls.Add(b);
            }
            Inner.BringToFront();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
        internal MemoEdit(RepositoryItemMemoEdit item) : base(item) { }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public new BorderStyles BorderStyle { get; set; }
        public bool UseOptimizedRendering { get; set; }
        public int SelectionStart { get => Box.SelectionStart; set => Box.SelectionStart = value; }

        protected override Control CreateInner()
        {
            var box = (TextBox)base.CreateInner();
            box.Multiline = true;
            box.AcceptsReturn = true;
            return box;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // ScrollBars.None still gives a vertical scroll bar here, whereas DevExpress then
            // shows none.
            Box.ScrollBars = Properties.ScrollBars == ScrollBars.None ? ScrollBars.Vertical : Properties.ScrollBars;
        }

        public void ScrollToCaret() => Box.ScrollToCaret();
    }

    public class PopupBaseEdit : ButtonEdit
    {
        internal PopupBaseEdit(RepositoryItemPopupBase item) : base(item) { }

        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event CancelEventHandler QueryPopUp;
        /// <summary>
        /// A handler's Cancel is ignored, so the drop-down opens anyway. In DevExpress, setting it
        /// keeps the popup closed.
        /// </summary>
        protected void OnQueryPopUp() => QueryPopUp?.Invoke(this, new CancelEventArgs());
    }
}
