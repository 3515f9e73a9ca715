using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SMTemplateGenerator
{
    public partial class CreateNewTemplate : Form
    {
        private IContainer components = null;

        private LabelControl lblTemplateType;
        private LabelControl lblMeterType;
        private LabelControl lblPhaseWire;
        private ComboBoxEdit cboTemplateType;
        private ComboBoxEdit cboMeterType;
        private ComboBoxEdit cboPhaseWire;
        private SimpleButton btnCreateTemplate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTemplateType = new DevExpress.XtraEditors.LabelControl();
            this.lblMeterType = new DevExpress.XtraEditors.LabelControl();
            this.lblPhaseWire = new DevExpress.XtraEditors.LabelControl();
            this.cboTemplateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboMeterType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPhaseWire = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCreateTemplate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMeterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhaseWire.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTemplateType
            // 
            this.lblTemplateType.Location = new System.Drawing.Point(36, 15);
            this.lblTemplateType.Name = "lblTemplateType";
            this.lblTemplateType.Size = new System.Drawing.Size(71, 13);
            this.lblTemplateType.TabIndex = 0;
            this.lblTemplateType.Text = "Template Type";
            // 
            // lblMeterType
            // 
            this.lblMeterType.Location = new System.Drawing.Point(52, 41);
            this.lblMeterType.Name = "lblMeterType";
            this.lblMeterType.Size = new System.Drawing.Size(55, 13);
            this.lblMeterType.TabIndex = 0;
            this.lblMeterType.Text = "Meter Type";
            // 
            // lblPhaseWire
            // 
            this.lblPhaseWire.Location = new System.Drawing.Point(12, 67);
            this.lblPhaseWire.Name = "lblPhaseWire";
            this.lblPhaseWire.Size = new System.Drawing.Size(95, 13);
            this.lblPhaseWire.TabIndex = 0;
            this.lblPhaseWire.Text = "Meter Phase && Wire";
            // 
            // cboTemplateType
            // 
            this.cboTemplateType.Location = new System.Drawing.Point(113, 12);
            this.cboTemplateType.Name = "cboTemplateType";
            this.cboTemplateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTemplateType.Size = new System.Drawing.Size(180, 20);
            this.cboTemplateType.TabIndex = 1;
            // 
            // cboMeterType
            // 
            this.cboMeterType.Location = new System.Drawing.Point(113, 38);
            this.cboMeterType.Name = "cboMeterType";
            this.cboMeterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMeterType.Size = new System.Drawing.Size(180, 20);
            this.cboMeterType.TabIndex = 1;
            // 
            // cboPhaseWire
            // 
            this.cboPhaseWire.Location = new System.Drawing.Point(113, 64);
            this.cboPhaseWire.Name = "cboPhaseWire";
            this.cboPhaseWire.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPhaseWire.Size = new System.Drawing.Size(180, 20);
            this.cboPhaseWire.TabIndex = 1;
            // 
            // btnCreateTemplate
            // 
            this.btnCreateTemplate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCreateTemplate.Location = new System.Drawing.Point(218, 90);
            this.btnCreateTemplate.Name = "btnCreateTemplate";
            this.btnCreateTemplate.Size = new System.Drawing.Size(75, 23);
            this.btnCreateTemplate.TabIndex = 2;
            this.btnCreateTemplate.Text = "Create";
            this.btnCreateTemplate.Click += new System.EventHandler(this.btnCreateTemplate_Click);
            // 
            // CreateNewTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 124);
            this.Controls.Add(this.btnCreateTemplate);
            this.Controls.Add(this.cboPhaseWire);
            this.Controls.Add(this.cboMeterType);
            this.Controls.Add(this.cboTemplateType);
            this.Controls.Add(this.lblPhaseWire);
            this.Controls.Add(this.lblMeterType);
            this.Controls.Add(this.lblTemplateType);
            this.Name = "CreateNewTemplate";
            this.Text = "Create New Template";
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMeterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhaseWire.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
