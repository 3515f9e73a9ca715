/*
 * Loads a meter's display settings from template items into the screen's combos, check boxes and
 * four mode tables: normal, alternate, backup and neutral missing. It also lets the user edit
 * those tables by copying rows from a master item list. Each mode table is filled in two passes: a
 * SetDisplayItem method matches template entries to master-list rows and records which template
 * slot each row came from. The matching SetDisplayId method then uses those recorded slots to
 * decode each row's display ID, so the item pass must run first. Display IDs are packed one byte
 * per character: CreateDisplayDigitByte encodes a character and ConvertByteToStringDisplay decodes
 * it, both through the same letter table. DtbSourceDisplayItem points at whichever mode table the
 * selector shows; add, insert and remove all act on it and renumber its rows, and typed display
 * IDs are checked by ValidateDisplayIdValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

using System.Text.RegularExpressions;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2144_DisplaySettingSX4 : UserControl
    {
        // Stored slot index of each loaded mode-list row, in row order, used to pick the matching
        // display ID.
        private readonly List<int> normalSlotIndex = new List<int>();
        /// <summary>
        /// The alternate, backup and neutral-missing lists keep the same slot record for their own
        /// mode tables, filled by their SetDisplayItem method and read by their SetDisplayId
        /// method.
        /// </summary>
        private readonly List<int> alternateSlotIndex = new List<int>();
        private readonly List<int> backupSlotIndex = new List<int>();
        private readonly List<int> neutralMissingSlotIndex = new List<int>();

        #region Operation Function
        /// <summary>
        /// Packs one display character and its dot into a byte: bit 7 is set for any non-empty
        /// character, bit 6 when displayIdDot is non-empty, bit 5 is zero and bits 4–0 hold the
        /// character code. A character found in the letter table gets bit 4 set and its table
        /// position in bits 3–0; otherwise it is read as a hex digit with bit 4 clear. For example
        /// "L" with a dot is position 3, giving 110 then 10011, which is 0xD3; "7" without a dot
        /// gives 10000111, which is 0x87. An empty character yields 0, which the decoder skips.
        /// </summary>
        private byte CreateDisplayDigitByte(string displayIdDigit, string displayIdDot)
        {
            byte resultByte = 0;

            // This is the letter table for codes that are not hex digits. A letter's position here
            // is its 4-bit code. ConvertByteToStringDisplay uses the same list, so both must keep the
            // same order.
            string[] arrayForH = new[] { "h", "i", "J", "L", "n", "o", "P", "r", "t", "U", "Y", "-", "_" };

            if (displayIdDigit != string.Empty)
            {

                // Inside this branch the digit is non-empty, so casenumber is always 1;
                // settingvalue becomes bit 6 and follows only whether a dot was given.
                int casenumber = displayIdDigit == string.Empty ? 0 : 1;
                int settingvalue = displayIdDot == string.Empty ? 0 : 1;

                string tempstring = string.Empty;
                int indexNumber = Array.IndexOf(arrayForH, displayIdDigit);
                if (indexNumber > -1)
                {
                    // A leading 1 marks a letter and the four bits are its table position, e.g.
                    // "-" at position 11 becomes "11011".
                    tempstring = "1" + (Convert.ToString(indexNumber, 2).PadLeft(4,'0'));
                }
                else
                {
                    // Hex characters in either case become five bits with a leading 0, e.g. "b" is
                    // 11 and becomes "01011"; a character that is neither in the letter table nor
                    // a hex digit makes Convert.ToByte throw FormatException.
                    tempstring = Convert.ToString(Convert.ToByte(displayIdDigit, 16), 2).PadLeft(5, '0');
                }



                // Splits the bit string into single 0/1 values so the format call below can place
                // them one per bit position.
                byte[] tempbyte = new byte[tempstring.Length];

                for (int i = 0; i < tempstring.Length; i++)
                {
                    tempbyte[i] = Convert.ToByte(tempstring.Substring(i, 1));
                }

                // Builds the eight-character binary string and parses it in base 2; only the first
                // five entries of tempbyte are placed.
                resultByte = Convert.ToByte(string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", casenumber, settingvalue, 0, tempbyte[0], tempbyte[1], tempbyte[2], tempbyte[3], tempbyte[4]), 2);
            }
            else
            {
                resultByte = Convert.ToByte(string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", 0, 0, 0, 0, 0, 0, 0, 0), 2);
            }

            return resultByte;
        }
        #endregion
        #region Mapping Function

        /// <summary>
        /// Copies the display value of the item's attribute at list position 1 into both the stored
        /// scrolling time and its combo; a null item or null display value leaves both unchanged.
        /// </summary>
        private void SetDisplayScrollingTime(TemplateItem scrollingTimeItem)
        {
            if (scrollingTimeItem != null && scrollingTimeItem.AttributeList[1].Value.DisplayValue != null)
            {
                DisplayScrollingTime = scrollingTimeItem.AttributeList[1].Value.DisplayValue;
                cboScrollingTime.EditValue = DisplayScrollingTime;
            }

        }
        /// <summary>
        /// Reads a fixed byte layout from attribute position 1: bytes 0–2 are energy digit, unit
        /// and decimal place, bytes 3–5 the same for demand, bytes 6–8 the same for power, followed
        /// by optional voltage, current and power-factor decimal places. Each value is set into its
        /// combo and mirrored into the matching string member.
        /// </summary>
        private void SetDisplayConfiguration(TemplateItem configItem)
        {
            if (configItem != null && configItem.AttributeList[1].Value.ByteValue != null)
            {
                byte EnergyDigit = configItem.AttributeList[1].Value.ByteValue[0];
                byte EnergyUnitByte = configItem.AttributeList[1].Value.ByteValue[1];

                byte EnergyDecimalPlaceByte = configItem.AttributeList[1].Value.ByteValue[2];

                byte DemandDigit = configItem.AttributeList[1].Value.ByteValue[3];
                byte DemandUnitByte = configItem.AttributeList[1].Value.ByteValue[4];

                byte DemandDecimalPlaceByte = configItem.AttributeList[1].Value.ByteValue[5];

                byte PowerDigit = configItem.AttributeList[1].Value.ByteValue[6];
                byte PowerUnitByte = configItem.AttributeList[1].Value.ByteValue[7];

                byte PowerDecimalPlaceByte = configItem.AttributeList[1].Value.ByteValue[8];

                // Voltage, current and power-factor decimal places default to 2 when the byte
                // array is too short to carry them, so a nine-byte layout still loads.
                byte VoltageDecimalPlaceByte = 2;
                byte CurrentDecimalPlaceByte = 2;
                if (configItem.AttributeList[1].Value.ByteValue.Length > 9)
                {
                    VoltageDecimalPlaceByte = configItem.AttributeList[1].Value.ByteValue[9];
                    CurrentDecimalPlaceByte = configItem.AttributeList[1].Value.ByteValue[10];
                }

                byte PowerFactorDecimalPlaceByte = 2;
                if (configItem.AttributeList[1].Value.ByteValue.Length > 11)
                {
                    PowerFactorDecimalPlaceByte = configItem.AttributeList[1].Value.ByteValue[11];
                }


                cboDisplayDigitEnergy.EditValue = EnergyDigit;
                EnergyDigitString = EnergyDigit.ToString();
                cboDisplayDigitDemand.EditValue = DemandDigit;
                DemandDigitString = DemandDigit.ToString();
                cboDisplayDigitPower.EditValue = PowerDigit;
                PowerDigitString = PowerDigit.ToString();


                cboDisplayDecimalPlaceEnergy.EditValue = EnergyDecimalPlaceByte;
                EnergyDecimalPlaceString = EnergyDecimalPlaceByte.ToString();
                cboDisplayDecimalPlaceDemand.EditValue = DemandDecimalPlaceByte;
                DemandDecimalPlaceString = DemandDecimalPlaceByte.ToString();
                cboDisplayDecimalPlacePower.EditValue = PowerDecimalPlaceByte;
                PowerDecimalPlaceString = PowerDecimalPlaceByte.ToString();

                cboDisplayDecimalPlaceVoltage.EditValue = VoltageDecimalPlaceByte;
                VoltageDecimalPlaceString = VoltageDecimalPlaceByte.ToString();
                cboDisplayDecimalPlaceCurrent.EditValue = CurrentDecimalPlaceByte;
                CurrentDecimalPlaceString = CurrentDecimalPlaceByte.ToString();
                cboDisplayDecimalPlacePowerFactor.EditValue = PowerFactorDecimalPlaceByte;
                PowerFactorDecimalPlaceString = PowerFactorDecimalPlaceByte.ToString();


                // A unit byte of 3 selects the first unit entry; any other value leaves the
                // combo's current selection as it is, and the unit string is then taken from
                // whatever the combo holds.
                if (EnergyUnitByte == 3)
                {
                    cboDisplayUnitEnergy.SelectedIndex = 0;
                }

                EnergyUnitString = cboDisplayUnitEnergy.EditValue.ToString();

                if (DemandUnitByte == 3)
                {
                    cboDisplayUnitDemand.SelectedIndex = 0;
                }

                DemandUnitString = cboDisplayUnitDemand.EditValue.ToString();

                if (PowerUnitByte == 3)
                {
                    cboDisplayUnitPower.SelectedIndex = 0;
                }

                PowerUnitString = cboDisplayUnitPower.EditValue.ToString();
            }
        }
        /// <summary>
        /// Turns the indicator bitmask at attribute position 1 into check marks, one bit per row of
        /// the indicator table in row order. The bytes are reversed before conversion, and an empty
        /// array is replaced by 16 zero bytes so the conversion always gets a full-length input.
        /// </summary>
        private void SetDisplayIndicator(TemplateItem indicatorItem)
        {
            if (indicatorItem != null && indicatorItem.AttributeList[1].Value.ByteValue != null)
            {
                byte[] indicatorTemplateRow0Bytes = indicatorItem.AttributeList[1].Value.ByteValue.Reverse().ToArray();
                if (indicatorTemplateRow0Bytes.Length == 0)
                {
                    indicatorTemplateRow0Bytes = new byte[16];
                }
                byte[] indicatorMisBitTypes = DLMSConvert.HexToBit_Reverse(indicatorTemplateRow0Bytes, 16);

                for (int i = 0; i < this.DtbDisplayIndicator.Rows.Count; i++)
                {
                    // Row i takes bit i: a zero bit clears the check and any non-zero value sets
                    // it.
                    this.DtbDisplayIndicator.Rows[i]["check"] = indicatorMisBitTypes[i] == 0 ? false : true;
                }

                // AcceptChanges makes the loaded check states the table's unchanged baseline, so
                // only later user edits show as modified rows.
                this.DtbDisplayIndicator.AcceptChanges();

                this.dgcDisplayIndicator.DataSource = this.DtbDisplayIndicator;
            }
        }
        /// <summary>
        /// Each zero-leading check box follows the first byte of its item: any non-zero byte checks
        /// it, zero clears it, and a missing item or null byte array leaves the box as it was.
        /// </summary>
        private void SetDisplayZeroLeading(TemplateItem DisplayZoroLeadingEnergyItem, TemplateItem DisplayZoroLeadingDemandItem)
        {
            if (DisplayZoroLeadingEnergyItem != null && DisplayZoroLeadingEnergyItem.AttributeList[1].Value.ByteValue != null)
            {
                this.chkEnableZeroLeadingEnergy.Checked = Convert.ToBoolean(DisplayZoroLeadingEnergyItem.AttributeList[1].Value.ByteValue[0]);
            }

            if (DisplayZoroLeadingDemandItem != null && DisplayZoroLeadingDemandItem.AttributeList[1].Value.ByteValue != null)
            {
                this.chkEnableZeroLeadingDemand.Checked = Convert.ToBoolean(DisplayZoroLeadingDemandItem.AttributeList[1].Value.ByteValue[0]);
            }
        }
        /// <summary>
        /// Fills the normal mode table from the template's composite list at attribute position 1.
        /// In each entry, bytes 0–5 form the OBIS code written as dotted decimals, byte 6 is the
        /// attribute and byte 7 the index; 255 in either byte 6 or 7 marks an empty slot. Matching
        /// master-list rows are added with running numbers from 1 and an empty display ID, and each
        /// entry's slot is recorded. Empty or unknown entries are skipped but still advance the
        /// slot, so for entries [A, empty, unknown, C] the rows are A and C, with slots 0 and 3.
        /// </summary>
        private void SetDisplayItemNormal(TemplateItem displayItemNormal)
        {
            if (displayItemNormal != null)
            {
                int number = 1;
                // Starts at -1 because it is incremented at the top of each pass, so the first
                // entry is slot 0 even when it is skipped.
                int slot = -1;
                normalSlotIndex.Clear();
                foreach (TemplateValue compositeValue in displayItemNormal.AttributeList[1].Value.CompositeValue)
                {
                    slot++;
                    if (compositeValue.ByteValue[6] != 255 && compositeValue.ByteValue[7] != 255)// attribute != 0xff && index != 0xff
                    {
                        string DisplayObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", compositeValue.ByteValue[0], compositeValue.ByteValue[1], compositeValue.ByteValue[2], compositeValue.ByteValue[3], compositeValue.ByteValue[4], compositeValue.ByteValue[5]);
                        string DisplayIndex = compositeValue.ByteValue[7].ToString();
                        string DisplayAttribute = compositeValue.ByteValue[6].ToString();

                        // The master list stores OBIS, attribute and index as strings, so the
                        // match compares formatted text, e.g. bytes 1,0,1,8,0,255 with attribute 2
                        // and index 0 match obis "1.0.1.8.0.255", attribute "2", index "0".
                        EnumerableRowCollection<DataRow> displayItemRows = from r in DtbDisplayItemList.AsEnumerable()
                                                                           where r.Field<string>("obis") == DisplayObis
                                                                                          && r.Field<string>("attribute") == DisplayAttribute
                                                                                          && r.Field<string>("index") == DisplayIndex
                                                                           select r;


                        // When several master rows match, only the first is used.
                        if (displayItemRows.Count() > 0)
                        {
                            DataRow displayItemRow = displayItemRows.FirstOrDefault();
                            // The display ID column is left empty here; SetDisplayIdNormal fills
                            // it in the second pass using the slot recorded next.
                            this.DtbDisplayItemNormalMode.Rows.Add(number, displayItemRow["item"], displayItemRow["obis"], displayItemRow["attribute"], displayItemRow["index"], string.Empty);
                            normalSlotIndex.Add(slot);
                            number++;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Same first pass as SetDisplayItemNormal, filling the alternate mode table and recording
        /// template slots in alternateSlotIndex for SetDisplayIdAlternate.
        /// </summary>
        private void SetDisplayItemAlternate(TemplateItem displayItemAlternate)
        {
            if (displayItemAlternate != null)
            {
                int number = 1;
                int slot = -1;
                alternateSlotIndex.Clear();
                foreach (TemplateValue compositeValue in displayItemAlternate.AttributeList[1].Value.CompositeValue)
                {
                    slot++;
                    if (compositeValue.ByteValue[6] != 255 && compositeValue.ByteValue[7] != 255)// attribute != 0xff && index != 0xff
                    {
                        string DisplayObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", compositeValue.ByteValue[0], compositeValue.ByteValue[1], compositeValue.ByteValue[2], compositeValue.ByteValue[3], compositeValue.ByteValue[4], compositeValue.ByteValue[5]);
                        string DisplayIndex = compositeValue.ByteValue[7].ToString();
                        string DisplayAttribute = compositeValue.ByteValue[6].ToString();

                        EnumerableRowCollection<DataRow> displayItemRows = from r in DtbDisplayItemList.AsEnumerable()
                                                                           where r.Field<string>("obis") == DisplayObis
                                                                                          && r.Field<string>("attribute") == DisplayAttribute
                                                                                          && r.Field<string>("index") == DisplayIndex
                                                                           select r;


                        // Unmatched entries add no row, so the row count can be lower than the
                        // number of template slots.
                        if (displayItemRows.Count() > 0)
                        {
                            DataRow displayItemRow = displayItemRows.FirstOrDefault();
                            this.DtbDisplayItemAlternateMode.Rows.Add(number, displayItemRow["item"], displayItemRow["obis"], displayItemRow["attribute"], displayItemRow["index"], string.Empty);
                            alternateSlotIndex.Add(slot);
                            number++;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Same first pass as SetDisplayItemNormal, filling the backup mode table and recording
        /// template slots in backupSlotIndex for SetDisplayIdBackup.
        /// </summary>
        private void SetDisplayItemBackup(TemplateItem displayItemBackup)
        {
            if (displayItemBackup != null)
            {
                int number = 1;
                int slot = -1;
                backupSlotIndex.Clear();
                foreach (TemplateValue compositeValue in displayItemBackup.AttributeList[1].Value.CompositeValue)
                {
                    slot++;
                    if (compositeValue.ByteValue[6] != 255 && compositeValue.ByteValue[7] != 255)// attribute != 0xff && index != 0xff
                    {
                        string DisplayObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", compositeValue.ByteValue[0], compositeValue.ByteValue[1], compositeValue.ByteValue[2], compositeValue.ByteValue[3], compositeValue.ByteValue[4], compositeValue.ByteValue[5]);
                        string DisplayIndex = compositeValue.ByteValue[7].ToString();
                        string DisplayAttribute = compositeValue.ByteValue[6].ToString();

                        EnumerableRowCollection<DataRow> displayItemRows = from r in DtbDisplayItemList.AsEnumerable()
                                                                           where r.Field<string>("obis") == DisplayObis
                                                                                          && r.Field<string>("attribute") == DisplayAttribute
                                                                                          && r.Field<string>("index") == DisplayIndex
                                                                           select r;


                        if (displayItemRows.Count() > 0)
                        {
                            DataRow displayItemRow = displayItemRows.FirstOrDefault();
                            this.DtbDisplayItemBackupMode.Rows.Add(number, displayItemRow["item"], displayItemRow["obis"], displayItemRow["attribute"], displayItemRow["index"], string.Empty);
                            backupSlotIndex.Add(slot);
                            number++;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Same first pass as SetDisplayItemNormal, filling the neutral-missing mode table and
        /// recording template slots in neutralMissingSlotIndex for SetDisplayIdNeutralMissing.
        /// </summary>
        private void SetDisplayItemNeutralMissing(TemplateItem displayItemNeutralMissing)
        {
            if (displayItemNeutralMissing != null)
            {
                int number = 1;
                int slot = -1;
                neutralMissingSlotIndex.Clear();
                foreach (TemplateValue compositeValue in displayItemNeutralMissing.AttributeList[1].Value.CompositeValue)
                {
                    slot++;
                    if (compositeValue.ByteValue[6] != 255 && compositeValue.ByteValue[7] != 255)// attribute != 0xff && index != 0xff
                    {
                        string DisplayObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", compositeValue.ByteValue[0], compositeValue.ByteValue[1], compositeValue.ByteValue[2], compositeValue.ByteValue[3], compositeValue.ByteValue[4], compositeValue.ByteValue[5]);
                        string DisplayIndex = compositeValue.ByteValue[7].ToString();
                        string DisplayAttribute = compositeValue.ByteValue[6].ToString();

                        EnumerableRowCollection<DataRow> displayItemRows = from r in DtbDisplayItemList.AsEnumerable()
                                                                           where r.Field<string>("obis") == DisplayObis
                                                                                          && r.Field<string>("attribute") == DisplayAttribute
                                                                                          && r.Field<string>("index") == DisplayIndex
                                                                           select r;


                        if (displayItemRows.Count() > 0)
                        {
                            DataRow displayItemRow = displayItemRows.FirstOrDefault();
                            this.DtbDisplayItemNeutralMissingMode.Rows.Add(number, displayItemRow["item"], displayItemRow["obis"], displayItemRow["attribute"], displayItemRow["index"], string.Empty);
                            neutralMissingSlotIndex.Add(slot);
                            number++;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Decodes a display ID entry back into text, one character per byte, in the layout
        /// CreateDisplayDigitByte writes. If any of the first four bytes is 255, the entry counts
        /// as unset and the result is empty. Each byte becomes a binary string without padding, so
        /// only a byte with bit 7 set gives all eight positions; a zero byte gives "0", fails the
        /// first-bit test and adds nothing.
        /// </summary>
        private string ConvertByteToStringDisplay(byte[] DisplayIdDigit)
        {
            string result = string.Empty;

            if (DisplayIdDigit[0] != 255 && DisplayIdDigit[1] != 255 && DisplayIdDigit[2] != 255 && DisplayIdDigit[3] != 255)
            {
                string[] DisplayIdDigitCharactor = new string[DisplayIdDigit.Length];
                for (int i = 0; i < DisplayIdDigit.Length; i++)
                {
                    DisplayIdDigitCharactor[i] = Convert.ToString(DisplayIdDigit[i], 2);
                }
                foreach (string dic in DisplayIdDigitCharactor)
                {
                    byte[] DataBitSetting = new byte[dic.Length];
                    for (int i = 0; i < dic.Length; i++)
                    {
                        DataBitSetting[i] = Convert.ToByte(dic.Substring(i, 1));
                    }

                    // Position 0 is bit 7 (character present), position 1 is bit 6 (dot follows),
                    // position 3 is bit 4 (letter flag) and positions 4–7 hold the four-bit code.
                    // For example 0xD3 (11010011) has the letter flag and code 3, so it becomes
                    // "L" followed by "."; 0x8B (10001011) is hex B and is shown as "b".
                    if (DataBitSetting[0] != 0)
                    {
                        string vBitString = string.Format("{0}{1}{2}{3}", DataBitSetting[4], DataBitSetting[5], DataBitSetting[6], DataBitSetting[7]);
                        string convertString = Convert.ToInt32(vBitString, 2).ToString("X");

                        string[] arrayForH = new[] { "h", "i", "J", "L", "n", "o", "P", "r", "t", "U", "Y", "-", "_" };

                        if (DataBitSetting[3] == 1)
                        {
                            int vbitInt = Convert.ToInt32(vBitString, 2);
                            convertString = arrayForH[vbitInt].ToString();
                        }

                        // Hex B and D are shown as lower-case b and d, the forms
                        // ValidateDisplayIdValue accepts, so a decoded ID still passes validation
                        // when its cell is edited.
                        if (convertString.Contains("B"))
                        {
                            convertString = "b";
                        }
                        else if (convertString.Contains("D"))
                        {
                            convertString = "d";
                        }

                        result += convertString;

                        // The dot is appended after its character, matching the validator's rule
                        // that a dot never comes first.
                        if (DataBitSetting[1] == 1)
                        {
                            result += ".";
                        }
                    }
                }

            }



            return result;
        }
        /// <summary>
        /// Gives each row of the normal list the display ID stored in the same slot as its item.
        /// The template must hold that entry; otherwise the indexer throws. It must run after
        /// SetDisplayItemNormal has filled the rows and recorded their slots.
        /// </summary>
        private void SetDisplayIdNormal(TemplateItem displayIdNormal)
        {
            if (displayIdNormal != null && displayIdNormal.AttributeList[1].Value.CompositeValue.Count > 0)
            {
                int i = 0;
                foreach (DataRow row in DtbDisplayItemNormalMode.Rows)
                {
                    // Row position i picks the recorded slot, e.g. with slots [0, 3] the second
                    // row reads composite entry 3, not entry 1.
                    string value = this.ConvertByteToStringDisplay(displayIdNormal.AttributeList[1].Value.CompositeValue[normalSlotIndex[i]].ByteValue);
                    row["displayid"] = value;

                    i++;
                }

                // AcceptChanges marks the decoded IDs as the unchanged baseline.
                this.DtbDisplayItemNormalMode.AcceptChanges();
            }
        }
        /// <summary>
        /// Same slot-based fill as SetDisplayIdNormal for the alternate table, using
        /// alternateSlotIndex; SetDisplayItemAlternate must have run first so each row has a
        /// recorded slot.
        /// </summary>
        private void SetDisplayIdAlternate(TemplateItem displayIdAlternate)
        {
            if (displayIdAlternate != null && displayIdAlternate.AttributeList[1].Value.CompositeValue.Count > 0)
            {
                int i = 0;
                foreach (DataRow row in DtbDisplayItemAlternateMode.Rows)
                {
                    string value = this.ConvertByteToStringDisplay(displayIdAlternate.AttributeList[1].Value.CompositeValue[alternateSlotIndex[i]].ByteValue);
                    row["displayid"] = value;

                    i++;
                }

                this.DtbDisplayItemAlternateMode.AcceptChanges();

            }

        }
        /// <summary>
        /// Same slot-based fill as SetDisplayIdNormal for the backup table, using backupSlotIndex;
        /// SetDisplayItemBackup must have run first so each row has a recorded slot.
        /// </summary>
        private void SetDisplayIdBackup(TemplateItem displayIdBackup)
        {
            if (displayIdBackup != null && displayIdBackup.AttributeList[1].Value.CompositeValue.Count > 0)
            {
                int i = 0;
                foreach (DataRow row in DtbDisplayItemBackupMode.Rows)
                {
                    string value = this.ConvertByteToStringDisplay(displayIdBackup.AttributeList[1].Value.CompositeValue[backupSlotIndex[i]].ByteValue);
                    row["displayid"] = value;

                    i++;
                }

                this.DtbDisplayItemBackupMode.AcceptChanges();
            }
        }
        /// <summary>
        /// Same slot-based fill as SetDisplayIdNormal for the neutral-missing table, using
        /// neutralMissingSlotIndex; SetDisplayItemNeutralMissing must have run first so each row
        /// has a recorded slot.
        /// </summary>
        private void SetDisplayIdNeutralMissing(TemplateItem displayIdNeutralMissing)
        {
            if (displayIdNeutralMissing != null && displayIdNeutralMissing.AttributeList[1].Value.CompositeValue.Count > 0)
            {
                int i = 0;
                foreach (DataRow row in DtbDisplayItemNeutralMissingMode.Rows)
                {
                    string value = this.ConvertByteToStringDisplay(displayIdNeutralMissing.AttributeList[1].Value.CompositeValue[neutralMissingSlotIndex[i]].ByteValue);
                    row["displayid"] = value;

                    i++;
                }

                this.DtbDisplayItemNeutralMissingMode.AcceptChanges();
            }
        }
        /// <summary>
        /// Shows the item's display value in the scale lookup when its byte value is present; the
        /// item itself must not be null, since its attribute list is read before any check.
        /// </summary>
        private void SetDisplayEnergyAndDemandScale(TemplateItem displayenergyanddemandscale)
        {
            if (displayenergyanddemandscale.AttributeList[1].Value.ByteValue != null)
            {
                string DisplayenergyanddemandscaleString = displayenergyanddemandscale.AttributeList[1].Value.DisplayValue;
                this.lueEnergyAndDemandScale.EditValue = DisplayenergyanddemandscaleString;
            }
        }
        /// <summary>
        /// Shows the item's display value in the multiply-factor text box when its byte value is
        /// present; as above, the item itself must not be null.
        /// </summary>
        private void SetDisplayMultiFactorOfEnergy(TemplateItem displaymultifactorofenergy)
        {
            if (displaymultifactorofenergy.AttributeList[1].Value.ByteValue != null)
            {
                string DisplaymultifactorofenergyString = displaymultifactorofenergy.AttributeList[1].Value.DisplayValue;
                this.txbMultiplyFactorOfEnergy.Text = DisplaymultifactorofenergyString;
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Add copies the focused master-list row to the end of the current mode table; a negative
        /// focused handle makes AddOperation do nothing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddOperation(this.dgvDisplayItemList.FocusedRowHandle);
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveOperation();
        }
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            RemoveAllOperation();
        }
        /// <summary>
        /// Insert places the copy before the focused row of the mode table instead of at the end.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            InsertOperation(this.dgvDisplayItemList.FocusedRowHandle);
        }
        /// <summary>
        /// Appends a copy of the focused master-list row to DtbSourceDisplayItem while that table
        /// is below its limit. The limit follows the table name: 40 rows for "normal" and
        /// "alternate", 10 for "backup" and "neutral_missing", and 0 for any other name, which
        /// blocks every add. When the table is full, the 10-row tables show message "1028" and the
        /// others "1020".
        /// </summary>
        private void AddOperation(int SelectedItemIndex)
        {
            int DisplayItemsNumber = 0;
            switch (this.DtbSourceDisplayItem.TableName)
            {
                case "normal":
                    DisplayItemsNumber = 40;
                    break;
                case "alternate":
                    DisplayItemsNumber = 40;
                    break;
                case "backup":
                    DisplayItemsNumber = 10;
                    break;
                case "neutral_missing":
                    DisplayItemsNumber = 10;
                    break;
                default:
                    break;
            }

            if (this.DtbSourceDisplayItem.Rows.Count < DisplayItemsNumber)
            {
                if (SelectedItemIndex >= 0)
                {
                    // The copied row is looked up by the focused row's data-source index rather
                    // than by SelectedItemIndex, so a sorted or filtered master grid still copies
                    // the focused row.
                    int rhandle = this.dgvDisplayItemList.GetFocusedDataSourceRowIndex();

                    DataRow SourceDisplayItem = this.DtbDisplayItemList.Rows[rhandle];

                    string[] arySourceDisplayItemObis = SourceDisplayItem["obis"].ToString().Split('.');

                    DataRow row = this.DtbSourceDisplayItem.NewRow();
                    // Number is a placeholder; the loop below renumbers every row from 1.
                    row["number"] = 0;
                    row["item"] = SourceDisplayItem["item"].ToString();
                    row["obis"] = SourceDisplayItem["obis"].ToString();
                    row["attribute"] = SourceDisplayItem["attribute"].ToString();
                    row["index"] = SourceDisplayItem["index"].ToString();

                    row["displayid"] = SourceDisplayItem["displayid"];

                    this.DtbSourceDisplayItem.Rows.Add(row);

                    // Moves the mode grid's focus to the last row, which is the one just added.
                    this.dgvDisplayItem.MoveLast();
                    // Renumbering all rows keeps "number" equal to row position plus one.
                    for (int i = 0; i < this.DtbSourceDisplayItem.Rows.Count; i++)
                    {
                        this.DtbSourceDisplayItem.Rows[i]["number"] = i + 1;
                    }

                }
            }
            else
            {
                if (DisplayItemsNumber == 10)
                {
                    SMEvaProMessageBox.ShowMessage("1028");
                }
                else if (DisplayItemsNumber == 30)
                {
                    SMEvaProMessageBox.ShowMessage("1009");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1020");
                }
            }
        }
        /// <summary>
        /// Same limit check and copy as AddOperation, but the new row goes at the position of the
        /// mode grid's focused row handle, pushing that row and those after it down by one.
        /// </summary>
        private void InsertOperation(int SelectedItemIndex)
        {
            int DisplayItemsNumber = 0;
            switch (this.DtbSourceDisplayItem.TableName)
            {
                case "normal":
                    DisplayItemsNumber = 40;
                    break;
                case "alternate":
                    DisplayItemsNumber = 40;
                    break;
                case "backup":
                    DisplayItemsNumber = 10;
                    break;
                case "neutral_missing":
                    DisplayItemsNumber = 10;
                    break;
                default:
                    break;
            }

            if (this.DtbSourceDisplayItem.Rows.Count < DisplayItemsNumber)
            {
                if (SelectedItemIndex >= 0)
                {

                    int rhandle = this.dgvDisplayItemList.GetFocusedDataSourceRowIndex();

                    DataRow SourceDisplayItem = this.DtbDisplayItemList.Rows[rhandle];

                    string[] arySourceDisplayItemObis = SourceDisplayItem["obis"].ToString().Split('.');


                    DataRow row = this.DtbSourceDisplayItem.NewRow();
                    row["number"] = 0;
                    row["item"] = SourceDisplayItem["item"].ToString();
                    row["obis"] = SourceDisplayItem["obis"].ToString();
                    row["attribute"] = SourceDisplayItem["attribute"].ToString();
                    row["index"] = SourceDisplayItem["index"].ToString();

                    row["displayid"] = SourceDisplayItem["displayid"];


                    // An empty table has no focused row to insert before, so the row is appended.
                    if (this.DtbSourceDisplayItem.Rows.Count <= 0)
                    {
                        this.DtbSourceDisplayItem.Rows.Add(row);
                    }
                    else
                    {
                        // For example, with rows 1–5 and the third focused (handle 2), the copy
                        // becomes row 3 and the old third row becomes row 4 after renumbering.
                        this.DtbSourceDisplayItem.Rows.InsertAt(row, this.dgvDisplayItem.FocusedRowHandle);
                    }


                    for (int i = 0; i < this.DtbSourceDisplayItem.Rows.Count; i++)
                    {
                        this.DtbSourceDisplayItem.Rows[i]["number"] = i + 1;
                    }

                }
            }
            else
            {
                if (DisplayItemsNumber == 10)
                {
                    SMEvaProMessageBox.ShowMessage("1028");
                }
                else if (DisplayItemsNumber == 30)
                {
                    SMEvaProMessageBox.ShowMessage("1009");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1020");
                }
            }
        }
        /// <summary>
        /// Removes the mode table's focused row by its data-source index and renumbers the rest
        /// from 1; an empty table is left alone.
        /// </summary>
        private void RemoveOperation()
        {
            if (this.DtbSourceDisplayItem.Rows.Count > 0)
            {
                int rowIndex = this.dgvDisplayItem.GetFocusedDataSourceRowIndex();
                this.DtbSourceDisplayItem.Rows.RemoveAt(rowIndex);

                for (int i = 0; i < this.DtbSourceDisplayItem.Rows.Count; i++)
                {
                    this.DtbSourceDisplayItem.Rows[i]["number"] = i + 1;
                }
            }

        }
        private void RemoveAllOperation()
        {
            // The confirmation "4004" is asked only when the table has rows, since && stops before
            // the dialog on an empty table; only a Yes answer clears, and no renumbering is needed
            // afterwards.
            if (this.DtbSourceDisplayItem.Rows.Count > 0 && SMEvaProMessageBox.ShowMessage("4004") == DialogResult.Yes)
            {
                this.DtbSourceDisplayItem.Rows.Clear();
            }
        }
        /// <summary>
        /// Points DtbSourceDisplayItem at the mode table for the selected entry (0 normal, 1
        /// alternate, 2 backup, 3 neutral missing) and rebinds the mode grid, so later add, insert
        /// and remove act on that table; any other index keeps the previous table.
        /// </summary>
        private void cboDisplayItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cboDisplayItem.SelectedIndex)
            {
                case 0:
                    this.DtbSourceDisplayItem = this.DtbDisplayItemNormalMode;
                    break;
                case 1:
                    this.DtbSourceDisplayItem = this.DtbDisplayItemAlternateMode;
                    break;
                case 2:
                    this.DtbSourceDisplayItem = this.DtbDisplayItemBackupMode;
                    break;
                case 3:
                    this.DtbSourceDisplayItem = this.DtbDisplayItemNeutralMissingMode;
                    break;
                default:
                    break;
            }
            this.dgcDisplayItem.DataSource = this.DtbSourceDisplayItem;
        }
        /// <summary>
        /// Runs when a cell edit in the mode grid is validated. An empty value is always accepted,
        /// so a display ID can be cleared; otherwise the text must pass ValidateDisplayIdValue. The
        /// main screen's invalid-input menu state receives the same true or false as e.Valid.
        /// </summary>
        private void dgvDisplayItem_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

            if (e.Value.ToString() != string.Empty)
            {
                if (this.ValidateDisplayIdValue(e.Value.ToString()))
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                    e.Valid = true;
                }
                else
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
                    e.Valid = false;
                }
            }
            else
            {
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                e.Valid = true;
            }

        }
        /// <summary>
        /// Checks a typed display ID. Allowed characters are digits, space, dash punctuation,
        /// underscore, dot and the letters A b C d E F h i J L n o P r t U Y in exactly that case;
        /// at most five non-dot characters and four dots; no dot at either end and no two dots
        /// together. For example "1.2.3" passes, while ".12", "1..2" and "123456" fail.
        /// </summary>
        private bool ValidateDisplayIdValue(string value)
        {
            Regex regex = new Regex(@"^[.AbCdEFhiJLnoPrtUY_ \p{Pd}0-9]+$", RegexOptions.None);

            Match match = regex.Match(value);
            if (!match.Success)
            {
                return false;
            }

            // Dots are counted apart from the other characters, so "8.8.8.8.8" has five characters
            // and four dots and passes.
            int dotCount = value.Count(s => s == '.');
            int allCharCountWODot = value.Replace(".", string.Empty).Length;
            if (dotCount > 4 || allCharCountWODot > 5)
            {
                return false;
            }

            // The regex needs at least one character, so these Substring calls never see an empty
            // string.
            string firstChar = value.Substring(0, 1);
            string lastChar = value.Substring(value.Length - 1, 1);
            if (firstChar == "." || lastChar == ".")
            {
                return false;
            }

            // previousChar starts as '\0' so the first character never counts as a repeated dot.
            char previousChar = '\0';
            char[] valueChars = value.ToCharArray();
            for (int i = 0; i < value.Length; i++)
            {
                if (valueChars[i] == '.' && valueChars[i] == previousChar)
                {
                    return false;
                }
                previousChar = valueChars[i];
            }

            return true;


        }
        private void dgvDisplayItemList_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // Converts the current screen mouse position to grid coordinates so the hit test sees
            // where the double-click landed.
            System.Drawing.Point pt = view.GridControl.PointToClient(Control.MousePosition);
            DoRowDoubleClick(view, pt);
        }
        /// <summary>
        /// Only a double-click on a row or one of its cells adds an item; headers and empty space
        /// are ignored.
        /// </summary>
        void DoRowDoubleClick(DevExpress.XtraGrid.Views.Grid.GridView view, System.Drawing.Point pt)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                this.AddOperation(info.RowHandle);
            }
        }
        /// <summary>
        /// Delete removes the focused mode-table row, like the Remove button.
        /// </summary>
        private void dgcDisplayItem_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                this.RemoveOperation();
            }
        }

        #endregion

        /// <summary>
        /// Reports whether the display settings are enabled, read directly from the check box.
        /// </summary>
        public bool isDisplaySettingEnabled
        {
            get
            {
                return this.chkEnabledDisplaySetting.Checked;
            }
        }
        /// <summary>
        /// Colours the display settings tab header: a green pair when enabled, dark gray for both
        /// colours when disabled.
        /// </summary>
        public void SetDisplaySettingEnabled()
        {
            if (this.chkEnabledDisplaySetting.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_DisplaySettingTabPageSX4(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_DisplaySettingTabPageSX4(Color.DarkGray, Color.DarkGray);
            }
        }
        public void SetDisplayEnabledByConfig(bool isEnabled)
        {
            this.chkEnabledDisplaySetting.Checked = isEnabled;
            // The explicit call repaints the header even when Checked already equalled isEnabled,
            // since assigning an unchanged value raises no change event.
            this.SetDisplaySettingEnabled();
        }
        private void chkEnabledDisplaySetting_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDisplaySettingEnabled();
        }

        /// <summary>
        /// Hides the indicator rows at data-source positions 12 to 15, so only positions 0–11 stay
        /// visible; Handled tells the grid to use this result instead of its own filter. The hidden
        /// rows still get their check values from SetDisplayIndicator.
        /// </summary>
        private void dgvDisplayIndicator_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            if (e.ListSourceRow == 12 || e.ListSourceRow == 13 || e.ListSourceRow == 14 || e.ListSourceRow == 15)
            {
                e.Visible = false;
                e.Handled = true;
            }

        }

        /// <summary>
        /// Gathers the current display values from the screen as their shown text and opens the
        /// utility popup modally with them; nothing from the popup is read back afterwards.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            string EnergyAndDemandScale = this.lueEnergyAndDemandScale.EditValue.ToString();
            string multiplyFactorOfEnergy = this.txbMultiplyFactorOfEnergy.Text;
            string DisplayDigitEnergy = this.cboDisplayDigitEnergy.Text;
            string DisplayDecimalPlaceEnergy = this.cboDisplayDecimalPlaceEnergy.Text;
            string DisplayUnitEnergy = this.cboDisplayUnitEnergy.Text;
            string DisplayDigitDemand = this.cboDisplayDigitDemand.Text;
            string DisplayDecimalPlaceDemand = this.cboDisplayDecimalPlaceDemand.Text;
            string DisplayUnitDemand = this.cboDisplayUnitDemand.Text;
            string DisplayDigitPower = this.cboDisplayDigitPower.Text;
            string DisplayDecimalPlacePower = this.cboDisplayDecimalPlacePower.Text;
            string DisplayUnitPower = this.cboDisplayUnitPower.Text;
            string DisplayDecimalPlaceVoltage = this.cboDisplayDecimalPlaceVoltage.Text;
            string DisplayDecimalPlaceCurrent = this.cboDisplayDecimalPlaceCurrent.Text;

            PopupDisplaySettingUtilitySMW110 frm = new PopupDisplaySettingUtilitySMW110(EnergyAndDemandScale, multiplyFactorOfEnergy, DisplayDigitEnergy, DisplayDecimalPlaceEnergy, DisplayUnitEnergy, DisplayDigitDemand, DisplayDecimalPlaceDemand, DisplayUnitDemand, DisplayDigitPower, DisplayDecimalPlacePower, DisplayUnitPower, 
                                                                DisplayDecimalPlaceVoltage, 
                                                                DisplayDecimalPlaceCurrent);
            frm.ShowDialog();
        }

    }
}
