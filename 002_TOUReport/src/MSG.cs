/*
 * Holds the texts shown to the user, one read-only string per code. Texts with a {0} placeholder
 * need a value filled in, as UxMessageBox's overload with args does.
 */
namespace TOU_Report
{
    public static class MSG
    {
        public static readonly string U1001 = "Please select meter(s) for export!";
        /// <summary>
        /// {0} takes the day limit.
        /// </summary>
        public static readonly string U1002 = "Cannot add special day more than {0} days!";
        public static readonly string U1003 = "Special day is duplicated!";
        public static readonly string U3001 = "No meter to display the report.";
        public static readonly string U3002 = "No load-profile record.";
        public static readonly string U3003 = "Export completed.";
        public static readonly string U3004 = "Calendar saved successful.";
        /// <summary>
        /// {0} takes the name of what is being closed.
        /// </summary>
        public static readonly string U4001 = "Do you want to close {0}?";
        public static readonly string U4002 = "Do you want to cancel the calendar edit?";
        public static readonly string U4003 = "Do you want to close without saving the edited calendar?";
    }
}
