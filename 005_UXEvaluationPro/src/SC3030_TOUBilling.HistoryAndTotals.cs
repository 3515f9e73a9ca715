/*
 * Works out per-meter energy and demand totals for the TOU billing grid, assigns invoice running
 * numbers, and handles the grid's history, drawing and tooltip events.
 * CalculateTotalEnergyAndDemand turns previous and current register readings into CT-scaled totals
 * for each tariff period. LoadPreviousDataFromIssueBillingPeriodHistory reruns it after the user
 * confirms a history period and that period's previous readings are copied into
 * dtMeterListForTOUBilling. Invoice numbers are built from a prefix, the dpkPeriod month and a
 * four-digit sequence found by scanning inv_run_no_temp in the same table;
 * ShowCurrentInvoiceRunningNumber shows or hides them again when the period changes. Negative
 * energy totals are painted red, and rollback columns get a tooltip.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

using DevExpress.Utils.Controls;

namespace UX_EvaluationPro
{
    public partial class SC3030_TOUBilling : UserControl
    {
        //######################################################################################


        //######################################################################################

        private void CalculateTotalEnergyAndDemand(ref DataRow dr)
        {

            // Energy 
            double mutiplyUnitRollback = 0;
            // The CT multiplier scales every energy and demand total below. Each reading is read
            // through ToString, so the column values must parse as numbers under the current
            // culture or Convert throws.
            double tmpCT = Convert.ToDouble(dr["meter_ct"].ToString());
            double tmpTotal = 0;
            double dblPreviousValue = Convert.ToDouble(dr["previous_unit"].ToString());
            double dblCurrentValue = Convert.ToDouble(dr["current_unit"].ToString());
            bool isUnitTotalRollback = Convert.ToBoolean(dr["energy_unit_total_rollback"]);
            // Decimal places are counted from the text: "12.50" gives 2 and "12" gives 0. They set
            // the precision of the formatted total, so the total keeps as many decimals as the
            // more precise of the two readings.
            int unitPreviousValueDecimalDigits = dr["previous_unit"].ToString().Contains(".") ? dr["previous_unit"].ToString().Split('.')[1].Length : 0;
            int unitCurrentValueDecimalDigits = dr["current_unit"].ToString().Contains(".") ? dr["current_unit"].ToString().Split('.')[1].Length : 0;
            string energyUnitTotalFormat = string.Empty;
            // A register that moved forward gives a plain difference times CT. For example,
            // previous 100.5, current 120.5 and CT 40 give 800.0.
            if (dblCurrentValue >= dblPreviousValue)
            {
                tmpTotal = (dblCurrentValue - dblPreviousValue) * tmpCT;
            }
            else
            {
                if (isUnitTotalRollback)
                {
                    // Rollback adds 10 to the power of the number of integer digits in the
                    // previous reading, the value at which a register of that width wraps. For
                    // example, previous "9995.5", current "3.2" and CT 1: the integer part "9995"
                    // has 4 digits, so 10000 is added and the total is 3.2 - 9995.5 + 10000 = 7.7.
                    // Commas are stripped first so grouped text still counts only digits.
                    mutiplyUnitRollback = Math.Pow(10, Convert.ToDouble(dr["previous_unit"].ToString().Replace(",", "").Split('.')[0].Length));
                    tmpTotal = (dblCurrentValue - dblPreviousValue + mutiplyUnitRollback) * tmpCT;
                }
                else
                {
                    // Without the rollback flag the negative difference is stored as it is;
                    // dgvMeterList_CustomDrawCell then paints that total red.
                    tmpTotal = (dblCurrentValue - dblPreviousValue) * tmpCT;
                }
            }

            // Picks the larger decimal count, so 1 and 2 give "n2". The n format inserts group
            // separators, and these are stripped so the stored text carries no commas.
            energyUnitTotalFormat = unitCurrentValueDecimalDigits >= unitPreviousValueDecimalDigits ? string.Format("n{0}", unitCurrentValueDecimalDigits) : string.Format("n{0}", unitPreviousValueDecimalDigits);
            dr["energy_unit_total"] = tmpTotal.ToString(energyUnitTotalFormat).Replace(",", "");


            // Peak
            double totalDifference = 0;
            // Peak, off-peak and holiday repeat the total-energy steps on their own previous and
            // current columns and rollback flags. All of them use the same CT.
            double dblPreviousValuePeak = Convert.ToDouble(dr["peak_energy_unit_previous"].ToString());
            double dblCurrentValuePeak = Convert.ToDouble(dr["peak_energy_unit"].ToString());
            bool isUnitTotalRollbackPeak = Convert.ToBoolean(dr["peak_energy_unit_total_rollback"]);
            int unitPreviousValuePeakDecimalDigits = dr["peak_energy_unit_previous"].ToString().Contains(".") ? dr["peak_energy_unit_previous"].ToString().Split('.')[1].Length : 0;
            int unitCurrentValuePeakDecimalDigits = dr["peak_energy_unit"].ToString().Contains(".") ? dr["peak_energy_unit"].ToString().Split('.')[1].Length : 0;
            string energyUnitTotalFormatPeak = string.Empty;

            if (dblCurrentValuePeak >= dblPreviousValuePeak)
            {
                totalDifference = (dblCurrentValuePeak - dblPreviousValuePeak) * tmpCT;
            }
            else
            {
                if (isUnitTotalRollbackPeak)
                {
                    mutiplyUnitRollback = Math.Pow(10, Convert.ToDouble(dr["peak_energy_unit_previous"].ToString().Replace(",", "").Split('.')[0].Length));
                    totalDifference = (dblCurrentValuePeak - dblPreviousValuePeak + mutiplyUnitRollback) * tmpCT;
                }
                else
                {
                    totalDifference = (dblCurrentValuePeak - dblPreviousValuePeak) * tmpCT;
                }
            }
            // Applies the same larger-of-two rule as the total energy format, with the comparison
            // operands written in the other order.
            energyUnitTotalFormatPeak = unitPreviousValuePeakDecimalDigits >= unitCurrentValuePeakDecimalDigits ? string.Format("n{0}", unitPreviousValuePeakDecimalDigits) : string.Format("n{0}", unitCurrentValuePeakDecimalDigits);
            dr["peak_energy_unit_total"] = totalDifference.ToString(energyUnitTotalFormatPeak).Replace(",", "");



            // OffPeak
            double totalDifferenceOffpeak = 0;
            double dblPreviousValueOffpeak = Convert.ToDouble(dr["offpeak_energy_unit_previous"].ToString());
            double dblCurrentValueOffpeak = Convert.ToDouble(dr["offpeak_energy_unit"].ToString());
            bool isUnitTotalRollbackOffpeak = Convert.ToBoolean(dr["offpeak_energy_unit_total_rollback"]);
            int unitPreviousValueOffpeakDecimalDigits = dr["offpeak_energy_unit_previous"].ToString().Contains(".") ? dr["offpeak_energy_unit_previous"].ToString().Split('.')[1].Length : 0;
            int unitCurrentValueOffpeakDecimalDigits = dr["offpeak_energy_unit"].ToString().Contains(".") ? dr["offpeak_energy_unit"].ToString().Split('.')[1].Length : 0;
            string energyUnitTotalFormatOffpeak = string.Empty;

            if (dblCurrentValueOffpeak >= dblPreviousValueOffpeak)
            {
                totalDifferenceOffpeak = (dblCurrentValueOffpeak - dblPreviousValueOffpeak) * tmpCT;
            }
            else
            {
                if (isUnitTotalRollbackOffpeak)
                {
                    mutiplyUnitRollback = Math.Pow(10, Convert.ToDouble(dr["offpeak_energy_unit_previous"].ToString().Replace(",", "").Split('.')[0].Length));
                    totalDifferenceOffpeak = (dblCurrentValueOffpeak - dblPreviousValueOffpeak + mutiplyUnitRollback) * tmpCT;
                }
                else
                {
                    totalDifferenceOffpeak = (dblCurrentValueOffpeak - dblPreviousValueOffpeak) * tmpCT;
                }
            }
            energyUnitTotalFormatOffpeak = unitPreviousValueOffpeakDecimalDigits >= unitCurrentValueOffpeakDecimalDigits ? string.Format("n{0}", unitPreviousValueOffpeakDecimalDigits) : string.Format("n{0}", unitCurrentValueOffpeakDecimalDigits);
            dr["offpeak_energy_unit_total"] = totalDifferenceOffpeak.ToString(energyUnitTotalFormatOffpeak).Replace(",", "");


            // Holiday
            double totalDifferenceHoliday = 0;
            double dblPreviousValueHoliday = Convert.ToDouble(dr["holiday_energy_unit_previous"].ToString());
            double dblCurrentValueHoliday = Convert.ToDouble(dr["holiday_energy_unit"].ToString());
            bool isUnitTotalRollbackHoliday = Convert.ToBoolean(dr["holiday_energy_unit_total_rollback"]);
            int unitPreviousValueHolidayDecimalDigits = dr["holiday_energy_unit_previous"].ToString().Contains(".") ? dr["holiday_energy_unit_previous"].ToString().Split('.')[1].Length : 0;
            int unitCurrentValueHolidayDecimalDigits = dr["holiday_energy_unit"].ToString().Contains(".") ? dr["holiday_energy_unit"].ToString().Split('.')[1].Length : 0;
            string energyUnitTotalFormatHoliday = string.Empty;

            if (dblCurrentValueHoliday >= dblPreviousValueHoliday)
            {
                totalDifferenceHoliday = (dblCurrentValueHoliday - dblPreviousValueHoliday) * tmpCT;
            }
            else
            {
                if (isUnitTotalRollbackHoliday)
                {
                    mutiplyUnitRollback = Math.Pow(10, Convert.ToDouble(dr["holiday_energy_unit_previous"].ToString().Replace(",", "").Split('.')[0].Length));
                    totalDifferenceHoliday = (dblCurrentValueHoliday - dblPreviousValueHoliday + mutiplyUnitRollback) * tmpCT;
                }
                else
                {
                    totalDifferenceHoliday = (dblCurrentValueHoliday - dblPreviousValueHoliday) * tmpCT;
                }
            }
            energyUnitTotalFormatHoliday = unitPreviousValueHolidayDecimalDigits >= unitCurrentValueHolidayDecimalDigits ? string.Format("n{0}", unitPreviousValueHolidayDecimalDigits) : string.Format("n{0}", unitCurrentValueHolidayDecimalDigits);
            dr["holiday_energy_unit_total"] = totalDifferenceHoliday.ToString(energyUnitTotalFormatHoliday).Replace(",", "");




            // Demand Total : No check rollback because demand always start at 0 after downpoint from 99.9999 (4 decimal)




            //-- Peak
            double tmpDemandTotalPeak = Convert.ToDouble(dr["peak_demand_unit"].ToString()) * tmpCT;
            // A demand total is only the current demand reading times CT; previous demand values
            // play no part here. Its precision follows the decimals of the current reading alone.
            int demandUnitPeakDecimalDigits = dr["peak_demand_unit"].ToString().Contains(".") ? dr["peak_demand_unit"].ToString().Split('.')[1].Length : 0;
            string demandUnitTotalFormatPeak = string.Format("n{0}", demandUnitPeakDecimalDigits);
            dr["peak_demand_unit_total"] = tmpDemandTotalPeak.ToString(demandUnitTotalFormatPeak).Replace(",", "");

            //-- Offpeak
            double tmpDemandTotalOffPeak = Convert.ToDouble(dr["offpeak_demand_unit"].ToString()) * tmpCT;
            int demandUnitOffpeakDecimalDigits = dr["offpeak_demand_unit"].ToString().Contains(".") ? dr["offpeak_demand_unit"].ToString().Split('.')[1].Length : 0;
            string demandUnitTotalFormatOffPeak = string.Format("n{0}", demandUnitOffpeakDecimalDigits);
            dr["offpeak_demand_unit_total"] = tmpDemandTotalOffPeak.ToString(demandUnitTotalFormatOffPeak).Replace(",", "");

            //-- Holiday
            double tmpDemandTotalHoliday = Convert.ToDouble(dr["holiday_demand_unit"].ToString()) * tmpCT;
            int demandUnitHolidayDecimalDigits = dr["holiday_demand_unit"].ToString().Contains(".") ? dr["holiday_demand_unit"].ToString().Split('.')[1].Length : 0;
            string demandUnitTotalFormatHoliday = string.Format("n{0}", demandUnitHolidayDecimalDigits);
            dr["holiday_demand_unit_total"] = tmpDemandTotalHoliday.ToString(demandUnitTotalFormatHoliday).Replace(",", "");
        }

        //######################################################################################

        private void lookUpEditIssueBillingDateHistoryList_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Asks for confirmation through message "4036". Any answer other than Yes cancels the
            // edit, so EditValueChanged does not fire and the loaded previous readings stay as
            // they are.
            if (SMEvaProMessageBox.ShowMessage("4036") != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        //######################################################################################

        private void lookUpEditIssueBillingDateHistoryList_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only after a confirmed change; the selected value is converted to a date to
            // query that period's history.
            LoadPreviousDataFromIssueBillingPeriodHistory(Convert.ToDateTime(lookUpEditIssueBillingPeriodHistoryList.EditValue));
        }

        private void LoadPreviousDataFromIssueBillingPeriodHistory(DateTime IssueBillingPeriodHistorySelected)
        {

            // The result is kept in a field. A null result leaves every meter row unchanged.
            dtMeterPreviousValueFromIssueBillingPeriodSelected = DB.GetPreviousDataFromIssueBillingPeriodHistory(IssueBillingPeriodHistorySelected);
            if (dtMeterPreviousValueFromIssueBillingPeriodSelected != null)
            {
                foreach (DataRow meterRow in dtMeterListForTOUBilling.Rows)
                {
                    DataRow dr = meterRow;
                    string meterSerial = dr["meter_serial"].ToString().Trim();
                    // Matches on the trimmed serial and doubles single quotes so an apostrophe in
                    // a serial stays inside the filter literal. If the history holds duplicate
                    // serials, only the first match is used.
                    DataRow dataFounded = dtMeterPreviousValueFromIssueBillingPeriodSelected.Select("meter_serial='" + meterSerial.Replace("'", "''") + "'").FirstOrDefault();
                    // Meters missing from the selected history keep their existing previous
                    // readings and totals.
                    if (dataFounded != null)
                    {
                        dr["meter_billing_date_previous"] = dataFounded["meter_billing_date_previous"];
                        dr["previous_unit"] = dataFounded["previous_unit"]; //-- Force reading unit
                        dr["peak_energy_unit_previous"] = dataFounded["peak_energy_unit_previous"];
                        dr["offpeak_energy_unit_previous"] = dataFounded["offpeak_energy_unit_previous"];
                        dr["holiday_energy_unit_previous"] = dataFounded["holiday_energy_unit_previous"];
                        dr["peak_demand_unit_previous"] = dataFounded["peak_demand_unit_previous"];
                        dr["offpeak_demand_unit_previous"] = dataFounded["offpeak_demand_unit_previous"];
                        dr["holiday_demand_unit_previous"] = dataFounded["holiday_demand_unit_previous"];
                        // Totals are recomputed right after the copy because they depend on the
                        // previous readings just replaced. The current readings already in the row
                        // are kept.
                        CalculateTotalEnergyAndDemand(ref dr);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the issue-date delete before the data delete. If the first call throws, the second
        /// is not reached.
        /// </summary>
        private void ForceRemoveHistoryDataUnderTwoYearFromDatabase()
        {
            DB.ForceDeleteHistoryIssueDateOfTOUBillingUnderTwoYear(); //-- ลบข้อมูล v_meter_detail_temp และ issue_billing_period_history จาก DateTime.Now ย้อนหลัง 2 ปี
            DB.ForceDeleteHistoryDataTOUBillingUnderTwoYear(); //-- ลบข้อมูล v_meter_detail_temp จาก DateTime.Now ย้อนหลัง 2 ปี
        }
        private void repoDateEditMeterBillingDate_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void repoDateEditMeterBillingDatePrevious_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void dgvMeterList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Commas are removed first; only the sign test for the energy total columns uses this
            // text.
            string cellValue = e.CellValue.ToString().Replace(",", "");
            switch (e.Column.FieldName)
            {
                case "meter_billing_date_previous":
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                    break;
                case "meter_billing_date":
                    e.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                    break;
                case "meter_ct":
                    e.Appearance.BackColor = Color.FromArgb(161, 220, 250);
                    break;
                case "energy_unit_total":
                case "peak_energy_unit_total":
                case "offpeak_energy_unit_total":
                case "holiday_energy_unit_total":
                    // A minus sign means the register went backwards without rollback. Color.Empty
                    // gives non-negative totals the default look.
                    e.Appearance.BackColor = ((cellValue.Contains("-")) ? Color.Red : Color.Empty);
                    break;
                default:
                    break;
            }
        }

        private void repoCheckEditSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the grid's row selection in step with the checkbox of the focused row.
            dgvMeterList.SelectRow(dgvMeterList.FocusedRowHandle);

            // Marks the mouse event as handled so the grid does not act on the same click a second
            // time.
            DXMouseEventArgs.GetMouseArgs(dgvMeterList.GridControl, e).Handled = true;
        }

        private void ShowCurrentInvoiceRunningNumber(DataTable dtMeterList)
        {
            if (dtMeterList == null)
            {
                return;
            }

            foreach (DataRow dr in dtMeterList.Rows)
            {
                string currentPeriod = string.Empty;
                // The period uses the Gregorian year in both branches, matching the yyyyMM text
                // that GenerateInvoiceNumber puts into invoice numbers.
                if (InvoiceRunningNumberYearFormat == "CE")
                {
                    currentPeriod = string.Format("{0}", dpkPeriod.DateTime.ToString("yyyyMM", new System.Globalization.CultureInfo("en-US")));
                }
                else
                {
                    currentPeriod = string.Format("{0}", dpkPeriod.DateTime.ToString("yyyyMM", new System.Globalization.CultureInfo("en-US"))); //-- No TH use for invoice
                }

                // Contains is a substring test, so the stored number is shown whenever the period
                // text appears anywhere in it. Otherwise only the visible number is cleared;
                // inv_run_no_temp keeps the old value.
                if (!dr["inv_run_no_temp"].ToString().Contains(currentPeriod))
                {
                    dr["invoice_running_no"] = "";
                }
                else
                {
                    dr["invoice_running_no"] = dr["inv_run_no_temp"];
                }

            }
        }

        /// <summary>
        /// Builds prefix + yyyyMM + a four-digit sequence and writes it to both the visible and the
        /// stored column. Later calls to LastInvoiceRunningNumber therefore see it, and the next
        /// number increments.
        /// </summary>
        private void GenerateInvoiceNumber(ref DataRow dr)
        {
            string currentPeriod = string.Empty;
            if (InvoiceRunningNumberYearFormat == "CE")
            {
                currentPeriod = string.Format("{0}", dpkPeriod.DateTime.ToString("yyyyMM", new System.Globalization.CultureInfo("en-US")));
            }
            else
            {
                currentPeriod = string.Format("{0}", dpkPeriod.DateTime.ToString("yyyyMM", new System.Globalization.CultureInfo("en-US"))); //-- No TH use for invoice
            }

            string tmpLastInvoiceRunningNumber = LastInvoiceRunningNumber(currentPeriod);
            string tmpNewInvoiceRunningNumber = string.Format("{0}{1}{2}", InvoiceRunningNumberPrefix, currentPeriod, tmpLastInvoiceRunningNumber);
            dr["invoice_running_no"] = tmpNewInvoiceRunningNumber;
            dr["inv_run_no_temp"] = tmpNewInvoiceRunningNumber;
        }

        private string LastInvoiceRunningNumber(string CurrentPeriodStr)
        {
            int tmpLast = 0;
            // Finds every row whose stored number contains the period text. With no match the
            // sequence starts at 0001.
            string tmpQuery = string.Format("inv_run_no_temp Like '%{0}%'", CurrentPeriodStr);
            DataRow[] dataFoundeds = dtMeterListForTOUBilling.Select(tmpQuery, "inv_run_no_temp DESC");
            if (dataFoundeds.Length > 0)
            {
                string LastRunningNumber = dataFoundeds[0]["inv_run_no_temp"].ToString();
                // Rows are sorted descending as strings, so the first row holds the highest
                // sequence when all numbers share the prefix and period and the sequence has four
                // digits. The last four characters are parsed: "...0007" gives 7, and the method
                // returns "0008". int.Parse throws if those characters are not digits.
                tmpLast = int.Parse(LastRunningNumber.Substring(LastRunningNumber.Length - 4));
            }

            // Past 9999 the "0000" format produces five digits, so 9999 is followed by "10000".
            return (tmpLast+1).ToString("0000").Replace(",", "");
        }

        private void dpkPeriod_EditValueChanged(object sender, EventArgs e)
        {
            // Invoice numbers are refreshed against the new month first, then that month's history
            // is loaded, then the history display is updated.
            ShowCurrentInvoiceRunningNumber(dtMeterListForTOUBilling);
            LoadIssueBillingPeriodHistoryInfo(dpkPeriod.DateTime);

            UpdateBillingPeriodDisplayHistory();
        }

        private void toolTipControllerRollbackInfo_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Builds a tooltip only when none is set yet and the pointer is over the meter grid.
            if (e.Info == null && e.SelectedControl == dgcMeterList)
            {
                GridView view = dgcMeterList.FocusedView as GridView;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell)
                {
                    string textToolTip = "";
                    switch (hitInfo.Column.FieldName)
                    {
                        case "energy_unit_total_rollback":
                        case "peak_energy_unit_total_rollback":
                        case "offpeak_energy_unit_total_rollback":
                        case "holiday_energy_unit_total_rollback":
                            // Other cells get empty text, so only the rollback columns show a
                            // hint.
                            textToolTip = "R = Calculate total by rollback condition";
                            break;
                        default:
                            break;
                    }

                    // The object identifies the tooltip by row handle and column, so moving to
                    // another cell creates a new tooltip instead of reusing the previous one.
                    object o = hitInfo.RowHandle.ToString() + " - " + hitInfo.Column.ToString();
                    e.Info = new ToolTipControlInfo(o, textToolTip);
                }
            }
        }

        /// <summary>
        /// Copies the four header fields onto every meter row, overwriting earlier values. Does
        /// nothing if the meter table has not been created yet.
        /// </summary>
        public void UpdateTOUBillingInfo(DataRow drBillingInfo)
        {
            if (dtMeterListForTOUBilling != null)
            {
                foreach (DataRow dr in dtMeterListForTOUBilling.Rows)
                {
                    dr["company_name"] = drBillingInfo["company_name"];
                    dr["company_address"] = drBillingInfo["company_address"];
                    dr["company_others"] = drBillingInfo["company_others"];
                    dr["remark"] = drBillingInfo["remark"];
                }
            }
        }

        /// <summary>
        /// Standard designer dispose. It frees the components container only on explicit disposal,
        /// then lets the base control release its own resources.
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
