namespace SMTemplateGenerator
{
    partial class MainSc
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSc));
            this.dgcObjectItemList = new DevExpress.XtraGrid.GridControl();
            this.dgvObjectItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_itemlist_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_itemlist_class_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_interface_class_version = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_itemlist_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_reading_screen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_reading_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgcTemplateItemList = new DevExpress.XtraGrid.GridControl();
            this.dgvTemplateItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkActiveItem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_enabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEnabledItem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_screen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboScreen = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.col_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGroup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.col_ic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ic_version = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_1p2w = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSuppor1P2W = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_3p3w = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSuppor3P3W = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_3p4w = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSuppor3P4W = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_attribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnViewAttribute = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_method = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnViewMethod = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAddNewObject = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkAll3P4W = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkAll1P2W = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllActive = new DevExpress.XtraEditors.CheckEdit();
            this.chkAll3P3W = new DevExpress.XtraEditors.CheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtManufacturer = new DevExpress.XtraEditors.TextEdit();
            this.lblManufacturer = new DevExpress.XtraEditors.LabelControl();
            this.memoEditNote = new DevExpress.XtraEditors.MemoEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.lblMeterSetting = new DevExpress.XtraEditors.LabelControl();
            this.chklstMeterSetting = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.textEditForSMVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonInsertAllNewItem = new System.Windows.Forms.Button();
            this.btnMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.txtPhaseWire = new DevExpress.XtraEditors.TextEdit();
            this.lblTemplateType = new DevExpress.XtraEditors.LabelControl();
            this.txtMeterType = new DevExpress.XtraEditors.TextEdit();
            this.lblPhaseWire = new DevExpress.XtraEditors.LabelControl();
            this.txtTemplateType = new DevExpress.XtraEditors.TextEdit();
            this.lblMeterType = new DevExpress.XtraEditors.LabelControl();
            this.mnsSMTemplateCreator = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cryptographyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encryptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decryptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgcObjectItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjectItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcTemplateItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplateItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActiveItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuppor1P2W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuppor3P3W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuppor3P4W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewAttribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll3P4W.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll1P2W.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll3P3W.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chklstMeterSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditForSMVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhaseWire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateType.Properties)).BeginInit();
            this.mnsSMTemplateCreator.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgcObjectItemList
            // 
            this.dgcObjectItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcObjectItemList.Location = new System.Drawing.Point(0, 31);
            this.dgcObjectItemList.MainView = this.dgvObjectItemList;
            this.dgcObjectItemList.Name = "dgcObjectItemList";
            this.dgcObjectItemList.Size = new System.Drawing.Size(332, 675);
            this.dgcObjectItemList.TabIndex = 2;
            this.dgcObjectItemList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvObjectItemList});
            this.dgcObjectItemList.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.dgcObjectItemList_ProcessGridKey);
            // 
            // dgvObjectItemList
            // 
            this.dgvObjectItemList.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvObjectItemList.Appearance.Empty.Options.UseBackColor = true;
            this.dgvObjectItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_itemlist_name,
            this.col_itemlist_class_id,
            this.col_interface_class_version,
            this.col_itemlist_obis,
            this.col_reading_screen,
            this.col_reading_group});
            this.dgvObjectItemList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.dgvObjectItemList.GridControl = this.dgcObjectItemList;
            this.dgvObjectItemList.Name = "dgvObjectItemList";
            this.dgvObjectItemList.OptionsCustomization.AllowColumnMoving = false;
            this.dgvObjectItemList.OptionsFind.AlwaysVisible = true;
            this.dgvObjectItemList.OptionsFind.ShowClearButton = false;
            this.dgvObjectItemList.OptionsFind.ShowCloseButton = false;
            this.dgvObjectItemList.OptionsFind.ShowFindButton = false;
            this.dgvObjectItemList.OptionsMenu.EnableColumnMenu = false;
            this.dgvObjectItemList.OptionsMenu.EnableFooterMenu = false;
            this.dgvObjectItemList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvObjectItemList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvObjectItemList.OptionsView.ShowGroupPanel = false;
            this.dgvObjectItemList.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvObjectItemList.DoubleClick += new System.EventHandler(this.dgvObjectItemList_DoubleClick);
            // 
            // col_itemlist_name
            // 
            this.col_itemlist_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_itemlist_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_itemlist_name.Caption = "Item";
            this.col_itemlist_name.FieldName = "obj_name";
            this.col_itemlist_name.Name = "col_itemlist_name";
            this.col_itemlist_name.OptionsColumn.AllowEdit = false;
            this.col_itemlist_name.OptionsColumn.ReadOnly = true;
            this.col_itemlist_name.Visible = true;
            this.col_itemlist_name.VisibleIndex = 0;
            this.col_itemlist_name.Width = 88;
            // 
            // col_itemlist_class_id
            // 
            this.col_itemlist_class_id.AppearanceCell.Options.UseTextOptions = true;
            this.col_itemlist_class_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_itemlist_class_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_itemlist_class_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_itemlist_class_id.Caption = "IC";
            this.col_itemlist_class_id.FieldName = "obj_class_id";
            this.col_itemlist_class_id.MaxWidth = 35;
            this.col_itemlist_class_id.MinWidth = 35;
            this.col_itemlist_class_id.Name = "col_itemlist_class_id";
            this.col_itemlist_class_id.OptionsColumn.AllowEdit = false;
            this.col_itemlist_class_id.OptionsColumn.ReadOnly = true;
            this.col_itemlist_class_id.Visible = true;
            this.col_itemlist_class_id.VisibleIndex = 1;
            this.col_itemlist_class_id.Width = 35;
            // 
            // col_interface_class_version
            // 
            this.col_interface_class_version.AppearanceCell.Options.UseTextOptions = true;
            this.col_interface_class_version.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_interface_class_version.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_interface_class_version.AppearanceHeader.Options.UseFont = true;
            this.col_interface_class_version.AppearanceHeader.Options.UseTextOptions = true;
            this.col_interface_class_version.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_interface_class_version.Caption = "IC VERSION";
            this.col_interface_class_version.FieldName = "obj_ic_version";
            this.col_interface_class_version.Name = "col_interface_class_version";
            this.col_interface_class_version.Visible = true;
            this.col_interface_class_version.VisibleIndex = 2;
            // 
            // col_itemlist_obis
            // 
            this.col_itemlist_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_itemlist_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_itemlist_obis.Caption = "OBIS Code";
            this.col_itemlist_obis.FieldName = "obj_obis";
            this.col_itemlist_obis.MaxWidth = 150;
            this.col_itemlist_obis.MinWidth = 150;
            this.col_itemlist_obis.Name = "col_itemlist_obis";
            this.col_itemlist_obis.OptionsColumn.AllowEdit = false;
            this.col_itemlist_obis.OptionsColumn.ReadOnly = true;
            this.col_itemlist_obis.Visible = true;
            this.col_itemlist_obis.VisibleIndex = 3;
            this.col_itemlist_obis.Width = 150;
            // 
            // col_reading_screen
            // 
            this.col_reading_screen.Caption = "SCREEN";
            this.col_reading_screen.FieldName = "obj_screen";
            this.col_reading_screen.Name = "col_reading_screen";
            // 
            // col_reading_group
            // 
            this.col_reading_group.Caption = "GROUP";
            this.col_reading_group.FieldName = "obj_group";
            this.col_reading_group.Name = "col_reading_group";
            // 
            // dgcTemplateItemList
            // 
            this.dgcTemplateItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.dgcTemplateItemList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dgcTemplateItemList.Location = new System.Drawing.Point(0, 300);
            this.dgcTemplateItemList.MainView = this.dgvTemplateItemList;
            this.dgcTemplateItemList.Name = "dgcTemplateItemList";
            this.dgcTemplateItemList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnViewAttribute,
            this.chkSuppor1P2W,
            this.cboScreen,
            this.cboGroup,
            this.chkActiveItem,
            this.chkEnabledItem,
            this.chkSuppor3P3W,
            this.chkSuppor3P4W,
            this.btnViewMethod});
            this.dgcTemplateItemList.Size = new System.Drawing.Size(1027, 406);
            this.dgcTemplateItemList.TabIndex = 3;
            this.dgcTemplateItemList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvTemplateItemList});
            this.dgcTemplateItemList.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.dgcTemplateItemList_ProcessGridKey);
            this.dgcTemplateItemList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgcTemplateItemList_KeyPress);
            // 
            // dgvTemplateItemList
            // 
            this.dgvTemplateItemList.Appearance.Empty.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgvTemplateItemList.Appearance.Empty.Options.UseBackColor = true;
            this.dgvTemplateItemList.ColumnPanelRowHeight = 35;
            this.dgvTemplateItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number,
            this.col_active,
            this.col_enabled,
            this.col_name,
            this.col_screen,
            this.col_group,
            this.col_ic,
            this.col_ic_version,
            this.col_obis,
            this.col_1p2w,
            this.col_3p3w,
            this.col_3p4w,
            this.col_attribute,
            this.col_method});
            this.dgvTemplateItemList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvTemplateItemList.GridControl = this.dgcTemplateItemList;
            this.dgvTemplateItemList.Name = "dgvTemplateItemList";
            this.dgvTemplateItemList.OptionsCustomization.AllowColumnMoving = false;
            this.dgvTemplateItemList.OptionsFind.AlwaysVisible = true;
            this.dgvTemplateItemList.OptionsFind.ShowClearButton = false;
            this.dgvTemplateItemList.OptionsFind.ShowCloseButton = false;
            this.dgvTemplateItemList.OptionsFind.ShowFindButton = false;
            this.dgvTemplateItemList.OptionsMenu.EnableColumnMenu = false;
            this.dgvTemplateItemList.OptionsMenu.EnableFooterMenu = false;
            this.dgvTemplateItemList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvTemplateItemList.OptionsView.ShowGroupPanel = false;
            this.dgvTemplateItemList.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvTemplateItemList.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvTemplateItemList_CellValueChanging);
            this.dgvTemplateItemList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTemplateItemList_KeyDown);
            this.dgvTemplateItemList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvTemplateItemList_KeyUp);
            // 
            // col_number
            // 
            this.col_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.Caption = "No.";
            this.col_number.FieldName = "itm_number";
            this.col_number.MaxWidth = 35;
            this.col_number.MinWidth = 35;
            this.col_number.Name = "col_number";
            this.col_number.OptionsColumn.AllowEdit = false;
            this.col_number.OptionsColumn.ReadOnly = true;
            this.col_number.Visible = true;
            this.col_number.VisibleIndex = 0;
            this.col_number.Width = 35;
            // 
            // col_active
            // 
            this.col_active.AppearanceHeader.Options.UseTextOptions = true;
            this.col_active.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_active.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.col_active.Caption = "Active";
            this.col_active.ColumnEdit = this.chkActiveItem;
            this.col_active.FieldName = "itm_active";
            this.col_active.MaxWidth = 45;
            this.col_active.MinWidth = 45;
            this.col_active.Name = "col_active";
            this.col_active.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_active.OptionsColumn.AllowIncrementalSearch = false;
            this.col_active.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_active.OptionsColumn.AllowMove = false;
            this.col_active.OptionsColumn.AllowShowHide = false;
            this.col_active.OptionsColumn.AllowSize = false;
            this.col_active.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_active.OptionsColumn.FixedWidth = true;
            this.col_active.OptionsColumn.TabStop = false;
            this.col_active.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.col_active.Visible = true;
            this.col_active.VisibleIndex = 1;
            this.col_active.Width = 45;
            // 
            // chkActiveItem
            // 
            this.chkActiveItem.AutoHeight = false;
            this.chkActiveItem.Caption = "Check";
            this.chkActiveItem.FullFocusRect = true;
            this.chkActiveItem.Name = "chkActiveItem";
            this.chkActiveItem.CheckedChanged += new System.EventHandler(this.chkActiveItem_CheckedChanged);
            // 
            // col_enabled
            // 
            this.col_enabled.AppearanceHeader.Options.UseTextOptions = true;
            this.col_enabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.col_enabled.Caption = "Enabled";
            this.col_enabled.ColumnEdit = this.chkEnabledItem;
            this.col_enabled.FieldName = "itm_enabled";
            this.col_enabled.MaxWidth = 45;
            this.col_enabled.MinWidth = 45;
            this.col_enabled.Name = "col_enabled";
            this.col_enabled.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_enabled.OptionsColumn.AllowIncrementalSearch = false;
            this.col_enabled.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_enabled.OptionsColumn.AllowMove = false;
            this.col_enabled.OptionsColumn.AllowShowHide = false;
            this.col_enabled.OptionsColumn.AllowSize = false;
            this.col_enabled.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_enabled.OptionsColumn.FixedWidth = true;
            this.col_enabled.OptionsColumn.TabStop = false;
            this.col_enabled.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.col_enabled.Visible = true;
            this.col_enabled.VisibleIndex = 2;
            this.col_enabled.Width = 45;
            // 
            // chkEnabledItem
            // 
            this.chkEnabledItem.AutoHeight = false;
            this.chkEnabledItem.Caption = "Check";
            this.chkEnabledItem.FullFocusRect = true;
            this.chkEnabledItem.Name = "chkEnabledItem";
            this.chkEnabledItem.CheckedChanged += new System.EventHandler(this.chkEnabledItem_CheckedChanged);
            // 
            // col_name
            // 
            this.col_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_name.Caption = "Name";
            this.col_name.FieldName = "itm_name";
            this.col_name.Name = "col_name";
            this.col_name.Visible = true;
            this.col_name.VisibleIndex = 3;
            this.col_name.Width = 245;
            // 
            // col_screen
            // 
            this.col_screen.AppearanceHeader.Options.UseTextOptions = true;
            this.col_screen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_screen.Caption = "Screen";
            this.col_screen.ColumnEdit = this.cboScreen;
            this.col_screen.FieldName = "itm_screen";
            this.col_screen.Name = "col_screen";
            this.col_screen.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.col_screen.Visible = true;
            this.col_screen.VisibleIndex = 4;
            this.col_screen.Width = 128;
            // 
            // cboScreen
            // 
            this.cboScreen.AutoHeight = false;
            this.cboScreen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboScreen.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cboScreen.DropDownRows = 5;
            this.cboScreen.Name = "cboScreen";
            // 
            // col_group
            // 
            this.col_group.AppearanceHeader.Options.UseTextOptions = true;
            this.col_group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_group.Caption = "Group";
            this.col_group.ColumnEdit = this.cboGroup;
            this.col_group.FieldName = "itm_group";
            this.col_group.Name = "col_group";
            this.col_group.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.col_group.Visible = true;
            this.col_group.VisibleIndex = 5;
            this.col_group.Width = 69;
            // 
            // cboGroup
            // 
            this.cboGroup.AutoHeight = false;
            this.cboGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGroup.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cboGroup.DropDownRows = 5;
            this.cboGroup.Name = "cboGroup";
            // 
            // col_ic
            // 
            this.col_ic.AppearanceCell.Options.UseTextOptions = true;
            this.col_ic.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ic.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ic.Caption = "IC";
            this.col_ic.FieldName = "itm_class_id";
            this.col_ic.MaxWidth = 35;
            this.col_ic.MinWidth = 35;
            this.col_ic.Name = "col_ic";
            this.col_ic.OptionsColumn.AllowEdit = false;
            this.col_ic.OptionsColumn.ReadOnly = true;
            this.col_ic.Visible = true;
            this.col_ic.VisibleIndex = 6;
            this.col_ic.Width = 35;
            // 
            // col_ic_version
            // 
            this.col_ic_version.AppearanceCell.Options.UseTextOptions = true;
            this.col_ic_version.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ic_version.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ic_version.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ic_version.Caption = "IC Version";
            this.col_ic_version.FieldName = "itm_ic_version";
            this.col_ic_version.MaxWidth = 60;
            this.col_ic_version.MinWidth = 60;
            this.col_ic_version.Name = "col_ic_version";
            this.col_ic_version.OptionsColumn.AllowEdit = false;
            this.col_ic_version.OptionsColumn.ReadOnly = true;
            this.col_ic_version.Visible = true;
            this.col_ic_version.VisibleIndex = 7;
            this.col_ic_version.Width = 60;
            // 
            // col_obis
            // 
            this.col_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_obis.Caption = "OBIS Code";
            this.col_obis.FieldName = "itm_obis";
            this.col_obis.MaxWidth = 150;
            this.col_obis.MinWidth = 150;
            this.col_obis.Name = "col_obis";
            this.col_obis.Visible = true;
            this.col_obis.VisibleIndex = 8;
            this.col_obis.Width = 150;
            // 
            // col_1p2w
            // 
            this.col_1p2w.AppearanceHeader.Options.UseTextOptions = true;
            this.col_1p2w.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_1p2w.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.col_1p2w.Caption = "1P2W";
            this.col_1p2w.ColumnEdit = this.chkSuppor1P2W;
            this.col_1p2w.FieldName = "itm_support_1p2w";
            this.col_1p2w.MaxWidth = 35;
            this.col_1p2w.MinWidth = 35;
            this.col_1p2w.Name = "col_1p2w";
            this.col_1p2w.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_1p2w.Visible = true;
            this.col_1p2w.VisibleIndex = 9;
            this.col_1p2w.Width = 35;
            // 
            // chkSuppor1P2W
            // 
            this.chkSuppor1P2W.AutoHeight = false;
            this.chkSuppor1P2W.Caption = "Check";
            this.chkSuppor1P2W.Name = "chkSuppor1P2W";
            this.chkSuppor1P2W.CheckedChanged += new System.EventHandler(this.chkSuppor1P2W_CheckedChanged);
            // 
            // col_3p3w
            // 
            this.col_3p3w.AppearanceHeader.Options.UseTextOptions = true;
            this.col_3p3w.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_3p3w.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.col_3p3w.Caption = "3P3W";
            this.col_3p3w.ColumnEdit = this.chkSuppor3P3W;
            this.col_3p3w.FieldName = "itm_support_3p3w";
            this.col_3p3w.MaxWidth = 35;
            this.col_3p3w.MinWidth = 35;
            this.col_3p3w.Name = "col_3p3w";
            this.col_3p3w.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_3p3w.Visible = true;
            this.col_3p3w.VisibleIndex = 10;
            this.col_3p3w.Width = 35;
            // 
            // chkSuppor3P3W
            // 
            this.chkSuppor3P3W.AutoHeight = false;
            this.chkSuppor3P3W.Caption = "Check";
            this.chkSuppor3P3W.Name = "chkSuppor3P3W";
            this.chkSuppor3P3W.CheckedChanged += new System.EventHandler(this.chkSuppor3P3W_CheckedChanged);
            // 
            // col_3p4w
            // 
            this.col_3p4w.AppearanceHeader.Options.UseTextOptions = true;
            this.col_3p4w.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_3p4w.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.col_3p4w.Caption = "3P4W";
            this.col_3p4w.ColumnEdit = this.chkSuppor3P4W;
            this.col_3p4w.FieldName = "itm_support_3p4w";
            this.col_3p4w.MaxWidth = 35;
            this.col_3p4w.MinWidth = 35;
            this.col_3p4w.Name = "col_3p4w";
            this.col_3p4w.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_3p4w.Visible = true;
            this.col_3p4w.VisibleIndex = 11;
            this.col_3p4w.Width = 35;
            // 
            // chkSuppor3P4W
            // 
            this.chkSuppor3P4W.AutoHeight = false;
            this.chkSuppor3P4W.Caption = "Check";
            this.chkSuppor3P4W.Name = "chkSuppor3P4W";
            this.chkSuppor3P4W.CheckedChanged += new System.EventHandler(this.chkSuppor3P4W_CheckedChanged);
            // 
            // col_attribute
            // 
            this.col_attribute.AppearanceHeader.Options.UseTextOptions = true;
            this.col_attribute.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_attribute.Caption = "Attribute";
            this.col_attribute.ColumnEdit = this.btnViewAttribute;
            this.col_attribute.MaxWidth = 60;
            this.col_attribute.MinWidth = 60;
            this.col_attribute.Name = "col_attribute";
            this.col_attribute.OptionsFilter.AllowAutoFilter = false;
            this.col_attribute.OptionsFilter.AllowFilter = false;
            this.col_attribute.Visible = true;
            this.col_attribute.VisibleIndex = 12;
            this.col_attribute.Width = 60;
            // 
            // btnViewAttribute
            // 
            this.btnViewAttribute.AllowMouseWheel = false;
            this.btnViewAttribute.AutoHeight = false;
            this.btnViewAttribute.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "A", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnViewAttribute.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnViewAttribute.Name = "btnViewAttribute";
            this.btnViewAttribute.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnViewAttribute.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnViewAttribute_ButtonPressed);
            // 
            // col_method
            // 
            this.col_method.AppearanceHeader.Options.UseTextOptions = true;
            this.col_method.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_method.Caption = "Method";
            this.col_method.ColumnEdit = this.btnViewMethod;
            this.col_method.MaxWidth = 60;
            this.col_method.MinWidth = 60;
            this.col_method.Name = "col_method";
            this.col_method.OptionsFilter.AllowAutoFilter = false;
            this.col_method.OptionsFilter.AllowFilter = false;
            this.col_method.Visible = true;
            this.col_method.VisibleIndex = 13;
            this.col_method.Width = 60;
            // 
            // btnViewMethod
            // 
            this.btnViewMethod.AllowMouseWheel = false;
            this.btnViewMethod.AutoHeight = false;
            this.btnViewMethod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "M", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnViewMethod.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnViewMethod.Name = "btnViewMethod";
            this.btnViewMethod.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnViewMethod.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnViewMethod_ButtonPressed);
            // 
            // btnAddNewObject
            // 
            this.btnAddNewObject.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAddNewObject.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNewObject.Image")));
            this.btnAddNewObject.Location = new System.Drawing.Point(3, 3);
            this.btnAddNewObject.Name = "btnAddNewObject";
            this.btnAddNewObject.Size = new System.Drawing.Size(88, 23);
            this.btnAddNewObject.TabIndex = 4;
            this.btnAddNewObject.Text = "New Object";
            this.btnAddNewObject.Click += new System.EventHandler(this.btnAddNewItem_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 24);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.dgcObjectItemList);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.chkAll3P4W);
            this.splitContainerControl1.Panel2.Controls.Add(this.chkAllEnabled);
            this.splitContainerControl1.Panel2.Controls.Add(this.chkAll1P2W);
            this.splitContainerControl1.Panel2.Controls.Add(this.chkAllActive);
            this.splitContainerControl1.Panel2.Controls.Add(this.chkAll3P3W);
            this.splitContainerControl1.Panel2.Controls.Add(this.dgcTemplateItemList);
            this.splitContainerControl1.Panel2.Controls.Add(this.panel1);
            this.splitContainerControl1.Panel2.MinSize = 700;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1364, 706);
            this.splitContainerControl1.SplitterPosition = 332;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnAddNewObject);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(332, 31);
            this.panelControl1.TabIndex = 3;
            // 
            // chkAll3P4W
            // 
            this.chkAll3P4W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAll3P4W.Location = new System.Drawing.Point(862, 362);
            this.chkAll3P4W.Name = "chkAll3P4W";
            this.chkAll3P4W.Properties.AllowGrayed = true;
            this.chkAll3P4W.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.chkAll3P4W.Properties.Appearance.Options.UseBackColor = true;
            this.chkAll3P4W.Properties.AutoWidth = true;
            this.chkAll3P4W.Properties.Caption = "";
            this.chkAll3P4W.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkAll3P4W.Properties.ReadOnly = true;
            this.chkAll3P4W.Size = new System.Drawing.Size(19, 19);
            this.chkAll3P4W.TabIndex = 7;
            this.chkAll3P4W.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkAll3P4W_MouseClick);
            this.chkAll3P4W.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chkAll3P4W_MouseDoubleClick);
            // 
            // chkAllEnabled
            // 
            this.chkAllEnabled.Location = new System.Drawing.Point(110, 362);
            this.chkAllEnabled.Name = "chkAllEnabled";
            this.chkAllEnabled.Properties.AllowGrayed = true;
            this.chkAllEnabled.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.chkAllEnabled.Properties.Appearance.Options.UseBackColor = true;
            this.chkAllEnabled.Properties.AutoWidth = true;
            this.chkAllEnabled.Properties.Caption = "";
            this.chkAllEnabled.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkAllEnabled.Properties.ReadOnly = true;
            this.chkAllEnabled.Size = new System.Drawing.Size(19, 19);
            this.chkAllEnabled.TabIndex = 7;
            this.chkAllEnabled.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkAllEnabled_MouseClick);
            this.chkAllEnabled.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chkAllEnabled_MouseDoubleClick);
            // 
            // chkAll1P2W
            // 
            this.chkAll1P2W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAll1P2W.Location = new System.Drawing.Point(792, 362);
            this.chkAll1P2W.Name = "chkAll1P2W";
            this.chkAll1P2W.Properties.AllowGrayed = true;
            this.chkAll1P2W.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.chkAll1P2W.Properties.Appearance.Options.UseBackColor = true;
            this.chkAll1P2W.Properties.AutoWidth = true;
            this.chkAll1P2W.Properties.Caption = "";
            this.chkAll1P2W.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkAll1P2W.Properties.ReadOnly = true;
            this.chkAll1P2W.Size = new System.Drawing.Size(19, 19);
            this.chkAll1P2W.TabIndex = 7;
            this.chkAll1P2W.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkAll1P2W_MouseClick);
            this.chkAll1P2W.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chkAll1P2W_MouseDoubleClick);
            // 
            // chkAllActive
            // 
            this.chkAllActive.Location = new System.Drawing.Point(65, 362);
            this.chkAllActive.Name = "chkAllActive";
            this.chkAllActive.Properties.AllowGrayed = true;
            this.chkAllActive.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.chkAllActive.Properties.Appearance.Options.UseBackColor = true;
            this.chkAllActive.Properties.AutoWidth = true;
            this.chkAllActive.Properties.Caption = "";
            this.chkAllActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkAllActive.Properties.ReadOnly = true;
            this.chkAllActive.Size = new System.Drawing.Size(19, 19);
            this.chkAllActive.TabIndex = 7;
            this.chkAllActive.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkAllActive_MouseClick);
            this.chkAllActive.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chkAllActive_MouseDoubleClick);
            // 
            // chkAll3P3W
            // 
            this.chkAll3P3W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAll3P3W.Location = new System.Drawing.Point(827, 362);
            this.chkAll3P3W.Name = "chkAll3P3W";
            this.chkAll3P3W.Properties.AllowGrayed = true;
            this.chkAll3P3W.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.chkAll3P3W.Properties.Appearance.Options.UseBackColor = true;
            this.chkAll3P3W.Properties.AutoWidth = true;
            this.chkAll3P3W.Properties.Caption = "";
            this.chkAll3P3W.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkAll3P3W.Properties.ReadOnly = true;
            this.chkAll3P3W.Size = new System.Drawing.Size(19, 19);
            this.chkAll3P3W.TabIndex = 7;
            this.chkAll3P3W.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkAll3P3W_MouseClick);
            this.chkAll3P3W.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chkAll3P3W_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.textEdit1);
            this.panel1.Controls.Add(this.txtManufacturer);
            this.panel1.Controls.Add(this.lblManufacturer);
            this.panel1.Controls.Add(this.memoEditNote);
            this.panel1.Controls.Add(this.lblNote);
            this.panel1.Controls.Add(this.lblMeterSetting);
            this.panel1.Controls.Add(this.chklstMeterSetting);
            this.panel1.Controls.Add(this.textEditForSMVersion);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.buttonInsertAllNewItem);
            this.panel1.Controls.Add(this.btnMoveDown);
            this.panel1.Controls.Add(this.btnMoveUp);
            this.panel1.Controls.Add(this.txtPhaseWire);
            this.panel1.Controls.Add(this.lblTemplateType);
            this.panel1.Controls.Add(this.txtMeterType);
            this.panel1.Controls.Add(this.lblPhaseWire);
            this.panel1.Controls.Add(this.txtTemplateType);
            this.panel1.Controls.Add(this.lblMeterType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1027, 300);
            this.panel1.TabIndex = 7;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "";
            this.textEdit1.Location = new System.Drawing.Point(400, 249);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit1.Size = new System.Drawing.Size(324, 22);
            this.textEdit1.TabIndex = 20;
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.EditValue = "";
            this.txtManufacturer.Location = new System.Drawing.Point(92, 116);
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtManufacturer.Properties.Appearance.Options.UseFont = true;
            this.txtManufacturer.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtManufacturer.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtManufacturer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtManufacturer.Size = new System.Drawing.Size(268, 22);
            this.txtManufacturer.TabIndex = 19;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Location = new System.Drawing.Point(21, 120);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(65, 13);
            this.lblManufacturer.TabIndex = 18;
            this.lblManufacturer.Text = "Manufacturer";
            // 
            // memoEditNote
            // 
            this.memoEditNote.Location = new System.Drawing.Point(92, 144);
            this.memoEditNote.Name = "memoEditNote";
            this.memoEditNote.Size = new System.Drawing.Size(268, 136);
            this.memoEditNote.TabIndex = 17;
            this.memoEditNote.UseOptimizedRendering = true;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(63, 147);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(23, 13);
            this.lblNote.TabIndex = 15;
            this.lblNote.Text = "Note";
            // 
            // lblMeterSetting
            // 
            this.lblMeterSetting.Location = new System.Drawing.Point(387, 12);
            this.lblMeterSetting.Name = "lblMeterSetting";
            this.lblMeterSetting.Size = new System.Drawing.Size(86, 13);
            this.lblMeterSetting.TabIndex = 14;
            this.lblMeterSetting.Text = "Meter Setting Tab";
            // 
            // chklstMeterSetting
            // 
            this.chklstMeterSetting.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "General"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Calendar"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Self-Reading"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Display Setting"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Event"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Prepayment"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Security"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Load Profile"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Relay Control"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Other")});
            this.chklstMeterSetting.Location = new System.Drawing.Point(479, 9);
            this.chklstMeterSetting.Name = "chklstMeterSetting";
            this.chklstMeterSetting.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.chklstMeterSetting.Size = new System.Drawing.Size(179, 175);
            this.chklstMeterSetting.TabIndex = 12;
            this.chklstMeterSetting.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chklstMeterSetting_ItemCheck);
            // 
            // textEditForSMVersion
            // 
            this.textEditForSMVersion.Location = new System.Drawing.Point(92, 88);
            this.textEditForSMVersion.Name = "textEditForSMVersion";
            this.textEditForSMVersion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditForSMVersion.Properties.Appearance.Options.UseFont = true;
            this.textEditForSMVersion.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditForSMVersion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditForSMVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditForSMVersion.Size = new System.Drawing.Size(268, 22);
            this.textEditForSMVersion.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 92);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "For SM Version";
            // 
            // buttonInsertAllNewItem
            // 
            this.buttonInsertAllNewItem.Location = new System.Drawing.Point(852, 29);
            this.buttonInsertAllNewItem.Name = "buttonInsertAllNewItem";
            this.buttonInsertAllNewItem.Size = new System.Drawing.Size(158, 49);
            this.buttonInsertAllNewItem.TabIndex = 8;
            this.buttonInsertAllNewItem.Text = "Insert All New Item";
            this.buttonInsertAllNewItem.UseVisualStyleBackColor = true;
            this.buttonInsertAllNewItem.Click += new System.EventHandler(this.buttonInsertAllNewItem_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveDown.Image")));
            this.btnMoveDown.Location = new System.Drawing.Point(756, 55);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnMoveDown.TabIndex = 7;
            this.btnMoveDown.Text = "Move Down";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.Image")));
            this.btnMoveUp.Location = new System.Drawing.Point(756, 29);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnMoveUp.TabIndex = 7;
            this.btnMoveUp.Text = "Move Up";
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // txtPhaseWire
            // 
            this.txtPhaseWire.Location = new System.Drawing.Point(92, 61);
            this.txtPhaseWire.Name = "txtPhaseWire";
            this.txtPhaseWire.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhaseWire.Properties.Appearance.Options.UseFont = true;
            this.txtPhaseWire.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtPhaseWire.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPhaseWire.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtPhaseWire.Size = new System.Drawing.Size(268, 22);
            this.txtPhaseWire.TabIndex = 6;
            // 
            // lblTemplateType
            // 
            this.lblTemplateType.Location = new System.Drawing.Point(15, 13);
            this.lblTemplateType.Name = "lblTemplateType";
            this.lblTemplateType.Size = new System.Drawing.Size(71, 13);
            this.lblTemplateType.TabIndex = 5;
            this.lblTemplateType.Text = "Template Type";
            // 
            // txtMeterType
            // 
            this.txtMeterType.Location = new System.Drawing.Point(92, 35);
            this.txtMeterType.Name = "txtMeterType";
            this.txtMeterType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeterType.Properties.Appearance.Options.UseFont = true;
            this.txtMeterType.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtMeterType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtMeterType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtMeterType.Properties.ReadOnly = true;
            this.txtMeterType.Size = new System.Drawing.Size(268, 22);
            this.txtMeterType.TabIndex = 6;
            // 
            // lblPhaseWire
            // 
            this.lblPhaseWire.Location = new System.Drawing.Point(22, 65);
            this.lblPhaseWire.Name = "lblPhaseWire";
            this.lblPhaseWire.Size = new System.Drawing.Size(64, 13);
            this.lblPhaseWire.TabIndex = 5;
            this.lblPhaseWire.Text = "Phase && Wire";
            // 
            // txtTemplateType
            // 
            this.txtTemplateType.Location = new System.Drawing.Point(92, 9);
            this.txtTemplateType.Name = "txtTemplateType";
            this.txtTemplateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemplateType.Properties.Appearance.Options.UseFont = true;
            this.txtTemplateType.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtTemplateType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTemplateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtTemplateType.Properties.ReadOnly = true;
            this.txtTemplateType.Size = new System.Drawing.Size(268, 22);
            this.txtTemplateType.TabIndex = 6;
            // 
            // lblMeterType
            // 
            this.lblMeterType.Location = new System.Drawing.Point(31, 39);
            this.lblMeterType.Name = "lblMeterType";
            this.lblMeterType.Size = new System.Drawing.Size(55, 13);
            this.lblMeterType.TabIndex = 5;
            this.lblMeterType.Text = "Meter Type";
            // 
            // mnsSMTemplateCreator
            // 
            this.mnsSMTemplateCreator.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.mnsSMTemplateCreator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.cryptographyToolStripMenuItem});
            this.mnsSMTemplateCreator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mnsSMTemplateCreator.Location = new System.Drawing.Point(0, 0);
            this.mnsSMTemplateCreator.Name = "mnsSMTemplateCreator";
            this.mnsSMTemplateCreator.Size = new System.Drawing.Size(1364, 24);
            this.mnsSMTemplateCreator.TabIndex = 6;
            this.mnsSMTemplateCreator.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // cryptographyToolStripMenuItem
            // 
            this.cryptographyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.encryptToolStripMenuItem,
            this.decryptToolStripMenuItem});
            this.cryptographyToolStripMenuItem.Name = "cryptographyToolStripMenuItem";
            this.cryptographyToolStripMenuItem.Size = new System.Drawing.Size(92, 20);
            this.cryptographyToolStripMenuItem.Text = "Cryptography";
            // 
            // encryptToolStripMenuItem
            // 
            this.encryptToolStripMenuItem.Name = "encryptToolStripMenuItem";
            this.encryptToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.encryptToolStripMenuItem.Text = "Encrypt";
            this.encryptToolStripMenuItem.Click += new System.EventHandler(this.encryptToolStripMenuItem_Click);
            // 
            // decryptToolStripMenuItem
            // 
            this.decryptToolStripMenuItem.Name = "decryptToolStripMenuItem";
            this.decryptToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.decryptToolStripMenuItem.Text = "Decrypt";
            this.decryptToolStripMenuItem.Click += new System.EventHandler(this.decryptToolStripMenuItem_Click);
            // 
            // MainSc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1364, 730);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.mnsSMTemplateCreator);
            this.MinimumSize = new System.Drawing.Size(1380, 768);
            this.Name = "MainSc";
            this.Text = "SM Template Creator";
            ((System.ComponentModel.ISupportInitialize)(this.dgcObjectItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjectItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcTemplateItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplateItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActiveItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuppor1P2W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuppor3P3W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuppor3P4W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewAttribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAll3P4W.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll1P2W.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll3P3W.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chklstMeterSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditForSMVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhaseWire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateType.Properties)).EndInit();
            this.mnsSMTemplateCreator.ResumeLayout(false);
            this.mnsSMTemplateCreator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcObjectItemList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvObjectItemList;
        private DevExpress.XtraGrid.GridControl dgcTemplateItemList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvTemplateItemList;
        private DevExpress.XtraGrid.Columns.GridColumn col_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_ic;
        private DevExpress.XtraGrid.Columns.GridColumn col_ic_version;
        private DevExpress.XtraGrid.Columns.GridColumn col_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_attribute;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnViewAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn col_itemlist_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_itemlist_class_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_itemlist_obis;
        private DevExpress.XtraEditors.SimpleButton btnAddNewObject;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn col_1p2w;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSuppor1P2W;
        private DevExpress.XtraGrid.Columns.GridColumn col_3p3w;
        private DevExpress.XtraGrid.Columns.GridColumn col_3p4w;
        private DevExpress.XtraGrid.Columns.GridColumn col_screen;
        private DevExpress.XtraGrid.Columns.GridColumn col_group;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboScreen;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboGroup;
        private System.Windows.Forms.MenuStrip mnsSMTemplateCreator;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit chkAll3P4W;
        private DevExpress.XtraEditors.CheckEdit chkAll3P3W;
        private DevExpress.XtraEditors.CheckEdit chkAll1P2W;
        private System.Windows.Forms.ToolStripMenuItem cryptographyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encryptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decryptToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit txtPhaseWire;
        private DevExpress.XtraEditors.LabelControl lblTemplateType;
        private DevExpress.XtraEditors.TextEdit txtMeterType;
        private DevExpress.XtraEditors.LabelControl lblPhaseWire;
        private DevExpress.XtraEditors.TextEdit txtTemplateType;
        private DevExpress.XtraEditors.LabelControl lblMeterType;
        private DevExpress.XtraGrid.Columns.GridColumn col_active;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkActiveItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEnabledItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSuppor3P3W;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSuppor3P4W;
        private DevExpress.XtraEditors.CheckEdit chkAllEnabled;
        private DevExpress.XtraEditors.CheckEdit chkAllActive;
        private DevExpress.XtraGrid.Columns.GridColumn col_method;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnViewMethod;
        private DevExpress.XtraEditors.SimpleButton btnMoveDown;
        private DevExpress.XtraEditors.SimpleButton btnMoveUp;
        private System.Windows.Forms.Button buttonInsertAllNewItem;
        private DevExpress.XtraGrid.Columns.GridColumn col_reading_screen;
        private DevExpress.XtraGrid.Columns.GridColumn col_reading_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_interface_class_version;
        private DevExpress.XtraEditors.TextEdit textEditForSMVersion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblMeterSetting;
        private DevExpress.XtraEditors.CheckedListBoxControl chklstMeterSetting;
        private DevExpress.XtraEditors.MemoEdit memoEditNote;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.TextEdit txtManufacturer;
        private DevExpress.XtraEditors.LabelControl lblManufacturer;
        private DevExpress.XtraEditors.TextEdit textEdit1;
    }
}
