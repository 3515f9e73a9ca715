/*
 * Shows security template items in a grouped DevExpress grid backed by DtbSecuritySetting and
 * writes user edits back to the TemplateItem objects. The constructor builds the table schema and
 * leaves the control disabled; SetSecuritySettingList then fills the table, keeping only items
 * supported for the current meter's phase-wire and not hidden ("N") for
 * SC2000_Main.AuthorizeLevel, and formats each value by DLMS interface class. Grid events tie
 * editing, validation and cell colour to the same rule: a row's access string for the current
 * level must contain "R/W". Checkbox and multi-select changes copy "enabled" flags back through
 * UpdateEnabledForSecuritySettingList, and UpdateSecuritySettingList writes edited values back.
 * SecurityItemList is the lookup target for both update methods, so a non-empty list must be
 * loaded first.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using MEATH;
using static MEATH.SMTemplate;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro.MeterSettingSC
{
	public partial class SC2146_SecuritySetting : UserControl
	{
		/// <summary>
		/// Set only when SetSecuritySettingList receives a non-empty list; an empty list leaves the
		/// previous value in place. Both update methods find items here by OBIS code, taking the
		/// first match.
		/// </summary>
		public List<TemplateItem> SecurityItemList;
		/// <summary>
		/// Each load replaces this with a new, sorted table, so any reference taken before a load
		/// still points at the old, unbound table.
		/// </summary>
		public DataTable DtbSecuritySetting;
        /// <summary>
        /// The returned view has all groups expanded and the "group" column hidden; the grouping
        /// itself stays in effect.
        /// </summary>
        public GridView GridViewSecurity()
        {
            dgvSecuritySetting.ExpandAllGroups();
            dgvSecuritySetting.Columns["group"].Visible = false;
            return dgvSecuritySetting;
        }

		public SC2146_SecuritySetting()
		{
			// The grid must exist before the table is bound. The unload state then clears the
			// binding again and disables the control until a list is loaded.
			InitializeComponent();
			InitDgcSecuritySettingDataSource();
			SetGUIState("SECURITY_ITEM_UNLOAD");
            // The header checkbox is disabled whenever DLMSCommunication.operate_as_mfg is true.
            chkEnabledSecurity.Enabled = !DLMSCommunication.operate_as_mfg;
		}

		/// <summary>
		/// Column names must match the FieldName values of the designer columns, because the grid
		/// binds to them by name. SetSecuritySettingList later replaces this table with a sorted
		/// copy built on the same schema.
		/// </summary>
		private void InitDgcSecuritySettingDataSource()
		{
            DtbSecuritySetting = new DataTable("DtbSecuritySetting");
            DtbSecuritySetting.Columns.Add("enabled", typeof(bool));
            DtbSecuritySetting.Columns.Add("number", typeof(string));
            DtbSecuritySetting.Columns.Add("name", typeof(string));
            DtbSecuritySetting.Columns.Add("obis", typeof(string));
            DtbSecuritySetting.Columns.Add("value", typeof(string));
            DtbSecuritySetting.Columns.Add("unit", typeof(string));
            DtbSecuritySetting.Columns.Add("remark", typeof(string));
            DtbSecuritySetting.Columns.Add("regex", typeof(string));
            DtbSecuritySetting.Columns.Add("group", typeof(string));
            DtbSecuritySetting.Columns.Add("ic", typeof(string));
            DtbSecuritySetting.Columns.Add("access_ln1", typeof(string));
            DtbSecuritySetting.Columns.Add("access_ln2", typeof(string));
            DtbSecuritySetting.Columns.Add("access_ln3", typeof(string));
            DtbSecuritySetting.Columns.Add("access_ln4", typeof(string));
            DtbSecuritySetting.Columns.Add("min", typeof(string));
            DtbSecuritySetting.Columns.Add("max", typeof(string));
            dgcSecuritySetting.DataSource = DtbSecuritySetting;

            // bool.Parse throws if the "show_obis" key is missing or holds anything other than
            // "true" or "false" (case-insensitive).
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
            {
                dgvSecuritySetting.Columns["obis"].Visible = false;
            }
		}

		/// <summary>
		/// Any state string other than the two handled here is ignored.
		/// </summary>
		public void SetGUIState(string state)
		{
            switch (state)
            {
                case "SECURITY_ITEM_UNLOAD":
                    dgcSecuritySetting.DataSource = null;
                    this.Enabled = false;
                    break;
                case "SECURITY_ITEM_LOADED":
                    this.Enabled = true;
                    break;
            }
		}

		/// <summary>
		/// Rebuilds the grid from securityItemList. Rows are cleared first, so even an empty list
		/// removes the old rows before the control is disabled.
		/// </summary>
		public void SetSecuritySettingList(List<TemplateItem> securityItemList)
		{
			DtbSecuritySetting.Rows.Clear();

			if (securityItemList.Count > 0)
			{
                SetGUIState("SECURITY_ITEM_LOADED");

				SecurityItemList = securityItemList;

                foreach (TemplateItem i in SecurityItemList)
                {
                    if (i.Active)
                    {
                        // Keeps the item only when a support entry matching the template's
                        // MeterPhaseWire exists and its SupportStatus has no "N". With no matching
                        // entry, the null result falls to "?? true" and is then negated, so the
                        // item is skipped.
                        if (!(i.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault()?.SupportStatus.Contains("N") ?? true))
                        {
                            // unit, min and max are never assigned below, so every row stores
                            // empty strings for them.
                            string removal_value = string.Empty;
                            string unit = string.Empty;
                            string remark = string.Empty;
                            string regex = string.Empty;
                            string ac_ln1 = string.Empty;
                            string ac_ln2 = string.Empty;
                            string ac_ln3 = string.Empty;
                            string ac_ln4 = string.Empty;
                            string min = string.Empty;
                            string max = string.Empty;

                            // The interface class decides which AttributeList position supplies
                            // remark, regex and access levels, and how the value text is built.
                            // Classes 16, 18 and any others leave everything empty; their access
                            // strings are then empty, which passes the "N" filter below.
                            switch (i.InterfaceClass)
                            {
                                // This is the only class that UpdateSecuritySettingList writes
                                // back; it ASCII-encodes the edited text into the same position 6.
                                case 15:
                                    remark = i.AttributeList[6].Remark;
                                    regex = i.AttributeList[6].RegularExpression;
                                    ac_ln1 = i.AttributeList[6].AccessLn1;
                                    ac_ln2 = i.AttributeList[6].AccessLn2;
                                    ac_ln3 = i.AttributeList[6].AccessLn3;
                                    ac_ln4 = i.AttributeList[6].AccessLn4;

                                    if (i.AttributeList[6].Value.DisplayValue != null)
                                    {
                                        removal_value = DLMSConvert.HexToASCIIString(i.AttributeList[6].Value.DisplayValue);
                                    }

                                    break;
                                // Reads the first element of the composite value. Its first
                                // sub-value is shown as stored, and its second is converted from
                                // hex to ASCII text.
                                case 17:
                                    remark = i.AttributeList[1].Remark;
                                    regex = i.AttributeList[1].RegularExpression;
                                    ac_ln1 = i.AttributeList[1].AccessLn1;
                                    ac_ln2 = i.AttributeList[1].AccessLn2;
                                    ac_ln3 = i.AttributeList[1].AccessLn3;
                                    ac_ln4 = i.AttributeList[1].AccessLn4;

                                    if (i.AttributeList[1].Value != null && i.AttributeList[1].Value.CompositeValue.Count > 0)
                                    {
                                        string value0 = i.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].DisplayValue;
                                        string value1 = DLMSConvert.HexToASCIIString(i.AttributeList[1].Value.CompositeValue[0].CompositeValue[1].DisplayValue);

                                        removal_value = string.Format("[Server Logical Address]:{0} [Logical Device Name]:{1}", value0, value1);
                                    }

                                    break;
                                // The guard checks only position 1, but positions 2 through 5 are
                                // also read, so each of them needs a Value with at least one byte.
                                case 19:
                                    remark = i.AttributeList[1].Remark;
                                    regex = i.AttributeList[1].RegularExpression;
                                    ac_ln1 = i.AttributeList[1].AccessLn1;
                                    ac_ln2 = i.AttributeList[1].AccessLn2;
                                    ac_ln3 = i.AttributeList[1].AccessLn3;
                                    ac_ln4 = i.AttributeList[1].AccessLn4;

                                    if (i.AttributeList[1].Value != null && i.AttributeList[1].Value.DisplayValue != null)
                                    {
                                        string value0 = string.Empty;
                                        string value1 = string.Empty;
                                        string value2 = string.Empty;
                                        string value3 = string.Empty;
                                        string value4 = string.Empty;

                                        // Each byte code maps to a fixed label; a code outside the
                                        // listed cases leaves that part of the text empty.
                                        switch (i.AttributeList[1].Value.ByteValue[0])
                                        {
                                            case 0:
                                                value0 = "Mode E";
                                                break;
                                            case 1:
                                                value0 = "DLMS/COSEM";
                                                break;
                                        }

                                        // Baud-rate codes 0 to 9 map to 300 through 115200; for
                                        // example, code 5 gives "9600".
                                        switch (i.AttributeList[2].Value.ByteValue[0])
                                        {
                                            case 0:
                                                value1 = "300";
                                                break;
                                            case 1:
                                                value1 = "600";
                                                break;
                                            case 2:
                                                value1 = "1200";
                                                break;
                                            case 3:
                                                value1 = "2400";
                                                break;
                                            case 4:
                                                value1 = "4800";
                                                break;
                                            case 5:
                                                value1 = "9600";
                                                break;
                                            case 6:
                                                value1 = "19200";
                                                break;
                                            case 7:
                                                value1 = "38400";
                                                break;
                                            case 8:
                                                value1 = "57600";
                                                break;
                                            case 9:
                                                value1 = "115200";
                                                break;
                                        }

                                        switch (i.AttributeList[3].Value.ByteValue[0])
                                        {
                                            case 0:
                                                value2 = "300";
                                                break;
                                            case 1:
                                                value2 = "600";
                                                break;
                                            case 2:
                                                value2 = "1200";
                                                break;
                                            case 3:
                                                value2 = "2400";
                                                break;
                                            case 4:
                                                value2 = "4800";
                                                break;
                                            case 5:
                                                value2 = "9600";
                                                break;
                                            case 6:
                                                value2 = "19200";
                                                break;
                                            case 7:
                                                value2 = "38400";
                                                break;
                                            case 8:
                                                value2 = "57600";
                                                break;
                                            case 9:
                                                value2 = "115200";
                                                break;
                                        }

                                        // Code 0 gives "20 ms" and code 1 gives "200 ms".
                                        switch (i.AttributeList[4].Value.ByteValue[0])
                                        {
                                            case 0:
                                                value3 = "20 ms";
                                                break;
                                            case 1:
                                                value3 = "200 ms";
                                                break;
                                        }

                                        value4 = DLMSConvert.HexToASCIIString(i.AttributeList[5].Value.DisplayValue);

                                        removal_value = string.Format("[Default Mode]:{0} [Default Bd]:{1} [Proposed Bd]:{2} [Response Time]:{3} [Device Address]:{4}", value0, value1, value2, value3, value4);
                                    }

                                    break;
                                // Position 1 holds a baud-rate code using the same 0 to 9 table as
                                // class 19. Positions 2 through 8 are shown as their raw display
                                // values, so each of them needs a non-null Value.
                                case 23:
                                    remark = i.AttributeList[1].Remark;
                                    regex = i.AttributeList[1].RegularExpression;
                                    ac_ln1 = i.AttributeList[1].AccessLn1;
                                    ac_ln2 = i.AttributeList[1].AccessLn2;
                                    ac_ln3 = i.AttributeList[1].AccessLn3;
                                    ac_ln4 = i.AttributeList[1].AccessLn4;

                                    if (i.AttributeList[1].Value != null && i.AttributeList[1].Value.DisplayValue != null)
                                    {
                                        string value0 = string.Empty;

                                        switch (i.AttributeList[1].Value.ByteValue[0])
                                        {
                                            case 0:
                                                value0 = "300";
                                                break;
                                            case 1:
                                                value0 = "600";
                                                break;
                                            case 2:
                                                value0 = "1200";
                                                break;
                                            case 3:
                                                value0 = "2400";
                                                break;
                                            case 4:
                                                value0 = "4800";
                                                break;
                                            case 5:
                                                value0 = "9600";
                                                break;
                                            case 6:
                                                value0 = "19200";
                                                break;
                                            case 7:
                                                value0 = "38400";
                                                break;
                                            case 8:
                                                value0 = "57600";
                                                break;
                                            case 9:
                                                value0 = "115200";
                                                break;
                                        }

                                        string WindowSizeTx = i.AttributeList[2].Value.DisplayValue;
                                        string WindowSizeRx = i.AttributeList[3].Value.DisplayValue;
                                        string MaxInfoTx = i.AttributeList[4].Value.DisplayValue;
                                        string MaxInfoRx = i.AttributeList[5].Value.DisplayValue;
                                        string InterOctet = i.AttributeList[6].Value.DisplayValue;
                                        string InactiveTime = i.AttributeList[7].Value.DisplayValue;
                                        string DeviceAddress = i.AttributeList[8].Value.DisplayValue;

                                        removal_value = string.Format("[Comm. Speed]:{0} [Window Size Tx]:{1} [Window Size Rx]:{2} [Max Info. Field Length Tx]:{3} [Max Info. Field Length Rx]:{4} [Inter Octet Timeout]:{5} [Inactivity Timeout]:{6} [Device Address]:{7}", value0, WindowSizeTx, WindowSizeRx, MaxInfoTx, MaxInfoRx, InterOctet, InactiveTime, DeviceAddress);
                                    }

                                    break;
                                case 16:
                                    break;
                                case 18:
                                    break;
                            }

                            // Specific section
                            if (i.Obis == "0.0.42.0.0.255")
                            {
                                // This OBIS code overrides whatever the class switch produced: it
                                // shows position 1 as ASCII text, or an empty value when no bytes
                                // are stored.
                                removal_value = string.Empty;

                                if (i.AttributeList[1].Value.ByteValue != null)
                                {
                                    removal_value = DLMSConvert.HexToASCIIString(i.AttributeList[1].Value.DisplayValue);
                                }
                            }
                            else if (i.Obis == "0.0.40.0.0.255")
                            {
                                // An empty value also makes UpdateSecuritySettingList skip this
                                // row.
                                removal_value = string.Empty;
                            }

                            // Pass Only Allowed Selected ACL Access Authority (Read Write Filter)
                            string passed = string.Empty;

                            // A level outside 1 to 4 leaves passed empty, and the row is still
                            // shown.
                            switch (SC2000_Main.AuthorizeLevel)
                            {
                                case 1:
                                    passed = ac_ln1;
                                    break;
                                case 2:
                                    passed = ac_ln2;
                                    break;
                                case 3:
                                    passed = ac_ln3;
                                    break;
                                case 4:
                                    passed = ac_ln4;
                                    break;
                            }

                            // Only the exact string "N" hides a row; any other access text,
                            // including an empty one, adds it.
                            if (passed != "N") // RO or RW
                            {
                                DataRow dr = DtbSecuritySetting.NewRow();
                                dr["enabled"] = i.Enabled;
                                dr["number"] = i.Number;
                                dr["name"] = i.Name;
                                dr["obis"] = i.Obis;
                                dr["value"] = removal_value;
                                dr["unit"] = unit;
                                dr["remark"] = remark;
                                dr["regex"] = regex;
                                dr["group"] = i.Group;
                                dr["ic"] = i.InterfaceClass;
                                dr["access_ln1"] = ac_ln1;
                                dr["access_ln2"] = ac_ln2;
                                dr["access_ln3"] = ac_ln3;
                                dr["access_ln4"] = ac_ln4;
                                dr["min"] = min;
                                dr["max"] = max;
                                DtbSecuritySetting.Rows.Add(dr);
                            }
                        }
                    }
                }

                // Sorting
                DtbSecuritySetting.DefaultView.Sort = "group ASC";
                // ToTable copies the rows in the sorted view order. Renumbering then makes "No."
                // follow that order: rows in groups B, A, A become 1 and 2 for the A rows and 3
                // for the B row.
                DataTable dt = DtbSecuritySetting.DefaultView.ToTable();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["number"] = i + 1;
                }
                dt.AcceptChanges();
                // From here on, DtbSecuritySetting is the new table. Binding it next keeps the
                // grid's data-source indices valid for the selection handler, which indexes into
                // this table.
                DtbSecuritySetting = dt;

                // Set Datasource
                DtbSecuritySetting.AcceptChanges();
                dgcSecuritySetting.DataSource = DtbSecuritySetting;

                // Set Group
                dgvSecuritySetting.ClearGrouping();
                // Grouping by the hidden "group" column. Format "{1}" shows only the group's value
                // text in each group row.
                dgvSecuritySetting.Columns["group"].Group();
                dgvSecuritySetting.GroupFormat = "{1}";
                dgvSecuritySetting.ExpandAllGroups();

                // Set Column Width
                dgvSecuritySetting.BestFitColumns();
                // BestFitColumns sizes every column to its contents, so the value column is set
                // back to a fixed width.
                col_value.Width = 150;
			}
            else
            {
                SetGUIState("SECURITY_ITEM_UNLOAD");
            }
		}

        /// <summary>
        /// Copies each row's "enabled" flag to the first TemplateItem with the same OBIS code.
        /// Every row's OBIS code must therefore exist in SecurityItemList.
        /// </summary>
        public void UpdateEnabledForSecuritySettingList()
        {
            foreach (DataRow ItemRow in DtbSecuritySetting.Rows)
            {
                TemplateItem i = SecurityItemList.Where(m => m.Obis == ItemRow["obis"].ToString()).FirstOrDefault();
                i.Enabled = Convert.ToBoolean(ItemRow["enabled"]);
            }
        }

        /// <summary>
        /// Writes back only rows the current level can edit ("R/W") that have a non-empty value. Of
        /// those, only class 15 items change; rows of other classes are passed over.
        /// </summary>
        public void UpdateSecuritySettingList()
        {
            foreach (DataRow dr in DtbSecuritySetting.Rows)
            {
                string passed = string.Empty;

                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        passed = "access_ln1";
                        break;
                    case 2:
                        passed = "access_ln2";
                        break;
                    case 3:
                        passed = "access_ln3";
                        break;
                    case 4:
                        passed = "access_ln4";
                        break;
                }

                if (passed != string.Empty && dr[passed].ToString().Contains("R/W") && dr["value"].ToString() != string.Empty)
                {
                    // Looks up the first item with the row's OBIS code, so items sharing a code
                    // update only the first one.
                    TemplateItem i = SecurityItemList.Where(m => m.Obis == dr["obis"].ToString()).FirstOrDefault();
                    // Setting item
                    switch (i.InterfaceClass)
                    {
                        case 15:
                            i.AttributeList[6].Value.ByteValue = System.Text.Encoding.ASCII.GetBytes(dr["value"].ToString());
                            break;
                    }
                }
            }
        }

		/// <summary>
		/// The enabled checkbox column is always editable. Any other column opens an editor only
		/// when the current level's access string contains "R/W"; a level outside 1 to 4 cancels
		/// the edit.
		/// </summary>
		private void dgvSecuritySetting_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string passed = string.Empty;

			switch (SC2000_Main.AuthorizeLevel)
			{
				case 1:
					passed = "access_ln1";
					break;
				case 2:
					passed = "access_ln2";
					break;
				case 3:
					passed = "access_ln3";
					break;
				case 4:
					passed = "access_ln4";
					break;
			}

			DataRow dr = dgvSecuritySetting.GetFocusedDataRow();
			if (dgvSecuritySetting.FocusedColumn != col_enabled)
			{
				if (passed != string.Empty && dr[passed].ToString().Contains("R/W"))
				{
					e.Cancel = false;
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// The row's regex, min and max are read before the column check. Only non-checkbox edits
		/// are validated; the result both marks the edit valid or invalid and is passed to
		/// EnableMenuCaseInputInvalidValue.
		/// </summary>
		private void dgvSecuritySetting_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
            DataRow dr = dgvSecuritySetting.GetFocusedDataRow();
            string regex = dr["regex"].ToString();
            string min = dr["min"].ToString();
            string max = dr["max"].ToString();

			if (dgvSecuritySetting.FocusedColumn != col_enabled)
			{
                if (DLMSUtil.ValidateValue(e.Value.ToString(), regex, min, max))
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                    e.Valid = true;
                }
                else
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
                    e.Valid = false;
                }
			}
		}

		/// <summary>
		/// Value cells use the "Window" colour when the current level has "R/W" access and
		/// "ControlLight" otherwise. This follows the same rule as
		/// dgvSecuritySetting_ShowingEditor, so grey cells are the ones that cannot be edited.
		/// </summary>
		private void dgvSecuritySetting_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (e.Column.Name == "col_value")
			{
				string passed = string.Empty;

				switch (SC2000_Main.AuthorizeLevel)
				{
					case 1:
						passed = "access_ln1";
						break;
					case 2:
						passed = "access_ln2";
						break;
					case 3:
						passed = "access_ln3";
						break;
					case 4:
						passed = "access_ln4";
						break;
				}

				DataRow dr = dgvSecuritySetting.GetDataRow(e.RowHandle);
				if (passed != string.Empty && dr[passed].ToString().Contains("R/W"))
				{
					e.Appearance.BackColor = Color.FromName("Window");
				}
				else
				{
					e.Appearance.BackColor = Color.FromName("ControlLight");
				}
			}
		}

        private void chkItemEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // CloseEditor commits the checkbox state into the DataRow first; otherwise the row
            // would still hold the previous value when the flags are copied.
            dgvSecuritySetting.CloseEditor();
            UpdateEnabledForSecuritySettingList();
        }

		public bool isSecurityEnabled
		{
			get { return chkEnabledSecurity.Checked; }
		}

        /// <summary>
        /// Colours the security tab header through a static SC2140_MeterSetting method: green
        /// shades when checked, dark grey when not.
        /// </summary>
        public void SetSecurityEnabled()
        {
            if (chkEnabledSecurity.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_SecurityTabPage(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_SecurityTabPage(Color.DarkGray, Color.DarkGray);
            }
        }

        public void SetSecurityEnabledByConfig(bool isEnabled)
        {
            // Setting Checked may raise CheckedChanged and colour the header once already. The
            // explicit call also covers the case where the value does not change.
            chkEnabledSecurity.Checked = isEnabled;
            SetSecurityEnabled();
        }

		private void chkEnabledSecurity_CheckedChanged(object sender, EventArgs e)
		{
            SetSecurityEnabled();
		}

        /// <summary>
        /// With two or more rows selected, the selection is toggled as a block. If every selected
        /// data row is enabled, all are disabled; otherwise all are enabled. For example, three
        /// rows with two enabled gives countEnabled 2, which is not 3, so all three become enabled.
        /// </summary>
        private void dgvSecuritySetting_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgvSecuritySetting.SelectedRowsCount > 1)
            {
                int[] selectedRow = dgvSecuritySetting.GetSelectedRows();
                int countEnabled = 0;

                // Remove group
                selectedRow = selectedRow.Where(val => val >= 0).ToArray();

                foreach (int handle in selectedRow)
                {
                    // Handles follow the grouped display order, so each one is mapped to its index
                    // in DtbSecuritySetting.
                    int index = dgvSecuritySetting.GetDataSourceRowIndex(handle);

                    if (Convert.ToBoolean(DtbSecuritySetting.Rows[index]["enabled"]))
                    {
                        countEnabled++;
                    }
                }

                foreach (int handle in selectedRow)
                {
                    int index = dgvSecuritySetting.GetDataSourceRowIndex(handle);

                    if (countEnabled == selectedRow.Count())
                    {
                        DtbSecuritySetting.Rows[index]["enabled"] = false;
                    }
                    else
                    {
                        DtbSecuritySetting.Rows[index]["enabled"] = true;
                    }
                }

               dgvSecuritySetting.CloseEditor();
               UpdateEnabledForSecuritySettingList();
            }
        }

        /// <summary>
        /// Only the header checkbox and the visible columns are translated; the hidden columns keep
        /// their designer captions.
        /// </summary>
        public void SetLang()
        {
            this.chkEnabledSecurity.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_security_setting_checkbox", SC2000_Main.MainSC.CountryCode);
            col_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_security_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_security_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_security_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_value.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_security_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_unit.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_security_unit_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_remark.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_security_remark_gridview_column", SC2000_Main.MainSC.CountryCode);   
        }

        private void txbValueEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters with code 128 or above are discarded while typing. This keeps input
            // within ASCII, the encoding used when class 15 values are written back.
            if (e.KeyChar >= 128)
            {
                e.Handled = true;
            }
        }

        private void txbValueEditor_EditValueChanged(object sender, EventArgs e)
        {
            // Every change in the value editor makes the same call used for an invalid value.
            // dgvSecuritySetting_ValidatingEditor calls it again with true once the value passes.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }
	}
}
