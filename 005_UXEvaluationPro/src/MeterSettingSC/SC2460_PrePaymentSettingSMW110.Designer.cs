namespace UX_EvaluationPro.MeterSettingSC
{
    partial class SC2460_PrePaymentSettingSMW110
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
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.lblNonDisNote = new DevExpress.XtraEditors.LabelControl();
            this.grpNonDisconnection = new System.Windows.Forms.GroupBox();
            this.chkNonDisconnection = new DevExpress.XtraEditors.CheckEdit();
            this.dgcNonDisconnectionPattern = new DevExpress.XtraGrid.GridControl();
            this.dgvNonDisconnectionPattern = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_pattern = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkHour = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_hour_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hour_23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSunday = new DevExpress.XtraEditors.LabelControl();
            this.lblMonday = new DevExpress.XtraEditors.LabelControl();
            this.lblSaturday = new DevExpress.XtraEditors.LabelControl();
            this.cboWednesday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFriday = new DevExpress.XtraEditors.LabelControl();
            this.cboTuesday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblThursday = new DevExpress.XtraEditors.LabelControl();
            this.cboMonday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblWednesday = new DevExpress.XtraEditors.LabelControl();
            this.cboThursday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTuesday = new DevExpress.XtraEditors.LabelControl();
            this.cboFriday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSaturday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSunday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dgcPrepaymentSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvPrepaymentSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_enabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkItemEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txbValueEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_regex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_min_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_max_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPrepaymentHeader = new DevExpress.XtraEditors.PanelControl();
            this.chkEnabledPrepayment = new DevExpress.XtraEditors.CheckEdit();
            this.grpGeneral.SuspendLayout();
            this.grpNonDisconnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDisconnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcNonDisconnectionPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonDisconnectionPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWednesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTuesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboThursday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFriday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPrepaymentSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrepaymentSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrepaymentHeader)).BeginInit();
            this.pnlPrepaymentHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledPrepayment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpGeneral
            // 
            this.grpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeneral.Controls.Add(this.lblNonDisNote);
            this.grpGeneral.Controls.Add(this.grpNonDisconnection);
            this.grpGeneral.Controls.Add(this.dgcPrepaymentSetting);
            this.grpGeneral.Location = new System.Drawing.Point(5, 35);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Padding = new System.Windows.Forms.Padding(5);
            this.grpGeneral.Size = new System.Drawing.Size(1217, 509);
            this.grpGeneral.TabIndex = 3;
            this.grpGeneral.TabStop = false;
            // 
            // lblNonDisNote
            // 
            this.lblNonDisNote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblNonDisNote.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblNonDisNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNonDisNote.Location = new System.Drawing.Point(990, 235);
            this.lblNonDisNote.Name = "lblNonDisNote";
            this.lblNonDisNote.Size = new System.Drawing.Size(184, 182);
            this.lblNonDisNote.TabIndex = 7;
            this.lblNonDisNote.Text = "Note:\r\nHour meaning \r\n0 = 00:00:00 ~ 00:59:59 (hh:mm:ss)\r\n1 = 01:00:00 ~ 01:59:59 \r\n…\r\n22 = 22:00:00 ~ 22:59:59\r\n23 = 23:00:00 ~ 23:59:59";
            // 
            // grpNonDisconnection
            // 
            this.grpNonDisconnection.Controls.Add(this.chkNonDisconnection);
            this.grpNonDisconnection.Controls.Add(this.dgcNonDisconnectionPattern);
            this.grpNonDisconnection.Controls.Add(this.lblSunday);
            this.grpNonDisconnection.Controls.Add(this.lblMonday);
            this.grpNonDisconnection.Controls.Add(this.lblSaturday);
            this.grpNonDisconnection.Controls.Add(this.cboWednesday);
            this.grpNonDisconnection.Controls.Add(this.lblFriday);
            this.grpNonDisconnection.Controls.Add(this.cboTuesday);
            this.grpNonDisconnection.Controls.Add(this.lblThursday);
            this.grpNonDisconnection.Controls.Add(this.cboMonday);
            this.grpNonDisconnection.Controls.Add(this.lblWednesday);
            this.grpNonDisconnection.Controls.Add(this.cboThursday);
            this.grpNonDisconnection.Controls.Add(this.lblTuesday);
            this.grpNonDisconnection.Controls.Add(this.cboFriday);
            this.grpNonDisconnection.Controls.Add(this.cboSaturday);
            this.grpNonDisconnection.Controls.Add(this.cboSunday);
            this.grpNonDisconnection.Location = new System.Drawing.Point(8, 234);
            this.grpNonDisconnection.Name = "grpNonDisconnection";
            this.grpNonDisconnection.Size = new System.Drawing.Size(975, 183);
            this.grpNonDisconnection.TabIndex = 5;
            this.grpNonDisconnection.TabStop = false;
            // 
            // chkNonDisconnection
            // 
            this.chkNonDisconnection.Location = new System.Drawing.Point(3, -2);
            this.chkNonDisconnection.Name = "chkNonDisconnection";
            this.chkNonDisconnection.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.chkNonDisconnection.Properties.Appearance.Options.UseBackColor = true;
            this.chkNonDisconnection.Properties.Caption = "Non-Disconnection";
            this.chkNonDisconnection.Size = new System.Drawing.Size(113, 19);
            this.chkNonDisconnection.TabIndex = 5;
            this.chkNonDisconnection.CheckedChanged += new System.EventHandler(this.chkNonDisconnection_CheckedChanged);
            // 
            // dgcNonDisconnectionPattern
            // 
            this.dgcNonDisconnectionPattern.Location = new System.Drawing.Point(168, 17);
            this.dgcNonDisconnectionPattern.MainView = this.dgvNonDisconnectionPattern;
            this.dgcNonDisconnectionPattern.Name = "dgcNonDisconnectionPattern";
            this.dgcNonDisconnectionPattern.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkHour});
            this.dgcNonDisconnectionPattern.Size = new System.Drawing.Size(795, 158);
            this.dgcNonDisconnectionPattern.TabIndex = 2;
            this.dgcNonDisconnectionPattern.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvNonDisconnectionPattern});
            // 
            // dgvNonDisconnectionPattern
            // 
            this.dgvNonDisconnectionPattern.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvNonDisconnectionPattern.Appearance.Empty.Options.UseBackColor = true;
            this.dgvNonDisconnectionPattern.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvNonDisconnectionPattern.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgvNonDisconnectionPattern.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvNonDisconnectionPattern.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.dgvNonDisconnectionPattern.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvNonDisconnectionPattern.Appearance.SelectedRow.Options.UseBackColor = true;
            this.dgvNonDisconnectionPattern.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_pattern,
            this.col_hour_0,
            this.col_hour_1,
            this.col_hour_2,
            this.col_hour_3,
            this.col_hour_4,
            this.col_hour_5,
            this.col_hour_6,
            this.col_hour_7,
            this.col_hour_8,
            this.col_hour_9,
            this.col_hour_10,
            this.col_hour_11,
            this.col_hour_12,
            this.col_hour_13,
            this.col_hour_14,
            this.col_hour_15,
            this.col_hour_16,
            this.col_hour_17,
            this.col_hour_18,
            this.col_hour_19,
            this.col_hour_20,
            this.col_hour_21,
            this.col_hour_22,
            this.col_hour_23});
            this.dgvNonDisconnectionPattern.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvNonDisconnectionPattern.GridControl = this.dgcNonDisconnectionPattern;
            this.dgvNonDisconnectionPattern.Name = "dgvNonDisconnectionPattern";
            this.dgvNonDisconnectionPattern.OptionsCustomization.AllowColumnMoving = false;
            this.dgvNonDisconnectionPattern.OptionsCustomization.AllowColumnResizing = false;
            this.dgvNonDisconnectionPattern.OptionsCustomization.AllowFilter = false;
            this.dgvNonDisconnectionPattern.OptionsCustomization.AllowGroup = false;
            this.dgvNonDisconnectionPattern.OptionsCustomization.AllowSort = false;
            this.dgvNonDisconnectionPattern.OptionsFind.AllowFindPanel = false;
            this.dgvNonDisconnectionPattern.OptionsMenu.EnableColumnMenu = false;
            this.dgvNonDisconnectionPattern.OptionsMenu.EnableFooterMenu = false;
            this.dgvNonDisconnectionPattern.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvNonDisconnectionPattern.OptionsView.ShowGroupPanel = false;
            this.dgvNonDisconnectionPattern.OptionsView.ShowIndicator = false;
            // 
            // col_pattern
            // 
            this.col_pattern.AppearanceHeader.Options.UseTextOptions = true;
            this.col_pattern.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_pattern.Caption = "Pattern";
            this.col_pattern.FieldName = "pattern_no";
            this.col_pattern.Name = "col_pattern";
            this.col_pattern.OptionsColumn.AllowEdit = false;
            this.col_pattern.OptionsColumn.ReadOnly = true;
            this.col_pattern.Visible = true;
            this.col_pattern.VisibleIndex = 0;
            this.col_pattern.Width = 65;
            // 
            // col_hour_0
            // 
            this.col_hour_0.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_0.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_0.Caption = "0";
            this.col_hour_0.ColumnEdit = this.chkHour;
            this.col_hour_0.FieldName = "hour_0";
            this.col_hour_0.MaxWidth = 30;
            this.col_hour_0.MinWidth = 30;
            this.col_hour_0.Name = "col_hour_0";
            this.col_hour_0.Visible = true;
            this.col_hour_0.VisibleIndex = 1;
            this.col_hour_0.Width = 30;
            // 
            // chkHour
            // 
            this.chkHour.AutoHeight = false;
            this.chkHour.Caption = "Check";
            this.chkHour.Name = "chkHour";
            // 
            // col_hour_1
            // 
            this.col_hour_1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_1.Caption = "1";
            this.col_hour_1.ColumnEdit = this.chkHour;
            this.col_hour_1.FieldName = "hour_1";
            this.col_hour_1.MaxWidth = 30;
            this.col_hour_1.MinWidth = 30;
            this.col_hour_1.Name = "col_hour_1";
            this.col_hour_1.Visible = true;
            this.col_hour_1.VisibleIndex = 2;
            this.col_hour_1.Width = 30;
            // 
            // col_hour_2
            // 
            this.col_hour_2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_2.Caption = "2";
            this.col_hour_2.ColumnEdit = this.chkHour;
            this.col_hour_2.FieldName = "hour_2";
            this.col_hour_2.MaxWidth = 30;
            this.col_hour_2.MinWidth = 30;
            this.col_hour_2.Name = "col_hour_2";
            this.col_hour_2.Visible = true;
            this.col_hour_2.VisibleIndex = 3;
            this.col_hour_2.Width = 30;
            // 
            // col_hour_3
            // 
            this.col_hour_3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_3.Caption = "3";
            this.col_hour_3.ColumnEdit = this.chkHour;
            this.col_hour_3.FieldName = "hour_3";
            this.col_hour_3.MaxWidth = 30;
            this.col_hour_3.MinWidth = 30;
            this.col_hour_3.Name = "col_hour_3";
            this.col_hour_3.Visible = true;
            this.col_hour_3.VisibleIndex = 4;
            this.col_hour_3.Width = 30;
            // 
            // col_hour_4
            // 
            this.col_hour_4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_4.Caption = "4";
            this.col_hour_4.ColumnEdit = this.chkHour;
            this.col_hour_4.FieldName = "hour_4";
            this.col_hour_4.MaxWidth = 30;
            this.col_hour_4.MinWidth = 30;
            this.col_hour_4.Name = "col_hour_4";
            this.col_hour_4.Visible = true;
            this.col_hour_4.VisibleIndex = 5;
            this.col_hour_4.Width = 30;
            // 
            // col_hour_5
            // 
            this.col_hour_5.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_5.Caption = "5";
            this.col_hour_5.ColumnEdit = this.chkHour;
            this.col_hour_5.FieldName = "hour_5";
            this.col_hour_5.MaxWidth = 30;
            this.col_hour_5.MinWidth = 30;
            this.col_hour_5.Name = "col_hour_5";
            this.col_hour_5.Visible = true;
            this.col_hour_5.VisibleIndex = 6;
            this.col_hour_5.Width = 30;
            // 
            // col_hour_6
            // 
            this.col_hour_6.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_6.Caption = "6";
            this.col_hour_6.ColumnEdit = this.chkHour;
            this.col_hour_6.FieldName = "hour_6";
            this.col_hour_6.MaxWidth = 30;
            this.col_hour_6.MinWidth = 30;
            this.col_hour_6.Name = "col_hour_6";
            this.col_hour_6.Visible = true;
            this.col_hour_6.VisibleIndex = 7;
            this.col_hour_6.Width = 30;
            // 
            // col_hour_7
            // 
            this.col_hour_7.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_7.Caption = "7";
            this.col_hour_7.ColumnEdit = this.chkHour;
            this.col_hour_7.FieldName = "hour_7";
            this.col_hour_7.MaxWidth = 30;
            this.col_hour_7.MinWidth = 30;
            this.col_hour_7.Name = "col_hour_7";
            this.col_hour_7.Visible = true;
            this.col_hour_7.VisibleIndex = 8;
            this.col_hour_7.Width = 30;
            // 
            // col_hour_8
            // 
            this.col_hour_8.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_8.Caption = "8";
            this.col_hour_8.ColumnEdit = this.chkHour;
            this.col_hour_8.FieldName = "hour_8";
            this.col_hour_8.MaxWidth = 30;
            this.col_hour_8.MinWidth = 30;
            this.col_hour_8.Name = "col_hour_8";
            this.col_hour_8.Visible = true;
            this.col_hour_8.VisibleIndex = 9;
            this.col_hour_8.Width = 30;
            // 
            // col_hour_9
            // 
            this.col_hour_9.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_9.Caption = "9";
            this.col_hour_9.ColumnEdit = this.chkHour;
            this.col_hour_9.FieldName = "hour_9";
            this.col_hour_9.MaxWidth = 30;
            this.col_hour_9.MinWidth = 30;
            this.col_hour_9.Name = "col_hour_9";
            this.col_hour_9.Visible = true;
            this.col_hour_9.VisibleIndex = 10;
            this.col_hour_9.Width = 30;
            // 
            // col_hour_10
            // 
            this.col_hour_10.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_10.Caption = "10";
            this.col_hour_10.ColumnEdit = this.chkHour;
            this.col_hour_10.FieldName = "hour_10";
            this.col_hour_10.MaxWidth = 30;
            this.col_hour_10.MinWidth = 30;
            this.col_hour_10.Name = "col_hour_10";
            this.col_hour_10.Visible = true;
            this.col_hour_10.VisibleIndex = 11;
            this.col_hour_10.Width = 30;
            // 
            // col_hour_11
            // 
            this.col_hour_11.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_11.Caption = "11";
            this.col_hour_11.ColumnEdit = this.chkHour;
            this.col_hour_11.FieldName = "hour_11";
            this.col_hour_11.MaxWidth = 30;
            this.col_hour_11.MinWidth = 30;
            this.col_hour_11.Name = "col_hour_11";
            this.col_hour_11.Visible = true;
            this.col_hour_11.VisibleIndex = 12;
            this.col_hour_11.Width = 30;
            // 
            // col_hour_12
            // 
            this.col_hour_12.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_12.Caption = "12";
            this.col_hour_12.ColumnEdit = this.chkHour;
            this.col_hour_12.FieldName = "hour_12";
            this.col_hour_12.MaxWidth = 30;
            this.col_hour_12.MinWidth = 30;
            this.col_hour_12.Name = "col_hour_12";
            this.col_hour_12.Visible = true;
            this.col_hour_12.VisibleIndex = 13;
            this.col_hour_12.Width = 30;
            // 
            // col_hour_13
            // 
            this.col_hour_13.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_13.Caption = "13";
            this.col_hour_13.ColumnEdit = this.chkHour;
            this.col_hour_13.FieldName = "hour_13";
            this.col_hour_13.MaxWidth = 30;
            this.col_hour_13.MinWidth = 30;
            this.col_hour_13.Name = "col_hour_13";
            this.col_hour_13.Visible = true;
            this.col_hour_13.VisibleIndex = 14;
            this.col_hour_13.Width = 30;
            // 
            // col_hour_14
            // 
            this.col_hour_14.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_14.Caption = "14";
            this.col_hour_14.ColumnEdit = this.chkHour;
            this.col_hour_14.FieldName = "hour_14";
            this.col_hour_14.MaxWidth = 30;
            this.col_hour_14.MinWidth = 30;
            this.col_hour_14.Name = "col_hour_14";
            this.col_hour_14.Visible = true;
            this.col_hour_14.VisibleIndex = 15;
            this.col_hour_14.Width = 30;
            // 
            // col_hour_15
            // 
            this.col_hour_15.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_15.Caption = "15";
            this.col_hour_15.ColumnEdit = this.chkHour;
            this.col_hour_15.FieldName = "hour_15";
            this.col_hour_15.MaxWidth = 30;
            this.col_hour_15.MinWidth = 30;
            this.col_hour_15.Name = "col_hour_15";
            this.col_hour_15.Visible = true;
            this.col_hour_15.VisibleIndex = 16;
            this.col_hour_15.Width = 30;
            // 
            // col_hour_16
            // 
            this.col_hour_16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_16.Caption = "16";
            this.col_hour_16.ColumnEdit = this.chkHour;
            this.col_hour_16.FieldName = "hour_16";
            this.col_hour_16.MaxWidth = 30;
            this.col_hour_16.MinWidth = 30;
            this.col_hour_16.Name = "col_hour_16";
            this.col_hour_16.Visible = true;
            this.col_hour_16.VisibleIndex = 17;
            this.col_hour_16.Width = 30;
            // 
            // col_hour_17
            // 
            this.col_hour_17.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_17.Caption = "17";
            this.col_hour_17.ColumnEdit = this.chkHour;
            this.col_hour_17.FieldName = "hour_17";
            this.col_hour_17.MaxWidth = 30;
            this.col_hour_17.MinWidth = 30;
            this.col_hour_17.Name = "col_hour_17";
            this.col_hour_17.Visible = true;
            this.col_hour_17.VisibleIndex = 18;
            this.col_hour_17.Width = 30;
            // 
            // col_hour_18
            // 
            this.col_hour_18.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_18.Caption = "18";
            this.col_hour_18.ColumnEdit = this.chkHour;
            this.col_hour_18.FieldName = "hour_18";
            this.col_hour_18.MaxWidth = 30;
            this.col_hour_18.MinWidth = 30;
            this.col_hour_18.Name = "col_hour_18";
            this.col_hour_18.Visible = true;
            this.col_hour_18.VisibleIndex = 19;
            this.col_hour_18.Width = 30;
            // 
            // col_hour_19
            // 
            this.col_hour_19.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_19.Caption = "19";
            this.col_hour_19.ColumnEdit = this.chkHour;
            this.col_hour_19.FieldName = "hour_19";
            this.col_hour_19.MaxWidth = 30;
            this.col_hour_19.MinWidth = 30;
            this.col_hour_19.Name = "col_hour_19";
            this.col_hour_19.Visible = true;
            this.col_hour_19.VisibleIndex = 20;
            this.col_hour_19.Width = 30;
            // 
            // col_hour_20
            // 
            this.col_hour_20.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_20.Caption = "20";
            this.col_hour_20.ColumnEdit = this.chkHour;
            this.col_hour_20.FieldName = "hour_20";
            this.col_hour_20.MaxWidth = 30;
            this.col_hour_20.MinWidth = 30;
            this.col_hour_20.Name = "col_hour_20";
            this.col_hour_20.Visible = true;
            this.col_hour_20.VisibleIndex = 21;
            this.col_hour_20.Width = 30;
            // 
            // col_hour_21
            // 
            this.col_hour_21.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_21.Caption = "21";
            this.col_hour_21.ColumnEdit = this.chkHour;
            this.col_hour_21.FieldName = "hour_21";
            this.col_hour_21.MaxWidth = 30;
            this.col_hour_21.MinWidth = 30;
            this.col_hour_21.Name = "col_hour_21";
            this.col_hour_21.Visible = true;
            this.col_hour_21.VisibleIndex = 22;
            this.col_hour_21.Width = 30;
            // 
            // col_hour_22
            // 
            this.col_hour_22.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_22.Caption = "22";
            this.col_hour_22.ColumnEdit = this.chkHour;
            this.col_hour_22.FieldName = "hour_22";
            this.col_hour_22.MaxWidth = 30;
            this.col_hour_22.MinWidth = 30;
            this.col_hour_22.Name = "col_hour_22";
            this.col_hour_22.Visible = true;
            this.col_hour_22.VisibleIndex = 23;
            this.col_hour_22.Width = 30;
            // 
            // col_hour_23
            // 
            this.col_hour_23.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hour_23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hour_23.Caption = "23";
            this.col_hour_23.ColumnEdit = this.chkHour;
            this.col_hour_23.FieldName = "hour_23";
            this.col_hour_23.MaxWidth = 30;
            this.col_hour_23.MinWidth = 30;
            this.col_hour_23.Name = "col_hour_23";
            this.col_hour_23.Visible = true;
            this.col_hour_23.VisibleIndex = 24;
            this.col_hour_23.Width = 30;
            // 
            // lblSunday
            // 
            this.lblSunday.Location = new System.Drawing.Point(17, 158);
            this.lblSunday.Name = "lblSunday";
            this.lblSunday.Size = new System.Drawing.Size(36, 13);
            this.lblSunday.TabIndex = 4;
            this.lblSunday.Text = "Sunday";
            // 
            // lblMonday
            // 
            this.lblMonday.Location = new System.Drawing.Point(17, 20);
            this.lblMonday.Name = "lblMonday";
            this.lblMonday.Size = new System.Drawing.Size(38, 13);
            this.lblMonday.TabIndex = 4;
            this.lblMonday.Text = "Monday";
            // 
            // lblSaturday
            // 
            this.lblSaturday.Location = new System.Drawing.Point(17, 135);
            this.lblSaturday.Name = "lblSaturday";
            this.lblSaturday.Size = new System.Drawing.Size(44, 13);
            this.lblSaturday.TabIndex = 4;
            this.lblSaturday.Text = "Saturday";
            // 
            // cboWednesday
            // 
            this.cboWednesday.Location = new System.Drawing.Point(80, 63);
            this.cboWednesday.Name = "cboWednesday";
            this.cboWednesday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWednesday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboWednesday.Size = new System.Drawing.Size(82, 20);
            this.cboWednesday.TabIndex = 3;
            // 
            // lblFriday
            // 
            this.lblFriday.Location = new System.Drawing.Point(17, 112);
            this.lblFriday.Name = "lblFriday";
            this.lblFriday.Size = new System.Drawing.Size(30, 13);
            this.lblFriday.TabIndex = 4;
            this.lblFriday.Text = "Friday";
            // 
            // cboTuesday
            // 
            this.cboTuesday.Location = new System.Drawing.Point(80, 40);
            this.cboTuesday.Name = "cboTuesday";
            this.cboTuesday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTuesday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTuesday.Size = new System.Drawing.Size(82, 20);
            this.cboTuesday.TabIndex = 3;
            // 
            // lblThursday
            // 
            this.lblThursday.Location = new System.Drawing.Point(17, 89);
            this.lblThursday.Name = "lblThursday";
            this.lblThursday.Size = new System.Drawing.Size(45, 13);
            this.lblThursday.TabIndex = 4;
            this.lblThursday.Text = "Thursday";
            // 
            // cboMonday
            // 
            this.cboMonday.Location = new System.Drawing.Point(80, 17);
            this.cboMonday.Name = "cboMonday";
            this.cboMonday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMonday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMonday.Size = new System.Drawing.Size(82, 20);
            this.cboMonday.TabIndex = 3;
            // 
            // lblWednesday
            // 
            this.lblWednesday.Location = new System.Drawing.Point(17, 66);
            this.lblWednesday.Name = "lblWednesday";
            this.lblWednesday.Size = new System.Drawing.Size(57, 13);
            this.lblWednesday.TabIndex = 4;
            this.lblWednesday.Text = "Wednesday";
            // 
            // cboThursday
            // 
            this.cboThursday.Location = new System.Drawing.Point(80, 86);
            this.cboThursday.Name = "cboThursday";
            this.cboThursday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboThursday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboThursday.Size = new System.Drawing.Size(82, 20);
            this.cboThursday.TabIndex = 3;
            // 
            // lblTuesday
            // 
            this.lblTuesday.Location = new System.Drawing.Point(17, 43);
            this.lblTuesday.Name = "lblTuesday";
            this.lblTuesday.Size = new System.Drawing.Size(41, 13);
            this.lblTuesday.TabIndex = 4;
            this.lblTuesday.Text = "Tuesday";
            // 
            // cboFriday
            // 
            this.cboFriday.Location = new System.Drawing.Point(80, 109);
            this.cboFriday.Name = "cboFriday";
            this.cboFriday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFriday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFriday.Size = new System.Drawing.Size(82, 20);
            this.cboFriday.TabIndex = 3;
            // 
            // cboSaturday
            // 
            this.cboSaturday.Location = new System.Drawing.Point(80, 132);
            this.cboSaturday.Name = "cboSaturday";
            this.cboSaturday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSaturday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSaturday.Size = new System.Drawing.Size(82, 20);
            this.cboSaturday.TabIndex = 3;
            // 
            // cboSunday
            // 
            this.cboSunday.Location = new System.Drawing.Point(80, 155);
            this.cboSunday.Name = "cboSunday";
            this.cboSunday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSunday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSunday.Size = new System.Drawing.Size(82, 20);
            this.cboSunday.TabIndex = 3;
            // 
            // dgcPrepaymentSetting
            // 
            this.dgcPrepaymentSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcPrepaymentSetting.Location = new System.Drawing.Point(8, 14);
            this.dgcPrepaymentSetting.MainView = this.dgvPrepaymentSetting;
            this.dgcPrepaymentSetting.Name = "dgcPrepaymentSetting";
            this.dgcPrepaymentSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txbValueEditor,
            this.chkItemEnabled});
            this.dgcPrepaymentSetting.Size = new System.Drawing.Size(1201, 214);
            this.dgcPrepaymentSetting.TabIndex = 1;
            this.dgcPrepaymentSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPrepaymentSetting});
            // 
            // dgvPrepaymentSetting
            // 
            this.dgvPrepaymentSetting.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPrepaymentSetting.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPrepaymentSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_enabled,
            this.col_number,
            this.col_name,
            this.col_obis,
            this.col_value,
            this.col_unit,
            this.col_remark,
            this.col_regex,
            this.col_group,
            this.col_ic,
            this.col_accessln1,
            this.col_accessln2,
            this.col_accessln3,
            this.col_min_value,
            this.col_max_value});
            this.dgvPrepaymentSetting.GridControl = this.dgcPrepaymentSetting;
            this.dgvPrepaymentSetting.Name = "dgvPrepaymentSetting";
            this.dgvPrepaymentSetting.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPrepaymentSetting.OptionsCustomization.AllowFilter = false;
            this.dgvPrepaymentSetting.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPrepaymentSetting.OptionsFilter.AllowFilterEditor = false;
            this.dgvPrepaymentSetting.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPrepaymentSetting.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPrepaymentSetting.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPrepaymentSetting.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPrepaymentSetting.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPrepaymentSetting.OptionsFind.AllowFindPanel = false;
            this.dgvPrepaymentSetting.OptionsMenu.EnableColumnMenu = false;
            this.dgvPrepaymentSetting.OptionsMenu.EnableFooterMenu = false;
            this.dgvPrepaymentSetting.OptionsSelection.MultiSelect = true;
            this.dgvPrepaymentSetting.OptionsView.ColumnAutoWidth = false;
            this.dgvPrepaymentSetting.OptionsView.ShowGroupPanel = false;
            this.dgvPrepaymentSetting.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvPrepaymentSetting_CustomDrawCell);
            this.dgvPrepaymentSetting.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvPrepaymentSetting_SelectionChanged);
            this.dgvPrepaymentSetting.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvPrepaymentSetting_ShowingEditor);
            this.dgvPrepaymentSetting.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvPrepaymentSetting_ValidatingEditor);
            // 
            // col_enabled
            // 
            this.col_enabled.AppearanceHeader.Options.UseTextOptions = true;
            this.col_enabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled.Caption = " ";
            this.col_enabled.ColumnEdit = this.chkItemEnabled;
            this.col_enabled.FieldName = "enabled";
            this.col_enabled.MaxWidth = 20;
            this.col_enabled.Name = "col_enabled";
            this.col_enabled.Visible = true;
            this.col_enabled.VisibleIndex = 0;
            this.col_enabled.Width = 20;
            // 
            // chkItemEnabled
            // 
            this.chkItemEnabled.AutoHeight = false;
            this.chkItemEnabled.Caption = "Check";
            this.chkItemEnabled.Name = "chkItemEnabled";
            this.chkItemEnabled.CheckedChanged += new System.EventHandler(this.chkItemEnabled_CheckedChanged);
            // 
            // col_number
            // 
            this.col_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.Caption = "No.";
            this.col_number.FieldName = "number";
            this.col_number.MaxWidth = 40;
            this.col_number.MinWidth = 40;
            this.col_number.Name = "col_number";
            this.col_number.OptionsColumn.AllowEdit = false;
            this.col_number.OptionsColumn.AllowFocus = false;
            this.col_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_number.Visible = true;
            this.col_number.VisibleIndex = 1;
            this.col_number.Width = 40;
            // 
            // col_name
            // 
            this.col_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_name.Caption = "Item";
            this.col_name.FieldName = "name";
            this.col_name.Name = "col_name";
            this.col_name.OptionsColumn.AllowEdit = false;
            this.col_name.OptionsColumn.AllowFocus = false;
            this.col_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_name.Visible = true;
            this.col_name.VisibleIndex = 2;
            this.col_name.Width = 300;
            // 
            // col_obis
            // 
            this.col_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_obis.Caption = "OBIS Code";
            this.col_obis.FieldName = "obis";
            this.col_obis.MaxWidth = 150;
            this.col_obis.MinWidth = 150;
            this.col_obis.Name = "col_obis";
            this.col_obis.OptionsColumn.AllowEdit = false;
            this.col_obis.OptionsColumn.AllowFocus = false;
            this.col_obis.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_obis.Visible = true;
            this.col_obis.VisibleIndex = 3;
            this.col_obis.Width = 150;
            // 
            // col_value
            // 
            this.col_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value.Caption = "Value";
            this.col_value.ColumnEdit = this.txbValueEditor;
            this.col_value.FieldName = "value";
            this.col_value.Name = "col_value";
            this.col_value.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_value.Visible = true;
            this.col_value.VisibleIndex = 4;
            this.col_value.Width = 150;
            // 
            // txbValueEditor
            // 
            this.txbValueEditor.AutoHeight = false;
            this.txbValueEditor.Name = "txbValueEditor";
            this.txbValueEditor.EditValueChanged += new System.EventHandler(this.txbValueEditor_EditValueChanged);
            // 
            // col_unit
            // 
            this.col_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_unit.Caption = "Unit";
            this.col_unit.FieldName = "unit";
            this.col_unit.MaxWidth = 75;
            this.col_unit.MinWidth = 75;
            this.col_unit.Name = "col_unit";
            this.col_unit.OptionsColumn.AllowEdit = false;
            this.col_unit.OptionsColumn.AllowFocus = false;
            this.col_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_unit.Visible = true;
            this.col_unit.VisibleIndex = 5;
            // 
            // col_remark
            // 
            this.col_remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark.Caption = "Remark";
            this.col_remark.FieldName = "remark";
            this.col_remark.Name = "col_remark";
            this.col_remark.OptionsColumn.AllowEdit = false;
            this.col_remark.OptionsColumn.AllowFocus = false;
            this.col_remark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_remark.Visible = true;
            this.col_remark.VisibleIndex = 6;
            this.col_remark.Width = 500;
            // 
            // col_regex
            // 
            this.col_regex.Caption = "RegEx";
            this.col_regex.FieldName = "regex";
            this.col_regex.Name = "col_regex";
            // 
            // col_group
            // 
            this.col_group.Caption = "Group";
            this.col_group.FieldName = "group";
            this.col_group.Name = "col_group";
            // 
            // col_ic
            // 
            this.col_ic.Caption = "IC";
            this.col_ic.FieldName = "ic";
            this.col_ic.Name = "col_ic";
            this.col_ic.Width = 105;
            // 
            // col_accessln1
            // 
            this.col_accessln1.Caption = "LN1";
            this.col_accessln1.FieldName = "access_ln1";
            this.col_accessln1.Name = "col_accessln1";
            // 
            // col_accessln2
            // 
            this.col_accessln2.Caption = "LN2";
            this.col_accessln2.FieldName = "access_ln2";
            this.col_accessln2.Name = "col_accessln2";
            // 
            // col_accessln3
            // 
            this.col_accessln3.Caption = "LN3";
            this.col_accessln3.FieldName = "access_ln3";
            this.col_accessln3.Name = "col_accessln3";
            // 
            // col_min_value
            // 
            this.col_min_value.Caption = "Min";
            this.col_min_value.FieldName = "min";
            this.col_min_value.Name = "col_min_value";
            // 
            // col_max_value
            // 
            this.col_max_value.Caption = "Max";
            this.col_max_value.FieldName = "max";
            this.col_max_value.Name = "col_max_value";
            // 
            // pnlPrepaymentHeader
            // 
            this.pnlPrepaymentHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrepaymentHeader.Controls.Add(this.chkEnabledPrepayment);
            this.pnlPrepaymentHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrepaymentHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlPrepaymentHeader.Name = "pnlPrepaymentHeader";
            this.pnlPrepaymentHeader.Size = new System.Drawing.Size(1217, 30);
            this.pnlPrepaymentHeader.TabIndex = 7;
            // 
            // chkEnabledPrepayment
            // 
            this.chkEnabledPrepayment.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledPrepayment.Name = "chkEnabledPrepayment";
            this.chkEnabledPrepayment.Properties.AutoHeight = false;
            this.chkEnabledPrepayment.Properties.Caption = "Read / Program Prepayment";
            this.chkEnabledPrepayment.Size = new System.Drawing.Size(172, 19);
            this.chkEnabledPrepayment.TabIndex = 0;
            this.chkEnabledPrepayment.CheckedChanged += new System.EventHandler(this.chkEnabledPrepayment_CheckedChanged);
            // 
            // SC2460_PrePaymentSettingSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPrepaymentHeader);
            this.Controls.Add(this.grpGeneral);
            this.MinimumSize = new System.Drawing.Size(1000, 462);
            this.Name = "SC2460_PrePaymentSetting";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1227, 549);
            this.grpGeneral.ResumeLayout(false);
            this.grpNonDisconnection.ResumeLayout(false);
            this.grpNonDisconnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDisconnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcNonDisconnectionPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonDisconnectionPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWednesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTuesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboThursday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFriday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSunday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPrepaymentSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrepaymentSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrepaymentHeader)).EndInit();
            this.pnlPrepaymentHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledPrepayment.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpGeneral;
        private DevExpress.XtraGrid.GridControl dgcPrepaymentSetting;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkItemEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn col_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_value;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txbValueEditor;
        private DevExpress.XtraGrid.Columns.GridColumn col_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark;
        private DevExpress.XtraGrid.Columns.GridColumn col_regex;
        private DevExpress.XtraGrid.Columns.GridColumn col_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_ic;
        private DevExpress.XtraGrid.Columns.GridColumn col_accessln1;
        private DevExpress.XtraGrid.Columns.GridColumn col_accessln2;
        private DevExpress.XtraGrid.Columns.GridColumn col_accessln3;
        private DevExpress.XtraGrid.Columns.GridColumn col_min_value;
        private DevExpress.XtraGrid.Columns.GridColumn col_max_value;
        private DevExpress.XtraEditors.PanelControl pnlPrepaymentHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledPrepayment;
        private System.Windows.Forms.GroupBox grpNonDisconnection;
        private DevExpress.XtraEditors.CheckEdit chkNonDisconnection;
        private DevExpress.XtraGrid.GridControl dgcNonDisconnectionPattern;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvNonDisconnectionPattern;
        private DevExpress.XtraGrid.Columns.GridColumn col_pattern;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_0;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkHour;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_1;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_2;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_3;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_4;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_5;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_6;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_7;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_8;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_9;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_10;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_11;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_12;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_13;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_14;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_15;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_16;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_17;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_18;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_19;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_20;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_21;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_22;
        private DevExpress.XtraGrid.Columns.GridColumn col_hour_23;
        private DevExpress.XtraEditors.LabelControl lblSunday;
        private DevExpress.XtraEditors.LabelControl lblMonday;
        private DevExpress.XtraEditors.LabelControl lblSaturday;
        private DevExpress.XtraEditors.ComboBoxEdit cboWednesday;
        private DevExpress.XtraEditors.LabelControl lblFriday;
        private DevExpress.XtraEditors.ComboBoxEdit cboTuesday;
        private DevExpress.XtraEditors.LabelControl lblThursday;
        private DevExpress.XtraEditors.ComboBoxEdit cboMonday;
        private DevExpress.XtraEditors.LabelControl lblWednesday;
        private DevExpress.XtraEditors.ComboBoxEdit cboThursday;
        private DevExpress.XtraEditors.LabelControl lblTuesday;
        private DevExpress.XtraEditors.ComboBoxEdit cboFriday;
        private DevExpress.XtraEditors.ComboBoxEdit cboSaturday;
        private DevExpress.XtraEditors.ComboBoxEdit cboSunday;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvPrepaymentSetting;
        private DevExpress.XtraEditors.LabelControl lblNonDisNote;
    }
}
