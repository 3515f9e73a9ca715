namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2123_4_TamperSX4
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.dgcAlarm = new DevExpress.XtraGrid.GridControl();
            this.dgvTamper = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_tamper_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tamper_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tamper_code = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTamper)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcAlarm
            // 
            this.dgcAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcAlarm.Location = new System.Drawing.Point(0, 0);
            this.dgcAlarm.MainView = this.dgvTamper;
            this.dgcAlarm.Name = "dgcAlarm";
            this.dgcAlarm.Size = new System.Drawing.Size(1180, 340);
            this.dgcAlarm.TabIndex = 3;
            this.dgcAlarm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvTamper});
            // 
            // dgvTamper
            // 
            this.dgvTamper.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvTamper.Appearance.Empty.Options.UseBackColor = true;
            this.dgvTamper.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_tamper_code,
            this.col_tamper_name,
            this.col_tamper_status});
            this.dgvTamper.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvTamper.GridControl = this.dgcAlarm;
            this.dgvTamper.Name = "dgvTamper";
            this.dgvTamper.OptionsBehavior.Editable = false;
            this.dgvTamper.OptionsBehavior.ReadOnly = true;
            this.dgvTamper.OptionsCustomization.AllowColumnMoving = false;
            this.dgvTamper.OptionsCustomization.AllowColumnResizing = false;
            this.dgvTamper.OptionsCustomization.AllowFilter = false;
            this.dgvTamper.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvTamper.OptionsCustomization.AllowSort = false;
            this.dgvTamper.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvTamper.OptionsFilter.AllowFilterEditor = false;
            this.dgvTamper.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvTamper.OptionsFilter.AllowMRUFilterList = false;
            this.dgvTamper.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvTamper.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvTamper.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvTamper.OptionsFind.AllowFindPanel = false;
            this.dgvTamper.OptionsFind.HighlightFindResults = false;
            this.dgvTamper.OptionsFind.ShowClearButton = false;
            this.dgvTamper.OptionsFind.ShowCloseButton = false;
            this.dgvTamper.OptionsFind.ShowFindButton = false;
            this.dgvTamper.OptionsHint.ShowCellHints = false;
            this.dgvTamper.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvTamper.OptionsHint.ShowFooterHints = false;
            this.dgvTamper.OptionsMenu.EnableColumnMenu = false;
            this.dgvTamper.OptionsMenu.EnableFooterMenu = false;
            this.dgvTamper.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvTamper.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvTamper.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvTamper.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvTamper.OptionsMenu.ShowSplitItem = false;
            this.dgvTamper.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvTamper.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dgvTamper.OptionsView.ShowDetailButtons = false;
            this.dgvTamper.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvTamper.OptionsView.ShowGroupPanel = false;
            this.dgvTamper.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgvAlarm_RowCellStyle);
            // 
            // col_tamper_name
            // 
            this.col_tamper_name.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.col_tamper_name.AppearanceCell.BorderColor = System.Drawing.Color.LightGray;
            this.col_tamper_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tamper_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tamper_name.Caption = "Tamper Name";
            this.col_tamper_name.FieldName = "field_tamper_name";
            this.col_tamper_name.MaxWidth = 350;
            this.col_tamper_name.MinWidth = 350;
            this.col_tamper_name.Name = "col_tamper_name";
            this.col_tamper_name.OptionsColumn.ReadOnly = true;
            this.col_tamper_name.Visible = true;
            this.col_tamper_name.VisibleIndex = 1;
            this.col_tamper_name.Width = 350;
            // 
            // col_tamper_status
            // 
            this.col_tamper_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_tamper_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tamper_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tamper_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tamper_status.Caption = "Tamper Status";
            this.col_tamper_status.FieldName = "field_tamper_status";
            this.col_tamper_status.MaxWidth = 150;
            this.col_tamper_status.MinWidth = 150;
            this.col_tamper_status.Name = "col_tamper_status";
            this.col_tamper_status.Visible = true;
            this.col_tamper_status.VisibleIndex = 2;
            this.col_tamper_status.Width = 150;
            // 
            // col_tamper_code
            // 
            this.col_tamper_code.Caption = "Tamper Code";
            this.col_tamper_code.FieldName = "field_tamper_code";
            this.col_tamper_code.Name = "col_tamper_code";
            // 
            // SC2123_4_TamperSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcAlarm);
            this.Name = "SC2123_4_TamperSX4";
            this.Size = new System.Drawing.Size(1180, 340);
            ((System.ComponentModel.ISupportInitialize)(this.dgcAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTamper)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcAlarm;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvTamper;
        private DevExpress.XtraGrid.Columns.GridColumn col_tamper_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_tamper_status;
        private DevExpress.XtraGrid.Columns.GridColumn col_tamper_code;

    }
}
