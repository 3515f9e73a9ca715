namespace UX_EvaluationPro.MeterSettingSC
{
    partial class PopupDisplaySettingMarketSaleSMW110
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpDisplaySetting = new System.Windows.Forms.GroupBox();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitColumn = new DevExpress.XtraEditors.LabelControl();
            this.lblMultiplyFactorColumn = new DevExpress.XtraEditors.LabelControl();
            this.lblEnergyDemandScaleColumn = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblMultiplyFactorNote = new DevExpress.XtraEditors.LabelControl();
            this.lueEnergyAndDemandScale = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMultiplyFactorOfDemandEnergy = new DevExpress.XtraEditors.LabelControl();
            this.lblEnergyDemandScale = new DevExpress.XtraEditors.LabelControl();
            this.txbMultiplyFactorOfEnergy = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.grpDigitSetting = new System.Windows.Forms.GroupBox();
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.lblDigitColumn = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lblDecimalPlaceColumn = new DevExpress.XtraEditors.LabelControl();
            this.lblImportantNote = new DevExpress.XtraEditors.LabelControl();
            this.grpDisplaySetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueEnergyAndDemandScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbMultiplyFactorOfEnergy.Properties)).BeginInit();
            this.grpDigitSetting.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // grpDisplaySetting
            // 
            this.grpDisplaySetting.Controls.Add(this.labelControl21);
            this.grpDisplaySetting.Controls.Add(this.labelControl15);
            this.grpDisplaySetting.Controls.Add(this.labelControl23);
            this.grpDisplaySetting.Controls.Add(this.labelControl24);
            this.grpDisplaySetting.Controls.Add(this.labelControl14);
            this.grpDisplaySetting.Controls.Add(this.labelControl25);
            this.grpDisplaySetting.Controls.Add(this.labelControl26);
            this.grpDisplaySetting.Controls.Add(this.labelControl13);
            this.grpDisplaySetting.Controls.Add(this.lblUnitColumn);
            this.grpDisplaySetting.Controls.Add(this.lblMultiplyFactorColumn);
            this.grpDisplaySetting.Controls.Add(this.lblEnergyDemandScaleColumn);
            this.grpDisplaySetting.Controls.Add(this.label1);
            this.grpDisplaySetting.Controls.Add(this.labelControl2);
            this.grpDisplaySetting.Controls.Add(this.labelControl9);
            this.grpDisplaySetting.Controls.Add(this.labelControl7);
            this.grpDisplaySetting.Controls.Add(this.labelControl6);
            this.grpDisplaySetting.Controls.Add(this.labelControl5);
            this.grpDisplaySetting.Controls.Add(this.lblMultiplyFactorNote);
            this.grpDisplaySetting.Controls.Add(this.lueEnergyAndDemandScale);
            this.grpDisplaySetting.Controls.Add(this.lblMultiplyFactorOfDemandEnergy);
            this.grpDisplaySetting.Controls.Add(this.lblEnergyDemandScale);
            this.grpDisplaySetting.Controls.Add(this.txbMultiplyFactorOfEnergy);
            this.grpDisplaySetting.Location = new System.Drawing.Point(16, 12);
            this.grpDisplaySetting.Name = "grpDisplaySetting";
            this.grpDisplaySetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpDisplaySetting.Size = new System.Drawing.Size(520, 291);
            this.grpDisplaySetting.TabIndex = 0;
            this.grpDisplaySetting.TabStop = false;
            this.grpDisplaySetting.Text = "Scale and Multiply Setting";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(452, 253);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(50, 25);
            this.labelControl21.TabIndex = 38;
            this.labelControl21.Text = "MWh";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(453, 190);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(37, 25);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "kWh";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(452, 214);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(49, 20);
            this.labelControl23.TabIndex = 37;
            this.labelControl23.Text = "MWh";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(175, 259);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 13);
            this.labelControl24.TabIndex = 35;
            this.labelControl24.Text = "1 to 5000";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(453, 157);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 15);
            this.labelControl14.TabIndex = 27;
            this.labelControl14.Text = "kWh";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(44, 258);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 13);
            this.labelControl25.TabIndex = 36;
            this.labelControl25.Text = "1 MWh/1MW";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(175, 217);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 13);
            this.labelControl26.TabIndex = 33;
            this.labelControl26.Text = "1 to 5000";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(453, 137);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 13);
            this.labelControl13.TabIndex = 21;
            this.labelControl13.Text = "Wh";
            // 
            // lblUnitColumn
            // 
            this.lblUnitColumn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblUnitColumn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUnitColumn.Location = new System.Drawing.Point(453, 99);
            this.lblUnitColumn.Name = "lblUnitColumn";
            this.lblUnitColumn.Size = new System.Drawing.Size(54, 22);
            this.lblUnitColumn.TabIndex = 23;
            this.lblUnitColumn.Text = "Unit";
            // 
            // lblMultiplyFactorColumn
            // 
            this.lblMultiplyFactorColumn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMultiplyFactorColumn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMultiplyFactorColumn.Location = new System.Drawing.Point(176, 100);
            this.lblMultiplyFactorColumn.Name = "lblMultiplyFactorColumn";
            this.lblMultiplyFactorColumn.Size = new System.Drawing.Size(91, 22);
            this.lblMultiplyFactorColumn.TabIndex = 22;
            this.lblMultiplyFactorColumn.Text = "Multiply Factor";
            // 
            // lblEnergyDemandScaleColumn
            // 
            this.lblEnergyDemandScaleColumn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEnergyDemandScaleColumn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEnergyDemandScaleColumn.Location = new System.Drawing.Point(22, 104);
            this.lblEnergyDemandScaleColumn.Name = "lblEnergyDemandScaleColumn";
            this.lblEnergyDemandScaleColumn.Size = new System.Drawing.Size(170, 13);
            this.lblEnergyDemandScaleColumn.TabIndex = 21;
            this.lblEnergyDemandScaleColumn.Text = "Energy and Demand Scale ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(499, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "__________________________________________________________________________________";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(175, 195);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "1 to 5000";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(44, 194);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 13);
            this.labelControl9.TabIndex = 24;
            this.labelControl9.Text = "1 kWh/1kW";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(175, 154);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 19);
            this.labelControl7.TabIndex = 21;
            this.labelControl7.Text = "1 to 400";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(175, 136);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "1 to 400";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(44, 136);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "1 Wh/1W";
            // 
            // lblMultiplyFactorNote
            // 
            this.lblMultiplyFactorNote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMultiplyFactorNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMultiplyFactorNote.Location = new System.Drawing.Point(15, 74);
            this.lblMultiplyFactorNote.Name = "lblMultiplyFactorNote";
            this.lblMultiplyFactorNote.Size = new System.Drawing.Size(203, 15);
            this.lblMultiplyFactorNote.TabIndex = 20;
            this.lblMultiplyFactorNote.Text = "Note: Multiply Factor setting limitation";
            // 
            // lueEnergyAndDemandScale
            // 
            this.lueEnergyAndDemandScale.Location = new System.Drawing.Point(281, 17);
            this.lueEnergyAndDemandScale.Name = "lueEnergyAndDemandScale";
            this.lueEnergyAndDemandScale.Properties.AllowMouseWheel = false;
            this.lueEnergyAndDemandScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEnergyAndDemandScale.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.lueEnergyAndDemandScale.Properties.NullText = "";
            this.lueEnergyAndDemandScale.Properties.ShowFooter = false;
            this.lueEnergyAndDemandScale.Properties.ShowHeader = false;
            this.lueEnergyAndDemandScale.Size = new System.Drawing.Size(96, 20);
            this.lueEnergyAndDemandScale.TabIndex = 1;
            // 
            // lblMultiplyFactorOfDemandEnergy
            // 
            this.lblMultiplyFactorOfDemandEnergy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMultiplyFactorOfDemandEnergy.Location = new System.Drawing.Point(15, 46);
            this.lblMultiplyFactorOfDemandEnergy.Name = "lblMultiplyFactorOfDemandEnergy";
            this.lblMultiplyFactorOfDemandEnergy.Size = new System.Drawing.Size(251, 13);
            this.lblMultiplyFactorOfDemandEnergy.TabIndex = 17;
            this.lblMultiplyFactorOfDemandEnergy.Text = "Multiply Factor of Energy and Demand (CT/VT Ratio)";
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
            this.txbMultiplyFactorOfEnergy.Location = new System.Drawing.Point(281, 43);
            this.txbMultiplyFactorOfEnergy.Name = "txbMultiplyFactorOfEnergy";
            this.txbMultiplyFactorOfEnergy.Properties.Appearance.Options.UseTextOptions = true;
            this.txbMultiplyFactorOfEnergy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txbMultiplyFactorOfEnergy.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|[1-4][0-9][0-9][0-9]|5000";
            this.txbMultiplyFactorOfEnergy.Properties.Mask.IgnoreMaskBlank = false;
            this.txbMultiplyFactorOfEnergy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txbMultiplyFactorOfEnergy.Properties.Mask.ShowPlaceHolders = false;
            this.txbMultiplyFactorOfEnergy.Size = new System.Drawing.Size(96, 20);
            this.txbMultiplyFactorOfEnergy.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Options.UseTextOptions = true;
            this.btnOK.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOK.Location = new System.Drawing.Point(392, 482);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(67, 30);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Options.UseTextOptions = true;
            this.btnExit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnExit.Location = new System.Drawing.Point(467, 482);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(67, 30);
            this.btnExit.TabIndex = 15;
            this.btnExit.Text = "Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // grpDigitSetting
            // 
            this.grpDigitSetting.Controls.Add(this.cboDisplayUnitPower);
            this.grpDigitSetting.Controls.Add(this.cboDisplayUnitDemand);
            this.grpDigitSetting.Controls.Add(this.cboDisplayUnitEnergy);
            this.grpDigitSetting.Controls.Add(this.cboDisplayDecimalPlaceCurrent);
            this.grpDigitSetting.Controls.Add(this.cboDisplayDecimalPlaceVoltage);
            this.grpDigitSetting.Controls.Add(this.cboDisplayDecimalPlacePower);
            this.grpDigitSetting.Controls.Add(this.cboDisplayDecimalPlaceDemand);
            this.grpDigitSetting.Controls.Add(this.cboDisplayDigitPower);
            this.grpDigitSetting.Controls.Add(this.cboDisplayDecimalPlaceEnergy);
            this.grpDigitSetting.Controls.Add(this.cboDisplayDigitDemand);
            this.grpDigitSetting.Controls.Add(this.cboDisplayDigitEnergy);
            this.grpDigitSetting.Controls.Add(this.lblCurrent);
            this.grpDigitSetting.Controls.Add(this.lblVoltage);
            this.grpDigitSetting.Controls.Add(this.lblPower);
            this.grpDigitSetting.Controls.Add(this.lblDemand);
            this.grpDigitSetting.Controls.Add(this.lblEnergy);
            this.grpDigitSetting.Controls.Add(this.lblDisplayUnit);
            this.grpDigitSetting.Controls.Add(this.lblDisplayDecimalPlace);
            this.grpDigitSetting.Controls.Add(this.lblDisplayDigit);
            this.grpDigitSetting.Location = new System.Drawing.Point(16, 311);
            this.grpDigitSetting.Name = "grpDigitSetting";
            this.grpDigitSetting.Size = new System.Drawing.Size(520, 162);
            this.grpDigitSetting.TabIndex = 1;
            this.grpDigitSetting.TabStop = false;
            this.grpDigitSetting.Text = "Digit Setting";
            // 
            // cboDisplayUnitPower
            // 
            this.cboDisplayUnitPower.EditValue = "";
            this.cboDisplayUnitPower.Location = new System.Drawing.Point(226, 81);
            this.cboDisplayUnitPower.Name = "cboDisplayUnitPower";
            this.cboDisplayUnitPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayUnitPower.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayUnitPower.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayUnitPower.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayUnitPower.TabIndex = 11;
            // 
            // cboDisplayUnitDemand
            // 
            this.cboDisplayUnitDemand.EditValue = "";
            this.cboDisplayUnitDemand.Location = new System.Drawing.Point(226, 58);
            this.cboDisplayUnitDemand.Name = "cboDisplayUnitDemand";
            this.cboDisplayUnitDemand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayUnitDemand.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayUnitDemand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayUnitDemand.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayUnitDemand.TabIndex = 8;
            // 
            // cboDisplayUnitEnergy
            // 
            this.cboDisplayUnitEnergy.EditValue = "";
            this.cboDisplayUnitEnergy.Location = new System.Drawing.Point(226, 35);
            this.cboDisplayUnitEnergy.Name = "cboDisplayUnitEnergy";
            this.cboDisplayUnitEnergy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayUnitEnergy.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayUnitEnergy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayUnitEnergy.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayUnitEnergy.TabIndex = 5;
            // 
            // cboDisplayDecimalPlaceCurrent
            // 
            this.cboDisplayDecimalPlaceCurrent.EditValue = "";
            this.cboDisplayDecimalPlaceCurrent.Location = new System.Drawing.Point(56, 127);
            this.cboDisplayDecimalPlaceCurrent.Name = "cboDisplayDecimalPlaceCurrent";
            this.cboDisplayDecimalPlaceCurrent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDecimalPlaceCurrent.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDecimalPlaceCurrent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDecimalPlaceCurrent.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayDecimalPlaceCurrent.TabIndex = 13;
            // 
            // cboDisplayDecimalPlaceVoltage
            // 
            this.cboDisplayDecimalPlaceVoltage.EditValue = "";
            this.cboDisplayDecimalPlaceVoltage.Location = new System.Drawing.Point(56, 104);
            this.cboDisplayDecimalPlaceVoltage.Name = "cboDisplayDecimalPlaceVoltage";
            this.cboDisplayDecimalPlaceVoltage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDecimalPlaceVoltage.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDecimalPlaceVoltage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDecimalPlaceVoltage.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayDecimalPlaceVoltage.TabIndex = 12;
            // 
            // cboDisplayDecimalPlacePower
            // 
            this.cboDisplayDecimalPlacePower.EditValue = "";
            this.cboDisplayDecimalPlacePower.Location = new System.Drawing.Point(56, 81);
            this.cboDisplayDecimalPlacePower.Name = "cboDisplayDecimalPlacePower";
            this.cboDisplayDecimalPlacePower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDecimalPlacePower.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDecimalPlacePower.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDecimalPlacePower.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayDecimalPlacePower.TabIndex = 9;
            // 
            // cboDisplayDecimalPlaceDemand
            // 
            this.cboDisplayDecimalPlaceDemand.EditValue = "";
            this.cboDisplayDecimalPlaceDemand.Location = new System.Drawing.Point(56, 58);
            this.cboDisplayDecimalPlaceDemand.Name = "cboDisplayDecimalPlaceDemand";
            this.cboDisplayDecimalPlaceDemand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDecimalPlaceDemand.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDecimalPlaceDemand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDecimalPlaceDemand.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayDecimalPlaceDemand.TabIndex = 6;
            // 
            // cboDisplayDigitPower
            // 
            this.cboDisplayDigitPower.EditValue = "";
            this.cboDisplayDigitPower.Location = new System.Drawing.Point(141, 81);
            this.cboDisplayDigitPower.Name = "cboDisplayDigitPower";
            this.cboDisplayDigitPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDigitPower.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDigitPower.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDigitPower.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayDigitPower.TabIndex = 10;
            // 
            // cboDisplayDecimalPlaceEnergy
            // 
            this.cboDisplayDecimalPlaceEnergy.EditValue = "";
            this.cboDisplayDecimalPlaceEnergy.Location = new System.Drawing.Point(56, 35);
            this.cboDisplayDecimalPlaceEnergy.Name = "cboDisplayDecimalPlaceEnergy";
            this.cboDisplayDecimalPlaceEnergy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDecimalPlaceEnergy.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDecimalPlaceEnergy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDecimalPlaceEnergy.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayDecimalPlaceEnergy.TabIndex = 3;
            // 
            // cboDisplayDigitDemand
            // 
            this.cboDisplayDigitDemand.EditValue = "";
            this.cboDisplayDigitDemand.Location = new System.Drawing.Point(141, 58);
            this.cboDisplayDigitDemand.Name = "cboDisplayDigitDemand";
            this.cboDisplayDigitDemand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDigitDemand.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDigitDemand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDigitDemand.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayDigitDemand.TabIndex = 7;
            // 
            // cboDisplayDigitEnergy
            // 
            this.cboDisplayDigitEnergy.EditValue = "";
            this.cboDisplayDigitEnergy.Location = new System.Drawing.Point(141, 35);
            this.cboDisplayDigitEnergy.Name = "cboDisplayDigitEnergy";
            this.cboDisplayDigitEnergy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisplayDigitEnergy.Properties.Items.AddRange(new object[] {
            "Normal Mode",
            "Alternate Mode",
            "Backup Mode"});
            this.cboDisplayDigitEnergy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisplayDigitEnergy.Size = new System.Drawing.Size(80, 20);
            this.cboDisplayDigitEnergy.TabIndex = 4;
            // 
            // lblCurrent
            // 
            this.lblCurrent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrent.Location = new System.Drawing.Point(13, 130);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(37, 13);
            this.lblCurrent.TabIndex = 26;
            this.lblCurrent.Text = "Current";
            // 
            // lblVoltage
            // 
            this.lblVoltage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVoltage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVoltage.Location = new System.Drawing.Point(14, 107);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Size = new System.Drawing.Size(36, 13);
            this.lblVoltage.TabIndex = 27;
            this.lblVoltage.Text = "Voltage";
            // 
            // lblPower
            // 
            this.lblPower.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPower.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPower.Location = new System.Drawing.Point(11, 84);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(39, 13);
            this.lblPower.TabIndex = 28;
            this.lblPower.Text = "Power";
            // 
            // lblDemand
            // 
            this.lblDemand.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDemand.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDemand.Location = new System.Drawing.Point(11, 61);
            this.lblDemand.Name = "lblDemand";
            this.lblDemand.Size = new System.Drawing.Size(39, 13);
            this.lblDemand.TabIndex = 29;
            this.lblDemand.Text = "Demand";
            // 
            // lblEnergy
            // 
            this.lblEnergy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEnergy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEnergy.Location = new System.Drawing.Point(11, 38);
            this.lblEnergy.Name = "lblEnergy";
            this.lblEnergy.Size = new System.Drawing.Size(39, 13);
            this.lblEnergy.TabIndex = 13;
            this.lblEnergy.Text = "Energy";
            // 
            // lblDisplayUnit
            // 
            this.lblDisplayUnit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDisplayUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDisplayUnit.Location = new System.Drawing.Point(225, 19);
            this.lblDisplayUnit.Name = "lblDisplayUnit";
            this.lblDisplayUnit.Size = new System.Drawing.Size(80, 13);
            this.lblDisplayUnit.TabIndex = 30;
            this.lblDisplayUnit.Text = "Unit";
            // 
            // lblDisplayDecimalPlace
            // 
            this.lblDisplayDecimalPlace.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDisplayDecimalPlace.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDisplayDecimalPlace.Location = new System.Drawing.Point(64, 19);
            this.lblDisplayDecimalPlace.Name = "lblDisplayDecimalPlace";
            this.lblDisplayDecimalPlace.Size = new System.Drawing.Size(64, 13);
            this.lblDisplayDecimalPlace.TabIndex = 15;
            this.lblDisplayDecimalPlace.Text = "Decimal Place";
            // 
            // lblDisplayDigit
            // 
            this.lblDisplayDigit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDisplayDigit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDisplayDigit.Location = new System.Drawing.Point(149, 19);
            this.lblDisplayDigit.Name = "lblDisplayDigit";
            this.lblDisplayDigit.Size = new System.Drawing.Size(64, 13);
            this.lblDisplayDigit.TabIndex = 12;
            this.lblDisplayDigit.Text = "Digit";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(29, 181);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(499, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "__________________________________________________________________________________";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.LightGray;
            this.label3.Location = new System.Drawing.Point(31, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(499, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "__________________________________________________________________________________";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.Location = new System.Drawing.Point(396, 265);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(50, 25);
            this.labelControl28.TabIndex = 44;
            this.labelControl28.Text = "5 - 8";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.Location = new System.Drawing.Point(394, 202);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(37, 25);
            this.labelControl29.TabIndex = 42;
            this.labelControl29.Text = "5 - 8";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.Location = new System.Drawing.Point(395, 226);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(49, 20);
            this.labelControl30.TabIndex = 43;
            this.labelControl30.Text = "5 - 8";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.Location = new System.Drawing.Point(394, 169);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(36, 15);
            this.labelControl31.TabIndex = 41;
            this.labelControl31.Text = "5 - 8";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.Location = new System.Drawing.Point(394, 149);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(36, 13);
            this.labelControl32.TabIndex = 39;
            this.labelControl32.Text = "5 - 8";
            // 
            // lblDigitColumn
            // 
            this.lblDigitColumn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDigitColumn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDigitColumn.Location = new System.Drawing.Point(394, 111);
            this.lblDigitColumn.Name = "lblDigitColumn";
            this.lblDigitColumn.Size = new System.Drawing.Size(54, 22);
            this.lblDigitColumn.TabIndex = 40;
            this.lblDigitColumn.Text = "Digit";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(309, 226);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(34, 20);
            this.labelControl16.TabIndex = 49;
            this.labelControl16.Text = "0 - 3";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(309, 208);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 13);
            this.labelControl22.TabIndex = 48;
            this.labelControl22.Text = "0";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(309, 265);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(43, 27);
            this.labelControl20.TabIndex = 50;
            this.labelControl20.Text = "0";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(307, 170);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(43, 14);
            this.labelControl17.TabIndex = 47;
            this.labelControl17.Text = "0 - 3";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(307, 149);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 13);
            this.labelControl18.TabIndex = 45;
            this.labelControl18.Text = "0";
            // 
            // lblDecimalPlaceColumn
            // 
            this.lblDecimalPlaceColumn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDecimalPlaceColumn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDecimalPlaceColumn.Location = new System.Drawing.Point(287, 111);
            this.lblDecimalPlaceColumn.Name = "lblDecimalPlaceColumn";
            this.lblDecimalPlaceColumn.Size = new System.Drawing.Size(91, 22);
            this.lblDecimalPlaceColumn.TabIndex = 46;
            this.lblDecimalPlaceColumn.Text = "Decimal Place";
            // 
            // lblImportantNote
            // 
            this.lblImportantNote.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblImportantNote.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblImportantNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImportantNote.Location = new System.Drawing.Point(16, 482);
            this.lblImportantNote.Name = "lblImportantNote";
            this.lblImportantNote.Size = new System.Drawing.Size(370, 30);
            this.lblImportantNote.TabIndex = 51;
            this.lblImportantNote.Text = "Important Note : When display setting was changed,\r\nAll Measuring data and Load profile data will be cleared automatically.\r\n";
            this.lblImportantNote.Visible = false;
            // 
            // PopupDisplaySettingMarketSaleSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(554, 531);
            this.ControlBox = false;
            this.Controls.Add(this.lblImportantNote);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.lblDecimalPlaceColumn);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.lblDigitColumn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grpDigitSetting);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpDisplaySetting);
            this.MaximumSize = new System.Drawing.Size(570, 570);
            this.MinimumSize = new System.Drawing.Size(570, 570);
            this.Name = "PopupDisplaySettingMarketSaleSMW110";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Display Setting";
            this.Load += new System.EventHandler(this.PopupDisplaySetting_Load);
            this.grpDisplaySetting.ResumeLayout(false);
            this.grpDisplaySetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueEnergyAndDemandScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbMultiplyFactorOfEnergy.Properties)).EndInit();
            this.grpDigitSetting.ResumeLayout(false);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDisplaySetting;
        private DevExpress.XtraEditors.LabelControl lblMultiplyFactorOfDemandEnergy;
        private DevExpress.XtraEditors.LabelControl lblEnergyDemandScale;
        private DevExpress.XtraEditors.TextEdit txbMultiplyFactorOfEnergy;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LookUpEdit lueEnergyAndDemandScale;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblMultiplyFactorNote;
        private System.Windows.Forms.GroupBox grpDigitSetting;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitPower;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitEnergy;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceCurrent;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceVoltage;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlacePower;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitPower;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceEnergy;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitEnergy;
        private DevExpress.XtraEditors.LabelControl lblCurrent;
        private DevExpress.XtraEditors.LabelControl lblVoltage;
        private DevExpress.XtraEditors.LabelControl lblPower;
        private DevExpress.XtraEditors.LabelControl lblDemand;
        private DevExpress.XtraEditors.LabelControl lblEnergy;
        private DevExpress.XtraEditors.LabelControl lblDisplayUnit;
        private DevExpress.XtraEditors.LabelControl lblDisplayDecimalPlace;
        private DevExpress.XtraEditors.LabelControl lblDisplayDigit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lblUnitColumn;
        private DevExpress.XtraEditors.LabelControl lblMultiplyFactorColumn;
        private DevExpress.XtraEditors.LabelControl lblEnergyDemandScaleColumn;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl lblDigitColumn;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl lblDecimalPlaceColumn;
        private DevExpress.XtraEditors.LabelControl lblImportantNote;
    }
}
