/*
 * Builds per-meter TOU bill workbooks from Excel templates and runs the edit, cancel, save and
 * export workflow of the meter grid. ExportTOURateBillingToXLSX_SMW110_Template takes one meter's
 * DataRow and loads the template named in billing_type_file_name. It renames the first sheet, uses
 * FindCellsIndexFromrefString to find each "#tag" cell, writes the row's values into those cells,
 * sets the page layout and saves the file. Edit mode is switched on through operateClick; grid
 * edits then mark rows of dtMeterListForTOUBilling with operate = 'Edit'. Save sends only the
 * marked rows to DB on a BackgroundWorker and reports the outcome through the shared SaveResult
 * flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System.IO;

namespace UX_EvaluationPro
{
    public partial class SC3030_TOUBilling : UserControl
    {
        #region " Fields "


        #endregion

        #region " Private Functions "

        #region " Export TOU Billing to XLSX file "

        /// <summary>
        /// สร้าง file excel สำหรับพิมพ์บิลให้กับลูกค้า
        /// </summary>
        private bool ExportTOURateBillingToXLSX_SMW110_Template(string FolderPath, DataRow dr)
        {
            // Any exception raised while reading the row, converting values or writing the
            // workbook is caught below and turned into a false result, so callers only see success
            // or failure.
            try
            {                
                // An empty folder path returns false before any file or workbook is touched.
                if (FolderPath != "")
                {
                    #region " สร้าง เอกสาร "

                    string invoice_running_no = dr["invoice_running_no"].ToString();
                    string meter_serial = dr["meter_serial"].ToString();
                    string cust_contract_id = dr["cust_contract_id"].ToString();
                    string cust_name = dr["cust_name"].ToString();

                    // The output name joins four row fields with underscores, e.g. invoice
                    // "INV001", serial "12345", contract "C9" and name "Shop" give
                    // "INV001_12345_C9_Shop".
                    string FileName = string.Format("{0}_{1}_{2}_{3}", invoice_running_no, meter_serial, cust_contract_id, cust_name);

                    // Long names are cut to their first 100 characters before the folder and
                    // ".xlsx" are added, which keeps the full path length down for long customer
                    // names.
                    if (FileName.Length > 100)
                    {
                        FileName = FileName.Substring(0, 100);
                    }

                    string SavePath = string.Format(@"{0}\{1}.xlsx", FolderPath, FileName);
                    
                    // Create SpreadsheetControl.
                    spc = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                    // Get SpreadsheetControl document workbook.
                    WorkbookTOUBilling = spc.Document;
                    
                    // Load Excel template file.
                    string YourReportTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "Meter Template" + @"\Billing Data\" + dr["billing_type_file_name"].ToString();

                    // When the template file does not exist, MissingTemplateFile is set so the
                    // caller can tell this case apart from other failures, and no output is
                    // written.
                    if (!File.Exists(YourReportTemplatePath) || YourReportTemplatePath == "")
                    {
                        MissingTemplateFile = true;
                        return false;
                    }

                    // The flag is cleared on every call that finds its template, so it describes
                    // only the most recent export.
                    MissingTemplateFile = false;

                    // The template is read as OpenXml; a load that reports failure ends the export
                    // with false.
                    if (!WorkbookTOUBilling.LoadDocument(YourReportTemplatePath, DocumentFormat.OpenXml))
                    {
                        return false;
                    }

                    // The sheet name gets a second, shorter cut to 30 characters, which fits
                    // Excel's sheet-name limit. For example, a 45-character file name keeps its
                    // first 30 characters here, while the saved file keeps up to 100.
                    if (FileName.Length > 30)
                    {
                        FileName = FileName.Substring(0, 30);
                    }

                    // change sheet name
                    WorkbookTOUBilling.Worksheets[0].Name = FileName;

                    // Looking the sheet up by the name just assigned returns the same first
                    // worksheet, and the rest of the method writes through TOURateForm.
                    TOURateForm = WorkbookTOUBilling.Worksheets[FileName];
                    
                    // Each block looks for one placeholder text in the template and overwrites
                    // that cell with the matching row value. A template without a given tag simply
                    // skips that field, and only the first cell holding each tag is filled.
                    CellsIndexBillingTemplate ci = FindCellsIndexFromrefString(TOURateForm, "#company_name");
                    if (ci != null)
                    {
                        string xcompany_name = dr["company_name"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xcompany_name;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#company_address");
                    if (ci != null)
                    {
                        string xcompany_address = dr["company_address"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xcompany_address;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#company_others");
                    if (ci != null)
                    {
                        string xcompany_others = dr["company_others"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xcompany_others;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#invoice_number");
                    if (ci != null)
                    {
                        string xinvoice_running_no = dr["invoice_running_no"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xinvoice_running_no;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#customer_name");
                    if (ci != null)
                    {
                        string xcust_name = dr["cust_name"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xcust_name;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#customer_address");
                    if (ci != null)
                    {
                        string xcust_address = dr["cust_address"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xcust_address;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#contract_number");
                    if (ci != null)
                    {
                        string xcust_contract_id = dr["cust_contract_id"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xcust_contract_id;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#meter_serial_number");
                    if (ci != null)
                    {
                        string xmeter_serial = dr["meter_serial"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xmeter_serial;
                    }

                    #region " Due Date "

                    ci = FindCellsIndexFromrefString(TOURateForm, "#due_date");
                    if (ci != null)
                    {
                        // The due date is copied as the picker's displayed text, so its year and
                        // format follow the culture chosen in cboDateFormat.
                        string xdpkDueDate = dpkDueDate.Text;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xdpkDueDate;
                    }

                    #endregion " Due Date "

                    #region " Replace Meter Date "

                    ci = FindCellsIndexFromrefString(TOURateForm, "#read_meter_date");
                    if (ci != null)
                    {
                        // The reading date is cast straight to DateTime, so a null
                        // meter_billing_date throws and ends in the catch. The quoted slashes stay
                        // literal whatever the culture, while the year follows the due-date
                        // picker's culture: 5 March 2024 prints as "05/03/2024" under en-US and
                        // "05/03/2567" under th-TH's Buddhist calendar.
                        string ReadMeterDate = ((DateTime)dr["meter_billing_date"]).ToString(@"dd'/'MM'/'yyyy", dpkDueDate.Properties.Mask.Culture);

                        string xReadMeterDate = ReadMeterDate;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xReadMeterDate;
                    }

                    #endregion "Replace Meter Date"

                    #region " Current and Previous Unit "

                    ci = FindCellsIndexFromrefString(TOURateForm, "#current_unit");
                    if (ci != null)
                    {
                        // Unit readings and totals are written as the text from ToString, while
                        // the price, CT, charge and percent fields below are converted to double
                        // and stored as numeric cell values.
                        string xcurrent_unit = dr["current_unit"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xcurrent_unit;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#previous_unit");
                    if (ci != null)
                    {
                        string xdrprevious_unit = dr["previous_unit"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xdrprevious_unit;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#ct");
                    if (ci != null)
                    {
                        double ctvalue = Convert.ToDouble(dr["meter_ct"].ToString());
                        double xctvalue = ctvalue;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xctvalue;
                    }

                    #endregion " Current and Previous Unit "

                    ci = FindCellsIndexFromrefString(TOURateForm, "#total_unit");
                    if (ci != null)
                    {
                        string xdr = dr["energy_unit_total"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xdr;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#on_peak_energy_unit");
                    if (ci != null)
                    {
                        string xdr = dr["peak_energy_unit_total"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xdr;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#off_peak_energy_unit");
                    if (ci != null)
                    {
                        string xdr = dr["offpeak_energy_unit_total"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xdr;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#holiday_energy_unit");
                    if (ci != null)
                    {
                        string xdr = dr["holiday_energy_unit_total"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xdr;
                    }

                    #region " Energy unit and price "

                    ci = FindCellsIndexFromrefString(TOURateForm, "#on_peak_energy_price");
                    if (ci != null)
                    {
                        double xnum = Convert.ToDouble(dr["peak_energy_price"].ToString());
                        double xround = xnum;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xround;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#off_peak_energy_price");
                    if (ci != null)
                    {
                        double xnum = Convert.ToDouble(dr["offpeak_energy_price"].ToString());
                        double xround = xnum;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xround;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#holiday_energy_price");
                    if (ci != null)
                    {
                        double xnum = Convert.ToDouble(dr["holiday_energy_price"].ToString());
                        double xround = xnum;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xround;
                    }

                    #endregion " Energy unit and price "

                    #region " Demand unit and price "

                    ci = FindCellsIndexFromrefString(TOURateForm, "#on_peak_demand_unit");
                    if (ci != null)
                    {
                        string xReadMeterDate = dr["peak_demand_unit_total"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xReadMeterDate;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#off_peak_demand_unit");
                    if (ci != null)
                    {
                        string xoffpeak_demand_unit_total = dr["offpeak_demand_unit_total"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xoffpeak_demand_unit_total;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#holiday_demand_unit");
                    if (ci != null)
                    {
                        string xholiday_demand_unit_total = dr["holiday_demand_unit_total"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xholiday_demand_unit_total;
                    }

                    // Of the demand prices, only the on-peak price has a placeholder in this
                    // method.
                    ci = FindCellsIndexFromrefString(TOURateForm, "#on_peak_demand_price");
                    if (ci != null)
                    {
                        double xpeak_demand_price = Convert.ToDouble(dr["peak_demand_price"].ToString());
                        double xround = xpeak_demand_price;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xround;
                    }

                    #endregion " Demand unit and price "

                    ci = FindCellsIndexFromrefString(TOURateForm, "#service_charge");
                    if (ci != null)
                    {
                        double num = Convert.ToDouble(dr["monthly_service_charge"].ToString());
                        double xround = num;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xround;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#ft_price");
                    if (ci != null)
                    {
                        // แก้ไขไม่ให้ ROUND เพราะต้องให้ round ออกที่ small total price เท่านั้น
                        double num = Convert.ToDouble(dr["ft_price"].ToString());
                        double xround = num;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xround;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#discount");
                    if (ci != null)
                    {
                        double num = Convert.ToDouble(dr["discount_percent"].ToString());
                        double xround = num;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xround;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#vat");
                    if (ci != null)
                    {
                        double num = Convert.ToDouble(dr["vat_percent"].ToString());
                        double xround = num;
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xround;
                    }

                    ci = FindCellsIndexFromrefString(TOURateForm, "#remark");
                    if (ci != null)
                    {
                        string xremark = dr["remark"].ToString();
                        TOURateForm.Cells[ci.RowIndex, ci.ColumnIndex].Value = xremark;
                    }

                    #region " Page Setup "

                    // The document unit is switched to centimetres first, so the margin numbers
                    // below are read as centimetres, for example 1.0 cm left and right and 1.5 cm
                    // at the top.
                    WorkbookTOUBilling.Unit = DevExpress.Office.DocumentUnit.Centimeter;

                    // Margins left, top, right, bottom.
                    DevExpress.Spreadsheet.Margins margins = WorkbookTOUBilling.Worksheets[0].ActiveView.Margins;
                    margins.Left = (float)1.0;
                    margins.Top = (float)1.5;
                    margins.Right = (float)1.0;
                    margins.Bottom = (float)0.8;

                    margins.Header = (float)1.0;
                    margins.Footer = (float)0.4;

                    // FitToPage scales the sheet so the bill prints on a single page.
                    TOURateForm.PrintOptions.FitToPage = true;
                    
                    #endregion " Page Setup "

                    // The workbook is written to the path built from the folder and the trimmed
                    // file name. The control is then disposed and the field cleared, so the next
                    // export starts with a new SpreadsheetControl.
                    spc.SaveDocument(SavePath);
                    spc.Dispose();
                    spc = null;

                    #endregion " สร้าง เอกสาร "

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception details are discarded; failure is reported only through the false
                // return value.
                return false;
            }
        }

        /// <summary>
        /// ฟังก์ชั่น สำหรับ ค้นหา ตำแหน่ง cell ของ excel จาก ค่า string ที่กำหนดไว้ใน excel เช่น #invoice_number 
        /// </summary>
        private CellsIndexBillingTemplate FindCellsIndexFromrefString(Worksheet worksheet, string findString)
        {
            // The search scans rows top to bottom and, within each row, columns left to right,
            // from index 0 to the last used row and column. It returns the first cell whose text
            // exactly equals findString, or null if no cell matches or the sheet is empty.
            CellsIndexBillingTemplate ci = null;
            int LastRowIndex = worksheet.Rows.LastUsedIndex;
            int LastColIndex = worksheet.Columns.LastUsedIndex;
            
            for (int rowIndex = 0; rowIndex <= LastRowIndex; rowIndex++)
            {
                for (int colIndex = 0; colIndex <= LastColIndex; colIndex++)
                {
                    // TextValue is compared with ==, so the match is case-sensitive and must cover
                    // the whole cell text; numeric cells never match a tag string.
                    if (worksheet[rowIndex, colIndex].Value.TextValue == findString)
                    {
                        ci = new CellsIndexBillingTemplate() { RowIndex = rowIndex, ColumnIndex = colIndex };
                        return ci;
                    }
                }
            }

            return ci;
        }

        #endregion " Export TOU Billing to XLSX file "

        #region " Load Data "

        private void LoadTOUBillingType()
        {
            // The billing types of tou_billing_info, shown by name; meter_value_info.billing_type
            // holds the id.
            dtBillingType = DB.GetBillingTypeList();
            // The repository lookup shows each billing type's name in the grid while the stored
            // cell value stays the id from dtBillingType.
            repLookUpEditBillingType.DataSource = dtBillingType;
            repLookUpEditBillingType.DisplayMember = "billing_type";
            repLookUpEditBillingType.ValueMember = "id";
        }

        #endregion "Load Data"

        #endregion "Privated Functions"

        #region Evnets

        /// <summary>
        /// Billing types are bound to the lookup before the meter list is loaded. The date format
        /// then starts at its first entry, the column layout for view mode is applied, and the
        /// running invoice number is shown from the freshly loaded table.
        /// </summary>
        private void dgcMeterList_Load(object sender, EventArgs e)
        {
            // load TOU billing type
            LoadTOUBillingType();

            LoadMeterListForTOUBilling();

            cboDateFormat.SelectedIndex = 0;

            SetColumnAfterLoadClickSaveOrCancelButton();
            SetColumnProperty();

            ShowCurrentInvoiceRunningNumber(dtMeterListForTOUBilling);
        }

        private void cboDateFormat_SelectedValueChanged(object sender, EventArgs e)
        {
            // "CE" selects en-US (Gregorian years); any other choice selects th-TH, whose calendar
            // shows Buddhist-era years. The period, due-date and both grid date editors are
            // switched together so they stay in the same culture.
            if (cboDateFormat.Text == "CE")
            {
                dpkPeriod.Properties.Mask.Culture = new System.Globalization.CultureInfo("en-US");
                dpkDueDate.Properties.Mask.Culture = new System.Globalization.CultureInfo("en-US");
                repoDateEditMeterBillingDatePrevious.Mask.Culture = new System.Globalization.CultureInfo("en-US");
                repoDateEditMeterBillingDate.Mask.Culture = new System.Globalization.CultureInfo("en-US");
            }
            else
            {
                dpkPeriod.Properties.Mask.Culture = new System.Globalization.CultureInfo("th-TH");
                dpkDueDate.Properties.Mask.Culture = new System.Globalization.CultureInfo("th-TH");
                repoDateEditMeterBillingDatePrevious.Mask.Culture = new System.Globalization.CultureInfo("th-TH");
                repoDateEditMeterBillingDate.Mask.Culture = new System.Globalization.CultureInfo("th-TH");
            }

            // Update Billing Period Display from edited data history

            UpdateBillingPeriodDisplayHistory();
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataRow dr in dtMeterListForTOUBilling.Rows)
            {
                // Convert.ToInt32 on the check state stores 1 when checked and 0 when cleared in
                // every row's select column.
                dr["select"] = Convert.ToInt32(chkSelectAll.Checked);
            }
        }

        #region " Edit, Cancel and Save "

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Setting operateClick to "Edit" lets dgvMeterList_CellValueChanged start marking
            // changed rows and recalculating totals.
            this.operateClick = "Edit";
            SetColumnAfterClickEditButton();

            // The main menu stays disabled during editing and is enabled again only after a
            // confirmed cancel or a completed save.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only a Yes answer reloads the meter list from the database. This drops every unsaved
            // edit and its 'Edit' marks, then returns the columns to view mode.
            if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.Yes)
            {
                LoadMeterListForTOUBilling();
                SetColumnAfterLoadClickSaveOrCancelButton();

                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The menu is locked for the whole save, and SaveResult is reset so a worker that
            // stops early still leaves false.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);

            // start in backgroup
            SaveResult = false;

            // A marquee progress display with its stop button hidden is shown, because the save
            // cannot be stopped once started.
            prgTOUBilling.SetProressMessage("Saving .....");
            prgTOUBilling.isStop = false;
            prgTOUBilling.StartMarqueeProgress();
            prgTOUBilling.ButtonStopVisible = false;
            prgTOUBilling.Show();

            // A new worker is created and wired on each click, so handlers are never attached
            // twice to the same instance.
            BwgSaveData = new BackgroundWorker();
            BwgSaveData.DoWork += new DoWorkEventHandler(BwgSaveData_DoWork);
            BwgSaveData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgSaveData_RunWorkerCompleted);
            BwgSaveData.RunWorkerAsync();
        }

        /// <summary>
        /// This runs after DoWork ends. The menu is enabled and the progress display hidden on both
        /// success and failure.
        /// </summary>
        private void BwgSaveData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);

            prgTOUBilling.StopMarqueeProgress();
            prgTOUBilling.Hide();

            // On failure the method returns before the columns are reset, so the grid stays in its
            // edit layout with the rows still marked.
            if (!SaveResult)
            {
                SMEvaProMessageBox.ShowMessage("2026");
                return;
            }

            SMEvaProMessageBox.ShowMessage("3017");
            SetColumnAfterLoadClickSaveOrCancelButton();
        }

        /// <summary>
        /// The work runs off the UI thread and picks out only the rows whose operate column is
        /// 'Edit'.
        /// </summary>
        private void BwgSaveData_DoWork(object sender, DoWorkEventArgs e)
        {
            DataRow[] drEdittedMeter = dtMeterListForTOUBilling.Select("operate = 'Edit'");

            SaveResult = Save_EditOperation(drEdittedMeter);
            // Marks are cleared and the changes accepted only after a successful write, so a
            // failed save keeps the rows marked for the next attempt.
            if (SaveResult)
            {
                foreach (DataRow dr in drEdittedMeter)
                {
                    dr["operate"] = "";
                }
                dtMeterListForTOUBilling.AcceptChanges();
            }
        }

        private void dgvMeterList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Cell changes are tracked only while operateClick is "Edit"; changes made in other
            // modes do not mark the row.
            if (this.operateClick == "Edit")
            {
                //Update Note
                int rowNumber = dgvMeterList.GetDataSourceRowIndex(e.RowHandle);
                // GetDataSourceRowIndex turns the grid's row handle into the DataTable row index,
                // so the right row is marked even when the grid is sorted or filtered.
                dtMeterListForTOUBilling.Rows[rowNumber]["operate"] = "Edit";

                DataRow dr = dtMeterListForTOUBilling.Rows[rowNumber];

                switch (e.Column.FieldName)
                {
                    // A change to any reading, previous reading or rollback column triggers
                    // CalculateTotalEnergyAndDemand on the row. Changes to other columns only mark
                    // the row for saving.
                    case "current_unit":
                    case "peak_energy_unit":
                    case "offpeak_energy_unit":
                    case "holiday_energy_unit":
                    case "peak_demand_unit":
                    case "offpeak_demand_unit":
                    case "holiday_demand_unit":
                    case "previous_unit":
                    case "peak_energy_unit_previous":
                    case "offpeak_energy_unit_previous":
                    case "holiday_energy_unit_previous":
                    case "peak_demand_unit_previous":
                    case "offpeak_demand_unit_previous":
                    case "holiday_demand_unit_previous":
                    case "energy_unit_total_rollback":
                    case "peak_energy_unit_total_rollback":
                    case "offpeak_energy_unit_total_rollback":
                    case "holiday_energy_unit_total_rollback":
                        CalculateTotalEnergyAndDemand(ref dr);
                        break;
                }
            }
        }

        #endregion " Edit, Cancel and Save "

        #region " Save Edited Data "

        private bool Save_EditOperation(DataRow[] drEdittedMeter)
        {
            // An empty selection counts as a successful save and skips the database call.
            if (drEdittedMeter.Count() == 0)
            {
                return true;
            }

            return DB.UpdateTOUBillingScreen(drEdittedMeter);
        }

        #endregion " Save Edited Data "

        #region " Export Data To TOU Billig Form "

        /// <summary>
        /// The grid is exported as currently shown, as one xlsx file. This is separate from the
        /// per-meter bill workbooks built from templates.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);

            SaveFileDialog savePath = new SaveFileDialog();

            savePath.Title = "Export Meter Data for TOU Billing";
            savePath.Filter = "xlsx File (*.xlsx)|*.xlsx";
            savePath.SupportMultiDottedExtensions = false;
            // The suggested name carries a timestamp, e.g. 5 March 2024 14:07:09 gives
            // Meter_Data_for_TOU_Billing_20240305140709.xlsx.
            savePath.FileName = string.Format("Meter_Data_for_TOU_Billing_{0:yyyyMMddHHmmss}.xlsx", DateTime.Now);

            if (savePath.ShowDialog() == DialogResult.OK)
            {
                dgcMeterList.ExportToXlsx(savePath.FileName);
            }

            // The menu is enabled again whether the dialog was confirmed or cancelled.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
        }

        #endregion " Export Data To TOU Billig Form "

        private void dgvMeterList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // With more than one row selected, every selected row gets the opposite of the first
            // selected row's select value. For example, if the first row is "1", all selected rows
            // become 0; otherwise all become 1.
            if (dgvMeterList.SelectedRowsCount > 1)
            {
                int[] selectRowIndex = dgvMeterList.GetSelectedRows();
                int selectetValue = dgvMeterList.GetDataRow(selectRowIndex[0])["select"].ToString() == "1" ? 0 : 1;
                foreach (int rowIndex in selectRowIndex)
                {
                    // Each grid row handle is mapped to its DataTable index before writing, so
                    // sorting or filtering does not change which rows are updated.
                    int rowNumber = dgvMeterList.GetDataSourceRowIndex(rowIndex);
                    dtMeterListForTOUBilling.Rows[rowNumber]["select"] = selectetValue;
                }
            }
        }

        #endregion " Events "
    }
}
