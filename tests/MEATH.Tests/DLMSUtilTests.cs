/*
 * Checks DLMSUtil's template-file handling and helper routines by their observable results. The
 * main test builds an SMTemplate from CosemInterfaceClass items and takes it through four calls in
 * a fixed order, each using the output of the one before: serialize to XML, compress into a temp
 * .prg file, extract, deserialize. It then compares a text Shape of the saved and loaded templates
 * and spot-checks single fields. The other tests cover files that are not templates, the
 * supported-version check, value validation against a pattern and a range, the licence helpers and
 * decimal truncation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MEATH;
using SMTemplateGenerator;
using Xunit;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

namespace MEATH.Tests
{
    public class DLMSUtilTests
    {
        [Fact]
        public void TemplateSurvivesSaveAndLoadOfPrgFile()
        {
            TemplateItem clock = CosemInterfaceClass.GenerateIC8("Meter Date Time", "0.0.1.0.0.255", 0, "General", "Clock");
            // The attribute at list position 1 gets a 12-byte date-time, so the last assertion can
            // read 06/05/2024 07:08:09 back after the round trip.
            clock.AttributeList[1].Value.ByteValue = DLMSConvert.DateTimeToByteValue(new DateTime(2024, 5, 6, 7, 8, 9));
            TemplateItem register = CosemInterfaceClass.GenerateIC3("Active Energy", "1.0.1.8.0.255", 0, "Meter Data", "Energy");
            register.AttributeList[1].AccessLn3 = "R/W";
            // The loaded template is expected to give this scaler byte back as AnyValue (sbyte)-2,
            // because 0xFE read as a signed byte is -2.
            register.AttributeList[2].Value.CompositeValue[0].ByteValue = new byte[] { 0xFE };
            SMTemplate template = new SMTemplate
            {
                TemplateType = "reading", MeterType = "SMW110", MeterPhaseWire = "3P4W", TemplateForSMVersion = "3.2.1",
                ItemList = new List<TemplateItem> { clock, register, CosemInterfaceClass.GenerateIC20("Calendar", "0.0.13.0.0.255", 0, "Setting", "Calendar") },
                MultiProcessItemList = new List<MultiProcessItems> { new MultiProcessItems { MeterSettingCalendar = true } }
            };
            // GetTempFileName creates an empty file, and CompressTemplate overwrites it.
            string prg = Path.GetTempFileName();
            try
            {
                string xml = DLMSUtil.SerializeObjectToFile(template);
                DLMSUtil.CompressTemplate(prg, xml);
                // The first two bytes must be 0x1F 0x8B, the gzip header, so the .prg file is
                // stored compressed.
                Assert.Equal(new byte[] { 0x1F, 0x8B }, File.ReadAllBytes(prg).Take(2));

                SMTemplate loaded = DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(prg));

                // Shape compares every attribute and method of every item, so any field lost in
                // the round trip fails here before the single checks below.
                Assert.Equal(Shape(template), Shape(loaded));
                Assert.Equal("3P4W", loaded.MeterPhaseWire);
                Assert.True(loaded.MultiProcessItemList[0].MeterSettingCalendar);
                TemplateItem item = loaded.ItemList.Single(i => i.Obis == "1.0.1.8.0.255");
                Assert.Equal(3, item.InterfaceClass);
                Assert.Equal(new byte[] { 1, 2, 3 }, item.AttributeList.Select(a => a.Index));
                Assert.Equal("R/W", item.AttributeList[1].AccessLn3);
                Assert.Equal("N", item.AttributeList[0].AccessLn1);
                Assert.Equal((sbyte)-2, item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                Assert.Equal("reset(data)", item.MethodList[0].Remark);
                Assert.Equal(new[] { "1P2W", "3P3W", "3P4W" }, item.SupportMeterList.Select(s => s.MeterPhaseWire));
                Assert.Equal("06/05/2024 07:08:09", DLMSConvert.ToStringValue(loaded.ItemList[0].AttributeList[1].Value.ByteValue, 9, 12, 25));
            }
            finally
            {
                File.Delete(prg);
            }
        }

        // Every item's attributes and methods with their values and access rights, as text.
        private static string Shape(SMTemplate t)
        {
            // Items are joined by "|" and written as "Obis:InterfaceClass:", followed by their
            // attributes and then their methods, joined by ";".
            return string.Join("|", t.ItemList.Select(i => i.Obis + ":" + i.InterfaceClass + ":" + string.Join(";",
                i.AttributeList.Select(a => a.Index + a.Remark + a.RegularExpression + a.AccessLn1 + a.AccessLn2 + a.AccessLn3 + a.AccessLn4 + Value(a.Value))
                    .Concat(i.MethodList.Select(m => m.Index + m.Remark + m.AccessLn1 + m.AccessLn2 + m.AccessLn3 + m.AccessLn4)))));
        }

        private static string Value(TemplateValue v)
        {
            // A null value is written as "-", and a null ByteValue or CompositeValue as empty.
            // Composite values recurse, so nested structures are compared too.
            return v == null ? "-" : "(" + v.DataType + "," + v.DataLength + "," + v.OctetStringType + "," + BitConverter.ToString(v.ByteValue ?? new byte[0])
                + string.Concat((v.CompositeValue ?? new List<TemplateValue>()).Select(Value)) + ")";
        }

        [Fact]
        public void FileThatIsNoTemplateLoadsAsNull()
        {
            string prg = Path.GetTempFileName();
            try
            {
                // A plain-text file that only starts like a template still loads as null.
                File.WriteAllText(prg, "<SMTemplate/> plain text");
                Assert.Null(DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(prg)));
                // A properly compressed file with the wrong root element also loads as null.
                DLMSUtil.CompressTemplate(prg, "<NotATemplate />");
                Assert.Null(DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(prg)));
            }
            finally
            {
                File.Delete(prg);
            }
        }

        [Fact]
        public void TemplateVersionMustBeInTheSupportedList()
        {
            // Split keeps the leading space of " 3.2.1", and the check is still expected to accept
            // 3.2.1.
            string[] supported = "3.2.0, 3.2.1".Split(',');
            Assert.True(DLMSUtil.CheckSupportTemplateVersions(new SMTemplate { TemplateForSMVersion = "3.2.1" }, supported));
            Assert.False(DLMSUtil.CheckSupportTemplateVersions(new SMTemplate { TemplateForSMVersion = "3.1.0" }, supported));
            // Splitting "" gives one empty entry, and a template with no version does not match
            // it.
            Assert.False(DLMSUtil.CheckSupportTemplateVersions(new SMTemplate(), "".Split(',')));
            Assert.False(DLMSUtil.CheckSupportTemplateVersions(null, supported));
        }

        [Fact]
        public void ValidateValueChecksPatternAndRange()
        {
            Assert.True(DLMSUtil.ValidateValue("15", @"\d{1,3}", "1", "60"));
            // 75 matches the pattern but is above the maximum of 60. 0 below is under the minimum
            // of 1.
            Assert.False(DLMSUtil.ValidateValue("75", @"\d{1,3}", "1", "60"));
            Assert.False(DLMSUtil.ValidateValue("0", @"\d{1,3}", "1", "60"));
            Assert.False(DLMSUtil.ValidateValue("12a", @"\d{1,3}", "", ""));
            // An empty pattern with empty limits accepts any text.
            Assert.True(DLMSUtil.ValidateValue("ABCD", "", "", ""));
            Assert.False(DLMSUtil.ValidateValue("ABCD", "no regex"));
            // "x" with a minimum of 1 fails, even though the pattern is empty.
            Assert.False(DLMSUtil.ValidateValue("x", "", "1", ""));
        }

        [Fact]
        public void LicenceStaysClosed()
        {
            Assert.Null(DLMSUtil.DecryptingTemplate("anything"));
            Assert.Null(DLMSUtil.EncryptingTemplate("<LicenseFile />"));
            string id = DLMSUtil.GetHardwareId();
            // The hardware ID must be the same on each call.
            Assert.Equal(id, DLMSUtil.GetHardwareId());
            string code = DLMSUtil.GenerateHash(id, "", "key");
            // The date is part of the hash input: the same ID and key with a date give a different
            // code.
            Assert.NotEqual(code, DLMSUtil.GenerateHash(id, "31/12/2099", "key"));
            // A code made by GenerateHash from the same inputs is still not accepted by
            // CheckActivation.
            Assert.False(DLMSUtil.CheckActivation(code, id, "", "key"));
        }

        [Fact]
        public void TruncateDecimalCutsAndPads()
        {
            // 1234.5678 is cut, not rounded, to 1234.56, then padded with "0" on the left to 10
            // characters.
            Assert.Equal("0001234.56", DLMSUtil.TruncateDecimal(1234.5678m, 2, 10, "0", 0, "."));
            // 1234.59 is cut to 1234.5. The fifth argument of 2 leaves only the two lowest integer
            // digits, 34. The separator is "," and a width of 0 adds no padding.
            Assert.Equal("34,5", DLMSUtil.TruncateDecimal(1234.59m, 1, 0, " ", 2, ","));
        }
    }
}
