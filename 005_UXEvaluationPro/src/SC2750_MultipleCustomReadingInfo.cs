/*
 * Shows a grid of rows from the multipleread table, where each row can be ticked and can open its
 * reading template in a modal data view. When the grid control loads, the table query runs on a
 * background worker while the top and bottom panels and the grid are disabled and a marquee
 * progress bar is shown. The completion handler binds the fresh table, styles the generated
 * columns and re-arms the select-all box. The "Show Data" button in each row loads that row's
 * template file and hands its path to the main reading screen before opening the popup.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro{
	public partial class SC2750_MultipleCustomReadingInfo : UserControl{
		/// <summary>
		/// Static, so every instance of this control shares one database connection object.
		/// </summary>
		private static DBCommunication DB = new DBCommunication();
		
		/// <summary>
		/// Filled by the worker thread and read only after the worker completes, so the UI never
		/// binds a half-built table.
		/// </summary>
		private DataTable MeterList;

		/// <summary>
		/// A new worker is created on each load, so handlers are attached to that instance only.
		/// </summary>
		private BackgroundWorker BwgLoadMeterList;

		public SC2750_MultipleCustomReadingInfo(){
			InitializeComponent();
		}

		#region Function

		/// <summary>
		/// The panels and grid stay disabled until RunWorkerCompleted re-enables them.
		/// </summary>
		void LoadNewMeterList(){
			pnlTop.Enabled = false;
			pnlBottom.Enabled = false;
			dgcMeterList.Enabled = false;

			prgOperation.Visible = true;
			prgOperation.ButtonStopVisible = true;
			prgOperation.isStop = false;
			prgOperation.StartMarqueeProgress();

			BwgLoadMeterList = new BackgroundWorker();
			BwgLoadMeterList.DoWork += BwgLoadMeterList_DoWork;
			BwgLoadMeterList.RunWorkerCompleted += BwgLoadMeterList_RunWorkerCompleted;
			BwgLoadMeterList.RunWorkerAsync();
		}

		#endregion

		#region Background Worker

		private void BwgLoadMeterList_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e){
			pnlTop.Enabled = true;
			pnlBottom.Enabled = true;
			dgcMeterList.Enabled = true;

			prgOperation.Visible = false;
			prgOperation.StopMarqueeProgress();

			// Clearing the source and the columns before rebinding makes the grid generate its
			// columns again from the new table. SetColumnProperty must come after binding because
			// it styles those generated columns.
			dgcMeterList.DataSource = null;
			dgvMeterList.Columns.Clear();
			dgcMeterList.DataSource = MeterList;
			SetColumnProperty();

			// The handler is detached while the box is reset, so unchecking it does not write 0
			// into every row of the new table.
			chkSelectAll.CheckedChanged -= chkSelectAll_CheckedChanged;
			chkSelectAll.Checked = false;
			chkSelectAll.CheckedChanged += chkSelectAll_CheckedChanged;
			chkSelectAll.Properties.ReadOnly = false;
		}

		private void BwgLoadMeterList_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e){
			// The MySQL user variable @row_number is reset and then incremented per returned row,
			// giving 1, 2, 3 in the "no" column.
			string lv_SqlCommand = @"SET @row_number = 0;SELECT (@row_number:= @row_number + 1) AS 'no', multipleread.meter_name, multipleread.meter_serial, multipleread.last_read_datetime, multipleread.read_status, multipleread.reading_template_file_path  FROM multipleread where template_select > 3 ;";

			MeterList = DB.CustomQuery(lv_SqlCommand);
			// Left empty; its button editor shows "Show Data" through its null text.
			MeterList.Columns.Add("show_data");
			// The tick column for each row holds 1 or 0, matching the check editor's values.
			DataColumn lv_SelectCol = new DataColumn("select", typeof(long));
			lv_SelectCol.DefaultValue = 0L;
			MeterList.Columns.Add(lv_SelectCol);
			// Moving the column to position 0 makes it the leftmost grid column once the grid
			// generates its columns.
			lv_SelectCol.SetOrdinal(0);
		}

		#endregion

		/// <summary>
		/// Every column starts read-only, unfocusable and right-aligned; the switch then widens,
		/// realigns or makes editable only the named fields, so any other field keeps those
		/// defaults.
		/// </summary>
		private void SetColumnProperty(){
			for (int i = 0; i < dgvMeterList.Columns.Count; i++){
				GridColumn lv_Col = dgvMeterList.Columns[i];
				lv_Col.OptionsColumn.ReadOnly = true;
				lv_Col.OptionsColumn.AllowEdit = false;
				lv_Col.OptionsColumn.AllowFocus = false;
				lv_Col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				lv_Col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
				switch (lv_Col.FieldName) {
					case "select":
						lv_Col.OptionsColumn.ReadOnly = false;
						lv_Col.OptionsColumn.AllowEdit = true;
						lv_Col.OptionsColumn.AllowFocus = true;
						lv_Col.Caption = " ";
						lv_Col.MinWidth = 50;
						lv_Col.MaxWidth = 50;
						lv_Col.Width = 50;
						RepositoryItemCheckEdit lv_RepoItemCheckEdit = new RepositoryItemCheckEdit();
						lv_RepoItemCheckEdit.ValueChecked = 1L;
						lv_RepoItemCheckEdit.ValueUnchecked = 0L;
						lv_Col.ColumnEdit = lv_RepoItemCheckEdit;
						break;
					case "no":
						lv_Col.MinWidth = 50;
						lv_Col.MaxWidth = 50;
						lv_Col.Width = 50;
						lv_Col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
						break;
					case "meter_name":
					case "meter_serial":
						lv_Col.MinWidth = 150;
						lv_Col.Width = 150;
						lv_Col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
						break;
					case "last_read_datetime":
						lv_Col.MinWidth = 120;
						lv_Col.Width = 120;
						lv_Col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
						RepositoryItemDateEdit lv_RepositoryDateItem = new RepositoryItemDateEdit();
						// The quotes keep the slashes literal, so a value shows as 05/03/2024
						// 14:07:09 whatever the culture's date separator.
						lv_RepositoryDateItem.DisplayFormat.FormatString = "dd'/'MM'/'yyyy HH:mm:ss";
						lv_RepositoryDateItem.DisplayFormat.FormatType = FormatType.DateTime;
						lv_Col.ColumnEdit = lv_RepositoryDateItem;
						break;
					case "read_status":
						lv_Col.MinWidth = 100;
						lv_Col.Width = 100;
						lv_Col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
						break;
					case "reading_template_file_path":
						lv_Col.MinWidth = 500;
						lv_Col.Width = 500;
						lv_Col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
						break;
					case "show_data":
						lv_Col.Caption = " ";
						lv_Col.OptionsColumn.ReadOnly = false;
						lv_Col.OptionsColumn.AllowEdit = true;
						lv_Col.OptionsColumn.AllowFocus = true;
						lv_Col.MinWidth = 90;
						lv_Col.MaxWidth = 90;
						lv_Col.Width = 90;
						RepositoryItemButtonEdit lv_RepoItemButtonEachRow = new RepositoryItemButtonEdit();
						lv_RepoItemButtonEachRow.AccessibleDescription = "Show Data";
						lv_RepoItemButtonEachRow.AccessibleName = "Show Data";
						lv_RepoItemButtonEachRow.AutoHeight = false;
						lv_RepoItemButtonEachRow.Buttons.Clear();
						lv_RepoItemButtonEachRow.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "Show Data", -1, true, true, false, ImageLocation.MiddleLeft, null, new KeyShortcut(Keys.None), new SerializableAppearanceObject(), "", null, null, true) });
						lv_RepoItemButtonEachRow.ButtonsStyle = BorderStyles.Style3D;
						lv_RepoItemButtonEachRow.Name = "repButtonShowDataEachRow";
						lv_RepoItemButtonEachRow.NullText = "Show Data";
						lv_RepoItemButtonEachRow.NullValuePrompt = "Show Data";
						lv_RepoItemButtonEachRow.NullValuePromptShowForEmptyValue = true;
						lv_RepoItemButtonEachRow.TextEditStyle = TextEditStyles.DisableTextEditor;
						lv_RepoItemButtonEachRow.ButtonClick += new ButtonPressedEventHandler(RepButtonShowDataEachRow_ButtonClick);
						lv_Col.ColumnEdit = lv_RepoItemButtonEachRow;
						break;
				}
			}
		}
		
		private void RepButtonShowDataEachRow_ButtonClick(object sender, ButtonPressedEventArgs e){
			// Uses the focused row, which is the row whose button was clicked because the column
			// allows focus.
			string lv_TemplateName = dgvMeterList.GetFocusedDataRow()["reading_template_file_path"].ToString();
			// An empty path and a file that fails to deserialize both show the same message and
			// stop before the main screen is touched.
			if (lv_TemplateName == "") {
				SMEvaProMessageBox.ShowMessage("2001");
				return;}
			object ob = DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(lv_TemplateName));
			if (ob == null) {
				SMEvaProMessageBox.ShowMessage("2001");
				return;
			}
			// The main reading screen is prepared with the template before it is passed to the
			// modal popup, which blocks until closed.
			SC2000_Main.MainSC.MeterReadingSC.BrowseOperationForMultipleReadMonitoring(lv_TemplateName);
			SC2000_Main.MainSC.MeterReadingSC.VisibleSubScreenForMultipleReadMonitoring();
			SC2000_Main.MainSC.MeterReadingSC.Dock = DockStyle.Fill;
			SC2722_PopupForProfileData lv_SC2722_PopupForProfileData = new SC2722_PopupForProfileData(SC2000_Main.MainSC.MeterReadingSC);
            lv_SC2722_PopupForProfileData.ShowDialog();
		}

		private void chkSelectAll_CheckedChanged(object sender, System.EventArgs e){
			// Writes the box's state to every row, including rows the grid is not showing.
			for (int i = 0; i < MeterList.Rows.Count; i++) {
				MeterList.Rows[i]["select"] = chkSelectAll.Checked;
			}
		}

		#region Form Event

		/// <summary>
		/// Loading starts when the grid control is created, so the list is fetched without a
		/// separate call.
		/// </summary>
		private void dgcMeterList_Load(object sender, System.EventArgs e){
			LoadNewMeterList();
		}

		#endregion
	}
}
