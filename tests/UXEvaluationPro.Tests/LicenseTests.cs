using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
        // Each message box the program opens is closed, its text kept.
        Dialogs.AnswerMessages(messages, DialogResult.Cancel);
        bool read = UserInformation.ReadLicenseFile();
        SC1000_Login login = SC2000_Main.LoginSC;
        login.Show();
        Field<Control>(login, "txtUserName").Text = "user";
        Field<Control>(login, "txtPassword").Text = "password";
        Field<Button>(login, "btnOK").PerformClick();
        messages.Add(login.Visible ? "login open" : "login closed");
        return new[] { read.ToString(), messages[0], messages[1], messages[2], SC2000_Main.UserName ?? "",
            SC2000_Main.MainSC.Langauge.GetLang("message_2008", SC2000_Main.MainSC.CountryCode) };
    }

    static T Field<T>(object owner, string name) where T : class =>
        (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
}
