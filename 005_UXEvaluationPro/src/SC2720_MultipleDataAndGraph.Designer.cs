namespace UX_EvaluationPro
{
    partial class SC2720_MultipleDataAndGraph
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2720_MultipleDataAndGraph));
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lkuTemplateTypeSelect = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDataFrom = new DevExpress.XtraEditors.LabelControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.dgcMeterList = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnTemplateToData = new DevExpress.XtraEditors.SimpleButton();
            this.btnDataToGraph = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMiddle = new DevExpress.XtraEditors.PanelControl();
            this.prgOperation = new ProgressControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkuTemplateTypeSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiddle)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Appearance.Options.UseBackColor = true;
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.btnExport);
            this.pnlTop.Controls.Add(this.lkuTemplateTypeSelect);
            this.pnlTop.Controls.Add(this.lblDataFrom);
            this.pnlTop.Controls.Add(this.chkSelectAll);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Padding = new System.Windows.Forms.Padding(5);
            this.pnlTop.Size = new System.Drawing.Size(1100, 66);
            this.pnlTop.TabIndex = 43;
            // 
            // lkuTemplateTypeSelect
            // 
            this.lkuTemplateTypeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lkuTemplateTypeSelect.Location = new System.Drawing.Point(594, 40);
            this.lkuTemplateTypeSelect.Name = "lkuTemplateTypeSelect";
            this.lkuTemplateTypeSelect.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lkuTemplateTypeSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkuTemplateTypeSelect.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("info", "info"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("template_file_path", "template_file_path", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lkuTemplateTypeSelect.Properties.PopupSizeable = false;
            this.lkuTemplateTypeSelect.Properties.ShowFooter = false;
            this.lkuTemplateTypeSelect.Properties.ShowHeader = false;
            this.lkuTemplateTypeSelect.Properties.ShowLines = false;
            this.lkuTemplateTypeSelect.Properties.ShowPopupShadow = false;
            this.lkuTemplateTypeSelect.ShowToolTips = false;
            this.lkuTemplateTypeSelect.Size = new System.Drawing.Size(406, 20);
            this.lkuTemplateTypeSelect.TabIndex = 48;
            this.lkuTemplateTypeSelect.EditValueChanged += new System.EventHandler(this.lkuTemplateTypeSelect_EditValueChanged);
            // 
            // lblDataFrom
            // 
            this.lblDataFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDataFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDataFrom.Location = new System.Drawing.Point(444, 44);
            this.lblDataFrom.Name = "lblDataFrom";
            this.lblDataFrom.Size = new System.Drawing.Size(144, 15);
            this.lblDataFrom.TabIndex = 47;
            this.lblDataFrom.Text = "Data from Template:";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSelectAll.Location = new System.Drawing.Point(32, 41);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Size = new System.Drawing.Size(86, 19);
            this.chkSelectAll.TabIndex = 46;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // dgcMeterList
            // 
            this.dgcMeterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMeterList.Location = new System.Drawing.Point(3, 3);
            this.dgcMeterList.MainView = this.dgvMeterList;
            this.dgcMeterList.Name = "dgcMeterList";
            this.dgcMeterList.Size = new System.Drawing.Size(1094, 462);
            this.dgcMeterList.TabIndex = 42;
            this.dgcMeterList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterList});
            // 
            // dgvMeterList
            // 
            this.dgvMeterList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvMeterList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvMeterList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMeterList.GridControl = this.dgcMeterList;
            this.dgvMeterList.Name = "dgvMeterList";
            this.dgvMeterList.OptionsCustomization.AllowFilter = false;
            this.dgvMeterList.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMeterList.OptionsCustomization.AllowSort = false;
            this.dgvMeterList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvMeterList.OptionsFilter.AllowFilterEditor = false;
            this.dgvMeterList.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvMeterList.OptionsFilter.AllowMRUFilterList = false;
            this.dgvMeterList.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvMeterList.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvMeterList.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvMeterList.OptionsFind.AllowFindPanel = false;
            this.dgvMeterList.OptionsFind.ClearFindOnClose = false;
            this.dgvMeterList.OptionsFind.ShowClearButton = false;
            this.dgvMeterList.OptionsFind.ShowCloseButton = false;
            this.dgvMeterList.OptionsFind.ShowFindButton = false;
            this.dgvMeterList.OptionsHint.ShowCellHints = false;
            this.dgvMeterList.OptionsHint.ShowFooterHints = false;
            this.dgvMeterList.OptionsMenu.EnableColumnMenu = false;
            this.dgvMeterList.OptionsMenu.EnableFooterMenu = false;
            this.dgvMeterList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMeterList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvMeterList.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvMeterList.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvMeterList.OptionsMenu.ShowSplitItem = false;
            this.dgvMeterList.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvMeterList.OptionsSelection.MultiSelect = true;
            this.dgvMeterList.OptionsView.ShowDetailButtons = false;
            this.dgvMeterList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvMeterList.OptionsView.ShowGroupPanel = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Appearance.Options.UseBackColor = true;
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnTemplateToData);
            this.pnlBottom.Controls.Add(this.btnDataToGraph);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 534);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1100, 66);
            this.pnlBottom.TabIndex = 45;
            // 
            // btnTemplateToData
            // 
            this.btnTemplateToData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTemplateToData.Appearance.Options.UseTextOptions = true;
            this.btnTemplateToData.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnTemplateToData.Image = ((System.Drawing.Image)(resources.GetObject("btnTemplateToData.Image")));
            this.btnTemplateToData.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnTemplateToData.Location = new System.Drawing.Point(111, 6);
            this.btnTemplateToData.Name = "btnTemplateToData";
            this.btnTemplateToData.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnTemplateToData.Size = new System.Drawing.Size(93, 56);
            this.btnTemplateToData.TabIndex = 22;
            this.btnTemplateToData.Text = "Template To Data";
            this.btnTemplateToData.Visible = false;
            this.btnTemplateToData.Click += new System.EventHandler(this.btnTemplateToData_Click);
            // 
            // btnDataToGraph
            // 
            this.btnDataToGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDataToGraph.Appearance.Options.UseTextOptions = true;
            this.btnDataToGraph.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnDataToGraph.Image = ((System.Drawing.Image)(resources.GetObject("btnDataToGraph.Image")));
            this.btnDataToGraph.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDataToGraph.Location = new System.Drawing.Point(12, 6);
            this.btnDataToGraph.Name = "btnDataToGraph";
            this.btnDataToGraph.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDataToGraph.Size = new System.Drawing.Size(93, 56);
            this.btnDataToGraph.TabIndex = 21;
            this.btnDataToGraph.Text = "Data To Graph";
            this.btnDataToGraph.Click += new System.EventHandler(this.btnDataToGraph_Click);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMiddle.Appearance.Options.UseBackColor = true;
            this.pnlMiddle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMiddle.Controls.Add(this.prgOperation);
            this.pnlMiddle.Controls.Add(this.dgcMeterList);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 66);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMiddle.Size = new System.Drawing.Size(1100, 468);
            this.pnlMiddle.TabIndex = 46;
            // 
            // prgOperation
            // 
            this.prgOperation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prgOperation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prgOperation.ButtonStopText = "Stop";
            this.prgOperation.ButtonStopVisible = false;
            this.prgOperation.isStop = false;
            this.prgOperation.Location = new System.Drawing.Point(213, 196);
            this.prgOperation.Name = "prgOperation";
            this.prgOperation.Size = new System.Drawing.Size(674, 76);
            this.prgOperation.TabIndex = 43;
            this.prgOperation.Type = ProgressControl.ProgressType.Percentage;
            this.prgOperation.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Appearance.Options.UseTextOptions = true;
            this.btnExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExport.Location = new System.Drawing.Point(1006, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(86, 56);
            this.btnExport.TabIndex = 44;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // SC2720_MultipleDataAndGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "SC2720_MultipleDataAndGraph";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.SC2720_MultipleDataAndGraph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkuTemplateTypeSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiddle)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraGrid.GridControl dgcMeterList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterList;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnDataToGraph;
        private DevExpress.XtraEditors.PanelControl pnlMiddle;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private ProgressControl prgOperation;
        private DevExpress.XtraEditors.LabelControl lblDataFrom;
        private DevExpress.XtraEditors.LookUpEdit lkuTemplateTypeSelect;
        private DevExpress.XtraEditors.SimpleButton btnTemplateToData;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
