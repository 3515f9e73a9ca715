namespace UX_EvaluationPro
{
    partial class SC5100_MFGResultNew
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
            this.lblMFGResult = new System.Windows.Forms.Label();
            this.lblFinalResult = new System.Windows.Forms.Label();
            this.dgcItemSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvItemSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OBIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Operation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Attribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ScriptID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timerCloseForm = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgcItemSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMFGResult
            // 
            this.lblMFGResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMFGResult.AutoSize = true;
            this.lblMFGResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 80F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMFGResult.Location = new System.Drawing.Point(843, 145);
            this.lblMFGResult.Name = "lblMFGResult";
            this.lblMFGResult.Size = new System.Drawing.Size(206, 120);
            this.lblMFGResult.TabIndex = 3;
            this.lblMFGResult.Text = "OK";
            // 
            // lblFinalResult
            // 
            this.lblFinalResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFinalResult.AutoSize = true;
            this.lblFinalResult.Location = new System.Drawing.Point(906, 116);
            this.lblFinalResult.Name = "lblFinalResult";
            this.lblFinalResult.Size = new System.Drawing.Size(66, 13);
            this.lblFinalResult.TabIndex = 2;
            this.lblFinalResult.Text = "MFG Result:";
            // 
            // dgcItemSetting
            // 
            this.dgcItemSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcItemSetting.Location = new System.Drawing.Point(12, 12);
            this.dgcItemSetting.MainView = this.dgvItemSetting;
            this.dgcItemSetting.Name = "dgcItemSetting";
            this.dgcItemSetting.Size = new System.Drawing.Size(825, 777);
            this.dgcItemSetting.TabIndex = 4;
            this.dgcItemSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvItemSetting});
            // 
            // dgvItemSetting
            // 
            this.dgvItemSetting.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvItemSetting.Appearance.Empty.Options.UseBackColor = true;
            this.dgvItemSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_No,
            this.col_Item,
            this.col_OBIS,
            this.col_MeterValue,
            this.col_Operation,
            this.col_Attribute,
            this.col_ScriptID,
            this.col_Port,
            this.col_Status});
            this.dgvItemSetting.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvItemSetting.GridControl = this.dgcItemSetting;
            this.dgvItemSetting.Name = "dgvItemSetting";
            this.dgvItemSetting.OptionsCustomization.AllowColumnMoving = false;
            this.dgvItemSetting.OptionsCustomization.AllowFilter = false;
            this.dgvItemSetting.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvItemSetting.OptionsCustomization.AllowSort = false;
            this.dgvItemSetting.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvItemSetting.OptionsFilter.AllowFilterEditor = false;
            this.dgvItemSetting.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvItemSetting.OptionsFilter.AllowMRUFilterList = false;
            this.dgvItemSetting.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvItemSetting.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvItemSetting.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvItemSetting.OptionsFind.AllowFindPanel = false;
            this.dgvItemSetting.OptionsFind.ClearFindOnClose = false;
            this.dgvItemSetting.OptionsFind.HighlightFindResults = false;
            this.dgvItemSetting.OptionsFind.ShowClearButton = false;
            this.dgvItemSetting.OptionsFind.ShowCloseButton = false;
            this.dgvItemSetting.OptionsFind.ShowFindButton = false;
            this.dgvItemSetting.OptionsHint.ShowCellHints = false;
            this.dgvItemSetting.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvItemSetting.OptionsHint.ShowFooterHints = false;
            this.dgvItemSetting.OptionsMenu.EnableColumnMenu = false;
            this.dgvItemSetting.OptionsMenu.EnableFooterMenu = false;
            this.dgvItemSetting.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvItemSetting.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvItemSetting.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvItemSetting.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvItemSetting.OptionsMenu.ShowSplitItem = false;
            this.dgvItemSetting.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvItemSetting.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvItemSetting.OptionsView.ShowDetailButtons = false;
            this.dgvItemSetting.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvItemSetting.OptionsView.ShowGroupPanel = false;
            // 
            // col_No
            // 
            this.col_No.AppearanceCell.Options.UseTextOptions = true;
            this.col_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_No.AppearanceHeader.Options.UseTextOptions = true;
            this.col_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_No.Caption = "No.";
            this.col_No.FieldName = "No";
            this.col_No.MaxWidth = 40;
            this.col_No.MinWidth = 40;
            this.col_No.Name = "col_No";
            this.col_No.OptionsColumn.AllowEdit = false;
            this.col_No.OptionsColumn.AllowFocus = false;
            this.col_No.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_No.OptionsColumn.ReadOnly = true;
            this.col_No.Visible = true;
            this.col_No.VisibleIndex = 0;
            this.col_No.Width = 40;
            // 
            // col_Item
            // 
            this.col_Item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Item.Caption = "Item";
            this.col_Item.FieldName = "Item";
            this.col_Item.MinWidth = 200;
            this.col_Item.Name = "col_Item";
            this.col_Item.OptionsColumn.AllowEdit = false;
            this.col_Item.OptionsColumn.AllowFocus = false;
            this.col_Item.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Item.OptionsColumn.ReadOnly = true;
            this.col_Item.Visible = true;
            this.col_Item.VisibleIndex = 1;
            this.col_Item.Width = 200;
            // 
            // col_OBIS
            // 
            this.col_OBIS.AppearanceHeader.Options.UseTextOptions = true;
            this.col_OBIS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_OBIS.Caption = "OBIS";
            this.col_OBIS.FieldName = "OBIS";
            this.col_OBIS.MaxWidth = 110;
            this.col_OBIS.MinWidth = 110;
            this.col_OBIS.Name = "col_OBIS";
            this.col_OBIS.OptionsColumn.AllowEdit = false;
            this.col_OBIS.OptionsColumn.AllowFocus = false;
            this.col_OBIS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_OBIS.OptionsColumn.ReadOnly = true;
            this.col_OBIS.Visible = true;
            this.col_OBIS.VisibleIndex = 2;
            this.col_OBIS.Width = 110;
            // 
            // col_MeterValue
            // 
            this.col_MeterValue.AppearanceCell.Options.UseTextOptions = true;
            this.col_MeterValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_MeterValue.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterValue.Caption = "Meter Value";
            this.col_MeterValue.FieldName = "MeterValue";
            this.col_MeterValue.MinWidth = 120;
            this.col_MeterValue.Name = "col_MeterValue";
            this.col_MeterValue.OptionsColumn.AllowEdit = false;
            this.col_MeterValue.OptionsColumn.AllowFocus = false;
            this.col_MeterValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_MeterValue.OptionsColumn.ReadOnly = true;
            this.col_MeterValue.Visible = true;
            this.col_MeterValue.VisibleIndex = 3;
            this.col_MeterValue.Width = 134;
            // 
            // col_Operation
            // 
            this.col_Operation.AppearanceCell.Options.UseTextOptions = true;
            this.col_Operation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_Operation.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Operation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Operation.Caption = "Operation";
            this.col_Operation.FieldName = "Operation";
            this.col_Operation.MaxWidth = 80;
            this.col_Operation.MinWidth = 80;
            this.col_Operation.Name = "col_Operation";
            this.col_Operation.OptionsColumn.AllowEdit = false;
            this.col_Operation.OptionsColumn.AllowFocus = false;
            this.col_Operation.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Operation.OptionsColumn.ReadOnly = true;
            this.col_Operation.Visible = true;
            this.col_Operation.VisibleIndex = 4;
            this.col_Operation.Width = 80;
            // 
            // col_Attribute
            // 
            this.col_Attribute.AppearanceCell.Options.UseTextOptions = true;
            this.col_Attribute.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Attribute.Caption = "Attribute";
            this.col_Attribute.FieldName = "Attribute";
            this.col_Attribute.MaxWidth = 60;
            this.col_Attribute.MinWidth = 60;
            this.col_Attribute.Name = "col_Attribute";
            this.col_Attribute.OptionsColumn.AllowEdit = false;
            this.col_Attribute.OptionsColumn.AllowFocus = false;
            this.col_Attribute.OptionsColumn.ReadOnly = true;
            this.col_Attribute.Width = 60;
            // 
            // col_ScriptID
            // 
            this.col_ScriptID.AppearanceCell.Options.UseTextOptions = true;
            this.col_ScriptID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ScriptID.Caption = "Script ID";
            this.col_ScriptID.FieldName = "ScriptID";
            this.col_ScriptID.MaxWidth = 50;
            this.col_ScriptID.MinWidth = 50;
            this.col_ScriptID.Name = "col_ScriptID";
            this.col_ScriptID.OptionsColumn.AllowEdit = false;
            this.col_ScriptID.OptionsColumn.AllowFocus = false;
            this.col_ScriptID.OptionsColumn.ReadOnly = true;
            this.col_ScriptID.Width = 50;
            // 
            // col_Port
            // 
            this.col_Port.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Port.Caption = "Port";
            this.col_Port.FieldName = "Port";
            this.col_Port.MaxWidth = 100;
            this.col_Port.MinWidth = 100;
            this.col_Port.Name = "col_Port";
            this.col_Port.OptionsColumn.AllowEdit = false;
            this.col_Port.OptionsColumn.AllowFocus = false;
            this.col_Port.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Port.OptionsColumn.ReadOnly = true;
            this.col_Port.Visible = true;
            this.col_Port.VisibleIndex = 5;
            this.col_Port.Width = 100;
            // 
            // col_Status
            // 
            this.col_Status.AppearanceCell.Options.UseTextOptions = true;
            this.col_Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Status.Caption = "Status";
            this.col_Status.FieldName = "Status";
            this.col_Status.MaxWidth = 100;
            this.col_Status.MinWidth = 100;
            this.col_Status.Name = "col_Status";
            this.col_Status.OptionsColumn.AllowEdit = false;
            this.col_Status.OptionsColumn.AllowFocus = false;
            this.col_Status.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Status.OptionsColumn.ReadOnly = true;
            this.col_Status.Visible = true;
            this.col_Status.VisibleIndex = 6;
            this.col_Status.Width = 100;
            // 
            // timerCloseForm
            // 
            this.timerCloseForm.Interval = 1000;
            this.timerCloseForm.Tick += new System.EventHandler(this.timerCloseForm_Tick);
            // 
            // SC5100_MFGResultNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 801);
            this.ControlBox = false;
            this.Controls.Add(this.dgcItemSetting);
            this.Controls.Add(this.lblMFGResult);
            this.Controls.Add(this.lblFinalResult);
            this.MinimumSize = new System.Drawing.Size(926, 525);
            this.Name = "SC5100_MFGResultNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MFG Result";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.dgcItemSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSetting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMFGResult;
        private System.Windows.Forms.Label lblFinalResult;
        private DevExpress.XtraGrid.GridControl dgcItemSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvItemSetting;
        private DevExpress.XtraGrid.Columns.GridColumn col_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_Item;
        private DevExpress.XtraGrid.Columns.GridColumn col_Status;
        private System.Windows.Forms.Timer timerCloseForm;
        private DevExpress.XtraGrid.Columns.GridColumn col_Port;
        private DevExpress.XtraGrid.Columns.GridColumn col_Attribute;
        private DevExpress.XtraGrid.Columns.GridColumn col_ScriptID;
        private DevExpress.XtraGrid.Columns.GridColumn col_OBIS;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterValue;
        private DevExpress.XtraGrid.Columns.GridColumn col_Operation;
    }
}
