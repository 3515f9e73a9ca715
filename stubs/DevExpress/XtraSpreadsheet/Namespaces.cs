// Spreadsheet, chart and printing namespaces that first-commit files import but use nothing from: they only need to exist.
namespace DevExpress.Office.Drawing { internal static class Placeholder { } }
namespace DevExpress.Office.Utils { internal static class Placeholder { } }
namespace DevExpress.Spreadsheet.Export { internal static class Placeholder { } }
namespace DevExpress.XtraCharts.Designer { internal static class Placeholder { } }
namespace DevExpress.XtraCharts.Printing { internal static class Placeholder { } }
namespace DevExpress.XtraPrinting { internal static class Placeholder { } }
namespace DevExpress.XtraSpreadsheet.Commands { internal static class Placeholder { } }
namespace DevExpress.XtraSpreadsheet.Commands.Internal { internal static class Placeholder { } }
namespace DevExpress.XtraSpreadsheet.Commands.Runtime { internal static class Placeholder { } }
namespace DevExpress.XtraSpreadsheet.Layout { internal static class Placeholder { } }
namespace DevExpress.XtraSpreadsheet.Model { internal static class Placeholder { } }
namespace DevExpress.XtraSpreadsheet.Services { internal static class Placeholder { } }
namespace DevExpress.XtraSpreadsheet.Services.Implementation { internal static class Placeholder { } }
