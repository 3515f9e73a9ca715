/*
 * Shows the methods of one template item in an editable grid and writes edits back into that
 * item's method list. The constructor builds a DataTable whose rows follow MethodList in order,
 * and that table backs the grid. Double-clicking an LN cell flips its access flag in the table and
 * the list at once. Remark edits stay in the table until the form closes, when every row is copied
 * back to the list by position. The Value button opens a ValueView dialog for the method whose
 * index matches the focused row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static MEATH.SMTemplate;

namespace SMTemplateGenerator
{
    public partial class MethodView : Form
    {
        /// <summary>
        /// Row i of this table matches MethodList[i], because rows are added in list order and are
        /// not reordered or removed here. Both the double-click toggle and the copy on closing rely
        /// on that.
        /// </summary>
        private DataTable DtbMethodList;
        public List<TemplateMethod> MethodList;

        public MethodView(ref TemplateItem item)
        {
            InitializeComponent();
            InitMethodList();
            lblItemInfo.Text = $@"[IC{item.InterfaceClass}]{item.Name}({item.Obis})";
            // Holds the same list object as the item, so changes to its entries are seen through
            // the caller's item.
            MethodList = item.MethodList;
            LoadMethodList();
            dgvMethodList.Focus();
        }

        private void InitMethodList()
        {
            DtbMethodList = new DataTable("DtbMethodList");
            DtbMethodList.Columns.Add("index", typeof(int));
            DtbMethodList.Columns.Add("remark", typeof(string));
            DtbMethodList.Columns.Add("access_ln1", typeof(string));
            DtbMethodList.Columns.Add("access_ln2", typeof(string));
            DtbMethodList.Columns.Add("access_ln3", typeof(string));
            DtbMethodList.Columns.Add("access_ln4", typeof(string));
        }

        private void LoadMethodList()
        {
            // Clearing first keeps the table from holding each method twice if it is loaded again.
            DtbMethodList.Rows.Clear();
            foreach (var i in MethodList)
            {
                DtbMethodList.Rows.Add(i.Index, i.Remark, i.AccessLn1, i.AccessLn2, i.AccessLn3, i.AccessLn4);
            }
            dgcMethodList.DataSource = DtbMethodList;
        }

        private void dgvMethodList_DoubleClick(object sender, EventArgs e)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            var pt = view.GridControl.PointToClient(MousePosition);
            DoRowDoubleClick(view, pt);
        }
        private void DoRowDoubleClick(DevExpress.XtraGrid.Views.Grid.GridView view, Point pt)
        {
            var info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                if (info.Column != null && info.Column.Name.Contains("col_access_ln"))
                {
                    // Converts the grid's row handle into the table row position, so a sorted grid
                    // still picks the right method.
                    var rowIndex = view.GetDataSourceRowIndex(info.RowHandle);
                    var accessValue = DtbMethodList.Rows[rowIndex][info.Column.FieldName].ToString();
                    switch (info.Column.FieldName)
                    {
                        case "access_ln1":
                            // Any value other than "N" becomes "N": for example, "A" gives "N" and
                            // "N" gives "A".
                            MethodList[rowIndex].AccessLn1 = accessValue == "N" ? "A" : "N";
                            break;
                        case "access_ln2":
                            MethodList[rowIndex].AccessLn2 = accessValue == "N" ? "A" : "N";
                            break;
                        case "access_ln3":
                            MethodList[rowIndex].AccessLn3 = accessValue == "N" ? "A" : "N";
                            break;
                        case "access_ln4":
                            MethodList[rowIndex].AccessLn4 = accessValue == "N" ? "A" : "N";
                            break;
                    }
                    DtbMethodList.Rows[rowIndex][info.Column.FieldName] = accessValue == "N" ? "A" : "N";
                }
            }
        }

        private void MethodView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Posts an unfinished cell edit into the table, so a remark still being typed is not
            // lost in the copy below.
            dgvMethodList.CloseEditor();
            DtbMethodList.AcceptChanges();
            for (var i = 0; i < DtbMethodList.Rows.Count; i++)
            {
                MethodList[i].Remark = DtbMethodList.Rows[i]["remark"].ToString().Trim();
                MethodList[i].AccessLn1 = DtbMethodList.Rows[i]["access_ln1"].ToString().Trim();
                MethodList[i].AccessLn2 = DtbMethodList.Rows[i]["access_ln2"].ToString().Trim();
                MethodList[i].AccessLn3 = DtbMethodList.Rows[i]["access_ln3"].ToString().Trim();
                MethodList[i].AccessLn4 = DtbMethodList.Rows[i]["access_ln4"].ToString().Trim();
            }
        }

        private void btnMethodValue_Click(object sender, EventArgs e)
        {
            var rowIndex = dgvMethodList.GetFocusedDataSourceRowIndex();
            // The method is picked by matching its index column, not by the row's position in the
            // list.
            var MethodIndex = Convert.ToInt32(DtbMethodList.Rows[rowIndex]["index"]);
            var value = MethodList.Where(val => val.Index == MethodIndex).FirstOrDefault().Value;
            var location = lblItemInfo.Text + $@"/Method {MethodIndex}";
            var frm = new ValueView(ref value, location);
            frm.ShowDialog();
        }
    }
}
