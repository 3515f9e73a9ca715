namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2220_3_LoadProfileDataGridSMW110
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
            this.components = new System.ComponentModel.Container();
            this.gridControlLoadProfile = new DevExpress.XtraGrid.GridControl();
            this.gridViewLoadProfile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipControllerFlagStatus = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLoadProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoadProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlLoadProfile
            // 
            this.gridControlLoadProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLoadProfile.Location = new System.Drawing.Point(0, 0);
            this.gridControlLoadProfile.MainView = this.gridViewLoadProfile;
            this.gridControlLoadProfile.Name = "gridControlLoadProfile";
            this.gridControlLoadProfile.Size = new System.Drawing.Size(1059, 401);
            this.gridControlLoadProfile.TabIndex = 0;
            this.gridControlLoadProfile.ToolTipController = this.toolTipControllerFlagStatus;
            this.gridControlLoadProfile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLoadProfile});
            // 
            // gridViewLoadProfile
            // 
            this.gridViewLoadProfile.GridControl = this.gridControlLoadProfile;
            this.gridViewLoadProfile.Name = "gridViewLoadProfile";
            this.gridViewLoadProfile.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewLoadProfile.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLoadProfile.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewLoadProfile.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewLoadProfile.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewLoadProfile.OptionsView.ColumnAutoWidth = false;
            this.gridViewLoadProfile.OptionsView.ShowGroupPanel = false;
            // 
            // toolTipControllerFlagStatus
            // 
            this.toolTipControllerFlagStatus.AutoPopDelay = int.MaxValue;
            this.toolTipControllerFlagStatus.InitialDelay = 1;
            this.toolTipControllerFlagStatus.ReshowDelay = 1;
            this.toolTipControllerFlagStatus.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipControllerFlagStatus.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipControllerFlagStatus.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerFlagStatus_GetActiveObjectInfo);
            // 
            // SC2220_3_LoadProfileDataGridSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlLoadProfile);
            this.Name = "SC2220_3_LoadProfileDataGrid";
            this.Size = new System.Drawing.Size(1059, 401);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLoadProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoadProfile)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlLoadProfile;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLoadProfile;
        private DevExpress.Utils.ToolTipController toolTipControllerFlagStatus;
    }
}
