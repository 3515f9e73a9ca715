/*
 * Runs the HHU, area and group, meter info, meter record, billing, scheduler and customer mapping
 * screens end to end inside ProgramDomain. Each test seeds rows through DBCommunication, hosts a
 * screen, queues its file or folder dialog answers and clicks its buttons. It returns strings that
 * the assertions compare outside the domain. AfterLogin makes sure an area exists, sets the login
 * level and console log, and routes message boxes into Shown. Done disposes the open forms and
 * wraps the callback's result. Expected message sequences are built with Message inside the
 * domain, so both sides of a comparison use the same texts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MEATH;
using UX_EvaluationPro;
using UX_EvaluationPro.MultiProcessSC;
using VellaDor.Tests;
using Xunit;
using static Screens;

/// <summary>
/// 005's HHU management, data collection, multiple-meter billing and unreached screens, each through
/// its screen's buttons in the program's domain as after a login. Needs the project's MariaDB
/// (db/start.sh) and MONO_IOMAP=all.
/// </summary>
public class DataJobsTests
{
    /// <summary>
    /// Temp folder for the import sheets, exports, invoices and backups of these tests.
    /// </summary>
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "uxep-data-jobs");
    /// <summary>
    /// Message box texts in order. Several waits count its entries, so they rely on it starting
    /// empty in each domain.
    /// </summary>
    static readonly List<string> Shown = new List<string>();

    /// <summary>Inside ProgramDomain.Run: the level and log of a login; message boxes are kept and answered Yes.</summary>
    static void AfterLogin()
    {
        SC2000_Main.AuthorizeLevel = 3;
        // A meter needs an area (the register screens take the first one): a new database has none.
        DataTable areas = new DBCommunication().GetAreaList();
        // A new database has no area, and meters here always take the first area's id, so one is
        // made if missing.
        if (areas.Rows.Count == 0)
        {
            DataRow area = areas.NewRow();
            area["are_name"] = "Area 1";
            area["are_detail"] = "";
            new DBCommunication().InsertArea(new[] { area });
        }
        // The main screen's log, as InitializeMain sets it up after a login.
        typeof(SC2000_Main).GetMethod("InitialConsoleLog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(SC2000_Main.MainSC, null);
        Dialogs.AnswerMessages(Shown);
    }

    /// <summary>Inside ProgramDomain.Run, last: closes the forms before the domain goes.</summary>
    static T Done<T>(T result)
    {
        // ToArray takes a copy first, because disposing a form changes OpenForms while the loop is
        // still going.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
        {
            form.Dispose();
        }
        return result;
    }

    /// <summary>
    /// "t" followed by ten hex digits of a new GUID. Tests match their rows by this name, or by it
    /// as a prefix.
    /// </summary>
    static string NewName() => "t" + Guid.NewGuid().ToString("N").Substring(0, 10);

    static DataTable Data(Control screen, string grid) => (DataTable)Find<GridControl>(screen, grid).DataSource;

    /// <summary>Adds a row by the screen's Add, names it and saves; then focuses it and removes it.</summary>
    static bool[] AddAndRemove(Control screen, string grid, string column, string name, Func<bool> inDatabase)
    {
        Click(screen, "btnAdd");
        DataTable list = Data(screen, grid);
        // Add appends a blank row at the end of the grid's table, and the name goes into that last
        // row.
        list.Rows[list.Rows.Count - 1][column] = name;
        Click(screen, "btnSave");
        // Checked right after Save: true when the database holds exactly one row with the name.
        bool added = inDatabase();
        list = Data(screen, grid);
        var view = (GridView)Find<GridControl>(screen, grid).MainView;
        // The grid's table is read again after Save, and the saved row's index in it becomes the
        // focused handle. That handle matches only while the view is unsorted and unfiltered.
        view.FocusedRowHandle = list.Rows.IndexOf(list.Select(column + " = '" + name + "'").Single());
        Click(screen, "btnRemove");
        // Present after Save, then present after Remove; the expected pair is true, false.
        return new[] { added, inDatabase() };
    }

    [Fact]
    public void GroupsAndHHUsAddedAndRemovedOnTheirScreens()
    {
        bool[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            var db = new DBCommunication();
            string name = NewName();
            bool[] group = AddAndRemove(Hosted(new SC2220_AreaGroup()), "dgcAreaGroup", "grp_name", name, () => db.GetGroupList().Select("grp_name = '" + name + "'").Length == 1);
            bool[] hhu = AddAndRemove(Hosted(new SC2240_HHUSetting()), "dgcHHUSetting", "hhu_name", name, () => db.GetHHUList().Select("hhu_name = '" + name + "'").Length == 1);
            // Each screen should show the texts for codes 3017, 4003 and 3018 in that order, six
            // messages for the two screens together.
            return Done(group.Concat(hhu).Concat(new[] { Shown.SequenceEqual(new[] { "3017", "4003", "3018", "3017", "4003", "3018" }.Select(Message)) }).ToArray());
        });
        Assert.Equal(new[] { true, false, true, false, true }, result);
    }

    [Theory]
    [InlineData("are")]
    [InlineData("grp")]
    [InlineData("hhu")]
    public void ASortedAndFilteredListSavesAndRemovesTheRowTheUserWorkedOn(string list)
    {
        // The body crosses into the program's domain: it captures nothing.
        string[] result = ProgramDomain.Run(list == "are" ? (Func<string[]>)(() => EditAndRemoveFirstShown("are")) : list == "grp" ? (Func<string[]>)(() => EditAndRemoveFirstShown("grp")) : () => EditAndRemoveFirstShown("hhu"));
        // The view is sorted newest first, so row 0 is the "b" row and only it gets detail d. For
        // example, name ta... saves "ta= tb=d".
        Assert.Equal(result[0] + "a= " + result[0] + "b=d", result[1]);
        // Removing row 0 takes out "b", leaving only "a" with its empty detail.
        Assert.Equal(result[0] + "a=", result[2]);
    }

    /// <summary>
    /// Two new areas, groups or HHUs on their screen, the list found by their name and sorted newest first: the row shown
    /// first, the newer one, is given a detail in Edit and saved, then removed. Returns the name, the rows as saved, and
    /// the rows left after the removal.
    /// </summary>
    static string[] EditAndRemoveFirstShown(string prefix)
    {
        AfterLogin();
        var db = new DBCommunication();
        string name = NewName();
        // The getter, insert, delete, screen and grid are chosen by the prefix. All three tables
        // use the column names prefix_name, prefix_detail and prefix_id.
        Func<DataTable> rows = prefix == "are" ? db.GetAreaList : prefix == "grp" ? db.GetGroupList : (Func<DataTable>)db.GetHHUList;
        Func<DataRow[], bool> insert = prefix == "are" ? db.InsertArea : prefix == "grp" ? db.InsertGroup : (Func<DataRow[], bool>)db.InsertHHU;
        Func<int, bool> delete = prefix == "are" ? db.DeleteArea : prefix == "grp" ? db.DeleteGroup : (Func<int, bool>)db.DeleteHHU;
        Control screen = prefix == "are" ? new SC2210_AreaDefine() : prefix == "grp" ? new SC2220_AreaGroup() : (Control)new SC2240_HHUSetting();
        string grid = prefix == "are" ? "dgcAreaDefine" : prefix == "grp" ? "dgcAreaGroup" : "dgcHHUSetting";
        // This run's rows in name order as "name=detail" joined by spaces, read straight from the
        // database.
        Func<string> stored = () => string.Join(" ", rows().Select(prefix + "_name LIKE '" + name + "%'", prefix + "_name").Select(r => r[prefix + "_name"] + "=" + r[prefix + "_detail"]));
        foreach (string suffix in new[] { "a", "b" })
        {
            DataRow row = rows().NewRow();
            row[prefix + "_name"] = name + suffix;
            insert(new[] { row });
        }
        try
        {
            Hosted(screen);
            GridControl control = Find<GridControl>(screen, grid);
            var view = (GridView)control.MainView;
            // Sorting on "no" descending puts the newer "b" row first, so handle 0 is no longer
            // the first row of the table.
            view.Columns.ColumnByFieldName("no").SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            view.ApplyFindFilter(name);
            // DoEvents lets the view apply the filter and sort before any row handle is used.
            Application.DoEvents();
            Click(screen, "btnEdit");
            DataFilesTests.Type(control, 0, prefix + "_detail", "d");
            Click(screen, "btnSave");
            string saved = stored();
            // The filter is applied again after Save and row 0 is focused again, so Remove takes
            // the row shown first.
            view.ApplyFindFilter(name);
            Application.DoEvents();
            view.FocusedRowHandle = 0;
            Click(screen, "btnRemove");
            return Done(new[] { name, saved, stored() });
        }
        finally
        {
            // Deletes whatever rows of this run are left, even when a click or wait inside has
            // thrown.
            foreach (DataRow row in rows().Select(prefix + "_name LIKE '" + name + "%'"))
            {
                delete(Convert.ToInt32(row[prefix + "_id"]));
            }
        }
    }

    [Fact]
    public void MetersImportedFromAnXlsxAreSavedWithTheFirstAreaGroupAndHHU()
    {
        // The sheets are written here: OpenXml's first use in the program's domain can crash Mono's JIT.
        string name = NewName();
        Directory.CreateDirectory(Dir);
        // The callback runs in the program's domain and reads the name back from this file instead
        // of capturing it.
        File.WriteAllText(Path.Combine(Dir, "name.txt"), name);
        using (var book = new ClosedXML.Excel.XLWorkbook())
        {
            var sheet = book.AddWorksheet("meters");
            // A header row and two SX4 meters whose serials end in 1 and 2.
            string[][] rows = { new[] { "meter_name", "meter_model", "meter_serial", "bluetooth_address" }, new[] { name + "a", "SX4", name + "1", name + ":1" }, new[] { name + "b", "SX4", name + "2", name + ":2" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < 4; c++)
                    sheet.Cell(r + 1, c + 1).Value = rows[r][c];
            book.SaveAs(Path.Combine(Dir, "meters.xlsx"));
            // short.xlsx is the same sheet without its fourth column. It is imported first and
            // meters.xlsx second.
            sheet.Column(4).Delete();
            book.SaveAs(Path.Combine(Dir, "short.xlsx"));
        }
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            string name = File.ReadAllText(Path.Combine(Dir, "name.txt"));
            var db = new DBCommunication();
            // An HHU of this name with no meters. RemoveHHU later finds the imported meters by the
            // same name prefix.
            HHUWithMeters(db, name);
            var screen = Hosted(new SC2230_MeterInfoSetting());
            WaitFor(() => Find<SimpleButton>(screen, "btnImport").Enabled);
            foreach (string file in new[] { "short.xlsx", "meters.xlsx" })
            {
                Dialogs.File("Open", Path.Combine(Dir, file), "Open");
                Click(screen, "btnImport");
                // Import disables Save until the sheet is loaded, so the wait holds until Save is
                // enabled again.
                WaitFor(() => Find<SimpleButton>(screen, "btnSave").Enabled);
            }
            Click(screen, "btnSave");
            // Two messages in all across the two imports and the save: the texts of codes 2001 and
            // 3017.
            WaitFor(() => Shown.Count == 2);
            DataRow[] saved = db.GetMeterListForMeterInfoScreenRev1().Select("meter_name LIKE '" + name + "%'", "meter_name");
            RemoveHHU(db, name);
            DataTable first = db.GetAreaList();
            // Each imported meter is expected with the first area's id and group -1, for example
            // "t...1:<area id>:-1".
            return Done(new[] { string.Join("|", Shown), Message("2001") + "|" + Message("3017"), string.Join(" ", saved.Select(r => r["meter_serial"] + ":" + r["meter_area_id"] + ":" + r["meter_group_id"])), name + "1:" + first.Rows[0]["are_id"] + ":-1 " + name + "2:" + first.Rows[0]["are_id"] + ":-1" });
        });
        Assert.Equal(result[1], result[0]);
        Assert.Equal(result[3], result[2]);
    }

    /// <summary>A new HHU with meters of the given names (the first area, the blank group); returns its id.</summary>
    static int HHUWithMeters(DBCommunication db, string name, params string[] meters)
    {
        DataRow unit = db.GetHHUList().NewRow();
        unit["hhu_name"] = name;
        db.InsertHHU(new[] { unit });
        // InsertHHU returns only success, so the new HHU's id is read back by its unique name.
        int id = Convert.ToInt32(db.GetHHUList().Select("hhu_name = '" + name + "'").Single()["hhu_id"]);
        DataTable list = db.GetMeterListForMeterInfoScreenRev1();
        // Positional values in the info table's column order: each meter name, model SX4, the
        // name-based fields, the first area, group -1 and this HHU's id.
        db.InsertMeter(meters.Select(m => list.Rows.Add(0, 0, "", null, m, "SX4", m + "S", m + "B", db.GetAreaList().Rows[0]["are_id"], -1, id, "", "", "", 1, "", 0, 0)).ToArray());
        return id;
    }

    static void RemoveHHU(DBCommunication db, string name)
    {
        // Meters go first, matched by the name prefix, which also catches the HHU's suffixed
        // meters; then the HHU itself.
        db.DeleteMeter(db.GetMeterListForMeterInfoScreenRev1().Select("meter_name LIKE '" + name + "%'"));
        db.DeleteHHU(Convert.ToInt32(db.GetHHUList().Select("hhu_name = '" + name + "'").Single()["hhu_id"]));
    }

    [Fact]
    public void HHUExportWritesTheTickedHHUsMetersAndBackupRefusesWithoutTheTools()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            string name = NewName();
            var db = new DBCommunication();
            HHUWithMeters(db, name, name + "a", name + "b");
            // A form rather than a control, so it is shown instead of hosted, and DoEvents lets it
            // load its grid.
            var form = new SC2250_ExportHHU(SC2000_Main.MainSC.Langauge, SC2000_Main.MainSC.CountryCode);
            form.Show();
            Application.DoEvents();
            Data(form, "dgcHHUSetting").Select("hhu_name = '" + name + "'").Single()["select"] = true;
            string folder = Path.Combine(Dir, "export");
            Directory.CreateDirectory(folder);
            Dialogs.Folder(folder);
            Click(form, "btnExport");
            // The export shows one message, the text of code 3023.
            WaitFor(() => Shown.Count == 1);
            // The export writes a SQLite file per ticked HHU named after it, and reading it back
            // lists the HHU's two meters.
            DataTable read = new SqliteDB().ReadMeterDataFromHHUDatabase(Path.Combine(folder, name + ".db"));

            // The backup's save dialog is answered too. The second message expected is the text of
            // code 2033.
            Dialogs.File("Backup Database", Path.Combine(Dir, "backup.uxk"), "Save");
            Click(form, "btnBackupDatabase");
            WaitFor(() => Shown.Count == 2);
            RemoveHHU(db, name);
            return Done(new[] { string.Join("|", Shown), Message("3023") + "|" + Message("2033"), string.Join(" ", read.Rows.Cast<DataRow>().Select(r => r["meter_name"])), name + "a " + name + "b" });
        });
        Assert.Equal(result[1], result[0]);
        Assert.Equal(result[3], result[2]);
    }

    [Fact]
    public void HHUReadingsImportedAreSavedAsTheEndValuesThenShiftedToBegin()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            string name = NewName();
            var db = new DBCommunication();
            int id = HHUWithMeters(db, name, name + "a");
            // The HHU's file as exported, with the reading the HHU took.
            DataTable export = db.GetMeterListByHHUID(id.ToString());
            export.TableName = name;
            new SqliteDB().CreateSQLiteDBFilesRev3(export, Dir, "3", "");
            string file = Path.Combine(Dir, name + ".db");
            using (var sqlite = new System.Data.SQLite.SQLiteConnection("Data Source=" + file))
            {
                sqlite.Open();
                // Every meter row in the file gets the reading 1234.56, taken today at 10:00,
                // which the import then takes in.
                new System.Data.SQLite.SQLiteCommand("UPDATE meter SET value1 = '1234.56', read_datetime = '" + DateTime.Today.AddHours(10).ToString("yyyy-MM-dd HH:mm:ss") + "'", sqlite).ExecuteNonQuery();
            }
            var screen = Hosted(new SC2410_MeterRecord());
            SimpleButton edit = Find<SimpleButton>(screen, "btnEdit"), import = Find<SimpleButton>(screen, "btnImport");
            WaitFor(() => edit.Enabled);
            Click(screen, "btnEdit");
            Dialogs.File("Open", file, "Open");
            Click(screen, "btnImport");
            // Import is disabled while it runs, so the test waits for it to come back before
            // saving.
            WaitFor(() => import.Enabled);
            Click(screen, "btnSave");
            // The first save shows the text of code 3017, and the wait also holds until Edit is
            // back on.
            WaitFor(() => Shown.Count == 1 && edit.Enabled);
            // The record row as "from_date=previous to_date=current".
            Func<string> meter = () =>
            {
                DataRow row = db.GetMeterListForMeterRecordScreenRev1().Select("meter_name = '" + name + "a'").Single();
                return row["from_date"] + "=" + row["previous"] + " " + row["to_date"] + "=" + row["current"];
            };
            // After the import, the reading is the end value, for example "<today 10:00>=1234" at
            // the end of the string.
            string imported = meter();
            Click(screen, "btnEdit");
            Click(screen, "btnShiftEndToBeginAll");
            Click(screen, "btnSave");
            // Shift and save add the texts of codes 4026 and 3017, three messages in all.
            WaitFor(() => Shown.Count == 3 && edit.Enabled);
            string shifted = meter();
            RemoveHHU(db, name);
            // 1234.56 is expected as 1234. After the shift, both begin and end hold that value and
            // that time.
            string read = DateTime.Today.AddHours(10) + "=1234";
            return Done(new[] { string.Join("|", Shown), Message("3017") + "|" + Message("4026") + "|" + Message("3017"), imported, shifted, read });
        });
        Assert.Equal(result[1], result[0]);
        Assert.EndsWith(" " + result[4], result[2]);
        Assert.Equal(result[4] + " " + result[4], result[3]);
    }

    [Fact]
    public void TOUBillingIssuesAnInvoiceWorkbookFromTheBillingTemplate()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            string name = NewName();
            var db = new DBCommunication();
            DataRow meter = db.GetMeterListMeterReadingForBillingScreenReading().NewRow();
            foreach (var v in new Dictionary<string, object> { { "select", 1 }, { "select_lp", 0 }, { "meter_name", name }, { "meter_serial", name + "S" }, { "meter_ct", "1" } })
            {
                meter[v.Key] = v.Value;
            }
            // Inserting the billing meter creates its customer info row, which is edited next.
            db.InsertMeterReadingForBilling(new[] { meter });
            DataRow info = db.GetCustomerInfoList().Select("meter_name = '" + name + "'").Single();
            info["cust_name"] = "Customer";
            // The workbook template the invoice is built from.
            info["billing_type_file_name"] = "TOU Billing.xlsx";
            // The tariff, as the customer info screen sets it.
            foreach (string price in new[] { "peak_energy_price", "offpeak_energy_price", "holiday_energy_price", "peak_demand_price", "monthly_service_charge", "ft_price", "discount_percent", "vat_percent" })
            {
                // Every price, discount and VAT field is 2, so each charge is twice its units.
                info[price] = "2";
            }
            db.UpdateCustomerInfo(new[] { info });
            // The meter's readings, as the billing read and the screen's edit save them: 500 units, 300 on peak, 200 off peak, demand 5.
            DataRow reading = db.GetMeterListTOUBillingScreen().Select("meter_name = '" + name + "'").Single();
            foreach (var v in new Dictionary<string, object> { { "meter_billing_date_previous", new DateTime(2026, 10, 1) }, { "meter_billing_date", new DateTime(2026, 11, 1) }, { "previous_unit", "1000.00" }, { "current_unit", "1500.00" },
                { "peak_energy_unit_previous", "400.00" }, { "peak_energy_unit", "700.00" }, { "offpeak_energy_unit_previous", "600.00" }, { "offpeak_energy_unit", "800.00" }, { "holiday_energy_unit_previous", "0" }, { "holiday_energy_unit", "0" },
                { "peak_demand_unit_previous", "0" }, { "peak_demand_unit", "5" }, { "offpeak_demand_unit_previous", "0" }, { "offpeak_demand_unit", "0" }, { "holiday_demand_unit_previous", "0" }, { "holiday_demand_unit", "0" } })
            {
                reading[v.Key] = v.Value;
            }
            db.UpdateTOUBillingScreen(new[] { reading });

            var screen = Hosted(new SC3030_TOUBilling());
            foreach (DataRow row in Data(screen, "dgcMeterList").Rows)
            {
                // Only this run's meter is ticked, so exactly one invoice is written.
                row["select"] = row["meter_name"].ToString() == name ? 1 : 0;
            }
            string folder = Path.Combine(Dir, "invoices");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            Dialogs.Folder(folder);
            Click(screen, "btnIssueBilling");
            // Two messages are expected, the texts of codes 4035 and 3031.
            WaitFor(() => Shown.Count == 2);
            db.DeleteCustomerInfo(Convert.ToInt32(info["id"]));
            return Done(new[] { string.Join("|", Shown), Message("4035") + "|" + Message("3031"), Directory.GetFiles(folder).Single(), name });
        });
        Assert.Equal(result[1], result[0]);
        // The invoice file name ends with the meter serial and the customer name.
        Assert.EndsWith("_" + result[3] + "S__Customer.xlsx", result[2]);
        using (var book = new ClosedXML.Excel.XLWorkbook(result[2]))
        {
            // B9 holds the serial and B6 the customer name. Below, 300 peak units give 600 and 5
            // demand gives 10. The total is 2012 x 0.98 = 1971.76, then x 1.02 = 2011.1952, which
            // rounds to 2011.2.
            Assert.Equal(result[3] + "S Customer", book.Worksheet(1).Cell(9, 2).GetString() + " " + book.Worksheet(1).Cell(6, 2).GetString());
            // Each rate's charge, the demand and Ft charges, then the total after 2% discount and 2% VAT: (600 + 400 + 0 + 10 + 2 + 1000) x 0.98 x 1.02.
            Assert.Equal(new[] { 600, 400, 0, 10, 1000, 2011.2 }, new[] { "B31", "B32", "B33", "B34", "B35", "B39" }.Select(c => Math.Round(book.Worksheet(1).Cell(c).Value.GetNumber(), 2)));
        }
    }

    [Fact]
    public void TOUBillingShowsTheInvoiceNumberIssuedInTheSelectedPeriod()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            string name = NewName();
            var db = new DBCommunication();
            DataRow meter = db.GetMeterListMeterReadingForBillingScreenReading().NewRow();
            foreach (var v in new Dictionary<string, object> { { "select", 0 }, { "select_lp", 0 }, { "meter_name", name }, { "meter_serial", name + "S" }, { "meter_ct", "1" } })
            {
                meter[v.Key] = v.Value;
            }
            db.InsertMeterReadingForBilling(new[] { meter });
            // The number an issue in this month gave, with the year as GenerateInvoiceNumber writes it.
            string number = "INV" + DateTime.Now.ToString("yyyyMM", new System.Globalization.CultureInfo("en-US")) + "0001";
            DataRow issued = db.GetMeterListTOUBillingScreen().Select("meter_name = '" + name + "'").Single();
            issued["inv_run_no_temp"] = number;
            // Stored as the meter's invoice running number. The screen should show it in
            // invoice_running_no because it belongs to the current period.
            db.UpdateInvoiceRunningNumberOfTOUBillingScreen(new[] { issued });
            var screen = Hosted(new SC3030_TOUBilling());
            string shown = Data(screen, "dgcMeterList").Select("meter_name = '" + name + "'").Single()["invoice_running_no"].ToString();
            // Removing the customer info row also clears this run's billing meter from the
            // screen's list.
            db.DeleteCustomerInfo(Convert.ToInt32(issued["id"]));
            return Done(new[] { number, shown });
        });
        Assert.Equal(result[0], result[1]);
    }

    // A meter for the billing read: the screen's own link defaults (client 5, level 3, its password),
    // serial, project name, energy registers in Wh with scaler 0, and the last billing date.
    const string BillingMeter = @"physical 7789
object 15 0.0.40.0.1.255 3 {i8:5 u16:1} 7 os:3030303030303030303030303030303030303033
object 1 0.0.96.1.0.255 2 u32:123456789
object 1 0.0.96.1.3.255 2 u8:2
object 1 1.0.199.128.128.255 2 vs:PROJECT-A
object 3 1.0.1.8.0.255 2 u32:1500000 3 {i8:0 e:30}
object 3 1.0.1.8.0.101 2 u32:1000000 3 {i8:0 e:30}
object 3 1.0.1.8.1.255 2 u32:900000 3 {i8:0 e:30}
object 1 0.0.0.1.2.255 2 dt:2026-11-01T00:00:00
";

    [Fact]
    public void SelectedBillingMetersAreReadOverTCPAndTheirUnitsSaved()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            using (var standIn = new MeterStandInProcess(BillingMeter))
            {
                SC2000_Main.Meter = new DLMSMeter();
                SC2000_Main.Meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
                string name = NewName();
                var db = new DBCommunication();
                DataRow meter = db.GetMeterListMeterReadingForBillingScreenReading().NewRow();
                // The link columns route the read over TCP to the local port. The serial is the
                // one the meter reports.
                foreach (var v in new Dictionary<string, object> { { "select", 0 }, { "select_lp", 0 }, { "meter_name", name }, { "meter_serial", "123456789" }, { "ip_address", "127.0.0.1" }, { "ip_port", standIn.Port.ToString() }, { "commu_port", "TCP/IP" }, { "meter_ct", "1" } })
                {
                    meter[v.Key] = v.Value;
                }
                db.InsertMeterReadingForBilling(new[] { meter });
                var screen = Hosted(new SC3010_MeterReadingForBilling());
                WaitFor(() => Data(screen, "dgcMeterList") != null);
                DataTable list = Data(screen, "dgcMeterList");
                // Every row is unticked and Read clicked once with nothing selected. That click
                // should give the single expected message, code 1007's.
                foreach (DataRow row in list.Rows)
                {
                    row["select"] = 0;
                }
                Click(screen, "btnReadAllSelect");
                list.Select("meter_name = '" + name + "'").Single()["select"] = 1;
                SimpleButton read = Find<SimpleButton>(screen, "btnReadAllSelect");
                read.PerformClick();
                // The read runs in the background: the wait holds until Read is enabled and the
                // progress bar is hidden, with 30 as the limit.
                WaitFor(() => read.Enabled && !Find<Control>(screen, "prgOperation").Visible, 30);
                DataRow info = db.GetCustomerInfoList().Select("meter_name = '" + name + "'").Single();
                db.DeleteCustomerInfo(Convert.ToInt32(info["id"]));
                return Done(new[] { string.Join("|", Shown), Message("1007"), info["read_status"] + " " + info["present_unit"] + " " + info["current_unit"] + " " + info["peak_energy_unit"] + " " + Convert.ToDateTime(info["meter_billing_date"]).ToString("yyyy-MM-dd") });
            }
        });
        Assert.Equal(result[1], result[0]);
        // Present 1500.00 comes from 1500000 Wh over 1000. Current 500.00 is the difference from
        // 1000000. Peak 900.00 comes from 900000. The billing date is the meter's.
        Assert.Equal("Pass 1500.00 500.00 900.00 2026-11-01", result[2]);
    }

    [Fact]
    public void SchedulerMetersAddedInThePopupAreListedAndANameTakenIsRefused()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            Environment.CurrentDirectory = ProgramDomain.Directory;
            // A fresh copy of SMDB.sdf goes into the program's directory, now the working
            // directory. There, relative paths such as History's connection string find it.
            File.Copy(Path.Combine("Model", "SMDB.sdf"), "SMDB.sdf", true);
            SC2610_Meter meters = Dialogs.Descendants(Hosted(new SC2600_MultiProcess())).OfType<SC2610_Meter>().Single();
            foreach (string name in new[] { "M1", "M1" })
            {
                // Dialogs.On answers the popup when it opens: it fills name, IP and port, then
                // clicks Add. It saves while no message has been shown and cancels otherwise.
                Dialogs.On("SC2611_PopUpAddMeter", popup =>
                {
                    Find<TextEdit>(popup, "txtMeterName").Text = name;
                    Find<TextEdit>(popup, "txtIPAddress").Text = "127.0.0.1";
                    Find<TextEdit>(popup, "txtPort").Text = "4059";
                    Click(popup, "btnAdd");
                    Click(popup, Shown.Count == 0 ? "btnSave" : "btnCancel");
                });
                Click(meters, "btnAdd");
            }
            DataTable list = Data(meters, "dgcMeterCommu");
            // Three messages are expected: 3017, 1023 and 4021. The second M1 is refused, so it is
            // never saved.
            return Done(new[] { string.Join("|", Shown), Message("3017") + "|" + Message("1023") + "|" + Message("4021"), string.Join(" ", list.Rows.Cast<DataRow>().Select(r => r["meterName"] + "@" + r["meterIp"] + ":" + r["meterPort"])) });
        });
        Assert.Equal(result[1], result[0]);
        // Only one M1 is listed, with the address and port typed.
        Assert.Equal("M1@127.0.0.1:4059", result[2]);
    }

    /// <summary>The job history rows of the working directory's SMDB.sdf: one added by job name, or counted.</summary>
    static int History(string job = null)
    {
        using (var conn = new System.Data.SqlServerCe.SqlCeConnection("Data Source=SMDB.sdf;"))
        using (var cmd = conn.CreateCommand())
        {
            conn.Open();
            // With no job the query counts the history rows; with a job it inserts one fixed row
            // under that name.
            cmd.CommandText = job == null ? "SELECT COUNT(*) FROM TblJobHistory" :
                "INSERT INTO TblJobHistory (job_id, job_name, job_type, job_file_path, job_execute_time, job_enable, job_status, job_start_time, job_finish_time, job_finish_detail, meter_name, meter_group, meter_ip_address, meter_port, meter_remark1, meter_remark2, meter_remark3, user_level) " +
                "VALUES (1, @job, 'Read', 'C:\\jobs\\read.prg', '2026-01-02 03:04:05', 1, 2, '2026-01-02 03:04:05', '2026-01-02 03:05:05', '', 'M1', 'Group07', '127.0.0.1', 4059, '', '', '', 3)";
            cmd.Parameters.AddWithValue("@job", job);
            var rows = new DataTable();
            rows.Load(cmd.ExecuteReader());
            // An INSERT returns no rows, so 0 is returned. The count query returns one row whose
            // first cell is the count.
            return rows.Rows.Count == 0 ? 0 : Convert.ToInt32(rows.Rows[0][0]);
        }
    }

    [Fact]
    public void OldJobHistoryIsRemovedOnlyOnceItsBackupIsWritten()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            Environment.CurrentDirectory = ProgramDomain.Directory;
            File.Copy(Path.Combine("Model", "SMDB.sdf"), "SMDB.sdf", true);
            string name = NewName();
            // Three rows, this run's name first, so it is the oldest and the one to be removed.
            foreach (string job in new[] { name, "J2", "J3" })
            {
                History(job);
            }
            var screen = Hosted(new SC2600_MultiProcess());
            var tabs = Find<DevExpress.XtraTab.XtraTabControl>(screen, "tbcMultiProcess");
            tabs.SelectedTabPage = tabs.TabPages.Single(t => t.Name == "tbpJobHistory");
            SC2630_JobHistory history = Dialogs.Descendants(screen).OfType<SC2630_JobHistory>().Single();
            // More than two rows removes the oldest one, after it is backed up.
            history.SetMaxJobHistortRow(2, 1);
            // The day's backup CSV, in a month folder under the program's directory.
            string backup = Path.Combine(ProgramDomain.Directory, "SM Multi Process Job History Log", DateTime.Now.ToString("yyyyMM"), "MultiProcessJobHistory_Log_" + DateTime.Now.ToString("yyyyMMdd") + ".csv");
            Directory.CreateDirectory(Path.GetDirectoryName(backup));
            // The screen's private removing flag. Each click waits until it is false again.
            FieldInfo removing = typeof(SC2630_JobHistory).GetField("isRemoving", BindingFlags.NonPublic | BindingFlags.Instance);
            var counts = new List<string>();
            // The day's backup is open in another program first, then closed.
            foreach (bool open in new[] { true, false })
            {
                int messages = Shown.Count;
                // On the first pass the backup is held with FileShare.None, so the backup cannot
                // be written. One message is expected and all three rows stay. On the second pass
                // the file is free: no message, and the oldest row goes, leaving 2.
                using (open ? new FileStream(backup, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None) : null)
                {
                    Click(history, "btnReHistory");
                    WaitFor(() => !(bool)removing.GetValue(history));
                }
                counts.Add((Shown.Count - messages) + " " + History());
            }
            // The backup must hold exactly one line with this run's name, the removed row.
            return Done(counts.Concat(new[] { File.ReadAllLines(backup).Count(l => l.Contains("," + name + ",")).ToString() }).ToArray());
        });
        Assert.Equal(new[] { "1 3", "0 2", "1" }, result);
    }

    [Fact]
    public void AMetersCustomerIsShownWithItsDetailsAndKeptOnSave()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            string name = NewName();
            var db = new DBCommunication();
            DataRow customer = db.GetCustomerList().NewRow();
            customer["cust_id"] = "C" + name;
            customer["cust_name"] = "Customer " + name;
            customer["cust_city"] = "City";
            db.InsertCustomer(new[] { customer });
            int id = Convert.ToInt32(db.GetCustomerList().Select("cust_id = 'C" + name + "'").Single()["id_no"]);
            HHUWithMeters(db, name, name + "a");
            DataRow mapped = db.GetMeterListForMeterInfoScreenRev1().Select("meter_name = '" + name + "a'").Single();
            // The info screen's table has no cust_id column, so one is added to carry the
            // customer's id_no.
            mapped.Table.Columns.Add("cust_id");
            mapped["cust_id"] = id;
            db.UpdateCustomerID(new[] { mapped });
            var screen = Hosted(new SC2320_MeterMapping());
            DataTable list = Data(screen, "dgcMeterMapping");
            Click(screen, "btnEdit");
            // Name and city come from the customer joined to the meter, not from the meter's own
            // row.
            string shown = list.Select("meter_name = '" + name + "a'").Single()["cust_name"] + " " + list.Select("meter_name = '" + name + "a'").Single()["cust_city"];
            Click(screen, "btnSave");
            object saved = db.GetMeterListForMeterInfoScreenRev1().Select("meter_name = '" + name + "a'").Single()["id"];
            // The meter's cust_id is read straight from the meter table, to show that Save kept
            // the mapping.
            saved = db.CustomQuery("SELECT cust_id FROM meter WHERE id = " + saved).Rows[0][0];
            RemoveHHU(db, name);
            db.CustomQuery("DELETE FROM customer WHERE id_no = " + id);
            return Done(new[] { string.Join("|", Shown), Message("3017"), shown, "Customer " + name + " City", saved.ToString(), id.ToString() });
        });
        Assert.Equal(result[1], result[0]);
        Assert.Equal(result[3], result[2]);
        Assert.Equal(result[5], result[4]);
    }

    [Fact]
    public void MultipleDataExportKeepsAMeterNameWithACommaInOneField()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            // The name has a comma and a space, so the CSV has to quote it to keep it in one
            // field.
            string name = NewName() + ", Main St";
            var db = new DBCommunication();
            DataTable rows = db.GetMeterListForMultipleReadingScreen();
            DataRow meter = rows.NewRow();
            meter["meter_name"] = name;
            meter["template_select"] = 1;
            rows.Rows.Add(meter);
            db.InsertMultipleRead(new[] { meter });
            string file = Path.Combine(Dir, "multiple.csv");
            Directory.CreateDirectory(Dir);
            // Removes an earlier run's file, so the line found below comes from this export.
            File.Delete(file);
            var screen = Hosted(new SC2720_MultipleDataAndGraph());
            Dialogs.File("Save As", file, "Save");
            Click(screen, "btnExport");
            WaitFor(() => Shown.Count == 1);
            db.CustomQuery("DELETE FROM multipleread WHERE meter_name = '" + name + "'");
            // The line is found by the first 11 characters, the random part before the comma.
            return Done(new[] { string.Join("|", Shown), Message("3023"), File.ReadLines(file).Single(l => l.Contains(name.Substring(0, 11))), name });
        });
        Assert.Equal(result[1], result[0]);
        Assert.Contains(",\"" + result[3] + "\",", result[2]);
    }

    [Fact]
    public void CustomReadingInfoListsOnlyTheMetersOfACustomTemplate()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            string name = NewName();
            var db = new DBCommunication();
            DataTable rows = db.GetMeterListForMultipleReadingScreen();
            // Two meters, one with template_select 4 and one with 1. Only the 4 is expected in the
            // list.
            foreach (int select in new[] { 4, 1 })
            {
                DataRow meter = rows.NewRow();
                meter["meter_name"] = name + select;
                meter["template_select"] = select;
                rows.Rows.Add(meter);
            }
            db.InsertMultipleRead(rows.Select("meter_name LIKE '" + name + "%'"));
            var screen = Hosted(new SC2750_MultipleCustomReadingInfo());
            WaitFor(() => Find<GridControl>(screen, "dgcMeterList").DataSource != null);
            string listed = string.Join(" ", Data(screen, "dgcMeterList").Select("meter_name LIKE '" + name + "%'").Select(r => r["meter_name"]));
            db.CustomQuery("DELETE FROM multipleread WHERE meter_name LIKE '" + name + "%'");
            return Done(new[] { listed, name + "4" });
        });
        Assert.Equal(result[1], result[0]);
    }

    [Fact]
    public void SelectAllOnCustomReadingInfoTicksEveryMeter()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            string name = NewName();
            var db = new DBCommunication();
            DataTable rows = db.GetMeterListForMultipleReadingScreen();
            DataRow meter = rows.NewRow();
            meter["meter_name"] = name;
            meter["template_select"] = 4;
            rows.Rows.Add(meter);
            db.InsertMultipleRead(new[] { meter });
            var screen = Hosted(new SC2750_MultipleCustomReadingInfo());
            WaitFor(() => Find<GridControl>(screen, "dgcMeterList").DataSource != null);
            try
            {
                Find<CheckEdit>(screen, "chkSelectAll").Checked = true;
                // The distinct select values over all rows. A single "1" means every row was
                // ticked.
                return Done(new[] { string.Join(" ", Data(screen, "dgcMeterList").Rows.Cast<DataRow>().Select(r => r["select"]).Distinct()) });
            }
            finally
            {
                // The finally block removes the meter even if the check box or Done throws.
                db.CustomQuery("DELETE FROM multipleread WHERE meter_name = '" + name + "'");
            }
        });
        Assert.Equal("1", result[0]);
    }
}
