// Meter stand-in: disconnect control (class 70). Method 1 remote disconnect and 2 remote reconnect set attribute 2
// (output state) and 3 (control state: 0 disconnected, 1 connected).
using Gurux.Common;
using Gurux.DLMS;
using Gurux.DLMS.Enums;

namespace MeterStandIn
{
    class DisconnectControlClass : CosemClass
    {
        public override int ClassId => 70;

        public override ErrorCode Action(Session session, CosemObject o, int method, object parameters, out byte[] result)
        {
            if (method != 1 && method != 2)
            {
                return base.Action(session, o, method, parameters, out result);
            }
            result = null;
            o.Attributes[2] = GXCommon.Encode(method == 2, DataType.Boolean);
            o.Attributes[3] = GXCommon.Encode(new GXEnum((byte)(method == 2 ? 1 : 0)), DataType.Enum);
            return ErrorCode.Ok;
        }
    }
}
