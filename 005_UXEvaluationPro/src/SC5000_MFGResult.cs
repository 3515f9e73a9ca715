/*
 * Shows each manufacturing step's status and the overall result from an MFGprocessResult, coloured
 * green for "OK" and red otherwise. The result constructor starts a one-second timer, and after
 * the configured tick count the form closes itself only on "OK". Other results stay open until
 * CloseForm is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC5000_MFGResult : Form
    {
        private int TimerCounter = 0;
        
        public string MFGSummaryResult { get { return lblMFGResult.Text; } }
        
        /// <summary>
        /// Callable from any thread; Invoke runs Close on the thread that owns the form.
        /// </summary>
        public void CloseForm()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                    {
                        this.Close();
                    }));
            }
            else
            {
                this.Close();
            }
        }
        
        private int mfg_result_delay = 1;
        public SC5000_MFGResult() 
        {
            InitializeComponent();
        }
        public SC5000_MFGResult( MFGprocessResult MFGResult)
        {
            InitializeComponent();
            txtBLEParing.Text    = MFGResult.BlutoothParingStatus;
            txtConnectMeter.Text = MFGResult.ConnectMeterStatus;
            txtProjectNameCompare.Text = MFGResult.ProjectNameStatus;
            txtSerialCompare.Text = MFGResult.SerialCompareStatus;
            txtSetDateTime.Text = MFGResult.SetDateTimeStatus;
            txtClearMeteringData.Text = MFGResult.ClearMeteringDataStatus;
            txtClearEventAndAlarm.Text = MFGResult.ClearEventAndAlarmStatus;
            lblMFGResult.Text = MFGResult.MFGResult;

            if (lblMFGResult.Text == "OK")
            {
                lblMFGResult.ForeColor = Color.Green;
            }
            else
            {
                lblMFGResult.ForeColor = Color.Red;
            }
            // The delay is counted in timer ticks, each set to 1000 ms by the designer.
            mfg_result_delay = MFGResult.MFG_Result_Delay;

            TimerCounter = 0;
            timerCloseForm.Enabled = true;
            
        }

        private void timerCloseForm_Tick(object sender, EventArgs e)
        {
            TimerCounter++;
            // With a delay of 3 the form closes on the third tick, about three seconds in; a delay
            // of 0 or below still waits one tick.
            if (TimerCounter >= mfg_result_delay)
            {
                timerCloseForm.Enabled = false;
                if (lblMFGResult.Text == "OK")
                {
                    this.Close();
                }
            }
        }
    }
}
