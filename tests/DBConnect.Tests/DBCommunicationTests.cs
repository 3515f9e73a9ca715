using System;
using DBConnect;
using Xunit;

// Needs the project's MariaDB (db/start.sh) on 127.0.0.1:53309.
public class DBCommunicationTests
{
    [Fact]
    public void NewestTableRevisionTakesRowsAndGivesNewestStamp()
    {
        string table = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
        var db = new DBCommunication("127.0.0.1", 53309);
        db.ReadBackDays = 3;
        DBResult created = db.CreateTableRev05(table, "60", "EVERY 1 DAY", "15:00:00");
        Assert.True(created.OperationResult, created.ErrorMessage);

        DateTime now = DateTime.Now;
        DateTime expected = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute / 15 * 15, 0).AddDays(-3);
        DBResult empty = db.GetLastestDataRev02(table);
        Assert.True(empty.OperationResult);
        Assert.Equal(expected, empty.LastestData);

        string sql = string.Format("INSERT INTO `{0}` (DateTimeStamp, FlagStatus, `EnergyWh(imp)`) VALUES " +
            "('2026-01-02 00:15:00','',10),('2026-01-02 00:45:00','',30),('2026-01-02 00:30:00','',20)", table);
        Assert.True(db.InsertDataToTableRev01(3, sql).OperationResult);
        Assert.Equal(new DateTime(2026, 1, 2, 0, 45, 0), db.GetLastestDataRev02(table).LastestData);

        // A row count that does not match what the server took is reported, and a duplicate stamp fails.
        string one = string.Format("INSERT INTO `{0}` (DateTimeStamp) VALUES ('2026-01-03 00:00:00')", table);
        Assert.Equal("INSERT Incomplete", db.InsertDataToTableRev01(2, one).ErrorMessage);
        Assert.False(db.InsertDataToTableRev01(1, one).OperationResult);
    }
}
