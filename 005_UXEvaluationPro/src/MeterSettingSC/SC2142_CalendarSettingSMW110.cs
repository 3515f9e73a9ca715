/*
 * Shows a meter's calendar settings, lets the user edit the passive calendar, and writes those
 * edits back into the shared template items. SetCalendarSettingList decodes byte values from the
 * item list into eight DataTables: active and passive switch times for three day types, plus
 * active and passive special days. It binds the pair that matches the calendar-type and day-type
 * combos through DtbSourceDayProfile and DtbSourceSpecialDay. The add, insert and remove handlers
 * edit those bound tables. UpdateCalendarSettingList encodes only the passive side, the demand
 * settings and the activation date back into the items. SetGUIState enables panels according to
 * the access string for the current authorization level, and the control stays disabled until a
 * non-empty list is loaded.
 */
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2142_CalendarSettingSMW110 : UserControl
    {
        /// <summary>
        /// Template items for this page. SetCalendarSettingList assigns them and
        /// UpdateCalendarSettingList changes their values in place. The field stays null until a
        /// non-empty list is loaded, and the calendar-type handler and UpdateCalendarSettingList
        /// test for that.
        /// </summary>
        public List<TemplateItem> CalendarItemList;
        /// <summary>
        /// Four-digit names such as "0007", decoded from two big-endian bytes. PassiveCalendarName
        /// is also set by txtCalendarName_Validating and is encoded back on update.
        /// </summary>
        public string ActiveCalendarName;
        public string PassiveCalendarName;
        /// <summary>
        /// The activation date as "dd/MM/yyyy". An update with the activation checkbox cleared sets
        /// it to empty.
        /// </summary>
        public string ActivateCalendarDateString;
        /// <summary>
        /// The table currently bound to the switch-time grid. After loading it is the same object
        /// as one of the six tables below, so add and remove edit that table directly.
        /// </summary>
        private DataTable DtbSourceDayProfile;
        /// <summary>
        /// Active switch-time tables for day types 1 to 3. They are filled on load and never
        /// encoded back.
        /// </summary>
        public DataTable DtbActDayProfType1;
        public DataTable DtbActDayProfType2;
        public DataTable DtbActDayProfType3;
        /// <summary>
        /// Passive switch-time tables for day types 1 to 3. These are the only day profiles
        /// UpdateCalendarSettingList encodes, and each add or remove replaces the edited one with a
        /// sorted copy.
        /// </summary>
        public DataTable DtbPasDayProfType1;
        public DataTable DtbPasDayProfType2;
        public DataTable DtbPasDayProfType3;
        /// <summary>
        /// The table bound to the special-day grid; it is the same object as DtbActiveSpecialDay or
        /// DtbPassiveSpecialDay.
        /// </summary>
        private DataTable DtbSourceSpecialDay;
        public DataTable DtbActiveSpecialDay;
        /// <summary>
        /// Only the passive special-day table is encoded back on update. The active one is display
        /// data plus whatever the user adds while viewing it.
        /// </summary>
        public DataTable DtbPassiveSpecialDay;
        /// <summary>
        /// Demand interval in minutes as text, such as "15". It is set on load and again when a
        /// changed interval is confirmed.
        /// </summary>
        public string DemandInterval = string.Empty;
        /// <summary>
        /// "1" when the first demand-type entry is selected and "3" for the second, as set by the
        /// demand-type handler. It is encoded back on update.
        /// </summary>
        public string DemandType = string.Empty;

        /// <summary>
        /// Written only through the DemandIntervalEnabled setter. It decides whether the interval
        /// combo is editable when the passive calendar is writable.
        /// </summary>
        private bool _DemandIntervalEnabled = false;

        public SC2142_CalendarSettingSMW110()
        {
            InitializeComponent();
            // CalendarItemList is still null here, so the calendar-type handler this may raise
            // skips its body.
            this.cboCalendarType.SelectedIndex = 0;
            // The tables must exist before SetCalendarSettingList runs, because it clears their
            // rows without a null check.
            this.InitDayProfileTable();
            this.InitSpecialDayTable();
            // DEFAULT puts every combo on its first entry. UNLOAD then unbinds both grids and
            // disables the whole control until a list is loaded.
            this.SetGUIState("DEFAULT");
            this.SetGUIState("CALENDAR_ITEM_UNLOAD");
            // The read/program checkbox is locked whenever DLMSCommunication.operate_as_mfg is
            // true.
            this.chkEnabledCalendar.Enabled = !DLMSCommunication.operate_as_mfg ;
        }

        /// <summary>
        /// Applies a named UI state. UNLOAD and LOADED toggle the whole control. DEFAULT resets
        /// selections and locks both edit panels. ACTIVE_CALENDAR makes the page read-only.
        /// PASSIVE_CALENDAR chooses between those and full editing from the attribute 5 access
        /// string. Any unrecognised name falls into the default branch.
        /// </summary>
        public void SetGUIState(string state)
        {
            switch (state)
            {
                case "CALENDAR_ITEM_UNLOAD":
                    // Unbinding leaves the tables and their rows intact.
                    this.dgcDayTypeSetting.DataSource = null;
                    this.dgcSpecialDay.DataSource = null;
                    this.Enabled = false;
                    break;
                case "CALENDAR_ITEM_LOADED":
                    // Each load resets the special-day date picker to the current date and time.
                    this.dpkSpecialDay.DateTime = DateTime.Now;
                    this.Enabled = true;
                    break;
                case "ACTIVE_CALENDAR":
                    this.txtCalendarName.Properties.ReadOnly = true;
                    this.pnlDayScheduleSetting.Enabled = false;
                    this.pnlSpecialDaySetting.Enabled = false;
                    this.pnlActivateCalendarDate.Enabled = false;
                    // The picker follows the checkbox even though its panel is disabled, so it
                    // still shows whether an activation date is set.
                    this.dpkActiveDate.Enabled = this.chkEnableActivateCalendarDate.Checked;
                    this.cboDemandInterval.Enabled = false;
                    this.cboDemandType.Enabled = false;
                    break;
                // C# allows default before another case label. Setting cboDayProfile's index
                // raises cboDayProfile_SelectedIndexChanged, which rebinds the switch-time grid
                // when a list is loaded.
                default:
                    this.cboCalendarType.SelectedIndex = 0;
                    this.cboDayProfile.SelectedIndex = 0;
                    this.cboRate.SelectedIndex = 0;
                    this.cboHour.SelectedIndex = 0;
                    this.cboMinute.SelectedIndex = 0;
                    this.cboDayTypeSpecialDay.SelectedIndex = 0;
                    this.pnlDayScheduleSetting.Enabled = false;
                    this.pnlSpecialDaySetting.Enabled = false;
                    this.grpCalendarSetting.Enabled = true;
                    this.grpDayProfileSetting.Enabled = true;
                    this.grpSpecialDaySetting.Enabled = true;
                    break;
                case "PASSIVE_CALENDAR":
                    // Finds the calendar item by OBIS code alone, without the interface-class test
                    // used in SetCalendarSettingList. Then it picks the attribute 5 access string
                    // for the current level.
                    TemplateItem tmI = this.CalendarItemList.Where(i => i.Obis == "0.0.13.0.0.255").FirstOrDefault();
                    string strAccess = string.Empty;
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1:
                            strAccess = tmI.AttributeList[5].AccessLn1;
                            break;
                        case 2:
                            strAccess = tmI.AttributeList[5].AccessLn2;
                            break;
                        case 3:
                            strAccess = tmI.AttributeList[5].AccessLn3;
                            break;
                        case 4:
                            strAccess = tmI.AttributeList[5].AccessLn4;
                            break;
                    }
                    // These are exact comparisons: "N" unloads the page, "R" gives the read-only
                    // active layout, and "R/W" enables editing. Any other string leaves the
                    // current enabled state unchanged.
                    if (strAccess == "N")
                    {
                        this.SetGUIState("CALENDAR_ITEM_UNLOAD");
                    }
                    else if (strAccess == "R")
                    {
                        this.SetGUIState("ACTIVE_CALENDAR");
                    }
                    else if (strAccess == "R/W")
                    {
                        this.txtCalendarName.Properties.ReadOnly = false;
                        this.pnlDayScheduleSetting.Enabled = true;
                        this.pnlSpecialDaySetting.Enabled = true;                        
                        this.pnlActivateCalendarDate.Enabled = true;
                        this.dpkActiveDate.Enabled = this.chkEnableActivateCalendarDate.Checked;
                        // The interval combo is editable only if the host allowed it. The type
                        // combo starts locked and the interval handler unlocks it when "5" is
                        // chosen.
                        this.cboDemandInterval.Enabled = _DemandIntervalEnabled;
                        this.cboDemandType.Enabled = false;
                    }

                    break;
            }
        }

        /// <summary>
        /// Loads a new item list. It clears all eight tables, finds the items by OBIS code, checks
        /// support and access, and decodes each item. It then binds the active type-1 profile and
        /// the active special days, leaving the page in the read-only active view. An empty list,
        /// an unsupported calendar or "N" access leaves the control disabled.
        /// </summary>
        public void SetCalendarSettingList(List<TemplateItem> calendarItemList)
        {
            // Detached so that setting the interval text during load neither asks for confirmation
            // nor clears the passive profiles. It is reattached right after SetDemandInterval.
            this.cboDemandInterval.Properties.EditValueChanging -= cboDemandInterval_Properties_EditValueChanging;

            // Rows are cleared before the empty-list check, so data from an earlier load never
            // remains visible.
            this.DtbActDayProfType1.Rows.Clear();
            this.DtbActDayProfType2.Rows.Clear();
            this.DtbActDayProfType3.Rows.Clear();
            this.DtbPasDayProfType1.Rows.Clear();
            this.DtbPasDayProfType2.Rows.Clear();
            this.DtbPasDayProfType3.Rows.Clear();
            this.DtbActiveSpecialDay.Rows.Clear();
            this.DtbPassiveSpecialDay.Rows.Clear();

            if (calendarItemList.Count > 0)
            {
                // DEFAULT runs before the new list is assigned, so any calendar-type event it
                // raises still sees the previous list, or null on the first load.
                this.SetGUIState("DEFAULT");
                this.CalendarItemList = calendarItemList;

                // The demand items may be missing, and their setters then fall back to defaults.
                // The activity calendar item is dereferenced below without a null check, so the
                // list must contain it.
                TemplateItem DemandIntervalItem = this.CalendarItemList.Where(Item => Item.Obis == "1.0.0.8.0.255").FirstOrDefault();
                TemplateItem DemandIntervalTypeItem = this.CalendarItemList.Where(Item => Item.Obis == "1.0.0.8.128.255").FirstOrDefault();
                TemplateItem ActivityCalendarItem = this.CalendarItemList.Where(Item => Item.InterfaceClass == 20 && Item.Obis == "0.0.13.0.0.255").FirstOrDefault();
                TemplateItem ActiveSpecialDayItem = this.CalendarItemList.Where(Item => Item.InterfaceClass == 11 && Item.Obis == "0.0.11.0.0.255").FirstOrDefault();
                TemplateItem PassiveSpecialDayItem = this.CalendarItemList.Where(Item => Item.InterfaceClass == 11 && Item.Obis == "0.0.11.0.1.255").FirstOrDefault();
                // The calendar is usable only if there is an entry matching the template's meter
                // phase/wire and it has no "N" in its support status.
                if (ActivityCalendarItem.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault()?.SupportStatus.Contains("N") ?? true)
                {
                    this.SetGUIState("CALENDAR_ITEM_UNLOAD");
                }
                else
                {
                    // Same level-to-access lookup as CheckAccessRight. Here any string containing
                    // "N" counts as no access, while PASSIVE_CALENDAR compares for exact equality.
                    string strAccess = string.Empty;
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1:
                            strAccess = ActivityCalendarItem.AttributeList[5].AccessLn1;
                            break;
                        case 2:
                            strAccess = ActivityCalendarItem.AttributeList[5].AccessLn2;
                            break;
                        case 3:
                            strAccess = ActivityCalendarItem.AttributeList[5].AccessLn3;
                            break;
                        case 4:
                            strAccess = ActivityCalendarItem.AttributeList[5].AccessLn4;
                            break;
                    }
                    if (strAccess.Contains("N"))
                    {
                        SetGUIState("CALENDAR_ITEM_UNLOAD");
                        return;
                    }

                    // The interval is decoded while the confirmation handler is detached. The
                    // handler is then reattached before anything else can change the combo.
                    this.SetDemandInterval(DemandIntervalItem);
                    this.cboDemandInterval.Properties.EditValueChanging += cboDemandInterval_Properties_EditValueChanging;
                    this.SetDemandIntervalType(DemandIntervalTypeItem);
                    this.SetActivityCalendar(ActivityCalendarItem);
                    this.SetActiveSpecialDay(ActiveSpecialDayItem);
                    this.SetPassiveSpecialDay(PassiveSpecialDayItem);

                    // DEFAULT left both combos on index 0, so the grids are bound to the active
                    // type-1 profile and the active special days to match.
                    this.DtbSourceDayProfile = this.DtbActDayProfType1;
                    this.dgcDayTypeSetting.DataSource = this.DtbSourceDayProfile;

                    this.DtbSourceSpecialDay = this.DtbActiveSpecialDay;
                    this.dgcSpecialDay.DataSource = this.DtbSourceSpecialDay;
                    // LOADED enables the control, then ACTIVE_CALENDAR locks editing because the
                    // calendar-type combo shows the active calendar.
                    this.SetGUIState("CALENDAR_ITEM_LOADED");
                    this.SetGUIState("ACTIVE_CALENDAR");

                    // Applies the header colour for the current read/program checkbox state.
                    this.SetCalendarEnabled();
                }
            }
            else
            {
                this.SetGUIState("CALENDAR_ITEM_UNLOAD");
            }
        }

        /// <summary>
        /// Encodes the current UI values back into the CalendarItemList template values in place.
        /// Demand interval and type are written when their items exist and are accessible. The
        /// passive name, the three passive day profiles, the activation date and the passive
        /// special days are written when attribute 0 of the calendar item is accessible. Active
        /// tables are never written.
        /// </summary>
        public void UpdateCalendarSettingList()
        {
            if (this.CalendarItemList != null)
            {
                TemplateItem ActivityCalendarItem = this.CalendarItemList.Where(Item => (Item.InterfaceClass == 20) && (Item.Obis == "0.0.13.0.0.255")).FirstOrDefault();
                // Nothing is written back unless the page was loaded, which needs attribute 5 of
                // the activity calendar to be accessible at the current level.
                if (!CheckAccessRight(ActivityCalendarItem.AttributeList[5]))
                {
                    return;
                }

                TemplateItem DemandIntervalItem = this.CalendarItemList.Where(Item => Item.Obis == "1.0.0.8.0.255").FirstOrDefault();
                if (DemandIntervalItem != null)
                {
                    if (CheckAccessRight(DemandIntervalItem.AttributeList[0]))
                    {
                        // Converts the text using the existing value's data type, length and
                        // octet-string type, so the encoding matches the value that was read.
                        DemandIntervalItem.AttributeList[1].Value.ByteValue =
                            DLMSConvert.ToByteValue(this.DemandInterval, 
                            DemandIntervalItem.AttributeList[1].Value.DataType, 
                            DemandIntervalItem.AttributeList[1].Value.DataLength, 
                            DemandIntervalItem.AttributeList[1].Value.OctetStringType);
                    }
               }

                TemplateItem DemandIntervalTypeItem = this.CalendarItemList.Where(Item => Item.Obis == "1.0.0.8.128.255").FirstOrDefault();
                if (DemandIntervalTypeItem != null )
                {
                    if (CheckAccessRight(DemandIntervalTypeItem.AttributeList[0]))
                    {
                        DemandIntervalTypeItem.AttributeList[1].Value.ByteValue =
                        DLMSConvert.ToByteValue(this.DemandType, 
                        DemandIntervalTypeItem.AttributeList[1].Value.DataType, 
                        DemandIntervalTypeItem.AttributeList[1].Value.DataLength, 
                        DemandIntervalTypeItem.AttributeList[1].Value.OctetStringType);
                    }
                }

                // The whole passive block, from name to special days, depends on this single
                // access check.
                if (CheckAccessRight(ActivityCalendarItem.AttributeList[0]))
                {
                    //Get PassiveCalendarName Input from GUI
                    #region Passive Calendar Name
                    if (this.PassiveCalendarName != string.Empty)
                    {
                        // The name is validated to four digits (0000 to 9999), so it always fits
                        // in 16 bits. For example, "1234" becomes 1234, then "04D2", then bytes
                        // 0x04 and 0xD2, high byte first, the reverse of the decoding in
                        // SetActivityCalendar.
                        string str4DigitHex = Convert.ToInt32(this.PassiveCalendarName, 10).ToString("X4");
                        byte hByte = Convert.ToByte(str4DigitHex.Substring(0, 2), 16);
                        byte lByte = Convert.ToByte(str4DigitHex.Substring(2, 2), 16);
                        ActivityCalendarItem.AttributeList[5].Value.ByteValue = new byte[] { hByte, lByte };
                    }
                    else
                    {
                        // An empty name is written as two zero bytes.
                        ActivityCalendarItem.AttributeList[5].Value.ByteValue = new byte[] { 0, 0 };
                    }
                    #endregion
                    //Get Passive Day Profile from GUI
                    #region Passive Day Profile
                    //Passive Day Type 01
                    TemplateValue PassDayProfTemplt01 = ActivityCalendarItem.AttributeList[8].Value.CompositeValue[0].CompositeValue[1];
                    for (int t = 0; t < PassDayProfTemplt01.CompositeValue.Count; t++)
                    {
                        TemplateValue dayScheduleValue = PassDayProfTemplt01.CompositeValue[t];
                        // This is true once slot t is past the last row. With two rows and five
                        // slots, slots 0 and 1 take rows and slots 2 to 4 are filled with 0xFF;
                        // GetBytes(-1) gives four 0xFF bytes.
                        if ((DtbPasDayProfType1.Rows.Count - t) <= 0)
                        {
                            dayScheduleValue.CompositeValue[0].ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            dayScheduleValue.CompositeValue[1].ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            dayScheduleValue.CompositeValue[2].ByteValue = BitConverter.GetBytes(-1);
                        }
                        else
                        {
                            // "06:30" splits into hour byte 6 and minute byte 30. The remaining
                            // time bytes are 0xFF, and the second component is a fixed six-byte
                            // value for every used slot.
                            string[] timeStrSplit = DtbPasDayProfType1.Rows[t]["starttime"].ToString().Split(':');
                            byte shiftSelection = Convert.ToByte(DtbPasDayProfType1.Rows[t]["tariff"]);
                            dayScheduleValue.CompositeValue[0].ByteValue = new byte[] { Convert.ToByte(timeStrSplit[0]), Convert.ToByte(timeStrSplit[1]), 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            dayScheduleValue.CompositeValue[1].ByteValue = new byte[] { 0x00, 0x00, 0x0A, 0x00, 0x64, 0xFF };
                            // The rate number from the tariff column is cast to short, so it is
                            // written as two bytes.
                            dayScheduleValue.CompositeValue[2].ByteValue = BitConverter.GetBytes((short)shiftSelection);
                        }
                    }
                    //Passive Day Type 02
                    TemplateValue PassDayProfTemplt02 = ActivityCalendarItem.AttributeList[8].Value.CompositeValue[1].CompositeValue[1];
                    // Day type 2 follows the same slot rules as day type 1.
                    for (int t = 0; t < PassDayProfTemplt02.CompositeValue.Count; t++)
                    {
                        TemplateValue dayScheduleValue = PassDayProfTemplt02.CompositeValue[t];
                        if ((DtbPasDayProfType2.Rows.Count - t) <= 0)
                        {
                            dayScheduleValue.CompositeValue[0].ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            dayScheduleValue.CompositeValue[1].ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            dayScheduleValue.CompositeValue[2].ByteValue = BitConverter.GetBytes(-1);
                        }
                        else
                        {
                            string[] timeStrSplit = DtbPasDayProfType2.Rows[t]["starttime"].ToString().Split(':');
                            byte shiftSelection = Convert.ToByte(DtbPasDayProfType2.Rows[t]["tariff"]);
                            dayScheduleValue.CompositeValue[0].ByteValue = new byte[] { Convert.ToByte(timeStrSplit[0]), Convert.ToByte(timeStrSplit[1]), 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            dayScheduleValue.CompositeValue[1].ByteValue = new byte[] { 0x00, 0x00, 0x0A, 0x00, 0x64, 0xFF };
                            dayScheduleValue.CompositeValue[2].ByteValue = BitConverter.GetBytes((short)shiftSelection);
                        }
                    }
                    //Passive Day Type 03
                    TemplateValue PassDayProfTemplt03 = ActivityCalendarItem.AttributeList[8].Value.CompositeValue[2].CompositeValue[1];
                    // Day type 3 follows the same slot rules as day type 1.
                    for (int t = 0; t < PassDayProfTemplt03.CompositeValue.Count; t++)
                    {
                        TemplateValue dayScheduleValue = PassDayProfTemplt03.CompositeValue[t];
                        if ((DtbPasDayProfType3.Rows.Count - t) <= 0)
                        {
                            dayScheduleValue.CompositeValue[0].ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            dayScheduleValue.CompositeValue[1].ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            dayScheduleValue.CompositeValue[2].ByteValue = BitConverter.GetBytes(-1);
                        }
                        else
                        {
                            string[] timeStrSplit = DtbPasDayProfType3.Rows[t]["starttime"].ToString().Split(':');
                            byte shiftSelection = Convert.ToByte(DtbPasDayProfType3.Rows[t]["tariff"]);
                            dayScheduleValue.CompositeValue[0].ByteValue = new byte[] { Convert.ToByte(timeStrSplit[0]), Convert.ToByte(timeStrSplit[1]), 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            dayScheduleValue.CompositeValue[1].ByteValue = new byte[] { 0x00, 0x00, 0x0A, 0x00, 0x64, 0xFF };
                            dayScheduleValue.CompositeValue[2].ByteValue = BitConverter.GetBytes((short)shiftSelection);
                        }
                    }
                    #endregion
                    //Get Activate Calendar Date from GUI
                    #region Activate Calendar Date
                    if (!this.chkEnableActivateCalendarDate.Checked)
                    {
                        // With the checkbox cleared, the year, month and day bytes are 0xFF and
                        // the cached date string is emptied. The trailing bytes are the same in
                        // both branches.
                        ActivityCalendarItem.AttributeList[9].Value.ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x80, 0x00, 0x00 };
                        this.ActivateCalendarDateString = string.Empty;
                    }
                    else
                    {
                        // GetBytes(int) gives the low byte first on a little-endian machine, so
                        // taking [1] then [0] writes the high byte first. For example, 2000 =
                        // 0x07D0 is written as 0x07, 0xD0.
                        byte[] yearBytes = BitConverter.GetBytes(this.dpkActiveDate.DateTime.Year);
                        byte monthBytes = Convert.ToByte(this.dpkActiveDate.DateTime.Month);
                        byte dateBytes = Convert.ToByte(this.dpkActiveDate.DateTime.Day);

                        ActivityCalendarItem.AttributeList[9].Value.ByteValue = new byte[] { yearBytes[1], yearBytes[0], monthBytes, dateBytes, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x80, 0x00, 0x00 };
                        this.ActivateCalendarDateString = this.dpkActiveDate.DateTime.ToString("dd'/'MM'/'yyyy");
                    }
                    #endregion
                    //Get Passive Special Day from GUI
                    #region Passive Special Day
                    TemplateValue PassSpecialDay = this.CalendarItemList.Where(Item => Item.InterfaceClass == 11 && Item.Obis == "0.0.11.0.1.255").FirstOrDefault().AttributeList[1].Value;
                    for (int i = 0; i < PassSpecialDay.CompositeValue.Count; i++)
                    {
                        TemplateValue specialDayValue = PassSpecialDay.CompositeValue[i];
                        // Same fill rule as the day profiles. An unused slot keeps index i, an
                        // all-0xFF date and a day id of 0xFF taken from the int overload of
                        // GetBytes.
                        if ((DtbPassiveSpecialDay.Rows.Count - i) <= 0)
                        {
                            specialDayValue.CompositeValue[0].ByteValue = BitConverter.GetBytes(i);
                            specialDayValue.CompositeValue[1].ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            specialDayValue.CompositeValue[2].ByteValue = BitConverter.GetBytes(0xFF);
                        }
                        else
                        {
                            bool everyYear = Convert.ToBoolean(DtbPassiveSpecialDay.Rows[i]["everyyear"]);
                            // Every-year rows hold the literal text "yyyy" in the third part,
                            // which is never parsed because their year bytes are 0xFF. For
                            // example, "05/03/yyyy" becomes {0xFF, 0xFF, 3, 5, 0xFF, …}.
                            string[] dateStrSplit = DtbPassiveSpecialDay.Rows[i]["date"].ToString().Split('/');
                            specialDayValue.CompositeValue[0].ByteValue = BitConverter.GetBytes(i);
                            if (everyYear)
                            {
                                specialDayValue.CompositeValue[1].ByteValue = new byte[] { 0xFF, 0xFF, Convert.ToByte(dateStrSplit[1]), Convert.ToByte(dateStrSplit[0]), 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            }
                            else
                            {
                                // A fixed year is parsed and written high byte first, as for the
                                // activation date.
                                byte[] yearBytes = BitConverter.GetBytes(Convert.ToInt32(dateStrSplit[2]));
                                specialDayValue.CompositeValue[1].ByteValue = new byte[] { yearBytes[1], yearBytes[0], Convert.ToByte(dateStrSplit[1]), Convert.ToByte(dateStrSplit[0]), 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                            }
                            // The day id (0 to 2) is written as two bytes through a short cast.
                            specialDayValue.CompositeValue[2].ByteValue = BitConverter.GetBytes((short)Convert.ToByte(DtbPassiveSpecialDay.Rows[i]["dayid"]));
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Picks the access string of the attribute for the current authorization level and returns
        /// false only when it contains "N". It gates both the write-back of each value and the
        /// write-back as a whole.
        /// </summary>
        public bool CheckAccessRight(TemplateAttribute attr)
        {
            string strAccess = string.Empty;

            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1:
                    strAccess = attr.AccessLn1;
                    break;
                case 2:
                    strAccess = attr.AccessLn2;
                    break;
                case 3:
                    strAccess = attr.AccessLn3;
                    break;
                case 4:
                    strAccess = attr.AccessLn4;
                    break;
            }
            if (strAccess.Contains("N"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebinds the switch-time grid to the table for the selected day type. Calendar-type index
        /// 0 means the active tables and anything else means the passive ones.
        /// </summary>
        private void cboDayProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cboDayProfile.SelectedIndex)
            {
                case 0:
                    if (this.cboCalendarType.SelectedIndex == 0)
                        this.DtbSourceDayProfile = this.DtbActDayProfType1;
                    else
                        this.DtbSourceDayProfile = this.DtbPasDayProfType1;
                    break;
                case 1:
                    if (this.cboCalendarType.SelectedIndex == 0)
                        this.DtbSourceDayProfile = this.DtbActDayProfType2;
                    else
                        this.DtbSourceDayProfile = this.DtbPasDayProfType2;
                    break;
                case 2:
                    if (this.cboCalendarType.SelectedIndex == 0)
                        this.DtbSourceDayProfile = this.DtbActDayProfType3;
                    else
                        this.DtbSourceDayProfile = this.DtbPasDayProfType3;
                    break;
            }
            this.dgcDayTypeSetting.DataSource = this.DtbSourceDayProfile;
        }

        /// <summary>
        /// Switches the name box and both grids between the active and passive data. The state is
        /// applied before the text changes, so the name box is already read-only or editable when
        /// the name appears. Nothing happens until a list has been loaded.
        /// </summary>
        private void cboCalendarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.CalendarItemList != null)
            {
                if (this.cboCalendarType.SelectedIndex == 0)
                {
                    this.SetGUIState("ACTIVE_CALENDAR");
                    this.txtCalendarName.Text = ActiveCalendarName;
                    // The special-day binding changes only when the target table exists; otherwise
                    // the previous binding is kept.
                    if (this.DtbActiveSpecialDay != null)
                    {
                        this.DtbSourceSpecialDay = this.DtbActiveSpecialDay;
                    }
                    switch (this.cboDayProfile.SelectedIndex)
                    {
                        case 0:
                            this.DtbSourceDayProfile = this.DtbActDayProfType1;
                            break;
                        case 1:
                            this.DtbSourceDayProfile = this.DtbActDayProfType2;
                            break;
                        case 2:
                            this.DtbSourceDayProfile = this.DtbActDayProfType3;
                            break;
                    }
                }
                else
                {
                    this.SetGUIState("PASSIVE_CALENDAR");
                    this.txtCalendarName.Text = PassiveCalendarName;
                    if (this.DtbPassiveSpecialDay != null)
                    {
                        this.DtbSourceSpecialDay = this.DtbPassiveSpecialDay;
                    }
                    switch (this.cboDayProfile.SelectedIndex)
                    {
                        case 0:
                            this.DtbSourceDayProfile = this.DtbPasDayProfType1;
                            break;
                        case 1:
                            this.DtbSourceDayProfile = this.DtbPasDayProfType2;
                            break;
                        case 2:
                            this.DtbSourceDayProfile = this.DtbPasDayProfType3;
                            break;
                    }
                }
                // Both grids are rebound in every case, including when the day-type index matched
                // no case and the previous day-profile table remains.
                this.dgcSpecialDay.DataSource = this.DtbSourceSpecialDay;
                this.dgcDayTypeSetting.DataSource = this.DtbSourceDayProfile;
            }

        }

        /// <summary>
        /// The picker is usable only while the box is checked. UpdateCalendarSettingList reads the
        /// picker's date only when the box is checked.
        /// </summary>
        private void chkEnableActivateCalendarDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkEnableActivateCalendarDate.Checked)
            {
                this.dpkActiveDate.Enabled = true;
            }
            else
            {
                this.dpkActiveDate.Enabled = false;
            }
        }

        /// <summary>
        /// Decodes the interval from attribute 1 of the item, or uses "15" when the item is
        /// missing. The result is stored in DemandInterval and shown in the combo.
        /// </summary>
        private void SetDemandInterval(TemplateItem demandIntervalItem)
        {
            if (demandIntervalItem != null)
            {
                string demandInterval = MEATH.DLMSMeter.DLMSConvert.ToStringValue(
                    demandIntervalItem.AttributeList[1].Value.ByteValue,
                    demandIntervalItem.AttributeList[1].Value.DataType,
                    demandIntervalItem.AttributeList[1].Value.DataLength,
                    demandIntervalItem.AttributeList[1].Value.OctetStringType);
                this.DemandInterval = demandInterval;
            }
            else
            {
                this.DemandInterval = "15";
            }
            this.cboDemandInterval.Text = this.DemandInterval;
        }

        /// <summary>
        /// Uses "1" when the item is missing. Any value other than "1" selects the second entry,
        /// and if the selection actually changes, the demand-type handler then rewrites DemandType
        /// as "1" or "3".
        /// </summary>
        private void SetDemandIntervalType(TemplateItem demandIntervalType)
        {
            if (demandIntervalType != null)
            {
                string strdemandintervaltype = MEATH.DLMSMeter.DLMSConvert.ToStringValue(
                    demandIntervalType.AttributeList[1].Value.ByteValue,
                    demandIntervalType.AttributeList[1].Value.DataType,
                    demandIntervalType.AttributeList[1].Value.DataLength,
                    demandIntervalType.AttributeList[1].Value.OctetStringType);
                this.DemandType = strdemandintervaltype;
            }
            else
            {
                this.DemandType = "1";
            }
            if (this.DemandType == "1")
            {
                this.cboDemandType.SelectedIndex = 0;
            }
            else
            {
                this.cboDemandType.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Asks for confirmation with message 4017 before the interval changes. On Yes, the passive
        /// profiles are cleared and the minute list is rebuilt for the new interval. Otherwise,
        /// setting e.Cancel keeps the old value.
        /// </summary>
        private void cboDemandInterval_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            DialogResult confirmResult = SMEvaProMessageBox.ShowMessage("4017");
            if (confirmResult == DialogResult.Yes)
            {
                SelectDemandIntervalOperation(e.NewValue.ToString());
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only an interval of "5" unlocks the demand type. Any other interval locks it and moves
        /// it to the first entry, which makes the type handler set DemandType to "1".
        /// </summary>
        private void cboDemandInterval_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cboDemandInterval.SelectedItem.ToString() == "5")
            {
                this.cboDemandType.Enabled = true;
            }
            else
            {
                this.cboDemandType.Enabled = false;
                this.cboDemandType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Maps the selection to the stored code: index 0 gives "1" and any other index gives "3".
        /// </summary>
        private void cboDemandType_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cboDemandType.SelectedIndex == 0)
            {
                this.DemandType = "1";
            }
            else
            {
                this.DemandType = "3";
            }
        }

        /// <summary>
        /// Clears all three passive day profiles, so switch times picked on the old minute grid are
        /// discarded. It then rebuilds the minute choices and records the new interval.
        /// </summary>
        private void SelectDemandIntervalOperation(string demandIntervalString)
        {
            // If the grid is showing a passive table, it is the same object and shows the rows
            // disappear.
            this.DtbPasDayProfType1.Rows.Clear();
            this.DtbPasDayProfType2.Rows.Clear();
            this.DtbPasDayProfType3.Rows.Clear();
            InitSwitchTimeMinute(demandIntervalString);
            this.DemandInterval = demandIntervalString;
        }

        /// <summary>
        /// Returns the picker's displayed text, not the encoded value.
        /// </summary>
        public string ActivateCalendarDateText
        {
            get
            {
                return this.dpkActiveDate.Text;
            }
        }

        public string DemandTypeText
        {
            get
            {
                return this.cboDemandType.Text;
            }
        }

        /// <summary>
        /// Returns the display text of a calendar-type entry; the index must be 0 or 1.
        /// </summary>
        public string CalendarTypeText(int index)
        {
            return this.cboCalendarType.Properties.Items[index].ToString();
        }

        /// <summary>
        /// Builds the column layout once and clones it six times. Clone copies the columns but not
        /// the rows, so every table shares the layout and starts empty.
        /// </summary>
        private void InitDayProfileTable()
        {
            this.DtbSourceDayProfile = new DataTable();
            this.DtbSourceDayProfile.Columns.Add("starttime", typeof(string)); //starttime
            this.DtbSourceDayProfile.Columns.Add("rate", typeof(string));
            this.DtbSourceDayProfile.Columns.Add("tariff", typeof(int));

            this.DtbActDayProfType1 = this.DtbSourceDayProfile.Clone();
            this.DtbActDayProfType2 = this.DtbSourceDayProfile.Clone();
            this.DtbActDayProfType3 = this.DtbSourceDayProfile.Clone();
            this.DtbPasDayProfType1 = this.DtbSourceDayProfile.Clone();
            this.DtbPasDayProfType2 = this.DtbSourceDayProfile.Clone();
            this.DtbPasDayProfType3 = this.DtbSourceDayProfile.Clone();
        }

        /// <summary>
        /// Decodes the active name, the passive name, the activation date and both sets of day
        /// profiles from the calendar item into the fields and tables.
        /// </summary>
        private void SetActivityCalendar(TemplateItem activityCalendarItem)
        {
            // The editors are cleared first, so any field whose bytes are null shows nothing
            // instead of a previous value.
            this.txtCalendarName.Text = string.Empty;
            this.dpkActiveDate.EditValue = string.Empty;
            this.dpkSpecialDay.EditValue = string.Empty;
            if (activityCalendarItem != null)
            {
                if (activityCalendarItem.AttributeList[1].Value.ByteValue != null)
                {
                    // Reads the name high byte first: 0x00, 0x07 gives 7, which is shown as
                    // "0007".
                    int act_cal_name = (activityCalendarItem.AttributeList[1].Value.ByteValue[0] << 8) | activityCalendarItem.AttributeList[1].Value.ByteValue[1];
                    ActiveCalendarName = act_cal_name.ToString("0000");
                    this.txtCalendarName.Text = ActiveCalendarName;
                }
                if (activityCalendarItem.AttributeList[5].Value.ByteValue != null)
                {
                    // The passive name is only cached here. The text box shows it after the user
                    // switches to the passive calendar.
                    int pass_cal_name = (activityCalendarItem.AttributeList[5].Value.ByteValue[0] << 8) | activityCalendarItem.AttributeList[5].Value.ByteValue[1];
                    PassiveCalendarName = pass_cal_name.ToString("0000");
                }
                if (activityCalendarItem.AttributeList[9].Value.ByteValue != null)
                {
                    byte[] ActivateCalendarDate = activityCalendarItem.AttributeList[9].Value.ByteValue;
                    // When all of year, month and day are 0xFF, there is no activation date: the
                    // checkbox is cleared and the picker shows the current date.
                    if ((ActivateCalendarDate[0] == 0xFF) &&
                        (ActivateCalendarDate[1] == 0xFF) &&
                        (ActivateCalendarDate[2] == 0xFF) &&
                        (ActivateCalendarDate[3] == 0xFF))
                    {
                        this.chkEnableActivateCalendarDate.Checked = false;
                        this.dpkActiveDate.Enabled = false;
                        this.dpkActiveDate.EditValue = DateTime.Now;
                    }
                    else
                    {
                        // Reads the year high byte first: 0x07, 0xD0 gives 2000.
                        int year = (ActivateCalendarDate[0] << 8) | ActivateCalendarDate[1];
                        int month = ActivateCalendarDate[2];
                        int day = ActivateCalendarDate[3];
                        DateTime dt = new DateTime(year, month, day);
                        this.ActivateCalendarDateString = dt.ToString("dd'/'MM'/'yyyy");
                        this.chkEnableActivateCalendarDate.Checked = true;
                        this.dpkActiveDate.Enabled = true;
                        this.dpkActiveDate.EditValue = dt;
                    }
                }
                else
                {
                    this.chkEnableActivateCalendarDate.Checked = false;
                    this.dpkActiveDate.Enabled = false;
                    this.dpkActiveDate.DateTime = DateTime.Now;
                }

                // Reads the first three day-profile entries, one per day type. A slot whose hour,
                // minute or first selector byte is 0xFF is unused and skipped. Any other slot
                // becomes a row such as "06:30", "Rate 2", 2.
                if (activityCalendarItem.AttributeList[4].Value.CompositeValue.Count > 0)
                {
                    foreach (TemplateValue TV in activityCalendarItem.AttributeList[4].Value.CompositeValue[0].CompositeValue[1].CompositeValue)
                    {
                        if (TV.CompositeValue[0].ByteValue[0] != 0xFF &&
                            TV.CompositeValue[0].ByteValue[1] != 0xFF &&
                            TV.CompositeValue[2].ByteValue[0] != 0xFF)
                        {
                            string t_starttime = string.Format("{0}:{1}", TV.CompositeValue[0].ByteValue[0].ToString("00"), TV.CompositeValue[0].ByteValue[1].ToString("00"));
                            int t_rate = TV.CompositeValue[2].ByteValue[0];
                            string t_rateString = string.Format("Rate {0}", t_rate);
                            this.DtbActDayProfType1.Rows.Add(new object[] { t_starttime, t_rateString, t_rate });
                        }
                    }

                    foreach (TemplateValue TV in activityCalendarItem.AttributeList[4].Value.CompositeValue[1].CompositeValue[1].CompositeValue)
                    {
                        if (TV.CompositeValue[0].ByteValue[0] != 0xFF &&
                            TV.CompositeValue[0].ByteValue[1] != 0xFF &&
                            TV.CompositeValue[2].ByteValue[0] != 0xFF)
                        {
                            string t_starttime = string.Format("{0}:{1}", TV.CompositeValue[0].ByteValue[0].ToString("00"), TV.CompositeValue[0].ByteValue[1].ToString("00"));
                            int t_rate = TV.CompositeValue[2].ByteValue[0];
                            string t_rateString = string.Format("Rate {0}", t_rate);
                            this.DtbActDayProfType2.Rows.Add(new object[] { t_starttime, t_rateString, t_rate });
                        }
                    }

                    foreach (TemplateValue TV in activityCalendarItem.AttributeList[4].Value.CompositeValue[2].CompositeValue[1].CompositeValue)
                    {
                        if (TV.CompositeValue[0].ByteValue[0] != 0xFF &&
                            TV.CompositeValue[0].ByteValue[1] != 0xFF &&
                            TV.CompositeValue[2].ByteValue[0] != 0xFF)
                        {
                            string t_starttime = string.Format("{0}:{1}", TV.CompositeValue[0].ByteValue[0].ToString("00"), TV.CompositeValue[0].ByteValue[1].ToString("00"));
                            int t_rate = TV.CompositeValue[2].ByteValue[0];
                            string t_rateString = string.Format("Rate {0}", t_rate);
                            this.DtbActDayProfType3.Rows.Add(new object[] { t_starttime, t_rateString, t_rate });
                        }
                    }
                }

                // Passive profiles are decoded with the same rules into the passive tables.
                if (activityCalendarItem.AttributeList[8].Value.CompositeValue.Count > 0)
                {
                    foreach (TemplateValue TV in activityCalendarItem.AttributeList[8].Value.CompositeValue[0].CompositeValue[1].CompositeValue)
                    {
                        if (TV.CompositeValue[0].ByteValue[0] != 0xFF &&
                            TV.CompositeValue[0].ByteValue[1] != 0xFF &&
                            TV.CompositeValue[2].ByteValue[0] != 0xFF)
                        {
                            string t_starttime = string.Format("{0}:{1}", TV.CompositeValue[0].ByteValue[0].ToString("00"), TV.CompositeValue[0].ByteValue[1].ToString("00"));
                            int t_rate = TV.CompositeValue[2].ByteValue[0];
                            string t_rateString = string.Format("Rate {0}", t_rate);
                            this.DtbPasDayProfType1.Rows.Add(new object[] { t_starttime, t_rateString, t_rate });
                        }
                    }

                    foreach (TemplateValue TV in activityCalendarItem.AttributeList[8].Value.CompositeValue[1].CompositeValue[1].CompositeValue)
                    {
                        if (TV.CompositeValue[0].ByteValue[0] != 0xFF &&
                            TV.CompositeValue[0].ByteValue[1] != 0xFF &&
                            TV.CompositeValue[2].ByteValue[0] != 0xFF)
                        {
                            string t_starttime = string.Format("{0}:{1}", TV.CompositeValue[0].ByteValue[0].ToString("00"), TV.CompositeValue[0].ByteValue[1].ToString("00"));
                            int t_rate = TV.CompositeValue[2].ByteValue[0];
                            string t_rateString = string.Format("Rate {0}", t_rate);
                            this.DtbPasDayProfType2.Rows.Add(new object[] { t_starttime, t_rateString, t_rate });
                        }
                    }

                    foreach (TemplateValue TV in activityCalendarItem.AttributeList[8].Value.CompositeValue[2].CompositeValue[1].CompositeValue)
                    {
                        if (TV.CompositeValue[0].ByteValue[0] != 0xFF &&
                            TV.CompositeValue[0].ByteValue[1] != 0xFF &&
                            TV.CompositeValue[2].ByteValue[0] != 0xFF)
                        {
                            string t_starttime = string.Format("{0}:{1}", TV.CompositeValue[0].ByteValue[0].ToString("00"), TV.CompositeValue[0].ByteValue[1].ToString("00"));
                            int t_rate = TV.CompositeValue[2].ByteValue[0];
                            string t_rateString = string.Format("Rate {0}", t_rate);
                            this.DtbPasDayProfType3.Rows.Add(new object[] { t_starttime, t_rateString, t_rate });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the name box is editable. The text must be exactly four digits: "0042" is
        /// accepted and stored as the passive name, while "42" cancels validation so focus stays in
        /// the box. The main screen's menu enablement follows the result.
        /// </summary>
        private void txtCalendarName_Validating(object sender, CancelEventArgs e)
        {
            if (!this.txtCalendarName.Properties.ReadOnly)
            {
                Regex r = new Regex(@"^[0-9]{4}$");

                if (!r.Match(this.txtCalendarName.Text).Success)
                {
                    e.Cancel = true;
                }
                else
                {
                    this.PassiveCalendarName = this.txtCalendarName.Text;
                }
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
            }

        }

        private void btnAddSwitchTime_Click(object sender, EventArgs e)
        {
            AddSwitchTimeOperation();
        }

        private void btnRemoveSwitchTime_Click(object sender, EventArgs e)
        {
            RemoveSwitchTimeOperation();
        }

        /// <summary>
        /// With no rows, the hour and minute combos are forced to 00 and locked, so the first
        /// switch time of any day type is always 00:00.
        /// </summary>
        private void dgvDayTypeSetting_RowCountChanged(object sender, EventArgs e)
        {
            if (this.dgvDayTypeSetting.DataRowCount <= 0)
            {
                this.cboHour.SelectedIndex = 0;
                this.cboMinute.SelectedIndex = 0;
                this.cboHour.Enabled = false;
                this.cboMinute.Enabled = false;
            }
            else
            {
                this.cboHour.Enabled = true;
                this.cboMinute.Enabled = true;
            }
        }

        /// <summary>
        /// Adds a switch time from the combos, up to five rows per day type. The schedule panel is
        /// enabled only in the writable passive state, so the result goes into the passive table
        /// for the selected day type.
        /// </summary>
        private void AddSwitchTimeOperation()
        {
            if (DtbSourceDayProfile.Rows.Count < 5)
            {
                string time = string.Format("{0}:{1}", this.cboHour.EditValue.ToString(), this.cboMinute.EditValue.ToString());
                string strRate = this.cboRate.EditValue.ToString();
                int intRate = -1;
                // The rate combo offers Rate 1 to 4. Any text outside the listed cases maps to -1.
                switch (strRate)
                {
                    case "Rate 1": intRate = 1; break;
                    case "Rate 2": intRate = 2; break;
                    case "Rate 3": intRate = 3; break;
                    case "Rate 4": intRate = 4; break;
                    case "Rate 5": intRate = 5; break;
                    case "Rate 6": intRate = 6; break;
                    default: intRate = -1; break;
                }
                // A matching time shows message 1006. The method returns only when the dialog
                // result is OK; otherwise the loop continues and the row is added.
                foreach (DataRow dr in DtbSourceDayProfile.Rows)
                {
                    if (dr["starttime"].ToString() == time)
                    {
                        if (SMEvaProMessageBox.ShowMessage("1006") == DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
                // Times are zero-padded "HH:mm", so sorting the text gives time order: "09:15"
                // sorts before "13:00".
                DtbSourceDayProfile.Rows.Add(new object[] { time, strRate, intRate });
                DataView DVtemp = DtbSourceDayProfile.DefaultView;
                DVtemp.Sort = "starttime ASC";
                switch (this.cboDayProfile.SelectedIndex)
                {
                    case 0:
                        // ToTable builds a new sorted table. The passive field and the source
                        // field both point to it, and the grid is rebound below.
                        DtbSourceDayProfile = DtbPasDayProfType1 = DVtemp.ToTable();
                        break;
                    case 1:
                        DtbSourceDayProfile = DtbPasDayProfType2 = DVtemp.ToTable();
                        break;
                    case 2:
                        DtbSourceDayProfile = DtbPasDayProfType3 = DVtemp.ToTable();
                        break;

                }
                this.dgcDayTypeSetting.DataSource = DtbSourceDayProfile;

            }
            else
            {
                // Message 1005 is shown when five rows already exist.
                SMEvaProMessageBox.ShowMessage("1005");
            }
        }

        /// <summary>
        /// Removes the focused row, then rebuilds a sorted copy and rebinds it, like the add path.
        /// </summary>
        private void RemoveSwitchTimeOperation()
        {
            if (this.DtbSourceDayProfile.Rows.Count > 0)
            {
                int currRowIdx = this.dgvDayTypeSetting.GetFocusedDataSourceRowIndex();
                // While other rows exist, the first row (00:00, because of the row-count handler)
                // cannot be removed. It can be removed once it is the only row left.
                if (this.DtbSourceDayProfile.Rows.Count > 1 && currRowIdx == 0)
                {
                    return;
                }
                this.DtbSourceDayProfile.Rows.RemoveAt(currRowIdx);
                //Sort 
                DataView DVtemp = this.DtbSourceDayProfile.DefaultView;
                DVtemp.Sort = "starttime ASC";
                switch (this.cboDayProfile.SelectedIndex)
                {
                    case 0:
                        this.DtbSourceDayProfile = this.DtbPasDayProfType1 = DVtemp.ToTable();
                        break;
                    case 1:
                        this.DtbSourceDayProfile = this.DtbPasDayProfType2 = DVtemp.ToTable();
                        break;
                    case 2:
                        this.DtbSourceDayProfile = this.DtbPasDayProfType3 = DVtemp.ToTable();
                        break;

                }
                this.dgcDayTypeSetting.DataSource = this.DtbSourceDayProfile;

                // Focus moves to the last row after rebinding.
                this.dgvDayTypeSetting.FocusedRowHandle = this.dgvDayTypeSetting.DataRowCount - 1;
            }
        }

        #region Special Day Setting

        /// <summary>
        /// Builds the special-day column layout once and clones it for the active and passive
        /// tables, which start empty.
        /// </summary>
        private void InitSpecialDayTable()
        {
            this.DtbSourceSpecialDay = new DataTable();
            this.DtbSourceSpecialDay.Columns.Add("number", typeof(int)); //no
            this.DtbSourceSpecialDay.Columns.Add("date", typeof(string)); //Date
            this.DtbSourceSpecialDay.Columns.Add("everyyear", typeof(bool)); //everyYear
            this.DtbSourceSpecialDay.Columns.Add("daytype", typeof(string)); //daytype
            this.DtbSourceSpecialDay.Columns.Add("dayid", typeof(int)); //daytypeid

            this.DtbActiveSpecialDay = this.DtbSourceSpecialDay.Clone();
            this.DtbPassiveSpecialDay = this.DtbSourceSpecialDay.Clone();
        }

        /// <summary>
        /// Loads active special days, skipping entries whose day id is 0xFF. Rows are numbered
        /// consecutively from 1 in the order they appear.
        /// </summary>
        private void SetActiveSpecialDay(TemplateItem activeSpecialDayItem)
        {
            if (activeSpecialDayItem != null)
            {
                int counter = 1;
                foreach (TemplateValue TV in activeSpecialDayItem.AttributeList[1].Value.CompositeValue)
                {
                    UInt16 t_index = BitConverter.ToUInt16(TV.CompositeValue[0].ByteValue, 0);
                    byte t_dayid = TV.CompositeValue[2].ByteValue[0];
                    if (t_dayid != 0xFF)
                    {
                        // Both year bytes being 0xFF marks a date that repeats every year.
                        bool t_everyYear = TV.CompositeValue[1].ByteValue[0] == 0xFF && TV.CompositeValue[1].ByteValue[1] == 0xFF;
                        int t_year = (TV.CompositeValue[1].ByteValue[0] << 8) | TV.CompositeValue[1].ByteValue[1];
                        // The year is clamped into 2000 to 2099 so DateTime can be built. An
                        // every-year date reads 0xFFFF = 65535 and becomes 2000, which is a leap
                        // year, so 29 February still builds.
                        if (t_year > 2099 || t_year < 2000)
                        {
                            t_year = 2000;
                        }
                        int t_day = TV.CompositeValue[1].ByteValue[3];
                        int t_month = TV.CompositeValue[1].ByteValue[2];
                        DateTime t_date = new DateTime(t_year, t_month, t_day);
                        string t_date_str;
                        // For every-year dates, the placeholder year is replaced by the literal
                        // text "yyyy", for example "05/03/yyyy".
                        if (t_everyYear)
                        {
                            t_date_str = t_date.ToString("dd'/'MM");
                            t_date_str += "/yyyy";
                        }
                        else
                        {
                            t_date_str = t_date.ToString("dd'/'MM'/'yyyy");
                        }
                        string t_daytype = string.Empty;
                        // Day ids 0 to 2 map to the Day Type names. Any other id leaves the
                        // day-type text empty.
                        switch (t_dayid)
                        {
                            case 0x00: t_daytype = "Day Type 1"; break;
                            case 0x01: t_daytype = "Day Type 2"; break;
                            case 0x02: t_daytype = "Day Type 3"; break;
                        }
                        this.DtbActiveSpecialDay.Rows.Add(new object[] { counter, t_date_str, t_everyYear, t_daytype, t_dayid });
                        counter++;
                    }
                }

            }
        }

        /// <summary>
        /// Same decoding as the active table, but rows are numbered from the stored index plus one,
        /// so index 0 shows as No. 1.
        /// </summary>
        private void SetPassiveSpecialDay(TemplateItem passiveSpecialDayItem)
        {
            if (passiveSpecialDayItem != null)
            {
                foreach (TemplateValue TV in passiveSpecialDayItem.AttributeList[1].Value.CompositeValue)
                {
                    // ToUInt16 reads the first two index bytes in machine byte order.
                    UInt16 t_index = BitConverter.ToUInt16(TV.CompositeValue[0].ByteValue, 0);
                    byte t_dayid = TV.CompositeValue[2].ByteValue[0];
                    if (t_dayid != 0xFF)
                    {
                        bool t_everyYear = TV.CompositeValue[1].ByteValue[0] == 0xFF && TV.CompositeValue[1].ByteValue[1] == 0xFF;
                        int t_year = (TV.CompositeValue[1].ByteValue[0] << 8) | TV.CompositeValue[1].ByteValue[1];
                        if (t_year > 2099 || t_year < 2000)
                        {
                            t_year = 2000;
                        }
                        int t_month = TV.CompositeValue[1].ByteValue[2];
                        int t_day = TV.CompositeValue[1].ByteValue[3];
                        DateTime t_date = new DateTime(t_year, t_month, t_day);
                        string t_date_str;
                        if (t_everyYear)
                        {
                            t_date_str = t_date.ToString("dd'/'MM");
                            t_date_str += "/yyyy";
                        }
                        else
                        {
                            t_date_str = t_date.ToString("dd'/'MM'/'yyyy");
                        }

                        string t_daytype = string.Empty;
                        switch (t_dayid)
                        {
                            case 0x00: t_daytype = "Day Type 1"; break;
                            case 0x01: t_daytype = "Day Type 2"; break;
                            case 0x02: t_daytype = "Day Type 3"; break;
                        }
                        this.DtbPassiveSpecialDay.Rows.Add(new object[] { (t_index + 1), t_date_str, t_everyYear, t_daytype, t_dayid });
                    }
                }
            }
        }

        private void btnAddSpecialDay_Click(object sender, EventArgs e)
        {
            AddSpecialDayOperation();
        }

        private void btnRemoveSpecialDay_Click(object sender, EventArgs e)
        {
            RemoveSpecialDayOperation();
        }

        private void btnRemoveAllSpecialDay_Click(object sender, EventArgs e)
        {
            RemoveAllSpecialDayOperation();
        }

        /// <summary>
        /// Appends a special day to whichever table is bound, active or passive, up to 100 rows.
        /// Duplicates are matched on the date text, so "05/03/yyyy" and "05/03/2000" count as
        /// different dates.
        /// </summary>
        private void AddSpecialDayOperation()
        {
            if (this.DtbSourceSpecialDay.Rows.Count < 100)
            {
                string t_date_str = string.Empty;
                bool t_everyYear = this.chkEveryYear.Checked;
                string t_day_type = this.cboDayTypeSpecialDay.EditValue.ToString();
                int t_dayid = -1;

                if (t_everyYear)
                {
                    // The every-year form keeps day and month and writes the literal text "yyyy"
                    // in place of the year.
                    t_date_str = string.Format("{0:00}/{1:00}/yyyy", this.dpkSpecialDay.DateTime.Day, this.dpkSpecialDay.DateTime.Month);
                }
                else
                {
                    t_date_str = this.dpkSpecialDay.DateTime.ToString("dd'/'MM'/'yyyy");
                }
                switch (t_day_type)
                {
                    case "Day Type 1": t_dayid = 0; break;
                    case "Day Type 2": t_dayid = 1; break;
                    case "Day Type 3": t_dayid = 2; break;
                    default: t_dayid = -1; break;
                }
                foreach (DataRow dr in this.DtbSourceSpecialDay.Rows)
                {
                    // As with switch times, the method returns only if the duplicate message
                    // returns OK.
                    if (dr["date"].ToString() == t_date_str)
                    {
                        if (SMEvaProMessageBox.ShowMessage("1006") == DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
                // The number starts as 0 and is then rewritten for every row, giving 1 to n in
                // table order.
                this.DtbSourceSpecialDay.Rows.Add(new object[] { 0, t_date_str, t_everyYear, t_day_type, t_dayid });
                for (int i = 0; i < this.DtbSourceSpecialDay.Rows.Count; i++)
                {
                    this.DtbSourceSpecialDay.Rows[i]["number"] = (i + 1);
                }
            }
            else
            {
                // Message 1008 is shown at the 100-row limit.
                SMEvaProMessageBox.ShowMessage("1008");
            }
        }

        /// <summary>
        /// Removes the focused row of the bound table and renumbers the rest from 1.
        /// </summary>
        private void RemoveSpecialDayOperation()
        {
            if (DtbSourceSpecialDay.Rows.Count > 0)
            {
                int CurrRowIndex = this.dgvSpecialDay.GetFocusedDataSourceRowIndex();
                DtbSourceSpecialDay.Rows.RemoveAt(CurrRowIndex);
                for (int i = 0; i < this.DtbSourceSpecialDay.Rows.Count; i++)
                {
                    this.DtbSourceSpecialDay.Rows[i]["number"] = (i + 1);
                }
            }
        }

        /// <summary>
        /// After a Yes to message 4004, clears the table for the current calendar type. The grid is
        /// bound to that same table object, so it empties too.
        /// </summary>
        private void RemoveAllSpecialDayOperation()
        {
            if (DtbSourceSpecialDay.Rows.Count > 0)
            {
                if (SMEvaProMessageBox.ShowMessage("4004") == DialogResult.Yes)
                {
                    if (this.cboCalendarType.SelectedIndex == 0)
                    {
                        this.DtbActiveSpecialDay.Rows.Clear();
                    }
                    else
                    {
                        this.DtbPassiveSpecialDay.Rows.Clear();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// True while the read/program checkbox is checked.
        /// </summary>
        public bool isCalendarEnabled
        {
            get
            {
                return (this.chkEnabledCalendar.Checked);
            }
        }

        /// <summary>
        /// Colours the calendar tab header green when the checkbox is checked and dark gray
        /// otherwise.
        /// </summary>
        public void SetCalendarEnabled()
        {
            if (this.chkEnabledCalendar.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_CalendarTabPageSMW110(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_CalendarTabPageSMW110(Color.DarkGray, Color.DarkGray);
            }
        }

        /// <summary>
        /// Calling SetCalendarEnabled directly applies the colour even when Checked did not change
        /// and therefore raised no CheckedChanged event.
        /// </summary>
        public void SetCalendarEnabledByConfig(bool isEnabled)
        {
            this.chkEnabledCalendar.Checked = isEnabled;
            SetCalendarEnabled();
        }

        /// <summary>
        /// Write-only. The value takes effect the next time the writable passive state is applied.
        /// </summary>
        public bool DemandIntervalEnabled
        {
            set
            {
                _DemandIntervalEnabled = value;
            }
        }
        
        private void chkEnabledCalendar_CheckedChanged(object sender, EventArgs e)
        {
            SetCalendarEnabled();
        }

        /// <summary>
        /// Rebuilds the minute choices from 0 in steps of the interval, below 60. "15" gives 00,
        /// 15, 30, 45; "5" gives twelve entries from 00 to 55; "60" gives only 00.
        /// </summary>
        private void InitSwitchTimeMinute(string minute)
        {
            this.cboMinute.Properties.Items.Clear();
            int interval = Convert.ToInt32(minute);
            for (int i = 0; i < 60; i = i + interval)
            {
                this.cboMinute.Properties.Items.Add(i.ToString().PadLeft(2, '0'));
            }
        }

        /// <summary>
        /// Replaces captions with entries from the language table for the main screen's country
        /// code.
        /// </summary>
        public void SetLang()
        {
            this.chkEnabledCalendar.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblCalendarType.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_calendar_type_label", SC2000_Main.MainSC.CountryCode);
            this.grpCalendarSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_calendar_setting_group", SC2000_Main.MainSC.CountryCode);
            this.lblCalendarName.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_calendar_name_label", SC2000_Main.MainSC.CountryCode);

            this.chkEnableActivateCalendarDate.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_enable_activate_calendar_date_checkbox", SC2000_Main.MainSC.CountryCode);

            this.grpDayProfileSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_profile_setting_group", SC2000_Main.MainSC.CountryCode);
            this.lblDemandInterval.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_demand_interval_label", SC2000_Main.MainSC.CountryCode);
            this.lblDemandType.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_demand_type_label", SC2000_Main.MainSC.CountryCode);
            this.lblDayTypeDayProfileSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_type_label", SC2000_Main.MainSC.CountryCode);
            this.lblDayTypeRemark.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_type_remark_label", SC2000_Main.MainSC.CountryCode);
            this.lblDaySchedule.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_schedule_group_label", SC2000_Main.MainSC.CountryCode);
            this.lblRate.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_rate_label", SC2000_Main.MainSC.CountryCode);
            this.lblSwitchTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_switch_time_label", SC2000_Main.MainSC.CountryCode);
            this.lblHHmm.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_hh_mm_label", SC2000_Main.MainSC.CountryCode);
            this.btnAddSwitchTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_schedule_add_button", SC2000_Main.MainSC.CountryCode);
            this.btnRemoveSwitchTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_schedule_remove_button", SC2000_Main.MainSC.CountryCode);
            this.col_dayschedule_rate.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_dayschedule_starttime.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column", SC2000_Main.MainSC.CountryCode);

            this.grpSpecialDaySetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_setting_group", SC2000_Main.MainSC.CountryCode);
            this.lblDateSpecialDay.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_date_label", SC2000_Main.MainSC.CountryCode);
            this.chkEveryYear.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblDayTypeSpecialDay.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_label", SC2000_Main.MainSC.CountryCode);
            this.btnAddSpecialDay.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_add_button", SC2000_Main.MainSC.CountryCode);
            this.btnRemoveSpecialDay.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_remove_button", SC2000_Main.MainSC.CountryCode);
            this.btnRemoveAllSpecialDay.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_remove_all_button", SC2000_Main.MainSC.CountryCode);
            this.col_special_day_no.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_special_day_date.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_date_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_special_day_every_year.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_special_day_day_type.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.btnInsert.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_insert_button", SC2000_Main.MainSC.CountryCode);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // The focused row handle is used as the insert position.
            InsertSpecialDayOperation(this.dgvSpecialDay.FocusedRowHandle);
        }

        /// <summary>
        /// Works like AddSpecialDayOperation, but the new row is inserted at the focused position,
        /// pushing the focused row down. An empty table gets the row appended. All rows are then
        /// renumbered.
        /// </summary>
        private void InsertSpecialDayOperation(int FocusedRowIndex)
        {
            if (this.DtbSourceSpecialDay.Rows.Count < 100)
            {
                string t_date_str = string.Empty;
                bool t_everyYear = this.chkEveryYear.Checked;
                string t_day_type = this.cboDayTypeSpecialDay.EditValue.ToString();
                int t_dayid = -1;

                if (t_everyYear)
                {
                    t_date_str = string.Format("{0:00}/{1:00}/yyyy", this.dpkSpecialDay.DateTime.Day, this.dpkSpecialDay.DateTime.Month);
                }
                else
                {
                    t_date_str = this.dpkSpecialDay.DateTime.ToString("dd'/'MM'/'yyyy");
                }
                switch (t_day_type)
                {
                    case "Day Type 1": t_dayid = 0; break;
                    case "Day Type 2": t_dayid = 1; break;
                    case "Day Type 3": t_dayid = 2; break;
                    default: t_dayid = -1; break;
                }

                foreach (DataRow dr in this.DtbSourceSpecialDay.Rows)
                {
                    if (dr["date"].ToString() == t_date_str)
                    {
                        if (SMEvaProMessageBox.ShowMessage("1006") == DialogResult.OK)
                        {
                            return;
                        }
                    }
                }

                DataRow drnew;
                drnew = this.DtbSourceSpecialDay.NewRow();
                drnew.ItemArray = new object[] { 0, t_date_str, t_everyYear, t_day_type, t_dayid };

                if (this.DtbSourceSpecialDay.Rows.Count <= 0)
                    this.DtbSourceSpecialDay.Rows.Add(drnew);
                else
                    this.DtbSourceSpecialDay.Rows.InsertAt(drnew, FocusedRowIndex);

                for (int i = 0; i < this.DtbSourceSpecialDay.Rows.Count; i++)
                {
                    this.DtbSourceSpecialDay.Rows[i]["number"] = (i + 1);
                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1008");
            }
        }

        /// <summary>
        /// Writes the current edits into the template items first, so the popup, which gets every
        /// template item whose Screen is "Calendar", sees them.
        /// </summary>
        private void btnBatchSetting_Click(object sender, EventArgs e)
        {
            UpdateCalendarSettingList();
            PopupCalendarBatchSettingSMW110 popup = new PopupCalendarBatchSettingSMW110(SC2140_MeterSetting.SettingTemplate.ItemList.Where(Item => Item.Screen == "Calendar").ToList());
            popup.ShowDialog();
        }
    }
}
