/*
 * Exercises DBCommunication on a live server: creating a table, checking that it exists, reading
 * its newest stamp, and inserting with a row count that is checked. With no rows, the newest stamp
 * is the current quarter hour taken back by ReadBackDays. With rows, it is the latest stamp, not
 * the last one inserted. The meter list test puts one selected and one unselected meter straight
 * into meter_value_info and removes both in finally.
 */
using System;
using System.Data;
using System.Linq;
using DBConnect;
using MySqlConnector;
using Xunit;

// Needs the project's MariaDB (db/start.sh) on 127.0.0.1:53309.
public class DBCommunicationTests
{
    [Fact]
    public void NewestTableRevisionTakesRowsAndGivesNewestStamp()
    {
        // A random 't'-prefixed name keeps runs apart, and the table is left in place afterwards.
        string table = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
        var db = new DBCommunication("127.0.0.1", 53309);
        db.ReadBackDays = 3;
        DBResult created = db.CreateTableRev05(table, "60", "EVERY 1 DAY", "15:00:00");
        Assert.True(created.OperationResult, created.ErrorMessage);
        Assert.True(db.CheckExistTableRev01(table).TableExist);

        DateTime now = DateTime.Now;
        // With ReadBackDays = 3, a call at 14:52 expects 14:45 three days earlier.
        DateTime expected = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute / 15 * 15, 0).AddDays(-3);
        DBResult empty = db.GetLastestDataRev02(table);
        Assert.True(empty.OperationResult);
        Assert.Equal(expected, empty.LastestData);

        // The rows go in out of order, so the 00:45 answer shows that the newest stamp is the
        // latest value, not the last row inserted.
        string sql = string.Format("INSERT INTO `{0}` (DateTimeStamp, FlagStatus, `EnergyWh(imp)`) VALUES " +
            "('2026-01-02 00:15:00','',10),('2026-01-02 00:45:00','',30),('2026-01-02 00:30:00','',20)", table);
        Assert.True(db.InsertDataToTableRev01(3, sql).OperationResult);
        Assert.Equal(new DateTime(2026, 1, 2, 0, 45, 0), db.GetLastestDataRev02(table).LastestData);

        // A row count that does not match what the server took is reported, and a duplicate stamp fails.
        string one = string.Format("INSERT INTO `{0}` (DateTimeStamp) VALUES ('2026-01-03 00:00:00')", table);
        Assert.Equal("INSERT Incomplete", db.InsertDataToTableRev01(2, one).ErrorMessage);
        // The mismatched call above still stored its row, so this second insert of the same stamp
        // fails as a duplicate.
        Assert.False(db.InsertDataToTableRev01(1, one).OperationResult);
    }

    [Fact]
    public void MeterListHoldsOnlySelectedMetersWithTheLinkParameters()
    {
        string serial = "m" + Guid.NewGuid().ToString("N").Substring(0, 9);
        using (var ux = new MySqlConnection("Server=127.0.0.1; Port=53309; Database=ux_evaluation_pro; Uid=root; Pwd=CHANGE_ME"))
        {
            ux.Open();
            // The first meter has select 1 and the second has select 0, and only the first may
            // appear in the list.
            var add = new MySqlCommand("INSERT INTO meter_value_info (`select`, meter_serial, ip_address, ip_port, commu_port) VALUES (1, @s, '127.0.0.1', '4059', 'TCP/IP'), (0, @u, '127.0.0.1', '4060', 'TCP/IP')", ux);
            add.Parameters.AddWithValue("@s", serial);
            add.Parameters.AddWithValue("@u", serial + "u");
            add.ExecuteNonQuery();
            try
            {
                var db = new DBCommunication("127.0.0.1", 53309);
                DataTable list = db.GetMeterDataList("ux_evaluation_pro", "meter_value_info");
                DataRow row = list.Rows.Cast<DataRow>().Single(r => r["meter_serial"].ToString() == serial);
                Assert.Equal("4059", row["ip_port"].ToString());
                Assert.Equal("5", row["clientid"].ToString());
                Assert.DoesNotContain(list.Rows.Cast<DataRow>(), r => r["meter_serial"].ToString() == serial + "u");
                // Listing a meter creates no table for its serial.
                Assert.False(db.CheckExistTableRev01(serial).TableExist);
            }
            finally
            {
                // Cleanup runs in finally, so a failed assert leaves no test meters behind.
                var del = new MySqlCommand("DELETE FROM meter_value_info WHERE meter_serial IN (@s, @u)", ux);
                del.Parameters.AddWithValue("@s", serial);
                del.Parameters.AddWithValue("@u", serial + "u");
                del.ExecuteNonQuery();
            }
        }
    }
}
