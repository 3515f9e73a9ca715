namespace UX_EvaluationPro.MeterSettingSC
{
    partial class SC2143_SelfReadingSetting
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

        private DevExpress.XtraGrid.Columns.GridColumn NewColumn(string name, string fieldName, string caption, int index)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.AppearanceCell.Options.UseTextOptions = true;
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col.AppearanceHeader.Options.UseTextOptions = true;
            col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col.Caption = caption;
            col.FieldName = fieldName;
            col.Name = name;
            col.OptionsColumn.AllowEdit = false;
            col.OptionsColumn.ReadOnly = true;
            col.Visible = true;
            col.VisibleIndex = index;
            return col;
        }

        private void InitializeComponent()
        {
            this.chkEnabledSelfReading = new DevExpress.XtraEditors.CheckEdit();
            this.grpExecutionTime = new System.Windows.Forms.GroupBox();
            this.dpkSelfReadingDate = new DevExpress.XtraEditors.DateEdit();
            this.chkEveryMonth = new DevExpress.XtraEditors.CheckEdit();
            this.chkEveryYear = new DevExpress.XtraEditors.CheckEdit();
            this.lblXdayInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.dgcSelfReading = new DevExpress.XtraGrid.GridControl();
            this.dgvSelfReading = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number = NewColumn("col_number", "number", "No.", 0);
            this.col_date = NewColumn("col_date", "date", "Date", 1);
            this.col_everymonth = NewColumn("col_everymonth", "everymonth", "Every Month", 2);
            this.col_everyyear = NewColumn("col_everyyear", "everyyear", "Every Year", 3);
            this.grpExecutionTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkEnabledSelfReading
            // 
            this.chkEnabledSelfReading.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledSelfReading.Name = "chkEnabledSelfReading";
            this.chkEnabledSelfReading.Properties.Caption = "Self Reading";
            this.chkEnabledSelfReading.Size = new System.Drawing.Size(151, 19);
            this.chkEnabledSelfReading.CheckedChanged += new System.EventHandler(this.chkEnabledSelfReading_CheckedChanged);
            // 
            // grpExecutionTime
            // 
            this.grpExecutionTime.Controls.Add(this.dpkSelfReadingDate);
            this.grpExecutionTime.Controls.Add(this.chkEveryMonth);
            this.grpExecutionTime.Controls.Add(this.chkEveryYear);
            this.grpExecutionTime.Controls.Add(this.lblXdayInfo);
            this.grpExecutionTime.Controls.Add(this.btnAdd);
            this.grpExecutionTime.Controls.Add(this.btnRemove);
            this.grpExecutionTime.Controls.Add(this.btnRemoveAll);
            this.grpExecutionTime.Location = new System.Drawing.Point(5, 30);
            this.grpExecutionTime.Name = "grpExecutionTime";
            this.grpExecutionTime.Size = new System.Drawing.Size(300, 200);
            this.grpExecutionTime.Text = "Self Reading Date";
            // 
            // dpkSelfReadingDate
            // 
            this.dpkSelfReadingDate.Location = new System.Drawing.Point(15, 25);
            this.dpkSelfReadingDate.Name = "dpkSelfReadingDate";
            this.dpkSelfReadingDate.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            this.dpkSelfReadingDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dpkSelfReadingDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dpkSelfReadingDate.Size = new System.Drawing.Size(130, 20);
            // 
            // chkEveryMonth, chkEveryYear
            // 
            this.chkEveryMonth.Location = new System.Drawing.Point(15, 55);
            this.chkEveryMonth.Name = "chkEveryMonth";
            this.chkEveryMonth.Properties.Caption = "Every Month";
            this.chkEveryMonth.Size = new System.Drawing.Size(130, 19);
            this.chkEveryYear.Location = new System.Drawing.Point(15, 80);
            this.chkEveryYear.Name = "chkEveryYear";
            this.chkEveryYear.Properties.Caption = "Every Year";
            this.chkEveryYear.Size = new System.Drawing.Size(130, 19);
            // 
            // lblXdayInfo
            // 
            this.lblXdayInfo.Location = new System.Drawing.Point(15, 110);
            this.lblXdayInfo.Name = "lblXdayInfo";
            // 
            // btnAdd, btnRemove, btnRemoveAll
            // 
            this.btnAdd.Location = new System.Drawing.Point(15, 150);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnRemove.Location = new System.Drawing.Point(105, 150);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(80, 25);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemoveAll.Location = new System.Drawing.Point(195, 150);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(90, 25);
            this.btnRemoveAll.Text = "Remove All";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // dgcSelfReading
            // 
            this.dgcSelfReading.Location = new System.Drawing.Point(315, 35);
            this.dgcSelfReading.MainView = this.dgvSelfReading;
            this.dgcSelfReading.Name = "dgcSelfReading";
            this.dgcSelfReading.Size = new System.Drawing.Size(400, 400);
            this.dgcSelfReading.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvSelfReading });
            // 
            // dgvSelfReading
            // 
            this.dgvSelfReading.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number,
            this.col_date,
            this.col_everymonth,
            this.col_everyyear});
            this.dgvSelfReading.GridControl = this.dgcSelfReading;
            this.dgvSelfReading.Name = "dgvSelfReading";
            this.dgvSelfReading.OptionsView.ShowGroupPanel = false;
            // 
            // SC2143_SelfReadingSetting
            // 
            this.Controls.Add(this.chkEnabledSelfReading);
            this.Controls.Add(this.grpExecutionTime);
            this.Controls.Add(this.dgcSelfReading);
            this.Name = "SC2143_SelfReadingSetting";
            this.Size = new System.Drawing.Size(911, 565);
            this.grpExecutionTime.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkEnabledSelfReading;
        private System.Windows.Forms.GroupBox grpExecutionTime;
        private DevExpress.XtraEditors.DateEdit dpkSelfReadingDate;
        private DevExpress.XtraEditors.CheckEdit chkEveryMonth;
        private DevExpress.XtraEditors.CheckEdit chkEveryYear;
        private DevExpress.XtraEditors.LabelControl lblXdayInfo;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private DevExpress.XtraGrid.GridControl dgcSelfReading;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSelfReading;
        private DevExpress.XtraGrid.Columns.GridColumn col_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_everymonth;
        private DevExpress.XtraGrid.Columns.GridColumn col_everyyear;
    }
}
