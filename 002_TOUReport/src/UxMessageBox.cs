/*
 * Shows standard message boxes captioned with the main form's application name. The overload with
 * args first formats the message, for example filling MSG.U4001's {0}.
 */
using System.Windows.Forms;

namespace TOU_Report
{
    public class UxMessageBox
    {
        public UxMessageBox()
        {
        }

        public static DialogResult Show(string msg, MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            return MessageBox.Show(msg, TouReportMain.Instance.APP_NAME, buttons, icon);
        }

        public static DialogResult Show(string msg, object args, MessageBoxIcon icn, MessageBoxButtons btn)
        {
            // args is a single object, so only the {0} placeholder is filled.
            msg = string.Format(msg, args);

            return Show(msg, icn, btn);
        }
    }
}
