using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using MEATH;
using UX_EvaluationPro;
using UX_EvaluationPro.MeterSettingSC;
using VellaDor.Tests;
using Xunit;
using static MEATH.SMTemplate;
using static Screens;

/// <summary>
/// The screens that 005's code opens and the first commit lacked, each through the job its callers
/// start, in the program's domain as after a login. The database tests need the project's MariaDB
/// (db/start.sh); the self-reading test runs the meter stand-in.
/// </summary>
public class MissingScreensTests
{
    /// <summary>
    /// Texts of the message boxes answered during a run, in the order they appeared; tests join
    /// them with "|" and compare the result with the exact expected sequence.
    /// </summary>
    static readonly List<string> Shown = new List<string>();

    /// <summary>Inside ProgramDomain.Run: the level of a login, and message boxes answered Yes.</summary>
    static void AfterLogin()
    {
        // Set before any screen is built, so each screen is constructed as it would be after a
        // login at this level.
        SC2000_Main.AuthorizeLevel = 3;
        Dialogs.AnswerMessages(Shown);
    }

    [Fact]
    public void AboutShowsTheProductAndItsVersion()
    {
        string[] shown = ProgramDomain.Run(() =>
        {
            AfterLogin();
            var about = new SC2500_About();
            return new[] { about.Text, Find<LabelControl>(about, "lblVersion").Text };
        });
        Assert.Equal("UX EvaluationPro", shown[0]);
        // Only the end of the version label is checked, so any text before " 1.0.0" passes.
        Assert.EndsWith(" 1.0.0", shown[1]);
    }

    [Fact]
    public void ChangePasswordRefusesAWrongOldPasswordAndStopsAtTheLicence()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            // The signed-in user's password, as a login would leave it.
            typeof(UserInformation).GetField("_PasswordLogin", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "old1");
            var form = new SC1000_1_ChangePassword("SX4");
            form.Show();
            Find<TextEdit>(form, "txtNewPassword").Text = "new1";
            Find<TextEdit>(form, "txtConfirmPassword").Text = "new1";
            // The wrong old password is tried first, then the right one, so the expected log is
            // message 1002 followed by 2008, in that order.
            foreach (string old in new[] { "wrong", "old1" })
            {
                Find<TextEdit>(form, "txtOldPassword").Text = old;
                Click(form, "btnOK");
            }
            return new[] { string.Join("|", Shown), Message("1002") + "|" + Message("2008"), form.Visible.ToString() };
        });
        Assert.Equal(result[1], result[0]);
        // The form is still visible after both clicks, so neither attempt closed it.
        Assert.Equal("True", result[2]);
    }

    [Fact]
    public void CompanyInfoSavedInThePopupIsKeptForEveryBillingType()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            // A new company name each run, so a value read back cannot be left over from an
            // earlier run.
            string company = "Co " + Guid.NewGuid().ToString("N").Substring(0, 10);
            var popup = new SC2761_PopupTOUBillingInfo();
            Find<TextEdit>(popup, "txtCompanyName").Text = company;
            Click(popup, "btnSave");
            // A second popup is built so that the value checked comes from storage and not from
            // the first form's text box.
            var again = new SC2761_PopupTOUBillingInfo();
            // The company_name in the row that GetTOUPriceInfo returns for "5" must also equal the
            // saved name.
            return new[] { company, Find<TextEdit>(again, "txtCompanyName").Text, new DBCommunication().GetTOUPriceInfo("5").Rows[0]["company_name"].ToString(), string.Join("|", Shown), Message("3017") };
        });
        // Skip(1).Take(3) takes the reopened popup's text, the database value and the message log;
        // the log must be exactly message 3017.
        Assert.Equal(new[] { result[0], result[0], result[4] }, result.Skip(1).Take(3));
    }

    [Fact]
    public void AMeterAddedForMultipleReadingIsListedByTheDataScreenUntilRemoved()
    {
        bool[] listed = ProgramDomain.Run(() =>
        {
            AfterLogin();
            // The name holds only letters and hex digits, so it can sit inside the quoted Select
            // filters below without escaping.
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var db = new DBCommunication();
            // The setting screen is added to a plain Form and shown; the data screen added later
            // shares this host.
            var host = new Form();
            var setting = new SC2710_MultipleSettingReading();
            host.Controls.Add(setting);
            host.Show();
            Click(setting, "btnAdd");
            DataTable list = (DataTable)Find<GridControl>(setting, "dgcMeterList").DataSource;
            // btnAdd appends a row to the grid's DataTable, so the last row is taken as the new
            // one and filled in before Save.
            DataRow added = list.Rows[list.Rows.Count - 1];
            added["meter_name"] = name;
            added["meter_serial"] = "S1";
            added["ip_address"] = "127.0.0.1";
            Click(setting, "btnSave");

            var data = new SC2720_MultipleDataAndGraph();
            host.Controls.Add(data);
            GridControl dataGrid = Find<GridControl>(data, "dgcMeterList");
            // The data grid has no DataSource straight after construction, so the test waits for
            // one before filtering it.
            WaitFor(() => dataGrid.DataSource != null);
            bool shown = ((DataTable)dataGrid.DataSource).Select("meter_name = '" + name + "'").Length == 1;

            // The DataSource is read again after Save. Single() throws if the name is present zero
            // times or more than once.
            list = (DataTable)Find<GridControl>(setting, "dgcMeterList").DataSource;
            list.Select("meter_name = '" + name + "'").Single()["select"] = 1;
            Click(setting, "btnRemove");
            // After the removal the name must be gone from the database list, so kept is expected
            // to be false.
            bool kept = db.GetMeterListForMultipleReadingScreen().Select("meter_name = '" + name + "'").Length > 0;
            // Three boxes in order: 3017 from the save, then 4003 and 3018 from the remove.
            return new[] { shown, kept, Shown.SequenceEqual(new[] { Message("3017"), Message("4003"), Message("3018") }) };
        });
        Assert.Equal(new[] { true, false, true }, listed);
    }

    /// <summary>
    /// Object table loaded by MeterStandInProcess for the self-reading test; its last line is the
    /// object that SelfReadingItem addresses.
    /// </summary>
    const string MeterTable = @"physical 7789
object 15 0.0.40.0.1.255 3 {i8:1 u16:1} 7 os:3132333435363738
object 8 0.0.1.0.0.255 2 dt:2024-01-02T01:00:00
object 1 0.0.96.1.0.255 2 u32:123456789
object 1 0.0.96.1.3.255 2 u8:2
object 1 1.0.199.128.128.255 2 vs:PROJECT-A
object 22 0.0.15.0.0.255 2 {os:00000A0064FF u16:1} 3 e:1 4 [ {os:00000000 os:FFFFFF01FF} {os:00000000 os:07E9060FFF} ]
";

    /// <summary>
    /// Template for the class 22 object at 0.0.15.0.0.255, listing attributes 1 to 4 so that
    /// GetData fills all four. A fresh one is built for each read, so the second read's values come
    /// only from the meter.
    /// </summary>
    static TemplateItem SelfReadingItem()
    {
        return new TemplateItem
        {
            Name = "Self Reading", Screen = "Self Reading", InterfaceClass = 22, Obis = "0.0.15.0.0.255", Active = true, Enabled = true,
            AttributeList = Enumerable.Range(1, 4).Select(i => new TemplateAttribute { Index = (byte)i, AccessLn1 = "R", AccessLn2 = "R", AccessLn3 = "R/W", AccessLn4 = "R/W" }).ToList()
        };
    }

    /// <summary>
    /// Joins the date column of every row with spaces. For example, two rows give "01/MM/yyyy
    /// 15/06/2025".
    /// </summary>
    static string Dates(SC2143_SelfReadingSetting tab) => string.Join(" ", tab.DtbExecutionTimes.Rows.Cast<DataRow>().Select(r => r["date"]));

    [Fact]
    public void SelfReadingDatesAreReadFromTheMeterEditedAndProgrammed()
    {
        string[] dates = ProgramDomain.Run(() =>
        {
            AfterLogin();
            using (var standIn = new MeterStandInProcess(MeterTable))
            {
                var meter = new DLMSMeter();
                meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
                // If the parameters are refused or Connect fails, the lambda returns a one-element
                // array, and the assertion on three elements does not match it.
                if (!meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678") || !meter.Communication.Connect())
                {
                    return new[] { "no link" };
                }
                var tab = new SC2143_SelfReadingSetting();
                TemplateItem item = SelfReadingItem();
                meter.Service.GetData(item);
                tab.SetSelfReadingSettingList(new List<TemplateItem> { item });
                string read = Dates(tab);

                // This adds 25 March with Every year checked, giving three rows. Removing row
                // handle 1 then drops the second row, which holds the dated entry read from the
                // meter, so the rows left are "01/MM/yyyy 25/03/yyyy".
                Find<DateEdit>(tab, "dpkSelfReadingDate").DateTime = new DateTime(2026, 3, 25);
                Find<CheckEdit>(tab, "chkEveryYear").Checked = true;
                Click(tab, "btnAdd");
                tab.DataGridView.FocusedRowHandle = 1;
                Click(tab, "btnRemove");
                // The edited grid is written back into item, and SetData then sends item to the
                // meter.
                tab.UpdateSelfReadingSettingList();
                bool programmed = meter.Service.SetData(item);

                TemplateItem again = SelfReadingItem();
                meter.Service.GetData(again);
                tab.SetSelfReadingSettingList(new List<TemplateItem> { again });
                meter.Communication.Disconnect();
                return new[] { read, programmed.ToString(), Dates(tab) };
            }
        });
        // First the dates as read, then the result of SetData, then the dates read back after
        // programming.
        Assert.Equal(new[] { "01/MM/yyyy 15/06/2025", "True", "01/MM/yyyy 25/03/yyyy" }, dates);
    }

    [Fact]
    public void ADayTheSettingsRefuseIsNotAdded()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            var tab = new SC2143_SelfReadingSetting();
            TemplateItem item = SelfReadingItem();
            // Attribute 4 gets an empty composite value, so the tab starts with no dates and needs
            // no meter link.
            item.AttributeList[3].Value = new TemplateValue { DataType = 1, CompositeValue = new List<TemplateValue>() };
            tab.SetSelfReadingSettingList(new List<TemplateItem> { item });
            // The pattern accepts day numbers 1 to 28 only. The 30th of January fails it, so Add
            // must show message 1017 and leave the list empty.
            tab.SetConfigurationXday("^([1-9]|1[0-9]|2[0-8])$", "Day 1-28");
            Find<DateEdit>(tab, "dpkSelfReadingDate").DateTime = new DateTime(2026, 1, 30);
            Click(tab, "btnAdd");
            return new[] { Dates(tab), string.Join("|", Shown), Message("1017") };
        });
        Assert.Equal("", result[0]);
        Assert.Equal(result[2], result[1]);
    }
}
