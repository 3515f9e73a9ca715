namespace UX_EvaluationPro.MeterSettingSC
{
	partial class SC2146_SecuritySetting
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
			this.grpGeneral = new System.Windows.Forms.GroupBox();
			this.dgcSecuritySetting = new DevExpress.XtraGrid.GridControl();
			this.dgvSecuritySetting = new DevExpress.XtraGrid.Views.Grid.GridView();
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
			this.col_accessln4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_min_value = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_max_value = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlSecurityHeader = new DevExpress.XtraEditors.PanelControl();
			this.chkEnabledSecurity = new DevExpress.XtraEditors.CheckEdit();
			this.grpGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgcSecuritySetting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSecuritySetting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txbValueEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlSecurityHeader)).BeginInit();
			this.pnlSecurityHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkEnabledSecurity.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// grpGeneral
			// 
			this.grpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grpGeneral.Controls.Add(this.dgcSecuritySetting);
			this.grpGeneral.Location = new System.Drawing.Point(5, 35);
			this.grpGeneral.Name = "grpGeneral";
			this.grpGeneral.Padding = new System.Windows.Forms.Padding(5);
			this.grpGeneral.Size = new System.Drawing.Size(1051, 509);
			this.grpGeneral.TabIndex = 2;
			this.grpGeneral.TabStop = false;
			// 
			// dgcSecuritySetting
			// 
			this.dgcSecuritySetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgcSecuritySetting.Location = new System.Drawing.Point(8, 14);
			this.dgcSecuritySetting.MainView = this.dgvSecuritySetting;
			this.dgcSecuritySetting.Name = "dgcSecuritySetting";
			this.dgcSecuritySetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txbValueEditor,
            this.chkItemEnabled});
			this.dgcSecuritySetting.Size = new System.Drawing.Size(1035, 487);
			this.dgcSecuritySetting.TabIndex = 1;
			this.dgcSecuritySetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSecuritySetting});
			// 
			// dgvSecuritySetting
			// 
			this.dgvSecuritySetting.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
			this.dgvSecuritySetting.Appearance.Empty.Options.UseBackColor = true;
			this.dgvSecuritySetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
			this.dgvSecuritySetting.GridControl = this.dgcSecuritySetting;
			this.dgvSecuritySetting.Name = "dgvSecuritySetting";
			this.dgvSecuritySetting.OptionsCustomization.AllowColumnMoving = false;
			this.dgvSecuritySetting.OptionsCustomization.AllowFilter = false;
			this.dgvSecuritySetting.OptionsFilter.AllowColumnMRUFilterList = false;
			this.dgvSecuritySetting.OptionsFilter.AllowFilterEditor = false;
			this.dgvSecuritySetting.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.dgvSecuritySetting.OptionsFilter.AllowMRUFilterList = false;
			this.dgvSecuritySetting.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
			this.dgvSecuritySetting.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
			this.dgvSecuritySetting.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
			this.dgvSecuritySetting.OptionsFind.AllowFindPanel = false;
			this.dgvSecuritySetting.OptionsMenu.EnableColumnMenu = false;
			this.dgvSecuritySetting.OptionsMenu.EnableFooterMenu = false;
			this.dgvSecuritySetting.OptionsSelection.MultiSelect = true;
			this.dgvSecuritySetting.OptionsView.ColumnAutoWidth = false;
			this.dgvSecuritySetting.OptionsView.ShowGroupPanel = false;
			this.dgvSecuritySetting.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvSecuritySetting_CustomDrawCell);
			this.dgvSecuritySetting.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvSecuritySetting_SelectionChanged);
			this.dgvSecuritySetting.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvSecuritySetting_ShowingEditor);
			this.dgvSecuritySetting.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvSecuritySetting_ValidatingEditor);
			// 
			// col_enabled
			// 
			this.col_enabled.AppearanceCell.Options.UseTextOptions = true;
			this.col_enabled.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
			this.txbValueEditor.MaxLength = 20;
			this.txbValueEditor.Name = "txbValueEditor";
			this.txbValueEditor.EditValueChanged += new System.EventHandler(this.txbValueEditor_EditValueChanged);
			this.txbValueEditor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbValueEditor_KeyPress);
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
			// pnlSecurityHeader
			// 
			this.pnlSecurityHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlSecurityHeader.Controls.Add(this.chkEnabledSecurity);
			this.pnlSecurityHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSecurityHeader.Location = new System.Drawing.Point(5, 5);
			this.pnlSecurityHeader.Name = "pnlSecurityHeader";
			this.pnlSecurityHeader.Size = new System.Drawing.Size(1051, 30);
			this.pnlSecurityHeader.TabIndex = 8;
			// 
			// chkEnabledSecurity
			// 
			this.chkEnabledSecurity.Location = new System.Drawing.Point(-2, 5);
			this.chkEnabledSecurity.Name = "chkEnabledSecurity";
			this.chkEnabledSecurity.Properties.AutoHeight = false;
			this.chkEnabledSecurity.Properties.Caption = "Read / Program Security";
			this.chkEnabledSecurity.Size = new System.Drawing.Size(172, 19);
			this.chkEnabledSecurity.TabIndex = 0;
			this.chkEnabledSecurity.CheckedChanged += new System.EventHandler(this.chkEnabledSecurity_CheckedChanged);
			// 
			// SC2146_SecuritySetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlSecurityHeader);
			this.Controls.Add(this.grpGeneral);
			this.MinimumSize = new System.Drawing.Size(1000, 462);
			this.Name = "SC2146_SecuritySetting";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Size = new System.Drawing.Size(1061, 549);
			this.grpGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgcSecuritySetting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSecuritySetting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txbValueEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlSecurityHeader)).EndInit();
			this.pnlSecurityHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkEnabledSecurity.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox grpGeneral;
		private DevExpress.XtraGrid.GridControl dgcSecuritySetting;
		private DevExpress.XtraGrid.Views.Grid.GridView dgvSecuritySetting;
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
		private DevExpress.XtraEditors.PanelControl pnlSecurityHeader;
		private DevExpress.XtraEditors.CheckEdit chkEnabledSecurity;
		private DevExpress.XtraGrid.Columns.GridColumn col_accessln4;
	}
}
