using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
  public partial class SC2140_MeterSetting : UserControl
  {
    #region INITIAL
    /// <summary>
    /// Builds the tab pages and buttons with layout suspended; pgbSettingControl is added before
    /// tbcSetting, so it sits in front of the tabs.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2140_MeterSetting));
      this.tbcSetting = new DevExpress.XtraTab.XtraTabControl();
      this.tbpGeneralSMW110 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlGeneral = new System.Windows.Forms.Panel();
      this.tbpGeneralSX4 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlGeneralSX4 = new System.Windows.Forms.Panel();
      this.tbpCalendarSMW110 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlCalendar = new System.Windows.Forms.Panel();
      this.tbpCalendarSX4 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlCalendarSX4 = new System.Windows.Forms.Panel();
      this.tbpSelfReading = new DevExpress.XtraTab.XtraTabPage();
      this.pnlSelfReading = new System.Windows.Forms.Panel();
      this.tbpDisplaySettingUtilitySMW110 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlDisplaySettingUtilitySMW110 = new System.Windows.Forms.Panel();
      this.tbpDisplaySettingMarketSaleSMW110 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlDisplaySettingMarketSaleSMW110 = new System.Windows.Forms.Panel();
      this.tbpDisplaySettingSX4 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlDisplaySettingSX4 = new System.Windows.Forms.Panel();
      this.tbpEventSettingSMW110 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlEventSetting = new System.Windows.Forms.Panel();
      this.tbpEventSettingSX4 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlEventSettingSX4 = new System.Windows.Forms.Panel();
      this.tbpPrePaymentSettingSMW110 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlPrepaymentSetting = new System.Windows.Forms.Panel();
      this.tbpSecuritySetting = new DevExpress.XtraTab.XtraTabPage();
      this.pnlSecuritySetting = new System.Windows.Forms.Panel();
      this.tbpLoadProfileSettingSMW110 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlLoadProfileSetting = new System.Windows.Forms.Panel();
      this.tbpLoadProfileSettingSX4 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlLoadProfileSettingSX4 = new System.Windows.Forms.Panel();
      this.tbpBillingProfileSettingSX4 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlBillingProfileSettingSX4 = new System.Windows.Forms.Panel();
      this.tbpRelayControlSMW110 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlRelayControlSetting = new System.Windows.Forms.Panel();
      this.tbpOtherSMW110 = new DevExpress.XtraTab.XtraTabPage();
      this.pnlOtherSetting = new System.Windows.Forms.Panel();
      this.pgbSettingControl = new UX_EvaluationPro.ProgressControl();
      this.grpFile = new System.Windows.Forms.GroupBox();
      this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
      this.btnSave = new DevExpress.XtraEditors.SimpleButton();
      this.grpMeter = new System.Windows.Forms.GroupBox();
      this.btnRead = new DevExpress.XtraEditors.SimpleButton();
      this.btnProgram = new DevExpress.XtraEditors.SimpleButton();
      this.pnlButton = new System.Windows.Forms.Panel();
      this.grpProgramReport = new System.Windows.Forms.GroupBox();
      this.btnReadAndExportToXLSX = new DevExpress.XtraEditors.SimpleButton();
      this.btnReadAndExportToCSV = new DevExpress.XtraEditors.SimpleButton();
      this.grpReport = new System.Windows.Forms.GroupBox();
      this.btnExportXlsx = new DevExpress.XtraEditors.SimpleButton();
      this.btnExport = new DevExpress.XtraEditors.SimpleButton();
      this.pnlBackGround = new System.Windows.Forms.Panel();
      this.lblSelection = new System.Windows.Forms.Label();
      this.tbpModemConfigSetting = new DevExpress.XtraTab.XtraTabPage();
      this.pnlModemConfigSetting = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.tbcSetting)).BeginInit();
      this.tbcSetting.SuspendLayout();
      this.tbpGeneralSMW110.SuspendLayout();
      this.tbpGeneralSX4.SuspendLayout();
      this.tbpCalendarSMW110.SuspendLayout();
      this.tbpCalendarSX4.SuspendLayout();
      this.tbpSelfReading.SuspendLayout();
      this.tbpDisplaySettingUtilitySMW110.SuspendLayout();
      this.tbpDisplaySettingMarketSaleSMW110.SuspendLayout();
      this.tbpDisplaySettingSX4.SuspendLayout();
      this.tbpEventSettingSMW110.SuspendLayout();
      this.tbpEventSettingSX4.SuspendLayout();
      this.tbpPrePaymentSettingSMW110.SuspendLayout();
      this.tbpSecuritySetting.SuspendLayout();
      this.tbpLoadProfileSettingSMW110.SuspendLayout();
      this.tbpLoadProfileSettingSX4.SuspendLayout();
      this.tbpBillingProfileSettingSX4.SuspendLayout();
      this.tbpRelayControlSMW110.SuspendLayout();
      this.tbpOtherSMW110.SuspendLayout();
      this.grpFile.SuspendLayout();
      this.grpMeter.SuspendLayout();
      this.pnlButton.SuspendLayout();
      this.grpProgramReport.SuspendLayout();
      this.grpReport.SuspendLayout();
      this.pnlBackGround.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbcSetting
      // 
      this.tbcSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbcSetting.AppearancePage.Header.Options.UseTextOptions = true;
      this.tbcSetting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.tbcSetting.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      this.tbcSetting.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      this.tbcSetting.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
      this.tbcSetting.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
      this.tbcSetting.Location = new System.Drawing.Point(0, 24);
      this.tbcSetting.LookAndFeel.UseDefaultLookAndFeel = false;
      this.tbcSetting.Name = "tbcSetting";
      this.tbcSetting.SelectedTabPage = this.tbpGeneralSMW110;
      this.tbcSetting.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
      this.tbcSetting.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
      this.tbcSetting.Size = new System.Drawing.Size(1081, 581);
      this.tbcSetting.TabIndex = 0;
      this.tbcSetting.TabMiddleClickFiringMode = DevExpress.XtraTab.TabMiddleClickFiringMode.Default;
      this.tbcSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpGeneralSMW110,
            this.tbpGeneralSX4,
            this.tbpCalendarSMW110,
            this.tbpCalendarSX4,
            this.tbpSelfReading,
            this.tbpDisplaySettingUtilitySMW110,
            this.tbpDisplaySettingMarketSaleSMW110,
            this.tbpDisplaySettingSX4,
            this.tbpEventSettingSMW110,
            this.tbpEventSettingSX4,
            this.tbpPrePaymentSettingSMW110,
            this.tbpSecuritySetting,
            this.tbpLoadProfileSettingSMW110,
            this.tbpLoadProfileSettingSX4,
            this.tbpBillingProfileSettingSX4,
            this.tbpRelayControlSMW110,
            this.tbpOtherSMW110});
      this.tbcSetting.TabPageWidth = 140;
      // 
      // tbpGeneralSMW110
      // 
      this.tbpGeneralSMW110.Appearance.PageClient.BackColor = System.Drawing.SystemColors.ControlLight;
      this.tbpGeneralSMW110.Appearance.PageClient.Options.UseBackColor = true;
      this.tbpGeneralSMW110.Controls.Add(this.pnlGeneral);
      this.tbpGeneralSMW110.Image = ((System.Drawing.Image)(resources.GetObject("tbpGeneralSMW110.Image")));
      this.tbpGeneralSMW110.Name = "tbpGeneralSMW110";
      this.tbpGeneralSMW110.Padding = new System.Windows.Forms.Padding(5);
      this.tbpGeneralSMW110.Size = new System.Drawing.Size(921, 575);
      this.tbpGeneralSMW110.Text = "General";
      // 
      // pnlGeneral
      // 
      this.pnlGeneral.BackColor = System.Drawing.SystemColors.Control;
      this.pnlGeneral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGeneral.Location = new System.Drawing.Point(5, 5);
      this.pnlGeneral.Name = "pnlGeneral";
      this.pnlGeneral.Size = new System.Drawing.Size(911, 565);
      this.pnlGeneral.TabIndex = 0;
      // 
      // tbpGeneralSX4
      // 
      this.tbpGeneralSX4.Controls.Add(this.pnlGeneralSX4);
      this.tbpGeneralSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpGeneralSX4.Image")));
      this.tbpGeneralSX4.Name = "tbpGeneralSX4";
      this.tbpGeneralSX4.Padding = new System.Windows.Forms.Padding(5);
      this.tbpGeneralSX4.Size = new System.Drawing.Size(921, 575);
      this.tbpGeneralSX4.Text = "General";
      // 
      // pnlGeneralSX4
      // 
      this.pnlGeneralSX4.BackColor = System.Drawing.SystemColors.Control;
      this.pnlGeneralSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlGeneralSX4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGeneralSX4.Location = new System.Drawing.Point(5, 5);
      this.pnlGeneralSX4.Name = "pnlGeneralSX4";
      this.pnlGeneralSX4.Size = new System.Drawing.Size(911, 565);
      this.pnlGeneralSX4.TabIndex = 1;
      // 
      // tbpCalendarSMW110
      // 
      this.tbpCalendarSMW110.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.tbpCalendarSMW110.Controls.Add(this.pnlCalendar);
      this.tbpCalendarSMW110.Image = ((System.Drawing.Image)(resources.GetObject("tbpCalendarSMW110.Image")));
      this.tbpCalendarSMW110.Name = "tbpCalendarSMW110";
      this.tbpCalendarSMW110.Padding = new System.Windows.Forms.Padding(5);
      this.tbpCalendarSMW110.Size = new System.Drawing.Size(921, 575);
      this.tbpCalendarSMW110.Text = "Calendar";
      // 
      // pnlCalendar
      // 
      this.pnlCalendar.BackColor = System.Drawing.SystemColors.Control;
      this.pnlCalendar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlCalendar.Location = new System.Drawing.Point(5, 5);
      this.pnlCalendar.Name = "pnlCalendar";
      this.pnlCalendar.Size = new System.Drawing.Size(911, 565);
      this.pnlCalendar.TabIndex = 1;
      // 
      // tbpCalendarSX4
      // 
      this.tbpCalendarSX4.Controls.Add(this.pnlCalendarSX4);
      this.tbpCalendarSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpCalendarSX4.Image")));
      this.tbpCalendarSX4.Name = "tbpCalendarSX4";
      this.tbpCalendarSX4.Padding = new System.Windows.Forms.Padding(5);
      this.tbpCalendarSX4.Size = new System.Drawing.Size(921, 575);
      this.tbpCalendarSX4.Text = "Calendar";
      // 
      // pnlCalendarSX4
      // 
      this.pnlCalendarSX4.BackColor = System.Drawing.SystemColors.Control;
      this.pnlCalendarSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlCalendarSX4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlCalendarSX4.Location = new System.Drawing.Point(5, 5);
      this.pnlCalendarSX4.Name = "pnlCalendarSX4";
      this.pnlCalendarSX4.Size = new System.Drawing.Size(911, 565);
      this.pnlCalendarSX4.TabIndex = 2;
      // 
      // tbpSelfReading
      // 
      this.tbpSelfReading.Controls.Add(this.pnlSelfReading);
      this.tbpSelfReading.Image = ((System.Drawing.Image)(resources.GetObject("tbpSelfReading.Image")));
      this.tbpSelfReading.Name = "tbpSelfReading";
      this.tbpSelfReading.Padding = new System.Windows.Forms.Padding(5);
      this.tbpSelfReading.Size = new System.Drawing.Size(921, 575);
      this.tbpSelfReading.Text = "Self-Reading";
      // 
      // pnlSelfReading
      // 
      this.pnlSelfReading.BackColor = System.Drawing.SystemColors.Control;
      this.pnlSelfReading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlSelfReading.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlSelfReading.Location = new System.Drawing.Point(5, 5);
      this.pnlSelfReading.Name = "pnlSelfReading";
      this.pnlSelfReading.Size = new System.Drawing.Size(911, 565);
      this.pnlSelfReading.TabIndex = 2;
      // 
      // tbpDisplaySettingUtilitySMW110
      // 
      this.tbpDisplaySettingUtilitySMW110.Controls.Add(this.pnlDisplaySettingUtilitySMW110);
      this.tbpDisplaySettingUtilitySMW110.Image = ((System.Drawing.Image)(resources.GetObject("tbpDisplaySettingUtilitySMW110.Image")));
      this.tbpDisplaySettingUtilitySMW110.Name = "tbpDisplaySettingUtilitySMW110";
      this.tbpDisplaySettingUtilitySMW110.Padding = new System.Windows.Forms.Padding(5);
      this.tbpDisplaySettingUtilitySMW110.Size = new System.Drawing.Size(921, 575);
      this.tbpDisplaySettingUtilitySMW110.Text = "Display Setting";
      // 
      // pnlDisplaySettingUtilitySMW110
      // 
      this.pnlDisplaySettingUtilitySMW110.BackColor = System.Drawing.SystemColors.Control;
      this.pnlDisplaySettingUtilitySMW110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlDisplaySettingUtilitySMW110.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDisplaySettingUtilitySMW110.Location = new System.Drawing.Point(5, 5);
      this.pnlDisplaySettingUtilitySMW110.Name = "pnlDisplaySettingUtilitySMW110";
      this.pnlDisplaySettingUtilitySMW110.Size = new System.Drawing.Size(911, 565);
      this.pnlDisplaySettingUtilitySMW110.TabIndex = 3;
      // 
      // tbpDisplaySettingMarketSaleSMW110
      // 
      this.tbpDisplaySettingMarketSaleSMW110.Controls.Add(this.pnlDisplaySettingMarketSaleSMW110);
      this.tbpDisplaySettingMarketSaleSMW110.Image = ((System.Drawing.Image)(resources.GetObject("tbpDisplaySettingMarketSaleSMW110.Image")));
      this.tbpDisplaySettingMarketSaleSMW110.Name = "tbpDisplaySettingMarketSaleSMW110";
      this.tbpDisplaySettingMarketSaleSMW110.Padding = new System.Windows.Forms.Padding(5);
      this.tbpDisplaySettingMarketSaleSMW110.Size = new System.Drawing.Size(921, 575);
      this.tbpDisplaySettingMarketSaleSMW110.Text = "Display Setting";
      // 
      // pnlDisplaySettingMarketSaleSMW110
      // 
      this.pnlDisplaySettingMarketSaleSMW110.BackColor = System.Drawing.SystemColors.Control;
      this.pnlDisplaySettingMarketSaleSMW110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlDisplaySettingMarketSaleSMW110.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDisplaySettingMarketSaleSMW110.Location = new System.Drawing.Point(5, 5);
      this.pnlDisplaySettingMarketSaleSMW110.Name = "pnlDisplaySettingMarketSaleSMW110";
      this.pnlDisplaySettingMarketSaleSMW110.Size = new System.Drawing.Size(911, 565);
      this.pnlDisplaySettingMarketSaleSMW110.TabIndex = 4;
      // 
      // tbpDisplaySettingSX4
      // 
      this.tbpDisplaySettingSX4.Controls.Add(this.pnlDisplaySettingSX4);
      this.tbpDisplaySettingSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpDisplaySettingSX4.Image")));
      this.tbpDisplaySettingSX4.Name = "tbpDisplaySettingSX4";
      this.tbpDisplaySettingSX4.Padding = new System.Windows.Forms.Padding(5);
      this.tbpDisplaySettingSX4.Size = new System.Drawing.Size(921, 575);
      this.tbpDisplaySettingSX4.Text = "Display Setting";
      // 
      // pnlDisplaySettingSX4
      // 
      this.pnlDisplaySettingSX4.BackColor = System.Drawing.SystemColors.Control;
      this.pnlDisplaySettingSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlDisplaySettingSX4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDisplaySettingSX4.Location = new System.Drawing.Point(5, 5);
      this.pnlDisplaySettingSX4.Name = "pnlDisplaySettingSX4";
      this.pnlDisplaySettingSX4.Size = new System.Drawing.Size(911, 565);
      this.pnlDisplaySettingSX4.TabIndex = 4;
      // 
      // tbpEventSettingSMW110
      // 
      this.tbpEventSettingSMW110.Controls.Add(this.pnlEventSetting);
      this.tbpEventSettingSMW110.Image = ((System.Drawing.Image)(resources.GetObject("tbpEventSettingSMW110.Image")));
      this.tbpEventSettingSMW110.Name = "tbpEventSettingSMW110";
      this.tbpEventSettingSMW110.Padding = new System.Windows.Forms.Padding(5);
      this.tbpEventSettingSMW110.Size = new System.Drawing.Size(921, 575);
      this.tbpEventSettingSMW110.Text = "Event";
      // 
      // pnlEventSetting
      // 
      this.pnlEventSetting.BackColor = System.Drawing.SystemColors.Control;
      this.pnlEventSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlEventSetting.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlEventSetting.Location = new System.Drawing.Point(5, 5);
      this.pnlEventSetting.Name = "pnlEventSetting";
      this.pnlEventSetting.Size = new System.Drawing.Size(911, 565);
      this.pnlEventSetting.TabIndex = 4;
      // 
      // tbpEventSettingSX4
      // 
      this.tbpEventSettingSX4.Controls.Add(this.pnlEventSettingSX4);
      this.tbpEventSettingSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpEventSettingSX4.Image")));
      this.tbpEventSettingSX4.Name = "tbpEventSettingSX4";
      this.tbpEventSettingSX4.Padding = new System.Windows.Forms.Padding(5);
      this.tbpEventSettingSX4.Size = new System.Drawing.Size(921, 575);
      this.tbpEventSettingSX4.Text = "Event";
      // 
      // pnlEventSettingSX4
      // 
      this.pnlEventSettingSX4.BackColor = System.Drawing.SystemColors.Control;
      this.pnlEventSettingSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlEventSettingSX4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlEventSettingSX4.Location = new System.Drawing.Point(5, 5);
      this.pnlEventSettingSX4.Name = "pnlEventSettingSX4";
      this.pnlEventSettingSX4.Size = new System.Drawing.Size(911, 565);
      this.pnlEventSettingSX4.TabIndex = 5;
      // 
      // tbpPrePaymentSettingSMW110
      // 
      this.tbpPrePaymentSettingSMW110.Controls.Add(this.pnlPrepaymentSetting);
      this.tbpPrePaymentSettingSMW110.Image = ((System.Drawing.Image)(resources.GetObject("tbpPrePaymentSettingSMW110.Image")));
      this.tbpPrePaymentSettingSMW110.Name = "tbpPrePaymentSettingSMW110";
      this.tbpPrePaymentSettingSMW110.Padding = new System.Windows.Forms.Padding(5);
      this.tbpPrePaymentSettingSMW110.Size = new System.Drawing.Size(921, 575);
      this.tbpPrePaymentSettingSMW110.Text = "Prepayment";
      // 
      // pnlPrepaymentSetting
      // 
      this.pnlPrepaymentSetting.BackColor = System.Drawing.SystemColors.Control;
      this.pnlPrepaymentSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlPrepaymentSetting.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlPrepaymentSetting.Location = new System.Drawing.Point(5, 5);
      this.pnlPrepaymentSetting.Name = "pnlPrepaymentSetting";
      this.pnlPrepaymentSetting.Size = new System.Drawing.Size(911, 565);
      this.pnlPrepaymentSetting.TabIndex = 5;
      // 
      // tbpSecuritySetting
      // 
      this.tbpSecuritySetting.Controls.Add(this.pnlSecuritySetting);
      this.tbpSecuritySetting.Image = ((System.Drawing.Image)(resources.GetObject("tbpSecuritySetting.Image")));
      this.tbpSecuritySetting.Name = "tbpSecuritySetting";
      this.tbpSecuritySetting.Padding = new System.Windows.Forms.Padding(5);
      this.tbpSecuritySetting.Size = new System.Drawing.Size(921, 575);
      this.tbpSecuritySetting.Text = "Security";
      // 
      // pnlSecuritySetting
      // 
      this.pnlSecuritySetting.BackColor = System.Drawing.SystemColors.Control;
      this.pnlSecuritySetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlSecuritySetting.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlSecuritySetting.Location = new System.Drawing.Point(5, 5);
      this.pnlSecuritySetting.Name = "pnlSecuritySetting";
      this.pnlSecuritySetting.Size = new System.Drawing.Size(911, 565);
      this.pnlSecuritySetting.TabIndex = 5;
      // 
      // tbpLoadProfileSettingSMW110
      // 
      this.tbpLoadProfileSettingSMW110.Controls.Add(this.pnlLoadProfileSetting);
      this.tbpLoadProfileSettingSMW110.Image = ((System.Drawing.Image)(resources.GetObject("tbpLoadProfileSettingSMW110.Image")));
      this.tbpLoadProfileSettingSMW110.Name = "tbpLoadProfileSettingSMW110";
      this.tbpLoadProfileSettingSMW110.Padding = new System.Windows.Forms.Padding(5);
      this.tbpLoadProfileSettingSMW110.Size = new System.Drawing.Size(921, 575);
      this.tbpLoadProfileSettingSMW110.Text = "Load Profile";
      // 
      // pnlLoadProfileSetting
      // 
      this.pnlLoadProfileSetting.BackColor = System.Drawing.SystemColors.Control;
      this.pnlLoadProfileSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlLoadProfileSetting.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlLoadProfileSetting.Location = new System.Drawing.Point(5, 5);
      this.pnlLoadProfileSetting.Name = "pnlLoadProfileSetting";
      this.pnlLoadProfileSetting.Size = new System.Drawing.Size(911, 565);
      this.pnlLoadProfileSetting.TabIndex = 6;
      // 
      // tbpLoadProfileSettingSX4
      // 
      this.tbpLoadProfileSettingSX4.Controls.Add(this.pnlLoadProfileSettingSX4);
      this.tbpLoadProfileSettingSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpLoadProfileSettingSX4.Image")));
      this.tbpLoadProfileSettingSX4.Name = "tbpLoadProfileSettingSX4";
      this.tbpLoadProfileSettingSX4.Padding = new System.Windows.Forms.Padding(5);
      this.tbpLoadProfileSettingSX4.Size = new System.Drawing.Size(921, 575);
      this.tbpLoadProfileSettingSX4.Text = "Load Profile";
      // 
      // pnlLoadProfileSettingSX4
      // 
      this.pnlLoadProfileSettingSX4.BackColor = System.Drawing.SystemColors.Control;
      this.pnlLoadProfileSettingSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlLoadProfileSettingSX4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlLoadProfileSettingSX4.Location = new System.Drawing.Point(5, 5);
      this.pnlLoadProfileSettingSX4.Name = "pnlLoadProfileSettingSX4";
      this.pnlLoadProfileSettingSX4.Size = new System.Drawing.Size(911, 565);
      this.pnlLoadProfileSettingSX4.TabIndex = 7;
      // 
      // tbpBillingProfileSettingSX4
      // 
      this.tbpBillingProfileSettingSX4.Controls.Add(this.pnlBillingProfileSettingSX4);
      this.tbpBillingProfileSettingSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpBillingProfileSettingSX4.Image")));
      this.tbpBillingProfileSettingSX4.Name = "tbpBillingProfileSettingSX4";
      this.tbpBillingProfileSettingSX4.Padding = new System.Windows.Forms.Padding(5);
      this.tbpBillingProfileSettingSX4.Size = new System.Drawing.Size(921, 575);
      this.tbpBillingProfileSettingSX4.Text = "Billing Profile";
      // 
      // pnlBillingProfileSettingSX4
      // 
      this.pnlBillingProfileSettingSX4.BackColor = System.Drawing.SystemColors.Control;
      this.pnlBillingProfileSettingSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlBillingProfileSettingSX4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlBillingProfileSettingSX4.Location = new System.Drawing.Point(5, 5);
      this.pnlBillingProfileSettingSX4.Name = "pnlBillingProfileSettingSX4";
      this.pnlBillingProfileSettingSX4.Size = new System.Drawing.Size(911, 565);
      this.pnlBillingProfileSettingSX4.TabIndex = 8;
      // 
      // tbpRelayControlSMW110
      // 
      this.tbpRelayControlSMW110.Controls.Add(this.pnlRelayControlSetting);
      this.tbpRelayControlSMW110.Image = ((System.Drawing.Image)(resources.GetObject("tbpRelayControlSMW110.Image")));
      this.tbpRelayControlSMW110.Name = "tbpRelayControlSMW110";
      this.tbpRelayControlSMW110.Padding = new System.Windows.Forms.Padding(5);
      this.tbpRelayControlSMW110.Size = new System.Drawing.Size(921, 575);
      this.tbpRelayControlSMW110.Text = "Relay Control";
      // 
      // pnlRelayControlSetting
      // 
      this.pnlRelayControlSetting.BackColor = System.Drawing.SystemColors.Control;
      this.pnlRelayControlSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlRelayControlSetting.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlRelayControlSetting.Location = new System.Drawing.Point(5, 5);
      this.pnlRelayControlSetting.Name = "pnlRelayControlSetting";
      this.pnlRelayControlSetting.Size = new System.Drawing.Size(911, 565);
      this.pnlRelayControlSetting.TabIndex = 8;
      // 
      // tbpOtherSMW110
      // 
      this.tbpOtherSMW110.Controls.Add(this.pnlOtherSetting);
      this.tbpOtherSMW110.Image = ((System.Drawing.Image)(resources.GetObject("tbpOtherSMW110.Image")));
      this.tbpOtherSMW110.Name = "tbpOtherSMW110";
      this.tbpOtherSMW110.Padding = new System.Windows.Forms.Padding(5);
      this.tbpOtherSMW110.Size = new System.Drawing.Size(921, 575);
      this.tbpOtherSMW110.Text = "Other";
      // 
      // pnlOtherSetting
      // 
      this.pnlOtherSetting.BackColor = System.Drawing.SystemColors.Control;
      this.pnlOtherSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlOtherSetting.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlOtherSetting.Location = new System.Drawing.Point(5, 5);
      this.pnlOtherSetting.Name = "pnlOtherSetting";
      this.pnlOtherSetting.Size = new System.Drawing.Size(911, 565);
      this.pnlOtherSetting.TabIndex = 9;
      // 
      // pgbSettingControl
      // 
      this.pgbSettingControl.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.pgbSettingControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pgbSettingControl.ButtonStopText = "Stop";
      this.pgbSettingControl.ButtonStopVisible = false;
      this.pgbSettingControl.isStop = false;
      this.pgbSettingControl.Location = new System.Drawing.Point(202, 205);
      this.pgbSettingControl.MaximumSize = new System.Drawing.Size(676, 80);
      this.pgbSettingControl.MinimumSize = new System.Drawing.Size(676, 47);
      this.pgbSettingControl.Name = "pgbSettingControl";
      this.pgbSettingControl.Size = new System.Drawing.Size(676, 80);
      this.pgbSettingControl.TabIndex = 0;
      this.pgbSettingControl.Type = UX_EvaluationPro.ProgressControl.ProgressType.Percentage;
      // 
      // grpFile
      // 
      this.grpFile.Controls.Add(this.btnBrowse);
      this.grpFile.Controls.Add(this.btnSave);
      this.grpFile.Location = new System.Drawing.Point(3, 3);
      this.grpFile.Name = "grpFile";
      this.grpFile.Size = new System.Drawing.Size(100, 109);
      this.grpFile.TabIndex = 1;
      this.grpFile.TabStop = false;
      this.grpFile.Text = "File";
      // 
      // btnBrowse
      // 
      this.btnBrowse.Appearance.Options.UseTextOptions = true;
      this.btnBrowse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.btnBrowse.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
      this.btnBrowse.Location = new System.Drawing.Point(5, 19);
      this.btnBrowse.Name = "btnBrowse";
      this.btnBrowse.Size = new System.Drawing.Size(90, 35);
      this.btnBrowse.TabIndex = 2;
      this.btnBrowse.Text = "Browse\r\n(F1)";
      this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
      // 
      // btnSave
      // 
      this.btnSave.Appearance.Options.UseTextOptions = true;
      this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.btnSave.Location = new System.Drawing.Point(5, 60);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(90, 35);
      this.btnSave.TabIndex = 2;
      this.btnSave.Text = "Save\r\n(F3)";
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // grpMeter
      // 
      this.grpMeter.Controls.Add(this.btnRead);
      this.grpMeter.Controls.Add(this.btnProgram);
      this.grpMeter.Location = new System.Drawing.Point(3, 118);
      this.grpMeter.Name = "grpMeter";
      this.grpMeter.Size = new System.Drawing.Size(100, 109);
      this.grpMeter.TabIndex = 1;
      this.grpMeter.TabStop = false;
      this.grpMeter.Text = "Meter";
      // 
      // btnRead
      // 
      this.btnRead.Appearance.Options.UseTextOptions = true;
      this.btnRead.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.btnRead.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.btnRead.Image = ((System.Drawing.Image)(resources.GetObject("btnRead.Image")));
      this.btnRead.Location = new System.Drawing.Point(5, 19);
      this.btnRead.Name = "btnRead";
      this.btnRead.Size = new System.Drawing.Size(90, 35);
      this.btnRead.TabIndex = 2;
      this.btnRead.Text = "Read\r\n(F2)";
      this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
      // 
      // btnProgram
      // 
      this.btnProgram.Appearance.Options.UseTextOptions = true;
      this.btnProgram.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.btnProgram.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.btnProgram.Image = ((System.Drawing.Image)(resources.GetObject("btnProgram.Image")));
      this.btnProgram.Location = new System.Drawing.Point(5, 60);
      this.btnProgram.Name = "btnProgram";
      this.btnProgram.Size = new System.Drawing.Size(90, 35);
      this.btnProgram.TabIndex = 2;
      this.btnProgram.Text = "Program\r\n(F12)";
      this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
      // 
      // pnlButton
      // 
      this.pnlButton.Controls.Add(this.grpProgramReport);
      this.pnlButton.Controls.Add(this.grpFile);
      this.pnlButton.Controls.Add(this.grpMeter);
      this.pnlButton.Controls.Add(this.grpReport);
      this.pnlButton.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlButton.Location = new System.Drawing.Point(1077, 0);
      this.pnlButton.Name = "pnlButton";
      this.pnlButton.Size = new System.Drawing.Size(107, 608);
      this.pnlButton.TabIndex = 2;
      // 
      // grpProgramReport
      // 
      this.grpProgramReport.Controls.Add(this.btnReadAndExportToXLSX);
      this.grpProgramReport.Controls.Add(this.btnReadAndExportToCSV);
      this.grpProgramReport.Location = new System.Drawing.Point(0, 347);
      this.grpProgramReport.Name = "grpProgramReport";
      this.grpProgramReport.Padding = new System.Windows.Forms.Padding(0);
      this.grpProgramReport.Size = new System.Drawing.Size(104, 136);
      this.grpProgramReport.TabIndex = 2;
      this.grpProgramReport.TabStop = false;
      this.grpProgramReport.Text = "Program Report";
      // 
      // btnReadAndExportToXLSX
      // 
      this.btnReadAndExportToXLSX.Appearance.Options.UseTextOptions = true;
      this.btnReadAndExportToXLSX.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.btnReadAndExportToXLSX.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.btnReadAndExportToXLSX.Image = ((System.Drawing.Image)(resources.GetObject("btnReadAndExportToXLSX.Image")));
      this.btnReadAndExportToXLSX.Location = new System.Drawing.Point(5, 75);
      this.btnReadAndExportToXLSX.Name = "btnReadAndExportToXLSX";
      this.btnReadAndExportToXLSX.Size = new System.Drawing.Size(93, 50);
      this.btnReadAndExportToXLSX.TabIndex = 2;
      this.btnReadAndExportToXLSX.Text = "Read\r\nExport\r\n(F7)";
      this.btnReadAndExportToXLSX.Click += new System.EventHandler(this.btnReadAndExportToXLSX_Click);
      // 
      // btnReadAndExportToCSV
      // 
      this.btnReadAndExportToCSV.Appearance.Options.UseTextOptions = true;
      this.btnReadAndExportToCSV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.btnReadAndExportToCSV.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.btnReadAndExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnReadAndExportToCSV.Image")));
      this.btnReadAndExportToCSV.Location = new System.Drawing.Point(5, 19);
      this.btnReadAndExportToCSV.Name = "btnReadAndExportToCSV";
      this.btnReadAndExportToCSV.Size = new System.Drawing.Size(93, 50);
      this.btnReadAndExportToCSV.TabIndex = 2;
      this.btnReadAndExportToCSV.Text = "Read\r\nExport\r\n(F6)";
      this.btnReadAndExportToCSV.Click += new System.EventHandler(this.btnReadAndExportToCSV_Click);
      // 
      // grpReport
      // 
      this.grpReport.Controls.Add(this.btnExportXlsx);
      this.grpReport.Controls.Add(this.btnExport);
      this.grpReport.Location = new System.Drawing.Point(3, 233);
      this.grpReport.Name = "grpReport";
      this.grpReport.Size = new System.Drawing.Size(100, 105);
      this.grpReport.TabIndex = 1;
      this.grpReport.TabStop = false;
      this.grpReport.Text = "Report";
      // 
      // btnExportXlsx
      // 
      this.btnExportXlsx.Appearance.Options.UseTextOptions = true;
      this.btnExportXlsx.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.btnExportXlsx.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.btnExportXlsx.Image = ((System.Drawing.Image)(resources.GetObject("btnExportXlsx.Image")));
      this.btnExportXlsx.Location = new System.Drawing.Point(5, 60);
      this.btnExportXlsx.Name = "btnExportXlsx";
      this.btnExportXlsx.Size = new System.Drawing.Size(90, 35);
      this.btnExportXlsx.TabIndex = 2;
      this.btnExportXlsx.Text = "Export\r\n(F5)";
      this.btnExportXlsx.Click += new System.EventHandler(this.btnExportXlsx_Click);
      // 
      // btnExport
      // 
      this.btnExport.Appearance.Options.UseTextOptions = true;
      this.btnExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.btnExport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
      this.btnExport.Location = new System.Drawing.Point(5, 19);
      this.btnExport.Name = "btnExport";
      this.btnExport.Size = new System.Drawing.Size(90, 35);
      this.btnExport.TabIndex = 2;
      this.btnExport.Text = "Export\r\n(F4)";
      this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
      // 
      // pnlBackGround
      // 
      this.pnlBackGround.Controls.Add(this.pgbSettingControl);
      this.pnlBackGround.Controls.Add(this.tbcSetting);
      this.pnlBackGround.Controls.Add(this.lblSelection);
      this.pnlBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlBackGround.Location = new System.Drawing.Point(0, 0);
      this.pnlBackGround.Name = "pnlBackGround";
      this.pnlBackGround.Size = new System.Drawing.Size(1077, 608);
      this.pnlBackGround.TabIndex = 3;
      // 
      // lblSelection
      // 
      this.lblSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
      this.lblSelection.Location = new System.Drawing.Point(7, 0);
      this.lblSelection.Name = "lblSelection";
      this.lblSelection.Size = new System.Drawing.Size(1064, 21);
      this.lblSelection.TabIndex = 2;
      this.lblSelection.Text = "Select Template";
      this.lblSelection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbpModemConfigSetting
      // 
      this.tbpModemConfigSetting.Name = "tbpModemConfigSetting";
      this.tbpModemConfigSetting.Padding = new System.Windows.Forms.Padding(5);
      this.tbpModemConfigSetting.Size = new System.Drawing.Size(1071, 559);
      this.tbpModemConfigSetting.TabPageWidth = 102;
      // 
      // pnlModemConfigSetting
      // 
      this.pnlModemConfigSetting.BackColor = System.Drawing.SystemColors.Control;
      this.pnlModemConfigSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlModemConfigSetting.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlModemConfigSetting.Location = new System.Drawing.Point(5, 5);
      this.pnlModemConfigSetting.Name = "pnlModemConfigSetting";
      this.pnlModemConfigSetting.Size = new System.Drawing.Size(1061, 549);
      this.pnlModemConfigSetting.TabIndex = 7;
      // 
      // SC2140_MeterSetting
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlBackGround);
      this.Controls.Add(this.pnlButton);
      this.Name = "SC2140_MeterSetting";
      this.Size = new System.Drawing.Size(1184, 608);
      ((System.ComponentModel.ISupportInitialize)(this.tbcSetting)).EndInit();
      this.tbcSetting.ResumeLayout(false);
      this.tbpGeneralSMW110.ResumeLayout(false);
      this.tbpGeneralSX4.ResumeLayout(false);
      this.tbpCalendarSMW110.ResumeLayout(false);
      this.tbpCalendarSX4.ResumeLayout(false);
      this.tbpSelfReading.ResumeLayout(false);
      this.tbpDisplaySettingUtilitySMW110.ResumeLayout(false);
      this.tbpDisplaySettingMarketSaleSMW110.ResumeLayout(false);
      this.tbpDisplaySettingSX4.ResumeLayout(false);
      this.tbpEventSettingSMW110.ResumeLayout(false);
      this.tbpEventSettingSX4.ResumeLayout(false);
      this.tbpPrePaymentSettingSMW110.ResumeLayout(false);
      this.tbpSecuritySetting.ResumeLayout(false);
      this.tbpLoadProfileSettingSMW110.ResumeLayout(false);
      this.tbpLoadProfileSettingSX4.ResumeLayout(false);
      this.tbpBillingProfileSettingSX4.ResumeLayout(false);
      this.tbpRelayControlSMW110.ResumeLayout(false);
      this.tbpOtherSMW110.ResumeLayout(false);
      this.grpFile.ResumeLayout(false);
      this.grpMeter.ResumeLayout(false);
      this.pnlButton.ResumeLayout(false);
      this.grpProgramReport.ResumeLayout(false);
      this.grpReport.ResumeLayout(false);
      this.pnlBackGround.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
