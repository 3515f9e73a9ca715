// Gurux DLMS stand-in: value containers, the reply of one request, the link settings and the DLMS error.
using System;
using System.Collections.Generic;
using Gurux.DLMS.Enums;

namespace Gurux.DLMS
{
    public class GXByteBuffer
    {
        public GXByteBuffer()
        {
        }

        public GXByteBuffer(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; set; }
    }

    /// <summary>A-XDR array: elements are encoded by their own .NET types.</summary>
    public class GXArray : List<object>
    {
    }

    /// <summary>A-XDR structure: elements are encoded by their own .NET types.</summary>
    public class GXStructure : List<object>
    {
    }

    /// <summary>A-XDR enum value (tag 22), kept apart from unsigned8.</summary>
    public class GXEnum
    {
        public GXEnum(byte value)
        {
            Value = value;
        }

        public byte Value { get; }

        public override string ToString() => Value.ToString();
    }

    /// <summary>A refused association, a frame error or a service error from the meter.</summary>
    public class GXDLMSException : Exception
    {
        public GXDLMSException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The answer to one request, gathered over its HDLC segments and GET data blocks.
    /// Error holds the Data-Access-Result / Action-Result code, Value the decoded data.
    /// </summary>
    public class GXReplyData
    {
        internal readonly List<byte> Segments = new List<byte>();
        internal readonly List<byte> Blocks = new List<byte>();

        public short Error { get; internal set; }
        public object Value { get; internal set; }
        public GXByteBuffer Data { get; internal set; } = new GXByteBuffer(new byte[0]);
        public RequestTypes MoreData { get; internal set; }
        public bool IsMoreData => MoreData != RequestTypes.None;

        /// <summary>Frames are always asked for one by one (window size 1): never streaming.</summary>
        public bool IsStreaming() => false;

        public void Clear()
        {
            Segments.Clear();
            Blocks.Clear();
            Error = 0;
            Value = null;
            Data = new GXByteBuffer(new byte[0]);
            MoreData = RequestTypes.None;
        }
    }

    public class GXDLMSSettings
    {
        public GXDLMSLimits Limits { get; } = new GXDLMSLimits();
    }

    /// <summary>HDLC link parameters proposed in SNRM and set from the meter's UA.</summary>
    public class GXDLMSLimits
    {
        public byte WindowSizeRX { get; set; } = 1;
        public byte WindowSizeTX { get; set; } = 1;
        public ushort MaxInfoRX { get; set; } = 128;
        public ushort MaxInfoTX { get; set; } = 128;
    }
}

namespace Gurux.DLMS.Internal
{
    /// <summary>HDLC frames (IEC 62056-46): format, addresses, control, HCS and FCS (CRC-16/X.25).</summary>
    public static class GXHdlc
    {
        public const byte SNRM = 0x93, UA = 0x73, DISC = 0x53, DM = 0x1F;
        public static readonly byte[] LlcRequest = { 0xE6, 0xE6, 0x00 }, LlcReply = { 0xE6, 0xE7, 0x00 };

        public static ushort Crc(IList<byte> data, int offset, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1);
                }
            }
            return (ushort)~crc;
        }

        /// <summary>
        /// Address field: one byte up to 0x7F (the upper address alone), else four bytes holding the
        /// upper (logical device, bits 14 and up, 1 when zero) and lower (physical, bits 0-13) address.
        /// </summary>
        public static byte[] Address(int value)
        {
            if (value <= 0x7F)
            {
                return new byte[] { (byte)((value << 1) | 1) };
            }
            int upper = Math.Max(1, value >> 14), lower = value & 0x3FFF;
            return new byte[] { (byte)((upper >> 7) << 1), (byte)(upper << 1), (byte)((lower >> 7) << 1), (byte)((lower << 1) | 1) };
        }

        public static byte[] Frame(byte[] dest, byte[] src, byte control, IList<byte> info, bool segmented)
        {
            List<byte> f = new List<byte> { 0x7E, 0, 0 };
            f.AddRange(dest);
            f.AddRange(src);
            f.Add(control);
            if (info != null && info.Count != 0)
            {
                int headerEnd = f.Count;
                f.Add(0);
                f.Add(0);
                f.AddRange(info);
                SetFormat(f, segmented);
                ushort hcs = Crc(f, 1, headerEnd - 1);
                f[headerEnd] = (byte)hcs;
                f[headerEnd + 1] = (byte)(hcs >> 8);
            }
            SetFormat(f, segmented);
            ushort fcs = Crc(f, 1, f.Count - 1);
            f.Add((byte)fcs);
            f.Add((byte)(fcs >> 8));
            f.Add(0x7E);
            return f.ToArray();
        }

        static void SetFormat(List<byte> f, bool segmented)
        {
            int len = f.Count - 1 + 2;
            f[1] = (byte)(0xA0 | (segmented ? 0x08 : 0) | ((len >> 8) & 0x07));
            f[2] = (byte)len;
        }

        /// <summary>Checks and splits one whole frame (flags included).</summary>
        public static void Parse(byte[] frame, out byte[] dest, out byte[] src, out byte control, out byte[] info, out bool segmented)
        {
            int len = ((frame[1] & 0x07) << 8) | frame[2];
            if (frame.Length != len + 2 || frame[0] != 0x7E || frame[frame.Length - 1] != 0x7E || (frame[1] & 0xF0) != 0xA0)
            {
                throw new GXDLMSException("Not an HDLC frame.");
            }
            ushort fcs = Crc(frame, 1, len - 2);
            if (frame[len - 1] != (byte)fcs || frame[len] != (byte)(fcs >> 8))
            {
                throw new GXDLMSException("HDLC frame check sequence error.");
            }
            segmented = (frame[1] & 0x08) != 0;
            int pos = 3;
            dest = ReadAddress(frame, ref pos);
            src = ReadAddress(frame, ref pos);
            control = frame[pos++];
            info = new byte[0];
            if (pos < len - 1)
            {
                ushort hcs = Crc(frame, 1, pos - 1);
                if (frame[pos] != (byte)hcs || frame[pos + 1] != (byte)(hcs >> 8))
                {
                    throw new GXDLMSException("HDLC header check sequence error.");
                }
                info = new byte[len - 1 - (pos + 2)];
                Array.Copy(frame, pos + 2, info, 0, info.Length);
            }
        }

        static byte[] ReadAddress(byte[] frame, ref int pos)
        {
            int start = pos;
            while ((frame[pos++] & 1) == 0)
            {
            }
            byte[] a = new byte[pos - start];
            Array.Copy(frame, start, a, 0, a.Length);
            return a;
        }

        /// <summary>Lower (physical) address of a four-byte address field, or -1.</summary>
        public static int LowerAddress(byte[] address)
        {
            return address.Length == 4 ? ((address[2] >> 1) << 7) | (address[3] >> 1) : -1;
        }
    }
}
