/*
 * Helper routines for the meter-reading user control. Static converters turn raw meter byte arrays
 * into DateTime values and scaled reading strings into fixed-decimal text. A range helper pulls a
 * requested record window back inside the number of records a meter holds. DetectOperation locks
 * the GUI, resets progress and ReadingStatus, then starts meter detection on a fresh
 * BackgroundWorker. Settings loading goes through Load_Meter_Reading_From_Config_File, which picks
 * a loader by meter model; the SMW110 loader reads MeterReading.xml beside the executable and
 * pushes its values into this control's path fields and the SMW110 sub-controls for meter data,
 * load profile, events, PQM, previous data and program information.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {

    /// <summary>
    /// decoding 10 byte of byte array to datetime
    /// </summary>
    /// <param name="byteValue">byte array</param>
    /// <returns>date time</returns>
        public static DateTime ByteValue12ToDateTime(byte[] byteValue)
        {
            // Bytes 0 and 1 form a big-endian 16-bit year: each is written as two hex digits, the
            // two are joined, and the result is parsed as base 16, so 0x07,0xD0 gives "07D0" =
            // 2000. Indexes up to 7 are read, so the array must hold at least 8 bytes.
            int year = Convert.ToInt32(
                byteValue[0].ToString("X2") + byteValue[1].ToString("X2"), 16);
            // DateTime accepts only years 1 to 9999, so a year above that (up to 0xFFFF = 65535)
            // is clamped to 9999 and a zero year becomes 1, instead of letting the constructor
            // throw.
            if (year > 9999)
            {
                year = 9999;
            }
            else if (year == 0)
            {
                year = 1;
            }

            // A month of 0 or above 12, such as 0xFF, falls back to 1.
            int month = byteValue[2];
            if (month > 12 || month == 0)
            {
                month = 1;
            }

            // The day is only bounded to 1..31 here; a day past the end of the decoded month, such
            // as 31 with month 4, still reaches the DateTime constructor, which throws
            // ArgumentOutOfRangeException.
            int day = byteValue[3];
            if (day > 31 || day == 0)
            {
                day = 1;
            }

            // Byte 4 is not read. The time of day comes from bytes 5, 6 and 7, and an out-of-range
            // hour, minute or second becomes 0 rather than the 1 used for date fields.
            int hour = byteValue[5];
            if (hour > 23)
            {
                hour = 0;
            }

            int minute = byteValue[6];
            if (minute > 59)
            {
                minute = 0;
            }

            int second = byteValue[7];
            if (second > 59)
            {
                second = 0;
            }

            // Bytes after index 7 do not affect the result.
            return new DateTime(year, month, day, hour, minute, second);
        }

    /// <summary>
    /// decoding 6 byte of byte array to datetime
    /// </summary>
    /// <param name="byteValue">byte array</param>
    /// <returns>date time</returns>
        public static DateTime ByteValue6ToDateTime(byte[] byteValue)
        {
            // Six one-byte fields in order: year offset, month, day, hour, minute, second. Byte 0
            // is added to 2000, so 0 gives 2000 and 255 gives 2255. Nothing is clamped, so a month
            // of 0 or an hour of 24 makes the DateTime constructor throw
            // ArgumentOutOfRangeException.
            return new DateTime(2000 + byteValue[0], 
                byteValue[1], byteValue[2], byteValue[3], byteValue[4], byteValue[5]);
        }

    /// <summary>
    /// select start record and count
    /// </summary>
    /// <param name="fromValue">start record</param>
    /// <param name="toValue">end record</param>
    /// <param name="allRecord">number of reocrds</param>
    /// <returns>uint(2)</returns>
        private UInt32[] ShiftReadRange(int fromValue, 
                                        int toValue, int allRecord)
        {
            // result[0] receives the start record and result[1] the end record.
            UInt32[] result = new UInt32[2];
            // A meter with no records yields 0..0 whatever range was requested.
            if (allRecord == 0)
            {
                result[0] = 0;
                result[1] = 0;
                return result;
            }

            // The requested window width is kept when shifting; for example, from 90 to 100 gives
            // sizeBlock 10.
            int sizeBlock = toValue - fromValue;
            // When the requested end lies beyond the records available, the window slides down so
            // it ends at the last record: from 90, to 100, allRecord 50 gives 40..50.
            if (allRecord < toValue)
            {
                int newfrom = allRecord - sizeBlock;
                // A window wider than the available records would start at zero or below. For
                // example, from 1, to 100, allRecord 50 gives newfrom -49, so the start is raised
                // to 1 and the result is 1..50.
                if (newfrom < 1)
                {
                    newfrom = 1;
                }

                result[0] = Convert.ToUInt32(newfrom);
                result[1] = Convert.ToUInt32(allRecord);
            }
            else
            {
                // A request ending within the available records passes through unchanged;
                // Convert.ToUInt32 throws OverflowException if fromValue or toValue is negative.
                result[0] = Convert.ToUInt32(fromValue);
                result[1] = Convert.ToUInt32(toValue);
            }

            return result;
        }

    /// <summary>
    /// Formating number by scale factor
    /// </summary>
    /// <param name="value">value for format</param>
    /// <param name="scaler">scale factor</param>
    /// <returns>value with format value</returns>
        public static string FormatingNumberByScaler(string value, double scaler)
        {
            if (value == string.Empty)
            {
                return string.Empty;
            }

            string rs = DLMSConvert.ToValueWithScalar(Convert.ToDouble(value), scaler);
            string tempp = rs;
            if (scaler == -3)
            {
                tempp = Convert.ToDouble(rs).ToString("0.000");
            }
            else if (scaler == -2)
            {
                tempp = Convert.ToDouble(rs).ToString("0.00");
            }
            else if (scaler == -1)
            {
                tempp = Convert.ToDouble(rs).ToString("0.0");
            }
            else
            {
                // Every other scaler, including 0 and positive ones, returns the converter's
                // string unchanged.
                return rs;
            }

            return tempp;
        }

        /// <summary>
        /// Starts meter detection asynchronously and returns as soon as the worker is queued;
        /// results arrive through the bgwMeterDetecting event handlers.
        /// </summary>
        private void DetectOperation()
        {
            // A new BackgroundWorker is built on each call, and its handlers are attached before
            // RunWorkerAsync, so each detection run gets its own worker wired to the same DoWork,
            // ProgressChanged and RunWorkerCompleted methods.
            bgwMeterDetecting = new BackgroundWorker();
            bgwMeterDetecting.DoWork += bgwMeterDetecting_DoWork;
            bgwMeterDetecting.ProgressChanged += bgwMeterDetecting_ProgressChanged;
            bgwMeterDetecting.RunWorkerCompleted += bgwMeterDetecting_RunWorkerCompleted;
            // BackgroundWorker.ReportProgress throws InvalidOperationException unless
            // WorkerReportsProgress is true, and CancelAsync needs WorkerSupportsCancellation in
            // the same way, so both flags are set before the worker starts.
            bgwMeterDetecting.WorkerReportsProgress = true;
            bgwMeterDetecting.WorkerSupportsCancellation = true;

            // The GUI is disabled and the progress bar reset to 0 on the UI thread before the
            // background work begins.
            SetGuiState("DISABLE_FOR_MONITORING");

            pgbReadingControl.SetProressMessage("Meter Detecting...");
            pgbReadingControl.SetPercentageProgressValue(0);

            // ReadingStatus is set to INCOMPLETE before the worker runs, so it holds that value
            // until the worker or its handlers change it.
            ReadingStatus = "INCOMPLETE";
            bgwMeterDetecting.RunWorkerAsync();
        }

        /// <summary>
        /// Check meter model
        /// </summary>
        /// <param name="modelFromMeter">Meter model From meter</param>
        /// <param name="modelFromTemplate">Meter model On template file</param>
        /// <returns>the value indicating whether the meter is match the data in template or not</returns>
        public bool CheckMeterModel(string modelFromMeter, string modelFromTemplate)
        {
            // Each character of the meter model string goes into its own slot, character i into
            // start[i]. The arrays have 17 slots, so a longer string throws
            // IndexOutOfRangeException, and slots past the string's end stay null.
            string[] start = new string[17];
            for (int i = 0; i < modelFromMeter.Length; i++)
            {
                start[i] = modelFromMeter.Substring(i, 1);
            }

            string[] check = new string[17];
            for (int i = 0; i < modelFromTemplate.Length; i++)
            {
                check[i] = modelFromTemplate.Substring(i, 1);
            }

            // Fields are picked out by character position; Phase joins the three characters at
            // positions 3, 4 and 5.
            string Permit = start[0];
            string ChargingDischarging = start[1];
            string ConsumptionProduction = start[2];
            string Phase = start[3] + start[4] + start[5];
            string InformationOnly = start[6];
            string NetorAllocatedorSum = start[7];
            string Operationmode = start[8];
            string Reserved_000_4 = start[9];
            string PermitBit = start[10];
            string Resevered0 = start[11];
            string UnitofDemand = start[12];
            string Resverved = start[13];
            string SampleTime = start[14];
            string DemandPeriod = start[15];
            return false;
        }

        private void Load_Meter_Reading_From_Config_File()
        {
            // Dispatches on the model held in SC2000_Main.MeterModels; a model other than SMW110
            // or SX4 matches no case and nothing is loaded.
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    Load_Meter_Reading_Config_SMW110();
                    break;
                case SC2000_Main.MeterModel.SX4:
                    Load_Meter_Reading_Config_SX4();
                    break;
            }

            return;
        }
        /// <summary>
        /// Reads the SMW110 settings from MeterReading.xml into this control's fields and the
        /// SMW110 sub-controls. Each node is found by a fixed XPath with no fallback: a missing
        /// node makes InnerText throw NullReferenceException, and text that bool.Parse or
        /// Int32.Parse cannot read throws FormatException. One bad entry therefore stops the load
        /// partway, with earlier values already applied.
        /// </summary>
        private void Load_Meter_Reading_Config_SMW110()
        {
            XmlDocument xmlDocument = new XmlDocument();
            // With XmlResolver set to null, loading cannot pull in external DTDs or entities.
            xmlDocument.XmlResolver = null;
            string meterReadingConfigFile = Application.StartupPath + "\\\\MeterReading.xml";
            // If the file is missing, a message is shown and Environment.Exit(0) ends the whole
            // process, so nothing after this runs.
            if (!File.Exists(meterReadingConfigFile))
            {
                SMEvaProMessageBox.ShowMessage("2025");
                Environment.Exit(0);
            }

            // Load throws XmlException if the file is not well-formed XML.
            xmlDocument.Load(meterReadingConfigFile);
            //Initialize parameter
            TemplateSavePath = xmlDocument.SelectSingleNode("/config/default_path_template").InnerText;
            // The template and report path settings go into fields of this control itself, not
            // into a sub-control.
            ReportSavePath = xmlDocument.SelectSingleNode("/config/default_path_report").InnerText;
            ReportFileName = xmlDocument.SelectSingleNode("/config/report_filename").InnerText;
            TemplateFullFilePath = xmlDocument.SelectSingleNode("/config/last_reading_template_filepath").InnerText;
            //Reading Meter Data
            this.sscMeterDataSMW110.checkBoxReadMeterDataEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/meter_data/read_meter_data").InnerText);
            //Reading Load Profile
            this.sscLoadProfileSMW110.checkBoxReadLoadProfileEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/read_load_profile_data").InnerText);
            // bool.Parse accepts "True" or "False" in any letter case, ignoring surrounding white
            // space.
            this.sscLoadProfileSMW110.radio_button_read_demand
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/radio_read_demand").InnerText);
            this.sscLoadProfileSMW110.radio_button_read_demand_energy
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/radio_read_demand_energy").InnerText);
            this.sscLoadProfileSMW110.radio_button_read_all
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/radio_read_all").InnerText);
            // Integer values such as this combo-box index are passed on as read; no range check is
            // made here.
            this.sscLoadProfileSMW110.load_profile_combobox_index
                = Int32.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/load_profile_table").InnerText);
            this.sscLoadProfileSMW110.interval_textbox
                = xmlDocument.SelectSingleNode("/config/load_profile_data/interval").InnerText;
            this.sscLoadProfileSMW110.ReadLoadProfileConditionIndex
                = Int32.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/search_by/read_load_profile_condition_index").InnerText);
            //Date Start
            String[] strDateStart = xmlDocument.SelectSingleNode("/config/load_profile_data/search_by/datefrom").InnerText.Split('-');
            // Dates are stored as three numbers split on '-': year, then month, then day. A part
            // out of range for DateTime throws ArgumentOutOfRangeException, and fewer than three
            // parts throws IndexOutOfRangeException.
            DateTime DateStart = new DateTime(Int32.Parse(strDateStart[0]), Int32.Parse(strDateStart[1]), Int32.Parse(strDateStart[2]));
            this.sscLoadProfileSMW110.dateTimeStartReadProfile = DateStart;
            //Time Start
            String[] strTimeStart = xmlDocument.SelectSingleNode("/config/load_profile_data/search_by/timefrom").InnerText.Split(':');
            // Times are stored as hours:minutes. They are placed on today's date with seconds 0,
            // inside a new TimeEdit handed to the sub-control, so only the hour and minute carry
            // saved information.
            TimeEdit TimeStart = new TimeEdit();
            TimeStart.Time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Int32.Parse(strTimeStart[0]), Int32.Parse(strTimeStart[1]), 0);
            this.sscLoadProfileSMW110.TimeStart = TimeStart;
            //Date End
            String[] strDateEnd = xmlDocument.SelectSingleNode("/config/load_profile_data/search_by/dateto").InnerText.Split('-');
            DateTime DateEnd = new DateTime(Int32.Parse(strDateEnd[0]), Int32.Parse(strDateEnd[1]), Int32.Parse(strDateEnd[2]));
            this.sscLoadProfileSMW110.dateTimeEndReadProfile = DateEnd;
            //Time End
            String[] strTimeEnd = xmlDocument.SelectSingleNode("/config/load_profile_data/search_by/timeto").InnerText.Split(':');
            TimeEdit TimeEnd = new TimeEdit();
            TimeEnd.Time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Int32.Parse(strTimeEnd[0]), Int32.Parse(strTimeEnd[1]), 0);
            this.sscLoadProfileSMW110.TimeEnd = TimeEnd;
            //Read Profile  Record From : To
            this.sscLoadProfileSMW110.textbox_record_from
                = xmlDocument.SelectSingleNode("/config/load_profile_data/search_by/from").InnerText;
            // Record bounds stay as text for the text boxes and are not checked here.
            this.sscLoadProfileSMW110.textbox_record_to
                = xmlDocument.SelectSingleNode("/config/load_profile_data/search_by/to").InnerText;
            //Unit 
            this.sscLoadProfileSMW110.Unit_combobox
                = Int32.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/unit").InnerText);
            //Delimeter
            this.sscLoadProfileSMW110.Delimeter_combobox
                = Int32.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/delemeter").InnerText);
            //Decimal places
            this.sscLoadProfileSMW110.DecimalPlaceEnergySelectedIndex
                 = Int32.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/decimal_place_energy").InnerText);
            this.sscLoadProfileSMW110.DecimalPlaceDemandSelectedIndex
                = Int32.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/decimal_place_demand").InnerText);
            // Show Graph
            this.sscLoadProfileSMW110.show_graph_checkbox
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/show_load_profile_graph").InnerText);
            // Graph type, pattern and duration are each stored as one boolean per radio button and
            // copied one by one.
            this.sscLoadProfileSMW110.radio_Button_LoadProfile
                 = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/graph_type/load_profile").InnerText);
            this.sscLoadProfileSMW110.radio_Button_LoadDuration
                 = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/graph_type/load_duration").InnerText);
            this.sscLoadProfileSMW110.radio_Button_graph_line
                 = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/graph_pattern/line").InnerText);
            this.sscLoadProfileSMW110.radio_Button_graph_column
                 = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/graph_pattern/column").InnerText);
            this.sscLoadProfileSMW110.radio_Button_Daily
                 = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/duration/daily").InnerText);
            this.sscLoadProfileSMW110.radio_Button_Weekly
                 = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/duration/weekly").InnerText);
            this.sscLoadProfileSMW110.radio_Button_Monthly
                 = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/duration/monthly").InnerText);
            this.sscLoadProfileSMW110.radio_Button_Yearly
                 = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/duration/yearly").InnerText);
            this.sscLoadProfileSMW110.radio_Button_Period
                 = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/duration/period").InnerText);
            // The graph date range uses the same year-month-day format as the search dates above.
            String[] strDateFrom = xmlDocument.SelectSingleNode("/config/load_profile_data/duration/datefrom").InnerText.Split('-');
            DateTime DateFrom = new DateTime(Int32.Parse(strDateFrom[0]), Int32.Parse(strDateFrom[1]), Int32.Parse(strDateFrom[2]));
            this.sscLoadProfileSMW110.dateFromShowGraph = DateFrom;
            String[] strDateTo = xmlDocument.SelectSingleNode("/config/load_profile_data/duration/dateto").InnerText.Split('-');
            DateTime DateTo = new DateTime(Int32.Parse(strDateTo[0]), Int32.Parse(strDateTo[1]), Int32.Parse(strDateTo[2]));
            this.sscLoadProfileSMW110.dateToShowGraph = DateTo;
            //select serie on graph
            XmlNode xmlPrimaryLoadProfileSeriesCheckBox
                = xmlDocument.SelectSingleNode("/config/load_profile_data/serie_status_primary_load_profile");
            // Each child of the series node adds its text in document order, so list positions
            // follow the order of the elements in the file. An element with no children gives an
            // empty list, but a missing element throws NullReferenceException on ChildNodes.
            ArrayList al = new ArrayList();
            foreach (XmlNode xSerieOfPrimary
                in xmlPrimaryLoadProfileSeriesCheckBox.ChildNodes)
            {
                al.Add(xSerieOfPrimary.InnerText.ToString());
            }

            this.sscLoadProfileSMW110.PrimaryLoadProfileSeriesCheckBox = al;
            this.sscLoadProfileSMW110.PrimaryLoadDurationSerieCheckBox
                = Int32.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/serie_status_primary_load_duration").InnerText);
            XmlNode xmlSecondaryLoadProfileSeriesCheckBox
                = xmlDocument.SelectSingleNode("/config/load_profile_data/serie_status_secondary_load_profile");
            // A fresh ArrayList is made so the secondary series are not added to the list object
            // already passed as the primary series.
            al = new ArrayList();
            foreach (XmlNode xSerieOfSecondary
                in xmlSecondaryLoadProfileSeriesCheckBox.ChildNodes)
            {
                al.Add(xSerieOfSecondary.InnerText.ToString());
            }
            //End select serie on graph
            this.sscLoadProfileSMW110.SecondaryLoadProfileSeriesCheckBox
                = al;
            //Flag update
            this.sscLoadProfileSMW110.AddZeroForNoRecordFlag
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/enable_add_zero_unit_for_no_record").InnerText);
            // MissingRecordFlag is kept as raw text, unlike the boolean flags around it.
            this.sscLoadProfileSMW110.MissingRecordFlag
                = xmlDocument.SelectSingleNode("/config/load_profile_data/missing_record_flag").InnerText;
            this.sscLoadProfileSMW110.MissingRecordFlagFollowPreviousEvent
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/set_missing_record_flag_follow_previous_event").InnerText);
            this.sscLoadProfileSMW110.SetLPDataTabTo24HoursFlag
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/set_lp_data_tab_to_24_hours").InnerText);
            this.sscLoadProfileSMW110.Fill_back_color_tab_fill_data_and_graph_data
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/fill_back_color_tab_fill_data_and_graph_data").InnerText);
            this.sscLoadProfileSMW110.AddZeroNoDataForGraphFlag
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/enable_add_zero_unit_for_graph_data").InnerText);
            this.sscLoadProfileSMW110.LimitRecordsToFill
               = Int32.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/limit_records_to_fill").InnerText);
            this.sscLoadProfileSMW110.Show_Graph_Load_Duration
                = bool.Parse(xmlDocument.SelectSingleNode("/config/load_profile_data/enable_graph_load_duration").InnerText);
            //Reading Event Log
            this.sscEventDataSMW110.checkBoxReadEventDataEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/read_event_data").InnerText);
            //Voltage Related
            this.sscEventDataSMW110.checkBoxVoltageRelatedEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/voltage_related/checkbox").InnerText);
            // Each event category reads the same five nodes: checkbox, search_all, record_no, from
            // and to, with from and to kept as text.
            this.sscEventDataSMW110.radioButtonVoltageRelatedSearchAllChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/voltage_related/search_all").InnerText);
            this.sscEventDataSMW110.radioButtonVoltageRelatedSearchRecordChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/voltage_related/record_no").InnerText);
            this.sscEventDataSMW110.textBoxVotageRelatedFromRecord
                = xmlDocument.SelectSingleNode("/config/event_data/voltage_related/from").InnerText.ToString();
            this.sscEventDataSMW110.textBoxVoltageRelatedToRecord
                = xmlDocument.SelectSingleNode("/config/event_data/voltage_related/to").InnerText.ToString();
            //Current Related
            this.sscEventDataSMW110.checkBoxCurrentRelatedEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/current_related/checkbox").InnerText);
            this.sscEventDataSMW110.radioButtonCurrentRelatedSearchAllChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/current_related/search_all").InnerText);
            this.sscEventDataSMW110.radioButtonCurrentRelatedSearchRecordChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/current_related/record_no").InnerText);
            this.sscEventDataSMW110.textBoxCurrentRelatedFromRecord
                = xmlDocument.SelectSingleNode("/config/event_data/current_related/from").InnerText.ToString();
            this.sscEventDataSMW110.textBoxCurrentRelatedToRecord
                = xmlDocument.SelectSingleNode("/config/event_data/current_related/to").InnerText.ToString();
            //PowerFailure Related
            this.sscEventDataSMW110.checkBoxPowerFailureRelatedEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/power_failure_related/checkbox").InnerText);
            this.sscEventDataSMW110.radioButtonPowerFailureRelatedSearchAllChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/power_failure_related/search_all").InnerText);
            this.sscEventDataSMW110.radioButtonPowerFailureRelatedSearchRecordChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/power_failure_related/record_no").InnerText);
            this.sscEventDataSMW110.textBoxPowerFailureRelatedFromRecord
                = xmlDocument.SelectSingleNode("/config/event_data/power_failure_related/from").InnerText.ToString();
            this.sscEventDataSMW110.textBoxPowerFailureRelatedToRecord
                = xmlDocument.SelectSingleNode("/config/event_data/power_failure_related/to").InnerText.ToString();
            //Tampering Related
            this.sscEventDataSMW110.checkBoxTamperingRelatedEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/tempering_related/checkbox").InnerText);
            // The tampering settings live under the element name tempering_related, and these
            // XPaths must match that name exactly to find the nodes.
            this.sscEventDataSMW110.radioButtonTamperingRelatedSearchAllChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/tempering_related/search_all").InnerText);
            this.sscEventDataSMW110.radioButtonTemperingRelatedSearchRecordChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/tempering_related/record_no").InnerText);
            this.sscEventDataSMW110.textBoxTamperingRelatedFromRecord
                = xmlDocument.SelectSingleNode("/config/event_data/tempering_related/from").InnerText.ToString();
            this.sscEventDataSMW110.textBoxTamperingRelatedToRecord
                = xmlDocument.SelectSingleNode("/config/event_data/tempering_related/to").InnerText.ToString();
            //General Alarm
            this.sscEventDataSMW110.checkBoxGeneralAlarmEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/general_alarm/checkbox").InnerText);
            this.sscEventDataSMW110.radioButtonGeneralAlarmSearchAllChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/general_alarm/search_all").InnerText);
            this.sscEventDataSMW110.radioButtonGeneralAlarmSearchRecordChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/general_alarm/record_no").InnerText);
            this.sscEventDataSMW110.textBoxGeneralAlarmFromRecord
                = xmlDocument.SelectSingleNode("/config/event_data/general_alarm/from").InnerText.ToString();
            this.sscEventDataSMW110.textBoxGeneralAlarmToRecord
                = xmlDocument.SelectSingleNode("/config/event_data/general_alarm/to").InnerText.ToString();
            //Access Execute
            this.sscEventDataSMW110.checkBoxAccessExecuteEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/access_execute/checkbox").InnerText);
            this.sscEventDataSMW110.radioButtonAccessExecuteSearchAllChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/access_execute/search_all").InnerText);
            this.sscEventDataSMW110.radioButtonAccessExecuteSearchRecordChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/access_execute/record_no").InnerText);
            this.sscEventDataSMW110.textBoxAccessExecuteFromRecord
                = xmlDocument.SelectSingleNode("/config/event_data/access_execute/from").InnerText.ToString();
            this.sscEventDataSMW110.textBoxAccessExecuteToRecord
                = xmlDocument.SelectSingleNode("/config/event_data/access_execute/to").InnerText.ToString();
            //Copy Event Log
            this.sscEventDataSMW110.radioButtonEventLogChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/event_log").InnerText);
            // event_log, couter_and_newest_date and alarm are separate booleans, one per copy-mode
            // radio button; the element names must match the file exactly.
            this.sscEventDataSMW110.radioButtonCounterAndNewestDateChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/couter_and_newest_date").InnerText);
            this.sscEventDataSMW110.radioButtonAlarmChecked
                = bool.Parse(xmlDocument.SelectSingleNode("/config/event_data/alarm").InnerText);
            //Reading PQM
            this.sscPQMDataSMW110.checkBoxReadPQMEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/read_pqm_data").InnerText);
            // The phasor and harmonics intervals are passed on as text.
            this.sscPQMDataSMW110.PhassorInterValTime
                = xmlDocument.SelectSingleNode("/config/pqm_data/phasor_interval").InnerText;
            this.sscPQMDataSMW110.HarmonicsInterValTime
                = xmlDocument.SelectSingleNode("/config/pqm_data/harmonics_interval").InnerText;
            // Color.FromArgb with three arguments gives an opaque color (alpha 255); red, green
            // and blue must each be 0 to 255, or it throws ArgumentException.
            this.sscPQMDataSMW110.ColorArrowPhasorVa
                = Color.FromArgb(Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_va/red").InnerText),
                                Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_va/green").InnerText),
                                Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_va/blue").InnerText));
            this.sscPQMDataSMW110.ColorArrowPhasorVb
                = Color.FromArgb(Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_vb/red").InnerText),
                              Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_vb/green").InnerText),
                              Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_vb/blue").InnerText));
            this.sscPQMDataSMW110.ColorArrowPhasorVc
                = Color.FromArgb(Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_vc/red").InnerText),
                                Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_vc/green").InnerText),
                                Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_vc/blue").InnerText));
            this.sscPQMDataSMW110.ColorArrowPhasorIa
                = Color.FromArgb(Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_ia/red").InnerText),
                                 Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_ia/green").InnerText),
                                 Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_ia/blue").InnerText));
            this.sscPQMDataSMW110.ColorArrowPhasorIb
                = Color.FromArgb(Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_ib/red").InnerText),
                                    Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_ib/green").InnerText),
                                    Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_ib/blue").InnerText));
            this.sscPQMDataSMW110.ColorArrowPhasorIc
                = Color.FromArgb(Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_ic/red").InnerText),
                                Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_ic/green").InnerText),
                                Int32.Parse(xmlDocument.SelectSingleNode("/config/pqm_data/phasor_color_code_ic/blue").InnerText));
            //Reading Previous
            this.sscPreviousDataSMW110.checkBoxReadPreviousDataEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/previous_data/read_previous_data").InnerText);
            // Convert.ToInt16 throws FormatException on non-numeric text and OverflowException
            // outside -32768 to 32767.
            this.sscPreviousDataSMW110.GetSelectedUnit
                = Convert.ToInt16(xmlDocument.SelectSingleNode("/config/previous_data/unit").InnerText.ToString());
            //Reading Program Information
            this.sscProgramInfoSMW110.checkBoxReadProgramInfoLogEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/program_information/read_program_info_log").InnerText);
            // ClearLogButtonEnabled is filled from the node named clear_program_info_log_visible.
            this.sscProgramInfoSMW110.ClearLogButtonEnabled
                = bool.Parse(xmlDocument.SelectSingleNode("/config/program_information/clear_program_info_log_visible").InnerText);
            return;

        }
    }
}
