/*
 * User control laying out active-calendar, passive-calendar and special-day grids, all built by
 * InitializeComponent.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
 
namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SCX500_Calendar : System.Windows.Forms.UserControl
    {
        public SCX500_Calendar()
        {
            InitializeComponent();
        }
    }
}
