namespace SMTemplateGenerator {
    partial class Main {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cboTemplateType = new System.Windows.Forms.ComboBox();
            this.cboMeterType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboMeterPhaseWire = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbItemLocation = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnBrowseCSV = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.tbcSMTemplateManager = new System.Windows.Forms.TabControl();
            this.tbpGenerateTemplate = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.tbpViewTemplate = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.BtnBrowsePRG = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.rtbXmlView = new System.Windows.Forms.RichTextBox();
            this.tbcSMTemplateManager.SuspendLayout();
            this.tbpGenerateTemplate.SuspendLayout();
            this.tbpViewTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboTemplateType
            // 
            this.cboTemplateType.BackColor = System.Drawing.SystemColors.Control;
            this.cboTemplateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplateType.FormattingEnabled = true;
            this.cboTemplateType.Location = new System.Drawing.Point(130, 19);
            this.cboTemplateType.Name = "cboTemplateType";
            this.cboTemplateType.Size = new System.Drawing.Size(285, 21);
            this.cboTemplateType.TabIndex = 1;
            // 
            // cboMeterType
            // 
            this.cboMeterType.BackColor = System.Drawing.SystemColors.Control;
            this.cboMeterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeterType.FormattingEnabled = true;
            this.cboMeterType.Location = new System.Drawing.Point(130, 46);
            this.cboMeterType.Name = "cboMeterType";
            this.cboMeterType.Size = new System.Drawing.Size(285, 21);
            this.cboMeterType.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Template Type :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Meter Type :";
            // 
            // cboMeterPhaseWire
            // 
            this.cboMeterPhaseWire.BackColor = System.Drawing.SystemColors.Control;
            this.cboMeterPhaseWire.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeterPhaseWire.FormattingEnabled = true;
            this.cboMeterPhaseWire.Location = new System.Drawing.Point(130, 73);
            this.cboMeterPhaseWire.Name = "cboMeterPhaseWire";
            this.cboMeterPhaseWire.Size = new System.Drawing.Size(285, 21);
            this.cboMeterPhaseWire.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Meter Phase and Wire :";
            // 
            // txbItemLocation
            // 
            this.txbItemLocation.BackColor = System.Drawing.SystemColors.Window;
            this.txbItemLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbItemLocation.Location = new System.Drawing.Point(130, 100);
            this.txbItemLocation.Name = "txbItemLocation";
            this.txbItemLocation.ReadOnly = true;
            this.txbItemLocation.Size = new System.Drawing.Size(227, 20);
            this.txbItemLocation.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Item (*.csv) Location:";
            // 
            // btnBrowseCSV
            // 
            this.btnBrowseCSV.Location = new System.Drawing.Point(363, 100);
            this.btnBrowseCSV.Name = "btnBrowseCSV";
            this.btnBrowseCSV.Size = new System.Drawing.Size(52, 20);
            this.btnBrowseCSV.TabIndex = 4;
            this.btnBrowseCSV.Text = "Browse";
            this.btnBrowseCSV.UseVisualStyleBackColor = true;
            this.btnBrowseCSV.Click += new System.EventHandler(this.btnBrowseCSV_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(273, 126);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(142, 38);
            this.btnCreate.TabIndex = 5;
            this.btnCreate.Text = "Create Template";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // tbcSMTemplateManager
            // 
            this.tbcSMTemplateManager.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbcSMTemplateManager.Controls.Add(this.tbpGenerateTemplate);
            this.tbcSMTemplateManager.Controls.Add(this.tbpViewTemplate);
            this.tbcSMTemplateManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSMTemplateManager.ItemSize = new System.Drawing.Size(70, 21);
            this.tbcSMTemplateManager.Location = new System.Drawing.Point(0, 0);
            this.tbcSMTemplateManager.Name = "tbcSMTemplateManager";
            this.tbcSMTemplateManager.SelectedIndex = 0;
            this.tbcSMTemplateManager.Size = new System.Drawing.Size(434, 452);
            this.tbcSMTemplateManager.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbcSMTemplateManager.TabIndex = 0;
            this.tbcSMTemplateManager.TabStop = false;
            // 
            // tbpGenerateTemplate
            // 
            this.tbpGenerateTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.tbpGenerateTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbpGenerateTemplate.Controls.Add(this.label6);
            this.tbpGenerateTemplate.Controls.Add(this.label1);
            this.tbpGenerateTemplate.Controls.Add(this.btnCreate);
            this.tbpGenerateTemplate.Controls.Add(this.cboTemplateType);
            this.tbpGenerateTemplate.Controls.Add(this.btnBrowseCSV);
            this.tbpGenerateTemplate.Controls.Add(this.cboMeterType);
            this.tbpGenerateTemplate.Controls.Add(this.txbItemLocation);
            this.tbpGenerateTemplate.Controls.Add(this.cboMeterPhaseWire);
            this.tbpGenerateTemplate.Controls.Add(this.label4);
            this.tbpGenerateTemplate.Controls.Add(this.label2);
            this.tbpGenerateTemplate.Controls.Add(this.label3);
            this.tbpGenerateTemplate.Location = new System.Drawing.Point(4, 25);
            this.tbpGenerateTemplate.Name = "tbpGenerateTemplate";
            this.tbpGenerateTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGenerateTemplate.Size = new System.Drawing.Size(426, 423);
            this.tbpGenerateTemplate.TabIndex = 0;
            this.tbpGenerateTemplate.Text = "Generator";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "PRG File Generator";
            // 
            // tbpViewTemplate
            // 
            this.tbpViewTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.tbpViewTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbpViewTemplate.Controls.Add(this.rtbXmlView);
            this.tbpViewTemplate.Controls.Add(this.label5);
            this.tbpViewTemplate.Controls.Add(this.BtnBrowsePRG);
            this.tbpViewTemplate.Controls.Add(this.textBox1);
            this.tbpViewTemplate.Location = new System.Drawing.Point(4, 25);
            this.tbpViewTemplate.Name = "tbpViewTemplate";
            this.tbpViewTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.tbpViewTemplate.Size = new System.Drawing.Size(426, 423);
            this.tbpViewTemplate.TabIndex = 1;
            this.tbpViewTemplate.Text = "Viewer";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "PRG File Viewer";
            // 
            // BtnBrowsePRG
            // 
            this.BtnBrowsePRG.Location = new System.Drawing.Point(366, 19);
            this.BtnBrowsePRG.Name = "BtnBrowsePRG";
            this.BtnBrowsePRG.Size = new System.Drawing.Size(52, 20);
            this.BtnBrowsePRG.TabIndex = 5;
            this.BtnBrowsePRG.Text = "Browse";
            this.BtnBrowsePRG.UseVisualStyleBackColor = true;
            this.BtnBrowsePRG.Click += new System.EventHandler(this.BtnBrowsePRG_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(6, 19);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(354, 20);
            this.textBox1.TabIndex = 0;
            // 
            // rtbXmlView
            // 
            this.rtbXmlView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbXmlView.BackColor = System.Drawing.SystemColors.Window;
            this.rtbXmlView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbXmlView.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rtbXmlView.Location = new System.Drawing.Point(6, 45);
            this.rtbXmlView.Name = "rtbXmlView";
            this.rtbXmlView.ReadOnly = true;
            this.rtbXmlView.Size = new System.Drawing.Size(412, 369);
            this.rtbXmlView.TabIndex = 8;
            this.rtbXmlView.Text = "";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 452);
            this.Controls.Add(this.tbcSMTemplateManager);
            this.Name = "Main";
            this.Text = "SM Template Generator";
            this.tbcSMTemplateManager.ResumeLayout(false);
            this.tbpGenerateTemplate.ResumeLayout(false);
            this.tbpGenerateTemplate.PerformLayout();
            this.tbpViewTemplate.ResumeLayout(false);
            this.tbpViewTemplate.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ComboBox cboTemplateType;
        private System.Windows.Forms.ComboBox cboMeterType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboMeterPhaseWire;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbItemLocation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnBrowseCSV;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.TabControl tbcSMTemplateManager;
        private System.Windows.Forms.TabPage tbpGenerateTemplate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tbpViewTemplate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button BtnBrowsePRG;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.RichTextBox rtbXmlView;
    }
}
