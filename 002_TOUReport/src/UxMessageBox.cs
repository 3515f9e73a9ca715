using System.Windows.Forms;

namespace TOU_Report
{
    public class UxMessageBox
    {
        public UxMessageBox()
        {
        }

        public static DialogResult Show(string msg, MessageBoxIcon icn, MessageBoxButtons btn)
        {
            return MessageBox.Show(msg, TouReportMain.Instance.APP_NAME, btn, icn);
        }

        /// <summary>
        /// args fills the {0} placeholder used by several MSG texts.
        /// </summary>
        public static DialogResult Show(string msg, object args, MessageBoxIcon icn, MessageBoxButtons btn)
        {
            msg = string.Format(msg, args);

            return Show(msg, icn, btn);
        }
    }
}
