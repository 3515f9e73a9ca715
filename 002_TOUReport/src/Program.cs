/*
 * Starts the application: a named mutex lets only one instance run, the thread culture is fixed to
 * en-US, then the main form runs until closed, and the mutex is released in a finally block.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using System.Diagnostics;

namespace TOU_Report
{
    static class Program
    {
        /// <summary>
        /// A new CultureInfo object is built on every access.
        /// </summary>
        public static CultureInfo CultInfo { get { return new CultureInfo("en-US"); } }

        static Mutex mutex = new Mutex(false, "TOU_Report//1e668ad2-68fd-40d3-8016-11ccb32a03ad");

        //form accepts only one instance
        static bool SupportMultipleInstance = false;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The result is ignored. A mutex is reentrant for its owning thread, so if this call
            // acquired it the next check succeeds too; if another process holds it, the next check
            // waits up to one second.
            mutex.WaitOne(0, false);
            if (!SupportMultipleInstance && !mutex.WaitOne(TimeSpan.FromSeconds(1), false))
            {
                string ProductName = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductName;
                // A new TopMost form as owner keeps the error box above other windows.
                MessageBox.Show(new Form { TopMost = true }, "Another instance of this application is already running!", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Parsing and formatting on this thread then follow en-US rules.
                Thread.CurrentThread.CurrentCulture = Program.CultInfo;
                Thread.CurrentThread.CurrentUICulture = Program.CultInfo;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new TouReportMain());
            }
            finally
            {
                // ReleaseMutex throws when the calling thread does not own the mutex, so ownership
                // is taken again first.
                mutex.WaitOne(TimeSpan.FromSeconds(1), false);
                mutex.ReleaseMutex();
            }
        }
    }
}
