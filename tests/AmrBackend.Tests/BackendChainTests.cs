using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using AMR_Backend_DB;
using AmrBackend;
using MySqlConnector;
using VellaDor.Tests;
using Xunit;

// 003's MyTCPClient against the back end stand-in, which stores through 001 (needs db/start.sh).
public class BackendChainTests
{
    [Fact]
    public async Task GetLastCreatesTableThenInsertMovesTheNewestStamp()
    {
        var backend = new Backend(0);
        backend.Start();
        var client = new MyTCPClient();
        // The low digits of the current tick count make a numeric serial that an earlier run has
        // most likely not used.
        string serial = "9" + DateTime.Now.Ticks.ToString().Substring(9);
        try
        {
            BackendResult first = await client.HandleClientAsyncGetLast("127.0.0.1", backend.Port, serial);
            Assert.True(first.OperationResult, first.ErrorMessage);
            DateTime now = DateTime.Now;
            // For example, at 10:37 the expected answer is 10:30 five days earlier, because
            // minutes are rounded down to a quarter hour.
            DateTime readBack = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute / 15 * 15, 0).AddDays(-5);
            Assert.Equal(readBack, DateTime.Parse(first.ReturnMessage, CultureInfo.InvariantCulture));

            string sql = "INSERT INTO `" + serial + "` (DateTimeStamp, FlagStatus, `EnergyWh(imp)`) VALUES " +
                "('2026-03-01 00:15:00','',5),('2026-03-01 00:30:00','',7)";
            // The 2 is the number of rows in the statement, and a count that differs from what the
            // server inserted makes the call fail.
            Assert.True((await client.HandleClientAsyncInsert("127.0.0.1", backend.Port, 2, sql)).OperationResult);
            BackendResult last = await client.HandleClientAsyncGetLast("127.0.0.1", backend.Port, serial);
            Assert.Equal("2026-03-01 00:30:00", last.ReturnMessage);

            string one = "INSERT INTO `" + serial + "` (DateTimeStamp) VALUES ('2026-03-01 00:45:00')";
            // Three rows are claimed for a one-row statement, so the back end reports the
            // mismatch.
            BackendResult wrongCount = await client.HandleClientAsyncInsert("127.0.0.1", backend.Port, 3, one);
            Assert.False(wrongCount.OperationResult);
            Assert.Equal("INSERT Incomplete", wrongCount.ErrorMessage);
        }
        finally
        {
            backend.Stop();
        }
    }

    // The AMR chain example with the README's sample meter: 004's kW and kWh are stored as whole W and Wh,
    // and the meter's row has a CT that 005's TOU billing reads as it does (Convert.ToDouble of the text).
    [Fact]
    public void AmrChainExampleStoresTheSampleMetersDemandAndEnergyInWh()
    {
        // This connection is used only for checking the stored values and for cleanup, outside the
        // chain.
        const string db = "Server=127.0.0.1; Port=53309; Uid=root; Pwd=CHANGE_ME";
        var backend = new Backend(0);
        backend.Start();
        string serial = "9" + DateTime.Now.Ticks.ToString().Substring(9);
        try
        {
            using (var meter = new MeterStandInProcess(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-meter.txt"))))
            {
                string[] args = { "127.0.0.1", meter.Port.ToString(), "1", "12345678", serial, backend.Port.ToString(), "2024-01-02T00:00:00" };
                Assert.Equal(0, Assembly.Load("AmrChainExample").EntryPoint.Invoke(null, new object[] { args }));
            }
            var stored = new DataTable();
            new MySqlDataAdapter("SELECT `DemandW(imp)`, `EnergyWh(imp)` FROM amr_fenvitia_meter.`" + serial + "` ORDER BY DateTimeStamp", db).Fill(stored);
            // ItemArray is flattened row by row, so the values come in pairs of demand then
            // energy, in stamp order, and the integer columns read back as long.
            Assert.Equal(new object[] { 1200L, 300L, 1300L, 325L, 1250L, 312L, 1400L, 350L }, stored.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
            var row = new MySqlDataAdapter("SELECT meter_ct FROM ux_evaluation_pro.meter_value_info WHERE meter_serial = @serial", db);
            row.SelectCommand.Parameters.AddWithValue("@serial", serial);
            var rows = new DataTable();
            row.Fill(rows);
            // meter_ct is read as text and converted, as the billing side does, and it must come
            // to 1.
            Assert.Equal(1.0, Convert.ToDouble(rows.Rows.Cast<DataRow>().Single()["meter_ct"].ToString()));
        }
        finally
        {
            backend.Stop();
            using (var c = new MySqlConnection(db))
            {
                c.Open();
                // The serial is made only of digits generated above, so it can be joined into the
                // SQL, and the event removed is the one named after the table.
                new MySqlCommand("DROP TABLE IF EXISTS amr_fenvitia_meter.`" + serial + "`; DROP EVENT IF EXISTS amr_fenvitia_meter.`Event_" + serial + "`; " +
                    "DELETE FROM ux_evaluation_pro.meter_value_info WHERE meter_serial = '" + serial + "'", c).ExecuteNonQuery();
            }
        }
    }
}
