/*
 * A user control that shows either a determinate bar or an animated marquee, along with a message
 * label and a Stop button. The determinate bar is progressBar1, shown with progressBarPercentage
 * over it. Setting Type or calling Start/StopMarqueeProgress switches which controls are visible,
 * and the value methods drive progressBar1 only. Stop requests live in a static flag shared by
 * every instance. The Stop button sets that flag together with the meter communication stop flag,
 * and isProgressBarStop reads and clears it, so a polling caller sees each confirmed stop once.
 */
using System;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class ProgressControl : UserControl
    {
        public enum ProgressType
        {
            Percentage,
            Marquee,
            PercentageWithStop
        }

        ProgressType _Type;
        /// <summary>
        /// Visibility only changes when this setter runs. Percentage and PercentageWithStop differ
        /// only in showing btnStop, and Marquee is handled by default.
        /// </summary>
        public ProgressType Type 
        {
            get 
            {
                return _Type;
            }
            set 
            {
                _Type = value; 
                switch(_Type)
                {
                    case ProgressType.Percentage:
                        progressBarPercentage.Visible = true;
                        ProgressBarMarquee.Visible = false;
                        progressBar1.Visible = true;
                        btnStop.Visible = false;
                        break;
                    // Although default is written before the last case, it still handles only
                    // Marquee, because C# matches the named cases first.
                    default:
                        progressBarPercentage.Visible = false;
                        ProgressBarMarquee.Visible = true;
                        progressBar1.Visible = false;
                        btnStop.Visible = false;
                        break;
                    case ProgressType.PercentageWithStop:
                        progressBarPercentage.Visible = true;
                        ProgressBarMarquee.Visible = false;
                        progressBar1.Visible = true;
                        btnStop.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Static, so every ProgressControl shares one stop flag; a stop confirmed in one instance
        /// is seen by all of them.
        /// </summary>
        static bool _isStop =false;
        public ProgressControl()
        {
            InitializeComponent();
            // Starts in marquee layout without going through the Type setter. As a result, _Type
            // stays Percentage, its default, and progressBar1 stays visible.
            progressBarPercentage.Visible = false;
            ProgressBarMarquee.Visible = true;
        }
       
        public void SetProressMessage(string message)
        {            
            lblMessage.Text = message;
        }
        //ProgressBar Percentage
        public void SetPercentageProgressValue(int value)
        {
            // Capped at 100, then kept within the bar's Minimum and Maximum so ProgressBar
            // does not throw ArgumentOutOfRangeException.
            if (value > 100)
            {
                value = 100;
            }
            // With the default range 0 to 100, 150 becomes 100 and -5 becomes 0. After
            // SetMaximumProgressBarValue(50), a value of 80 becomes 50.
            value = Math.Max(progressBar1.Minimum, Math.Min(value, progressBar1.Maximum));
            progressBar1.Value = value;
        }
        public void ResetProgressValue()
        {
            progressBar1.Value = 0;
        }
        public void SetMaximumProgressBarValue(int Maximum)
        {
            progressBar1.Maximum = Maximum;
        }
        public void SetIncreaseProgressBarValue(int Increase)
        {
            // Clamped only at the top: with Maximum 100, Value 95 and Increase 10, the bar stops
            // at 100.
            int value = progressBar1.Value + Increase;
            if (value > progressBar1.Maximum)
            {
                progressBar1.Value = progressBar1.Maximum;
            }
            else
            {
                progressBar1.Value = value;
            }            
        }
        public void StartMarqueeProgress()
        {
            // Resetting EditValue and clearing Stopped starts the animation. btnStop is shown here
            // whatever Type was set.
            ProgressBarMarquee.Visible = true;
            ProgressBarMarquee.EditValue = 0;
            ProgressBarMarquee.Properties.Stopped = false;
            progressBarPercentage.Visible = false;
            progressBar1.Visible = false;
            btnStop.Visible = true;
        }
        public void StopMarqueeProgress()
        {
            // Returns to the determinate bar but leaves btnStop's visibility unchanged.
            progressBar1.Visible = true;
            ProgressBarMarquee.Visible = false;
            ProgressBarMarquee.Properties.Stopped = true;
            progressBarPercentage.Visible = false;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Yes sets both the shared local flag and the meter communication flag. Any other
            // answer clears both, so a No also cancels an earlier Yes that has not been read yet.
            if (SMEvaProMessageBox.ShowMessage("4030") == DialogResult.Yes)
            {
                _isStop = true;
                SC2000_Main.Meter.Communication.isStop = true;
            }
            else
            {
                _isStop = false;
                SC2000_Main.Meter.Communication.isStop = false;
            }
        }
        /// <summary>
        /// Read-and-clear: the first call after a Yes returns true and resets _isStop, and later
        /// calls return false until Stop is confirmed again. The communication flag is left as it
        /// is.
        /// </summary>
        public bool isProgressBarStop()
        {
            if (_isStop)
            {
                _isStop = false;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Unlike isProgressBarStop, reading here leaves the flag set, and writing changes only the
        /// shared local flag.
        /// </summary>
        public bool isStop
        {
            get
            {
                return _isStop;
            }
            set
            {
                _isStop = value;
            }
        }

        /// <summary>
        /// Overrides what Type or StartMarqueeProgress chose, until the next of those calls.
        /// </summary>
        public bool ButtonStopVisible
        {
            get
            {
                return btnStop.Visible;
            }
            set
            {
                btnStop.Visible = value;
            }
        }
        public string ButtonStopText
        {
            get
            {
                return btnStop.Text;
            }
            set
            {
                btnStop.Text = value;
            }
        }
   
    }
}
