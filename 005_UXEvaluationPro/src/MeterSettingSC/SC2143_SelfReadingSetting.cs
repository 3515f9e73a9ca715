using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterSettingSC
{
    /// <summary>
    /// Meter Setting tab for self-reading (the billing dates): the execution times (attribute 4) of
    /// the single action schedule among the template's "Self Reading" items. Each time is an
    /// array entry {time octet-string(4), date octet-string(5)}; a month of 0xFF means every month
    /// and a year of 0xFFFF every year.
    /// </summary>
    public partial class SC2143_SelfReadingSetting : UserControl
    {
        private const int SingleActionSchedule = 22;

        public List<TemplateItem> SelfReadingItemList;
        /// <summary>
        /// Columns number, date ("dd/MM/yyyy", with "MM" or "yyyy" for every month or year),
        /// everymonth and everyyear, in the order of the grid's columns.
        /// </summary>
        public DataTable DtbExecutionTimes;
        private string XdayRegExp = string.Empty;

        public GridView DataGridView
        {
            get { return dgvSelfReading; }
        }

        public bool isSelfReadingEnabled
        {
            get { return chkEnabledSelfReading.Checked; }
        }

        public SC2143_SelfReadingSetting()
        {
            InitializeComponent();
            DtbExecutionTimes = new DataTable("DtbExecutionTimes");
            DtbExecutionTimes.Columns.Add("number", typeof(int));
            DtbExecutionTimes.Columns.Add("date", typeof(string));
            DtbExecutionTimes.Columns.Add("everymonth", typeof(bool));
            DtbExecutionTimes.Columns.Add("everyyear", typeof(bool));
            dgcSelfReading.DataSource = DtbExecutionTimes;
            dpkSelfReadingDate.DateTime = DateTime.Now.Date;
            SetGUIState("SELFREADING_ITEM_UNLOAD");
        }

        /// <summary>
        /// Only the two listed states have an effect.
        /// </summary>
        public void SetGUIState(string state)
        {
            switch (state)
            {
                case "SELFREADING_ITEM_UNLOAD":
                    DtbExecutionTimes.Rows.Clear();
                    this.Enabled = false;
                    break;
                case "SELFREADING_ITEM_LOADED":
                    this.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// The regular expression the day of a new date must match, and the hint shown beside it.
        /// </summary>
        public void SetConfigurationXday(string regex, string label)
        {
            XdayRegExp = regex;
            lblXdayInfo.Text = label;
        }

        private TemplateItem ScheduleItem
        {
            get { return SelfReadingItemList?.FirstOrDefault(i => i.InterfaceClass == SingleActionSchedule && i.Active); }
        }

        /// <summary>
        /// Shows the execution times of the template. An empty list disables the tab.
        /// </summary>
        public void SetSelfReadingSettingList(List<TemplateItem> selfReadingItemList)
        {
            DtbExecutionTimes.Rows.Clear();
            if (selfReadingItemList.Count == 0)
            {
                SetGUIState("SELFREADING_ITEM_UNLOAD");
                return;
            }

            SetGUIState("SELFREADING_ITEM_LOADED");
            SelfReadingItemList = selfReadingItemList;
            TemplateItem item = ScheduleItem;
            if (item == null)
            {
                return;
            }

            TemplateValue executionTime = item.AttributeList[3].Value;
            if (executionTime != null && executionTime.CompositeValue != null)
            {
                foreach (TemplateValue entry in executionTime.CompositeValue)
                {
                    byte[] date = entry.CompositeValue[1].ByteValue;
                    // An entry without a day is an unused slot.
                    if (date == null || date.Length < 4 || date[3] == 0xFF)
                    {
                        continue;
                    }
                    bool everyYear = date[0] == 0xFF && date[1] == 0xFF;
                    bool everyMonth = date[2] == 0xFF;
                    string text = string.Format("{0:00}/{1}/{2}", date[3], everyMonth ? "MM" : date[2].ToString("00"), everyYear ? "yyyy" : ((date[0] << 8) | date[1]).ToString("0000"));
                    DtbExecutionTimes.Rows.Add(DtbExecutionTimes.Rows.Count + 1, text, everyMonth, everyYear);
                }
            }

            // Dates are added and removed only where this level may write the execution times.
            grpExecutionTime.Enabled = CanWrite(item.AttributeList[3]);
        }

        private static bool CanWrite(TemplateAttribute attr)
        {
            string access = string.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1: access = attr.AccessLn1; break;
                case 2: access = attr.AccessLn2; break;
                case 3: access = attr.AccessLn3; break;
                case 4: access = attr.AccessLn4; break;
            }
            return access != null && access.Contains("W");
        }

        /// <summary>
        /// Writes the dates of the table back into the execution times of the template, so that a
        /// program run sends them. The time of day of the first entry is kept (midnight if none).
        /// </summary>
        public void UpdateSelfReadingSettingList()
        {
            TemplateItem item = ScheduleItem;
            if (item == null)
            {
                return;
            }

            TemplateValue executionTime = item.AttributeList[3].Value ?? new TemplateValue();
            byte[] time = executionTime.CompositeValue?.FirstOrDefault()?.CompositeValue?[0].ByteValue ?? new byte[] { 0, 0, 0, 0 };
            List<TemplateValue> entries = new List<TemplateValue>();
            foreach (DataRow row in DtbExecutionTimes.Rows)
            {
                string[] date = row["date"].ToString().Split('/');
                byte[] year = Convert.ToBoolean(row["everyyear"]) ? new byte[] { 0xFF, 0xFF } : BitConverter.GetBytes(Convert.ToUInt16(date[2])).Reverse().ToArray();
                byte month = Convert.ToBoolean(row["everymonth"]) ? (byte)0xFF : Convert.ToByte(date[1]);
                entries.Add(new TemplateValue
                {
                    DataType = (int)SMItem.eDataType.Structure,
                    DataLength = 2,
                    CompositeValue = new List<TemplateValue>
                    {
                        OctetString((byte[])time.Clone()),
                        OctetString(new byte[] { year[0], year[1], month, Convert.ToByte(date[0]), 0xFF })
                    }
                });
            }

            executionTime.DataType = (int)SMItem.eDataType.Array;
            executionTime.DataLength = entries.Count;
            executionTime.CompositeValue = entries;
            item.AttributeList[3].Value = executionTime;
        }

        private static TemplateValue OctetString(byte[] value)
        {
            return new TemplateValue { DataType = (int)SMItem.eDataType.OctetString, DataLength = value.Length, ByteValue = value, CompositeValue = new List<TemplateValue>() };
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DateTime day = dpkSelfReadingDate.DateTime;
            if (XdayRegExp != string.Empty && !Regex.IsMatch(day.Day.ToString(), XdayRegExp))
            {
                SMEvaProMessageBox.ShowMessage("1017"); //Invalid value.
                return;
            }

            bool everyMonth = chkEveryMonth.Checked;
            bool everyYear = chkEveryYear.Checked;
            string text = string.Format("{0:00}/{1}/{2}", day.Day, everyMonth ? "MM" : day.Month.ToString("00"), everyYear ? "yyyy" : day.Year.ToString("0000"));
            if (DtbExecutionTimes.Select("date = '" + text + "'").Length > 0)
            {
                SMEvaProMessageBox.ShowMessage("1006"); //This name already exists.
                return;
            }
            DtbExecutionTimes.Rows.Add(DtbExecutionTimes.Rows.Count + 1, text, everyMonth, everyYear);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            DataRow row = dgvSelfReading.GetFocusedDataRow();
            if (row == null)
            {
                SMEvaProMessageBox.ShowMessage("1003"); //Please select an item.
                return;
            }
            DtbExecutionTimes.Rows.Remove(row);
            Renumber();
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4004") == DialogResult.Yes) //Remove all items?
            {
                DtbExecutionTimes.Rows.Clear();
            }
        }

        private void Renumber()
        {
            for (int i = 0; i < DtbExecutionTimes.Rows.Count; i++)
            {
                DtbExecutionTimes.Rows[i]["number"] = i + 1;
            }
        }

        /// <summary>
        /// Header colors show the feature state: green when self-reading is on and grey when off.
        /// </summary>
        public void SetSelfReadingEnabled()
        {
            if (chkEnabledSelfReading.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_SelfReadingTabPage(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_SelfReadingTabPage(Color.DarkGray, Color.DarkGray);
            }
        }

        public void SetSelfReadingEnabledByConfig(bool isEnabled)
        {
            chkEnabledSelfReading.Checked = isEnabled;
            SetSelfReadingEnabled();
        }

        private void chkEnabledSelfReading_CheckedChanged(object sender, EventArgs e)
        {
            SetSelfReadingEnabled();
        }

        public void SetLang()
        {
            chkEnabledSelfReading.Text = SC2000_Main.MainSC.Langauge.GetLang("mst_self_reading", SC2000_Main.MainSC.CountryCode);
            col_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_self_reading_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_date.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_self_reading_date_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_everymonth.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_self_reading_every_month_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_everyyear.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_self_reading_every_year_gridview_column", SC2000_Main.MainSC.CountryCode);
            chkEveryMonth.Text = col_everymonth.Caption;
            chkEveryYear.Text = col_everyyear.Caption;
        }
    }
}
