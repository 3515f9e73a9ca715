/*
 * Fills the meter setting screens from a loaded template and starts read or program runs on the
 * meter. Template items are grouped by an exact match on their Screen string, and each group goes
 * to the panel for that screen. The load methods also set each panel's enabled state from the
 * first entry of MultiProcessItemList. The update methods leave enabled state alone and refresh
 * only panels that are already enabled. SC2000_Main.MeterModels chooses the SMW110 or SX4 path,
 * and DisplaySettingFor chooses between the two SMW110 display panels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MEATH;


namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        /// <summary>
        /// Runs one pattern per screen: filter SettingTemplate.ItemList by Screen, pass the list to
        /// the panel, then set the panel's enabled state from MultiProcessItemList[0].
        /// SettingTemplate and its MultiProcessItemList must be populated first, because indexing
        /// an empty list throws. The == match is ordinal and case-sensitive, so "general" would not
        /// match "General". A screen with no matching items gets an empty list, not null.
        /// </summary>
        private void LoadAllItemFromTemplateSMW110()
        {
            //1: General
            List<SMTemplate.TemplateItem> GeneralSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "General").ToList();
            // The item list is handed over before the enabled flag is applied, so the panel
            // already holds its items when its enabled state changes.
            sscGeneralSMW110.SetGeneralSettingList(GeneralSettingList);
            // Only the first MultiProcessItemList entry sets the enabled flags, and every screen
            // below reads from that same entry.
            sscGeneralSMW110.SetGeneralEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingGeneral);

            //2: Calendar
            List<SMTemplate.TemplateItem> CalendarSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Calendar").ToList();
            sscCalendarSMW110.SetCalendarSettingList(CalendarSettingList);
            sscCalendarSMW110.SetCalendarEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingCalendar);

            //3: Self Reading
            List<SMTemplate.TemplateItem> SelfReadingSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Self Reading").ToList();
            sscSelfReading.SetSelfReadingSettingList(SelfReadingSettingList);
            sscSelfReading.SetSelfReadingEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingSelfReading);

            //4: Display Settings
            switch (DisplaySettingFor)
            {
                // Only the panel for the current DisplaySettingFor value is filled. Any value
                // other than "UTILITY" or "MARKETSALE" fills neither panel, and the panel not
                // chosen keeps whatever it held before.
                case "UTILITY":
                    {
                        List<SMTemplate.TemplateItem> DisplaySettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Display Setting").ToList();
                        sscDisplaySettingUtilitySMW110.SetDisplaySettingList(DisplaySettingList);
                        sscDisplaySettingUtilitySMW110.SetDisplayEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingDisplaySetting);
                        break;
                    }
                case "MARKETSALE":
                    {
                        // "Display Setting MarketSale" is a separate Screen value from "Display
                        // Setting", so the utility and market-sale panels get separate item sets
                        // even though both read the MeterSettingDisplaySetting flag.
                        List<SMTemplate.TemplateItem> DisplaySettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Display Setting MarketSale").ToList();
                        sscDisplaySettingMarketSaleSMW110.SetDisplaySettingList(DisplaySettingList);
                        sscDisplaySettingMarketSaleSMW110.SetDisplayEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingDisplaySetting);
                        break;
                    }
            }
            //5: Events Setting
            List<SMTemplate.TemplateItem> EventSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Event").ToList();
            // Event items for this model use the plain "Event" screen name, while the SX4 path
            // reads "Event SX4".
            sscEventSettingSMW110.SetEventSettingList(EventSettingList);
            sscEventSettingSMW110.SetEventEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingEvent);

            //6: Prepayment
            List<SMTemplate.TemplateItem> PrepaymentSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Prepayment").ToList();
            sscPrePaymentSettingSMW110.SetPrepaymentSettingList(PrepaymentSettingList);
            // Prepayment, Relay Control and Other are filled only on this model's path and have no
            // counterpart in the SX4 methods.
            sscPrePaymentSettingSMW110.SetPrepaymentEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingPrepayment);

            //7: Security
            List<SMTemplate.TemplateItem> SecuritySettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Security").ToList();
            sscSecuritySetting.SetSecuritySettingList(SecuritySettingList);
            sscSecuritySetting.SetSecurityEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingSecurity);

            //8: LoadProfile
            List<SMTemplate.TemplateItem> LoadProfileSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Load Profile").ToList();
            sscLoadProfileSettingSMW110.SetLoadProfileSettingList(LoadProfileSettingList);
            sscLoadProfileSettingSMW110.SetLoadProfileEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingLoadProfile);

            //9: Relay Control
            List<SMTemplate.TemplateItem> RelayControlSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Relay Control").ToList();
            sscRelayControlSettingSMW110.SetRelayControlSettingList(RelayControlSettingList);
            sscRelayControlSettingSMW110.SetRelayControlEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingRelayControl);

            //10: Others
            List<SMTemplate.TemplateItem> OtherSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Other").ToList();
            sscOtherSettingSMW110.SetOtherSettingList(OtherSettingList);
            sscOtherSettingSMW110.SetOtherSettingEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingOther);
        }

        /// <summary>
        /// Mirrors the SMW110 loader with its own set of panels. Calendar, display, event and load
        /// profile use Screen names ending in " SX4", and billing reads "Billing SX4". General,
        /// Self Reading and Security use the same strings as SMW110. sscSelfReading and
        /// sscSecuritySetting are shared by both models.
        /// </summary>
        private void LoadAllItemFromTemplateSX4()
        {
            //1: General
            List<SMTemplate.TemplateItem> GeneralSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "General").ToList();
            sscGeneralSX4.SetGeneralSettingList(GeneralSettingList);
            sscGeneralSX4.SetGeneralEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingGeneral);

            //2: Calendar
            List<SMTemplate.TemplateItem> CalendarSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Calendar SX4").ToList();
            // "Calendar SX4" items go only to the SX4 calendar panel, so plain "Calendar" template
            // items are ignored on this path.
            sscCalendarSX4.SetCalendarSettingList(CalendarSettingList);
            sscCalendarSX4.SetCalendarEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingCalendar);

            //3: Self Reading
            List<SMTemplate.TemplateItem> SelfReadingSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Self Reading").ToList();
            // sscSelfReading is also filled by the SMW110 loader, so whichever model loads last
            // decides its contents.
            sscSelfReading.SetSelfReadingSettingList(SelfReadingSettingList);
            sscSelfReading.SetSelfReadingEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingSelfReading);

            //4: Display Settings
            List<SMTemplate.TemplateItem> DisplaySettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Display Setting SX4").ToList();
            sscDisplaySettingSX4.SetDisplaySettingList(DisplaySettingList);
            sscDisplaySettingSX4.SetDisplayEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingDisplaySetting);

            //5: Events Setting
            List<SMTemplate.TemplateItem> EventSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Event SX4").ToList();
            sscEventSettingSX4.SetEventSettingList(EventSettingList);
            sscEventSettingSX4.SetEventEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingEvent);

            //7: Security
            List<SMTemplate.TemplateItem> SecuritySettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Security").ToList();
            // sscSecuritySetting is likewise shared across models and filters on the plain
            // "Security" screen name.
            sscSecuritySetting.SetSecuritySettingList(SecuritySettingList);
            sscSecuritySetting.SetSecurityEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingSecurity);

            //8: LoadProfile
            List<SMTemplate.TemplateItem> LoadProfileSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Load Profile SX4").ToList();
            sscLoadProfileSettingSX4.SetLoadProfileSettingList(LoadProfileSettingList);
            sscLoadProfileSettingSX4.SetLoadProfileEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingLoadProfile);

            //9: Billings
            List<SMTemplate.TemplateItem> BillingSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Billing SX4").ToList();
            // Billing takes its enabled flag from MeterSettingBillingProfile, a field the SMW110
            // path never reads.
            sscBillingProfileSettingSX4.SetBillingProfileSettingList(BillingSettingList);
            sscBillingProfileSettingSX4.SetBillingProfileEnabledByConfig(SC2140_MeterSetting.SettingTemplate.MultiProcessItemList[0].MeterSettingBillingProfile);
        }

        /// <summary>
        /// Chooses the refresh path from the current meter model. Any model other than SMW110 or
        /// SX4 falls through the switch, and no panel is refreshed.
        /// </summary>
        private void UpdateAllItemFromTemplate()
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    UpdateAllItemFromTemplateSMW110();
                    break;

                case SC2000_Main.MeterModel.SX4:
                    UpdateAllItemFromTemplateSX4();
                    break;
            }
        }

        /// <summary>
        /// Re-reads the items for each enabled SMW110 panel from the current
        /// SettingTemplate.ItemList. A disabled panel is skipped and keeps the list it held before.
        /// The enabled flags are read but never changed, so they stay as the loader or the user
        /// left them.
        /// </summary>
        private void UpdateAllItemFromTemplateSMW110()
        {
            //1: General
            if (sscGeneralSMW110.isGeneralEnabled)
            {
                // Each Screen string here must match the one in LoadAllItemFromTemplateSMW110,
                // otherwise a panel would get different items on update than on load.
                List<SMTemplate.TemplateItem> GeneralSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "General").ToList();
                sscGeneralSMW110.SetGeneralSettingList(GeneralSettingList);
            }

            //2: Calendar
            if (sscCalendarSMW110.isCalendarEnabled)
            {
                List<SMTemplate.TemplateItem> CalendarSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Calendar").ToList();
                sscCalendarSMW110.SetCalendarSettingList(CalendarSettingList);
            }

            //3: Self Reading
            if (sscSelfReading.isSelfReadingEnabled)
            {
                List<SMTemplate.TemplateItem> SelfReadingSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Self Reading").ToList();
                sscSelfReading.SetSelfReadingSettingList(SelfReadingSettingList);
            }

            //4: Display Settings
            switch (DisplaySettingFor)
            {
                // The same DisplaySettingFor choice as in the loader applies. Only the selected
                // display panel is checked and refreshed, and only if that panel is enabled.
                case "UTILITY":
                    {
                        if (sscDisplaySettingUtilitySMW110.isDisplaySettingEnabled)
                        {
                            List<SMTemplate.TemplateItem> DisplaySettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Display Setting").ToList();
                            sscDisplaySettingUtilitySMW110.SetDisplaySettingList(DisplaySettingList);
                        }
                        break;
                    }
                case "MARKETSALE":
                    {
                        if (sscDisplaySettingMarketSaleSMW110.isDisplaySettingEnabled)
                        {
                            List<SMTemplate.TemplateItem> DisplaySettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Display Setting MarketSale").ToList();
                            sscDisplaySettingMarketSaleSMW110.SetDisplaySettingList(DisplaySettingList);
                        }
                        break;
                    }
            }

            //5: Events Setting
            if (sscEventSettingSMW110.isEventSettingEnabled)
            {
                // The plain "Event" name keeps this refresh in step with the SMW110 loader.
                List<SMTemplate.TemplateItem> EventSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Event").ToList();
                sscEventSettingSMW110.SetEventSettingList(EventSettingList);
            }

            //6: Prepayment
            if (sscPrePaymentSettingSMW110.isPrepaymentEnabled)
            {
                List<SMTemplate.TemplateItem> PrepaymentSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Prepayment").ToList();
                sscPrePaymentSettingSMW110.SetPrepaymentSettingList(PrepaymentSettingList);
            }

            //7: Security
            if (sscSecuritySetting.isSecurityEnabled)
            {
                // The refresh reuses the shared sscSecuritySetting panel and its own
                // isSecurityEnabled flag.
                List<SMTemplate.TemplateItem> SecuritySettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Security").ToList();
                sscSecuritySetting.SetSecuritySettingList(SecuritySettingList);
            }

            //8: LoadProfile
            if (sscLoadProfileSettingSMW110.isLoadProfileEnabled)
            {
                List<SMTemplate.TemplateItem> LoadProfileSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Load Profile").ToList();
                sscLoadProfileSettingSMW110.SetLoadProfileSettingList(LoadProfileSettingList);
            }

            //9: Relay Control
            if (sscRelayControlSettingSMW110.isRelayControlEnabled)
            {
                List<SMTemplate.TemplateItem> RelayControlSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Relay Control").ToList();
                sscRelayControlSettingSMW110.SetRelayControlSettingList(RelayControlSettingList);
            }

            //10: Others
            if (sscOtherSettingSMW110.isOtherSettingEnabled)
            {
                List<SMTemplate.TemplateItem> OtherSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Other").ToList();
                // This is the last SMW110 refresh. Other items come from the "Other" screen, only
                // while sscOtherSettingSMW110 is enabled.
                sscOtherSettingSMW110.SetOtherSettingList(OtherSettingList);
            }
        }


        /// <summary>
        /// Refreshes each enabled SX4 panel with the same Screen strings as
        /// LoadAllItemFromTemplateSX4. For example, an enabled sscEventSettingSX4 gets every item
        /// whose Screen is "Event SX4". Panels whose flag is false keep the items they already
        /// hold.
        /// </summary>
        private void UpdateAllItemFromTemplateSX4()
        {
            //1: General
            if (sscGeneralSX4.isGeneralEnabled)
            {
                List<SMTemplate.TemplateItem> GeneralSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "General").ToList();
                sscGeneralSX4.SetGeneralSettingList(GeneralSettingList);
            }

            //2: Calendar
            if (sscCalendarSX4.isCalendarEnabled)
            {
                List<SMTemplate.TemplateItem> CalendarSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Calendar SX4").ToList();
                sscCalendarSX4.SetCalendarSettingList(CalendarSettingList);
            }

            //3: Self Reading
            if (sscSelfReading.isSelfReadingEnabled)
            {
                // Self Reading here uses the same shared panel and the same unsuffixed screen name
                // as the SMW110 refresh.
                List<SMTemplate.TemplateItem> SelfReadingSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Self Reading").ToList();
                sscSelfReading.SetSelfReadingSettingList(SelfReadingSettingList);
            }

            //4: Display Settings
            if (sscDisplaySettingSX4.isDisplaySettingEnabled)
            {
                List<SMTemplate.TemplateItem> DisplaySettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Display Setting SX4").ToList();
                sscDisplaySettingSX4.SetDisplaySettingList(DisplaySettingList);
            }

            //5: Events Setting
            if (sscEventSettingSX4.isEventSettingEnabled)
            {
                List<SMTemplate.TemplateItem> EventSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Event SX4").ToList();
                sscEventSettingSX4.SetEventSettingList(EventSettingList);
            }

            //7: Security
            if (sscSecuritySetting.isSecurityEnabled)
            {
                List<SMTemplate.TemplateItem> SecuritySettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Security").ToList();
                sscSecuritySetting.SetSecuritySettingList(SecuritySettingList);
            }

            //8: LoadProfile
            if (sscLoadProfileSettingSX4.isLoadProfileEnabled)
            {
                List<SMTemplate.TemplateItem> LoadProfileSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Load Profile SX4").ToList();
                sscLoadProfileSettingSX4.SetLoadProfileSettingList(LoadProfileSettingList);
            }

            //9: Billings
            if (sscBillingProfileSettingSX4.isBillingProfileEnabled)
            {
                List<SMTemplate.TemplateItem> BillingSettingList = SettingTemplate.ItemList.Where(Item => Item.Screen == "Billing SX4").ToList();
                // Billing items are refreshed only while sscBillingProfileSettingSX4 reports
                // itself enabled.
                sscBillingProfileSettingSX4.SetBillingProfileSettingList(BillingSettingList);
            }
        }

        /// <summary>
        /// An empty selection clears the label and leaves TemplateFileName unchanged. Any other
        /// value, including null, since null is not equal to String.Empty, is stored in
        /// TemplateFileName and shown after a localized prefix.
        /// </summary>
        private void ShowSelectedTemplate(String selection)
        {
            if (selection == String.Empty)
            {
                this.lblSelection.Text = String.Empty;
            }
            else
            {
                TemplateFileName = selection;
                // The localized "mst_select_template" text is joined with "{0}", and the stored
                // file name fills that slot. For example, the prefix "Template: " with "A.xml"
                // shows "Template: A.xml". A null name formats as an empty string.
                this.lblSelection.Text = String.Format(SC2000_Main.MainSC.Langauge.GetLang("mst_select_template", SC2000_Main.MainSC.CountryCode) + "{0}", this.TemplateFileName);
            }
        }

        /// <summary>
        /// Prepares the progress control for a new run, with a visible, localized stop button, then
        /// starts the model-specific read.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            this.pgbSettingControl.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
            this.pgbSettingControl.ButtonStopVisible = true;
            // Both stop flags are cleared before starting, so a stop left over from an earlier run
            // on the progress control or the meter communication does not end this run at once.
            this.pgbSettingControl.isStop = false;
            SC2000_Main.Meter.Communication.isStop = false;
            // Called after the stop flags are reset and before ReadOperation begins.
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();

            ReadOperation();
        }

        /// <summary>
        /// Same preparation as btnRead_Click, with the stop text set, both stop flags cleared and
        /// the start/stop check called, but it ends by starting a program run instead of a read.
        /// </summary>
        private void btnProgram_Click(object sender, EventArgs e)
        {
            this.pgbSettingControl.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
            this.pgbSettingControl.ButtonStopVisible = true;
            this.pgbSettingControl.isStop = false;
            SC2000_Main.Meter.Communication.isStop = false;
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();

            // ProgramOperation runs only after both stop flags have been cleared above.
            ProgramOperation();
        }
        /// <summary>
        /// Dispatches the read to the SMW110 or SX4 routine based on SC2000_Main.MeterModels. Any
        /// other model value matches no case and nothing is read.
        /// </summary>
        private void ReadOperation()
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    ReadOperationSMW110();
                    break;

                case SC2000_Main.MeterModel.SX4:
                    ReadOperationSX4();
                    break;
            }
        }



    }
}
