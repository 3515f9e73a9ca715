/*
 * Shows a DataTable in a read-only DevExpress grid and exposes the grid's layout to callers that
 * read it back column by column. ShowDataTable binds a sorted copy of the input, then
 * SetColumnAlignment locks every column and sets alignment, then SetHeaderCaption replaces known
 * captions with localized text. SetHeaderCaption reads the public LoadDurationFlag, so that flag
 * must be set before data is shown. The remaining getters report column counts, visibility,
 * captions, alignments, colors and cell values, and a tooltip handler supplies per-cell help text
 * for the flag columns.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;


namespace UX_EvaluationPro.MeterReadingSC
{
    public class  SC2220_3_LoadProfileDataGridSX4 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SC2220_3_LoadProfileDataGridSX4()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Reports the sort order of the first column only, or None when the grid has no columns.
        /// Column 0 is the only column that SetColumnAlignment leaves sortable.
        /// </summary>
        public DevExpress.Data.ColumnSortOrder SortOrder
        {
            get { if (gridViewLoadProfile.Columns.Count > 0) { return gridViewLoadProfile.Columns[0].SortOrder; } else { return DevExpress.Data.ColumnSortOrder.None; } }
    
        }

        /// <summary>
        /// A null or empty table returns early and leaves whatever the grid already shows. A null
        /// fieldNameHideColumn array throws in the foreach loop.
        /// </summary>
        public void ShowDataTable(DataTable data, string SortingCondition, string[] fieldNameHideColumn)
        {
            if (data == null)
            {
                return;
            }
            if (data.Rows.Count < 1)
            {
                return;
            }

            this.gridControlLoadProfile.DataSource = null;
            // Sorting a copy leaves the caller's table and its DefaultView untouched. ToTable then
            // builds a new table with its rows physically in the sorted order, so
            // GetAllDatafromGrid returns that sorted copy.
            DataTable dataSorted = data.Copy();
            dataSorted.DefaultView.Sort = SortingCondition;
            dataSorted = dataSorted.DefaultView.ToTable();
            this.gridControlLoadProfile.DataSource = dataSorted;
            this.SetColumnAlignment();
            // Names with no matching column are skipped by the null check, so unknown field names
            // do nothing.
            foreach (string fieldName in fieldNameHideColumn)
            {
                if (gridViewLoadProfile.Columns.ColumnByFieldName(fieldName) != null)
                {
                    gridViewLoadProfile.Columns[fieldName].Visible = false;
                }
            }
            // This runs after SetColumnAlignment, so when column 0 is "EntryNo." its localized
            // caption replaces the "Record No." caption set there.
            SetHeaderCaption();
        }


        public void ClearAllData()
        {
            gridControlLoadProfile.DataSource = null;
        }

        /// <summary>
        /// Same as the overload above but without hiding columns. There is no null check here, so
        /// data must not be null.
        /// </summary>
        public void ShowDataTable(DataTable data, string SortingCondition)
        {
            if (data.Rows.Count < 1)
            {
                return;
            }

            this.gridControlLoadProfile.DataSource = null;
            DataTable dataSorted = data.Copy();
            dataSorted.DefaultView.Sort = SortingCondition;
            dataSorted = dataSorted.DefaultView.ToTable();
            this.gridControlLoadProfile.DataSource = dataSorted;
            this.SetColumnAlignment();
            SetHeaderCaption();

        }

        /// <summary>
        /// Columns are matched by field name. Any column not listed keeps its current caption. For
        /// "datestamp", LoadDurationFlag selects the order key instead of the date-stamp key.
        /// </summary>
        public void SetHeaderCaption()
        {

            for (int num = 0; num < this.gridViewLoadProfile.Columns.Count; num++)
            {
                if (gridViewLoadProfile.Columns[num].FieldName == "EntryNo.")
                {
                    gridViewLoadProfile.Columns[num].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column",SC2000_Main.MainSC.CountryCode);
                }
                if (gridViewLoadProfile.Columns[num].FieldName == "datestamp")
                {
                    if (LoadDurationFlag == false)
                    {
                        gridViewLoadProfile.Columns[num].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column",SC2000_Main.MainSC.CountryCode); ;
                    }
                    else
                    {
                        gridViewLoadProfile.Columns[num].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_order_gridview_column",SC2000_Main.MainSC.CountryCode);
                    }
                }
                if (gridViewLoadProfile.Columns[num].FieldName == "timestamp")
                {
                    gridViewLoadProfile.Columns[num].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column",SC2000_Main.MainSC.CountryCode);
                }
                if (gridViewLoadProfile.Columns[num].FieldName == "FlagStatus")
                {
                    gridViewLoadProfile.Columns[num].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column",SC2000_Main.MainSC.CountryCode);
                }
            }
        }

        /// <summary>
        /// Makes every column read-only, unfocusable, unfilterable, unsortable, fixed in place and
        /// at least 100 pixels wide, with a centered header. Cells in the six stamp, entry and flag
        /// fields are centered, and all other cells are right-aligned.
        /// </summary>
        public void SetColumnAlignment()
        {
            //Set RowHeight
            this.gridViewLoadProfile.ColumnPanelRowHeight = 50;
            for (int num = 0; num < this.gridViewLoadProfile.Columns.Count; num++)
            {
                this.gridViewLoadProfile.Columns[num].OptionsColumn.ReadOnly = true;
                this.gridViewLoadProfile.Columns[num].OptionsColumn.AllowEdit = false;
                this.gridViewLoadProfile.Columns[num].OptionsColumn.AllowFocus = false;
                this.gridViewLoadProfile.Columns[num].OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                this.gridViewLoadProfile.Columns[num].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                this.gridViewLoadProfile.Columns[num].OptionsColumn.AllowMove = false;
                this.gridViewLoadProfile.Columns[num].OptionsColumn.AllowIncrementalSearch = false;
                this.gridViewLoadProfile.Columns[num].OptionsFilter.AllowAutoFilter = false;
                this.gridViewLoadProfile.Columns[num].OptionsFilter.AllowFilter = false;
                this.gridViewLoadProfile.Columns[num].OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
                this.gridViewLoadProfile.Columns[num].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                this.gridViewLoadProfile.Columns[num].MinWidth = 100;
                this.gridViewLoadProfile.Columns[num].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                switch (this.gridViewLoadProfile.Columns[num].FieldName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":

                    case "PEAFlagStatus":
                    case "WrongOBIS":
                        this.gridViewLoadProfile.Columns[num].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    default:
                
                            this.gridViewLoadProfile.Columns[num].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;
                }

                // This goes by position, not field name: whatever column comes first becomes
                // sortable and is captioned "Record No.".
                if (num == 0)//entry no
                {
                    this.gridViewLoadProfile.Columns[num].Caption = "Record No.";
                    this.gridViewLoadProfile.Columns[num].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                }
            }
        }

        /// <summary>
        /// Only fills in a tip when none is set yet and the control under the mouse is this grid.
        /// Hit-testing limits tips to row cells.
        /// </summary>
        private void toolTipControllerFlagStatus_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == gridControlLoadProfile)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (this.gridControlLoadProfile.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell)
                {
                    string tipInfo = "";
                    // Columns other than the three flag fields keep an empty tip text.
                    if (info.Column.FieldName=="WrongOBIS")
                    {
                            tipInfo = "Flag Status Description" + Environment.NewLine +
                          "ERR  Critical error" + Environment.NewLine +
                          "CIV  Clock invalid" + Environment.NewLine +
                          "DNV  Data not valid" + Environment.NewLine +
                          "NMS  Neutral missing" + Environment.NewLine +
                          "LPC  Load profile data clear" + Environment.NewLine +
                          "CAD  Clock adjusted" + Environment.NewLine+
                          "PDN  Power down";
                       
                    }
                    if (info.Column.FieldName == "FlagStatus")
                    {
                        tipInfo = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_popup_tooltip_sx4", SC2000_Main.MainSC.CountryCode);
                   }

                    if (info.Column.FieldName == "PEAFlagStatus")
                    {
                        tipInfo = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_pea_flag_status_popup_tooltip",SC2000_Main.MainSC.CountryCode);
                    }
                   
                    // The object key combines the row handle and the column, so the controller
                    // treats each cell as a separate object and shows the tip again when the mouse
                    // moves to another cell.
                    object test = info.RowHandle.ToString() + " - " + info.Column;
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(test, tipInfo);
                }
            }
        }

        /// <summary>
        /// hide column defined by column name
        /// </summary>
        /// <param name="FieldName">Column Name</param>
        /// <param name="VisibleFlag">VisibleFlag</param>
        public void VisibleColumn(string FieldName, bool VisibleFlag)
        {
            // Silently ignores a field name with no matching column.
            if (gridViewLoadProfile.Columns[FieldName] != null)
            {
                gridViewLoadProfile.Columns[FieldName].Visible = VisibleFlag;
            }
        }

        public void SortDataTable(string FieldName, DevExpress.Data.ColumnSortOrder ColumnSortOrder)
        {
            if (gridViewLoadProfile.Columns[FieldName] != null)
            {
                gridViewLoadProfile.Columns[FieldName].SortOrder = ColumnSortOrder;
            }
        }
        /// <summary>
        /// Returns the sorted copy bound by ShowDataTable, or null before any data is shown and
        /// after ClearAllData.
        /// </summary>
        public DataTable GetAllDatafromGrid()
        {
            return gridControlLoadProfile.DataSource as DataTable; 

        }
        public int getColumnCount()
        {
            return this.gridViewLoadProfile.Columns.Count;
        }

        /// <summary>
        /// Collects the collection indexes of visible columns as boxed ints, in column-collection
        /// order.
        /// </summary>
        public ArrayList ShowColumn()
        {

            ArrayList result = new ArrayList();
            for (int ColumnIndex = 0; ColumnIndex < this.gridViewLoadProfile.Columns.Count; ColumnIndex++)
            {

                if (this.gridViewLoadProfile.Columns[ColumnIndex].Visible == true)
                {
                    result.Add(ColumnIndex);
                }

            }
            return result;

        }
        public bool getVisibleColumn(int ColumnIndex)
        {
            return gridViewLoadProfile.Columns[ColumnIndex].Visible;
        }

        public int getRowsCount()
        {
            return this.gridViewLoadProfile.RowCount;
        }

        /// <summary>
        /// Row is a row handle in the view. A DBNull cell comes back as an empty string.
        /// </summary>
        public string getCellValue(int Row, string fieldName)
        {
            return this.gridViewLoadProfile.GetRowCellValue(Row, fieldName).ToString();
        }
        public string getFiledName(int Column)
        {
            return gridViewLoadProfile.Columns[Column].FieldName;
        }

        /// <summary>
        /// Reads the caption from the bound DataTable column, not from the grid column. Localized
        /// captions set on the grid are therefore not returned, and an unset DataColumn caption
        /// falls back to its column name. With no bound table this throws.
        /// </summary>
        public string GetColumnCaption(string Column)
        {
            return (gridControlLoadProfile.DataSource as DataTable).Columns[Column].Caption.ToString();
        }
        public string GetColumnCaption(int Column)
        {
            return (gridControlLoadProfile.DataSource as DataTable).Columns[Column].Caption.ToString();
        }
        /// <summary>
        /// The DevExpress horizontal alignment is converted to the spreadsheet enum by its
        /// underlying number, not by name.
        /// </summary>
        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)gridViewLoadProfile.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
        }
        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)gridViewLoadProfile.Columns[Column].AppearanceCell.TextOptions.HAlignment;

        }

        /// <summary>
        /// Returns the header's second background color, which is empty unless it was set.
        /// </summary>
        public Color getColumsHeaderColor(int Column)
        {
            return gridViewLoadProfile.Columns[Column].AppearanceHeader.BackColor2;
        }

        /// <summary>
        /// Read only by SetHeaderCaption: true switches the "datestamp" caption to the order key.
        /// Set it before calling ShowDataTable.
        /// </summary>
        public bool LoadDurationFlag;

// <summary>
/// Clean up any resources being used.
/// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the tooltip controller, so disposing it also releases
            // that controller.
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
            this.components = new System.ComponentModel.Container();
            this.gridControlLoadProfile = new DevExpress.XtraGrid.GridControl();
            this.gridViewLoadProfile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipControllerFlagStatus = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLoadProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoadProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlLoadProfile
            // 
            this.gridControlLoadProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLoadProfile.Location = new System.Drawing.Point(0, 0);
            this.gridControlLoadProfile.MainView = this.gridViewLoadProfile;
            this.gridControlLoadProfile.Name = "gridControlLoadProfile";
            this.gridControlLoadProfile.Size = new System.Drawing.Size(1059, 401);
            this.gridControlLoadProfile.TabIndex = 0;
            this.gridControlLoadProfile.ToolTipController = this.toolTipControllerFlagStatus;
            this.gridControlLoadProfile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLoadProfile});
            // 
            // gridViewLoadProfile
            // 
            this.gridViewLoadProfile.GridControl = this.gridControlLoadProfile;
            this.gridViewLoadProfile.Name = "gridViewLoadProfile";
            this.gridViewLoadProfile.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewLoadProfile.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLoadProfile.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewLoadProfile.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewLoadProfile.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewLoadProfile.OptionsView.ColumnAutoWidth = false;
            this.gridViewLoadProfile.OptionsView.ShowGroupPanel = false;
            // 
            // toolTipControllerFlagStatus
            // 
            this.toolTipControllerFlagStatus.AutoPopDelay = 2147483647;
            this.toolTipControllerFlagStatus.InitialDelay = 1;
            this.toolTipControllerFlagStatus.ReshowDelay = 1;
            this.toolTipControllerFlagStatus.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipControllerFlagStatus.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipControllerFlagStatus.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerFlagStatus_GetActiveObjectInfo);
            // 
            // SC2220_3_LoadProfileDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlLoadProfile);
            this.Name = "SC2220_3_LoadProfileDataGrid";
            this.Size = new System.Drawing.Size(1059, 401);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLoadProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoadProfile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControlLoadProfile;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLoadProfile;
        /// <summary>
        /// It is set up to appear after 1 ms and to stay open for the maximum int delay. Its
        /// GetActiveObjectInfo event is wired to the handler above.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipControllerFlagStatus;
    }


}
