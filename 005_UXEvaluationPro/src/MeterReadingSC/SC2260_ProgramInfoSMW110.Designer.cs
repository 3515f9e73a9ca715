using MEATH;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2260_ProgramInfoSMW110 : UserControl
    {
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
            this.grpProgramInfoLog = new System.Windows.Forms.GroupBox();
            this.dgcProgramInfoLog = new DevExpress.XtraGrid.GridControl();
            this.dgvProgramInfoLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInfoDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfoUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkProgramInfoLog = new DevExpress.XtraEditors.CheckEdit();
            this.btnClearLog = new DevExpress.XtraEditors.SimpleButton();
            this.grpProgramInfoLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProgramInfoLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgramInfoLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProgramInfoLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpProgramInfoLog
            // 
            this.grpProgramInfoLog.Controls.Add(this.dgcProgramInfoLog);
            this.grpProgramInfoLog.Location = new System.Drawing.Point(8, 10);
            this.grpProgramInfoLog.Name = "grpProgramInfoLog";
            this.grpProgramInfoLog.Size = new System.Drawing.Size(354, 143);
            this.grpProgramInfoLog.TabIndex = 0;
            this.grpProgramInfoLog.TabStop = false;
            // 
            // dgcProgramInfoLog
            // 
            this.dgcProgramInfoLog.Location = new System.Drawing.Point(6, 19);
            this.dgcProgramInfoLog.MainView = this.dgvProgramInfoLog;
            this.dgcProgramInfoLog.Name = "dgcProgramInfoLog";
            this.dgcProgramInfoLog.Size = new System.Drawing.Size(342, 117);
            this.dgcProgramInfoLog.TabIndex = 0;
            this.dgcProgramInfoLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProgramInfoLog});
            // 
            // dgvProgramInfoLog
            // 
            this.dgvProgramInfoLog.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvProgramInfoLog.Appearance.Empty.Options.UseBackColor = true;
            this.dgvProgramInfoLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInfoDateTime,
            this.colInfoUser});
            this.dgvProgramInfoLog.GridControl = this.dgcProgramInfoLog;
            this.dgvProgramInfoLog.Name = "dgvProgramInfoLog";
            this.dgvProgramInfoLog.OptionsBehavior.AutoPopulateColumns = false;
            this.dgvProgramInfoLog.OptionsBehavior.AutoSelectAllInEditor = false;
            this.dgvProgramInfoLog.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.dgvProgramInfoLog.OptionsBehavior.Editable = false;
            this.dgvProgramInfoLog.OptionsBehavior.ReadOnly = true;
            this.dgvProgramInfoLog.OptionsCustomization.AllowColumnMoving = false;
            this.dgvProgramInfoLog.OptionsCustomization.AllowColumnResizing = false;
            this.dgvProgramInfoLog.OptionsCustomization.AllowFilter = false;
            this.dgvProgramInfoLog.OptionsCustomization.AllowGroup = false;
            this.dgvProgramInfoLog.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvProgramInfoLog.OptionsCustomization.AllowSort = false;
            this.dgvProgramInfoLog.OptionsDetail.EnableMasterViewMode = false;
            this.dgvProgramInfoLog.OptionsDetail.ShowDetailTabs = false;
            this.dgvProgramInfoLog.OptionsDetail.SmartDetailExpand = false;
            this.dgvProgramInfoLog.OptionsFind.AllowFindPanel = false;
            this.dgvProgramInfoLog.OptionsMenu.EnableColumnMenu = false;
            this.dgvProgramInfoLog.OptionsMenu.EnableFooterMenu = false;
            this.dgvProgramInfoLog.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvProgramInfoLog.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgvProgramInfoLog.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvProgramInfoLog.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvProgramInfoLog.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvProgramInfoLog.OptionsMenu.ShowSplitItem = false;
            this.dgvProgramInfoLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvProgramInfoLog.OptionsView.ColumnAutoWidth = false;
            this.dgvProgramInfoLog.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvProgramInfoLog.OptionsView.ShowDetailButtons = false;
            this.dgvProgramInfoLog.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvProgramInfoLog.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.dgvProgramInfoLog.OptionsView.ShowGroupPanel = false;
            this.dgvProgramInfoLog.OptionsView.ShowIndicator = false;
            // 
            // colInfoDateTime
            // 
            this.colInfoDateTime.Caption = "Date/Time";
            this.colInfoDateTime.FieldName = "infoDateTime";
            this.colInfoDateTime.Name = "colInfoDateTime";
            this.colInfoDateTime.Visible = true;
            this.colInfoDateTime.VisibleIndex = 0;
            this.colInfoDateTime.Width = 120;
            // 
            // colInfoUser
            // 
            this.colInfoUser.Caption = "User";
            this.colInfoUser.FieldName = "infoUser";
            this.colInfoUser.Name = "colInfoUser";
            this.colInfoUser.Visible = true;
            this.colInfoUser.VisibleIndex = 1;
            this.colInfoUser.Width = 220;
            // 
            // chkProgramInfoLog
            // 
            this.chkProgramInfoLog.Location = new System.Drawing.Point(11, 5);
            this.chkProgramInfoLog.Name = "chkProgramInfoLog";
            this.chkProgramInfoLog.Properties.Caption = "Program Information Log";
            this.chkProgramInfoLog.Size = new System.Drawing.Size(184, 19);
            this.chkProgramInfoLog.TabIndex = 1;
            this.chkProgramInfoLog.CheckedChanged += new System.EventHandler(this.chkProgramInfoLog_CheckedChanged);
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(287, 159);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(75, 23);
            this.btnClearLog.TabIndex = 2;
            this.btnClearLog.Text = "Clear Log";
            this.btnClearLog.Visible = false;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // SC2260_ProgramInfoSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClearLog);
            this.Controls.Add(this.chkProgramInfoLog);
            this.Controls.Add(this.grpProgramInfoLog);
            this.MinimumSize = new System.Drawing.Size(1000, 462);
            this.Name = "SC2260_ProgramInfo";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1000, 462);
            this.grpProgramInfoLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcProgramInfoLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgramInfoLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProgramInfoLog.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpProgramInfoLog;
        private DevExpress.XtraGrid.GridControl dgcProgramInfoLog;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvProgramInfoLog;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoUser;
        private DevExpress.XtraEditors.CheckEdit chkProgramInfoLog;
        private DevExpress.XtraEditors.SimpleButton btnClearLog;
    }
}
