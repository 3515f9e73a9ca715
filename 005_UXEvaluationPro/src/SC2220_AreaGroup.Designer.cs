namespace UX_EvaluationPro
{
    partial class SC2220_AreaGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2220_AreaGroup));
            this.dgcAreaGroup = new DevExpress.XtraGrid.GridControl();
            this.dgvAreaGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_GroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repGroupName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_GroupLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repGroupLocation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_GroupDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repGroupDetail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_GroupRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repGroupRemark1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_GroupRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repGroupRemark2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_GroupRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repGroupRemark3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnlConfirmBtnGroup = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAreaGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreaGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupRemark1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupRemark2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupRemark3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).BeginInit();
            this.pnlConfirmBtnGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgcAreaGroup
            // 
            this.dgcAreaGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcAreaGroup.Location = new System.Drawing.Point(5, 5);
            this.dgcAreaGroup.MainView = this.dgvAreaGroup;
            this.dgcAreaGroup.Name = "dgcAreaGroup";
            this.dgcAreaGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repGroupName,
            this.repGroupDetail,
            this.repGroupRemark1,
            this.repGroupRemark2,
            this.repGroupRemark3,
            this.repGroupLocation});
            this.dgcAreaGroup.Size = new System.Drawing.Size(1090, 424);
            this.dgcAreaGroup.TabIndex = 38;
            this.dgcAreaGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAreaGroup});
            this.dgcAreaGroup.Load += new System.EventHandler(this.dgcAreaGroup_Load);
            // 
            // dgvAreaGroup
            // 
            this.dgvAreaGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_operate,
            this.col_ID,
            this.col_No,
            this.col_GroupName,
            this.col_GroupLocation,
            this.col_GroupDetail,
            this.col_GroupRemark1,
            this.col_GroupRemark2,
            this.col_GroupRemark3});
            this.dgvAreaGroup.GridControl = this.dgcAreaGroup;
            this.dgvAreaGroup.Name = "dgvAreaGroup";
            this.dgvAreaGroup.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvAreaGroup.OptionsFind.AlwaysVisible = true;
            this.dgvAreaGroup.OptionsFind.ClearFindOnClose = false;
            this.dgvAreaGroup.OptionsFind.ShowClearButton = false;
            this.dgvAreaGroup.OptionsFind.ShowCloseButton = false;
            this.dgvAreaGroup.OptionsFind.ShowFindButton = false;
            this.dgvAreaGroup.OptionsHint.ShowCellHints = false;
            this.dgvAreaGroup.OptionsHint.ShowFooterHints = false;
            this.dgvAreaGroup.OptionsMenu.EnableColumnMenu = false;
            this.dgvAreaGroup.OptionsMenu.EnableFooterMenu = false;
            this.dgvAreaGroup.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvAreaGroup.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvAreaGroup.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvAreaGroup.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvAreaGroup.OptionsMenu.ShowSplitItem = false;
            this.dgvAreaGroup.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvAreaGroup.OptionsView.ShowDetailButtons = false;
            this.dgvAreaGroup.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvAreaGroup.OptionsView.ShowGroupPanel = false;
            this.dgvAreaGroup.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvAreaGroup_ShowingEditor);
            this.dgvAreaGroup.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvAreaGroup_CellValueChanged);
            // 
            // col_operate
            // 
            this.col_operate.FieldName = "operate";
            this.col_operate.Name = "col_operate";
            this.col_operate.OptionsColumn.AllowEdit = false;
            // 
            // col_ID
            // 
            this.col_ID.Caption = "Group ID";
            this.col_ID.FieldName = "grp_id";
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
            // col_GroupName
            // 
            this.col_GroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_GroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_GroupName.Caption = "Group Name";
            this.col_GroupName.ColumnEdit = this.repGroupName;
            this.col_GroupName.FieldName = "grp_name";
            this.col_GroupName.Name = "col_GroupName";
            this.col_GroupName.OptionsColumn.AllowEdit = false;
            this.col_GroupName.OptionsColumn.AllowFocus = false;
            this.col_GroupName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_GroupName.OptionsColumn.ReadOnly = true;
            this.col_GroupName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "meterName", "Count: {0}")});
            this.col_GroupName.Visible = true;
            this.col_GroupName.VisibleIndex = 1;
            this.col_GroupName.Width = 216;
            // 
            // repGroupName
            // 
            this.repGroupName.AutoHeight = false;
            this.repGroupName.MaxLength = 50;
            this.repGroupName.Name = "repGroupName";
            this.repGroupName.Validating += new System.ComponentModel.CancelEventHandler(this.repAreaGroup_Validating);
            // 
            // col_GroupLocation
            // 
            this.col_GroupLocation.AppearanceHeader.Options.UseTextOptions = true;
            this.col_GroupLocation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_GroupLocation.Caption = "Location";
            this.col_GroupLocation.ColumnEdit = this.repGroupLocation;
            this.col_GroupLocation.FieldName = "grp_location";
            this.col_GroupLocation.Name = "col_GroupLocation";
            this.col_GroupLocation.OptionsColumn.AllowEdit = false;
            this.col_GroupLocation.OptionsColumn.AllowFocus = false;
            this.col_GroupLocation.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_GroupLocation.OptionsColumn.ReadOnly = true;
            this.col_GroupLocation.Visible = true;
            this.col_GroupLocation.VisibleIndex = 2;
            this.col_GroupLocation.Width = 156;
            // 
            // repGroupLocation
            // 
            this.repGroupLocation.AutoHeight = false;
            this.repGroupLocation.MaxLength = 100;
            this.repGroupLocation.Name = "repGroupLocation";
            // 
            // col_GroupDetail
            // 
            this.col_GroupDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.col_GroupDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_GroupDetail.Caption = "Detail";
            this.col_GroupDetail.ColumnEdit = this.repGroupDetail;
            this.col_GroupDetail.FieldName = "grp_detail";
            this.col_GroupDetail.Name = "col_GroupDetail";
            this.col_GroupDetail.OptionsColumn.AllowEdit = false;
            this.col_GroupDetail.OptionsColumn.AllowFocus = false;
            this.col_GroupDetail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_GroupDetail.OptionsColumn.ReadOnly = true;
            this.col_GroupDetail.Visible = true;
            this.col_GroupDetail.VisibleIndex = 3;
            this.col_GroupDetail.Width = 155;
            // 
            // repGroupDetail
            // 
            this.repGroupDetail.AutoHeight = false;
            this.repGroupDetail.MaxLength = 100;
            this.repGroupDetail.Name = "repGroupDetail";
            // 
            // col_GroupRemark1
            // 
            this.col_GroupRemark1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_GroupRemark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_GroupRemark1.Caption = "Remark";
            this.col_GroupRemark1.ColumnEdit = this.repGroupRemark1;
            this.col_GroupRemark1.FieldName = "grp_remark1";
            this.col_GroupRemark1.Name = "col_GroupRemark1";
            this.col_GroupRemark1.OptionsColumn.AllowEdit = false;
            this.col_GroupRemark1.OptionsColumn.AllowFocus = false;
            this.col_GroupRemark1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_GroupRemark1.OptionsColumn.ReadOnly = true;
            this.col_GroupRemark1.Visible = true;
            this.col_GroupRemark1.VisibleIndex = 4;
            this.col_GroupRemark1.Width = 155;
            // 
            // repGroupRemark1
            // 
            this.repGroupRemark1.AutoHeight = false;
            this.repGroupRemark1.MaxLength = 300;
            this.repGroupRemark1.Name = "repGroupRemark1";
            // 
            // col_GroupRemark2
            // 
            this.col_GroupRemark2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_GroupRemark2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_GroupRemark2.Caption = "Remark 2";
            this.col_GroupRemark2.ColumnEdit = this.repGroupRemark2;
            this.col_GroupRemark2.FieldName = "grp_remark2";
            this.col_GroupRemark2.Name = "col_GroupRemark2";
            this.col_GroupRemark2.OptionsColumn.AllowEdit = false;
            this.col_GroupRemark2.OptionsColumn.AllowFocus = false;
            this.col_GroupRemark2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_GroupRemark2.OptionsColumn.ReadOnly = true;
            this.col_GroupRemark2.Visible = true;
            this.col_GroupRemark2.VisibleIndex = 5;
            this.col_GroupRemark2.Width = 150;
            // 
            // repGroupRemark2
            // 
            this.repGroupRemark2.AutoHeight = false;
            this.repGroupRemark2.MaxLength = 300;
            this.repGroupRemark2.Name = "repGroupRemark2";
            // 
            // col_GroupRemark3
            // 
            this.col_GroupRemark3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_GroupRemark3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_GroupRemark3.Caption = "Remark 3";
            this.col_GroupRemark3.ColumnEdit = this.repGroupRemark3;
            this.col_GroupRemark3.FieldName = "grp_remark3";
            this.col_GroupRemark3.Name = "col_GroupRemark3";
            this.col_GroupRemark3.OptionsColumn.AllowEdit = false;
            this.col_GroupRemark3.OptionsColumn.AllowFocus = false;
            this.col_GroupRemark3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_GroupRemark3.OptionsColumn.ReadOnly = true;
            this.col_GroupRemark3.Visible = true;
            this.col_GroupRemark3.VisibleIndex = 6;
            this.col_GroupRemark3.Width = 190;
            // 
            // repGroupRemark3
            // 
            this.repGroupRemark3.AutoHeight = false;
            this.repGroupRemark3.MaxLength = 300;
            this.repGroupRemark3.Name = "repGroupRemark3";
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.panel1.Controls.Add(this.dgcAreaGroup);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 66);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1100, 434);
            this.panel1.TabIndex = 41;
            // 
            // SC2220_AreaGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlConfirmBtnGroup);
            this.Name = "SC2220_AreaGroup";
            this.Size = new System.Drawing.Size(1100, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgcAreaGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreaGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupRemark1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupRemark2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupRemark3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).EndInit();
            this.pnlConfirmBtnGroup.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcAreaGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAreaGroup;
        private DevExpress.XtraGrid.Columns.GridColumn col_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_GroupName;
        private DevExpress.XtraGrid.Columns.GridColumn col_GroupDetail;
        private DevExpress.XtraGrid.Columns.GridColumn col_GroupRemark1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl pnlConfirmBtnGroup;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn col_operate;
        private DevExpress.XtraGrid.Columns.GridColumn col_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repGroupName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repGroupDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repGroupRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn col_GroupRemark2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repGroupRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn col_GroupRemark3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repGroupRemark3;
        private DevExpress.XtraGrid.Columns.GridColumn col_GroupLocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repGroupLocation;
        private System.Windows.Forms.Panel panel1;
    }
}
