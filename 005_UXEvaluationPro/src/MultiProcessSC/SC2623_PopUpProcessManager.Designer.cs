namespace UX_EvaluationPro.MultiProcessSC
{
    partial class SC2623_PopUpProcessManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2623_PopUpProcessManager));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryProcessStatus = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grpProcessManager = new System.Windows.Forms.GroupBox();
            this.lblStoppedProcess = new DevExpress.XtraEditors.LabelControl();
            this.lblNumStoppedProcess = new DevExpress.XtraEditors.LabelControl();
            this.chkRunAllProcesee = new DevExpress.XtraEditors.CheckEdit();
            this.lblRunningProcess = new DevExpress.XtraEditors.LabelControl();
            this.lblNumRunningProcess = new DevExpress.XtraEditors.LabelControl();
            this.lbl = new System.Windows.Forms.Label();
            this.dgcProcessManager = new DevExpress.XtraGrid.GridControl();
            this.dgvProcessManager = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_meter_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_group_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryStatusRunning = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryStatusStopped = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryProcessStatus)).BeginInit();
            this.grpProcessManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunAllProcesee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProcessManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProcessManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatusRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatusStopped)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryProcessStatus
            // 
            this.repositoryProcessStatus.AutoHeight = false;
            this.repositoryProcessStatus.Name = "repositoryProcessStatus";
            this.repositoryProcessStatus.OffText = "False";
            this.repositoryProcessStatus.OnText = "True";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(297, 654);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 45);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpProcessManager
            // 
            this.grpProcessManager.Controls.Add(this.lblStoppedProcess);
            this.grpProcessManager.Controls.Add(this.lblNumStoppedProcess);
            this.grpProcessManager.Controls.Add(this.chkRunAllProcesee);
            this.grpProcessManager.Controls.Add(this.lblRunningProcess);
            this.grpProcessManager.Controls.Add(this.lblNumRunningProcess);
            this.grpProcessManager.Controls.Add(this.lbl);
            this.grpProcessManager.Controls.Add(this.dgcProcessManager);
            this.grpProcessManager.Controls.Add(this.btnSave);
            this.grpProcessManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpProcessManager.Location = new System.Drawing.Point(0, 0);
            this.grpProcessManager.Name = "grpProcessManager";
            this.grpProcessManager.Size = new System.Drawing.Size(397, 711);
            this.grpProcessManager.TabIndex = 2;
            this.grpProcessManager.TabStop = false;
            this.grpProcessManager.Text = "Process Manager";
            // 
            // lblStoppedProcess
            // 
            this.lblStoppedProcess.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.lblStoppedProcess.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblStoppedProcess.Location = new System.Drawing.Point(12, 35);
            this.lblStoppedProcess.Name = "lblStoppedProcess";
            this.lblStoppedProcess.Size = new System.Drawing.Size(137, 13);
            this.lblStoppedProcess.TabIndex = 31;
            this.lblStoppedProcess.Text = "Number of Stopped Process:";
            // 
            // lblNumStoppedProcess
            // 
            this.lblNumStoppedProcess.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.lblNumStoppedProcess.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNumStoppedProcess.Location = new System.Drawing.Point(154, 35);
            this.lblNumStoppedProcess.Name = "lblNumStoppedProcess";
            this.lblNumStoppedProcess.Size = new System.Drawing.Size(6, 13);
            this.lblNumStoppedProcess.TabIndex = 30;
            this.lblNumStoppedProcess.Text = "0";
            // 
            // chkRunAllProcesee
            // 
            this.chkRunAllProcesee.Location = new System.Drawing.Point(248, 32);
            this.chkRunAllProcesee.Name = "chkRunAllProcesee";
            this.chkRunAllProcesee.Properties.AllowFocused = false;
            this.chkRunAllProcesee.Properties.AllowGrayed = true;
            this.chkRunAllProcesee.Properties.Caption = "Run All Process";
            this.chkRunAllProcesee.Properties.ReadOnly = true;
            this.chkRunAllProcesee.Size = new System.Drawing.Size(128, 19);
            this.chkRunAllProcesee.TabIndex = 29;
            this.chkRunAllProcesee.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkRunningAllProcesee_MouseDown);
            // 
            // lblRunningProcess
            // 
            this.lblRunningProcess.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.lblRunningProcess.Appearance.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblRunningProcess.Location = new System.Drawing.Point(12, 19);
            this.lblRunningProcess.Name = "lblRunningProcess";
            this.lblRunningProcess.Size = new System.Drawing.Size(136, 13);
            this.lblRunningProcess.TabIndex = 27;
            this.lblRunningProcess.Text = "Number of Running Process:";
            // 
            // lblNumRunningProcess
            // 
            this.lblNumRunningProcess.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.lblNumRunningProcess.Appearance.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblNumRunningProcess.Location = new System.Drawing.Point(154, 19);
            this.lblNumRunningProcess.Name = "lblNumRunningProcess";
            this.lblNumRunningProcess.Size = new System.Drawing.Size(6, 13);
            this.lblNumRunningProcess.TabIndex = 26;
            this.lblNumRunningProcess.Text = "0";
            // 
            // lbl
            // 
            this.lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl.Location = new System.Drawing.Point(3, 16);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(391, 32);
            this.lbl.TabIndex = 13;
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgcProcessManager
            // 
            this.dgcProcessManager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcProcessManager.Location = new System.Drawing.Point(6, 54);
            this.dgcProcessManager.MainView = this.dgvProcessManager;
            this.dgcProcessManager.Name = "dgcProcessManager";
            this.dgcProcessManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatusRunning,
            this.repositoryStatusStopped});
            this.dgcProcessManager.Size = new System.Drawing.Size(387, 594);
            this.dgcProcessManager.TabIndex = 1;
            this.dgcProcessManager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProcessManager});
            // 
            // dgvProcessManager
            // 
            this.dgvProcessManager.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvProcessManager.Appearance.Empty.Options.UseBackColor = true;
            this.dgvProcessManager.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_meter_select,
            this.col_meter_group,
            this.col_group_status});
            this.dgvProcessManager.GridControl = this.dgcProcessManager;
            this.dgvProcessManager.Name = "dgvProcessManager";
            this.dgvProcessManager.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvProcessManager.OptionsFind.ShowClearButton = false;
            this.dgvProcessManager.OptionsFind.ShowCloseButton = false;
            this.dgvProcessManager.OptionsFind.ShowFindButton = false;
            this.dgvProcessManager.OptionsHint.ShowCellHints = false;
            this.dgvProcessManager.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvProcessManager.OptionsHint.ShowFooterHints = false;
            this.dgvProcessManager.OptionsMenu.EnableColumnMenu = false;
            this.dgvProcessManager.OptionsMenu.EnableFooterMenu = false;
            this.dgvProcessManager.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvProcessManager.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvProcessManager.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvProcessManager.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvProcessManager.OptionsMenu.ShowSplitItem = false;
            this.dgvProcessManager.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvProcessManager.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvProcessManager.OptionsView.ShowDetailButtons = false;
            this.dgvProcessManager.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvProcessManager.OptionsView.ShowGroupPanel = false;
            this.dgvProcessManager.OptionsView.ShowIndicator = false;
            this.dgvProcessManager.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.dgvProcessManager.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.dgvProcessManager_CustomRowCellEdit);
            // 
            // col_meter_select
            // 
            this.col_meter_select.Caption = " ";
            this.col_meter_select.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_meter_select.FieldName = "select";
            this.col_meter_select.MaxWidth = 20;
            this.col_meter_select.Name = "col_meter_select";
            this.col_meter_select.OptionsColumn.AllowMove = false;
            this.col_meter_select.OptionsColumn.AllowSize = false;
            this.col_meter_select.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_select.OptionsColumn.FixedWidth = true;
            this.col_meter_select.OptionsColumn.ShowCaption = false;
            this.col_meter_select.Width = 20;
            // 
            // col_meter_group
            // 
            this.col_meter_group.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_group.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_group.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_group.Caption = "Group";
            this.col_meter_group.FieldName = "process_group";
            this.col_meter_group.Name = "col_meter_group";
            this.col_meter_group.OptionsColumn.AllowEdit = false;
            this.col_meter_group.OptionsColumn.AllowFocus = false;
            this.col_meter_group.Visible = true;
            this.col_meter_group.VisibleIndex = 0;
            this.col_meter_group.Width = 205;
            // 
            // col_group_status
            // 
            this.col_group_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_group_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_group_status.Caption = "Status";
            this.col_group_status.ColumnEdit = this.repositoryStatusRunning;
            this.col_group_status.FieldName = "process_status";
            this.col_group_status.Name = "col_group_status";
            this.col_group_status.OptionsColumn.FixedWidth = true;
            this.col_group_status.OptionsColumn.ReadOnly = true;
            this.col_group_status.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.col_group_status.Visible = true;
            this.col_group_status.VisibleIndex = 1;
            this.col_group_status.Width = 170;
            // 
            // repositoryStatusRunning
            // 
            this.repositoryStatusRunning.AutoHeight = false;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            serializableAppearanceObject1.Options.UseBackColor = true;
            this.repositoryStatusRunning.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Running", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryStatusRunning.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryStatusRunning.Name = "repositoryStatusRunning";
            this.repositoryStatusRunning.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryStatusRunning.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryStatusRunning_ButtonClick);
            // 
            // repositoryStatusStopped
            // 
            this.repositoryStatusStopped.AutoHeight = false;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            serializableAppearanceObject2.Options.UseBackColor = true;
            this.repositoryStatusStopped.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Stopped", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryStatusStopped.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryStatusStopped.Name = "repositoryStatusStopped";
            this.repositoryStatusStopped.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryStatusStopped.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryStatusStopped_ButtonClick);
            // 
            // SC2623_PopUpProcessManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 711);
            this.Controls.Add(this.grpProcessManager);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(413, 750);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(413, 750);
            this.Name = "SC2623_PopUpProcessManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[Software Name]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SC2623_PopUpProcessManager_FormClosing);
            this.Load += new System.EventHandler(this.SC2623_PopUpProcessManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryProcessStatus)).EndInit();
            this.grpProcessManager.ResumeLayout(false);
            this.grpProcessManager.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunAllProcesee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProcessManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProcessManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatusRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatusStopped)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.GroupBox grpProcessManager;
        private DevExpress.XtraGrid.GridControl dgcProcessManager;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvProcessManager;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_select;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_group_status;
        private System.Windows.Forms.Label lbl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryProcessStatus;
        private DevExpress.XtraEditors.LabelControl lblRunningProcess;
        private DevExpress.XtraEditors.LabelControl lblNumRunningProcess;
        private DevExpress.XtraEditors.CheckEdit chkRunAllProcesee;
        private DevExpress.XtraEditors.LabelControl lblStoppedProcess;
        private DevExpress.XtraEditors.LabelControl lblNumStoppedProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryStatusRunning;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryStatusStopped;
    }
}
