/*
 * Reads a meter list and per-meter readings from two MySQL databases on the same server. The
 * constructor builds one connection per database with shared credentials; each method opens the
 * connection it needs only when it is closed and leaves it open afterwards. GetMeterList reads
 * meter details, removes "advance" models, then queries each meter's own table for its newest
 * timestamp. GetLoadProfile reads one meter's rows over a date range. GetMeterList logs and
 * swallows failures, while GetLoadProfile treats a missing meter table as no data and rethrows
 * anything else.
 */
using System;
using System.Data;
using MySqlConnector;
using System.Linq;
using System.Globalization;

namespace TOU_Report
{
    public class DBConnection
    {
        /// <summary>
        /// Matches the alias given to the `EnergyWh(imp)` column in GetLoadProfile, so callers can
        /// read that column by this constant.
        /// </summary>
        public const string LP_COL_ENERGY_Wh_IMP = "energy_wh_imp";

        /// <summary>
        /// Connections are closed only in the error handlers; otherwise they stay open between
        /// calls and are reused.
        /// </summary>
        private MySqlConnection MySqlConn_UX;
        private MySqlConnection MySqlConn_Amr;

        private const string DB_UX = "ux_evaluation_pro";
        private const string DB_Amr = "amr_fenvitia_meter";
        /// <summary>
        /// Both connection strings differ only in the database name. No connection is opened here.
        /// </summary>
        public DBConnection(string server, string port, string username, string password)
        {
            string mySqlConnectingString = $"server={server}; port={port}; database={DB_UX}; uid={username}; pwd={password}";
            MySqlConn_UX = new MySqlConnection(mySqlConnectingString);

            mySqlConnectingString = $"server={server}; port={port}; database={DB_Amr}; uid={username}; pwd={password}";
            MySqlConn_Amr = new MySqlConnection(mySqlConnectingString);
        }

        /// <summary>
        /// Splices a meter serial in as a table name, which cannot be a query parameter: it wraps
        /// it in backticks and doubles inner ones, so ab`c becomes `ab``c`. Null becomes an empty
        /// name.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "`" + (name ?? string.Empty).Replace("`", "``") + "`";
        }

        public DataTable GetMeterList()
        {
            DataTable dt = new DataTable();
            try
            {
                if (MySqlConn_UX.State == ConnectionState.Closed)
                {
                    MySqlConn_UX.Open();
                }

                MySqlCommand MySqlComm;

                string mySqlCommand = "SELECT meter_name, meter_serial, location_info, meter_model FROM meter_value_info;";
                MySqlComm = new MySqlCommand(mySqlCommand, MySqlConn_UX);
                using (MySqlDataAdapter MySqlAdapt = new MySqlDataAdapter(MySqlComm))
                {
                    MySqlAdapt.Fill(dt);
                }

                // Meters whose model is "advance" (case-insensitive) are dropped. A null
                // meter_model is kept.
                var meterRows = dt.AsEnumerable().Where(r => !string.Equals(r.Field<string>("meter_model"), "advance", StringComparison.OrdinalIgnoreCase));
                // CopyToDataTable throws on an empty sequence, so Clone keeps the columns with no
                // rows when every meter is removed.
                dt = meterRows.Any() ? meterRows.CopyToDataTable() : dt.Clone();
                dt.Columns.Add("last_lp_record", typeof(string));

                if (MySqlConn_Amr.State == ConnectionState.Closed)
                {
                    MySqlConn_Amr.Open();
                }

                foreach (DataRow row in dt.Rows)
                {
                    // One query per meter; the newest DateTimeStamp is the latest reading. A meter
                    // with no table is treated like an empty table.
                    mySqlCommand = $"SELECT DateTimeStamp AS last_lp_record FROM {DB_Amr}.{QuoteIdentifier(Convert.ToString(row["meter_serial"]))} ORDER BY DateTimeStamp DESC LIMIT 1;";
                    MySqlComm = new MySqlCommand(mySqlCommand, MySqlConn_Amr);

                    object ret;
                    try
                    {
                        // Null comes back when the table has no rows. A NULL timestamp returns
                        // DBNull, whose text is empty, so TryParse fails and the cell is cleared.
                        ret = MySqlComm.ExecuteScalar();
                    }
                    catch (MySqlException ex) when (ex.ErrorCode == MySqlErrorCode.NoSuchTable)
                    {
                        ret = null;
                    }
                    if (ret == null)
                    {
                        row["last_lp_record"] = null;
                    }
                    else
                    {
                        // Parsing uses the thread's current culture; the output is always
                        // day/month/year and 24-hour time, whatever that culture is.
                        if (DateTime.TryParse(ret.ToString(), out DateTime tempDateTime))
                        {
                            row["last_lp_record"] = tempDateTime.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            row["last_lp_record"] = null;
                        }
                    }
                }
                
            }
            catch(Exception e)
            {
                // Only the stack trace is written. The table returned may be only partly
                // processed, with some last_lp_record cells unset or unfiltered rows.
                Console.WriteLine(e.StackTrace);
                MySqlConn_UX.Close();
                MySqlConn_Amr.Close();
            }

            return dt;
        }

        public DataTable GetLoadProfile(string meterSerial, DateTime fromDate, DateTime toDate)
        {
            DataTable dt = new DataTable();

            try
            {
                if (MySqlConn_Amr.State == ConnectionState.Closed)
                {
                    MySqlConn_Amr.Open();
                }

                MySqlCommand MySqlComm;

                // The range starts at 00:15 on fromDate's day, ignoring its time, and ends one day
                // after toDate with toDate's time kept; a toDate at midnight on day E gives an end
                // of midnight starting day E+1. BETWEEN includes both ends.
                string sFromDate = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 00, 15, 00).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                string sToDate = toDate.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                // Only the table name is spliced in; the bounds are bound as parameters in
                // yyyy-MM-dd HH:mm:ss text.
                string mySqlCommand = $"SELECT DateTimeStamp AS datetime, FlagStatus AS flag, `EnergyWh(imp)` AS energy_wh_imp FROM {DB_Amr}.{QuoteIdentifier(meterSerial)} WHERE DateTimeStamp BETWEEN @fromDate AND @toDate;";
                MySqlComm = new MySqlCommand(mySqlCommand, MySqlConn_Amr);
                MySqlComm.Parameters.AddWithValue("@fromDate", sFromDate);
                MySqlComm.Parameters.AddWithValue("@toDate", sToDate);
                using (MySqlDataAdapter MySqlAdapt = new MySqlDataAdapter(MySqlComm))
                {
                    MySqlAdapt.Fill(dt);
                }
            }
            catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.NoSuchTable)
            {
                // A meter with no table yet has no readings.
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
                // Closing before rethrowing means the next call reopens the connection.
                MySqlConn_Amr.Close();
                throw;
            }

            // When the meter's table is missing, this table has no columns at all, not just no
            // rows.
            return dt;
        }
    }
}
