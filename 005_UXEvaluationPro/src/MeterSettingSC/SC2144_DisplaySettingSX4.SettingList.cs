using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2144_DisplaySettingSX4 : UserControl
    {
        /// <summary>
        /// Writes the on-screen values back into the template items, the reverse of
        /// SetDisplaySettingList. An item is written only when the logged-in level has no "N" on its
        /// attribute 0. The public *String fields are refreshed for the reports.
        /// </summary>
        public void UpdateDisplaySettingList()
        {
            // A template without the scrolling item leaves the panel unloaded, with nothing to
            // write back.
            if (DisplaySettingItemList == null || FindDisplayItem("0.0.96.50.0.255") == null)
            {
                return;
            }

            TemplateItem itemScrolling = FindDisplayItem("0.0.96.50.0.255");
            if (CheckItemAttributeAccessRight(itemScrolling.AttributeList[0]))
            {
                TemplateValue value = itemScrolling.AttributeList[1].Value;
                value.DisplayValue = cboScrollingTime.EditValue.ToString();
                value.ByteValue = DLMSConvert.ToByteValue(value.DisplayValue, value.DataType, value.DataLength, value.OctetStringType);
            }
            DisplayScrollingTime = cboScrollingTime.EditValue.ToString();

            // 12 bytes, read back by SetDisplayConfiguration: digit, unit (3 = k) and decimals for
            // energy, demand and power, then the voltage, current and power-factor decimals.
            TemplateItem itemConfiguration = FindDisplayItem("0.0.96.50.1.255");
            if (CheckItemAttributeAccessRight(itemConfiguration.AttributeList[0]))
            {
                itemConfiguration.AttributeList[1].Value.ByteValue = new byte[] {
                    Convert.ToByte(cboDisplayDigitEnergy.EditValue), 3, Convert.ToByte(cboDisplayDecimalPlaceEnergy.EditValue),
                    Convert.ToByte(cboDisplayDigitDemand.EditValue), 3, Convert.ToByte(cboDisplayDecimalPlaceDemand.EditValue),
                    Convert.ToByte(cboDisplayDigitPower.EditValue), 3, Convert.ToByte(cboDisplayDecimalPlacePower.EditValue),
                    Convert.ToByte(cboDisplayDecimalPlaceVoltage.EditValue), Convert.ToByte(cboDisplayDecimalPlaceCurrent.EditValue),
                    Convert.ToByte(cboDisplayDecimalPlacePowerFactor.EditValue) };

                EnergyDigitString = cboDisplayDigitEnergy.EditValue.ToString();
                EnergyUnitString = cboDisplayUnitEnergy.EditValue.ToString();
                EnergyDecimalPlaceString = cboDisplayDecimalPlaceEnergy.EditValue.ToString();
                DemandDigitString = cboDisplayDigitDemand.EditValue.ToString();
                DemandUnitString = cboDisplayUnitDemand.EditValue.ToString();
                DemandDecimalPlaceString = cboDisplayDecimalPlaceDemand.EditValue.ToString();
                PowerDigitString = cboDisplayDigitPower.EditValue.ToString();
                PowerUnitString = cboDisplayUnitPower.EditValue.ToString();
                PowerDecimalPlaceString = cboDisplayDecimalPlacePower.EditValue.ToString();
                VoltageDecimalPlaceString = cboDisplayDecimalPlaceVoltage.EditValue.ToString();
                CurrentDecimalPlaceString = cboDisplayDecimalPlaceCurrent.EditValue.ToString();
                PowerFactorDecimalPlaceString = cboDisplayDecimalPlacePowerFactor.EditValue.ToString();
            }

            // Row i of the indicator table is bit i; the low byte is stored first.
            TemplateItem itemIndicator = FindDisplayItem("0.0.96.50.2.255");
            if (CheckItemAttributeAccessRight(itemIndicator.AttributeList[0]))
            {
                int bits = 0;
                for (int i = 0; i < DtbDisplayIndicator.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(DtbDisplayIndicator.Rows[i]["check"]))
                    {
                        bits |= 1 << i;
                    }
                }
                itemIndicator.AttributeList[1].Value.ByteValue = new byte[] { (byte)(bits & 0xFF), (byte)(bits >> 8) };
            }

            UpdateZeroLeading(FindDisplayItem("0.0.96.58.0.255"), chkEnableZeroLeadingEnergy.Checked);
            UpdateZeroLeading(FindDisplayItem("0.0.96.59.0.255"), chkEnableZeroLeadingDemand.Checked);

            UpdateDisplayItems(FindDisplayItem("0.0.21.0.0.255"), DtbDisplayItemNormalMode);
            UpdateDisplayItems(FindDisplayItem("0.0.21.0.1.255"), DtbDisplayItemAlternateMode);
            UpdateDisplayItems(FindDisplayItem("0.0.21.0.2.255"), DtbDisplayItemBackupMode);
            UpdateDisplayItems(FindDisplayItem("0.0.21.0.3.255"), DtbDisplayItemNeutralMissingMode);

            UpdateDisplayIds(FindDisplayItem("0.0.96.50.3.255"), DtbDisplayItemNormalMode);
            UpdateDisplayIds(FindDisplayItem("0.0.96.50.4.255"), DtbDisplayItemAlternateMode);
            UpdateDisplayIds(FindDisplayItem("0.0.96.50.5.255"), DtbDisplayItemBackupMode);
            UpdateDisplayIds(FindDisplayItem("0.0.96.50.6.255"), DtbDisplayItemNeutralMissingMode);
        }

        private TemplateItem FindDisplayItem(string obis)
        {
            return DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 && Item.Obis == obis).FirstOrDefault();
        }

        private void UpdateZeroLeading(TemplateItem item, bool enabled)
        {
            if (item != null && CheckItemAttributeAccessRight(item.AttributeList[0]))
            {
                item.AttributeList[1].Value.ByteValue = new byte[] { (byte)(enabled ? 1 : 0) };
            }
        }

        /// <summary>
        /// Each slot is the six OBIS bytes, the attribute and the index of one row. Slots past the
        /// last row get 0xFF, which SetDisplayItemNormal and its siblings skip.
        /// </summary>
        private void UpdateDisplayItems(TemplateItem item, DataTable modeTable)
        {
            if (item == null || !CheckItemAttributeAccessRight(item.AttributeList[0]))
            {
                return;
            }
            for (int i = 0; i < item.AttributeList[1].Value.CompositeValue.Count; i++)
            {
                TemplateValue slot = item.AttributeList[1].Value.CompositeValue[i];
                if (i >= modeTable.Rows.Count)
                {
                    slot.ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                }
                else
                {
                    byte[] obis = modeTable.Rows[i]["obis"].ToString().Split('.').Select(b => Convert.ToByte(b)).ToArray();
                    slot.ByteValue = obis.Concat(new byte[] { Convert.ToByte(modeTable.Rows[i]["attribute"]), Convert.ToByte(modeTable.Rows[i]["index"]) }).ToArray();
                }
            }
        }

        /// <summary>
        /// Each row's display ID becomes one segment byte per character (CreateDisplayDigitByte),
        /// right-aligned in the slot, with the dot that follows a character in that character's
        /// byte. An empty ID, or a slot past the last row, is all 0xFF, which reads back as empty.
        /// </summary>
        private void UpdateDisplayIds(TemplateItem item, DataTable modeTable)
        {
            if (item == null || !CheckItemAttributeAccessRight(item.AttributeList[0]))
            {
                return;
            }
            for (int i = 0; i < item.AttributeList[1].Value.CompositeValue.Count; i++)
            {
                TemplateValue slot = item.AttributeList[1].Value.CompositeValue[i];
                int length = slot.ByteValue != null && slot.ByteValue.Length > 0 ? slot.ByteValue.Length : 4;
                byte[] digits = Enumerable.Repeat((byte)0xFF, length).ToArray();
                string displayId = i < modeTable.Rows.Count ? modeTable.Rows[i]["displayid"].ToString() : string.Empty;
                if (displayId != string.Empty)
                {
                    digits = new byte[length];
                    int position = length - 1;
                    for (int c = displayId.Length - 1; c >= 0 && position >= 0; c--)
                    {
                        if (displayId[c] == '.')
                        {
                            continue;
                        }
                        bool dot = c + 1 < displayId.Length && displayId[c + 1] == '.';
                        digits[position--] = CreateDisplayDigitByte(displayId[c].ToString(), dot ? "." : string.Empty);
                    }
                }
                slot.ByteValue = digits;
            }
        }

        /// <summary>
        /// True when the logged-in level's access right on the attribute holds no "N".
        /// </summary>
        public bool CheckItemAttributeAccessRight(TemplateAttribute attr)
        {
            string accessRight = string.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1: accessRight = attr.AccessLn1; break;
                case 2: accessRight = attr.AccessLn2; break;
                case 3: accessRight = attr.AccessLn3; break;
                case 4: accessRight = attr.AccessLn4; break;
            }
            return !accessRight.Contains("N");
        }
    }
}
