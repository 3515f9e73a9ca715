// Meter stand-in: one client link. HDLC (SNRM/UA, I-frames with segmentation, RR, DISC), the association
// (AARQ/AARE with the low-level password, RLRQ/RLRE) and the xDLMS services GET (normal, data blocks,
// selective access), SET (normal, data blocks) and ACTION, as the DLMS/COSEM standard describes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Gurux.Common;
using Gurux.DLMS;
using Gurux.DLMS.Enums;
using Gurux.DLMS.Internal;

namespace MeterStandIn
{
    class Session
    {
        const int MaxInfo = 256;
        const Conformance Supported = Conformance.Get | Conformance.Set | Conformance.Action | Conformance.SelectiveAccess
            | Conformance.BlockTransferWithGetOrRead | Conformance.BlockTransferWithSetOrWrite;

        readonly Stream stream;
        bool connected;
        byte sendSequence, receiveSequence;
        int maxInfoTx = 128;
        byte[] client, server;
        readonly List<byte> request = new List<byte>();
        readonly Queue<byte[]> segments = new Queue<byte[]>();
        int clientMaxPdu;
        byte[] getData;
        uint getBlock;
        List<byte> setData;
        CosemObject setObject;
        int setAttribute;
        ErrorCode setError;

        public Session(MeterTable table, Stream stream)
        {
            Table = table;
            this.stream = stream;
        }

        public MeterTable Table { get; }

        /// <summary>The association object (class 15) the client is in, or null.</summary>
        public CosemObject Association { get; private set; }

        public void Run()
        {
            try
            {
                for (byte[] frame; (frame = ReadFrame()) != null;)
                {
                    try
                    {
                        Handle(frame);
                    }
                    catch (GXDLMSException)
                    {
                        // A damaged frame is dropped, as on a line.
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        byte[] ReadFrame()
        {
            int b;
            while ((b = stream.ReadByte()) != 0x7E)
            {
                if (b < 0)
                {
                    return null;
                }
            }
            do
            {
                b = stream.ReadByte();
            }
            while (b == 0x7E);
            int b2 = stream.ReadByte();
            if (b < 0 || b2 < 0)
            {
                return null;
            }
            byte[] frame = new byte[Math.Max((((b & 7) << 8) | b2) + 2, 5)];
            frame[0] = 0x7E;
            frame[1] = (byte)b;
            frame[2] = (byte)b2;
            for (int pos = 3, n; pos < frame.Length; pos += n)
            {
                if ((n = stream.Read(frame, pos, frame.Length - pos)) <= 0)
                {
                    return null;
                }
            }
            return frame;
        }

        void Handle(byte[] frame)
        {
            GXHdlc.Parse(frame, out byte[] dest, out byte[] src, out byte control, out byte[] info, out bool segmented);
            if (!(dest.Length == 1 && dest[0] >> 1 == 1) && GXHdlc.LowerAddress(dest) != Table.PhysicalAddress)
            {
                return;
            }
            client = src;
            server = dest;
            if (control == GXHdlc.SNRM)
            {
                Connect(info);
            }
            else if (control == GXHdlc.DISC)
            {
                Send(connected ? GXHdlc.UA : GXHdlc.DM, null, false);
                connected = false;
                Association = null;
            }
            else if (!connected)
            {
                Send(GXHdlc.DM, null, false);
            }
            else if ((control & 1) == 0)
            {
                // This stub accepts the send sequence number of each I-frame as it comes and does
                // not check that it is the expected one, unlike HDLC, where an out-of-sequence
                // I-frame is discarded.
                receiveSequence = (byte)(((control >> 1) + 1) & 7);
                request.AddRange(info);
                if (segmented)
                {
                    Send((byte)((receiveSequence << 5) | 0x11), null, false);
                    return;
                }
                byte[] apdu = request.Skip(GXHdlc.LlcRequest.Length).ToArray();
                request.Clear();
                byte[] reply;
                lock (Table)
                {
                    reply = HandleApdu(apdu);
                }
                List<byte> data = new List<byte>(GXHdlc.LlcReply);
                data.AddRange(reply);
                for (int pos = 0; pos < data.Count; pos += maxInfoTx)
                {
                    segments.Enqueue(data.Skip(pos).Take(maxInfoTx).ToArray());
                }
                SendSegment();
            }
            else if ((control & 0x0F) == 0x01 && segments.Count != 0)
            {
                SendSegment();
            }
        }

        /// <summary>SNRM: a new link; the sizes are the smaller of the client's and this meter's.</summary>
        void Connect(byte[] info)
        {
            int clientTx = 128, clientRx = 128;
            for (int pos = 3; pos + 1 < info.Length;)
            {
                byte id = info[pos];
                int size = info[pos + 1];
                pos += 2;
                int value = (int)GXCommon.ReadBigEndian(info, ref pos, size);
                if (id == 5)
                {
                    clientTx = value;
                }
                else if (id == 6)
                {
                    clientRx = value;
                }
            }
            maxInfoTx = Math.Min(clientRx, MaxInfo);
            connected = true;
            Association = null;
            sendSequence = receiveSequence = 0;
            request.Clear();
            segments.Clear();
            List<byte> ua = new List<byte> { 0x81, 0x80, 0 };
            // The UA offers window size 1 in both directions whatever the SNRM proposed, so frames
            // go one at a time; HDLC with modulo-8 numbering allows windows of up to 7.
            foreach (int[] p in new[] { new[] { 5, maxInfoTx, 2 }, new[] { 6, Math.Min(clientTx, MaxInfo), 2 }, new[] { 7, 1, 4 }, new[] { 8, 1, 4 } })
            {
                ua.Add((byte)p[0]);
                ua.Add((byte)p[2]);
                GXCommon.BigEndian(ua, (uint)p[1], p[2]);
            }
            ua[2] = (byte)(ua.Count - 3);
            Send(GXHdlc.UA, ua, false);
        }

        void SendSegment()
        {
            byte[] info = segments.Dequeue();
            Send((byte)((receiveSequence << 5) | 0x10 | (sendSequence << 1)), info, segments.Count != 0);
            sendSequence = (byte)((sendSequence + 1) & 7);
        }

        void Send(byte control, IList<byte> info, bool segmented)
        {
            byte[] frame = GXHdlc.Frame(client, server, control, info, segmented);
            stream.Write(frame, 0, frame.Length);
        }

        byte[] HandleApdu(byte[] apdu)
        {
            switch (apdu[0])
            {
                case 0x60:
                    return Associate(apdu);
                case 0x62:
                    Association = null;
                    return new byte[] { 0x63, 0x03, 0x80, 0x01, 0x00 };
            }
            if (Association == null)
            {
                // exception-response: service not allowed, operation not possible.
                return new byte[] { 0xD8, 0x01, 0x01 };
            }
            switch (apdu[0])
            {
                case 0xC0:
                    return Get(apdu);
                case 0xC1:
                    return Set(apdu);
                case 0xC3:
                    return Action(apdu);
            }
            // Only unciphered GET, SET and ACTION requests are served; ciphered APDUs and the
            // other xDLMS services the standard defines get this exception response instead.
            return new byte[] { 0xD8, 0x02, 0x02 };
        }

        #region Association
        byte[] Associate(byte[] apdu)
        {
            bool logicalNames = false, lowLevel = false;
            byte[] password = null;
            uint proposed = 0;
            clientMaxPdu = 0xFFFF;
            for (int pos = 2; pos + 1 < apdu.Length; pos += 2 + apdu[pos + 1])
            {
                int start = pos + 2, last = pos + 1 + apdu[pos + 1];
                switch (apdu[pos])
                {
                    case 0xA1:
                        logicalNames = apdu[last] == 1;
                        break;
                    case 0x8B:
                        lowLevel = apdu[last] == 1;
                        break;
                    case 0xAC:
                        password = apdu.Skip(start + 2).Take(apdu[start + 1]).ToArray();
                        break;
                    case 0xBE:
                        // 04 len InitiateRequest: 01, dedicated key, response allowed, QoS (each 00 or 01 value),
                        // version, 5F 1F 04 00 conformance(3), max receive PDU size(2).
                        int i = start + 3;
                        if (apdu[i++] != 0)
                        {
                            i += 1 + apdu[i];
                        }
                        i += apdu[i] != 0 ? 2 : 1;
                        i += apdu[i] != 0 ? 2 : 1;
                        i += 5;
                        proposed = (uint)GXCommon.ReadBigEndian(apdu, ref i, 3);
                        clientMaxPdu = (int)GXCommon.ReadBigEndian(apdu, ref i, 2);
                        break;
                }
            }
            int clientSap = client[0] >> 1;
            CosemObject association = Table.Objects.FirstOrDefault(o => o.ClassId == 15 && o.Value(3) is GXStructure p && Convert.ToInt32(p[0]) == clientSap);
            byte[] secret = association?.Value(7) as byte[];
            // The mechanism is not matched against the association's own
            // authentication_mechanism_name, as a standard meter does: with no password any
            // mechanism passes, and with one, anything but low level gives 12, so high-level
            // authentication and its challenge exchange are not served.
            int diagnostic = association == null ? 1 : !logicalNames ? 2 : secret == null ? 0 : !lowLevel ? 12
                : password == null || !password.SequenceEqual(secret) ? 13 : 0;
            List<byte> a = new List<byte> { 0xA1, 0x09, 0x06, 0x07, 0x60, 0x85, 0x74, 0x05, 0x08, 0x01, 0x01 };
            a.AddRange(new byte[] { 0xA2, 0x03, 0x02, 0x01, (byte)(diagnostic == 0 ? 0 : 1), 0xA3, 0x05, 0xA1, 0x03, 0x02, 0x01, (byte)diagnostic });
            if (diagnostic == 0)
            {
                Association = association;
                List<byte> init = new List<byte> { 0x08, 0x00, 0x06, 0x5F, 0x1F, 0x04, 0x00 };
                GXCommon.BigEndian(init, proposed & (uint)Supported, 3);
                GXCommon.BigEndian(init, (uint)Table.MaxPdu, 2);
                init.AddRange(new byte[] { 0x00, 0x07 });
                a.AddRange(new byte[] { 0xBE, (byte)(init.Count + 2), 0x04, (byte)init.Count });
                a.AddRange(init);
            }
            a.InsertRange(0, new byte[] { 0x61, (byte)a.Count });
            return a.ToArray();
        }
        #endregion

        #region Services
        /// <summary>The object a descriptor names: class id(2), logical name(6), attribute or method id(1).</summary>
        CosemObject Descriptor(byte[] apdu, ref int pos, out int index, out ErrorCode error)
        {
            int classId = (int)GXCommon.ReadBigEndian(apdu, ref pos, 2);
            CosemObject o = Table.Find(apdu.Skip(pos).Take(6).ToArray());
            pos += 6;
            index = apdu[pos++];
            error = o == null ? ErrorCode.UndefinedObject : o.ClassId != classId ? ErrorCode.InconsistentClass : ErrorCode.Ok;
            return error == ErrorCode.Ok ? o : null;
        }

        byte[] Get(byte[] apdu)
        {
            byte invoke = apdu[2];
            int pos = 3;
            int limit = Math.Min(clientMaxPdu, Table.MaxPdu);
            // Only request type 2 (next block) is told apart; any other type, including
            // get-request-with-list, is read as a normal GET.
            if (apdu[1] == 0x02)
            {
                uint block = (uint)GXCommon.ReadBigEndian(apdu, ref pos, 4);
                if (getData == null || block != getBlock)
                {
                    List<byte> r = new List<byte> { 0xC4, 0x02, invoke, 1 };
                    GXCommon.BigEndian(r, block, 4);
                    r.AddRange(new byte[] { 1, (byte)(getData == null ? ErrorCode.NoLongGetOrReadInProgress : ErrorCode.DataBlockNumberInvalid) });
                    return r.ToArray();
                }
                return NextBlock(invoke, limit);
            }
            CosemObject o = Descriptor(apdu, ref pos, out int attribute, out ErrorCode error);
            int selector = 0;
            object parameters = null;
            if (apdu[pos++] != 0)
            {
                selector = apdu[pos++];
                parameters = GXCommon.Decode(apdu, ref pos);
            }
            byte[] data = o == null ? null : CosemClass.Of(o).Get(this, o, attribute, selector, parameters, out error);
            if (error != ErrorCode.Ok)
            {
                return new byte[] { 0xC4, 0x01, invoke, 1, (byte)error };
            }
            if (data.Length + 4 <= limit)
            {
                return new byte[] { 0xC4, 0x01, invoke, 0 }.Concat(data).ToArray();
            }
            getData = data;
            getBlock = 0;
            return NextBlock(invoke, limit);
        }

        /// <summary>GET-Response-With-Datablock: the next part of the data as raw-data.</summary>
        byte[] NextBlock(byte invoke, int limit)
        {
            int size = limit - 12, start = (int)getBlock * size;
            bool last = start + size >= getData.Length;
            List<byte> r = new List<byte> { 0xC4, 0x02, invoke, (byte)(last ? 1 : 0) };
            GXCommon.BigEndian(r, ++getBlock, 4);
            r.Add(0);
            byte[] raw = getData.Skip(start).Take(size).ToArray();
            GXCommon.WriteLength(r, raw.Length);
            r.AddRange(raw);
            if (last)
            {
                getData = null;
            }
            return r.ToArray();
        }

        byte[] Set(byte[] apdu)
        {
            byte invoke = apdu[2];
            int pos = 3;
            if (apdu[1] != 0x03)
            {
                setObject = Descriptor(apdu, ref pos, out setAttribute, out setError);
                if (apdu[pos++] != 0)
                {
                    // The standard allows selective access on SET, but this stub refuses it with
                    // access-violated.
                    setError = ErrorCode.AccessViolated;
                }
                if (apdu[1] == 0x01)
                {
                    return new byte[] { 0xC5, 0x01, invoke, (byte)Store(apdu.Skip(pos).ToArray()) };
                }
                setData = new List<byte>();
            }
            bool last = apdu[pos++] != 0;
            uint block = (uint)GXCommon.ReadBigEndian(apdu, ref pos, 4);
            int len = GXCommon.ReadLength(apdu, ref pos);
            if (setData == null)
            {
                return new byte[] { 0xC5, 0x01, invoke, (byte)ErrorCode.DataBlockNumberInvalid };
            }
            // Each later block is appended whatever its number, whereas in the standard the server
            // rejects a block that is out of sequence as data-block-number-invalid.
            setData.AddRange(apdu.Skip(pos).Take(len));
            List<byte> r = new List<byte> { 0xC5, (byte)(last ? 0x03 : 0x02), invoke };
            if (last)
            {
                r.Add((byte)Store(setData.ToArray()));
                setData = null;
            }
            GXCommon.BigEndian(r, block, 4);
            return r.ToArray();
        }

        ErrorCode Store(byte[] value)
        {
            if (setError != ErrorCode.Ok)
            {
                return setError;
            }
            try
            {
                int pos = 0;
                GXCommon.Decode(value, ref pos);
                if (pos != value.Length)
                {
                    return ErrorCode.UnmatchedType;
                }
            }
            catch (Exception)
            {
                return ErrorCode.UnmatchedType;
            }
            return CosemClass.Of(setObject).Set(this, setObject, setAttribute, value);
        }

        byte[] Action(byte[] apdu)
        {
            int pos = 3;
            CosemObject o = Descriptor(apdu, ref pos, out int method, out ErrorCode error);
            // The request type byte is not read, so the block-wise and with-list ACTION requests
            // the standard defines would be parsed here as normal ones.
            object parameters = apdu[pos++] != 0 ? GXCommon.Decode(apdu, ref pos) : null;
            byte[] result = null;
            if (o != null)
            {
                error = CosemClass.Of(o).Action(this, o, method, parameters, out result);
            }
            List<byte> r = new List<byte> { 0xC7, 0x01, apdu[2], (byte)error };
            if (result == null)
            {
                r.Add(0);
            }
            else
            {
                r.AddRange(new byte[] { 1, 0 });
                r.AddRange(result);
            }
            return r.ToArray();
        }
        #endregion
    }
}
