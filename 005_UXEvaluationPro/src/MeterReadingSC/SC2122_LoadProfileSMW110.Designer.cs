using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
	public partial class SC2122_LoadProfileSMW110 : UserControl
	{
		/// <summary>
		/// Record masks accept only 1 to 737280; the date panel starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.grpSearchBy = new System.Windows.Forms.GroupBox();
			this.pnlDate = new System.Windows.Forms.Panel();
			this.lblDateTo = new System.Windows.Forms.Label();
			this.timeEditEnd = new DevExpress.XtraEditors.TimeEdit();
			this.timeEditStart = new DevExpress.XtraEditors.TimeEdit();
			this.dateEditRangeFromReadProfile = new DevExpress.XtraEditors.DateEdit();
			this.lblDateFrom = new System.Windows.Forms.Label();
			this.dateEditRangeToReadProfile = new DevExpress.XtraEditors.DateEdit();
			this.cboReadProfileConditionIndex = new DevExpress.XtraEditors.ComboBoxEdit();
			this.pnlRecord = new System.Windows.Forms.Panel();
			this.lblRecordRemark = new System.Windows.Forms.Label();
			this.lblRecordTo = new System.Windows.Forms.Label();
			this.lblRecordFrom = new System.Windows.Forms.Label();
			this.txtToRecord = new DevExpress.XtraEditors.TextEdit();
			this.txtFromRecord = new DevExpress.XtraEditors.TextEdit();
			this.rdoSearchRecordNo = new System.Windows.Forms.RadioButton();
			this.rdoSearchAll = new System.Windows.Forms.RadioButton();
			this.lblDelimiter = new System.Windows.Forms.Label();
			this.cboUnitPrimary = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblUnit = new System.Windows.Forms.Label();
			this.cboDelimiter = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btnExportXLSX = new DevExpress.XtraEditors.SimpleButton();
			this.toolTipShowExportXLSXLabel = new DevExpress.Utils.ToolTipController(this.components);
			this.btnExportCSV = new DevExpress.XtraEditors.SimpleButton();
			this.toolTipShowExportCSVLabel = new DevExpress.Utils.ToolTipController(this.components);
			this.cboLoadProfile = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblLoadProfile = new System.Windows.Forms.Label();
			this.pnlInterval = new System.Windows.Forms.Panel();
			this.lblMinute = new System.Windows.Forms.Label();
			this.lblInterval = new System.Windows.Forms.Label();
			this.txtInterval = new DevExpress.XtraEditors.TextEdit();
			this.checkBoxReadLoadProfileData = new DevExpress.XtraEditors.CheckEdit();
			this.radioReadDemand = new System.Windows.Forms.RadioButton();
			this.radioReadDemandEnergy = new System.Windows.Forms.RadioButton();
			this.radioReadAll = new System.Windows.Forms.RadioButton();
			this.groupBoxDecimalPlace = new System.Windows.Forms.GroupBox();
			this.lblEnergy = new System.Windows.Forms.Label();
			this.comboBoxEditEnergyDecimalPlace = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblDemand = new System.Windows.Forms.Label();
			this.comboBoxEditDemandDecimalPlace = new DevExpress.XtraEditors.ComboBoxEdit();
			this.groupBoxDispLay = new System.Windows.Forms.GroupBox();
			this.comboBoxEditPeak = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblDataSelection = new System.Windows.Forms.Label();
			this.labelPeakReport = new System.Windows.Forms.Label();
			this.panelPeakReport = new System.Windows.Forms.Panel();
			this.gridControlPeak = new DevExpress.XtraGrid.GridControl();
			this.gridViewPeak = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBoxGraphPattern = new System.Windows.Forms.GroupBox();
			this.radioButtonGraphLine = new System.Windows.Forms.RadioButton();
			this.radioButtonGraphColumn = new System.Windows.Forms.RadioButton();
			this.checkBoxShowGraph = new System.Windows.Forms.CheckBox();
			this.groupBoxGroupType = new System.Windows.Forms.GroupBox();
			this.radioButtonLoadProfile = new System.Windows.Forms.RadioButton();
			this.radioButtonLoadDuration = new System.Windows.Forms.RadioButton();
			this.groupBoxDuration = new System.Windows.Forms.GroupBox();
			this.radioButtonPeriod = new System.Windows.Forms.RadioButton();
			this.radioButtonYearly = new System.Windows.Forms.RadioButton();
			this.radioButtonMonthly = new System.Windows.Forms.RadioButton();
			this.radioButtonWeekly = new System.Windows.Forms.RadioButton();
			this.dateEditToShowGraph = new DevExpress.XtraEditors.DateEdit();
			this.dateEditFromShowGraph = new DevExpress.XtraEditors.DateEdit();
			this.radioButtonDaily = new System.Windows.Forms.RadioButton();
			this.lblDurationTo = new System.Windows.Forms.Label();
			this.lblDurationfrom = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.xtraTabControlData = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabAll = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabFillData = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabGraphData = new DevExpress.XtraTab.XtraTabPage();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.grpSearchBy.SuspendLayout();
			this.pnlDate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.timeEditEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditRangeFromReadProfile.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditRangeFromReadProfile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditRangeToReadProfile.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditRangeToReadProfile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboReadProfileConditionIndex.Properties)).BeginInit();
			this.pnlRecord.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtToRecord.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromRecord.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboUnitPrimary.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDelimiter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboLoadProfile.Properties)).BeginInit();
			this.pnlInterval.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtInterval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxReadLoadProfileData.Properties)).BeginInit();
			this.groupBoxDecimalPlace.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEnergyDecimalPlace.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDemandDecimalPlace.Properties)).BeginInit();
			this.groupBoxDispLay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPeak.Properties)).BeginInit();
			this.panelPeakReport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPeak)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPeak)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.panel2.SuspendLayout();
			this.groupBoxGraphPattern.SuspendLayout();
			this.groupBoxGroupType.SuspendLayout();
			this.groupBoxDuration.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateEditToShowGraph.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditToShowGraph.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditFromShowGraph.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditFromShowGraph.Properties)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlData)).BeginInit();
			this.xtraTabControlData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpSearchBy
			// 
			this.grpSearchBy.Controls.Add(this.pnlDate);
			this.grpSearchBy.Controls.Add(this.cboReadProfileConditionIndex);
			this.grpSearchBy.Controls.Add(this.pnlRecord);
			this.grpSearchBy.Location = new System.Drawing.Point(240, 23);
			this.grpSearchBy.Name = "grpSearchBy";
			this.grpSearchBy.Padding = new System.Windows.Forms.Padding(0);
			this.grpSearchBy.Size = new System.Drawing.Size(408, 71);
			this.grpSearchBy.TabIndex = 5;
			this.grpSearchBy.TabStop = false;
			this.grpSearchBy.Text = "Search By";
			// 
			// pnlDate
			// 
			this.pnlDate.Controls.Add(this.lblDateTo);
			this.pnlDate.Controls.Add(this.timeEditEnd);
			this.pnlDate.Controls.Add(this.timeEditStart);
			this.pnlDate.Controls.Add(this.dateEditRangeFromReadProfile);
			this.pnlDate.Controls.Add(this.lblDateFrom);
			this.pnlDate.Controls.Add(this.dateEditRangeToReadProfile);
			this.pnlDate.Location = new System.Drawing.Point(94, 11);
			this.pnlDate.Name = "pnlDate";
			this.pnlDate.Size = new System.Drawing.Size(292, 57);
			this.pnlDate.TabIndex = 3;
			this.pnlDate.Visible = false;
			// 
			// lblDateTo
			// 
			this.lblDateTo.AutoSize = true;
			this.lblDateTo.Location = new System.Drawing.Point(14, 35);
			this.lblDateTo.Name = "lblDateTo";
			this.lblDateTo.Size = new System.Drawing.Size(20, 13);
			this.lblDateTo.TabIndex = 2;
			this.lblDateTo.Text = "To";
			// 
			// timeEditEnd
			// 
			this.timeEditEnd.EditValue = new System.DateTime(2019, 12, 17, 0, 0, 0, 0);
			this.timeEditEnd.Location = new System.Drawing.Point(171, 32);
			this.timeEditEnd.Name = "timeEditEnd";
			this.timeEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeEditEnd.Properties.Mask.EditMask = "HH:mm";
			this.timeEditEnd.Size = new System.Drawing.Size(90, 20);
			this.timeEditEnd.TabIndex = 36;
			this.timeEditEnd.Leave += new System.EventHandler(this.timeEditEnd_Leave);
			// 
			// timeEditStart
			// 
			this.timeEditStart.EditValue = new System.DateTime(2019, 12, 17, 0, 0, 0, 0);
			this.timeEditStart.Location = new System.Drawing.Point(171, 3);
			this.timeEditStart.Name = "timeEditStart";
			this.timeEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeEditStart.Properties.Mask.EditMask = "HH:mm";
			this.timeEditStart.Size = new System.Drawing.Size(90, 20);
			this.timeEditStart.TabIndex = 36;
			this.timeEditStart.Leave += new System.EventHandler(this.timeEditStart_Leave);
			// 
			// dateEditRangeFromReadProfile
			// 
			this.dateEditRangeFromReadProfile.EditValue = null;
			this.dateEditRangeFromReadProfile.Location = new System.Drawing.Point(39, 3);
			this.dateEditRangeFromReadProfile.Name = "dateEditRangeFromReadProfile";
			this.dateEditRangeFromReadProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditRangeFromReadProfile.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditRangeFromReadProfile.Size = new System.Drawing.Size(126, 20);
			this.dateEditRangeFromReadProfile.TabIndex = 3;
			this.dateEditRangeFromReadProfile.Leave += new System.EventHandler(this.dateEditRangeFromReadProfile_Leave);
			// 
			// lblDateFrom
			// 
			this.lblDateFrom.AutoSize = true;
			this.lblDateFrom.Location = new System.Drawing.Point(6, 6);
			this.lblDateFrom.Name = "lblDateFrom";
			this.lblDateFrom.Size = new System.Drawing.Size(30, 13);
			this.lblDateFrom.TabIndex = 2;
			this.lblDateFrom.Text = "From";
			// 
			// dateEditRangeToReadProfile
			// 
			this.dateEditRangeToReadProfile.EditValue = null;
			this.dateEditRangeToReadProfile.Location = new System.Drawing.Point(39, 32);
			this.dateEditRangeToReadProfile.Name = "dateEditRangeToReadProfile";
			this.dateEditRangeToReadProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditRangeToReadProfile.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditRangeToReadProfile.Size = new System.Drawing.Size(126, 20);
			this.dateEditRangeToReadProfile.TabIndex = 1;
			this.dateEditRangeToReadProfile.Leave += new System.EventHandler(this.dateEditRangeToReadProfile_Leave);
			// 
			// cboReadProfileConditionIndex
			// 
			this.cboReadProfileConditionIndex.EditValue = "All";
			this.cboReadProfileConditionIndex.Location = new System.Drawing.Point(9, 16);
			this.cboReadProfileConditionIndex.Name = "cboReadProfileConditionIndex";
			this.cboReadProfileConditionIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboReadProfileConditionIndex.Properties.Appearance.Options.UseFont = true;
			this.cboReadProfileConditionIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboReadProfileConditionIndex.Properties.DropDownRows = 3;
			this.cboReadProfileConditionIndex.Properties.Items.AddRange(new object[] {
            "All",
            "Entry",
            "Date"});
			this.cboReadProfileConditionIndex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboReadProfileConditionIndex.Size = new System.Drawing.Size(80, 20);
			this.cboReadProfileConditionIndex.TabIndex = 6;
			this.cboReadProfileConditionIndex.SelectedIndexChanged += new System.EventHandler(this.cboReadProfileConditionIndex_SelectedIndexChanged);
			// 
			// pnlRecord
			// 
			this.pnlRecord.Controls.Add(this.lblRecordRemark);
			this.pnlRecord.Controls.Add(this.lblRecordTo);
			this.pnlRecord.Controls.Add(this.lblRecordFrom);
			this.pnlRecord.Controls.Add(this.txtToRecord);
			this.pnlRecord.Controls.Add(this.txtFromRecord);
			this.pnlRecord.Location = new System.Drawing.Point(94, 14);
			this.pnlRecord.Name = "pnlRecord";
			this.pnlRecord.Size = new System.Drawing.Size(292, 26);
			this.pnlRecord.TabIndex = 1;
			// 
			// lblRecordRemark
			// 
			this.lblRecordRemark.AutoSize = true;
			this.lblRecordRemark.Location = new System.Drawing.Point(227, 7);
			this.lblRecordRemark.Name = "lblRecordRemark";
			this.lblRecordRemark.Size = new System.Drawing.Size(62, 13);
			this.lblRecordRemark.TabIndex = 2;
			this.lblRecordRemark.Text = "(1~737280)";
			// 
			// lblRecordTo
			// 
			this.lblRecordTo.AutoSize = true;
			this.lblRecordTo.Location = new System.Drawing.Point(122, 7);
			this.lblRecordTo.Name = "lblRecordTo";
			this.lblRecordTo.Size = new System.Drawing.Size(20, 13);
			this.lblRecordTo.TabIndex = 2;
			this.lblRecordTo.Text = "To";
			// 
			// lblRecordFrom
			// 
			this.lblRecordFrom.AutoSize = true;
			this.lblRecordFrom.Location = new System.Drawing.Point(6, 6);
			this.lblRecordFrom.Name = "lblRecordFrom";
			this.lblRecordFrom.Size = new System.Drawing.Size(30, 13);
			this.lblRecordFrom.TabIndex = 2;
			this.lblRecordFrom.Text = "From";
			// 
			// txtToRecord
			// 
			this.txtToRecord.Location = new System.Drawing.Point(145, 3);
			this.txtToRecord.Name = "txtToRecord";
			this.txtToRecord.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9]{2}|[1-9][0-9]{3}|[1-9][0-9]{4}|[1-6][0-9]{5}|[7][0-2][" +
    "0-9]{4}|[7][3][0-6][0-9]{3}|[7][3][7][0-1][0-9]{2}|[7][3][7][2][0-7][0-9]|[7][3][" +
    "7][2][8][0]";
			this.txtToRecord.Properties.Mask.IgnoreMaskBlank = false;
			this.txtToRecord.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtToRecord.Properties.Mask.ShowPlaceHolders = false;
			this.txtToRecord.Size = new System.Drawing.Size(80, 20);
			this.txtToRecord.TabIndex = 0;
			this.txtToRecord.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating);
			// 
			// txtFromRecord
			// 
			this.txtFromRecord.Location = new System.Drawing.Point(39, 3);
			this.txtFromRecord.Name = "txtFromRecord";
			this.txtFromRecord.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9]{2}|[1-9][0-9]{3}|[1-9][0-9]{4}|[1-6][0-9]{5}|[7][0-2][" +
    "0-9]{4}|[7][3][0-6][0-9]{3}|[7][3][7][0-1][0-9]{2}|[7][3][7][2][0-7][0-9]|[7][3][" +
    "7][2][8][0]";
			this.txtFromRecord.Properties.Mask.IgnoreMaskBlank = false;
			this.txtFromRecord.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtFromRecord.Properties.Mask.ShowPlaceHolders = false;
			this.txtFromRecord.Size = new System.Drawing.Size(80, 20);
			this.txtFromRecord.TabIndex = 0;
			this.txtFromRecord.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating);
			// 
			// rdoSearchRecordNo
			// 
			this.rdoSearchRecordNo.AutoSize = true;
			this.rdoSearchRecordNo.Checked = true;
			this.rdoSearchRecordNo.Location = new System.Drawing.Point(568, 4);
			this.rdoSearchRecordNo.Name = "rdoSearchRecordNo";
			this.rdoSearchRecordNo.Size = new System.Drawing.Size(80, 17);
			this.rdoSearchRecordNo.TabIndex = 0;
			this.rdoSearchRecordNo.TabStop = true;
			this.rdoSearchRecordNo.Text = "Record No.";
			this.rdoSearchRecordNo.UseVisualStyleBackColor = true;
			this.rdoSearchRecordNo.Visible = false;
			this.rdoSearchRecordNo.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_CheckedChanged);
			// 
			// rdoSearchAll
			// 
			this.rdoSearchAll.AutoSize = true;
			this.rdoSearchAll.Location = new System.Drawing.Point(523, 4);
			this.rdoSearchAll.Name = "rdoSearchAll";
			this.rdoSearchAll.Size = new System.Drawing.Size(36, 17);
			this.rdoSearchAll.TabIndex = 0;
			this.rdoSearchAll.Text = "All";
			this.rdoSearchAll.UseVisualStyleBackColor = true;
			this.rdoSearchAll.Visible = false;
			this.rdoSearchAll.CheckedChanged += new System.EventHandler(this.rdoSearchAll_CheckedChanged);
			// 
			// lblDelimiter
			// 
			this.lblDelimiter.Location = new System.Drawing.Point(5, 55);
			this.lblDelimiter.Name = "lblDelimiter";
			this.lblDelimiter.Size = new System.Drawing.Size(58, 13);
			this.lblDelimiter.TabIndex = 11;
			this.lblDelimiter.Text = "Delimiters :";
			this.lblDelimiter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboUnitPrimary
			// 
			this.cboUnitPrimary.EditValue = "kWh/kvarh";
			this.cboUnitPrimary.Location = new System.Drawing.Point(69, 22);
			this.cboUnitPrimary.Name = "cboUnitPrimary";
			this.cboUnitPrimary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboUnitPrimary.Properties.DropDownRows = 2;
			this.cboUnitPrimary.Properties.Items.AddRange(new object[] {
            "kWh/kvarh",
            "Wh/varh"});
			this.cboUnitPrimary.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboUnitPrimary.Size = new System.Drawing.Size(75, 20);
			this.cboUnitPrimary.TabIndex = 10;
			this.cboUnitPrimary.SelectedIndexChanged += new System.EventHandler(this.cboUnitPrimary_SelectedIndexChanged);
			// 
			// lblUnit
			// 
			this.lblUnit.Location = new System.Drawing.Point(8, 23);
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Size = new System.Drawing.Size(55, 13);
			this.lblUnit.TabIndex = 11;
			this.lblUnit.Text = "Unit :";
			this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboDelimiter
			// 
			this.cboDelimiter.EditValue = "Comma";
			this.cboDelimiter.Location = new System.Drawing.Point(69, 52);
			this.cboDelimiter.Name = "cboDelimiter";
			this.cboDelimiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboDelimiter.Properties.DropDownRows = 3;
			this.cboDelimiter.Properties.Items.AddRange(new object[] {
            "Comma",
            "Tab",
            "Space"});
			this.cboDelimiter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboDelimiter.Size = new System.Drawing.Size(75, 20);
			this.cboDelimiter.TabIndex = 10;
			// 
			// btnExportXLSX
			// 
			this.btnExportXLSX.Location = new System.Drawing.Point(943, 60);
			this.btnExportXLSX.Name = "btnExportXLSX";
			this.btnExportXLSX.Size = new System.Drawing.Size(94, 32);
			this.btnExportXLSX.TabIndex = 12;
			this.btnExportXLSX.Text = "Export LP (.xlsx)";
			this.btnExportXLSX.ToolTipController = this.toolTipShowExportXLSXLabel;
			this.btnExportXLSX.Click += new System.EventHandler(this.btnExportXLSX_Click);
			// 
			// toolTipShowExportXLSXLabel
			// 
			this.toolTipShowExportXLSXLabel.AutoPopDelay = 2147483647;
			this.toolTipShowExportXLSXLabel.InitialDelay = 1;
			this.toolTipShowExportXLSXLabel.ReshowDelay = 1;
			this.toolTipShowExportXLSXLabel.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
			this.toolTipShowExportXLSXLabel.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
			this.toolTipShowExportXLSXLabel.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipShowExportXLSXLabel_GetActiveObjectInfo);
			// 
			// btnExportCSV
			// 
			this.btnExportCSV.Location = new System.Drawing.Point(943, 16);
			this.btnExportCSV.Name = "btnExportCSV";
			this.btnExportCSV.Size = new System.Drawing.Size(94, 32);
			this.btnExportCSV.TabIndex = 12;
			this.btnExportCSV.Text = "Export LP (.csv)";
			this.btnExportCSV.ToolTipController = this.toolTipShowExportCSVLabel;
			this.btnExportCSV.Click += new System.EventHandler(this.btnExportCSV_Click);
			// 
			// toolTipShowExportCSVLabel
			// 
			this.toolTipShowExportCSVLabel.AutoPopDelay = 2147483647;
			this.toolTipShowExportCSVLabel.InitialDelay = 1;
			this.toolTipShowExportCSVLabel.ReshowDelay = 1;
			this.toolTipShowExportCSVLabel.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
			this.toolTipShowExportCSVLabel.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
			this.toolTipShowExportCSVLabel.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipShowExportCSVLabel_GetActiveObjectInfo);
			// 
			// cboLoadProfile
			// 
			this.cboLoadProfile.EditValue = "Demand & Energy";
			this.cboLoadProfile.Location = new System.Drawing.Point(72, 29);
			this.cboLoadProfile.Name = "cboLoadProfile";
			this.cboLoadProfile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboLoadProfile.Properties.Appearance.Options.UseFont = true;
			this.cboLoadProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboLoadProfile.Properties.DropDownRows = 2;
			this.cboLoadProfile.Properties.Items.AddRange(new object[] {
            "Demand & Energy",
            "PQM"});
			this.cboLoadProfile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboLoadProfile.Size = new System.Drawing.Size(108, 20);
			this.cboLoadProfile.TabIndex = 4;
			this.cboLoadProfile.SelectedIndexChanged += new System.EventHandler(this.cboLoadProfile_SelectedIndexChanged);
			this.cboLoadProfile.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cboLoadProfile_EditValueChanging);
			// 
			// lblLoadProfile
			// 
			this.lblLoadProfile.AutoSize = true;
			this.lblLoadProfile.Location = new System.Drawing.Point(0, 33);
			this.lblLoadProfile.Margin = new System.Windows.Forms.Padding(0);
			this.lblLoadProfile.Name = "lblLoadProfile";
			this.lblLoadProfile.Size = new System.Drawing.Size(63, 13);
			this.lblLoadProfile.TabIndex = 6;
			this.lblLoadProfile.Text = "Load Profile";
			this.lblLoadProfile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlInterval
			// 
			this.pnlInterval.Controls.Add(this.lblMinute);
			this.pnlInterval.Controls.Add(this.lblLoadProfile);
			this.pnlInterval.Controls.Add(this.lblInterval);
			this.pnlInterval.Controls.Add(this.cboLoadProfile);
			this.pnlInterval.Controls.Add(this.txtInterval);
			this.pnlInterval.Location = new System.Drawing.Point(5, 33);
			this.pnlInterval.Name = "pnlInterval";
			this.pnlInterval.Padding = new System.Windows.Forms.Padding(5);
			this.pnlInterval.Size = new System.Drawing.Size(233, 60);
			this.pnlInterval.TabIndex = 1;
			// 
			// lblMinute
			// 
			this.lblMinute.AutoSize = true;
			this.lblMinute.Location = new System.Drawing.Point(201, 33);
			this.lblMinute.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblMinute.Name = "lblMinute";
			this.lblMinute.Size = new System.Drawing.Size(33, 13);
			this.lblMinute.TabIndex = 2;
			this.lblMinute.Text = "(Min.)";
			// 
			// lblInterval
			// 
			this.lblInterval.AutoSize = true;
			this.lblInterval.Location = new System.Drawing.Point(168, 11);
			this.lblInterval.Name = "lblInterval";
			this.lblInterval.Size = new System.Drawing.Size(42, 13);
			this.lblInterval.TabIndex = 2;
			this.lblInterval.Text = "Interval";
			// 
			// txtInterval
			// 
			this.txtInterval.EditValue = "15";
			this.txtInterval.Enabled = false;
			this.txtInterval.Location = new System.Drawing.Point(181, 29);
			this.txtInterval.Name = "txtInterval";
			this.txtInterval.Properties.ReadOnly = true;
			this.txtInterval.Size = new System.Drawing.Size(20, 20);
			this.txtInterval.TabIndex = 0;
			// 
			// checkBoxReadLoadProfileData
			// 
			this.checkBoxReadLoadProfileData.Location = new System.Drawing.Point(8, 11);
			this.checkBoxReadLoadProfileData.Name = "checkBoxReadLoadProfileData";
			this.checkBoxReadLoadProfileData.Properties.Caption = "Read Load Profile Data";
			this.checkBoxReadLoadProfileData.Size = new System.Drawing.Size(229, 19);
			this.checkBoxReadLoadProfileData.TabIndex = 13;
			this.checkBoxReadLoadProfileData.CheckedChanged += new System.EventHandler(this.checkBoxReadLoadProfileData_CheckedChanged);
			// 
			// radioReadDemand
			// 
			this.radioReadDemand.AutoSize = true;
			this.radioReadDemand.Location = new System.Drawing.Point(249, 4);
			this.radioReadDemand.Name = "radioReadDemand";
			this.radioReadDemand.Size = new System.Drawing.Size(65, 17);
			this.radioReadDemand.TabIndex = 0;
			this.radioReadDemand.Text = "Demand";
			this.radioReadDemand.UseVisualStyleBackColor = true;
			this.radioReadDemand.CheckedChanged += new System.EventHandler(this.rdoSearchAll_CheckedChanged);
			// 
			// radioReadDemandEnergy
			// 
			this.radioReadDemandEnergy.AutoSize = true;
			this.radioReadDemandEnergy.Location = new System.Drawing.Point(332, 4);
			this.radioReadDemandEnergy.Name = "radioReadDemandEnergy";
			this.radioReadDemandEnergy.Size = new System.Drawing.Size(114, 18);
			this.radioReadDemandEnergy.TabIndex = 0;
			this.radioReadDemandEnergy.Text = "Demand && Energy";
			this.radioReadDemandEnergy.UseCompatibleTextRendering = true;
			this.radioReadDemandEnergy.UseVisualStyleBackColor = true;
			this.radioReadDemandEnergy.CheckedChanged += new System.EventHandler(this.rdoSearchAll_CheckedChanged);
			// 
			// radioReadAll
			// 
			this.radioReadAll.AutoSize = true;
			this.radioReadAll.Location = new System.Drawing.Point(463, 4);
			this.radioReadAll.Name = "radioReadAll";
			this.radioReadAll.Size = new System.Drawing.Size(36, 17);
			this.radioReadAll.TabIndex = 0;
			this.radioReadAll.Text = "All";
			this.radioReadAll.UseVisualStyleBackColor = true;
			this.radioReadAll.CheckedChanged += new System.EventHandler(this.rdoSearchAll_CheckedChanged);
			// 
			// groupBoxDecimalPlace
			// 
			this.groupBoxDecimalPlace.Controls.Add(this.lblEnergy);
			this.groupBoxDecimalPlace.Controls.Add(this.comboBoxEditEnergyDecimalPlace);
			this.groupBoxDecimalPlace.Controls.Add(this.lblDemand);
			this.groupBoxDecimalPlace.Controls.Add(this.comboBoxEditDemandDecimalPlace);
			this.groupBoxDecimalPlace.Location = new System.Drawing.Point(806, 8);
			this.groupBoxDecimalPlace.Name = "groupBoxDecimalPlace";
			this.groupBoxDecimalPlace.Size = new System.Drawing.Size(126, 85);
			this.groupBoxDecimalPlace.TabIndex = 16;
			this.groupBoxDecimalPlace.TabStop = false;
			this.groupBoxDecimalPlace.Text = "Decimal Place";
			// 
			// lblEnergy
			// 
			this.lblEnergy.Location = new System.Drawing.Point(6, 56);
			this.lblEnergy.Name = "lblEnergy";
			this.lblEnergy.Size = new System.Drawing.Size(54, 14);
			this.lblEnergy.TabIndex = 9;
			this.lblEnergy.Text = "Energy :";
			this.lblEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxEditEnergyDecimalPlace
			// 
			this.comboBoxEditEnergyDecimalPlace.EditValue = "0";
			this.comboBoxEditEnergyDecimalPlace.Location = new System.Drawing.Point(66, 54);
			this.comboBoxEditEnergyDecimalPlace.Name = "comboBoxEditEnergyDecimalPlace";
			this.comboBoxEditEnergyDecimalPlace.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBoxEditEnergyDecimalPlace.Properties.Appearance.Options.UseFont = true;
			this.comboBoxEditEnergyDecimalPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditEnergyDecimalPlace.Properties.DropDownRows = 4;
			this.comboBoxEditEnergyDecimalPlace.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
			this.comboBoxEditEnergyDecimalPlace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditEnergyDecimalPlace.Size = new System.Drawing.Size(44, 20);
			this.comboBoxEditEnergyDecimalPlace.TabIndex = 5;
			this.comboBoxEditEnergyDecimalPlace.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditEnergyDecimalPlace_SelectedIndexChanged);
			// 
			// lblDemand
			// 
			this.lblDemand.Location = new System.Drawing.Point(7, 23);
			this.lblDemand.Name = "lblDemand";
			this.lblDemand.Size = new System.Drawing.Size(53, 13);
			this.lblDemand.TabIndex = 9;
			this.lblDemand.Text = "Demand :";
			this.lblDemand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxEditDemandDecimalPlace
			// 
			this.comboBoxEditDemandDecimalPlace.EditValue = "0";
			this.comboBoxEditDemandDecimalPlace.Location = new System.Drawing.Point(66, 20);
			this.comboBoxEditDemandDecimalPlace.Name = "comboBoxEditDemandDecimalPlace";
			this.comboBoxEditDemandDecimalPlace.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBoxEditDemandDecimalPlace.Properties.Appearance.Options.UseFont = true;
			this.comboBoxEditDemandDecimalPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditDemandDecimalPlace.Properties.DropDownRows = 4;
			this.comboBoxEditDemandDecimalPlace.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
			this.comboBoxEditDemandDecimalPlace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditDemandDecimalPlace.Size = new System.Drawing.Size(44, 20);
			this.comboBoxEditDemandDecimalPlace.TabIndex = 8;
			this.comboBoxEditDemandDecimalPlace.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDemandDecimalPlace_SelectedIndexChanged);
			// 
			// groupBoxDispLay
			// 
			this.groupBoxDispLay.Controls.Add(this.lblUnit);
			this.groupBoxDispLay.Controls.Add(this.cboDelimiter);
			this.groupBoxDispLay.Controls.Add(this.cboUnitPrimary);
			this.groupBoxDispLay.Controls.Add(this.lblDelimiter);
			this.groupBoxDispLay.Location = new System.Drawing.Point(651, 8);
			this.groupBoxDispLay.Name = "groupBoxDispLay";
			this.groupBoxDispLay.Size = new System.Drawing.Size(149, 85);
			this.groupBoxDispLay.TabIndex = 17;
			this.groupBoxDispLay.TabStop = false;
			this.groupBoxDispLay.Text = "Units and Delimiters";
			// 
			// comboBoxEditPeak
			// 
			this.comboBoxEditPeak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxEditPeak.Location = new System.Drawing.Point(93, 18);
			this.comboBoxEditPeak.Name = "comboBoxEditPeak";
			this.comboBoxEditPeak.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditPeak.Properties.DropDownRows = 8;
			this.comboBoxEditPeak.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditPeak.Size = new System.Drawing.Size(190, 20);
			this.comboBoxEditPeak.TabIndex = 0;
			this.comboBoxEditPeak.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPeak_SelectedIndexChanged);
			// 
			// lblDataSelection
			// 
			this.lblDataSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.lblDataSelection.Location = new System.Drawing.Point(4, 20);
			this.lblDataSelection.Name = "lblDataSelection";
			this.lblDataSelection.Size = new System.Drawing.Size(83, 18);
			this.lblDataSelection.TabIndex = 0;
			this.lblDataSelection.Text = "Data Selection :";
			this.lblDataSelection.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelPeakReport
			// 
			this.labelPeakReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.labelPeakReport.AutoSize = true;
			this.labelPeakReport.Location = new System.Drawing.Point(5, 2);
			this.labelPeakReport.Name = "labelPeakReport";
			this.labelPeakReport.Size = new System.Drawing.Size(67, 13);
			this.labelPeakReport.TabIndex = 7;
			this.labelPeakReport.Text = "Peak Report";
			// 
			// panelPeakReport
			// 
			this.panelPeakReport.Controls.Add(this.labelPeakReport);
			this.panelPeakReport.Controls.Add(this.lblDataSelection);
			this.panelPeakReport.Controls.Add(this.comboBoxEditPeak);
			this.panelPeakReport.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelPeakReport.Location = new System.Drawing.Point(0, 0);
			this.panelPeakReport.Name = "panelPeakReport";
			this.panelPeakReport.Size = new System.Drawing.Size(288, 44);
			this.panelPeakReport.TabIndex = 0;
			// 
			// gridControlPeak
			// 
			this.gridControlPeak.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlPeak.Location = new System.Drawing.Point(0, 44);
			this.gridControlPeak.MainView = this.gridViewPeak;
			this.gridControlPeak.Name = "gridControlPeak";
			this.gridControlPeak.Size = new System.Drawing.Size(288, 187);
			this.gridControlPeak.TabIndex = 1;
			this.gridControlPeak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPeak,
            this.gridView1});
			// 
			// gridViewPeak
			// 
			this.gridViewPeak.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.gridViewPeak.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridViewPeak.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridViewPeak.Appearance.ViewCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridViewPeak.ColumnPanelRowHeight = 35;
			this.gridViewPeak.GridControl = this.gridControlPeak;
			this.gridViewPeak.Name = "gridViewPeak";
			this.gridViewPeak.OptionsView.ColumnAutoWidth = false;
			this.gridViewPeak.OptionsView.ShowGroupPanel = false;
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControlPeak;
			this.gridView1.Name = "gridView1";
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.gridControlPeak);
			this.panel2.Controls.Add(this.panelPeakReport);
			this.panel2.Location = new System.Drawing.Point(0, 225);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(290, 233);
			this.panel2.TabIndex = 18;
			// 
			// groupBoxGraphPattern
			// 
			this.groupBoxGraphPattern.Controls.Add(this.radioButtonGraphLine);
			this.groupBoxGraphPattern.Controls.Add(this.radioButtonGraphColumn);
			this.groupBoxGraphPattern.Location = new System.Drawing.Point(152, 21);
			this.groupBoxGraphPattern.Name = "groupBoxGraphPattern";
			this.groupBoxGraphPattern.Size = new System.Drawing.Size(132, 68);
			this.groupBoxGraphPattern.TabIndex = 15;
			this.groupBoxGraphPattern.TabStop = false;
			this.groupBoxGraphPattern.Text = "Graph Pattern";
			// 
			// radioButtonGraphLine
			// 
			this.radioButtonGraphLine.AutoSize = true;
			this.radioButtonGraphLine.Location = new System.Drawing.Point(4, 19);
			this.radioButtonGraphLine.Name = "radioButtonGraphLine";
			this.radioButtonGraphLine.Size = new System.Drawing.Size(45, 17);
			this.radioButtonGraphLine.TabIndex = 0;
			this.radioButtonGraphLine.Text = "Line";
			this.radioButtonGraphLine.UseVisualStyleBackColor = true;
			// 
			// radioButtonGraphColumn
			// 
			this.radioButtonGraphColumn.AutoSize = true;
			this.radioButtonGraphColumn.Location = new System.Drawing.Point(4, 42);
			this.radioButtonGraphColumn.Name = "radioButtonGraphColumn";
			this.radioButtonGraphColumn.Size = new System.Drawing.Size(60, 17);
			this.radioButtonGraphColumn.TabIndex = 0;
			this.radioButtonGraphColumn.Text = "Column";
			this.radioButtonGraphColumn.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowGraph
			// 
			this.checkBoxShowGraph.AutoSize = true;
			this.checkBoxShowGraph.Location = new System.Drawing.Point(10, 2);
			this.checkBoxShowGraph.Name = "checkBoxShowGraph";
			this.checkBoxShowGraph.Size = new System.Drawing.Size(85, 17);
			this.checkBoxShowGraph.TabIndex = 13;
			this.checkBoxShowGraph.Text = "Show Graph";
			this.checkBoxShowGraph.UseVisualStyleBackColor = true;
			this.checkBoxShowGraph.CheckedChanged += new System.EventHandler(this.checkBoxShowGraph_CheckedChanged);
			// 
			// groupBoxGroupType
			// 
			this.groupBoxGroupType.Controls.Add(this.radioButtonLoadProfile);
			this.groupBoxGroupType.Controls.Add(this.radioButtonLoadDuration);
			this.groupBoxGroupType.Location = new System.Drawing.Point(6, 21);
			this.groupBoxGroupType.Name = "groupBoxGroupType";
			this.groupBoxGroupType.Size = new System.Drawing.Size(136, 68);
			this.groupBoxGroupType.TabIndex = 15;
			this.groupBoxGroupType.TabStop = false;
			this.groupBoxGroupType.Text = "Graph Type";
			// 
			// radioButtonLoadProfile
			// 
			this.radioButtonLoadProfile.AutoSize = true;
			this.radioButtonLoadProfile.Location = new System.Drawing.Point(4, 20);
			this.radioButtonLoadProfile.Name = "radioButtonLoadProfile";
			this.radioButtonLoadProfile.Size = new System.Drawing.Size(81, 17);
			this.radioButtonLoadProfile.TabIndex = 0;
			this.radioButtonLoadProfile.Text = "Load Profile";
			this.radioButtonLoadProfile.UseVisualStyleBackColor = true;
			// 
			// radioButtonLoadDuration
			// 
			this.radioButtonLoadDuration.AutoSize = true;
			this.radioButtonLoadDuration.Location = new System.Drawing.Point(4, 42);
			this.radioButtonLoadDuration.Name = "radioButtonLoadDuration";
			this.radioButtonLoadDuration.Size = new System.Drawing.Size(92, 17);
			this.radioButtonLoadDuration.TabIndex = 0;
			this.radioButtonLoadDuration.Text = "Load Duration";
			this.radioButtonLoadDuration.UseVisualStyleBackColor = true;
			// 
			// groupBoxDuration
			// 
			this.groupBoxDuration.Controls.Add(this.radioButtonPeriod);
			this.groupBoxDuration.Controls.Add(this.radioButtonYearly);
			this.groupBoxDuration.Controls.Add(this.radioButtonMonthly);
			this.groupBoxDuration.Controls.Add(this.radioButtonWeekly);
			this.groupBoxDuration.Controls.Add(this.dateEditToShowGraph);
			this.groupBoxDuration.Controls.Add(this.dateEditFromShowGraph);
			this.groupBoxDuration.Controls.Add(this.radioButtonDaily);
			this.groupBoxDuration.Controls.Add(this.lblDurationTo);
			this.groupBoxDuration.Controls.Add(this.lblDurationfrom);
			this.groupBoxDuration.Location = new System.Drawing.Point(5, 97);
			this.groupBoxDuration.Name = "groupBoxDuration";
			this.groupBoxDuration.Size = new System.Drawing.Size(279, 75);
			this.groupBoxDuration.TabIndex = 15;
			this.groupBoxDuration.TabStop = false;
			this.groupBoxDuration.Text = "Duration";
			// 
			// radioButtonPeriod
			// 
			this.radioButtonPeriod.AutoSize = true;
			this.radioButtonPeriod.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonPeriod.Location = new System.Drawing.Point(219, 19);
			this.radioButtonPeriod.Name = "radioButtonPeriod";
			this.radioButtonPeriod.Size = new System.Drawing.Size(61, 18);
			this.radioButtonPeriod.TabIndex = 0;
			this.radioButtonPeriod.Text = "Period";
			this.radioButtonPeriod.UseVisualStyleBackColor = true;
			this.radioButtonPeriod.CheckedChanged += new System.EventHandler(this.radioButtonPeriod_CheckedChanged);
			// 
			// radioButtonYearly
			// 
			this.radioButtonYearly.AutoSize = true;
			this.radioButtonYearly.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonYearly.Location = new System.Drawing.Point(166, 19);
			this.radioButtonYearly.Name = "radioButtonYearly";
			this.radioButtonYearly.Size = new System.Drawing.Size(60, 18);
			this.radioButtonYearly.TabIndex = 0;
			this.radioButtonYearly.Text = "Yearly";
			this.radioButtonYearly.UseVisualStyleBackColor = true;
			this.radioButtonYearly.CheckedChanged += new System.EventHandler(this.radioButtonYearly_CheckedChanged);
			// 
			// radioButtonMonthly
			// 
			this.radioButtonMonthly.AutoSize = true;
			this.radioButtonMonthly.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonMonthly.Location = new System.Drawing.Point(106, 19);
			this.radioButtonMonthly.Name = "radioButtonMonthly";
			this.radioButtonMonthly.Size = new System.Drawing.Size(68, 18);
			this.radioButtonMonthly.TabIndex = 0;
			this.radioButtonMonthly.Text = "Monthly";
			this.radioButtonMonthly.UseVisualStyleBackColor = true;
			this.radioButtonMonthly.CheckedChanged += new System.EventHandler(this.radioButtonMonthly_CheckedChanged);
			// 
			// radioButtonWeekly
			// 
			this.radioButtonWeekly.AutoSize = true;
			this.radioButtonWeekly.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonWeekly.Location = new System.Drawing.Point(50, 19);
			this.radioButtonWeekly.Name = "radioButtonWeekly";
			this.radioButtonWeekly.Size = new System.Drawing.Size(67, 18);
			this.radioButtonWeekly.TabIndex = 0;
			this.radioButtonWeekly.Text = "Weekly";
			this.radioButtonWeekly.UseVisualStyleBackColor = true;
			this.radioButtonWeekly.CheckedChanged += new System.EventHandler(this.radioButtonWeekly_CheckedChanged);
			// 
			// dateEditToShowGraph
			// 
			this.dateEditToShowGraph.EditValue = null;
			this.dateEditToShowGraph.Location = new System.Drawing.Point(169, 45);
			this.dateEditToShowGraph.Name = "dateEditToShowGraph";
			this.dateEditToShowGraph.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditToShowGraph.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditToShowGraph.Size = new System.Drawing.Size(95, 20);
			this.dateEditToShowGraph.TabIndex = 1;
			this.dateEditToShowGraph.Click += new System.EventHandler(this.dateEditTo_Click);
			// 
			// dateEditFromShowGraph
			// 
			this.dateEditFromShowGraph.EditValue = null;
			this.dateEditFromShowGraph.Location = new System.Drawing.Point(41, 45);
			this.dateEditFromShowGraph.Name = "dateEditFromShowGraph";
			this.dateEditFromShowGraph.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditFromShowGraph.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditFromShowGraph.Size = new System.Drawing.Size(96, 20);
			this.dateEditFromShowGraph.TabIndex = 1;
			this.dateEditFromShowGraph.Click += new System.EventHandler(this.dateEditFrom_Click);
			// 
			// radioButtonDaily
			// 
			this.radioButtonDaily.AutoSize = true;
			this.radioButtonDaily.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonDaily.Location = new System.Drawing.Point(5, 19);
			this.radioButtonDaily.Name = "radioButtonDaily";
			this.radioButtonDaily.Size = new System.Drawing.Size(54, 18);
			this.radioButtonDaily.TabIndex = 0;
			this.radioButtonDaily.Text = "Daily";
			this.radioButtonDaily.UseVisualStyleBackColor = true;
			this.radioButtonDaily.CheckedChanged += new System.EventHandler(this.radioButtonDaily_CheckedChanged);
			// 
			// lblDurationTo
			// 
			this.lblDurationTo.AutoSize = true;
			this.lblDurationTo.Location = new System.Drawing.Point(143, 48);
			this.lblDurationTo.Name = "lblDurationTo";
			this.lblDurationTo.Size = new System.Drawing.Size(20, 13);
			this.lblDurationTo.TabIndex = 6;
			this.lblDurationTo.Text = "To";
			// 
			// lblDurationfrom
			// 
			this.lblDurationfrom.AutoSize = true;
			this.lblDurationfrom.Location = new System.Drawing.Point(6, 48);
			this.lblDurationfrom.Name = "lblDurationfrom";
			this.lblDurationfrom.Size = new System.Drawing.Size(30, 13);
			this.lblDurationfrom.TabIndex = 6;
			this.lblDurationfrom.Text = "From";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(7, 174);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(276, 40);
			this.buttonOK.TabIndex = 16;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// panel3
			// 
			this.panel3.AutoSize = true;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.buttonOK);
			this.panel3.Controls.Add(this.groupBoxDuration);
			this.panel3.Controls.Add(this.groupBoxGroupType);
			this.panel3.Controls.Add(this.checkBoxShowGraph);
			this.panel3.Controls.Add(this.groupBoxGraphPattern);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(291, 219);
			this.panel3.TabIndex = 17;
			// 
			// xtraTabControlData
			// 
			this.xtraTabControlData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtraTabControlData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControlData.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
			this.xtraTabControlData.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControlData.Name = "xtraTabControlData";
			this.xtraTabControlData.SelectedTabPage = this.xtraTabAll;
			this.xtraTabControlData.Size = new System.Drawing.Size(721, 262);
			this.xtraTabControlData.TabIndex = 14;
			this.xtraTabControlData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabAll,
            this.xtraTabFillData,
            this.xtraTabGraphData});
			// 
			// xtraTabAll
			// 
			this.xtraTabAll.AutoScroll = true;
			this.xtraTabAll.Name = "xtraTabAll";
			this.xtraTabAll.Size = new System.Drawing.Size(715, 234);
			this.xtraTabAll.Text = "All  Data";
			// 
			// xtraTabFillData
			// 
			this.xtraTabFillData.Appearance.Header.BackColor = System.Drawing.Color.RoyalBlue;
			this.xtraTabFillData.Appearance.Header.Options.UseBackColor = true;
			this.xtraTabFillData.Appearance.HeaderActive.BackColor = System.Drawing.Color.RoyalBlue;
			this.xtraTabFillData.Appearance.HeaderActive.Options.UseBackColor = true;
			this.xtraTabFillData.Appearance.PageClient.BackColor = System.Drawing.Color.Blue;
			this.xtraTabFillData.Appearance.PageClient.Options.UseBackColor = true;
			this.xtraTabFillData.Name = "xtraTabFillData";
			this.xtraTabFillData.Size = new System.Drawing.Size(715, 234);
			this.xtraTabFillData.Text = "Fill Data";
			// 
			// xtraTabGraphData
			// 
			this.xtraTabGraphData.Appearance.Header.BackColor = System.Drawing.Color.RoyalBlue;
			this.xtraTabGraphData.Appearance.Header.Options.UseBackColor = true;
			this.xtraTabGraphData.Appearance.HeaderActive.BackColor = System.Drawing.Color.RoyalBlue;
			this.xtraTabGraphData.Appearance.HeaderActive.Options.UseBackColor = true;
			this.xtraTabGraphData.AutoScroll = true;
			this.xtraTabGraphData.Name = "xtraTabGraphData";
			this.xtraTabGraphData.Size = new System.Drawing.Size(715, 234);
			this.xtraTabGraphData.Text = "Graph Data";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControlData);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(729, 462);
			this.splitContainerControl1.SplitterPosition = 187;
			this.splitContainerControl1.TabIndex = 15;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainerControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.splitContainerControl2.Location = new System.Drawing.Point(8, 96);
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.splitContainerControl2.Panel1.Controls.Add(this.splitContainerControl1);
			this.splitContainerControl2.Panel1.MinSize = 680;
			this.splitContainerControl2.Panel1.Text = "Panel1";
			this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.splitContainerControl2.Panel2.Controls.Add(this.panel2);
			this.splitContainerControl2.Panel2.Controls.Add(this.panel3);
			this.splitContainerControl2.Panel2.MinSize = 295;
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new System.Drawing.Size(1037, 470);
			this.splitContainerControl2.SplitterPosition = 733;
			this.splitContainerControl2.TabIndex = 19;
			this.splitContainerControl2.Text = "splitContainerControl2";
			this.splitContainerControl2.Resize += new System.EventHandler(this.splitContainerControl2_Resize);
			// 
			// SC2122_LoadProfileSMW110
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerControl2);
			this.Controls.Add(this.groupBoxDispLay);
			this.Controls.Add(this.rdoSearchRecordNo);
			this.Controls.Add(this.groupBoxDecimalPlace);
			this.Controls.Add(this.rdoSearchAll);
			this.Controls.Add(this.checkBoxReadLoadProfileData);
			this.Controls.Add(this.btnExportXLSX);
			this.Controls.Add(this.grpSearchBy);
			this.Controls.Add(this.btnExportCSV);
			this.Controls.Add(this.pnlInterval);
			this.Controls.Add(this.radioReadAll);
			this.Controls.Add(this.radioReadDemandEnergy);
			this.Controls.Add(this.radioReadDemand);
			this.Name = "SC2122_LoadProfileSMW110";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Size = new System.Drawing.Size(1045, 578);
			this.grpSearchBy.ResumeLayout(false);
			this.pnlDate.ResumeLayout(false);
			this.pnlDate.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.timeEditEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditRangeFromReadProfile.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditRangeFromReadProfile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditRangeToReadProfile.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditRangeToReadProfile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboReadProfileConditionIndex.Properties)).EndInit();
			this.pnlRecord.ResumeLayout(false);
			this.pnlRecord.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtToRecord.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromRecord.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboUnitPrimary.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDelimiter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboLoadProfile.Properties)).EndInit();
			this.pnlInterval.ResumeLayout(false);
			this.pnlInterval.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxReadLoadProfileData.Properties)).EndInit();
			this.groupBoxDecimalPlace.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEnergyDecimalPlace.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDemandDecimalPlace.Properties)).EndInit();
			this.groupBoxDispLay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPeak.Properties)).EndInit();
			this.panelPeakReport.ResumeLayout(false);
			this.panelPeakReport.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPeak)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPeak)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.groupBoxGraphPattern.ResumeLayout(false);
			this.groupBoxGraphPattern.PerformLayout();
			this.groupBoxGroupType.ResumeLayout(false);
			this.groupBoxGroupType.PerformLayout();
			this.groupBoxDuration.ResumeLayout(false);
			this.groupBoxDuration.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateEditToShowGraph.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditToShowGraph.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditFromShowGraph.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditFromShowGraph.Properties)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlData)).EndInit();
			this.xtraTabControlData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
