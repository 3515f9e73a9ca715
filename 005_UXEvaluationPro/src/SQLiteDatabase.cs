/*
 * Runs SQL against an SQLite file given by path, opening a fresh connection for each call and
 * disposing it afterward. Callers build a command with GetCommand and add any parameters. They
 * then pass it to GetDataTable for rows or ExecuteNonQuery for a count, and each call rebinds the
 * command's Connection.
 */
using System;
using System.Data.SQLite;
using System.Data;

namespace UX_EvaluationPro
{
    public class SQLiteDatabase
    {
        String dbConnection;

        public SQLiteDatabase(String dataSource)
        {
            this.dbConnection = String.Format("Data Source={0}", dataSource);
        }

        public DataTable GetDataTable(SQLiteCommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            using (SQLiteConnection connection = new SQLiteConnection(this.dbConnection))
            {
                connection.Open();
                command.Connection = connection;

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    DataTable dataTable = new DataTable();
                    // Load reads every row before the reader and connection are disposed, so the
                    // returned table stays usable after the using blocks end.
                    dataTable.Load(reader);
                    return dataTable;
                }
            }
        }

        public SQLiteCommand GetCommand(string sql) 
        {
            // An empty string is rejected as well as null, and both raise ArgumentNullException.
            if (string.IsNullOrEmpty(sql))
            {
                throw new ArgumentNullException("sql");
            }

            SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandText = sql;
            cmd.CommandType = CommandType.Text;

            return cmd;
        }

        public int ExecuteNonQuery(SQLiteCommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            using (SQLiteConnection connection = new SQLiteConnection(this.dbConnection))
            {
                connection.Open();
                command.Connection = connection;
                // Returns the count reported by SQLite. The command keeps its reference to the
                // connection after it has been disposed.
                return command.ExecuteNonQuery();
            }
        }
    }
}
