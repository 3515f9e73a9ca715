namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2123_3_AlarmSMW110
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl dgcAlarm;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAlarm;
        private DevExpress.XtraGrid.Columns.GridColumn col_group_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_event_code;
        private DevExpress.XtraGrid.Columns.GridColumn col_counter;
        private DevExpress.XtraGrid.Columns.GridColumn col_date_time;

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
            this.dgcAlarm = new DevExpress.XtraGrid.GridControl();
            this.dgvAlarm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_date_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_group_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_event_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_counter = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcAlarm
            // 
            this.dgcAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcAlarm.Location = new System.Drawing.Point(0, 0);
            this.dgcAlarm.MainView = this.dgvAlarm;
            this.dgcAlarm.Name = "dgcAlarm";
            this.dgcAlarm.Size = new System.Drawing.Size(878, 340);
            this.dgcAlarm.TabIndex = 3;
            this.dgcAlarm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAlarm});
            // 
            // dgvAlarm
            // 
            this.dgvAlarm.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvAlarm.Appearance.Empty.Options.UseBackColor = true;
            this.dgvAlarm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_date_time,
            this.col_group_id,
            this.col_event_code,
            this.col_counter});
            this.dgvAlarm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvAlarm.GridControl = this.dgcAlarm;
            this.dgvAlarm.Name = "dgvAlarm";
            this.dgvAlarm.OptionsBehavior.Editable = false;
            this.dgvAlarm.OptionsBehavior.ReadOnly = true;
            this.dgvAlarm.OptionsCustomization.AllowColumnMoving = false;
            this.dgvAlarm.OptionsCustomization.AllowColumnResizing = false;
            this.dgvAlarm.OptionsCustomization.AllowFilter = false;
            this.dgvAlarm.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvAlarm.OptionsCustomization.AllowSort = false;
            this.dgvAlarm.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvAlarm.OptionsFilter.AllowFilterEditor = false;
            this.dgvAlarm.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvAlarm.OptionsFilter.AllowMRUFilterList = false;
            this.dgvAlarm.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvAlarm.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvAlarm.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvAlarm.OptionsFind.AllowFindPanel = false;
            this.dgvAlarm.OptionsFind.HighlightFindResults = false;
            this.dgvAlarm.OptionsFind.ShowCloseButton = false;
            this.dgvAlarm.OptionsFind.ShowClearButton = false;
            this.dgvAlarm.OptionsFind.ShowFindButton = false;
            this.dgvAlarm.OptionsHint.ShowCellHints = false;
            this.dgvAlarm.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvAlarm.OptionsHint.ShowFooterHints = false;
            this.dgvAlarm.OptionsMenu.EnableColumnMenu = false;
            this.dgvAlarm.OptionsMenu.EnableFooterMenu = false;
            this.dgvAlarm.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvAlarm.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvAlarm.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvAlarm.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvAlarm.OptionsMenu.ShowSplitItem = false;
            this.dgvAlarm.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvAlarm.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dgvAlarm.OptionsView.ShowDetailButtons = false;
            this.dgvAlarm.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvAlarm.OptionsView.ShowGroupPanel = false;
            this.dgvAlarm.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgvAlarm_RowCellStyle);
            // 
            // col_date_time
            // 
            this.col_date_time.AppearanceCell.Options.UseTextOptions = true;
            this.col_date_time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_date_time.AppearanceHeader.Options.UseTextOptions = true;
            this.col_date_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_date_time.Caption = "Date & Time";
            this.col_date_time.FieldName = "field_date_time";
            this.col_date_time.MaxWidth = 120;
            this.col_date_time.MinWidth = 120;
            this.col_date_time.Name = "col_date_time";
            this.col_date_time.OptionsColumn.ReadOnly = true;
            this.col_date_time.Visible = true;
            this.col_date_time.VisibleIndex = 0;
            this.col_date_time.Width = 120;
            // 
            // col_group_id
            // 
            this.col_group_id.AppearanceCell.Options.UseTextOptions = true;
            this.col_group_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_group_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_group_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_group_id.Caption = "Event Group";
            this.col_group_id.FieldName = "field_group_id";
            this.col_group_id.MaxWidth = 250;
            this.col_group_id.MinWidth = 250;
            this.col_group_id.Name = "col_group_id";
            this.col_group_id.OptionsColumn.ReadOnly = true;
            this.col_group_id.Visible = true;
            this.col_group_id.VisibleIndex = 1;
            this.col_group_id.Width = 250;
            // 
            // col_event_code
            // 
            this.col_event_code.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.col_event_code.AppearanceCell.BorderColor = System.Drawing.Color.LightGray;
            this.col_event_code.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_code.Caption = "Event Name";
            this.col_event_code.FieldName = "field_event_code";
            this.col_event_code.MaxWidth = 350;
            this.col_event_code.MinWidth = 350;
            this.col_event_code.Name = "col_event_code";
            this.col_event_code.OptionsColumn.ReadOnly = true;
            this.col_event_code.Visible = true;
            this.col_event_code.VisibleIndex = 2;
            this.col_event_code.Width = 350;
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
            this.col_counter.VisibleIndex = 3;
            this.col_counter.Width = 100;
            // 
            // SC2123_3_AlarmSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcAlarm);
            this.Name = "SC2123_3_AlarmSMW110";
            this.Size = new System.Drawing.Size(878, 340);
            ((System.ComponentModel.ISupportInitialize)(this.dgcAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
