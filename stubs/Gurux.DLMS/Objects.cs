// Gurux DLMS stand-in: COSEM object classes. Each holds its logical name and the attribute values that
// GXDLMSSecureClient.UpdateValue gives it.
using System.Collections.Generic;
using Gurux.DLMS.Enums;

namespace Gurux.DLMS.Objects
{
    public class GXDLMSObject
    {
        readonly Dictionary<int, object> values = new Dictionary<int, object>();

        public GXDLMSObject() : this(ObjectType.None)
        {
        }

        protected GXDLMSObject(ObjectType type)
        {
            ObjectType = type;
        }

        public ObjectType ObjectType { get; }
        public string LogicalName { get; set; }

        /// <summary>
        /// Values are kept here as raw decoded objects keyed by attribute index, unlike Gurux,
        /// whose classes parse each attribute into typed properties.
        /// </summary>
        internal object GetValue(int index) => values.TryGetValue(index, out object v) ? v : null;

        internal virtual void SetValue(int index, object value)
        {
            values[index] = value;
        }
    }

    public class GXDLMSData : GXDLMSObject { public GXDLMSData() : base(ObjectType.Data) { } }
    public class GXDLMSRegister : GXDLMSObject { public GXDLMSRegister() : base(ObjectType.Register) { } }
    public class GXDLMSExtendedRegister : GXDLMSObject { public GXDLMSExtendedRegister() : base(ObjectType.ExtendedRegister) { } }
    public class GXDLMSDemandRegister : GXDLMSObject { public GXDLMSDemandRegister() : base(ObjectType.DemandRegister) { } }
    public class GXDLMSClock : GXDLMSObject { public GXDLMSClock() : base(ObjectType.Clock) { } }
    public class GXDLMSScriptTable : GXDLMSObject { public GXDLMSScriptTable() : base(ObjectType.ScriptTable) { } }
    public class GXDLMSSpecialDaysTable : GXDLMSObject { public GXDLMSSpecialDaysTable() : base(ObjectType.SpecialDaysTable) { } }
    public class GXDLMSAssociationLogicalName : GXDLMSObject { public GXDLMSAssociationLogicalName() : base(ObjectType.AssociationLogicalName) { } }
    public class GXDLMSSapAssignment : GXDLMSObject { public GXDLMSSapAssignment() : base(ObjectType.SapAssignment) { } }
    public class GXDLMSImageTransfer : GXDLMSObject { public GXDLMSImageTransfer() : base(ObjectType.ImageTransfer) { } }
    public class GXDLMSActivityCalendar : GXDLMSObject { public GXDLMSActivityCalendar() : base(ObjectType.ActivityCalendar) { } }
    public class GXDLMSActionSchedule : GXDLMSObject { public GXDLMSActionSchedule() : base(ObjectType.ActionSchedule) { } }
    public class GXDLMSHdlcSetup : GXDLMSObject { public GXDLMSHdlcSetup() : base(ObjectType.IecHdlcSetup) { } }
    public class GXDLMSSecuritySetup : GXDLMSObject { public GXDLMSSecuritySetup() : base(ObjectType.SecuritySetup) { } }
    public class GXDLMSDisconnectControl : GXDLMSObject { public GXDLMSDisconnectControl() : base(ObjectType.DisconnectControl) { } }

    public class GXDLMSProfileGeneric : GXDLMSObject
    {
        public GXDLMSProfileGeneric() : base(ObjectType.ProfileGeneric)
        {
        }

        public AccessRange AccessSelector { get; set; }

        /// <summary>Capture object definitions {class id, logical name, attribute, data index} from attribute 3.</summary>
        internal List<GXStructure> CaptureObjects { get; } = new List<GXStructure>();

        /// <summary>
        /// Capture objects are kept as raw structures here, unlike Gurux, where CaptureObjects
        /// pairs each column with its GXDLMSObject.
        /// </summary>
        internal override void SetValue(int index, object value)
        {
            base.SetValue(index, value);
            if (index == 3 && value is GXArray list)
            {
                CaptureObjects.Clear();
                foreach (object it in list)
                {
                    CaptureObjects.Add((GXStructure)it);
                }
            }
        }
    }
}
