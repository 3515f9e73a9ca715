using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using System.Windows.Forms;
using EvaluationPro;
using static Excel.Application;
using ParkingAssistSystem;
using static UX_EvaluationPro.Function_Class;

namespace UX_EvaluationPro
{
    public partial class SC3030_TOUBilling : UserControl
    {
        /// <summary>
        /// Static, so every instance of this panel shares one DBCommunication object, created on
        /// first use of the class.
        /// </summary>
        static DBCommunication DB = new DBCommunication();
    }
}
