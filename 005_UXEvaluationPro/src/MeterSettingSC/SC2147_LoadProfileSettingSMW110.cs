/*
 * Hosts a WinForms editor for a meter's load-profile interval and capture-object channel list,
 * shown as a catalogue grid on the left and the configured channels on the right.
 * SetLoadProfileSettingList takes the template items, finds the active interval item and channel
 * item by OBIS code, decodes their attribute values into the combo box and the
 * DtbLoadProfileCaptureObject table, and loads the catalogue from a CSV file filtered by the
 * meter's phase/wire column. The user edits the table with the Add, Insert, Remove and Remove All
 * buttons, double-click and the Delete key. UpdateLoadProfileSettingList then encodes the combo
 * text and the table rows back into those same template items, but only for attributes the current
 * authorization level may write. SetGUIState, driven by the client id, decides how much of the
 * control stays usable.
 */
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace UX_EvaluationPro.MeterSettingSC
{
    public class SC2147_LoadProfileSettingSMW110 : UserControl
    {
        /// <summary>
        /// Catalogue of selectable channels: CSV rows whose phase/wire column contains "Y". It is
        /// null until SetLoadProfileSettingList runs, and it supplies both the display names looked
        /// up by OBIS and the protected row restored by Remove All.
        /// </summary>
        DataTable DtbChannelList;
        /// <summary>
        /// Interval as text, taken from the decoded meter value on load and from the combo box on
        /// update.
        /// </summary>
        public string LoadProfileInterval;
        /// <summary>
        /// Six string columns: number, item, ic, obis, attribute and index. It is bound to the
        /// right-hand grid, and its row order becomes the element order of the encoded
        /// capture-object array.
        /// </summary>
        public DataTable DtbLoadProfileCaptureObject;
        public bool LoadProfileIntervalChecked
        {
            get
            {
                return this.chkLoadProfileInterval.Checked;
            }
        }
        public bool LoadProfileCaptureObjectChecked
        {
            get
            {
                return this.chkLoadprofileChannelSetting.Checked;
            }
        }
        /// <summary>
        /// Template items shared by reference with the caller, so the Enabled flags and encoded
        /// values written here change the caller's objects directly.
        /// </summary>
        public List<TemplateItem> LoadProfileItemList;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpGeneral;
        private DevExpress.XtraEditors.PanelControl pnlLoadProfileHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledLoadProfile;
        private DevExpress.XtraGrid.GridControl dgcLoadProfileChannelList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvLoadProfileChannelList;
        private DevExpress.XtraEditors.CheckEdit chkLoadprofileChannelSetting;
        private DevExpress.XtraEditors.CheckEdit chkLoadProfileInterval;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadProfileInterval;
        private DevExpress.XtraEditors.LabelControl lblMinute;
        private DevExpress.XtraEditors.SplitContainerControl spcLoadProfileChannel;
        private System.Windows.Forms.TableLayoutPanel tlpLoadProfileChannelList;
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraGrid.GridControl dgcLoadProfileChannelSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvLoadProfileChannelSetting;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_ic;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_attr_index;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_data_index;
        private DevExpress.XtraGrid.Columns.GridColumn col_list_Item;
        private DevExpress.XtraGrid.Columns.GridColumn col_list_ic;
        private DevExpress.XtraGrid.Columns.GridColumn col_list_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_list_attr_index;
        private DevExpress.XtraGrid.Columns.GridColumn col_list_data_index;
        private DevExpress.XtraGrid.Columns.GridColumn col_capture_number;
        private System.Windows.Forms.Label lblLoadProfileInterval;

        /// <summary>
        /// InitializeComponent must run first because every later step touches its controls. The
        /// UNLOAD state disables the whole control until SetLoadProfileSettingList loads data, and
        /// the enable checkbox is locked while DLMSCommunication.operate_as_mfg is true.
        /// </summary>
        public SC2147_LoadProfileSettingSMW110()
        {
            InitializeComponent();
            InitLoadProfileInterval();
            InitLoadProfileCaptureObject();
            SetGUIState("LOADPROFILE_ITEM_UNLOAD");
            this.chkEnabledLoadProfile.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// The first CSV line gives the column names and each later line becomes one row. Values
        /// are split on every comma, so a field cannot itself contain a comma, and a line with more
        /// fields than the header makes Rows.Add throw. Clone copies only the schema, so the filter
        /// loop then keeps a row only when the column named meterPhaseWire contains "Y".
        /// </summary>
        private void InitCaptureObjectList(string meterPhaseWire)
        {
            DataTable _DtbChannelList = new DataTable();
            using (System.IO.StreamReader sr = new System.IO.StreamReader(string.Format(AppDomain.CurrentDomain.BaseDirectory + "Load Profile Item Lists.csv")))
            {
                string[] header = sr.ReadLine().Split(',');
                for (int i = 0; i < header.Length; i++)
                {
                    _DtbChannelList.Columns.Add(header[i], typeof(string));
                }

                while (!sr.EndOfStream)
                {
                    string[] rows = sr.ReadLine().Split(',');
                    _DtbChannelList.Rows.Add(rows);
                }
            }

            DtbChannelList = _DtbChannelList.Clone();
            foreach (DataRow row in _DtbChannelList.Rows)
            {
                if (row[meterPhaseWire].ToString().Contains("Y"))
                {
                    DtbChannelList.Rows.Add(row.ItemArray);
                }
            }

            dgcLoadProfileChannelList.DataSource = DtbChannelList;
        }

        /// <summary>
        /// The combo offers 1, 5, 15, 30 and 60. Index 2 selects "15", which matches the fallback
        /// used when the meter's clock base cannot be parsed.
        /// </summary>
        private void InitLoadProfileInterval()
        {
            string[] _interval = new string[] { "1", "5", "15", "30", "60" };
            cboLoadProfileInterval.Properties.Items.AddRange(_interval);
            cboLoadProfileInterval.SelectedIndex = 2;
        }

        /// <summary>
        /// The column names must match the FieldName values of the right-hand grid columns and the
        /// keys read in UpdateLoadProfileSettingList.
        /// </summary>
        private void InitLoadProfileCaptureObject()
        {
            DtbLoadProfileCaptureObject = new DataTable("DtbLoadProfileCaptureObject");
            DtbLoadProfileCaptureObject.Columns.Add("number");
            DtbLoadProfileCaptureObject.Columns.Add("item");
            DtbLoadProfileCaptureObject.Columns.Add("ic");
            DtbLoadProfileCaptureObject.Columns.Add("obis");
            DtbLoadProfileCaptureObject.Columns.Add("attribute");
            DtbLoadProfileCaptureObject.Columns.Add("index");

            dgcLoadProfileChannelSetting.DataSource = DtbLoadProfileCaptureObject;

            // bool.Parse throws if the show_obis app setting is missing or is not "true" or
            // "false". A false value only hides the OBIS column, and the value is still held in
            // the table.
            if (!bool.Parse(System.Configuration.ConfigurationManager.AppSettings["show_obis"]))
            {
                dgvLoadProfileChannelSetting.Columns["obis"].Visible = false;
            }
        }

        /// <summary>
        /// Both flags are reset to true first, so a previous call's restriction does not carry
        /// over. UNLOAD disables everything. For LOADED, client ids 3 and 4 disable the control, 5
        /// enables it, 6 disables only the button panel, and any other id leaves it fully enabled.
        /// RECORD_READING and unknown states also leave it fully enabled.
        /// </summary>
        public void SetGUIState(string state)
        {
            this.pnlButton.Enabled = true;
            this.Enabled = true;

            switch (state)
            {
                case "LOADPROFILE_ITEM_UNLOAD":
                    this.Enabled = false;
                    break;

                case "LOADPROFILE_ITEM_LOADED":
                    switch (UserInformation.ClientId)
                    {
                        case 3:
                        case 4:
                            this.Enabled = false;
                            break;

                        case 5:
                            this.Enabled = true;
                            break;

                        case 6:
                            this.pnlButton.Enabled = false;
                            break;

                        default:
                            break;
                    }
                    break;

                case "LOADPROFILE_RECORD_READING":
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// An empty list does nothing. If either active item is missing, the method returns before
        /// any control, table or state is touched. On a successful load the previous table contents
        /// are replaced.
        /// </summary>
        public void SetLoadProfileSettingList(List<TemplateItem> loadProfileItemList)
        {
            LoadProfileItemList = loadProfileItemList;

            if (LoadProfileItemList.Count > 0)
            {
                TemplateItem loadProfileIntervalItem = LoadProfileItemList.Where(i => i.Obis == "1.0.0.8.4.255" && i.Active == true).FirstOrDefault();
                TemplateItem loadProfileChannelItem = LoadProfileItemList.Where(i => i.Obis == "1.0.99.1.0.255" && i.Active == true).FirstOrDefault();
                if (loadProfileIntervalItem == null || loadProfileChannelItem == null) { return; }

                // Setting the channel box next fires chkLoadprofileChannelSetting_CheckedChanged
                // when its value changes, and that handler copies its state onto this interval box
                // as well.
                chkLoadProfileInterval.Checked = loadProfileIntervalItem.Enabled;
                chkLoadprofileChannelSetting.Checked = loadProfileChannelItem.Enabled;

                SetGUIState("LOADPROFILE_ITEM_LOADED");
                SetLoadProfileEnabled();
                // This must run before the loop below, because channel names are resolved against
                // DtbChannelList.
                InitCaptureObjectList(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire);

                // These are list positions in AttributeList, not DLMS attribute ids. Position 1 is
                // the value that UpdateLoadProfileSettingList rewrites.
                TemplateValue clockBaseValue = loadProfileIntervalItem.AttributeList[1].Value;
                TemplateValue scalerValue = loadProfileIntervalItem.AttributeList[2].Value;

                double clockBase = 0;
                double scaler = 0;
                // If the clock base cannot be parsed, it falls back to 15. A failed scaler parse
                // leaves scaler at 0, since TryParse assigns 0 on failure.
                if (!double.TryParse(DLMSConvert.ToStringValue(
                    clockBaseValue.ByteValue, clockBaseValue.DataType, clockBaseValue.DataLength, clockBaseValue.OctetStringType), out clockBase))
                {
                    clockBase = 15;
                }

                double.TryParse(DLMSConvert.ToStringValue(
                    scalerValue.ByteValue, scalerValue.DataType, scalerValue.DataLength, scalerValue.OctetStringType), out scaler);

                // The text produced by DLMSConvert.ToValueWithScalar from base and scaler is both
                // stored and shown. Setting Text can show a value that is not among the combo's
                // five items.
                LoadProfileInterval = DLMSConvert.ToValueWithScalar(clockBase, scaler);
                cboLoadProfileInterval.Text = LoadProfileInterval;


                DtbLoadProfileCaptureObject.Rows.Clear();
                // Each element of this composite is a four-part structure: IC, OBIS octets,
                // attribute index and data index, decoded in that order below.
                TemplateValue lpCaptureObjectList = loadProfileChannelItem.AttributeList[2].Value;
                for (int i = 0; i < lpCaptureObjectList.CompositeValue.Count; i++)
                {
                    TemplateValue itemValue = lpCaptureObjectList.CompositeValue[i];
                    string channelItemIC = DLMSConvert.ToStringValue(
                        itemValue.CompositeValue[0].ByteValue, itemValue.CompositeValue[0].DataType, itemValue.CompositeValue[0].DataLength, itemValue.CompositeValue[0].OctetStringType);
                    // The six OBIS bytes are printed as decimals joined with dots. For example,
                    // the bytes 1,0,99,1,0,255 give "1.0.99.1.0.255", which is the same form as
                    // the CSV obis column.
                    string channelItemObisCode =
                        itemValue.CompositeValue[1].ByteValue[0] + "." +
                        itemValue.CompositeValue[1].ByteValue[1] + "." +
                        itemValue.CompositeValue[1].ByteValue[2] + "." +
                        itemValue.CompositeValue[1].ByteValue[3] + "." +
                        itemValue.CompositeValue[1].ByteValue[4] + "." +
                        itemValue.CompositeValue[1].ByteValue[5];
                    string channelItemAttributeIndex = DLMSConvert.ToStringValue(
                        itemValue.CompositeValue[2].ByteValue, itemValue.CompositeValue[2].DataType, itemValue.CompositeValue[2].DataLength, itemValue.CompositeValue[2].OctetStringType);
                    string channelItemDataIndex = DLMSConvert.ToStringValue(
                        itemValue.CompositeValue[3].ByteValue, itemValue.CompositeValue[3].DataType, itemValue.CompositeValue[3].DataLength, itemValue.CompositeValue[3].OctetStringType);

                    // An OBIS code that is not in the filtered catalogue still gets a row, but its
                    // name shows as "Undefined".
                    DataRow matchRow = DtbChannelList.AsEnumerable().Where(r => r.Field<String>("obis") == channelItemObisCode).FirstOrDefault();
                    string channelItemName = (matchRow != null) ? matchRow["item"].ToString() : "Undefined";

                    DataRow newRow = DtbLoadProfileCaptureObject.NewRow();
                    // Row numbers are 1-based and follow the order of the meter's list.
                    newRow["number"] = i + 1;
                    newRow["item"] = channelItemName;
                    newRow["ic"] = channelItemIC;
                    newRow["obis"] = channelItemObisCode;
                    newRow["attribute"] = channelItemAttributeIndex;
                    newRow["index"] = channelItemDataIndex;

                    DtbLoadProfileCaptureObject.Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// The interval item and the channel item are handled independently, and each is written
        /// only when the access string for the current SC2000_Main.AuthorizeLevel (1 to 4) contains
        /// "R/W". Any other level is treated as "N". LoadProfileItemList must already be set by
        /// SetLoadProfileSettingList.
        /// </summary>
        public void UpdateLoadProfileSettingList()
        {
            TemplateItem loadProfileIntervalItem = LoadProfileItemList.Where(i => i.Obis == "1.0.0.8.4.255" && i.Active == true).FirstOrDefault();
            if (loadProfileIntervalItem != null)
            {
                string accessRight = string.Empty;
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        accessRight = loadProfileIntervalItem.AttributeList[1].AccessLn1;
                        break;

                    case 2:
                        accessRight = loadProfileIntervalItem.AttributeList[1].AccessLn2;
                        break;

                    case 3:
                        accessRight = loadProfileIntervalItem.AttributeList[1].AccessLn3;
                        break;

                    case 4:
                        accessRight = loadProfileIntervalItem.AttributeList[1].AccessLn4;
                        break;

                    default:
                        accessRight = "N";
                        break;
                }

                if (accessRight.Contains("R/W"))
                {
                    // The existing value object is kept and only its bytes are replaced,
                    // re-encoded from the combo text with the item's own type, length and
                    // octet-string type.
                    TemplateValue loadProfileIntervalValue = loadProfileIntervalItem.AttributeList[1].Value;
                    LoadProfileInterval = cboLoadProfileInterval.Text;
                    loadProfileIntervalValue.ByteValue = DLMSConvert.ToByteValue(
                        LoadProfileInterval, loadProfileIntervalValue.DataType, loadProfileIntervalValue.DataLength, loadProfileIntervalValue.OctetStringType);
                }
            }

            TemplateItem loadProfileChannelItem = LoadProfileItemList.Where(i => i.Obis == "1.0.99.1.0.255" && i.Active == true).FirstOrDefault();
            if (loadProfileChannelItem != null)
            {
                string accessRight = string.Empty;
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        accessRight = loadProfileChannelItem.AttributeList[2].AccessLn1;
                        break;

                    case 2:
                        accessRight = loadProfileChannelItem.AttributeList[2].AccessLn2;
                        break;

                    case 3:
                        accessRight = loadProfileChannelItem.AttributeList[2].AccessLn3;
                        break;

                    case 4:
                        accessRight = loadProfileChannelItem.AttributeList[2].AccessLn4;
                        break;

                    default:
                        accessRight = "N";
                        break;
                }

                if (!accessRight.Contains("R/W"))
                {
                    // Returning here only skips the channel write, because the interval has
                    // already been handled above.
                    return; 
                }

                // The capture list is rebuilt from scratch rather than patched: an array value
                // (DLMS type tag 1) whose length is the row count. For example, three rows give
                // DataLength 3 with three structure entries.
                TemplateValue lpCaptureObjectValue = new TemplateValue();
                lpCaptureObjectValue.DataType = 1;
                lpCaptureObjectValue.DataLength = DtbLoadProfileCaptureObject.Rows.Count;
                lpCaptureObjectValue.OctetStringType = 0;
                lpCaptureObjectValue.CompositeValue = new List<TemplateValue>();

                for(int i=0; i<DtbLoadProfileCaptureObject.Rows.Count; i++)
                {
                    DataRow dr = DtbLoadProfileCaptureObject.Rows[i];

                    TemplateValue itemValue = new TemplateValue();
                    // Each entry is a structure (tag 2) of four elements, in the same order that
                    // SetLoadProfileSettingList decodes them.
                    itemValue.DataType = 2;
                    itemValue.DataLength = 4;
                    itemValue.OctetStringType = 0;
                    itemValue.CompositeValue = new List<TemplateValue>();

                    TemplateValue channelItemIC = new TemplateValue();
                    channelItemIC.DataType = 18;
                    channelItemIC.DataLength = 2;
                    channelItemIC.OctetStringType = 0;
                    channelItemIC.ByteValue = DLMSConvert.ToByteValue(
                        dr["ic"].ToString(), channelItemIC.DataType, channelItemIC.DataLength, channelItemIC.OctetStringType);
                    itemValue.CompositeValue.Add(channelItemIC);

                    TemplateValue channelItemObisCode = new TemplateValue();
                    channelItemObisCode.DataType = 9;
                    channelItemObisCode.DataLength = 6;
                    channelItemObisCode.OctetStringType = 9;
                    // The OBIS text must have six dot-separated parts, each 0 to 255, or
                    // Convert.ToByte or the indexing throws. For example, "1.0.99.1.0.255" becomes
                    // the bytes {1,0,99,1,0,255}.
                    string[] obis = dr["obis"].ToString().Split('.');
                    channelItemObisCode.ByteValue = new byte[] { Convert.ToByte(obis[0]), Convert.ToByte(obis[1]), Convert.ToByte(obis[2]), Convert.ToByte(obis[3]), Convert.ToByte(obis[4]), Convert.ToByte(obis[5]) };
                    itemValue.CompositeValue.Add(channelItemObisCode);

                    TemplateValue channelItemAttributeIndex = new TemplateValue();
                    channelItemAttributeIndex.DataType = 15;
                    channelItemAttributeIndex.DataLength = 1;
                    channelItemAttributeIndex.OctetStringType = 0;
                    channelItemAttributeIndex.ByteValue = DLMSConvert.ToByteValue(
                        dr["attribute"].ToString(), channelItemAttributeIndex.DataType, channelItemAttributeIndex.DataLength, channelItemAttributeIndex.OctetStringType);
                    itemValue.CompositeValue.Add(channelItemAttributeIndex);

                    TemplateValue channelItemDataIndex = new TemplateValue();
                    channelItemDataIndex.DataType = 18;
                    channelItemDataIndex.DataLength = 2;
                    channelItemDataIndex.OctetStringType = 0;
                    channelItemDataIndex.ByteValue = DLMSConvert.ToByteValue(
                        dr["index"].ToString(), channelItemDataIndex.DataType, channelItemDataIndex.DataLength, channelItemDataIndex.OctetStringType);
                    itemValue.CompositeValue.Add(channelItemDataIndex);

                    lpCaptureObjectValue.CompositeValue.Add(itemValue);
                }

                // The new value replaces the item's old value object at position 2.
                loadProfileChannelItem.AttributeList[2].Value = lpCaptureObjectValue;
            }
        }

        public bool isLoadProfileEnabled { get { return chkEnabledLoadProfile.Checked; } }

        /// <summary>
        /// The colors are applied to a tab header owned by SC2140_MeterSetting: two greens when the
        /// box is checked, dark gray when it is not.
        /// </summary>
        public void SetLoadProfileEnabled()
        {
            if (this.chkEnabledLoadProfile.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_LoadProfileTabPageSMW110(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_LoadProfileTabPageSMW110(Color.DarkGray, Color.DarkGray);
            }
        }

        /// <summary>
        /// Setting Checked may already trigger SetLoadProfileEnabled through the CheckedChanged
        /// handler. The explicit call also updates the header when the value did not change.
        /// </summary>
        public void SetLoadProfileEnabledByConfig(bool isEnabled)
        {
            this.chkEnabledLoadProfile.Checked = isEnabled;
            SetLoadProfileEnabled();
        }

        #region GUI EVENT

        private void chkEnabledLoadProfile_CheckedChanged(object sender, EventArgs e)
        {
            SetLoadProfileEnabled();
        }

        /// <summary>
        /// Keeps the interval template item's Enabled flag in step with the checkbox. The check box
        /// is hidden and disabled in the designer, so it changes only through code. Before
        /// SetLoadProfileSettingList has set the list, LoadProfileItemList is null.
        /// </summary>
        private void chkLoadProfileInterval_CheckedChanged(object sender, EventArgs e)
        {
            TemplateItem loadProfileIntervalItem = LoadProfileItemList.Where(i => i.Obis == "1.0.0.8.4.255" && i.Active == true).FirstOrDefault();
            if (loadProfileIntervalItem != null)
            {
                loadProfileIntervalItem.Enabled = chkLoadProfileInterval.Checked;
            }
        }

        /// <summary>
        /// Writes the channel item's Enabled flag and then forces the interval checkbox to the same
        /// state, which in turn updates the interval item through its own handler.
        /// </summary>
        private void chkLoadprofileChannelSetting_CheckedChanged(object sender, EventArgs e)
        {
            TemplateItem loadProfileChannelItem = LoadProfileItemList.Where(i => i.Obis == "1.0.99.1.0.255" && i.Active == true).FirstOrDefault();
            if (loadProfileChannelItem != null)
            {
                loadProfileChannelItem.Enabled = chkLoadprofileChannelSetting.Checked;
            }

            chkLoadProfileInterval.Checked = chkLoadprofileChannelSetting.Checked;
        }

        /// <summary>
        /// The mouse position is converted to grid client coordinates so that CalcHitInfo can tell
        /// a row hit from a click on a header or empty area.
        /// </summary>
        private void dgvLoadProfileChannelList_DoubleClick(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dgv = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            Point pt = dgv.GridControl.PointToClient(Control.MousePosition);
            DoRowDoubleClick(dgv, pt);
        }

        private void DoRowDoubleClick(DevExpress.XtraGrid.Views.Grid.GridView view, Point pt)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                AddOperation(info.RowHandle);
            }
        }

        /// <summary>
        /// The Delete key on the configured grid acts like the Remove button.
        /// </summary>
        private void dgcLoadProfileChannelSetting_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                RemoveOperation();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddOperation(dgvLoadProfileChannelList.FocusedRowHandle);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            InsertOperation();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveOperation();
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            RemoveAllOperation();
        }

        #endregion

        #region Button Event

        /// <summary>
        /// The add is abandoned when the 34-row message (1021) or the duplicate-OBIS message (1006)
        /// returns OK. The duplicate check compares OBIS text through a DataTable.Select filter.
        /// After the add, all rows are renumbered from 1 and the grid moves to the new last row.
        /// </summary>
        private void AddOperation(int rowIndex)
        {
            // Check how many rows there are in the Capture Object Setting table.
            if(DtbLoadProfileCaptureObject.Rows.Count >= 34)
            {
                if (SMEvaProMessageBox.ShowMessage("1021") == DialogResult.OK) { return; }
            }

            // rowIndex is a catalogue grid row handle, coming either from the double-clicked row
            // or from the focused row.
            DataRow selectedRow = dgvLoadProfileChannelList.GetDataRow(rowIndex);
            if (DtbLoadProfileCaptureObject.Select("obis = '" + selectedRow["obis"] + "'").Count() > 0)
            {
                if (SMEvaProMessageBox.ShowMessage("1006") == DialogResult.OK) { return; }
            }
            DataRow row = DtbLoadProfileCaptureObject.NewRow();
            row["item"] = selectedRow["item"];
            row["ic"] = selectedRow["ic"];
            row["obis"] = selectedRow["obis"];
            row["attribute"] = selectedRow["attribute"];
            row["index"] = selectedRow["index"];
            DtbLoadProfileCaptureObject.Rows.Add(row);

            for (int i = 0; i < DtbLoadProfileCaptureObject.Rows.Count; i++)
            {
                DtbLoadProfileCaptureObject.Rows[i]["number"] = i + 1;
            }
            dgvLoadProfileChannelSetting.MoveLast();
        }

        /// <summary>
        /// Applies the same limit and duplicate checks as AddOperation, but the new row is placed
        /// at the focused position of the configured grid, so the rows below it shift down. The
        /// catalogue row used is the focused one.
        /// </summary>
        private void InsertOperation()
        {
            // Check how many rows there are in the Capture Object Setting table.
            if (DtbLoadProfileCaptureObject.Rows.Count >= 34)
            {
                if (SMEvaProMessageBox.ShowMessage("1021") == DialogResult.OK) { return; }
            }

            DataRow selectedRow = dgvLoadProfileChannelList.GetFocusedDataRow();
            if (DtbLoadProfileCaptureObject.Select("obis = '" + selectedRow["obis"] + "'").Count() > 0)
            {
                if (SMEvaProMessageBox.ShowMessage("1006") == DialogResult.OK) { return; }
            }

            DataRow row = DtbLoadProfileCaptureObject.NewRow();
            row["item"] = selectedRow["item"];
            row["ic"] = selectedRow["ic"];
            row["obis"] = selectedRow["obis"];
            row["attribute"] = selectedRow["attribute"];
            row["index"] = selectedRow["index"];
            // The grid's row handle is used as the table position. Sorting is turned off on every
            // column of this grid, so the two line up.
            DtbLoadProfileCaptureObject.Rows.InsertAt(row, dgvLoadProfileChannelSetting.FocusedRowHandle);

            // Renumbering every row keeps "number" equal to position + 1 after the shift. For
            // example, inserting at position 1 of three rows gives 1, 2, 3, 4.
            for (int i = 0; i < DtbLoadProfileCaptureObject.Rows.Count; i++)
            {
                DtbLoadProfileCaptureObject.Rows[i]["number"] = i + 1;
            }
        }

        /// <summary>
        /// At least one row is always kept, and the row with OBIS 0.0.1.0.0.255 is never removed.
        /// Using the data-source index keeps the removal aligned with the table rather than with
        /// the grid handle.
        /// </summary>
        private void RemoveOperation()
        {
            if (DtbLoadProfileCaptureObject.Rows.Count > 1)
            {
                int i = dgvLoadProfileChannelSetting.GetFocusedDataSourceRowIndex();
                if (DtbLoadProfileCaptureObject.Rows[i]["obis"].ToString() != "0.0.1.0.0.255")
                {
                    DtbLoadProfileCaptureObject.Rows.RemoveAt(i);

                    for (int x = 0; x < DtbLoadProfileCaptureObject.Rows.Count; x++)
                    {
                        DtbLoadProfileCaptureObject.Rows[x]["number"] = x + 1;
                    }
                }
            }
        }

        /// <summary>
        /// After a Yes on confirmation 4004, the table is cleared and rebuilt with exactly one row,
        /// the 0.0.1.0.0.255 entry copied from the catalogue. That entry must therefore exist in
        /// the filtered catalogue.
        /// </summary>
        private void RemoveAllOperation()
        {
            if (DtbLoadProfileCaptureObject.Rows.Count > 1)
            {
                if (SMEvaProMessageBox.ShowMessage("4004") == DialogResult.Yes)
                {
                    DtbLoadProfileCaptureObject.Rows.Clear();

                    DataRow[] selectedObis = DtbChannelList.Select("obis ='0.0.1.0.0.255'");
                    DataRow row = DtbLoadProfileCaptureObject.NewRow();
                    row["number"] = "1";
                    row["item"] = selectedObis[0]["item"];
                    row["ic"] = selectedObis[0]["ic"];
                    row["obis"] = selectedObis[0]["obis"];
                    row["attribute"] = selectedObis[0]["attribute"];
                    row["index"] = selectedObis[0]["index"];
                    // Adding ItemArray copies the values into a fresh row of the same table.
                    DtbLoadProfileCaptureObject.Rows.Add(row.ItemArray);
                }
            }
        }
        #endregion

        /// <summary>
        /// Captions are looked up by key for the main screen's current country code. Only the
        /// visible texts are translated; the hidden Insert button still receives its text.
        /// </summary>
        public void SetLang()
        {
            this.chkEnabledLoadProfile.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblLoadProfileInterval.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_load_profile_interval_label", SC2000_Main.MainSC.CountryCode);
            this.lblMinute.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_minute_label", SC2000_Main.MainSC.CountryCode);
            this.col_list_Item.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_capture_object_lists_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.btnAdd.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_add_button", SC2000_Main.MainSC.CountryCode);
            this.btnRemove.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_remove_button", SC2000_Main.MainSC.CountryCode);
            this.btnRemoveAll.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_remove_all_button", SC2000_Main.MainSC.CountryCode);
            this.btnInsert.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_insert_button", SC2000_Main.MainSC.CountryCode);
            this.col_capture_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_capture_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_capture_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

        /// <summary>
        /// Releases the designer's component container before the base control releases its
        /// handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the catalogue grid and button panel sit in the left splitter pane,
        /// and the configured grid fills the right pane. Both grids are read-only, and the setting
        /// grid's ProcessGridKey is wired to the Delete handler. The Insert button and both
        /// secondary checkboxes are created hidden, with the interval checkbox also disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2147_LoadProfileSettingSMW110));
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.spcLoadProfileChannel = new DevExpress.XtraEditors.SplitContainerControl();
            this.tlpLoadProfileChannelList = new System.Windows.Forms.TableLayoutPanel();
            this.dgcLoadProfileChannelList = new DevExpress.XtraGrid.GridControl();
            this.dgvLoadProfileChannelList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_list_Item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_list_ic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_list_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_list_attr_index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_list_data_index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.dgcLoadProfileChannelSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvLoadProfileChannelSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_capture_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_capture_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_capture_ic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_capture_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_capture_attr_index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_capture_data_index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkLoadprofileChannelSetting = new DevExpress.XtraEditors.CheckEdit();
            this.pnlLoadProfileHeader = new DevExpress.XtraEditors.PanelControl();
            this.chkEnabledLoadProfile = new DevExpress.XtraEditors.CheckEdit();
            this.chkLoadProfileInterval = new DevExpress.XtraEditors.CheckEdit();
            this.cboLoadProfileInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMinute = new DevExpress.XtraEditors.LabelControl();
            this.lblLoadProfileInterval = new System.Windows.Forms.Label();
            this.grpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcLoadProfileChannel)).BeginInit();
            this.spcLoadProfileChannel.SuspendLayout();
            this.tlpLoadProfileChannelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcLoadProfileChannelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileChannelList)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcLoadProfileChannelSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileChannelSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadprofileChannelSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLoadProfileHeader)).BeginInit();
            this.pnlLoadProfileHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledLoadProfile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadProfileInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLoadProfileInterval.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpGeneral
            // 
            this.grpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeneral.Controls.Add(this.spcLoadProfileChannel);
            this.grpGeneral.Location = new System.Drawing.Point(5, 65);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Padding = new System.Windows.Forms.Padding(5);
            this.grpGeneral.Size = new System.Drawing.Size(1051, 470);
            this.grpGeneral.TabIndex = 1;
            this.grpGeneral.TabStop = false;
            // 
            // spcLoadProfileChannel
            // 
            this.spcLoadProfileChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spcLoadProfileChannel.Location = new System.Drawing.Point(8, 21);
            this.spcLoadProfileChannel.Name = "spcLoadProfileChannel";
            this.spcLoadProfileChannel.Panel1.Controls.Add(this.tlpLoadProfileChannelList);
            this.spcLoadProfileChannel.Panel1.MinSize = 400;
            this.spcLoadProfileChannel.Panel1.Text = "Panel1";
            this.spcLoadProfileChannel.Panel2.Controls.Add(this.dgcLoadProfileChannelSetting);
            this.spcLoadProfileChannel.Panel2.Text = "Panel2";
            this.spcLoadProfileChannel.Size = new System.Drawing.Size(1035, 441);
            this.spcLoadProfileChannel.SplitterPosition = 400;
            this.spcLoadProfileChannel.TabIndex = 9;
            this.spcLoadProfileChannel.Text = "splitContainerControl1";
            // 
            // tlpLoadProfileChannelList
            // 
            this.tlpLoadProfileChannelList.ColumnCount = 2;
            this.tlpLoadProfileChannelList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLoadProfileChannelList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tlpLoadProfileChannelList.Controls.Add(this.dgcLoadProfileChannelList, 0, 0);
            this.tlpLoadProfileChannelList.Controls.Add(this.pnlButton, 1, 0);
            this.tlpLoadProfileChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLoadProfileChannelList.Location = new System.Drawing.Point(0, 0);
            this.tlpLoadProfileChannelList.Name = "tlpLoadProfileChannelList";
            this.tlpLoadProfileChannelList.RowCount = 1;
            this.tlpLoadProfileChannelList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLoadProfileChannelList.Size = new System.Drawing.Size(400, 441);
            this.tlpLoadProfileChannelList.TabIndex = 0;
            // 
            // dgcLoadProfileChannelList
            // 
            this.dgcLoadProfileChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcLoadProfileChannelList.Location = new System.Drawing.Point(3, 3);
            this.dgcLoadProfileChannelList.MainView = this.dgvLoadProfileChannelList;
            this.dgcLoadProfileChannelList.Name = "dgcLoadProfileChannelList";
            this.dgcLoadProfileChannelList.Size = new System.Drawing.Size(302, 435);
            this.dgcLoadProfileChannelList.TabIndex = 8;
            this.dgcLoadProfileChannelList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvLoadProfileChannelList});
            // 
            // dgvLoadProfileChannelList
            // 
            this.dgvLoadProfileChannelList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_list_Item,
            this.col_list_ic,
            this.col_list_obis,
            this.col_list_attr_index,
            this.col_list_data_index});
            this.dgvLoadProfileChannelList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvLoadProfileChannelList.GridControl = this.dgcLoadProfileChannelList;
            this.dgvLoadProfileChannelList.Name = "dgvLoadProfileChannelList";
            this.dgvLoadProfileChannelList.OptionsBehavior.Editable = false;
            this.dgvLoadProfileChannelList.OptionsCustomization.AllowColumnMoving = false;
            this.dgvLoadProfileChannelList.OptionsCustomization.AllowColumnResizing = false;
            this.dgvLoadProfileChannelList.OptionsCustomization.AllowFilter = false;
            this.dgvLoadProfileChannelList.OptionsCustomization.AllowSort = false;
            this.dgvLoadProfileChannelList.OptionsFind.AllowFindPanel = false;
            this.dgvLoadProfileChannelList.OptionsMenu.EnableColumnMenu = false;
            this.dgvLoadProfileChannelList.OptionsMenu.EnableFooterMenu = false;
            this.dgvLoadProfileChannelList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvLoadProfileChannelList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvLoadProfileChannelList.OptionsView.ShowGroupPanel = false;
            this.dgvLoadProfileChannelList.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgvLoadProfileChannelList.OptionsView.ShowIndicator = false;
            this.dgvLoadProfileChannelList.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgvLoadProfileChannelList.DoubleClick += new System.EventHandler(this.dgvLoadProfileChannelList_DoubleClick);
            // 
            // col_list_Item
            // 
            this.col_list_Item.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_list_Item.AppearanceHeader.Options.UseFont = true;
            this.col_list_Item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_list_Item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_list_Item.Caption = "Load Profile Channel Item List";
            this.col_list_Item.FieldName = "item";
            this.col_list_Item.Name = "col_list_Item";
            this.col_list_Item.Visible = true;
            this.col_list_Item.VisibleIndex = 0;
            // 
            // col_list_ic
            // 
            this.col_list_ic.Caption = "IC";
            this.col_list_ic.FieldName = "ic";
            this.col_list_ic.Name = "col_list_ic";
            // 
            // col_list_obis
            // 
            this.col_list_obis.Caption = "OBIS Code";
            this.col_list_obis.FieldName = "obis";
            this.col_list_obis.Name = "col_list_obis";
            // 
            // col_list_attr_index
            // 
            this.col_list_attr_index.Caption = "Attribute Index";
            this.col_list_attr_index.FieldName = "attribute";
            this.col_list_attr_index.Name = "col_list_attr_index";
            // 
            // col_list_data_index
            // 
            this.col_list_data_index.Caption = "Data Index";
            this.col_list_data_index.FieldName = "index";
            this.col_list_data_index.Name = "col_list_data_index";
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnInsert);
            this.pnlButton.Controls.Add(this.btnAdd);
            this.pnlButton.Controls.Add(this.btnRemoveAll);
            this.pnlButton.Controls.Add(this.btnRemove);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButton.Location = new System.Drawing.Point(311, 3);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(86, 435);
            this.pnlButton.TabIndex = 9;
            // 
            // btnInsert
            // 
            this.btnInsert.Appearance.Options.UseTextOptions = true;
            this.btnInsert.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.Location = new System.Drawing.Point(0, 129);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(86, 30);
            this.btnInsert.TabIndex = 17;
            this.btnInsert.Text = "Insert";
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 30);
            this.btnAdd.TabIndex = 18;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Appearance.Options.UseTextOptions = true;
            this.btnRemoveAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAll.Image")));
            this.btnRemoveAll.Location = new System.Drawing.Point(0, 72);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(86, 30);
            this.btnRemoveAll.TabIndex = 19;
            this.btnRemoveAll.Text = "Remove All";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(0, 36);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 30);
            this.btnRemove.TabIndex = 20;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // dgcLoadProfileChannelSetting
            // 
            this.dgcLoadProfileChannelSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcLoadProfileChannelSetting.Location = new System.Drawing.Point(0, 0);
            this.dgcLoadProfileChannelSetting.MainView = this.dgvLoadProfileChannelSetting;
            this.dgcLoadProfileChannelSetting.Name = "dgcLoadProfileChannelSetting";
            this.dgcLoadProfileChannelSetting.Size = new System.Drawing.Size(630, 441);
            this.dgcLoadProfileChannelSetting.TabIndex = 0;
            this.dgcLoadProfileChannelSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvLoadProfileChannelSetting});
            this.dgcLoadProfileChannelSetting.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.dgcLoadProfileChannelSetting_ProcessGridKey);
            // 
            // dgvLoadProfileChannelSetting
            // 
            this.dgvLoadProfileChannelSetting.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvLoadProfileChannelSetting.Appearance.Empty.Options.UseBackColor = true;
            this.dgvLoadProfileChannelSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_capture_number,
            this.col_capture_item,
            this.col_capture_ic,
            this.col_capture_obis,
            this.col_capture_attr_index,
            this.col_capture_data_index});
            this.dgvLoadProfileChannelSetting.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvLoadProfileChannelSetting.GridControl = this.dgcLoadProfileChannelSetting;
            this.dgvLoadProfileChannelSetting.Name = "dgvLoadProfileChannelSetting";
            this.dgvLoadProfileChannelSetting.OptionsBehavior.Editable = false;
            this.dgvLoadProfileChannelSetting.OptionsFind.AllowFindPanel = false;
            this.dgvLoadProfileChannelSetting.OptionsMenu.EnableColumnMenu = false;
            this.dgvLoadProfileChannelSetting.OptionsMenu.EnableFooterMenu = false;
            this.dgvLoadProfileChannelSetting.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvLoadProfileChannelSetting.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvLoadProfileChannelSetting.OptionsView.ShowGroupPanel = false;
            // 
            // col_capture_number
            // 
            this.col_capture_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_capture_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_number.Caption = "No.";
            this.col_capture_number.FieldName = "number";
            this.col_capture_number.MaxWidth = 40;
            this.col_capture_number.MinWidth = 40;
            this.col_capture_number.Name = "col_capture_number";
            this.col_capture_number.OptionsColumn.AllowEdit = false;
            this.col_capture_number.OptionsColumn.AllowFocus = false;
            this.col_capture_number.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_capture_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_number.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_number.OptionsFilter.AllowFilter = false;
            this.col_capture_number.Visible = true;
            this.col_capture_number.VisibleIndex = 0;
            this.col_capture_number.Width = 40;
            // 
            // col_capture_item
            // 
            this.col_capture_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_item.Caption = "Item";
            this.col_capture_item.FieldName = "item";
            this.col_capture_item.Name = "col_capture_item";
            this.col_capture_item.OptionsColumn.AllowEdit = false;
            this.col_capture_item.OptionsColumn.AllowFocus = false;
            this.col_capture_item.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_item.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_item.OptionsFilter.AllowFilter = false;
            this.col_capture_item.Visible = true;
            this.col_capture_item.VisibleIndex = 1;
            this.col_capture_item.Width = 342;
            // 
            // col_capture_ic
            // 
            this.col_capture_ic.AppearanceCell.Options.UseTextOptions = true;
            this.col_capture_ic.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_ic.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_ic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_ic.Caption = "IC";
            this.col_capture_ic.FieldName = "ic";
            this.col_capture_ic.MaxWidth = 40;
            this.col_capture_ic.MinWidth = 40;
            this.col_capture_ic.Name = "col_capture_ic";
            this.col_capture_ic.OptionsColumn.AllowEdit = false;
            this.col_capture_ic.OptionsColumn.AllowFocus = false;
            this.col_capture_ic.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_ic.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_ic.OptionsFilter.AllowFilter = false;
            this.col_capture_ic.Width = 40;
            // 
            // col_capture_obis
            // 
            this.col_capture_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_obis.Caption = "OBIS Code";
            this.col_capture_obis.FieldName = "obis";
            this.col_capture_obis.MaxWidth = 150;
            this.col_capture_obis.MinWidth = 150;
            this.col_capture_obis.Name = "col_capture_obis";
            this.col_capture_obis.OptionsColumn.AllowEdit = false;
            this.col_capture_obis.OptionsColumn.AllowFocus = false;
            this.col_capture_obis.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_obis.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_obis.OptionsFilter.AllowFilter = false;
            this.col_capture_obis.Visible = true;
            this.col_capture_obis.VisibleIndex = 2;
            this.col_capture_obis.Width = 150;
            // 
            // col_capture_attr_index
            // 
            this.col_capture_attr_index.AppearanceCell.Options.UseTextOptions = true;
            this.col_capture_attr_index.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_attr_index.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_attr_index.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_attr_index.Caption = "Attribute Index";
            this.col_capture_attr_index.FieldName = "attribute";
            this.col_capture_attr_index.MaxWidth = 90;
            this.col_capture_attr_index.MinWidth = 90;
            this.col_capture_attr_index.Name = "col_capture_attr_index";
            this.col_capture_attr_index.OptionsColumn.AllowEdit = false;
            this.col_capture_attr_index.OptionsColumn.AllowFocus = false;
            this.col_capture_attr_index.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_attr_index.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_attr_index.OptionsFilter.AllowFilter = false;
            this.col_capture_attr_index.Width = 90;
            // 
            // col_capture_data_index
            // 
            this.col_capture_data_index.AppearanceCell.Options.UseTextOptions = true;
            this.col_capture_data_index.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_data_index.AppearanceHeader.Options.UseTextOptions = true;
            this.col_capture_data_index.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_capture_data_index.Caption = "Data Index";
            this.col_capture_data_index.FieldName = "index";
            this.col_capture_data_index.MaxWidth = 90;
            this.col_capture_data_index.MinWidth = 90;
            this.col_capture_data_index.Name = "col_capture_data_index";
            this.col_capture_data_index.OptionsColumn.AllowEdit = false;
            this.col_capture_data_index.OptionsColumn.AllowFocus = false;
            this.col_capture_data_index.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_capture_data_index.OptionsFilter.AllowAutoFilter = false;
            this.col_capture_data_index.OptionsFilter.AllowFilter = false;
            this.col_capture_data_index.Width = 90;
            // 
            // chkLoadprofileChannelSetting
            // 
            this.chkLoadprofileChannelSetting.EditValue = true;
            this.chkLoadprofileChannelSetting.Location = new System.Drawing.Point(441, 43);
            this.chkLoadprofileChannelSetting.Name = "chkLoadprofileChannelSetting";
            this.chkLoadprofileChannelSetting.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.chkLoadprofileChannelSetting.Properties.Appearance.Options.UseBackColor = true;
            this.chkLoadprofileChannelSetting.Properties.Caption = "Load Profile Channel Setting";
            this.chkLoadprofileChannelSetting.Size = new System.Drawing.Size(159, 19);
            this.chkLoadprofileChannelSetting.TabIndex = 7;
            this.chkLoadprofileChannelSetting.Visible = false;
            this.chkLoadprofileChannelSetting.CheckedChanged += new System.EventHandler(this.chkLoadprofileChannelSetting_CheckedChanged);
            // 
            // pnlLoadProfileHeader
            // 
            this.pnlLoadProfileHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLoadProfileHeader.Controls.Add(this.chkEnabledLoadProfile);
            this.pnlLoadProfileHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLoadProfileHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlLoadProfileHeader.Name = "pnlLoadProfileHeader";
            this.pnlLoadProfileHeader.Size = new System.Drawing.Size(1051, 30);
            this.pnlLoadProfileHeader.TabIndex = 6;
            // 
            // chkEnabledLoadProfile
            // 
            this.chkEnabledLoadProfile.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledLoadProfile.Name = "chkEnabledLoadProfile";
            this.chkEnabledLoadProfile.Properties.AutoHeight = false;
            this.chkEnabledLoadProfile.Properties.Caption = "Read / Program Load Profile";
            this.chkEnabledLoadProfile.Size = new System.Drawing.Size(168, 19);
            this.chkEnabledLoadProfile.TabIndex = 0;
            this.chkEnabledLoadProfile.CheckedChanged += new System.EventHandler(this.chkEnabledLoadProfile_CheckedChanged);
            // 
            // chkLoadProfileInterval
            // 
            this.chkLoadProfileInterval.EditValue = true;
            this.chkLoadProfileInterval.Enabled = false;
            this.chkLoadProfileInterval.Location = new System.Drawing.Point(311, 42);
            this.chkLoadProfileInterval.Name = "chkLoadProfileInterval";
            this.chkLoadProfileInterval.Properties.Caption = "Load Profile Interval";
            this.chkLoadProfileInterval.Size = new System.Drawing.Size(124, 19);
            this.chkLoadProfileInterval.TabIndex = 7;
            this.chkLoadProfileInterval.Visible = false;
            this.chkLoadProfileInterval.CheckedChanged += new System.EventHandler(this.chkLoadProfileInterval_CheckedChanged);
            // 
            // cboLoadProfileInterval
            // 
            this.cboLoadProfileInterval.Location = new System.Drawing.Point(140, 37);
            this.cboLoadProfileInterval.Name = "cboLoadProfileInterval";
            this.cboLoadProfileInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLoadProfileInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboLoadProfileInterval.Size = new System.Drawing.Size(115, 20);
            this.cboLoadProfileInterval.TabIndex = 8;
            // 
            // lblMinute
            // 
            this.lblMinute.Location = new System.Drawing.Point(261, 39);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(32, 13);
            this.lblMinute.TabIndex = 9;
            this.lblMinute.Text = "Minute";
            // 
            // lblLoadProfileInterval
            // 
            this.lblLoadProfileInterval.Location = new System.Drawing.Point(12, 41);
            this.lblLoadProfileInterval.Name = "lblLoadProfileInterval";
            this.lblLoadProfileInterval.Size = new System.Drawing.Size(126, 11);
            this.lblLoadProfileInterval.TabIndex = 10;
            this.lblLoadProfileInterval.Text = "Load Profile Interval :";
            this.lblLoadProfileInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC2147_LoadProfileSettingSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblLoadProfileInterval);
            this.Controls.Add(this.lblMinute);
            this.Controls.Add(this.chkLoadprofileChannelSetting);
            this.Controls.Add(this.cboLoadProfileInterval);
            this.Controls.Add(this.chkLoadProfileInterval);
            this.Controls.Add(this.pnlLoadProfileHeader);
            this.Controls.Add(this.grpGeneral);
            this.MinimumSize = new System.Drawing.Size(1000, 462);
            this.Name = "SC2147_LoadProfileSetting";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1061, 549);
            this.grpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcLoadProfileChannel)).EndInit();
            this.spcLoadProfileChannel.ResumeLayout(false);
            this.tlpLoadProfileChannelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcLoadProfileChannelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileChannelList)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcLoadProfileChannelSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileChannelSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadprofileChannelSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLoadProfileHeader)).EndInit();
            this.pnlLoadProfileHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledLoadProfile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadProfileInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLoadProfileInterval.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
