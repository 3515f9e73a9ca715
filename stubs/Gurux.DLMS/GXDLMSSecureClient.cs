// Gurux DLMS stand-in: the DLMS client over HDLC, logical name referencing, no authentication or the
// low-level password (DLMS/COSEM standard: IEC 62056-46 HDLC, IEC 62056-5-3 xDLMS services, ACSE AARQ/AARE).
// Each request method returns the HDLC frames to send; GetData takes each frame received.
using System;
using System.Collections.Generic;
using System.Linq;
using Gurux.Common;
using Gurux.DLMS.Enums;
using Gurux.DLMS.Internal;
using Gurux.DLMS.Objects;

namespace Gurux.DLMS.Secure
{
    public class GXDLMSSecureClient
    {
        static readonly byte[] LogicalNameContext = { 0xA1, 0x09, 0x06, 0x07, 0x60, 0x85, 0x74, 0x05, 0x08, 0x01, 0x01 };
        static readonly byte[] LowLevelMechanism = { 0x8A, 0x02, 0x07, 0x80, 0x8B, 0x07, 0x60, 0x85, 0x74, 0x05, 0x08, 0x02, 0x01 };

        byte sendSequence, receiveSequence;
        uint blockNumber;
        ushort serverMaxPdu = 0xFFFF;

        public bool UseLogicalNameReferencing { get; set; } = true;
        public Standard Standard { get; set; }
        public ServiceClass ServiceClass { get; set; } = ServiceClass.Confirmed;
        public Priority Priority { get; set; } = Priority.High;
        public int ClientAddress { get; set; } = 16;
        public int ServerAddress { get; set; } = 1;
        public byte[] Password { get; set; }
        public InterfaceType InterfaceType { get; set; }
        public Authentication Authentication { get; set; }
        public ushort MaxReceivePDUSize { get; set; } = 0xFFFF;
        public Conformance ProposedConformance { get; set; } = Conformance.Get | Conformance.Set | Conformance.Action | Conformance.SelectiveAccess | Conformance.BlockTransferWithGetOrRead;
        public Conformance NegotiatedConformance { get; private set; }
        public GXDLMSSettings Settings { get; } = new GXDLMSSettings();

        #region HDLC link
        byte[] Frame(byte control, IList<byte> info = null, bool segmented = false)
        {
            return GXHdlc.Frame(GXHdlc.Address(ServerAddress), GXHdlc.Address(ClientAddress), control, info, segmented);
        }

        /// <summary>Splits LLC header and APDU into I-frames of at most MaxInfoTX bytes.</summary>
        byte[][] IFrames(IEnumerable<byte> apdu)
        {
            byte[] data = GXHdlc.LlcRequest.Concat(apdu).ToArray();
            List<byte[]> frames = new List<byte[]>();
            int size = Math.Max((int)Settings.Limits.MaxInfoTX, 32);
            for (int pos = 0; pos < data.Length; pos += size)
            {
                byte control = (byte)((receiveSequence << 5) | 0x10 | (sendSequence << 1));
                sendSequence = (byte)((sendSequence + 1) & 7);
                frames.Add(Frame(control, data.Skip(pos).Take(size).ToList(), pos + size < data.Length));
            }
            return frames.ToArray();
        }

        public byte[] SNRMRequest()
        {
            sendSequence = receiveSequence = 0;
            GXDLMSLimits l = Settings.Limits;
            List<byte> info = new List<byte> { 0x81, 0x80, 0 };
            LinkParameter(info, 5, l.MaxInfoTX, 2);
            LinkParameter(info, 6, l.MaxInfoRX, 2);
            LinkParameter(info, 7, l.WindowSizeTX, 4);
            LinkParameter(info, 8, l.WindowSizeRX, 4);
            info[2] = (byte)(info.Count - 3);
            return Frame(GXHdlc.SNRM, info);
        }

        internal static void LinkParameter(List<byte> info, byte id, uint value, int size)
        {
            info.Add(id);
            info.Add((byte)size);
            GXCommon.BigEndian(info, value, size);
        }

        /// <summary>The meter's transmit and receive sizes become this client's receive and transmit sizes.</summary>
        public void ParseUAResponse(GXByteBuffer data)
        {
            byte[] d = data?.Data ?? new byte[0];
            for (int pos = 3; pos + 1 < d.Length;)
            {
                byte id = d[pos];
                int size = d[pos + 1];
                pos += 2;
                ulong value = GXCommon.ReadBigEndian(d, ref pos, size);
                // Only the two information-field lengths are read, and the window sizes (ids 7 and
                // 8) are skipped; Gurux also takes the window sizes from the UA reply.
                if (id == 5)
                {
                    Settings.Limits.MaxInfoRX = (ushort)value;
                }
                else if (id == 6)
                {
                    Settings.Limits.MaxInfoTX = (ushort)value;
                }
            }
        }

        public byte[] ReceiverReady(RequestTypes type)
        {
            if (type == RequestTypes.DataBlock)
            {
                List<byte> apdu = new List<byte> { 0xC0, 0x02, InvokeIdAndPriority };
                GXCommon.BigEndian(apdu, blockNumber, 4);
                return IFrames(apdu)[0];
            }
            return Frame((byte)((receiveSequence << 5) | 0x11));
        }

        public byte[] DisconnectRequest(bool force)
        {
            return Frame(GXHdlc.DISC);
        }
        #endregion

        #region Association
        public byte[][] AARQRequest()
        {
            List<byte> a = new List<byte>(LogicalNameContext);
            // Only low-level authentication adds fields, and the request is never ciphered,
            // although Gurux's secure client can cipher it and supports higher authentication
            // levels.
            if (Authentication == Authentication.Low)
            {
                byte[] pwd = Password ?? new byte[0];
                a.AddRange(LowLevelMechanism);
                a.AddRange(new byte[] { 0xAC, (byte)(pwd.Length + 2), 0x80, (byte)pwd.Length });
                a.AddRange(pwd);
            }
            // xDLMS InitiateRequest: no dedicated key, response allowed, no QoS, version 6,
            // proposed conformance, client max receive PDU size.
            List<byte> init = new List<byte> { 0x01, 0x00, 0x00, 0x00, 0x06, 0x5F, 0x1F, 0x04, 0x00 };
            GXCommon.BigEndian(init, (uint)ProposedConformance, 3);
            GXCommon.BigEndian(init, MaxReceivePDUSize, 2);
            a.AddRange(new byte[] { 0xBE, (byte)(init.Count + 2), 0x04, (byte)init.Count });
            a.AddRange(init);
            a.InsertRange(0, new byte[] { 0x60, (byte)a.Count });
            return IFrames(a);
        }

        /// <summary>Throws GXDLMSException when the meter refuses the association.</summary>
        public void ParseAAREResponse(GXByteBuffer data)
        {
            byte[] d = data?.Data;
            if (d == null || d.Length < 2 || d[0] != 0x61)
            {
                throw new GXDLMSException("No association response.");
            }
            int result = -1, diagnostic = 0;
            for (int pos = 2; pos + 1 < d.Length; pos += 2 + d[pos + 1])
            {
                int last = pos + 1 + d[pos + 1];
                switch (d[pos])
                {
                    case 0xA2:
                        result = d[last];
                        break;
                    case 0xA3:
                        diagnostic = d[last];
                        break;
                    case 0xBE:
                        // 04 len InitiateResponse: 08, QoS absent, version, 5F 1F 04 00 conformance(3), max PDU(2), VAA name(2).
                        int i = pos + 4;
                        if (d[i] == 0x08)
                        {
                            i += 2 + (d[i + 1] != 0 ? 1 : 0) + 5;
                            NegotiatedConformance = (Conformance)GXCommon.ReadBigEndian(d, ref i, 3);
                            serverMaxPdu = (ushort)GXCommon.ReadBigEndian(d, ref i, 2);
                        }
                        break;
                }
            }
            if (result != 0)
            {
                throw new GXDLMSException(diagnostic == 13 ? "Authentication failure." : "Association refused (diagnostic " + diagnostic + ").");
            }
        }

        public byte[][] ReleaseRequest()
        {
            return IFrames(new byte[] { 0x62, 0x03, 0x80, 0x01, 0x00 });
        }
        #endregion

        #region Requests
        byte InvokeIdAndPriority => (byte)((Priority == Priority.High ? 0x80 : 0) | (ServiceClass == ServiceClass.Confirmed ? 0x40 : 0) | 1);

        List<byte> Request(byte tag, byte choice, object name, ObjectType type, int index)
        {
            List<byte> apdu = new List<byte> { tag, choice, InvokeIdAndPriority };
            GXCommon.BigEndian(apdu, (ushort)type, 2);
            apdu.AddRange(GXCommon.LogicalNameToBytes(name));
            apdu.Add((byte)index);
            return apdu;
        }

        public byte[][] Read(object name, ObjectType type, int attributeOrdinal)
        {
            List<byte> apdu = Request(0xC0, 0x01, name, type, attributeOrdinal);
            apdu.Add(0);
            return IFrames(apdu);
        }

        byte[][] ReadSelected(GXDLMSProfileGeneric pg, AccessRange selector, GXStructure parameters)
        {
            List<byte> apdu = Request(0xC0, 0x01, pg.LogicalName, ObjectType.ProfileGeneric, 2);
            apdu.Add(1);
            apdu.Add((byte)selector);
            GXCommon.Encode(apdu, parameters, DataType.Structure);
            return IFrames(apdu);
        }

        /// <summary>Rows index .. index+count-1 (entries count from 1), columns colStart..colEnd (0: to the last).</summary>
        public byte[][] ReadRowsByEntry(GXDLMSProfileGeneric pg, uint index, uint count, int colStart, int colEnd)
        {
            return ReadSelected(pg, AccessRange.Entry, new GXStructure { index, count == 0 ? 0 : index + count - 1, (ushort)colStart, (ushort)colEnd });
        }

        /// <summary>Rows whose first capture object (the clock) lies between start and end; columns: all, or those given.</summary>
        public byte[][] ReadRowsByRange(GXDLMSProfileGeneric pg, DateTime start, DateTime end, GXDLMSObject[] columns)
        {
            GXStructure restricting = pg.CaptureObjects.Count != 0 ? pg.CaptureObjects[0]
                : new GXStructure { (ushort)ObjectType.Clock, GXCommon.LogicalNameToBytes("0.0.1.0.0.255"), (sbyte)2, (ushort)0 };
            GXArray selected = new GXArray();
            foreach (GXDLMSObject it in columns ?? new GXDLMSObject[0])
            {
                selected.Add(new GXStructure { (ushort)it.ObjectType, GXCommon.LogicalNameToBytes(it.LogicalName), (sbyte)2, (ushort)0 });
            }
            return ReadSelected(pg, AccessRange.Range, new GXStructure { restricting, GXCommon.ToDateTimeBytes(start), GXCommon.ToDateTimeBytes(end), selected });
        }

        /// <summary>SET of one attribute; a value longer than the meter's PDU goes in data blocks.</summary>
        public byte[][] Write(object name, object value, DataType type, ObjectType objectType, int index)
        {
            byte[] data = GXCommon.Encode(value, type);
            List<byte> apdu = Request(0xC1, 0x01, name, objectType, index);
            apdu.Add(0);
            if (apdu.Count + data.Length <= serverMaxPdu)
            {
                apdu.AddRange(data);
                return IFrames(apdu);
            }
            List<byte[]> frames = new List<byte[]>();
            int size = serverMaxPdu - apdu.Count - 10;
            for (uint block = 1, pos = 0; pos < data.Length; block++, pos += (uint)size)
            {
                if (block != 1)
                {
                    apdu = new List<byte> { 0xC1, 0x03, InvokeIdAndPriority };
                }
                else
                {
                    apdu[1] = 0x02;
                }
                byte[] raw = data.Skip((int)pos).Take(size).ToArray();
                apdu.Add((byte)(pos + size >= data.Length ? 1 : 0));
                GXCommon.BigEndian(apdu, block, 4);
                GXCommon.WriteLength(apdu, raw.Length);
                apdu.AddRange(raw);
                frames.AddRange(IFrames(apdu));
            }
            return frames.ToArray();
        }

        /// <summary>SET of the value that UpdateValue last gave the object's attribute.</summary>
        public byte[][] Write(GXDLMSObject item, int index)
        {
            return Write(item.LogicalName, item.GetValue(index), DataType.None, item.ObjectType, index);
        }

        public byte[][] Method(object name, ObjectType objectType, int methodIndex, object value, DataType type)
        {
            List<byte> apdu = Request(0xC3, 0x01, name, objectType, methodIndex);
            apdu.Add(1);
            GXCommon.Encode(apdu, value, type);
            return IFrames(apdu);
        }

        public void UpdateValue(GXDLMSObject target, int attributeIndex, object value)
        {
            target.SetValue(attributeIndex, value);
        }
        #endregion

        #region Replies
        /// <summary>
        /// Takes one received frame. An I-frame adds to the APDU being gathered; when the APDU is whole,
        /// reply gets its result: Error, Value, or Data (UA info, AARE).
        /// </summary>
        public bool GetData(byte[] data, GXReplyData reply, GXReplyData notify)
        {
            // notify is never written in this stub; in Gurux it collects the notification and
            // event messages that the meter pushes between replies.
            GXHdlc.Parse(data, out byte[] dest, out byte[] src, out byte control, out byte[] info, out bool segmented);
            if ((control & 1) == 0)
            {
                receiveSequence = (byte)(((control >> 1) + 1) & 7);
                reply.Segments.AddRange(info);
                if (segmented)
                {
                    reply.MoreData = RequestTypes.Frame;
                    return true;
                }
                reply.MoreData = RequestTypes.None;
                byte[] apdu = reply.Segments.Skip(GXHdlc.LlcReply.Length).ToArray();
                reply.Segments.Clear();
                HandleApdu(apdu, reply);
            }
            else if (control == GXHdlc.UA)
            {
                reply.Data = new GXByteBuffer(info);
            }
            else if (control == GXHdlc.DM)
            {
                throw new GXDLMSException("The meter is in disconnected mode.");
            }
            else if ((control & 0x0F) != 0x01)
            {
                throw new GXDLMSException("The meter rejected the frame.");
            }
            return true;
        }

        void HandleApdu(byte[] apdu, GXReplyData reply)
        {
            int pos = 3;
            switch (apdu[0])
            {
                case 0x61:
                case 0x63:
                    reply.Data = new GXByteBuffer(apdu);
                    break;
                case 0xC4:
                    if (apdu[1] == 0x02)
                    {
                        bool last = apdu[pos++] != 0;
                        blockNumber = (uint)GXCommon.ReadBigEndian(apdu, ref pos, 4);
                        if (apdu[pos++] != 0)
                        {
                            reply.Error = apdu[pos];
                            break;
                        }
                        int len = GXCommon.ReadLength(apdu, ref pos);
                        reply.Blocks.AddRange(apdu.Skip(pos).Take(len));
                        if (!last)
                        {
                            reply.MoreData = RequestTypes.DataBlock;
                            break;
                        }
                        reply.Value = GXCommon.Decode(reply.Blocks.ToArray());
                        reply.Blocks.Clear();
                        break;
                    }
                    GetDataResult(apdu, pos, reply);
                    break;
                case 0xC5:
                    if (apdu[1] != 0x02)
                    {
                        reply.Error = apdu[pos];
                    }
                    break;
                case 0xC7:
                    reply.Error = apdu[pos++];
                    if (pos < apdu.Length && apdu[pos++] != 0)
                    {
                        GetDataResult(apdu, pos, reply);
                    }
                    break;
                default:
                    throw new GXDLMSException("The meter answered with a service error (" + BitConverter.ToString(apdu) + ").");
            }
        }

        static void GetDataResult(byte[] apdu, int pos, GXReplyData reply)
        {
            if (apdu[pos++] == 0)
            {
                reply.Value = GXCommon.Decode(apdu, ref pos);
            }
            else
            {
                reply.Error = apdu[pos];
            }
        }
        #endregion
    }
}
