/*
 * Lets the user edit a meter's display settings in a modal popup: the energy and demand scale, the
 * energy multiply factor, the digit count, decimal places and unit for energy, demand and power,
 * and the decimal places for voltage and current. The full constructor builds every choice list
 * and then loads the caller's current values as strings. OK turns the choices into numbers and
 * checks them against each other in VerifyDisplaySetting. Only if they pass does it hand the raw
 * strings back through SetDisplaySettingfromPopup on the display-setting screen and close. Cancel
 * closes without passing anything back, and all captions are replaced with localized text when the
 * form loads.
 */
using System;
using System.Data;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class PopupDisplaySettingMarketSaleSMW110 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Leaves every control at its designer defaults; the real item lists and the scale table
        /// are built only by the other constructor.
        /// </summary>
        public PopupDisplaySettingMarketSaleSMW110()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each argument is the current value of one setting, given as the text it is shown with;
        /// the unit arguments must match the unit list entries, and the scale argument must be one
        /// of the Value strings of the scale table.
        /// </summary>
        public PopupDisplaySettingMarketSaleSMW110(string ValueEnergyAndDemandScale, string MultiplyFactorOfEnergy, string DisplayDigitEnergy, string DisplayDecimalPlaceEnergy, string DisplayUnitEnergy, string DisplayDigitDemand, string DisplayDecimalPlaceDemand, string DisplayUnitDemand, string DisplayDigitPower, string DisplayDecimalPlacePower, string DisplayUnitPower, string DisplayDecimalPlaceVoltage, string DisplayDecimalPlaceCurrent)
        {
            this.InitializeComponent();

            // Must run before the values are assigned, because it clears the designer's
            // placeholder items and gives the scale lookup its data source; values set earlier
            // would be applied to the old lists.
            InitDisplayConfiguration();

            // EditValue is matched against the string Value column, so "3" selects the 1kWh/1kW
            // row.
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

            // At authorization level 4 the whole digit, decimal place and unit group is locked,
            // while scale and multiply factor stay editable.
            if (SC2000_Main.AuthorizeLevel == 4)
            {
                this.grpDigitSetting.Enabled = false;
            }
            else
            {
                this.grpDigitSetting.Enabled = true;
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the choice lists. The order of each unit list, from W to k to M, is what
        /// CheckScale depends on, because it maps the selected index and not the text, so
        /// reordering these entries changes what gets verified.
        /// </summary>
        private void InitDisplayConfiguration()
        {
            #region Energy Decimal Place and Digit Setting

            cboDisplayDigitEnergy.Properties.Items.Clear();
            cboDisplayDigitEnergy.Properties.Items.Add("5");
            cboDisplayDigitEnergy.Properties.Items.Add("6");
            cboDisplayDigitEnergy.Properties.Items.Add("7");
            cboDisplayDigitEnergy.Properties.Items.Add("8");

            cboDisplayDecimalPlaceEnergy.Properties.Items.Clear();
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("0");
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("1");
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("2");
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("3");

            cboDisplayUnitEnergy.Properties.Items.Clear();
            cboDisplayUnitEnergy.Properties.Items.Add("Wh/varh");
            cboDisplayUnitEnergy.Properties.Items.Add("kWh/kvarh");
            cboDisplayUnitEnergy.Properties.Items.Add("MWh/Mvarh");

            #endregion

            #region Demand Decimal Place and Digit Setting

            cboDisplayDigitDemand.Properties.Items.Clear();
            cboDisplayDigitDemand.Properties.Items.Add("5");
            cboDisplayDigitDemand.Properties.Items.Add("6");
            cboDisplayDigitDemand.Properties.Items.Add("7");
            cboDisplayDigitDemand.Properties.Items.Add("8");

            cboDisplayDecimalPlaceDemand.Properties.Items.Clear();
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("0");
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("1");
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("2");
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("3");

            cboDisplayUnitDemand.Properties.Items.Clear();
            cboDisplayUnitDemand.Properties.Items.Add("W/var");
            cboDisplayUnitDemand.Properties.Items.Add("kW/kvar");
            cboDisplayUnitDemand.Properties.Items.Add("MW/Mvar");

            #endregion

            #region Power Decimal Place and Digit Setting

            cboDisplayDigitPower.Properties.Items.Clear();
            cboDisplayDigitPower.Properties.Items.Add("5");
            cboDisplayDigitPower.Properties.Items.Add("6");
            cboDisplayDigitPower.Properties.Items.Add("7");
            cboDisplayDigitPower.Properties.Items.Add("8");

            cboDisplayDecimalPlacePower.Properties.Items.Clear();
            cboDisplayDecimalPlacePower.Properties.Items.Add("0");
            cboDisplayDecimalPlacePower.Properties.Items.Add("1");
            cboDisplayDecimalPlacePower.Properties.Items.Add("2");
            cboDisplayDecimalPlacePower.Properties.Items.Add("3");

            cboDisplayUnitPower.Properties.Items.Clear();
            cboDisplayUnitPower.Properties.Items.Add("W/var");
            cboDisplayUnitPower.Properties.Items.Add("kW/kvar");
            cboDisplayUnitPower.Properties.Items.Add("MW/Mvar");

            #endregion

            #region Voltage Decimal Place Setting

            string[] arrObjectDecimalPlaceVoltage = { "0", "1", "2", "3" };
            cboDisplayDecimalPlaceVoltage.Properties.Items.Clear();
            cboDisplayDecimalPlaceVoltage.Properties.Items.AddRange(arrObjectDecimalPlaceVoltage);

            #endregion

            #region Current Decimal Place Setting

            string[] arrObjectDecimalPlaceCurrent = { "0", "1", "2", "3" };
            cboDisplayDecimalPlaceCurrent.Properties.Items.Clear();
            cboDisplayDecimalPlaceCurrent.Properties.Items.AddRange(arrObjectDecimalPlaceCurrent);

            #endregion

            #region Energy and Demand Scale

            // The Value column holds the same powers of ten that CheckScale returns (0, 3, 6), so
            // the scale and the units can be compared directly in VerifyDisplaySetting.
            DataTable dt = new DataTable("EnergyAndDemandScale");
            dt.Columns.Add("Display", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            dt.Rows.Add("1Wh/1W", "0");
            dt.Rows.Add("1kWh/1kW", "3");
            dt.Rows.Add("1MWh/1MW", "6");

            this.lueEnergyAndDemandScale.Properties.DataSource = dt;
            this.lueEnergyAndDemandScale.Properties.DisplayMember = "Display";
            this.lueEnergyAndDemandScale.Properties.ValueMember = "Value";

            #endregion
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Turns each unit selection into its power of ten, for example kWh/kvarh at index 1
            // becomes 3.
            int DisplayEnergyUnit = CheckScale(cboDisplayUnitEnergy.SelectedIndex);
            int DisplayDemandUnit = CheckScale(cboDisplayUnitDemand.SelectedIndex);
            int DisplayPowerUnit = CheckScale(cboDisplayUnitPower.SelectedIndex);
            // Every parsed field must hold an integer at this point, since int.Parse throws on
            // empty or non-numeric text; the designer's mask on this box allows only 1 to 5000.
            int MultiplyFactor = int.Parse(txbMultiplyFactorOfEnergy.Text);

            // A rejected combination shows a message and returns, so the popup stays open with the
            // user's entries intact.
            if (!VerifyDisplaySetting(int.Parse(lueEnergyAndDemandScale.EditValue.ToString()), int.Parse(cboDisplayDecimalPlaceEnergy.Text), DisplayEnergyUnit, int.Parse(cboDisplayDecimalPlaceDemand.Text), DisplayDemandUnit, int.Parse(cboDisplayDecimalPlacePower.Text), DisplayPowerUnit, MultiplyFactor))
            {
                SMEvaProMessageBox.ShowMessage("2023");
                return;
            }


            // Passes back the texts and the lookup's Value string, not the numbers used for
            // checking, so the receiving screen gets the same forms this popup was loaded with.
            SC2144_DisplaySettingMarketSaleSMW110.DisplaySettingSC.SetDisplaySettingfromPopup(
                lueEnergyAndDemandScale.EditValue.ToString(),
                txbMultiplyFactorOfEnergy.Text,
                cboDisplayDigitEnergy.Text,
                cboDisplayDecimalPlaceEnergy.Text,
                cboDisplayUnitEnergy.Text,
                cboDisplayDigitDemand.Text,
                cboDisplayDecimalPlaceDemand.Text,
                cboDisplayUnitDemand.Text,
                cboDisplayDigitPower.Text,
                cboDisplayDecimalPlacePower.Text,
                cboDisplayUnitPower.Text,
                cboDisplayDecimalPlaceVoltage.Text,
                cboDisplayDecimalPlaceCurrent.Text);

            this.Close();
        }

        /// <summary>
        /// Returns false for any combination the checks below reject. Scale and units are powers of
        /// ten (0, 3 or 6), and decimal places run from 0 to 3. With a scale of 0 (1Wh/1W), a
        /// multiply factor above 400 fails; with the other scales the factor is not limited here.
        /// </summary>
        private bool VerifyDisplaySetting(int Metering_scale, int DispEnerDecPlace, int DispEnerUnit, int DispDMDecPlace, int DispDMUnit, int DispPWDecPlace, int DispPWUnit, int CTMultiply)
        {
            if (Metering_scale == 0 && CTMultiply > 400)
            {
                return false;
            }

            if (Metering_scale == 0 && DispEnerUnit != 6 && CTMultiply > 400)
            {
                return false;
            }

            if (Metering_scale == 0 && DispDMUnit != 6 && CTMultiply > 400)
            {
                return false;
            }

            // The scale plus the decimal places may not exceed the unit's power. For example,
            // scale 3 with 2 decimals and a kWh unit gives 3 + 2 = 5 > 3, which is rejected, while
            // scale 0 with 3 decimals and an MWh unit gives 3 ≤ 6, which passes.
            if (Metering_scale + DispEnerDecPlace > DispEnerUnit)
            {
                return false;
            }

            // Same rule for demand, with the demand unit and demand decimal places.
            if (Metering_scale + DispDMDecPlace > DispDMUnit)
            {
                return false;
            }

            // Power does not include the scale, so only its decimal places are compared with its
            // unit; for example, 1 decimal with a W unit (0) is rejected.
            if (DispPWDecPlace > DispPWUnit)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Maps a unit list index to its power of ten: 0 to 0, 1 to 3 and 2 to 6. Any other index,
        /// including -1 when nothing is selected, is treated as 3.
        /// </summary>
        private int CheckScale(int IndexOfScale)
        {
            int CheckScale;

            switch (IndexOfScale)
            {
                case 0:
                    CheckScale = 0;
                    break;
                case 1:
                    CheckScale = 3;
                    break;
                case 2:
                    CheckScale = 6;
                    break;
                default:
                    CheckScale = 3;
                    break;
            }

            return CheckScale;
        }

        private void PopupDisplaySetting_Load(object sender, EventArgs e)
        {
            // Runs at Load, after the constructor, so the localized texts replace the captions set
            // in the designer.
            SetLang();
        }

        private void SetLang()
        {
            // The window title uses the same language key as the scale and multiply group caption
            // below.
            this.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_setting_group", SC2000_Main.MainSC.CountryCode);

            #region grpDisplaySetting

            grpDisplaySetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_setting_group", SC2000_Main.MainSC.CountryCode);
            lblEnergyDemandScale.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_energy_demand_scale_label", SC2000_Main.MainSC.CountryCode);
            lblMultiplyFactorOfDemandEnergy.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_multiply_factor_of_energy_demand_label_popup", SC2000_Main.MainSC.CountryCode);
            lblMultiplyFactorNote.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_popup_display_setting_multiply_factor_note_label", SC2000_Main.MainSC.CountryCode);
            lblEnergyDemandScaleColumn.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_popup_display_setting_demand_energy_scale_column_label", SC2000_Main.MainSC.CountryCode);
            lblMultiplyFactorColumn.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_popup_display_setting_multiply_factor_column_label", SC2000_Main.MainSC.CountryCode);
            lblDecimalPlaceColumn.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_label", SC2000_Main.MainSC.CountryCode);
            lblDigitColumn.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_digit_label", SC2000_Main.MainSC.CountryCode);
            lblUnitColumn.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_unit_label", SC2000_Main.MainSC.CountryCode);

            #endregion

            #region grpDigitSetting

            // Each caption is looked up by key and by the main screen's current country code; the
            // keys are used exactly as the language table spells them.
            grpDigitSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_popup_display_setting_degit_setting_group", SC2000_Main.MainSC.CountryCode);
            lblDisplayDecimalPlace.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_label", SC2000_Main.MainSC.CountryCode);
            lblDisplayDigit.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_digit_label", SC2000_Main.MainSC.CountryCode);
            lblDisplayUnit.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_unit_label", SC2000_Main.MainSC.CountryCode);
            lblEnergy.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_energy_label", SC2000_Main.MainSC.CountryCode);
            lblDemand.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_demand_label", SC2000_Main.MainSC.CountryCode);
            lblPower.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_power_label", SC2000_Main.MainSC.CountryCode);
            lblVoltage.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_voltage_label", SC2000_Main.MainSC.CountryCode);
            lblCurrent.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_current_label", SC2000_Main.MainSC.CountryCode);

            #endregion

            #region Button
            btnOK.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_popup_display_setting_ok_button", SC2000_Main.MainSC.CountryCode);

            btnExit.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_popup_display_setting_cancel_button", SC2000_Main.MainSC.CountryCode);
            #endregion

            #region Important Note Language
            lblImportantNote.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_popup_display_setting_important_note_market_sale", SC2000_Main.MainSC.CountryCode);
            #endregion
        }
    }
}
