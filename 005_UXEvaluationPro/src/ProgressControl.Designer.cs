namespace UX_EvaluationPro
{
    partial class ProgressControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressControl));
            this.lblMessage = new System.Windows.Forms.Label();
            this.ProgressBarMarquee = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.progressBarPercentage = new DevExpress.XtraEditors.ProgressBarControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBarMarquee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarPercentage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.Location = new System.Drawing.Point(4, 23);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(668, 18);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProgressBarMarquee
            // 
            this.ProgressBarMarquee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBarMarquee.EditValue = 0;
            this.ProgressBarMarquee.Location = new System.Drawing.Point(3, 4);
            this.ProgressBarMarquee.Name = "ProgressBarMarquee";
            this.ProgressBarMarquee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ProgressBarMarquee.Properties.EndColor = System.Drawing.Color.YellowGreen;
            this.ProgressBarMarquee.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ProgressBarMarquee.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ProgressBarMarquee.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.PingPong;
            this.ProgressBarMarquee.Properties.ReadOnly = true;
            this.ProgressBarMarquee.Properties.StartColor = System.Drawing.Color.ForestGreen;
            this.ProgressBarMarquee.Properties.Stopped = true;
            this.ProgressBarMarquee.Size = new System.Drawing.Size(668, 18);
            this.ProgressBarMarquee.TabIndex = 3;
            // 
            // progressBarPercentage
            // 
            this.progressBarPercentage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarPercentage.Location = new System.Drawing.Point(3, 4);
            this.progressBarPercentage.Name = "progressBarPercentage";
            this.progressBarPercentage.Properties.AllowFocused = false;
            this.progressBarPercentage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.progressBarPercentage.Properties.EndColor = System.Drawing.Color.YellowGreen;
            this.progressBarPercentage.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBarPercentage.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarPercentage.Properties.ReadOnly = true;
            this.progressBarPercentage.Properties.StartColor = System.Drawing.Color.ForestGreen;
            this.progressBarPercentage.Size = new System.Drawing.Size(668, 18);
            this.progressBarPercentage.TabIndex = 2;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(2, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(669, 18);
            this.progressBar1.TabIndex = 4;
            this.progressBar1.Value = 10;
            // 
            // btnStop
            // 
            this.btnStop.AllowFocus = false;
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.Appearance.Options.UseTextOptions = true;
            this.btnStop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
            this.btnStop.Location = new System.Drawing.Point(618, 47);
            this.btnStop.Name = "btnStop";
            this.btnStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStop.Size = new System.Drawing.Size(53, 23);
            this.btnStop.TabIndex = 5;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // ProgressControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.ProgressBarMarquee);
            this.Controls.Add(this.progressBarPercentage);
            this.Controls.Add(this.lblMessage);
            this.Name = "ProgressControl";
            this.Size = new System.Drawing.Size(674, 224);
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBarMarquee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarPercentage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblMessage;
        private DevExpress.XtraEditors.MarqueeProgressBarControl ProgressBarMarquee;
        private DevExpress.XtraEditors.ProgressBarControl progressBarPercentage;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.SimpleButton btnStop;
    }
}
