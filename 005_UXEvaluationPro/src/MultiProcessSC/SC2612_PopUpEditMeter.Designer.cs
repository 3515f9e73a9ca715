namespace UX_EvaluationPro.MultiProcessSC
{
    partial class SC2612_PopUpEditMeter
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2612_PopUpEditMeter));
            this.pnlBackGround = new System.Windows.Forms.Panel();
            this.chkShowHideKey = new System.Windows.Forms.CheckBox();
            this.dgcEditedMeter = new DevExpress.XtraGrid.GridControl();
            this.dgvEditedMeter = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.repositoryItemTextEditSecretKey = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_EncryptKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditSecurityKey = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lbl = new System.Windows.Forms.Label();
            this.toolTipCtrlEditMeter = new DevExpress.Utils.ToolTipController(this.components);
            this.pnlBackGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEditedMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditedMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMeterGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSecretKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSecurityKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBackGround
            // 
            this.pnlBackGround.Controls.Add(this.chkShowHideKey);
            this.pnlBackGround.Controls.Add(this.dgcEditedMeter);
            this.pnlBackGround.Controls.Add(this.btnSave);
            this.pnlBackGround.Controls.Add(this.btnCancel);
            this.pnlBackGround.Controls.Add(this.lbl);
            this.pnlBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackGround.Location = new System.Drawing.Point(3, 3);
            this.pnlBackGround.Name = "pnlBackGround";
            this.pnlBackGround.Size = new System.Drawing.Size(1344, 723);
            this.pnlBackGround.TabIndex = 9;
            // 
            // chkShowHideKey
            // 
            this.chkShowHideKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowHideKey.AutoSize = true;
            this.chkShowHideKey.BackColor = System.Drawing.SystemColors.ControlLight;
            this.chkShowHideKey.Location = new System.Drawing.Point(1258, 16);
            this.chkShowHideKey.Name = "chkShowHideKey";
            this.chkShowHideKey.Size = new System.Drawing.Size(79, 17);
            this.chkShowHideKey.TabIndex = 10;
            this.chkShowHideKey.Text = "Show Keys";
            this.chkShowHideKey.UseVisualStyleBackColor = false;
            this.chkShowHideKey.CheckedChanged += new System.EventHandler(this.chkShowHideKey_CheckedChanged);
            // 
            // dgcEditedMeter
            // 
            this.dgcEditedMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEditedMeter.Location = new System.Drawing.Point(0, 0);
            this.dgcEditedMeter.MainView = this.dgvEditedMeter;
            this.dgcEditedMeter.Name = "dgcEditedMeter";
            this.dgcEditedMeter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMeterGroup,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEditSecretKey,
            this.repositoryItemTextEditSecurityKey});
            this.dgcEditedMeter.Size = new System.Drawing.Size(1344, 653);
            this.dgcEditedMeter.TabIndex = 1;
            this.dgcEditedMeter.ToolTipController = this.toolTipCtrlEditMeter;
            this.dgcEditedMeter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEditedMeter,
            this.gridView1,
            this.gridView2,
            this.gridView3});
            // 
            // dgvEditedMeter
            // 
            this.dgvEditedMeter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.dgvEditedMeter.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.dgvEditedMeter.GridControl = this.dgcEditedMeter;
            this.dgvEditedMeter.Name = "dgvEditedMeter";
            this.dgvEditedMeter.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvEditedMeter.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvEditedMeter.OptionsFind.AllowFindPanel = false;
            this.dgvEditedMeter.OptionsFind.AlwaysVisible = true;
            this.dgvEditedMeter.OptionsFind.ClearFindOnClose = false;
            this.dgvEditedMeter.OptionsFind.ShowCloseButton = false;
            this.dgvEditedMeter.OptionsFind.ShowFindButton = false;
            this.dgvEditedMeter.OptionsHint.ShowCellHints = false;
            this.dgvEditedMeter.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvEditedMeter.OptionsHint.ShowFooterHints = false;
            this.dgvEditedMeter.OptionsMenu.EnableColumnMenu = false;
            this.dgvEditedMeter.OptionsMenu.EnableFooterMenu = false;
            this.dgvEditedMeter.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvEditedMeter.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvEditedMeter.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvEditedMeter.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvEditedMeter.OptionsMenu.ShowSplitItem = false;
            this.dgvEditedMeter.OptionsSelection.MultiSelect = true;
            this.dgvEditedMeter.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvEditedMeter.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvEditedMeter.OptionsView.ShowDetailButtons = false;
            this.dgvEditedMeter.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvEditedMeter.OptionsView.ShowGroupedColumns = true;
            this.dgvEditedMeter.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvEditedMeter_CellValueChanged);
            // 
            // col_Select
            // 
            this.col_Select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Select.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_Select.FieldName = "select";
            this.col_Select.Name = "col_Select";
            this.col_Select.OptionsColumn.AllowEdit = false;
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
            this.repositoryItemMeterGroup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // col_MeterName
            // 
            this.col_MeterName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterName.Caption = "Meter Name";
            this.col_MeterName.FieldName = "meterName";
            this.col_MeterName.Name = "col_MeterName";
            this.col_MeterName.OptionsColumn.AllowEdit = false;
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
            this.col_IPAddress.Visible = true;
            this.col_IPAddress.VisibleIndex = 3;
            this.col_IPAddress.Width = 100;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit1.MaxLength = 100;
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
            this.col_Port.OptionsColumn.FixedWidth = true;
            this.col_Port.Visible = true;
            this.col_Port.VisibleIndex = 4;
            this.col_Port.Width = 50;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "([0-9]|[0-9][0-9]|[0-9][0-9][0-9]|[0-9][0-9][0-9][0-9]|[0-5][0-9][0-9][0-9][0-9]|6[0-4][0-9][0-9][0-9]|65[0-4][0-9][0-9]|655[0-2][0-9]|6553[0-5]?)";
            this.repositoryItemTextEdit2.Mask.IgnoreMaskBlank = false;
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
            this.col_Level.Width = 20;
            // 
            // col_SecretKey
            // 
            this.col_SecretKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SecretKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SecretKey.Caption = "Secret Key";
            this.col_SecretKey.ColumnEdit = this.repositoryItemTextEditSecretKey;
            this.col_SecretKey.FieldName = "meterSecretKey";
            this.col_SecretKey.Name = "col_SecretKey";
            this.col_SecretKey.Visible = true;
            this.col_SecretKey.VisibleIndex = 5;
            this.col_SecretKey.Width = 150;
            // 
            // repositoryItemTextEditSecretKey
            // 
            this.repositoryItemTextEditSecretKey.AutoHeight = false;
            this.repositoryItemTextEditSecretKey.Mask.EditMask = "[0-9A-Za-z]{20}";
            this.repositoryItemTextEditSecretKey.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEditSecretKey.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditSecretKey.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEditSecretKey.Name = "repositoryItemTextEditSecretKey";
            this.repositoryItemTextEditSecretKey.PasswordChar = '*';
            // 
            // col_EncryptKey
            // 
            this.col_EncryptKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_EncryptKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_EncryptKey.Caption = "Encryption Key";
            this.col_EncryptKey.ColumnEdit = this.repositoryItemTextEditSecurityKey;
            this.col_EncryptKey.FieldName = "meterEncyptKey";
            this.col_EncryptKey.Name = "col_EncryptKey";
            this.col_EncryptKey.Visible = true;
            this.col_EncryptKey.VisibleIndex = 6;
            this.col_EncryptKey.Width = 200;
            // 
            // repositoryItemTextEditSecurityKey
            // 
            this.repositoryItemTextEditSecurityKey.AutoHeight = false;
            this.repositoryItemTextEditSecurityKey.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.repositoryItemTextEditSecurityKey.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEditSecurityKey.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditSecurityKey.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEditSecurityKey.Name = "repositoryItemTextEditSecurityKey";
            this.repositoryItemTextEditSecurityKey.PasswordChar = '*';
            // 
            // col_AuthenKey
            // 
            this.col_AuthenKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AuthenKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AuthenKey.Caption = "Authentication Key";
            this.col_AuthenKey.ColumnEdit = this.repositoryItemTextEditSecurityKey;
            this.col_AuthenKey.FieldName = "meterAuthenKey";
            this.col_AuthenKey.Name = "col_AuthenKey";
            this.col_AuthenKey.Visible = true;
            this.col_AuthenKey.VisibleIndex = 7;
            this.col_AuthenKey.Width = 200;
            // 
            // col_MasterKey
            // 
            this.col_MasterKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MasterKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MasterKey.Caption = "Master Key";
            this.col_MasterKey.ColumnEdit = this.repositoryItemTextEditSecurityKey;
            this.col_MasterKey.FieldName = "meterMasterKey";
            this.col_MasterKey.Name = "col_MasterKey";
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
            this.col_Remark1.Visible = true;
            this.col_Remark1.VisibleIndex = 9;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.MaxLength = 300;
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
            this.col_Remark2.Visible = true;
            this.col_Remark2.VisibleIndex = 10;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.MaxLength = 300;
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
            this.col_Remark3.Visible = true;
            this.col_Remark3.VisibleIndex = 11;
            this.col_Remark3.Width = 86;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.MaxLength = 300;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgcEditedMeter;
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgcEditedMeter;
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dgcEditedMeter;
            this.gridView3.Name = "gridView3";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(1146, 666);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSave.Size = new System.Drawing.Size(96, 45);
            this.btnSave.TabIndex = 26;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(1248, 666);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(96, 45);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbl
            // 
            this.lbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl.Location = new System.Drawing.Point(0, 653);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(1344, 70);
            this.lbl.TabIndex = 24;
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolTipCtrlEditMeter
            // 
            this.toolTipCtrlEditMeter.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipCtrlEditMeter_GetActiveObjectInfo);
            // 
            // SC2612_PopUpEditMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.pnlBackGround);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1366, 768);
            this.Name = "SC2612_PopUpEditMeter";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[Software Name]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SC2612_PopUpEditMeter_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SC2612_PopUpEditMeter_FormClosed);
            this.Load += new System.EventHandler(this.SC2612_PopUpEditMeter_Load);
            this.pnlBackGround.ResumeLayout(false);
            this.pnlBackGround.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEditedMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditedMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMeterGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSecretKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSecurityKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlBackGround;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl dgcEditedMeter;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEditedMeter;
        private DevExpress.XtraGrid.Columns.GridColumn col_Select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemMeterGroup;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterName;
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
        private System.Windows.Forms.Label lbl;
        private DevExpress.XtraGrid.Columns.GridColumn col_Level;
        private DevExpress.XtraGrid.Columns.GridColumn col_SecretKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_AuthenKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_EncryptKey;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditSecretKey;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditSecurityKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_MasterKey;
        private System.Windows.Forms.CheckBox chkShowHideKey;
        private DevExpress.Utils.ToolTipController toolTipCtrlEditMeter;
    }
}
