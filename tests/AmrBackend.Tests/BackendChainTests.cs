using System;
using System.Globalization;
using System.Threading.Tasks;
using AMR_Backend_DB;
using AmrBackend;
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
        string serial = "9" + DateTime.Now.Ticks.ToString().Substring(9);
        try
        {
            BackendResult first = await client.HandleClientAsyncGetLast("127.0.0.1", backend.Port, serial);
            Assert.True(first.OperationResult, first.ErrorMessage);
            DateTime now = DateTime.Now;
            DateTime readBack = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute / 15 * 15, 0).AddDays(-5);
            Assert.Equal(readBack, DateTime.Parse(first.ReturnMessage, CultureInfo.InvariantCulture));

            string sql = "INSERT INTO `" + serial + "` (DateTimeStamp, FlagStatus, `EnergyWh(imp)`) VALUES " +
                "('2026-03-01 00:15:00','',5),('2026-03-01 00:30:00','',7)";
            Assert.True((await client.HandleClientAsyncInsert("127.0.0.1", backend.Port, 2, sql)).OperationResult);
            BackendResult last = await client.HandleClientAsyncGetLast("127.0.0.1", backend.Port, serial);
            Assert.Equal("2026-03-01 00:30:00", last.ReturnMessage);

            string one = "INSERT INTO `" + serial + "` (DateTimeStamp) VALUES ('2026-03-01 00:45:00')";
            BackendResult wrongCount = await client.HandleClientAsyncInsert("127.0.0.1", backend.Port, 3, one);
            Assert.False(wrongCount.OperationResult);
            Assert.Equal("INSERT Incomplete", wrongCount.ErrorMessage);
        }
        finally
        {
            backend.Stop();
        }
    }
}
