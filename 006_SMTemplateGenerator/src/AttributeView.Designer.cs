namespace SMTemplateGenerator
{
    partial class AttributeView
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblItemInfo = new DevExpress.XtraEditors.LabelControl();
            this.dgcAttributeList = new DevExpress.XtraGrid.GridControl();
            this.dgvAttributeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_attribute_index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_regex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_access_ln1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_access_ln2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_access_ln3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_access_ln4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnViewValue = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlAttributeInfo = new DevExpress.XtraEditors.PanelControl();
            this.col_min = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_max = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAttributeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAttributeInfo)).BeginInit();
            this.pnlAttributeInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblItemInfo
            // 
            this.lblItemInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemInfo.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.lblItemInfo.Location = new System.Drawing.Point(3, 6);
            this.lblItemInfo.Name = "lblItemInfo";
            this.lblItemInfo.Size = new System.Drawing.Size(52, 13);
            this.lblItemInfo.TabIndex = 1;
            this.lblItemInfo.Text = "Attribute";
            // 
            // dgcAttributeList
            // 
            this.dgcAttributeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcAttributeList.Location = new System.Drawing.Point(0, 25);
            this.dgcAttributeList.MainView = this.dgvAttributeList;
            this.dgcAttributeList.Name = "dgcAttributeList";
            this.dgcAttributeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnViewValue});
            this.dgcAttributeList.Size = new System.Drawing.Size(741, 271);
            this.dgcAttributeList.TabIndex = 3;
            this.dgcAttributeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAttributeList});
            // 
            // dgvAttributeList
            // 
            this.dgvAttributeList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_attribute_index,
            this.col_remark,
            this.col_regex,
            this.col_min,
            this.col_max,
            this.col_access_ln1,
            this.col_access_ln2,
            this.col_access_ln3,
            this.col_access_ln4,
            this.col_value});
            this.dgvAttributeList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvAttributeList.GridControl = this.dgcAttributeList;
            this.dgvAttributeList.Name = "dgvAttributeList";
            this.dgvAttributeList.OptionsCustomization.AllowColumnMoving = false;
            this.dgvAttributeList.OptionsFind.ShowClearButton = false;
            this.dgvAttributeList.OptionsFind.ShowCloseButton = false;
            this.dgvAttributeList.OptionsFind.ShowFindButton = false;
            this.dgvAttributeList.OptionsMenu.EnableColumnMenu = false;
            this.dgvAttributeList.OptionsMenu.EnableFooterMenu = false;
            this.dgvAttributeList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvAttributeList.OptionsView.ShowGroupPanel = false;
            this.dgvAttributeList.DoubleClick += new System.EventHandler(this.dgvAttributeList_DoubleClick);
            // 
            // col_attribute_index
            // 
            this.col_attribute_index.AppearanceCell.Options.UseTextOptions = true;
            this.col_attribute_index.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_attribute_index.AppearanceHeader.Options.UseTextOptions = true;
            this.col_attribute_index.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_attribute_index.Caption = "Index";
            this.col_attribute_index.FieldName = "index";
            this.col_attribute_index.MaxWidth = 40;
            this.col_attribute_index.MinWidth = 40;
            this.col_attribute_index.Name = "col_attribute_index";
            this.col_attribute_index.OptionsColumn.AllowEdit = false;
            this.col_attribute_index.OptionsColumn.ReadOnly = true;
            this.col_attribute_index.Visible = true;
            this.col_attribute_index.VisibleIndex = 0;
            this.col_attribute_index.Width = 40;
            // 
            // col_remark
            // 
            this.col_remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark.Caption = "Remark";
            this.col_remark.FieldName = "remark";
            this.col_remark.Name = "col_remark";
            this.col_remark.Visible = true;
            this.col_remark.VisibleIndex = 1;
            this.col_remark.Width = 207;
            // 
            // col_regex
            // 
            this.col_regex.AppearanceHeader.Options.UseTextOptions = true;
            this.col_regex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_regex.Caption = "Regular Expression";
            this.col_regex.FieldName = "regex";
            this.col_regex.Name = "col_regex";
            this.col_regex.Visible = true;
            this.col_regex.VisibleIndex = 2;
            this.col_regex.Width = 108;
            // 
            // col_access_ln1
            // 
            this.col_access_ln1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.col_access_ln1.AppearanceCell.Options.UseFont = true;
            this.col_access_ln1.AppearanceCell.Options.UseTextOptions = true;
            this.col_access_ln1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_access_ln1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_access_ln1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_access_ln1.Caption = "LN1";
            this.col_access_ln1.FieldName = "access_ln1";
            this.col_access_ln1.MaxWidth = 45;
            this.col_access_ln1.MinWidth = 45;
            this.col_access_ln1.Name = "col_access_ln1";
            this.col_access_ln1.OptionsColumn.AllowEdit = false;
            this.col_access_ln1.OptionsColumn.ReadOnly = true;
            this.col_access_ln1.Visible = true;
            this.col_access_ln1.VisibleIndex = 5;
            this.col_access_ln1.Width = 45;
            // 
            // col_access_ln2
            // 
            this.col_access_ln2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.col_access_ln2.AppearanceCell.Options.UseFont = true;
            this.col_access_ln2.AppearanceCell.Options.UseTextOptions = true;
            this.col_access_ln2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_access_ln2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_access_ln2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_access_ln2.Caption = "LN2";
            this.col_access_ln2.FieldName = "access_ln2";
            this.col_access_ln2.MaxWidth = 45;
            this.col_access_ln2.MinWidth = 45;
            this.col_access_ln2.Name = "col_access_ln2";
            this.col_access_ln2.OptionsColumn.AllowEdit = false;
            this.col_access_ln2.OptionsColumn.ReadOnly = true;
            this.col_access_ln2.Visible = true;
            this.col_access_ln2.VisibleIndex = 6;
            this.col_access_ln2.Width = 45;
            // 
            // col_access_ln3
            // 
            this.col_access_ln3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.col_access_ln3.AppearanceCell.Options.UseFont = true;
            this.col_access_ln3.AppearanceCell.Options.UseTextOptions = true;
            this.col_access_ln3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_access_ln3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_access_ln3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_access_ln3.Caption = "LN3";
            this.col_access_ln3.FieldName = "access_ln3";
            this.col_access_ln3.MaxWidth = 45;
            this.col_access_ln3.MinWidth = 45;
            this.col_access_ln3.Name = "col_access_ln3";
            this.col_access_ln3.OptionsColumn.AllowEdit = false;
            this.col_access_ln3.OptionsColumn.ReadOnly = true;
            this.col_access_ln3.Visible = true;
            this.col_access_ln3.VisibleIndex = 7;
            this.col_access_ln3.Width = 45;
            // 
            // col_access_ln4
            // 
            this.col_access_ln4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_access_ln4.AppearanceCell.Options.UseFont = true;
            this.col_access_ln4.AppearanceCell.Options.UseTextOptions = true;
            this.col_access_ln4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_access_ln4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_access_ln4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_access_ln4.Caption = "LN4";
            this.col_access_ln4.FieldName = "access_ln4";
            this.col_access_ln4.MaxWidth = 45;
            this.col_access_ln4.MinWidth = 45;
            this.col_access_ln4.Name = "col_access_ln4";
            this.col_access_ln4.OptionsColumn.AllowEdit = false;
            this.col_access_ln4.OptionsColumn.ReadOnly = true;
            this.col_access_ln4.Visible = true;
            this.col_access_ln4.VisibleIndex = 8;
            this.col_access_ln4.Width = 45;
            // 
            // col_value
            // 
            this.col_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value.Caption = "Value";
            this.col_value.ColumnEdit = this.btnViewValue;
            this.col_value.MaxWidth = 45;
            this.col_value.MinWidth = 45;
            this.col_value.Name = "col_value";
            this.col_value.OptionsFilter.AllowAutoFilter = false;
            this.col_value.OptionsFilter.AllowFilter = false;
            this.col_value.Visible = true;
            this.col_value.VisibleIndex = 9;
            this.col_value.Width = 45;
            // 
            // btnViewValue
            // 
            this.btnViewValue.AccessibleDescription = "View";
            this.btnViewValue.AccessibleName = "View";
            this.btnViewValue.AllowMouseWheel = false;
            this.btnViewValue.AutoHeight = false;
            this.btnViewValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnViewValue.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnViewValue.Name = "btnViewValue";
            this.btnViewValue.NullText = "View";
            this.btnViewValue.NullValuePrompt = "View";
            this.btnViewValue.NullValuePromptShowForEmptyValue = true;
            this.btnViewValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnViewValue.Click += new System.EventHandler(this.btnViewValue_Click);
            // 
            // pnlAttributeInfo
            // 
            this.pnlAttributeInfo.Appearance.BackColor = System.Drawing.SystemColors.WindowText;
            this.pnlAttributeInfo.Appearance.Options.UseBackColor = true;
            this.pnlAttributeInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAttributeInfo.Controls.Add(this.lblItemInfo);
            this.pnlAttributeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAttributeInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlAttributeInfo.Name = "pnlAttributeInfo";
            this.pnlAttributeInfo.Size = new System.Drawing.Size(741, 25);
            this.pnlAttributeInfo.TabIndex = 4;
            // 
            // col_min
            // 
            this.col_min.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_min.AppearanceCell.Options.UseFont = true;
            this.col_min.AppearanceCell.Options.UseTextOptions = true;
            this.col_min.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_min.AppearanceHeader.Options.UseTextOptions = true;
            this.col_min.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_min.Caption = "Min Value";
            this.col_min.FieldName = "min";
            this.col_min.Name = "col_min";
            this.col_min.Visible = true;
            this.col_min.VisibleIndex = 3;
            // 
            // col_max
            // 
            this.col_max.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_max.AppearanceCell.Options.UseFont = true;
            this.col_max.AppearanceCell.Options.UseTextOptions = true;
            this.col_max.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_max.AppearanceHeader.Options.UseTextOptions = true;
            this.col_max.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_max.Caption = "Max Value";
            this.col_max.FieldName = "max";
            this.col_max.Name = "col_max";
            this.col_max.Visible = true;
            this.col_max.VisibleIndex = 4;
            // 
            // AttributeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 296);
            this.Controls.Add(this.dgcAttributeList);
            this.Controls.Add(this.pnlAttributeInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(550, 330);
            this.Name = "AttributeView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Attribute";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AttributeView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgcAttributeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAttributeInfo)).EndInit();
            this.pnlAttributeInfo.ResumeLayout(false);
            this.pnlAttributeInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblItemInfo;
        private DevExpress.XtraGrid.GridControl dgcAttributeList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAttributeList;
        private DevExpress.XtraGrid.Columns.GridColumn col_attribute_index;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark;
        private DevExpress.XtraEditors.PanelControl pnlAttributeInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_regex;
        private DevExpress.XtraGrid.Columns.GridColumn col_access_ln1;
        private DevExpress.XtraGrid.Columns.GridColumn col_access_ln2;
        private DevExpress.XtraGrid.Columns.GridColumn col_access_ln3;
        private DevExpress.XtraGrid.Columns.GridColumn col_value;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnViewValue;
        private DevExpress.XtraGrid.Columns.GridColumn col_access_ln4;
        private DevExpress.XtraGrid.Columns.GridColumn col_min;
        private DevExpress.XtraGrid.Columns.GridColumn col_max;
    }
}
