/*
 * Shows a fixed-size About dialog with the product name as its title and label, plus a localized
 * version line; OK or Enter closes it.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    /// <summary>
    /// About window of the header: the product name and version from the program's settings.
    /// </summary>
    public class SC2500_About : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        public SC2500_About()
        {
            InitializeComponent();
            Text = SC1000_Login.AssemblyProduct;
            lblProduct.Text = SC1000_Login.AssemblyProduct;
            // Joins the localized main_version text with the sw_version app setting. A missing
            // setting is null, which string.Format writes as an empty string.
            lblVersion.Text = string.Format("{0} {1}", SC2000_Main.MainSC.Langauge.GetLang("main_version", SC2000_Main.MainSC.CountryCode), ConfigurationManager.AppSettings["sw_version"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region "==Designer=="

        private void InitializeComponent()
        {
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Appearance.Font = new Font("Microsoft Sans Serif", 14F);
            this.lblProduct.Location = new Point(20, 20);
            this.lblProduct.Name = "lblProduct";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(20, 60);
            this.lblVersion.Name = "lblVersion";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(210, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // SC2500_About
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(310, 140);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC2500_About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
