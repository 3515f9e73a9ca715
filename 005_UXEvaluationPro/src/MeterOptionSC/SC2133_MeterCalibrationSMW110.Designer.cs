using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterOptionSC
{
    partial class SC2133_MeterCalibrationSMW110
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEnergyCompensation = new System.Windows.Forms.GroupBox();
            this.btnSetEnergyCompensation = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadEnergyCompensation = new DevExpress.XtraEditors.SimpleButton();
            this.lblPercentRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtEnergyCompensation = new DevExpress.XtraEditors.TextEdit();
            this.lblEnergyCompensation = new DevExpress.XtraEditors.LabelControl();
            this.grpEnergyCompensation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnergyCompensation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEnergyCompensation
            // 
            this.grpEnergyCompensation.Controls.Add(this.btnSetEnergyCompensation);
            this.grpEnergyCompensation.Controls.Add(this.btnReadEnergyCompensation);
            this.grpEnergyCompensation.Controls.Add(this.lblPercentRemark);
            this.grpEnergyCompensation.Controls.Add(this.txtEnergyCompensation);
            this.grpEnergyCompensation.Controls.Add(this.lblEnergyCompensation);
            this.grpEnergyCompensation.Location = new System.Drawing.Point(5, 3);
            this.grpEnergyCompensation.Name = "grpEnergyCompensation";
            this.grpEnergyCompensation.Size = new System.Drawing.Size(537, 123);
            this.grpEnergyCompensation.TabIndex = 1;
            this.grpEnergyCompensation.TabStop = false;
            this.grpEnergyCompensation.Text = "Energy Compensation Setting";
            // 
            // btnSetEnergyCompensation
            // 
            this.btnSetEnergyCompensation.Location = new System.Drawing.Point(274, 55);
            this.btnSetEnergyCompensation.Name = "btnSetEnergyCompensation";
            this.btnSetEnergyCompensation.Size = new System.Drawing.Size(150, 44);
            this.btnSetEnergyCompensation.TabIndex = 6;
            this.btnSetEnergyCompensation.Text = "Set Value";
            this.btnSetEnergyCompensation.Click += new System.EventHandler(this.btnSetEnergyCompensation_Click);
            // 
            // btnReadEnergyCompensation
            // 
            this.btnReadEnergyCompensation.Location = new System.Drawing.Point(118, 55);
            this.btnReadEnergyCompensation.Name = "btnReadEnergyCompensation";
            this.btnReadEnergyCompensation.Size = new System.Drawing.Size(150, 44);
            this.btnReadEnergyCompensation.TabIndex = 5;
            this.btnReadEnergyCompensation.Text = "Read Value";
            this.btnReadEnergyCompensation.Click += new System.EventHandler(this.btnReadEnergyCompensation_Click);
            // 
            // lblPercentRemark
            // 
            this.lblPercentRemark.Location = new System.Drawing.Point(337, 22);
            this.lblPercentRemark.Name = "lblPercentRemark";
            this.lblPercentRemark.Size = new System.Drawing.Size(97, 13);
            this.lblPercentRemark.TabIndex = 2;
            this.lblPercentRemark.Text = "%  (-2.00 to +2.00)";
            // 
            // txtEnergyCompensation
            // 
            this.txtEnergyCompensation.Location = new System.Drawing.Point(150, 19);
            this.txtEnergyCompensation.Name = "txtEnergyCompensation";
            this.txtEnergyCompensation.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEnergyCompensation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtEnergyCompensation.Properties.Mask.EditMask = "[-]?[0-1][.][0-9]{1,2}|[-]?[2][.][0][0]";
            this.txtEnergyCompensation.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEnergyCompensation.Properties.Mask.ShowPlaceHolders = false;
            this.txtEnergyCompensation.Size = new System.Drawing.Size(181, 20);
            this.txtEnergyCompensation.TabIndex = 1;
            // 
            // lblEnergyCompensation
            // 
            this.lblEnergyCompensation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEnergyCompensation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEnergyCompensation.Location = new System.Drawing.Point(6, 22);
            this.lblEnergyCompensation.Name = "lblEnergyCompensation";
            this.lblEnergyCompensation.Size = new System.Drawing.Size(138, 13);
            this.lblEnergyCompensation.TabIndex = 0;
            this.lblEnergyCompensation.Text = "Energy Compensation Value:";
            // 
            // SC2133_MeterCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpEnergyCompensation);
            this.MinimumSize = new System.Drawing.Size(1145, 484);
            this.Name = "SC2133_MeterCalibration";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1145, 484);
            this.grpEnergyCompensation.ResumeLayout(false);
            this.grpEnergyCompensation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnergyCompensation.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private GroupBox grpEnergyCompensation;
        private DevExpress.XtraEditors.SimpleButton btnSetEnergyCompensation;
        private DevExpress.XtraEditors.SimpleButton btnReadEnergyCompensation;
        private DevExpress.XtraEditors.LabelControl lblPercentRemark;
        private DevExpress.XtraEditors.TextEdit txtEnergyCompensation;
        private DevExpress.XtraEditors.LabelControl lblEnergyCompensation;
        
    }
}
