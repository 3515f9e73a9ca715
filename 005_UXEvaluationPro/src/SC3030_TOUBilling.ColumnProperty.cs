/*
 * Rebuilds the meter-list grid of the TOU billing screen so that it shows only the reading columns
 * that the meters now in dtMeterListForTOUBilling need. SetColumnProperty first scans that table's
 * billing_type_file_name values to set three flags: 2-rate, 3-rate and demand. It then unbinds the
 * grid, clears its columns and adds them again in display order. It rebinds the same table and
 * walks every column, locking each one down before a per-field switch sets its caption, width,
 * alignment and editor. The flags come from the rows present at call time, so the layout matches
 * only the meters loaded when the method runs.
 */
using System;

namespace UX_EvaluationPro {

    ///<summary>
    ///ผู้ดูแลระบบ > ลงข้อมูลใบแจ้งค่าไฟฟ้า .> การเรียกเก็บเงินแบบ TOU<br />
    ///SC3030 - TOU Billing
    ///</summary>
    public partial class SC3030_TOUBilling : System.Windows.Forms.UserControl {

        /// <summary>
        /// Builds the column layout from scratch on each call, so calling it again after the
        /// table's rows change drops the old optional columns and adds the ones the new rows need.
        /// It reads dtMeterListForTOUBilling, ShowDisplaySettingColumn and the repository editors,
        /// so all of these must be ready first.
        /// </summary>
        private void SetColumnProperty() {

            // These flags apply to the whole grid, not to one row. If a single 3-rate meter sits
            // among many 2-rate meters, every row gets the holiday columns, and those cells show
            // whatever the table holds for the other meters.
            bool show_2rate = false;
            bool show_3rate = false;
            bool show_demand = false;

            // check มิเตอร์ 2, 3 อัตรา
            if (this.dtMeterListForTOUBilling.Select("billing_type_file_name LIKE '2_RATE%' OR billing_type_file_name LIKE '3_RATE%'").Length > 0) {
                show_2rate = true;
            }
            // check มิเตอร์ 3 อัตรา
            if (this.dtMeterListForTOUBilling.Select("billing_type_file_name LIKE '3_RATE%'").Length > 0) {
                show_3rate = true;
            }
            // check มิเตอร์ DEMAND
            if (this.dtMeterListForTOUBilling.Select("billing_type_file_name LIKE '%DEMAND%'").Length > 0) {
                show_demand = true;
            }

            // The grid is unbound before its columns are cleared, so the view never shows the
            // table through an empty or half-built column set. It is bound again only after the
            // new columns exist.
            dgcMeterList.DataSource = null;
            dgvMeterList.Columns.Clear();
            dgvMeterList.Columns.View.Columns.Clear();

            // In DevExpress, AddVisible creates a column bound to the given field and appends it
            // to the visible columns. The order of these calls is therefore the left-to-right
            // order on screen. These eight identity columns are always added, whatever the flags
            // say.
            dgvMeterList.Columns.AddVisible("select");
            dgvMeterList.Columns.AddVisible("no");
            dgvMeterList.Columns.AddVisible("meter_serial");
            dgvMeterList.Columns.AddVisible("invoice_running_no");
            dgvMeterList.Columns.AddVisible("cust_contract_id");
            dgvMeterList.Columns.AddVisible("cust_name");
            dgvMeterList.Columns.AddVisible("location_info");
            dgvMeterList.Columns.AddVisible("billing_type_file_name");

            // The previous-reading block comes next: date and total energy always, then
            // peak/off-peak, holiday and the three demand readings as the flags allow. The
            // present-reading block below mirrors this order, so the two can be compared column by
            // column.
            dgvMeterList.Columns.AddVisible("meter_billing_date_previous");
            dgvMeterList.Columns.AddVisible("previous_unit");
            // On a 2-rate or 3-rate meter, the peak and off-peak energy readings are added next to
            // the total energy reading.
            if (show_2rate) {
                dgvMeterList.Columns.AddVisible("peak_energy_unit_previous");
                dgvMeterList.Columns.AddVisible("offpeak_energy_unit_previous");
            }
            // Holiday energy appears only when at least one 3-rate meter is loaded. Because
            // show_3rate implies show_2rate, it always sits after the peak and off-peak columns.
            if (show_3rate) {
                dgvMeterList.Columns.AddVisible("holiday_energy_unit_previous");
            }
            // All three demand readings come as a group, holiday included, even when the only
            // demand meters loaded are 2-rate.
            if (show_demand) {
                dgvMeterList.Columns.AddVisible("peak_demand_unit_previous");
                dgvMeterList.Columns.AddVisible("offpeak_demand_unit_previous");
                dgvMeterList.Columns.AddVisible("holiday_demand_unit_previous");
            }
            // The present-reading columns use the same flag tests as the previous block, so each
            // optional previous column has its present counterpart.
            dgvMeterList.Columns.AddVisible("meter_billing_date");
            dgvMeterList.Columns.AddVisible("current_unit");
            if (show_2rate) {
                dgvMeterList.Columns.AddVisible("peak_energy_unit");
                dgvMeterList.Columns.AddVisible("offpeak_energy_unit");
            }
            if (show_3rate) {
                dgvMeterList.Columns.AddVisible("holiday_energy_unit");
            }
            if (show_demand) {
                dgvMeterList.Columns.AddVisible("peak_demand_unit");
                dgvMeterList.Columns.AddVisible("offpeak_demand_unit");
                dgvMeterList.Columns.AddVisible("holiday_demand_unit");
            }
            // Display setting is controlled by the ShowDisplaySettingColumn property rather than
            // by the meter data. When that property is true, the column sits between the readings
            // and the totals.
            if (ShowDisplaySettingColumn) {
                dgvMeterList.Columns.AddVisible("display_setting");
            }

            // The multiplier column comes before the totals block. Each energy total is preceded
            // by an "R" rollback column, while the demand totals have no rollback column.
            dgvMeterList.Columns.AddVisible("meter_ct");
            // Each rollback column is added just before the total it belongs to, so the "R" check
            // box appears directly to the left of that total.
            dgvMeterList.Columns.AddVisible("energy_unit_total_rollback");
            dgvMeterList.Columns.AddVisible("energy_unit_total");
            if (show_2rate) {
                dgvMeterList.Columns.AddVisible("peak_energy_unit_total_rollback");
                dgvMeterList.Columns.AddVisible("peak_energy_unit_total");
                dgvMeterList.Columns.AddVisible("offpeak_energy_unit_total_rollback");
                dgvMeterList.Columns.AddVisible("offpeak_energy_unit_total");
            }
            if (show_3rate) {
                dgvMeterList.Columns.AddVisible("holiday_energy_unit_total_rollback");
                dgvMeterList.Columns.AddVisible("holiday_energy_unit_total");
            }
            // Demand totals follow the same show_demand test as the demand readings and are added
            // as a group of three.
            if (show_demand) {
                dgvMeterList.Columns.AddVisible("peak_demand_unit_total");
                dgvMeterList.Columns.AddVisible("offpeak_demand_unit_total");
                dgvMeterList.Columns.AddVisible("holiday_demand_unit_total");
            }

            // Rebinding happens after the columns exist. In DevExpress the grid creates columns
            // automatically only when the view has none, so with this list in place the grid shows
            // exactly these fields.
            dgcMeterList.DataSource = this.dtMeterListForTOUBilling;

            // Runs over every column now in the view. Each column first gets a locked-down default
            // set of options, and the switch then overrides captions, widths and, for the select
            // column alone, the editing flags.
            for (int i = 0; i < dgvMeterList.Columns.Count; i++) {
                string field_name = dgvMeterList.Columns[i].FieldName;
                // Every column starts read-only, not editable and not focusable. Only the "select"
                // case below sets these three back, so it is the only column that takes user
                // input.
                dgvMeterList.Columns[i].OptionsColumn.ReadOnly = true;
                dgvMeterList.Columns[i].OptionsColumn.AllowEdit = false;
                dgvMeterList.Columns[i].OptionsColumn.AllowFocus = false;
                // Grouping, merging, moving, incremental search, filtering and sorting are all
                // turned off. The user therefore cannot reorder or regroup columns, and the layout
                // built above stays in place.
                dgvMeterList.Columns[i].OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                dgvMeterList.Columns[i].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                dgvMeterList.Columns[i].OptionsColumn.AllowMove = false;
                dgvMeterList.Columns[i].OptionsColumn.AllowIncrementalSearch = false;
                dgvMeterList.Columns[i].OptionsFilter.AllowAutoFilter = false;
                dgvMeterList.Columns[i].OptionsFilter.AllowFilter = false;
                dgvMeterList.Columns[i].OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
                dgvMeterList.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                // Header text wraps and is centred so that captions built with
                // Environment.NewLine, such as "Energy Unit" over "(Previous)", show on two lines
                // within the fixed widths below.
                dgvMeterList.Columns[i].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                dgvMeterList.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // Matches on the column's FieldName, which is the same string that was passed to
                // AddVisible. Any field name added above without a case here falls through to the
                // default and is hidden.
                switch (field_name) {

                    // The check box column for choosing rows has a blank caption and a fixed width
                    // of 40, since MinWidth equals MaxWidth.
                    case "select":
                        dgvMeterList.Columns[i].Caption = " ";
                        dgvMeterList.Columns[i].MinWidth = 40;
                        dgvMeterList.Columns[i].MaxWidth = 40;
                        // These three settings undo the defaults from the top of the loop, making
                        // this the one editable column. Without them the check box could not be
                        // ticked.
                        dgvMeterList.Columns[i].OptionsColumn.ReadOnly = false;
                        dgvMeterList.Columns[i].OptionsColumn.AllowEdit = true;
                        dgvMeterList.Columns[i].OptionsColumn.AllowFocus = true;
                        // Shows the value through the repoCheckEditSelect repository editor.
                        dgvMeterList.Columns[i].ColumnEdit = repoCheckEditSelect;
                        // Pinned to the left edge. The select, no, meter_serial and
                        // invoice_running_no columns are all pinned, so they stay visible while
                        // the reading columns scroll sideways.
                        dgvMeterList.Columns[i].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        break;

                    // A running-number column with a fixed width of 40 and a centred value, pinned
                    // on the left.
                    case "no":
                        dgvMeterList.Columns[i].Caption = "No.";
                        dgvMeterList.Columns[i].MinWidth = 40;
                        dgvMeterList.Columns[i].MaxWidth = 40;
                        // DevExpress ignores an appearance's TextOptions unless UseTextOptions is
                        // true, so each column with a custom cell alignment sets this flag first.
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        dgvMeterList.Columns[i].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        break;

                    // The meter serial column has a fixed width of 90, a centred value and is
                    // pinned on the left.
                    case "meter_serial":
                        dgvMeterList.Columns[i].Caption = "Meter Serial No.";
                        dgvMeterList.Columns[i].MinWidth = 90;
                        dgvMeterList.Columns[i].MaxWidth = 90;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        dgvMeterList.Columns[i].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        break;

                    // The invoice number column has a fixed width of 110 and is the rightmost of
                    // the four pinned columns.
                    case "invoice_running_no":
                        dgvMeterList.Columns[i].Caption = "Invoice No.";
                        dgvMeterList.Columns[i].MinWidth = 110;
                        dgvMeterList.Columns[i].MaxWidth = 110;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        dgvMeterList.Columns[i].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        break;

                    // Only a minimum width is set here, and no maximum, so this column and the
                    // name and location columns after it can widen when the grid has room.
                    case "cust_contract_id":
                        dgvMeterList.Columns[i].Caption = "Contract Number";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;

                    // The customer name keeps the default left alignment, with a minimum width of
                    // 120.
                    case "cust_name":
                        dgvMeterList.Columns[i].Caption = "Customer Name";
                        dgvMeterList.Columns[i].MinWidth = 120;
                        break;

                    case "location_info":
                        dgvMeterList.Columns[i].Caption = "Location";
                        dgvMeterList.Columns[i].MinWidth = 150;
                        break;

                    case "billing_type":
                        dgvMeterList.Columns[i].Caption = "Billing Type";
                        dgvMeterList.Columns[i].MinWidth = 150;
                        dgvMeterList.Columns[i].MaxWidth = 150;
                        dgvMeterList.Columns[i].ColumnEdit = repLookUpEditBillingType;
                        break;

                    // The billing type file name is shown as plain read-only text at a fixed width
                    // of 200. These names are the values the flag queries at the top of the method
                    // test.
                    case "billing_type_file_name":
                        dgvMeterList.Columns[i].Caption = "Billing Type";
                        dgvMeterList.Columns[i].MinWidth = 200;
                        dgvMeterList.Columns[i].MaxWidth = 200;
                        break;

                    // Captions in the reading columns use Environment.NewLine to put "(Previous)",
                    // "(Present)" or "(Total)" on a second header line.
                    case "meter_billing_date_previous":
                        dgvMeterList.Columns[i].Caption = "Meter Billing Date" + Environment.NewLine + "(Previous)";
                        dgvMeterList.Columns[i].MinWidth = 90;
                        dgvMeterList.Columns[i].MaxWidth = 90;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        dgvMeterList.Columns[i].ColumnEdit = repoDateEditMeterBillingDatePrevious;
                        break;

                    // Numeric reading columns use a far (right) alignment so that the digits line
                    // up. Each one is shown through its own repository text editor, but it stays
                    // read-only because of the loop defaults.
                    case "previous_unit":
                        dgvMeterList.Columns[i].Caption = "Energy Unit" + Environment.NewLine + "(Previous)";
                        dgvMeterList.Columns[i].MinWidth = 80;
                        dgvMeterList.Columns[i].MaxWidth = 80;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        // HorzAlignment.Far aligns the value to the right edge of the cell.
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditPreviousUnit;
                        break;

                    // For the peak, off-peak and holiday previous energy readings, the widths are
                    // fixed at 80 or 90. The off-peak columns get 90 because their caption is
                    // longer.
                    case "peak_energy_unit_previous":
                        dgvMeterList.Columns[i].Caption = "Peak Energy " + Environment.NewLine + "(Previous)";
                        dgvMeterList.Columns[i].MinWidth = 80;
                        dgvMeterList.Columns[i].MaxWidth = 80;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditPeakEnergyUnitPrevious;
                        break;

                    case "offpeak_energy_unit_previous":
                        dgvMeterList.Columns[i].Caption = "Off Peak Energy " + Environment.NewLine + "(Previous)";
                        dgvMeterList.Columns[i].MinWidth = 90;
                        dgvMeterList.Columns[i].MaxWidth = 90;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditOffPeakEnergyUnitPrevious;
                        break;

                    case "holiday_energy_unit_previous":
                        dgvMeterList.Columns[i].Caption = "Holiday Energy " + Environment.NewLine + "(Previous)";
                        dgvMeterList.Columns[i].MinWidth = 80;
                        dgvMeterList.Columns[i].MaxWidth = 80;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditHolidayEnergyUnitPrevious;
                        break;

                    // The demand columns set only a minimum width, so unlike the energy reading
                    // columns they can grow wider.
                    case "peak_demand_unit_previous":
                        dgvMeterList.Columns[i].Caption = "Peak Demand" + Environment.NewLine + "(Previous)";
                        dgvMeterList.Columns[i].MinWidth = 90;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditPeakDemandUnitPrevious;
                        break;

                    case "offpeak_demand_unit_previous":
                        dgvMeterList.Columns[i].Caption = "Off Peak Demand" + Environment.NewLine + "(Previous)";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditOffPeakDemandUnitPrevious;
                        break;

                    case "holiday_demand_unit_previous":
                        dgvMeterList.Columns[i].Caption = "Holiday Demand" + Environment.NewLine + "(Previous)";
                        dgvMeterList.Columns[i].MinWidth = 90;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditHolidayDemandUnitPrevious;
                        break;

                    // The present billing date mirrors the previous date column: fixed width of
                    // 90, centred, with its own date repository editor.
                    case "meter_billing_date":
                        dgvMeterList.Columns[i].Caption = "Meter Billing Date" + Environment.NewLine + "(Present)";
                        dgvMeterList.Columns[i].MinWidth = 90;
                        dgvMeterList.Columns[i].MaxWidth = 90;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        dgvMeterList.Columns[i].ColumnEdit = repoDateEditMeterBillingDate;
                        break;

                    case "current_unit":
                        dgvMeterList.Columns[i].Caption = "Energy Unit" + Environment.NewLine + "(Present)";
                        dgvMeterList.Columns[i].MinWidth = 80;
                        dgvMeterList.Columns[i].MaxWidth = 80;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditCurrentUnit;
                        break;

                    // The present energy columns repeat the widths and alignment of the matching
                    // previous columns, each with its own repository editor.
                    case "peak_energy_unit":
                        dgvMeterList.Columns[i].Caption = "Peak Energy" + Environment.NewLine + "(Present)";
                        dgvMeterList.Columns[i].MinWidth = 80;
                        dgvMeterList.Columns[i].MaxWidth = 80;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditPeakEnergyUnit;
                        break;

                    // Off-peak present energy sets only a minimum width of 100, so it can widen,
                    // unlike the previous off-peak column, which is fixed at 90.
                    case "offpeak_energy_unit":
                        dgvMeterList.Columns[i].Caption = "Off Peak Energy" + Environment.NewLine + "(Present)";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditOffPeakEnergyUnit;
                        break;

                    case "holiday_energy_unit":
                        dgvMeterList.Columns[i].Caption = "Holiday Energy" + Environment.NewLine + "(Present)";
                        dgvMeterList.Columns[i].MinWidth = 80;
                        dgvMeterList.Columns[i].MaxWidth = 80;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditHolidayEnergyUnit;
                        break;

                    case "peak_demand_unit":
                        dgvMeterList.Columns[i].Caption = "Peak Demand" + Environment.NewLine + "(Present)";
                        dgvMeterList.Columns[i].MinWidth = 90;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditPeakDemandUnit;
                        break;

                    case "offpeak_demand_unit":
                        dgvMeterList.Columns[i].Caption = "Off Peak Demand" + Environment.NewLine + "(Present)";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditOffPeakDemandUnit;
                        break;

                    case "holiday_demand_unit":
                        dgvMeterList.Columns[i].Caption = "Holiday Demand" + Environment.NewLine + "(Present)";
                        dgvMeterList.Columns[i].MinWidth = 90;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        dgvMeterList.Columns[i].ColumnEdit = repoTextEditHolidayDemandUnit;
                        break;

                    // The display setting column is centred with a minimum width of 120 and is
                    // reached only when ShowDisplaySettingColumn added it.
                    case "display_setting":
                        dgvMeterList.Columns[i].Caption = "Display Setting";
                        dgvMeterList.Columns[i].MinWidth = 120;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;

                    // The multiplier column shows meter_ct, centred, at a fixed width of 50.
                    case "meter_ct":
                        dgvMeterList.Columns[i].Caption = "Multiplier";
                        dgvMeterList.Columns[i].MinWidth = 50;
                        dgvMeterList.Columns[i].MaxWidth = 50;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;

                    // Each rollback column has the one-letter caption "R" and a minimum width of
                    // 20, which keeps it narrow beside its total.
                    case "energy_unit_total_rollback":
                        dgvMeterList.Columns[i].Caption = "R";
                        dgvMeterList.Columns[i].MinWidth = 20;
                        // Shown through a check box repository editor. This case does not undo the
                        // read-only defaults, so the box displays the value but cannot be changed
                        // in the grid.
                        dgvMeterList.Columns[i].ColumnEdit = repoCheckEdit_energy_unit_total_rollback;
                        break;

                    // Total columns have no editor, a minimum width of 100 and right-aligned
                    // values.
                    case "energy_unit_total":
                        dgvMeterList.Columns[i].Caption = "Energy Unit" + Environment.NewLine + "(Total)";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;

                    // The peak, off-peak and holiday rollback columns each use their own check box
                    // editor but follow the same read-only rule as the energy total rollback
                    // column.
                    case "peak_energy_unit_total_rollback":
                        dgvMeterList.Columns[i].Caption = "R";
                        dgvMeterList.Columns[i].MinWidth = 20;
                        dgvMeterList.Columns[i].ColumnEdit = repoCheckEdit_peak_energy_unit_total_rollback;
                        break;

                    case "peak_energy_unit_total":
                        dgvMeterList.Columns[i].Caption = "Peak Energy" + Environment.NewLine + "(Total)";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;

                    case "offpeak_energy_unit_total_rollback":
                        dgvMeterList.Columns[i].Caption = "R";
                        dgvMeterList.Columns[i].MinWidth = 20;
                        dgvMeterList.Columns[i].ColumnEdit = repoCheckEdit_offpeak_energy_unit_total_rollback;
                        break;

                    case "offpeak_energy_unit_total":
                        dgvMeterList.Columns[i].Caption = "Off Peak Energy" + Environment.NewLine + "(Total)";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;

                    case "holiday_energy_unit_total_rollback":
                        dgvMeterList.Columns[i].Caption = "R";
                        dgvMeterList.Columns[i].MinWidth = 20;
                        dgvMeterList.Columns[i].ColumnEdit = repoCheckEdit_holiday_energy_unit_total_rollback;
                        break;

                    case "holiday_energy_unit_total":
                        dgvMeterList.Columns[i].Caption = "Holiday Energy" + Environment.NewLine + "(Total)";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;

                    // The demand totals share the layout of the energy totals but have no rollback
                    // column before them.
                    case "peak_demand_unit_total":
                        dgvMeterList.Columns[i].Caption = "Peak Demand" + Environment.NewLine + "(Total)";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;

                    case "offpeak_demand_unit_total":
                        dgvMeterList.Columns[i].Caption = "Off Peak Demand" + Environment.NewLine + "(Total)";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;

                    case "holiday_demand_unit_total":
                        dgvMeterList.Columns[i].Caption = "Holiday Demand" + Environment.NewLine + "(Total)";
                        dgvMeterList.Columns[i].MinWidth = 100;
                        dgvMeterList.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                        dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;

                    // Hides any column whose field has no case above. As a result, no unstyled or
                    // unexpected column appears, even if the grid holds a field that this switch
                    // does not name.
                    default:
                        dgvMeterList.Columns[i].Visible = false;
                        break;
                }
            }
        }
    }
}
