namespace UX_EvaluationPro
{
    partial class SC2210_AreaDefine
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2210_AreaDefine));
            this.dgcAreaDefine = new DevExpress.XtraGrid.GridControl();
            this.dgvAreaDefine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAreaName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_AreaDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAreaDetail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_AreaRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAreaRemark1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_AreaRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAreaRemark2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_AreaRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAreaRemark3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnlConfirmBtnGroup = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAreaDefine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreaDefine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAreaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAreaDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAreaRemark1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAreaRemark2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAreaRemark3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).BeginInit();
            this.pnlConfirmBtnGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgcAreaDefine
            // 
            this.dgcAreaDefine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcAreaDefine.Location = new System.Drawing.Point(5, 5);
            this.dgcAreaDefine.MainView = this.dgvAreaDefine;
            this.dgcAreaDefine.Name = "dgcAreaDefine";
            this.dgcAreaDefine.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAreaName,
            this.repAreaDetail,
            this.repAreaRemark1,
            this.repAreaRemark2,
            this.repAreaRemark3});
            this.dgcAreaDefine.Size = new System.Drawing.Size(1090, 424);
            this.dgcAreaDefine.TabIndex = 38;
            this.dgcAreaDefine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAreaDefine});
            this.dgcAreaDefine.Load += new System.EventHandler(this.dgcAreaDefine_Load);
            // 
            // dgvAreaDefine
            // 
            this.dgvAreaDefine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_operate,
            this.col_ID,
            this.col_No,
            this.col_AreaName,
            this.col_AreaDetail,
            this.col_AreaRemark1,
            this.col_AreaRemark2,
            this.col_AreaRemark3});
            this.dgvAreaDefine.GridControl = this.dgcAreaDefine;
            this.dgvAreaDefine.Name = "dgvAreaDefine";
            this.dgvAreaDefine.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvAreaDefine.OptionsFind.AlwaysVisible = true;
            this.dgvAreaDefine.OptionsFind.ClearFindOnClose = false;
            this.dgvAreaDefine.OptionsFind.ShowClearButton = false;
            this.dgvAreaDefine.OptionsFind.ShowCloseButton = false;
            this.dgvAreaDefine.OptionsFind.ShowFindButton = false;
            this.dgvAreaDefine.OptionsHint.ShowCellHints = false;
            this.dgvAreaDefine.OptionsHint.ShowFooterHints = false;
            this.dgvAreaDefine.OptionsMenu.EnableColumnMenu = false;
            this.dgvAreaDefine.OptionsMenu.EnableFooterMenu = false;
            this.dgvAreaDefine.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvAreaDefine.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvAreaDefine.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvAreaDefine.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvAreaDefine.OptionsMenu.ShowSplitItem = false;
            this.dgvAreaDefine.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvAreaDefine.OptionsView.ShowDetailButtons = false;
            this.dgvAreaDefine.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvAreaDefine.OptionsView.ShowGroupPanel = false;
            this.dgvAreaDefine.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvAreaDefine_ShowingEditor);
            this.dgvAreaDefine.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvAreaDefine_CellValueChanged);
            // 
            // col_operate
            // 
            this.col_operate.FieldName = "operate";
            this.col_operate.Name = "col_operate";
            this.col_operate.OptionsColumn.AllowEdit = false;
            // 
            // col_ID
            // 
            this.col_ID.Caption = "Area ID";
            this.col_ID.FieldName = "are_id";
            this.col_ID.Name = "col_ID";
            this.col_ID.OptionsColumn.AllowEdit = false;
            // 
            // col_No
            // 
            this.col_No.AppearanceCell.Options.UseTextOptions = true;
            this.col_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_No.AppearanceHeader.Options.UseTextOptions = true;
            this.col_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_No.Caption = "No.";
            this.col_No.FieldName = "no";
            this.col_No.MinWidth = 50;
            this.col_No.Name = "col_No";
            this.col_No.OptionsColumn.AllowEdit = false;
            this.col_No.OptionsColumn.AllowFocus = false;
            this.col_No.OptionsColumn.ReadOnly = true;
            this.col_No.Visible = true;
            this.col_No.VisibleIndex = 0;
            this.col_No.Width = 50;
            // 
            // col_AreaName
            // 
            this.col_AreaName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AreaName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AreaName.Caption = "Area Name";
            this.col_AreaName.ColumnEdit = this.repAreaName;
            this.col_AreaName.FieldName = "are_name";
            this.col_AreaName.Name = "col_AreaName";
            this.col_AreaName.OptionsColumn.AllowEdit = false;
            this.col_AreaName.OptionsColumn.AllowFocus = false;
            this.col_AreaName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_AreaName.OptionsColumn.ReadOnly = true;
            this.col_AreaName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "meterName", "Count: {0}")});
            this.col_AreaName.Visible = true;
            this.col_AreaName.VisibleIndex = 1;
            this.col_AreaName.Width = 247;
            // 
            // repAreaName
            // 
            this.repAreaName.AutoHeight = false;
            this.repAreaName.MaxLength = 50;
            this.repAreaName.Name = "repAreaName";
            this.repAreaName.Validating += new System.ComponentModel.CancelEventHandler(this.repAreaName_Validating);
            // 
            // col_AreaDetail
            // 
            this.col_AreaDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AreaDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AreaDetail.Caption = "Detail";
            this.col_AreaDetail.ColumnEdit = this.repAreaDetail;
            this.col_AreaDetail.FieldName = "are_detail";
            this.col_AreaDetail.Name = "col_AreaDetail";
            this.col_AreaDetail.OptionsColumn.AllowEdit = false;
            this.col_AreaDetail.OptionsColumn.AllowFocus = false;
            this.col_AreaDetail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_AreaDetail.OptionsColumn.ReadOnly = true;
            this.col_AreaDetail.Visible = true;
            this.col_AreaDetail.VisibleIndex = 2;
            this.col_AreaDetail.Width = 188;
            // 
            // repAreaDetail
            // 
            this.repAreaDetail.AutoHeight = false;
            this.repAreaDetail.MaxLength = 100;
            this.repAreaDetail.Name = "repAreaDetail";
            // 
            // col_AreaRemark1
            // 
            this.col_AreaRemark1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AreaRemark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AreaRemark1.Caption = "Remark";
            this.col_AreaRemark1.ColumnEdit = this.repAreaRemark1;
            this.col_AreaRemark1.FieldName = "are_remark1";
            this.col_AreaRemark1.Name = "col_AreaRemark1";
            this.col_AreaRemark1.OptionsColumn.AllowEdit = false;
            this.col_AreaRemark1.OptionsColumn.AllowFocus = false;
            this.col_AreaRemark1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_AreaRemark1.OptionsColumn.ReadOnly = true;
            this.col_AreaRemark1.Visible = true;
            this.col_AreaRemark1.VisibleIndex = 3;
            this.col_AreaRemark1.Width = 188;
            // 
            // repAreaRemark1
            // 
            this.repAreaRemark1.AutoHeight = false;
            this.repAreaRemark1.MaxLength = 300;
            this.repAreaRemark1.Name = "repAreaRemark1";
            // 
            // col_AreaRemark2
            // 
            this.col_AreaRemark2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AreaRemark2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AreaRemark2.Caption = "Remark 2";
            this.col_AreaRemark2.ColumnEdit = this.repAreaRemark2;
            this.col_AreaRemark2.FieldName = "are_remark2";
            this.col_AreaRemark2.Name = "col_AreaRemark2";
            this.col_AreaRemark2.OptionsColumn.AllowEdit = false;
            this.col_AreaRemark2.OptionsColumn.AllowFocus = false;
            this.col_AreaRemark2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_AreaRemark2.OptionsColumn.ReadOnly = true;
            this.col_AreaRemark2.Visible = true;
            this.col_AreaRemark2.VisibleIndex = 4;
            this.col_AreaRemark2.Width = 182;
            // 
            // repAreaRemark2
            // 
            this.repAreaRemark2.AutoHeight = false;
            this.repAreaRemark2.MaxLength = 300;
            this.repAreaRemark2.Name = "repAreaRemark2";
            // 
            // col_AreaRemark3
            // 
            this.col_AreaRemark3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AreaRemark3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AreaRemark3.Caption = "Remark 3";
            this.col_AreaRemark3.ColumnEdit = this.repAreaRemark3;
            this.col_AreaRemark3.FieldName = "are_remark3";
            this.col_AreaRemark3.Name = "col_AreaRemark3";
            this.col_AreaRemark3.OptionsColumn.AllowEdit = false;
            this.col_AreaRemark3.OptionsColumn.AllowFocus = false;
            this.col_AreaRemark3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_AreaRemark3.OptionsColumn.ReadOnly = true;
            this.col_AreaRemark3.Visible = true;
            this.col_AreaRemark3.VisibleIndex = 5;
            this.col_AreaRemark3.Width = 217;
            // 
            // repAreaRemark3
            // 
            this.repAreaRemark3.AutoHeight = false;
            this.repAreaRemark3.MaxLength = 300;
            this.repAreaRemark3.Name = "repAreaRemark3";
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRemove.Location = new System.Drawing.Point(824, 4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 56);
            this.btnRemove.TabIndex = 23;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.Options.UseTextOptions = true;
            this.btnEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Location = new System.Drawing.Point(732, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEdit.Size = new System.Drawing.Size(86, 56);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAdd.Location = new System.Drawing.Point(640, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 56);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(916, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 56);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlConfirmBtnGroup
            // 
            this.pnlConfirmBtnGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlConfirmBtnGroup.Appearance.Options.UseBackColor = true;
            this.pnlConfirmBtnGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConfirmBtnGroup.Controls.Add(this.btnRemove);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnCancel);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnEdit);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnAdd);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnSave);
            this.pnlConfirmBtnGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConfirmBtnGroup.Location = new System.Drawing.Point(0, 0);
            this.pnlConfirmBtnGroup.Name = "pnlConfirmBtnGroup";
            this.pnlConfirmBtnGroup.Size = new System.Drawing.Size(1100, 66);
            this.pnlConfirmBtnGroup.TabIndex = 40;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(1008, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(86, 56);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgcAreaDefine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 66);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1100, 434);
            this.panel1.TabIndex = 41 ;
            // 
            // SC2210_AreaDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlConfirmBtnGroup);
            this.Name = "SC2210_AreaDefine";
            this.Size = new System.Drawing.Size(1100, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgcAreaDefine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreaDefine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAreaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAreaDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAreaRemark1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAreaRemark2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAreaRemark3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).EndInit();
            this.pnlConfirmBtnGroup.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcAreaDefine;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAreaDefine;
        private DevExpress.XtraGrid.Columns.GridColumn col_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_AreaName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AreaDetail;
        private DevExpress.XtraGrid.Columns.GridColumn col_AreaRemark1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl pnlConfirmBtnGroup;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn col_operate;
        private DevExpress.XtraGrid.Columns.GridColumn col_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAreaName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAreaDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAreaRemark1;

        // 2016/01/29 - เพิ่ม remark2 
        private DevExpress.XtraGrid.Columns.GridColumn col_AreaRemark2;
        // 2016/01/29 - เพิ่ม remark3
        private DevExpress.XtraGrid.Columns.GridColumn col_AreaRemark3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAreaRemark2;
        
        // 2016/01/29 - เพิ่ม repository remark3
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAreaRemark3;
        private System.Windows.Forms.Panel panel1;
    }
}
