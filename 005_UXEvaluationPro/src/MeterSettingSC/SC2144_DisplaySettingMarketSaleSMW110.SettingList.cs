/*
 * Moves a meter's display settings between the editors on this control and the template items in
 * DisplaySettingItemList, in both directions. The Set… methods load the editors and the cached
 * strings from attribute values. UpdateDisplaySettingList reads the editors and the three mode
 * DataTables back into attribute 1 of each item, encoding bytes either through DLMSConvert or by
 * hand. Each write is gated by CheckItemAttributeAccessRight on the item's attribute 0 for the
 * current SC2000_Main.AuthorizeLevel. Display IDs pass through CreateDisplayDigitBit, which splits
 * an ID into digit and dot slots, and then CreateDisplayDigitByte, which packs each digit and dot
 * pair into one byte.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2144_DisplaySettingMarketSaleSMW110 : UserControl
    {
        
        #region -------- Method Data Update --------
        /// <summary>
        /// Method สำหรับ Update ข้อมูล Display Setting ใน Template ใหม่
        /// </summary>
        public void UpdateDisplaySettingList()
        {
            // Nothing is written when the list is null. Inside the block each lookup expects its
            // OBIS item to be present: FirstOrDefault yields null for a missing item, and the
            // AttributeList access that follows then throws.
            if (DisplaySettingItemList != null)
            {
                #region --------- 1.DisplayScrollTime ---------
 
                // The locals declared in this method share names with the class members toggled by
                // the SetEnableDisable methods. Within this method those names refer to the
                // TemplateItem locals.
                TemplateItem DisplayScrollTimeItem = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (short)InterfaceClass.DATA && Item.Obis == "0.0.96.50.0.255").FirstOrDefault();
                // Access is judged on attribute 0, but the write goes to attribute 1. When access
                // is denied, the template keeps its old value.
                if(CheckItemAttributeAccessRight(DisplayScrollTimeItem.AttributeList[0]))
                {
                    // Value 
                    DisplayScrollTimeItem.AttributeList[1].Value.DisplayValue = cboScrollingTime.EditValue.ToString();
                    // The byte form is rebuilt from the new display text using the attribute's own
                    // data type, length and octet-string type, so DisplayValue and ByteValue stay
                    // in step.
                    DisplayScrollTimeItem.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(DisplayScrollTimeItem.AttributeList[1].Value.DisplayValue, DisplayScrollTimeItem.AttributeList[1].Value.DataType, DisplayScrollTimeItem.AttributeList[1].Value.DataLength, DisplayScrollTimeItem.AttributeList[1].Value.OctetStringType);

                }
                // The cached scroll time follows the editor even when access was denied, so it can
                // differ from what the template holds.
                DisplayScrollingTime = cboScrollingTime.EditValue.ToString();
               
                #endregion

                #region ---------- 2. DisplayConfiguration ---------

                // Display configuration is packed by hand into eleven single bytes rather than
                // going through DLMSConvert. Only ByteValue is set; DisplayValue is left as it
                // was.
                TemplateItem DisplayConfigurationItem = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (short)InterfaceClass.DATA && Item.Obis == "0.0.96.50.1.255").FirstOrDefault();
                if(CheckItemAttributeAccessRight(DisplayConfigurationItem.AttributeList[0]))
                {
                    //Value
                    byte[] EnergyDigit = new byte[1]{ Convert.ToByte(cboDisplayDigitEnergy.EditValue) };
                    // Unit text maps to 0, 3 or 6, and SetDisplayConfiguration maps those bytes
                    // back to editor positions 0, 1 and 2. Any text that matches no case falls
                    // back to 3, the same byte as the kilo entry.
                    byte EnergyUnitByte = 0;
                    switch (cboDisplayUnitEnergy.EditValue.ToString())
                    {
                        case "Wh/varh":
                            EnergyUnitByte = 0;
                            break;
                        case "kWh/kvarh":
                            EnergyUnitByte = 3;
                            break;
                        case "MWh/Mvarh":
                            EnergyUnitByte = 6;
                            break;
                        default:
                            EnergyUnitByte = 3;
                            break;
                    }
                    byte[] EnergyUnit = new byte[1] { EnergyUnitByte };
                    // Convert.ToByte needs each digit and decimal editor value to be a whole
                    // number from 0 to 255. Any other value throws before anything is written to
                    // the item.
                    byte[] EnergyDecimalPlace = new byte[1] { Convert.ToByte(cboDisplayDecimalPlaceEnergy.EditValue) };


                    byte[] DemandDigit = new byte[1] { Convert.ToByte(cboDisplayDigitDemand.EditValue) };
                    byte DemandUnitByte = 0;

                    // Demand units use the same 0, 3 and 6 mapping and the same fallback to 3 as
                    // energy, with W, kW and MW labels.
                    switch (cboDisplayUnitDemand.EditValue.ToString())
                    {
                        case "W/var":
                            DemandUnitByte = 0;
                            break;
                        case "kW/kvar":
                            DemandUnitByte = 3;
                            break;
                        case "MW/Mvar":
                            DemandUnitByte = 6;
                            break;
                        default:
                            DemandUnitByte = 3;
                            break;
                    }
                    byte[] DemandUnit = new byte[1] { DemandUnitByte };
                    byte[] DemandDecimalPlace = new byte[1] { Convert.ToByte(cboDisplayDecimalPlaceDemand.EditValue) };


                    byte[] PowerDigit = new byte[1] { Convert.ToByte(cboDisplayDigitPower.EditValue) };

                    byte PowerUnitByte = 0;
                    // Power shares the demand labels, bytes and fallback.
                    switch (cboDisplayUnitPower.EditValue.ToString())
                    {
                        case "W/var":
                            PowerUnitByte = 0;
                            break;
                        case "kW/kvar":
                            PowerUnitByte = 3;
                            break;
                        case "MW/Mvar":
                            PowerUnitByte = 6;
                            break;
                        default:
                            PowerUnitByte = 3;
                            break;
                    }
                    byte[] PowerUnit = new byte[1] { PowerUnitByte };
                    byte[] PowerDecimalPlace = new byte[1] { Convert.ToByte(cboDisplayDecimalPlacePower.EditValue) };

                    // Voltage and current carry only a decimal place, with no digit count or unit
                    // byte.
                    byte[] VoltageDecimalPlace = new byte[1] { Convert.ToByte(cboDisplayDecimalPlaceVoltage.EditValue) };
                    byte[] CurrentDecimalPlace = new byte[1] { Convert.ToByte(cboDisplayDecimalPlaceCurrent.EditValue) };

                    // Byte order is energy digits, unit and decimals; demand digits, unit and
                    // decimals; power digits, unit and decimals; then voltage decimals and current
                    // decimals. SetDisplayConfiguration reads the same positions. For example,
                    // energy with 6 digits in kWh and 2 decimals gives 6, 3, 2 as the first three
                    // bytes.
                    byte[] ConfigByte = new byte[] { EnergyDigit[0], EnergyUnit[0], EnergyDecimalPlace[0], DemandDigit[0], DemandUnit[0], DemandDecimalPlace[0], PowerDigit[0], PowerUnit[0], PowerDecimalPlace[0], VoltageDecimalPlace[0], CurrentDecimalPlace[0] };
                    DisplayConfigurationItem.AttributeList[1].Value.ByteValue = ConfigByte;

                    // Unlike the scroll time, these cached strings refresh only when the write was
                    // allowed.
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
                }

                #endregion

                #region --------- 3.DisplayEnergyAndSemandScale ---------

                // The template gets the editor's EditValue, while the cached EnergyandDemandScale
                // below takes its Text, so the two can hold different forms of the same choice.
                TemplateItem DisplayEnergyAndSemandScaleItem = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (short)InterfaceClass.DATA && Item.Obis == "0.0.96.52.5.255").FirstOrDefault();
                if(CheckItemAttributeAccessRight(DisplayEnergyAndSemandScaleItem.AttributeList[0]))
                {
                    // Value 
                    DisplayEnergyAndSemandScaleItem.AttributeList[1].Value.DisplayValue = lueEnergyAndDemandScale.EditValue.ToString();
                    DisplayEnergyAndSemandScaleItem.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(DisplayEnergyAndSemandScaleItem.AttributeList[1].Value.DisplayValue, DisplayEnergyAndSemandScaleItem.AttributeList[1].Value.DataType, DisplayEnergyAndSemandScaleItem.AttributeList[1].Value.DataLength, DisplayEnergyAndSemandScaleItem.AttributeList[1].Value.OctetStringType);

                }
                #endregion

                #region --------- 4.DisplayMultiplyFactorOfEnergyItem ---------

                // The multiplier text goes to DLMSConvert exactly as typed, so whatever the text
                // box holds is what gets encoded.
                TemplateItem DisplayMultiplyFactorOfEnergyItem = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (short)InterfaceClass.DATA && Item.Obis == "0.0.96.51.1.255").FirstOrDefault();
                if(CheckItemAttributeAccessRight(DisplayMultiplyFactorOfEnergyItem.AttributeList[0]))
                {
                    // Value 
                    DisplayMultiplyFactorOfEnergyItem.AttributeList[1].Value.DisplayValue = txbMultiplyFactorOfEnergy.Text;
                    DisplayMultiplyFactorOfEnergyItem.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(DisplayMultiplyFactorOfEnergyItem.AttributeList[1].Value.DisplayValue, DisplayMultiplyFactorOfEnergyItem.AttributeList[1].Value.DataType, DisplayMultiplyFactorOfEnergyItem.AttributeList[1].Value.DataLength, DisplayMultiplyFactorOfEnergyItem.AttributeList[1].Value.OctetStringType);

                }


                // Both cached strings update whether or not the two writes above were allowed.
                EnergyandDemandScale = lueEnergyAndDemandScale.Text.ToString();
                MultiplyFactorofEnergyandDemand = txbMultiplyFactorOfEnergy.Text.ToString();

                #endregion

                #region -------- 6.DisplayItemNormalMode ---------

                // The normal, alternate and backup mode lists follow one pattern. The template's
                // composite value holds a fixed number of slots, and row i of the matching
                // DataTable fills slot i.
                TemplateItem DisplayItemNormalMode = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (short)InterfaceClass.DATA && Item.Obis == "0.0.21.0.0.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(DisplayItemNormalMode.AttributeList[0]))
                {
                    // The slot count comes from the template, not the table, so rows past the last
                    // slot are not written. Rows are packed into the leading slots in table order,
                    // whatever slots they were loaded from.
                    for (int i = 0; i < DisplayItemNormalMode.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue TValue = DisplayItemNormalMode.AttributeList[1].Value.CompositeValue[i];
                        // This is true once i reaches the row count, meaning the slot has no row.
                        // For example, 3 rows and 10 slots fill slots 0 to 2 and blank slots 3 to
                        // 9.
                        if (DtbDisplayItemNormalMode.Rows.Count - i <= 0)
                        {
                            // A blank slot is eight 0xFF bytes. SetDisplayItemNormal skips any
                            // slot whose attribute or index byte is 0xFF, so a blank slot reads
                            // back as empty.
                            TValue.ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                        }
                        else
                        {
                            // The obis column must hold six dot-separated numbers from 0 to 255.
                            // Fewer parts throw when indexed, and values outside a byte throw in
                            // Convert.ToByte.
                            string[] DisplayObisStr = DtbDisplayItemNormalMode.Rows[i]["obis"].ToString().Split('.');
                            string DisplayAttributeStr = DtbDisplayItemNormalMode.Rows[i]["attribute"].ToString();
                            string DisplayIndexStr = DtbDisplayItemNormalMode.Rows[i]["index"].ToString();
                            // A slot is six OBIS bytes, then the attribute, then the index. For
                            // example, obis 1.0.1.8.0.255 with attribute 2 and index 0 becomes 01
                            // 00 01 08 00 FF 02 00.
                            TValue.ByteValue = new byte[] { Convert.ToByte(DisplayObisStr[0]), Convert.ToByte(DisplayObisStr[1]), Convert.ToByte(DisplayObisStr[2]), Convert.ToByte(DisplayObisStr[3]), Convert.ToByte(DisplayObisStr[4]), Convert.ToByte(DisplayObisStr[5]), Convert.ToByte(DisplayAttributeStr), Convert.ToByte(DisplayIndexStr) };
                        }
                    }

                }

                #endregion

                #region --------- 7.DisplayItemAlternateMode ---------

                // Same as the normal-mode block, but fed by DtbDisplayItemAlternateMode.
                TemplateItem DisplayItemAlternateMode = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (short)InterfaceClass.DATA && Item.Obis == "0.0.21.0.1.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(DisplayItemAlternateMode.AttributeList[0]))
                {
                    for (int i = 0; i < DisplayItemAlternateMode.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue TValue = DisplayItemAlternateMode.AttributeList[1].Value.CompositeValue[i];
                        if (DtbDisplayItemAlternateMode.Rows.Count - i <= 0)
                        {
                            TValue.ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                        }
                        else
                        {
                            string[] DisplayObisStr = DtbDisplayItemAlternateMode.Rows[i]["obis"].ToString().Split('.');
                            string DisplayAttributeStr = DtbDisplayItemAlternateMode.Rows[i]["attribute"].ToString();
                            string DisplayIndexStr = DtbDisplayItemAlternateMode.Rows[i]["index"].ToString();
                            TValue.ByteValue = new byte[] { Convert.ToByte(DisplayObisStr[0]), Convert.ToByte(DisplayObisStr[1]), Convert.ToByte(DisplayObisStr[2]), Convert.ToByte(DisplayObisStr[3]), Convert.ToByte(DisplayObisStr[4]), Convert.ToByte(DisplayObisStr[5]), Convert.ToByte(DisplayAttributeStr), Convert.ToByte(DisplayIndexStr) };
                        }
                    }

                }

                #endregion

                #region --------- 8.DisplayItemBackupMode ---------
                
                // Same as the normal-mode block, but fed by DtbDisplayItemBackupMode.
                TemplateItem DisplayItemBackupMode = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (short)InterfaceClass.DATA && Item.Obis == "0.0.21.0.2.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(DisplayItemBackupMode.AttributeList[0]))
                {
                    for (int i = 0; i < DisplayItemBackupMode.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue TValue = DisplayItemBackupMode.AttributeList[1].Value.CompositeValue[i];
                        if (DtbDisplayItemBackupMode.Rows.Count - i <= 0)
                        {
                            TValue.ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                        }
                        else
                        {
                            string[] DisplayObisStr = DtbDisplayItemBackupMode.Rows[i]["obis"].ToString().Split('.');
                            string DisplayAttributeStr = DtbDisplayItemBackupMode.Rows[i]["attribute"].ToString();
                            string DisplayIndexStr = DtbDisplayItemBackupMode.Rows[i]["index"].ToString();
                            TValue.ByteValue = new byte[] { Convert.ToByte(DisplayObisStr[0]), Convert.ToByte(DisplayObisStr[1]), Convert.ToByte(DisplayObisStr[2]), Convert.ToByte(DisplayObisStr[3]), Convert.ToByte(DisplayObisStr[4]), Convert.ToByte(DisplayObisStr[5]), Convert.ToByte(DisplayAttributeStr), Convert.ToByte(DisplayIndexStr) };
                        }
                    }

                }

                #endregion

                #region --------- 9.DisplayIdNormalMode ---------

                // Display IDs reuse the three mode tables and read their displayid column. Slot i
                // of each ID item therefore pairs with slot i of the matching item list.
                TemplateItem DisplayIdNormalMode = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (short)InterfaceClass.DATA && Item.Obis == "0.0.96.50.3.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(DisplayIdNormalMode.AttributeList[0]))
                {
                    for (int i = 0; i < DisplayIdNormalMode.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue TValue = DisplayIdNormalMode.AttributeList[1].Value.CompositeValue[i];
                        // Slots without a row get four 0xFF bytes.
                        if (DtbDisplayItemNormalMode.Rows.Count - i <= 0)
                        {
                            TValue.ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
                        }
                        else
                        {
                            // An ID is split into four digit and dot pairs, and each pair becomes
                            // one byte.
                            string DisplayIDString = DtbDisplayItemNormalMode.Rows[i]["displayid"].ToString();
                            
                            // This runs even for an empty ID. Its result is then not used, because
                            // the four bytes stay at 0xFF.
                            string[] DisplayIDCharArray = CreateDisplayDigitBit(DisplayIDString);
                            // 0xFF is the default for all four bytes, so an empty displayid
                            // encodes the same as a slot with no row.
                            Byte DisplayId0 = 0xFF;
                            Byte DisplayId1 = 0xFF;
                            Byte DisplayId2 = 0xFF;
                            Byte DisplayId3 = 0xFF;

                            if (DisplayIDString != string.Empty)
                            {
                                // Even entries are digits, and each odd entry is the dot flag of
                                // the digit before it. For example, 1.23.4 gives 1 with a dot
                                // (0xC1), 2 (0x82), 3 with a dot (0xC3) and 4 (0x84).
                                DisplayId0 = CreateDisplayDigitByte(DisplayIDCharArray[0], DisplayIDCharArray[1]);
                                DisplayId1 = CreateDisplayDigitByte(DisplayIDCharArray[2], DisplayIDCharArray[3]);
                                DisplayId2 = CreateDisplayDigitByte(DisplayIDCharArray[4], DisplayIDCharArray[5]);
                                DisplayId3 = CreateDisplayDigitByte(DisplayIDCharArray[6], DisplayIDCharArray[7]);
                            }
                            
                            // The first byte is the first of the four digit positions counted from
                            // the left; the last byte holds the ID's last character.
                            TValue.ByteValue = new byte[] { DisplayId0, DisplayId1, DisplayId2, DisplayId3 };
                        }
                    }

                }

                #endregion

                #region ------- 10.DisplayIdAlternateMode ---------

                // Alternate-mode IDs, encoded exactly like the normal-mode IDs but read from
                // DtbDisplayItemAlternateMode.
                TemplateItem DisplayIdAlternateMode = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (short)InterfaceClass.DATA && Item.Obis == "0.0.96.50.4.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(DisplayIdAlternateMode.AttributeList[0]))
                {
                    for (int i = 0; i < DisplayIdAlternateMode.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue TValue = DisplayIdAlternateMode.AttributeList[1].Value.CompositeValue[i];
                        if (DtbDisplayItemAlternateMode.Rows.Count - i <= 0)
                        {
                            TValue.ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
                        }
                        else
                        {
                            string DisplayIDString = DtbDisplayItemAlternateMode.Rows[i]["displayid"].ToString();

                            string[] DisplayIDCharArray = CreateDisplayDigitBit(DisplayIDString);
                            Byte DisplayId0 = 0xFF;
                            Byte DisplayId1 = 0xFF;
                            Byte DisplayId2 = 0xFF;
                            Byte DisplayId3 = 0xFF;

                            if (DisplayIDString != string.Empty)
                            {
                                DisplayId0 = CreateDisplayDigitByte(DisplayIDCharArray[0], DisplayIDCharArray[1]);
                                DisplayId1 = CreateDisplayDigitByte(DisplayIDCharArray[2], DisplayIDCharArray[3]);
                                DisplayId2 = CreateDisplayDigitByte(DisplayIDCharArray[4], DisplayIDCharArray[5]);
                                DisplayId3 = CreateDisplayDigitByte(DisplayIDCharArray[6], DisplayIDCharArray[7]);
                            }
                            
                            TValue.ByteValue = new byte[] { DisplayId0, DisplayId1, DisplayId2, DisplayId3 };
                        }
                    }

                }

                #endregion

                #region --------- 11.DisplayIdBackupMode ---------

                // Backup-mode IDs, encoded exactly like the normal-mode IDs but read from
                // DtbDisplayItemBackupMode.
                TemplateItem DisplayIdBackupMode = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (short)InterfaceClass.DATA && Item.Obis == "0.0.96.50.5.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(DisplayIdBackupMode.AttributeList[0]))
                {
                    for (int i = 0; i < DisplayIdBackupMode.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue TValue = DisplayIdBackupMode.AttributeList[1].Value.CompositeValue[i];
                        if (DtbDisplayItemBackupMode.Rows.Count - i <= 0)
                        {
                            TValue.ByteValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
                        }
                        else
                        {
                            string DisplayIDString = DtbDisplayItemBackupMode.Rows[i]["displayid"].ToString();

                            string[] DisplayIDCharArray = CreateDisplayDigitBit(DisplayIDString);
                            Byte DisplayId0 = 0xFF;
                            Byte DisplayId1 = 0xFF;
                            Byte DisplayId2 = 0xFF;
                            Byte DisplayId3 = 0xFF;

                            if (DisplayIDString != string.Empty)
                            {
                                DisplayId0 = CreateDisplayDigitByte(DisplayIDCharArray[0], DisplayIDCharArray[1]);
                                DisplayId1 = CreateDisplayDigitByte(DisplayIDCharArray[2], DisplayIDCharArray[3]);
                                DisplayId2 = CreateDisplayDigitByte(DisplayIDCharArray[4], DisplayIDCharArray[5]);
                                DisplayId3 = CreateDisplayDigitByte(DisplayIDCharArray[6], DisplayIDCharArray[7]);
                            }
                            
                            TValue.ByteValue = new byte[] { DisplayId0, DisplayId1, DisplayId2, DisplayId3 };
                        }
                    }
                }

                #endregion

            }
        }

        #endregion

        #region -------- Method Set Enable/Disable Display Setting ---------

        /// <summary>
        /// Sets Enabled on the scroll time, configuration, scale and multiply factor members
        /// together with one flag.
        /// </summary>
        private void SetEnableDisableTemplateItemDisplaySetting(bool FlagToSet)
        {
            DisplayScrollTimeItem.Enabled = FlagToSet;
            DisplayConfigurationItem.Enabled = FlagToSet;
            DisplayEnergyAndSemandScaleItem.Enabled = FlagToSet;
            DisplayMultiplyFactorOfEnergyItem.Enabled = FlagToSet;
        }

        /// <summary>
        /// Sets Enabled on the three item-list members and the three ID members together with one
        /// flag.
        /// </summary>
        private void SetEnableDisableTemplateItemDisplayItemAndIDSetting(bool FlagToSet)
        {
            DisplayItemNormalMode.Enabled = FlagToSet;
            DisplayItemAlternateMode.Enabled = FlagToSet;
            DisplayItemBackupMode.Enabled = FlagToSet;
            DisplayIdNormalMode.Enabled = FlagToSet;
            DisplayIdAlternateMode.Enabled = FlagToSet;
            DisplayIdBackupMode.Enabled = FlagToSet;

        }

        #endregion

        #region -------- Methode Create Display ID to Read/Write -------- 
        
        /// <summary>
        /// Returns eight strings. Even indexes 0, 2, 4 and 6 hold up to four characters of the ID,
        /// right-aligned so the last character is always at 6. Each odd index holds "." when the
        /// digit just before it carries a dot.
        /// </summary>
        private string[] CreateDisplayDigitBit(string displayId)
        {
            string[] returnDisplayDigitBit = new string[8];
            // Dots are removed to count the display characters. The split keeps the parts, so the
            // dot positions can be worked out from the part lengths.
            string DisplayIdCharnull = displayId.Replace(".", string.Empty);
            string[] DisplayIdStringSplit = displayId.Split('.');
            // Each check takes one character counting back from the end, and positions with no
            // character stay empty. For example, 12 fills 4 and 6 and leaves 0 and 2 empty.
            // Characters before the last four are dropped.
            if (DisplayIdCharnull.Length - 1 >= 0)
            {
                returnDisplayDigitBit[6] = DisplayIdCharnull.Substring(DisplayIdCharnull.Length - 1, 1);
            }
            else
            {
                returnDisplayDigitBit[6] = string.Empty;
            }

            if (DisplayIdCharnull.Length - 2 >= 0)
            {
                returnDisplayDigitBit[4] = DisplayIdCharnull.Substring(DisplayIdCharnull.Length - 2, 1);
            }
            else
            {
                returnDisplayDigitBit[4] = string.Empty;
            }
            if (DisplayIdCharnull.Length - 3 >= 0)
            {
                returnDisplayDigitBit[2] = DisplayIdCharnull.Substring(DisplayIdCharnull.Length - 3, 1);
            }
            else
            {
                returnDisplayDigitBit[2] = string.Empty;
            }
            if (DisplayIdCharnull.Length - 4 >= 0)
            {
                returnDisplayDigitBit[0] = DisplayIdCharnull.Substring(DisplayIdCharnull.Length - 4, 1);
            }
            else
            {
                returnDisplayDigitBit[0] = string.Empty;
            }

            // Three dots mean the first three digits each carry a dot. Index 7 is empty in every
            // branch, so the last digit never shows a dot.
            if (DisplayIdStringSplit.Length == 4)
            {
                returnDisplayDigitBit[7] = string.Empty;
                returnDisplayDigitBit[5] = ".";
                returnDisplayDigitBit[3] = ".";
                returnDisplayDigitBit[1] = ".";
            }
            else if (DisplayIdStringSplit.Length == 3)
            {
                // With two dots and four characters, the part that is two long decides which digit
                // goes without a dot. For example, 12.3.4 sets indexes 3 and 5, putting dots after
                // 2 and 3.
                if (DisplayIdCharnull.Length == 4)
                {
                    if (DisplayIdStringSplit[0].Length == 2)
                    {
                        returnDisplayDigitBit[7] = string.Empty;
                        returnDisplayDigitBit[5] = ".";
                        returnDisplayDigitBit[3] = ".";
                        returnDisplayDigitBit[1] = string.Empty;
                    }
                    else if (DisplayIdStringSplit[1].Length == 2)
                    {
                        returnDisplayDigitBit[7] = string.Empty;
                        returnDisplayDigitBit[5] = ".";
                        returnDisplayDigitBit[3] = string.Empty;
                        returnDisplayDigitBit[1] = ".";
                    }
                    else if (DisplayIdStringSplit[2].Length == 2)
                    {
                        returnDisplayDigitBit[7] = string.Empty;
                        returnDisplayDigitBit[5] = string.Empty;
                        returnDisplayDigitBit[3] = ".";
                        returnDisplayDigitBit[1] = ".";
                    }
                }
                else if (DisplayIdCharnull.Length == 3)
                {
                    // Two dots with three characters, such as 1.2.3, put dots after the digits at
                    // indexes 2 and 4.
                    returnDisplayDigitBit[7] = string.Empty;
                    returnDisplayDigitBit[5] = ".";
                    returnDisplayDigitBit[3] = ".";
                    returnDisplayDigitBit[1] = string.Empty;

                }
            }
            else if (DisplayIdStringSplit.Length == 2)
            {
                // With one dot, the part lengths locate it. For example, 12.34 sets index 3, 123.4
                // sets index 5, and 1.234 sets index 1.
                if (DisplayIdCharnull.Length == 4)
                {
                    if (DisplayIdStringSplit[0].Length == 2)
                    {
                        returnDisplayDigitBit[7] = string.Empty;
                        returnDisplayDigitBit[5] = string.Empty;
                        returnDisplayDigitBit[3] = ".";
                        returnDisplayDigitBit[1] = string.Empty;
                    }
                    else if (DisplayIdStringSplit[0].Length == 3)
                    {
                        returnDisplayDigitBit[7] = string.Empty;
                        returnDisplayDigitBit[5] = ".";
                        returnDisplayDigitBit[3] = string.Empty;
                        returnDisplayDigitBit[1] = string.Empty;
                    }
                    else if (DisplayIdStringSplit[1].Length == 3)
                    {
                        returnDisplayDigitBit[7] = string.Empty;
                        returnDisplayDigitBit[5] = string.Empty;
                        returnDisplayDigitBit[3] = string.Empty;
                        returnDisplayDigitBit[1] = ".";
                    }

                }
                else if (DisplayIdCharnull.Length == 3)
                {
                    // With three characters, 12.3 sets index 5 and 1.23 sets index 3.
                    if (DisplayIdStringSplit[0].Length == 2)
                    {
                        returnDisplayDigitBit[7] = string.Empty;
                        returnDisplayDigitBit[5] = ".";
                        returnDisplayDigitBit[3] = string.Empty;
                        returnDisplayDigitBit[1] = string.Empty;
                    }
                    else if (DisplayIdStringSplit[1].Length == 2)
                    {
                        returnDisplayDigitBit[7] = string.Empty;
                        returnDisplayDigitBit[5] = string.Empty;
                        returnDisplayDigitBit[3] = ".";
                        returnDisplayDigitBit[1] = string.Empty;
                    }
                }
                else if (DisplayIdCharnull.Length == 2)
                {
                    // Two characters, such as 1.2, need a dot only after the digit at index 4.
                    returnDisplayDigitBit[7] = string.Empty;
                    returnDisplayDigitBit[5] = ".";
                    returnDisplayDigitBit[3] = string.Empty;
                    returnDisplayDigitBit[1] = string.Empty;
                }
            }
            else
            {
                // No dot, or more than three dots, leaves every dot flag empty.
                returnDisplayDigitBit[7] = string.Empty;
                returnDisplayDigitBit[5] = string.Empty;
                returnDisplayDigitBit[3] = string.Empty;
                returnDisplayDigitBit[1] = string.Empty;
            }

            return returnDisplayDigitBit;
        }

        /// <summary>
        /// Packs one display position into a byte: bit 7 is set for a present digit, bit 6 for a
        /// dot, bit 5 is clear, and bits 4 to 0 hold the character code. An empty digit gives 0x00
        /// whatever the dot says.
        /// </summary>
        private Byte CreateDisplayDigitByte(string displayIdDigit, string displayIdDot)
        {
            Byte returnValue = 0x00;
            // A character in this list is coded as 1 followed by its four-bit index, giving 16 to
            // 28. Any other character is read as one hex digit, coded 0 to 15. The lookup is
            // case-sensitive, so H or p, which are neither listed nor hex, make Convert.ToByte
            // throw.
            string[] SpecialKeyString = new string[] { "h", "i", "J", "L", "n", "o", "P", "r", "t", "U", "Y", "-", "_" };
            if (displayIdDigit != string.Empty)
            {
                // Inside this branch the digit is never empty, so the top bit is always 1.
                int DigitBit = displayIdDigit == string.Empty ? 0 : 1;
                int DotBit = displayIdDot == string.Empty ? 0 : 1;
                string DisplayIdInBitsStr = string.Empty;
                #region ---------- Convert Display ID to Digit in Bits string : DisplayIdInBitsStr ----------

                int displayIdDigitIndex = Array.IndexOf(SpecialKeyString, displayIdDigit);
                if (displayIdDigitIndex > -1)
                {
                    // For example, P sits at index 6, which gives 1 followed by 0110, that is
                    // 10110.
                    DisplayIdInBitsStr = "1" + Convert.ToString(displayIdDigitIndex, 2).PadLeft(4, '0');
                }
                else
                {
                    // Hex digits 0 to F give 00000 to 01111; for example, 7 gives 00111. A
                    // character outside both sets throws FormatException here.
                    DisplayIdInBitsStr = Convert.ToString(Convert.ToByte(displayIdDigit, 16), 2).PadLeft(5, '0');
                }
                // The five bit characters become 0 or 1 values so they can be placed into the
                // eight-character binary string below.
                Byte[] DisplayIdInBitsByte = new byte[DisplayIdInBitsStr.Length];

                for (int i = 0; i < DisplayIdInBitsStr.Length; i++)
                {
                    DisplayIdInBitsByte[i] = Convert.ToByte(DisplayIdInBitsStr.Substring(i, 1));
                }

                // The string is parsed in base 2. For example, 7 with a dot is 11000111, which is
                // 0xC7, and P without a dot is 10010110, which is 0x96.
                returnValue = Convert.ToByte(string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", DigitBit, DotBit, 0, DisplayIdInBitsByte[0], DisplayIdInBitsByte[1], DisplayIdInBitsByte[2], DisplayIdInBitsByte[3], DisplayIdInBitsByte[4]), 2); 

                #endregion
            }
            else
            {
                // Eight zeros in base 2 give 0x00.
                returnValue = Convert.ToByte(string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", 0, 0, 0, 0, 0,0,0,0), 2);
            }
            return returnValue;
        }

        #endregion

        #region -------- Method ตรวจสอบ Access Right --------
        /// <summary>
        /// Method ตรวจสอบ Access Right ของแต่ละ Attribute ว่าสามารถ Read, Write หรือ Action ได้ตาม ของระดับ Authen ที่ Login เข้าสู่ระบบอยู่ ณ ปัจจุบัน
        /// </summary>
        /// <param name="attr"></param>
        /// <returns></returns>
        public bool CheckItemAttributeAccessRight(TemplateAttribute attr)
        {
            string accessRight = string.Empty;

            // The access string is chosen by the logged-in level held in SC2000_Main. Levels other
            // than 1 to 4 leave it empty, which contains no N, so access is granted.
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1:
                    accessRight = attr.AccessLn1;
                    break;
                case 2:
                    accessRight = attr.AccessLn2;
                    break;
                case 3:
                    accessRight = attr.AccessLn3;
                    break;
                case 4:
                    accessRight = attr.AccessLn4;
                    break;

            }
            // Only an N anywhere in the chosen string denies access.
            if (accessRight.Contains("N"))
            {
                return false;
            }
            return true;
        }

        #endregion

        #region -------- Set Initial Display Setting ---------

        /// <summary>
        /// Loads the scroll time into both the cached string and the editor. A null item or a null
        /// display value leaves both unchanged.
        /// </summary>
        private void SetDisplayScrollingTime(TemplateItem scrollingTimeItem)
        {
            if (scrollingTimeItem != null)
            {
                if (scrollingTimeItem.AttributeList[1].Value.DisplayValue != null)
                {
                    DisplayScrollingTime = scrollingTimeItem.AttributeList[1].Value.DisplayValue;
                    cboScrollingTime.EditValue = DisplayScrollingTime;
                }
            }
        }

        /// <summary>
        /// Reverses the packing in UpdateDisplaySettingList by reading the same byte positions into
        /// the editors and the cached strings. A null item or null byte value changes nothing.
        /// </summary>
        private void SetDisplayConfiguration(TemplateItem configItem)
        {
            if (configItem != null)
            {
                if (configItem.AttributeList[1].Value.ByteValue != null)
                {
                    // At least nine bytes are needed; a shorter array throws here.
                    byte DisplayDigitEnergy = configItem.AttributeList[1].Value.ByteValue[0];
                    byte DisplayEnergyUnit = configItem.AttributeList[1].Value.ByteValue[1];
                    byte DisplayEnergyDecimalPlace = configItem.AttributeList[1].Value.ByteValue[2];

                    byte DisplayDigitDemand = configItem.AttributeList[1].Value.ByteValue[3];
                    byte DisplayDemandUnit = configItem.AttributeList[1].Value.ByteValue[4];
                    byte DisplayDemandDecimalPlace = configItem.AttributeList[1].Value.ByteValue[5];

                    byte DisplayDigitPower = configItem.AttributeList[1].Value.ByteValue[6];
                    byte DisplayPowerUnit = configItem.AttributeList[1].Value.ByteValue[7];
                    byte DisplayPowerDecimalPlace = configItem.AttributeList[1].Value.ByteValue[8];

                    // Voltage and current decimals default to 2 when the value has nine bytes. A
                    // longer value must carry both byte 9 and byte 10.
                    byte DisplayDecimalVoltage = 2;
                    byte DisplayDecimalCurrent = 2;
                    if (configItem.AttributeList[1].Value.ByteValue.Length > 9)
                    {
                        DisplayDecimalVoltage = configItem.AttributeList[1].Value.ByteValue[9];
                        DisplayDecimalCurrent = configItem.AttributeList[1].Value.ByteValue[10];
                    }

                    // Digit and decimal editors receive the raw byte, which Convert.ToByte turns
                    // back into the same byte on the next update.
                    cboDisplayDigitEnergy.EditValue = DisplayDigitEnergy;
                    EnergyDigitString = DisplayDigitEnergy.ToString();

                    cboDisplayDigitDemand.EditValue = DisplayDigitDemand;
                    DemandDigitString = DisplayDigitDemand.ToString();

                    cboDisplayDigitPower.EditValue = DisplayDigitPower;
                    PowerDigitString = DisplayDigitPower.ToString();

                    cboDisplayDecimalPlaceEnergy.EditValue = DisplayEnergyDecimalPlace;
                    EnergyDecimalPlaceString = DisplayEnergyDecimalPlace.ToString();

                    cboDisplayDecimalPlaceDemand.EditValue = DisplayDemandDecimalPlace;
                    DemandDecimalPlaceString = DisplayDemandDecimalPlace.ToString();

                    cboDisplayDecimalPlacePower.EditValue = DisplayPowerDecimalPlace;
                    PowerDecimalPlaceString = DisplayPowerDecimalPlace.ToString();

                    cboDisplayDecimalPlaceVoltage.EditValue = DisplayDecimalVoltage;
                    VoltageDecimalPlaceString = DisplayDecimalVoltage.ToString();
                    cboDisplayDecimalPlaceCurrent.EditValue = DisplayDecimalCurrent;
                    CurrentDecimalPlaceString = DisplayDecimalCurrent.ToString();

                    // Unit bytes 0, 3 and 6 select list positions 0, 1 and 2. Any other byte
                    // leaves the previous selection, and the cached string below then copies that
                    // selection.
                    switch (DisplayEnergyUnit)
                    {
                        case 0x00:
                            cboDisplayUnitEnergy.SelectedIndex = 0;
                            break;
                        case 0x03:
                            cboDisplayUnitEnergy.SelectedIndex = 1;
                            break;
                        case 0x06:
                            cboDisplayUnitEnergy.SelectedIndex = 2;
                            break;
                    }
                    
                    EnergyUnitString = cboDisplayUnitEnergy.EditValue.ToString();

                    switch (DisplayDemandUnit)
                    {
                        case 0x00:
                            cboDisplayUnitDemand.SelectedIndex = 0;
                            break;
                        case 0x03:
                            cboDisplayUnitDemand.SelectedIndex = 1;
                            break;
                        case 0x06:
                            cboDisplayUnitDemand.SelectedIndex = 2;
                            break;
                    }
                    DemandUnitString = cboDisplayUnitDemand.EditValue.ToString();

                    switch (DisplayPowerUnit)
                    {
                        case 0x00:
                            cboDisplayUnitPower.SelectedIndex = 0;
                            break;
                        case 0x03:
                            cboDisplayUnitPower.SelectedIndex = 1;
                            break;
                        case 0x06:
                            cboDisplayUnitPower.SelectedIndex = 2;
                            break;
                    }
                    PowerUnitString = cboDisplayUnitPower.EditValue.ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds the normal-mode rows from the template. Each slot whose attribute and index
        /// bytes are both not 0xFF is looked up in DtbDisplayItemList, and each match becomes a
        /// numbered row. Rows are appended: DtbDisplayItemNormalMode is not cleared here, while
        /// NormalItemSourceIndex is.
        /// </summary>
        private void SetDisplayItemNormal(TemplateItem displayItemNormal)
        {
            if (displayItemNormal != null)
            {
                // i numbers the added rows from 1, while SourceIndex counts every slot from 0,
                // matched or not.
                int i = 1;
                int SourceIndex = 0;
                NormalItemSourceIndex.Clear();
                foreach (TemplateValue value in displayItemNormal.AttributeList[1].Value.CompositeValue)
                {
                    // A slot is skipped when either its attribute or its index byte is 0xFF. This
                    // covers the blank slots written by UpdateDisplaySettingList.
                    if (value.ByteValue[6] != 0xFF && value.ByteValue[7] != 0xFF)
                    {
                        // The OBIS text is rebuilt in decimal with dots so it can be compared with
                        // the obis column. For example, bytes 01 00 01 08 00 FF give
                        // 1.0.1.8.0.255.
                        string DisplayObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", value.ByteValue[0], value.ByteValue[1], value.ByteValue[2], value.ByteValue[3], value.ByteValue[4], value.ByteValue[5]);
                        string DisplayIndex = value.ByteValue[7].ToString();
                        string DisplayAttribute = value.ByteValue[6].ToString();

                        // All three columns are compared as strings, so the table values must be
                        // plain decimal text to match.
                        var Query = from Item in DtbDisplayItemList.AsEnumerable()
                                    where
                                        Item.Field<string>("obis") == DisplayObis &&
                                        Item.Field<string>("attribute") == DisplayAttribute &&
                                        Item.Field<string>("index") == DisplayIndex
                                    select Item;

                        // A slot with no matching list row adds no row, but it still advances
                        // SourceIndex.
                        if (Query.Count() > 0)
                        {
                            DataRow dtr = Query.FirstOrDefault();
                            DtbDisplayItemNormalMode.Rows.Add(i, dtr["item"], dtr["obis"], dtr["attribute"], dtr["index"], "");
                            // NormalItemSourceIndex keeps, for each added row, the slot it came
                            // from. For example, matches in slots 1 and 3, with blanks in 0 and 2,
                            // give rows 1 and 2 and a list of 1, 3.
                            NormalItemSourceIndex.Add(SourceIndex);
                            i++;
                        }
                    }
                    SourceIndex++;
                }
            }
        }
        #endregion
    }
}
