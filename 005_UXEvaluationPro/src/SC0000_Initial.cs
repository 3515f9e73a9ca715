using System;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    /// <summary>
    /// Initial screen, shown by SC2000_Main.LoadInitialScreen while the main form stays hidden. It
    /// shows the login and builds the menu screens that the login's session uses.
    /// </summary>
    public class SC0000_Initial : Form
    {
        public SC0000_Initial()
        {
            Text = SC1000_Login.AssemblyProduct;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 100);
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Loading..." });
            Shown += SC0000_Initial_Shown;
        }

        private void SC0000_Initial_Shown(object sender, EventArgs e)
        {
            // The login shows at once, under this screen. The screens are built from the message
            // loop, once the main form has finished its own start, and this screen then closes.
            SC2000_Main.LoginSC.Show();
            BringToFront();
            Application.DoEvents();
            BeginInvoke(new MethodInvoker(() =>
            {
                SC2000_Main.MainSC.InitMainMenu();
                Close();
            }));
        }
    }
}
