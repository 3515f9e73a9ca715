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
using UX_EvaluationPro;
using Xunit;

/// <summary>
/// 005's HHU management, data collection, multiple-meter billing and unreached screens, each through
/// its screen's buttons in the program's domain as after a login. Needs the project's MariaDB
/// (db/start.sh) and MONO_IOMAP=all.
/// </summary>
public class DataJobsTests
{
    static readonly List<string> Shown = new List<string>();

    /// <summary>Inside ProgramDomain.Run: the level of a login; message boxes are kept and answered Yes.</summary>
    static void AfterLogin()
    {
        SC2000_Main.AuthorizeLevel = 3;
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
            {
                Shown.Add(Convert.ToString(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box)));
                box.DialogResult = DialogResult.Yes;
            }
        };
        timer.Start();
    }

    static T Find<T>(Control screen, string name) where T : Control => (T)screen.Controls.Find(name, true).Single();

    static void Click(Control screen, string button) => Find<SimpleButton>(screen, button).PerformClick();

    static string Message(string number) => SC2000_Main.MainSC.Langauge.GetLang("message_" + number, SC2000_Main.MainSC.CountryCode);

    static string NewName() => "t" + Guid.NewGuid().ToString("N").Substring(0, 10);

    static T Hosted<T>(T screen) where T : Control
    {
        var host = new Form();
        host.Controls.Add(screen);
        host.Show();
        Application.DoEvents();
        return screen;
    }

    static DataTable Data(Control screen, string grid) => (DataTable)Find<GridControl>(screen, grid).DataSource;

    /// <summary>Adds a row by the screen's Add, names it and saves; then focuses it and removes it.</summary>
    static bool[] AddAndRemove(Control screen, string grid, string column, string name, Func<bool> inDatabase)
    {
        Click(screen, "btnAdd");
        DataTable list = Data(screen, grid);
        list.Rows[list.Rows.Count - 1][column] = name;
        Click(screen, "btnSave");
        bool added = inDatabase();
        list = Data(screen, grid);
        var view = (GridView)Find<GridControl>(screen, grid).MainView;
        view.FocusedRowHandle = list.Rows.IndexOf(list.Select(column + " = '" + name + "'").Single());
        Click(screen, "btnRemove");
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
            return group.Concat(hhu).Concat(new[] { Shown.SequenceEqual(new[] { "3017", "4003", "3018", "3017", "4003", "3018" }.Select(Message)) }).ToArray();
        });
        Assert.Equal(new[] { true, false, true, false, true }, result);
    }
}
