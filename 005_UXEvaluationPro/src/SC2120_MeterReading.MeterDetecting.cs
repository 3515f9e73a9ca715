/*
 * Runs meter detection on a background worker: it connects, keeps whether that succeeded as the
 * result, and disconnects. The completion handler then sets the reading status and GUI state and
 * closes the log entry.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {
        /// <summary>
        /// Detects the meter: connects with the current link settings and disconnects again. The
        /// result tells whether a meter answered.
        /// </summary>
        private void bgwMeterDetecting_DoWork(object sender, DoWorkEventArgs e)
        {
            bgwMeterDetecting.ReportProgress(0, "Meter Detecting...");
            // If Connect throws, Disconnect is skipped and the exception reaches the completion
            // handler as e.Error.
            e.Result = SC2000_Main.Meter.Communication.Connect();
            SC2000_Main.Meter.Communication.Disconnect();
            bgwMeterDetecting.ReportProgress(100, "Meter Detecting...");
        }

        private void bgwMeterDetecting_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            bgwMeterReading_ProgressChanged(sender, e);
        }

        private void bgwMeterDetecting_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is tested first because reading e.Result throws when the work failed.
            bool detected = e.Error == null && (bool)e.Result;
            ReadingStatus = detected ? "COMPLETE" : "INCOMPLETE";
            SetGuiState(detected ? "DEFAULT" : "READ_FAILED");
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
        }
    }
}
