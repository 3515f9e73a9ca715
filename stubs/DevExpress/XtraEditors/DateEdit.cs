// Stand-in for DevExpress.XtraEditors.DateEdit and TimeEdit: a WinForms DateTimePicker that shows EditValue
// (blank when it holds no date) in the editor's display format.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    internal class DateBox : DateTimePicker
    {
        internal void Show(object value, string pattern)
        {
            Format = DateTimePickerFormat.Custom;
            if (value is DateTime d && d >= MinDate && d <= MaxDate) { CustomFormat = pattern; Value = d; }
            else CustomFormat = " ";
        }

        // The pattern for a format string; one-letter standard formats become the culture's pattern.
        internal static string Pattern(RepositoryItemTextEdit p, string fallback)
        {
            string f = p.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(p.DisplayFormat.FormatString) ? p.DisplayFormat.FormatString
                : p.Mask.MaskType == MaskType.DateTime && !string.IsNullOrEmpty(p.Mask.EditMask) ? p.Mask.EditMask : fallback;
            DateTimeFormatInfo i = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (f)
            {
                case "d": return i.ShortDatePattern;
                case "D": return i.LongDatePattern;
                case "t": return i.ShortTimePattern;
                case "T": return i.LongTimePattern;
                case "g": return i.ShortDatePattern + " " + i.ShortTimePattern;
                case "G": return i.ShortDatePattern + " " + i.LongTimePattern;
                case "f": return i.LongDatePattern + " " + i.ShortTimePattern;
                case "F": return i.FullDateTimePattern;
                default: return f;
            }
        }

        internal static DateTime ToDate(object value)
        {
            if (value is DateTime d) return d;
            if (value is string s && DateTime.TryParse(s, out d)) return d;
            return DateTime.MinValue;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() : this(new RepositoryItemDateEdit()) { }
        internal DateEdit(RepositoryItemDateEdit item) : base(item) { }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        private DateBox Picker => (DateBox)Inner;

        public DateTime DateTime
        {
            get => DateBox.ToDate(EditValue);
            set => EditValue = value;
        }

        protected override Control CreateInner()
        {
            var picker = new DateBox();
            picker.ValueChanged += (s, e) => { if (!updating) { SetEditValueFromInner(picker.Value); ShowValue(); } };
            picker.DropDown += (s, e) => OnQueryPopUp();
            // A blank editor takes the day picked even when it is the picker's current day.
            picker.CloseUp += (s, e) => { if (!(EditValue is DateTime)) { SetEditValueFromInner(picker.Value); ShowValue(); } };
            return picker;
        }

        protected override void ApplyProperties()
        {
            // ReadOnly disables the picker here, so it greys out, unlike DevExpress, where a
            // read-only date editor keeps its normal look and can still be focused.
            Picker.Enabled = !Properties.ReadOnly;
            Picker.MaxDate = DateTimePicker.MaximumDateTime;
            Picker.MinDate = Properties.MinValue > DateTimePicker.MinimumDateTime ? Properties.MinValue : DateTimePicker.MinimumDateTime;
            Picker.MaxDate = Properties.MaxValue > Picker.MinDate && Properties.MaxValue < DateTimePicker.MaximumDateTime ? Properties.MaxValue : DateTimePicker.MaximumDateTime;
        }

        protected override void UpdateInner() => Picker.Show(EditValue is string ? DateTime : EditValue, DateBox.Pattern(Properties, "d"));

        protected override string GetDisplayText() =>
            EditValue is DateTime d ? d.ToString(DateBox.Pattern(Properties, "d")) : Convert.ToString(EditValue);
    }

    public class BaseSpinEdit : ButtonEdit
    {
        internal BaseSpinEdit(RepositoryItemBaseSpinEdit item) : base(item) { }
    }

    public class TimeEdit : BaseSpinEdit
    {
        public TimeEdit() : this(new RepositoryItemTimeEdit()) { }
        internal TimeEdit(RepositoryItemTimeEdit item) : base(item) { }

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        private DateBox Picker => (DateBox)Inner;

        public DateTime Time
        {
            get => DateBox.ToDate(EditValue);
            set => EditValue = value;
        }

        protected override Control CreateInner()
        {
            var picker = new DateBox { ShowUpDown = true };
            picker.ValueChanged += (s, e) => { if (!updating) { SetEditValueFromInner(picker.Value); ShowValue(); } };
            return picker;
        }

        protected override void ApplyProperties() => Picker.Enabled = !Properties.ReadOnly;

        protected override void UpdateInner() => Picker.Show(EditValue is string ? Time : EditValue, DateBox.Pattern(Properties, "T"));

        protected override string GetDisplayText() =>
            EditValue is DateTime d ? d.ToString(DateBox.Pattern(Properties, "T")) : Convert.ToString(EditValue);
    }
}
