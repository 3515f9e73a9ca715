/*
 * Shows a meter's program information log as a read-only two-column grid, with the log entries
 * decoded from a list of read template items. The constructor binds a DataTable to the grid once.
 * ShowItemList refills that table from each read. The check box drives the header colors of the
 * tab page through SC2120_MeterReading, and the hidden Clear Log button clears the log on the
 * meter over a connect/disconnect pair.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using MEATH;
using static MEATH.DLMSMeter;
using System.Data;
using System.Text;
using System.Drawing;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2260_ProgramInfoSMW110 : UserControl
    {
        public DataTable dtbProgramInfoLog;

        public SC2260_ProgramInfoSMW110()
        {
            InitializeComponent();
            InitProgramInfoLogDataSource();
            // The check box can only be toggled when operate_as_mfg is false.
            this.chkProgramInfoLog.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// Passes straight through to the check box, so setting it raises CheckedChanged and
        /// recolors the tab header.
        /// </summary>
        public bool checkBoxReadProgramInfoLogEnabled
        {
            get { return this.chkProgramInfoLog.Checked; }
            set { this.chkProgramInfoLog.Checked = value; }
        }
        /// <summary>
        /// Controls visibility rather than Enabled; the designer starts the button hidden.
        /// </summary>
        public bool ClearLogButtonEnabled
        {
            get { return this.btnClearLog.Visible; }
            set { this.btnClearLog.Visible = value; }
        }

        private void InitProgramInfoLogDataSource()
        {
            // The column names must match the FieldName values of colInfoDateTime and colInfoUser,
            // or the grid shows empty cells.
            dtbProgramInfoLog = new DataTable("dtbProgramInfoLog");
            dtbProgramInfoLog.Columns.Add("infoDateTime", typeof(string));
            dtbProgramInfoLog.Columns.Add("infoUser", typeof(string));
            this.dgcProgramInfoLog.DataSource = dtbProgramInfoLog;
        }

        public void ShowItemList(List<TemplateItem> programInfoItemList, string readingStatus)
        {
            // Clears first, so an INCOMPLETE reading or a missing log item leaves the grid empty
            // rather than showing stale rows.
            dtbProgramInfoLog.Rows.Clear();

            if (readingStatus == "INCOMPLETE")
                return;

            //~ find Program Information Log Data
            var programInfoItem = programInfoItemList.Where(item => item.Name == "Program Information Log").FirstOrDefault();
            if (programInfoItem != null)
            {
                // Each element of the second attribute's composite value is one log entry of at
                // least 26 bytes; Array.Copy throws if an entry is shorter.
                foreach (var value in programInfoItem.AttributeList[1].Value.CompositeValue)
                {
                    //~ Information ByteArray[26] -> DateTime[6] + UsernameAscii[20]
                    if (value.ByteValue != null)
                    {
                        //~ check empty array (no Log)
                        if (value.ByteValue.All(b => b == 0x00))
                            return;

                        //~ split ByteValue for use
                        var date = new byte[6];
                        Array.Copy(value.ByteValue, 0, date, 0, 6);
                        byte year = date[0];
                        byte month = date[1];
                        byte day = date[2];
                        byte hour = date[3];
                        byte minute = date[4];
                        byte second = date[5];
                        // Bytes are shown in year/month/day order, each padded to two digits, so
                        // 24,3,7,9,5,0 gives "24/03/07 09:05:00".
                        string infoDateTime = String.Format("{0:00}/{1:00}/{2:00} {3:00}:{4:00}:{5:00}", year, month, day, hour, minute, second);

                        var username = new byte[20];                        
                        Array.Copy(value.ByteValue, 6, username, 0, 20);
                        // Bytes 6 to 25 hold the user name, decoded as ASCII.
                        string infoUser = Encoding.ASCII.GetString(username, 0, username.Length);

                        //~ add to DataTable
                        dtbProgramInfoLog.Rows.Add(new object[] { infoDateTime.Trim(), infoUser.Trim() });
                    }
                }
            }

        }

        private void chkProgramInfoLog_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the box recolors the header too, because the handler checks the new
            // state.
            SetBackColorHeader_ProgramInfoTabPage();
        }

        public void SetBackColorHeader_ProgramInfoTabPage()
        {
            // A checked box gets the two RGB colors and an unchecked one gets dark gray for both.
            if (checkBoxReadProgramInfoLogEnabled == true)
                SC2120_MeterReading.SetBackColorHeader_ProgramInfoTabPage(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            else
                SC2120_MeterReading.SetBackColorHeader_ProgramInfoTabPage(Color.DarkGray, Color.DarkGray);
        }

        private void btnClearLog_Click(object sender, EventArgs e)
        {
            //~ connect
            SC2000_Main.Meter.Communication.Connect();

            try
            {
                // This call runs between Connect and Disconnect. If it throws, Disconnect still
                // runs.
                SC2000_Main.Meter.Service.ClearProgramInformationLog();
            }
            finally
            {
                //~ disconnect
                SC2000_Main.Meter.Communication.Disconnect();
            }
        }

        public void SetLang()
        {
            // Each text comes from the language table for the current country code, replacing the
            // designer captions.
            this.chkProgramInfoLog.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_program_info_read_program_info_checkbox", SC2000_Main.MainSC.CountryCode);
            this.colInfoDateTime.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_program_info_datetime_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.colInfoUser.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_program_info_user_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

    }
}
