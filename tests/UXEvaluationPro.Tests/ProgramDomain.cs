using System;
using System.IO;

/// <summary>
/// Runs code in an AppDomain set up as the program's own: its base directory ends with a separator,
/// as the code's BaseDirectory + "file" paths expect, and it reads the test's config. The body's
/// result comes back to the test, which asserts on it.
/// </summary>
static class ProgramDomain
{
    public static readonly string Directory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

    public static T Run<T>(Func<T> body)
    {
        var setup = new AppDomainSetup { ApplicationBase = Directory, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
        // The domain is not unloaded: Mono's WinForms timers and forms that a test leaves in it would
        // fire into an unloaded domain and bring the test host down.
        AppDomain domain = AppDomain.CreateDomain("program", null, setup);
        domain.SetData("body", body);
        domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("result", ((Func<T>)AppDomain.CurrentDomain.GetData("body"))()));
        return (T)domain.GetData("result");
    }
}
