// Stand-in for DevExpress.Office.DocumentUnit: the unit in which a workbook takes widths and margins.
namespace DevExpress.Office
{
    public enum DocumentUnit
    {
        Document,
        Millimeter,
        Centimeter,
        Point
    }
}
