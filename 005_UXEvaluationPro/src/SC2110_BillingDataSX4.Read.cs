/*
 * Builds the rows of the billing-data table for this control from a billing template whose values
 * have already been read from the meter, and starts a new background read when the Read button is
 * pressed. The two loaders follow the same path, one for the PEA layout and one for the MEA
 * layout. Each checks that the meter supports the scale item and that the user's level may access
 * it, then adds one row per billing-information item. It matches each row's OBIS code against the
 * profile's capture objects and fills values either from the profile buffer or from the item's own
 * read value. Finally it overwrites the date/time rows. Both loaders write to shared fields: the
 * item fields, `DtbSourceBillingData` and, for MEA, `isMultiplierCorrect`.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.ComponentModel;
using MEATH;
using static MEATH.DLMSMeter;


namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSX4 : UserControl
    {
        /// <summary>
        /// Fills `DtbSourceBillingData` for the PEA layout from `BillingTemplate`. The GUI state
        /// ends as DEFAULT, DISABLE_ALL or READ_SUCCESS, depending on how far the checks and the
        /// data get.
        /// </summary>
        private void LoadItemFromPEABillingTemplate()
        {
            // An empty item list leaves the table and the GUI state untouched.
            if (BillingTemplate.ItemList.Count > 0)
            {
                // Resets the screen before the checks below can disable it or mark it as read.
                SetGUIState("DEFAULT");

                // Items are picked by substring of their group, and the single-item lookups take
                // the first match or null.
                BillingAvailableCheckItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Check")).FirstOrDefault();
                EneDmdScaleItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Scale Read")).FirstOrDefault();
                BillingInformationItemRead = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Information Read")).ToList();
                // Because the match is by `Contains`, this list also holds every "Billing
                // Information Read" item, so rows are added for read-only items as well.
                BillingInformationItemAll = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Information")).ToList();
                BillingProfileItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Profile")).FirstOrDefault();
                ReferenceVoltageItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Reference Voltage")).FirstOrDefault();

                // No support entry matching the meter's phase/wire, or the scale item with an "N"
                // status, disables the whole screen.
                if (EneDmdScaleItem.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(BillingTemplate.MeterPhaseWire)).FirstOrDefault()?.SupportStatus.Contains("N") ?? true)
                {
                    SetGUIState("DISABLE_ALL");
                }
                else
                {
                    string AuthorizeLevelAccess = string.Empty;
                    // The access string comes from the scale item's attribute at index 1, in the
                    // column for the current level. A level outside 1–4 leaves the string empty,
                    // which contains no "N", so the screen stays enabled.
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1: AuthorizeLevelAccess = EneDmdScaleItem.AttributeList[1].AccessLn1; break;
                        case 2: AuthorizeLevelAccess = EneDmdScaleItem.AttributeList[1].AccessLn2; break;
                        case 3: AuthorizeLevelAccess = EneDmdScaleItem.AttributeList[1].AccessLn3; break;
                        case 4: AuthorizeLevelAccess = EneDmdScaleItem.AttributeList[1].AccessLn4; break;
                    }
                    if (AuthorizeLevelAccess.Contains("N"))
                    {
                        SetGUIState("DISABLE_ALL");
                    }
                    else
                    {
                        // Rebuilds the source table before rows are added, so each load starts
                        // from an empty set of rows.
                        InitSourceBillingDataTable();
                        //Add Billing Information Item
                        for (int j = 0; j < BillingInformationItemAll.Count; j++)
                        {
                            // Each row starts with profile_index -1 and ic 0, which mark it as not
                            // captured by the profile until the OBIS match below says otherwise.
                            // The row number is 1-based.
                            this.DtbSourceBillingData.Rows.Add((j + 1), BillingInformationItemAll[j].Name, -1, BillingInformationItemAll[j].Obis, 0, string.Empty);
                        }

                        // The profile attribute at index 2 lists the capture objects. If it is
                        // empty, the table keeps only names and OBIS codes with no values, and the
                        // state stays DEFAULT.
                        if (BillingProfileItem.AttributeList[2].Value.CompositeValue.Count > 0)
                        {
                            DataTable tempObis = new DataTable();
                            tempObis.Columns.Add("index", typeof(int));
                            tempObis.Columns.Add("obis", typeof(string));
                            tempObis.Columns.Add("classid", typeof(byte));
                            // Builds a lookup of capture position, OBIS string and class id. In
                            // each capture entry, element 0 holds the class id and element 1 the
                            // six OBIS bytes.
                            for (int j = 0; j < BillingProfileItem.AttributeList[2].Value.CompositeValue.Count; j++)
                            {
                                var compositeObis = BillingProfileItem.AttributeList[2].Value.CompositeValue[j].CompositeValue[1].ByteValue;
                                // The six bytes are joined as dotted decimals, so bytes
                                // 1,0,1,8,0,255 give "1.0.1.8.0.255", which is the same form as
                                // the row OBIS strings they are compared with.
                                string obisProfile = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", compositeObis[0], compositeObis[1], compositeObis[2], compositeObis[3], compositeObis[4], compositeObis[5]);
                                var classid = BillingProfileItem.AttributeList[2].Value.CompositeValue[j].CompositeValue[0].ByteValue[0];
                                tempObis.Rows.Add(j, obisProfile, classid);
                            }

                            foreach (DataRow dtb in DtbSourceBillingData.Rows)
                            {
                                var tempSourceObis = dtb["obis"].ToString();
                                // A row whose OBIS is not captured keeps profile_index -1 and is
                                // later filled from its own read value.
                                var foundRow = tempObis.Select("obis = '" + tempSourceObis + "'").FirstOrDefault();
                                if (foundRow != null)
                                {
                                    dtb["profile_index"] = foundRow["index"];
                                    dtb["ic"] = foundRow["classid"];
                                }
                            }

                            // The profile attribute at index 1 is the buffer. Values are only
                            // filled when it has at least one entry; otherwise the mapping stays
                            // but every value is empty.
                            if (BillingProfileItem.AttributeList[1].Value.CompositeValue.Count > 0)
                            {
                                SetGUIState("READ_SUCCESS");

                                foreach (DataRow dr in DtbSourceBillingData.Rows)
                                {
                                    int profile_index = Convert.ToInt32(dr["profile_index"]);
                                    if (profile_index >= 0)
                                    {
                                        byte ic = Convert.ToByte(dr["ic"]);
                                        // Class ids 3 and 4 are the DLMS register and extended
                                        // register classes, whose raw counts need the scaler
                                        // applied.
                                        if (ic == 3 || ic == 4)
                                        {
                                            // Only the first buffer entry is used, and the
                                            // captured column for this row is picked by its
                                            // capture position. The first four bytes of that
                                            // column are read as an unsigned 32-bit count.
                                            var mtrDmdValue = BitConverter.ToUInt32(BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profile_index].ByteValue, 0);
                                            // The scaler is the first element of the scale item's
                                            // attribute at index 2, and the same scaler is applied
                                            // to every register row.
                                            int scaler = Convert.ToInt32((EneDmdScaleItem.AttributeList[2].Value.CompositeValue[0].AnyValue));
                                            // Scales the raw count by 10^scaler and divides by
                                            // 1000. For example, raw 123456 with scaler 0 gives
                                            // 123.456.
                                            decimal value = Convert.ToDecimal((mtrDmdValue * Math.Pow(10, scaler)) / 1000.0);
                                            string finalValue = string.Empty;

                                            // The match on "demand" ignores case. Demand rows keep
                                            // three truncated decimals ("123.456"); all other
                                            // register rows keep two ("0123.45"), so both formats
                                            // are seven characters wide.
                                            if (dr["item"].ToString().ToLower().Contains("demand"))
                                            {
                                                decimal roundedValue = Convert.ToDecimal(Math.Truncate(value * 1000) / 1000);
                                                finalValue = roundedValue.ToString("000.000");
                                            }
                                            else
                                            {
                                                finalValue = (Convert.ToDecimal(Math.Truncate(value * 100) / 100).ToString("0000.00"));
                                            }

                                            // Longer values lose their leading digits to stay
                                            // seven characters wide. For example, demand 12345.678
                                            // formats as "12345.678" and is shown as "345.678".
                                            if (finalValue.Length > 7)
                                            {
                                                finalValue = finalValue.Substring(finalValue.Length - 7);
                                            }

                                            dr["value"] = finalValue;
                                        }
                                        else if (ic == 8)
                                        {
                                            // Class id 8 is the DLMS clock class. Its bytes are
                                            // decoded to a date, and the quoted slashes keep "/"
                                            // as the separator whatever the culture.
                                            dr["value"] = SC2120_MeterReading.ByteValue12ToDateTime(BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profile_index].ByteValue).ToString("dd'/'MM'/'yy");
                                        }
                                        else
                                        {
                                            dr["value"] = BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profile_index].DisplayValue;
                                            // For this one OBIS, the display text is replaced by
                                            // the first byte shown as two digits.
                                            if (dr["obis"].ToString() == "1.0.0.1.1.255")
                                            {
                                                dr["value"] = BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profile_index].ByteValue[0].ToString("00");
                                            }
                                        }
                                    }
                                    else //read from meter
                                    {
                                        // A row not in the profile is matched to a read item by
                                        // OBIS. If nothing matches, the row's value stays empty.
                                        SMTemplate.TemplateItem t = BillingInformationItemRead.Where(i => i.Obis == dr["obis"].ToString()).FirstOrDefault();
                                        if (t != null)
                                        {
                                            if (t.Name.Contains("Resetting Demand Date"))
                                            {
                                                dr["value"] = SC2120_MeterReading.ByteValue12ToDateTime(t.AttributeList[1].Value.ByteValue).ToString("dd'/'MM'/'yy");
                                            }
                                            else
                                            {
                                                dr["value"] = (DLMSConvert.ToStringValue(t.AttributeList[1].Value.ByteValue, t.AttributeList[1].Value.DataType, t.AttributeList[1].Value.DataLength, t.AttributeList[1].Value.OctetStringType));
                                            }
                                        }
                                    }

                                    // The meter time is parsed again for every row. If parsing
                                    // fails, the value is DateTime.MinValue, so the row shows
                                    // "01/01/01" or "00:00".
                                    DateTime MeterDateTime = new DateTime();
                                    DateTime.TryParse(BillingTemplate.MeterDateTime, out MeterDateTime);
                                    // These checks run after the value paths, so a row whose name
                                    // contains "Meter Date" or "Meter Time" always shows the
                                    // template's meter timestamp.
                                    if (dr["item"].ToString().Contains("Meter Date"))
                                    {
                                        dr["value"] = MeterDateTime.ToString("dd'/'MM'/'yy");
                                    }

                                    if (dr["item"].ToString().Contains("Meter Time"))
                                    {
                                        dr["value"] = MeterDateTime.ToString("HH:mm");
                                    }
                                }
                            }
                            // Commits the added and edited rows, so the table reports no pending
                            // changes. This only runs when capture objects exist.
                            this.DtbSourceBillingData.AcceptChanges();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Fills `DtbSourceBillingData` for the MEA layout. It has the same gates and OBIS mapping
        /// as the PEA loader, but adds a PC time row, chooses decimals from the reference voltage,
        /// and has more name-based rules for rows read directly.
        /// </summary>
        private void LoadItemFromMEABillingTemplate()
        {
            if (BillingTemplate.ItemList.Count > 0)
            {
                SetGUIState("DEFAULT");

                BillingAvailableCheckItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Check")).FirstOrDefault();
                EneDmdScaleItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Scale Read")).FirstOrDefault();
                BillingInformationItemRead = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Information Read")).ToList();
                BillingInformationItemAll = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Information")).ToList();
                // Unlike the substring lists above, this keeps only items whose group is exactly
                // "Billing Information".
                BillingInformationItem = BillingTemplate.ItemList.Where(Item => Item.Group == ("Billing Information")).ToList();
                BillingProfileItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Billing Profile")).FirstOrDefault();
                ReferenceVoltageItem = BillingTemplate.ItemList.Where(Item => Item.Group.Contains("Reference Voltage")).FirstOrDefault();

                if (EneDmdScaleItem.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(BillingTemplate.MeterPhaseWire)).FirstOrDefault()?.SupportStatus.Contains("N") ?? true)
                {
                    SetGUIState("DISABLE_ALL");
                }
                else
                {
                    string AuthorizeLevelAccess = string.Empty;
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1: AuthorizeLevelAccess = EneDmdScaleItem.AttributeList[1].AccessLn1; break;
                        case 2: AuthorizeLevelAccess = EneDmdScaleItem.AttributeList[1].AccessLn2; break;
                        case 3: AuthorizeLevelAccess = EneDmdScaleItem.AttributeList[1].AccessLn3; break;
                        case 4: AuthorizeLevelAccess = EneDmdScaleItem.AttributeList[1].AccessLn4; break;
                    }
                    if (AuthorizeLevelAccess.Contains("N"))
                    {
                        SetGUIState("DISABLE_ALL");
                    }
                    else
                    {
                        InitSourceBillingDataTable();
                        //Add Billing Information Item
                        for (int j = 0; j < BillingInformationItemAll.Count; j++)
                        {
                            this.DtbSourceBillingData.Rows.Add((j + 1), BillingInformationItemAll[j].Name, -1, BillingInformationItemAll[j].Obis, 0, string.Empty);
                        }
                        // Adds an extra last row with profile_index -1 and OBIS "-". It never
                        // matches a capture object or a read item, and it is filled with the PC
                        // clock at the end of the loop.
                        this.DtbSourceBillingData.Rows.Add(DtbSourceBillingData.Rows.Count + 1, "PC Date / Time", -1, "-", "-", string.Empty);


                        // The profile attribute at index 2 lists the capture objects. If it is
                        // empty, the table keeps only names and no values, and the state stays
                        // DEFAULT.
                        if (BillingProfileItem.AttributeList[2].Value.CompositeValue.Count > 0)
                        {
                            DataTable tempObis = new DataTable();
                            tempObis.Columns.Add("index", typeof(int));
                            tempObis.Columns.Add("obis", typeof(string));
                            tempObis.Columns.Add("classid", typeof(byte));
                            for (int j = 0; j < BillingProfileItem.AttributeList[2].Value.CompositeValue.Count; j++)
                            {
                                var compositeObis = BillingProfileItem.AttributeList[2].Value.CompositeValue[j].CompositeValue[1].ByteValue;
                                string obisProfile = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", compositeObis[0], compositeObis[1], compositeObis[2], compositeObis[3], compositeObis[4], compositeObis[5]);
                                var classid = BillingProfileItem.AttributeList[2].Value.CompositeValue[j].CompositeValue[0].ByteValue[0];
                                tempObis.Rows.Add(j, obisProfile, classid);
                            }

                            foreach (DataRow dtb in DtbSourceBillingData.Rows)
                            {
                                var tempSourceObis = dtb["obis"].ToString();
                                var foundRow = tempObis.Select("obis = '" + tempSourceObis + "'").FirstOrDefault();
                                if (foundRow != null)
                                {
                                    dtb["profile_index"] = foundRow["index"];
                                    dtb["ic"] = foundRow["classid"];
                                }
                            }

                            if (BillingProfileItem.AttributeList[1].Value.CompositeValue.Count > 0)
                            {
                                SetGUIState("READ_SUCCESS");

                                foreach (DataRow dr in DtbSourceBillingData.Rows)
                                {
                                    // The reference voltage is formatted with its own scaler from
                                    // the item's attribute at index 2. The result decides below
                                    // between two and three decimals. It is recomputed for every
                                    // row.
                                    double scaler = Convert.ToDouble(ReferenceVoltageItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                    string refVoltage = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(ReferenceVoltageItem.AttributeList[1].Value.ByteValue, ReferenceVoltageItem.AttributeList[1].Value.DataType, ReferenceVoltageItem.AttributeList[1].Value.ByteValue.Length, 0), scaler);
                                    int profile_index = Convert.ToInt32(dr["profile_index"]);
                                    // Rows whose name contains "current month" skip the profile
                                    // buffer even when captured, and take the direct-read path
                                    // instead.
                                    if (profile_index >= 0 && !dr["item"].ToString().ToLower().Contains("current month"))
                                    {
                                        byte ic = Convert.ToByte(dr["ic"]);
                                        if (ic == 3 || ic == 4)
                                        {
                                            // Reads the first buffer entry at this row's capture
                                            // position as an unsigned 32-bit count, then scales it
                                            // the same way as the PEA loader.
                                            var mtrDmdValue = BitConverter.ToUInt32(BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profile_index].ByteValue, 0);
                                            int scaler_2 = Convert.ToInt32((EneDmdScaleItem.AttributeList[2].Value.CompositeValue[0].AnyValue));
                                            decimal value = Convert.ToDecimal((mtrDmdValue * Math.Pow(10, scaler_2)) / 1000.0);
                                            string finalValue = string.Empty;
                                            // Register rows are formatted by name. Any register
                                            // row that is not "cumulative max" or "previous reset"
                                            // ends with an empty value.
                                            if (dr["item"].ToString().ToLower().Contains("cumulative max"))
                                            {
                                                // If the reference voltage text is exactly "230.0",
                                                // two decimals are kept; any other value keeps
                                                // three. For example, 1234.5678 gives "01234.56" or
                                                // "1234.567", both eight characters wide.
                                                if (refVoltage == "230.0")
                                                {
                                                    decimal roundedValue = Convert.ToDecimal(Math.Truncate(value * 100) / 100);
                                                    finalValue = roundedValue.ToString("00000.00");
                                                }
                                                else
                                                {
                                                    decimal roundedValue = Convert.ToDecimal(Math.Truncate(value * 1000) / 1000);
                                                    finalValue = roundedValue.ToString("0000.000");
                                                }

                                                // Longer values keep only their last eight
                                                // characters, so leading digits are dropped.
                                                if (finalValue.Length > 8)
                                                {
                                                    finalValue = finalValue.Substring(finalValue.Length - 8);
                                                }
                                            }
                                            else if (dr["item"].ToString().ToLower().Contains("previous reset"))
                                            {
                                                // Previous-reset maximum rows are six characters
                                                // wide. For example, 12.3456 gives "012.34" at
                                                // "230.0" or "12.345" otherwise.
                                                if (dr["item"].ToString().ToLower().Contains("max") && dr["item"].ToString().ToLower().Contains("previous reset"))
                                                {
                                                    if (refVoltage == "230.0")
                                                    {
                                                        decimal roundedValue = Convert.ToDecimal(Math.Truncate(value * 100) / 100);
                                                        finalValue = roundedValue.ToString("000.00");
                                                    }
                                                    else
                                                    {
                                                        decimal roundedValue = Convert.ToDecimal(Math.Truncate(value * 1000) / 1000);
                                                        finalValue = roundedValue.ToString("00.000");
                                                    }
                                                                                                        
                                                    if (finalValue.Length > 6)
                                                    {
                                                        finalValue = finalValue.Substring(finalValue.Length - 6);
                                                    }
                                                }
                                                else if (dr["item"].ToString().ToLower().Contains("previous reset"))
                                                {
                                                    // Other previous-reset rows are truncated to whole
                                                    // units and zero-padded to eight digits. For
                                                    // example, 1234567.8 gives "01234567", and a ninth
                                                    // digit would be cut from the left.
                                                    decimal roundedValue = Convert.ToDecimal(Math.Truncate(value * 1) / 1);
                                                    finalValue = roundedValue.ToString("00000000");

                                                    if (finalValue.Length > 8)
                                                    {
                                                        finalValue = finalValue.Substring(finalValue.Length - 8);
                                                    }
                                                }
                                            }
                                            
                                            dr["value"] = finalValue;
                                        }
                                        else if (ic == 8)
                                        {
                                            // Clock-class values are decoded to a date shown as
                                            // dd/MM/yy.
                                            dr["value"] = SC2120_MeterReading.ByteValue12ToDateTime(BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profile_index].ByteValue).ToString("dd'/'MM'/'yy");
                                        }
                                        else
                                        {
                                            dr["value"] = BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profile_index].DisplayValue;
                                            // For this one OBIS, the display text is replaced by
                                            // the first byte shown as two digits.
                                            if (dr["obis"].ToString() == "0.0.96.54.15.255")
                                            {
                                                dr["value"] = BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[profile_index].ByteValue[0].ToString("00");
                                            }
                                        }
                                    }
                                    else //read from meter
                                    {
                                        // Unlike the PEA loader, direct-read rows are matched to
                                        // read items by name, not by OBIS. An unmatched row keeps
                                        // its empty value.
                                        SMTemplate.TemplateItem t = BillingInformationItemRead.Where(i => i.Name == dr["item"].ToString()).FirstOrDefault();
                                        if (t != null)
                                        {
                                            // The plain converted value is the default; the name
                                            // checks below replace it, and only the first matching
                                            // check applies.
                                            dr["value"] = DLMSConvert.ToStringValue(t.AttributeList[1].Value.ByteValue, t.AttributeList[1].Value.DataType, t.AttributeList[1].Value.DataLength, t.AttributeList[1].Value.OctetStringType);
                                            if (t.Name.Contains("MEA Number"))
                                            {
                                                var tempMeaValue = DLMSConvert.ToStringValue(t.AttributeList[1].Value.ByteValue, t.AttributeList[1].Value.DataType, t.AttributeList[1].Value.DataLength, t.AttributeList[1].Value.OctetStringType);
                                                // Drops the first four characters of the read value
                                                // and puts the fixed twelve-character prefix in
                                                // front.
                                                tempMeaValue = tempMeaValue.Substring(4);
                                                dr["value"] = "000000000009" + tempMeaValue;
                                            }
                                            else if (t.Name.Contains("Previous Reset Date (DDMMYY)"))
                                            {
                                                // The reset timestamp is decoded and shown as six
                                                // digits: day, month, two-digit year.
                                                dr["value"] = SC2120_MeterReading.ByteValue12ToDateTime(t.AttributeList[1].Value.ByteValue).ToString("ddMMyy");
                                            }
                                            else if (t.Name.Contains("Current Month Read Date (DDMMYY)"))
                                            {
                                                // This row shows the PC's current date, not a value
                                                // from the meter. Because this check comes before
                                                // the "current month" check, this row never gets the
                                                // scaled reading.
                                                dr["value"] = DateTime.Now.ToString("ddMMyy");
                                            }
                                            else if (t.Name.Contains("Previous Reset Time"))
                                            {
                                                dr["value"] = SC2120_MeterReading.ByteValue12ToDateTime(t.AttributeList[1].Value.ByteValue).ToString("HHmmss");
                                            }
                                            else if (t.Name.Contains("Error Code / Error Note"))
                                            {
                                                var errorNote = string.Empty;
                                                // The bits come back as a byte array. The loop joins
                                                // elements 6 down to 0, so if only element 0 is 1,
                                                // the text is "Er0000001".
                                                byte[] errorNoteValue = DLMSConvert.HexToBit_Reverse(t.AttributeList[1].Value.ByteValue, t.AttributeList[1].Value.DataLength);
                                                for (int h = 7; h > 0; h--)
                                                {
                                                    errorNote = errorNote + errorNoteValue[h - 1].ToString();
                                                }
                                                dr["value"] = "Er" + errorNote;
                                            }
                                            else if (t.Obis.Contains("1.0.199.128.130.255"))
                                            {
                                                // The multiplier is the third element of the item's
                                                // structure value. Leading spaces are trimmed, and a
                                                // non-empty result is padded to six characters, so "
                                                // 25" becomes "000025".
                                                var tempMultiplierValue = t.AttributeList[1].Value.CompositeValue[2].DisplayValue;
                                                tempMultiplierValue = tempMultiplierValue.TrimStart(' ');
                                                if (tempMultiplierValue != "")
                                                {
                                                    tempMultiplierValue = tempMultiplierValue.PadLeft(6, '0');
                                                    // Records whether a multiplier was present, for use
                                                    // elsewhere in the class. An empty value sets it to
                                                    // false and leaves the row blank.
                                                    isMultiplierCorrect = true;
                                                }
                                                else
                                                {
                                                    isMultiplierCorrect = false;
                                                }
                                                dr["value"] = tempMultiplierValue;
                                            }
                                            else if (dr["item"].ToString().ToLower().Contains("current month"))
                                            {
                                                // Current-month rows parse the converted text as an
                                                // unsigned count, apply the energy scaler and divide
                                                // by 1000. For example, raw 1234567 with scaler 0
                                                // gives 1234.567.
                                                var mtrCurrentMonthValue = Convert.ToUInt32(DLMSConvert.ToStringValue(t.AttributeList[1].Value.ByteValue, t.AttributeList[1].Value.DataType, t.AttributeList[1].Value.DataLength, t.AttributeList[1].Value.OctetStringType));
                                                int scaler_2 = Convert.ToInt32((EneDmdScaleItem.AttributeList[2].Value.CompositeValue[0].AnyValue));
                                                decimal value = Convert.ToDecimal((mtrCurrentMonthValue * Math.Pow(10, scaler_2)) / 1000.0);
                                                string finalValue = string.Empty;
                                                
                                                // Truncates to whole units and pads to six digits,
                                                // so 1234.567 gives "001234". Longer values keep
                                                // only their last six digits.
                                                finalValue = (Convert.ToDecimal(Math.Truncate(value * 1) / 1).ToString("000000"));
                                      
                                                if (finalValue.Length > 6)
                                                {
                                                    finalValue = finalValue.Substring(finalValue.Length - 6);
                                                }

                                                dr["value"] = finalValue;
                                            }
                                        }
                                    }

                                    // If the template's meter time does not parse, it falls back
                                    // to DateTime.MinValue and shows as "01/01/01 00:00".
                                    DateTime MeterDateTime = new DateTime();
                                    DateTime.TryParse(BillingTemplate.MeterDateTime, out MeterDateTime);
                                    // This check runs last for each row, so it overrides any
                                    // earlier value for a row whose name contains "Meter Date /
                                    // Time".
                                    if (dr["item"].ToString().Contains("Meter Date / Time"))
                                    {
                                        dr["value"] = MeterDateTime.ToString("dd'/'MM'/'yy HH:mm");
                                    }

                                    // The extra row added above gets the PC clock in the same
                                    // format, so it can be compared side by side with the meter
                                    // time.
                                    if (dr["item"].ToString().Contains("PC Date / Time"))
                                    {
                                        dr["value"] = DateTime.Now.ToString("dd'/'MM'/'yy HH:mm");
                                    }
                                }
                            }
                            // Commits all row changes; this only runs when capture objects exist.
                            this.DtbSourceBillingData.AcceptChanges();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Accepts a template only when its type text contains the lowercase "billing"; the
        /// comparison is case-sensitive.
        /// </summary>
        private bool ValidateFile(SMTemplate billingTemplate)
        {
            bool isValidateFile = false;
            if (billingTemplate.TemplateType.Contains("billing"))
                isValidateFile = true;
            return isValidateFile;
        }

        /// <summary>
        /// Prepares the stop button and clears both stop flags before reading. Without this, a stop
        /// left over from an earlier run would apply to the new read.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // The button caption is looked up in the language table for the current country code.
            pgbControlSX4.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
            pgbControlSX4.ButtonStopVisible = true;
            pgbControlSX4.isStop = false;
            SC2000_Main.Meter.Communication.isStop = false;
            ReadOperation();
        }

        /// <summary>
        /// Starts reading billing data on a background worker while the screen is locked behind the
        /// progress control. Nothing happens when no template is loaded.
        /// </summary>
        private void ReadOperation()
        {
            if (BillingTemplate != null)
            {
                SC2000_Main.WriteLog("Read Billing Data");
                // Clears the selected report before new data arrives.
                ShowSelectedReport("");
                // A fresh worker is created on every read, so handlers are never attached twice to
                // the same instance.
                bgwReadBillingData = new BackgroundWorker();
                this.bgwReadBillingData.DoWork += new DoWorkEventHandler(bgwReadBillingData_DoWork);
                this.bgwReadBillingData.ProgressChanged += new ProgressChangedEventHandler(bgwReadBillingData_ProgressChanged);
                this.bgwReadBillingData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwReadBillingData_RunWorkerCompleted);
                this.bgwReadBillingData.WorkerReportsProgress = true;
                // Progress reports and cancellation are turned on for the worker's handlers to
                // use.
                this.bgwReadBillingData.WorkerSupportsCancellation = true;
                // All controls are disabled while the worker runs.
                SetGUIState("DISABLE_ALL");
                pgbControlSX4.Show();
                pgbControlSX4.SetProressMessage("Reading Billing Data...");
                // The progress control starts at 0 out of 100.
                pgbControlSX4.SetPercentageProgressValue(0);
                pgbControlSX4.SetMaximumProgressBarValue(100);
                pgbControlSX4.ButtonStopVisible = true;
                // Returns at once; the work and the final GUI state are handled by the worker's
                // event handlers.
                this.bgwReadBillingData.RunWorkerAsync();
            }
        }

    }
}
