namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2121_MeterDataSX4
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
            this.chkItemEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dgcMeterData = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_enabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoItemCheckEditEnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_meterdata_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkBoxReadMeterData = new DevExpress.XtraEditors.CheckEdit();
            this.lblTipsMultiSelect = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemCheckEditEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadMeterData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkItemEnabled
            // 
            this.chkItemEnabled.AutoHeight = false;
            this.chkItemEnabled.Caption = "Check";
            this.chkItemEnabled.Name = "chkItemEnabled";
            this.chkItemEnabled.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // dgcMeterData
            // 
            this.dgcMeterData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcMeterData.Location = new System.Drawing.Point(10, 48);
            this.dgcMeterData.MainView = this.dgvMeterData;
            this.dgcMeterData.Name = "dgcMeterData";
            this.dgcMeterData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemCheckEditEnable});
            this.dgcMeterData.Size = new System.Drawing.Size(1035, 406);
            this.dgcMeterData.TabIndex = 1;
            this.dgcMeterData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterData});
            // 
            // dgvMeterData
            // 
            this.dgvMeterData.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvMeterData.Appearance.Empty.Options.UseBackColor = true;
            this.dgvMeterData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_enabled,
            this.col_meterdata_number,
            this.col_meterdata_item,
            this.col_meterdata_obis,
            this.col_meterdata_value,
            this.col_meterdata_unit,
            this.col_meterdata_remark,
            this.col_meterdata_group});
            this.dgvMeterData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMeterData.GridControl = this.dgcMeterData;
            this.dgvMeterData.Name = "dgvMeterData";
            this.dgvMeterData.OptionsCustomization.AllowColumnMoving = false;
            this.dgvMeterData.OptionsCustomization.AllowFilter = false;
            this.dgvMeterData.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMeterData.OptionsCustomization.AllowSort = false;
            this.dgvMeterData.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvMeterData.OptionsFilter.AllowFilterEditor = false;
            this.dgvMeterData.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvMeterData.OptionsFilter.AllowMRUFilterList = false;
            this.dgvMeterData.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvMeterData.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvMeterData.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvMeterData.OptionsFind.AllowFindPanel = false;
            this.dgvMeterData.OptionsFind.ClearFindOnClose = false;
            this.dgvMeterData.OptionsFind.HighlightFindResults = false;
            this.dgvMeterData.OptionsFind.ShowClearButton = false;
            this.dgvMeterData.OptionsFind.ShowCloseButton = false;
            this.dgvMeterData.OptionsFind.ShowFindButton = false;
            this.dgvMeterData.OptionsHint.ShowCellHints = false;
            this.dgvMeterData.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvMeterData.OptionsHint.ShowFooterHints = false;
            this.dgvMeterData.OptionsMenu.EnableColumnMenu = false;
            this.dgvMeterData.OptionsMenu.EnableFooterMenu = false;
            this.dgvMeterData.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMeterData.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvMeterData.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvMeterData.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvMeterData.OptionsMenu.ShowSplitItem = false;
            this.dgvMeterData.OptionsSelection.MultiSelect = true;
            this.dgvMeterData.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvMeterData.OptionsView.ColumnAutoWidth = false;
            this.dgvMeterData.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvMeterData.OptionsView.ShowDetailButtons = false;
            this.dgvMeterData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvMeterData.OptionsView.ShowGroupPanel = false;
            this.dgvMeterData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvMeterData_CustomDrawCell);
            this.dgvMeterData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvMeterData_SelectionChanged);
            // 
            // col_enabled
            // 
            this.col_enabled.AppearanceHeader.Options.UseTextOptions = true;
            this.col_enabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled.ColumnEdit = this.repoItemCheckEditEnable;
            this.col_enabled.FieldName = "enabled";
            this.col_enabled.MaxWidth = 20;
            this.col_enabled.Name = "col_enabled";
            this.col_enabled.OptionsColumn.ShowCaption = false;
            this.col_enabled.Visible = true;
            this.col_enabled.VisibleIndex = 0;
            this.col_enabled.Width = 20;
            // 
            // repoItemCheckEditEnable
            // 
            this.repoItemCheckEditEnable.AutoHeight = false;
            this.repoItemCheckEditEnable.Caption = "Check";
            this.repoItemCheckEditEnable.Name = "repoItemCheckEditEnable";
            this.repoItemCheckEditEnable.CheckedChanged += new System.EventHandler(this.chkItemEnabled_CheckedChanged);
            // 
            // col_meterdata_number
            // 
            this.col_meterdata_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_number.Caption = "No.";
            this.col_meterdata_number.FieldName = "number";
            this.col_meterdata_number.MaxWidth = 40;
            this.col_meterdata_number.MinWidth = 40;
            this.col_meterdata_number.Name = "col_meterdata_number";
            this.col_meterdata_number.OptionsColumn.AllowEdit = false;
            this.col_meterdata_number.OptionsColumn.AllowFocus = false;
            this.col_meterdata_number.Visible = true;
            this.col_meterdata_number.VisibleIndex = 1;
            this.col_meterdata_number.Width = 40;
            // 
            // col_meterdata_item
            // 
            this.col_meterdata_item.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_item.Caption = "Item";
            this.col_meterdata_item.FieldName = "item";
            this.col_meterdata_item.MinWidth = 300;
            this.col_meterdata_item.Name = "col_meterdata_item";
            this.col_meterdata_item.OptionsColumn.AllowEdit = false;
            this.col_meterdata_item.OptionsColumn.AllowFocus = false;
            this.col_meterdata_item.Visible = true;
            this.col_meterdata_item.VisibleIndex = 2;
            this.col_meterdata_item.Width = 300;
            // 
            // col_meterdata_obis
            // 
            this.col_meterdata_obis.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_obis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_obis.Caption = "OBIS Code";
            this.col_meterdata_obis.FieldName = "obis";
            this.col_meterdata_obis.MinWidth = 110;
            this.col_meterdata_obis.Name = "col_meterdata_obis";
            this.col_meterdata_obis.OptionsColumn.AllowEdit = false;
            this.col_meterdata_obis.OptionsColumn.AllowFocus = false;
            this.col_meterdata_obis.Visible = true;
            this.col_meterdata_obis.VisibleIndex = 3;
            this.col_meterdata_obis.Width = 110;
            // 
            // col_meterdata_value
            // 
            this.col_meterdata_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_meterdata_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_value.Caption = "Value";
            this.col_meterdata_value.FieldName = "value";
            this.col_meterdata_value.MinWidth = 350;
            this.col_meterdata_value.Name = "col_meterdata_value";
            this.col_meterdata_value.OptionsColumn.AllowEdit = false;
            this.col_meterdata_value.OptionsColumn.AllowFocus = false;
            this.col_meterdata_value.Visible = true;
            this.col_meterdata_value.VisibleIndex = 4;
            this.col_meterdata_value.Width = 350;
            // 
            // col_meterdata_unit
            // 
            this.col_meterdata_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_unit.Caption = "Unit";
            this.col_meterdata_unit.FieldName = "unit";
            this.col_meterdata_unit.MaxWidth = 60;
            this.col_meterdata_unit.MinWidth = 60;
            this.col_meterdata_unit.Name = "col_meterdata_unit";
            this.col_meterdata_unit.OptionsColumn.AllowEdit = false;
            this.col_meterdata_unit.OptionsColumn.AllowFocus = false;
            this.col_meterdata_unit.Visible = true;
            this.col_meterdata_unit.VisibleIndex = 5;
            this.col_meterdata_unit.Width = 60;
            // 
            // col_meterdata_remark
            // 
            this.col_meterdata_remark.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_remark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_remark.Caption = "Remark";
            this.col_meterdata_remark.FieldName = "remark";
            this.col_meterdata_remark.MinWidth = 200;
            this.col_meterdata_remark.Name = "col_meterdata_remark";
            this.col_meterdata_remark.OptionsColumn.AllowEdit = false;
            this.col_meterdata_remark.OptionsColumn.ReadOnly = true;
            this.col_meterdata_remark.Visible = true;
            this.col_meterdata_remark.VisibleIndex = 6;
            this.col_meterdata_remark.Width = 500;
            // 
            // col_meterdata_group
            // 
            this.col_meterdata_group.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_group.FieldName = "group";
            this.col_meterdata_group.Name = "col_meterdata_group";
            // 
            // checkBoxReadMeterData
            // 
            this.checkBoxReadMeterData.Location = new System.Drawing.Point(8, 11);
            this.checkBoxReadMeterData.Name = "checkBoxReadMeterData";
            this.checkBoxReadMeterData.Properties.Caption = "Read Meter Data";
            this.checkBoxReadMeterData.Size = new System.Drawing.Size(198, 19);
            this.checkBoxReadMeterData.TabIndex = 3;
            this.checkBoxReadMeterData.CheckedChanged += new System.EventHandler(this.checkBoxReadMeterData_CheckedChanged);
            // 
            // lblTipsMultiSelect
            // 
            this.lblTipsMultiSelect.AutoSize = true;
            this.lblTipsMultiSelect.Location = new System.Drawing.Point(7, 32);
            this.lblTipsMultiSelect.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipsMultiSelect.Name = "lblTipsMultiSelect";
            this.lblTipsMultiSelect.Size = new System.Drawing.Size(375, 13);
            this.lblTipsMultiSelect.TabIndex = 9;
            this.lblTipsMultiSelect.Text = "Tips: For mult-selection, select row then hold Shift key and then select last row";
            this.lblTipsMultiSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC2121_MeterDataSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTipsMultiSelect);
            this.Controls.Add(this.dgcMeterData);
            this.Controls.Add(this.checkBoxReadMeterData);
            this.Name = "SC2121_MeterDataSX4";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1045, 462);
            ((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemCheckEditEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadMeterData.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl dgcMeterData;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterData;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_value;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_unit;
        private DevExpress.XtraEditors.CheckEdit checkBoxReadMeterData;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_remark;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkItemEnabled;
        private System.Windows.Forms.Label lblTipsMultiSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoItemCheckEditEnable;
    }
}
