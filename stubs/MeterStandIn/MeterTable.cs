// Meter stand-in: the meter's COSEM object table, read from a data file that a run or a test writes.
// Each attribute is kept A-XDR encoded; GET returns it, SET replaces it, class behaviours act on it.
//
// Data file: words separated by white space, '#' starts a comment.
//   physical <n>             lower HDLC address answered in four-byte addressing (one-byte address 1 always)
//   maxpdu <n>               largest APDU sent before GET replies go in data blocks (default 1024)
//   object <class id> <logical name>   then, for that object, any number of
//   <attribute> <value>
// Values: [ v ... ] array, { v ... } structure, null, and type:literal with the types
//   b (boolean 0/1), i8 u8 i16 u16 i32 u32 i64 u64, e (enum), os (octet string in hex), vs (visible string),
//   bs (bit string as 0s and 1s),
//   dt (date-time yyyy-MM-ddTHH:mm:ss, as a 12-byte octet string).
// An association (class 15) answers the client SAP of its attribute 3 {i8 client, u16 server}; its
// attribute 7 (octet string), when given, is the low-level password that client must send.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Gurux.Common;
using Gurux.DLMS;
using Gurux.DLMS.Enums;

namespace MeterStandIn
{
    class CosemObject
    {
        public int ClassId;
        public byte[] LogicalName;
        public readonly SortedDictionary<int, byte[]> Attributes = new SortedDictionary<int, byte[]>();

        /// <summary>What a class behaviour keeps beside the attributes (the clock's offset, ...).</summary>
        public object State;

        public object Value(int attribute) => Attributes.TryGetValue(attribute, out byte[] v) ? GXCommon.Decode(v) : null;
    }

    class MeterTable
    {
        public int PhysicalAddress = 1;
        public int MaxPdu = 1024;
        public readonly DateTime LoadedAt = DateTime.Now;
        public readonly List<CosemObject> Objects = new List<CosemObject>();

        public CosemObject Find(byte[] logicalName) => Objects.FirstOrDefault(o => o.LogicalName.SequenceEqual(logicalName));

        static readonly Dictionary<string, DataType> Types = new Dictionary<string, DataType>
        {
            ["b"] = DataType.Boolean, ["i8"] = DataType.Int8, ["u8"] = DataType.UInt8, ["i16"] = DataType.Int16,
            ["u16"] = DataType.UInt16, ["i32"] = DataType.Int32, ["u32"] = DataType.UInt32, ["i64"] = DataType.Int64,
            ["u64"] = DataType.UInt64, ["vs"] = DataType.String, ["bs"] = DataType.BitString
        };

        public static MeterTable Load(string path)
        {
            List<string> words = Words(File.ReadAllText(path));
            MeterTable table = new MeterTable();
            CosemObject current = null;
            for (int i = 0; i < words.Count;)
            {
                string word = words[i++];
                switch (word)
                {
                    case "physical":
                        table.PhysicalAddress = int.Parse(words[i++]);
                        break;
                    case "maxpdu":
                        table.MaxPdu = int.Parse(words[i++]);
                        break;
                    case "object":
                        current = new CosemObject { ClassId = int.Parse(words[i++]), LogicalName = GXCommon.LogicalNameToBytes(words[i++]) };
                        current.Attributes[1] = GXCommon.Encode(current.LogicalName, DataType.OctetString);
                        table.Objects.Add(current);
                        break;
                    default:
                        current.Attributes[int.Parse(word)] = ParseValue(words, ref i);
                        break;
                }
            }
            return table;
        }

        static List<string> Words(string text)
        {
            List<string> words = new List<string>();
            for (int i = 0; i < text.Length;)
            {
                if (text[i] == '#')
                {
                    while (i < text.Length && text[i] != '\n')
                    {
                        i++;
                    }
                }
                else if (char.IsWhiteSpace(text[i]))
                {
                    i++;
                }
                else if ("[]{}".IndexOf(text[i]) >= 0)
                {
                    words.Add(text[i++].ToString());
                }
                else
                {
                    int start = i;
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && "[]{}#".IndexOf(text[i]) < 0)
                    {
                        i++;
                    }
                    words.Add(text.Substring(start, i - start));
                }
            }
            return words;
        }

        static byte[] ParseValue(List<string> words, ref int i)
        {
            string word = words[i++];
            if (word == "[" || word == "{")
            {
                string end = word == "[" ? "]" : "}";
                List<byte[]> items = new List<byte[]>();
                while (words[i] != end)
                {
                    items.Add(ParseValue(words, ref i));
                }
                i++;
                return GXCommon.Join(word == "[" ? DataType.Array : DataType.Structure, items);
            }
            if (word == "null")
            {
                return new byte[] { 0 };
            }
            int colon = word.IndexOf(':');
            string type = word.Substring(0, colon), text = word.Substring(colon + 1);
            switch (type)
            {
                case "os":
                    byte[] bytes = new byte[text.Length / 2];
                    for (int k = 0; k < bytes.Length; k++)
                    {
                        bytes[k] = Convert.ToByte(text.Substring(2 * k, 2), 16);
                    }
                    return GXCommon.Encode(bytes, DataType.OctetString);
                case "dt":
                    DateTime t = DateTime.ParseExact(text, "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                    return GXCommon.Encode(GXCommon.ToDateTimeBytes(t), DataType.OctetString);
                case "e":
                    return GXCommon.Encode(new GXEnum(byte.Parse(text)), DataType.Enum);
                case "b":
                    return GXCommon.Encode(text == "1" || text == "true", DataType.Boolean);
            }
            return GXCommon.Encode(text, Types[type]);
        }
    }
}
