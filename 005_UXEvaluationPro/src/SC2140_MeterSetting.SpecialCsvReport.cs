/*
 * Builds the SMW110 meter programming report as CSV text and saves it to a file the user picks. It
 * can also run a background read of the setting template that ends in a spreadsheet report.
 * PrepareSpecialSMW110CSVReport fills the shared SpecialCSVReport builder from programReportInfo
 * and from the items of SettingTemplateSpecial that the current phase-wire type marks "Y".
 * ExportSpecialCSVReportSMW110 later writes that builder out unchanged, so the prepare step has to
 * run first. For the spreadsheet path, the button handler starts a BackgroundWorker that reads the
 * template and prepares the report off the UI thread. Its completion handler then either exports
 * or marks the read as failed, based on ReadWriteStateResult.
 */
using DevExpress.XtraEditors;
using MEATH;
using static MEATH.DLMSMeter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UX_EvaluationPro.MeterSettingSC;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        /// <summary>
        /// Writes the report top to bottom in a fixed order: header, previous and present
        /// registers, calendar, alarm log, intervals, reset mode, resolution and display list. A
        /// section is omitted when its template item is missing or unsupported for the current
        /// phase-wire type.
        /// </summary>
        private void PrepareSpecialSMW110CSVReport()
        {
            // A new builder replaces the previous report, so calling this again does not append a
            // second copy.
            SpecialCSVReport = new StringBuilder();

            // The quoted slashes keep "/" literal instead of the culture's date separator, and the
            // en-US culture fixes the calendar and digits whatever the machine culture is.
            SpecialCSVReport.AppendLine(string.Format("METER PROGRAMMING REPORT,,,Print date : {0}", DateTime.Now.ToString("dd'/'MM'/'yyyy",new CultureInfo("en-US"))));
            // Each header row holds two label/value pairs, with the commas placing every value in
            // the column right after its label; values are inserted as they are, without quoting.
            SpecialCSVReport.AppendLine(string.Format("Manufacturer :,{0},Program ID :,{1}", programReportInfo.Manufacturer, programReportInfo.ProgramId));
            SpecialCSVReport.AppendLine(string.Format("Meter model :,{0},Programmer ID :,{1}", programReportInfo.MeterModel, programReportInfo.ProgrammerId));
            SpecialCSVReport.AppendLine(string.Format("Rating :,{0},Program change date :,{1}", programReportInfo.Rating, programReportInfo.ProgramChangeDate));
            SpecialCSVReport.AppendLine(string.Format("Serial No. : ,{0},Firmware version :,{1}", programReportInfo.SerialNo, programReportInfo.FirmwareVersion));
            SpecialCSVReport.AppendLine(string.Format("{0} No. : ,{1}", this.CustomerNameSMW110, programReportInfo.CustomerLongCharacterCode));
            SpecialCSVReport.AppendLine(string.Format("PC date/time :,{0},CT ratio :,{1}", PCDateTimeSpecial, programReportInfo.CTratio));
            SpecialCSVReport.AppendLine(string.Format("Meter date/time :,{0},VT ratio :,{1}", MeterDateTimeSpecial, programReportInfo.VTratio));
            SpecialCSVReport.AppendLine(string.Format("Port speed :,{0},Display register multiplier :,{1}", programReportInfo.PortSpeed, programReportInfo.DisplayRegisterMultiplier));

            /*Previous*/
            List<SMTemplate.TemplateItem> listItems = SettingTemplateSpecial.ItemList.Where((SMTemplate.TemplateItem Item) =>
            {
                // MeterPhaseWireIndex selects which entry of SupportMeterList applies to the
                // template's phase-wire type; only items marked "Y" there are reported.
                return Item.Group == "Previous" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplateSpecial.MeterPhaseWire)].SupportStatus == "Y";
            }).ToList();

            if (listItems.Count > 0)
            {
                // The Screen and Group titles are written once, taken from the first matching
                // item, and the items follow in template order.
                SpecialCSVReport.AppendLine(listItems[0].Screen);
                SpecialCSVReport.AppendLine(listItems[0].Group);

                foreach (SMTemplate.TemplateItem templateItem in listItems)
                {
                    string str = templateItem.Name;
                    // Attribute index 2 holds a two-element composite: element 1 is the unit code
                    // turned into unit text here, and element 0 is the scaler used for formatting
                    // below.
                    string Unit = DLMSConvert.ToUnitString(Convert.ToInt32(templateItem.AttributeList[2].Value.CompositeValue[1].AnyValue));

                    double scalerMeter = Convert.ToDouble(templateItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
                    // The raw value bytes of attribute index 1 are first turned into a string by
                    // their own data type, then formatted with the scaler read from index 2.
                    String Resolution = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(templateItem.AttributeList[1].Value.ByteValue, templateItem.AttributeList[1].Value.DataType, templateItem.AttributeList[1].Value.ByteValue.Length, 0x00), scalerMeter);

                    // Each register row is name, value with unit separated by a space, then the
                    // OBIS code.
                    SpecialCSVReport.AppendLine(string.Format("{0},{1} {2},{3}", templateItem.Name, Resolution, Unit, templateItem.Obis));
                }
            }
            /*Present*/
            List<SMTemplate.TemplateItem> listItems2 = SettingTemplateSpecial.ItemList.Where((SMTemplate.TemplateItem Item) =>
            {
                return Item.Group == "Present" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplateSpecial.MeterPhaseWire)].SupportStatus == "Y";
            }).ToList();

            // Same layout as the previous-value block; with no supported "Present" items the whole
            // block, titles included, is left out.
            if (listItems2.Count > 0)
            {
                SpecialCSVReport.AppendLine(listItems2[0].Screen);
                SpecialCSVReport.AppendLine(listItems2[0].Group);

                foreach (SMTemplate.TemplateItem templateItem in listItems2)
                {
                    string str = templateItem.Name;
                    string Unit = DLMSConvert.ToUnitString(Convert.ToInt32(templateItem.AttributeList[2].Value.CompositeValue[1].AnyValue));

                    double scalerMeter = Convert.ToDouble(templateItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
                    String Resolution = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(templateItem.AttributeList[1].Value.ByteValue, templateItem.AttributeList[1].Value.DataType, templateItem.AttributeList[1].Value.ByteValue.Length, 0x00), scalerMeter);

                    SpecialCSVReport.AppendLine(string.Format("{0},{1} {2},{3}", templateItem.Name, Resolution, Unit, templateItem.Obis));
                }
            }

            /*Time change*/
            SMTemplate.TemplateItem timeChange = (SettingTemplateSpecial.ItemList).Where((SMTemplate.TemplateItem Item) =>
            {
                // Only the first supported item with this OBIS code is used; FirstOrDefault gives
                // null when none matches, which skips the calendar section.
                return Item.Obis == "0.0.13.0.0.255" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplateSpecial.MeterPhaseWire)].SupportStatus == "Y";
            }).FirstOrDefault();
            if (timeChange != null)
            {
                SpecialCSVReport.AppendLine(timeChange.Screen);
                SpecialCSVReport.AppendLine(timeChange.Group);

                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}",
                    timeChange.AttributeList[1].Remark,
                    timeChange.AttributeList[1].Value.DisplayValue,
                    timeChange.Obis
                    ));

                // The first four bytes are read as year high byte, year low byte, month and day.
                byte[] activeCalendarName = timeChange.AttributeList[9].Value.ByteValue;

                // When both year bytes are 0xFF the date is printed as the placeholder
                // "FF/FF/FFFF" instead of being parsed.
                if (activeCalendarName[0] == 0xFF && activeCalendarName[1] == 0xFF)
                {
                    SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}",
                        timeChange.AttributeList[9].Remark,
                        "FF/FF/FFFF",
                        timeChange.Obis));
                }
                else
                {
                    // The two year bytes are swapped before BitConverter reads them, so on a
                    // little-endian machine they are taken high byte first: 0x07, 0xD0 gives
                    // 0x07D0 = 2000.
                    int calendarYear = BitConverter.ToUInt16(new byte[] { activeCalendarName[1], activeCalendarName[0] }, 0);
                    int Month = activeCalendarName[2];
                    int Date = activeCalendarName[3];
                    // Day and month are printed without zero padding, so month 3 appears as "3",
                    // not "03".
                    string activeCalendar = string.Format("{0}/{1}/{2}", Date, Month, calendarYear);
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}",
                    timeChange.AttributeList[9].Remark,
                    activeCalendar,
                    timeChange.Obis));
                }

                SpecialCSVReport.AppendLine(string.Format("{0},{1}", timeChange.AttributeList[2].Remark, timeChange.Obis));
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}", "SeaSon Profile Name", "SeaSon Start Time", "Week Name"));
                // The season row is written as fixed text rather than built from the attribute
                // values.
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}", "01", "01/01/FFFF 00:00:00", "01"));

                SpecialCSVReport.AppendLine(string.Format("{0},{1}", timeChange.AttributeList[3].Remark, timeChange.Obis));
                SpecialCSVReport.AppendLine(string.Format("{0},{1}", "Week Profile Name", "Monday -> Sunday"));

                string DtInWeek = "";
                // Only the first week profile entry is printed, and its element 0 is skipped; each
                // later element gives one day-type id. Ids 0, 1 and 2 map to DT1, DT2 and DT3, and
                // any other id adds nothing. For example, 0,0,0,0,0,1,2 yields "DT1 DT1 DT1 DT1
                // DT1 DT2 DT3 ".
                for (int i = 1; i < timeChange.AttributeList[3].Value.CompositeValue[0].CompositeValue.Count; i++)
                {

                    int dt = timeChange.AttributeList[3].Value.CompositeValue[0].CompositeValue[i].ByteValue[0];
                    switch (dt)
                    {
                        case 0:
                            DtInWeek += "DT1 ";
                            break;
                        case 1:
                            DtInWeek += "DT2 ";
                            break;
                        case 2:
                            DtInWeek += "DT3 ";
                            break;
                    }
                }
                SpecialCSVReport.AppendLine(string.Format("{0},{1}", "01", DtInWeek));

                SpecialCSVReport.AppendLine(string.Format("{0},{1}", timeChange.AttributeList[4].Remark, timeChange.Obis));
                SpecialCSVReport.AppendLine(string.Format("{0},{1}", "Day Type", "Switch Time (Rate)"));

                // Each day profile entry becomes one CSV row: its day type followed by every valid
                // switch time with its rate.
                foreach (SMTemplate.TemplateValue template in timeChange.AttributeList[4].Value.CompositeValue)
                {
                    string tmpstr = "";
                    /* Day type */
                    int day = template.CompositeValue[0].ByteValue[0];
                    // Ids 0 to 2 become DT1 to DT3 with a trailing comma; any other id leaves the
                    // row starting directly with the switch times.
                    switch (day)
                    {
                        case 0:
                            tmpstr += "DT1,";
                            break;
                        case 1:
                            tmpstr += "DT2,";
                            break;
                        case 2:
                            tmpstr += "DT3,";
                            break;
                    }

                    foreach (SMTemplate.TemplateValue schedule in template.CompositeValue[1].CompositeValue)
                    {
                        // Element 0 of a schedule entry gives the hour and minute bytes, and
                        // element 2 gives the action byte printed as the rate; element 1 is not
                        // read.
                        byte[] timebyte = schedule.CompositeValue[0].ByteValue;
                        byte[] actionbyte = schedule.CompositeValue[2].ByteValue;

                        // An entry is dropped when its hour or minute byte is 0xFF. Otherwise time
                        // {7, 30} with action 2 adds "07:30 Rate 2,", so each row ends with a
                        // comma.
                        if ((!(timebyte[0] == 0xFF || timebyte[1] == 0xFF)))
                        {
                            string tmpRate = string.Format("Rate {0}", actionbyte[0]);
                            string tmpTimeRate = string.Format("{0}:{1} {2},", timebyte[0].ToString("00"), timebyte[1].ToString("00"), tmpRate);

                            tmpstr += tmpTimeRate;
                        }
                    }
                        SpecialCSVReport.AppendLine(tmpstr);
                }                   
            }
            /*General Alarm Log*/
            SMTemplate.TemplateItem generalAlarmLog = (SettingTemplateSpecial.ItemList).Where((SMTemplate.TemplateItem Item) =>
            {
                return Item.Obis == "1.0.99.98.4.255" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplateSpecial.MeterPhaseWire)].SupportStatus == "Y";
            }).FirstOrDefault();
            if (generalAlarmLog != null)
            {
                SpecialCSVReport.AppendLine(generalAlarmLog.Screen);
                SpecialCSVReport.AppendLine(generalAlarmLog.Group);
                SpecialCSVReport.AppendLine(string.Format("{0},{1}", generalAlarmLog.Name, generalAlarmLog.Obis));
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}", "Date/Time", "Counter", "Event Name"));

                // Entries are gathered in a DataTable first so they can be sorted by counter
                // before being written.
                var listGenLog = generalAlarmLog.AttributeList[1].Value.CompositeValue;
                string DisplayEvenname;
                // Event names come from the GeneralAlarm table held by the static meter-reading
                // screen, so that table must already be filled before this runs.
                DataTable eventAlarmTable = SC2120_MeterReading._scMeterReading.sscEventDataSMW110.GeneralAlarm;
                DataTable dtbEditList = new DataTable("GeneralAlarmEventLog");
                dtbEditList.Columns.Add("DateTime", typeof(string));
                dtbEditList.Columns.Add("Counter", typeof(int));
                dtbEditList.Columns.Add("EventName", typeof(string));
                foreach (SMTemplate.TemplateValue template in listGenLog)
                {
                    // Each log entry is a composite of a 12-byte date-time, a counter and a status
                    // byte, in that order.
                    byte[] genLogTimeByte = template.CompositeValue[0].ByteValue;
                    byte[] genLogCountByte = template.CompositeValue[1].ByteValue;
                    byte[] genLogStatusByte = template.CompositeValue[2].ByteValue;

                    DateTime alarmTime = DLMSConvert.ByteValue12ToDateTime(genLogTimeByte);
                    string Datetime = alarmTime.ToString("dd'/'MM'/'yyyy HH:mm:ss");

                    // The counter is read from the first two bytes in the machine's byte order.
                    Int16 counter = BitConverter.ToInt16(genLogCountByte, 0);

                    int nameIndex = genLogStatusByte[0]; 
                    // The status byte is a 1-based row number in the event table: a status of 3
                    // takes the name from row index 2.
                    DisplayEvenname = eventAlarmTable.Rows[nameIndex - 1]["field_event_name"].ToString();

                    dtbEditList.Rows.Add(Datetime, counter, DisplayEvenname);
                }
                // The Counter column is typed int, so the sort is numeric: counters 2, 10 and 7
                // come out as 10, 7, 2, where a text sort would give 7, 2, 10.
                dtbEditList.DefaultView.Sort = "Counter DESC";
                // ToTable copies the rows in the view's sorted order, so the loop below writes
                // them newest counter first.
                dtbEditList = dtbEditList.DefaultView.ToTable();

                foreach (DataRow drow in dtbEditList.Rows)
                {
                    SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}", 
                        drow["DateTime"].ToString(),
                        drow["Counter"].ToString(),
                        drow["EventName"].ToString()
                        ));
                }
            }
            /*Load Profile Interval*/
            SMTemplate.TemplateItem loadProfileInterval = (SettingTemplateSpecial.ItemList).Where((SMTemplate.TemplateItem Item) =>
            {
                return Item.Obis == "0.0.96.50.0.255" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplateSpecial.MeterPhaseWire)].SupportStatus == "Y";
            }).FirstOrDefault();
            if (loadProfileInterval != null)
            {
                SpecialCSVReport.AppendLine(loadProfileInterval.Screen);
                SpecialCSVReport.AppendLine(loadProfileInterval.Group);
                // The interval row uses the attribute's prepared DisplayValue as it stands, with
                // no conversion here.
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}",
                    loadProfileInterval.Name,
                    loadProfileInterval.AttributeList[1].Value.DisplayValue,
                    loadProfileInterval.Obis
                    ));
            }
            /*Demand Interval*/
            SMTemplate.TemplateItem DemandInterval = (SettingTemplateSpecial.ItemList).Where((SMTemplate.TemplateItem Item) =>
            {
                return Item.Obis == "0.0.96.52.5.255" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplateSpecial.MeterPhaseWire)].SupportStatus == "Y";
            }).FirstOrDefault();
            if (DemandInterval != null)
            {
                // This row and the reset-mode row carry no Screen or Group lines, so they land
                // directly under whichever section was written last. The value is the first byte
                // mapped through ResolutionUnit.
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}",
                    DemandInterval.Name,
                    ResolutionUnit(DemandInterval.AttributeList[1].Value.ByteValue[0]),
                    DemandInterval.Obis
                    ));
            }
            /*MD Reset Mode*/
            SMTemplate.TemplateItem MDresetmode = (SettingTemplateSpecial.ItemList).Where((SMTemplate.TemplateItem Item) =>
            {
                return Item.Obis == "0.0.96.51.1.255" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplateSpecial.MeterPhaseWire)].SupportStatus == "Y";
            }).FirstOrDefault();
            if (MDresetmode != null)
            {
                byte[] modebyte = MDresetmode.AttributeList[1].Value.ByteValue;
                byte datatype = (byte)MDresetmode.AttributeList[1].Value.DataType;
                // The mode value is converted using its own stored data type, so the text matches
                // whatever type the template holds.
                string tmpMDmode = DLMSConvert.ToStringValue(modebyte, datatype, modebyte.Length, 0x00);
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}",
                    MDresetmode.Name,
                    tmpMDmode,
                    MDresetmode.Obis
                    ));
            }
            /*Resolution*/
            SMTemplate.TemplateItem ResolutionItem = (SettingTemplateSpecial.ItemList).Where((SMTemplate.TemplateItem Item) =>
            {
                return Item.Obis == "0.0.96.50.1.255" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplateSpecial.MeterPhaseWire)].SupportStatus == "Y";
            }).FirstOrDefault();
            if (ResolutionItem != null)
            {
                // The attribute is read as at least 11 bytes: digit, scale and decimal triplets
                // for energy, demand and power, followed by the voltage scale and the current
                // scale.
                byte[] resobyte = ResolutionItem.AttributeList[1].Value.ByteValue;
                byte EnergyDigit = resobyte[0];
                byte EnergyScale = resobyte[1];
                byte EnergyDecimal = resobyte[2];
                byte DemandDigit = resobyte[3];
                byte DemandScale = resobyte[4];
                byte DemandDecimal = resobyte[5];
                byte PowerDigit = resobyte[6];
                byte PowerScale = resobyte[7];
                byte PowerDecimal = resobyte[8];
                byte VoltageScale = resobyte[9];
                byte CurrentScale = resobyte[10];
                SpecialCSVReport.AppendLine(string.Format("{0},{1}", ResolutionItem.Name, ResolutionItem.Obis));
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2},{3}", "Item", "Decimal Place", "Digit", "Unit"));
                // Columns are printed in the order decimal places, digit, unit, which differs from
                // the byte order above; the scale byte is shown as unit text.
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2},{3}", "Energy", EnergyDecimal, EnergyDigit, ResolutionUnit(EnergyScale)));
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2},{3}", "Demand", DemandDecimal, DemandDigit, ResolutionUnit(DemandScale)));
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2},{3}", "Power", PowerDecimal, PowerDigit, ResolutionUnit(PowerScale)));
                // Voltage and current print their raw scale byte, not unit text.
                SpecialCSVReport.AppendLine(string.Format("{0},{1}", "Voltage", VoltageScale));
                SpecialCSVReport.AppendLine(string.Format("{0},{1}", "Current", CurrentScale));
            }
            /*Display Setting*/
            SMTemplate.TemplateItem DisplaySetting = (SettingTemplateSpecial.ItemList).Where((SMTemplate.TemplateItem Item) =>
            {
                return Item.Obis == "0.0.21.0.0.255" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplateSpecial.MeterPhaseWire)].SupportStatus == "Y";
            }).FirstOrDefault();
            SMTemplate.TemplateItem DisplaySettingObisDisplayID = (SettingTemplateSpecial.ItemList).Where((SMTemplate.TemplateItem Item) =>
            {
                return Item.Obis == "0.0.96.50.3.255" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplateSpecial.MeterPhaseWire)].SupportStatus == "Y";
            }).FirstOrDefault();

            // Both items are needed because the two lists are paired by position: entry n of the
            // OBIS list goes with entry n of the display-id list.
            if (DisplaySetting != null && DisplaySettingObisDisplayID != null)
            {
                SpecialCSVReport.AppendLine(string.Format("{0},{1}", DisplaySetting.Name, DisplaySetting.Obis));

                DataTable tbObis = new DataTable("DisplayItemAndDisplayID");
                tbObis.Columns.Add("DisplayItem", typeof(string));
                tbObis.Columns.Add("DisplayCode", typeof(string));
                tbObis.Columns.Add("OBIS", typeof(string));

                var listDispOBIS = DisplaySetting.AttributeList[1].Value.CompositeValue;
                var listDispID = DisplaySettingObisDisplayID.AttributeList[1].Value.CompositeValue;

                DataTable tmpDt = new DataTable();
                // DisplaySettingFor picks which display item table supplies the names. Any other
                // value leaves an empty DataTable with no "obis" column, so every item name comes
                // out empty.
                switch (DisplaySettingFor)
                {
                    case "UTILITY":
                        tmpDt = sscDisplaySettingUtilitySMW110.DtbDisplayItemList;
                        break;
                    case "MARKETSALE":
                        tmpDt = sscDisplaySettingMarketSaleSMW110.DtbDisplayItemList;
                        break;
                }

                string DisplayItem, DisplayCode, OBIS;
                DisplayItem = "";
                DisplayCode = "";
                OBIS = "";

                for (int row = 0; row < listDispOBIS.Count; row++)
                {
                    /* OBIS */
                    byte[] obisbyte = listDispOBIS[row].ByteValue;
                    // An entry whose seventh byte is 0xFF is left out; such an entry adds no row
                    // and no display code.
                    if ((!(obisbyte[6] == 0xFF && obisbyte[6] == 0xFF)))
                    {
                        // The first six bytes print as dotted decimals, for example {1, 2, 3, 4,
                        // 5, 255} gives "1.2.3.4.5.255". This is the form the table lookup below
                        // expects.
                        OBIS = string.Format("{0}.{1}.{2}.{3}.{4}.{5}",
                        obisbyte[0], obisbyte[1], obisbyte[2], obisbyte[3], obisbyte[4], obisbyte[5]);

                        string sVal = string.Format("obis='{0}'", OBIS);
                        // An OBIS code missing from the display item table gives a null row, and
                        // the item name is then left empty.
                        DataRow isDtRow = tmpDt.Columns.Contains("obis") ? tmpDt.Select(sVal).FirstOrDefault() : null;

                        DisplayItem = isDtRow != null ? isDtRow["item"].ToString() : "";

                        /* Display ID */
                        byte[] dispidbyte = listDispID[row].ByteValue;
                        // The display code is converted through the utility display setting object
                        // whichever table supplied the item name.
                        DisplayCode = sscDisplaySettingUtilitySMW110.ConvertDisplayIdBit(dispidbyte);
                        tbObis.Rows.Add(DisplayItem, DisplayCode, OBIS);
                    }
                }
                SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}", "Display Item", "Display Code", "OBIS"));

                foreach (DataRow drow in tbObis.Rows)
                {
                    SpecialCSVReport.AppendLine(string.Format("{0},{1},{2}",
                        drow["DisplayItem"].ToString(),
                        drow["DisplayCode"].ToString(),
                        drow["OBIS"].ToString()
                        ));
                }
            }
        }

        /// <summary>
        /// Maps a scale byte to unit text: 0 gives "Wh/varh", 3 gives "kWh/kvarh" and 6 gives
        /// "MW/Mvar". Any other value returns an empty string, so the CSV cell is left blank. The
        /// demand interval row uses it too.
        /// </summary>
        private string ResolutionUnit(byte EnergyDemandScaleByte)
        {
            string ScaleUnit = "";
            switch (EnergyDemandScaleByte)
            {
                case 0:
                    ScaleUnit = "Wh/varh";
                    break;
                case 3:
                    ScaleUnit = "kWh/kvarh";
                    break;
                case 6:
                    ScaleUnit = "MW/Mvar";
                    break;
            }
            return ScaleUnit;
        }
        /// <summary>
        /// Chooses the exporter by meter model; for any model other than SMW110 nothing is saved.
        /// </summary>
        private void ExportSpacialCSVReport()
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    ExportSpecialCSVReportSMW110();
                    break;
            }
        }

        private void ExportSpecialCSVReportSMW110()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Export Program Report";
            saveFileDialog.Filter = "CSV File (*.csv)|*.csv";
            saveFileDialog.SupportMultiDottedExtensions = false;

            // The default folder under the application directory is created if missing, even when
            // a remembered DefaultReportPath then takes its place.
            String strTempPath = string.Format("{0}Meter Report\\Meter Setting Data\\", AppDomain.CurrentDomain.BaseDirectory);
            if (!Directory.Exists(strTempPath))
            {
                Directory.CreateDirectory(strTempPath);
            }
            if (DefaultReportPath != string.Empty && Directory.Exists(DefaultReportPath))
            {
                strTempPath = DefaultReportPath + "\\";
            }

            string str = string.Empty;
            // ReportFileName "CLCC" names the file after the customer code read from the meter;
            // any other value uses the meter serial number.
            if (ReportFileName == "CLCC")
            {
                str = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            }
            else
            {
                str = SC2000_Main.Meter.Communication.MeterSerialNo;
            }

            saveFileDialog.InitialDirectory = strTempPath;
            saveFileDialog.RestoreDirectory = true;
            // The proposed name ends with a 14-digit local timestamp (yyyyMMddHHmmss), so repeated
            // exports do not suggest the same file name.
            saveFileDialog.FileName = string.Format("program_report_{0}_{1:yyyyMMddHHmmss}.csv", str, DateTime.Now);

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // DirectoryInfo is built from the file path, so its Parent is the folder holding
                // the chosen file; it is remembered as the starting folder for the next export.
                DirectoryInfo saveDirPath = new DirectoryInfo(saveFileDialog.FileName);
                DefaultReportPath = saveDirPath.Parent.FullName;

                // The report text is written as it is, replacing any existing file with that name;
                // File.WriteAllText uses UTF-8 without a byte-order mark.
                File.WriteAllText(saveFileDialog.FileName, SpecialCSVReport.ToString());
            }
        }

        private void ExportSpecialCSVReportSX4()
        {
        }

        private void btnReadAndExportToXLSX_Click(object sender, EventArgs e)
        {
            // A loaded template is required first; without one only message "2001" is shown and no
            // read starts.
            if (SettingTemplateSpecial != null)
            {
                pgbSettingControl.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
                pgbSettingControl.ButtonStopVisible = true;
                // Both stop flags are cleared before the read so this run starts in the
                // not-stopped state, whatever an earlier run set.
                pgbSettingControl.isStop = false;
                SC2000_Main.Meter.Communication.isStop = false;
                ReadOperationSpecialXLSX();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2001");
            }
        }
        private void ReadOperationSpecialXLSX()
        {
            SC2000_Main.WriteLog("Read Meter Setting");

            // A new worker is created for each read, so its handlers are attached to a fresh
            // instance and never stack up on a reused one.
            bgwReadSettingDataCustomXLSX = new BackgroundWorker();
            bgwReadSettingDataCustomXLSX.DoWork += BgwReadSettingDataCustomXLSX_DoWork;
            bgwReadSettingDataCustomXLSX.ProgressChanged += BgwReadSettingDataCustomXLSX_ProgressChanged;
            bgwReadSettingDataCustomXLSX.RunWorkerCompleted += BgwReadSettingDataCustomXLSX_RunWorkerCompleted;

            // The controls stay disabled while the worker runs; the completion handler either
            // exports or sets the failed state.
            SetGuiState("DISABLE_ALL");

            pgbSettingControl.Show();
            pgbSettingControl.SetProressMessage("Reading Setting Item...");
            pgbSettingControl.SetPercentageProgressValue(0);

            bgwReadSettingDataCustomXLSX.RunWorkerAsync();
        }

        /// <summary>
        /// Runs after DoWork ends, whether it finished or threw; an exception from DoWork arrives
        /// here as e.Error, not at the caller.
        /// </summary>
        private void BgwReadSettingDataCustomXLSX_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbSettingControl.Hide();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            // The spreadsheet report is written only if the worker ended without error and left
            // the state "TEMPLATE_LOADED"; every other outcome, including another meter model, is
            // shown as a failed read.
            if (e.Error == null && SettingTemplateSpecial != null && ReadWriteStateResult == "TEMPLATE_LOADED")
            {
                ExportSpacialXLSXReport();
            }
            else
            {
                SetGuiState("READ_WRITE_FAILED");
            }
        }

        private void BgwReadSettingDataCustomXLSX_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The progress text is the state object followed by the percentage, for example
            // "Reading 40%".
            string progressText = string.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            pgbSettingControl.SetProressMessage(progressText);
            pgbSettingControl.SetPercentageProgressValue(e.ProgressPercentage);
        }

        /// <summary>
        /// Runs on the worker thread. For SMW110 it reads the template and prepares the spreadsheet
        /// report only if the read leaves ReadWriteStateResult as "TEMPLATE_LOADED"; other models
        /// do nothing here.
        /// </summary>
        private void BgwReadSettingDataCustomXLSX_DoWork(object sender, DoWorkEventArgs e)
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    ReadTemplateSpecialSMW110();
                    if (ReadWriteStateResult == "TEMPLATE_LOADED")
                    {
                        PrepareSpecialSMW110XLSXReport();
                    }
                    break;
            }
        }
    }
}
