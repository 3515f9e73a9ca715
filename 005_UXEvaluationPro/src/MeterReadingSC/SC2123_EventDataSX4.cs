/*
 * Builds an event-data panel: it loads an event, alarm and tamper catalogue from a CSV file,
 * decodes a list of read template items into four working tables, and shows filtered copies in an
 * All Data tab and four group tabs. ShowItemList is the entry point after a reading. It fills the
 * working tables, then LoadDataAll refreshes every All Data table, and LoadDatagrid redraws the
 * category picked by the radio buttons. The constructor must load the catalogue before building
 * the working tables, because the counter rows and the alarm and tamper lookups come from it.
 * Check boxes, radio buttons and record-number boxes are exposed as properties, and the record
 * boxes are checked when focus leaves them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;


namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2123_EventDataSX4 : UserControl
    {
        /// <summary>
        /// Full catalogue read from EventReadingConfigSX4.csv by
        /// InitialMasterEventAndAlarmCodeName. ShowItemList looks up each log entry's name here by
        /// field_event_code, so every code a meter reports needs a row in this table.
        /// </summary>
        private DataTable Master_EventAndAlarmReadingConfig_SX4 = new DataTable("EventReadingConfig");
        /// <summary>
        /// Catalogue rows whose field_main_group is 'Event'. InitializeDataTable creates one
        /// counter row per entry from it, so it must be filled before that method runs.
        /// </summary>
        private DataTable Master_Fillter_CounterAndNewestDate_SX4 = new DataTable("CounterAndNewestDate");
        /// <summary>
        /// Catalogue rows with field_main_group 'Alarm'. ShowItemList maps each alarm bit to one of
        /// these rows by code 2^bit and sub group, and LoadAlarmAll lists every entry in CSV order.
        /// </summary>
        private DataTable Master_Fillter_Alarm_All_SX4 = new DataTable("Alarm");
        /// <summary>
        /// Catalogue rows with field_main_group 'Tamper'. They are used like the alarm subset, but
        /// for the 16 tamper bits.
        /// </summary>
        private DataTable Master_Fillter_Tamper_All_SX4 = new DataTable("Tamper");
        /// <summary>
        /// Working event-log table holding one row per log entry. Each accepted ShowItemList call
        /// clears and refills it, and the group views are filtered copies of it.
        /// </summary>
        private DataTable _DtbEventLog_Temp_All_SX4 = new DataTable("EventLog");
        /// <summary>
        /// Working counter table. Its rows are created once from the Event catalogue and are kept;
        /// ShowItemList only blanks and rewrites their counter and newest-date cells.
        /// </summary>
        private DataTable _DtbCounterAndNewestDate_Temp_All_SX4 = new DataTable("CounterAndNewestDate");
        /// <summary>
        /// Working alarm table with 64 fixed rows: row i holds bit i of the Alarm 1 items and row i
        /// + 32 holds bit i of the Alarm 2 items. Rows are overwritten and never cleared, so a bit
        /// that gets no fresh value keeps its previous one.
        /// </summary>
        private DataTable _DtbAlarm_Temp_All_SX4 = new DataTable("Alarm");
        /// <summary>
        /// Working tamper table with 16 fixed rows, row i for bit i of the tamper item. It is kept
        /// between readings in the same way as the alarm table.
        /// </summary>
        private DataTable _DtbTamper_Temp_All_SX4 = new DataTable("Tamper");
        private DataTable ItemList_EventLog_Standard_Event = new DataTable("ItemList_Standard_Event");
        private DataTable ItemList_Fraud_Detection_Event = new DataTable("ItemList_Fraud_Detection_Event");
        private DataTable ItemList_Power_Quality_Event = new DataTable("ItemList_Power_Quality_Event");
        private DataTable ItemList_Special_Event = new DataTable("ItemList_Special_Event");
        /// <summary>
        /// Group names compared with field_event_group. Index 0 only feeds the counter view, and
        /// indexes 1 to 4 match the four group tabs in order. A row whose group text differs from
        /// all of these appears in no group tab.
        /// </summary>
        private string[] event_group = { "Clear Event", "Standard Event Log", "Fraud Detection Event Log", "Power Quality Event Log", "Special Event Log" };
        /// <summary>
        /// One grid instance per category and tab. Switching category swaps which grid a tab page
        /// holds instead of rebinding a single grid.
        /// </summary>
        private SC2123_1_EventLogSX4 EventLog_AllData_SX4 = new SC2123_1_EventLogSX4();
        private SC2123_1_EventLogSX4 EventLog_Standard_Event_SX4 = new SC2123_1_EventLogSX4();
        private SC2123_1_EventLogSX4 EventLog_Fraud_Detection_SX4 = new SC2123_1_EventLogSX4();
        private SC2123_1_EventLogSX4 EventLog_Power_Quality_Event_SX4 = new SC2123_1_EventLogSX4();
        private SC2123_1_EventLogSX4 EventLog_Special_Event_SX4 = new SC2123_1_EventLogSX4();
        /// <summary>
        /// Counter grids follow the same per-tab layout as the event-log grids above.
        /// </summary>
        private SC2123_2_CounterNewestSX4 CounterNewest_AllData_SX4 = new SC2123_2_CounterNewestSX4();
        private SC2123_2_CounterNewestSX4 CounterNewest_Standard_Event_SX4 = new SC2123_2_CounterNewestSX4();
        private SC2123_2_CounterNewestSX4 CounterNewest_Fraud_Detection_SX4 = new SC2123_2_CounterNewestSX4();
        private SC2123_2_CounterNewestSX4 CounterNewest_Power_Quality_Event_SX4 = new SC2123_2_CounterNewestSX4();
        private SC2123_2_CounterNewestSX4 CounterNewest_Special_Event_SX4 = new SC2123_2_CounterNewestSX4();
        /// <summary>
        /// Alarm grids: the four group ones show slices of the alarm All Data table filtered by
        /// event group.
        /// </summary>
        private SC2123_3_AlarmSX4 Alarm_AllData_SX4 = new SC2123_3_AlarmSX4();
        private SC2123_3_AlarmSX4 Alarm_Standard_Event_SX4 = new SC2123_3_AlarmSX4();
        private SC2123_3_AlarmSX4 Alarm_Fraud_Detection_SX4 = new SC2123_3_AlarmSX4();
        private SC2123_3_AlarmSX4 Alarm_Power_Quality_Event_SX4 = new SC2123_3_AlarmSX4();
        private SC2123_3_AlarmSX4 Alarm_Special_Event_SX4 = new SC2123_3_AlarmSX4();
        /// <summary>
        /// Tamper has only an All Data grid, because LoadTamperAll disables the group tabs.
        /// </summary>
        private SC2123_4_TamperSX4 TamperAllData_SX4 = new SC2123_4_TamperSX4();
        /// <summary>
        /// Filtered views. Each AllData table is created once and afterwards only cleared and
        /// refilled, so the references returned by the *_Dtb_AllData properties stay current. The
        /// per-group tables are replaced by new instances on every load.
        /// </summary>
        private DataTable Fillter_EventLog_AllData_SX4 = new DataTable();
        private DataTable Fillter_EventLog_Standard_Event_SX4 = new DataTable();
        private DataTable Fillter_EventLog_Fraud_Detection_SX4 = new DataTable();
        private DataTable Fillter_EventLog_Power_Quality_Event_SX4 = new DataTable();
        private DataTable Fillter_EventLog_Special_Event_SX4 = new DataTable();
        private DataTable Fillter_CounterAndNewestDate_AllData_SX4 = new DataTable();
        private DataTable Fillter_CounterAndNewestDate_EventLog_Standard_Event_SX4 = new DataTable();
        private DataTable Fillter_CounterAndNewestDate_Fraud_Detection_SX4 = new DataTable();
        private DataTable Fillter_CounterAndNewestDate_Power_Quality_Event_SX4 = new DataTable();
        private DataTable Fillter_CounterAndNewestDate_Special_Event_SX4 = new DataTable();
        /// <summary>
        /// Holds the counter rows of event_group[0]; it has no tab of its own and only feeds the
        /// counter All Data table.
        /// </summary>
        private DataTable Fillter_CounterAndNewestDate_Clear_Event_SX4 = new DataTable();
        private DataTable Fillter_Alarm_AllData_SX4 = new DataTable();
        private DataTable Fillter_Alarm_Standard_Event_SX4 = new DataTable();
        private DataTable Fillter_Alarm_Fraud_Detection_SX4 = new DataTable();
        private DataTable Fillter_Alarm_Power_Quality_Event_SX4 = new DataTable();
        private DataTable Fillter_Alarm_Special_Event_SX4 = new DataTable();
        private DataTable Fillter_Tamper_AllData_SX4 = new DataTable();

        /// <summary>
        /// Event-log All Data grid. The same instance is put back into the All Data tab on every
        /// event-log load.
        /// </summary>
        public SC2123_1_EventLogSX4 EvenLogDataGrid
        {
            get { return EventLog_AllData_SX4; }
        }
        /// <summary>
        /// Counter All Data grid, placed in the All Data tab whenever the counter category loads.
        /// </summary>
        public SC2123_2_CounterNewestSX4 CounterNewestDataGrid
        {
            get { return CounterNewest_AllData_SX4; }
        }
        /// <summary>
        /// Alarm All Data grid, showing one row per Alarm catalogue entry.
        /// </summary>
        public SC2123_3_AlarmSX4 AlarmDataGrid
        {
            get { return Alarm_AllData_SX4; }
        }
        /// <summary>
        /// Tamper All Data grid, showing one row per Tamper catalogue entry.
        /// </summary>
        public SC2123_4_TamperSX4 TamperDataGrid
        {
            get { return TamperAllData_SX4; }
        }
        /// <summary>
        /// Returns one table instance across loads; its rows are the four group tables concatenated
        /// after each event-log load.
        /// </summary>
        public DataTable EventLog_Dtb_AllData { get { return Fillter_EventLog_AllData_SX4; } }
        /// <summary>
        /// Same instance across loads; holds the four group counter tables plus the Clear Event
        /// rows.
        /// </summary>
        public DataTable CounterNewestDate_Dtb_AllData { get { return Fillter_CounterAndNewestDate_AllData_SX4; } }
        /// <summary>
        /// Same instance across loads; rebuilt from the Alarm catalogue by LoadAlarmAll, which
        /// ShowItemList reaches through LoadDataAll.
        /// </summary>
        public DataTable Alarm_Dtb_AllData { get { return Fillter_Alarm_AllData_SX4; } }
        /// <summary>
        /// Same instance across loads; rebuilt from the Tamper catalogue by LoadTamperAll.
        /// </summary>
        public DataTable Tamper_Dtb_AllData { get { return Fillter_Tamper_AllData_SX4; } }
        /// <summary>
        /// The CheckBox of Read Event Data.<br />
        /// </summary>
        public bool checkBoxReadEventDataEnabled
        {
            get { return checkBoxReadEventData.Checked; }
            set { checkBoxReadEventData.Checked = value; }
        }
        /// <summary>
        /// The CheckBox of Standard Event Log.<br />
        /// </summary>
        public bool checkBoxStandardEventLogEnabled
        {
            get { return checkBoxStandardEventLog.Checked; }
            set { checkBoxStandardEventLog.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Search All - Standard Event Log.<br />
        /// </summary>
        public bool radioButtonStandardEventSearchAllChecked
        {
            get { return rdoSearchAll_StandardEvent.Checked; }
            set { rdoSearchAll_StandardEvent.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Search Record - Standard Event Log.<br />
        /// </summary>
        public bool radioButtonStandardEventSearchRecordChecked
        {
            get { return rdoSearchRecordNo_StandardEvent.Checked; }
            set { rdoSearchRecordNo_StandardEvent.Checked = value; }
        }
        /// <summary>
        /// The TextBox of From record no - Standard Event Log.<br />
        /// </summary>
        public String textBoxStandardEventFromRecord
        {
            // Raw text of the From box. When Record No. is chosen, ShowItemList parses it with
            // Int32.Parse as the first log number, so it must then hold digits.
            get { return txtFromRecord_StandardEvent.Text; }
            set { txtFromRecord_StandardEvent.Text = value; }
        }
        /// <summary>
        /// The TextBox of To record no - Standard Event Log.<br />
        /// </summary>
        public String textBoxStandardEventToRecord
        {
            // Raw text of the To box. Only the validators read it; ShowItemList numbers entries
            // from the From value onwards, whatever this holds.
            get { return txtToRecord_StandardEvent.Text; }
            set { txtToRecord_StandardEvent.Text = value; }
        }
        /// <summary>
        /// The CheckBox of Fraud Detection Event Log.<br />
        /// </summary>
        public bool checkBoxFraudDetectionEventEnabled
        {
            get { return checkBoxFraudDetectionEvent.Checked; }
            set { checkBoxFraudDetectionEvent.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Search All - Fraud Detection Event Log.<br />
        /// </summary>
        public bool radioButtonFraudDetectionEventSearchAllChecked
        {
            get { return rdoSearchAll_FraudDetectionEvent.Checked; }
            set { rdoSearchAll_FraudDetectionEvent.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Search Record - Fraud Detection Event Log.<br />
        /// </summary>
        public bool radioButtonFraudDetectionEventSearchRecordChecked
        {
            get { return rdoSearchRecordNo_FraudDetectionEvent.Checked; }
            set { rdoSearchRecordNo_FraudDetectionEvent.Checked = value; }
        }
        /// <summary>
        /// The TextBox of From record no - Fraud Detection Event Log.<br />
        /// </summary>
        public String textBoxFraudDetectionEventFromRecord
        {
            get { return txtFromRecord_FraudDetectionEvent.Text; }
            set { txtFromRecord_FraudDetectionEvent.Text = value; }
        }
        /// <summary>
        /// The TextBox of To record no - Fraud Detection Event Log.<br />
        /// </summary>
        public String textBoxFraudDetectionEventToRecord
        {
            get { return txtToRecord_FraudDetectionEvent.Text; }
            set { txtToRecord_FraudDetectionEvent.Text = value; }
        }
        /// <summary>
        /// The CheckBox of Power Quality Event Log.<br />
        /// </summary>
        public bool checkBoxPowerQualityEventEnabled
        {
            get { return checkBoxPowerQualityEvent.Checked; }
            set { checkBoxPowerQualityEvent.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Search All - Power Quality Event Log.<br />
        /// </summary>
        public bool radioButtonPowerQualityEventSearchAllChecked
        {
            get { return rdoSearchAll_PowerQualityEvent.Checked; }
            set { rdoSearchAll_PowerQualityEvent.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Search Record - Power Quality Event Log.<br />
        /// </summary>
        public bool radioButtonPowerQualityEventSearchRecordChecked
        {
            get { return rdoSearchRecordNo_PowerQualityEvent.Checked; }
            set { rdoSearchRecordNo_PowerQualityEvent.Checked = value; }
        }
        /// <summary>
        /// The TextBox of From record no - Power Quality Event Log.<br />
        /// </summary>
        public String textBoxPowerQualityEventFromRecord
        {
            get { return txtFromRecord_PowerQualityEvent.Text; }
            set { txtFromRecord_PowerQualityEvent.Text = value; }
        }
        /// <summary>
        /// The TextBox of To record no - Power Quality Event Log.<br />
        /// </summary>
        public String textBoxPowerQualityEventToRecord
        {
            get { return txtToRecord_PowerQualityEvent.Text; }
            set { txtToRecord_PowerQualityEvent.Text = value; }
        }
        /// <summary>
        /// The CheckBox of Special Event Log.<br />
        /// </summary>
        public bool checkBoxSpecialEventEnabled
        {
            get { return checkBoxSpecialEvent.Checked; }
            set { checkBoxSpecialEvent.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Search All - Special Event Log.<br />
        /// </summary>
        public bool radioButtonSpecialEventSearchAllChecked
        {
            get { return rdoSearchAll_SpecialEvent.Checked; }
            set { rdoSearchAll_SpecialEvent.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Search Record - Special Event Log.<br />
        /// </summary>
        public bool radioButtonSpecialEventSearchRecordChecked
        {
            get { return rdoSearchRecordNo_SpecialEvent.Checked; }
            set { rdoSearchRecordNo_SpecialEvent.Checked = value; }
        }
        /// <summary>
        /// The TextBox of From record no - Special Event Log.<br />
        /// </summary>
        public String textBoxSpecialEventFromRecord
        {
            get { return txtFromRecord_SpecialEvent.Text; }
            set { txtFromRecord_SpecialEvent.Text = value; }
        }
        /// <summary>
        /// The TextBox of To record no - Special Event Log.<br />
        /// </summary>
        public String textBoxSpecialEventToRecord
        {
            get { return txtToRecord_SpecialEvent.Text; }
            set { txtToRecord_SpecialEvent.Text = value; }
        }
        /// <summary>
        /// The CheckBox of Read Event Counter and Newest Date Data.<br />
        /// </summary>
        public bool checkBoxNewestEventEnabled
        {
            // The designer wires this box's CheckedChanged to checkBoxGeneralAlarm_CheckedChanged,
            // which redraws the selected category.
            get { return checkBoxNewestEvent.Checked; }
            set { checkBoxNewestEvent.Checked = value; }
        }
        /// <summary>
        /// The CheckBox of Read Alarm Data.<br />
        /// </summary>
        public Boolean checkBoxAlarmEnabled
        {
            get { return checkBoxAlarm.Checked; }
            set { checkBoxAlarm.Checked = value; }
        }
        /// <summary>
        /// Tamper check box state, read and set like the alarm one; it has no CheckedChanged
        /// handler.
        /// </summary>
        public Boolean checkBoxTamperEnabled
        {
            get { return checkBoxTamper.Checked; }
            set { checkBoxTamper.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Event Log.<br />
        /// </summary>
        public bool radioButtonEventLogChecked
        {
            get { return rdoEventLog.Checked; }
            set { rdoEventLog.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Counter an Newest.<br />
        /// </summary>
        public bool radioButtonCounterAndNewestDateChecked
        {
            get { return rdoCounterAndNewest.Checked; }
            set { rdoCounterAndNewest.Checked = value; }
        }
        /// <summary>
        /// The RadioButton of Alarm.<br />
        /// </summary>
        public Boolean radioButtonAlarmChecked
        {
            get { return rdoAlarm.Checked; }
            set { rdoAlarm.Checked = value; }
        }
        /// <summary>
        /// The Tamper radio button has no CheckedChanged handler of its own; LoadDatagrid still
        /// loads the tamper view when it finds this button checked.
        /// </summary>
        public Boolean radioButtonTamperChecked
        {
            get { return rdoTamper.Checked; }
            set { rdoTamper.Checked = value; }
        }

        /// <summary>
        /// The order of calls matters. The designer controls must exist first, and the catalogue
        /// must be loaded before InitializeDataTable copies its Event rows. A missing or unreadable
        /// CSV makes the constructor throw.
        /// </summary>
        public SC2123_EventDataSX4()
        {
            InitializeComponent();
            InitialMasterEventAndAlarmCodeName();
            InitializeDataTable();
            // When DLMSCommunication.operate_as_mfg is true, Read Event Data and every group check
            // box are disabled together. The group boxes copy its Enabled value, not its Checked
            // value.
            checkBoxReadEventData.Enabled = !MEATH.DLMSMeter.DLMSCommunication.operate_as_mfg;
            checkBoxStandardEventLog.Enabled = checkBoxReadEventData.Enabled;
            checkBoxFraudDetectionEvent.Enabled = checkBoxReadEventData.Enabled;
            checkBoxPowerQualityEvent.Enabled = checkBoxReadEventData.Enabled;
            checkBoxSpecialEvent.Enabled = checkBoxReadEventData.Enabled;
            checkBoxNewestEvent.Enabled = checkBoxReadEventData.Enabled;
            checkBoxAlarm.Enabled = checkBoxReadEventData.Enabled;
            checkBoxTamper.Enabled = checkBoxReadEventData.Enabled;

        }
        private void InitDataTableEachTab()
        { }
        /// <summary>
        /// Builds the schema of each working table and clones it into the filtered tables. Clone
        /// copies columns only, so each filtered table starts empty with the column layout the
        /// grids expect.
        /// </summary>
        private void InitializeDataTable()
        {
            _DtbEventLog_Temp_All_SX4.Columns.Add("field_event_group", typeof(string));
            _DtbEventLog_Temp_All_SX4.Columns.Add("field_log_no", typeof(int));
            _DtbEventLog_Temp_All_SX4.Columns.Add("field_date_time", typeof(string));
            _DtbEventLog_Temp_All_SX4.Columns.Add("field_event_code", typeof(uint));
            _DtbEventLog_Temp_All_SX4.Columns.Add("field_event_name", typeof(string));
            _DtbEventLog_Temp_All_SX4.Columns.Add("field_vrms", typeof(string));

            // The clones are made before any event-log rows exist, giving each view the six
            // event-log columns and no rows.
            Fillter_EventLog_Standard_Event_SX4 = _DtbEventLog_Temp_All_SX4.Clone();
            Fillter_EventLog_Fraud_Detection_SX4 = _DtbEventLog_Temp_All_SX4.Clone();
            Fillter_EventLog_Power_Quality_Event_SX4 = _DtbEventLog_Temp_All_SX4.Clone();
            Fillter_EventLog_Special_Event_SX4 = _DtbEventLog_Temp_All_SX4.Clone();
            Fillter_EventLog_AllData_SX4 = _DtbEventLog_Temp_All_SX4.Clone();

            _DtbCounterAndNewestDate_Temp_All_SX4.Columns.Add("field_event_group", typeof(string));
            _DtbCounterAndNewestDate_Temp_All_SX4.Columns.Add("field_event_code", typeof(string));
            _DtbCounterAndNewestDate_Temp_All_SX4.Columns.Add("field_event_name", typeof(string));
            _DtbCounterAndNewestDate_Temp_All_SX4.Columns.Add("field_counter", typeof(string));
            _DtbCounterAndNewestDate_Temp_All_SX4.Columns.Add("field_newest_date", typeof(string));
            _DtbCounterAndNewestDate_Temp_All_SX4.Columns.Add("field_M1P2W", typeof(string));
            _DtbCounterAndNewestDate_Temp_All_SX4.Columns.Add("field_M3P3W", typeof(string));
            _DtbCounterAndNewestDate_Temp_All_SX4.Columns.Add("field_M3P4W", typeof(string));
            // One counter row per Event catalogue entry, with counter and newest date left blank.
            // field_event_code becomes a string here, so later Select calls compare it as text.
            foreach (DataRow item in Master_Fillter_CounterAndNewestDate_SX4.Rows)
            {
                _DtbCounterAndNewestDate_Temp_All_SX4.Rows.Add(new object[] { item["field_event_group"], item["field_event_code"], item["field_event_name"],
                 "",
                 "",
                 item["field_M1P2W"],
                item["field_M3P3W"],
                item["field_M3P4W"]});
            }

            // Cloned after the seed rows were added, yet Clone still copies no rows; these views
            // get their rows only from FillterDataTable in LoadCounterAndNewestDateALL.
            Fillter_CounterAndNewestDate_EventLog_Standard_Event_SX4 = _DtbCounterAndNewestDate_Temp_All_SX4.Clone();
            Fillter_CounterAndNewestDate_Fraud_Detection_SX4 = _DtbCounterAndNewestDate_Temp_All_SX4.Clone();
            Fillter_CounterAndNewestDate_Power_Quality_Event_SX4 = _DtbCounterAndNewestDate_Temp_All_SX4.Clone();
            Fillter_CounterAndNewestDate_Special_Event_SX4 = _DtbCounterAndNewestDate_Temp_All_SX4.Clone();
            Fillter_CounterAndNewestDate_Clear_Event_SX4 = _DtbCounterAndNewestDate_Temp_All_SX4.Clone();

            Fillter_CounterAndNewestDate_AllData_SX4 = _DtbCounterAndNewestDate_Temp_All_SX4.Clone();

            // The alarm schema keeps both a register status and a descriptor status per bit, plus
            // the event group that decides which group tab shows the row.
            _DtbAlarm_Temp_All_SX4.Columns.Add("field_alarm_group", typeof(string));
            _DtbAlarm_Temp_All_SX4.Columns.Add("field_alarm_code", typeof(double));
            _DtbAlarm_Temp_All_SX4.Columns.Add("field_alarm_name", typeof(string));
            _DtbAlarm_Temp_All_SX4.Columns.Add("field_alarm_register_status", typeof(string));
            _DtbAlarm_Temp_All_SX4.Columns.Add("field_alarm_descriptor_status", typeof(string));
            _DtbAlarm_Temp_All_SX4.Columns.Add("field_event_group", typeof(string));

            // Adds 64 placeholder rows so ShowItemList can write Rows[i] and Rows[i + 32]
            // directly. Their names are empty, so LoadAlarmAll never matches them and falls back
            // to catalogue values for unset bits.
            for (int i = 0; i < 64; i++)
            {
                var newRow = _DtbAlarm_Temp_All_SX4.NewRow();
                newRow[0] = string.Empty;
                newRow[1] = 0;
                newRow[2] = string.Empty;
                newRow[3] = "0";
                newRow[4] = "0";
                newRow[5] = string.Empty;
                _DtbAlarm_Temp_All_SX4.Rows.Add(newRow);
            }
            Fillter_Alarm_Standard_Event_SX4 = _DtbAlarm_Temp_All_SX4.Clone();
            Fillter_Alarm_Fraud_Detection_SX4 = _DtbAlarm_Temp_All_SX4.Clone();
            Fillter_Alarm_Power_Quality_Event_SX4 = _DtbAlarm_Temp_All_SX4.Clone();
            Fillter_Alarm_Special_Event_SX4 = _DtbAlarm_Temp_All_SX4.Clone();

            // The alarm All Data table is created here once and only cleared and refilled later.
            Fillter_Alarm_AllData_SX4 = _DtbAlarm_Temp_All_SX4.Clone();
            // The tamper schema has no event group column, which is why the tamper view cannot be
            // split across the group tabs.
            _DtbTamper_Temp_All_SX4.Columns.Add("field_tamper_code", typeof(double));
            _DtbTamper_Temp_All_SX4.Columns.Add("field_tamper_name", typeof(string));
            _DtbTamper_Temp_All_SX4.Columns.Add("field_tamper_status", typeof(string));
            // Adds 16 placeholder rows, one per bit of the 16-bit tamper item; status "0" until a
            // reading writes the bit.
            for (int i = 0; i < 16; i++)
            {
                var newRow = _DtbTamper_Temp_All_SX4.NewRow();
                newRow[0] = 0;
                newRow[1] = string.Empty;
                newRow[2] = "0";
                _DtbTamper_Temp_All_SX4.Rows.Add(newRow);
            }
            // The tamper All Data table is created once here and kept for the life of the control.
            Fillter_Tamper_AllData_SX4 = _DtbTamper_Temp_All_SX4.Clone();


        }
        /// <summary>
        /// Initital Master Event and Alarm Code Name.<br />
        /// </summary>
        private void InitialMasterEventAndAlarmCodeName()
        {
            // Reads the catalogue from the application base directory, with eight columns per row
            // in the CSV's column order.
            Master_EventAndAlarmReadingConfig_SX4 = new DataTable("EventReadingConfig");
            Master_EventAndAlarmReadingConfig_SX4.Columns.Add("field_event_group", typeof(string));
            Master_EventAndAlarmReadingConfig_SX4.Columns.Add("field_main_group", typeof(string));
            Master_EventAndAlarmReadingConfig_SX4.Columns.Add("field_sub_group", typeof(string));
            Master_EventAndAlarmReadingConfig_SX4.Columns.Add("field_event_code", typeof(UInt32));
            Master_EventAndAlarmReadingConfig_SX4.Columns.Add("field_event_name", typeof(string));
            Master_EventAndAlarmReadingConfig_SX4.Columns.Add("field_M1P2W", typeof(string));
            Master_EventAndAlarmReadingConfig_SX4.Columns.Add("field_M3P3W", typeof(string));
            Master_EventAndAlarmReadingConfig_SX4.Columns.Add("field_M3P4W", typeof(string));
            string[] lines = System.IO.File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "EventReadingConfigSX4.csv");
            for (int i = 1; i < lines.Count(); i++)
            {
                string[] itemArray = lines[i].Split(',');
                Master_EventAndAlarmReadingConfig_SX4.Rows.Add(itemArray);
            }
            // Splits the catalogue by field_main_group into the Event, Alarm and Tamper subsets.
            // Rows with any other main group stay only in the full catalogue. ItemArray copies the
            // values, so the subsets do not share row objects with it.
            Master_Fillter_CounterAndNewestDate_SX4 = Master_EventAndAlarmReadingConfig_SX4.Clone();
            foreach (DataRow item in Master_EventAndAlarmReadingConfig_SX4.Select("field_main_group = 'Event'"))
            {
                Master_Fillter_CounterAndNewestDate_SX4.Rows.Add(item.ItemArray);
            }
            Master_Fillter_Alarm_All_SX4 = Master_EventAndAlarmReadingConfig_SX4.Clone();
            foreach (DataRow item in Master_EventAndAlarmReadingConfig_SX4.Select("field_main_group = 'Alarm'"))
            {
                Master_Fillter_Alarm_All_SX4.Rows.Add(item.ItemArray);
            }
            Master_Fillter_Tamper_All_SX4 = Master_EventAndAlarmReadingConfig_SX4.Clone();
            foreach (DataRow item in Master_EventAndAlarmReadingConfig_SX4.Select("field_main_group = 'Tamper'"))
            {
                Master_Fillter_Tamper_All_SX4.Rows.Add(item.ItemArray);
            }
        }
        /// <summary>
        /// Load datagrid follow fillter event log data conditions.<br />
        /// </summary>
        private void LoadDatagrid()
        {
            // Reloads only the category whose radio button is checked. The buttons share one
            // panel, so at most one branch runs. The load that runs also sets whether the group
            // tabs are enabled.
            if (rdoEventLog.Checked)
                LoadEventLogAll();
            if (rdoCounterAndNewest.Checked)
                LoadCounterAndNewestDateALL();
            if (rdoAlarm.Checked)
                LoadAlarmAll();
            if (rdoTamper.Checked)
                LoadTamperAll();

        }
        private void LoadDataAll()
        {
            // Runs every category load so all four AllData tables reflect the latest reading,
            // whichever radio button is checked. The tab pages end up holding the tamper view with
            // the group tabs disabled.
            LoadEventLogAll();
            LoadCounterAndNewestDateALL();
            LoadAlarmAll();
            LoadTamperAll();
        }
        /// <summary>
        /// Load event log data to Sub Tab and All Data Tab.<br />
        /// </summary>
        private void LoadEventLogAll()
        {
            // Event logs are split by group, so the group tabs are enabled for this view.
            DisableOtherAllTab(true);
            Fillter_EventLog_Standard_Event_SX4.Rows.Clear();
            Fillter_EventLog_Fraud_Detection_SX4.Rows.Clear();
            Fillter_EventLog_Power_Quality_Event_SX4.Rows.Clear();
            Fillter_EventLog_Special_Event_SX4.Rows.Clear();
            // Each tab page is emptied before its grid is added, so a tab never holds the grids of
            // two categories at once.
            xtraTabPage_EventLog_Standard_Event.Controls.Clear();
            EventLog_Standard_Event_SX4.Dock = DockStyle.Fill;
            // Takes the rows of the working table whose field_event_group equals the Standard
            // Event Log name, as a new table.
            Fillter_EventLog_Standard_Event_SX4 = FillterDataTable(_DtbEventLog_Temp_All_SX4, "field_event_group", event_group[1]);
            // Sorts descending by log number and turns the sorted view into a new table with
            // ToTable, so the grid lists the highest record number first. For example, log numbers
            // 5, 6, 7 come out as 7, 6, 5.
            Fillter_EventLog_Standard_Event_SX4.DefaultView.Sort = "field_log_no DESC";
            Fillter_EventLog_Standard_Event_SX4 = Fillter_EventLog_Standard_Event_SX4.DefaultView.ToTable();
            EventLog_Standard_Event_SX4.ShowItemList(Fillter_EventLog_Standard_Event_SX4);
            // The group column is hidden on a group tab because every row there carries the same
            // group.
            EventLog_Standard_Event_SX4.VisibleColumn("field_event_group", false);
            xtraTabPage_EventLog_Standard_Event.Controls.Add(EventLog_Standard_Event_SX4);

            xtraTabPage_Fraud_Detection_Event.Controls.Clear();
            EventLog_Fraud_Detection_SX4.Dock = DockStyle.Fill;
            // Same steps as the Standard block, using event_group[2] for the Fraud Detection tab.
            Fillter_EventLog_Fraud_Detection_SX4 = FillterDataTable(_DtbEventLog_Temp_All_SX4, "field_event_group", event_group[2]);
            Fillter_EventLog_Fraud_Detection_SX4.DefaultView.Sort = "field_log_no DESC";
            Fillter_EventLog_Fraud_Detection_SX4 = Fillter_EventLog_Fraud_Detection_SX4.DefaultView.ToTable();
            EventLog_Fraud_Detection_SX4.ShowItemList(Fillter_EventLog_Fraud_Detection_SX4);
            EventLog_Fraud_Detection_SX4.VisibleColumn("field_event_group", false);
            xtraTabPage_Fraud_Detection_Event.Controls.Add(EventLog_Fraud_Detection_SX4);

            xtraTabPage_Power_Quality_Event.Controls.Clear();
            EventLog_Power_Quality_Event_SX4.Dock = DockStyle.Fill;
            // Same steps, using event_group[3] for the Power Quality tab.
            Fillter_EventLog_Power_Quality_Event_SX4 = FillterDataTable(_DtbEventLog_Temp_All_SX4, "field_event_group", event_group[3]);
            Fillter_EventLog_Power_Quality_Event_SX4.DefaultView.Sort = "field_log_no DESC";
            Fillter_EventLog_Power_Quality_Event_SX4 = Fillter_EventLog_Power_Quality_Event_SX4.DefaultView.ToTable();
            EventLog_Power_Quality_Event_SX4.ShowItemList(Fillter_EventLog_Power_Quality_Event_SX4);
            EventLog_Power_Quality_Event_SX4.VisibleColumn("field_event_group", false);
            xtraTabPage_Power_Quality_Event.Controls.Add(EventLog_Power_Quality_Event_SX4);


            xtraTabPage_SpecialEvent.Controls.Clear();
            EventLog_Special_Event_SX4.Dock = DockStyle.Fill;
            // Same steps, using event_group[4] for the Special Event tab.
            Fillter_EventLog_Special_Event_SX4 = FillterDataTable(_DtbEventLog_Temp_All_SX4, "field_event_group", event_group[4]);
            Fillter_EventLog_Special_Event_SX4.DefaultView.Sort = "field_log_no DESC";
            Fillter_EventLog_Special_Event_SX4=Fillter_EventLog_Special_Event_SX4.DefaultView.ToTable();
            EventLog_Special_Event_SX4.ShowItemList(Fillter_EventLog_Special_Event_SX4);
            EventLog_Special_Event_SX4.VisibleColumn("field_event_group", false);
            xtraTabPage_SpecialEvent.Controls.Add(EventLog_Special_Event_SX4);



            xtraTabPage_All.Controls.Clear();
            EventLog_AllData_SX4.Dock = DockStyle.Fill;
            // The All Data table is cleared and refilled rather than replaced, keeping the
            // instance returned by EventLog_Dtb_AllData. It is built from the four sorted group
            // tables in tab order, each group descending. Rows whose group matches none of
            // event_group[1] to [4] do not appear.
            Fillter_EventLog_AllData_SX4.Rows.Clear();
            foreach (DataRow item in Fillter_EventLog_Standard_Event_SX4.Rows)
                Fillter_EventLog_AllData_SX4.Rows.Add(item.ItemArray);
            foreach (DataRow item in Fillter_EventLog_Fraud_Detection_SX4.Rows)
                Fillter_EventLog_AllData_SX4.Rows.Add(item.ItemArray);
            foreach (DataRow item in Fillter_EventLog_Power_Quality_Event_SX4.Rows)
                Fillter_EventLog_AllData_SX4.Rows.Add(item.ItemArray);
            foreach (DataRow item in Fillter_EventLog_Special_Event_SX4.Rows)
                Fillter_EventLog_AllData_SX4.Rows.Add(item.ItemArray);
            // The All Data grid keeps the group column visible, since its rows mix all groups.
            EventLog_AllData_SX4.ShowItemList(Fillter_EventLog_AllData_SX4);
            xtraTabPage_All.Controls.Add(EventLog_AllData_SX4);
        }
        /// <summary>
        /// Load counter and newest date data to Sub Tab and All Data Tab.<br />
        /// </summary>
        private void LoadCounterAndNewestDateALL()
        {
            // The counter view disables the group tabs, although they are still filled below.
            DisableOtherAllTab(false);
            Fillter_CounterAndNewestDate_EventLog_Standard_Event_SX4.Rows.Clear();
            Fillter_CounterAndNewestDate_Fraud_Detection_SX4.Rows.Clear();
            Fillter_CounterAndNewestDate_Power_Quality_Event_SX4.Rows.Clear();
            Fillter_CounterAndNewestDate_Special_Event_SX4.Rows.Clear();
            Fillter_CounterAndNewestDate_Clear_Event_SX4.Rows.Clear();

            xtraTabPage_EventLog_Standard_Event.Controls.Clear();
            CounterNewest_Standard_Event_SX4.Dock = DockStyle.Fill;
            // Filters the working counter table, whose rows persist between readings, so entries
            // with no fresh data show blank counter and date cells.
            Fillter_CounterAndNewestDate_EventLog_Standard_Event_SX4 = FillterDataTable(_DtbCounterAndNewestDate_Temp_All_SX4, "field_event_group", event_group[1]);
            CounterNewest_Standard_Event_SX4.ShowItemList(Fillter_CounterAndNewestDate_EventLog_Standard_Event_SX4);
            CounterNewest_Standard_Event_SX4.VisibleColumn("field_event_group", false);
            xtraTabPage_EventLog_Standard_Event.Controls.Add(CounterNewest_Standard_Event_SX4);

            xtraTabPage_Fraud_Detection_Event.Controls.Clear();
            CounterNewest_Fraud_Detection_SX4.Dock = DockStyle.Fill;
            Fillter_CounterAndNewestDate_Fraud_Detection_SX4 = FillterDataTable(_DtbCounterAndNewestDate_Temp_All_SX4, "field_event_group", event_group[2]);
            CounterNewest_Fraud_Detection_SX4.ShowItemList(Fillter_CounterAndNewestDate_Fraud_Detection_SX4);
            CounterNewest_Fraud_Detection_SX4.VisibleColumn("field_event_group", false);
            xtraTabPage_Fraud_Detection_Event.Controls.Add(CounterNewest_Fraud_Detection_SX4);

            xtraTabPage_Power_Quality_Event.Controls.Clear();
            CounterNewest_Power_Quality_Event_SX4.Dock = DockStyle.Fill;
            Fillter_CounterAndNewestDate_Power_Quality_Event_SX4 = FillterDataTable(_DtbCounterAndNewestDate_Temp_All_SX4, "field_event_group", event_group[3]);
            CounterNewest_Power_Quality_Event_SX4.ShowItemList(Fillter_CounterAndNewestDate_Power_Quality_Event_SX4);
            CounterNewest_Power_Quality_Event_SX4.VisibleColumn("field_event_group", false);
            xtraTabPage_Power_Quality_Event.Controls.Add(CounterNewest_Power_Quality_Event_SX4);


            xtraTabPage_SpecialEvent.Controls.Clear();
            CounterNewest_Special_Event_SX4.Dock = DockStyle.Fill;
            Fillter_CounterAndNewestDate_Special_Event_SX4 = FillterDataTable(_DtbCounterAndNewestDate_Temp_All_SX4, "field_event_group", event_group[4]);
            CounterNewest_Special_Event_SX4.ShowItemList(Fillter_CounterAndNewestDate_Special_Event_SX4);
            CounterNewest_Special_Event_SX4.VisibleColumn("field_event_group", false);
            xtraTabPage_SpecialEvent.Controls.Add(CounterNewest_Special_Event_SX4);

            // Clear Event rows have no tab. They are filtered only so they can be appended to All
            // Data after the four groups.
            Fillter_CounterAndNewestDate_Clear_Event_SX4 = FillterDataTable(_DtbCounterAndNewestDate_Temp_All_SX4, "field_event_group", event_group[0]);

            xtraTabPage_All.Controls.Clear();
            CounterNewest_AllData_SX4.Dock = DockStyle.Fill;
            // Cleared and refilled in place, so the table from CounterNewestDate_Dtb_AllData stays
            // the one being shown. Order is Standard, Fraud Detection, Power Quality, Special,
            // then Clear Event.
            Fillter_CounterAndNewestDate_AllData_SX4.Rows.Clear();
            foreach (DataRow item in Fillter_CounterAndNewestDate_EventLog_Standard_Event_SX4.Rows)
                Fillter_CounterAndNewestDate_AllData_SX4.Rows.Add(item.ItemArray);
            foreach (DataRow item in Fillter_CounterAndNewestDate_Fraud_Detection_SX4.Rows)
                Fillter_CounterAndNewestDate_AllData_SX4.Rows.Add(item.ItemArray);
            foreach (DataRow item in Fillter_CounterAndNewestDate_Power_Quality_Event_SX4.Rows)
                Fillter_CounterAndNewestDate_AllData_SX4.Rows.Add(item.ItemArray);
            foreach (DataRow item in Fillter_CounterAndNewestDate_Special_Event_SX4.Rows)
                Fillter_CounterAndNewestDate_AllData_SX4.Rows.Add(item.ItemArray);
            foreach (DataRow item in Fillter_CounterAndNewestDate_Clear_Event_SX4.Rows)
                Fillter_CounterAndNewestDate_AllData_SX4.Rows.Add(item.ItemArray);
            CounterNewest_AllData_SX4.ShowItemList(Fillter_CounterAndNewestDate_AllData_SX4);
            xtraTabPage_All.Controls.Add(CounterNewest_AllData_SX4);
        }
        /// <summary>
        /// Load alarm data to Sub Tab and All Data Tab.<br />
        /// </summary>
        private void LoadAlarmAll()
        {
            // The alarm view enables the group tabs, each filtered by field_event_group.
            DisableOtherAllTab(true);
            Fillter_Alarm_AllData_SX4.Rows.Clear();
            // Builds one row per Alarm catalogue entry, in catalogue order. Each name is matched
            // against the working table with single quotes doubled, because a lone quote would end
            // the string literal inside the Select expression.
            foreach (DataRow item in Master_Fillter_Alarm_All_SX4.Rows)
            {
                DataRow[] Selected = _DtbAlarm_Temp_All_SX4.Select("field_alarm_name ='" + item["field_event_name"].ToString().Replace("'", "''") + "'");
                // Uses only the first match. A found row copies the decoded statuses; two
                // catalogue entries with the same name would both get that first row.
                if (Selected.Length != 0)
                {
                    Fillter_Alarm_AllData_SX4.Rows.Add(Selected[0].ItemArray);
                    continue;
                }
                // Fallback for an entry whose bit was never decoded: code, name and groups come
                // from the catalogue, and both statuses show "0".
                var newRow = Fillter_Alarm_AllData_SX4.NewRow();
                newRow["field_alarm_group"] = item["field_sub_group"];
                newRow["field_alarm_code"] = item["field_event_code"];
                newRow["field_alarm_name"] = item["field_event_name"];
                newRow["field_alarm_register_status"] = "0";
                newRow["field_alarm_descriptor_status"] = "0";
                newRow["field_event_group"] = item["field_event_group"];
                Fillter_Alarm_AllData_SX4.Rows.Add(newRow);
            }
            xtraTabPage_All.Controls.Clear();
            Alarm_AllData_SX4.Dock = DockStyle.Fill;
            Alarm_AllData_SX4.ShowItemList(Fillter_Alarm_AllData_SX4);
            xtraTabPage_All.Controls.Add(Alarm_AllData_SX4);

            xtraTabPage_EventLog_Standard_Event.Controls.Clear();
            Alarm_Standard_Event_SX4.Dock = DockStyle.Fill;
            // Group tabs are filtered from the alarm All Data table, so they show exactly the
            // status values that All Data shows.
            Alarm_Standard_Event_SX4.ShowItemList(this.FillterDataTable(Fillter_Alarm_AllData_SX4, "field_event_group", event_group[1]));
            xtraTabPage_EventLog_Standard_Event.Controls.Add(Alarm_Standard_Event_SX4);

            xtraTabPage_Fraud_Detection_Event.Controls.Clear();
            Alarm_Fraud_Detection_SX4.Dock = DockStyle.Fill;
            Alarm_Fraud_Detection_SX4.ShowItemList(this.FillterDataTable(Fillter_Alarm_AllData_SX4, "field_event_group", event_group[2]));
            xtraTabPage_Fraud_Detection_Event.Controls.Add(Alarm_Fraud_Detection_SX4);

            xtraTabPage_Power_Quality_Event.Controls.Clear();
            Alarm_Power_Quality_Event_SX4.Dock = DockStyle.Fill;
            Alarm_Power_Quality_Event_SX4.ShowItemList(this.FillterDataTable(Fillter_Alarm_AllData_SX4, "field_event_group", event_group[3]));
            xtraTabPage_Power_Quality_Event.Controls.Add(Alarm_Power_Quality_Event_SX4);

            xtraTabPage_SpecialEvent.Controls.Clear();
            Alarm_Special_Event_SX4.Dock = DockStyle.Fill;
            Alarm_Special_Event_SX4.ShowItemList(this.FillterDataTable(Fillter_Alarm_AllData_SX4, "field_event_group", event_group[4]));
            xtraTabPage_SpecialEvent.Controls.Add(Alarm_Special_Event_SX4);
        }
        /// <summary>
        /// Same matching as LoadAlarmAll, keyed on field_tamper_name. Tamper rows carry no event
        /// group, so only the All Data tab gets a tamper view and the group tabs are disabled.
        /// Those tabs keep whatever grids an earlier load put there.
        /// </summary>
        private void LoadTamperAll()
        {
            DisableOtherAllTab(false);
            Fillter_Tamper_AllData_SX4.Rows.Clear();
            foreach (DataRow item in Master_Fillter_Tamper_All_SX4.Rows)
            {
                // Quotes in the name are doubled so the Select expression stays one string
                // literal.
                DataRow[] Selected = _DtbTamper_Temp_All_SX4.Select("field_tamper_name ='" + item["field_event_name"].ToString().Replace("'", "''") + "'");
                if (Selected.Length != 0)
                {
                    Fillter_Tamper_AllData_SX4.Rows.Add(Selected[0].ItemArray);
                    continue;
                }
                // Fallback for a tamper entry whose bit was never decoded: catalogue code and
                // name, status "0".
                var newRow = Fillter_Tamper_AllData_SX4.NewRow();
                newRow["field_tamper_code"] = item["field_event_code"];
                newRow["field_tamper_name"] = item["field_event_name"];
                newRow["field_tamper_status"] = "0";
                Fillter_Tamper_AllData_SX4.Rows.Add(newRow);
            }
            xtraTabPage_All.Controls.Clear();
            TamperAllData_SX4.Dock = DockStyle.Fill;
            TamperAllData_SX4.ShowItemList(Fillter_Tamper_AllData_SX4);
            xtraTabPage_All.Controls.Add(TamperAllData_SX4);
        }
        /// <summary>
        /// Enables or disables the four group tabs together; the All Data tab stays as it is.
        /// </summary>
        private void DisableOtherAllTab(bool PageEnable)
        {
            xtraTabPage_EventLog_Standard_Event.PageEnabled = PageEnable;
            xtraTabPage_Fraud_Detection_Event.PageEnabled = PageEnable;
            xtraTabPage_Power_Quality_Event.PageEnabled = PageEnable;
            xtraTabPage_SpecialEvent.PageEnabled = PageEnable;
        }
        /// <summary>
        /// Filter data by condition.<br />
        /// </summary>
        private DataTable FillterDataTable(DataTable source, string FiledName, string fillterText)
        {
            // Builds the filter Field='text' and copies matching rows into a clone of the source.
            // The result is a separate table, so changes to it leave the source alone, and no
            // match gives an empty table with the source columns. The text goes between the quotes
            // unchanged; callers pass event_group names, which contain no quote.
            DataTable temp = source.Clone();
            foreach (DataRow item in source.Select(FiledName + "='" + fillterText + "'"))
                temp.Rows.Add(item.ItemArray);
            return temp;
        }
        /// <summary>
        /// Filter data by condition.<br />
        /// </summary>
        private DataTable FillterDataTable(DataTable source, string fillterText)
        {
            DataTable temp = source.Clone();
            foreach (DataRow item in source.Select(fillterText))
                temp.Rows.Add(item.ItemArray);
            return temp;
        }
        #region EventDataSetting
        private void cboEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        private void rdoCounterAndNewest_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        private void rdoEventLog_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        private void rdoAlarm_CheckedChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
        }
        private void rdoSearchAll_CheckedChanged(object sender, EventArgs e)
        {
            SetGuiState("SEARCH_ALL");
        }
        private void rdoSearchRecordNo_CheckedChanged(object sender, EventArgs e)
        {
            SetGuiState("SEARCH_BY_RECORD");
        }
        private void txtFromRecord_Validating_VoltageRelated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Checks the Standard Event Log From and To boxes as a pair. A failure sets e.Cancel,
            // which keeps focus in the box, and the result is passed to the main screen through
            // EnableMenuCaseInputInvalidValue.
            Boolean inputValidated = ValidateRecordNoInput_VoltageRelated();
            if (!inputValidated)
            {
                e.Cancel = true;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(inputValidated);
        }
        private void txtFromRecord_Validating_CurrentRelated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same handling for the Fraud Detection Event Log From box, checking both of that
            // row's boxes.
            Boolean inputValidated = ValidateRecordNoInput_CurrentRelated();
            if (!inputValidated)
            {
                e.Cancel = true;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(inputValidated);
        }
        private void txtFromRecord_Validating_PowerFailureRelated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same handling for the Power Quality Event Log From box.
            Boolean inputValidated = ValidateRecordNoInput_PowerFailureRelated();
            if (!inputValidated)
            {
                e.Cancel = true;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(inputValidated);
        }
        private void txtFromRecord_Validating_TamperingRelated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same handling for the Special Event Log From box.
            Boolean inputValidated = ValidateRecordNoInput_TamperingRelated();
            if (!inputValidated)
            {
                e.Cancel = true;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(inputValidated);
        }
        private void txtToRecord_Validating_VoltageRelated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The To box runs the same pair check as the From box, so leaving either box re-checks
            // both values.
            Boolean inputValidated = ValidateRecordNoInput_VoltageRelated();
            if (!inputValidated)
            {
                e.Cancel = true;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(inputValidated);
        }
        private void txtToRecord_Validating_CurrentRelated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same pair check for the Fraud Detection Event Log To box.
            Boolean inputValidated = ValidateRecordNoInput_CurrentRelated();
            if (!inputValidated)
            {
                e.Cancel = true;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(inputValidated);
        }
        private void txtToRecord_Validating_PowerFailureRelated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same pair check for the Power Quality Event Log To box.
            Boolean inputValidated = ValidateRecordNoInput_PowerFailureRelated();
            if (!inputValidated)
            {
                e.Cancel = true;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(inputValidated);
        }
        private void txtToRecord_Validating_TamperingRelated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same pair check for the Special Event Log To box.
            Boolean inputValidated = ValidateRecordNoInput_TamperingRelated();
            if (!inputValidated)
            {
                e.Cancel = true;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(inputValidated);
        }

        /// <summary>
        /// Setting GUI State.
        /// </summary>
        /// <param name="guiState">Name of GUI State.</param>
        /// <remarks>
        /// Enable or Disable one or more components.
        /// </remarks>
        private void SetGuiState(String guiState)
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
        /// Validate record no input.<br />
        /// </summary>
        public Boolean ValidateRecordNoInput_VoltageRelated()
        {
            // Blank or whitespace-only text in either box fails first, with message "1001".
            if (txtFromRecord_StandardEvent.Text.Trim() == "" || txtToRecord_StandardEvent.Text.Trim() == "")
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }
            else
            {
                try
                {
                    // Convert.ToUInt16 throws on non-digits or values above 65535. The catch turns
                    // that into an error box and a false result.
                    UInt16 fromRecord = Convert.ToUInt16(txtFromRecord_StandardEvent.Text);
                    UInt16 toRecord = Convert.ToUInt16(txtToRecord_StandardEvent.Text);
                    // Equal bounds pass. For example, From 10 and To 5 fail with message "1018",
                    // while From 5 and To 5 pass.
                    if (fromRecord > toRecord)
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
            }
            return true;
        }
        /// <summary>
        /// Validate record no input.<br />
        /// </summary>
        public Boolean ValidateRecordNoInput_CurrentRelated()
        {
            // Same checks as ValidateRecordNoInput_VoltageRelated, applied to the Fraud Detection
            // Event Log boxes.
            if (txtFromRecord_FraudDetectionEvent.Text.Trim() == "" || txtToRecord_FraudDetectionEvent.Text.Trim() == "")
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }
            else
            {
                try
                {
                    UInt16 fromRecord = Convert.ToUInt16(txtFromRecord_FraudDetectionEvent.Text);
                    UInt16 toRecord = Convert.ToUInt16(txtToRecord_FraudDetectionEvent.Text);
                    if (fromRecord > toRecord)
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
            }
            return true;
        }
        /// <summary>
        /// Validate record no input.<br />
        /// </summary>
        public Boolean ValidateRecordNoInput_PowerFailureRelated()
        {
            // Same checks applied to the Power Quality Event Log boxes.
            if (txtFromRecord_PowerQualityEvent.Text.Trim() == "" || txtToRecord_PowerQualityEvent.Text.Trim() == "")
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }
            else
            {
                try
                {
                    UInt16 fromRecord = Convert.ToUInt16(txtFromRecord_PowerQualityEvent.Text);
                    UInt16 toRecord = Convert.ToUInt16(txtToRecord_PowerQualityEvent.Text);
                    if (fromRecord > toRecord)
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
            }
            return true;
        }
        /// <summary>
        /// Validate record no input.<br />
        /// </summary>
        public Boolean ValidateRecordNoInput_TamperingRelated()
        {
            // Same checks applied to the Special Event Log boxes.
            if (txtFromRecord_SpecialEvent.Text.Trim() == "" || txtToRecord_SpecialEvent.Text.Trim() == "")
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }
            else
            {
                try
                {
                    UInt16 fromRecord = Convert.ToUInt16(txtFromRecord_SpecialEvent.Text);
                    UInt16 toRecord = Convert.ToUInt16(txtToRecord_SpecialEvent.Text);
                    if (fromRecord > toRecord)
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
            }
            return true;
        }
        #endregion
        public void ShowItemList(List<MEATH.SMTemplate.TemplateItem> eventDataTemplate, String readingSatus)
        {
            // A reading that ended incomplete or was stopped by the user leaves every working
            // table and view as it was.
            if (readingSatus == "INCOMPLETE" || readingSatus == "USERSTOPREADING")
                return;
            // Event-log rows are rebuilt from scratch. Counter rows are kept with only their
            // counter and newest-date cells blanked, so an event missing from this reading shows
            // empty cells. Alarm and tamper rows are not reset here.
            _DtbEventLog_Temp_All_SX4.Rows.Clear();
            for (int i = 0; i < _DtbCounterAndNewestDate_Temp_All_SX4.Rows.Count; i++)
            {
                _DtbCounterAndNewestDate_Temp_All_SX4.Rows[i]["field_counter"] = "";
                _DtbCounterAndNewestDate_Temp_All_SX4.Rows[i]["field_newest_date"] = "";
            }
            UInt32 FieldEventId = 0;
            DateTime TempDateTime;
            String DecDateTimeString;
            
            // Each template item is routed by its Obis string. Strings not listed reach the
            // default branch and are skipped.
            foreach (MEATH.SMTemplate.TemplateItem item in eventDataTemplate)
            {
                String Obis = item.Obis;
                switch (Obis)
                {
                    case "0.0.99.98.4.255":
                    case "0.0.99.98.1.255":
                    case "0.0.99.98.6.255":
                    case "0.0.99.98.0.255":
                        // Log numbers start at 1, or at the group's From value when Record No. is
                        // chosen, and the code numbers them itself. For example, From 20 with
                        // three entries gives 20, 21, 22.
                        Int32 FieldLogNo = 1;
                        Obis = item.Obis;
                        // Each of the four log Obis strings is tied to one group's search
                        // controls. Int32.Parse throws if that From box is empty or non-numeric
                        // while Record No. is chosen.
                        switch (Obis)
                        {
                            case "0.0.99.98.4.255":
                                if (radioButtonStandardEventSearchRecordChecked)
                                    FieldLogNo = Int32.Parse(textBoxStandardEventFromRecord);
                                break;
                            case "0.0.99.98.1.255":
                                if (radioButtonFraudDetectionEventSearchRecordChecked)
                                    FieldLogNo = Int32.Parse(textBoxFraudDetectionEventFromRecord);
                                break;
                            case "0.0.99.98.0.255":
                                if (radioButtonPowerQualityEventSearchRecordChecked)
                                    FieldLogNo = Int32.Parse(textBoxPowerQualityEventFromRecord);
                                break;
                            case "0.0.99.98.6.255":
                                if (radioButtonSpecialEventSearchRecordChecked)
                                    FieldLogNo = Int32.Parse(textBoxSpecialEventFromRecord);
                                break;
                            default:
                                break;
                        }
                        // Attribute 1 holds the entries as a composite list; an empty list adds no
                        // rows for this item.
                        if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                        {
                            foreach (MEATH.SMTemplate.TemplateValue Value in item.AttributeList[1].Value.CompositeValue)
                            {
                                DataRow newrow = _DtbEventLog_Temp_All_SX4.NewRow();

                                // The group comes from the template item, so the group views find
                                // these rows only if item.Group equals one of the event_group
                                // names exactly.
                                newrow[0] = item.Group;
                                newrow[1] = FieldLogNo;
                                // Element 0 is a 12-byte date and time. The quoted slashes in the
                                // format stay literal whatever the current culture, giving
                                // day/month/year with 24-hour time.
                                TempDateTime = SC2120_MeterReading.ByteValue12ToDateTime(Value.CompositeValue[0].ByteValue);
                                DecDateTimeString = TempDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss"); //13/12/2017 02:30:59
                                newrow[2] = DecDateTimeString;
                                // Element 1 is the event code. The catalogue must hold a row with
                                // that code, because Selected[0] is read without a length check.
                                FieldEventId = UInt32.Parse(Value.CompositeValue[1].DisplayValue);
                                newrow[3] = FieldEventId;
                                DataRow[] Selected = Master_EventAndAlarmReadingConfig_SX4.Select("field_event_code='" + FieldEventId + "'");
                                newrow[4] = Selected[0]["field_event_name"].ToString();
                                // Only this Obis fills the voltage column. Element 2 is multiplied
                                // by 10 to the power of the scaler read from ReadingTemp, which
                                // must contain the matching item in group Power Quality Event Log.
                                // For example, raw 2301 with scaler -1 gives 2301 × 0.1 = 230.1.
                                // Other groups store an empty string.
                                if (item.Obis == "0.0.99.98.0.255")
                                {
                                    double exponent = Convert.ToDouble((from Item in SC2120_MeterReading.ReadingTemp.ItemList
                                                                        where (Item.Obis == "1.0.12.7.0.255" && Item.Group == "Power Quality Event Log")
                                                                        select Item).FirstOrDefault().AttributeList[2].Value.CompositeValue[0].AnyValue);
                                    decimal expoDecimal = Convert.ToDecimal(Math.Pow(10, exponent));
                                    decimal vrms = Decimal.Parse(Value.CompositeValue[2].DisplayValue) * expoDecimal;
                                    String vrmsString = vrms.ToString();
                                    newrow[5] = vrmsString;
                                }
                                else { newrow[5] = string.Empty; }
                                _DtbEventLog_Temp_All_SX4.Rows.Add(newrow);
                                FieldLogNo = FieldLogNo + 1;
                            }
                        }
                        break;
                    case "0.0.96.56.1.255":
                        //newest date and counter
                        foreach (MEATH.SMTemplate.TemplateValue Value in item.AttributeList[1].Value.CompositeValue)
                        {
                            // Element 1 is the code. It is compared as text with the string
                            // field_event_code of the counter rows, and codes with no counter row
                            // are ignored.
                            FieldEventId = UInt32.Parse(Value.CompositeValue[1].DisplayValue);
                            DataRow[] Selected = _DtbCounterAndNewestDate_Temp_All_SX4.Select("field_event_code='" + FieldEventId + "'");

                            if (Selected.Length != 0)
                            {
                                foreach (DataRow Row in Selected)
                                {
                                    //Get new date
                                    Byte[] DateArr = Value.CompositeValue[0].ByteValue;
                                    // A date that fails to convert is shown as the default
                                    // DateTime value instead of aborting the reading.
                                    try
                                    {
                                        TempDateTime = SC2120_MeterReading.ByteValue12ToDateTime(DateArr);
                                    }
                                    catch
                                    {
                                        TempDateTime = new DateTime();
                                    }
                                    DecDateTimeString = TempDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss"); //13/12/2017 02:30:59
                                    Row["field_event_code"] = FieldEventId;
                                    Row["field_newest_date"] = DecDateTimeString;
                                    // Element 2 holds the occurrence count, stored as its display
                                    // text.
                                    Row["field_counter"] = Value.CompositeValue[2].DisplayValue;
                                }
                            }
                        }

                        break;
                    case "0.0.97.98.0.255":
                        // An item without bytes is skipped; continue inside the switch moves on to
                        // the next template item.
                        if (item.AttributeList[1].Value.ByteValue == null)
                            continue;
                        // The first four bytes are read as a UInt32 in the machine's byte order
                        // and written as a 32-character binary string, most significant bit first.
                        // Substring(31 - i) therefore picks bit i: for value 5, i = 0 gives '1', i
                        // = 1 gives '0' and i = 2 gives '1'.
                        string AddedAlarmBinaryStringAlarm1 = Convert.ToString((long)BitConverter.ToUInt32(item.AttributeList[1].Value.ByteValue, 0), 2).PadLeft(32, '0');
                        for (int i = 0; i < 32; i++)
                        {
                            string Alarmi = AddedAlarmBinaryStringAlarm1.Substring(31 - i, 1);

                            // Bit i is matched to the catalogue row whose code is 2^i within sub
                            // group Alarm 1; bit 3, for example, searches for code '8'. A bit with
                            // no catalogue row leaves its working row unchanged.
                            double powi = Math.Pow(2, i);
                            DataRow[] Selected = Master_Fillter_Alarm_All_SX4.Select("field_event_code='" + powi + "'" + " AND  field_sub_group ='Alarm 1'");

                            if (Selected.Length != 0)
                            {

                                // Alarm 1 bits go to rows 0 to 31, and this Obis writes the
                                // register status column.
                                _DtbAlarm_Temp_All_SX4.Rows[i]["field_alarm_group"] = Selected[0]["field_sub_group"].ToString();
                                _DtbAlarm_Temp_All_SX4.Rows[i]["field_alarm_code"] = (double)powi;
                                _DtbAlarm_Temp_All_SX4.Rows[i]["field_alarm_name"] = Selected[0]["field_event_name"].ToString();
                                _DtbAlarm_Temp_All_SX4.Rows[i]["field_alarm_register_status"] = Alarmi;
                                _DtbAlarm_Temp_All_SX4.Rows[i]["field_event_group"] = Selected[0]["field_event_group"].ToString();
                            }
                        }
                        break;
                    case "0.0.97.98.20.255":
                        if (item.AttributeList[1].Value.ByteValue == null)
                            continue;
                        // Same decoding into the same Alarm 1 rows, but the bit goes to the
                        // descriptor status column. Together the two items fill both status
                        // columns of a row.
                        string AddedAlarmBinaryStringDescriptorAlarm1 = Convert.ToString((long)BitConverter.ToUInt32(item.AttributeList[1].Value.ByteValue, 0), 2).PadLeft(32, '0');
                        for (int i = 0; i < 32; i++)
                        {
                            string Alarmi = AddedAlarmBinaryStringDescriptorAlarm1.Substring(31 - i, 1);

                            double powi = Math.Pow(2, i);
                            DataRow[] Selected = Master_Fillter_Alarm_All_SX4.Select("field_event_code='" + powi + "'" + " AND  field_sub_group ='Alarm 1'");

                            if (Selected.Length != 0)
                            {

                                _DtbAlarm_Temp_All_SX4.Rows[i]["field_alarm_group"] = Selected[0]["field_sub_group"].ToString();
                                _DtbAlarm_Temp_All_SX4.Rows[i]["field_alarm_code"] = (double)powi;
                                _DtbAlarm_Temp_All_SX4.Rows[i]["field_alarm_name"] = Selected[0]["field_event_name"].ToString();
                                _DtbAlarm_Temp_All_SX4.Rows[i]["field_alarm_descriptor_status"] = Alarmi;
                                _DtbAlarm_Temp_All_SX4.Rows[i]["field_event_group"] = Selected[0]["field_event_group"].ToString();
                            }
                        }
                        break;
                    case "0.0.97.98.1.255":
                        if (item.AttributeList[1].Value.ByteValue == null)
                            continue;
                        // Alarm 2 bits are matched within sub group Alarm 2 and land in row i +
                        // 32, keeping them apart from Alarm 1 rows 0 to 31.
                        string AddedAlarmBinaryStringAlarm2 = Convert.ToString((long)BitConverter.ToUInt32(item.AttributeList[1].Value.ByteValue, 0), 2).PadLeft(32, '0');
                        for (int i = 0; i < 32; i++)
                        {
                            string Alarmi = AddedAlarmBinaryStringAlarm2.Substring(31 - i, 1);

                            double powi = Math.Pow(2, i);
                            DataRow[] Selected = Master_Fillter_Alarm_All_SX4.Select("field_event_code='" + powi + "'" + " AND  field_sub_group ='Alarm 2'");

                            if (Selected.Length != 0)
                            {

                                _DtbAlarm_Temp_All_SX4.Rows[i + 32]["field_alarm_group"] = Selected[0]["field_sub_group"].ToString();
                                _DtbAlarm_Temp_All_SX4.Rows[i + 32]["field_alarm_code"] = (double)powi;
                                _DtbAlarm_Temp_All_SX4.Rows[i + 32]["field_alarm_name"] = Selected[0]["field_event_name"].ToString();
                                _DtbAlarm_Temp_All_SX4.Rows[i + 32]["field_alarm_register_status"] = Alarmi;
                                _DtbAlarm_Temp_All_SX4.Rows[i + 32]["field_event_group"] = Selected[0]["field_event_group"].ToString();
                            }
                        }
                        break;
                    case "0.0.97.98.21.255":
                        if (item.AttributeList[1].Value.ByteValue == null)
                            continue;
                        // Descriptor bits for Alarm 2, written to the same rows 32 to 63 as the
                        // register bits.
                        string AddedAlarmBinaryStringDescriptorAlarm2 = Convert.ToString((long)BitConverter.ToUInt32(item.AttributeList[1].Value.ByteValue, 0), 2).PadLeft(32, '0');
                        for (int i = 0; i < 32; i++)
                        {
                            string Alarmi = AddedAlarmBinaryStringDescriptorAlarm2.Substring(31 - i, 1);

                            double powi = Math.Pow(2, i);
                            DataRow[] Selected = Master_Fillter_Alarm_All_SX4.Select("field_event_code='" + powi + "'" + " AND  field_sub_group ='Alarm 2'");

                            if (Selected.Length != 0)
                            {

                                _DtbAlarm_Temp_All_SX4.Rows[i + 32]["field_alarm_group"] = Selected[0]["field_sub_group"].ToString();
                                _DtbAlarm_Temp_All_SX4.Rows[i + 32]["field_alarm_code"] = (double)powi;
                                _DtbAlarm_Temp_All_SX4.Rows[i + 32]["field_alarm_name"] = Selected[0]["field_event_name"].ToString();
                                _DtbAlarm_Temp_All_SX4.Rows[i + 32]["field_alarm_descriptor_status"] = Alarmi;
                                _DtbAlarm_Temp_All_SX4.Rows[i + 32]["field_event_group"] = Selected[0]["field_event_group"].ToString();
                            }
                        }
                        break;
                    case "0.0.96.56.2.255":
                        if (item.AttributeList[1].Value.ByteValue == null)
                            continue;
                        // The tamper item is 16 bits: the first two bytes are read as a UInt16 and
                        // padded to 16 characters, so Substring(15 - i) is bit i. Each bit is
                        // matched to code 2^i in sub group Tamper and written to row i.
                        string AddedTamperBinaryString = Convert.ToString((int)BitConverter.ToUInt16(item.AttributeList[1].Value.ByteValue, 0), 2).PadLeft(16, '0');
                        for (int i = 0; i < 16; i++)
                        {
                            string Tampi = AddedTamperBinaryString.Substring(15 - i, 1);

                            double powi = Math.Pow(2, i);
                            DataRow[] Selected = Master_Fillter_Tamper_All_SX4.Select("field_event_code='" + powi + "'" + " AND  field_sub_group ='Tamper'");

                            if (Selected.Length != 0)
                            {

                                _DtbTamper_Temp_All_SX4.Rows[i]["field_tamper_code"] = (double)powi;
                                _DtbTamper_Temp_All_SX4.Rows[i]["field_tamper_name"] = Selected[0]["field_event_name"].ToString();
                                _DtbTamper_Temp_All_SX4.Rows[i]["field_tamper_status"] = Tampi;
                            }
                        }
                        break;
                    default:
                        continue;
                }
            }
            // LoadDataAll refreshes every All Data table first. LoadDatagrid then restores the
            // view and tab state of the selected category, because LoadDataAll ends with the
            // tamper load.
            LoadDataAll();
            LoadDatagrid();
        }
        private List<String> SequenceByteToList(byte[] byteSequence)
        {
            List<String> listSequence = new List<String>();
            if (byteSequence.Count() != 4)
                return listSequence;
            String s32Bits = "";
            for (int i = 0; i <= 3; i++)
            {
                s32Bits += this.ByteToBinaryString(byteSequence[i]);
            }
            for (int i = 31; i >= 0; i--)
            {
                listSequence.Add(s32Bits.Substring(i, 1));
            }
            return listSequence;
        }
        private String ByteToBinaryString(byte byteData)
        {
            String sBits = Convert.ToString(byteData,2);
            while(sBits.Length<8)
            {
                sBits = 0 + sBits;
            }
            return sBits;
        }

        #region RadioButton CheckedChanged event
        /// <summary>
        /// Wired to the Standard Event Log All button. Choosing All disables both record boxes, and
        /// the matching Record No. handler enables them again. Each handler acts only on the button
        /// becoming checked, since CheckedChanged also fires on unchecking.
        /// </summary>
        private void rdoSearchAll_VoltageRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchAll_StandardEvent.Checked)
            {
                txtFromRecord_StandardEvent.Enabled = false;
                txtToRecord_StandardEvent.Enabled = false;
            }
        }
        /// <summary>
        /// Re-enables the Standard Event Log record boxes when Record No. becomes checked.
        /// </summary>
        private void rdoSearchRecordNo_VoltageRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchRecordNo_StandardEvent.Checked)
            {
                txtFromRecord_StandardEvent.Enabled = true;
                txtToRecord_StandardEvent.Enabled = true;
            }
        }
        /// <summary>
        /// Same enable and disable pattern for the Fraud Detection Event Log row.
        /// </summary>
        private void rdoSearchAll_CurrentRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchAll_FraudDetectionEvent.Checked)
            {
                txtFromRecord_FraudDetectionEvent.Enabled = false;
                txtToRecord_FraudDetectionEvent.Enabled = false;
            }
        }

        private void rdoSearchRecordNo_CurrentRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchRecordNo_FraudDetectionEvent.Checked)
            {
                txtFromRecord_FraudDetectionEvent.Enabled = true;
                txtToRecord_FraudDetectionEvent.Enabled = true;
            }
        }
        /// <summary>
        /// Same pattern for the Power Quality Event Log row.
        /// </summary>
        private void rdoSearchAll_PowerFailureRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchAll_PowerQualityEvent.Checked)
            {
                txtFromRecord_PowerQualityEvent.Enabled = false;
                txtToRecord_PowerQualityEvent.Enabled = false;
            }
        }

        private void rdoSearchRecordNo_PowerFailureRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchRecordNo_PowerQualityEvent.Checked)
            {
                txtFromRecord_PowerQualityEvent.Enabled = true;
                txtToRecord_PowerQualityEvent.Enabled = true;
            }
        }
        /// <summary>
        /// Same pattern for the Special Event Log row.
        /// </summary>
        private void rdoSearchAll_TemperingRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchAll_SpecialEvent.Checked)
            {
                txtFromRecord_SpecialEvent.Enabled = false;
                txtToRecord_SpecialEvent.Enabled = false;
            }
        }

        private void rdoSearchRecordNo_TemperingRelated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearchRecordNo_SpecialEvent.Checked)
            {
                txtFromRecord_SpecialEvent.Enabled = true;
                txtToRecord_SpecialEvent.Enabled = true;
            }
        }
        #endregion

        #region CheckBox CheckedChanged event
        /// <summary>
        /// Wired to the Standard Event Log check box. Toggling this or any other group check box
        /// redraws the selected category through LoadDatagrid.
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

        #endregion
        /// <summary>
        /// Recolours the event tab header in the meter-reading screen whenever Read Event Data
        /// changes.
        /// </summary>
        private void checkBoxReadEventData_CheckedChanged(object sender, EventArgs e)
        {
            SetBackColorHeader_EventTabPage();
        }
        /// <summary>
        /// Event Tab back ground color.<br />
        /// </summary>
        public void SetBackColorHeader_EventTabPage()
        {
            // Checked passes a pair of RGB colours; unchecked passes dark grey for both.
            if (checkBoxReadEventDataEnabled)
            {
                SC2120_MeterReading.SetBackColorHeader_EventTabPageSX4(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2120_MeterReading.SetBackColorHeader_EventTabPageSX4(Color.DarkGray, Color.DarkGray);
            }
        }
        /// <summary>
        /// Default to record no.
        /// </summary>
        private void txtFromRecord_VoltageRelated_TextChanged(object sender, EventArgs e)
        {
            // Wired to the Standard Event Log From box's TextChanged. When the To box reads
            // exactly "0" it becomes "1"; any other To value is left alone.
            if (txtToRecord_StandardEvent.Text == "0")
                txtToRecord_StandardEvent.Text = "1";
        }

        private void txtFromRecord_CurrentRelated_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the Fraud Detection Event Log To box.
            if (txtToRecord_FraudDetectionEvent.Text == "0")
                txtToRecord_FraudDetectionEvent.Text = "1";
        }

        private void txtFromRecord_PowerFailureRelated_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the Power Quality Event Log To box.
            if (txtToRecord_PowerQualityEvent.Text == "0")
                txtToRecord_PowerQualityEvent.Text = "1";
        }

        private void txtFromRecord_TamperingRelated_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the Special Event Log To box.
            if (txtToRecord_SpecialEvent.Text == "0")
                txtToRecord_SpecialEvent.Text = "1";
        }


        /// <summary>
        /// Setting Language.<br />
        /// </summary>
        public void SetLang()
        {
            // Each text comes from the language table for the main screen's current country code.
            checkBoxReadEventData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_read_event_checkbox", SC2000_Main.MainSC.CountryCode);
            grpEventLog.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_events_group", SC2000_Main.MainSC.CountryCode);
            rdoSearchAll_StandardEvent.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_read_all_radio", SC2000_Main.MainSC.CountryCode);
            rdoSearchRecordNo_StandardEvent.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_read_record_no_radio", SC2000_Main.MainSC.CountryCode);
            lblRecordStandardFrom.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_read_record_no_from_label", SC2000_Main.MainSC.CountryCode);
            lblRecordStandardTo.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_read_record_no_to_label", SC2000_Main.MainSC.CountryCode);

            // The other three rows reuse the Standard row's texts, so those must be set first.
            rdoSearchAll_FraudDetectionEvent.Text = rdoSearchAll_StandardEvent.Text;
            rdoSearchRecordNo_FraudDetectionEvent.Text = rdoSearchRecordNo_StandardEvent.Text;
            lblRecordFraudDetectionFrom.Text = lblRecordStandardFrom.Text;
            lblRecordFraudDetectionTo.Text = lblRecordStandardTo.Text;
            rdoSearchAll_PowerQualityEvent.Text = rdoSearchAll_StandardEvent.Text;
            rdoSearchRecordNo_PowerQualityEvent.Text = rdoSearchRecordNo_StandardEvent.Text;
            lblRecordPowerQualityFrom.Text = lblRecordStandardFrom.Text;
            lblRecordPowerQualityTo.Text = lblRecordStandardTo.Text;
            rdoSearchAll_SpecialEvent.Text = rdoSearchAll_StandardEvent.Text;
            rdoSearchRecordNo_SpecialEvent.Text = rdoSearchRecordNo_StandardEvent.Text;
            lblRecordSpecialFrom.Text = lblRecordStandardFrom.Text;
            lblRecordSpecialTo.Text = lblRecordStandardTo.Text;


            checkBoxStandardEventLog.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_standard_event_log_checkbox", SC2000_Main.MainSC.CountryCode);
            checkBoxFraudDetectionEvent.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_flaud_detection_event_log_checkbox", SC2000_Main.MainSC.CountryCode);
            checkBoxPowerQualityEvent.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_power_quality_event_log_checkbox", SC2000_Main.MainSC.CountryCode);
            checkBoxSpecialEvent.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_special_event_log_checkbox", SC2000_Main.MainSC.CountryCode);
            checkBoxNewestEvent.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_newest_event_checkbox", SC2000_Main.MainSC.CountryCode);

            checkBoxAlarm.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_alarm_checkbox", SC2000_Main.MainSC.CountryCode);
            checkBoxTamper.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_tamper_checkbox", SC2000_Main.MainSC.CountryCode);
            rdoEventLog.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_event_log_radio", SC2000_Main.MainSC.CountryCode);
            rdoCounterAndNewest.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_counter_and_newest_date_radio", SC2000_Main.MainSC.CountryCode);
            rdoAlarm.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_fillter_data_alarm_radio", SC2000_Main.MainSC.CountryCode);
            rdoTamper.Text= SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_filter_data_tamper_radio", SC2000_Main.MainSC.CountryCode);

            xtraTabPage_All.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_all_data_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPage_EventLog_Standard_Event.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_standard_event_log_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPage_Fraud_Detection_Event.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_flaud_detection_event_log_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPage_Power_Quality_Event.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_power_quality_event_log_tabpage", SC2000_Main.MainSC.CountryCode);
            xtraTabPage_SpecialEvent.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_event_data_special_event_log_tabpage", SC2000_Main.MainSC.CountryCode);

            // Every child grid updates its own texts, including grids not currently placed in a
            // tab.
            EventLog_AllData_SX4.SetLang();
            EventLog_Standard_Event_SX4.SetLang();
            EventLog_Fraud_Detection_SX4.SetLang();
            EventLog_Power_Quality_Event_SX4.SetLang();
            EventLog_Special_Event_SX4.SetLang();

            CounterNewest_AllData_SX4.SetLang();
            CounterNewest_Standard_Event_SX4.SetLang();
            CounterNewest_Fraud_Detection_SX4.SetLang();
            CounterNewest_Power_Quality_Event_SX4.SetLang();
            CounterNewest_Special_Event_SX4.SetLang();

            Alarm_AllData_SX4.SetLang();
            Alarm_Standard_Event_SX4.SetLang();
            Alarm_Fraud_Detection_SX4.SetLang();
            Alarm_Power_Quality_Event_SX4.SetLang();
            Alarm_Special_Event_SX4.SetLang();
            TamperAllData_SX4.SetLang();
        }


        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base
        /// UserControl dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
