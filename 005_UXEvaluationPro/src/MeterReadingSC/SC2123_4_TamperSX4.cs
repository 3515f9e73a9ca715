/*
 * A read-only grid control that lists tamper entries from a DataTable, with localized captions for
 * the name and status columns. While the grid paints, each status cell's background is colored by
 * its shown value. It offers the same binding and column/cell accessor methods as
 * SC2123_2_CounterNewestSX4, working on its own view.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2123_4_TamperSX4 : UserControl
    {
        public SC2123_4_TamperSX4()
        {
            InitializeComponent();
            SetLang();
        }

        public SC2123_4_TamperSX4(DataTable showTable)
        {
            InitializeComponent();
            SetLang();

            // Binds a copy of the table, so later changes to the caller's table are not shown,
            // while ShowItemList binds the passed table directly.
            dgcAlarm.DataSource = showTable.Copy();
        } // SC2123_4_TamperSX4

        /// <summary>
        /// The hidden tamper code column is left out here and keeps its designer caption.
        /// </summary>
        public void SetLang()
        {
            col_tamper_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_tamper_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_tamper_status.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_tamper_status_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

        public void ShowItemList(DataTable showTable)
        {
            // Clearing first makes the grid release its previous binding, even when the same table
            // is passed again.
            dgcAlarm.DataSource = null;
            dgcAlarm.DataSource = showTable;
        } // ShowItemList

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return dgvTamper; }
        }

        /// <summary>
        /// Runs for each cell as the grid draws it, and only cells of the status column are
        /// restyled. A shown text of "0" gives green and "1" gives red. Any other text, including
        /// an empty cell, keeps the default background.
        /// </summary>
        private void dgvAlarm_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.Column.FieldName == "field_tamper_status")
            {
                // Compares the display text rather than the raw value. Because the column sets no
                // display format, an integer 1 in the table shows as "1" and is colored red.
                var Status = view.GetRowCellDisplayText(e.RowHandle, view.Columns["field_tamper_status"]);

                if (Status == "0")
                {
                    e.Appearance.BackColor = Color.Green;
                }
                else if (Status == "1")
                {
                    e.Appearance.BackColor = Color.Red;
                }
                
            }
        } // dgvAlarm_RowCellStyle

        public void VisibleColumn(string columnName, bool visibleFlag)
        {
            dgvTamper.Columns[columnName].Visible = visibleFlag;
        } // VisibleColumn

        /// <summary>
        /// Returns 3 after InitializeComponent, and the columns keep AddRange order: index 0 is the
        /// hidden tamper code, 1 the name and 2 the status.
        /// </summary>
        public int getColumnCount()
        {
            return dgvTamper.Columns.Count;
        } // getColumnCount

        public bool getVisibleColumn(int ColumnIndex)
        {
            return dgvTamper.Columns[ColumnIndex].Visible;
        } // getVisibleColumn

        public int getRowsCount()
        {
            return dgvTamper.RowCount;
        } // getRowsCount

        public string getCellValue(int Row, String fieldName)
        {
            return dgvTamper.GetRowCellValue(Row, fieldName).ToString();
        } // getCellValue

        public string getFiledName(int Column)
        {
            // For example, index 0 gives "field_tamper_code" and index 2 gives
            // "field_tamper_status".
            return dgvTamper.Columns[Column].FieldName;
        } // getFiledName

        public string GetColumnCaption(string Column)
        {
            return dgvTamper.Columns[Column].Caption;
        } // GetColumnCaption

        public string GetColumnCaption(int Column)
        {
            return dgvTamper.Columns[Column].Caption;
        } // GetColumnCaption

        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsHeaderAligment(int Column)
        {
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)dgvTamper.Columns[Column].AppearanceHeader.TextOptions.HAlignment;
        } // getColumnsHeaderAligment

        public DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment getColumnsCellAligment(int Column)
        {
            // The cast maps the grid's alignment enum onto the spreadsheet enum by numeric value,
            // not by name.
            return (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)dgvTamper.Columns[Column].AppearanceCell.TextOptions.HAlignment;
        } // getColumnsCellAligment

        public Color getColumsHeaderColor(int Column)
        {
            return dgvTamper.Columns[Column].AppearanceHeader.BackColor2;
        } // getColumsHeaderColor
    } // SC2123_4_TamperSX4
} // namespace UX_EvaluationPro.MeterReadingSC
