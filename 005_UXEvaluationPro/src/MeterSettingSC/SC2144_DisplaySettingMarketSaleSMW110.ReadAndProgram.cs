/*
 * Fills and drives the meter display-setting panel: it decodes display capture entries read from
 * the meter into grid rows with readable display IDs, shows the scale and multiply-factor values,
 * swaps the thirteen format values with a popup, sets captions, and runs the read and program
 * actions on BackgroundWorkers. SetDisplayItemAlternate and SetDisplayItemBackup append one row
 * per matched entry and record in the matching SourceIndex list where each row came from. The
 * SetDisplayId methods later use those lists to put each decoded ID on its row, so item rows must
 * be filled first. A read click checks preconditions, disables the GUI, shows progress and starts
 * a worker. The worker connects, reads every enabled item in DisplaySettingItemList and pushes UI
 * changes through Invoke; the completed handler restores the GUI and rebuilds the list view.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

using static MEATH.DLMSMeter;
using MEATH;
using static MEATH.SMTemplate;


using System.Reflection;
#endregion

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2144_DisplaySettingMarketSaleSMW110 : UserControl
    {
        #region Method

        // Position in the alternate capture list of the entry behind each alternate-mode row.
        private List<int> AlternateItemSourceIndex = new List<int>();
        // The same for the normal-mode and backup-mode rows.
        private List<int> NormalItemSourceIndex = new List<int>();
        private List<int> BackupItemSourceIndex = new List<int>();

        /// <summary>
        /// Appends alternate-mode rows for the composite entries in the item's second attribute
        /// that match a row of DtbDisplayItemList, numbering the new rows from 1. A null item
        /// leaves the table and AlternateItemSourceIndex unchanged.
        /// </summary>
        private void SetDisplayItemAlternate(TemplateItem displayItemAlternate)
        {
            if (displayItemAlternate != null)
            {
                // CurrentIndex is the row number shown in the grid and grows only when a row is
                // added; SourceIndex is the entry's position in the composite list and grows for
                // every entry.
                int CurrentIndex = 1;
                int SourceIndex = 0;
                // Only the position list is reset here, so a later SetDisplayIdAlternate pairs
                // rows with positions from this call.
                AlternateItemSourceIndex.Clear();
                foreach (TemplateValue val in displayItemAlternate.AttributeList[1].Value.CompositeValue)
                {
                    // An entry with 255 in its attribute byte (6) or its index byte (7) yields no
                    // row, but its position is still counted.
                    if ((val.ByteValue[6] != 255) && (val.ByteValue[7] != 255))
                    {
                        // Bytes 0 to 5 are joined with dots into the OBIS text used by the item
                        // list, e.g. bytes 1,0,1,8,0,255 give "1.0.1.8.0.255".
                        string DisplayObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", val.ByteValue[0], val.ByteValue[1], val.ByteValue[2], val.ByteValue[3], val.ByteValue[4], val.ByteValue[5]);
                        string DisplayIndex = val.ByteValue[7].ToString();
                        string DisplayAttribute = val.ByteValue[6].ToString();
                        // The match is on strings, so attribute and index are compared as their
                        // decimal text, e.g. byte 2 as "2".
                        var Query_Result = from r in DtbDisplayItemList.AsEnumerable()
                                             where r.Field<string>("obis") == DisplayObis &&
                                             r.Field<string>("attribute") == DisplayAttribute &&
                                             r.Field<string>("index") == DisplayIndex
                                             select r;
                        if (Query_Result.Count() > 0)
                        {
                            // When several list rows match, the first one supplies the item name
                            // and codes.
                            DataRow ExistingRow = Query_Result.FirstOrDefault();
                            DtbDisplayItemAlternateMode.Rows.Add(CurrentIndex, ExistingRow["item"], ExistingRow["obis"], ExistingRow["attribute"], ExistingRow["index"], "");
                            // Example: entries [match, 255-marked, match] give rows 1 and 2 with
                            // recorded positions 0 and 2.
                            AlternateItemSourceIndex.Add(SourceIndex);
                            CurrentIndex++;
                        }
                    }
                    // Counting every entry keeps each recorded position equal to the entry's place
                    // in the composite list.
                    SourceIndex++;
                }
            }//End if displayItemAlternate != null
        }

        /// <summary>
        /// Same as SetDisplayItemAlternate, but it fills DtbDisplayItemBackupMode and
        /// BackupItemSourceIndex.
        /// </summary>
        private void SetDisplayItemBackup(TemplateItem displayItemBackup)
        {
            if (displayItemBackup != null)
            {
                int CurrentIndex = 1;
                int SourceIndex = 0;
                BackupItemSourceIndex.Clear();
                foreach (TemplateValue val in displayItemBackup.AttributeList[1].Value.CompositeValue)
                {
                    if ((val.ByteValue[6] != 255) && (val.ByteValue[7] != 255))
                    {
                        string DisplayObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", val.ByteValue[0], val.ByteValue[1], val.ByteValue[2], val.ByteValue[3], val.ByteValue[4], val.ByteValue[5]);
                        string DisplayIndex = val.ByteValue[7].ToString();
                        string DisplayAttribute = val.ByteValue[6].ToString();
                        var Query_Result = from r in DtbDisplayItemList.AsEnumerable()
                                             where r.Field<string>("obis") == DisplayObis &&
                                             r.Field<string>("attribute") == DisplayAttribute &&
                                             r.Field<string>("index") == DisplayIndex
                                             select r;
                        if (Query_Result.Count() > 0)
                        {
                            DataRow ExistingRow = Query_Result.FirstOrDefault();
                            DtbDisplayItemBackupMode.Rows.Add(CurrentIndex, ExistingRow["item"], ExistingRow["obis"], ExistingRow["attribute"], ExistingRow["index"], "");
                            BackupItemSourceIndex.Add(SourceIndex);
                            CurrentIndex++;
                        }
                    }
                    SourceIndex++;
                }
            }//End if displayItemBackup != null
        }

        /// <summary>
        /// Turns the bytes of one display ID entry into text, one character per byte whose top bit
        /// is set. The array must hold at least four bytes, as the guard reads indexes 0 to 3.
        /// </summary>
        public string ConvertDisplayIdBit(byte[] DisplayIdDigit)
        {
            string Result = string.Empty;
            // If any of the first four bytes is 255, the result is an empty string.
            if ((DisplayIdDigit[0] != 255) && (DisplayIdDigit[1] != 255) && (DisplayIdDigit[2] != 255) && (DisplayIdDigit[3] != 255))
            {
                string[] byteResult = new string[DisplayIdDigit.Length];
                for (int i = 0; i <= DisplayIdDigit.Length - 1; i++)
                {
                    // Each byte becomes an 8-character binary string, so Bit[0] below is the most
                    // significant bit and Bit[7] the least.
                    byteResult[i] = Convert.ToString(DisplayIdDigit[i], 2).PadLeft(8, '0');
                }
                foreach (string DisplayIdBitPerDigit in byteResult)
                {
                    byte[] Bit = new byte[DisplayIdBitPerDigit.Length];
                    for (int i = 0; i <= DisplayIdBitPerDigit.Length - 1; i++)
                    {
                        Bit[i] = Convert.ToByte(DisplayIdBitPerDigit.Substring(i, 1));
                    }
                    // A byte with its top bit clear adds nothing, e.g. 0x05 is skipped.
                    if (Bit[0] != 0)
                    {
                        string BinaryNumber = string.Format("{0}{1}{2}{3}", Bit[4], Bit[5], Bit[6], Bit[7]);
                        // The low four bits give one hex digit, 0 to F.
                        string HexValue = Convert.ToInt32(BinaryNumber, 2).ToString("X");
                        string[] listHexa = new string[] { "h", "i", "J", "L", "n", "o", "P", "r", "t", "U", "Y", "-", "_" };
                        // When bit 4 (Bit[3]) is set, the low four bits instead index listHexa,
                        // e.g. 0xD2 (1101 0010) has value 2 and gives "J".
                        if (Bit[3] == 1)
                        {
                            int iNumber = Convert.ToInt32(BinaryNumber, 2);
                            HexValue = listHexa[iNumber].ToString();
                        }
                        // Hex digits B and D are shown in lower case, e.g. 0x8B gives "b"; letters
                        // taken from listHexa never contain these.
                        if (HexValue.Contains("B"))
                        {
                            HexValue = "b";
                        }
                        else if (HexValue.Contains("D"))
                        {
                            HexValue = "d";
                        }
                        Result = Result + HexValue;
                        // Bit 6 (Bit[1]) adds a dot after the character, so 0xD2 gives "J." in
                        // all.
                        if (Bit[1] == 1)
                        {
                            Result = Result + ".";
                        }
                    }

                }
            }
            // Example: bytes 0x8B, 0xD2, 0x83, 0x80 give "bJ.30".
            return Result;
        }

        /// <summary>
        /// Writes decoded display IDs into the normal-mode rows: each row takes the composite entry
        /// at the position recorded for it by SetDisplayItemNormal. This must run after the rows are
        /// filled. Any extra entries are ignored.
        /// </summary>
        private void SetDisplayIdNormal(TemplateItem displayIdNormal)
        {
            // A null item or an empty composite list leaves every displayid cell as it was.
            if ((displayIdNormal != null) && (displayIdNormal.AttributeList[1].Value.CompositeValue.Count > 0))
            {
                int Index = 0;
                foreach (DataRow DtbRow in DtbDisplayItemNormalMode.Rows)
                {
                    // Index runs in step with the rows, so NormalItemSourceIndex needs at least as
                    // many entries as the table has rows, and each recorded position must lie
                    // inside the composite list.
                    string strDisplayIdDigit = ConvertDisplayIdBit(displayIdNormal.AttributeList[1].Value.CompositeValue[NormalItemSourceIndex[Index]].ByteValue);
                    DtbRow["displayid"] = strDisplayIdDigit;
                    Index++;
                }
                // AcceptChanges commits the new displayid values, so these rows no longer count as
                // modified.
                DtbDisplayItemNormalMode.AcceptChanges();
            }
            
        }

        /// <summary>
        /// Same pairing as SetDisplayIdNormal, but for the alternate-mode rows. The rows here were
        /// filtered by SetDisplayItemAlternate, so each row takes the entry at the position recorded
        /// for it there.
        /// </summary>
        private void SetDisplayIdAlternate(TemplateItem displayIdAlternate)
        {
            if ((displayIdAlternate != null) && (displayIdAlternate.AttributeList[1].Value.CompositeValue.Count > 0))
            {
                int Index = 0;
                foreach (DataRow DtbRow in DtbDisplayItemAlternateMode.Rows)
                {
                    // AlternateItemSourceIndex holds one position per row added by
                    // SetDisplayItemAlternate, so row n takes the entry recorded as its source.
                    string strDisplayIdDigit = ConvertDisplayIdBit(displayIdAlternate.AttributeList[1].Value.CompositeValue[AlternateItemSourceIndex[Index]].ByteValue);
                    DtbRow["displayid"] = strDisplayIdDigit;
                    Index++;
                }
                DtbDisplayItemAlternateMode.AcceptChanges();
            }
        }

        /// <summary>
        /// Same pairing as SetDisplayIdNormal, but for the backup-mode rows.
        /// </summary>
        private void SetDisplayIdBackup(TemplateItem displayIdBackup)
        {
            if ((displayIdBackup != null) && (displayIdBackup.AttributeList[1].Value.CompositeValue.Count > 0))
            {
                int Index = 0;
                foreach (DataRow DtbRow in DtbDisplayItemBackupMode.Rows)
                {
                    // Uses the positions recorded by SetDisplayItemBackup in the same way.
                    string strDisplayIdDigit = ConvertDisplayIdBit(displayIdBackup.AttributeList[1].Value.CompositeValue[BackupItemSourceIndex[Index]].ByteValue);
                    DtbRow["displayid"] = strDisplayIdDigit;
                    Index++;
                }
                DtbDisplayItemBackupMode.AcceptChanges();
            }
        }

        /// <summary>
        /// Shows the item's display text as the selected value of the scale lookup. Nothing changes
        /// when the value has no bytes.
        /// </summary>
        private void SetDisplayEnergyAndDemandScale(TemplateItem displayenergyanddemandscale)
        {
            if (displayenergyanddemandscale.AttributeList[1].Value.ByteValue != null)
            {
                string SelectedValue = displayenergyanddemandscale.AttributeList[1].Value.DisplayValue;
                lueEnergyAndDemandScale.EditValue = SelectedValue;
            }
        }

        /// <summary>
        /// Puts the item's display text into the multiply-factor box; nothing changes when the
        /// value has no bytes.
        /// </summary>
        private void SetDisplayMultiFactorOfEnergy(TemplateItem displaymultifactorofenergy)
        {
            if (displaymultifactorofenergy.AttributeList[1].Value.ByteValue != null)
            {
                string SelectedValue = displaymultifactorofenergy.AttributeList[1].Value.DisplayValue;
                txbMultiplyFactorOfEnergy.Text = SelectedValue;
            }
        }

        #endregion Method

        #region Property

        /// <summary>
        /// Is Enabled Display 
        /// </summary>
        public bool isDisplaySettingEnabled
        {
            get
            {
                // The getter returns false whatever chkEnabledDisplaySetting shows.
                return false;
            }

        }

        #endregion Property

        #region Public Method

        /// <summary>
        /// Paints the tab header through SC2140_MeterSetting: a green pair when the enable box is
        /// checked, dark gray for both colors otherwise.
        /// </summary>
        public void SetDisplaySettingEnabled()
        {
            if (chkEnabledDisplaySetting.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_DisplaySettingTabPageMarketSaleSMW110(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_DisplaySettingTabPageMarketSaleSMW110(Color.DarkGray, Color.DarkGray);
            }
        }

        /// <summary>
        /// Clears the enable box and repaints the header gray; the isEnabled argument does not
        /// affect the outcome.
        /// </summary>
        public void SetDisplayEnabledByConfig(bool isEnabled)
        {
            chkEnabledDisplaySetting.Checked = false;
            // Setting Checked to false fires CheckedChanged only when the box was checked, so this
            // explicit call also repaints the header when it was already clear.
            SetDisplaySettingEnabled();
        }

        #endregion Public Method

        #region Event

        /// <summary>
        /// Keeps the header color in step with the enable box.
        /// </summary>
        private void chkEnabledDisplaySetting_CheckedChanged(object sender, EventArgs e)
        {
            SetDisplaySettingEnabled();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Passes the current scale, factor and eleven combo texts to the popup in the same
            // order that SetDisplaySettingfromPopup takes them, then shows it as a modal dialog.
            PopupDisplaySettingMarketSaleSMW110 PopupDisplaySettingMarketSaleSMW110Form = new PopupDisplaySettingMarketSaleSMW110(lueEnergyAndDemandScale.EditValue.ToString(), txbMultiplyFactorOfEnergy.Text, cboDisplayDigitEnergy.Text
                , cboDisplayDecimalPlaceEnergy.Text, cboDisplayUnitEnergy.Text, cboDisplayDigitDemand.Text, cboDisplayDecimalPlaceDemand.Text, cboDisplayUnitDemand.Text
                , cboDisplayDigitPower.Text, cboDisplayDecimalPlacePower.Text, cboDisplayUnitPower.Text, cboDisplayDecimalPlaceVoltage.Text, cboDisplayDecimalPlaceCurrent.Text);
            PopupDisplaySettingMarketSaleSMW110Form.ShowDialog();
        }

        /// <summary>
        /// Writes the thirteen values into their controls; the parameter order matches the popup
        /// constructor's arguments.
        /// </summary>
        public void SetDisplaySettingfromPopup(string ValueEnergyAndDemandScale, string MultiplyFactorOfEnergy, string DisplayDigitEnergy
            , string DisplayDecimalPlaceEnergy, string DisplayUnitEnergy, string DisplayDigitDemand, string DisplayDecimalPlaceDemand, string DisplayUnitDemand
            , string DisplayDigitPower, string DisplayDecimalPlacePower, string DisplayUnitPower, string DisplayDecimalPlaceVoltage, string DisplayDecimalPlaceCurrent)
        {
            lueEnergyAndDemandScale.EditValue = ValueEnergyAndDemandScale;
            txbMultiplyFactorOfEnergy.Text = MultiplyFactorOfEnergy;
            cboDisplayDigitEnergy.Text = DisplayDigitEnergy;
            cboDisplayDecimalPlaceEnergy.Text = DisplayDecimalPlaceEnergy;
            cboDisplayUnitEnergy.Text = DisplayUnitEnergy;
            cboDisplayDigitDemand.Text = DisplayDigitDemand;
            cboDisplayDecimalPlaceDemand.Text = DisplayDecimalPlaceDemand;
            cboDisplayUnitDemand.Text = DisplayUnitDemand;
            cboDisplayDigitPower.Text = DisplayDigitPower;
            cboDisplayDecimalPlacePower.Text = DisplayDecimalPlacePower;
            cboDisplayUnitPower.Text = DisplayUnitPower;
            cboDisplayDecimalPlaceVoltage.Text = DisplayDecimalPlaceVoltage;
            cboDisplayDecimalPlaceCurrent.Text = DisplayDecimalPlaceCurrent;
        }

        /// <summary>
        /// Sets each caption to the text that the language table gives for its key and the current
        /// country code.
        /// </summary>
        public void SetLang()
        {

            this.chkEnabledDisplaySetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblScrollingTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_label", SC2000_Main.MainSC.CountryCode);
            this.lblScrollingTimeUnit.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_unit_label", SC2000_Main.MainSC.CountryCode);
            this.chkEditReadProgramDisplaySetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_market_sale_read_program_display_setting_checkbox", SC2000_Main.MainSC.CountryCode);
            this.chkEditReadProgramDisplayItemAndIDSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_market_sale_read_program_display_item_and_id_setting_checkbox", SC2000_Main.MainSC.CountryCode);
            this.grpDisplaySetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_setting_group", SC2000_Main.MainSC.CountryCode);
            this.lblEnergyDemandScale.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_energy_demand_scale_label", SC2000_Main.MainSC.CountryCode);
            this.lblMultiplyFactorOfDemandEnergy.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_multiply_factor_of_energy_demand_label", SC2000_Main.MainSC.CountryCode);
            this.lblDisplayDecimalPlace.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_label", SC2000_Main.MainSC.CountryCode);
            this.lblDisplayDigit.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_digit_label", SC2000_Main.MainSC.CountryCode);
            this.lblDisplayUnit.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_unit_label", SC2000_Main.MainSC.CountryCode);
            this.lblEnergy.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_energy_label", SC2000_Main.MainSC.CountryCode);
            this.lblDemand.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_demand_label", SC2000_Main.MainSC.CountryCode);
            this.lblPower.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_power_label", SC2000_Main.MainSC.CountryCode);
            this.lblVoltage.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_voltage_label", SC2000_Main.MainSC.CountryCode);
            this.lblCurrent.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_current_label", SC2000_Main.MainSC.CountryCode);
            this.btnSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_setting_button", SC2000_Main.MainSC.CountryCode);
            this.grpDisplayItemSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_id_and_item_setting_group", SC2000_Main.MainSC.CountryCode);

            this.lblMode.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_mode_label", SC2000_Main.MainSC.CountryCode);

            this.btnAdd.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_add_button", SC2000_Main.MainSC.CountryCode);
            this.btnInsert.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_insert_button", SC2000_Main.MainSC.CountryCode);
            this.btnRemove.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_remove_button", SC2000_Main.MainSC.CountryCode);
            this.btnRemoveAll.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_remove_all_button", SC2000_Main.MainSC.CountryCode);
            this.lblDisplayIdRemark.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_id_remark_label_smw110", SC2000_Main.MainSC.CountryCode);

            //Column
            this.col_displayitem_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_displayitem_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_displayitem_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_displayitem_displayid.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", SC2000_Main.MainSC.CountryCode);

            // The read and program buttons take their captions from popup-display keys.
            this.btnRead.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_popup_display_setting_read_button", SC2000_Main.MainSC.CountryCode);
            this.btnProgram.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_popup_display_setting_program_button", SC2000_Main.MainSC.CountryCode);
        }
        
        //********************************************* Read Process *************************************************//
        private void btnRead_Click(object sender, EventArgs e)
        {
            // At least one of the two read/program options must be checked; otherwise message 1007
            // is shown and nothing is read.
            if (!(chkEditReadProgramDisplaySetting.Checked || chkEditReadProgramDisplayItemAndIDSetting.Checked))
            {
                SMEvaProMessageBox.ShowMessage("1007");
                return;
            }
            // A read needs a loaded setting template; without one, message 2001 is shown.
            if (SC2140_MeterSetting.SettingTemplate != null)
            {
                //Start/Stop Read/Write
                SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();

                //Disable all Button
                SC2000_Main.MainSC.MeterSettingSC.SetGuiState("DISABLE_ALL");

                //Progress Control
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.ButtonStopText =
                    SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.ButtonStopVisible = true;
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.isStop = false;
                // Both stop flags are reset so that a stop from an earlier run does not end this
                // one at once.
                SC2000_Main.Meter.Communication.isStop = false;

                SC2000_Main.WriteLog("Read Meter Setting");

                // A new worker is made on each click, so the handlers are attached once per
                // worker.
                bgwReadSettingData = new BackgroundWorker();
                bgwReadSettingData.DoWork += new DoWorkEventHandler(BgwReadSettingData_DoWork);
                bgwReadSettingData.ProgressChanged += new ProgressChangedEventHandler(BgwReadSettingData_ProgressChanged);
                bgwReadSettingData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgwReadSettingData_RunWorkerCompleted);
                bgwReadSettingData.WorkerReportsProgress = true;
                bgwReadSettingData.WorkerSupportsCancellation = true;

                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.Show();
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetProressMessage("Reading Setting Item...");
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetPercentageProgressValue(0);
                bgwReadSettingData.RunWorkerAsync();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2001");
            }
        }

        /// <summary>
        /// Runs after DoWork returns. Because DoWork uses Invoke, which blocks, any message box it
        /// opened has been closed by then.
        /// </summary>
        void BgwReadSettingData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Start/Stop Read/Write
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();

            SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.Hide();
            SC2000_Main.MainSC.MeterSettingSC.SetGuiState("TEMPLATE_LOADED");
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            if (DisplaySettingItemList!=null)
            {
                // The list view is rebuilt only when the state is not one of the two names checked
                // here; the worker passes "READ_WRITE_FAILED" to SetGUIState on each failure path.
                if((ReadWriteStateResult != "DISPLAY_ITEM_UNLOAD") && (ReadWriteStateResult != "READ_WRITE_FAILED"))
                {
                    SetDisplaySettingList(DisplaySettingItemList);
                }
                
            }
        }

        void BgwReadSettingData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Joins the report's user state and percentage, e.g. "Read 40%".
            string Message = string.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetProressMessage(Message);
            SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetPercentageProgressValue(e.ProgressPercentage);
        }

        /// <summary>
        /// Runs on the worker thread; every UI change or read of a UI flag goes through Invoke.
        /// </summary>
        void BgwReadSettingData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (SC2000_Main.Meter.Communication.Connect())
            {
                // The template's phase/wire setting must equal the connected meter's; otherwise
                // the link is closed, message 2006 is shown and no item is read.
                if (SC2140_MeterSetting.SettingTemplate.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
                {
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker
                     (delegate()
                     {
                         SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.Hide();
                         SMEvaProMessageBox.ShowMessage("2006");

                         SetGUIState("READ_WRITE_FAILED");
                     }));
                    return;
                }

                bool isData;
                bool isStop= false;
                int Counter = 0;
                int PercentComplete = 0;
                // TotalCommand counts all items, enabled or not, so the loop can end below 100
                // percent.
                int TotalCommand = DisplaySettingItemList.Count;

                this.Invoke(new MethodInvoker
                (delegate()
                {
                    SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetProressMessage("Read Display Setting");
                }));
                SC2000_Main.WriteLog("############ Read Display Setting #############");

                foreach (TemplateItem item in DisplaySettingItemList)
                {
                    if (item.Enabled)
                    {
                        // GetData reads the item from the meter; the return value says whether the
                        // read succeeded.
                        isData = SC2000_Main.Meter.Service.GetData(item);
                        this.Invoke(new MethodInvoker
                        (delegate()
                        {
                            // The progress control's stop flag is read on the UI thread after each
                            // item, so a stop takes effect only when the read in progress has
                            // ended.
                            isStop = SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.isStop;
                        }));
                        // A stop is checked before the read result, so it wins over a failed read:
                        // the link is closed, message 3024 is shown and the loop ends.
                        if (isStop)
                        {
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker
                            (delegate()
                            {
                                SetGUIState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }
                        else
                        {
                            // A failed read closes the link, shows message 2005 and skips every
                            // later item.
                            if (!isData)
                            {
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke(new MethodInvoker
                                 (delegate()
                                 {
                                     SetGUIState("READ_WRITE_FAILED");
                                     SMEvaProMessageBox.ShowMessage("2005");
                                 }));
                                return;
                            }

                            Counter = Counter + 1;
                            // Integer division: with 4 items of which 3 are enabled, the values
                            // are 25, 50 and 75. Invoke blocks, so the delegate sees the value
                            // just computed.
                            PercentComplete = (100 * Counter) / TotalCommand;
                            this.Invoke(new MethodInvoker
                            (delegate()
                            {
                                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetPercentageProgressValue(PercentComplete);
                            }));
                        }
                    }
                }
                // After the loop the bar is set to 100 so that runs with disabled items still show
                // a full bar, then success message 3019 is shown.
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke(new MethodInvoker
                (delegate() 
                {
                    SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetPercentageProgressValue(100);
                    SMEvaProMessageBox.ShowMessage("3019");
                    SetGUIState("TEMPLATE_LOADED");
                }));
                return;
                
            }
            // Reached only when Connect fails; the error code chosen by Connect selects the
            // message shown.
            SC2000_Main.Meter.Communication.Disconnect();
            this.Invoke(new MethodInvoker
            (delegate()
            {
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.Hide();
                // An error value with no case here shows no message, but the GUI is still set to
                // the failed state.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.ErrOpenPort:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.ErrMeterConnection:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.ErrMeterVersion:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.ErrMeterManufacturer:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;

                    case DLMSCommunication.MeterResultConnectionError.ErrMeterSerialNumber:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                SetGUIState("READ_WRITE_FAILED");
            }));
        }
        //********************************************* Program Process *************************************************//
        private void btnProgram_Click(object sender, EventArgs e)
        {
            // Programming uses the same option check as reading, with message 1007 when neither
            // box is checked.
            if (!(chkEditReadProgramDisplaySetting.Checked || chkEditReadProgramDisplayItemAndIDSetting.Checked))
            {
                SMEvaProMessageBox.ShowMessage("1007");
                return;
            }
            // Only when the display-setting option is checked, message 4032 must be answered Yes;
            // any other answer stops here.
            if ((chkEditReadProgramDisplaySetting.Checked) && (SMEvaProMessageBox.ShowMessage("4032") != DialogResult.Yes))
            {
                return;
            }
            // The two option states are copied into fields at click time.
            DisplaySettingCheckedFlag = chkEditReadProgramDisplaySetting.Checked;
            DisplayItemAndIDSettingCheckedFlag = chkEditReadProgramDisplayItemAndIDSetting.Checked;
            if (SC2140_MeterSetting.SettingTemplate != null)
            {
                //Start/Stop Read/Write
                SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();

                //Disable all Button
                SC2000_Main.MainSC.MeterSettingSC.SetGuiState("DISABLE_ALL");

                //Progress Control
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.ButtonStopText =
                    SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.ButtonStopVisible = true;
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.isStop = false;
                SC2000_Main.Meter.Communication.isStop = false;

                SC2000_Main.WriteLog("Read Meter Setting");

                bgwProgramSettingData = new BackgroundWorker();
                bgwProgramSettingData.DoWork += new DoWorkEventHandler(BgwProgramSettingData_DoWork);
                bgwProgramSettingData.ProgressChanged += new ProgressChangedEventHandler(BgwProgramSettingData_ProgressChanged);
                bgwProgramSettingData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgwProgramSettingData_RunWorkerCompleted);
                bgwProgramSettingData.WorkerReportsProgress = true;
                bgwProgramSettingData.WorkerSupportsCancellation = true;


                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.Show();
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetProressMessage("Reading Setting Item...");
                SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetPercentageProgressValue(0);
                // UpdateDisplaySettingList runs on the UI thread before the worker starts.
                UpdateDisplaySettingList();
                bgwProgramSettingData.RunWorkerAsync();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2001");
            }
        }

        /// <summary>
        /// Same cleanup as the read worker's completed handler: restore the GUI, hide progress,
        /// log, and rebuild the list view unless the state shows a failed or unloaded run.
        /// </summary>
        void BgwProgramSettingData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Start/Stop Read/Write
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();

            SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.Hide();
            SC2000_Main.MainSC.MeterSettingSC.SetGuiState("TEMPLATE_LOADED");
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            if (DisplaySettingItemList!=null)
            {
                if ((ReadWriteStateResult != "DISPLAY_ITEM_UNLOAD") && (ReadWriteStateResult != "READ_WRITE_FAILED"))
                {
                    SetDisplaySettingList(DisplaySettingItemList);
                }
            }
        }

        /// <summary>
        /// Same message format as BgwReadSettingData_ProgressChanged, e.g. "Write 60%".
        /// </summary>
        void BgwProgramSettingData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string Message = string.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetProressMessage(Message);
            SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetPercentageProgressValue(e.ProgressPercentage);
        }
        #endregion Event
        
    }
}
