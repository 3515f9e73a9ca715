namespace UX_EvaluationPro.MeterSettingSC
{
    partial class SC2148_BillingSettingSX4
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2148_BillingSettingSX4));
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.spcLoadProfileChannel = new DevExpress.XtraEditors.SplitContainerControl();
            this.tlpLoadProfileChannelList = new System.Windows.Forms.TableLayoutPanel();
            this.dgcBillingProfileChannelList = new DevExpress.XtraGrid.GridControl();
            this.dgvLoadProfileChannelList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_list_Item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_list_ic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_list_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_list_attr_index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_list_data_index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.dgcBillingChannelSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvLoadProfileChannelSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_capture_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_capture_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_capture_ic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_capture_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_capture_attr_index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_capture_data_index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlLoadProfileHeader = new DevExpress.XtraEditors.PanelControl();
            this.chkEnabledBillingSetting = new DevExpress.XtraEditors.CheckEdit();
            this.grpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcLoadProfileChannel)).BeginInit();
            this.spcLoadProfileChannel.SuspendLayout();
            this.tlpLoadProfileChannelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcBillingProfileChannelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileChannelList)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcBillingChannelSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileChannelSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLoadProfileHeader)).BeginInit();
            this.pnlLoadProfileHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledBillingSetting.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpGeneral
            // 
            this.grpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeneral.Controls.Add(this.spcLoadProfileChannel);
            this.grpGeneral.Location = new System.Drawing.Point(5, 41);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Padding = new System.Windows.Forms.Padding(5);
            this.grpGeneral.Size = new System.Drawing.Size(1051, 494);
            this.grpGeneral.TabIndex = 1;
            this.grpGeneral.TabStop = false;
            // 
            // spcLoadProfileChannel
            // 
            this.spcLoadProfileChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spcLoadProfileChannel.Location = new System.Drawing.Point(8, 21);
            this.spcLoadProfileChannel.Name = "spcLoadProfileChannel";
            this.spcLoadProfileChannel.Panel1.Controls.Add(this.tlpLoadProfileChannelList);
            this.spcLoadProfileChannel.Panel1.MinSize = 400;
            this.spcLoadProfileChannel.Panel1.Text = "Panel1";
            this.spcLoadProfileChannel.Panel2.Controls.Add(this.dgcBillingChannelSetting);
            this.spcLoadProfileChannel.Panel2.Text = "Panel2";
            this.spcLoadProfileChannel.Size = new System.Drawing.Size(1035, 465);
            this.spcLoadProfileChannel.SplitterPosition = 400;
            this.spcLoadProfileChannel.TabIndex = 9;
            this.spcLoadProfileChannel.Text = "splitContainerControl1";
            // 
            // tlpLoadProfileChannelList
            // 
            this.tlpLoadProfileChannelList.ColumnCount = 2;
            this.tlpLoadProfileChannelList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLoadProfileChannelList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tlpLoadProfileChannelList.Controls.Add(this.dgcBillingProfileChannelList, 0, 0);
            this.tlpLoadProfileChannelList.Controls.Add(this.pnlButton, 1, 0);
            this.tlpLoadProfileChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLoadProfileChannelList.Location = new System.Drawing.Point(0, 0);
            this.tlpLoadProfileChannelList.Name = "tlpLoadProfileChannelList";
            this.tlpLoadProfileChannelList.RowCount = 1;
            this.tlpLoadProfileChannelList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLoadProfileChannelList.Size = new System.Drawing.Size(400, 465);
            this.tlpLoadProfileChannelList.TabIndex = 0;
            // 
            // dgcBillingProfileChannelList
            // 
            this.dgcBillingProfileChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcBillingProfileChannelList.Location = new System.Drawing.Point(3, 3);
            this.dgcBillingProfileChannelList.MainView = this.dgvLoadProfileChannelList;
            this.dgcBillingProfileChannelList.Name = "dgcBillingProfileChannelList";
            this.dgcBillingProfileChannelList.Size = new System.Drawing.Size(302, 459);
            this.dgcBillingProfileChannelList.TabIndex = 8;
            this.dgcBillingProfileChannelList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvLoadProfileChannelList});
            // 
            // dgvLoadProfileChannelList
            // 
            this.dgvLoadProfileChannelList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_list_Item,
            this.col_list_ic,
            this.col_list_obis,
            this.col_list_attr_index,
            this.col_list_data_index});
            this.dgvLoadProfileChannelList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvLoadProfileChannelList.GridControl = this.dgcBillingProfileChannelList;
            this.dgvLoadProfileChannelList.Name = "dgvLoadProfileChannelList";
            this.dgvLoadProfileChannelList.OptionsBehavior.Editable = false;
            this.dgvLoadProfileChannelList.OptionsCustomization.AllowColumnMoving = false;
            this.dgvLoadProfileChannelList.OptionsCustomization.AllowColumnResizing = false;
            this.dgvLoadProfileChannelList.OptionsCustomization.AllowFilter = false;
            this.dgvLoadProfileChannelList.OptionsCustomization.AllowSort = false;
            this.dgvLoadProfileChannelList.OptionsFind.AllowFindPanel = false;
            this.dgvLoadProfileChannelList.OptionsMenu.EnableColumnMenu = false;
            this.dgvLoadProfileChannelList.OptionsMenu.EnableFooterMenu = false;
            this.dgvLoadProfileChannelList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvLoadProfileChannelList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvLoadProfileChannelList.OptionsView.ShowGroupPanel = false;
            this.dgvLoadProfileChannelList.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgvLoadProfileChannelList.OptionsView.ShowIndicator = false;
            this.dgvLoadProfileChannelList.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgvLoadProfileChannelList.DoubleClick += new System.EventHandler(this.dgvBillingProfileChannelList_DoubleClick);
            // 
            // col_list_Item
            // 
            this.col_list_Item.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_list_Item.AppearanceHeader.Options.UseFont = true;
            this.col_list_Item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_list_Item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_list_Item.Caption = "Billing Profile Capture Object Lists";
            this.col_list_Item.FieldName = "item";
            this.col_list_Item.Name = "col_list_Item";
            this.col_list_Item.Visible = true;
            this.col_list_Item.VisibleIndex = 0;
            // 
            // col_list_ic
            // 
            this.col_list_ic.Caption = "IC";
            this.col_list_ic.FieldName = "ic";
            this.col_list_ic.Name = "col_list_ic";
            // 
            // col_list_obis
            // 
            this.col_list_obis.Caption = "OBIS Code";
            this.col_list_obis.FieldName = "obis";
            this.col_list_obis.Name = "col_list_obis";
            // 
            // col_list_attr_index
            // 
            this.col_list_attr_index.Caption = "Attribute Index";
            this.col_list_attr_index.FieldName = "attribute";
            this.col_list_attr_index.Name = "col_list_attr_index";
            // 
            // col_list_data_index
            // 
            this.col_list_data_index.Caption = "Data Index";
            this.col_list_data_index.FieldName = "index";
            this.col_list_data_index.Name = "col_list_data_index";
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnInsert);
            this.pnlButton.Controls.Add(this.btnAdd);
            this.pnlButton.Controls.Add(this.btnRemoveAll);
            this.pnlButton.Controls.Add(this.btnRemove);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButton.Location = new System.Drawing.Point(311, 3);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(86, 459);
            this.pnlButton.TabIndex = 9;
            // 
            // btnInsert
            // 
            this.btnInsert.Appearance.Options.UseTextOptions = true;
            this.btnInsert.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.Location = new System.Drawing.Point(0, 129);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(86, 30);
            this.btnInsert.TabIndex = 17;
            this.btnInsert.Text = "Insert";
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 30);
            this.btnAdd.TabIndex = 18;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Appearance.Options.UseTextOptions = true;
            this.btnRemoveAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAll.Image")));
            this.btnRemoveAll.Location = new System.Drawing.Point(0, 72);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(86, 30);
            this.btnRemoveAll.TabIndex = 19;
            this.btnRemoveAll.Text = "Remove All";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(0, 36);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 30);
            this.btnRemove.TabIndex = 20;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // dgcBillingChannelSetting
            // 
            this.dgcBillingChannelSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcBillingChannelSetting.Location = new System.Drawing.Point(0, 0);
            this.dgcBillingChannelSetting.MainView = this.dgvLoadProfileChannelSetting;
            this.dgcBillingChannelSetting.Name = "dgcLoadProfileChannelSetting";
            this.dgcBillingChannelSetting.Size = new System.Drawing.Size(630, 465);
            this.dgcBillingChannelSetting.TabIndex = 0;
            this.dgcBillingChannelSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvLoadProfileChannelSetting});
            this.dgcBillingChannelSetting.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.dgcBillingProfileChannelSetting_ProcessGridKey);
            // 
            // dgvLoadProfileChannelSetting
            // 
            this.dgvLoadProfileChannelSetting.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvLoadProfileChannelSetting.Appearance.Empty.Options.UseBackColor = true;
            this.dgvLoadProfileChannelSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_capture_number,
            this.col_capture_item,
            this.col_capture_ic,
            this.col_capture_obis,
            this.col_capture_attr_index,
            this.col_capture_data_index});
            this.dgvLoadProfileChannelSetting.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvLoadProfileChannelSetting.GridControl = this.dgcBillingChannelSetting;
            this.dgvLoadProfileChannelSetting.Name = "dgvLoadProfileChannelSetting";
            this.dgvLoadProfileChannelSetting.OptionsBehavior.Editable = false;
            this.dgvLoadProfileChannelSetting.OptionsFind.AllowFindPanel = false;
            this.dgvLoadProfileChannelSetting.OptionsMenu.EnableColumnMenu = false;
            this.dgvLoadProfileChannelSetting.OptionsMenu.EnableFooterMenu = false;
            this.dgvLoadProfileChannelSetting.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvLoadProfileChannelSetting.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvLoadProfileChannelSetting.OptionsView.ShowGroupPanel = false;
            // 
            // col_capture_number
            // 
            this.col_capture_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_capture_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_number.Caption = "No.";
            this.col_capture_number.FieldName = "number";
            this.col_capture_number.MaxWidth = 40;
            this.col_capture_number.MinWidth = 40;
            this.col_capture_number.Name = "col_capture_number";
            this.col_capture_number.OptionsColumn.AllowEdit = false;
            this.col_capture_number.OptionsColumn.AllowFocus = false;
            this.col_capture_number.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_capture_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_number.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_number.OptionsFilter.AllowFilter = false;
            this.col_capture_number.Visible = true;
            this.col_capture_number.VisibleIndex = 0;
            this.col_capture_number.Width = 40;
            // 
            // col_capture_item
            // 
            this.col_capture_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_item.Caption = "Item";
            this.col_capture_item.FieldName = "item";
            this.col_capture_item.Name = "col_capture_item";
            this.col_capture_item.OptionsColumn.AllowEdit = false;
            this.col_capture_item.OptionsColumn.AllowFocus = false;
            this.col_capture_item.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_item.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_item.OptionsFilter.AllowFilter = false;
            this.col_capture_item.Visible = true;
            this.col_capture_item.VisibleIndex = 1;
            this.col_capture_item.Width = 342;
            // 
            // col_capture_ic
            // 
            this.col_capture_ic.AppearanceCell.Options.UseTextOptions = true;
            this.col_capture_ic.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_ic.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_ic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_ic.Caption = "IC";
            this.col_capture_ic.FieldName = "ic";
            this.col_capture_ic.MaxWidth = 40;
            this.col_capture_ic.MinWidth = 40;
            this.col_capture_ic.Name = "col_capture_ic";
            this.col_capture_ic.OptionsColumn.AllowEdit = false;
            this.col_capture_ic.OptionsColumn.AllowFocus = false;
            this.col_capture_ic.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_ic.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_ic.OptionsFilter.AllowFilter = false;
            this.col_capture_ic.Width = 40;
            // 
            // col_capture_obis
            // 
            this.col_capture_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_obis.Caption = "OBIS Code";
            this.col_capture_obis.FieldName = "obis";
            this.col_capture_obis.MaxWidth = 150;
            this.col_capture_obis.MinWidth = 150;
            this.col_capture_obis.Name = "col_capture_obis";
            this.col_capture_obis.OptionsColumn.AllowEdit = false;
            this.col_capture_obis.OptionsColumn.AllowFocus = false;
            this.col_capture_obis.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_obis.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_obis.OptionsFilter.AllowFilter = false;
            this.col_capture_obis.Visible = true;
            this.col_capture_obis.VisibleIndex = 2;
            this.col_capture_obis.Width = 150;
            // 
            // col_capture_attr_index
            // 
            this.col_capture_attr_index.AppearanceCell.Options.UseTextOptions = true;
            this.col_capture_attr_index.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_attr_index.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_attr_index.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_attr_index.Caption = "Attribute Index";
            this.col_capture_attr_index.FieldName = "attribute";
            this.col_capture_attr_index.MaxWidth = 90;
            this.col_capture_attr_index.MinWidth = 90;
            this.col_capture_attr_index.Name = "col_capture_attr_index";
            this.col_capture_attr_index.OptionsColumn.AllowEdit = false;
            this.col_capture_attr_index.OptionsColumn.AllowFocus = false;
            this.col_capture_attr_index.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_attr_index.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_attr_index.OptionsFilter.AllowFilter = false;
            this.col_capture_attr_index.Width = 90;
            // 
            // col_capture_data_index
            // 
            this.col_capture_data_index.AppearanceCell.Options.UseTextOptions = true;
            this.col_capture_data_index.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_data_index.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_data_index.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_data_index.Caption = "Data Index";
            this.col_capture_data_index.FieldName = "index";
            this.col_capture_data_index.MaxWidth = 90;
            this.col_capture_data_index.MinWidth = 90;
            this.col_capture_data_index.Name = "col_capture_data_index";
            this.col_capture_data_index.OptionsColumn.AllowEdit = false;
            this.col_capture_data_index.OptionsColumn.AllowFocus = false;
            this.col_capture_data_index.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_data_index.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_data_index.OptionsFilter.AllowFilter = false;
            this.col_capture_data_index.Width = 90;
            // 
            // pnlLoadProfileHeader
            // 
            this.pnlLoadProfileHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLoadProfileHeader.Controls.Add(this.chkEnabledBillingSetting);
            this.pnlLoadProfileHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLoadProfileHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlLoadProfileHeader.Name = "pnlLoadProfileHeader";
            this.pnlLoadProfileHeader.Size = new System.Drawing.Size(1051, 30);
            this.pnlLoadProfileHeader.TabIndex = 6;
            // 
            // chkEnabledBillingSetting
            // 
            this.chkEnabledBillingSetting.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledBillingSetting.Name = "chkEnabledBillingSetting";
            this.chkEnabledBillingSetting.Properties.AutoHeight = false;
            this.chkEnabledBillingSetting.Properties.Caption = "Read / Program Billing Profile Capture Object";
            this.chkEnabledBillingSetting.Size = new System.Drawing.Size(245, 19);
            this.chkEnabledBillingSetting.TabIndex = 0;
            this.chkEnabledBillingSetting.CheckedChanged += new System.EventHandler(this.chkEnabledLoadProfile_CheckedChanged);
            // 
            // SC2148_BillingSettingSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlLoadProfileHeader);
            this.Controls.Add(this.grpGeneral);
            this.MinimumSize = new System.Drawing.Size(1000, 462);
            this.Name = "SC2148_BillingSettingSX4";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1061, 549);
            this.grpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcLoadProfileChannel)).EndInit();
            this.spcLoadProfileChannel.ResumeLayout(false);
            this.tlpLoadProfileChannelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcBillingProfileChannelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileChannelList)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcBillingChannelSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileChannelSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLoadProfileHeader)).EndInit();
            this.pnlLoadProfileHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledBillingSetting.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpGeneral;
        private DevExpress.XtraEditors.PanelControl pnlLoadProfileHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledBillingSetting;
        private DevExpress.XtraGrid.GridControl dgcBillingProfileChannelList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvLoadProfileChannelList;
        private DevExpress.XtraEditors.SplitContainerControl spcLoadProfileChannel;
        private System.Windows.Forms.TableLayoutPanel tlpLoadProfileChannelList;
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraGrid.GridControl dgcBillingChannelSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvLoadProfileChannelSetting;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_ic;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_attr_index;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_data_index;
        private DevExpress.XtraGrid.Columns.GridColumn col_list_Item;
        private DevExpress.XtraGrid.Columns.GridColumn col_list_ic;
        private DevExpress.XtraGrid.Columns.GridColumn col_list_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_list_attr_index;
        private DevExpress.XtraGrid.Columns.GridColumn col_list_data_index;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_number;
    }
}
