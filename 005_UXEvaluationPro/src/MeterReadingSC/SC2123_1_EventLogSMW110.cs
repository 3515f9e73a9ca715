/*
 * Shows a meter event log in a read-only DevExpress grid with nine columns, and replaces the
 * column captions with localized text once the designer setup has run. Callers fill the grid with
 * a DataTable through ShowItemList. They then read the layout back column by column (count,
 * visibility, field name, caption, alignment and header color) and read cells by row. Grid columns
 * bind to table columns by FieldName, so the DataTable must use the field_ names set in
 * InitializeComponent.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
    public class SC2123_1_EventLogSMW110 : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl dgcEventLog;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEventLog;
        private DevExpress.XtraGrid.Columns.GridColumn col_event_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_date_time;
        private DevExpress.XtraGrid.Columns.GridColumn col_lastest_event_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_log_no;
        private DevExpress.XtraGrid.Columns.GridColumn col_latest_event_count;
        private DevExpress.XtraGrid.Columns.GridColumn col_phase_a;
        private DevExpress.XtraGrid.Columns.GridColumn col_phase_b;
        private DevExpress.XtraGrid.Columns.GridColumn col_phase_c;
        private DevExpress.XtraGrid.Columns.GridColumn col_duration_of_power_outage;

        public SC2123_1_EventLogSMW110()
        {
            InitializeComponent();
            // SetLang must come after InitializeComponent, because the column objects are created
            // there and are still null before it.
            SetLang();
        }

        public void SetLang()
        {
            // Each caption is looked up in the main screen's shared language table for its current
            // country code. This overwrites the English default captions set in the designer, so
            // calling SetLang again applies a changed language.
            col_event_group.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_event_log_group_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_log_no.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_event_log_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_date_time.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_event_log_date_time_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_latest_event_count.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_event_log_latest_event_count_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_lastest_event_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_event_log_latest_event_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_phase_a.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_event_log_phase_a_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_phase_b.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_event_log_phase_b_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_phase_c.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_event_log_phase_c_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_duration_of_power_outage.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_event_log_duration_of_power_outage_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

        public void ShowItemList(DataTable showTable)
        {
            // Clearing the source first makes the grid drop its old binding and bind again, even
            // when the same DataTable instance is passed again.
            dgcEventLog.DataSource = null;
            dgcEventLog.DataSource = showTable;
        }

        public void VisibleColumn(string columnName, bool visibleFlag)
        {
            this.dgvEventLog.Columns[columnName].Visible = visibleFlag;
        }

        public int getColumnCount()
        {
            return this.dgvEventLog.Columns.Count;
        }

        /// <summary>
        /// ColumnIndex is the position in the Columns collection, which follows the designer order
        /// 0 to 8, not VisibleIndex. A hidden column keeps its index, so callers can loop from 0 to
        /// getColumnCount() - 1 and skip the columns that return false here.
        /// </summary>
        public bool getVisibleColumn(int ColumnIndex)
        {
            return this.dgvEventLog.Columns[ColumnIndex].Visible;
        }

        public int getRowsCount()
        {
            return dgvEventLog.RowCount;
        }

        public string getCellValue(int Row, string fieldName)
        {
            // Row is a row index of the view, and fieldName is a column FieldName such as
            // "field_log_no". A DBNull cell comes back as an empty string.
            return this.dgvEventLog.GetRowCellValue(Row, fieldName).ToString();
        }

        public string getFiledName(int Column)
        {
            return this.dgvEventLog.Columns[Column].FieldName;
        }

        public string GetColumnCaption(string Column)
        {
            return this.dgvEventLog.Columns[Column].Caption;
        }

        public string GetColumnCaption(int Column)
        {
            return this.dgvEventLog.Columns[Column].Caption;
        }

        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            // The DevExpress HorzAlignment value is converted by its underlying integer, not by
            // name.
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)this.dgvEventLog.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
        }

        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)this.dgvEventLog.Columns[Column].AppearanceCell.TextOptions.HAlignment;
        }

        public System.Drawing.Color getColumsHeaderColor(int Column)
        {
            // Returns BackColor2, the second gradient color, not BackColor. The designer sets no
            // header color, so this is the appearance default unless other code changes it.
            return this.dgvEventLog.Columns[Column].AppearanceHeader.BackColor2;
        }

        public DevExpress.XtraGrid.Views.Grid.GridView DataGridView
        {
            get
            {
                // MainView is set to dgvEventLog in InitializeComponent, so this is the same view
                // the other methods use.
                return this.dgcEventLog.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here. The grid is
            // disposed by the base class as a child control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The view blocks editing, sorting, filtering, column moving and resizing, menus, hints
        /// and the find panel, so the row order and layout stay as bound. The count, phase and
        /// outage columns are right-aligned, and the event name is left-aligned.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgcEventLog = new DevExpress.XtraGrid.GridControl();
            this.dgvEventLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_event_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_log_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_date_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_latest_event_count = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_lastest_event_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_phase_a = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_phase_b = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_phase_c = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_duration_of_power_outage = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventLog)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcEventLog
            // 
            this.dgcEventLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEventLog.Location = new System.Drawing.Point(0, 0);
            this.dgcEventLog.MainView = this.dgvEventLog;
            this.dgcEventLog.Name = "dgcEventLog";
            this.dgcEventLog.Size = new System.Drawing.Size(1180, 340);
            this.dgcEventLog.TabIndex = 3;
            this.dgcEventLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEventLog});
            // 
            // dgvEventLog
            // 
            this.dgvEventLog.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvEventLog.Appearance.Empty.Options.UseBackColor = true;
            this.dgvEventLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_event_group,
            this.col_log_no,
            this.col_date_time,
            this.col_latest_event_count,
            this.col_lastest_event_name,
            this.col_phase_a,
            this.col_phase_b,
            this.col_phase_c,
            this.col_duration_of_power_outage});
            this.dgvEventLog.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvEventLog.GridControl = this.dgcEventLog;
            this.dgvEventLog.Name = "dgvEventLog";
            this.dgvEventLog.OptionsBehavior.Editable = false;
            this.dgvEventLog.OptionsBehavior.ReadOnly = true;
            this.dgvEventLog.OptionsCustomization.AllowColumnMoving = false;
            this.dgvEventLog.OptionsCustomization.AllowColumnResizing = false;
            this.dgvEventLog.OptionsCustomization.AllowFilter = false;
            this.dgvEventLog.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvEventLog.OptionsCustomization.AllowSort = false;
            this.dgvEventLog.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvEventLog.OptionsFilter.AllowFilterEditor = false;
            this.dgvEventLog.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvEventLog.OptionsFilter.AllowMRUFilterList = false;
            this.dgvEventLog.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvEventLog.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvEventLog.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvEventLog.OptionsFind.AllowFindPanel = false;
            this.dgvEventLog.OptionsFind.ClearFindOnClose = false;
            this.dgvEventLog.OptionsFind.HighlightFindResults = false;
            this.dgvEventLog.OptionsFind.ShowClearButton = false;
            this.dgvEventLog.OptionsFind.ShowCloseButton = false;
            this.dgvEventLog.OptionsFind.ShowFindButton = false;
            this.dgvEventLog.OptionsHint.ShowCellHints = false;
            this.dgvEventLog.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvEventLog.OptionsHint.ShowFooterHints = false;
            this.dgvEventLog.OptionsMenu.EnableColumnMenu = false;
            this.dgvEventLog.OptionsMenu.EnableFooterMenu = false;
            this.dgvEventLog.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvEventLog.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvEventLog.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvEventLog.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvEventLog.OptionsMenu.ShowSplitItem = false;
            this.dgvEventLog.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvEventLog.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvEventLog.OptionsView.ShowDetailButtons = false;
            this.dgvEventLog.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvEventLog.OptionsView.ShowGroupPanel = false;
            // 
            // col_event_group
            // 
            this.col_event_group.AppearanceCell.Options.UseTextOptions = true;
            this.col_event_group.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_group.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_group.Caption = "Event Group";
            this.col_event_group.FieldName = "field_event_group";
            this.col_event_group.MinWidth = 200;
            this.col_event_group.Name = "col_event_group";
            this.col_event_group.OptionsColumn.AllowFocus = false;
            this.col_event_group.OptionsColumn.ReadOnly = true;
            this.col_event_group.Visible = true;
            this.col_event_group.VisibleIndex = 0;
            this.col_event_group.Width = 200;
            // 
            // col_log_no
            // 
            this.col_log_no.AppearanceCell.Options.UseTextOptions = true;
            this.col_log_no.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_log_no.AppearanceHeader.Options.UseTextOptions = true;
            this.col_log_no.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_log_no.Caption = "Log No.";
            this.col_log_no.FieldName = "field_log_no";
            this.col_log_no.MinWidth = 90;
            this.col_log_no.Name = "col_log_no";
            this.col_log_no.OptionsColumn.ReadOnly = true;
            this.col_log_no.Visible = true;
            this.col_log_no.VisibleIndex = 1;
            this.col_log_no.Width = 90;
            // 
            // col_date_time
            // 
            this.col_date_time.AppearanceCell.Options.UseTextOptions = true;
            this.col_date_time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_date_time.AppearanceHeader.Options.UseTextOptions = true;
            this.col_date_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_date_time.Caption = "Date & Time";
            this.col_date_time.FieldName = "field_date_time";
            this.col_date_time.MinWidth = 110;
            this.col_date_time.Name = "col_date_time";
            this.col_date_time.OptionsColumn.AllowFocus = false;
            this.col_date_time.OptionsColumn.ReadOnly = true;
            this.col_date_time.Visible = true;
            this.col_date_time.VisibleIndex = 2;
            this.col_date_time.Width = 110;
            // 
            // col_latest_event_count
            // 
            this.col_latest_event_count.AppearanceCell.Options.UseTextOptions = true;
            this.col_latest_event_count.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_latest_event_count.AppearanceHeader.Options.UseTextOptions = true;
            this.col_latest_event_count.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_latest_event_count.Caption = "Latest Event Count";
            this.col_latest_event_count.FieldName = "field_lastest_event_count";
            this.col_latest_event_count.MinWidth = 115;
            this.col_latest_event_count.Name = "col_latest_event_count";
            this.col_latest_event_count.OptionsColumn.ReadOnly = true;
            this.col_latest_event_count.Visible = true;
            this.col_latest_event_count.VisibleIndex = 3;
            this.col_latest_event_count.Width = 115;
            // 
            // col_lastest_event_name
            // 
            this.col_lastest_event_name.AppearanceCell.Options.UseTextOptions = true;
            this.col_lastest_event_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_lastest_event_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_lastest_event_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lastest_event_name.Caption = "Latest Event Name";
            this.col_lastest_event_name.FieldName = "field_lastest_event_name";
            this.col_lastest_event_name.MinWidth = 300;
            this.col_lastest_event_name.Name = "col_lastest_event_name";
            this.col_lastest_event_name.OptionsColumn.AllowFocus = false;
            this.col_lastest_event_name.OptionsColumn.ReadOnly = true;
            this.col_lastest_event_name.Visible = true;
            this.col_lastest_event_name.VisibleIndex = 4;
            this.col_lastest_event_name.Width = 300;
            // 
            // col_phase_a
            // 
            this.col_phase_a.AppearanceCell.Options.UseTextOptions = true;
            this.col_phase_a.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_phase_a.AppearanceHeader.Options.UseTextOptions = true;
            this.col_phase_a.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_phase_a.Caption = "Phase A";
            this.col_phase_a.FieldName = "field_phase_a";
            this.col_phase_a.MinWidth = 60;
            this.col_phase_a.Name = "col_phase_a";
            this.col_phase_a.OptionsColumn.ReadOnly = true;
            this.col_phase_a.Visible = true;
            this.col_phase_a.VisibleIndex = 5;
            this.col_phase_a.Width = 60;
            // 
            // col_phase_b
            // 
            this.col_phase_b.AppearanceCell.Options.UseTextOptions = true;
            this.col_phase_b.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_phase_b.AppearanceHeader.Options.UseTextOptions = true;
            this.col_phase_b.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_phase_b.Caption = "Phase B";
            this.col_phase_b.FieldName = "field_phase_b";
            this.col_phase_b.MinWidth = 60;
            this.col_phase_b.Name = "col_phase_b";
            this.col_phase_b.OptionsColumn.ReadOnly = true;
            this.col_phase_b.Visible = true;
            this.col_phase_b.VisibleIndex = 6;
            this.col_phase_b.Width = 60;
            // 
            // col_phase_c
            // 
            this.col_phase_c.AppearanceCell.Options.UseTextOptions = true;
            this.col_phase_c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_phase_c.AppearanceHeader.Options.UseTextOptions = true;
            this.col_phase_c.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_phase_c.Caption = "Phase C";
            this.col_phase_c.FieldName = "field_phase_c";
            this.col_phase_c.MinWidth = 60;
            this.col_phase_c.Name = "col_phase_c";
            this.col_phase_c.OptionsColumn.ReadOnly = true;
            this.col_phase_c.Visible = true;
            this.col_phase_c.VisibleIndex = 7;
            this.col_phase_c.Width = 60;
            // 
            // col_duration_of_power_outage
            // 
            this.col_duration_of_power_outage.AppearanceCell.Options.UseTextOptions = true;
            this.col_duration_of_power_outage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_duration_of_power_outage.AppearanceHeader.Options.UseTextOptions = true;
            this.col_duration_of_power_outage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_duration_of_power_outage.Caption = "Duration of Power Outage";
            this.col_duration_of_power_outage.FieldName = "field_duration_of_power_outage";
            this.col_duration_of_power_outage.MinWidth = 160;
            this.col_duration_of_power_outage.Name = "col_duration_of_power_outage";
            this.col_duration_of_power_outage.OptionsColumn.ReadOnly = true;
            this.col_duration_of_power_outage.Visible = true;
            this.col_duration_of_power_outage.VisibleIndex = 8;
            this.col_duration_of_power_outage.Width = 160;
            // 
            // SC2123_1_EventLogSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcEventLog);
            this.Name = "SC2123_1_EventLog";
            this.Size = new System.Drawing.Size(1180, 340);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventLog)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
