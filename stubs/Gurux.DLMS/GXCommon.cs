// Gurux DLMS stand-in: A-XDR encoding and decoding of COSEM values (DLMS/COSEM standard, IEC 62056-6-2),
// shared by the client and the meter stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Gurux.DLMS;
using Gurux.DLMS.Enums;

namespace Gurux.Common
{
    public static class GXCommon
    {
        /// <summary>
        /// Bytes of a value: an octet string as it is, text as ASCII, a number big-endian, and an array
        /// or structure as its whole A-XDR encoding (type tags included).
        /// </summary>
        public static byte[] GetAsByteArray(object value)
        {
            if (value == null || value is byte[])
            {
                return (byte[])value;
            }
            if (value is string s)
            {
                return Encoding.ASCII.GetBytes(s);
            }
            byte[] encoded = Encode(value, DataType.None);
            if (value is IList)
            {
                return encoded;
            }
            byte[] raw = new byte[encoded.Length - 1];
            Array.Copy(encoded, 1, raw, 0, raw.Length);
            return raw;
        }

        /// <summary>A-XDR encoding of a value; DataType.None takes the type from the value's .NET type.</summary>
        public static byte[] Encode(object value, DataType type)
        {
            List<byte> buf = new List<byte>();
            Encode(buf, value, type);
            return buf.ToArray();
        }

        public static void Encode(List<byte> buf, object value, DataType type)
        {
            if (type == DataType.None)
            {
                type = TypeOf(value);
            }
            buf.Add((byte)type);
            switch (type)
            {
                case DataType.None:
                    break;
                case DataType.Array:
                case DataType.Structure:
                    IList list = (IList)value;
                    WriteLength(buf, list.Count);
                    foreach (object it in list)
                    {
                        Encode(buf, it, DataType.None);
                    }
                    break;
                case DataType.Boolean:
                    buf.Add((byte)(Convert.ToBoolean(value) ? 1 : 0));
                    break;
                case DataType.OctetString:
                case DataType.String:
                case DataType.StringUTF8:
                    byte[] bytes = value as byte[] ?? (type == DataType.StringUTF8 ? Encoding.UTF8 : Encoding.ASCII).GetBytes(Convert.ToString(value));
                    WriteLength(buf, bytes.Length);
                    buf.AddRange(bytes);
                    break;
                case DataType.BitString:
                    // Bits as a text of '0' and '1', first bit first.
                    string bits = Convert.ToString(value);
                    WriteLength(buf, bits.Length);
                    for (int i = 0; i < bits.Length; i += 8)
                    {
                        buf.Add((byte)Convert.ToInt32(bits.Substring(i, Math.Min(8, bits.Length - i)).PadRight(8, '0'), 2));
                    }
                    break;
                case DataType.DateTime:
                case DataType.Date:
                case DataType.Time:
                    buf.AddRange((byte[])value);
                    break;
                case DataType.Enum:
                    buf.Add(value is GXEnum e ? e.Value : Convert.ToByte(value));
                    break;
                case DataType.Int8: buf.Add((byte)Convert.ToSByte(value)); break;
                case DataType.UInt8: buf.Add(Convert.ToByte(value)); break;
                case DataType.Int16: BigEndian(buf, (ulong)Convert.ToInt16(value), 2); break;
                case DataType.UInt16: BigEndian(buf, Convert.ToUInt16(value), 2); break;
                case DataType.Int32: BigEndian(buf, (ulong)Convert.ToInt32(value), 4); break;
                case DataType.UInt32: BigEndian(buf, Convert.ToUInt32(value), 4); break;
                case DataType.Int64: BigEndian(buf, (ulong)Convert.ToInt64(value), 8); break;
                case DataType.UInt64: BigEndian(buf, Convert.ToUInt64(value), 8); break;
                case DataType.Float32: BigEndian(buf, BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToSingle(value)), 0), 4); break;
                case DataType.Float64: BigEndian(buf, (ulong)BitConverter.DoubleToInt64Bits(Convert.ToDouble(value)), 8); break;
                default:
                    throw new ArgumentException("Type " + type + " can't be encoded.");
            }
        }

        /// <summary>
        /// A .NET DateTime has no case here and throws below, as does any type not listed; Gurux
        /// takes a DateTime or its own GXDateTime as a date-time value.
        /// </summary>
        static DataType TypeOf(object value)
        {
            switch (value)
            {
                case null: return DataType.None;
                case GXStructure _: return DataType.Structure;
                case byte[] _: return DataType.OctetString;
                case string _: return DataType.String;
                case IList _: return DataType.Array;
                case GXEnum _: return DataType.Enum;
                case bool _: return DataType.Boolean;
                case sbyte _: return DataType.Int8;
                case byte _: return DataType.UInt8;
                case short _: return DataType.Int16;
                case ushort _: return DataType.UInt16;
                case int _: return DataType.Int32;
                case uint _: return DataType.UInt32;
                case long _: return DataType.Int64;
                case ulong _: return DataType.UInt64;
                case float _: return DataType.Float32;
                case double _: return DataType.Float64;
            }
            throw new ArgumentException("Type " + value.GetType() + " can't be encoded.");
        }

        /// <summary>Decodes one A-XDR value at pos and moves pos past it.</summary>
        public static object Decode(byte[] data, ref int pos)
        {
            DataType type = (DataType)data[pos++];
            switch (type)
            {
                case DataType.None:
                    return null;
                case DataType.Array:
                case DataType.Structure:
                    IList list = type == DataType.Array ? (IList)new GXArray() : new GXStructure();
                    for (int n = ReadLength(data, ref pos); n > 0; n--)
                    {
                        list.Add(Decode(data, ref pos));
                    }
                    return list;
                case DataType.Boolean:
                    return data[pos++] != 0;
                case DataType.OctetString:
                case DataType.String:
                case DataType.StringUTF8:
                    int len = ReadLength(data, ref pos);
                    byte[] bytes = Take(data, ref pos, len);
                    if (type == DataType.OctetString)
                    {
                        return bytes;
                    }
                    return (type == DataType.String ? Encoding.ASCII : Encoding.UTF8).GetString(bytes);
                case DataType.BitString:
                    int count = ReadLength(data, ref pos);
                    StringBuilder sb = new StringBuilder();
                    foreach (byte b in Take(data, ref pos, (count + 7) / 8))
                    {
                        sb.Append(Convert.ToString(b, 2).PadLeft(8, '0'));
                    }
                    return sb.ToString(0, count);
                // Date-time, date and time come back as their raw 12, 5 or 4 bytes, with no
                // handling of not-specified fields or deviation; Gurux decodes them into its
                // GXDateTime, GXDate and GXTime objects.
                case DataType.DateTime: return Take(data, ref pos, 12);
                case DataType.Date: return Take(data, ref pos, 5);
                case DataType.Time: return Take(data, ref pos, 4);
                case DataType.Enum: return new GXEnum(data[pos++]);
                case DataType.Int8: return (sbyte)data[pos++];
                case DataType.UInt8: return data[pos++];
                case DataType.Int16: return (short)ReadBigEndian(data, ref pos, 2);
                case DataType.UInt16: return (ushort)ReadBigEndian(data, ref pos, 2);
                case DataType.Int32: return (int)ReadBigEndian(data, ref pos, 4);
                case DataType.UInt32: return (uint)ReadBigEndian(data, ref pos, 4);
                case DataType.Int64: return (long)ReadBigEndian(data, ref pos, 8);
                case DataType.UInt64: return ReadBigEndian(data, ref pos, 8);
                case DataType.Float32: return BitConverter.ToSingle(BitConverter.GetBytes((uint)ReadBigEndian(data, ref pos, 4)), 0);
                case DataType.Float64: return BitConverter.Int64BitsToDouble((long)ReadBigEndian(data, ref pos, 8));
            }
            throw new GXDLMSException("Unknown A-XDR type tag " + (int)type + ".");
        }

        public static object Decode(byte[] data)
        {
            int pos = 0;
            return Decode(data, ref pos);
        }

        /// <summary>The encoded elements of an encoded array or structure, each with its own tag.</summary>
        public static List<byte[]> Elements(byte[] data)
        {
            List<byte[]> items = new List<byte[]>();
            int pos = 1;
            for (int n = ReadLength(data, ref pos); n > 0; n--)
            {
                int start = pos;
                Decode(data, ref pos);
                byte[] item = new byte[pos - start];
                Array.Copy(data, start, item, 0, item.Length);
                items.Add(item);
            }
            return items;
        }

        /// <summary>An encoded array (tag 1) or structure (tag 2) of already encoded elements.</summary>
        public static byte[] Join(DataType type, IList<byte[]> items)
        {
            List<byte> buf = new List<byte> { (byte)type };
            WriteLength(buf, items.Count);
            foreach (byte[] it in items)
            {
                buf.AddRange(it);
            }
            return buf.ToArray();
        }

        public static void WriteLength(List<byte> buf, int len)
        {
            if (len < 0x80)
            {
                buf.Add((byte)len);
            }
            else if (len < 0x100)
            {
                buf.Add(0x81);
                buf.Add((byte)len);
            }
            else
            {
                buf.Add(0x82);
                BigEndian(buf, (ulong)len, 2);
            }
        }

        public static int ReadLength(byte[] data, ref int pos)
        {
            int len = data[pos++];
            if (len > 0x80)
            {
                len = (int)ReadBigEndian(data, ref pos, len & 0x7F);
            }
            return len;
        }

        public static void BigEndian(List<byte> buf, ulong value, int size)
        {
            for (int i = size - 1; i >= 0; i--)
            {
                buf.Add((byte)(value >> (8 * i)));
            }
        }

        public static ulong ReadBigEndian(byte[] data, ref int pos, int size)
        {
            ulong value = 0;
            for (int i = 0; i < size; i++)
            {
                value = (value << 8) | data[pos++];
            }
            return value;
        }

        static byte[] Take(byte[] data, ref int pos, int len)
        {
            byte[] bytes = new byte[len];
            Array.Copy(data, pos, bytes, 0, len);
            pos += len;
            return bytes;
        }

        /// <summary>COSEM date-time (12 bytes): local time, deviation not specified.</summary>
        public static byte[] ToDateTimeBytes(DateTime t)
        {
            int dow = t.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)t.DayOfWeek;
            return new byte[] { (byte)(t.Year >> 8), (byte)t.Year, (byte)t.Month, (byte)t.Day, (byte)dow,
                (byte)t.Hour, (byte)t.Minute, (byte)t.Second, 0, 0x80, 0, 0 };
        }

        public static DateTime ToDateTime(byte[] b)
        {
            return new DateTime((b[0] << 8) | b[1], b[2], b[3], b[5], b[6], b[7] == 0xFF ? 0 : b[7]);
        }

        /// <summary>Logical name "a.b.c.d.e.f" as its six bytes; six bytes are taken as they are.</summary>
        public static byte[] LogicalNameToBytes(object name)
        {
            if (name is byte[] b)
            {
                return b;
            }
            string[] parts = Convert.ToString(name).Split('.');
            byte[] ln = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                ln[i] = byte.Parse(parts[i]);
            }
            return ln;
        }
    }
}
