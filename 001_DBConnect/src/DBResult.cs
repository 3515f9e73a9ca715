/*
 * Plain property bag carrying an operation's success flag, two message strings, a table-existence
 * flag and a timestamp.
 */
using System;

namespace DBConnect
{
    public class DBResult
    {
        public bool OperationResult { get; set; }
        public string ReturnMessage { get; set; }
        public string ErrorMessage { get; set; }

        public bool TableExist { get; set; }
        public DateTime LastestData { get; set; }
    }
}
