using System;
using System.IO;
using ClosedXML.Excel;
using UX_EvaluationPro;
using Xunit;

public class LanguageSettingTests
{
    [Fact]
    public void TextOfAKeyReadFromLanguageSettingXlsx()
    {
        using (var book = new XLWorkbook())
        {
            var sheet = book.AddWorksheet("Language");
            sheet.Cell(1, 1).Value = "index"; sheet.Cell(1, 2).Value = "en"; sheet.Cell(1, 3).Value = "th";
            sheet.Cell(2, 1).Value = "sdct_ok"; sheet.Cell(2, 2).Value = "OK"; sheet.Cell(2, 3).Value = "ตกลง";
            sheet.Cell(3, 1).Value = "it's"; sheet.Cell(3, 2).Value = "Quoted";
            book.SaveAs(ProgramDomain.Directory + "LanguageSetting.xlsx");
        }
        string[] text = ProgramDomain.Run(() =>
        {
            var lang = new LanguageSetting();
            return new[] { lang.GetLang("sdct_ok", "en"), lang.GetLang("sdct_ok", "th"), lang.GetLang("it's", "en"), lang.GetLang("missing", "en") };
        });
        Assert.Equal(new[] { "OK", "ตกลง", "Quoted", "Undefine" }, text);
    }
}
