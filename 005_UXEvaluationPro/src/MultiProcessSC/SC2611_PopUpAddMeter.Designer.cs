namespace UX_EvaluationPro.MultiProcessSC
{
    partial class SC2611_PopUpAddMeter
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2611_PopUpAddMeter));
            this.pnlBackGround = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sptControlMeter = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpAddMeterDetail = new System.Windows.Forms.GroupBox();
            this.panelRemark = new DevExpress.XtraEditors.PanelControl();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.chkShowHideKey = new System.Windows.Forms.CheckBox();
            this.lblRemark1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark1 = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark2 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark2 = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark3 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark3 = new DevExpress.XtraEditors.TextEdit();
            this.panelSecurityKey = new DevExpress.XtraEditors.PanelControl();
            this.lblAuthenKey = new DevExpress.XtraEditors.LabelControl();
            this.textEditMasterKey = new DevExpress.XtraEditors.TextEdit();
            this.lblMasterKey = new DevExpress.XtraEditors.LabelControl();
            this.textEditAuthenKey = new DevExpress.XtraEditors.TextEdit();
            this.lblEncryptionKey = new DevExpress.XtraEditors.LabelControl();
            this.textEditEncryptionKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.cmbMeterGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMeterName = new DevExpress.XtraEditors.TextEdit();
            this.lblMeterGroup = new DevExpress.XtraEditors.LabelControl();
            this.lblMeterName = new DevExpress.XtraEditors.LabelControl();
            this.textEditSecretKey = new DevExpress.XtraEditors.TextEdit();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblIPAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblSecretKey = new DevExpress.XtraEditors.LabelControl();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.dgcAddedMeter = new DevExpress.XtraGrid.GridControl();
            this.dgvAddedMeter = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.repositoryItemTextKey = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_EncryptKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AuthenKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MasterKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_Remark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_Remark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolTipCtrlAddMeter = new DevExpress.Utils.ToolTipController(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbl = new System.Windows.Forms.Label();
            this.pnlBackGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sptControlMeter)).BeginInit();
            this.sptControlMeter.SuspendLayout();
            this.grpAddMeterDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRemark)).BeginInit();
            this.panelRemark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSecurityKey)).BeginInit();
            this.panelSecurityKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthenKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEncryptionKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMeterGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecretKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAddedMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddedMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMeterGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextKey)).BeginInit();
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
            this.pnlBackGround.Controls.Add(this.btnSave);
            this.pnlBackGround.Controls.Add(this.btnCancel);
            this.pnlBackGround.Controls.Add(this.sptControlMeter);
            this.pnlBackGround.Controls.Add(this.lbl);
            this.pnlBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackGround.Location = new System.Drawing.Point(3, 3);
            this.pnlBackGround.Name = "pnlBackGround";
            this.pnlBackGround.Size = new System.Drawing.Size(1344, 723);
            this.pnlBackGround.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(1143, 666);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSave.Size = new System.Drawing.Size(96, 45);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(1245, 666);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(96, 45);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // sptControlMeter
            // 
            this.sptControlMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sptControlMeter.Location = new System.Drawing.Point(0, 0);
            this.sptControlMeter.Name = "sptControlMeter";
            this.sptControlMeter.Panel1.Controls.Add(this.grpAddMeterDetail);
            this.sptControlMeter.Panel1.MinSize = 300;
            this.sptControlMeter.Panel1.Text = "Panel1";
            this.sptControlMeter.Panel2.Controls.Add(this.dgcAddedMeter);
            this.sptControlMeter.Panel2.MinSize = 500;
            this.sptControlMeter.Panel2.Text = "Panel2";
            this.sptControlMeter.Size = new System.Drawing.Size(1344, 656);
            this.sptControlMeter.SplitterPosition = 300;
            this.sptControlMeter.TabIndex = 10;
            this.sptControlMeter.Text = "splitControlMeter";
            // 
            // grpAddMeterDetail
            // 
            this.grpAddMeterDetail.Controls.Add(this.panelRemark);
            this.grpAddMeterDetail.Controls.Add(this.panelSecurityKey);
            this.grpAddMeterDetail.Controls.Add(this.labelControl3);
            this.grpAddMeterDetail.Controls.Add(this.labelControl2);
            this.grpAddMeterDetail.Controls.Add(this.labelControl1);
            this.grpAddMeterDetail.Controls.Add(this.cmbMeterGroup);
            this.grpAddMeterDetail.Controls.Add(this.txtMeterName);
            this.grpAddMeterDetail.Controls.Add(this.lblMeterGroup);
            this.grpAddMeterDetail.Controls.Add(this.lblMeterName);
            this.grpAddMeterDetail.Controls.Add(this.textEditSecretKey);
            this.grpAddMeterDetail.Controls.Add(this.txtIPAddress);
            this.grpAddMeterDetail.Controls.Add(this.lblIPAddress);
            this.grpAddMeterDetail.Controls.Add(this.lblSecretKey);
            this.grpAddMeterDetail.Controls.Add(this.txtPort);
            this.grpAddMeterDetail.Controls.Add(this.lblPort);
            this.grpAddMeterDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAddMeterDetail.Location = new System.Drawing.Point(0, 0);
            this.grpAddMeterDetail.Name = "grpAddMeterDetail";
            this.grpAddMeterDetail.Size = new System.Drawing.Size(300, 656);
            this.grpAddMeterDetail.TabIndex = 10;
            this.grpAddMeterDetail.TabStop = false;
            this.grpAddMeterDetail.Text = "Meter Detail";
            // 
            // panelRemark
            // 
            this.panelRemark.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelRemark.Appearance.Options.UseBackColor = true;
            this.panelRemark.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelRemark.Controls.Add(this.lblValue);
            this.panelRemark.Controls.Add(this.chkShowHideKey);
            this.panelRemark.Controls.Add(this.lblRemark1);
            this.panelRemark.Controls.Add(this.txtRemark1);
            this.panelRemark.Controls.Add(this.lblRemark2);
            this.panelRemark.Controls.Add(this.btnAdd);
            this.panelRemark.Controls.Add(this.txtRemark2);
            this.panelRemark.Controls.Add(this.lblRemark3);
            this.panelRemark.Controls.Add(this.txtRemark3);
            this.panelRemark.Location = new System.Drawing.Point(14, 348);
            this.panelRemark.Name = "panelRemark";
            this.panelRemark.Size = new System.Drawing.Size(278, 231);
            this.panelRemark.TabIndex = 10;
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(3, 0);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(99, 13);
            this.lblValue.TabIndex = 22;
            this.lblValue.Text = "Value: {0-9,a-z,A-Z}";
            // 
            // chkShowHideKey
            // 
            this.chkShowHideKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowHideKey.AutoSize = true;
            this.chkShowHideKey.BackColor = System.Drawing.SystemColors.Control;
            this.chkShowHideKey.Location = new System.Drawing.Point(194, 0);
            this.chkShowHideKey.Name = "chkShowHideKey";
            this.chkShowHideKey.Size = new System.Drawing.Size(79, 17);
            this.chkShowHideKey.TabIndex = 21;
            this.chkShowHideKey.Text = "Show Keys";
            this.chkShowHideKey.UseVisualStyleBackColor = false;
            this.chkShowHideKey.CheckedChanged += new System.EventHandler(this.chkShowHideKey_CheckedChanged);
            // 
            // lblRemark1
            // 
            this.lblRemark1.Location = new System.Drawing.Point(3, 27);
            this.lblRemark1.Name = "lblRemark1";
            this.lblRemark1.Size = new System.Drawing.Size(45, 13);
            this.lblRemark1.TabIndex = 16;
            this.lblRemark1.Text = "Remark 1";
            // 
            // txtRemark1
            // 
            this.txtRemark1.Location = new System.Drawing.Point(3, 46);
            this.txtRemark1.Name = "txtRemark1";
            this.txtRemark1.Properties.MaxLength = 300;
            this.txtRemark1.Size = new System.Drawing.Size(265, 20);
            this.txtRemark1.TabIndex = 11;
            // 
            // lblRemark2
            // 
            this.lblRemark2.Location = new System.Drawing.Point(3, 72);
            this.lblRemark2.Name = "lblRemark2";
            this.lblRemark2.Size = new System.Drawing.Size(45, 13);
            this.lblRemark2.TabIndex = 18;
            this.lblRemark2.Text = "Remark 2";
            // 
            // txtRemark2
            // 
            this.txtRemark2.Location = new System.Drawing.Point(3, 91);
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.Properties.MaxLength = 300;
            this.txtRemark2.Size = new System.Drawing.Size(265, 20);
            this.txtRemark2.TabIndex = 12;
            // 
            // lblRemark3
            // 
            this.lblRemark3.Location = new System.Drawing.Point(3, 117);
            this.lblRemark3.Name = "lblRemark3";
            this.lblRemark3.Size = new System.Drawing.Size(45, 13);
            this.lblRemark3.TabIndex = 20;
            this.lblRemark3.Text = "Remark 3";
            // 
            // txtRemark3
            // 
            this.txtRemark3.Location = new System.Drawing.Point(3, 136);
            this.txtRemark3.Name = "txtRemark3";
            this.txtRemark3.Properties.MaxLength = 300;
            this.txtRemark3.Size = new System.Drawing.Size(265, 20);
            this.txtRemark3.TabIndex = 13;
            // 
            // panelSecurityKey
            // 
            this.panelSecurityKey.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelSecurityKey.Appearance.Options.UseBackColor = true;
            this.panelSecurityKey.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSecurityKey.Controls.Add(this.lblAuthenKey);
            this.panelSecurityKey.Controls.Add(this.textEditMasterKey);
            this.panelSecurityKey.Controls.Add(this.lblMasterKey);
            this.panelSecurityKey.Controls.Add(this.textEditAuthenKey);
            this.panelSecurityKey.Controls.Add(this.lblEncryptionKey);
            this.panelSecurityKey.Controls.Add(this.textEditEncryptionKey);
            this.panelSecurityKey.Location = new System.Drawing.Point(14, 206);
            this.panelSecurityKey.Name = "panelSecurityKey";
            this.panelSecurityKey.Size = new System.Drawing.Size(278, 136);
            this.panelSecurityKey.TabIndex = 6;
            // 
            // lblAuthenKey
            // 
            this.lblAuthenKey.Location = new System.Drawing.Point(3, 48);
            this.lblAuthenKey.Name = "lblAuthenKey";
            this.lblAuthenKey.Size = new System.Drawing.Size(91, 13);
            this.lblAuthenKey.TabIndex = 18;
            this.lblAuthenKey.Text = "Authentication Key";
            // 
            // textEditMasterKey
            // 
            this.textEditMasterKey.EditValue = "00000000000000000000000000000000";
            this.textEditMasterKey.Location = new System.Drawing.Point(3, 112);
            this.textEditMasterKey.Name = "textEditMasterKey";
            this.textEditMasterKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.textEditMasterKey.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditMasterKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditMasterKey.Properties.Mask.ShowPlaceHolders = false;
            this.textEditMasterKey.Properties.MaxLength = 300;
            this.textEditMasterKey.Properties.PasswordChar = '*';
            this.textEditMasterKey.Size = new System.Drawing.Size(265, 20);
            this.textEditMasterKey.TabIndex = 9;
            // 
            // lblMasterKey
            // 
            this.lblMasterKey.Location = new System.Drawing.Point(3, 93);
            this.lblMasterKey.Name = "lblMasterKey";
            this.lblMasterKey.Size = new System.Drawing.Size(54, 13);
            this.lblMasterKey.TabIndex = 34;
            this.lblMasterKey.Text = "Master Key";
            // 
            // textEditAuthenKey
            // 
            this.textEditAuthenKey.EditValue = "00000000000000000000000000000000";
            this.textEditAuthenKey.Location = new System.Drawing.Point(3, 67);
            this.textEditAuthenKey.Name = "textEditAuthenKey";
            this.textEditAuthenKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.textEditAuthenKey.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditAuthenKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditAuthenKey.Properties.Mask.ShowPlaceHolders = false;
            this.textEditAuthenKey.Properties.MaxLength = 300;
            this.textEditAuthenKey.Properties.PasswordChar = '*';
            this.textEditAuthenKey.Size = new System.Drawing.Size(265, 20);
            this.textEditAuthenKey.TabIndex = 8;
            // 
            // lblEncryptionKey
            // 
            this.lblEncryptionKey.Location = new System.Drawing.Point(3, 3);
            this.lblEncryptionKey.Name = "lblEncryptionKey";
            this.lblEncryptionKey.Size = new System.Drawing.Size(72, 13);
            this.lblEncryptionKey.TabIndex = 20;
            this.lblEncryptionKey.Text = "Encryption Key";
            // 
            // textEditEncryptionKey
            // 
            this.textEditEncryptionKey.EditValue = "00000000000000000000000000000000";
            this.textEditEncryptionKey.Location = new System.Drawing.Point(3, 22);
            this.textEditEncryptionKey.Name = "textEditEncryptionKey";
            this.textEditEncryptionKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.textEditEncryptionKey.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditEncryptionKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditEncryptionKey.Properties.Mask.ShowPlaceHolders = false;
            this.textEditEncryptionKey.Properties.MaxLength = 300;
            this.textEditEncryptionKey.Properties.PasswordChar = '*';
            this.textEditEncryptionKey.Size = new System.Drawing.Size(265, 20);
            this.textEditEncryptionKey.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(218, 115);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(6, 13);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(8, 116);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(6, 13);
            this.labelControl2.TabIndex = 31;
            this.labelControl2.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(8, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 30;
            this.labelControl1.Text = "*";
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(171, 183);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(5);
            this.btnAdd.Size = new System.Drawing.Size(96, 45);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbMeterGroup
            // 
            this.cmbMeterGroup.Location = new System.Drawing.Point(16, 44);
            this.cmbMeterGroup.Name = "cmbMeterGroup";
            this.cmbMeterGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMeterGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMeterGroup.Size = new System.Drawing.Size(128, 20);
            this.cmbMeterGroup.TabIndex = 1;
            // 
            // txtMeterName
            // 
            this.txtMeterName.Location = new System.Drawing.Point(16, 89);
            this.txtMeterName.Name = "txtMeterName";
            this.txtMeterName.Properties.Mask.EditMask = "[^ก-๙,@:<>=']*";
            this.txtMeterName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMeterName.Properties.MaxLength = 50;
            this.txtMeterName.Size = new System.Drawing.Size(265, 20);
            this.txtMeterName.TabIndex = 2;
            // 
            // lblMeterGroup
            // 
            this.lblMeterGroup.Location = new System.Drawing.Point(16, 25);
            this.lblMeterGroup.Name = "lblMeterGroup";
            this.lblMeterGroup.Size = new System.Drawing.Size(60, 13);
            this.lblMeterGroup.TabIndex = 8;
            this.lblMeterGroup.Text = "Meter Group";
            // 
            // lblMeterName
            // 
            this.lblMeterName.Location = new System.Drawing.Point(16, 70);
            this.lblMeterName.Name = "lblMeterName";
            this.lblMeterName.Size = new System.Drawing.Size(58, 13);
            this.lblMeterName.TabIndex = 9;
            this.lblMeterName.Text = "Meter Name";
            // 
            // textEditSecretKey
            // 
            this.textEditSecretKey.EditValue = "00000000000000000000";
            this.textEditSecretKey.Location = new System.Drawing.Point(16, 180);
            this.textEditSecretKey.Name = "textEditSecretKey";
            this.textEditSecretKey.Properties.Mask.EditMask = "[0-9A-Za-z]{20}";
            this.textEditSecretKey.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditSecretKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditSecretKey.Properties.Mask.ShowPlaceHolders = false;
            this.textEditSecretKey.Properties.MaxLength = 300;
            this.textEditSecretKey.Properties.PasswordChar = '*';
            this.textEditSecretKey.Size = new System.Drawing.Size(265, 20);
            this.textEditSecretKey.TabIndex = 5;
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(16, 135);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Properties.Mask.ShowPlaceHolders = false;
            this.txtIPAddress.Properties.MaxLength = 100;
            this.txtIPAddress.Size = new System.Drawing.Size(199, 20);
            this.txtIPAddress.TabIndex = 3;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.Location = new System.Drawing.Point(16, 116);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(110, 13);
            this.lblIPAddress.TabIndex = 10;
            this.lblIPAddress.Text = "IP Address / Hostname";
            // 
            // lblSecretKey
            // 
            this.lblSecretKey.Location = new System.Drawing.Point(16, 161);
            this.lblSecretKey.Name = "lblSecretKey";
            this.lblSecretKey.Size = new System.Drawing.Size(52, 13);
            this.lblSecretKey.TabIndex = 16;
            this.lblSecretKey.Text = "Secret Key";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(221, 135);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.Mask.EditMask = "([0-9]|[0-9][0-9]|[0-9][0-9][0-9]|[0-9][0-9][0-9][0-9]|[0-5][0-9][0-9][0-9][0-9]|6[0-4][0-9][0-9][0-9]|65[0-4][0-9][0-9]|655[0-2][0-9]|6553[0-5]?)";
            this.txtPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPort.Properties.Mask.ShowPlaceHolders = false;
            this.txtPort.Size = new System.Drawing.Size(60, 20);
            this.txtPort.TabIndex = 4;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(230, 115);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(20, 13);
            this.lblPort.TabIndex = 11;
            this.lblPort.Text = "Port";
            // 
            // dgcAddedMeter
            // 
            this.dgcAddedMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcAddedMeter.Location = new System.Drawing.Point(0, 0);
            this.dgcAddedMeter.MainView = this.dgvAddedMeter;
            this.dgcAddedMeter.Name = "dgcAddedMeter";
            this.dgcAddedMeter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMeterGroup,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextKey});
            this.dgcAddedMeter.Size = new System.Drawing.Size(1039, 656);
            this.dgcAddedMeter.TabIndex = 1;
            this.dgcAddedMeter.ToolTipController = this.toolTipCtrlAddMeter;
            this.dgcAddedMeter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAddedMeter,
            this.gridView1,
            this.gridView2,
            this.gridView3});
            // 
            // dgvAddedMeter
            // 
            this.dgvAddedMeter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.dgvAddedMeter.GridControl = this.dgcAddedMeter;
            this.dgvAddedMeter.Name = "dgvAddedMeter";
            this.dgvAddedMeter.OptionsCustomization.AllowColumnMoving = false;
            this.dgvAddedMeter.OptionsCustomization.AllowFilter = false;
            this.dgvAddedMeter.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvAddedMeter.OptionsCustomization.AllowSort = false;
            this.dgvAddedMeter.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvAddedMeter.OptionsFilter.AllowFilterEditor = false;
            this.dgvAddedMeter.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvAddedMeter.OptionsFilter.AllowMRUFilterList = false;
            this.dgvAddedMeter.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvAddedMeter.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvAddedMeter.OptionsFind.AllowFindPanel = false;
            this.dgvAddedMeter.OptionsFind.ClearFindOnClose = false;
            this.dgvAddedMeter.OptionsFind.HighlightFindResults = false;
            this.dgvAddedMeter.OptionsFind.ShowClearButton = false;
            this.dgvAddedMeter.OptionsFind.ShowCloseButton = false;
            this.dgvAddedMeter.OptionsFind.ShowFindButton = false;
            this.dgvAddedMeter.OptionsHint.ShowCellHints = false;
            this.dgvAddedMeter.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvAddedMeter.OptionsHint.ShowFooterHints = false;
            this.dgvAddedMeter.OptionsMenu.EnableColumnMenu = false;
            this.dgvAddedMeter.OptionsMenu.EnableFooterMenu = false;
            this.dgvAddedMeter.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvAddedMeter.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvAddedMeter.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvAddedMeter.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvAddedMeter.OptionsMenu.ShowSplitItem = false;
            this.dgvAddedMeter.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvAddedMeter.OptionsSelection.MultiSelect = true;
            this.dgvAddedMeter.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvAddedMeter.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvAddedMeter.OptionsView.ShowDetailButtons = false;
            this.dgvAddedMeter.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvAddedMeter.OptionsView.ShowGroupPanel = false;
            this.dgvAddedMeter.OptionsView.ShowIndicator = false;
            this.dgvAddedMeter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAddedMeter_KeyDown);
            // 
            // col_Select
            // 
            this.col_Select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Select.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_Select.FieldName = "select";
            this.col_Select.Name = "col_Select";
            this.col_Select.OptionsColumn.AllowEdit = false;
            this.col_Select.OptionsColumn.AllowSize = false;
            this.col_Select.OptionsColumn.FixedWidth = true;
            this.col_Select.OptionsColumn.ShowCaption = false;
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
            this.col_No.AppearanceCell.Options.UseTextOptions = true;
            this.col_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_No.AppearanceHeader.Options.UseTextOptions = true;
            this.col_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_No.Caption = "No.";
            this.col_No.FieldName = "number";
            this.col_No.Name = "col_No";
            this.col_No.OptionsColumn.AllowEdit = false;
            this.col_No.Visible = true;
            this.col_No.VisibleIndex = 0;
            this.col_No.Width = 40;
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
            this.col_IPAddress.OptionsColumn.AllowEdit = false;
            this.col_IPAddress.Visible = true;
            this.col_IPAddress.VisibleIndex = 3;
            this.col_IPAddress.Width = 70;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "(//[a-zA-Z0-9\\.-_/\\:-]*[a-zA-Z0-9])|((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?))";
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
            this.col_Port.Width = 40;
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
            this.col_SecretKey.ColumnEdit = this.repositoryItemTextKey;
            this.col_SecretKey.FieldName = "meterSecretKey";
            this.col_SecretKey.Name = "col_SecretKey";
            this.col_SecretKey.OptionsColumn.AllowEdit = false;
            this.col_SecretKey.Visible = true;
            this.col_SecretKey.VisibleIndex = 5;
            this.col_SecretKey.Width = 100;
            // 
            // repositoryItemTextKey
            // 
            this.repositoryItemTextKey.AutoHeight = false;
            this.repositoryItemTextKey.Name = "repositoryItemTextKey";
            this.repositoryItemTextKey.PasswordChar = '*';
            // 
            // col_EncryptKey
            // 
            this.col_EncryptKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_EncryptKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_EncryptKey.Caption = "Encryption Key";
            this.col_EncryptKey.ColumnEdit = this.repositoryItemTextKey;
            this.col_EncryptKey.FieldName = "meterEncyptKey";
            this.col_EncryptKey.Name = "col_EncryptKey";
            this.col_EncryptKey.OptionsColumn.AllowEdit = false;
            this.col_EncryptKey.Visible = true;
            this.col_EncryptKey.VisibleIndex = 6;
            this.col_EncryptKey.Width = 170;
            // 
            // col_AuthenKey
            // 
            this.col_AuthenKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AuthenKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AuthenKey.Caption = "Authentication Key";
            this.col_AuthenKey.ColumnEdit = this.repositoryItemTextKey;
            this.col_AuthenKey.FieldName = "meterAuthenKey";
            this.col_AuthenKey.Name = "col_AuthenKey";
            this.col_AuthenKey.OptionsColumn.AllowEdit = false;
            this.col_AuthenKey.Visible = true;
            this.col_AuthenKey.VisibleIndex = 7;
            this.col_AuthenKey.Width = 170;
            // 
            // col_MasterKey
            // 
            this.col_MasterKey.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MasterKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MasterKey.Caption = "Master Key";
            this.col_MasterKey.ColumnEdit = this.repositoryItemTextKey;
            this.col_MasterKey.FieldName = "meterMasterKey";
            this.col_MasterKey.Name = "col_MasterKey";
            this.col_MasterKey.OptionsColumn.AllowEdit = false;
            this.col_MasterKey.Visible = true;
            this.col_MasterKey.VisibleIndex = 8;
            this.col_MasterKey.Width = 170;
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
            this.col_Remark1.Visible = true;
            this.col_Remark1.VisibleIndex = 9;
            this.col_Remark1.Width = 50;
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
            this.col_Remark2.Visible = true;
            this.col_Remark2.VisibleIndex = 10;
            this.col_Remark2.Width = 50;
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
            this.col_Remark3.Visible = true;
            this.col_Remark3.VisibleIndex = 11;
            this.col_Remark3.Width = 57;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // toolTipCtrlAddMeter
            // 
            this.toolTipCtrlAddMeter.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipCtrlAddMeter_GetActiveObjectInfo);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgcAddedMeter;
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgcAddedMeter;
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dgcAddedMeter;
            this.gridView3.Name = "gridView3";
            // 
            // lbl
            // 
            this.lbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl.Location = new System.Drawing.Point(0, 656);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(1344, 67);
            this.lbl.TabIndex = 24;
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC2611_PopUpAddMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.pnlBackGround);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1366, 768);
            this.Name = "SC2611_PopUpAddMeter";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[Software Name]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SC2611_PopUpAddMeter_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SC2611_PopUpAddMeter_FormClosed);
            this.Load += new System.EventHandler(this.SC2611_PopUpAddMeter_Load);
            this.pnlBackGround.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptControlMeter)).EndInit();
            this.sptControlMeter.ResumeLayout(false);
            this.grpAddMeterDetail.ResumeLayout(false);
            this.grpAddMeterDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRemark)).EndInit();
            this.panelRemark.ResumeLayout(false);
            this.panelRemark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSecurityKey)).EndInit();
            this.panelSecurityKey.ResumeLayout(false);
            this.panelSecurityKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthenKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEncryptionKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMeterGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecretKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAddedMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddedMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMeterGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBackGround;
        private System.Windows.Forms.GroupBox grpAddMeterDetail;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMeterGroup;
        private DevExpress.XtraEditors.TextEdit txtMeterName;
        private DevExpress.XtraEditors.LabelControl lblRemark3;
        private DevExpress.XtraEditors.LabelControl lblMeterGroup;
        private DevExpress.XtraEditors.TextEdit txtRemark3;
        private DevExpress.XtraEditors.LabelControl lblMeterName;
        private DevExpress.XtraEditors.LabelControl lblRemark2;
        private DevExpress.XtraEditors.TextEdit txtRemark1;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraEditors.LabelControl lblIPAddress;
        private DevExpress.XtraEditors.LabelControl lblRemark1;
        private DevExpress.XtraEditors.TextEdit txtRemark2;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.SplitContainerControl sptControlMeter;
        private DevExpress.XtraGrid.GridControl dgcAddedMeter;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAddedMeter;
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
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblEncryptionKey;
        private DevExpress.XtraEditors.TextEdit textEditEncryptionKey;
        private DevExpress.XtraEditors.LabelControl lblAuthenKey;
        private DevExpress.XtraEditors.TextEdit textEditSecretKey;
        private DevExpress.XtraEditors.TextEdit textEditAuthenKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_Level;
        private DevExpress.XtraGrid.Columns.GridColumn col_SecretKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_AuthenKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_EncryptKey;
        private DevExpress.XtraEditors.LabelControl lblSecretKey;
        private DevExpress.XtraGrid.Columns.GridColumn col_MasterKey;
        private DevExpress.XtraEditors.LabelControl lblMasterKey;
        private DevExpress.XtraEditors.TextEdit textEditMasterKey;
        private DevExpress.XtraEditors.PanelControl panelSecurityKey;
        private DevExpress.XtraEditors.PanelControl panelRemark;
        private System.Windows.Forms.CheckBox chkShowHideKey;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextKey;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.Utils.ToolTipController toolTipCtrlAddMeter;
    }
}
