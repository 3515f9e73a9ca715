/*
 * Holds the data for meter reading and billing as plain property bags. A ReadingInformation
 * carries the meter's identity, the chosen template, read time and status, import register values
 * kept as text, and a load-profile table. TemplateInfo pairs an id with a template.
 * MeterReadingForBillingInfo holds the billing-date values, also as strings.
 */
using System;
using System.Data;
using MEATH;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro
{
    /// <summary>
    /// Reading results for one meter. The import values are strings, not numbers, so callers parse
    /// them if they need to compute.
    /// </summary>
    public class ReadingInformation
    {
        public int SelectTemplate { get; set; }
        public int MeterID { get; set; }
        public string MeterName { get; set; }
        public string MeterSerial { get; set; }
        public SMTemplate TemplateFileData { get; set; }
        public DateTime LastReadDateTime { get; set; }
        public string ReadStatus { get; set; }

        /// <summary>
        /// Each import field starts as "0", so a value that was never read shows as zero rather
        /// than null.
        /// </summary>
        private string _import_kwh_total = "0";
        public string import_kwh_total
        {
            get
            {
                return _import_kwh_total;
            }
            set
            {
                _import_kwh_total = value;
            }
        }



        /// <summary>
        /// The max kW and kvar values come in three numbered rates, each with its own backing field
        /// defaulting to "0".
        /// </summary>
        private string _import_max_kw_rate_1 = "0";
        public string import_max_kw_rate_1
        {
            get
            {
                return _import_max_kw_rate_1;
            }
            set
            {
                _import_max_kw_rate_1 = value;
            }
        }

        private string _import_max_kw_rate_2 = "0";
        public string import_max_kw_rate_2
        {
            get
            {
                return _import_max_kw_rate_2;
            }
            set
            {
                _import_max_kw_rate_2 = value;
            }
        }

        private string _import_max_kw_rate_3 = "0";
        public string import_max_kw_rate_3
        {
            get
            {
                return _import_max_kw_rate_3;
            }
            set
            {
                _import_max_kw_rate_3 = value;
            }
        }

        private string _import_max_kvar_rate_1 = "0";
        public string import_max_kvar_rate_1
        {
            get
            {
                return _import_max_kvar_rate_1;
            }
            set
            {
                _import_max_kvar_rate_1 = value;
            }
        }

        private string _import_max_kvar_rate_2 = "0";
        public string import_max_kvar_rate_2
        {
            get
            {
                return _import_max_kvar_rate_2;
            }
            set
            {
                _import_max_kvar_rate_2 = value;
            }
        }

        private string _import_max_kvar_rate_3 = "0";
        public string import_max_kvar_rate_3
        {
            get
            {
                return _import_max_kvar_rate_3;
            }
            set
            {
                _import_max_kvar_rate_3 = value;
            }
        }

        /// <summary>
        /// Starts as an empty table named "loadprofiledata", so reading LoadProfile before
        /// assigning it gives no null; the setter still allows replacing it, including with null.
        /// </summary>
        private DataTable _LoadProfile = new DataTable("loadprofiledata");
        public DataTable LoadProfile { get { return _LoadProfile; } set { _LoadProfile = value; } }

    }

    /// <summary>
    /// Links a template to an integer id and has no behaviour of its own.
    /// </summary>
    public class TemplateInfo
    {
        public int id { get; set; }
        public SMTemplate TemplateFileData { get; set; }
    }

    /// <summary>
    /// Billing values per id. The kWh and kW figures are kept as strings, and no parsing or checks
    /// happen here.
    /// </summary>
    public class MeterReadingForBillingInfo
    {
        public int id { get; set; }
        public DateTime LastReadDateTime { get; set; }
        public string ReadStatus { get; set; }

        public DateTime MeterBillingDate { get; set; }
        public string CurrentUnitkWh { get; set; }
        public string PreviousUnitkWh { get; set; }
        public string PeakEnergyUnitkWh { get; set; }
        public string OffPeakEnergyUnitkWh { get; set; }
        public string HolidayEnergyUnitkWh { get; set; }

        public string PeakDemandUnitkW { get; set; }
    }
}
