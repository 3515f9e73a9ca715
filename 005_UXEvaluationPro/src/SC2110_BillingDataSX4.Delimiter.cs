/*
 * Turns one fixed-width export record into a line of quoted fields joined by a chosen separator,
 * for two customer layouts, and passes records for any other customer through unchanged. The
 * customer name picks the layout. The record is then cut into fields by position through
 * GetStringValuefromCharArray, and the text of the cboDelimiter control picks tab, comma or space
 * as the separator. For the MEA layout, the MEABillingReportLength value decides whether a further
 * block of fields is cut and written. The method writes no members, so each call formats one
 * record from the member values in effect at that moment.
 */
namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSX4
    {
        #region --------------[ SELECT DELIMITER FOR EXPORT ]---------------

        /// <summary>
        /// Returns the formatted line for exportDataString. Besides the argument, the result
        /// depends on CustomerName, the current text of cboDelimiter and, for MEA only,
        /// MEABillingReportLength. All of these are read during the call. If no separator word is
        /// found in the control text, a PEA or MEA record is returned as the raw input, just as the
        /// default branch does for other customers.
        /// </summary>
        public string SetDelimiterToReport(string exportDataString)
        {
            // The property is read once into a local, so the switch and every branch work from the
            // same value even if the property would return something different on a second read.
            string customerName = this.CustomerName;

            // Case labels match the whole string exactly and case-sensitively, so "pea" or "PEA "
            // falls through to default. A null name matches no label and also reaches default,
            // which returns the input untouched.
            switch (customerName)
            {

                #region -----------------PEA-------------------------

                // PEA records are cut into 70 fields at fixed positions. Each range starts one
                // past the end of the previous one, so together the ranges cover positions 0
                // through 482 with no gap or overlap, 483 positions in all.
                case "PEA":
                    {
                        // Calling ToCharArray on a null exportDataString throws here, whereas the
                        // default branch would have returned null. What happens when a record is
                        // shorter than 483 characters depends wholly on
                        // GetStringValuefromCharArray.
                        char[] peaArray = exportDataString.ToCharArray();

                        // The first field takes positions 0 to 6 and the next starts at 7. Moving
                        // any boundary shifts every later field, so offsets have to be edited as a
                        // chain, keeping each start equal to the previous end plus one.
                        string eeaSerialNumber = this.GetStringValuefromCharArray(peaArray, 0, 6);
                        // The header fields before position 49 each have their own width. These
                        // ranges are 0-6, 7-9, 10-15, 16-25, 26-33, 34-38, 39-40 and 41-48. After
                        // that the layout becomes regular.
                        string peaManufacturer = this.GetStringValuefromCharArray(peaArray, 7, 9);
                        string peaReadingDate = this.GetStringValuefromCharArray(peaArray, 10, 15);
                        string peaMeterSerialNumber = this.GetStringValuefromCharArray(peaArray, 16, 25);
                        string peaMeterType = this.GetStringValuefromCharArray(peaArray, 26, 33);
                        string peaContractPeakMeter = this.GetStringValuefromCharArray(peaArray, 34, 38);
                        // The range 39 to 40 is the narrowest in the PEA layout. It spans two
                        // positions, counted the same way as its neighbours, which tile without
                        // gaps.
                        string peaPeakChannels = this.GetStringValuefromCharArray(peaArray, 39, 40);
                        // This range ends at 48, which closes the irregular header of eight
                        // fields. Every range after it has the same width.
                        string peaRateCode = this.GetStringValuefromCharArray(peaArray, 41, 48);
                        // From position 49 onward every range is seven positions wide, 62 fields
                        // in all. Counting from 0, field k of this run starts at 49 + 7k. For
                        // example, k = 61 gives 476, the last field, which ends at 482.
                        string peainstantaneousForCTCBCPP = this.GetStringValuefromCharArray(peaArray, 49, 55);
                        string peaMaxAvegDemandActive = this.GetStringValuefromCharArray(peaArray, 56, 62);
                        string peaMaximumAvegeDemand = this.GetStringValuefromCharArray(peaArray, 63, 69);
                        string peaOutOfPSForCTCB = this.GetStringValuefromCharArray(peaArray, 70, 76);
                        string peaMaximunDemandOutOfPS = this.GetStringValuefromCharArray(peaArray, 77, 83);
                        string peaMAD = this.GetStringValuefromCharArray(peaArray, 84, 90);
                        string peaMDemand = this.GetStringValuefromCharArray(peaArray, 91, 97);
                        string peaOutOfPSForCTBT = this.GetStringValuefromCharArray(peaArray, 98, 104);
                        string peaMaximunDemandOutOfPSForCTBT = this.GetStringValuefromCharArray(peaArray, 105, 111);
                        string peaMAvDemandForCTBT = this.GetStringValuefromCharArray(peaArray, 112, 118);
                        string peaMaxAvigDemand = this.GetStringValuefromCharArray(peaArray, 119, 125);
                        // The fields from here through peaOffPkReactiveEnergyVolume continue the
                        // seven-wide run. The range 126-132, for example, is k = 11 because 49 +
                        // 77 = 126.
                        string peaOnPkActEnrgyVolume = this.GetStringValuefromCharArray(peaArray, 126, 132);
                        string peaOnPkReactiveEnergyVolume = this.GetStringValuefromCharArray(peaArray, 133, 139);
                        string peaPeakCorrectionCoefficient = this.GetStringValuefromCharArray(peaArray, 140, 146);
                        string peaPeakMeterReading = this.GetStringValuefromCharArray(peaArray, 147, 153);
                        string peaOffPkActEnergyVolume = this.GetStringValuefromCharArray(peaArray, 154, 160);
                        string peaOffPkReactiveEnergyVolume = this.GetStringValuefromCharArray(peaArray, 161, 167);
                        string peaRealMaxForCTCB = this.GetStringValuefromCharArray(peaArray, 168, 174);
                        string peaMaxActOutPSForCTCB = this.GetStringValuefromCharArray(peaArray, 175, 181);
                        string peaSummationFlagCTCBCP = this.GetStringValuefromCharArray(peaArray, 182, 188);
                        string peaPresentDateTimeCTCBCP = this.GetStringValuefromCharArray(peaArray, 189, 195);
                        string peaInstantaneousForCTCB = this.GetStringValuefromCharArray(peaArray, 196, 202);
                        string peaSummurility = this.GetStringValuefromCharArray(peaArray, 203, 209);
                        string peaPresentMaxDemandReset = this.GetStringValuefromCharArray(peaArray, 210, 216);
                        string peaAggregateMaxForCTCB = this.GetStringValuefromCharArray(peaArray, 217, 223);
                        string peaMaxActOutPSForCTCB2 = this.GetStringValuefromCharArray(peaArray, 224, 230);
                        string peaSummationFlag = this.GetStringValuefromCharArray(peaArray, 231, 237);
                        string peaLatestDateTimeCTCBCP = this.GetStringValuefromCharArray(peaArray, 238, 244);
                        // From here on the names alternate between a day-style maximum and a
                        // peaMaxActOutPSForCTCB name with a numeric suffix. The suffix numbers are
                        // only names. Output order follows the order of the statements, not the
                        // suffixes.
                        string peaTodaysMax = this.GetStringValuefromCharArray(peaArray, 245, 251);
                        string peaMaxActOutPSForCTCB3 = this.GetStringValuefromCharArray(peaArray, 252, 258);
                        string peaPreviousDayMax = this.GetStringValuefromCharArray(peaArray, 259, 265);
                        string peaMaxActOutPSForCTCB4 = this.GetStringValuefromCharArray(peaArray, 266, 272);
                        string peaPreviousDay1Max = this.GetStringValuefromCharArray(peaArray, 273, 279);
                        string peaMaxActOutPSForCTCB5 = this.GetStringValuefromCharArray(peaArray, 280, 286);
                        string peaPreviousDay2Max = this.GetStringValuefromCharArray(peaArray, 287, 293);
                        string peaMaxActOutPSForCTCB6 = this.GetStringValuefromCharArray(peaArray, 294, 300);
                        string peaPreviousDay3Max = this.GetStringValuefromCharArray(peaArray, 301, 307);
                        string peaMaxActOutPSForCTCB7 = this.GetStringValuefromCharArray(peaArray, 308, 314);
                        string peaPreviousDay4Max = this.GetStringValuefromCharArray(peaArray, 315, 321);
                        string peaMaxActOutPSForCTCB8 = this.GetStringValuefromCharArray(peaArray, 322, 328);
                        string peaPreviousDay5Max = this.GetStringValuefromCharArray(peaArray, 329, 335);
                        string peaMaxActOutPSForCTCB9 = this.GetStringValuefromCharArray(peaArray, 336, 342);
                        string peaPreviousDay6Max = this.GetStringValuefromCharArray(peaArray, 343, 349);
                        string peaMaxActOutPSForCTCB10 = this.GetStringValuefromCharArray(peaArray, 350, 356);
                        string peaPreviousDay7Max = this.GetStringValuefromCharArray(peaArray, 357, 363);
                        string peaMaxActOutPSForCTCB12 = this.GetStringValuefromCharArray(peaArray, 364, 370);
                        string peaPreviousDay8Max = this.GetStringValuefromCharArray(peaArray, 371, 377);
                        string peaMaxActOutPSForCTCB13 = this.GetStringValuefromCharArray(peaArray, 378, 384);
                        string peaPreviousDay9Max = this.GetStringValuefromCharArray(peaArray, 385, 391);
                        string peaMaxActOutPSForCTCB14 = this.GetStringValuefromCharArray(peaArray, 392, 398);
                        // The range 399 to 405 is k = 50 in the seven-wide run, because 49 + 350 =
                        // 399. This is a quick check that the offsets written by hand still follow
                        // the rule.
                        string peaPreviousDay10Max = this.GetStringValuefromCharArray(peaArray, 399, 405);
                        string peaMaxActOutPSForCTCB15 = this.GetStringValuefromCharArray(peaArray, 406, 412);
                        string peaPreviousDay11Max = this.GetStringValuefromCharArray(peaArray, 413, 419);
                        string peaMaxActOutPSForCTCB16 = this.GetStringValuefromCharArray(peaArray, 420, 426);
                        string peaPreviousDay12Max = this.GetStringValuefromCharArray(peaArray, 427, 433);
                        string peaMaxActOutPSForCTCB17 = this.GetStringValuefromCharArray(peaArray, 434, 440);
                        string peaPreviousDay13Max = this.GetStringValuefromCharArray(peaArray, 441, 447);
                        string peaMaxActOutPSForCTCB18 = this.GetStringValuefromCharArray(peaArray, 448, 454);
                        string peaPreviousDay14Max = this.GetStringValuefromCharArray(peaArray, 455, 461);
                        string peaMaxActOutPSForCTCB19 = this.GetStringValuefromCharArray(peaArray, 462, 468);
                        string peaPreviousDay15Max = this.GetStringValuefromCharArray(peaArray, 469, 475);
                        // The last PEA field is k = 61, covering 476 to 482. A record only has to
                        // be long enough for this range if all 70 fields are to come from real
                        // data.
                        string peaMaxActOutPSForCTCB20 = this.GetStringValuefromCharArray(peaArray, 476, 482);

                        // Locals declared in a switch section share scope with the whole switch
                        // block. The braces around this case give sb and delimiter their own
                        // scope, which lets the MEA case declare locals with the same names.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        // This stays empty unless one of the three separator tests matches. The
                        // final else never reads it.
                        string delimiter = string.Empty;

                        // The tests run in the order Tab, Comma, Space. The first match wins, so
                        // control text containing both "Tab" and "Comma" gets tabs. Contains with
                        // a string argument is ordinal and case-sensitive, so "tab" in lower case
                        // does not match.
                        if (cboDelimiter.Text.Contains("Tab"))
                        {
                            // Each field is written as a double quote, the value, a double quote
                            // and then the separator. For example, values 1 and 2 become "1", a
                            // tab character, then "2".
                            delimiter = "\t";

                            // The order of these appends is the column order of the output line,
                            // and it matches the extraction order above. Reordering either list
                            // changes which column each value lands in.
                            sb.AppendFormat("\"{0}\"{1}", eeaSerialNumber, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaManufacturer, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaReadingDate, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMeterSerialNumber, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMeterType, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaContractPeakMeter, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPeakChannels, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaRateCode, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peainstantaneousForCTCBCPP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxAvegDemandActive, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaximumAvegeDemand, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOutOfPSForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaximunDemandOutOfPS, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMAD, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMDemand, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOutOfPSForCTBT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaximunDemandOutOfPSForCTBT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMAvDemandForCTBT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxAvigDemand, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOnPkActEnrgyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOnPkReactiveEnergyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPeakCorrectionCoefficient, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPeakMeterReading, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOffPkActEnergyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOffPkReactiveEnergyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaRealMaxForCTCB, delimiter);
                            // The values go between the quotes exactly as the extractor returned
                            // them, including any spaces it kept from the fixed-width range.
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaSummationFlagCTCBCP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPresentDateTimeCTCBCP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaInstantaneousForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaSummurility, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPresentMaxDemandReset, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaAggregateMaxForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB2, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaSummationFlag, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaLatestDateTimeCTCBCP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaTodaysMax, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB3, delimiter);
                            // The alternating pairs continue from here to the end of the line,
                            // mirroring the extraction order one for one.
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDayMax, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB4, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay1Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB5, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay2Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB6, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay3Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB7, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay4Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB8, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay5Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB9, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay6Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB10, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay7Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB12, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay8Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB13, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay9Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB14, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay10Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB15, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay11Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB16, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay12Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB17, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay13Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB18, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay14Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB19, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay15Max, delimiter);
                            // The last field is written without a trailing separator, so a line of
                            // 70 fields holds 69 separators. To add a field after it, give this
                            // append a separator and make the new field the one without.
                            sb.AppendFormat("\"{0}\"", peaMaxActOutPSForCTCB20);

                        }

                        else if (cboDelimiter.Text.Contains("Comma"))
                        {
                            // The comma branch repeats the tab branch field for field, with only
                            // the separator changed. When a field is added or moved, all three
                            // branches must change the same way or the formats will differ in
                            // column count.
                            delimiter = ",";

                            // With a comma, values 1 and 2 become "1","2". The quotes are what
                            // keep a comma inside a value from being read as a separator.
                            sb.AppendFormat("\"{0}\"{1}", eeaSerialNumber, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaManufacturer, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaReadingDate, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMeterSerialNumber, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMeterType, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaContractPeakMeter, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPeakChannels, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaRateCode, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peainstantaneousForCTCBCPP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxAvegDemandActive, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaximumAvegeDemand, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOutOfPSForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaximunDemandOutOfPS, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMAD, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMDemand, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOutOfPSForCTBT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaximunDemandOutOfPSForCTBT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMAvDemandForCTBT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxAvigDemand, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOnPkActEnrgyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOnPkReactiveEnergyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPeakCorrectionCoefficient, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPeakMeterReading, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOffPkActEnergyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOffPkReactiveEnergyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaRealMaxForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaSummationFlagCTCBCP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPresentDateTimeCTCBCP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaInstantaneousForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaSummurility, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPresentMaxDemandReset, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaAggregateMaxForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB2, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaSummationFlag, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaLatestDateTimeCTCBCP, delimiter);
                            // This list must stay the same length as the tab list: 70 appends, of
                            // which the last has no separator.
                            sb.AppendFormat("\"{0}\"{1}", peaTodaysMax, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB3, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDayMax, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB4, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay1Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB5, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay2Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB6, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay3Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB7, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay4Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB8, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay5Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB9, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay6Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB10, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay7Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB12, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay8Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB13, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay9Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB14, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay10Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB15, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay11Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB16, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay12Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB17, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay13Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB18, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay14Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB19, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay15Max, delimiter);
                            // As in the tab branch, the closing field has no separator, so the
                            // comma line ends with a quote rather than a comma.
                            sb.AppendFormat("\"{0}\"", peaMaxActOutPSForCTCB20);
                        }

                        else if (cboDelimiter.Text.Contains("Space"))
                        {
                            // With a space separator, the quoting is the only thing that tells a
                            // space inside a value apart from a space between fields.
                            delimiter = " ";

                            // The space branch writes the same 70 fields in the same order as the
                            // tab and comma branches.
                            sb.AppendFormat("\"{0}\"{1}", eeaSerialNumber, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaManufacturer, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaReadingDate, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMeterSerialNumber, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMeterType, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaContractPeakMeter, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPeakChannels, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaRateCode, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peainstantaneousForCTCBCPP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxAvegDemandActive, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaximumAvegeDemand, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOutOfPSForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaximunDemandOutOfPS, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMAD, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMDemand, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOutOfPSForCTBT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaximunDemandOutOfPSForCTBT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMAvDemandForCTBT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxAvigDemand, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOnPkActEnrgyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOnPkReactiveEnergyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPeakCorrectionCoefficient, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPeakMeterReading, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOffPkActEnergyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaOffPkReactiveEnergyVolume, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaRealMaxForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaSummationFlagCTCBCP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPresentDateTimeCTCBCP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaInstantaneousForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaSummurility, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPresentMaxDemandReset, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaAggregateMaxForCTCB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB2, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaSummationFlag, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaLatestDateTimeCTCBCP, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaTodaysMax, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB3, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDayMax, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB4, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay1Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB5, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay2Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB6, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay3Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB7, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay4Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB8, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay5Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB9, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay6Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB10, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay7Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB12, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay8Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB13, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay9Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB14, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay10Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB15, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay11Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB16, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay12Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB17, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay13Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB18, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay14Max, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaMaxActOutPSForCTCB19, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", peaPreviousDay15Max, delimiter);
                            // The space line ends with the closing quote of the 70th field and no
                            // trailing space.
                            sb.AppendFormat("\"{0}\"", peaMaxActOutPSForCTCB20);

                        }
                        else
                        {
                            // If the control text holds none of the three words, including when it
                            // is empty, the record is returned as it came in. No cutting result is
                            // used and no quotes are added, even though the fields were already
                            // extracted above.
                            sb.Append(exportDataString);
                        }

                        // Every PEA path returns here, so the case never falls through to MEA.
                        return sb.ToString();
                    }

                #endregion -----------------PEA-------------------------



                #region ----------------MEA--------------------------

                // MEA records have a fixed part of 22 fields at positions 0 through 154 and an
                // optional part of 18 fields at 155 through 278. Positions 0 through 278 make 279
                // positions, the same figure that MEABillingReportLength is compared with.
                case "MEA":
                    {
                        // As for PEA, a null record throws here rather than passing through as it
                        // would in the default branch.
                        char[] meaArray = exportDataString.ToCharArray();

                        // The serial range 0 to 17 is the widest in the fixed part, at 18
                        // positions. The next field therefore starts at 18.
                        string meaSerialNumber = this.GetStringValuefromCharArray(meaArray, 0, 17);
                        // Twelve six-wide ranges follow the serial, from 18-23 to 84-89, so field
                        // j of that run starts at 18 + 6j. For example, j = 11 gives 84.
                        string meaReadingDate = this.GetStringValuefromCharArray(meaArray, 18, 23);
                        string meaManufacturingTest = this.GetStringValuefromCharArray(meaArray, 24, 29);
                        string meaFirmwareChecksum = this.GetStringValuefromCharArray(meaArray, 30, 35);
                        string meaCurrentLimit = this.GetStringValuefromCharArray(meaArray, 36, 41);
                        string meaRateCode = this.GetStringValuefromCharArray(meaArray, 42, 47);
                        string meaUnit = this.GetStringValuefromCharArray(meaArray, 48, 53);
                        string meaCT = this.GetStringValuefromCharArray(meaArray, 54, 59);
                        string meaVoltageMonitoringThreshold = this.GetStringValuefromCharArray(meaArray, 60, 65);
                        string meaVoltageRestitutionThreshold = this.GetStringValuefromCharArray(meaArray, 66, 71);
                        string meaLoadLimitation = this.GetStringValuefromCharArray(meaArray, 72, 77);
                        string meaOverLoadDetectionThreshold = this.GetStringValuefromCharArray(meaArray, 78, 83);
                        string meaOverLoadRestitutionThreshold = this.GetStringValuefromCharArray(meaArray, 84, 89);
                        // Four eight-wide ranges follow: 90-97, 98-105, 106-113 and 114-121. After
                        // them come three six-wide ranges from 122 to 139.
                        string meaMaximumDemandMonthlyResetBillingRegister = this.GetStringValuefromCharArray(meaArray, 90, 97);
                        string meaMaximumDemandMonthlyResetNonBillingRegisters = this.GetStringValuefromCharArray(meaArray, 98, 105);
                        string meaMaximumDemandPeriod = this.GetStringValuefromCharArray(meaArray, 106, 113);
                        string meaResetPeriod = this.GetStringValuefromCharArray(meaArray, 114, 121);
                        string meaEOBLoadLimitThreshold = this.GetStringValuefromCharArray(meaArray, 122, 127);
                        string meaEOBPowerFailThreshold = this.GetStringValuefromCharArray(meaArray, 128, 133);
                        string meaInstantaneousForEOB = this.GetStringValuefromCharArray(meaArray, 134, 139);
                        // The range 140 to 148 is nine wide, the only such width here. As a result
                        // the contractual load starts at 149, not 146.
                        string meaCTCBFlag = this.GetStringValuefromCharArray(meaArray, 140, 148);
                        // The contractual load ends at 154, the last position of the fixed part.
                        // The optional block starts right after it, at 155.
                        string meaContractualLoad = this.GetStringValuefromCharArray(meaArray, 149, 154);

                        // These 18 locals are set to empty before the length test because the
                        // compiler cannot tell that they are only read under the same "279" test.
                        // Since they are read only there, their empty values never reach the
                        // output.
                        string meaContractualPeakMeterRSRom = string.Empty;
                        string meaContractualPeakMeterYSRom = string.Empty;
                        string meaContractualPeakMeterBSRom = string.Empty;
                        string meaContractualPeakMeterAVGRom = string.Empty;
                        string meaMaximumAverageDemandOffPeakDayRom = string.Empty;
                        string meaDayOfOccurence = string.Empty;
                        string meaTimeOfOccurence = string.Empty;
                        string meaMaximumAverageDemandPeakMonthlyTotalRom = string.Empty;
                        string meaMeterReadingDemandCTCBOnPeakRom= string.Empty;
                        string meaMeterReadingDemandCTCBOffPeakRom = string.Empty;
                        string meaMeterReadingDemandCTCBTotalRom = string.Empty;
                        string meaContractualPeakMeterRSFram = string.Empty;
                        string meaContractualPeakMeterYSFram = string.Empty;
                        string meaContractualPeakMeterBSFram = string.Empty;
                        string meaContractualPeakMeterAVGFram = string.Empty;
                        string meaMaximumAverageDemandOffPeakDayFram = string.Empty;
                        string meaMaximumAverageDemandPeakMonthlyTotalFram = string.Empty;
                        string meaMeterReadingDemandCTCBOnPeakFram = string.Empty;

                        // This is an exact string comparison with "279". Any other value,
                        // including null or "279" with spaces around it, leaves the optional
                        // fields empty and produces the shorter line of 22 fields. The decision
                        // comes from this member, not from the actual length of exportDataString.
                        if (MEABillingReportLength == "279")
                        {
                             // The first ten optional ranges are six wide, from 155-160 to
                             // 209-214. So start = 155 + 6j, and j = 9 gives 209.
                             meaContractualPeakMeterRSRom = this.GetStringValuefromCharArray(meaArray, 155, 160);
                             meaContractualPeakMeterYSRom = this.GetStringValuefromCharArray(meaArray, 161, 166);
                             meaContractualPeakMeterBSRom = this.GetStringValuefromCharArray(meaArray, 167, 172);
                             meaContractualPeakMeterAVGRom = this.GetStringValuefromCharArray(meaArray, 173, 178);
                             meaMaximumAverageDemandOffPeakDayRom = this.GetStringValuefromCharArray(meaArray, 179, 184);
                             meaDayOfOccurence = this.GetStringValuefromCharArray(meaArray, 185, 190);
                             meaTimeOfOccurence = this.GetStringValuefromCharArray(meaArray, 191, 196);
                             meaMaximumAverageDemandPeakMonthlyTotalRom = this.GetStringValuefromCharArray(meaArray, 197, 202);
                             meaMeterReadingDemandCTCBOnPeakRom = this.GetStringValuefromCharArray(meaArray, 203, 208);
                             meaMeterReadingDemandCTCBOffPeakRom = this.GetStringValuefromCharArray(meaArray, 209, 214);
                             // From 215 onward every range is eight wide, eight fields ending at
                             // 278. So start = 215 + 8k, and k = 7 gives 271 for the last field.
                             meaMeterReadingDemandCTCBTotalRom = this.GetStringValuefromCharArray(meaArray, 215, 222);
                             meaContractualPeakMeterRSFram = this.GetStringValuefromCharArray(meaArray, 223, 230);
                             meaContractualPeakMeterYSFram = this.GetStringValuefromCharArray(meaArray, 231, 238);
                             meaContractualPeakMeterBSFram = this.GetStringValuefromCharArray(meaArray, 239, 246);
                             meaContractualPeakMeterAVGFram = this.GetStringValuefromCharArray(meaArray, 247, 254);
                             meaMaximumAverageDemandOffPeakDayFram = this.GetStringValuefromCharArray(meaArray, 255, 262);
                             meaMaximumAverageDemandPeakMonthlyTotalFram = this.GetStringValuefromCharArray(meaArray, 263, 270);
                             // The range 271 to 278 is the last field of the long layout. Its end
                             // at 278 is why a full long record is 279 characters.
                             meaMeterReadingDemandCTCBOnPeakFram = this.GetStringValuefromCharArray(meaArray, 271, 278);
                         }

                        // As in the PEA case, the case braces give this sb and delimiter a scope
                        // separate from the PEA locals with the same names.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        string delimiter = string.Empty;

                        // The separator tests run in the same order as for PEA, with the same
                        // substring and case rules. Tab wins over Comma and Space when several
                        // words appear.
                        if (cboDelimiter.Text.Contains("Tab"))
                        {
                            delimiter = "\t";

                            // The 21 fields up to and including meaCTCBFlag always carry a
                            // trailing separator. The two report lengths part ways at the 22nd
                            // field, the contractual load.
                            sb.AppendFormat("\"{0}\"{1}", meaSerialNumber, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaReadingDate, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaManufacturingTest, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaFirmwareChecksum, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaCurrentLimit, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaRateCode, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaUnit, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaCT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaVoltageMonitoringThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaVoltageRestitutionThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaLoadLimitation, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaOverLoadDetectionThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaOverLoadRestitutionThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaMaximumDemandMonthlyResetBillingRegister, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaMaximumDemandMonthlyResetNonBillingRegisters, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaMaximumDemandPeriod, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaResetPeriod, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaEOBLoadLimitThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaEOBPowerFailThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaInstantaneousForEOB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaCTCBFlag, delimiter);

                            // This if has no braces, so it covers only the next append. In the
                            // short layout the contractual load closes the line with no trailing
                            // tab: 22 fields and 21 separators.
                            if(MEABillingReportLength != "279")
                            sb.AppendFormat("\"{0}\"",meaContractualLoad);
                            

                            // In the long layout the contractual load gets a trailing separator
                            // and 18 more fields follow, the last with none, giving 40 fields and
                            // 39 separators. The two tests are exact opposites, so only one of
                            // them writes the contractual load.
                            if(MEABillingReportLength == "279")
                            {
                                // The optional fields are appended in the order they were cut, so
                                // column 23 onward lines up with positions 155 through 278.
                                sb.AppendFormat("\"{0}\"{1}", meaContractualLoad, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterRSRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterYSRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterBSRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterAVGRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandOffPeakDayRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaDayOfOccurence, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaTimeOfOccurence, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandPeakMonthlyTotalRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMeterReadingDemandCTCBOnPeakRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMeterReadingDemandCTCBOffPeakRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMeterReadingDemandCTCBTotalRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterRSFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterYSFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterBSFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterAVGFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandOffPeakDayFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandPeakMonthlyTotalFram, delimiter);
                                // Only this final append omits the separator. Adding a field after
                                // it means giving this line a separator and making the new field
                                // the one without.
                                sb.AppendFormat("\"{0}\"",meaMeterReadingDemandCTCBOnPeakFram);
                            }
                            
                        }

                        else if (cboDelimiter.Text.Contains("Comma"))
                        {
                            // The comma branch mirrors the tab branch, including the split at the
                            // contractual load. Both must change together.
                            delimiter = ",";

                            // With a comma, a short-layout line is 22 quoted values joined by 21
                            // commas.
                            sb.AppendFormat("\"{0}\"{1}", meaSerialNumber, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaReadingDate, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaManufacturingTest, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaFirmwareChecksum, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaCurrentLimit, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaRateCode, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaUnit, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaCT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaVoltageMonitoringThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaVoltageRestitutionThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaLoadLimitation, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaOverLoadDetectionThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaOverLoadRestitutionThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaMaximumDemandMonthlyResetBillingRegister, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaMaximumDemandMonthlyResetNonBillingRegisters, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaMaximumDemandPeriod, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaResetPeriod, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaEOBLoadLimitThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaEOBPowerFailThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaInstantaneousForEOB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaCTCBFlag, delimiter);
                          
                            // This block is braced, unlike the tab branch, but it has the same
                            // effect: in the short layout the contractual load is written last,
                            // with no comma after it.
                            if (MEABillingReportLength != "279")
                            {
                                sb.AppendFormat("\"{0}\"", meaContractualLoad);
                            }


                            // The long layout adds 18 comma-separated quoted fields after the
                            // contractual load, 40 columns in all.
                            if (MEABillingReportLength == "279")
                            {
                                sb.AppendFormat("\"{0}\"{1}", meaContractualLoad, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterRSRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterYSRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterBSRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterAVGRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandOffPeakDayRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaDayOfOccurence, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaTimeOfOccurence, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandPeakMonthlyTotalRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMeterReadingDemandCTCBOnPeakRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMeterReadingDemandCTCBOffPeakRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMeterReadingDemandCTCBTotalRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterRSFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterYSFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterBSFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterAVGFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandOffPeakDayFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandPeakMonthlyTotalFram, delimiter);
                                // The closing field of the long comma line has no trailing comma.
                                sb.AppendFormat("\"{0}\"", meaMeterReadingDemandCTCBOnPeakFram);
                            }

                        }

                        else if (cboDelimiter.Text.Contains("Space"))
                        {
                            // The space branch repeats the same field list again. Quoting keeps
                            // values that contain spaces apart from the separators.
                            delimiter = " ";

                            // The space branch writes the same 21 leading fields as the other two
                            // branches, each followed by a space.
                            sb.AppendFormat("\"{0}\"{1}", meaSerialNumber, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaReadingDate, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaManufacturingTest, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaFirmwareChecksum, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaCurrentLimit, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaRateCode, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaUnit, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaCT, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaVoltageMonitoringThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaVoltageRestitutionThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaLoadLimitation, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaOverLoadDetectionThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaOverLoadRestitutionThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaMaximumDemandMonthlyResetBillingRegister, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaMaximumDemandMonthlyResetNonBillingRegisters, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaMaximumDemandPeriod, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaResetPeriod, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaEOBLoadLimitThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaEOBPowerFailThreshold, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaInstantaneousForEOB, delimiter);
                            sb.AppendFormat("\"{0}\"{1}", meaCTCBFlag, delimiter);
                            
                            // In the short layout the line ends with the quoted contractual load
                            // and no trailing space.
                            if (MEABillingReportLength != "279")
                            {
                                sb.AppendFormat("\"{0}\"", meaContractualLoad);
                            }

                            // In the long layout the contractual load is followed by a space and
                            // the 18 optional fields.
                            if (MEABillingReportLength == "279")
                            {
                                sb.AppendFormat("\"{0}\"{1}", meaContractualLoad, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterRSRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterYSRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterBSRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterAVGRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandOffPeakDayRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaDayOfOccurence, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaTimeOfOccurence, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandPeakMonthlyTotalRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMeterReadingDemandCTCBOnPeakRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMeterReadingDemandCTCBOffPeakRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMeterReadingDemandCTCBTotalRom, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterRSFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterYSFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterBSFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaContractualPeakMeterAVGFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandOffPeakDayFram, delimiter);
                                sb.AppendFormat("\"{0}\"{1}", meaMaximumAverageDemandPeakMonthlyTotalFram, delimiter);
                                // The last optional field ends the space line with no trailing
                                // space.
                                sb.AppendFormat("\"{0}\"", meaMeterReadingDemandCTCBOnPeakFram);
                            }

                        }
                        else
                        {
                            // If the control text holds none of the three words, the MEA record is
                            // returned unchanged. This matches the PEA fallback and the default
                            // branch.
                            sb.Append(exportDataString);
                        }


                        // Every MEA path returns here with either the formatted line or the raw
                        // record.
                        return sb.ToString();
                    }
                #endregion ----------------MEA--------------------------


                #region -------------OTHER CUSTOMERS-------------------------
                // Any customer other than an exact "PEA" or "MEA", including a null name, gets the
                // argument back untouched. The delimiter control is not consulted, so the
                // separator choice has no effect for these customers.
                default:
                    {
                        // The same string reference is returned without copying or checking, so a
                        // null argument gives null back and an empty one gives empty back.
                        return exportDataString;
                    }
                #endregion -------------OTHER CUSTOMERS-------------------------
            }
        }

        #endregion
    }
}
