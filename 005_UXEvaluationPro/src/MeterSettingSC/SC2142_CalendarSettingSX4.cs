/*
 * Edits the activity calendar and special-day settings of a meter template. It reads the calendar
 * items of a TemplateItem list into in-memory DataTables, lets the user edit the passive calendar,
 * and encodes the passive tables back into the items' byte values. SetCalendarSettingList is the
 * entry point: it decodes the names, the activation date, three active and three passive day
 * profiles and both special-day tables, then binds one day-profile table and one special-day table
 * to the grids. The calendar-type and day-type combos only change which of these tables
 * DtbSourceDayProfile and DtbSourceSpecialDay point at, so each add, insert and remove works on
 * the table that is currently bound. UpdateCalendarSettingList must be called after editing to
 * write the passive data and the demand interval back into CalendarItemList.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static MEATH.DLMSMeter;
using MEATH.SMDLMS;
using static MEATH.SMTemplate;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

#pragma warning disable 0219

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2142_CalendarSettingSX4 : UserControl
    {
        /// <summary>
        /// The list passed to SetCalendarSettingList. It stays null until the first non-empty load,
        /// and cboCalendarType_SelectedIndexChanged and UpdateCalendarSettingList check for that
        /// before doing anything.
        /// </summary>
        public List<TemplateItem> CalendarItemList;

        /// <summary>
        /// Four-digit names decoded as 16-bit big-endian numbers, the active one from attribute
        /// index 1 and the passive one from attribute index 5. PassiveCalendarName is also set by
        /// txtCalendarName_Validating and is written back by UpdateCalendarSettingList.
        /// </summary>
        public string ActiveCalendarName;
        public string PassiveCalendarName;
        /// <summary>
        /// Minutes between selectable switch times, kept as the text shown in cboDemandInterval.
        /// SetDemandInterval overwrites it on load, and SelectDemandIntervalOperation overwrites it
        /// on a confirmed change.
        /// </summary>
        public string DemandInterval = "15";
        public string DemandType = "1";

        /// <summary>
        /// The activation date as "dd/MM/yyyy". UpdateCalendarSettingList sets it to an empty
        /// string when activation is switched off.
        /// </summary>
        public string ActivateCalendarDateString;
        /// <summary>
        /// Whichever of the six day-profile tables is bound to dgcDayTypeSetting. Add and remove
        /// edit this reference and then replace the matching passive table with a sorted copy.
        /// </summary>
        private DataTable DtbSourceDayProfile;

        /// <summary>
        /// Switch-time tables per day type for the active calendar. They are filled only from
        /// attribute index 4 on load and are never encoded back.
        /// </summary>
        public DataTable DtbActDayProfType1;
        public DataTable DtbActDayProfType2;
        public DataTable DtbActDayProfType3;

        /// <summary>
        /// Passive calendar tables. The schedule panel edits these, at most five rows each, and
        /// UpdateCalendarSettingList encodes them into attribute index 8.
        /// </summary>
        public DataTable DtbPasDayProfType1;
        public DataTable DtbPasDayProfType2;
        public DataTable DtbPasDayProfType3;

        /// <summary>
        /// Whichever special-day table is bound to dgcSpecialDay. Unlike the day profiles, edits
        /// change this table's rows in place, so the active or passive table itself changes.
        /// </summary>
        private DataTable DtbSourceSpecialDay;

        /// <summary>
        /// Special-day rows. Only the passive table is written back, into the item with OBIS
        /// 0.0.11.0.1.255.
        /// </summary>
        public DataTable DtbActiveSpecialDay;
        public DataTable DtbPassiveSpecialDay;

        /// <summary>
        /// Builds the tables before any state change, because SetGUIState and the event handlers
        /// read them. The control ends up disabled until SetCalendarSettingList loads data.
        /// </summary>
        public SC2142_CalendarSettingSX4()
        {
            InitializeComponent();
            // Setting index 0 raises cboCalendarType_SelectedIndexChanged, which does nothing here
            // because CalendarItemList is still null.
            cboCalendarType.SelectedIndex = 0;
            InitDayProfileTable();
            InitSpecialDayTable();
            // DEFAULT resets every combo to its first item, and CALENDAR_ITEM_UNLOAD then disables
            // the whole control. The unload call must come second so that it decides Enabled.
            SetGUIState("DEFAULT");
            SetGUIState("CALENDAR_ITEM_UNLOAD");

            // In manufacturing mode the user cannot change the read/program check box, but
            // SetCalendarEnabledByConfig can still set it.
            chkEnabledCalendar.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// SetGUIState
        /// </summary>
        /// <param name="state"></param>
        public void SetGUIState(string state)
        {
            // ACTIVE_CALENDAR, the two load states and the default case return at once. Only
            // PASSIVE_CALENDAR breaks out of the switch and goes on to the access check below,
            // which decides how much of the passive calendar is editable.
            switch (state)
            {
                case "CALENDAR_ITEM_UNLOAD":
                    // Unbinding both grids leaves the tables intact. SetCalendarSettingList or the
                    // combo handlers bind them again.
                    dgcDayTypeSetting.DataSource = null;
                    dgcSpecialDay.DataSource = null;
                    this.Enabled = false;
                    return;

                case "CALENDAR_ITEM_LOADED":
                    // Seeds the special-day picker with today so Add and Insert always have a
                    // date. This also raises dpkSpecialDay_EditValueChanged, which locks Every
                    // Year on 29 February.
                    dpkSpecialDay.DateTime = System.DateTime.Now;
                    this.Enabled = true;
                    return;

                // Read-only view, used for the active calendar and for "R" access on the passive
                // one. The activation panel is disabled, but dpkActiveDate still follows the check
                // box so the date reads as on or off.
                case "ACTIVE_CALENDAR":
                    txtCalendarName.Properties.ReadOnly = true;
                    pnlDayScheduleSetting.Enabled = false;
                    pnlSpecialDaySetting.Enabled = false;
                    pnlActivateCalendarDate.Enabled = false;
                    dpkActiveDate.Enabled = chkEnableActivateCalendarDate.Checked;
                    cboDemandInterval.Enabled = false;
                    cboDemandType.Enabled = false;
                    return;

                case "PASSIVE_CALENDAR":
                    break;

                default:
                    // Setting these indices raises the combos' change events: cboDayProfile
                    // rebinds the grid, and cboCalendarType swaps tables once CalendarItemList is
                    // set.
                    cboCalendarType.SelectedIndex = 0;
                    cboDayProfile.SelectedIndex = 0;
                    cboRate.SelectedIndex = 0;
                    cboHour.SelectedIndex = 0;
                    cboMinute.SelectedIndex = 0;
                    cboDayTypeSpecialDay.SelectedIndex = 0;

                    // The editing panels start disabled. Only the "R/W" path of PASSIVE_CALENDAR
                    // enables them.
                    pnlDayScheduleSetting.Enabled = false;
                    pnlSpecialDaySetting.Enabled = false;

                    grpCalendarSetting.Enabled = true;
                    grpDayProfileSetting.Enabled = true;
                    grpSpecialDaySetting.Enabled = true;
                    return;
            }

            // PASSIVE_CALENDAR requires a loaded CalendarItemList that contains this activity
            // calendar item, because item is used directly below.
            TemplateItem item = CalendarItemList.Where(i => i.Obis == "0.0.13.0.0.255").FirstOrDefault();
            string access = string.Empty;

            // AuthorizeLevel 1 to 4 selects the matching access string of attribute index 5. Any
            // other level leaves access empty, which hits the default case below and returns with
            // the controls unchanged.
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1:
                    access = item.AttributeList[5].AccessLn1;
                    break;

                case 2:
                    access = item.AttributeList[5].AccessLn2;
                    break;

                case 3:
                    access = item.AttributeList[5].AccessLn3;
                    break;

                case 4:
                    access = item.AttributeList[5].AccessLn4;
                    break;
            }

            // These are exact matches: "N" hides everything, "R" shows the passive calendar
            // read-only like the active one, and "R/W" enables editing. Any other string returns
            // with the controls as they were.
            switch (access)
            {
                case "N":
                    SetGUIState("CALENDAR_ITEM_UNLOAD");
                    return;

                case "R":
                    SetGUIState("ACTIVE_CALENDAR");
                    return;

                case "R/W":
                    break;

                default:
                    return;
            }

            // Full edit mode. Demand type stays disabled because its combo is read-only and offers
            // only the "Block" item.
            txtCalendarName.Properties.ReadOnly = false;
            pnlDayScheduleSetting.Enabled = true;
            pnlSpecialDaySetting.Enabled = true;

            pnlActivateCalendarDate.Enabled = true;
            dpkActiveDate.Enabled = chkEnableActivateCalendarDate.Checked;
            cboDemandInterval.Enabled = true;
            cboDemandType.Enabled = false;
        }

        /// <summary>
        /// SetCalendarSettingList
        /// </summary>
        /// <param name="calendarItemList"></param>
        public void SetCalendarSettingList(List<TemplateItem> calendarItemList)
        {
            // Detaching this handler stops SetDemandInterval's Text assignment from prompting the
            // user and clearing the passive tables. The handler is attached again right after that
            // call.
            cboDemandInterval.Properties.EditValueChanging -= cboDemandInterval_Properties_EditValueChanging;

            // All eight tables are emptied in place, keeping the same objects the grids and the
            // source fields may reference. This stops a reload from appending to old rows.
            DtbActDayProfType1.Rows.Clear();
            DtbActDayProfType2.Rows.Clear();
            DtbActDayProfType3.Rows.Clear();
            DtbPasDayProfType1.Rows.Clear();
            DtbPasDayProfType2.Rows.Clear();
            DtbPasDayProfType3.Rows.Clear();
            DtbActiveSpecialDay.Rows.Clear();
            DtbPassiveSpecialDay.Rows.Clear();

            // An empty list skips this block and reaches CALENDAR_ITEM_UNLOAD at the end.
            if (calendarItemList.Count > 0)
            {
                SetGUIState("DEFAULT");

                CalendarItemList = calendarItemList;

                // Four items are looked up by OBIS code, and the calendar tables also by interface
                // class. data must be present because it is dereferenced below; the other three
                // may be null, and their setters handle that.
                TemplateItem demandinterval = CalendarItemList.Where(Item => Item.Obis == "1.0.0.8.0.255").FirstOrDefault();
                TemplateItem data           = CalendarItemList.Where(Item => Item.InterfaceClass == (int)DLMSInterfaceClass.ACTIVITY_CALENDAR &&
                                                    Item.Obis == "0.0.13.0.0.255").FirstOrDefault();
                TemplateItem specialdayact  = CalendarItemList.Where(Item => Item.InterfaceClass == (int)DLMSInterfaceClass.SPECIAL_DAYS_TABLE &&
                                                    Item.Obis == "0.0.11.0.0.255").FirstOrDefault();
                TemplateItem specialdaypas  = CalendarItemList.Where(Item => Item.InterfaceClass == (int)DLMSInterfaceClass.SPECIAL_DAYS_TABLE &&
                                                    Item.Obis == "0.0.11.0.1.255").FirstOrDefault();

                // The activity calendar item lists which meter phase/wire types support it. No
                // entry, or a "N" status, for the current template's phase/wire hides the whole page.
                if (data.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault()?.SupportStatus.Contains("N") ?? true)
                {
                    SetGUIState("CALENDAR_ITEM_UNLOAD");
                    return;
                }

                // Access to attribute index 5 of the activity calendar decides whether the page
                // loads at all. It is the same attribute that SetGUIState checks for the passive
                // view.
                string access = string.Empty;

                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        access = data.AttributeList[5].AccessLn1;
                        break;

                    case 2:
                        access = data.AttributeList[5].AccessLn2;
                        break;

                    case 3:
                        access = data.AttributeList[5].AccessLn3;
                        break;

                    case 4:
                        access = data.AttributeList[5].AccessLn4;
                        break;
                }

                // Unlike the exact match in SetGUIState, Contains treats any access string holding
                // "N" as no access.
                if (access.Contains("N"))
                {
                    SetGUIState("CALENDAR_ITEM_UNLOAD");
                    return;
                }

                // DemandInterval is decoded first, so the combo shows the stored value before the
                // change prompt is attached again.
                SetDemandInterval(demandinterval);
                cboDemandInterval.Properties.EditValueChanging += cboDemandInterval_Properties_EditValueChanging;

                // These three decodes must all finish before the binding below, so the grids show
                // filled tables.
                SetActivityCalendar(data);
                SetActiveSpecialDay(specialdayact);
                SetPassiveSpecialDay(specialdaypas);
                // The view always starts on the active calendar with Day Type 1, matching the
                // combo reset to index 0 by DEFAULT.
                DtbSourceDayProfile = DtbActDayProfType1;
                dgcDayTypeSetting.DataSource = DtbSourceDayProfile;
                DtbSourceSpecialDay = DtbActiveSpecialDay;
                dgcSpecialDay.DataSource = DtbSourceSpecialDay;
                // LOADED enables the control, and ACTIVE_CALENDAR then makes it read-only, because
                // index 0 of cboCalendarType is the active calendar.
                SetGUIState("CALENDAR_ITEM_LOADED");
                SetGUIState("ACTIVE_CALENDAR");

                // Refreshes the tab header colour from the read/program check box, which loading
                // does not otherwise update.
                SetCalendarEnabled();
                return;
            }

            SetGUIState("CALENDAR_ITEM_UNLOAD");
            return;
        }

        /// <summary>
        /// UpdateCalendarSettingList
        /// </summary>
        public void UpdateCalendarSettingList()
        {
            // Does nothing before a successful load. Only the passive data and the demand interval
            // are encoded; the active tables are never written.
            if (CalendarItemList != null)
            {
                //Activity Calendar
                TemplateItem data = CalendarItemList.Where(Item => Item.InterfaceClass == (int)DLMSInterfaceClass.ACTIVITY_CALENDAR && Item.Obis == "0.0.13.0.0.255").FirstOrDefault();

                // Nothing is written back unless the page was loaded, which needs attribute 5 of
                // the activity calendar to be accessible at the current level.
                if (!CheckAccessRight(data.AttributeList[5]))
                {
                    return;
                }

                //Demand Interval
                TemplateItem demandinterval = CalendarItemList.Where(Item => Item.Obis == "1.0.0.8.0.255").FirstOrDefault();

                // The demand-interval item is optional. When attribute index 0 is accessible, its
                // attribute index 1 is re-encoded from the DemandInterval text using the item's
                // own data type, length and octet-string type.
                if (demandinterval != null)
                {
                    if (CheckAccessRight(demandinterval.AttributeList[0]))
                        demandinterval.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(DemandInterval, demandinterval.AttributeList[1].Value.DataType,
                            demandinterval.AttributeList[1].Value.DataLength, demandinterval.AttributeList[1].Value.OctetStringType);
                }

                // Access to attribute index 0 of the activity calendar gates every
                // passive-calendar write below.
                if (CheckAccessRight(data.AttributeList[0]))
                {
                    // Example: the name "1234" parses to 1234, formats as hex "04D2" and becomes
                    // the bytes 0x04, 0xD2, which SetActivityCalendar decodes back to 1234. An
                    // empty name writes two zero bytes.
                    if (PassiveCalendarName != string.Empty)
                    {
                        string na1 = Convert.ToInt32(PassiveCalendarName, 10).ToString("X4"); //สร้าง array c1 c2 (0000 - 9999)
                        byte na2 = Convert.ToByte(na1.Substring(0, 2), 16);
                        byte na3 = Convert.ToByte(na1.Substring(2, 2), 16);
                        data.AttributeList[5].Value.ByteValue = new byte[] { na2, na3 };
                    }
                    else
                    {
                        data.AttributeList[5].Value.ByteValue = new byte[2];
                    }

                    // Attribute index 8 holds three day profiles in the order Day Type 1 to 3.
                    // Element 1 of each is its list of slots, so the number of slots comes from
                    // the template, not from the table.
                    TemplateValue weekDP1 = data.AttributeList[8].Value.CompositeValue[0].CompositeValue[1];

                    // Rows fill slots from the front and the rest are blanked. With three rows and
                    // five slots, i = 0 to 2 take rows 0 to 2, and i = 3 and 4 are blanked.
                    for (int i = 0; i < weekDP1.CompositeValue.Count; i++)
                    {
                        TemplateValue W = weekDP1.CompositeValue[i];

                        if (DtbPasDayProfType1.Rows.Count - i <= 0)
                        {
                            // A blank slot has 0xFF hour, minute and rate bytes, which
                            // SetActivityCalendar skips when reading. GetBytes(-1) gives four 0xFF
                            // bytes.
                            W.CompositeValue[0].ByteValue = new byte[] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
                            W.CompositeValue[1].ByteValue = new byte[] { 255, 255, 255, 255, 255, 255 };
                            W.CompositeValue[2].ByteValue = BitConverter.GetBytes(-1);
                        }
                        else
                        {
                            // "starttime" is "HH:mm", so "07:30" gives hour byte 7 and minute byte
                            // 30, followed by ten 0xFF bytes. The tariff is written as a two-byte
                            // short: tariff 3 becomes {3, 0} on a little-endian machine, and the
                            // reader takes byte 0.
                            string[] timestr = DtbPasDayProfType1.Rows[i]["starttime"].ToString().Split(':');
                            byte rate = Convert.ToByte(DtbPasDayProfType1.Rows[i]["tariff"]);
                            W.CompositeValue[0].ByteValue = new byte[] { Convert.ToByte(timestr[0]), Convert.ToByte(timestr[1]), 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
                            // Every filled slot gets this same fixed six-byte value.
                            W.CompositeValue[1].ByteValue = new byte[] { 0, 0, 10, 0, 100, 255 };
                            W.CompositeValue[2].ByteValue = BitConverter.GetBytes((short)rate);
                        }
                    }

                    // Day Type 2 is encoded exactly like Day Type 1, from DtbPasDayProfType2.
                    TemplateValue weekDP2 = data.AttributeList[8].Value.CompositeValue[1].CompositeValue[1];

                    for (int i = 0; i < weekDP2.CompositeValue.Count; i++)
                    {
                        if (DtbPasDayProfType2.Rows.Count - i <= 0)
                        {
                            TemplateValue W = weekDP2.CompositeValue[i];
                            W.CompositeValue[0].ByteValue = new byte[] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
                            W.CompositeValue[1].ByteValue = new byte[] { 255, 255, 255, 255, 255, 255 };
                            W.CompositeValue[2].ByteValue = BitConverter.GetBytes(-1);
                        }
                        else
                        {
                            string[] timestr = DtbPasDayProfType2.Rows[i]["starttime"].ToString().Split(':');
                            byte rate = Convert.ToByte(DtbPasDayProfType2.Rows[i]["tariff"]);
                            TemplateValue W = weekDP2.CompositeValue[i];
                            W.CompositeValue[0].ByteValue = new byte[] { Convert.ToByte(timestr[0]), Convert.ToByte(timestr[1]), 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
                            W.CompositeValue[1].ByteValue = new byte[] { 0, 0, 10, 0, 100, 255 };
                            W.CompositeValue[2].ByteValue = BitConverter.GetBytes((short)rate);
                        }
                    }

                    // Day Type 3 uses the same encoding, from DtbPasDayProfType3.
                    TemplateValue weekDP3 = data.AttributeList[8].Value.CompositeValue[2].CompositeValue[1];

                    for (int i = 0; i < weekDP3.CompositeValue.Count; i++)
                    {
                        if (DtbPasDayProfType3.Rows.Count - i <= 0)
                        {
                            TemplateValue W = weekDP3.CompositeValue[i];
                            W.CompositeValue[0].ByteValue = new byte[] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
                            W.CompositeValue[1].ByteValue = new byte[] { 255, 255, 255, 255, 255, 255 };
                            W.CompositeValue[2].ByteValue = BitConverter.GetBytes(-1);
                        }
                        else
                        {
                            string[] timestr = DtbPasDayProfType3.Rows[i]["starttime"].ToString().Split(':');
                            byte rate = Convert.ToByte(DtbPasDayProfType3.Rows[i]["tariff"]);
                            TemplateValue W = weekDP3.CompositeValue[i];
                            W.CompositeValue[0].ByteValue = new byte[] { Convert.ToByte(timestr[0]), Convert.ToByte(timestr[1]), 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
                            W.CompositeValue[1].ByteValue = new byte[] { 0, 0, 10, 0, 100, 255 };
                            W.CompositeValue[2].ByteValue = BitConverter.GetBytes((short)rate);
                        }
                    }

                    // With activation off, the first nine bytes are 0xFF. SetActivityCalendar
                    // reads this back as "off" because it checks the first four bytes.
                    if (!chkEnableActivateCalendarDate.Checked)
                    {
                        data.AttributeList[9].Value.ByteValue = new byte[] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 128, 0, 0 };
                        ActivateCalendarDateString = string.Empty;
                    }
                    else
                    {
                        // The year is written high byte first from BitConverter's little-endian
                        // bytes. 2025 is 0x07E9, GetBytes gives {0xE9, 0x07, 0, 0}, so the value
                        // starts 0x07, 0xE9, then month and day, and the time fields stay 0xFF.
                        byte[] year = BitConverter.GetBytes(dpkActiveDate.DateTime.Year);
                        byte month = Convert.ToByte(dpkActiveDate.DateTime.Month);
                        byte day = Convert.ToByte(dpkActiveDate.DateTime.Day);
                        data.AttributeList[9].Value.ByteValue = new byte[] { year[1], year[0], month, day, 255, 255, 255, 255, 255, 128, 0, 0 };
                        ActivateCalendarDateString = dpkActiveDate.DateTime.ToString("dd'/'MM'/'yyyy");
                    }

                    // Passive special days go into attribute index 1 of the 0.0.11.0.1.255 item,
                    // which must be in the list. As with the day profiles, rows fill the
                    // template's slots from the front.
                    TemplateValue specialday = CalendarItemList.Where(Item => Item.InterfaceClass == (int)DLMSInterfaceClass.SPECIAL_DAYS_TABLE && Item.Obis == "0.0.11.0.1.255").FirstOrDefault().AttributeList[1].Value;

                    for (int i = 0; i < specialday.CompositeValue.Count; i++)
                    {
                        TemplateValue S = specialday.CompositeValue[i];

                        if (DtbPassiveSpecialDay.Rows.Count - i <= 0)
                        {
                            // A blank entry keeps its index but gets an all-0xFF date and a
                            // day-type value starting with 0xFF, which SetPassiveSpecialDay skips
                            // when reading.
                            S.CompositeValue[0].ByteValue = BitConverter.GetBytes(i);
                            S.CompositeValue[1].ByteValue = new byte[] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
                            S.CompositeValue[2].ByteValue = BitConverter.GetBytes(255);
                        }
                        else
                        {
                            // The date column is "dd/MM/yyyy", so after splitting on '/' date[0]
                            // is the day, date[1] the month and date[2] the year.
                            bool everyyear = Convert.ToBoolean(DtbPassiveSpecialDay.Rows[i]["everyyear"]);
                            string[] date = DtbPassiveSpecialDay.Rows[i]["date"].ToString().Split('/');
                            // The entry index is the row position, written as a four-byte int.
                            // SetPassiveSpecialDay reads its first two bytes and shows that value
                            // plus one as the row number.
                            S.CompositeValue[0].ByteValue = BitConverter.GetBytes(i);

                            if (everyyear)
                            {
                                // For a yearly row, date[2] is the literal "yyyy" and is not
                                // parsed; the year bytes become 0xFF, 0xFF, which the readers
                                // treat as every year. Example: "25/12/yyyy" gives {255, 255, 12,
                                // 25, ...}.
                                S.CompositeValue[1].ByteValue = new byte[] { 255, 255, Convert.ToByte(date[1]), Convert.ToByte(date[0]), 255, 255, 255, 255, 255, 255, 255, 255 };
                            }
                            else
                            {
                                // Example: "01/05/2026" gives a year of 2026, which is 0x07EA, so
                                // the date starts 0x07, 0xEA, 5, 1.
                                byte[] year = BitConverter.GetBytes(Convert.ToInt32(date[2]));
                                S.CompositeValue[1].ByteValue = new byte[] { year[1], year[0], Convert.ToByte(date[1]), Convert.ToByte(date[0]), 255, 255, 255, 255, 255, 255, 255, 255 };
                            }

                            // dayid holds 0 to 2 for Day Type 1 to 3 and is written as a two-byte
                            // short.
                            S.CompositeValue[2].ByteValue = BitConverter.GetBytes((short)Convert.ToByte(DtbPassiveSpecialDay.Rows[i]["dayid"]));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CheckAccessRight
        /// </summary>
        /// <param name="attr"></param>
        /// <returns></returns>
        public bool CheckAccessRight(TemplateAttribute attr)
        {
            // Uses the same level-to-access mapping as SetGUIState. Access is refused only when
            // the string contains "N", so "R", "R/W" and the empty string from a level outside 1
            // to 4 all return true.
            string access = string.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1:
                    access = attr.AccessLn1;
                    break;

                case 2:
                    access = attr.AccessLn2;
                    break;

                case 3:
                    access = attr.AccessLn3;
                    break;

                case 4:
                    access = attr.AccessLn4;
                    break;
            }

            if (access.Contains("N"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebinds the day-profile grid to the table for the chosen day type in the calendar that
        /// is shown; calendar index 0 means active and any other index means passive. A day-type
        /// index outside 0 to 2 keeps the previous table.
        /// </summary>
        private void cboDayProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboDayProfile.SelectedIndex)
            {
                case 0:
                    if (cboCalendarType.SelectedIndex == 0)
                    {
                        DtbSourceDayProfile = DtbActDayProfType1;
                    }
                    else //1
                    {
                        DtbSourceDayProfile = DtbPasDayProfType1;
                    }
                    break;

                case 1:
                    if (cboCalendarType.SelectedIndex == 0)
                    {
                        DtbSourceDayProfile = DtbActDayProfType2;
                    }
                    else //1
                    {
                        DtbSourceDayProfile = DtbPasDayProfType2;
                    }
                    break;

                case 2:
                    if (cboCalendarType.SelectedIndex == 0)
                    {
                        DtbSourceDayProfile = DtbActDayProfType3;
                    }
                    else //1
                    {
                        DtbSourceDayProfile = DtbPasDayProfType3;
                    }
                    break;
            }

            dgcDayTypeSetting.DataSource = DtbSourceDayProfile;
            return;
        }

        /// <summary>
        /// Swaps both grids between the active and passive tables and shows the matching name,
        /// keeping the selected day type. SetGUIState runs first to set editability, and for the
        /// passive calendar that includes the access check.
        /// </summary>
        private void cboCalendarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CalendarItemList != null)
            {
                switch (cboCalendarType.SelectedIndex)
                {
                    case 0:
                        SetGUIState("ACTIVE_CALENDAR");

                        txtCalendarName.Text = ActiveCalendarName;

                        // These checks keep the previous special-day table if one was never built.
                        // After the constructor, both tables exist.
                        if (DtbActiveSpecialDay != null)
                        {
                            DtbSourceSpecialDay = DtbActiveSpecialDay;
                        }

                        switch (cboDayProfile.SelectedIndex)
                        {
                            case 0:
                                DtbSourceDayProfile = DtbActDayProfType1;
                                break;

                            case 1:
                                DtbSourceDayProfile = DtbActDayProfType2;
                                break;

                            case 2:
                                DtbSourceDayProfile = DtbActDayProfType3;
                                break;
                        }

                        break;

                    default:
                        SetGUIState("PASSIVE_CALENDAR");
                        txtCalendarName.Text = PassiveCalendarName;

                        if (DtbPassiveSpecialDay != null)
                        {
                            DtbSourceSpecialDay = DtbPassiveSpecialDay;
                        }

                        switch (cboDayProfile.SelectedIndex)
                        {
                            case 0:
                                DtbSourceDayProfile = DtbPasDayProfType1;
                                break;

                            case 1:
                                DtbSourceDayProfile = DtbPasDayProfType2;
                                break;

                            case 2:
                                DtbSourceDayProfile = DtbPasDayProfType3;
                                break;
                        }

                        break;
                }

                // Both grids are rebound only here, after the state and the source fields are
                // settled.
                dgcSpecialDay.DataSource = DtbSourceSpecialDay;

                dgcDayTypeSetting.DataSource = DtbSourceDayProfile;
            }
        }

        /// <summary>
        /// Only toggles the picker. UpdateCalendarSettingList reads the check box again when it
        /// encodes attribute index 9.
        /// </summary>
        private void chkEnableActivateCalendarDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableActivateCalendarDate.Checked)
            {
                dpkActiveDate.Enabled = true;
            }
            else
            {
                dpkActiveDate.Enabled = false;
            }
        }

        /// <summary>
        /// Decodes attribute index 1 of the demand-interval item using the item's own type and
        /// length; without the item it falls back to "15", the designer default. An empty decoded
        /// string leaves the combo text unchanged.
        /// </summary>
        private void SetDemandInterval(TemplateItem demandIntervalItem)
        {
            if (demandIntervalItem != null)
            {
                string demandInterval = DLMSConvert.ToStringValue(demandIntervalItem.AttributeList[1].Value.ByteValue, demandIntervalItem.AttributeList[1].Value.DataType,
                    demandIntervalItem.AttributeList[1].Value.DataLength, demandIntervalItem.AttributeList[1].Value.OctetStringType);
                DemandInterval = demandInterval;
            }
            else
            {
                DemandInterval = "15";
            }

            if (DemandInterval != string.Empty)
            {
                cboDemandInterval.Text = DemandInterval;
            }
        }

        private void SetDemandIntervalType(TemplateItem demandIntervalType)
        {
        }

        /// <summary>
        /// Asks for confirmation with message "4017". Yes applies the new interval, which clears
        /// all passive schedules; any other answer cancels the change, so the combo keeps its old
        /// value.
        /// </summary>
        private void cboDemandInterval_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4017") == System.Windows.Forms.DialogResult.Yes)
            {
                SelectDemandIntervalOperation(e.NewValue.ToString());
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void cboDemandInterval_Properties_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void cboDemandType_Properties_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The passive schedules are emptied because their minutes may not exist in the new minute
        /// list; the active tables are left alone. DemandInterval takes the new value only after
        /// that.
        /// </summary>
        private void SelectDemandIntervalOperation(string demandIntervalString)
        {
            DtbPasDayProfType1.Rows.Clear();
            DtbPasDayProfType2.Rows.Clear();
            DtbPasDayProfType3.Rows.Clear();

            InitSwitchTimeMinute(demandIntervalString);

            DemandInterval = demandIntervalString;
        }

        /// <summary>
        /// ActivateCalendarDateText
        /// </summary>
        public string ActivateCalendarDateText
        {
            // Returns the picker's display text, formatted "dd/MM/yyyy" by the designer, whether
            // or not activation is enabled.
            get { return dpkActiveDate.Text; }
        }

        /// <summary>
        /// DemandTypeText
        /// </summary>
        public string DemandTypeText
        {
            // Returns the text of the read-only combo, whose only item is "Block".
            get { return cboDemandType.Text; }
        }

        /// <summary>
        /// CalendarTypeText
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string CalendarTypeText(int index)
        {
            // Index 0 is "Active Calendar" and index 1 is "Passive Calendar", as set in the
            // designer.
            return cboCalendarType.Properties.Items[index].ToString();
        }

        /// <summary>
        /// One schema is built and cloned six times. Clone copies the columns but not the rows, so
        /// each table starts empty with the column names the grid fields and the encoder expect.
        /// "tariff" holds the number sent to the meter, and "rate" only its display text.
        /// </summary>
        private void InitDayProfileTable()
        {
            DtbSourceDayProfile = new DataTable();
            DtbSourceDayProfile.Columns.Add("starttime", typeof(string));
            DtbSourceDayProfile.Columns.Add("rate", typeof(string));
            DtbSourceDayProfile.Columns.Add("tariff", typeof(int));

            DtbActDayProfType1 = DtbSourceDayProfile.Clone();
            DtbActDayProfType2 = DtbSourceDayProfile.Clone();
            DtbActDayProfType3 = DtbSourceDayProfile.Clone();

            DtbPasDayProfType1 = DtbSourceDayProfile.Clone();
            DtbPasDayProfType2 = DtbSourceDayProfile.Clone();
            DtbPasDayProfType3 = DtbSourceDayProfile.Clone();
        }

        /// <summary>
        /// Decodes from fixed attribute indices: 1 is the active name, 5 the passive name, 9 the
        /// activation date, 4 the active profiles and 8 the passive profiles. The controls are
        /// cleared first, so a missing value leaves them blank.
        /// </summary>
        private void SetActivityCalendar(TemplateItem activityCalendarItem)
        {
            txtCalendarName.Text = string.Empty;
            dpkActiveDate.EditValue = string.Empty;
            dpkSpecialDay.EditValue = string.Empty;

            if (activityCalendarItem != null)
            {
                if (activityCalendarItem.AttributeList[1].Value.ByteValue != null) //Active Calendar
                {
                    // Two bytes read big-endian: {0x04, 0xD2} gives 1234, shown as "1234". Smaller
                    // values are zero-padded, so 7 becomes "0007".
                    int i = (activityCalendarItem.AttributeList[1].Value.ByteValue[0] << 8) | activityCalendarItem.AttributeList[1].Value.ByteValue[1];
                    ActiveCalendarName = i.ToString("0000");
                    txtCalendarName.Text = ActiveCalendarName;
                }

                if (activityCalendarItem.AttributeList[5].Value.ByteValue != null) //Passive Calendar
                {
                    int i = (activityCalendarItem.AttributeList[5].Value.ByteValue[0] << 8) | activityCalendarItem.AttributeList[5].Value.ByteValue[1];
                    PassiveCalendarName = i.ToString("0000");
                }

                if (activityCalendarItem.AttributeList[9].Value.ByteValue != null)
                {
                    byte[] dpt = activityCalendarItem.AttributeList[9].Value.ByteValue;

                    // Year, month and day bytes that are all 0xFF mean there is no activation
                    // date. The picker still gets today, so it has a value if the user switches
                    // activation on.
                    if (dpt[0] == 0xff && dpt[1] == 0xff && dpt[2] == 0xff && dpt[3] == 0xff)
                    {
                        chkEnableActivateCalendarDate.Checked = false;
                        dpkActiveDate.Enabled = false;
                        dpkActiveDate.EditValue = System.DateTime.Now;
                    }
                    else
                    {
                        // Example: {0x07, 0xE9, 3, 15, ...} gives 15/03/2025, and the check box is
                        // ticked to match.
                        int year = ((dpt[0] << 8) | dpt[1]);
                        int month = Convert.ToInt32(dpt[2]);
                        int day = Convert.ToInt32(dpt[3]);
                        DateTime t = new DateTime(year, month, day);
                        ActivateCalendarDateString = t.ToString("dd'/'MM'/'yyyy");
                        chkEnableActivateCalendarDate.Checked = true;
                        dpkActiveDate.Enabled = true;
                        dpkActiveDate.EditValue = t;
                    }
                }
                else
                {
                    chkEnableActivateCalendarDate.Checked = false;
                    dpkActiveDate.Enabled = false;
                    dpkActiveDate.DateTime = System.DateTime.Now;
                }

                // Attribute index 4 holds three profiles, read as Day Type 1 to 3. Element 1 of
                // each is its list of slots.
                if (activityCalendarItem.AttributeList[4].Value.CompositeValue.Count > 0) //Day Profile
                {
                    TemplateValue activeWeek1DayProfile = activityCalendarItem.AttributeList[4].Value.CompositeValue[0].CompositeValue[1];
                    foreach (TemplateValue v in activeWeek1DayProfile.CompositeValue)
                    {
                        // A slot is shown only when its hour, minute and rate bytes all differ
                        // from 0xFF, matching the blank slots that UpdateCalendarSettingList
                        // writes. Example: bytes {6, 0, ...} with rate byte 2 become the row
                        // "06:00", "Rate 2", 2.
                        if (v.CompositeValue[0].ByteValue[0] != 0xff && v.CompositeValue[0].ByteValue[1] != 0xff && v.CompositeValue[2].ByteValue[0] != 0xff)
                        {
                            string timestring = string.Format("{0}:{1}", v.CompositeValue[0].ByteValue[0].ToString("00"), v.CompositeValue[0].ByteValue[1].ToString("00"));
                            Int32 rateint = Convert.ToInt32(v.CompositeValue[2].ByteValue[0]);
                            string ratestring = string.Format("Rate {0}", rateint);
                            DtbActDayProfType1.Rows.Add(new Object[] { timestring, ratestring, rateint });
                        }
                    }

                    TemplateValue activeWeek2DayProfile = activityCalendarItem.AttributeList[4].Value.CompositeValue[1].CompositeValue[1];
                    foreach (TemplateValue v in activeWeek2DayProfile.CompositeValue)
                    {
                        if (v.CompositeValue[0].ByteValue[0] != 0xff && v.CompositeValue[0].ByteValue[1] != 0xff && v.CompositeValue[2].ByteValue[0] != 0xff)
                        {
                            string timestring = string.Format("{0}:{1}", v.CompositeValue[0].ByteValue[0].ToString("00"), v.CompositeValue[0].ByteValue[1].ToString("00"));
                            Int32 rateint = Convert.ToInt32(v.CompositeValue[2].ByteValue[0]);
                            string ratestring = string.Format("Rate {0}", rateint);
                            DtbActDayProfType2.Rows.Add(new Object[] { timestring, ratestring, rateint });
                        }
                    }

                    TemplateValue activeWeek3DayProfile = activityCalendarItem.AttributeList[4].Value.CompositeValue[2].CompositeValue[1];
                    foreach (TemplateValue v in activeWeek3DayProfile.CompositeValue)
                    {
                        if (v.CompositeValue[0].ByteValue[0] != 0xff && v.CompositeValue[0].ByteValue[1] != 0xff && v.CompositeValue[2].ByteValue[0] != 0xff)
                        {
                            string timestring = string.Format("{0}:{1}", v.CompositeValue[0].ByteValue[0].ToString("00"), v.CompositeValue[0].ByteValue[1].ToString("00"));
                            Int32 rateint = Convert.ToInt32(v.CompositeValue[2].ByteValue[0]);
                            string ratestring = string.Format("Rate {0}", rateint);
                            DtbActDayProfType3.Rows.Add(new Object[] { timestring, ratestring, rateint });
                        }
                    }
                }

                // The passive profiles at index 8 are decoded the same way into the passive
                // tables, which the schedule panel edits.
                if (activityCalendarItem.AttributeList[8].Value.CompositeValue.Count > 0)
                {
                    TemplateValue passiveWeek1DayProfile = activityCalendarItem.AttributeList[8].Value.CompositeValue[0].CompositeValue[1];
                    foreach (TemplateValue v in passiveWeek1DayProfile.CompositeValue)
                    {
                        if (v.CompositeValue[0].ByteValue[0] != 0xff && v.CompositeValue[0].ByteValue[1] != 0xff && v.CompositeValue[2].ByteValue[0] != 0xff)
                        {
                            string timestring = string.Format("{0}:{1}", v.CompositeValue[0].ByteValue[0].ToString("00"), v.CompositeValue[0].ByteValue[1].ToString("00"));
                            Int32 rateint = Convert.ToInt32(v.CompositeValue[2].ByteValue[0]);
                            string ratestring = string.Format("Rate {0}", rateint);
                            DtbPasDayProfType1.Rows.Add(new Object[] { timestring, ratestring, rateint });
                        }
                    }

                    TemplateValue passiveWeek2DayProfile = activityCalendarItem.AttributeList[8].Value.CompositeValue[1].CompositeValue[1];
                    foreach (TemplateValue v in passiveWeek2DayProfile.CompositeValue)
                    {
                        if (v.CompositeValue[0].ByteValue[0] != 0xff && v.CompositeValue[0].ByteValue[1] != 0xff && v.CompositeValue[2].ByteValue[0] != 0xff)
                        {
                            string timestring = string.Format("{0}:{1}", v.CompositeValue[0].ByteValue[0].ToString("00"), v.CompositeValue[0].ByteValue[1].ToString("00"));
                            Int32 rateint = Convert.ToInt32(v.CompositeValue[2].ByteValue[0]);
                            string ratestring = string.Format("Rate {0}", rateint);
                            DtbPasDayProfType2.Rows.Add(new Object[] { timestring, ratestring, rateint });
                        }
                    }

                    TemplateValue passiveWeek3DayProfile = activityCalendarItem.AttributeList[8].Value.CompositeValue[2].CompositeValue[1];
                    foreach (TemplateValue v in passiveWeek3DayProfile.CompositeValue)
                    {
                        if (v.CompositeValue[0].ByteValue[0] != 0xff && v.CompositeValue[0].ByteValue[1] != 0xff && v.CompositeValue[2].ByteValue[0] != 0xff)
                        {
                            string timestring = string.Format("{0}:{1}", v.CompositeValue[0].ByteValue[0].ToString("00"), v.CompositeValue[0].ByteValue[1].ToString("00"));
                            Int32 rateint = Convert.ToInt32(v.CompositeValue[2].ByteValue[0]);
                            string ratestring = string.Format("Rate {0}", rateint);
                            DtbPasDayProfType3.Rows.Add(new Object[] { timestring, ratestring, rateint });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only an editable name is checked, and it must be exactly four digits: "0123" passes,
        /// while "123" and "12a4" fail. Cancelling keeps focus in the box and has the main screen
        /// disable its menu until the value is valid; a valid name becomes the passive name.
        /// </summary>
        private void txtCalendarName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!txtCalendarName.Properties.ReadOnly)
            {
                Regex rx = new Regex("^[0-9]{4}$");
                System.Text.RegularExpressions.Match m = rx.Match(txtCalendarName.Text);
                if (!m.Success)
                {
                    e.Cancel = true;
                }
                else
                {
                    PassiveCalendarName = txtCalendarName.Text;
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
        /// When the shown profile is empty, the hour and minute pickers are reset to "00" and
        /// locked. So the first switch time added to any day type is 00:00, and once a row exists
        /// any time can be picked.
        /// </summary>
        private void dgvDayTypeSetting_RowCountChanged(object sender, EventArgs e)
        {
            if (dgvDayTypeSetting.DataRowCount <= 0)
            {
                cboHour.SelectedIndex = 0;
                cboMinute.SelectedIndex = 0;
                cboHour.Enabled = false;
                cboMinute.Enabled = false;
            }
            else
            {
                cboHour.Enabled = true;
                cboMinute.Enabled = true;
            }
        }

        /// <summary>
        /// Adds a switch time to the shown profile, limited to five rows. At the limit it shows
        /// message "1005" instead.
        /// </summary>
        private void AddSwitchTimeOperation()
        {
            if (DtbSourceDayProfile.Rows.Count < 5)
            {
                // Builds "HH:mm" from the two combos, so "08" and "30" give "08:30". This is the
                // same form the decoder produces, so duplicates can be compared as plain strings.
                string startTime = string.Format("{0}:{1}", cboHour.EditValue.ToString(), cboMinute.EditValue.ToString());
                string rate = cboRate.EditValue.ToString();
                int tariff = -1;

                // Maps the rate text to the number stored in "tariff". cboRate offers Rate 1 to 4,
                // and text outside the listed cases gives -1.
                switch (rate)
                {
                    case "Rate 1":
                        tariff = 1;
                        break;

                    case "Rate 2":
                        tariff = 2;
                        break;

                    case "Rate 3":
                        tariff = 3;
                        break;

                    case "Rate 4":
                        tariff = 4;
                        break;

                    case "Rate 5":
                        tariff = 5;
                        break;

                    case "Rate 6":
                        tariff = 6;
                        break;

                    default:
                        tariff = -1;
                        break;
                }

                // On a duplicate start time, message "1006" is shown, and the method returns only
                // if the answer is OK. Any other answer lets the loop go on.
                foreach (DataRow R in DtbSourceDayProfile.Rows)
                {
                    if (R["starttime"].ToString() == startTime)
                    {
                        if (SMEvaProMessageBox.ShowMessage("1006") == System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                    }
                }

                DtbSourceDayProfile.Rows.Add(new object[] { startTime, rate, tariff });

                // Sorting as strings works because times are zero-padded, so "08:30" sorts before
                // "17:00". ToTable makes a new sorted table, replacing the old table object.
                DataView dev = DtbSourceDayProfile.DefaultView;
                dev.Sort = "starttime ASC";

                // The sorted copy replaces the passive table for the chosen day type. The schedule
                // panel is enabled only in the passive R/W state, so an active table is not the
                // source here.
                switch (cboDayProfile.SelectedIndex)
                {
                    case 0:
                        DtbSourceDayProfile = DtbPasDayProfType1 = dev.ToTable();
                        break;

                    case 1:
                        DtbSourceDayProfile = DtbPasDayProfType2 = dev.ToTable();
                        break;

                    case 2:
                        DtbSourceDayProfile = DtbPasDayProfType3 = dev.ToTable();
                        break;
                }

                // Rebinding is needed because the grid still points at the replaced table.
                dgcDayTypeSetting.DataSource = DtbSourceDayProfile;
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1005");
            }
        }

        /// <summary>
        /// Removes the focused row. While more than one row exists the first row cannot be removed,
        /// so the earliest switch time stays until it is the only row.
        /// </summary>
        private void RemoveSwitchTimeOperation()
        {
            if (DtbSourceDayProfile.Rows.Count > 0)
            {
                // The grid does not allow sorting, so the focused data-source index lines up with
                // the table's row order.
                int focusedRowIndex = dgvDayTypeSetting.GetFocusedDataSourceRowIndex();

                if (DtbSourceDayProfile.Rows.Count > 1 && focusedRowIndex == 0)
                {
                    return;
                }

                DtbSourceDayProfile.Rows.RemoveAt(focusedRowIndex);

                // Re-sorts and replaces the passive table as in AddSwitchTimeOperation, then
                // focuses the last row.
                DataView dev = DtbSourceDayProfile.DefaultView;
                dev.Sort = "starttime ASC";

                switch (cboDayProfile.SelectedIndex)
                {
                    case 0:
                        DtbSourceDayProfile = DtbPasDayProfType1 = dev.ToTable();
                        break;

                    case 1:
                        DtbSourceDayProfile = DtbPasDayProfType2 = dev.ToTable();
                        break;

                    case 2:
                        DtbSourceDayProfile = DtbPasDayProfType3 = dev.ToTable();
                        break;
                }

                dgcDayTypeSetting.DataSource = DtbSourceDayProfile;
                dgvDayTypeSetting.FocusedRowHandle = dgvDayTypeSetting.DataRowCount - 1;
            }
        }

        /// <summary>
        /// "number" is a 1-based display position. "date" holds "dd/MM/yyyy", with "yyyy" kept
        /// literally for yearly days. "dayid" is the 0 to 2 value encoded to the meter.
        /// </summary>
        private void InitSpecialDayTable()
        {
            DtbSourceSpecialDay = new DataTable();
            DtbSourceSpecialDay.Columns.Add("number", typeof(int));
            DtbSourceSpecialDay.Columns.Add("date", typeof(string));
            DtbSourceSpecialDay.Columns.Add("everyyear", typeof(bool));
            DtbSourceSpecialDay.Columns.Add("daytype", typeof(string));
            DtbSourceSpecialDay.Columns.Add("dayid", typeof(int));

            DtbActiveSpecialDay = DtbSourceSpecialDay.Clone();
            DtbPassiveSpecialDay = DtbSourceSpecialDay.Clone();
        }

        private void SetActiveSpecialDay(TemplateItem activeSpecialDayItem)
        {
            if (activeSpecialDayItem != null)
            {
                // Active rows are numbered by this counter, so kept entries show 1, 2, 3 in order
                // whatever their stored index.
                int i = 1;
                foreach (TemplateValue V in activeSpecialDayItem.AttributeList[1].Value.CompositeValue)
                {
                    UInt16 index = BitConverter.ToUInt16(V.CompositeValue[0].ByteValue, 0);
                    byte dayType = V.CompositeValue[2].ByteValue[0];

                    if (dayType != 0xff)
                    {
                        // Year bytes 0xFF, 0xFF mark a yearly day.
                        bool isEveryYear = V.CompositeValue[1].ByteValue[0] == 0xff && V.CompositeValue[1].ByteValue[1] == 0xff;

                        // The year is clamped into 2000 to 2099. A yearly entry decodes as 0xFFFF,
                        // which is 65535, and becomes 2000; 2000 is a leap year, so 29/02 can
                        // still be built.
                        int year = (V.CompositeValue[1].ByteValue[0] << 8) | V.CompositeValue[1].ByteValue[1];
                        if ((year > 2099) || (year < 2000))
                        {
                            year = 2000;
                        }

                        int day = V.CompositeValue[1].ByteValue[3];
                        int month = V.CompositeValue[1].ByteValue[2];

                        DateTime date = new DateTime(year, month, day);
                        string dateformat = date.ToString("dd'/'MM'/'yyyy");

                        // Yearly days keep "yyyy" literally, as in "25/12/yyyy", matching the
                        // strings AddSpecialDayOperation creates so that duplicate checks compare
                        // alike.
                        if (isEveryYear)
                        {
                            dateformat = date.ToString("dd'/'MM");
                            dateformat += "/yyyy";
                        }

                        string dayTypeString = string.Empty;

                        // Day-type bytes 0 to 2 show as Day Type 1 to 3. Any other value leaves
                        // the text empty while dayid keeps the byte.
                        switch (dayType)
                        {
                            case 0:
                                dayTypeString = "Day Type 1";
                                break;

                            case 1:
                                dayTypeString = "Day Type 2";
                                break;

                            case 2:
                                dayTypeString = "Day Type 3";
                                break;
                        }

                        DtbActiveSpecialDay.Rows.Add(new object[] { i, dateformat, isEveryYear, dayTypeString, dayType });

                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the same way as SetActiveSpecialDay, but the row number is the stored entry
        /// index plus one. An entry stored at index 4 shows as number 5 even when earlier entries
        /// are blank.
        /// </summary>
        private void SetPassiveSpecialDay(TemplateItem passiveSpecialDayItem)
        {
            if (passiveSpecialDayItem != null)
            {
                foreach (TemplateValue V in passiveSpecialDayItem.AttributeList[1].Value.CompositeValue)
                {
                    // Reads the first two bytes of the entry index, little-endian on such
                    // machines. UpdateCalendarSettingList writes the index with GetBytes(i).
                    UInt16 index = BitConverter.ToUInt16(V.CompositeValue[0].ByteValue, 0);
                    byte dayType = V.CompositeValue[2].ByteValue[0];

                    if (dayType != 0xff)
                    {
                        bool isEveryYear = V.CompositeValue[1].ByteValue[0] == 0xff && V.CompositeValue[1].ByteValue[1] == 0xff;

                        int year = (V.CompositeValue[1].ByteValue[0] << 8) | V.CompositeValue[1].ByteValue[1];
                        if ((year > 2099) || (year < 2000))
                        {
                            year = 2000;
                        }

                        int day = V.CompositeValue[1].ByteValue[3];
                        int month = V.CompositeValue[1].ByteValue[2];

                        DateTime date = new DateTime(year, month, day);
                        string dateformat = date.ToString("dd'/'MM'/'yyyy");

                        if (isEveryYear)
                        {
                            dateformat = date.ToString("dd'/'MM");
                            dateformat += "/yyyy";
                        }

                        string dayTypeString = string.Empty;
                        switch (dayType)
                        {
                            case 0:
                                dayTypeString = "Day Type 1";
                                break;

                            case 1:
                                dayTypeString = "Day Type 2";
                                break;

                            case 2:
                                dayTypeString = "Day Type 3";
                                break;
                        }

                        DtbPassiveSpecialDay.Rows.Add(new object[] { index + 1, dateformat, isEveryYear, dayTypeString, dayType });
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
        /// Appends a special day to the shown table, limited to 100 rows. At the limit it shows
        /// message "1008" instead.
        /// </summary>
        private void AddSpecialDayOperation()
        {
            if (DtbSourceSpecialDay.Rows.Count < 100)
            {
                string dateString = string.Empty;
                bool isEveryYear = chkEveryYear.Checked;
                string dayTypeText = cboDayTypeSpecialDay.EditValue.ToString();
                int dayType = -1;

                if (isEveryYear)
                {
                    // Example: 25 December with Every Year gives "25/12/yyyy", which does not
                    // count as a duplicate of a dated "25/12/2025".
                    dateString = string.Format("{0:00}/{1:00}/yyyy", dpkSpecialDay.DateTime.Day, dpkSpecialDay.DateTime.Month);
                }
                else
                {
                    dateString = dpkSpecialDay.DateTime.ToString("dd'/'MM'/'yyyy");
                }

                // The day-type text maps to the dayid 0 to 2 that UpdateCalendarSettingList
                // encodes.
                switch (dayTypeText)
                {
                    case "Day Type 1":
                        dayType = 0;
                        break;

                    case "Day Type 2":
                        dayType = 1;
                        break;

                    case "Day Type 3":
                        dayType = 2;
                        break;

                    default:
                        dayType = -1;
                        break;
                }

                // Duplicate dates behave as in AddSwitchTimeOperation: the method returns only if
                // message "1006" is answered OK.
                foreach (DataRow R in DtbSourceSpecialDay.Rows)
                {
                    if (R["date"].ToString() == dateString)
                    {
                        if (SMEvaProMessageBox.ShowMessage("1006") == System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                    }
                }

                // Number 0 is a placeholder, because the loop below renumbers every row 1 to n.
                DtbSourceSpecialDay.Rows.Add(new object[] { 0, dateString, isEveryYear, dayTypeText, dayType });

                for (int j = 0; j < DtbSourceSpecialDay.Rows.Count; j++)
                {
                    DtbSourceSpecialDay.Rows[j]["number"] = j + 1;
                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1008");
            }
        }

        /// <summary>
        /// Removes the focused row from the bound table and renumbers the rest 1 to n so the
        /// numbers stay contiguous.
        /// </summary>
        private void RemoveSpecialDayOperation()
        {
            if (DtbSourceSpecialDay.Rows.Count > 0)
            {
                int focusedRowIndex = dgvSpecialDay.GetFocusedDataSourceRowIndex();

                DtbSourceSpecialDay.Rows.RemoveAt(focusedRowIndex);

                for (int i = 0; i < DtbSourceSpecialDay.Rows.Count; i++)
                {
                    DtbSourceSpecialDay.Rows[i]["number"] = i + 1;
                }
            }
        }

        /// <summary>
        /// After a Yes to message "4004", clears the table for the calendar that is shown. This is
        /// the table bound to the grid, so the grid empties.
        /// </summary>
        private void RemoveAllSpecialDayOperation()
        {
            if (DtbSourceSpecialDay.Rows.Count > 0)
            {
                if (SMEvaProMessageBox.ShowMessage("4004") == DialogResult.Yes)
                {
                    if (cboCalendarType.SelectedIndex == 0)
                    {
                        DtbActiveSpecialDay.Rows.Clear();
                    }
                    else
                    {
                        DtbPassiveSpecialDay.Rows.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Check Calendar Enabled
        /// </summary>
        public bool isCalendarEnabled
        {
            // Reflects the read/program check box, which a caller can also set through
            // SetCalendarEnabledByConfig.
            get { return chkEnabledCalendar.Checked; }
        }

        /// <summary>
        /// SetCalendarEnabled
        /// </summary>
        public void SetCalendarEnabled()
        {
            // Colours the calendar tab header on the meter-setting screen green while the calendar
            // is selected for read/program, and gray otherwise.
            if (chkEnabledCalendar.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_CalendarTabPageSX4(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_CalendarTabPageSX4(Color.DarkGray, Color.DarkGray);
            }
        }

        /// <summary>
        /// SetCalendarEnabledByConfig
        /// </summary>
        /// <param name="isEnabled"></param>
        public void SetCalendarEnabledByConfig(bool isEnabled)
        {
            // Setting Checked raises chkEnabledCalendar_CheckedChanged only when the value
            // changes. The direct call below also covers an unchanged value.
            chkEnabledCalendar.Checked = isEnabled;
            SetCalendarEnabled();
        }

        private void chkEnabledCalendar_CheckedChanged(object sender, EventArgs e)
        {
            SetCalendarEnabled();
        }

        /// <summary>
        /// Rebuilds the minute list in steps of the demand interval: "15" gives 00, 15, 30, 45;
        /// "30" gives 00, 30; "1" gives 00 to 59. An empty string leaves the list as it is.
        /// </summary>
        private void InitSwitchTimeMinute(string minute)
        {
            if (minute == string.Empty)
            {
                return;
            }

            cboMinute.Properties.Items.Clear();

            int mInt = Convert.ToInt32(minute);

            for (int i = 0; i < 60; i += mInt)
            {
                // PadLeft keeps two digits, so built times match "HH:mm" and sort correctly as
                // strings.
                cboMinute.Properties.Items.Add(i.ToString().PadLeft(2, '0'));
            }
        }

        /// <summary>
        /// SetLang
        /// </summary>
        public void SetLang()
        {
            // Replaces captions with texts looked up by key for the current country code. The
            // tariff and day id columns, which are not visible in the grids, get no caption here.
            chkEnabledCalendar.Text                 = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_checkbox",                              SC2000_Main.MainSC.CountryCode);
            lblCalendarType.Text                    = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_calendar_type_label",                   SC2000_Main.MainSC.CountryCode);
            grpCalendarSetting.Text                 = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_calendar_setting_group",                SC2000_Main.MainSC.CountryCode);
            lblCalendarName.Text                    = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_calendar_name_label",                   SC2000_Main.MainSC.CountryCode);
            chkEnableActivateCalendarDate.Text      = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_enable_activate_calendar_date_checkbox",SC2000_Main.MainSC.CountryCode);
            grpDayProfileSetting.Text               = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_profile_setting_group",             SC2000_Main.MainSC.CountryCode);
            lblDemandInterval.Text                  = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_demand_interval_label",                 SC2000_Main.MainSC.CountryCode);
            lblDemandType.Text                      = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_demand_type_label",                     SC2000_Main.MainSC.CountryCode);
            lblDayTypeDayProfileSetting.Text        = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_type_label",                        SC2000_Main.MainSC.CountryCode);
            lblDayTypeRemark.Text                   = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_type_remark_label",                 SC2000_Main.MainSC.CountryCode);
            lblDaySchedule.Text                     = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_schedule_group_label",              SC2000_Main.MainSC.CountryCode);
            lblRate.Text                            = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_rate_label",                            SC2000_Main.MainSC.CountryCode);
            lblSwitchTime.Text                      = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_switch_time_label",                     SC2000_Main.MainSC.CountryCode);
            lblHHmm.Text                            = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_hh_mm_label",                           SC2000_Main.MainSC.CountryCode);
            btnAddSwitchTime.Text                   = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_schedule_add_button",               SC2000_Main.MainSC.CountryCode);
            btnRemoveSwitchTime.Text                = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_day_schedule_remove_button",            SC2000_Main.MainSC.CountryCode);
            col_dayschedule_rate.Caption            = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_rate_gridview_column",                  SC2000_Main.MainSC.CountryCode);
            col_dayschedule_starttime.Caption       = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_switch_time_gridview_column",           SC2000_Main.MainSC.CountryCode);
            grpSpecialDaySetting.Text               = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_setting_group",             SC2000_Main.MainSC.CountryCode);
            lblDateSpecialDay.Text                  = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_date_label",                SC2000_Main.MainSC.CountryCode);
            chkEveryYear.Text                       = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_checkbox",       SC2000_Main.MainSC.CountryCode);
            lblDayTypeSpecialDay.Text               = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_label",            SC2000_Main.MainSC.CountryCode);
            btnAddSpecialDay.Text                   = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_add_button",                SC2000_Main.MainSC.CountryCode);
            btnRemoveSpecialDay.Text                = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_remove_button",             SC2000_Main.MainSC.CountryCode);
            btnRemoveAllSpecialDay.Text             = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_remove_all_button",         SC2000_Main.MainSC.CountryCode);
            col_special_day_no.Caption              = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_no_gridview_column",        SC2000_Main.MainSC.CountryCode);
            col_special_day_date.Caption            = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_date_gridview_column",      SC2000_Main.MainSC.CountryCode);
            col_special_day_every_year.Caption      = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_every_year_gridview_column",SC2000_Main.MainSC.CountryCode);
            col_special_day_day_type.Caption        = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_day_type_gridview_column",  SC2000_Main.MainSC.CountryCode);
            btnInsert.Text                          = SC2000_Main.MainSC.Langauge.GetLang("sst_calendar_special_day_insert_button",             SC2000_Main.MainSC.CountryCode);
        }

        /// <summary>
        /// 29 February cannot be a yearly special day, so Every Year is cleared and locked for that
        /// date and unlocked for any other.
        /// </summary>
        private void dpkSpecialDay_EditValueChanged(object sender, EventArgs e)
        {
            if (dpkSpecialDay.DateTime.Day == 29 && dpkSpecialDay.DateTime.Month == 2)
            {
                chkEveryYear.Checked = false;
                chkEveryYear.Enabled = false;
            }
            else
            {
                chkEveryYear.Enabled = true;
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Passes the focused row handle, which InsertSpecialDayOperation uses directly as a
            // row position in the table.
            InsertSpecialDayOperation(dgvSpecialDay.FocusedRowHandle);
        }

        /// <summary>
        /// Uses the same checks and date strings as AddSpecialDayOperation, but places the new row
        /// before the focused row instead of at the end.
        /// </summary>
        private void InsertSpecialDayOperation(int FocusedRowIndex)
        {
            if (DtbSourceSpecialDay.Rows.Count < 100)
            {
                string dateString = string.Empty;
                bool isEveryYear = chkEveryYear.Checked;
                string dayTypeText = cboDayTypeSpecialDay.EditValue.ToString();
                int dayType = -1;

                if (isEveryYear)
                {
                    dateString = string.Format("{0:00}/{1:00}/yyyy", dpkSpecialDay.DateTime.Day, dpkSpecialDay.DateTime.Month);
                }
                else
                {
                    dateString = dpkSpecialDay.DateTime.ToString("dd'/'MM'/'yyyy");
                }

                switch (dayTypeText)
                {
                    case "Day Type 1":
                        dayType = 0;
                        break;

                    case "Day Type 2":
                        dayType = 1;
                        break;

                    case "Day Type 3":
                        dayType = 2;
                        break;

                    default:
                        dayType = -1;
                        break;
                }

                foreach (DataRow R in DtbSourceSpecialDay.Rows)
                {
                    if (R["date"].ToString() == dateString)
                    {
                        if (SMEvaProMessageBox.ShowMessage("1006") == System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                    }
                }

                DataRow newDr = DtbSourceSpecialDay.NewRow();
                newDr.ItemArray = new object[] { 0, dateString, isEveryYear, dayTypeText, dayType };

                // An empty table has no focused position, so the row is appended instead.
                if (DtbSourceSpecialDay.Rows.Count <= 0)
                {
                    DtbSourceSpecialDay.Rows.Add(newDr);
                }
                else
                {
                    DtbSourceSpecialDay.Rows.InsertAt(newDr, FocusedRowIndex);
                }

                // Renumbers after the insert: inserting at position 1 into rows numbered 1, 2, 3
                // shifts the old 2 and 3 to 3 and 4.
                for (int j = 0; j < DtbSourceSpecialDay.Rows.Count; j++)
                {
                    DtbSourceSpecialDay.Rows[j]["number"] = j + 1;
                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1008");
            }
        }
    }
}
