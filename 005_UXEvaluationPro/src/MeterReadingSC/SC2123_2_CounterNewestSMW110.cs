/*
 * Shows event rows (group, name, counter, newest date) in a read-only grid whose sorting,
 * filtering, find panel and column menus are all switched off, with captions localized when the
 * control is built. Callers bind a DataTable through ShowItemList and then read back rows, cell
 * values and column details through accessors that all work on the single grid view. The Event
 * Code column is defined but has no visible index, and SetLang leaves its caption as set in the
 * designer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2123_2_CounterNewestSMW110 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 建構元
        /// </summary>
        public SC2123_2_CounterNewestSMW110()
        {
            InitializeComponent();

            // SetLang must run after InitializeComponent, because it writes into column objects
            // that InitializeComponent creates.
            SetLang();
        }

        /// <summary>
        /// Each caption is looked up by key for SC2000_Main.MainSC.CountryCode, so calling this
        /// again after the country code changes relabels the headers in place.
        /// </summary>
        public void SetLang()
        {
            // Grid View Column
            col_event_group.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_newest_date_group_gridview_column"
                    , SC2000_Main.MainSC.CountryCode);      // Event Group
            col_event_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_newest_date_name_gridview_column"
                , SC2000_Main.MainSC.CountryCode);          // Event Name
            col_counter.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_newest_date_counter_gridview_column"
                , SC2000_Main.MainSC.CountryCode);      // Counter
            col_newest_date.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_newest_date_newest_date_gridview_column"
                , SC2000_Main.MainSC.CountryCode);     // Newest Date
        }

        /// <summary>
        /// 顯示Table資料
        /// </summary>
        public void ShowItemList(System.Data.DataTable showTable)
        {
            //清除原先重取資料時-->Grid不會自動清除的狀況
            this.dgcCounterNewest.DataSource = null;
            // The grid matches columns to the table by FieldName, so the table needs columns named
            // field_event_group, field_event_name, field_counter and field_newest_date, or those
            // cells stay empty.
            this.dgcCounterNewest.DataSource = showTable;
        }

        /// <summary>
        /// 設定欄位是否顯示
        /// </summary>
        public void VisibleColumn(string columnName, bool visibleFlag)
        {
            this.dgvCounterNewest.Columns[columnName].Visible = visibleFlag;
        }

        /// <summary>
        /// 取得Columns數量
        /// </summary>
        public int getColumnCount()
        {
            // This counts all five columns, hidden ones included, so a loop from 0 to this count
            // should check getVisibleColumn before exporting a column.
            return this.dgvCounterNewest.Columns.Count;
        }

        /// <summary>
        /// 取得Column是否要顯示
        /// </summary>
        public bool getVisibleColumn(int ColumnIndex)
        {
            return Convert.ToBoolean(this.dgvCounterNewest.Columns[ColumnIndex].Visible);
        }

        /// <summary>
        /// 取得Rows數量
        /// </summary>
        public int getRowsCount()
        {
            // This counts rows as the view presents them, which can differ from the DataTable's
            // own row count.
            return this.dgvCounterNewest.RowCount;
        }

        /// <summary>
        /// 取得Rows指定欄位的值
        /// </summary>
        public string getCellValue(int Row, string fieldName)
        {
            // A database null comes back as an empty string, because DBNull.ToString returns one.
            return this.dgvCounterNewest.GetRowCellValue(Row, fieldName).ToString();
        }

        /// <summary>
        /// 取得Colums欄位的Name
        /// </summary>
        public string getFiledName(int Column)
        {
            string s;
            s = this.dgvCounterNewest.Columns[Column].FieldName.ToString();
            return s;
        }

        /// <summary>
        /// 取得指定Column的Caption,使用名稱
        /// </summary>
        public string GetColumnCaption(string Column)
        {
            string s;
            s = this.dgvCounterNewest.Columns[Column].Caption.ToString();
            return s;
        }

        /// <summary>
        /// 取得指定Column的Caption,使用index
        /// </summary>
        public string GetColumnCaption(int Column)
        {
            string s;
            s = this.dgvCounterNewest.Columns[Column].Caption.ToString();
            return s;
        }

        /// <summary>
        /// 取得Column欄位Header對齊方式
        /// </summary>
        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment aligment;
            // The cast converts by the enum's numeric value, not by name, so the result is right
            // only where both enums number their alignments alike.
            aligment = (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)this.dgvCounterNewest.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
            return aligment;
        }

        /// <summary>
        /// 取得Column欄位Cell對齊方式
        /// </summary>
        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment aligment;
            aligment = (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)this.dgvCounterNewest.Columns[Column].AppearanceCell.TextOptions.HAlignment;
            return aligment;
        }

        /// <summary>
        /// 取得Columns Header顏色
        /// </summary>
        public System.Drawing.Color getColumsHeaderColor(int Column)
        {
            System.Drawing.Color color;
            // This reads the gradient's second color, which the designer never sets here, so it is
            // the default unless code elsewhere assigns one.
            color = this.dgvCounterNewest.Columns[Column].AppearanceHeader.BackColor2;
            return color;
        }

        public DevExpress.XtraGrid.Views.Grid.GridView DataGridView
        {
            // The designer makes dgvCounterNewest the main view, so this returns that view; the as
            // cast would give null for any other view type.
            get { return this.dgcCounterNewest.MainView as DevExpress.XtraGrid.Views.Grid.GridView; }
        }
    }
}
