/*
 * Reads and writes the application's local SQL Server Compact database file SMDB.sdf for billing
 * reports, meter profiles, jobs, job history and process groups. Loading goes through the Entity
 * Framework context SMDBEntities or through plain SqlCe readers, and most loaders append rows to a
 * DataTable the caller passes in, so the caller's column order must match the values added.
 * Several writers run one command per input row and log a failing row to the console before going
 * on. Groups are stored as "Group" plus a suffix: loaders show the last two characters, and
 * writers put the prefix back. The class holds no fields, so each call opens its own context or
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;

namespace UX_EvaluationPro
{
    public class SMDatabase
    {
        /// <summary>
        /// The numbers are what job_status holds in TblJobDetail and TblJobHistory. Loaders cast
        /// the stored int to this enum and show its name, and EditJobDetail parses the name back. A
        /// stored value outside 0–3 still casts without error, and its ToString then gives the bare
        /// number.
        /// </summary>
        public enum JobStatus
        {
        Add=0,
        Complete =1,
        Incomplete =2,
        Redo=3
        }

        #region -- TblBillingReport

        /// <summary>
        /// Returns every TblBillingReport row as a new list. The context is disposed when the
        /// method returns, so the returned entities belong to no live context and later changes to
        /// them are not tracked.
        /// </summary>
        public List<TblBillingReport> LoadBillingReportList()
        {
            List<TblBillingReport> billReportList = new List<TblBillingReport>();
            using (SMDBEntities context = new SMDBEntities())
            {
                // Enumerating the set runs one query. Copying each entity into the list before the
                // using block ends is what lets the list outlive the context.
                foreach (TblBillingReport br in context.TblBillingReport)
                {
                    billReportList.Add(br);
                }
            }
            return billReportList;
        }
        /// <summary>
        /// Same as LoadBillingReportList, but reads the TblBillingReportSX4 table.
        /// </summary>
        public List<TblBillingReportSX4> LoadBillingReportListSX4()
        {
            List<TblBillingReportSX4> billReportListSX4 = new List<TblBillingReportSX4>();
            using (SMDBEntities context = new SMDBEntities())
            {
                foreach (TblBillingReportSX4 br in context.TblBillingReportSX4)
                {
                    billReportListSX4.Add(br);
                }
            }
            return billReportListSX4;
        }

        /// <summary>
        /// Inserts one report in a fresh context. Setting the state to Added attaches the entity as
        /// new, the Add that follows leaves it in that state, and SaveChanges then writes it as a
        /// single insert.
        /// </summary>
        public void SaveBillingReport(TblBillingReport billReport)
        {
            using (SMDBEntities context = new SMDBEntities())
            {
                context.Entry(billReport).State = System.Data.Entity.EntityState.Added;
                context.TblBillingReport.Add(billReport);
                context.SaveChanges();
            }
        }
        /// <summary>
        /// Single-entity insert into TblBillingReportSX4, done the same way as SaveBillingReport.
        /// </summary>
        public void SaveBillingReportSX4(TblBillingReportSX4 billReportSX4)
        {
            using (SMDBEntities context = new SMDBEntities())
            {
                context.Entry(billReportSX4).State = System.Data.Entity.EntityState.Added;
                context.TblBillingReportSX4.Add(billReportSX4);
                context.SaveChanges();
            }
        }
        /// <summary>
        /// Bulk insert of SX4 report rows over a direct SqlCe connection. One command is reused,
        /// and its nine parameters are bound again for each list item. Every value is converted to
        /// a string before binding, dates included. An exception at any row leaves the loop and is
        /// not rethrown, and rows already executed stay written because there is no transaction
        /// around them.
        /// </summary>
        public void SaveBillingReportSX4(List<TblBillingReportSX4> billReportSX4List)
        {
            // billing_id is not taken from the items. It counts from 0 in list order for this
            // call, so each call starts again at 0.
            int IntBillingID = 0;
            SqlCeConnection conn=null;
            try
            {
                // Unlike most methods below, which give only the bare file name, this path is
                // built from the application's base directory.
                string AppDirectory = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "SMDB.sdf");
                conn = new SqlCeConnection(string.Format("data source='{0}'; Persist Security Info = False; Mode = 'shared read'; Max Database Size = 256; Max Buffer Size = 1024", AppDirectory));
                conn.Open();

                SqlCeCommand cmd = new SqlCeCommand("INSERT INTO TblBillingReportSX4(" +
                        "billing_id," +
                        "billing_report_name," +
                        "billing_date," +
                        "reading_bill_date," +
                        "user_login," +
                        "billing_data_item," +
                        "billing_data_obis," +
                        "billing_data_value," +
                        "company" +
                        ")VALUES" +
                        "(@billing_id,@billing_report_name,@billing_date,@reading_bill_date,@user_login,@billing_data_item,@billing_data_obis,@billing_data_value,@company)", conn);

                for (var i = 0; i < billReportSX4List.Count; i++)
                {
                    var bllRpt = billReportSX4List[i];
                    // Clearing first is needed because AddWithValue on a name that is already
                    // present would add a second parameter with the same name.
                    cmd.Parameters.Clear();
                    // The post-increment gives the first item 0. A three-item list writes
                    // billing_id "0", "1" and "2".
                    cmd.Parameters.AddWithValue("@billing_id", Convert.ToString(IntBillingID++));
                    cmd.Parameters.AddWithValue("@billing_report_name", Convert.ToString(bllRpt.billing_report_name));
                    cmd.Parameters.AddWithValue("@billing_date", Convert.ToString(bllRpt.billing_date));
                    cmd.Parameters.AddWithValue("@reading_bill_date", Convert.ToString(bllRpt.reading_bill_date));
                    cmd.Parameters.AddWithValue("@user_login", Convert.ToString(bllRpt.user_login));
                    cmd.Parameters.AddWithValue("@billing_data_item", Convert.ToString(bllRpt.billing_data_item));
                    cmd.Parameters.AddWithValue("@billing_data_obis", Convert.ToString(bllRpt.billing_data_obis));
                    cmd.Parameters.AddWithValue("@billing_data_value", Convert.ToString(bllRpt.billing_data_value));
                    cmd.Parameters.AddWithValue("@company", Convert.ToString(bllRpt.company));
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
            }
            catch (Exception)
            {
                conn.Close();
            }
        }
        public void SaveBillingReportSX4(string SQlInsertBillReportSX4List)
        {
            string AppDirectory = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "SMDB.sdf");
            SqlCeConnection conn = new SqlCeConnection(string.Format("data source='{0}'; mode = Exclusive;", AppDirectory));
            conn.Open();
                SqlCeCommand Cmd = new SqlCeCommand();
            conn.Close();


        }
        /// <summary>
        /// Deletes the TblBillingReport row with this billing_id. Where plus FirstOrDefault fetches
        /// at most one row, so if several rows share the id only one is removed. An unknown id does
        /// nothing.
        /// </summary>
        public void RemoveBillingReport(int billingId)
        {
            using (SMDBEntities context = new SMDBEntities())
            {
                var _entity = context.TblBillingReport.Where(r => r.billing_id == billingId).FirstOrDefault();

                if (_entity != null)
                {
                    // The Deleted state and Remove both mark the same tracked entity, so
                    // SaveChanges issues a single delete.
                    context.Entry(_entity).State = System.Data.Entity.EntityState.Deleted;
                    context.TblBillingReport.Remove(_entity);
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Same removal as RemoveBillingReport, applied to TblBillingReportSX4.
        /// </summary>
        public void RemoveBillingReportSX4(int billingId)
        {
            using (SMDBEntities context = new SMDBEntities())
            {
                var _entity = context.TblBillingReportSX4.Where(r => r.billing_id == billingId).FirstOrDefault();

                if (_entity != null)
                {
                    context.Entry(_entity).State = System.Data.Entity.EntityState.Deleted;
                    context.TblBillingReportSX4.Remove(_entity);
                    context.SaveChanges();
                }
            }
        }
        #endregion

        #region -- TblMeterDetail & TblMeterLoad

        /// <summary>
        /// Appends every meter profile, of any user level, to the caller's table, ordered by
        /// meter_group. Each row holds fourteen values: false, a 1-based running index, the meter
        /// fields and user_level. The caller's table needs columns in that order. The same table is
        /// returned, with the new rows after any rows it already held.
        /// </summary>
        public DataTable LoadMeterDetaiAllLV(DataTable TblMeterLoad)
        {
            using (SMDBEntities context = new SMDBEntities())
            {
                var queryMeter = from ep in context.TblMeterDetail select ep;
                List<TblMeterDetail> meterDetailList = queryMeter.OrderBy(o => o.meter_group).ToList();
                int index = 1;
                foreach (TblMeterDetail md in meterDetailList)
                {
                    // Only the last two characters of the group are kept, so "Group07" shows as
                    // "07". A group shorter than two characters makes Substring throw.
                    int _strLen = md.meter_group.Length;
                    string _substrLen =md.meter_group.Substring(_strLen - 2);
                    TblMeterLoad.Rows.Add(false,
                       index, md.meter_name, _substrLen, md.meter_ip_address,
                      md.meter_port, md.meter_remark1, md.meter_remark2, md.meter_remark3,md.meter_secret_key ,
                    md.meter_authen_key ,md.meter_encypt_key ,md.meter_master_key ,md.user_level );
                    index++;
                }
            }
            return TblMeterLoad;
        }

        /// <summary>
        /// Same output as LoadMeterDetaiAllLV, but only for profiles whose user_level equals
        /// userLevel. The index restarts at 1 within the filtered rows.
        /// </summary>
        public DataTable LoadMeterDetailList(DataTable TblMeterLoad, int userLevel)
        {
            using (SMDBEntities context = new SMDBEntities())
            {
                var queryMeter = from ep in context.TblMeterDetail where ep.user_level == userLevel select ep;
                List<TblMeterDetail> meterDetailList = queryMeter.OrderBy(o => o.meter_group).ToList();
                int index = 1;
                foreach(TblMeterDetail md in meterDetailList)
                {
                    int _strLen = md.meter_group.Length;
                    string _substrLen =md.meter_group.Substring(_strLen - 2);
                    TblMeterLoad.Rows.Add(false,
                        index, md.meter_name, _substrLen, md.meter_ip_address,
                        md.meter_port, md.meter_remark1, md.meter_remark2, md.meter_remark3,md.meter_secret_key ,
                    md.meter_authen_key ,md.meter_encypt_key ,md.meter_master_key ,md.user_level);
                    index++;
                }
            }
            return TblMeterLoad;
        }

        /// <summary>
        /// Inserts one TblMeterDetail row for each row of the table, reading columns by name. Every
        /// named column must exist, or the indexer throws at the first row. meterGroup gets the
        /// "Group" prefix back, undoing the two-character display, so "07" is stored as "Group07".
        /// </summary>
        public void SaveMeterDetail(DataTable addMeterDetail)
        {
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=SMDB.sdf;"))
            {
                using (SqlCeCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    foreach (DataRow drow in addMeterDetail.Rows)
                    {
                        string meterName = drow["meterName"].ToString();
                        string meterGroup = "Group" + drow["meterGroup"].ToString();
                        string meterIp = drow["meterIp"].ToString();
                        // Convert.ToInt32 throws on DBNull or non-numeric text. It runs outside
                        // the try below, so such a row ends the whole call, and rows inserted
                        // before it stay in the table.
                        int meterPort = Convert.ToInt32(drow["meterPort"]);
                        string meterRemark1 = drow["meterRemark1"].ToString();
                        string meterRemark2 = drow["meterRemark2"].ToString();
                        string meterRemark3 = drow["meterRemark3"].ToString();
                        string meterSecretKey = drow["meterSecretKey"].ToString();
                        string meterAuthenKey = drow["meterAuthenKey"].ToString();
                        string meterEncyptKey = drow["meterEncyptKey"].ToString();
                        string meterMasterKey = drow["meterMasterKey"].ToString();
                        int userLevel = Convert.ToInt32(drow["userLevel"]);
                        
                        cmd.CommandText = "INSERT INTO TblMeterDetail (meter_name, meter_group, meter_ip_address, " +
                            "meter_port, meter_remark1, meter_remark2, meter_remark3, meter_secret_key, meter_authen_key, meter_encypt_key, meter_master_key, user_level" +
                            ") VALUES (@meterName, @meterGroup, @meterIp, @meterPort, @meterRemark1, @meterRemark2, @meterRemark3, " +
                            "@meterSecretKey, @meterAuthenKey, @meterEncyptKey, @meterMasterKey, @userLevel)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@meterName", meterName);
                        cmd.Parameters.AddWithValue("@meterGroup", meterGroup);
                        cmd.Parameters.AddWithValue("@meterIp", meterIp);
                        cmd.Parameters.AddWithValue("@meterPort", meterPort);
                        cmd.Parameters.AddWithValue("@meterRemark1", meterRemark1);
                        cmd.Parameters.AddWithValue("@meterRemark2", meterRemark2);
                        cmd.Parameters.AddWithValue("@meterRemark3", meterRemark3);
                        cmd.Parameters.AddWithValue("@meterSecretKey", meterSecretKey);
                        cmd.Parameters.AddWithValue("@meterAuthenKey", meterAuthenKey);
                        cmd.Parameters.AddWithValue("@meterEncyptKey", meterEncyptKey);
                        cmd.Parameters.AddWithValue("@meterMasterKey", meterMasterKey);
                        cmd.Parameters.AddWithValue("@userLevel", userLevel);
                        // Only the execute step is guarded. A row the database rejects, such as a
                        // duplicate key, is written to the console and the loop continues with the
                        // next row.
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }

                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Delete Meter Profile by meter_name.
        /// </summary>
        /// <param name="removeMeterName"></param>
        public void RemoveMeterList(string removeMeterName)
        {
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=SMDB.sdf;"))
            {
                using (SqlCeCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    try
                    {
                        // The argument is a comma-separated list, bare or quoted, such as M1,M2 or
                        // 'M1', 'M2'. A malformed list comes back null and is replaced by an empty
                        // list. Each name is bound to its own parameter, @meterName0, @meterName1
                        // and so on, and only those parameter names are joined into the IN clause.
                        List<string> meterNames = SplitValueList(removeMeterName) ?? new List<string>();
                        string[] paramNames = new string[meterNames.Count];
                        for (int i = 0; i < meterNames.Count; i++)
                        {
                            paramNames[i] = "@meterName" + i;
                            cmd.Parameters.AddWithValue(paramNames[i], meterNames[i]);
                        }
                        // An empty list produces IN (), which the engine rejects. The error is
                        // logged and nothing is deleted.
                        cmd.CommandText = "DELETE FROM TblMeterDetail WHERE meter_name IN (" + string.Join(", ", paramNames) + ")";
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Splits a comma separated list of values, quoted ('...') or bare, into its values.
        /// Returns null if the list is malformed.
        /// </summary>
        private static List<string> SplitValueList(string valueList)
        {
            // Null or blank input gives an empty list rather than null, so null means only that
            // the syntax was malformed.
            var values = new List<string>();
            if (valueList == null || valueList.Trim().Length == 0) return values;
            // i only moves forward. Each pass of the outer loop reads one value and then the comma
            // that follows it.
            int i = 0;
            while (true)
            {
                while (i < valueList.Length && char.IsWhiteSpace(valueList[i])) i++;
                // An N directly before a quote, as in N'abc', is skipped so the quoted form is
                // read. An N without a quote after it stays part of a bare value.
                if (i < valueList.Length - 1 && (valueList[i] == 'N' || valueList[i] == 'n') && valueList[i + 1] == '\'') i++;
                var sb = new System.Text.StringBuilder();
                // Inside quotes, commas and spaces are kept as text, and a doubled quote stands
                // for one quote, so 'it''s' yields it's.
                if (i < valueList.Length && valueList[i] == '\'')
                {
                    i++;
                    while (true)
                    {
                        // Reaching the end before the closing quote means the value never ends, so
                        // the whole list is rejected.
                        if (i >= valueList.Length) return null;
                        if (valueList[i] == '\'')
                        {
                            if (i + 1 < valueList.Length && valueList[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(valueList[i++]);
                    }
                    while (i < valueList.Length && char.IsWhiteSpace(valueList[i])) i++;
                }
                else
                {
                    // A bare value is everything up to the next comma, trimmed, so "a b , c" gives
                    // "a b" and "c".
                    int start = i;
                    while (i < valueList.Length && valueList[i] != ',') i++;
                    sb.Append(valueList.Substring(start, i - start).Trim());
                }
                // Empty values are kept too, so "a,,b" yields three entries and "a," yields "a"
                // and "". Tracing "'x', N'y', z" gives x, y and z.
                values.Add(sb.ToString());
                // After a value the scan must be at the end or on a comma. Anything else, such as
                // 'a'b, makes the list malformed.
                if (i >= valueList.Length) return values;
                if (valueList[i] != ',') return null;
                i++;
            }
        }

        /// <summary>
        /// Edit Meter Profile, except meter_name.
        /// </summary>
        /// <param name="editMeterDetail"></param>
        public void EditMeterDetail(DataRow[] editMeterDetail)
        {
            // Updates each row's profile, matched by meter_name. The name is used only as the key
            // and is never changed. A name that matches no stored row updates nothing and raises
            // no error.
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=SMDB.sdf;"))
            {
                using (SqlCeCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    foreach (DataRow drow in editMeterDetail)
                    {
                        string meterName = drow["meterName"].ToString();
                        // As in SaveMeterDetail, the "Group" prefix is added back, and the Convert
                        // calls on meterPort and userLevel throw outside the try.
                        string meterGroup = "Group" + drow["meterGroup"].ToString();
                        string meterIp = drow["meterIp"].ToString();
                        int meterPort = Convert.ToInt32(drow["meterPort"]);
                        string meterRemark1 = drow["meterRemark1"].ToString();
                        string meterRemark2 = drow["meterRemark2"].ToString();
                        string meterRemark3 = drow["meterRemark3"].ToString();
                        string meterSecretKey = drow["meterSecretKey"].ToString();
                        string meterAuthenKey=  drow["meterAuthenKey"].ToString();
                        string meterEncyptKey = drow["meterEncyptKey"].ToString();
                        string meterMasterKey = drow["meterMasterKey"].ToString();
                        int userLevel =Convert.ToInt32(drow["userLevel"]);

                        cmd.CommandText = "UPDATE TblMeterDetail SET meter_group = @meterGroup, " +
                            "meter_ip_address = @meterIp, meter_port = @meterPort, " +
                            "meter_remark1 = @meterRemark1, meter_remark2 = @meterRemark2, meter_remark3 = @meterRemark3, meter_secret_key = @meterSecretKey, meter_authen_key = @meterAuthenKey, meter_encypt_key = @meterEncyptKey, meter_master_key = @meterMasterKey, user_level = @userLevel" + 
                            " WHERE meter_name = @meterName";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@meterGroup", meterGroup);
                        cmd.Parameters.AddWithValue("@meterIp", meterIp);
                        cmd.Parameters.AddWithValue("@meterPort", meterPort);
                        cmd.Parameters.AddWithValue("@meterRemark1", meterRemark1);
                        cmd.Parameters.AddWithValue("@meterRemark2", meterRemark2);
                        cmd.Parameters.AddWithValue("@meterRemark3", meterRemark3);
                        cmd.Parameters.AddWithValue("@meterSecretKey", meterSecretKey);
                        cmd.Parameters.AddWithValue("@meterAuthenKey", meterAuthenKey);
                        cmd.Parameters.AddWithValue("@meterEncyptKey", meterEncyptKey);
                        cmd.Parameters.AddWithValue("@meterMasterKey", meterMasterKey);
                        cmd.Parameters.AddWithValue("@userLevel", userLevel);
                        cmd.Parameters.AddWithValue("@meterName", meterName);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }

                    conn.Close();
                }
            }
        }

        #endregion

        #region -- TblJobDetail & TblJobLoad

        /// <summary>
        /// Joins each job to its meter profile by meter_name, so a job whose meter is not in
        /// TblMeterDetail is left out. It keeps rows of the given user level, ordered by job_id.
        /// Each row added to the caller's table has 18 values: false, an index, the job fields, a
        /// short path, the status name, and the meter fields.
        /// </summary>
        public DataTable LoadJobDetailList(DataTable TblJobLoad, int _userLevel)
        {
            using (SMDBEntities context = new SMDBEntities())
            {
                var queryJobGroup = context.TblJobDetail.Join(context.TblMeterDetail,
                    ep => ep.meter_name, e => e.meter_name,
                    (ep, e) => new { ep.job_id, ep.job_name, ep.job_type, ep.job_file_path, ep.job_execute_time,
                        ep.job_enable, ep.job_status, ep.job_start_time, ep.job_finish_time, ep.job_finish_detail, ep.meter_name, 
                        e.meter_group, e.meter_ip_address, e.meter_port, e.meter_remark1, e.meter_remark2, 
                        e.meter_remark3, 
                        e.user_level }).Where(f => f.user_level == _userLevel).OrderBy(o => o.job_id);
                var jobGroupList = queryJobGroup.ToList();
                int index = 1;

                foreach (var jg in jobGroupList)
                {
                    // The display path keeps only the first and last segments, so
                    // C:\Data\Jobs\a.csv shows as C:\...\a.csv. A path with no backslash appears
                    // on both sides of the ellipsis, as a.csv\...\a.csv.
                    string[] words = jg.job_file_path.Split('\\');
                    int folderSize = words.Count() - 1;
                    string pathFileShow = words[0] + "\\...\\" + words[folderSize];

                    int _strLen = jg.meter_group.Length;
                    string _substrLen = jg.meter_group.Substring(_strLen - 2);

                    // The stored number passes through Convert.ToInt32 and is cast to the enum, so
                    // 2 becomes Incomplete. The grid shows the name, not the number.
                    JobStatus JS = (JobStatus)Convert.ToInt32(jg.job_status);
                    string textJSStatus = JS.ToString();

                    TblJobLoad.Rows.Add(false,
                        index, jg.job_id, jg.job_name, jg.job_type, jg.job_file_path, pathFileShow, jg.job_execute_time,
                        jg.job_enable, textJSStatus, jg.job_finish_detail, jg.meter_name, _substrLen, jg.meter_ip_address,
                        jg.meter_port, jg.meter_remark1, jg.meter_remark2, jg.meter_remark3);
                    index++;
                }

            }
            return TblJobLoad;
        }

        /// <summary>
        /// Builds its own five-column table of jobs for the given user level. The jobs are filtered
        /// by meter name when meterOrJob is "meter" and by job name when it is "job". Any other
        /// value, including a different letter case, returns the table with its columns and no
        /// rows. The columns are added without a type, so they default to string, and job_id and
        /// job_enable are stored as text.
        /// </summary>
        public DataTable LoadJobDetailList(string Name, string meterOrJob, int _userLevel)
        {
            DataTable TblJobLoad = new DataTable();
            TblJobLoad.Columns.Add("jobId");
            TblJobLoad.Columns.Add("jobName");
            TblJobLoad.Columns.Add("jobEnable");
            TblJobLoad.Columns.Add("meterName");
            TblJobLoad.Columns.Add("meterGroup");

            using (SMDBEntities context = new SMDBEntities())
            {
                if (meterOrJob == "meter")
                {
                    // This is an inner join on meter_name followed by the meter-name filter. The
                    // projection keeps user_level only so that the next Where can filter on it.
                    var queryJobGroup = context.TblJobDetail.Join(context.TblMeterDetail, 
                        ep => ep.meter_name, e => e.meter_name,
                        (ep, e) => new { ep, e }).Where(e => e.e.meter_name == Name);

                    var quertJobListGroupDetail = queryJobGroup.Select(j => new { j.ep.job_id, j.ep.job_name, j.ep.job_enable, j.ep.meter_name, j.e.meter_group, j.e.user_level }).
                        Where(f => f.user_level == _userLevel).OrderBy(o => o.job_id);
                    var jobListGroupDetail = quertJobListGroupDetail.ToList();
                   
                    foreach (var jg in jobListGroupDetail)
                    {
                        int _strLen = jg.meter_group.Length;
                        string _substrLen = jg.meter_group.Substring(_strLen - 2);
                       

                        TblJobLoad.Rows.Add(jg.job_id, jg.job_name, jg.job_enable, jg.meter_name, _substrLen);
                    }
                }
                else if (meterOrJob == "job")
                {
                    // The join is the same, but the filter is on job_name, so every job with that
                    // name at this user level is returned.
                    var queryJobGroup = context.TblJobDetail.Join(context.TblMeterDetail, 
                        ep => ep.meter_name, e => e.meter_name,
                        (ep, e) => new { ep, e }).Where(ep => ep.ep.job_name == Name);

                    var quertJobListGroupDetail = queryJobGroup.Select(j => new { j.ep.job_id, j.ep.job_name, j.ep.job_enable, j.ep.meter_name, j.e.meter_group, j.e.user_level }).
                        Where(f => f.user_level == _userLevel).OrderBy(o => o.job_id);
                    var jobListGroupDetail = quertJobListGroupDetail.ToList();

                    foreach (var jg in jobListGroupDetail)
                    {

                        int _strLen = jg.meter_group.Length;
                        string _substrLen = jg.meter_group.Substring(_strLen - 2);

                        TblJobLoad.Rows.Add(jg.job_id, jg.job_name, jg.job_enable, jg.meter_name, _substrLen);
                    }
                }
            }
            return TblJobLoad;
        }

        /// <summary>
        /// Inserts one TblJobDetail row for each input row. Here the seven parameters are declared
        /// once with explicit SQL types before the loop, and only their values change per row, so
        /// one command text and one parameter set serve every row.
        /// </summary>
        public void SaveJobDetail(DataTable addJobDetail)
        {
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=SMDB.sdf;"))
            {
                using (SqlCeCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.Parameters.Add(new SqlCeParameter("@_jobName", SqlDbType.NVarChar));
                    cmd.Parameters.Add(new SqlCeParameter("@_jobType", SqlDbType.NVarChar));
                    cmd.Parameters.Add(new SqlCeParameter("@_jobFilePath", SqlDbType.NVarChar));
                    cmd.Parameters.Add(new SqlCeParameter("@_jobExecuteTime", SqlDbType.DateTime));
                    cmd.Parameters.Add(new SqlCeParameter("@_jobEnable",SqlDbType.Bit));
                    cmd.Parameters.Add(new SqlCeParameter("@_jobStatus", SqlDbType.Int));
                    cmd.Parameters.Add(new SqlCeParameter("@_meterName", SqlDbType.NVarChar));

                    cmd.CommandText = "INSERT INTO TblJobDetail (job_name, job_type, job_file_path, job_execute_time, " +
                        "job_enable, job_status, meter_name" +
                        ") VALUES (@_jobName, @_jobType, @_jobFilePath, @_jobExecuteTime, @_jobEnable, @_jobStatus, @_meterName)";

                    foreach (DataRow drow in addJobDetail.Rows)
                    {
                        string jobName = drow["jobName"].ToString();
                        string jobType = drow["jobType"].ToString();
                        // The stored path is read from the jobFullFilePath column, not from a
                        // shortened display path.
                        string jobFilePath = drow["jobFullFilePath"].ToString();
                        // These conversions run outside the try, so DBNull or text that cannot be
                        // parsed throws out of the method, after earlier rows have already been
                        // inserted.
                        DateTime jobExecuteTime = Convert.ToDateTime(drow["jobExecuteTime"]);
                        bool jobEnable =Convert.ToBoolean(drow["jobEnable"]);
                        // jobStatus is the enum's number, for example 0 for Add.
                        int jobStatus = Convert.ToInt32(drow["jobStatus"]);
                        string meterName = drow["meterName"].ToString();

                        cmd.Parameters["@_jobName"].Value = jobName;
                        cmd.Parameters["@_jobType"].Value = jobType;
                        cmd.Parameters["@_jobFilePath"].Value = jobFilePath;
                        cmd.Parameters["@_jobExecuteTime"].Value = jobExecuteTime;
                        cmd.Parameters["@_jobEnable"].Value = jobEnable;
                        cmd.Parameters["@_jobStatus"].Value = jobStatus;
                        cmd.Parameters["@_meterName"].Value = meterName;

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }

                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Job Detail that Add to SMDatabase, it will delete from database.
        /// </summary>
        /// <param name="removeJobHistoryId"></param>
        public void RemoveJobList(string removeJobHistoryId)
        {
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=SMDB.sdf;"))
            {
                using (SqlCeCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    try
                    {
                        // The ids come as a comma-separated list and are each converted to int,
                        // then bound as @jobId0, @jobId1 and so on. A non-numeric id throws inside
                        // the try before the delete runs, so nothing is deleted and the message is
                        // logged. An empty list yields IN () with the same result.
                        List<string> jobIds = SplitValueList(removeJobHistoryId) ?? new List<string>();
                        string[] paramNames = new string[jobIds.Count];
                        for (int i = 0; i < jobIds.Count; i++)
                        {
                            paramNames[i] = "@jobId" + i;
                            cmd.Parameters.AddWithValue(paramNames[i], Convert.ToInt32(jobIds[i]));
                        }
                        cmd.CommandText = "DELETE FROM TblJobDetail WHERE job_id IN (" + string.Join(", ", paramNames) + ")";
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Edit Job Detail in database, except job_name.
        /// </summary>
        /// <param name="editJobDetail"></param>
        public void EditJobDetail(DataRow[] editJobDetail)
        {
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=SMDB.sdf;"))
            {
                using (SqlCeCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    // For each row, only job_enable and job_status of the job with that id are
                    // rewritten. Other job fields stay as they are.
                    foreach (DataRow drow in editJobDetail)
                    {
                        int jobId = Convert.ToInt32(drow["jobId"]);
                        bool jobStatus = Convert.ToBoolean(drow["jobEnable"]);

                        // The cell holds the enum name shown by LoadJobDetailList, such as
                        // "Incomplete". Enum.Parse also accepts a number string and throws on any
                        // other text. That call is outside the try, so bad text ends the method.
                        string jobStat = drow["jobStatus"].ToString();
                        JobStatus jobstat = (JobStatus)Enum.Parse(typeof(JobStatus), jobStat);
                        if (jobstat == JobStatus.Incomplete) // --- Change jobstatus from incomplete to redo
                            jobstat = JobStatus.Redo;
                        // So a row showing Incomplete is saved as 3 (Redo), while Complete is
                        // saved as 1.
                        int jobStatus2 = (int)jobstat;

                        // The values are placed in the SQL text directly. The bool appears in
                        // quotes as True or False, and the id is quoted as well.
                        cmd.CommandText = "UPDATE TblJobDetail SET job_enable = '" + jobStatus + "', job_status = " + jobStatus2 + " " + 
                            "WHERE job_id = '" + jobId + "'";
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }

                    conn.Close();
                }
            }
        }

        #endregion

        #region -- TblJobHistory(Finish) & TblJobHistoryLoad

        /// <summary>
        /// Appends history rows of the given user level in whatever order the query returns them,
        /// since no ordering is applied. History rows carry their own copy of the meter fields, so
        /// there is no join and the rows appear whether or not the meter still exists. Each row has
        /// 19 values, starting with a 1-based index.
        /// </summary>
        public DataTable LoadJobHistoryList(DataTable TblJobHistoryLoad, int _userLevel)
        {
            using (SMDBEntities context = new SMDBEntities())
            {
                var queryJobHistory = from ep in context.TblJobHistory where ep.user_level == _userLevel select ep;
                List<TblJobHistory> jobHistoryList = queryJobHistory.ToList();
                int index = 1;

                foreach (TblJobHistory jh in jobHistoryList)
                {
                    string[] words = jh.job_file_path.Split('\\');
                    int folderSize = words.Count() - 1;
                    // Builds the same first-and-last-segment display path as LoadJobDetailList.
                    string pathFileShow = words[0] + '\\' + "..." + '\\' + words[folderSize];

                    int _strLen = jh.meter_group.Length;
                    string _substrLen = jh.meter_group.Substring(_strLen - 2);

                    JobStatus JS = (JobStatus)Convert.ToInt32(jh.job_status);
                    string textJSStatus = JS.ToString();

                    TblJobHistoryLoad.Rows.Add(index,
                        jh.job_history_id, jh.job_id, jh.job_name, jh.job_type, jh.job_file_path, pathFileShow,
                        jh.job_execute_time, textJSStatus, jh.job_start_time, jh.job_finish_time, jh.job_finish_detail,
                        jh.meter_name, _substrLen, jh.meter_ip_address, jh.meter_port, jh.meter_remark1, jh.meter_remark2, jh.meter_remark3);
                    index++;
                }
            }
            return TblJobHistoryLoad;
        }

        /// <summary>
        /// Column job_history_id is reset to 1 only if job_history_id 1 is deleted
        /// so we decide to compare by rowcount but delete by job_history_id.
        /// </summary>
        /// <param name="removeJobHistoryId"></param>
        public void RemoveJobHistory(int removeJobHistoryId)
        {
            // removeJobHistoryId acts as a count of the oldest rows, not as an id. The count is
            // turned into an upper id bound by counting from the smallest stored id, which matches
            // the first rows only if ids run without gaps.
            int minJobHId = 0, revisedRemoveJobHistoryId = 0;
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=SMDB.sdf;"))
            {
                using (SqlCeCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "SELECT MIN(job_history_id) AS min_id FROM TblJobHistory";
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    DataTable jobHIdTable = new DataTable();
                    // The reader runs the MIN query and loads its single result row into a table.
                    using (SqlCeDataReader rdr = cmd.ExecuteReader())
                    {
                        jobHIdTable.Load(rdr);
                    }
                    // MIN over an empty table returns one row holding null. Its ToString is empty
                    // text, which the check maps to 0.
                    if (jobHIdTable.Rows.Count > 0)
                        minJobHId = jobHIdTable.Rows[0]["min_id"].ToString().Trim() == "" ? 0 : Convert.ToInt32(jobHIdTable.Rows[0]["min_id"]);
                    // With ids 41 to 60 and a count of 5, the bound is 5 + 41 - 1 = 45, so ids
                    // 41–45, the first five rows, are deleted. On an empty table the bound is the
                    // count minus 1.
                    revisedRemoveJobHistoryId = removeJobHistoryId + minJobHId - 1;
                    cmd.CommandText = "DELETE FROM TblJobHistory WHERE job_history_id <= " + revisedRemoveJobHistoryId;
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    conn.Close();
                }
            }
        }

        #endregion

        #region -- TblProcessRunning, TblProcessManager & Services

        /// <summary>
        /// Returns every TblProcessRunning row with the columns as the database defines them, read
        /// in one SELECT.
        /// </summary>
        public DataTable LoadRunningProcess()
        {
            DataTable TblProcessRunning = new DataTable();
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=SMDB.sdf;"))
            {
                using (SqlCeCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "SELECT * FROM TblProcessRunning";

                    using (SqlCeDataReader rdr = cmd.ExecuteReader())
                    {
                        TblProcessRunning.Load(rdr);
                    }
                    conn.Close();
                }
            }
            return TblProcessRunning;
        }

        /// <summary>
        /// Reads all of TblProcessManager, then adds process_group and process_status string
        /// columns to the caller's table. It appends one row per manager row with the group's last
        /// two characters and the status. Because the columns are added without a check, a table
        /// that already has them throws DuplicateNameException.
        /// </summary>
        public DataTable LoadProcessManager(DataTable TblProcessList)
        {
            DataTable TblProcessManager = new DataTable();
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=SMDB.sdf;"))
            {
                using (SqlCeCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "SELECT * FROM TblProcessManager";

                    using (SqlCeDataReader rdr = cmd.ExecuteReader())
                    {
                        TblProcessManager.Load(rdr);
                    }
                    conn.Close();
                }
            }

            TblProcessList.Columns.Add("process_group", typeof(string));
            TblProcessList.Columns.Add("process_status", typeof(string));

            for (int i = 0; i < TblProcessManager.Rows.Count; i++)
            {

                // "Group03" becomes "03". A name shorter than two characters makes Substring
                // throw.
                int _strLen = TblProcessManager.Rows[i]["process_group"].ToString().Length;
                string _substrLen = TblProcessManager.Rows[i]["process_group"].ToString().Substring(_strLen - 2);
                // The bool goes into a string column, so the caller sees "True" or "False". A null
                // status throws InvalidCastException.
                bool _strStatus = Convert.ToBoolean(TblProcessManager.Rows[i]["process_status"]);
                TblProcessList.Rows.Add(_substrLen, _strStatus);
            }

            return TblProcessList;
        }

        /// <summary>
        /// UpdateProcessManager according TblUpdateProcess
        /// </summary>
        /// <param name="TblUpdateProcess"></param>
        public void UpdateProcessManager(DataTable TblUpdateProcess)
        {
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=SMDB.sdf;"))
            {
                using (SqlCeCommand cmd = conn.CreateCommand())
                {
                    conn.Open();

                    // Each row's two-character group gets the "Group" prefix back, so "03" updates
                    // process_group "Group03". A group with no stored match changes nothing.
                    for (int i = 0; i < TblUpdateProcess.Rows.Count; i++)
                    {
                        string groupName = "Group" + TblUpdateProcess.Rows[i]["process_group"].ToString();
                        // Convert.ToBoolean accepts the "True" or "False" text that
                        // LoadProcessManager produces. It runs outside the try, so any other text
                        // ends the call, and updates already made stay.
                        bool statusBool = Convert.ToBoolean(TblUpdateProcess.Rows[i]["process_status"]);
                        // The status is written into the SQL text as 'True' or 'False', while the
                        // group name is bound as a parameter.
                        cmd.CommandText = "UPDATE TblProcessManager SET process_status = '" + statusBool + "' WHERE process_group = @processGroup";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@processGroup", groupName);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }

                    conn.Close();
                }
            }
        }

        #endregion
    }
}
