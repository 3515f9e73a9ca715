namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2123_2_CounterNewestSX4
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
            this.dgcCounterNewest = new DevExpress.XtraGrid.GridControl();
            this.dgvCounterNewest = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_event_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_event_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_event_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_counter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_newest_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_M1P2W = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_M3P3W = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_M3P4W = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcCounterNewest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCounterNewest)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcCounterNewest
            // 
            this.dgcCounterNewest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcCounterNewest.Location = new System.Drawing.Point(0, 0);
            this.dgcCounterNewest.MainView = this.dgvCounterNewest;
            this.dgcCounterNewest.Name = "dgcCounterNewest";
            this.dgcCounterNewest.Size = new System.Drawing.Size(1180, 340);
            this.dgcCounterNewest.TabIndex = 2;
            this.dgcCounterNewest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCounterNewest});
            // 
            // dgvCounterNewest
            // 
            this.dgvCounterNewest.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvCounterNewest.Appearance.Empty.Options.UseBackColor = true;
            this.dgvCounterNewest.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_event_group,
            this.col_event_code,
            this.col_event_name,
            this.col_counter,
            this.col_newest_date,
            this.col_M1P2W,
            this.col_M3P3W,
            this.col_M3P4W});
            this.dgvCounterNewest.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvCounterNewest.GridControl = this.dgcCounterNewest;
            this.dgvCounterNewest.Name = "dgvCounterNewest";
            this.dgvCounterNewest.OptionsBehavior.Editable = false;
            this.dgvCounterNewest.OptionsBehavior.ReadOnly = true;
            this.dgvCounterNewest.OptionsCustomization.AllowColumnMoving = false;
            this.dgvCounterNewest.OptionsCustomization.AllowFilter = false;
            this.dgvCounterNewest.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvCounterNewest.OptionsCustomization.AllowSort = false;
            this.dgvCounterNewest.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvCounterNewest.OptionsFilter.AllowFilterEditor = false;
            this.dgvCounterNewest.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvCounterNewest.OptionsFilter.AllowMRUFilterList = false;
            this.dgvCounterNewest.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvCounterNewest.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvCounterNewest.OptionsFind.AllowFindPanel = false;
            this.dgvCounterNewest.OptionsFind.ClearFindOnClose = false;
            this.dgvCounterNewest.OptionsFind.HighlightFindResults = false;
            this.dgvCounterNewest.OptionsFind.ShowClearButton = false;
            this.dgvCounterNewest.OptionsFind.ShowCloseButton = false;
            this.dgvCounterNewest.OptionsFind.ShowFindButton = false;
            this.dgvCounterNewest.OptionsHint.ShowCellHints = false;
            this.dgvCounterNewest.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvCounterNewest.OptionsHint.ShowFooterHints = false;
            this.dgvCounterNewest.OptionsMenu.EnableColumnMenu = false;
            this.dgvCounterNewest.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvCounterNewest.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvCounterNewest.OptionsView.ShowDetailButtons = false;
            this.dgvCounterNewest.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvCounterNewest.OptionsView.ShowGroupPanel = false;
            // 
            // col_event_group
            // 
            this.col_event_group.AppearanceCell.Options.UseTextOptions = true;
            this.col_event_group.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_event_group.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_group.Caption = "Event Group";
            this.col_event_group.FieldName = "field_event_group";
            this.col_event_group.MaxWidth = 250;
            this.col_event_group.MinWidth = 250;
            this.col_event_group.Name = "col_event_group";
            this.col_event_group.OptionsColumn.ReadOnly = true;
            this.col_event_group.Visible = true;
            this.col_event_group.VisibleIndex = 0;
            this.col_event_group.Width = 250;
            // 
            // col_event_code
            // 
            this.col_event_code.Caption = "Event Code";
            this.col_event_code.FieldName = "field_event_code";
            this.col_event_code.Name = "col_event_code";
            // 
            // col_event_name
            // 
            this.col_event_name.AppearanceCell.Options.UseTextOptions = true;
            this.col_event_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_event_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_name.Caption = "Event Name";
            this.col_event_name.FieldName = "field_event_name";
            this.col_event_name.MaxWidth = 350;
            this.col_event_name.MinWidth = 350;
            this.col_event_name.Name = "col_event_name";
            this.col_event_name.OptionsColumn.ReadOnly = true;
            this.col_event_name.Visible = true;
            this.col_event_name.VisibleIndex = 1;
            this.col_event_name.Width = 350;
            // 
            // col_counter
            // 
            this.col_counter.AppearanceCell.Options.UseTextOptions = true;
            this.col_counter.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_counter.AppearanceHeader.Options.UseTextOptions = true;
            this.col_counter.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_counter.Caption = "Counter";
            this.col_counter.FieldName = "field_counter";
            this.col_counter.MaxWidth = 100;
            this.col_counter.MinWidth = 100;
            this.col_counter.Name = "col_counter";
            this.col_counter.OptionsColumn.ReadOnly = true;
            this.col_counter.Visible = true;
            this.col_counter.VisibleIndex = 2;
            this.col_counter.Width = 100;
            // 
            // col_newest_date
            // 
            this.col_newest_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_newest_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_newest_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_newest_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_newest_date.Caption = "Newest Date";
            this.col_newest_date.FieldName = "field_newest_date";
            this.col_newest_date.MaxWidth = 200;
            this.col_newest_date.MinWidth = 200;
            this.col_newest_date.Name = "col_newest_date";
            this.col_newest_date.OptionsColumn.ReadOnly = true;
            this.col_newest_date.Visible = true;
            this.col_newest_date.VisibleIndex = 3;
            this.col_newest_date.Width = 200;
            // 
            // col_M1P2W
            // 
            this.col_M1P2W.Caption = "M1P2W";
            this.col_M1P2W.FieldName = "field_M1P2W";
            this.col_M1P2W.Name = "col_M1P2W";
            // 
            // col_M3P3W
            // 
            this.col_M3P3W.Caption = "M3P3W";
            this.col_M3P3W.FieldName = "field_M3P3W";
            this.col_M3P3W.Name = "col_M3P3W";
            // 
            // col_M3P4W
            // 
            this.col_M3P4W.Caption = "M3P4W";
            this.col_M3P4W.FieldName = "field_M3P4W";
            this.col_M3P4W.Name = "col_M3P4W";
            // 
            // SC2123_2_CounterNewestSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcCounterNewest);
            this.Name = "SC2123_2_CounterNewestSX4";
            this.Size = new System.Drawing.Size(1180, 340);
            ((System.ComponentModel.ISupportInitialize)(this.dgcCounterNewest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCounterNewest)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcCounterNewest;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCounterNewest;
        private DevExpress.XtraGrid.Columns.GridColumn col_event_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_counter;
        private DevExpress.XtraGrid.Columns.GridColumn col_newest_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_event_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_event_code;
        private DevExpress.XtraGrid.Columns.GridColumn col_M1P2W;
        private DevExpress.XtraGrid.Columns.GridColumn col_M3P3W;
        private DevExpress.XtraGrid.Columns.GridColumn col_M3P4W;

    }
}
