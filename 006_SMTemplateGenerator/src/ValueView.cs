/*
 * Edits one template value in a dialog, recursing into composite members through nested copies of
 * the same dialog. The constructor fills a data-type lookup from a fixed tag table, binds an empty
 * member grid, then copies the value's type, length and octet-string type into the fields. The
 * generate button rebuilds or clears the member list from the chosen type and length. The View
 * button opens a child dialog on one member and reloads the grid when it closes. Field values are
 * written back to the value only when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SMTemplateGenerator
{
    public partial class ValueView : Form
    {
        /// <summary>
        /// Lookup source: each row pairs a display description with the numeric tag stored in the
        /// value.
        /// </summary>
        private DataTable DtbDataType;
        public MEATH.SMTemplate.TemplateValue Value;

        /// <summary>
        /// Grid source with one row per composite member, rebuilt by LoadValueInformation.
        /// </summary>
        private DataTable DtbCompositeValueList;
        /// <summary>
        /// Breadcrumb caption; child dialogs extend it, so nesting shows as a path.
        /// </summary>
        private string AttributeInfo;

        public ValueView(ref MEATH.SMTemplate.TemplateValue templateValue, string attributeInfo)
        {
            // Designer controls must exist before the two Init calls bind data to them, and the
            // grid table must exist before LoadValueInformation clears it.
            InitializeComponent();
            InitDataTypeDropDown();
            InitCompositeValueList();

            AttributeInfo = attributeInfo;

            lblValueInfo.Text = AttributeInfo;

            this.Value = templateValue;

            LoadValueInformation();
        }

        #region DataType Operations

        private void InitDataTypeDropDown()
        {
            DtbDataType = new DataTable("DtbDataType");
            DtbDataType.Columns.Add("datatype_description", typeof(string));
            DtbDataType.Columns.Add("datatype_tag", typeof(int));
            DtbDataType.Columns.Add("datatype_length_byte", typeof(int));
            DtbDataType.Columns.Add("datatype_octetstringtype", typeof(int));

            DtbDataType.Rows.Add("null-data", 0, 0, 0);
            DtbDataType.Rows.Add("boolean", 3, 2, 0);
            DtbDataType.Rows.Add("bit-string", 4, 4, 0);
            DtbDataType.Rows.Add("double-long", 5, 8, 0);
            DtbDataType.Rows.Add("double-long-unsigned", 6, 8, 0);
            DtbDataType.Rows.Add("octet-string", 9, 0, 0);
            DtbDataType.Rows.Add("visible-string", 10, 0, 0);
            DtbDataType.Rows.Add("utf8-string", 12, 0, 0);
            DtbDataType.Rows.Add("bcd", 13, 0, 0);
            DtbDataType.Rows.Add("integer", 15, 1, 0);
            DtbDataType.Rows.Add("long", 16, 2, 0);
            DtbDataType.Rows.Add("unsigned", 17, 1, 0);
            DtbDataType.Rows.Add("long-unsigned", 18, 2, 0);
            DtbDataType.Rows.Add("long64", 20, 8, 0);
            DtbDataType.Rows.Add("long64-unsigned", 21, 8, 0);
            DtbDataType.Rows.Add("enum", 22, 1, 0);
            DtbDataType.Rows.Add("float32", 23, 4, 0);
            DtbDataType.Rows.Add("float64", 24, 8, 0);
            DtbDataType.Rows.Add("date-time", 25, 12, 0);
            DtbDataType.Rows.Add("date", 26, 5, 0);
            DtbDataType.Rows.Add("time", 27, 4, 0);
            DtbDataType.Rows.Add("array", 1, 0, 0);
            DtbDataType.Rows.Add("structure", 2, 0, 0);
            DtbDataType.Rows.Add("compact array", 19, 0, 0);

            lkuDataType.Properties.DataSource = DtbDataType;
            lkuDataType.Properties.DisplayMember = "datatype_description";
            lkuDataType.Properties.ValueMember = "datatype_tag";
        }

        /// <summary>
        /// Scans every row and keeps the last description whose tag matches. Tags in the table are
        /// distinct, so at most one row matches. An unknown tag returns the empty string, e.g. 16
        /// gives "long" but 7 gives "".
        /// </summary>
        private string GetDataTypeName(int tagId)
        {
            string dataTypeName = string.Empty;
            foreach (DataRow dr in DtbDataType.Rows)
            {
                if (Convert.ToInt32(dr["datatype_tag"]) == tagId)
                    dataTypeName = dr["datatype_description"].ToString();
            }

            return dataTypeName;

        }

        #endregion

        #region List Operations

        private void InitValueList()
        {
            DataTable dtbValueList = new DataTable("DtbValueList");
        }

        private void InitCompositeValueList()
        {
            DtbCompositeValueList = new DataTable("DtbCompositeValueList");
            DtbCompositeValueList.Columns.Add("number", typeof(int));
            DtbCompositeValueList.Columns.Add("composite_type", typeof(string));
            DtbCompositeValueList.Columns.Add("composite_length", typeof(int));
            DtbCompositeValueList.Columns.Add("composite_octet", typeof(int));

            dgcValueList.DataSource = DtbCompositeValueList;
        }

        private void LoadValueInformation()
        {
            lkuDataType.EditValue = Value.DataType; ;
            txbDataLength.Text = Value.DataLength.ToString();
            txbOctetStringType.Text = Value.OctetStringType.ToString();

            // The grid is emptied first, so a value without members shows no rows.
            DtbCompositeValueList.Rows.Clear();
            if (Value.CompositeValue != null)
            {
                for (int i = 0; i < Value.CompositeValue.Count; i++)
                {
                    MEATH.SMTemplate.TemplateValue compositeValue = Value.CompositeValue[i];
                    // Numbers are written as 0 here and filled in by the loop below.
                    DtbCompositeValueList.Rows.Add(0, GetDataTypeName(compositeValue.DataType), compositeValue.DataLength, compositeValue.OctetStringType);
                }

                for (int i = 0; i < DtbCompositeValueList.Rows.Count; i++)
                {
                    // One-based row numbers, so the first member shows as 1.
                    DtbCompositeValueList.Rows[i]["number"] = i + 1;
                }
            }
        }

        #endregion

        #region Events

        private void btnViewValue_Click(object sender, EventArgs e)
        {

            // Grid rows are added in list order, so the data-source row index is also the member's
            // index in CompositeValue.
            int OptIndex = dgvValueList.GetFocusedDataSourceRowIndex();

            // For example, with caption "Attr" and the second row focused, the child caption is
            // "Attr/Composite Value 2".
            string attributeInfo = AttributeInfo + "/Composite Value " + (OptIndex + 1).ToString();

            MEATH.SMTemplate.TemplateValue childValue = Value.CompositeValue[OptIndex];
            ValueView frm = new ValueView(ref childValue, attributeInfo);
            frm.ShowDialog();

            // Reloads so the grid shows any type or length the child dialog wrote back when it
            // closed.
            LoadValueInformation();
        }

        /// <summary>
        /// Reads the current fields and resets the value's members; it never touches
        /// OctetStringType.
        /// </summary>
        private void InitComplexDataType()
        {
            int dataType = Convert.ToInt32(lkuDataType.EditValue);

            int dataLength = 0;
            int.TryParse(txbDataLength.Text.Trim(), out dataLength);
            this.Value.DataType = Convert.ToByte(dataType);

            // Only tags 1, 2 and 19 with a positive length get members. For example, tag 2 with
            // length 3 replaces any existing members with three new members whose type, length and
            // octet-string type are all 0.
            if ((dataType == 1 || dataType == 2 || dataType == 19) && dataLength > 0)
            {
                this.Value.DataLength = dataLength;
                this.Value.CompositeValue = new System.Collections.Generic.List<MEATH.SMTemplate.TemplateValue>();
                for (int i = 0; i < dataLength; i++)
                {
                    MEATH.SMTemplate.TemplateValue v = new MEATH.SMTemplate.TemplateValue();
                    v.DataType = 0;
                    v.DataLength = 0;
                    v.OctetStringType = 0;

                    Value.CompositeValue.Add(v);
                }

                LoadValueInformation();
            }
            else
            {
                // Any other type, or a length of 0 or unparsable text, drops all members.
                this.Value.DataLength = dataLength;
                this.Value.CompositeValue = null;

                LoadValueInformation();
            }
        }

        private void btnGenerateCompositeValue_Click(object sender, EventArgs e)
        {
            // Commits any open cell editor before the grid's source rows are rebuilt.
            dgvValueList.CloseEditor();
            InitComplexDataType();
        }

        private void ValueView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Text that fails to parse becomes 0. A null EditValue converts to 0. An octet string
            // type above 255 or below 0 keeps the form open.
            int dataType = Convert.ToInt32(lkuDataType.EditValue);

            int dataLength = 0;
            int.TryParse(txbDataLength.Text.Trim(), out dataLength);

            int octetStringType = 0;
            int.TryParse(txbOctetStringType.Text.Trim(), out octetStringType);

            if (octetStringType < byte.MinValue || octetStringType > byte.MaxValue)
            {
                MessageBox.Show("Octet string type must be between 0 and 255.");
                e.Cancel = true;
                return;
            }

            // Runs on every close, so edited fields are always kept; the range check above ensures
            // Convert.ToByte does not overflow on the octet-string type.
            this.Value.DataType = Convert.ToByte(dataType);
            this.Value.DataLength = dataLength;
            this.Value.OctetStringType = Convert.ToByte(octetStringType);
        }

        #endregion

    }
}
