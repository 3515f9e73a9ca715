/*
 * Reads a time-of-use report configuration from an XML file into properties: power unit, 24th-hour
 * flag, report period, day types with their switch times, and a table of special days. Load must
 * run first, because it creates the special-day table and stores the document and path that
 * SaveReportPeriod and Save write back to. Callers change rates and special days in memory through
 * the Update methods, and Save then writes them into the document. Save then calls Load again,
 * which rebuilds every property and both rate fields from the saved file.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace TOU_Report
{
    //สำหรับเก็บ Configuration จาก File XML
    public class TouReportConfig
    {
        private string _CfgFilePath;
        private XDocument _Doc;
        public PowerUnitType PowerUnit { get; private set; }
        public Boolean Is24thHour { get; private set; }
        public DateTime DateFrom { get; private set; }
        public DateTime DateTo { get; private set; }

        public List<DayType> DayTypeList { get; private set; }
        public DataTable DtbSpecialDay { get; private set; }

        /// <summary>
        /// These stay at 3 only when no day type with id 2 or 3 has a switch time; otherwise Load
        /// overwrites them.
        /// </summary>
        private int _RateDayType2 = 3;
        private int _RateDayType3 = 3;

        public TouReportConfig()
        {

        }
        /// <summary>
        /// Each comma-separated line adds a row with number 0; field 0 is ignored, and the day type
        /// is the digit at the end of field 3, so "type2" gives 2. A line with fewer than four
        /// fields throws, and DtbSpecialDay must already exist from Load.
        /// </summary>
        private void Create(string fileName)
        {
            //read file with buffer
            int BUFFER_SIZE = 128;
            using (FileStream fs = File.OpenRead(fileName))
            using (StreamReader reader = new StreamReader(fs, Encoding.UTF8, true, BUFFER_SIZE))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] data = line.Trim().Split(',');
                    int numer = 0;
                    string date_txt = data[1].Trim();
                    bool every_year = false;
                    bool.TryParse(data[2].Trim(), out every_year);
                    string day_type_txt = data[3].Trim();
                    int day_type = 0;
                    int.TryParse(data[3].Substring(data[3].Length - 1), out day_type);
                    //
                    DtbSpecialDay.Rows.Add(new object[] { numer, date_txt, every_year, day_type, day_type_txt });
                }
            }
        }
        public void Load(string filePath)
        {
            //reset project var
            DayTypeList = new List<DayType>();
            // Save reads the date_text, every_year and day_type columns by name, so any
            // replacement table must keep them.
            DtbSpecialDay = new DataTable();
            DtbSpecialDay.Columns.Add("number", typeof(int));
            DtbSpecialDay.Columns.Add("date_text", typeof(string));
            DtbSpecialDay.Columns.Add("every_year", typeof(bool));
            DtbSpecialDay.Columns.Add("day_type", typeof(int));
            DtbSpecialDay.Columns.Add("day_type_text", typeof(string));
            //

            _CfgFilePath = filePath;
            _Doc = XDocument.Load(_CfgFilePath);
            //
            //---
            PowerUnit = PowerUnitType.W;
            int powerUnit;
            if (int.TryParse(_Doc.Element("tou_report_config").Element("power_unit").Value.ToString(), out powerUnit))
            {
                // The cast accepts any integer, even one with no matching PowerUnitType member;
                // text that is not an integer leaves the W default.
                this.PowerUnit = (PowerUnitType)powerUnit;
            }
            //
            //---
            this.Is24thHour = false;
            Boolean is24thHour;
            if (Boolean.TryParse(_Doc.Element("tou_report_config").Element("use_24th_hour").Value.ToString(), out is24thHour))
            {
                this.Is24thHour = is24thHour;
            }
            //
            //--
            XElement eleReportPeriod = _Doc.Element("tou_report_config").Element("report_period");
            string dFrom = eleReportPeriod.Attribute("from").Value.ToString().Trim();
            string dTo = eleReportPeriod.Attribute("to").Value.ToString().Trim();
            // Used for both defaults: if today is in March, the period becomes 1 February to the
            // last day of February.
            DateTime firstDateOfCurrentMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The default applies to both bounds when either attribute is blank; otherwise each
            // bound falls back on its own when its text does not match dd-MM-yyyy.
            if ((!string.IsNullOrEmpty(dFrom)) && (!string.IsNullOrEmpty(dTo)))
            {
                //format must as 'dd-MM-yyyy'
                DateTime date_from, date_to;
                if (DateTime.TryParseExact(dFrom, "dd-MM-yyyy", Program.CultInfo, System.Globalization.DateTimeStyles.None, out date_from))
                {
                    this.DateFrom = date_from;
                }
                else
                {
                    //default last month date            
                    this.DateFrom = firstDateOfCurrentMonth.AddMonths(-1);
                }
                if (DateTime.TryParseExact(dTo, "dd-MM-yyyy", Program.CultInfo, System.Globalization.DateTimeStyles.None, out date_to))
                {
                    this.DateTo = date_to;
                }
                else
                {
                    //default last day of last month date
                    this.DateTo = firstDateOfCurrentMonth.AddDays(-1);
                }
            }
            else
            {
                //default last month date
                this.DateFrom = firstDateOfCurrentMonth.AddMonths(-1);
                //default last day of last month date
                this.DateTo = firstDateOfCurrentMonth.AddDays(-1);
            }
            //---
            //
            //
            foreach (var dayTypeEle in _Doc.Element("tou_report_config").Element("tou").Elements())
            {
                string day_type_name = dayTypeEle.Attribute("name").Value;
                int day_type_id;
                // An id that does not parse becomes 0.
                Int32.TryParse(dayTypeEle.Attribute("id").Value, out day_type_id);
                List<SwitchTime> swTimes = new List<SwitchTime>();
                foreach (var sw_time in dayTypeEle.Elements())
                {
                    string rate = sw_time.Attribute("rate").Value.Trim();
                    string start_time = sw_time.Attribute("start").Value.Trim();
                    swTimes.Add(new SwitchTime(rate, start_time));
                    //--
                    if (day_type_id == 3)
                    {
                        // Each switch time overwrites the field, so the last switch time's rate
                        // wins; a rate that does not parse sets it to 0.
                        int.TryParse(rate, out _RateDayType3);
                    }
                    else if (day_type_id == 2)
                    {
                        int.TryParse(rate, out _RateDayType2);
                    }
                }
                this.DayTypeList.Add(new DayType(day_type_id, day_type_name, swTimes));
            }
            //
            //==Special day==
            XElement eleSpecialDay = _Doc.Element("tou_report_config").Element("specialday");
            int number = 1;
            foreach (var rec in eleSpecialDay.Elements())
            {
                string date_txt = rec.Attribute("date").Value;
                // Unlike the other fields, this throws FormatException on text other than true or
                // false, in any letter case.
                bool every_year = Boolean.Parse(rec.Attribute("every_year").Value);
                int day_type;
                Int32.TryParse(rec.Attribute("day_type").Value, out day_type);
                // Any type other than 2 or 3, including 0 from a failed parse, is labelled "Day
                // Type 1", while the day_type column keeps the parsed number.
                string day_type_txt = day_type == 3 ? "Day Type 3" : (day_type == 2 ? "Day Type 2" : "Day Type 1");
                this.DtbSpecialDay.Rows.Add(new object[] { number, date_txt, every_year, day_type, day_type_txt });
                number += 1;
            }
            //
        }

        /// <summary>
        /// The properties always take the new dates, but the file is rewritten only when a stored
        /// date differs.
        /// </summary>
        public void SaveReportPeriod(DateTime dFrom, DateTime dTo)
        {
            DateFrom = dFrom;
            DateTo = dTo;
            XElement eleReportPeriod = _Doc.Element("tou_report_config").Element("report_period");
            DateTime _fFrom;
            // These use culture-dependent parsing, not the dd-MM-yyyy format used for writing; a
            // failed parse leaves DateTime.MinValue, which differs from any real date and forces a
            // save.
            DateTime.TryParse(eleReportPeriod.Attribute("from").Value, out _fFrom);
            DateTime _fTo;
            DateTime.TryParse(eleReportPeriod.Attribute("to").Value, out _fTo);
            if ((_fFrom.Date != DateFrom.Date) || (_fTo.Date != DateTo.Date))
            {
                eleReportPeriod.Attribute("from").Value = DateFrom.ToString("dd-MM-yyyy");
                eleReportPeriod.Attribute("to").Value = DateTo.ToString("dd-MM-yyyy");
                _Doc.Save(_CfgFilePath);
            }
        }

        /// <summary>
        /// The new rate is only kept in memory until Save writes it into the document.
        /// </summary>
        public void UpdateRateOfDayType2(int rate)
        {
            _RateDayType2 = rate;
        }
        public void UpdateRateOfDayType3(int rate)
        {
            _RateDayType3 = rate;
        }
        /// <summary>
        /// The table is kept by reference, so later edits to it by the caller are also saved.
        /// </summary>
        public void UpdateSpecialDayTable(DataTable dtbUpdated)
        {
            DtbSpecialDay = dtbUpdated;
        }
        public void Save()
        {
            //Update Rate day type2
            var _rDayType2 = _Doc.Element("tou_report_config").Element("tou").Elements().
                Where(r => r.Attribute("id").Value.Trim() == "2").SingleOrDefault();

            if (_rDayType2 != null)
            {
                // Element returns only the first sw_time child, so only that switch time's rate is
                // rewritten.
                _rDayType2.Element("sw_time").Attribute("rate").Value = _RateDayType2.ToString();
            }
            //--
            //Update Rate day type3
            var _rDayType3 = _Doc.Element("tou_report_config").Element("tou").Elements().
                Where(r => r.Attribute("id").Value.Trim() == "3").SingleOrDefault();
            if (_rDayType3 != null)
            {
                _rDayType3.Element("sw_time").Attribute("rate").Value = _RateDayType3.ToString();
            }
            //--
            //Update Special Day
            XElement eleSpecialDay = _Doc.Element("tou_report_config").Element("specialday");
            // This clears all children and attributes of specialday before the rows are written
            // back in table order.
            eleSpecialDay.RemoveAll();
            // The number and day_type_text columns are not saved; the reload renumbers the rows
            // from 1 and rebuilds the labels.
            foreach (DataRow r in DtbSpecialDay.Rows)
            {
                XElement ele = new XElement("day");
                ele.Add(new XAttribute("date", r["date_text"]));
                ele.Add(new XAttribute("every_year", r["every_year"]));
                ele.Add(new XAttribute("day_type", r["day_type"]));
                eleSpecialDay.Add(ele);
            }
            _Doc.Save(_CfgFilePath);
            //--
            //Reload
            Load(_CfgFilePath);
        }
    }

    /// <summary>
    /// The switch time list is kept by reference, not copied.
    /// </summary>
    public class DayType
    {
        public int Id { get; private set; }
        public string Name { get; private set; }
        public List<SwitchTime> SwitchTimeList { get; private set; }
        public DayType(int id, string name, List<SwitchTime> swTimes)
        {
            this.Id = id;
            this.Name = name;
            this.SwitchTimeList = swTimes;
        }
    }

    public class SwitchTime
    {
        public TouRate Rate { get; private set; }
        public TimeSpan Start { get; private set; }

        /// <summary>
        /// A rate that does not parse becomes 0 cast to TouRate; the start must match hh:mm, so
        /// "13:30" becomes 13 h 30 min, and other text throws FormatException.
        /// </summary>
        public SwitchTime(string rate, string start)
        {
            int iRate;
            int.TryParse(rate, out iRate);
            this.Rate = (TouRate)iRate;
            TimeSpan ts = TimeSpan.ParseExact(start, @"hh\:mm", Program.CultInfo);
            this.Start = ts;
        }
    }

    public class SpecialDay
    {
        public string Date { get; private set; }
        public Boolean EveryYear { get; private set; }
        public int DayTypeId { get; private set; }
        /// <summary>
        /// A value that does not parse gives false or 0 instead of throwing.
        /// </summary>
        public SpecialDay(string date, string everyYear, string dayTypeId)
        {
            this.Date = date;
            Boolean _everyYear;
            Boolean.TryParse(everyYear, out _everyYear);
            this.EveryYear = _everyYear;
            int _dayTypeId = 0;
            Int32.TryParse(dayTypeId, out _dayTypeId);
            this.DayTypeId = _dayTypeId;
        }
    }
}
