namespace UX_EvaluationPro
{
    partial class SC2260_BackupRestoreDataBase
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnBackupDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestoreDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.grpBoxBackupDatabase = new System.Windows.Forms.GroupBox();
            this.grpBoxRestoreDatabase = new System.Windows.Forms.GroupBox();
            this.progressControlBackupRestoreDatabase = new ProgressControl();
            this.grpBoxBackupDatabase.SuspendLayout();
            this.grpBoxRestoreDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBackupDatabase
            // 
            this.btnBackupDatabase.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnBackupDatabase.Location = new System.Drawing.Point(37, 19);
            this.btnBackupDatabase.Name = "btnBackupDatabase";
            this.btnBackupDatabase.Size = new System.Drawing.Size(206, 61);
            this.btnBackupDatabase.TabIndex = 5;
            this.btnBackupDatabase.Text = "Backup";
            this.btnBackupDatabase.Click += new System.EventHandler(this.btnBackupDatabase_Click);
            // 
            // btnRestoreDatabase
            // 
            this.btnRestoreDatabase.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRestoreDatabase.Location = new System.Drawing.Point(37, 19);
            this.btnRestoreDatabase.Name = "btnRestoreDatabase";
            this.btnRestoreDatabase.Size = new System.Drawing.Size(206, 61);
            this.btnRestoreDatabase.TabIndex = 6;
            this.btnRestoreDatabase.Text = "Restore";
            this.btnRestoreDatabase.Click += new System.EventHandler(this.btnRestoreDatabase_Click);
            // 
            // grpBoxBackupDatabase
            // 
            this.grpBoxBackupDatabase.Controls.Add(this.btnBackupDatabase);
            this.grpBoxBackupDatabase.Location = new System.Drawing.Point(13, 13);
            this.grpBoxBackupDatabase.Name = "grpBoxBackupDatabase";
            this.grpBoxBackupDatabase.Size = new System.Drawing.Size(280, 100);
            this.grpBoxBackupDatabase.TabIndex = 7;
            this.grpBoxBackupDatabase.TabStop = false;
            this.grpBoxBackupDatabase.Text = "Back up Database";
            // 
            // grpBoxRestoreDatabase
            // 
            this.grpBoxRestoreDatabase.Controls.Add(this.btnRestoreDatabase);
            this.grpBoxRestoreDatabase.Location = new System.Drawing.Point(13, 119);
            this.grpBoxRestoreDatabase.Name = "grpBoxRestoreDatabase";
            this.grpBoxRestoreDatabase.Size = new System.Drawing.Size(280, 100);
            this.grpBoxRestoreDatabase.TabIndex = 8;
            this.grpBoxRestoreDatabase.TabStop = false;
            this.grpBoxRestoreDatabase.Text = "Restore Database";
            // 
            // progressControlBackupRestoreDatabase
            // 
            this.progressControlBackupRestoreDatabase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressControlBackupRestoreDatabase.ButtonStopText = "Stop";
            this.progressControlBackupRestoreDatabase.ButtonStopVisible = true;
            this.progressControlBackupRestoreDatabase.isStop = false;
            this.progressControlBackupRestoreDatabase.Location = new System.Drawing.Point(185, 205);
            this.progressControlBackupRestoreDatabase.Name = "progressControlBackupRestoreDatabase";
            this.progressControlBackupRestoreDatabase.Size = new System.Drawing.Size(673, 50);
            this.progressControlBackupRestoreDatabase.TabIndex = 9;
            this.progressControlBackupRestoreDatabase.Type = ProgressControl.ProgressType.Percentage;
            // 
            // SC2260_BackupRestoreDataBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.progressControlBackupRestoreDatabase);
            this.Controls.Add(this.grpBoxRestoreDatabase);
            this.Controls.Add(this.grpBoxBackupDatabase);
            this.Name = "SC2260_BackupRestoreDataBase";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(934, 590);
            this.Load += new System.EventHandler(this.SC2260_BackupRestoreDataBase_Load);
            this.grpBoxBackupDatabase.ResumeLayout(false);
            this.grpBoxRestoreDatabase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnBackupDatabase;
        private DevExpress.XtraEditors.SimpleButton btnRestoreDatabase;
        private System.Windows.Forms.GroupBox grpBoxBackupDatabase;
        private System.Windows.Forms.GroupBox grpBoxRestoreDatabase;
        private ProgressControl progressControlBackupRestoreDatabase;
    }
}
