/*
 * Popup form that shows the control it is given inside its panel, added once at construction.
 */
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC2722_PopupForProfileData : Form
    {
        public SC2722_PopupForProfileData(Control Control)
        {
            InitializeComponent();
            pnlToAddControl.Controls.Add(Control);
        }
    }
}
