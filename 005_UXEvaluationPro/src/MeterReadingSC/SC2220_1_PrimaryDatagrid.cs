/*
 * A user control that shows meter load-profile records in a read-only DevExpress grid: record
 * number, date, time, flag status and eight demand and energy fields. Callers bind a DataTable
 * through ShowItemList, ShowItemListFilter or ShowDataGraph, or store a base table with
 * SetDefaultPrimaryTable and then call SetPrimaryUnitEnergy to bind a scaled copy of it. The
 * grid-control methods give other code access to column captions, visibility, alignment and cell
 * values. ExportDataToXLSX writes the grid to a workbook. The flag-status hint appears only after
 * MouseOverShowPopup has attached the mouse handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
    public class SC2220_1_PrimaryDatagrid : UserControl
    {
        /// <summary>
        /// Unscaled source table for SetPrimaryUnitEnergy, which scales only a copy of it. While
        /// this is null, that method does nothing.
        /// </summary>
        private DataTable DefaultPrimaryTable = null;
        /// <summary>
        /// Set only by SetPrimaryUnitEnergy. The other binding methods leave it unchanged, so it
        /// can differ from what the grid currently shows.
        /// </summary>
        public DataTable DisplayPrimaryTable = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl dgcPrimaryDatagrid;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPrimaryDatagrid;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_datestamp;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_timestamp;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_flagstatus;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_demandWimp;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_demandWexp;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_demandVarImp;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_demandVarExp;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_energyWimp;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_energyVarImp;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_energyVarExp;
        private DevExpress.Utils.ToolTipController toolTipControllerFlagStatus;

        public SC2220_1_PrimaryDatagrid()
        {
            InitializeComponent();
        }

        public void ShowItemList(DataTable primaryTable)
        {
            // Clearing the source first makes the grid drop its old binding before the new table
            // is attached, including when the same instance is passed again.
            dgcPrimaryDatagrid.DataSource = null;
            dgcPrimaryDatagrid.DataSource = primaryTable;
            // Lists the highest record number first. The table must have a "number" field.
            // AllowSort=false only blocks sorting from the headers; code can still sort.
            dgvPrimaryDatagrid.Columns["number"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            dgvPrimaryDatagrid.FocusedRowHandle = 0;
        }

        public void ShowItemListFilter(DataTable filter)
        {
            dgcPrimaryDatagrid.DataSource = null;
            // Removing the designer columns lets the grid generate one column per table column,
            // which loses the designer captions, widths and alignment. That is why the first four
            // captions are reset by position below.
            dgvPrimaryDatagrid.Columns.Clear();
            dgcPrimaryDatagrid.DataSource = filter;
            dgvPrimaryDatagrid.Columns[0].Caption = "Number";
            dgvPrimaryDatagrid.Columns[1].Caption = "Date Stamp";
            dgvPrimaryDatagrid.Columns[2].Caption = "Time Stamp";
            dgvPrimaryDatagrid.Columns[3].Caption = "Flag Status";
            // Hides columns 12 through 19, so the filter table must have at least 20 columns for
            // this loop.
            for(int i = 12; i < 20; i++)
            {
                dgvPrimaryDatagrid.Columns[i].Visible = false;
            }
            dgvPrimaryDatagrid.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Same binding as ShowItemList but without the descending sort, so rows keep the table's
        /// order.
        /// </summary>
        public void ShowDataGraph(DataTable primaryTable)
        {
            dgcPrimaryDatagrid.DataSource = null;
            dgcPrimaryDatagrid.DataSource = primaryTable;
            dgvPrimaryDatagrid.FocusedRowHandle = 0;
        }

        public void SortData(string ColumnName)
        {
            dgvPrimaryDatagrid.Columns[ColumnName].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
        }

        public void SetDefaultPrimaryTable(DataTable primaryTable)
        {
            this.DefaultPrimaryTable = primaryTable;
        }

        /// <summary>
        /// components owns the tooltip controller created in InitializeComponent, so disposing it
        /// here releases that controller too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Index 1 keeps the stored values. Any other index multiplies the eight demand and energy
        /// fields by 0.001. Because it always starts from a fresh Copy of DefaultPrimaryTable,
        /// repeated calls do not compound.
        /// </summary>
        public void SetPrimaryUnitEnergy(int EnergyUnitIndex)
        {
            if(DefaultPrimaryTable != null)
            {
                DataTable primaryTable = DefaultPrimaryTable.Copy();
                if(EnergyUnitIndex != 1)
                {
                    // Example: a stored demandWimp of 2500 becomes 2500 × 0.001 = 2.5. Calling
                    // again with index 0 still gives 2.5, not 0.0025. Each of the eight fields
                    // must convert to decimal.
                    decimal divider = (decimal)0.001;
                    for (int i = 0; i < primaryTable.Rows.Count; i++)
                    {
                        primaryTable.Rows[i]["demandWimp"] = Convert.ToDecimal(primaryTable.Rows[i]["demandWimp"]) * divider;
                        primaryTable.Rows[i]["demandWexp"] = Convert.ToDecimal(primaryTable.Rows[i]["demandWexp"]) * divider;
                        primaryTable.Rows[i]["demandVarImp"] = Convert.ToDecimal(primaryTable.Rows[i]["demandVarImp"]) * divider;
                        primaryTable.Rows[i]["demandVarExp"] = Convert.ToDecimal(primaryTable.Rows[i]["demandVarExp"]) * divider;
                        primaryTable.Rows[i]["energyWimp"] = Convert.ToDecimal(primaryTable.Rows[i]["energyWimp"]) * divider;
                        primaryTable.Rows[i]["energyWexp"] = Convert.ToDecimal(primaryTable.Rows[i]["energyWexp"]) * divider;
                        primaryTable.Rows[i]["energyVarImp"] = Convert.ToDecimal(primaryTable.Rows[i]["energyVarImp"]) * divider;
                        primaryTable.Rows[i]["energyVarExp"] = Convert.ToDecimal(primaryTable.Rows[i]["energyVarExp"]) * divider;
                    }
                }
                dgcPrimaryDatagrid.DataSource = null;
                dgcPrimaryDatagrid.DataSource = primaryTable;
                // Publishes the scaled copy so callers can read the values now on screen without
                // reading the grid.
                DisplayPrimaryTable = primaryTable;
                dgvPrimaryDatagrid.Columns["number"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                dgvPrimaryDatagrid.FocusedRowHandle = 0;
            }
        }

        #region Grid Control

        /// <summary>
        /// An int argument selects a column by its position in the view's collection. The string
        /// overloads below look a column up by field name, as "number" is used above.
        /// </summary>
        public string GetColumnCaption(int Column)
        {
            return dgvPrimaryDatagrid.Columns[Column].Caption.ToString();
        }

        public string GetColumnCaption(string Column)
        {
            return dgvPrimaryDatagrid.Columns[Column].Caption.ToString();
        }

        public void SetColumnCaption(string Column, string Caption)
        {
            dgvPrimaryDatagrid.Columns[Column].Caption = Caption;
        }

        public void SetColumnCaption(int Column, string Caption)
        {
            dgvPrimaryDatagrid.Columns[Column].Caption = Caption;
        }

        /// <summary>
        /// Returns the column's Name (such as "col_loadprofile_number"), not its caption or field
        /// name.
        /// </summary>
        public string getColumnName(int Column)
        {
            return dgvPrimaryDatagrid.Columns[Column].Name.ToString();
        }

        public DataTable GetAllDatafromGrid()
        {
            return dgcPrimaryDatagrid.DataSource as DataTable;
        }

        public int getRowsCount()
        {
            return dgvPrimaryDatagrid.RowCount;
        }

        /// <summary>
        /// Row is a view row handle, so it follows the grid's sorted display order rather than the
        /// DataTable's row order.
        /// </summary>
        public string getCellValue(int Row, string Column)
        {
            return dgvPrimaryDatagrid.GetRowCellValue(Row, Column).ToString();
        }

        public void DisableColumn(int ColumnIndex)
        {
            dgvPrimaryDatagrid.Columns[ColumnIndex].Visible = false;
        }

        public void EnableColumn(int ColumnIndex)
        {
            dgvPrimaryDatagrid.Columns[ColumnIndex].Visible = true;
        }

        public bool getVisibleColumn(int ColumnIndex)
        {
            return dgvPrimaryDatagrid.Columns[ColumnIndex].Visible;
        }

        public int getColumnCount()
        {
            return dgvPrimaryDatagrid.Columns.Count;
        }

        /// <summary>
        /// The grid's horizontal alignment is cast by its integer value, so the result is the
        /// spreadsheet alignment member with the same number.
        /// </summary>
        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)dgvPrimaryDatagrid.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
        }

        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)dgvPrimaryDatagrid.Columns[Column].AppearanceCell.TextOptions.HAlignment;
        }

        /// <summary>
        /// Reads BackColor2, the header's second background color, not BackColor.
        /// </summary>
        public Color getColumsHeaderColor(int Column)
        {
            return dgvPrimaryDatagrid.Columns[Column].AppearanceHeader.BackColor2;
        }

        public void setColumnAlowMove(int Column, bool setting)
        {
            dgvPrimaryDatagrid.Columns[Column].OptionsColumn.AllowMove = false;
        }

        /// <summary>
        /// Each call attaches another handler, so calling it twice runs the hover logic twice per
        /// mouse move.
        /// </summary>
        public void MouseOverShowPopup()
        {
            dgvPrimaryDatagrid.MouseMove += new MouseEventHandler(dgvPrimaryDatagrid_MouseMove);
        }

        private void dgvPrimaryDatagrid_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // CalcHitInfo needs grid-client coordinates, so the screen cursor position is
            // converted first.
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            DoWhenMouseOver(view, pt);
        }

        private void DoWhenMouseOver(DevExpress.XtraGrid.Views.Grid.GridView view, Point pt)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(pt);
            // AbsoluteIndex 3 is the fourth column in the collection: flag status in the designer
            // layout. After ShowItemListFilter it is the fourth generated column, whose caption
            // that method also sets to "Flag Status".
            if (hi.Column != null && hi.Column.AbsoluteIndex == 3)
                dgcPrimaryDatagrid.ToolTipController.ShowHint("Flag Status Description" + Environment.NewLine +
                    "T  Time  Change" + Environment.NewLine +
                    "P  Power Failure" + Environment.NewLine +
                    "R  RTC  Reset" + Environment.NewLine +
                    "C  Clock No Setting" + Environment.NewLine +
                    "S  Self Reading" + Environment.NewLine +
                    "D  Manual Demand Reset" + Environment.NewLine +
                    "L  Load Profile Clear");
        }

        #endregion

        #region Export
        public void ExportDataToXLSX(string filepath)
        {
            // An empty path skips the export, but a null path still reaches ExportToXlsx.
            if (filepath != "")
            {
                dgcPrimaryDatagrid.ExportToXlsx(filepath);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The energyWexp column is held only in a local variable. It is still added to the view's
        /// Columns, so the view keeps it. The tooltip controller is registered with components so
        /// that Dispose frees it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgcPrimaryDatagrid = new DevExpress.XtraGrid.GridControl();
            this.dgvPrimaryDatagrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_loadprofile_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_datestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_timestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_flagstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_demandWimp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_demandWexp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_demandVarImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_demandVarExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_energyWimp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_energyVarImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_energyVarExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipControllerFlagStatus = new DevExpress.Utils.ToolTipController(this.components);
            DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_energyWexp = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPrimaryDatagrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrimaryDatagrid)).BeginInit();
            this.SuspendLayout();
            // 
            // col_loadprofile_energyWexp
            // 
            col_loadprofile_energyWexp.AppearanceCell.Options.UseTextOptions = true;
            col_loadprofile_energyWexp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col_loadprofile_energyWexp.AppearanceHeader.Options.UseTextOptions = true;
            col_loadprofile_energyWexp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_loadprofile_energyWexp.Caption = "Energy Wh(exp)";
            col_loadprofile_energyWexp.FieldName = "energyWexp";
            col_loadprofile_energyWexp.MaxWidth = 130;
            col_loadprofile_energyWexp.MinWidth = 130;
            col_loadprofile_energyWexp.Name = "col_loadprofile_energyWexp";
            col_loadprofile_energyWexp.OptionsColumn.AllowFocus = false;
            col_loadprofile_energyWexp.OptionsColumn.AllowSize = false;
            col_loadprofile_energyWexp.Visible = true;
            col_loadprofile_energyWexp.VisibleIndex = 9;
            col_loadprofile_energyWexp.Width = 130;
            // 
            // dgcPrimaryDatagrid
            // 
            this.dgcPrimaryDatagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPrimaryDatagrid.Location = new System.Drawing.Point(0, 0);
            this.dgcPrimaryDatagrid.MainView = this.dgvPrimaryDatagrid;
            this.dgcPrimaryDatagrid.Name = "dgcPrimaryDatagrid";
            this.dgcPrimaryDatagrid.Size = new System.Drawing.Size(1210, 310);
            this.dgcPrimaryDatagrid.TabIndex = 8;
            this.dgcPrimaryDatagrid.ToolTipController = this.toolTipControllerFlagStatus;
            this.dgcPrimaryDatagrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPrimaryDatagrid});
            // 
            // dgvPrimaryDatagrid
            // 
            this.dgvPrimaryDatagrid.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPrimaryDatagrid.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPrimaryDatagrid.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.dgvPrimaryDatagrid.Appearance.ViewCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvPrimaryDatagrid.ColumnPanelRowHeight = 35;
            this.dgvPrimaryDatagrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_loadprofile_number,
            this.col_loadprofile_datestamp,
            this.col_loadprofile_timestamp,
            this.col_loadprofile_flagstatus,
            this.col_loadprofile_demandWimp,
            this.col_loadprofile_demandWexp,
            this.col_loadprofile_demandVarImp,
            this.col_loadprofile_demandVarExp,
            this.col_loadprofile_energyWimp,
            col_loadprofile_energyWexp,
            this.col_loadprofile_energyVarImp,
            this.col_loadprofile_energyVarExp});
            this.dgvPrimaryDatagrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvPrimaryDatagrid.GridControl = this.dgcPrimaryDatagrid;
            this.dgvPrimaryDatagrid.Name = "dgvPrimaryDatagrid";
            this.dgvPrimaryDatagrid.OptionsBehavior.Editable = false;
            this.dgvPrimaryDatagrid.OptionsBehavior.ReadOnly = true;
            this.dgvPrimaryDatagrid.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPrimaryDatagrid.OptionsCustomization.AllowFilter = false;
            this.dgvPrimaryDatagrid.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPrimaryDatagrid.OptionsCustomization.AllowSort = false;
            this.dgvPrimaryDatagrid.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPrimaryDatagrid.OptionsFilter.AllowFilterEditor = false;
            this.dgvPrimaryDatagrid.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPrimaryDatagrid.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPrimaryDatagrid.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPrimaryDatagrid.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPrimaryDatagrid.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPrimaryDatagrid.OptionsFind.AllowFindPanel = false;
            this.dgvPrimaryDatagrid.OptionsFind.ClearFindOnClose = false;
            this.dgvPrimaryDatagrid.OptionsFind.HighlightFindResults = false;
            this.dgvPrimaryDatagrid.OptionsFind.ShowClearButton = false;
            this.dgvPrimaryDatagrid.OptionsFind.ShowCloseButton = false;
            this.dgvPrimaryDatagrid.OptionsFind.ShowFindButton = false;
            this.dgvPrimaryDatagrid.OptionsHint.ShowCellHints = false;
            this.dgvPrimaryDatagrid.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPrimaryDatagrid.OptionsHint.ShowFooterHints = false;
            this.dgvPrimaryDatagrid.OptionsMenu.EnableColumnMenu = false;
            this.dgvPrimaryDatagrid.OptionsMenu.EnableFooterMenu = false;
            this.dgvPrimaryDatagrid.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPrimaryDatagrid.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvPrimaryDatagrid.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvPrimaryDatagrid.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvPrimaryDatagrid.OptionsMenu.ShowSplitItem = false;
            this.dgvPrimaryDatagrid.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvPrimaryDatagrid.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvPrimaryDatagrid.OptionsView.ShowDetailButtons = false;
            this.dgvPrimaryDatagrid.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvPrimaryDatagrid.OptionsView.ShowGroupPanel = false;
            // 
            // col_loadprofile_number
            // 
            this.col_loadprofile_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_number.Caption = "Record No.";
            this.col_loadprofile_number.FieldName = "number";
            this.col_loadprofile_number.MaxWidth = 80;
            this.col_loadprofile_number.MinWidth = 80;
            this.col_loadprofile_number.Name = "col_loadprofile_number";
            this.col_loadprofile_number.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_number.OptionsColumn.AllowSize = false;
            this.col_loadprofile_number.Visible = true;
            this.col_loadprofile_number.VisibleIndex = 0;
            this.col_loadprofile_number.Width = 80;
            // 
            // col_loadprofile_datestamp
            // 
            this.col_loadprofile_datestamp.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_datestamp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_datestamp.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_datestamp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_datestamp.Caption = "Date Stamp";
            this.col_loadprofile_datestamp.FieldName = "datestamp";
            this.col_loadprofile_datestamp.MaxWidth = 80;
            this.col_loadprofile_datestamp.MinWidth = 80;
            this.col_loadprofile_datestamp.Name = "col_loadprofile_datestamp";
            this.col_loadprofile_datestamp.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_datestamp.OptionsColumn.AllowSize = false;
            this.col_loadprofile_datestamp.Visible = true;
            this.col_loadprofile_datestamp.VisibleIndex = 1;
            this.col_loadprofile_datestamp.Width = 80;
            // 
            // col_loadprofile_timestamp
            // 
            this.col_loadprofile_timestamp.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_timestamp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_timestamp.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_timestamp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_timestamp.Caption = "Time Stamp";
            this.col_loadprofile_timestamp.FieldName = "timestamp";
            this.col_loadprofile_timestamp.MaxWidth = 80;
            this.col_loadprofile_timestamp.MinWidth = 80;
            this.col_loadprofile_timestamp.Name = "col_loadprofile_timestamp";
            this.col_loadprofile_timestamp.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_timestamp.OptionsColumn.AllowSize = false;
            this.col_loadprofile_timestamp.Visible = true;
            this.col_loadprofile_timestamp.VisibleIndex = 2;
            this.col_loadprofile_timestamp.Width = 80;
            // 
            // col_loadprofile_flagstatus
            // 
            this.col_loadprofile_flagstatus.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_flagstatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_flagstatus.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_flagstatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_flagstatus.Caption = "Flag Status";
            this.col_loadprofile_flagstatus.FieldName = "flagstatus";
            this.col_loadprofile_flagstatus.MaxWidth = 140;
            this.col_loadprofile_flagstatus.MinWidth = 140;
            this.col_loadprofile_flagstatus.Name = "col_loadprofile_flagstatus";
            this.col_loadprofile_flagstatus.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_flagstatus.OptionsColumn.AllowSize = false;
            this.col_loadprofile_flagstatus.Visible = true;
            this.col_loadprofile_flagstatus.VisibleIndex = 3;
            this.col_loadprofile_flagstatus.Width = 140;
            // 
            // col_loadprofile_demandWimp
            // 
            this.col_loadprofile_demandWimp.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_demandWimp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_demandWimp.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_demandWimp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_demandWimp.Caption = "Demand W(imp)";
            this.col_loadprofile_demandWimp.FieldName = "demandWimp";
            this.col_loadprofile_demandWimp.MaxWidth = 130;
            this.col_loadprofile_demandWimp.MinWidth = 130;
            this.col_loadprofile_demandWimp.Name = "col_loadprofile_demandWimp";
            this.col_loadprofile_demandWimp.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_demandWimp.OptionsColumn.AllowSize = false;
            this.col_loadprofile_demandWimp.Visible = true;
            this.col_loadprofile_demandWimp.VisibleIndex = 4;
            this.col_loadprofile_demandWimp.Width = 130;
            // 
            // col_loadprofile_demandWexp
            // 
            this.col_loadprofile_demandWexp.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_demandWexp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_demandWexp.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_demandWexp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_demandWexp.Caption = "Demand W(exp)";
            this.col_loadprofile_demandWexp.FieldName = "demandWexp";
            this.col_loadprofile_demandWexp.MaxWidth = 130;
            this.col_loadprofile_demandWexp.MinWidth = 130;
            this.col_loadprofile_demandWexp.Name = "col_loadprofile_demandWexp";
            this.col_loadprofile_demandWexp.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_demandWexp.OptionsColumn.AllowSize = false;
            this.col_loadprofile_demandWexp.Visible = true;
            this.col_loadprofile_demandWexp.VisibleIndex = 5;
            this.col_loadprofile_demandWexp.Width = 130;
            // 
            // col_loadprofile_demandVarImp
            // 
            this.col_loadprofile_demandVarImp.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_demandVarImp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_demandVarImp.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_demandVarImp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_demandVarImp.Caption = "Demand Var(imp)";
            this.col_loadprofile_demandVarImp.FieldName = "demandVarImp";
            this.col_loadprofile_demandVarImp.MaxWidth = 130;
            this.col_loadprofile_demandVarImp.MinWidth = 130;
            this.col_loadprofile_demandVarImp.Name = "col_loadprofile_demandVarImp";
            this.col_loadprofile_demandVarImp.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_demandVarImp.OptionsColumn.AllowSize = false;
            this.col_loadprofile_demandVarImp.Visible = true;
            this.col_loadprofile_demandVarImp.VisibleIndex = 6;
            this.col_loadprofile_demandVarImp.Width = 130;
            // 
            // col_loadprofile_demandVarExp
            // 
            this.col_loadprofile_demandVarExp.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_demandVarExp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_demandVarExp.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_demandVarExp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_demandVarExp.Caption = "Demand Var(exp)";
            this.col_loadprofile_demandVarExp.FieldName = "demandVarExp";
            this.col_loadprofile_demandVarExp.MaxWidth = 130;
            this.col_loadprofile_demandVarExp.MinWidth = 130;
            this.col_loadprofile_demandVarExp.Name = "col_loadprofile_demandVarExp";
            this.col_loadprofile_demandVarExp.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_demandVarExp.OptionsColumn.AllowSize = false;
            this.col_loadprofile_demandVarExp.Visible = true;
            this.col_loadprofile_demandVarExp.VisibleIndex = 7;
            this.col_loadprofile_demandVarExp.Width = 130;
            // 
            // col_loadprofile_energyWimp
            // 
            this.col_loadprofile_energyWimp.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_energyWimp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_energyWimp.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_energyWimp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_energyWimp.Caption = "Energy Wh(imp)";
            this.col_loadprofile_energyWimp.FieldName = "energyWimp";
            this.col_loadprofile_energyWimp.MaxWidth = 130;
            this.col_loadprofile_energyWimp.MinWidth = 130;
            this.col_loadprofile_energyWimp.Name = "col_loadprofile_energyWimp";
            this.col_loadprofile_energyWimp.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_energyWimp.OptionsColumn.AllowSize = false;
            this.col_loadprofile_energyWimp.Visible = true;
            this.col_loadprofile_energyWimp.VisibleIndex = 8;
            this.col_loadprofile_energyWimp.Width = 130;
            // 
            // col_loadprofile_energyVarImp
            // 
            this.col_loadprofile_energyVarImp.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_energyVarImp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_energyVarImp.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_energyVarImp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_energyVarImp.Caption = "Energy Varh(imp)";
            this.col_loadprofile_energyVarImp.FieldName = "energyVarImp";
            this.col_loadprofile_energyVarImp.MaxWidth = 130;
            this.col_loadprofile_energyVarImp.MinWidth = 130;
            this.col_loadprofile_energyVarImp.Name = "col_loadprofile_energyVarImp";
            this.col_loadprofile_energyVarImp.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_energyVarImp.OptionsColumn.AllowSize = false;
            this.col_loadprofile_energyVarImp.Visible = true;
            this.col_loadprofile_energyVarImp.VisibleIndex = 10;
            this.col_loadprofile_energyVarImp.Width = 130;
            // 
            // col_loadprofile_energyVarExp
            // 
            this.col_loadprofile_energyVarExp.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_energyVarExp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_energyVarExp.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_energyVarExp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_energyVarExp.Caption = "Energy Varh(exp)";
            this.col_loadprofile_energyVarExp.FieldName = "energyVarExp";
            this.col_loadprofile_energyVarExp.MaxWidth = 130;
            this.col_loadprofile_energyVarExp.MinWidth = 130;
            this.col_loadprofile_energyVarExp.Name = "col_loadprofile_energyVarExp";
            this.col_loadprofile_energyVarExp.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_energyVarExp.OptionsColumn.AllowSize = false;
            this.col_loadprofile_energyVarExp.Visible = true;
            this.col_loadprofile_energyVarExp.VisibleIndex = 11;
            this.col_loadprofile_energyVarExp.Width = 130;
            // 
            // toolTipControllerFlagStatus
            // 
            this.toolTipControllerFlagStatus.AutoPopDelay = 2000;
            this.toolTipControllerFlagStatus.InitialDelay = 1;
            this.toolTipControllerFlagStatus.ReshowDelay = 1;
            this.toolTipControllerFlagStatus.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipControllerFlagStatus.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // SC2220_1_PrimaryDatagrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcPrimaryDatagrid);
            this.Name = "SC2220_1_PrimaryDatagrid";
            this.Size = new System.Drawing.Size(1210, 310);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPrimaryDatagrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrimaryDatagrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
