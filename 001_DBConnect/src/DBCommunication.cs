/*
 * Wraps one MySQL connection per instance and runs table checks, table creation, latest-timestamp
 * lookups, raw SQL inserts and a meter list query over it. Apart from CheckConnection, each
 * operation opens the shared connection when it is closed, runs one command, and closes it again.
 * Each operation reports failure in one of two ways: as -1 or null, or as a DBResult with
 * OperationResult false and the exception text in ErrorMessage. The create and latest-data Rev
 * methods share one start time for tables without data: the current time rounded down to a quarter
 * hour, minus ReadBackDays days. The numbered variants differ in table layout and timestamp
 * column, so a caller must pair a create method with the lookup that reads the same column:
 * date_time for CreateTable and CreateTableRev01, DateTimeStamp for the later ones.
 */
using System;
using System.Linq;
using System.Data;
using MySqlConnector;
using System.Globalization;

namespace DBConnect
{
    /// <summary>
    /// Holds a single MySqlConnection built by one of the constructors. No constructor opens it, so
    /// the first operation or CheckConnection does.
    /// </summary>
    public class DBCommunication
    {
        /// <summary>
        /// Shared by every method. Methods open it only when its State is Closed and close it after
        /// use, so it stays closed between calls unless CheckConnection has just opened it.
        /// </summary>
        MySqlConnection DBConnection;

        /// <summary>
        /// Number of days the start time for tables without data reaches back. It is read by
        /// CreateTableRev01 to Rev05 and by GetLastestDataRev01 and Rev02 when no stored timestamp
        /// exists. It is not range-checked, so 0 gives the current quarter hour and a negative
        /// value gives a time in the future.
        /// </summary>
        public int ReadBackDays
        {
            get
            {
                return _ReadBackDays;
            }
            set
            {
                _ReadBackDays = value;
            }
        }

        /// <summary>
        /// Fixed culture for formatting the event start time in CreateTableRev04 and
        /// CreateTableRev05. It keeps the ':' time separator and the Gregorian calendar independent
        /// of the machine's culture.
        /// </summary>
        CultureInfo enUS = new CultureInfo("en-US");
        /// <summary>
        /// Backing value for ReadBackDays; the default of 5 days equals 480 quarter-hour steps.
        /// </summary>
        int _ReadBackDays = 5;

        /// <summary>
        /// Targets the local server on a fixed port, database, user and password. The extra keys
        /// enable user variables in SQL text, which GetMeterDataList relies on, and LOCAL INFILE
        /// loading.
        /// </summary>
        public DBCommunication()
        {
            string connectionString = "Server=localhost; Port=53309; Database=amr_fenvitia_meter; Uid=root; Pwd=CHANGE_ME; Charset=utf8;Allow User Variables=True;AllowLoadLocalInfile=true";
            DBConnection = new MySqlConnection(connectionString);
        }

        /// <summary>
        /// Keeps the fixed port, user and password of the default constructor; the caller's server
        /// and database go into the connection string as given.
        /// </summary>
        public DBCommunication(string databaseServer,string databaseName)
        {
            
            string connectionString = string.Format("Server={0}; Port=53309; Database={1}; Uid=root; Pwd=CHANGE_ME; Charset=utf8;Allow User Variables=True;AllowLoadLocalInfile=true", databaseServer,databaseName);
           
           
            DBConnection = new MySqlConnection(connectionString);
        }

        /// <summary>
        /// Passes the caller's string straight to MySqlConnection, so none of the options the other
        /// constructors add apply unless the string has them. Without Allow User Variables, for
        /// example, GetMeterDataList throws on its @ variables and returns null.
        /// </summary>
        public DBCommunication(string ConnectionString)
        {

            
            DBConnection = new MySqlConnection(ConnectionString);
        }

        /// <summary>
        /// Caller chooses the server and numeric port; the database and credentials stay fixed.
        /// </summary>
        public DBCommunication(string server,int port)
        {
            string connectionString = string.Format("Server={0}; Port={1}; Database=amr_fenvitia_meter; Uid=root; Pwd=CHANGE_ME; Charset=utf8;Allow User Variables=True;AllowLoadLocalInfile=true", server, port);
            DBConnection = new MySqlConnection(connectionString);
        }


        /// <summary>
        /// Caller chooses server, port and database; the credentials stay fixed.
        /// </summary>
        public DBCommunication(string server, int port,string database)
        {
            string connectionString = string.Format("Server={0}; Port={1}; Database={2}; Uid=root; Pwd=CHANGE_ME; Charset=utf8;Allow User Variables=True;AllowLoadLocalInfile=true", server, port, database);
            DBConnection = new MySqlConnection(connectionString);
        }


        /// <summary>
        /// The only constructor that takes credentials. The port is a string here and, like every
        /// other value, is placed into the connection string unchanged.
        /// </summary>
        public DBCommunication(string server, string port,string database,string user,string password)
        {
            string connectionString = string.Format("Server={0}; Port={1}; Database={2}; Uid={3}; Pwd={4}; Charset=utf8;Allow User Variables=True;AllowLoadLocalInfile=true", server, port, database,user,password);
            DBConnection = new MySqlConnection(connectionString);
        }



        /// <summary>
        /// Opens the connection if it is not already Open and reports whether that worked; on
        /// success the connection is left open. The test is != Open rather than == Closed, so a
        /// Broken or Connecting state also triggers Open, and an exception from that call yields
        /// false.
        /// </summary>
        public bool CheckConnection()
        {

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                {
                    DBConnection.Open();
                }
                
              
            }
            catch
            {

                return false;

            }

            return true;

        }

        /// <summary>
        /// Returns how many tables in the current database match TableName, or -1 on any failure.
        /// SHOW TABLES LIKE treats the value as a pattern where % and _ are wildcards. A name like
        /// m_1 therefore also matches mx1, and the count can exceed 1.
        /// </summary>
        public int  CheckExistTable(string TableName)
        {
            
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                // The name is bound as a parameter because it is a LIKE value here. The other
                // methods put table names into identifiers, which cannot be parameters, and double
                // backticks instead.
                MySqlCommand sqlCommand = new MySqlCommand("SHOW TABLES LIKE @TableName;", DBConnection);
                sqlCommand.Parameters.AddWithValue("@TableName", TableName);
                // Zero removes the client-side command time limit, so a slow server makes the call
                // wait instead of raising a timeout.
                sqlCommand.CommandTimeout = 0;
                DataTable dataTable = new DataTable() ;
                using (MySqlDataAdapter dataAdapter = new MySqlDataAdapter(sqlCommand))
                {
                    dataAdapter.Fill(dataTable);
                }
                // Fill has already copied the rows into dataTable, so the connection can be closed
                // before they are counted.
                DBConnection.Close();
                
                int TableCount = dataTable.Rows.Count;
                return TableCount ;

            }
            catch (Exception)
            {
                // Close runs on every failure path, including when Open itself threw.
                DBConnection.Close();
                return -1;
            }

        }

        /// <summary>
        /// Runs the same query as CheckExistTable but wraps the outcome. OperationResult is true
        /// whenever the query ran, and TableExist tells whether at least one table matched. An
        /// empty result is therefore a success with TableExist false, not an error.
        /// </summary>
        public DBResult CheckExistTableRev01(string TableName)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                MySqlCommand sqlCommand = new MySqlCommand("SHOW TABLES LIKE @TableName;", DBConnection);
                sqlCommand.Parameters.AddWithValue("@TableName", TableName);
                sqlCommand.CommandTimeout = 0;
                DataTable dataTable = new DataTable();
                using (MySqlDataAdapter dataAdapter = new MySqlDataAdapter(sqlCommand))
                {
                    dataAdapter.Fill(dataTable);
                }
                DBConnection.Close();
                DBResult dBResult = new DBResult();
               
                dBResult.OperationResult = true;
                if(dataTable.Rows.Count>0)
                {
                    dBResult.TableExist = true;
                }
                else
                {
                    dBResult.TableExist = false;
                }
                return dBResult;

            }
            catch (Exception ex)
            {
                // On failure TableExist stays unset and ErrorMessage carries the exception text,
                // so callers must check OperationResult first.
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                dBResult.OperationResult = false;
                dBResult.ErrorMessage = ex.Message;
                return dBResult;
            }

        }


        /// <summary>
        /// Creates a table with a VARCHAR(20) date_time column, column1 to column33, and a B-tree
        /// index on date_time. It returns the server's affected-row count, or -1 on any exception.
        /// There is no IF NOT EXISTS, so an existing table makes the server raise an error, which
        /// gives -1.
        /// </summary>
        public int CreateTable(string TableName)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                // Backticks inside the name are doubled so it stays one quoted identifier; for
                // example my`t becomes `my``t`. Every column is text, so any ordering on date_time
                // is by string.
                var effectRow = new MySqlCommand(string.Format(
                @"CREATE TABLE  `{0}` (

	            `date_time` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column1` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column2` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column3` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column4` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column5` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column6` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column7` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column8` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column9` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column10` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column11` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column12` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column13` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column14` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column15` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column16` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column17` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column18` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column19` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column20` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column21` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column22` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column23` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column24` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column25` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column26` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column27` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column28` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column29` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column30` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column31` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column32` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column33` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
                 INDEX `date_time` (`date_time`) USING BTREE
                )
                COLLATE = 'utf8_unicode_ci'
                ENGINE = InnoDB
                ;", TableName.Replace("`", "``")), DBConnection).ExecuteNonQuery();
                DBConnection.Close();

                return effectRow;

            }
            catch (Exception)
            {
                DBConnection.Close();
                return -1;
            }

        }


        /// <summary>
        /// Same text layout with only column1 to column18. An affected-row count of 0, which is
        /// what a CREATE TABLE statement reports, counts as success. Any other count sets
        /// OperationResult false without a message.
        /// </summary>
        public DBResult CreateTableRev01(string TableName)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                var effectRow = new MySqlCommand(string.Format(
                @"CREATE TABLE  `{0}` (

	            `date_time` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column1` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column2` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column3` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column4` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column5` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column6` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column7` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column8` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column9` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column10` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column11` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column12` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column13` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column14` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column15` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
               `column16` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column17` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `column18` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
                 INDEX `date_time` (`date_time`) USING BTREE
                )
                COLLATE = 'utf8_unicode_ci'
                ENGINE = InnoDB
                ;", TableName.Replace("`", "``")), DBConnection).ExecuteNonQuery();
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                if (effectRow == 0)
                {
                    dBResult.OperationResult = true;
                    // Rounds the current minute down by integer division (37 / 15 * 15 = 30), then
                    // steps back ReadBackDays × 96 quarter hours of 15 minutes, which is
                    // ReadBackDays whole days. With the default 5, a call at 10:37 gives 10:30
                    // five days earlier, 7200 minutes back.
                    dBResult.LastestData = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, ((DateTime.Now.Minute / 15) * 15), 0).AddMinutes(-1 * ReadBackDays * 96 * 15);
                }
                else
                {
                    dBResult.OperationResult = false;
                }
                return dBResult;
            }
            catch (Exception ex)
            {
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                dBResult.OperationResult = false;
                dBResult.ErrorMessage = ex.Message;
                return dBResult;
            }

        }


        /// <summary>
        /// Creates text columns named after Demand, Energy, Voltage, Current and PF readings, plus
        /// an index on DateTimeStamp. These names contain spaces and parentheses, so any statement
        /// touching them must quote them in backticks. Result handling matches CreateTableRev01.
        /// </summary>
        public DBResult CreateTableRev02(string TableName)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                var effectRow = new MySqlCommand(string.Format(
                @"CREATE TABLE  `{0}` (

	            `DateTimeStamp` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `FlagStatus` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Demand W(imp)` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Demand W(exp)` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Demand W Net (imp-exp)` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Demand var(imp)` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
                `Demand var(exp)` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Demand var Net (imp-exp)` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Energy Wh(imp)` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Energy Wh(exp)` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Energy varh(imp)` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
                `Energy varh(exp)` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Voltage A` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Voltage B` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Voltage C` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Current A` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
                `Current B` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `Current C` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `PF All Phase` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
                 INDEX `DateTimeStamp` (`DateTimeStamp`) USING BTREE
                )
                COLLATE = 'utf8_unicode_ci'
                ENGINE = InnoDB
                ;", TableName.Replace("`", "``")), DBConnection).ExecuteNonQuery();
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                if (effectRow == 0)
                {
                    dBResult.OperationResult = true;
                    dBResult.LastestData = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, ((DateTime.Now.Minute / 15) * 15), 0).AddMinutes(-1 * ReadBackDays * 96 * 15);
                }
                else
                {
                    dBResult.OperationResult = false;
                }
                return dBResult;
            }
            catch (Exception ex)
            {
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                dBResult.OperationResult = false;
                dBResult.ErrorMessage = ex.Message;
                return dBResult;
            }

        }

        /// <summary>
        /// Typed layout: DateTimeStamp is DATETIME, the Demand and Energy columns are BIGINT, and
        /// the Voltage, Current and PF columns are DOUBLE. An unsigned auto-increment record_number
        /// is the primary key, and DateTimeStamp has no index in this layout.
        /// </summary>
        public DBResult CreateTableRev03(string TableName)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                var effectRow = new MySqlCommand(string.Format(
                @"CREATE TABLE  `{0}` (
                `record_number` INT(10) UNSIGNED NOT NULL AUTO_INCREMENT,
	            `DateTimeStamp` DATETIME NULL DEFAULT NULL,
	            `FlagStatus` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `DemandW(imp)` BIGINT(20) NULL DEFAULT NULL,
	            `DemandW(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `DemandWNet(imp-exp)` BIGINT(20) NULL DEFAULT NULL,
	            `Demandvar(imp)` BIGINT(20) NULL DEFAULT NULL,
                `Demandvar(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `DemandvarNet(imp-exp)` BIGINT(20) NULL DEFAULT NULL,
	            `EnergyWh(imp)` BIGINT(20) NULL DEFAULT NULL,
	            `EnergyWh(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `Energyvarh(imp)` BIGINT(20) NULL DEFAULT NULL,
                `Energyvarh(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `VoltageA` DOUBLE NULL DEFAULT NULL,
	            `VoltageB` DOUBLE NULL DEFAULT NULL,
	            `VoltageC` DOUBLE NULL DEFAULT NULL,
	            `CurrentA` DOUBLE NULL DEFAULT NULL,
                `CurrentB` DOUBLE NULL DEFAULT NULL,
	            `CurrentC` DOUBLE NULL DEFAULT NULL,
	            `PFAllPhase` DOUBLE NULL DEFAULT NULL,
                 PRIMARY KEY (`record_number`) USING BTREE
                )
                COLLATE = 'utf8_unicode_ci'
                ENGINE = InnoDB
                ;", TableName.Replace("`", "``")), DBConnection).ExecuteNonQuery();
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                if (effectRow == 0)
                {
                    dBResult.OperationResult = true;
                    dBResult.LastestData = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, ((DateTime.Now.Minute / 15) * 15), 0).AddMinutes(-1 * ReadBackDays * 96 * 15);
                }
                else
                {
                    dBResult.OperationResult = false;
                }
                return dBResult;
            }
            catch (Exception ex)
            {
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                dBResult.OperationResult = false;
                dBResult.ErrorMessage = ex.Message;
                return dBResult;
            }

        }

        /// <summary>
        /// Creates the CreateTableRev03 layout and, in the same multi-statement command, an event
        /// named Event_ plus the table name. The event is scheduled daily from 15:00:00 today and
        /// deletes rows whose DateTimeStamp is more than KeepDataDays days before NOW(). IF NOT
        /// EXISTS leaves an existing event of that name unchanged.
        /// </summary>
        public DBResult CreateTableRev04(string TableName, string KeepDataDays)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                string sql =
                @"CREATE TABLE  `{0}` (
                `record_number` INT(10) UNSIGNED NOT NULL AUTO_INCREMENT,
	            `DateTimeStamp` DATETIME NULL DEFAULT NULL,
	            `FlagStatus` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `DemandW(imp)` BIGINT(20) NULL DEFAULT NULL,
	            `DemandW(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `DemandWNet(imp-exp)` BIGINT(20) NULL DEFAULT NULL,
	            `Demandvar(imp)` BIGINT(20) NULL DEFAULT NULL,
                `Demandvar(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `DemandvarNet(imp-exp)` BIGINT(20) NULL DEFAULT NULL,
	            `EnergyWh(imp)` BIGINT(20) NULL DEFAULT NULL,
	            `EnergyWh(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `Energyvarh(imp)` BIGINT(20) NULL DEFAULT NULL,
                `Energyvarh(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `VoltageA` DOUBLE NULL DEFAULT NULL,
	            `VoltageB` DOUBLE NULL DEFAULT NULL,
	            `VoltageC` DOUBLE NULL DEFAULT NULL,
	            `CurrentA` DOUBLE NULL DEFAULT NULL,
                `CurrentB` DOUBLE NULL DEFAULT NULL,
	            `CurrentC` DOUBLE NULL DEFAULT NULL,
	            `PFAllPhase` DOUBLE NULL DEFAULT NULL,
                 PRIMARY KEY (`record_number`) USING BTREE
                )
                COLLATE = 'utf8_unicode_ci'
                ENGINE = InnoDB
                ;
                CREATE EVENT IF NOT EXISTS `Event_{0}`
                ON SCHEDULE EVERY 1 DAY STARTS '{1}'
                ON COMPLETION PRESERVE
                ENABLE
                DO DELETE FROM `{0}` WHERE DateTimeStamp < NOW() - INTERVAL {2} DAY;";

                // The digits in the pattern yyyy-MM-dd 15:00:00 are copied literally, so only the
                // date comes from the current time; a call at 09:10 still yields 15:00:00 on
                // today's date. KeepDataDays is spliced in as text and must form a valid INTERVAL
                // value. The escaped table name is used in both the table and the event
                // identifier.
                var effectRow = new MySqlCommand(string.Format(sql, TableName.Replace("`", "``"), DateTime.Now.ToString("yyyy-MM-dd 15:00:00", enUS), KeepDataDays), DBConnection).ExecuteNonQuery();
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                if (effectRow == 0)
                {
                    dBResult.OperationResult = true;
                    dBResult.LastestData = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, ((DateTime.Now.Minute / 15) * 15), 0).AddMinutes(-1 * ReadBackDays * 96 * 15);
                }
                else
                {
                    dBResult.OperationResult = false;
                }
                return dBResult;
            }
            catch (Exception ex)
            {
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                dBResult.OperationResult = false;
                dBResult.ErrorMessage = ex.Message;
                return dBResult;
            }

        }

        /// <summary>
        /// Works like CreateTableRev04, but the schedule clause and start time come from the
        /// caller. DateTimeStamp also gets a UNIQUE index, so inserting a second row with an
        /// existing timestamp fails, while several rows with NULL timestamps are still allowed.
        /// </summary>
        public DBResult CreateTableRev05(string TableName, string KeepDataDays, string ScheduleInterval, string StartTime)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                string sql =
                @"CREATE TABLE  `{0}` (
                `record_number` INT(10) UNSIGNED NOT NULL AUTO_INCREMENT,
	            `DateTimeStamp` DATETIME NULL DEFAULT NULL,
	            `FlagStatus` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',
	            `DemandW(imp)` BIGINT(20) NULL DEFAULT NULL,
	            `DemandW(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `DemandWNet(imp-exp)` BIGINT(20) NULL DEFAULT NULL,
	            `Demandvar(imp)` BIGINT(20) NULL DEFAULT NULL,
                `Demandvar(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `DemandvarNet(imp-exp)` BIGINT(20) NULL DEFAULT NULL,
	            `EnergyWh(imp)` BIGINT(20) NULL DEFAULT NULL,
	            `EnergyWh(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `Energyvarh(imp)` BIGINT(20) NULL DEFAULT NULL,
                `Energyvarh(exp)` BIGINT(20) NULL DEFAULT NULL,
	            `VoltageA` DOUBLE NULL DEFAULT NULL,
	            `VoltageB` DOUBLE NULL DEFAULT NULL,
	            `VoltageC` DOUBLE NULL DEFAULT NULL,
	            `CurrentA` DOUBLE NULL DEFAULT NULL,
                `CurrentB` DOUBLE NULL DEFAULT NULL,
	            `CurrentC` DOUBLE NULL DEFAULT NULL,
	            `PFAllPhase` DOUBLE NULL DEFAULT NULL,
                 PRIMARY KEY (`record_number`) USING BTREE,
                 UNIQUE INDEX `DateTimeStamp` (`DateTimeStamp`) USING BTREE
                )
                COLLATE = 'utf8_unicode_ci'
                ENGINE = InnoDB
                ;
                CREATE EVENT IF NOT EXISTS `Event_{0}`
                ON SCHEDULE {1} STARTS '{2}'
                ON COMPLETION PRESERVE
                ENABLE
                DO DELETE FROM `{0}` WHERE DateTimeStamp < NOW() - INTERVAL {3} DAY;";
            
                // StartTime becomes part of the DateTime format pattern and is read as format
                // text. 02:30:00 stays literal and gives today's date plus 02:30:00, but letters
                // such as HH would be replaced by parts of the current time. ScheduleInterval
                // follows ON SCHEDULE unchanged, for example EVERY 1 DAY.
                var effectRow = new MySqlCommand(string.Format(sql, TableName.Replace("`", "``"),ScheduleInterval, DateTime.Now.ToString(string.Format("yyyy-MM-dd {0}",StartTime), enUS), KeepDataDays), DBConnection).ExecuteNonQuery();
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                if (effectRow == 0)
                {
                    dBResult.OperationResult = true;
                    dBResult.LastestData = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, ((DateTime.Now.Minute / 15) * 15), 0).AddMinutes(-1 * ReadBackDays * 96 * 15);
                }
                else
                {
                    dBResult.OperationResult = false;
                }
                return dBResult;
            }
            catch (Exception ex)
            {
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                dBResult.OperationResult = false;
                dBResult.ErrorMessage = ex.Message;
                return dBResult;
            }

        }




        /// <summary>
        /// Returns a DataTable holding the newest date_time in a single row, no rows for an empty
        /// table, or null on any exception such as a missing table or column. date_time is VARCHAR,
        /// so the order is by string, and it matches time order only when every value has one
        /// fixed-width layout such as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public DataTable GetLastestData(string TableName)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                MySqlCommand sqlCommand = new MySqlCommand(string.Format("SELECT date_time FROM `{0}` order by date_time desc limit 1;", TableName.Replace("`", "``")), DBConnection);
                sqlCommand.CommandTimeout = 0;
                DataTable dataTable = new DataTable() ;
                using (MySqlDataAdapter dataAdapter = new MySqlDataAdapter(sqlCommand))
                {
                    dataAdapter.Fill(dataTable);
                }
                DBConnection.Close();
                

                return dataTable;

            }
            catch (Exception)
            {
                DBConnection.Close();
                return null;
            }

        }


        /// <summary>
        /// Turns the newest date_time into LastestData. An empty table is still a success, with
        /// LastestData set to the quarter-hour start time ReadBackDays back.
        /// </summary>
        public DBResult GetLastestDataRev01(string TableName)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                MySqlCommand sqlCommand = new MySqlCommand(string.Format("SELECT date_time FROM `{0}` order by date_time desc limit 1;", TableName.Replace("`", "``")), DBConnection);
                sqlCommand.CommandTimeout = 0;
                DataTable dataTable = new DataTable();
                using (MySqlDataAdapter dataAdapter = new MySqlDataAdapter(sqlCommand))
                {
                    dataAdapter.Fill(dataTable);
                }
                DBConnection.Close();
                DBResult dBResult = new DBResult();

                if (dataTable.Rows.Count > 0)
                {
                    dBResult.OperationResult = true;
                    // The stored text must match yyyy-MM-dd HH:mm:ss exactly. Any other layout, or
                    // a NULL that ToString turns into an empty string, throws FormatException and
                    // ends in the catch block with OperationResult false.
                    dBResult.LastestData = DateTime.ParseExact(dataTable.Rows[0][0].ToString(),
                                                                    "yyyy-MM-dd HH:mm:ss",
                                                                     new System.Globalization.CultureInfo("en-US"));
    
                    
                }
                else
                {
                    // The empty-table case sets OperationResult true so callers treat it as a
                    // normal start, not an error.
                    dBResult.OperationResult = true;
                    dBResult.LastestData = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, ((DateTime.Now.Minute / 15) * 15), 0).AddMinutes(-1 * ReadBackDays*96*15);
                }

                return dBResult;

            }
            catch (Exception ex)
            {
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                dBResult.OperationResult = false;
                dBResult.ErrorMessage = ex.Message;
                return dBResult;
            }

        }

        /// <summary>
        /// Reads DateTimeStamp instead of date_time, for tables from CreateTableRev02 to Rev05.
        /// Convert.ToDateTime takes a DATETIME value directly; with the text column of
        /// CreateTableRev02 it parses the string using the current culture.
        /// </summary>
        public DBResult GetLastestDataRev02(string TableName)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                MySqlCommand sqlCommand = new MySqlCommand(string.Format("SELECT DateTimeStamp FROM `{0}` order by DateTimeStamp desc limit 1;", TableName.Replace("`", "``")), DBConnection);
                sqlCommand.CommandTimeout = 0;
                DataTable dataTable = new DataTable();
                using (MySqlDataAdapter dataAdapter = new MySqlDataAdapter(sqlCommand))
                {
                    dataAdapter.Fill(dataTable);
                }
                DBConnection.Close();
                DBResult dBResult = new DBResult();

                if (dataTable.Rows.Count > 0)
                {
                    dBResult.OperationResult = true;
                    // MySQL sorts NULLs last in descending order, so a NULL reaches here only when
                    // every DateTimeStamp is NULL. That DBNull makes Convert.ToDateTime throw, and
                    // the catch block reports the failure.
                    dBResult.LastestData = Convert.ToDateTime(dataTable.Rows[0][0]);
                }
                else
                {
                    dBResult.OperationResult = true;
                    dBResult.LastestData = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, ((DateTime.Now.Minute / 15) * 15), 0).AddMinutes(-1 * ReadBackDays * 96 * 15);
                }

                return dBResult;

            }
            catch (Exception ex)
            {
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                dBResult.OperationResult = false;
                dBResult.ErrorMessage = ex.Message;
                return dBResult;
            }

        }

        /// <summary>
        /// Runs any SQL text as given and returns the server's affected-row count, or -1 on any
        /// exception.
        /// </summary>
        public int InsertDataToTable(int row_insert,string sqlstring)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                int EffectLine = new MySqlCommand(sqlstring, DBConnection).ExecuteNonQuery();
                DBConnection.Close();


                return  EffectLine;



            }
            catch (Exception)
            {
                DBConnection.Close();
                return -1;
            }

        }




        /// <summary>
        /// Runs the SQL and compares the affected-row count with row_insert, the number of rows the
        /// caller expects. A batch of 96 rows must report exactly 96, or OperationResult becomes
        /// false with the message INSERT Incomplete. INSERT ... ON DUPLICATE KEY UPDATE can report
        /// counts that differ from the row count, and that also lands in the failure branch.
        /// </summary>
        public DBResult InsertDataToTableRev01(int row_insert, string sqlstring)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                int EffectLine = new MySqlCommand(sqlstring, DBConnection).ExecuteNonQuery();
                DBConnection.Close();

                DBResult dBResult = new DBResult();
                if (EffectLine== row_insert)
                {

                    dBResult.OperationResult = true;
                }
                else
                {
                    dBResult.OperationResult = false;
                    dBResult.ErrorMessage = "INSERT Incomplete";
                }
                return dBResult;



            }
            catch (Exception ex)
            {
                DBConnection.Close();
                DBResult dBResult = new DBResult();
                dBResult.OperationResult = false;
                dBResult.ErrorMessage = ex.Message;
                return dBResult;
            }

        }

        /// <summary>
        /// Returns the rows of tableName in databasename whose select column equals 1, as a
        /// DataTable named MeterList, or null on any exception. The columns are commu_port,
        /// ip_address, ip_port and meter_serial, plus clientid and password, which hold the same
        /// session values on every row.
        /// </summary>
        public DataTable GetMeterDataList(string databasename, string tableName)
        {

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // The two SET statements assign session user variables that the SELECT returns as
                // constant columns, which works only with Allow User Variables enabled. SET
                // produces no result set, so Fill reads just the SELECT rows. Both names are
                // backtick-escaped for the qualified identifiers.
                string query = "set @clienid = 5;"  +
                               "set @password = 'YOUR_METER_PASSWORD';" +
                               string.Format("select `{1}`.commu_port, `{1}`.ip_address, `{1}`.ip_port, @clienid as 'clientid', @password as 'password',  `{1}`.meter_serial from `{0}`.`{1}` where `{1}`.select = 1 ;" , databasename.Replace("`", "``"), tableName.Replace("`", "``")); 
       
                

                MySqlCommand sqlCommand = new MySqlCommand(query, DBConnection);
                sqlCommand.CommandTimeout = 0;
                // The table is named so the result can be identified when added to a DataSet or
                // serialized.
                DataTable dataTable = new DataTable("MeterList");
                using (MySqlDataAdapter dataAdapter = new MySqlDataAdapter(sqlCommand))
                {
                    dataAdapter.Fill(dataTable);
                }
                DBConnection.Close();
                return dataTable;

            }
            catch (Exception)
            {
                DBConnection.Close();
                return null;
            }

        }
    }
}
