namespace UX_EvaluationPro
{
    partial class SC5000_MFGResult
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC5000_MFGResult));
            this.lblBLEParing = new System.Windows.Forms.Label();
            this.txtBLEParing = new System.Windows.Forms.TextBox();
            this.lblSerialCompare = new System.Windows.Forms.Label();
            this.txtSerialCompare = new System.Windows.Forms.TextBox();
            this.lblSetDateTime = new System.Windows.Forms.Label();
            this.txtSetDateTime = new System.Windows.Forms.TextBox();
            this.lblClearMeterData = new System.Windows.Forms.Label();
            this.txtClearMeteringData = new System.Windows.Forms.TextBox();
            this.lblFinalResult = new System.Windows.Forms.Label();
            this.lblConnectMeter = new System.Windows.Forms.Label();
            this.txtConnectMeter = new System.Windows.Forms.TextBox();
            this.timerCloseForm = new System.Windows.Forms.Timer(this.components);
            this.lblMFGResult = new System.Windows.Forms.Label();
            this.lblProjectNameCompare = new System.Windows.Forms.Label();
            this.txtProjectNameCompare = new System.Windows.Forms.TextBox();
            this.txtClearEventAndAlarm = new System.Windows.Forms.TextBox();
            this.lblClearEventAndAlarm = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblBLEParing
            // 
            this.lblBLEParing.AutoSize = true;
            this.lblBLEParing.Location = new System.Drawing.Point(24, 69);
            this.lblBLEParing.Name = "lblBLEParing";
            this.lblBLEParing.Size = new System.Drawing.Size(119, 13);
            this.lblBLEParing.TabIndex = 0;
            this.lblBLEParing.Text = "Bluetooth Name Paring:";
            // 
            // txtBLEParing
            // 
            this.txtBLEParing.Location = new System.Drawing.Point(146, 66);
            this.txtBLEParing.Name = "txtBLEParing";
            this.txtBLEParing.ReadOnly = true;
            this.txtBLEParing.Size = new System.Drawing.Size(113, 20);
            this.txtBLEParing.TabIndex = 1;
            // 
            // lblSerialCompare
            // 
            this.lblSerialCompare.AutoSize = true;
            this.lblSerialCompare.Location = new System.Drawing.Point(24, 175);
            this.lblSerialCompare.Name = "lblSerialCompare";
            this.lblSerialCompare.Size = new System.Drawing.Size(111, 13);
            this.lblSerialCompare.TabIndex = 0;
            this.lblSerialCompare.Text = "Meter Serial Compare:";
            // 
            // txtSerialCompare
            // 
            this.txtSerialCompare.Location = new System.Drawing.Point(146, 172);
            this.txtSerialCompare.Name = "txtSerialCompare";
            this.txtSerialCompare.ReadOnly = true;
            this.txtSerialCompare.Size = new System.Drawing.Size(113, 20);
            this.txtSerialCompare.TabIndex = 1;
            // 
            // lblSetDateTime
            // 
            this.lblSetDateTime.AutoSize = true;
            this.lblSetDateTime.Location = new System.Drawing.Point(24, 209);
            this.lblSetDateTime.Name = "lblSetDateTime";
            this.lblSetDateTime.Size = new System.Drawing.Size(75, 13);
            this.lblSetDateTime.TabIndex = 0;
            this.lblSetDateTime.Text = "Set DateTime:";
            // 
            // txtSetDateTime
            // 
            this.txtSetDateTime.Location = new System.Drawing.Point(146, 206);
            this.txtSetDateTime.Name = "txtSetDateTime";
            this.txtSetDateTime.ReadOnly = true;
            this.txtSetDateTime.Size = new System.Drawing.Size(113, 20);
            this.txtSetDateTime.TabIndex = 1;
            // 
            // lblClearMeterData
            // 
            this.lblClearMeterData.AutoSize = true;
            this.lblClearMeterData.Location = new System.Drawing.Point(24, 244);
            this.lblClearMeterData.Name = "lblClearMeterData";
            this.lblClearMeterData.Size = new System.Drawing.Size(104, 13);
            this.lblClearMeterData.TabIndex = 0;
            this.lblClearMeterData.Text = "Clear Metering Data:";
            // 
            // txtClearMeteringData
            // 
            this.txtClearMeteringData.Location = new System.Drawing.Point(146, 241);
            this.txtClearMeteringData.Name = "txtClearMeteringData";
            this.txtClearMeteringData.ReadOnly = true;
            this.txtClearMeteringData.Size = new System.Drawing.Size(113, 20);
            this.txtClearMeteringData.TabIndex = 1;
            // 
            // lblFinalResult
            // 
            this.lblFinalResult.AutoSize = true;
            this.lblFinalResult.Location = new System.Drawing.Point(320, 64);
            this.lblFinalResult.Name = "lblFinalResult";
            this.lblFinalResult.Size = new System.Drawing.Size(66, 13);
            this.lblFinalResult.TabIndex = 0;
            this.lblFinalResult.Text = "MFG Result:";
            // 
            // lblConnectMeter
            // 
            this.lblConnectMeter.AutoSize = true;
            this.lblConnectMeter.Location = new System.Drawing.Point(24, 106);
            this.lblConnectMeter.Name = "lblConnectMeter";
            this.lblConnectMeter.Size = new System.Drawing.Size(80, 13);
            this.lblConnectMeter.TabIndex = 0;
            this.lblConnectMeter.Text = "Connect Meter:";
            // 
            // txtConnectMeter
            // 
            this.txtConnectMeter.Location = new System.Drawing.Point(146, 103);
            this.txtConnectMeter.Name = "txtConnectMeter";
            this.txtConnectMeter.ReadOnly = true;
            this.txtConnectMeter.Size = new System.Drawing.Size(113, 20);
            this.txtConnectMeter.TabIndex = 1;
            // 
            // timerCloseForm
            // 
            this.timerCloseForm.Interval = 1000;
            this.timerCloseForm.Tick += new System.EventHandler(this.timerCloseForm_Tick);
            // 
            // lblMFGResult
            // 
            this.lblMFGResult.AutoSize = true;
            this.lblMFGResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 80F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMFGResult.Location = new System.Drawing.Point(260, 93);
            this.lblMFGResult.Name = "lblMFGResult";
            this.lblMFGResult.Size = new System.Drawing.Size(212, 120);
            this.lblMFGResult.TabIndex = 1;
            this.lblMFGResult.Text = "NG";
            // 
            // lblProjectNameCompare
            // 
            this.lblProjectNameCompare.AutoSize = true;
            this.lblProjectNameCompare.Location = new System.Drawing.Point(24, 141);
            this.lblProjectNameCompare.Name = "lblProjectNameCompare";
            this.lblProjectNameCompare.Size = new System.Drawing.Size(119, 13);
            this.lblProjectNameCompare.TabIndex = 0;
            this.lblProjectNameCompare.Text = "Project Name Compare:";
            // 
            // txtProjectNameCompare
            // 
            this.txtProjectNameCompare.Location = new System.Drawing.Point(146, 138);
            this.txtProjectNameCompare.Name = "txtProjectNameCompare";
            this.txtProjectNameCompare.ReadOnly = true;
            this.txtProjectNameCompare.Size = new System.Drawing.Size(113, 20);
            this.txtProjectNameCompare.TabIndex = 1;
            // 
            // txtClearEventAndAlarm
            // 
            this.txtClearEventAndAlarm.Location = new System.Drawing.Point(146, 276);
            this.txtClearEventAndAlarm.Name = "txtClearEventAndAlarm";
            this.txtClearEventAndAlarm.ReadOnly = true;
            this.txtClearEventAndAlarm.Size = new System.Drawing.Size(113, 20);
            this.txtClearEventAndAlarm.TabIndex = 1;
            // 
            // lblClearEventAndAlarm
            // 
            this.lblClearEventAndAlarm.AutoSize = true;
            this.lblClearEventAndAlarm.Location = new System.Drawing.Point(24, 279);
            this.lblClearEventAndAlarm.Name = "lblClearEventAndAlarm";
            this.lblClearEventAndAlarm.Size = new System.Drawing.Size(115, 13);
            this.lblClearEventAndAlarm.TabIndex = 3;
            this.lblClearEventAndAlarm.Text = "Clear Event and Alarm:";
            // 
            // SC5000_MFGResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.ControlBox = false;
            this.Controls.Add(this.txtClearEventAndAlarm);
            this.Controls.Add(this.lblClearEventAndAlarm);
            this.Controls.Add(this.lblMFGResult);
            this.Controls.Add(this.lblFinalResult);
            this.Controls.Add(this.txtClearMeteringData);
            this.Controls.Add(this.lblClearMeterData);
            this.Controls.Add(this.txtSetDateTime);
            this.Controls.Add(this.lblSetDateTime);
            this.Controls.Add(this.txtProjectNameCompare);
            this.Controls.Add(this.lblProjectNameCompare);
            this.Controls.Add(this.txtSerialCompare);
            this.Controls.Add(this.lblSerialCompare);
            this.Controls.Add(this.txtConnectMeter);
            this.Controls.Add(this.txtBLEParing);
            this.Controls.Add(this.lblConnectMeter);
            this.Controls.Add(this.lblBLEParing);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(500, 400);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SC5000_MFGResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MFG Result";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblBLEParing;
        private System.Windows.Forms.TextBox txtBLEParing;
        private System.Windows.Forms.Label lblSerialCompare;
        private System.Windows.Forms.TextBox txtSerialCompare;
        private System.Windows.Forms.Label lblSetDateTime;
        private System.Windows.Forms.TextBox txtSetDateTime;
        private System.Windows.Forms.Label lblClearMeterData;
        private System.Windows.Forms.TextBox txtClearMeteringData;
        private System.Windows.Forms.Label lblFinalResult;
        private System.Windows.Forms.Label lblConnectMeter;
        private System.Windows.Forms.TextBox txtConnectMeter;
        private System.Windows.Forms.Timer timerCloseForm;
        private System.Windows.Forms.Label lblMFGResult;
        private System.Windows.Forms.Label lblProjectNameCompare;
        private System.Windows.Forms.TextBox txtProjectNameCompare;
        private System.Windows.Forms.TextBox txtClearEventAndAlarm;
        private System.Windows.Forms.Label lblClearEventAndAlarm;
    }
}
