using System;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// Runs code in an AppDomain set up as the program's own: its base directory ends with a separator,
/// as the code's BaseDirectory + "file" paths expect, and it reads the test's config. The body's
/// result comes back to the test, which asserts on it.
/// </summary>
static class ProgramDomain
{
    public static readonly string Directory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

    // Mono's embedding call that sets the process's command line, whose first argument gives
    // Application.StartupPath and the exe's config.
    [DllImport("__Internal")]
    static extern int mono_runtime_set_main_args(int argc, string[] argv);

    /// <summary>The program's exe in this folder.</summary>
    public static readonly string Program = Directory + "UX_EvaluationPro.exe";

    /// <summary>
    /// As Run, started as the program is: from its exe in this folder (not the test host's), with
    /// the exe's config.
    /// </summary>
    public static T RunAsProgram<T>(Func<T> body)
    {
        string[] host = Environment.GetCommandLineArgs();
        mono_runtime_set_main_args(1, new[] { Program });
        try
        {
            return Run(body, Program + ".config");
        }
        finally
        {
            mono_runtime_set_main_args(host.Length, host);
        }
    }

    public static T Run<T>(Func<T> body) => Run(body, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

    static T Run<T>(Func<T> body, string config)
    {
        var setup = new AppDomainSetup { ApplicationBase = Directory, ConfigurationFile = config };
        // The domain is not unloaded: Mono's WinForms timers and forms that a test leaves in it would
        // fire into an unloaded domain and bring the test host down.
        AppDomain domain = AppDomain.CreateDomain("program", null, setup);
        domain.SetData("body", body);
        // A dialog the body awaited that did not come, or one left open and closed, fails the test, and
        // is told first when the body failed too: it is the likely cause.
        try
        {
            domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("result", ((Func<T>)AppDomain.CurrentDomain.GetData("body"))()));
        }
        catch (Exception failure)
        {
            string noted = Noted(domain);
            if (noted != null) throw new InvalidOperationException(noted, failure);
            throw;
        }
        string notes = Noted(domain);
        if (notes != null) throw new InvalidOperationException(notes);
        return (T)domain.GetData("result");
    }

    static string Noted(AppDomain domain)
    {
        domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("noted", Dialogs.Noted()));
        return (string)domain.GetData("noted");
    }
}
