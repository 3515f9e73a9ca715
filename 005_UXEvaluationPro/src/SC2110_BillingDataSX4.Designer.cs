#region Using Directives.

using System;
using System.Net.NetworkInformation;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using System.Collections.Generic;
using MEATH;
using DevExpress.XtraPrinting;
using System.Linq;


#endregion

namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSX4 : UserControl
    {

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2110_BillingDataSX4));
            this.chkSelectReport = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.grpReport = new System.Windows.Forms.GroupBox();
            this.btnExportXlsx = new DevExpress.XtraEditors.SimpleButton();
            this.grpDatabase = new System.Windows.Forms.GroupBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grpMeter = new System.Windows.Forms.GroupBox();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.tbcBillingData = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBillingData = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMeterData = new System.Windows.Forms.Panel();
            this.lblSelection = new System.Windows.Forms.Label();
            this.grpBillingData = new System.Windows.Forms.GroupBox();
            this.dgcBillingData = new DevExpress.XtraGrid.GridControl();
            this.dgvBillingData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_billing_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sptBillingData = new System.Windows.Forms.SplitContainer();
            this.grpBillingReport = new System.Windows.Forms.GroupBox();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.dgcBillingReport = new DevExpress.XtraGrid.GridControl();
            this.dgvBillingReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_billing_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEditSelectReport = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_billing_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_reportname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_readingdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_billingdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_user = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_data_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_data_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_data_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpExportReport = new System.Windows.Forms.GroupBox();
            this.btnExportCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.chkAddReportHeader = new DevExpress.XtraEditors.CheckEdit();
            this.lblDelimiter = new System.Windows.Forms.Label();
            this.chkSingleFile = new DevExpress.XtraEditors.CheckEdit();
            this.cboDelimiter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkSelectAllReport = new DevExpress.XtraEditors.CheckEdit();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveReport = new DevExpress.XtraEditors.SimpleButton();
            this.pgbControlSX4 = new ProgressControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectReport)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.grpReport.SuspendLayout();
            this.grpDatabase.SuspendLayout();
            this.grpMeter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcBillingData)).BeginInit();
            this.tbcBillingData.SuspendLayout();
            this.tbpBillingData.SuspendLayout();
            this.pnlMeterData.SuspendLayout();
            this.grpBillingData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcBillingData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillingData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptBillingData)).BeginInit();
            this.sptBillingData.Panel1.SuspendLayout();
            this.sptBillingData.Panel2.SuspendLayout();
            this.sptBillingData.SuspendLayout();
            this.grpBillingReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcBillingReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillingReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelectReport)).BeginInit();
            this.grpExportReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddReportHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSingleFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAllReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSelectReport
            // 
            this.chkSelectReport.AutoHeight = false;
            this.chkSelectReport.Caption = "Check";
            this.chkSelectReport.Name = "chkSelectReport";
            this.chkSelectReport.ValueChecked = 1L;
            this.chkSelectReport.ValueUnchecked = 0L;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.grpReport);
            this.pnlButton.Controls.Add(this.grpDatabase);
            this.pnlButton.Controls.Add(this.grpMeter);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButton.Location = new System.Drawing.Point(954, 0);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(107, 506);
            this.pnlButton.TabIndex = 5;
            // 
            // grpReport
            // 
            this.grpReport.Controls.Add(this.btnExportXlsx);
            this.grpReport.Location = new System.Drawing.Point(3, 144);
            this.grpReport.Name = "grpReport";
            this.grpReport.Size = new System.Drawing.Size(100, 69);
            this.grpReport.TabIndex = 1;
            this.grpReport.TabStop = false;
            this.grpReport.Text = "Report";
            // 
            // btnExportXlsx
            // 
            this.btnExportXlsx.Appearance.Options.UseTextOptions = true;
            this.btnExportXlsx.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnExportXlsx.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExportXlsx.Image = ((System.Drawing.Image)(resources.GetObject("btnExportXlsx.Image")));
            this.btnExportXlsx.Location = new System.Drawing.Point(5, 19);
            this.btnExportXlsx.Name = "btnExportXlsx";
            this.btnExportXlsx.Size = new System.Drawing.Size(90, 35);
            this.btnExportXlsx.TabIndex = 2;
            this.btnExportXlsx.Text = "Export\r\n(F5)";
            this.btnExportXlsx.Click += new System.EventHandler(this.btnExportXlsx_Click);
            // 
            // grpDatabase
            // 
            this.grpDatabase.Controls.Add(this.btnSave);
            this.grpDatabase.Location = new System.Drawing.Point(3, 74);
            this.grpDatabase.Name = "grpDatabase";
            this.grpDatabase.Size = new System.Drawing.Size(100, 69);
            this.grpDatabase.TabIndex = 1;
            this.grpDatabase.TabStop = false;
            this.grpDatabase.Text = "Database";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(5, 19);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 35);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save\r\n(F3)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpMeter
            // 
            this.grpMeter.Controls.Add(this.btnRead);
            this.grpMeter.Location = new System.Drawing.Point(3, 5);
            this.grpMeter.Name = "grpMeter";
            this.grpMeter.Size = new System.Drawing.Size(100, 68);
            this.grpMeter.TabIndex = 1;
            this.grpMeter.TabStop = false;
            this.grpMeter.Text = "Meter";
            // 
            // btnRead
            // 
            this.btnRead.Appearance.Options.UseTextOptions = true;
            this.btnRead.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRead.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRead.Image = ((System.Drawing.Image)(resources.GetObject("btnRead.Image")));
            this.btnRead.Location = new System.Drawing.Point(5, 19);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(90, 35);
            this.btnRead.TabIndex = 2;
            this.btnRead.Text = "Read\r\n(F2)";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // tbcBillingData
            // 
            this.tbcBillingData.AppearancePage.Header.Options.UseTextOptions = true;
            this.tbcBillingData.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcBillingData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbcBillingData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcBillingData.Location = new System.Drawing.Point(0, 0);
            this.tbcBillingData.Name = "tbcBillingData";
            this.tbcBillingData.SelectedTabPage = this.tbpBillingData;
            this.tbcBillingData.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tbcBillingData.Size = new System.Drawing.Size(598, 506);
            this.tbcBillingData.TabIndex = 6;
            this.tbcBillingData.TabMiddleClickFiringMode = DevExpress.XtraTab.TabMiddleClickFiringMode.None;
            this.tbcBillingData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBillingData});
            this.tbcBillingData.TabPageWidth = 80;
            // 
            // tbpBillingData
            // 
            this.tbpBillingData.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tbpBillingData.Appearance.PageClient.Options.UseBackColor = true;
            this.tbpBillingData.Controls.Add(this.pnlMeterData);
            this.tbpBillingData.Name = "tbpBillingData";
            this.tbpBillingData.Padding = new System.Windows.Forms.Padding(5);
            this.tbpBillingData.Size = new System.Drawing.Size(592, 500);
            this.tbpBillingData.Text = "Billing Clock";
            // 
            // pnlMeterData
            // 
            this.pnlMeterData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMeterData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeterData.Controls.Add(this.lblSelection);
            this.pnlMeterData.Controls.Add(this.grpBillingData);
            this.pnlMeterData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeterData.Location = new System.Drawing.Point(5, 5);
            this.pnlMeterData.Name = "pnlMeterData";
            this.pnlMeterData.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMeterData.Size = new System.Drawing.Size(582, 490);
            this.pnlMeterData.TabIndex = 0;
            // 
            // lblSelection
            // 
            this.lblSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            this.lblSelection.Location = new System.Drawing.Point(-9, 5);
            this.lblSelection.Name = "lblSelection";
            this.lblSelection.Size = new System.Drawing.Size(581, 22);
            this.lblSelection.TabIndex = 3;
            this.lblSelection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpBillingData
            // 
            this.grpBillingData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBillingData.Controls.Add(this.dgcBillingData);
            this.grpBillingData.Location = new System.Drawing.Point(3, 30);
            this.grpBillingData.Name = "grpBillingData";
            this.grpBillingData.Padding = new System.Windows.Forms.Padding(5);
            this.grpBillingData.Size = new System.Drawing.Size(574, 455);
            this.grpBillingData.TabIndex = 0;
            this.grpBillingData.TabStop = false;
            // 
            // dgcBillingData
            // 
            this.dgcBillingData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcBillingData.Location = new System.Drawing.Point(5, 14);
            this.dgcBillingData.MainView = this.dgvBillingData;
            this.dgcBillingData.Name = "dgcBillingData";
            this.dgcBillingData.Size = new System.Drawing.Size(564, 433);
            this.dgcBillingData.TabIndex = 2;
            this.dgcBillingData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvBillingData});
            // 
            // dgvBillingData
            // 
            this.dgvBillingData.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvBillingData.Appearance.Empty.Options.UseBackColor = true;
            this.dgvBillingData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_billing_number,
            this.col_billing_item,
            this.col_billing_obis,
            this.col_billing_value});
            this.dgvBillingData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvBillingData.GridControl = this.dgcBillingData;
            this.dgvBillingData.Name = "dgvBillingData";
            this.dgvBillingData.OptionsCustomization.AllowColumnMoving = false;
            this.dgvBillingData.OptionsCustomization.AllowFilter = false;
            this.dgvBillingData.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvBillingData.OptionsCustomization.AllowSort = false;
            this.dgvBillingData.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvBillingData.OptionsFilter.AllowFilterEditor = false;
            this.dgvBillingData.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvBillingData.OptionsFilter.AllowMRUFilterList = false;
            this.dgvBillingData.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvBillingData.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvBillingData.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvBillingData.OptionsFind.AllowFindPanel = false;
            this.dgvBillingData.OptionsFind.ClearFindOnClose = false;
            this.dgvBillingData.OptionsFind.HighlightFindResults = false;
            this.dgvBillingData.OptionsFind.ShowClearButton = false;
            this.dgvBillingData.OptionsFind.ShowCloseButton = false;
            this.dgvBillingData.OptionsFind.ShowFindButton = false;
            this.dgvBillingData.OptionsHint.ShowCellHints = false;
            this.dgvBillingData.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvBillingData.OptionsHint.ShowFooterHints = false;
            this.dgvBillingData.OptionsMenu.EnableColumnMenu = false;
            this.dgvBillingData.OptionsMenu.EnableFooterMenu = false;
            this.dgvBillingData.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvBillingData.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvBillingData.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvBillingData.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvBillingData.OptionsMenu.ShowSplitItem = false;
            this.dgvBillingData.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvBillingData.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvBillingData.OptionsView.ShowDetailButtons = false;
            this.dgvBillingData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvBillingData.OptionsView.ShowGroupPanel = false;
            // 
            // col_billing_number
            // 
            this.col_billing_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_billing_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_billing_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_number.Caption = "No.";
            this.col_billing_number.FieldName = "number";
            this.col_billing_number.MaxWidth = 40;
            this.col_billing_number.MinWidth = 40;
            this.col_billing_number.Name = "col_billing_number";
            this.col_billing_number.OptionsColumn.AllowEdit = false;
            this.col_billing_number.OptionsColumn.AllowFocus = false;
            this.col_billing_number.Visible = true;
            this.col_billing_number.VisibleIndex = 0;
            this.col_billing_number.Width = 40;
            // 
            // col_billing_item
            // 
            this.col_billing_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_billing_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_item.Caption = "Item";
            this.col_billing_item.FieldName = "item";
            this.col_billing_item.MinWidth = 250;
            this.col_billing_item.Name = "col_billing_item";
            this.col_billing_item.OptionsColumn.AllowEdit = false;
            this.col_billing_item.OptionsColumn.AllowFocus = false;
            this.col_billing_item.Visible = true;
            this.col_billing_item.VisibleIndex = 1;
            this.col_billing_item.Width = 250;
            // 
            // col_billing_obis
            // 
            this.col_billing_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_billing_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_obis.Caption = "OBIS Code";
            this.col_billing_obis.FieldName = "obis";
            this.col_billing_obis.MaxWidth = 150;
            this.col_billing_obis.MinWidth = 150;
            this.col_billing_obis.Name = "col_billing_obis";
            this.col_billing_obis.OptionsColumn.AllowEdit = false;
            this.col_billing_obis.OptionsColumn.AllowFocus = false;
            this.col_billing_obis.Visible = true;
            this.col_billing_obis.VisibleIndex = 2;
            this.col_billing_obis.Width = 150;
            // 
            // col_billing_value
            // 
            this.col_billing_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_billing_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_billing_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_billing_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_value.Caption = "Value";
            this.col_billing_value.FieldName = "value";
            this.col_billing_value.MinWidth = 200;
            this.col_billing_value.Name = "col_billing_value";
            this.col_billing_value.OptionsColumn.AllowEdit = false;
            this.col_billing_value.OptionsColumn.AllowFocus = false;
            this.col_billing_value.Visible = true;
            this.col_billing_value.VisibleIndex = 3;
            this.col_billing_value.Width = 200;
            // 
            // sptBillingData
            // 
            this.sptBillingData.BackColor = System.Drawing.SystemColors.Control;
            this.sptBillingData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sptBillingData.Location = new System.Drawing.Point(0, 0);
            this.sptBillingData.Name = "sptBillingData";
            // 
            // sptBillingData.Panel1
            // 
            this.sptBillingData.Panel1.Controls.Add(this.grpBillingReport);
            this.sptBillingData.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.sptBillingData.Panel1MinSize = 341;
            // 
            // sptBillingData.Panel2
            // 
            this.sptBillingData.Panel2.Controls.Add(this.tbcBillingData);
            this.sptBillingData.Panel2MinSize = 300;
            this.sptBillingData.Size = new System.Drawing.Size(954, 506);
            this.sptBillingData.SplitterDistance = 353;
            this.sptBillingData.SplitterWidth = 3;
            this.sptBillingData.TabIndex = 0;
            this.sptBillingData.TabStop = false;
            // 
            // grpBillingReport
            // 
            this.grpBillingReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBillingReport.Controls.Add(this.btnExport);
            this.grpBillingReport.Controls.Add(this.dgcBillingReport);
            this.grpBillingReport.Controls.Add(this.grpExportReport);
            this.grpBillingReport.Controls.Add(this.chkSelectAllReport);
            this.grpBillingReport.Controls.Add(this.btnImport);
            this.grpBillingReport.Controls.Add(this.btnRemoveReport);
            this.grpBillingReport.Location = new System.Drawing.Point(5, 5);
            this.grpBillingReport.Name = "grpBillingReport";
            this.grpBillingReport.Size = new System.Drawing.Size(343, 496);
            this.grpBillingReport.TabIndex = 0;
            this.grpBillingReport.TabStop = false;
            this.grpBillingReport.Text = "Billing Report";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Appearance.Options.UseTextOptions = true;
            this.btnExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnExport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(196, 10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(66, 25);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dgcBillingReport
            // 
            this.dgcBillingReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcBillingReport.Location = new System.Drawing.Point(0, 39);
            this.dgcBillingReport.MainView = this.dgvBillingReport;
            this.dgcBillingReport.Name = "dgcBillingReport";
            this.dgcBillingReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCheckEditSelectReport});
            this.dgcBillingReport.Size = new System.Drawing.Size(340, 381);
            this.dgcBillingReport.TabIndex = 1;
            this.dgcBillingReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvBillingReport});
            // 
            // dgvBillingReport
            // 
            this.dgvBillingReport.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvBillingReport.Appearance.Empty.Options.UseBackColor = true;
            this.dgvBillingReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_billing_select,
            this.col_billing_no,
            this.col_billing_reportname,
            this.col_billing_readingdate,
            this.col_billing_billingdate,
            this.col_billing_user,
            this.col_billing_data_item,
            this.col_billing_data_obis,
            this.col_billing_data_value,
            this.col_billing_company});
            this.dgvBillingReport.GridControl = this.dgcBillingReport;
            this.dgvBillingReport.Name = "dgvBillingReport";
            this.dgvBillingReport.OptionsCustomization.AllowColumnMoving = false;
            this.dgvBillingReport.OptionsCustomization.AllowFilter = false;
            this.dgvBillingReport.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvBillingReport.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvBillingReport.OptionsFilter.AllowFilterEditor = false;
            this.dgvBillingReport.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvBillingReport.OptionsFilter.AllowMRUFilterList = false;
            this.dgvBillingReport.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvBillingReport.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvBillingReport.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvBillingReport.OptionsFind.AlwaysVisible = true;
            this.dgvBillingReport.OptionsFind.ShowClearButton = false;
            this.dgvBillingReport.OptionsFind.ShowCloseButton = false;
            this.dgvBillingReport.OptionsFind.ShowFindButton = false;
            this.dgvBillingReport.OptionsHint.ShowCellHints = false;
            this.dgvBillingReport.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvBillingReport.OptionsHint.ShowFooterHints = false;
            this.dgvBillingReport.OptionsMenu.EnableColumnMenu = false;
            this.dgvBillingReport.OptionsMenu.EnableFooterMenu = false;
            this.dgvBillingReport.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvBillingReport.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvBillingReport.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvBillingReport.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvBillingReport.OptionsMenu.ShowSplitItem = false;
            this.dgvBillingReport.OptionsSelection.MultiSelect = true;
            this.dgvBillingReport.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvBillingReport.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvBillingReport.OptionsView.ShowDetailButtons = false;
            this.dgvBillingReport.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvBillingReport.OptionsView.ShowGroupPanel = false;
            this.dgvBillingReport.OptionsView.ShowIndicator = false;
            this.dgvBillingReport.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.dgvBillingReport.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.dgvBillingReport_RowClick);
            this.dgvBillingReport.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvBillingReport_SelectionChanged);
            this.dgvBillingReport.RowCountChanged += new System.EventHandler(this.dgvBillingReport_RowCountChanged);
            // 
            // col_billing_select
            // 
            this.col_billing_select.Caption = " ";
            this.col_billing_select.ColumnEdit = this.repoCheckEditSelectReport;
            this.col_billing_select.FieldName = "select";
            this.col_billing_select.MaxWidth = 30;
            this.col_billing_select.MinWidth = 30;
            this.col_billing_select.Name = "col_billing_select";
            this.col_billing_select.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_billing_select.Visible = true;
            this.col_billing_select.VisibleIndex = 0;
            this.col_billing_select.Width = 30;
            // 
            // repoCheckEditSelectReport
            // 
            this.repoCheckEditSelectReport.AutoHeight = false;
            this.repoCheckEditSelectReport.Caption = "Check";
            this.repoCheckEditSelectReport.DisplayValueChecked = "1";
            this.repoCheckEditSelectReport.DisplayValueUnchecked = "0";
            this.repoCheckEditSelectReport.Name = "repoCheckEditSelectReport";
            this.repoCheckEditSelectReport.ValueChecked = 1L;
            this.repoCheckEditSelectReport.ValueUnchecked = 0L;
            this.repoCheckEditSelectReport.EditValueChanged += new System.EventHandler(this.repoCheckEditSelectReport_EditValueChanged);
            this.repoCheckEditSelectReport.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repoCheckEditSelectReport_EditValueChanging);
            // 
            // col_billing_no
            // 
            this.col_billing_no.AppearanceCell.Options.UseTextOptions = true;
            this.col_billing_no.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_no.AppearanceHeader.Options.UseTextOptions = true;
            this.col_billing_no.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_no.Caption = "No.";
            this.col_billing_no.FieldName = "number";
            this.col_billing_no.MaxWidth = 50;
            this.col_billing_no.MinWidth = 50;
            this.col_billing_no.Name = "col_billing_no";
            this.col_billing_no.OptionsColumn.AllowEdit = false;
            this.col_billing_no.OptionsColumn.AllowFocus = false;
            this.col_billing_no.Visible = true;
            this.col_billing_no.VisibleIndex = 1;
            this.col_billing_no.Width = 50;
            // 
            // col_billing_reportname
            // 
            this.col_billing_reportname.AppearanceCell.Options.UseTextOptions = true;
            this.col_billing_reportname.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_billing_reportname.AppearanceHeader.Options.UseTextOptions = true;
            this.col_billing_reportname.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_reportname.Caption = "Report Name";
            this.col_billing_reportname.FieldName = "billing_report_name";
            this.col_billing_reportname.MinWidth = 100;
            this.col_billing_reportname.Name = "col_billing_reportname";
            this.col_billing_reportname.OptionsColumn.AllowEdit = false;
            this.col_billing_reportname.OptionsColumn.AllowFocus = false;
            this.col_billing_reportname.Visible = true;
            this.col_billing_reportname.VisibleIndex = 2;
            this.col_billing_reportname.Width = 184;
            // 
            // col_billing_readingdate
            // 
            this.col_billing_readingdate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_billing_readingdate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_readingdate.Caption = "Reading Date";
            this.col_billing_readingdate.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.col_billing_readingdate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_billing_readingdate.FieldName = "reading_bill_date";
            this.col_billing_readingdate.MaxWidth = 80;
            this.col_billing_readingdate.MinWidth = 80;
            this.col_billing_readingdate.Name = "col_billing_readingdate";
            this.col_billing_readingdate.OptionsColumn.AllowEdit = false;
            this.col_billing_readingdate.OptionsColumn.AllowFocus = false;
            this.col_billing_readingdate.Width = 80;
            // 
            // col_billing_billingdate
            // 
            this.col_billing_billingdate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_billing_billingdate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_billingdate.Caption = "Billing Date";
            this.col_billing_billingdate.FieldName = "billing_date";
            this.col_billing_billingdate.MaxWidth = 100;
            this.col_billing_billingdate.MinWidth = 100;
            this.col_billing_billingdate.Name = "col_billing_billingdate";
            this.col_billing_billingdate.OptionsColumn.AllowEdit = false;
            this.col_billing_billingdate.OptionsColumn.AllowFocus = false;
            this.col_billing_billingdate.Visible = true;
            this.col_billing_billingdate.VisibleIndex = 3;
            this.col_billing_billingdate.Width = 100;
            // 
            // col_billing_user
            // 
            this.col_billing_user.Caption = "User";
            this.col_billing_user.FieldName = "user_login";
            this.col_billing_user.Name = "col_billing_user";
            // 
            // col_billing_data_item
            // 
            this.col_billing_data_item.Caption = "Billing Data Item";
            this.col_billing_data_item.FieldName = "billing_data_item";
            this.col_billing_data_item.Name = "col_billing_data_item";
            // 
            // col_billing_data_obis
            // 
            this.col_billing_data_obis.Caption = "Billing Data OBIS";
            this.col_billing_data_obis.FieldName = "billing_data_obis";
            this.col_billing_data_obis.Name = "col_billing_data_obis";
            // 
            // col_billing_data_value
            // 
            this.col_billing_data_value.Caption = "Billing Data VALUE";
            this.col_billing_data_value.FieldName = "billing_data_value";
            this.col_billing_data_value.Name = "col_billing_data_value";
            // 
            // col_billing_company
            // 
            this.col_billing_company.Caption = "gridColumn1";
            this.col_billing_company.FieldName = "company";
            this.col_billing_company.Name = "col_billing_company";
            // 
            // grpExportReport
            // 
            this.grpExportReport.Controls.Add(this.btnExportCustomer);
            this.grpExportReport.Controls.Add(this.chkAddReportHeader);
            this.grpExportReport.Controls.Add(this.lblDelimiter);
            this.grpExportReport.Controls.Add(this.chkSingleFile);
            this.grpExportReport.Controls.Add(this.cboDelimiter);
            this.grpExportReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpExportReport.Location = new System.Drawing.Point(3, 417);
            this.grpExportReport.Name = "grpExportReport";
            this.grpExportReport.Size = new System.Drawing.Size(337, 76);
            this.grpExportReport.TabIndex = 3;
            this.grpExportReport.TabStop = false;
            // 
            // btnExportCustomer
            // 
            this.btnExportCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportCustomer.Appearance.Options.UseTextOptions = true;
            this.btnExportCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnExportCustomer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExportCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnExportCustomer.Image")));
            this.btnExportCustomer.Location = new System.Drawing.Point(223, 33);
            this.btnExportCustomer.Name = "btnExportCustomer";
            this.btnExportCustomer.Size = new System.Drawing.Size(110, 34);
            this.btnExportCustomer.TabIndex = 16;
            this.btnExportCustomer.Text = "Export-Customer\r\n(F4)";
            this.btnExportCustomer.Click += new System.EventHandler(this.btnExportCustomer_Click);
            // 
            // chkAddReportHeader
            // 
            this.chkAddReportHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddReportHeader.Location = new System.Drawing.Point(9, 30);
            this.chkAddReportHeader.Name = "chkAddReportHeader";
            this.chkAddReportHeader.Properties.Caption = "Add Header";
            this.chkAddReportHeader.Size = new System.Drawing.Size(100, 19);
            this.chkAddReportHeader.TabIndex = 15;
            // 
            // lblDelimiter
            // 
            this.lblDelimiter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDelimiter.AutoSize = true;
            this.lblDelimiter.Location = new System.Drawing.Point(6, 12);
            this.lblDelimiter.Name = "lblDelimiter";
            this.lblDelimiter.Size = new System.Drawing.Size(52, 13);
            this.lblDelimiter.TabIndex = 13;
            this.lblDelimiter.Text = "Delimiters";
            // 
            // chkSingleFile
            // 
            this.chkSingleFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSingleFile.Location = new System.Drawing.Point(9, 51);
            this.chkSingleFile.Name = "chkSingleFile";
            this.chkSingleFile.Properties.Caption = "Single File";
            this.chkSingleFile.Size = new System.Drawing.Size(100, 19);
            this.chkSingleFile.TabIndex = 15;
            // 
            // cboDelimiter
            // 
            this.cboDelimiter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cboDelimiter.EditValue = "Comma";
            this.cboDelimiter.Location = new System.Drawing.Point(69, 9);
            this.cboDelimiter.Name = "cboDelimiter";
            this.cboDelimiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDelimiter.Properties.DropDownRows = 4;
            this.cboDelimiter.Properties.Items.AddRange(new object[] {
            "Comma",
            "Tab",
            "Space",
            "None"});
            this.cboDelimiter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDelimiter.Size = new System.Drawing.Size(89, 20);
            this.cboDelimiter.TabIndex = 12;
            // 
            // chkSelectAllReport
            // 
            this.chkSelectAllReport.Location = new System.Drawing.Point(4, 16);
            this.chkSelectAllReport.Name = "chkSelectAllReport";
            this.chkSelectAllReport.Properties.AllowFocused = false;
            this.chkSelectAllReport.Properties.AllowGrayed = true;
            this.chkSelectAllReport.Properties.Caption = "Select All";
            this.chkSelectAllReport.Properties.ReadOnly = true;
            this.chkSelectAllReport.Size = new System.Drawing.Size(108, 19);
            this.chkSelectAllReport.TabIndex = 14;
            this.chkSelectAllReport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkSelectAllReport_MouseDown);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Appearance.Options.UseTextOptions = true;
            this.btnImport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnImport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.Location = new System.Drawing.Point(118, 10);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(72, 25);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnRemoveReport
            // 
            this.btnRemoveReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveReport.Appearance.Options.UseTextOptions = true;
            this.btnRemoveReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemoveReport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRemoveReport.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveReport.Image")));
            this.btnRemoveReport.Location = new System.Drawing.Point(268, 10);
            this.btnRemoveReport.Name = "btnRemoveReport";
            this.btnRemoveReport.Size = new System.Drawing.Size(72, 25);
            this.btnRemoveReport.TabIndex = 2;
            this.btnRemoveReport.Text = "Remove";
            this.btnRemoveReport.Click += new System.EventHandler(this.btnRemoveReport_Click);
            // 
            // pgbControlSX4
            // 
            this.pgbControlSX4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pgbControlSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgbControlSX4.ButtonStopText = "Stop";
            this.pgbControlSX4.ButtonStopVisible = false;
            this.pgbControlSX4.isStop = false;
            this.pgbControlSX4.Location = new System.Drawing.Point(140, 183);
            this.pgbControlSX4.MaximumSize = new System.Drawing.Size(676, 80);
            this.pgbControlSX4.Name = "pgbControlSX4";
            this.pgbControlSX4.Size = new System.Drawing.Size(676, 80);
            this.pgbControlSX4.TabIndex = 3;
            this.pgbControlSX4.Type = ProgressControl.ProgressType.Percentage;
            // 
            // SC2110_BillingDataSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgbControlSX4);
            this.Controls.Add(this.sptBillingData);
            this.Controls.Add(this.pnlButton);
            this.Name = "SC2110_BillingDataSX4";
            this.Size = new System.Drawing.Size(1061, 506);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectReport)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.grpReport.ResumeLayout(false);
            this.grpDatabase.ResumeLayout(false);
            this.grpMeter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcBillingData)).EndInit();
            this.tbcBillingData.ResumeLayout(false);
            this.tbpBillingData.ResumeLayout(false);
            this.pnlMeterData.ResumeLayout(false);
            this.grpBillingData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcBillingData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillingData)).EndInit();
            this.sptBillingData.Panel1.ResumeLayout(false);
            this.sptBillingData.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptBillingData)).EndInit();
            this.sptBillingData.ResumeLayout(false);
            this.grpBillingReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcBillingReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillingReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelectReport)).EndInit();
            this.grpExportReport.ResumeLayout(false);
            this.grpExportReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddReportHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSingleFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAllReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
