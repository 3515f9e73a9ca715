// Stand-in for DevExpress.XtraEditors.Repository: an editor's settings and events. An editor raises the
// events of its Properties with itself as sender; the grid and the ribbon make editors with CreateEditor().
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public ExportMode ExportMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CancelEventHandler Validating;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;

        // Tells the editors that use this item to show the new settings.
        internal event EventHandler PropertiesChanged;
        protected void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);

        // An editor that uses this item as its Properties (for grid cells and bar items).
        public virtual BaseEdit CreateEditor() => new TextEdit();

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;

        /// <summary>
        /// The mask is only kept. TextEdit here does not apply it to typing or display, whereas
        /// DevExpress limits input to it.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public string NullText { get; set; } = "";
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        public override BaseEdit CreateEditor() => new TextEdit(this);
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars;
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnPropertiesChanged(); } }
        public override BaseEdit CreateEditor() => new MemoEdit(this);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>
        /// Both events fire together on a click here, ButtonPressed first. DevExpress raises
        /// ButtonPressed when the button is pressed down and ButtonClick when it is clicked.
        /// </summary>
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }

        public override BaseEdit CreateEditor() => new ButtonEdit(this);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool ShowPopupShadow { get; set; } = true;
        public bool PopupSizeable { get; set; }
        public Size PopupFormMinSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; } = DefaultBoolean.Default;

        public event CloseUpEventHandler CloseUp;
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; } = true;

        public override BaseEdit CreateEditor() => new ComboBoxEdit(this);
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private DateTime minValue, maxValue;

        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean CalendarTimeEditing { get; set; } = DefaultBoolean.Default;
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public DateTime MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public DateTime MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public bool ShowToday { get; set; } = true;
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }

        public override BaseEdit CreateEditor() => new DateEdit(this);
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public override BaseEdit CreateEditor() => new TimeEdit(this);
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public bool ShowFooter { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public BestFitMode BestFitMode { get; set; }
        public HeaderClickMode HeaderClickMode { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;

        public void PopulateColumns()
        {
            Columns.Clear();
            var list = ListBindingHelper.GetList(DataSource) as System.Collections.IList;
            if (list == null) return;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(list))
                Columns.Add(new LookUpColumnInfo(p.Name));
        }

        public override BaseEdit CreateEditor() => new LookUpEdit(this);
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public object View { get; set; }
        /// <summary>
        /// This makes a LookUpEdit with a plain list here, whereas DevExpress makes a
        /// GridLookUpEdit that shows View; LookUpEdit does not use View.
        /// </summary>
        public override BaseEdit CreateEditor() => new LookUpEdit(this);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public bool AllowGrayed { get; set; }
        public bool AutoWidth { get; set; }
        public bool FullFocusRect { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int ImageIndexChecked { get; set; } = -1;
        public int ImageIndexUnchecked { get; set; } = -1;
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public StyleIndeterminate NullStyle { get; set; }

        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender, EventArgs e) => CheckedChanged?.Invoke(sender, e);

        public override BaseEdit CreateEditor() => new CheckEdit(this);
    }

    /// <summary>
    /// With no CreateEditor of its own, this item makes a CheckEdit here, whereas DevExpress makes
    /// a ToggleSwitch.
    /// </summary>
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; }
        public string OffText { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;

        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }

        public override BaseEdit CreateEditor() => new ProgressBarControl(this);
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private bool stopped;

        public bool Stopped { get => stopped; set { stopped = value; OnPropertiesChanged(); } }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public DevExpress.Utils.Drawing.ProgressAnimationMode ProgressAnimationMode { get; set; }

        public override BaseEdit CreateEditor() => new MarqueeProgressBarControl(this);
    }

    public class RepositoryItemCollection : NotifyCollection<RepositoryItem> { }
}
