/*
 * Lets the user pick meters from a checkbox grid and hands the picks back in DtbMeterList. On Load
 * the form creates SMDB, fills DtbSourceMeterList from it if DtbMeterList is still null, and binds
 * a copy of that table to the grid. Multi-row selection checks or unchecks the selected meters in
 * that same table. OK copies the checked rows into DtbMeterList and closes. FormClosing asks for
 * confirmation unless the close came from OK.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace UX_EvaluationPro.MultiProcessSC
{
    public partial class SC2621_PopUpSelectMeter : Form
    {
        #region --- attribute ---
        /// <summary>
        /// Created in the Load handler, so LoadMeterList only works after Load has run.
        /// </summary>
        SMDatabase SMDB;
        /// <summary>
        /// Bound to the grid. The "select" column holds the checkbox state, and the key columns are
        /// kept here but never shown.
        /// </summary>
        DataTable DtbSourceMeterList = null;
        /// <summary>
        /// Filled by LoadSelectedMeterTb for the caller to read after the form closes. While it is
        /// non-null, Load does not reload the meter list.
        /// </summary>
        public DataTable DtbMeterList = null;

        /// <summary>
        /// Lets FormClosing skip its confirmation prompt. It is reset after every closing attempt.
        /// </summary>
        bool clickOk = false;
        #endregion --- attribute ---

        #region --- constructor ---
        public SC2621_PopUpSelectMeter()
        {
            InitializeComponent();
        }
        #endregion --- constructor ---

        #region --- method ---
        /// <summary>
        /// Read on each access from the "sw_name" app setting of the exe config. Load uses it as
        /// the window title.
        /// </summary>
        public static string AssemblyProduct
        {
            get
            {
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["sw_name"].Value;
            }
        }

        #endregion --- method ---

        #region --- event ---
        #region --- button ---
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The flag must be set before LoadSelectedMeterTb, because that method calls Close,
            // which runs FormClosing straight away.
            clickOk = true;
            LoadSelectedMeterTb();

        }
        #endregion --- button ---

        #region --- function ---
        /// <summary>
        /// Builds an empty table whose column names match the grid's FieldNames. It then hands the
        /// table to SMDB with the current authorization level and keeps the table that comes back.
        /// </summary>
        public void LoadMeterList()
        {
            DtbSourceMeterList = new DataTable();
            DtbSourceMeterList.Columns.Add("select", typeof(bool));
            DtbSourceMeterList.Columns.Add("number", typeof(Int32));
            DtbSourceMeterList.Columns.Add("meterName", typeof(string));
            DtbSourceMeterList.Columns.Add("meterGroup", typeof(string));
            DtbSourceMeterList.Columns.Add("meterIp", typeof(string));
            DtbSourceMeterList.Columns.Add("meterPort", typeof(Int32));
            DtbSourceMeterList.Columns.Add("meterRemark1", typeof(string));
            DtbSourceMeterList.Columns.Add("meterRemark2", typeof(string));
            DtbSourceMeterList.Columns.Add("meterRemark3", typeof(string));
            DtbSourceMeterList.Columns.Add("meterSecretKey", typeof(string));
            DtbSourceMeterList.Columns.Add("meterAuthenKey", typeof(string));
            DtbSourceMeterList.Columns.Add("meterEncyptKey", typeof(string));
            DtbSourceMeterList.Columns.Add("meterMasterKey", typeof(string));
            DtbSourceMeterList.Columns.Add("userLevel", typeof(Int32));
            DtbSourceMeterList.Clear();

            DtbSourceMeterList = SMDB.LoadMeterDetailList(DtbSourceMeterList, SC2000_Main.AuthorizeLevel);
        }

        /// <summary>
        /// Copies only the seven display columns of the checked rows, so the key columns never
        /// reach the caller.
        /// </summary>
        public void LoadSelectedMeterTb()
        {
            DtbMeterList = new DataTable();
            DtbMeterList.Columns.Add("meterName", typeof(string));
            DtbMeterList.Columns.Add("meterGroup", typeof(string));
            DtbMeterList.Columns.Add("meterIp", typeof(string));
            DtbMeterList.Columns.Add("meterPort", typeof(Int32));
            DtbMeterList.Columns.Add("meterRemark1", typeof(string));
            DtbMeterList.Columns.Add("meterRemark2", typeof(string));
            DtbMeterList.Columns.Add("meterRemark3", typeof(string));

            // Rows whose "select" is DBNull do not match this filter, so they count as unchecked.
            DataRow[] drSelectedMeter = DtbSourceMeterList.Select("select='true'");
            // With at least one match the form closes. With none it shows message "1007" and stays
            // open.
            if (drSelectedMeter.Count() > 0)
            {
                for (int i = 0; i < drSelectedMeter.Count(); i++)
                {
                    string _meterName = drSelectedMeter[i]["meterName"].ToString();
                    string _meterGroup = drSelectedMeter[i]["meterGroup"].ToString();
                    string _meterIp = drSelectedMeter[i]["meterIp"].ToString();
                    int _meterPort = Convert.ToInt32(drSelectedMeter[i]["meterPort"]);
                    string _meterRemark1 = drSelectedMeter[i]["meterRemark1"].ToString();
                    string _meterRemark2 = drSelectedMeter[i]["meterRemark2"].ToString();
                    string _meterRemark3 = drSelectedMeter[i]["meterRemark3"].ToString();

                    DtbMeterList.Rows.Add(_meterName, _meterGroup, _meterIp, _meterPort, _meterRemark1, _meterRemark2, _meterRemark3);
                }

                // The flag is already true here, so FormClosing lets this close through without a
                // prompt.
                this.Close();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
            }
        }
        #endregion --- function ---

        #region --- tooltip ---
        /// <summary>
        /// Supplies a tooltip only when none is set yet and the mouse is over a data cell of this
        /// grid.
        /// </summary>
        private void toolTipCtrlSelectMeter_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == this.dgcSelectMeter)
            {
                // CalcHitInfo turns the mouse position into a row handle and column.
                GridHitInfo hit_info = (this.dgcSelectMeter.FocusedView as GridView).CalcHitInfo(e.ControlMousePosition);

                if (hit_info.InRowCell)
                {
                    string meter_name = "";
                    // Columns with no case here, such as the checkbox column, leave the text
                    // empty, yet a tooltip is still shown.
                    switch (hit_info.Column.FieldName)
                    {
                        case "meterName":
                            meter_name = dgvSelectMeter.GetRowCellValue(hit_info.RowHandle, col_meter_name).ToString();
                            break;
                        case "meterGroup":
                            meter_name = dgvSelectMeter.GetRowCellValue(hit_info.RowHandle, col_meter_group).ToString();
                            break;
                        case "meterIp":
                            meter_name = dgvSelectMeter.GetRowCellValue(hit_info.RowHandle, col_ip_address).ToString();
                            break;
                        case "meterPort":
                            meter_name = dgvSelectMeter.GetRowCellValue(hit_info.RowHandle, col_port).ToString();
                            break;
                        case "meterRemark1":
                            // Blank remark cells return early, so no tooltip is shown for them.
                            if (String.IsNullOrWhiteSpace(Convert.ToString(dgvSelectMeter.GetRowCellValue(hit_info.RowHandle, col_remark1))))
                            {
                                return;
                            }
                            meter_name = dgvSelectMeter.GetRowCellValue(hit_info.RowHandle, col_remark1).ToString();
                            break;
                        case "meterRemark2":
                            if (String.IsNullOrWhiteSpace(Convert.ToString(dgvSelectMeter.GetRowCellValue(hit_info.RowHandle, col_remark2))))
                            {
                                return;
                            }
                            meter_name = dgvSelectMeter.GetRowCellValue(hit_info.RowHandle, col_remark2).ToString();
                            break;
                        case "meterRemark3":
                            if (String.IsNullOrWhiteSpace(Convert.ToString(dgvSelectMeter.GetRowCellValue(hit_info.RowHandle, col_remark3))))
                            {
                                return;
                            }
                            meter_name = dgvSelectMeter.GetRowCellValue(hit_info.RowHandle, col_remark3).ToString();
                            break;
                    }
                    // The title joins the row handle and the column's string form, for example "3
                    // - Port".
                    string header_name = hit_info.RowHandle.ToString() + " - " + hit_info.Column.ToString();
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(header_name, meter_name);
                }
            }
        }
        #endregion --- tooltip ---

        #region --- data view ---
        private void dgvSelectMeter_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Runs only for multi-row selections. A single click on a checkbox is handled by the
            // editor itself.
            if (dgvSelectMeter.SelectedRowsCount > 1)
            {
                int[] rowhandles = dgvSelectMeter.GetSelectedRows();
                // Negative handles are group rows and have no meter data.
                rowhandles = rowhandles.Where(val => val >= 0).ToArray();

                // Counts checked rows across the whole table, not just within the selection.
                int meterAllSelected = DtbSourceMeterList.Select("select = 'true'").Count();

                foreach (int rowhandle in rowhandles)
                {
                    string meterName = dgvSelectMeter.GetRowCellValue(rowhandle, col_meter_name).ToString();

                    for (int i = 0; i < DtbSourceMeterList.Rows.Count; i++)
                    {
                        string _meterName = DtbSourceMeterList.Rows[i]["meterName"].ToString();

                        // Rows are matched by name, so every row sharing a selected meter's name
                        // is changed.
                        if (meterName == _meterName)
                        {
                            // The selected rows are set to false when that total equals the number
                            // of selected rows, and to true otherwise. Example: 3 rows selected
                            // and 3 checked anywhere in the table, so all 3 are unchecked. With 2
                            // checked, all 3 become checked.
                            if (meterAllSelected == rowhandles.Count())
                            {
                                DtbSourceMeterList.Rows[i]["select"] = false;
                            }
                            else
                            {
                                DtbSourceMeterList.Rows[i]["select"] = true;
                            }
                        }
                    }
                }
            }
        }
        #endregion --- data view ---

        private void SC2621_PopUpSelectMeter_Load(object sender, EventArgs e)
        {
            // The title comes from config, and the database helper is created before anything
            // reads meters.
            this.Text = AssemblyProduct;
            SMDB = new SMDatabase();

            if (DtbMeterList == null)
            {
                LoadMeterList();
            }

            //set data source
            var dv = DtbSourceMeterList.DefaultView;
            // ToTable makes a new table in the view's order, and the field now points to it. That
            // keeps the bound table and the table LoadSelectedMeterTb filters the same object.
            DtbSourceMeterList = dv.ToTable();
            dgcSelectMeter.DataSource = DtbSourceMeterList;

            // Removes any grouping, so the grid starts as a flat list.
            dgvSelectMeter.ClearGrouping();
        }
        #endregion --- event ---

        private void SC2621_PopUpSelectMeter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close not caused by OK shows message "4021". Answering No cancels the close.
            if (clickOk == false && SMEvaProMessageBox.ShowMessage("4021") == DialogResult.No)
            {
                e.Cancel = true;
            }
            // Reset on every attempt, so the next close that does not come from OK asks again.
            clickOk = false;
        }
    }
}
