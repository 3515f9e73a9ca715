namespace UX_EvaluationPro.MeterOptionSC
{
    partial class SC2391_DisplaySettingSX4ForCam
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2391_DisplaySettingSX4ForCam));
            this.grpEnableDisableLCDBackLight = new System.Windows.Forms.GroupBox();
            this.rdoDisable = new System.Windows.Forms.RadioButton();
            this.rdoEnable = new System.Windows.Forms.RadioButton();
            this.btnSetLCDBackLight = new DevExpress.XtraEditors.SimpleButton();
            this.grpDisplaySetting = new System.Windows.Forms.GroupBox();
            this.lblDisplayItemsDescription1 = new DevExpress.XtraEditors.LabelControl();
            this.radioSetDisplayGroup2 = new System.Windows.Forms.RadioButton();
            this.radioSetDisplayGroup1 = new System.Windows.Forms.RadioButton();
            this.lblDisplayItemsDescription2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSetDisplayItems = new DevExpress.XtraEditors.SimpleButton();
            this.grpReadMeterData = new System.Windows.Forms.GroupBox();
            this.dgcMeterData = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_meterdata_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoItemCheckEditEnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnReadData = new DevExpress.XtraEditors.SimpleButton();
            this.grpEnableDisableLCDBackLight.SuspendLayout();
            this.grpDisplaySetting.SuspendLayout();
            this.grpReadMeterData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemCheckEditEnable)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEnableDisableLCDBackLight
            // 
            this.grpEnableDisableLCDBackLight.Controls.Add(this.rdoDisable);
            this.grpEnableDisableLCDBackLight.Controls.Add(this.rdoEnable);
            this.grpEnableDisableLCDBackLight.Controls.Add(this.btnSetLCDBackLight);
            this.grpEnableDisableLCDBackLight.Location = new System.Drawing.Point(8, 3);
            this.grpEnableDisableLCDBackLight.Name = "grpEnableDisableLCDBackLight";
            this.grpEnableDisableLCDBackLight.Size = new System.Drawing.Size(422, 73);
            this.grpEnableDisableLCDBackLight.TabIndex = 0;
            this.grpEnableDisableLCDBackLight.TabStop = false;
            this.grpEnableDisableLCDBackLight.Text = "Enable/Disable LCD Backlight";
            // 
            // rdoDisable
            // 
            this.rdoDisable.AutoSize = true;
            this.rdoDisable.Location = new System.Drawing.Point(120, 29);
            this.rdoDisable.Name = "rdoDisable";
            this.rdoDisable.Size = new System.Drawing.Size(60, 17);
            this.rdoDisable.TabIndex = 12;
            this.rdoDisable.Text = "Disable";
            this.rdoDisable.UseVisualStyleBackColor = true;
            // 
            // rdoEnable
            // 
            this.rdoEnable.AutoSize = true;
            this.rdoEnable.Checked = true;
            this.rdoEnable.Location = new System.Drawing.Point(18, 29);
            this.rdoEnable.Name = "rdoEnable";
            this.rdoEnable.Size = new System.Drawing.Size(58, 17);
            this.rdoEnable.TabIndex = 11;
            this.rdoEnable.TabStop = true;
            this.rdoEnable.Text = "Enable";
            this.rdoEnable.UseVisualStyleBackColor = true;
            // 
            // btnSetLCDBackLight
            // 
            this.btnSetLCDBackLight.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSetLCDBackLight.Location = new System.Drawing.Point(316, 32);
            this.btnSetLCDBackLight.Name = "btnSetLCDBackLight";
            this.btnSetLCDBackLight.Size = new System.Drawing.Size(100, 35);
            this.btnSetLCDBackLight.TabIndex = 10;
            this.btnSetLCDBackLight.Text = "Set";
            this.btnSetLCDBackLight.Click += new System.EventHandler(this.btnSetLCDBackLight_Click);
            // 
            // grpDisplaySetting
            // 
            this.grpDisplaySetting.Controls.Add(this.lblDisplayItemsDescription1);
            this.grpDisplaySetting.Controls.Add(this.radioSetDisplayGroup2);
            this.grpDisplaySetting.Controls.Add(this.radioSetDisplayGroup1);
            this.grpDisplaySetting.Controls.Add(this.lblDisplayItemsDescription2);
            this.grpDisplaySetting.Controls.Add(this.btnSetDisplayItems);
            this.grpDisplaySetting.Location = new System.Drawing.Point(8, 78);
            this.grpDisplaySetting.Name = "grpDisplaySetting";
            this.grpDisplaySetting.Size = new System.Drawing.Size(422, 221);
            this.grpDisplaySetting.TabIndex = 1;
            this.grpDisplaySetting.TabStop = false;
            this.grpDisplaySetting.Text = "Display Items Setting";
            // 
            // lblDisplayItemsDescription1
            // 
            this.lblDisplayItemsDescription1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDisplayItemsDescription1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDisplayItemsDescription1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDisplayItemsDescription1.Location = new System.Drawing.Point(18, 44);
            this.lblDisplayItemsDescription1.Name = "lblDisplayItemsDescription1";
            this.lblDisplayItemsDescription1.Size = new System.Drawing.Size(252, 175);
            this.lblDisplayItemsDescription1.TabIndex = 15;
            this.lblDisplayItemsDescription1.Text = resources.GetString("lblDisplayItemsDescription1.Text");
            this.lblDisplayItemsDescription1.Visible = false;
            // 
            // radioSetDisplayGroup2
            // 
            this.radioSetDisplayGroup2.AutoSize = true;
            this.radioSetDisplayGroup2.Checked = true;
            this.radioSetDisplayGroup2.Location = new System.Drawing.Point(120, 24);
            this.radioSetDisplayGroup2.Name = "radioSetDisplayGroup2";
            this.radioSetDisplayGroup2.Size = new System.Drawing.Size(84, 17);
            this.radioSetDisplayGroup2.TabIndex = 14;
            this.radioSetDisplayGroup2.TabStop = true;
            this.radioSetDisplayGroup2.Text = "Display Set2";
            this.radioSetDisplayGroup2.UseVisualStyleBackColor = true;
            this.radioSetDisplayGroup2.CheckedChanged += new System.EventHandler(this.radioSetDisplayGroup2_CheckedChanged);
            // 
            // radioSetDisplayGroup1
            // 
            this.radioSetDisplayGroup1.AutoSize = true;
            this.radioSetDisplayGroup1.Location = new System.Drawing.Point(18, 24);
            this.radioSetDisplayGroup1.Name = "radioSetDisplayGroup1";
            this.radioSetDisplayGroup1.Size = new System.Drawing.Size(84, 17);
            this.radioSetDisplayGroup1.TabIndex = 13;
            this.radioSetDisplayGroup1.Text = "Display Set1";
            this.radioSetDisplayGroup1.UseVisualStyleBackColor = true;
            // 
            // lblDisplayItemsDescription2
            // 
            this.lblDisplayItemsDescription2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDisplayItemsDescription2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDisplayItemsDescription2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDisplayItemsDescription2.Location = new System.Drawing.Point(18, 44);
            this.lblDisplayItemsDescription2.Name = "lblDisplayItemsDescription2";
            this.lblDisplayItemsDescription2.Size = new System.Drawing.Size(252, 175);
            this.lblDisplayItemsDescription2.TabIndex = 12;
            this.lblDisplayItemsDescription2.Text = resources.GetString("lblDisplayItemsDescription2.Text");
            // 
            // btnSetDisplayItems
            // 
            this.btnSetDisplayItems.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSetDisplayItems.Location = new System.Drawing.Point(316, 180);
            this.btnSetDisplayItems.Name = "btnSetDisplayItems";
            this.btnSetDisplayItems.Size = new System.Drawing.Size(100, 35);
            this.btnSetDisplayItems.TabIndex = 11;
            this.btnSetDisplayItems.Text = "Set";
            this.btnSetDisplayItems.Click += new System.EventHandler(this.btnSetDisplayItems_Click);
            // 
            // grpReadMeterData
            // 
            this.grpReadMeterData.Controls.Add(this.dgcMeterData);
            this.grpReadMeterData.Controls.Add(this.btnReadData);
            this.grpReadMeterData.Location = new System.Drawing.Point(8, 305);
            this.grpReadMeterData.Name = "grpReadMeterData";
            this.grpReadMeterData.Size = new System.Drawing.Size(422, 186);
            this.grpReadMeterData.TabIndex = 2;
            this.grpReadMeterData.TabStop = false;
            this.grpReadMeterData.Text = "Read Meter Data";
            // 
            // dgcMeterData
            // 
            this.dgcMeterData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcMeterData.Location = new System.Drawing.Point(6, 19);
            this.dgcMeterData.MainView = this.dgvMeterData;
            this.dgcMeterData.Name = "dgcMeterData";
            this.dgcMeterData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemCheckEditEnable});
            this.dgcMeterData.Size = new System.Drawing.Size(410, 119);
            this.dgcMeterData.TabIndex = 11;
            this.dgcMeterData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterData});
            // 
            // dgvMeterData
            // 
            this.dgvMeterData.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvMeterData.Appearance.Empty.Options.UseBackColor = true;
            this.dgvMeterData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_meterdata_number,
            this.col_meterdata_item,
            this.col_meterdata_value,
            this.col_meterdata_unit});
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
            this.dgvMeterData.OptionsView.ShowIndicator = false;
            // 
            // col_meterdata_number
            // 
            this.col_meterdata_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_number.Caption = "No.";
            this.col_meterdata_number.FieldName = "number";
            this.col_meterdata_number.MaxWidth = 45;
            this.col_meterdata_number.MinWidth = 45;
            this.col_meterdata_number.Name = "col_meterdata_number";
            this.col_meterdata_number.OptionsColumn.AllowEdit = false;
            this.col_meterdata_number.OptionsColumn.AllowFocus = false;
            this.col_meterdata_number.Visible = true;
            this.col_meterdata_number.VisibleIndex = 0;
            this.col_meterdata_number.Width = 45;
            // 
            // col_meterdata_item
            // 
            this.col_meterdata_item.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_item.Caption = "Item";
            this.col_meterdata_item.FieldName = "item";
            this.col_meterdata_item.MinWidth = 180;
            this.col_meterdata_item.Name = "col_meterdata_item";
            this.col_meterdata_item.OptionsColumn.AllowEdit = false;
            this.col_meterdata_item.OptionsColumn.AllowFocus = false;
            this.col_meterdata_item.Visible = true;
            this.col_meterdata_item.VisibleIndex = 1;
            this.col_meterdata_item.Width = 180;
            // 
            // col_meterdata_value
            // 
            this.col_meterdata_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_meterdata_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_value.Caption = "Value";
            this.col_meterdata_value.FieldName = "value";
            this.col_meterdata_value.MinWidth = 120;
            this.col_meterdata_value.Name = "col_meterdata_value";
            this.col_meterdata_value.OptionsColumn.AllowEdit = false;
            this.col_meterdata_value.OptionsColumn.AllowFocus = false;
            this.col_meterdata_value.Visible = true;
            this.col_meterdata_value.VisibleIndex = 2;
            this.col_meterdata_value.Width = 120;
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
            this.col_meterdata_unit.VisibleIndex = 3;
            this.col_meterdata_unit.Width = 60;
            // 
            // repoItemCheckEditEnable
            // 
            this.repoItemCheckEditEnable.AutoHeight = false;
            this.repoItemCheckEditEnable.Caption = "Check";
            this.repoItemCheckEditEnable.Name = "repoItemCheckEditEnable";
            // 
            // btnReadData
            // 
            this.btnReadData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnReadData.Location = new System.Drawing.Point(316, 144);
            this.btnReadData.Name = "btnReadData";
            this.btnReadData.Size = new System.Drawing.Size(100, 35);
            this.btnReadData.TabIndex = 10;
            this.btnReadData.Text = "Read";
            this.btnReadData.Click += new System.EventHandler(this.btnReadData_Click);
            // 
            // SC2391_DisplaySettingSX4ForCam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpReadMeterData);
            this.Controls.Add(this.grpDisplaySetting);
            this.Controls.Add(this.grpEnableDisableLCDBackLight);
            this.Name = "SC2391_DisplaySettingSX4ForCam";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(453, 505);
            this.grpEnableDisableLCDBackLight.ResumeLayout(false);
            this.grpEnableDisableLCDBackLight.PerformLayout();
            this.grpDisplaySetting.ResumeLayout(false);
            this.grpDisplaySetting.PerformLayout();
            this.grpReadMeterData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemCheckEditEnable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpEnableDisableLCDBackLight;
        private System.Windows.Forms.GroupBox grpDisplaySetting;
        private DevExpress.XtraEditors.SimpleButton btnSetLCDBackLight;
        private DevExpress.XtraEditors.SimpleButton btnSetDisplayItems;
        private System.Windows.Forms.RadioButton rdoDisable;
        private System.Windows.Forms.RadioButton rdoEnable;
        private DevExpress.XtraEditors.LabelControl lblDisplayItemsDescription2;
        private System.Windows.Forms.RadioButton radioSetDisplayGroup2;
        private System.Windows.Forms.RadioButton radioSetDisplayGroup1;
        private DevExpress.XtraEditors.LabelControl lblDisplayItemsDescription1;
        private System.Windows.Forms.GroupBox grpReadMeterData;
        private DevExpress.XtraEditors.SimpleButton btnReadData;
        private DevExpress.XtraGrid.GridControl dgcMeterData;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterData;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_value;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_unit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoItemCheckEditEnable;
    }
}
