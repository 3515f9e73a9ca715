namespace UX_EvaluationPro
{
    partial class SC2740_LoadProfileMonitoringAndCompare
    {
        private void InitializeComponent()
        {
            this.pnlDataAndGraph = new System.Windows.Forms.Panel();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblMeterSerialNumber2 = new System.Windows.Forms.Label();
            this.txtMeterSerialNumber2 = new System.Windows.Forms.TextBox();
            this.lblMeterSerialNumber1 = new System.Windows.Forms.Label();
            this.btnExportCSV = new DevExpress.XtraEditors.SimpleButton();
            this.txtMeterSerialNumber1 = new System.Windows.Forms.TextBox();
            this.btnExportXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControlDataMeter1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabAllDataMeter1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabFillDataMeter1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabGraphDataMeter1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlDataMeter2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabAllDataMeter2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabFillDataMeter2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabGraphDataMeter2 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPeakReportMeter1 = new DevExpress.XtraGrid.GridControl();
            this.dgvPeakReportMeter1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelPeakReportMeter1 = new System.Windows.Forms.Panel();
            this.lkuPeakChannelListMeter1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPeakChannelSelectionMeter1 = new System.Windows.Forms.Label();
            this.grpCompareCondition = new System.Windows.Forms.GroupBox();
            this.chkLPDataMeter2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkLPDataMeter1 = new DevExpress.XtraEditors.CheckEdit();
            this.btnGenerateLoadProfile = new System.Windows.Forms.Button();
            this.grpLoadProfileChannel = new System.Windows.Forms.GroupBox();
            this.checkSelectAllLoadProfileChannel = new DevExpress.XtraEditors.CheckEdit();
            this.dgcLoadProfileChannel = new DevExpress.XtraGrid.GridControl();
            this.dgvLoadProfileChannel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_select_loadprofile_channel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoItemCheckEditSelectLoadProfileChannel = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_loadprofile_channel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBrowseTemplate2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseTemplate1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtTemplateMeter2 = new System.Windows.Forms.TextBox();
            this.txtTemplateMeter1 = new System.Windows.Forms.TextBox();
            this.groupBoxGraphPattern = new System.Windows.Forms.GroupBox();
            this.radioButtonGraphLine = new System.Windows.Forms.RadioButton();
            this.radioButtonGraphColumn = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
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
            this.pnlSelectAndCondition = new System.Windows.Forms.Panel();
            this.grpPeakReportMeter2 = new System.Windows.Forms.GroupBox();
            this.dgcPeakReportMeter2 = new DevExpress.XtraGrid.GridControl();
            this.dgvPeakReportMeter2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lkuPeakChannelListMeter2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPeakChannelSelectionMeter2 = new System.Windows.Forms.Label();
            this.grpPeakReportMeter1 = new System.Windows.Forms.GroupBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.prgLoadDataOperation = new UX_EvaluationPro.ProgressControl();
            this.pnlDataAndGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDataMeter1)).BeginInit();
            this.xtraTabControlDataMeter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDataMeter2)).BeginInit();
            this.xtraTabControlDataMeter2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPeakReportMeter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeakReportMeter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelPeakReportMeter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkuPeakChannelListMeter1.Properties)).BeginInit();
            this.grpCompareCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLPDataMeter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLPDataMeter1.Properties)).BeginInit();
            this.grpLoadProfileChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkSelectAllLoadProfileChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcLoadProfileChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemCheckEditSelectLoadProfileChannel)).BeginInit();
            this.groupBoxGraphPattern.SuspendLayout();
            this.groupBoxDuration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditToShowGraph.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditToShowGraph.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFromShowGraph.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFromShowGraph.Properties)).BeginInit();
            this.pnlSelectAndCondition.SuspendLayout();
            this.grpPeakReportMeter2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPeakReportMeter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeakReportMeter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkuPeakChannelListMeter2.Properties)).BeginInit();
            this.grpPeakReportMeter1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDataAndGraph
            // 
            this.pnlDataAndGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDataAndGraph.Controls.Add(this.lblUnit);
            this.pnlDataAndGraph.Controls.Add(this.lblMeterSerialNumber2);
            this.pnlDataAndGraph.Controls.Add(this.txtMeterSerialNumber2);
            this.pnlDataAndGraph.Controls.Add(this.lblMeterSerialNumber1);
            this.pnlDataAndGraph.Controls.Add(this.btnExportCSV);
            this.pnlDataAndGraph.Controls.Add(this.txtMeterSerialNumber1);
            this.pnlDataAndGraph.Controls.Add(this.btnExportXLSX);
            this.pnlDataAndGraph.Controls.Add(this.splitContainerControl1);
            this.pnlDataAndGraph.Location = new System.Drawing.Point(4, 3);
            this.pnlDataAndGraph.Name = "pnlDataAndGraph";
            this.pnlDataAndGraph.Size = new System.Drawing.Size(827, 674);
            this.pnlDataAndGraph.TabIndex = 2;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(6, 11);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(153, 13);
            this.lblUnit.TabIndex = 36;
            this.lblUnit.Text = "Unit: kW/kvar,kWh/kvarh,V,A";
            // 
            // lblMeterSerialNumber2
            // 
            this.lblMeterSerialNumber2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMeterSerialNumber2.AutoSize = true;
            this.lblMeterSerialNumber2.Location = new System.Drawing.Point(403, 13);
            this.lblMeterSerialNumber2.Name = "lblMeterSerialNumber2";
            this.lblMeterSerialNumber2.Size = new System.Drawing.Size(115, 13);
            this.lblMeterSerialNumber2.TabIndex = 37;
            this.lblMeterSerialNumber2.Text = "Meter 2 Serial Number:";
            // 
            // txtMeterSerialNumber2
            // 
            this.txtMeterSerialNumber2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMeterSerialNumber2.Location = new System.Drawing.Point(524, 8);
            this.txtMeterSerialNumber2.Name = "txtMeterSerialNumber2";
            this.txtMeterSerialNumber2.ReadOnly = true;
            this.txtMeterSerialNumber2.Size = new System.Drawing.Size(100, 20);
            this.txtMeterSerialNumber2.TabIndex = 36;
            // 
            // lblMeterSerialNumber1
            // 
            this.lblMeterSerialNumber1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMeterSerialNumber1.AutoSize = true;
            this.lblMeterSerialNumber1.Location = new System.Drawing.Point(176, 11);
            this.lblMeterSerialNumber1.Name = "lblMeterSerialNumber1";
            this.lblMeterSerialNumber1.Size = new System.Drawing.Size(115, 13);
            this.lblMeterSerialNumber1.TabIndex = 35;
            this.lblMeterSerialNumber1.Text = "Meter 1 Serial Number:";
            // 
            // btnExportCSV
            // 
            this.btnExportCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportCSV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExportCSV.Location = new System.Drawing.Point(643, 5);
            this.btnExportCSV.Name = "btnExportCSV";
            this.btnExportCSV.Size = new System.Drawing.Size(87, 25);
            this.btnExportCSV.TabIndex = 34;
            this.btnExportCSV.Text = "Export (.csv)";
            this.btnExportCSV.Click += new System.EventHandler(this.btnExportCSV_Click);
            // 
            // txtMeterSerialNumber1
            // 
            this.txtMeterSerialNumber1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMeterSerialNumber1.Location = new System.Drawing.Point(297, 8);
            this.txtMeterSerialNumber1.Name = "txtMeterSerialNumber1";
            this.txtMeterSerialNumber1.ReadOnly = true;
            this.txtMeterSerialNumber1.Size = new System.Drawing.Size(100, 20);
            this.txtMeterSerialNumber1.TabIndex = 19;
            // 
            // btnExportXLSX
            // 
            this.btnExportXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportXLSX.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExportXLSX.Location = new System.Drawing.Point(736, 5);
            this.btnExportXLSX.Name = "btnExportXLSX";
            this.btnExportXLSX.Size = new System.Drawing.Size(87, 25);
            this.btnExportXLSX.TabIndex = 33;
            this.btnExportXLSX.Text = "Export (.xlsx)";
            this.btnExportXLSX.Click += new System.EventHandler(this.btnExportXLSX_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 33);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(827, 641);
            this.splitContainerControl1.SplitterPosition = 274;
            this.splitContainerControl1.TabIndex = 16;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl2.Panel1.Controls.Add(this.xtraTabControlDataMeter1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraTabControlDataMeter2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(819, 346);
            this.splitContainerControl2.SplitterPosition = 162;
            this.splitContainerControl2.TabIndex = 17;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // xtraTabControlDataMeter1
            // 
            this.xtraTabControlDataMeter1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlDataMeter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlDataMeter1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControlDataMeter1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlDataMeter1.Name = "xtraTabControlDataMeter1";
            this.xtraTabControlDataMeter1.SelectedTabPage = this.xtraTabAllDataMeter1;
            this.xtraTabControlDataMeter1.Size = new System.Drawing.Size(811, 158);
            this.xtraTabControlDataMeter1.TabIndex = 15;
            this.xtraTabControlDataMeter1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabAllDataMeter1,
            this.xtraTabFillDataMeter1,
            this.xtraTabGraphDataMeter1});
            // 
            // xtraTabAllDataMeter1
            // 
            this.xtraTabAllDataMeter1.AutoScroll = true;
            this.xtraTabAllDataMeter1.Name = "xtraTabAllDataMeter1";
            this.xtraTabAllDataMeter1.Size = new System.Drawing.Size(805, 130);
            this.xtraTabAllDataMeter1.Text = "LP Data (Meter 1)";
            // 
            // xtraTabFillDataMeter1
            // 
            this.xtraTabFillDataMeter1.Appearance.HeaderActive.BackColor = System.Drawing.Color.RoyalBlue;
            this.xtraTabFillDataMeter1.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtraTabFillDataMeter1.AutoScroll = true;
            this.xtraTabFillDataMeter1.Name = "xtraTabFillDataMeter1";
            this.xtraTabFillDataMeter1.Size = new System.Drawing.Size(805, 130);
            this.xtraTabFillDataMeter1.Text = "Fill Data (Meter 1)";
            // 
            // xtraTabGraphDataMeter1
            // 
            this.xtraTabGraphDataMeter1.Name = "xtraTabGraphDataMeter1";
            this.xtraTabGraphDataMeter1.Size = new System.Drawing.Size(805, 130);
            this.xtraTabGraphDataMeter1.Text = "Graph Data (Meter 1)";
            // 
            // xtraTabControlDataMeter2
            // 
            this.xtraTabControlDataMeter2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlDataMeter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlDataMeter2.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControlDataMeter2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlDataMeter2.Name = "xtraTabControlDataMeter2";
            this.xtraTabControlDataMeter2.SelectedTabPage = this.xtraTabAllDataMeter2;
            this.xtraTabControlDataMeter2.Size = new System.Drawing.Size(811, 163);
            this.xtraTabControlDataMeter2.TabIndex = 16;
            this.xtraTabControlDataMeter2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabAllDataMeter2,
            this.xtraTabFillDataMeter2,
            this.xtraTabGraphDataMeter2});
            // 
            // xtraTabAllDataMeter2
            // 
            this.xtraTabAllDataMeter2.AutoScroll = true;
            this.xtraTabAllDataMeter2.Name = "xtraTabAllDataMeter2";
            this.xtraTabAllDataMeter2.Size = new System.Drawing.Size(805, 135);
            this.xtraTabAllDataMeter2.Text = "LP Data (Meter 2)";
            // 
            // xtraTabFillDataMeter2
            // 
            this.xtraTabFillDataMeter2.Appearance.HeaderActive.BackColor = System.Drawing.Color.RoyalBlue;
            this.xtraTabFillDataMeter2.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtraTabFillDataMeter2.Appearance.PageClient.BackColor = System.Drawing.Color.Blue;
            this.xtraTabFillDataMeter2.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabFillDataMeter2.Name = "xtraTabFillDataMeter2";
            this.xtraTabFillDataMeter2.Size = new System.Drawing.Size(805, 135);
            this.xtraTabFillDataMeter2.Text = "Fill  Data (Meter 2)";
            // 
            // xtraTabGraphDataMeter2
            // 
            this.xtraTabGraphDataMeter2.Appearance.HeaderActive.BackColor = System.Drawing.Color.RoyalBlue;
            this.xtraTabGraphDataMeter2.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtraTabGraphDataMeter2.AutoScroll = true;
            this.xtraTabGraphDataMeter2.Name = "xtraTabGraphDataMeter2";
            this.xtraTabGraphDataMeter2.Size = new System.Drawing.Size(805, 135);
            this.xtraTabGraphDataMeter2.Text = "Graph Data (Meter 2)";
            // 
            // dgcPeakReportMeter1
            // 
            this.dgcPeakReportMeter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPeakReportMeter1.Location = new System.Drawing.Point(3, 38);
            this.dgcPeakReportMeter1.MainView = this.dgvPeakReportMeter1;
            this.dgcPeakReportMeter1.Name = "dgcPeakReportMeter1";
            this.dgcPeakReportMeter1.Size = new System.Drawing.Size(357, 109);
            this.dgcPeakReportMeter1.TabIndex = 3;
            this.dgcPeakReportMeter1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPeakReportMeter1,
            this.gridView1});
            // 
            // dgvPeakReportMeter1
            // 
            this.dgvPeakReportMeter1.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.dgvPeakReportMeter1.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvPeakReportMeter1.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dgvPeakReportMeter1.Appearance.ViewCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvPeakReportMeter1.ColumnPanelRowHeight = 35;
            this.dgvPeakReportMeter1.GridControl = this.dgcPeakReportMeter1;
            this.dgvPeakReportMeter1.Name = "dgvPeakReportMeter1";
            this.dgvPeakReportMeter1.OptionsView.ColumnAutoWidth = false;
            this.dgvPeakReportMeter1.OptionsView.ShowGroupPanel = false;
            this.dgvPeakReportMeter1.OptionsView.ShowIndicator = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgcPeakReportMeter1;
            this.gridView1.Name = "gridView1";
            // 
            // panelPeakReportMeter1
            // 
            this.panelPeakReportMeter1.Controls.Add(this.lkuPeakChannelListMeter1);
            this.panelPeakReportMeter1.Controls.Add(this.lblPeakChannelSelectionMeter1);
            this.panelPeakReportMeter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPeakReportMeter1.Location = new System.Drawing.Point(3, 16);
            this.panelPeakReportMeter1.Name = "panelPeakReportMeter1";
            this.panelPeakReportMeter1.Size = new System.Drawing.Size(357, 22);
            this.panelPeakReportMeter1.TabIndex = 2;
            // 
            // lkuPeakChannelListMeter1
            // 
            this.lkuPeakChannelListMeter1.Location = new System.Drawing.Point(118, 1);
            this.lkuPeakChannelListMeter1.Name = "lkuPeakChannelListMeter1";
            this.lkuPeakChannelListMeter1.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lkuPeakChannelListMeter1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkuPeakChannelListMeter1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("loadprofile_caption", "loadprofile_caption"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("loadprofile_channel", "", 20, DevExpress.Utils.FormatType.Custom, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lkuPeakChannelListMeter1.Properties.NullText = "";
            this.lkuPeakChannelListMeter1.Properties.PopupSizeable = false;
            this.lkuPeakChannelListMeter1.Properties.ShowFooter = false;
            this.lkuPeakChannelListMeter1.Properties.ShowHeader = false;
            this.lkuPeakChannelListMeter1.Properties.ShowLines = false;
            this.lkuPeakChannelListMeter1.Properties.ShowPopupShadow = false;
            this.lkuPeakChannelListMeter1.ShowToolTips = false;
            this.lkuPeakChannelListMeter1.Size = new System.Drawing.Size(236, 20);
            this.lkuPeakChannelListMeter1.TabIndex = 8;
            this.lkuPeakChannelListMeter1.EditValueChanged += new System.EventHandler(this.lkuPeakChannelListMeter1_EditValueChanged);
            // 
            // lblPeakChannelSelectionMeter1
            // 
            this.lblPeakChannelSelectionMeter1.Location = new System.Drawing.Point(3, 2);
            this.lblPeakChannelSelectionMeter1.Name = "lblPeakChannelSelectionMeter1";
            this.lblPeakChannelSelectionMeter1.Size = new System.Drawing.Size(112, 15);
            this.lblPeakChannelSelectionMeter1.TabIndex = 0;
            this.lblPeakChannelSelectionMeter1.Text = "Channel Selection :";
            this.lblPeakChannelSelectionMeter1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grpCompareCondition
            // 
            this.grpCompareCondition.Controls.Add(this.chkLPDataMeter2);
            this.grpCompareCondition.Controls.Add(this.chkLPDataMeter1);
            this.grpCompareCondition.Controls.Add(this.btnGenerateLoadProfile);
            this.grpCompareCondition.Controls.Add(this.grpLoadProfileChannel);
            this.grpCompareCondition.Controls.Add(this.btnBrowseTemplate2);
            this.grpCompareCondition.Controls.Add(this.btnBrowseTemplate1);
            this.grpCompareCondition.Controls.Add(this.txtTemplateMeter2);
            this.grpCompareCondition.Controls.Add(this.txtTemplateMeter1);
            this.grpCompareCondition.Controls.Add(this.groupBoxGraphPattern);
            this.grpCompareCondition.Controls.Add(this.buttonOK);
            this.grpCompareCondition.Controls.Add(this.groupBoxDuration);
            this.grpCompareCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCompareCondition.Location = new System.Drawing.Point(0, 0);
            this.grpCompareCondition.Margin = new System.Windows.Forms.Padding(0);
            this.grpCompareCondition.Name = "grpCompareCondition";
            this.grpCompareCondition.Padding = new System.Windows.Forms.Padding(0);
            this.grpCompareCondition.Size = new System.Drawing.Size(363, 341);
            this.grpCompareCondition.TabIndex = 3;
            this.grpCompareCondition.TabStop = false;
            this.grpCompareCondition.Text = "Load Profile Selection";
            // 
            // chkLPDataMeter2
            // 
            this.chkLPDataMeter2.Location = new System.Drawing.Point(5, 41);
            this.chkLPDataMeter2.Name = "chkLPDataMeter2";
            this.chkLPDataMeter2.Properties.Caption = "Meter 2 LP Data:";
            this.chkLPDataMeter2.Size = new System.Drawing.Size(101, 19);
            this.chkLPDataMeter2.TabIndex = 51;
            // 
            // chkLPDataMeter1
            // 
            this.chkLPDataMeter1.Location = new System.Drawing.Point(5, 14);
            this.chkLPDataMeter1.Name = "chkLPDataMeter1";
            this.chkLPDataMeter1.Properties.Caption = "Meter 1 LP Data:";
            this.chkLPDataMeter1.Size = new System.Drawing.Size(101, 19);
            this.chkLPDataMeter1.TabIndex = 50;
            // 
            // btnGenerateLoadProfile
            // 
            this.btnGenerateLoadProfile.Location = new System.Drawing.Point(2, 67);
            this.btnGenerateLoadProfile.Name = "btnGenerateLoadProfile";
            this.btnGenerateLoadProfile.Size = new System.Drawing.Size(358, 30);
            this.btnGenerateLoadProfile.TabIndex = 36;
            this.btnGenerateLoadProfile.Text = "Generate Load Profile Data";
            this.btnGenerateLoadProfile.UseVisualStyleBackColor = true;
            this.btnGenerateLoadProfile.Click += new System.EventHandler(this.btnGenerateLoadProfile_Click);
            // 
            // grpLoadProfileChannel
            // 
            this.grpLoadProfileChannel.Controls.Add(this.checkSelectAllLoadProfileChannel);
            this.grpLoadProfileChannel.Controls.Add(this.dgcLoadProfileChannel);
            this.grpLoadProfileChannel.Location = new System.Drawing.Point(3, 99);
            this.grpLoadProfileChannel.Margin = new System.Windows.Forms.Padding(0);
            this.grpLoadProfileChannel.Name = "grpLoadProfileChannel";
            this.grpLoadProfileChannel.Padding = new System.Windows.Forms.Padding(1);
            this.grpLoadProfileChannel.Size = new System.Drawing.Size(360, 142);
            this.grpLoadProfileChannel.TabIndex = 2;
            this.grpLoadProfileChannel.TabStop = false;
            this.grpLoadProfileChannel.Text = "Load Profile Channel";
            // 
            // checkSelectAllLoadProfileChannel
            // 
            this.checkSelectAllLoadProfileChannel.Location = new System.Drawing.Point(15, 12);
            this.checkSelectAllLoadProfileChannel.Name = "checkSelectAllLoadProfileChannel";
            this.checkSelectAllLoadProfileChannel.Properties.Caption = "Select All";
            this.checkSelectAllLoadProfileChannel.Size = new System.Drawing.Size(86, 19);
            this.checkSelectAllLoadProfileChannel.TabIndex = 49;
            this.checkSelectAllLoadProfileChannel.CheckedChanged += new System.EventHandler(this.checkSelectAllLoadProfileChannel_CheckedChanged);
            // 
            // dgcLoadProfileChannel
            // 
            this.dgcLoadProfileChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcLoadProfileChannel.Location = new System.Drawing.Point(4, 34);
            this.dgcLoadProfileChannel.MainView = this.dgvLoadProfileChannel;
            this.dgcLoadProfileChannel.Margin = new System.Windows.Forms.Padding(0);
            this.dgcLoadProfileChannel.Name = "dgcLoadProfileChannel";
            this.dgcLoadProfileChannel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemCheckEditSelectLoadProfileChannel});
            this.dgcLoadProfileChannel.Size = new System.Drawing.Size(353, 106);
            this.dgcLoadProfileChannel.TabIndex = 46;
            this.dgcLoadProfileChannel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvLoadProfileChannel});
            // 
            // dgvLoadProfileChannel
            // 
            this.dgvLoadProfileChannel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvLoadProfileChannel.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvLoadProfileChannel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_select_loadprofile_channel,
            this.col_loadprofile_channel});
            this.dgvLoadProfileChannel.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvLoadProfileChannel.GridControl = this.dgcLoadProfileChannel;
            this.dgvLoadProfileChannel.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvLoadProfileChannel.Name = "dgvLoadProfileChannel";
            this.dgvLoadProfileChannel.OptionsCustomization.AllowFilter = false;
            this.dgvLoadProfileChannel.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvLoadProfileChannel.OptionsCustomization.AllowSort = false;
            this.dgvLoadProfileChannel.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvLoadProfileChannel.OptionsFilter.AllowFilterEditor = false;
            this.dgvLoadProfileChannel.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvLoadProfileChannel.OptionsFilter.AllowMRUFilterList = false;
            this.dgvLoadProfileChannel.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvLoadProfileChannel.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvLoadProfileChannel.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvLoadProfileChannel.OptionsFind.AllowFindPanel = false;
            this.dgvLoadProfileChannel.OptionsFind.ClearFindOnClose = false;
            this.dgvLoadProfileChannel.OptionsFind.ShowClearButton = false;
            this.dgvLoadProfileChannel.OptionsFind.ShowCloseButton = false;
            this.dgvLoadProfileChannel.OptionsFind.ShowFindButton = false;
            this.dgvLoadProfileChannel.OptionsHint.ShowCellHints = false;
            this.dgvLoadProfileChannel.OptionsHint.ShowFooterHints = false;
            this.dgvLoadProfileChannel.OptionsMenu.EnableColumnMenu = false;
            this.dgvLoadProfileChannel.OptionsMenu.EnableFooterMenu = false;
            this.dgvLoadProfileChannel.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvLoadProfileChannel.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvLoadProfileChannel.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvLoadProfileChannel.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvLoadProfileChannel.OptionsMenu.ShowSplitItem = false;
            this.dgvLoadProfileChannel.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvLoadProfileChannel.OptionsSelection.MultiSelect = true;
            this.dgvLoadProfileChannel.OptionsView.ShowDetailButtons = false;
            this.dgvLoadProfileChannel.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvLoadProfileChannel.OptionsView.ShowGroupPanel = false;
            this.dgvLoadProfileChannel.OptionsView.ShowIndicator = false;
            this.dgvLoadProfileChannel.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvLoadProfileChannel_SelectionChanged);
            // 
            // col_select_loadprofile_channel
            // 
            this.col_select_loadprofile_channel.AppearanceCell.Options.UseTextOptions = true;
            this.col_select_loadprofile_channel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_select_loadprofile_channel.AppearanceHeader.Options.UseTextOptions = true;
            this.col_select_loadprofile_channel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_select_loadprofile_channel.Caption = "Select";
            this.col_select_loadprofile_channel.ColumnEdit = this.repoItemCheckEditSelectLoadProfileChannel;
            this.col_select_loadprofile_channel.FieldName = "select";
            this.col_select_loadprofile_channel.MaxWidth = 40;
            this.col_select_loadprofile_channel.MinWidth = 40;
            this.col_select_loadprofile_channel.Name = "col_select_loadprofile_channel";
            this.col_select_loadprofile_channel.Visible = true;
            this.col_select_loadprofile_channel.VisibleIndex = 0;
            this.col_select_loadprofile_channel.Width = 40;
            // 
            // repoItemCheckEditSelectLoadProfileChannel
            // 
            this.repoItemCheckEditSelectLoadProfileChannel.AutoHeight = false;
            this.repoItemCheckEditSelectLoadProfileChannel.Caption = "Check";
            this.repoItemCheckEditSelectLoadProfileChannel.Name = "repoItemCheckEditSelectLoadProfileChannel";
            this.repoItemCheckEditSelectLoadProfileChannel.ValueChecked = 1L;
            this.repoItemCheckEditSelectLoadProfileChannel.ValueUnchecked = 0L;
            // 
            // col_loadprofile_channel
            // 
            this.col_loadprofile_channel.AppearanceHeader.Options.UseTextOptions = true;
            this.col_loadprofile_channel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_loadprofile_channel.Caption = "Channel";
            this.col_loadprofile_channel.FieldName = "loadprofile_channel";
            this.col_loadprofile_channel.MinWidth = 200;
            this.col_loadprofile_channel.Name = "col_loadprofile_channel";
            this.col_loadprofile_channel.Visible = true;
            this.col_loadprofile_channel.VisibleIndex = 1;
            this.col_loadprofile_channel.Width = 200;
            // 
            // btnBrowseTemplate2
            // 
            this.btnBrowseTemplate2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBrowseTemplate2.Location = new System.Drawing.Point(299, 38);
            this.btnBrowseTemplate2.Name = "btnBrowseTemplate2";
            this.btnBrowseTemplate2.Size = new System.Drawing.Size(61, 25);
            this.btnBrowseTemplate2.TabIndex = 33;
            this.btnBrowseTemplate2.Text = "Browse";
            this.btnBrowseTemplate2.Click += new System.EventHandler(this.btnBrowseTemplate2_Click);
            // 
            // btnBrowseTemplate1
            // 
            this.btnBrowseTemplate1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBrowseTemplate1.Location = new System.Drawing.Point(299, 10);
            this.btnBrowseTemplate1.Name = "btnBrowseTemplate1";
            this.btnBrowseTemplate1.Size = new System.Drawing.Size(61, 25);
            this.btnBrowseTemplate1.TabIndex = 32;
            this.btnBrowseTemplate1.Text = "Browse";
            this.btnBrowseTemplate1.Click += new System.EventHandler(this.btnBrowseTemplate1_Click);
            // 
            // txtTemplateMeter2
            // 
            this.txtTemplateMeter2.Location = new System.Drawing.Point(110, 41);
            this.txtTemplateMeter2.Name = "txtTemplateMeter2";
            this.txtTemplateMeter2.ReadOnly = true;
            this.txtTemplateMeter2.Size = new System.Drawing.Size(188, 20);
            this.txtTemplateMeter2.TabIndex = 18;
            // 
            // txtTemplateMeter1
            // 
            this.txtTemplateMeter1.Location = new System.Drawing.Point(110, 13);
            this.txtTemplateMeter1.Name = "txtTemplateMeter1";
            this.txtTemplateMeter1.ReadOnly = true;
            this.txtTemplateMeter1.Size = new System.Drawing.Size(188, 20);
            this.txtTemplateMeter1.TabIndex = 17;
            // 
            // groupBoxGraphPattern
            // 
            this.groupBoxGraphPattern.Controls.Add(this.radioButtonGraphLine);
            this.groupBoxGraphPattern.Controls.Add(this.radioButtonGraphColumn);
            this.groupBoxGraphPattern.Location = new System.Drawing.Point(3, 240);
            this.groupBoxGraphPattern.Name = "groupBoxGraphPattern";
            this.groupBoxGraphPattern.Size = new System.Drawing.Size(88, 67);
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
            this.radioButtonGraphColumn.Checked = true;
            this.radioButtonGraphColumn.Location = new System.Drawing.Point(4, 40);
            this.radioButtonGraphColumn.Name = "radioButtonGraphColumn";
            this.radioButtonGraphColumn.Size = new System.Drawing.Size(60, 17);
            this.radioButtonGraphColumn.TabIndex = 0;
            this.radioButtonGraphColumn.TabStop = true;
            this.radioButtonGraphColumn.Text = "Column";
            this.radioButtonGraphColumn.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(3, 307);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(357, 30);
            this.buttonOK.TabIndex = 16;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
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
            this.groupBoxDuration.Location = new System.Drawing.Point(94, 240);
            this.groupBoxDuration.Name = "groupBoxDuration";
            this.groupBoxDuration.Size = new System.Drawing.Size(266, 67);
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
            this.dateEditToShowGraph.Enabled = false;
            this.dateEditToShowGraph.Location = new System.Drawing.Point(169, 41);
            this.dateEditToShowGraph.Name = "dateEditToShowGraph";
            this.dateEditToShowGraph.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditToShowGraph.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditToShowGraph.Size = new System.Drawing.Size(95, 20);
            this.dateEditToShowGraph.TabIndex = 1;
            // 
            // dateEditFromShowGraph
            // 
            this.dateEditFromShowGraph.EditValue = null;
            this.dateEditFromShowGraph.Location = new System.Drawing.Point(41, 41);
            this.dateEditFromShowGraph.Name = "dateEditFromShowGraph";
            this.dateEditFromShowGraph.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFromShowGraph.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFromShowGraph.Size = new System.Drawing.Size(96, 20);
            this.dateEditFromShowGraph.TabIndex = 1;
            // 
            // radioButtonDaily
            // 
            this.radioButtonDaily.AutoSize = true;
            this.radioButtonDaily.Checked = true;
            this.radioButtonDaily.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonDaily.Location = new System.Drawing.Point(5, 19);
            this.radioButtonDaily.Name = "radioButtonDaily";
            this.radioButtonDaily.Size = new System.Drawing.Size(54, 18);
            this.radioButtonDaily.TabIndex = 0;
            this.radioButtonDaily.TabStop = true;
            this.radioButtonDaily.Text = "Daily";
            this.radioButtonDaily.UseVisualStyleBackColor = true;
            this.radioButtonDaily.CheckedChanged += new System.EventHandler(this.radioButtonDaily_CheckedChanged);
            // 
            // lblDurationTo
            // 
            this.lblDurationTo.AutoSize = true;
            this.lblDurationTo.Location = new System.Drawing.Point(143, 44);
            this.lblDurationTo.Name = "lblDurationTo";
            this.lblDurationTo.Size = new System.Drawing.Size(20, 13);
            this.lblDurationTo.TabIndex = 6;
            this.lblDurationTo.Text = "To";
            // 
            // lblDurationfrom
            // 
            this.lblDurationfrom.AutoSize = true;
            this.lblDurationfrom.Location = new System.Drawing.Point(6, 44);
            this.lblDurationfrom.Name = "lblDurationfrom";
            this.lblDurationfrom.Size = new System.Drawing.Size(30, 13);
            this.lblDurationfrom.TabIndex = 6;
            this.lblDurationfrom.Text = "From";
            // 
            // pnlSelectAndCondition
            // 
            this.pnlSelectAndCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSelectAndCondition.Controls.Add(this.grpPeakReportMeter2);
            this.pnlSelectAndCondition.Controls.Add(this.grpPeakReportMeter1);
            this.pnlSelectAndCondition.Controls.Add(this.grpCompareCondition);
            this.pnlSelectAndCondition.Location = new System.Drawing.Point(834, 3);
            this.pnlSelectAndCondition.Name = "pnlSelectAndCondition";
            this.pnlSelectAndCondition.Padding = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.pnlSelectAndCondition.Size = new System.Drawing.Size(366, 674);
            this.pnlSelectAndCondition.TabIndex = 3;
            // 
            // grpPeakReportMeter2
            // 
            this.grpPeakReportMeter2.Controls.Add(this.dgcPeakReportMeter2);
            this.grpPeakReportMeter2.Controls.Add(this.panel1);
            this.grpPeakReportMeter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPeakReportMeter2.Location = new System.Drawing.Point(0, 491);
            this.grpPeakReportMeter2.Name = "grpPeakReportMeter2";
            this.grpPeakReportMeter2.Size = new System.Drawing.Size(363, 150);
            this.grpPeakReportMeter2.TabIndex = 5;
            this.grpPeakReportMeter2.TabStop = false;
            this.grpPeakReportMeter2.Text = "Meter 2 Peak Report";
            // 
            // dgcPeakReportMeter2
            // 
            this.dgcPeakReportMeter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPeakReportMeter2.Location = new System.Drawing.Point(3, 38);
            this.dgcPeakReportMeter2.MainView = this.dgvPeakReportMeter2;
            this.dgcPeakReportMeter2.Name = "dgcPeakReportMeter2";
            this.dgcPeakReportMeter2.Size = new System.Drawing.Size(357, 109);
            this.dgcPeakReportMeter2.TabIndex = 3;
            this.dgcPeakReportMeter2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPeakReportMeter2,
            this.gridView3});
            // 
            // dgvPeakReportMeter2
            // 
            this.dgvPeakReportMeter2.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.dgvPeakReportMeter2.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvPeakReportMeter2.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dgvPeakReportMeter2.Appearance.ViewCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvPeakReportMeter2.ColumnPanelRowHeight = 35;
            this.dgvPeakReportMeter2.GridControl = this.dgcPeakReportMeter2;
            this.dgvPeakReportMeter2.Name = "dgvPeakReportMeter2";
            this.dgvPeakReportMeter2.OptionsView.ColumnAutoWidth = false;
            this.dgvPeakReportMeter2.OptionsView.ShowGroupPanel = false;
            this.dgvPeakReportMeter2.OptionsView.ShowIndicator = false;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dgcPeakReportMeter2;
            this.gridView3.Name = "gridView3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lkuPeakChannelListMeter2);
            this.panel1.Controls.Add(this.lblPeakChannelSelectionMeter2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(357, 22);
            this.panel1.TabIndex = 2;
            // 
            // lkuPeakChannelListMeter2
            // 
            this.lkuPeakChannelListMeter2.Location = new System.Drawing.Point(118, 1);
            this.lkuPeakChannelListMeter2.Name = "lkuPeakChannelListMeter2";
            this.lkuPeakChannelListMeter2.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lkuPeakChannelListMeter2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkuPeakChannelListMeter2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("loadprofile_caption", "loadprofile_caption"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("loadprofile_channel", "", 20, DevExpress.Utils.FormatType.Custom, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lkuPeakChannelListMeter2.Properties.NullText = "";
            this.lkuPeakChannelListMeter2.Properties.PopupSizeable = false;
            this.lkuPeakChannelListMeter2.Properties.ShowFooter = false;
            this.lkuPeakChannelListMeter2.Properties.ShowHeader = false;
            this.lkuPeakChannelListMeter2.Properties.ShowLines = false;
            this.lkuPeakChannelListMeter2.Properties.ShowPopupShadow = false;
            this.lkuPeakChannelListMeter2.ShowToolTips = false;
            this.lkuPeakChannelListMeter2.Size = new System.Drawing.Size(236, 20);
            this.lkuPeakChannelListMeter2.TabIndex = 9;
            this.lkuPeakChannelListMeter2.EditValueChanged += new System.EventHandler(this.lkuPeakChannelListMeter2_EditValueChanged);
            // 
            // lblPeakChannelSelectionMeter2
            // 
            this.lblPeakChannelSelectionMeter2.Location = new System.Drawing.Point(3, 3);
            this.lblPeakChannelSelectionMeter2.Name = "lblPeakChannelSelectionMeter2";
            this.lblPeakChannelSelectionMeter2.Size = new System.Drawing.Size(112, 15);
            this.lblPeakChannelSelectionMeter2.TabIndex = 0;
            this.lblPeakChannelSelectionMeter2.Text = "Channel Selection :";
            this.lblPeakChannelSelectionMeter2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grpPeakReportMeter1
            // 
            this.grpPeakReportMeter1.Controls.Add(this.dgcPeakReportMeter1);
            this.grpPeakReportMeter1.Controls.Add(this.panelPeakReportMeter1);
            this.grpPeakReportMeter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPeakReportMeter1.Location = new System.Drawing.Point(0, 341);
            this.grpPeakReportMeter1.Name = "grpPeakReportMeter1";
            this.grpPeakReportMeter1.Size = new System.Drawing.Size(363, 150);
            this.grpPeakReportMeter1.TabIndex = 4;
            this.grpPeakReportMeter1.TabStop = false;
            this.grpPeakReportMeter1.Text = "Meter 1 Peak Report";
            // 
            // prgLoadDataOperation
            // 
            this.prgLoadDataOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prgLoadDataOperation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prgLoadDataOperation.ButtonStopText = "Stop";
            this.prgLoadDataOperation.ButtonStopVisible = false;
            this.prgLoadDataOperation.isStop = false;
            this.prgLoadDataOperation.Location = new System.Drawing.Point(243, 223);
            this.prgLoadDataOperation.Name = "prgLoadDataOperation";
            this.prgLoadDataOperation.Size = new System.Drawing.Size(595, 77);
            this.prgLoadDataOperation.TabIndex = 0;
            this.prgLoadDataOperation.Type = UX_EvaluationPro.ProgressControl.ProgressType.Percentage;
            this.prgLoadDataOperation.Visible = false;
            // 
            // SC2740_LoadProfileMonitoringAndCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prgLoadDataOperation);
            this.Controls.Add(this.pnlSelectAndCondition);
            this.Controls.Add(this.pnlDataAndGraph);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SC2740_LoadProfileMonitoringAndCompare";
            this.Size = new System.Drawing.Size(1200, 680);
            this.Load += new System.EventHandler(this.SC2740_LoadProfileMonitoringAndCompare_Load);
            this.pnlDataAndGraph.ResumeLayout(false);
            this.pnlDataAndGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDataMeter1)).EndInit();
            this.xtraTabControlDataMeter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDataMeter2)).EndInit();
            this.xtraTabControlDataMeter2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPeakReportMeter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeakReportMeter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelPeakReportMeter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkuPeakChannelListMeter1.Properties)).EndInit();
            this.grpCompareCondition.ResumeLayout(false);
            this.grpCompareCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLPDataMeter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLPDataMeter1.Properties)).EndInit();
            this.grpLoadProfileChannel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkSelectAllLoadProfileChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcLoadProfileChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemCheckEditSelectLoadProfileChannel)).EndInit();
            this.groupBoxGraphPattern.ResumeLayout(false);
            this.groupBoxGraphPattern.PerformLayout();
            this.groupBoxDuration.ResumeLayout(false);
            this.groupBoxDuration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditToShowGraph.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditToShowGraph.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFromShowGraph.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFromShowGraph.Properties)).EndInit();
            this.pnlSelectAndCondition.ResumeLayout(false);
            this.grpPeakReportMeter2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPeakReportMeter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeakReportMeter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkuPeakChannelListMeter2.Properties)).EndInit();
            this.grpPeakReportMeter1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
