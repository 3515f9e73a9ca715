// Meter stand-in: image transfer (class 18). Attribute 2 block size and 5 transfer enabled come from the table;
// methods 1 initiate, 2 block transfer, 3 verify, 4 activate keep 4 (first block not transferred), 6 (status)
// and 7 (image to activate). Activation makes bytes 6-8 of the image the active firmware version (1.0.0.2.0.255).
using System;
using System.Linq;
using Gurux.Common;
using Gurux.DLMS;
using Gurux.DLMS.Enums;

namespace MeterStandIn
{
    class ImageTransferClass : CosemClass
    {
        class Image
        {
            public byte[] Identifier, Data;
            public bool[] Received;
        }

        public override int ClassId => 18;

        static void Status(CosemObject o, byte status) => o.Attributes[6] = GXCommon.Encode(new GXEnum(status), DataType.Enum);

        static int Status(CosemObject o) => o.Value(6) is GXEnum e ? e.Value : 0;

        public override ErrorCode Action(Session session, CosemObject o, int method, object parameters, out byte[] result)
        {
            result = null;
            uint blockSize = Convert.ToUInt32(o.Value(2) ?? 0u);
            Image image = o.State as Image;
            switch (method)
            {
                case 1:
                    if (!(o.Value(5) is bool enabled && enabled) || blockSize == 0)
                    {
                        return ErrorCode.ReadWriteDenied;
                    }
                    GXStructure p = (GXStructure)parameters;
                    uint size = Convert.ToUInt32(p[1]);
                    o.State = new Image { Identifier = (byte[])p[0], Data = new byte[size], Received = new bool[(size + blockSize - 1) / blockSize] };
                    o.Attributes[4] = GXCommon.Encode(0u, DataType.UInt32);
                    o.Attributes[7] = GXCommon.Encode(new GXArray(), DataType.Array);
                    Status(o, 1);
                    return ErrorCode.Ok;
                case 2:
                    GXStructure block = (GXStructure)parameters;
                    uint n = Convert.ToUInt32(block[0]);
                    byte[] data = (byte[])block[1];
                    if (image == null || Status(o) != 1 || n >= image.Received.Length || n * blockSize + data.Length > image.Data.Length)
                    {
                        return ErrorCode.ReadWriteDenied;
                    }
                    Array.Copy(data, 0, image.Data, n * blockSize, data.Length);
                    // Received blocks are kept only in State; this stub never writes attribute 3,
                    // the bit string that the standard's image transfer class keeps as
                    // image_transferred_blocks_status.
                    image.Received[n] = true;
                    int missing = Array.IndexOf(image.Received, false);
                    o.Attributes[4] = GXCommon.Encode((uint)(missing < 0 ? image.Received.Length : missing), DataType.UInt32);
                    return ErrorCode.Ok;
                case 3:
                    if (image == null || Status(o) < 1)
                    {
                        return ErrorCode.ReadWriteDenied;
                    }
                    bool whole = image.Received.All(r => r);
                    // Verification ends within this call, so the status goes straight to 3 or 4
                    // and never shows 2 (verification initiated), which the standard defines for a
                    // meter that is still verifying.
                    Status(o, (byte)(whole ? 3 : 4));
                    if (whole)
                    {
                        o.Attributes[7] = GXCommon.Encode(new GXArray { new GXStructure { (uint)image.Data.Length, image.Identifier, new byte[0] } }, DataType.Array);
                    }
                    return whole ? ErrorCode.Ok : ErrorCode.OtherReason;
                case 4:
                    if (image == null || Status(o) != 3 && Status(o) != 6)
                    {
                        return ErrorCode.ReadWriteDenied;
                    }
                    CosemObject firmware = session.Table.Find(GXCommon.LogicalNameToBytes("1.0.0.2.0.255"));
                    if (firmware != null && image.Data.Length >= 9)
                    {
                        firmware.Attributes[2] = GXCommon.Encode(image.Data.Skip(6).Take(3).ToArray(), DataType.OctetString);
                    }
                    Status(o, 6);
                    return ErrorCode.Ok;
            }
            return base.Action(session, o, method, parameters, out result);
        }
    }
}
