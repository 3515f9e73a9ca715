/*
 * Loads and saves the meter-reading settings that this control keeps in XML files in the
 * application's startup folder. The SX4 loader opens its file and ends the process if the file is
 * absent. It then copies each element's text into this control's path fields and into the SX4
 * meter-data, load-profile, event, instantaneous and previous-billing sub-controls, parsing
 * booleans, integers, yyyy-MM-dd dates and HH:mm times along the way. Saving starts at
 * Save_Meter_Reading_To_Config_File, which picks a writer from the meter model held on
 * SC2000_Main. The SMW110 writer loads the existing file, overwrites the text of nodes that must
 * already exist, rebuilds the two series lists and writes the file back. The writer emits
 * booleans, dates and times in the same shapes the loader parses.
 */
using DevExpress.XtraEditors;

using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using UX_EvaluationPro.MeterReadingSC;


namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {

        #region Meter Reading Control for SX4

        /// <summary>
        /// Reads MeterReadingSX4.xml and pushes its values into this control's path fields and the
        /// SX4 sub-controls, one XPath lookup per setting. Every path must exist: SelectSingleNode
        /// returns null for a missing node, and reading InnerText then throws
        /// NullReferenceException. A malformed boolean, integer or date also throws from its parse.
        /// Nothing is caught, so values assigned before the failing line stay set and later ones
        /// keep their previous values.
        /// </summary>
        private void Load_Meter_Reading_Config_SX4()
        {
            #region Declare Xml Component
            XmlDocument doc = new XmlDocument(); //create a doc instance
            // The settings file is looked for only in the folder of the running executable, not in
            // the current working directory.
            string mfile = Application.StartupPath + "\\\\" + "MeterReadingSX4.xml";
            if (!File.Exists(mfile))
            {
                // The message keyed "2025" is shown, then Environment.Exit(0) ends the whole
                // process. The loader therefore never goes on with the file absent, and no later
                // line has to handle that case.
                SMEvaProMessageBox.ShowMessage("2025");
                Environment.Exit(0);
            }
            // Load throws XmlException on malformed XML, and nothing here catches it.
            doc.Load(mfile); //load
            #endregion

            #region Main Config
            // Main paths are taken as raw text; an empty element yields an empty string, not null.
            TemplateSavePath = doc.SelectSingleNode("/config/default_path_template").InnerText;
            ReportSavePath = doc.SelectSingleNode("/config/default_path_report").InnerText;
            ReportFileName = doc.SelectSingleNode("/config/report_filename").InnerText;
            TemplateFullFilePath = doc.SelectSingleNode("/config/last_reading_template_filepath").InnerText;
            #endregion

            #region MeterData Config
            // Boolean.Parse accepts True or False in any letter case, with surrounding whitespace
            // allowed. Anything else, including 1, 0 or an empty element, throws FormatException.
            // The writer produces these strings with bool.ToString, which gives True or False.
            sscMeterDataSX4.checkBoxReadMeterDataEnabled = Boolean.Parse(doc.SelectSingleNode("/config/meter_data/read_meter_data").InnerText);
            #endregion

            #region Load Profile Config
            sscLoadProfileSX4.checkBoxReadLoadProfileEnabled = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/read_load_profile_data").InnerText);
            // Combo-box positions are stored as plain integers. Int32.Parse rejects blank or
            // non-numeric text, and the value is handed on without any check against the number of
            // items.
            sscLoadProfileSX4.load_profile_combobox_index = Int32.Parse(doc.SelectSingleNode("/config/load_profile_data/load_profile_table").InnerText);
            // The interval stays as text, so whatever the file holds reaches the sub-control
            // unparsed.
            sscLoadProfileSX4.interval_textbox = doc.SelectSingleNode("/config/load_profile_data/interval").InnerText;
            sscLoadProfileSX4.ReadLoadProfileConditionIndex = Int32.Parse(doc.SelectSingleNode("/config/load_profile_data/search_by/read_load_profile_condition_index").InnerText);
            // Dates are stored as year, month and day joined by hyphens, the shape the writer
            // produces with yyyy-MM-dd, and parts [0], [1] and [2] become year, month and day. A
            // part out of range, such as month 13, makes the DateTime constructor throw
            // ArgumentOutOfRangeException. Fewer than three parts throws IndexOutOfRangeException.
            string[] str_datepicker_start_read_profile = doc.SelectSingleNode("/config/load_profile_data/search_by/datefrom").InnerText.Split('-');
            DateTime datepicker_start_read_profile = new DateTime(int.Parse(str_datepicker_start_read_profile[0]), int.Parse(str_datepicker_start_read_profile[1]), int.Parse(str_datepicker_start_read_profile[2]));
            sscLoadProfileSX4.dateTimeStartReadProfile = datepicker_start_read_profile;
            string[] str_time_start = doc.SelectSingleNode("/config/load_profile_data/search_by/timefrom").InnerText.Split(':');
            // Only hours and minutes are stored. The time is attached to today's date with seconds
            // set to 0, so 08:30 becomes today at 08:30:00. A third part after another colon is
            // ignored, and an hour above 23 or a minute above 59 throws. A new TimeEdit is built
            // each time to carry the value.
            sscLoadProfileSX4.TimeStart = new TimeEdit { Time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Int32.Parse(str_time_start[0]), Int32.Parse(str_time_start[1]), 0) };
            // The end date is parsed the same way as the start date, and no check is made here
            // that it falls after the start.
            string[] str_datepicker_end_read_profile = doc.SelectSingleNode("/config/load_profile_data/search_by/dateto").InnerText.Split('-');
            DateTime datepicker_end_read_profile = new DateTime(int.Parse(str_datepicker_end_read_profile[0]), int.Parse(str_datepicker_end_read_profile[1]), int.Parse(str_datepicker_end_read_profile[2]));
            sscLoadProfileSX4.dateTimeEndReadProfile = datepicker_end_read_profile;
            string[] str_time_end = doc.SelectSingleNode("/config/load_profile_data/search_by/timeto").InnerText.Split(':');
            // The end time follows the same today-based rule as TimeStart, so both carry the date
            // of the load.
            sscLoadProfileSX4.TimeEnd = new TimeEdit { Time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Int32.Parse(str_time_end[0]), Int32.Parse(str_time_end[1]), 0) };
            sscLoadProfileSX4.Unit_combobox_index = Int32.Parse(doc.SelectSingleNode("/config/load_profile_data/unit").InnerText);
            sscLoadProfileSX4.Delimeter_combobox_index = Int32.Parse(doc.SelectSingleNode("/config/load_profile_data/delemeter").InnerText);
            // Decimal-place choices are list positions too, stored as integers.
            sscLoadProfileSX4.DecimalPlaceEnergySelectedIndex = Int32.Parse(doc.SelectSingleNode("/config/load_profile_data/decimal_place_energy").InnerText);
            sscLoadProfileSX4.DecimalPlaceDemandSelectedIndex = Int32.Parse(doc.SelectSingleNode("/config/load_profile_data/decimal_place_demand").InnerText);

            sscLoadProfileSX4.show_graph_checkbox = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/show_load_profile_graph").InnerText);

            // Each option of a radio group is stored as its own boolean and read independently.
            // The loader does not enforce that exactly one option in a group is true, so the file
            // alone decides which buttons end up checked.
            sscLoadProfileSX4.radio_Button_LoadProfile = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/graph_type/load_profile").InnerText);
            sscLoadProfileSX4.radio_Button_LoadDuration = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/graph_type/load_duration").InnerText);

            sscLoadProfileSX4.radio_Button_graph_line = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/graph_pattern/line").InnerText);
            sscLoadProfileSX4.radio_Button_graph_column = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/graph_pattern/column").InnerText);

            // Duration choices follow the same per-button rule. The datefrom and dateto values
            // below are read whichever duration is selected.
            sscLoadProfileSX4.radio_Button_Daily = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/duration/daily").InnerText);
            sscLoadProfileSX4.radio_Button_Weekly = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/duration/weekly").InnerText);
            sscLoadProfileSX4.radio_Button_Monthly = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/duration/monthly").InnerText);
            sscLoadProfileSX4.radio_Button_Yearly = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/duration/yearly").InnerText);
            sscLoadProfileSX4.radio_Button_Period = Boolean.Parse(doc.SelectSingleNode("/config/load_profile_data/duration/period").InnerText);

            // The graph date range uses the same hyphen-separated year-month-day format as the
            // search range above.
            string[] str_datepicker_start_show_graph = doc.SelectSingleNode("/config/load_profile_data/duration/datefrom").InnerText.Split('-');
            DateTime datepicker_start_show_graph = new DateTime(int.Parse(str_datepicker_start_show_graph[0]), int.Parse(str_datepicker_start_show_graph[1]), int.Parse(str_datepicker_start_show_graph[2]));
            sscLoadProfileSX4.dateFromShowGraph = datepicker_start_show_graph;

            string[] str_datepicker_end_show_graph = doc.SelectSingleNode("/config/load_profile_data/duration/dateto").InnerText.Split('-');
            DateTime datepicker_end_show_graph = new DateTime(int.Parse(str_datepicker_end_show_graph[0]), int.Parse(str_datepicker_end_show_graph[1]), int.Parse(str_datepicker_end_show_graph[2]));
            sscLoadProfileSX4.dateToShowGraph = datepicker_end_show_graph;

            // Series states are stored as one child element per series. Only document order
            // counts, not element names, so serie1, serie2 and serie3 load as list entries 0, 1
            // and 2. Each entry is kept as a string. An empty parent yields an empty list, and a
            // missing parent throws when ChildNodes is read.
            XmlNode chk_serie_load_profile = doc.SelectSingleNode("/config/load_profile_data/serie_status_primary_load_profile");
            System.Collections.ArrayList seriesCheckBox = new System.Collections.ArrayList();
            foreach (XmlNode child in chk_serie_load_profile.ChildNodes)
            {
                seriesCheckBox.Add(child.InnerText.ToString());
            }
            sscLoadProfileSX4.PrimaryLoadProfileSeriesCheckBox = seriesCheckBox;
            // Unlike the load-profile series, the load-duration series is a single integer rather
            // than a list.
            sscLoadProfileSX4.PrimaryLoadDurationSerieCheckBox = Int32.Parse(doc.SelectSingleNode("/config/load_profile_data/serie_status_primary_load_duration").InnerText);

            XmlNode chk_serie_sec_load_profile = doc.SelectSingleNode("/config/load_profile_data/serie_status_secondary_load_profile");
            // A new ArrayList is created for the secondary series instead of reusing the one just
            // assigned to the primary property, so the two properties are given different list
            // objects.
            seriesCheckBox = new System.Collections.ArrayList();
            foreach (XmlNode child in chk_serie_sec_load_profile.ChildNodes)
            {
                seriesCheckBox.Add(child.InnerText.ToString());
            }
            sscLoadProfileSX4.SecondaryLoadProfileSeriesCheckBox = seriesCheckBox;
            // With a non-null string, which InnerText always returns here, Convert.ToBoolean
            // follows the same True/False rules as Boolean.Parse.
            sscLoadProfileSX4.AddZeroForNoRecordFlag = Convert.ToBoolean(doc.SelectSingleNode("/config/load_profile_data/enable_add_zero_unit_for_no_record").InnerText.ToString());

            // The missing-record flag is kept as raw text, whatever the element contains.
            sscLoadProfileSX4.MissingRecordFlag = doc.SelectSingleNode("/config/load_profile_data/missing_record_flag").InnerText.ToString();
            sscLoadProfileSX4.MissingRecordFlagFollowPreviousEvent = Convert.ToBoolean(doc.SelectSingleNode("/config/load_profile_data/set_missing_record_flag_follow_previous_event").InnerText.ToString());
            sscLoadProfileSX4.SetLPDataTabTo24HoursFlag = Convert.ToBoolean(doc.SelectSingleNode("/config/load_profile_data/set_lp_data_tab_to_24_hours").InnerText.ToString());
            sscLoadProfileSX4.Fill_back_color_tab_fill_data_and_graph_data = Convert.ToBoolean(doc.SelectSingleNode("/config/load_profile_data/fill_back_color_tab_fill_data_and_graph_data").InnerText.ToString());
            sscLoadProfileSX4.AddZeroNoDataForGraphFlag = Convert.ToBoolean(doc.SelectSingleNode("/config/load_profile_data/enable_add_zero_unit_for_graph_data").InnerText.ToString());
            // Convert.ToInt32 parses the limit with the same rules as Int32.Parse. A negative
            // number is accepted here and handed on as is.
            sscLoadProfileSX4.LimitRecordsToFill = Convert.ToInt32(doc.SelectSingleNode("/config/load_profile_data/limit_records_to_fill").InnerText.ToString());

            #endregion

            #region Event Data Config

            // Each event log has five settings: an enable checkbox, two radio states for searching
            // all records or a record range, and the from and to record numbers kept as text.
            sscEventDataSX4.checkBoxReadEventDataEnabled = Boolean.Parse(doc.SelectSingleNode("/config/event_data/read_event_data").InnerText);

            sscEventDataSX4.checkBoxStandardEventLogEnabled = Boolean.Parse(doc.SelectSingleNode("/config/event_data/standard_event_log/checkbox").InnerText);
            sscEventDataSX4.radioButtonStandardEventSearchAllChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/standard_event_log/search_all").InnerText);
            sscEventDataSX4.radioButtonStandardEventSearchRecordChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/standard_event_log/record_no").InnerText);
            // Record bounds stay as strings; they are not parsed or range-checked at load time.
            sscEventDataSX4.textBoxStandardEventFromRecord = doc.SelectSingleNode("/config/event_data/standard_event_log/from").InnerText.ToString();
            sscEventDataSX4.textBoxStandardEventToRecord = doc.SelectSingleNode("/config/event_data/standard_event_log/to").InnerText.ToString();

            // XPath matches element names exactly, so paths such as flaud_detection_event_log must
            // stay spelled just as they appear in the file.
            sscEventDataSX4.checkBoxFraudDetectionEventEnabled = Boolean.Parse(doc.SelectSingleNode("/config/event_data/flaud_detection_event_log/checkbox").InnerText);
            sscEventDataSX4.radioButtonFraudDetectionEventSearchAllChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/flaud_detection_event_log/search_all").InnerText);
            sscEventDataSX4.radioButtonFraudDetectionEventSearchRecordChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/flaud_detection_event_log/record_no").InnerText);
            sscEventDataSX4.textBoxFraudDetectionEventFromRecord = doc.SelectSingleNode("/config/event_data/flaud_detection_event_log/from").InnerText.ToString();
            sscEventDataSX4.textBoxFraudDetectionEventToRecord = doc.SelectSingleNode("/config/event_data/flaud_detection_event_log/to").InnerText.ToString();

            sscEventDataSX4.checkBoxPowerQualityEventEnabled = Boolean.Parse(doc.SelectSingleNode("/config/event_data/power_quality_event_log/checkbox").InnerText);
            sscEventDataSX4.radioButtonPowerQualityEventSearchAllChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/power_quality_event_log/search_all").InnerText);
            sscEventDataSX4.radioButtonPowerQualityEventSearchRecordChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/power_quality_event_log/record_no").InnerText);
            sscEventDataSX4.textBoxPowerQualityEventFromRecord = doc.SelectSingleNode("/config/event_data/power_quality_event_log/from").InnerText.ToString();
            sscEventDataSX4.textBoxPowerQualityEventToRecord = doc.SelectSingleNode("/config/event_data/power_quality_event_log/to").InnerText.ToString();

            sscEventDataSX4.checkBoxSpecialEventEnabled = Boolean.Parse(doc.SelectSingleNode("/config/event_data/special_event_log/checkbox").InnerText);
            sscEventDataSX4.radioButtonSpecialEventSearchAllChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/special_event_log/search_all").InnerText);
            sscEventDataSX4.radioButtonSpecialEventSearchRecordChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/special_event_log/record_no").InnerText);
            sscEventDataSX4.textBoxSpecialEventFromRecord = doc.SelectSingleNode("/config/event_data/special_event_log/from").InnerText.ToString();
            sscEventDataSX4.textBoxSpecialEventToRecord = doc.SelectSingleNode("/config/event_data/special_event_log/to").InnerText.ToString();

            // The newest-event, alarm and tamper entries have only an enable flag, with no search
            // mode or record range.
            sscEventDataSX4.checkBoxNewestEventEnabled = Boolean.Parse(doc.SelectSingleNode("/config/event_data/newest_event_log/checkbox").InnerText);

            sscEventDataSX4.checkBoxAlarmEnabled = Boolean.Parse(doc.SelectSingleNode("/config/event_data/alarm_register/checkbox").InnerText);

            sscEventDataSX4.checkBoxTamperEnabled = Boolean.Parse(doc.SelectSingleNode("/config/event_data/tamper_register/checkbox").InnerText);

            // The show_data group records which view is selected, one boolean per radio button,
            // under the same per-button rule as the load-profile groups.
            sscEventDataSX4.radioButtonEventLogChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/show_data/event_log").InnerText);
            sscEventDataSX4.radioButtonCounterAndNewestDateChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/show_data/couter_and_newest_date").InnerText);
            sscEventDataSX4.radioButtonAlarmChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/show_data/alarm").InnerText);
            sscEventDataSX4.radioButtonTamperChecked = Boolean.Parse(doc.SelectSingleNode("/config/event_data/show_data/tamper").InnerText);
            #endregion

            #region Instantaneous Data Config
            sscInstantaneousDataSX4.checkBoxReadInstantaneousValueEnabled = Boolean.Parse(doc.SelectSingleNode("/config/instantaneous_data/read_data").InnerText);
            // The instantaneous-data interval is handed on as text without parsing.
            sscInstantaneousDataSX4.IntervalTime = doc.SelectSingleNode("/config/instantaneous_data/interval").InnerText;
            #endregion

            #region Previous Billing Data Config
            sscPreviousDataSX4.checkBoxReadPreviousDataEnabled = Boolean.Parse(doc.SelectSingleNode("/config/previous_data/read_previous_data").InnerText);
            // Convert.ToInt16 limits the unit to -32768 through 32767. A larger number throws
            // OverflowException, and a non-numeric one throws FormatException.
            sscPreviousDataSX4.GetSelectedUnit = System.Convert.ToInt16(doc.SelectSingleNode("/config/previous_data/unit").InnerText.ToString());
            #endregion

        }
        #endregion

        #region Write Config File

        /// <summary>
        /// Public entry point for saving, which picks the writer from the model held in
        /// SC2000_Main.MeterModels. A model with no matching case falls through the switch, and
        /// nothing is written.
        /// </summary>
        public void Save_Meter_Reading_To_Config_File()
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    Save_Meter_Reading_To_Config_SMW110();
                    break;
                case SC2000_Main.MeterModel.SX4:
                    Save_Meter_Reading_To_Config_SX4();
                    break;
            }
        }

        /// <summary>
        /// Writes the SMW110 control state into MeterReading.xml in the startup folder. It loads
        /// the file, replaces the text of existing nodes and saves it back, so elements not written
        /// here keep their content. Every XPath must already exist in the file, because setting
        /// InnerText on the null that SelectSingleNode returns for a missing node throws. The SX4
        /// loader exits when its file is absent, but a missing file here shows up as the exception
        /// thrown by doc.Load.
        /// </summary>
        private void Save_Meter_Reading_To_Config_SMW110()
        {
            XmlDocument doc = new XmlDocument();
            string mfile = Application.StartupPath + @"\MeterReading.xml";
            doc.Load(mfile);
            #region Main Config
            // report_filename is not among the main-config nodes written, so its existing value in
            // the file is left unchanged.
            doc.SelectSingleNode("/config/default_path_template").InnerText = this.TemplateSavePath;
            doc.SelectSingleNode("/config/default_path_report").InnerText = this.ReportSavePath;
            doc.SelectSingleNode("/config/last_reading_template_filepath").InnerText = this.TemplateFullFilePath;
            #endregion

            #region MeterData Config
            // bool.ToString writes True or False, which Boolean.Parse reads back.
            doc.SelectSingleNode("/config/meter_data/read_meter_data").InnerText = sscMeterDataSMW110.checkBoxReadMeterDataEnabled.ToString();
            #endregion

            #region Load Profile
            // Called before any load-profile property is read, so the series lists copied further
            // down are taken after it has run.
            sscLoadProfileSMW110.MemSeriesStatusBeforeClosed();
            doc.SelectSingleNode("/config/load_profile_data/read_load_profile_data").InnerText = sscLoadProfileSMW110.checkBoxReadLoadProfileEnabled.ToString();
            // SMW110 keeps three read-mode radio states as separate booleans, written
            // independently like the other radio groups.
            doc.SelectSingleNode("/config/load_profile_data/radio_read_demand").InnerText = sscLoadProfileSMW110.radio_button_read_demand.ToString();
            doc.SelectSingleNode("/config/load_profile_data/radio_read_demand_energy").InnerText = sscLoadProfileSMW110.radio_button_read_demand_energy.ToString();
            doc.SelectSingleNode("/config/load_profile_data/radio_read_all").InnerText = sscLoadProfileSMW110.radio_button_read_all.ToString();

            doc.SelectSingleNode("/config/load_profile_data/load_profile_table").InnerText = sscLoadProfileSMW110.load_profile_combobox_index.ToString();
            doc.SelectSingleNode("/config/load_profile_data/interval").InnerText = sscLoadProfileSMW110.interval_textbox;

            doc.SelectSingleNode("/config/load_profile_data/search_by/read_load_profile_condition_index").InnerText = sscLoadProfileSMW110.ReadLoadProfileConditionIndex.ToString();
            // Record-range bounds are written as the raw textbox strings.
            doc.SelectSingleNode("/config/load_profile_data/search_by/from").InnerText = sscLoadProfileSMW110.textbox_record_from;
            doc.SelectSingleNode("/config/load_profile_data/search_by/to").InnerText = sscLoadProfileSMW110.textbox_record_to;

            // Dates are written as yyyy-MM-dd and times as 24-hour HH:mm, the shapes the loader
            // splits on hyphen and colon. Seconds are dropped, so a TimeStart of 14:05:37 is
            // stored as 14:05.
            doc.SelectSingleNode("/config/load_profile_data/search_by/datefrom").InnerText = sscLoadProfileSMW110.dateTimeStartReadProfile.ToString("yyyy-MM-dd");
            doc.SelectSingleNode("/config/load_profile_data/search_by/timefrom").InnerText = sscLoadProfileSMW110.TimeStart.Time.ToString("HH:mm");
            doc.SelectSingleNode("/config/load_profile_data/search_by/dateto").InnerText = sscLoadProfileSMW110.dateTimeEndReadProfile.ToString("yyyy-MM-dd");
            doc.SelectSingleNode("/config/load_profile_data/search_by/timeto").InnerText = sscLoadProfileSMW110.TimeEnd.Time.ToString("HH:mm");

            // The text stored for unit and delimiter is whatever ToString returns for
            // Unit_combobox and Delimeter_combobox.
            doc.SelectSingleNode("/config/load_profile_data/unit").InnerText = sscLoadProfileSMW110.Unit_combobox.ToString();
            doc.SelectSingleNode("/config/load_profile_data/decimal_place_energy").InnerText = sscLoadProfileSMW110.DecimalPlaceEnergySelectedIndex.ToString();
            doc.SelectSingleNode("/config/load_profile_data/decimal_place_demand").InnerText = sscLoadProfileSMW110.DecimalPlaceDemandSelectedIndex.ToString();
            doc.SelectSingleNode("/config/load_profile_data/delemeter").InnerText = sscLoadProfileSMW110.Delimeter_combobox.ToString();
            doc.SelectSingleNode("/config/load_profile_data/show_load_profile_graph").InnerText = sscLoadProfileSMW110.show_graph_checkbox.ToString();

            doc.SelectSingleNode("/config/load_profile_data/graph_type/load_profile").InnerText = sscLoadProfileSMW110.radio_Button_LoadProfile.ToString();
            doc.SelectSingleNode("/config/load_profile_data/graph_type/load_duration").InnerText = sscLoadProfileSMW110.radio_Button_LoadDuration.ToString();

            doc.SelectSingleNode("/config/load_profile_data/graph_pattern/line").InnerText = sscLoadProfileSMW110.radio_Button_graph_line.ToString();
            doc.SelectSingleNode("/config/load_profile_data/graph_pattern/column").InnerText = sscLoadProfileSMW110.radio_Button_graph_column.ToString();

            doc.SelectSingleNode("/config/load_profile_data/duration/daily").InnerText = sscLoadProfileSMW110.radio_Button_Daily.ToString();
            doc.SelectSingleNode("/config/load_profile_data/duration/weekly").InnerText = sscLoadProfileSMW110.radio_Button_Weekly.ToString();
            doc.SelectSingleNode("/config/load_profile_data/duration/monthly").InnerText = sscLoadProfileSMW110.radio_Button_Monthly.ToString();
            doc.SelectSingleNode("/config/load_profile_data/duration/yearly").InnerText = sscLoadProfileSMW110.radio_Button_Yearly.ToString();
            doc.SelectSingleNode("/config/load_profile_data/duration/period").InnerText = sscLoadProfileSMW110.radio_Button_Period.ToString();
            // The graph range uses the same yyyy-MM-dd form as the search range.
            doc.SelectSingleNode("/config/load_profile_data/duration/datefrom").InnerText = sscLoadProfileSMW110.dateFromShowGraph.ToString("yyyy-MM-dd");
            doc.SelectSingleNode("/config/load_profile_data/duration/dateto").InnerText = sscLoadProfileSMW110.dateToShowGraph.ToString("yyyy-MM-dd");

            // Series lists are rebuilt rather than updated in place. RemoveAll clears every child
            // and any attribute of the parent, then one element is appended per list entry, so the
            // file ends up holding exactly as many entries as the list.
            XmlNode chk_serie_load_profile = doc.SelectSingleNode("/config/load_profile_data/serie_status_primary_load_profile");
            System.Collections.ArrayList seriesCheckBox = sscLoadProfileSMW110.PrimaryLoadProfileSeriesCheckBox;
            chk_serie_load_profile.RemoveAll();
            for (int i = 0; i < seriesCheckBox.Count; i++)
            {
                // Element names are 1-based: a list of three entries produces serie1, serie2 and
                // serie3, holding entries 0, 1 and 2. An empty list leaves the parent with no
                // children.
                XmlElement item = doc.CreateElement(String.Format("serie{0}", i + 1));
                item.InnerText = seriesCheckBox[i].ToString();
                chk_serie_load_profile.AppendChild(item);
            }
            // The load-duration series is a single value written as text, not a list.
            doc.SelectSingleNode("/config/load_profile_data/serie_status_primary_load_duration").InnerText = sscLoadProfileSMW110.PrimaryLoadDurationSerieCheckBox.ToString();

            // The same XmlNode variable is reused for the secondary series, which is rebuilt by
            // the same clear-and-append steps.
            chk_serie_load_profile = doc.SelectSingleNode("/config/load_profile_data/serie_status_secondary_load_profile");
            seriesCheckBox = sscLoadProfileSMW110.SecondaryLoadProfileSeriesCheckBox;
            chk_serie_load_profile.RemoveAll();
            for (int i = 0; i < seriesCheckBox.Count; i++)
            {
                XmlElement item = doc.CreateElement(String.Format("serie{0}", i + 1));
                item.InnerText = seriesCheckBox[i].ToString();
                chk_serie_load_profile.AppendChild(item);
            }
            #endregion

            #region Event Data
            // SMW110 event groups differ from the SX4 ones. They cover voltage, current,
            // power-failure, tempering, general-alarm and access-execute logs, each with an enable
            // flag, two search-mode radio states and from/to record text.
            doc.SelectSingleNode("/config/event_data/read_event_data").InnerText = sscEventDataSMW110.checkBoxReadEventDataEnabled.ToString();

            doc.SelectSingleNode("/config/event_data/voltage_related/checkbox").InnerText = sscEventDataSMW110.checkBoxVoltageRelatedEnabled.ToString();
            doc.SelectSingleNode("/config/event_data/voltage_related/search_all").InnerText = sscEventDataSMW110.radioButtonVoltageRelatedSearchAllChecked.ToString();
            doc.SelectSingleNode("/config/event_data/voltage_related/record_no").InnerText = sscEventDataSMW110.radioButtonVoltageRelatedSearchRecordChecked.ToString();
            doc.SelectSingleNode("/config/event_data/voltage_related/from").InnerText = sscEventDataSMW110.textBoxVotageRelatedFromRecord.ToString();
            doc.SelectSingleNode("/config/event_data/voltage_related/to").InnerText = sscEventDataSMW110.textBoxVoltageRelatedToRecord.ToString();

            doc.SelectSingleNode("/config/event_data/current_related/checkbox").InnerText = sscEventDataSMW110.checkBoxCurrentRelatedEnabled.ToString();
            doc.SelectSingleNode("/config/event_data/current_related/search_all").InnerText = sscEventDataSMW110.radioButtonCurrentRelatedSearchAllChecked.ToString();
            doc.SelectSingleNode("/config/event_data/current_related/record_no").InnerText = sscEventDataSMW110.radioButtonCurrentRelatedSearchRecordChecked.ToString();
            doc.SelectSingleNode("/config/event_data/current_related/from").InnerText = sscEventDataSMW110.textBoxCurrentRelatedFromRecord.ToString();
            doc.SelectSingleNode("/config/event_data/current_related/to").InnerText = sscEventDataSMW110.textBoxCurrentRelatedToRecord.ToString();

            doc.SelectSingleNode("/config/event_data/power_failure_related/checkbox").InnerText = sscEventDataSMW110.checkBoxPowerFailureRelatedEnabled.ToString();
            doc.SelectSingleNode("/config/event_data/power_failure_related/search_all").InnerText = sscEventDataSMW110.radioButtonPowerFailureRelatedSearchAllChecked.ToString();
            doc.SelectSingleNode("/config/event_data/power_failure_related/record_no").InnerText = sscEventDataSMW110.radioButtonPowerFailureRelatedSearchRecordChecked.ToString();
            doc.SelectSingleNode("/config/event_data/power_failure_related/from").InnerText = sscEventDataSMW110.textBoxPowerFailureRelatedFromRecord.ToString();
            doc.SelectSingleNode("/config/event_data/power_failure_related/to").InnerText = sscEventDataSMW110.textBoxPowerFailureRelatedToRecord.ToString();

            doc.SelectSingleNode("/config/event_data/tempering_related/checkbox").InnerText = sscEventDataSMW110.checkBoxTamperingRelatedEnabled.ToString();
            doc.SelectSingleNode("/config/event_data/tempering_related/search_all").InnerText = sscEventDataSMW110.radioButtonTamperingRelatedSearchAllChecked.ToString();
            doc.SelectSingleNode("/config/event_data/tempering_related/record_no").InnerText = sscEventDataSMW110.radioButtonTemperingRelatedSearchRecordChecked.ToString();
            doc.SelectSingleNode("/config/event_data/tempering_related/from").InnerText = sscEventDataSMW110.textBoxTamperingRelatedFromRecord.ToString();
            doc.SelectSingleNode("/config/event_data/tempering_related/to").InnerText = sscEventDataSMW110.textBoxTamperingRelatedToRecord.ToString();

            doc.SelectSingleNode("/config/event_data/general_alarm/checkbox").InnerText = sscEventDataSMW110.checkBoxGeneralAlarmEnabled.ToString();
            doc.SelectSingleNode("/config/event_data/general_alarm/search_all").InnerText = sscEventDataSMW110.radioButtonGeneralAlarmSearchAllChecked.ToString();
            doc.SelectSingleNode("/config/event_data/general_alarm/record_no").InnerText = sscEventDataSMW110.radioButtonGeneralAlarmSearchRecordChecked.ToString();
            doc.SelectSingleNode("/config/event_data/general_alarm/from").InnerText = sscEventDataSMW110.textBoxGeneralAlarmFromRecord.ToString();
            doc.SelectSingleNode("/config/event_data/general_alarm/to").InnerText = sscEventDataSMW110.textBoxGeneralAlarmToRecord.ToString();

            doc.SelectSingleNode("/config/event_data/access_execute/checkbox").InnerText = sscEventDataSMW110.checkBoxAccessExecuteEnabled.ToString();
            doc.SelectSingleNode("/config/event_data/access_execute/search_all").InnerText = sscEventDataSMW110.radioButtonAccessExecuteSearchAllChecked.ToString();
            doc.SelectSingleNode("/config/event_data/access_execute/record_no").InnerText = sscEventDataSMW110.radioButtonAccessExecuteSearchRecordChecked.ToString();
            doc.SelectSingleNode("/config/event_data/access_execute/from").InnerText = sscEventDataSMW110.textBoxAccessExecuteFromRecord.ToString();
            doc.SelectSingleNode("/config/event_data/access_execute/to").InnerText = sscEventDataSMW110.textBoxAccessExecuteToRecord.ToString();

            // The view selection is written directly under event_data rather than under a
            // show_data node. The SMW110 file must therefore have event_log,
            // couter_and_newest_date and alarm at that level.
            doc.SelectSingleNode("/config/event_data/event_log").InnerText = sscEventDataSMW110.radioButtonEventLogChecked.ToString();
            doc.SelectSingleNode("/config/event_data/couter_and_newest_date").InnerText = sscEventDataSMW110.radioButtonCounterAndNewestDateChecked.ToString();
            doc.SelectSingleNode("/config/event_data/alarm").InnerText = sscEventDataSMW110.radioButtonAlarmChecked.ToString();
            #endregion

            #region PQM Data
            // PQM intervals are written as raw strings.
            doc.SelectSingleNode("/config/pqm_data/read_pqm_data").InnerText = sscPQMDataSMW110.checkBoxReadPQMEnabled.ToString();
            doc.SelectSingleNode("/config/pqm_data/phasor_interval").InnerText = sscPQMDataSMW110.PhassorInterValTime;
            doc.SelectSingleNode("/config/pqm_data/harmonics_interval").InnerText = sscPQMDataSMW110.HarmonicsInterValTime;
            #endregion

            #region Previous Billing Data
            doc.SelectSingleNode("/config/previous_data/read_previous_data").InnerText = sscPreviousDataSMW110.checkBoxReadPreviousDataEnabled.ToString();
            // The unit is written as its decimal number.
            doc.SelectSingleNode("/config/previous_data/unit").InnerText = sscPreviousDataSMW110.GetSelectedUnit.ToString();
            #endregion

            // Program-information logging is stored as a single flag.
            doc.SelectSingleNode("/config/program_information/read_program_info_log").InnerText = sscProgramInfoSMW110.checkBoxReadProgramInfoLogEnabled.ToString();
            
            // Save overwrites the file in place. If any earlier line throws, this line is not
            // reached and the file on disk stays as it was, because all changes so far exist only
            // in the in-memory document.
            doc.Save(mfile);
        }
        #endregion
    }
}
