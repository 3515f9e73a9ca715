namespace UX_EvaluationPro.MultiProcessSC
{
    partial class SC2610_Meter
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2610_Meter));
            this.pnlBackGround = new System.Windows.Forms.Panel();
            this.chkShowHideKey = new System.Windows.Forms.CheckBox();
            this.pgbControl = new ProgressControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNumMeter = new DevExpress.XtraEditors.LabelControl();
            this.btnReMeter = new DevExpress.XtraEditors.SimpleButton();
            this.dgcMeterCommu = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterCommu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMeterGroup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.col_MeterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IPAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_Port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_Level = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SecretKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextSecretKey = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_EncryptKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextSecurityKey = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_AuthenKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MasterKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_Remark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_Remark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBtnGroup = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lbl = new System.Windows.Forms.Label();
            this.toolTipCtrlMeter = new DevExpress.Utils.ToolTipController(this.components);
            this.pnlBackGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterCommu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterCommu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMeterGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextSecretKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextSecurityKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnGroup)).BeginInit();
            this.pnlBtnGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBackGround
            // 
            this.pnlBackGround.Controls.Add(this.chkShowHideKey);
            this.pnlBackGround.Controls.Add(this.pgbControl);
            this.pnlBackGround.Controls.Add(this.labelControl1);
            this.pnlBackGround.Controls.Add(this.lblNumMeter);
            this.pnlBackGround.Controls.Add(this.btnReMeter);
            this.pnlBackGround.Controls.Add(this.dgcMeterCommu);
            this.pnlBackGround.Controls.Add(this.pnlBtnGroup);
            this.pnlBackGround.Controls.Add(this.lbl);
            this.pnlBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackGround.Location = new System.Drawing.Point(0, 0);
            this.pnlBackGround.Name = "pnlBackGround";
            this.pnlBackGround.Size = new System.Drawing.Size(1337, 617);
            this.pnlBackGround.TabIndex = 7;
            // 
            // chkShowHideKey
            // 
            this.chkShowHideKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowHideKey.AutoSize = true;
            this.chkShowHideKey.BackColor = System.Drawing.SystemColors.ControlLight;
            this.chkShowHideKey.Location = new System.Drawing.Point(1171, 59);
            this.chkShowHideKey.Name = "chkShowHideKey";
            this.chkShowHideKey.Size = new System.Drawing.Size(79, 17);
            this.chkShowHideKey.TabIndex = 8;
            this.chkShowHideKey.Text = "Show Keys";
            this.chkShowHideKey.UseVisualStyleBackColor = false;
            this.chkShowHideKey.CheckedChanged += new System.EventHandler(this.chkShowHideKey_CheckedChanged);
            // 
            // pgbControl
            // 
            this.pgbControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pgbControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgbControl.Location = new System.Drawing.Point(330, 285);
            this.pgbControl.MaximumSize = new System.Drawing.Size(676, 47);
            this.pgbControl.MinimumSize = new System.Drawing.Size(676, 47);
            this.pgbControl.Name = "pgbControl";
            this.pgbControl.Size = new System.Drawing.Size(676, 47);
            this.pgbControl.TabIndex = 34;
            this.pgbControl.Type = ProgressControl.ProgressType.Marquee;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelControl1.Location = new System.Drawing.Point(431, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "Number of Meter:";
            // 
            // lblNumMeter
            // 
            this.lblNumMeter.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblNumMeter.Location = new System.Drawing.Point(522, 60);
            this.lblNumMeter.Name = "lblNumMeter";
            this.lblNumMeter.Size = new System.Drawing.Size(6, 13);
            this.lblNumMeter.TabIndex = 26;
            this.lblNumMeter.Text = "0";
            // 
            // btnReMeter
            // 
            this.btnReMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReMeter.Appearance.Options.UseTextOptions = true;
            this.btnReMeter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnReMeter.Image = ((System.Drawing.Image)(resources.GetObject("btnReMeter.Image")));
            this.btnReMeter.Location = new System.Drawing.Point(1256, 55);
            this.btnReMeter.Name = "btnReMeter";
            this.btnReMeter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnReMeter.Size = new System.Drawing.Size(68, 24);
            this.btnReMeter.TabIndex = 22;
            this.btnReMeter.Text = "Refresh";
            this.btnReMeter.Click += new System.EventHandler(this.btnReMeter_Click);
            // 
            // dgcMeterCommu
            // 
            this.dgcMeterCommu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMeterCommu.Location = new System.Drawing.Point(0, 42);
            this.dgcMeterCommu.MainView = this.dgvMeterCommu;
            this.dgcMeterCommu.Name = "dgcMeterCommu";
            this.dgcMeterCommu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMeterGroup,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextSecurityKey,
            this.repositoryItemTextSecretKey});
            this.dgcMeterCommu.Size = new System.Drawing.Size(1337, 575);
            this.dgcMeterCommu.TabIndex = 1;
            this.dgcMeterCommu.ToolTipController = this.toolTipCtrlMeter;
            this.dgcMeterCommu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterCommu,
            this.gridView1,
            this.gridView2,
            this.gridView3});
            // 
            // dgvMeterCommu
            // 
            this.dgvMeterCommu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Select,
            this.col_No,
            this.col_MeterGroup,
            this.col_MeterName,
            this.col_IPAddress,
            this.col_Port,
            this.col_Level,
            this.col_SecretKey,
            this.col_EncryptKey,
            this.col_AuthenKey,
            this.col_MasterKey,
            this.col_Remark1,
            this.col_Remark2,
            this.col_Remark3});
            this.dgvMeterCommu.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMeterCommu.GridControl = this.dgcMeterCommu;
            this.dgvMeterCommu.Name = "dgvMeterCommu";
            this.dgvMeterCommu.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvMeterCommu.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMeterCommu.OptionsFind.AllowFindPanel = false;
            this.dgvMeterCommu.OptionsFind.AlwaysVisible = true;
            this.dgvMeterCommu.OptionsFind.ClearFindOnClose = false;
            this.dgvMeterCommu.OptionsFind.ShowCloseButton = false;
            this.dgvMeterCommu.OptionsFind.ShowFindButton = false;
            this.dgvMeterCommu.OptionsHint.ShowCellHints = false;
            this.dgvMeterCommu.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvMeterCommu.OptionsHint.ShowFooterHints = false;
            this.dgvMeterCommu.OptionsMenu.EnableColumnMenu = false;
            this.dgvMeterCommu.OptionsMenu.EnableFooterMenu = false;
            this.dgvMeterCommu.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMeterCommu.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvMeterCommu.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvMeterCommu.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvMeterCommu.OptionsMenu.ShowSplitItem = false;
            this.dgvMeterCommu.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvMeterCommu.OptionsSelection.MultiSelect = true;
            this.dgvMeterCommu.OptionsView.ShowDetailButtons = false;
            this.dgvMeterCommu.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvMeterCommu.OptionsView.ShowGroupedColumns = true;
            this.dgvMeterCommu.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvMeterCommu_SelectionChanged);
            this.dgvMeterCommu.RowCountChanged += new System.EventHandler(this.dgvMeterCommu_RowCountChanged);
            // 
            // col_Select
            // 
            this.col_Select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Select.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_Select.FieldName = "select";
            this.col_Select.Name = "col_Select";
            this.col_Select.OptionsColumn.AllowMove = false;
            this.col_Select.OptionsColumn.AllowSize = false;
            this.col_Select.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Select.OptionsColumn.FixedWidth = true;
            this.col_Select.OptionsColumn.ShowCaption = false;
            this.col_Select.Visible = true;
            this.col_Select.VisibleIndex = 0;
            this.col_Select.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // col_No
            // 
            this.col_No.AppearanceHeader.Options.UseTextOptions = true;
            this.col_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_No.Caption = "No.";
            this.col_No.FieldName = "number";
            this.col_No.Name = "col_No";
            this.col_No.OptionsColumn.AllowEdit = false;
            this.col_No.Width = 48;
            // 
            // col_MeterGroup
            // 
            this.col_MeterGroup.AppearanceCell.Options.UseTextOptions = true;
            this.col_MeterGroup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterGroup.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterGroup.Caption = "Group";
            this.col_MeterGroup.ColumnEdit = this.repositoryItemMeterGroup;
            this.col_MeterGroup.FieldName = "meterGroup";
            this.col_MeterGroup.Name = "col_MeterGroup";
            this.col_MeterGroup.OptionsColumn.AllowEdit = false;
            this.col_MeterGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_MeterGroup.OptionsColumn.FixedWidth = true;
            this.col_MeterGroup.Visible = true;
            this.col_MeterGroup.VisibleIndex = 1;
            this.col_MeterGroup.Width = 50;
            // 
            // repositoryItemMeterGroup
            // 
            this.repositoryItemMeterGroup.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemMeterGroup.AutoHeight = false;
            this.repositoryItemMeterGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMeterGroup.Name = "repositoryItemMeterGroup";
            this.repositoryItemMeterGroup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // col_MeterName
            // 
            this.col_MeterName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterName.Caption = "Meter Name";
            this.col_MeterName.FieldName = "meterName";
            this.col_MeterName.Name = "col_MeterName";
            this.col_MeterName.OptionsColumn.AllowEdit = false;
            this.col_MeterName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "meterName", "Count: {0}")});
            this.col_MeterName.Visible = true;
            this.col_MeterName.VisibleIndex = 2;
            this.col_MeterName.Width = 100;
            // 
            // col_IPAddress
            // 
            this.col_IPAddress.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IPAddress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IPAddress.Caption = "IP Address";
            this.col_IPAddress.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_IPAddress.FieldName = "meterIp";
            this.col_IPAddress.Name = "col_IPAddress";
            this.col_IPAddress.OptionsColumn.AllowEdit = false;
            this.col_IPAddress.Visible = true;
            this.col_IPAddress.VisibleIndex = 3;
            this.col_IPAddress.Width = 100;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // col_Port
            // 
            this.col_Port.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Port.Caption = "Port";
            this.col_Port.ColumnEdit = this.repositoryItemTextEdit2;
            this.col_Port.FieldName = "meterPort";
            this.col_Port.Name = "col_Port";
            this.col_Port.OptionsColumn.AllowEdit = false;
            this.col_Port.OptionsColumn.FixedWidth = true;
            this.col_Port.Visible = true;
            this.col_Port.VisibleIndex = 4;
            this.col_Port.Width = 50;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "([0-9]|[0-9][0-9]|[0-9][0-9][0-9]|[0-9][0-9][0-9][0-9]|[0-5][0-9][0-9][0-9][0-9]|6[0-4][0-9][0-9][0-9]|65[0-4][0-9][0-9]|655[0-2][0-9]|6553[0-5]?)";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // col_Level
            // 
            this.col_Level.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Level.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Level.Caption = "Level";
            this.col_Level.FieldName = "userLevel";
            this.col_Level.Name = "col_Level";
            this.col_Level.OptionsColumn.AllowEdit = false;
            this.col_Level.Width = 20;
            // 
            // col_SecretKey
            // 
            this.col_SecretKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SecretKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SecretKey.Caption = "Secret Key";
            this.col_SecretKey.ColumnEdit = this.repositoryItemTextSecretKey;
            this.col_SecretKey.FieldName = "meterSecretKey";
            this.col_SecretKey.Name = "col_SecretKey";
            this.col_SecretKey.OptionsColumn.AllowEdit = false;
            this.col_SecretKey.Visible = true;
            this.col_SecretKey.VisibleIndex = 5;
            this.col_SecretKey.Width = 150;
            // 
            // repositoryItemTextSecretKey
            // 
            this.repositoryItemTextSecretKey.AutoHeight = false;
            this.repositoryItemTextSecretKey.Mask.EditMask = "[0-9A-Za-z]{20}";
            this.repositoryItemTextSecretKey.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextSecretKey.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextSecretKey.Name = "repositoryItemTextSecretKey";
            this.repositoryItemTextSecretKey.PasswordChar = '*';
            // 
            // col_EncryptKey
            // 
            this.col_EncryptKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_EncryptKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_EncryptKey.Caption = "Encryption Key";
            this.col_EncryptKey.ColumnEdit = this.repositoryItemTextSecurityKey;
            this.col_EncryptKey.FieldName = "meterEncyptKey";
            this.col_EncryptKey.Name = "col_EncryptKey";
            this.col_EncryptKey.OptionsColumn.AllowEdit = false;
            this.col_EncryptKey.Visible = true;
            this.col_EncryptKey.VisibleIndex = 6;
            this.col_EncryptKey.Width = 200;
            // 
            // repositoryItemTextSecurityKey
            // 
            this.repositoryItemTextSecurityKey.AutoHeight = false;
            this.repositoryItemTextSecurityKey.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.repositoryItemTextSecurityKey.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextSecurityKey.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextSecurityKey.Name = "repositoryItemTextSecurityKey";
            this.repositoryItemTextSecurityKey.PasswordChar = '*';
            // 
            // col_AuthenKey
            // 
            this.col_AuthenKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AuthenKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AuthenKey.Caption = "Authentication Key";
            this.col_AuthenKey.ColumnEdit = this.repositoryItemTextSecurityKey;
            this.col_AuthenKey.FieldName = "meterAuthenKey";
            this.col_AuthenKey.Name = "col_AuthenKey";
            this.col_AuthenKey.OptionsColumn.AllowEdit = false;
            this.col_AuthenKey.Visible = true;
            this.col_AuthenKey.VisibleIndex = 7;
            this.col_AuthenKey.Width = 200;
            // 
            // col_MasterKey
            // 
            this.col_MasterKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MasterKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MasterKey.Caption = "Master Key";
            this.col_MasterKey.ColumnEdit = this.repositoryItemTextSecurityKey;
            this.col_MasterKey.FieldName = "meterMasterKey";
            this.col_MasterKey.Name = "col_MasterKey";
            this.col_MasterKey.OptionsColumn.AllowEdit = false;
            this.col_MasterKey.Visible = true;
            this.col_MasterKey.VisibleIndex = 8;
            this.col_MasterKey.Width = 200;
            // 
            // col_Remark1
            // 
            this.col_Remark1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark1.Caption = "Remark 1";
            this.col_Remark1.ColumnEdit = this.repositoryItemTextEdit3;
            this.col_Remark1.FieldName = "meterRemark1";
            this.col_Remark1.Name = "col_Remark1";
            this.col_Remark1.OptionsColumn.AllowEdit = false;
            this.col_Remark1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_Remark1.Visible = true;
            this.col_Remark1.VisibleIndex = 9;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // col_Remark2
            // 
            this.col_Remark2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark2.Caption = "Remark 2";
            this.col_Remark2.ColumnEdit = this.repositoryItemTextEdit4;
            this.col_Remark2.FieldName = "meterRemark2";
            this.col_Remark2.Name = "col_Remark2";
            this.col_Remark2.OptionsColumn.AllowEdit = false;
            this.col_Remark2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_Remark2.Visible = true;
            this.col_Remark2.VisibleIndex = 10;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // col_Remark3
            // 
            this.col_Remark3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark3.Caption = "Remark 3";
            this.col_Remark3.ColumnEdit = this.repositoryItemTextEdit5;
            this.col_Remark3.FieldName = "meterRemark3";
            this.col_Remark3.Name = "col_Remark3";
            this.col_Remark3.OptionsColumn.AllowEdit = false;
            this.col_Remark3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_Remark3.Visible = true;
            this.col_Remark3.VisibleIndex = 11;
            this.col_Remark3.Width = 79;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgcMeterCommu;
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgcMeterCommu;
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dgcMeterCommu;
            this.gridView3.Name = "gridView3";
            // 
            // pnlBtnGroup
            // 
            this.pnlBtnGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBtnGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtnGroup.Appearance.Options.UseBackColor = true;
            this.pnlBtnGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBtnGroup.Controls.Add(this.btnEdit);
            this.pnlBtnGroup.Controls.Add(this.btnRemove);
            this.pnlBtnGroup.Controls.Add(this.btnAdd);
            this.pnlBtnGroup.Location = new System.Drawing.Point(1051, 3);
            this.pnlBtnGroup.Name = "pnlBtnGroup";
            this.pnlBtnGroup.Size = new System.Drawing.Size(280, 36);
            this.pnlBtnGroup.TabIndex = 33;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.Options.UseTextOptions = true;
            this.btnEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(187, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEdit.Size = new System.Drawing.Size(86, 30);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(95, 4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 30);
            this.btnRemove.TabIndex = 20;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 30);
            this.btnAdd.TabIndex = 18;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbl
            // 
            this.lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl.Location = new System.Drawing.Point(0, 0);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(1337, 42);
            this.lbl.TabIndex = 11;
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolTipCtrlMeter
            // 
            this.toolTipCtrlMeter.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipCtrlMeter_GetActiveObjectInfo);
            // 
            // SC2610_Meter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBackGround);
            this.Name = "SC2610_Meter";
            this.Size = new System.Drawing.Size(1337, 617);
            this.Load += new System.EventHandler(this.SC2610_Meter_Load);
            this.pnlBackGround.ResumeLayout(false);
            this.pnlBackGround.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterCommu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterCommu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMeterGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextSecretKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextSecurityKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnGroup)).EndInit();
            this.pnlBtnGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBackGround;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraGrid.GridControl dgcMeterCommu;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterCommu;
        private DevExpress.XtraGrid.Columns.GridColumn col_Select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterName;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemMeterGroup;
        private DevExpress.XtraGrid.Columns.GridColumn col_IPAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Port;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private System.Windows.Forms.Label lbl;
        private DevExpress.XtraEditors.SimpleButton btnReMeter;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblNumMeter;
        private DevExpress.XtraEditors.PanelControl pnlBtnGroup;
        private ProgressControl pgbControl;
        private DevExpress.XtraGrid.Columns.GridColumn col_Level;
        private DevExpress.XtraGrid.Columns.GridColumn col_SecretKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_AuthenKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_EncryptKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_MasterKey;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextSecurityKey;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextSecretKey;
        private System.Windows.Forms.CheckBox chkShowHideKey;
        private DevExpress.Utils.ToolTipController toolTipCtrlMeter;
    }
}
