/*
 * Shows alarm rows in a read-only grid whose six columns are built in InitializeComponent. Each
 * constructor calls SetLang only after InitializeComponent, because SetLang replaces the captions
 * of columns that must already exist. Rows arrive as a DataTable, either through the second
 * constructor, which binds a copy, or through ShowItemList, which binds the caller's own table.
 * While cells paint, dgvAlarm_RowCellStyle colours the two status columns. The public methods at
 * the end read column settings and cell values back by index or field name, returning alignments
 * as Spreadsheet types so other code can rebuild the grid's layout.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2123_3_AlarmSX4 : UserControl
    {
        public SC2123_3_AlarmSX4()
        {
            InitializeComponent();
            SetLang();
        }

        public SC2123_3_AlarmSX4(DataTable showTable)
        {
            InitializeComponent();
            SetLang();
            // Copy detaches the grid from the caller's table, so later edits to showTable do not
            // appear here; ShowItemList binds without copying.
            dgcAlarm.DataSource = showTable.Copy();
        }

        public void SetLang()
        {
            col_alarm_group.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_group_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_alarm_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_alarm_register_status.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_register_realtime_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_alarm_descriptor_status.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_register_history_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_event_group.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_event_group_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

        public void ShowItemList(DataTable showTable)
        {
            // Clearing DataSource first means passing the same table instance again still triggers
            // a fresh bind.
            dgcAlarm.DataSource = null;
            dgcAlarm.DataSource = showTable;
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return this.dgvAlarm;
            }
        }

        private void dgvAlarm_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Text is compared after formatting, so a status cell showing "0" turns green and "1"
            // turns red. Any other text, including empty, keeps the column's normal colour.
            if (e.Column.FieldName == "field_alarm_register_status")
            {
                string status = view.GetRowCellDisplayText(e.RowHandle, view.Columns["field_alarm_register_status"]);
                if (status == "0")
                {
                    e.Appearance.BackColor = Color.Green;
                }
                else if (status == "1")
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }

            if (e.Column.FieldName == "field_alarm_descriptor_status")
            {
                string status = view.GetRowCellDisplayText(e.RowHandle, view.Columns["field_alarm_descriptor_status"]);
                if (status == "0")
                {
                    e.Appearance.BackColor = Color.Green;
                }
                else if (status == "1")
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }
	
	#region "Configuration UI"
		public void VisibleColumn(String columnName, bool visibleFlag)
		{
			// The lookup is by field name, for example "field_alarm_name", the same way the style
			// handler finds columns. A name that matches no column yields null, and this line
			// throws.
			this.dgvAlarm.Columns[columnName].Visible = visibleFlag;
		}
		
		 /// <summary>
		 /// The count includes the alarm code column, which has no Visible setting here. It returns
		 /// 6, and index 1 is that code column, so callers should check getVisibleColumn before
		 /// using an index.
		 /// </summary>
		 public int getColumnCount()
        {
            int valueRe;
            valueRe= dgvAlarm.Columns.Count;
            return valueRe;
        }
        public bool getVisibleColumn(int ColumnIndex)
        {
           bool booleanReturn;
           booleanReturn = dgvAlarm.Columns[ColumnIndex].Visible;
            return booleanReturn;
        }
        public int getRowsCount()
        {
            return dgvAlarm.RowCount;
        }
        public string getCellValue(int Row,string fieldName)
        {

            // Row is a grid row handle. A null cell value makes ToString throw.
            return dgvAlarm.GetRowCellValue(Row, fieldName).ToString();
        }
        public string getFiledName(int Column)
        {
            string valueReturn;
            valueReturn = dgvAlarm.Columns[Column].FieldName.ToString();
            return valueReturn;
        }

        public string GetColumnCaption(string Column)
        {
            return dgvAlarm.Columns[Column].Caption;
        }
        public string GetColumnCaption(int Column)
        {
            return dgvAlarm.Columns[Column].Caption;
        }
        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment sheetAligmentHoz;
            // The cast keeps the numeric enum value rather than mapping alignments by name.
            sheetAligmentHoz = (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)dgvAlarm.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
            return sheetAligmentHoz;
        }

        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment sheetAligmentHoz;
            sheetAligmentHoz = (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)dgvAlarm.Columns[Column].AppearanceCell.TextOptions.HAlignment;
            return sheetAligmentHoz;
        }

        public System.Drawing.Color getColumsHeaderColor(int Column)
        {
            System.Drawing.Color sheetAligmentHoz;
            // This reads BackColor2, the second gradient colour, not BackColor.
            sheetAligmentHoz = dgvAlarm.Columns[Column].AppearanceHeader.BackColor2;
            return sheetAligmentHoz;
        }

        #endregion
    }
}
