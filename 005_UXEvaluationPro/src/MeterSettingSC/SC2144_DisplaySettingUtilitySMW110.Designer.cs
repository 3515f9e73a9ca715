namespace UX_EvaluationPro.MeterSettingSC
{
    partial class SC2144_DisplaySettingUtilitySMW110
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2144_DisplaySettingUtilitySMW110));
            this.grpDisplaySetting = new System.Windows.Forms.GroupBox();
            this.lblMultiplyFactorOfDemandEnergy = new DevExpress.XtraEditors.LabelControl();
            this.lueEnergyAndDemandScale = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSetting = new DevExpress.XtraEditors.SimpleButton();
            this.lblEnergyDemandScale = new DevExpress.XtraEditors.LabelControl();
            this.txbMultiplyFactorOfEnergy = new DevExpress.XtraEditors.TextEdit();
            this.cboDisplayUnitPower = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDisplayUnitDemand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDisplayUnitEnergy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDisplayDecimalPlaceCurrent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDisplayDecimalPlaceVoltage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDisplayDecimalPlacePower = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDisplayDecimalPlaceDemand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDisplayDigitPower = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDisplayDecimalPlaceEnergy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDisplayDigitDemand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDisplayDigitEnergy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCurrent = new DevExpress.XtraEditors.LabelControl();
            this.lblVoltage = new DevExpress.XtraEditors.LabelControl();
            this.lblPower = new DevExpress.XtraEditors.LabelControl();
            this.lblDemand = new DevExpress.XtraEditors.LabelControl();
            this.lblEnergy = new DevExpress.XtraEditors.LabelControl();
            this.lblDisplayUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblDisplayDecimalPlace = new DevExpress.XtraEditors.LabelControl();
            this.lblDisplayDigit = new DevExpress.XtraEditors.LabelControl();
            this.grpDisplayItemSetting = new System.Windows.Forms.GroupBox();
            this.lblDisplayIdRemark = new System.Windows.Forms.Label();
            this.spcDisplayItemBackground = new DevExpress.XtraEditors.SplitContainerControl();
            this.tlpDisplayItemBackground = new System.Windows.Forms.TableLayoutPanel();
            this.dgcDisplayItemList = new DevExpress.XtraGrid.GridControl();
            this.dgvDisplayItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_ditem_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ditem_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ditem_subgroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtonDisplayItemBackground = new System.Windows.Forms.Panel();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.dgcDisplayItem = new DevExpress.XtraGrid.GridControl();
            this.dgvDisplayItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_displayitem_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_displayitem_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_displayitem_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_displayitem_displayid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditDisplayID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cboDisplayItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMode = new DevExpress.XtraEditors.LabelControl();
            this.grpDisplayScrollingSetting = new System.Windows.Forms.GroupBox();
            this.lblScrollingTimeUnit = new System.Windows.Forms.Label();
            this.lblScrollingTime = new System.Windows.Forms.Label();
            this.cboScrollingTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpDisplayIndicatorSetting = new System.Windows.Forms.GroupBox();
            this.dgcDisplayIndicator = new DevExpress.XtraGrid.GridControl();
            this.dgvDisplayIndicator = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDisplayIndicator = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCalendarHeader = new DevExpress.XtraEditors.PanelControl();
            this.chkEnabledDisplaySetting = new DevExpress.XtraEditors.CheckEdit();
            this.grpDisplaySetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueEnergyAndDemandScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbMultiplyFactorOfEnergy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayUnitPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayUnitDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayUnitEnergy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDecimalPlaceCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDecimalPlaceVoltage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDecimalPlacePower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDecimalPlaceDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDigitPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDecimalPlaceEnergy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDigitDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDigitEnergy.Properties)).BeginInit();
            this.grpDisplayItemSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcDisplayItemBackground)).BeginInit();
            this.spcDisplayItemBackground.SuspendLayout();
            this.tlpDisplayItemBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcDisplayItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayItemList)).BeginInit();
            this.pnlButtonDisplayItemBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcDisplayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditDisplayID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayItem.Properties)).BeginInit();
            this.grpDisplayScrollingSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboScrollingTime.Properties)).BeginInit();
            this.grpDisplayIndicatorSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcDisplayIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCalendarHeader)).BeginInit();
            this.pnlCalendarHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledDisplaySetting.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDisplaySetting
            // 
            this.grpDisplaySetting.Controls.Add(this.lblMultiplyFactorOfDemandEnergy);
            this.grpDisplaySetting.Controls.Add(this.lueEnergyAndDemandScale);
            this.grpDisplaySetting.Controls.Add(this.btnSetting);
            this.grpDisplaySetting.Controls.Add(this.lblEnergyDemandScale);
            this.grpDisplaySetting.Controls.Add(this.txbMultiplyFactorOfEnergy);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayUnitPower);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayUnitDemand);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayUnitEnergy);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayDecimalPlaceCurrent);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayDecimalPlaceVoltage);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayDecimalPlacePower);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayDecimalPlaceDemand);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayDigitPower);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayDecimalPlaceEnergy);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayDigitDemand);
            this.grpDisplaySetting.Controls.Add(this.cboDisplayDigitEnergy);
            this.grpDisplaySetting.Controls.Add(this.lblCurrent);
            this.grpDisplaySetting.Controls.Add(this.lblVoltage);
            this.grpDisplaySetting.Controls.Add(this.lblPower);
            this.grpDisplaySetting.Controls.Add(this.lblDemand);
            this.grpDisplaySetting.Controls.Add(this.lblEnergy);
            this.grpDisplaySetting.Controls.Add(this.lblDisplayUnit);
            this.grpDisplaySetting.Controls.Add(this.lblDisplayDecimalPlace);
            this.grpDisplaySetting.Controls.Add(this.lblDisplayDigit);
            this.grpDisplaySetting.Location = new System.Drawing.Point(5, 83);
            this.grpDisplaySetting.Name = "grpDisplaySetting";
            this.grpDisplaySetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpDisplaySetting.Size = new System.Drawing.Size(276, 248);
            this.grpDisplaySetting.TabIndex = 8;
            this.grpDisplaySetting.TabStop = false;
            this.grpDisplaySetting.Text = "Display Setting";
            // 
            // lblMultiplyFactorOfDemandEnergy
            // 
            this.lblMultiplyFactorOfDemandEnergy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMultiplyFactorOfDemandEnergy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMultiplyFactorOfDemandEnergy.Location = new System.Drawing.Point(15, 47);
            this.lblMultiplyFactorOfDemandEnergy.Name = "lblMultiplyFactorOfDemandEnergy";
            this.lblMultiplyFactorOfDemandEnergy.Size = new System.Drawing.Size(145, 22);
            this.lblMultiplyFactorOfDemandEnergy.TabIndex = 17;
            this.lblMultiplyFactorOfDemandEnergy.Text = "Multiply Factor of Energy and\r\nDemand (CT/VT Ratio)";
            // 
            // lueEnergyAndDemandScale
            // 
            this.lueEnergyAndDemandScale.EditValue = "";
            this.lueEnergyAndDemandScale.Location = new System.Drawing.Point(189, 18);
            this.lueEnergyAndDemandScale.Name = "lueEnergyAndDemandScale";
            this.lueEnergyAndDemandScale.Properties.AllowMouseWheel = false;
            this.lueEnergyAndDemandScale.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lueEnergyAndDemandScale.Properties.Appearance.Options.UseBackColor = true;
            this.lueEnergyAndDemandScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEnergyAndDemandScale.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lueEnergyAndDemandScale.Properties.NullText = "";
            this.lueEnergyAndDemandScale.Properties.ReadOnly = true;
            this.lueEnergyAndDemandScale.Properties.ShowFooter = false;
            this.lueEnergyAndDemandScale.Properties.ShowHeader = false;
            this.lueEnergyAndDemandScale.Size = new System.Drawing.Size(84, 20);
            this.lueEnergyAndDemandScale.TabIndex = 19;
            // 
            // btnSetting
            // 
            this.btnSetting.Appearance.Options.UseTextOptions = true;
            this.btnSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnSetting.Image")));
            this.btnSetting.Location = new System.Drawing.Point(201, 206);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(67, 30);
            this.btnSetting.TabIndex = 18;
            this.btnSetting.Text = "Setting";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // lblEnergyDemandScale
            // 
            this.lblEnergyDemandScale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEnergyDemandScale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEnergyDemandScale.Location = new System.Drawing.Point(15, 21);
            this.lblEnergyDemandScale.Name = "lblEnergyDemandScale";
            this.lblEnergyDemandScale.Size = new System.Drawing.Size(170, 13);
            this.lblEnergyDemandScale.TabIndex = 16;
            this.lblEnergyDemandScale.Text = "Energy and Demand Scale Setting";
            // 
            // txbMultiplyFactorOfEnergy
            // 
            this.txbMultiplyFactorOfEnergy.EditValue = "1";
            this.txbMultiplyFactorOfEnergy.Location = new System.Drawing.Point(189, 49);
            this.txbMultiplyFactorOfEnergy.Name = "txbMultiplyFactorOfEnergy";
            this.txbMultiplyFactorOfEnergy.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txbMultiplyFactorOfEnergy.Properties.Appearance.Options.UseBackColor = true;
            this.txbMultiplyFactorOfEnergy.Properties.Appearance.Options.UseTextOptions = true;
            this.txbMultiplyFactorOfEnergy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txbMultiplyFactorOfEnergy.Properties.Mask.EditMask = "([1-9]|[1-8][0-9]|9[0-9]|[1-8][0-9]{2}|9[0-8][0-9]|99[0-9]|[1-8][0-9]{3}|9[0-8][0-" +
                "9]{2}|99[0-8][0-9]|999[0-9]|[1-8][0-9]{4}|9[0-8][0-9]{3}|99[0-8][0-9]{2}|999[0-8]" +
                "[0-9]|9999[0-9]|1[0-9]{5}|200000)";
            this.txbMultiplyFactorOfEnergy.Properties.Mask.IgnoreMaskBlank = false;
            this.txbMultiplyFactorOfEnergy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txbMultiplyFactorOfEnergy.Properties.Mask.ShowPlaceHolders = false;
            this.txbMultiplyFactorOfEnergy.Properties.ReadOnly = true;
            this.txbMultiplyFactorOfEnergy.Size = new System.Drawing.Size(85, 20);
            this.txbMultiplyFactorOfEnergy.TabIndex = 13;
            // 
            // cboDisplayUnitPower
            // 
            this.cboDisplayUnitPower.EditValue = "";
            this.cboDisplayUnitPower.Location = new System.Drawing.Point(189, 165);
            this.cboDisplayUnitPower.Name = "cboDisplayUnitPower";
            this.cboDisplayUnitPower.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayUnitPower.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayUnitPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayUnitPower.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayUnitPower.Properties.ReadOnly = true;
            this.cboDisplayUnitPower.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayUnitPower.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayUnitPower.TabIndex = 10;
            // 
            // cboDisplayUnitDemand
            // 
            this.cboDisplayUnitDemand.EditValue = "";
            this.cboDisplayUnitDemand.Location = new System.Drawing.Point(189, 142);
            this.cboDisplayUnitDemand.Name = "cboDisplayUnitDemand";
            this.cboDisplayUnitDemand.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayUnitDemand.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayUnitDemand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayUnitDemand.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayUnitDemand.Properties.ReadOnly = true;
            this.cboDisplayUnitDemand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayUnitDemand.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayUnitDemand.TabIndex = 10;
            // 
            // cboDisplayUnitEnergy
            // 
            this.cboDisplayUnitEnergy.EditValue = "";
            this.cboDisplayUnitEnergy.Location = new System.Drawing.Point(189, 119);
            this.cboDisplayUnitEnergy.Name = "cboDisplayUnitEnergy";
            this.cboDisplayUnitEnergy.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayUnitEnergy.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayUnitEnergy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayUnitEnergy.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayUnitEnergy.Properties.ReadOnly = true;
            this.cboDisplayUnitEnergy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayUnitEnergy.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayUnitEnergy.TabIndex = 10;
            // 
            // cboDisplayDecimalPlaceCurrent
            // 
            this.cboDisplayDecimalPlaceCurrent.EditValue = "";
            this.cboDisplayDecimalPlaceCurrent.Location = new System.Drawing.Point(55, 211);
            this.cboDisplayDecimalPlaceCurrent.Name = "cboDisplayDecimalPlaceCurrent";
            this.cboDisplayDecimalPlaceCurrent.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayDecimalPlaceCurrent.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayDecimalPlaceCurrent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDecimalPlaceCurrent.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDecimalPlaceCurrent.Properties.ReadOnly = true;
            this.cboDisplayDecimalPlaceCurrent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDecimalPlaceCurrent.Size = new System.Drawing.Size(64, 20);
            this.cboDisplayDecimalPlaceCurrent.TabIndex = 10;
            // 
            // cboDisplayDecimalPlaceVoltage
            // 
            this.cboDisplayDecimalPlaceVoltage.EditValue = "";
            this.cboDisplayDecimalPlaceVoltage.Location = new System.Drawing.Point(55, 188);
            this.cboDisplayDecimalPlaceVoltage.Name = "cboDisplayDecimalPlaceVoltage";
            this.cboDisplayDecimalPlaceVoltage.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayDecimalPlaceVoltage.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayDecimalPlaceVoltage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDecimalPlaceVoltage.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDecimalPlaceVoltage.Properties.ReadOnly = true;
            this.cboDisplayDecimalPlaceVoltage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDecimalPlaceVoltage.Size = new System.Drawing.Size(64, 20);
            this.cboDisplayDecimalPlaceVoltage.TabIndex = 10;
            // 
            // cboDisplayDecimalPlacePower
            // 
            this.cboDisplayDecimalPlacePower.EditValue = "";
            this.cboDisplayDecimalPlacePower.Location = new System.Drawing.Point(55, 165);
            this.cboDisplayDecimalPlacePower.Name = "cboDisplayDecimalPlacePower";
            this.cboDisplayDecimalPlacePower.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayDecimalPlacePower.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayDecimalPlacePower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDecimalPlacePower.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDecimalPlacePower.Properties.ReadOnly = true;
            this.cboDisplayDecimalPlacePower.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDecimalPlacePower.Size = new System.Drawing.Size(64, 20);
            this.cboDisplayDecimalPlacePower.TabIndex = 10;
            // 
            // cboDisplayDecimalPlaceDemand
            // 
            this.cboDisplayDecimalPlaceDemand.EditValue = "";
            this.cboDisplayDecimalPlaceDemand.Location = new System.Drawing.Point(55, 142);
            this.cboDisplayDecimalPlaceDemand.Name = "cboDisplayDecimalPlaceDemand";
            this.cboDisplayDecimalPlaceDemand.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayDecimalPlaceDemand.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayDecimalPlaceDemand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDecimalPlaceDemand.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDecimalPlaceDemand.Properties.ReadOnly = true;
            this.cboDisplayDecimalPlaceDemand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDecimalPlaceDemand.Size = new System.Drawing.Size(64, 20);
            this.cboDisplayDecimalPlaceDemand.TabIndex = 10;
            // 
            // cboDisplayDigitPower
            // 
            this.cboDisplayDigitPower.EditValue = "";
            this.cboDisplayDigitPower.Location = new System.Drawing.Point(122, 165);
            this.cboDisplayDigitPower.Name = "cboDisplayDigitPower";
            this.cboDisplayDigitPower.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayDigitPower.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayDigitPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDigitPower.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDigitPower.Properties.ReadOnly = true;
            this.cboDisplayDigitPower.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDigitPower.Size = new System.Drawing.Size(64, 20);
            this.cboDisplayDigitPower.TabIndex = 10;
            // 
            // cboDisplayDecimalPlaceEnergy
            // 
            this.cboDisplayDecimalPlaceEnergy.EditValue = "";
            this.cboDisplayDecimalPlaceEnergy.Location = new System.Drawing.Point(55, 119);
            this.cboDisplayDecimalPlaceEnergy.Name = "cboDisplayDecimalPlaceEnergy";
            this.cboDisplayDecimalPlaceEnergy.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayDecimalPlaceEnergy.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayDecimalPlaceEnergy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDecimalPlaceEnergy.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDecimalPlaceEnergy.Properties.ReadOnly = true;
            this.cboDisplayDecimalPlaceEnergy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDecimalPlaceEnergy.Size = new System.Drawing.Size(64, 20);
            this.cboDisplayDecimalPlaceEnergy.TabIndex = 10;
            // 
            // cboDisplayDigitDemand
            // 
            this.cboDisplayDigitDemand.EditValue = "";
            this.cboDisplayDigitDemand.Location = new System.Drawing.Point(122, 142);
            this.cboDisplayDigitDemand.Name = "cboDisplayDigitDemand";
            this.cboDisplayDigitDemand.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayDigitDemand.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayDigitDemand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDigitDemand.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDigitDemand.Properties.ReadOnly = true;
            this.cboDisplayDigitDemand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDigitDemand.Size = new System.Drawing.Size(64, 20);
            this.cboDisplayDigitDemand.TabIndex = 10;
            // 
            // cboDisplayDigitEnergy
            // 
            this.cboDisplayDigitEnergy.EditValue = "";
            this.cboDisplayDigitEnergy.Location = new System.Drawing.Point(122, 119);
            this.cboDisplayDigitEnergy.Name = "cboDisplayDigitEnergy";
            this.cboDisplayDigitEnergy.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cboDisplayDigitEnergy.Properties.Appearance.Options.UseBackColor = true;
            this.cboDisplayDigitEnergy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDigitEnergy.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDigitEnergy.Properties.ReadOnly = true;
            this.cboDisplayDigitEnergy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDigitEnergy.Size = new System.Drawing.Size(64, 20);
            this.cboDisplayDigitEnergy.TabIndex = 10;
            // 
            // lblCurrent
            // 
            this.lblCurrent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrent.Location = new System.Drawing.Point(12, 214);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(37, 13);
            this.lblCurrent.TabIndex = 11;
            this.lblCurrent.Text = "Current";
            // 
            // lblVoltage
            // 
            this.lblVoltage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVoltage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVoltage.Location = new System.Drawing.Point(13, 191);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Size = new System.Drawing.Size(36, 13);
            this.lblVoltage.TabIndex = 11;
            this.lblVoltage.Text = "Voltage";
            // 
            // lblPower
            // 
            this.lblPower.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPower.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPower.Location = new System.Drawing.Point(8, 168);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(41, 13);
            this.lblPower.TabIndex = 11;
            this.lblPower.Text = "Power";
            // 
            // lblDemand
            // 
            this.lblDemand.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDemand.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDemand.Location = new System.Drawing.Point(10, 145);
            this.lblDemand.Name = "lblDemand";
            this.lblDemand.Size = new System.Drawing.Size(39, 13);
            this.lblDemand.TabIndex = 11;
            this.lblDemand.Text = "Demand";
            // 
            // lblEnergy
            // 
            this.lblEnergy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEnergy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEnergy.Location = new System.Drawing.Point(8, 122);
            this.lblEnergy.Name = "lblEnergy";
            this.lblEnergy.Size = new System.Drawing.Size(41, 17);
            this.lblEnergy.TabIndex = 10;
            this.lblEnergy.Text = "Energy";
            // 
            // lblDisplayUnit
            // 
            this.lblDisplayUnit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDisplayUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDisplayUnit.Location = new System.Drawing.Point(189, 103);
            this.lblDisplayUnit.Name = "lblDisplayUnit";
            this.lblDisplayUnit.Size = new System.Drawing.Size(80, 13);
            this.lblDisplayUnit.TabIndex = 11;
            this.lblDisplayUnit.Text = "Unit";
            // 
            // lblDisplayDecimalPlace
            // 
            this.lblDisplayDecimalPlace.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDisplayDecimalPlace.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDisplayDecimalPlace.Location = new System.Drawing.Point(55, 103);
            this.lblDisplayDecimalPlace.Name = "lblDisplayDecimalPlace";
            this.lblDisplayDecimalPlace.Size = new System.Drawing.Size(64, 13);
            this.lblDisplayDecimalPlace.TabIndex = 10;
            this.lblDisplayDecimalPlace.Text = "Decimal Place";
            // 
            // lblDisplayDigit
            // 
            this.lblDisplayDigit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDisplayDigit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDisplayDigit.Location = new System.Drawing.Point(122, 103);
            this.lblDisplayDigit.Name = "lblDisplayDigit";
            this.lblDisplayDigit.Size = new System.Drawing.Size(64, 13);
            this.lblDisplayDigit.TabIndex = 9;
            this.lblDisplayDigit.Text = "Digit";
            // 
            // grpDisplayItemSetting
            // 
            this.grpDisplayItemSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDisplayItemSetting.Controls.Add(this.lblDisplayIdRemark);
            this.grpDisplayItemSetting.Controls.Add(this.spcDisplayItemBackground);
            this.grpDisplayItemSetting.Controls.Add(this.cboDisplayItem);
            this.grpDisplayItemSetting.Controls.Add(this.lblMode);
            this.grpDisplayItemSetting.Location = new System.Drawing.Point(284, 36);
            this.grpDisplayItemSetting.Name = "grpDisplayItemSetting";
            this.grpDisplayItemSetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpDisplayItemSetting.Size = new System.Drawing.Size(661, 505);
            this.grpDisplayItemSetting.TabIndex = 8;
            this.grpDisplayItemSetting.TabStop = false;
            this.grpDisplayItemSetting.Text = "Display Item and ID Setting";
            // 
            // lblDisplayIdRemark
            // 
            this.lblDisplayIdRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDisplayIdRemark.AutoSize = true;
            this.lblDisplayIdRemark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDisplayIdRemark.Location = new System.Drawing.Point(166, 25);
            this.lblDisplayIdRemark.Name = "lblDisplayIdRemark";
            this.lblDisplayIdRemark.Size = new System.Drawing.Size(487, 13);
            this.lblDisplayIdRemark.TabIndex = 12;
            this.lblDisplayIdRemark.Text = "Display ID: X . X . X . X  (X = 0-9, A, b, C, d, E, F, h, i, J, L, n, o, P, r, t, U" +
                ", Y, -(Hyphen), _(Underscore))";
            this.lblDisplayIdRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spcDisplayItemBackground
            // 
            this.spcDisplayItemBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spcDisplayItemBackground.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.spcDisplayItemBackground.Location = new System.Drawing.Point(8, 48);
            this.spcDisplayItemBackground.Name = "spcDisplayItemBackground";
            // 
            // spcDisplayItemBackground.Panel1
            // 
            this.spcDisplayItemBackground.Panel1.Controls.Add(this.tlpDisplayItemBackground);
            this.spcDisplayItemBackground.Panel1.MinSize = 150;
            this.spcDisplayItemBackground.Panel1.Text = "pnlDisplayItemList";
            // 
            // spcDisplayItemBackground.Panel2
            // 
            this.spcDisplayItemBackground.Panel2.Controls.Add(this.dgcDisplayItem);
            this.spcDisplayItemBackground.Panel2.MinSize = 53;
            this.spcDisplayItemBackground.Panel2.Text = "pnlDisplayItemSetting";
            this.spcDisplayItemBackground.Size = new System.Drawing.Size(645, 449);
            this.spcDisplayItemBackground.SplitterPosition = 233;
            this.spcDisplayItemBackground.TabIndex = 11;
            this.spcDisplayItemBackground.Text = "splitContainerControl1";
            // 
            // tlpDisplayItemBackground
            // 
            this.tlpDisplayItemBackground.ColumnCount = 2;
            this.tlpDisplayItemBackground.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDisplayItemBackground.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tlpDisplayItemBackground.Controls.Add(this.dgcDisplayItemList, 0, 0);
            this.tlpDisplayItemBackground.Controls.Add(this.pnlButtonDisplayItemBackground, 1, 0);
            this.tlpDisplayItemBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDisplayItemBackground.Location = new System.Drawing.Point(0, 0);
            this.tlpDisplayItemBackground.Name = "tlpDisplayItemBackground";
            this.tlpDisplayItemBackground.RowCount = 1;
            this.tlpDisplayItemBackground.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDisplayItemBackground.Size = new System.Drawing.Size(233, 449);
            this.tlpDisplayItemBackground.TabIndex = 15;
            // 
            // dgcDisplayItemList
            // 
            this.dgcDisplayItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcDisplayItemList.Location = new System.Drawing.Point(3, 3);
            this.dgcDisplayItemList.MainView = this.dgvDisplayItemList;
            this.dgcDisplayItemList.Name = "dgcDisplayItemList";
            this.dgcDisplayItemList.Size = new System.Drawing.Size(132, 443);
            this.dgcDisplayItemList.TabIndex = 17;
            this.dgcDisplayItemList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvDisplayItemList});
            // 
            // dgvDisplayItemList
            // 
            this.dgvDisplayItemList.Appearance.Empty.BackColor = System.Drawing.SystemColors.Window;
            this.dgvDisplayItemList.Appearance.Empty.Options.UseBackColor = true;
            this.dgvDisplayItemList.Appearance.GroupRow.BackColor = System.Drawing.SystemColors.Window;
            this.dgvDisplayItemList.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDisplayItemList.Appearance.GroupRow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvDisplayItemList.Appearance.GroupRow.Options.UseBackColor = true;
            this.dgvDisplayItemList.Appearance.GroupRow.Options.UseFont = true;
            this.dgvDisplayItemList.Appearance.GroupRow.Options.UseForeColor = true;
            this.dgvDisplayItemList.Appearance.HorzLine.BackColor = System.Drawing.SystemColors.Window;
            this.dgvDisplayItemList.Appearance.HorzLine.Options.UseBackColor = true;
            this.dgvDisplayItemList.Appearance.VertLine.BackColor = System.Drawing.SystemColors.Window;
            this.dgvDisplayItemList.Appearance.VertLine.Options.UseBackColor = true;
            this.dgvDisplayItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_ditem_item,
            this.col_ditem_group,
            this.col_ditem_subgroup});
            this.dgvDisplayItemList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvDisplayItemList.GridControl = this.dgcDisplayItemList;
            this.dgvDisplayItemList.Name = "dgvDisplayItemList";
            this.dgvDisplayItemList.OptionsBehavior.Editable = false;
            this.dgvDisplayItemList.OptionsCustomization.AllowColumnMoving = false;
            this.dgvDisplayItemList.OptionsCustomization.AllowFilter = false;
            this.dgvDisplayItemList.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvDisplayItemList.OptionsCustomization.AllowSort = false;
            this.dgvDisplayItemList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvDisplayItemList.OptionsFilter.AllowFilterEditor = false;
            this.dgvDisplayItemList.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvDisplayItemList.OptionsFilter.AllowMRUFilterList = false;
            this.dgvDisplayItemList.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvDisplayItemList.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvDisplayItemList.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvDisplayItemList.OptionsFind.AllowFindPanel = false;
            this.dgvDisplayItemList.OptionsFind.ClearFindOnClose = false;
            this.dgvDisplayItemList.OptionsFind.HighlightFindResults = false;
            this.dgvDisplayItemList.OptionsFind.ShowClearButton = false;
            this.dgvDisplayItemList.OptionsFind.ShowCloseButton = false;
            this.dgvDisplayItemList.OptionsFind.ShowFindButton = false;
            this.dgvDisplayItemList.OptionsHint.ShowCellHints = false;
            this.dgvDisplayItemList.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvDisplayItemList.OptionsHint.ShowFooterHints = false;
            this.dgvDisplayItemList.OptionsMenu.EnableColumnMenu = false;
            this.dgvDisplayItemList.OptionsMenu.EnableFooterMenu = false;
            this.dgvDisplayItemList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvDisplayItemList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvDisplayItemList.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvDisplayItemList.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvDisplayItemList.OptionsMenu.ShowSplitItem = false;
            this.dgvDisplayItemList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvDisplayItemList.OptionsView.ShowColumnHeaders = false;
            this.dgvDisplayItemList.OptionsView.ShowDetailButtons = false;
            this.dgvDisplayItemList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvDisplayItemList.OptionsView.ShowGroupPanel = false;
            this.dgvDisplayItemList.OptionsView.ShowIndicator = false;
            this.dgvDisplayItemList.DoubleClick += new System.EventHandler(this.dgvDisplayItemList_DoubleClick);
            // 
            // col_ditem_item
            // 
            this.col_ditem_item.Caption = "Item";
            this.col_ditem_item.FieldName = "item";
            this.col_ditem_item.MinWidth = 420;
            this.col_ditem_item.Name = "col_ditem_item";
            this.col_ditem_item.OptionsColumn.AllowEdit = false;
            this.col_ditem_item.OptionsColumn.AllowFocus = false;
            this.col_ditem_item.OptionsColumn.ReadOnly = true;
            this.col_ditem_item.Visible = true;
            this.col_ditem_item.VisibleIndex = 0;
            this.col_ditem_item.Width = 420;
            // 
            // col_ditem_group
            // 
            this.col_ditem_group.Caption = "Group";
            this.col_ditem_group.FieldName = "group";
            this.col_ditem_group.Name = "col_ditem_group";
            // 
            // col_ditem_subgroup
            // 
            this.col_ditem_subgroup.Caption = "Sub Group";
            this.col_ditem_subgroup.FieldName = "subgroup";
            this.col_ditem_subgroup.Name = "col_ditem_subgroup";
            // 
            // pnlButtonDisplayItemBackground
            // 
            this.pnlButtonDisplayItemBackground.Controls.Add(this.btnInsert);
            this.pnlButtonDisplayItemBackground.Controls.Add(this.btnAdd);
            this.pnlButtonDisplayItemBackground.Controls.Add(this.btnRemoveAll);
            this.pnlButtonDisplayItemBackground.Controls.Add(this.btnRemove);
            this.pnlButtonDisplayItemBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtonDisplayItemBackground.Location = new System.Drawing.Point(141, 3);
            this.pnlButtonDisplayItemBackground.Name = "pnlButtonDisplayItemBackground";
            this.pnlButtonDisplayItemBackground.Size = new System.Drawing.Size(89, 443);
            this.pnlButtonDisplayItemBackground.TabIndex = 18;
            // 
            // btnInsert
            // 
            this.btnInsert.Appearance.Options.UseTextOptions = true;
            this.btnInsert.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.Location = new System.Drawing.Point(3, 34);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(86, 30);
            this.btnInsert.TabIndex = 14;
            this.btnInsert.Text = "Insert";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 30);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Appearance.Options.UseTextOptions = true;
            this.btnRemoveAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAll.Image")));
            this.btnRemoveAll.Location = new System.Drawing.Point(3, 96);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(86, 30);
            this.btnRemoveAll.TabIndex = 15;
            this.btnRemoveAll.Text = "Remove All";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(3, 65);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 30);
            this.btnRemove.TabIndex = 16;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // dgcDisplayItem
            // 
            this.dgcDisplayItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcDisplayItem.Location = new System.Drawing.Point(0, 0);
            this.dgcDisplayItem.MainView = this.dgvDisplayItem;
            this.dgcDisplayItem.Name = "dgcDisplayItem";
            this.dgcDisplayItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoTextEditDisplayID});
            this.dgcDisplayItem.Size = new System.Drawing.Size(407, 449);
            this.dgcDisplayItem.TabIndex = 2;
            this.dgcDisplayItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvDisplayItem});
            this.dgcDisplayItem.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.dgcDisplayItem_ProcessGridKey);
            // 
            // dgvDisplayItem
            // 
            this.dgvDisplayItem.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDisplayItem.Appearance.Empty.Options.UseBackColor = true;
            this.dgvDisplayItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_displayitem_number,
            this.col_displayitem_item,
            this.col_displayitem_obis,
            this.col_displayitem_displayid});
            this.dgvDisplayItem.GridControl = this.dgcDisplayItem;
            this.dgvDisplayItem.Name = "dgvDisplayItem";
            this.dgvDisplayItem.OptionsCustomization.AllowColumnMoving = false;
            this.dgvDisplayItem.OptionsCustomization.AllowFilter = false;
            this.dgvDisplayItem.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvDisplayItem.OptionsCustomization.AllowSort = false;
            this.dgvDisplayItem.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvDisplayItem.OptionsFilter.AllowFilterEditor = false;
            this.dgvDisplayItem.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvDisplayItem.OptionsFilter.AllowMRUFilterList = false;
            this.dgvDisplayItem.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvDisplayItem.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvDisplayItem.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvDisplayItem.OptionsFind.AllowFindPanel = false;
            this.dgvDisplayItem.OptionsFind.ClearFindOnClose = false;
            this.dgvDisplayItem.OptionsFind.HighlightFindResults = false;
            this.dgvDisplayItem.OptionsFind.ShowClearButton = false;
            this.dgvDisplayItem.OptionsFind.ShowCloseButton = false;
            this.dgvDisplayItem.OptionsFind.ShowFindButton = false;
            this.dgvDisplayItem.OptionsHint.ShowCellHints = false;
            this.dgvDisplayItem.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvDisplayItem.OptionsHint.ShowFooterHints = false;
            this.dgvDisplayItem.OptionsMenu.EnableColumnMenu = false;
            this.dgvDisplayItem.OptionsMenu.EnableFooterMenu = false;
            this.dgvDisplayItem.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvDisplayItem.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvDisplayItem.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvDisplayItem.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvDisplayItem.OptionsMenu.ShowSplitItem = false;
            this.dgvDisplayItem.OptionsView.ShowDetailButtons = false;
            this.dgvDisplayItem.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvDisplayItem.OptionsView.ShowGroupedColumns = true;
            this.dgvDisplayItem.OptionsView.ShowGroupPanel = false;
            this.dgvDisplayItem.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvDisplayItem_ValidatingEditor);
            // 
            // col_displayitem_number
            // 
            this.col_displayitem_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_displayitem_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_displayitem_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_displayitem_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_displayitem_number.Caption = "No.";
            this.col_displayitem_number.FieldName = "number";
            this.col_displayitem_number.MaxWidth = 40;
            this.col_displayitem_number.MinWidth = 40;
            this.col_displayitem_number.Name = "col_displayitem_number";
            this.col_displayitem_number.OptionsColumn.AllowEdit = false;
            this.col_displayitem_number.OptionsColumn.AllowFocus = false;
            this.col_displayitem_number.Visible = true;
            this.col_displayitem_number.VisibleIndex = 0;
            this.col_displayitem_number.Width = 40;
            // 
            // col_displayitem_item
            // 
            this.col_displayitem_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_displayitem_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_displayitem_item.Caption = "Display Item";
            this.col_displayitem_item.FieldName = "item";
            this.col_displayitem_item.MinWidth = 150;
            this.col_displayitem_item.Name = "col_displayitem_item";
            this.col_displayitem_item.OptionsColumn.AllowEdit = false;
            this.col_displayitem_item.OptionsColumn.AllowFocus = false;
            this.col_displayitem_item.Visible = true;
            this.col_displayitem_item.VisibleIndex = 1;
            this.col_displayitem_item.Width = 150;
            // 
            // col_displayitem_obis
            // 
            this.col_displayitem_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_displayitem_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_displayitem_obis.Caption = "OBIS Code";
            this.col_displayitem_obis.FieldName = "obis";
            this.col_displayitem_obis.MaxWidth = 120;
            this.col_displayitem_obis.MinWidth = 120;
            this.col_displayitem_obis.Name = "col_displayitem_obis";
            this.col_displayitem_obis.OptionsColumn.AllowEdit = false;
            this.col_displayitem_obis.OptionsColumn.AllowFocus = false;
            this.col_displayitem_obis.Visible = true;
            this.col_displayitem_obis.VisibleIndex = 2;
            this.col_displayitem_obis.Width = 120;
            // 
            // col_displayitem_displayid
            // 
            this.col_displayitem_displayid.AppearanceCell.Options.UseTextOptions = true;
            this.col_displayitem_displayid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_displayitem_displayid.AppearanceHeader.Options.UseTextOptions = true;
            this.col_displayitem_displayid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_displayitem_displayid.Caption = "Display ID";
            this.col_displayitem_displayid.ColumnEdit = this.repoTextEditDisplayID;
            this.col_displayitem_displayid.FieldName = "displayid";
            this.col_displayitem_displayid.MaxWidth = 70;
            this.col_displayitem_displayid.MinWidth = 70;
            this.col_displayitem_displayid.Name = "col_displayitem_displayid";
            this.col_displayitem_displayid.Visible = true;
            this.col_displayitem_displayid.VisibleIndex = 3;
            this.col_displayitem_displayid.Width = 70;
            // 
            // repoTextEditDisplayID
            // 
            this.repoTextEditDisplayID.AutoHeight = false;
            this.repoTextEditDisplayID.Name = "repoTextEditDisplayID";
            this.repoTextEditDisplayID.EditValueChanged += new System.EventHandler(this.repoTextEditDisplayID_EditValueChanged);
            // 
            // cboDisplayItem
            // 
            this.cboDisplayItem.EditValue = "Normal Mode";
            this.cboDisplayItem.Location = new System.Drawing.Point(40, 22);
            this.cboDisplayItem.Name = "cboDisplayItem";
            this.cboDisplayItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayItem.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayItem.Size = new System.Drawing.Size(101, 20);
            this.cboDisplayItem.TabIndex = 1;
            this.cboDisplayItem.SelectedIndexChanged += new System.EventHandler(this.cboDisplayItem_SelectedIndexChanged);
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(8, 25);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(26, 13);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "Mode";
            // 
            // grpDisplayScrollingSetting
            // 
            this.grpDisplayScrollingSetting.Controls.Add(this.lblScrollingTimeUnit);
            this.grpDisplayScrollingSetting.Controls.Add(this.lblScrollingTime);
            this.grpDisplayScrollingSetting.Controls.Add(this.cboScrollingTime);
            this.grpDisplayScrollingSetting.Location = new System.Drawing.Point(5, 36);
            this.grpDisplayScrollingSetting.Name = "grpDisplayScrollingSetting";
            this.grpDisplayScrollingSetting.Size = new System.Drawing.Size(276, 49);
            this.grpDisplayScrollingSetting.TabIndex = 9;
            this.grpDisplayScrollingSetting.TabStop = false;
            this.grpDisplayScrollingSetting.Text = "Display Scrolling Time Setting";
            // 
            // lblScrollingTimeUnit
            // 
            this.lblScrollingTimeUnit.AutoSize = true;
            this.lblScrollingTimeUnit.Location = new System.Drawing.Point(225, 21);
            this.lblScrollingTimeUnit.Name = "lblScrollingTimeUnit";
            this.lblScrollingTimeUnit.Size = new System.Drawing.Size(44, 13);
            this.lblScrollingTimeUnit.TabIndex = 3;
            this.lblScrollingTimeUnit.Text = "Second";
            // 
            // lblScrollingTime
            // 
            this.lblScrollingTime.Location = new System.Drawing.Point(10, 18);
            this.lblScrollingTime.Name = "lblScrollingTime";
            this.lblScrollingTime.Size = new System.Drawing.Size(99, 18);
            this.lblScrollingTime.TabIndex = 2;
            this.lblScrollingTime.Text = "Scrolling Time :";
            this.lblScrollingTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboScrollingTime
            // 
            this.cboScrollingTime.EditValue = "";
            this.cboScrollingTime.Location = new System.Drawing.Point(115, 18);
            this.cboScrollingTime.Name = "cboScrollingTime";
            this.cboScrollingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboScrollingTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboScrollingTime.Size = new System.Drawing.Size(104, 20);
            this.cboScrollingTime.TabIndex = 1;
            // 
            // grpDisplayIndicatorSetting
            // 
            this.grpDisplayIndicatorSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpDisplayIndicatorSetting.Controls.Add(this.dgcDisplayIndicator);
            this.grpDisplayIndicatorSetting.Location = new System.Drawing.Point(5, 339);
            this.grpDisplayIndicatorSetting.Name = "grpDisplayIndicatorSetting";
            this.grpDisplayIndicatorSetting.Size = new System.Drawing.Size(276, 202);
            this.grpDisplayIndicatorSetting.TabIndex = 10;
            this.grpDisplayIndicatorSetting.TabStop = false;
            this.grpDisplayIndicatorSetting.Text = "Display Indicator Setting";
            // 
            // dgcDisplayIndicator
            // 
            this.dgcDisplayIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgcDisplayIndicator.Location = new System.Drawing.Point(5, 19);
            this.dgcDisplayIndicator.MainView = this.dgvDisplayIndicator;
            this.dgcDisplayIndicator.Name = "dgcDisplayIndicator";
            this.dgcDisplayIndicator.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkDisplayIndicator});
            this.dgcDisplayIndicator.Size = new System.Drawing.Size(269, 176);
            this.dgcDisplayIndicator.TabIndex = 2;
            this.dgcDisplayIndicator.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvDisplayIndicator});
            // 
            // dgvDisplayIndicator
            // 
            this.dgvDisplayIndicator.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDisplayIndicator.Appearance.Empty.Options.UseBackColor = true;
            this.dgvDisplayIndicator.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDisplayIndicator.Appearance.FocusedCell.Options.UseBackColor = true;
            this.dgvDisplayIndicator.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDisplayIndicator.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgvDisplayIndicator.Appearance.HorzLine.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDisplayIndicator.Appearance.HorzLine.Options.UseBackColor = true;
            this.dgvDisplayIndicator.Appearance.Row.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDisplayIndicator.Appearance.Row.Options.UseBackColor = true;
            this.dgvDisplayIndicator.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDisplayIndicator.Appearance.SelectedRow.Options.UseBackColor = true;
            this.dgvDisplayIndicator.Appearance.VertLine.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDisplayIndicator.Appearance.VertLine.Options.UseBackColor = true;
            this.dgvDisplayIndicator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvDisplayIndicator.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.dgvDisplayIndicator.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvDisplayIndicator.GridControl = this.dgcDisplayIndicator;
            this.dgvDisplayIndicator.Name = "dgvDisplayIndicator";
            this.dgvDisplayIndicator.OptionsCustomization.AllowColumnMoving = false;
            this.dgvDisplayIndicator.OptionsCustomization.AllowFilter = false;
            this.dgvDisplayIndicator.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvDisplayIndicator.OptionsCustomization.AllowSort = false;
            this.dgvDisplayIndicator.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvDisplayIndicator.OptionsFilter.AllowFilterEditor = false;
            this.dgvDisplayIndicator.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvDisplayIndicator.OptionsFilter.AllowMRUFilterList = false;
            this.dgvDisplayIndicator.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvDisplayIndicator.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvDisplayIndicator.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvDisplayIndicator.OptionsFind.AllowFindPanel = false;
            this.dgvDisplayIndicator.OptionsFind.ClearFindOnClose = false;
            this.dgvDisplayIndicator.OptionsFind.HighlightFindResults = false;
            this.dgvDisplayIndicator.OptionsFind.ShowClearButton = false;
            this.dgvDisplayIndicator.OptionsFind.ShowCloseButton = false;
            this.dgvDisplayIndicator.OptionsFind.ShowFindButton = false;
            this.dgvDisplayIndicator.OptionsHint.ShowCellHints = false;
            this.dgvDisplayIndicator.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvDisplayIndicator.OptionsHint.ShowFooterHints = false;
            this.dgvDisplayIndicator.OptionsMenu.EnableColumnMenu = false;
            this.dgvDisplayIndicator.OptionsMenu.EnableFooterMenu = false;
            this.dgvDisplayIndicator.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvDisplayIndicator.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvDisplayIndicator.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvDisplayIndicator.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvDisplayIndicator.OptionsMenu.ShowSplitItem = false;
            this.dgvDisplayIndicator.OptionsView.ShowColumnHeaders = false;
            this.dgvDisplayIndicator.OptionsView.ShowDetailButtons = false;
            this.dgvDisplayIndicator.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvDisplayIndicator.OptionsView.ShowGroupedColumns = true;
            this.dgvDisplayIndicator.OptionsView.ShowGroupPanel = false;
            this.dgvDisplayIndicator.OptionsView.ShowIndicator = false;
            this.dgvDisplayIndicator.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.dgvDisplayIndicator_CustomRowFilter);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.ColumnEdit = this.chkDisplayIndicator;
            this.gridColumn1.FieldName = "check";
            this.gridColumn1.MaxWidth = 20;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 20;
            // 
            // chkDisplayIndicator
            // 
            this.chkDisplayIndicator.AutoHeight = false;
            this.chkDisplayIndicator.Caption = "Check";
            this.chkDisplayIndicator.ImageIndexChecked = 0;
            this.chkDisplayIndicator.ImageIndexUnchecked = 1;
            this.chkDisplayIndicator.Name = "chkDisplayIndicator";
            this.chkDisplayIndicator.PictureChecked = ((System.Drawing.Image)(resources.GetObject("chkDisplayIndicator.PictureChecked")));
            this.chkDisplayIndicator.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("chkDisplayIndicator.PictureUnchecked")));
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.Caption = "Display Indicator Item";
            this.gridColumn2.FieldName = "item";
            this.gridColumn2.MinWidth = 200;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 356;
            // 
            // pnlCalendarHeader
            // 
            this.pnlCalendarHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCalendarHeader.Controls.Add(this.chkEnabledDisplaySetting);
            this.pnlCalendarHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalendarHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlCalendarHeader.Name = "pnlCalendarHeader";
            this.pnlCalendarHeader.Size = new System.Drawing.Size(940, 30);
            this.pnlCalendarHeader.TabIndex = 11;
            // 
            // chkEnabledDisplaySetting
            // 
            this.chkEnabledDisplaySetting.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledDisplaySetting.Name = "chkEnabledDisplaySetting";
            this.chkEnabledDisplaySetting.Properties.AutoHeight = false;
            this.chkEnabledDisplaySetting.Properties.Caption = "Read / Program Display Setting";
            this.chkEnabledDisplaySetting.Size = new System.Drawing.Size(175, 19);
            this.chkEnabledDisplaySetting.TabIndex = 0;
            this.chkEnabledDisplaySetting.CheckedChanged += new System.EventHandler(this.chkEnabledDisplaySetting_CheckedChanged);
            // 
            // SC2144_DisplaySettingUtilitySMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCalendarHeader);
            this.Controls.Add(this.grpDisplayIndicatorSetting);
            this.Controls.Add(this.grpDisplayScrollingSetting);
            this.Controls.Add(this.grpDisplayItemSetting);
            this.Controls.Add(this.grpDisplaySetting);
            this.MinimumSize = new System.Drawing.Size(950, 462);
            this.Name = "SC2144_DisplaySettingUtilitySMW110";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(950, 549);
            this.grpDisplaySetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueEnergyAndDemandScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbMultiplyFactorOfEnergy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayUnitPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayUnitDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayUnitEnergy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDecimalPlaceCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDecimalPlaceVoltage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDecimalPlacePower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDecimalPlaceDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDigitPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDecimalPlaceEnergy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDigitDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayDigitEnergy.Properties)).EndInit();
            this.grpDisplayItemSetting.ResumeLayout(false);
            this.grpDisplayItemSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcDisplayItemBackground)).EndInit();
            this.spcDisplayItemBackground.ResumeLayout(false);
            this.tlpDisplayItemBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcDisplayItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayItemList)).EndInit();
            this.pnlButtonDisplayItemBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcDisplayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditDisplayID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisplayItem.Properties)).EndInit();
            this.grpDisplayScrollingSetting.ResumeLayout(false);
            this.grpDisplayScrollingSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboScrollingTime.Properties)).EndInit();
            this.grpDisplayIndicatorSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcDisplayIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCalendarHeader)).EndInit();
            this.pnlCalendarHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledDisplaySetting.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public static SC2144_DisplaySettingUtilitySMW110 DisplaySettingSC;

        public System.Data.DataTable DtbDisplayIndicator;
        public System.Data.DataTable DtbDisplayItemList;
        private System.Data.DataTable DtbSourceDisplayItem;
        public System.Data.DataTable DtbDisplayItemNormalMode;
        public System.Data.DataTable DtbDisplayItemAlternateMode;
        public System.Data.DataTable DtbDisplayItemBackupMode;

        public System.Collections.Generic.List<MEATH.SMTemplate.TemplateItem> DisplaySettingItemList;

        public string DisplayScrollingTime;
        public string EnergyDigitString;
        public string EnergyUnitString;
        public string EnergyDecimalPlaceString;
        public string DemandDigitString;
        public string DemandUnitString;
        public string DemandDecimalPlaceString;
        public string PowerDigitString;
        public string PowerUnitString;
        public string PowerDecimalPlaceString;
        public string VoltageDecimalPlaceString;
        public string CurrentDecimalPlaceString;
        public string EnergyandDemandScale;
        public string MultiplyFactorofEnergyandDemand;

        private System.Windows.Forms.GroupBox grpDisplaySetting;
        private DevExpress.XtraEditors.LabelControl lblDisplayUnit;
        private DevExpress.XtraEditors.LabelControl lblDisplayDecimalPlace;
        private DevExpress.XtraEditors.LabelControl lblDisplayDigit;
        private DevExpress.XtraEditors.LabelControl lblDemand;
        private DevExpress.XtraEditors.LabelControl lblEnergy;
        private System.Windows.Forms.GroupBox grpDisplayItemSetting;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayItem;
        private DevExpress.XtraEditors.LabelControl lblMode;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceEnergy;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitEnergy;
        private DevExpress.XtraGrid.GridControl dgcDisplayItem;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_displayid;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlacePower;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitPower;
        private DevExpress.XtraEditors.LabelControl lblPower;
        private System.Windows.Forms.GroupBox grpDisplayScrollingSetting;
        private System.Windows.Forms.Label lblScrollingTimeUnit;
        private System.Windows.Forms.Label lblScrollingTime;
        private DevExpress.XtraEditors.ComboBoxEdit cboScrollingTime;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitPower;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitEnergy;
        private System.Windows.Forms.GroupBox grpDisplayIndicatorSetting;
        private DevExpress.XtraGrid.GridControl dgcDisplayIndicator;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDisplayIndicator;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.GridControl dgcDisplayItemList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvDisplayItemList;
        private DevExpress.XtraGrid.Columns.GridColumn col_ditem_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_ditem_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_ditem_subgroup;
        private System.Windows.Forms.TableLayoutPanel tlpDisplayItemBackground;
        private System.Windows.Forms.Panel pnlButtonDisplayItemBackground;
        private DevExpress.XtraEditors.SplitContainerControl spcDisplayItemBackground;
        private System.Windows.Forms.Label lblDisplayIdRemark;
        private DevExpress.XtraEditors.PanelControl pnlCalendarHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledDisplaySetting;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvDisplayIndicator;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvDisplayItem;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceCurrent;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceVoltage;
        private DevExpress.XtraEditors.LabelControl lblCurrent;
        private DevExpress.XtraEditors.LabelControl lblVoltage;
        private DevExpress.XtraEditors.TextEdit txbMultiplyFactorOfEnergy;
        private DevExpress.XtraEditors.LabelControl lblMultiplyFactorOfDemandEnergy;
        private DevExpress.XtraEditors.LabelControl lblEnergyDemandScale;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraEditors.LookUpEdit lueEnergyAndDemandScale;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditDisplayID;
    }
}
