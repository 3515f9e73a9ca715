/*
 * Loads a billing template from the application's "Meter Template\Billing Data" folder and, for
 * the PEA customer type, fills a grid table with billing items whose values are read from the
 * template's billing profile buffer and formatted by class id. LoadBillingTemplate picks the .prg
 * file named by BillingTemplateType and deserializes it into the static BillingTemplate. It then
 * sets the default screen state, loads the report list, and loads the items in that order.
 * SetGUIState sets the shared isBillingDataRead flag, which decides whether the loaded values are
 * kept or blanked. SaveBillingTemplate writes BillingTemplate back over the same file.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.Spreadsheet;
using MEATH;
using static MEATH.DLMSMeter;
using UX_EvaluationPro.Properties;

namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSM : UserControl
    {
        /// <summary>
        /// Static, so every instance of this control sees one flag. Only the READ_SUCCESS state of
        /// SetGUIState sets it true; every other state clears it.
        /// </summary>
        public static bool isBillingDataRead;

        /// <summary>
        /// Static template shared across instances. It is set to null when deserializing the
        /// selected file fails.
        /// </summary>
        public static SMTemplate BillingTemplate;
        bool isMultiplierCorrect = true;

        private SMTemplate.TemplateItem BillingAvailableCheckItem;
        private SMTemplate.TemplateItem EneDmdScaleItem;
        private List<SMTemplate.TemplateItem> BillingInformationItemRead;
        private List<SMTemplate.TemplateItem> BillingInformationItemAll;
        private List<SMTemplate.TemplateItem> BillingInformationItem;
        private SMTemplate.TemplateItem BillingProfileItem;
        private SMTemplate.TemplateItem ReferenceVoltageItem;

        /// <summary>
        /// Rebuilt by InitSourceBillingDataTable and bound to dgcBillingData, so row edits show
        /// directly in the grid.
        /// </summary>
        public DataTable DtbSourceBillingData;

        private bool isAutoSyncTimeEnabled;

        private string _MeterDateTimeResult;
        private string _PcDateTimeResult;

        private string ReadingStatus = string.Empty;
        private bool iSStop;

        private SMDatabase SMDB;
        private DataTable DtbSourceReportList;
        private BackgroundWorker bgwImportPEABillingReport;
        private BackgroundWorker bgwImportMEABillingReport;

        private string CustomerName;
        private string BillingTemplateType;
        private string ReportFileName = "SN";
        private string ExportCsvPath;
        private string ExportXlsxPath;

        private string saveBillingPrefix = "B";
        private string saveBillingDateTimeFormat = "ddMMyyHHmmss";
        private string ErrorCodePrefix = "Er";

        private string PEABillingReportLength;
        private string MEABillingReportLength;

        private XmlDocument BillingCfg;
        private System.Text.Encoding ReportEncoding;
        private bool Billing_Visible_OBIS;

        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnRemove;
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
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_data;
        private System.Windows.Forms.Label lblDelimiter;
        private DevExpress.XtraEditors.ComboBoxEdit cboDelimiter;
        private DevExpress.XtraEditors.CheckEdit chkSingleFile;
        private DevExpress.XtraEditors.CheckEdit chkAddReportHeader;
        private DevExpress.XtraEditors.CheckEdit chkSelectAllReport;
        private DevExpress.XtraEditors.SimpleButton btnRemoveReport;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelectReport;
        private System.Windows.Forms.GroupBox grpExportReport;
        private System.Windows.Forms.GroupBox grpReport;
        private DevExpress.XtraEditors.SimpleButton btnExportXlsx;
        private ProgressControl pgbControlSM;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_no;

        /// <summary>
        /// InitializeComponent must run first because the later calls touch controls such as
        /// chkSelectAllReport and pgbControlSM. The screen starts in DISABLE_BILLING until a
        /// template is loaded.
        /// </summary>
        public SC2110_BillingDataSM()
        {
            InitializeComponent();

            // Forcing en-US on this thread makes the later number formats ("0000.00") use '.' as
            // the decimal point and makes DateTime.TryParse read the meter date in en-US form.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

            InitBillingConfig();

            chkSelectAllReport.CheckState = CheckState.Unchecked;
            SetGUIState("DISABLE_BILLING");
            pgbControlSM.Hide();
            SMDB = new SMDatabase();
            InitSorceReportListTable();
        }

        public void FocusButton()
        {
            btnRead.Focus();
        }

        /// <summary>
        /// These wrappers let other code drive the buttons as if the user clicked them, running the
        /// same click handlers.
        /// </summary>
        public void ClickReadButton()
        {
            btnRead.PerformClick();
        }

        public void ClickSaveButton()
        {
            btnSave.PerformClick();
        }

        public void ClickExportXLSXButton()
        {
            btnExportXlsx.PerformClick();
        }

        public void ClickExportCSVButton()
        {
            btnExport.PerformClick();
        }

        /// <summary>
        /// DISABLE_ALL also locks the main menu and port selection, while DISABLE_BILLING disables
        /// only this screen. READ_SUCCESS enables everything including Save. Any other string, such
        /// as "DEFAULT", enables every control except Save and clears isBillingDataRead.
        /// </summary>
        private void SetGUIState(string state)
        {
            switch (state)
            {
                case "READ_SUCCESS":
                    isBillingDataRead = true;
                    pnlButton.Enabled = true;
                    sptBillingData.Enabled = true;
                    btnSave.Enabled = true;
                    btnRead.Enabled = true;
                    btnExport.Enabled = true;
                    btnImport.Enabled = true;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    break;
                case "DISABLE_ALL":
                    isBillingDataRead = false;
                    pnlButton.Enabled = false;
                    sptBillingData.Enabled = false;
                    btnSave.Enabled = false;
                    btnRead.Enabled = false;
                    btnExport.Enabled = false;
                    btnImport.Enabled = false;
                    SC2000_Main.EnableMainMenu(false);
                    SC2000_Main.EnablePortSelection(false);
                    break;
                case "DISABLE_BILLING":
                    isBillingDataRead = false;
                    pnlButton.Enabled = false;
                    sptBillingData.Enabled = false;
                    btnSave.Enabled = false;
                    btnRead.Enabled = false;
                    btnExport.Enabled = false;
                    btnImport.Enabled = false;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    break;
                default:
                    isBillingDataRead = false;
                    pnlButton.Enabled = true;
                    sptBillingData.Enabled = true;
                    btnSave.Enabled = false;
                    btnRead.Enabled = true;
                    btnExport.Enabled = true;
                    btnImport.Enabled = true;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    break;
            }
        }

        private void ShowSelectedReport(string selection)
        {
            // An empty selection clears the label instead of showing "Select Report:" with nothing
            // after it.
            if (selection == string.Empty)
            {
                lblSelection.Text = string.Empty;
                return;
            }
            lblSelection.Text = string.Format("Select Report:{0}", selection);

        }

        /// <summary>
        /// profile_index holds -1 for items not found in the billing profile, and ic holds the DLMS
        /// class id used to choose a value format. Each call replaces the table and rebinds the
        /// grid, so earlier values are dropped.
        /// </summary>
        private void InitSourceBillingDataTable()
        {
            DtbSourceBillingData = new DataTable();
            DtbSourceBillingData.Columns.Add("number", typeof(int));
            DtbSourceBillingData.Columns.Add("item", typeof(System.String));
            DtbSourceBillingData.Columns.Add("profile_index", typeof(int));
            DtbSourceBillingData.Columns.Add("obis", typeof(System.String));
            DtbSourceBillingData.Columns.Add("ic", typeof(System.String));
            DtbSourceBillingData.Columns.Add("value", typeof(System.String));
            dgcBillingData.DataSource = DtbSourceBillingData;

            // The OBIS column is shown or hidden from the Billing_Visible_OBIS setting. The
            // underlying column stays in the table either way, because value lookups match on it.
            dgvBillingData.Columns["obis"].Visible = Billing_Visible_OBIS;
        }

        /// <summary>
        /// Returns false after showing message 2010 when the folder has no .prg files, 2011 when
        /// none matches BillingTemplateType, and 2001 when extraction or deserialization throws.
        /// Only the success path changes the GUI state and loads the lists.
        /// </summary>
        public bool LoadBillingTemplate()
        {
            DirectoryInfo dirTemplate = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "Meter Template\\Billing Data");
            FileInfo[] files = dirTemplate.GetFiles("*.prg", SearchOption.TopDirectoryOnly);

            if (files.Length == 0)
            {
                SMEvaProMessageBox.ShowMessage("2010");
                return false;
            }

            // The file name with its extension removed must equal BillingTemplateType exactly; for
            // example, "ABC.prg" matches the type "ABC". Only the first match is used.
            FileInfo fileInfo = files.Where(f => f.Name.Replace(f.Extension, string.Empty) == BillingTemplateType).FirstOrDefault();

            if (fileInfo == null)
            {
                SMEvaProMessageBox.ShowMessage("2011");
                return false;
            }

            try
            {
                BillingTemplate = DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(fileInfo.FullName));
            }
            catch (Exception)
            {
                BillingTemplate = null;
                SMEvaProMessageBox.ShowMessage("2001");
                return false;
            }

            // SetGUIState("DEFAULT") clears isBillingDataRead before LoadItemFromTemplate runs, so
            // on this path the PEA loader blanks every value and shows only item names.
            SetGUIState("DEFAULT");
            LoadBillingReportList();
            LoadItemFromTemplate();


            return true;
        }

        /// <summary>
        /// Only "PEA" and "MEA" load items. Any other CustomerName leaves the item fields and the
        /// grid table as they were.
        /// </summary>
        private void LoadItemFromTemplate()
        {
            switch (CustomerName)
            {
                case "PEA":
                    LoadItemFromPEABillingTemplate();
                    break;
                case "MEA":
                    LoadItemFromMEABillingTemplate();
                    break;
            }
        }

        /// <summary>
        /// Uses the same file lookup as LoadBillingTemplate. It returns without notice when no file
        /// matches, and any exception thrown while writing is caught and ignored.
        /// </summary>
        private void SaveBillingTemplate()
        {
            DirectoryInfo dirTemplate = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "Meter Template\\Billing Data");
            FileInfo[] files = dirTemplate.GetFiles("*.prg", SearchOption.TopDirectoryOnly);

            if (files.Length == 0)
            {
                return;
            }

            FileInfo fileInfo = files.Where(f => f.Name.Replace(f.Extension, string.Empty) == BillingTemplateType).FirstOrDefault();

            if (fileInfo == null)
            {
                return;
            }

            try
            {
                // The template is first serialized to a temporary path, and that path is then
                // compressed over the matching .prg file in the template folder.
                string tempPath = DLMSUtil.SerializeObjectToFile(BillingTemplate);
                DLMSUtil.CompressTemplate(string.Format("{0}\\{1}", dirTemplate, fileInfo.Name), tempPath);
            }
            catch (Exception)
            {

            }
        }

        private void LoadItemFromPEABillingTemplate()
        {
            if (BillingTemplate.ItemList.Count > 0)
            {
                // Groups are matched by substring and the first hit is taken. Because "Billing
                // Information" is also a substring of "Billing Information Read",
                // BillingInformationItemAll includes the Read items as well.
                BillingAvailableCheckItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Check")).FirstOrDefault();

                EneDmdScaleItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Scale Read")).FirstOrDefault();

                BillingInformationItemRead = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Information Read")).ToList();
                BillingInformationItemAll = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Information")).ToList();

                BillingProfileItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Profile")).FirstOrDefault();

                ReferenceVoltageItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Reference Voltage")).FirstOrDefault();

                // The Scale Read item must exist. No support entry for the template's phase/wire,
                // or an "N" status, hides the whole screen.
                if (EneDmdScaleItem.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(BillingTemplate.MeterPhaseWire)).FirstOrDefault()?.SupportStatus.Contains("N") ?? true)
                {
                    SetGUIState("DISABLE_ALL");
                    return;
                }

                string lanStatus = string.Empty;

                // Attribute index 1 of the Scale Read item carries one access string per
                // authorization level. A level other than 1 to 4 leaves lanStatus empty, which
                // contains no "N", so loading continues.
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        lanStatus = EneDmdScaleItem.AttributeList[1].AccessLn1;
                        break;
                    case 2:
                        lanStatus = EneDmdScaleItem.AttributeList[1].AccessLn2;
                        break;
                    case 3:
                        lanStatus = EneDmdScaleItem.AttributeList[1].AccessLn3;
                        break;
                    case 4:
                        lanStatus = EneDmdScaleItem.AttributeList[1].AccessLn4;
                        break;
                }
                if (lanStatus.Contains("N"))
                {
                    SetGUIState("DISABLE_ALL");
                    return;
                }

                InitSourceBillingDataTable();

                // Every Billing Information item becomes a row numbered from 1, with profile_index
                // -1, ic 0 and an empty value. The profile lookup below fills in the index and
                // class id when one is found.
                for (int i = 0; i < BillingInformationItemAll.Count; i++)
                {
                    DtbSourceBillingData.Rows.Add(i + 1, BillingInformationItemAll[i].Name, -1, BillingInformationItemAll[i].Obis, 0, string.Empty);
                }

                // Attribute index 2 of the billing profile lists its capture objects. When that
                // list is empty, no values are filled and AcceptChanges is not called.
                if (BillingProfileItem.AttributeList[2].Value.CompositeValue.Count > 0)
                {
                    DataTable dtb = new DataTable();
                    dtb.Columns.Add("index", typeof(int));
                    dtb.Columns.Add("obis", typeof(string));
                    dtb.Columns.Add("classid", typeof(byte));

                    // Each capture entry holds the class id in element 0 and six logical-name
                    // bytes in element 1. The bytes are rendered as dotted decimals (bytes
                    // 1,2,3,4,5,6 become "1.2.3.4.5.6") so they can be matched against the
                    // template item's Obis text.
                    for (int i = 0; i < BillingProfileItem.AttributeList[2].Value.CompositeValue.Count; i++)
                    {
                        var obisValue = BillingProfileItem.AttributeList[2].Value.CompositeValue[i].CompositeValue[1].ByteValue;
                        string obis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", obisValue[0], obisValue[1], obisValue[2], obisValue[3], obisValue[4], obisValue[5]);
                        byte classId = BillingProfileItem.AttributeList[2].Value.CompositeValue[i].CompositeValue[0].ByteValue[0];
                        dtb.Rows.Add(i, obis, classId);
                    }

                    foreach (DataRow dr in DtbSourceBillingData.Rows)
                    {
                        var obis = dr["obis"].ToString();
                        // Single quotes are doubled so the OBIS text can sit inside the DataTable
                        // filter literal. A row matches only when its Obis string is exactly the
                        // dotted form built above.
                        var row = dtb.Select("obis = '" + obis.Replace("'", "''") + "'").FirstOrDefault();
                        if (row != null)
                        {
                            dr["profile_index"] = row["index"];
                            dr["ic"] = row["classid"];
                        }
                    }

                    // Only the first buffer entry, CompositeValue[0], of attribute index 1 is
                    // read. profile_index selects the column within it because buffer columns
                    // follow the capture-object order.
                    if (BillingProfileItem.AttributeList[1].Value.CompositeValue.Count > 0)
                    {
                        foreach (DataRow dr in DtbSourceBillingData.Rows)
                        {
                            int profileIndex = Convert.ToInt32(dr["profile_index"]);

                            if (profileIndex >= 0)
                            {
                                byte classId = Convert.ToByte(dr["ic"]);
                                // Class ids 3 and 4 are scaled numeric values, class 8 is a
                                // 12-byte date, and any other class uses the template's display
                                // text.
                                switch (classId)
                                {
                                    case 3:
                                    case 4:
                                        // The first four bytes are read as an unsigned integer in
                                        // the platform's byte order.
                                        uint value = BitConverter.ToUInt32(BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profileIndex].ByteValue, 0);

                                        //calculate power scaler
                                        int power = Convert.ToInt32(EneDmdScaleItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                        // The raw value is multiplied by 10 to the scaler power
                                        // and divided by 1000. For example, a raw value of 123456
                                        // with power 0 gives 123.456.
                                        decimal divide = Convert.ToDecimal(value * Math.Pow(10, power) / 1000);

                                        string displayValue = string.Empty;

                                        if (dr["item"].ToString().ToLower().Contains("demand"))
                                        {
                                            // Demand rows are truncated, not rounded, to three
                                            // decimals: 123.456 gives "123.456". Other rows keep
                                            // two decimals: 123.456 gives "0123.45".
                                            decimal truncate = Math.Truncate(divide * 1000);
                                            decimal convert = Convert.ToDecimal(truncate / 1000);
                                            displayValue = convert.ToString("000.000");
                                        }
                                        else
                                        {
                                            decimal truncate = Math.Truncate(divide * 100);
                                            decimal convert = Convert.ToDecimal(truncate / 100);
                                            displayValue = convert.ToString("0000.00");
                                        }

                                        // The display is capped at 7 characters by keeping the
                                        // rightmost ones. For example, 12345.678 formats as
                                        // "12345.67" (8 characters) and is cut to "2345.67".
                                        if (displayValue.Length > 7)
                                        {
                                            displayValue = displayValue.Substring(displayValue.Length - 7);
                                        }

                                        dr["value"] = displayValue;
                                        break;
                                    case 8:
                                        //date
                                        dr["value"] = SC2120_MeterReading.ByteValue12ToDateTime(BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profileIndex].ByteValue).ToString("dd'/'MM'/'yy");
                                        break;
                                    default:
                                        dr["value"] = BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profileIndex].DisplayValue;

                                        // For this one OBIS code, the shown value is the first raw
                                        // byte as two decimal digits (byte 5 becomes "05") instead
                                        // of the display text.
                                        if (dr["obis"].ToString() == "1.0.0.1.1.255")
                                        {
                                            dr["value"] = BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profileIndex].ByteValue[0].ToString("00");
                                        }

                                        break;
                                }
                            }
                            else
                            {
                                //not billing profile
                                SMTemplate.TemplateItem item = BillingInformationItemRead.Where(i => i.Obis == dr["obis"].ToString()).FirstOrDefault();

                                if (item != null)
                                {
                                    // A name containing "Resetting Demand Date" is decoded as a
                                    // 12-byte date. Any other item is converted from its raw bytes
                                    // using the data type, length and octet-string type stored
                                    // with it.
                                    if (item.Name.Contains("Resetting Demand Date"))
                                    {
                                        DateTime dt = SC2120_MeterReading.ByteValue12ToDateTime(item.AttributeList[1].Value.ByteValue);
                                        dr["value"] = dt.ToString("dd'/'MM'/'yy");
                                    }
                                    else
                                    {
                                        dr["value"] = DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, item.AttributeList[1].Value.OctetStringType);
                                    }
                                }
                            }

                            // Meter Date and Meter Time rows always come from the template's
                            // MeterDateTime, overriding any value set above. If parsing fails,
                            // TryParse leaves DateTime.MinValue, which shows as "01/01/01" and
                            // "00:00".
                            DateTime meterDateTime = new DateTime();
                            DateTime.TryParse(BillingTemplate.MeterDateTime, out meterDateTime);

                            if (dr["item"].ToString().Contains("Meter Date"))
                            {
                                dr["value"] = meterDateTime.ToString("dd'/'MM'/'yy");
                            }

                            if (dr["item"].ToString().Contains("Meter Time"))
                            {
                                dr["value"] = meterDateTime.ToString("HH:mm");
                            }
                        }
                    }

                    // When no successful read has happened, the values are wiped so the grid lists
                    // the items without showing values left over from the template.
                    if (!isBillingDataRead)
                    {
                        foreach (DataRow dr in DtbSourceBillingData.Rows)
                        {
                            dr["value"] = "";
                        }
                    }

                    // Marks every row as unchanged, so later change tracking on the table starts
                    // from this loaded state.
                    DtbSourceBillingData.AcceptChanges();
                }
            }
        }
    }
}
