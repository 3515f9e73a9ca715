/*
 * Lists the meters stored for one of two reading templates, lets the user tick rows, and passes
 * the ticked rows on to a graph popup or writes a template's export query result to a CSV file.
 * Loading starts when the form's Load handler sets the template lookup, whose change handler
 * starts a background worker that fills MeterList; its completion handler binds the table to the
 * grid and sets up columns and buttons. SelectTemplate is set on the UI thread before each worker
 * starts and is read inside both workers. ExportFilePathCSV and ExportResult pass the chosen path
 * and the outcome between the export click, its worker and its completion handler.
 */
using static MEATH.DLMSMeter;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace UX_EvaluationPro
{
    public partial class SC2720_MultipleDataAndGraph : UserControl
    {
        #region Properties
        /// <summary>
        /// Data source for the template lookup, holding only templateinfo rows whose id is below 3.
        /// </summary>
        DataTable dtTemplateInfo;
        /// <summary>
        /// Static, so every instance of this control shares one database helper.
        /// </summary>
        static DBCommunication DB = new DBCommunication();
        /// <summary>
        /// Written by the load worker on a background thread and bound to the grid only in the
        /// completion handler, on the UI thread.
        /// </summary>
        DataTable MeterList = null;
        XmlDocument XDoc;
        /// <summary>
        /// Rebuilt from MeterList on every graph or template button click, so it holds only the
        /// rows ticked at that moment.
        /// </summary>
        DataTable dtRowsSelected = null;
        string MultipleReadingConfigPath = string.Empty;
        BackgroundWorker BwgLoadMeterList = null;
        string SqlExportKwh = string.Empty;
        string SqlExportTOU = string.Empty;
        string ExportPath = string.Empty;

        BackgroundWorker BwgExportMultipleData = null;
        /// <summary>
        /// Template id used by both workers; only 1 and 2 produce a query, and it is copied from
        /// the lookup before each load starts.
        /// </summary>
        int SelectTemplate = 1;

        string ExportFilePathCSV = string.Empty;
        /// <summary>
        /// Set by the export worker and read by its completion handler after the worker has
        /// finished.
        /// </summary>
        bool ExportResult = false;
        #endregion

        #region Constructors

        public SC2720_MultipleDataAndGraph()
        {
            InitializeComponent();
            // The XML config is read while the control is being built, so a missing file or node
            // throws out of the constructor.
            InitialConfig();
        }

        void InitialConfig()
        {
            // The config file is expected beside the executable, under the application base
            // directory.
            MultipleReadingConfigPath = AppDomain.CurrentDomain.BaseDirectory + "MultipleMeterConfig.xml";

            XDoc = new XmlDocument();
            // XmlDocument.Load throws if the file is absent or malformed; SelectSingleNode returns
            // null for a missing path, and reading InnerText then throws.
            XDoc.Load(MultipleReadingConfigPath);

            SqlExportKwh = XDoc.SelectSingleNode("MultipleMeterConfig/MeterData/sql_export_kwh").InnerText;
            SqlExportTOU = XDoc.SelectSingleNode("MultipleMeterConfig/MeterData/sql_export_tou").InnerText;
            ExportPath = XDoc.SelectSingleNode("MultipleMeterConfig/MeterData/sql_export_tou").InnerText;
        }

        #endregion

        #region Event

        private void SC2720_MultipleDataAndGraph_Load(object sender, EventArgs e)
        {
            // The lookup needs its data source before EditValue is set, or the value 1 would have
            // no matching row to show.
            PrepareTemplateInfo();
            // Setting the value raises EditValueChanged, which is what starts the first meter-list
            // load.
            lkuTemplateTypeSelect.EditValue = 1;
        }

        private void PrepareTemplateInfo()
        {
            dtTemplateInfo = DB.CustomQuery("select * from templateinfo where id < 3");
            lkuTemplateTypeSelect.Properties.DataSource = dtTemplateInfo;
            lkuTemplateTypeSelect.Properties.DisplayMember = "info";
            lkuTemplateTypeSelect.Properties.ValueMember = "id";

        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataRow row in MeterList.Rows)
            {
                row["select"] = chkSelectAll.Checked;
            }
        }
        #endregion

        #region Method
        void LoadNewMeterList()
        {
            // Called with false here and with true in the load completion handler, bracketing the
            // background load.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            // The direct cast needs EditValue to hold a boxed int, as the 1 set in the Load
            // handler does.
            SelectTemplate = (int)lkuTemplateTypeSelect.EditValue;

            // The panels and grid stay disabled until the worker completes, so the template cannot
            // change and no button can run against a half-loaded MeterList.
            pnlTop.Enabled = false;
            pnlBottom.Enabled = false;
            dgcMeterList.Enabled = false;
            prgOperation.Visible = true;
            prgOperation.ButtonStopVisible = true;
            prgOperation.isStop = false;
            prgOperation.StartMarqueeProgress();

            // A new worker is created on each load, and its handlers are attached before
            // RunWorkerAsync starts it.
            BwgLoadMeterList = new BackgroundWorker();
            BwgLoadMeterList.DoWork += new System.ComponentModel.DoWorkEventHandler(BwgLoadMeterList_DoWork);
            BwgLoadMeterList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BwgLoadMeterList_RunWorkerCompleted);
            BwgLoadMeterList.RunWorkerAsync();
        }

        private void BwgLoadMeterList_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pnlTop.Enabled = true;
            pnlBottom.Enabled = true;
            dgcMeterList.Enabled = true;
            prgOperation.Visible = false;
            prgOperation.StopMarqueeProgress();

            
            // Clearing the data source and columns first makes the grid build its columns afresh
            // from the new table, whose columns differ between templates.
            dgcMeterList.DataSource = null;
            dgvMeterList.Columns.Clear();
            dgcMeterList.DataSource = MeterList;
            SetColumnProperty();
            EnableDisableButton();

            // The handler is detached while the box is reset, so unticking it does not write false
            // into every freshly loaded row; it is attached again right after.
            chkSelectAll.CheckedChanged -= chkSelectAll_CheckedChanged;
            chkSelectAll.Checked = false;
            chkSelectAll.CheckedChanged += chkSelectAll_CheckedChanged;
            chkSelectAll.Properties.ReadOnly = false;
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
        }

        void BwgLoadMeterList_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string SqlCmd = string.Empty;
            switch (SelectTemplate)
            {
                case 1:
                    // The @select variable gives every row a 0 in the tick column, and @row_number
                    // numbers rows 1, 2, 3 and so on in "no"; template 1 adds the total import kWh
                    // column.
                    SqlCmd = "SET @select = 0;" +
                                        "SET @row_number = 0;" +
                                        "SELECT @select AS 'select',(@row_number:= @row_number + 1) AS 'no', multipleread.meter_name, multipleread.meter_serial, multipleread.last_read_datetime, multipleread.read_status, multipleread.import_kwh_total " +
                                        "FROM multipleread where template_select = '" + SelectTemplate.ToString() + "';";
                    break;
                case 2:
                    // Template 2 keeps the same leading columns but adds the maximum kW and kvar
                    // for rates 1 to 3.
                    SqlCmd = "SET @select = 0;" +
                                       "SET @row_number = 0;" +
                                       "SELECT @select AS 'select',(@row_number:= @row_number + 1) AS 'no', multipleread.meter_name, multipleread.meter_serial, multipleread.last_read_datetime, multipleread.read_status, multipleread.import_max_kw_rate_1, multipleread.import_max_kw_rate_2, multipleread.import_max_kw_rate_3, multipleread.import_max_kvar_rate_1, multipleread.import_max_kvar_rate_2, multipleread.import_max_kvar_rate_3 " +
                                       "FROM multipleread where template_select = '" + SelectTemplate.ToString() + "';";
                    break;
            }

            // For a template other than 1 or 2, SqlCmd is still the empty string when it is passed
            // here.
            MeterList = DB.CustomQuery(SqlCmd);
        }


        private void btnDataToGraph_Click(object sender, EventArgs e)
        {
            // The popup gets only a copy holding the ticked rows, not the bound MeterList.
            DatatableFillterRowsSelectedOperation();
            if (dtRowsSelected.Rows.Count > 0)
            {
                SC2721_PopupDataToGraph popup = new SC2721_PopupDataToGraph(dtRowsSelected);
                popup.ShowDialog();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
            }
        }

        void DatatableFillterRowsSelectedOperation()
        {
            // Clone copies only the schema, so the new table starts empty with the same columns as
            // MeterList.
            dtRowsSelected = MeterList.Clone();
            foreach (DataRow row in MeterList.Rows)
            {
                // Convert.ToBoolean accepts both kinds of value the tick column can hold: 1L or 0L
                // from the grid check editor, and true or false from the select-all box.
                if (Convert.ToBoolean(row["select"]) == true)
                {
                    // ItemArray gives the row's values, and Rows.Add puts them into a new row of
                    // the copy.
                    dtRowsSelected.Rows.Add(row.ItemArray);
                }
            }
        }

        private void btnTemplateToData_Click(object sender, EventArgs e)
        {
            DatatableFillterRowsSelectedOperation();

            // Exactly one ticked row is needed; none shows message 1007 and two or more show a
            // warning.
            switch (dtRowsSelected.Rows.Count)
            {
                case 0:
                    SMEvaProMessageBox.ShowMessage("1007");
                    break;
                case 1:
                    // The file path is read from the row's reading_template_file_path column.
                    string FilepathSelectMissFileName = dtRowsSelected.Rows[0]["reading_template_file_path"].ToString();

                    if (FilepathSelectMissFileName == "")
                    {
                        SMEvaProMessageBox.ShowMessage("2001");
                    }
                    else
                    {
                        // The template is opened before the reading screen is touched, so a path
                        // whose template fails to deserialize shows message 2001 and changes
                        // nothing.
                        if (DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(FilepathSelectMissFileName)) == null)
                        {
                            SMEvaProMessageBox.ShowMessage("2001");
                        }
                        else
                        {
                            // The shared meter-reading screen is loaded from the file, switched to
                            // its multiple-read view and docked to fill before the popup that
                            // hosts it is shown.
                            SC2000_Main.MainSC.MeterReadingSC.BrowseOperationForMultipleReadMonitoring(FilepathSelectMissFileName);
                            SC2000_Main.MainSC.MeterReadingSC.VisibleSubScreenForMultipleReadMonitoring();
                            SC2000_Main.MainSC.MeterReadingSC.Dock = DockStyle.Fill;

                            SC2722_PopupForProfileData popup = new SC2722_PopupForProfileData(SC2000_Main.MainSC.MeterReadingSC);
                            popup.ShowDialog();
                        }
                    }
                    break;
                default:
                    System.Windows.Forms.MessageBox.Show("Support select one item only. Please re select again!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    break;
            }

        }

        private void lkuTemplateTypeSelect_EditValueChanged(object sender, EventArgs e)
        {
            LoadNewMeterList();
        }

        void SetColumnProperty()
        {
            // The grid is set back to the middle panel's designer size each time columns are
            // rebuilt.
            dgcMeterList.Size = new System.Drawing.Size(1100, 468);
            for (int i = 0; i < dgvMeterList.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = dgvMeterList.Columns[i];
                // Every column starts as read-only, unfocusable and right-aligned; the switch then
                // widens, realigns or, for "select" only, makes a column editable.
                col.OptionsColumn.ReadOnly = true;
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.AllowFocus = false;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                switch (col.FieldName)
                {
                    case "select":
                        col.OptionsColumn.ReadOnly = false;
                        col.OptionsColumn.AllowEdit = true;
                        col.OptionsColumn.AllowFocus = true;
                        col.Caption = " ";
                        col.MinWidth = 50;
                        col.MaxWidth = 50;
                        col.Width = 50;
                        // The check editor stores 1L for ticked and 0L for unticked, matching the
                        // numeric 0 the query puts in this column.
                        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ch2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit { ValueChecked = 1L, ValueUnchecked = 0L, };
                        col.ColumnEdit = ch2;
                        break;
                    case "no":
                        col.MinWidth = 50;
                        col.MaxWidth = 50;
                        col.Width = 50;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "meter_name":
                        col.MinWidth = 120;
                        col.MaxWidth = 120;
                        col.Width = 120;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        break;
                    case "meter_serial":
                        col.MinWidth = 80;
                        col.MaxWidth = 80;
                        col.Width = 80;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        break;
                    case "last_read_datetime":
                        col.MinWidth = 120;
                        col.Width = 120;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                        // The quoted slashes are written as literal characters, so the user's
                        // culture cannot replace them with another date separator.
                        item.DisplayFormat.FormatString = "dd'/'MM'/'yyyy HH:mm:ss";
                        item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.ColumnEdit = item;
                        break;
                    case "read_status":
                        col.MinWidth = 80;
                        col.Width = 80;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    // Neither load query selects this column, so this case applies only if a
                    // loaded table contains it.
                    case "reading_template_file_path":
                        col.MinWidth = 500;
                        col.Width = 500;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        break;
                    // Price and demand columns fall here and get a 130-pixel minimum width with
                    // the default right alignment.
                    default:
                        col.MinWidth = 130;
                        col.Width = 130;
                        break;
                }

            }
        }

        void EnableDisableButton()
        {
            // Both buttons start disabled, so exactly one of them ends up enabled.
            btnDataToGraph.Enabled = false;
            btnTemplateToData.Enabled = false;

            switch (SelectTemplate)
            {
                case 1:
                // The graph button serves templates 1 and 2; the template button is enabled only
                // for any other id.
                case 2:
                    btnDataToGraph.Enabled = true;
                    break;
                default:
                    btnTemplateToData.Enabled = true;
                    break;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";

            string PathMeterDataFolder = AppDomain.CurrentDomain.BaseDirectory + @"Meter Report\Multiple Data\";
            // If ExportPath is not an existing directory, the default folder under the base
            // directory is created and the dialog opens there.
            if (!System.IO.Directory.Exists(ExportPath))
            {
                System.IO.Directory.CreateDirectory(PathMeterDataFolder);
                sfd.InitialDirectory = PathMeterDataFolder;
            }
            else
            {
                sfd.InitialDirectory = ExportPath;
            }
            sfd.RestoreDirectory = true;
            // Formatting with en-US fixes the Gregorian calendar and ASCII digits in the suggested
            // name, whatever the user's culture.
            sfd.FileName = "Export Multiple Data_" + DateTime.Now.ToString("yyyyMMddhhmmss", new System.Globalization.CultureInfo("en-US")) + ".csv";

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ExportFilePathCSV = sfd.FileName;

                if (ExportFilePathCSV != "")
                {
                    // DirectoryInfo is used only for its Parent, the folder holding the chosen
                    // file, which becomes the start folder for the next export.
                    System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(sfd.FileName);
                    ExportPath = dirInfo.Parent.FullName;

                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
                    BwgExportMultipleData = new BackgroundWorker();
                    BwgExportMultipleData.DoWork += new System.ComponentModel.DoWorkEventHandler(BwgExportMultipleData_DoWork);
                    BwgExportMultipleData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BwgExportMultipleData_RunWorkerCompleted);
                    prgOperation.SetProressMessage("Exporting .csv file...");
                    prgOperation.StartMarqueeProgress();
                    BwgExportMultipleData.RunWorkerAsync();
                }
            }
        }

        private void BwgExportMultipleData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);

            if (ExportResult)
            {
                SMEvaProMessageBox.ShowMessage("3023");
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2032");
            }
        }

        private void BwgExportMultipleData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataTable dt = null;
            // The export query comes from the config file, not from the grid, so ticks have no
            // effect on what is written.
            switch (SelectTemplate)
            {
                case 1:
                    dt = DB.CustomQuery(SqlExportKwh);
                    break;
                case 2:
                    dt = DB.CustomQuery(SqlExportTOU);
                    break;
            }

            // For any template other than 1 or 2, dt stays null here, and the completion handler
            // then shows the failure message.
            ExportResult = ExportToCSV(dt, ExportFilePathCSV);
        }

        /// <summary>
        /// Writes a header row of column names, then one line per row, with each value's ToString()
        /// text joined by commas, quoted when it holds a comma, quote or line break. DBNull becomes
        /// an empty field. Any exception, including a null
        /// table or an unwritable path, returns false instead of propagating.
        /// </summary>
        private bool ExportToCSV(DataTable DataTableToExport, string FilePath)
        {
            try
            {
                var sb = new System.Text.StringBuilder();
                IEnumerable<string> columnNames = DataTableToExport.Columns.Cast<DataColumn>().
                    Select(column => column.ColumnName);
                sb.AppendLine(string.Join(",", columnNames));
                foreach (DataRow row in DataTableToExport.Rows)
                {
                    IEnumerable<string> fields = row.ItemArray.Select(field => SC2120_MeterReading.CsvField(field.ToString()));
                    sb.AppendLine(string.Join(",", fields));
                }
                System.IO.File.WriteAllText(FilePath, sb.ToString());

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
