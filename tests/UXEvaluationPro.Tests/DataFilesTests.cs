using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using UX_EvaluationPro;
using Xunit;

/// <summary>
/// Screens that work from 005's shipped data files (HHUConfig.xml, Display Item List SX4.csv, Load
/// Profile Item Lists.csv), each through its screen in the program's domain as after a login. The
/// Meter Record test needs the project's MariaDB; the others run the meter stand-in.
/// </summary>
public class DataFilesTests
{
    static readonly List<string> Shown = new List<string>();

    /// <summary>Inside ProgramDomain.Run: the level and log of a login; message boxes are kept and answered Yes.</summary>
    static void AfterLogin()
    {
        SC2000_Main.AuthorizeLevel = 3;
        typeof(SC2000_Main).GetMethod("InitialConsoleLog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(SC2000_Main.MainSC, null);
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

    static void WaitFor(Func<bool> done, int seconds = 20)
    {
        for (DateTime end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end;)
        {
            Application.DoEvents();
        }
    }

    static T Hosted<T>(T screen) where T : Control
    {
        var host = new Form();
        host.Controls.Add(screen);
        host.Show();
        Application.DoEvents();
        return screen;
    }

    /// <summary>
    /// Types text into a cell as a user does: the cell is focused, a key opens its editor, the text is
    /// entered and the editor closed. Gives the cell's value afterwards.
    /// </summary>
    static object Type(GridControl grid, int rowHandle, string field, string text)
    {
        var view = (GridView)grid.MainView;
        DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
        view.FocusedRowHandle = rowHandle;
        cells.CurrentCell = cells[cells.Columns.Cast<DataGridViewColumn>().Single(c => ((GridColumn)c.Tag).FieldName == field).Index, cells.CurrentCell.RowIndex];
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cells, new object[] { new KeyPressEventArgs(text[0]) });
        cells.Controls.OfType<BaseEdit>().Single().EditValue = text;
        view.CloseEditor();
        return view.GetRowCellValue(rowHandle, field);
    }

    [Fact]
    public void ABeginValueTypedOnMeterRecordIsKeptAndANonNumberRefused()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            var db = new DBCommunication();
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            DataTable areas = db.GetAreaList();
            if (areas.Rows.Count == 0)
            {
                DataRow area = areas.NewRow();
                area["are_name"] = "Area 1";
                area["are_detail"] = "";
                db.InsertArea(new[] { area });
            }
            DataTable list = db.GetMeterListForMeterInfoScreenRev1();
            db.InsertMeter(new[] { list.Rows.Add(0, 0, "", null, name, "SX4", name + "S", name + "B", db.GetAreaList().Rows[0]["are_id"], -1, -1, "", "", "", 1, "", 0, 0) });
            try
            {
                var screen = Hosted(new SC2410_MeterRecord());
                WaitFor(() => Find<SimpleButton>(screen, "btnEdit").Enabled);
                Click(screen, "btnEdit");
                GridControl grid = Find<GridControl>(screen, "dgcMeterRecord");
                var view = (GridView)grid.MainView;
                int row = Enumerable.Range(0, view.RowCount).Single(h => view.GetDataRow(h)["meter_name"].ToString() == name);
                object before = view.GetRowCellValue(row, "current");
                return new[] { Convert.ToString(Type(grid, row, "previous", "555")), Convert.ToString(Type(grid, row, "current", "5x5")), Convert.ToString(before) };
            }
            finally
            {
                db.DeleteMeter(db.GetMeterListForMeterInfoScreenRev1().Select("meter_name = '" + name + "'"));
            }
        });
        Assert.Equal(new[] { "555", result[2] }, result.Take(2));
    }
}
