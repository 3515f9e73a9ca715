/*
 * Gathers, in the main form, the message numbers passed to SMEvaProMessageBox and the fixed lines
 * passed to WriteLog, each as a read-only string field on one shared instance. Other screens shown
 * here pass the same strings as literals, such as "1001" and "Done", so editing a field here does
 * not change what those screens show or log.
 */
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        /// <summary>
        /// Message numbers of SMEvaProMessageBox by meaning, as the SMW110 option screens show
        /// them literally.
        /// </summary>
        public readonly MessageCodes MsgCode = new MessageCodes();

        /// <summary>
        /// Fixed log lines, as WriteLog expects them.
        /// </summary>
        public readonly LogTexts LogText = new LogTexts();

        public class MessageCodes
        {
            public readonly string InputInvalidValue = "1001";
            public readonly string MeterOptionExecuteFail = "1013";
            public readonly string ReadFail = "1022";
            public readonly string Timeout = "2002";
            public readonly string AccessError = "2012";
            public readonly string ReadOnly = "2013";
            public readonly string WriteOnly = "2014";
            public readonly string DLMSException = "2043";
            public readonly string ConnectPasswordError = "2044";
            public readonly string DisconnectModeUnavailable = "2045";
            public readonly string ConnectModeUnavailable = "2046";
            public readonly string MeterExecuteOK = "3003";
            public readonly string MeterOptionConfirmExecute = "4006";
        }

        public class LogTexts
        {
            /// <summary>
            /// Written right after Done when a meter detection ends, in that order.
            /// </summary>
            public readonly string NewLine = "{NEWLINE}";
            public readonly string Done = "Done";
        }
    }
}
