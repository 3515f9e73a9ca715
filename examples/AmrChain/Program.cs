// Example for 001, 003 and 004 together: the AMR chain.
// 004 reads the meter's load profile, 003 asks the back end for the last stored stamp and sends the new
// rows as INSERT (demand and energy in whole W and Wh, as the AMR reading process stores them), 001
// reads back what the meter's table now holds; the meter gets its row in
// ux_evaluation_pro.meter_value_info with CT 1, so that 002's TOU report lists it and 005's TOU billing reads it.
// Usage: mono AmrChainExample.exe <meter host> <meter port> <client id> <password> <serial> <back end port> [from yyyy-MM-ddTHH:mm:ss]
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using AMR_Backend_DB;
using DBConnect;
using MySqlConnector;
using VellaDor;

namespace AmrChainExample
{
    static class Program
    {
        static readonly string[] TableColumns = { "DateTimeStamp", "FlagStatus", "DemandW(imp)", "DemandW(exp)", "DemandWNet(imp-exp)",
            "Demandvar(imp)", "Demandvar(exp)", "DemandvarNet(imp-exp)", "EnergyWh(imp)", "EnergyWh(exp)", "Energyvarh(imp)",
            "Energyvarh(exp)", "VoltageA", "VoltageB", "VoltageC", "CurrentA", "CurrentB", "CurrentC", "PFAllPhase" };

        static int Main(string[] args)
        {
            if (args.Length < 6)
            {
                Console.Error.WriteLine("Usage: AmrChainExample <meter host> <meter port> <client id> <password> <serial> <back end port> [from]");
                return 1;
            }
            string serial = args[4];
            int backendPort = int.Parse(args[5]);
            var backend = new MyTCPClient();

            BackendResult last = backend.HandleClientAsyncGetLast("127.0.0.1", backendPort, serial).Result;
            if (!last.OperationResult)
            {
                Console.WriteLine("GETLAST failed: " + last.ErrorMessage);
                return 1;
            }
            DateTime lastStamp = DateTime.Parse(last.ReturnMessage.Trim(), CultureInfo.InvariantCulture);
            Console.WriteLine("Last stored: " + lastStamp.ToString("yyyy-MM-dd HH:mm:ss"));
            DateTime from = args.Length > 6 ? DateTime.Parse(args[6], CultureInfo.InvariantCulture) : lastStamp;

            var meter = new DLMSMeter();
            AMRresult read = meter.ReadLoadProfileViaTcpIP_RS232(args[0], int.Parse(args[1]), byte.Parse(args[2]), args[3], serial, from, DateTime.Now).Result;
            if (!read.ReadResult)
            {
                Console.WriteLine("Load profile read failed: " + read.ErrorMessage);
                return 1;
            }
            DataTable lp = read.LoadProfileData;
            string[] columns = TableColumns.Where(c => lp.Columns.Contains(c)).ToArray();
            var rows = lp.Rows.Cast<DataRow>()
                .Where(r => DateTime.Parse(r["DateTimeStamp"].ToString(), CultureInfo.InvariantCulture) > (from < lastStamp ? from : lastStamp)).ToList();
            Console.WriteLine("Read " + lp.Rows.Count + " rows, " + rows.Count + " new");
            if (rows.Count > 0)
            {
                // MyTCPClient sends the SQL text itself: the values are written as literals without '?'.
                string sql = "INSERT INTO `" + serial + "` (" + string.Join(",", columns.Select(c => "`" + c + "`")) + ") VALUES " +
                    string.Join(",", rows.Select(r => "(" + string.Join(",", columns.Select(c => Literal(c, r[c]))) + ")"));
                BackendResult insert = backend.HandleClientAsyncInsert("127.0.0.1", backendPort, rows.Count, sql).Result;
                Console.WriteLine(insert.OperationResult ? "INSERT OK" : "INSERT failed: " + insert.ErrorMessage);
            }

            DBResult stored = new DBCommunication().GetLastestDataRev02(serial);
            Console.WriteLine("Newest stamp in amr_fenvitia_meter." + serial + ": " + stored.LastestData.ToString("yyyy-MM-dd HH:mm:ss"));

            using (var ux = new MySqlConnection("Server=127.0.0.1; Port=53309; Database=ux_evaluation_pro; Uid=root; Pwd=<password>"))
            {
                ux.Open();
                var add = new MySqlCommand("INSERT INTO meter_value_info (meter_name, meter_serial, location_info, meter_model, ip_address, ip_port, commu_port, meter_ct) " +
                    "SELECT @serial, @serial, '', 'SM', @host, @port, 'TCP/IP', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM meter_value_info WHERE meter_serial = @serial)", ux);
                add.Parameters.AddWithValue("@serial", serial);
                add.Parameters.AddWithValue("@host", args[0]);
                add.Parameters.AddWithValue("@port", args[1]);
                add.ExecuteNonQuery();
            }
            return 0;
        }

        // 004 gives demand and energy in kW and kWh (its 0.001 scale); 001's columns and 002 take whole W and Wh.
        static string Literal(string column, object value)
        {
            if (value == null || value == DBNull.Value) return "NULL";
            if ((column.StartsWith("Demand") || column.StartsWith("Energy")) && value is string)
                return Math.Round(decimal.Parse((string)value, CultureInfo.CurrentCulture) * 1000).ToString(CultureInfo.InvariantCulture);
            if (value is string) return "'" + ((string)value).Replace("'", "''").Replace("?", "") + "'";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
