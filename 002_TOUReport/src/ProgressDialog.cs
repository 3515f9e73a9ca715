/*
 * Shows a borderless, top-most, fixed-size box with a progress bar and a message line. The caller
 * sets the range with SetProgressMinMax, then calls UpdateProgress once per unit of work with
 * isPerformStep true to advance the bar by one step. SetMessage and UpdateProgress with
 * isPerformStep false change only the text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TOU_Report
{
    public class ProgressDialog : Form
    {
        #region Constructor

        public ProgressDialog()
        {
            InitializeComponent();

            // The bar starts at 0, and the label loses its "Message..." text.
            pbcProgress.EditValue = 0;

            lblProgress.Text = "";
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Sets the minimum and maximum values of progress bar.
        /// </summary>
        public void SetProgressMinMax(int min, int max)
        {
            // The step is fixed at 1, so a range of 0 to 10 fills after ten steps. The current
            // value is not reset here.
            pbcProgress.Properties.Minimum = min;
            pbcProgress.Properties.Maximum = max;
            pbcProgress.Properties.Step = 1;
        }

        /// <summary>
        /// Set the progress dialog message.
        /// </summary>
        public void SetMessage(string message)
        {
            lblProgress.Text = message;
         }

        /// <summary>
        /// Update the progress bar progress.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="isPerformStep"></param>
        public void UpdateProgress(string message, bool isPerformStep)
        {
            if (isPerformStep)
            {
                pbcProgress.PerformStep();
                // Repaints the bar at once instead of waiting for the message loop.
                pbcProgress.Update();
            }
            
            lblProgress.Text = message;
        }

        #endregion

        #region UI

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum sizes both equal 585x60, which locks the form's size; it opens
        /// centered on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbcProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.pnlProgress = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pbcProgress.Properties)).BeginInit();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbcProgress
            // 
            this.pbcProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pbcProgress.Location = new System.Drawing.Point(3, 3);
            this.pbcProgress.Name = "pbcProgress";
            this.pbcProgress.Properties.EndColor = System.Drawing.Color.YellowGreen;
            this.pbcProgress.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pbcProgress.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pbcProgress.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.pbcProgress.Properties.StartColor = System.Drawing.Color.YellowGreen;
            this.pbcProgress.Properties.Step = 1;
            this.pbcProgress.Size = new System.Drawing.Size(577, 27);
            this.pbcProgress.TabIndex = 2;
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new System.Drawing.Point(3, 36);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(62, 16);
            this.lblProgress.TabIndex = 3;
            this.lblProgress.Text = "Message...";
            // 
            // pnlProgress
            // 
            this.pnlProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProgress.Controls.Add(this.pbcProgress);
            this.pnlProgress.Controls.Add(this.lblProgress);
            this.pnlProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgress.Location = new System.Drawing.Point(0, 0);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(585, 60);
            this.pnlProgress.TabIndex = 4;
            // 
            // ProgressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 60);
            this.ControlBox = false;
            this.Controls.Add(this.pnlProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(585, 60);
            this.MinimumSize = new System.Drawing.Size(585, 60);
            this.Name = "ProgressDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProgressDialog";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pbcProgress.Properties)).EndInit();
            this.pnlProgress.ResumeLayout(false);
            this.pnlProgress.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ProgressBarControl pbcProgress;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private System.Windows.Forms.Panel pnlProgress;
        #endregion
    }
}
