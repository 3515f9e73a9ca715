/*
 * A user control that shows and edits three values of one template item (CT ratio, VT ratio and
 * display register multiplier) together with a report note kept on the shared setting template.
 * SetOtherSettingList picks the item by OBIS code and checks the meter's support status and the
 * access text for the current authorize level. From these it decides whether the control is
 * enabled and whether the value group is editable, and then fills the text boxes.
 * UpdateOtherSettingList later writes the edited text back into the same composite entries as
 * 8-byte space-padded ASCII. It relies on SetOtherSettingList having run first, because otherwise
 * only the note is saved.
 */
namespace UX_EvaluationPro.MeterSettingSC
{
    using DevExpress.XtraEditors;
    using static MEATH.DLMSMeter;
    using static MEATH.SMTemplate;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public class SC24B0_OtherSettingSMW110 : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Set to null when the item is not supported by the meter's phase-wire type, which makes
        /// UpdateOtherSettingList skip writing the three values.
        /// </summary>
        public List<TemplateItem> OtherSettingItemList;
        private TemplateItem CtVtMultiplierItem;
        private PanelControl pnlOtherSettingHeader;
        private CheckEdit chkEnabledOtherSetting;
        private GroupBox grpCtVtMultiplier;
        private GroupBox grpNote;
        private LabelControl lblVTRatio;
        private LabelControl lblCTRatio;
        private TextEdit txtVTRatio;
        private TextEdit txtCTRatio;
        private TextEdit txtMultipier;
        private LabelControl lblMultipier;
        private LabelControl lblNote;
        private MemoEdit memoEditNote;
        private LabelControl lblMultiplierValueRange;
        private LabelControl lblCharactersVTRatio;
        private LabelControl lblCharactersCTRatio;

        public SC24B0_OtherSettingSMW110()
        {
            this.InitializeComponent();
            // The control stays disabled until SetOtherSettingList finds a usable item.
            this.SetGUIState("OTHER_ITEM_UNLOAD");
            // When operate_as_mfg is set, the user cannot toggle the header checkbox.
            this.chkEnabledOtherSetting.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// Enables or disables the whole control; any other state string leaves it unchanged.
        /// </summary>
        public void SetGUIState(string state)
        {
            if (state == "OTHER_ITEM_UNLOAD")
            {
                this.Enabled = false;
            }
            else if (state == "OTHER_ITEM_LOADED")
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// When the list is non-empty but no item has the OBIS code, the GUI state is not touched,
        /// so a freshly built control stays disabled.
        /// </summary>
        public void SetOtherSettingList(List<TemplateItem> otherSettingItemList)
        {
            this.OtherSettingItemList = otherSettingItemList;
            if (this.OtherSettingItemList.Count > 0)
            {
                this.CtVtMultiplierItem = this.OtherSettingItemList.Where<TemplateItem>((System.Func<TemplateItem, bool>) (item => (item.Obis == "1.0.199.128.130.255"))).FirstOrDefault<TemplateItem>();
                if (CtVtMultiplierItem != null)
                {
                    // Finds the support entry whose MeterPhaseWire contains the template's
                    // phase-wire value; the panel is hidden when its status contains "N".
                    // FirstOrDefault returns null when no entry matches, and the panel is then
                    // hidden as well.
                    if (CtVtMultiplierItem.SupportMeterList.Where<SupportMeter>((System.Func<SupportMeter, bool>) (m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire))).FirstOrDefault<SupportMeter>()?.SupportStatus.Contains("N") ?? true)
                    {
                        this.OtherSettingItemList = null;
                        this.SetGUIState("OTHER_ITEM_UNLOAD");
                    }
                    else
                    {
                        // Stays empty when AuthorizeLevel is not 1 to 4. An empty string contains
                        // neither "N" nor "R/W", so the control loads and shows the values, but
                        // the group is read-only.
                        string lnText = string.Empty;
                        switch (SC2000_Main.AuthorizeLevel)
                        {
                            case 1:
                                // Attribute index 1 holds both the access texts and the composite
                                // value, so the list must have at least two attributes.
                                lnText = CtVtMultiplierItem.AttributeList[1].AccessLn1;
                                break;

                            case 2:
                                lnText = CtVtMultiplierItem.AttributeList[1].AccessLn2;
                                break;

                            case 3:
                                lnText = CtVtMultiplierItem.AttributeList[1].AccessLn3;
                                break;

                            case 4:
                                lnText = CtVtMultiplierItem.AttributeList[1].AccessLn4;
                                break;
                        }
                        // This is a substring test, so any access text containing "N" disables the
                        // control.
                        if (lnText.Contains("N"))
                        {
                            this.SetGUIState("OTHER_ITEM_UNLOAD");
                        }
                        else
                        {
                            this.SetGUIState("OTHER_ITEM_LOADED");
                            this.SetDisplayGrpCtVtMultiplier(CtVtMultiplierItem);
                            // Only access text containing "R/W" makes the three boxes editable;
                            // other text without "N" shows them read-only.
                            if (lnText.Contains("R/W"))
                            {
                                this.grpCtVtMultiplier.Enabled = true;
                            }
                            else
                            {
                                this.grpCtVtMultiplier.Enabled = false;
                            }
                        }
                    }
                }
            }
            else
            {
                this.SetGUIState("OTHER_ITEM_UNLOAD");
            }
        }

        /// <summary>
        /// Entries 0, 1 and 2 of the composite value map to CT ratio, VT ratio and multiplier, in
        /// the same order UpdateOtherSettingList writes them. Leading spaces are trimmed because
        /// the stored values are left-padded; for example, "     100" is shown as "100".
        /// </summary>
        private void SetDisplayGrpCtVtMultiplier(TemplateItem _CtVtMultiplierItem)
        {
            if (_CtVtMultiplierItem != null)
            {
                string displayValue = _CtVtMultiplierItem.AttributeList[1].Value.CompositeValue[0].DisplayValue;
                string str2 = _CtVtMultiplierItem.AttributeList[1].Value.CompositeValue[1].DisplayValue;
                string str3 = _CtVtMultiplierItem.AttributeList[1].Value.CompositeValue[2].DisplayValue;
                this.txtCTRatio.EditValue = displayValue.TrimStart(new char[] { ' ' });
                this.txtVTRatio.EditValue = str2.TrimStart(new char[] { ' ' });
                this.txtMultipier.EditValue = str3.TrimStart(new char[] { ' ' });
                // The note is read from the shared setting template, not from the item.
                this.memoEditNote.Text = SC2140_MeterSetting.SettingTemplate.Note;
            }
        }

        public void UpdateOtherSettingList()
        {
            if (this.OtherSettingItemList != null)
            {
                // This filter also requires InterfaceClass 1, which the loading filter does not.
                // An item with another class is left unchanged here.
                TemplateItem item = this.OtherSettingItemList.Where<TemplateItem>((System.Func<TemplateItem, bool>) (Item => ((Item.InterfaceClass == 1) && (Item.Obis == "1.0.199.128.130.255")))).FirstOrDefault<TemplateItem>();
                if (item == null)
                {
                    return;
                }
                // The values are trimmed, so the padding added below is never doubled by spaces
                // the user typed.
                string s = this.txtCTRatio.EditValue.ToString().Trim();
                string str2 = this.txtVTRatio.EditValue.ToString().Trim();
                string str3 = this.txtMultipier.EditValue.ToString().Trim();
                // Example: "100" is padded to "     100" and encoded as 8 ASCII bytes. PadLeft
                // does not shorten longer text. The CT and VT boxes cap input at 8 characters, and
                // the multiplier mask allows only "1" or "1000".
                item.AttributeList[1].Value.CompositeValue[0].ByteValue = Encoding.ASCII.GetBytes(s.PadLeft(8, ' '));
                item.AttributeList[1].Value.CompositeValue[1].ByteValue = Encoding.ASCII.GetBytes(str2.PadLeft(8, ' '));
                item.AttributeList[1].Value.CompositeValue[2].ByteValue = Encoding.ASCII.GetBytes(str3.PadLeft(8, ' '));
            }
            // The note is saved even when the list is null, so it is kept when the value group is
            // unsupported.
            SC2140_MeterSetting.SettingTemplate.Note = this.memoEditNote.Text.ToString();
        }

        /// <summary>
        /// Reports the header checkbox state, so callers can decide whether this tab takes part in
        /// reading or programming.
        /// </summary>
        public bool isOtherSettingEnabled =>
            this.chkEnabledOtherSetting.Checked;

        /// <summary>
        /// Recolours the tab header through SC2140_MeterSetting: a green pair when checked, and
        /// dark grey when unchecked.
        /// </summary>
        public void SetOtherSettingEnabled()
        {
            if (this.chkEnabledOtherSetting.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_OtherTabPageSMW110(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_OtherTabPageSMW110(Color.DarkGray, Color.DarkGray);
            }
        }

        /// <summary>
        /// SetOtherSettingEnabled is called directly because CheckedChanged fires only when the
        /// value changes. Without this call, the header colours would not be refreshed when the
        /// configured value equals the current one.
        /// </summary>
        public void SetOtherSettingEnabledByConfig(bool isEnabled)
        {
            this.chkEnabledOtherSetting.Checked = isEnabled;
            this.SetOtherSettingEnabled();
        }

        private void chkEnabledOtherSetting_CheckedChanged(object sender, EventArgs e)
        {
            this.SetOtherSettingEnabled();
        }

        /// <summary>
        /// Replaces the designer's default English texts with lookups keyed by the current country
        /// code.
        /// </summary>
        public void SetLang()
        {
            this.chkEnabledOtherSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_other_setting_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblCTRatio.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_other_setting_ct_ratio_label", SC2000_Main.MainSC.CountryCode);
            this.lblVTRatio.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_other_setting_vt_ratio_label", SC2000_Main.MainSC.CountryCode);
            this.lblMultipier.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_other_setting_multiplier_label", SC2000_Main.MainSC.CountryCode);
            this.lblCharactersCTRatio.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_other_setting_ct_characters_label", SC2000_Main.MainSC.CountryCode);
            this.lblCharactersVTRatio.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_other_setting_vt_characters_label", SC2000_Main.MainSC.CountryCode);
            this.lblMultiplierValueRange.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_other_setting_multiplier_range_label", SC2000_Main.MainSC.CountryCode);
            this.lblNote.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_other_setting_report_note_label", SC2000_Main.MainSC.CountryCode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The CT and VT boxes limit input to 8 characters to match the 8-byte
        /// encoding, the multiplier uses a regex mask of "1|1000", and the note is limited to 30
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlOtherSettingHeader = new DevExpress.XtraEditors.PanelControl();
            this.chkEnabledOtherSetting = new DevExpress.XtraEditors.CheckEdit();
            this.grpCtVtMultiplier = new System.Windows.Forms.GroupBox();
            this.lblCharactersVTRatio = new DevExpress.XtraEditors.LabelControl();
            this.lblCharactersCTRatio = new DevExpress.XtraEditors.LabelControl();
            this.lblMultiplierValueRange = new DevExpress.XtraEditors.LabelControl();
            this.txtMultipier = new DevExpress.XtraEditors.TextEdit();
            this.lblMultipier = new DevExpress.XtraEditors.LabelControl();
            this.txtVTRatio = new DevExpress.XtraEditors.TextEdit();
            this.txtCTRatio = new DevExpress.XtraEditors.TextEdit();
            this.lblVTRatio = new DevExpress.XtraEditors.LabelControl();
            this.lblCTRatio = new DevExpress.XtraEditors.LabelControl();
            this.grpNote = new System.Windows.Forms.GroupBox();
            this.memoEditNote = new DevExpress.XtraEditors.MemoEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)this.pnlOtherSettingHeader).BeginInit();
            this.pnlOtherSettingHeader.SuspendLayout();
            ((ISupportInitialize)this.chkEnabledOtherSetting.Properties).BeginInit();
            this.grpCtVtMultiplier.SuspendLayout();
            ((ISupportInitialize)this.txtMultipier.Properties).BeginInit();
            ((ISupportInitialize)this.txtVTRatio.Properties).BeginInit();
            ((ISupportInitialize)this.txtCTRatio.Properties).BeginInit();
            this.grpNote.SuspendLayout();
            ((ISupportInitialize)this.memoEditNote.Properties).BeginInit();
            base.SuspendLayout();
            this.pnlOtherSettingHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOtherSettingHeader.Controls.Add(this.chkEnabledOtherSetting);
            this.pnlOtherSettingHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOtherSettingHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlOtherSettingHeader.Name = "pnlOtherSettingHeader";
            this.pnlOtherSettingHeader.Size = new System.Drawing.Size(1051, 30);
            this.pnlOtherSettingHeader.TabIndex = 8;
            this.chkEnabledOtherSetting.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledOtherSetting.Name = "chkEnabledOtherSetting";
            this.chkEnabledOtherSetting.Properties.AutoHeight = false;
            this.chkEnabledOtherSetting.Properties.Caption = "Read / Program Other";
            this.chkEnabledOtherSetting.Size = new System.Drawing.Size(0xb3, 0x13);
            this.chkEnabledOtherSetting.TabIndex = 0;
            this.chkEnabledOtherSetting.CheckedChanged += new EventHandler(this.chkEnabledOtherSetting_CheckedChanged);
            this.grpCtVtMultiplier.Controls.Add(this.lblCharactersVTRatio);
            this.grpCtVtMultiplier.Controls.Add(this.lblCharactersCTRatio);
            this.grpCtVtMultiplier.Controls.Add(this.lblMultiplierValueRange);
            this.grpCtVtMultiplier.Controls.Add(this.txtMultipier);
            this.grpCtVtMultiplier.Controls.Add(this.lblMultipier);
            this.grpCtVtMultiplier.Controls.Add(this.txtVTRatio);
            this.grpCtVtMultiplier.Controls.Add(this.txtCTRatio);
            this.grpCtVtMultiplier.Controls.Add(this.lblVTRatio);
            this.grpCtVtMultiplier.Controls.Add(this.lblCTRatio);
            this.grpCtVtMultiplier.Location = new System.Drawing.Point(5, 0x29);
            this.grpCtVtMultiplier.Name = "grpCtVtMultiplier";
            this.grpCtVtMultiplier.Size = new System.Drawing.Size(0x1fc, 0x80);
            this.grpCtVtMultiplier.TabIndex = 9;
            this.grpCtVtMultiplier.TabStop = false;
            this.lblCharactersVTRatio.Location = new System.Drawing.Point(0xff, 0x30);
            this.lblCharactersVTRatio.Name = "lblCharactersVTRatio";
            this.lblCharactersVTRatio.Size = new System.Drawing.Size(0x46, 13);
            this.lblCharactersVTRatio.TabIndex = 8;
            this.lblCharactersVTRatio.Text = "(8 Characters)";
            this.lblCharactersCTRatio.Location = new System.Drawing.Point(0xff, 0x16);
            this.lblCharactersCTRatio.Name = "lblCharactersCTRatio";
            this.lblCharactersCTRatio.Size = new System.Drawing.Size(0x46, 13);
            this.lblCharactersCTRatio.TabIndex = 7;
            this.lblCharactersCTRatio.Text = "(8 Characters)";
            this.lblMultiplierValueRange.Location = new System.Drawing.Point(0xff, 0x4a);
            this.lblMultiplierValueRange.Name = "lblMultiplierValueRange";
            this.lblMultiplierValueRange.Size = new System.Drawing.Size(0x36, 13);
            this.lblMultiplierValueRange.TabIndex = 6;
            this.lblMultiplierValueRange.Text = "(1 or 1000)";
            this.txtMultipier.EditValue = "";
            this.txtMultipier.Location = new System.Drawing.Point(0x95, 0x47);
            this.txtMultipier.Name = "txtMultipier";
            this.txtMultipier.Properties.Mask.EditMask = "1|1000";
            this.txtMultipier.Properties.Mask.IgnoreMaskBlank = false;
            this.txtMultipier.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMultipier.Properties.Mask.ShowPlaceHolders = false;
            this.txtMultipier.Size = new System.Drawing.Size(100, 20);
            this.txtMultipier.TabIndex = 5;
            this.lblMultipier.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMultipier.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMultipier.Location = new System.Drawing.Point(0xe, 0x4a);
            this.lblMultipier.Name = "lblMultipier";
            this.lblMultipier.Size = new System.Drawing.Size(0x81, 13);
            this.lblMultipier.TabIndex = 4;
            this.lblMultipier.Text = "Display Register Multiplier :";
            this.txtVTRatio.EditValue = "";
            this.txtVTRatio.Location = new System.Drawing.Point(0x95, 0x2d);
            this.txtVTRatio.Name = "txtVTRatio";
            this.txtVTRatio.Properties.MaxLength = 8;
            this.txtVTRatio.Size = new System.Drawing.Size(100, 20);
            this.txtVTRatio.TabIndex = 3;
            this.txtCTRatio.EditValue = "";
            this.txtCTRatio.Location = new System.Drawing.Point(0x95, 0x13);
            this.txtCTRatio.Name = "txtCTRatio";
            this.txtCTRatio.Properties.MaxLength = 8;
            this.txtCTRatio.Size = new System.Drawing.Size(100, 20);
            this.txtCTRatio.TabIndex = 1;
            this.lblVTRatio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVTRatio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVTRatio.Location = new System.Drawing.Point(0xe, 0x30);
            this.lblVTRatio.Name = "lblVTRatio";
            this.lblVTRatio.Size = new System.Drawing.Size(0x81, 13);
            this.lblVTRatio.TabIndex = 2;
            this.lblVTRatio.Text = "VT Ratio :";
            this.lblCTRatio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCTRatio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCTRatio.Location = new System.Drawing.Point(0xe, 0x13);
            this.lblCTRatio.Name = "lblCTRatio";
            this.lblCTRatio.Size = new System.Drawing.Size(0x81, 0x10);
            this.lblCTRatio.TabIndex = 0;
            this.lblCTRatio.Text = "CT Ratio :";
            this.grpNote.Controls.Add(this.memoEditNote);
            this.grpNote.Controls.Add(this.lblNote);
            this.grpNote.Location = new System.Drawing.Point(5, 0xaf);
            this.grpNote.Name = "grpNote";
            this.grpNote.Size = new System.Drawing.Size(0x1fc, 0x3a);
            this.grpNote.TabIndex = 10;
            this.grpNote.TabStop = false;
            this.memoEditNote.Location = new System.Drawing.Point(0x95, 0x15);
            this.memoEditNote.Name = "memoEditNote";
            this.memoEditNote.Properties.MaxLength = 0x1e;
            this.memoEditNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditNote.Size = new System.Drawing.Size(0x141, 20);
            this.memoEditNote.TabIndex = 2;
            this.memoEditNote.UseOptimizedRendering = true;
            this.lblNote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNote.Location = new System.Drawing.Point(3, 0x17);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(0x8e, 14);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "Programming Report Note :";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.grpNote);
            base.Controls.Add(this.grpCtVtMultiplier);
            base.Controls.Add(this.pnlOtherSettingHeader);
            this.MinimumSize = new Size(0x3e8, 0x1ce);
            base.Name = "SC24B0_OtherSettingSMW110";
            base.Padding = new System.Windows.Forms.Padding(5);
            base.Size = new Size(0x425, 0x225);
            ((ISupportInitialize)this.pnlOtherSettingHeader).EndInit();
            this.pnlOtherSettingHeader.ResumeLayout(false);
            ((ISupportInitialize)this.chkEnabledOtherSetting.Properties).EndInit();
            this.grpCtVtMultiplier.ResumeLayout(false);
            this.grpCtVtMultiplier.PerformLayout();
            ((ISupportInitialize)this.txtMultipier.Properties).EndInit();
            ((ISupportInitialize)this.txtVTRatio.Properties).EndInit();
            ((ISupportInitialize)this.txtCTRatio.Properties).EndInit();
            this.grpNote.ResumeLayout(false);
            ((ISupportInitialize)this.memoEditNote.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
