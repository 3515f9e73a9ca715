using System;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    /// <summary>
    /// Initial screen, shown by SC2000_Main.LoadInitialScreen while the main form stays hidden. It
    /// hands over to the login and builds the menu screens that the login's session uses.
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
            // The login shows first; it takes input once the screens are built, which takes a while.
            SC2000_Main.LoginSC.Show();
            Refresh();
            SC2000_Main.MainSC.InitMainMenu();
            Close();
        }
    }
}
