/*
 * Shows the time-of-use tariff for three day types and lets the user edit a list of special days,
 * working on copies of the values held in TouReportMain.Instance.Config. The constructor builds
 * the controls, then fills the tariff text and rate combos and copies the config's special-day
 * table into a local DataTable, and finally locks the form for viewing. Edit unlocks the controls.
 * Add, Insert and Remove change only the local table and clear the isSave flag. Save writes the
 * two rates and the table back to the config and persists it. Cancel reloads everything from the
 * config after asking, and closing the form also asks while isSave is false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Collections.Generic;

using DevExpress.XtraGrid.Views.Grid;

namespace TOU_Report
{
    public class TouCalendar : Form
    {
        /// <summary>
        /// These rate strings are the display text and also the combo items. Index 0 of a rate
        /// combo is Off-Peak and index 1 is Holiday, and btnSave_Click maps the index back to a
        /// rate from that order.
        /// </summary>
        public const string RATE_1 = "Peak";
        public const string RATE_2 = "Off-Peak";
        public const string RATE_3 = "Holiday";
        /// <summary>
        /// These day-type strings are both combo items and grid text. btnAdd_Click and
        /// btnInsert_Click map them back to DayTypeID by comparing strings, so a renamed constant
        /// changes that mapping too.
        /// </summary>
        public const string DAY_TYPE_1 = "Day Type 1";
        public const string DAY_TYPE_2 = "Day Type 2";
        public const string DAY_TYPE_3 = "Day Type 3";

        /// <summary>
        /// btnAdd_Click and btnInsert_Click refuse to add a row once the local table already holds
        /// this many rows.
        /// </summary>
        public const int MAX_SPECIALDAYS = 100;

        /// <summary>
        /// Working copy of the config's special-day table and the grid's data source. Nothing
        /// reaches the config until btnSave_Click runs.
        /// </summary>
        private DataTable DtbSpecialDay;
        /// <summary>
        /// True while there are no unsaved changes. List edits clear it, and so do rate-combo
        /// changes made while btnEdit is disabled. Save and a confirmed Cancel set it again, and
        /// Cancel and FormClosing read it.
        /// </summary>
        private bool isSave = true;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ComboBoxEdit cboDayTypeSpecialDay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpSpecialDaySetting;
        private System.Windows.Forms.Panel pnlSpecialDaySetting;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.LabelControl lblDateSpecialDay;
        private DevExpress.XtraEditors.DateEdit dpkDate;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private DevExpress.XtraEditors.LabelControl lblRate;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.CheckEdit chkEveryYear;
        private DevExpress.XtraGrid.GridControl dgcSpecialDay;
        public GridView dgvSpecialDay;
        private DevExpress.XtraGrid.Columns.GridColumn col_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_every_year;
        private DevExpress.XtraGrid.Columns.GridColumn col_day_type;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEveryYearRepo;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cboDayType3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit cboDayType2;
        private DevExpress.XtraEditors.LabelControl lblDaytype1;

        // public TouCalendar()
        public TouCalendar()
        {
            // InitializeComponent must run first because every Init method writes to the controls
            // it creates. InitDayType runs while btnEdit is still enabled, so its SelectedIndex
            // changes do not clear isSave.
            InitializeComponent();
            InitTouTariff();
            InitDayType();
            InitSpecialDatePicker();
            InitSpecialdayList();

            SetEditState(false);
        }

        // InitTouCalendar
        private void InitTouTariff()
        {
            // rate initial value from switch time list so inital for every day type
            TouRate lastRate = TouRate.Rate_1;
            // lastRate is declared outside this loop. If a day type has an empty SwitchTimeList,
            // lastRate keeps the rate left over from the previous day type.
            foreach (DayType dayType in TouReportMain.Instance.Config.DayTypeList)
            {
                string dayTypeData = "";
                int iLastSwitchTime = dayType.SwitchTimeList.Count;
                // start of switch time index
                for (int iSwitchTime = 0; iSwitchTime < iLastSwitchTime; iSwitchTime++)
                {
                    //start of switch time list index
                    SwitchTime switchTime = dayType.SwitchTimeList[iSwitchTime];
                    lastRate = switchTime.Rate;

                    // set rate from next switch time if exist
                    SwitchTime nextSwitchTime = null;
                    // Each entry's range ends where the next entry starts. The last entry has no
                    // next one and takes the end-of-day label instead.
                    if (iSwitchTime + 1 < iLastSwitchTime)
                        nextSwitchTime = dayType.SwitchTimeList[iSwitchTime + 1];

                    // set rate text for set textbox display
                    string rateText = RATE_1;
                    switch (lastRate)
                    {
                        case TouRate.Rate_2:
                            rateText = RATE_2;
                            break;
                        case TouRate.Rate_3:
                            rateText = RATE_3;
                            break;
                        default:
                            rateText = RATE_1;
                            break;
                    }

                    // set day type text for display
                    if (nextSwitchTime != null)
                    {
                        // Each entry that has a successor appends one line made of its start, the
                        // next start and the rate name. Two entries therefore give one such line
                        // plus a final line that ends at the end-of-day label.
                        dayTypeData += String.Format("{0:hh\\:mm}-{1:hh\\:mm} {2}\r\n", switchTime.Start, nextSwitchTime.Start, rateText);
                    }
                    else
                    {
                        // if switch time got one time but not all day
                        if (iLastSwitchTime == 1)
                        {
                            // With a single entry, the text is only a rate name: Holiday for
                            // Rate_3 and Off-Peak for any other rate, including Rate_1.
                            dayTypeData = lastRate == TouRate.Rate_3 ? RATE_3 : RATE_2;
                        }
                        else
                        {
                            // Is24thHour in the config decides whether the end of the day is
                            // written as 24:00 or 00:00.
                            string strLastTime = TouReportMain.Instance.Config.Is24thHour ? "24:00" : "00:00";
                            dayTypeData += String.Format("{0:hh\\:mm}-{1} {2}", switchTime.Start, strLastTime, rateText);
                        }
                    }
                }

                // set value to textbox
                switch (dayType.Id)
                {
                    // Only Day Type 1 gets the built text. For types 2 and 3 the combo value set
                    // here is replaced next by InitDayType, which sets SelectedIndex from the
                    // first switch time, so that index is what the combo finally shows.
                    case 1:
                        lblDaytype1.Text = dayTypeData;
                        break;
                    case 2:
                        cboDayType2.EditValue = lastRate == TouRate.Rate_3 ? 1 : 0;
                        break;
                    case 3:
                        cboDayType3.EditValue = lastRate == TouRate.Rate_3 ? 1 : 0;
                        break;
                }
            }
        }

        // InitDayType
        private void InitDayType()
        {
            // Day Type 2,3
            cboDayType2.Properties.Items.Clear();
            // The items are cleared first because Cancel calls this method again, and without
            // clearing it would append duplicate items.
            cboDayType3.Properties.Items.Clear();
            cboDayTypeSpecialDay.Properties.Items.Clear();
            string[] rateItems = new string[] { RATE_2, RATE_3 };
            cboDayType2.Properties.Items.AddRange(rateItems);
            cboDayType2.Properties.DropDownRows = rateItems.Length;

            // set value from day type
            var dayType2 = TouReportMain.Instance.Config.DayTypeList.Where(d => d.Id == (int)DayTypeID.type2).FirstOrDefault();
            // Index 1 (Holiday) is chosen when the first switch time's rate is Rate_3, otherwise
            // index 0 (Off-Peak).
            cboDayType2.SelectedIndex = dayType2.SwitchTimeList[0].Rate == TouRate.Rate_3 ? 1 : 0;

            cboDayType3.Properties.Items.AddRange(rateItems);
            cboDayType3.Properties.DropDownRows = rateItems.Length;

            // set value from day type
            var dayType3 = TouReportMain.Instance.Config.DayTypeList.Where(d => d.Id == (int)DayTypeID.type3).FirstOrDefault();
            cboDayType3.SelectedIndex = dayType3.SwitchTimeList[0].Rate == TouRate.Rate_3 ? 1 : 0;

            // Special Day
            string[] dayTypes = new string[] { DAY_TYPE_2, DAY_TYPE_3 };
            cboDayTypeSpecialDay.Properties.Items.AddRange(dayTypes);
            // New special days default to Day Type 3, the second item.
            cboDayTypeSpecialDay.SelectedIndex = 1;
            cboDayTypeSpecialDay.Properties.DropDownRows = dayTypes.Length;
        }

        // InitSpecialDatePicker
        private void InitSpecialDatePicker()
        {
            dpkDate.DateTime = DateTime.Today;
        }

        // InitSpecialdayList
        private void InitSpecialdayList()
        {
            // Copy keeps edits out of the config until Save. Cancel calls this again to throw away
            // the local edits.
            DtbSpecialDay = TouReportMain.Instance.Config.DtbSpecialDay.Copy();
            dgcSpecialDay.DataSource = DtbSpecialDay;
        }
        // EndInitTouCalendar

        // btnAdd_Click
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Builds the local table on demand if it does not exist yet.
            if (DtbSpecialDay == null)
                InitSpecialdayList();

            if (DtbSpecialDay.Rows.Count >= MAX_SPECIALDAYS)
            {
                UxMessageBox.Show(MSG.U1002, MAX_SPECIALDAYS, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                return;
            }
            isSave = false;

            // This number is only provisional, because ReOrderSpecialdayNumber renumbers every row
            // after the add.
            var number = DtbSpecialDay.Rows.Count + 1;
            var everyYear = chkEveryYear.Checked;
            // A yearly entry stores the picked day and month followed by the literal text yyyy
            // instead of a year. Duplicate checks compare these strings exactly, so a yearly entry
            // and a dated entry for the same day do not count as duplicates.
            var date = everyYear ?
                dpkDate.DateTime.ToString("dd/MM", CultureInfo.InvariantCulture) + "/yyyy" : dpkDate.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            string tempDayTypeText = cboDayTypeSpecialDay.SelectedItem.ToString().Trim();
            // The special-day combo offers only types 2 and 3, so the type1 fallback is reached
            // only if the item text matches neither constant.
            var dayType = tempDayTypeText == DAY_TYPE_3 ? DayTypeID.type3 : tempDayTypeText == DAY_TYPE_2 ? DayTypeID.type2 : DayTypeID.type1;

            if (CheckDuplicateSpecialDay(date))
            {
                UxMessageBox.Show(MSG.U1003, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                return;
            }

            // The values follow the table's column order: number, date_text, every_year, numeric
            // day type, and day type text.
            DtbSpecialDay.Rows.Add(number, date, everyYear, (int)dayType, tempDayTypeText);
            ReOrderSpecialdayNumber();
            dgvSpecialDay.MoveLast();
        }
        // End btnAdd_Click

        // btnInsert_Click
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (DtbSpecialDay == null)
                InitSpecialdayList();

            if (DtbSpecialDay.Rows.Count >= MAX_SPECIALDAYS)
            {
                UxMessageBox.Show(MSG.U1002, MAX_SPECIALDAYS, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                return;
            }
            isSave = false;

            var index = 0;
            // The new row goes above the focused row. A handle of 0 or below, including no focus,
            // inserts at the top.
            if (dgvSpecialDay.FocusedRowHandle > 0)
                index = dgvSpecialDay.FocusedRowHandle;

            var everyYear = chkEveryYear.Checked;
            var date = everyYear ?
                dpkDate.DateTime.ToString("dd/MM", CultureInfo.InvariantCulture) + "/yyyy" : dpkDate.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            string tempDayTypeText = cboDayTypeSpecialDay.SelectedItem.ToString().Trim();
            var dayType = tempDayTypeText == DAY_TYPE_3 ? DayTypeID.type3 : tempDayTypeText == DAY_TYPE_2 ? DayTypeID.type2 : DayTypeID.type1;

            DataRow newDataRow = DtbSpecialDay.NewRow();
            // -1 is overwritten when ReOrderSpecialdayNumber runs after the insert.
            newDataRow[0] = -1;
            newDataRow[1] = date;
            newDataRow[2] = everyYear;
            newDataRow[3] = (int)dayType;
            newDataRow[4] = tempDayTypeText;

            if (CheckDuplicateSpecialDay(date))
            {
                UxMessageBox.Show(MSG.U1003, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                return;
            }

            // InsertAt shifts the later rows down, so their numbers are stale until they are
            // renumbered.
            DtbSpecialDay.Rows.InsertAt(newDataRow, index);
            ReOrderSpecialdayNumber();
            // The table index is used as the grid row handle. This works because sorting and
            // filtering are turned off for the grid in InitializeComponent.
            dgvSpecialDay.SelectRow(DtbSpecialDay.Rows.IndexOf(newDataRow));
        }
        // End btnInsert_Click

        // btnRemove_Click
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (DtbSpecialDay.Rows.Count > 0)
            {
                isSave = false;
                // The focused row handle is used directly as the table index, for the same reason
                // as in btnInsert_Click.
                DtbSpecialDay.Rows.RemoveAt(dgvSpecialDay.FocusedRowHandle);
                ReOrderSpecialdayNumber();
            }
        }
        // End btnRemove_Click

        // btnRemoveAll_Click
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            if (DtbSpecialDay.Rows.Count > 0)
            {
                isSave = false;
                // Clear leaves no rows behind, so no renumbering is needed.
                DtbSpecialDay.Clear();
            }
        }
        // End btnRemoveAll_Click 

        // ReOrderSpecialdayNumber
        private void ReOrderSpecialdayNumber()
        {
            // Rewrites the numbers as 1..n in table order. For example, removing the second of
            // three rows leaves rows numbered 1 and 2.
            for (int i = 0; i < DtbSpecialDay.Rows.Count; i++)
            {
                DtbSpecialDay.Rows[i]["number"] = i + 1;
            }
        }
        // End ReOrderSpecialdayNumber

        // CheckDuplicateSpecialDay
        private bool CheckDuplicateSpecialDay(string checkDate)
        {
            // A row counts as a duplicate only when its date_text string equals checkDate exactly.
            var isDup = false;
            var dr = DtbSpecialDay.Rows.Cast<DataRow>()
                .Where(r => r.Field<string>("date_text") == checkDate)
                .FirstOrDefault();
            if (dr != null)
                isDup = true;

            return isDup;
        }
        // End CheckDuplicateSpecialDay

        // SetEditState
        private void SetEditState(bool isEditable)
        {
            // Editors are made read-only rather than disabled. Buttons are enabled or disabled,
            // and btnEdit always takes the opposite state to the others, which is how the
            // SelectedIndexChanged handlers tell view mode from edit mode.
            cboDayType2.Properties.ReadOnly = !isEditable;
            cboDayType3.Properties.ReadOnly = !isEditable;
            dpkDate.Properties.ReadOnly = !isEditable;
            chkEveryYear.Properties.ReadOnly = !isEditable;
            cboDayTypeSpecialDay.Properties.ReadOnly = !isEditable;

            btnAdd.Enabled = isEditable;
            btnInsert.Enabled = isEditable;
            btnRemove.Enabled = isEditable;
            btnRemoveAll.Enabled = isEditable;
            btnEdit.Enabled = !isEditable;
            btnSave.Enabled = isEditable;
            btnCancel.Enabled = isEditable;
        }
        // End SetEditState

        private void dpkDate_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A read-only DateEdit can still open its calendar, so this cancels the popup to stop
            // the date from being changed in view mode.
            if (dpkDate.Properties.ReadOnly)
                e.Cancel = true;
        }

        // btnEdit_Click
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            SetEditState(true);
        }
        // End btnEdit_Click

        // btnSave_Click
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Leaving edit mode before updating the config makes later combo events count as
            // view-mode changes, so they do not clear isSave.
            SetEditState(false);

            isSave = true; //UI not change while save and can check close is saved no warning.
            // day type 2
            int dayType2 = cboDayType2.SelectedIndex == 1 ? (int)TouRate.Rate_3 : (int)TouRate.Rate_2;
            TouReportMain.Instance.Config.UpdateRateOfDayType2(dayType2);
            // day type 3
            int dayType3 = cboDayType3.SelectedIndex == 1 ? (int)TouRate.Rate_3 : (int)TouRate.Rate_2;
            TouReportMain.Instance.Config.UpdateRateOfDayType3(dayType3);
            // special day
            TouReportMain.Instance.Config.UpdateSpecialDayTable(DtbSpecialDay);

            TouReportMain.Instance.Config.Save();

            UxMessageBox.Show(MSG.U3004, MessageBoxIcon.Information, MessageBoxButtons.OK);

            SetEditState(false);
            isSave = true; //if call save from this event in stop time again.
        }
        // End btnSave_Click

        // btnCancel_Click
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // If nothing is unsaved, Cancel only leaves edit mode.
            if (!isSave)
            {
                var result = UxMessageBox.Show(MSG.U4002, MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Reloads everything from the config. These calls change the combos while
                    // btnEdit is still disabled, which clears isSave, so SetEditState and isSave =
                    // true have to come after them.
                    InitTouTariff();
                    InitDayType();
                    InitSpecialDatePicker();
                    InitSpecialdayList();

                    SetEditState(false);
                    isSave = true;
                }
                else
                {
                    // Answering No keeps the unsaved edits and stays in edit mode.
                    SetEditState(true);
                }
            }
            else
            {
                SetEditState(false);
            }
        }
        // End btnCancel_click

        // TouCalendar_FormClosing
        private void TouCalendar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isSave)
            {
                var result = UxMessageBox.Show(MSG.U4003, MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                // Answering No cancels the close, so the unsaved edits stay on the form.
                if (result == DialogResult.No)
                    e.Cancel = true;
            }
        }
        // End TouCalendar_FormClosing

        // cboDayType2_SelectedIndexChanged
        private void cboDayType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A disabled btnEdit means the form is in edit mode. Index changes made outside edit
            // mode, such as those during initialization, do not mark the form as unsaved.
            if (!btnEdit.Enabled)
                isSave = false;
        }

        // cboDayType3_SelectedIndexChanged
        private void cboDayType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                isSave = false;
        }

        // Dispose
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. It is disposed only on an explicit
            // dispose, before the base Form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // End Dispose

        #region Windows Form Designer generated code

        // InitializeComponent
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TouCalendar));
            this.cboDayTypeSpecialDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDaytype1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cboDayType2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDayType3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpSpecialDaySetting = new System.Windows.Forms.GroupBox();
            this.dgcSpecialDay = new DevExpress.XtraGrid.GridControl();
            this.dgvSpecialDay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_every_year = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEveryYearRepo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_day_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlSpecialDaySetting = new System.Windows.Forms.Panel();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.lblDateSpecialDay = new DevExpress.XtraEditors.LabelControl();
            this.btnRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.dpkDate = new DevExpress.XtraEditors.DateEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.lblRate = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.chkEveryYear = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayTypeSpecialDay.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayType3.Properties)).BeginInit();
            this.grpSpecialDaySetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcSpecialDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEveryYearRepo)).BeginInit();
            this.pnlSpecialDaySetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpkDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEveryYear.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboDayTypeSpecialDay
            // 
            this.cboDayTypeSpecialDay.EditValue = "";
            this.cboDayTypeSpecialDay.Location = new System.Drawing.Point(96, 31);
            this.cboDayTypeSpecialDay.Margin = new System.Windows.Forms.Padding(4);
            this.cboDayTypeSpecialDay.Name = "cboDayTypeSpecialDay";
            this.cboDayTypeSpecialDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboDayTypeSpecialDay.Properties.Appearance.Options.UseFont = true;
            this.cboDayTypeSpecialDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDayTypeSpecialDay.Properties.DropDownRows = 1;
            this.cboDayTypeSpecialDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDayTypeSpecialDay.Size = new System.Drawing.Size(158, 24);
            this.cboDayTypeSpecialDay.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblDaytype1);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.cboDayType2);
            this.groupBox1.Controls.Add(this.cboDayType3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(558, 146);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "TOU Tariff";
            // 
            // lblDaytype1
            // 
            this.lblDaytype1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDaytype1.Location = new System.Drawing.Point(109, 27);
            this.lblDaytype1.Name = "lblDaytype1";
            this.lblDaytype1.Size = new System.Drawing.Size(156, 47);
            this.lblDaytype1.TabIndex = 100;
            this.lblDaytype1.Text = "Switch Time 1\r\nSwitch Time 2\r\nSwitch Time 3";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(10, 113);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(89, 20);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Text = TouCalendar.DAY_TYPE_3;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(10, 85);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(89, 21);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = TouCalendar.DAY_TYPE_2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Location = new System.Drawing.Point(273, 115);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(122, 16);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "(Sunday and Holiday)";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Location = new System.Drawing.Point(273, 87);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 16);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "(Saturday)";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.Location = new System.Drawing.Point(273, 27);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(102, 16);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "(Monday - Friday)";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(6, 25);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(93, 20);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = TouCalendar.DAY_TYPE_1;
            // 
            // cboDayType2
            // 
            this.cboDayType2.EditValue = "";
            this.cboDayType2.Location = new System.Drawing.Point(107, 83);
            this.cboDayType2.Margin = new System.Windows.Forms.Padding(4);
            this.cboDayType2.Name = "cboDayType2";
            this.cboDayType2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboDayType2.Properties.Appearance.Options.UseFont = true;
            this.cboDayType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDayType2.Properties.DropDownRows = 1;
            this.cboDayType2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDayType2.Size = new System.Drawing.Size(158, 24);
            this.cboDayType2.TabIndex = 6;
            this.cboDayType2.SelectedIndexChanged += new System.EventHandler(this.cboDayType2_SelectedIndexChanged);
            // 
            // cboDayType3
            // 
            this.cboDayType3.EditValue = "";
            this.cboDayType3.Location = new System.Drawing.Point(107, 111);
            this.cboDayType3.Margin = new System.Windows.Forms.Padding(4);
            this.cboDayType3.Name = "cboDayType3";
            this.cboDayType3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboDayType3.Properties.Appearance.Options.UseFont = true;
            this.cboDayType3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDayType3.Properties.DropDownRows = 1;
            this.cboDayType3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDayType3.Size = new System.Drawing.Size(158, 24);
            this.cboDayType3.TabIndex = 6;
            this.cboDayType3.SelectedIndexChanged += new System.EventHandler(this.cboDayType3_SelectedIndexChanged);
            // 
            // grpSpecialDaySetting
            // 
            this.grpSpecialDaySetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSpecialDaySetting.Controls.Add(this.dgcSpecialDay);
            this.grpSpecialDaySetting.Controls.Add(this.pnlSpecialDaySetting);
            this.grpSpecialDaySetting.Location = new System.Drawing.Point(12, 165);
            this.grpSpecialDaySetting.Margin = new System.Windows.Forms.Padding(4);
            this.grpSpecialDaySetting.Name = "grpSpecialDaySetting";
            this.grpSpecialDaySetting.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.grpSpecialDaySetting.Size = new System.Drawing.Size(557, 639);
            this.grpSpecialDaySetting.TabIndex = 36;
            this.grpSpecialDaySetting.TabStop = false;
            this.grpSpecialDaySetting.Text = "Special Days Calendar";
            // 
            // dgcSpecialDay
            // 
            this.dgcSpecialDay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcSpecialDay.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.dgcSpecialDay.Location = new System.Drawing.Point(11, 134);
            this.dgcSpecialDay.MainView = this.dgvSpecialDay;
            this.dgcSpecialDay.Margin = new System.Windows.Forms.Padding(4);
            this.dgcSpecialDay.Name = "dgcSpecialDay";
            this.dgcSpecialDay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEveryYearRepo});
            this.dgcSpecialDay.Size = new System.Drawing.Size(535, 495);
            this.dgcSpecialDay.TabIndex = 99;
            this.dgcSpecialDay.TabStop = false;
            this.dgcSpecialDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSpecialDay});
            // 
            // dgvSpecialDay
            // 
            this.dgvSpecialDay.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvSpecialDay.Appearance.Empty.Options.UseBackColor = true;
            this.dgvSpecialDay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvSpecialDay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number,
            this.col_date,
            this.col_every_year,
            this.col_day_type});
            this.dgvSpecialDay.GridControl = this.dgcSpecialDay;
            this.dgvSpecialDay.Name = "dgvSpecialDay";
            this.dgvSpecialDay.OptionsCustomization.AllowColumnMoving = false;
            this.dgvSpecialDay.OptionsCustomization.AllowFilter = false;
            this.dgvSpecialDay.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvSpecialDay.OptionsCustomization.AllowSort = false;
            this.dgvSpecialDay.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvSpecialDay.OptionsFilter.AllowFilterEditor = false;
            this.dgvSpecialDay.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvSpecialDay.OptionsFilter.AllowMRUFilterList = false;
            this.dgvSpecialDay.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvSpecialDay.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvSpecialDay.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvSpecialDay.OptionsFind.AllowFindPanel = false;
            this.dgvSpecialDay.OptionsFind.ClearFindOnClose = false;
            this.dgvSpecialDay.OptionsFind.HighlightFindResults = false;
            this.dgvSpecialDay.OptionsFind.ShowClearButton = false;
            this.dgvSpecialDay.OptionsFind.ShowCloseButton = false;
            this.dgvSpecialDay.OptionsFind.ShowFindButton = false;
            this.dgvSpecialDay.OptionsHint.ShowCellHints = false;
            this.dgvSpecialDay.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvSpecialDay.OptionsHint.ShowFooterHints = false;
            this.dgvSpecialDay.OptionsMenu.EnableColumnMenu = false;
            this.dgvSpecialDay.OptionsMenu.EnableFooterMenu = false;
            this.dgvSpecialDay.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvSpecialDay.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvSpecialDay.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvSpecialDay.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvSpecialDay.OptionsMenu.ShowSplitItem = false;
            this.dgvSpecialDay.OptionsView.ShowDetailButtons = false;
            this.dgvSpecialDay.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvSpecialDay.OptionsView.ShowGroupedColumns = true;
            this.dgvSpecialDay.OptionsView.ShowGroupPanel = false;
            this.dgvSpecialDay.OptionsView.ShowIndicator = false;
            // 
            // col_number
            // 
            this.col_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.Caption = "No.";
            this.col_number.FieldName = "number";
            this.col_number.MaxWidth = 45;
            this.col_number.MinWidth = 45;
            this.col_number.Name = "col_number";
            this.col_number.OptionsColumn.AllowEdit = false;
            this.col_number.OptionsColumn.AllowFocus = false;
            this.col_number.Visible = true;
            this.col_number.VisibleIndex = 0;
            this.col_number.Width = 45;
            // 
            // col_date
            // 
            this.col_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_date.Caption = "Date";
            this.col_date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.col_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_date.FieldName = "date_text";
            this.col_date.MaxWidth = 100;
            this.col_date.MinWidth = 100;
            this.col_date.Name = "col_date";
            this.col_date.OptionsColumn.AllowEdit = false;
            this.col_date.OptionsColumn.AllowFocus = false;
            this.col_date.Visible = true;
            this.col_date.VisibleIndex = 1;
            this.col_date.Width = 100;
            // 
            // col_every_year
            // 
            this.col_every_year.AppearanceCell.Options.UseTextOptions = true;
            this.col_every_year.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_every_year.AppearanceHeader.Options.UseTextOptions = true;
            this.col_every_year.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_every_year.Caption = "Every Year";
            this.col_every_year.ColumnEdit = this.chkEveryYearRepo;
            this.col_every_year.FieldName = "every_year";
            this.col_every_year.MaxWidth = 80;
            this.col_every_year.MinWidth = 80;
            this.col_every_year.Name = "col_every_year";
            this.col_every_year.OptionsColumn.AllowEdit = false;
            this.col_every_year.OptionsColumn.AllowFocus = false;
            this.col_every_year.Visible = true;
            this.col_every_year.VisibleIndex = 2;
            this.col_every_year.Width = 80;
            // 
            // chkEveryYearRepo
            // 
            this.chkEveryYearRepo.AutoHeight = false;
            this.chkEveryYearRepo.Caption = "Check";
            this.chkEveryYearRepo.Name = "chkEveryYearRepo";
            this.chkEveryYearRepo.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // col_day_type
            // 
            this.col_day_type.AppearanceCell.Options.UseTextOptions = true;
            this.col_day_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_day_type.AppearanceHeader.Options.UseTextOptions = true;
            this.col_day_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_day_type.Caption = "Day Type";
            this.col_day_type.FieldName = "day_type_text";
            this.col_day_type.MinWidth = 100;
            this.col_day_type.Name = "col_day_type";
            this.col_day_type.OptionsColumn.AllowEdit = false;
            this.col_day_type.OptionsColumn.AllowFocus = false;
            this.col_day_type.Visible = true;
            this.col_day_type.VisibleIndex = 3;
            this.col_day_type.Width = 302;
            // 
            // pnlSpecialDaySetting
            // 
            this.pnlSpecialDaySetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSpecialDaySetting.Controls.Add(this.btnInsert);
            this.pnlSpecialDaySetting.Controls.Add(this.lblDateSpecialDay);
            this.pnlSpecialDaySetting.Controls.Add(this.btnRemoveAll);
            this.pnlSpecialDaySetting.Controls.Add(this.dpkDate);
            this.pnlSpecialDaySetting.Controls.Add(this.btnRemove);
            this.pnlSpecialDaySetting.Controls.Add(this.lblRate);
            this.pnlSpecialDaySetting.Controls.Add(this.btnAdd);
            this.pnlSpecialDaySetting.Controls.Add(this.chkEveryYear);
            this.pnlSpecialDaySetting.Controls.Add(this.cboDayTypeSpecialDay);
            this.pnlSpecialDaySetting.Location = new System.Drawing.Point(11, 26);
            this.pnlSpecialDaySetting.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSpecialDaySetting.Name = "pnlSpecialDaySetting";
            this.pnlSpecialDaySetting.Size = new System.Drawing.Size(535, 109);
            this.pnlSpecialDaySetting.TabIndex = 24;
            // 
            // btnInsert
            // 
            this.btnInsert.Appearance.Options.UseTextOptions = true;
            this.btnInsert.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.Location = new System.Drawing.Point(157, 63);
            this.btnInsert.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(90, 37);
            this.btnInsert.TabIndex = 8;
            this.btnInsert.Text = "Insert";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // lblDateSpecialDay
            // 
            this.lblDateSpecialDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDateSpecialDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDateSpecialDay.Location = new System.Drawing.Point(57, 7);
            this.lblDateSpecialDay.Margin = new System.Windows.Forms.Padding(4);
            this.lblDateSpecialDay.Name = "lblDateSpecialDay";
            this.lblDateSpecialDay.Size = new System.Drawing.Size(31, 16);
            this.lblDateSpecialDay.TabIndex = 1;
            this.lblDateSpecialDay.Text = "Date";
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Appearance.Options.UseTextOptions = true;
            this.btnRemoveAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAll.Image")));
            this.btnRemoveAll.Location = new System.Drawing.Point(347, 63);
            this.btnRemoveAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(136, 37);
            this.btnRemoveAll.TabIndex = 10;
            this.btnRemoveAll.Text = "Remove All";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // dpkDate
            // 
            this.dpkDate.EditValue = null;
            this.dpkDate.Location = new System.Drawing.Point(96, 4);
            this.dpkDate.Margin = new System.Windows.Forms.Padding(4);
            this.dpkDate.Name = "dpkDate";
            this.dpkDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkDate.Properties.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkDate.Properties.EditFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkDate.Properties.Mask.EditMask = "dd\'/\'MM\'/\'yyyy";
            this.dpkDate.Size = new System.Drawing.Size(114, 22);
            this.dpkDate.TabIndex = 5;
            this.dpkDate.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.dpkDate_QueryPopUp);
            // 
            // btnRemove
            // 
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(252, 63);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(90, 37);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lblRate
            // 
            this.lblRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRate.Location = new System.Drawing.Point(17, 32);
            this.lblRate.Margin = new System.Windows.Forms.Padding(4);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(71, 22);
            this.lblRate.TabIndex = 4;
            this.lblRate.Text = "Day Type";
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(62, 63);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 37);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkEveryYear
            // 
            this.chkEveryYear.Location = new System.Drawing.Point(218, 5);
            this.chkEveryYear.Margin = new System.Windows.Forms.Padding(4);
            this.chkEveryYear.Name = "chkEveryYear";
            this.chkEveryYear.Properties.AllowFocused = false;
            this.chkEveryYear.Properties.Caption = "Every Year";
            this.chkEveryYear.Size = new System.Drawing.Size(100, 20);
            this.chkEveryYear.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(454, 6);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(115, 69);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.Options.UseTextOptions = true;
            this.btnEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Location = new System.Drawing.Point(218, 6);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEdit.Size = new System.Drawing.Size(115, 69);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(336, 6);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 69);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 806);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(582, 82);
            this.panel1.TabIndex = 5;
            // 
            // TouCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 888);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpSpecialDaySetting);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 2000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 935);
            this.Name = "TouCalendar";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TOU Calendar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TouCalendar_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cboDayTypeSpecialDay.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayType3.Properties)).EndInit();
            this.grpSpecialDaySetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcSpecialDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEveryYearRepo)).EndInit();
            this.pnlSpecialDaySetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpkDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEveryYear.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        // End InitializeComponent
        #endregion
    } // End TouCalendar
}
