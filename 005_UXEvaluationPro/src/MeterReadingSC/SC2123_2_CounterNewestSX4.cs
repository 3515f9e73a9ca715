/*
 * A read-only grid control that lists per-event counter rows from a DataTable, showing event
 * group, name, counter and newest date. On construction it localizes those four captions through
 * the main screen's language lookup for the current country code, and it can bind a table
 * immediately or later through ShowItemList. The remaining public methods let outside code read
 * columns, cells, captions and alignments by index or field name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2123_2_CounterNewestSX4 : UserControl
    {
        /// <summary>
        /// Both constructors call InitializeComponent before SetLang, because SetLang writes
        /// captions onto column objects that InitializeComponent creates.
        /// </summary>
        public SC2123_2_CounterNewestSX4()
        {
            InitializeComponent();
            SetLang();
        }

        public SC2123_2_CounterNewestSX4(DataTable showTable)
        {
            InitializeComponent();
            SetLang();

            // Binds a copy, so later edits to the caller's table do not reach the grid, whereas
            // ShowItemList binds the passed table itself.
            dgcCounterNewest.DataSource = showTable.Copy();
        } // SC2123_2_CounterNewestSX4

        /// <summary>
        /// Only the four visible columns get localized captions. Event code and the three M columns
        /// keep their designer captions.
        /// </summary>
        public void SetLang()
        {
            col_event_group.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_newest_date_group_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_event_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_newest_date_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_counter.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_newest_date_counter_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_newest_date.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_newest_date_newest_date_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

        public void ShowItemList(DataTable showTable)
        {
            // Clearing the source first makes the grid drop its old binding, so passing the same
            // table again still rebinds it.
            dgcCounterNewest.DataSource = null;
            dgcCounterNewest.DataSource = showTable;
        } // ShowItemList

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return dgvCounterNewest; }
        }

        /// <summary>
        /// The designer leaves event code and the three M columns hidden, and this method can show
        /// them.
        /// </summary>
        public void VisibleColumn(string columnName, bool visibleFlag)
        {
            dgvCounterNewest.Columns[columnName].Visible = visibleFlag;
        } // VisibleColumn

        /// <summary>
        /// Counts hidden columns too, so it gives 8 after InitializeComponent, of which 4 start
        /// visible.
        /// </summary>
        public int getColumnCount()
        {
            return dgvCounterNewest.Columns.Count;
        } // getColumnCount

        public bool getVisibleColumn(int ColumnIndex)
        {
            return dgvCounterNewest.Columns[ColumnIndex].Visible;
        } // getVisibleColumn

        public int getRowsCount()
        {
            return dgvCounterNewest.RowCount;
        } // getRowsCount

        public string getCellValue(int Row, String fieldName)
        {
            return dgvCounterNewest.GetRowCellValue(Row, fieldName).ToString();
        } // getCellValue

        public string getFiledName(int Column)
        {
            return dgvCounterNewest.Columns[Column].FieldName;
        } // getFiledName

        public string GetColumnCaption(string Column)
        {
            return dgvCounterNewest.Columns[Column].Caption;
        } // GetColumnCaption

        public string GetColumnCaption(int Column)
        {
            return dgvCounterNewest.Columns[Column].Caption;
        } // GetColumnCaption

        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            // The enum cast converts by numeric value, not by member name.
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)dgvCounterNewest.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
        } // getColumnsHeaderAligment

        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)dgvCounterNewest.Columns[Column].AppearanceCell.TextOptions.HAlignment;
        } // getColumnsCellAligment

        public Color getColumsHeaderColor(int Column)
        {
            return dgvCounterNewest.Columns[Column].AppearanceHeader.BackColor2;
        } // getColumsHeaderColor
    } // SC2123_2_CounterNewestSX4
} // namespace UX_EvaluationPro.MeterReadingSC
