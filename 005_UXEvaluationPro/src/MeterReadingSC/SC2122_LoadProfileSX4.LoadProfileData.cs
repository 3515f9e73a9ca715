/*
 * Turns a DLMS load-profile read into grid-ready tables and runs the chain of background workers
 * that prepares them. After a complete read, ShowItemList stores the template, interval and start
 * entry in fields and starts stage one. Stage one decodes the capture-object list and record
 * buffer into LoadProfile_Data, splits it into demand/energy and PQM tables, then inserts
 * placeholder rows for interval gaps. Each stage's completion handler starts the next: grid
 * preparation, then graph filtering only when the graph checkbox is ticked. A failing stage shows
 * its error and returns the reading screen to DEFAULT or TEMPLATE_UNLOAD instead of continuing.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSX4 : UserControl
    {
        private void EnableDisableTextBoxRecordNumber()
        {
            // The stored search-all flag chooses between the two named GUI states; any value other
            // than true maps to search-by-record.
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
        /// Checks the record-range boxes and returns false after showing one message for the first
        /// problem found. Blank or whitespace-only boxes are rejected first. Both boxes are then
        /// parsed as int, and a reversed range such as 50 to 10 is rejected. Text that is not a
        /// whole number, or is outside the int range, makes int.Parse throw and is reported through
        /// the exception text instead of a coded message.
        /// </summary>
        public bool ValidateRecordNoInput()
        {
            if (txtFromRecord.Text.Trim() == "" || txtToRecord.Text.Trim() == "")
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;
            }
            try
            {
                int iFrom = int.Parse(txtFromRecord.Text);
                int iTo = int.Parse(txtToRecord.Text);
                // Equal values pass, so a one-record range such as 7 to 7 is accepted.
                if (iFrom > iTo)
                {
                    SMEvaProMessageBox.ShowMessage("1018");
                    return false;
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Packs the read settings into four ints. Element 0 is the load-profile combo index,
        /// element 1 is 0 for search-all or 1 for by-record, element 2 is the first record and
        /// element 3 is the last record. Convert.ToInt16 throws on blank, non-numeric or
        /// out-of-short-range text (above 32767), and each box falls back on its own. So "abc" in
        /// the from box gives 1 while a valid to box is still kept.
        /// </summary>
        public int[] GetReadCondition()
        {
            int[] iret = new int[4];
            // With nothing selected the combo reports -1, which is passed through unchanged.
            int i = cboLoadProfile.SelectedIndex;
            iret[0] = i;
            if (rdoSearchAll.Checked) { iret[1] = 0; }
            else { iret[1] = 1; }
            try
            {
                iret[2] = Convert.ToInt16(txtFromRecord.Text);
            }
            catch (Exception)
            {
                iret[2] = 1;
            }
            try
            {
                iret[3] = Convert.ToInt16(txtToRecord.Text);
            }
            catch (Exception)
            {
                // An unreadable upper bound becomes 4800, so the range still has an end even when
                // the start has also fallen back to 1.
                iret[3] = 4800;
            }
            return iret;
        }
        
        /// <summary>
        /// Entry point after a read finishes. The start entry comes from the from-record box only
        /// when readingSatus is exactly "COMPLETE" in by-record mode. "INCOMPLETE" and
        /// "USERSTOPREADING" stop here and leave the grid untouched. The template, status and
        /// profile index are stored in fields before the worker starts, because the worker methods
        /// read LoadProfileTemplate, Start_Entry and Period_Setting instead of taking parameters.
        /// </summary>
        public void ShowItemList(TemplateItem loadProfileTemplate, string readingSatus)
        {
            // Reset before the status check, so a stopped or incomplete read still clears it.
            OKButtonClicked = false;
            if (readingSatus == "INCOMPLETE" || readingSatus == "USERSTOPREADING")
            {
                return;
            }
            // Attribute index 3 is read as the capture period in seconds. Integer division by 60
            // drops leftover seconds, so 900 gives 15 and 90 gives 1. When the display value is
            // null, the earlier Period_Setting stays, and the gap filler steps by that older
            // value.
            if (loadProfileTemplate.AttributeList[3].Value.DisplayValue != null)
            {
                Period_Setting = int.Parse(loadProfileTemplate.AttributeList[3].Value.DisplayValue) / 60; // minute
                txtInterval.Text = Period_Setting.ToString();                
            }
            // In by-record mode the first decoded row is numbered from the requested start record,
            // so a from value of 101 gives entries 101, 102 and so on. Otherwise numbering starts
            // at 1.
            if (cboReadProfileConditionIndex.SelectedIndex == 1 && readingSatus == "COMPLETE")
            {
                Start_Entry = int.Parse(txtFromRecord.Text);
            }
            else
            {
                Start_Entry = 1;
            }
            UpdateBasicMeterInformation();
            LoadProfileTemplate = loadProfileTemplate;
            ReadingStatus = readingSatus;
            // Snapshot of the profile selector taken on the UI thread; later stages read this
            // field.
            DemandEnergyOrInstantanous = cboLoadProfile.SelectedIndex;
            LoadProfileDataBackGroundOperation();
        }

        /// <summary>
        /// Starts stage one on a new BackgroundWorker for each call, so handlers from an earlier
        /// run are not attached to it. Before RunWorkerAsync, the progress control switches to
        /// marquee mode with its stop button hidden, and the reading screen is put into its
        /// DISABLE_FOR_MONITORING state.
        /// </summary>
        private void LoadProfileDataBackGroundOperation()
        {
            string msg = "Preparing Load Profile Data....";
            SC2000_Main.WriteLog(msg);
            BwgLoadProfileData = new BackgroundWorker();
            BwgLoadProfileData.DoWork += BwgFillMissingData_DoWork;
            BwgLoadProfileData.RunWorkerCompleted += BwgFillMissingData_RunWorkerCompleted;
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.SetProressMessage(msg);
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.StartMarqueeProgress();
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.ButtonStopVisible = false;
            SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
            BwgLoadProfileData.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread. The order matters: the gap filler reads the two split tables
        /// that GenerateLoadProfileFromTemplate builds.
        /// </summary>
        private void BwgFillMissingData_DoWork(object sender, DoWorkEventArgs e)
        {
            GenerateLoadProfileFromTemplate();
            FillZeroForMissingRecordDataTable();
        }

        /// <summary>
        /// An exception thrown in DoWork arrives here in e.Error rather than propagating. On error
        /// the chain stops, and the screen returns to DEFAULT when a reading template is loaded, or
        /// to TEMPLATE_UNLOAD otherwise. On success the grid stage starts.
        /// </summary>
        private void BwgFillMissingData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End");
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SC2120_MeterReading.SetGuiState(SC2120_MeterReading.ReadingTemp != null ? "DEFAULT" : "TEMPLATE_UNLOAD");
                return;
            }
            PrepareDataForDatagridBackgroundOperation();
        }

        /// <summary>
        /// Decodes the profile read into three tables. First it builds LoadProfile_Data with
        /// EntryNo. plus one string column per capture object, named by looking up each OBIS code
        /// in LoadProfile_All_Item_List. Each buffer record then becomes one row, with values
        /// scaled or formatted by the interface class of the matching capture object. Rows are
        /// sorted by entry descending, and each column goes to _DtbDemandEnergy, _DtbPQM or both
        /// according to the item list's LoadProfileType. Finally the date-time column is split into
        /// separate date and time columns.
        /// </summary>
        private void GenerateLoadProfileFromTemplate()
        {
            LoadProfile_Data = new DataTable("LoadProfileData");
            LoadProfile_Data.Columns.Add("EntryNo.", typeof(int));
            int t_entry = Start_Entry;
            int col_i = 1; // for add "EntryNo." 
            // Attribute index 2 holds the capture-object list. Element [1] of each entry carries
            // the OBIS bytes, and the list order fixes the column order for the whole table.
            TemplateValue tv_lp_data = LoadProfileTemplate.AttributeList[2].Value;
            foreach (TemplateValue tv in tv_lp_data.CompositeValue)
            {
                string sObis = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(tv.CompositeValue[1].ByteValue);
                DataRow[] _drObis = LoadProfile_All_Item_List.Select("OBISCode = '" + sObis + "'");
                // At least one match is enough; only the first matching row's ObjectName is used.
                if (_drObis.Count() > 0)
                {
                    string _objectName = _drObis[0]["ObjectName"].ToString();
                    LoadProfile_Data.Columns.Add(_objectName, typeof(string));
                }
                else
                {
                    // Capture objects missing from the item list still get a column, so later
                    // values stay aligned by position.
                    LoadProfile_Data.Columns.Add("WrongOBIS", typeof(string));
                }
            }
            
            // Attribute index 1 is the buffer: one composite per record, whose i-th value belongs
            // to the i-th capture object above.
            TemplateValue tRecordValue = LoadProfileTemplate.AttributeList[1].Value;
            foreach (TemplateValue tvLPData in tRecordValue.CompositeValue)
            {
                DataRow _dr = LoadProfile_Data.NewRow();
                for (int i = 0; i < tvLPData.CompositeValue.Count; i++)
                {
                    // The OBIS code comes from the capture-object list at the same position i, not
                    // from the record. That is why value i is written to column i + col_i, with
                    // column 0 kept for EntryNo.
                    string OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(tv_lp_data.CompositeValue[i].CompositeValue[1].ByteValue);
                    // The interface class used below comes from the template item in the Capture
                    // Object group with this OBIS code, so the reading template must list every
                    // captured object.
                    TemplateItem currentItem = SC2120_MeterReading.ReadingTemp.ItemList
                        .Where(Item => Item.Obis == OBISCode && Item.Group == "Capture Object").FirstOrDefault();
                    if (currentItem == null)
                    {
                        // This return leaves the whole method, not just this record, so later
                        // records, the sort and the table split below are all skipped.
                        MessageBox.Show("Capture object Not found in template", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    TemplateValue td = tvLPData.CompositeValue[i];
                    int currentInterfaceClass = currentItem.InterfaceClass;
                    // Classes 2 and 4 are skipped and their cells stay empty. Class 1 becomes a
                    // flag string, classes 3 and 5 are scaled by a power of ten, and class 8
                    // becomes date-time text. Any other class is left empty. EntryNo. is set only
                    // inside a handled branch.
                    switch (currentInterfaceClass)
                    {
                        case 2:
                        case 4:
                            continue;
                        case 1:
                            _dr[0] = t_entry;
                            // The display value must parse as a byte (0 to 255); ByteValue1toFlag
                            // maps it, together with the OBIS code, to the text stored in the
                            // cell.
                            _dr[i + col_i] = ByteValue1toFlag(byte.Parse(td.DisplayValue), currentItem.Obis);
                            break;
                        case 3:
                            string temp_str;
                            double _value = 0.0;
                            decimal _number = 0.0m;
                            decimal returnValue;
                            // The first element of the item's attribute index 2 is the scaler;
                            // without it the cell is left empty. Example: raw 12345 with scaler -2
                            // gives 12345 × 0.01 = 123.45.
                            if (currentItem.AttributeList[2].Value.CompositeValue.Count > 0)
                            {
                                _value = Convert.ToDouble(currentItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                temp_str = DLMSConvert.ToStringValue(td.ByteValue, td.DataType, td.DataLength, 0);
                                _number = decimal.Parse(temp_str);

                                // Math.Pow returns a double; casting it to decimal keeps the
                                // multiplication in decimal, so a result such as 123.45 carries no
                                // binary rounding.
                                decimal _power1 = (decimal)Math.Pow(10, _value);
                                returnValue = _number * _power1;
                                temp_str = returnValue.ToString();
                                _dr[0] = t_entry;
                                _dr[i + col_i] = temp_str;
                            }
                            break;
                        case 5:
                            // Same scaling as case 3, but the scaler comes from attribute index 3;
                            // raw 250 with scaler 1 becomes 2500.
                            if (currentItem.AttributeList[3].Value.CompositeValue.Count > 0)
                            {
                                _value = Convert.ToDouble(currentItem.AttributeList[3].Value.CompositeValue[0].AnyValue);
                                temp_str = DLMSConvert.ToStringValue(td.ByteValue, td.DataType, td.DataLength, 0);
                                _number = decimal.Parse(temp_str);

                                decimal _power2 = (decimal)Math.Pow(10, _value);
                                returnValue = _number * _power2;
                                temp_str = returnValue.ToString();
                                _dr[0] = t_entry;
                                _dr[i + col_i] = temp_str;
                                continue;
                            }
                            continue;
                        case 8:
                            // The twelve clock bytes are formatted as dd/MM/yyyy HH:mm:ss with
                            // literal slashes. The date/time split and the gap filler later parse
                            // back exactly this text.
                            temp_str = SC2120_MeterReading.ByteValue12ToDateTime(td.ByteValue).ToString("dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US"));
                            _dr[0] = t_entry;
                            _dr[i + col_i] = temp_str;
                            continue;
                        default:
                            continue;
                    }
                }
                // The entry number advances once per record even when every cell was skipped, so
                // numbering follows buffer position.
                t_entry += 1;
                LoadProfile_Data.Rows.Add(_dr.ItemArray);
            }
            // Sorting descending puts the highest entry first. The gap filler expects each row's
            // time to be later than the next row's.
            LoadProfile_Data.DefaultView.Sort = "EntryNo. DESC";
            // ToTable materialises the sorted view, so row indexes used below follow the sort.
            LoadProfile_Data = LoadProfile_Data.DefaultView.ToTable();

            // Both split tables are recreated on each call, replacing the previous run's data.
            _DtbDemandEnergy = new DataTable("DemandEnergy");
            _DtbPQM = new DataTable("PQM");

            #region gen column
            // Column pass. EntryNo. (int) and LoadProfileType go to both tables, and columns
            // unknown to the item list go to both as strings. Demand and Energy go to
            // _DtbDemandEnergy as decimal, with the type kept in Namespace. PQM goes to _DtbPQM as
            // decimal, and ALL goes to both as strings. Any other LoadProfileType value drops the
            // column.
            for (int j = 0; j < LoadProfile_Data.Columns.Count; j++)
            {
                string ColumnName = LoadProfile_Data.Columns[j].ColumnName;
                switch (ColumnName)
                {
                    case "EntryNo.":
                        _DtbDemandEnergy.Columns.Add(LoadProfile_Data.Columns[j].Caption, typeof(int));
                        _DtbPQM.Columns.Add(LoadProfile_Data.Columns[j].Caption, typeof(int));
                        continue;
                    case "LoadProfileType":
                        _DtbDemandEnergy.Columns.Add(LoadProfile_Data.Columns[j].Caption);
                        _DtbPQM.Columns.Add(LoadProfile_Data.Columns[j].Caption);
                        continue;
                }

                // Columns are matched back to the item list by ObjectName, so capture objects
                // sharing a name resolve to the same first match.
                DataRow[] dw = LoadProfile_All_Item_List.Select("ObjectName = '" + ColumnName + "'");
                if (dw.Length <= 0)
                {
                    //no attribute DataGridAtt
                    _DtbDemandEnergy.Columns.Add(LoadProfile_Data.Columns[j].Caption);
                    _DtbPQM.Columns.Add(LoadProfile_Data.Columns[j].Caption);
                    continue;
                }

                switch (dw[0]["LoadProfileType"].ToString())
                {
                    case "Demand":case "Energy":
                        _DtbDemandEnergy.Columns.Add(LoadProfile_Data.Columns[j].Caption, typeof(decimal));
                        // Namespace records on the column itself whether this decimal column is
                        // Demand or Energy.
                        _DtbDemandEnergy.Columns[_DtbDemandEnergy.Columns.Count - 1].Namespace = dw[0]["LoadProfileType"].ToString();
                        break;
                    case "PQM":
                        _DtbPQM.Columns.Add(LoadProfile_Data.Columns[j].Caption, typeof(decimal));
                        break;
                    case "ALL":
                        _DtbDemandEnergy.Columns.Add(LoadProfile_Data.Columns[j].Caption);
                        _DtbPQM.Columns.Add(LoadProfile_Data.Columns[j].Caption);
                        break;
                }

            }
            #endregion gen column

            #region convert to columns that the software can use number to identificate
            // Row pass. Values are appended in the same column order, and by the same routing
            // rules, as the column pass, because Rows.Add assigns an object array by position. Any
            // change to one switch must be mirrored in the other, or values land in the wrong
            // columns.
            for (int i = 0; i < LoadProfile_Data.Rows.Count; i++)
            {
                ArrayList de_dr = new ArrayList();
                ArrayList pqm_dr = new ArrayList();
                for (int j = 0; j < LoadProfile_Data.Columns.Count; j++)
                {
                    string ColumnName = LoadProfile_Data.Columns[j].ColumnName;
                    if (ColumnName == "EntryNo." || ColumnName == "LoadProfileType")
                    {
                        de_dr.Add(LoadProfile_Data.Rows[i][ColumnName].ToString());
                        pqm_dr.Add(LoadProfile_Data.Rows[i][ColumnName].ToString());
                        continue;
                    }

                    DataRow[] dw = LoadProfile_All_Item_List.Select("ObjectName = '" + ColumnName + "'");
                    // Columns with no item-list entry go to both tables, matching the column pass.
                    if (dw.Length <= 0)
                    {
                        //no attribute DataGridAtt
                        de_dr.Add(LoadProfile_Data.Rows[i][ColumnName].ToString());
                        pqm_dr.Add(LoadProfile_Data.Rows[i][ColumnName].ToString());
                        continue;
                    }

                    // A LoadProfileType outside these four values drops the value, just as its
                    // column was dropped.
                    switch (dw[0]["LoadProfileType"].ToString())
                    {
                        case "Demand":case "Energy":
                            de_dr.Add(LoadProfile_Data.Rows[i][ColumnName].ToString());
                            break;
                        case "PQM":
                            pqm_dr.Add(LoadProfile_Data.Rows[i][ColumnName].ToString());
                            break;
                        case "ALL":
                            de_dr.Add(LoadProfile_Data.Rows[i][ColumnName].ToString());
                            pqm_dr.Add(LoadProfile_Data.Rows[i][ColumnName].ToString());
                            break;
                    }

                }
                // Values go in as strings, and the DataTable converts each one to its column's
                // type on insert, for example "123.45" into a decimal column. Both tables get one
                // row per source row.
                _DtbDemandEnergy.Rows.Add(de_dr.ToArray());
                _DtbPQM.Rows.Add(pqm_dr.ToArray());
            }
            #endregion convert to columns that the software can use number to identificate

            //date and time stamp
            #region Date and Time Stamp column
            _DtbDemandEnergy.Columns.Add("datestamp", typeof(string)).SetOrdinal(1);
            _DtbDemandEnergy.Columns["datestamp"].Caption = "Date Stamp";
            _DtbDemandEnergy.Columns.Add("timestamp", typeof(string)).SetOrdinal(2);
            _DtbDemandEnergy.Columns["timestamp"].Caption = "Time Stamp";
            // Each DateTimeStamp value is split at its single space into the date part and a time
            // such as "14:30:00". The table must have a column named DateTimeStamp, taken from the
            // item list's ObjectName for the clock object.
            foreach (DataRow row in _DtbDemandEnergy.Rows)
            {
                string[] _temp = row["DateTimeStamp"].ToString().Split(' ');
                row["datestamp"] = _temp[0].ToString();
                row["timestamp"] = _temp[1].ToString();
            }
            // Removed after the split, so later code sees only the datestamp and timestamp
            // columns.
            if (_DtbDemandEnergy.Columns.Contains("DateTimeStamp"))
            {
                _DtbDemandEnergy.Columns.Remove("DateTimeStamp");
            }

            // The PQM table gets the same date and time columns, split and removal.
            _DtbPQM.Columns.Add("datestamp", typeof(string)).SetOrdinal(1);
            _DtbPQM.Columns["datestamp"].Caption = "Date Stamp";
            _DtbPQM.Columns.Add("timestamp", typeof(string)).SetOrdinal(2);
            _DtbPQM.Columns["timestamp"].Caption = "Time Stamp";
            foreach (DataRow row in _DtbPQM.Rows)
            {
                string[] _temp = row["DateTimeStamp"].ToString().Split(' ');
                row["datestamp"] = _temp[0].ToString();
                row["timestamp"] = _temp[1].ToString();
            }
            if (_DtbPQM.Columns.Contains("DateTimeStamp"))
            {
                _DtbPQM.Columns.Remove("DateTimeStamp");
            }
            #endregion
        }

        /// <summary>
        /// Builds _DtbDemandEnergyFillMissingData and _DtbPQMFillMissingData from the split tables,
        /// inserting a placeholder row for each missing capture period between consecutive rows.
        /// Rows are expected newest first: each row's next row is treated as its earlier neighbour.
        /// Placeholders are generated stepping back Period_Setting minutes until the neighbour's
        /// time is reached. Output is capped at _limit_records_to_fill rows, entry numbers are
        /// reassigned afterwards, and midnight rows can be relabelled as 24:00:00 of the previous
        /// day.
        /// </summary>
        private void FillZeroForMissingRecordDataTable()
        {
            if (_DtbDemandEnergy != null && _DtbDemandEnergy.Rows.Count > 0)
            {
                // Clone copies only the schema, so the filled table starts empty with the same
                // columns and types.
                _DtbDemandEnergyFillMissingData = _DtbDemandEnergy.Clone();

                DataRow So_dr = null;
                DataRow Fill_dr = null;

                DateTime SoDateTime = new DateTime();
                DateTime FillDateTime = new DateTime();
                // A negative step makes AddMinutes walk backward in time from a newer row toward
                // its older neighbour; a 15 minute period gives -15.
                double Add_MinuteInt = Period_Setting * -1;

                string[] _temp_So_date = new string[] { };
                string[] _temp_So_time = new string[] { };
                // Starting values only; each one is overwritten from the parsed stamps before use.
                int So_year = 2020;
                int So_month = 1;
                int So_day = 1;
                int So_hour = 0;
                int So_minute = 0;
                int So_seconds = 0;

                string[] _temp_Fill_date = new string[] { };
                string[] _temp_Fill_time = new string[] { };
                int Fill_year = 2020;
                int Fill_month = 1;
                int Fill_day = 1;
                int Fill_hour = 0;
                int Fill_minute = 0;
                int Fill_seconds = 0;
                
                for (int i = 0; i < _DtbDemandEnergy.Rows.Count; i++)
                {
                    // The cap is checked before each source row, so once it is reached the
                    // remaining older rows are not copied at all.
                    if (_DtbDemandEnergyFillMissingData.Rows.Count >= _limit_records_to_fill)
                    {
                        break;
                    }
                    So_dr = _DtbDemandEnergy.Rows[i];
                    // Date text is dd/MM/yyyy and time text is HH:mm:ss, so index 0 of the date
                    // split is the day and index 2 is the year.
                    _temp_So_date = So_dr["datestamp"].ToString().Split('/');
                    _temp_So_time = So_dr["timestamp"].ToString().Split(':');

                    So_year = int.Parse(_temp_So_date[2]);
                    So_month = int.Parse(_temp_So_date[1]);
                    So_day = int.Parse(_temp_So_date[0]);
                    So_hour = int.Parse(_temp_So_time[0]);
                    So_minute = int.Parse(_temp_So_time[1]);
                    So_seconds = int.Parse(_temp_So_time[2]);
                    SoDateTime = new DateTime(So_year, So_month, So_day, So_hour, So_minute, So_seconds);

                    // Every row except the last has a next row to compare with.
                    if ((i + 1) < _DtbDemandEnergy.Rows.Count)
                    {
                        Fill_dr = _DtbDemandEnergy.Rows[i + 1];
                        _temp_Fill_date = Fill_dr["datestamp"].ToString().Split('/');
                        _temp_Fill_time = Fill_dr["timestamp"].ToString().Split(':');

                        Fill_year = int.Parse(_temp_Fill_date[2]);
                        Fill_month = int.Parse(_temp_Fill_date[1]);
                        Fill_day = int.Parse(_temp_Fill_date[0]);
                        Fill_hour = int.Parse(_temp_Fill_time[0]);
                        Fill_minute = int.Parse(_temp_Fill_time[1]);
                        Fill_seconds = int.Parse(_temp_Fill_time[2]);
                        FillDateTime = new DateTime(Fill_year, Fill_month, Fill_day, Fill_hour, Fill_minute, Fill_seconds);
                    }
                    else
                    {
                        Fill_dr = null;
                    }
                    if (Fill_dr == null)
                    {
                        // The last row has no neighbour, so it is copied once as it is.
                        _DtbDemandEnergyFillMissingData.Rows.Add(So_dr.ItemArray);
                    }
                    else if (SoDateTime > FillDateTime)
                    {
                        // When the older neighbour falls before the fixed cutoff in this
                        // comparison, the current row is copied and no placeholders are generated
                        // for that gap.
                        if (FillDateTime < new DateTime(2021, 1, 1, 0, 0, 0))
                        {
                            _DtbDemandEnergyFillMissingData.Rows.Add(So_dr.ItemArray);
                            continue;
                        }
                        // Worked example with a 15 minute period: current row 10:45, next row
                        // 10:00. The first pass adds the real 10:45 row and clears So_dr. The next
                        // passes add placeholders for 10:30 and 10:15. At 10:00 the condition
                        // fails and the loop ends, leaving the 10:00 row to be handled as the next
                        // source row. Rows exactly one period apart add only the real row.
                        while (SoDateTime > FillDateTime)
                        {
                            if (So_dr != null)
                            {
                                _DtbDemandEnergyFillMissingData.Rows.Add(So_dr.ItemArray);
                            }
                            else
                            {
                                // Placeholder rows use the filled table's schema. Only the cases
                                // below are set; other columns stay DBNull unless zero-filling is
                                // on.
                                So_dr = _DtbDemandEnergyFillMissingData.NewRow(); 
                                foreach (DataColumn dc in So_dr.Table.Columns)
                                {
                                    switch (dc.ColumnName)
                                    {
                                        case "datestamp":
                                            So_dr["datestamp"] = SoDateTime
                                                .ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                                            break;
                                        case "timestamp":
                                            So_dr["timestamp"] = SoDateTime
                                                .ToString("HH:mm:ss", new CultureInfo("en-US"));
                                            break;
                                        case "FlagStatus":
                                            if (_missing_record_flag_follow_previous_event)
                                            {
                                                // Fill_dr is the older neighbour, so a placeholder
                                                // can take that row's flag text instead of the fixed
                                                // missing-record flag.
                                                So_dr["FlagStatus"] = Fill_dr["FlagStatus"].ToString();
                                            }
                                            else
                                            {
                                                So_dr["FlagStatus"] = _MissingRecordFlag;
                                            }
                                            break;
                                        default:
                                            // With zero-filling on, every other column, EntryNo.
                                            // included, is set to 0; the renumbering below
                                            // overwrites EntryNo. anyway.
                                            if (_FillZeroForNoRecordFlag)
                                            {
                                                So_dr[dc.ColumnName] = 0;
                                            }
                                            break;
                                    }
                                }
                                // Rows.Add with the ItemArray inserts a new row holding these
                                // values; the row from NewRow itself stays detached.
                                _DtbDemandEnergyFillMissingData.Rows.Add(So_dr.ItemArray);
                            }
                            SoDateTime = SoDateTime.AddMinutes(Add_MinuteInt);
                            // Clearing So_dr makes every later pass of this loop build a
                            // placeholder instead of repeating the real row.
                            So_dr = null;
                            // The cap is also checked inside the loop, so a long gap stops adding
                            // rows as soon as the limit is reached.
                            if (_DtbDemandEnergyFillMissingData.Rows.Count >= _limit_records_to_fill)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Rows whose time is not later than the next row's, such as equal or
                        // out-of-order stamps, are copied without any gap filling.
                        _DtbDemandEnergyFillMissingData.Rows.Add(So_dr.ItemArray);
                    }
                }
                // Renumbering: the top row gets the highest number and each row below one less.
                // Search-all with 12 filled rows gives 12 down to 1. By-record mode adds the last
                // source row's entry minus 1, so with a smallest source entry of 101 and 12 filled
                // rows the top becomes 112 and the bottom 101.
                int _entry_num = 1;
                if (_DtbDemandEnergyFillMissingData.Rows.Count > 0)
                {
                    _entry_num = _DtbDemandEnergyFillMissingData.Rows.Count;
                    if (cboReadProfileConditionIndex.SelectedIndex == 1)
                    {
                        _entry_num += int.Parse(_DtbDemandEnergy.Rows[_DtbDemandEnergy.Rows.Count - 1]["EntryNo."].ToString()) - 1;
                    }
                    foreach (DataRow dr in _DtbDemandEnergyFillMissingData.Rows)
                    {
                        dr["EntryNo."] = _entry_num;
                        _entry_num--;
                    }
                }
                // AcceptChanges marks every inserted row as unchanged, so the table carries no
                // pending row states onward.
                _DtbDemandEnergyFillMissingData.AcceptChanges();
                // Only the filled demand/energy table is relabelled here; _DtbDemandEnergy keeps
                // its midnight stamps.
                if (_set_lp_data_tab_to_24_hours == true)
                {
                    UpdateFillDataTabTo24Hours(_DtbDemandEnergyFillMissingData);
                }
            }
            else if (_DtbDemandEnergy != null)
            {
                // An existing but empty source table clears the previous run's filled rows.
                _DtbDemandEnergyFillMissingData.Rows.Clear();
            }
            else
            {
                _DtbDemandEnergyFillMissingData = null;
            }

            // The PQM table goes through the same backward walk. The differences are an explicit
            // EntryNo. of 0 in placeholders and zero text shaped like the sample row's decimals.
            if (_DtbPQM != null && _DtbPQM.Rows.Count > 0)
            {
                _DtbPQMFillMissingData = _DtbPQM.Clone();

                DataRow So_dr = null; //source data row
                DataRow Fill_dr = null; //fill data row

                DateTime SoDateTime = new DateTime(); // Time of SourceTable row
                DateTime FillDateTime = new DateTime(); // Time of FillDataTable row
                double Add_MinuteInt = Period_Setting * -1;

                string[] _temp_So_date = new string[] { };
                string[] _temp_So_time = new string[] { };
                int So_year = 2020;
                int So_month = 1;
                int So_day = 1;
                int So_hour = 0;
                int So_minute = 0;
                int So_seconds = 0;

                string[] _temp_Fill_date = new string[] { };
                string[] _temp_Fill_time = new string[] { };
                int Fill_year = 2020;
                int Fill_month = 1;
                int Fill_day = 1;
                int Fill_hour = 0;
                int Fill_minute = 0;
                int Fill_seconds = 0;
                
                for (int i = 0; i < _DtbPQM.Rows.Count; i++)
                {
                    if (_DtbPQMFillMissingData.Rows.Count >= _limit_records_to_fill) {
                        break;
                    }
                    So_dr = _DtbPQM.Rows[i];
                    _temp_So_date = So_dr["datestamp"].ToString().Split('/');
                    _temp_So_time = So_dr["timestamp"].ToString().Split(':');

                    So_year = int.Parse(_temp_So_date[2]);
                    So_month = int.Parse(_temp_So_date[1]);
                    So_day = int.Parse(_temp_So_date[0]);
                    So_hour = int.Parse(_temp_So_time[0]);
                    So_minute = int.Parse(_temp_So_time[1]);
                    So_seconds = int.Parse(_temp_So_time[2]);
                    SoDateTime = new DateTime(So_year, So_month, So_day, So_hour, So_minute, So_seconds);

                    if ((i + 1) < _DtbPQM.Rows.Count)
                    {
                        Fill_dr = _DtbPQM.Rows[i + 1]; // Get next row
                        _temp_Fill_date = Fill_dr["datestamp"].ToString().Split('/');
                        _temp_Fill_time = Fill_dr["timestamp"].ToString().Split(':');

                        Fill_year = int.Parse(_temp_Fill_date[2]);
                        Fill_month = int.Parse(_temp_Fill_date[1]);
                        Fill_day = int.Parse(_temp_Fill_date[0]);
                        Fill_hour = int.Parse(_temp_Fill_time[0]);
                        Fill_minute = int.Parse(_temp_Fill_time[1]);
                        Fill_seconds = int.Parse(_temp_Fill_time[2]);
                        FillDateTime = new DateTime(Fill_year, Fill_month, Fill_day, Fill_hour, Fill_minute, Fill_seconds);
                    }
                    else
                    {
                        Fill_dr = null;
                    }
                    if (Fill_dr == null)
                    {
                        _DtbPQMFillMissingData.Rows.Add(So_dr.ItemArray);
                    }
                    else if (SoDateTime > FillDateTime) // If this time greater than next time.
                    {
                        if (FillDateTime < new DateTime(2021, 1, 1, 0, 0, 0))
                        {
                            _DtbPQMFillMissingData.Rows.Add(So_dr.ItemArray);
                            continue;
                        }
                        while (SoDateTime > FillDateTime)
                        {
                            if (So_dr != null)
                            {
                                _DtbPQMFillMissingData.Rows.Add(So_dr.ItemArray);
                            }
                            else
                            {
                                So_dr = _DtbPQMFillMissingData.NewRow(); //new row for insert to _DtbPQMFillMissingData
                                // Rows[0] is the first row written to the filled table, which is
                                // always a copied source row. It sets the decimal places of the
                                // zero text for each column.
                                DataRow dr_sample = _DtbPQMFillMissingData.Rows[0];
                                foreach (DataColumn dc in So_dr.Table.Columns)
                                {
                                    switch (dc.ColumnName)
                                    {
                                        case "EntryNo.":
                                            // EntryNo. is set here so it never reaches the
                                            // zero-text branch below.
                                            So_dr["EntryNo."] = 0;
                                            break;
                                        case "datestamp":
                                            So_dr["datestamp"] = SoDateTime
                                                .ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                                            break;
                                        case "timestamp":
                                            So_dr["timestamp"] = SoDateTime
                                                .ToString("HH:mm:ss", new CultureInfo("en-US"));
                                            break;
                                        case "FlagStatus":
                                            if (_missing_record_flag_follow_previous_event)
                                            {
                                                So_dr["FlagStatus"] = Fill_dr["FlagStatus"].ToString();
                                            }
                                            else
                                            {
                                                So_dr["FlagStatus"] = _MissingRecordFlag;
                                            }
                                            break;
                                        default:
                                            if (_FillZeroForNoRecordFlag)
                                            {
                                                // The number of digits after the first dot picks the
                                                // zero text. "230" gives "0", "230.5" gives "0.0",
                                                // "49.98" gives "0.00", and three or more digits
                                                // give "0.000". A DBNull sample turns into an empty
                                                // string and gives "0".
                                                string[] str = dr_sample[dc.ColumnName].ToString().Split('.');
                                                int length = 0;
                                                if (str.Length >= 2)
                                                {
                                                    length = str[1].Length;
                                                }
                                                switch (length)
                                                {
                                                    case 0:
                                                        So_dr[dc.ColumnName] = "0";
                                                        break;
                                                    case 1:
                                                        So_dr[dc.ColumnName] = "0.0";
                                                        break;
                                                    case 2:
                                                        So_dr[dc.ColumnName] = "0.00";
                                                        break;
                                                    case 3:
                                                        So_dr[dc.ColumnName] = "0.000";
                                                        break;
                                                    default:
                                                        So_dr[dc.ColumnName] = "0.000";
                                                        break;
                                                }
                                                
                                            }
                                            break;
                                    }
                                }

                                _DtbPQMFillMissingData.Rows.Add(So_dr.ItemArray);
                            }
                            // Same backward step, row clearing and cap check as in the
                            // demand/energy walk.
                            SoDateTime = SoDateTime.AddMinutes(Add_MinuteInt);
                            So_dr = null;
                            if (_DtbPQMFillMissingData.Rows.Count >= _limit_records_to_fill)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        _DtbPQMFillMissingData.Rows.Add(So_dr.ItemArray);
                    }
                }



                // Renumbered the same way as the demand/energy table, from this table's own row
                // count and last source entry.
                int _entry_num = 1;
                if (_DtbPQMFillMissingData.Rows.Count > 0)
                {
                    _entry_num = _DtbPQMFillMissingData.Rows.Count;
                    if (cboReadProfileConditionIndex.SelectedIndex == 1)
                    {
                        _entry_num += int.Parse(_DtbPQM.Rows[_DtbPQM.Rows.Count - 1]["EntryNo."].ToString()) - 1;
                    }
                    foreach (DataRow dr in _DtbPQMFillMissingData.Rows)
                    {
                        dr["EntryNo."] = _entry_num;
                        _entry_num--;
                    }
                }
                _DtbPQMFillMissingData.AcceptChanges();
                
                // Here both the filled table and _DtbPQM itself have their midnight rows
                // relabelled.
                if (_set_lp_data_tab_to_24_hours)
                {
                    UpdateFillDataTabTo24Hours(_DtbPQMFillMissingData);
                    UpdateFillDataTabTo24Hours(_DtbPQM);
                }

            }
            else
            {
                // An empty PQM source clears the previous filled rows; a null source leaves the
                // filled table null.
                if (_DtbPQM != null)
                {
                    _DtbPQMFillMissingData.Rows.Clear();
                }
                else
                {
                    _DtbPQMFillMissingData = null;
                }
            }
        }

        /// <summary>
        /// Relabels each row stamped 00:00:00 as 24:00:00 of the previous day, so midnight closes
        /// the day before. AddDays(-1) handles month and year rollover: a midnight row on the first
        /// of a month becomes 24:00:00 on the last day of the prior month. Null or empty tables are
        /// left alone. The table must have datestamp and timestamp string columns in dd/MM/yyyy and
        /// HH:mm:ss form.
        /// </summary>
        private void UpdateFillDataTabTo24Hours(DataTable SourceTable)
        {
            if (SourceTable == null) return;
            if (SourceTable.Rows.Count < 1) return;
            // The filter matches the timestamp text exactly, so a time such as 00:00:30 is not
            // relabelled.
            string query = string.Format("timestamp='00:00:00'");
            DataRow[] selectedRow = SourceTable.Select(query);
            foreach (DataRow row in selectedRow)
            {
                string[] temp_date = row["datestamp"].ToString().Split('/');
                int year = int.Parse(temp_date[2]);
                int month = int.Parse(temp_date[1]);
                int day = int.Parse(temp_date[0]);
                DateTime dtValue = new DateTime(year, month, day).AddDays(-1);
                row["datestamp"] = dtValue.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                row["timestamp"] = "24:00:00";
            }
            // Commits the edited stamps so the rows carry no pending modified state.
            SourceTable.AcceptChanges();
        }

        /// <summary>
        /// Stage two. The unit and decimal-place combos are read here on the UI thread and stored
        /// in fields before the worker starts. Both decimal-place combos must hold numeric text,
        /// because int.Parse throws before any worker is created.
        /// </summary>
        private void PrepareDataForDatagridBackgroundOperation()
        {
            ShowDefaultDecimalPlaceDemandEnergyWhUnit();
            DemandEnergyOrInstantanous = cboLoadProfile.SelectedIndex;
            kWhOrWh = cboUnitPrimary.SelectedIndex;
            DemandDecimalPlace = int.Parse(comboBoxEditDemandDecimalPlace.Text);
            EnergyDecimalPlace = int.Parse(comboBoxEditEnergyDecimalPlace.Text);
            string msg = "Preparing Data to show on data grid....";
            SC2000_Main.WriteLog(msg);
            BwgPrepareDataForDatagrid = new BackgroundWorker();
            BwgPrepareDataForDatagrid.DoWork += BwgPrepareDataForDatagrid_DoWork;
            BwgPrepareDataForDatagrid.RunWorkerCompleted += BwgPrepareDataForDatagrid_RunWorkerCompleted;
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.SetProressMessage(msg);
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.StartMarqueeProgress();
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.ButtonStopVisible = false;
            SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
            BwgPrepareDataForDatagrid.RunWorkerAsync();
        }

        /// <summary>
        /// kWhOrWh is the unit index captured in PrepareDataForDatagridBackgroundOperation before
        /// this worker started.
        /// </summary>
        private void BwgPrepareDataForDatagrid_DoWork(object sender, DoWorkEventArgs e)
        {
            PrepareDataForDatagridFromBackground(kWhOrWh);
        }

        /// <summary>
        /// On success the grid is shown and stage three starts. On error the chain stops, using the
        /// same screen-state rule as stage one.
        /// </summary>
        private void BwgPrepareDataForDatagrid_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End");
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SC2120_MeterReading.SetGuiState(SC2120_MeterReading.ReadingTemp != null ? "DEFAULT" : "TEMPLATE_UNLOAD");
                return;
            }
            ShowDataGridAfterBackgroundComplete(DemandEnergyOrInstantanous);
            FillterDataGraphBackGroundOperation();
        }

        /// <summary>
        /// Stage three runs only when the graph checkbox is ticked. The radio choices and the date
        /// range, cut to whole days by .Date, are copied into fields before RunWorkerAsync. When
        /// the box is unticked, the pipeline ends here and the reading screen leaves its disabled
        /// state: DEFAULT with a loaded reading template, TEMPLATE_UNLOAD without.
        /// </summary>
        private void FillterDataGraphBackGroundOperation()
        {
            if (checkBoxShowGraph.Checked)
            {
                DemandEnergyOrInstantanous = cboLoadProfile.SelectedIndex;
                RadioDailyChecked = this.radio_Button_Daily;
                RadioWeeklyChecked = this.radio_Button_Weekly;
                RadioMonthlyChecked = this.radio_Button_Monthly;
                RadioYearlyChecked = this.radio_Button_Yearly;
                RadioPeriodChecked = this.radio_Button_Period;
                RadioGraphTypeLoadProfile = this.radio_Button_LoadProfile;
                RadioGraphTypeLoadDuration = this.radio_Button_LoadDuration;
                RadioGraphPatternLine = this.radio_Button_graph_line;
                RadioGraphPatternColumn = this.radio_Button_graph_column;
                DateTimeFromShowGraph = this.dateEditFromShowGraph.DateTime.Date;
                DateTimeToShowGraph = this.dateEditToShowGraph.DateTime.Date;
                string msg = "Preparing Graph Data....";
                SC2000_Main.WriteLog(msg);
                BwgFillterDataGraph = new BackgroundWorker();
                BwgFillterDataGraph.DoWork += BwgFillterDataGraph_DoWork;
                BwgFillterDataGraph.RunWorkerCompleted += BwgFillterDataGraph_RunWorkerCompleted;
                SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.SetProressMessage(msg);
                SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.StartMarqueeProgress();
                SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.ButtonStopVisible = false;
                SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
                BwgFillterDataGraph.RunWorkerAsync();
            }
            else
            {
                if (SC2120_MeterReading.ReadingTemp != null)
                {
                    SC2120_MeterReading.SetGuiState("DEFAULT");
                }
                else
                {
                    SC2120_MeterReading.SetGuiState("TEMPLATE_UNLOAD");
                }
            }
        }

        /// <summary>
        /// The boolean returned for the chosen profile is kept in the FilterDataIsExist field
        /// rather than in e.Result.
        /// </summary>
        private void BwgFillterDataGraph_DoWork(object sender, DoWorkEventArgs e)
        {
            FilterDataIsExist = FilterData_For_DataGraph(DemandEnergyOrInstantanous);
        }
    }
}
