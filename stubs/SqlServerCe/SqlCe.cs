// Stand-in for SQL Server Compact 4 (System.Data.SqlServerCe): the members SMDatabase.cs calls, over
// System.Data.SQLite on the same file. As with SQL Server Compact, a missing database file is an error.
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Unlike SQL Server Compact, which keeps Password, encryption and size limits, this stub opens
    /// the SQLite file with only the data source and FailIfMissing, and every other connection
    /// string setting is dropped.
    /// </summary>
    public class SqlCeConnection : IDisposable
    {
        internal readonly SQLiteConnection Connection;

        public SqlCeConnection(string connectionString)
        {
            // Only the file is taken; Mode, Max Database Size and the like are SQL Server Compact settings.
            var settings = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = (string)settings["data source"], FailIfMissing = true }.ConnectionString);
        }

        public void Open() { Connection.Open(); }
        public void Close() { Connection.Close(); }
        public SqlCeCommand CreateCommand() { return new SqlCeCommand(null, this); }
        public void Dispose() { Connection.Dispose(); }
    }

    public class SqlCeCommand : IDisposable
    {
        private readonly SQLiteCommand command;

        public SqlCeCommand() : this(null, null) { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            command = new SQLiteCommand(commandText, connection?.Connection);
            Parameters = new SqlCeParameterCollection(command.Parameters);
        }

        public string CommandText { get { return command.CommandText; } set { command.CommandText = value; } }
        public SqlCeParameterCollection Parameters { get; }
        public int ExecuteNonQuery() { return command.ExecuteNonQuery(); }

        public SqlCeDataReader ExecuteReader() { return new SqlCeDataReader(command.ExecuteReader()); }

        public void Dispose() { command.Dispose(); }
    }

    /// <summary>Hands every call on to the SQLite reader of the command.</summary>
    public class SqlCeDataReader : DbDataReader
    {
        private readonly DbDataReader reader;

        internal SqlCeDataReader(DbDataReader reader) { this.reader = reader; }

        public override int Depth => reader.Depth;
        public override int FieldCount => reader.FieldCount;
        public override bool HasRows => reader.HasRows;
        public override bool IsClosed => reader.IsClosed;
        public override int RecordsAffected => reader.RecordsAffected;
        public override object this[int ordinal] => reader[ordinal];
        public override object this[string name] => reader[name];
        public override void Close() => reader.Close();
        public override DataTable GetSchemaTable() => reader.GetSchemaTable();
        public override bool GetBoolean(int ordinal) => reader.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => reader.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => reader.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => reader.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => reader.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => reader.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => reader.GetDouble(ordinal);
        public override System.Collections.IEnumerator GetEnumerator() => reader.GetEnumerator();
        public override Type GetFieldType(int ordinal) => reader.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => reader.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => reader.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => reader.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => reader.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => reader.GetInt64(ordinal);
        public override string GetName(int ordinal) => reader.GetName(ordinal);
        public override int GetOrdinal(string name) => reader.GetOrdinal(name);
        public override string GetString(int ordinal) => reader.GetString(ordinal);
        public override object GetValue(int ordinal) => reader.GetValue(ordinal);
        public override int GetValues(object[] values) => reader.GetValues(values);
        public override bool IsDBNull(int ordinal) => reader.IsDBNull(ordinal);
        public override bool NextResult() => reader.NextResult();
        public override bool Read() => reader.Read();
    }

    public class SqlCeParameterCollection
    {
        private readonly SQLiteParameterCollection parameters;

        internal SqlCeParameterCollection(SQLiteParameterCollection parameters) { this.parameters = parameters; }

        /// <summary>
        /// Each read wraps the SQLite parameter in a new SqlCeParameter, so two reads of one name
        /// give different objects, unlike SQL Server Compact, which returns the object it holds;
        /// Value still reads and writes the same SQLite parameter.
        /// </summary>
        public SqlCeParameter this[string parameterName] { get { return new SqlCeParameter(parameters[parameterName]); } }
        public void Clear() { parameters.Clear(); }
        public SqlCeParameter Add(SqlCeParameter value) { parameters.Add(value.Parameter); return value; }
        public SqlCeParameter AddWithValue(string parameterName, object value) { return new SqlCeParameter(parameters.AddWithValue(parameterName, value)); }
    }

    public class SqlCeParameter
    {
        internal readonly SQLiteParameter Parameter;

        internal SqlCeParameter(SQLiteParameter parameter) { Parameter = parameter; }

        public SqlCeParameter(string parameterName, SqlDbType dbType)
            : this(new SQLiteParameter(parameterName, new SqlParameter(parameterName, dbType).DbType)) { }

        public object Value { get { return Parameter.Value; } set { Parameter.Value = value; } }
    }
}
