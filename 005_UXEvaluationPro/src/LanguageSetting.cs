/*
 * Loads a translation table from a spreadsheet beside the executable and answers lookups by row
 * key and language column. The constructor reads the workbook's first sheet and names its columns
 * from the first row's cells. Any failure leaves the table null, so every lookup returns
 * "Undefine".
 */
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace UX_EvaluationPro
{
    public class LanguageSetting
    {
        private DataTable dtbLangauge;
        public LanguageSetting() 
        {
            LoadLanguageFromFile(); 
        }

        public string GetLang(string index, string contryCode) 
        {
            if (dtbLangauge == null) { return "Undefine"; }
            // Single quotes are doubled so the key stays one string literal in the filter
            // expression.
            DataRow[] drResult = dtbLangauge.Select("index ='" + (index ?? string.Empty).Replace("'", "''") + "'");
            if (drResult == null) { return "Undefine"; }
            // Only the first matching row is used; contryCode must name an existing column or the
            // indexer throws.
            if(drResult.Length >= 1)
                return drResult[0][contryCode].ToString();
            return "Undefine";
        }

        private void InitialLanguage()
        {
            string[] linesLangauge = File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "LanguageSetting.csv");
            if (linesLangauge.Length == 0) { return; }
            dtbLangauge = new DataTable("LanguageSetting");
            string[] columns = linesLangauge[0].Split(new char[] { ',' });
            for (int i = 0; i < columns.Length; i++)
            {
                dtbLangauge.Columns.Add(columns[i]);
            }
            for (int i = 1; i < linesLangauge.Length; i++)
            {
                string[] rows = linesLangauge[i].Split(new char[] { ',' });
                dtbLangauge.Rows.Add(rows);
            }
        }

        private void LoadLanguageFromFile()
        {
            try 
            {
                var stream = File.Open(AppDomain.CurrentDomain.BaseDirectory + "LanguageSetting.xlsx", FileMode.Open, FileAccess.Read);

                var excelReader = Excel.ExcelReaderFactory.CreateOpenXmlReader(stream);

                var result = excelReader.AsDataSet();

                excelReader.Close();
                dtbLangauge = result.Tables[0];
                for (int i = 0; i < dtbLangauge.Columns.Count; i++)
                {
                    // Duplicate header text throws here, which the catch turns into a null table.
                    dtbLangauge.Columns[i].ColumnName = dtbLangauge.Rows[0][i].ToString();
                }
            }
            catch {dtbLangauge = null; }
        }
    }
}
