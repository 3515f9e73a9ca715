/*
 * Reads a meter's billing template, then turns the captured billing values it holds into rows of a
 * grid on this user control. The constructor fixes the culture to en-US, disables the billing
 * buttons and loads a CSV that gives a string format for each capture object. LoadBillingTemplate
 * finds the .prg file whose name matches BillingTemplateType, deserializes it into the static
 * BillingTemplate, and then loads the items from it. An access check on the billing profile
 * decides whether the grid table is built and filled by ShowBillingItemList. SetGUIState sets the
 * shared isBillingDataRead flag, and ShowBillingItemList draws nothing while that flag is false.
 */
namespace UX_EvaluationPro
{
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using MEATH;
    using static MEATH.DLMSMeter;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using DevExpress.XtraSpreadsheet;
    using DevExpress.Spreadsheet;

    public partial class SC2110_BillingDataSX4 : UserControl
    {
        /// <summary>
        /// Static, so it is shared by every instance and visible to other classes. SetGUIState sets
        /// it true only in the READ_SUCCESS state and false in every other state.
        /// </summary>
        public static bool isBillingDataRead;
        /// <summary>
        /// Static template shared across the control. LoadBillingTemplate sets it, resets it to
        /// null when deserialization fails, and SaveBillingTemplate writes it back to disk.
        /// </summary>
        public static SMTemplate BillingTemplate = null;
        private SMTemplate.TemplateItem BillingAvailableCheckItem;
        private SMTemplate.TemplateItem EneDmdScaleItem;
        private List<SMTemplate.TemplateItem> BillingInformationItemRead;
        private List<SMTemplate.TemplateItem> BillingInformationItemAll;
        private List<SMTemplate.TemplateItem> BillingInformationItem;
        private SMTemplate.TemplateItem BillingProfileItem;
        private SMTemplate.TemplateItem ReferenceVoltageItem;
        /// <summary>
        /// Grid source created by InitSourceBillingDataTable. It stays null until a template has
        /// loaded and passed the access check in LoadItemFromSX4BillingTemplate.
        /// </summary>
        public DataTable DtbSourceBillingData;
        private bool isAutoSyncTimeEnabled = false;
        private string _MeterDateTimeResult;
        private string _PcDateTimeResult;
        private DBCommunication DB = new DBCommunication();
        private SqliteDB SQliteDB = new SqliteDB();
        private bool OperationResult = true;
        private bool OperationFileImportResult = true;
        private bool isMultiplierCorrect = true;
        private bool iSStop = false;
        /// <summary>
        /// Filled from the capture object CSV in the constructor. ShowBillingItemList queries it by
        /// its obis and ic columns to get the stringformat for each captured value.
        /// </summary>
        private DataTable DtbCaptureObjectList = new DataTable();
        private DateTime ReadSX4BillingDateTime = DateTime.Now;
        
        /// <summary>
        /// The quoted slashes make the separator literal, so the output always uses '/' whatever
        /// date separator the current culture has.
        /// </summary>
        private string SaveReportBillingDateDateTimeFormat = "dd'/'MM'/'yyyy HH:mm:ss";
        private string ReadingStatus = string.Empty;
        private SMDatabase SMDB;
        private DataTable DtbSourceReportListSX4;
        private DataTable DtbBillingReportForSaveToDatabase;
        private BackgroundWorker BwgDeleteSeletedRows;
        private BackgroundWorker bgwImportBillingReportXML;
        private DataRow[] SelectedRows = new DataRow[] { };
        private DataSet dS;
        private string ImportBillingFilePath = string.Empty;
        private string ExportBillingReportfilePath = string.Empty;
        private string ExportFolderPath = string.Empty;
        private DataTable dtImport;
        private int ImportTotalCount;
        private int ImportRealCount;
        private int ImportDuplicateCount;
        private int SupportBillingReportMaximum = 500000;
        private List<string> CurrentBillingReportArrayList;
        private List<string> ImportBillingReportArrayList;
        private List<string> NotDuplicateArrayList;
        private List<string> DuplicateArrayList;
        private StringBuilder QueryStrBuilder;
        private string QueryStringComplete;
        private BackgroundWorker BwgLoadBillingReport;
        private BackgroundWorker bgwImportPEABillingReport;
        private BackgroundWorker bgwImportMEABillingReport;
        private DataTable DtbSelectedReport;
        private BackgroundWorker BwgExportBillingReportXML;
        private StringBuilder ExportData;
        private ExportCustomerSelectFileType ExportSelectCustype;
        private BackgroundWorker BwgExportPEABillingReport;
        private int[] SelectedIndexes = new int[] { };
        private string CustomerName;
        private string BillingTemplateType;
        private string ExportCsvPath;
        private string ExportXlsxPath;
        private string PEABillingReportLength;
        private string MEABillingReportLength;
        private XmlDocument BillingCfg;
        private Encoding ReportEncoding;
        private BackgroundWorker BwgSelectAll;
        private bool CheckSelectAllStatus = false;
        private int FirstSelectChecked;
        private BackgroundWorker BwgSelectMultiRows;

        private string ReportFileName = "SN";
        private string saveBillingPrefix = "B";
        /// <summary>
        /// Yields twelve digits, two each for day, month, two-digit year, hour, minute and second,
        /// with no separators.
        /// </summary>
        private string saveBillingDateTimeFormat = "ddMMyyHHmmss";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.GroupBox grpMeter;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraTab.XtraTabControl tbcBillingData;
        private DevExpress.XtraTab.XtraTabPage tbpBillingData;
        private System.Windows.Forms.Panel pnlMeterData;
        private System.Windows.Forms.GroupBox grpDatabase;
        private System.Windows.Forms.SplitContainer sptBillingData;
        private System.Windows.Forms.GroupBox grpBillingReport;
        private DevExpress.XtraGrid.GridControl dgcBillingReport;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvBillingReport;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_reportname;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_billingdate;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.GroupBox grpBillingData;
        private DevExpress.XtraGrid.GridControl dgcBillingData;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvBillingData;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_value;
        private System.ComponentModel.BackgroundWorker bgwReadBillingData;
        private System.Windows.Forms.Label lblSelection;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_readingdate;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_user;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_data_item;
        private System.Windows.Forms.Label lblDelimiter;
        private DevExpress.XtraEditors.ComboBoxEdit cboDelimiter;
        private DevExpress.XtraEditors.CheckEdit chkSingleFile;
        private DevExpress.XtraEditors.CheckEdit chkAddReportHeader;
        private DevExpress.XtraEditors.CheckEdit chkSelectAllReport;
        private DevExpress.XtraEditors.SimpleButton btnRemoveReport;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_select;
        private System.Windows.Forms.GroupBox grpExportReport;
        private System.Windows.Forms.GroupBox grpReport;
        private DevExpress.XtraEditors.SimpleButton btnExportXlsx;
        private ProgressControl pgbControlSX4;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_no;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_data_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_data_value;
        private DevExpress.XtraEditors.SimpleButton btnExportCustomer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelectReport;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_company;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditSelectReport;

        public SC2110_BillingDataSX4()
        {
            this.InitializeComponent();
            // Forces en-US on the UI thread. This way decimal.Parse and numeric ToString in
            // ShowBillingItemList use '.' as the decimal separator whatever the Windows locale is.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            InitBillingConfig();
            this.chkSelectAllReport.CheckState = System.Windows.Forms.CheckState.Unchecked;
            // Starts in DISABLE_BILLING, with the billing buttons off and isBillingDataRead false,
            // while the main menu and port selection stay usable.
            this.SetGUIState("DISABLE_BILLING");
            pgbControlSX4.Hide();
            InitDtbBillingReportForSaveToDatabaseSX4();
            // Reads the CSV now, so a missing or unreadable file throws from the constructor and
            // the control is never created.
            InitCaptureObjectListAndStringFormat();
        }

        public void FocusButton()
        {
            this.btnRead.Focus();
        }

        /// <summary>
        /// PerformClick raises the same Click handler a user click would, which lets other screens
        /// drive this control.
        /// </summary>
        public void ClickReadButton()
        {
            this.btnRead.PerformClick();
        }

        public void ClickSaveButton()
        {
            this.btnSave.PerformClick();
        }

        public void ClickExportXLSXButton()
        {
            this.btnExportXlsx.PerformClick();
        }

        public void ClickExportCSVCustomerButton()
        {
            this.btnExportCustomer.PerformClick();
        }

        /// <summary>
        /// Maps a state name to button, panel and main-window enablement. Any name other than the
        /// three listed falls to default, which enables reading, export and import but keeps Save
        /// off.
        /// </summary>
        private void SetGUIState(string state)
        {
            switch (state)
            {
                // The only state that sets isBillingDataRead true, so it is the only one after
                // which ShowBillingItemList fills the grid.
                case "READ_SUCCESS":
                    isBillingDataRead = true;
                    this.pnlButton.Enabled = true;
                    this.sptBillingData.Enabled = true;
                    this.btnSave.Enabled = true;
                    this.btnRead.Enabled = true;
                    this.btnExport.Enabled = true;
                    this.btnImport.Enabled = true;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    SC2000_Main.MainSC.ControlBoxEnabled = true;
                    SC2000_Main.MainSC.ButtonRefreshComportEnabled = true;
                    break;

                // Used when the access check denies the billing profile. Unlike DISABLE_BILLING it
                // also locks the main menu, the port selection, the control box and the refresh
                // button.
                case "DISABLE_ALL":
                    isBillingDataRead = false;
                    this.pnlButton.Enabled = false;
                    this.sptBillingData.Enabled = false;
                    this.btnSave.Enabled = false;
                    this.btnRead.Enabled = false;
                    this.btnExport.Enabled = false;
                    this.btnImport.Enabled = false;
                    SC2000_Main.EnableMainMenu(false);
                    SC2000_Main.EnablePortSelection(false);
                    SC2000_Main.MainSC.ControlBoxEnabled = false;
                    SC2000_Main.MainSC.ButtonRefreshComportEnabled = false;
                    break;

                // Same local lockout as DISABLE_ALL, but the main window stays fully usable.
                case "DISABLE_BILLING":
                    isBillingDataRead = false;
                    this.pnlButton.Enabled = false;
                    this.sptBillingData.Enabled = false;
                    this.btnSave.Enabled = false;
                    this.btnRead.Enabled = false;
                    this.btnExport.Enabled = false;
                    this.btnImport.Enabled = false;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    SC2000_Main.MainSC.ControlBoxEnabled = true;
                    SC2000_Main.MainSC.ButtonRefreshComportEnabled = true;
                    break;

                default:
                    isBillingDataRead = false;
                    this.pnlButton.Enabled = true;
                    this.sptBillingData.Enabled = true;
                    this.btnSave.Enabled = false;
                    this.btnRead.Enabled = true;
                    this.btnExport.Enabled = true;
                    this.btnImport.Enabled = true;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    SC2000_Main.MainSC.ControlBoxEnabled = true;
                    SC2000_Main.MainSC.ButtonRefreshComportEnabled = true;
                    break;
            }
        }

        /// <summary>
        /// Method to display the selected report as a label
        /// </summary>
        /// <param name="selection"></param>
        private void ShowSelectedReport(string selection)
        {
            // An empty selection clears the label instead of showing the prefix with nothing after
            // it.
            if (selection == string.Empty)
            {
                this.lblSelection.Text = string.Empty;
                return;
            }
            this.lblSelection.Text = $"Select Report:{selection}";
        }

        /// <summary>
        /// Load Capture Object List with its string formats from CSV to DataTable
        /// </summary>
        private void InitCaptureObjectListAndStringFormat()
        {
            DataTable DtbCaptureObjectStringFormat = new DataTable("DtbCaptureObjectStringFormat");
            // The file is read from the application base directory under a fixed name.
            using (StreamReader sr = new StreamReader(string.Format($"{AppDomain.CurrentDomain.BaseDirectory + "Billing Capture Object Lists SX4.csv"}")))
            {
                // The first line supplies the column names, and every column is typed as string.
                // On an empty file ReadLine returns null and Split throws.
                string[] headers = sr.ReadLine().Split(',');
                foreach (string header in headers)
                {
                    DtbCaptureObjectStringFormat.Columns.Add(header, typeof(string));
                }

                while (!sr.EndOfStream)
                {
                    // A plain comma split with no quote handling. A line with more fields than
                    // there are headers makes Rows.Add throw, and a line with fewer leaves the
                    // trailing columns empty.
                    string[] rows = sr.ReadLine().Split(',');
                    DtbCaptureObjectStringFormat.Rows.Add(rows);
                }
            }

            // Clone copies only the schema, so the loop below copies each row's values across.
            this.DtbCaptureObjectList = DtbCaptureObjectStringFormat.Clone();

            foreach (DataRow DataRow in DtbCaptureObjectStringFormat.Rows)
            {
                DtbCaptureObjectList.Rows.Add(DataRow.ItemArray);
            }
        }

        /// <summary>
        /// The column order matters, because ShowBillingItemList writes by index: 0 number, 1 item,
        /// 2 obis, 3 value and 8 DATATYPE.
        /// </summary>
        private void InitSourceBillingDataTable()
        {
            this.DtbSourceBillingData = new DataTable();
            this.DtbSourceBillingData.Columns.Add("number", typeof(int));
            this.DtbSourceBillingData.Columns.Add("item", typeof(string));
            this.DtbSourceBillingData.Columns.Add("obis", typeof(string));
            this.DtbSourceBillingData.Columns.Add("value", typeof(string));
            this.DtbSourceBillingData.Columns.Add("Remark", typeof(string));
            this.DtbSourceBillingData.Columns.Add("M1P2W", typeof(string));
            this.DtbSourceBillingData.Columns.Add("M3P3W", typeof(string));
            this.DtbSourceBillingData.Columns.Add("M3P4W", typeof(string));
            this.DtbSourceBillingData.Columns.Add("DATATYPE", typeof(string));
            // bool.Parse throws if the show_obis setting is missing or not "true"/"false". The
            // column stays visible only when the setting is true.
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
            {
                this.dgvBillingData.Columns["obis"].Visible = false;
            }
        }

        /// <summary>
        /// Returns false after showing message 2010 when the folder has no .prg files, 2011 when
        /// none matches BillingTemplateType, or 2001 when extraction or deserialization fails.
        /// Otherwise it returns true.
        /// </summary>
        public bool LoadBillingTemplate()
        {
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "Meter Template\\Billing Data");
            FileInfo[] Files = folder.GetFiles("*.prg", SearchOption.TopDirectoryOnly);
            if (Files.Length == 0)
            {
                SMEvaProMessageBox.ShowMessage("2010");
                return false;
            }
            // Strips the extension from each file name and compares it exactly, case included,
            // with BillingTemplateType. The first match wins.
            FileInfo templateFile = Files.Where(f => f.Name.Replace(f.Extension, string.Empty) == BillingTemplateType).FirstOrDefault();

            if (templateFile == null)
            {
                SMEvaProMessageBox.ShowMessage("2011");
                return false;
            }

            try
            {
                // The file is extracted first and the result deserialized. Any exception in either
                // step leaves BillingTemplate null.
                BillingTemplate = (SMTemplate)DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(templateFile.FullName));
            }
            catch (Exception)
            {
                BillingTemplate = null;
                SMEvaProMessageBox.ShowMessage("2001");
                return false;
            }
            // Runs only after BillingTemplate is assigned, since LoadItemFromSX4BillingTemplate
            // reads its ItemList.
            LoadBillingReportList();
            LoadItemFromTemplate();

            // Clears any rows added while loading items, so a freshly loaded template shows an
            // empty grid until a read succeeds.
            this.DtbSourceBillingData.Rows.Clear();
            return true;
        }

        /// <summary>
        /// Looks up the file the same way LoadBillingTemplate does and returns silently when none
        /// matches. Serialization or write errors are swallowed.
        /// </summary>
        private void SaveBillingTemplate()
        {
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "Meter Template\\Billing Data");
            FileInfo[] Files = folder.GetFiles("*.prg", SearchOption.TopDirectoryOnly);

            if (Files.Length == 0)
            {
                return;
            }

            FileInfo templateFile = Files.Where(f => f.Name.Replace(f.Extension, string.Empty) == BillingTemplateType).FirstOrDefault();

            if (templateFile == null)
            {
                return;
            }

            try
            {
                string xmlStr = DLMSUtil.SerializeObjectToFile(SC2110_BillingDataSX4.BillingTemplate);
                // Overwrites the matched .prg file in place with the compressed serialized
                // template.
                DLMSUtil.CompressTemplate($"{folder}\\{templateFile.Name}", xmlStr);
            }
            catch (Exception)
            {
            }
        }

        private void LoadItemFromTemplate()
        {
            LoadItemFromSX4BillingTemplate();
        }

        private void LoadItemFromSX4BillingTemplate()
        {
            // An empty item list leaves every item field and the grid table untouched.
            if (BillingTemplate.ItemList.Count > 0)
            {
                // Both lookups match on a substring of Group and take the first hit.
                BillingAvailableCheckItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Check")).FirstOrDefault();
                BillingProfileItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Profile")).FirstOrDefault();
                string AccessLevel = string.Empty;
                // Picks the access column that matches the login level from attribute 1 of the
                // profile. Levels outside 1 to 4 leave AccessLevel empty, which contains no "N"
                // and so passes the check.
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        AccessLevel = BillingProfileItem.AttributeList[1].AccessLn1;
                        break;

                    case 2:
                        AccessLevel = BillingProfileItem.AttributeList[1].AccessLn2;
                        break;

                    case 3:
                        AccessLevel = BillingProfileItem.AttributeList[1].AccessLn3;
                        break;

                    case 4:
                        AccessLevel = BillingProfileItem.AttributeList[1].AccessLn4;
                        break;
                }
                // An "N" in the chosen access string locks the screen and stops before the grid
                // table is created.
                if (AccessLevel.Contains("N"))
                {
                    SetGUIState("DISABLE_ALL");
                    return;
                }

                // The table is rebuilt on every load, which also reapplies the show_obis column
                // visibility.
                InitSourceBillingDataTable();
                ShowBillingItemList(BillingProfileItem);
            }
        }

        /// <summary>
        /// Row i of the grid pairs captured value i of the first buffer entry in attribute 1 with
        /// capture object definition i in attribute 2. The definition gives the OBIS, the name and
        /// the scaler, and the CSV gives the format that turns the raw bytes into display text.
        /// </summary>
        public void ShowBillingItemList(SMTemplate.TemplateItem BillingData)
        {
            try
            {   
                    // No buffer entries means there is nothing to show, and the existing rows are
                    // kept.
                    if (BillingData.AttributeList[1].Value.CompositeValue.Count == 0)
                    {
                        return;
                    }
                    if (!isBillingDataRead)
                    {
                        return;
                    }

                    DtbSourceBillingData.Rows.Clear();
                    // Only the first buffer entry is displayed. Any later entries are ignored.
                    SMTemplate.TemplateValue Billingrows = BillingData.AttributeList[1].Value.CompositeValue[0];
                    for (UInt16 i = 0; i < Billingrows.CompositeValue.Count; i++)
                    {
                        DataRow row = this.DtbSourceBillingData.NewRow();
                        row[0] = i + 1;
                        // Field 1 of each capture definition holds six OBIS bytes, joined with
                        // dots, for example bytes 1,0,1,8,0,255 become "1.0.1.8.0.255".
                        byte[] obis = BillingData.AttributeList[2].Value.CompositeValue[i].CompositeValue[1].ByteValue;
                        string CaptureObis = $"{obis[0]}.{obis[1]}.{obis[2]}.{obis[3]}.{obis[4]}.{obis[5]}";

                        // Needs an exact match on both Obis and a Group of "Capture Object".
                        SMTemplate.TemplateItem captureObject = BillingTemplate.ItemList.Where(Item => Item.Obis == CaptureObis && Item.Group == "Capture Object").FirstOrDefault();
                        // If no CSV row matches this obis and interface class, indexing [0] throws
                        // and the catch below shows message 2028.
                        string strFormat = DtbCaptureObjectList.Select("obis='" + captureObject.Obis + "' AND ic='" + captureObject.InterfaceClass + "'")[0]["stringformat"].ToString();

                        if (captureObject == null)
                            row[1] = "Capture Object Not Found in Template";
                        else
                            row[1] = captureObject.Name;

                        row[2] = CaptureObis;

                        // These two OBIS codes are shown as unsigned 32-bit integers from the
                        // first four bytes in machine byte order. The format is base|width|pad
                        // character, so a value of 5 with "2|8|0" becomes "101" padded to
                        // "00000101".
                        if (CaptureObis == "0.0.97.98.20.255" || CaptureObis == "0.0.97.98.21.255")
                        {
                            string[] strFormatInfo = strFormat.Split('|');
                            row[3] = Convert.ToString((long)BitConverter.ToUInt32(Billingrows.CompositeValue[i].ByteValue, 0), Int32.Parse(strFormatInfo[0])).PadLeft(Int32.Parse(strFormatInfo[1]), char.Parse(strFormatInfo[2]));
                        }
                        else if (Billingrows.CompositeValue[i].DataType == 9)
                        {
                            row[3] = SC2120_MeterReading.ByteValue12ToDateTime(Billingrows.CompositeValue[i].ByteValue).ToString(strFormat);
                        }
                        else
                        {
                            // Every other type first becomes plain text. Only the four type codes
                            // checked next are then scaled and reformatted.
                            row[3] = DLMSConvert.ToStringValue(Billingrows.CompositeValue[i].ByteValue, Billingrows.CompositeValue[i].DataType, Billingrows.CompositeValue[i].DataLength, 0);
                            if (Billingrows.CompositeValue[i].DataType == 18 || Billingrows.CompositeValue[i].DataType == 6 || Billingrows.CompositeValue[i].DataType == 5 || Billingrows.CompositeValue[i].DataType == 4)
                            {
                                double scaler = 0;
                                object _scaler = 0;
                                // Scaler 0 is kept when the interface class is not 3, 4 or 5, or
                                // when the stored scaler is null.
                                switch (captureObject.InterfaceClass)
                                {
                                    // with register obis must use scaler_unit scaler
                                    case 3:
                                    case 4:
                                        _scaler = captureObject.AttributeList[2].Value.CompositeValue[0].AnyValue;
                                        if (_scaler != null) scaler = Convert.ToDouble(_scaler);
                                        break;
                                    case 5:
                                        _scaler = captureObject.AttributeList[3].Value.CompositeValue[0].AnyValue;
                                        if (_scaler != null) scaler = Convert.ToDouble(_scaler);
                                        break;
                                }

                                // The value is scaled by ten to the scaler's power. For example, a
                                // scaler of -1 gives 0.1, so a raw 12345 becomes 1234.5.
                                decimal meterScaler = (decimal)Math.Pow(10, scaler);
                                decimal truncateValue = 0;
                                string[] strFormatInfo = strFormat.Split('|');

                                // Capture objects whose Screen is "Billing Data" are divided by a
                                // further 1000. In the example above, 1234.5 would become 1.2345.
                                if (captureObject.Screen == "Billing Data")
                                {
                                    truncateValue = decimal.Parse(row[3].ToString()) * meterScaler * (decimal)0.001;
                                }
                                else
                                {
                                    truncateValue = decimal.Parse(row[3].ToString()) * meterScaler;
                                }
                                // For these types the CSV format has five '|' fields, passed to
                                // TruncateDecimal in order. Fewer fields make the indexing throw
                                // into the catch.
                                row[3] = DLMSUtil.TruncateDecimal(truncateValue, Int32.Parse(strFormatInfo[0]), Int32.Parse(strFormatInfo[1]), strFormatInfo[2], Int32.Parse(strFormatInfo[3]), strFormatInfo[4]);
                            }
                        }

                        // Stores the raw DLMS type code so later code can tell how the value text
                        // was produced.
                        row[8] = Billingrows.CompositeValue[i].DataType;
                        // Adds a new row holding a copy of the values. The row from NewRow is
                        // never attached to the table itself.
                        this.DtbSourceBillingData.Rows.Add(row.ItemArray);
                    }
                    // Binding only happens after every row converts. If an exception occurs, the
                    // rows added before it stay in DtbSourceBillingData, but this line is skipped.
                    this.dgcBillingData.DataSource = this.DtbSourceBillingData;
            }
            catch
            {
                // Any failure in lookup, parsing or formatting ends the loop here with message
                // 2028 and no rethrow.
                SMEvaProMessageBox.ShowMessage("2028");
            }
        }


    }
}
