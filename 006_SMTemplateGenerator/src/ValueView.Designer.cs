namespace SMTemplateGenerator
{
    partial class ValueView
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblValueInfo = new DevExpress.XtraEditors.LabelControl();
            this.lkuDataType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblOctetStringType = new DevExpress.XtraEditors.LabelControl();
            this.lblDataLength = new DevExpress.XtraEditors.LabelControl();
            this.lblDataType = new DevExpress.XtraEditors.LabelControl();
            this.txbOctetStringType = new DevExpress.XtraEditors.TextEdit();
            this.txbDataLength = new DevExpress.XtraEditors.TextEdit();
            this.dgcValueList = new DevExpress.XtraGrid.GridControl();
            this.dgvValueList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_composite_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_composite_length = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_composite_octet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_composite_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnViewValue = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlValueInfo2 = new DevExpress.XtraEditors.PanelControl();
            this.btnGenerateCompositeValue = new DevExpress.XtraEditors.SimpleButton();
            this.pnlValueInfo1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lkuDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbOctetStringType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbDataLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcValueList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValueList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValueInfo2)).BeginInit();
            this.pnlValueInfo2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValueInfo1)).BeginInit();
            this.pnlValueInfo1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblValueInfo
            // 
            this.lblValueInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValueInfo.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.lblValueInfo.Location = new System.Drawing.Point(3, 6);
            this.lblValueInfo.Name = "lblValueInfo";
            this.lblValueInfo.Size = new System.Drawing.Size(31, 13);
            this.lblValueInfo.TabIndex = 3;
            this.lblValueInfo.Text = "Value";
            // 
            // lkuDataType
            // 
            this.lkuDataType.Location = new System.Drawing.Point(101, 4);
            this.lkuDataType.Name = "lkuDataType";
            this.lkuDataType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lkuDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkuDataType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("datatype_description", "Description"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("datatype_tag", 5, "Tag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("datatype_length_byte", "Name3", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("datatype_octetstringtype", "Name4", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lkuDataType.Size = new System.Drawing.Size(145, 22);
            this.lkuDataType.TabIndex = 2;
            // 
            // lblOctetStringType
            // 
            this.lblOctetStringType.Location = new System.Drawing.Point(7, 57);
            this.lblOctetStringType.Name = "lblOctetStringType";
            this.lblOctetStringType.Size = new System.Drawing.Size(86, 13);
            this.lblOctetStringType.TabIndex = 1;
            this.lblOctetStringType.Text = "Octet-String Type";
            // 
            // lblDataLength
            // 
            this.lblDataLength.Location = new System.Drawing.Point(34, 31);
            this.lblDataLength.Name = "lblDataLength";
            this.lblDataLength.Size = new System.Drawing.Size(59, 13);
            this.lblDataLength.TabIndex = 1;
            this.lblDataLength.Text = "Data Length";
            // 
            // lblDataType
            // 
            this.lblDataType.Location = new System.Drawing.Point(46, 5);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(47, 13);
            this.lblDataType.TabIndex = 1;
            this.lblDataType.Text = "DataType";
            // 
            // txbOctetStringType
            // 
            this.txbOctetStringType.Location = new System.Drawing.Point(101, 56);
            this.txbOctetStringType.Name = "txbOctetStringType";
            this.txbOctetStringType.Properties.Appearance.Options.UseTextOptions = true;
            this.txbOctetStringType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txbOctetStringType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txbOctetStringType.Size = new System.Drawing.Size(145, 22);
            this.txbOctetStringType.TabIndex = 0;
            // 
            // txbDataLength
            // 
            this.txbDataLength.Location = new System.Drawing.Point(101, 30);
            this.txbDataLength.Name = "txbDataLength";
            this.txbDataLength.Properties.Appearance.Options.UseTextOptions = true;
            this.txbDataLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txbDataLength.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txbDataLength.Size = new System.Drawing.Size(145, 22);
            this.txbDataLength.TabIndex = 0;
            // 
            // dgcValueList
            // 
            this.dgcValueList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcValueList.Location = new System.Drawing.Point(0, 109);
            this.dgcValueList.MainView = this.dgvValueList;
            this.dgcValueList.Name = "dgcValueList";
            this.dgcValueList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnViewValue});
            this.dgcValueList.Size = new System.Drawing.Size(449, 132);
            this.dgcValueList.TabIndex = 4;
            this.dgcValueList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvValueList});
            // 
            // dgvValueList
            // 
            this.dgvValueList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number,
            this.col_composite_type,
            this.col_composite_length,
            this.col_composite_octet,
            this.col_composite_value});
            this.dgvValueList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvValueList.GridControl = this.dgcValueList;
            this.dgvValueList.Name = "dgvValueList";
            this.dgvValueList.OptionsCustomization.AllowColumnMoving = false;
            this.dgvValueList.OptionsFind.ShowClearButton = false;
            this.dgvValueList.OptionsFind.ShowCloseButton = false;
            this.dgvValueList.OptionsFind.ShowFindButton = false;
            this.dgvValueList.OptionsMenu.EnableColumnMenu = false;
            this.dgvValueList.OptionsMenu.EnableFooterMenu = false;
            this.dgvValueList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvValueList.OptionsView.ShowGroupPanel = false;
            // 
            // col_number
            // 
            this.col_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.Caption = "No.";
            this.col_number.FieldName = "number";
            this.col_number.MaxWidth = 35;
            this.col_number.MinWidth = 35;
            this.col_number.Name = "col_number";
            this.col_number.OptionsColumn.AllowEdit = false;
            this.col_number.OptionsColumn.ReadOnly = true;
            this.col_number.Visible = true;
            this.col_number.VisibleIndex = 0;
            this.col_number.Width = 35;
            // 
            // col_composite_type
            // 
            this.col_composite_type.AppearanceHeader.Options.UseTextOptions = true;
            this.col_composite_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_composite_type.Caption = "Data Type";
            this.col_composite_type.FieldName = "composite_type";
            this.col_composite_type.MinWidth = 120;
            this.col_composite_type.Name = "col_composite_type";
            this.col_composite_type.OptionsColumn.AllowEdit = false;
            this.col_composite_type.OptionsColumn.ReadOnly = true;
            this.col_composite_type.Visible = true;
            this.col_composite_type.VisibleIndex = 1;
            this.col_composite_type.Width = 120;
            // 
            // col_composite_length
            // 
            this.col_composite_length.AppearanceCell.Options.UseTextOptions = true;
            this.col_composite_length.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_composite_length.AppearanceHeader.Options.UseTextOptions = true;
            this.col_composite_length.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_composite_length.Caption = "Data Length";
            this.col_composite_length.FieldName = "composite_length";
            this.col_composite_length.MaxWidth = 70;
            this.col_composite_length.MinWidth = 70;
            this.col_composite_length.Name = "col_composite_length";
            this.col_composite_length.OptionsColumn.AllowEdit = false;
            this.col_composite_length.OptionsColumn.ReadOnly = true;
            this.col_composite_length.Visible = true;
            this.col_composite_length.VisibleIndex = 2;
            this.col_composite_length.Width = 70;
            // 
            // col_composite_octet
            // 
            this.col_composite_octet.AppearanceCell.Options.UseTextOptions = true;
            this.col_composite_octet.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_composite_octet.AppearanceHeader.Options.UseTextOptions = true;
            this.col_composite_octet.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_composite_octet.Caption = "Octet-String Type";
            this.col_composite_octet.FieldName = "composite_octet";
            this.col_composite_octet.MaxWidth = 95;
            this.col_composite_octet.MinWidth = 95;
            this.col_composite_octet.Name = "col_composite_octet";
            this.col_composite_octet.OptionsColumn.AllowEdit = false;
            this.col_composite_octet.OptionsColumn.ReadOnly = true;
            this.col_composite_octet.Visible = true;
            this.col_composite_octet.VisibleIndex = 3;
            this.col_composite_octet.Width = 95;
            // 
            // col_composite_value
            // 
            this.col_composite_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_composite_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_composite_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_composite_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_composite_value.Caption = "Composite Value";
            this.col_composite_value.ColumnEdit = this.btnViewValue;
            this.col_composite_value.FieldName = "composite_value";
            this.col_composite_value.MaxWidth = 90;
            this.col_composite_value.MinWidth = 90;
            this.col_composite_value.Name = "col_composite_value";
            this.col_composite_value.OptionsFilter.AllowAutoFilter = false;
            this.col_composite_value.OptionsFilter.AllowFilter = false;
            this.col_composite_value.Visible = true;
            this.col_composite_value.VisibleIndex = 4;
            this.col_composite_value.Width = 90;
            // 
            // btnViewValue
            // 
            this.btnViewValue.AllowMouseWheel = false;
            this.btnViewValue.AutoHeight = false;
            this.btnViewValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnViewValue.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnViewValue.Name = "btnViewValue";
            this.btnViewValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnViewValue.Click += new System.EventHandler(this.btnViewValue_Click);
            // 
            // pnlValueInfo2
            // 
            this.pnlValueInfo2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlValueInfo2.Controls.Add(this.btnGenerateCompositeValue);
            this.pnlValueInfo2.Controls.Add(this.lblDataType);
            this.pnlValueInfo2.Controls.Add(this.txbDataLength);
            this.pnlValueInfo2.Controls.Add(this.lkuDataType);
            this.pnlValueInfo2.Controls.Add(this.txbOctetStringType);
            this.pnlValueInfo2.Controls.Add(this.lblOctetStringType);
            this.pnlValueInfo2.Controls.Add(this.lblDataLength);
            this.pnlValueInfo2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlValueInfo2.Location = new System.Drawing.Point(0, 25);
            this.pnlValueInfo2.Name = "pnlValueInfo2";
            this.pnlValueInfo2.Size = new System.Drawing.Size(449, 84);
            this.pnlValueInfo2.TabIndex = 4;
            // 
            // btnGenerateCompositeValue
            // 
            this.btnGenerateCompositeValue.Appearance.Options.UseTextOptions = true;
            this.btnGenerateCompositeValue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGenerateCompositeValue.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGenerateCompositeValue.Location = new System.Drawing.Point(252, 5);
            this.btnGenerateCompositeValue.Name = "btnGenerateCompositeValue";
            this.btnGenerateCompositeValue.Size = new System.Drawing.Size(102, 47);
            this.btnGenerateCompositeValue.TabIndex = 3;
            this.btnGenerateCompositeValue.Text = "Generate/Clear Composite Value";
            this.btnGenerateCompositeValue.Click += new System.EventHandler(this.btnGenerateCompositeValue_Click);
            // 
            // pnlValueInfo1
            // 
            this.pnlValueInfo1.Appearance.BackColor = System.Drawing.SystemColors.WindowText;
            this.pnlValueInfo1.Appearance.Options.UseBackColor = true;
            this.pnlValueInfo1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlValueInfo1.Controls.Add(this.lblValueInfo);
            this.pnlValueInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlValueInfo1.Location = new System.Drawing.Point(0, 0);
            this.pnlValueInfo1.Name = "pnlValueInfo1";
            this.pnlValueInfo1.Size = new System.Drawing.Size(449, 25);
            this.pnlValueInfo1.TabIndex = 5;
            // 
            // ValueView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 241);
            this.Controls.Add(this.dgcValueList);
            this.Controls.Add(this.pnlValueInfo2);
            this.Controls.Add(this.pnlValueInfo1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(465, 275);
            this.Name = "ValueView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Value";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ValueView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.lkuDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbOctetStringType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbDataLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcValueList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValueList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValueInfo2)).EndInit();
            this.pnlValueInfo2.ResumeLayout(false);
            this.pnlValueInfo2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValueInfo1)).EndInit();
            this.pnlValueInfo1.ResumeLayout(false);
            this.pnlValueInfo1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcValueList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvValueList;
        private DevExpress.XtraGrid.Columns.GridColumn col_composite_value;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnViewValue;
        private DevExpress.XtraEditors.LookUpEdit lkuDataType;
        private DevExpress.XtraEditors.LabelControl lblOctetStringType;
        private DevExpress.XtraEditors.LabelControl lblDataLength;
        private DevExpress.XtraEditors.LabelControl lblDataType;
        private DevExpress.XtraEditors.TextEdit txbOctetStringType;
        private DevExpress.XtraEditors.TextEdit txbDataLength;
        private DevExpress.XtraGrid.Columns.GridColumn col_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_composite_type;
        private DevExpress.XtraGrid.Columns.GridColumn col_composite_length;
        private DevExpress.XtraGrid.Columns.GridColumn col_composite_octet;
        private DevExpress.XtraEditors.LabelControl lblValueInfo;
        private DevExpress.XtraEditors.PanelControl pnlValueInfo2;
        private DevExpress.XtraEditors.PanelControl pnlValueInfo1;
        private DevExpress.XtraEditors.SimpleButton btnGenerateCompositeValue;
    }
}
