/*
 * Declares a private nested enum inside the partial SC2110_BillingDataSM control that names two
 * power companies by fixed integer values.
 */
namespace UX_EvaluationPro
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Windows.Forms;
    using Gurux.DLMS;
    using MEATH;
    using Gurux.DLMS.Objects;
    using System.Collections.Concurrent;
    using DevExpress.XtraCharts;

    public partial class SC2110_BillingDataSM : UserControl
    {

        /// <summary>
        /// Has no access modifier, so it is private and usable only within SC2110_BillingDataSM.
        /// </summary>
        enum PowerCompany
        {
            /// <summary>
            /// Explicit values keep each name's integer fixed if the members are reordered.
            /// </summary>
            PEA = 0,
            MEA = 1
        }
    }
}
