using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MEATH;
using UX_EvaluationPro;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

/// <summary>
/// What the 005 job tests do with the program's screens, inside ProgramDomain.Run: find and click their controls,
/// host them as the main form does, wait with the message loop, look up messages, build the screens whose parents
/// read from Application.StartupPath (the test host's folder here), and read items back from the meter.
/// </summary>
static class Screens
{
    internal static T Find<T>(Control screen, string name) where T : Control => (T)screen.Controls.Find(name, true).Single();

    internal static void Click(Control screen, string button) => Find<SimpleButton>(screen, button).PerformClick();

    internal static string Message(string number) => SC2000_Main.MainSC.Langauge.GetLang("message_" + number, SC2000_Main.MainSC.CountryCode);

    internal static void WaitFor(Func<bool> done, int seconds = 20)
    {
        for (DateTime end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end;)
        {
            Application.DoEvents();
        }
    }

    internal static T Hosted<T>(T screen) where T : Control
    {
        var host = new Form();
        host.Controls.Add(screen);
        host.Show();
        Application.DoEvents();
        return screen;
    }

    /// <summary>
    /// The reading screen as InitMainMenu builds it (the sub-screens reach it through the main form), with the tabs
    /// of one model that VisibleSubScreen keeps, and the template loaded as the login loads the last one.
    /// </summary>
    internal static SC2120_MeterReading Reading(string file, bool sx4)
    {
        var screen = SC2000_Main.MainSC.MeterReadingSC = new SC2120_MeterReading();
        var tabs = Find<DevExpress.XtraTab.XtraTabControl>(screen, "tbcReading");
        foreach (var page in tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Where(p => (p.Name.EndsWith("SX4") || p.Name == "tbpInstantaneousData") != sx4).ToArray())
        {
            tabs.TabPages.Remove(page);
        }
        Hosted(screen);
        typeof(SC2120_MeterReading).GetField("TemplateFullFilePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, file);
        screen.LoadLastReadingTemplate();
        return screen;
    }

    /// <summary>
    /// A Meter Option tab built as SC2130_MeterOption builds it: the parent stops before its tabs, as it reads its
    /// template from Application.StartupPath, so the program's own file is loaded as it would be. The parent's progress
    /// bar and bridge are set by then.
    /// </summary>
    internal static T OptionTab<T>() where T : Control, new()
    {
        try
        {
            new SC2130_MeterOption();
        }
        catch (NullReferenceException)
        {
        }
        typeof(SC2130_MeterOption).GetField("_ExecuteTemp", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null,
            DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(ProgramDomain.Directory + "Meter Template/Executing Data/Executing Template.prg")));
        var host = new Form();
        host.Controls.Add(SC2130_MeterOption.MeterOptionBridge);
        host.Show();
        T tab = new T { Dock = DockStyle.Fill };
        host.Controls.Add(tab);
        return tab;
    }

    /// <summary>The items read from the meter with the program's link, as it is set up.</summary>
    internal static void ReadBack(params TemplateItem[] items)
    {
        SC2000_Main.Meter.Communication.Connect();
        items.ToList().ForEach(i => SC2000_Main.Meter.Service.GetData(i));
        SC2000_Main.Meter.Communication.Disconnect();
    }
}
