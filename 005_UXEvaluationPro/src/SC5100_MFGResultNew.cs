/*
 * Shows a table of manufacturing check rows in a grid with a large OK/NG verdict, and closes
 * itself after a delay if the verdict is OK. The constructor binds the table, derives the verdict
 * from each row's Status column and starts a one-second timer. Each tick counts toward the delay;
 * when it is reached, the timer stops and the form closes only on OK. An NG form stays open until
 * CloseForm runs, which moves the close onto the UI thread when needed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC5100_MFGResultNew : Form
    {
        private int TimerCounter;
        /// <summary>
        /// Number of one-second ticks before the verdict is acted on.
        /// </summary>
        private int mfg_result_delay = 1;
        public string MFGSummaryResult
        {
            get
            {
                return lblMFGResult.Text;
            }
        }

        public void CloseForm()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    Close();
                    Dispose();
                }));
            }
            else
            {
                Close();
                Dispose();
            }
        }

        public SC5100_MFGResultNew(DataTable dtMFGItemSetting, int ResultDelay)
        {
            InitializeComponent();

            dgcItemSetting.DataSource = null;
            dgcItemSetting.DataSource = dtMFGItemSetting;

            if (ResultOK(dtMFGItemSetting))
            {
                lblMFGResult.Text = "OK";
                lblMFGResult.ForeColor = Color.Green;
            }
            else
            {
                lblMFGResult.Text = "NG";
                lblMFGResult.ForeColor = Color.Red;
            }

            mfg_result_delay = ResultDelay;
            TimerCounter = 0;
            timerCloseForm.Enabled = true;           
        }

        private bool ResultOK(DataTable dtCheckStatus)
        {
            string sttResult = "OK";
            foreach (DataRow dr in dtCheckStatus.Rows)
            {
                // One row whose Status is not exactly "OK" makes the whole result NG, so an empty
                // table gives OK.
                if (dr["Status"].ToString() != "OK")
                {
                    sttResult = "NG";
                    break;
                }
            }

            if (sttResult == "OK")
                return true;
            else
                return false;
        }

        private void timerCloseForm_Tick(object sender, EventArgs e)
        {
            TimerCounter = TimerCounter + 1;
            if (TimerCounter >= mfg_result_delay)
            {
                timerCloseForm.Enabled = false;
                // The verdict is read back from the label text, and NG leaves the form open.
                if (lblMFGResult.Text == "OK")
                {
                    Close();
                }
            }
        }
    }
}
