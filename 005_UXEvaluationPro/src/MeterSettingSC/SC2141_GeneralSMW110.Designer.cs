namespace UX_EvaluationPro.MeterSettingSC
{
    partial class SC2141_GeneralSMW110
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
            this.chkItemEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.txbValueEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pnlGeneralHeader = new DevExpress.XtraEditors.PanelControl();
            this.chkEnabledGeneral = new DevExpress.XtraEditors.CheckEdit();
            this.dgcGeneralSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvGeneralSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_enabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditItemEnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_regex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_min_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_max_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSetDateTime = new DevExpress.XtraEditors.CheckEdit();
            this.pnlSetDateTime = new System.Windows.Forms.Panel();
            this.lbldicistionRange = new DevExpress.XtraEditors.LabelControl();
            this.tpkManual = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dpkManual = new DevExpress.XtraEditors.DateEdit();
            this.lblDecistiontimeValue = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxMinute = new DevExpress.XtraEditors.TextEdit();
            this.rdoManualSetDateTime = new System.Windows.Forms.RadioButton();
            this.txtMinMinute = new DevExpress.XtraEditors.TextEdit();
            this.rdoSyncMeterDateTime = new System.Windows.Forms.RadioButton();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.grpAutoSyncTime = new System.Windows.Forms.GroupBox();
            this.pnlSetMeterDateTime = new System.Windows.Forms.Panel();
            this.lblTipsMultiSelect = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGeneralHeader)).BeginInit();
            this.pnlGeneralHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledGeneral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcGeneralSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneralSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditItemEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetDateTime.Properties)).BeginInit();
            this.pnlSetDateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpkManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinMinute.Properties)).BeginInit();
            this.grpAutoSyncTime.SuspendLayout();
            this.pnlSetMeterDateTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkItemEnabled
            // 
            this.chkItemEnabled.AutoHeight = false;
            this.chkItemEnabled.Caption = "";
            this.chkItemEnabled.Name = "chkItemEnabled";
            // 
            // txbValueEditor
            // 
            this.txbValueEditor.AutoHeight = false;
            this.txbValueEditor.Name = "txbValueEditor";
            // 
            // pnlGeneralHeader
            // 
            this.pnlGeneralHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGeneralHeader.Controls.Add(this.chkEnabledGeneral);
            this.pnlGeneralHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGeneralHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlGeneralHeader.Name = "pnlGeneralHeader";
            this.pnlGeneralHeader.Size = new System.Drawing.Size(1051, 30);
            this.pnlGeneralHeader.TabIndex = 6;
            // 
            // chkEnabledGeneral
            // 
            this.chkEnabledGeneral.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledGeneral.Name = "chkEnabledGeneral";
            this.chkEnabledGeneral.Properties.AutoHeight = false;
            this.chkEnabledGeneral.Properties.Caption = "Read / Program General";
            this.chkEnabledGeneral.Size = new System.Drawing.Size(151, 19);
            this.chkEnabledGeneral.TabIndex = 0;
            this.chkEnabledGeneral.CheckedChanged += new System.EventHandler(this.chkEnabledGeneral_CheckedChanged);
            // 
            // dgcGeneralSetting
            // 
            this.dgcGeneralSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcGeneralSetting.Location = new System.Drawing.Point(10, 54);
            this.dgcGeneralSetting.MainView = this.dgvGeneralSetting;
            this.dgcGeneralSetting.Name = "dgcGeneralSetting";
            this.dgcGeneralSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditItemEnable,
            this.repositoryItemTextEditValue});
            this.dgcGeneralSetting.Size = new System.Drawing.Size(1041, 368);
            this.dgcGeneralSetting.TabIndex = 1;
            this.dgcGeneralSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGeneralSetting});
            // 
            // dgvGeneralSetting
            // 
            this.dgvGeneralSetting.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvGeneralSetting.Appearance.Empty.Options.UseBackColor = true;
            this.dgvGeneralSetting.ChildGridLevelName = "\"\"";
            this.dgvGeneralSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.col_accessln4,
            this.col_min_value,
            this.col_max_value});
            this.dgvGeneralSetting.GridControl = this.dgcGeneralSetting;
            this.dgvGeneralSetting.Name = "dgvGeneralSetting";
            this.dgvGeneralSetting.OptionsCustomization.AllowColumnMoving = false;
            this.dgvGeneralSetting.OptionsCustomization.AllowFilter = false;
            this.dgvGeneralSetting.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvGeneralSetting.OptionsFilter.AllowFilterEditor = false;
            this.dgvGeneralSetting.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvGeneralSetting.OptionsFilter.AllowMRUFilterList = false;
            this.dgvGeneralSetting.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvGeneralSetting.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvGeneralSetting.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvGeneralSetting.OptionsFind.AllowFindPanel = false;
            this.dgvGeneralSetting.OptionsMenu.EnableColumnMenu = false;
            this.dgvGeneralSetting.OptionsMenu.EnableFooterMenu = false;
            this.dgvGeneralSetting.OptionsSelection.MultiSelect = true;
            this.dgvGeneralSetting.OptionsView.ColumnAutoWidth = false;
            this.dgvGeneralSetting.OptionsView.ShowGroupPanel = false;
            this.dgvGeneralSetting.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvGeneralSetting_CustomDrawCell);
            this.dgvGeneralSetting.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvGeneralSetting_SelectionChanged);
            this.dgvGeneralSetting.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvGeneralSetting_ShowingEditor);
            this.dgvGeneralSetting.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvGeneralSetting_ValidatingEditor);
            // 
            // col_enabled
            // 
            this.col_enabled.AppearanceCell.Options.UseTextOptions = true;
            this.col_enabled.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled.ColumnEdit = this.repositoryItemCheckEditItemEnable;
            this.col_enabled.FieldName = "enabled";
            this.col_enabled.MaxWidth = 30;
            this.col_enabled.MinWidth = 30;
            this.col_enabled.Name = "col_enabled";
            this.col_enabled.OptionsColumn.ShowCaption = false;
            this.col_enabled.Visible = true;
            this.col_enabled.VisibleIndex = 0;
            this.col_enabled.Width = 30;
            // 
            // repositoryItemCheckEditItemEnable
            // 
            this.repositoryItemCheckEditItemEnable.AutoHeight = false;
            this.repositoryItemCheckEditItemEnable.Caption = "Check";
            this.repositoryItemCheckEditItemEnable.Name = "repositoryItemCheckEditItemEnable";
            this.repositoryItemCheckEditItemEnable.CheckedChanged += new System.EventHandler(this.chkItemEnabled_CheckedChanged);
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
            this.col_value.ColumnEdit = this.repositoryItemTextEditValue;
            this.col_value.FieldName = "value";
            this.col_value.Name = "col_value";
            this.col_value.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_value.Visible = true;
            this.col_value.VisibleIndex = 4;
            this.col_value.Width = 150;
            // 
            // repositoryItemTextEditValue
            // 
            this.repositoryItemTextEditValue.AutoHeight = false;
            this.repositoryItemTextEditValue.Name = "repositoryItemTextEditValue";
            this.repositoryItemTextEditValue.EditValueChanged += new System.EventHandler(this.txbValueEditor_EditValueChanged);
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
            // col_accessln4
            // 
            this.col_accessln4.Caption = "LN4";
            this.col_accessln4.FieldName = "access_ln4";
            this.col_accessln4.Name = "col_accessln4";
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
            // chkSetDateTime
            // 
            this.chkSetDateTime.EditValue = true;
            this.chkSetDateTime.Location = new System.Drawing.Point(45, 16);
            this.chkSetDateTime.Name = "chkSetDateTime";
            this.chkSetDateTime.Properties.Caption = "Set Meter Date Time";
            this.chkSetDateTime.Size = new System.Drawing.Size(146, 19);
            this.chkSetDateTime.TabIndex = 0;
            this.chkSetDateTime.CheckedChanged += new System.EventHandler(this.chkSetDateTime_CheckedChanged);
            // 
            // pnlSetDateTime
            // 
            this.pnlSetDateTime.Controls.Add(this.lbldicistionRange);
            this.pnlSetDateTime.Controls.Add(this.tpkManual);
            this.pnlSetDateTime.Controls.Add(this.labelControl2);
            this.pnlSetDateTime.Controls.Add(this.dpkManual);
            this.pnlSetDateTime.Controls.Add(this.lblDecistiontimeValue);
            this.pnlSetDateTime.Controls.Add(this.txtMaxMinute);
            this.pnlSetDateTime.Controls.Add(this.rdoManualSetDateTime);
            this.pnlSetDateTime.Controls.Add(this.txtMinMinute);
            this.pnlSetDateTime.Controls.Add(this.rdoSyncMeterDateTime);
            this.pnlSetDateTime.Location = new System.Drawing.Point(62, 36);
            this.pnlSetDateTime.Name = "pnlSetDateTime";
            this.pnlSetDateTime.Size = new System.Drawing.Size(689, 49);
            this.pnlSetDateTime.TabIndex = 12;
            // 
            // lbldicistionRange
            // 
            this.lbldicistionRange.Location = new System.Drawing.Point(497, 5);
            this.lbldicistionRange.Name = "lbldicistionRange";
            this.lbldicistionRange.Size = new System.Drawing.Size(71, 13);
            this.lbldicistionRange.TabIndex = 11;
            this.lbldicistionRange.Text = "minute (0 - 99)";
            // 
            // tpkManual
            // 
            this.tpkManual.EditValue = new System.DateTime(2015, 1, 29, 12, 0, 0, 0);
            this.tpkManual.Location = new System.Drawing.Point(271, 26);
            this.tpkManual.Name = "tpkManual";
            this.tpkManual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tpkManual.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.tpkManual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tpkManual.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.tpkManual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tpkManual.Properties.Mask.EditMask = "HH:mm:ss";
            this.tpkManual.Size = new System.Drawing.Size(67, 20);
            this.tpkManual.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(431, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "-";
            // 
            // dpkManual
            // 
            this.dpkManual.EditValue = new System.DateTime(2021, 3, 1, 8, 54, 25, 0);
            this.dpkManual.Location = new System.Drawing.Point(184, 26);
            this.dpkManual.Name = "dpkManual";
            this.dpkManual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkManual.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkManual.Properties.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkManual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkManual.Properties.EditFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkManual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkManual.Properties.Mask.EditMask = "dd\'/\'MM\'/\'yyyy";
            this.dpkManual.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dpkManual.Size = new System.Drawing.Size(81, 20);
            this.dpkManual.TabIndex = 0;
            // 
            // lblDecistiontimeValue
            // 
            this.lblDecistiontimeValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDecistiontimeValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDecistiontimeValue.Location = new System.Drawing.Point(249, 4);
            this.lblDecistiontimeValue.Name = "lblDecistiontimeValue";
            this.lblDecistiontimeValue.Size = new System.Drawing.Size(120, 13);
            this.lblDecistiontimeValue.TabIndex = 3;
            this.lblDecistiontimeValue.Text = "Auto sync. decision time:";
            // 
            // txtMaxMinute
            // 
            this.txtMaxMinute.EditValue = "0";
            this.txtMaxMinute.Location = new System.Drawing.Point(441, 2);
            this.txtMaxMinute.Name = "txtMaxMinute";
            this.txtMaxMinute.Properties.Mask.EditMask = "[0-9]|[1-9][0-9]";
            this.txtMaxMinute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMaxMinute.Size = new System.Drawing.Size(47, 20);
            this.txtMaxMinute.TabIndex = 2;
            this.txtMaxMinute.Leave += new System.EventHandler(this.txtMaxMinute_Leave);
            // 
            // rdoManualSetDateTime
            // 
            this.rdoManualSetDateTime.AutoSize = true;
            this.rdoManualSetDateTime.Location = new System.Drawing.Point(3, 26);
            this.rdoManualSetDateTime.Name = "rdoManualSetDateTime";
            this.rdoManualSetDateTime.Size = new System.Drawing.Size(169, 17);
            this.rdoManualSetDateTime.TabIndex = 0;
            this.rdoManualSetDateTime.TabStop = true;
            this.rdoManualSetDateTime.Text = "Manual Date and Time Setting";
            this.rdoManualSetDateTime.UseVisualStyleBackColor = true;
            // 
            // txtMinMinute
            // 
            this.txtMinMinute.EditValue = "0";
            this.txtMinMinute.Location = new System.Drawing.Point(378, 2);
            this.txtMinMinute.Name = "txtMinMinute";
            this.txtMinMinute.Properties.Mask.EditMask = "[0-9]|[1-9][0-9]";
            this.txtMinMinute.Properties.Mask.IgnoreMaskBlank = false;
            this.txtMinMinute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMinMinute.Properties.Mask.ShowPlaceHolders = false;
            this.txtMinMinute.Size = new System.Drawing.Size(47, 20);
            this.txtMinMinute.TabIndex = 1;
            this.txtMinMinute.Leave += new System.EventHandler(this.txtMinMinute_Leave);
            // 
            // rdoSyncMeterDateTime
            // 
            this.rdoSyncMeterDateTime.AutoSize = true;
            this.rdoSyncMeterDateTime.Checked = true;
            this.rdoSyncMeterDateTime.Location = new System.Drawing.Point(2, 3);
            this.rdoSyncMeterDateTime.Name = "rdoSyncMeterDateTime";
            this.rdoSyncMeterDateTime.Size = new System.Drawing.Size(225, 17);
            this.rdoSyncMeterDateTime.TabIndex = 0;
            this.rdoSyncMeterDateTime.TabStop = true;
            this.rdoSyncMeterDateTime.Text = "Synchronize Meter Date and Time with PC";
            this.rdoSyncMeterDateTime.UseVisualStyleBackColor = true;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(5, 90);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(760, 13);
            this.lblNote.TabIndex = 13;
            this.lblNote.Text = "Note: Backward time changing must not be more than 1 interval time, Backward time" +
    " changing more than 1 interval time is allowed after clear load profile data.\r\n" +
    "";
            // 
            // grpAutoSyncTime
            // 
            this.grpAutoSyncTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAutoSyncTime.Controls.Add(this.lblNote);
            this.grpAutoSyncTime.Controls.Add(this.pnlSetDateTime);
            this.grpAutoSyncTime.Controls.Add(this.chkSetDateTime);
            this.grpAutoSyncTime.Location = new System.Drawing.Point(5, 1);
            this.grpAutoSyncTime.Name = "grpAutoSyncTime";
            this.grpAutoSyncTime.Padding = new System.Windows.Forms.Padding(0);
            this.grpAutoSyncTime.Size = new System.Drawing.Size(1041, 113);
            this.grpAutoSyncTime.TabIndex = 11;
            this.grpAutoSyncTime.TabStop = false;
            this.grpAutoSyncTime.Text = "Meter Date and Time Setting";
            this.grpAutoSyncTime.Visible = false;
            // 
            // pnlSetMeterDateTime
            // 
            this.pnlSetMeterDateTime.Controls.Add(this.grpAutoSyncTime);
            this.pnlSetMeterDateTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSetMeterDateTime.Location = new System.Drawing.Point(5, 427);
            this.pnlSetMeterDateTime.Name = "pnlSetMeterDateTime";
            this.pnlSetMeterDateTime.Size = new System.Drawing.Size(1051, 117);
            this.pnlSetMeterDateTime.TabIndex = 11;
            // 
            // lblTipsMultiSelect
            // 
            this.lblTipsMultiSelect.AutoSize = true;
            this.lblTipsMultiSelect.Location = new System.Drawing.Point(7, 38);
            this.lblTipsMultiSelect.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipsMultiSelect.Name = "lblTipsMultiSelect";
            this.lblTipsMultiSelect.Size = new System.Drawing.Size(375, 13);
            this.lblTipsMultiSelect.TabIndex = 12;
            this.lblTipsMultiSelect.Text = "Tips: For mult-selection, select row then hold Shift key and then select last row" +
    "";
            this.lblTipsMultiSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC2141_GeneralSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcGeneralSetting);
            this.Controls.Add(this.lblTipsMultiSelect);
            this.Controls.Add(this.pnlSetMeterDateTime);
            this.Controls.Add(this.pnlGeneralHeader);
            this.Name = "SC2141_GeneralSMW110";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1061, 549);
            ((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGeneralHeader)).EndInit();
            this.pnlGeneralHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledGeneral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcGeneralSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneralSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditItemEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetDateTime.Properties)).EndInit();
            this.pnlSetDateTime.ResumeLayout(false);
            this.pnlSetDateTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpkManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinMinute.Properties)).EndInit();
            this.grpAutoSyncTime.ResumeLayout(false);
            this.grpAutoSyncTime.PerformLayout();
            this.pnlSetMeterDateTime.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlGeneralHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledGeneral;
        private DevExpress.XtraGrid.GridControl dgcGeneralSetting;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvGeneralSetting;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled;
        private DevExpress.XtraGrid.Columns.GridColumn col_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_value;
        private DevExpress.XtraGrid.Columns.GridColumn col_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark;
        private DevExpress.XtraGrid.Columns.GridColumn col_regex;
        private DevExpress.XtraGrid.Columns.GridColumn col_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_ic;
        private DevExpress.XtraGrid.Columns.GridColumn col_accessln1;
        private DevExpress.XtraGrid.Columns.GridColumn col_accessln2;
        private DevExpress.XtraGrid.Columns.GridColumn col_accessln3;
        private DevExpress.XtraGrid.Columns.GridColumn col_accessln4;
        private DevExpress.XtraGrid.Columns.GridColumn col_min_value;
        private DevExpress.XtraGrid.Columns.GridColumn col_max_value;
        private System.Windows.Forms.GroupBox grpAutoSyncTime;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private System.Windows.Forms.Panel pnlSetDateTime;
        private DevExpress.XtraEditors.LabelControl lbldicistionRange;
        private DevExpress.XtraEditors.TimeEdit tpkManual;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dpkManual;
        private DevExpress.XtraEditors.LabelControl lblDecistiontimeValue;
        private DevExpress.XtraEditors.TextEdit txtMaxMinute;
        private System.Windows.Forms.RadioButton rdoManualSetDateTime;
        private DevExpress.XtraEditors.TextEdit txtMinMinute;
        private System.Windows.Forms.RadioButton rdoSyncMeterDateTime;
        private DevExpress.XtraEditors.CheckEdit chkSetDateTime;
        private System.Windows.Forms.Panel pnlSetMeterDateTime;
        private System.Windows.Forms.Label lblTipsMultiSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkItemEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txbValueEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditItemEnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditValue;
    }
}
