/*
 * Builds the billing-data grid table from a DLMS billing template and runs a manual meter read on
 * a BackgroundWorker, plus the handlers and list loading for saved billing reports. The Read
 * button clears the stop flags and calls ReadOperation, which creates the worker, disables the GUI
 * and starts DoWork. DoWork connects, checks the phase/wire and billing availability, then reads
 * the template items, billing profile, scale, reference voltage and clock in that order. After
 * each read it polls the progress control's stop flag, and once connected it disconnects on every
 * exit. RunWorkerCompleted then refills the table from the read template or resets it, and the
 * template loader turns the read attribute values into formatted strings in DtbSourceBillingData.
 * The report-manager part fills DtbSourceReportList from database records whose company contains
 * CustomerName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using MEATH;
using static MEATH.DLMSMeter;
using System.Data;
using System.Threading;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Reflection;
using DevExpress.XtraGrid.Columns;

namespace UX_EvaluationPro
{
    /// <summary>
    /// SmartMeter Manual Read Billing Data.
    /// </summary>
    public partial class SC2110_BillingDataSM : UserControl
    {
        /// <summary>
        /// Load DLMS Template for Manual Reading Data.
        /// </summary>
        /// <returns>void.</returns>
        private void LoadItemFromMEABillingTemplate()
        {
            // With an empty item list nothing runs, so the item fields and the table keep whatever
            // they held before.
            if (BillingTemplate.ItemList.Count > 0)
            {
                // Items are picked by substring of their Group, and FirstOrDefault yields null
                // when no group matches.
                BillingAvailableCheckItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Check")).FirstOrDefault();
                EneDmdScaleItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Scale Read")).FirstOrDefault();
                BillingInformationItemRead = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Information Read")).ToList();
                // Contains matches both the "Billing Information" and the "Billing Information
                // Read" groups, so this list holds every billing row to display. The equality test
                // on the next line keeps only the exact "Billing Information" group.
                BillingInformationItemAll = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Information")).ToList();
                BillingInformationItem = BillingTemplate.ItemList.Where(Item => Item.Group == "Billing Information").ToList();
                BillingProfileItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Profile")).FirstOrDefault();
                ReferenceVoltageItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Reference Voltage")).FirstOrDefault();
                // The first meter entry whose phase/wire contains the template's phase/wire
                // decides support; no such entry, or an "N" status, disables the whole page
                // before the table is built.
                if (EneDmdScaleItem.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(BillingTemplate.MeterPhaseWire)).FirstOrDefault()?.SupportStatus.Contains("N") ?? true)
                {
                    SetGUIState("DISABLE_ALL");
                    return;
                }
                else
                {
                    // For an AuthorizeLevel outside 1–4 accessright stays empty, and an empty
                    // string contains no "N", so the page stays enabled.
                    string accessright = string.Empty;
                    // The access string comes from attribute index 1 of the scale item, with one
                    // column per authorization level.
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1:
                            accessright = EneDmdScaleItem.AttributeList[1].AccessLn1;
                            break;
                        case 2:
                            accessright = EneDmdScaleItem.AttributeList[1].AccessLn2;
                            break;
                        case 3:
                            accessright = EneDmdScaleItem.AttributeList[1].AccessLn3;
                            break;
                        case 4:
                            accessright = EneDmdScaleItem.AttributeList[1].AccessLn4;
                            break;
                    }
                    if (accessright.Contains("N"))
                    {
                        SetGUIState("DISABLE_ALL");
                        return;
                    }
                }
                // The table is rebuilt before any rows are added. Numbering is 1-based, and rows
                // start with -1 and 0 placeholders that the capture-profile matching below may
                // overwrite.
                InitSourceBillingDataTable();

                for (int i = 0; i < BillingInformationItemAll.Count; i++)
                {
                    DtbSourceBillingData.Rows.Add(i + 1, BillingInformationItemAll[i].Name, -1, BillingInformationItemAll[i].Obis, 0, string.Empty);
                }
                // The PC time row is always last. Its obis "-" matches no capture object, so it is
                // filled by the name check at the end of the loop below.
                DtbSourceBillingData.Rows.Add(DtbSourceBillingData.Rows.Count + 1, "PC Date / Time", -1, "-", "-", string.Empty);
                //Billing Profile
                if (BillingProfileItem.AttributeList[2].Value.CompositeValue.Count > 0)
                {
                    // One row per capture object in attribute 2 of the profile item, holding its
                    // position in the capture list, its dotted-decimal OBIS and its class id. For
                    // example, bytes {1,0,1,8,0,255} become "1.0.1.8.0.255".
                    DataTable dtbCaptureProfile = new DataTable();
                    dtbCaptureProfile.Columns.Add("index", typeof(int));
                    dtbCaptureProfile.Columns.Add("obis", typeof(string));
                    dtbCaptureProfile.Columns.Add("classid", typeof(byte));
                    for (int i = 0; i < BillingProfileItem.AttributeList[2].Value.CompositeValue.Count; i++)
                    {
                        // Element 1 of each capture object is the 6-byte logical name, and element
                        // 0 the class id, of which only the first byte is used.
                        byte[] byteObis = BillingProfileItem.AttributeList[2].Value.CompositeValue[i].CompositeValue[1].ByteValue;
                        string obis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", byteObis[0], byteObis[1], byteObis[2], byteObis[3], byteObis[4], byteObis[5]);
                        byte classid = BillingProfileItem.AttributeList[2].Value.CompositeValue[i].CompositeValue[0].ByteValue[0];
                        dtbCaptureProfile.Rows.Add(i, obis, classid);
                    }
                    foreach (DataRow drDataSource in DtbSourceBillingData.Rows)
                    {
                        string sdataobis = drDataSource["obis"].ToString();
                        // The match is an exact string filter on OBIS. With duplicate capture
                        // entries the first one wins, and rows with no match keep their
                        // placeholders.
                        DataRow drtemp = dtbCaptureProfile.Select("obis = '" + sdataobis + "'").FirstOrDefault();
                        if (drtemp != null)
                        {
                            drDataSource["profile_index"] = drtemp["index"];
                            drDataSource["ic"] = drtemp["classid"];
                        }
                    }
                    // Values come from attribute 1, the profile buffer, and only buffer entry 0 is
                    // used. DoWork fills it through GetPreviousBilling with argument 1.
                    if (BillingProfileItem.AttributeList[1].Value.CompositeValue.Count > 0)
                    {
                        foreach (DataRow dr in DtbSourceBillingData.Rows)
                        {
                            // The reference voltage is formatted with its scaler from attribute 2.
                            // The resulting text is compared with "230.0" below to choose two or
                            // three decimals for demand values.
                            double referenceVoltage = Convert.ToDouble(ReferenceVoltageItem.AttributeList[2].Value.CompositeValue[0].AnyValue);

                            string texttest = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(
                                ReferenceVoltageItem.AttributeList[1].Value.ByteValue, ReferenceVoltageItem.AttributeList[1].Value.DataType, ReferenceVoltageItem.AttributeList[1].Value.ByteValue.Length, 0), referenceVoltage);

                            int profileIndex = Convert.ToInt32(dr["profile_index"]);
                            // Rows that have a capture index take their value from the profile
                            // buffer unless their name contains "current month". Those rows and
                            // all uncaptured rows use the individually read items in the else
                            // branch.
                            if (profileIndex >= 0 && !dr["item"].ToString().ToLower().Contains("current month"))
                            {
                                byte classid = Convert.ToByte(dr["ic"]);

                                // Class ids 3 and 4 are the DLMS register and extended register
                                // classes and 8 is the clock class. Any other class shows the
                                // buffer element's display text.
                                switch (classid)
                                {
                                    case 3:
                                    case 4:
                                        // The raw 4 bytes are read as UInt32 in machine byte order
                                        // and scaled by 10^scaler / 1000, using the scaler from
                                        // the scale item rather than from the register. Example:
                                        // 123456 with scaler 0 gives 123.456.
                                        UInt32 ic3 = BitConverter.ToUInt32(BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profileIndex].ByteValue, 0);
                                        int scaler3 = Convert.ToInt32(EneDmdScaleItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                        decimal demand1 = Convert.ToDecimal((ic3 * Math.Pow(10, scaler3)) / 1000);

                                        string demand2 = string.Empty;
                                        // The cumulative max value is truncated, not rounded, and
                                        // formatted to 8 characters: 2 decimals ("00000.00") when
                                        // texttest is "230.0", otherwise 3 ("0000.000"). 123.4567
                                        // gives "00123.45" or "0123.456". A longer result keeps
                                        // its last 8 characters, so 123456.78 becomes "23456.78".
                                        if (dr["item"].ToString().ToLower().Contains("cumulative max"))
                                        {
                                            if (texttest == "230.0")
                                            {
                                                decimal temp = Convert.ToDecimal((Math.Truncate(demand1 * 100)) / 100);
                                                demand2 = temp.ToString("00000.00");
                                            }
                                            else
                                            {
                                                decimal temp = Convert.ToDecimal((Math.Truncate(demand1 * 1000)) / 1000);
                                                demand2 = temp.ToString("0000.000");
                                            }
                                            if (demand2.Length > 8)
                                                demand2 = demand2.Substring(demand2.Length - 8);
                                        }
                                        else if (dr["item"].ToString().ToLower().Contains("previous reset"))
                                        {
                                            // Max-demand previous reset values use 6 characters:
                                            // "000.00" or "00.000", chosen the same way as above.
                                            // 12.3456 gives "012.34" or "12.345", and 1234.5 would
                                            // give "1234.50", cut to "234.50".
                                            if (dr["item"].ToString().ToLower().Contains("max") && dr["item"].ToString().ToLower().Contains("previous reset"))
                                            {
                                                if (texttest == "230.0")
                                                {
                                                    decimal temp = Convert.ToDecimal((Math.Truncate(demand1 * 100)) / 100);
                                                    demand2 = temp.ToString("000.00");
                                                }
                                                else
                                                {
                                                    decimal temp = Convert.ToDecimal((Math.Truncate(demand1 * 1000)) / 1000);
                                                    demand2 = temp.ToString("00.000");
                                                }
                                                if (demand2.Length > 6)
                                                    demand2 = demand2.Substring(demand2.Length - 6);
                                            }
                                            else if (dr["item"].ToString().ToLower().Contains("previous reset"))
                                            {
                                                // Other previous reset values keep only the integer
                                                // part in 8 digits: 123.456 gives "00000123".
                                                decimal temp = Convert.ToDecimal((Math.Truncate(demand1 * 1)) / 1);
                                                demand2 = temp.ToString("00000000");
                                                if (demand2.Length > 8)
                                                    demand2 = demand2.Substring(demand2.Length - 8);
                                            }
                                        }
                                        // A class 3/4 row whose name matches none of the cases
                                        // above gets an empty string.
                                        dr["value"] = demand2;
                                        break;
                                    case 8:
                                        // The 12-byte clock value becomes a date. The quoted
                                        // slashes keep "/" whatever the current culture's date
                                        // separator is.
                                        dr["value"] = SC2120_MeterReading.ByteValue12ToDateTime(BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profileIndex].ByteValue).ToString("dd'/'MM'/'yy");
                                        break;
                                    default:
                                        // The buffer element's DisplayValue is the default. For
                                        // this one OBIS it is replaced by the first raw byte as
                                        // two digits.
                                        dr["value"] = BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profileIndex].DisplayValue;

                                        if (dr["obis"].ToString() == "0.0.96.54.15.255")
                                            dr["value"] = BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profileIndex].ByteValue[0].ToString("00");
                                        break;
                                }
                            }
                            else
                            {
                                // The lookup is by exact item name. When no read item matches, the
                                // row keeps its current value, apart from the two date/time rows
                                // handled after this branch.
                                SMTemplate.TemplateItem templateItem = BillingInformationItemRead.Where(i => i.Name == dr["item"].ToString()).FirstOrDefault();

                                if (templateItem != null)
                                {
                                    // Every matched item first gets the generic string conversion.
                                    // The name and OBIS checks below then overwrite it for
                                    // specific rows, and the first check that matches wins.
                                    dr["value"] = DLMSConvert.ToStringValue(templateItem.AttributeList[1].Value.ByteValue,
                                        templateItem.AttributeList[1].Value.DataType, templateItem.AttributeList[1].Value.DataLength,
                                        templateItem.AttributeList[1].Value.OctetStringType);

                                    if (templateItem.Name.Contains("MEA Number"))
                                    {
                                        string tempdr = DLMSConvert.ToStringValue(templateItem.AttributeList[1].Value.ByteValue,
                                       templateItem.AttributeList[1].Value.DataType, templateItem.AttributeList[1].Value.DataLength,
                                       templateItem.AttributeList[1].Value.OctetStringType);

                                        // The first four characters are dropped and a fixed
                                        // 12-character prefix is added. A converted string shorter
                                        // than four characters makes Substring throw.
                                        tempdr = tempdr.Substring(4);
                                        dr["value"] = ("000000000009" + tempdr);
                                    }
                                    else if (templateItem.Name.Contains("Previous Reset Date (DDMMYY)"))
                                    {
                                        // Reset date and time are both decoded from the same
                                        // 12-byte clock format, shown as ddMMyy here and HHmmss
                                        // below.
                                        dr["value"] = SC2120_MeterReading.ByteValue12ToDateTime(templateItem.AttributeList[1].Value.ByteValue).ToString("ddMMyy");
                                    }
                                    else if (templateItem.Name.Contains("Current Month Read Date (DDMMYY)"))
                                    {
                                        // The current-month read date is the PC clock at load
                                        // time, not a value read from the meter.
                                        dr["value"] = DateTime.Now.ToString("ddMMyy");
                                    }
                                    else if (templateItem.Name.Contains("Previous Reset Time"))
                                    {
                                        dr["value"] = SC2120_MeterReading.ByteValue12ToDateTime(templateItem.AttributeList[1].Value.ByteValue).ToString("HHmmss");
                                    }

                                    else if (templateItem.Name.Contains("Error Code / Error Note"))
                                    {
                                        string errorValue = string.Empty;
                                        // Elements at indices 6 down to 0 of the reversed bit
                                        // array are joined, giving seven characters after
                                        // ErrorCodePrefix. For example, elements 1,0,0,0,0,0,0 at
                                        // indices 0–6 give "0000001".
                                        byte[] BytesToBit = DLMSConvert.HexToBit_Reverse(templateItem.AttributeList[1].Value.ByteValue, templateItem.AttributeList[1].Value.DataLength);
                                        for (int bitIndex = 7; bitIndex > 0; bitIndex--)
                                        {
                                            errorValue += BytesToBit[bitIndex - 1].ToString();
                                        }
                                        dr["value"] = ErrorCodePrefix + errorValue;
                                    }
                                    else if (templateItem.Obis.Contains("1.0.199.128.130.255"))
                                    {
                                        // Element 2 of the structure is the multiplier. Only
                                        // leading spaces are trimmed, and a non-empty value is
                                        // zero-padded to 6 characters ("25" becomes "000025") and
                                        // sets isMultiplierCorrect; an empty one clears it.
                                        string multiplierValue = templateItem.AttributeList[1].Value.CompositeValue[2].DisplayValue;
                                        multiplierValue = multiplierValue.TrimStart(' ');
                                        if (multiplierValue != "")
                                        {
                                            multiplierValue = multiplierValue.PadLeft(6, '0');
                                            isMultiplierCorrect = true;
                                        }
                                        else
                                        {
                                            isMultiplierCorrect = false;
                                        }
                                        dr["value"] = multiplierValue;
                                    }
                                    else if (dr["item"].ToString().ToLower().Contains("current month"))
                                    {
                                        // The converted string must parse as an unsigned integer,
                                        // or Convert throws. It is scaled like the register values
                                        // above, and its integer part is shown in 6 digits: raw
                                        // 1234567 with scaler 0 gives 1234.567 and then "001234".
                                        UInt32 ic3 = Convert.ToUInt32(DLMSConvert.ToStringValue(templateItem.AttributeList[1].Value.ByteValue,
                                        templateItem.AttributeList[1].Value.DataType,
                                        templateItem.AttributeList[1].Value.DataLength,
                                        templateItem.AttributeList[1].Value.OctetStringType));
                                        int scaler3 = Convert.ToInt32(EneDmdScaleItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                        decimal demand1 = Convert.ToDecimal((ic3 * Math.Pow(10, scaler3)) / 1000);

                                        string demand2 = string.Empty;
                                        demand2 = Convert.ToDecimal((Math.Truncate(demand1 * 1)) / 1).ToString("000000");
                                        if (demand2.Length > 6)
                                            demand2 = demand2.Substring(demand2.Length - 6);
                                        dr["value"] = demand2;
                                    }
                                }
                            }
                            // The meter time is parsed from the template string with the current
                            // culture. If parsing fails, the result is DateTime.MinValue, shown as
                            // "01/01/01 00:00".
                            DateTime dateTimeResult = new DateTime();
                            DateTime.TryParse(BillingTemplate.MeterDateTime, out dateTimeResult);
                            if (dr["item"].ToString().Contains("Meter Date / Time"))
                                dr["value"] = dateTimeResult.ToString("dd'/'MM'/'yy HH:mm");
                            if (dr["item"].ToString().Contains("PC Date / Time"))
                                dr["value"] = DateTime.Now.ToString("dd'/'MM'/'yy HH:mm");
                        }
                    }
                    // Before a successful read every value is blanked, so the grid shows only item
                    // names and numbers.
                    if (!isBillingDataRead)
                    {
                        foreach (DataRow dr in DtbSourceBillingData.Rows)
                        {
                            dr["value"] = "";
                        }
                    }
                    // AcceptChanges marks all the rows just filled as unchanged.
                    DtbSourceBillingData.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Returns true only when TemplateType contains lowercase "billing"; the test is
        /// case-sensitive.
        /// </summary>
        private bool ValidateFile(SMTemplate billingTemplate)
        {
            bool result = false;
            if (billingTemplate.TemplateType.Contains("billing"))
                result = true;
            return result;
        }

        #region Read Billing Data

        /// <summary>
        /// EventHandle "Read" button of UC Billing Data.
        /// </summary>
        /// <returns>void.</returns>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // The stop flags are cleared before each read. A pgbControlSM.isStop left true from an
            // earlier stop would otherwise end the new read at its first stop check.
            pgbControlSM.ButtonStopVisible = true;
            pgbControlSM.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
            pgbControlSM.isStop = false;
            SC2000_Main.Meter.Communication.isStop = false;
            ReadOperation();
        }

        /// <summary>
        /// Read billing data operate.
        /// </summary>
        /// <returns></returns>
        private void ReadOperation()
        {
            // Without a loaded template the button does nothing.
            if (BillingTemplate != null)
            {
                SC2000_Main.WriteLog("Read Billing Data");

                //Change report list to No Report Selected
                ShowSelectedReport("");
                // A new worker is created for every read, so each run's handlers are attached
                // exactly once to their own instance.
                bgwReadBillingData = new BackgroundWorker();
                bgwReadBillingData.DoWork += new DoWorkEventHandler(bgwReadBillingData_DoWork);
                bgwReadBillingData.ProgressChanged += new ProgressChangedEventHandler(bgwReadBillingData_ProgressChanged);
                bgwReadBillingData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwReadBillingData_RunWorkerCompleted);
                bgwReadBillingData.WorkerReportsProgress = true;
                bgwReadBillingData.WorkerSupportsCancellation = true;
                // The GUI is disabled until DoWork reaches an exit, and each exit sets the GUI
                // state to DEFAULT or READ_SUCCESS on the UI thread.
                SetGUIState("DISABLE_ALL");
                this.pgbControlSM.Show();
                pgbControlSM.SetProressMessage("Reading Billing Data...");
                pgbControlSM.SetPercentageProgressValue(0);
                pgbControlSM.ButtonStopVisible = true;
                bgwReadBillingData.RunWorkerAsync();
            }
        }

        private void bgwReadBillingData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The en-US culture applies to number and date conversions done on the worker thread,
            // including the MeterDateTime.ToString stored in the template later in this method.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            if (SC2000_Main.Meter.Communication.Connect())
            {
                // A meter whose phase/wire differs from the template aborts before anything is
                // read.
                if (BillingTemplate.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
                {
                    // CancelAsync only sets CancellationPending, which DoWork never checks, so the
                    // return is what ends the work. RunWorkerCompleted still runs afterwards.
                    bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        SMEvaProMessageBox.ShowMessage("2006");
                        SetGUIState("DEFAULT");

                    }));
                    return;
                }
                bgwReadBillingData.ReportProgress(0, "Check Available Billing Profile");
                // The read aborts only when the availability check reads successfully and its
                // first byte is 0 or less. If the check read itself fails, reading carries on.
                if (SC2000_Main.Meter.Service.GetData(BillingAvailableCheckItem) && Convert.ToInt32(BillingAvailableCheckItem.AttributeList[1].Value.ByteValue[0]) <= 0)
                {
                    bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        SMEvaProMessageBox.ShowMessage("3010");
                        SetGUIState("DEFAULT");
                    }));
                    return;
                }

                //Auto Sync Time while Reading
                isAutoSyncTimeEnabled = SC2000_Main.SmUtil.SmDateTime.CheckAutoSyncTimeEnable();
                // The sync runs only when enabled, but the meter and PC time results are copied in
                // either case.
                if (isAutoSyncTimeEnabled)
                    SC2000_Main.SmUtil.SmDateTime.AutoSyncTime();
                _MeterDateTimeResult = SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult;
                _PcDateTimeResult = SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult;

                bgwReadBillingData.ReportProgress(25, "Reading Billing Data");

                foreach (var item in BillingInformationItemRead)
                {
                    // For these three items the OBIS keeps its first 10 characters and takes the
                    // availability item's display value as its last part. The change is stored in
                    // the template item, so a later read replaces that part again instead of
                    // appending to it.
                    if (item.Name == "Resetting Demand Date" || item.Name == "Previous Reset Date (DDMMYY)" || item.Name == "Previous Reset Time")
                    {
                        item.Obis = item.Obis.Substring(0, 10) + BillingAvailableCheckItem.AttributeList[1].Value.DisplayValue; //0-0:96.13.xx
                    }
                    // The stop flag lives on a UI control, so it is read through Invoke. It is
                    // checked before the read result, so a user stop takes priority over a failure
                    // message.
                    bool readItemResult = SC2000_Main.Meter.Service.GetData(item);
                    // condition for stopping reading in progress
                    this.Invoke(new MethodInvoker(delegate
                    {
                        iSStop = pgbControlSM.isStop;
                    }));
                    if (iSStop)
                    {
                        bgwReadBillingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                        {
                            SMEvaProMessageBox.ShowMessage("3024");
                            SetGUIState("DEFAULT");
                        }));
                        // ReadingStatus is set only on a user stop; failure paths leave it
                        // unchanged.
                        this.ReadingStatus = "USERSTOPREADING";
                        return;
                    }
                    if (!readItemResult)
                    {
                        bgwReadBillingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                        {
                            SMEvaProMessageBox.ShowMessage("2005");
                            SetGUIState("DEFAULT");
                        }));
                        return;
                    }
                }
                // This fills the profile buffer that the template loader reads as
                // CompositeValue[0].
                bool readProfileResult = SC2000_Main.Meter.Service.GetPreviousBilling(BillingProfileItem, 1);
                // condition for stopping reading in progress
                this.Invoke(new MethodInvoker(delegate
                {
                    iSStop = pgbControlSM.isStop;
                }));
                if (iSStop)
                {
                    bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        SMEvaProMessageBox.ShowMessage("3024");
                        SetGUIState("DEFAULT");
                    }));
                    this.ReadingStatus = "USERSTOPREADING";
                    return;
                }
                if (!readProfileResult)
                {
                    bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        SMEvaProMessageBox.ShowMessage("2005");
                        SetGUIState("DEFAULT");
                    }));
                    return;
                }

                // Progress is reported at 0, 25, 75 and 100 percent only, not once per item.
                bgwReadBillingData.ReportProgress(75, "Reading Billing Data");
                // The scale item supplies the scaler used for every demand and energy value in the
                // template loader.
                bool readScaleResult = SC2000_Main.Meter.Service.GetData(EneDmdScaleItem);
                // condition for stopping reading in progress
                this.Invoke(new MethodInvoker(delegate
                {
                    iSStop = pgbControlSM.isStop;
                }));
                if (iSStop)
                {
                    bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // This stop path and the next one show the message and reset the GUI
                        // state, like the others.
                        SMEvaProMessageBox.ShowMessage("3024");
                        SetGUIState("DEFAULT");
                    }));
                    this.ReadingStatus = "USERSTOPREADING";
                    return;
                }
                if (!readScaleResult)
                {
                    bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        SMEvaProMessageBox.ShowMessage("2005");
                        SetGUIState("DEFAULT");
                    }));
                    return;
                }

                // The reference voltage read decides between two and three decimals in the
                // template loader.
                bool readVoltageResult = SC2000_Main.Meter.Service.GetData(ReferenceVoltageItem);
                // condition for stopping reading in progress
                this.Invoke(new MethodInvoker(delegate
                {
                    iSStop = pgbControlSM.isStop;
                }));
                if (iSStop)
                {
                    bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        SMEvaProMessageBox.ShowMessage("3024");
                        SetGUIState("DEFAULT");
                    }));
                    this.ReadingStatus = "USERSTOPREADING";
                    return;
                }
                if (!readVoltageResult)
                {
                    bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        SMEvaProMessageBox.ShowMessage("2005");
                        SetGUIState("DEFAULT");
                    }));
                    return;
                }

                // A failed clock read does not abort. Only a stop ends the read here, and on
                // failure the template keeps its previous date/time strings.
                bool readClockResult = SC2000_Main.Meter.Service.GetMeterDateTime();
                // condition for stopping reading in progress
                this.Invoke(new MethodInvoker(delegate
                {
                    iSStop = pgbControlSM.isStop;
                }));
                if (iSStop)
                {
                    bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        SMEvaProMessageBox.ShowMessage("3024");
                        SetGUIState("DEFAULT");
                    }));
                    this.ReadingStatus = "USERSTOPREADING";
                    return;
                }

                if (readClockResult)
                {
                    // Both times are stored as strings in the worker's en-US format and parsed
                    // back later by the template loader.
                    BillingTemplate.MeterDateTime = SC2000_Main.Meter.Service.MeterDateTime.ToString();
                    BillingTemplate.PCDateTime = DateTime.Now.ToString();
                }
                // The success path disconnects, reports 100% and sets READ_SUCCESS.
                SC2000_Main.Meter.Communication.Disconnect();
                bgwReadBillingData.ReportProgress(100, "Complete!");
                this.Invoke(new MethodInvoker(delegate
                {
                    SMEvaProMessageBox.ShowMessage("3019");
                    SetGUIState("READ_SUCCESS");
                }));

            }
            else
            {
                // When the connect fails there is no disconnect. An error value not listed in the
                // switch shows no message, but the GUI is still reset.
                this.Invoke(new MethodInvoker(delegate
                {
                    switch ((DLMSCommunication.MeterResultConnectionError)SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case DLMSCommunication.MeterResultConnectionError.NO_RESPONSE:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.FAIL:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.WRONG_PASSWORD:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.WRONG_PASSWORD_LOCK:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.USING_BY_OTHERS:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }
                    SetGUIState("DEFAULT");
                }));
            }
        }

        private void bgwReadBillingData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The message shown combines the worker's text and percentage, for example "Reading
            // Billing Data 25%".
            string strTemp = string.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            pgbControlSM.SetProressMessage(strTemp);
            pgbControlSM.SetPercentageProgressValue(e.ProgressPercentage);
        }

        /// <summary>
        /// Runs after every DoWork exit, including aborts and stops.
        /// </summary>
        private void bgwReadBillingData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbControlSM.Hide();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            // When isBillingDataRead is true the rows are reloaded from the template. When it is
            // false the table is rebuilt and the template loaded again, which blanks the values.
            if (BillingTemplate != null && isBillingDataRead)
                LoadItemFromTemplate();

            if (!isBillingDataRead)
            {
                InitSourceBillingDataTable();

                LoadBillingTemplate();
            }
        }
        #endregion



        #region Local Database Billing Report Operate

        #region Event Handler

        /// <summary>
        /// EventHandle "Save" button in CU Billing Data.
        /// </summary>
        /// <returns>void.</returns>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveBillingReport();
        }

        /// <summary>
        /// EventHandle "Remove" button in GridControl BillingRepotList
        /// </summary>
        /// <returns>void.</returns>
        private void btnRemove_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The grid's remove button and the report manager's remove button both call
            // RemoveBillingReport.
            RemoveBillingReport();
        }

        /// <summary>
        /// EventHandle "Import" button in UC Report Manager
        /// </summary>
        /// <returns>void.</returns>
        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportBillingReport();
        }

        /// <summary>
        /// EventHandle "Export" button in UC Report Manager
        /// </summary>
        /// <returns>void.</returns>
        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportBillingReport();
        }

        /// <summary>
        /// EventHandle "Remove" button in UC Report Manager
        /// </summary>
        /// <returns>void.</returns>
        private void btnRemoveReport_Click(object sender, EventArgs e)
        {
            RemoveBillingReport();
        }

        /// <summary>
        /// EventHandle "Export to Excel" button in UC Report Manager
        /// </summary>
        /// <returns>void.</returns>
        private void btnExportXlsx_Click(object sender, EventArgs e)
        {
            ExportBillingReportXlsx();
        }

        #endregion

        /// <summary>
        /// Initialize source table of billing report manager.
        /// </summary>
        /// <returns>void.</returns>
        private void InitSorceReportListTable()
        {
            // The column order must match the value order in the Rows.Add call in
            // LoadBillingReportList.
            DtbSourceReportList = new DataTable();
            DtbSourceReportList.Columns.Add("select", typeof(bool));
            DtbSourceReportList.Columns.Add("number", typeof(int));
            DtbSourceReportList.Columns.Add("billingid", typeof(int));
            DtbSourceReportList.Columns.Add("reportname", typeof(string));
            DtbSourceReportList.Columns.Add("billingdate", typeof(string));
            DtbSourceReportList.Columns.Add("readingdate", typeof(string));
            DtbSourceReportList.Columns.Add("user", typeof(string));
            DtbSourceReportList.Columns.Add("value", typeof(string));
        }

        /// <summary>
        /// Load report manager list form database and display in UC Report Manager page.
        /// </summary>
        /// <returns>void.</returns>
        private void LoadBillingReportList()
        {
            // The list is cleared and refilled on every call, in ascending billing_id order.
            DtbSourceReportList.Rows.Clear();
            List<TblBillingReport> billingReportList = SMDB.LoadBillingReportList().OrderBy(o => o.billing_id).ToList();
            int i = 1;
            foreach (TblBillingReport billingReport in billingReportList)
            {
                // Only reports whose company contains CustomerName are kept. The number column
                // counts kept reports from 1, so it can differ from billing_id.
                if (billingReport.company.Contains(CustomerName))
                {
                    {
                        DateTime BillingDateTime1;

                        BillingDateTime1 = new DateTime();

                        // The billing-date column is parsed from billing_date or from
                        // reading_bill_date depending on which tag CustomerName contains, using
                        // the exact format dd/MM/yyyy HH:mm:ss in en-US. If both tags match, the
                        // second parse wins. A failed or skipped parse leaves DateTime.MinValue.
                        if (CustomerName.Contains("PEA")) DateTime.TryParseExact(billingReport.billing_date, "dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US"),
                        DateTimeStyles.None, out BillingDateTime1);
                        if (CustomerName.Contains("MEA")) DateTime.TryParseExact(billingReport.reading_bill_date, "dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US"),
                                                DateTimeStyles.None, out BillingDateTime1);
                        string billingdate1 = BillingDateTime1.ToString("dd'/'MM'/'yyyy");
                        DtbSourceReportList.Rows.Add(false, i, billingReport.billing_id, billingReport.billing_report_name, billingdate1,
                        billingReport.reading_bill_date, billingReport.user_login, billingReport.billing_data);
                        i++;
                    }
                }
            }
            // ToTable creates a new DataTable from the sorted view. The field is replaced and the
            // grid is bound to that new instance.
            DataView dv = DtbSourceReportList.DefaultView;
            dv.Sort = "billingid ASC";
            DtbSourceReportList = dv.ToTable();

            dgcBillingReport.DataSource = DtbSourceReportList;
        }
        #endregion
    }
}
