using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace UX_EvaluationPro.MultiProcessSC
{
    /// <summary>
    /// Class for manage state of all process (running or stoped)
    /// </summary>
    public partial class SC2623_PopUpProcessManager : Form
    {
        #region Fields Region

        /// <summary>
        /// Variable use for connect to database
        /// </summary>
        private SMDatabase SMDB;

        /// <summary>
        /// Object use for get list of all process and datetime to running
        /// </summary>
        private DataTable DtbSourceProcessList;

        /// <summary>
        /// Flag use for count all rows in grid
        /// </summary>
        private int countAllRows;

        /// <summary>
        /// Flag use for detect user action Save
        /// </summary>
        private bool clickSave = false;

        #endregion Fields Region

        #region Constructor Region

        /// <summary>
        /// Initial all component to build TH
        /// </summary>
        public SC2623_PopUpProcessManager()
        {
            InitializeComponent();
        }

        #endregion Constructor Region

        #region Property Region

        /// <summary>
        /// Property for Use MultipleLangauge
        /// </summary>
        public static string AssemblyProduct
        {
            get
            {
                // The exe configuration is read again on every access to the property, and the
                // window title comes from the sw_name app setting.
                Configuration cfg = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                KeyValueConfigurationElement softname = cfg.AppSettings.Settings["sw_name"];

                return softname.Value;
            }
        }

        #endregion Property Region

        #region Method Region

        #region Load Event

        /// <summary>
        /// Method use for fill data of all process to running and check them.
        /// </summary>
        public void LoadProcessList()
        {
            // A new table is created here, then replaced by the one that LoadProcessManager
            // returns.
            this.DtbSourceProcessList = new DataTable();
            this.DtbSourceProcessList.Clear();

            //Load all process
            this.DtbSourceProcessList = this.SMDB.LoadProcessManager(DtbSourceProcessList);

            //Set state of process
            DataView dtvProcess = this.DtbSourceProcessList.DefaultView;
            // ToTable makes a new table from the view, and from here on the form keeps only this
            // copy. The grid edits and the Save call both use it, so it must stay the same object
            // between load and save.
            this.DtbSourceProcessList = dtvProcess.ToTable();

            // Bind after the copy so the grid rows are the same DataRow objects that the handlers
            // and Save change.
            this.dgcProcessManager.DataSource = this.DtbSourceProcessList;

            //Count all process
            this.countAllRows = DtbSourceProcessList.Rows.Count;

            //Count all row that is running
            int runningRowCount = DtbSourceProcessList.Select("process_status='true'").Count();

            //Count all row that is stop running
            int stoppedRowCount = this.countAllRows - runningRowCount;

            //Convert count all process to string
            this.lblNumRunningProcess.Text = runningRowCount.ToString();

            //Convert count all process that is stop running to string
            this.lblNumStoppedProcess.Text = stoppedRowCount.ToString();

            //Method use for update count all row that is running and check all process
            UpdateRunningAllProceseeCheckBox(runningRowCount);
        }

        /// <summary>
        /// Method that is run when load this windows to display
        /// </summary>
        /// <param name="sender">Object that is send event</param>
        /// <param name="e">Argument of object send event</param>
        private void SC2623_PopUpProcessManager_Load(object sender, EventArgs e)
        {
            //Get software name from configuration file and show on header windows
            this.Text = SC2623_PopUpProcessManager.AssemblyProduct;

            //Create object for manage connecting database
            this.SMDB = new SMDatabase();

            //Method use for get all process and all datetime to running
            LoadProcessList();
        }

        #endregion Load Event

        /// <summary>
        /// Event when click button save
        /// </summary>
        /// <param name="sender">Object that is send event</param>
        /// <param name="e">Argument of object send event</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //Change cursor to waiting
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            //Method use for update change state of each process
            this.SMDB.UpdateProcessManager(DtbSourceProcessList);

            //Change cursor to default
            System.Windows.Forms.Cursor.Current = Cursors.Default;

            //Show message Save complete
            SMEvaProMessageBox.ShowMessage("3017");

            //Flag clickSave is true when click save button
            this.clickSave = true;

            // clickSave is set before Close, so FormClosing lets this close go through without
            // asking for confirmation.
            this.Close();

        }

        /// <summary>
        /// Event for check between running or stopped process
        /// </summary>
        private void ValueChange()
        {
            // Only rows whose status matches 'true' are counted. The stopped count is the row
            // count taken at load minus this number, so rows added later are not counted.
            int numRunningProcesee = DtbSourceProcessList.Select("process_status = 'true'").Count();
            lblNumRunningProcess.Text = numRunningProcesee.ToString();
            lblNumStoppedProcess.Text = (this.countAllRows - numRunningProcesee).ToString();

            UpdateRunningAllProceseeCheckBox(numRunningProcesee);
        }

        /// <summary>
        /// Method use for update RunAllProcess checkbox to checked or unchecked or none
        /// </summary>
        /// <param name="RunningRowCount">Count up of all row that running</param>
        private void UpdateRunningAllProceseeCheckBox(int RunningRowCount)
        {
            // Commit any open cell edit first, so the grid and the checkbox state below agree with
            // the table values that were just counted.
            this.dgvProcessManager.CloseEditor();
            //If count of all running process is equal count of all process set RunAllProcess checkbox to checked
            if (RunningRowCount == this.DtbSourceProcessList.Rows.Count)
            {
                // With no rows at all, a count of 0 equals the row count, so an empty list also
                // shows as checked.
                this.chkRunAllProcesee.CheckState = CheckState.Checked;
            }
            else if (RunningRowCount >= 1 && RunningRowCount < this.DtbSourceProcessList.Rows.Count)
            {
                // Some running but not all gives the third state; for example, 3 running of 5 is
                // Indeterminate, 0 of 5 is Unchecked and 5 of 5 is Checked.
                this.chkRunAllProcesee.CheckState = CheckState.Indeterminate;
            }
            else
            {
                this.chkRunAllProcesee.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Event that is run when clicking RunAllProcess checkbox
        /// </summary>
        /// <param name="sender">Object that is send event</param>
        /// <param name="e">Argument of object send event</param>
        private void chkRunningAllProcesee_MouseDown(object sender, MouseEventArgs e)
        {
            // The checkbox is read-only in the designer, so its state changes only here on mouse
            // down. Both unchecked and indeterminate go to checked, so a partly running list is
            // first switched fully on.
            if (this.chkRunAllProcesee.CheckState == CheckState.Unchecked || this.chkRunAllProcesee.CheckState == CheckState.Indeterminate)
            {
                this.chkRunAllProcesee.CheckState = CheckState.Checked;
            }
            else
            {
                this.chkRunAllProcesee.CheckState = CheckState.Unchecked;
            }

            for (int i = 0; i < this.DtbSourceProcessList.Rows.Count; i++)
            {
                // Checked is true only for the Checked state, so every row gets the same value as
                // the box now shows.
                this.DtbSourceProcessList.Rows[i]["process_status"] = this.chkRunAllProcesee.Checked;
            }

            // Recount from the table after the bulk change so the labels and the three-state box
            // match the rows.
            ValueChange();
        }

        /// <summary>
        /// Event for check cick save button and show message when cancel
        /// </summary>
        /// <param name="sender">Object that is send event</param>
        /// <param name="e">Argument of object send event</param>
        private void SC2623_PopUpProcessManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The && stops the confirmation from showing after a save. It only asks when nothing
            // was saved, and answering No keeps the window open.
            if (this.clickSave == false && SMEvaProMessageBox.ShowMessage("4022") == DialogResult.No)
            {
                e.Cancel = true;
            }

            // Reset on every close attempt, so a window kept open after a cancel will ask again
            // the next time it closes.
            this.clickSave = false;
        }
        #endregion Method Region

        /// <summary>
        /// Get current select row
        /// </summary>
        private DataRow currentRow
        {
            get
            {
                // The focused row of the grid view; the button handlers read the group and status
                // of the clicked row from it.
                return this.dgvProcessManager.GetDataRow(this.dgvProcessManager.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Event when clicking button running to stop
        /// </summary>
        /// <param name="sender">Object that is send event</param>
        /// <param name="e">Argument of object send event</param>
        private void repositoryStatusRunning_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //เพื่อใช้ดูว่าใน row นี้ค่าเป็นอะไรอยู่
            DataRow[] SelectedRow = new DataRow[1] { this.currentRow };

            //Get data of meter grouo from current row
            string meter_grp = this.currentRow["process_group"].ToString();

            //Get data of status from current row
            bool process_status = Convert.ToBoolean(this.currentRow["process_status"]);

            //Check that process status change
            if (process_status == true)
            {
                //Get row of each process from object that ask data of all process
                DataRow subRow = this.DtbSourceProcessList.Select("process_group = '" + meter_grp.Replace("'", "''") + "'")[0];

                //Get index of process in object that ask data
                int indexRow = this.DtbSourceProcessList.Rows.IndexOf(subRow);

                //Set status of process to stoped
                this.DtbSourceProcessList.Rows[indexRow]["process_status"] = false;

                //Method use for change color text and count up of running and stoped process
                ValueChange();
            }
            else if (process_status == false)
            {
                //Get row of each process from object that ask data of all process
                DataRow subRow = this.DtbSourceProcessList.Select("process_group = '" + meter_grp.Replace("'", "''") + "'")[0];

                //Get index of process in object that ask data
                int indexRow = this.DtbSourceProcessList.Rows.IndexOf(subRow);

                //Set status of process to running
                this.DtbSourceProcessList.Rows[indexRow]["process_status"] = true;

                //Method use for change color text and count up of running and stoped process
                ValueChange();
            }
        }

        /// <summary>
        /// Event when clicking button stop to start
        /// </summary>
        /// <param name="sender">Object that is send event</param>
        /// <param name="e">Argument of object send event</param>
        private void repositoryStatusStopped_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //เพื่อใช้ดูว่าใน row นี้ค่าเป็นอะไรอยู่
            DataRow[] SelectedRow = new DataRow[1] { this.currentRow };

            //Get data of meter grouo from current row
            string meter_grp = this.currentRow["process_group"].ToString();

            //Get data of status from current row
            bool process_status = Convert.ToBoolean(this.currentRow["process_status"]);

            //Check that process status change
            if (process_status == true)
            {
                //Get row of each process from object that ask data of all process
                DataRow subRow = this.DtbSourceProcessList.Select("process_group = '" + meter_grp.Replace("'", "''") + "'")[0];

                //Get index of process in object that ask data
                int indexRow = this.DtbSourceProcessList.Rows.IndexOf(subRow);

                //Set status of process to stoped
                this.DtbSourceProcessList.Rows[indexRow]["process_status"] = false;

                //Method use for change color text and count up of running and stoped process
                ValueChange();
            }
            else if (process_status == false)
            {
                //Get row of each process from object that ask data of all process
                DataRow subRow = this.DtbSourceProcessList.Select("process_group = '" + meter_grp.Replace("'", "''") + "'")[0];

                //Get index of process in object that ask data
                int indexRow = this.DtbSourceProcessList.Rows.IndexOf(subRow);

                //Set status of process to running
                this.DtbSourceProcessList.Rows[indexRow]["process_status"] = true;

                //Method use for change color text and count up of running and stoped process
                ValueChange();
            }
        }

        /// <summary>
        /// Event that customize cell of status
        /// </summary>
        /// <param name="sender">Object that is send event</param>
        /// <param name="e">Argument of object send event</param>
        private void dgvProcessManager_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // display is always true, so the inner check below matches the outer one, and the
            // editor depends only on the row status.
            bool display = true;
            GridView View = sender as GridView;
            
            if(e.Column.FieldName == "process_status")
            {
                // The editor is picked for each row from its current status, because the column
                // default is always the Running editor.
                bool isRunning = Convert.ToBoolean(View.GetRowCellValue(e.RowHandle, "process_status"));

                if (isRunning == true)
                {
                    if (isRunning == display)
                    {
                        // Running rows get the green Running button, whose click handler sets the
                        // row to stopped.
                        e.RepositoryItem = this.repositoryStatusRunning;
                    }
                }
                else
                {
                    // Stopped rows get the red Stopped button, so the next ValueChange and redraw
                    // show the toggled state.
                    e.RepositoryItem = this.repositoryStatusStopped;
                }
            }

        }
    }
}
