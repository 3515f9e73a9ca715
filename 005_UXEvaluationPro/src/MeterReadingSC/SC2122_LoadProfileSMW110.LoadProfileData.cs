/*
 * Turns a meter's load-profile template into grid-ready tables. It also validates the record-range
 * inputs and packs them into a read condition array. ShowItemList is the entry point: it returns
 * early for unfinished reads, sets the interval and starting entry number, copies the selections
 * into fields, and starts a BackgroundWorker. On the worker thread,
 * GenerateLoadProfileFromTemplate builds LoadProfile_Data and then splits it into _DtbDemandEnergy
 * and _DtbPQM, and FillZeroForMissingRecordDataTable runs after it. The completion handler either
 * reports an error and restores the meter-reading GUI, or continues with
 * PrepareDataForDatagridBackgroundOperation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using DevExpress.XtraGrid.Columns;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {
        /// <summary>
        /// Textbox Power Status Validating event to perform the input validation
        /// </summary>
        private void txtToRecord_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ValidateRecordNoInput shows its own message box when it fails, so this handler only
            // cancels and updates the menu.
            bool flagValidateTrue = ValidateRecordNoInput();
            if (!flagValidateTrue)
            {
                // Cancelling the Validating event keeps focus in the textbox until the range is
                // valid.
                e.Cancel = true;
            }
            // Called on both outcomes, so the menu is enabled again as soon as the input becomes
            // valid.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(flagValidateTrue);
        }

        /// <summary>
        /// Only "SEARCH_ALL" and "SEARCH_BY_RECORD" are handled; any other string leaves the record
        /// panel and textboxes as they are.
        /// </summary>
        private void SetGuiState(string guiState)
        {
            switch (guiState)
            {
                case "SEARCH_ALL":
                    {
                        pnlRecord.Enabled = false;
                        txtFromRecord.Enabled = false;
                        txtToRecord.Enabled = false;
                        break;
                    }
                case "SEARCH_BY_RECORD":
                    {
                        pnlRecord.Enabled = true;
                        txtFromRecord.Enabled = true;
                        txtToRecord.Enabled = true;
                        break;
                    }
            }
        }

        private void EnableDisableTextBoxRecordNumber()
        {
            if (radio_button_search_all)
            {
                SetGuiState("SEARCH_ALL");
            }
            else
            {
                SetGuiState("SEARCH_BY_RECORD");
            }
        }

        /// <summary>
        /// Needs both fields non-blank, both parseable as int, and From not greater than To; for
        /// example From "5" and To "3" shows message 1018 and returns false.
        /// </summary>
        public bool ValidateRecordNoInput()
        {
            if ((txtFromRecord.Text.Trim() == "") || (txtToRecord.Text.Trim() == ""))
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }
            try
            {
                // int.Parse accepts surrounding whitespace, but non-numeric text or a value
                // outside the int range throws, and the catch below reports it.
                int recordFrom = int.Parse(txtFromRecord.Text);
                int recordTo = int.Parse(txtToRecord.Text);
                if (recordFrom > recordTo)
                {
                    SMEvaProMessageBox.ShowMessage("1018");
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Packs the read settings as [profile combo index, 0 for search-all or 1 for by-record,
        /// from record, to record].
        /// </summary>
        public int[] GetReadCondition()
        {
            int[] ReadCondition = new int[4];
            int loadProfileType = cboLoadProfile.SelectedIndex;
            ReadCondition[0] = loadProfileType;

            if (rdoSearchAll.Checked)
            {
                ReadCondition[1] = 0;
            }
            else
            {
                ReadCondition[1] = 1;
            }
            // Convert.ToInt16 limits the value to -32768..32767; blank, non-numeric or
            // out-of-range text falls back to 1, so "40000" becomes 1 here.
            try
            {
                ReadCondition[2] = Convert.ToInt16(txtFromRecord.Text);
            }
            catch (Exception)
            {
                ReadCondition[2] = 1;
            }

            try
            {
                // The same rule applies to the upper bound, which falls back to 4800 instead; an
                // empty To field therefore reads up to record 4800.
                ReadCondition[3] = Convert.ToInt16(txtToRecord.Text);
            }
            catch (Exception)
            {
                ReadCondition[3] = 4800;
            }
            return ReadCondition;
        }

        public void ShowItemList(TemplateItem loadProfileTemplate, string readingSatus)
        {
            // Reset before the early return, so it is cleared even when no table is built.
            OKButtonClicked = false;

            // No tables are built for an incomplete or user-stopped read, and no background work
            // is started.
            if ((readingSatus == "INCOMPLETE") ||
                (readingSatus == "USERSTOPREADING"))
            {
                return;
            }

            if (loadProfileTemplate.AttributeList[3].Value.DisplayValue != null)
            {
                // Integer division by 60 truncates, so a stored 900 shows 15 and 90 shows 1.
                int valInterval = int.Parse(loadProfileTemplate.AttributeList[3].Value.DisplayValue) / 60;
                txtInterval.Text = valInterval.ToString();
            }

            // In record-range mode (condition index 1) with a complete read, entry numbers start
            // at the From record; with From = 100, the first row gets EntryNo. 100. Otherwise
            // numbering starts at 1.
            if ((cboReadProfileConditionIndex.SelectedIndex == 1) &&
                (readingSatus == "COMPLETE"))
            {
                Start_Entry = int.Parse(txtFromRecord.Text);
            }
            else
            {
                Start_Entry = 1;
            }

            UpdateBasicMeterInformation();

            // These fields carry the inputs into GenerateLoadProfileFromTemplate, which runs on
            // the worker thread after this call.
            LoadProfileTemplate = loadProfileTemplate;
            ReadingStatus = readingSatus;
            ReadProfileConditionIndexSelection = cboReadProfileConditionIndex.SelectedIndex;
            ReadAllChannelSelected = radio_button_read_all;

            LoadProfileDataBackGroundOperation();
        }
        /// <summary>
        /// A new BackgroundWorker is created on every call, with its handlers wired before
        /// RunWorkerAsync. The progress marquee and the disabled meter-reading GUI are set up
        /// before the work starts.
        /// </summary>
        private void LoadProfileDataBackGroundOperation()
        {
            const string ProgressMessage = "Preparing Load Profile Data....";
            SC2000_Main.WriteLog(ProgressMessage);

            BwgLoadProfileData = new BackgroundWorker();
            BwgLoadProfileData.DoWork += new DoWorkEventHandler(BwgFillMissingData_DoWork);
            BwgLoadProfileData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgFillMissingData_RunWorkerCompleted);
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.SetProressMessage(ProgressMessage);
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.StartMarqueeProgress();
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.ButtonStopVisible = false;

            SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
            BwgLoadProfileData.RunWorkerAsync();
        }

        /// <summary>
        /// Table generation must finish first, because filling missing records works on the table
        /// it produces. An exception here reaches the completion handler as e.Error.
        /// </summary>
        private void BwgFillMissingData_DoWork(object sender, DoWorkEventArgs e)
        {
            GenerateLoadProfileFromTemplate();

            FillZeroForMissingRecordDataTable();
        }

        /// <summary>
        /// "End" is logged on both outcomes. On error, the GUI returns to DEFAULT if a reading
        /// template is loaded and to TEMPLATE_UNLOAD if not, and the grid preparation step is
        /// skipped.
        /// </summary>
        private void BwgFillMissingData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End");
            if (e.Error != null)
            {
                SC2000_Main.WriteLog(e.Error.Message);
                MessageBox.Show(e.Error.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SC2120_MeterReading.SetGuiState(SC2120_MeterReading.ReadingTemp != null ? "DEFAULT" : "TEMPLATE_UNLOAD");
                return;
            }
            PrepareDataForDatagridBackgroundOperation();
        }
        // Generate DataTable from LoadProfile template
        private void GenerateLoadProfileFromTemplate()
        {            
            // Column 0 is the int entry number. Each capture object whose OBIS code appears in
            // LoadProfile_All_Item_List then adds a string column named after its ObjectName.
            LoadProfile_Data = new DataTable("LoadProfileData") ;
            LoadProfile_Data.Columns.Add("EntryNo.", typeof(int));
            int entry_ID = Start_Entry;
            int columnLoopStart = 1;
            // Each capture-object entry holds its OBIS code as bytes in element 1, which is
            // converted to dotted OBIS text for the lookups.
            TemplateValue profileValue = LoadProfileTemplate.AttributeList[2].Value;

            foreach (TemplateValue tempValue in profileValue.CompositeValue)
            {
                string OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(tempValue.CompositeValue[1].ByteValue);
                DataRow[] getColumnName = LoadProfile_All_Item_List.Select("OBISCode = '" + OBISCode + "'");
                if (getColumnName.Count() > 0)
                {
                    string columnName = getColumnName[0]["ObjectName"].ToString();
                    LoadProfile_Data.Columns.Add(columnName, typeof(string));
                }
            }
            const string LP_DateTimeForFillter = "LP_DateTimeForFillter"; // this for hide for filter only 
            // The hidden DateTime column is only needed for date-range mode (index 2) on a
            // complete read with at least one capture object. It keeps a real DateTime value for
            // filtering, while the visible column holds formatted text.
            if ((ReadProfileConditionIndexSelection == 2) &&
                (ReadingStatus == "COMPLETE") &&
                (profileValue.CompositeValue.Count) != 0 )
            {
                LoadProfile_Data.Columns.Add(LP_DateTimeForFillter, typeof(DateTime));
            }

            // Get the load profile period template  
            var pTmplt = SC2120_MeterReading.ReadingTemp.ItemList.Where(Item => Item.Obis == "0.0.96.52.5.255").FirstOrDefault();
            // pTmplt is the reading-template item with OBIS 0.0.96.52.5.255; its attribute index 1
            // supplies the scaler for Demand/Energy values. valContent gathers the buffer entries
            // that fall inside the date range.
            List<TemplateValue> valContent = new List<TemplateValue>();
            // Each buffer entry becomes one row, and element N of the entry belongs to the capture
            // object at position N.
            foreach (TemplateValue dataContent in LoadProfileTemplate.AttributeList[1].Value.CompositeValue)
            {
                DataRow dataRow = LoadProfile_Data.NewRow();
                for (int loopColumn = 0; loopColumn < dataContent.CompositeValue.Count; loopColumn++)
                {
                    string OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(profileValue.CompositeValue[loopColumn].CompositeValue[1].ByteValue);
                    TemplateItem tempItem = SC2120_MeterReading.ReadingTemp.ItemList.Where(Item => Item.Obis == OBISCode).FirstOrDefault();
                    DataRow profileItemRow = LoadProfile_All_Item_List.Select("OBISCode = '" + OBISCode + "'").FirstOrDefault();
                    bool IsDemandEnergy = false;
                    // The category text is matched by substring, so any LoadProfileType containing
                    // "Demand" or "Energy" uses the shared pTmplt scaler below.
                    if ((profileItemRow["LoadProfileType"].ToString().Contains("Demand")) || (profileItemRow["LoadProfileType"].ToString().Contains("Energy")))
                    {
                        IsDemandEnergy = true;
                    }
                    else
                    {
                        IsDemandEnergy = false;
                    }

                    // The interface class of the matching reading-template item decides how a cell
                    // is rendered. Classes 8, 1, 3 and 5 write a cell; class 4 and all other
                    // classes leave it unset. Because nothing follows the switch in the loop body,
                    // break and continue act alike here.
                    switch (tempItem.InterfaceClass)
                    {
                        case CommonTask.InterfaceClass.InterfaceClass_8:
                            {
                                dataRow[0] = entry_ID;
                                DateTime tmp = SC2120_MeterReading.ByteValue12ToDateTime(dataContent.CompositeValue[loopColumn].ByteValue);
                                // Quoted slashes and a fixed en-US culture keep the text as
                                // "dd/MM/yyyy HH:mm:ss" on any machine; the later split on the
                                // space depends on this.
                                dataRow[loopColumn + columnLoopStart] = tmp.ToString("dd'/'MM'/'yyyy HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
                                // Both bounds are inclusive, and the seconds of each bound are set
                                // to 0. With an end of 12:00, an entry at 12:00:00 is kept but one
                                // at 12:00:30 is not.
                                if (cboReadProfileConditionIndex.SelectedIndex == 2)
                                {
                                    if (LoadProfile_Data.Columns.Contains(LP_DateTimeForFillter))  
                                    {
                                        dataRow[LP_DateTimeForFillter] = tmp;
                                        DateTime dtimeStart = new DateTime(dateTimeStartReadProfile.Year, dateTimeStartReadProfile.Month, dateTimeStartReadProfile.Day,
                                                            timeEditStart.Time.Hour, timeEditStart.Time.Minute, 0);
                                        DateTime dtimeEnd = new DateTime(dateTimeEndReadProfile.Year, dateTimeEndReadProfile.Month, dateTimeEndReadProfile.Day,
                                                            timeEditEnd.Time.Hour, timeEditEnd.Time.Minute, 0);
                                        if (tmp >= dtimeStart && tmp <= dtimeEnd)
                                        {
                                            valContent.Add(dataContent);
                                        }
                                    }
                                }
                            }
                            break;
                        case CommonTask.InterfaceClass.InterfaceClass_1:
                            dataRow[0] = entry_ID;
                            // byte.Parse throws for a display value that is non-numeric or above
                            // 255.
                            dataRow[loopColumn + columnLoopStart] = ByteValue1toFlag(byte.Parse(dataContent.CompositeValue[loopColumn].DisplayValue), tempItem.Obis);
                            break;
                        case CommonTask.InterfaceClass.InterfaceClass_4:
                            continue;

                        // Demand/Energy items take their scaler from pTmplt with octet-string type
                        // 0. Other items use element 0 of their own attribute index 2 and, if that
                        // is empty, leave the cell unset.
                        case CommonTask.InterfaceClass.InterfaceClass_3: // for demand and energy
                            if (IsDemandEnergy == true)
                            {
                                double scaledOn2 = Convert.ToDouble(pTmplt.AttributeList[1].Value.DisplayValue);
                                string ValueBytetoDisplayValue = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(dataContent.CompositeValue[loopColumn].ByteValue,
                                    dataContent.CompositeValue[loopColumn].DataType, dataContent.CompositeValue[loopColumn].DataLength, 0), scaledOn2);
                                dataRow[0] = entry_ID;
                                dataRow[loopColumn + columnLoopStart] = ValueBytetoDisplayValue;
                            }
                            else
                            {
                                if (tempItem.AttributeList[2].Value.CompositeValue.Count > 0)
                                {
                                    double scaledOn = Convert.ToDouble(tempItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                    string ValueBytetoDisplayValue = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(dataContent.CompositeValue[loopColumn].ByteValue,
                                       dataContent.CompositeValue[loopColumn].DataType, dataContent.CompositeValue[loopColumn].DataLength, tempItem.AttributeList[2].Value.OctetStringType), scaledOn);
                                    dataRow[0] = entry_ID;
                                    dataRow[loopColumn + columnLoopStart] = ValueBytetoDisplayValue;
                                }
                            }
                            continue;
                        // Same scaling as class 3, except that non-Demand/Energy items read their
                        // scaler and octet-string type from attribute index 3.
                        case CommonTask.InterfaceClass.InterfaceClass_5:
                            if (IsDemandEnergy == true)
                            {
                                double scaledOn2 = Convert.ToDouble(pTmplt.AttributeList[1].Value.DisplayValue);
                                string ValueBytetoDisplayValue = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(dataContent.CompositeValue[loopColumn].ByteValue,
                                    dataContent.CompositeValue[loopColumn].DataType, dataContent.CompositeValue[loopColumn].DataLength, 0), scaledOn2);
                                dataRow[0] = entry_ID;
                                dataRow[loopColumn + columnLoopStart] = ValueBytetoDisplayValue;
                            }
                            else
                            {
                                if (tempItem.AttributeList[3].Value.CompositeValue.Count > 0)
                                {
                                    double scaledOn = Convert.ToDouble(tempItem.AttributeList[3].Value.CompositeValue[0].AnyValue);
                                    string ValueBytetoDisplayValue = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(dataContent.CompositeValue[loopColumn].ByteValue,
                                        dataContent.CompositeValue[loopColumn].DataType, dataContent.CompositeValue[loopColumn].DataLength, tempItem.AttributeList[3].Value.OctetStringType), scaledOn);
                                    dataRow[0] = entry_ID;
                                    dataRow[loopColumn + columnLoopStart] = ValueBytetoDisplayValue;
                                }
                            }
                            continue;
                        default:
                            continue;

                    }
                }
                // The counter advances for every buffer entry, including entries outside the date
                // range, so filtered rows keep their position numbers until renumbering below.
                entry_ID ++;
                // Rows.Add with ItemArray adds a new row built from the values; cells never
                // assigned stay DBNull.
                LoadProfile_Data.Rows.Add(dataRow.ItemArray);
            }
            // The filter runs on the hidden DateTime column. If nothing matches, the rows are
            // cleared but the columns remain, so the split below still builds both table schemas.
            if (ReadProfileConditionIndexSelection == 2)
            {
                if (LoadProfile_Data.Rows.Count > 0)
                {                    
                    DateTime dtimeStart = new DateTime(dateTimeStartReadProfile.Year, dateTimeStartReadProfile.Month, dateTimeStartReadProfile.Day,
                                        timeEditStart.Time.Hour, timeEditStart.Time.Minute, 0);
                    DateTime dtimeEnd = new DateTime(dateTimeEndReadProfile.Year, dateTimeEndReadProfile.Month, dateTimeEndReadProfile.Day,
                                        timeEditEnd.Time.Hour, timeEditEnd.Time.Minute, 0);
                    if (ReadingStatus == "COMPLETE")
                    {
                        string filterExpression = string.Format("{0}>='{1}' And {2}<='{3}'", LP_DateTimeForFillter, dtimeStart, LP_DateTimeForFillter, dtimeEnd);
                        DataRow[] filteredRows = LoadProfile_Data.Select(filterExpression);

                        if (filteredRows.Length > 0)
                        {
                            // CopyToDataTable returns a new table with the same columns and only
                            // the matching rows.
                            LoadProfile_Data = filteredRows.CopyToDataTable();
                        }
                        else
                        {
                            LoadProfile_Data.Rows.Clear();
                            SC2000_Main.WriteLog("No Load Profile Data");
                        }
                    }
                }
                // Removed in every date-range read so the split below doesn't look up this helper
                // column as a profile item.
                if (LoadProfile_Data.Columns.Contains(LP_DateTimeForFillter))
                {
                    LoadProfile_Data.Columns.Remove(LP_DateTimeForFillter); // remove colum 
                }
            }

            if ((ReadProfileConditionIndexSelection == 2) && (ReadingStatus == "COMPLETE"))
            {
                // Replaces the buffer of the template object passed to ShowItemList with only the
                // in-range entries, so later users of that template see the filtered data.
                if (LoadProfileTemplate.AttributeList[1].Value.CompositeValue.Count !=  valContent.Count )
                {
                    LoadProfileTemplate.AttributeList[1].Value.CompositeValue = valContent;
                }
            }

            // reset EntryId entry from minimum  
            if ((ReadProfileConditionIndexSelection == 2) && (ReadingStatus == "COMPLETE") && (LoadProfile_Data.Rows.Count > 0))
            {
                // Rows are still in buffer order here. If the numbers are not consecutive, they
                // are rewritten from the first value; for example 5, 6, 9 gives 9-5+1 = 5, which
                // is not 3 rows, so the rows become 5, 6, 7.
                int idNum = int.Parse(LoadProfile_Data.Rows[0]["EntryNo."].ToString());
                int idMin = int.Parse(LoadProfile_Data.Rows[LoadProfile_Data.Rows.Count-1]["EntryNo."].ToString());
                if ((idMin - idNum + 1)!= LoadProfile_Data.Rows.Count)
                {
                    foreach (DataRow dataRow in LoadProfile_Data.Rows)
                    {
                        dataRow["EntryNo."] = idNum;
                        idNum = idNum + 1;
                    }
                }
            }

            // now re-arrange the loadprofile datagriodata by differentiating two tables
            // one for Demand and Energy loadprofile and the other for PQM

            LoadProfile_Data.DefaultView.Sort = "EntryNo. DESC";
            // ToTable makes the descending EntryNo. order the table's own row order; the split
            // loops below copy rows in that order.
            LoadProfile_Data= LoadProfile_Data.DefaultView.ToTable();

            // The LoadProfileType of each column picks its table: Demand and Energy go to decimal
            // columns in DemandEnergy, with the type in Namespace; PQM goes to a decimal column in
            // PQM; ALL goes to an untyped column in both. A column with any other type is added to
            // neither table.
            _DtbDemandEnergy = new DataTable("DemandEnergy");
            _DtbPQM = new DataTable("PQM");

            for (int i = 0; i < LoadProfile_Data.Columns.Count; i++)
            {
                string checkedColumn = LoadProfile_Data.Columns[i].ColumnName;

                switch (checkedColumn)
                {
                    case "EntryNo.":
                        _DtbDemandEnergy.Columns.Add(LoadProfile_Data.Columns[i].Caption, typeof(int));
                        _DtbPQM.Columns.Add(LoadProfile_Data.Columns[i].Caption, typeof(int));
                        break;
                    case "LoadProfileType":
                        _DtbDemandEnergy.Columns.Add(LoadProfile_Data.Columns[i].Caption);
                        _DtbPQM.Columns.Add(LoadProfile_Data.Columns[i].Caption);
                        break;
                    default:
                        // Indexing [0] throws if the column's ObjectName is missing from
                        // LoadProfile_All_Item_List.
                        DataRow profileItemRow = LoadProfile_All_Item_List.Select("ObjectName = '" + checkedColumn + "'")[0];
                        string loadProfileCateg = profileItemRow["LoadProfileType"].ToString();

                        switch (loadProfileCateg)
                        {
                            case "Demand":
                                _DtbDemandEnergy.Columns.Add(LoadProfile_Data.Columns[i].Caption, typeof(decimal));
                                _DtbDemandEnergy.Columns[_DtbDemandEnergy.Columns.Count - 1].Namespace = "Demand";
                                break;
                            case "Energy":
                                _DtbDemandEnergy.Columns.Add(LoadProfile_Data.Columns[i].Caption, typeof(decimal));
                                _DtbDemandEnergy.Columns[_DtbDemandEnergy.Columns.Count - 1].Namespace = "Energy";
                                break;
                            case "PQM":
                                _DtbPQM.Columns.Add(LoadProfile_Data.Columns[i].Caption, typeof(decimal));
                                break;
                            case "ALL":
                                _DtbDemandEnergy.Columns.Add(LoadProfile_Data.Columns[i].Caption);
                                _DtbPQM.Columns.Add(LoadProfile_Data.Columns[i].Caption);
                                break;
                        }
                        break;
                }
            }

            // Values are appended in the same column order and with the same category rules as the
            // schema loop above. Both loops must stay in step, or the values shift into the wrong
            // columns.
            for (int i = 0; i < LoadProfile_Data.Rows.Count; i++)
            {
                ArrayList itemList = new System.Collections.ArrayList();
                ArrayList itemListPQM = new System.Collections.ArrayList();

                for (int j = 0; j < LoadProfile_Data.Columns.Count; j++)
                {
                    string checkedColumn = LoadProfile_Data.Columns[j].ColumnName;

                    if ((checkedColumn == "EntryNo.") || (checkedColumn == "LoadProfileType"))
                    {
                        itemList.Add(LoadProfile_Data.Rows[i][checkedColumn].ToString());
                        itemListPQM.Add(LoadProfile_Data.Rows[i][checkedColumn].ToString());
                    }
                    else
                    {
                        DataRow profileItemRow = LoadProfile_All_Item_List.Select("ObjectName = '" + checkedColumn + "'")[0];
                        switch (profileItemRow["LoadProfileType"].ToString())
                        {
                            case "Demand":
                            case "Energy":
                                itemList.Add(LoadProfile_Data.Rows[i][checkedColumn].ToString());
                                break;
                            case "PQM":
                                itemListPQM.Add(LoadProfile_Data.Rows[i][checkedColumn].ToString());
                                break;
                            case "ALL":
                                itemList.Add(LoadProfile_Data.Rows[i][checkedColumn].ToString());
                                itemListPQM.Add(LoadProfile_Data.Rows[i][checkedColumn].ToString());
                                break;
                        }
                    }
                }

                // Values are added as strings, and the DataTable converts them to the int and
                // decimal column types as each row is added.
                _DtbDemandEnergy.Rows.Add(itemList.ToArray());

                // Unless all channels were read or a file is being browsed, the PQM table keeps
                // its columns but gets no rows.
                if (ReadAllChannelSelected || ReadingStatus == "BROWSE_FILE")
                {
                    _DtbPQM.Rows.Add(itemListPQM.ToArray());
                }
            }

            // Date and time columns go to ordinals 1 and 2, right after the entry number. Each
            // "dd/MM/yyyy HH:mm:ss" value is split at the space into its date part and its time
            // part.
            _DtbDemandEnergy.Columns.Add("datestamp", typeof(String)).SetOrdinal(1);
            _DtbDemandEnergy.Columns["datestamp"].Caption = "Date Stamp";
            _DtbDemandEnergy.Columns.Add("timestamp", typeof(String)).SetOrdinal(2);
            _DtbDemandEnergy.Columns["timestamp"].Caption = "Time Stamp";

            foreach (DataRow dataRow in _DtbDemandEnergy.Rows)
            {
                // Indexing a column named DateTimeStamp throws if no profile item has that
                // ObjectName. A blank cell has no space, so getDateTime[1] would throw.
                string[] getDateTime = dataRow["DateTimeStamp"].ToString().Split(' ');
                dataRow["datestamp"] = getDateTime[0].ToString();
                dataRow["timestamp"] = getDateTime[1].ToString();
            }

            // The combined stamp is dropped once its parts are copied, leaving only the separate
            // date and time columns.
            if (_DtbDemandEnergy.Columns.Contains("DateTimeStamp"))
            {
                _DtbDemandEnergy.Columns.Remove("DateTimeStamp");
            }

            // The PQM table gets the same split. When no PQM rows were added, the loop below has
            // nothing to do.
            _DtbPQM.Columns.Add("datestamp", typeof(String)).SetOrdinal(1);
            _DtbPQM.Columns["datestamp"].Caption = "Date Stamp";
            _DtbPQM.Columns.Add("timestamp", typeof(String)).SetOrdinal(2);
            _DtbPQM.Columns["timestamp"].Caption = "Time Stamp";

            foreach (DataRow dataRow in _DtbPQM.Rows)
            {
                string[] getDateTime = dataRow["DateTimeStamp"].ToString().Split(' ');
                dataRow["datestamp"] = getDateTime[0].ToString();
                dataRow["timestamp"] = getDateTime[1].ToString();
            }

            if (_DtbPQM.Columns.Contains("DateTimeStamp"))
            {
                _DtbPQM.Columns.Remove("DateTimeStamp");
            }
        }
    }
}
