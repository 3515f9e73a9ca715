/*
 * Shows event data read from a meter in a WinForms user control, letting the user pick event
 * groups, record ranges and one of three views: event log, counters with newest dates, or alarms.
 * The constructor loads the event catalogue from EventReadingConfig.csv into six per-group item
 * lists, then builds the empty master tables whose column layout and row order the rest of the
 * code depends on. ShowItemList fills those masters from a list of TemplateItem values after a
 * reading, and LoadDatagrid copies filtered, sorted slices of them into one grid per tab page.
 * Every checkbox or view change re-runs LoadDatagrid, while the Validating handlers check the
 * From/To record boxes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using MEATH;
using static MEATH.SMTemplate;


namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2123_EventDataSMW110 : UserControl
    {
        /// <summary>
        /// Each of these getters returns the field instance that LoadDatagrid docks into
        /// xtraTabPage_All when its view is selected, so a caller gets the grid control itself.
        /// </summary>
        public SC2123_1_EventLogSMW110 EvenLogDataGrid
        {
            get { return EventLog_AllData; }
        }
        public SC2123_2_CounterNewestSMW110 CounterNewestDataGrid
        {
            get { return CounterNewest_AllData; }
        }
        public SC2123_3_AlarmSMW110 AlarmDataGrid
        {
            get { return Alarm_AllData; }
        }
        /// <summary>
        /// Returns Fillter_EventLog_AllData. After construction LoadDatagrid only clears and
        /// refills this table and never reassigns it, so a reference taken once keeps showing the
        /// rows of the last event-log refresh.
        /// </summary>
        public DataTable EventLog_Dtb_AllData
        {
            get { return Fillter_EventLog_AllData; }
        }
        /// <summary>
        /// Returns the master counter table, not a filtered one. It holds a row for every
        /// configured event of every group, including rows whose wiring flag is not Y and groups
        /// whose checkbox is cleared.
        /// </summary>
        public DataTable CounterNewestDate_Dtb_AllData
        {
            get { return _DtbCounterAndNewestDate; }
        }
        /// <summary>
        /// ShowItemList replaces _DtbAlarm with a new sorted table each time it processes an Alarm
        /// item that has entries. Callers should read this property again after a reading rather
        /// than keep the old reference.
        /// </summary>
        public DataTable Alarm_Dtb_AllData
        {
            get { return _DtbAlarm; }
        }

        #region [Condition]
        /// <summary>
        /// The condition properties below pass straight through to the controls without validation.
        /// Setting a Checked value raises the control's CheckedChanged event when the value
        /// changes, so setting a group checkbox here also triggers LoadDatagrid.
        /// </summary>
        public bool checkBoxReadEventDataEnabled
        {
            get { return checkBoxReadEventData.Checked; }
            set { checkBoxReadEventData.Checked = value; }
        }
        /// <summary>
        /// While a group checkbox is cleared, LoadDatagrid leaves that group's slices empty and
        /// leaves it out of the All table. ShowItemList still stores the group's data.
        /// </summary>
        public bool checkBoxVoltageRelatedEnabled
        {
            get { return checkBoxVoltageRelated.Checked; }
            set { checkBoxVoltageRelated.Checked = value; }
        }
        /// <summary>
        /// For each group, the All and Record No. radio buttons form a pair inside one panel.
        /// ShowItemList reads only the Record No. state, and when it is set, event rows are
        /// numbered from the From box.
        /// </summary>
        public bool radioButtonVoltageRelatedSearchAllChecked
        {
            get { return rdoSearchAll_VoltageRelated.Checked; }
            set { rdoSearchAll_VoltageRelated.Checked = value; }
        }
        /// <summary>
        /// When this is true at reading time, event numbering for this group starts at the From box
        /// value instead of 1.
        /// </summary>
        public bool radioButtonVoltageRelatedSearchRecordChecked
        {
            get { return rdoSearchRecordNo_VoltageRelated.Checked; }
            set { rdoSearchRecordNo_VoltageRelated.Checked = value; }
        }
        /// <summary>
        /// The text is returned as typed. ShowItemList converts the From value with int.Parse, so a
        /// caller setting it must supply digits. The designer mask limits typed values to 1 through
        /// 1000.
        /// </summary>
        public string textBoxVotageRelatedFromRecord
        {
            get { return txtFromRecord_VoltageRelated.Text; }
            set { txtFromRecord_VoltageRelated.Text = value; }
        }
        /// <summary>
        /// ShowItemList overwrites this box with the number given to the group's last event row.
        /// After a reading it therefore shows the highest record number displayed, not the end of
        /// the requested range.
        /// </summary>
        public string textBoxVoltageRelatedToRecord
        {
            get { return txtToRecord_VoltageRelated.Text; }
            set { txtToRecord_VoltageRelated.Text = value; }
        }

        /// <summary>
        /// Current group settings. Its counter and newest-date rows sit directly after the voltage
        /// rows in _DtbCounterAndNewestDate.
        /// </summary>
        public bool checkBoxCurrentRelatedEnabled
        {
            get { return checkBoxCurrentRelated.Checked; }
            set { checkBoxCurrentRelated.Checked = value; }
        }
        public bool radioButtonCurrentRelatedSearchAllChecked
        {
            get { return rdoSearchAll_CurrentRelated.Checked; }
            set { rdoSearchAll_CurrentRelated.Checked = value; }
        }
        public bool radioButtonCurrentRelatedSearchRecordChecked
        {
            get { return rdoSearchRecordNo_CurrentRelated.Checked; }
            set { rdoSearchRecordNo_CurrentRelated.Checked = value; }
        }
        /// <summary>
        /// This value is not read during a reading. ShowItemList uses only the From value, and only
        /// when the Record No. radio is checked.
        /// </summary>
        public string textBoxCurrentRelatedFromRecord
        {
            get { return txtFromRecord_CurrentRelated.Text; }
            set { txtFromRecord_CurrentRelated.Text = value; }
        }
        public string textBoxCurrentRelatedToRecord
        {
            get { return txtToRecord_CurrentRelated.Text; }
            set { txtToRecord_CurrentRelated.Text = value; }
        }

        /// <summary>
        /// Power failure group settings. This is the only group whose event rows fill the outage
        /// duration column, taken from the fourth value of each entry.
        /// </summary>
        public bool checkBoxPowerFailureRelatedEnabled
        {
            get { return checkBoxPowerFailureRelated.Checked; }
            set { checkBoxPowerFailureRelated.Checked = value; }
        }
        public bool radioButtonPowerFailureRelatedSearchAllChecked
        {
            get { return rdoSearchAll_PowerFailureRelated.Checked; }
            set { rdoSearchAll_PowerFailureRelated.Checked = value; }
        }
        public bool radioButtonPowerFailureRelatedSearchRecordChecked
        {
            get { return rdoSearchRecordNo_PowerFailureRelated.Checked; }
            set { rdoSearchRecordNo_PowerFailureRelated.Checked = value; }
        }
        public string textBoxPowerFailureRelatedFromRecord
        {
            get { return txtFromRecord_PowerFailureRelated.Text; }
            set { txtFromRecord_PowerFailureRelated.Text = value; }
        }
        public string textBoxPowerFailureRelatedToRecord
        {
            get { return txtToRecord_PowerFailureRelated.Text; }
            set { txtToRecord_PowerFailureRelated.Text = value; }
        }

        /// <summary>
        /// Tampering group settings, backed by checkBoxTemperingRelated, the two Tempering radio
        /// buttons and the txt..._TamperingRelated boxes. All of them sit in the same condition
        /// row.
        /// </summary>
        public bool checkBoxTamperingRelatedEnabled
        {
            get { return checkBoxTemperingRelated.Checked; }
            set { checkBoxTemperingRelated.Checked = value; }
        }
        public bool radioButtonTamperingRelatedSearchAllChecked
        {
            get { return rdoSearchAll_TemperingRelated.Checked; }
            set { rdoSearchAll_TemperingRelated.Checked = value; }
        }
        public bool radioButtonTemperingRelatedSearchRecordChecked
        {
            get { return rdoSearchRecordNo_TemperingRelated.Checked; }
            set { rdoSearchRecordNo_TemperingRelated.Checked = value; }
        }
        public string textBoxTamperingRelatedFromRecord
        {
            get { return txtFromRecord_TamperingRelated.Text; }
            set { txtFromRecord_TamperingRelated.Text = value; }
        }
        public string textBoxTamperingRelatedToRecord
        {
            get { return txtToRecord_TamperingRelated.Text; }
            set { txtToRecord_TamperingRelated.Text = value; }
        }

        /// <summary>
        /// General/Alarm group settings. In the counter and newest-date branches of ShowItemList,
        /// this is the only group that checks how many values the meter returned before writing.
        /// </summary>
        public bool checkBoxGeneralAlarmEnabled
        {
            get { return checkBoxGeneralAlarm.Checked; }
            set { checkBoxGeneralAlarm.Checked = value; }
        }
        public bool radioButtonGeneralAlarmSearchAllChecked
        {
            get { return rdoSearchAll_GeneralAlarm.Checked; }
            set { rdoSearchAll_GeneralAlarm.Checked = value; }
        }
        public bool radioButtonGeneralAlarmSearchRecordChecked
        {
            get { return rdoSearchRecordNo_GeneralAlarm.Checked; }
            set { rdoSearchRecordNo_GeneralAlarm.Checked = value; }
        }
        public string textBoxGeneralAlarmFromRecord
        {
            get { return txtFromRecord_GeneralAlarm.Text; }
            set { txtFromRecord_GeneralAlarm.Text = value; }
        }
        public string textBoxGeneralAlarmToRecord
        {
            get { return txtToRecord_GeneralAlarm.Text; }
            set { txtToRecord_GeneralAlarm.Text = value; }
        }

        /// <summary>
        /// Access/Execute group settings. As the last group in event_group, its counter rows start
        /// after the rows of all five other groups.
        /// </summary>
        public bool checkBoxAccessExecuteEnabled
        {
            get { return checkBoxAccessExecute.Checked; }
            set { checkBoxAccessExecute.Checked = value; }
        }
        public bool radioButtonAccessExecuteSearchAllChecked
        {
            get { return rdoSearchAll_AccessExecute.Checked; }
            set { rdoSearchAll_AccessExecute.Checked = value; }
        }
        public bool radioButtonAccessExecuteSearchRecordChecked
        {
            get { return rdoSearchRecordNo_AccessExecute.Checked; }
            set { rdoSearchRecordNo_AccessExecute.Checked = value; }
        }
        public string textBoxAccessExecuteFromRecord
        {
            get { return txtFromRecord_AccessExecute.Text; }
            set { txtFromRecord_AccessExecute.Text = value; }
        }
        public string textBoxAccessExecuteToRecord
        {
            get { return txtToRecord_AccessExecute.Text; }
            set { txtToRecord_AccessExecute.Text = value; }
        }

        /// <summary>
        /// View selectors. The three radio buttons share pnlCategory, so at most one is checked,
        /// and LoadDatagrid rebuilds the tabs only for the checked one.
        /// </summary>
        public bool radioButtonEventLogChecked
        {
            get { return rdoEventLog.Checked; }
            set { rdoEventLog.Checked = value; }

        }
        /// <summary>
        /// Selects the counter view, which reads the wiring from SC2120_MeterReading._ReadingTemp
        /// to filter rows.
        /// </summary>
        public bool radioButtonCounterAndNewestDateChecked
        {
            get { return rdoCounterAndNewest.Checked; }
            set { rdoCounterAndNewest.Checked = value; }
        }
        /// <summary>
        /// Selects the alarm view. While it is checked, rdoAlarm_CheckedChanged also disables the
        /// condition group.
        /// </summary>
        public bool radioButtonAlarmChecked
        {
            get { return rdoAlarm.Checked; }
            set { rdoAlarm.Checked = value; }
        }
        /// <summary>
        /// Exposes the General/Alarm event catalogue loaded from the CSV, with columns
        /// field_event_name and the three wiring flags. Row n-1 describes the meter's event index
        /// n.
        /// </summary>
        public DataTable GeneralAlarm
        {
            get { return ItemList_GeneralAlarm;}
        }


        #endregion

        #region [Field]

        /// <summary>
        /// Master event log, filled by ShowItemList. Its column order is relied on by index there
        /// (0 is the group, 8 the outage duration) and by the clones made in InitializeDataTable.
        /// </summary>
        DataTable _DtbEventLog = new DataTable("EventLog");
        /// <summary>
        /// Master counter table with one row per configured event, grouped in event_group order 1
        /// to 6. Code finds a group's rows by summing the row counts of the preceding item lists,
        /// so rows must never be added, removed or reordered after construction.
        /// </summary>
        DataTable _DtbCounterAndNewestDate = new DataTable("CounterAndNewestDate");
        /// <summary>
        /// Alarm entries decoded by ShowItemList. field_group_id holds a group name from
        /// event_group, and the Alarm tab filters on that name.
        /// </summary>
        DataTable _DtbAlarm = new DataTable("Alarm");

        /// <summary>
        /// Per-group event catalogues built by AddEventName. Row order is the meter's event index
        /// minus one, and the row counts fix the offsets into _DtbCounterAndNewestDate.
        /// </summary>
        DataTable ItemList_VoltageRelated = new DataTable("ItemList_VoltageRelated");
        DataTable ItemList_CurrentRelated = new DataTable("ItemList_CurrentRelated");
        DataTable ItemList_PowerFailureRelated = new DataTable("ItemList_PowerFailureRelated");
        DataTable ItemList_TamperingRelated = new DataTable("ItemList_TamperingRelated");
        DataTable ItemList_GeneralAlarm = new DataTable("ItemList_GeneralAlarm");
        DataTable ItemList_AccessExecute = new DataTable("ItemList_AccessExecute");
        /// <summary>
        /// Index 0 is a placeholder, so the meter's group numbers 1 to 6 index this array directly.
        /// The strings must match item.Group text and the group column of EventReadingConfig.csv
        /// exactly, because both are compared as plain text.
        /// </summary>
        string[] event_group = { "All Not Use", "Voltage Related", "Current Related", "Power Failure Related", "Tampering Related", "General/Alarm", "Access/Execute" };

        /// <summary>
        /// One grid control per tab page and view. The _AllData instance shows the merged table and
        /// the six others show one group each; LoadDatagrid swaps them in and out of the tab pages.
        /// </summary>
        SC2123_1_EventLogSMW110 EventLog_AllData = new SC2123_1_EventLogSMW110();
        SC2123_1_EventLogSMW110 EventLog_VoltageRelated = new SC2123_1_EventLogSMW110();
        SC2123_1_EventLogSMW110 EventLog_CurrentRelated = new SC2123_1_EventLogSMW110();
        SC2123_1_EventLogSMW110 EventLog_PowerFailureRelated = new SC2123_1_EventLogSMW110();
        SC2123_1_EventLogSMW110 EventLog_TamperingRelated = new SC2123_1_EventLogSMW110();
        SC2123_1_EventLogSMW110 EventLog_GeneralAlarm = new SC2123_1_EventLogSMW110();
        SC2123_1_EventLogSMW110 EventLog_AccessExecute = new SC2123_1_EventLogSMW110();

        /// <summary>
        /// Counter and newest-date grids, one per tab, used when rdoCounterAndNewest is checked.
        /// </summary>
        SC2123_2_CounterNewestSMW110 CounterNewest_AllData = new SC2123_2_CounterNewestSMW110();
        SC2123_2_CounterNewestSMW110 CounterNewest_VoltageRelated = new SC2123_2_CounterNewestSMW110();
        SC2123_2_CounterNewestSMW110 CounterNewest_CurrentRelated = new SC2123_2_CounterNewestSMW110();
        SC2123_2_CounterNewestSMW110 CounterNewest_PowerFailureRelated = new SC2123_2_CounterNewestSMW110();
        SC2123_2_CounterNewestSMW110 CounterNewest_TamperingRelated = new SC2123_2_CounterNewestSMW110();
        SC2123_2_CounterNewestSMW110 CounterNewest_GeneralAlarm = new SC2123_2_CounterNewestSMW110();
        SC2123_2_CounterNewestSMW110 CounterNewest_AccessExecute = new SC2123_2_CounterNewestSMW110();

        /// <summary>
        /// Alarm grids, one per tab, used when rdoAlarm is checked. The group checkboxes do not
        /// filter these.
        /// </summary>
        SC2123_3_AlarmSMW110 Alarm_AllData = new SC2123_3_AlarmSMW110();
        SC2123_3_AlarmSMW110 Alarm_VoltageRelated = new SC2123_3_AlarmSMW110();
        SC2123_3_AlarmSMW110 Alarm_CurrentRelated = new SC2123_3_AlarmSMW110();
        SC2123_3_AlarmSMW110 Alarm_PowerFailureRelated = new SC2123_3_AlarmSMW110();
        SC2123_3_AlarmSMW110 Alarm_TamperingRelated = new SC2123_3_AlarmSMW110();
        SC2123_3_AlarmSMW110 Alarm_GeneralAlarm = new SC2123_3_AlarmSMW110();
        SC2123_3_AlarmSMW110 Alarm_AccessExecute = new SC2123_3_AlarmSMW110();

        /// <summary>
        /// Per-group event log slices shown on the group tabs. LoadDatagrid clears them and then,
        /// for checked groups, replaces them with new sorted tables.
        /// </summary>
        DataTable Fillter_EventLog_Voltage = new DataTable();
        DataTable Fillter_EventLog_Current = new DataTable();
        DataTable Fillter_EventLog_PowerFailure = new DataTable();
        DataTable Fillter_EventLog_Tampering = new DataTable();
        DataTable Fillter_EventLog_GeneralAlarm = new DataTable();
        DataTable Fillter_EventLog_AccessExecute = new DataTable();
        DataTable Fillter_EventLog_AllData = new DataTable();

        /// <summary>
        /// Per-group counter slices. For checked groups, LoadDatagrid replaces each with the subset
        /// of rows flagged Y for the meter's wiring.
        /// </summary>
        DataTable Fillter_CounterAndNewestDate_Voltage = new DataTable();
        DataTable Fillter_CounterAndNewestDate_Current = new DataTable();
        DataTable Fillter_CounterAndNewestDate_PowerFailure = new DataTable();
        DataTable Fillter_CounterAndNewestDate_Tampering = new DataTable();
        DataTable Fillter_CounterAndNewestDate_GeneralAlarm = new DataTable();
        DataTable Fillter_CounterAndNewestDate_AccessExecute = new DataTable();
        DataTable Fillter_CounterAndNewestDate_AllData = new DataTable();
        #endregion
        #region [Function]

        /// <summary>
        /// Builds the control: loads the event catalogue, creates the empty tables, fills the
        /// grids, and sets the default voltage range and checkbox availability.
        /// </summary>
        public SC2123_EventDataSMW110()
        {
            InitializeComponent();

            // Must run before InitializeDataTable, which seeds one counter row per item-list row.
            // With the lists still empty, the counter table would get no rows and the offset
            // indexing would find nothing.
            AddEventName();

            // Creates the columns and seeds the counter rows. The filter clones made here must
            // exist before LoadDatagrid clears them.
            InitializeDataTable();

            // Does nothing when SC2120_MeterReading._ReadingTemp is null, which leaves the tab
            // pages empty until a later refresh.
            LoadDatagrid();

            // Overrides the designer defaults of 1 to 1000 for the voltage group only; the other
            // groups keep 1 to 1000.
            txtFromRecord_VoltageRelated.Text = "900";
            txtToRecord_VoltageRelated.Text = "1000";
            // The read-event checkbox is disabled when DLMSCommunication.operate_as_mfg is set.
            checkBoxReadEventData.Enabled = !MEATH.DLMSMeter.DLMSCommunication.operate_as_mfg;
            // The group checkboxes copy the master checkbox's Enabled state, not its Checked
            // state.
            checkBoxVoltageRelated.Enabled = checkBoxReadEventData.Enabled;
            checkBoxCurrentRelated.Enabled = checkBoxReadEventData.Enabled;
            checkBoxPowerFailureRelated.Enabled = checkBoxReadEventData.Enabled;
            checkBoxTemperingRelated.Enabled = checkBoxReadEventData.Enabled;
            checkBoxGeneralAlarm.Enabled = checkBoxReadEventData.Enabled;
            checkBoxAccessExecute.Enabled = checkBoxReadEventData.Enabled;
        }
        private void InitDataTableEachTab()
        {
        }
        /// <summary>
        /// Defines the columns of the three master tables and creates the empty filter tables as
        /// schema-only clones, so rows copied by ItemArray line up column for column.
        /// </summary>
        private void InitializeDataTable()
        {
            // field_log_no is int, so the DESC sort in LoadDatagrid orders record numbers
            // numerically; the other event columns are text.
            _DtbEventLog.Columns.Add("field_event_group", typeof(string));
            _DtbEventLog.Columns.Add("field_log_no", typeof(int));
            _DtbEventLog.Columns.Add("field_date_time", typeof(string));
            _DtbEventLog.Columns.Add("field_lastest_event_count", typeof(string));
            _DtbEventLog.Columns.Add("field_lastest_event_name", typeof(string));
            _DtbEventLog.Columns.Add("field_phase_a", typeof(string));
            _DtbEventLog.Columns.Add("field_phase_b", typeof(string));
            _DtbEventLog.Columns.Add("field_phase_c", typeof(string));
            _DtbEventLog.Columns.Add("field_duration_of_power_outage", typeof(string));

            // Clone copies the schema only, with no rows. LoadDatagrid later replaces the group
            // clones but keeps Fillter_EventLog_AllData.
            Fillter_EventLog_Voltage = _DtbEventLog.Clone();
            Fillter_EventLog_Current = _DtbEventLog.Clone();
            Fillter_EventLog_PowerFailure = _DtbEventLog.Clone();
            Fillter_EventLog_Tampering = _DtbEventLog.Clone();
            Fillter_EventLog_GeneralAlarm = _DtbEventLog.Clone();
            Fillter_EventLog_AccessExecute = _DtbEventLog.Clone();
            Fillter_EventLog_AllData = _DtbEventLog.Clone();

            // field_counter and field_newest_date start empty and are filled by the Counter and
            // Newest branches of ShowItemList. The three field_M columns carry the CSV wiring
            // flags used for filtering.
            _DtbCounterAndNewestDate.Columns.Add("field_event_group", typeof(string));
            _DtbCounterAndNewestDate.Columns.Add("field_event_name", typeof(string));
            _DtbCounterAndNewestDate.Columns.Add("field_counter", typeof(string));
            _DtbCounterAndNewestDate.Columns.Add("field_newest_date", typeof(string));
            _DtbCounterAndNewestDate.Columns.Add("field_M1P2W", typeof(string));
            _DtbCounterAndNewestDate.Columns.Add("field_M3P3W", typeof(string));
            _DtbCounterAndNewestDate.Columns.Add("field_M3P4W", typeof(string));

            // Seeds rows group by group in event_group order 1 to 6, and this order defines the
            // offsets used everywhere else. Example: with 10 voltage and 5 current events, the
            // current rows are 10 to 14 and the power failure rows start at 15.
            foreach (DataRow dr in ItemList_VoltageRelated.Rows)
            {
                // Counter and newest-date cells start as empty strings; the three wiring flags are
                // copied from the catalogue row.
                _DtbCounterAndNewestDate.Rows.Add(event_group[1], dr["field_event_name"], "", "", dr["field_M1P2W"], dr["field_M3P3W"], dr["field_M3P4W"]);
            }
            foreach (DataRow dr in ItemList_CurrentRelated.Rows)
            {
                _DtbCounterAndNewestDate.Rows.Add(event_group[2], dr["field_event_name"], "", "", dr["field_M1P2W"], dr["field_M3P3W"], dr["field_M3P4W"]);
            }
            foreach (DataRow dr in ItemList_PowerFailureRelated.Rows)
            {
                _DtbCounterAndNewestDate.Rows.Add(event_group[3], dr["field_event_name"], "", "", dr["field_M1P2W"], dr["field_M3P3W"], dr["field_M3P4W"]);
            }
            foreach (DataRow dr in ItemList_TamperingRelated.Rows)
            {
                _DtbCounterAndNewestDate.Rows.Add(event_group[4], dr["field_event_name"], "", "", dr["field_M1P2W"], dr["field_M3P3W"], dr["field_M3P4W"]);
            }
            foreach (DataRow dr in ItemList_GeneralAlarm.Rows)
            {
                _DtbCounterAndNewestDate.Rows.Add(event_group[5], dr["field_event_name"], "", "", dr["field_M1P2W"], dr["field_M3P3W"], dr["field_M3P4W"]);
            }
            foreach (DataRow dr in ItemList_AccessExecute.Rows)
            {
                _DtbCounterAndNewestDate.Rows.Add(event_group[6], dr["field_event_name"], "", "", dr["field_M1P2W"], dr["field_M3P3W"], dr["field_M3P4W"]);
            }

            // These clones are taken after seeding but still carry only the columns, no rows.
            Fillter_CounterAndNewestDate_Voltage = _DtbCounterAndNewestDate.Clone();
            Fillter_CounterAndNewestDate_Current = _DtbCounterAndNewestDate.Clone();
            Fillter_CounterAndNewestDate_PowerFailure = _DtbCounterAndNewestDate.Clone();
            Fillter_CounterAndNewestDate_Tampering = _DtbCounterAndNewestDate.Clone();
            Fillter_CounterAndNewestDate_GeneralAlarm = _DtbCounterAndNewestDate.Clone();
            Fillter_CounterAndNewestDate_AccessExecute = _DtbCounterAndNewestDate.Clone();
            Fillter_CounterAndNewestDate_AllData = _DtbCounterAndNewestDate.Clone();



            // field_counter is int, so the field_counter desc sort in ShowItemList is numeric: 10
            // sorts above 9.
            _DtbAlarm.Columns.Add("field_date_time", typeof(string));
            _DtbAlarm.Columns.Add("field_group_id", typeof(string));
            _DtbAlarm.Columns.Add("field_event_code", typeof(string));
            _DtbAlarm.Columns.Add("field_counter", typeof(int));
        }
        /// <summary>
        /// Loads EventReadingConfig.csv from the application folder and splits its rows into the
        /// six group item lists. Each list keeps its group's CSV order, which is the order the
        /// meter's event index refers to.
        /// </summary>
        private void AddEventName()
        {
            DataTable dtbTemp = new DataTable("EventReadingConfig");
            dtbTemp.Columns.Add("field_event_group", typeof(string));
            dtbTemp.Columns.Add("field_event_name", typeof(string));
            dtbTemp.Columns.Add("field_M1P2W", typeof(string));
            dtbTemp.Columns.Add("field_M3P3W", typeof(string));
            dtbTemp.Columns.Add("field_M3P4W", typeof(string));

            // File.ReadAllLines throws if the file is missing, and this runs from the constructor,
            // so the control cannot be created without the CSV.
            string[] dtbEventReadingConfig = File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "EventReadingConfig.csv");
            // Starts at 1 to skip the header line. Each line is split on commas with no quote
            // handling, giving group, name and the three wiring flags in that order, so no field
            // may contain a comma.
            for (int i = 1; i < dtbEventReadingConfig.Count(); i++)
            {
                string[] arrline = dtbEventReadingConfig[i].Split(',');
                // Rows.Add maps the split fields to columns by position; a line with more than
                // five fields is rejected.
                dtbTemp.Rows.Add(arrline);
            }

            // The voltage list defines the shared schema: the event name followed by the three
            // wiring flags. The other five lists are cloned from it below.
            ItemList_VoltageRelated.Columns.Add("field_event_name", typeof(string));
            ItemList_VoltageRelated.Columns.Add("field_M1P2W", typeof(string));
            ItemList_VoltageRelated.Columns.Add("field_M3P3W", typeof(string));
            ItemList_VoltageRelated.Columns.Add("field_M3P4W", typeof(string));
            // The group name is placed inside single quotes in a DataTable filter expression, so
            // group names must not contain a quote. Example: Voltage Related builds
            // field_event_group = 'Voltage Related'.
            foreach (DataRow dr in dtbTemp.Select("field_event_group = '" + event_group[1] + "'"))
            {
                // Copies CSV columns 1 to 4 (name and flags) into the list's columns 0 to 3,
                // dropping the group column.
                DataRow drTemp = ItemList_VoltageRelated.NewRow();
                drTemp[0] = dr[1];
                drTemp[1] = dr[2];
                drTemp[2] = dr[3];
                drTemp[3] = dr[4];
                // The row is added through its ItemArray, so drTemp itself stays detached and only
                // its values reach the table.
                ItemList_VoltageRelated.Rows.Add(drTemp.ItemArray);
            }

            // The clone is taken after the voltage rows are added but carries only columns, so
            // each later list starts empty.
            ItemList_CurrentRelated = ItemList_VoltageRelated.Clone();
            foreach (DataRow dr in dtbTemp.Select("field_event_group = '" + event_group[2] + "'"))
            {
                DataRow drTemp = ItemList_CurrentRelated.NewRow();
                drTemp[0] = dr[1];
                drTemp[1] = dr[2];
                drTemp[2] = dr[3];
                drTemp[3] = dr[4];
                ItemList_CurrentRelated.Rows.Add(drTemp.ItemArray);
            }

            ItemList_PowerFailureRelated = ItemList_VoltageRelated.Clone();
            foreach (DataRow dr in dtbTemp.Select("field_event_group = '" + event_group[3] + "'"))
            {
                DataRow drTemp = ItemList_PowerFailureRelated.NewRow();
                drTemp[0] = dr[1];
                drTemp[1] = dr[2];
                drTemp[2] = dr[3];
                drTemp[3] = dr[4];
                ItemList_PowerFailureRelated.Rows.Add(drTemp.ItemArray);
            }

            ItemList_TamperingRelated = ItemList_VoltageRelated.Clone();
            foreach (DataRow dr in dtbTemp.Select("field_event_group = '" + event_group[4] + "'"))
            {
                DataRow drTemp = ItemList_TamperingRelated.NewRow();
                drTemp[0] = dr[1];
                drTemp[1] = dr[2];
                drTemp[2] = dr[3];
                drTemp[3] = dr[4];
                ItemList_TamperingRelated.Rows.Add(drTemp.ItemArray);
            }
            ItemList_GeneralAlarm = ItemList_VoltageRelated.Clone();
            foreach (DataRow dr in dtbTemp.Select("field_event_group = '" + event_group[5] + "'"))
            {
                DataRow drTemp = ItemList_GeneralAlarm.NewRow();
                drTemp[0] = dr[1];
                drTemp[1] = dr[2];
                drTemp[2] = dr[3];
                drTemp[3] = dr[4];
                ItemList_GeneralAlarm.Rows.Add(drTemp.ItemArray);
            }

            ItemList_AccessExecute = ItemList_VoltageRelated.Clone();
            foreach (DataRow dr in dtbTemp.Select("field_event_group = '" + event_group[6] + "'"))
            {
                DataRow drTemp = ItemList_AccessExecute.NewRow();
                drTemp[0] = dr[1];
                drTemp[1] = dr[2];
                drTemp[2] = dr[3];
                drTemp[3] = dr[4];
                ItemList_AccessExecute.Rows.Add(drTemp.ItemArray);
            }
        }

        /// <summary>
        /// Rebuilds every tab page for the selected view from the master tables. Each group tab
        /// gets its own slice, and the All tab gets the slices of the checked groups concatenated,
        /// so it is grouped in event_group order rather than sorted as a whole.
        /// </summary>
        private void LoadDatagrid()
        {
            // _ReadingTemp supplies the meter wiring used by the counter filter. Without it,
            // nothing is rebuilt and the tabs keep whatever they held.
            if (SC2120_MeterReading._ReadingTemp == null) return;

            #region Event_Tab
            // Unchecked groups keep their cleared, empty slice, so their tab shows an empty grid
            // rather than old rows.
            if (rdoEventLog.Checked)
            {
                //for clear all datagrid to avoid flash before refresh fillter datatable
                Fillter_EventLog_Voltage.Rows.Clear();
                Fillter_EventLog_Current.Rows.Clear();
                Fillter_EventLog_PowerFailure.Rows.Clear();
                Fillter_EventLog_Tampering.Rows.Clear();
                Fillter_EventLog_GeneralAlarm.Rows.Clear();
                Fillter_EventLog_AccessExecute.Rows.Clear();

                // Each tab page is emptied before its grid is re-added, so a tab holds only the
                // control of the current view.
                xtraTabPage_VolatageRelated.Controls.Clear();
                EventLog_VoltageRelated.Dock = DockStyle.Fill;
                if (checkBoxVoltageRelatedEnabled)
                {
                    // Takes this group's rows from the master log, then sorts them with the newest
                    // record first. Example: log numbers 900, 901 and 902 appear as 902, 901 and
                    // 900.
                    Fillter_EventLog_Voltage = FillterDataTable(_DtbEventLog, "field_event_group", event_group[1]);
                    Fillter_EventLog_Voltage.DefaultView.Sort = "field_log_no DESC";
                    // ToTable turns the sorted view into a new table, so the slice's rows are in
                    // sorted order and the later copy into the All table keeps that order.
                    Fillter_EventLog_Voltage = Fillter_EventLog_Voltage.DefaultView.ToTable();
                }
                // The grid gets the slice even when it is empty, so an unchecked group's tab
                // receives an empty table.
                EventLog_VoltageRelated.ShowItemList(Fillter_EventLog_Voltage);
                // The group column is hidden on a group tab because every row there has the same
                // group; the All tab keeps it visible.
                EventLog_VoltageRelated.VisibleColumn("field_event_group", false);
                // Re-adding the same control after Controls.Clear keeps one grid per tab page, and
                // the Dock Fill set above sizes it to the page.
                xtraTabPage_VolatageRelated.Controls.Add(EventLog_VoltageRelated);

                xtraTabPage_CurrentRelated.Controls.Clear();
                EventLog_CurrentRelated.Dock = DockStyle.Fill;
                if (checkBoxCurrentRelatedEnabled)
                {
                    Fillter_EventLog_Current = FillterDataTable(_DtbEventLog, "field_event_group", event_group[2]);
                    Fillter_EventLog_Current.DefaultView.Sort = "field_log_no DESC";
                    Fillter_EventLog_Current = Fillter_EventLog_Current.DefaultView.ToTable();
                }
                EventLog_CurrentRelated.ShowItemList(Fillter_EventLog_Current);
                EventLog_CurrentRelated.VisibleColumn("field_event_group", false);
                xtraTabPage_CurrentRelated.Controls.Add(EventLog_CurrentRelated);

                xtraTabPage_PowerFailureRelated.Controls.Clear();
                EventLog_PowerFailureRelated.Dock = DockStyle.Fill;
                if (checkBoxPowerFailureRelatedEnabled)
                {
                    Fillter_EventLog_PowerFailure = FillterDataTable(_DtbEventLog, "field_event_group", event_group[3]);
                    Fillter_EventLog_PowerFailure.DefaultView.Sort = "field_log_no DESC";
                    Fillter_EventLog_PowerFailure = Fillter_EventLog_PowerFailure.DefaultView.ToTable();
                }
                EventLog_PowerFailureRelated.ShowItemList(Fillter_EventLog_PowerFailure);
                EventLog_PowerFailureRelated.VisibleColumn("field_event_group", false);
                xtraTabPage_PowerFailureRelated.Controls.Add(EventLog_PowerFailureRelated);

                xtraTabPage_TamperingRelated.Controls.Clear();
                EventLog_TamperingRelated.Dock = DockStyle.Fill;
                if (checkBoxTamperingRelatedEnabled)
                {
                    Fillter_EventLog_Tampering = FillterDataTable(_DtbEventLog, "field_event_group", event_group[4]);
                    Fillter_EventLog_Tampering.DefaultView.Sort = "field_log_no DESC";
                    Fillter_EventLog_Tampering = Fillter_EventLog_Tampering.DefaultView.ToTable();
                }
                EventLog_TamperingRelated.ShowItemList(Fillter_EventLog_Tampering);
                EventLog_TamperingRelated.VisibleColumn("field_event_group", false);
                xtraTabPage_TamperingRelated.Controls.Add(EventLog_TamperingRelated);

                xtraTabPage_GeneralAlarm.Controls.Clear();
                EventLog_GeneralAlarm.Dock = DockStyle.Fill;
                if (checkBoxGeneralAlarmEnabled)
                {
                    Fillter_EventLog_GeneralAlarm = FillterDataTable(_DtbEventLog, "field_event_group", event_group[5]);
                    Fillter_EventLog_GeneralAlarm.DefaultView.Sort = "field_log_no DESC";
                    Fillter_EventLog_GeneralAlarm = Fillter_EventLog_GeneralAlarm.DefaultView.ToTable();
                }
                EventLog_GeneralAlarm.ShowItemList(Fillter_EventLog_GeneralAlarm);
                EventLog_GeneralAlarm.VisibleColumn("field_event_group", false);
                xtraTabPage_GeneralAlarm.Controls.Add(EventLog_GeneralAlarm);

                xtraTabPage_AccessExecute.Controls.Clear();
                EventLog_AccessExecute.Dock = DockStyle.Fill;
                if (checkBoxAccessExecuteEnabled)
                {
                    Fillter_EventLog_AccessExecute = FillterDataTable(_DtbEventLog, "field_event_group", event_group[6]);
                    Fillter_EventLog_AccessExecute.DefaultView.Sort = "field_log_no DESC";
                    Fillter_EventLog_AccessExecute = Fillter_EventLog_AccessExecute.DefaultView.ToTable();
                }
                EventLog_AccessExecute.ShowItemList(Fillter_EventLog_AccessExecute);
                EventLog_AccessExecute.VisibleColumn("field_event_group", false);
                xtraTabPage_AccessExecute.Controls.Add(EventLog_AccessExecute);

                // The All tab is rebuilt after all six slices because it is assembled from them.
                xtraTabPage_All.Controls.Clear();
                EventLog_AllData.Dock = DockStyle.Fill;
                // Cleared in place rather than replaced, which keeps the instance returned by
                // EventLog_Dtb_AllData.
                Fillter_EventLog_AllData.Rows.Clear();
                // Appends only the groups whose checkbox is set, in the fixed group order. The
                // slices are already sorted, so each group's rows stay newest first.
                if (checkBoxVoltageRelatedEnabled)
                {
                    foreach (DataRow dr in Fillter_EventLog_Voltage.Rows)
                    {
                        // ItemArray copies the values into a new row, so the All table does not
                        // share rows with the slices.
                        Fillter_EventLog_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                if (checkBoxCurrentRelatedEnabled)
                {
                    foreach (DataRow dr in Fillter_EventLog_Current.Rows)
                    {
                        Fillter_EventLog_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                if (checkBoxPowerFailureRelatedEnabled)
                {
                    foreach (DataRow dr in Fillter_EventLog_PowerFailure.Rows)
                    {
                        Fillter_EventLog_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                if (checkBoxTamperingRelatedEnabled)
                {
                    foreach (DataRow dr in Fillter_EventLog_Tampering.Rows)
                    {
                        Fillter_EventLog_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                if (checkBoxGeneralAlarmEnabled)
                {
                    foreach (DataRow dr in Fillter_EventLog_GeneralAlarm.Rows)
                    {
                        Fillter_EventLog_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                if (checkBoxAccessExecuteEnabled)
                {
                    foreach (DataRow dr in Fillter_EventLog_AccessExecute.Rows)
                    {
                        Fillter_EventLog_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                EventLog_AllData.ShowItemList(Fillter_EventLog_AllData);
                xtraTabPage_All.Controls.Add(EventLog_AllData);
            }
            #endregion

            #region [Counter_Tab]
            // Builds the counter slices by row position in the master table rather than by a group
            // filter, then keeps only the events flagged Y for the meter's wiring.
            if (rdoCounterAndNewest.Checked)
            {
                //for clear all datagrid to avoid flash before refresh fillter datatable
                Fillter_CounterAndNewestDate_Voltage.Rows.Clear();
                Fillter_CounterAndNewestDate_Current.Rows.Clear();
                Fillter_CounterAndNewestDate_PowerFailure.Rows.Clear();
                Fillter_CounterAndNewestDate_Tampering.Rows.Clear();
                Fillter_CounterAndNewestDate_GeneralAlarm.Rows.Clear();
                Fillter_CounterAndNewestDate_AccessExecute.Rows.Clear();

                xtraTabPage_VolatageRelated.Controls.Clear();
                CounterNewest_VoltageRelated.Dock = DockStyle.Fill;
                if (checkBoxVoltageRelatedEnabled)
                {
                    // Voltage rows occupy positions 0 to count-1 of the master table, as seeded by
                    // InitializeDataTable.
                    for (int i = 0; i < ItemList_VoltageRelated.Rows.Count; i++)
                    {
                        DataRow templaterow = _DtbCounterAndNewestDate.NewRow();
                        // Values are copied through ItemArray, so the slice holds its own rows and
                        // filtering it leaves the master untouched.
                        templaterow = _DtbCounterAndNewestDate.Rows[i];
                        Fillter_CounterAndNewestDate_Voltage.Rows.Add(templaterow.ItemArray);
                    }

                    // The column name is built from the meter's wiring: MeterPhaseWire 3P4W
                    // selects field_M3P4W = 'Y'. The value must name one of the three flag
                    // columns, or Select throws.
                    DataRow[] drArr = Fillter_CounterAndNewestDate_Voltage.Select("field_M" + SC2120_MeterReading._ReadingTemp.MeterPhaseWire + " = 'Y'");

                    // CopyToDataTable throws on an empty array, so each checked group must have at
                    // least one event flagged Y for the connected wiring.
                    Fillter_CounterAndNewestDate_Voltage = drArr.CopyToDataTable();
                }
                CounterNewest_VoltageRelated.ShowItemList(Fillter_CounterAndNewestDate_Voltage);
                CounterNewest_VoltageRelated.VisibleColumn("field_event_group", false);
                xtraTabPage_VolatageRelated.Controls.Add(CounterNewest_VoltageRelated);

                xtraTabPage_CurrentRelated.Controls.Clear();
                CounterNewest_CurrentRelated.Dock = DockStyle.Fill;
                if (checkBoxCurrentRelatedEnabled)
                {
                    for (int i = 0; i < ItemList_CurrentRelated.Rows.Count; i++)
                    {
                        DataRow templaterow = _DtbCounterAndNewestDate.NewRow();
                        // Current rows start right after the voltage rows, hence the offset by the
                        // voltage list's row count.
                        templaterow = _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count];
                        Fillter_CounterAndNewestDate_Current.Rows.Add(templaterow.ItemArray);
                    }
                    DataRow[] drArr = Fillter_CounterAndNewestDate_Current.Select("field_M" + SC2120_MeterReading._ReadingTemp.MeterPhaseWire + "='Y'");

                    Fillter_CounterAndNewestDate_Current = drArr.CopyToDataTable();
                }
                CounterNewest_CurrentRelated.ShowItemList(Fillter_CounterAndNewestDate_Current);
                CounterNewest_CurrentRelated.VisibleColumn("field_event_group", false);
                xtraTabPage_CurrentRelated.Controls.Add(CounterNewest_CurrentRelated);

                xtraTabPage_PowerFailureRelated.Controls.Clear();
                CounterNewest_PowerFailureRelated.Dock = DockStyle.Fill;
                if (checkBoxPowerFailureRelatedEnabled)
                {
                    for (int i = 0; i < ItemList_PowerFailureRelated.Rows.Count; i++)
                    {
                        DataRow templaterow = _DtbCounterAndNewestDate.NewRow();
                        // Each later group adds one more preceding list count to the offset.
                        // ShowItemList uses the same sums, so both must change together if the
                        // group order changes.
                        templaterow = _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count];
                        Fillter_CounterAndNewestDate_PowerFailure.Rows.Add(templaterow.ItemArray);
                    }
                    DataRow[] drArr = Fillter_CounterAndNewestDate_PowerFailure.Select("field_M" + SC2120_MeterReading._ReadingTemp.MeterPhaseWire + "='Y'");
                    Fillter_CounterAndNewestDate_PowerFailure = drArr.CopyToDataTable();
                }
                CounterNewest_PowerFailureRelated.ShowItemList(Fillter_CounterAndNewestDate_PowerFailure);
                CounterNewest_PowerFailureRelated.VisibleColumn("field_event_group", false);
                xtraTabPage_PowerFailureRelated.Controls.Add(CounterNewest_PowerFailureRelated);

                xtraTabPage_TamperingRelated.Controls.Clear();
                CounterNewest_TamperingRelated.Dock = DockStyle.Fill;
                if (checkBoxTamperingRelatedEnabled)
                {
                    for (int i = 0; i < ItemList_TamperingRelated.Rows.Count; i++)
                    {
                        DataRow templaterow = _DtbCounterAndNewestDate.NewRow();
                        // Tampering rows start after the voltage, current and power failure rows.
                        templaterow = _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count + ItemList_PowerFailureRelated.Rows.Count];
                        Fillter_CounterAndNewestDate_Tampering.Rows.Add(templaterow.ItemArray);
                    }
                    DataRow[] drArr = Fillter_CounterAndNewestDate_Tampering.Select("field_M" + SC2120_MeterReading._ReadingTemp.MeterPhaseWire + "='Y'");
                    Fillter_CounterAndNewestDate_Tampering = drArr.CopyToDataTable();
                }
                CounterNewest_TamperingRelated.ShowItemList(Fillter_CounterAndNewestDate_Tampering);
                CounterNewest_TamperingRelated.VisibleColumn("field_event_group", false);
                xtraTabPage_TamperingRelated.Controls.Add(CounterNewest_TamperingRelated);

                xtraTabPage_GeneralAlarm.Controls.Clear();
                CounterNewest_GeneralAlarm.Dock = DockStyle.Fill;
                if (checkBoxGeneralAlarmEnabled)
                {
                    for (int i = 0; i < ItemList_GeneralAlarm.Rows.Count; i++)
                    {
                        DataRow templaterow = _DtbCounterAndNewestDate.NewRow();
                        templaterow = _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count + ItemList_PowerFailureRelated.Rows.Count + ItemList_TamperingRelated.Rows.Count];
                        Fillter_CounterAndNewestDate_GeneralAlarm.Rows.Add(templaterow.ItemArray);
                    }
                    DataRow[] drArr = Fillter_CounterAndNewestDate_GeneralAlarm.Select("field_M" + SC2120_MeterReading._ReadingTemp.MeterPhaseWire + "='Y'");
                    Fillter_CounterAndNewestDate_GeneralAlarm = drArr.CopyToDataTable();
                }
                CounterNewest_GeneralAlarm.ShowItemList(Fillter_CounterAndNewestDate_GeneralAlarm);
                CounterNewest_GeneralAlarm.VisibleColumn("field_event_group", false);
                xtraTabPage_GeneralAlarm.Controls.Add(CounterNewest_GeneralAlarm);

                xtraTabPage_AccessExecute.Controls.Clear();
                CounterNewest_AccessExecute.Dock = DockStyle.Fill;
                if (checkBoxAccessExecuteEnabled)
                {
                    for (int i = 0; i < ItemList_AccessExecute.Rows.Count; i++)
                    {
                        DataRow templaterow = _DtbCounterAndNewestDate.NewRow();
                        // Access/Execute rows start after all five earlier groups. With group
                        // counts 10, 5, 4, 6 and 8, the first index is 33.
                        templaterow = _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count + ItemList_PowerFailureRelated.Rows.Count + ItemList_TamperingRelated.Rows.Count + ItemList_GeneralAlarm.Rows.Count];
                        Fillter_CounterAndNewestDate_AccessExecute.Rows.Add(templaterow.ItemArray);
                    }

                    DataRow[] drArr = Fillter_CounterAndNewestDate_AccessExecute.Select("field_M" + SC2120_MeterReading._ReadingTemp.MeterPhaseWire + "='Y'");
                    Fillter_CounterAndNewestDate_AccessExecute = drArr.CopyToDataTable();
                }
                CounterNewest_AccessExecute.ShowItemList(Fillter_CounterAndNewestDate_AccessExecute);
                CounterNewest_AccessExecute.VisibleColumn("field_event_group", false);
                xtraTabPage_AccessExecute.Controls.Add(CounterNewest_AccessExecute);

                xtraTabPage_All.Controls.Clear();
                CounterNewest_AllData.Dock = DockStyle.Fill;
                // Cleared in place, as for the event log, although CounterNewestDate_Dtb_AllData
                // returns the master table rather than this one.
                Fillter_CounterAndNewestDate_AllData.Rows.Clear();
                if (checkBoxVoltageRelatedEnabled)
                {
                    foreach (DataRow dr in Fillter_CounterAndNewestDate_Voltage.Rows)
                    {
                        Fillter_CounterAndNewestDate_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                if (checkBoxCurrentRelatedEnabled)
                {
                    foreach (DataRow dr in Fillter_CounterAndNewestDate_Current.Rows)
                    {
                        Fillter_CounterAndNewestDate_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                if (checkBoxPowerFailureRelatedEnabled)
                {
                    foreach (DataRow dr in Fillter_CounterAndNewestDate_PowerFailure.Rows)
                    {
                        Fillter_CounterAndNewestDate_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                if (checkBoxTamperingRelatedEnabled)
                {
                    foreach (DataRow dr in Fillter_CounterAndNewestDate_Tampering.Rows)
                    {
                        Fillter_CounterAndNewestDate_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                if (checkBoxGeneralAlarmEnabled)
                {
                    foreach (DataRow dr in Fillter_CounterAndNewestDate_GeneralAlarm.Rows)
                    {
                        Fillter_CounterAndNewestDate_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                if (checkBoxAccessExecuteEnabled)
                {
                    foreach (DataRow dr in Fillter_CounterAndNewestDate_AccessExecute.Rows)
                    {
                        Fillter_CounterAndNewestDate_AllData.Rows.Add(dr.ItemArray);
                    }
                }
                // Unlike the group tabs, the All grid keeps the group column visible.
                CounterNewest_AllData.ShowItemList(Fillter_CounterAndNewestDate_AllData);
                xtraTabPage_All.Controls.Add(CounterNewest_AllData);
            }
            #endregion

            #region [Alarm_Tab]
            // The Alarm view ignores the group checkboxes. The All tab shows the full alarm table,
            // and each group tab shows a filter on field_group_id.
            if (rdoAlarm.Checked)
            {
                xtraTabPage_All.Controls.Clear();

                Alarm_AllData.Dock = DockStyle.Fill;
                // The full alarm table, with the group column visible, goes to the All tab.
                Alarm_AllData.ShowItemList(_DtbAlarm);
                xtraTabPage_All.Controls.Add(Alarm_AllData);

                xtraTabPage_VolatageRelated.Controls.Clear();
                Alarm_VoltageRelated.Dock = DockStyle.Fill;
                // A new filtered table is built on every refresh; it is passed to the grid and
                // stored nowhere else.
                Alarm_VoltageRelated.ShowItemList(FillterDataTable(_DtbAlarm, "field_group_id", event_group[1]));
                xtraTabPage_VolatageRelated.Controls.Add(Alarm_VoltageRelated);

                xtraTabPage_CurrentRelated.Controls.Clear();
                Alarm_CurrentRelated.Dock = DockStyle.Fill;
                Alarm_CurrentRelated.ShowItemList(FillterDataTable(_DtbAlarm, "field_group_id", event_group[2]));
                xtraTabPage_CurrentRelated.Controls.Add(Alarm_CurrentRelated);

                xtraTabPage_PowerFailureRelated.Controls.Clear();
                Alarm_PowerFailureRelated.Dock = DockStyle.Fill;
                Alarm_PowerFailureRelated.ShowItemList(FillterDataTable(_DtbAlarm, "field_group_id", event_group[3]));
                xtraTabPage_PowerFailureRelated.Controls.Add(Alarm_PowerFailureRelated);

                xtraTabPage_TamperingRelated.Controls.Clear();
                Alarm_TamperingRelated.Dock = DockStyle.Fill;
                Alarm_TamperingRelated.ShowItemList(FillterDataTable(_DtbAlarm, "field_group_id", event_group[4]));
                xtraTabPage_TamperingRelated.Controls.Add(Alarm_TamperingRelated);

                xtraTabPage_GeneralAlarm.Controls.Clear();
                Alarm_GeneralAlarm.Dock = DockStyle.Fill;
                Alarm_GeneralAlarm.ShowItemList(FillterDataTable(_DtbAlarm, "field_group_id", event_group[5]));
                xtraTabPage_GeneralAlarm.Controls.Add(Alarm_GeneralAlarm);

                xtraTabPage_AccessExecute.Controls.Clear();
                Alarm_AccessExecute.Dock = DockStyle.Fill;
                Alarm_AccessExecute.ShowItemList(FillterDataTable(_DtbAlarm, "field_group_id", event_group[6]));
                xtraTabPage_AccessExecute.Controls.Add(Alarm_AccessExecute);
            }
            #endregion
        }
        /// <summary>
        /// Returns a new table with the source schema, holding copies of the rows whose column
        /// equals the text. Both are joined into a filter expression, so the text must not contain
        /// a single quote. Example: field_group_id and Current Related give field_group_id='Current
        /// Related'.
        /// </summary>
        private DataTable FillterDataTable(DataTable source, string FiledName, string fillterText)
        {
            // Clone gives the result the same columns, so the copied ItemArray values line up.
            DataTable Temp_DataTable = source.Clone();
            foreach (DataRow dr in source.Select(FiledName + "='" + fillterText + "'"))
            {
                Temp_DataTable.Rows.Add(dr.ItemArray);
            }
            return Temp_DataTable;
        }
        /// <summary>
        /// Does the same copy with a filter expression built by the caller. An empty result still
        /// returns an empty table with the source columns.
        /// </summary>
        private DataTable FillterDataTable(DataTable source, string fillterText)
        {
            DataTable Temp_DataTable = source.Clone();
            // An invalid expression throws from this Select call.
            foreach (DataRow dr in source.Select(fillterText))
            {
                Temp_DataTable.Rows.Add(dr.ItemArray);
            }
            return Temp_DataTable;
        }
        /// <summary>
        /// Each of these handlers refreshes the grids for the new selection.
        /// </summary>
        private void cboEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        /// <summary>
        /// CheckedChanged fires both for the radio button losing its check and for the one gaining
        /// it, so switching views can run LoadDatagrid twice. Each run rebuilds everything from the
        /// master tables and ends in the same state.
        /// </summary>
        private void rdoCounterAndNewest_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        private void rdoEventLog_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        /// <summary>
        /// The group checkboxes and ranges are disabled in the Alarm view because its branch of
        /// LoadDatagrid never reads them.
        /// </summary>
        private void rdoAlarm_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();

            //disable condition when user select "Alarm"
            if (rdoAlarm.Checked)
            {
                grpCondition.Enabled = false;
            }
            else
            {
                grpCondition.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles pnlRecord, which holds the voltage row's controls: its checkbox, radios and
        /// range boxes. The other five groups use their own per-group handlers further down.
        /// </summary>
        private void rdoSearchAll_CheckedChanged(object sender, EventArgs e)
        {
            SetGuiState("SEARCH_ALL");
        }
        private void rdoSearchRecordNo_CheckedChanged(object sender, EventArgs e)
        {
            SetGuiState("SEARCH_BY_RECORD");
        }


        /// <summary>
        /// The From and To handlers of each group call the same validation, so the pair is checked
        /// together whichever box loses focus. Setting Cancel keeps focus in the box while the
        /// input is invalid, and EnableMenuCaseInputInvalidValue passes the result to the main
        /// screen.
        /// </summary>
        private void txtFromRecord_Validating_VoltageRelated(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_VoltageRelated();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        private void txtFromRecord_Validating_CurrentRelated(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_CurrentRelated();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        private void txtFromRecord_Validating_PowerFailureRelated(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_PowerFailureRelated();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        private void txtFromRecord_Validating_TamperingRelated(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_TamperingRelated();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        private void txtFromRecord_Validating_GeneralAlarm(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_GeneralAlarm();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        private void txtFromRecord_Validating_AccessExecute(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_AccessExecute();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        /// <summary>
        /// The To-box handlers mirror the From-box handlers; a failed check in either box sets
        /// Cancel the same way.
        /// </summary>
        private void txtToRecord_Validating_VoltageRelated(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_VoltageRelated();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        private void txtToRecord_Validating_CurrentRelated(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_CurrentRelated();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        private void txtToRecord_Validating_PowerFailureRelated(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_PowerFailureRelated();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        private void txtToRecord_Validating_TamperingRelated(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_TamperingRelated();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        private void txtToRecord_Validating_GeneralAlarm(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_GeneralAlarm();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }
        private void txtToRecord_Validating_AccessExecute(object sender, CancelEventArgs e)
        {
            bool isValid = ValidateRecordNoInput_AccessExecute();
            if (!isValid)
            {
                e.Cancel = true;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(isValid);
        }


        /// <summary>
        /// Only the two state strings below have an effect; any other value leaves pnlRecord as it
        /// is.
        /// </summary>
        private void SetGuiState(string guiState)
        {
            switch (guiState)
            {
                case "SEARCH_ALL":
                    pnlRecord.Enabled = false;
                    break;

                case "SEARCH_BY_RECORD":
                    pnlRecord.Enabled = true;
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Checks one group's range: both boxes non-blank, both convertible to ushort, and From not
        /// above To. Example: 900 and 1000 pass, 1000 and 900 show message 1018, and a blank box
        /// shows message 1001. Every failure shows a message and returns false.
        /// </summary>
        public bool ValidateRecordNoInput_VoltageRelated()
        {
            if (txtFromRecord_VoltageRelated.Text.Trim() == string.Empty ||
                txtToRecord_VoltageRelated.Text.Trim() == string.Empty)
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }

            try
            {
                // Convert.ToUInt16 throws on non-numeric text or values above 65535, and the catch
                // turns that into an error box and false. The designer mask already limits typed
                // values to 1 through 1000.
                ushort fromRecordNo = Convert.ToUInt16(txtFromRecord_VoltageRelated.Text);
                ushort toRecordNo = Convert.ToUInt16(txtToRecord_VoltageRelated.Text);

                // Numbers are compared, not strings, so 99 to 100 passes even though '99' sorts
                // after '100' as text.
                if (fromRecordNo > toRecordNo)
                {
                    SMEvaProMessageBox.ShowMessage("1018");
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Shows the conversion error text itself rather than a coded message.
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Same checks for the current group's boxes. The six validators differ only in which two
        /// text boxes they read.
        /// </summary>
        public bool ValidateRecordNoInput_CurrentRelated()
        {
            if (txtFromRecord_CurrentRelated.Text.Trim() == string.Empty ||
                txtToRecord_CurrentRelated.Text.Trim() == string.Empty)
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }

            try
            {
                ushort fromRecordNo = Convert.ToUInt16(txtFromRecord_CurrentRelated.Text);
                ushort toRecordNo = Convert.ToUInt16(txtToRecord_CurrentRelated.Text);

                if (fromRecordNo > toRecordNo)
                {
                    SMEvaProMessageBox.ShowMessage("1018");
                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        public bool ValidateRecordNoInput_PowerFailureRelated()
        {
            if (txtFromRecord_PowerFailureRelated.Text.Trim() == string.Empty ||
                txtToRecord_PowerFailureRelated.Text.Trim() == string.Empty)
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }

            try
            {
                ushort fromRecordNo = Convert.ToUInt16(txtFromRecord_PowerFailureRelated.Text);
                ushort toRecordNo = Convert.ToUInt16(txtToRecord_PowerFailureRelated.Text);

                if (fromRecordNo > toRecordNo)
                {
                    SMEvaProMessageBox.ShowMessage("1018");
                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        public bool ValidateRecordNoInput_TamperingRelated()
        {
            if (txtFromRecord_TamperingRelated.Text.Trim() == string.Empty ||
                txtToRecord_TamperingRelated.Text.Trim() == string.Empty)
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }

            try
            {
                ushort fromRecordNo = Convert.ToUInt16(txtFromRecord_TamperingRelated.Text);
                ushort toRecordNo = Convert.ToUInt16(txtToRecord_TamperingRelated.Text);

                if (fromRecordNo > toRecordNo)
                {
                    SMEvaProMessageBox.ShowMessage("1018");
                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        public bool ValidateRecordNoInput_GeneralAlarm()
        {
            if (txtFromRecord_GeneralAlarm.Text.Trim() == string.Empty ||
                txtToRecord_GeneralAlarm.Text.Trim() == string.Empty)
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }

            try
            {
                ushort fromRecordNo = Convert.ToUInt16(txtFromRecord_GeneralAlarm.Text);
                ushort toRecordNo = Convert.ToUInt16(txtToRecord_GeneralAlarm.Text);

                if (fromRecordNo > toRecordNo)
                {
                    SMEvaProMessageBox.ShowMessage("1018");
                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        public bool ValidateRecordNoInput_AccessExecute()
        {
            if (txtFromRecord_AccessExecute.Text.Trim() == string.Empty ||
                txtToRecord_AccessExecute.Text.Trim() == string.Empty)
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }

            try
            {
                ushort fromRecordNo = Convert.ToUInt16(txtFromRecord_AccessExecute.Text);
                ushort toRecordNo = Convert.ToUInt16(txtToRecord_AccessExecute.Text);

                if (fromRecordNo > toRecordNo)
                {
                    SMEvaProMessageBox.ShowMessage("1018");
                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        public int[] GetReadCondition()
        {
            int[] recordRange = new int[4];

            return recordRange;
        }
        public void ShowItemList(List<TemplateItem> eventDataTemplate, uint[] powerRange, uint[] systemRange, uint[] tamperRange, string readingSatus)
        {
        }
        /// <summary>
        /// Loads the decoded meter objects into the master tables and refreshes the grids. Items
        /// are dispatched on the first word of item.Name (Alarm, Event, Counter, Newest), and other
        /// names are ignored. Event rows are appended, counter and newest values are written into
        /// fixed row positions, and alarms are rebuilt.
        /// </summary>
        public void ShowItemList(List<TemplateItem> eventDataTemplate, string readingSatus)
        {
            // An incomplete or user-stopped reading returns before anything is cleared, so the
            // previous data stays on screen.
            if (readingSatus == "INCOMPLETE" || readingSatus == "USERSTOPREADING")
                return;

            //clear event log
            _DtbEventLog.Rows.Clear();

            //clear counter and newest
            for (int i = 0; i < _DtbCounterAndNewestDate.Rows.Count; i++)
            {
                // Counter rows are blanked rather than removed, because their positions map to the
                // event catalogue and must survive between readings.
                _DtbCounterAndNewestDate.Rows[i]["field_counter"] = "";
                _DtbCounterAndNewestDate.Rows[i]["field_newest_date"] = "";
            }

            //clear alarm
            _DtbAlarm.Rows.Clear();

            // Each item's entries are in AttributeList[1]. An item with an empty entry list
            // changes nothing.
            foreach (TemplateItem item in eventDataTemplate)
            {
                // Only the text before the first space decides the branch, so a name starting with
                // Counter followed by more words goes to the Counter case.
                string[] objectNameArr = item.Name.Split(' ');
                string objectName = objectNameArr[0].ToString();
                switch (objectName)
                {
                    case "Alarm":
                        // Each alarm entry holds at least four values: a 12-byte date-time, the
                        // group number, the event index and a counter.
                        if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                        {
                            foreach (TemplateValue templateValue in item.AttributeList[1].Value.CompositeValue)
                            {
                                DataRow dr = _DtbAlarm.NewRow();
                                // ByteValue12ToDateTime converts the entry's first value. The
                                // quoted slashes in the format are literal, so the date always
                                // uses / whatever the culture's separator.
                                DateTime dt = SC2120_MeterReading.ByteValue12ToDateTime(templateValue.CompositeValue[0].ByteValue);
                                string formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                dr[0] = formatedDateTime;

                                // Both numbers are parsed from the display text. The group number
                                // indexes event_group directly and the event index is one-based.
                                // Example: group 3 and event 2 give Power Failure Related and the
                                // name in row 1 of ItemList_PowerFailureRelated.
                                int groupIndex = int.Parse(templateValue.CompositeValue[1].DisplayValue);
                                int eventIndex = int.Parse(templateValue.CompositeValue[2].DisplayValue);
                                dr[1] = event_group[groupIndex];
                                // Group numbers 1 to 6 pick the matching catalogue. A group of 0
                                // yields the placeholder group name and no event name, while
                                // anything above 6 fails earlier at the event_group lookup.
                                switch (groupIndex)
                                {
                                    case 1:
                                        // eventIndex - 1 because the meter's index is one-based
                                        // while rows are zero-based; an index above the catalogue
                                        // size throws.
                                        dr[2] = ItemList_VoltageRelated.Rows[eventIndex - 1][0];
                                        break;
                                    case 2:
                                        dr[2] = ItemList_CurrentRelated.Rows[eventIndex - 1][0];
                                        break;
                                    case 3:
                                        dr[2] = ItemList_PowerFailureRelated.Rows[eventIndex - 1][0];
                                        break;
                                    case 4:
                                        dr[2] = ItemList_TamperingRelated.Rows[eventIndex - 1][0];
                                        break;
                                    case 5:
                                        dr[2] = ItemList_GeneralAlarm.Rows[eventIndex - 1][0];
                                        break;
                                    case 6:
                                        dr[2] = ItemList_AccessExecute.Rows[eventIndex - 1][0];
                                        break;
                                }

                                // The counter text is stored in an int column, so it must be
                                // numeric for the row to be accepted.
                                dr[3] = templateValue.CompositeValue[3].DisplayValue;

                                // Rows are added unsorted here and sorted once after the loop.
                                _DtbAlarm.Rows.Add(dr);
                            }

                            // Sorts by the int counter, highest first, and replaces _DtbAlarm with
                            // the sorted copy; this is why the Alarm_Dtb_AllData reference changes
                            // after each reading.
                            _DtbAlarm.DefaultView.Sort = "field_counter desc";
                            _DtbAlarm = _DtbAlarm.DefaultView.ToTable();
                        }
                        break;
                    // Each Event item carries one group (item.Group), and each of its entries
                    // becomes one log row numbered within that group.
                    case "Event":
                        if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                        {
                            //temporary record no for each event group
                            int recordNo_VoltageRelated = 1;
                            int recordNo_CurrentRelated = 1;
                            int recordNo_PowerFailureRelated = 1;
                            int recordNo_TamperingRelated = 1;
                            int recordNo_GeneralAlarm = 1;
                            int recordNo_AccessExecute = 1;

                            // When a group reads by record number, numbering starts at its From
                            // value; otherwise it starts at 1. int.Parse expects digits, which the
                            // validators enforce. The counters are local to this item, so a second
                            // Event item of the same group starts numbering again.
                            if (radioButtonVoltageRelatedSearchRecordChecked == true)
                            {
                                recordNo_VoltageRelated = int.Parse(textBoxVotageRelatedFromRecord);
                            }
                            if (radioButtonCurrentRelatedSearchRecordChecked == true)
                            {
                                recordNo_CurrentRelated = int.Parse(textBoxCurrentRelatedFromRecord);
                            }
                            if (radioButtonPowerFailureRelatedSearchRecordChecked == true)
                            {
                                recordNo_PowerFailureRelated = int.Parse(textBoxPowerFailureRelatedFromRecord);
                            }
                            if (radioButtonTemperingRelatedSearchRecordChecked == true)
                            {
                                recordNo_TamperingRelated = int.Parse(textBoxTamperingRelatedFromRecord);
                            }
                            if (radioButtonGeneralAlarmSearchRecordChecked == true)
                            {
                                recordNo_GeneralAlarm = int.Parse(textBoxGeneralAlarmFromRecord);
                            }
                            if (radioButtonAccessExecuteSearchRecordChecked == true)
                            {
                                recordNo_AccessExecute = int.Parse(textBoxAccessExecuteFromRecord);
                            }

                            // Entries are numbered in the order they arrive. Example: From 900
                            // with three voltage entries gives log numbers 900, 901 and 902, and
                            // txtToRecord_VoltageRelated ends as 902.
                            foreach (TemplateValue templateValue in item.AttributeList[1].Value.CompositeValue)
                            {
                                DataRow dr = _DtbEventLog.NewRow();

                                // dt, formatedDateTime and index are declared in this first case
                                // and reused by the later cases, because all sections of a switch
                                // share one scope. Moving or removing this case means moving those
                                // declarations too.
                                switch (item.Group.ToString())
                                {
                                    case "Voltage Related":
                                        dr[0] = item.Group.ToString();
                                        // The record number goes into the int log-number column,
                                        // which LoadDatagrid sorts on.
                                        dr[1] = recordNo_VoltageRelated;

                                        // Voltage and current entries carry the date-time, the
                                        // count, the one-based event index and up to three phase
                                        // values, at positions 0 to 5.
                                        DateTime dt = SC2120_MeterReading.ByteValue12ToDateTime(templateValue.CompositeValue[0].ByteValue);
                                        string formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        dr[2] = formatedDateTime;

                                        // The count is stored as display text in
                                        // field_lastest_event_count.
                                        dr[3] = templateValue.CompositeValue[1].DisplayValue;

                                        int index = int.Parse(templateValue.CompositeValue[2].DisplayValue);
                                        // The one-based event index picks the event name from the
                                        // group's catalogue; index 1 gives the first CSV row of
                                        // that group.
                                        dr[4] = ItemList_VoltageRelated.Rows[index - 1][0];

                                        // Phase values pass through FormatingNumberByScaler with a
                                        // scaler of -3 before display.
                                        dr[5] = SC2120_MeterReading.FormatingNumberByScaler(templateValue.CompositeValue[3].DisplayValue, -3);

                                        // On 1P2W wiring only the first phase is read. The other
                                        // two phase columns stay unset, and the entry need not
                                        // hold positions 4 and 5.
                                        if (SC2120_MeterReading._ReadingTemp.MeterPhaseWire != "1P2W")
                                        {
                                            dr[6] = SC2120_MeterReading.FormatingNumberByScaler(templateValue.CompositeValue[4].DisplayValue, -3);
                                            dr[7] = SC2120_MeterReading.FormatingNumberByScaler(templateValue.CompositeValue[5].DisplayValue, -3);
                                        }

                                        // Rows outside the power failure group leave the outage
                                        // duration empty.
                                        dr[8] = string.Empty;
                                        _DtbEventLog.Rows.Add(dr);

                                        // Rewritten for every entry, so the To box ends with the
                                        // last number assigned.
                                        txtToRecord_VoltageRelated.Text = recordNo_VoltageRelated.ToString();
                                        recordNo_VoltageRelated += 1;

                                        break;
                                    case "Current Related":
                                        dr[0] = item.Group.ToString();
                                        dr[1] = recordNo_CurrentRelated;

                                        dt = SC2120_MeterReading.ByteValue12ToDateTime(templateValue.CompositeValue[0].ByteValue);
                                        formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        dr[2] = formatedDateTime;

                                        dr[3] = templateValue.CompositeValue[1].DisplayValue;

                                        index = int.Parse(templateValue.CompositeValue[2].DisplayValue);
                                        dr[4] = ItemList_CurrentRelated.Rows[index - 1][0];

                                        dr[5] = SC2120_MeterReading.FormatingNumberByScaler(templateValue.CompositeValue[3].DisplayValue, -3);

                                        if (SC2120_MeterReading._ReadingTemp.MeterPhaseWire != "1P2W")
                                        {
                                            dr[6] = SC2120_MeterReading.FormatingNumberByScaler(templateValue.CompositeValue[4].DisplayValue, -3);
                                            dr[7] = SC2120_MeterReading.FormatingNumberByScaler(templateValue.CompositeValue[5].DisplayValue, -3);
                                        }

                                        dr[8] = string.Empty;
                                        _DtbEventLog.Rows.Add(dr);

                                        txtToRecord_CurrentRelated.Text = recordNo_CurrentRelated.ToString();
                                        recordNo_CurrentRelated += 1;
                                        break;
                                    case "Power Failure Related":
                                        dr[0] = item.Group.ToString();
                                        dr[1] = recordNo_PowerFailureRelated;

                                        dt = SC2120_MeterReading.ByteValue12ToDateTime(templateValue.CompositeValue[0].ByteValue);
                                        formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        dr[2] = formatedDateTime;

                                        dr[3] = templateValue.CompositeValue[1].DisplayValue;

                                        index = int.Parse(templateValue.CompositeValue[2].DisplayValue);
                                        dr[4] = ItemList_PowerFailureRelated.Rows[index - 1][0];

                                        // Power failure entries have the outage duration at
                                        // position 3, which shifts the phase values to positions 4
                                        // to 6.
                                        dr[5] = SC2120_MeterReading.FormatingNumberByScaler(templateValue.CompositeValue[4].DisplayValue, -3);

                                        if (SC2120_MeterReading._ReadingTemp.MeterPhaseWire != "1P2W")
                                        {
                                            dr[6] = SC2120_MeterReading.FormatingNumberByScaler(templateValue.CompositeValue[5].DisplayValue, -3);
                                            dr[7] = SC2120_MeterReading.FormatingNumberByScaler(templateValue.CompositeValue[6].DisplayValue, -3);
                                        }

                                        // The duration is stored as the raw display text, without
                                        // scaling.
                                        dr[8] = templateValue.CompositeValue[3].DisplayValue;

                                        _DtbEventLog.Rows.Add(dr);

                                        txtToRecord_PowerFailureRelated.Text = recordNo_PowerFailureRelated.ToString();
                                        recordNo_PowerFailureRelated += 1;
                                        break;
                                    case "Tampering Related":
                                        dr[0] = item.Group.ToString();
                                        dr[1] = recordNo_TamperingRelated;

                                        dt = SC2120_MeterReading.ByteValue12ToDateTime(templateValue.CompositeValue[0].ByteValue);
                                        formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        dr[2] = formatedDateTime;

                                        dr[3] = templateValue.CompositeValue[1].DisplayValue;

                                        index = int.Parse(templateValue.CompositeValue[2].DisplayValue);
                                        dr[4] = ItemList_TamperingRelated.Rows[index - 1][0];

                                        // Tampering, General/Alarm and Access/Execute entries
                                        // carry no phase values, so columns 5 to 8 are set to
                                        // empty strings.
                                        dr[5] = string.Empty;
                                        dr[6] = string.Empty;
                                        dr[7] = string.Empty;

                                        dr[8] = string.Empty;
                                        _DtbEventLog.Rows.Add(dr);

                                        txtToRecord_TamperingRelated.Text = recordNo_TamperingRelated.ToString();
                                        recordNo_TamperingRelated += 1;

                                        break;
                                    case "General/Alarm":
                                        dr[0] = item.Group.ToString();
                                        dr[1] = recordNo_GeneralAlarm;

                                        dt = SC2120_MeterReading.ByteValue12ToDateTime(templateValue.CompositeValue[0].ByteValue);
                                        formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        dr[2] = formatedDateTime;

                                        dr[3] = templateValue.CompositeValue[1].DisplayValue;

                                        index = int.Parse(templateValue.CompositeValue[2].DisplayValue);
                                        dr[4] = ItemList_GeneralAlarm.Rows[index - 1][0];

                                        dr[5] = string.Empty;
                                        dr[6] = string.Empty;
                                        dr[7] = string.Empty;

                                        dr[8] = string.Empty;
                                        _DtbEventLog.Rows.Add(dr);

                                        txtToRecord_GeneralAlarm.Text = recordNo_GeneralAlarm.ToString();
                                        recordNo_GeneralAlarm += 1;
                                        break;
                                    case "Access/Execute":
                                        dr[0] = item.Group.ToString();
                                        dr[1] = recordNo_AccessExecute;

                                        dt = SC2120_MeterReading.ByteValue12ToDateTime(templateValue.CompositeValue[0].ByteValue);
                                        formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        dr[2] = formatedDateTime;

                                        dr[3] = templateValue.CompositeValue[1].DisplayValue;

                                        index = int.Parse(templateValue.CompositeValue[2].DisplayValue);
                                        dr[4] = ItemList_AccessExecute.Rows[index - 1][0];

                                        dr[5] = string.Empty;
                                        dr[6] = string.Empty;
                                        dr[7] = string.Empty;

                                        dr[8] = string.Empty;
                                        _DtbEventLog.Rows.Add(dr);

                                        txtToRecord_AccessExecute.Text = recordNo_AccessExecute.ToString();
                                        recordNo_AccessExecute += 1;
                                        break;
                                }
                            }
                        }
                        break;
                    // Counter items are told apart by OBIS code. Codes 0.0.96.128.2.255 through
                    // 0.0.96.128.7.255 map in order to event_group entries 1 to 6, and entry i is
                    // written to the counter column of that group's row i.
                    case "Counter":
                        switch (item.Obis)
                        {
                            case "0.0.96.128.2.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_VoltageRelated.Rows.Count; i++)
                                    {
                                        // Assumes the meter returns at least as many values as the
                                        // group has catalogue rows; column 2 is field_counter.
                                        _DtbCounterAndNewestDate.Rows[i][2] = item.AttributeList[1].Value.CompositeValue[i].DisplayValue;
                                    }
                                }
                                break;
                            case "0.0.96.128.3.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_CurrentRelated.Rows.Count; i++)
                                    {
                                        // Offset by the voltage row count to land on the current
                                        // group's rows.
                                        _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count][2] = item.AttributeList[1].Value.CompositeValue[i].DisplayValue;
                                    }
                                }
                                break;
                            case "0.0.96.128.4.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_PowerFailureRelated.Rows.Count; i++)
                                    {
                                        _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count][2] = item.AttributeList[1].Value.CompositeValue[i].DisplayValue;
                                    }
                                }
                                break;
                            case "0.0.96.128.5.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_TamperingRelated.Rows.Count; i++)
                                    {
                                        _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count + ItemList_PowerFailureRelated.Rows.Count][2] = item.AttributeList[1].Value.CompositeValue[i].DisplayValue;
                                    }
                                }
                                break;
                            case "0.0.96.128.6.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_GeneralAlarm.Rows.Count; i++)
                                    {
                                        // Only this group checks the entry count, so a shorter
                                        // list leaves the remaining General/Alarm counters blank.
                                        if (i < item.AttributeList[1].Value.CompositeValue.Count)
                                        {
                                            _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count + ItemList_PowerFailureRelated.Rows.Count + ItemList_TamperingRelated.Rows.Count][2] = item.AttributeList[1].Value.CompositeValue[i].DisplayValue;
                                        }
                                    }
                                }
                                break;
                            case "0.0.96.128.7.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_AccessExecute.Rows.Count; i++)
                                    {
                                        _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count + ItemList_PowerFailureRelated.Rows.Count + ItemList_TamperingRelated.Rows.Count + ItemList_GeneralAlarm.Rows.Count][2] = item.AttributeList[1].Value.CompositeValue[i].DisplayValue;
                                    }
                                }
                                break;
                        }
                        break;

                    // Newest items follow the same layout, using codes 0.0.96.56.2.255 to
                    // 0.0.96.56.7.255, and write column 3, field_newest_date.
                    case "Newest":
                        switch (item.Obis)
                        {
                            case "0.0.96.56.2.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_VoltageRelated.Rows.Count; i++)
                                    {
                                        // Newest dates are 6-byte values, unlike the 12-byte
                                        // stamps of event and alarm entries, and they use the same
                                        // literal-slash format.
                                        DateTime dt = SC2120_MeterReading.ByteValue6ToDateTime(item.AttributeList[1].Value.CompositeValue[i].ByteValue);
                                        string formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        // Written to column 3, the newest-date cell of the voltage
                                        // rows.
                                        _DtbCounterAndNewestDate.Rows[i][3] = formatedDateTime;
                                    }
                                }
                                break;
                            case "0.0.96.56.3.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_CurrentRelated.Rows.Count; i++)
                                    {
                                        DateTime dt = SC2120_MeterReading.ByteValue6ToDateTime(item.AttributeList[1].Value.CompositeValue[i].ByteValue);
                                        string formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count][3] = formatedDateTime;
                                    }
                                }
                                break;
                            case "0.0.96.56.4.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_PowerFailureRelated.Rows.Count; i++)
                                    {
                                        DateTime dt = SC2120_MeterReading.ByteValue6ToDateTime(item.AttributeList[1].Value.CompositeValue[i].ByteValue);
                                        string formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count][3] = formatedDateTime;
                                    }
                                }
                                break;
                            case "0.0.96.56.5.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_TamperingRelated.Rows.Count; i++)
                                    {
                                        DateTime dt = SC2120_MeterReading.ByteValue6ToDateTime(item.AttributeList[1].Value.CompositeValue[i].ByteValue);
                                        string formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count + ItemList_PowerFailureRelated.Rows.Count][3] = formatedDateTime;
                                    }
                                }
                                break;
                            case "0.0.96.56.6.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_GeneralAlarm.Rows.Count; i++)
                                    {
                                        // As with the counters, only the General/Alarm branch
                                        // handles fewer entries than catalogue rows.
                                        if (i < item.AttributeList[1].Value.CompositeValue.Count)
                                        {
                                            DateTime dt = SC2120_MeterReading.ByteValue6ToDateTime(item.AttributeList[1].Value.CompositeValue[i].ByteValue);
                                            string formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                            _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count + ItemList_PowerFailureRelated.Rows.Count + ItemList_TamperingRelated.Rows.Count][3] = formatedDateTime;
                                        }
                                    }
                                }
                                break;
                            case "0.0.96.56.7.255":
                                if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                                {
                                    for (int i = 0; i < ItemList_AccessExecute.Rows.Count; i++)
                                    {
                                        DateTime dt = SC2120_MeterReading.ByteValue6ToDateTime(item.AttributeList[1].Value.CompositeValue[i].ByteValue);
                                        string formatedDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                                        _DtbCounterAndNewestDate.Rows[i + ItemList_VoltageRelated.Rows.Count + ItemList_CurrentRelated.Rows.Count + ItemList_PowerFailureRelated.Rows.Count + ItemList_TamperingRelated.Rows.Count + ItemList_GeneralAlarm.Rows.Count][3] = formatedDateTime;
                                    }
                                }
                                break;
                        }
                        break;
                }
            }

            // The refresh runs once after all items, so the grids show the whole reading together.
            LoadDatagrid();
        }
        private void UpdateRecordRange(uint[] rangePowerQuality, uint[] rangeSystem, uint[] rangeTamper)
        {
        }
        /// <summary>
        /// Turns four bytes into 32 strings of 0 or 1, least significant bit first. The bytes are
        /// concatenated as given, byte 0 first, and the string is then read backwards. Example: 00
        /// 00 00 01 gives a string ending in 1, so element 0 is 1 and elements 1 to 31 are 0.
        /// </summary>
        private List<string> SequenceByteToList(byte[] byteSequence)
        {
            List<string> byteStatus = new List<string>();
            // Any length other than four returns an empty list rather than a partial result.
            if (byteSequence.Count<byte>() != 4) return byteStatus;

            string byteSequenceTemp = "";
            for (int i = 0; i <= 3; i++)
            {
                // Each byte contributes eight characters, so the string is always 32 characters
                // long here.
                byteSequenceTemp += ByteToBinaryString(byteSequence[i]);
            }

            for (int i = 31; i >= 0; i--)
            {
                // Reading from index 31 down to 0 reverses the string, which puts the lowest bit
                // of byte 3 first.
                byteStatus.Add(byteSequenceTemp.Substring(i, 1));
            }

            return byteStatus;
        }
        /// <summary>
        /// Returns the byte as an eight-character binary string. Example: 5 converts to 101, and
        /// the loop prefixes zeros until it reads 00000101.
        /// </summary>
        private string ByteToBinaryString(byte byteData)
        {
            string sequence = Convert.ToString(byteData, 2);
            // 0 + sequence is int-to-string concatenation, adding one leading zero per pass until
            // the string has eight characters.
            for (; sequence.Length < 8; sequence = 0 + sequence)
            {
            }
            return sequence;
        }

        /// <summary>
        /// Each group's All radio disables its own range boxes and its Record No. radio enables
        /// them. Only the radio that becomes checked acts, since both raise CheckedChanged.
        /// </summary>
        private void rdoSearchAll_VoltageRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchAll_VoltageRelated.Checked)
            {
                txtFromRecord_VoltageRelated.Enabled = false;
                txtToRecord_VoltageRelated.Enabled = false;
            }
        }
        private void rdoSearchRecordNo_VoltageRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchRecordNo_VoltageRelated.Checked)
            {
                txtFromRecord_VoltageRelated.Enabled = true;
                txtToRecord_VoltageRelated.Enabled = true;
            }
        }
        private void rdoSearchAll_CurrentRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchAll_CurrentRelated.Checked)
            {
                txtFromRecord_CurrentRelated.Enabled = false;
                txtToRecord_CurrentRelated.Enabled = false;
            }
        }
        private void rdoSearchRecordNo_CurrentRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchRecordNo_CurrentRelated.Checked)
            {
                txtFromRecord_CurrentRelated.Enabled = true;
                txtToRecord_CurrentRelated.Enabled = true;
            }
        }
        private void rdoSearchAll_PowerFailureRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchAll_PowerFailureRelated.Checked)
            {
                txtFromRecord_PowerFailureRelated.Enabled = false;
                txtToRecord_PowerFailureRelated.Enabled = false;
            }
        }
        private void rdoSearchRecordNo_PowerFailureRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchRecordNo_PowerFailureRelated.Checked)
            {
                txtFromRecord_PowerFailureRelated.Enabled = true;
                txtToRecord_PowerFailureRelated.Enabled = true;
            }
        }
        private void rdoSearchAll_TemperingRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchAll_TemperingRelated.Checked)
            {
                txtFromRecord_TamperingRelated.Enabled = false;
                txtToRecord_TamperingRelated.Enabled = false;
            }
        }
        private void rdoSearchRecordNo_TemperingRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchRecordNo_TemperingRelated.Checked)
            {
                txtFromRecord_TamperingRelated.Enabled = true;
                txtToRecord_TamperingRelated.Enabled = true;
            }
        }
        private void rdoSearchAll_GeneralAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchAll_GeneralAlarm.Checked)
            {
                txtFromRecord_GeneralAlarm.Enabled = false;
                txtToRecord_GeneralAlarm.Enabled = false;
            }
        }
        private void rdoSearchRecordNo_GeneralAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchRecordNo_GeneralAlarm.Checked)
            {
                txtFromRecord_GeneralAlarm.Enabled = true;
                txtToRecord_GeneralAlarm.Enabled = true;
            }
        }
        private void rdoSearchAll_AccessExecute_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchAll_AccessExecute.Checked)
            {
                txtFromRecord_AccessExecute.Enabled = false;
                txtToRecord_AccessExecute.Enabled = false;
            }
        }
        private void rdoSearchRecordNo_AccessExecute_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchRecordNo_AccessExecute.Checked)
            {
                txtFromRecord_AccessExecute.Enabled = true;
                txtToRecord_AccessExecute.Enabled = true;
            }
        }
        /// <summary>
        /// Toggling a group checkbox refreshes the grids, adding that group to or removing it from
        /// its tab and the All table.
        /// </summary>
        private void checkBoxVoltageRelated_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        private void checkBoxCurrentRelated_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        private void checkBoxPowerFailureRelated_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        private void checkBoxTemperingRelated_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        private void checkBoxGeneralAlarm_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        private void checkBoxAccessExecute_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        /// <summary>
        /// The read-event checkbox only recolours the tab header; it does not refresh the grids.
        /// </summary>
        private void checkBoxReadEventData_CheckedChanged(object sender, EventArgs e)
        {
            SetBackColorHeader_EventTabPage();
        }

        /// <summary>
        /// Green when event reading is on and dark grey otherwise; the colours are applied through
        /// SC2120_MeterReading.
        /// </summary>
        public void SetBackColorHeader_EventTabPage()
        {
            if (checkBoxReadEventDataEnabled)
            {
                SC2120_MeterReading.SetBackColorHeader_EventTabPage(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                // Both colours are DarkGray, which marks the event tab as not being read.
                SC2120_MeterReading.SetBackColorHeader_EventTabPage(Color.DarkGray, Color.DarkGray);
            }
        }

        #endregion

        /// <summary>
        /// Whenever a From box changes, a To box reading 0 is reset to 1. These handlers do not
        /// compare the two boxes; the Validating handlers do that.
        /// </summary>
        private void txtFromRecord_VoltageRelated_TextChanged(object sender, EventArgs e)
        {
            if (txtToRecord_VoltageRelated.Text == "0")
            {
                txtToRecord_VoltageRelated.Text = "1";
            }
        }
        private void txtFromRecord_CurrentRelated_TextChanged(object sender, EventArgs e)
        {
            if (txtToRecord_CurrentRelated.Text == "0")
            {
                txtToRecord_CurrentRelated.Text = "1";
            }
        }
        private void txtFromRecord_PowerFailureRelated_TextChanged(object sender, EventArgs e)
        {
            if (txtToRecord_PowerFailureRelated.Text == "0")
            {
                txtToRecord_PowerFailureRelated.Text = "1";
            }
        }
        private void txtFromRecord_TamperingRelated_TextChanged(object sender, EventArgs e)
        {
            if (txtToRecord_TamperingRelated.Text == "0")
            {
                txtToRecord_TamperingRelated.Text = "1";
            }
        }
        private void txtFromRecord_GeneralAlarm_TextChanged(object sender, EventArgs e)
        {
            if (txtToRecord_GeneralAlarm.Text == "0")
            {
                txtToRecord_GeneralAlarm.Text = "1";
            }
        }
        private void txtFromRecord_AccessExecute_TextChanged(object sender, EventArgs e)
        {
            if (txtToRecord_AccessExecute.Text == "0")
            {
                txtToRecord_AccessExecute.Text = "1";
            }
        }
        private void txtToRecord_VoltageRelated_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtToRecord_CurrentRelated_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtToRecord_PowerFailureRelated_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtToRecord_TamperingRelated_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtToRecord_GeneralAlarm_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtToRecord_AccessExecute_TextChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Fetches captions for the current country code and pushes them into every child grid.
        /// Only the voltage row's radios and labels are looked up; the other five rows copy those
        /// texts, so the voltage lines must run first.
        /// </summary>
        public void SetLang()
        {
            this.checkBoxReadEventData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_read_event_checkbox", SC2000_Main.MainSC.CountryCode);
            this.checkBoxVoltageRelated.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_voltage_ralated_checkbox", SC2000_Main.MainSC.CountryCode);
            this.checkBoxCurrentRelated.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_current_ralated_checkbox", SC2000_Main.MainSC.CountryCode);
            this.checkBoxPowerFailureRelated.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_power_fail_ralated_checkbox", SC2000_Main.MainSC.CountryCode);
            this.checkBoxTemperingRelated.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_tampering_ralated_checkbox", SC2000_Main.MainSC.CountryCode);
            this.checkBoxGeneralAlarm.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_general_alarm_checkbox", SC2000_Main.MainSC.CountryCode);
            this.checkBoxAccessExecute.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_access_execute_checkbox", SC2000_Main.MainSC.CountryCode);

            this.rdoSearchAll_VoltageRelated.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_read_all_radio", SC2000_Main.MainSC.CountryCode);
            this.rdoSearchRecordNo_VoltageRelated.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_read_record_no_radio", SC2000_Main.MainSC.CountryCode);
            // The voltage row's labels supply the captions copied below: From to label3, label6,
            // label9, label12 and label15, and To to label2, label5, label8, label11 and label14.
            this.lblRecordFrom.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_read_record_no_from_label", SC2000_Main.MainSC.CountryCode);
            this.lblRecordTo.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_read_record_no_to_label", SC2000_Main.MainSC.CountryCode);

            this.rdoSearchAll_CurrentRelated.Text = this.rdoSearchAll_VoltageRelated.Text;
            this.rdoSearchRecordNo_CurrentRelated.Text = this.rdoSearchRecordNo_VoltageRelated.Text;
            this.label3.Text = this.lblRecordFrom.Text;
            this.label2.Text = this.lblRecordTo.Text;

            this.rdoSearchAll_PowerFailureRelated.Text = this.rdoSearchAll_VoltageRelated.Text;
            this.rdoSearchRecordNo_PowerFailureRelated.Text = this.rdoSearchRecordNo_VoltageRelated.Text;
            this.label6.Text = this.lblRecordFrom.Text;
            this.label5.Text = this.lblRecordTo.Text;
            
            this.rdoSearchAll_TemperingRelated.Text = this.rdoSearchAll_VoltageRelated.Text;
            this.rdoSearchRecordNo_TemperingRelated.Text = this.rdoSearchRecordNo_VoltageRelated.Text;
            this.label9.Text = this.lblRecordFrom.Text;
            this.label8.Text = this.lblRecordTo.Text;
            
            this.rdoSearchAll_GeneralAlarm.Text = this.rdoSearchAll_VoltageRelated.Text;
            this.rdoSearchRecordNo_GeneralAlarm.Text = this.rdoSearchRecordNo_VoltageRelated.Text;
            this.label12.Text = this.lblRecordFrom.Text;
            this.label11.Text = this.lblRecordTo.Text;
            
            this.rdoSearchAll_AccessExecute.Text = this.rdoSearchAll_VoltageRelated.Text;
            this.rdoSearchRecordNo_AccessExecute.Text = this.rdoSearchRecordNo_VoltageRelated.Text;
            this.label15.Text = this.lblRecordFrom.Text;
            this.label14.Text = this.lblRecordTo.Text;

            // The view radio captions come from their own keys.
            this.rdoEventLog.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_radio", SC2000_Main.MainSC.CountryCode);
            this.rdoCounterAndNewest.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_counter_and_newest_date_radio", SC2000_Main.MainSC.CountryCode);
            this.rdoAlarm.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_radio", SC2000_Main.MainSC.CountryCode);

            // Only the All tab has its own key.
            xtraTabPage_All.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode);
            // Tab captions reuse the checkbox captions set above, so each tab and its checkbox
            // read the same.
            xtraTabPage_VolatageRelated.Text = this.checkBoxVoltageRelated.Text;
            xtraTabPage_CurrentRelated.Text = this.checkBoxCurrentRelated.Text;
            xtraTabPage_PowerFailureRelated.Text = this.checkBoxPowerFailureRelated.Text;
            xtraTabPage_TamperingRelated.Text = this.checkBoxTemperingRelated.Text;
            xtraTabPage_GeneralAlarm.Text = this.checkBoxGeneralAlarm.Text;
            xtraTabPage_AccessExecute.Text = this.checkBoxAccessExecute.Text;

            // Each of the 21 child grids loads its own captions, including grids not currently on
            // a tab.
            EventLog_AllData.SetLang();
            EventLog_VoltageRelated.SetLang();
            EventLog_CurrentRelated.SetLang();
            EventLog_PowerFailureRelated.SetLang();
            EventLog_TamperingRelated.SetLang();
            EventLog_GeneralAlarm.SetLang();
            EventLog_AccessExecute.SetLang();
            
            CounterNewest_AllData.SetLang();
            CounterNewest_VoltageRelated.SetLang();
            CounterNewest_CurrentRelated.SetLang();
            CounterNewest_PowerFailureRelated.SetLang();
            CounterNewest_TamperingRelated.SetLang();
            CounterNewest_GeneralAlarm.SetLang();
            CounterNewest_AccessExecute.SetLang();

            Alarm_AllData.SetLang();
            Alarm_VoltageRelated.SetLang();
            Alarm_CurrentRelated.SetLang();
            Alarm_PowerFailureRelated.SetLang();
            Alarm_TamperingRelated.SetLang();
            Alarm_GeneralAlarm.SetLang();
            Alarm_AccessExecute.SetLang();
        }
    }
}
