/*
 * Builds SQLite database files from meter-list and billing DataTables, and reads a meter table
 * back from such a file. Each writer first derives the target path, deletes any existing file
 * there and creates a zero-length file, which SQLite initialises as a new database on first open.
 * CreateSQLiteDBFiles and Rev1 create the meter table directly on the file connection. Rev2, Rev3
 * and the billing export build the whole database in an in-memory connection and copy it to the
 * file with BackupDatabase only after the insert count matches the row count. The dbConnection
 * field is shared: each public method assigns it before the private helpers use it, and every
 * insert goes through ExecuteInsert, which binds values by position to @p0, @p1 and so on.
 */
namespace UX_EvaluationPro
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.IO;

    /// <summary>
    /// Every public method assigns a new connection to the shared field before using it. After a
    /// call, the field therefore refers to the last file written or read.
    /// </summary>
    public class SqliteDB
    {
        /// <summary>
        /// Connection that InitTblMeterList, InsertMeterList and InsertMeterListUsingMomory work
        /// on; they never create it themselves, so a public method must assign it before calling
        /// any of them.
        /// </summary>
        private SQLiteConnection dbConnection;

        /// <summary>
        /// Create one db file for every meter list table
        /// </summary>
        public bool CreateSQLiteDBFiles(List<DataTable> DataTableMeterLists, string DirectorySelected)
        {
            try
            {
                // Tables are handled in list order. The first table whose table creation or
                // inserts fail ends the loop with false, and files already written for earlier
                // tables stay on disk.
                foreach (DataTable dt in DataTableMeterLists)
                {
                    // Checked inside the loop, so the directory exists before the first file is
                    // created; later passes find it and skip the creation.
                    if (!Directory.Exists(DirectorySelected))
                    {
                        Directory.CreateDirectory(DirectorySelected);
                    }

                    // The file name comes from the DataTable's TableName: directory C:\out and
                    // table HHU01 give C:\out\HHU01.db. Two tables with the same name target the
                    // same file, and the later one replaces the earlier.
                    string dbFilePath = String.Format("{0}\\{1}.db", DirectorySelected, dt.TableName);
                    // The old file is removed so the new database starts empty; on a reused file
                    // holding a meter table, the CREATE TABLE in InitTblMeterList would throw and
                    // the method would return false.
                    if (File.Exists(dbFilePath))
                    {
                        File.Delete(dbFilePath);
                    }

                    // Produces a zero-length file, which SQLite accepts as a brand-new database
                    // when the connection first opens it. Closing the StreamWriter also closes fs,
                    // the stream it wraps.
                    FileStream fs = new FileStream(dbFilePath, FileMode.Create);
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Flush();
                    sw.Close();

                    string connectionText = String.Format("Data Source= {0};Version=3;", dbFilePath);
                    // The connection is only constructed here. InitTblMeterList opens it, creates
                    // the table and closes it, and InsertMeterList then reopens it to add the
                    // rows.
                    this.dbConnection = new SQLiteConnection(connectionText);

                    if (!this.InitTblMeterList())
                    {
                        return false;
                    }

                    // Rows are written straight to the file, one statement at a time. A failure
                    // part way leaves the earlier rows in the file and returns false.
                    if (!this.InsertMeterList(dt))
                    {
                        return false;
                    }

                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                    fs.Close();
                    // Forces a collection after disposal, so objects still waiting for
                    // finalization, such as the undisposed command in InitTblMeterList, can be
                    // finalized before the next table's file is written.
                    GC.Collect();
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception reaches this block, for example a missing source column or a
                // duplicate id. The last assigned connection is closed and the method reports
                // false.
                if (this.dbConnection != null)
                {
                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                }

                return false;
            }
        }

        /// <summary>
        /// Writes one table to one file in the same way as CreateSQLiteDBFiles. The rows, however,
        /// go through InsertMeterListUsingMomory, which inserts them into an in-memory copy and
        /// writes them back with a single backup.
        /// </summary>
        public bool CreateSQLiteDBFilesRev1(DataTable DataTableMeterList, string DirectorySelected)
        {
            try
            {
                if (!Directory.Exists(DirectorySelected))
                {
                    Directory.CreateDirectory(DirectorySelected);
                }

                string dbFilePath = String.Format("{0}\\{1}.db", DirectorySelected, DataTableMeterList.TableName);
                if (File.Exists(dbFilePath))
                {
                    File.Delete(dbFilePath);
                }

                FileStream fs = new FileStream(dbFilePath, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                sw.Flush();
                sw.Close();

                string connectionText = String.Format("Data Source= {0};Version=3;", dbFilePath);
                this.dbConnection = new SQLiteConnection(connectionText);

                // On success, InitTblMeterList leaves the file holding an empty meter table with
                // the connection closed. InsertMeterListUsingMomory relies on that table already
                // being in the file.
                if (!this.InitTblMeterList())
                {
                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                    fs.Close();
                    GC.Collect();

                    return false;
                }

                // An empty input still yields a valid file with the empty meter table, and counts
                // as success.
                if (DataTableMeterList.Rows.Count < 1)
                {
                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                    fs.Close();
                    GC.Collect();

                    return true;
                }
                
                // The rows reach the file only if every one of them was inserted into memory. On a
                // count mismatch the file keeps just the empty table, and the result is false.
                if (!this.InsertMeterListUsingMomory(DataTableMeterList))
                {
                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                    fs.Close();
                    GC.Collect();

                    return false;
                }

                this.dbConnection.Close();
                this.dbConnection.Dispose();
                fs.Close();
                GC.Collect();

                return true;
            }
            catch (Exception)
            {
                if (this.dbConnection != null)
                {
                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                }
                // The collection runs here too, so finalizable SQLite objects left over from a
                // failed run can let go of the file.
                GC.Collect();

                return false;
            }
        }

        /// <summary>
        /// Create using Memory command
        /// </summary>
        public bool CreateSQLiteDBFilesRev2(DataTable DataTableMeterList, string DirectorySelected)
        {
            try
            {
                // Declared before the using block so that both the empty-input path and the filled
                // path can set them.
                string dbFilePath = string.Empty;
                FileStream fs = null;
                string connectionText = string.Empty;

                // The schema and all rows are built in a private in-memory database. The disk is
                // not touched until every insert has succeeded, so a failing row leaves any
                // earlier file at the target path unchanged.
                using (SQLiteConnection cnn = new SQLiteConnection("Data Source=:memory:"))
                {
                    cnn.Open();

                    // Same meter schema as InitTblMeterList, so files from CreateSQLiteDBFiles,
                    // Rev1 and Rev2 share one layout.
                    string strCommand = @"CREATE TABLE meter (
	                        id INT PRIMARY KEY,
	                        meter_name VARCHAR(50),
	                        meter_model VARCHAR(20),
	                        meter_serial VARCHAR(30),
	                        bluetooth_address VARCHAR(20),
	                        meter_area VARCHAR(50),
	                        meter_group VARCHAR(50),
	                        meter_hhu_id INT,
	                        meter_location VARCHAR(100),
	                        meter_latitude VARCHAR(30),
	                        meter_longitude VARCHAR(30),
	                        value1 VARCHAR(20),
	                        value2 VARCHAR(20),
	                        value3 VARCHAR(20),
	                        read_datetime DATETIME,
	                        meter_status INT,
	                        meter_remark VARCHAR(300),
                            comm_stat INT,
                            noti_stat INT,
                            noti_text VARCHAR(1500),
                            auto_sync_time INT
                            )";

                    using (SQLiteCommand command = new SQLiteCommand())
                    {
                        command.CommandText = strCommand.ToString();
                        command.Connection = cnn;
                        // With System.Data.SQLite, a CREATE TABLE reports zero affected rows, so
                        // zero is the success value here.
                        if (command.ExecuteNonQuery() != 0)
                        {
                            cnn.Close();
                            this.dbConnection.Close();
                            this.dbConnection.Dispose();

                            return false;
                        }
                    }

                    // With no rows, the empty in-memory schema is still copied out. The caller
                    // gets a file containing an empty meter table and a true result.
                    if (DataTableMeterList.Rows.Count < 1)
                    {
                        if (!Directory.Exists(DirectorySelected))
                        {
                            Directory.CreateDirectory(DirectorySelected);
                        }

                        dbFilePath = String.Format("{0}\\{1}.db", DirectorySelected, DataTableMeterList.TableName);
                        if (File.Exists(dbFilePath))
                        {
                            File.Delete(dbFilePath);
                        }

                        fs = new FileStream(dbFilePath, FileMode.Create);
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Flush();
                        sw.Close();

                        connectionText = String.Format("Data Source= {0};Version=3;", dbFilePath);
                        this.dbConnection = new SQLiteConnection(connectionText);

                        this.dbConnection.Open();
                        // Copies every page of the in-memory main database into the file's main
                        // database in one step (-1 pages, no progress callback, no retry delay),
                        // replacing whatever the empty file held.
                        cnn.BackupDatabase(this.dbConnection, "main", "main", -1, null, 0);
                        this.dbConnection.Close();
                        this.dbConnection.Dispose();
                        fs.Close();
                        GC.Collect();

                        return true;
                    }

                    int intInserted = 0;
                    string strId = string.Empty;
                    string strMeter_name = string.Empty;
                    string strMeter_model = string.Empty;
                    string strMeter_serial = string.Empty;
                    string strBluetooth_address = string.Empty;
                    string strMeter_area = string.Empty;
                    string strMeter_group = string.Empty;
                    string strMeter_hhu_id = string.Empty;
                    string strMeter_location = string.Empty;
                    string strMeter_latitude = string.Empty;
                    string strMeter_longitude = string.Empty;
                    int intMeter_Status = 0;
                    string intMeter_Remark = string.Empty;
                    int intIsComm = 0;
                    int intNotiStat = 0;


                    // No transaction is opened, so each insert commits on its own inside the
                    // in-memory database.
                    foreach (DataRow dr in DataTableMeterList.Rows)
                    {
                        // Source columns are read by name, and are_name and grp_name feed
                        // meter_area and meter_group. A missing column, or a meter_status that is
                        // DBNull, non-numeric or outside the Int16 range, throws, and the catch
                        // returns false. Only name, model, serial and Bluetooth address are
                        // trimmed.
                        strId = dr["id"].ToString();
                        strMeter_name = dr["meter_name"].ToString().Trim();
                        strMeter_model = dr["meter_model"].ToString().Trim();
                        strMeter_serial = dr["meter_serial"].ToString().Trim();
                        strBluetooth_address = dr["bluetooth_address"].ToString().Trim();
                        strMeter_area = dr["are_name"].ToString();
                        strMeter_group = dr["grp_name"].ToString();
                        strMeter_hhu_id = dr["meter_hhu_id"].ToString();
                        strMeter_location = dr["meter_location"].ToString();
                        strMeter_latitude = dr["meter_latitude"].ToString();
                        strMeter_longitude = dr["meter_longitude"].ToString();
                        intMeter_Status = Convert.ToInt16(dr["meter_status"]);
                        intMeter_Remark = dr["meter_remark"].ToString();
                        intIsComm = 0;
                        intNotiStat = 0;

                        // Fifteen values bind in order to @p0 through @p14, so the last one,
                        // always zero here, lands in auto_sync_time. The value1 to value3,
                        // read_datetime, noti_stat and noti_text columns stay NULL. A repeated id
                        // breaks the primary key and throws.
                        intInserted += ExecuteInsert(cnn, "INSERT INTO meter (id, meter_name, meter_model, meter_serial, bluetooth_address, meter_area, meter_group, meter_hhu_id, meter_location, meter_latitude, meter_longitude, meter_status, meter_remark, comm_stat, auto_sync_time ) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14);", strId, strMeter_name, strMeter_model, strMeter_serial, strBluetooth_address, strMeter_area, strMeter_group, strMeter_hhu_id, strMeter_location, strMeter_latitude, strMeter_longitude, intMeter_Status, intMeter_Remark, intIsComm, intNotiStat);
                    }

                    // Each successful insert returns 1, so three source rows must sum to 3. A
                    // smaller sum returns false before any file work starts.
                    if (intInserted != DataTableMeterList.Rows.Count)
                    {
                        cnn.Close();
                        cnn.Dispose();
                        this.dbConnection.Close();
                        this.dbConnection.Dispose();
                        fs.Close();
                        GC.Collect();

                        return false;
                    }

                    if (!Directory.Exists(DirectorySelected))
                    {
                        Directory.CreateDirectory(DirectorySelected);
                    }

                    // The target file is deleted and recreated only now, after all rows are safely
                    // in memory.
                    dbFilePath = String.Format("{0}\\{1}.db", DirectorySelected, DataTableMeterList.TableName);
                    if (File.Exists(dbFilePath))
                    {
                        File.Delete(dbFilePath);
                    }

                    fs = new FileStream(dbFilePath, FileMode.Create);
                    StreamWriter swFile = new StreamWriter(fs);
                    swFile.Flush();
                    swFile.Close();

                    connectionText = String.Format("Data Source= {0};Version=3;", dbFilePath);
                    this.dbConnection = new SQLiteConnection(connectionText);

                    this.dbConnection.Open();
                    // One backup call moves the whole in-memory database, schema and rows, into
                    // the new file.
                    cnn.BackupDatabase(this.dbConnection, "main", "main", -1, null, 0);
                    cnn.Close();
                    cnn.Dispose();
                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                    fs.Close();
                    GC.Collect();

                    return true;
                }
            }
            catch (Exception)
            {
                // Reached on any exception, including a bad source row. Because the file is
                // deleted only after the inserts succeed, a failing row leaves the previous file
                // in place.
                if (this.dbConnection != null)
                {
                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                }
                GC.Collect();

                return false;
            }
        }

        /// <summary>
        /// Support TORLETO records
        /// DataTableMeterList - table from TORLETO
        /// </summary>
        public bool CreateSQLiteDBFilesRev3(DataTable DataTableMeterList, string DirectorySelected, string hhu_db_version, string hhu_db_remark)
        {
            // Writes a versioned database for TORLETO-style input: an hhu_db_version table with
            // one row, then a wider meter table, then the rows. The result is copied to the file
            // the same way as in Rev2.
            try
            {
                string dbFilePath = string.Empty;
                FileStream fs = null;
                string connectionText = string.Empty;

                using (SQLiteConnection cnn = new SQLiteConnection("Data Source=:memory:"))
                {
                    cnn.Open();

                    // support for versioning
                    string strCommand = @"CREATE TABLE hhu_db_version (hhu_db_version VARCHAR(50), remark VARCHAR(300))";

                    // The version table comes first, so its single row sits alongside the meter
                    // table in every file this method writes, including the empty-input case.
                    using (SQLiteCommand command = new SQLiteCommand())
                    {
                        command.CommandText = strCommand.ToString();
                        command.Connection = cnn;
                        if (command.ExecuteNonQuery() != 0)
                        {
                            cnn.Close();
                            this.dbConnection.Close();
                            this.dbConnection.Dispose();

                            return false;
                        }
                    }

                    //  ok, now create a record for the db version 
                    strCommand = "Insert Into hhu_db_version (hhu_db_version,remark ) VALUES (@p0, @p1);";
                    // Exactly one row must be affected. ExecuteInsert stores a null version or
                    // remark as an empty string.
                    if (ExecuteInsert(cnn, strCommand, hhu_db_version, hhu_db_remark) != 1)
                    {
                        cnn.Close();
                        this.dbConnection.Close();
                        this.dbConnection.Dispose();

                        return false;
                    }

                    // now mounting the meter database from TORLETO SQL

                    // keep the old columns there cause jelas the system will still perform query to that db during meter reading
                    strCommand = @"CREATE TABLE meter (
	                        id INT PRIMARY KEY,
	                        meter_name VARCHAR(50),
                            bluetooth_name VARCHAR(50),
	                        meter_model VARCHAR(20),
	                        meter_serial VARCHAR(30),
	                        bluetooth_address VARCHAR(20),
	                        meter_area VARCHAR(50),
	                        meter_group VARCHAR(50),
	                        meter_hhu_id INT,
	                        meter_location VARCHAR(100),
	                        meter_latitude VARCHAR(30),
	                        meter_longitude VARCHAR(30),
	                        value1 VARCHAR(20),
	                        value2 VARCHAR(20),
	                        value3 VARCHAR(20),
	                        read_datetime DATETIME,
	                        meter_status INT,
	                        meter_remark VARCHAR(300),
                            comm_stat INT,
                            noti_stat INT,
                            noti_text VARCHAR(1500),
                            auto_sync_time INT,
                            meter_picture_path VARCHAR(300),

                            No VARCHAR(20),
                            Cus_ID VARCHAR(20),
                            Name VARCHAR(50),
                            Pole_Number VARCHAR(50),
                            Box_Number VARCHAR(50),
                            Ampre  VARCHAR(20) ,
                            Meter VARCHAR(20),
                            Previous VARCHAR(20),
                            Ending VARCHAR(20),
                            Usage VARCHAR(20),
                            Meter_Renew INT,
                            Remark VARCHAR(100),
                            Status VARCHAR(50)

                            )";

                    // This meter table keeps every Rev2 column, adds bluetooth_name and
                    // meter_picture_path, and appends the TORLETO columns from No to Status.
                    using (SQLiteCommand command = new SQLiteCommand())
                    {
                        command.CommandText = strCommand.ToString();
                        command.Connection = cnn;
                        if (command.ExecuteNonQuery() != 1)
                        {
                            cnn.Close();
                            this.dbConnection.Close();
                            this.dbConnection.Dispose();

                            return false;
                        }
                    }

                    // Empty input still produces a file holding both tables and the version row.
                    if (DataTableMeterList.Rows.Count < 1)
                    {
                        if (!Directory.Exists(DirectorySelected))
                        {
                            Directory.CreateDirectory(DirectorySelected);
                        }

                        dbFilePath = String.Format("{0}\\{1}.db", DirectorySelected, DataTableMeterList.TableName);
                        if (File.Exists(dbFilePath))
                        {
                            File.Delete(dbFilePath);
                        }

                        fs = new FileStream(dbFilePath, FileMode.Create);
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Flush();
                        sw.Close();

                        connectionText = String.Format("Data Source= {0};Version=3;", dbFilePath);
                        this.dbConnection = new SQLiteConnection(connectionText);

                        this.dbConnection.Open();
                        cnn.BackupDatabase(this.dbConnection, "main", "main", -1, null, 0);
                        this.dbConnection.Close();
                        this.dbConnection.Dispose();
                        fs.Close();
                        GC.Collect();

                        return true;
                    }

                    int intInserted = 0;
                    string strId = string.Empty;
                    string strMeter_name = string.Empty;
                    string strMeter_nameTORLETO = string.Empty; // TORLETO records
                    string strMeter_model = string.Empty;
                    string strMeter_serial = string.Empty;
                    string strBluetooth_address = string.Empty;
                    string strMeter_area = string.Empty;
                    string strMeter_group = string.Empty;
                    string strMeter_hhu_id = string.Empty;
                    string strMeter_location = string.Empty;
                    string strMeter_latitude = string.Empty;
                    string strMeter_longitude = string.Empty;
                    int intMeter_Status = 0;
                    string intMeter_Remark = string.Empty;
                    int intIsComm = 0;
                    int intNotiStat = 0;

                    // TORLETO records
                    string strNo = string.Empty;
                    string strCus_Id = string.Empty;
                    string strName = string.Empty;
                    string strPole_Number = string.Empty;
                    string strBox_Number = string.Empty;
                    string strAmpre = string.Empty;
                    string strMeter = string.Empty;
                    string strPrevious = string.Empty;
                    string strEnding = string.Empty;
                    int intMeter_Renew = 0;
                    string strRemark = string.Empty;

                    // Text fields are trimmed and have single quotes removed, so " O'Neil "
                    // becomes "ONeil". The id and meter_hhu_id values are copied as they are.
                    foreach (DataRow dr in DataTableMeterList.Rows)
                    {

                        strId = dr["id"].ToString();
                        strMeter_name = dr["meter_name"].ToString().Trim().Replace("'", "");
                        // TORLETO record
                        strMeter_nameTORLETO = dr["meter_name"].ToString().Trim().Replace("'", "");
                        
                        strMeter_model = dr["meter_model"].ToString().Trim().Replace("'", "");
                        strMeter_serial = dr["meter_serial"].ToString().Trim().Replace("'", "");
                        strBluetooth_address = dr["bluetooth_address"].ToString().Trim().Replace("'", "");
                        strMeter_area = dr["are_name"].ToString().Trim().Replace("'", "");
                        strMeter_group = dr["grp_name"].ToString().Trim().Replace("'", "");
                        strMeter_hhu_id = dr["meter_hhu_id"].ToString();
                        strMeter_location = dr["meter_location"].ToString().Trim().Replace("'", "");
                        strMeter_latitude = dr["meter_latitude"].ToString().Trim().Replace("'", "");
                        strMeter_longitude = dr["meter_longitude"].ToString().Trim().Replace("'", "");
                        // A DBNull, non-numeric or out-of-range status throws here, and the whole
                        // export returns false.
                        intMeter_Status = Convert.ToInt16(dr["meter_status"]);
                        intMeter_Remark = dr["meter_remark"].ToString().Trim().Replace("'", "");
                        intIsComm = 0;
                        intNotiStat = 0;

                        // TORLETO record
                        strNo = string.Empty;
                        strCus_Id = string.Empty;
                        strName = string.Empty;
                        // Pole_Number and Box_Number both take the cleaned grp_name value. The
                        // remaining TORLETO fields are set to empty strings or zero.
                        strPole_Number = strMeter_group;
                        strBox_Number = strMeter_group;
                        strAmpre = string.Empty;
                        strMeter = string.Empty;
                        strPrevious = string.Empty;
                        strEnding = string.Empty;
                        intMeter_Renew = 0;
                        strRemark = string.Empty;

                        // Twenty-seven values bind to @p0 through @p26. bluetooth_name receives
                        // the same cleaned meter_name, and the zero at @p15 goes into
                        // auto_sync_time. Status, meter_picture_path, noti_stat, noti_text, value1
                        // to value3 and read_datetime stay NULL.
                        intInserted += ExecuteInsert(cnn, "INSERT INTO meter (id, meter_name, bluetooth_name, meter_model, meter_serial, bluetooth_address, meter_area, meter_group, meter_hhu_id, meter_location, meter_latitude, meter_longitude, meter_status, meter_remark, comm_stat, auto_sync_time, No, Cus_ID, Name, Pole_Number, Box_Number, Ampre, Meter, Previous, Ending, Meter_Renew, Remark  ) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26);", strId, strMeter_name, strMeter_nameTORLETO, strMeter_model, strMeter_serial, strBluetooth_address, strMeter_area, strMeter_group, strMeter_hhu_id, strMeter_location, strMeter_latitude, strMeter_longitude, intMeter_Status, intMeter_Remark, intIsComm, intNotiStat, strNo, strCus_Id, strName, strPole_Number, strBox_Number, strAmpre, strMeter, strPrevious, strEnding, intMeter_Renew, strRemark);
                    }

                    // Same all-or-nothing check as Rev2: for 40 rows the sum of returned counts
                    // must be exactly 40 before the file is touched.
                    if (intInserted != DataTableMeterList.Rows.Count)
                    {
                        cnn.Close();
                        cnn.Dispose();
                        this.dbConnection.Close();
                        this.dbConnection.Dispose();
                        fs.Close();
                        GC.Collect();

                        return false;
                    }

                    if (!Directory.Exists(DirectorySelected))
                    {
                        Directory.CreateDirectory(DirectorySelected);
                    }

                    // Same naming rule as the other meter writers: directory plus TableName plus
                    // .db, created only after all inserts succeed.
                    dbFilePath = String.Format("{0}\\{1}.db", DirectorySelected, DataTableMeterList.TableName);
                    if (File.Exists(dbFilePath))
                    {
                        File.Delete(dbFilePath);
                    }

                    fs = new FileStream(dbFilePath, FileMode.Create);
                    StreamWriter swFile = new StreamWriter(fs);
                    swFile.Flush();
                    swFile.Close();

                    connectionText = String.Format("Data Source= {0};Version=3;", dbFilePath);
                    this.dbConnection = new SQLiteConnection(connectionText);

                    this.dbConnection.Open();
                    // Copies the version table, the meter table and all rows to the file in one
                    // backup.
                    cnn.BackupDatabase(this.dbConnection, "main", "main", -1, null, 0);
                    cnn.Close();
                    cnn.Dispose();
                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                    fs.Close();
                    GC.Collect();

                    return true;
                }
            }
            catch (Exception)
            {
                // The using block disposes the in-memory connection as the exception leaves it;
                // this block only converts the failure to false.
                return false;
            }
        }

        /// <summary>
        /// Export the billing report list to a db file
        /// </summary>
        public bool CreateSQLiteDBFilesForExportBillingSX4(DataTable DataTableBillingReportList, string FullFilePath)
        {
            try
            {
                // The caller supplies the complete file path. No directory is created here, so a
                // missing folder makes the FileStream throw and the method returns false.
                string dbFileFullPath = FullFilePath;
                FileStream fs = null;
                string connectionText = string.Empty;

                // As in Rev2, the billing table and its rows are built in memory first, and the
                // file is replaced only once the insert count matches.
                using (SQLiteConnection cnn = new SQLiteConnection("Data Source=:memory:"))
                {
                    cnn.Open();

                    // A single table holds the billing reports, keyed by billing_id. A repeated id
                    // throws on insert.
                    string strCommand = @"CREATE TABLE tblbillingreportsx4 (
	                        billing_id INT PRIMARY KEY,
	                        billing_report_name VARCHAR(100),
	                        billing_date VARCHAR(25),
	                        reading_bill_date VARCHAR(25),
	                        user_login VARCHAR(20),
	                        billing_data_item VARCHAR(1000),
	                        billing_data_obis VARCHAR(1000),
	                        billing_data_value VARCHAR(1000),
	                        company VARCHAR(100)
                            )";

                    using (SQLiteCommand command = new SQLiteCommand())
                    {
                        command.CommandText = strCommand.ToString();
                        command.Connection = cnn;
                        if (command.ExecuteNonQuery() != 0)
                        {
                            cnn.Close();
                            this.dbConnection.Close();
                            this.dbConnection.Dispose();

                            return false;
                        }
                    }

                    int intInserted = 0;
                    string strBillingId = string.Empty;
                    string strTitle = string.Empty;
                    string strDate = string.Empty;
                    string strReadingBillDate = string.Empty;
                    string strUserLogin = string.Empty;
                    string strBillingItem = string.Empty;
                    string strBillingObis = string.Empty;
                    string strBillingValue = string.Empty;
                    string strBillingCompany = string.Empty;

                    // Only the report name, both dates and the user login are trimmed. The item,
                    // OBIS, value and company strings are copied exactly as they are, each stored
                    // as text.
                    for(int i= 0; i< DataTableBillingReportList.Rows.Count; i++)
                    {
                        DataRow dr = DataTableBillingReportList.Rows[i];
                        strBillingId = dr["billing_id"].ToString();
                        strTitle = dr["billing_report_name"].ToString().Trim();
                        strDate = dr["billing_date"].ToString().Trim();
                        strReadingBillDate = dr["reading_bill_date"].ToString().Trim();
                        strUserLogin = dr["user_login"].ToString().Trim();
                        strBillingItem = dr["billing_data_item"].ToString();
                        strBillingObis = dr["billing_data_obis"].ToString();
                        strBillingValue = dr["billing_data_value"].ToString();
                        strBillingCompany = dr["company"].ToString();

                        // Nine values bind to @p0 through @p8, in the same order as the column
                        // list.
                        intInserted += ExecuteInsert(cnn, "INSERT INTO tblbillingreportsx4 (billing_id, billing_report_name, billing_date, reading_bill_date, user_login, billing_data_item, billing_data_obis, billing_data_value, company ) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8);", strBillingId, strTitle, strDate, strReadingBillDate, strUserLogin, strBillingItem, strBillingObis, strBillingValue, strBillingCompany);
                    }

                    // Every row must add exactly one record; 12 rows need a total of 12.
                    if (intInserted != DataTableBillingReportList.Rows.Count)
                    {
                        cnn.Close();
                        cnn.Dispose();
                        this.dbConnection.Close();
                        this.dbConnection.Dispose();
                        fs.Close();
                        GC.Collect();

                        return false;
                    }

                    // The existing file is replaced only after all rows are in memory, so an
                    // earlier export at this path survives a failed row.
                    if (File.Exists(dbFileFullPath))
                    {
                        File.Delete(dbFileFullPath);
                    }

                    fs = new FileStream(dbFileFullPath, FileMode.Create);
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Flush();
                    sw.Close();

                    connectionText = String.Format("Data Source= {0};Version=3;", dbFileFullPath);
                    this.dbConnection = new SQLiteConnection(connectionText);

                    this.dbConnection.Open();
                    // Writes the finished in-memory billing database into the new file in one
                    // step.
                    cnn.BackupDatabase(this.dbConnection, "main", "main", -1, null, 0);
                    cnn.Close();
                    cnn.Dispose();
                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                    fs.Close();
                    GC.Collect();

                    return true;
                }
            }
            catch (Exception)
            {
                // Closes whichever connection was last assigned and reports false; any partial
                // in-memory work is discarded with the in-memory connection.
                if (this.dbConnection != null)
                {
                    this.dbConnection.Close();
                    this.dbConnection.Dispose();
                }
                GC.Collect();

                return false;
            }
        }


        /// <summary>
        /// This function is to Init table tblMeterList
        /// </summary>
        private bool InitTblMeterList()
        {
            try
            {
                // Callers construct the shared connection without opening it, so it is opened here
                // on first use.
                if (this.dbConnection.State == ConnectionState.Closed)
                {
                    this.dbConnection.Open();
                }

                string strCommand = @"CREATE TABLE meter (
	                        id INT PRIMARY KEY,
	                        meter_name VARCHAR(50),
	                        meter_model VARCHAR(20),
	                        meter_serial VARCHAR(30),
	                        bluetooth_address VARCHAR(20),
	                        meter_area VARCHAR(50),
	                        meter_group VARCHAR(50),
	                        meter_hhu_id INT,
	                        meter_location VARCHAR(100),
	                        meter_latitude VARCHAR(30),
	                        meter_longitude VARCHAR(30),
	                        value1 VARCHAR(20),
	                        value2 VARCHAR(20),
	                        value3 VARCHAR(20),
	                        read_datetime DATETIME,
	                        meter_status INT,
	                        meter_remark VARCHAR(300),
                            comm_stat INT,
                            noti_stat INT,
                            noti_text VARCHAR(1500),
                            auto_sync_time INT
                            )";

                // The command object is not disposed, and the connection is closed straight after,
                // leaving the file with one empty meter table. On a file that already has a meter
                // table, CREATE TABLE throws and the catch returns false.
                int intResult = new SQLiteCommand(strCommand, this.dbConnection).ExecuteNonQuery();

                this.dbConnection.Close();

                // CREATE TABLE reports zero affected rows, so zero means the table was made.
                if (intResult == 0)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                this.dbConnection.Close();

                return false;
            }

        }

        /// <summary>
        /// This function is to Init Meter List Data
        /// </summary>
        private bool InsertMeterList(DataTable dtMeterList)
        {
            try
            {
                // Reopens the connection that InitTblMeterList closed after creating the table.
                if (this.dbConnection.State == ConnectionState.Closed)
                {
                    this.dbConnection.Open();
                }

                int intResult = 0;
                string strId = string.Empty;
                string strMeter_name = string.Empty;
                string strMeter_model = string.Empty;
                string strMeter_serial = string.Empty;
                string strBluetooth_address = string.Empty;
                string strMeter_area = string.Empty;
                string strMeter_group = string.Empty;
                string strMeter_hhu_id = string.Empty;
                string strMeter_location = string.Empty;
                string strMeter_latitude = string.Empty;
                string strMeter_longitude = string.Empty;
                int intMeter_Status = 0;
                string intMeter_Remark = string.Empty;
                int intIsComm = 0;
                int intNotiStat = 0;

                // Uses the same column mapping, trimming and status conversion as Rev2. Any
                // exception ends the loop and goes to the catch.
                foreach (DataRow dr in dtMeterList.Rows)
                {
                    strId = dr["id"].ToString();
                    strMeter_name = dr["meter_name"].ToString().Trim();
                    strMeter_model = dr["meter_model"].ToString().Trim();
                    strMeter_serial = dr["meter_serial"].ToString().Trim();
                    strBluetooth_address = dr["bluetooth_address"].ToString().Trim();
                    strMeter_area = dr["are_name"].ToString();
                    strMeter_group = dr["grp_name"].ToString();
                    strMeter_hhu_id = dr["meter_hhu_id"].ToString();
                    strMeter_location = dr["meter_location"].ToString();
                    strMeter_latitude = dr["meter_latitude"].ToString();
                    strMeter_longitude = dr["meter_longitude"].ToString();
                    intMeter_Status = Convert.ToInt16(dr["meter_status"]);
                    intMeter_Remark = dr["meter_remark"].ToString();
                    intIsComm = 0;
                    intNotiStat = 0;

                    // No transaction is opened, so each insert commits to the file on its own.
                    // Rows written before a failing row stay in the file.
                    intResult += ExecuteInsert(this.dbConnection, "INSERT INTO meter (id, meter_name, meter_model, meter_serial, bluetooth_address, meter_area, meter_group, meter_hhu_id, meter_location, meter_latitude, meter_longitude, meter_status, meter_remark, comm_stat, auto_sync_time ) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14);", strId, strMeter_name, strMeter_model, strMeter_serial, strBluetooth_address, strMeter_area, strMeter_group, strMeter_hhu_id, strMeter_location, strMeter_latitude, strMeter_longitude, intMeter_Status, intMeter_Remark, intIsComm, intNotiStat);
                }

                this.dbConnection.Close();

                // Returns true only when every row added exactly one record, for example 5 results
                // of 1 for 5 rows.
                if (intResult == dtMeterList.Rows.Count)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                this.dbConnection.Close();

                return false;
            }

        }

        /// <summary>
        /// This function is to Init Meter List Data
        /// </summary>
        private bool InsertMeterListUsingMomory(DataTable dtMeterList)
        {

            // The in-memory connection is opened before the try, so it is available to the Close
            // call on every exit path.
            SQLiteConnection dbConnectionX = new SQLiteConnection("Data Source=:memory:");
            dbConnectionX.Open();

            try
            {
                if (this.dbConnection.State == ConnectionState.Closed)
                {
                    this.dbConnection.Open();
                }

                // Copies the file database, which must already contain the meter table from
                // InitTblMeterList, into memory. Without that table every insert throws and the
                // method returns false.
                this.dbConnection.BackupDatabase(dbConnectionX, "main", "main", -1, null, 0);

                int intResult = 0;
                string strId = string.Empty;
                string strMeter_name = string.Empty;
                string strMeter_model = string.Empty;
                string strMeter_serial = string.Empty;
                string strBluetooth_address = string.Empty;
                string strMeter_area = string.Empty;
                string strMeter_group = string.Empty;
                string strMeter_hhu_id = string.Empty;
                string strMeter_location = string.Empty;
                string strMeter_latitude = string.Empty;
                string strMeter_longitude = string.Empty;
                int intMeter_Status = 0;
                string intMeter_Remark = string.Empty;
                int intIsComm = 0;
                int intNotiStat = 0;

                // Same mapping as InsertMeterList, but the rows go into the in-memory copy, so the
                // file does not change while the loop runs.
                foreach (DataRow dr in dtMeterList.Rows)
                {
                    strId = dr["id"].ToString();
                    strMeter_name = dr["meter_name"].ToString().Trim();
                    strMeter_model = dr["meter_model"].ToString().Trim();
                    strMeter_serial = dr["meter_serial"].ToString().Trim();
                    strBluetooth_address = dr["bluetooth_address"].ToString().Trim();
                    strMeter_area = dr["are_name"].ToString();
                    strMeter_group = dr["grp_name"].ToString();
                    strMeter_hhu_id = dr["meter_hhu_id"].ToString();
                    strMeter_location = dr["meter_location"].ToString();
                    strMeter_latitude = dr["meter_latitude"].ToString();
                    strMeter_longitude = dr["meter_longitude"].ToString();
                    intMeter_Status = Convert.ToInt16(dr["meter_status"]);
                    intMeter_Remark = dr["meter_remark"].ToString();
                    intIsComm = 0;
                    intNotiStat = 0;

                    intResult += ExecuteInsert(dbConnectionX, "INSERT INTO meter (id, meter_name, meter_model, meter_serial, bluetooth_address, meter_area, meter_group, meter_hhu_id, meter_location, meter_latitude, meter_longitude, meter_status, meter_remark, comm_stat, auto_sync_time ) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14);", strId, strMeter_name, strMeter_model, strMeter_serial, strBluetooth_address, strMeter_area, strMeter_group, strMeter_hhu_id, strMeter_location, strMeter_latitude, strMeter_longitude, intMeter_Status, intMeter_Remark, intIsComm, intNotiStat);
                }

                // Only a full count writes memory back over the file. Otherwise the file keeps the
                // state it had before the call.
                if (intResult == dtMeterList.Rows.Count)
                {
                    // The reverse backup replaces the file's main database with the in-memory one,
                    // rows included, in a single step.
                    dbConnectionX.BackupDatabase(this.dbConnection, "main", "main", -1, null, 0);
                    dbConnectionX.Close();

                    return true;
                }

                dbConnectionX.Close();

                return false;
            }
            catch (Exception)
            {
                // Only the in-memory connection is closed here; the caller closes and disposes the
                // file connection.
                dbConnectionX.Close();

                return false;
            }
        }

        /// <summary>
        /// This function is to read Meter List Data from dbfile
        /// </summary>
        public DataTable ReadMeterDataFromHHUDatabase(string dbfilePath)
        {
            try
            {
                // Opens the given HHU file. Any failure, such as the file having no meter table,
                // ends in the catch and a null result.
                string connectionText = string.Format("Data Source= {0};Version=3;", dbfilePath);
                this.dbConnection = new SQLiteConnection(connectionText);

                if (this.dbConnection.State == ConnectionState.Closed)
                {
                    this.dbConnection.Open();
                }

                // Returns every column of whichever meter layout the file holds, Rev2 or Rev3,
                // with rows sorted by id in ascending order.
                SQLiteCommand sqlQuery = new SQLiteCommand("SELECT * FROM meter ORDER BY id ASC", this.dbConnection);
                sqlQuery.CommandTimeout = 0;
                // The table is always named Meter, whatever the file is called.
                DataTable dtTable = new DataTable("Meter");
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(sqlQuery))
                {
                    da.Fill(dtTable);
                }

                // The connection is closed before returning; the filled DataTable does not depend
                // on it.
                this.dbConnection.Close();
                this.dbConnection.Dispose();

                return dtTable;
            }
            catch (Exception)
            {
                this.dbConnection.Close();
                this.dbConnection.Dispose();

                return null;
            }
        }

        /// <summary>
        /// Executes an insert command whose values are bound to the parameters @p0, @p1, ...
        /// </summary>
        private static int ExecuteInsert(SQLiteConnection connection, string commandText, params object[] values)
        {
            // Binds values[i] to @p{i}, so values must follow the same order as the placeholders.
            // For example, values ("7", null) bind @p0 to "7" and @p1 to "". The affected-row
            // count from ExecuteNonQuery is returned, 1 for a successful single-row INSERT, and
            // SQLite exceptions pass up to the caller's catch.
            using (SQLiteCommand command = new SQLiteCommand(commandText, connection))
            {
                command.CommandTimeout = 0;
                for (int i = 0; i < values.Length; i++)
                {
                    // A C# null becomes an empty string, so it is stored as '' rather than NULL.
                    // DBNull.Value is not null and is passed through unchanged.
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? string.Empty);
                }

                return command.ExecuteNonQuery();
            }
        }
    }
}
