/*
 * Partial code for a meter display-settings user control that fills its editors from values passed
 * back by a popup, relabels its captions in the current language, and governs the Display ID
 * column of the display-item grid. SetDisplaySettingfromPopup copies each string straight into one
 * control. SetLang pulls every caption by key for MainSC.CountryCode. Two grid handlers share a
 * fixed list of OBIS codes: one draws those rows' Display ID cells shaded, the other stops them
 * being edited. Any edit in the Display ID editor is reported to the main screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using static UX_EvaluationPro.SC2000_Main;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2144_DisplaySettingSX4 : UserControl
    {
        /// <summary>
        /// Each argument is assigned as given to one control, with no parsing or range check. The
        /// caller must pass them in this exact order, since all thirteen are plain strings and a
        /// swap would compile silently.
        /// </summary>
        public void SetDisplaySettingfromPopup(string ValueEnergyAndDemandScale,
                    string MultiplyFactorOfEnergy,
                    string DisplayDigitEnergy,
                    string DisplayDecimalPlaceEnergy,
                    string DisplayUnitEnergy,
                    string DisplayDigitDemand,
                    string DisplayDecimalPlaceDemand,
                    string DisplayUnitDemand,
                    string DisplayDigitPower,
                    string DisplayDecimalPlacePower,
                    string DisplayUnitPower,
                    string DisplayDecimalPlaceVoltage,
                    string DisplayDecimalPlaceCurrent)
        {
            // The scale is set through EditValue rather than Text, unlike every other control
            // here.
            this.lueEnergyAndDemandScale.EditValue = ValueEnergyAndDemandScale;
            this.txbMultiplyFactorOfEnergy.Text = MultiplyFactorOfEnergy;

            // Energy, demand and power each get digit, decimal place and unit. Voltage and current
            // get only a decimal place.
            this.cboDisplayDigitEnergy.Text = DisplayDigitEnergy;
            this.cboDisplayDecimalPlaceEnergy.Text = DisplayDecimalPlaceEnergy;
            this.cboDisplayUnitEnergy.Text = DisplayUnitEnergy;

            this.cboDisplayDigitDemand.Text = DisplayDigitDemand;
            this.cboDisplayDecimalPlaceDemand.Text = DisplayDecimalPlaceDemand;
            this.cboDisplayUnitDemand.Text = DisplayUnitDemand;

            this.cboDisplayDigitPower.Text = DisplayDigitPower;
            this.cboDisplayDecimalPlacePower.Text = DisplayDecimalPlacePower;
            this.cboDisplayUnitPower.Text = DisplayUnitPower;

            this.cboDisplayDecimalPlaceVoltage.Text = DisplayDecimalPlaceVoltage;
            this.cboDisplayDecimalPlaceCurrent.Text = DisplayDecimalPlaceCurrent;
        }
        
        /// <summary>
        /// Every caption is looked up by a fixed key plus MainSC.CountryCode. Calling this again
        /// after the country code changes relabels the whole control, including the grid column
        /// headers.
        /// </summary>
        public void SetLang()
        {
            chkEnabledDisplaySetting.Text = MainSC.Langauge.GetLang("sst_display_setting_checkbox", MainSC.CountryCode);

            grpDisplayScrollingSetting.Text = MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_setting_group", MainSC.CountryCode);
            lblScrollingTime.Text = MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_label", MainSC.CountryCode);
            lblScrollingTimeUnit.Text = MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_unit_label", MainSC.CountryCode);

            grpDisplaySetting.Text = MainSC.Langauge.GetLang("sst_display_setting_display_setting_group", MainSC.CountryCode);
            lblEnergyDemandScale.Text = MainSC.Langauge.GetLang("sst_display_setting_energy_demand_scale_label", MainSC.CountryCode);
            lblMultiplierCTVTratio.Text = MainSC.Langauge.GetLang("sst_display_setting_multiply_factor_of_energy_demand_label", MainSC.CountryCode);
            lblDisplayDecimalPlace.Text = MainSC.Langauge.GetLang("sst_display_setting_decimal_place_label",MainSC.CountryCode);
            lblDisplayDigit.Text = MainSC.Langauge.GetLang("sst_display_setting_digit_label", MainSC.CountryCode);
            lblDisplayUnit.Text = MainSC.Langauge.GetLang("sst_display_setting_unit_label", MainSC.CountryCode);
            lblEnergy.Text = MainSC.Langauge.GetLang("sst_display_setting_energy_label", MainSC.CountryCode);
            lblDemand.Text = MainSC.Langauge.GetLang("sst_display_setting_demand_label", MainSC.CountryCode);
            lblPower.Text = MainSC.Langauge.GetLang("sst_display_setting_power_label", MainSC.CountryCode);
            lblVoltage.Text = MainSC.Langauge.GetLang("sst_display_setting_voltage_label", MainSC.CountryCode);
            lblCurrent.Text = MainSC.Langauge.GetLang("sst_display_setting_current_label", MainSC.CountryCode);
            btnSetting.Text = MainSC.Langauge.GetLang("sst_display_setting_setting_button", MainSC.CountryCode);

            grpDisplayIndicatorSetting.Text = MainSC.Langauge.GetLang("sst_display_setting_display_indicator_setting_group", MainSC.CountryCode);

            grpDisplayItemSetting.Text = MainSC.Langauge.GetLang("sst_display_setting_display_id_and_item_setting_group",MainSC.CountryCode);
            lblMode.Text = MainSC.Langauge.GetLang("sst_display_setting_mode_label", MainSC.CountryCode);
            btnAdd.Text = MainSC.Langauge.GetLang("sst_display_setting_add_button", MainSC.CountryCode);
            btnInsert.Text = MainSC.Langauge.GetLang("sst_display_setting_insert_button", MainSC.CountryCode);
            btnRemove.Text = MainSC.Langauge.GetLang("sst_display_setting_remove_button", MainSC.CountryCode);
            btnRemoveAll.Text = MainSC.Langauge.GetLang("sst_display_setting_remove_all_button", MainSC.CountryCode);
            // This key carries an _sx4 suffix, so the remark text is specific to this variant
            // rather than shared with other display-setting screens.
            lblDisplayIdRemark.Text = MainSC.Langauge.GetLang("sst_display_setting_display_id_remark_label_sx4", MainSC.CountryCode);

            // Grid headers are set through Caption, not Text, because they are columns rather than
            // controls.
            col_displayitem_number.Caption = MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", MainSC.CountryCode);
            col_displayitem_item.Caption = MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", MainSC.CountryCode);
            col_displayitem_obis.Caption = MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", MainSC.CountryCode);
            col_displayitem_displayid.Caption = MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", MainSC.CountryCode);

            chkEnableZeroLeadingEnergy.Text = MainSC.Langauge.GetLang("sst_display_setting_enable_zero_leading_energy_checkbox", MainSC.CountryCode);
            chkEnableZeroLeadingDemand.Text = MainSC.Langauge.GetLang("sst_display_setting_enable_zero_leading_demand_checkbox", MainSC.CountryCode);

            lblPowerFactor.Text = MainSC.Langauge.GetLang("sst_display_setting_power_factor_label", MainSC.CountryCode);
        }


        /// <summary>
        /// This runs on every value change in the Display ID editor and passes false to the main
        /// screen without looking at the new value.
        /// </summary>
        private void repoTextEditDisplayID_EditValueChanged(object sender, EventArgs e)
        {
            MainSC.EnableMenuCaseInputInvalidValue(false);
        }
        
        /// <summary>
        /// Shades the Display ID cell for rows whose OBIS code is in a fixed list; every other row
        /// gets the normal window colour. The same three codes are blocked from editing in
        /// dgvDisplayItem_ShowingEditor. Keep both lists in step when one changes.
        /// </summary>
        private void dgvDisplayItem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "col_displayitem_displayid")
            {
                // The row is fetched per painted cell from e.RowHandle, so the shading follows the
                // row's data, not its position in the grid.
                DataRow ds = dgvDisplayItem.GetDataRow(e.RowHandle);

                // The OBIS text is trimmed before the comparison, so padded values such as
                // "1.0.0.0.4.255 " still match.
                if (ds["obis"].ToString().Trim() == "0.0.96.1.0.255" ||
                    ds["obis"].ToString().Trim() == "1.0.0.0.4.255" ||
                    ds["obis"].ToString().Trim() == "1.0.199.128.134.255")
                {
                    // FromName with a system colour name gives a known colour, so the shading
                    // follows the Windows theme rather than a fixed RGB value.
                    e.Appearance.BackColor = Color.FromName("ControlLight");
                }
                else
                {
                    // Resetting to Window is needed because appearances are reused while painting.
                    // Without it, a shaded look could carry over to an unlisted row.
                    e.Appearance.BackColor = Color.FromName("Window");
                }
            }
        }
        
        /// <summary>
        /// Cancels the inline editor only for the Display ID column of rows with the three fixed OBIS
        /// codes. Other columns fall through and e.Cancel keeps whatever the grid set.
        /// </summary>
        private void dgvDisplayItem_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The focused row is read before the column test, so it is fetched for every column
            // even though only the Display ID column uses it.
            DataRow ds = dgvDisplayItem.GetFocusedDataRow();
            if (dgvDisplayItem.FocusedColumn == col_displayitem_displayid)
            {
                // These three codes must match the ones in dgvDisplayItem_CustomDrawCell, or a
                // cell could look locked yet still be editable.
                if (ds["obis"].ToString().Trim() == "0.0.96.1.0.255" ||
                    ds["obis"].ToString().Trim() == "1.0.0.0.4.255" ||
                    ds["obis"].ToString().Trim() == "1.0.199.128.134.255")
                {
                    e.Cancel = true;
                }
                else
                {
                    // This explicitly allows editing for unlisted rows in the Display ID column.
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Nested components are released only on an explicit dispose. The base class is always
        /// called so the control's own handles are freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
