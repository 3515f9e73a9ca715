/*
 * Writes a two-meter table to a new temporary folder through SqliteDB and reads the resulting
 * HHU1.db back. It then checks the meter order, the name text, the Pole_Number column and the null
 * returned for a file that does not exist.
 */
using System;
using System.Data;
using System.IO;
using UX_EvaluationPro;
using Xunit;

// The code joins paths with backslashes: run with MONO_IOMAP=all, as .ci/run does.
public class SqliteDBTests
{
    [Fact]
    public void HHUDatabaseWrittenForExportReadsBackItsMeters()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        DataTable meters = new DataTable("HHU1");
        foreach (string c in new[] { "id", "meter_name", "meter_model", "meter_serial", "bluetooth_address", "are_name", "grp_name", "meter_hhu_id", "meter_location", "meter_latitude", "meter_longitude", "meter_status", "meter_remark" })
        {
            meters.Columns.Add(c);
        }
        // The id 2 row is added before the id 1 row, and its name has an apostrophe. The read-back
        // expects M1 first and the name as ONeil, with the apostrophe dropped.
        meters.Rows.Add("2", "O'Neil", "SX4", "S2", "00:11", "North", "G1", "1", "", "", "", "1", "");
        meters.Rows.Add("1", "M1", "SX4", "S1", "00:12", "North", "G1", "1", "", "", "", "0", "");
        var db = new SqliteDB();
        Assert.True(db.CreateSQLiteDBFilesRev3(meters, dir, "3", null));

        DataTable read = new SqliteDB().ReadMeterDataFromHHUDatabase(Path.Combine(dir, "HHU1.db"));
        Assert.Equal(new object[] { "M1", "ONeil" }, new[] { read.Rows[0]["meter_name"], read.Rows[1]["meter_name"] });
        Assert.Equal("G1", read.Rows[1]["Pole_Number"]);
        Assert.Null(new SqliteDB().ReadMeterDataFromHHUDatabase(Path.Combine(dir, "none.db")));
        Directory.Delete(dir, true);
    }
}
