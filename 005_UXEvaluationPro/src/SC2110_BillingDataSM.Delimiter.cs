/*
 * Turns one fixed-width billing record into a single report line in which every field is wrapped
 * in double quotes and joined by the separator picked in cboDelimiter. SetDelimiterToReport picks
 * a column layout from CustomerName and cuts the record into named fields with
 * GetStringValuefromCharArray, using hard-coded start and end positions. It then appends those
 * fields to a StringBuilder in the same order they were cut. The "PEA" layout gives 70 fields. The
 * "MEA" layout gives 22 fields, or 40 when MEABillingReportLength is "279". Any other customer, or
 * a delimiter choice naming none of Tab, Comma or Space, gets the record back unchanged, and the
 * method only reads the control's state without changing it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ServiceProcess;

using UX_EvaluationPro;

namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSM : UserControl
    {

     /// <summary>
     /// Takes one raw record and returns it re-emitted as quoted, separated fields. The layout
     /// comes from CustomerName and the separator from cboDelimiter.Text, so both must be set
     /// before the call. For "PEA" or "MEA" the input is converted with ToCharArray, so a null
     /// record throws NullReferenceException there, while any other customer hands the same
     /// reference straight back. For example, with "Comma" chosen and two leading fields P and S,
     /// the result begins "P","S", and so on, with no separator after the final field.
     /// </summary>
     public string SetDelimiterToReport(string exportDataString)
        {
            // Assigned only inside the "PEA" and "MEA" cases. The default case returns before
            // reaching the final return, which is why the compiler accepts reading this builder at
            // the end without an earlier assignment.
            StringBuilder newSepr;
            // The match is exact and case-sensitive, so "pea", "Pea" or " PEA" fall to default and
            // come back unformatted.
            switch (CustomerName)
            {
                // The PEA layout reads positions 0 through 482, which is 483 positions, and splits
                // them into 70 fields. Each field's position pair is fixed here, so a record with
                // a different layout is cut at the wrong places without any error from this
                // method.
                case "PEA":
                    {
                        char[] data;
                        // The array is built once per call, and every extraction below reads from
                        // it, so the record is converted only once however many fields are cut.
                        data = exportDataString.ToCharArray();
                        //0-6
                        string billingPeriod = GetStringValuefromCharArray(data, 0, 6);
                        //7-9
                        string billingSequence = GetStringValuefromCharArray(data, 7, 9);
                        //10-15
                        string meterNumber = GetStringValuefromCharArray(data, 10, 15);
                        //16-25
                        string modelName = GetStringValuefromCharArray(data, 16, 25);
                        //26-33
                        string frEndReading = GetStringValuefromCharArray(data, 26, 33);
                        //34-38
                        string accumulationRateUnit = GetStringValuefromCharArray(data, 34, 38);
                        //39-40
                        string accumulationMdContribeRateUnit = GetStringValuefromCharArray(data, 39, 40);

                        // The pairs chain so that each start is one past the previous end: 40 ends
                        // the prior field and 41 begins this one. Counting both ends, this first
                        // reading spans 41–48, which is eight positions, while rates 2 to 8 span
                        // seven each: 49–55, 56–62 and so on up to 91–97. Widening or narrowing
                        // any field means shifting every later start and end number by the same
                        // amount.
                        string tEnergyTouRate1Reading = GetStringValuefromCharArray(data, 41, 48);
                        // Rates 2 through 8 step by seven. For example, 49 + 7 = 56 is where rate
                        // 3 starts, so a shift anywhere in this run moves all the following pairs.
                        string tEnergyTouRate2Reading = GetStringValuefromCharArray(data, 49, 55);
                        string tEnergyTouRate3Reading = GetStringValuefromCharArray(data, 56, 62);
                        string tEnergyTouRate4Reading = GetStringValuefromCharArray(data, 63, 69);
                        string tEnergyTouRate5Reading = GetStringValuefromCharArray(data, 70, 76);
                        string tEnergyTouRate6Reading = GetStringValuefromCharArray(data, 77, 83);
                        string tEnergyTouRate7Reading = GetStringValuefromCharArray(data, 84, 90);
                        string tEnergyTouRate8Reading = GetStringValuefromCharArray(data, 91, 97);

                        // The MD block runs from 98 to 153 as eight seven-position fields: 8 × 7 =
                        // 56, and 98 + 56 = 154, which is where the reactive pair begins.
                        string mdTouRate1Reading = GetStringValuefromCharArray(data, 98, 104);
                        string mdTouRate2Reading = GetStringValuefromCharArray(data, 105, 111);
                        string mdTouRate3Reading = GetStringValuefromCharArray(data, 112, 118);
                        string mdTouRate4Reading = GetStringValuefromCharArray(data, 119, 125);
                        string mdTouRate5Reading = GetStringValuefromCharArray(data, 126, 132);
                        string mdTouRate6Reading = GetStringValuefromCharArray(data, 133, 139);
                        string mdTouRate7Reading = GetStringValuefromCharArray(data, 140, 146);
                        string mdTouRate8Reading = GetStringValuefromCharArray(data, 147, 153);

                        // These two seven-position fields cover 154–160 and 161–167, and end just
                        // before the nine voltage fields that start at 168.
                        string polyphaseReactiveAddition = GetStringValuefromCharArray(data, 154, 160);
                        string polyphaseReactiveSubtraction = GetStringValuefromCharArray(data, 161, 167);

                        //168-230
                        string voltageMaxMin1 = GetStringValuefromCharArray(data, 168, 174);
                        // The voltage fields keep the seven-position step. Nine fields × 7 = 63
                        // positions, and 168 + 63 = 231, the start of maxMin1, so the block fits
                        // its labelled span exactly.
                        string voltageMaxMin2 = GetStringValuefromCharArray(data, 175, 181);
                        string voltageMaxMin3 = GetStringValuefromCharArray(data, 182, 188);
                        string voltageMaxMin4 = GetStringValuefromCharArray(data, 189, 195);
                        string voltageMaxMin5 = GetStringValuefromCharArray(data, 196, 202);
                        string voltageMaxMin6 = GetStringValuefromCharArray(data, 203, 209);
                        string voltageMaxMin7 = GetStringValuefromCharArray(data, 210, 216);
                        string voltageMaxMin8 = GetStringValuefromCharArray(data, 217, 223);
                        string voltageMaxMin9 = GetStringValuefromCharArray(data, 224, 230);

                        //231-258
                        string maxMin1 = GetStringValuefromCharArray(data, 231, 237);
                        // Four seven-position fields: 4 × 7 = 28, and 231 + 28 = 259, where the
                        // ist energy block starts.
                        string maxMin2 = GetStringValuefromCharArray(data, 238, 244);
                        string maxMin3 = GetStringValuefromCharArray(data, 245, 251);
                        string maxMin4 = GetStringValuefromCharArray(data, 252, 258);

                        // Eight ist energy readings fill 259–314 in seven-position steps, and end
                        // right before the active addition and subtraction pair.
                        string istEnergyTouRate1Reading = GetStringValuefromCharArray(data, 259, 265);
                        string istEnergyTouRate2Reading = GetStringValuefromCharArray(data, 266, 272);
                        string istEnergyTouRate3Reading = GetStringValuefromCharArray(data, 273, 279);
                        string istEnergyTouRate4Reading = GetStringValuefromCharArray(data, 280, 286);
                        string istEnergyTouRate5Reading = GetStringValuefromCharArray(data, 287, 293);
                        string istEnergyTouRate6Reading = GetStringValuefromCharArray(data, 294, 300);
                        string istEnergyTouRate7Reading = GetStringValuefromCharArray(data, 301, 307);
                        string istEnergyTouRate8Reading = GetStringValuefromCharArray(data, 308, 314);

                        // Two seven-position fields cover 315–328, and sit between the ist energy
                        // and ist MD blocks in both the input and the output order.
                        string polyphaseActiveAdd = GetStringValuefromCharArray(data, 315, 321);
                        string polyphaseActiveSubt = GetStringValuefromCharArray(data, 322, 328);

                        // Eight ist MD readings fill 329–384. The next field, avgPowerFactor,
                        // starts at 385.
                        string istMdTouRate1Reading = GetStringValuefromCharArray(data, 329, 335);
                        string istMdTouRate2Reading = GetStringValuefromCharArray(data, 336, 342);
                        string istMdTouRate3Reading = GetStringValuefromCharArray(data, 343, 349);
                        string istMdTouRate4Reading = GetStringValuefromCharArray(data, 350, 356);
                        string istMdTouRate5Reading = GetStringValuefromCharArray(data, 357, 363);
                        string istMdTouRate6Reading = GetStringValuefromCharArray(data, 364, 370);
                        string istMdTouRate7Reading = GetStringValuefromCharArray(data, 371, 377);
                        string istMdTouRate8Reading = GetStringValuefromCharArray(data, 378, 384);

                        // Two single fields of seven positions each cover 385–391 and 392–398.
                        string avgPowerFactor = GetStringValuefromCharArray(data, 385, 391);
                        string tariffType = GetStringValuefromCharArray(data, 392, 398);

                        // Eight tariff readings fill 399–454. The spelling "Tarrif" is used as it
                        // stands in these variable names.
                        string touTarrifRate1Reading = GetStringValuefromCharArray(data, 399, 405);
                        string touTarrifRate2Reading = GetStringValuefromCharArray(data, 406, 412);
                        string touTarrifRate3Reading = GetStringValuefromCharArray(data, 413, 419);
                        string touTarrifRate4Reading = GetStringValuefromCharArray(data, 420, 426);
                        string touTarrifRate5Reading = GetStringValuefromCharArray(data, 427, 433);
                        string touTarrifRate6Reading = GetStringValuefromCharArray(data, 434, 440);
                        string touTarrifRate7Reading = GetStringValuefromCharArray(data, 441, 447);
                        string touTarrifRate8Reading = GetStringValuefromCharArray(data, 448, 454);

                        // Two seven-position fields cover 455–461 and 462–468.
                        string istTeDateTime = GetStringValuefromCharArray(data, 455, 461);
                        string billReset = GetStringValuefromCharArray(data, 462, 468);

                        // The final pair ends at 482. That is the highest position read for PEA,
                        // so a full PEA record has 483 characters.
                        string billCalculatedData1 = GetStringValuefromCharArray(data, 469, 475);
                        string billCalculatedData2 = GetStringValuefromCharArray(data, 476, 482);

                        // A fresh builder is made on every call, so no text carries over from one
                        // record to the next.
                        newSepr = new StringBuilder();
                        // Starts empty and is overwritten in each named branch. In the raw
                        // fallback it is never used, because the record is appended without
                        // splitting.
                        string exportDelimiter = string.Empty;
                        // String.Contains is ordinal and case-sensitive, so "tab" does not match.
                        // The checks run in the order Tab, Comma, Space, so a combo text
                        // containing both "Tab" and "Comma" takes the Tab branch.
                        if (cboDelimiter.Text.Contains("Tab"))
                        {
                            // A tab character goes after every field except the last. For a field
                            // value 2401, the format writes "2401" in quotes followed by the tab.
                            exportDelimiter = "\t";
                            // The pattern \"{0}\"{1} wraps the value in literal double quotes and
                            // then appends the separator. The value itself is inserted as given,
                            // so any characters it holds, including spaces or quotes, appear
                            // inside the pair of quotes.
                            newSepr.AppendFormat("\"{0}\"{1}", billingPeriod, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", billingSequence, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", meterNumber, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", modelName, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", frEndReading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationMdContribeRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate8Reading, exportDelimiter);
                            // The output order matches the extraction order field for field. A
                            // reader of the exported file depends on this column order, so moving
                            // a line here moves a column.
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseReactiveAddition, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseReactiveSubtraction, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin1, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin2, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin3, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin4, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin5, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin6, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin7, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin8, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin9, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin1, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin2, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin3, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin4, exportDelimiter);
                            // The ist energy fields follow the four maxMin fields here, just as
                            // their positions follow them in the input.
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseActiveAdd, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseActiveSubt, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate8Reading, exportDelimiter);
                            // The power factor and tariff type come out as two consecutive quoted
                            // columns, in the same order as their positions 385–398.
                            newSepr.AppendFormat("\"{0}\"{1}", avgPowerFactor, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tariffType, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istTeDateTime, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", billReset, exportDelimiter);
                            // This is the second-to-last field, so it still takes a trailing
                            // separator.
                            newSepr.AppendFormat("\"{0}\"{1}", billCalculatedData1, exportDelimiter);
                            // The last field uses a format without {1}, so the line ends on a
                            // closing quote rather than a separator. Adding a field after it means
                            // giving this line a separator and moving the bare format to the new
                            // last field.
                            newSepr.AppendFormat("\"{0}\"", billCalculatedData2);
                            // This break leaves the switch, not just the if. Each branch of this
                            // case ends in break, so control never runs into the "MEA" case, which
                            // C# would reject at compile time anyway.
                            break;
                        }
                        else if (cboDelimiter.Text.Contains("Comma"))
                        {
                            // The comma branch writes the same 70 fields in the same order as the
                            // tab branch, so only the separator differs. Any field added, removed
                            // or reordered must be changed in all three branches to keep the
                            // exports consistent.
                            exportDelimiter = ",";
                            // With a comma and quotes on every field, a line begins like
                            // "p","s","m", and so on, where p, s and m stand for the cut billing
                            // period, sequence and meter values.
                            newSepr.AppendFormat("\"{0}\"{1}", billingPeriod, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", billingSequence, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", meterNumber, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", modelName, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", frEndReading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationMdContribeRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseReactiveAddition, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseReactiveSubtraction, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin1, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin2, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin3, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin4, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin5, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin6, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin7, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin8, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin9, exportDelimiter);
                            // The four maxMin values come between the nine voltage fields and the
                            // ist energy block, just as in the tab output.
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin1, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin2, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin3, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin4, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseActiveAdd, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseActiveSubt, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate8Reading, exportDelimiter);
                            // avgPowerFactor and tariffType keep their places after the ist MD
                            // readings, matching the other two delimiter branches.
                            newSepr.AppendFormat("\"{0}\"{1}", avgPowerFactor, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tariffType, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istTeDateTime, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", billReset, exportDelimiter);
                            // This is the second-to-last field in the comma layout, so it still
                            // ends with a comma.
                            newSepr.AppendFormat("\"{0}\"{1}", billCalculatedData1, exportDelimiter);
                            // Closing field with no trailing comma, so a comma-separated line has
                            // 69 commas between its 70 quoted values.
                            newSepr.AppendFormat("\"{0}\"", billCalculatedData2);
                            // Leaves the switch once the comma line is built, and skips the space
                            // branch and the raw fallback.
                            break;
                        }

                        else if (cboDelimiter.Text.Contains("Space"))
                        {
                            // With a single space as the separator, the quotes are what mark where
                            // each field starts and ends. A value that holds spaces stays inside
                            // its own quotes instead of running into the separators.
                            exportDelimiter = " ";
                            // The order is the same as in the tab and comma branches, starting
                            // with the billing period cut from positions 0 through 6.
                            newSepr.AppendFormat("\"{0}\"{1}", billingPeriod, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", billingSequence, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", meterNumber, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", modelName, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", frEndReading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationMdContribeRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseReactiveAddition, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseReactiveSubtraction, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin1, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin2, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin3, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin4, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin5, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin6, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin7, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin8, exportDelimiter);
                            // The ninth voltage field is the last one from the 168 block before
                            // the maxMin values.
                            newSepr.AppendFormat("\"{0}\"{1}", voltageMaxMin9, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin1, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin2, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin3, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", maxMin4, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseActiveAdd, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", polyphaseActiveSubt, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istMdTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", avgPowerFactor, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tariffType, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", touTarrifRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", istTeDateTime, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", billReset, exportDelimiter);
                            // Still followed by a space, since one more field comes after it.
                            newSepr.AppendFormat("\"{0}\"{1}", billCalculatedData1, exportDelimiter);
                            // Final field with no trailing space, so the line has exactly 69
                            // single spaces between its quoted values.
                            newSepr.AppendFormat("\"{0}\"", billCalculatedData2);
                            // Ends the space branch by leaving the switch.
                            break;
                        }
                        else
                        {
                            // When the combo text names none of Tab, Comma or Space, the record is
                            // passed through as one unsplit, unquoted string, though it still goes
                            // through the builder and the final return.
                            newSepr.Append(exportDataString);
                            // Leaves the switch, so the builder holding the raw record is returned
                            // at the end of the method.
                            break;
                        }
                    }
                // The MEA layout has a base part at positions 0 through 154 giving 22 fields.
                // Eighteen more fields, up to position 278, are read only when
                // MEABillingReportLength is "279".
                case "MEA":
                    {
                        char[] data;
                        // Converted once and shared by every extraction in this case, just as in
                        // the PEA case.
                        data = exportDataString.ToCharArray();
                        // Unlike PEA, the billing period here covers 0–17, eighteen positions
                        // counting both ends, and every later MEA position is shifted to match.
                        string billingPeriod = GetStringValuefromCharArray(data, 0, 17);
                        // Each pair is six positions wide: 18–23, 24–29, 30–35 and so on, up to
                        // 48–53 for the accumulation MD field.
                        string billingSequence = GetStringValuefromCharArray(data, 18, 23);
                        string meterNumber = GetStringValuefromCharArray(data, 24, 29);
                        string modelName = GetStringValuefromCharArray(data, 30, 35);
                        // This field sits in the slot that PEA uses for frEndReading, so both
                        // layouts put it fifth in the output.
                        string lastDayConsumpRead = GetStringValuefromCharArray(data, 36, 41);
                        string accumulationRateUnit = GetStringValuefromCharArray(data, 42, 47);
                        string accumulationMdContribeRateUnit = GetStringValuefromCharArray(data, 48, 53);

                        // Rates 1 to 6 are six positions each and cover 54–89. Rates 7 to 10 widen
                        // to eight positions each and cover 90–121, so later starts step by eight
                        // from 90.
                        string tEnergyTouRate1Reading = GetStringValuefromCharArray(data, 54, 59);
                        string tEnergyTouRate2Reading = GetStringValuefromCharArray(data, 60, 65);
                        string tEnergyTouRate3Reading = GetStringValuefromCharArray(data, 66, 71);
                        string tEnergyTouRate4Reading = GetStringValuefromCharArray(data, 72, 77);
                        string tEnergyTouRate5Reading = GetStringValuefromCharArray(data, 78, 83);
                        string tEnergyTouRate6Reading = GetStringValuefromCharArray(data, 84, 89);
                        string tEnergyTouRate7Reading = GetStringValuefromCharArray(data, 90, 97);
                        string tEnergyTouRate8Reading = GetStringValuefromCharArray(data, 98, 105);
                        string tEnergyTouRate9Reading = GetStringValuefromCharArray(data, 106, 113);
                        // Ends at 121, so the MD power fields start at 122.
                        string tEnergyTouRate10Reading = GetStringValuefromCharArray(data, 114, 121);

                        // Two six-position MD readings and their difference cover 122–139.
                        string mdPowerTouRate1Reading = GetStringValuefromCharArray(data, 122, 127);
                        string mdPowerTouRate2Reading = GetStringValuefromCharArray(data, 128, 133);
                        string mdPowerTouRateDiffReading = GetStringValuefromCharArray(data, 134, 139);
                        // This field is nine positions wide, 140–148, the only nine-position field
                        // in the MEA layout.
                        string maxDemandDateTime = GetStringValuefromCharArray(data, 140, 148);
                        // Covers 149–154. This is the last field in the base MEA layout, and 155
                        // is where the optional ist block starts.
                        string powerFactor = GetStringValuefromCharArray(data, 149, 154);
                        // The ist fields start empty so they hold a defined value even when the
                        // longer layout is not in use. Their text only reaches the output under
                        // the same "279" check that fills them.
                        string istEnergyTouRate1Reading = string.Empty;
                        string istEnergyTouRate2Reading = string.Empty;
                        string istEnergyTouRate3Reading = string.Empty;
                        string istEnergyTouRate4Reading = string.Empty;
                        string istEnergyTouRate5Reading = string.Empty;
                        string istEnergyTouRate6Reading = string.Empty;
                        string istEnergyTouRate7Reading = string.Empty;
                        string istEnergyTouRate8Reading = string.Empty;
                        string istEnergyTouRate9Reading = string.Empty;
                        string istEnergyTouRate10Reading = string.Empty;
                        string istMdPowerTouRate1Reading = string.Empty;
                        string istMdPowerTouRate2Reading = string.Empty;
                        string istMdPowerTouRateDiffReading = string.Empty;
                        string istMaxDemandDateTime = string.Empty;
                        string istPowerFactor = string.Empty;
                        // The three additional readings are the last fields of the 279-position
                        // layout, and stay empty for the shorter one.
                        string istAdditionalReading1 = string.Empty;
                        string istAdditionalReading2 = string.Empty;
                        string istAdditionalReading3 = string.Empty;

                        // This is a string comparison, so only the exact text "279" selects the
                        // longer layout. The highest position read inside is 278, and positions 0
                        // through 278 make 279 in all, which lines up with that value.
                        if (MEABillingReportLength == "279")
                        {
                            // Ten ist energy readings, each six positions wide, fill 155–214. 155
                            // + 10 × 6 = 215, where the ist MD block starts.
                            istEnergyTouRate1Reading = GetStringValuefromCharArray(data, 155, 160);
                            istEnergyTouRate2Reading = GetStringValuefromCharArray(data, 161, 166);
                            istEnergyTouRate3Reading = GetStringValuefromCharArray(data, 167, 172);
                            istEnergyTouRate4Reading = GetStringValuefromCharArray(data, 173, 178);
                            istEnergyTouRate5Reading = GetStringValuefromCharArray(data, 179, 184);
                            istEnergyTouRate6Reading = GetStringValuefromCharArray(data, 185, 190);
                            istEnergyTouRate7Reading = GetStringValuefromCharArray(data, 191, 196);
                            istEnergyTouRate8Reading = GetStringValuefromCharArray(data, 197, 202);
                            istEnergyTouRate9Reading = GetStringValuefromCharArray(data, 203, 208);
                            istEnergyTouRate10Reading = GetStringValuefromCharArray(data, 209, 214);
                            // From here on each field is eight positions wide. Eight fields × 8 =
                            // 64, and 215 + 64 = 279, so the last one ends at 278.
                            istMdPowerTouRate1Reading = GetStringValuefromCharArray(data, 215, 222);
                            istMdPowerTouRate2Reading = GetStringValuefromCharArray(data, 223, 230);
                            istMdPowerTouRateDiffReading = GetStringValuefromCharArray(data, 231, 238);
                            // The ist max demand field is eight positions wide here, while the
                            // base maxDemandDateTime field at 140–148 is nine.
                            istMaxDemandDateTime = GetStringValuefromCharArray(data, 239, 246);
                            istPowerFactor = GetStringValuefromCharArray(data, 247, 254);
                            // Three additional eight-position readings cover 255–278 and close the
                            // long layout.
                            istAdditionalReading1 = GetStringValuefromCharArray(data, 255, 262);
                            istAdditionalReading2 = GetStringValuefromCharArray(data, 263, 270);
                            istAdditionalReading3 = GetStringValuefromCharArray(data, 271, 278);
                        }
                        // A new builder is made on every call for MEA too, so output from earlier
                        // records never leaks in.
                        newSepr = new StringBuilder();
                        // Stays empty only on the raw fallback path, where it is not used.
                        string exportDelimiter = string.Empty;
                        // Same ordinal, case-sensitive check order as PEA: Tab first, then Comma,
                        // then Space, then the raw fallback.
                        if (cboDelimiter.Text.Contains("Tab"))
                        {
                            exportDelimiter = "\t";
                            // The first 21 fields always come out with a trailing separator,
                            // whichever layout length is in use.
                            newSepr.AppendFormat("\"{0}\"{1}", billingPeriod, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", billingSequence, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", meterNumber, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", modelName, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", lastDayConsumpRead, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationMdContribeRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate9Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate10Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdPowerTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdPowerTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdPowerTouRateDiffReading, exportDelimiter);
                            // maxDemandDateTime is always followed by a separator, because
                            // powerFactor always comes after it in both lengths.
                            newSepr.AppendFormat("\"{0}\"{1}", maxDemandDateTime, exportDelimiter);
                            // This check decides where the line ends. For any value other than
                            // "279", powerFactor is the closing field, with no trailing tab,
                            // giving 22 fields. For "279" it takes a tab and 18 ist fields follow,
                            // giving 40.
                            if (MEABillingReportLength != "279")
                            {
                                // Closing field of the short layout. The empty ist values set
                                // above are not written.
                                newSepr.AppendFormat("\"{0}\"", powerFactor);
                            }
                            else
                            {
                                // In the long layout powerFactor is no longer last, so it takes a
                                // trailing tab.
                                newSepr.AppendFormat("\"{0}\"{1}", powerFactor, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate1Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate2Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate3Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate4Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate5Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate6Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate7Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate8Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate9Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate10Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMdPowerTouRate1Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMdPowerTouRate2Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMdPowerTouRateDiffReading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMaxDemandDateTime, exportDelimiter);
                                // The ist power factor comes out right after the ist max demand
                                // field, matching their order of positions, 239–246 and then
                                // 247–254.
                                newSepr.AppendFormat("\"{0}\"{1}", istPowerFactor, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istAdditionalReading1, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istAdditionalReading2, exportDelimiter);
                                // Closing field of the 40-field line, written without a trailing
                                // tab.
                                newSepr.AppendFormat("\"{0}\"", istAdditionalReading3);
                            }
                            // Exits the switch from either length's tab output.
                            break;
                        }
                        else if (cboDelimiter.Text.Contains("Comma"))
                        {
                            // Same 22- or 40-field structure as the tab branch, with a comma
                            // between fields. Changing the MEA columns means editing all three
                            // branches and the extraction block.
                            exportDelimiter = ",";
                            newSepr.AppendFormat("\"{0}\"{1}", billingPeriod, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", billingSequence, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", meterNumber, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", modelName, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", lastDayConsumpRead, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationMdContribeRateUnit, exportDelimiter);
                            // The ten energy rate readings come out in order 1 through 10, even
                            // though rates 7 to 10 were cut at a wider step than rates 1 to 6.
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate9Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate10Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdPowerTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdPowerTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdPowerTouRateDiffReading, exportDelimiter);
                            // Always followed by a comma, because at least powerFactor comes after
                            // it.
                            newSepr.AppendFormat("\"{0}\"{1}", maxDemandDateTime, exportDelimiter);
                            // Same length test as the tab branch. A short line ends at powerFactor
                            // after 21 commas, and a long line ends after 39.
                            if (MEABillingReportLength != "279")
                            {
                                // Last field of the short comma line, written without a trailing
                                // comma.
                                newSepr.AppendFormat("\"{0}\"", powerFactor);
                            }
                            else
                            {
                                // Gets a comma here because the 18 ist fields follow it.
                                newSepr.AppendFormat("\"{0}\"{1}", powerFactor, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate1Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate2Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate3Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate4Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate5Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate6Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate7Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate8Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate9Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate10Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMdPowerTouRate1Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMdPowerTouRate2Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMdPowerTouRateDiffReading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMaxDemandDateTime, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istPowerFactor, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istAdditionalReading1, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istAdditionalReading2, exportDelimiter);
                                // Closing value of the long comma line.
                                newSepr.AppendFormat("\"{0}\"", istAdditionalReading3);
                            }
                            // Leaves the switch after the comma line is built.
                            break;
                        }

                        else if (cboDelimiter.Text.Contains("Space"))
                        {
                            // A single space separates the fields, and the quotes keep values that
                            // contain spaces whole within the line.
                            exportDelimiter = " ";
                            // Field order matches the tab and comma branches exactly, starting
                            // with the eighteen-position billing period.
                            newSepr.AppendFormat("\"{0}\"{1}", billingPeriod, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", billingSequence, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", meterNumber, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", modelName, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", lastDayConsumpRead, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", accumulationMdContribeRateUnit, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate3Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate4Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate5Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate6Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate7Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate8Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate9Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", tEnergyTouRate10Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdPowerTouRate1Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdPowerTouRate2Reading, exportDelimiter);
                            newSepr.AppendFormat("\"{0}\"{1}", mdPowerTouRateDiffReading, exportDelimiter);
                            // Followed by a space in both layouts, since powerFactor comes next.
                            newSepr.AppendFormat("\"{0}\"{1}", maxDemandDateTime, exportDelimiter);
                            // Short layout ends on powerFactor, and long layout goes on with the
                            // ist block. The test uses the same string comparison with "279" as
                            // the extraction step above.
                            if (MEABillingReportLength != "279")
                            {
                                // Last field of the short space-separated line.
                                newSepr.AppendFormat("\"{0}\"", powerFactor);
                            }
                            else
                            {
                                // A space follows it, because the long layout still has 18 fields
                                // to come.
                                newSepr.AppendFormat("\"{0}\"{1}", powerFactor, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate1Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate2Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate3Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate4Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate5Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate6Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate7Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate8Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate9Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istEnergyTouRate10Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMdPowerTouRate1Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMdPowerTouRate2Reading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMdPowerTouRateDiffReading, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istMaxDemandDateTime, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istPowerFactor, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istAdditionalReading1, exportDelimiter);
                                newSepr.AppendFormat("\"{0}\"{1}", istAdditionalReading2, exportDelimiter);
                                // Closing field of the long space-separated line, with no trailing
                                // space.
                                newSepr.AppendFormat("\"{0}\"", istAdditionalReading3);
                            }
                            // Exits the switch with the space-separated MEA line in the builder.
                            break;
                        }
                        else
                        {
                            // An unknown delimiter choice passes the MEA record through as given,
                            // with no splitting, quoting or use of MEABillingReportLength's extra
                            // fields.
                            newSepr.Append(exportDataString);
                            // Leaves the switch so the builder holding the raw record is returned.
                            break;
                        }
                    }
                // Every customer name other than the exact "PEA" and "MEA" arrives here, including
                // an empty or null CustomerName.
                default:
                    {
                        // Returns the input object itself without building anything, so a null
                        // record comes back as null rather than throwing.
                        return exportDataString;
                    }
            }

            // Reached only from the PEA and MEA cases, after one of their branches has filled the
            // builder with either the delimited line or the raw record.
            return newSepr.ToString();
        }       
     }
}
