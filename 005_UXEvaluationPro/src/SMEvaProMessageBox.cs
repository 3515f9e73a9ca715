/*
 * Shows localized message boxes chosen by a four-digit message number, and returns the button the
 * user pressed. On first use of the class, the static constructor builds an in-memory DataTable
 * that maps each number to its text, its button set and its icon. Each text comes from
 * SC2000_Main.MainSC.Langauge.GetLang for the current SC2000_Main.MainSC.CountryCode. ShowMessage
 * looks a number up in that table, takes the box title from the sw_name setting in the
 * executable's configuration file, and returns the user's choice. Texts are captured when the
 * table is built, so UpdateMessageTable must run after the country code changes before later boxes
 * use the new language.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace UX_EvaluationPro
{    
    /// <summary>
    /// Holds one shared table for the whole process. The leading digit of each number decides the
    /// buttons and icon: 1xxx gets OK with a warning icon, 2xxx gets OK with an error icon, 3xxx
    /// gets OK with an information icon, and 4xxx gets Yes/No with a question icon.
    /// </summary>
    public static class SMEvaProMessageBox
    {
        /// <summary>
        /// Title for every box that ShowMessage displays. The configuration file is opened again on
        /// each read instead of being cached, so an edit to sw_name in that file shows in the next
        /// box. If appSettings has no sw_name key, the indexer yields null and reading Value throws
        /// a NullReferenceException. Reading this property also triggers the static constructor,
        /// and with it the full table build, if the class has not been used yet.
        /// </summary>
        public static string AssemblyProduct
        {
            get
            {
                // ConfigurationUserLevel.None selects the application-level configuration file of
                // the running executable, not a per-user file.
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["sw_name"].Value;
            }
            
        }

        /// <summary>
        /// Runs once, before the first access to any static member, so the first ShowMessage or
        /// AssemblyProduct call pays for all 167 GetLang lookups. SC2000_Main.MainSC, its Langauge
        /// object and CountryCode must already be usable at that moment. If anything here throws,
        /// the runtime wraps it in a TypeInitializationException, and every later use of this class
        /// fails the same way for the rest of the process.
        /// </summary>
        static SMEvaProMessageBox()
        {
            // The table must exist before PrepareMessageTable runs, because that method adds
            // columns and rows to this field and would hit a null reference otherwise.
            MessageTable = new DataTable();
            PrepareMessageTable();
        }

        /// <summary>
        /// Defines the four columns and adds one row per message number. It assumes MessageTable is
        /// a new, empty DataTable: adding the same column names a second time would throw
        /// DuplicateNameException, so both callers create a new table first. Each row's text is
        /// fetched now and stored, which makes the table a snapshot of one language until it is
        /// rebuilt.
        /// </summary>
        private static void PrepareMessageTable()
        {
            // Number holds the code as text, for example "1001", and Message holds the localized
            // text. Type.GetType("System.String") resolves to the same type as typeof(string).
            MessageTable.Columns.Add("Number", Type.GetType("System.String"));
            MessageTable.Columns.Add("Message", Type.GetType("System.String"));
            // Button and Icon store the enum values themselves, so ShowMessage can read them back
            // with Field<T> and pass them straight to MessageBox.Show.
            MessageTable.Columns.Add("Button", typeof(MessageBoxButtons));
            MessageTable.Columns.Add("Icon", typeof(MessageBoxIcon));

            // Shorten the full name
            MessageBoxButtons OK =
                MessageBoxButtons.OK;
            // Only two button sets occur in the table: OK for the 1xxx, 2xxx and 3xxx groups, and
            // YesNo for the 4xxx group.
            MessageBoxButtons YesNo =
                MessageBoxButtons.YesNo;

            // One icon per number group: Warning for 1xxx, Error for 2xxx, Information for 3xxx
            // and Question for 4xxx.
            MessageBoxIcon Warning =
                MessageBoxIcon.Warning;
            MessageBoxIcon Error =
                MessageBoxIcon.Error;
            MessageBoxIcon Information =
                MessageBoxIcon.Information;
            MessageBoxIcon Question =
                MessageBoxIcon.Question;

            // Warning group, 1001 through 1047 (47 rows). Each pairs a single OK button with the
            // warning icon. The resource key is "message_" followed by the same number, for
            // example "message_1001" for row "1001". Adding a message therefore needs a matching
            // key in the language source and a row here with the next free number.
            MessageTable.Rows.Add("1001", SC2000_Main.MainSC.Langauge.GetLang("message_1001", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1002", SC2000_Main.MainSC.Langauge.GetLang("message_1002", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1003", SC2000_Main.MainSC.Langauge.GetLang("message_1003", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1004", SC2000_Main.MainSC.Langauge.GetLang("message_1004", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1005", SC2000_Main.MainSC.Langauge.GetLang("message_1005", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1006", SC2000_Main.MainSC.Langauge.GetLang("message_1006", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1007", SC2000_Main.MainSC.Langauge.GetLang("message_1007", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1008", SC2000_Main.MainSC.Langauge.GetLang("message_1008", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1009", SC2000_Main.MainSC.Langauge.GetLang("message_1009", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1010", SC2000_Main.MainSC.Langauge.GetLang("message_1010", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1011", SC2000_Main.MainSC.Langauge.GetLang("message_1011", SC2000_Main.MainSC.CountryCode),  OK, Warning);
            MessageTable.Rows.Add("1012", SC2000_Main.MainSC.Langauge.GetLang("message_1012", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1013", SC2000_Main.MainSC.Langauge.GetLang("message_1013", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1014", SC2000_Main.MainSC.Langauge.GetLang("message_1014", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1015", SC2000_Main.MainSC.Langauge.GetLang("message_1015", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1016", SC2000_Main.MainSC.Langauge.GetLang("message_1016", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1017", SC2000_Main.MainSC.Langauge.GetLang("message_1017", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1018", SC2000_Main.MainSC.Langauge.GetLang("message_1018", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1019", SC2000_Main.MainSC.Langauge.GetLang("message_1019", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1020", SC2000_Main.MainSC.Langauge.GetLang("message_1020", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1021", SC2000_Main.MainSC.Langauge.GetLang("message_1021", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1022", SC2000_Main.MainSC.Langauge.GetLang("message_1022", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1023", SC2000_Main.MainSC.Langauge.GetLang("message_1023", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1024", SC2000_Main.MainSC.Langauge.GetLang("message_1024", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1025", SC2000_Main.MainSC.Langauge.GetLang("message_1025", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1026", SC2000_Main.MainSC.Langauge.GetLang("message_1026", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1027", SC2000_Main.MainSC.Langauge.GetLang("message_1027", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1028", SC2000_Main.MainSC.Langauge.GetLang("message_1028", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1029", SC2000_Main.MainSC.Langauge.GetLang("message_1029", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1030", SC2000_Main.MainSC.Langauge.GetLang("message_1030", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1031", SC2000_Main.MainSC.Langauge.GetLang("message_1031", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1032", SC2000_Main.MainSC.Langauge.GetLang("message_1032", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1033", SC2000_Main.MainSC.Langauge.GetLang("message_1033", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1034", SC2000_Main.MainSC.Langauge.GetLang("message_1034", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1035", SC2000_Main.MainSC.Langauge.GetLang("message_1035", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1036", SC2000_Main.MainSC.Langauge.GetLang("message_1036", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1037", SC2000_Main.MainSC.Langauge.GetLang("message_1037", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1038", SC2000_Main.MainSC.Langauge.GetLang("message_1038", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1039", SC2000_Main.MainSC.Langauge.GetLang("message_1039", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1040", SC2000_Main.MainSC.Langauge.GetLang("message_1040", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1041", SC2000_Main.MainSC.Langauge.GetLang("message_1041", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1042", SC2000_Main.MainSC.Langauge.GetLang("message_1042", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1043", SC2000_Main.MainSC.Langauge.GetLang("message_1043", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1044", SC2000_Main.MainSC.Langauge.GetLang("message_1044", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1045", SC2000_Main.MainSC.Langauge.GetLang("message_1045", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1046", SC2000_Main.MainSC.Langauge.GetLang("message_1046", SC2000_Main.MainSC.CountryCode), OK, Warning);
            MessageTable.Rows.Add("1047", SC2000_Main.MainSC.Langauge.GetLang("message_1047", SC2000_Main.MainSC.CountryCode), OK, Warning);

            // Error group, 2001 through 2052 (52 rows), each with an OK button and the error icon.
            // The blank lines inside this group only split the list into blocks; the numbering
            // continues without a gap from 2020 to 2021 and from 2040 to 2041.
            MessageTable.Rows.Add("2001", SC2000_Main.MainSC.Langauge.GetLang("message_2001", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2002", SC2000_Main.MainSC.Langauge.GetLang("message_2002", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2003", SC2000_Main.MainSC.Langauge.GetLang("message_2003", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2004", SC2000_Main.MainSC.Langauge.GetLang("message_2004", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2005", SC2000_Main.MainSC.Langauge.GetLang("message_2005", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2006", SC2000_Main.MainSC.Langauge.GetLang("message_2006", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2007", SC2000_Main.MainSC.Langauge.GetLang("message_2007", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2008", SC2000_Main.MainSC.Langauge.GetLang("message_2008", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2009", SC2000_Main.MainSC.Langauge.GetLang("message_2009", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2010", SC2000_Main.MainSC.Langauge.GetLang("message_2010", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2011", SC2000_Main.MainSC.Langauge.GetLang("message_2011", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2012", SC2000_Main.MainSC.Langauge.GetLang("message_2012", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2013", SC2000_Main.MainSC.Langauge.GetLang("message_2013", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2014", SC2000_Main.MainSC.Langauge.GetLang("message_2014", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2015", SC2000_Main.MainSC.Langauge.GetLang("message_2015", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2016", SC2000_Main.MainSC.Langauge.GetLang("message_2016", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2017", SC2000_Main.MainSC.Langauge.GetLang("message_2017", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2018", SC2000_Main.MainSC.Langauge.GetLang("message_2018", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2019", SC2000_Main.MainSC.Langauge.GetLang("message_2019", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2020", SC2000_Main.MainSC.Langauge.GetLang("message_2020", SC2000_Main.MainSC.CountryCode), OK, Error);

            MessageTable.Rows.Add("2021", SC2000_Main.MainSC.Langauge.GetLang("message_2021", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2022", SC2000_Main.MainSC.Langauge.GetLang("message_2022", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2023", SC2000_Main.MainSC.Langauge.GetLang("message_2023", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2024", SC2000_Main.MainSC.Langauge.GetLang("message_2024", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2025", SC2000_Main.MainSC.Langauge.GetLang("message_2025", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2026", SC2000_Main.MainSC.Langauge.GetLang("message_2026", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2027", SC2000_Main.MainSC.Langauge.GetLang("message_2027", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2028", SC2000_Main.MainSC.Langauge.GetLang("message_2028", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2029", SC2000_Main.MainSC.Langauge.GetLang("message_2029", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2030", SC2000_Main.MainSC.Langauge.GetLang("message_2030", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2031", SC2000_Main.MainSC.Langauge.GetLang("message_2031", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2032", SC2000_Main.MainSC.Langauge.GetLang("message_2032", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2033", SC2000_Main.MainSC.Langauge.GetLang("message_2033", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2034", SC2000_Main.MainSC.Langauge.GetLang("message_2034", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2035", SC2000_Main.MainSC.Langauge.GetLang("message_2035", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2036", SC2000_Main.MainSC.Langauge.GetLang("message_2036", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2037", SC2000_Main.MainSC.Langauge.GetLang("message_2037", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2038", SC2000_Main.MainSC.Langauge.GetLang("message_2038", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2039", SC2000_Main.MainSC.Langauge.GetLang("message_2039", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2040", SC2000_Main.MainSC.Langauge.GetLang("message_2040", SC2000_Main.MainSC.CountryCode), OK, Error);

            MessageTable.Rows.Add("2041", SC2000_Main.MainSC.Langauge.GetLang("message_2041", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2042", SC2000_Main.MainSC.Langauge.GetLang("message_2042", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2043", SC2000_Main.MainSC.Langauge.GetLang("message_2043", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2044", SC2000_Main.MainSC.Langauge.GetLang("message_2044", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2045", SC2000_Main.MainSC.Langauge.GetLang("message_2045", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2046", SC2000_Main.MainSC.Langauge.GetLang("message_2046", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2047", SC2000_Main.MainSC.Langauge.GetLang("message_2047", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2048", SC2000_Main.MainSC.Langauge.GetLang("message_2048", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2049", SC2000_Main.MainSC.Langauge.GetLang("message_2049", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2050", SC2000_Main.MainSC.Langauge.GetLang("message_2050", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2051", SC2000_Main.MainSC.Langauge.GetLang("message_2051", SC2000_Main.MainSC.CountryCode), OK, Error);
            MessageTable.Rows.Add("2052", SC2000_Main.MainSC.Langauge.GetLang("message_2052", SC2000_Main.MainSC.CountryCode), OK, Error);

            // Information group, 3001 through 3032 (32 rows), each with an OK button and the
            // information icon. For boxes that offer only OK, as in the 1xxx, 2xxx and 3xxx
            // groups, closing the box by OK or Esc gives DialogResult.OK.
            MessageTable.Rows.Add("3001", SC2000_Main.MainSC.Langauge.GetLang("message_3001", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3002", SC2000_Main.MainSC.Langauge.GetLang("message_3002", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3003", SC2000_Main.MainSC.Langauge.GetLang("message_3003", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3004", SC2000_Main.MainSC.Langauge.GetLang("message_3004", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3005", SC2000_Main.MainSC.Langauge.GetLang("message_3005", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3006", SC2000_Main.MainSC.Langauge.GetLang("message_3006", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3007", SC2000_Main.MainSC.Langauge.GetLang("message_3007", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3008", SC2000_Main.MainSC.Langauge.GetLang("message_3008", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3009", SC2000_Main.MainSC.Langauge.GetLang("message_3009", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3010", SC2000_Main.MainSC.Langauge.GetLang("message_3010", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3011", SC2000_Main.MainSC.Langauge.GetLang("message_3011", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3012", SC2000_Main.MainSC.Langauge.GetLang("message_3012", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3013", SC2000_Main.MainSC.Langauge.GetLang("message_3013", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3014", SC2000_Main.MainSC.Langauge.GetLang("message_3014", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3015", SC2000_Main.MainSC.Langauge.GetLang("message_3015", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3016", SC2000_Main.MainSC.Langauge.GetLang("message_3016", SC2000_Main.MainSC.CountryCode), OK, Information);

            MessageTable.Rows.Add("3017", SC2000_Main.MainSC.Langauge.GetLang("message_3017", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3018", SC2000_Main.MainSC.Langauge.GetLang("message_3018", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3019", SC2000_Main.MainSC.Langauge.GetLang("message_3019", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3020", SC2000_Main.MainSC.Langauge.GetLang("message_3020", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3021", SC2000_Main.MainSC.Langauge.GetLang("message_3021", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3022", SC2000_Main.MainSC.Langauge.GetLang("message_3022", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3023", SC2000_Main.MainSC.Langauge.GetLang("message_3023", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3024", SC2000_Main.MainSC.Langauge.GetLang("message_3024", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3025", SC2000_Main.MainSC.Langauge.GetLang("message_3025", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3026", SC2000_Main.MainSC.Langauge.GetLang("message_3026", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3027", SC2000_Main.MainSC.Langauge.GetLang("message_3027", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3028", SC2000_Main.MainSC.Langauge.GetLang("message_3028", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3029", SC2000_Main.MainSC.Langauge.GetLang("message_3029", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3030", SC2000_Main.MainSC.Langauge.GetLang("message_3030", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3031", SC2000_Main.MainSC.Langauge.GetLang("message_3031", SC2000_Main.MainSC.CountryCode), OK, Information);
            MessageTable.Rows.Add("3032", SC2000_Main.MainSC.Langauge.GetLang("message_3032", SC2000_Main.MainSC.CountryCode), OK, Information);

            // Question group, 4001 through 4036 (36 rows), the only rows with Yes and No buttons.
            // A Yes/No box has no Cancel button, so its close box is disabled and ShowMessage
            // returns either DialogResult.Yes or DialogResult.No. These are the only messages
            // whose result tells the caller which way the user chose.
            MessageTable.Rows.Add("4001", SC2000_Main.MainSC.Langauge.GetLang("message_4001", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4002", SC2000_Main.MainSC.Langauge.GetLang("message_4002", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4003", SC2000_Main.MainSC.Langauge.GetLang("message_4003", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4004", SC2000_Main.MainSC.Langauge.GetLang("message_4004", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4005", SC2000_Main.MainSC.Langauge.GetLang("message_4005", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4006", SC2000_Main.MainSC.Langauge.GetLang("message_4006", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4007", SC2000_Main.MainSC.Langauge.GetLang("message_4007", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4008", SC2000_Main.MainSC.Langauge.GetLang("message_4008", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4009", SC2000_Main.MainSC.Langauge.GetLang("message_4009", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4010", SC2000_Main.MainSC.Langauge.GetLang("message_4010", SC2000_Main.MainSC.CountryCode), YesNo, Question);

            MessageTable.Rows.Add("4011", SC2000_Main.MainSC.Langauge.GetLang("message_4011", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4012", SC2000_Main.MainSC.Langauge.GetLang("message_4012", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4013", SC2000_Main.MainSC.Langauge.GetLang("message_4013", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4014", SC2000_Main.MainSC.Langauge.GetLang("message_4014", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4015", SC2000_Main.MainSC.Langauge.GetLang("message_4015", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4016", SC2000_Main.MainSC.Langauge.GetLang("message_4016", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4017", SC2000_Main.MainSC.Langauge.GetLang("message_4017", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4018", SC2000_Main.MainSC.Langauge.GetLang("message_4018", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4019", SC2000_Main.MainSC.Langauge.GetLang("message_4019", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4020", SC2000_Main.MainSC.Langauge.GetLang("message_4020", SC2000_Main.MainSC.CountryCode), YesNo, Question);

            MessageTable.Rows.Add("4021", SC2000_Main.MainSC.Langauge.GetLang("message_4021", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4022", SC2000_Main.MainSC.Langauge.GetLang("message_4022", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4023", SC2000_Main.MainSC.Langauge.GetLang("message_4023", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4024", SC2000_Main.MainSC.Langauge.GetLang("message_4024", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4025", SC2000_Main.MainSC.Langauge.GetLang("message_4025", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4026", SC2000_Main.MainSC.Langauge.GetLang("message_4026", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4027", SC2000_Main.MainSC.Langauge.GetLang("message_4027", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4028", SC2000_Main.MainSC.Langauge.GetLang("message_4028", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4029", SC2000_Main.MainSC.Langauge.GetLang("message_4029", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4030", SC2000_Main.MainSC.Langauge.GetLang("message_4030", SC2000_Main.MainSC.CountryCode), YesNo, Question);

            MessageTable.Rows.Add("4031", SC2000_Main.MainSC.Langauge.GetLang("message_4031", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4032", SC2000_Main.MainSC.Langauge.GetLang("message_4032", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4033", SC2000_Main.MainSC.Langauge.GetLang("message_4033", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4034", SC2000_Main.MainSC.Langauge.GetLang("message_4034", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4035", SC2000_Main.MainSC.Langauge.GetLang("message_4035", SC2000_Main.MainSC.CountryCode), YesNo, Question);
            MessageTable.Rows.Add("4036", SC2000_Main.MainSC.Langauge.GetLang("message_4036", SC2000_Main.MainSC.CountryCode), YesNo, Question);
        }

        /// <summary>
        /// Shows the box registered under messageID and returns what the user picked. For example,
        /// "4002" selects the row whose text came from "message_4002", with YesNo buttons and the
        /// question icon, and the title comes from AssemblyProduct. A number missing from the table
        /// gets a fixed English notice and DialogResult.None. None is different from OK, Yes and
        /// No, so a caller that tests for Yes gets false for an unknown number.
        /// </summary>
        public static DialogResult ShowMessage(string messageID)
        {
            // The ID is put into a DataTable filter expression without quotes, so "1001" gives the
            // filter Number = 1001. The ID must therefore be valid in that expression syntax. An
            // empty or null ID leaves the expression incomplete, and Select throws rather than
            // returning no rows and reaching the not-found branch.
            DataRow[] row = MessageTable.Select("Number = " + messageID);

            // Every number appears once in PrepareMessageTable, so at most one row matches.
            // Count() on the array gives the same value as its Length.
            if (row.Count() != 0)
            {
                // Only the first match is used. Field<T> casts the stored boxed values back to
                // their column types; this works because PrepareMessageTable stored real strings
                // and enum values.
                string message = row[0].Field<string>("Message");
                // Each call reads the configuration file again through AssemblyProduct, so a
                // missing sw_name key throws here, before any box appears.
                string title = AssemblyProduct;
                // YesNo for 4xxx numbers and OK for every other group, as set in
                // PrepareMessageTable.
                MessageBoxButtons button = row[0].Field<MessageBoxButtons>("Button");
                MessageBoxIcon icon = row[0].Field<MessageBoxIcon>("Icon");

                // MessageBox.Show is modal: it blocks the calling thread until the user closes the
                // box, and its result is returned unchanged to the caller.
                return MessageBox.Show(message, title, button, icon);
            }
            else
            {
                // Text and title here are fixed English strings that are not localized. This box
                // uses the default OK button with no icon, and its own result is discarded.
                MessageBox.Show("Invalid message number!", "Coding Problem");
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Rebuilds the table so that the texts follow the current SC2000_Main.MainSC.CountryCode,
        /// for example after the user switches language. A new DataTable is created instead of
        /// clearing the old one, because PrepareMessageTable also adds the columns, and adding them
        /// to an existing table would throw. Every GetLang lookup runs again, and the same 167
        /// numbers with the same buttons and icons come back.
        /// </summary>
        public static void UpdateMessageTable()
        {
            MessageTable = new DataTable();
            PrepareMessageTable();
        }

        /// <summary>
        /// Shared by every method and replaced as a whole by UpdateMessageTable, never cleared in
        /// place. It holds null only until the static constructor assigns it, and that happens
        /// before any other member of the class can run.
        /// </summary>
        private static DataTable MessageTable;
    }
}
