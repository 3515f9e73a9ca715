/*
 * A settings panel that shows ten relay control flags as checkboxes in a grid and maps them to and
 * from the byte value of the second attribute of one template item. SetRelayControlSettingList
 * finds that item by its OBIS code and checks meter support and the access level for the current
 * authorization. If all checks pass, it expands the bytes into one bit per grid row and enables
 * the control; otherwise it disables the control. UpdateRelayControlSettingList later packs the
 * rows back into bytes and stores them in the same item, but only if a load kept that item. The
 * header checkbox is copied into the item's Enabled flag on load and also colours a header on the
 * meter setting screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using static MEATH.SMTemplate;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro.MeterSettingSC
{
    public class SC24A0_RelayControlSettingSMW110 : UserControl
    {
        public List<TemplateItem> RelayControlItemList;
        /// <summary>
        /// The item found by the last load, kept so that UpdateRelayControlSettingList writes into
        /// the same object; null means there is nothing to write back.
        /// </summary>
        TemplateItem RelayControlItem;
        /// <summary>
        /// Replaced by a new table on every load, so references taken earlier become stale.
        /// </summary>
        public DataTable DtbRelayControl;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlRelayControlHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledRelayControl;
        private System.Windows.Forms.GroupBox grpRelayControl;
        private DevExpress.XtraGrid.GridControl dgcRelayControl;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvRelayControl;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn col_relay_control;
        private DevExpress.XtraEditors.LabelControl lblRelayControlEnabled;

        public SC24A0_RelayControlSettingSMW110()
        {
            // The table is bound here, but the unload state set next clears the grid's data
            // source, so nothing shows until a successful load.
            InitializeComponent();
            InitRelayControlTable();
            SetGUIState("RELAY_CTRL_ITEM_UNLOAD");

            this.chkEnabledRelayControl.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// Row order is the bit order: row i is read from bit i of the attribute value and written
        /// back to bit i, so inserting or reordering rows shifts every mapping.
        /// </summary>
        private void InitRelayControlTable()
        {
            this.DtbRelayControl = new DataTable("DtbRelayControl");
            this.DtbRelayControl.Columns.Add("enabled", typeof(bool));
            this.DtbRelayControl.Columns.Add("relay_control", typeof(string));

            this.DtbRelayControl.Rows.Add(new object[] { false, "Remote Disconnection(c)" });
            this.DtbRelayControl.Rows.Add(new object[] { false, "Prepayment Disconnection(g)" });
            this.DtbRelayControl.Rows.Add(new object[] { false, "Over Current Disconnection(g)" });
            this.DtbRelayControl.Rows.Add(new object[] { false, "Remote Disconnection(b)" });
            this.DtbRelayControl.Rows.Add(new object[] { false, "Manual Reconnection(e)" });
            this.DtbRelayControl.Rows.Add(new object[] { false, "Prepayment Reconnection(h) (Reserve)" });
            this.DtbRelayControl.Rows.Add(new object[] { false, "Over Current Reconnection(h)" });
            this.DtbRelayControl.Rows.Add(new object[] { false, "Remote Reconnection(a)" });
            this.DtbRelayControl.Rows.Add(new object[] { false, "Active Demand Overload Disconnection(g)" });
            this.DtbRelayControl.Rows.Add(new object[] { false, "Reactive Demand Overload Disconnection(g)" });

            this.dgcRelayControl.DataSource = DtbRelayControl;
        }

        /// <summary>
        /// Unknown state strings are ignored. Unload disables the whole control, including the
        /// header checkbox.
        /// </summary>
        public void SetGUIState(string state)
        {
            switch (state)
            {
                case "RELAY_CTRL_ITEM_UNLOAD":
                    this.dgcRelayControl.DataSource = null;
                    this.Enabled = false;
                    break;
                case "RELAY_CTRL_ITEM_LOADED":
                    this.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// An empty list, a missing item, unsupported phase wire or access containing "N" all end
        /// in the unload state.
        /// </summary>
        public void SetRelayControlSettingList(List<TemplateItem> relayControlItemList)
        {
            InitRelayControlTable();
            this.RelayControlItemList = relayControlItemList;
            if (this.RelayControlItemList.Count > 0)
            {
                this.RelayControlItem = relayControlItemList.Where(item => item.Obis == "0.0.96.57.0.255")
                                                              .FirstOrDefault();

                if (RelayControlItem != null)
                {
                    // No entry for the current meter phase wire, or a support status containing
                    // "N", hides the panel without touching the item.
                    if (RelayControlItem.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire))
                                                         .FirstOrDefault()?.SupportStatus.Contains("N") ?? true)
                    {
                        this.RelayControlItem = null;
                        SetGUIState("RELAY_CTRL_ITEM_UNLOAD");
                        return;
                    }

                    // The item's Enabled flag takes the header checkbox value as it is at load
                    // time, not later changes.
                    this.RelayControlItem.Enabled = chkEnabledRelayControl.Checked;
                    
                    if (this.RelayControlItem.AttributeList[1].Value.ByteValue != null)
                    {
                        // Each converted entry is compared with 1. For example, if entries 0 and 3
                        // are 1, "Remote Disconnection(c)" and "Remote Disconnection(b)" are
                        // checked.
                        byte[] byteBit = DLMSConvert.HexToBit(this.RelayControlItem.AttributeList[1].Value.ByteValue);
                        
                        for(int i = 0; i < DtbRelayControl.Rows.Count; i++)
                        {
                            DtbRelayControl.Rows[i]["enabled"] = byteBit[i] == 1;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < DtbRelayControl.Rows.Count; i++)
                        {
                            DtbRelayControl.Rows[i]["enabled"] = false;
                        }
                    }
                    // Marks the loaded values as unchanged, so later edits are the only pending
                    // changes.
                    DtbRelayControl.AcceptChanges();
                }

                if (RelayControlItem == null)
                {
                    SetGUIState("RELAY_CTRL_ITEM_UNLOAD");
                    return;
                }

                // Authorization levels other than 1 to 4 leave this empty, which contains neither
                // "N" nor "R/W", so the grid loads read-only.
                string access = string.Empty;
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        access = RelayControlItem.AttributeList[1].AccessLn1;
                        break;
                    case 2:
                        access = RelayControlItem.AttributeList[1].AccessLn2;
                        break;
                    case 3:
                        access = RelayControlItem.AttributeList[1].AccessLn3;
                        break;
                    case 4:
                        access = RelayControlItem.AttributeList[1].AccessLn4;
                        break;
                }
                if (access.Contains("N"))
                {
                    SetGUIState("RELAY_CTRL_ITEM_UNLOAD");
                    return;
                }
                SetGUIState("RELAY_CTRL_ITEM_LOADED");
                // For example, at level 2 an AccessLn2 of "R/W" allows checkbox edits, while any
                // other string without "N" shows the values read-only.
                if (access.Contains("R/W"))
                {
                    dgvRelayControl.OptionsBehavior.ReadOnly = false;
                }
                else
                {
                    dgvRelayControl.OptionsBehavior.ReadOnly = true;
                }
                return;
            }
            SetGUIState("RELAY_CTRL_ITEM_UNLOAD");
        }

        /// <summary>
        /// Call after a load. Sixteen bit slots are built: rows 0 to 9 fill the first ten, and
        /// slots 10 to 15 stay 0. For example, checking rows 0 and 3 gives {1,0,0,1,0,...,0} before
        /// conversion.
        /// </summary>
        public void UpdateRelayControlSettingList()
        {
            if (this.RelayControlItem == null) return;

            byte[] byteBit = new byte[16];
            for (int i = 0; i < DtbRelayControl.Rows.Count; i++)
            {
                byteBit[i] = Convert.ToBoolean(DtbRelayControl.Rows[i]["enabled"]) ? (byte)1 : (byte)0;
            }

            byte[] byteHex = DLMSConvert.BitToHex(byteBit);
            // The converted bytes replace the attribute value only when the current level's access
            // contains "R/W". At other levels, or with unknown levels, the item keeps its loaded
            // value.
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1:
                    if (this.RelayControlItem.AttributeList[1].AccessLn1.ToString().Contains("R/W"))
                    {
                        RelayControlItem.AttributeList[1].Value.ByteValue = byteHex;
                    }
                    break;
                case 2:
                    if (RelayControlItem.AttributeList[1].AccessLn2.ToString().Contains("R/W"))
                    {
                        RelayControlItem.AttributeList[1].Value.ByteValue = byteHex;
                    }
                    break;
                case 3:
                    if (RelayControlItem.AttributeList[1].AccessLn3.ToString().Contains("R/W"))
                    {
                        RelayControlItem.AttributeList[1].Value.ByteValue = byteHex;
                    }
                    break;
                case 4:
                    if (RelayControlItem.AttributeList[1].AccessLn4.ToString().Contains("R/W"))
                    {
                        RelayControlItem.AttributeList[1].Value.ByteValue = byteHex;
                    }
                    break;
            }
        }

        public bool isRelayControlEnabled
        {
            get { return this.chkEnabledRelayControl.Checked; }
        }

        /// <summary>
        /// Colours the relay control tab header through the meter setting screen: two green shades
        /// when the checkbox is checked, dark grey when it is not.
        /// </summary>
        public void SetRelayControlEnabled()
        {
            if (chkEnabledRelayControl.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_RelayControlTabPageSMW110(System.Drawing.Color.FromArgb(120, 198, 114),
                                                                                 System.Drawing.Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_RelayControlTabPageSMW110(System.Drawing.Color.DarkGray,
                                                                                 System.Drawing.Color.DarkGray);
            }
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value changes, so the explicit call
        /// also repaints the header when the value is unchanged.
        /// </summary>
        public void SetRelayControlEnabledByConfig(bool isEnabled)
        {
            this.chkEnabledRelayControl.Checked = isEnabled;
            SetRelayControlEnabled();
        }

        private void chkEnabledRelayControl_CheckedChanged(object sender, EventArgs e)
        {
            SetRelayControlEnabled();
        }

        #region Relay Control Enabled
        private void dgvRelayControl_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

        }

        /// <summary>
        /// Blocks editing of the row whose text contains "Prepayment Reconnection(h)". Its value
        /// still comes from the loaded bit and is written back unchanged. Matching is by text, so
        /// renaming that row's text removes the block.
        /// </summary>
        private void dgvRelayControl_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.dgvRelayControl.GetFocusedDataRow()["relay_control"].ToString().Contains("Prepayment Reconnection(h)"))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Greys the text of the same row that the ShowingEditor handler locks, using the same text
        /// match.
        /// </summary>
        private void dgvRelayControl_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "col_relay_control")
            {
                if (this.dgvRelayControl.GetDataRow(e.RowHandle)["relay_control"].ToString().Contains("Prepayment Reconnection(h)"))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.FromName("ControlDark");
                }
            }
        }
        #endregion

        /// <summary>
        /// Both captions are looked up by key for the main screen's current country code, replacing
        /// the designer defaults.
        /// </summary>
        public void SetLang()
        {
            this.chkEnabledRelayControl.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_relay_control_checkbox",
                                                                                   SC2000_Main.MainSC.CountryCode);

            this.lblRelayControlEnabled.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_relay_control_enable_label",
                                                                                   SC2000_Main.MainSC.CountryCode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Builds the header panel with the master checkbox, then a group holding a label and the
        /// grid. The text column cannot be edited or focused, so only the checkbox column takes
        /// input. The three grid event handlers are attached here as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlRelayControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.chkEnabledRelayControl = new DevExpress.XtraEditors.CheckEdit();
            this.grpRelayControl = new System.Windows.Forms.GroupBox();
            this.lblRelayControlEnabled = new DevExpress.XtraEditors.LabelControl();
            this.dgcRelayControl = new DevExpress.XtraGrid.GridControl();
            this.dgvRelayControl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_enabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_relay_control = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelayControlHeader)).BeginInit();
            this.pnlRelayControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledRelayControl.Properties)).BeginInit();
            this.grpRelayControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcRelayControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelayControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRelayControlHeader
            // 
            this.pnlRelayControlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRelayControlHeader.Controls.Add(this.chkEnabledRelayControl);
            this.pnlRelayControlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRelayControlHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlRelayControlHeader.Name = "pnlRelayControlHeader";
            this.pnlRelayControlHeader.Size = new System.Drawing.Size(1051, 30);
            this.pnlRelayControlHeader.TabIndex = 7;
            // 
            // chkEnabledRelayControl
            // 
            this.chkEnabledRelayControl.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledRelayControl.Name = "chkEnabledRelayControl";
            this.chkEnabledRelayControl.Properties.AutoHeight = false;
            this.chkEnabledRelayControl.Properties.Caption = "Read / Program Relay Control";
            this.chkEnabledRelayControl.Size = new System.Drawing.Size(179, 19);
            this.chkEnabledRelayControl.TabIndex = 0;
            this.chkEnabledRelayControl.CheckedChanged += new System.EventHandler(this.chkEnabledRelayControl_CheckedChanged);
            // 
            // grpRelayControl
            // 
            this.grpRelayControl.Controls.Add(this.lblRelayControlEnabled);
            this.grpRelayControl.Controls.Add(this.dgcRelayControl);
            this.grpRelayControl.Location = new System.Drawing.Point(5, 36);
            this.grpRelayControl.Name = "grpRelayControl";
            this.grpRelayControl.Size = new System.Drawing.Size(262, 418);
            this.grpRelayControl.TabIndex = 8;
            this.grpRelayControl.TabStop = false;
            // 
            // lblRelayControlEnabled
            // 
            this.lblRelayControlEnabled.Location = new System.Drawing.Point(6, 13);
            this.lblRelayControlEnabled.Name = "lblRelayControlEnabled";
            this.lblRelayControlEnabled.Size = new System.Drawing.Size(100, 13);
            this.lblRelayControlEnabled.TabIndex = 1;
            this.lblRelayControlEnabled.Text = "Relay Control Enable";
            // 
            // dgcRelayControl
            // 
            this.dgcRelayControl.Location = new System.Drawing.Point(6, 32);
            this.dgcRelayControl.MainView = this.dgvRelayControl;
            this.dgcRelayControl.Name = "dgcRelayControl";
            this.dgcRelayControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEnabled});
            this.dgcRelayControl.Size = new System.Drawing.Size(250, 380);
            this.dgcRelayControl.TabIndex = 0;
            this.dgcRelayControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvRelayControl});
            // 
            // dgvRelayControl
            // 
            this.dgvRelayControl.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvRelayControl.Appearance.Empty.Options.UseBackColor = true;
            this.dgvRelayControl.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Control;
            this.dgvRelayControl.Appearance.FocusedCell.Options.UseBackColor = true;
            this.dgvRelayControl.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Control;
            this.dgvRelayControl.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgvRelayControl.Appearance.Row.BackColor = System.Drawing.SystemColors.Control;
            this.dgvRelayControl.Appearance.Row.Options.UseBackColor = true;
            this.dgvRelayControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvRelayControl.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_enabled,
            this.col_relay_control});
            this.dgvRelayControl.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvRelayControl.GridControl = this.dgcRelayControl;
            this.dgvRelayControl.Name = "dgvRelayControl";
            this.dgvRelayControl.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgvRelayControl.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgvRelayControl.OptionsCustomization.AllowColumnMoving = false;
            this.dgvRelayControl.OptionsCustomization.AllowColumnResizing = false;
            this.dgvRelayControl.OptionsCustomization.AllowFilter = false;
            this.dgvRelayControl.OptionsCustomization.AllowGroup = false;
            this.dgvRelayControl.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvRelayControl.OptionsCustomization.AllowSort = false;
            this.dgvRelayControl.OptionsFind.AllowFindPanel = false;
            this.dgvRelayControl.OptionsMenu.EnableColumnMenu = false;
            this.dgvRelayControl.OptionsMenu.EnableFooterMenu = false;
            this.dgvRelayControl.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvRelayControl.OptionsView.ShowColumnHeaders = false;
            this.dgvRelayControl.OptionsView.ShowGroupPanel = false;
            this.dgvRelayControl.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgvRelayControl.OptionsView.ShowIndicator = false;
            this.dgvRelayControl.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgvRelayControl.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvRelayControl_CustomDrawCell);
            this.dgvRelayControl.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvRelayControl_ShowingEditor);
            this.dgvRelayControl.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvRelayControl_ValidatingEditor);
            // 
            // col_enabled
            // 
            this.col_enabled.Caption = " ";
            this.col_enabled.ColumnEdit = this.chkEnabled;
            this.col_enabled.FieldName = "enabled";
            this.col_enabled.Name = "col_enabled";
            this.col_enabled.Visible = true;
            this.col_enabled.VisibleIndex = 0;
            this.col_enabled.Width = 30;
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoHeight = false;
            this.chkEnabled.Caption = "Check";
            this.chkEnabled.Name = "chkEnabled";
            // 
            // col_relay_control
            // 
            this.col_relay_control.Caption = "Relay Control";
            this.col_relay_control.FieldName = "relay_control";
            this.col_relay_control.Name = "col_relay_control";
            this.col_relay_control.OptionsColumn.AllowEdit = false;
            this.col_relay_control.OptionsColumn.AllowFocus = false;
            this.col_relay_control.OptionsColumn.ReadOnly = true;
            this.col_relay_control.Visible = true;
            this.col_relay_control.VisibleIndex = 1;
            this.col_relay_control.Width = 290;
            // 
            // SC24A0_RelayControlSettingSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpRelayControl);
            this.Controls.Add(this.pnlRelayControlHeader);
            this.MinimumSize = new System.Drawing.Size(1000, 462);
            this.Name = "SC24A0_RelayControlSetting";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1061, 549);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelayControlHeader)).EndInit();
            this.pnlRelayControlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledRelayControl.Properties)).EndInit();
            this.grpRelayControl.ResumeLayout(false);
            this.grpRelayControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcRelayControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelayControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
