namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2124_InstantaneousDataSX4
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
            this.components = new System.ComponentModel.Container();
            this.chkItemEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dgcInstantaneousValue = new DevExpress.XtraGrid.GridControl();
            this.dgvInstantaneousValue = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_enabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkBoxReadInstantaneousData = new DevExpress.XtraEditors.CheckEdit();
            this.btnInstantaneousValueRead = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarReadInstantaneousValue = new System.Windows.Forms.ProgressBar();
            this.labelLastReadingPhasor = new System.Windows.Forms.Label();
            this.textEditIntervalTime = new DevExpress.XtraEditors.TextEdit();
            this.labelIntervalPhasorDetail = new System.Windows.Forms.Label();
            this.lblIntervalTime = new System.Windows.Forms.Label();
            this.timerReadBackround = new System.Windows.Forms.Timer(this.components);
            this.btnManualExportSomeThing = new System.Windows.Forms.Button();
            this.repoItemCheckEnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcInstantaneousValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstantaneousValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadInstantaneousData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIntervalTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemCheckEnable)).BeginInit();
            this.SuspendLayout();
            // 
            // chkItemEnabled
            // 
            this.chkItemEnabled.AutoHeight = false;
            this.chkItemEnabled.Caption = "Check";
            this.chkItemEnabled.Name = "chkItemEnabled";
            this.chkItemEnabled.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // dgcInstantaneousValue
            // 
            this.dgcInstantaneousValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcInstantaneousValue.Location = new System.Drawing.Point(10, 37);
            this.dgcInstantaneousValue.MainView = this.dgvInstantaneousValue;
            this.dgcInstantaneousValue.Name = "dgcInstantaneousValue";
            this.dgcInstantaneousValue.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemCheckEnable});
            this.dgcInstantaneousValue.Size = new System.Drawing.Size(1035, 425);
            this.dgcInstantaneousValue.TabIndex = 1;
            this.dgcInstantaneousValue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvInstantaneousValue});
            // 
            // dgvInstantaneousValue
            // 
            this.dgvInstantaneousValue.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvInstantaneousValue.Appearance.Empty.Options.UseBackColor = true;
            this.dgvInstantaneousValue.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_enabled,
            this.col_meterdata_number,
            this.col_meterdata_item,
            this.col_meterdata_obis,
            this.col_meterdata_value,
            this.col_meterdata_unit,
            this.col_meterdata_remark,
            this.col_meterdata_group});
            this.dgvInstantaneousValue.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvInstantaneousValue.GridControl = this.dgcInstantaneousValue;
            this.dgvInstantaneousValue.Name = "dgvInstantaneousValue";
            this.dgvInstantaneousValue.OptionsCustomization.AllowColumnMoving = false;
            this.dgvInstantaneousValue.OptionsCustomization.AllowFilter = false;
            this.dgvInstantaneousValue.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvInstantaneousValue.OptionsCustomization.AllowSort = false;
            this.dgvInstantaneousValue.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvInstantaneousValue.OptionsFilter.AllowFilterEditor = false;
            this.dgvInstantaneousValue.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvInstantaneousValue.OptionsFilter.AllowMRUFilterList = false;
            this.dgvInstantaneousValue.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvInstantaneousValue.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvInstantaneousValue.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvInstantaneousValue.OptionsFind.AllowFindPanel = false;
            this.dgvInstantaneousValue.OptionsFind.ClearFindOnClose = false;
            this.dgvInstantaneousValue.OptionsFind.HighlightFindResults = false;
            this.dgvInstantaneousValue.OptionsFind.ShowClearButton = false;
            this.dgvInstantaneousValue.OptionsFind.ShowCloseButton = false;
            this.dgvInstantaneousValue.OptionsFind.ShowFindButton = false;
            this.dgvInstantaneousValue.OptionsHint.ShowCellHints = false;
            this.dgvInstantaneousValue.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvInstantaneousValue.OptionsHint.ShowFooterHints = false;
            this.dgvInstantaneousValue.OptionsMenu.EnableColumnMenu = false;
            this.dgvInstantaneousValue.OptionsMenu.EnableFooterMenu = false;
            this.dgvInstantaneousValue.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvInstantaneousValue.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvInstantaneousValue.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvInstantaneousValue.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvInstantaneousValue.OptionsMenu.ShowSplitItem = false;
            this.dgvInstantaneousValue.OptionsSelection.MultiSelect = true;
            this.dgvInstantaneousValue.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvInstantaneousValue.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvInstantaneousValue.OptionsView.ShowDetailButtons = false;
            this.dgvInstantaneousValue.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvInstantaneousValue.OptionsView.ShowGroupPanel = false;
            this.dgvInstantaneousValue.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvInstantaneousValue_SelectionChanged);
            // 
            // col_enabled
            // 
            this.col_enabled.AppearanceHeader.Options.UseTextOptions = true;
            this.col_enabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled.ColumnEdit = this.repoItemCheckEnable;
            this.col_enabled.FieldName = "enabled";
            this.col_enabled.MaxWidth = 20;
            this.col_enabled.Name = "col_enabled";
            this.col_enabled.OptionsColumn.ShowCaption = false;
            this.col_enabled.Visible = true;
            this.col_enabled.VisibleIndex = 0;
            this.col_enabled.Width = 20;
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
            this.col_meterdata_item.MinWidth = 320;
            this.col_meterdata_item.Name = "col_meterdata_item";
            this.col_meterdata_item.OptionsColumn.AllowEdit = false;
            this.col_meterdata_item.OptionsColumn.AllowFocus = false;
            this.col_meterdata_item.Visible = true;
            this.col_meterdata_item.VisibleIndex = 2;
            this.col_meterdata_item.Width = 334;
            // 
            // col_meterdata_obis
            // 
            this.col_meterdata_obis.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_obis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_obis.Caption = "OBIS Code";
            this.col_meterdata_obis.FieldName = "obis";
            this.col_meterdata_obis.MinWidth = 100;
            this.col_meterdata_obis.Name = "col_meterdata_obis";
            this.col_meterdata_obis.OptionsColumn.AllowEdit = false;
            this.col_meterdata_obis.OptionsColumn.AllowFocus = false;
            this.col_meterdata_obis.Visible = true;
            this.col_meterdata_obis.VisibleIndex = 3;
            this.col_meterdata_obis.Width = 100;
            // 
            // col_meterdata_value
            // 
            this.col_meterdata_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_meterdata_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_value.Caption = "Value";
            this.col_meterdata_value.FieldName = "value";
            this.col_meterdata_value.MinWidth = 180;
            this.col_meterdata_value.Name = "col_meterdata_value";
            this.col_meterdata_value.OptionsColumn.AllowEdit = false;
            this.col_meterdata_value.OptionsColumn.AllowFocus = false;
            this.col_meterdata_value.Visible = true;
            this.col_meterdata_value.VisibleIndex = 4;
            this.col_meterdata_value.Width = 180;
            // 
            // col_meterdata_unit
            // 
            this.col_meterdata_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_unit.Caption = "Unit";
            this.col_meterdata_unit.FieldName = "unit";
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
            this.col_meterdata_remark.Width = 200;
            // 
            // col_meterdata_group
            // 
            this.col_meterdata_group.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_group.FieldName = "group";
            this.col_meterdata_group.Name = "col_meterdata_group";
            // 
            // checkBoxReadInstantaneousData
            // 
            this.checkBoxReadInstantaneousData.Location = new System.Drawing.Point(8, 11);
            this.checkBoxReadInstantaneousData.Name = "checkBoxReadInstantaneousData";
            this.checkBoxReadInstantaneousData.Properties.Caption = "Read Instantaneous Data";
            this.checkBoxReadInstantaneousData.Size = new System.Drawing.Size(164, 19);
            this.checkBoxReadInstantaneousData.TabIndex = 3;
            this.checkBoxReadInstantaneousData.CheckedChanged += new System.EventHandler(this.checkBoxReadInstantaneousValue_CheckedChanged);
            // 
            // btnInstantaneousValueRead
            // 
            this.btnInstantaneousValueRead.Location = new System.Drawing.Point(399, 5);
            this.btnInstantaneousValueRead.Name = "btnInstantaneousValueRead";
            this.btnInstantaneousValueRead.Size = new System.Drawing.Size(96, 26);
            this.btnInstantaneousValueRead.TabIndex = 19;
            this.btnInstantaneousValueRead.Text = "Read";
            this.btnInstantaneousValueRead.Click += new System.EventHandler(this.btnInstantaneousValueRead_Click);
            // 
            // progressBarReadInstantaneousValue
            // 
            this.progressBarReadInstantaneousValue.Location = new System.Drawing.Point(692, 10);
            this.progressBarReadInstantaneousValue.Name = "progressBarReadInstantaneousValue";
            this.progressBarReadInstantaneousValue.Size = new System.Drawing.Size(227, 18);
            this.progressBarReadInstantaneousValue.TabIndex = 18;
            // 
            // labelLastReadingPhasor
            // 
            this.labelLastReadingPhasor.AutoSize = true;
            this.labelLastReadingPhasor.Location = new System.Drawing.Point(501, 13);
            this.labelLastReadingPhasor.Name = "labelLastReadingPhasor";
            this.labelLastReadingPhasor.Size = new System.Drawing.Size(76, 13);
            this.labelLastReadingPhasor.TabIndex = 17;
            this.labelLastReadingPhasor.Text = "Last Reading :";
            // 
            // textEditIntervalTime
            // 
            this.textEditIntervalTime.EditValue = "5";
            this.textEditIntervalTime.Location = new System.Drawing.Point(252, 11);
            this.textEditIntervalTime.Name = "textEditIntervalTime";
            this.textEditIntervalTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditIntervalTime.Properties.Mask.EditMask = "[5-9]|[1][0-9]|[2-5][0-9]|[6][0]";
            this.textEditIntervalTime.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditIntervalTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditIntervalTime.Properties.Mask.ShowPlaceHolders = false;
            this.textEditIntervalTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditIntervalTime.Properties.NullText = "5";
            this.textEditIntervalTime.Size = new System.Drawing.Size(60, 20);
            this.textEditIntervalTime.TabIndex = 16;
            this.textEditIntervalTime.EditValueChanged += new System.EventHandler(this.textEditIntervalTime_EditValueChanged);
            this.textEditIntervalTime.Validating += new System.ComponentModel.CancelEventHandler(this.textEditIntervalTime_Validating);
            // 
            // labelIntervalPhasorDetail
            // 
            this.labelIntervalPhasorDetail.AutoSize = true;
            this.labelIntervalPhasorDetail.Location = new System.Drawing.Point(320, 15);
            this.labelIntervalPhasorDetail.Name = "labelIntervalPhasorDetail";
            this.labelIntervalPhasorDetail.Size = new System.Drawing.Size(53, 13);
            this.labelIntervalPhasorDetail.TabIndex = 14;
            this.labelIntervalPhasorDetail.Text = "5-60 Sec.";
            // 
            // lblIntervalTime
            // 
            this.lblIntervalTime.AutoSize = true;
            this.lblIntervalTime.Location = new System.Drawing.Point(178, 14);
            this.lblIntervalTime.Name = "lblIntervalTime";
            this.lblIntervalTime.Size = new System.Drawing.Size(68, 13);
            this.lblIntervalTime.TabIndex = 15;
            this.lblIntervalTime.Text = "Interval Time";
            // 
            // timerReadBackround
            // 
            this.timerReadBackround.Interval = 1000;
            this.timerReadBackround.Tick += new System.EventHandler(this.timerReadBackround_Tick);
            // 
            // btnManualExportSomeThing
            // 
            this.btnManualExportSomeThing.Location = new System.Drawing.Point(949, 9);
            this.btnManualExportSomeThing.Name = "btnManualExportSomeThing";
            this.btnManualExportSomeThing.Size = new System.Drawing.Size(71, 23);
            this.btnManualExportSomeThing.TabIndex = 20;
            this.btnManualExportSomeThing.Text = "Export To Excel";
            this.btnManualExportSomeThing.UseVisualStyleBackColor = true;
            this.btnManualExportSomeThing.Visible = false;
            this.btnManualExportSomeThing.Click += new System.EventHandler(this.btnManualExportSomeThing_Click);
            // 
            // repoItemCheckEnable
            // 
            this.repoItemCheckEnable.AutoHeight = false;
            this.repoItemCheckEnable.Caption = "Check";
            this.repoItemCheckEnable.Name = "repoItemCheckEnable";
            this.repoItemCheckEnable.CheckedChanged += new System.EventHandler(this.chkItemEnabled_CheckedChanged);
            // 
            // SC2124_InstantaneousDataSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnManualExportSomeThing);
            this.Controls.Add(this.btnInstantaneousValueRead);
            this.Controls.Add(this.progressBarReadInstantaneousValue);
            this.Controls.Add(this.labelLastReadingPhasor);
            this.Controls.Add(this.textEditIntervalTime);
            this.Controls.Add(this.labelIntervalPhasorDetail);
            this.Controls.Add(this.lblIntervalTime);
            this.Controls.Add(this.dgcInstantaneousValue);
            this.Controls.Add(this.checkBoxReadInstantaneousData);
            this.Name = "SC2124_InstantaneousDataSX4";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1045, 462);
            ((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcInstantaneousValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstantaneousValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadInstantaneousData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIntervalTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemCheckEnable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcInstantaneousValue;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvInstantaneousValue;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_value;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_unit;
        private DevExpress.XtraEditors.CheckEdit checkBoxReadInstantaneousData;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_remark;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkItemEnabled;
        private DevExpress.XtraEditors.SimpleButton btnInstantaneousValueRead;
        private System.Windows.Forms.ProgressBar progressBarReadInstantaneousValue;
        private System.Windows.Forms.Label labelLastReadingPhasor;
        private DevExpress.XtraEditors.TextEdit textEditIntervalTime;
        private System.Windows.Forms.Label labelIntervalPhasorDetail;
        private System.Windows.Forms.Label lblIntervalTime;
        private System.Windows.Forms.Timer timerReadBackround;
        private System.Windows.Forms.Button btnManualExportSomeThing;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoItemCheckEnable;
    }
}
