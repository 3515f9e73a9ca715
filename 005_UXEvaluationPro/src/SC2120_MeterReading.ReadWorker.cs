/*
 * Runs a meter read on a BackgroundWorker and then fills the report tab pages with the items that
 * were read. bgwMeterReading_DoWork resets the progress counters and calls ReadMeter, which picks
 * the SMW110 or SX4 read routine from SC2000_Main.MeterModels. ProgressChanged shows each progress
 * report, capped at 100%, in pgbReadingControl. RunWorkerCompleted chooses the final GUI state
 * from ReadingStatus and, unless the read was INCOMPLETE, calls ShowItemList. ShowItemList splits
 * ReadingTemp.ItemList by Screen and passes each subset to the matching tab control, using the
 * same model switch. ReadingTemp and ReadingStatus are filled by the read and consumed by the
 * completion handler, so ShowItemList only has data after a read has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MEATH;
using System.Threading;
using System.Globalization;
using UX_EvaluationPro.MeterReadingSC;

namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {
        /// <summary>
        /// Show item list on each Report Tab page
        /// </summary>
        private void ShowItemList()
        {
            // The model chooses which set of tab pages and controls is filled. A model other than
            // SMW110 or SX4 matches no case, so no tab is updated.
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    ShowItemListSMW110();
                    break;
                case SC2000_Main.MeterModel.SX4:
                    ShowItemListSX4();
                    break;
            }
        }

        /// <summary>
        /// Covers six SMW110 sections. Each section filters ItemList by its Screen name and skips
        /// when no item matches or when its tab page is not in tbcReading. In BROWSE_FILE mode it
        /// also restores that section's read checkbox from the saved MeterReadingTabItems.
        /// </summary>
        private void ShowItemListSMW110()
        {
            //Show item list on Meter Data tab page
            List<MEATH.SMTemplate.TemplateItem> BasicMeterItemList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Meter Data" && Item.Group == "Basic Meter Information").ToList();
            // Basic Meter Information is a group inside the Meter Data screen. It is applied here
            // even when tbpMeterData has been removed, because this call is not inside the
            // tab-page check.
            if (BasicMeterItemList.Count > 0)
            {
                UpdateBasicMeterInformation(BasicMeterItemList);
            }

            // This list also contains the Basic Meter Information items above, so the Meter Data
            // tab receives every item on that screen, not just the rest.
            List<MEATH.SMTemplate.TemplateItem> MeterDataItemList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Meter Data").ToList();
            if (MeterDataItemList.Count > 0)
            {
                // Tab pages can be absent from tbcReading. This check keeps items from being
                // pushed into a control the user cannot see.
                if (tbcReading.TabPages.Contains(tbpMeterData))
                {
                    sscMeterDataSMW110.ShowItemList(MeterDataItemList, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        // Checkbox states come from the saved tab settings only when browsing a
                        // file. After a live read, the checkboxes keep whatever the user selected.
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscMeterDataSMW110.checkBoxReadMeterDataEnabled = ReadingTemp.MeterReadingTabItems.MeterDataIsChecked;
                        }
                    }
                }
            }

            //Show item list on Load Profile tab page
            MEATH.SMTemplate.TemplateItem LoadProfileInput = ReadingTemp.ItemList.Where(Item => Item.Screen == "Load Profile").FirstOrDefault();
            // Load Profile takes a single item: the first one whose Screen is "Load Profile".
            // FirstOrDefault returns null when there is none, so the section is skipped.
            if (LoadProfileInput != null)
            {
                if (tbcReading.TabPages.Contains(tbpLoadProfile))
                {
                    sscLoadProfileSMW110.ShowItemList(LoadProfileInput, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscLoadProfileSMW110.checkBoxReadLoadProfileEnabled = ReadingTemp.MeterReadingTabItems.LoadProfileDataIsChecked;
                        }
                    }
                }
            }

            //Show item list on Event Data
            List<MEATH.SMTemplate.TemplateItem> EventDataItemList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Event Data").ToList();
            if (EventDataItemList.Count > 0)
            {
                if (tbcReading.TabPages.Contains(tbpEventData))
                {
                    sscEventDataSMW110.ShowItemList(EventDataItemList, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscEventDataSMW110.checkBoxReadEventDataEnabled = ReadingTemp.MeterReadingTabItems.EventDataIsChecked;
                        }
                    }
                }
            }

            //Show item list on PQM Data
            List<MEATH.SMTemplate.TemplateItem> PQMDataItemList = ReadingTemp.ItemList.Where(Item => Item.Screen == "PQM Data").ToList();
            if (PQMDataItemList.Count > 0)
            {
                if (tbcReading.TabPages.Contains(tbpPQMData))
                {
                    sscPQMDataSMW110.ShowItemList(PQMDataItemList, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscPQMDataSMW110.checkBoxReadPQMEnabled = ReadingTemp.MeterReadingTabItems.PQMDataIsChecked;
                        }
                    }
                }
            }

            //Show item list on Previous Data
            List<MEATH.SMTemplate.TemplateItem> PreviousDataItemList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Previous Data").ToList();
            if (PreviousDataItemList.Count > 0)
            {
                if (tbcReading.TabPages.Contains(tbpPreviousData))
                {
                    sscPreviousDataSMW110.ShowItemList(PreviousDataItemList, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscPreviousDataSMW110.checkBoxReadPreviousDataEnabled = ReadingTemp.MeterReadingTabItems.PreviosDataIsChecked;
                        }
                    }
                }
            }

            //Show item list on Program Info
            List<MEATH.SMTemplate.TemplateItem> ProgramInfoItemList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Program Information").ToList();
            if (ProgramInfoItemList.Count > 0)
            {
                if (tbcReading.TabPages.Contains(tbpProgramInfo))
                {
                    sscProgramInfoSMW110.ShowItemList(ProgramInfoItemList, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscProgramInfoSMW110.checkBoxReadProgramInfoLogEnabled = ReadingTemp.MeterReadingTabItems.ProgramInfoIsChecked;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same pattern as ShowItemListSMW110 but with SX4 tab pages and controls. It has
        /// Instantaneous Value in place of PQM and Program Information, filters event items by the
        /// screen name "Event Data SX4", and selects Previous Day Data by OBIS code instead of by
        /// screen.
        /// </summary>
        private void ShowItemListSX4()
        {
            //Show item list on Meter Data tab page
            List<MEATH.SMTemplate.TemplateItem> BasicMeterItemList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Meter Data" && Item.Group == "Basic Meter Information").ToList();
            if (BasicMeterItemList.Count > 0)
            {
                UpdateBasicMeterInformation(BasicMeterItemList);
            }

            List<MEATH.SMTemplate.TemplateItem> MeterDataItemList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Meter Data").ToList();
            // The Meter Data list again includes the Basic Meter Information items already passed
            // to UpdateBasicMeterInformation.
            if (MeterDataItemList.Count > 0)
            {
                if (tbcReading.TabPages.Contains(tbpMeterDataSX4))
                {
                    sscMeterDataSX4.ShowItemList(MeterDataItemList, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscMeterDataSX4.checkBoxReadMeterDataEnabled = ReadingTemp.MeterReadingTabItems.MeterDataIsChecked;
                        }
                    }
                }
            }

            //Show item list on Load Profile tab page
            MEATH.SMTemplate.TemplateItem LoadProfileInput = ReadingTemp.ItemList.Where(Item => Item.Screen == "Load Profile").FirstOrDefault();
            if (LoadProfileInput != null)
            {
                if (tbcReading.TabPages.Contains(tbpLoadProfileSX4))
                {
                    sscLoadProfileSX4.ShowItemList(LoadProfileInput, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscLoadProfileSX4.checkBoxReadLoadProfileEnabled = ReadingTemp.MeterReadingTabItems.LoadProfileDataIsChecked;
                        }
                    }
                }
            }

            //Show item list on Event Data
            List<MEATH.SMTemplate.TemplateItem> EventDataItemList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Event Data SX4").ToList();
            // Only items tagged "Event Data SX4" match. Items tagged plain "Event Data", as used
            // for SMW110, are not shown on this tab.
            if (EventDataItemList.Count > 0)
            {
                if (tbcReading.TabPages.Contains(tbpEventDataSX4))
                {
                    sscEventDataSX4.ShowItemList(EventDataItemList, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscEventDataSX4.checkBoxReadEventDataEnabled = ReadingTemp.MeterReadingTabItems.EventDataIsChecked;
                        }
                    }
                }
            }

            //Show item list on Instantaneous
            List<MEATH.SMTemplate.TemplateItem> InstantaneousValueItemList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Instantaneous Value").ToList();
            // Instantaneous Value items are checked against tbpInstantaneousData, which has no SX4
            // suffix, unlike the other SX4 tab pages.
            if (InstantaneousValueItemList.Count > 0)
            {
                if (tbcReading.TabPages.Contains(tbpInstantaneousData))
                {
                    sscInstantaneousDataSX4.ShowItemList(InstantaneousValueItemList, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscInstantaneousDataSX4.checkBoxReadInstantaneousValueEnabled = ReadingTemp.MeterReadingTabItems.InstantaneousIsChecked;
                        }
                    }
                }
            }

            //Show item list on Previous Day Data
            MEATH.SMTemplate.TemplateItem PreviousDataItemList = ReadingTemp.ItemList.Where(Item => Item.Obis == "1.0.98.1.0.255").FirstOrDefault();
            // The previous-day section is one item found by an exact OBIS string match; only the
            // first match is used. If no item carries that code, the tab is left unchanged.
            if (PreviousDataItemList != null)
            {
                if (tbcReading.TabPages.Contains(tbpPreviousDataSX4))
                {
                    sscPreviousDataSX4.ShowItemList(PreviousDataItemList, ReadingStatus);
                    if (ReadingTemp.MeterReadingTabItems != null)
                    {
                        if (ReadingStatus == "BROWSE_FILE")
                        {
                            sscPreviousDataSX4.checkBoxReadPreviousDataEnabled = ReadingTemp.MeterReadingTabItems.PreviosDataIsChecked;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs on the worker thread. Both the culture and the UI culture are set to en-US, so
        /// number and date formatting during the read does not depend on the machine's regional
        /// settings.
        /// </summary>
        private void bgwMeterReading_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

            try
            {
                // The counters start from zero on every read so that progress from an earlier read
                // does not carry over.
                ReadingItemCount = 0;
                SubProgressCount = 0;

                // Read Meter
                ReadMeter();
            }
            catch (Exception ex)
            {
                // The exception is caught here, so the worker finishes without an error.
                // RunWorkerCompleted still runs, and the outcome then depends only on
                // ReadingStatus.
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SC2000_Main.WriteLog("{NEWLINE}");
            }
        }

        /// <summary>
        /// Formats the message as the UserState text followed by the percentage. For example, a
        /// report of 130 with state "Reading" shows "Reading 100%" and sets the bar to 100.
        /// </summary>
        private void bgwMeterReading_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int ProgressPercentage = e.ProgressPercentage;
            // Only values above 100 are capped; negative values pass through unchanged.
            if (ProgressPercentage > 100)
            {
                ProgressPercentage = 100;
            }
            string Message = String.Format("{0} {1}%", e.UserState, ProgressPercentage.ToString());
            pgbReadingControl.SetProressMessage(Message);
            pgbReadingControl.SetPercentageProgressValue(ProgressPercentage);
        }

        /// <summary>
        /// The start/stop AMR button handling runs first on every completion, including when
        /// ReadingTemp is null. When ReadingTemp is null nothing else happens, so the marquee and
        /// GUI state are left as they are.
        /// </summary>
        private void bgwMeterReading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
            try
            {
                if (ReadingTemp != null)
                {
                    // An INCOMPLETE read goes to the READ_FAILED state and does not populate any
                    // tab.
                    if (ReadingStatus == "INCOMPLETE")
                    {
                        pgbReadingControl.StopMarqueeProgress();
                        SetGuiState("READ_FAILED");
                        SC2000_Main.WriteLog("Done");
                        SC2000_Main.WriteLog("{NEWLINE}");
                    }
                    else
                    {
                        pgbReadingControl.StopMarqueeProgress();
                        // The GUI is reset to DEFAULT before the tabs are filled, so the tab
                        // controls receive items while the control is in its normal state.
                        SetGuiState("DEFAULT");

                        SC2000_Main.WriteLog("Done");
                        SC2000_Main.WriteLog("{NEWLINE}");

                        // Any status other than INCOMPLETE, including a user stop, fills the tabs
                        // with whatever items the read collected.
                        ShowItemList();

                        // A user stop shows message 3024; every other finished read shows message
                        // 3019.
                        if (ReadingStatus == "USERSTOPREADING")
                        {
                            SMEvaProMessageBox.ShowMessage("3024");
                        }
                        else
                        {
                            SMEvaProMessageBox.ShowMessage("3019");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
               // If populating the tabs fails, the error is shown and logged, then the progress
               // marquee is stopped and the GUI returns to DEFAULT, so the control does not stay
               // in its reading state.
               MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Stop);

               SC2000_Main.WriteLog("{NEWLINE}");
               SC2000_Main.WriteLog("Error!");
               SC2000_Main.WriteLog("{NEWLINE}");
               pgbReadingControl.StopMarqueeProgress();
               SetGuiState("DEFAULT");
            }
        }

        /// <summary>
        /// Called from DoWork on the worker thread. For a model other than SMW110 or SX4 nothing is
        /// read, and DoWork returns normally.
        /// </summary>
        private void ReadMeter()
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    ReadMeterSMW110();
                    break;
                case SC2000_Main.MeterModel.SX4:
                    ReadMeterSX4();
                    break;
            }
        }
    }
}
