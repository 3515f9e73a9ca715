namespace UX_EvaluationPro.MultiProcessSC
{
    partial class SC2621_PopUpSelectMeter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2621_PopUpSelectMeter));
            this.grpSelectMeter = new System.Windows.Forms.GroupBox();
            this.dgcSelectMeter = new DevExpress.XtraGrid.GridControl();
            this.dgvSelectMeter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_meter_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_meter_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ip_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipCtrlSelectMeter = new DevExpress.Utils.ToolTipController(this.components);
            this.grpSelectMeter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcSelectMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSelectMeter
            // 
            this.grpSelectMeter.Controls.Add(this.dgcSelectMeter);
            this.grpSelectMeter.Controls.Add(this.btnOK);
            this.grpSelectMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSelectMeter.Location = new System.Drawing.Point(5, 5);
            this.grpSelectMeter.Name = "grpSelectMeter";
            this.grpSelectMeter.Size = new System.Drawing.Size(674, 538);
            this.grpSelectMeter.TabIndex = 1;
            this.grpSelectMeter.TabStop = false;
            this.grpSelectMeter.Text = "Select Meter";
            // 
            // dgcSelectMeter
            // 
            this.dgcSelectMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcSelectMeter.Location = new System.Drawing.Point(6, 19);
            this.dgcSelectMeter.MainView = this.dgvSelectMeter;
            this.dgcSelectMeter.Name = "dgcSelectMeter";
            this.dgcSelectMeter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgcSelectMeter.Size = new System.Drawing.Size(664, 456);
            this.dgcSelectMeter.TabIndex = 1;
            this.dgcSelectMeter.ToolTipController = this.toolTipCtrlSelectMeter;
            this.dgcSelectMeter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSelectMeter});
            // 
            // dgvSelectMeter
            // 
            this.dgvSelectMeter.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvSelectMeter.Appearance.Empty.Options.UseBackColor = true;
            this.dgvSelectMeter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_meter_select,
            this.col_meter_group,
            this.col_meter_name,
            this.col_ip_address,
            this.col_port,
            this.col_remark1,
            this.col_remark2,
            this.col_remark3});
            this.dgvSelectMeter.GridControl = this.dgcSelectMeter;
            this.dgvSelectMeter.Name = "dgvSelectMeter";
            this.dgvSelectMeter.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvSelectMeter.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvSelectMeter.OptionsFind.AlwaysVisible = true;
            this.dgvSelectMeter.OptionsFind.ShowClearButton = false;
            this.dgvSelectMeter.OptionsFind.ShowCloseButton = false;
            this.dgvSelectMeter.OptionsFind.ShowFindButton = false;
            this.dgvSelectMeter.OptionsHint.ShowCellHints = false;
            this.dgvSelectMeter.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvSelectMeter.OptionsHint.ShowFooterHints = false;
            this.dgvSelectMeter.OptionsMenu.EnableColumnMenu = false;
            this.dgvSelectMeter.OptionsMenu.EnableFooterMenu = false;
            this.dgvSelectMeter.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvSelectMeter.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvSelectMeter.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvSelectMeter.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvSelectMeter.OptionsMenu.ShowSplitItem = false;
            this.dgvSelectMeter.OptionsSelection.MultiSelect = true;
            this.dgvSelectMeter.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvSelectMeter.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvSelectMeter.OptionsView.ShowDetailButtons = false;
            this.dgvSelectMeter.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvSelectMeter.OptionsView.ShowGroupedColumns = true;
            this.dgvSelectMeter.OptionsView.ShowIndicator = false;
            this.dgvSelectMeter.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.dgvSelectMeter.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvSelectMeter_SelectionChanged);
            // 
            // col_meter_select
            // 
            this.col_meter_select.Caption = " ";
            this.col_meter_select.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_meter_select.FieldName = "select";
            this.col_meter_select.MaxWidth = 20;
            this.col_meter_select.Name = "col_meter_select";
            this.col_meter_select.OptionsColumn.AllowMove = false;
            this.col_meter_select.OptionsColumn.AllowSize = false;
            this.col_meter_select.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_select.OptionsColumn.FixedWidth = true;
            this.col_meter_select.OptionsColumn.ShowCaption = false;
            this.col_meter_select.Visible = true;
            this.col_meter_select.VisibleIndex = 0;
            this.col_meter_select.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // col_meter_group
            // 
            this.col_meter_group.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_group.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_group.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_group.Caption = "Group";
            this.col_meter_group.FieldName = "meterGroup";
            this.col_meter_group.Name = "col_meter_group";
            this.col_meter_group.OptionsColumn.AllowEdit = false;
            this.col_meter_group.OptionsColumn.AllowFocus = false;
            this.col_meter_group.OptionsColumn.FixedWidth = true;
            this.col_meter_group.Visible = true;
            this.col_meter_group.VisibleIndex = 1;
            this.col_meter_group.Width = 50;
            // 
            // col_meter_name
            // 
            this.col_meter_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_name.Caption = "Meter Name";
            this.col_meter_name.FieldName = "meterName";
            this.col_meter_name.Name = "col_meter_name";
            this.col_meter_name.OptionsColumn.AllowEdit = false;
            this.col_meter_name.OptionsColumn.AllowFocus = false;
            this.col_meter_name.Visible = true;
            this.col_meter_name.VisibleIndex = 2;
            this.col_meter_name.Width = 110;
            // 
            // col_ip_address
            // 
            this.col_ip_address.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ip_address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ip_address.Caption = "IP Address";
            this.col_ip_address.FieldName = "meterIp";
            this.col_ip_address.Name = "col_ip_address";
            this.col_ip_address.OptionsColumn.AllowEdit = false;
            this.col_ip_address.OptionsColumn.AllowFocus = false;
            this.col_ip_address.Visible = true;
            this.col_ip_address.VisibleIndex = 3;
            this.col_ip_address.Width = 117;
            // 
            // col_port
            // 
            this.col_port.AppearanceHeader.Options.UseTextOptions = true;
            this.col_port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_port.Caption = "Port";
            this.col_port.FieldName = "meterPort";
            this.col_port.Name = "col_port";
            this.col_port.OptionsColumn.AllowEdit = false;
            this.col_port.OptionsColumn.AllowFocus = false;
            this.col_port.Visible = true;
            this.col_port.VisibleIndex = 4;
            this.col_port.Width = 50;
            // 
            // col_remark1
            // 
            this.col_remark1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark1.Caption = "Remark1";
            this.col_remark1.FieldName = "meterRemark1";
            this.col_remark1.Name = "col_remark1";
            this.col_remark1.OptionsColumn.AllowEdit = false;
            this.col_remark1.OptionsColumn.AllowFocus = false;
            this.col_remark1.Visible = true;
            this.col_remark1.VisibleIndex = 5;
            this.col_remark1.Width = 100;
            // 
            // col_remark2
            // 
            this.col_remark2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark2.Caption = "Remark2";
            this.col_remark2.FieldName = "meterRemark2";
            this.col_remark2.Name = "col_remark2";
            this.col_remark2.OptionsColumn.AllowEdit = false;
            this.col_remark2.OptionsColumn.AllowFocus = false;
            this.col_remark2.Visible = true;
            this.col_remark2.VisibleIndex = 6;
            this.col_remark2.Width = 100;
            // 
            // col_remark3
            // 
            this.col_remark3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark3.Caption = "Remark3";
            this.col_remark3.FieldName = "meterRemark3";
            this.col_remark3.Name = "col_remark3";
            this.col_remark3.OptionsColumn.AllowEdit = false;
            this.col_remark3.OptionsColumn.AllowFocus = false;
            this.col_remark3.Visible = true;
            this.col_remark3.VisibleIndex = 7;
            this.col_remark3.Width = 115;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.Options.UseTextOptions = true;
            this.btnOK.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(574, 481);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 45);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // toolTipCtrlSelectMeter
            // 
            this.toolTipCtrlSelectMeter.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipCtrlSelectMeter_GetActiveObjectInfo);
            // 
            // SC2621_PopUpSelectMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 548);
            this.Controls.Add(this.grpSelectMeter);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 564);
            this.Name = "SC2621_PopUpSelectMeter";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[Software Name]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SC2621_PopUpSelectMeter_FormClosing);
            this.Load += new System.EventHandler(this.SC2621_PopUpSelectMeter_Load);
            this.grpSelectMeter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcSelectMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSelectMeter;
        private DevExpress.XtraGrid.GridControl dgcSelectMeter;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSelectMeter;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_select;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_ip_address;
        private DevExpress.XtraGrid.Columns.GridColumn col_port;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark1;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark2;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark3;
        private DevExpress.Utils.ToolTipController toolTipCtrlSelectMeter;
    }
}
