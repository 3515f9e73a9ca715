using System;
using System.Linq;
using Xunit;
using static MEATH.DLMSMeter;

namespace MEATH.Tests
{
    // Expected values are those of the private twins in 004's DLMSMeter.cs and 005's screens.
    public class DLMSConvertTests
    {
        [Fact]
        public void DateTimeBytesMatchTheTwins()
        {
            byte[] bytes = DLMSConvert.DateTimeToByteValue(new DateTime(2024, 2, 29, 23, 59, 58));
            Assert.Equal(new byte[] { 0x07, 0xE8, 2, 29, 0xFF, 23, 59, 58, 0xFF, 0x80, 0x00, 0xFF }, bytes);
            Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 58), DLMSConvert.ByteValue12ToDateTime(bytes));
            // Unspecified (0xFF) fields fall back instead of throwing, as in 005's twin.
            Assert.Equal(new DateTime(2024, 1, 1, 0, 0, 0), DLMSConvert.ByteValue12ToDateTime(new byte[] { 0x07, 0xE8, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x80, 0, 0xFF }));
            Assert.Equal(bytes, DLMSConvert.ToByteValue("29/02/2024 23:59:58", 9, 12, 25));
            // So do a date (006 types a calendar's activation time so) and a time with nothing specified.
            Assert.Equal("01/01/9999", DLMSConvert.ToStringValue(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x80, 0, 0xFF }, 9, 5, 26));
            Assert.Equal("07:30:00", DLMSConvert.ToStringValue(new byte[] { 7, 30, 0xFF, 0xFF }, 9, 4, 27));
        }

        [Fact]
        public void NumbersAndObisMatchTheTwins()
        {
            Assert.Equal(123456789, DLMSConvert.ByteValue4ToInt(new byte[] { 0x15, 0xCD, 0x5B, 0x07 }));
            Assert.Equal(-1, DLMSConvert.ByteValue4ToInt(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }));
            Assert.Equal("1.0.99.1.0.255", DLMSConvert.Convert_ByteValue_To_Obis_Code_String(new byte[] { 1, 0, 99, 1, 0, 255 }));
            Assert.Equal("0.0.0.0.0.0", DLMSConvert.Convert_ByteValue_To_Obis_Code_String(new byte[] { 1, 0 }));
            Assert.Equal(new byte[] { 1, 0, 99, 1, 0, 255 }, DLMSConvert.ToByteValue("1.0.99.1.0.255", 9, 6, 9));
        }

        [Fact]
        public void ValuesRoundTripAsTheScreensStoreThem()
        {
            // Numbers are stored as BitConverter gives them (SC2000_Main.9, the billing screens).
            Assert.Equal(BitConverter.GetBytes(4000000000u), DLMSConvert.ToByteValue("4000000000", 6, 4, 0));
            Assert.Equal("4000000000", DLMSConvert.ToStringValue(BitConverter.GetBytes(4000000000u), 6, 4, 0));
            Assert.Equal("-420", DLMSConvert.ToStringValue(DLMSConvert.ToByteValue("-420", 0x10, 2, 0), 0x10, 2));
            Assert.Equal("5", DLMSConvert.ToStringValue(BitConverter.GetBytes((short)5), 17, 1, 0));
            // A plain octet string is hex text.
            Assert.Equal(new byte[] { 0x01, 0x50 }, DLMSConvert.ToByteValue("150", 9, 2, 0));
            Assert.Equal("0150", DLMSConvert.ToStringValue(new byte[] { 0x01, 0x50 }, 9, 2, 0));
            Assert.Equal("METER-01", DLMSConvert.HexToASCIIString(DLMSConvert.ToStringValue(DLMSConvert.ToByteValue("METER-01", 10, 8, 0), 9, 8, 0)));
            Assert.Equal(new byte[] { 0x06, 0x03, 0xAB }, DLMSConvert.ConvertHexStringToByte("0603AB"));
        }

        [Fact]
        public void ScalerMovesTheDecimalPointBothWays()
        {
            Assert.Equal(1.5, double.Parse(DLMSConvert.ToValueWithScalar(150, -2)));
            Assert.Equal("150", DLMSConvert.ToValueWithOutScalar(1.5, -2));
            Assert.Equal("15000", DLMSConvert.ToValueWithScalar(15, 3));
            Assert.Equal("Wh", DLMSConvert.ToUnitString(30));
            Assert.Equal("", DLMSConvert.ToUnitString(255));
        }

        [Fact]
        public void BitsKeepTheirPositions()
        {
            // Event enable: bit 5 of element A is row 5.
            bool[] rows = new bool[32];
            rows[5] = true;
            byte[] value = DLMSConvert.BitToHex(rows);
            Assert.Equal(BitConverter.GetBytes(32u), value);
            Assert.Equal(rows.Select(r => r ? (byte)1 : (byte)0), DLMSConvert.HexToBit(value));
            // General settings: a 16-character bit text goes out and comes back unchanged.
            byte[] shown = Enumerable.Reverse(DLMSConvert.HexToBit_Reverse(new byte[] { 0x80, 0x01 }, 16)).ToArray();
            Assert.Equal("1000000000000001", string.Concat(shown));
            Assert.Equal(new byte[] { 0x80, 0x01 }, DLMSConvert.BitToHex_Reverse(Enumerable.Reverse(shown).ToArray()));
            // The error code reads 7 bits even from a single byte.
            Assert.Equal(new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 }, DLMSConvert.HexToBit_Reverse(new byte[] { 0x01 }, 1));
        }
    }
}
