namespace UX_EvaluationPro
{
    partial class SC2722_PopupForProfileData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlToAddControl = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlToAddControl
            // 
            this.pnlToAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlToAddControl.Location = new System.Drawing.Point(0, 0);
            this.pnlToAddControl.Name = "pnlToAddControl";
            this.pnlToAddControl.Padding = new System.Windows.Forms.Padding(3);
            this.pnlToAddControl.Size = new System.Drawing.Size(1264, 729);
            this.pnlToAddControl.TabIndex = 2;
            // 
            // SC2722_PopupForProfileData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 729);
            this.Controls.Add(this.pnlToAddControl);
            this.MinimumSize = new System.Drawing.Size(1280, 768);
            this.Name = "SC2722_PopupForProfileData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Meter Reading Data";
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlToAddControl;

    }
}
