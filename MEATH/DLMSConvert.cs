/*
 * Converts meter values between raw bytes and display text, keyed by the DLMS data type tag. Octet
 * strings are further keyed by an octet-string type that picks OBIS, signed-number, date or hex
 * treatment. ToStringValue and ToByteValue are the inverse pair: integer tags are read
 * little-endian through ToNumber and LittleEndian and written with BitConverter. Date, date-only
 * and time text all pass through the 12-byte date-time layout of ByteValue12ToDateTime and
 * DateTimeToByteValue. The hex, bit and OBIS helpers stand alone, and the class keeps no state
 * beyond its constant formats and unit table.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace MEATH
{
    public partial class DLMSMeter
    {
        /// <summary>
        /// Conversions between a TemplateValue's bytes and text. Numbers are little-endian in
        /// ByteValue, octet strings are in wire order; dates use dd/MM/yyyy HH:mm:ss.
        /// </summary>
        public static class DLMSConvert
        {
            /// <summary>
            /// The slash is quoted so a culture's own date separator never replaces it; parsing and
            /// formatting both use the invariant culture with these patterns.
            /// </summary>
            private const string DateTimeFormat = "dd'/'MM'/'yyyy HH:mm:ss", DateFormat = "dd'/'MM'/'yyyy", TimeFormat = "HH:mm:ss";

            /// <summary>
            /// Indexed by the DLMS unit code, so entry 27 is "W" and 30 is "Wh"; entry 0 is never
            /// returned because ToUnitString requires a code above 0.
            /// </summary>
            private static readonly string[] Units =
            {
                "", "a", "mo", "wk", "d", "h", "min", "s", "°", "°C", "currency", "m", "m/s", "m3", "m3", "m3/h", "m3/h", "m3/d", "m3/d", "l", "kg",
                "N", "Nm", "Pa", "bar", "J", "J/h", "W", "VA", "var", "Wh", "VAh", "varh", "A", "C", "V", "V/m", "F", "Ω", "Ωm2/m", "Wb",
                "T", "A/m", "H", "Hz", "1/(Wh)", "1/(varh)", "1/(VAh)", "V2h", "A2h", "kg/s", "S", "K", "1/(V2h)", "1/(A2h)", "1/m3", "%", "Ah"
            };

            #region Value <-> text

            public static string ToStringValue(byte[] byteValue, int dataType, int dataLength)
            {
                // An octet-string type of 0 makes octet strings show as hex.
                return ToStringValue(byteValue, dataType, dataLength, 0);
            }

            public static string ToStringValue(byte[] byteValue, int dataType, int dataLength, int octetStringType)
            {
                // A null value shows as an empty string rather than throwing.
                if (byteValue == null)
                {
                    return string.Empty;
                }
                switch (dataType)
                {
                    case 4:
                        // Bit strings print the most significant bit of each byte first, and
                        // dataLength trims the count: byte 0xA0 with dataLength 3 gives "101". A
                        // dataLength of 0, or one beyond the bytes, prints every bit.
                        int bits = dataLength > 0 && dataLength < byteValue.Length * 8 ? dataLength : byteValue.Length * 8;
                        return string.Concat(Enumerable.Range(0, bits).Select(i => (byteValue[i / 8] >> (7 - i % 8)) & 1));
                    case 9:
                        switch (octetStringType)
                        {
                            // Octet-string type 9 is a six-byte logical name shown in dotted form.
                            case 9:
                                return Convert_ByteValue_To_Obis_Code_String(byteValue);
                            // The seed is -1 when the top bit of the first byte is set, which
                            // sign-extends: {0xFF, 0xFE} goes from -1 to -1 to -2.
                            case 16:
                                // A signed number, big-endian (DLMSValueOctetStringType.Normal).
                                return byteValue.Aggregate(byteValue.Length > 0 && byteValue[0] >= 0x80 ? -1L : 0L, (n, b) => n << 8 | b).ToString();
                            // Date, date-only and time octet strings reuse the matching tag's own
                            // formatting.
                            case 25:
                            case 26:
                            case 27:
                                return ToStringValue(byteValue, octetStringType, dataLength, 0);
                            default:
                                // Any other octet string is uppercase hex, two digits per byte.
                                return string.Concat(byteValue.Select(b => b.ToString("X2")));
                        }
                    case 10:
                        return Encoding.ASCII.GetString(byteValue);
                    case 12:
                        return Encoding.UTF8.GetString(byteValue);
                    case 25:
                        // Tag 25 needs at least the eight bytes through the seconds field;
                        // out-of-range fields take the defaults of ByteValue12ToDateTime.
                        return ByteValue12ToDateTime(byteValue).ToString(DateTimeFormat, CultureInfo.InvariantCulture);
                    case 26:
                        // A date-only value keeps its first four bytes (year, month, day) and is
                        // padded with zeros to the 12-byte layout, so hour, minute and second read
                        // as 0.
                        return ByteValue12ToDateTime(byteValue.Take(4).Concat(new byte[8]).ToArray()).ToString(DateFormat, CultureInfo.InvariantCulture);
                    case 27:
                        // A time value is placed after a prefix of year 1, month 1, day 1 and a
                        // zero day-of-week byte, so its hour, minute and second land in bytes 5 to
                        // 7; only the time part is printed.
                        return ByteValue12ToDateTime(new byte[] { 0, 1, 1, 1, 0 }.Concat(byteValue.Take(3)).Concat(new byte[4]).ToArray()).ToString(TimeFormat, CultureInfo.InvariantCulture);
                    default:
                        // Integer, boolean and float tags print their number; any tag ToNumber
                        // does not know prints as hex.
                        object number = ToNumber(byteValue, dataType);
                        return number != null ? Convert.ToString(number) : string.Concat(byteValue.Select(b => b.ToString("X2")));
                }
            }

            public static byte[] ToByteValue(string value, int dataType, int dataLength, int octetStringType)
            {
                switch (dataType)
                {
                    // Null data has no content bytes.
                    case 0:
                        return new byte[0];
                    case 3:
                        // Boolean text is true for "1" or for "true" in any case; anything else
                        // becomes 0.
                        return new[] { value.Trim() == "1" || value.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? (byte)1 : (byte)0 };
                    case 4:
                        string bits = value.Trim();
                        // Packs most significant bit first, the inverse of ToStringValue: "101"
                        // gives the single byte 0xA0, and any character other than '1' counts as
                        // 0.
                        byte[] packed = new byte[(bits.Length + 7) / 8];
                        for (int i = 0; i < bits.Length; i++)
                        {
                            if (bits[i] == '1')
                            {
                                packed[i / 8] |= (byte)(0x80 >> (i % 8));
                            }
                        }
                        return packed;
                    case 9:
                        switch (octetStringType)
                        {
                            case 9:
                                // Each dotted part is parsed as a byte, so "1.0.1.8.0.255" gives
                                // six bytes, and a part above 255 throws OverflowException.
                                return value.Split('.').Select(byte.Parse).ToArray();
                            case 16:
                                // A signed number, big-endian in dataLength bytes.
                                long signed = (long)Math.Round(decimal.Parse(value, NumberStyles.Float));
                                // Takes the low dataLength bytes most significant first, so -2
                                // with dataLength 2 gives FF FE; a dataLength of 0 gives an empty
                                // array.
                                return Enumerable.Range(0, dataLength).Select(i => (byte)(signed >> 8 * (dataLength - 1 - i))).ToArray();
                            case 25:
                            case 26:
                            case 27:
                                // Date and time octet strings are built by the matching tag's
                                // case.
                                return ToByteValue(value, octetStringType, dataLength, 0);
                            default:
                                string hex = value.Trim();
                                // Hex text is left-padded with zeros to dataLength bytes, so "1A"
                                // with dataLength 2 gives 00 1A; longer text is kept whole.
                                return ConvertHexStringToByte(dataLength > 0 ? hex.PadLeft(dataLength * 2, '0') : hex);
                        }
                    case 10:
                        return Encoding.ASCII.GetBytes(value);
                    case 12:
                        return Encoding.UTF8.GetBytes(value);
                    case 25:
                        // The text must match dd/MM/yyyy HH:mm:ss exactly, or ParseExact throws
                        // FormatException.
                        return DateTimeToByteValue(DateTime.ParseExact(value.Trim(), DateTimeFormat, CultureInfo.InvariantCulture));
                    case 26:
                        DateTime date = DateTime.ParseExact(value.Trim(), DateFormat, CultureInfo.InvariantCulture);
                        // Five bytes: year high, year low, month, day, and 0xFF for a day of week
                        // that is not specified.
                        return new byte[] { (byte)(date.Year >> 8), (byte)date.Year, (byte)date.Month, (byte)date.Day, 0xFF };
                    case 27:
                        DateTime time = DateTime.ParseExact(value.Trim(), TimeFormat, CultureInfo.InvariantCulture);
                        // Four bytes: hour, minute, second, and 0xFF for hundredths that are not
                        // specified.
                        return new byte[] { (byte)time.Hour, (byte)time.Minute, (byte)time.Second, 0xFF };
                    case 23:
                        // Float tags keep BitConverter's machine byte order, which ToNumber reads
                        // back with the same BitConverter.
                        return BitConverter.GetBytes(float.Parse(value));
                    case 24:
                        return BitConverter.GetBytes(double.Parse(value));
                }
                // Integer types: the text may carry decimals, which are rounded away.
                decimal number = Math.Round(decimal.Parse(value, NumberStyles.Float));
                // Math.Round on decimal rounds halves to even, so "2.5" becomes 2. Each decimal
                // cast then throws OverflowException when the number does not fit, for example 300
                // for tag 17.
                switch (dataType)
                {
                    case 5: return BitConverter.GetBytes((int)number);
                    case 6: return BitConverter.GetBytes((uint)number);
                    // A signed byte goes through sbyte so that -1 becomes 0xFF.
                    case 15: return new[] { (byte)(sbyte)number };
                    case 16: return BitConverter.GetBytes((short)number);
                    case 17:
                    // Tag 22 (enum) is stored like an unsigned byte.
                    case 22: return new[] { (byte)number };
                    case 18: return BitConverter.GetBytes((ushort)number);
                    case 20: return BitConverter.GetBytes((long)number);
                    case 21: return BitConverter.GetBytes((ulong)number);
                    default: return ConvertHexStringToByte(value);
                }
            }

            /// <summary>
            /// The typed value behind TemplateValue.AnyValue.
            /// </summary>
            internal static object ToAnyValue(byte[] byteValue, int dataType, int dataLength, int octetStringType)
            {
                if (byteValue == null)
                {
                    return null;
                }
                // Gives a boxed number for numeric and boolean tags, or the display text for every
                // other tag.
                return ToNumber(byteValue, dataType) ?? ToStringValue(byteValue, dataType, dataLength, octetStringType);
            }

            private static object ToNumber(byte[] b, int dataType)
            {
                // Each integer tag reads its size little-endian and casts to the matching CLR
                // type: {0xFE, 0xFF} as tag 16 gives (short)0xFFFE = -2.
                switch (dataType)
                {
                    // Any non-zero first byte is true; an empty array is false.
                    case 3: return b.Length > 0 && b[0] != 0;
                    case 5: return (int)LittleEndian(b, 4);
                    case 6: return (uint)LittleEndian(b, 4);
                    case 15: return (sbyte)LittleEndian(b, 1);
                    case 16: return (short)LittleEndian(b, 2);
                    case 17:
                    case 22: return (byte)LittleEndian(b, 1);
                    case 18: return (ushort)LittleEndian(b, 2);
                    case 20: return (long)LittleEndian(b, 8);
                    case 21: return LittleEndian(b, 8);
                    // Float bytes are padded with zeros so BitConverter always has enough bytes,
                    // even for a short value.
                    case 23: return BitConverter.ToSingle(b.Concat(new byte[4]).ToArray(), 0);
                    case 24: return BitConverter.ToDouble(b.Concat(new byte[8]).ToArray(), 0);
                    default: return null;
                }
            }

            private static ulong LittleEndian(byte[] b, int size)
            {
                ulong result = 0;
                // Walks from the highest used byte down: {0x34, 0x12} with size 2 gives 0x1234 =
                // 4660. Bytes past size are ignored, and a short array yields a smaller number
                // without sign extension.
                for (int i = Math.Min(size, b.Length) - 1; i >= 0; i--)
                {
                    result = result << 8 | b[i];
                }
                return result;
            }

            public static string ToValueWithScalar(double value, double scaler)
            {
                // Applies a power-of-ten scaler: value 12345 with scaler -2 gives "123.45". G15
                // limits the text to 15 significant digits.
                return (scaler < 0 ? value / Math.Pow(10, -scaler) : value * Math.Pow(10, scaler)).ToString("G15");
            }

            public static string ToValueWithOutScalar(double value, double scaler)
            {
                // The inverse of ToValueWithScalar: 123.45 with scaler -2 gives "12345".
                return (scaler < 0 ? value * Math.Pow(10, -scaler) : value / Math.Pow(10, scaler)).ToString("G15");
            }

            /// <summary>
            /// The DLMS unit code as text; an unknown code or 255 (count) gives "".
            /// </summary>
            public static string ToUnitString(int unit)
            {
                return unit > 0 && unit < Units.Length ? Units[unit] : string.Empty;
            }

            #endregion

            #region Hex, bits, OBIS, date-time

            public static byte[] ConvertHexStringToByte(string hex)
            {
                // Whitespace is dropped and null becomes empty, so "0A BC" and "0ABC" agree. An
                // odd length gets a leading zero, so "ABC" gives 0A BC, and a non-hex character
                // throws FormatException.
                hex = new string((hex ?? string.Empty).Where(c => !char.IsWhiteSpace(c)).ToArray());
                if (hex.Length % 2 == 1)
                {
                    hex = "0" + hex;
                }
                return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            }

            public static string HexToASCIIString(string hex)
            {
                return Encoding.ASCII.GetString(ConvertHexStringToByte(hex));
            }

            /// <summary>
            /// The bits of a little-endian number, bit 0 first, one byte (0 or 1) each.
            /// </summary>
            public static byte[] HexToBit(byte[] byteValue)
            {
                // Bit i comes from byte i/8, counting from that byte's least significant bit, so
                // 0x01 gives 1 followed by seven zeros.
                return Enumerable.Range(0, byteValue.Length * 8).Select(i => (byte)((byteValue[i / 8] >> (i % 8)) & 1)).ToArray();
            }

            public static byte[] BitToHex(bool[] bits)
            {
                byte[] result = new byte[(bits.Length + 7) / 8];
                for (int i = 0; i < bits.Length; i++)
                {
                    if (bits[i])
                    {
                        // The inverse of HexToBit: entry i sets bit i%8 of byte i/8. A count not
                        // divisible by 8 leaves the top bits of the last byte 0.
                        result[i / 8] |= (byte)(1 << (i % 8));
                    }
                }
                return result;
            }

            public static byte[] BitToHex(byte[] bits)
            {
                return BitToHex(bits.Select(b => b != 0).ToArray());
            }

            /// <summary>
            /// The bits of a big-endian value (wire order), bit 0 first; at least bitCount entries.
            /// </summary>
            public static byte[] HexToBit_Reverse(byte[] byteValue, int bitCount)
            {
                // Reversing the bytes first makes the last wire byte hold bits 0 to 7: {0x01,
                // 0x00} gives bit 8 set. Zeros are appended up to bitCount, but a longer result is
                // never cut back.
                return HexToBit(Enumerable.Reverse(byteValue).ToArray()).Concat(new byte[Math.Max(0, bitCount - byteValue.Length * 8)]).ToArray();
            }

            public static byte[] BitToHex_Reverse(byte[] bits)
            {
                // Packs and then reverses, so the bytes come out in wire order again.
                return Enumerable.Reverse(BitToHex(bits)).ToArray();
            }

            public static string Convert_ByteValue_To_Obis_Code_String(byte[] byteObisCode)
            {
                try
                {
                    // Bytes beyond the sixth are ignored.
                    return byteObisCode[0] + "." + byteObisCode[1] + "." + byteObisCode[2] + "." + byteObisCode[3] + "." + byteObisCode[4] + "." + byteObisCode[5];
                }
                catch
                {
                    // Fewer than six bytes, or null, throws inside the try and yields the all-zero
                    // logical name.
                    return "0.0.0.0.0.0";
                }
            }

            public static int ByteValue4ToInt(byte[] byteValue)
            {
                // Little-endian: byte 0 is the least significant, and at least four bytes are
                // needed.
                return byteValue[3] << 24 | byteValue[2] << 16 | byteValue[1] << 8 | byteValue[0];
            }

            /// <summary>
            /// Bytes 0-1 year, 2 month, 3 day, 5-7 hour, minute, second; a field out of range or not
            /// specified (0xFF) falls back to a default instead of failing. Dates and times go through it too.
            /// </summary>
            public static DateTime ByteValue12ToDateTime(byte[] byteValue)
            {
                // The year is clamped to 1..9999, so 0xFFFF (not specified) gives 9999. Month and
                // day fall back to 1 when out of range, with the day checked against the month, so
                // day 31 in month 2 gives 1.
                int year = Math.Max(Math.Min(byteValue[0] << 8 | byteValue[1], 9999), 1);
                int month = byteValue[2] < 1 || byteValue[2] > 12 ? 1 : byteValue[2];
                int day = byteValue[3] < 1 || byteValue[3] > DateTime.DaysInMonth(year, month) ? 1 : byteValue[3];
                // Hour, minute and second fall back to 0, which covers 0xFF. Byte 4 and the bytes
                // beyond 7 are never read, but at least eight bytes must be present.
                int hour = byteValue[5] > 23 ? 0 : byteValue[5];
                int minute = byteValue[6] > 59 ? 0 : byteValue[6];
                int second = byteValue[7] > 59 ? 0 : byteValue[7];
                return new DateTime(year, month, day, hour, minute, second);
            }

            /// <summary>
            /// The 12-byte DLMS date-time with day of week, hundredths and status not specified and
            /// deviation 0x8000.
            /// </summary>
            public static byte[] DateTimeToByteValue(DateTime dateTime)
            {
                return new byte[]
                {
                    (byte)(dateTime.Year >> 8), (byte)dateTime.Year, (byte)dateTime.Month, (byte)dateTime.Day, 0xFF,
                    (byte)dateTime.Hour, (byte)dateTime.Minute, (byte)dateTime.Second, 0xFF, 0x80, 0x00, 0xFF
                };
            }

            #endregion
        }
    }
}
