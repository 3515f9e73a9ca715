/*
 * Wraps MySQL access in one class that keeps a single MySqlConnection and, in nearly every public
 * method, opens it when it is closed, runs one command text and closes it again before returning.
 * Reads fill a new DataTable through a MySqlDataAdapter and return null when anything throws.
 * Inserts, updates and deletes return true only when the affected-row count equals the count the
 * method expects, and false on a mismatch or an error. Most inserts and updates batch one
 * statement per DataRow and bind values as numbered parameters from AddParameter. Many SELECTs
 * start with SET statements on session variables to add a running number and fixed-value columns
 * to the result.
 */
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace UX_EvaluationPro
{
    /// <summary>
    /// Holds one MySqlConnection for its whole life. Calls on one instance have to run one after
    /// another: each method opens that same connection when it is closed and closes it before
    /// returning, which would cut off any other call still using it.
    /// </summary>
    public class DBCommunication
    {
        /// <summary>
        /// Created once in the constructor and reused by every method. Most methods open it only
        /// when its State is Closed, so a connection left open by CheckConnection is reused by the
        /// next call and then closed by it.
        /// </summary>
        private MySqlConnection DBConnection;

        // The Constructor
        public DBCommunication()
        {
            // Allow User Variables lets the many queries that set and read @row_number, @select,
            // @edit and similar session variables run; without it MySqlConnector treats an @name
            // in the text as a command parameter and throws when none is bound.
            // AllowLoadLocalInfile is needed by the MySqlBulkCopy in InsertBillingReportSX4. Table
            // names written without a schema, such as templateinfo, multipleread and meter,
            // resolve against the Database named here.
            string connectionString = @"Server=localhost; Port=53309; Database=ux_evaluation_pro; Uid=root; Pwd=<password>; Charset=utf8;Allow User Variables=True;AllowLoadLocalInfile=true";
            // Constructing the connection does not open it; nothing reaches the server until a
            // method calls Open.
            DBConnection = new MySqlConnection(connectionString);
        }

        private static string AddParameter(List<MySqlParameter> parameters, object value)
        {
            string name = "@p" + parameters.Count;
            parameters.Add(new MySqlParameter(name, value));
            return name;
        }

        // To Check Connection
        public bool CheckConnection()
        {
            try
            {
                // Tests for any state other than Open, where the other methods test only for
                // Closed, so a broken or connecting state also leads to Open here. On success the
                // connection is left open; the next method sees it is not Closed, skips its own
                // Open and closes it when done.
                if (DBConnection.State != ConnectionState.Open)
                {
                    DBConnection.Open();
                }
                return true;
            }
            catch
            {
                // Any failure to open, such as an unreachable server or a refused login, becomes
                // false with the exception dropped; the connection stays in whatever state Open
                // left.
                return false;
            }
        }

        /// <summary>
        /// Returns every customer row with all columns, ordered by id_no. An empty customer table
        /// still gives a table with its columns and no rows, while any exception gives null.
        /// </summary>
        public DataTable GetCustomerList()
        {
            try
            {
                // Opens only from Closed. Calling Open on a connection that is already open would
                // throw, so a connection left open by CheckConnection is simply reused.
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // SELECT * brings the columns in the table's own order; callers read them by name,
                // so a column added to the table shows up here without changes.
                MySqlCommand Cmd = new MySqlCommand("SELECT * FROM ux_evaluation_pro.customer ORDER BY id_no ASC", DBConnection);
                // A CommandTimeout of zero removes the time limit, so a slow query blocks the
                // caller until it finishes instead of failing after the default interval.
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                // Fill runs the command, builds the columns from the result's schema and then adds
                // the rows. Because the connection was already open, Fill leaves it open, and the
                // Close below is what ends it.
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                // Closing on both the success path and the catch path returns the shared
                // connection to the Closed state that the next method's check expects.
                DBConnection.Close();
                return myTable;
            }
            catch
            {
                // Any failure while opening, running or filling ends here with the connection
                // closed and null returned, so callers must check for null before they touch the
                // table.
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns only the id and billing_type columns of tou_billing_info, in the server's row
        /// order since there is no ORDER BY; GetTOUPriceInfo fetches the full row for one of these
        /// ids.
        /// </summary>
        public DataTable GetBillingTypeList()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // The table is named with its schema, so this works whatever Database the
                // connection string names.
                MySqlCommand Cmd = new MySqlCommand("select tou_billing_info.id, tou_billing_info.billing_type from ux_evaluation_pro.tou_billing_info;", DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (Exception)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Reads every column of meter_value_info, the table the reading, billing and TOU calendar
        /// methods also use, ordered by id.
        /// </summary>
        public DataTable GetCustomerInfoList()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }
                MySqlCommand Cmd = new MySqlCommand("SELECT * FROM ux_evaluation_pro.meter_value_info ORDER BY id ASC", DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Looks up the tou_billing_info row whose id equals the given text. An id with no match
        /// yields an empty table rather than null; null comes back only on an exception.
        /// </summary>
        public DataTable GetTOUPriceInfo(string TOUId)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand("SELECT * FROM ux_evaluation_pro.tou_billing_info where id = @TOUId", DBConnection);
                // Binding through AddWithValue sends the id as a parameter value instead of
                // placing it in the SQL text.
                Cmd.Parameters.AddWithValue("@TOUId", TOUId);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns every area row ordered by are_id. are_id is the key that meter rows point at
        /// through meter_area_id, as AreaUsed and GetMeterListByTheArea show.
        /// </summary>
        public DataTable GetAreaList()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand("SELECT * FROM ux_evaluation_pro.area ORDER BY are_id ASC", DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns all group rows ordered by grp_id.
        /// </summary>
        public DataTable GetGroupList()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // group is a reserved word in MySQL; a word that follows a schema qualifier is
                // read as an identifier, so ux_evaluation_pro.group works as a table name without
                // backquotes.
                MySqlCommand Cmd = new MySqlCommand("SELECT * FROM ux_evaluation_pro.group ORDER BY grp_id ASC", DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Same read as GetGroupList, except that rows with a grp_id of -1 or lower are left out.
        /// </summary>
        public DataTable GetGroupListNoBlankGroup()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // The '-1' literal is compared against grp_id; the comparison is strict, so a row
                // with grp_id -1 is excluded and one with 0 is kept.
                MySqlCommand Cmd = new MySqlCommand("SELECT * FROM ux_evaluation_pro.group Where grp_id > '-1' ORDER BY grp_id ASC", DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Reads all of templateinfo into a table named TemplateItemListInfo; UpdateTemplateInfo
        /// and InsertTemplateInfo write the same table.
        /// </summary>
        public DataTable GetTemplateItemListInfo()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // The table name has no schema, so it resolves against the Database given in the
                // connection string.
                MySqlCommand Cmd = new MySqlCommand
                        (" Select * FROM templateinfo;", DBConnection);
                Cmd.CommandTimeout = 0;

                // The name set here stays with the table, which matters when a caller adds it to a
                // DataSet or looks it up by TableName.
                DataTable myTable = new DataTable("TemplateItemListInfo");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns the multipleread row with the highest id, with the same columns in the same
        /// order as GetMeterListForMeterInfoScreen's multipleread counterpart,
        /// GetMeterListForMultipleReadingScreen, so the two results can be merged. An empty
        /// multipleread table yields zero rows.
        /// </summary>
        public DataTable GetMultipleReadListLastInsert()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // The three SET statements run before the SELECT in the same command and return no
                // result set, so Fill keeps only the SELECT's rows. @row_number is reset to 0 and
                // incremented once per row, numbering rows 1, 2, 3 in output order; @select and
                // @edit add a constant 0 column named select and an empty-text column named
                // operate. With the max(id) filter the single row comes back with no set to 1.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @select = 0;" +
                         "SET @edit = '';" +

                         "SELECT " +
                         "@select AS 'select'," +
                         "(@row_number:= @row_number + 1) AS 'no'," +
                         "@edit AS 'operate', " +
                         "multipleread.id, " +
                         "multipleread.meter_name, " +
                         "multipleread.meter_serial, " +
                         "multipleread.ip_address, " +
                         "multipleread.ip_port, " +
                         "multipleread.meter_port, " +
                         "multipleread.meter_server_address, " +
                         "multipleread.template_select, " +
                         "multipleread.last_read_datetime, " +
                         "multipleread.read_status, " +
                         "multipleread.import_kwh_total, " +
                         "multipleread.import_max_kw_rate_1, " +
                         "multipleread.import_max_kw_rate_2, " +
                         "multipleread.import_max_kw_rate_3, " +
                         "multipleread.import_max_kvar_rate_1, " +
                         "multipleread.import_max_kvar_rate_2, " +
                         "multipleread.import_max_kvar_rate_3 " +
                         "FROM multipleread where multipleread.id = (select max(id) from multipleread);"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Fetches the meter_value_info row with the highest id, carrying the columns of the
        /// reading-for-billing list. Unlike the multipleread version, select and select_lp come
        /// from stored columns, not from constants.
        /// </summary>
        public DataTable GetMeterReadingForBillingLastInsert()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // meter_value_info.select names a column called select. The reserved word is
                // accepted because it follows a table qualifier; InsertMeterReadingForBilling
                // backquotes the same column instead.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @edit = '';" +
                         "SELECT meter_value_info.select, meter_value_info.select_lp," +
                         "(@row_number:= @row_number + 1) AS 'no'," +
                         "@edit AS 'operate', " +
                         "meter_value_info.id, " +
                         "meter_value_info.meter_name, " +
                         "meter_value_info.meter_serial, " +
                         "meter_value_info.location_info, " +
                         "meter_value_info.meter_model, " +
                         "meter_value_info.ip_address, " +
                         "meter_value_info.ip_port, " +
                         "meter_value_info.commu_port, " +
                         "meter_value_info.meter_ct, " +
                         "meter_value_info.present_unit, " +
                         "meter_value_info.last_read_datetime, " +
                         "meter_value_info.read_status " +
                         "FROM meter_value_info where meter_value_info.id = (select max(id) from meter_value_info);"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Fetches the highest-id meter_value_info row with last_program_datetime and
        /// program_status in place of the reading columns, matching the column set of
        /// GetMeterListBatchSettingTOUCalendar.
        /// </summary>
        public DataTable GetBatchSettingTOUCalendarLastInsert()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // Here select is the constant 0 from @select, not the stored select column, so a
                // stored flag never shows through this query.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @edit = '';" +
                         "SET @select = 0;" +
                         "SELECT @select AS 'select', (@row_number:= @row_number + 1) AS 'no',@edit AS 'operate', " +
                         "meter_value_info.id, " +
                         "meter_value_info.meter_name, " +
                         "meter_value_info.meter_serial, " +
                         "meter_value_info.location_info, " +
                         "meter_value_info.meter_model, " +
                         "meter_value_info.ip_address, " +
                         "meter_value_info.ip_port, " +
                         "meter_value_info.commu_port, " +
                         "meter_value_info.meter_ct, " +
                         "meter_value_info.last_program_datetime, " +
                         "meter_value_info.program_status " +
                         "FROM meter_value_info where meter_value_info.id = (select max(id) from meter_value_info);"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns the meter row with the highest id, with the same select, no and operate lead
        /// columns and the same meter columns, in the same order, as
        /// GetMeterList(List&lt;string&gt;) produces.
        /// </summary>
        public DataTable GetMeterListLastInsert()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // comm_stat and auto_sync_time, which the info-screen list adds at the end, are
                // not selected here.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @select = 0;" +
                         "SET @edit = '';" +

                         "SELECT " +
                         "@select AS 'select'," +
                         "(@row_number:= @row_number + 1) AS 'no'," +
                         "@edit AS 'operate', " +
                         "meter.id," +
                         "meter.meter_name," +
                         "meter.meter_model," +
                         "meter.meter_serial," +
                         "meter.bluetooth_address," +
                         "meter.meter_area_id," +
                         "meter.meter_group_id," +
                         "meter.meter_hhu_id," +
                         "meter.meter_location," +
                         "meter.meter_latitude," +
                         "meter.meter_longitude," +
                         "meter.meter_status," +
                         "meter.meter_remark " +

                         "FROM meter where meter.id = (select max(id) from meter);"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Plain read of every meter row and column with no ordering and no added columns; the
        /// overload taking a list of ids returns a shaped subset instead.
        /// </summary>
        public DataTable GetMeterList()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                        ("Select * FROM ux_evaluation_pro.meter;"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Lists all meters with the select, no and operate lead columns, followed by the meter
        /// columns and then comm_stat and auto_sync_time.
        /// </summary>
        public DataTable GetMeterListForMeterInfoScreenRev1()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // With no ORDER BY the no values follow the server's row order, so a row's number
                // and its id need not agree; three meters with ids 7, 2 and 9 returned in that
                // order are numbered 1, 2, 3.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @select = 0;" +
                         "SET @edit = '';" +
                         "SELECT " +
                         "@select AS 'select'," +
                         "(@row_number:= @row_number + 1) AS 'no'," +
                         "@edit AS 'operate', " +
                         "meter.id," +
                         "meter.meter_name," +
                         "meter.meter_model," +
                         "meter.meter_serial," +
                         "meter.bluetooth_address," +
                         "meter.meter_area_id," +
                         "meter.meter_group_id," +
                         "meter.meter_hhu_id," +
                         "meter.meter_location," +
                         "meter.meter_latitude," +
                         "meter.meter_longitude," +
                         "meter.meter_status," +
                         "meter.meter_remark," +
                         "meter.comm_stat," +
                         "meter.auto_sync_time" +
                         " FROM meter;"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Lists every multipleread row, with its address, port, template choice, last read time,
        /// status and import totals, behind the numbering and constant columns.
        /// </summary>
        public DataTable GetMeterListForMultipleReadingScreen()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @select = 0;" +
                         "SET @edit = '';" +
                         "SELECT " +
                         "@select AS 'select'," +
                         "(@row_number:= @row_number + 1) AS 'no'," +
                         "@edit AS 'operate', " +
                         "multipleread.id, " +
                         "multipleread.meter_name, " +
                         "multipleread.meter_serial, " +
                         "multipleread.ip_address, " +
                         "multipleread.ip_port, " +
                         "multipleread.meter_port, " +
                         "multipleread.meter_server_address, " +
                         "multipleread.template_select, " +
                         "multipleread.last_read_datetime, " +
                         "multipleread.read_status, " +
                         "multipleread.import_kwh_total, " +
                         "multipleread.import_max_kw_rate_1, " +
                         "multipleread.import_max_kw_rate_2, " +
                         "multipleread.import_max_kw_rate_3, " +
                         "multipleread.import_max_kvar_rate_1, " +
                         "multipleread.import_max_kvar_rate_2, " +
                         "multipleread.import_max_kvar_rate_3 " +
                         "FROM multipleread;"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                // The table name MultipleRead stays with the returned table.
                DataTable myTable = new DataTable("MultipleRead");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Lists all meter_value_info rows with the reading and billing columns: present, current
        /// and previous units, billing date, the peak, off-peak and holiday energy and demand
        /// units, billing_type_file_name and display_setting.
        /// </summary>
        public DataTable GetMeterListMeterReadingForBillingScreenReading()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // Only @row_number and @edit are set here, since select and select_lp are read
                // from the table rather than supplied as constants.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @edit = '';" +
                         "SELECT meter_value_info.select, meter_value_info.select_lp," +
                         "(@row_number:= @row_number + 1) AS 'no'," +
                         "@edit AS 'operate', " +
                         "meter_value_info.id, " +
                         "meter_value_info.meter_name, " +
                         "meter_value_info.meter_serial, " +
                         "meter_value_info.location_info, " +
                         "meter_value_info.meter_model, " +
                         "meter_value_info.ip_address, " +
                         "meter_value_info.ip_port, " +
                         "meter_value_info.commu_port, " +
                         "meter_value_info.meter_ct, " +
                         "meter_value_info.present_unit, " +
                         "meter_value_info.meter_billing_date, " +
                         "meter_value_info.current_unit, " +
                         "meter_value_info.previous_unit, " +
                         "meter_value_info.peak_energy_unit, " +
                         "meter_value_info.offpeak_energy_unit, " +
                         "meter_value_info.holiday_energy_unit, " +
                         "meter_value_info.peak_demand_unit, " +
                         "meter_value_info.offpeak_demand_unit, " +
                         "meter_value_info.holiday_demand_unit, " +
                         "meter_value_info.last_read_datetime, " +
                         "meter_value_info.read_status, " +
                         "meter_value_info.billing_type_file_name, " +
                         "meter_value_info.display_setting " +
                         "FROM meter_value_info;"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                // The table is named MeterListMeterReadingForBilling; GetMeterListTOUBillingScreen
                // gives its table the same name although its columns differ.
                DataTable myTable = new DataTable("MeterListMeterReadingForBilling");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Lists all meter_value_info rows with the program columns and a constant select of 0, in
        /// a table named MeterListBatchSettingTOUCalendar.
        /// </summary>
        public DataTable GetMeterListBatchSettingTOUCalendar()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // The stored select column is ignored here, in contrast to the reading-screen
                // query, so every row starts with select set to 0.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @edit = '';" +
                         "SET @select = 0;" +
                         "SELECT @select AS 'select',(@row_number:= @row_number + 1) AS 'no',@edit AS 'operate', " +
                         "meter_value_info.id, " +
                         "meter_value_info.meter_name, " +
                         "meter_value_info.meter_serial, " +
                         "meter_value_info.location_info, " +
                         "meter_value_info.meter_model, " +
                         "meter_value_info.ip_address, " +
                         "meter_value_info.ip_port, " +
                         "meter_value_info.commu_port, " +
                         "meter_value_info.meter_ct, " +
                         "meter_value_info.last_program_datetime, " +
                         "meter_value_info.program_status " +
                        "FROM meter_value_info;"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable("MeterListBatchSettingTOUCalendar");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Builds the billing-screen table by joining each meter_value_info row to its
        /// tou_billing_info row through billing_type. The LEFT JOIN keeps meters whose billing_type
        /// matches nothing, with every tou_billing_info column null. Both starred tables contribute
        /// all their columns; where a name such as id occurs in both, Fill keeps the first and
        /// names the later one id1. inv_run_no_temp copies invoice_running_no under a second name,
        /// the column UpdateInvoiceRunningNumberOfTOUBillingScreen reads back.
        /// </summary>
        public DataTable GetMeterListTOUBillingScreen()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // Each SET creates a session variable that the SELECT returns as a fixed column:
                // the four rollback columns start at the integer 0 and the seven total columns at
                // the text '0.0', so every row carries the same starting values in those columns.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @select = 0;" +
                         "SET @energy_unit_total_rollback = 0;" +
                         "SET @peak_energy_unit_total_rollback = 0;" +
                         "SET @offpeak_energy_unit_total_rollback = 0;" +
                         "SET @holiday_energy_unit_total_rollback = 0;" +
                         "SET @edit = '';" +
                         "SET @energy_unit_total = '0.0';" +
                         "SET @peak_energy_unit_total = '0.0';" +
                         "SET @offpeak_energy_unit_total = '0.0';" +
                         "SET @holiday_energy_unit_total = '0.0';" +
                         "SET @peak_demand_unit_total = '0.0';" +
                         "SET @offpeak_demand_unit_total = '0.0';" +
                         "SET @holiday_demand_unit_total = '0.0';" +

                         "SELECT " +
                         "@select AS 'select'," +
                         "(@row_number:= @row_number + 1) AS 'no'," +
                         "@edit AS 'operate', " +
                         "@energy_unit_total_rollback AS 'energy_unit_total_rollback'," +
                         "@energy_unit_total AS 'energy_unit_total' ," +
                         "@peak_energy_unit_total_rollback AS 'peak_energy_unit_total_rollback'," +
                         "@peak_energy_unit_total AS 'peak_energy_unit_total'," +
                         "@offpeak_energy_unit_total_rollback AS 'offpeak_energy_unit_total_rollback'," +
                         "@offpeak_energy_unit_total AS 'offpeak_energy_unit_total'," +
                         "@holiday_energy_unit_total_rollback AS 'holiday_energy_unit_total_rollback'," +
                         "@holiday_energy_unit_total AS 'holiday_energy_unit_total'," +
                         "@peak_demand_unit_total AS 'peak_demand_unit_total'," +
                         "@offpeak_demand_unit_total AS 'offpeak_demand_unit_total'," +
                         "@holiday_demand_unit_total AS 'holiday_demand_unit_total'," +
                         "meter_value_info.invoice_running_no AS 'inv_run_no_temp' ," +
                         "meter_value_info.*, " +
                         "tou_billing_info.* " +
                         "FROM meter_value_info LEFT JOIN tou_billing_info ON meter_value_info.billing_type = tou_billing_info.id ;"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                // The table shares the name MeterListMeterReadingForBilling with the
                // reading-screen query.
                DataTable myTable = new DataTable("MeterListMeterReadingForBilling");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Finds the issue-billing history rows for the month of the given date. Only year and
        /// month matter: the date becomes the first day of its month, and rows are matched on
        /// period_of_billing equal to that text, the same yyyy-MM-01 form InsertIssueBillingPeriod
        /// stores.
        /// </summary>
        public DataTable GetIssueBillingPeriodHistoryInfoCurrentSelected(DateTime DateTimeCurrentPeriodSelected)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // Formatting with en-US pins the Gregorian calendar and plain digits, so the text
                // does not depend on the machine's regional settings, where a culture with another
                // calendar would print a different year.
                CultureInfo culture = new CultureInfo("en-US");
                var PeriodOfBillingDate = DateTimeCurrentPeriodSelected.ToString("yyyy-MM", culture) + "-01";

                // The period goes into the SQL as a quoted literal, and a row matches only if its
                // period_of_billing equals that month's first day.
                MySqlCommand Cmd = new MySqlCommand
                        ("Select * FROM meter_issue_billing_history where period_of_billing = '" + PeriodOfBillingDate + "';"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable("IssueBillingDateHistoryInfo");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Lists issue-billing history for every period other than the selected month whose
        /// period_of_billing falls after a cutoff about two years back, newest period first.
        /// </summary>
        public DataTable GetIssueBillingPeriodHistoryInfoWithOutCurrentSelected(DateTime DateTimeCurrentPeriodSelected)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                CultureInfo culture = new CultureInfo("en-US");
                var PeriodOfBillingDate = DateTimeCurrentPeriodSelected.ToString("yyyy-MM", culture) + "-01";


                // The cutoff is 730 days before now, two 365-day years; when a leap day falls
                // inside, it lands one calendar day later than the same date two years earlier.
                // The time of day is dropped when it is formatted below.
                var date2YearBefore = DateTime.Now;
                date2YearBefore = date2YearBefore.AddDays(-730);
                var date2YearBeforeString = date2YearBefore.ToString("yyyy-MM-dd", culture);

                // Both conditions are strict: the selected month is excluded by <>, and a period
                // exactly on the cutoff day is left out by >.
                MySqlCommand Cmd = new MySqlCommand
                        ("Select * FROM meter_issue_billing_history where period_of_billing <> '" + PeriodOfBillingDate + "' AND period_of_billing > '" + date2YearBeforeString + "'  order by period_of_billing desc;"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable("IssueBillingDateHistoryInfo");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Reads the meter_value_info_history rows whose billing_period is the first day of the
        /// chosen month, the form InsertMeterReadingForBillingPresentValueToHistory writes, giving
        /// the per-meter values saved when that period was issued.
        /// </summary>
        public DataTable GetPreviousDataFromIssueBillingPeriodHistory(DateTime IssueBillingDateSelected)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                CultureInfo culture = new CultureInfo("en-US");
                var PeriodOfBillingDate = IssueBillingDateSelected.ToString("yyyy-MM", culture) + "-01";//e.g mean 2019-09-01 when select 2019-09 in dtp

                // An empty table comes back when nothing was saved for that month; null only on an
                // exception.
                MySqlCommand Cmd = new MySqlCommand
                        ("Select * FROM meter_value_info_history where billing_period = '" + PeriodOfBillingDate + "';"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable("PreviousDataFromIssueBillingPeriodHistory");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch
            {
                DBConnection.Close();
                return null;
            }
        }

        public DataTable GetMeterListForMeterRecordScreenRev1()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // @edit is empty here, whereas GetMeterBeginFromHistory sets it to Edit.
                // @total_value is set from the numeric literal 0.0, so total_value is a number in
                // every row, unlike the '0.0' text totals in GetMeterListTOUBillingScreen.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @edit = '';" +
                         "SET @total_value = 0.0;" +

                         "SELECT " +
                         "(@row_number:= @row_number + 1) AS 'no'," +
                         "@edit AS 'operate', " +
                         "meter.id," +
                         "meter.meter_name," +
                         "meter.meter_serial," +
                         "meter.bluetooth_address," +
                         "meter.meter_hhu_id," +
                         "meter.from_date," +
                         "meter.to_date," +
                         "meter.previous," +
                         "meter.current," +
                         "@total_value AS 'total_value'," +
                         "meter.rollback_status," +
                         "meter.noti_text," +
                         "meter.auto_sync_time" +
                         " FROM meter;"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns the same column layout as GetMeterListForMeterRecordScreenRev1, but from_date
        /// and previous are read from the meter columns named by the two arguments and aliased to
        /// those names. Passing from_date and previous gives the same values as the Rev1 list,
        /// apart from operate reading Edit.
        /// </summary>
        public DataTable GetMeterBeginFromHistory(string Column_date_index, string Column_value_index)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // The argument text goes into the SQL as column identifiers, so each must name an
                // existing meter column; an unknown name makes the server reject the query and the
                // method return null.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @edit = 'Edit';" +
                         "SET @total_value = 0.0;" +

                         "SELECT " +
                         "(@row_number:= @row_number + 1) AS 'no'," +
                         "@edit AS 'operate', " +
                         "meter.id," +
                         "meter.meter_name," +
                         "meter.meter_serial," +
                         "meter." + Column_date_index + " AS 'from_date'," +
                         "meter.to_date," +
                         "meter." + Column_value_index + " AS 'previous'," +
                         "meter.current," +
                         "@total_value AS 'total_value'," +
                         "meter.rollback_status," +
                         "meter.noti_text," +
                         "meter.auto_sync_time" +
                         " FROM meter;"
                        , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns the meters whose id appears in the given list, with the same lead columns as
        /// GetMeterListLastInsert. Each id becomes its own bound parameter, so the IN list holds
        /// placeholders rather than the ids themselves.
        /// </summary>
        public DataTable GetMeterList(List<string> MeterIDs)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                // Joins one placeholder per id with commas and none after the last; three ids give
                // @p0,@p1,@p2. An empty list leaves the text empty, the SQL then ends in IN (),
                // the server rejects it and null comes back. A repeated id still returns its meter
                // once.
                for (int i = 0; i < MeterIDs.Count; i++)
                {
                    if (i == MeterIDs.Count - 1)
                    {
                        sb.Append(AddParameter(parameters, MeterIDs[i]));
                    }
                    else
                    {
                        sb.Append(AddParameter(parameters, MeterIDs[i]) + ",");
                    }
                }

                // The IN list is spliced in from the builder, while the values it names are
                // attached through Parameters just below.
                MySqlCommand Cmd = new MySqlCommand
                        ("SET @row_number = 0;" +
                         "SET @select = 0;" +
                         "SET @edit = '';" +
                         "SELECT " +
                         "@select AS 'select'," +
                         "(@row_number:= @row_number + 1) AS 'no'," +
                         "@edit AS 'operate', " +
                         "meter.id," +
                         "meter.meter_name," +
                         "meter.meter_model," +
                         "meter.meter_serial," +
                         "meter.bluetooth_address," +
                         "meter.meter_area_id," +
                         "meter.meter_group_id," +
                         "meter.meter_hhu_id," +
                         "meter.meter_location," +
                         "meter.meter_latitude, " +
                         "meter.meter_longitude," +
                         "meter.meter_status," +
                         "meter.meter_remark" +

                         " FROM meter where meter.id in (" + sb.ToString() + ");"
                        , DBConnection);
                // The parameters have to be attached before the adapter runs the command, or the
                // placeholders in the IN list have no values.
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Reads the history table ordered by his_no into a table named HistoryInfo.
        /// </summary>
        public DataTable GetHistoryInfo()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("SELECT * FROM ux_evaluation_pro.history ORDER BY his_no ASC"
                    , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable("HistoryInfo");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Runs whatever SQL text the caller passes and returns its first result set as a table, or
        /// null on any error. The text may hold several statements and session variables, since the
        /// connection string allows them. A statement that returns no rows still runs through Fill
        /// and yields an empty table.
        /// </summary>
        public DataTable CustomQuery(string SqlScript)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // No parameters are attached, so the text has to be complete as given.
                MySqlCommand Cmd = new MySqlCommand
                    (SqlScript
                    , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns every hhu row ordered by hhu_id.
        /// </summary>
        public DataTable GetHHUList()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("SELECT * FROM ux_evaluation_pro.hhu ORDER BY hhu_id ASC"
                    , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Inserts each given row into customer as its own INSERT, all sent as one command, and
        /// returns true only when the summed affected count equals the number of rows. A DataRow
        /// without one of the six named columns throws ArgumentException, which the catch turns
        /// into false.
        /// </summary>
        public bool InsertCustomer(System.Data.DataRow[] drAddedCustomer)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                // Indexing a DataRow whose RowState is Deleted throws
                // DeletedRowInaccessibleException, so the array must hold live rows; otherwise the
                // catch reports false before any SQL runs.
                foreach (DataRow drResult in drAddedCustomer)
                {
                    // Only cust_id is trimmed; the other fields are stored exactly as entered,
                    // spaces included.
                    string cust_id = drResult["cust_id"].ToString().Trim();
                    string cust_name = drResult["cust_name"].ToString();
                    string cust_address = drResult["cust_address"].ToString();
                    string cust_district = drResult["cust_district"].ToString();
                    string cust_city = drResult["cust_city"].ToString();
                    string cust_telephone = drResult["cust_telephone"].ToString();
                    // AppendLine puts each statement on its own line. With six parameters per row
                    // the numbering continues across rows, so the second row's values start at
                    // @p6.
                    sb.AppendLine("INSERT INTO ux_evaluation_pro.customer (cust_id, cust_name, cust_address, cust_district, cust_city, cust_telephone ) VALUES " +
                        "(" + AddParameter(parameters, cust_id) + ", " +
                        AddParameter(parameters, cust_name) + ", " +
                        AddParameter(parameters, cust_address) + ", " +
                        AddParameter(parameters, cust_district) + ", " +
                        AddParameter(parameters, cust_city) + ", " +
                        AddParameter(parameters, cust_telephone) +
                        ");");
                }

                // The whole batch is one command text, and because the placeholder names differ
                // across rows through the shared counter, one parameter list serves all the
                // statements.
                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                // For a batch of statements ExecuteNonQuery returns the total of their affected
                // counts, so two rows inserted give 2 and true. If one statement fails the server
                // stops there and the catch returns false, while the rows inserted before it stay
                // in the table.
                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedCustomer.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Same scheme as InsertCustomer, writing cust_contract_id, cust_meter_id, cust_name and
        /// cust_address into customer_smw110, one INSERT per row.
        /// </summary>
        public bool InsertCustomerSMW110(System.Data.DataRow[] drAddedCustomer)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drAddedCustomer)
                {
                    // Both id fields are trimmed; name and address are stored as entered.
                    string cust_contract_id = drResult["cust_contract_id"].ToString().Trim();
                    string cust_meter_id = drResult["cust_meter_id"].ToString().Trim();
                    string cust_name = drResult["cust_name"].ToString();
                    string cust_address = drResult["cust_address"].ToString();
                    sb.AppendLine("INSERT INTO ux_evaluation_pro.customer_smw110 (cust_contract_id, cust_meter_id ,cust_name, cust_address ) VALUES " +
                        "(" + AddParameter(parameters, cust_contract_id) + ", " +
                        AddParameter(parameters, cust_meter_id) + "," +
                        AddParameter(parameters, cust_name) + ", " +
                        AddParameter(parameters, cust_address) +
                        ");");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedCustomer.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Inserts area rows one statement per row. are_id is not in the column list, so its value
        /// comes from the table itself.
        /// </summary>
        public bool InsertArea(System.Data.DataRow[] drAddedArea)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drAddedArea)
                {
                    // Only are_name is trimmed; detail and the three remarks keep any surrounding
                    // spaces.
                    string are_name = drResult["are_name"].ToString().Trim();
                    string are_detail = drResult["are_detail"].ToString();
                    string are_remark1 = drResult["are_remark1"].ToString();
                    string are_remark2 = drResult["are_remark2"].ToString();
                    string are_remark3 = drResult["are_remark3"].ToString();
                    sb.AppendLine("INSERT INTO ux_evaluation_pro.area (are_name, are_detail, are_remark1, are_remark2, are_remark3 ) VALUES " +
                        "(" + AddParameter(parameters, are_name) + ", " +
                        AddParameter(parameters, are_detail) + ", " +
                        AddParameter(parameters, are_remark1) + ", " +
                        AddParameter(parameters, are_remark2) + ", " +
                        AddParameter(parameters, are_remark3) +
                        ");");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedArea.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Inserts group rows one statement per row, trimming grp_name and grp_location as
        /// UpdateGroup also does.
        /// </summary>
        public bool InsertGroup(System.Data.DataRow[] drAddedGroup)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drAddedGroup)
                {
                    string grp_name = drResult["grp_name"].ToString().Trim();
                    string grp_location = drResult["grp_location"].ToString().Trim();
                    string grp_detail = drResult["grp_detail"].ToString();
                    string grp_remark1 = drResult["grp_remark1"].ToString();
                    string grp_remark2 = drResult["grp_remark2"].ToString();
                    string grp_remark3 = drResult["grp_remark3"].ToString();
                    // Each row uses six consecutive placeholders, so the row at zero-based
                    // position n binds @p(6n) through @p(6n+5); the third row uses @p12 to @p17.
                    sb.AppendLine("INSERT INTO ux_evaluation_pro.group (grp_name, grp_location, grp_detail, grp_remark1, grp_remark2, grp_remark3 ) VALUES " +
                        "(" + AddParameter(parameters, grp_name) + "," +
                        AddParameter(parameters, grp_location) + ", " +
                        AddParameter(parameters, grp_detail) + ", " +
                        AddParameter(parameters, grp_remark1) + ", " +
                        AddParameter(parameters, grp_remark2) + ", " +
                        AddParameter(parameters, grp_remark3) +
                        ");");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedGroup.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Inserts all rows as one multi-row INSERT: a single header line, then one parenthesised
        /// tuple per row. The count check works because one INSERT with several tuples reports one
        /// affected row per tuple, so four tuples give 4 and true.
        /// </summary>
        public bool InsertMultipleRead(System.Data.DataRow[] drAddedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                // The header is written once, before the loop, so every tuple that follows shares
                // this column list and has to give its values in the same order.
                sb.AppendLine("INSERT INTO ux_evaluation_pro.multipleread (meter_name, meter_serial, ip_address, ip_port, meter_port, meter_server_address, template_select) VALUES");

                foreach (DataRow drResult in drAddedMeter)
                {
                    string meter_name = drResult["meter_name"].ToString().Trim();
                    string meter_serial = drResult["meter_serial"].ToString().Trim();
                    string ip_address = drResult["ip_address"].ToString().Trim();
                    string ip_port = drResult["ip_port"].ToString().Trim();
                    string meter_port = drResult["meter_port"].ToString();
                    string meter_server_address = drResult["meter_server_address"].ToString();
                    string template_select = drResult["template_select"].ToString();

                    // Each tuple binds seven placeholders in the header's column order.
                    sb.AppendLine("(" +
                        AddParameter(parameters, meter_name) + "," +
                        AddParameter(parameters, meter_serial) + "," +
                        AddParameter(parameters, ip_address) + ", " +
                        AddParameter(parameters, ip_port) + ", " +
                        AddParameter(parameters, meter_port) + ", " +
                        AddParameter(parameters, meter_server_address) + ", " +
                        AddParameter(parameters, template_select) +
                        "),");
                }

                string query = sb.ToString();
                // AppendLine ends each tuple with "),"+NewLine. Cutting the comma and the line end
                // leaves the final tuple closed with ")", then ";" ends it. For an empty array, this
                // cuts into the "VALUES" header, the SQL is invalid, and the result is false.
                query = query.Substring(0, query.Length - 1 - Environment.NewLine.Length);
                query += ";";

                MySqlCommand Cmd = new MySqlCommand(query, DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());

                Cmd.CommandTimeout = 0;

                // A mismatch between the reported count and the array length turns into false even
                // though the statement ran.
                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Adds rows to meter_value_info with the configuration columns, the select and select_lp
        /// flags, and two billing dates, both set to the moment each row is built.
        /// </summary>
        public bool InsertMeterReadingForBilling(System.Data.DataRow[] drAddedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                // `select` is backquoted because select is a reserved word and this column list
                // has no table qualifier that would let it stand bare.
                sb.AppendLine("INSERT INTO ux_evaluation_pro.meter_value_info (`select`, select_lp, meter_name, meter_serial, location_info, ip_address, ip_port, commu_port, meter_ct, meter_billing_date_previous, meter_billing_date) VALUES");

                foreach (DataRow drResult in drAddedMeter)
                {
                    // Convert.ToInt32 turns a true or false cell into 1 or 0, and that number is
                    // bound as text. A DBNull cell throws InvalidCastException, which the catch
                    // reports as false.
                    string select = Convert.ToInt32(drResult["select"]).ToString();
                    string select_lp = Convert.ToInt32(drResult["select_lp"]).ToString();
                    string meter_name = drResult["meter_name"].ToString().Trim();
                    string meter_serial = drResult["meter_serial"].ToString().Trim();
                    string location_info = drResult["location_info"].ToString().Trim();
                    string ip_address = drResult["ip_address"].ToString().Trim();
                    string ip_port = drResult["ip_port"].ToString().Trim();
                    string commu_port = drResult["commu_port"].ToString();
                    string meter_ct = drResult["meter_ct"].ToString();
                    // The en-US format gives yyyy-MM-dd HH:mm:ss with Gregorian years.
                    // DateTime.Now is read once per row, so rows built across a second boundary
                    // can carry different times.
                    string meter_billing_date_previous = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                    // meter_billing_date starts equal to meter_billing_date_previous, so a new row
                    // has no gap between the two dates.
                    string meter_billing_date = meter_billing_date_previous;

                    sb.AppendLine("(" +
                        AddParameter(parameters, select) + "," +
                        AddParameter(parameters, select_lp) + "," +
                        AddParameter(parameters, meter_name) + "," +
                        AddParameter(parameters, meter_serial) + "," +
                        AddParameter(parameters, location_info) + "," +
                        AddParameter(parameters, ip_address) + ", " +
                        AddParameter(parameters, ip_port) + ", " +
                        AddParameter(parameters, commu_port) + ", " +
                        AddParameter(parameters, meter_ct) + ", " +
                        AddParameter(parameters, meter_billing_date_previous) + ", " +
                        AddParameter(parameters, meter_billing_date) +
                        "),");
                }

                string query = sb.ToString();
                // Trims the trailing comma and line break of the last tuple exactly as
                // InsertMultipleRead does, with the same result for an empty array.
                query = query.Substring(0, query.Length - 1 - Environment.NewLine.Length);
                query += ";";

                MySqlCommand Cmd = new MySqlCommand(query, DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());

                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Adds meter_value_info rows with only the seven configuration columns. Unlike
        /// InsertMeterReadingForBilling it supplies no select flags or billing dates, so those
        /// columns take whatever the table provides.
        /// </summary>
        public bool InsertBatchSettingTOUCalendar(System.Data.DataRow[] drAddedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                // The column list matches the seven placeholders each tuple binds below, in the
                // same order.
                sb.AppendLine("INSERT INTO ux_evaluation_pro.meter_value_info ( meter_name, meter_serial, location_info, ip_address, ip_port, commu_port, meter_ct) VALUES");

                foreach (DataRow drResult in drAddedMeter)
                {
                    string meter_name = drResult["meter_name"].ToString().Trim();
                    string meter_serial = drResult["meter_serial"].ToString().Trim();
                    string location_info = drResult["location_info"].ToString().Trim();
                    string ip_address = drResult["ip_address"].ToString().Trim();
                    string ip_port = drResult["ip_port"].ToString().Trim();
                    string commu_port = drResult["commu_port"].ToString();
                    string meter_ct = drResult["meter_ct"].ToString();

                    sb.AppendLine("(" +
                        AddParameter(parameters, meter_name) + "," +
                        AddParameter(parameters, meter_serial) + "," +
                        AddParameter(parameters, location_info) + "," +
                        AddParameter(parameters, ip_address) + ", " +
                        AddParameter(parameters, ip_port) + ", " +
                        AddParameter(parameters, commu_port) + ", " +
                        AddParameter(parameters, meter_ct) +
                        "),");
                }

                string query = sb.ToString();
                query = query.Substring(0, query.Length - 1 - Environment.NewLine.Length);
                query += ";";

                MySqlCommand Cmd = new MySqlCommand(query, DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());

                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Saves each meter's present readings into meter_value_info_history as its previous values
        /// for a billing period. The row's meter_billing_date and current_unit become
        /// meter_billing_date_previous and previous_unit, and each peak, off-peak and holiday
        /// energy and demand unit goes into its *_previous column.
        /// GetPreviousDataFromIssueBillingPeriodHistory reads these rows back by billing_period.
        /// </summary>
        public bool InsertMeterReadingForBillingPresentValueToHistory(System.Data.DataRow[] drAddedMeter, DateTime BillingPeriod, DateTime IssueBillingDateTime)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                sb.AppendLine("INSERT INTO ux_evaluation_pro.meter_value_info_history (meter_id, meter_serial, meter_billing_date_previous, previous_unit, peak_energy_unit_previous, offpeak_energy_unit_previous, holiday_energy_unit_previous, peak_demand_unit_previous, offpeak_demand_unit_previous, holiday_demand_unit_previous, billing_period, issue_billing_date, issue_billing_date_time) VALUES");

                foreach (DataRow drResult in drAddedMeter)
                {
                    // meter_id takes the row's id, tying each history row to its meter_value_info
                    // row.
                    string meter_id = drResult["id"].ToString();
                    string meter_serial = drResult["meter_serial"].ToString().Trim();
                    // Convert.ToDateTime accepts a DateTime cell or parsable text; DBNull or
                    // unparsable text throws, and the call returns false before any SQL is sent.
                    string meter_billing_date_previous = Convert.ToDateTime(drResult["meter_billing_date"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                    // The current reading is stored under previous_unit, which shifts it into the
                    // previous slot for the history row.
                    string previous_unit = drResult["current_unit"].ToString();
                    string peak_energy_unit = drResult["peak_energy_unit"].ToString();
                    string offpeak_energy_unit = drResult["offpeak_energy_unit"].ToString();
                    string holiday_energy_unit = drResult["holiday_energy_unit"].ToString();
                    string peak_demand_unit = drResult["peak_demand_unit"].ToString();
                    string offpeak_demand_unit = drResult["offpeak_demand_unit"].ToString();
                    string holiday_demand_unit = drResult["holiday_demand_unit"].ToString();
                    // billing_period, issue_billing_date and issue_billing_date_time depend only
                    // on the two arguments, so every row of one call gets the same three values.
                    // The period keeps only year and month, as the first of that month, and the
                    // issue moment is stored both as a date and with its time.
                    string billing_period = BillingPeriod.ToString("yyyy-MM", CultureInfo.CreateSpecificCulture("en-US")) + "-01";
                    string issue_billing_date = IssueBillingDateTime.ToString("yyyy-MM-dd", CultureInfo.CreateSpecificCulture("en-US"));
                    string issue_billing_date_time = IssueBillingDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));

                    sb.AppendLine("(" +
                        AddParameter(parameters, meter_id) + "," +
                        AddParameter(parameters, meter_serial) + "," +
                        AddParameter(parameters, meter_billing_date_previous) + ", " +
                        AddParameter(parameters, previous_unit) + ", " +
                        AddParameter(parameters, peak_energy_unit) + ", " +
                        AddParameter(parameters, offpeak_energy_unit) + ", " +
                        AddParameter(parameters, holiday_energy_unit) + ", " +
                        AddParameter(parameters, peak_demand_unit) + ", " +
                        AddParameter(parameters, offpeak_demand_unit) + ", " +
                        AddParameter(parameters, holiday_demand_unit) + ", " +
                        AddParameter(parameters, billing_period) + ", " +
                        AddParameter(parameters, issue_billing_date) + ", " +
                        AddParameter(parameters, issue_billing_date_time) +
                        "),");
                }

                string query = sb.ToString();
                query = query.Substring(0, query.Length - 1 - Environment.NewLine.Length);
                query += ";";

                MySqlCommand Cmd = new MySqlCommand(query, DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());

                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Records that a period has been issued by adding one meter_issue_billing_history row with
        /// today's date and the period's month start, the pair the history lookups and the two-year
        /// cleanup match on. True needs exactly one affected row.
        /// </summary>
        public bool InsertIssueBillingPeriod(System.DateTime IssueBillingPeriod)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                CultureInfo culture = new CultureInfo("en-US");
                var PeriodOfBillingDate = IssueBillingPeriod.ToString("yyyy-MM", culture) + "-01";
                // The issue date is today by the local clock; only the period comes from the
                // argument.
                var IssueBillingDate = System.DateTime.Now;
                var IssueBillingDateString = IssueBillingDate.ToString("yyyy-MM-dd", culture);

                MySqlCommand Cmd = new MySqlCommand
                        ("INSERT INTO ux_evaluation_pro.meter_issue_billing_history (issue_billing_date,period_of_billing) VALUES ('" + IssueBillingDateString + "','" + PeriodOfBillingDate + "'); "
                        , DBConnection);

                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                // A single INSERT of one tuple reports 1 on success, so any other count is false.
                if (ExecuteSuccessAmount == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Stores load-profile samples as one multi-row INSERT into loadprofiledata, each row
        /// carrying meter serial, timestamp, status and seventeen measured values. With twenty
        /// placeholders per row, a batch of 500 rows binds 10,000 parameters in one command, and
        /// the single affected count must then equal 500.
        /// </summary>
        public bool InsertLoadProfileData(System.Data.DataRow[] drAddedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                // The twenty columns named here have to stay in the same order as the placeholders
                // in each tuple below.
                sb.AppendLine("INSERT INTO ux_evaluation_pro.loadprofiledata" +
                    " (meter_serial, datetime, status, demand_w_import, demand_w_export, demand_w_net_import_export" +
                    ", demand_var_import, demand_var_export, demand_var_net_import_export, energy_wh_import, energy_wh_export" +
                    ", energy_varh_import, energy_varh_export, voltage_a, voltage_b, voltage_c, current_a, current_b, current_c" +
                    ", pf_all_phase ) VALUES");

                foreach (DataRow drResult in drAddedMeter)
                {
                    string meter_serial = drResult["meter_serial"].ToString().Trim();
                    // The datetime cell is cast directly, so it must already hold a DateTime;
                    // DBNull or any other type throws InvalidCastException and the call returns
                    // false.
                    DateTime Datetime = (DateTime)drResult["datetime"];
                    var datetimestring = Datetime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                    string statussign = drResult["status"].ToString();
                    string demand_w_import = drResult["demand_w_import"].ToString().Trim();
                    string demand_w_export = drResult["demand_w_export"].ToString();
                    string demand_w_net_import_export = drResult["demand_w_net_import_export"].ToString();
                    string demand_var_import = drResult["demand_var_import"].ToString();
                    string demand_var_export = drResult["demand_var_export"].ToString();
                    string demand_var_net_import_export = drResult["demand_var_net_import_export"].ToString();
                    string energy_wh_import = drResult["energy_wh_import"].ToString();
                    string energy_wh_export = drResult["energy_wh_export"].ToString();
                    string energy_varh_import = drResult["energy_varh_import"].ToString();
                    string energy_varh_export = drResult["energy_varh_export"].ToString();
                    string voltage_a = drResult["voltage_a"].ToString();
                    string voltage_b = drResult["voltage_b"].ToString();
                    string voltage_c = drResult["voltage_c"].ToString();
                    string current_a = drResult["current_a"].ToString();
                    string current_b = drResult["current_b"].ToString();
                    string current_c = drResult["current_c"].ToString();
                    string pf_all_phase = drResult["pf_all_phase"].ToString();

                    // Among the measured values only demand_w_import was trimmed; each value is
                    // passed as the text its cell's ToString produced.
                    sb.AppendLine("(" +
                        AddParameter(parameters, meter_serial) + "," +
                        AddParameter(parameters, datetimestring) + "," +
                        AddParameter(parameters, statussign) + "," +
                        AddParameter(parameters, demand_w_import) + ", " +
                        AddParameter(parameters, demand_w_export) + ", " +
                        AddParameter(parameters, demand_w_net_import_export) + ", " +
                        AddParameter(parameters, demand_var_import) + ", " +
                        AddParameter(parameters, demand_var_export) + ", " +
                        AddParameter(parameters, demand_var_net_import_export) + ", " +
                        AddParameter(parameters, energy_wh_import) + ", " +
                        AddParameter(parameters, energy_wh_export) + "," +
                        AddParameter(parameters, energy_varh_import) + "," +
                        AddParameter(parameters, energy_varh_export) + "," +
                        AddParameter(parameters, voltage_a) + "," +
                        AddParameter(parameters, voltage_b) + "," +
                        AddParameter(parameters, voltage_c) + "," +
                        AddParameter(parameters, current_a) + "," +
                        AddParameter(parameters, current_b) + "," +
                        AddParameter(parameters, current_c) + "," +
                        AddParameter(parameters, pf_all_phase) +
                        "),");
                }

                string query = sb.ToString();
                query = query.Substring(0, query.Length - 1 - Environment.NewLine.Length);
                query += ";";

                MySqlCommand Cmd = new MySqlCommand(query, DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());

                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Inserts meters as one multi-row INSERT of fourteen columns, covering identity,
        /// placement, status and sync settings.
        /// </summary>
        public bool InsertMeter(System.Data.DataRow[] drAddedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                // comm_stat and auto_sync_time are written here but not by UpdateMeter, which
                // leaves them as this insert set them.
                sb.AppendLine("INSERT INTO ux_evaluation_pro.meter (meter_name, meter_model, meter_serial, bluetooth_address, meter_area_id, meter_group_id, meter_hhu_id, meter_location, meter_latitude, meter_longitude, meter_status, meter_remark, comm_stat, auto_sync_time ) VALUES");

                foreach (DataRow drResult in drAddedMeter)
                {
                    string meter_name = drResult["meter_name"].ToString().Trim();
                    string meter_model = drResult["meter_model"].ToString().Trim();
                    string meter_serial = drResult["meter_serial"].ToString().Trim();
                    string meter_address = drResult["bluetooth_address"].ToString().Trim();
                    string meter_area_id = drResult["meter_area_id"].ToString();
                    string meter_group_id = drResult["meter_group_id"].ToString();
                    string meter_hhu_id = drResult["meter_hhu_id"].ToString();
                    string meter_location = drResult["meter_location"].ToString();
                    string meter_latitude = drResult["meter_latitude"].ToString();
                    string meter_longitude = drResult["meter_longitude"].ToString();
                    // meter_status, comm_stat and auto_sync_time go through Convert.ToInt16, so
                    // each must fit -32768 to 32767; a value such as 40000 throws
                    // OverflowException and the call returns false. The short is widened to int
                    // and bound as a number, not as text.
                    int meter_status = Convert.ToInt16(drResult["meter_status"]);
                    string meter_remark = drResult["meter_remark"].ToString();
                    int meter_comm_stat = Convert.ToInt16(drResult["comm_stat"]);
                    int auto_sync_time = Convert.ToInt16(drResult["auto_sync_time"]);

                    sb.AppendLine("(" +
                        AddParameter(parameters, meter_name) + "," +
                        AddParameter(parameters, meter_model) + "," +
                        AddParameter(parameters, meter_serial) + "," +
                        AddParameter(parameters, meter_address) + ", " +
                        AddParameter(parameters, meter_area_id) + ", " +
                        AddParameter(parameters, meter_group_id) + ", " +
                        AddParameter(parameters, meter_hhu_id) + ", " +
                        AddParameter(parameters, meter_location) + ", " +
                        AddParameter(parameters, meter_latitude) + ", " +
                        AddParameter(parameters, meter_longitude) + ", " +
                        AddParameter(parameters, meter_status) + "," +
                        AddParameter(parameters, meter_remark) + ", " +
                        AddParameter(parameters, meter_comm_stat) + "," +
                        AddParameter(parameters, auto_sync_time) +
                        "),");
                }

                string query = sb.ToString();
                query = query.Substring(0, query.Length - 1 - Environment.NewLine.Length);
                query += ";";

                MySqlCommand Cmd = new MySqlCommand(query, DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());

                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Inserts hhu rows one statement per row, with only hhu_name trimmed.
        /// </summary>
        public bool InsertHHU(System.Data.DataRow[] drAddedHHU)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drAddedHHU)
                {
                    string hhu_name = drResult["hhu_name"].ToString().Trim();
                    string hhu_detail = drResult["hhu_detail"].ToString();
                    string hhu_remark1 = drResult["hhu_remark1"].ToString();
                    string hhu_remark2 = drResult["hhu_remark2"].ToString();
                    string hhu_remark3 = drResult["hhu_remark3"].ToString();
                    sb.AppendLine("INSERT INTO ux_evaluation_pro.hhu (hhu_name, hhu_detail, hhu_remark1, hhu_remark2, hhu_remark3 ) VALUES " +
                        "(" + AddParameter(parameters, hhu_name) + "," +
                        AddParameter(parameters, hhu_detail) + ", " +
                        AddParameter(parameters, hhu_remark1) + ", " +
                        AddParameter(parameters, hhu_remark2) + ", " +
                        AddParameter(parameters, hhu_remark3) +
                        ");");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddedHHU.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Returns all meter columns for meters whose meter_area_id belongs to an area named
        /// areaName, ordered by meter id. Matching goes by name through a subquery, so areas
        /// sharing a name pool their meters, and an unknown name gives an empty table.
        /// </summary>
        public DataTable GetMeterListByTheArea(string areaName)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // The IN subquery turns the name into the set of matching are_id values before
                // meters are filtered.
                MySqlCommand Cmd = new MySqlCommand
                    ("SELECT * FROM ux_evaluation_pro.meter WHERE ux_evaluation_pro.meter.meter_area_id IN (SELECT ux_evaluation_pro.area.are_id FROM ux_evaluation_pro.area WHERE ux_evaluation_pro.area.are_name = @areaName) ORDER BY ux_evaluation_pro.meter.id ASC"
                    , DBConnection);
                Cmd.Parameters.AddWithValue("@areaName", areaName);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns meters with meter_status '1' assigned to one hhu, each joined to its area and
        /// group row, ordered by meter id.
        /// </summary>
        public DataTable GetMeterListByHHUID(string HHUID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // The LEFT JOINs keep a meter whose area or group id matches no row, with that
                // side's columns null.
                MySqlCommand Cmd = new MySqlCommand
                     ("SELECT * FROM ux_evaluation_pro.meter " +
                      "left join ux_evaluation_pro.area ON ux_evaluation_pro.meter.meter_area_id = ux_evaluation_pro.area.are_id  " +
                      "left join ux_evaluation_pro.group on ux_evaluation_pro.meter.meter_group_id = ux_evaluation_pro.group.grp_id " +
                      "WHERE ux_evaluation_pro.meter.meter_hhu_id = @HHUID AND  ux_evaluation_pro.meter.meter_status = '1' ORDER BY ux_evaluation_pro.meter.id ASC;"
                  , DBConnection);
                Cmd.Parameters.AddWithValue("@HHUID", HHUID);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns hhu rows whose area_id equals the given number, ordered by hhu_id; the int is
        /// written into the SQL text directly.
        /// </summary>
        public DataTable GetHHUListByTheArea(int areaID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("SELECT * FROM ux_evaluation_pro.hhu WHERE ux_evaluation_pro.hhu.area_id = " + areaID + " ORDER BY hhu_id ASC"
                    , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();
                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return null;
            }
        }

        /// <summary>
        /// Deletes every area listed in the table by are_id in one statement. Building the list and
        /// opening the connection happen outside the try, so an empty table, a non-numeric are_id
        /// or a failed Open throws to the caller; only a failure of the DELETE itself is caught and
        /// written to the console, and no count is reported.
        /// </summary>
        public void DeleteArea(DataTable dtDeletedArea)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in dtDeletedArea.Rows)
            {
                // Each entry is converted to an integer and followed by a comma; rows with are_id
                // 4, 7 and 9 give the text 4,7,9, after the trailing comma is dropped below.
                int ID = Convert.ToInt32(row["are_id"]);
                sb.Append(ID + ",");
            }

            // Remove drops the last character, the comma after the final id. On an empty table the
            // string is empty, Remove gets -1 and throws ArgumentOutOfRangeException.
            string DeletedHHUID = sb.ToString().Remove(sb.ToString().Length - 1);

            // The connection is opened only after the id list is built, so a list failure never
            // leaves it open.
            if (DBConnection.State == ConnectionState.Closed)
            {
                DBConnection.Open();
            }

            MySqlCommand Cmd = new MySqlCommand
                ("DELETE FROM ux_evaluation_pro.area WHERE are_id IN (" + DeletedHHUID + ")"
                , DBConnection);
            try
            {
                Cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            // Close runs whether or not the DELETE failed, since the catch above does not return.
            DBConnection.Close();
        }

        public bool CustomerUsed(int ID)
        {
            return true;
        }

        /// <summary>
        /// Reports whether any meter still points at the area through meter_area_id, by reading all
        /// matching meter rows and checking for at least one. The catch also returns false, the
        /// same value as for no match.
        /// </summary>
        public bool AreaUsed(int AreaID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("Select *  FROM ux_evaluation_pro.meter WHERE meter_area_id = " + AreaID + ";"
                    , DBConnection);

                // CommandTimeout is not changed here, so the command's default timeout applies.
                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();

                if (myTable.Rows.Count >= 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Same check as AreaUsed against meter_group_id; a group referenced by three meters loads
        /// those three rows and returns true.
        /// </summary>
        public bool GroupUsed(int GroupID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("Select *  FROM ux_evaluation_pro.meter WHERE meter_group_id = " + GroupID + ";"
                    , DBConnection);

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();

                if (myTable.Rows.Count >= 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Same check against meter_hhu_id, returning true as soon as one meter row refers to the
        /// hhu.
        /// </summary>
        public bool HHU_Used(int HHUID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("Select *  FROM ux_evaluation_pro.meter WHERE meter_hhu_id = " + HHUID + ";"
                    , DBConnection);

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                    adapter.Fill(myTable);

                DBConnection.Close();

                if (myTable.Rows.Count >= 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Deletes the single area with this are_id; true only when exactly one row goes, so an id
        /// that does not exist gives 0 and false. No meter reference is checked here; AreaUsed is a
        /// separate call.
        /// </summary>
        public bool DeleteArea(int AreaID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.area WHERE are_id = (" + AreaID + ")"
                    , DBConnection);

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Deletes the customer row whose id column equals ID. The key here is id, while
        /// UpdateCustomer matches customer rows by id_no.
        /// </summary>
        public bool DeleteCustomer(int ID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.customer WHERE id = (" + ID + ")"
                    , DBConnection);

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Deletes by id from meter_value_info, the table GetCustomerInfoList reads, not from
        /// customer; exactly one deleted row gives true.
        /// </summary>
        public bool DeleteCustomerInfo(int ID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.meter_value_info WHERE id = (" + ID + ")"
                    , DBConnection);

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Deletes one group by grp_id, with true only when exactly one group row is removed.
        /// </summary>
        public bool DeleteGroup(int GroupID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.group WHERE grp_id = (" + GroupID + ")"
                    , DBConnection);

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Deletes the multipleread rows whose ids appear in the given rows, in one IN statement,
        /// and returns true only when the deleted count equals the array length. Rows with ids 5, 5
        /// and 8 delete two rows against a length of three, so false comes back although both rows
        /// are gone.
        /// </summary>
        public bool DeleteMultipleRead(System.Data.DataRow[] DrDeletedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                foreach (DataRow row in DrDeletedMeter)
                {
                    int ID = Convert.ToInt32(row["id"]);
                    sb.Append(ID + ",");
                }

                // Drops the final comma. An empty array leaves an empty string, Remove(-1) throws,
                // and the catch returns false.
                string DeletedMeterID = sb.ToString().Remove(sb.ToString().Length - 1);

                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.multipleread WHERE id IN (" + DeletedMeterID + ")"
                    , DBConnection);

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();

                Cmd.CommandTimeout = 0;
                DBConnection.Close();

                // An id that no longer exists also shortens the count, so false does not mean that
                // nothing was deleted.
                if (ExecuteSuccessAmount == DrDeletedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Removes the selected meter_value_info rows by id in one statement;
        /// DeleteBatchSettingTOUCalendar runs the identical DELETE on the same table.
        /// </summary>
        public bool DeleteMeterReadingForBillingScreen(System.Data.DataRow[] DrDeletedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();

                foreach (DataRow row in DrDeletedMeter)
                {
                    int ID = Convert.ToInt32(row["id"]);
                    sb.Append(ID + ",");
                }

                string DeletedMeterID = sb.ToString().Remove(sb.ToString().Length - 1);

                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.meter_value_info WHERE id IN (" + DeletedMeterID + ")"
                    , DBConnection);

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();

                Cmd.CommandTimeout = 0;
                DBConnection.Close();

                if (ExecuteSuccessAmount == DrDeletedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Runs the same id-list DELETE on meter_value_info as DeleteMeterReadingForBillingScreen,
        /// so a row removed through either is gone from both the reading and the calendar lists.
        /// </summary>
        public bool DeleteBatchSettingTOUCalendar(System.Data.DataRow[] DrDeletedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();

                foreach (DataRow row in DrDeletedMeter)
                {
                    int ID = Convert.ToInt32(row["id"]);
                    sb.Append(ID + ",");
                }

                string DeletedMeterID = sb.ToString().Remove(sb.ToString().Length - 1);

                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.meter_value_info WHERE id IN (" + DeletedMeterID + ")"
                    , DBConnection);

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();

                Cmd.CommandTimeout = 0;
                DBConnection.Close();

                if (ExecuteSuccessAmount == DrDeletedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Deletes meter rows by id in one IN statement. An id that no longer exists shrinks the
        /// count, and the result is false even though the others were deleted.
        /// </summary>
        public bool DeleteMeter(System.Data.DataRow[] DrDeletedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                foreach (DataRow row in DrDeletedMeter)
                {
                    int ID = Convert.ToInt32(row["id"]);
                    sb.Append(ID + ",");
                }

                string DeletedMeterID = sb.ToString().Remove(sb.ToString().Length - 1);

                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.meter WHERE id IN (" + DeletedMeterID + ")"
                    , DBConnection);

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();

                Cmd.CommandTimeout = 0;
                DBConnection.Close();

                if (ExecuteSuccessAmount == DrDeletedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// True only when exactly one meter row was removed; an unknown id gives 0 and false.
        /// </summary>
        public bool DeleteMeter(int MeterID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // This deletes by the id column, as DeleteMeter(DataRow[]) does.
                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.meter WHERE id = (" + MeterID + ")"
                    , DBConnection);

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Deletes one hhu by hhu_id, with true for exactly one affected row.
        /// </summary>
        public bool DeleteHHU(int HHUID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.hhu WHERE hhu_id = (" + HHUID + ")"
                    , DBConnection);

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Removes every meter_issue_billing_history row for the month of the given date, matched
        /// on its first-day form. It returns nothing and drops errors, so the caller cannot see
        /// whether any row was removed.
        /// </summary>
        public void ForceDeleteIssueBillingHistoryCurrentPeriod(DateTime DateTimeCurrentPeriodSelected)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                CultureInfo culture = new CultureInfo("en-US");
                var PeriodOfBillingDate = DateTimeCurrentPeriodSelected.ToString("yyyy-MM", culture) + "-01";
                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.meter_issue_billing_history WHERE period_of_billing = '" + PeriodOfBillingDate + "';"
                    , DBConnection);

                // The affected count is not read; zero rows removed and several rows removed look
                // the same to the caller.
                Cmd.ExecuteNonQuery();
                DBConnection.Close();
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
            }
        }

        /// <summary>
        /// Removes the meter_value_info_history rows saved for the chosen month's billing_period.
        /// It pairs with ForceDeleteIssueBillingHistoryCurrentPeriod: one clears
        /// meter_value_info_history and the other meter_issue_billing_history, for the same month
        /// form.
        /// </summary>
        public void ForceDeleteHistoryDataTOUBillingCurrentPeriod(DateTime DateTimeCurrentPeriodSelected)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                CultureInfo culture = new CultureInfo("en-US");
                var PeriodOfBillingDate = DateTimeCurrentPeriodSelected.ToString("yyyy-MM", culture) + "-01";
                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.meter_value_info_history WHERE billing_period = '" + PeriodOfBillingDate + "';"
                    , DBConnection);

                Cmd.ExecuteNonQuery();
                DBConnection.Close();
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
            }
        }

        /// <summary>
        /// Deletes meter_value_info_history rows whose issue_billing_date is earlier than 730 days
        /// before now. This filters on the issue date, while
        /// GetIssueBillingPeriodHistoryInfoWithOutCurrentSelected applies the same cutoff to
        /// period_of_billing.
        /// </summary>
        public void ForceDeleteHistoryDataTOUBillingUnderTwoYear()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                CultureInfo culture = new CultureInfo("en-US");
                var date2YearBefore = DateTime.Now;
                date2YearBefore = date2YearBefore.AddDays(-730);

                // The cutoff is a date only, yyyy-MM-dd, so the time of day is dropped and the
                // strict < keeps rows issued on the cutoff day itself.
                var date2YearBeforeString = date2YearBefore.ToString("yyyy-MM-dd", culture);
                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.meter_value_info_history WHERE issue_billing_date < '" + date2YearBeforeString + "';"
                    , DBConnection);

                Cmd.ExecuteNonQuery();
                DBConnection.Close();
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
            }
        }
        /// <summary>
        /// Applies the same 730-day cutoff to meter_issue_billing_history by its
        /// issue_billing_date, removing older issue records, and like the other cleanup calls
        /// reports nothing back.
        /// </summary>
        public void ForceDeleteHistoryIssueDateOfTOUBillingUnderTwoYear()
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                CultureInfo culture = new CultureInfo("en-US");
                var date2YearBefore = DateTime.Now;
                date2YearBefore = date2YearBefore.AddDays(-730);

                var date2YearBeforeString = date2YearBefore.ToString("yyyy-MM-dd", culture);
                MySqlCommand Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.meter_issue_billing_history WHERE issue_billing_date < '" + date2YearBeforeString + "';"
                    , DBConnection);

                Cmd.ExecuteNonQuery();
                DBConnection.Close();
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
            }
        }

        /// <summary>
        /// Rewrites the six customer fields of each row, one UPDATE per row matched on id_no, and
        /// expects one affected row per DataRow. MySqlConnector by default counts rows matched
        /// rather than rows changed, so a row saved with unchanged values still counts toward the
        /// total.
        /// </summary>
        public bool UpdateCustomer(System.Data.DataRow[] drEdittedCustomer)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drEdittedCustomer)
                {
                    // id_no is converted to an int and written into the WHERE text directly, while
                    // the fields are bound as parameters; a non-numeric id_no throws
                    // FormatException and gives false.
                    int id_no = Convert.ToInt32(drResult["id_no"]);
                    string cust_id = drResult["cust_id"].ToString().Trim();
                    string cust_name = drResult["cust_name"].ToString().Trim();
                    string cust_address = drResult["cust_address"].ToString();
                    string cust_district = drResult["cust_district"].ToString();
                    string cust_city = drResult["cust_city"].ToString();
                    string cust_telephone = drResult["cust_telephone"].ToString();
                    // cust_id and cust_name are trimmed here, whereas InsertCustomer trims only
                    // cust_id.
                    sb.AppendLine("UPDATE ux_evaluation_pro.customer SET " +
                        "cust_id = " + AddParameter(parameters, cust_id) + ", " +
                        "cust_name = " + AddParameter(parameters, cust_name) + ", " +
                        "cust_address = " + AddParameter(parameters, cust_address) + ", " +
                        "cust_district = " + AddParameter(parameters, cust_district) + ", " +
                        "cust_city = " + AddParameter(parameters, cust_city) + ", " +
                        "cust_telephone = " + AddParameter(parameters, cust_telephone) + " " +
                        "WHERE id_no = " + id_no + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                // If an id_no matches no row, that UPDATE adds 0, the total falls short and false
                // comes back, although the other rows were updated.
                if (ExecuteSuccessAmount == drEdittedCustomer.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Updates customer and price fields stored in meter_value_info, one UPDATE per row by id:
        /// contract id, billing file name, name, address, location, energy and demand prices,
        /// service charge, ft_price, discount and VAT percent.
        /// </summary>
        public bool UpdateCustomerInfo(System.Data.DataRow[] drEdittedCustomer)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                foreach (DataRow drResult in drEdittedCustomer)
                {
                    int id = Convert.ToInt32(drResult["id"]);
                    string cust_contract_id = drResult["cust_contract_id"].ToString().Trim();
                    string billing_type_file_name = drResult["billing_type_file_name"].ToString().Trim();
                    string cust_name = drResult["cust_name"].ToString().Trim();
                    string cust_address = drResult["cust_address"].ToString();
                    string location_info = drResult["location_info"].ToString();
                    string peak_energy_price = drResult["peak_energy_price"].ToString();
                    string offpeak_energy_price = drResult["offpeak_energy_price"].ToString();
                    string holiday_energy_price = drResult["holiday_energy_price"].ToString();
                    string peak_demand_price = drResult["peak_demand_price"].ToString();
                    string monthly_service_charge = drResult["monthly_service_charge"].ToString();
                    string ft_price = drResult["ft_price"].ToString();
                    string discount_percent = drResult["discount_percent"].ToString();
                    string vat_percent = drResult["vat_percent"].ToString();
                    // Every price and percent value is bound as the text its cell's ToString
                    // produced; only the id is an integer literal.
                    sb.AppendLine("UPDATE ux_evaluation_pro.meter_value_info SET " +
                        "cust_contract_id = " + AddParameter(parameters, cust_contract_id) + ", " +
                        "billing_type_file_name = " + AddParameter(parameters, billing_type_file_name) + ", " +
                        "cust_name = " + AddParameter(parameters, cust_name) + ", " +
                        "cust_address = " + AddParameter(parameters, cust_address) + ", " +
                        "location_info = " + AddParameter(parameters, location_info) + ", " +
                        "peak_energy_price = " + AddParameter(parameters, peak_energy_price) + ", " +
                        "offpeak_energy_price = " + AddParameter(parameters, offpeak_energy_price) + ", " +
                        "holiday_energy_price = " + AddParameter(parameters, holiday_energy_price) + ", " +
                        "peak_demand_price = " + AddParameter(parameters, peak_demand_price) + ", " +
                        "monthly_service_charge = " + AddParameter(parameters, monthly_service_charge) + ", " +
                        "ft_price = " + AddParameter(parameters, ft_price) + ", " +
                        "discount_percent = " + AddParameter(parameters, discount_percent) + ", " +
                        "vat_percent = " + AddParameter(parameters, vat_percent) + " " +
                        "WHERE id = " + id + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedCustomer.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Writes company name, address, other details and remark from one DataRow into
        /// tou_billing_info. The UPDATE has no WHERE, so every row of the table gets the same four
        /// values, and true comes back only when exactly five rows are reported.
        /// </summary>
        public bool UpdateTOUBillingInfo(System.Data.DataRow dr)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                string company_name = dr["company_name"].ToString().Trim();
                string company_address = dr["company_address"].ToString().Trim();
                string company_others = dr["company_others"].ToString().Trim();
                string remark = dr["remark"].ToString();

                // Only company_name, company_address and company_others are trimmed; remark is
                // stored as given.
                sb.AppendLine("UPDATE ux_evaluation_pro.tou_billing_info SET " +
                    "company_name = " + AddParameter(parameters, company_name) + ", " +
                    "company_address = " + AddParameter(parameters, company_address) + ", " +
                    "company_others = " + AddParameter(parameters, company_others) + ", " +
                    "remark = " + AddParameter(parameters, remark) +
                    ";");

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == 5)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Sets meter.cust_id for each row's meter id, one UPDATE per row, built from two integers
        /// with no parameters.
        /// </summary>
        public bool UpdateCustomerID(System.Data.DataRow[] drEdittedCustomerID)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                foreach (DataRow drResult in drEdittedCustomerID)
                {
                    int id = Convert.ToInt32(drResult["id"]);
                    int cust_id = Convert.ToInt32(drResult["cust_id"]);
                    // cust_id is written as a quoted literal of its integer text, and id as a bare
                    // integer.
                    sb.AppendLine("UPDATE ux_evaluation_pro.meter SET " +
                        "cust_id = '" + cust_id + "' " +
                        "WHERE id = " + id + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedCustomerID.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Updates name, detail and three remarks of each area by are_id; are_id is written into
        /// the text as an int, the rest are parameters.
        /// </summary>
        public bool UpdateArea(System.Data.DataRow[] drEdittedArea)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drEdittedArea)
                {
                    int are_id = Convert.ToInt32(drResult["are_id"]);
                    string are_name = drResult["are_name"].ToString().Trim();
                    string are_detail = drResult["are_detail"].ToString();
                    string are_remark1 = drResult["are_remark1"].ToString();
                    string are_remark2 = drResult["are_remark2"].ToString();
                    string are_remark3 = drResult["are_remark3"].ToString();
                    sb.AppendLine("UPDATE ux_evaluation_pro.area SET " +
                        "are_name = " + AddParameter(parameters, are_name) + ", " +
                        "are_detail = " + AddParameter(parameters, are_detail) + ", " +
                        "are_remark1 = " + AddParameter(parameters, are_remark1) + ", " +
                        "are_remark2 = " + AddParameter(parameters, are_remark2) + ", " +
                        "are_remark3 = " + AddParameter(parameters, are_remark3) + " " +
                        "WHERE are_id = " + are_id + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedArea.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Updates all six editable group fields by grp_id, trimming name and location as
        /// InsertGroup does, so edited and inserted groups store those two fields the same way.
        /// </summary>
        public bool UpdateGroup(System.Data.DataRow[] drEdittedGroup)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                foreach (DataRow drResult in drEdittedGroup)
                {
                    int grp_id = Convert.ToInt32(drResult["grp_id"]);
                    string grp_name = drResult["grp_name"].ToString().Trim();
                    string grp_location = drResult["grp_location"].ToString().Trim();
                    string grp_detail = drResult["grp_detail"].ToString();
                    string grp_remark1 = drResult["grp_remark1"].ToString();
                    string grp_remark2 = drResult["grp_remark2"].ToString();
                    string grp_remark3 = drResult["grp_remark3"].ToString();
                    sb.AppendLine("UPDATE ux_evaluation_pro.group SET " +
                        "grp_name = " + AddParameter(parameters, grp_name) + ", " +
                        "grp_location = " + AddParameter(parameters, grp_location) + ", " +
                        "grp_detail = " + AddParameter(parameters, grp_detail) + ", " +
                        "grp_remark1 = " + AddParameter(parameters, grp_remark1) + ", " +
                        "grp_remark2 = " + AddParameter(parameters, grp_remark2) + ", " +
                        "grp_remark3 = " + AddParameter(parameters, grp_remark3) + " " +
                        "WHERE grp_id = " + grp_id + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedGroup.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Writes the record-screen fields of each meter, the ones
        /// GetMeterListForMeterRecordScreenRev1 lists, back to meter: noti_text, from and to dates,
        /// previous and current readings, rollback_status, bluetooth_address and auto_sync_time.
        /// Unlike the customer updates, the id in the WHERE clause is bound as a parameter too.
        /// </summary>
        public bool UpdateMeterFromImportDBFile(System.Data.DataRow[] drEdittedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drEdittedMeter)
                {
                    string id = drResult["id"].ToString();
                    string noti_text_value = drResult["noti_text"].ToString();
                    // Both dates must convert through Convert.ToDateTime; a DBNull or unparsable
                    // cell throws, and the whole batch returns false before any statement is sent.
                    string from_date_value = Convert.ToDateTime(drResult["from_date"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                    string to_date_value = Convert.ToDateTime(drResult["to_date"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                    string previous_value = drResult["previous"].ToString().Trim();
                    string current_value = drResult["current"].ToString().Trim();
                    // rollback_status and auto_sync_time must fit a 16-bit short, as in
                    // InsertMeter, or OverflowException ends the call with false.
                    int rollback_status_value = Convert.ToInt16(drResult["rollback_status"]);
                    string bluetooth_address = drResult["bluetooth_address"].ToString().Trim();
                    int auto_sync_time = Convert.ToInt16(drResult["auto_sync_time"]);

                    // The nine placeholders per row include the id, so the second row's values
                    // start at @p9.
                    sb.AppendLine("UPDATE ux_evaluation_pro.meter SET " +
                        "noti_text =" + AddParameter(parameters, noti_text_value) + ", " +
                        "from_date =" + AddParameter(parameters, from_date_value) + ", " +
                        "to_date =" + AddParameter(parameters, to_date_value) + ", " +
                        "previous =" + AddParameter(parameters, previous_value) + ", " +
                        "current =" + AddParameter(parameters, current_value) + ", " +
                        "rollback_status =" + AddParameter(parameters, rollback_status_value) + ", " +
                        "bluetooth_address =" + AddParameter(parameters, bluetooth_address) + " " +
                        ", auto_sync_time =" + AddParameter(parameters, auto_sync_time) + " " +
                        "WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Updates the editable meter fields by id, one UPDATE per row. comm_stat and
        /// auto_sync_time, which InsertMeter writes, are not touched here.
        /// </summary>
        public bool UpdateMeter(System.Data.DataRow[] drEdittedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drEdittedMeter)
                {
                    string id = drResult["id"].ToString();
                    string meter_name = drResult["meter_name"].ToString().Trim();
                    string meter_model = drResult["meter_model"].ToString().Trim();
                    string meter_serial = drResult["meter_serial"].ToString().Trim();
                    string meter_bluetooth_address = drResult["bluetooth_address"].ToString().Trim();
                    string meter_area_id = drResult["meter_area_id"].ToString();
                    string meter_group_id = drResult["meter_group_id"].ToString();
                    string meter_hhu_id = drResult["meter_hhu_id"].ToString();
                    string meter_location = drResult["meter_location"].ToString();
                    string meter_latitude = drResult["meter_latitude"].ToString();
                    string meter_longitude = drResult["meter_longitude"].ToString();
                    // meter_status goes through Convert.ToInt16, so it has to be numeric and
                    // within the short range or the call returns false.
                    int meter_status = Convert.ToInt16(drResult["meter_status"]);
                    string meter_remark = drResult["meter_remark"].ToString();

                    sb.AppendLine("UPDATE ux_evaluation_pro.meter SET " +
                        "meter_name = " + AddParameter(parameters, meter_name) +
                        ",meter_model = " + AddParameter(parameters, meter_model) + ", " +
                        "meter_serial =" + AddParameter(parameters, meter_serial) + ", " +
                        "bluetooth_address =" + AddParameter(parameters, meter_bluetooth_address) + ", " +
                        " meter_area_id =" + AddParameter(parameters, meter_area_id) + ", " +
                        "meter_group_id =" + AddParameter(parameters, meter_group_id) + ", " +
                        "meter_hhu_id =" + AddParameter(parameters, meter_hhu_id) + ", " +
                        "meter_location =" + AddParameter(parameters, meter_location) + ", " +
                        "meter_latitude =" + AddParameter(parameters, meter_latitude) + ", " +
                        " meter_longitude =" + AddParameter(parameters, meter_longitude) + "," +
                        " meter_status =" + AddParameter(parameters, meter_status) + ", " +
                        "meter_remark =" + AddParameter(parameters, meter_remark) + " " +
                        "WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Updates hhu name, detail and remarks by hhu_id, with the id written as an integer
        /// literal.
        /// </summary>
        public bool UpdateHHU(System.Data.DataRow[] drEdittedHHU)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drEdittedHHU)
                {
                    int id = Convert.ToInt32(drResult["hhu_id"]);
                    string hhu_name = drResult["hhu_name"].ToString().Trim();
                    string hhu_detail = drResult["hhu_detail"].ToString();
                    string hhu_remark1 = drResult["hhu_remark1"].ToString();
                    string hhu_remark2 = drResult["hhu_remark2"].ToString();
                    string hhu_remark3 = drResult["hhu_remark3"].ToString();
                    sb.AppendLine("UPDATE ux_evaluation_pro.hhu SET " +
                        "hhu_name = " + AddParameter(parameters, hhu_name) + ", " +
                        "hhu_detail = " + AddParameter(parameters, hhu_detail) + ", " +
                        "hhu_remark1 = " + AddParameter(parameters, hhu_remark1) + ", " +
                        "hhu_remark2 = " + AddParameter(parameters, hhu_remark2) + ", " +
                        "hhu_remark3 = " + AddParameter(parameters, hhu_remark3) + " " +
                        "WHERE hhu_id = " + id + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedHHU.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Runs caller-supplied SQL as a non-query and compares the summed affected count with
        /// ReturnResultCompare; for a script of three single-row UPDATEs a caller passes 3. A
        /// mismatch or any error returns false, and statements that did run stay applied.
        /// </summary>
        public bool UpdateByCustomScript(String sql, int ReturnResultCompare)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand(sql, DBConnection);

                Cmd.CommandTimeout = 0;

                // For a multi-statement script this is the sum over all statements, so the
                // expected value must count every statement's rows.
                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == ReturnResultCompare)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Updates the seven configuration fields of each multipleread row by id, the same columns
        /// InsertMultipleRead writes.
        /// </summary>
        public bool UpdateMultipleRead(System.Data.DataRow[] drEdittedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                foreach (DataRow drResult in drEdittedMeter)
                {
                    string id = drResult["id"].ToString();
                    string meter_name = drResult["meter_name"].ToString().Trim();
                    string meter_serial = drResult["meter_serial"].ToString().Trim();
                    string ip_address = drResult["ip_address"].ToString().Trim();
                    string ip_port = drResult["ip_port"].ToString().Trim();
                    string meter_port = drResult["meter_port"].ToString();
                    string meter_server_address = drResult["meter_server_address"].ToString();
                    string template_select = drResult["template_select"].ToString();

                    sb.AppendLine("UPDATE ux_evaluation_pro.multipleread SET " +
                        "meter_name = " + AddParameter(parameters, meter_name) + "," +
                        "meter_serial = " + AddParameter(parameters, meter_serial) + ", " +
                        "ip_address =" + AddParameter(parameters, ip_address) + ", " +
                        "ip_port =" + AddParameter(parameters, ip_port) + ",  " +
                        "meter_port =" + AddParameter(parameters, meter_port) + ", " +
                        "meter_server_address =" + AddParameter(parameters, meter_server_address) + ", " +
                        "template_select =" + AddParameter(parameters, template_select) + " " +
                        "WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Updates the configuration columns of meter_value_info rows by id. Its SQL matches
        /// UpdateBatchSettingTOUCalendar statement for statement, so edits from either list land in
        /// the same columns.
        /// </summary>
        public bool UpdateMeterReadingForBillingScreenMeterConfiguration(System.Data.DataRow[] drEdittedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                foreach (DataRow drResult in drEdittedMeter)
                {
                    string id = drResult["id"].ToString();
                    string meter_name = drResult["meter_name"].ToString().Trim();
                    string meter_serial = drResult["meter_serial"].ToString().Trim();
                    string meter_location_info = drResult["location_info"].ToString().Trim();
                    string ip_address = drResult["ip_address"].ToString().Trim();
                    string ip_port = drResult["ip_port"].ToString().Trim();
                    string commu_port = drResult["commu_port"].ToString();
                    string meter_ct = drResult["meter_ct"].ToString();

                    sb.AppendLine("UPDATE ux_evaluation_pro.meter_value_info SET " +
                        "meter_name = " + AddParameter(parameters, meter_name) + "," +
                        "meter_serial = " + AddParameter(parameters, meter_serial) + ", " +
                        "location_info = " + AddParameter(parameters, meter_location_info) + ", " +
                        "ip_address =" + AddParameter(parameters, ip_address) + ", " +
                        "ip_port =" + AddParameter(parameters, ip_port) + ",  " +
                        "commu_port =" + AddParameter(parameters, commu_port) + ", " +
                        "meter_ct =" + AddParameter(parameters, meter_ct) + " " +
                        "WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Same per-row UPDATE of meter_value_info configuration as
        /// UpdateMeterReadingForBillingScreenMeterConfiguration, working on the same rows the
        /// calendar list reads.
        /// </summary>
        public bool UpdateBatchSettingTOUCalendar(System.Data.DataRow[] drEdittedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                foreach (DataRow drResult in drEdittedMeter)
                {
                    string id = drResult["id"].ToString();
                    string meter_name = drResult["meter_name"].ToString().Trim();
                    string meter_serial = drResult["meter_serial"].ToString().Trim();
                    string meter_location_info = drResult["location_info"].ToString().Trim();
                    string ip_address = drResult["ip_address"].ToString().Trim();
                    string ip_port = drResult["ip_port"].ToString().Trim();
                    string commu_port = drResult["commu_port"].ToString();
                    string meter_ct = drResult["meter_ct"].ToString();

                    sb.AppendLine("UPDATE ux_evaluation_pro.meter_value_info SET " +
                        "meter_name = " + AddParameter(parameters, meter_name) + "," +
                        "meter_serial = " + AddParameter(parameters, meter_serial) + ", " +
                        "location_info = " + AddParameter(parameters, meter_location_info) + ", " +
                        "ip_address =" + AddParameter(parameters, ip_address) + ", " +
                        "ip_port =" + AddParameter(parameters, ip_port) + ",  " +
                        "commu_port =" + AddParameter(parameters, commu_port) + ", " +
                        "meter_ct =" + AddParameter(parameters, meter_ct) + " " +
                        "WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Stores the results of a reading for each meter_value_info row: read time and status,
        /// present_unit, billing date, current_unit, the six peak, off-peak and holiday energy and
        /// demand units, and display_setting. The *_previous columns are left alone;
        /// UpdateTOUBillingScreen writes those.
        /// </summary>
        public bool UpdateMeterReadingForBillingScreenMeterValueAfterReading(System.Data.DataRow[] drEdittedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                foreach (DataRow drResult in drEdittedMeter)
                {
                    string id = drResult["id"].ToString();
                    // Both date cells pass through Convert.ToDateTime and are reformatted as en-US
                    // yyyy-MM-dd HH:mm:ss text; a DBNull last_read_datetime throws and fails the
                    // whole batch.
                    string last_read_datetime = Convert.ToDateTime(drResult["last_read_datetime"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                    string read_status = drResult["read_status"].ToString();
                    string present_unit = drResult["present_unit"].ToString();

                    string meter_billing_date = Convert.ToDateTime(drResult["meter_billing_date"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                    string current_unit = drResult["current_unit"].ToString();
                    string peak_energy_unit = drResult["peak_energy_unit"].ToString();
                    string offpeak_energy_unit = drResult["offpeak_energy_unit"].ToString();
                    string holiday_energy_unit = drResult["holiday_energy_unit"].ToString();
                    string peak_demand_unit = drResult["peak_demand_unit"].ToString();
                    string offpeak_demand_unit = drResult["offpeak_demand_unit"].ToString();
                    string holiday_demand_unit = drResult["holiday_demand_unit"].ToString();
                    string display_setting = drResult["display_setting"].ToString();
                    // Fourteen placeholders per row, the last being the id in the WHERE clause.
                    sb.AppendLine("UPDATE ux_evaluation_pro.meter_value_info SET " +
                        "last_read_datetime = " + AddParameter(parameters, last_read_datetime) + ", " +
                        "read_status = " + AddParameter(parameters, read_status) + ", " +
                        "present_unit = " + AddParameter(parameters, present_unit) + ", " +
                        "meter_billing_date = " + AddParameter(parameters, meter_billing_date) + "," +
                        "current_unit = " + AddParameter(parameters, current_unit) + ", " +
                        "peak_energy_unit =" + AddParameter(parameters, peak_energy_unit) + ", " +
                        "offpeak_energy_unit =" + AddParameter(parameters, offpeak_energy_unit) + ", " +
                        "holiday_energy_unit =" + AddParameter(parameters, holiday_energy_unit) + ", " +
                        "peak_demand_unit =" + AddParameter(parameters, peak_demand_unit) + ", " +
                        "offpeak_demand_unit =" + AddParameter(parameters, offpeak_demand_unit) + ", " +
                        "holiday_demand_unit =" + AddParameter(parameters, holiday_demand_unit) + " " +
                        ", display_setting =" + AddParameter(parameters, display_setting) + " " +
                        "WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Records a programming run per row: last_program_datetime, program_status and
        /// meter_model, matched by id.
        /// </summary>
        public bool UpdateBatchSettingTOUCalendarAfterSetting(System.Data.DataRow[] drEdittedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                foreach (DataRow drResult in drEdittedMeter)
                {
                    string id = drResult["id"].ToString();
                    // The program time must convert as a date; DBNull throws and the call returns
                    // false before any SQL runs.
                    string last_program_datetime = Convert.ToDateTime(drResult["last_program_datetime"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                    string program_status = drResult["program_status"].ToString();
                    string meter_model = drResult["meter_model"].ToString();

                    sb.AppendLine("UPDATE ux_evaluation_pro.meter_value_info SET " +
                        "last_program_datetime = " + AddParameter(parameters, last_program_datetime) + ", " +
                        "program_status = " + AddParameter(parameters, program_status) + ", " +
                        "meter_model = " + AddParameter(parameters, meter_model) + " " +
                        "WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Saves the select and select_lp flags and meter_model for every row passed, one UPDATE
        /// each, and returns true only when every id matched a row.
        /// </summary>
        public bool UpdateMeterReadingForBillingScreenSelectAndMeterModelAfterReading(System.Data.DataRow[] drAll)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drAll)
                {
                    string id = drResult["id"].ToString();
                    // select and select_lp become integers and are spliced in as quoted literals,
                    // so a true flag is stored as '1'; meter_model and id are bound parameters.
                    // The select column carries its schema and table prefix, which lets the
                    // reserved word stand unquoted.
                    string select = Convert.ToInt32(drResult["select"]).ToString();
                    string select_lp = Convert.ToInt32(drResult["select_lp"]).ToString();
                    string meter_model = drResult["meter_model"].ToString();

                    sb.AppendLine("UPDATE ux_evaluation_pro.meter_value_info SET ux_evaluation_pro.meter_value_info.select = '" + select + "', select_lp = '" + select_lp + "', meter_model = " + AddParameter(parameters, meter_model) + " WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAll.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Writes only the select flag of each meter_value_info row, by id; this UPDATE contains no
        /// meter_model column.
        /// </summary>
        public bool UpdateBatchSettingTOUCalendarScreenSelectAndMeterModelAfterSetting(System.Data.DataRow[] drAll)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drAll)
                {
                    string id = drResult["id"].ToString();
                    string select = Convert.ToInt32(drResult["select"]).ToString();

                    // The flag is a quoted integer literal and the id a parameter, one statement
                    // per row.
                    sb.AppendLine("UPDATE ux_evaluation_pro.meter_value_info SET ux_evaluation_pro.meter_value_info.select = '" + select + "' WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAll.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Sets both the previous and the current billing values of each meter_value_info row: the
        /// previous date and unit and six *_previous units, then the current date and unit and six
        /// current units, all taken from the DataRow. Nothing is copied on the server, so the row
        /// must already hold both sets of values.
        /// </summary>
        public bool UpdateTOUBillingScreen(System.Data.DataRow[] drEdittedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                foreach (DataRow drResult in drEdittedMeter)
                {
                    string id = drResult["id"].ToString();
                    //Column that will be change
                    string meter_billing_date_previous = Convert.ToDateTime(drResult["meter_billing_date_previous"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                    string previous_unit = drResult["previous_unit"].ToString();
                    string peak_energy_unit_previous = drResult["peak_energy_unit_previous"].ToString();
                    string offpeak_energy_unit_previous = drResult["offpeak_energy_unit_previous"].ToString();
                    string holiday_energy_unit_previous = drResult["holiday_energy_unit_previous"].ToString();
                    string peak_demand_unit_previous = drResult["peak_demand_unit_previous"].ToString();
                    string offpeak_demand_unit_previous = drResult["offpeak_demand_unit_previous"].ToString();
                    string holiday_demand_unit_previous = drResult["holiday_demand_unit_previous"].ToString();
                    //Column that will be change
                    string meter_billing_date = Convert.ToDateTime(drResult["meter_billing_date"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                    string current_unit = drResult["current_unit"].ToString();
                    string peak_energy_unit = drResult["peak_energy_unit"].ToString();
                    string offpeak_energy_unit = drResult["offpeak_energy_unit"].ToString();
                    string holiday_energy_unit = drResult["holiday_energy_unit"].ToString();
                    string peak_demand_unit = drResult["peak_demand_unit"].ToString();
                    string offpeak_demand_unit = drResult["offpeak_demand_unit"].ToString();
                    string holiday_demand_unit = drResult["holiday_demand_unit"].ToString();

                    // Eighteen placeholders per row, the last being the id.
                    sb.AppendLine("UPDATE ux_evaluation_pro.meter_value_info SET " +
                        "meter_billing_date_previous = " + AddParameter(parameters, meter_billing_date_previous) + ", " +
                        "previous_unit =" + AddParameter(parameters, previous_unit) + ", " +
                        "peak_energy_unit_previous =" + AddParameter(parameters, peak_energy_unit_previous) + ",  " +
                        "offpeak_energy_unit_previous =" + AddParameter(parameters, offpeak_energy_unit_previous) + ", " +
                        "holiday_energy_unit_previous =" + AddParameter(parameters, holiday_energy_unit_previous) + ", " +
                        "peak_demand_unit_previous =" + AddParameter(parameters, peak_demand_unit_previous) + ", " +
                        "offpeak_demand_unit_previous =" + AddParameter(parameters, offpeak_demand_unit_previous) + ", " +
                        "holiday_demand_unit_previous =" + AddParameter(parameters, holiday_demand_unit_previous) + ", " +
                        "meter_billing_date = " + AddParameter(parameters, meter_billing_date) + "," +
                        "current_unit = " + AddParameter(parameters, current_unit) + ", " +
                        "peak_energy_unit =" + AddParameter(parameters, peak_energy_unit) + ", " +
                        "offpeak_energy_unit =" + AddParameter(parameters, offpeak_energy_unit) + ", " +
                        "holiday_energy_unit =" + AddParameter(parameters, holiday_energy_unit) + ", " +
                        "peak_demand_unit =" + AddParameter(parameters, peak_demand_unit) + ", " +
                        "offpeak_demand_unit =" + AddParameter(parameters, offpeak_demand_unit) + ", " +
                        "holiday_demand_unit =" + AddParameter(parameters, holiday_demand_unit) + " " +
                        "WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());

                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                // A row whose id matches nothing adds 0, the total falls short and the result is
                // false.
                if (ExecuteSuccessAmount == drEdittedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Writes inv_run_no_temp, the copy of invoice_running_no that GetMeterListTOUBillingScreen
        /// adds, back into invoice_running_no for each row by id.
        /// </summary>
        public bool UpdateInvoiceRunningNumberOfTOUBillingScreen(System.Data.DataRow[] drEdittedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                foreach (DataRow drResult in drEdittedMeter)
                {
                    string id = drResult["id"].ToString();
                    // Commas are removed first, so a value shown as 1,234 is stored as 1234;
                    // nothing else is stripped.
                    string inv_run_no_temp = drResult["inv_run_no_temp"].ToString().Replace(",","");

                    sb.AppendLine("UPDATE ux_evaluation_pro.meter_value_info SET " +
                        "invoice_running_no = " + AddParameter(parameters, inv_run_no_temp) + " " +
                        "WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Runs a caller-built script and checks the affected count against ReturnResultToVerify,
        /// the same logic as UpdateByCustomScript.
        /// </summary>
        public bool UpdateMultipleReadValueCustomSQlScript(string SqlUpdateScript, int ReturnResultToVerify)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                MySqlCommand Cmd = new MySqlCommand(SqlUpdateScript, DBConnection);
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == ReturnResultToVerify)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }

        }
        /// <summary>
        /// Sets template_item_list_id, trimmed, on each templateinfo row by id.
        /// </summary>
        public bool UpdateTemplateInfo(System.Data.DataRow[] drEdittedMeter)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                foreach (DataRow drResult in drEdittedMeter)
                {
                    string id = drResult["id"].ToString();
                    //Column that will be change
                    string template_item_list_id = drResult["template_item_list_id"].ToString().Trim();

                    // Both the value and the id are parameters, two per row.
                    sb.AppendLine("UPDATE ux_evaluation_pro.templateinfo SET " +
                    "template_item_list_id = " + AddParameter(parameters, template_item_list_id) + " " +
                    "WHERE id = " + AddParameter(parameters, id) + ";");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drEdittedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Inserts one templateinfo row per DataRow, filling only the info column.
        /// </summary>
        public bool InsertTemplateInfo(System.Data.DataRow[] drAddTemplateInfo)
        {
            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                StringBuilder sb = new StringBuilder();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                foreach (DataRow drResult in drAddTemplateInfo)
                {
                    // The local template_item_list_id holds the row's info cell, trimmed, and that
                    // is the value written into info.
                    string template_item_list_id = drResult["info"].ToString().Trim();
                    sb.AppendLine("INSERT INTO ux_evaluation_pro.templateinfo (info) VALUES (" + AddParameter(parameters, template_item_list_id) + ");");
                }

                MySqlCommand Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                if (ExecuteSuccessAmount == drAddTemplateInfo.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Bulk-loads a whole table into tblbillingreportsx4 with MySqlBulkCopy instead of INSERT
        /// statements. Source columns are taken by position: ordinals 3 through 10 feed the eight
        /// named destination columns and ordinals 0 to 2 are not sent, so the caller's column order
        /// decides what lands where. True needs RowsCopied to equal the table's row count.
        /// </summary>
        public bool InsertBillingReportSX4(System.Data.DataTable DataTableBillingReport)
        {
            // Created before the try, so the catch path can release the same reference.
            MySqlBulkCopy myBCP = new MySqlBulkCopy(DBConnection);

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // A BulkCopyTimeout of 0 removes the time limit for the load.
                myBCP.BulkCopyTimeout = 0;
                myBCP.DestinationTableName = "tblbillingreportsx4";

                // Each mapping pairs a source ordinal with a destination column name; the eight
                // mappings cover the same columns the DataRow[] overload inserts by name.
                myBCP.ColumnMappings.Add(new MySqlBulkCopyColumnMapping { DestinationColumn = "billing_report_name", SourceOrdinal = 3 });
                myBCP.ColumnMappings.Add(new MySqlBulkCopyColumnMapping { DestinationColumn = "billing_date", SourceOrdinal = 4 });
                myBCP.ColumnMappings.Add(new MySqlBulkCopyColumnMapping { DestinationColumn = "reading_bill_date", SourceOrdinal = 5 });
                myBCP.ColumnMappings.Add(new MySqlBulkCopyColumnMapping { DestinationColumn = "user_login", SourceOrdinal = 6 });
                myBCP.ColumnMappings.Add(new MySqlBulkCopyColumnMapping { DestinationColumn = "billing_data_item", SourceOrdinal = 7 });
                myBCP.ColumnMappings.Add(new MySqlBulkCopyColumnMapping { DestinationColumn = "billing_data_obis", SourceOrdinal = 8 });
                myBCP.ColumnMappings.Add(new MySqlBulkCopyColumnMapping { DestinationColumn = "billing_data_value", SourceOrdinal = 9 });
                myBCP.ColumnMappings.Add(new MySqlBulkCopyColumnMapping { DestinationColumn = "company", SourceOrdinal = 10 });

                // WriteToServer sends every row of the table over the already open connection.
                myBCP.WriteToServer(DataTableBillingReport);

                // RowsCopied holds the number of rows sent once WriteToServer has returned.
                int ExecuteSuccessAmount = myBCP.RowsCopied;
                DBConnection.Close();

                // The copier reference is dropped and a collection forced after each load on both
                // paths; the returned value does not depend on these steps.
                myBCP = null;
                System.GC.Collect();

                if (ExecuteSuccessAmount == DataTableBillingReport.Rows.Count)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                myBCP = null;
                System.GC.Collect();
                return false;
            }
        }

        /// <summary>
        /// Row-by-row alternative to the bulk overload: one INSERT per DataRow into
        /// tblbillingreportsx4 with the same eight columns, read here by name rather than by
        /// ordinal, all sent in one command.
        /// </summary>
        public bool InsertBillingReportSX4(System.Data.DataRow[] drAddedBilling)
        {
            StringBuilder sb = new StringBuilder();
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            MySqlCommand Cmd = null;

            // The eight locals are declared once and overwritten for each row; every value is
            // bound as a new parameter, so earlier statements keep their own values.
            string billing_report_name = string.Empty;
            string billing_date = string.Empty;
            string reading_bill_date = string.Empty;
            string user_login = string.Empty;
            string billing_data_item = string.Empty;
            string billing_data_obis = string.Empty;
            string billing_data_value = string.Empty;
            string company = string.Empty;

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                foreach (DataRow drResult in drAddedBilling)
                {
                    billing_report_name = drResult["billing_report_name"].ToString().Trim();
                    billing_date = drResult["billing_date"].ToString();
                    reading_bill_date = drResult["reading_bill_date"].ToString();
                    user_login = drResult["user_login"].ToString();
                    billing_data_item = drResult["billing_data_item"].ToString();
                    billing_data_obis = drResult["billing_data_obis"].ToString();
                    billing_data_value = drResult["billing_data_value"].ToString();
                    company = drResult["company"].ToString();

                    // Eight placeholders per row, so row n (from zero) uses @p(8n) to @p(8n+7).
                    sb.AppendLine("INSERT INTO ux_evaluation_pro.tblbillingreportsx4 " +
                        "(billing_report_name, " +
                        "billing_date, " +
                        "reading_bill_date, " +
                        "user_login, " +
                        "billing_data_item, " +
                        "billing_data_obis, " +
                        "billing_data_value, " +
                        "company " +
                        ") VALUES " +
                        "(" + AddParameter(parameters, billing_report_name) + ", " +
                        AddParameter(parameters, billing_date) + ", " +
                        AddParameter(parameters, reading_bill_date) + ", " +
                        AddParameter(parameters, user_login) + "," +
                        AddParameter(parameters, billing_data_item) + "," +
                        AddParameter(parameters, billing_data_obis) + ", " +
                        AddParameter(parameters, billing_data_value) + ", " +
                        AddParameter(parameters, company) +
                        ");");

                }

                Cmd = new MySqlCommand(sb.ToString(), DBConnection);
                Cmd.Parameters.AddRange(parameters.ToArray());
                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                // The builder and command are released before the count is compared, which needs
                // only the saved integer.
                sb = null;
                Cmd.Dispose();
                Cmd = null;
                System.GC.Collect();

                if (ExecuteSuccessAmount == drAddedBilling.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                sb = null;
                if (Cmd != null)
                    Cmd.Dispose();
                Cmd = null;
                System.GC.Collect();
                return false;
            }
        }

        /// <summary>
        /// Lists every stored report row with a constant select of 0 and a running number, showing
        /// billing_id, name and date. Each stored row appears separately, so a name inserted with
        /// several rows appears once per row.
        /// </summary>
        public DataTable GetBillingReportListSX4()
        {
            MySqlCommand Cmd = null;

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // @number plays the part @row_number plays in the meter queries, numbering the
                // result 1, 2, 3 in output order.
                Cmd = new MySqlCommand
                    ("SET @select = 0;" +
                    "SET @number = 0;" +
                    "SELECT @select AS 'select',(@number:= @number + 1) AS 'number'," +
                     "tblbillingreportsx4.billing_id," +
                     "tblbillingreportsx4.billing_report_name," +
                     "tblbillingreportsx4.billing_date " +
                     "FROM tblbillingreportsx4;"
                    , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                {
                    adapter.Fill(myTable);
                    adapter.Dispose();
                }


                DBConnection.Close();
                Cmd.Dispose();
                Cmd = null;
                System.GC.Collect();

                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                if (Cmd != null)
                    Cmd.Dispose();
                Cmd = null;
                System.GC.Collect();
                return null;
            }
        }

        /// <summary>
        /// Finds report names that contain the given text anywhere. Searching for abc matches abc,
        /// xabc and abcd alike, and % or _ inside the argument act as wildcards.
        /// </summary>
        public DataTable GetBillingReportListDuplicateNameSX4(string BiilingReportNameToSelect)
        {
            MySqlCommand Cmd = null;

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                // CONCAT wraps the bound value in % on both sides on the server, so the text
                // itself never needs quoting.
                Cmd = new MySqlCommand
                    ("select tblbillingreportsx4.billing_report_name from tblbillingreportsx4 where tblbillingreportsx4.billing_report_name like CONCAT('%', @BillingReportName, '%');"
                    , DBConnection);
                // A null argument becomes the empty string, and LIKE '%%' then matches every
                // non-null name.
                Cmd.Parameters.AddWithValue("@BillingReportName", BiilingReportNameToSelect ?? string.Empty);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                {
                    adapter.Fill(myTable);
                    adapter.Dispose();
                }

                DBConnection.Close();
                Cmd.Dispose();
                Cmd = null;
                System.GC.Collect();

                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                if (Cmd != null)
                    Cmd.Dispose();
                Cmd = null;
                System.GC.Collect();
                return null;
            }
        }

        /// <summary>
        /// Returns all columns of the rows whose billing_id equals the given text, or an empty
        /// table when none match.
        /// </summary>
        public DataTable GetBillingReportByIDSX4(string BillingReportID)
        {
            MySqlCommand Cmd = null;

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                Cmd = new MySqlCommand
                    ("select * from tblbillingreportsx4 where tblbillingreportsx4.billing_id = @BillingReportID;"
                    , DBConnection);
                // A null argument is sent as the empty string rather than as a null parameter.
                Cmd.Parameters.AddWithValue("@BillingReportID", BillingReportID ?? string.Empty);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                {
                    adapter.Fill(myTable);
                    adapter.Dispose();
                }

                DBConnection.Close();
                Cmd.Dispose();
                Cmd = null;
                System.GC.Collect();

                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                if (Cmd != null)
                    Cmd.Dispose();
                Cmd = null;
                System.GC.Collect();
                return null;
            }
        }

        /// <summary>
        /// Returns the full detail rows, with select and number columns, for the billing_id values
        /// of the given rows, in a table named Billing Report.
        /// </summary>
        public DataTable GetBillingReportListDetailSX4(System.Data.DataRow[] DrSelectedMeter)
        {
            StringBuilder sb = null;
            MySqlCommand Cmd = null;
            string DetailedBillingReportName = null;

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                sb = new StringBuilder();

                uint ID = 0;

                foreach (DataRow row in DrSelectedMeter)
                {
                    // Convert.ToUInt32 keeps each entry a non-negative integer; a negative or
                    // non-numeric billing_id throws and the method returns null.
                    ID = Convert.ToUInt32(row["billing_id"]);
                    sb.Append(ID + ",");
                }

                // Drops the comma after the last id; with no rows selected the string is empty,
                // Remove(-1) throws, and the catch returns null.
                DetailedBillingReportName = sb.ToString().Remove(sb.ToString().Length - 1);

                // The id list is spliced into the IN clause as text, while the SET statements
                // again supply the select and number columns.
                Cmd = new MySqlCommand
                    ("SET @select = 0;" +
                    "SET @number = 0;" +
                    "SELECT @select AS 'select',(@number:= @number + 1) AS 'number'," +

                     "tblbillingreportsx4.billing_id," +
                     "tblbillingreportsx4.billing_report_name," +
                     "tblbillingreportsx4.billing_date," +
                     "tblbillingreportsx4.reading_bill_date," +
                     "tblbillingreportsx4.user_login," +
                     "tblbillingreportsx4.billing_data_item," +
                     "tblbillingreportsx4.billing_data_obis," +
                     "tblbillingreportsx4.billing_data_value," +
                     "tblbillingreportsx4.company " +
                     "FROM tblbillingreportsx4 " +
                     "WHERE billing_id IN (" + DetailedBillingReportName + ")"
                    , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable("Billing Report");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                {
                    adapter.Fill(myTable);
                    adapter.Dispose();
                }

                DBConnection.Close();
                Cmd.Dispose();
                Cmd = null;
                sb = null;
                DetailedBillingReportName = null;
                System.GC.Collect();

                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                if (Cmd != null)
                    Cmd.Dispose();
                Cmd = null;
                sb = null;
                DetailedBillingReportName = null;
                System.GC.Collect();
                return null;
            }
        }

        /// <summary>
        /// Same id selection as GetBillingReportListDetailSX4 but returns only billing_data_value,
        /// one column, in the server's row order.
        /// </summary>
        public DataTable GetBillingReportListDetailOnlyValueSX4(System.Data.DataRow[] DrSelectedMeter)
        {
            StringBuilder sb = null;
            MySqlCommand Cmd = null;
            string DetailedBillingReportName = null;

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                sb = new StringBuilder();

                uint ID = 0;

                foreach (DataRow row in DrSelectedMeter)
                {
                    ID = Convert.ToUInt32(row["billing_id"]);
                    sb.Append(ID + ",");
                }

                DetailedBillingReportName = sb.ToString().Remove(sb.ToString().Length - 1);

                // With no ORDER BY, the value order follows the server and not the order of the
                // given rows.
                Cmd = new MySqlCommand("Select tblbillingreportsx4.billing_data_value " +
                     "FROM tblbillingreportsx4 " +
                     "WHERE billing_id IN (" + DetailedBillingReportName + ")"
                    , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable("Billing Report");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                {
                    adapter.Fill(myTable);
                    adapter.Dispose();
                }

                DBConnection.Close();
                Cmd.Dispose();
                Cmd = null;
                sb = null;
                DetailedBillingReportName = null;
                System.GC.Collect();

                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                if (Cmd != null)
                    Cmd.Dispose();
                Cmd = null;
                sb = null;
                DetailedBillingReportName = null;
                System.GC.Collect();
                return null;
            }
        }

        /// <summary>
        /// Returns report name and value pairs for the selected billing ids, in a table named
        /// Billing Report.
        /// </summary>
        public DataTable GetBillingReportListDetailNameAndValueSX4(System.Data.DataRow[] DrSelectedMeter)
        {
            StringBuilder sb = null;
            MySqlCommand Cmd = null;
            string DetailedBillingReportName = null;

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                sb = new StringBuilder();

                uint ID = 0;

                foreach (DataRow row in DrSelectedMeter)
                {
                    ID = Convert.ToUInt32(row["billing_id"]);
                    sb.Append(ID + ",");
                }

                DetailedBillingReportName = sb.ToString().Remove(sb.ToString().Length - 1);

                // With no ORDER BY, the pairs come back in the server's order, not in the order of
                // the given rows.
                Cmd = new MySqlCommand("Select tblbillingreportsx4.billing_report_name, tblbillingreportsx4.billing_data_value " +
                     "FROM tblbillingreportsx4 " +
                     "WHERE billing_id IN (" + DetailedBillingReportName + ")"
                    , DBConnection);
                Cmd.CommandTimeout = 0;

                DataTable myTable = new DataTable("Billing Report");
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd))
                {
                    adapter.Fill(myTable);
                    adapter.Dispose();
                }

                DBConnection.Close();
                Cmd.Dispose();
                Cmd = null;
                sb = null;
                DetailedBillingReportName = null;
                System.GC.Collect();

                return myTable;
            }
            catch (System.Exception f)
            {
                DBConnection.Close();
                if (Cmd != null)
                    Cmd.Dispose();
                Cmd = null;
                sb = null;
                DetailedBillingReportName = null;
                System.GC.Collect();
                return null;
            }
        }

        /// <summary>
        /// Deletes the selected report rows by billing_id in one statement and returns true only
        /// when the deleted count equals the number of given rows; two entries with the same
        /// billing_id delete one row and give false.
        /// </summary>
        public bool DeleteBillingReportListSX4(System.Data.DataRow[] DrDeletedMeter)
        {
            StringBuilder sb = null;
            MySqlCommand Cmd = null;
            string DeletedMeterID = null;

            try
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }

                sb = new StringBuilder();

                uint ID = 0;
                foreach (DataRow row in DrDeletedMeter)
                {
                    // Each id must convert to an unsigned integer; a negative value throws
                    // OverflowException and the catch returns false before the DELETE runs.
                    ID = Convert.ToUInt32(row["billing_id"]);
                    sb.Append(ID + ",");
                }

                DeletedMeterID = sb.ToString().Remove(sb.ToString().Length - 1);

                Cmd = new MySqlCommand
                    ("DELETE FROM ux_evaluation_pro.tblbillingreportsx4 WHERE billing_id IN (" + DeletedMeterID + ")"
                    , DBConnection);

                Cmd.CommandTimeout = 0;

                int ExecuteSuccessAmount = Cmd.ExecuteNonQuery();
                DBConnection.Close();

                Cmd.Dispose();
                Cmd = null;
                sb = null;
                DeletedMeterID = null;
                System.GC.Collect();

                // An id already removed earlier also shortens the count, so false can follow a
                // delete that did remove the other rows.
                if (ExecuteSuccessAmount == DrDeletedMeter.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception f)
            {
                DBConnection.Close();

                if (Cmd != null)
                    Cmd.Dispose();
                Cmd = null;
                sb = null;
                DeletedMeterID = null;
                System.GC.Collect();

                return false;
            }
        }
    }
}
