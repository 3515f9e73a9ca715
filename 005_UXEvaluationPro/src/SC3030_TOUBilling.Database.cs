/*
 * Gives this partial user control one static DBCommunication object, shared by all its instances.
 */
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC3030_TOUBilling : UserControl
    {
        /// <summary>
        /// Static, so it is created once per class rather than once per control.
        /// </summary>
        static DBCommunication DB = new DBCommunication();
    }
}
