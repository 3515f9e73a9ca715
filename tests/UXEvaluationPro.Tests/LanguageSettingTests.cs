using UX_EvaluationPro;
using Xunit;

public class LanguageSettingTests
{
    [Fact]
    public void TextOfAKeyReadFromTheShippedLanguageSettingXlsx()
    {
        string[] text = ProgramDomain.Run(() =>
        {
            var lang = new LanguageSetting();
            return new[] { lang.GetLang("billing_database_group", "en"), lang.GetLang("it's", "en"), lang.GetLang("missing", "en") };
        });
        // A key with an apostrophe still forms a valid filter: it is just not there.
        Assert.Equal(new[] { "Database", "Undefine", "Undefine" }, text);
    }
}
