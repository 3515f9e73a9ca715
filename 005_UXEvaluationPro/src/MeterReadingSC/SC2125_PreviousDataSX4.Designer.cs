namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2125_PreviousDataSX4
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkEnabledPreviousData = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePrevious1 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData1 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious2 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData2 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious3 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData3 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious4 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData4 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious5 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData5 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious6 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData6 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious7 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData7 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious8 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData8 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious9 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData9 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious10 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData10 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious11 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData11 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrevious12 = new DevExpress.XtraTab.XtraTabPage();
            this.dgcPreviousData12 = new DevExpress.XtraGrid.GridControl();
            this.dgvPreviousData12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number_previous12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_item_previous12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_profile_obis_previous12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value_previous12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark_previous12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.cboUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledPreviousData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPagePrevious1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData1)).BeginInit();
            this.xtraTabPagePrevious2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData2)).BeginInit();
            this.xtraTabPagePrevious3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData3)).BeginInit();
            this.xtraTabPagePrevious4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData4)).BeginInit();
            this.xtraTabPagePrevious5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData5)).BeginInit();
            this.xtraTabPagePrevious6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData6)).BeginInit();
            this.xtraTabPagePrevious7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData7)).BeginInit();
            this.xtraTabPagePrevious8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData8)).BeginInit();
            this.xtraTabPagePrevious9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData9)).BeginInit();
            this.xtraTabPagePrevious10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData10)).BeginInit();
            this.xtraTabPagePrevious11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData11)).BeginInit();
            this.xtraTabPagePrevious12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkEnabledPreviousData
            // 
            this.chkEnabledPreviousData.Location = new System.Drawing.Point(8, 11);
            this.chkEnabledPreviousData.Margin = new System.Windows.Forms.Padding(0);
            this.chkEnabledPreviousData.Name = "chkEnabledPreviousData";
            this.chkEnabledPreviousData.Properties.AutoHeight = false;
            this.chkEnabledPreviousData.Properties.Caption = "Read Previous Data";
            this.chkEnabledPreviousData.Size = new System.Drawing.Size(213, 19);
            this.chkEnabledPreviousData.TabIndex = 0;
            this.chkEnabledPreviousData.CheckedChanged += new System.EventHandler(this.chkEnabledPreviousData_CheckedChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 46);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePrevious1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1040, 411);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePrevious1,
            this.xtraTabPagePrevious2,
            this.xtraTabPagePrevious3,
            this.xtraTabPagePrevious4,
            this.xtraTabPagePrevious5,
            this.xtraTabPagePrevious6,
            this.xtraTabPagePrevious7,
            this.xtraTabPagePrevious8,
            this.xtraTabPagePrevious9,
            this.xtraTabPagePrevious10,
            this.xtraTabPagePrevious11,
            this.xtraTabPagePrevious12});
            // 
            // xtraTabPagePrevious1
            // 
            this.xtraTabPagePrevious1.Controls.Add(this.dgcPreviousData1);
            this.xtraTabPagePrevious1.Name = "xtraTabPagePrevious1";
            this.xtraTabPagePrevious1.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious1.Text = "Previous 1";
            // 
            // dgcPreviousData1
            // 
            this.dgcPreviousData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData1.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData1.MainView = this.dgvPreviousData1;
            this.dgcPreviousData1.Name = "dgcPreviousData1";
            this.dgcPreviousData1.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData1.TabIndex = 1;
            this.dgcPreviousData1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData1});
            // 
            // dgvPreviousData1
            // 
            this.dgvPreviousData1.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData1.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous1,
            this.col_item_previous1,
            this.col_profile_obis_previous1,
            this.col_value_previous1,
            this.col_remark_previous1});
            this.dgvPreviousData1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData1.GridControl = this.dgcPreviousData1;
            this.dgvPreviousData1.Name = "dgvPreviousData1";
            this.dgvPreviousData1.OptionsBehavior.Editable = false;
            this.dgvPreviousData1.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData1.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData1.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData1.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData1.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData1.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData1.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData1.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData1.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData1.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData1.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData1.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData1.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData1.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData1.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData1.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData1.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData1.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData1.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData1.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous1
            // 
            this.col_number_previous1.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous1.Caption = "No.";
            this.col_number_previous1.FieldName = "number";
            this.col_number_previous1.MinWidth = 50;
            this.col_number_previous1.Name = "col_number_previous1";
            this.col_number_previous1.OptionsColumn.AllowEdit = false;
            this.col_number_previous1.OptionsColumn.AllowFocus = false;
            this.col_number_previous1.OptionsColumn.AllowMove = false;
            this.col_number_previous1.Visible = true;
            this.col_number_previous1.VisibleIndex = 0;
            this.col_number_previous1.Width = 50;
            // 
            // col_item_previous1
            // 
            this.col_item_previous1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous1.Caption = "Item";
            this.col_item_previous1.FieldName = "item";
            this.col_item_previous1.MaxWidth = 400;
            this.col_item_previous1.MinWidth = 400;
            this.col_item_previous1.Name = "col_item_previous1";
            this.col_item_previous1.Visible = true;
            this.col_item_previous1.VisibleIndex = 1;
            this.col_item_previous1.Width = 400;
            // 
            // col_profile_obis_previous1
            // 
            this.col_profile_obis_previous1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous1.Caption = "OBIS Code";
            this.col_profile_obis_previous1.FieldName = "obis";
            this.col_profile_obis_previous1.MaxWidth = 150;
            this.col_profile_obis_previous1.MinWidth = 150;
            this.col_profile_obis_previous1.Name = "col_profile_obis_previous1";
            this.col_profile_obis_previous1.Visible = true;
            this.col_profile_obis_previous1.VisibleIndex = 2;
            this.col_profile_obis_previous1.Width = 150;
            // 
            // col_value_previous1
            // 
            this.col_value_previous1.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous1.Caption = "Value";
            this.col_value_previous1.FieldName = "value";
            this.col_value_previous1.MaxWidth = 300;
            this.col_value_previous1.MinWidth = 300;
            this.col_value_previous1.Name = "col_value_previous1";
            this.col_value_previous1.Visible = true;
            this.col_value_previous1.VisibleIndex = 3;
            this.col_value_previous1.Width = 300;
            // 
            // col_remark_previous1
            // 
            this.col_remark_previous1.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous1.Caption = "Remark";
            this.col_remark_previous1.MinWidth = 100;
            this.col_remark_previous1.Name = "col_remark_previous1";
            this.col_remark_previous1.OptionsColumn.AllowEdit = false;
            this.col_remark_previous1.OptionsColumn.ReadOnly = true;
            this.col_remark_previous1.Visible = true;
            this.col_remark_previous1.VisibleIndex = 4;
            this.col_remark_previous1.Width = 236;
            // 
            // xtraTabPagePrevious2
            // 
            this.xtraTabPagePrevious2.Controls.Add(this.dgcPreviousData2);
            this.xtraTabPagePrevious2.Name = "xtraTabPagePrevious2";
            this.xtraTabPagePrevious2.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious2.Text = "Previous 2";
            // 
            // dgcPreviousData2
            // 
            this.dgcPreviousData2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData2.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData2.MainView = this.dgvPreviousData2;
            this.dgcPreviousData2.Name = "dgcPreviousData2";
            this.dgcPreviousData2.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData2.TabIndex = 2;
            this.dgcPreviousData2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData2});
            // 
            // dgvPreviousData2
            // 
            this.dgvPreviousData2.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData2.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous2,
            this.col_item_previous2,
            this.col_profile_obis_previous2,
            this.col_value_previous2,
            this.col_remark_previous2});
            this.dgvPreviousData2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData2.GridControl = this.dgcPreviousData2;
            this.dgvPreviousData2.Name = "dgvPreviousData2";
            this.dgvPreviousData2.OptionsBehavior.Editable = false;
            this.dgvPreviousData2.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData2.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData2.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData2.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData2.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData2.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData2.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData2.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData2.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData2.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData2.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData2.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData2.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData2.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData2.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData2.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData2.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData2.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData2.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData2.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData2.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous2
            // 
            this.col_number_previous2.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous2.Caption = "No.";
            this.col_number_previous2.FieldName = "number";
            this.col_number_previous2.MinWidth = 50;
            this.col_number_previous2.Name = "col_number_previous2";
            this.col_number_previous2.OptionsColumn.AllowEdit = false;
            this.col_number_previous2.OptionsColumn.AllowFocus = false;
            this.col_number_previous2.OptionsColumn.AllowMove = false;
            this.col_number_previous2.Visible = true;
            this.col_number_previous2.VisibleIndex = 0;
            this.col_number_previous2.Width = 50;
            // 
            // col_item_previous2
            // 
            this.col_item_previous2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous2.Caption = "Item";
            this.col_item_previous2.FieldName = "item";
            this.col_item_previous2.MaxWidth = 400;
            this.col_item_previous2.MinWidth = 400;
            this.col_item_previous2.Name = "col_item_previous2";
            this.col_item_previous2.Visible = true;
            this.col_item_previous2.VisibleIndex = 1;
            this.col_item_previous2.Width = 400;
            // 
            // col_profile_obis_previous2
            // 
            this.col_profile_obis_previous2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous2.Caption = "OBIS Code";
            this.col_profile_obis_previous2.FieldName = "obis";
            this.col_profile_obis_previous2.MaxWidth = 150;
            this.col_profile_obis_previous2.MinWidth = 150;
            this.col_profile_obis_previous2.Name = "col_profile_obis_previous2";
            this.col_profile_obis_previous2.Visible = true;
            this.col_profile_obis_previous2.VisibleIndex = 2;
            this.col_profile_obis_previous2.Width = 150;
            // 
            // col_value_previous2
            // 
            this.col_value_previous2.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous2.Caption = "Value";
            this.col_value_previous2.FieldName = "value";
            this.col_value_previous2.MaxWidth = 300;
            this.col_value_previous2.MinWidth = 300;
            this.col_value_previous2.Name = "col_value_previous2";
            this.col_value_previous2.Visible = true;
            this.col_value_previous2.VisibleIndex = 3;
            this.col_value_previous2.Width = 300;
            // 
            // col_remark_previous2
            // 
            this.col_remark_previous2.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous2.Caption = "Remark";
            this.col_remark_previous2.MinWidth = 100;
            this.col_remark_previous2.Name = "col_remark_previous2";
            this.col_remark_previous2.OptionsColumn.AllowEdit = false;
            this.col_remark_previous2.OptionsColumn.ReadOnly = true;
            this.col_remark_previous2.Visible = true;
            this.col_remark_previous2.VisibleIndex = 4;
            this.col_remark_previous2.Width = 236;
            // 
            // xtraTabPagePrevious3
            // 
            this.xtraTabPagePrevious3.Controls.Add(this.dgcPreviousData3);
            this.xtraTabPagePrevious3.Name = "xtraTabPagePrevious3";
            this.xtraTabPagePrevious3.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious3.Text = "Previous 3";
            // 
            // dgcPreviousData3
            // 
            this.dgcPreviousData3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData3.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData3.MainView = this.dgvPreviousData3;
            this.dgcPreviousData3.Name = "dgcPreviousData3";
            this.dgcPreviousData3.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData3.TabIndex = 3;
            this.dgcPreviousData3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData3});
            // 
            // dgvPreviousData3
            // 
            this.dgvPreviousData3.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData3.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous3,
            this.col_item_previous3,
            this.col_profile_obis_previous3,
            this.col_value_previous3,
            this.col_remark_previous3});
            this.dgvPreviousData3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData3.GridControl = this.dgcPreviousData3;
            this.dgvPreviousData3.Name = "dgvPreviousData3";
            this.dgvPreviousData3.OptionsBehavior.Editable = false;
            this.dgvPreviousData3.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData3.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData3.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData3.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData3.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData3.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData3.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData3.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData3.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData3.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData3.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData3.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData3.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData3.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData3.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData3.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData3.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData3.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData3.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData3.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData3.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous3
            // 
            this.col_number_previous3.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous3.Caption = "No.";
            this.col_number_previous3.FieldName = "number";
            this.col_number_previous3.MinWidth = 50;
            this.col_number_previous3.Name = "col_number_previous3";
            this.col_number_previous3.OptionsColumn.AllowEdit = false;
            this.col_number_previous3.OptionsColumn.AllowFocus = false;
            this.col_number_previous3.OptionsColumn.AllowMove = false;
            this.col_number_previous3.Visible = true;
            this.col_number_previous3.VisibleIndex = 0;
            this.col_number_previous3.Width = 50;
            // 
            // col_item_previous3
            // 
            this.col_item_previous3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous3.Caption = "Item";
            this.col_item_previous3.FieldName = "item";
            this.col_item_previous3.MaxWidth = 400;
            this.col_item_previous3.MinWidth = 400;
            this.col_item_previous3.Name = "col_item_previous3";
            this.col_item_previous3.Visible = true;
            this.col_item_previous3.VisibleIndex = 1;
            this.col_item_previous3.Width = 400;
            // 
            // col_profile_obis_previous3
            // 
            this.col_profile_obis_previous3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous3.Caption = "OBIS Code";
            this.col_profile_obis_previous3.FieldName = "obis";
            this.col_profile_obis_previous3.MaxWidth = 150;
            this.col_profile_obis_previous3.MinWidth = 150;
            this.col_profile_obis_previous3.Name = "col_profile_obis_previous3";
            this.col_profile_obis_previous3.Visible = true;
            this.col_profile_obis_previous3.VisibleIndex = 2;
            this.col_profile_obis_previous3.Width = 150;
            // 
            // col_value_previous3
            // 
            this.col_value_previous3.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous3.Caption = "Value";
            this.col_value_previous3.FieldName = "value";
            this.col_value_previous3.MaxWidth = 300;
            this.col_value_previous3.MinWidth = 300;
            this.col_value_previous3.Name = "col_value_previous3";
            this.col_value_previous3.Visible = true;
            this.col_value_previous3.VisibleIndex = 3;
            this.col_value_previous3.Width = 300;
            // 
            // col_remark_previous3
            // 
            this.col_remark_previous3.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous3.Caption = "Remark";
            this.col_remark_previous3.MinWidth = 100;
            this.col_remark_previous3.Name = "col_remark_previous3";
            this.col_remark_previous3.OptionsColumn.AllowEdit = false;
            this.col_remark_previous3.OptionsColumn.ReadOnly = true;
            this.col_remark_previous3.Visible = true;
            this.col_remark_previous3.VisibleIndex = 4;
            this.col_remark_previous3.Width = 236;
            // 
            // xtraTabPagePrevious4
            // 
            this.xtraTabPagePrevious4.Controls.Add(this.dgcPreviousData4);
            this.xtraTabPagePrevious4.Name = "xtraTabPagePrevious4";
            this.xtraTabPagePrevious4.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious4.Text = "Previous 4";
            // 
            // dgcPreviousData4
            // 
            this.dgcPreviousData4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData4.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData4.MainView = this.dgvPreviousData4;
            this.dgcPreviousData4.Name = "dgcPreviousData4";
            this.dgcPreviousData4.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData4.TabIndex = 3;
            this.dgcPreviousData4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData4});
            // 
            // dgvPreviousData4
            // 
            this.dgvPreviousData4.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData4.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous4,
            this.col_item_previous4,
            this.col_profile_obis_previous4,
            this.col_value_previous4,
            this.col_remark_previous4});
            this.dgvPreviousData4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData4.GridControl = this.dgcPreviousData4;
            this.dgvPreviousData4.Name = "dgvPreviousData4";
            this.dgvPreviousData4.OptionsBehavior.Editable = false;
            this.dgvPreviousData4.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData4.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData4.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData4.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData4.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData4.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData4.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData4.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData4.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData4.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData4.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData4.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData4.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData4.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData4.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData4.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData4.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData4.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData4.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData4.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData4.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous4
            // 
            this.col_number_previous4.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous4.Caption = "No.";
            this.col_number_previous4.FieldName = "number";
            this.col_number_previous4.MinWidth = 50;
            this.col_number_previous4.Name = "col_number_previous4";
            this.col_number_previous4.OptionsColumn.AllowEdit = false;
            this.col_number_previous4.OptionsColumn.AllowFocus = false;
            this.col_number_previous4.OptionsColumn.AllowMove = false;
            this.col_number_previous4.Visible = true;
            this.col_number_previous4.VisibleIndex = 0;
            this.col_number_previous4.Width = 50;
            // 
            // col_item_previous4
            // 
            this.col_item_previous4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous4.Caption = "Item";
            this.col_item_previous4.FieldName = "item";
            this.col_item_previous4.MaxWidth = 400;
            this.col_item_previous4.MinWidth = 400;
            this.col_item_previous4.Name = "col_item_previous4";
            this.col_item_previous4.Visible = true;
            this.col_item_previous4.VisibleIndex = 1;
            this.col_item_previous4.Width = 400;
            // 
            // col_profile_obis_previous4
            // 
            this.col_profile_obis_previous4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous4.Caption = "OBIS Code";
            this.col_profile_obis_previous4.FieldName = "obis";
            this.col_profile_obis_previous4.MaxWidth = 150;
            this.col_profile_obis_previous4.MinWidth = 150;
            this.col_profile_obis_previous4.Name = "col_profile_obis_previous4";
            this.col_profile_obis_previous4.Visible = true;
            this.col_profile_obis_previous4.VisibleIndex = 2;
            this.col_profile_obis_previous4.Width = 150;
            // 
            // col_value_previous4
            // 
            this.col_value_previous4.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous4.Caption = "Value";
            this.col_value_previous4.FieldName = "value";
            this.col_value_previous4.MaxWidth = 300;
            this.col_value_previous4.MinWidth = 300;
            this.col_value_previous4.Name = "col_value_previous4";
            this.col_value_previous4.Visible = true;
            this.col_value_previous4.VisibleIndex = 3;
            this.col_value_previous4.Width = 300;
            // 
            // col_remark_previous4
            // 
            this.col_remark_previous4.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous4.Caption = "Remark";
            this.col_remark_previous4.MinWidth = 100;
            this.col_remark_previous4.Name = "col_remark_previous4";
            this.col_remark_previous4.OptionsColumn.AllowEdit = false;
            this.col_remark_previous4.OptionsColumn.ReadOnly = true;
            this.col_remark_previous4.Visible = true;
            this.col_remark_previous4.VisibleIndex = 4;
            this.col_remark_previous4.Width = 236;
            // 
            // xtraTabPagePrevious5
            // 
            this.xtraTabPagePrevious5.Controls.Add(this.dgcPreviousData5);
            this.xtraTabPagePrevious5.Name = "xtraTabPagePrevious5";
            this.xtraTabPagePrevious5.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious5.Text = "Previous 5";
            // 
            // dgcPreviousData5
            // 
            this.dgcPreviousData5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData5.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData5.MainView = this.dgvPreviousData5;
            this.dgcPreviousData5.Name = "dgcPreviousData5";
            this.dgcPreviousData5.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData5.TabIndex = 3;
            this.dgcPreviousData5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData5});
            // 
            // dgvPreviousData5
            // 
            this.dgvPreviousData5.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData5.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous5,
            this.col_item_previous5,
            this.col_profile_obis_previous5,
            this.col_value_previous5,
            this.col_remark_previous5});
            this.dgvPreviousData5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData5.GridControl = this.dgcPreviousData5;
            this.dgvPreviousData5.Name = "dgvPreviousData5";
            this.dgvPreviousData5.OptionsBehavior.Editable = false;
            this.dgvPreviousData5.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData5.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData5.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData5.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData5.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData5.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData5.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData5.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData5.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData5.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData5.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData5.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData5.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData5.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData5.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData5.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData5.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData5.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData5.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData5.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData5.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous5
            // 
            this.col_number_previous5.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous5.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous5.Caption = "No.";
            this.col_number_previous5.FieldName = "number";
            this.col_number_previous5.MinWidth = 50;
            this.col_number_previous5.Name = "col_number_previous5";
            this.col_number_previous5.OptionsColumn.AllowEdit = false;
            this.col_number_previous5.OptionsColumn.AllowFocus = false;
            this.col_number_previous5.OptionsColumn.AllowMove = false;
            this.col_number_previous5.Visible = true;
            this.col_number_previous5.VisibleIndex = 0;
            this.col_number_previous5.Width = 50;
            // 
            // col_item_previous5
            // 
            this.col_item_previous5.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous5.Caption = "Item";
            this.col_item_previous5.FieldName = "item";
            this.col_item_previous5.MaxWidth = 400;
            this.col_item_previous5.MinWidth = 400;
            this.col_item_previous5.Name = "col_item_previous5";
            this.col_item_previous5.Visible = true;
            this.col_item_previous5.VisibleIndex = 1;
            this.col_item_previous5.Width = 400;
            // 
            // col_profile_obis_previous5
            // 
            this.col_profile_obis_previous5.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous5.Caption = "OBIS Code";
            this.col_profile_obis_previous5.FieldName = "obis";
            this.col_profile_obis_previous5.MaxWidth = 150;
            this.col_profile_obis_previous5.MinWidth = 150;
            this.col_profile_obis_previous5.Name = "col_profile_obis_previous5";
            this.col_profile_obis_previous5.Visible = true;
            this.col_profile_obis_previous5.VisibleIndex = 2;
            this.col_profile_obis_previous5.Width = 150;
            // 
            // col_value_previous5
            // 
            this.col_value_previous5.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous5.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous5.Caption = "Value";
            this.col_value_previous5.FieldName = "value";
            this.col_value_previous5.MaxWidth = 300;
            this.col_value_previous5.MinWidth = 300;
            this.col_value_previous5.Name = "col_value_previous5";
            this.col_value_previous5.Visible = true;
            this.col_value_previous5.VisibleIndex = 3;
            this.col_value_previous5.Width = 300;
            // 
            // col_remark_previous5
            // 
            this.col_remark_previous5.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous5.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous5.Caption = "Remark";
            this.col_remark_previous5.MinWidth = 100;
            this.col_remark_previous5.Name = "col_remark_previous5";
            this.col_remark_previous5.OptionsColumn.AllowEdit = false;
            this.col_remark_previous5.OptionsColumn.ReadOnly = true;
            this.col_remark_previous5.Visible = true;
            this.col_remark_previous5.VisibleIndex = 4;
            this.col_remark_previous5.Width = 236;
            // 
            // xtraTabPagePrevious6
            // 
            this.xtraTabPagePrevious6.Controls.Add(this.dgcPreviousData6);
            this.xtraTabPagePrevious6.Name = "xtraTabPagePrevious6";
            this.xtraTabPagePrevious6.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious6.Text = "Previous 6";
            // 
            // dgcPreviousData6
            // 
            this.dgcPreviousData6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData6.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData6.MainView = this.dgvPreviousData6;
            this.dgcPreviousData6.Name = "dgcPreviousData6";
            this.dgcPreviousData6.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData6.TabIndex = 3;
            this.dgcPreviousData6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData6});
            // 
            // dgvPreviousData6
            // 
            this.dgvPreviousData6.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData6.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous6,
            this.col_item_previous6,
            this.col_profile_obis_previous6,
            this.col_value_previous6,
            this.col_remark_previous6});
            this.dgvPreviousData6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData6.GridControl = this.dgcPreviousData6;
            this.dgvPreviousData6.Name = "dgvPreviousData6";
            this.dgvPreviousData6.OptionsBehavior.Editable = false;
            this.dgvPreviousData6.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData6.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData6.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData6.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData6.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData6.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData6.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData6.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData6.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData6.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData6.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData6.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData6.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData6.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData6.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData6.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData6.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData6.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData6.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData6.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData6.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous6
            // 
            this.col_number_previous6.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous6.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous6.Caption = "No.";
            this.col_number_previous6.FieldName = "number";
            this.col_number_previous6.MinWidth = 50;
            this.col_number_previous6.Name = "col_number_previous6";
            this.col_number_previous6.OptionsColumn.AllowEdit = false;
            this.col_number_previous6.OptionsColumn.AllowFocus = false;
            this.col_number_previous6.OptionsColumn.AllowMove = false;
            this.col_number_previous6.Visible = true;
            this.col_number_previous6.VisibleIndex = 0;
            this.col_number_previous6.Width = 50;
            // 
            // col_item_previous6
            // 
            this.col_item_previous6.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous6.Caption = "Item";
            this.col_item_previous6.FieldName = "item";
            this.col_item_previous6.MaxWidth = 400;
            this.col_item_previous6.MinWidth = 400;
            this.col_item_previous6.Name = "col_item_previous6";
            this.col_item_previous6.Visible = true;
            this.col_item_previous6.VisibleIndex = 1;
            this.col_item_previous6.Width = 400;
            // 
            // col_profile_obis_previous6
            // 
            this.col_profile_obis_previous6.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous6.Caption = "OBIS Code";
            this.col_profile_obis_previous6.FieldName = "obis";
            this.col_profile_obis_previous6.MaxWidth = 150;
            this.col_profile_obis_previous6.MinWidth = 150;
            this.col_profile_obis_previous6.Name = "col_profile_obis_previous6";
            this.col_profile_obis_previous6.Visible = true;
            this.col_profile_obis_previous6.VisibleIndex = 2;
            this.col_profile_obis_previous6.Width = 150;
            // 
            // col_value_previous6
            // 
            this.col_value_previous6.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous6.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous6.Caption = "Value";
            this.col_value_previous6.FieldName = "value";
            this.col_value_previous6.MaxWidth = 300;
            this.col_value_previous6.MinWidth = 300;
            this.col_value_previous6.Name = "col_value_previous6";
            this.col_value_previous6.Visible = true;
            this.col_value_previous6.VisibleIndex = 3;
            this.col_value_previous6.Width = 300;
            // 
            // col_remark_previous6
            // 
            this.col_remark_previous6.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous6.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous6.Caption = "Remark";
            this.col_remark_previous6.MinWidth = 100;
            this.col_remark_previous6.Name = "col_remark_previous6";
            this.col_remark_previous6.OptionsColumn.AllowEdit = false;
            this.col_remark_previous6.OptionsColumn.ReadOnly = true;
            this.col_remark_previous6.Visible = true;
            this.col_remark_previous6.VisibleIndex = 4;
            this.col_remark_previous6.Width = 236;
            // 
            // xtraTabPagePrevious7
            // 
            this.xtraTabPagePrevious7.Controls.Add(this.dgcPreviousData7);
            this.xtraTabPagePrevious7.Name = "xtraTabPagePrevious7";
            this.xtraTabPagePrevious7.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious7.Text = "Previous 7";
            // 
            // dgcPreviousData7
            // 
            this.dgcPreviousData7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData7.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData7.MainView = this.dgvPreviousData7;
            this.dgcPreviousData7.Name = "dgcPreviousData7";
            this.dgcPreviousData7.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData7.TabIndex = 3;
            this.dgcPreviousData7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData7});
            // 
            // dgvPreviousData7
            // 
            this.dgvPreviousData7.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData7.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous7,
            this.col_item_previous7,
            this.col_profile_obis_previous7,
            this.col_value_previous7,
            this.col_remark_previous7});
            this.dgvPreviousData7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData7.GridControl = this.dgcPreviousData7;
            this.dgvPreviousData7.Name = "dgvPreviousData7";
            this.dgvPreviousData7.OptionsBehavior.Editable = false;
            this.dgvPreviousData7.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData7.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData7.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData7.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData7.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData7.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData7.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData7.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData7.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData7.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData7.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData7.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData7.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData7.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData7.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData7.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData7.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData7.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData7.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData7.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData7.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous7
            // 
            this.col_number_previous7.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous7.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous7.Caption = "No.";
            this.col_number_previous7.FieldName = "number";
            this.col_number_previous7.MinWidth = 50;
            this.col_number_previous7.Name = "col_number_previous7";
            this.col_number_previous7.OptionsColumn.AllowEdit = false;
            this.col_number_previous7.OptionsColumn.AllowFocus = false;
            this.col_number_previous7.OptionsColumn.AllowMove = false;
            this.col_number_previous7.Visible = true;
            this.col_number_previous7.VisibleIndex = 0;
            this.col_number_previous7.Width = 50;
            // 
            // col_item_previous7
            // 
            this.col_item_previous7.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous7.Caption = "Item";
            this.col_item_previous7.FieldName = "item";
            this.col_item_previous7.MaxWidth = 400;
            this.col_item_previous7.MinWidth = 400;
            this.col_item_previous7.Name = "col_item_previous7";
            this.col_item_previous7.Visible = true;
            this.col_item_previous7.VisibleIndex = 1;
            this.col_item_previous7.Width = 400;
            // 
            // col_profile_obis_previous7
            // 
            this.col_profile_obis_previous7.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous7.Caption = "OBIS Code";
            this.col_profile_obis_previous7.FieldName = "obis";
            this.col_profile_obis_previous7.MaxWidth = 150;
            this.col_profile_obis_previous7.MinWidth = 150;
            this.col_profile_obis_previous7.Name = "col_profile_obis_previous7";
            this.col_profile_obis_previous7.Visible = true;
            this.col_profile_obis_previous7.VisibleIndex = 2;
            this.col_profile_obis_previous7.Width = 150;
            // 
            // col_value_previous7
            // 
            this.col_value_previous7.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous7.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous7.Caption = "Value";
            this.col_value_previous7.FieldName = "value";
            this.col_value_previous7.MaxWidth = 300;
            this.col_value_previous7.MinWidth = 300;
            this.col_value_previous7.Name = "col_value_previous7";
            this.col_value_previous7.Visible = true;
            this.col_value_previous7.VisibleIndex = 3;
            this.col_value_previous7.Width = 300;
            // 
            // col_remark_previous7
            // 
            this.col_remark_previous7.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous7.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous7.Caption = "Remark";
            this.col_remark_previous7.MinWidth = 100;
            this.col_remark_previous7.Name = "col_remark_previous7";
            this.col_remark_previous7.OptionsColumn.AllowEdit = false;
            this.col_remark_previous7.OptionsColumn.ReadOnly = true;
            this.col_remark_previous7.Visible = true;
            this.col_remark_previous7.VisibleIndex = 4;
            this.col_remark_previous7.Width = 236;
            // 
            // xtraTabPagePrevious8
            // 
            this.xtraTabPagePrevious8.Controls.Add(this.dgcPreviousData8);
            this.xtraTabPagePrevious8.Name = "xtraTabPagePrevious8";
            this.xtraTabPagePrevious8.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious8.Text = "Previous 8";
            // 
            // dgcPreviousData8
            // 
            this.dgcPreviousData8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData8.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData8.MainView = this.dgvPreviousData8;
            this.dgcPreviousData8.Name = "dgcPreviousData8";
            this.dgcPreviousData8.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData8.TabIndex = 3;
            this.dgcPreviousData8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData8});
            // 
            // dgvPreviousData8
            // 
            this.dgvPreviousData8.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData8.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous8,
            this.col_item_previous8,
            this.col_profile_obis_previous8,
            this.col_value_previous8,
            this.col_remark_previous8});
            this.dgvPreviousData8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData8.GridControl = this.dgcPreviousData8;
            this.dgvPreviousData8.Name = "dgvPreviousData8";
            this.dgvPreviousData8.OptionsBehavior.Editable = false;
            this.dgvPreviousData8.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData8.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData8.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData8.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData8.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData8.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData8.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData8.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData8.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData8.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData8.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData8.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData8.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData8.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData8.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData8.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData8.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData8.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData8.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData8.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData8.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous8
            // 
            this.col_number_previous8.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous8.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous8.Caption = "No.";
            this.col_number_previous8.FieldName = "number";
            this.col_number_previous8.MinWidth = 50;
            this.col_number_previous8.Name = "col_number_previous8";
            this.col_number_previous8.OptionsColumn.AllowEdit = false;
            this.col_number_previous8.OptionsColumn.AllowFocus = false;
            this.col_number_previous8.OptionsColumn.AllowMove = false;
            this.col_number_previous8.Visible = true;
            this.col_number_previous8.VisibleIndex = 0;
            this.col_number_previous8.Width = 50;
            // 
            // col_item_previous8
            // 
            this.col_item_previous8.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous8.Caption = "Item";
            this.col_item_previous8.FieldName = "item";
            this.col_item_previous8.MaxWidth = 400;
            this.col_item_previous8.MinWidth = 400;
            this.col_item_previous8.Name = "col_item_previous8";
            this.col_item_previous8.Visible = true;
            this.col_item_previous8.VisibleIndex = 1;
            this.col_item_previous8.Width = 400;
            // 
            // col_profile_obis_previous8
            // 
            this.col_profile_obis_previous8.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous8.Caption = "OBIS Code";
            this.col_profile_obis_previous8.FieldName = "obis";
            this.col_profile_obis_previous8.MaxWidth = 150;
            this.col_profile_obis_previous8.MinWidth = 150;
            this.col_profile_obis_previous8.Name = "col_profile_obis_previous8";
            this.col_profile_obis_previous8.Visible = true;
            this.col_profile_obis_previous8.VisibleIndex = 2;
            this.col_profile_obis_previous8.Width = 150;
            // 
            // col_value_previous8
            // 
            this.col_value_previous8.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous8.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous8.Caption = "Value";
            this.col_value_previous8.FieldName = "value";
            this.col_value_previous8.MaxWidth = 300;
            this.col_value_previous8.MinWidth = 300;
            this.col_value_previous8.Name = "col_value_previous8";
            this.col_value_previous8.Visible = true;
            this.col_value_previous8.VisibleIndex = 3;
            this.col_value_previous8.Width = 300;
            // 
            // col_remark_previous8
            // 
            this.col_remark_previous8.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous8.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous8.Caption = "Remark";
            this.col_remark_previous8.MinWidth = 100;
            this.col_remark_previous8.Name = "col_remark_previous8";
            this.col_remark_previous8.OptionsColumn.AllowEdit = false;
            this.col_remark_previous8.OptionsColumn.ReadOnly = true;
            this.col_remark_previous8.Visible = true;
            this.col_remark_previous8.VisibleIndex = 4;
            this.col_remark_previous8.Width = 236;
            // 
            // xtraTabPagePrevious9
            // 
            this.xtraTabPagePrevious9.Controls.Add(this.dgcPreviousData9);
            this.xtraTabPagePrevious9.Name = "xtraTabPagePrevious9";
            this.xtraTabPagePrevious9.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious9.Text = "Previous 9";
            // 
            // dgcPreviousData9
            // 
            this.dgcPreviousData9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData9.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData9.MainView = this.dgvPreviousData9;
            this.dgcPreviousData9.Name = "dgcPreviousData9";
            this.dgcPreviousData9.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData9.TabIndex = 4;
            this.dgcPreviousData9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData9});
            // 
            // dgvPreviousData9
            // 
            this.dgvPreviousData9.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData9.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous9,
            this.col_item_previous9,
            this.col_profile_obis_previous9,
            this.col_value_previous9,
            this.col_remark_previous9});
            this.dgvPreviousData9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData9.GridControl = this.dgcPreviousData9;
            this.dgvPreviousData9.Name = "dgvPreviousData9";
            this.dgvPreviousData9.OptionsBehavior.Editable = false;
            this.dgvPreviousData9.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData9.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData9.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData9.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData9.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData9.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData9.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData9.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData9.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData9.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData9.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData9.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData9.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData9.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData9.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData9.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData9.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData9.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData9.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData9.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData9.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous9
            // 
            this.col_number_previous9.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous9.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous9.Caption = "No.";
            this.col_number_previous9.FieldName = "number";
            this.col_number_previous9.MinWidth = 50;
            this.col_number_previous9.Name = "col_number_previous9";
            this.col_number_previous9.OptionsColumn.AllowEdit = false;
            this.col_number_previous9.OptionsColumn.AllowFocus = false;
            this.col_number_previous9.OptionsColumn.AllowMove = false;
            this.col_number_previous9.Visible = true;
            this.col_number_previous9.VisibleIndex = 0;
            this.col_number_previous9.Width = 50;
            // 
            // col_item_previous9
            // 
            this.col_item_previous9.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous9.Caption = "Item";
            this.col_item_previous9.FieldName = "item";
            this.col_item_previous9.MaxWidth = 400;
            this.col_item_previous9.MinWidth = 400;
            this.col_item_previous9.Name = "col_item_previous9";
            this.col_item_previous9.Visible = true;
            this.col_item_previous9.VisibleIndex = 1;
            this.col_item_previous9.Width = 400;
            // 
            // col_profile_obis_previous9
            // 
            this.col_profile_obis_previous9.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous9.Caption = "OBIS Code";
            this.col_profile_obis_previous9.FieldName = "obis";
            this.col_profile_obis_previous9.MaxWidth = 150;
            this.col_profile_obis_previous9.MinWidth = 150;
            this.col_profile_obis_previous9.Name = "col_profile_obis_previous9";
            this.col_profile_obis_previous9.Visible = true;
            this.col_profile_obis_previous9.VisibleIndex = 2;
            this.col_profile_obis_previous9.Width = 150;
            // 
            // col_value_previous9
            // 
            this.col_value_previous9.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous9.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous9.Caption = "Value";
            this.col_value_previous9.FieldName = "value";
            this.col_value_previous9.MaxWidth = 300;
            this.col_value_previous9.MinWidth = 300;
            this.col_value_previous9.Name = "col_value_previous9";
            this.col_value_previous9.Visible = true;
            this.col_value_previous9.VisibleIndex = 3;
            this.col_value_previous9.Width = 300;
            // 
            // col_remark_previous9
            // 
            this.col_remark_previous9.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous9.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous9.Caption = "Remark";
            this.col_remark_previous9.MinWidth = 100;
            this.col_remark_previous9.Name = "col_remark_previous9";
            this.col_remark_previous9.OptionsColumn.AllowEdit = false;
            this.col_remark_previous9.OptionsColumn.ReadOnly = true;
            this.col_remark_previous9.Visible = true;
            this.col_remark_previous9.VisibleIndex = 4;
            this.col_remark_previous9.Width = 236;
            // 
            // xtraTabPagePrevious10
            // 
            this.xtraTabPagePrevious10.Controls.Add(this.dgcPreviousData10);
            this.xtraTabPagePrevious10.Name = "xtraTabPagePrevious10";
            this.xtraTabPagePrevious10.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious10.Text = "Previous 10";
            // 
            // dgcPreviousData10
            // 
            this.dgcPreviousData10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData10.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData10.MainView = this.dgvPreviousData10;
            this.dgcPreviousData10.Name = "dgcPreviousData10";
            this.dgcPreviousData10.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData10.TabIndex = 3;
            this.dgcPreviousData10.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData10});
            // 
            // dgvPreviousData10
            // 
            this.dgvPreviousData10.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData10.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous10,
            this.col_item_previous10,
            this.col_profile_obis_previous10,
            this.col_value_previous10,
            this.col_remark_previous10});
            this.dgvPreviousData10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData10.GridControl = this.dgcPreviousData10;
            this.dgvPreviousData10.Name = "dgvPreviousData10";
            this.dgvPreviousData10.OptionsBehavior.Editable = false;
            this.dgvPreviousData10.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData10.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData10.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData10.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData10.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData10.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData10.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData10.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData10.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData10.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData10.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData10.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData10.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData10.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData10.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData10.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData10.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData10.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData10.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData10.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData10.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous10
            // 
            this.col_number_previous10.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous10.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous10.Caption = "No.";
            this.col_number_previous10.FieldName = "number";
            this.col_number_previous10.MinWidth = 50;
            this.col_number_previous10.Name = "col_number_previous10";
            this.col_number_previous10.OptionsColumn.AllowEdit = false;
            this.col_number_previous10.OptionsColumn.AllowFocus = false;
            this.col_number_previous10.OptionsColumn.AllowMove = false;
            this.col_number_previous10.Visible = true;
            this.col_number_previous10.VisibleIndex = 0;
            this.col_number_previous10.Width = 50;
            // 
            // col_item_previous10
            // 
            this.col_item_previous10.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous10.Caption = "Item";
            this.col_item_previous10.FieldName = "item";
            this.col_item_previous10.MaxWidth = 400;
            this.col_item_previous10.MinWidth = 400;
            this.col_item_previous10.Name = "col_item_previous10";
            this.col_item_previous10.Visible = true;
            this.col_item_previous10.VisibleIndex = 1;
            this.col_item_previous10.Width = 400;
            // 
            // col_profile_obis_previous10
            // 
            this.col_profile_obis_previous10.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous10.Caption = "OBIS Code";
            this.col_profile_obis_previous10.FieldName = "obis";
            this.col_profile_obis_previous10.MaxWidth = 150;
            this.col_profile_obis_previous10.MinWidth = 150;
            this.col_profile_obis_previous10.Name = "col_profile_obis_previous10";
            this.col_profile_obis_previous10.Visible = true;
            this.col_profile_obis_previous10.VisibleIndex = 2;
            this.col_profile_obis_previous10.Width = 150;
            // 
            // col_value_previous10
            // 
            this.col_value_previous10.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous10.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous10.Caption = "Value";
            this.col_value_previous10.FieldName = "value";
            this.col_value_previous10.MaxWidth = 300;
            this.col_value_previous10.MinWidth = 300;
            this.col_value_previous10.Name = "col_value_previous10";
            this.col_value_previous10.Visible = true;
            this.col_value_previous10.VisibleIndex = 3;
            this.col_value_previous10.Width = 300;
            // 
            // col_remark_previous10
            // 
            this.col_remark_previous10.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous10.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous10.Caption = "Remark";
            this.col_remark_previous10.MinWidth = 100;
            this.col_remark_previous10.Name = "col_remark_previous10";
            this.col_remark_previous10.OptionsColumn.AllowEdit = false;
            this.col_remark_previous10.OptionsColumn.ReadOnly = true;
            this.col_remark_previous10.Visible = true;
            this.col_remark_previous10.VisibleIndex = 4;
            this.col_remark_previous10.Width = 236;
            // 
            // xtraTabPagePrevious11
            // 
            this.xtraTabPagePrevious11.Controls.Add(this.dgcPreviousData11);
            this.xtraTabPagePrevious11.Name = "xtraTabPagePrevious11";
            this.xtraTabPagePrevious11.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious11.Text = "Previous 11";
            // 
            // dgcPreviousData11
            // 
            this.dgcPreviousData11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData11.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData11.MainView = this.dgvPreviousData11;
            this.dgcPreviousData11.Name = "dgcPreviousData11";
            this.dgcPreviousData11.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData11.TabIndex = 3;
            this.dgcPreviousData11.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData11});
            // 
            // dgvPreviousData11
            // 
            this.dgvPreviousData11.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData11.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous11,
            this.col_item_previous11,
            this.col_profile_obis_previous11,
            this.col_value_previous11,
            this.col_remark_previous11});
            this.dgvPreviousData11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData11.GridControl = this.dgcPreviousData11;
            this.dgvPreviousData11.Name = "dgvPreviousData11";
            this.dgvPreviousData11.OptionsBehavior.Editable = false;
            this.dgvPreviousData11.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData11.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData11.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData11.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData11.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData11.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData11.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData11.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData11.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData11.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData11.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData11.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData11.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.dgvPreviousData11.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData11.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData11.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData11.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData11.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData11.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData11.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData11.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous11
            // 
            this.col_number_previous11.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous11.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous11.Caption = "No.";
            this.col_number_previous11.FieldName = "number";
            this.col_number_previous11.MinWidth = 50;
            this.col_number_previous11.Name = "col_number_previous11";
            this.col_number_previous11.OptionsColumn.AllowEdit = false;
            this.col_number_previous11.OptionsColumn.AllowFocus = false;
            this.col_number_previous11.OptionsColumn.AllowMove = false;
            this.col_number_previous11.Visible = true;
            this.col_number_previous11.VisibleIndex = 0;
            this.col_number_previous11.Width = 50;
            // 
            // col_item_previous11
            // 
            this.col_item_previous11.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous11.Caption = "Item";
            this.col_item_previous11.FieldName = "item";
            this.col_item_previous11.MaxWidth = 400;
            this.col_item_previous11.MinWidth = 400;
            this.col_item_previous11.Name = "col_item_previous11";
            this.col_item_previous11.Visible = true;
            this.col_item_previous11.VisibleIndex = 1;
            this.col_item_previous11.Width = 400;
            // 
            // col_profile_obis_previous11
            // 
            this.col_profile_obis_previous11.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous11.Caption = "OBIS Code";
            this.col_profile_obis_previous11.FieldName = "obis";
            this.col_profile_obis_previous11.MaxWidth = 150;
            this.col_profile_obis_previous11.MinWidth = 150;
            this.col_profile_obis_previous11.Name = "col_profile_obis_previous11";
            this.col_profile_obis_previous11.Visible = true;
            this.col_profile_obis_previous11.VisibleIndex = 2;
            this.col_profile_obis_previous11.Width = 150;
            // 
            // col_value_previous11
            // 
            this.col_value_previous11.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous11.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous11.Caption = "Value";
            this.col_value_previous11.FieldName = "value";
            this.col_value_previous11.MaxWidth = 300;
            this.col_value_previous11.MinWidth = 300;
            this.col_value_previous11.Name = "col_value_previous11";
            this.col_value_previous11.Visible = true;
            this.col_value_previous11.VisibleIndex = 3;
            this.col_value_previous11.Width = 300;
            // 
            // col_remark_previous11
            // 
            this.col_remark_previous11.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous11.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous11.Caption = "Remark";
            this.col_remark_previous11.MinWidth = 100;
            this.col_remark_previous11.Name = "col_remark_previous11";
            this.col_remark_previous11.OptionsColumn.AllowEdit = false;
            this.col_remark_previous11.OptionsColumn.ReadOnly = true;
            this.col_remark_previous11.Visible = true;
            this.col_remark_previous11.VisibleIndex = 4;
            this.col_remark_previous11.Width = 236;
            // 
            // xtraTabPagePrevious12
            // 
            this.xtraTabPagePrevious12.Controls.Add(this.dgcPreviousData12);
            this.xtraTabPagePrevious12.Name = "xtraTabPagePrevious12";
            this.xtraTabPagePrevious12.Size = new System.Drawing.Size(1034, 383);
            this.xtraTabPagePrevious12.Text = "Previous 12";
            // 
            // dgcPreviousData12
            // 
            this.dgcPreviousData12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcPreviousData12.Location = new System.Drawing.Point(0, 0);
            this.dgcPreviousData12.MainView = this.dgvPreviousData12;
            this.dgcPreviousData12.Name = "dgcPreviousData12";
            this.dgcPreviousData12.Size = new System.Drawing.Size(1034, 383);
            this.dgcPreviousData12.TabIndex = 3;
            this.dgcPreviousData12.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreviousData12});
            // 
            // dgvPreviousData12
            // 
            this.dgvPreviousData12.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPreviousData12.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreviousData12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number_previous12,
            this.col_item_previous12,
            this.col_profile_obis_previous12,
            this.col_value_previous12,
            this.col_remark_previous12});
            this.dgvPreviousData12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPreviousData12.GridControl = this.dgcPreviousData12;
            this.dgvPreviousData12.Name = "dgvPreviousData12";
            this.dgvPreviousData12.OptionsBehavior.Editable = false;
            this.dgvPreviousData12.OptionsBehavior.ReadOnly = true;
            this.dgvPreviousData12.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPreviousData12.OptionsCustomization.AllowColumnResizing = false;
            this.dgvPreviousData12.OptionsCustomization.AllowFilter = false;
            this.dgvPreviousData12.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPreviousData12.OptionsCustomization.AllowSort = false;
            this.dgvPreviousData12.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPreviousData12.OptionsFilter.AllowFilterEditor = false;
            this.dgvPreviousData12.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPreviousData12.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPreviousData12.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPreviousData12.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPreviousData12.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPreviousData12.OptionsFind.AllowFindPanel = false;
            this.dgvPreviousData12.OptionsHint.ShowCellHints = false;
            this.dgvPreviousData12.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPreviousData12.OptionsHint.ShowFooterHints = false;
            this.dgvPreviousData12.OptionsMenu.EnableColumnMenu = false;
            this.dgvPreviousData12.OptionsMenu.EnableFooterMenu = false;
            this.dgvPreviousData12.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPreviousData12.OptionsView.ShowGroupPanel = false;
            // 
            // col_number_previous12
            // 
            this.col_number_previous12.AppearanceCell.Options.UseTextOptions = true;
            this.col_number_previous12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous12.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number_previous12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number_previous12.Caption = "No.";
            this.col_number_previous12.FieldName = "number";
            this.col_number_previous12.MinWidth = 50;
            this.col_number_previous12.Name = "col_number_previous12";
            this.col_number_previous12.OptionsColumn.AllowEdit = false;
            this.col_number_previous12.OptionsColumn.AllowFocus = false;
            this.col_number_previous12.OptionsColumn.AllowMove = false;
            this.col_number_previous12.Visible = true;
            this.col_number_previous12.VisibleIndex = 0;
            this.col_number_previous12.Width = 50;
            // 
            // col_item_previous12
            // 
            this.col_item_previous12.AppearanceHeader.Options.UseTextOptions = true;
            this.col_item_previous12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_item_previous12.Caption = "Item";
            this.col_item_previous12.FieldName = "item";
            this.col_item_previous12.MaxWidth = 400;
            this.col_item_previous12.MinWidth = 400;
            this.col_item_previous12.Name = "col_item_previous12";
            this.col_item_previous12.Visible = true;
            this.col_item_previous12.VisibleIndex = 1;
            this.col_item_previous12.Width = 400;
            // 
            // col_profile_obis_previous12
            // 
            this.col_profile_obis_previous12.AppearanceHeader.Options.UseTextOptions = true;
            this.col_profile_obis_previous12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_profile_obis_previous12.Caption = "OBIS Code";
            this.col_profile_obis_previous12.FieldName = "obis";
            this.col_profile_obis_previous12.MaxWidth = 150;
            this.col_profile_obis_previous12.MinWidth = 150;
            this.col_profile_obis_previous12.Name = "col_profile_obis_previous12";
            this.col_profile_obis_previous12.Visible = true;
            this.col_profile_obis_previous12.VisibleIndex = 2;
            this.col_profile_obis_previous12.Width = 150;
            // 
            // col_value_previous12
            // 
            this.col_value_previous12.AppearanceCell.Options.UseTextOptions = true;
            this.col_value_previous12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value_previous12.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value_previous12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value_previous12.Caption = "Value";
            this.col_value_previous12.FieldName = "value";
            this.col_value_previous12.MaxWidth = 300;
            this.col_value_previous12.MinWidth = 300;
            this.col_value_previous12.Name = "col_value_previous12";
            this.col_value_previous12.Visible = true;
            this.col_value_previous12.VisibleIndex = 3;
            this.col_value_previous12.Width = 300;
            // 
            // col_remark_previous12
            // 
            this.col_remark_previous12.AppearanceCell.Options.UseTextOptions = true;
            this.col_remark_previous12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_remark_previous12.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark_previous12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark_previous12.Caption = "Remark";
            this.col_remark_previous12.MinWidth = 100;
            this.col_remark_previous12.Name = "col_remark_previous12";
            this.col_remark_previous12.OptionsColumn.AllowEdit = false;
            this.col_remark_previous12.OptionsColumn.ReadOnly = true;
            this.col_remark_previous12.Visible = true;
            this.col_remark_previous12.VisibleIndex = 4;
            this.col_remark_previous12.Width = 236;
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnit.Location = new System.Drawing.Point(872, 23);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(19, 13);
            this.lblUnit.TabIndex = 9;
            this.lblUnit.Text = "Unit";
            // 
            // cboUnit
            // 
            this.cboUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUnit.Location = new System.Drawing.Point(905, 20);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboUnit.Size = new System.Drawing.Size(135, 20);
            this.cboUnit.TabIndex = 8;
            this.cboUnit.SelectedIndexChanged += new System.EventHandler(this.cboUnit_SelectedIndexChanged);
            // 
            // SC2125_PreviousDataSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cboUnit);
            this.Controls.Add(this.chkEnabledPreviousData);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "SC2125_PreviousDataSX4";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1050, 462);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledPreviousData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPagePrevious1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData1)).EndInit();
            this.xtraTabPagePrevious2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData2)).EndInit();
            this.xtraTabPagePrevious3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData3)).EndInit();
            this.xtraTabPagePrevious4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData4)).EndInit();
            this.xtraTabPagePrevious5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData5)).EndInit();
            this.xtraTabPagePrevious6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData6)).EndInit();
            this.xtraTabPagePrevious7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData7)).EndInit();
            this.xtraTabPagePrevious8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData8)).EndInit();
            this.xtraTabPagePrevious9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData9)).EndInit();
            this.xtraTabPagePrevious10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData10)).EndInit();
            this.xtraTabPagePrevious11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData11)).EndInit();
            this.xtraTabPagePrevious12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcPreviousData12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousData12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkEnabledPreviousData;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious1;
        private DevExpress.XtraGrid.GridControl dgcPreviousData1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious2;
        private DevExpress.XtraGrid.GridControl dgcPreviousData2;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData2;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous2;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous2;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous2;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious4;
        private DevExpress.XtraGrid.GridControl dgcPreviousData4;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData4;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous4;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous4;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous4;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious5;
        private DevExpress.XtraGrid.GridControl dgcPreviousData5;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData5;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous5;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous5;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous5;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious6;
        private DevExpress.XtraGrid.GridControl dgcPreviousData6;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData6;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous6;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous6;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous6;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious7;
        private DevExpress.XtraGrid.GridControl dgcPreviousData7;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData7;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous7;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous7;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous7;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious8;
        private DevExpress.XtraGrid.GridControl dgcPreviousData8;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData8;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous8;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous8;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous8;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious10;
        private DevExpress.XtraGrid.GridControl dgcPreviousData10;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData10;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous10;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous10;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous10;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious11;
        private DevExpress.XtraGrid.GridControl dgcPreviousData11;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData11;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous11;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous11;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous11;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrevious12;
        private DevExpress.XtraGrid.GridControl dgcPreviousData12;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData12;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous12;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous12;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous12;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous12;
        private DevExpress.XtraGrid.GridControl dgcPreviousData3;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData3;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous3;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous3;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous3;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous3;
        private DevExpress.XtraGrid.GridControl dgcPreviousData9;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreviousData9;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous9;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous9;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous9;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous9;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous2;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous3;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous4;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous5;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous6;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous7;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous8;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous9;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous10;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous11;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous12;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cboUnit;
        private DevExpress.XtraGrid.Columns.GridColumn col_number_previous1;
        private DevExpress.XtraGrid.Columns.GridColumn col_item_previous1;
        private DevExpress.XtraGrid.Columns.GridColumn col_profile_obis_previous1;
        private DevExpress.XtraGrid.Columns.GridColumn col_value_previous1;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark_previous1;
    }
}
