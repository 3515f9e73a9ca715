// Meter stand-in: script table (class 9). Attribute 2 holds the scripts {u16 id, [ {e service, u16 class, os logical name,
// i8 index, parameter} ]}; method 1 runs the script with the given id: service 1 writes an attribute, 2 invokes a method.
using System;
using System.Collections.Generic;
using System.Linq;
using Gurux.Common;
using Gurux.DLMS.Enums;

namespace MeterStandIn
{
    class ScriptTableClass : CosemClass
    {
        public override int ClassId => 9;

        public override ErrorCode Action(Session session, CosemObject o, int method, object parameters, out byte[] result)
        {
            result = null;
            List<byte[]> script = method != 1 || !o.Attributes.TryGetValue(2, out byte[] scripts) ? null : GXCommon.Elements(scripts)
                .Select(GXCommon.Elements).FirstOrDefault(s => Convert.ToInt32(GXCommon.Decode(s[0])) == Convert.ToInt32(parameters));
            if (script == null)
            {
                return method != 1 ? base.Action(session, o, method, parameters, out result) : ErrorCode.UndefinedObject;
            }
            foreach (List<byte[]> action in GXCommon.Elements(script[1]).Select(GXCommon.Elements))
            {
                int service = Convert.ToInt32(GXCommon.Decode(action[0]) is Gurux.DLMS.GXEnum e ? e.Value : GXCommon.Decode(action[0]));
                CosemObject target = session.Table.Find((byte[])GXCommon.Decode(action[2]));
                int index = Convert.ToInt32(GXCommon.Decode(action[3]));
                if (target == null || target.ClassId != Convert.ToInt32(GXCommon.Decode(action[1])))
                {
                    return ErrorCode.UndefinedObject;
                }
                // Any service other than 1 runs as a method invocation in this stub, whereas the
                // standard script table defines only services 1 and 2 and does not accept other
                // values.
                ErrorCode error = service == 1 ? Of(target).Set(session, target, index, action[4])
                    : Of(target).Action(session, target, index, GXCommon.Decode(action[4]), out byte[] ignored);
                if (error != ErrorCode.Ok)
                {
                    return error;
                }
            }
            return ErrorCode.Ok;
        }
    }
}
