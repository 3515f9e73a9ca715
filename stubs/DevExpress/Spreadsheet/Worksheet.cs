// Stand-in for the DevExpress.Spreadsheet worksheet API (cells, ranges, columns, pictures, page
// setup), written on a ClosedXML worksheet. Rows and columns count from 0, as the callers do.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ClosedXML.Excel;
using DevExpress.Utils;

namespace DevExpress.Spreadsheet
{
    public class Worksheet
    {
        internal readonly Workbook Book;
        internal readonly IXLWorksheet Xl;

        internal Worksheet(Workbook book, IXLWorksheet xl)
        {
            Book = book;
            Xl = xl;
        }

        public string Name
        {
            get { return Xl.Name; }
            set { Xl.Name = value; }
        }

        public Cell this[int row, int column] => new Cell(this, Xl.Cell(row + 1, column + 1));
        public CellCollection Cells => new CellCollection(this);
        public CellCollection Range => Cells;
        public ColumnCollection Columns => new ColumnCollection(this);
        public RowCollection Rows => new RowCollection(this);
        public ShapeCollection Shapes => new ShapeCollection(this);
        public WorksheetView ActiveView => new WorksheetView(this);
        public WorksheetPrintOptions PrintOptions => new WorksheetPrintOptions(this);

        public void MergeCells(CellRange range)
        {
            range.Xl.Merge();
        }
    }

    public class CellCollection
    {
        private readonly Worksheet sheet;

        internal CellCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Cell this[int row, int column] => sheet[row, column];

        // A range by its A1 reference, e.g. "A1:F1".
        public CellRange this[string reference] => new CellRange(sheet.Xl.Range(reference));
    }

    public class CellRange
    {
        internal readonly IXLRange Xl;

        internal CellRange(IXLRange xl)
        {
            Xl = xl;
        }
    }

    public class Cell
    {
        private readonly Worksheet sheet;
        internal readonly IXLCell Xl;

        internal Cell(Worksheet sheet, IXLCell xl)
        {
            this.sheet = sheet;
            Xl = xl;
        }

        public CellValue Value
        {
            get { return new CellValue(Xl.Value); }
            set { Xl.Value = value.Xl; }
        }

        public string NumberFormat
        {
            get { return Xl.Style.NumberFormat.Format; }
            set { Xl.Style.NumberFormat.Format = value; }
        }

        // An empty or transparent colour means no fill.
        public Color FillColor
        {
            get { return Xl.Style.Fill.BackgroundColor.Color; }
            set { Xl.Style.Fill.BackgroundColor = value.A == 0 ? XLColor.NoColor : XLColor.FromColor(value); }
        }

        public Alignment Alignment => new Alignment(Xl.Style);
        public SpreadsheetFont Font => new SpreadsheetFont(Xl.Style);

        // The width of the cell's column, in the workbook's Unit.
        public double ColumnWidth
        {
            get { return (Xl.WorksheetColumn().Width * 7 + 5) * 0.75 / sheet.Book.ToPoints(1); }
            set { Xl.WorksheetColumn().Width = sheet.Book.ToColumnWidth(value); }
        }

        public void AutoFitColumns()
        {
            Xl.WorksheetColumn().AdjustToContents();
        }
    }

    public class CellValue
    {
        internal readonly XLCellValue Xl;

        internal CellValue(XLCellValue xl)
        {
            Xl = xl;
        }

        // The text of a text cell; null for a number, date, boolean or empty cell.
        public string TextValue => Xl.IsText ? Xl.GetText() : null;

        public override string ToString() => Xl.ToString();

        public static implicit operator CellValue(string value) => new CellValue(value == null ? Blank.Value : (XLCellValue)value);
        public static implicit operator CellValue(double value) => new CellValue(value);
    }

    // General, Left, Center and Right have the values of HorzAlignment's Default, Near, Center and
    // Far, so a grid column's alignment is taken over by value, cast or not.
    public struct SpreadsheetHorizontalAlignment
    {
        /// <summary>
        /// In DevExpress this is an enum that also has General, Fill, Justify, CenterContinuous and
        /// Distributed. Here only General, Left, Center and Right exist, and General comes only
        /// from the default value or from HorzAlignment.Default.
        /// </summary>
        private static readonly XLAlignmentHorizontalValues[] Xl =
        {
            XLAlignmentHorizontalValues.General, XLAlignmentHorizontalValues.Left,
            XLAlignmentHorizontalValues.Center, XLAlignmentHorizontalValues.Right
        };

        private readonly int value;

        private SpreadsheetHorizontalAlignment(int value)
        {
            this.value = value;
        }

        public static readonly SpreadsheetHorizontalAlignment Left = new SpreadsheetHorizontalAlignment(1);
        public static readonly SpreadsheetHorizontalAlignment Center = new SpreadsheetHorizontalAlignment(2);
        public static readonly SpreadsheetHorizontalAlignment Right = new SpreadsheetHorizontalAlignment(3);

        internal XLAlignmentHorizontalValues ToXl() => Xl[value];

        public static implicit operator SpreadsheetHorizontalAlignment(HorzAlignment value) => new SpreadsheetHorizontalAlignment((int)value);
    }

    public class Alignment
    {
        private readonly IXLStyle style;

        internal Alignment(IXLStyle style)
        {
            this.style = style;
        }

        public SpreadsheetHorizontalAlignment Horizontal
        {
            // This property can only be set in this stub, while DevExpress also lets Horizontal be
            // read.
            set { style.Alignment.Horizontal = value.ToXl(); }
        }
    }

    public class SpreadsheetFont
    {
        private readonly IXLStyle style;

        internal SpreadsheetFont(IXLStyle style)
        {
            this.style = style;
        }

        public bool Bold
        {
            get { return style.Font.Bold; }
            set { style.Font.Bold = value; }
        }

        public double Size
        {
            get { return style.Font.FontSize; }
            set { style.Font.FontSize = value; }
        }
    }

    public class ColumnCollection
    {
        private readonly Worksheet sheet;

        internal ColumnCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        // -1 when no column holds a value.
        public int LastUsedIndex => (sheet.Xl.LastColumnUsed()?.ColumnNumber() ?? 0) - 1;

        public Column this[int index] => new Column(sheet, sheet.Xl.Column(index + 1));

        public void AutoFit(int first, int last)
        {
            sheet.Xl.Columns(first + 1, last + 1).AdjustToContents();
        }
    }

    public class Column
    {
        private readonly Worksheet sheet;
        private readonly IXLColumn xl;

        internal Column(Worksheet sheet, IXLColumn xl)
        {
            this.sheet = sheet;
            this.xl = xl;
        }

        // In the workbook's Unit.
        public double Width
        {
            // This property can only be set in this stub, unlike DevExpress, where Width can also
            // be read.
            set { xl.Width = sheet.Book.ToColumnWidth(value); }
        }
    }

    public class RowCollection
    {
        private readonly Worksheet sheet;

        internal RowCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        // -1 when no row holds a value.
        public int LastUsedIndex => (sheet.Xl.LastRowUsed()?.RowNumber() ?? 0) - 1;
    }

    public class ShapeCollection
    {
        private readonly Worksheet sheet;

        internal ShapeCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        // Places the image, as PNG, with its top left corner on the cell.
        public void AddPicture(Image image, Cell topLeftCell)
        {
            // Returns nothing here, while DevExpress returns the Picture it adds so that it can be
            // moved or sized later.
            MemoryStream png = new MemoryStream();
            image.Save(png, ImageFormat.Png);
            png.Position = 0;
            sheet.Xl.AddPicture(png).MoveTo(topLeftCell.Xl);
        }
    }

    public class WorksheetView
    {
        internal WorksheetView(Worksheet sheet)
        {
            Margins = new Margins(sheet);
        }

        public Margins Margins { get; }
    }

    // Page margins, given in the workbook's Unit.
    public class Margins
    {
        private readonly Worksheet sheet;

        internal Margins(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        private IXLMargins Xl => sheet.Xl.PageSetup.Margins;
        private double Inches(float value) => sheet.Book.ToPoints(value) / 72;

        /// <summary>
        /// These margins can only be set in this stub, while in DevExpress they can also be read
        /// back.
        /// </summary>
        public float Left { set { Xl.Left = Inches(value); } }
        public float Top { set { Xl.Top = Inches(value); } }
        public float Right { set { Xl.Right = Inches(value); } }
        public float Bottom { set { Xl.Bottom = Inches(value); } }
        public float Header { set { Xl.Header = Inches(value); } }
        public float Footer { set { Xl.Footer = Inches(value); } }
    }

    public class WorksheetPrintOptions
    {
        private readonly Worksheet sheet;

        internal WorksheetPrintOptions(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        // Fits the printed sheet on one page.
        public bool FitToPage
        {
            // This property can only be set in this stub, while DevExpress also lets FitToPage be
            // read.
            set
            {
                if (value) sheet.Xl.PageSetup.FitToPages(1, 1);
                else sheet.Xl.PageSetup.AdjustTo(100);
            }
        }
    }
}
