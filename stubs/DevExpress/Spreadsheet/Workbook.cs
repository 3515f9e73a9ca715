// Stand-in for the DevExpress.Spreadsheet workbook API: it hands on to ClosedXML, so a saved
// workbook is a real .xlsx and a loaded one gives its cells back.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.Office;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        OpenXml
    }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        DocumentUnit Unit { get; set; }
        void BeginUpdate();
        void EndUpdate();
        bool LoadDocument(string fileName, DocumentFormat format);
    }

    public class Workbook : IWorkbook
    {
        internal XLWorkbook Xl = new XLWorkbook();

        public Workbook()
        {
            // A new document starts with one sheet, "Sheet1".
            Xl.Worksheets.Add("Sheet1");
            Worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get; }
        public DocumentUnit Unit { get; set; }

        // Changes are written to the ClosedXML workbook at once, so there is nothing to batch.
        public void BeginUpdate() { }
        public void EndUpdate() { }

        public bool LoadDocument(string fileName, DocumentFormat format)
        {
            Xl = new XLWorkbook(fileName);
            return true;
        }

        public void SaveDocument(string fileName)
        {
            Xl.SaveAs(fileName);
        }

        // A length given in Unit, in points (a Document unit is 1/300 inch).
        internal double ToPoints(double value)
        {
            switch (Unit)
            {
                case DocumentUnit.Millimeter: return value * 72 / 25.4;
                case DocumentUnit.Centimeter: return value * 72 / 2.54;
                case DocumentUnit.Point: return value;
                default: return value * 72 / 300;
            }
        }

        // A width given in Unit, in Excel's column width (characters of a 7-pixel digit, 5 pixels padding).
        internal double ToColumnWidth(double value)
        {
            return System.Math.Max(0, (ToPoints(value) * 4 / 3 - 5) / 7);
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook book;

        internal WorksheetCollection(Workbook book)
        {
            this.book = book;
        }

        public Worksheet this[int index] => new Worksheet(book, book.Xl.Worksheet(index + 1));
        public Worksheet this[string name] => new Worksheet(book, book.Xl.Worksheet(name));
        public int Count => book.Xl.Worksheets.Count;
        public Worksheet ActiveWorksheet
        {
            set { value.Xl.SetTabActive(); }
        }

        public Worksheet Add(string name) => new Worksheet(book, book.Xl.Worksheets.Add(name));
        public void RemoveAt(int index) => book.Xl.Worksheets.Delete(index + 1);
        public void Remove(Worksheet sheet) => sheet.Xl.Delete();

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return book.Xl.Worksheets.Select(w => new Worksheet(book, w)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
