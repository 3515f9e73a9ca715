/*
 * A WinForms user control that shows event log rows in a read-only DevExpress grid with six
 * columns, and lets callers read back the grid's layout and contents. Construction builds the grid
 * and then localizes five column captions through the main screen's language lookup. Data arrives
 * either as a copy through the constructor or directly through ShowItemList. The getters expose
 * column count, visibility, field names, captions, alignments, header color and cell values by
 * index or name, with alignments returned as the spreadsheet library's enum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace UX_EvaluationPro.MeterReadingSC
{
    /// <summary>
    /// Event Log List Control
    /// </summary>
    public class SC2123_1_EventLogSX4 : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid control hosts dgvEventLog as its main view, and the view owns all six columns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgcEventLog;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEventLog;
        private DevExpress.XtraGrid.Columns.GridColumn col_event_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_date_time;
        private DevExpress.XtraGrid.Columns.GridColumn col_event_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_log_no;
        private DevExpress.XtraGrid.Columns.GridColumn col_vrms;
        /// <summary>
        /// This column never gets Visible set, so it stays hidden, and SetLang leaves its caption
        /// as "Event Code".
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_event_code;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SC2123_1_EventLogSX4()
        {
            InitializeComponent();
            // SetLang must run after InitializeComponent, because the column objects it captions
            // are created there.
            SetLang();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="showTable">DataTable for Show Item Name</param>
        public SC2123_1_EventLogSX4(DataTable showTable)
        {
            InitializeComponent();
            SetLang();
            // Binding a copy means later edits to the caller's table do not reach the grid, unlike
            // ShowItemList, which binds the table itself.
            this.dgcEventLog.DataSource = showTable.Copy();
        }

        #endregion

        #region Language

        /// <summary>
        /// Set Language
        /// </summary>
        public void SetLang()
        {
            // Each caption is fetched by key using the country code current at call time, so
            // calling SetLang again re-labels the columns after a language change.
            this.col_event_group.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_group_gridview_column" , SC2000_Main.MainSC.CountryCode);
            this.col_log_no.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_number_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_date_time.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_date_time_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_event_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_event_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_vrms.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_vrms_gridview_column", SC2000_Main.MainSC.CountryCode);
        }
        #endregion

        #region Control

        /// <summary>
        /// Show Item List
        /// </summary>
        /// <param name="showTable">DataTable</param>
        public void ShowItemList(DataTable showTable)
        {
            // Clearing the source first forces a rebind even when the same table instance is
            // passed again.
            this.dgcEventLog.DataSource = null;
            this.dgcEventLog.DataSource = showTable;
        }

        #endregion

        #region Function

        /// <summary>
        /// Get Gridview
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        { get { return this.dgvEventLog; } }

        /// <summary>
        /// VisibleColumn
        /// </summary>
        /// <param name="columnName">column Name</param>
        /// <param name="visibleFlag">Visible Flag</param>
        public void VisibleColumn(string columnName, bool visibleFlag)
        {
            this.dgvEventLog.Columns[columnName].Visible = visibleFlag;
        }


        /// <summary>
        /// Get Columns Count
        /// </summary>
        /// <returns>Columns Count</returns>
        public int getColumnCount()
        {
            return this.dgvEventLog.Columns.Count;
        }
        /// <summary>
        /// Get Columns Visible
        /// </summary>
        /// <param name="ColumnIndex">Index</param>
        /// <returns> Columns Visible</returns>
        public bool getVisibleColumn(int ColumnIndex)
        {
            // Indexes follow the order the columns were added, not VisibleIndex: 0 group, 1 log
            // no, 2 date time, 3 event code (hidden), 4 event name, 5 vrms. So getVisibleColumn(3)
            // returns false by default.
            return this.dgvEventLog.Columns[ColumnIndex].Visible;
        }
        /// <summary>
        /// Get Rows Count
        /// </summary>
        /// <returns>Rows count</returns>
        public int getRowsCount()
        {
            // Counts the rows the view currently holds, which is the range of row handles to pass
            // to getCellValue.
            return this.dgvEventLog.RowCount;
        }
        /// <summary>
        /// CellValue
        /// </summary>
        /// <param name="Row">Row Number</param>
        /// <param name="fieldName">field Name</param>
        /// <returns> Cell Value</returns>
        public string getCellValue(int Row, string fieldName)
        {
            // A DBNull cell becomes an empty string through ToString, while a null return would
            // throw.
            return this.dgvEventLog.GetRowCellValue(Row, fieldName).ToString();
        }
        /// <summary>
        /// Get Filed Name
        /// </summary>
        /// <param name="Column">Column Index</param>
        /// <returns> Filed Name</returns>
        public string getFiledName(int Column)
        {
            // The field name ties the column to a DataTable column, so index 5 gives "field_vrms".
            return this.dgvEventLog.Columns[Column].FieldName;
        }
        /// <summary>
        /// Get Column Caption
        /// </summary>
        /// <param name="Column">Column Name</param>
        /// <returns>Column Caption</returns>
        public string GetColumnCaption(string Column)
        {
            return this.dgvEventLog.Columns[Column].Caption;
        }
        /// <summary>
        /// Get Column Caption
        /// </summary>
        /// <param name="Column">Column Index</param>
        /// <returns>Column Caption</returns>
        public string GetColumnCaption(int Column)
        {
            return this.dgvEventLog.Columns[Column].Caption;
        }
        /// <summary>
        /// Get Columns Aligment
        /// </summary>
        /// <param name="Column">Column Index</param>
        /// <returns>DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment</returns>
        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            // The cast converts by numeric value, not by name, so the result depends on how the
            // two enums number their members.
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)this.dgvEventLog.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
        }
        /// <summary>
        /// Get Columns Aligment
        /// </summary>
        /// <param name="Column">Column Index</param>
        /// <returns>DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment</returns>
        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)this.dgvEventLog.Columns[Column].AppearanceCell.TextOptions.HAlignment;
        }
        /// <summary>
        /// Get Columns Header Color
        /// </summary>
        /// <param name="Column">Column Index</param>
        /// <returns>Color</returns>
        public Color getColumsHeaderColor(int Column)
        {
            // Returns the header's second background color, which the designer code leaves at its
            // default.
            return this.dgvEventLog.Columns[Column].AppearanceHeader.BackColor2;
        }
        #endregion

        #region Component Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only when called from Dispose rather
            // than a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs make the grid apply all
        /// settings at once. Five columns are shown at VisibleIndex 0 to 4, with widths
        /// 200+70+110+300+60 = 740 inside the 1180-wide control. Sorting, filtering, find, menus
        /// and editing are switched off.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgcEventLog = new DevExpress.XtraGrid.GridControl();
            this.dgvEventLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_event_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_log_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_date_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_event_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_event_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_vrms = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.col_event_code,
            this.col_event_name,
            this.col_vrms});
            this.dgvEventLog.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvEventLog.GridControl = this.dgcEventLog;
            this.dgvEventLog.Name = "dgvEventLog";
            this.dgvEventLog.OptionsBehavior.Editable = false;
            this.dgvEventLog.OptionsBehavior.ReadOnly = true;
            this.dgvEventLog.OptionsCustomization.AllowColumnMoving = false;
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
            this.dgvEventLog.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dgvEventLog.OptionsView.ShowDetailButtons = false;
            this.dgvEventLog.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvEventLog.OptionsView.ShowGroupPanel = false;
            // 
            // col_event_group
            // 
            this.col_event_group.AppearanceCell.Options.UseTextOptions = true;
            this.col_event_group.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.col_log_no.MinWidth = 70;
            this.col_log_no.Name = "col_log_no";
            this.col_log_no.OptionsColumn.ReadOnly = true;
            this.col_log_no.Visible = true;
            this.col_log_no.VisibleIndex = 1;
            this.col_log_no.Width = 70;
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
            this.col_event_name.MinWidth = 300;
            this.col_event_name.Name = "col_event_name";
            this.col_event_name.OptionsColumn.AllowFocus = false;
            this.col_event_name.OptionsColumn.ReadOnly = true;
            this.col_event_name.Visible = true;
            this.col_event_name.VisibleIndex = 3;
            this.col_event_name.Width = 300;
            // 
            // col_vrms
            // 
            this.col_vrms.AppearanceCell.Options.UseTextOptions = true;
            this.col_vrms.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_vrms.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vrms.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vrms.Caption = "Voltage (VRMS)";
            this.col_vrms.FieldName = "field_vrms";
            this.col_vrms.MinWidth = 60;
            this.col_vrms.Name = "col_vrms";
            this.col_vrms.OptionsColumn.ReadOnly = true;
            this.col_vrms.Visible = true;
            this.col_vrms.VisibleIndex = 4;
            this.col_vrms.Width = 60;
            // 
            // SC2123_1_EventLogSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcEventLog);
            this.Name = "SC2123_1_EventLogSX4";
            this.Size = new System.Drawing.Size(1180, 340);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventLog)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

}
