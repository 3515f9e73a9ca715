namespace UX_EvaluationPro
{
    partial class SC2730_UtilityBilling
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2730_UtilityBilling));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnIssueBilling = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.progressControlImportSave = new ProgressControl();
            this.dgcMeterList = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repTextEditMeterName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repoTextEditRemark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTextEditIPAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTextEditIPPort = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTextEditMeterPort = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTextEditMeterServerAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTextEditMeterSerial = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repButtonEditRead = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repItemLookUpEditSelectTemplate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.cboTemplateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSettingInfo = new DevExpress.XtraEditors.SimpleButton();
            this.lblBillingFrom = new DevExpress.XtraEditors.LabelControl();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.prgBillingUtility = new ProgressControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterServerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtonEditRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemLookUpEditSelectTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplateType.Properties)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBottom.Controls.Add(this.btnIssueBilling);
            this.panelBottom.Controls.Add(this.btnSettingInfo);
            this.panelBottom.Controls.Add(this.simpleButton4);
            this.panelBottom.Controls.Add(this.simpleButton5);
            this.panelBottom.Controls.Add(this.simpleButton7);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 534);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1100, 66);
            this.panelBottom.TabIndex = 52;
            // 
            // btnIssueBilling
            // 
            this.btnIssueBilling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIssueBilling.Appearance.Options.UseTextOptions = true;
            this.btnIssueBilling.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnIssueBilling.Image = ((System.Drawing.Image)(resources.GetObject("btnIssueBilling.Image")));
            this.btnIssueBilling.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnIssueBilling.Location = new System.Drawing.Point(5, 4);
            this.btnIssueBilling.Name = "btnIssueBilling";
            this.btnIssueBilling.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnIssueBilling.Size = new System.Drawing.Size(86, 56);
            this.btnIssueBilling.TabIndex = 44;
            this.btnIssueBilling.Text = "Issue Billing";
            this.btnIssueBilling.Click += new System.EventHandler(this.btnIssueBilling_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Options.UseTextOptions = true;
            this.simpleButton4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(1008, 4);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton4.Size = new System.Drawing.Size(86, 56);
            this.simpleButton4.TabIndex = 21;
            this.simpleButton4.Text = "Cancel";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton5.Appearance.Options.UseTextOptions = true;
            this.simpleButton5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton5.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.Image")));
            this.simpleButton5.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton5.Location = new System.Drawing.Point(824, 4);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton5.Size = new System.Drawing.Size(86, 56);
            this.simpleButton5.TabIndex = 21;
            this.simpleButton5.Text = "Edit";
            // 
            // simpleButton7
            // 
            this.simpleButton7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton7.Appearance.Options.UseTextOptions = true;
            this.simpleButton7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton7.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton7.Image")));
            this.simpleButton7.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton7.Location = new System.Drawing.Point(916, 4);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(86, 56);
            this.simpleButton7.TabIndex = 22;
            this.simpleButton7.Text = "Save";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton6.Appearance.Options.UseTextOptions = true;
            this.simpleButton6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton6.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton6.Image")));
            this.simpleButton6.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton6.Location = new System.Drawing.Point(1008, 4);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(86, 56);
            this.simpleButton6.TabIndex = 22;
            this.simpleButton6.Text = "Export";
            // 
            // progressControlImportSave
            // 
            this.progressControlImportSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressControlImportSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressControlImportSave.ButtonStopText = "Stop";
            this.progressControlImportSave.ButtonStopVisible = false;
            this.progressControlImportSave.isStop = false;
            this.progressControlImportSave.Location = new System.Drawing.Point(252, 193);
            this.progressControlImportSave.Name = "progressControlImportSave";
            this.progressControlImportSave.Size = new System.Drawing.Size(674, 76);
            this.progressControlImportSave.TabIndex = 50;
            this.progressControlImportSave.Type = ProgressControl.ProgressType.Percentage;
            this.progressControlImportSave.Visible = false;
            // 
            // dgcMeterList
            // 
            this.dgcMeterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMeterList.Location = new System.Drawing.Point(0, 0);
            this.dgcMeterList.MainView = this.dgvMeterList;
            this.dgcMeterList.Name = "dgcMeterList";
            this.dgcMeterList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTextEditMeterName,
            this.repoTextEditRemark,
            this.repTextEditIPAddress,
            this.repTextEditIPPort,
            this.repTextEditMeterPort,
            this.repTextEditMeterServerAddress,
            this.repTextEditMeterSerial,
            this.repButtonEditRead,
            this.repItemLookUpEditSelectTemplate,
            this.repCheckEditSelect});
            this.dgcMeterList.Size = new System.Drawing.Size(1100, 468);
            this.dgcMeterList.TabIndex = 49;
            this.dgcMeterList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterList});
            // 
            // dgvMeterList
            // 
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
            // repTextEditMeterName
            // 
            this.repTextEditMeterName.AutoHeight = false;
            this.repTextEditMeterName.MaxLength = 50;
            this.repTextEditMeterName.Name = "repTextEditMeterName";
            // 
            // repoTextEditRemark
            // 
            this.repoTextEditRemark.AutoHeight = false;
            this.repoTextEditRemark.MaxLength = 300;
            this.repoTextEditRemark.Name = "repoTextEditRemark";
            // 
            // repTextEditIPAddress
            // 
            this.repTextEditIPAddress.AutoHeight = false;
            this.repTextEditIPAddress.Name = "repTextEditIPAddress";
            // 
            // repTextEditIPPort
            // 
            this.repTextEditIPPort.AutoHeight = false;
            this.repTextEditIPPort.Name = "repTextEditIPPort";
            // 
            // repTextEditMeterPort
            // 
            this.repTextEditMeterPort.AutoHeight = false;
            this.repTextEditMeterPort.Name = "repTextEditMeterPort";
            // 
            // repTextEditMeterServerAddress
            // 
            this.repTextEditMeterServerAddress.AutoHeight = false;
            this.repTextEditMeterServerAddress.Name = "repTextEditMeterServerAddress";
            // 
            // repTextEditMeterSerial
            // 
            this.repTextEditMeterSerial.AutoHeight = false;
            this.repTextEditMeterSerial.Name = "repTextEditMeterSerial";
            // 
            // repButtonEditRead
            // 
            this.repButtonEditRead.AccessibleDescription = "Read";
            this.repButtonEditRead.AccessibleName = "Read";
            this.repButtonEditRead.AutoHeight = false;
            this.repButtonEditRead.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Read", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repButtonEditRead.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repButtonEditRead.Name = "repButtonEditRead";
            this.repButtonEditRead.NullText = "Read";
            this.repButtonEditRead.NullValuePrompt = "Read";
            this.repButtonEditRead.NullValuePromptShowForEmptyValue = true;
            this.repButtonEditRead.ReadOnly = true;
            this.repButtonEditRead.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repItemLookUpEditSelectTemplate
            // 
            this.repItemLookUpEditSelectTemplate.AutoHeight = false;
            this.repItemLookUpEditSelectTemplate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItemLookUpEditSelectTemplate.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("index", "index", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("info", "info")});
            this.repItemLookUpEditSelectTemplate.Name = "repItemLookUpEditSelectTemplate";
            this.repItemLookUpEditSelectTemplate.ShowHeader = false;
            // 
            // repCheckEditSelect
            // 
            this.repCheckEditSelect.AutoHeight = false;
            this.repCheckEditSelect.Caption = "Check";
            this.repCheckEditSelect.Name = "repCheckEditSelect";
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.cboTemplateType);
            this.panelTop.Controls.Add(this.lblBillingFrom);
            this.panelTop.Controls.Add(this.simpleButton6);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1100, 66);
            this.panelTop.TabIndex = 51;
            // 
            // cboTemplateType
            // 
            this.cboTemplateType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTemplateType.EditValue = "";
            this.cboTemplateType.Location = new System.Drawing.Point(149, 29);
            this.cboTemplateType.Name = "cboTemplateType";
            this.cboTemplateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTemplateType.Properties.Items.AddRange(new object[] {
            "For Flat Rate Billing",
            "For Progressive Rate Billing",
            "For TOU Billing"});
            this.cboTemplateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTemplateType.Size = new System.Drawing.Size(399, 20);
            this.cboTemplateType.TabIndex = 50;
            this.cboTemplateType.SelectedIndexChanged += new System.EventHandler(this.cboTemplateType_SelectedIndexChanged);
            // 
            // btnSettingInfo
            // 
            this.btnSettingInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettingInfo.Appearance.Options.UseTextOptions = true;
            this.btnSettingInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSettingInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnSettingInfo.Image")));
            this.btnSettingInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSettingInfo.Location = new System.Drawing.Point(732, 4);
            this.btnSettingInfo.Name = "btnSettingInfo";
            this.btnSettingInfo.Size = new System.Drawing.Size(86, 56);
            this.btnSettingInfo.TabIndex = 23;
            this.btnSettingInfo.Text = "Setting Info";
            this.btnSettingInfo.Click += new System.EventHandler(this.btnSettingInfo_Click);
            // 
            // lblBillingFrom
            // 
            this.lblBillingFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBillingFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblBillingFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBillingFrom.Location = new System.Drawing.Point(5, 29);
            this.lblBillingFrom.Name = "lblBillingFrom";
            this.lblBillingFrom.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblBillingFrom.Size = new System.Drawing.Size(140, 19);
            this.lblBillingFrom.TabIndex = 49;
            this.lblBillingFrom.Text = "Billing Data from Template:";
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.prgBillingUtility);
            this.pnlMiddle.Controls.Add(this.dgcMeterList);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 66);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(1100, 468);
            this.pnlMiddle.TabIndex = 53;
            // 
            // prgBillingUtility
            // 
            this.prgBillingUtility.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prgBillingUtility.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prgBillingUtility.ButtonStopText = "Stop";
            this.prgBillingUtility.ButtonStopVisible = false;
            this.prgBillingUtility.isStop = false;
            this.prgBillingUtility.Location = new System.Drawing.Point(213, 196);
            this.prgBillingUtility.Name = "prgBillingUtility";
            this.prgBillingUtility.Size = new System.Drawing.Size(674, 76);
            this.prgBillingUtility.TabIndex = 50;
            this.prgBillingUtility.Type = ProgressControl.ProgressType.Percentage;
            this.prgBillingUtility.Visible = false;
            // 
            // SC2730_UtilityBilling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.progressControlImportSave);
            this.Controls.Add(this.panelTop);
            this.Name = "SC2730_UtilityBilling";
            this.Size = new System.Drawing.Size(1100, 600);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterServerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtonEditRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemLookUpEditSelectTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplateType.Properties)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnIssueBilling;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private ProgressControl progressControlImportSave;
        private DevExpress.XtraGrid.GridControl dgcMeterList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckEditSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterSerial;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditIPAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditIPPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterServerAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItemLookUpEditSelectTemplate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repButtonEditRead;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.ComboBoxEdit cboTemplateType;
        private DevExpress.XtraEditors.LabelControl lblBillingFrom;
        private System.Windows.Forms.Panel pnlMiddle;
        private DevExpress.XtraEditors.SimpleButton btnSettingInfo;
        private ProgressControl prgBillingUtility;
    }
}
