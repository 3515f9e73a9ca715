// Stand-in for DevExpress.Utils enums (DevExpress WinForms is not served): only the members the code uses.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    // Near/Center/Far equal DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment Left/Center/Right (the code casts one to the other).
    public enum HorzAlignment { Default = 0, Near = 1, Center = 2, Far = 3 }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipStyle { Default, Windows7 }
    public enum ToolTipType { Default, Standard, SuperTip }
}

namespace DevExpress.Utils.Drawing
{
    public enum ProgressAnimationMode { Default, Cycle, PingPong }
}
