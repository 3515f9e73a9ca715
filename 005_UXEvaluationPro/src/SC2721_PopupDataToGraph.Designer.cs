namespace UX_EvaluationPro
{
    partial class SC2721_PopupDataToGraph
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
            this.pnlShowGraph = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlShowGraph
            // 
            this.pnlShowGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShowGraph.Location = new System.Drawing.Point(0, 0);
            this.pnlShowGraph.Name = "pnlShowGraph";
            this.pnlShowGraph.Padding = new System.Windows.Forms.Padding(3);
            this.pnlShowGraph.Size = new System.Drawing.Size(1195, 661);
            this.pnlShowGraph.TabIndex = 2;
            // 
            // SC2721_PopupDataToGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1195, 661);
            this.Controls.Add(this.pnlShowGraph);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1100, 700);
            this.Name = "SC2721_PopupDataToGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data To Graph";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlShowGraph;


    }
}
