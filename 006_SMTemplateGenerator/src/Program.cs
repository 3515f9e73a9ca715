using System;
using System.Windows.Forms;

namespace SMTemplateGenerator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the SM Template Creator.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainSc());
        }
    }
}
