/*
 * Builds a meter event configuration screen with four grids: event detection enable bits, alarm
 * flag bits, tamper flag bits, and a table of editable event settings. At construction, a CSV next
 * to the executable seeds the three bit tables. SetEventSettingList then takes a TemplateItem list
 * and picks out four bitmask items by OBIS code. It unpacks their bits into the check columns,
 * loads the remaining items as setting rows and applies the current filter. Each grid shows a
 * filtered copy of a default table, so edits are copied back to the defaults before any refilter
 * and before UpdateEventSettingList packs checks and values into the same TemplateItem objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using System.Configuration;

using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2145_EventSettingSX4 : UserControl
    {
        /// <summary>
        /// Master copy of every CSV row (events, alarms and tampers together). The three per-kind
        /// default tables are cut from it by main_group, and it is not touched after construction.
        /// </summary>
        private DataTable DtbDefaultCommonEventAndAlarm;

        /// <summary>
        /// Every row with main_group 'Event', Reserved rows included, in CSV order.
        /// LoadTemplateEventEnabled writes bits into it by row position and
        /// UpdateCheckedStateForEventEnabled reads it by id range, so its row order and ids must
        /// line up.
        /// </summary>
        private DataTable DtbDefaultEventEnabled;
        /// <summary>
        /// The rows currently shown in the event enable grid, rebuilt from DtbDefaultEventEnabled
        /// on every filter change. Check edits land here first and must be copied back before the
        /// next rebuild.
        /// </summary>
        private DataTable DtbFilteredEventEnabled;

        /// <summary>
        /// Every 'Alarm' row from the CSV, Reserved rows included. Filter 1 bits fill it from row 0
        /// onward and filter 2 bits continue right after, so 'Alarm 1' rows must come first.
        /// </summary>
        private DataTable DtbDefaultEventAlarm;
        /// <summary>
        /// Filtered alarm rows bound to dgcEventAlarm; edits are copied back to
        /// DtbDefaultEventAlarm by id plus category.
        /// </summary>
        private DataTable DtbFilteredEventAlarm;

        /// <summary>
        /// Setting rows built from the non-bitmask template items. LoadEventSetting replaces this
        /// reference with a group-sorted, renumbered table, and RowUpdated and SelectionChanged
        /// keep it in step with the grid.
        /// </summary>
        private DataTable DtbDefaultEventSetting;
        /// <summary>
        /// A copy of the setting rows for the chosen group, bound to dgcEventSetting. The user
        /// edits this copy, not the default table.
        /// </summary>
        private DataTable DtbFilteredEventSetting;

        /// <summary>
        /// Every 'Tamper' row from the CSV. It is filled by bit position from the single tamper
        /// filter item, and the whole table is packed back into that item in row order.
        /// </summary>
        private DataTable DtbDefaultEventTamper;
        /// <summary>
        /// Tamper rows shown in dgcEventTamper. FilterEvent empties this table whenever
        /// EventTamperItemAccess is "N".
        /// </summary>
        private DataTable DtbFilteredEventTamper;
        /// <summary>
        /// The list passed to SetEventSettingList. Its items are changed in place by the update
        /// methods, and it is set to null whenever the screen is unloaded, which also turns
        /// UpdateEventSettingList into a no-op.
        /// </summary>
        public List<TemplateItem> EventItemList;

        #region Control

        private GroupBox grpEventEnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEventEnable;
        private GroupBox grpAlarmFlagEnable;
        private DevExpress.XtraGrid.GridControl dgcEventAlarm;
        private GroupBox grpEventDetectionSetting;
        private DevExpress.XtraGrid.GridControl dgcEventSetting;
        private DevExpress.XtraGrid.Columns.GridColumn col_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_value;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txbValueEditor;
        private DevExpress.XtraGrid.Columns.GridColumn col_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark;
        private DevExpress.XtraGrid.Columns.GridColumn col_regex;
        private DevExpress.XtraGrid.Columns.GridColumn col_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_ic;
        private DevExpress.XtraGrid.Columns.GridColumn col_accessln1;
        private DevExpress.XtraGrid.Columns.GridColumn col_accessln2;
        private DevExpress.XtraGrid.Columns.GridColumn col_accessln3;
        private DevExpress.XtraGrid.Columns.GridColumn col_min_value;
        private DevExpress.XtraGrid.Columns.GridColumn col_max_value;
        private DevExpress.XtraEditors.ComboBoxEdit cboEventFilter;
        private DevExpress.XtraEditors.LabelControl lblEventFilter;
        private PanelControl pnlCalendarHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledEventSetting;
        private GridColumn col_enabled_category;

        private GridColumn col_enabled_group;
        private GridColumn col_alarm_group;
        private GridColumn col_enabled;
        private GridColumn col_enabled_check;
        private GridColumn col_category;
        private GridColumn col_enabled_item;
        /// <summary>
        /// Public so other screens can reach the event enable grid directly.
        /// DataGridviewEventEnable returns the same object.
        /// </summary>
        public GridView dgvEventEnabled;
        private GridView dgvEventAlarm;
        /// <summary>
        /// Public like dgvEventEnabled. DataGridviewEventSetting returns this same view.
        /// </summary>
        public GridView dgvEventSetting;
        private GridColumn col_alarm_category;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private DevExpress.XtraGrid.GridControl dgcEventEnabled;
        private GridColumn col_alarm_check;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEventEnableCheckEdit;
        private GridColumn col_alarm_item;
        private GridColumn col_id;
        private GridColumn col_main_group;
        private GridColumn col_alarm_id;
        private GridColumn col_alarm_main_group;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit EventSettingCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckAlarmEnableCheckEdit;
        private GroupBox grpTamperFlagEnable;
        private DevExpress.XtraGrid.GridControl dgcEventTamper;
        private GridView dgvEventTamper;
        private GridColumn col_tamper_check;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryTamperCheckEdit;
        private GridColumn col_tamper_id;
        private GridColumn col_tamper_name;
        private GridColumn col_tamper_main_group;
        private GridColumn col_tamper_group;
        private SplitContainer splitContainer3;
        private GridColumn col_tamper_category;
        private Label lblTipsMultiSelect;

        #endregion Control
        #region Methods

        /// <summary>
        /// Returns the live view rather than a copy, so a caller that changes its rows changes
        /// DtbFilteredEventEnabled, which only reaches the default table on the next copy-back.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridviewEventEnable()
        {
            return this.dgvEventEnabled;
        }

        /// <summary>
        /// Hands out the alarm grid view, which is private, so callers outside the control can read
        /// its current rows.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridviewEventAlarm()
        {
            return this.dgvEventAlarm;
        }

        /// <summary>
        /// Hands out the tamper grid view; its rows are empty when the tamper item is missing or
        /// its access is "N".
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridviewEventTamper()
        {
            return dgvEventTamper;
        }

        /// <summary>
        /// Returns the same object as the public dgvEventSetting field.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridviewEventSetting()
        {
            return this.dgvEventSetting;
        }

        /// <summary>
        /// Selecting index 0 does not raise the CloseUp handler, so FilterEvent is called directly.
        /// Unlike a user filter change, pending check edits are not first copied back to the
        /// default tables.
        /// </summary>
        public void SeletedAndExpandAll()
        {
            // Index 0 is "All", the first item added by InitEventFilter.
            this.cboEventFilter.SelectedIndex = 0;
            // Any text other than the five group names takes the unfiltered branch of FilterEvent;
            // "All" is passed here explicitly.
            this.FilterEvent("All");
        }

        #endregion

        /// <summary>
        /// Access letter of the tamper filter item for the current authorize level.
        /// LoadTemplateEventTamper sets it, and FilterEvent reads it to decide whether tamper rows
        /// are shown; it starts as "N" so nothing appears before a list is loaded.
        /// </summary>
        string EventTamperItemAccess = "N";

        public SC2145_EventSettingSX4()
        {
            // Controls must exist before the Init methods bind tables and group columns by name.
            InitializeComponent();
            // Reads EventSettingConfigSX4.csv from the application base directory, so a missing
            // file makes construction fail.
            this.InitEventEnabledAndAlarmTable();
            // Builds the empty setting table and binds it, with no template list yet.
            this.InitEventSettingTable();
            // Fills the filter combo and selects "All", so cboEventFilter.Text is valid when
            // SetEventSettingList later filters by it.
            this.InitEventFilter();
            // Starts disabled and empty until SetEventSettingList supplies a list with an event
            // enable item.
            this.SetGUIState("EVENT_ITEM_UNLOAD");
            // The read/program checkbox cannot be toggled by the user when
            // DLMSCommunication.operate_as_mfg is set; SetEventEnabledByConfig can still set it in
            // code.
            chkEnabledEventSetting.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        #region State Control

        /// <summary>
        /// Accepts three state strings; any other string changes nothing. The two loaded states
        /// differ only in whether the three check columns and their editors are read-only and
        /// greyed. The SelectionChanged handlers read col_*_check.OptionsColumn.ReadOnly to decide
        /// whether a multi-row toggle is allowed.
        /// </summary>
        public void SetGUIState(string state)
        {
            switch (state)
            {
                case "EVENT_ITEM_UNLOAD":
                    {
                        // Unchecking raises chkEnabledEventSetting_CheckedChanged, which turns the
                        // tab header grey.
                        chkEnabledEventSetting.Checked = false;
                        // Clearing every DataSource leaves the grids empty. The copy-back methods
                        // read DataSource as a DataTable, so they expect a later state change to
                        // rebind it.
                        this.dgcEventAlarm.DataSource = null;
                        this.dgcEventEnabled.DataSource = null;
                        this.dgcEventTamper.DataSource = null;
                        this.dgcEventSetting.DataSource = null;
                        // Disabling the whole user control blocks input to every child grid and
                        // the filter combo.
                        this.Enabled = false;
                        break;
                    }
                case "EVENT_ITEM_LOADED":
                    {
                        this.Enabled = true;
                        // Both the column and its repository editor are reset; clearing only one
                        // would still block or grey the cell.
                        this.col_enabled_check.OptionsColumn.ReadOnly = false;
                        // Color.Empty drops the grey so the cell uses the grid's normal
                        // appearance.
                        this.col_enabled_check.AppearanceCell.BackColor = Color.Empty;
                        this.repoCheckEventEnableCheckEdit.ReadOnly = false;
                        this.repoCheckEventEnableCheckEdit.Appearance.BackColor = Color.Empty;
                        this.col_alarm_check.OptionsColumn.ReadOnly = false;
                        this.col_alarm_check.AppearanceCell.BackColor = Color.Empty;
                        this.repoCheckAlarmEnableCheckEdit.ReadOnly = false;
                        this.repoCheckAlarmEnableCheckEdit.Appearance.BackColor = Color.Empty;
                        this.col_tamper_check.OptionsColumn.ReadOnly = false;
                        this.col_tamper_check.AppearanceCell.BackColor = Color.Empty;
                        this.repositoryTamperCheckEdit.ReadOnly = false;
                        this.repositoryTamperCheckEdit.Appearance.BackColor = Color.Empty;
                        break;
                    }
                case "EVENT_ITEM_READ_ONLY":
                    {
                        this.Enabled = true;
                        // ReadOnly on the column also makes the matching SelectionChanged handler
                        // return early, so multi-select cannot toggle checks.
                        this.col_enabled_check.OptionsColumn.ReadOnly = true;
                        // RGB 230,230,230 is the light grey used to mark read-only check cells in
                        // all three grids.
                        this.col_enabled_check.AppearanceCell.BackColor = Color.FromArgb(230, 230, 230);
                        this.repoCheckEventEnableCheckEdit.ReadOnly = true;
                        this.repoCheckEventEnableCheckEdit.Appearance.BackColor = Color.FromArgb(230, 230, 230);
                        this.col_alarm_check.OptionsColumn.ReadOnly = true;
                        this.col_alarm_check.AppearanceCell.BackColor = Color.FromArgb(230, 230, 230);
                        this.repoCheckAlarmEnableCheckEdit.ReadOnly = true;
                        this.repoCheckAlarmEnableCheckEdit.Appearance.BackColor = Color.FromArgb(230, 230, 230);
                        this.col_tamper_check.OptionsColumn.ReadOnly = true;
                        this.col_tamper_check.AppearanceCell.BackColor = Color.FromArgb(230, 230, 230);
                        this.repositoryTamperCheckEdit.ReadOnly = true;
                        this.repositoryTamperCheckEdit.Appearance.BackColor = Color.FromArgb(230, 230, 230);

                        break;
                    }
            }
        }

        #endregion

        #region private

        /// <summary>
        /// Loads the CSV into the common table and splits it by main_group into event, alarm and
        /// tamper default tables, each with a filtered copy that leaves out rows named 'Reserved'.
        /// Event and alarm grids are grouped on the group column; the tamper grid is bound
        /// ungrouped.
        /// </summary>
        private void InitEventEnabledAndAlarmTable()
        {
            DtbDefaultCommonEventAndAlarm = new DataTable("DtbDefaultCommonEventAndAlarm");
            // Column order must match the CSV field order, because each line is added positionally
            // with Rows.Add(string[]).
            DtbDefaultCommonEventAndAlarm.Columns.Add("id", typeof(int));
            // The text in the check field must convert to bool and the text in the id field to
            // int, or the row add fails.
            DtbDefaultCommonEventAndAlarm.Columns.Add("check", typeof(bool));
            DtbDefaultCommonEventAndAlarm.Columns.Add("item", typeof(string));
            DtbDefaultCommonEventAndAlarm.Columns.Add("main_group", typeof(string));
            DtbDefaultCommonEventAndAlarm.Columns.Add("group", typeof(string));
            DtbDefaultCommonEventAndAlarm.Columns.Add("category", typeof(string));

            // One Y/N style column per meter wiring type. FilterEvent builds the column name as
            // "M" plus the meter's MeterPhaseWire text and keeps only rows whose value is 'Y'.
            DtbDefaultCommonEventAndAlarm.Columns.Add("M1P2W", typeof(string));
            DtbDefaultCommonEventAndAlarm.Columns.Add("M3P3W", typeof(string));
            DtbDefaultCommonEventAndAlarm.Columns.Add("M3P4W", typeof(string));

            var EventConfigInformation = System.IO.File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "EventSettingConfigSX4.csv");
            // Starting at 1 skips the CSV header line. A file with only a header leaves every
            // table empty.
            for (int i = 1; i < EventConfigInformation.Count(); i++)
            {
                // Plain comma split, so no field may contain a comma. A line with more than nine
                // fields makes Rows.Add fail.
                string[] EventConfigValue = EventConfigInformation[i].Split(',');
                DtbDefaultCommonEventAndAlarm.Rows.Add(EventConfigValue);
            }

            DtbDefaultEventEnabled = new DataTable("DtbDefaultEventEnabled");
            // Clone copies only the schema, so the filtered select below adds rows to an empty
            // table of the same shape.
            DtbDefaultEventEnabled = DtbDefaultCommonEventAndAlarm.Clone();
            foreach (DataRow dr in DtbDefaultCommonEventAndAlarm.Select("main_group ='Event'"))
            {
                // ItemArray copies the values rather than the row, because a DataRow cannot belong
                // to two tables.
                DtbDefaultEventEnabled.Rows.Add(dr.ItemArray);
            }
            DtbFilteredEventEnabled = new DataTable("DtbFilteredEventEnabled");
            DtbFilteredEventEnabled = DtbDefaultEventEnabled.Clone();
            // Reserved rows stay in the default table so that bit positions still line up, but
            // they are hidden from the grid.
            foreach (DataRow dr in DtbDefaultCommonEventAndAlarm.Select("main_group ='Event' and item <> 'Reserved'"))
            {
                DtbFilteredEventEnabled.Rows.Add(dr.ItemArray);
            }
            this.dgcEventEnabled.DataSource = DtbFilteredEventEnabled;
            this.dgvEventEnabled.ClearGrouping();
            // Grouping by the group column splits the grid into sections such as standard or fraud
            // events.
            this.dgvEventEnabled.Columns["group"].Group();
            // "{1}" shows only the group value in the group row, without the column caption.
            this.dgvEventEnabled.GroupFormat = "{1}";
            // Groups start collapsed after grouping, so they are expanded for the user to see
            // every row.
            this.dgvEventEnabled.ExpandAllGroups();

            DtbDefaultEventAlarm = new DataTable("DtbDefaultEventAlarm");
            DtbDefaultEventAlarm = DtbDefaultCommonEventAndAlarm.Clone();
            foreach (DataRow dr in DtbDefaultCommonEventAndAlarm.Select("main_group ='Alarm'"))
            {
                DtbDefaultEventAlarm.Rows.Add(dr.ItemArray);
            }
            DtbFilteredEventAlarm = new DataTable("DtbFilteredEventAlarm");
            DtbFilteredEventAlarm = DtbDefaultEventAlarm.Clone();
            // Same as the event branch, but the select runs on DtbDefaultEventAlarm, which already
            // holds only alarm rows.
            foreach (DataRow dr in DtbDefaultEventAlarm.Select("main_group ='Alarm' and item <> 'Reserved'"))
            {
                DtbFilteredEventAlarm.Rows.Add(dr.ItemArray);
            }
            this.dgcEventAlarm.DataSource = DtbFilteredEventAlarm;
            this.dgvEventAlarm.ClearGrouping();
            this.dgvEventAlarm.Columns["group"].Group();
            this.dgvEventAlarm.GroupFormat = "{1}";
            this.dgvEventAlarm.ExpandAllGroups();

            DtbDefaultEventTamper = new DataTable("DtbDefaultEventTamper");
            DtbDefaultEventTamper = DtbDefaultCommonEventAndAlarm.Clone();
            foreach (DataRow dr in DtbDefaultCommonEventAndAlarm.Select("main_group ='Tamper'"))
            {
                DtbDefaultEventTamper.Rows.Add(dr.ItemArray);
            }
            DtbFilteredEventTamper = new DataTable("DtbFilterEventTamper");
            DtbFilteredEventTamper = DtbDefaultCommonEventAndAlarm.Clone();
            foreach (DataRow dr in DtbDefaultCommonEventAndAlarm.Select("main_group ='Tamper' and item <> 'Reserved'"))
            {
                DtbFilteredEventTamper.Rows.Add(dr.ItemArray);
            }
            // Only the tamper grid is bound here without grouping or expanding; its designer
            // columns for group fields stay hidden.
            this.dgcEventTamper.DataSource = DtbFilteredEventTamper;
        }

        /// <summary>
        /// Defines the schema for the event setting rows. LoadEventSetting must later add values in
        /// exactly this column order. The table starts empty and bound, grouped on the group
        /// column.
        /// </summary>
        private void InitEventSettingTable()
        {
            DtbDefaultEventSetting = new DataTable("DtbDefaultEventSetting");
            DtbDefaultEventSetting.Columns.Add("enabled", typeof(bool));
            DtbDefaultEventSetting.Columns.Add("number", typeof(int));
            DtbDefaultEventSetting.Columns.Add("name", typeof(string));
            DtbDefaultEventSetting.Columns.Add("obis", typeof(string));
            DtbDefaultEventSetting.Columns.Add("value", typeof(string));
            DtbDefaultEventSetting.Columns.Add("unit", typeof(string));
            DtbDefaultEventSetting.Columns.Add("remark", typeof(string));
            DtbDefaultEventSetting.Columns.Add("regex", typeof(string));
            DtbDefaultEventSetting.Columns.Add("group", typeof(string));
            // Holds the item's interface class, used only for display; UpdateEventSettingList
            // reads the class from the TemplateItem instead.
            DtbDefaultEventSetting.Columns.Add("ic", typeof(string));
            DtbDefaultEventSetting.Columns.Add("access_ln1", typeof(string));
            DtbDefaultEventSetting.Columns.Add("access_ln2", typeof(string));
            DtbDefaultEventSetting.Columns.Add("access_ln3", typeof(string));
            // access_ln4 exists in the table but has no grid column; it is still read when
            // AuthorizeLevel is 4.
            DtbDefaultEventSetting.Columns.Add("access_ln4", typeof(string));
            // min and max are kept as text and passed to DLMSUtil.ValidateValue together with
            // regex when a value is edited.
            DtbDefaultEventSetting.Columns.Add("min", typeof(string));
            DtbDefaultEventSetting.Columns.Add("max", typeof(string));
            // LoadEventSetting stores the item's group as text in category.
            DtbDefaultEventSetting.Columns.Add("category", typeof(string));
            // The filtered table only needs the schema at this point; rows arrive once a list is
            // loaded.
            DtbFilteredEventSetting = DtbDefaultEventSetting.Clone();
            this.dgcEventSetting.DataSource = DtbFilteredEventSetting;
            this.dgvEventSetting.ClearGrouping();
            // Setting GroupIndex to 0 has the same effect as Group(): the rows are grouped by the
            // group column.
            this.dgvEventSetting.Columns["group"].GroupIndex = 0;
            this.dgvEventSetting.GroupFormat = "{1}";

            // The show_obis app setting must be present and read "true" or "false", since
            // bool.Parse throws on anything else. A false value hides the OBIS column for the
            // lifetime of the control.
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
            {
                dgvEventSetting.Columns["obis"].Visible = false;
            }
        }

        #endregion

        #region event Functions

        /// <summary>
        /// Entry point for a new template list. It clears all grids and setting rows, then looks up
        /// the event enable item. Without that item, or when its access is "N", the screen is
        /// unloaded. Otherwise it unpacks the alarm and tamper bitmasks, loads the remaining items
        /// as settings, and reapplies the current filter. The TemplateItem objects are kept by
        /// reference and later changed in place by UpdateEventSettingList.
        /// </summary>
        public void SetEventSettingList(List<TemplateItem> eventItemList)
        {
            // Unbinding first means the grids do not redraw against tables that are about to be
            // rewritten.
            this.dgcEventEnabled.DataSource = null;
            this.dgcEventAlarm.DataSource = null;
            this.dgcEventTamper.DataSource = null;
            this.dgcEventSetting.DataSource = null;
            // Only the setting table is emptied. The three bit tables keep their CSV rows and have
            // their check values overwritten by position.
            this.DtbDefaultEventSetting.Rows.Clear();

            if (eventItemList.Count > 0)
            {
                EventItemList = eventItemList;

                // The event enable bitmask is recognised by Data class plus OBIS 0.0.96.56.0.255.
                // If several items match, the first one is used.
                TemplateItem eventEnableItem = (from Item in EventItemList
                                                where Item.InterfaceClass == (int)Enumerator.InterfaceClass.Data && Item.Obis == "0.0.96.56.0.255"
                                                select Item).FirstOrDefault();

                // The two alarm filter items are found by OBIS the same way. Either may be
                // missing; LoadTemplateEventAlarm then loads only the bits it has.
                TemplateItem eventAlarmFillter1 = (from Item in EventItemList
                                                   where Item.InterfaceClass == (int)Enumerator.InterfaceClass.Data && Item.Obis == "0.0.97.98.10.255"
                                                   select Item).FirstOrDefault();

                TemplateItem eventAlarmFillter2 = (from Item in EventItemList
                                                   where Item.InterfaceClass == (int)Enumerator.InterfaceClass.Data && Item.Obis == "0.0.97.98.11.255"
                                                   select Item).FirstOrDefault();

                TemplateItem eventTamperFillter = (from Item in EventItemList
                                                   where Item.InterfaceClass == (int)Enumerator.InterfaceClass.Data && Item.Obis == "0.0.96.56.4.255"
                                                   select Item).FirstOrDefault();

                // Every item except the four bitmask OBIS codes becomes a setting row candidate,
                // whatever its interface class. LoadEventSetting later keeps only Data and
                // Register items with usable values.
                List<TemplateItem> eventSettingList = (from Item in EventItemList
                                                       where Item.Obis != "0.0.96.56.0.255" && Item.Obis != "0.0.97.98.10.255" && Item.Obis != "0.0.97.98.11.255" && Item.Obis != "0.0.96.56.4.255"
                                                       select Item).ToList();

                if (eventEnableItem != null)
                {
                    string accessLevel = string.Empty;
                    // AuthorizeLevel 1–4 picks the AccessLn field of attribute index 1. Any other
                    // level leaves accessLevel empty, which matches no case below, so the GUI
                    // state from the previous call is kept.
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1: accessLevel = eventEnableItem.AttributeList[1].AccessLn1; break;
                        case 2: accessLevel = eventEnableItem.AttributeList[1].AccessLn2; break;
                        case 3: accessLevel = eventEnableItem.AttributeList[1].AccessLn3; break;
                        case 4: accessLevel = eventEnableItem.AttributeList[1].AccessLn4; break;
                        default: break;
                    }
                    switch (accessLevel)
                    {
                        // "N" hides the whole screen. EventItemList is cleared so
                        // UpdateEventSettingList skips writing back.
                        case "N":
                            this.SetGUIState("EVENT_ITEM_UNLOAD");
                            EventItemList = null;
                            return;
                        // "R" still loads all grids, but the three check columns are read-only.
                        case "R":
                            this.SetGUIState("EVENT_ITEM_READ_ONLY");
                            break;
                        case "R/W":
                            this.SetGUIState("EVENT_ITEM_LOADED");
                            break;
                    }

                    // Loading order matters: the bit tables and setting rows must be filled before
                    // FilterEvent copies them into the filtered tables that the grids show.
                    LoadTemplateEventEnabled(eventEnableItem);
                    LoadTemplateEventAlarm(eventAlarmFillter1, eventAlarmFillter2);
                    LoadTemplateEventTamper(eventTamperFillter);
                    LoadEventSetting(eventSettingList);
                    // The current combo text is reused, so a reloaded list keeps the group filter
                    // the user had chosen.
                    FilterEvent(cboEventFilter.Text);
                }
                else
                {
                    // No event enable item means the list is treated as not an event list, and the
                    // screen is unloaded.
                    this.SetGUIState("EVENT_ITEM_UNLOAD");
                    EventItemList = null;
                    return;
                }
            }
            else
            {
                this.SetGUIState("EVENT_ITEM_UNLOAD");
                EventItemList = null;
                return;
            }
        }

        /// <summary>
        /// Writes the user's choices back into the TemplateItem objects held in EventItemList. Each
        /// bitmask is first copied from its grid to its default table and then packed into bytes.
        /// Setting values are written for rows the current level may write and whose value is not
        /// empty. Does nothing if no list is loaded or it was cleared by an unload.
        /// </summary>
        public void UpdateEventSettingList()
        {
            if (EventItemList != null)
            {
                // Updata event detection
                UpdateCheckedStateForEventEnabled();

                // Updata Alarm detection
                UpdateCheckedStateForEventAlarm();

                // Update Tamper detection
                UpdateCheckedStateForEventTamper();


                // Updata event setting
                foreach (DataRow dr in this.DtbDefaultEventSetting.Rows)
                {
                    // The column name is chosen per row, but AuthorizeLevel is the same for every
                    // row in the loop.
                    string accessValue = string.Empty;
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1: accessValue = "access_ln1"; break;
                        case 2: accessValue = "access_ln2"; break;
                        case 3: accessValue = "access_ln3"; break;
                        case 4: accessValue = "access_ln4"; break;
                        default: break;
                    }

                    // Rows are written back only when the level's access text contains "R/W". An
                    // unknown level (empty column name) writes nothing.
                    if (accessValue != string.Empty && dr[accessValue].ToString().Contains("R/W"))
                    {
                        // An empty value means the row had nothing to show, for example a Register
                        // item with no scalar and unit, so it is skipped rather than sent as empty
                        // text.
                        if (dr["value"].ToString() != string.Empty)
                        {
                            // Rows are matched to template items by OBIS text, so two items with
                            // the same OBIS would map to the first one.
                            TemplateItem tpltItem = (from i in EventItemList where i.Obis == dr["obis"].ToString() select i).FirstOrDefault();
                            switch (tpltItem.InterfaceClass)
                            {
                                case (int)Enumerator.InterfaceClass.Data:
                                    // Data items take the grid text as is. The byte form is built
                                    // with the type, length and octet string type already stored
                                    // on the attribute.
                                    tpltItem.AttributeList[1].Value.DisplayValue = dr["value"].ToString();
                                    tpltItem.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(dr["value"].ToString(), tpltItem.AttributeList[1].Value.DataType, tpltItem.AttributeList[1].Value.DataLength, tpltItem.AttributeList[1].Value.OctetStringType);
                                    break;
                                case (int)Enumerator.InterfaceClass.Register:
                                    // Register rows show the value multiplied by 10^scalar (see
                                    // LoadEventSetting). The grid text is turned back into the
                                    // stored form with the scalar from attribute index 2, element
                                    // 0, before encoding.
                                    double valueInput = Convert.ToDouble(dr["value"]);
                                    double alarmScalar = Convert.ToDouble(tpltItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                    string convert2Integer = DLMSConvert.ToValueWithOutScalar(valueInput, alarmScalar);
                                    tpltItem.AttributeList[1].Value.DisplayValue = convert2Integer;
                                    tpltItem.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(convert2Integer, tpltItem.AttributeList[1].Value.DataType, tpltItem.AttributeList[1].Value.DataLength, tpltItem.AttributeList[1].Value.OctetStringType);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns each active setting item into a row, in the setting table's column order. An item
        /// is skipped if no support entry matches the meter's wiring, if its status contains "N",
        /// or if the current level's access contains "N". The rows are then sorted by group and
        /// numbered from 1. A fresh filtered copy is bound, grouped and expanded. An empty list
        /// leaves the table and binding untouched.
        /// </summary>
        private void LoadEventSetting(List<TemplateItem> eventSettingList)
        {
            if (eventSettingList.Count > 0)
            {
                foreach (TemplateItem Item in eventSettingList)
                {
                    // Inactive items never reach the table, so they are never written back either.
                    if (Item.Active == true)
                    {
                        // The first SupportMeter whose MeterPhaseWire text contains the current
                        // template's wiring decides support.
                        SupportMeter supportMeter = (from Meter in Item.SupportMeterList
                                                     where Meter.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)
                                                     select Meter).FirstOrDefault();
                        if (supportMeter == null || supportMeter.SupportStatus.Contains("N"))
                        {
                            continue;
                        }

                        string itemValue = string.Empty;
                        string itemUnit = string.Empty;
                        string itemRemark = string.Empty;
                        string itemRegEx = string.Empty;
                        string itemAccessLn1 = string.Empty;
                        string itemAccessLn2 = string.Empty;
                        string itemAccessLn3 = string.Empty;
                        string itemAccessLn4 = string.Empty;
                        string itemMin = string.Empty;
                        string itemMax = string.Empty;

                        // Only Data and Register classes fill in values. Items of any other class
                        // still get a row, with every text column empty, and so with empty access
                        // text that passes the "N" check below.
                        switch (Item.InterfaceClass)
                        {
                            case (int)Enumerator.InterfaceClass.Data:
                                // Every field is read from attribute index 1, the value attribute,
                                // for both classes.
                                itemRemark = Item.AttributeList[1].Remark;
                                itemRegEx = Item.AttributeList[1].RegularExpression;
                                itemAccessLn1 = Item.AttributeList[1].AccessLn1;
                                itemAccessLn2 = Item.AttributeList[1].AccessLn2;
                                itemAccessLn3 = Item.AttributeList[1].AccessLn3;
                                itemAccessLn4 = Item.AttributeList[1].AccessLn4;
                                itemMin = Item.AttributeList[1].Value.MinValue;
                                itemMax = Item.AttributeList[1].Value.MaxValue;
                                itemValue = Item.AttributeList[1].Value.DisplayValue;
                                break;
                            case (int)Enumerator.InterfaceClass.Register:
                                itemRemark = Item.AttributeList[1].Remark;
                                itemRegEx = Item.AttributeList[1].RegularExpression;
                                itemAccessLn1 = Item.AttributeList[1].AccessLn1;
                                itemAccessLn2 = Item.AttributeList[1].AccessLn2;
                                itemAccessLn3 = Item.AttributeList[1].AccessLn3;
                                itemAccessLn4 = Item.AttributeList[1].AccessLn4;
                                itemMin = Item.AttributeList[1].Value.MinValue;
                                itemMax = Item.AttributeList[1].Value.MaxValue;
                                // For Register items, attribute index 2 holds a structure: element
                                // 0 is the scalar and element 1 the unit code. Without it, value
                                // and unit stay empty.
                                if (Item.AttributeList[2].Value.CompositeValue.Count > 0)
                                {
                                    // The element at index 1 is read once the list is not empty,
                                    // so a structure with elements must have at least two.
                                    if (Item.AttributeList[2].Value.CompositeValue[1].AnyValue != null)
                                    {
                                        int MeterAlarmUnit = Convert.ToInt32(Item.AttributeList[2].Value.CompositeValue[1].AnyValue);
                                        // The unit text comes from DLMSConvert.ToUnitString.
                                        itemUnit = DLMSConvert.ToUnitString(MeterAlarmUnit);
                                        string MeterAlarmValue = Item.AttributeList[1].Value.DisplayValue;

                                        double alarmScalar = Convert.ToDouble(Item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                        // Example: DisplayValue "2300" with scalar -1 gives 10^-1
                                        // = 0.1, so the grid shows 230.0. UpdateEventSettingList
                                        // reverses this with the same scalar.
                                        decimal ScalarNum = (decimal)(Math.Pow(10, alarmScalar));
                                        itemValue = (decimal.Parse(MeterAlarmValue) * ScalarNum).ToString();
                                    }
                                }
                                break;
                        }

                        string accessLn = string.Empty;
                        switch (SC2000_Main.AuthorizeLevel)
                        {
                            case 1: accessLn = itemAccessLn1; break;
                            case 2: accessLn = itemAccessLn2; break;
                            case 3: accessLn = itemAccessLn3; break;
                            case 4: accessLn = itemAccessLn4; break;
                            default: break;
                        }

                        // "R" and "R/W" do not contain "N", so they are kept; an empty access
                        // string is kept too.
                        if (accessLn.Contains("N"))
                        {
                            continue;
                        }

                        string settingGroup = Item.Group.ToString();
                        // Positional add: the order must match the columns declared in
                        // InitEventSettingTable. The group is added twice, as an object in group
                        // and as text in category.
                        DtbDefaultEventSetting.Rows.Add(Item.Enabled, Item.Number, Item.Name, Item.Obis, itemValue, itemUnit, itemRemark,
                            itemRegEx, Item.Group, Item.InterfaceClass, itemAccessLn1, itemAccessLn2, itemAccessLn3, itemAccessLn4, itemMin, itemMax, settingGroup);
                    }
                }

                // Sorting through DefaultView and ToTable produces a new table ordered by group;
                // the original number values are overwritten just below.
                DtbDefaultEventSetting.DefaultView.Sort = "group ASC";
                DataTable sortedDt = DtbDefaultEventSetting.DefaultView.ToTable();
                for (int j = 0; j < sortedDt.Rows.Count; j++)
                {
                    // Numbers restart at 1 in group order. Example: three rows sorted into groups
                    // A, A, B get numbers 1, 2, 3. FilterEvent later sorts by this column.
                    sortedDt.Rows[j]["number"] = j + 1;
                }
                // Accepting changes clears the row states so later AcceptChanges calls start from
                // a clean table.
                sortedDt.AcceptChanges();
                // The field now points to the sorted table; the unsorted one is dropped.
                DtbDefaultEventSetting = sortedDt;

                DtbDefaultEventSetting.AcceptChanges();
                // Copy, not Clone, so the grid starts with every row until FilterEvent narrows it.
                DtbFilteredEventSetting = DtbDefaultEventSetting.Copy();
                this.dgcEventSetting.DataSource = DtbFilteredEventSetting;
                this.dgvEventSetting.ClearGrouping();
                this.dgvEventSetting.Columns["group"].GroupIndex = 0;
                this.dgvEventSetting.GroupFormat = "{1}";
                this.dgvEventSetting.ExpandAllGroups();
                // BestFitColumns sizes the columns to the new content; ColumnAutoWidth is off for
                // this view.
                this.dgvEventSetting.BestFitColumns();
            }
        }

        /// <summary>
        /// Decides whether a cell editor may open. The enabled checkbox column is never cancelled,
        /// so its check can be toggled at any access level. Any other cell opens only when the
        /// row's access text for the current level contains "R/W". Other columns already set
        /// AllowEdit false, so in practice this governs the value column.
        /// </summary>
        private void dgvEventSetting_ShowingEditor(object sender, CancelEventArgs e)
        {
            string accessValue = string.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1: accessValue = "access_ln1"; break;
                case 2: accessValue = "access_ln2"; break;
                case 3: accessValue = "access_ln3"; break;
                case 4: accessValue = "access_ln4"; break;
                default: break;
            }

            // The focused row gives the access columns for the cell being opened.
            DataRow responseRow = dgvEventSetting.GetFocusedDataRow();
            if (dgvEventSetting.FocusedColumn != this.col_enabled)
            {
                if (accessValue != string.Empty && responseRow[accessValue].ToString().Contains("R/W"))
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
        /// Validates an edited value against the row's regex, min and max through
        /// DLMSUtil.ValidateValue. The result also switches the main menu on or off through
        /// EnableMenuCaseInputInvalidValue, so an invalid entry blocks those menu actions until it
        /// is corrected. The check column is not validated.
        /// </summary>
        private void dgvEventSetting_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            DataRow responseRow = dgvEventSetting.GetFocusedDataRow();
            string regEx = responseRow["regex"].ToString();
            string minValue = responseRow["min"].ToString();
            string maxValue = responseRow["max"].ToString();
            if (dgvEventSetting.FocusedColumn != this.col_enabled)
            {
                // The editor value is converted to text before validation, including for
                // numeric-looking input.
                if (DLMSUtil.ValidateValue(e.Value.ToString(), regEx, minValue, maxValue))
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                    e.Valid = true;
                }
                else
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
                    // Setting Valid to false keeps the grid editor open until the value passes.
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Paints the value cell's background from the current level's access: white when the row
        /// is writable ("R/W"), the system ControlLight color otherwise. This matches what
        /// ShowingEditor allows, so the user can see which values can be edited.
        /// </summary>
        private void dgvEventSetting_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The column is matched by name, so renaming col_value in the designer would stop the
            // coloring.
            if (e.Column.Name == "col_value")
            {
                string accessValue = string.Empty;
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1: accessValue = "access_ln1"; break;
                    case 2: accessValue = "access_ln2"; break;
                    case 3: accessValue = "access_ln3"; break;
                    case 4: accessValue = "access_ln4"; break;
                    default: break;
                }

                DataRow responseRow = dgvEventSetting.GetDataRow(e.RowHandle);
                if (accessValue != string.Empty && responseRow[accessValue].ToString().Contains("R/W"))
                {
                    e.Appearance.BackColor = Color.White;
                }
                else
                {
                    e.Appearance.BackColor = Color.FromName("ControlLight");
                }
            }
        }

        #endregion

        /// <summary>
        /// Reports the read/program checkbox. It is unchecked by every unload, so a missing event
        /// item reads as false.
        /// </summary>
        public bool isEventSettingEnabled
        {
            get { return this.chkEnabledEventSetting.Checked; }
        }

        /// <summary>
        /// Colors the event tab header through SC2140_MeterSetting: two greens when reading or
        /// programming is on, dark grey when off.
        /// </summary>
        public void SetEventSettingEnabled()
        {
            if (this.chkEnabledEventSetting.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_EventTabPageSX4(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_EventTabPageSX4(Color.DarkGray, Color.DarkGray);
            }
        }

        /// <summary>
        /// Sets the checkbox from configuration. Setting Checked already raises CheckedChanged, so
        /// the header is refreshed by the handler and again by the direct call.
        /// </summary>
        public void SetEventEnabledByConfig(bool isEnabled)
        {
            this.chkEnabledEventSetting.Checked = isEnabled;
            SetEventSettingEnabled();
        }

        /// <summary>
        /// The five group names here must match the group values in the CSV and in the setting
        /// items, because FilterEvent compares them by text.
        /// </summary>
        private void InitEventFilter()
        {
            this.cboEventFilter.Properties.Items.Add("All");
            this.cboEventFilter.Properties.Items.Add("Standard Event");
            this.cboEventFilter.Properties.Items.Add("Fraud Detection Event");
            this.cboEventFilter.Properties.Items.Add("Power Quality Event");
            this.cboEventFilter.Properties.Items.Add("Special Event");
            this.cboEventFilter.Properties.Items.Add("Clear Event");
            // Selecting "All" here also gives cboEventFilter.Text a value before any list is
            // loaded.
            this.cboEventFilter.SelectedIndex = 0;
        }

        private void chkEnabledEventSetting_CheckedChanged(object sender, EventArgs e)
        {
            // Every checkbox change, whether from the user, SetGUIState or
            // SetEventEnabledByConfig, updates the header color.
            SetEventSettingEnabled();
        }

        /// <summary>
        /// Spreads the event enable bitmask over DtbDefaultEventEnabled. It expects exactly eight
        /// structure elements and returns unchanged otherwise. Offsets step by 32, so element k
        /// covers rows 32k onward, 256 rows in all, which matches the id ranges used when packing
        /// back. Rows are set by position, so the CSV must list event rows in bit order.
        /// </summary>
        private void LoadTemplateEventEnabled(TemplateItem eventEnableItem)
        {
            // With any other element count, the checks from the CSV or from a previous list stay
            // as they were.
            if (eventEnableItem.AttributeList[1].Value.CompositeValue.Count != 8)
            {
                return;
            }

            byte[] eventGroupA = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[0].ByteValue);
            for (int i = 0; i < eventGroupA.Length; i++)
            {
                // Bit i of element 0 sets row i. Each byte converts to true when non-zero.
                DtbDefaultEventEnabled.Rows[i]["check"] = Convert.ToBoolean(eventGroupA[i]);
            }

            byte[] eventGroupB = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[1].ByteValue);
            for (int i = 0; i < eventGroupB.Length; i++)
            {
                DtbDefaultEventEnabled.Rows[i + 32]["check"] = Convert.ToBoolean(eventGroupB[i]);
            }

            byte[] eventGroupC = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[2].ByteValue);
            for (int i = 0; i < eventGroupC.Length; i++)
            {
                // Example: bit 5 of element 2 lands on row index 5 + 64 = 69.
                DtbDefaultEventEnabled.Rows[i + 32 + 32]["check"] = Convert.ToBoolean(eventGroupC[i]);
            }

            byte[] eventGroupD = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[3].ByteValue);
            for (int i = 0; i < eventGroupD.Length; i++)
            {
                DtbDefaultEventEnabled.Rows[i + 32 + 32 + 32]["check"] = Convert.ToBoolean(eventGroupD[i]);
            }

            byte[] eventGroupE = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[4].ByteValue);
            for (int i = 0; i < eventGroupE.Length; i++)
            {
                DtbDefaultEventEnabled.Rows[i + 32 + 32 + 32 + 32]["check"] = Convert.ToBoolean(eventGroupE[i]);
            }

            byte[] eventGroupF = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[5].ByteValue);
            for (int i = 0; i < eventGroupF.Length; i++)
            {
                DtbDefaultEventEnabled.Rows[i + 32 + 32 + 32 + 32 + 32]["check"] = Convert.ToBoolean(eventGroupF[i]);
            }

            byte[] eventGroupG = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[6].ByteValue);
            for (int i = 0; i < eventGroupG.Length; i++)
            {
                DtbDefaultEventEnabled.Rows[i + 32 + 32 + 32 + 32 + 32 + 32]["check"] = Convert.ToBoolean(eventGroupG[i]);
            }

            byte[] eventGroupH = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[7].ByteValue);
            for (int i = 0; i < eventGroupH.Length; i++)
            {
                DtbDefaultEventEnabled.Rows[i + 32 + 32 + 32 + 32 + 32 + 32 + 32]["check"] = Convert.ToBoolean(eventGroupH[i]);
            }

            // The grid is rebuilt from the default table without Reserved rows, ordered by id. The
            // wiring filter is applied later, when SetEventSettingList calls FilterEvent.
            DtbFilteredEventEnabled = DtbDefaultEventEnabled.Select("item NOT LIKE 'Reserved'", "id ASC").CopyToDataTable();

            // The group and category columns stay hidden; grouping still uses the group field.
            col_enabled_category.Visible = false;
            col_enabled_group.Visible = false;
            this.dgcEventEnabled.DataSource = DtbFilteredEventEnabled;
            DtbFilteredEventEnabled.AcceptChanges();
            this.dgvEventEnabled.ExpandAllGroups();
        }

        /// <summary>
        /// Joins the bits of both alarm filters into one list, filter 1 first, and writes them onto
        /// DtbDefaultEventAlarm rows by position. A missing filter, or one with no byte value,
        /// contributes no bits, so filter 2's bits then start at row 0. Rows past the bit count
        /// keep their previous checks.
        /// </summary>
        private void LoadTemplateEventAlarm(TemplateItem eventAlarmFillter1, TemplateItem eventAlarmFillter2)
        {
            List<byte> eventFillter = new List<byte>();

            if (eventAlarmFillter1 != null && eventAlarmFillter1.AttributeList[1].Value.ByteValue != null)
            {
                // HexToBit turns the byte value into one entry per bit.
                byte[] eventGroupA = DLMSConvert.HexToBit(eventAlarmFillter1.AttributeList[1].Value.ByteValue);
                foreach (byte b in eventGroupA)
                {
                    eventFillter.Add(b);
                }
            }

            if (eventAlarmFillter2 != null && eventAlarmFillter2.AttributeList[1].Value.ByteValue != null)
            {
                byte[] eventGroupB = DLMSConvert.HexToBit(eventAlarmFillter2.AttributeList[1].Value.ByteValue);
                foreach (var b in eventGroupB)
                {
                    eventFillter.Add(b);
                }
            }

            // The row count must be at least the bit count, or the indexer fails.
            for (int i = 0; i < eventFillter.Count; i++)
            {
                DtbDefaultEventAlarm.Rows[i]["check"] = Convert.ToBoolean(eventFillter[i]);
            }

            DtbFilteredEventAlarm = DtbDefaultEventAlarm.Select("item NOT LIKE 'Reserved'", "id ASC").CopyToDataTable();

            // Unlike the event grid, the alarm grid shows category, which tells the 'Alarm 1' rows
            // from the 'Alarm 2' rows.
            col_alarm_category.Visible = true;
            col_alarm_group.Visible = false;

            DtbFilteredEventAlarm.AcceptChanges();
            this.dgcEventAlarm.DataSource = DtbFilteredEventAlarm;
            this.dgvEventAlarm.ExpandAllGroups();
        }

        /// <summary>
        /// Loads the tamper bitmask onto DtbDefaultEventTamper by position. It also records the
        /// item's access for the current level in EventTamperItemAccess. A missing item, or access
        /// containing "N", returns before any bit is applied, and FilterEvent then shows no tamper
        /// rows.
        /// </summary>
        private void LoadTemplateEventTamper(TemplateItem EventTamperItem)
        {
            if (EventTamperItem == null)
            {
                EventTamperItemAccess = "N";
                return;
            }

            // The same level mapping as elsewhere; for an unknown level the previous value of
            // EventTamperItemAccess is kept.
            byte accessLevel = SC2000_Main.AuthorizeLevel;
            switch (accessLevel)
            {
                case 1: EventTamperItemAccess = EventTamperItem.AttributeList[1].AccessLn1; break;
                case 2: EventTamperItemAccess = EventTamperItem.AttributeList[1].AccessLn2; break;
                case 3: EventTamperItemAccess = EventTamperItem.AttributeList[1].AccessLn3; break;
                case 4: EventTamperItemAccess = EventTamperItem.AttributeList[1].AccessLn4; break;
                default: break;
            }

            // Returning here leaves the tamper table and grid as they were. FilterEvent, which
            // runs next, is what empties the visible rows.
            if (EventTamperItemAccess.Contains("N"))
            {
                return;
            }

            List<byte> eventFillter = new List<byte>();

            // A null byte value loads no bits, so every tamper check keeps its previous value.
            if (EventTamperItem.AttributeList[1].Value.ByteValue != null)
            {
                byte[] eventGroupA = DLMSConvert.HexToBit(EventTamperItem.AttributeList[1].Value.ByteValue);
                foreach (byte b in eventGroupA)
                {
                    eventFillter.Add(b);
                }
            }

            for (int i = 0; i < eventFillter.Count; i++)
            {
                DtbDefaultEventTamper.Rows[i]["check"] = Convert.ToBoolean(eventFillter[i]);
            }

            DtbFilteredEventTamper = DtbDefaultEventTamper.Select("item NOT LIKE 'Reserved'", "id ASC").CopyToDataTable();

            DtbFilteredEventTamper.AcceptChanges();
            this.dgcEventTamper.DataSource = DtbFilteredEventTamper;
            this.dgvEventTamper.ExpandAllGroups();
        }

        /// <summary>
        /// Rebuilds the filtered tables from the default tables and rebinds all four grids. Event
        /// and alarm rows are limited to the chosen group and to rows marked 'Y' for the meter's
        /// wiring. Tamper rows ignore group and wiring. Setting rows follow the group only. Any
        /// name other than the five groups shows everything. Check edits still in the filtered
        /// tables are lost unless they were copied back first.
        /// </summary>
        private void FilterEvent(string groupName)
        {
            // The grids are unbound before their tables are replaced, so they do not read from
            // tables that are about to be swapped out.
            this.dgcEventEnabled.DataSource = null;
            this.dgcEventAlarm.DataSource = null;
            this.dgcEventTamper.DataSource = null;

            DataRow[] dr1 = null;
            DataRow[] dr2 = null;
            DataRow[] dr3 = null;
            DataRow[] dr4 = null;

            if (groupName == "Standard Event" || groupName == "Fraud Detection Event" || groupName == "Power Quality Event"
                || groupName == "Special Event" || groupName == "Clear Event")
            {
                // The column name is "M" plus MeterPhaseWire's text. Only M1P2W, M3P3W and M3P4W
                // exist, so that text must be 1P2W, 3P3W or 3P4W or Select throws. Example: a 3P4W
                // meter with "Special Event" gives group LIKE 'Special Event' AND item NOT LIKE
                // 'Reserved' AND M3P4W='Y'.
                dr1 = DtbDefaultEventEnabled.Select("group LIKE '" + groupName + "' AND item NOT LIKE 'Reserved' AND M" + SC2140_MeterSetting.SettingTemplate.MeterPhaseWire.ToString() + "='Y'", "id ASC");
                dr2 = DtbDefaultEventAlarm.Select("group LIKE '" + groupName + "' AND item NOT LIKE 'Reserved' AND M" + SC2140_MeterSetting.SettingTemplate.MeterPhaseWire.ToString() + "='Y'", "id ASC");
                dr3 = DtbDefaultEventTamper.Select("item NOT LIKE 'Reserved'", "id ASC");
                // Setting rows keep the 1-based numbering from LoadEventSetting, so a filtered
                // group shows its original numbers, not a new 1..n sequence.
                dr4 = DtbDefaultEventSetting.Select("group LIKE '" + groupName + "'", "number ASC");
            }
            else
            {
                dr1 = DtbDefaultEventEnabled.Select("item NOT LIKE 'Reserved' AND M" + SC2140_MeterSetting.SettingTemplate.MeterPhaseWire.ToString() + "='Y'", "id ASC");
                dr2 = DtbDefaultEventAlarm.Select("item NOT LIKE 'Reserved' AND M" + SC2140_MeterSetting.SettingTemplate.MeterPhaseWire.ToString() + "='Y'", "id ASC");
                dr3 = DtbDefaultEventTamper.Select("item NOT LIKE 'Reserved'", "id ASC");
                // Select() without arguments returns every setting row.
                dr4 = DtbDefaultEventSetting.Select();
            }

            if (dr1 != null && dr1.Count() > 0)
            {
                // CopyToDataTable throws on an empty row array, which is why an empty result
                // clears the existing table instead.
                DtbFilteredEventEnabled = dr1.CopyToDataTable();
            }
            else
            {
                // Clearing keeps the schema, so the grid still has its columns when nothing
                // matches.
                DtbFilteredEventEnabled.Rows.Clear();
            }

            if (dr2 != null && dr2.Count() > 0)
            {
                DtbFilteredEventAlarm = dr2.CopyToDataTable();
            }
            else
            {
                DtbFilteredEventAlarm.Rows.Clear();
            }

            // Tamper rows appear only when the tamper item was loaded with access other than "N".
            // An "R" tamper item is still shown, and its check column is then governed by
            // SetGUIState.
            if (dr3 != null && dr3.Count() > 0 && EventTamperItemAccess != "N")
            {
                DtbFilteredEventTamper = dr3.CopyToDataTable();
            }
            else
            {
                DtbFilteredEventTamper.Rows.Clear();
            }

            if (dr4.Count() > 0)
            {
                DtbFilteredEventSetting = dr4.CopyToDataTable();
            }
            else
            {
                DtbFilteredEventSetting.Rows.Clear();
            }

            this.DtbFilteredEventEnabled.AcceptChanges();
            col_enabled_group.Visible = false;
            col_enabled_category.Visible = false;
            this.dgcEventEnabled.DataSource = DtbFilteredEventEnabled;
            this.dgvEventEnabled.ExpandAllGroups();
            this.dgvEventEnabled.BestFitColumns();


            this.DtbFilteredEventAlarm.AcceptChanges();
            col_alarm_category.Visible = true;
            // VisibleIndex puts category after the code column each time the grid is rebound.
            col_alarm_category.VisibleIndex = 2;
            this.dgcEventAlarm.DataSource = DtbFilteredEventAlarm;
            this.dgvEventAlarm.ExpandAllGroups();
            this.dgvEventAlarm.BestFitColumns();


            this.DtbFilteredEventTamper.AcceptChanges();
            this.dgcEventTamper.DataSource = DtbFilteredEventTamper;
            this.dgvEventTamper.ExpandAllGroups();
            this.dgvEventTamper.BestFitColumns();


            this.DtbFilteredEventSetting.AcceptChanges();
            this.dgcEventSetting.DataSource = DtbFilteredEventSetting;
            this.dgvEventSetting.ExpandAllGroups();
            this.dgvEventSetting.BestFitColumns();
        }

        /// <summary>
        /// Runs when the filter drop-down closes. The checks shown in each bit grid are pushed back
        /// to the default tables first, so the rebuild in FilterEvent keeps the user's choices.
        /// Setting rows are not copied here, because RowUpdated and SelectionChanged already keep
        /// DtbDefaultEventSetting in step.
        /// </summary>
        private void cboEventFilter_Properties_CloseUp(object sender, CloseUpEventArgs e)
        {
            UpdateFilterEventEnableToDefaultEventEnabled();
            UpdateFilterAlarmEnableToDefaultAlarmEnabled();
            UpdateFilterTamperEnableToDefaultTamperEnabled();

            // The chosen item comes from CloseUpEventArgs.Value rather than the combo text.
            FilterEvent(e.Value.ToString());
        }

        /// <summary>
        /// Copies each setting row's enabled flag into the TemplateItem with the same OBIS text, so
        /// the template always follows the grid's checkboxes. Values are written only by
        /// UpdateEventSettingList.
        /// </summary>
        private void UpdateEnabledForEventSettingList()
        {
            foreach (DataRow ItemRow in this.DtbDefaultEventSetting.Rows)
            {
                TemplateItem EventTempItem = (from i in EventItemList where i.Obis == ItemRow["obis"].ToString() select i).FirstOrDefault();
                EventTempItem.Enabled = Convert.ToBoolean(ItemRow["enabled"]);
            }
        }

        #region Event Setting

        /// <summary>
        /// With more than one row selected, every selected setting row is set to the opposite of
        /// the first selected row's enabled flag. Each flag is mirrored into the default table by
        /// OBIS, and the template items are updated. Example: three rows selected with the first
        /// unchecked all become checked. There is no read-only check here.
        /// </summary>
        private void dgvEventSetting_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgvEventSetting.SelectedRowsCount > 1)
            {
                int[] selectRows = dgvEventSetting.GetSelectedRows();
                // The first entry of GetSelectedRows sets the target value, so mixed selections
                // become uniform.
                bool checkValue = !(bool)dgvEventSetting.GetDataRow(selectRows[0])["enabled"];
                foreach (int i in selectRows)
                {
                    DataRow dr = dgvEventSetting.GetDataRow(i);
                    dr["enabled"] = checkValue;

                    // The default table is matched by OBIS because the filtered table is a
                    // separate copy.
                    DataRow templateValue = DtbDefaultEventSetting.Select("obis ='" + dr["obis"] + "'").First();
                    templateValue["enabled"] = dr["enabled"];
                }

                DtbDefaultEventSetting.AcceptChanges();
                // CloseEditor stops an editor that may still hold the old check state of the
                // focused row.
                this.dgvEventSetting.CloseEditor();
                UpdateEnabledForEventSettingList();
            }
        }

        /// <summary>
        /// The row handle is resolved through the view, so the grid's sort order does not affect
        /// which row is synced.
        /// </summary>
        private void dgvEventSetting_RowUpdated(object sender, RowObjectEventArgs e)
        {
            DataRow updateResultRow = dgvEventSetting.GetDataRow(e.RowHandle);
            // The default row is found by OBIS. Both enabled and value are copied, so an accepted
            // value edit reaches DtbDefaultEventSetting before UpdateEventSettingList reads it.
            DataRow updateDefaultResultRow = DtbDefaultEventSetting.Select("obis='" + updateResultRow["obis"] + "'").FirstOrDefault();
            updateDefaultResultRow["enabled"] = updateResultRow["enabled"];
            updateDefaultResultRow["value"] = updateResultRow["value"];

            DtbDefaultEventSetting.AcceptChanges();
            this.dgvEventSetting.CloseEditor();
            // Pushes the new enabled flag into the TemplateItem right away; the value waits for
            // UpdateEventSettingList.
            UpdateEnabledForEventSettingList();
        }

        #endregion

        #region Event Alarm

        /// <summary>
        /// Copies every check shown in the alarm grid back to DtbDefaultEventAlarm. Rows are
        /// matched on id and category together, because the same id can appear under 'Alarm 1' and
        /// 'Alarm 2'. Each shown row needs exactly one default match, since First throws when there
        /// is none.
        /// </summary>
        private void UpdateFilterAlarmEnableToDefaultAlarmEnabled()
        {
            foreach (DataRow dr in (dgcEventAlarm.DataSource as DataTable).Rows)
            {
                DtbDefaultEventAlarm.Select("id ='" + dr["id"] + "' AND category ='" + dr["category"] + "'").First()["check"] = dr["check"];
            }
        }

        /// <summary>
        /// Packs the alarm checks into the two filter items. Rows with category 'Alarm 1' become
        /// filter 1's bytes and 'Alarm 2' filter 2's, each in table order. If either filter is
        /// missing, neither is written.
        /// </summary>
        private void UpdateCheckedStateForEventAlarm()
        {
            UpdateFilterAlarmEnableToDefaultAlarmEnabled();


            TemplateItem eventAlarmFillter1 = (from Item in EventItemList
                                               where Item.InterfaceClass == (int)Enumerator.InterfaceClass.Data && Item.Obis == "0.0.97.98.10.255"
                                               select Item).FirstOrDefault();

            TemplateItem eventAlarmFillter2 = (from Item in EventItemList
                                               where Item.InterfaceClass == (int)Enumerator.InterfaceClass.Data && Item.Obis == "0.0.97.98.11.255"
                                               select Item).FirstOrDefault();

            if (eventAlarmFillter1 == null || eventAlarmFillter2 == null)
            {
                return;
            }

            // The rows come back in table order, so bit j is the j-th 'Alarm 1' row in the CSV,
            // the same order LoadTemplateEventAlarm used.
            DataRow[] drA = DtbDefaultEventAlarm.Select("category='Alarm 1'");
            bool[] eventGroupA = new bool[drA.Length];
            for (int j = 0; j < drA.Length; j++)
            {
                eventGroupA[j] = (bool)drA[j]["check"];
            }
            // Only ByteValue is replaced; the item's type and length fields stay as loaded.
            eventAlarmFillter1.AttributeList[1].Value.ByteValue = DLMSConvert.BitToHex(eventGroupA);

            DataRow[] drB = DtbDefaultEventAlarm.Select("category='Alarm 2'");
            bool[] eventGroupB = new bool[drB.Length];
            for (int j = 0; j < drB.Length; j++)
            {
                eventGroupB[j] = (bool)drB[j]["check"];
            }
            eventAlarmFillter2.AttributeList[1].Value.ByteValue = DLMSConvert.BitToHex(eventGroupB);
        }

        #endregion

        #region Event Tamper

        /// <summary>
        /// Copies tamper checks from the grid back to DtbDefaultEventTamper by id; tamper ids are
        /// taken to be unique.
        /// </summary>
        private void UpdateFilterTamperEnableToDefaultTamperEnabled()
        {
            foreach (DataRow dr in (dgcEventTamper.DataSource as DataTable).Rows)
            {
                DtbDefaultEventTamper.Select("id ='" + dr["id"] + "'").First()["check"] = dr["check"];
            }
        }

        /// <summary>
        /// Packs every tamper row, Reserved rows included, into the tamper filter's bytes in table
        /// order. Bit j is row j, matching the order used on load.
        /// </summary>
        private void UpdateCheckedStateForEventTamper()
        {
            UpdateFilterTamperEnableToDefaultTamperEnabled();

            TemplateItem EventFillter = (from Item in EventItemList
                                         where Item.InterfaceClass == (int)Enumerator.InterfaceClass.Data && Item.Obis == "0.0.96.56.4.255"
                                         select Item).FirstOrDefault();

            if (EventFillter == null)
            {
                return;
            }

            // All rows are used, so hidden Reserved rows keep whatever check they were loaded
            // with.
            DataRow[] dr = DtbDefaultEventTamper.Select();
            bool[] EventTamperFillter = new bool[dr.Length];
            for (int j = 0; j < dr.Length; j++)
            {
                EventTamperFillter[j] = (bool)dr[j]["check"];
            }

            EventFillter.AttributeList[1].Value.ByteValue = DLMSConvert.BitToHex(EventTamperFillter);
        }

        #endregion

        /// <summary>
        /// Multi-select toggle for the alarm grid. It does nothing while the check column is
        /// read-only, and it copies the new checks back to the default table straight away.
        /// </summary>
        private void dgvEventAlarm_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.col_alarm_check.OptionsColumn.ReadOnly)
            {
                return;
            }

            if (dgvEventAlarm.SelectedRowsCount > 1)
            {
                int[] selectRows = dgvEventAlarm.GetSelectedRows();
                // The opposite of the first selected row is applied to every selected row.
                bool checkValue = !(bool)dgvEventAlarm.GetDataRow(selectRows[0])["check"];
                foreach (int i in selectRows)
                {
                    dgvEventAlarm.GetDataRow(i)["check"] = checkValue;
                }

                UpdateFilterAlarmEnableToDefaultAlarmEnabled();
            }
        }

        /// <summary>
        /// Multi-select toggle for the tamper grid, with the same read-only guard and copy-back as
        /// the alarm grid.
        /// </summary>
        private void dgvEventTamper_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.col_tamper_check.OptionsColumn.ReadOnly)
            {
                return;
            }

            if (dgvEventTamper.SelectedRowsCount > 1)
            {
                int[] selectRows = dgvEventTamper.GetSelectedRows();
                bool checkValue = !(bool)dgvEventTamper.GetDataRow(selectRows[0])["check"];
                foreach (int i in selectRows)
                {
                    dgvEventTamper.GetDataRow(i)["check"] = checkValue;
                }

                UpdateFilterTamperEnableToDefaultTamperEnabled();
            }
        }

        #region Event Enable

        /// <summary>
        /// Copies event enable checks from the grid back to DtbDefaultEventEnabled by id. Rows
        /// hidden by the current filter are not visited, so their default checks are left alone.
        /// </summary>
        private void UpdateFilterEventEnableToDefaultEventEnabled()
        {
            foreach (DataRow dr in (dgcEventEnabled.DataSource as DataTable).Rows)
            {
                DtbDefaultEventEnabled.Select("id ='" + dr["id"] + "'").FirstOrDefault()["check"] = dr["check"];
            }
        }

        /// <summary>
        /// Rebuilds the event enable value as a structure of eight 4-byte double-long-unsigned
        /// elements. Element k packs the checks of ids 32k+1 to 32k+32, in table order. The default
        /// table is used, so rows hidden by the filter or marked Reserved still contribute their
        /// bits.
        /// </summary>
        private void UpdateCheckedStateForEventEnabled()
        {
            UpdateFilterEventEnableToDefaultEventEnabled();

            TemplateItem eventEnableItem = (from Item in EventItemList
                                            where Item.InterfaceClass == (int)Enumerator.InterfaceClass.Data && Item.Obis == "0.0.96.56.0.255"
                                            select Item).FirstOrDefault();

            if (eventEnableItem == null)
            {
                return;
            }

            // The element list is replaced rather than edited, so elements read from the meter are
            // discarded; the type fields are set again because the new value is built from
            // scratch.
            eventEnableItem.AttributeList[1].Value.CompositeValue = new List<TemplateValue>();
            eventEnableItem.AttributeList[1].Value.DataType = (int)Enumerator.DataType.Structure;
            eventEnableItem.AttributeList[1].Value.DataLength = 8;
            eventEnableItem.AttributeList[1].Value.OctetStringType = (int)Enumerator.OctetStringType.OctetString;

            // The id column is an int, so the quoted bounds compare as numbers: this range holds
            // ids 1 to 32.
            DataRow[] drA = DtbDefaultEventEnabled.Select("id >= '1' AND id <='32'");
            bool[] eventGroupA = new bool[drA.Length];
            for (int j = 0; j < drA.Length; j++)
            {
                eventGroupA[j] = (bool)drA[j]["check"];
            }

            TemplateValue A = new TemplateValue();
            A.DataType = (int)Enumerator.DataType.DoubleLongUnsigned;
            A.DataLength = 4;
            A.OctetStringType = (int)Enumerator.OctetStringType.OctetString;
            // BitToHex turns the 32 flags into the element's bytes, the reverse of HexToBit in
            // LoadTemplateEventEnabled.
            A.ByteValue = DLMSConvert.BitToHex(eventGroupA);
            eventEnableItem.AttributeList[1].Value.CompositeValue.Add(A);


            // Example: the row with id 40 falls in 33–64 and is bit 7 of element B, if the table
            // holds ids 33 to 64 in order.
            DataRow[] drB = DtbDefaultEventEnabled.Select("id >= '33' AND id <='64'");
            bool[] eventGroupB = new bool[drB.Length];
            for (int j = 0; j < drB.Length; j++)
            {
                eventGroupB[j] = (bool)drB[j]["check"];
            }

            TemplateValue B = new TemplateValue();
            B.DataType = (int)Enumerator.DataType.DoubleLongUnsigned;
            B.DataLength = 4;
            B.OctetStringType = (int)Enumerator.OctetStringType.OctetString;
            B.ByteValue = DLMSConvert.BitToHex(eventGroupB);
            eventEnableItem.AttributeList[1].Value.CompositeValue.Add(B);

            DataRow[] drC = DtbDefaultEventEnabled.Select("id >= '65' AND id <='96'");
            bool[] eventGroupC = new bool[drC.Length];
            for (int j = 0; j < drC.Length; j++)
            {
                eventGroupC[j] = (bool)drC[j]["check"];
            }

            TemplateValue C = new TemplateValue();
            C.DataType = (int)Enumerator.DataType.DoubleLongUnsigned;
            C.DataLength = 4;
            C.OctetStringType = (int)Enumerator.OctetStringType.OctetString;
            C.ByteValue = DLMSConvert.BitToHex(eventGroupC);
            eventEnableItem.AttributeList[1].Value.CompositeValue.Add(C);

            DataRow[] drD = DtbDefaultEventEnabled.Select("id >= '97' AND id <='128'");
            bool[] eventGroupD = new bool[drD.Length];
            for (int j = 0; j < drD.Length; j++)
            {
                eventGroupD[j] = (bool)drD[j]["check"];
            }

            TemplateValue D = new TemplateValue();
            D.DataType = (int)Enumerator.DataType.DoubleLongUnsigned;
            D.DataLength = 4;
            D.OctetStringType = (int)Enumerator.OctetStringType.OctetString;
            D.ByteValue = DLMSConvert.BitToHex(eventGroupD);
            eventEnableItem.AttributeList[1].Value.CompositeValue.Add(D);

            DataRow[] drE = DtbDefaultEventEnabled.Select("id >= '129' AND id <='160'");
            bool[] eventGroupE = new bool[drE.Length];
            for (int j = 0; j < drE.Length; j++)
            {
                eventGroupE[j] = (bool)drE[j]["check"];
            }

            TemplateValue E = new TemplateValue();
            E.DataType = (int)Enumerator.DataType.DoubleLongUnsigned;
            E.DataLength = 4;
            E.OctetStringType = (int)Enumerator.OctetStringType.OctetString;
            E.ByteValue = DLMSConvert.BitToHex(eventGroupE);
            eventEnableItem.AttributeList[1].Value.CompositeValue.Add(E);

            DataRow[] drF = DtbDefaultEventEnabled.Select("id >= '161' AND id <='192'");
            bool[] eventGroupF = new bool[drF.Length];
            for (int j = 0; j < drF.Length; j++)
            {
                eventGroupF[j] = (bool)drF[j]["check"];
            }

            TemplateValue F = new TemplateValue();
            F.DataType = (int)Enumerator.DataType.DoubleLongUnsigned;
            F.DataLength = 4;
            F.OctetStringType = (int)Enumerator.OctetStringType.OctetString;
            F.ByteValue = DLMSConvert.BitToHex(eventGroupF);
            eventEnableItem.AttributeList[1].Value.CompositeValue.Add(F);

            DataRow[] drG = DtbDefaultEventEnabled.Select("id >= '193' AND id <='224'");
            bool[] eventGroupG = new bool[drG.Length];
            for (int j = 0; j < drG.Length; j++)
            {
                eventGroupG[j] = (bool)drG[j]["check"];
            }

            TemplateValue G = new TemplateValue();
            G.DataType = (int)Enumerator.DataType.DoubleLongUnsigned;
            G.DataLength = 4;
            G.OctetStringType = (int)Enumerator.OctetStringType.OctetString;
            G.ByteValue = DLMSConvert.BitToHex(eventGroupG);
            eventEnableItem.AttributeList[1].Value.CompositeValue.Add(G);

            // The last range ends at 256, which is 8 × 32; event ids above 256 are never packed.
            DataRow[] drH = DtbDefaultEventEnabled.Select("id >= '225' AND id <='256'");
            bool[] eventGroupH = new bool[drH.Length];
            for (int j = 0; j < drH.Length; j++)
            {
                eventGroupH[j] = (bool)drH[j]["check"];
            }

            TemplateValue H = new TemplateValue();
            H.DataType = (int)Enumerator.DataType.DoubleLongUnsigned;
            H.DataLength = 4;
            H.OctetStringType = (int)Enumerator.OctetStringType.OctetString;
            H.ByteValue = DLMSConvert.BitToHex(eventGroupH);
            eventEnableItem.AttributeList[1].Value.CompositeValue.Add(H);
        }

        #endregion

        /// <summary>
        /// Multi-select toggle for the event enable grid, skipped while the check column is
        /// read-only. Checks are copied back to the default table at once, so a later filter change
        /// keeps them.
        /// </summary>
        private void dgvEventEnabled_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.col_enabled_check.OptionsColumn.ReadOnly)
            {
                return;
            }

            if (dgvEventEnabled.SelectedRowsCount > 1)
            {
                int[] selectRows = dgvEventEnabled.GetSelectedRows();
                bool checkValue = !(bool)dgvEventEnabled.GetDataRow(selectRows[0])["check"];
                foreach (int i in selectRows)
                {
                    dgvEventEnabled.GetDataRow(i)["check"] = checkValue;
                }

                UpdateFilterEventEnableToDefaultEventEnabled();
            }
        }

        /// <summary>
        /// Fires when a setting row's checkbox editor changes. CloseEditor posts the pending check
        /// to the grid before the template items are refreshed from DtbDefaultEventSetting.
        /// </summary>
        private void EventSettingCheck_CheckedChanged(object sender, EventArgs e)
        {
            this.dgvEventSetting.CloseEditor();
            UpdateEnabledForEventSettingList();
        }

        #region Language

        /// <summary>
        /// Replaces the visible captions with text looked up by key and
        /// SC2000_Main.MainSC.CountryCode. The filter combo's items are not translated, because
        /// FilterEvent compares them as English group names.
        /// </summary>
        public void SetLang()
        {
            chkEnabledEventSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_checkbox", SC2000_Main.MainSC.CountryCode);
            lblEventFilter.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_fillter_label", SC2000_Main.MainSC.CountryCode);
            this.lblTipsMultiSelect.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_tip_multi_select", SC2000_Main.MainSC.CountryCode);
            /*---------------- Event Detection-----------------*/
            grpEventEnable.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_detection_enable_group", SC2000_Main.MainSC.CountryCode);
            col_id.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_detection_code_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_enabled_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_detection_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            /*---------------- Event Alarm-----------------*/
            grpAlarmFlagEnable.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_alarm_detection_enable_group", SC2000_Main.MainSC.CountryCode);
            col_alarm_id.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_alarm_code_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_alarm_category.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_alarm_category_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_alarm_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_alarm_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            /*---------------- Tamper Alarm-----------------*/
            grpTamperFlagEnable.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_tamper_detection_enable_group", SC2000_Main.MainSC.CountryCode);
            col_tamper_id.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_tamper_code_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_tamper_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_tamper_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            /*---------------- Event Detection Setting-----------------*/
            grpEventDetectionSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_detection_setting_group", SC2000_Main.MainSC.CountryCode);
            col_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_value.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_unit.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_unit_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_remark.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_remark_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

        #endregion


        /// <summary>
        /// Any keystroke in the value editor disables the main menu items through
        /// EnableMenuCaseInputInvalidValue(false). They stay disabled until
        /// dgvEventSetting_ValidatingEditor accepts a value and turns them back on.
        /// </summary>
        private void txbValueEditor_EditValueChanged(object sender, EventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }
    }
}
