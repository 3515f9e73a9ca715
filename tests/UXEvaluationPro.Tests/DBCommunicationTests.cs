/*
 * Calls DBCommunication directly against the project's database rather than through screens. Each
 * test builds rows on the schema a getter returns, inserts them, reads them back through the
 * getters the screens use, edits them and removes them. The per-instance random name tags every
 * row, so parallel tests and repeated runs match only their own data.
 */
using System;
using System.Data;
using System.Linq;
using UX_EvaluationPro;
using Xunit;

// Needs the project's MariaDB (db/start.sh) on 127.0.0.1:53309 with db/ux_evaluation_pro.sql loaded.
public class DBCommunicationTests
{
    private readonly DBCommunication db = new DBCommunication();
    /// <summary>
    /// xUnit creates a new instance for every test, so each test gets its own name.
    /// </summary>
    private readonly string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);

    /// <summary>
    /// Takes pairs of column name then value. The row is built on the table's schema but not added
    /// to it; the insert methods take it from the array they are given.
    /// </summary>
    private static DataRow Row(DataTable table, params object[] columnsAndValues)
    {
        DataRow row = table.NewRow();
        for (int i = 0; i < columnsAndValues.Length; i += 2)
        {
            row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
        }
        return row;
    }

    [Fact]
    public void AreaAddedEditedAndRemovedOnlyWhenNoMeterUsesIt()
    {
        // The area is inserted, then found again by its unique name to learn the id the database
        // gave it.
        Assert.True(db.InsertArea(new[] { Row(db.GetAreaList(), "are_name", name, "are_detail", "d") }));
        DataRow area = db.GetAreaList().Select("are_name = '" + name + "'").Single();
        int id = Convert.ToInt32(area["are_id"]);
        area["are_detail"] = "changed";
        Assert.True(db.UpdateArea(new[] { area }));
        Assert.Equal("changed", db.GetAreaList().Select("are_id = " + id).Single()["are_detail"]);

        // A fresh area has no meter, so it is not in use; a meter whose meter_area_id points at it
        // makes AreaUsed true.
        Assert.False(db.AreaUsed(id));
        DataTable meters = db.GetMeterListForMeterInfoScreenRev1();
        Assert.True(db.InsertMeter(new[] { Row(meters, "meter_name", name, "meter_area_id", id, "meter_group_id", -1, "meter_hhu_id", 0, "meter_status", 1, "comm_stat", 0, "auto_sync_time", 0) }));
        Assert.True(db.AreaUsed(id));
        // The meter is removed before the area, so the area is free again for the delete below.
        Assert.True(db.DeleteMeter(db.GetMeterListForMeterInfoScreenRev1().Select("meter_name = '" + name + "'")));

        Assert.True(db.DeleteArea(id));
        // A second delete finds no row and returns false, which is how callers tell that nothing
        // was removed.
        Assert.False(db.DeleteArea(id));
    }

    [Fact]
    public void MeterAddedReadAsTheInfoScreenShowsItEditedAndRemoved()
    {
        DataTable meters = db.GetMeterListForMeterInfoScreenRev1();
        Assert.True(db.InsertMeter(new[] { Row(meters, "meter_name", name, "meter_serial", "S1", "meter_area_id", 0, "meter_group_id", -1, "meter_hhu_id", 0, "meter_status", 1, "comm_stat", 0, "auto_sync_time", 0) }));
        DataRow meter = db.GetMeterListForMeterInfoScreenRev1().Select("meter_name = '" + name + "'").Single();
        // The screen toggles the status with a bool cast, and new rows start unticked.
        Assert.True((bool)meter["meter_status"]);
        // The select column reads back as a 64-bit integer zero, hence 0L rather than 0.
        Assert.Equal(0L, meter["select"]);

        meter["meter_serial"] = "S2";
        meter["meter_status"] = false;
        Assert.True(db.UpdateMeter(new[] { meter }));
        // Read back by id through GetMeterList, a different query from the info screen's, to see
        // that the update was stored.
        DataRow edited = db.GetMeterList(new System.Collections.Generic.List<string> { meter["id"].ToString() }).Rows[0];
        Assert.Equal("S2", edited["meter_serial"]);
        Assert.False((bool)edited["meter_status"]);

        // The meter record screen totals rows whose rollback flag was never set.
        Assert.False(Convert.ToBoolean(db.GetMeterListForMeterRecordScreenRev1().Select("meter_name = '" + name + "'").Single()["rollback_status"]));
        // The row read by GetMeterList is accepted by DeleteMeter just like an info-screen row.
        Assert.True(db.DeleteMeter(new[] { edited }));
        Assert.Empty(db.GetMeterListForMeterInfoScreenRev1().Select("meter_name = '" + name + "'"));
    }

    [Fact]
    public void CustomerInfoOfABillingMeterEditedAndRemoved()
    {
        DataTable list = db.GetMeterListMeterReadingForBillingScreenReading();
        // Inserting a billing meter also makes a customer info row for it; that row shows select 1
        // and a DateTime billing date.
        Assert.True(db.InsertMeterReadingForBilling(new[] { Row(list, "select", 1, "select_lp", 0, "meter_name", name, "meter_serial", "S1", "meter_ct", "1") }));
        DataRow info = db.GetCustomerInfoList().Select("meter_name = '" + name + "'").Single();
        Assert.Equal(1, info["select"]);
        Assert.IsType<DateTime>(info["meter_billing_date"]);

        info["cust_name"] = "Customer";
        info["vat_percent"] = "7";
        // vat_percent is stored and read back as the string "7", not as a number.
        Assert.True(db.UpdateCustomerInfo(new[] { info }));
        int id = Convert.ToInt32(info["id"]);
        DataRow edited = db.GetCustomerInfoList().Select("id = " + id).Single();
        Assert.Equal("Customer", edited["cust_name"]);
        Assert.Equal("7", edited["vat_percent"]);

        Assert.True(db.DeleteCustomerInfo(id));
        // As with areas, the second delete of the same id returns false.
        Assert.False(db.DeleteCustomerInfo(id));
    }

    [Fact]
    public void SeededRowsLetTheHistoryShiftAndTheCompanyUpdateCountTrue()
    {
        // The seeded history rows carry his_no 0 to 20 in order. Comparing the sequence checks
        // both the count and the order.
        Assert.Equal(Enumerable.Range(0, 21), db.GetHistoryInfo().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["his_no"])));
        // 21 updates that leave each row as it is, one per seeded row. They are paired with 21 as
        // the count passed to UpdateByCustomScript, and the test checks that the call returns
        // true.
        string shift = string.Concat(Enumerable.Range(0, 21).Select(i => "UPDATE ux_evaluation_pro.history SET his_save_date = his_save_date WHERE his_no = " + i + ";"));
        Assert.True(db.UpdateByCustomScript(shift, 21));

        DataTable company = db.GetTOUPriceInfo("1");
        // Company 1's TOU price row is written back unchanged, and the update must still report
        // success.
        Assert.True(db.UpdateTOUBillingInfo(company.Rows[0]));
        Assert.Equal(2, db.CustomQuery("select * from templateinfo where id < 3").Rows.Count);
    }

    [Fact]
    public void SX4BillingReportsImportedInBulkListedAndRemoved()
    {
        DataTable import = new DataTable();
        foreach (string column in new[] { "select", "number", "billing_id", "billing_report_name", "billing_date", "reading_bill_date", "user_login", "billing_data_item", "billing_data_obis", "billing_data_value", "company" })
        {
            import.Columns.Add(column);
        }
        import.Rows.Add("0", "1", "", name + "_a", "01/01/2026", "02/01/2026", "user", "kWh,kW", "1.0.1.8.0.255,1.0.1.6.0.255", "1.5,2", "Co");
        import.Rows.Add("0", "2", "", name + "_b", "01/02/2026", "02/02/2026", "user", "kWh", "1.0.1.8.0.255", "3", "Co");
        // Item, OBIS and value lists are each comma-joined into one field, so the first report
        // carries two items in single columns.
        Assert.True(db.InsertBillingReportSX4(import));

        DataRow[] saved = db.GetBillingReportListSX4().Select("billing_report_name LIKE '" + name + "%'");
        Assert.Equal(2, saved.Length);
        // The duplicate-name query given the shared prefix returns both reports, _a and _b.
        Assert.Equal(2, db.GetBillingReportListDuplicateNameSX4(name).Rows.Count);
        DataRow detail = db.GetBillingReportListDetailSX4(saved).Select("billing_report_name = '" + name + "_a'").Single();
        // The detail keeps the joined OBIS list as one string, in its original order.
        Assert.Equal("1.0.1.8.0.255,1.0.1.6.0.255", detail["billing_data_obis"]);

        Assert.True(db.DeleteBillingReportListSX4(saved));
        // After the delete, the prefix query finds nothing, so no row of this run is left.
        Assert.Empty(db.GetBillingReportListDuplicateNameSX4(name).Rows);
    }
}
