using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UX_EvaluationPro;
using Xunit;

/// <summary>
/// The licence stays closed: License.lic is refused whether it is missing or present (the maker's
/// cipher is not available), and the login then refuses a user.
/// </summary>
public class LicenseTests
{
    [Fact]
    public void LicenceIsRefusedMissingOrPresentAndTheLoginRefuses()
    {
        string licence = ProgramDomain.Directory + "License.lic";
        File.Delete(licence);
        string[] missing = ProgramDomain.Run(ReadLicenceAndLogIn);
        File.WriteAllText(licence, "<LicenseFile><For>PC</For></LicenseFile>");
        string[] present = ProgramDomain.Run(ReadLicenceAndLogIn);
        File.Delete(licence);

        // ReadLicenseFile's result, the message it shows, the one the login's OK shows, the login
        // still open with no user taken; then the text of message 2008.
        Assert.Equal(new[] { "False", missing[5], missing[5], "login open", "" }, missing.Take(5));
        Assert.Equal(new[] { "False", present[5], present[5], "login open", "" }, present.Take(5));
    }

    static string[] ReadLicenceAndLogIn()
    {
        var messages = new List<string>();
        bool read;
        using (CloseMessageBoxes(messages))
        {
            read = UserInformation.ReadLicenseFile();
            SC1000_Login login = SC2000_Main.LoginSC;
            login.Show();
            Field<Control>(login, "txtUserName").Text = "user";
            Field<Control>(login, "txtPassword").Text = "password";
            Field<Button>(login, "btnOK").PerformClick();
            messages.Add(login.Visible ? "login open" : "login closed");
        }
        return new[] { read.ToString(), messages[0], messages[1], messages[2], SC2000_Main.UserName ?? "",
            SC2000_Main.MainSC.Langauge.GetLang("message_2008", SC2000_Main.MainSC.CountryCode) };
    }

    static T Field<T>(object owner, string name) where T : class =>
        (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

    static IEnumerable<Form> Forms()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++) yield return Application.OpenForms[i];
    }

    // Answers each message box the program opens, keeping its text.
    static IDisposable CloseMessageBoxes(List<string> messages)
    {
        var stop = new CancellationTokenSource();
        new Thread(() =>
        {
            var closed = new HashSet<Form>();
            while (!stop.IsCancellationRequested)
            {
                foreach (Form form in new List<Form>(Forms()))
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && closed.Add(form))
                    {
                        lock (messages) messages.Add((string)text.GetValue(form));
                        form.BeginInvoke(new MethodInvoker(form.Close));
                    }
                }
                Thread.Sleep(50);
            }
        }) { IsBackground = true }.Start();
        return stop;
    }
}

