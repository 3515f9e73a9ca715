using System;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    /// <summary>
    /// Initial screen, shown by SC2000_Main.LoadInitialScreen while the main form stays hidden. It
    /// builds the menu screens once it is on screen, then hands over to the login.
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
            // Paint this screen before the screens are built, which takes a while.
            Refresh();
            SC2000_Main.MainSC.InitMainMenu();
            SC2000_Main.LoginSC.Show();
            Close();
        }
    }
}
