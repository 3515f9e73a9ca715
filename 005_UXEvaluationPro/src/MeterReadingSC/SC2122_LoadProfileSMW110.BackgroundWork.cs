/*
 * Builds the tables and grids behind a load-profile screen and fills time gaps in two
 * interval-record tables: demand/energy and PQM. The gap filler walks each table from newest to
 * oldest record and inserts rows one interval apart between records that are further apart. Each
 * inserted row gets zero values and a missing-record or copied flag, and then every row is
 * renumbered. Display work then runs as a chain of three BackgroundWorkers: grid preparation,
 * graph data filtering and graph loading. Each worker's completion handler starts the next stage
 * and sets the shared GUI state. Small helpers set the record range text boxes, decode a status
 * byte into flag letters and pick a default graph.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {
        /// <summary>
        /// Builds _DtbDemandEnergyFillMissingData from _DtbDemandEnergy and _DtbPQMFillMissingData
        /// from _DtbPQM, using the same algorithm for both. Rows are compared pairwise with their
        /// successor, so the source tables must already be sorted newest first. The datestamp
        /// strings must be dd/MM/yyyy and the timestamp strings HH:mm:ss, or int.Parse and the
        /// DateTime constructor throw.
        /// </summary>
        private void FillZeroForMissingRecordDataTable()
        {
            if (_DtbDemandEnergy != null && _DtbDemandEnergy.Rows.Count > 0)
            {
                // Clone copies only the schema and constraints, so the fill table starts empty
                // with the same columns as the source.
                _DtbDemandEnergyFillMissingData = _DtbDemandEnergy.Clone();

                DataRow row, rowNext;
                DateTime dateTimeRow = new DateTime();
                DateTime dateTimeRowNext = new DateTime();

                // The step is negative because filling moves backwards in time from a newer record
                // towards the older one that follows it in the table.
                double intervalMin = (double)Period_Setting * -1;

                string[] dateRow;
                string[] timeRow;
                int yearRow = 2020;
                int monthRow = 1;
                int dayRow = 1;
                int hourRow = 0;
                int minRow = 0;
                int secRow = 0;

                string[] dateRowNext;
                string[] timeRowNext;
                int yearRowNext = 2020;
                int monthRowNext = 1;
                int dayRowNext = 1;
                int hourRowNext = 0;
                int minRowNext = 0;
                int secRowNext = 0;

                // Each pass parses the current row and looks ahead one row; the current row is
                // always written out before any filler rows that belong below it.
                for (int nRowI = 0; nRowI < _DtbDemandEnergy.Rows.Count; nRowI++)
                {
                    // Stops copying once the fill table reaches _limit_records_to_fill; source
                    // rows beyond that point are dropped from the fill table.
                    if (_DtbDemandEnergyFillMissingData.Rows.Count >= _limit_records_to_fill)
                    {
                        break;
                    }

                    row = _DtbDemandEnergy.Rows[nRowI];
                    // Splits dd/MM/yyyy on '/' and HH:mm:ss on ':', so parts [2], [1] and [0] are
                    // year, month and day.
                    dateRow = row["datestamp"].ToString().Split('/');
                    timeRow = row["timestamp"].ToString().Split(':');
                    yearRow = int.Parse(dateRow[2]);
                    monthRow = int.Parse(dateRow[1]);
                    dayRow = int.Parse(dateRow[0]);
                    hourRow = int.Parse(timeRow[0]);
                    minRow = int.Parse(timeRow[1]);
                    secRow = int.Parse(timeRow[2]);
                    dateTimeRow = new DateTime(yearRow, monthRow, dayRow, hourRow, minRow, secRow);

                    // The last source row has no successor; rowNext is set to null so that it is
                    // copied unchanged.
                    if (nRowI + 1 < _DtbDemandEnergy.Rows.Count)
                    {
                        rowNext = _DtbDemandEnergy.Rows[nRowI + 1];
                        dateRowNext = rowNext["datestamp"].ToString().Split('/');
                        timeRowNext = rowNext["timestamp"].ToString().Split(':');
                        yearRowNext = int.Parse(dateRowNext[2]);
                        monthRowNext = int.Parse(dateRowNext[1]);
                        dayRowNext = int.Parse(dateRowNext[0]);
                        hourRowNext = int.Parse(timeRowNext[0]);
                        minRowNext = int.Parse(timeRowNext[1]);
                        secRowNext = int.Parse(timeRowNext[2]);
                        dateTimeRowNext = new DateTime(yearRowNext, monthRowNext, dayRowNext, hourRowNext, minRowNext, secRowNext);
                    }
                    else
                    {
                        rowNext = null;
                    }

                    if (rowNext == null)
                    {
                        _DtbDemandEnergyFillMissingData.Rows.Add(row.ItemArray);
                    }
                    else
                    {
                        // A gap can only exist when the current record is later than the next one;
                        // equal or ascending timestamps take the plain-copy branch below.
                        if (dateTimeRow > dateTimeRowNext)
                        {
                            // When the older record is dated before 1 January 2021, no filler rows
                            // are made and the current row is copied as is.
                            if (dateTimeRowNext < new DateTime(2021, 1, 1, 0, 0, 0))
                            {
                                _DtbDemandEnergyFillMissingData.Rows.Add(row.ItemArray);
                                continue;
                            }

                            // With Period_Setting 15, a 10:00 row followed by 09:15 writes 10:00,
                            // then fillers at 09:45 and 09:30, and stops at 09:15. The 09:15 row
                            // is copied on the next outer pass. With misaligned times, such as
                            // 10:00 followed by 09:20, the fillers are 09:45 and 09:30, and the
                            // step to 09:15 ends the loop.
                            while (dateTimeRow > dateTimeRowNext)
                            {
                                if (dateTimeRow >= dateTimeRowNext)
                                {
                                    // On the first pass row still holds the real source row; after
                                    // that it is null, so every later pass builds a filler row.
                                    if (row != null)
                                    {
                                        _DtbDemandEnergyFillMissingData.Rows.Add(row.ItemArray);
                                    }
                                    else
                                    {
                                        // NewRow gives a detached row with the fill table's
                                        // schema; only its ItemArray is added, so the row object
                                        // itself is never attached.
                                        row = _DtbDemandEnergyFillMissingData.NewRow();
                                        foreach (DataColumn c in row.Table.Columns)
                                        {
                                            switch (c.ColumnName)
                                            {
                                                case "datestamp":
                                                    row["datestamp"] = dateTimeRow.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                                                    break;
                                                case "timestamp":
                                                    row["timestamp"] = dateTimeRow.ToString("HH':'mm':'ss", new CultureInfo("en-US"));
                                                    break;
                                                case "FlagStatus":
                                                    // When following the previous event, the filler
                                                    // copies the flags of rowNext, the older real record
                                                    // that the gap runs back to.
                                                    if (_missing_record_flag_follow_previous_event)
                                                    {
                                                        row["FlagStatus"] = rowNext["FlagStatus"].ToString();
                                                    }
                                                    else
                                                    {
                                                        row["FlagStatus"] = _MissingRecordFlag;
                                                    }
                                                    break;
                                                case "PEAFlagStatus":
                                                    if (_missing_record_flag_follow_previous_event)
                                                    {
                                                        row["PEAFlagStatus"] = rowNext["PEAFlagStatus"].ToString();
                                                    }
                                                    else
                                                    {
                                                        row["PEAFlagStatus"] = _MissingRecordFlag;
                                                    }
                                                    break;
                                                // Every other column, including EntryNo., is set to
                                                // 0 only when _FillZeroForNoRecordFlag is set;
                                                // otherwise it keeps its default, and EntryNo. is
                                                // rewritten later in any case.
                                                default:
                                                    if (_FillZeroForNoRecordFlag)
                                                    {
                                                        row[c.ColumnName] = 0;
                                                    }
                                                    break;
                                            }
                                        }
                                        _DtbDemandEnergyFillMissingData.Rows.Add(row.ItemArray);
                                    }

                                    // Steps the cursor one interval back, and the loop condition
                                    // is tested again against the older record's time.
                                    dateTimeRow = dateTimeRow.AddMinutes(intervalMin);
                                    // Clearing row makes every later pass of this gap produce a
                                    // filler instead of copying the real row again.
                                    row = null;
                                    // This break leaves only the inner gap loop; the limit check
                                    // at the top of the outer loop then ends the whole walk.
                                    if (_DtbDemandEnergyFillMissingData.Rows.Count >= _limit_records_to_fill)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No gap: the next record is at the same time or later, so the row is
                            // copied unchanged.
                            _DtbDemandEnergyFillMissingData.Rows.Add(row.ItemArray);
                        }
                    }
                }

                // Renumbers every row of the fill table from the top down, because filler rows
                // make the source EntryNo. values no longer contiguous.
                int EntryNumberD = 1;

                if (_DtbDemandEnergyFillMissingData.Rows.Count > 0)
                {
                    EntryNumberD = _DtbDemandEnergyFillMissingData.Rows.Count;

                    // With read condition index 1, numbering is shifted so that the last row keeps
                    // the source's last EntryNo. For example, 5 rows with a last source EntryNo.
                    // of 101 start at 5 + 101 − 1 = 105 and run 105…101. Any other index numbers
                    // them 5…1.
                    if (cboReadProfileConditionIndex.SelectedIndex == 1)
                    {
                        EntryNumberD = EntryNumberD + int.Parse(_DtbDemandEnergy.Rows[_DtbDemandEnergy.Rows.Count - 1]["EntryNo."].ToString()) - 1;
                    }

                    foreach (DataRow entryRow in _DtbDemandEnergyFillMissingData.Rows)
                    {
                        entryRow["EntryNo."] = EntryNumberD;
                        EntryNumberD -= 1;
                    }
                }
                    

                // Commits the added and renumbered rows so that the table carries no pending row
                // states.
                _DtbDemandEnergyFillMissingData.AcceptChanges();

                if (_set_lp_data_tab_to_24_hours)
                {
                    // Only the fill table is converted here; the demand display copies are
                    // converted separately in SetUnitAndDecimalPlaceForDemandEnergyFromBackground.
                    UpdateFillDataTabTo24Hours(_DtbDemandEnergyFillMissingData);
                }
            }
            else if (_DtbDemandEnergy != null)
            {
                // An empty but present source empties the existing fill table instead of replacing
                // it.
                _DtbDemandEnergyFillMissingData.Rows.Clear();
            }
            else
            {
                // A missing source leaves no fill table, and later code reading it must handle
                // null.
                _DtbDemandEnergyFillMissingData = null;
            }           

            // The PQM pass repeats the demand walk above: the same ordering requirement, 2021
            // cutoff, limit and flag rules. Only the zero values given to filler rows differ.
            if (_DtbPQM != null && _DtbPQM.Rows.Count > 0)
            {
                _DtbPQMFillMissingData = _DtbPQM.Clone();

                DataRow row, rowNext;
                DateTime dateTimeRow = new DateTime();
                DateTime dateTimeRowNext = new DateTime();

                double intervalMin = (double)Period_Setting * -1;

                string[] dateRow;
                string[] timeRow;
                int yearRow = 2020;
                int monthRow = 1;
                int dayRow = 1;
                int hourRow = 0;
                int minRow = 0;
                int secRow = 0;

                string[] dateRowNext;
                string[] timeRowNext;
                int yearRowNext = 2020;
                int monthRowNext = 1;
                int dayRowNext = 1;
                int hourRowNext = 0;
                int minRowNext = 0;
                int secRowNext = 0;

                for (int nRowI = 0; nRowI < _DtbPQM.Rows.Count; nRowI++)
                {
                    if (_DtbPQMFillMissingData.Rows.Count >= _limit_records_to_fill)
                    {
                        break;
                    }

                    row = _DtbPQM.Rows[nRowI];
                    dateRow = row["datestamp"].ToString().Split('/');
                    timeRow = row["timestamp"].ToString().Split(':');
                    yearRow = int.Parse(dateRow[2]);
                    monthRow = int.Parse(dateRow[1]);
                    dayRow = int.Parse(dateRow[0]);
                    hourRow = int.Parse(timeRow[0]);
                    minRow = int.Parse(timeRow[1]);
                    secRow = int.Parse(timeRow[2]);
                    dateTimeRow = new DateTime(yearRow, monthRow, dayRow, hourRow, minRow, secRow);

                    if (nRowI + 1 < _DtbPQM.Rows.Count)
                    {
                        rowNext = _DtbPQM.Rows[nRowI + 1];
                        dateRowNext = rowNext["datestamp"].ToString().Split('/');
                        timeRowNext = rowNext["timestamp"].ToString().Split(':');
                        yearRowNext = int.Parse(dateRowNext[2]);
                        monthRowNext = int.Parse(dateRowNext[1]);
                        dayRowNext = int.Parse(dateRowNext[0]);
                        hourRowNext = int.Parse(timeRowNext[0]);
                        minRowNext = int.Parse(timeRowNext[1]);
                        secRowNext = int.Parse(timeRowNext[2]);
                        dateTimeRowNext = new DateTime(yearRowNext, monthRowNext, dayRowNext, hourRowNext, minRowNext, secRowNext);
                    }
                    else
                    {
                        rowNext = null;
                    }

                    if (rowNext == null)
                    {
                        _DtbPQMFillMissingData.Rows.Add(row.ItemArray);
                    }
                    else
                    {
                        if (dateTimeRow > dateTimeRowNext)
                        {
                            // As for demand, gaps whose older record is before 1 January 2021 are
                            // copied without filler rows.
                            if (dateTimeRowNext < new DateTime(2021, 1, 1, 0, 0, 0))
                            {
                                _DtbPQMFillMissingData.Rows.Add(row.ItemArray);
                                continue;
                            }

                            while (dateTimeRow > dateTimeRowNext)
                            {
                                if (dateTimeRow >= dateTimeRowNext)
                                {
                                    if (row != null)
                                    {
                                        _DtbPQMFillMissingData.Rows.Add(row.ItemArray);
                                    }
                                    else
                                    {
                                        row = _DtbPQMFillMissingData.NewRow();
                                        // Rows[0] is always a copied real record, because every
                                        // walk adds the first source row before any filler. Its
                                        // values set the decimal format of the filler zeros.
                                        DataRow RowNewSource = _DtbPQMFillMissingData.Rows[0];
                                        foreach (DataColumn c in row.Table.Columns)
                                        {
                                            switch (c.ColumnName)
                                            {
                                                // EntryNo. gets a temporary 0, which is replaced by
                                                // the renumbering after the walk.
                                                case "EntryNo.":
                                                    row[c.ColumnName] = 0;
                                                    break;
                                                case "datestamp":
                                                    row["datestamp"] = dateTimeRow.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                                                    break;
                                                case "timestamp":
                                                    row["timestamp"] = dateTimeRow.ToString("HH':'mm':'ss", new CultureInfo("en-US"));
                                                    break;
                                                case "FlagStatus":
                                                    if (_missing_record_flag_follow_previous_event)
                                                    {
                                                        row["FlagStatus"] = rowNext["FlagStatus"].ToString();
                                                    }
                                                    else
                                                    {
                                                        row["FlagStatus"] = _MissingRecordFlag;
                                                    }
                                                    break;
                                                case "PEAFlagStatus":
                                                    if (_missing_record_flag_follow_previous_event)
                                                    {
                                                        row["PEAFlagStatus"] = rowNext["PEAFlagStatus"].ToString();
                                                    }
                                                    else
                                                    {
                                                        row["PEAFlagStatus"] = _MissingRecordFlag;
                                                    }
                                                    break;
                                                default:
                                                    if (_FillZeroForNoRecordFlag)
                                                    {
                                                        // Counts the digits after the '.' in the first row's
                                                        // value for the same column, so zeros match the
                                                        // precision the table already shows.
                                                        var dataType = RowNewSource[c.ColumnName].ToString().Split('.');
                                                        int nDot = 0;

                                                        if (dataType.Length >= 2)
                                                        {
                                                            nDot = dataType[1].Length;
                                                        }

                                                        // For example, a first-row value of "230.45" gives
                                                        // nDot 2 and the filler value "0.00". An
                                                        // integer-looking value gives "0", and more than
                                                        // three decimals is capped at "0.000".
                                                        switch (nDot)
                                                        {
                                                            case 0:
                                                                row[c.ColumnName] = "0";
                                                                break;
                                                            case 1:
                                                                row[c.ColumnName] = "0.0";
                                                                break;
                                                            case 2:
                                                                row[c.ColumnName] = "0.00";
                                                                break;
                                                            case 3:
                                                                row[c.ColumnName] = "0.000";
                                                                break;
                                                            default:
                                                                row[c.ColumnName] = "0.000";
                                                                break;
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                        _DtbPQMFillMissingData.Rows.Add(row.ItemArray);
                                    }

                                    dateTimeRow = dateTimeRow.AddMinutes(intervalMin);
                                    row = null;
                                    if (_DtbPQMFillMissingData.Rows.Count >= _limit_records_to_fill)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            _DtbPQMFillMissingData.Rows.Add(row.ItemArray);
                        }
                    }
                }

                // Same top-down numbering as for demand, including the offset from the source's
                // last EntryNo. under read condition index 1.
                int EntryNumberP = 1;

                if (_DtbPQMFillMissingData.Rows.Count > 0)
                {
                    EntryNumberP = _DtbPQMFillMissingData.Rows.Count;

                    if (cboReadProfileConditionIndex.SelectedIndex == 1)
                    {
                        EntryNumberP = EntryNumberP + int.Parse(_DtbPQM.Rows[_DtbPQM.Rows.Count - 1]["EntryNo."].ToString()) - 1;
                    }

                    foreach (DataRow entryRow in _DtbPQMFillMissingData.Rows)
                    {
                        entryRow["EntryNo."] = EntryNumberP;
                        EntryNumberP--;
                    }
                }

                _DtbPQMFillMissingData.AcceptChanges();

                if (_set_lp_data_tab_to_24_hours)
                {
                    // Both the PQM fill table and the PQM source table are converted, because the
                    // grid shows _DtbPQM directly with no display copy.
                    UpdateFillDataTabTo24Hours(_DtbPQMFillMissingData);
                    UpdateFillDataTabTo24Hours(_DtbPQM);
                }
            }
            else if (_DtbPQM != null)
            {
                _DtbPQMFillMissingData.Rows.Clear();
            }
            else
            {
                _DtbPQMFillMissingData = null;
            }
        }

        /// <summary>
        /// Rewrites midnight rows as hour 24 of the previous day, in place. For example, 02/03/2021
        /// 00:00:00 becomes 01/03/2021 24:00:00. Null or empty tables are left untouched.
        /// </summary>
        private void UpdateFillDataTabTo24Hours(DataTable SourceTable)
        {
            if (SourceTable == null)
            {
                return;
            }
            else if (SourceTable.Rows.Count < 1)
            {
                return;
            }

            string FieldNameFixingDataString = String.Format("timestamp='00:00:00'");
            // Select returns an array of matching rows, so changing their timestamp inside the
            // loop does not disturb the iteration. Converted rows no longer match '00:00:00', so a
            // second call on the same table changes nothing.
            foreach (DataRow row in SourceTable.Select(FieldNameFixingDataString))
            {
                var strDay = row["datestamp"].ToString().Split('/');
                int yearx = int.Parse(strDay[2]);
                int monthx = int.Parse(strDay[1]);
                int dayx = int.Parse(strDay[0]);
                // AddDays(-1) handles month and year boundaries; 01/01/2022 becomes 31/12/2021.
                DateTime dateTimeRow = new DateTime(yearx, monthx, dayx);
                dateTimeRow = dateTimeRow.AddDays(-1);
                row["datestamp"] = dateTimeRow.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                row["timestamp"] = "24:00:00";
            }
            // Commits the edits so the converted values are the table's current, unchanged state.
            SourceTable.AcceptChanges();
        }

        /// <summary>
        /// First stage of the display chain. It reads every control value the worker needs into
        /// fields on the UI thread, then disables the GUI and starts the grid worker.
        /// </summary>
        private void PrepareDataForDatagridBackgroundOperation()
        {
            ShowDefaultDecimalPlaceDemandEnergyWhUnit();

            // These fields are read later by the DoWork handler, which must not touch the controls
            // from its own thread.
            DemandEnergyOrPQM = cboLoadProfile.SelectedIndex;
            kWhOrWh = cboUnitPrimary.SelectedIndex;
            // int.Parse throws here, on the UI thread before any worker starts, if a decimal-place
            // box holds non-numeric text.
            DemandDecimalPlace = int.Parse(comboBoxEditDemandDecimalPlace.Text);
            EnergyDecimalPlace = int.Parse(comboBoxEditEnergyDecimalPlace.Text);


            string txt = "Preparing Data to show on data grid....";
            SC2000_Main.WriteLog(txt);
            //Load Data in BG
            BwgPrepareDataForDatagrid = new System.ComponentModel.BackgroundWorker();
            BwgPrepareDataForDatagrid.DoWork += BwgPrepareDataForDatagrid_DoWork;
            BwgPrepareDataForDatagrid.RunWorkerCompleted += BwgPrepareDataForDatagrid_RunWorkerCompleted;
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.SetProressMessage(txt);
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.StartMarqueeProgress();
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.ButtonStopVisible = false;
            SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
            BwgPrepareDataForDatagrid.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread and only builds the display DataTables from the kWhOrWh snapshot.
        /// </summary>
        private void BwgPrepareDataForDatagrid_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            PrepareDataForDatagridFromBackground(kWhOrWh);            
        }

        /// <summary>
        /// RunWorkerCompleted is raised on the synchronization context that was current at
        /// RunWorkerAsync, which is the UI thread when the stage is started from it. Control
        /// updates here are therefore allowed.
        /// </summary>
        private void BwgPrepareDataForDatagrid_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End");

            // An exception thrown in DoWork arrives here as e.Error. The grid and graph stages are
            // then skipped, and the GUI returns to DEFAULT or TEMPLATE_UNLOAD depending on whether
            // a reading template is loaded.
            if (e.Error != null)
            {
                SC2000_Main.WriteLog(e.Error.Message);
                MessageBox.Show(e.Error.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SC2120_MeterReading.SetGuiState(SC2120_MeterReading.ReadingTemp != null ? "DEFAULT" : "TEMPLATE_UNLOAD");
                return;
            }

            // The grids are built first, and only then does the graph stage start, so the graph
            // always follows a successful grid refresh.
            ShowDataGridAfterBackgroundComplete(DemandEnergyOrPQM);

            /////////////--------------------------------Show Graph
            FillterDataGraphBackGroundOperation();
        }

        #region Functions for showing graph data

        /// <summary>
        /// Second stage. When Show Graph is unchecked, the chain ends here and the GUI is
        /// re-enabled instead.
        /// </summary>
        private void FillterDataGraphBackGroundOperation()
        {
            if (checkBoxShowGraph.Checked)
            {
                //Graph load on Background system.
                DemandEnergyOrPQM = cboLoadProfile.SelectedIndex;

                // Copies the graph options into fields so that the DoWork handler and the
                // completion handlers work from one consistent set of choices.
                RadioDailyChecked = radio_Button_Daily;
                RadioWeeklyChecked = radio_Button_Weekly;
                RadioMonthlyChecked = radio_Button_Monthly;
                RadioYearlyChecked = radio_Button_Yearly;
                RadioPeriodChecked = radio_Button_Period;
                RadioGraphTypeLoadProfile = radio_Button_LoadProfile ;
                RadioGraphTypeLoadDuration = radio_Button_LoadDuration;
                RadioGraphPatternLine = radio_Button_graph_line;
                RadioGraphPatternColumn = radio_Button_graph_column;

                // .Date drops the time of day, so the range covers whole days.
                DateTimeFromShowGraph = dateEditFromShowGraph.DateTime.Date;
                DateTimeToShowGraph = dateEditToShowGraph.DateTime.Date;

                string txt = "Preparing Graph Data....";
                SC2000_Main.WriteLog(txt);
                //Load Data in BG
                BwgFillterDataGraph = new System.ComponentModel.BackgroundWorker();
                BwgFillterDataGraph.DoWork += BwgFillterDataGraph_DoWork;
                BwgFillterDataGraph.RunWorkerCompleted += BwgFillterDataGraph_RunWorkerCompleted;
                SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.SetProressMessage(txt);
                SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.StartMarqueeProgress();
                SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.ButtonStopVisible = false;
                SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
                BwgFillterDataGraph.RunWorkerAsync();
            }
            else
            {
                // Same restore rule as the error path: DEFAULT when a reading template is loaded,
                // otherwise TEMPLATE_UNLOAD.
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

        private void BwgFillterDataGraph_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The result is kept in a field because the completion handler decides from it whether
            // a graph can be drawn.
            FilterDataIsExist = FilterData_For_DataGraph(DemandEnergyOrPQM);            
        }

        private void BwgFillterDataGraph_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End");

            // No matching data: the chart panel, the graph-data tab, the peak combo box and the
            // peak grid are all cleared, so no stale graph remains.
            if (!FilterDataIsExist)
            {
                splitContainerControl1.Panel1.Controls.Clear();
                LoadProfileDataGrid_GraphData.ClearAllData();
                xtraTabGraphData.Controls.Clear();
                comboBoxEditPeak.Properties.Items.Clear();
                comboBoxEditPeak.Text = "";
                gridViewPeak.Columns.Clear();
                // The 3012 message is shown only when OKButtonClicked is set, so refreshes not
                // started by it clear the graph silently.
                if (OKButtonClicked)
                {
                    SMEvaProMessageBox.ShowMessage("3012");
                }
                if (SC2120_MeterReading.ReadingTemp != null)
                {
                    SC2120_MeterReading.SetGuiState("DEFAULT");
                }
                else
                {
                    SC2120_MeterReading.SetGuiState("TEMPLATE_UNLOAD");
                }
            }
            else
            {
                // ShowDataGraph runs on the UI thread before the chart is rebuilt off it. The old
                // chart is removed from the panel before the third stage starts.
                ShowDataGraph(DemandEnergyOrPQM);

                splitContainerControl1.Panel1.Controls.Clear();
                LoadGraphBackgroundOperation();                
            }
        }

        /// <summary>
        /// Third stage. It disables the GUI and runs LoadGraph on a new worker.
        /// </summary>
        private void LoadGraphBackgroundOperation()
        {
            string txt = "Loading Graph....";
            SC2000_Main.WriteLog(txt);
            //Load Data in BG
            BwgLoadGraphBackground = new System.ComponentModel.BackgroundWorker();
            BwgLoadGraphBackground.DoWork += BwgLoadGraphBackground_DoWork;
            BwgLoadGraphBackground.RunWorkerCompleted += BwgLoadGraphBackground_RunWorkerCompleted;
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.SetProressMessage(txt);
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.StartMarqueeProgress();
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.ButtonStopVisible = false;
            SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
            BwgLoadGraphBackground.RunWorkerAsync();
        }

        private void BwgLoadGraphBackground_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {            
            LoadGraph(DemandEnergyOrPQM);            
        }

        /// <summary>
        /// Adds the chart built by LoadGraph to the panel and finishes the chain by setting
        /// LoadStatus and the DEFAULT GUI state.
        /// </summary>
        private void BwgLoadGraphBackground_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End");

            // A load-profile graph reuses the existing meathchart as built.
            if (RadioGraphTypeLoadProfile)
            {
                meathchart.SetLegend(true, LegendAlignmentHorizontal.RightOutside, LegendAlignmentVertical.Top, LegendDirection.TopToBottom);
                meathchart.SetSerieCheckBox(true);
                meathchart.Location = new System.Drawing.Point(5, 18);
                splitContainerControl1.Panel1.Controls.Add(meathchart);
                meathchart.SetChartTitle(chartTitle);
                meathchart.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            else
            {
                // A load-duration graph is rebuilt as a new MEATHCHART from xyDiagram and the
                // series of the previous chart. LoadDuration is set, and only the first series is
                // checked in the legend.
                ArrayList ListSeries = new ArrayList();
                ListSeries = meathchart.GetAllSeries();

                meathchart = new MEATHCHART(xyDiagram, ListSeries);
                meathchart.SetLegend(true, LegendAlignmentHorizontal.RightOutside, LegendAlignmentVertical.Top, LegendDirection.TopToBottom);
                meathchart.LoadDuration = true;
                meathchart.SetSerieCheckBox(true);
                meathchart.Location = new System.Drawing.Point(5, 18);
                splitContainerControl1.Panel1.Controls.Add(meathchart);
                meathchart.SetChartTitle(chartTitle);
                meathchart.Dock = System.Windows.Forms.DockStyle.Fill;
                meathchart.CheckSerieInLegend(0, true);
            }

            // The grid's duration flag reads the radio control directly rather than the snapshot
            // taken in FillterDataGraphBackGroundOperation.
            LoadProfileDataGrid_GraphData.LoadDurationFlag = radioButtonLoadDuration.Checked;
            LoadProfileDataGrid_GraphData.SetHeaderCaption();

            ShowItemInComboboxPeaek(DemandEnergyOrPQM);

            CheckBoxSeriesInLegend(DemandEnergyOrPQM);

            // LoadStatus 1 is set only on this path, after the graph is in place.
            LoadStatus = 1;

            SC2120_MeterReading.SetGuiState("DEFAULT");
        }
        #endregion

        //Show Data In Difference TabPage
        #region Methods for Prepare and Show DataGrid
        private void PrepareDataForDatagridFromBackground(int KwhOrWh)
        {
            SetUnitAndDecimalPlaceForDemandEnergyFromBackground(KwhOrWh);
        }

        /// <summary>
        /// Rebuilds both data grids with new controls, newest EntryNo. first. A load-profile index
        /// other than 0 or 1 leaves the cleared tabs empty.
        /// </summary>
        private void ShowDataGridAfterBackgroundComplete(int DemandEnergyOrPQM)
        {
            xtraTabAll.Controls.Clear();
            xtraTabFillData.Controls.Clear();
            xtraTabGraphData.Controls.Clear();
            switch (DemandEnergyOrPQM)
            {
                // Demand/energy shows the display copies, which carry the unit scaling and any
                // 24-hour conversion from SetUnitAndDecimalPlaceForDemandEnergyFromBackground.
                case 0:
                    LoadProfileDataGrid_AllData = new SC2220_3_LoadProfileDataGridSMW110();
                    LoadProfileDataGrid_AllData.Dock = System.Windows.Forms.DockStyle.Fill;
                    LoadProfileDataGrid_AllData.MouseOverShowPopup();
                    LoadProfileDataGrid_AllData.ShowDataTable(_DtbDemandEnergyDisplay, "EntryNo. DESC");
                    xtraTabAll.Controls.Add(LoadProfileDataGrid_AllData);

                    LoadProfileDataGrid_FillMissingData = new SC2220_3_LoadProfileDataGridSMW110();
                    LoadProfileDataGrid_FillMissingData.Dock = System.Windows.Forms.DockStyle.Fill;
                    LoadProfileDataGrid_FillMissingData.MouseOverShowPopup();
                    LoadProfileDataGrid_FillMissingData.ShowDataTable(_DtbDemandEnergyDisplayFillMissingData , "EntryNo. DESC");
                    xtraTabFillData.Controls.Add(LoadProfileDataGrid_FillMissingData);
                    break;

                case 1:
                    LoadProfileDataGrid_AllData = new SC2220_3_LoadProfileDataGridSMW110();
                    LoadProfileDataGrid_AllData.MouseOverShowPopup();
                    LoadProfileDataGrid_AllData.Dock = System.Windows.Forms.DockStyle.Fill;
                    // PQM has no display copy; the raw table and its fill table are shown as they
                    // are.
                    LoadProfileDataGrid_AllData.ShowDataTable(_DtbPQM, "EntryNo. DESC");
                    xtraTabAll.Controls.Add(LoadProfileDataGrid_AllData);

                    LoadProfileDataGrid_FillMissingData = new SC2220_3_LoadProfileDataGridSMW110();
                    LoadProfileDataGrid_FillMissingData.Dock = System.Windows.Forms.DockStyle.Fill;
                    LoadProfileDataGrid_FillMissingData.MouseOverShowPopup();
                    LoadProfileDataGrid_FillMissingData.ShowDataTable(_DtbPQMFillMissingData, "EntryNo. DESC");
                    xtraTabFillData.Controls.Add(LoadProfileDataGrid_FillMissingData);
                    break;
            }
        }

        /// <summary>
        /// Builds _DtbDemandEnergyDisplay and _DtbDemandEnergyDisplayFillMissingData from copies,
        /// so the source and fill tables keep their unscaled values.
        /// </summary>
        private void SetUnitAndDecimalPlaceForDemandEnergyFromBackground(int KwhOrWh)
        {
            switch (KwhOrWh)
            {
                case 0:
                    _DtbDemandEnergyDisplay = _DtbDemandEnergy.Copy();
                    foreach (DataColumn column in _DtbDemandEnergyDisplay.Columns)
                    {
                        // Column.Namespace is used as a tag: columns whose namespace contains
                        // "Demand" or "Energy" are scaled, and all other columns are left as they
                        // are.
                        if (column.Namespace.Contains("Demand"))
                        {
                            foreach (DataRow row in _DtbDemandEnergyDisplay.Rows)
                            {
                                // Unit index 0 multiplies by 0.001. A stored 12345 becomes 12.345,
                                // which is then passed to TruncateDecimal with DemandDecimalPlace.
                                // Null cells are not skipped in this loop; a cell that
                                // decimal.Parse cannot read throws and reaches the completion
                                // handler as e.Error.
                                decimal dataCal = decimal.Parse(row[column].ToString()) * 0.001m;
                                row[column] = TruncateDecimal(dataCal, DemandDecimalPlace);
                            }
                        }
                        if (column.Namespace.Contains("Energy"))
                        {
                            foreach (DataRow row in _DtbDemandEnergyDisplay.Rows)
                            {
                                decimal dataCal = decimal.Parse(row[column].ToString()) * 0.001m;
                                row[column] = TruncateDecimal(dataCal, EnergyDecimalPlace);
                            }
                        }
                    }

                    // Equal row counts mean the walk copied every source row and added no filler
                    // rows (or was cut off by the limit), so the scaled table is reused by
                    // reference instead of being scaled twice.
                    if (_DtbDemandEnergy.Rows.Count == _DtbDemandEnergyFillMissingData.Rows.Count)
                    {
                        _DtbDemandEnergyDisplayFillMissingData = _DtbDemandEnergyDisplay;
                    }
                    else
                    {
                        _DtbDemandEnergyDisplayFillMissingData = _DtbDemandEnergyFillMissingData.Copy();
                        foreach (DataColumn column in _DtbDemandEnergyDisplayFillMissingData.Columns)
                        {
                            if (column.Namespace.Contains("Demand"))
                            {
                                foreach (DataRow row in _DtbDemandEnergyDisplayFillMissingData.Rows)
                                {
                                    // Filler rows can hold nulls when _FillZeroForNoRecordFlag is
                                    // off, so null cells are skipped here.
                                    if (row.IsNull(column)) continue;
                                    decimal dataCal = decimal.Parse(row[column].ToString()) * 0.001m;
                                    row[column] = TruncateDecimal(dataCal, DemandDecimalPlace);
                                }
                            }
                            if (column.Namespace.Contains("Energy"))
                            {
                                foreach (DataRow row in _DtbDemandEnergyDisplayFillMissingData.Rows)
                                {
                                    if (row.IsNull(column)) continue;
                                    decimal dataCal = decimal.Parse(row[column].ToString()) * 0.001m;
                                    row[column] = TruncateDecimal(dataCal, EnergyDecimalPlace);
                                }
                            }
                        }
                    }
                    break;

                case 1:
                    // Unit index 1 copies both tables without scaling. Any other index leaves the
                    // display tables as they were.
                    _DtbDemandEnergyDisplay = _DtbDemandEnergy.Copy();
                    _DtbDemandEnergyDisplayFillMissingData = _DtbDemandEnergyFillMissingData.Copy();
                    break;
            }

            // When the two display fields share one table, the first call converts it and the
            // second finds no '00:00:00' rows left.
            if (_set_lp_data_tab_to_24_hours)
            {
                UpdateFillDataTabTo24Hours(_DtbDemandEnergyDisplay);
                UpdateFillDataTabTo24Hours(_DtbDemandEnergyDisplayFillMissingData);
            }
        }

        
        #endregion

        /// <summary>
        /// Shows the record range for the selected load profile, unless Search All is checked.
        /// Element [1] is the upper bound, so each array needs at least two elements.
        /// </summary>
        private void UpdateRecordRange(uint[] rangePrimary, uint[] rangeSecondary)
        {
            if (rdoSearchAll.Checked)
            {
                return;
            }

            if (cboLoadProfile.SelectedIndex == 0)
            {
                // An upper bound of 0 leaves the text boxes unchanged.
                if (rangePrimary[1] == 0) return;
                txtFromRecord.Text = rangePrimary[0].ToString();
                txtToRecord.Text = rangePrimary[1].ToString();
            }
            else if (cboLoadProfile.SelectedIndex == 1)
            {
                if (rangeSecondary[1] == 0) return;
                txtFromRecord.Text = rangeSecondary[0].ToString();
                txtToRecord.Text = rangeSecondary[1].ToString();
            }
            else
            {
                // Any other load-profile selection blanks both text boxes.
                txtFromRecord.Text = "";
                txtToRecord.Text = "";
            }
        }

        private void ShowIntervalTime()
        {
            // The interval box is always set to 15, whatever Period_Setting holds.
            txtInterval.Text = "15";
        }

        /// <summary>
        /// Turns a status byte into flag letters joined by '|', using a bit table chosen by the
        /// OBIS code. Unknown codes return an empty string.
        /// </summary>
        private string ByteValue1toFlag(byte flagInByte, string OBISCode)
        {
            string flagStatus = "";
            List<string> flagStatuseList = new List<string>();
            // Left-padding to eight characters makes index 7 the least significant bit and index 0
            // the most significant.
            string flagInBinary = Convert.ToString(flagInByte, 2);
            while (flagInBinary.Length < 8)
            {
                flagInBinary = "0" + flagInBinary;
            }
            switch (OBISCode)
            {
                // For this code, bits 0 to 6 map to T, P, R, C, S, L and D; bit 7 is ignored. For
                // example, 0x05 is 00000101, which sets bits 0 and 2 and gives "T|R".
                case "0.0.96.5.0.255":
                    if (flagInBinary.Substring(7, 1) == "1") flagStatuseList.Add("T");
                    if (flagInBinary.Substring(6, 1) == "1") flagStatuseList.Add("P");
                    if (flagInBinary.Substring(5, 1) == "1") flagStatuseList.Add("R");
                    if (flagInBinary.Substring(4, 1) == "1") flagStatuseList.Add("C");
                    if (flagInBinary.Substring(3, 1) == "1") flagStatuseList.Add("S");
                    if (flagInBinary.Substring(2, 1) == "1") flagStatuseList.Add("L");
                    if (flagInBinary.Substring(1, 1) == "1") flagStatuseList.Add("D");
                    break;

                // For this code, bit 0 is E, bit 1 C, bit 2 R, bit 5 T and bit 7 P; bits 3, 4 and
                // 6 are ignored.
                case "0.0.96.10.2.255":
                    if (flagInBinary.Substring(7, 1) == "1") flagStatuseList.Add("E"); //E
                    if (flagInBinary.Substring(6, 1) == "1") flagStatuseList.Add("C"); //C
                    if (flagInBinary.Substring(5, 1) == "1") flagStatuseList.Add("R"); //R
                    if (flagInBinary.Substring(2, 1) == "1") flagStatuseList.Add("T"); //T
                    if (flagInBinary.Substring(0, 1) == "1") flagStatuseList.Add("P"); //P
                    break;

                default:
                    break;
            }
            // The delimiter goes before every flag except the first, so a single flag has no '|'
            // and no flags give "".
            bool isFirst = true;
            foreach (string singleFlag in flagStatuseList)
            {
                if (!isFirst)
                    flagStatus += "|"; // delimiter
                flagStatus += singleFlag;
                isFirst = false;
            }
            return flagStatus;
        }

        /// <summary>
        /// Checks each period radio button independently, in the order daily, weekly, monthly,
        /// yearly, period, and draws the default graph for each one that is checked.
        /// </summary>
        public void Show_Default_Graph()
        {
            if (radioButtonDaily.Checked)
            {
                Show_Default_Graph_Day();
            }
            if (radioButtonWeekly.Checked)
            {
                Show_Default_Graph_Weekly();
            }
            if (radioButtonMonthly.Checked)
            {
                Show_Default_Graph_Monthly();
            }
            if (radioButtonYearly.Checked)
            {
                Show_Default_Graph_Yearly();
            }
            if (radioButtonPeriod.Checked)
            {
                Show_Default_Graph_Period();
            }
        }

    }
}
