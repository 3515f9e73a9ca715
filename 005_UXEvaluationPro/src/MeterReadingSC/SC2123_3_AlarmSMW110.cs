/*
 * A read-only alarm grid control. The constructor builds the four designer columns and then
 * replaces their captions with localized text. Callers bind a DataTable through ShowItemList and
 * can then read the grid back through the accessors: column visibility, field names, captions,
 * header and cell alignment, and cell text. Alignments are returned as spreadsheet alignment
 * values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
 
using DevExpress.XtraEditors;
using DevExpress.Spreadsheet;
namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2123_3_AlarmSMW110 : UserControl
    {
        public SC2123_3_AlarmSMW110()
        {
            InitializeComponent();
            // SetLang must follow InitializeComponent because it overwrites captions on columns
            // that only exist after the designer code has run.
            this.SetLang();
        }



       public void SetLang() 
        {
           // Each caption is looked up in the shared language table by key and the current
           // MainSC.CountryCode, so calling SetLang again after the country changes relabels the
           // columns.
           this.col_date_time.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_alarm_date_time_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_group_id.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_alarm_event_group_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_event_code.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_alarm_event_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_counter.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_alarm_counter_gridview_column", SC2000_Main.MainSC.CountryCode);

           

        }
        public void ShowItemList(DataTable showTable)
        {
            // Clearing the source first makes the grid rebind even when the same DataTable
            // instance is passed again.
            this.dgcAlarm.DataSource = null;
            this.dgcAlarm.DataSource = showTable;
        }

        private void dgvAlarm_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dgv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // This handler only styles a cell whose field name is "status". It reads the display
            // text of the "statusBit" column in the same row: "0" gives green, "1" gives red, and
            // any other text keeps the default color.
            if (e.Column.FieldName == "status")
            {
                string str_status = dgv.GetRowCellDisplayText(e.RowHandle, dgv.Columns["statusBit"]);
                if (str_status == "0")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Green;
                }
                else if (str_status == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                }
            }
        }

        public void VisibleColumn(string columnName, bool visibleFlag) {
            this.dgvAlarm.Columns[columnName].Visible = visibleFlag;
        }

        public int getColumnCount() { return this.dgvAlarm.Columns.Count; }

        public bool getVisibleColumn(int ColumnIndex) {
            return this.dgvAlarm.Columns[ColumnIndex].Visible;
        }

        public int getRowsCount() {
            return this.dgvAlarm.RowCount;
        }

        public String getCellValue(int Row, string fieldName) {
            return this.dgvAlarm.GetRowCellValue(Row, fieldName).ToString();
        }

        public String getFiledName(int Column) {
            return this.dgvAlarm.Columns[Column].FieldName;
        }

        public String GetColumnCaption(String Column) {
            return this.dgvAlarm.Columns[Column].Caption;
        }

        public String GetColumnCaption(int Column) {
            return this.dgvAlarm.Columns[Column].Caption;
        }

        public SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            // The cast converts by numeric value, so it relies on the grid's HorzAlignment members
            // sharing numbers with SpreadsheetHorizontalAlignment.
            return (SpreadsheetHorizontalAlignment)this.dgvAlarm.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
        }

        public SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            return (SpreadsheetHorizontalAlignment)this.dgvAlarm.Columns[Column].AppearanceCell.TextOptions.HAlignment;
        }

        public System.Drawing.Color getColumsHeaderColor(int Column)
        {
            // This returns the header's second gradient color (BackColor2), not BackColor.
            return this.dgvAlarm.Columns[Column].AppearanceHeader.BackColor2;
        }
    }
}
