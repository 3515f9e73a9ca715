// Meter stand-in: what the meter does with an object beyond keeping its attribute values, one subclass per
// COSEM interface class (found by reflection: a further class is one more file). Values are A-XDR encoded.
using System;
using System.Collections.Generic;
using System.Linq;
using Gurux.Common;
using Gurux.DLMS;
using Gurux.DLMS.Enums;

namespace MeterStandIn
{
    class CosemClass
    {
        static readonly Dictionary<int, CosemClass> Classes = typeof(CosemClass).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(CosemClass))).Select(t => (CosemClass)Activator.CreateInstance(t)).ToDictionary(c => c.ClassId);
        static readonly CosemClass Plain = new CosemClass();

        public static CosemClass Of(CosemObject o) => Classes.TryGetValue(o.ClassId, out CosemClass c) ? c : Plain;

        public virtual int ClassId => 0;

        /// <summary>GET: the stored value; selective access only where a class offers it.</summary>
        public virtual byte[] Get(Session session, CosemObject o, int attribute, int selector, object parameters, out ErrorCode error)
        {
            error = selector != 0 ? ErrorCode.AccessViolated : o.Attributes.ContainsKey(attribute) ? ErrorCode.Ok : ErrorCode.UnavailableObject;
            return error == ErrorCode.Ok ? o.Attributes[attribute] : null;
        }

        /// <summary>SET: a value of the stored value's type replaces it; the logical name stays.</summary>
        public virtual ErrorCode Set(Session session, CosemObject o, int attribute, byte[] value)
        {
            if (attribute == 1)
            {
                return ErrorCode.ReadWriteDenied;
            }
            if (!o.Attributes.TryGetValue(attribute, out byte[] old))
            {
                return ErrorCode.UnavailableObject;
            }
            if (old[0] != value[0])
            {
                return ErrorCode.UnmatchedType;
            }
            o.Attributes[attribute] = value;
            return ErrorCode.Ok;
        }

        /// <summary>ACTION: result holds the encoded return data, if any.</summary>
        public virtual ErrorCode Action(Session session, CosemObject o, int method, object parameters, out byte[] result)
        {
            result = null;
            return ErrorCode.ReadWriteDenied;
        }
    }

    /// <summary>Register: method 1 (reset) sets the value to zero.</summary>
    class RegisterClass : CosemClass
    {
        public override int ClassId => 3;

        public override ErrorCode Action(Session session, CosemObject o, int method, object parameters, out byte[] result)
        {
            // Reset writes zeros after the type tag as the default value, whereas the DLMS
            // register class resets to an instance-specific default; values longer than nine bytes
            // and octet strings are refused here.
            if (method != 1 || !o.Attributes.TryGetValue(2, out byte[] value) || value.Length > 9 || value[0] == (byte)DataType.OctetString)
            {
                return base.Action(session, o, method, parameters, out result);
            }
            result = null;
            o.Attributes[2] = new byte[value.Length];
            o.Attributes[2][0] = value[0];
            return ErrorCode.Ok;
        }
    }

    /// <summary>Extended register: method 1 (reset) as the register's.</summary>
    class ExtendedRegisterClass : RegisterClass
    {
        public override int ClassId => 4;
    }

    /// <summary>Clock: attribute 2 runs on from the time the table gives it; SET moves it.</summary>
    class ClockClass : CosemClass
    {
        public override int ClassId => 8;

        static TimeSpan Offset(Session session, CosemObject o)
        {
            if (o.State == null)
            {
                o.State = o.Value(2) is byte[] t ? GXCommon.ToDateTime(t) - session.Table.LoadedAt : TimeSpan.Zero;
            }
            return (TimeSpan)o.State;
        }

        public override byte[] Get(Session session, CosemObject o, int attribute, int selector, object parameters, out ErrorCode error)
        {
            if (attribute != 2 || selector != 0)
            {
                return base.Get(session, o, attribute, selector, parameters, out error);
            }
            error = ErrorCode.Ok;
            return GXCommon.Encode(GXCommon.ToDateTimeBytes(DateTime.Now + Offset(session, o)), DataType.OctetString);
        }

        public override ErrorCode Set(Session session, CosemObject o, int attribute, byte[] value)
        {
            ErrorCode error = base.Set(session, o, attribute, value);
            if (error == ErrorCode.Ok && attribute == 2)
            {
                o.State = GXCommon.ToDateTime((byte[])GXCommon.Decode(value)) - DateTime.Now;
            }
            return error;
        }
    }

    /// <summary>
    /// Profile generic: attribute 2 (buffer) by range of the restricting column or by entry, attribute 7
    /// (entries in use) counted from the buffer, method 1 (reset) and method 2 (capture).
    /// </summary>
    class ProfileGenericClass : CosemClass
    {
        public override int ClassId => 7;

        static List<byte[]> Rows(CosemObject o) => o.Attributes.TryGetValue(2, out byte[] b) ? GXCommon.Elements(b) : new List<byte[]>();

        static List<GXStructure> Columns(CosemObject o) => ((o.Value(3) as GXArray) ?? new GXArray()).Cast<GXStructure>().ToList();

        static int Column(CosemObject o, GXStructure definition)
        {
            return Columns(o).FindIndex(c => Convert.ToInt32(c[0]) == Convert.ToInt32(definition[0])
                && ((byte[])c[1]).SequenceEqual((byte[])definition[1]) && Convert.ToInt32(c[2]) == Convert.ToInt32(definition[2]));
        }

        public override byte[] Get(Session session, CosemObject o, int attribute, int selector, object parameters, out ErrorCode error)
        {
            if (attribute == 7 && o.Attributes.ContainsKey(2))
            {
                error = ErrorCode.Ok;
                return GXCommon.Encode((uint)Rows(o).Count, DataType.UInt32);
            }
            if (attribute != 2 || selector == 0)
            {
                return base.Get(session, o, attribute, selector, parameters, out error);
            }
            GXStructure p = (GXStructure)parameters;
            List<byte[]> rows = Rows(o);
            int first = 0, last = int.MaxValue - 1;
            List<int> columns = null;
            error = ErrorCode.Ok;
            if (selector == (int)AccessRange.Entry)
            {
                long from = Convert.ToInt64(p[0]), to = Convert.ToInt64(p[1]);
                rows = rows.Skip((int)Math.Max(from - 1, 0)).Take(to == 0 ? int.MaxValue : (int)Math.Max(to - Math.Max(from, 1) + 1, 0)).ToList();
                first = Math.Max(Convert.ToInt32(p[2]), 1) - 1;
                last = Convert.ToInt32(p[3]) == 0 ? int.MaxValue - 1 : Convert.ToInt32(p[3]) - 1;
            }
            else if (selector == (int)AccessRange.Range)
            {
                int key = Column(o, (GXStructure)p[0]);
                if (key < 0)
                {
                    error = ErrorCode.AccessViolated;
                    return null;
                }
                // Range selection here reads the restricting column and both bounds only as
                // date-times, whereas a DLMS range descriptor may restrict on a column of another
                // type.
                DateTime from = GXCommon.ToDateTime((byte[])p[1]), to = GXCommon.ToDateTime((byte[])p[2]);
                rows = rows.Where(r =>
                {
                    DateTime t = GXCommon.ToDateTime((byte[])GXCommon.Decode(GXCommon.Elements(r)[key]));
                    return t >= from && t <= to;
                }).ToList();
                if (((GXArray)p[3]).Count != 0)
                {
                    columns = ((GXArray)p[3]).Select(c => Column(o, (GXStructure)c)).ToList();
                }
            }
            else
            {
                error = ErrorCode.AccessViolated;
                return null;
            }
            return GXCommon.Join(DataType.Array, rows.Select(r =>
            {
                List<byte[]> values = GXCommon.Elements(r);
                return GXCommon.Join(DataType.Structure, columns == null ? values.Skip(first).Take(last - first + 1).ToList()
                    : columns.Where(c => c >= 0 && c < values.Count).Select(c => values[c]).ToList());
            }).ToList());
        }

        public override ErrorCode Action(Session session, CosemObject o, int method, object parameters, out byte[] result)
        {
            result = null;
            List<byte[]> rows = Rows(o);
            if (method == 1)
            {
                rows.Clear();
            }
            else if (method == 2)
            {
                List<byte[]> row = new List<byte[]>();
                foreach (GXStructure c in Columns(o))
                {
                    CosemObject source = session.Table.Find((byte[])c[1]);
                    byte[] value = source == null ? null : Of(source).Get(session, source, Convert.ToInt32(c[2]), 0, null, out ErrorCode error);
                    row.Add(value ?? new byte[] { 0 });
                }
                rows.Add(GXCommon.Join(DataType.Structure, row));
                int entries = Convert.ToInt32(o.Value(8) ?? 0);
                if (entries > 0 && rows.Count > entries)
                {
                    rows.RemoveAt(0);
                }
            }
            else
            {
                return base.Action(session, o, method, parameters, out result);
            }
            o.Attributes[2] = GXCommon.Join(DataType.Array, rows);
            return ErrorCode.Ok;
        }
    }
}
