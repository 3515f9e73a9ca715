using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SMTemplateGenerator
{
    partial class MethodView
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl lblItemInfo;
        private GridControl dgcMethodList;
        private GridView dgvMethodList;
        private GridColumn col_Method_index;
        private GridColumn col_remark;
        private PanelControl pnlMethodInfo;
        private GridColumn col_access_ln1;
        private GridColumn col_access_ln2;
        private GridColumn col_access_ln3;
        private GridColumn col_access_ln4;
        private GridColumn col_value;
        private RepositoryItemButtonEdit btnMethodValue;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.lblItemInfo = new LabelControl();
            this.dgcMethodList = new GridControl();
            this.dgvMethodList = new GridView();
            this.col_Method_index = new GridColumn();
            this.col_remark = new GridColumn();
            this.col_access_ln1 = new GridColumn();
            this.col_access_ln2 = new GridColumn();
            this.col_access_ln3 = new GridColumn();
            this.col_access_ln4 = new GridColumn();
            this.col_value = new GridColumn();
            this.btnMethodValue = new RepositoryItemButtonEdit();
            this.pnlMethodInfo = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMethodList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMethodList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMethodValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMethodInfo)).BeginInit();
            this.pnlMethodInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblItemInfo
            // 
            this.lblItemInfo.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblItemInfo.Appearance.ForeColor = SystemColors.Window;
            this.lblItemInfo.Location = new Point(3, 6);
            this.lblItemInfo.Name = "lblItemInfo";
            this.lblItemInfo.Size = new Size(43, 13);
            this.lblItemInfo.TabIndex = 1;
            this.lblItemInfo.Text = "Method";
            // 
            // dgcMethodList
            // 
            this.dgcMethodList.Dock = DockStyle.Fill;
            this.dgcMethodList.Location = new Point(0, 25);
            this.dgcMethodList.MainView = this.dgvMethodList;
            this.dgcMethodList.Name = "dgcMethodList";
            this.dgcMethodList.RepositoryItems.AddRange(new RepositoryItem[] {
            this.btnMethodValue});
            this.dgcMethodList.Size = new Size(534, 271);
            this.dgcMethodList.TabIndex = 3;
            this.dgcMethodList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMethodList});
            // 
            // dgvMethodList
            // 
            this.dgvMethodList.Columns.AddRange(new GridColumn[] {
            this.col_Method_index,
            this.col_remark,
            this.col_access_ln1,
            this.col_access_ln2,
            this.col_access_ln3,
            this.col_access_ln4,
            this.col_value});
            this.dgvMethodList.FocusRectStyle = DrawFocusRectStyle.None;
            this.dgvMethodList.GridControl = this.dgcMethodList;
            this.dgvMethodList.Name = "dgvMethodList";
            this.dgvMethodList.OptionsCustomization.AllowColumnMoving = false;
            this.dgvMethodList.OptionsFind.ShowClearButton = false;
            this.dgvMethodList.OptionsFind.ShowCloseButton = false;
            this.dgvMethodList.OptionsFind.ShowFindButton = false;
            this.dgvMethodList.OptionsMenu.EnableColumnMenu = false;
            this.dgvMethodList.OptionsMenu.EnableFooterMenu = false;
            this.dgvMethodList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMethodList.OptionsView.ShowGroupPanel = false;
            this.dgvMethodList.DoubleClick += new System.EventHandler(this.dgvMethodList_DoubleClick);
            // 
            // col_Method_index
            // 
            this.col_Method_index.AppearanceCell.Options.UseTextOptions = true;
            this.col_Method_index.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Method_index.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Method_index.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Method_index.Caption = "Index";
            this.col_Method_index.FieldName = "index";
            this.col_Method_index.MaxWidth = 40;
            this.col_Method_index.MinWidth = 40;
            this.col_Method_index.Name = "col_Method_index";
            this.col_Method_index.OptionsColumn.AllowEdit = false;
            this.col_Method_index.OptionsColumn.ReadOnly = true;
            this.col_Method_index.Visible = true;
            this.col_Method_index.VisibleIndex = 0;
            this.col_Method_index.Width = 40;
            // 
            // col_remark
            // 
            this.col_remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_remark.Caption = "Remark";
            this.col_remark.FieldName = "remark";
            this.col_remark.Name = "col_remark";
            this.col_remark.Visible = true;
            this.col_remark.VisibleIndex = 1;
            this.col_remark.Width = 207;
            // 
            // col_access_ln1
            // 
            this.col_access_ln1.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.col_access_ln1.AppearanceCell.Options.UseFont = true;
            this.col_access_ln1.AppearanceCell.Options.UseTextOptions = true;
            this.col_access_ln1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_access_ln1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_access_ln1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_access_ln1.Caption = "LN1";
            this.col_access_ln1.FieldName = "access_ln1";
            this.col_access_ln1.MaxWidth = 45;
            this.col_access_ln1.MinWidth = 45;
            this.col_access_ln1.Name = "col_access_ln1";
            this.col_access_ln1.OptionsColumn.AllowEdit = false;
            this.col_access_ln1.OptionsColumn.ReadOnly = true;
            this.col_access_ln1.Visible = true;
            this.col_access_ln1.VisibleIndex = 2;
            this.col_access_ln1.Width = 45;
            // 
            // col_access_ln2
            // 
            this.col_access_ln2.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.col_access_ln2.AppearanceCell.Options.UseFont = true;
            this.col_access_ln2.AppearanceCell.Options.UseTextOptions = true;
            this.col_access_ln2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_access_ln2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_access_ln2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_access_ln2.Caption = "LN2";
            this.col_access_ln2.FieldName = "access_ln2";
            this.col_access_ln2.MaxWidth = 45;
            this.col_access_ln2.MinWidth = 45;
            this.col_access_ln2.Name = "col_access_ln2";
            this.col_access_ln2.OptionsColumn.AllowEdit = false;
            this.col_access_ln2.OptionsColumn.ReadOnly = true;
            this.col_access_ln2.Visible = true;
            this.col_access_ln2.VisibleIndex = 3;
            this.col_access_ln2.Width = 45;
            // 
            // col_access_ln3
            // 
            this.col_access_ln3.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.col_access_ln3.AppearanceCell.Options.UseFont = true;
            this.col_access_ln3.AppearanceCell.Options.UseTextOptions = true;
            this.col_access_ln3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_access_ln3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_access_ln3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_access_ln3.Caption = "LN3";
            this.col_access_ln3.FieldName = "access_ln3";
            this.col_access_ln3.MaxWidth = 45;
            this.col_access_ln3.MinWidth = 45;
            this.col_access_ln3.Name = "col_access_ln3";
            this.col_access_ln3.OptionsColumn.AllowEdit = false;
            this.col_access_ln3.OptionsColumn.ReadOnly = true;
            this.col_access_ln3.Visible = true;
            this.col_access_ln3.VisibleIndex = 4;
            this.col_access_ln3.Width = 45;
            // 
            // col_access_ln4
            // 
            this.col_access_ln4.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.col_access_ln4.AppearanceCell.Options.UseFont = true;
            this.col_access_ln4.AppearanceCell.Options.UseTextOptions = true;
            this.col_access_ln4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_access_ln4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_access_ln4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_access_ln4.Caption = "LN4";
            this.col_access_ln4.FieldName = "access_ln4";
            this.col_access_ln4.MaxWidth = 45;
            this.col_access_ln4.MinWidth = 45;
            this.col_access_ln4.Name = "col_access_ln4";
            this.col_access_ln4.OptionsColumn.AllowEdit = false;
            this.col_access_ln4.OptionsColumn.ReadOnly = true;
            this.col_access_ln4.Visible = true;
            this.col_access_ln4.VisibleIndex = 5;
            this.col_access_ln4.Width = 45;
            // 
            // col_value
            // 
            this.col_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_value.Caption = "Value";
            this.col_value.ColumnEdit = this.btnMethodValue;
            this.col_value.FieldName = "value";
            this.col_value.Name = "col_value";
            this.col_value.Visible = true;
            this.col_value.VisibleIndex = 6;
            // 
            // btnMethodValue
            // 
            this.btnMethodValue.AccessibleDescription = "";
            this.btnMethodValue.AccessibleName = "";
            this.btnMethodValue.AllowMouseWheel = false;
            this.btnMethodValue.AutoHeight = false;
            this.btnMethodValue.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "View", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnMethodValue.ButtonsStyle = BorderStyles.HotFlat;
            this.btnMethodValue.Name = "btnMethodValue";
            this.btnMethodValue.NullText = "View";
            this.btnMethodValue.NullValuePrompt = "View";
            this.btnMethodValue.NullValuePromptShowForEmptyValue = true;
            this.btnMethodValue.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.btnMethodValue.Click += new System.EventHandler(this.btnMethodValue_Click);
            // 
            // pnlMethodInfo
            // 
            this.pnlMethodInfo.Appearance.BackColor = SystemColors.WindowText;
            this.pnlMethodInfo.Appearance.Options.UseBackColor = true;
            this.pnlMethodInfo.BorderStyle = BorderStyles.NoBorder;
            this.pnlMethodInfo.Controls.Add(this.lblItemInfo);
            this.pnlMethodInfo.Dock = DockStyle.Top;
            this.pnlMethodInfo.Location = new Point(0, 0);
            this.pnlMethodInfo.Name = "pnlMethodInfo";
            this.pnlMethodInfo.Size = new Size(534, 25);
            this.pnlMethodInfo.TabIndex = 4;
            // 
            // MethodView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(534, 296);
            this.Controls.Add(this.dgcMethodList);
            this.Controls.Add(this.pnlMethodInfo);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new Size(550, 330);
            this.Name = "MethodView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Method";
            this.FormClosing += new FormClosingEventHandler(this.MethodView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgcMethodList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMethodList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMethodValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMethodInfo)).EndInit();
            this.pnlMethodInfo.ResumeLayout(false);
            this.pnlMethodInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
