/*
 * A WinForms user control that wraps a DevExpress grid for showing load-profile records held in a
 * DataTable. Callers bind a table through ShowItemList, ShowItemListFilter or ShowDataGraph; each
 * one detaches the old source before binding the new one and then focuses the first row. The get
 * and set helpers read or change captions, visibility, alignment and cell values by column
 * position or field name, so they assume a table is already bound. MouseOverShowPopup hooks mouse
 * movement so that hovering over the column at absolute index 3 shows a hint listing the flag
 * codes. ExportDataToXLSX writes the grid contents to a workbook file.
 */
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gurux.DLMS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
    public class SC2220_2_SecondaryDatagrid : UserControl
    {
        public SC2220_2_SecondaryDatagrid()
        {
            InitializeComponent();
        }
        #region Show List On Table
        public void ShowItemList(DataTable secondaryTable )
        {
            // Clearing the source first makes the grid drop its current rows before it binds the
            // new table.
            dgcSecondaryDatagrid.DataSource = null;
            dgcSecondaryDatagrid.DataSource = secondaryTable;

            // Looks the column up by the field name "number", which both the designer column and
            // the bound table must use. Descending order puts the highest record number first.
            // AllowSort is false in the designer, but that only blocks the user, not this code.
            dgvSecondaryDatagrid.Columns["number"].SortOrder = ColumnSortOrder.Descending;

            // Row handle 0 is the first row in the sorted view, which is the highest number.
            dgvSecondaryDatagrid.FocusedRowHandle = 0;
        }

        public void ShowItemListFilter(DataTable filter)
        {
            dgcSecondaryDatagrid.DataSource = null;
            // Removing the 23 designer columns lets the grid build new columns from the filter
            // table in that table's own column order. Every index used below refers to those
            // generated columns.
            dgvSecondaryDatagrid.Columns.Clear();
            dgcSecondaryDatagrid.DataSource = filter;

            // Captions are set by position, so the table's first four columns must be number,
            // date, time and flag status, in that order.
            dgvSecondaryDatagrid.Columns[0].Caption = "Number";
            dgvSecondaryDatagrid.Columns[1].Caption = "Date Stamp";
            dgvSecondaryDatagrid.Columns[2].Caption = "Time Stamp";
            dgvSecondaryDatagrid.Columns[3].Caption = "Flag Status";

            // Hides indices 12 through 19, which is eight columns. Columns 0–11 and any from 20
            // onward stay visible. The table must have at least 20 columns for this loop.
            for (int index = 12; index < 20; index++)
            {
                dgvSecondaryDatagrid.Columns[index].Visible = false;
            }
            dgvSecondaryDatagrid.FocusedRowHandle = 0;
        }
        #endregion

        #region Graph

        /// <summary>
        /// Unlike ShowItemList, this keeps the existing columns and applies no sort.
        /// </summary>
        public void ShowDataGraph(DataTable secondaryTable)
        {
            dgcSecondaryDatagrid.DataSource = null;
            dgcSecondaryDatagrid.DataSource = secondaryTable;
            dgvSecondaryDatagrid.FocusedRowHandle = 0;

        }

        #endregion Graph

        #region GetSet Data

        //For PRN Report only
        public void SortData(string ColumnName)
        {
            // ColumnName must match a column's field name or name in the grid.
            dgvSecondaryDatagrid.Columns[ColumnName].SortOrder = ColumnSortOrder.Descending;
        }

        // get Column Header
        public string GetColumnCaption(int Column)
        {
            // The index is the column's position in the Columns collection, counting hidden
            // columns, not its on-screen position.
            return dgvSecondaryDatagrid.Columns[Column].Caption.ToString();
        }

        public string GetColumnCaption(string Column)
        {
            return dgvSecondaryDatagrid.Columns[Column].Caption.ToString();
        }

        // Set Column Header
        public void SetColumnCaption(string Column, string Caption)
        {
            dgvSecondaryDatagrid.Columns[Column].Caption = Caption;
        }

        public void SetColumnCaption(int Column, string Caption)
        {
            dgvSecondaryDatagrid.Columns[Column].Caption = Caption;
        }

        //Get Column Name
        public string getColumnName(int Column)
        {
            // Returns the column's Name, such as "col_loadprofile_number" for a designer column.
            // This differs from the field name that getCellValue expects.
            return dgvSecondaryDatagrid.Columns[Column].Name.ToString();
        }

        //Get all data from Grid
        public DataTable GetAllDatafromGrid()
        {
            // The "as" cast gives null when nothing is bound or when the source is not a
            // DataTable.
            return dgcSecondaryDatagrid.DataSource as DataTable;
        }

        //Get Number of rows
        public int getRowsCount()
        {
            return dgvSecondaryDatagrid.RowCount;
        }

        //Get cell value by grid's Coordinates
        public string getCellValue(int Row, string Column)
        {
            // Row is a grid row handle and Column is a field name. A DBNull cell from a DataTable
            // comes back as an empty string.
            return dgvSecondaryDatagrid.GetRowCellValue(Row, Column).ToString();
        }
        #endregion

        #region Columns
        //Disappear columns
        public void DisableColumn(int ColumnIndex)
        {
            // Hides the column by absolute index; EnableColumn reverses this.
            dgvSecondaryDatagrid.Columns[ColumnIndex].Visible = false;
        }

        public void EnableColumn(int ColumnIndex)
        {
            dgvSecondaryDatagrid.Columns[ColumnIndex].Visible = true;
        }

        // Return whether the column is visible
        public bool getVisibleColumn(int ColumnIndex)
        {
            return dgvSecondaryDatagrid.Columns[ColumnIndex].Visible;
        }

        //get Column Amount
        public int getColumnCount()
        {
            return dgvSecondaryDatagrid.Columns.Count;
        }

        // get Columns Alignment
        public SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            // The cast carries the DevExpress HorzAlignment number straight into the spreadsheet
            // enum. The result is only meaningful where the two enums use matching underlying
            // values.
            return (SpreadsheetHorizontalAlignment)dgvSecondaryDatagrid.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
        }

        public SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            return (SpreadsheetHorizontalAlignment)dgvSecondaryDatagrid.Columns[Column].AppearanceCell.TextOptions.HAlignment;
        }

        //Get Columns color
        public Color getColumsHeaderColor(int Column)
        {
            // Reads BackColor2, the second colour of the header appearance, not BackColor.
            return dgvSecondaryDatagrid.Columns[Column].AppearanceHeader.BackColor2;
        }

        //Set Columns allow move
        public void setColumnAlowMove(int Column, bool setting)
        {
            dgvSecondaryDatagrid.Columns[Column].OptionsColumn.AllowMove = false;
        }

        public void MouseOverShowPopup()
        {
            // Each call subscribes the handler again, so the handler runs once per call on every
            // mouse move.
            dgvSecondaryDatagrid.MouseMove += new MouseEventHandler(dgvPrimaryDatagrid_MouseMove);
        }

        private void dgvPrimaryDatagrid_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = (GridView)sender;
            // Uses the current cursor position converted into grid client coordinates, rather than
            // the event's own location.
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            DoWhenMouseOver(view, pt);
        }

        private void DoWhenMouseOver(GridView view, Point pt)
        {
            GridHitInfo gridHitInfo = view.CalcHitInfo(pt); // Use it to check that the cursor is over a cell
            // Absolute index 3 is the flag status column, both in the designer layout and in the
            // layout that ShowItemListFilter captions. The check is also made before Column is
            // dereferenced, because the hit test leaves Column null over areas outside a column.
            if (gridHitInfo.Column != null && gridHitInfo.Column.AbsoluteIndex == 3)
            {
                dgcSecondaryDatagrid.ToolTipController.ShowHint("Flag Status Description" + Environment.NewLine
                                                                + "T  Time  Change" + Environment.NewLine
                                                                + "P  Power Failure" + Environment.NewLine
                                                                + "R  RTC  Reset" + Environment.NewLine
                                                                + "C  Clock No Setting" + Environment.NewLine
                                                                + "S  Self Reading" + Environment.NewLine
                                                                + "D  Manual Demand Reset" + Environment.NewLine
                                                                + "L  Load Profile Clear");
            }
        }

        #endregion
        #region Export Data
        public void ExportDataToXLSX(string filepath)
        {
            // An empty path skips the export. A null path still passes this check.
            if (filepath != "")
            {
                dgcSecondaryDatagrid.ExportToXlsx(filepath);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// This container owns the tooltip controller and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl dgcSecondaryDatagrid;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSecondaryDatagrid;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_datestamp;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_timestamp;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_flagstatus;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_voltagePhaseA;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_voltagePhaseB;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_voltagePhaseC;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_pfAllPhase;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_currentPhaseA;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_currentPhaseB;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_currentPhaseC;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_thdVPhaseA;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_thdVPhaseB;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_thdVPhaseC;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_thdIPhaseA;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_thdIPhaseB;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_thdIPhaseC;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_pfPhaseA;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_pfPhaseB;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_pfPhaseC;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_anglePhaseA;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_anglePhaseB;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_anglePhaseC;
        private DevExpress.Utils.ToolTipController toolTipControllerFlagStatus;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container releases the tooltip controller created with it. The
                // grid is released as a child control by base.Dispose.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 23 bound columns and the view options. User editing, sorting, filtering,
        /// find, menus and hints are all switched off, so sort order and column visibility change
        /// only through code. Most columns set MinWidth equal to MaxWidth, which fixes their width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgcSecondaryDatagrid = new DevExpress.XtraGrid.GridControl();
            this.dgvSecondaryDatagrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_loadprofile_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_datestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_timestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_flagstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_pfAllPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_voltagePhaseA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_voltagePhaseB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_voltagePhaseC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_currentPhaseA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_currentPhaseB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_currentPhaseC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_thdVPhaseA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_thdVPhaseB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_thdVPhaseC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_thdIPhaseA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_thdIPhaseB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_thdIPhaseC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_pfPhaseA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_pfPhaseB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_pfPhaseC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_anglePhaseA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_anglePhaseB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_loadprofile_anglePhaseC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipControllerFlagStatus = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgcSecondaryDatagrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSecondaryDatagrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcSecondaryDatagrid
            // 
            this.dgcSecondaryDatagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcSecondaryDatagrid.Location = new System.Drawing.Point(0, 0);
            this.dgcSecondaryDatagrid.MainView = this.dgvSecondaryDatagrid;
            this.dgcSecondaryDatagrid.Name = "dgcSecondaryDatagrid";
            this.dgcSecondaryDatagrid.Size = new System.Drawing.Size(1210, 310);
            this.dgcSecondaryDatagrid.TabIndex = 9;
            this.dgcSecondaryDatagrid.ToolTipController = this.toolTipControllerFlagStatus;
            this.dgcSecondaryDatagrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSecondaryDatagrid});
            // 
            // dgvSecondaryDatagrid
            // 
            this.dgvSecondaryDatagrid.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvSecondaryDatagrid.Appearance.Empty.Options.UseBackColor = true;
            this.dgvSecondaryDatagrid.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.dgvSecondaryDatagrid.Appearance.ViewCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvSecondaryDatagrid.ColumnPanelRowHeight = 35;
            this.dgvSecondaryDatagrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_loadprofile_number,
            this.col_loadprofile_datestamp,
            this.col_loadprofile_timestamp,
            this.col_loadprofile_flagstatus,
            this.col_loadprofile_pfAllPhase,
            this.col_loadprofile_voltagePhaseA,
            this.col_loadprofile_voltagePhaseB,
            this.col_loadprofile_voltagePhaseC,
            this.col_loadprofile_currentPhaseA,
            this.col_loadprofile_currentPhaseB,
            this.col_loadprofile_currentPhaseC,
            this.col_loadprofile_thdVPhaseA,
            this.col_loadprofile_thdVPhaseB,
            this.col_loadprofile_thdVPhaseC,
            this.col_loadprofile_thdIPhaseA,
            this.col_loadprofile_thdIPhaseB,
            this.col_loadprofile_thdIPhaseC,
            this.col_loadprofile_pfPhaseA,
            this.col_loadprofile_pfPhaseB,
            this.col_loadprofile_pfPhaseC,
            this.col_loadprofile_anglePhaseA,
            this.col_loadprofile_anglePhaseB,
            this.col_loadprofile_anglePhaseC});
            this.dgvSecondaryDatagrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvSecondaryDatagrid.GridControl = this.dgcSecondaryDatagrid;
            this.dgvSecondaryDatagrid.Name = "dgvSecondaryDatagrid";
            this.dgvSecondaryDatagrid.OptionsBehavior.Editable = false;
            this.dgvSecondaryDatagrid.OptionsBehavior.ReadOnly = true;
            this.dgvSecondaryDatagrid.OptionsCustomization.AllowColumnMoving = false;
            this.dgvSecondaryDatagrid.OptionsCustomization.AllowFilter = false;
            this.dgvSecondaryDatagrid.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvSecondaryDatagrid.OptionsCustomization.AllowSort = false;
            this.dgvSecondaryDatagrid.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvSecondaryDatagrid.OptionsFilter.AllowFilterEditor = false;
            this.dgvSecondaryDatagrid.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvSecondaryDatagrid.OptionsFilter.AllowMRUFilterList = false;
            this.dgvSecondaryDatagrid.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvSecondaryDatagrid.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvSecondaryDatagrid.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvSecondaryDatagrid.OptionsFind.AllowFindPanel = false;
            this.dgvSecondaryDatagrid.OptionsFind.ClearFindOnClose = false;
            this.dgvSecondaryDatagrid.OptionsFind.HighlightFindResults = false;
            this.dgvSecondaryDatagrid.OptionsFind.ShowClearButton = false;
            this.dgvSecondaryDatagrid.OptionsFind.ShowCloseButton = false;
            this.dgvSecondaryDatagrid.OptionsFind.ShowFindButton = false;
            this.dgvSecondaryDatagrid.OptionsHint.ShowCellHints = false;
            this.dgvSecondaryDatagrid.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvSecondaryDatagrid.OptionsHint.ShowFooterHints = false;
            this.dgvSecondaryDatagrid.OptionsMenu.EnableColumnMenu = false;
            this.dgvSecondaryDatagrid.OptionsMenu.EnableFooterMenu = false;
            this.dgvSecondaryDatagrid.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvSecondaryDatagrid.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvSecondaryDatagrid.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvSecondaryDatagrid.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvSecondaryDatagrid.OptionsMenu.ShowSplitItem = false;
            this.dgvSecondaryDatagrid.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvSecondaryDatagrid.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvSecondaryDatagrid.OptionsView.ShowDetailButtons = false;
            this.dgvSecondaryDatagrid.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvSecondaryDatagrid.OptionsView.ShowGroupPanel = false;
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
            this.col_loadprofile_number.OptionsColumn.AllowEdit = false;
            this.col_loadprofile_number.OptionsColumn.AllowFocus = false;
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
            this.col_loadprofile_datestamp.OptionsColumn.AllowEdit = false;
            this.col_loadprofile_datestamp.OptionsColumn.AllowFocus = false;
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
            this.col_loadprofile_timestamp.OptionsColumn.AllowEdit = false;
            this.col_loadprofile_timestamp.OptionsColumn.AllowFocus = false;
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
            this.col_loadprofile_flagstatus.OptionsColumn.AllowEdit = false;
            this.col_loadprofile_flagstatus.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_flagstatus.Visible = true;
            this.col_loadprofile_flagstatus.VisibleIndex = 3;
            this.col_loadprofile_flagstatus.Width = 140;
            // 
            // col_loadprofile_pfAllPhase
            // 
            this.col_loadprofile_pfAllPhase.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_pfAllPhase.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_pfAllPhase.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_pfAllPhase.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_pfAllPhase.Caption = "PF All Phase";
            this.col_loadprofile_pfAllPhase.FieldName = "pfAllPhase";
            this.col_loadprofile_pfAllPhase.MaxWidth = 80;
            this.col_loadprofile_pfAllPhase.MinWidth = 80;
            this.col_loadprofile_pfAllPhase.Name = "col_loadprofile_pfAllPhase";
            this.col_loadprofile_pfAllPhase.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_pfAllPhase.OptionsColumn.AllowSize = false;
            this.col_loadprofile_pfAllPhase.Visible = true;
            this.col_loadprofile_pfAllPhase.VisibleIndex = 4;
            this.col_loadprofile_pfAllPhase.Width = 80;
            // 
            // col_loadprofile_voltagePhaseA
            // 
            this.col_loadprofile_voltagePhaseA.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_voltagePhaseA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_voltagePhaseA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_voltagePhaseA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_voltagePhaseA.Caption = "Voltage A";
            this.col_loadprofile_voltagePhaseA.FieldName = "voltagePhaseA";
            this.col_loadprofile_voltagePhaseA.MaxWidth = 80;
            this.col_loadprofile_voltagePhaseA.MinWidth = 80;
            this.col_loadprofile_voltagePhaseA.Name = "col_loadprofile_voltagePhaseA";
            this.col_loadprofile_voltagePhaseA.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_voltagePhaseA.OptionsColumn.AllowSize = false;
            this.col_loadprofile_voltagePhaseA.Visible = true;
            this.col_loadprofile_voltagePhaseA.VisibleIndex = 5;
            this.col_loadprofile_voltagePhaseA.Width = 80;
            // 
            // col_loadprofile_voltagePhaseB
            // 
            this.col_loadprofile_voltagePhaseB.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_voltagePhaseB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_voltagePhaseB.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_voltagePhaseB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_voltagePhaseB.Caption = "Voltage B";
            this.col_loadprofile_voltagePhaseB.FieldName = "voltagePhaseB";
            this.col_loadprofile_voltagePhaseB.MaxWidth = 80;
            this.col_loadprofile_voltagePhaseB.MinWidth = 80;
            this.col_loadprofile_voltagePhaseB.Name = "col_loadprofile_voltagePhaseB";
            this.col_loadprofile_voltagePhaseB.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_voltagePhaseB.OptionsColumn.AllowSize = false;
            this.col_loadprofile_voltagePhaseB.Visible = true;
            this.col_loadprofile_voltagePhaseB.VisibleIndex = 6;
            this.col_loadprofile_voltagePhaseB.Width = 80;
            // 
            // col_loadprofile_voltagePhaseC
            // 
            this.col_loadprofile_voltagePhaseC.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_voltagePhaseC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_voltagePhaseC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_voltagePhaseC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_voltagePhaseC.Caption = "Voltage C";
            this.col_loadprofile_voltagePhaseC.FieldName = "voltagePhaseC";
            this.col_loadprofile_voltagePhaseC.MaxWidth = 80;
            this.col_loadprofile_voltagePhaseC.MinWidth = 80;
            this.col_loadprofile_voltagePhaseC.Name = "col_loadprofile_voltagePhaseC";
            this.col_loadprofile_voltagePhaseC.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_voltagePhaseC.OptionsColumn.AllowSize = false;
            this.col_loadprofile_voltagePhaseC.Visible = true;
            this.col_loadprofile_voltagePhaseC.VisibleIndex = 7;
            this.col_loadprofile_voltagePhaseC.Width = 80;
            // 
            // col_loadprofile_currentPhaseA
            // 
            this.col_loadprofile_currentPhaseA.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_currentPhaseA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_currentPhaseA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_currentPhaseA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_currentPhaseA.Caption = "Current A";
            this.col_loadprofile_currentPhaseA.FieldName = "currentPhaseA";
            this.col_loadprofile_currentPhaseA.MaxWidth = 80;
            this.col_loadprofile_currentPhaseA.MinWidth = 80;
            this.col_loadprofile_currentPhaseA.Name = "col_loadprofile_currentPhaseA";
            this.col_loadprofile_currentPhaseA.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_currentPhaseA.OptionsColumn.AllowSize = false;
            this.col_loadprofile_currentPhaseA.Visible = true;
            this.col_loadprofile_currentPhaseA.VisibleIndex = 8;
            this.col_loadprofile_currentPhaseA.Width = 80;
            // 
            // col_loadprofile_currentPhaseB
            // 
            this.col_loadprofile_currentPhaseB.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_currentPhaseB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_currentPhaseB.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_currentPhaseB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_currentPhaseB.Caption = "Current B";
            this.col_loadprofile_currentPhaseB.FieldName = "currentPhaseB";
            this.col_loadprofile_currentPhaseB.MaxWidth = 80;
            this.col_loadprofile_currentPhaseB.MinWidth = 80;
            this.col_loadprofile_currentPhaseB.Name = "col_loadprofile_currentPhaseB";
            this.col_loadprofile_currentPhaseB.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_currentPhaseB.OptionsColumn.AllowSize = false;
            this.col_loadprofile_currentPhaseB.Visible = true;
            this.col_loadprofile_currentPhaseB.VisibleIndex = 9;
            this.col_loadprofile_currentPhaseB.Width = 80;
            // 
            // col_loadprofile_currentPhaseC
            // 
            this.col_loadprofile_currentPhaseC.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_currentPhaseC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_currentPhaseC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_currentPhaseC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_currentPhaseC.Caption = "Current C";
            this.col_loadprofile_currentPhaseC.FieldName = "currentPhaseC";
            this.col_loadprofile_currentPhaseC.MaxWidth = 80;
            this.col_loadprofile_currentPhaseC.MinWidth = 80;
            this.col_loadprofile_currentPhaseC.Name = "col_loadprofile_currentPhaseC";
            this.col_loadprofile_currentPhaseC.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_currentPhaseC.OptionsColumn.AllowSize = false;
            this.col_loadprofile_currentPhaseC.Visible = true;
            this.col_loadprofile_currentPhaseC.VisibleIndex = 10;
            this.col_loadprofile_currentPhaseC.Width = 80;
            // 
            // col_loadprofile_thdVPhaseA
            // 
            this.col_loadprofile_thdVPhaseA.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_thdVPhaseA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_thdVPhaseA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_thdVPhaseA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_thdVPhaseA.Caption = "THD_V A";
            this.col_loadprofile_thdVPhaseA.FieldName = "thdVPhaseA";
            this.col_loadprofile_thdVPhaseA.MaxWidth = 80;
            this.col_loadprofile_thdVPhaseA.MinWidth = 80;
            this.col_loadprofile_thdVPhaseA.Name = "col_loadprofile_thdVPhaseA";
            this.col_loadprofile_thdVPhaseA.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_thdVPhaseA.OptionsColumn.AllowSize = false;
            this.col_loadprofile_thdVPhaseA.Visible = true;
            this.col_loadprofile_thdVPhaseA.VisibleIndex = 11;
            this.col_loadprofile_thdVPhaseA.Width = 80;
            // 
            // col_loadprofile_thdVPhaseB
            // 
            this.col_loadprofile_thdVPhaseB.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_thdVPhaseB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_thdVPhaseB.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_thdVPhaseB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_thdVPhaseB.Caption = "THD_V B";
            this.col_loadprofile_thdVPhaseB.FieldName = "thdVPhaseB";
            this.col_loadprofile_thdVPhaseB.MaxWidth = 80;
            this.col_loadprofile_thdVPhaseB.MinWidth = 80;
            this.col_loadprofile_thdVPhaseB.Name = "col_loadprofile_thdVPhaseB";
            this.col_loadprofile_thdVPhaseB.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_thdVPhaseB.OptionsColumn.AllowSize = false;
            this.col_loadprofile_thdVPhaseB.Visible = true;
            this.col_loadprofile_thdVPhaseB.VisibleIndex = 12;
            this.col_loadprofile_thdVPhaseB.Width = 80;
            // 
            // col_loadprofile_thdVPhaseC
            // 
            this.col_loadprofile_thdVPhaseC.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_thdVPhaseC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_thdVPhaseC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_thdVPhaseC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_thdVPhaseC.Caption = "THD_V C";
            this.col_loadprofile_thdVPhaseC.FieldName = "thdVPhaseC";
            this.col_loadprofile_thdVPhaseC.MaxWidth = 80;
            this.col_loadprofile_thdVPhaseC.MinWidth = 80;
            this.col_loadprofile_thdVPhaseC.Name = "col_loadprofile_thdVPhaseC";
            this.col_loadprofile_thdVPhaseC.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_thdVPhaseC.OptionsColumn.AllowSize = false;
            this.col_loadprofile_thdVPhaseC.Visible = true;
            this.col_loadprofile_thdVPhaseC.VisibleIndex = 13;
            this.col_loadprofile_thdVPhaseC.Width = 80;
            // 
            // col_loadprofile_thdIPhaseA
            // 
            this.col_loadprofile_thdIPhaseA.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_thdIPhaseA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_thdIPhaseA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_thdIPhaseA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_thdIPhaseA.Caption = "THD_I A";
            this.col_loadprofile_thdIPhaseA.FieldName = "thdIPhaseA";
            this.col_loadprofile_thdIPhaseA.MaxWidth = 80;
            this.col_loadprofile_thdIPhaseA.MinWidth = 80;
            this.col_loadprofile_thdIPhaseA.Name = "col_loadprofile_thdIPhaseA";
            this.col_loadprofile_thdIPhaseA.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_thdIPhaseA.OptionsColumn.AllowSize = false;
            this.col_loadprofile_thdIPhaseA.Visible = true;
            this.col_loadprofile_thdIPhaseA.VisibleIndex = 14;
            this.col_loadprofile_thdIPhaseA.Width = 80;
            // 
            // col_loadprofile_thdIPhaseB
            // 
            this.col_loadprofile_thdIPhaseB.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_thdIPhaseB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_thdIPhaseB.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_thdIPhaseB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_thdIPhaseB.Caption = "THD_I B";
            this.col_loadprofile_thdIPhaseB.FieldName = "thdIPhaseB";
            this.col_loadprofile_thdIPhaseB.MaxWidth = 80;
            this.col_loadprofile_thdIPhaseB.MinWidth = 80;
            this.col_loadprofile_thdIPhaseB.Name = "col_loadprofile_thdIPhaseB";
            this.col_loadprofile_thdIPhaseB.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_thdIPhaseB.OptionsColumn.AllowSize = false;
            this.col_loadprofile_thdIPhaseB.Visible = true;
            this.col_loadprofile_thdIPhaseB.VisibleIndex = 15;
            this.col_loadprofile_thdIPhaseB.Width = 80;
            // 
            // col_loadprofile_thdIPhaseC
            // 
            this.col_loadprofile_thdIPhaseC.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_thdIPhaseC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_thdIPhaseC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_thdIPhaseC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_thdIPhaseC.Caption = "THD_I C";
            this.col_loadprofile_thdIPhaseC.FieldName = "thdIPhaseC";
            this.col_loadprofile_thdIPhaseC.MaxWidth = 80;
            this.col_loadprofile_thdIPhaseC.MinWidth = 80;
            this.col_loadprofile_thdIPhaseC.Name = "col_loadprofile_thdIPhaseC";
            this.col_loadprofile_thdIPhaseC.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_thdIPhaseC.OptionsColumn.AllowSize = false;
            this.col_loadprofile_thdIPhaseC.Visible = true;
            this.col_loadprofile_thdIPhaseC.VisibleIndex = 16;
            this.col_loadprofile_thdIPhaseC.Width = 80;
            // 
            // col_loadprofile_pfPhaseA
            // 
            this.col_loadprofile_pfPhaseA.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_pfPhaseA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_pfPhaseA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_pfPhaseA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_pfPhaseA.Caption = "PF A";
            this.col_loadprofile_pfPhaseA.FieldName = "pfPhaseA";
            this.col_loadprofile_pfPhaseA.MaxWidth = 80;
            this.col_loadprofile_pfPhaseA.MinWidth = 80;
            this.col_loadprofile_pfPhaseA.Name = "col_loadprofile_pfPhaseA";
            this.col_loadprofile_pfPhaseA.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_pfPhaseA.OptionsColumn.AllowSize = false;
            this.col_loadprofile_pfPhaseA.Visible = true;
            this.col_loadprofile_pfPhaseA.VisibleIndex = 17;
            this.col_loadprofile_pfPhaseA.Width = 80;
            // 
            // col_loadprofile_pfPhaseB
            // 
            this.col_loadprofile_pfPhaseB.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_pfPhaseB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_pfPhaseB.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_pfPhaseB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_pfPhaseB.Caption = "PF B";
            this.col_loadprofile_pfPhaseB.FieldName = "pfPhaseB";
            this.col_loadprofile_pfPhaseB.MaxWidth = 80;
            this.col_loadprofile_pfPhaseB.MinWidth = 80;
            this.col_loadprofile_pfPhaseB.Name = "col_loadprofile_pfPhaseB";
            this.col_loadprofile_pfPhaseB.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_pfPhaseB.OptionsColumn.AllowSize = false;
            this.col_loadprofile_pfPhaseB.Visible = true;
            this.col_loadprofile_pfPhaseB.VisibleIndex = 18;
            this.col_loadprofile_pfPhaseB.Width = 80;
            // 
            // col_loadprofile_pfPhaseC
            // 
            this.col_loadprofile_pfPhaseC.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_pfPhaseC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_pfPhaseC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_pfPhaseC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_pfPhaseC.Caption = "PF C";
            this.col_loadprofile_pfPhaseC.FieldName = "pfPhaseC";
            this.col_loadprofile_pfPhaseC.MaxWidth = 80;
            this.col_loadprofile_pfPhaseC.MinWidth = 80;
            this.col_loadprofile_pfPhaseC.Name = "col_loadprofile_pfPhaseC";
            this.col_loadprofile_pfPhaseC.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_pfPhaseC.OptionsColumn.AllowSize = false;
            this.col_loadprofile_pfPhaseC.Visible = true;
            this.col_loadprofile_pfPhaseC.VisibleIndex = 19;
            this.col_loadprofile_pfPhaseC.Width = 80;
            // 
            // col_loadprofile_anglePhaseA
            // 
            this.col_loadprofile_anglePhaseA.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_anglePhaseA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_anglePhaseA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_anglePhaseA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_anglePhaseA.Caption = "Angle A";
            this.col_loadprofile_anglePhaseA.FieldName = "anglePhaseA";
            this.col_loadprofile_anglePhaseA.MaxWidth = 80;
            this.col_loadprofile_anglePhaseA.MinWidth = 80;
            this.col_loadprofile_anglePhaseA.Name = "col_loadprofile_anglePhaseA";
            this.col_loadprofile_anglePhaseA.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_anglePhaseA.OptionsColumn.AllowSize = false;
            this.col_loadprofile_anglePhaseA.Visible = true;
            this.col_loadprofile_anglePhaseA.VisibleIndex = 20;
            this.col_loadprofile_anglePhaseA.Width = 80;
            // 
            // col_loadprofile_anglePhaseB
            // 
            this.col_loadprofile_anglePhaseB.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_anglePhaseB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_anglePhaseB.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_anglePhaseB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_anglePhaseB.Caption = "Angle B";
            this.col_loadprofile_anglePhaseB.FieldName = "anglePhaseB";
            this.col_loadprofile_anglePhaseB.MaxWidth = 80;
            this.col_loadprofile_anglePhaseB.MinWidth = 80;
            this.col_loadprofile_anglePhaseB.Name = "col_loadprofile_anglePhaseB";
            this.col_loadprofile_anglePhaseB.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_anglePhaseB.OptionsColumn.AllowSize = false;
            this.col_loadprofile_anglePhaseB.Visible = true;
            this.col_loadprofile_anglePhaseB.VisibleIndex = 21;
            this.col_loadprofile_anglePhaseB.Width = 80;
            // 
            // col_loadprofile_anglePhaseC
            // 
            this.col_loadprofile_anglePhaseC.AppearanceCell.Options.UseTextOptions = true;
            this.col_loadprofile_anglePhaseC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_loadprofile_anglePhaseC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_anglePhaseC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_anglePhaseC.Caption = "Angle C";
            this.col_loadprofile_anglePhaseC.FieldName = "anglePhaseC";
            this.col_loadprofile_anglePhaseC.MaxWidth = 80;
            this.col_loadprofile_anglePhaseC.MinWidth = 80;
            this.col_loadprofile_anglePhaseC.Name = "col_loadprofile_anglePhaseC";
            this.col_loadprofile_anglePhaseC.OptionsColumn.AllowFocus = false;
            this.col_loadprofile_anglePhaseC.OptionsColumn.AllowSize = false;
            this.col_loadprofile_anglePhaseC.Visible = true;
            this.col_loadprofile_anglePhaseC.VisibleIndex = 22;
            this.col_loadprofile_anglePhaseC.Width = 80;
            // 
            // SC2220_2_SecondaryDatagrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcSecondaryDatagrid);
            this.Name = "SC2220_2_SecondaryDatagrid";
            this.Size = new System.Drawing.Size(1210, 310);
            ((System.ComponentModel.ISupportInitialize)(this.dgcSecondaryDatagrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSecondaryDatagrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
