namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2123_3_AlarmSX4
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
            this.dgcAlarm = new DevExpress.XtraGrid.GridControl();
            this.dgvAlarm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_alarm_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alarm_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alarm_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alarm_register_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alarm_descriptor_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_event_group = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.dgcAlarm.Size = new System.Drawing.Size(1180, 340);
            this.dgcAlarm.TabIndex = 3;
            this.dgcAlarm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAlarm});
            // 
            // dgvAlarm
            // 
            this.dgvAlarm.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvAlarm.Appearance.Empty.Options.UseBackColor = true;
            this.dgvAlarm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_alarm_group,
            this.col_alarm_code,
            this.col_alarm_name,
            this.col_alarm_register_status,
            this.col_alarm_descriptor_status,
            this.col_event_group});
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
            this.dgvAlarm.OptionsFind.ShowClearButton = false;
            this.dgvAlarm.OptionsFind.ShowCloseButton = false;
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
            // col_alarm_group
            // 
            this.col_alarm_group.AppearanceCell.Options.UseTextOptions = true;
            this.col_alarm_group.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_alarm_group.AppearanceHeader.Options.UseTextOptions = true;
            this.col_alarm_group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_group.Caption = "Alarm Group";
            this.col_alarm_group.FieldName = "field_alarm_group";
            this.col_alarm_group.MaxWidth = 220;
            this.col_alarm_group.MinWidth = 220;
            this.col_alarm_group.Name = "col_alarm_group";
            this.col_alarm_group.OptionsColumn.ReadOnly = true;
            this.col_alarm_group.Visible = true;
            this.col_alarm_group.VisibleIndex = 0;
            this.col_alarm_group.Width = 220;
            // 
            // col_alarm_code
            // 
            this.col_alarm_code.Caption = "Alarm Code";
            this.col_alarm_code.FieldName = "field_alarm_code";
            this.col_alarm_code.Name = "col_alarm_code";
            // 
            // col_alarm_name
            // 
            this.col_alarm_name.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.col_alarm_name.AppearanceCell.BorderColor = System.Drawing.Color.LightGray;
            this.col_alarm_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_alarm_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_name.Caption = "Alarm Name";
            this.col_alarm_name.FieldName = "field_alarm_name";
            this.col_alarm_name.MaxWidth = 270;
            this.col_alarm_name.MinWidth = 270;
            this.col_alarm_name.Name = "col_alarm_name";
            this.col_alarm_name.OptionsColumn.ReadOnly = true;
            this.col_alarm_name.Visible = true;
            this.col_alarm_name.VisibleIndex = 1;
            this.col_alarm_name.Width = 270;
            // 
            // col_alarm_register_status
            // 
            this.col_alarm_register_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_alarm_register_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_register_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_alarm_register_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_register_status.Caption = "Register Status (Real Time)";
            this.col_alarm_register_status.FieldName = "field_alarm_register_status";
            this.col_alarm_register_status.MaxWidth = 150;
            this.col_alarm_register_status.MinWidth = 150;
            this.col_alarm_register_status.Name = "col_alarm_register_status";
            this.col_alarm_register_status.Visible = true;
            this.col_alarm_register_status.VisibleIndex = 2;
            this.col_alarm_register_status.Width = 150;
            // 
            // col_alarm_descriptor_status
            // 
            this.col_alarm_descriptor_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_alarm_descriptor_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_descriptor_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_alarm_descriptor_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_descriptor_status.Caption = "Descriptor Status (History)";
            this.col_alarm_descriptor_status.FieldName = "field_alarm_descriptor_status";
            this.col_alarm_descriptor_status.MaxWidth = 150;
            this.col_alarm_descriptor_status.MinWidth = 150;
            this.col_alarm_descriptor_status.Name = "col_alarm_descriptor_status";
            this.col_alarm_descriptor_status.Visible = true;
            this.col_alarm_descriptor_status.VisibleIndex = 3;
            this.col_alarm_descriptor_status.Width = 150;
            // 
            // col_event_group
            // 
            this.col_event_group.AppearanceCell.Options.UseTextOptions = true;
            this.col_event_group.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_event_group.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_group.Caption = "Event Group";
            this.col_event_group.FieldName = "field_event_group";
            this.col_event_group.MaxWidth = 350;
            this.col_event_group.MinWidth = 350;
            this.col_event_group.Name = "col_event_group";
            this.col_event_group.OptionsColumn.ReadOnly = true;
            this.col_event_group.Visible = true;
            this.col_event_group.VisibleIndex = 4;
            this.col_event_group.Width = 350;
            // 
            // SC2123_3_AlarmSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcAlarm);
            this.Name = "SC2123_3_AlarmSX4";
            this.Size = new System.Drawing.Size(1180, 340);
            ((System.ComponentModel.ISupportInitialize)(this.dgcAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcAlarm;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAlarm;
        private DevExpress.XtraGrid.Columns.GridColumn col_alarm_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_alarm_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_event_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_alarm_register_status;
        private DevExpress.XtraGrid.Columns.GridColumn col_alarm_descriptor_status;
        private DevExpress.XtraGrid.Columns.GridColumn col_alarm_code;
    }
}
