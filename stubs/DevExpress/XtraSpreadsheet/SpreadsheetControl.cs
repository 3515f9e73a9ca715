// Stand-in for DevExpress.XtraSpreadsheet.SpreadsheetControl: a plain control that holds a workbook
// (DevExpress.Spreadsheet.Workbook, over ClosedXML) and saves it as .xlsx.
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : Control
    {
        private readonly Workbook document = new Workbook();

        public IWorkbook Document
        {
            get { return document; }
        }

        public void SaveDocument(string fileName)
        {
            document.SaveDocument(fileName);
        }
    }
}
