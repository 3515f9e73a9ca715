/*
 * Creates an SQLite database file in the working directory with a billing report table, and
 * defines plain row classes for billing reports. SqliteSMDB needs its calls in order:
 * CreateSqliteBillingDB makes the file, InitSqliteConnection builds the shared dbConnection, and
 * only then can InitSqliteBillingDB run, because it uses that field. Both row classes add a
 * company property beyond the six created columns, and the SX4 variant splits billing data into
 * item, obis and value.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SQLite;

namespace UX_EvaluationPro
{
    class SqliteSMDB
    {
        public SQLiteConnection dbConnection;

        public void CreateSqliteBillingDB()
        {
            SQLiteConnection.CreateFile("SMDB.sqlite");
        }

        public void InitSqliteConnection()
        {
            // Only builds the connection object, which points at the same SMDB.sqlite name; it
            // stays closed until InitSqliteBillingDB opens it.
            dbConnection = new SQLiteConnection("Data Source=SMDB.sqlite;Version=3;");
        }

        public void InitSqliteBillingDB()
        {
            string sql = @"CREATE TABLE TblBillingReport
                           (
                                billing_id INT,
                                billing_report_name VARCHAR(100),
                                billing_date VARCHAR(25),
                                reading_bill_date VARCHAR(25),
                                user_login VARCHAR(20),
                                billing_data VARCHAR(500)
                           )";

            SQLiteCommand command = new SQLiteCommand(sql, dbConnection);

            // If InitSqliteConnection was never called, dbConnection is null and this check throws
            // before any SQL runs.
            if (dbConnection.State == ConnectionState.Closed)
            {
                dbConnection.Open();
            }

            // A failing CREATE, for example when TblBillingReport already exists, is only written
            // to the console. The finally block closes the connection either way, so each call
            // leaves dbConnection closed.
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                dbConnection.Close();
            }

        }
    }

    public class TblBillingReport
    {
        public int billing_id { get; set; }
        public string billing_report_name { get; set; } 
        public string billing_date { get; set; }
        public string reading_bill_date { get; set; }
        public string user_login { get; set; }
        public string billing_data { get; set; }
        public string company { get; set; }
    }

    /// <summary>
    /// Same fields as TblBillingReport, except billing_data is split into separate item, obis and
    /// value strings.
    /// </summary>
    public class TblBillingReportSX4
    {
        public int billing_id { get; set; }
        public string billing_report_name { get; set; }
        public string billing_date { get; set; }
        public string reading_bill_date { get; set; }
        public string user_login { get; set; }
        public string billing_data_item { get; set; }
        public string billing_data_obis { get; set; }
        public string billing_data_value { get; set; }
        public string company { get; set; }
    }
}
