/*
 * Reads three settings from the application's config file into a check box and two minute boxes,
 * and writes them back when Set is pressed. Loading runs once from the constructor, while saving
 * runs from the button handler only after an authorization check and a numeric check pass. Each
 * value is passed through DLMSUtil.DecryptingTemplate on read and DLMSUtil.EncryptingTemplate on
 * write, with the same key names both ways.
 */
using static MEATH.DLMSMeter;
using System;
using System.Windows.Forms;
using Gurux.DLMS;
using Gurux.Common;
using System.Configuration;

namespace UX_EvaluationPro.MeterOptionSC
{
    public partial class SC2136_AutoSyncTimeSMW110 : UserControl
    {
        public SC2136_AutoSyncTimeSMW110()
        {
            // Must come first, because the controls that LoadValueFromConfig fills are created
            // here; the loaded values then replace the designer defaults of checked, 0 and 5.
            InitializeComponent();
            LoadValueFromConfig();
        }

        private void LoadValueFromConfig()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None); 
            // Expects all three keys to exist in appSettings.
            string auto_sync_time_enable = DLMSUtil.DecryptingTemplate(config.AppSettings.Settings["auto_sync_time_enable"].Value);
            string auto_sync_time_at_min_minute = DLMSUtil.DecryptingTemplate(config.AppSettings.Settings["auto_sync_time_at_min_minute"].Value);
            string auto_sync_time_at_max_minute = DLMSUtil.DecryptingTemplate(config.AppSettings.Settings["auto_sync_time_at_max_minute"].Value);
            // The stored text comes from bool.ToString in SaveValueToConfig, so "True" or "False"
            // round-trips here.
            bool _auto_sync_time_enable = Convert.ToBoolean(auto_sync_time_enable);
            string _auto_sync_time_at_min_minute = auto_sync_time_at_min_minute;
            string _auto_sync_time_at_max_minute = auto_sync_time_at_max_minute;

            chkAutoSyncTime.Checked = _auto_sync_time_enable;
            txtMinMinute.Text = _auto_sync_time_at_min_minute;
            txtMaxMinute.Text = _auto_sync_time_at_max_minute;
        }

        private void btnSetMeterConstant_Click(object sender, EventArgs e)
        {
            // At authorization level 1 a message is shown and nothing is checked or saved.
            if (SC2000_Main.AuthorizeLevel == 1)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;                
            }

            // The mask allows only one or two digits (0 to 99), but a box may be empty,
            // in which case the user is asked for both values and nothing is saved.
            int min, max;
            if (!int.TryParse(txtMinMinute.Text, out min) || !int.TryParse(txtMaxMinute.Text, out max))
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return;
            }
            // Swapping keeps min no greater than max before saving; for example 30 and 5 become 5
            // and 30 in the boxes.
            if (min > max)
            {
                txtMinMinute.Text = max.ToString();
                txtMaxMinute.Text = min.ToString();
            }

            SaveValueToConfig();
        }

        private void SaveValueToConfig()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string encAuto_sync_time_enable = DLMSUtil.EncryptingTemplate(chkAutoSyncTime.Checked.ToString());
            string encAuto_sync_time_at_min_minute = DLMSUtil.EncryptingTemplate(txtMinMinute.Text);
            string encAuto_sync_time_at_max_minute = DLMSUtil.EncryptingTemplate(txtMaxMinute.Text);
            config.AppSettings.Settings["auto_sync_time_enable"].Value = encAuto_sync_time_enable;
            config.AppSettings.Settings["auto_sync_time_at_min_minute"].Value = encAuto_sync_time_at_min_minute;
            config.AppSettings.Settings["auto_sync_time_at_max_minute"].Value = encAuto_sync_time_at_max_minute;
            // Modified mode writes only the settings that changed.
            config.Save(ConfigurationSaveMode.Modified);
            // Later reads through ConfigurationManager.AppSettings in this process would otherwise
            // keep the cached old values.
            ConfigurationManager.RefreshSection("appSettings");
            SMEvaProMessageBox.ShowMessage("3020");
        }

        public void SetLang()
        {
            // Replaces the designer captions with text looked up for the current country code.
            grpAutoSyncTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_auto_sync_time_sync_time_group", SC2000_Main.MainSC.CountryCode);
            chkAutoSyncTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_auto_sync_time_sync_time_checkbox", SC2000_Main.MainSC.CountryCode);
            lblDecistiontimeValue.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_auto_sync_time_decistion_sync_time_value_label", SC2000_Main.MainSC.CountryCode);
            lbldicistionRange.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_auto_sync_time_decistion_sync_time_range_label", SC2000_Main.MainSC.CountryCode);
            btnSetSyncTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_auto_sync_time_set_button", SC2000_Main.MainSC.CountryCode);

            // The note uses the SMW110 date-time change key rather than an auto-sync key.
            lblNote.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_note_label_smw110", SC2000_Main.MainSC.CountryCode);
        }
    }
}
