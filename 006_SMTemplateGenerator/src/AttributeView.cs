/*
 * Shows one template item's attributes in an editable grid and writes the edits back into that
 * item's attribute list when the form closes. The constructor defines a DataTable, fills one row
 * per attribute in list order and binds it to the grid. Double-clicking an access cell cycles its
 * value in both the list and the table, and the Value button opens a ValueView dialog on the
 * matching attribute's value. On closing, every editable column is copied back by position, so
 * table row i must stay paired with list element i.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static MEATH.SMTemplate;

namespace SMTemplateGenerator
{
    public partial class AttributeView : Form
    {
        private DataTable DtbAttributeList;
        /// <summary>
        /// Holds the same list object as item.AttributeList, so changes made here reach the
        /// caller's item.
        /// </summary>
        public List<TemplateAttribute> AttributeList;

        /// <summary>
        /// InitAttributeList must run before LoadAttributeList, because rows can only be added once
        /// the columns exist.
        /// </summary>
        public AttributeView(ref TemplateItem item)
        {
            InitializeComponent();


            this.InitAttributeList();

            // With Name "A", InterfaceClass 3 and Obis "B", the label reads "[IC3]A(B)", and the
            // same text is later reused as the ValueView caption prefix.
            this.lblItemInfo.Text = string.Format("[IC{1}]{0}({2})", item.Name, item.InterfaceClass, item.Obis);
            this.AttributeList = item.AttributeList;
            this.LoadAttributeList();
            this.dgvAttributeList.Focus();
            
        }

        /// <summary>
        /// Column names must equal the grid columns' FieldName values, or those grid columns show
        /// nothing.
        /// </summary>
        private void InitAttributeList()
        {
            this.DtbAttributeList = new DataTable("DtbAttributeList");
            this.DtbAttributeList.Columns.Add("index", typeof(int));
            this.DtbAttributeList.Columns.Add("remark", typeof(string));
            this.DtbAttributeList.Columns.Add("regex", typeof(string));
            this.DtbAttributeList.Columns.Add("min", typeof(string));
            this.DtbAttributeList.Columns.Add("max", typeof(string));
            this.DtbAttributeList.Columns.Add("access_ln1", typeof(string));
            this.DtbAttributeList.Columns.Add("access_ln2", typeof(string));
            this.DtbAttributeList.Columns.Add("access_ln3", typeof(string));
            this.DtbAttributeList.Columns.Add("access_ln4", typeof(string));
        }

        private void LoadAttributeList()
        {
            // Clearing first keeps a repeated load from duplicating rows.
            this.DtbAttributeList.Rows.Clear();

            foreach (TemplateAttribute tempAttr in this.AttributeList)
            {
                this.DtbAttributeList.Rows.Add(tempAttr.Index, tempAttr.Remark, tempAttr.RegularExpression, tempAttr.Value.MinValue, tempAttr.Value.MaxValue, tempAttr.AccessLn1, tempAttr.AccessLn2, tempAttr.AccessLn3, tempAttr.AccessLn4);
            }

            this.dgcAttributeList.DataSource = this.DtbAttributeList;
        }

        private void dgvAttributeList_DoubleClick(object sender, EventArgs e)
        {
            var view = (GridView)sender;
            var pt = view.GridControl.PointToClient(Control.MousePosition);
            this.DoRowDoubleClick(view, pt);
        }

        void DoRowDoubleClick(GridView view, Point pt)
        {
            GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                // The name check limits toggling to the four LN access columns and ignores
                // double-clicks elsewhere.
                if (info.Column != null && info.Column.Name.Contains("col_access_ln"))
                {
                    // Maps the view's row handle to the table row, so the right row is hit even
                    // when the grid is sorted or filtered.
                    int rowIndex = view.GetDataSourceRowIndex(info.RowHandle);
                    string value = this.DtbAttributeList.Rows[rowIndex][info.Column.FieldName].ToString();

                    switch (info.Column.FieldName)
                    {
                        // The cycle is N to R, R to R/W, R/W to W, and anything else, including W
                        // or an empty string, to N.
                        case "access_ln1": this.AttributeList[rowIndex].AccessLn1 = (value == "N" ? "R" : (value == "R" ? "R/W" : (value == "R/W" ? "W" : "N"))); break;
                        case "access_ln2": this.AttributeList[rowIndex].AccessLn2 = (value == "N" ? "R" : (value == "R" ? "R/W" : (value == "R/W" ? "W" : "N"))); break;
                        case "access_ln3": this.AttributeList[rowIndex].AccessLn3 = (value == "N" ? "R" : (value == "R" ? "R/W" : (value == "R/W" ? "W" : "N"))); break;
                        case "access_ln4": this.AttributeList[rowIndex].AccessLn4 = (value == "N" ? "R" : (value == "R" ? "R/W" : (value == "R/W" ? "W" : "N"))); break;
                    }

                    // The table is updated too, so the grid shows the new value and the copy-back
                    // on closing keeps it.
                    this.DtbAttributeList.Rows[rowIndex][info.Column.FieldName] = (value == "N" ? "R" : (value == "R" ? "R/W" : (value == "R/W" ? "W" : "N")));
                }
            }
        }

        private void btnViewValue_Click(object sender, EventArgs e)
        {
            int focused_row = this.dgvAttributeList.GetFocusedDataSourceRowIndex();
            // The attribute is found by its index column rather than by row position.
            int AttributeIndex = Convert.ToInt32(this.DtbAttributeList.Rows[focused_row]["index"]);
            TemplateValue templateValue = this.AttributeList.Where(val => val.Index == AttributeIndex).FirstOrDefault().Value;
            string itemInfo = this.lblItemInfo.Text + "/Attribute " + AttributeIndex.ToString();

            // The value is passed by ref, and the dialog is modal, so this form waits until it
            // closes.
            ValueView valueView = new ValueView(ref templateValue, itemInfo);
            valueView.ShowDialog();
        }

        private void AttributeView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits any cell still being edited, so the last typed value is in the table before
            // it is copied.
            this.dgvAttributeList.CloseEditor();

            this.DtbAttributeList.AcceptChanges();

            for (int i=0;i < this.DtbAttributeList.Rows.Count;++i)
            {
                // Every field is stored as trimmed text, so a null cell becomes an empty string.
                this.AttributeList[i].Remark = this.DtbAttributeList.Rows[i]["remark"].ToString().Trim();
                this.AttributeList[i].RegularExpression = this.DtbAttributeList.Rows[i]["regex"].ToString().Trim();
                this.AttributeList[i].Value.MinValue = this.DtbAttributeList.Rows[i]["min"].ToString().Trim();
                this.AttributeList[i].Value.MaxValue = this.DtbAttributeList.Rows[i]["max"].ToString().Trim();
                this.AttributeList[i].AccessLn1 = this.DtbAttributeList.Rows[i]["access_ln1"].ToString().Trim();
                this.AttributeList[i].AccessLn2 = this.DtbAttributeList.Rows[i]["access_ln2"].ToString().Trim();
                this.AttributeList[i].AccessLn3 = this.DtbAttributeList.Rows[i]["access_ln3"].ToString().Trim();
                this.AttributeList[i].AccessLn4 = this.DtbAttributeList.Rows[i]["access_ln4"].ToString().Trim();
            }
        }
    }
}
