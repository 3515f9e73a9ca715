// Stand-in for the DevExpress.XtraEditors enums: only the members the code uses.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, MiddleCenter, MiddleLeft }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Down, DropDown, Combo }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum StyleIndeterminate { Inactive, Unchecked, Checked }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum HeaderClickMode { Sorting, AutoSearch }
    public enum ProgressViewStyle { Solid, Broken }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// DevExpress has DateTimeAdvancingCaret after DateTime, so later members here have other
    /// numbers.
    /// </summary>
    public enum MaskType { None, DateTime, Numeric, RegEx, Simple, Regular }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }
}
