/*
 * A popup menu that swaps in its own sub-menu form, which caps the dropdown form at a height of
 * 245.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
 
namespace UX_EvaluationPro.CustomControl.CustomSubMenu
{
    public class MeathPopupMenu : PopupMenu
    {
        /// <summary>
        /// Replaces the default form so the height cap below applies to this menu's dropdown.
        /// </summary>
        protected override DevExpress.XtraBars.Forms.SubMenuControlForm CreateForm(BarManager manager, PopupMenuBarControl pc)
        {
            return new MeathSubMenuControlForm(manager, pc);
        }
    }
    internal class MeathSubMenuControlForm : DevExpress.XtraBars.Forms.SubMenuControlForm
    {
        public MeathSubMenuControlForm(BarManager manager, Control containedControl)
            : base(manager, containedControl)
        {
        }
        /// <summary>
        /// Fixed height limit for the dropdown form.
        /// </summary>
        protected override int MaxFormHeight
        {
            get
            {
                return 245;
            }
        }
    }
}
