/// <summary>
/// Holds a row index and a column index as two settable integers, with no checks.
/// </summary>
class CellsIndexBillingTemplate
{
    public int RowIndex { get; set; }

    public int ColumnIndex { get; set; }
}
