/*
 * Edits a meter template's event settings in three grids: event detection enable flags, alarm flag
 * enables, and per-item detection settings. SetEventSettingList checks the current authorization
 * level, builds one flag row per line of EventSettingConfig.csv, unpacks the two flag items' six
 * composite values into check marks, and loads the other items as setting rows. Each grid shows a
 * filtered copy of a default table; the filter combo rebuilds those copies, and grid edits are
 * copied back to the default tables by item name or OBIS. Check marks are repacked into the flag
 * items at once, setting values only when UpdateEventSettingList runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using static MEATH.SMTemplate;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro.MeterSettingSC
{
    /// <summary>
    /// Data lives in pairs of tables: a Default table holds every loaded row and is the one written
    /// back to the template, while the matching Filtered table is only what its grid shows after
    /// FilterEvent.
    /// </summary>
    public class SC2145_EventSettingSMW110 : UserControl
    {
        #region Model

        public DataTable DtbDefaultEventSetting;    // Define table contain relative information.
        public DataTable DtbFilteredEventSetting;   // Define the regulable table to use it for the gridview controls..
        public DataTable DtbDefaultEventEnabled;    // Define table contain relative information about event detection enabled.
        public DataTable DtbDefaultEventAlarm;      // Define table contain relative information about alarm flag enabled.
        public DataTable DtbFilteredEventEnabled;   // Define the regulable table to use it for the gridview event detection enabled controls.
        public DataTable DtbFilteredEventAlarm;     // Define the regulable table to use it for the gridview alarm flag enabled controls.

        /// <summary>
        /// Holds 224 entries laid end to end from the six enable pieces; entry i drives the check
        /// of row i of DtbDefaultEventEnabled, and it is only read in LoadTemplateEventEnabled.
        /// </summary>
        private byte[] TemplateEventEnabled;        // Define an array to store the imported event detection enabled's value.
        /// <summary>
        /// Same layout as TemplateEventEnabled, but filled from the alarm item for
        /// DtbDefaultEventAlarm; it is only read in LoadTemplateEventAlarm.
        /// </summary>
        private byte[] TemplateEventAlarm;          // Define an array to store the imported alarm flag enabled's value.

        /// <summary>
        /// The caller's list itself, not a copy: the Update methods write flag bytes, Enabled
        /// states and values straight into its items. It is null whenever the control is in the
        /// unloaded state.
        /// </summary>
        public List<TemplateItem> EventItemList;    // Define the event list for storing all TemplateItem.

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpEventEnable;
        private DevExpress.XtraGrid.GridControl dgcEventEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled_check;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled_item;
        private System.Windows.Forms.GroupBox grpAlarmFlagEnable;
        private DevExpress.XtraGrid.GridControl dgcEventAlarm;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEventAlarm;
        private DevExpress.XtraGrid.Columns.GridColumn col_alarm_check;
        private DevExpress.XtraGrid.Columns.GridColumn col_alarm_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_alarm_category;
        private System.Windows.Forms.GroupBox grpEventDetectionSetting;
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
        private DevExpress.XtraEditors.PanelControl pnlCalendarHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledEventSetting;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled_category;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_alarm_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEventSettingItem;
        private DevExpress.XtraGrid.Columns.GridColumn col_category;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvEventEnabled;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvEventSetting;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEventEnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CheckAlarmEnableCheckEdit;
        private System.Windows.Forms.Label lblTipsMultiSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEnableEvent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEnableAlarm;

        #endregion

        // @OUT : Return Data controll GridView event Enabled
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridviewEventEnable()
        {
            // The view returned is the live one, so anything a caller changes on it shows in this
            // control's grid; the two accessors below work the same way.
            return this.dgvEventEnabled;
        }

        // @OUT : Return Data controll GridView event Alarm
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridviewEventAlarm()
        {
            return this.dgvEventAlarm;
        }

        // @OUT : Return Data controll GridView event Event Setting
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridviewEventSetting()
        {
            return this.dgvEventSetting;
        }

        // @OUT : Selected Event Enable Filter with All.
        public void SeletedAndExpandAll()
        {
            // Selected All.
            this.cboEventFilter.SelectedIndex = 0;

            // Setting SelectedIndex does not raise CloseUp, the only handler that filters, so the
            // filter is applied here by hand. It needs an earlier SetEventSettingList with items,
            // since the enable and alarm filtered tables are first created there.
            this.FilterEvent("All");
        }

        // @OUT : Declare components for use in every each eventsetting.
        public SC2145_EventSettingSMW110()
        {
            // Must come first, because the table setup below binds data sources and reads grid
            // columns that it creates.
            InitializeComponent();

            this.InitEventSettingTable();
            // Only fills the combo; no filtering happens yet, because the flag tables do not exist
            // until SetEventSettingList loads items.
            this.InitEventFilter();

            // The control starts detached and disabled until SetEventSettingList finds a usable
            // enable item.
            this.SetGUIState("EVENT_ITEM_UNLOAD");

            // While DLMSCommunication.operate_as_mfg is true the Read / Program Event box cannot
            // be toggled by the user, though SetEventEnabledByConfig can still set it.
            this.chkEnabledEventSetting.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// @OUT : Set Event Setting GUI with Enabled and Disabled
        /// </summary>
        /// <param name="state"></param>
        public void SetGUIState(string state)
        {
            // Only these two exact strings are acted on; any other state leaves the control as it
            // is. Unloading clears all three data sources, while loading only re-enables, leaving
            // rebinding to the load methods.
            if (state == "EVENT_ITEM_UNLOAD")
            {
                // Setting DataSource to null detaches the grids without touching the tables
                // themselves.
                this.dgcEventAlarm.DataSource = null;
                this.dgcEventEnabled.DataSource = null;
                this.dgcEventSetting.DataSource = null;

                // Disabling the user control also disables every child, including the Read /
                // Program Event box and the filter combo.
                this.Enabled = false;
            }
            else if (state == "EVENT_ITEM_LOADED")
            {
                // Re-enabling does not rebind; the load methods called after it set the data
                // sources.
                this.Enabled = true;
            }
        }

        // @IN : Data table schema that define the structured data that only the item which enabled event have been retrieved from the EventSettingConfig.csv file.
        // @OUT : Define DataGridview states and columns and return DataTable after load and disable all readonly row's arithmetically creased from the EventSettingConfig.csv file.
        private void InitEventEnabledAndAlarmTable()
        {
            // Both flag tables are rebuilt from scratch on every non-empty load, so check marks
            // from an earlier load never carry over.
            this.DtbDefaultEventEnabled = new DataTable("DtbDefaultEventEnabled");
            this.DtbDefaultEventEnabled.Columns.Add("id", typeof(int));                 // Represent each itemList of event.
            this.DtbDefaultEventEnabled.Columns.Add("check", typeof(bool));             // @context : The current state of that before item has enabled or disabled.
            this.DtbDefaultEventEnabled.Columns.Add("item", typeof(string));            // @context : Retrieved the information of that item
            this.DtbDefaultEventEnabled.Columns.Add("group", typeof(string));           // @context : The group of that event in each itemList.
            this.DtbDefaultEventEnabled.Columns.Add("category", typeof(string));        // @context : To separate event detection enablement and alarm flag enablement for its functions.
            this.DtbDefaultEventEnabled.Columns.Add("M1P2W", typeof(string));           // @context : To check if MeterPharseWire is with 1P2W.
            this.DtbDefaultEventEnabled.Columns.Add("M3P3W", typeof(string));           // @context : To check if MeterPharseWire is with 3P3W.
            this.DtbDefaultEventEnabled.Columns.Add("M3P4W", typeof(string));           // @context : To check if MeterPharseWire is with 3P4W.

            // The CSV is read again from the application folder on each call; a missing file makes
            // ReadAllLines throw.
            string[] eventData = System.IO.File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + @"EventSettingConfig.csv");
            // The first line is skipped as a header. Each later line is split on plain commas, so
            // no field may contain a comma, and fields must follow the column order above; the id
            // field must convert to int and the check field to bool.
            for (int i = 1; i < eventData.Count(); i++)
            {
                string[] strEventDataCsv = eventData[i].Split(',');
                // Row order here is bit order: row i later takes entry i of the 224 unpacked
                // flags, so the CSV order decides which flag each row stands for.
                this.DtbDefaultEventEnabled.Rows.Add(strEventDataCsv);
            }

            // Clone structure of the default table to filtered table.
            this.DtbFilteredEventEnabled = DtbDefaultEventEnabled.Clone();

            // The grid is bound to the still empty filtered clone; rows only appear once
            // LoadTemplateEventEnabled or FilterEvent replaces it.
            this.dgcEventEnabled.DataSource = DtbFilteredEventEnabled;

            this.dgvEventEnabled.ClearGrouping();
            // Grouping on the group column, with GroupFormat {1} showing just the group value,
            // produces the header text that dgvEventEnabled_CustomDrawGroupRow then shortens.
            this.dgvEventEnabled.Columns["group"].Group();
            this.dgvEventEnabled.GroupFormat = "{1}";

            // Copy DtbDefaultEventEnabled to DtbDefaultEventAlarm.
            this.DtbDefaultEventAlarm = new System.Data.DataTable("DtbDefaultEventAlarm");
            this.DtbDefaultEventAlarm = DtbDefaultEventEnabled.Clone(); //If has column setting is different DataTable column while copy DtbDefaultEventAlarm!.
            // Copying each ItemArray gives the alarm table its own rows with the same CSV values,
            // so alarm and enable checks can differ after loading.
            for (int i = 0; i < DtbDefaultEventEnabled.Rows.Count; i++)
            {
                DtbDefaultEventAlarm.Rows.Add(DtbDefaultEventEnabled.Rows[i].ItemArray);
            }

            // Clone structure of the default table to filtered table.
            this.DtbFilteredEventAlarm = this.DtbDefaultEventAlarm.Clone();

            // Bound empty like the enable grid; LoadTemplateEventAlarm fills it only when the
            // alarm item exists, otherwise FilterEvent does.
            this.dgcEventAlarm.DataSource = this.DtbFilteredEventAlarm;

            // Grouped and formatted like the enable grid so both lists show the same six group
            // headers.
            this.dgvEventAlarm.ClearGrouping();
            this.dgvEventAlarm.Columns["group"].Group();
            this.dgvEventAlarm.GroupFormat = "{1}";
        }

        // @IN : Data table schema that define the structured data that have retrieved from the EventSettingConfig.csv file.
        // @OUT : Define DataGridview states and columns and return DataTable at first load with defaulted and readonly value in each row and column that have arithmetically creased.
        private void InitEventSettingTable()
        {
            // Only defines the settings schema and an empty bound clone; rows come later from
            // LoadEventSetting, which also replaces both tables.
            this.DtbDefaultEventSetting = new DataTable("DtbDefaultEventSetting");
            this.DtbDefaultEventSetting.Columns.Add("enabled", typeof(bool));           // @context : The current state of that item has enabled or disabled.
            this.DtbDefaultEventSetting.Columns.Add("number", typeof(int));             // @context : Represent each item in Event Detection Setting order by numbered.
            this.DtbDefaultEventSetting.Columns.Add("name", typeof(string));            // @context : Retrieved the information of that item.
            this.DtbDefaultEventSetting.Columns.Add("obis", typeof(string));            // @context : Unique number of that OBIS.
            this.DtbDefaultEventSetting.Columns.Add("value", typeof(string));           // @context : Numeric value of the item.
            this.DtbDefaultEventSetting.Columns.Add("unit", typeof(string));            // @context : kW, kVA, V, A, .etc
            this.DtbDefaultEventSetting.Columns.Add("remark", typeof(string));          // @context : Remark
            this.DtbDefaultEventSetting.Columns.Add("regex", typeof(string));           // @context : RegEx expression depending on item's value type e.g. Unsigned8bit, Unsigned16bit, .etc
            this.DtbDefaultEventSetting.Columns.Add("group", typeof(string));           // @GroupNumber_GroupName, 1) Voltage Related, 2) Current Related, 3) Power Failure Related, 4) Tampering Related, 5) General/Alarm Event, 6) Access/Execute Event
            this.DtbDefaultEventSetting.Columns.Add("ic", typeof(string));              // @context : Interface class [Class Id] *e.g 1 (Data)
            this.DtbDefaultEventSetting.Columns.Add("access_ln1", typeof(string));      // @context : Encrypt channel's permission
            this.DtbDefaultEventSetting.Columns.Add("access_ln2", typeof(string));      // @context : Encrypt channel's permission
            this.DtbDefaultEventSetting.Columns.Add("access_ln3", typeof(string));      // @context : Encrypt channel's permission
            this.DtbDefaultEventSetting.Columns.Add("access_ln4", typeof(string));      // @context : Encrypt channel's permission
            this.DtbDefaultEventSetting.Columns.Add("min", typeof(string));             // @context : Numeric minimum value of the item's value.
            this.DtbDefaultEventSetting.Columns.Add("max", typeof(string));             // @context : Numeric maximum value of the item's value.
            // Filled with the item's group text, the same text placed in group, and matched
            // against the filter combo names in FilterEvent.
            this.DtbDefaultEventSetting.Columns.Add("category", typeof(string));        // @context : To fillter the event for its functions.

            this.DtbFilteredEventSetting = this.DtbDefaultEventSetting.Clone();

            this.dgcEventSetting.DataSource = this.DtbFilteredEventSetting;

            this.dgvEventSetting.ClearGrouping();
            // GroupIndex 0 makes group the only grouping column; grouping is cleared first so a
            // repeated set-up does not stack groupings.
            this.dgvEventSetting.Columns["group"].GroupIndex = 0;
            this.dgvEventSetting.GroupFormat = "{1}";

            // bool.Parse needs the show_obis setting to exist and read true or false; a missing
            // key or other text throws and stops construction. When false only the OBIS column is
            // hidden; the obis field is still used for all row matching.
            if (!bool.Parse(System.Configuration.ConfigurationManager.AppSettings["show_obis"]))
            {
                this.dgvEventSetting.Columns["obis"].Visible = false;
            }
        }

        // @IN : Parsed data from each eventItemlist.
        // @OUT : Set DataTable for its own custom purpose.
        public void SetEventSettingList(List<TemplateItem> eventItemList)
        {
            // To prevent duplicate eventItemList cursor from repetatively appearing.
            if (this.DtbDefaultEventEnabled != null)
            {
                this.DtbDefaultEventEnabled.Rows.Clear();
            }

            // To prevent duplicate eventItemList cursor from repetatively appearing.
            if (this.DtbFilteredEventAlarm != null)
            {
                this.DtbFilteredEventAlarm.Rows.Clear();
            }

            // To prevent duplicate eventItemList cursor from repetatively appearing.
            this.DtbDefaultEventSetting.Rows.Clear();

            // An empty list takes the reset branch; a non-empty list always rebuilds the flag
            // tables before looking for the flag items.
            if (eventItemList.Count > 0)
            {
                this.InitEventEnabledAndAlarmTable();

                // Stored before the flag items are looked up; every branch that unloads sets it
                // back to null.
                this.EventItemList = eventItemList;

                // The two flag items are matched by interface class 1 plus exact OBIS text;
                // FirstOrDefault gives null when the template lacks one.
                TemplateItem eventEnabledItem   = this.EventItemList.Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.56.0.255").FirstOrDefault();
                TemplateItem eventAlarmItem     = this.EventItemList.Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.56.1.255").FirstOrDefault();

                // Every other item, whatever its interface class, is offered to LoadEventSetting,
                // which does its own support and access filtering.
                List<TemplateItem> eventSettingList = this.EventItemList.Where(Item => Item.Obis != "0.0.96.56.0.255" && Item.Obis != "0.0.96.56.1.255").ToList();

                // The enable item is required: without it the whole control is unloaded even if
                // setting items exist, while a missing alarm item is tolerated later.
                if (eventEnabledItem != null)
                {
                    string accessLevelReceiver = String.Empty;
                    // AuthorizeLevel 1 to 4 picks the matching access text; any other level leaves
                    // the string empty, which contains no N, so the items load.
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1 :
                        {
                            // The enable item's AttributeList[1] access text decides for the whole
                            // control, apart from each setting item's own access checked later.
                            accessLevelReceiver = eventEnabledItem.AttributeList[1].AccessLn1;
                            break;
                        }
                        case 2:
                        {
                            accessLevelReceiver = eventEnabledItem.AttributeList[1].AccessLn2;
                            break;
                        }
                        case 3:
                        {
                            accessLevelReceiver = eventEnabledItem.AttributeList[1].AccessLn3;
                            break;
                        }
                        case 4:
                        {
                            accessLevelReceiver = eventEnabledItem.AttributeList[1].AccessLn4;
                            break;
                        }
                    }

                    // Any N in this level's access text unloads the whole control and drops the
                    // item list, so none of the three grids can be used.
                    if (accessLevelReceiver.Contains("N"))
                    {
                        this.SetGUIState("EVENT_ITEM_UNLOAD");
                        this.EventItemList = null;
                    }
                    else
                    {
                        // Order matters: the flag tables must hold their checks before
                        // LoadEventSetting, since it ends by calling FilterEvent, which rebuilds
                        // all three grids from the default tables.
                        this.SetGUIState("EVENT_ITEM_LOADED");

                        // Unpacks the enable flags into the default enable table and binds its
                        // non-Reserved rows.
                        LoadTemplateEventEnabled(eventEnabledItem);

                        // Called even when eventAlarmItem is null; the method checks for that
                        // itself.
                        LoadTemplateEventAlarm(eventAlarmItem);

                        this.LoadEventSetting(eventSettingList);

                        // Column widths are fitted only on a successful load.
                        this.dgvEventSetting.BestFitColumns();
                    }
                }
                else
                {
                    // Same reset as the access refusal: detached grids, a disabled control and a
                    // null item list, which makes UpdateEventSettingList do nothing.
                    this.SetGUIState("EVENT_ITEM_UNLOAD");
                    this.EventItemList = null;
                }
            }
            else // Reset dataset
            {
                this.SetGUIState("EVENT_ITEM_UNLOAD");
                this.EventItemList = null;
            }
        }

        // @OUT : Update eventItemlist for receiver that with value and complete enable event.
        public void UpdateEventSettingList()
        {
            // A null list means nothing was loaded or access was refused, so nothing is written
            // back.
            if (this.EventItemList != null)
            {
                // Sync updated each row by order check in the DataRow and push it into the eventItemlist.
                this.UpdateCheckedStateForEventEnabled();
                // Flag bytes are repacked from the default tables first, then the setting values
                // below are written.
                this.UpdateCheckedStateForEventAlarm();

                // Reads DtbDefaultEventSetting, which holds every loaded row regardless of filter,
                // so rows hidden by the current filter are still written.
                foreach (DataRow dr in this.DtbDefaultEventSetting.Rows)
                {
                    string accessLevelReceiverParam = String.Empty;
                    // Chooses the column name, not its value, so each row's own access text is
                    // read below; a level outside 1 to 4 leaves it empty and every row is skipped.
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1 :
                        {
                            accessLevelReceiverParam = "access_ln1";
                            break;
                        }
                        case 2 :
                        {
                            accessLevelReceiverParam = "access_ln2";
                            break;
                        }
                        case 3 :
                        {
                            accessLevelReceiverParam = "access_ln3";
                            break;
                        }
                        case 4 :
                        {
                            accessLevelReceiverParam = "access_ln4";
                            break;
                        }
                    }

                    // Checked for access permission base on that the value of the row are both filled.
                    if (accessLevelReceiverParam != string.Empty && dr[accessLevelReceiverParam].ToString().Contains("R/W") && dr["value"].ToString() != string.Empty)
                    {
                        // The row is matched back to its item by OBIS text; the row exists because
                        // LoadEventSetting added it from this same list.
                        TemplateItem item = this.EventItemList.Where(i => i.Obis == dr["obis"].ToString()).FirstOrDefault();

                        // Only interface classes 1 and 3 are converted; rows of any other class
                        // are left untouched in the template.
                        switch (item.InterfaceClass)
                        {
                            case 1:
                            {
                                // Class 1 values are stored as typed: the grid text becomes the
                                // display value and DLMSConvert.ToByteValue encodes it with the
                                // attribute's own data type, length and octet string kind.
                                item.AttributeList[1].Value.DisplayValue = dr["value"].ToString();
                                item.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(dr["value"].ToString(),
                                                                                                item.AttributeList[1].Value.DataType,
                                                                                                item.AttributeList[1].Value.DataLength,
                                                                                                item.AttributeList[1].Value.OctetStringType);
                                break;
                            }
                            case 3:
                            {
                                // Class 3 rows show the value already multiplied by 10^scalar, so
                                // the grid value and the scalar from element 0 of AttributeList[2]
                                // go through DLMSConvert.ToValueWithOutScalar, and that result,
                                // not the grid text, is stored and encoded.
                                double valueWithScalar = Convert.ToDouble(dr["value"]);
                                double scalar = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                string valueWithOutScalar = DLMSConvert.ToValueWithOutScalar(valueWithScalar, scalar);

                                item.AttributeList[1].Value.DisplayValue = valueWithOutScalar;
                                item.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(valueWithOutScalar,
                                                                                                item.AttributeList[1].Value.DataType,
                                                                                                item.AttributeList[1].Value.DataLength,
                                                                                                item.AttributeList[1].Value.OctetStringType);
                                break;
                            }
                        }
                    }
                }
            }
        }

        //@OUT : Get receiver's eventSettingList and import them into the datatable, filtering them into the checkedlistParam before that add to the gridview.
        private void LoadEventSetting(List<TemplateItem> eventSettingList)
        {
            // An empty list leaves the tables as SetEventSettingList cleared them and skips the
            // rebind and the FilterEvent call.
            if (eventSettingList.Count > 0)
            {
                foreach (TemplateItem item in eventSettingList)
                {
                    // Inactive items never get a row.
                    if (item.Active)
                    {
                        // Support is looked up for the phase wire of
                        // SC2140_MeterSetting.SettingTemplate: no entry whose MeterPhaseWire
                        // contains it yields null, which ?? turns into true, so the item is
                        // skipped just as when its SupportStatus contains N.
                        if (item.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault()?.SupportStatus.Contains("N") ?? true)
                        {
                           continue;
                        }
                        else
                        {
                            // Fields stay empty for interface classes other than 1 and 3, so such
                            // items still get a row, with blank value and access text.
                            string value = String.Empty;
                            string unit = String.Empty;
                            string remark = String.Empty;
                            string regex = String.Empty;
                            string access_ln1 = String.Empty;
                            string access_ln2 = String.Empty;
                            string access_ln3 = String.Empty;
                            string access_ln4 = String.Empty;
                            string min = String.Empty;
                            string max = String.Empty;

                            switch (item.InterfaceClass)
                            {
                                case 1:
                                {
                                    // Class 1 takes every field from AttributeList[1]; the value
                                    // is shown unscaled and without a unit.
                                    remark = item.AttributeList[1].Remark;

                                    regex = item.AttributeList[1].RegularExpression;

                                    access_ln1 = item.AttributeList[1].AccessLn1;
                                    access_ln2 = item.AttributeList[1].AccessLn2;
                                    access_ln3 = item.AttributeList[1].AccessLn3;
                                    access_ln4 = item.AttributeList[1].AccessLn4;

                                    // min and max are kept as text and only used by
                                    // dgvEventSetting_ValidatingEditor.
                                    min = item.AttributeList[1].Value.MinValue;
                                    max = item.AttributeList[1].Value.MaxValue;

                                    value = item.AttributeList[1].Value.DisplayValue;
                                    break;
                                }
                                case 3:
                                {
                                    // Class 3 reads remark, regex, access and limits from
                                    // AttributeList[1] just like class 1; only value and unit
                                    // differ.
                                    remark = item.AttributeList[1].Remark;

                                    regex = item.AttributeList[1].RegularExpression;

                                    access_ln1 = item.AttributeList[1].AccessLn1;
                                    access_ln2 = item.AttributeList[1].AccessLn2;
                                    access_ln3 = item.AttributeList[1].AccessLn3;
                                    access_ln4 = item.AttributeList[1].AccessLn4;

                                    min = item.AttributeList[1].Value.MinValue;
                                    max = item.AttributeList[1].Value.MaxValue;

                                    // Unit and scaling come from the composite in
                                    // AttributeList[2]; with no elements the row keeps an empty
                                    // value and unit.
                                    if (item.AttributeList[2].Value.CompositeValue.Count > 0)
                                    {
                                        // Element 1 is a unit code turned into text by
                                        // DLMSConvert.ToUnitString; element 0 is the power-of-ten
                                        // scalar.
                                        unit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[2].Value.CompositeValue[1].AnyValue));

                                        double scalar = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                        string valueWithOutScalar = item.AttributeList[1].Value.DisplayValue;

                                        // The shown value is the stored one times 10^scalar,
                                        // worked in decimal: stored 2300 with scalar -1 gives 2300
                                        // × 0.1 = 230.0, and scalar 2 turns 5 into 500.
                                        // decimal.Parse needs the stored display value to be
                                        // numeric text.
                                        decimal temp = (decimal)(Math.Pow(10, scalar));
                                        value = ((decimal.Parse(valueWithOutScalar)) * temp).ToString();
                                    }
                                    break;
                                }
                            }

                            // Same level-to-access choice as elsewhere; an N in this level's
                            // access text hides the row, and a level outside 1 to 4 hides nothing.
                            string tempCategory = String.Empty;
                            switch (SC2000_Main.AuthorizeLevel)
                            {
                                case 1 :
                                {
                                    tempCategory = access_ln1;
                                    break;
                                }
                                case 2 :
                                {
                                    tempCategory = access_ln2;
                                    break;
                                }
                                case 3 :
                                {
                                    tempCategory = access_ln3;
                                    break;
                                }
                                case 4 :
                                {
                                    tempCategory = access_ln4;
                                    break;
                                }
                            }
                            if (tempCategory.Contains("N"))
                            {
                                // A row skipped here is left out of every grid and so is never
                                // written back by UpdateEventSettingList.
                                continue;
                            }

                            // Group text goes into both the group and category columns: group
                            // drives sorting and grid grouping, category drives FilterEvent.
                            string group = item.Group.ToString();

                            // Values must follow the column order set in InitEventSettingTable;
                            // the interface class lands in ic, which the grid keeps hidden.
                            this.DtbDefaultEventSetting.Rows.Add(item.Enabled,
                                                                item.Number,
                                                                item.Name,
                                                                item.Obis,
                                                                value,
                                                                unit,
                                                                remark,
                                                                regex,
                                                                item.Group,
                                                                item.InterfaceClass, // ic
                                                                access_ln1,
                                                                access_ln2,
                                                                access_ln3,
                                                                access_ln4,
                                                                min,
                                                                max,
                                                                group);
                        }
                    }
                }

                // Rows are ordered by group, a string column, so the ordering is textual; ToTable
                // copies the rows in that order into a new table.
                this.DtbDefaultEventSetting.DefaultView.Sort = "group ASC";
                DataTable dt = this.DtbDefaultEventSetting.DefaultView.ToTable();

                // number is rewritten as 1, 2, 3 and so on in the sorted order, so it reflects
                // position in this load, not item.Number.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["number"] = i + 1;
                }
                dt.AcceptChanges();

                // The sorted table replaces DtbDefaultEventSetting, so a reference taken to the
                // old table no longer sees the loaded rows.
                this.DtbDefaultEventSetting = dt;
                this.DtbDefaultEventSetting.AcceptChanges();

                // Copy DtbDefaultEventSetting To DtbFilteredEventSetting
                this.DtbFilteredEventSetting = this.DtbDefaultEventSetting.Copy();

                // The grid gets an independent Copy with rows, so edits land in the filtered table
                // and reach the default table only through RowUpdated and SelectionChanged.
                this.dgcEventSetting.DataSource = this.DtbFilteredEventSetting;

                // Grouping is set up again because the data source was just replaced.
                this.dgvEventSetting.ClearGrouping();
                this.dgvEventSetting.Columns["group"].GroupIndex = 0;
                this.dgvEventSetting.GroupFormat = "{1}";
                // Expanding all groups shows every setting row without extra clicks.
                this.dgvEventSetting.ExpandAllGroups();

                // The current combo text is reapplied so a reload keeps the chosen filter; this
                // also rebinds the enable and alarm grids.
                this.FilterEvent(this.cboEventFilter.Text);
            }
        }

        // @OUT : Allow editing only when the current access level has R/W permission.
        private void dgvEventSetting_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing rule: the enabled check box is always editable, other cells only when this
            // level's access text contains R/W; a level outside 1 to 4 blocks them.
            string accessLevelReceiverParam = String.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1:
                {
                    accessLevelReceiverParam = "access_ln1";
                    break;
                }
                case 2:
                {
                    accessLevelReceiverParam = "access_ln2";
                    break;
                }
                case 3:
                {
                    accessLevelReceiverParam = "access_ln3";
                    break;
                }
                case 4:
                {
                    accessLevelReceiverParam = "access_ln4";
                    break;
                }
            }

            DataRow dr = this.dgvEventSetting.GetFocusedDataRow();

            // For the enabled column e.Cancel is left as it came in, so that editor opens.
            if (this.dgvEventSetting.FocusedColumn != this.col_enabled)
            {
                if (accessLevelReceiverParam != string.Empty && dr[accessLevelReceiverParam].ToString().Contains("R/W"))
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        // @OUT : Validate the edited value with the row's regex, min and max.
        private void dgvEventSetting_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The row's own regex, min and max, hidden columns filled in LoadEventSetting, define
            // what is accepted.
            DataRow dr = this.dgvEventSetting.GetFocusedDataRow();

            string regexParam = dr["regex"].ToString();
            string min = dr["min"].ToString();
            string max = dr["max"].ToString();

            // The enabled check box is not validated; only text edits go through the rules.
            if (this.dgvEventSetting.FocusedColumn != this.col_enabled)
            {
                // DLMSUtil.ValidateValue decides; the result both marks the edit valid or not and
                // switches the main screen's menu through EnableMenuCaseInputInvalidValue, which
                // txbValueEditor_EditValueChanged calls with false on every text change.
                if (DLMSUtil.ValidateValue(e.Value.ToString(), regexParam, min, max))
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

        //@OUT : Paint the value cell by the access permission of the current level.
        private void dgvEventSetting_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only value cells are recoloured: white where this level has R/W, the ControlLight
            // system colour otherwise, matching what dgvEventSetting_ShowingEditor lets the user
            // edit.
            if (e.Column.Name == "col_value")
            {
                string accessLevelReceiver = String.Empty;
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                    {
                        accessLevelReceiver = "access_ln1";
                        break;
                    }
                    case 2:
                    {
                        accessLevelReceiver = "access_ln2";
                        break;
                    }
                    case 3:
                    {
                        accessLevelReceiver = "access_ln3";
                        break;
                    }
                    case 4:
                    {
                        accessLevelReceiver = "access_ln4";
                        break;
                    }
                }

                DataRow dr = this.dgvEventSetting.GetDataRow(e.RowHandle);
                if (accessLevelReceiver != string.Empty && dr[accessLevelReceiver].ToString().Contains("R/W"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromName("ControlLight");
                }
            }
        }

        /// @OUT : Fill the items of the event filter.
        private void InitEventFilter()
        {
            // Names after All must match the case labels in FilterEvent and the category texts of
            // the CSV and of item groups exactly; any text not listed there falls to FilterEvent's
            // default branch, the same as All.
            this.cboEventFilter.Properties.Items.Add("All");
            this.cboEventFilter.Properties.Items.Add("Under Voltage and Over Voltage");
            this.cboEventFilter.Properties.Items.Add("Reverse Rotation");
            this.cboEventFilter.Properties.Items.Add("Sag and Swell");
            this.cboEventFilter.Properties.Items.Add("Voltage Unbalance");
            this.cboEventFilter.Properties.Items.Add("Maximum Frequency and Minimum Frequency");
            this.cboEventFilter.Properties.Items.Add("THD Voltage");
            this.cboEventFilter.Properties.Items.Add("Reverse current");
            this.cboEventFilter.Properties.Items.Add("Over current");
            this.cboEventFilter.Properties.Items.Add("Demand Overload");
            this.cboEventFilter.Properties.Items.Add("THD Current");
            this.cboEventFilter.Properties.Items.Add("Phase Loss");
            this.cboEventFilter.Properties.Items.Add("Power Outage and Power Restoration");
            this.cboEventFilter.Properties.Items.Add("Momentary Interruption");
            this.cboEventFilter.Properties.Items.Add("Meter-Covering");
            this.cboEventFilter.Properties.Items.Add("Bypass and Earth Load");
            this.cboEventFilter.Properties.Items.Add("Reverse Connection");
            this.cboEventFilter.Properties.Items.Add("Invalid Password");
            this.cboEventFilter.Properties.Items.Add("General/Alarm Meter Self Checking");
            this.cboEventFilter.Properties.Items.Add("Time Deviation");
            this.cboEventFilter.Properties.Items.Add("Load Limit Lockout");
            this.cboEventFilter.Properties.Items.Add("General Event");
            this.cboEventFilter.Properties.Items.Add("Pulse Output");
            this.cboEventFilter.Properties.Items.Add("Wiring Wrong");
            this.cboEventFilter.Properties.Items.Add("VT Failure/Cable Loose");
            this.cboEventFilter.Properties.Items.Add("Access/Execute Meter Self Checking");
            this.cboEventFilter.Properties.Items.Add("Other Setting");
            // Index 0 is All, so a first FilterEvent with the combo text shows every supported
            // row.
            this.cboEventFilter.SelectedIndex = 0;
        }

        /// @OUT : Get EventSetting has enabled or not.
        public bool isEventSettingEnabled
        {
            // Reads the Read / Program Event box directly, so it reflects both user clicks and
            // SetEventEnabledByConfig.
            get { return this.chkEnabledEventSetting.Checked; }
        }

        // @OUT : Reset Enable/Disable EventSetting.
        public void SetEventSettingEnabled()
        {
            // Only recolours the event tab header through SC2140_MeterSetting: two green shades
            // when checked, dark gray otherwise.
            if (this.chkEnabledEventSetting.Checked == true)
            {
                SC2140_MeterSetting.SetBackColorHeader_EventTabPageSMW110(System.Drawing.Color.FromArgb(120, 198, 114), System.Drawing.Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_EventTabPageSMW110(System.Drawing.Color.DarkGray, System.Drawing.Color.DarkGray);
            }
        }

        // @OUT : Define EventSetting that has been enabled.
        public void SetEventEnabledByConfig(bool isEnabled)
        {
            // Setting Checked raises CheckedChanged only if the value changes, so the direct call
            // keeps the header colour right when it was already equal.
            this.chkEnabledEventSetting.Checked = isEnabled;
            this.SetEventSettingEnabled();
        }

        /// @IN : When chkEnabledEventSetting handle CheckedChanged event.
        /// @OUT : Set backcolor for Header
        private void chkEnabledEventSetting_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the header colour in step with user clicks on the box.
            this.SetEventSettingEnabled();
        }

        /// @IN : TemplateItem that holds the event detection enabled flags.
        /// @OUT : Load the flags into the event enabled table.
        private void LoadTemplateEventEnabled(TemplateItem eventEnableItem)
        {
            // Expects AttributeList[1] to hold six composite elements, one per event group, in the
            // same order as groups 1 to 6 in UpdateCheckedStateForEventEnabled.
            if (eventEnableItem.AttributeList != null)
            {
                // Checking that the value are contain event enabled.
                byte[] of1 = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[0].ByteValue);
                // Each piece goes through DLMSConvert.HexToBit; below, an entry equal to 1 marks a
                // checked row and any other value an unchecked one.
                byte[] of2 = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[1].ByteValue);
                byte[] of3 = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[2].ByteValue);
                byte[] of4 = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[3].ByteValue);
                byte[] of5 = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[4].ByteValue);
                byte[] of6 = DLMSConvert.HexToBit(eventEnableItem.AttributeList[1].Value.CompositeValue[5].ByteValue);

                // 224 matches what UpdateCheckedStateForEventEnabled packs: 64 for group 1 plus
                // five groups of 32. Pieces are placed end to end, each at the summed length of
                // those before it, so with those sizes they start at 0, 64, 96, 128, 160 and 192.
                this.TemplateEventEnabled = new byte[224];
                Array.Copy(of1, this.TemplateEventEnabled, of1.Length);
                Array.Copy(of2, 0, this.TemplateEventEnabled, of1.Length, of2.Length);
                Array.Copy(of3, 0, this.TemplateEventEnabled, (of1.Length + of2.Length), of3.Length);
                Array.Copy(of4, 0, this.TemplateEventEnabled, (of1.Length + of2.Length + of3.Length), of4.Length);
                Array.Copy(of5, 0, this.TemplateEventEnabled, (of1.Length + of2.Length + of3.Length + of4.Length), of5.Length);
                Array.Copy(of6, 0, this.TemplateEventEnabled, (of1.Length + of2.Length + of3.Length + of4.Length + of5.Length), of6.Length);

                // Row i takes entry i, so the first 224 CSV rows must be in bit order, grouped the
                // same way the Update method later selects them by group.
                for (int i = 0; i < this.TemplateEventEnabled.Length; i++)
                {
                    this.DtbDefaultEventEnabled.Rows[i]["check"] = (this.TemplateEventEnabled[i] == 1);
                }

                // Filter for not contain reserved items.
                this.DtbFilteredEventEnabled = this.DtbDefaultEventEnabled.Select("item NOT LIKE 'Reserved'", "id ASC").CopyToDataTable();
                // The grid gets a fresh table of the non-Reserved rows in id order; LIKE with no
                // wildcard matches the whole text, so only rows named exactly Reserved, in any
                // letter case, drop out while keeping their bits in the default table.
                this.DtbFilteredEventEnabled.AcceptChanges();

                // Category and group stay in the table for filtering and grouping but are hidden
                // as cells.
                this.col_enabled_category.Visible = false;
                this.col_enabled_group.Visible = false;

                // Rebinding replaces the empty clone bound in InitEventEnabledAndAlarmTable.
                this.dgcEventEnabled.DataSource = this.DtbFilteredEventEnabled;
                // Groups are expanded so every check box is visible at once.
                this.dgvEventEnabled.ExpandAllGroups();
            }
        }

        /// @IN : TemplateItem that holds the alarm flag enabled flags.
        /// @OUT : Load the flags into the event alarm table.
        private void LoadTemplateEventAlarm(TemplateItem eventAlarmItem)
        {
            // Unlike the enable item, the alarm item may be absent; the alarm table then keeps the
            // check values read from the CSV, and its grid shows rows only after FilterEvent.
            if (eventAlarmItem != null && eventAlarmItem.AttributeList != null)
            {
                // Checking that the value are contain event alarm enabled.
                byte[] af1 = DLMSConvert.HexToBit(eventAlarmItem.AttributeList[1].Value.CompositeValue[0].ByteValue);
                // Each alarm piece is unpacked with DLMSConvert.HexToBit just as the enable pieces
                // are.
                byte[] af2 = DLMSConvert.HexToBit(eventAlarmItem.AttributeList[1].Value.CompositeValue[1].ByteValue);
                byte[] af3 = DLMSConvert.HexToBit(eventAlarmItem.AttributeList[1].Value.CompositeValue[2].ByteValue);
                byte[] af4 = DLMSConvert.HexToBit(eventAlarmItem.AttributeList[1].Value.CompositeValue[3].ByteValue);
                byte[] af5 = DLMSConvert.HexToBit(eventAlarmItem.AttributeList[1].Value.CompositeValue[4].ByteValue);
                byte[] af6 = DLMSConvert.HexToBit(eventAlarmItem.AttributeList[1].Value.CompositeValue[5].ByteValue);

                // Same 224-entry layout and end-to-end placement as TemplateEventEnabled, mirrored
                // by UpdateCheckedStateForEventAlarm.
                this.TemplateEventAlarm = new byte[224];
                Array.Copy(af1, TemplateEventAlarm, af1.Length);
                Array.Copy(af2, 0, this.TemplateEventAlarm, af1.Length, af2.Length);
                Array.Copy(af3, 0, this.TemplateEventAlarm, (af1.Length + af2.Length), af3.Length);
                Array.Copy(af4, 0, this.TemplateEventAlarm, (af1.Length + af2.Length + af3.Length), af4.Length);
                Array.Copy(af5, 0, this.TemplateEventAlarm, (af1.Length + af2.Length + af3.Length + af4.Length), af5.Length);
                Array.Copy(af6, 0, this.TemplateEventAlarm, (af1.Length + af2.Length + af3.Length + af4.Length + af5.Length), af6.Length);

                for (int i = 0; i < this.TemplateEventAlarm.Length; i++)
                {
                    // Row i of the alarm table takes entry i, in the same CSV order as the enable
                    // table it was copied from.
                    this.DtbDefaultEventAlarm.Rows[i]["check"] = (this.TemplateEventAlarm[i] == 1);
                }

                // Filter for not contain reserved items.
                this.DtbFilteredEventAlarm = this.DtbDefaultEventAlarm.Select("item NOT LIKE 'Reserved'", "id ASC").CopyToDataTable();
                // Reserved rows are left out of the alarm grid the same way as for the enable
                // grid.
                this.DtbFilteredEventAlarm.AcceptChanges();

                this.col_alarm_category.Visible = false;
                this.col_alarm_group.Visible = false;

                this.dgcEventAlarm.DataSource = this.DtbFilteredEventAlarm;
                this.dgvEventAlarm.ExpandAllGroups();
            }
        }

        //@OUT : Filter the event tables by the selected group.
        private void FilterEvent(string groupName)
        {
            // Clearing first empties whatever the grids show; the tables may then be replaced by
            // new ones from CopyToDataTable, so all three grids are rebound at the end.
            this.DtbFilteredEventEnabled.Clear();
            this.DtbFilteredEventAlarm.Clear();
            this.DtbFilteredEventSetting.Clear();

            // Null means a branch chose no rows for that grid, which the checks below treat like
            // an empty result.
            DataRow[] drFilteredEventEnabled = null;
            DataRow[] drFilteredEventAlarm = null;
            DataRow[] drFilteredEventSetting = null;

            // Three outcomes: a named event category filters all three grids, Other Setting shows
            // only setting rows and empties both flag grids, and anything else, All included,
            // shows everything supported.
            switch (groupName)
            {
                case "Under Voltage and Over Voltage":
                case "Reverse Rotation":
                case "Sag and Swell":
                case "Voltage Unbalance":
                case "Maximum Frequency and Minimum Frequency":
                case "THD Voltage":
                case "Reverse current":
                case "Over current":
                case "Demand Overload":
                case "THD Current":
                case "Phase Loss":
                case "Power Outage and Power Restoration":
                case "Momentary Interruption":
                case "Meter-Covering":
                case "Bypass and Earth Load":
                case "Reverse Connection":
                case "Invalid Password":
                case "General/Alarm Meter Self Checking":
                case "Time Deviation":
                case "Load Limit Lockout":
                case "General Event":
                case "Pulse Output":
                case "Wiring Wrong":
                case "VT Failure/Cable Loose":
                case "Access/Execute Meter Self Checking":
                {
                    // Flag rows must match the category, not be Reserved, and carry Y in the
                    // column named M plus the meter phase wire, so a phase wire of 3P4W tests
                    // column M3P4W; a value that builds no existing column name makes Select
                    // throw.
                    drFilteredEventEnabled  = this.DtbDefaultEventEnabled.Select("category LIKE '" + groupName + "' AND item NOT LIKE 'Reserved' AND M" + SC2140_MeterSetting.SettingTemplate.MeterPhaseWire.ToString() + "='Y'", "id ASC");
                    drFilteredEventAlarm    = this.DtbDefaultEventAlarm.Select("category LIKE '" + groupName + "' AND item NOT LIKE 'Reserved' AND M" + SC2140_MeterSetting.SettingTemplate.MeterPhaseWire.ToString() + "='Y'", "id ASC");
                    // Setting rows match on the category filled from the item group and keep their
                    // load numbering.
                    drFilteredEventSetting  = this.DtbDefaultEventSetting.Select("category LIKE '" + groupName + "'", "number ASC");
                    break;
                }
                case "Other Setting":
                {
                    // Only setting rows qualify here; the flag arrays stay null so both flag grids
                    // end up empty.
                    drFilteredEventSetting  = this.DtbDefaultEventSetting.Select("category = 'Other Setting'");
                    break;
                }
                default:
                {
                    // For All, flag rows still need a Y for the current phase wire, so unsupported
                    // flags stay hidden.
                    drFilteredEventEnabled  = this.DtbDefaultEventEnabled.Select("item NOT LIKE 'Reserved' AND M" + SC2140_MeterSetting.SettingTemplate.MeterPhaseWire.ToString() + "='Y'", "id ASC");
                    drFilteredEventAlarm    = this.DtbDefaultEventAlarm.Select("item NOT LIKE 'Reserved' AND M" + SC2140_MeterSetting.SettingTemplate.MeterPhaseWire.ToString() + "='Y'", "id ASC");
                    // Select with no filter returns every setting row, since those were already
                    // filtered by support and access when loaded.
                    drFilteredEventSetting  = this.DtbDefaultEventSetting.Select();
                    break;
                }
            }

            // CopyToDataTable throws on an empty sequence, so an empty or null result keeps the
            // cleared existing table, schema included, instead.
            if (drFilteredEventEnabled != null && drFilteredEventEnabled.Count() > 0)
            {
                // The new table replaces the old reference; the grid is pointed at it further
                // down.
                this.DtbFilteredEventEnabled = drFilteredEventEnabled.CopyToDataTable();
            }
            else
            {
                this.DtbFilteredEventEnabled.Rows.Clear();   
            }

            if (drFilteredEventAlarm != null && drFilteredEventAlarm.Count() > 0)
            {
                this.DtbFilteredEventAlarm = drFilteredEventAlarm.CopyToDataTable();
            }
            else
            {
                this.DtbFilteredEventAlarm.Rows.Clear();
            }

            // drFilteredEventSetting is set on every branch, so only its count is tested.
            if (drFilteredEventSetting.Count() > 0)
            {
                this.DtbFilteredEventSetting = drFilteredEventSetting.CopyToDataTable();
            }
            else
            {
                this.DtbFilteredEventSetting.Rows.Clear();
            }

            // Each filtered table is marked unchanged, rebound and expanded; the category columns
            // are hidden each time.
            this.DtbFilteredEventEnabled.AcceptChanges();
            this.col_enabled_category.Visible = false;
            // Rebinding is needed because CopyToDataTable may have produced a table the grid is
            // not bound to yet.
            this.dgcEventEnabled.DataSource = this.DtbFilteredEventEnabled;
            this.dgvEventEnabled.ExpandAllGroups();

            this.DtbFilteredEventAlarm.AcceptChanges();
            this.col_alarm_category.Visible = false;
            this.dgcEventAlarm.DataSource = this.DtbFilteredEventAlarm;
            this.dgvEventAlarm.ExpandAllGroups();

            this.DtbFilteredEventSetting.AcceptChanges();
            this.dgcEventSetting.DataSource = this.DtbFilteredEventSetting;
            this.dgvEventSetting.ExpandAllGroups();
        }

        private void cboEventFilter_Properties_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Filtering happens when the popup closes, using the chosen item's text.
            this.FilterEvent(e.Value.ToString());
        }

        /// @OUT : Sync DataRow of the checked State.
        public void UpdateEnabledForEventSettingList()
        {
            // Copies every default row's enabled state to the item with the same OBIS; it needs
            // EventItemList set and an item for each row's OBIS.
            foreach (DataRow ItemRow in this.DtbDefaultEventSetting.Rows)
            {
                this.EventItemList.Where(i => i.Obis == ItemRow["obis"].ToString()).FirstOrDefault().Enabled = Convert.ToBoolean(ItemRow["enabled"]);
            }
        }

        /// @ARG : 1) Event sender of gridview.
        ///        2) Event SelectionChangedEventArgs of gridview.
        /// @OUT : When the value of count is more than one while selected value is accumulator and updated value to the DtbDefaultEventSetting.
        private void dgvEventSetting_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Only a multi-selection toggles; selecting a single row changes nothing here.
            if (this.dgvEventSetting.SelectedRowsCount > 1)
            {
                int[] sr = this.dgvEventSetting.GetSelectedRows();

                int enabledCount = 0;

                // Group rows have negative handles and are dropped so only data rows count.
                sr = sr.Where(val => val >= 0).ToArray();

                foreach (var item in sr)
                {
                    // GetDataSourceRowIndex maps the view handle to the row's index in
                    // DtbFilteredEventSetting, the table bound to this grid.
                    var row = this.dgvEventSetting.GetDataSourceRowIndex(item);
                    if (Convert.ToBoolean(this.DtbFilteredEventSetting.Rows[row]["enabled"]))
                        enabledCount++;
                }

                foreach (var item in sr)
                {
                    var row = this.dgvEventSetting.GetDataSourceRowIndex(item);

                    // If every selected row was enabled they all turn off, otherwise they all turn
                    // on: with three selected and two enabled, 2 ≠ 3 so all three become enabled.
                    if (enabledCount == sr.Count())
                        this.DtbFilteredEventSetting.Rows[row]["enabled"] = false;
                    else
                        this.DtbFilteredEventSetting.Rows[row]["enabled"] = true;
                }

                // Every filtered row, not only the selected ones, is copied to the default row
                // with the same OBIS, then on to EventItemList.
                foreach (DataRow targetRow in this.DtbFilteredEventSetting.Rows)
                {
                    // FirstOrDefault takes the first default row with that OBIS, so OBIS text must
                    // be unique across setting rows for the right row to change.
                    var row = this.DtbDefaultEventSetting.Select("obis='" + targetRow["obis"] + "'").FirstOrDefault();
                    row["enabled"] = targetRow["enabled"];
                }

                this.DtbDefaultEventSetting.AcceptChanges();
                // CloseEditor commits any open cell editor before the item list is updated.
                this.dgvEventSetting.CloseEditor();
                this.UpdateEnabledForEventSettingList();
            }
        }

        /// @OUT : When handle RowUpdated event of gridview of eventsettingparams.
        private void dgvEventSetting_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // The row handle is resolved through the view, so the grid's sort order does not affect
            // which row is synced.
            DataRow filteredEventSettingDataRow = this.dgvEventSetting.GetDataRow(e.RowHandle);

            // Enabled and value both go back by OBIS; the item list receives only the enabled
            // state here, values wait for UpdateEventSettingList.
            var row = this.DtbDefaultEventSetting.Select("obis='" + filteredEventSettingDataRow["obis"] + "'").FirstOrDefault();
            row["enabled"] = filteredEventSettingDataRow["enabled"];
            row["value"] = filteredEventSettingDataRow["value"];

            this.DtbDefaultEventSetting.AcceptChanges();
            this.dgvEventSetting.CloseEditor();
            this.UpdateEnabledForEventSettingList();
        }

        // @OUT : Sync Checked State to Template.
        public void UpdateCheckedStateForEventAlarm()
        {
            // Returns quietly when the template has no alarm item, matching
            // LoadTemplateEventAlarm.
            TemplateItem eventAlarmItem = this.EventItemList.Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.56.1.255").FirstOrDefault();
            if (eventAlarmItem == null)
            {
                return;
            }

            // Group 1 holds up to 64 flags, groups 2 to 6 up to 32 each; unused tail entries stay
            // false.
            bool[] alarmflag1 = new bool[64];
            bool[] alarmflag2 = new bool[32];
            bool[] alarmflag3 = new bool[32];
            bool[] alarmflag4 = new bool[32];
            bool[] alarmflag5 = new bool[32];
            bool[] alarmflag6 = new bool[32];

            // Voltage Related Event.
            DataRow[] drAlarm1 = this.DtbDefaultEventAlarm.Select("group = '1:" + "Voltage Related Event" + "'");
            // Rows are taken in table order within the group, so the i-th row of group 1 becomes
            // flag i, the counterpart of the row-to-bit layout in LoadTemplateEventAlarm.
            for (int i = 0; i < drAlarm1.Count(); i++)
            {
                // The check is turned into 1 or 0 and back, so the flag simply equals the row's
                // check value.
                int num = (Convert.ToBoolean(drAlarm1[i]["check"])) ? 1 : 0;
                alarmflag1[i] = Convert.ToBoolean(num);
            }
            // DLMSConvert.BitToHex repacks the flags and the result replaces composite element 0;
            // each later group fills the next element.
            eventAlarmItem.AttributeList[1].Value.CompositeValue[0].ByteValue = DLMSConvert.BitToHex(alarmflag1);

            // Current Related Event.
            DataRow[] drAlarm2 = this.DtbDefaultEventAlarm.Select("group = '2:" + "Current Related Event" + "'");
            for (int i = 0; i < drAlarm2.Count(); i++)
            {
                int num = (Convert.ToBoolean(drAlarm2[i]["check"])) ? 1 : 0;
                alarmflag2[i] = Convert.ToBoolean(num);
            }
            eventAlarmItem.AttributeList[1].Value.CompositeValue[1].ByteValue = DLMSConvert.BitToHex(alarmflag2);

            // Power Failure Related Event.
            DataRow[] drAlarm3 = this.DtbDefaultEventAlarm.Select("group = '3:" + "Power Failure Related Event" + "'");
            for (int i = 0; i < drAlarm3.Count(); i++)
            {
                int num = (Convert.ToBoolean(drAlarm3[i]["check"])) ? 1 : 0;
                alarmflag3[i] = Convert.ToBoolean(num);
            }
            eventAlarmItem.AttributeList[1].Value.CompositeValue[2].ByteValue = DLMSConvert.BitToHex(alarmflag3);

            // Tampering Related Event.
            DataRow[] drAlarm4 = this.DtbDefaultEventAlarm.Select("group = '4:" + "Tampering Related Event" + "'");
            for (int i = 0; i < drAlarm4.Count(); i++)
            {
                int num = (Convert.ToBoolean(drAlarm4[i]["check"])) ? 1 : 0;
                alarmflag4[i] = Convert.ToBoolean(num);
            }
            eventAlarmItem.AttributeList[1].Value.CompositeValue[3].ByteValue = DLMSConvert.BitToHex(alarmflag4);

            // General/Alarm Related Event.
            DataRow[] drAlarm5 = this.DtbDefaultEventAlarm.Select("group = '5:" + "General/Alarm Event" + "'");
            for (int i = 0; i < drAlarm5.Count(); i++)
            {
                int num = (Convert.ToBoolean(drAlarm5[i]["check"])) ? 1 : 0;
                alarmflag5[i] = Convert.ToBoolean(num);
            }
            eventAlarmItem.AttributeList[1].Value.CompositeValue[4].ByteValue = DLMSConvert.BitToHex(alarmflag5);

            // Access/Execute Related Event.
            DataRow[] drAlarm6 = this.DtbDefaultEventAlarm.Select("group = '6:" + "Access/Execute Event" + "'");
            for (int i = 0; i < drAlarm6.Count(); i++)
            {
                int num = (Convert.ToBoolean(drAlarm6[i]["check"])) ? 1 : 0;
                alarmflag6[i] = Convert.ToBoolean(num);
            }
            // All six elements are rewritten on every call, even when only one check changed.
            eventAlarmItem.AttributeList[1].Value.CompositeValue[5].ByteValue = DLMSConvert.BitToHex(alarmflag6);
        }

        /// @OUT : Toggle the check state of the selected rows.
        private void dgvEventAlarm_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Same toggle rule as the settings grid, applied to alarm check marks.
            if (this.dgvEventAlarm.SelectedRowsCount > 1)
            {
                int[] sr = this.dgvEventAlarm.GetSelectedRows();

                int CheckCount = 0;

                // Group rows have negative handles and are removed before counting.
                sr = sr.Where(val => val >= 0).ToArray();

                foreach (var item in sr)
                {
                    var row = this.dgvEventAlarm.GetDataSourceRowIndex(item);
                    // Rows are read from DtbFilteredEventAlarm, the table bound to this grid, at
                    // the index the view maps to.
                    if (Convert.ToBoolean(this.DtbFilteredEventAlarm.Rows[row]["check"]))
                        CheckCount++;
                }

                foreach (var item in sr)
                {
                    var row = this.dgvEventAlarm.GetDataSourceRowIndex(item);

                    if (CheckCount == sr.Count())
                        this.DtbFilteredEventAlarm.Rows[row]["check"] = false;
                    else
                        this.DtbFilteredEventAlarm.Rows[row]["check"] = true;

                }

                foreach (DataRow targetRow in this.DtbFilteredEventAlarm.Rows)
                {
                    // Matching back is by item name, taking the first default row with that name,
                    // so item names must be unique in the CSV for the right check to move.
                    var row = this.DtbDefaultEventAlarm.Select("item='" + targetRow["item"] + "'").FirstOrDefault();
                    row["check"] = targetRow["check"];
                }

                // AcceptChanges marks the copied checks as unchanged before the template is
                // repacked.
                this.DtbDefaultEventAlarm.AcceptChanges();
                this.dgvEventAlarm.CloseEditor();
                // Repacks all alarm flags into the template right away.
                this.UpdateCheckedStateForEventAlarm();
            }
        }

        //@OUT : When handle RowUpdated event of gridview of event alarm.
        private void dgvEventAlarm_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // After any row edit the whole filtered alarm table is copied back by item name, not
            // just the edited row.
            foreach (DataRow targetRow in this.DtbFilteredEventAlarm.Rows)
            {
                var row = this.DtbDefaultEventAlarm.Select("item='" + targetRow["item"] + "'").FirstOrDefault();
                row["check"] = targetRow["check"];
            }

            this.DtbDefaultEventAlarm.AcceptChanges();
            this.dgvEventAlarm.CloseEditor();
            // Keeps the template's alarm bytes in step with every row edit.
            this.UpdateCheckedStateForEventAlarm();
        }

        // @OUT : Sync Checked State to Template.
        public void UpdateCheckedStateForEventEnabled()
        {
            // The enable item is looked up again by class and OBIS; this method expects it to be
            // present, as SetEventSettingList requires before loading.
            TemplateItem eventEnabledItem = this.EventItemList.Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.56.0.255").FirstOrDefault();

            // Same 64 plus five times 32 layout as the alarm side; the six results replace
            // composite elements 0 to 5 of the enable item.
            bool[] of1 = new bool[64];
            bool[] of2 = new bool[32];
            bool[] of3 = new bool[32];
            bool[] of4 = new bool[32];
            bool[] of5 = new bool[32];
            bool[] of6 = new bool[32];

            // Voltage Related Event.
            DataRow[] drEventEnabled1 = this.DtbDefaultEventEnabled.Select("group = '1:" + "Voltage Related Event" + "'");
            // The i-th row of the group, in table order, becomes flag i.
            for (int i = 0; i < drEventEnabled1.Count(); i++)
            {
                int num = (Convert.ToBoolean(drEventEnabled1[i]["check"])) ? 1 : 0;
                of1[i] = Convert.ToBoolean(num);
            }
            // Composite element 0 receives group 1's flags, and elements 1 to 5 receive groups 2
            // to 6 in turn below.
            eventEnabledItem.AttributeList[1].Value.CompositeValue[0].ByteValue = DLMSConvert.BitToHex(of1);

            // Current Related Event.
            DataRow[] drEventEnabled2 = this.DtbDefaultEventEnabled.Select("group = '2:" + "Current Related Event" + "'");
            for (int i = 0; i < drEventEnabled2.Count(); i++)
            {
                int num = (Convert.ToBoolean(drEventEnabled2[i]["check"])) ? 1 : 0;
                of2[i] = Convert.ToBoolean(num);
            }
            eventEnabledItem.AttributeList[1].Value.CompositeValue[1].ByteValue = DLMSConvert.BitToHex(of2);

            // Power Failure Related Event.
            DataRow[] drEventEnabled3 = this.DtbDefaultEventEnabled.Select("group = '3:" + "Power Failure Related Event" + "'");
            for (int i = 0; i < drEventEnabled3.Count(); i++)
            {
                int num = (Convert.ToBoolean(drEventEnabled3[i]["check"])) ? 1 : 0;
                of3[i] = Convert.ToBoolean(num);
            }
            eventEnabledItem.AttributeList[1].Value.CompositeValue[2].ByteValue = DLMSConvert.BitToHex(of3);

            // Tampering Related Event.
            DataRow[] drEventEnabled4 = this.DtbDefaultEventEnabled.Select("group = '4:" + "Tampering Related Event" + "'");
            for (int i = 0; i < drEventEnabled4.Count(); i++)
            {
                int num = (Convert.ToBoolean(drEventEnabled4[i]["check"])) ? 1 : 0;
                of4[i] = Convert.ToBoolean(num);
            }
            eventEnabledItem.AttributeList[1].Value.CompositeValue[3].ByteValue = DLMSConvert.BitToHex(of4);

            // General/Alarm Related Event.
            DataRow[] drEventEnabled5 = this.DtbDefaultEventEnabled.Select("group = '5:" + "General/Alarm Event" + "'");
            for (int i = 0; i < drEventEnabled5.Count(); i++)
            {
                int num = (Convert.ToBoolean(drEventEnabled5[i]["check"])) ? 1 : 0;
                of5[i] = Convert.ToBoolean(num);
            }
            eventEnabledItem.AttributeList[1].Value.CompositeValue[4].ByteValue = DLMSConvert.BitToHex(of5);

            // Access/Execute Related Event.
            DataRow[] drEventEnabled6 = this.DtbDefaultEventEnabled.Select("group = '6:" + "Access/Execute Event" + "'");
            for (int i = 0; i < drEventEnabled6.Count(); i++)
            {
                int num = (Convert.ToBoolean(drEventEnabled6[i]["check"])) ? 1 : 0;
                of6[i] = Convert.ToBoolean(num);
            }
            eventEnabledItem.AttributeList[1].Value.CompositeValue[5].ByteValue = DLMSConvert.BitToHex(of6);
        }

        /// @OUT : Toggle the check state of the selected rows.
        private void dgvEventEnabled_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Mirrors dgvEventAlarm_SelectionChanged for the enable grid, including the
            // all-on-else-off rule.
            if (this.dgvEventEnabled.SelectedRowsCount > 1)
            {
                int[] sr = this.dgvEventEnabled.GetSelectedRows();

                int CheckCount = 0;

                sr = sr.Where(val => val >= 0).ToArray();

                foreach (var item in sr)
                {
                    var row = this.dgvEventEnabled.GetDataSourceRowIndex(item);
                    if (Convert.ToBoolean(this.DtbFilteredEventEnabled.Rows[row]["check"]))
                        CheckCount++;
                }

                foreach (var item in sr)
                {
                    var row = this.dgvEventEnabled.GetDataSourceRowIndex(item);

                    if (CheckCount == sr.Count())
                        this.DtbFilteredEventEnabled.Rows[row]["check"] = false;
                    else
                        this.DtbFilteredEventEnabled.Rows[row]["check"] = true;

                }

                foreach (DataRow targetRow in this.DtbFilteredEventEnabled.Rows)
                {
                    // Same first-match lookup by item name as the alarm grid.
                    var row = this.DtbDefaultEventEnabled.Select("item='" + targetRow["item"] + "'").FirstOrDefault();
                    row["check"] = targetRow["check"];
                }

                this.DtbDefaultEventEnabled.AcceptChanges();
                this.dgvEventEnabled.CloseEditor();
                // Repacks the enable flags right after each multi-selection toggle.
                this.UpdateCheckedStateForEventEnabled();
            }
        }

        /// @OUT : When handle RowUpdated event of gridview of event enabled.
        private void dgvEventEnabled_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Copies the whole filtered enable table back by item name, then repacks all six
            // enable pieces.
            foreach (DataRow targetRow in this.DtbFilteredEventEnabled.Rows)
            {
                var row = this.DtbDefaultEventEnabled.Select("item='" + targetRow["item"] + "'").FirstOrDefault();
                row["check"] = targetRow["check"];
            }

            this.DtbDefaultEventEnabled.AcceptChanges();
            this.dgvEventEnabled.CloseEditor();
            this.UpdateCheckedStateForEventEnabled();
        }

        // @OUT : custom the group by as set the rule.
        private void dgvEventEnabled_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // GroupText holds the raw group value, because GroupFormat is {1}; the six known
            // values lose their number prefix, e.g. 2:Current Related Event shows as Current
            // Related Event, and any other text is drawn unchanged.
            var drawInfo = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            string rowClick = drawInfo.GroupText;

            switch(rowClick)
            {
                case "1:Voltage Related Event" :
                {
                    drawInfo.GroupText = "Voltage Related Event";
                    break;
                }
                case "2:Current Related Event" :
                {
                    drawInfo.GroupText = "Current Related Event";
                    break;
                }
                case "3:Power Failure Related Event" :
                {
                    drawInfo.GroupText = "Power Failure Related Event";
                    break;
                }
                case "4:Tampering Related Event" :
                {
                    drawInfo.GroupText = "Tampering Related Event";
                    break;
                }
                case "5:General/Alarm Event" :
                {
                    drawInfo.GroupText = "General/Alarm Event";
                    break;
                }
                case "6:Access/Execute Event" :
                {
                    drawInfo.GroupText = "Access/Execute Event";
                    break;
                }
            }
        }

        // @OUT : custom the group by as set the rule.
        private void dgvEventAlarm_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Same prefix removal for the alarm grid; both lists must match the group texts used
            // in the Update methods.
            var drawInfo = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            string rowClick = drawInfo.GroupText;

            switch (rowClick)
            {
                case "1:Voltage Related Event":
                {
                    drawInfo.GroupText = "Voltage Related Event";
                    break;
                }
                case "2:Current Related Event":
                {
                    drawInfo.GroupText = "Current Related Event";
                    break;
                }
                case "3:Power Failure Related Event":
                {
                    drawInfo.GroupText = "Power Failure Related Event";
                    break;
                }
                case "4:Tampering Related Event":
                {
                    drawInfo.GroupText = "Tampering Related Event";
                    break;
                }
                case "5:General/Alarm Event":
                {
                    drawInfo.GroupText = "General/Alarm Event";
                    break;
                }
                case "6:Access/Execute Event":
                {
                    drawInfo.GroupText = "Access/Execute Event";
                    break;
                }
            }
        }

        //@ OUT : Refresh the lang type of the texts in this control.
        public void SetLang()
        {
            // Each text is looked up by key for the main screen's country code.
            this.chkEnabledEventSetting.Text    = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblEventFilter.Text            = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_fillter_label", SC2000_Main.MainSC.CountryCode);

            // The tip describes the Shift selection that drives the multi-selection toggle
            // handlers.
            this.lblTipsMultiSelect.Text        = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_tip_multi_select", SC2000_Main.MainSC.CountryCode);

            this.grpEventEnable.Text            = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_detection_enable_group", SC2000_Main.MainSC.CountryCode);
            this.grpAlarmFlagEnable.Text        = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_alarm_detection_enable_group", SC2000_Main.MainSC.CountryCode);
            this.grpEventDetectionSetting.Text  = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_event_detection_setting_group", SC2000_Main.MainSC.CountryCode);

            // Only the visible setting columns get translated captions; hidden columns and the
            // flag grids get none.
            this.col_number.Caption             = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_name.Caption               = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_obis.Caption               = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_value.Caption              = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_unit.Caption               = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_unit_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_remark.Caption             = SC2000_Main.MainSC.Langauge.GetLang("sst_event_setting_remark_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

        /// @IN : Value has been changed from input in txbValueEditor .
        private void txbValueEditor_EditValueChanged(object sender, EventArgs e)
        {
            // Any typing calls the menu switch with false at once; only a passing
            // dgvEventSetting_ValidatingEditor calls it with true again.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }

        /// @ARG : 1) Sender : whoever as sender has.
        ///        2) EventArgs e : declared value of EventArgs.
        private void chkEventSettingItem_CheckedChanged(object sender, EventArgs e)
        {
            // CloseEditor posts the checkbox edit to the bound row;
            // UpdateEnabledForEventSettingList then copies the enabled column of
            // DtbDefaultEventSetting into the items.
            this.dgvEventSetting.CloseEditor();
            this.UpdateEnabledForEventSettingList();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only when disposing from code, then lets the base
            // class dispose the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the enable and alarm grids sit side by side in splitContainer2, which
        /// fills the left panel of splitContainer1, with the setting grid on the right; all grid
        /// and editor handlers are wired here. regex, group, category, ic, access and min/max
        /// columns get no Visible or VisibleIndex, so they carry data for the code, and access_ln4
        /// has no grid column at all.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkEventEnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CheckAlarmEnableCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grpEventEnable = new System.Windows.Forms.GroupBox();
            this.dgcEventEnabled = new DevExpress.XtraGrid.GridControl();
            this.dgvEventEnabled = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_enabled_check = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEnableEvent = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_enabled_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_enabled_category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_enabled_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpAlarmFlagEnable = new System.Windows.Forms.GroupBox();
            this.dgcEventAlarm = new DevExpress.XtraGrid.GridControl();
            this.dgvEventAlarm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_alarm_check = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEnableAlarm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_alarm_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alarm_category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alarm_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpEventDetectionSetting = new System.Windows.Forms.GroupBox();
            this.dgcEventSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvEventSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_enabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEventSettingItem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txbValueEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_regex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_min_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_max_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboEventFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEventFilter = new DevExpress.XtraEditors.LabelControl();
            this.pnlCalendarHeader = new DevExpress.XtraEditors.PanelControl();
            this.chkEnabledEventSetting = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lblTipsMultiSelect = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chkEventEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckAlarmEnableCheckEdit)).BeginInit();
            this.grpEventEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEnableEvent)).BeginInit();
            this.grpAlarmFlagEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEnableAlarm)).BeginInit();
            this.grpEventDetectionSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEventSettingItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEventFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCalendarHeader)).BeginInit();
            this.pnlCalendarHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledEventSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkEventEnable
            // 
            this.chkEventEnable.AutoHeight = false;
            this.chkEventEnable.Caption = "Check";
            this.chkEventEnable.Name = "chkEventEnable";
            // 
            // CheckAlarmEnableCheckEdit
            // 
            this.CheckAlarmEnableCheckEdit.AutoHeight = false;
            this.CheckAlarmEnableCheckEdit.Caption = "Check";
            this.CheckAlarmEnableCheckEdit.ImageIndexChecked = 0;
            this.CheckAlarmEnableCheckEdit.ImageIndexUnchecked = 1;
            this.CheckAlarmEnableCheckEdit.Name = "CheckAlarmEnableCheckEdit";
            // 
            // grpEventEnable
            // 
            this.grpEventEnable.Controls.Add(this.dgcEventEnabled);
            this.grpEventEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEventEnable.Location = new System.Drawing.Point(0, 0);
            this.grpEventEnable.Name = "grpEventEnable";
            this.grpEventEnable.Size = new System.Drawing.Size(186, 462);
            this.grpEventEnable.TabIndex = 0;
            this.grpEventEnable.TabStop = false;
            this.grpEventEnable.Text = "Event Detection Enable";
            // 
            // dgcEventEnabled
            // 
            this.dgcEventEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEventEnabled.Location = new System.Drawing.Point(3, 16);
            this.dgcEventEnabled.MainView = this.dgvEventEnabled;
            this.dgcEventEnabled.Name = "dgcEventEnabled";
            this.dgcEventEnabled.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEnableEvent});
            this.dgcEventEnabled.Size = new System.Drawing.Size(180, 443);
            this.dgcEventEnabled.TabIndex = 4;
            this.dgcEventEnabled.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEventEnabled});
            // 
            // dgvEventEnabled
            // 
            this.dgvEventEnabled.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvEventEnabled.Appearance.Empty.Options.UseBackColor = true;
            this.dgvEventEnabled.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_enabled_check,
            this.col_enabled_item,
            this.col_enabled_category,
            this.col_enabled_group});
            this.dgvEventEnabled.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvEventEnabled.GridControl = this.dgcEventEnabled;
            this.dgvEventEnabled.Name = "dgvEventEnabled";
            this.dgvEventEnabled.OptionsCustomization.AllowColumnMoving = false;
            this.dgvEventEnabled.OptionsCustomization.AllowFilter = false;
            this.dgvEventEnabled.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvEventEnabled.OptionsCustomization.AllowSort = false;
            this.dgvEventEnabled.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvEventEnabled.OptionsFilter.AllowFilterEditor = false;
            this.dgvEventEnabled.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvEventEnabled.OptionsFilter.AllowMRUFilterList = false;
            this.dgvEventEnabled.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvEventEnabled.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvEventEnabled.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvEventEnabled.OptionsFind.AllowFindPanel = false;
            this.dgvEventEnabled.OptionsFind.ClearFindOnClose = false;
            this.dgvEventEnabled.OptionsFind.HighlightFindResults = false;
            this.dgvEventEnabled.OptionsFind.ShowClearButton = false;
            this.dgvEventEnabled.OptionsFind.ShowCloseButton = false;
            this.dgvEventEnabled.OptionsFind.ShowFindButton = false;
            this.dgvEventEnabled.OptionsHint.ShowCellHints = false;
            this.dgvEventEnabled.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvEventEnabled.OptionsHint.ShowFooterHints = false;
            this.dgvEventEnabled.OptionsMenu.EnableColumnMenu = false;
            this.dgvEventEnabled.OptionsMenu.EnableFooterMenu = false;
            this.dgvEventEnabled.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvEventEnabled.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvEventEnabled.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvEventEnabled.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvEventEnabled.OptionsMenu.ShowSplitItem = false;
            this.dgvEventEnabled.OptionsSelection.MultiSelect = true;
            this.dgvEventEnabled.OptionsView.ShowColumnHeaders = false;
            this.dgvEventEnabled.OptionsView.ShowDetailButtons = false;
            this.dgvEventEnabled.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvEventEnabled.OptionsView.ShowGroupedColumns = true;
            this.dgvEventEnabled.OptionsView.ShowGroupPanel = false;
            this.dgvEventEnabled.OptionsView.ShowIndicator = false;
            this.dgvEventEnabled.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.dgvEventEnabled_CustomDrawGroupRow);
            this.dgvEventEnabled.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvEventEnabled_SelectionChanged);
            this.dgvEventEnabled.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.dgvEventEnabled_RowUpdated);
            // 
            // col_enabled_check
            // 
            this.col_enabled_check.AppearanceCell.Options.UseTextOptions = true;
            this.col_enabled_check.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled_check.AppearanceHeader.Options.UseTextOptions = true;
            this.col_enabled_check.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled_check.ColumnEdit = this.repositoryItemCheckEnableEvent;
            this.col_enabled_check.FieldName = "check";
            this.col_enabled_check.MaxWidth = 30;
            this.col_enabled_check.MinWidth = 30;
            this.col_enabled_check.Name = "col_enabled_check";
            this.col_enabled_check.Visible = true;
            this.col_enabled_check.VisibleIndex = 0;
            this.col_enabled_check.Width = 30;
            // 
            // repositoryItemCheckEnableEvent
            // 
            this.repositoryItemCheckEnableEvent.AutoHeight = false;
            this.repositoryItemCheckEnableEvent.Caption = "Check";
            this.repositoryItemCheckEnableEvent.Name = "repositoryItemCheckEnableEvent";
            // 
            // col_enabled_item
            // 
            this.col_enabled_item.FieldName = "item";
            this.col_enabled_item.MinWidth = 130;
            this.col_enabled_item.Name = "col_enabled_item";
            this.col_enabled_item.OptionsColumn.AllowEdit = false;
            this.col_enabled_item.OptionsColumn.AllowFocus = false;
            this.col_enabled_item.Visible = true;
            this.col_enabled_item.VisibleIndex = 1;
            this.col_enabled_item.Width = 356;
            // 
            // col_enabled_category
            // 
            this.col_enabled_category.FieldName = "category";
            this.col_enabled_category.Name = "col_enabled_category";
            this.col_enabled_category.Width = 20;
            // 
            // col_enabled_group
            // 
            this.col_enabled_group.FieldName = "group";
            this.col_enabled_group.Name = "col_enabled_group";
            // 
            // grpAlarmFlagEnable
            // 
            this.grpAlarmFlagEnable.Controls.Add(this.dgcEventAlarm);
            this.grpAlarmFlagEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAlarmFlagEnable.Location = new System.Drawing.Point(0, 0);
            this.grpAlarmFlagEnable.Name = "grpAlarmFlagEnable";
            this.grpAlarmFlagEnable.Size = new System.Drawing.Size(193, 462);
            this.grpAlarmFlagEnable.TabIndex = 5;
            this.grpAlarmFlagEnable.TabStop = false;
            this.grpAlarmFlagEnable.Text = "Alarm Flag Detection Enable";
            // 
            // dgcEventAlarm
            // 
            this.dgcEventAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEventAlarm.Location = new System.Drawing.Point(3, 16);
            this.dgcEventAlarm.MainView = this.dgvEventAlarm;
            this.dgcEventAlarm.Name = "dgcEventAlarm";
            this.dgcEventAlarm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEnableAlarm});
            this.dgcEventAlarm.Size = new System.Drawing.Size(187, 443);
            this.dgcEventAlarm.TabIndex = 4;
            this.dgcEventAlarm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEventAlarm});
            // 
            // dgvEventAlarm
            // 
            this.dgvEventAlarm.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvEventAlarm.Appearance.Empty.Options.UseBackColor = true;
            this.dgvEventAlarm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_alarm_check,
            this.col_alarm_item,
            this.col_alarm_category,
            this.col_alarm_group});
            this.dgvEventAlarm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvEventAlarm.GridControl = this.dgcEventAlarm;
            this.dgvEventAlarm.Name = "dgvEventAlarm";
            this.dgvEventAlarm.OptionsCustomization.AllowColumnMoving = false;
            this.dgvEventAlarm.OptionsCustomization.AllowFilter = false;
            this.dgvEventAlarm.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvEventAlarm.OptionsCustomization.AllowSort = false;
            this.dgvEventAlarm.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvEventAlarm.OptionsFilter.AllowFilterEditor = false;
            this.dgvEventAlarm.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvEventAlarm.OptionsFilter.AllowMRUFilterList = false;
            this.dgvEventAlarm.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvEventAlarm.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvEventAlarm.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvEventAlarm.OptionsFind.AllowFindPanel = false;
            this.dgvEventAlarm.OptionsFind.ClearFindOnClose = false;
            this.dgvEventAlarm.OptionsFind.HighlightFindResults = false;
            this.dgvEventAlarm.OptionsFind.ShowClearButton = false;
            this.dgvEventAlarm.OptionsFind.ShowCloseButton = false;
            this.dgvEventAlarm.OptionsFind.ShowFindButton = false;
            this.dgvEventAlarm.OptionsHint.ShowCellHints = false;
            this.dgvEventAlarm.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvEventAlarm.OptionsHint.ShowFooterHints = false;
            this.dgvEventAlarm.OptionsMenu.EnableColumnMenu = false;
            this.dgvEventAlarm.OptionsMenu.EnableFooterMenu = false;
            this.dgvEventAlarm.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvEventAlarm.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvEventAlarm.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvEventAlarm.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvEventAlarm.OptionsMenu.ShowSplitItem = false;
            this.dgvEventAlarm.OptionsSelection.MultiSelect = true;
            this.dgvEventAlarm.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
            this.dgvEventAlarm.OptionsView.ShowColumnHeaders = false;
            this.dgvEventAlarm.OptionsView.ShowDetailButtons = false;
            this.dgvEventAlarm.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvEventAlarm.OptionsView.ShowGroupedColumns = true;
            this.dgvEventAlarm.OptionsView.ShowGroupPanel = false;
            this.dgvEventAlarm.OptionsView.ShowIndicator = false;
            this.dgvEventAlarm.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.dgvEventAlarm_CustomDrawGroupRow);
            this.dgvEventAlarm.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvEventAlarm_SelectionChanged);
            this.dgvEventAlarm.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.dgvEventAlarm_RowUpdated);
            // 
            // col_alarm_check
            // 
            this.col_alarm_check.AppearanceCell.Options.UseTextOptions = true;
            this.col_alarm_check.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_check.AppearanceHeader.Options.UseTextOptions = true;
            this.col_alarm_check.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_check.ColumnEdit = this.repositoryItemCheckEnableAlarm;
            this.col_alarm_check.FieldName = "check";
            this.col_alarm_check.MaxWidth = 30;
            this.col_alarm_check.MinWidth = 30;
            this.col_alarm_check.Name = "col_alarm_check";
            this.col_alarm_check.Visible = true;
            this.col_alarm_check.VisibleIndex = 0;
            this.col_alarm_check.Width = 30;
            // 
            // repositoryItemCheckEnableAlarm
            // 
            this.repositoryItemCheckEnableAlarm.AutoHeight = false;
            this.repositoryItemCheckEnableAlarm.Caption = "Check";
            this.repositoryItemCheckEnableAlarm.Name = "repositoryItemCheckEnableAlarm";
            // 
            // col_alarm_item
            // 
            this.col_alarm_item.FieldName = "item";
            this.col_alarm_item.MinWidth = 130;
            this.col_alarm_item.Name = "col_alarm_item";
            this.col_alarm_item.OptionsColumn.AllowEdit = false;
            this.col_alarm_item.OptionsColumn.AllowFocus = false;
            this.col_alarm_item.Visible = true;
            this.col_alarm_item.VisibleIndex = 1;
            this.col_alarm_item.Width = 356;
            // 
            // col_alarm_category
            // 
            this.col_alarm_category.FieldName = "category";
            this.col_alarm_category.Name = "col_alarm_category";
            // 
            // col_alarm_group
            // 
            this.col_alarm_group.FieldName = "group";
            this.col_alarm_group.Name = "col_alarm_group";
            // 
            // grpEventDetectionSetting
            // 
            this.grpEventDetectionSetting.Controls.Add(this.dgcEventSetting);
            this.grpEventDetectionSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEventDetectionSetting.Location = new System.Drawing.Point(0, 0);
            this.grpEventDetectionSetting.Name = "grpEventDetectionSetting";
            this.grpEventDetectionSetting.Size = new System.Drawing.Size(555, 462);
            this.grpEventDetectionSetting.TabIndex = 6;
            this.grpEventDetectionSetting.TabStop = false;
            this.grpEventDetectionSetting.Text = "Event Detection Setting";
            // 
            // dgcEventSetting
            // 
            this.dgcEventSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEventSetting.Location = new System.Drawing.Point(3, 16);
            this.dgcEventSetting.MainView = this.dgvEventSetting;
            this.dgcEventSetting.Name = "dgcEventSetting";
            this.dgcEventSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txbValueEditor,
            this.chkEventSettingItem});
            this.dgcEventSetting.Size = new System.Drawing.Size(549, 443);
            this.dgcEventSetting.TabIndex = 4;
            this.dgcEventSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEventSetting});
            // 
            // dgvEventSetting
            // 
            this.dgvEventSetting.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvEventSetting.Appearance.Empty.Options.UseBackColor = true;
            this.dgvEventSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_enabled,
            this.col_number,
            this.col_name,
            this.col_obis,
            this.col_value,
            this.col_unit,
            this.col_remark,
            this.col_regex,
            this.col_group,
            this.col_category,
            this.col_ic,
            this.col_accessln1,
            this.col_accessln2,
            this.col_accessln3,
            this.col_min_value,
            this.col_max_value});
            this.dgvEventSetting.GridControl = this.dgcEventSetting;
            this.dgvEventSetting.Name = "dgvEventSetting";
            this.dgvEventSetting.OptionsCustomization.AllowColumnMoving = false;
            this.dgvEventSetting.OptionsCustomization.AllowFilter = false;
            this.dgvEventSetting.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvEventSetting.OptionsFilter.AllowFilterEditor = false;
            this.dgvEventSetting.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvEventSetting.OptionsFilter.AllowMRUFilterList = false;
            this.dgvEventSetting.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvEventSetting.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvEventSetting.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvEventSetting.OptionsFind.AllowFindPanel = false;
            this.dgvEventSetting.OptionsMenu.EnableColumnMenu = false;
            this.dgvEventSetting.OptionsMenu.EnableFooterMenu = false;
            this.dgvEventSetting.OptionsSelection.MultiSelect = true;
            this.dgvEventSetting.OptionsView.ColumnAutoWidth = false;
            this.dgvEventSetting.OptionsView.ShowGroupPanel = false;
            this.dgvEventSetting.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvEventSetting_CustomDrawCell);
            this.dgvEventSetting.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvEventSetting_SelectionChanged);
            this.dgvEventSetting.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvEventSetting_ShowingEditor);
            this.dgvEventSetting.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.dgvEventSetting_RowUpdated);
            this.dgvEventSetting.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvEventSetting_ValidatingEditor);
            // 
            // col_enabled
            // 
            this.col_enabled.Caption = " ";
            this.col_enabled.ColumnEdit = this.chkEventSettingItem;
            this.col_enabled.FieldName = "enabled";
            this.col_enabled.Name = "col_enabled";
            this.col_enabled.Visible = true;
            this.col_enabled.VisibleIndex = 0;
            this.col_enabled.Width = 20;
            // 
            // chkEventSettingItem
            // 
            this.chkEventSettingItem.AutoHeight = false;
            this.chkEventSettingItem.Caption = "Check";
            this.chkEventSettingItem.Name = "chkEventSettingItem";
            this.chkEventSettingItem.CheckedChanged += new System.EventHandler(this.chkEventSettingItem_CheckedChanged);
            // 
            // col_number
            // 
            this.col_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.Caption = "No.";
            this.col_number.FieldName = "number";
            this.col_number.MaxWidth = 40;
            this.col_number.MinWidth = 40;
            this.col_number.Name = "col_number";
            this.col_number.OptionsColumn.AllowEdit = false;
            this.col_number.OptionsColumn.AllowFocus = false;
            this.col_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_number.Visible = true;
            this.col_number.VisibleIndex = 1;
            this.col_number.Width = 40;
            // 
            // col_name
            // 
            this.col_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_name.Caption = "Item";
            this.col_name.FieldName = "name";
            this.col_name.MinWidth = 100;
            this.col_name.Name = "col_name";
            this.col_name.OptionsColumn.AllowEdit = false;
            this.col_name.OptionsColumn.AllowFocus = false;
            this.col_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_name.Visible = true;
            this.col_name.VisibleIndex = 2;
            this.col_name.Width = 150;
            // 
            // col_obis
            // 
            this.col_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_obis.Caption = "OBIS";
            this.col_obis.FieldName = "obis";
            this.col_obis.MaxWidth = 110;
            this.col_obis.MinWidth = 110;
            this.col_obis.Name = "col_obis";
            this.col_obis.OptionsColumn.AllowEdit = false;
            this.col_obis.OptionsColumn.AllowFocus = false;
            this.col_obis.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_obis.Visible = true;
            this.col_obis.VisibleIndex = 3;
            this.col_obis.Width = 110;
            // 
            // col_value
            // 
            this.col_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value.Caption = "Value";
            this.col_value.ColumnEdit = this.txbValueEditor;
            this.col_value.FieldName = "value";
            this.col_value.MaxWidth = 70;
            this.col_value.MinWidth = 70;
            this.col_value.Name = "col_value";
            this.col_value.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_value.Visible = true;
            this.col_value.VisibleIndex = 4;
            this.col_value.Width = 70;
            // 
            // txbValueEditor
            // 
            this.txbValueEditor.AutoHeight = false;
            this.txbValueEditor.Name = "txbValueEditor";
            this.txbValueEditor.EditValueChanged += new System.EventHandler(this.txbValueEditor_EditValueChanged);
            // 
            // col_unit
            // 
            this.col_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_unit.Caption = "Unit";
            this.col_unit.FieldName = "unit";
            this.col_unit.MaxWidth = 30;
            this.col_unit.MinWidth = 30;
            this.col_unit.Name = "col_unit";
            this.col_unit.OptionsColumn.AllowEdit = false;
            this.col_unit.OptionsColumn.AllowFocus = false;
            this.col_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_unit.Visible = true;
            this.col_unit.VisibleIndex = 5;
            this.col_unit.Width = 30;
            // 
            // col_remark
            // 
            this.col_remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark.Caption = "Remark";
            this.col_remark.FieldName = "remark";
            this.col_remark.Name = "col_remark";
            this.col_remark.OptionsColumn.AllowEdit = false;
            this.col_remark.OptionsColumn.AllowFocus = false;
            this.col_remark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_remark.Visible = true;
            this.col_remark.VisibleIndex = 6;
            this.col_remark.Width = 100;
            // 
            // col_regex
            // 
            this.col_regex.Caption = "RegEx";
            this.col_regex.FieldName = "regex";
            this.col_regex.Name = "col_regex";
            // 
            // col_group
            // 
            this.col_group.Caption = "Group";
            this.col_group.FieldName = "group";
            this.col_group.Name = "col_group";
            // 
            // col_category
            // 
            this.col_category.Caption = "Category";
            this.col_category.FieldName = "category";
            this.col_category.Name = "col_category";
            // 
            // col_ic
            // 
            this.col_ic.Caption = "IC";
            this.col_ic.FieldName = "ic";
            this.col_ic.Name = "col_ic";
            this.col_ic.Width = 105;
            // 
            // col_accessln1
            // 
            this.col_accessln1.Caption = "LN1";
            this.col_accessln1.FieldName = "access_ln1";
            this.col_accessln1.Name = "col_accessln1";
            // 
            // col_accessln2
            // 
            this.col_accessln2.Caption = "LN2";
            this.col_accessln2.FieldName = "access_ln2";
            this.col_accessln2.Name = "col_accessln2";
            // 
            // col_accessln3
            // 
            this.col_accessln3.Caption = "LN3";
            this.col_accessln3.FieldName = "access_ln3";
            this.col_accessln3.Name = "col_accessln3";
            // 
            // col_min_value
            // 
            this.col_min_value.Caption = "Min";
            this.col_min_value.FieldName = "min";
            this.col_min_value.Name = "col_min_value";
            // 
            // col_max_value
            // 
            this.col_max_value.Caption = "Max";
            this.col_max_value.FieldName = "max";
            this.col_max_value.Name = "col_max_value";
            // 
            // cboEventFilter
            // 
            this.cboEventFilter.Location = new System.Drawing.Point(80, 40);
            this.cboEventFilter.Name = "cboEventFilter";
            this.cboEventFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEventFilter.Properties.DropDownRows = 40;
            this.cboEventFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboEventFilter.Properties.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cboEventFilter_Properties_CloseUp);
            this.cboEventFilter.Size = new System.Drawing.Size(256, 20);
            this.cboEventFilter.TabIndex = 5;
            // 
            // lblEventFilter
            // 
            this.lblEventFilter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEventFilter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEventFilter.Location = new System.Drawing.Point(5, 41);
            this.lblEventFilter.Name = "lblEventFilter";
            this.lblEventFilter.Size = new System.Drawing.Size(70, 19);
            this.lblEventFilter.TabIndex = 7;
            this.lblEventFilter.Text = "Event";
            // 
            // pnlCalendarHeader
            // 
            this.pnlCalendarHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCalendarHeader.Controls.Add(this.chkEnabledEventSetting);
            this.pnlCalendarHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalendarHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlCalendarHeader.Name = "pnlCalendarHeader";
            this.pnlCalendarHeader.Size = new System.Drawing.Size(940, 30);
            this.pnlCalendarHeader.TabIndex = 12;
            // 
            // chkEnabledEventSetting
            // 
            this.chkEnabledEventSetting.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledEventSetting.Name = "chkEnabledEventSetting";
            this.chkEnabledEventSetting.Properties.AutoHeight = false;
            this.chkEnabledEventSetting.Properties.Caption = "Read / Program Event";
            this.chkEnabledEventSetting.Size = new System.Drawing.Size(140, 19);
            this.chkEnabledEventSetting.TabIndex = 0;
            this.chkEnabledEventSetting.CheckedChanged += new System.EventHandler(this.chkEnabledEventSetting_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 79);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grpEventDetectionSetting);
            this.splitContainer1.Size = new System.Drawing.Size(942, 462);
            this.splitContainer1.SplitterDistance = 383;
            this.splitContainer1.TabIndex = 13;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.grpEventEnable);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.grpAlarmFlagEnable);
            this.splitContainer2.Size = new System.Drawing.Size(383, 462);
            this.splitContainer2.SplitterDistance = 186;
            this.splitContainer2.TabIndex = 0;
            // 
            // lblTipsMultiSelect
            // 
            this.lblTipsMultiSelect.AutoSize = true;
            this.lblTipsMultiSelect.Location = new System.Drawing.Point(5, 63);
            this.lblTipsMultiSelect.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipsMultiSelect.Name = "lblTipsMultiSelect";
            this.lblTipsMultiSelect.Size = new System.Drawing.Size(375, 13);
            this.lblTipsMultiSelect.TabIndex = 14;
            this.lblTipsMultiSelect.Text = "Tips: For mult-selection, select row then hold Shift key and then select last row";
            this.lblTipsMultiSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC2145_EventSettingSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTipsMultiSelect);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.cboEventFilter);
            this.Controls.Add(this.pnlCalendarHeader);
            this.Controls.Add(this.lblEventFilter);
            this.MinimumSize = new System.Drawing.Size(950, 462);
            this.Name = "SC2145_EventSettingSMW110";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(950, 549);
            ((System.ComponentModel.ISupportInitialize)(this.chkEventEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckAlarmEnableCheckEdit)).EndInit();
            this.grpEventEnable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEnableEvent)).EndInit();
            this.grpAlarmFlagEnable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEnableAlarm)).EndInit();
            this.grpEventDetectionSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEventSettingItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEventFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCalendarHeader)).EndInit();
            this.pnlCalendarHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledEventSetting.Properties)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
