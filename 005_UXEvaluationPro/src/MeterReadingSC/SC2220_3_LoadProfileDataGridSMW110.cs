/*
 * Shows a load profile DataTable in a read-only DevExpress grid, with localized headers and hover
 * tooltips on flag cells. ShowDataTable copies and sorts the input, binds the sorted copy, then
 * calls SetColumnAlignment before SetHeaderCaption. That order matters: SetColumnAlignment renames
 * the first column to "Record No", and SetHeaderCaption then replaces that caption only if the
 * first column is one of its four known fields. The getter methods read back the bound table,
 * column visibility, alignments (as spreadsheet alignment values) and cell values.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;

using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using MEATH;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2220_3_LoadProfileDataGridSMW110 :UserControl
    {
        /// <summary>
        /// Read only by SetHeaderCaption(): when true, the datestamp column gets the order caption
        /// instead of the date stamp caption. It must be set before ShowDataTable or
        /// SetHeaderCaption runs to take effect.
        /// </summary>
        public bool LoadDurationFlag = false;

        public SC2220_3_LoadProfileDataGridSMW110()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Reports the sort of column 0 only, which SetColumnAlignment makes the only user-sortable
        /// column. Returns None when no table has been bound yet.
        /// </summary>
        public DevExpress.Data.ColumnSortOrder SortOrder
        {
            get 
            {
                if (gridViewLoadProfile.Columns.Count > 0)
                {
                    return gridViewLoadProfile.Columns[0].SortOrder;
                }
                else
                {
                    return DevExpress.Data.ColumnSortOrder.None;
                }
            }
        }

        /// <summary>
        /// A null or empty table returns early and leaves the previously bound data on screen.
        /// SortingCondition uses DataView sort syntax, e.g. "datestamp ASC, timestamp ASC". The
        /// caller's table is copied, so it is never reordered. fieldNameHideColumn must not be
        /// null.
        /// </summary>
        public void ShowDataTable(DataTable data, string SortingCondition, string[] fieldNameHideColumn)
        {

            if (data == null)
            {
                return;
            }

            if (data.Rows.Count < 1)
                return;

            // Clear All Data
            gridControlLoadProfile.DataSource = null;

            DataTable dataTemp = data.Copy();
            dataTemp.DefaultView.Sort = SortingCondition;

            // ToTable materializes the sort, so the bound table's row order itself is sorted and
            // GetAllDatafromGrid returns rows in that order.
            dataTemp = dataTemp.DefaultView.ToTable();

            gridControlLoadProfile.DataSource = dataTemp;
           
            SetColumnAlignment();

            foreach (string fieldName in fieldNameHideColumn)
            {
                // Field names that are not in the table give null here and are skipped.
                if (gridViewLoadProfile.Columns.ColumnByFieldName(fieldName) != null)
                {
                    gridViewLoadProfile.Columns[fieldName].Visible = false;
                }
            }
            // Runs last so the localized captions overwrite the "Record No" set on column 0 when
            // that column is a known field.
            SetHeaderCaption();

        }

        /// <summary>
        /// Looks up each known field's caption in the language table for the current CountryCode.
        /// Columns with other field names keep their existing captions.
        /// </summary>
        public void SetHeaderCaption()
        {
            for (int i = 0; i < gridViewLoadProfile.Columns.Count; i++)
            {
                if (gridViewLoadProfile.Columns[i].FieldName == "EntryNo.")
                {
                    gridViewLoadProfile.Columns[i].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_entry_no_gridview_column", SC2000_Main.MainSC.CountryCode);
                }
                if (gridViewLoadProfile.Columns[i].FieldName == "datestamp")
                {
                    if (LoadDurationFlag )
                        gridViewLoadProfile.Columns[i].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_order_gridview_column", SC2000_Main.MainSC.CountryCode);
                    else
                        gridViewLoadProfile.Columns[i].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                }
                if (gridViewLoadProfile.Columns[i].FieldName == "timestamp")
                {
                    gridViewLoadProfile.Columns[i].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                }
                if (gridViewLoadProfile.Columns[i].FieldName == "FlagStatus")
                {
                    gridViewLoadProfile.Columns[i].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_gridview_column", SC2000_Main.MainSC.CountryCode);
                }
            }

        }

        /// <summary>
        /// Sets one caption by field name; an unknown name is ignored.
        /// </summary>
        public void SetHeaderCaption(string ColumnName, string CaptionToSet)
        {
            GridColumn gc = gridViewLoadProfile.Columns.ColumnByFieldName(ColumnName);
            if (gc != null)
            {
                gc.Caption = CaptionToSet;
            }
            
        }

        public void ClearAllData()
        {
            gridControlLoadProfile.DataSource = null;
        }


        /// <summary>
        /// Same steps as the other overload but with nothing hidden. There is no null check, so
        /// data must not be null.
        /// </summary>
        public void ShowDataTable(DataTable data,string SortingCondition)
        {
            if (data.Rows.Count < 1)
                return;

            // Clear All Data
            gridControlLoadProfile.DataSource = null;

            DataTable dataTemp = data.Copy();
            dataTemp.DefaultView.Sort = SortingCondition;

            dataTemp = dataTemp.DefaultView.ToTable();

            gridControlLoadProfile.DataSource = dataTemp;

            SetColumnAlignment();

            SetHeaderCaption();

        }

        /// <summary>
        /// Locks every column against editing, focus, grouping, merging, moving, search, filtering
        /// and sorting. Headers wrap and are centered in a 50-pixel header panel.
        /// </summary>
        public void SetColumnAlignment()
        {
            gridViewLoadProfile.ColumnPanelRowHeight = 50;
            for (int i = 0; i < gridViewLoadProfile.Columns.Count; i++)
            {
                gridViewLoadProfile.Columns[i].OptionsColumn.ReadOnly = true;
                gridViewLoadProfile.Columns[i].OptionsColumn.AllowEdit = false;
                gridViewLoadProfile.Columns[i].OptionsColumn.AllowFocus = false;
                gridViewLoadProfile.Columns[i].OptionsColumn.AllowGroup = DefaultBoolean.False;
                gridViewLoadProfile.Columns[i].OptionsColumn.AllowMerge = DefaultBoolean.False;
                gridViewLoadProfile.Columns[i].OptionsColumn.AllowMove = false;
                gridViewLoadProfile.Columns[i].OptionsColumn.AllowIncrementalSearch = false;
                gridViewLoadProfile.Columns[i].OptionsFilter.AllowAutoFilter = false;
                gridViewLoadProfile.Columns[i].OptionsFilter.AllowFilter = false;
                gridViewLoadProfile.Columns[i].OptionsFilter.AllowFilterModeChanging = DefaultBoolean.False;
                gridViewLoadProfile.Columns[i].OptionsColumn.AllowSort = DefaultBoolean.False;
                gridViewLoadProfile.Columns[i].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                gridViewLoadProfile.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


                string caption = gridViewLoadProfile.Columns[i].FieldName;
                // Entry number, date, time and flag fields are centered; every other field is
                // right-aligned.
                if (caption == "EntryNo." || caption == "datestamp" || caption == "timestamp" || caption == "FlagStatus" || caption == "PEAFlagStatus")
                {
                    gridViewLoadProfile.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else
                {
                    gridViewLoadProfile.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }

                // Column 0 is always captioned "Record No" and is the only column the user can
                // sort by clicking its header.
                if ( i == 0)
                {
                    gridViewLoadProfile.Columns[i].Caption = "Record No";
                    gridViewLoadProfile.Columns[i].OptionsColumn.AllowSort = DefaultBoolean.True;

                }
            }
        }

        public void MouseOverShowPopup()
        {
            gridViewLoadProfile.MouseMove += new MouseEventHandler(dgvPrimaryDatagrid_MouseMove);
        }

        private void dgvPrimaryDatagrid_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Supplies a tooltip only when no other handler has already set one and the mouse is over
        /// this grid. Only data cells get a tooltip; headers and empty space get none.
        /// </summary>
        private void toolTipControllerFlagStatus_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == gridControlLoadProfile)
            {

                GridHitInfo info = (gridControlLoadProfile.FocusedView as GridView).CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell  )
                {
                    String msg = "";
                    // Cells outside the two flag columns still get a tooltip, but with an empty
                    // message.
                    if (info.Column.FieldName == "FlagStatus")
                    {
                        msg = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_flag_status_popup_tooltip_smw110", SC2000_Main.MainSC.CountryCode);
                    }
                    if (info.Column.FieldName == "PEAFlagStatus")
                    {
                        msg = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_pea_flag_status_popup_tooltip", SC2000_Main.MainSC.CountryCode);
                    }

                    // The key combines row handle and column, e.g. "3 - " plus the column text.
                    // The controller treats a new key as a new object, so the tooltip refreshes
                    // when the mouse moves to another cell.
                    string tooltiptmp = (info.RowHandle).ToString() + " - " + info.Column.ToString();

                    e.Info = new DevExpress.Utils.ToolTipControlInfo(tooltiptmp, msg);


                }
               
            }

        }

        private void DoWhenMouseOver(GridView view, Point pt)
        {
        }

        /// <summary>
        /// An unknown field name is ignored.
        /// </summary>
        public void VisibleColumn(string FieldName,bool VisibleFlag)
        {
            if (gridViewLoadProfile.Columns[FieldName] != null)
            {
                gridViewLoadProfile.Columns[FieldName].Visible = VisibleFlag;
            }
        }

        /// <summary>
        /// Sorts the view only; the bound DataTable keeps the order from ShowDataTable. Row handles
        /// used by getCellValue follow this view order.
        /// </summary>
        public void SortDataTable(string FieldName, DevExpress.Data.ColumnSortOrder ColumnSortOrder)
        {
            if (gridViewLoadProfile.Columns[FieldName] != null)
            {
                gridViewLoadProfile.Columns[FieldName].SortOrder = ColumnSortOrder;
            }
        }

        /// <summary>
        /// Returns the sorted copy bound by ShowDataTable, or null after ClearAllData or before any
        /// data is shown.
        /// </summary>
        public DataTable GetAllDatafromGrid()
        {
            return (gridControlLoadProfile.DataSource as DataTable);
        }

        public int getColumnCount()
        {
            return gridViewLoadProfile.Columns.Count;
        }

        /// <summary>
        /// Returns the Columns-collection indices of visible columns as boxed ints, e.g. 0, 2, 3
        /// when column 1 is hidden.
        /// </summary>
        public ArrayList ShowColumn()
        {
            ArrayList Columns = new ArrayList();
            for (int i = 0; i < gridViewLoadProfile.Columns.Count; i++)
            {
                if (gridViewLoadProfile.Columns[i].Visible)
                {
                    Columns.Add(i);
                }
            }

            return Columns;

        }

        public bool getVisibleColumn(int ColumnIndex)
        {
            return gridViewLoadProfile.Columns[ColumnIndex].Visible;
        }

        public int getRowsCount()
        {
            return gridViewLoadProfile.RowCount;
        }

        /// <summary>
        /// Row is a view row handle, so it follows any view sorting. A DBNull cell gives an empty
        /// string.
        /// </summary>
        public string getCellValue(int Row, string fieldName)
        {
            return gridViewLoadProfile.GetRowCellValue(Row, fieldName).ToString();
        }

        public string getFiledName(int Column)
        {
            return gridViewLoadProfile.Columns[Column].FieldName;
        }

        /// <summary>
        /// Reads the caption from the DataTable column, not the grid column, so captions set by
        /// SetHeaderCaption are not returned here. DataColumn.Caption defaults to the column name.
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
        /// Converts the DevExpress horizontal alignment to the spreadsheet enum by its numeric
        /// value.
        /// </summary>
        public SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            return (SpreadsheetHorizontalAlignment)gridViewLoadProfile.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
        }

        public SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            return (SpreadsheetHorizontalAlignment)gridViewLoadProfile.Columns[Column].AppearanceCell.TextOptions.HAlignment;
        }

        public Color getColumsHeaderColor(int Column)
        {
            return gridViewLoadProfile.Columns[Column].AppearanceHeader.BackColor2;
        }
        public GridView GridView
        {
            get { return gridViewLoadProfile; }
        }
    }
}
