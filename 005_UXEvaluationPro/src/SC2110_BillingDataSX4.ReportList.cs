/*
 * Reads the current billing entry from a meter on a background worker and manages a database list
 * of saved billing reports. The list supports saving the read data as a named report, deleting
 * ticked reports, and importing reports from a .bil XML file while skipping names already stored.
 * Each long operation runs on a BackgroundWorker whose DoWork does meter or database work off the
 * UI thread. DoWork hands results back through shared fields such as OperationResult,
 * SelectedRows, dtImport and DtbSourceReportListSX4, which the matching RunWorkerCompleted handler
 * reads and binds to the grid. The meter read runs in a fixed order: connect, check the template's
 * phase wire, find the entry in use, read the capture objects and their values, then read that
 * entry's data. pgbControlSX4 is shown before each worker starts and hidden when it completes,
 * while SetGUIState switches the controls between DISABLE_ALL, DEFAULT and READ_SUCCESS.
 */
namespace UX_EvaluationPro
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using static MEATH.DLMSMeter;
    using static MEATH.SMTemplate;

    public partial class SC2110_BillingDataSX4 : UserControl
    {
        #region Background Worker : READ BILLING DATA

        /// <summary>
        /// Runs on the worker thread, so every UI access goes through Invoke. Every failure or stop
        /// path follows the same pattern: request cancellation, disconnect the meter, then show a
        /// message code and reset the GUI to DEFAULT on the UI thread before returning, so no early
        /// exit leaves the meter link open. Progress is reported at 10, 25, 50, 75 and 100 percent.
        /// </summary>
        private void bgwReadBillingData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Culture is set per thread, so the worker thread is pinned to en-US here; culture
            // settings made on the UI thread do not carry over to it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            if (SC2000_Main.Meter.Communication.Connect())
            {
                // The loaded template must match the phase and wire setup the meter reports after
                // connecting; otherwise the read stops before any billing object is requested.
                if (BillingTemplate.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
                {
                    this.bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("2006");
                        this.SetGUIState("DEFAULT");
                    }));
                    return;
                }

                // Stays 0 unless the meter reports an entry in use; it is passed later as the
                // entry to read.
                Int32 CurrentEntryNo = 0; // Entry Profile STD

                this.bgwReadBillingData.ReportProgress(10, "Check Entry Billing Profile");
                if (SC2000_Main.Meter.Service.GetPreviousEntryInuseSX4(this.BillingProfileItem))
                {
                    // The entry number is the first byte of AttributeList[6] after the query above
                    // fills it. Being a byte it ranges 0 to 255, so the check below only rejects
                    // 0, meaning there is no entry to read.
                    CurrentEntryNo = Convert.ToInt32(this.BillingProfileItem.AttributeList[6].Value.ByteValue[0]); // Current Entry Profile STD
                    if (CurrentEntryNo <= 0)
                    {
                        this.bgwReadBillingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("3010");
                            this.SetGUIState("DEFAULT");
                        }));
                        return;
                    }
                }
                else
                {
                    this.bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("2005");
                        this.SetGUIState("DEFAULT");
                    }));
                    return;
                }

                // The meter and PC clock results are copied from the shared date-time utility into
                // this control's fields once the entry check has passed.
                this._MeterDateTimeResult = SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult;
                this._PcDateTimeResult = SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult;

                this.bgwReadBillingData.ReportProgress(25, "Read Billing Capture Object");
                // Fills AttributeList[2] of the profile with the list of capture objects that the
                // loop below walks.
                Boolean OperationResult = SC2000_Main.Meter.Service.GetBillingProfile_CaptureObject(this.BillingProfileItem);
                // isStop belongs to the progress control, so it is read on the UI thread through
                // Invoke and cached in iSStop. The same read follows each meter call, so a press
                // of Stop takes effect between steps. Only these stop paths set ReadingStatus to
                // USERSTOPREADING.
                this.Invoke(new MethodInvoker(() => { this.iSStop = this.pgbControlSX4.isStop; }));
                if (this.iSStop)
                {
                    this.bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("3024");
                        this.SetGUIState("DEFAULT");
                    }));
                    this.ReadingStatus = "USERSTOPREADING";
                    return;
                }
                if (!OperationResult)
                {
                    this.bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("2005");
                        this.SetGUIState("DEFAULT");
                    }));
                    return;
                }

                // Each capture object entry is a structure whose element 1 holds the six OBIS
                // bytes. The OBIS string is matched against template items in the Capture Object
                // group, and entries with no matching item are skipped without a read.
                for (int i = 0; i < this.BillingProfileItem.AttributeList[2].Value.CompositeValue.Count; i++)
                {
                    String OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(this.BillingProfileItem.AttributeList[2].Value.CompositeValue[i].CompositeValue[1].ByteValue);

                    TemplateItem ti = new TemplateItem();
                    ti = BillingTemplate.ItemList.Where(Item => Item.Obis == OBISCode && Item.Group == "Capture Object").FirstOrDefault();
                    if (ti != null)
                    {
                        Boolean OperationResult2 = false;
                        // Only interface classes 3, 4 and 5 are read from the meter, filling the
                        // template item through GetData; any other class counts as success without
                        // a meter request.
                        switch (ti.InterfaceClass)
                        {
                            case 3:
                            case 4:
                            case 5:
                                OperationResult2 = SC2000_Main.Meter.Service.GetData(ti);
                                break;
                            default:
                                OperationResult2 = true;
                                break;
                        }
                        // The stop check runs after each matched capture object, so Stop takes
                        // effect between objects rather than after the whole loop.
                        this.Invoke(new MethodInvoker(() => { this.iSStop = this.pgbControlSX4.isStop; }));
                        if (this.iSStop)
                        {
                            this.bgwReadBillingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(() =>
                            {
                                SMEvaProMessageBox.ShowMessage("3024");
                                this.SetGUIState("DEFAULT");
                            }));
                            this.ReadingStatus = "USERSTOPREADING";
                            return;
                        }
                        if (!OperationResult2)
                        {
                            this.bgwReadBillingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(() =>
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                                this.SetGUIState("DEFAULT");
                            }));
                            return;
                        }
                    }
                }

                this.bgwReadBillingData.ReportProgress(50, "Read Billing Profile");
                // Reads the billing data for the entry number found above; the cast to UInt32
                // relies on the earlier check having rejected 0.
                OperationResult = SC2000_Main.Meter.Service.GetPreviousDataSX4ByEntry(this.BillingProfileItem, (UInt32)CurrentEntryNo);
                this.Invoke(new MethodInvoker(() => { this.iSStop = this.pgbControlSX4.isStop; }));
                if (this.iSStop)
                {
                    this.bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("3024");
                        this.SetGUIState("DEFAULT");
                    }));
                    this.ReadingStatus = "USERSTOPREADING";
                    return;
                }
                if (!OperationResult)
                {
                    this.bgwReadBillingData.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("2005");
                        this.SetGUIState("DEFAULT");
                    }));
                    return;
                }

                this.bgwReadBillingData.ReportProgress(75, "Reading Billing Data");

                // The meter is disconnected before the success message, so the normal path closes
                // the link just as every abort path does.
                SC2000_Main.Meter.Communication.Disconnect();

                this.bgwReadBillingData.ReportProgress(100, "Complete!");

                this.Invoke(new MethodInvoker(() =>
                {
                    SMEvaProMessageBox.ShowMessage("3019");
                    this.SetGUIState("READ_SUCCESS");
                }));
            }
            else
            {
                // Connect failed, so there is nothing to disconnect. The meter's connection error
                // selects the message. NO_ERROR still gets its own message because Connect
                // returned false. An error value not listed shows no message, but the GUI is still
                // reset.
                this.Invoke(new MethodInvoker(() =>
                {
                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.NO_ERROR:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.ERROR_GETTING_UA:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.ERROR_WRONG_PASSWORD:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.ERROR_NOT_SUPPORT_OBJ:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case MEATH.DLMSMeter.DLMSCommunication.MeterResultConnectionError.ERROR_PASSWORD_LENGTH:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }
                    this.SetGUIState("DEFAULT");
                }));
            }
        }
        /// <summary>
        /// Runs on the UI thread. The text is the step label passed to ReportProgress followed by
        /// the percentage, for example Read Billing Profile 50%.
        /// </summary>
        private void bgwReadBillingData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string STAT = string.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            this.pgbControlSX4.SetProressMessage(STAT);
            this.pgbControlSX4.SetPercentageProgressValue(e.ProgressPercentage);
        }
        /// <summary>
        /// Runs on the UI thread after DoWork returns on any path. The grid is filled only when a
        /// template exists and isBillingDataRead is set; otherwise the billing data table is
        /// emptied. ReadSX4BillingDateTime is stamped on every completion, success or not, and
        /// SaveBillingReport later writes it as the reading date.
        /// </summary>
        private void bgwReadBillingData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.pgbControlSX4.Hide();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            if (BillingTemplate != null && isBillingDataRead)
            {
                this.ShowBillingItemList(this.BillingProfileItem);
                this.SetGUIState("READ_SUCCESS");
            }
            else
            {
                this.DtbSourceBillingData.Rows.Clear();
                this.SetGUIState("DEFAULT");
            }
            this.ReadSX4BillingDateTime = DateTime.Now;
        }

        /// <summary>
        /// Thin handlers that forward to the report operations; btnRemove and btnRemoveReport both
        /// end in RemoveBillingReport.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveBillingReport();
        }
        private void btnRemove_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.RemoveBillingReport();
        }
        private void btnImport_Click(object sender, EventArgs e)
        {
            this.ImportBillingReportXML();
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            this.ExportBillingReportXML();
        }
        private void btnExportCustomer_Click(object sender, EventArgs e)
        {
            this.ExportBillingReport();
        }
        private void btnRemoveReport_Click(object sender, EventArgs e)
        {
            this.RemoveBillingReport();
        }
        private void btnExportXlsx_Click(object sender, EventArgs e)
        {
            this.ExportBillingReportXlsx();
        }
        /// <summary>
        /// Builds an empty table shaped like a stored billing report row. SaveBillingReport takes a
        /// NewRow from it and fills only the name, dates, user, item, obis, value and company
        /// columns, leaving select, number and billing_id empty. That row is never added to the
        /// table; it is only passed to InsertBillingReportSX4 inside an array.
        /// </summary>
        private void InitDtbBillingReportForSaveToDatabaseSX4()
        {
            this.DtbBillingReportForSaveToDatabase = new DataTable();
            this.DtbBillingReportForSaveToDatabase.Columns.Add("select", typeof(int));
            this.DtbBillingReportForSaveToDatabase.Columns.Add("number", typeof(int));
            this.DtbBillingReportForSaveToDatabase.Columns.Add("billing_id", typeof(int));
            this.DtbBillingReportForSaveToDatabase.Columns.Add("billing_report_name", typeof(string));
            this.DtbBillingReportForSaveToDatabase.Columns.Add("billing_date", typeof(string));
            this.DtbBillingReportForSaveToDatabase.Columns.Add("reading_bill_date", typeof(string));
            this.DtbBillingReportForSaveToDatabase.Columns.Add("user_login", typeof(string));
            this.DtbBillingReportForSaveToDatabase.Columns.Add("billing_data_item", typeof(string));
            this.DtbBillingReportForSaveToDatabase.Columns.Add("billing_data_obis", typeof(string));
            this.DtbBillingReportForSaveToDatabase.Columns.Add("billing_data_value", typeof(string));
            this.DtbBillingReportForSaveToDatabase.Columns.Add("company", typeof(string));
        }
        /// <summary>
        /// Starts the background reload of the report list and returns at once; the grid is rebound
        /// only when that worker completes.
        /// </summary>
        private void LoadBillingReportList()
        {
            this.LoadBillingReportListBackground();
        }
        /// <summary>
        /// Turns the billing data currently in DtbSourceBillingData into one saved report. Nothing
        /// is saved once the list already holds SupportBillingReportMaximum reports. Only PEA has a
        /// case in the switch below, so for any other CustomerName the method works out the serial
        /// part and returns without saving.
        /// </summary>
        private void SaveBillingReport()
        {
            if ((this.DtbSourceReportListSX4 != null) && (this.DtbSourceReportListSX4.Rows.Count >= this.SupportBillingReportMaximum))
            {
                this.ShowWarnningMessageMaximumSupport();
                return;
            }

            String fileReportSerialNo = String.Empty;
            String fileReportBillingDateTime = String.Empty;

            // With the CLCC setting, the report name uses the meter's customer code instead of the
            // serial number. For MEA the first four characters are dropped and a fixed
            // 12-character prefix is put in front, so a code of length n gives a name part of
            // length n + 8.
            if (this.ReportFileName == "CLCC")
            {
                fileReportSerialNo = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
                if (this.CustomerName == "MEA")
                {
                    fileReportSerialNo = fileReportSerialNo.Substring(4);
                    fileReportSerialNo = "000000000009" + fileReportSerialNo;
                }
            }
            else
            {
                fileReportSerialNo = SC2000_Main.Meter.Communication.MeterSerialNo;
            }

            switch (this.CustomerName)
            {
                case "PEA":
                    {
                        String billingDataItem = String.Empty;

                        // Each billing row's OBIS is looked up in DtbCaptureObjectList, and the
                        // first column of the matching row is appended. Entries are comma
                        // separated with no trailing comma, so three rows give a,b,c.
                        for (int i = 0; i < this.DtbSourceBillingData.Rows.Count; i++)
                        {
                            DataRow rows = this.DtbCaptureObjectList.Select("obis = '" + this.DtbSourceBillingData.Rows[i]["obis"].ToString() + "'").FirstOrDefault();

                            billingDataItem += rows[0].ToString();
                            if (i != this.DtbSourceBillingData.Rows.Count - 1)
                            {
                                billingDataItem += ",";
                            }
                        }

                        // The obis column receives exactly the same text as the item column.
                        String billingDataObis = billingDataItem;

                        String billingDataValue = String.Empty;

                        // Values are joined in the same row order as the items, so the nth value
                        // lines up with the nth item.
                        for (int i = 0; i < this.DtbSourceBillingData.Rows.Count; i++)
                        {
                            billingDataValue += this.DtbSourceBillingData.Rows[i]["value"].ToString();
                            if (i != this.DtbSourceBillingData.Rows.Count - 1)
                            {
                                billingDataValue += ",";
                            }
                        }

                        // Finds the position of the capture object with OBIS 0.0.1.0.0.255. That
                        // position indexes the same element in the first captured row of
                        // AttributeList[1], whose bytes are then read as a date-time.
                        Int32 targetAttributeIndex = -1;
                        for (int i = 0; i < this.BillingProfileItem.AttributeList[2].Value.CompositeValue.Count; i++)
                        {
                            Byte[] targetObisByteArray = this.BillingProfileItem.AttributeList[2].Value.CompositeValue[i].CompositeValue[1].ByteValue;
                            if (String.Format("{0}.{1}.{2}.{3}.{4}.{5}", targetObisByteArray[0], targetObisByteArray[1], targetObisByteArray[2], targetObisByteArray[3], targetObisByteArray[4], targetObisByteArray[5]) == "0.0.1.0.0.255")
                            {
                                targetAttributeIndex = i;
                                break;
                            }
                        }

                        Byte[] byteArrayDateTime = this.BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[targetAttributeIndex].ByteValue;
                        // The year is big-endian over the first two bytes, (high << 8) | low, so
                        // bytes 0x01, 0x02 give 258. Month and day follow, byte 4 is skipped, and
                        // hour, minute and second come from bytes 5 to 7. Any bytes after index 7
                        // are ignored.
                        Int32 dtYear = (byteArrayDateTime[0] << 8) | byteArrayDateTime[1];
                        Int32 dtMonth = byteArrayDateTime[2];
                        Int32 dtDay = byteArrayDateTime[3];
                        Int32 dtHour = byteArrayDateTime[5];
                        Int32 dtMinute = byteArrayDateTime[6];
                        Int32 dtSecond = byteArrayDateTime[7];
                        DateTime baseDateTime = new DateTime(dtYear, dtMonth, dtDay, dtHour, dtMinute, dtSecond);

                        fileReportBillingDateTime = baseDateTime.ToString(this.saveBillingDateTimeFormat);
                        // The name is the prefix, the serial part, an underscore, then the billing
                        // time in saveBillingDateTimeFormat.
                        String billingReportName = String.Format("{0}{1}_{2}", this.saveBillingPrefix, fileReportSerialNo, fileReportBillingDateTime);
                        // Stored names that match this one decide the suffix. With one match, that
                        // match is the base name itself, so _1 is appended. With more, the first
                        // column of the last row returned is split on underscores and its final
                        // piece plus one is used, so rows for N and N_1 give N_2. This relies on
                        // the database returning the highest suffix last.
                        DataTable DuplicateDT = DB.GetBillingReportListDuplicateNameSX4(billingReportName);
                        if (DuplicateDT.Rows.Count > 0)
                        {
                            if (DuplicateDT.Rows.Count == 1)
                            {
                                billingReportName = String.Format("{0}_{1}", billingReportName, 1);
                            }
                            else
                            {
                                string RunNumber = DuplicateDT.Rows[DuplicateDT.Rows.Count - 1][0].ToString();
                                string[] arrayRunNumber = RunNumber.Split('_');
                                int number = int.Parse(arrayRunNumber[arrayRunNumber.Length - 1]) + 1;
                                billingReportName = String.Format("{0}_{1}", billingReportName, number);
                            }
                        }

                        DataRow insertToDatabase = this.DtbBillingReportForSaveToDatabase.NewRow();
                        insertToDatabase["billing_report_name"] = billingReportName;
                        // The billing date and the reading date use different format fields:
                        // SaveReportBillingDateDateTimeFormat for the meter's billing time and
                        // saveBillingDateTimeFormat for the time of the read.
                        insertToDatabase["billing_date"] = baseDateTime.ToString(this.SaveReportBillingDateDateTimeFormat);
                        insertToDatabase["reading_bill_date"] = this.ReadSX4BillingDateTime.ToString(this.saveBillingDateTimeFormat);
                        insertToDatabase["user_login"] = UserInformation.UserNameLogin;
                        insertToDatabase["billing_data_item"] = billingDataItem;
                        insertToDatabase["billing_data_obis"] = billingDataObis;
                        insertToDatabase["billing_data_value"] = billingDataValue; 
                        insertToDatabase["company"] = this.CustomerName;
                        DB.InsertBillingReportSX4(new[] { insertToDatabase });
                        // After the insert the GUI returns to DEFAULT, the billing data grid is
                        // emptied and the report list is reloaded in the background so the new
                        // report appears.
                        this.SetGUIState("DEFAULT");
                        this.DtbSourceBillingData.Rows.Clear();
                        this.LoadBillingReportList();
                    }
                    break;
            }
        }
        /// <summary>
        /// Deletes the reports ticked in the list's select column after a confirmation.
        /// SelectedRows is kept in a field because the delete worker reads it. When billing data
        /// has been read, a second prompt asks whether to clear it, and this prompt appears whether
        /// or not the delete was confirmed.
        /// </summary>
        private void RemoveBillingReport()
        {
            if (this.DtbSourceReportListSX4 == null)
            {
                return;
            }
            // Select compares the select column with the text 1, so only ticked rows are returned;
            // with none ticked the user only gets a notice.
            SelectedRows = this.DtbSourceReportListSX4.Select("select='1'");
            if (SelectedRows.Count() > 0)
            {
                if (SMEvaProMessageBox.ShowMessage("4003") == DialogResult.Yes)
                {
                    this.DeleteSeletedBillingReportBackground();
                }
                if (isBillingDataRead)
                {
                    if (SMEvaProMessageBox.ShowMessage("4002") == DialogResult.Yes)
                    {
                        isBillingDataRead = false;
                        this.lblSelection.Text = String.Empty;
                    }
                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
            }
        }

        /// <summary>
        /// A fresh worker and fresh handler wiring are created for each delete. Controls are
        /// disabled and a marquee is shown without a Stop button, and the worker is not set up for
        /// cancellation.
        /// </summary>
        private void DeleteSeletedBillingReportBackground()
        {
            this.BwgDeleteSeletedRows = new BackgroundWorker();
            this.BwgDeleteSeletedRows.DoWork += new DoWorkEventHandler(BwgDeleteSeletedRows_DoWork);
            this.BwgDeleteSeletedRows.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BwgDeleteSeletedRows_RunWorkerCompleted);

            this.SetGUIState("DISABLE_ALL");
            this.pgbControlSX4.Show();
            this.pgbControlSX4.SetProressMessage(string.Format("Delete Selected Billing Report Total : {0} Record...", this.SelectedRows.Length));
            this.pgbControlSX4.StartMarqueeProgress();
            this.pgbControlSX4.ButtonStopVisible = false;
            this.BwgDeleteSeletedRows.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread and reads the OperationResult set by DoWork. On either outcome the
        /// billing grid, the selection label and the select-all box are cleared. On success the
        /// reloaded table is rebound, with AcceptChanges marking its rows unchanged before binding.
        /// </summary>
        private void BwgDeleteSeletedRows_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DtbSourceBillingData.Rows.Clear();
            lblSelection.Text = String.Empty;
            this.chkSelectAllReport.Checked = false;
            if (this.OperationResult == false)
            {
                this.pgbControlSX4.StopMarqueeProgress();
                this.pgbControlSX4.Hide();
                this.SetGUIState("DEFAULT");
                SMEvaProMessageBox.ShowMessage("2027");
            }
            else
            {
                this.pgbControlSX4.StopMarqueeProgress();
                this.pgbControlSX4.Hide();
                this.SetGUIState("DEFAULT");
                this.DtbSourceReportListSX4.AcceptChanges();
                this.dgcBillingReport.DataSource = DtbSourceReportListSX4;
                this.dgcBillingReport.RefreshDataSource();
                SMEvaProMessageBox.ShowMessage("3018");
            }
        }

        /// <summary>
        /// Runs off the UI thread and touches only fields, the log and the database. It deletes the
        /// rows in SelectedRows and, only when that succeeds, replaces DtbSourceReportListSX4 with
        /// a fresh read, so after a failure the old table stays in the field.
        /// </summary>
        private void BwgDeleteSeletedRows_DoWork(object sender, DoWorkEventArgs e)
        {
            SC2000_Main.WriteLog(string.Format("Delete Selected Billing Report Total : {0} Record...", this.SelectedRows.Length));
            this.OperationResult = DB.DeleteBillingReportListSX4(this.SelectedRows);
            if (OperationResult)
            {
                SC2000_Main.WriteLog("Load All Billing Report from Database After Delete");
                this.DtbSourceReportListSX4 = DB.GetBillingReportListSX4();
                if (this.DtbSourceReportListSX4 != null)
                {
                    SC2000_Main.WriteLog(string.Format("All Billing Report Total : {0} Record", this.DtbSourceReportListSX4.Rows.Count));
                }
            }
            SC2000_Main.WriteLog("End");
        }

        #region Validate Billing Report
        /// <summary>
        /// Accepts a report string only when its length equals the length configured for its
        /// company, converted to a 16-bit number. PEA and MEA are the only companies with a length;
        /// any other value fails.
        /// </summary>
        private bool ValidateBillingReport(String billingReportData, SC2110_BillingDataSX4.PowerCompany powerCompany)
        {
            switch (powerCompany)
            {
                case PowerCompany.PEA:
                    if (billingReportData.Length != Convert.ToInt16(this.PEABillingReportLength))
                    {
                        return false;
                    }
                    break;
                case PowerCompany.MEA:
                    if (billingReportData.Length != Convert.ToInt16(this.MEABillingReportLength))
                    {
                        return false;
                    }
                    break;
                default:
                    return false;
            }

            return true;
        }

        #endregion

        #region Auto Import Billing Report XML
        /// <summary>
        /// Shows the localized maximum-count warning with SupportBillingReportMaximum filled into
        /// its format placeholder; both saving and importing stop here when the list has reached
        /// that count.
        /// </summary>
        private void ShowWarnningMessageMaximumSupport()
        {
            MessageBox.Show(string.Format(SC2000_Main.MainSC.Langauge.GetLang("message_1037", SC2000_Main.MainSC.CountryCode), this.SupportBillingReportMaximum),
                            SMEvaProMessageBox.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        /// <summary>
        /// Asks for a .bil file and imports it on a background worker. The dialog opens in
        /// ExportCsvPath when that folder exists, otherwise in Meter Report\Billing Data under the
        /// application folder. Cancelling or an empty file name leaves everything unchanged.
        /// </summary>
        private void ImportBillingReportXML()
        {
            // Check Billing Report Maximum
            if ((this.DtbSourceReportListSX4 != null) && (this.DtbSourceReportListSX4.Rows.Count >= this.SupportBillingReportMaximum))
            {
                this.ShowWarnningMessageMaximumSupport();
                return;
            }

            OpenFileDialog OpenFileDialogImport = new OpenFileDialog();
            OpenFileDialogImport.Title = "Import Billing Report";
            OpenFileDialogImport.Filter = "Report File (*.bil)|*.bil";
            OpenFileDialogImport.Multiselect = false;

            String defaultPath = string.Format("{0}Meter Report\\Billing Data\\", AppDomain.CurrentDomain.BaseDirectory);

            if (this.ExportCsvPath != string.Empty && Directory.Exists(this.ExportCsvPath))
            {
                defaultPath = this.ExportCsvPath + @"\";
            }

            OpenFileDialogImport.InitialDirectory = defaultPath;

            if (OpenFileDialogImport.ShowDialog() == DialogResult.Cancel || OpenFileDialogImport.FileName == "")
            {
                return;
            }

            // The path is kept in a field because DoWork reads it from the worker thread.
            ImportBillingFilePath = OpenFileDialogImport.FileName;

            this.bgwImportBillingReportXML = new BackgroundWorker();
            this.bgwImportBillingReportXML.DoWork += new DoWorkEventHandler(this.BgwImportBillingReportXML_DoWork);
            this.bgwImportBillingReportXML.ProgressChanged += new ProgressChangedEventHandler(BgwImportBillingReportXML_ProgressChanged);
            this.bgwImportBillingReportXML.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BgwImportBillingReportXML_RunWorkerCompleted);
            // Progress and cancellation are enabled on this worker, but the bar runs as a marquee
            // and the Stop button is hidden.
            this.bgwImportBillingReportXML.WorkerReportsProgress = true;
            this.bgwImportBillingReportXML.WorkerSupportsCancellation = true;

            this.SetGUIState("DISABLE_ALL");
            this.pgbControlSX4.Show();
            this.pgbControlSX4.SetProressMessage("Importing Billing Report To Database...");
            this.pgbControlSX4.StartMarqueeProgress();
            this.pgbControlSX4.ButtonStopVisible = false;

            this.bgwImportBillingReportXML.RunWorkerAsync();
        }
        private void BgwImportBillingReportXML_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pgbControlSX4.SetIncreaseProgressBarValue(e.ProgressPercentage);
        }
        /// <summary>
        /// Runs on the UI thread and reads the flags set by DoWork. OperationFileImportResult is
        /// false when the file could not be read or had the wrong shape, and OperationResult is
        /// false when the database insert failed; both cases show the same message code. On success
        /// the counts message shows the total rows, the rows imported and the rows skipped as
        /// duplicates.
        /// </summary>
        private void BgwImportBillingReportXML_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DtbSourceBillingData.Rows.Clear();
            this.lblSelection.Text = String.Empty;
            this.chkSelectAllReport.Checked = false;
            if (OperationFileImportResult == false)
            {
                this.pgbControlSX4.StopMarqueeProgress();
                this.pgbControlSX4.Hide();
                this.SetGUIState("DEFAULT");
                SC2000_Main.WriteLog("Import File Problem!");
                SMEvaProMessageBox.ShowMessage("2037");
            }
            else if (OperationResult == false)
            {
                this.pgbControlSX4.StopMarqueeProgress();
                this.pgbControlSX4.Hide();
                this.SetGUIState("DEFAULT");
                SC2000_Main.WriteLog("Import To Database Fail!");
                SMEvaProMessageBox.ShowMessage("2037");
            }
            else
            {
                // A run in which every row was a duplicate still succeeds with ImportRealCount at
                // 0, so only the success log line is left out.
                if (this.ImportRealCount != 0)
                {
                    SC2000_Main.WriteLog("Import To Database Success.");
                }

                this.pgbControlSX4.StopMarqueeProgress();
                this.pgbControlSX4.Hide();
                this.SetGUIState("DEFAULT");
                this.DtbSourceReportListSX4.AcceptChanges();
                this.dgcBillingReport.DataSource = DtbSourceReportListSX4;
                this.dgcBillingReport.RefreshDataSource();
                MessageBox.Show(
                    string.Format(SC2000_Main.MainSC.Langauge.GetLang("message_3030", SC2000_Main.MainSC.CountryCode), this.ImportTotalCount, this.ImportRealCount, this.ImportDuplicateCount),
                    SMEvaProMessageBox.AssemblyProduct,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Reads the file as an XML DataSet and uses its first table. That table must pass
        /// CheckImportFormatDataColumn against the current list and must contain rows. Otherwise,
        /// or on any exception, resources are cleared and a message is shown, and the flags stay
        /// false so the completion handler also reports failure.
        /// </summary>
        private void BgwImportBillingReportXML_DoWork(object sender, DoWorkEventArgs e)
        {
           // Both result flags are reset first, so a failure at any later point leaves them false
           // for RunWorkerCompleted.
           this.dS = new DataSet("DataSet");
           this.dtImport = null;
           this.OperationResult = false;
           this.OperationFileImportResult = false;
           try
           {
               SC2000_Main.WriteLog(string.Format("Start Prepare Billing Report from file"));
               this.dS.ReadXml(ImportBillingFilePath);
               SC2000_Main.WriteLog("End Prepare");

               if (this.dS != null && this.dS.Tables.Count >= 1)
               {
                   this.dtImport = this.dS.Tables[0];

                   if (this.CheckImportFormatDataColumn(this.DtbSourceReportListSX4, this.dtImport))
                   {
                       if (this.dtImport.Rows.Count > 0)
                       {
                           this.ImportTotalCount = this.dtImport.Rows.Count;
                           // Duplicate checking is needed only when reports already exist; with a
                           // missing or empty list, every row in the file is imported.
                           if (this.DtbSourceReportListSX4 != null && this.DtbSourceReportListSX4.Rows.Count != 0)
                           {
                               // Prepare Current BillingReportName list   COMPARE STEP 1
                               SC2000_Main.WriteLog(string.Format("Prepare Current Billing Report Name List to compare"));
                               CurrentBillingReportArrayList = new List<string>();
                               foreach (DataRow i in this.DtbSourceReportListSX4.Rows)
                               {
                                   CurrentBillingReportArrayList.Add(i["billing_report_name"].ToString());
                               }
                               SC2000_Main.WriteLog("End");

                               // Prepare Import BillingReportName list    COMPARE STEP 2
                               SC2000_Main.WriteLog(string.Format("Prepare Import Billing Report Name List to compare"));
                               ImportBillingReportArrayList = new List<string>();
                               foreach (DataRow i in this.dtImport.Rows)
                               {
                                   ImportBillingReportArrayList.Add(i["billing_report_name"].ToString());
                               }
                               SC2000_Main.WriteLog("End");

                               SC2000_Main.WriteLog(string.Format("Check Duplicate Billing Report"));
                               // Except and Intersect treat the names as sets and return each name
                               // once, so both lists hold distinct names. For a file of 5 names
                               // where 2 are already stored, NotDuplicateArrayList has 3 entries
                               // and DuplicateArrayList has 2.
                               NotDuplicateArrayList = ImportBillingReportArrayList.Except(CurrentBillingReportArrayList).ToList();           // COMPARE STEP 3
                               DuplicateArrayList = ImportBillingReportArrayList.Intersect(CurrentBillingReportArrayList).ToList();            // COMPARE STEP 4

                               // When every name is already stored, all rows are dropped, leaving
                               // nothing to insert.
                               if (DuplicateArrayList.Count == this.dtImport.Rows.Count || NotDuplicateArrayList.Count == 0) // All Duplicate
                               {
                                   SC2000_Main.WriteLog(string.Format("All Billing Report are Duplicate "));
                                   this.dtImport.Rows.Clear();
                               }
                               else if (NotDuplicateArrayList.Count == this.dtImport.Rows.Count) // No Duplicate
                               {
                                   SC2000_Main.WriteLog(string.Format("All Billing Report are not Duplicate "));
                               }
                               else
                               {
                                   SC2000_Main.WriteLog(string.Format("Start Prepare Billing Report to import"));

                                   QueryStrBuilder = new StringBuilder();

                                   // The filter is built from the shorter list to keep the
                                   // expression short. It keeps rows IN the new names when those
                                   // are fewer, otherwise it keeps rows NOT IN the duplicate
                                   // names. With 3 new and 2 duplicate names, the NOT IN form over
                                   // 2 names is used. Single quotes inside a name are doubled, as
                                   // DataTable expression literals require.
                                   if (NotDuplicateArrayList.Count < DuplicateArrayList.Count)
                                   {
                                       for (int i = 0; i < NotDuplicateArrayList.Count; i++)
                                       {
                                           QueryStrBuilder.Append("'" + NotDuplicateArrayList[i].Replace("'", "''") + "'");
                                           if (i != NotDuplicateArrayList.Count - 1)
                                           {
                                               QueryStrBuilder.Append(",");
                                           }
                                       }

                                       this.QueryStringComplete = "billing_report_name IN(" + this.QueryStrBuilder.ToString() + ")";
                                       this.SelectedRows = this.dtImport.Select(this.QueryStringComplete);
                                       // CopyToDataTable replaces dtImport with a new table
                                       // holding only the chosen rows.
                                       this.dtImport = SelectedRows.CopyToDataTable();
                                   }
                                   else
                                   {
                                       for (int i = 0; i < DuplicateArrayList.Count; i++)
                                       {
                                           QueryStrBuilder.Append("'" + DuplicateArrayList[i].Replace("'", "''") + "'");
                                           if (i != DuplicateArrayList.Count - 1)
                                           {
                                               QueryStrBuilder.Append(",");
                                           }
                                       }

                                       this.QueryStringComplete = "billing_report_name NOT IN(" + this.QueryStrBuilder.ToString() + ")";
                                       this.SelectedRows = this.dtImport.Select(this.QueryStringComplete);
                                       this.dtImport = SelectedRows.CopyToDataTable();
                                   }

                                   SC2000_Main.WriteLog("End");
                               }
                           }
                           #region Import To Database

                           // Counts are taken after filtering: with 5 rows in the file and 3 left,
                           // ImportRealCount is 3 and ImportDuplicateCount is 2. From here on
                           // OperationFileImportResult is true, because the file itself was
                           // usable.
                           this.ImportRealCount = this.dtImport.Rows.Count;
                           this.ImportDuplicateCount = this.ImportTotalCount - this.ImportRealCount;
                           this.OperationFileImportResult = true;

                           if (this.dtImport.Rows.Count > 0)
                           {
                               SC2000_Main.WriteLog(string.Format("Start Import billing report to Database Total:{0} Record", this.dtImport.Rows.Count));

                               // The filtered table is inserted in one call, and ClearResource
                               // then disposes it. The list is reloaded only after a successful
                               // insert of at least one row.
                               this.OperationResult = DB.InsertBillingReportSX4(this.dtImport);

                               SC2000_Main.WriteLog(string.Format("End Import"));

                               this.ClearResource();

                               if (this.ImportRealCount != 0 && this.OperationResult == true)
                               {
                                   SC2000_Main.WriteLog("Load All Billing Report from Database After Import");
                                   this.DtbSourceReportListSX4 = DB.GetBillingReportListSX4();
                                   if (this.DtbSourceReportListSX4 != null)
                                   {
                                       SC2000_Main.WriteLog(string.Format("All Billing Report Total : {0} Record", this.DtbSourceReportListSX4.Rows.Count));
                                   }
                               }
                           }
                           else
                           {
                               // Having nothing left to insert counts as a successful import, so
                               // the completion handler shows the counts with zero imported.
                               this.OperationResult = true;
                               this.ClearResource();
                           }

                           #endregion
                       }
                       else  // Not Import File Format
                       {
                           // A file table with no rows is handled the same way as a wrong format.
                           this.ClearResource();
                           SMEvaProMessageBox.ShowMessage("2001");
                       }
                   }
                   else // Not Import File Format
                   {
                       this.ClearResource();
                       SMEvaProMessageBox.ShowMessage("2001");
                   }
               }
               else // Not Import File Format
               {
                   this.ClearResource();
                   SMEvaProMessageBox.ShowMessage("2001");
               }
           }
           catch (Exception ex)
           {
               this.ClearResource();
               SC2000_Main.WriteLog(ex.Message);
               SMEvaProMessageBox.ShowMessage("2001");
           }
        }
        /// <summary>
        /// Drops every field that the import and the duplicate check share, including SelectedRows,
        /// which the delete path also uses. It disposes the import table and the data set, then
        /// forces a full garbage collection.
        /// </summary>
        private void ClearResource()
        {
            CurrentBillingReportArrayList = null;
            ImportBillingReportArrayList = null;
            NotDuplicateArrayList = null;
            DuplicateArrayList = null;
            QueryStrBuilder = null;
            this.QueryStringComplete = null;
            SelectedRows = null;
            if (this.dtImport != null)
            {
                this.dtImport.Dispose();
            }
            this.dtImport = null;
            if (this.dS != null)
            {
                this.dS.Dispose();
            }
            this.dS = null;
            GC.Collect();
        }
        /// <summary>
        /// Disposes the current list table between BeginDataUpdate and EndDataUpdate, so the grid
        /// does not redraw from a disposed source. It then opens a second BeginDataUpdate that
        /// stays open until BwgLoadBillingReport_RunWorkerCompleted binds the new table and calls
        /// EndDataUpdate, so the grid stays frozen for the whole reload.
        /// </summary>
        private void LoadBillingReportListBackground()
        {
            this.dgvBillingReport.BeginDataUpdate();

            if (this.DtbSourceReportListSX4 != null)
            {
                this.DtbSourceReportListSX4.Dispose();
                this.DtbSourceReportListSX4 = null;
                GC.Collect();
            }

            this.dgvBillingReport.EndDataUpdate();

            // A new worker is created for each reload, and the controls stay disabled until the
            // completion handler restores DEFAULT.
            this.BwgLoadBillingReport = new BackgroundWorker();
            this.BwgLoadBillingReport.DoWork += new DoWorkEventHandler(this.BwgLoadBillingReport_DoWork);
            this.BwgLoadBillingReport.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgLoadBillingReport_RunWorkerCompleted);

            this.SetGUIState("DISABLE_ALL");
            this.pgbControlSX4.Show();
            this.pgbControlSX4.SetProressMessage("Load All Billing Report from Database...");
            this.pgbControlSX4.StartMarqueeProgress();
            this.pgbControlSX4.ButtonStopVisible = false;
            this.dgvBillingReport.BeginDataUpdate();
            this.BwgLoadBillingReport.RunWorkerAsync();
        }
        /// <summary>
        /// Binds the table that DtbSourceReportListSX4 holds once the worker has finished, and
        /// closes the BeginDataUpdate left open by LoadBillingReportListBackground.
        /// </summary>
        private void BwgLoadBillingReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("Show Billing Report");
            this.dgcBillingReport.DataSource = DtbSourceReportListSX4;
            this.dgvBillingReport.EndDataUpdate();
            SC2000_Main.WriteLog("End");
            this.pgbControlSX4.StopMarqueeProgress();
            this.pgbControlSX4.Hide();
            this.SetGUIState("DEFAULT");
        }
        #endregion
        #endregion
    }
}
