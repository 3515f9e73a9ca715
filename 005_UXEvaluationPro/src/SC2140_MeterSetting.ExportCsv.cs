/*
 * Reports progress and completion of the program-setting background worker, and routes the export
 * button to a CSV export for the meter model. Progress events pass the worker's text and
 * percentage to the progress control; completion hides it, logs, and reloads items from the
 * template unless the read/write failed.
 */
using DevExpress.XtraEditors;
using Gurux.DLMS;
using Gurux.DLMS.Objects;
using Gurux.DLMS.Secure;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Media;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using MySqlConnector;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;


namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        //Progress Bar for Program Setting

        private void bgwProgramSettingData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The user state is formatted to text, so a null state gives an empty message rather
            // than an exception.
            string message = string.Format("{0}", e.UserState);
            pgbSettingControl.SetProressMessage(message);
            pgbSettingControl.SetPercentageProgressValue(e.ProgressPercentage);
        }

        private void bgwProgramSettingData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
            pgbSettingControl.Hide();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            // Items reload only when a template is loaded and the result is not the failure
            // marker; any other result, including null, still reloads.
            if ((SettingTemplate != null) && (ReadWriteStateResult != "READ_WRITE_FAILED"))
            {
                UpdateAllItemFromTemplate();
            }
        }

        // Export CSV

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportCSV();
        }
        private void ExportCSV()
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:     // Export CSV for SMW110
                    ExportCSV_SMW110();
                    break;
                case SC2000_Main.MeterModel.SX4:        // Export CSV for SX4-SX5
                    ExportCSV_SX4();
                    break;
                // Other meter models have no CSV export, so the click does nothing.
                default:
                    break;
            }
        }
    }
}
