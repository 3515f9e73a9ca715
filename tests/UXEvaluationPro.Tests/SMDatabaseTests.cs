/*
 * Checks SMDatabase on its own: billing reports on both the plain and the SX4 path, meters and
 * jobs filtered by user level, job edits and removals, and the process manager list. xUnit builds
 * a new instance of the class for each test, so the constructor's copy runs before every test. All
 * checks go through the same methods the program calls, and row order and column positions are
 * part of what they assert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using UX_EvaluationPro;
using Xunit;

// Each test starts on a new copy of the shipped SMDB.sdf in the working directory, as the program runs.
public class SMDatabaseTests
{
    /// <summary>
    /// Field initializers run before the constructor body, so this instance exists before the
    /// database file is copied into place.
    /// </summary>
    private readonly SMDatabase db = new SMDatabase();

    public SMDatabaseTests()
    {
        // Relative paths below, and the plain "SMDB.sdf" the database opens, resolve against this
        // folder.
        Environment.CurrentDirectory = ProgramDomain.Directory;
        // The last argument overwrites a file an earlier test changed, so every test starts from
        // the shipped rows.
        File.Copy(Path.Combine("Model", "SMDB.sdf"), "SMDB.sdf", true);
    }

    [Fact]
    public void BillingReportSavedListedAndRemovedByEF()
    {
        // The second report has no billing_data, so a null payload must also save and list.
        db.SaveBillingReport(new TblBillingReport { billing_report_name = "A", billing_data = "1,2" });
        db.SaveBillingReport(new TblBillingReport { billing_report_name = "B" });
        var list = db.LoadBillingReportList();
        Assert.Equal(new[] { "A", "B" }, list.Select(r => r.billing_report_name));
        // Removal is by billing_id, not by name, so only A goes and B is left as the single row.
        db.RemoveBillingReport(list[0].billing_id);
        Assert.Equal("B", db.LoadBillingReportList().Single().billing_report_name);
    }

    [Fact]
    public void SX4BillingReportsSavedBySqlCeAreListedAndRemovedByEF()
    {
        // The list is saved to BaseDirectory + "SMDB.sdf", the same file as the working directory's here.
        string[] left = ProgramDomain.Run(() =>
        {
            var db = new SMDatabase();
            db.SaveBillingReportSX4(new List<TblBillingReportSX4>
            {
                new TblBillingReportSX4 { billing_report_name = "A", billing_data_value = "1.5,2" },
                new TblBillingReportSX4 { billing_report_name = "B" },
            });
            var saved = db.LoadBillingReportListSX4();
            // The loaded list numbers billing_id from 0 in list order, so 0 removes A.
            db.RemoveBillingReportSX4(0);
            // Each saved row becomes id, name and value run together: 0 + "A" + "1.5,2" gives
            // "0A1.5,2", and B with no value gives "1B". Then come the names left after the
            // removal, here only "B".
            return saved.Select(r => r.billing_id + r.billing_report_name + r.billing_data_value)
                .Concat(db.LoadBillingReportListSX4().Select(r => r.billing_report_name)).ToArray();
        });
        Assert.Equal(new[] { "0A1.5,2", "1B", "B" }, left);
    }

    [Fact]
    public void MetersAndJobsOfOneUserLevelKeptByBothPaths()
    {
        // SaveMeterDetail is given columns by name, with userLevel last.
        DataTable meters = new DataTable();
        foreach (string c in new[] { "meterName", "meterGroup", "meterIp", "meterPort", "meterRemark1", "meterRemark2", "meterRemark3", "meterSecretKey", "meterAuthenKey", "meterEncyptKey", "meterMasterKey", "userLevel" })
        {
            meters.Columns.Add(c);
        }
        // M1 belongs to level 2 and M2 to level 3, so a level 2 load must drop M2.
        meters.Rows.Add("M1", "07", "127.0.0.1", "4059", "", "", "", "", "", "", "", "2");
        meters.Rows.Add("M2", "08", "127.0.0.1", "4060", "", "", "", "", "", "", "", "3");
        db.SaveMeterDetail(meters);
        // The result table is filled by position: "name" is the third column and "group" the
        // fourth.
        DataTable shown = db.LoadMeterDetailList(new DataTable { Columns = { "select", "index", "name", "group", "ip", "port", "r1", "r2", "r3", "k1", "k2", "k3", "k4", "level" } }, 2);
        Assert.Equal("M1", shown.Rows.Cast<DataRow>().Single()["name"]);
        // The group keeps its leading zero, so it is stored and read back as text.
        Assert.Equal("07", shown.Rows[0]["group"]);

        DataTable jobs = new DataTable();
        foreach (string c in new[] { "jobName", "jobType", "jobFullFilePath", "jobExecuteTime", "jobEnable", "jobStatus", "meterName" })
        {
            jobs.Columns.Add(c);
        }
        jobs.Rows.Add("J1", "Read", @"C:\jobs\read.prg", "2026-01-02 03:04:05", "True", "2", "M1");
        jobs.Rows.Add("J2", "Read", @"C:\jobs\read.prg", "2026-01-02 03:04:05", "True", "0", "M2");
        db.SaveJobDetail(jobs);
        // Eighteen object-typed columns, so LoadJobDetailList can fill them by position with both
        // strings and a DateTime.
        var load = new DataTable();
        for (int i = 0; i < 18; i++)
        {
            load.Columns.Add("c" + i, typeof(object));
        }
        // Only J1 comes back, because its meter M1 is at level 2.
        DataRow job = db.LoadJobDetailList(load, 2).Rows.Cast<DataRow>().Single();
        Assert.Equal("J1", job["c3"]);
        // The full path is shown shortened to its root and file name, with "..." between them.
        Assert.Equal(@"C:\...\read.prg", job["c6"]);
        Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), job["c7"]);
        // A stored status of "2" reads back as "Incomplete" in the tenth column.
        Assert.Equal("Incomplete", job["c9"]);

        // Editing an incomplete job queues it again, and a disabled job reads back disabled.
        DataTable edit = db.LoadJobDetailList("J1", "job", 2);
        // The row looked up by job name has no jobStatus column (Columns.Add would throw on a
        // duplicate), so the test adds it with the shown text.
        edit.Columns.Add("jobStatus");
        edit.Rows[0]["jobStatus"] = "Incomplete";
        edit.Rows[0]["jobEnable"] = "False";
        db.EditJobDetail(edit.Select());
        // The status is again the tenth column, here named "status", after EditJobDetail has
        // stored the edited row.
        Assert.Equal("Redo", db.LoadJobDetailList(new DataTable { Columns = { "a", "b", "c", "d", "e", "f", "g", "h", "enable", "status", "k", "l", "m", "n", "o", "p", "q", "r" } }, 2).Rows[0]["status"]);
        Assert.Equal("False", db.LoadJobDetailList("M1", "meter", 2).Rows[0]["jobEnable"]);

        db.RemoveJobList(edit.Rows[0]["jobId"].ToString());
        // RemoveMeterList takes names already quoted and comma-separated.
        db.RemoveMeterList("'M1', 'M2'");
        Assert.Empty(db.LoadJobDetailList("J1", "job", 2).Rows);
        // An empty clone of the shown table is filled from every level, so no rows means both
        // meters were removed.
        Assert.Equal(0, db.LoadMeterDetaiAllLV(shown.Clone()).Rows.Count);
    }

    [Fact]
    public void ProcessManagerGroupSwitchedOnAndShownByItsSuffix()
    {
        DataTable list = db.LoadProcessManager(new DataTable());
        // The shipped database holds five process rows, and the first is group "01".
        Assert.Equal(5, list.Rows.Count);
        Assert.Equal("01", list.Rows[0]["process_group"]);
        list.Rows[0]["process_status"] = "True";
        db.UpdateProcessManager(list);
        Assert.Equal("True", db.LoadProcessManager(new DataTable()).Rows[0]["process_status"]);
        // Setting a group's status to "True" does not by itself add a row to the running process
        // list.
        Assert.Empty(db.LoadRunningProcess().Rows);
    }
}
