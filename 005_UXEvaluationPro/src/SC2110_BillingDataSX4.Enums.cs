/*
 * Declares two private enums nested in this partial user control, so only the control's own
 * members can use them.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using UX_EvaluationPro;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraSpreadsheet;

namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSX4 : UserControl
    {
        /// <summary>
        /// SingleFile has value 0, so an unset field of this type defaults to it.
        /// </summary>
        private enum ExportCustomerSelectFileType
        {
            SingleFile,
            SeparateFile
        }

        /// <summary>
        /// PEA has value 0 and is this type's default.
        /// </summary>
        private enum PowerCompany
        {
            PEA,
            MEA
        }        
    }
}
