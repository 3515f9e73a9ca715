namespace UX_EvaluationPro
{
    partial class SC2240_HHUSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2240_HHUSetting));
            this.dgcHHUSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvHHUSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hhu_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repHHUName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_hhu_detail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repHHUDetail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_hhu_remark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repHHURemark1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_hhu_remark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repHHURemark2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_hhu_remark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repHHURemark3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repGroupRemark2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repGroupRemark3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repHHUArea = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repGridLookUpEditArea = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnlConfirmBtnGroup = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcHHUSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHHUSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHUName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHUDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupRemark2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupRemark3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHUArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGridLookUpEditArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).BeginInit();
            this.pnlConfirmBtnGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcHHUSetting
            // 
            this.dgcHHUSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcHHUSetting.Location = new System.Drawing.Point(5, 5);
            this.dgcHHUSetting.MainView = this.dgvHHUSetting;
            this.dgcHHUSetting.Name = "dgcHHUSetting";
            this.dgcHHUSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repHHUName,
            this.repHHUDetail,
            this.repHHURemark1,
            this.repGroupRemark2,
            this.repGroupRemark3,
            this.repHHUArea,
            this.repoCheckEditSelect,
            this.repGridLookUpEditArea,
            this.repHHURemark2,
            this.repHHURemark3});
            this.dgcHHUSetting.Size = new System.Drawing.Size(1090, 424);
            this.dgcHHUSetting.TabIndex = 38;
            this.dgcHHUSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvHHUSetting});
            this.dgcHHUSetting.Load += new System.EventHandler(this.dgcHHUSetting_Load);
            // 
            // dgvHHUSetting
            // 
            this.dgvHHUSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_operate,
            this.col_ID,
            this.col_select,
            this.col_No,
            this.col_hhu_name,
            this.col_hhu_detail,
            this.col_hhu_remark1,
            this.col_hhu_remark2,
            this.col_hhu_remark3});
            this.dgvHHUSetting.GridControl = this.dgcHHUSetting;
            this.dgvHHUSetting.Name = "dgvHHUSetting";
            this.dgvHHUSetting.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvHHUSetting.OptionsFind.AlwaysVisible = true;
            this.dgvHHUSetting.OptionsFind.ClearFindOnClose = false;
            this.dgvHHUSetting.OptionsFind.ShowClearButton = false;
            this.dgvHHUSetting.OptionsFind.ShowCloseButton = false;
            this.dgvHHUSetting.OptionsFind.ShowFindButton = false;
            this.dgvHHUSetting.OptionsHint.ShowCellHints = false;
            this.dgvHHUSetting.OptionsHint.ShowFooterHints = false;
            this.dgvHHUSetting.OptionsMenu.EnableColumnMenu = false;
            this.dgvHHUSetting.OptionsMenu.EnableFooterMenu = false;
            this.dgvHHUSetting.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvHHUSetting.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvHHUSetting.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvHHUSetting.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvHHUSetting.OptionsMenu.ShowSplitItem = false;
            this.dgvHHUSetting.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvHHUSetting.OptionsView.ShowDetailButtons = false;
            this.dgvHHUSetting.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvHHUSetting.OptionsView.ShowGroupPanel = false;
            this.dgvHHUSetting.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvHHUSetting_SelectionChanged);
            this.dgvHHUSetting.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvHHUSetting_ShowingEditor);
            this.dgvHHUSetting.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvHHUSetting_CellValueChanged);
            // 
            // col_operate
            // 
            this.col_operate.FieldName = "operate";
            this.col_operate.Name = "col_operate";
            this.col_operate.OptionsColumn.AllowEdit = false;
            // 
            // col_ID
            // 
            this.col_ID.Caption = "HHU ID";
            this.col_ID.FieldName = "area_id";
            this.col_ID.Name = "col_ID";
            this.col_ID.OptionsColumn.AllowEdit = false;
            // 
            // col_select
            // 
            this.col_select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_select.ColumnEdit = this.repoCheckEditSelect;
            this.col_select.FieldName = "select";
            this.col_select.MaxWidth = 40;
            this.col_select.MinWidth = 40;
            this.col_select.Name = "col_select";
            this.col_select.OptionsColumn.ShowCaption = false;
            this.col_select.Width = 40;
            // 
            // repoCheckEditSelect
            // 
            this.repoCheckEditSelect.AutoHeight = false;
            this.repoCheckEditSelect.Caption = "Check";
            this.repoCheckEditSelect.Name = "repoCheckEditSelect";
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
            // col_hhu_name
            // 
            this.col_hhu_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hhu_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hhu_name.Caption = "HHU Name";
            this.col_hhu_name.ColumnEdit = this.repHHUName;
            this.col_hhu_name.FieldName = "hhu_name";
            this.col_hhu_name.MinWidth = 150;
            this.col_hhu_name.Name = "col_hhu_name";
            this.col_hhu_name.OptionsColumn.AllowEdit = false;
            this.col_hhu_name.OptionsColumn.AllowFocus = false;
            this.col_hhu_name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_hhu_name.OptionsColumn.ReadOnly = true;
            this.col_hhu_name.Visible = true;
            this.col_hhu_name.VisibleIndex = 1;
            this.col_hhu_name.Width = 211;
            // 
            // repHHUName
            // 
            this.repHHUName.AutoHeight = false;
            this.repHHUName.MaxLength = 50;
            this.repHHUName.Name = "repHHUName";
            this.repHHUName.Validating += new System.ComponentModel.CancelEventHandler(this.repHHUName_Validating);
            // 
            // col_hhu_detail
            // 
            this.col_hhu_detail.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hhu_detail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hhu_detail.Caption = "Detail";
            this.col_hhu_detail.ColumnEdit = this.repHHUDetail;
            this.col_hhu_detail.FieldName = "hhu_detail";
            this.col_hhu_detail.MinWidth = 150;
            this.col_hhu_detail.Name = "col_hhu_detail";
            this.col_hhu_detail.OptionsColumn.AllowEdit = false;
            this.col_hhu_detail.OptionsColumn.AllowFocus = false;
            this.col_hhu_detail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_hhu_detail.OptionsColumn.ReadOnly = true;
            this.col_hhu_detail.Visible = true;
            this.col_hhu_detail.VisibleIndex = 2;
            this.col_hhu_detail.Width = 264;
            // 
            // repHHUDetail
            // 
            this.repHHUDetail.AutoHeight = false;
            this.repHHUDetail.MaxLength = 100;
            this.repHHUDetail.Name = "repHHUDetail";
            // 
            // col_hhu_remark1
            // 
            this.col_hhu_remark1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hhu_remark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hhu_remark1.Caption = "Remark";
            this.col_hhu_remark1.ColumnEdit = this.repHHURemark1;
            this.col_hhu_remark1.FieldName = "hhu_remark1";
            this.col_hhu_remark1.MinWidth = 150;
            this.col_hhu_remark1.Name = "col_hhu_remark1";
            this.col_hhu_remark1.OptionsColumn.AllowEdit = false;
            this.col_hhu_remark1.OptionsColumn.AllowFocus = false;
            this.col_hhu_remark1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_hhu_remark1.OptionsColumn.ReadOnly = true;
            this.col_hhu_remark1.Visible = true;
            this.col_hhu_remark1.VisibleIndex = 3;
            this.col_hhu_remark1.Width = 168;
            // 
            // repHHURemark1
            // 
            this.repHHURemark1.AutoHeight = false;
            this.repHHURemark1.MaxLength = 300;
            this.repHHURemark1.Name = "repHHURemark1";
            // 
            // col_hhu_remark2
            // 
            this.col_hhu_remark2.Caption = "Remark 2";
            this.col_hhu_remark2.ColumnEdit = this.repHHURemark2;
            this.col_hhu_remark2.FieldName = "hhu_remark2";
            this.col_hhu_remark2.MinWidth = 100;
            this.col_hhu_remark2.Name = "col_hhu_remark2";
            this.col_hhu_remark2.OptionsColumn.AllowEdit = false;
            this.col_hhu_remark2.OptionsColumn.AllowFocus = false;
            this.col_hhu_remark2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_hhu_remark2.OptionsColumn.ReadOnly = true;
            this.col_hhu_remark2.Visible = true;
            this.col_hhu_remark2.VisibleIndex = 4;
            this.col_hhu_remark2.Width = 168;
            // 
            // repHHURemark2
            // 
            this.repHHURemark2.AutoHeight = false;
            this.repHHURemark2.Name = "repHHURemark2";
            // 
            // col_hhu_remark3
            // 
            this.col_hhu_remark3.Caption = "Remark 3";
            this.col_hhu_remark3.ColumnEdit = this.repHHURemark3;
            this.col_hhu_remark3.FieldName = "hhu_remark3";
            this.col_hhu_remark3.MinWidth = 100;
            this.col_hhu_remark3.Name = "col_hhu_remark3";
            this.col_hhu_remark3.OptionsColumn.AllowEdit = false;
            this.col_hhu_remark3.OptionsColumn.AllowFocus = false;
            this.col_hhu_remark3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_hhu_remark3.OptionsColumn.ReadOnly = true;
            this.col_hhu_remark3.Visible = true;
            this.col_hhu_remark3.VisibleIndex = 5;
            this.col_hhu_remark3.Width = 211;
            // 
            // repHHURemark3
            // 
            this.repHHURemark3.AutoHeight = false;
            this.repHHURemark3.Name = "repHHURemark3";
            // 
            // repGroupRemark2
            // 
            this.repGroupRemark2.AutoHeight = false;
            this.repGroupRemark2.MaxLength = 300;
            this.repGroupRemark2.Name = "repGroupRemark2";
            // 
            // repGroupRemark3
            // 
            this.repGroupRemark3.AutoHeight = false;
            this.repGroupRemark3.MaxLength = 300;
            this.repGroupRemark3.Name = "repGroupRemark3";
            // 
            // repHHUArea
            // 
            this.repHHUArea.AutoHeight = false;
            this.repHHUArea.Name = "repHHUArea";
            // 
            // repGridLookUpEditArea
            // 
            this.repGridLookUpEditArea.AutoHeight = false;
            this.repGridLookUpEditArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repGridLookUpEditArea.Name = "repGridLookUpEditArea";
            this.repGridLookUpEditArea.ShowFooter = false;
            this.repGridLookUpEditArea.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.MultiSelect = true;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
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
            this.panel1.Controls.Add(this.chkSelectAll);
            this.panel1.Controls.Add(this.dgcHHUSetting);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 66);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1100, 434);
            this.panel1.TabIndex = 41;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(375, 19);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Size = new System.Drawing.Size(84, 19);
            this.chkSelectAll.TabIndex = 39;
            this.chkSelectAll.Visible = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // SC2240_HHUSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlConfirmBtnGroup);
            this.Name = "SC2240_HHUSetting";
            this.Size = new System.Drawing.Size(1100, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgcHHUSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHHUSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHUName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHUDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupRemark2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGroupRemark3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHUArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGridLookUpEditArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).EndInit();
            this.pnlConfirmBtnGroup.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcHHUSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHHUSetting;
        private DevExpress.XtraGrid.Columns.GridColumn col_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_hhu_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_hhu_detail;
        private DevExpress.XtraGrid.Columns.GridColumn col_hhu_remark1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl pnlConfirmBtnGroup;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn col_operate;
        private DevExpress.XtraGrid.Columns.GridColumn col_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHUName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHUDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHURemark1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repGroupRemark2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repGroupRemark3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHUArea;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn col_select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repGridLookUpEditArea;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraGrid.Columns.GridColumn col_hhu_remark2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHURemark2;
        private DevExpress.XtraGrid.Columns.GridColumn col_hhu_remark3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHURemark3;
    }
}
