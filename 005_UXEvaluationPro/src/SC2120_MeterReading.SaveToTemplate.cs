/*
 * Saves the meter reading screen's settings in two ways. Save_Meter_Reading_To_Config_SX4 loads
 * MeterReadingSX4.xml from the startup folder. It writes the current state of the SX4 sub-panels
 * (meter data, load profile, event data, instantaneous and previous data) into fixed XPath nodes,
 * then overwrites the file. SaveToTemplateOperation first refreshes the SMW110 meter data template
 * and then asks for a .prg file name. It serializes ReadingTemp to XML and writes it compressed to
 * that file. Both methods read shared fields of the partial class, such as the save paths and the
 * sub-panel controls.
 */
using DevExpress.XtraBars.Navigation;
using MEATH;
using static MEATH.DLMSMeter;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using UX_EvaluationPro.MeterReadingSC;

namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {
        /// <summary>
        /// Save meter reading (SX4 only)
        /// </summary>
        private void Save_Meter_Reading_To_Config_SX4()
        {

            // The document is only edited in memory until the Save call at the end. If any step
            // throws before that, for example because an XPath below matches no node and
            // SelectSingleNode returns null, the file on disk stays unchanged.
            XmlDocument xml = new XmlDocument();

            // The escaped literal puts two backslashes between the folder and the file name. The
            // same string is used for both the existence check and the later Save.
            string meterReadingXml = Application.StartupPath + "\\\\MeterReadingSX4.xml";
            if (File.Exists(meterReadingXml) == false)
            {
                // The message is looked up by its id instead of being given as text.
                SMEvaProMessageBox.ShowMessage("2025"); //The configuration file is missing.
                // Environment.Exit ends the whole process here, so nothing is loaded or saved and
                // the caller never regains control.
                Environment.Exit(0);
            }
            // Every XPath used below must already exist in this file, because the method only sets
            // InnerText or replaces children. It never creates the named nodes themselves.
            xml.Load(meterReadingXml);

            // These four values come from fields shared across the partial class, not from a
            // sub-panel. They are stored as plain strings.
            xml.SelectSingleNode("/config/default_path_template").InnerText = TemplateSavePath;
            xml.SelectSingleNode("/config/default_path_report").InnerText = ReportSavePath;
            xml.SelectSingleNode("/config/report_filename").InnerText = ReportFileName;
            xml.SelectSingleNode("/config/last_reading_template_filepath").InnerText = TemplateFullFilePath;

            /* ======== Meter Data ======= */
            xml.SelectSingleNode("/config/meter_data/read_meter_data").InnerText = sscMeterDataSX4.checkBoxReadMeterDataEnabled.ToString();
            /* ====== End Meter data ======*/

            /* ======== Load Profile ======= */
            // Read load profile
            xml.SelectSingleNode("/config/load_profile_data/read_load_profile_data").InnerText = sscLoadProfileSX4.checkBoxReadLoadProfileEnabled.ToString();

            // Load profile table
            xml.SelectSingleNode("/config/load_profile_data/load_profile_table").InnerText = sscLoadProfileSX4.load_profile_combobox_index.ToString();

            // Interval
            xml.SelectSingleNode("/config/load_profile_data/interval").InnerText = sscLoadProfileSX4.interval_textbox;

            // Search by
            xml.SelectSingleNode("/config/load_profile_data/search_by/read_load_profile_condition_index").InnerText = sscLoadProfileSX4.ReadLoadProfileConditionIndex.ToString();
            // The record range is copied as raw text with no parsing or range check, so whatever
            // the user typed is what gets saved.
            xml.SelectSingleNode("/config/load_profile_data/search_by/from").InnerText = sscLoadProfileSX4.textbox_record_from;
            xml.SelectSingleNode("/config/load_profile_data/search_by/to").InnerText = sscLoadProfileSX4.textbox_record_to;
            // Dates are written as yyyy-MM-dd and times as 24-hour HH:mm. For example, a start
            // time of 2:05 PM becomes 14:05. Any code that reads these nodes must parse them with
            // the same patterns.
            xml.SelectSingleNode("/config/load_profile_data/search_by/datefrom").InnerText = sscLoadProfileSX4.dateTimeStartReadProfile.ToString("yyyy-MM-dd");
            xml.SelectSingleNode("/config/load_profile_data/search_by/timefrom").InnerText = sscLoadProfileSX4.TimeStart.Time.ToString("HH:mm");
            xml.SelectSingleNode("/config/load_profile_data/search_by/dateto").InnerText = sscLoadProfileSX4.dateTimeEndReadProfile.ToString("yyyy-MM-dd");
            xml.SelectSingleNode("/config/load_profile_data/search_by/timeto").InnerText = sscLoadProfileSX4.TimeEnd.Time.ToString("HH:mm");

            // Load profile unit
            xml.SelectSingleNode("/config/load_profile_data/unit").InnerText = sscLoadProfileSX4.Unit_combobox_index.ToString();

            // Delimeter
            xml.SelectSingleNode("/config/load_profile_data/delemeter").InnerText = sscLoadProfileSX4.Delimeter_combobox_index.ToString();

            // Decimal place
            xml.SelectSingleNode("/config/load_profile_data/decimal_place_energy").InnerText = sscLoadProfileSX4.DecimalPlaceEnergySelectedIndex.ToString();
            // Like the unit and delimiter entries above, the decimal places are stored as combo
            // box indexes, not displayed values. Reordering the combo items would change what a
            // saved index means.
            xml.SelectSingleNode("/config/load_profile_data/decimal_place_demand").InnerText = sscLoadProfileSX4.DecimalPlaceDemandSelectedIndex.ToString();

            // Load profile display
            xml.SelectSingleNode("/config/load_profile_data/show_load_profile_graph").InnerText = sscLoadProfileSX4.show_graph_checkbox.ToString();

            // Load profile graph type
            xml.SelectSingleNode("/config/load_profile_data/graph_type/load_profile").InnerText = sscLoadProfileSX4.radio_Button_LoadProfile.ToString();
            // Each choice of the graph type group gets its own element, rather than the group
            // being stored as one selected index.
            xml.SelectSingleNode("/config/load_profile_data/graph_type/load_duration").InnerText = sscLoadProfileSX4.radio_Button_LoadDuration.ToString();

            // Load profile graph pattern
            xml.SelectSingleNode("/config/load_profile_data/graph_pattern/line").InnerText = sscLoadProfileSX4.radio_Button_graph_line.ToString();
            xml.SelectSingleNode("/config/load_profile_data/graph_pattern/column").InnerText = sscLoadProfileSX4.radio_Button_graph_column.ToString();

            // Load profile duration
            xml.SelectSingleNode("/config/load_profile_data/duration/daily").InnerText = sscLoadProfileSX4.radio_Button_Daily.ToString();
            // The duration choices are stored one element per option, in the same way as the graph
            // type and pattern groups.
            xml.SelectSingleNode("/config/load_profile_data/duration/weekly").InnerText = sscLoadProfileSX4.radio_Button_Weekly.ToString();
            xml.SelectSingleNode("/config/load_profile_data/duration/monthly").InnerText = sscLoadProfileSX4.radio_Button_Monthly.ToString();
            xml.SelectSingleNode("/config/load_profile_data/duration/yearly").InnerText = sscLoadProfileSX4.radio_Button_Yearly.ToString();
            // Period is the only duration choice with an explicit range, which follows in the
            // datefrom and dateto nodes.
            xml.SelectSingleNode("/config/load_profile_data/duration/period").InnerText = sscLoadProfileSX4.radio_Button_Period.ToString();

            // Load profile duration
            xml.SelectSingleNode("/config/load_profile_data/duration/datefrom").InnerText = sscLoadProfileSX4.dateFromShowGraph.ToString("yyyy-MM-dd");
            // The graph date range uses the same yyyy-MM-dd pattern as the search dates, but it is
            // written to separate nodes under duration.
            xml.SelectSingleNode("/config/load_profile_data/duration/dateto").InnerText = sscLoadProfileSX4.dateToShowGraph.ToString("yyyy-MM-dd");

            // Primary Load Profile Series
            XmlNode PrimaryLoadProfileXmlNode = xml.SelectSingleNode("/config/load_profile_data/serie_status_primary_load_profile");
            // The series node holds a variable number of children, so it is rebuilt from the list
            // instead of being updated in place.
            ArrayList PrimaryLoadProfileSeriesCheckBox = sscLoadProfileSX4.PrimaryLoadProfileSeriesCheckBox;
            // RemoveAll drops every existing child and attribute first. Without it, a shorter list
            // would leave stale serieN elements from an earlier save, and a longer one would add
            // duplicates.
            PrimaryLoadProfileXmlNode.RemoveAll();
            for (int i = 0; i < PrimaryLoadProfileSeriesCheckBox.Count; i++)
            {
                // Element names are 1-based. A list of three entries produces serie1, serie2 and
                // serie3, in list order.
                XmlElement element = xml.CreateElement(String.Format("serie{0}", i + 1));
                // Each entry is stored as its ToString text, so the list order is the only link
                // between a checkbox and its serie element.
                element.InnerText = PrimaryLoadProfileSeriesCheckBox[i].ToString();
                PrimaryLoadProfileXmlNode.AppendChild(element);
            }

            // Primary Load Duration Series
            xml.SelectSingleNode("/config/load_profile_data/serie_status_primary_load_duration").InnerText = sscLoadProfileSX4.PrimaryLoadDurationSerieCheckBox.ToString();

            // Serie Status Secondary Load Profile
            XmlNode SecondaryLoadProfileXmlNode = xml.SelectSingleNode("/config/load_profile_data/serie_status_secondary_load_profile");
            // The secondary series are rebuilt with the same clear-then-append steps as the
            // primary ones, so the same ordering and naming rules apply.
            ArrayList SecondaryLoadProfileSeriesCheckBox = sscLoadProfileSX4.SecondaryLoadProfileSeriesCheckBox;
            SecondaryLoadProfileXmlNode.RemoveAll();
            for (int i = 0; i < SecondaryLoadProfileSeriesCheckBox.Count; i++)
            {
                XmlElement element = xml.CreateElement(String.Format("serie{0}", i + 1));
                element.InnerText = SecondaryLoadProfileSeriesCheckBox[i].ToString();
                SecondaryLoadProfileXmlNode.AppendChild(element);
            }

            /* ====== End Load Profile ======*/

            /* ======== Event Data ======= */

            // Read Event Data
            xml.SelectSingleNode("/config/event_data/read_event_data").InnerText = sscEventDataSX4.checkBoxReadEventDataEnabled.ToString();

            // Standard event log
            xml.SelectSingleNode("/config/event_data/standard_event_log/checkbox").InnerText = sscEventDataSX4.checkBoxStandardEventLogEnabled.ToString();  // checkbox
            // Search all and record_no are stored as two separate values, so the two radio states
            // are saved independently.
            xml.SelectSingleNode("/config/event_data/standard_event_log/search_all").InnerText = sscEventDataSX4.radioButtonStandardEventSearchAllChecked.ToString();  // search all
            xml.SelectSingleNode("/config/event_data/standard_event_log/record_no").InnerText = sscEventDataSX4.radioButtonStandardEventSearchRecordChecked.ToString(); // record no
            // From and to are record numbers taken from the panel as text, without validation.
            xml.SelectSingleNode("/config/event_data/standard_event_log/from").InnerText = sscEventDataSX4.textBoxStandardEventFromRecord;  // From
            xml.SelectSingleNode("/config/event_data/standard_event_log/to").InnerText = sscEventDataSX4.textBoxStandardEventToRecord.ToString();   // To

            // Fraud Detection Event Log
            xml.SelectSingleNode("/config/event_data/flaud_detection_event_log/checkbox").InnerText = sscEventDataSX4.checkBoxFraudDetectionEventEnabled.ToString();
            // The XPath must match the element name in the XML file letter for letter, including
            // its spelling. Otherwise the node lookup fails.
            xml.SelectSingleNode("/config/event_data/flaud_detection_event_log/search_all").InnerText = sscEventDataSX4.radioButtonFraudDetectionEventSearchAllChecked.ToString();
            xml.SelectSingleNode("/config/event_data/flaud_detection_event_log/record_no").InnerText = sscEventDataSX4.radioButtonFraudDetectionEventSearchRecordChecked.ToString();
            xml.SelectSingleNode("/config/event_data/flaud_detection_event_log/from").InnerText = sscEventDataSX4.textBoxFraudDetectionEventFromRecord.ToString();
            xml.SelectSingleNode("/config/event_data/flaud_detection_event_log/to").InnerText = sscEventDataSX4.textBoxFraudDetectionEventToRecord.ToString();

            // Power Quality Event Log
            xml.SelectSingleNode("/config/event_data/power_quality_event_log/checkbox").InnerText = sscEventDataSX4.checkBoxPowerQualityEventEnabled.ToString();
            // The power quality log uses the same five-node layout as the standard and fraud
            // detection logs.
            xml.SelectSingleNode("/config/event_data/power_quality_event_log/search_all").InnerText = sscEventDataSX4.radioButtonPowerQualityEventSearchAllChecked.ToString();
            xml.SelectSingleNode("/config/event_data/power_quality_event_log/record_no").InnerText = sscEventDataSX4.radioButtonPowerQualityEventSearchRecordChecked.ToString();
            xml.SelectSingleNode("/config/event_data/power_quality_event_log/from").InnerText = sscEventDataSX4.textBoxPowerQualityEventFromRecord.ToString();
            xml.SelectSingleNode("/config/event_data/power_quality_event_log/to").InnerText = sscEventDataSX4.textBoxPowerQualityEventToRecord.ToString();

            // Special Event Log
            xml.SelectSingleNode("/config/event_data/special_event_log/checkbox").InnerText = sscEventDataSX4.checkBoxSpecialEventEnabled.ToString();
            // The special event log follows the same checkbox, search mode and record range
            // layout.
            xml.SelectSingleNode("/config/event_data/special_event_log/search_all").InnerText = sscEventDataSX4.radioButtonSpecialEventSearchAllChecked.ToString();
            xml.SelectSingleNode("/config/event_data/special_event_log/record_no").InnerText = sscEventDataSX4.radioButtonSpecialEventSearchRecordChecked.ToString();
            xml.SelectSingleNode("/config/event_data/special_event_log/from").InnerText = sscEventDataSX4.textBoxSpecialEventFromRecord.ToString();
            xml.SelectSingleNode("/config/event_data/special_event_log/to").InnerText = sscEventDataSX4.textBoxSpecialEventToRecord.ToString();

            // Newest event log
            xml.SelectSingleNode("/config/event_data/newest_event_log/checkbox").InnerText = sscEventDataSX4.checkBoxNewestEventEnabled.ToString();

            // Alarm Register
            xml.SelectSingleNode("/config/event_data/alarm_register/checkbox").InnerText = sscEventDataSX4.checkBoxAlarmEnabled.ToString();

            // Tamper Register
            xml.SelectSingleNode("/config/event_data/tamper_register/checkbox").InnerText = sscEventDataSX4.checkBoxTamperEnabled.ToString();

            // Show data
            xml.SelectSingleNode("/config/event_data/show_data/event_log").InnerText = sscEventDataSX4.radioButtonEventLogChecked.ToString();
            // As with the other paths, this element name must match the file exactly as spelled.
            xml.SelectSingleNode("/config/event_data/show_data/couter_and_newest_date").InnerText = sscEventDataSX4.radioButtonCounterAndNewestDateChecked.ToString();
            xml.SelectSingleNode("/config/event_data/show_data/alarm").InnerText = sscEventDataSX4.radioButtonAlarmChecked.ToString();
            xml.SelectSingleNode("/config/event_data/show_data/tamper").InnerText = sscEventDataSX4.radioButtonTamperChecked.ToString();
            /* ====== End Event Data ======*/

            /* ======== Instantaneous Data ======*/
            xml.SelectSingleNode("/config/instantaneous_data/read_data").InnerText = sscInstantaneousDataSX4.checkBoxReadInstantaneousValueEnabled.ToString();
            // The instantaneous read interval is saved as the raw text held by the panel.
            xml.SelectSingleNode("/config/instantaneous_data/interval").InnerText = sscInstantaneousDataSX4.IntervalTime;
            /* ====== End Instantaneous Data ======*/

            /* ======== Previous Data ======*/
            xml.SelectSingleNode("/config/previous_data/read_previous_data").InnerText = sscPreviousDataSX4.checkBoxReadPreviousDataEnabled.ToString();
            // The previous data unit is taken from the panel's GetSelectedUnit value through
            // ToString.
            xml.SelectSingleNode("/config/previous_data/unit").InnerText = sscPreviousDataSX4.GetSelectedUnit.ToString();
            /* ====== End Previous Data ======*/

            xml.Save(meterReadingXml);
        }

        /// <summary>
        /// Writes the current reading template to a user-chosen .prg file. It depends on
        /// ReadingTemp having been set elsewhere in the class.
        /// </summary>
        private void SaveToTemplateOperation()
        {
            // With no template object there is nothing to serialize. The method returns before the
            // SMW110 update and before any dialog is shown.
            if (ReadingTemp == null) return;

            /* ============= SMW110. =============== */
            // Update meter data.
            sscMeterDataSMW110.UpdateMeterDataTemplateReading();
            /* ================================= */

            System.Windows.Forms.SaveFileDialog saveDlg = new System.Windows.Forms.SaveFileDialog
            {
                Title = "Save Reading Template",
                Filter = "PRG File (*.prg)|*.prg",
                SupportMultiDottedExtensions = false
            };

            // The subfolder path is appended directly after BaseDirectory with no separator added
            // between them.
            string directoryPath = string.Format("{0}Meter Template\\Meter Reading Data\\", AppDomain.CurrentDomain.BaseDirectory);


            // The folder is created before the dialog opens so that InitialDirectory points at a
            // real location on first use.
            if (!Directory.Exists(directoryPath))
            {
                // Directory.CreateDirectory also creates any missing parent folders along the
                // path.
                Directory.CreateDirectory(directoryPath);
            }
            saveDlg.InitialDirectory = string.Format(directoryPath);
            // RestoreDirectory makes the dialog put back the process's current directory after it
            // closes, so browsing elsewhere does not change it.
            saveDlg.RestoreDirectory = true;
            // The default name is Reading_ followed by 14 digits: four-digit year, then month,
            // day, 24-hour hour, minute and second. Saves made in different seconds therefore get
            // different suggested names.
            saveDlg.FileName = string.Format("Reading_{0:yyyyMMddHHmmss}.prg", DateTime.Now);
            // Only OK writes anything. On cancel no file is created, but the SMW110 template
            // update above has already run. On OK, ReadingTemp is serialized to an XML string,
            // which is then compressed into the chosen .prg path.
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                // Serialize to a file.
                string xml = DLMSUtil.SerializeObjectToFile(ReadingTemp);

                // Compress temlate to prg file.
                DLMSUtil.CompressTemplate(saveDlg.FileName, xml);
            }
        }
    }
}
