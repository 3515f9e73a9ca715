/*
 * Plain row classes for scheduled jobs, their run history and meter connection details.
 * TblJobHistory repeats every TblJobDetail property, adds its own job_history_id and makes job_id
 * nullable. It also carries the meter's group, address, port, remarks and user level, so one
 * history row holds both job and meter fields.
 */
using System;

namespace UX_EvaluationPro
{
    public class TblJobDetail
    {
        public long job_id { get; set; }
        public string job_name { get; set; }
        public string job_type { get; set; }
        public string job_file_path { get; set; }
        /// <summary>
        /// Nullable, so these can be left unset, while job_enable defaults to false and job_id to
        /// 0.
        /// </summary>
        public DateTime? job_execute_time { get; set; }
        public bool job_enable { get; set; }
        public int? job_status { get; set; }
        public DateTime? job_start_time { get; set; }
        public DateTime? job_finish_time { get; set; }
        public string job_finish_detail { get; set; }
        public string meter_name { get; set; }
        /// <summary>
        /// Stored as a plain string; nothing in these classes parses it.
        /// </summary>
        public string job_execute_cron { get; set; }
    }

    public class TblJobHistory
    {
        public long job_history_id { get; set; }
        public long? job_id { get; set; }
        public string job_name { get; set; }
        public string job_type { get; set; }
        public string job_file_path { get; set; }
        public DateTime? job_execute_time { get; set; }
        public bool job_enable { get; set; }
        public int? job_status { get; set; }
        public DateTime? job_start_time { get; set; }
        public DateTime? job_finish_time { get; set; }
        public string job_finish_detail { get; set; }
        public string meter_name { get; set; }
        public string job_execute_cron { get; set; }
        public string meter_group { get; set; }
        public string meter_ip_address { get; set; }
        /// <summary>
        /// Not nullable, so an unset port reads as 0.
        /// </summary>
        public int meter_port { get; set; }
        public string meter_remark1 { get; set; }
        public string meter_remark2 { get; set; }
        public string meter_remark3 { get; set; }
        public int? user_level { get; set; }
    }

    /// <summary>
    /// Holds the four key strings that TblJobHistory does not copy, and shares meter_name with the
    /// job classes.
    /// </summary>
    public class TblMeterDetail
    {
        public string meter_name { get; set; }
        public string meter_group { get; set; }
        public string meter_ip_address { get; set; }
        public int meter_port { get; set; }
        public string meter_remark1 { get; set; }
        public string meter_remark2 { get; set; }
        public string meter_remark3 { get; set; }
        public string meter_secret_key { get; set; }
        public string meter_authen_key { get; set; }
        public string meter_encypt_key { get; set; }
        public string meter_master_key { get; set; }
        /// <summary>
        /// Nullable here and in TblJobHistory, so an unset level stays null rather than 0.
        /// </summary>
        public int? user_level { get; set; }
    }

}
