/*
 * Holds a read's outcome: a success flag, the meter serial, load profile rows in a DataTable, and
 * an error text.
 */
using Gurux.Common;
using Gurux.DLMS;
using Gurux.DLMS.Enums;
using System.Data;

namespace VellaDor
{
    public class AMRresult
    {
        public bool ReadResult { get; set; }
        public string MeterSerial { get; set; }
        public DataTable LoadProfileData { get; set; }
        public string ErrorMessage { get; set; }
    }
}
