// Meter stand-in: activity calendar (class 20). Method 1 activates the passive calendar: attributes 6-9 (passive
// name, seasons, weeks, days) replace 2-5 (the active ones).
using Gurux.DLMS.Enums;

namespace MeterStandIn
{
    class ActivityCalendarClass : CosemClass
    {
        public override int ClassId => 20;

        public override ErrorCode Action(Session session, CosemObject o, int method, object parameters, out byte[] result)
        {
            if (method != 1)
            {
                return base.Action(session, o, method, parameters, out result);
            }
            result = null;
            for (int i = 6; i <= 9; i++)
            {
                if (o.Attributes.TryGetValue(i, out byte[] passive))
                {
                    o.Attributes[i - 4] = passive;
                }
            }
            return ErrorCode.Ok;
        }
    }
}
