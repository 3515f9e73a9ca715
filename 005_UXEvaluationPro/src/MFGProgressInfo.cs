/*
 * A user control showing one large 72-point label, initially "Ready To Scan Next...". Callers
 * replace its text through a write-only property.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public class MFGProgressInfo : UserControl
    {
        private IContainer components;

        private Label lblMFGinfo;

        /// <summary>
        /// Has no getter, so callers cannot read the shown text back.
        /// </summary>
        public string MFGInfoText
        {
            set
            {
                this.lblMFGinfo.Text = value;
            }
        }

        public MFGProgressInfo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMFGinfo = new Label();
            this.SuspendLayout();
            // lblMFGinfo
            this.lblMFGinfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblMFGinfo.AutoSize = true;
            this.lblMFGinfo.Font = new Font("Microsoft Sans Serif", 72f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.lblMFGinfo.Location = new Point(3, 174);
            this.lblMFGinfo.Name = "lblMFGinfo";
            this.lblMFGinfo.RightToLeft = RightToLeft.No;
            this.lblMFGinfo.Size = new Size(1007, 108);
            this.lblMFGinfo.TabIndex = 0;
            this.lblMFGinfo.Text = "Ready To Scan Next...";
            // MFGProgressInfo
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblMFGinfo);
            this.Name = "MFGProgressInfo";
            this.Size = new Size(1024, 517);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
