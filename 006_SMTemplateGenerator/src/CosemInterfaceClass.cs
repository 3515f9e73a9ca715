/*
 * Builds default template descriptions of COSEM objects, one static generator per interface class
 * number. Each generator takes a name, an OBIS code text, an interface-class version, a screen and
 * a group, and returns a new TemplateItem. That item holds a fixed attribute list, a method list
 * and a list of supported meter wirings. The generators share no state and do not call each other,
 * so they can run in any order, and the caller owns the objects each call creates. Inside every
 * generator the item header is built first, then attributes in ascending Index order, then
 * methods, then three wiring entries. Exceptions are not handled here; each catch rethrows to the
 * caller.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;


using static MEATH.SMTemplate;

namespace SMTemplateGenerator
{
    /// <summary>
    /// Holds only static generators and no fields, so nothing needs setting up before a call. The
    /// caller picks the generator, and the generator hard-codes the InterfaceClass number it
    /// writes. The ic_version argument is copied onto the item as given and never changes which
    /// attributes or methods are built.
    /// </summary>
    public class CosemInterfaceClass
    {
        #region "IC1"

        //IC Data
        public static TemplateItem GenerateIC1(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            // The catch holds only a bare throw, which rethrows the exception with its original
            // stack trace. A failure while building therefore reaches the caller exactly as it
            // would without the try.
            try
            {
                // The five arguments are stored as given, with no checks for null or empty text.
                // Number starts at 0 and nothing in this method changes it. InterfaceClass is
                // fixed at 1. AttributeList is created here, inside the initializer, so the Add
                // calls below have a list to go into; MethodList and SupportMeterList are assigned
                // further down.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 1,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };

                // ------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // Attribute 1 is the logical name. Index is set by hand rather than taken from
                // list position, so the code keeps attribute n as the nth entry added; a new
                // attribute inserted in the middle means renumbering the ones after it. Here all
                // four access columns get "R", while several later generators give this attribute
                // "N".
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "R";
                templateAttributeLine1.AccessLn2 = "R";
                templateAttributeLine1.AccessLn3 = "R";
                templateAttributeLine1.AccessLn4 = "R";

                // Each attribute gets its own new TemplateValue, so editing one attribute's value
                // cannot change another. The logical name is typed as an octet string of length
                // Six with the ObisCode constraint, which fits the six-byte OBIS code of a COSEM
                // object. The itmObis text itself lives in the item's Obis field, not in this
                // value.
                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                // The attribute is added only after all its fields are set, which keeps list order
                // equal to Index order, 1 then 2.
                templateItem.AttributeList.Add(templateAttributeLine1);

                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                // Attribute 2 carries the object's data. Its RegularExpression is string.Empty,
                // while the logical name above uses the text "no regex", so the two attributes
                // hold different strings in that field.
                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "value";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "R";
                templateAttributeLine2.AccessLn2 = "R";
                templateAttributeLine2.AccessLn3 = "R";
                templateAttributeLine2.AccessLn4 = "R";

                // A fresh TemplateValue is assigned before its fields are written. Writing
                // DataType here without it would touch whatever object Value held before, if any.
                templateAttributeLine2.Value = new TemplateValue();
                // The value is typed Unsigned with the single member of the integer-length enum.
                // Every enum member is cast to int because the template fields hold plain ints.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.Unsigned;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eIntegerLength.Single;
                // NullType is the octet-string constraint used whenever the value is not an octet
                // string, as here.
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                // After this Add the attribute list holds exactly two entries.
                templateItem.AttributeList.Add(templateAttributeLine2);

                // --------------------------------

                templateItem.MethodList = new List<TemplateMethod>();

                // --------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // Each item gets one SupportMeter per wiring configuration, always in the order
                // 1P2W, 3P3W, 3P4W. Here each is marked "N". SupportMeterList was replaced with a
                // fresh list just above, so the three Adds never join entries from elsewhere.
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // --------------------------------

                return templateItem;
            }
            catch
            {
                // Because the item is returned only at the end of the try, an exception means no
                // partly built item leaves the method.
                throw;
            }
        }
        #endregion

        #region "IC3"

        //IC Register
        public static TemplateItem GenerateIC3(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            // Same build-then-return shape as the first generator: any exception propagates and no
            // partial item escapes.
            try
            {
                // InterfaceClass is fixed at 3. The other header fields follow the same pattern,
                // with Number at 0 and the arguments copied unchanged.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 3,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };

                // ------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // Three attributes follow, numbered 1 to 3, then one method numbered 1.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                // Unlike the first generator, the logical name here has "N" in all four access
                // columns. Only the value and scaler unit attributes get "R".
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "N";
                templateAttributeLine1.AccessLn3 = "N";
                templateAttributeLine1.AccessLn4 = "N";

                // The logical name again uses the six-octet ObisCode typing. Every generator in
                // this class types attribute 1 this way.
                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                // Attribute 2 is the register value, readable ("R") in all four access columns.
                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "value";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "R";
                templateAttributeLine2.AccessLn2 = "R";
                templateAttributeLine2.AccessLn3 = "R";
                templateAttributeLine2.AccessLn4 = "R";

                templateAttributeLine2.Value = new TemplateValue();
                // The value is declared with the NULL data type and the Null length member, not a
                // concrete numeric type, so this template does not fix the register's value type.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.NULL;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine2);

                TemplateAttribute templateAttributeLine3 = new TemplateAttribute();

                // Attribute 3, the scaler unit, is the only composite attribute in this method: a
                // structure with a list of member values.
                templateAttributeLine3.Index = 3;
                templateAttributeLine3.Remark = "scaler unit";
                templateAttributeLine3.RegularExpression = string.Empty;
                templateAttributeLine3.AccessLn1 = "R";
                templateAttributeLine3.AccessLn2 = "R";
                templateAttributeLine3.AccessLn3 = "R";
                templateAttributeLine3.AccessLn4 = "R";

                templateAttributeLine3.Value = new TemplateValue();
                templateAttributeLine3.Value.DataType = (int)SMItem.eDataType.Structure;
                // The structure's DataLength is the literal 2, the same as the number of members
                // added to CompositeValue below: an Integer and then an Enum. If a member is added
                // or removed, this count no longer equals the number of entries in the list.
                templateAttributeLine3.Value.DataLength = 2;
                templateAttributeLine3.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;

                // The first member is a single-length Integer. In COSEM's scaler-unit pair this
                // position holds the signed power-of-ten scaler.
                TemplateValue templateSubLine1 = new TemplateValue();
                templateSubLine1.DataType = (int) SMItem.eDataType.Integer;
                templateSubLine1.DataLength = (int) SMItem.eIntegerLength.Single;
                templateSubLine1.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                // The member list is assigned once, before either Add. Assigning it again between
                // the two Adds would drop the first member.
                templateAttributeLine3.Value.CompositeValue = new List<TemplateValue>();
                templateAttributeLine3.Value.CompositeValue.Add(templateSubLine1);

                // The variable now points to a new TemplateValue instead of being edited in place.
                // The list still holds the first object, so the Integer entry stays intact. If the
                // fields were changed without this new instance, both list entries would be the
                // same object and both would read as Enum.
                templateSubLine1 = new TemplateValue();
                templateSubLine1.DataType = (int)SMItem.eDataType.Enum;
                templateSubLine1.DataLength = (int) SMItem.eEnumLength.Single;
                templateSubLine1.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                // The Enum member is the second and last entry, so the list ends with two members,
                // matching DataLength 2.
                templateAttributeLine3.Value.CompositeValue.Add(templateSubLine1);

                // The structure is added only after both members are in place, which keeps
                // attributes in Index order 1, 2, 3.
                templateItem.AttributeList.Add(templateAttributeLine3);

                // ------------------------------

                templateItem.MethodList = new List<TemplateMethod>();

                // The only method, Index 1 "reset(data)", gets "N" in all four access columns and
                // no Value is assigned to it. Methods in some later generators do carry a Value.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "reset(data)";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine1);

                // ----------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The wiring entries are the same three as in the first generator, each "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // ----------------------------------                

                return templateItem;
            }
            catch
            {
                // Rethrows unchanged, so the caller sees the original exception and no item.
                throw;
            }
        }
        #endregion

        #region "IC4"

        //IC Extended Register
        public static TemplateItem GenerateIC4(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            // The try wraps the whole build so that an exception leaves no half-filled item
            // behind; the catch only rethrows.
            try
            {
                // InterfaceClass is fixed at 4. Attributes 1 to 3 are built exactly as in the
                // register generator, and attributes 4 and 5 come after them.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 4,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };

                // ---------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // Logical name with "N" in every access column, typed below as a six-octet
                // ObisCode string.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "N";
                templateAttributeLine1.AccessLn3 = "N";
                templateAttributeLine1.AccessLn4 = "N";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                // Attribute 2, the value, is readable in all four columns.
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "value";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "R";
                templateAttributeLine2.AccessLn2 = "R";
                templateAttributeLine2.AccessLn3 = "R";
                templateAttributeLine2.AccessLn4 = "R";

                templateAttributeLine2.Value = new TemplateValue();
                // As in the register generator, the value is left as the NULL data type with Null
                // length.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.NULL;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine2);

                // Attribute 3 is the scaler unit structure, built the same way as in the register
                // generator.
                TemplateAttribute templateAttributeLine3 = new TemplateAttribute();

                templateAttributeLine3.Index = 3;
                templateAttributeLine3.Remark = "scaler unit";
                templateAttributeLine3.RegularExpression = string.Empty;
                templateAttributeLine3.AccessLn1 = "R";
                templateAttributeLine3.AccessLn2 = "R";
                templateAttributeLine3.AccessLn3 = "R";
                templateAttributeLine3.AccessLn4 = "R";

                templateAttributeLine3.Value = new TemplateValue();
                templateAttributeLine3.Value.DataType = (int)SMItem.eDataType.Structure;
                // The literal 2 counts the two members added below. It has to change together with
                // the CompositeValue list.
                templateAttributeLine3.Value.DataLength = 2;
                templateAttributeLine3.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;

                // The first member, a single-length Integer, is built in its own TemplateValue
                // before the list exists.
                TemplateValue templateSubLine3 = new TemplateValue();
                templateSubLine3.DataType = (int)SMItem.eDataType.Integer;
                templateSubLine3.DataLength = (int)SMItem.eIntegerLength.Single;
                templateSubLine3.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;

                // The list is created right before the first Add and is not replaced afterwards,
                // so both members end up in it.
                templateAttributeLine3.Value.CompositeValue = new List<TemplateValue>();
                templateAttributeLine3.Value.CompositeValue.Add(templateSubLine3);

                // A new instance is taken before the Enum member is set. Reusing the object
                // already in the list would overwrite the Integer entry.
                templateSubLine3 = new TemplateValue();
                templateSubLine3.DataType = (int)SMItem.eDataType.Enum;
                templateSubLine3.DataLength = (int)SMItem.eEnumLength.Single;
                templateSubLine3.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateAttributeLine3.Value.CompositeValue.Add(templateSubLine3);
                // The structure goes into the attribute list only after its second member, so
                // position three holds the complete scaler unit.
                templateItem.AttributeList.Add(templateAttributeLine3);

                // Attribute 4 is the status, with "N" in all four access columns.
                TemplateAttribute templateAttributeLine4 = new TemplateAttribute();

                templateAttributeLine4.Index = 4;
                templateAttributeLine4.Remark = "status";
                templateAttributeLine4.RegularExpression = string.Empty;
                templateAttributeLine4.AccessLn1 = "N";
                templateAttributeLine4.AccessLn2 = "N";
                templateAttributeLine4.AccessLn3 = "N";
                templateAttributeLine4.AccessLn4 = "N";

                templateAttributeLine4.Value = new TemplateValue();
                // Status is typed BitString, but its length comes from the single member of the
                // unsigned-length enum. The demand register generator types its status attribute
                // Unsigned instead.
                templateAttributeLine4.Value.DataType = (int)SMItem.eDataType.BitString;
                templateAttributeLine4.Value.DataLength = (int)SMItem.eUnsignedLength.Single;
                templateAttributeLine4.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine4);

                // Attribute 5 is the capture time, with "N" in all four access columns.
                TemplateAttribute templateAttributeLine5 = new TemplateAttribute();

                templateAttributeLine5.Index = 5;
                templateAttributeLine5.Remark = "capture time";
                templateAttributeLine5.RegularExpression = string.Empty;
                templateAttributeLine5.AccessLn1 = "N";
                templateAttributeLine5.AccessLn2 = "N";
                templateAttributeLine5.AccessLn3 = "N";
                templateAttributeLine5.AccessLn4 = "N";

                templateAttributeLine5.Value = new TemplateValue();
                // A twelve-octet string with the DateTime constraint, matching the 12-byte COSEM
                // date-time encoding. The same typing recurs for the capture, start, and daylight
                // savings time attributes in other generators.
                templateAttributeLine5.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine5.Value.DataLength = (int)SMItem.eOctetStringLength.Twelve;
                templateAttributeLine5.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.DateTime;
                templateItem.AttributeList.Add(templateAttributeLine5);

                templateItem.MethodList = new List<TemplateMethod>();

                // One method, Index 1 "reset(data)", with "N" everywhere and no Value.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "reset(data)";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine1);

                // --------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The three wiring entries, all "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // --------------------------------


                return templateItem;
            }
            catch
            {
                // The rethrow passes the exception on with no item returned.
                throw;
            }
        }
        #endregion

        #region "IC5"

        //IC Demand Register
        public static TemplateItem GenerateIC5(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            // Same rethrowing try as the other generators.
            try
            {
                // InterfaceClass is fixed at 5. This generator builds nine attributes and two
                // methods.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 5,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };

                // ---------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // The logical name has "N" in all columns and the standard six-octet ObisCode
                // typing.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "N";
                templateAttributeLine1.AccessLn3 = "N";
                templateAttributeLine1.AccessLn4 = "N";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                // Attribute 2, "current average value", is readable in all four columns.
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "current average value";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "R";
                templateAttributeLine2.AccessLn2 = "R";
                templateAttributeLine2.AccessLn3 = "R";
                templateAttributeLine2.AccessLn4 = "R";

                templateAttributeLine2.Value = new TemplateValue();
                // Typed DoubleLongUnsigned with the length member named Four. A four-octet
                // unsigned value spans 0 to 4294967295.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.DoubleLongUnsigned;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eDoubleLongUnsignedLength.Four;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine2);

                // Attribute 3, "last average value", has the same typing as attribute 2 but "N"
                // access in every column.
                TemplateAttribute templateAttributeLine3 = new TemplateAttribute();

                templateAttributeLine3.Index = 3;
                templateAttributeLine3.Remark = "last average value";
                templateAttributeLine3.RegularExpression = string.Empty;
                templateAttributeLine3.AccessLn1 = "N";
                templateAttributeLine3.AccessLn2 = "N";
                templateAttributeLine3.AccessLn3 = "N";
                templateAttributeLine3.AccessLn4 = "N";

                templateAttributeLine3.Value = new TemplateValue();
                templateAttributeLine3.Value.DataType = (int)SMItem.eDataType.DoubleLongUnsigned;
                templateAttributeLine3.Value.DataLength = (int)SMItem.eDoubleLongUnsignedLength.Four;
                templateAttributeLine3.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine3);

                // The scaler unit sits at Index 4 here, not 3, because two average values come
                // before it. Code that looks up the scaler unit by index has to use the
                // class-specific position.
                TemplateAttribute templateAttributeLine4 = new TemplateAttribute();

                templateAttributeLine4.Index = 4;
                templateAttributeLine4.Remark = "scaler unit";
                templateAttributeLine4.RegularExpression = string.Empty;
                templateAttributeLine4.AccessLn1 = "R";
                templateAttributeLine4.AccessLn2 = "R";
                templateAttributeLine4.AccessLn3 = "R";
                templateAttributeLine4.AccessLn4 = "R";

                templateAttributeLine4.Value = new TemplateValue();
                // DataLength 2 again equals the two members built below.
                templateAttributeLine4.Value.DataType = (int)SMItem.eDataType.Structure;
                templateAttributeLine4.Value.DataLength = 2;
                templateAttributeLine4.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;

                // First member: single-length Integer, built before the list is created.
                TemplateValue templateSubLine4 = new TemplateValue();
                templateSubLine4.DataType = (int)SMItem.eDataType.Integer;
                templateSubLine4.DataLength = (int)SMItem.eIntegerLength.Single;
                templateSubLine4.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;

                // The member list is created here and keeps both Adds in the same list.
                templateAttributeLine4.Value.CompositeValue = new List<TemplateValue>();
                templateAttributeLine4.Value.CompositeValue.Add(templateSubLine4);
                
                // A new instance for the Enum member, so the Integer entry already in the list is
                // not overwritten.
                templateSubLine4 = new TemplateValue();
                templateSubLine4.DataType = (int)SMItem.eDataType.Enum;
                templateSubLine4.DataLength = (int)SMItem.eEnumLength.Single;
                templateSubLine4.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;

                // The second member is added, and the finished structure is appended right after
                // it as attribute 4.
                templateAttributeLine4.Value.CompositeValue.Add(templateSubLine4);
                templateItem.AttributeList.Add(templateAttributeLine4);

                // Attribute 5, the status, with "N" in all columns.
                TemplateAttribute templateAttributeLine5 = new TemplateAttribute();

                templateAttributeLine5.Index = 5;
                templateAttributeLine5.Remark = "status";
                templateAttributeLine5.RegularExpression = string.Empty;
                templateAttributeLine5.AccessLn1 = "N";
                templateAttributeLine5.AccessLn2 = "N";
                templateAttributeLine5.AccessLn3 = "N";
                templateAttributeLine5.AccessLn4 = "N";

                templateAttributeLine5.Value = new TemplateValue();
                // The status is typed Unsigned with single length. The extended register generator
                // types its status as BitString.
                templateAttributeLine5.Value.DataType = (int)SMItem.eDataType.Unsigned;
                templateAttributeLine5.Value.DataLength = (int)SMItem.eUnsignedLength.Single;
                templateAttributeLine5.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine5);

                // Attribute 6, the capture time.
                TemplateAttribute templateAttributeLine6 = new TemplateAttribute();

                templateAttributeLine6.Index = 6;
                templateAttributeLine6.Remark = "capture time";
                templateAttributeLine6.RegularExpression = string.Empty;
                templateAttributeLine6.AccessLn1 = "N";
                templateAttributeLine6.AccessLn2 = "N";
                templateAttributeLine6.AccessLn3 = "N";
                templateAttributeLine6.AccessLn4 = "N";

                // Twelve-octet DateTime string, the same typing as the extended register's capture
                // time.
                templateAttributeLine6.Value = new TemplateValue();
                templateAttributeLine6.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine6.Value.DataLength = (int)SMItem.eOctetStringLength.Twelve;
                templateAttributeLine6.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.DateTime;
                templateItem.AttributeList.Add(templateAttributeLine6);

                // -----------------------------

                TemplateAttribute templateAttributeLine7 = new TemplateAttribute();

                // Attribute 7, "start time current", also has "N" in all columns.
                templateAttributeLine7.Index = 7;
                templateAttributeLine7.Remark = "start time current";
                templateAttributeLine7.RegularExpression = string.Empty;
                templateAttributeLine7.AccessLn1 = "N";
                templateAttributeLine7.AccessLn2 = "N";
                templateAttributeLine7.AccessLn3 = "N";
                templateAttributeLine7.AccessLn4 = "N";

                // Twelve-octet DateTime string like the capture time above it.
                templateAttributeLine7.Value = new TemplateValue();
                templateAttributeLine7.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine7.Value.DataLength = (int)SMItem.eOctetStringLength.Twelve;
                templateAttributeLine7.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.DateTime;
                templateItem.AttributeList.Add(templateAttributeLine7);

                TemplateAttribute templateAttributeLine8 = new TemplateAttribute();

                // Attribute 8, "period", is readable in all four columns.
                templateAttributeLine8.Index = 8;
                templateAttributeLine8.Remark = "period";
                templateAttributeLine8.RegularExpression = string.Empty;
                templateAttributeLine8.AccessLn1 = "R";
                templateAttributeLine8.AccessLn2 = "R";
                templateAttributeLine8.AccessLn3 = "R";
                templateAttributeLine8.AccessLn4 = "R";

                // Four-octet unsigned value. A period of 900, for example, fits easily within 0 to
                // 4294967295.
                templateAttributeLine8.Value = new TemplateValue();
                templateAttributeLine8.Value.DataType = (int)SMItem.eDataType.DoubleLongUnsigned;
                templateAttributeLine8.Value.DataLength = (int)SMItem.eDoubleLongUnsignedLength.Four;
                templateAttributeLine8.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine8);
                
                // Attribute 9, "number of periods", readable in all four columns.
                TemplateAttribute templateAttributeLine9 = new TemplateAttribute();

                templateAttributeLine9.Index = 9;
                templateAttributeLine9.Remark = "number of periods";
                templateAttributeLine9.RegularExpression = string.Empty;
                templateAttributeLine9.AccessLn1 = "R";
                templateAttributeLine9.AccessLn2 = "R";
                templateAttributeLine9.AccessLn3 = "R";
                templateAttributeLine9.AccessLn4 = "R";

                templateAttributeLine9.Value = new TemplateValue();
                // LongUnsigned with the length member named Two. A two-octet unsigned value spans
                // 0 to 65535.
                templateAttributeLine9.Value.DataType = (int)SMItem.eDataType.LongUnsigned;
                templateAttributeLine9.Value.DataLength = (int)SMItem.eLongUnsignedLength.Two;
                templateAttributeLine9.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine9);
                
                // The method list is created only after all nine attributes are in place.
                templateItem.MethodList = new List<TemplateMethod>();

                // Method 1 "reset(data)" with "N" in every column and no Value.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "reset(data)";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine1);

                // Method 2 "next period(data)", configured the same way. The two methods are added
                // in Index order.
                TemplateMethod templateMethodLine2 = new TemplateMethod();
                templateMethodLine2.Index = 2;
                templateMethodLine2.Remark = "next period(data)";
                templateMethodLine2.AccessLn1 = "N";
                templateMethodLine2.AccessLn2 = "N";
                templateMethodLine2.AccessLn3 = "N";
                templateMethodLine2.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine2);

                // --------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The wiring entries, each "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // --------------------------------

                return templateItem;
            }
            catch
            {
                // Rethrow; no item is returned on failure.
                throw;
            }
        }
        #endregion

        #region "IC7"

        /// <summary>
        /// Builds an interface class 7 item with eight attributes: a buffer, capture settings, sort
        /// settings and entry counters. It also adds two methods and the three wiring entries.
        /// </summary>
        public static TemplateItem GenerateIC7(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            // The try only exists so the catch can rethrow; no cleanup is needed because nothing
            // outside the method is touched.
            try
            {
                // InterfaceClass is fixed at 7, and the arguments are copied unchanged.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 7,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };

                // ---------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // The logical name has "N" in all four columns.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "N";
                templateAttributeLine1.AccessLn3 = "N";
                templateAttributeLine1.AccessLn4 = "N";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                // Attribute 2, "buffer", is readable in all four columns.
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "buffer";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "R";
                templateAttributeLine2.AccessLn2 = "R";
                templateAttributeLine2.AccessLn3 = "R";
                templateAttributeLine2.AccessLn4 = "R";

                templateAttributeLine2.Value = new TemplateValue();
                // Array with the Null length member, so the template fixes no element count for
                // the buffer.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine2);

                // Attribute 3, "capture objects", readable in all four columns.
                TemplateAttribute templateAttributeLine3 = new TemplateAttribute();

                templateAttributeLine3.Index = 3;
                templateAttributeLine3.Remark = "capture objects";
                templateAttributeLine3.RegularExpression = string.Empty;
                templateAttributeLine3.AccessLn1 = "R";
                templateAttributeLine3.AccessLn2 = "R";
                templateAttributeLine3.AccessLn3 = "R";
                templateAttributeLine3.AccessLn4 = "R";

                templateAttributeLine3.Value = new TemplateValue();
                // Array with Null length, like the buffer; no element list is built here.
                templateAttributeLine3.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine3.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine3.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine3);

                // Attribute 4, "capture period", readable in all four columns.
                TemplateAttribute templateAttributeLine4 = new TemplateAttribute();

                templateAttributeLine4.Index = 4;
                templateAttributeLine4.Remark = "capture period";
                templateAttributeLine4.RegularExpression = string.Empty;
                templateAttributeLine4.AccessLn1 = "R";
                templateAttributeLine4.AccessLn2 = "R";
                templateAttributeLine4.AccessLn3 = "R";
                templateAttributeLine4.AccessLn4 = "R";

                templateAttributeLine4.Value = new TemplateValue();
                // A four-octet unsigned value, 0 to 4294967295.
                templateAttributeLine4.Value.DataType = (int)SMItem.eDataType.DoubleLongUnsigned;
                templateAttributeLine4.Value.DataLength = (int)SMItem.eDoubleLongUnsignedLength.Four;
                templateAttributeLine4.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine4);
                
                // Attribute 5, "sort method", readable in all four columns.
                TemplateAttribute templateAttributeLine5 = new TemplateAttribute();

                templateAttributeLine5.Index = 5;
                templateAttributeLine5.Remark = "sort method";
                templateAttributeLine5.RegularExpression = string.Empty;
                templateAttributeLine5.AccessLn1 = "R";
                templateAttributeLine5.AccessLn2 = "R";
                templateAttributeLine5.AccessLn3 = "R";
                templateAttributeLine5.AccessLn4 = "R";

                templateAttributeLine5.Value = new TemplateValue();
                // Single-length Enum.
                templateAttributeLine5.Value.DataType = (int)SMItem.eDataType.Enum;
                templateAttributeLine5.Value.DataLength = (int)SMItem.eEnumLength.Single;
                templateAttributeLine5.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine5);
                
                // Attribute 6, "sort object", readable in all four columns.
                TemplateAttribute templateAttributeLine6 = new TemplateAttribute();

                templateAttributeLine6.Index = 6;
                templateAttributeLine6.Remark = "sort object";
                templateAttributeLine6.RegularExpression = string.Empty;
                templateAttributeLine6.AccessLn1 = "R";
                templateAttributeLine6.AccessLn2 = "R";
                templateAttributeLine6.AccessLn3 = "R";
                templateAttributeLine6.AccessLn4 = "R";

                templateAttributeLine6.Value = new TemplateValue();
                // Structure with the Null length member. Unlike the scaler unit structures
                // elsewhere, no CompositeValue list is assigned here, so the template names no
                // member types.
                templateAttributeLine6.Value.DataType = (int)SMItem.eDataType.Structure;
                templateAttributeLine6.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine6.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine6);

                // Attribute 7, "entry in use", readable in all four columns.
                TemplateAttribute templateAttributeLine7 = new TemplateAttribute();

                templateAttributeLine7.Index = 7;
                templateAttributeLine7.Remark = "entry in use";
                templateAttributeLine7.RegularExpression = string.Empty;
                templateAttributeLine7.AccessLn1 = "R";
                templateAttributeLine7.AccessLn2 = "R";
                templateAttributeLine7.AccessLn3 = "R";
                templateAttributeLine7.AccessLn4 = "R";

                templateAttributeLine7.Value = new TemplateValue();
                // Four-octet unsigned, the same typing as attribute 8 below.
                templateAttributeLine7.Value.DataType = (int)SMItem.eDataType.DoubleLongUnsigned;
                templateAttributeLine7.Value.DataLength = (int)SMItem.eDoubleLongUnsignedLength.Four;
                templateAttributeLine7.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine7);
                
                // Attribute 8, "profile entries", the last attribute.
                TemplateAttribute templateAttributeLine8 = new TemplateAttribute();

                templateAttributeLine8.Index = 8;
                templateAttributeLine8.Remark = "profile entries";
                templateAttributeLine8.RegularExpression = string.Empty;
                templateAttributeLine8.AccessLn1 = "R";
                templateAttributeLine8.AccessLn2 = "R";
                templateAttributeLine8.AccessLn3 = "R";
                templateAttributeLine8.AccessLn4 = "R";

                templateAttributeLine8.Value = new TemplateValue();
                // Four-octet unsigned, 0 to 4294967295.
                templateAttributeLine8.Value.DataType = (int)SMItem.eDataType.DoubleLongUnsigned;
                templateAttributeLine8.Value.DataLength = (int)SMItem.eDoubleLongUnsignedLength.Four;
                templateAttributeLine8.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine8);

                // -----------------------------

                templateItem.MethodList = new List<TemplateMethod>();

                // Method 1 "reset(data)", "N" in every column, no Value.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "reset(data)";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine1);

                // Method 2 "capture(data)", configured the same way and added after method 1 to
                // keep Index order.
                TemplateMethod templateMethodLine2 = new TemplateMethod();
                templateMethodLine2.Index = 2;
                templateMethodLine2.Remark = "capture(data)";
                templateMethodLine2.AccessLn1 = "N";
                templateMethodLine2.AccessLn2 = "N";
                templateMethodLine2.AccessLn3 = "N";
                templateMethodLine2.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine2);

                // --------------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The three wiring entries, each "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // --------------------------------------

                return templateItem;
            }
            catch
            {
                // The rethrow hands the exception to the caller unchanged.
                throw;
            }
        }

        #endregion

        #region "IC8"

        /// <summary>
        /// Builds an interface class 8 item with nine attributes, six methods and three wiring
        /// entries. Unlike most generators here, two of its attributes give different access
        /// strings across the four columns.
        /// </summary>
        public static TemplateItem GenerateIC8(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            try
            {
                // InterfaceClass is fixed at 8, with Number 0 and the arguments copied unchanged.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 8,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };

                // ---------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // The logical name has "N" in all four columns.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "N";
                templateAttributeLine1.AccessLn3 = "N";
                templateAttributeLine1.AccessLn4 = "N";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                // Attribute 2, "time".
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "time";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "R";
                // The first access column gets "R" and the other three get "R/W". Time and time
                // zone are the attributes in this generator whose columns differ.
                templateAttributeLine2.AccessLn2 = "R/W";
                templateAttributeLine2.AccessLn3 = "R/W";
                templateAttributeLine2.AccessLn4 = "R/W";

                templateAttributeLine2.Value = new TemplateValue();
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eOctetStringLength.Twelve;
                // Twelve-octet DateTime string, the date-time typing used throughout this class.
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.DateTime;
                templateItem.AttributeList.Add(templateAttributeLine2);
                
                // Attribute 3, "time zone", with the same "R" then "R/W" split as attribute 2.
                TemplateAttribute templateAttributeLine3 = new TemplateAttribute();

                templateAttributeLine3.Index = 3;
                templateAttributeLine3.Remark = "time zone";
                templateAttributeLine3.RegularExpression = string.Empty;
                templateAttributeLine3.AccessLn1 = "R";
                templateAttributeLine3.AccessLn2 = "R/W";
                templateAttributeLine3.AccessLn3 = "R/W";
                templateAttributeLine3.AccessLn4 = "R/W";

                templateAttributeLine3.Value = new TemplateValue();
                // LongInteger with the length member named Two. A two-octet signed value spans
                // -32768 to 32767, so an offset of -60 fits.
                templateAttributeLine3.Value.DataType = (int) SMItem.eDataType.LongInteger;
                templateAttributeLine3.Value.DataLength = (int) SMItem.eLongIntegerLength.Two;
                templateAttributeLine3.Value.OctetStringType = (int) SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine3);

                // Attribute 4, "status", with "N" in every column.
                TemplateAttribute templateAttributeLine4 = new TemplateAttribute();

                templateAttributeLine4.Index = 4;
                templateAttributeLine4.Remark = "status";
                templateAttributeLine4.RegularExpression = string.Empty;
                templateAttributeLine4.AccessLn1 = "N";
                templateAttributeLine4.AccessLn2 = "N";
                templateAttributeLine4.AccessLn3 = "N";
                templateAttributeLine4.AccessLn4 = "N";

                templateAttributeLine4.Value = new TemplateValue();
                // Unsigned with single length.
                templateAttributeLine4.Value.DataType = (int)SMItem.eDataType.Unsigned;
                templateAttributeLine4.Value.DataLength = (int)SMItem.eUnsignedLength.Single;
                templateAttributeLine4.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine4);
                
                // Attribute 5, "daylight savings begin", with "N" everywhere.
                TemplateAttribute templateAttributeLine5 = new TemplateAttribute();

                templateAttributeLine5.Index = 5;
                templateAttributeLine5.Remark = "daylight savings begin";
                templateAttributeLine5.RegularExpression = string.Empty;
                templateAttributeLine5.AccessLn1 = "N";
                templateAttributeLine5.AccessLn2 = "N";
                templateAttributeLine5.AccessLn3 = "N";
                templateAttributeLine5.AccessLn4 = "N";

                templateAttributeLine5.Value = new TemplateValue();
                // Twelve-octet DateTime string.
                templateAttributeLine5.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine5.Value.DataLength = (int)SMItem.eOctetStringLength.Twelve;
                templateAttributeLine5.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.DateTime;
                templateItem.AttributeList.Add(templateAttributeLine5);
                
                // Attribute 6, "daylight savings end", typed the same as attribute 5.
                TemplateAttribute templateAttributeLine6 = new TemplateAttribute();

                templateAttributeLine6.Index = 6;
                templateAttributeLine6.Remark = "daylight savings end";
                templateAttributeLine6.RegularExpression = string.Empty;
                templateAttributeLine6.AccessLn1 = "N";
                templateAttributeLine6.AccessLn2 = "N";
                templateAttributeLine6.AccessLn3 = "N";
                templateAttributeLine6.AccessLn4 = "N";

                templateAttributeLine6.Value = new TemplateValue();
                templateAttributeLine6.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine6.Value.DataLength = (int)SMItem.eOctetStringLength.Twelve;
                templateAttributeLine6.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.DateTime;
                templateItem.AttributeList.Add(templateAttributeLine6);
                
                // Attribute 7 is the deviation. Its Remark text is kept exactly as written here.
                TemplateAttribute templateAttributeLine7 = new TemplateAttribute();

                templateAttributeLine7.Index = 7;
                templateAttributeLine7.Remark = "daylight davings deviation";
                templateAttributeLine7.RegularExpression = string.Empty;
                templateAttributeLine7.AccessLn1 = "N";
                templateAttributeLine7.AccessLn2 = "N";
                templateAttributeLine7.AccessLn3 = "N";
                templateAttributeLine7.AccessLn4 = "N";

                templateAttributeLine7.Value = new TemplateValue();
                // A single-length Integer: one signed octet, -128 to 127. A deviation of 60 fits.
                templateAttributeLine7.Value.DataType = (int)SMItem.eDataType.Integer;
                templateAttributeLine7.Value.DataLength = (int)SMItem.eIntegerLength.Single;
                templateAttributeLine7.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine7);
                
                // Attribute 8, "daylight savings enabled".
                TemplateAttribute templateAttributeLine8 = new TemplateAttribute();

                templateAttributeLine8.Index = 8;
                templateAttributeLine8.Remark = "daylight savings enabled";
                templateAttributeLine8.RegularExpression = string.Empty;
                templateAttributeLine8.AccessLn1 = "N";
                templateAttributeLine8.AccessLn2 = "N";
                templateAttributeLine8.AccessLn3 = "N";
                templateAttributeLine8.AccessLn4 = "N";

                templateAttributeLine8.Value = new TemplateValue();
                // Boolean, with DataLength given as the literal 1 rather than an enum member.
                templateAttributeLine8.Value.DataType = (int)SMItem.eDataType.Boolean;
                templateAttributeLine8.Value.DataLength = 1;
                templateAttributeLine8.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine8);
                
                // Attribute 9, "clock base", readable in all four columns.
                TemplateAttribute templateAttributeLine9 = new TemplateAttribute();

                templateAttributeLine9.Index = 9;
                templateAttributeLine9.Remark = "clock base";
                templateAttributeLine9.RegularExpression = string.Empty;
                templateAttributeLine9.AccessLn1 = "R";
                templateAttributeLine9.AccessLn2 = "R";
                templateAttributeLine9.AccessLn3 = "R";
                templateAttributeLine9.AccessLn4 = "R";

                templateAttributeLine9.Value = new TemplateValue();
                // Single-length Enum.
                templateAttributeLine9.Value.DataType = (int)SMItem.eDataType.Enum;
                templateAttributeLine9.Value.DataLength = (int)SMItem.eEnumLength.Single;
                templateAttributeLine9.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine9);


                // -----------------------------------

                templateItem.MethodList = new List<TemplateMethod>();

                // Six methods follow, Index 1 to 6, each with "N" in every column and no Value.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "adjust to quarter(data)";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine1);

                // Method 2 "adjust to measuring period(data)".
                TemplateMethod templateMethodLine2 = new TemplateMethod();
                templateMethodLine2.Index = 2;
                templateMethodLine2.Remark = "adjust to measuring period(data)";
                templateMethodLine2.AccessLn1 = "N";
                templateMethodLine2.AccessLn2 = "N";
                templateMethodLine2.AccessLn3 = "N";
                templateMethodLine2.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine2);

                // Method 3 "adjust to minute(data)".
                TemplateMethod templateMethodLine3 = new TemplateMethod();
                templateMethodLine3.Index = 3;
                templateMethodLine3.Remark = "adjust to minute(data)";
                templateMethodLine3.AccessLn1 = "N";
                templateMethodLine3.AccessLn2 = "N";
                templateMethodLine3.AccessLn3 = "N";
                templateMethodLine3.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine3);

                // Method 4 "adjust to present time(data)".
                TemplateMethod templateMethodLine4 = new TemplateMethod();
                templateMethodLine4.Index = 4;
                templateMethodLine4.Remark = "adjust to present time(data)";
                templateMethodLine4.AccessLn1 = "N";
                templateMethodLine4.AccessLn2 = "N";
                templateMethodLine4.AccessLn3 = "N";
                templateMethodLine4.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine4);

                // Method 5 "present adjusting time(data)".
                TemplateMethod templateMethodLine5 = new TemplateMethod();
                templateMethodLine5.Index = 5;
                templateMethodLine5.Remark = "present adjusting time(data)";
                templateMethodLine5.AccessLn1 = "N";
                templateMethodLine5.AccessLn2 = "N";
                templateMethodLine5.AccessLn3 = "N";
                templateMethodLine5.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine5);

                // Method 6 "shift time(data)", the last entry, so the method list ends at Index 6.
                TemplateMethod templateMethodLine6 = new TemplateMethod();
                templateMethodLine6.Index = 6;
                templateMethodLine6.Remark = "shift time(data)";
                templateMethodLine6.AccessLn1 = "N";
                templateMethodLine6.AccessLn2 = "N";
                templateMethodLine6.AccessLn3 = "N";
                templateMethodLine6.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine6);

                // --------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The three wiring entries, each "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // --------------------------------

                return templateItem;
            }
            catch
            {
                // Rethrow; no partial item is returned.
                throw;
            }
        }
        #endregion

        #region "IC9"

        /// <summary>
        /// Builds an interface class 9 item with a logical name, a "scripts" array and one method.
        /// </summary>
        public static TemplateItem GenerateIC9(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            try
            {
                // InterfaceClass is fixed at 9, and the arguments are copied unchanged.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 9,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };
                // ---------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // The logical name has "N" in all columns.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "N";
                templateAttributeLine1.AccessLn3 = "N";
                templateAttributeLine1.AccessLn4 = "N";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                // Attribute 2, "scripts", also has "N" in all four columns.
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "scripts";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "N";
                templateAttributeLine2.AccessLn2 = "N";
                templateAttributeLine2.AccessLn3 = "N";
                templateAttributeLine2.AccessLn4 = "N";

                templateAttributeLine2.Value = new TemplateValue();
                // Array with Null length; the template builds no script entries.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine2);

                // The method list is created only after both attributes.
                templateItem.MethodList = new List<TemplateMethod>();

                // Method 1 "execute(data)", "N" everywhere, no Value.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "execute(data)";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine1);

                // -----------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The three wiring entries, each "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // --------------------------------


                return templateItem;
            }
            catch
            {
                // Rethrows to the caller.
                throw;
            }
        }
        #endregion

        #region "IC11"

        /// <summary>
        /// Builds an interface class 11 item with a logical name, an "entries" array and two
        /// methods.
        /// </summary>
        public static TemplateItem GenerateIC11(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            try
            {
                // InterfaceClass is fixed at 11.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 11,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };
                // ---------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // The logical name has "N" in every column and six-octet ObisCode typing.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "N";
                templateAttributeLine1.AccessLn3 = "N";
                templateAttributeLine1.AccessLn4 = "N";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                // Attribute 2, "entries", has "N" in all columns.
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "entries";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "N";
                templateAttributeLine2.AccessLn2 = "N";
                templateAttributeLine2.AccessLn3 = "N";
                templateAttributeLine2.AccessLn4 = "N";

                templateAttributeLine2.Value = new TemplateValue();
                // Array with Null length, so no entry count is fixed.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine2);

                templateItem.MethodList = new List<TemplateMethod>();

                // Method 1 "insert(data)", "N" everywhere, no Value.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "insert(data)";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine1);

                // Method 2 "delete(data)", added second to keep Index order.
                TemplateMethod templateMethodLine2 = new TemplateMethod();
                templateMethodLine2.Index = 2;
                templateMethodLine2.Remark = "delete(data)";
                templateMethodLine2.AccessLn1 = "N";
                templateMethodLine2.AccessLn2 = "N";
                templateMethodLine2.AccessLn3 = "N";
                templateMethodLine2.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine2);
                
                // ------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The three wiring entries, each "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // ------------------------------

                return templateItem;
            }
            catch
            {
                // Rethrow to the caller.
                throw;
            }
        }

        #endregion

        #region "IC15"

        /// <summary>
        /// Builds an interface class 15 item with eleven attributes, the longest list in this
        /// class. It also adds two methods that, unlike most here, carry a Value.
        /// </summary>
        public static TemplateItem GenerateIC15(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            try
            {
                // InterfaceClass is fixed at 15.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 15,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };
                // ---------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // As in the first generator, the logical name is readable ("R") in all four
                // columns.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "R";
                templateAttributeLine1.AccessLn2 = "R";
                templateAttributeLine1.AccessLn3 = "R";
                templateAttributeLine1.AccessLn4 = "R";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                // Attribute 2, "object list", readable in all columns.
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "object list";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "R";
                templateAttributeLine2.AccessLn2 = "R";
                templateAttributeLine2.AccessLn3 = "R";
                templateAttributeLine2.AccessLn4 = "R";

                templateAttributeLine2.Value = new TemplateValue();
                // Array with Null length.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine2);

                // Attribute 3, "associated partners id".
                TemplateAttribute templateAttributeLine3 = new TemplateAttribute();

                templateAttributeLine3.Index = 3;
                templateAttributeLine3.Remark = "associated partners id";
                templateAttributeLine3.RegularExpression = string.Empty;
                templateAttributeLine3.AccessLn1 = "R";
                templateAttributeLine3.AccessLn2 = "R";
                templateAttributeLine3.AccessLn3 = "R";
                templateAttributeLine3.AccessLn4 = "R";

                templateAttributeLine3.Value = new TemplateValue();
                // Structure with Null length. No CompositeValue members are assigned.
                templateAttributeLine3.Value.DataType = (int)SMItem.eDataType.Structure;
                templateAttributeLine3.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine3.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine3);
                
                // Attribute 4, "application context name".
                TemplateAttribute templateAttributeLine4 = new TemplateAttribute();

                templateAttributeLine4.Index = 4;
                templateAttributeLine4.Remark = "application context name";
                templateAttributeLine4.RegularExpression = string.Empty;
                templateAttributeLine4.AccessLn1 = "R";
                templateAttributeLine4.AccessLn2 = "R";
                templateAttributeLine4.AccessLn3 = "R";
                templateAttributeLine4.AccessLn4 = "R";

                templateAttributeLine4.Value = new TemplateValue();
                // An octet string whose length is the Null member rather than a fixed size, yet it
                // carries the ObisCode constraint used for logical names.
                templateAttributeLine4.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine4.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine4.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine4);
                
                // Attribute 5, "xDLMS context info".
                TemplateAttribute templateAttributeLine5 = new TemplateAttribute();

                templateAttributeLine5.Index = 5;
                templateAttributeLine5.Remark = "xDLMS context info";
                templateAttributeLine5.RegularExpression = string.Empty;
                templateAttributeLine5.AccessLn1 = "R";
                templateAttributeLine5.AccessLn2 = "R";
                templateAttributeLine5.AccessLn3 = "R";
                templateAttributeLine5.AccessLn4 = "R";

                templateAttributeLine5.Value = new TemplateValue();
                // Structure with Null length and no members listed.
                templateAttributeLine5.Value.DataType = (int)SMItem.eDataType.Structure;
                templateAttributeLine5.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine5.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine5);
                
                // Attribute 6, "authentication mechanism name".
                TemplateAttribute templateAttributeLine6 = new TemplateAttribute();

                templateAttributeLine6.Index = 6;
                templateAttributeLine6.Remark = "authentication mechanism name";
                templateAttributeLine6.RegularExpression = string.Empty;
                templateAttributeLine6.AccessLn1 = "R";
                templateAttributeLine6.AccessLn2 = "R";
                templateAttributeLine6.AccessLn3 = "R";
                templateAttributeLine6.AccessLn4 = "R";

                templateAttributeLine6.Value = new TemplateValue();
                // Typed like attribute 4: an octet string of Null length with the ObisCode
                // constraint.
                templateAttributeLine6.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine6.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine6.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine6);
                
                // Attribute 7, "LLC secret", readable in all four columns.
                TemplateAttribute templateAttributeLine7 = new TemplateAttribute();

                templateAttributeLine7.Index = 7;
                templateAttributeLine7.Remark = "LLC secret";
                templateAttributeLine7.RegularExpression = string.Empty;
                templateAttributeLine7.AccessLn1 = "R";
                templateAttributeLine7.AccessLn2 = "R";
                templateAttributeLine7.AccessLn3 = "R";
                templateAttributeLine7.AccessLn4 = "R";

                templateAttributeLine7.Value = new TemplateValue();
                templateAttributeLine7.Value.DataType = (int)SMItem.eDataType.OctetString;
                // An octet string with the length member named Twenty, the only use of that member
                // in this class.
                templateAttributeLine7.Value.DataLength = (int)SMItem.eOctetStringLength.Twenty;
                templateAttributeLine7.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine7);
                
                // Attribute 8, "association status".
                TemplateAttribute templateAttributeLine8 = new TemplateAttribute();

                templateAttributeLine8.Index = 8;
                templateAttributeLine8.Remark = "association status";
                templateAttributeLine8.RegularExpression = string.Empty;
                templateAttributeLine8.AccessLn1 = "R";
                templateAttributeLine8.AccessLn2 = "R";
                templateAttributeLine8.AccessLn3 = "R";
                templateAttributeLine8.AccessLn4 = "R";

                templateAttributeLine8.Value = new TemplateValue();
                // Single-length Enum.
                templateAttributeLine8.Value.DataType = (int)SMItem.eDataType.Enum;
                templateAttributeLine8.Value.DataLength = (int)SMItem.eEnumLength.Single;
                templateAttributeLine8.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine8);
                
                // Attribute 9, "security setup reference".
                TemplateAttribute templateAttributeLine9 = new TemplateAttribute();

                templateAttributeLine9.Index = 9;
                templateAttributeLine9.Remark = "security setup reference";
                templateAttributeLine9.RegularExpression = string.Empty;
                templateAttributeLine9.AccessLn1 = "R";
                templateAttributeLine9.AccessLn2 = "R";
                templateAttributeLine9.AccessLn3 = "R";
                templateAttributeLine9.AccessLn4 = "R";

                templateAttributeLine9.Value = new TemplateValue();
                templateAttributeLine9.Value.DataType = (int)SMItem.eDataType.OctetString;
                // Six octets with the ObisCode constraint, the same typing as a logical name, so
                // it can hold another object's logical name.
                templateAttributeLine9.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine9.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine9);
                
                // Attribute 10 has "N" in all columns.
                TemplateAttribute templateAttributeLine10 = new TemplateAttribute();

                templateAttributeLine10.Index = 10;
                // The Remark is an empty literal here. Attribute 11 and both methods below also
                // have empty remarks, so these entries carry no label text.
                templateAttributeLine10.Remark = "";
                templateAttributeLine10.RegularExpression = string.Empty;
                templateAttributeLine10.AccessLn1 = "N";
                templateAttributeLine10.AccessLn2 = "N";
                templateAttributeLine10.AccessLn3 = "N";
                templateAttributeLine10.AccessLn4 = "N";

                templateAttributeLine10.Value = new TemplateValue();
                // Array with Null length.
                templateAttributeLine10.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine10.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine10.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine10);
                
                // Attribute 11, the last one, with "N" in all columns.
                TemplateAttribute templateAttributeLine11 = new TemplateAttribute();

                templateAttributeLine11.Index = 11;
                templateAttributeLine11.Remark = "";
                templateAttributeLine11.RegularExpression = string.Empty;
                templateAttributeLine11.AccessLn1 = "N";
                templateAttributeLine11.AccessLn2 = "N";
                templateAttributeLine11.AccessLn3 = "N";
                templateAttributeLine11.AccessLn4 = "N";

                templateAttributeLine11.Value = new TemplateValue();
                // Structure with Null length and no members.
                templateAttributeLine11.Value.DataType = (int)SMItem.eDataType.Structure;
                templateAttributeLine11.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine11.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine11);
                

                // The method list is created after all eleven attributes.
                templateItem.MethodList = new List<TemplateMethod>();

                // Method 1 has an empty remark and "N" in every column.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                // This method gets a Value, unlike most methods in the class: an octet string of
                // Null length with the NullType constraint. Code reading method Value has to allow
                // for methods both with and without one.
                templateMethodLine1.Value = new TemplateValue();
                templateMethodLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateMethodLine1.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateMethodLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.MethodList.Add(templateMethodLine1);

                // Method 2 is built exactly like method 1, with its own TemplateValue so the two
                // do not share an object.
                TemplateMethod templateMethodLine2 = new TemplateMethod();
                templateMethodLine2.Index = 2;
                templateMethodLine2.Remark = "";
                templateMethodLine2.AccessLn1 = "N";
                templateMethodLine2.AccessLn2 = "N";
                templateMethodLine2.AccessLn3 = "N";
                templateMethodLine2.AccessLn4 = "N";
                templateMethodLine2.Value = new TemplateValue();
                templateMethodLine2.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateMethodLine2.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateMethodLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.MethodList.Add(templateMethodLine2);
                
                // ------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The three wiring entries, each "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // ------------------------------

                return templateItem;
            }
            catch
            {
                // Rethrow to the caller.
                throw;
            }
        }

        #endregion

        #region "IC17"

        /// <summary>
        /// Builds an interface class 17 item with a logical name, a "SAP assignment" array and no
        /// methods.
        /// </summary>
        public static TemplateItem GenerateIC17(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            try
            {
                // InterfaceClass is fixed at 17.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 17,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };
                // ---------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // The logical name has "N" in every column.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "N";
                templateAttributeLine1.AccessLn3 = "N";
                templateAttributeLine1.AccessLn4 = "N";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                // Attribute 2, "SAP assignment", has "N" everywhere.
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "SAP assignment";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "N";
                templateAttributeLine2.AccessLn2 = "N";
                templateAttributeLine2.AccessLn3 = "N";
                templateAttributeLine2.AccessLn4 = "N";

                templateAttributeLine2.Value = new TemplateValue();
                // Array with Null length.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine2);

                // The method list is set to an empty list rather than left unassigned. As in the
                // first generator, a caller looping over it sees zero entries.
                templateItem.MethodList = new List<TemplateMethod>();
                
                // ------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The three wiring entries, each "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // ------------------------------

                return templateItem;
            }
            catch
            {
                // Rethrow to the caller.
                throw;
            }
        }

        #endregion

        #region "IC18"

        /// <summary>
        /// Builds an interface class 18 item with three attributes (logical name, value, scaler
        /// unit), one method and three wiring entries.
        /// </summary>
        public static TemplateItem GenerateIC18(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            try
            {
                // InterfaceClass is fixed at 18.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 18,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };

                // -------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // The logical name has "N" in all columns.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "N";
                templateAttributeLine1.AccessLn3 = "N";
                templateAttributeLine1.AccessLn4 = "N";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                // Attribute 2, "value", has "N" in all four columns, unlike the readable value in
                // the register generator.
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "value";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "N";
                templateAttributeLine2.AccessLn2 = "N";
                templateAttributeLine2.AccessLn3 = "N";
                templateAttributeLine2.AccessLn4 = "N";

                templateAttributeLine2.Value = new TemplateValue();
                // NULL data type with Null length, as in the register generators.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.NULL;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine2);
                
                // Attribute 3, "scaler unit", with "N" in every column.
                TemplateAttribute templateAttributeLine3 = new TemplateAttribute();

                templateAttributeLine3.Index = 3;
                templateAttributeLine3.Remark = "scaler unit";
                templateAttributeLine3.RegularExpression = string.Empty;
                templateAttributeLine3.AccessLn1 = "N";
                templateAttributeLine3.AccessLn2 = "N";
                templateAttributeLine3.AccessLn3 = "N";
                templateAttributeLine3.AccessLn4 = "N";

                templateAttributeLine3.Value = new TemplateValue();
                // Structure with the literal length 2, the same header values as the scaler unit
                // in the register generators.
                templateAttributeLine3.Value.DataType = (int)SMItem.eDataType.Structure;
                templateAttributeLine3.Value.DataLength = 2;
                templateAttributeLine3.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine3);


                // The method list is created after the three attributes.
                templateItem.MethodList = new List<TemplateMethod>();
                
                // Method 1 "reset(data)", "N" everywhere, no Value.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "reset(data)";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine1);


                // -------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The three wiring entries, each "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // -------------------------

                return templateItem;
            }
            catch
            {
                // Rethrow to the caller.
                throw;
            }
        }
        #endregion

        #region IC64

        /// <summary>
        /// Builds an interface class 64 item with six attributes and eight methods. Access is
        /// mostly "N", with "R" in the fourth column of the first five attributes and "A" for one
        /// method.
        /// </summary>
        public static TemplateItem GenerateIC64(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            try
            {
                // InterfaceClass is fixed at 64.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 64,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };

                // ---------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // The logical name has "N" in the first three columns and "R" only in the fourth.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "N";
                templateAttributeLine1.AccessLn3 = "N";
                // The fourth column differs from the other three. Attributes 2 to 5 repeat this
                // split, and attribute 6 does not.
                templateAttributeLine1.AccessLn4 = "R";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);

                // Attribute 2, "security_policy".
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "security_policy";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "N";
                templateAttributeLine2.AccessLn2 = "N";
                templateAttributeLine2.AccessLn3 = "N";
                templateAttributeLine2.AccessLn4 = "R";

                templateAttributeLine2.Value = new TemplateValue();
                // Single-length Enum.
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.Enum;
                templateAttributeLine2.Value.DataLength = (int)SMItem.eEnumLength.Single;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine2);

                // Attribute 3, "security_suite", typed the same as attribute 2.
                TemplateAttribute templateAttributeLine3 = new TemplateAttribute();

                templateAttributeLine3.Index = 3;
                templateAttributeLine3.Remark = "security_suite";
                templateAttributeLine3.RegularExpression = string.Empty;
                templateAttributeLine3.AccessLn1 = "N";
                templateAttributeLine3.AccessLn2 = "N";
                templateAttributeLine3.AccessLn3 = "N";
                templateAttributeLine3.AccessLn4 = "R";

                templateAttributeLine3.Value = new TemplateValue();
                templateAttributeLine3.Value.DataType = (int)SMItem.eDataType.Enum;
                templateAttributeLine3.Value.DataLength = (int)SMItem.eEnumLength.Single;
                templateAttributeLine3.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine3);
                
                // Attribute 4, "client_system_title".
                TemplateAttribute templateAttributeLine4 = new TemplateAttribute();

                templateAttributeLine4.Index = 4;
                templateAttributeLine4.Remark = "client_system_title";
                // Its RegularExpression is "no regex" instead of string.Empty. From here to the
                // last attribute, this generator keeps that text.
                templateAttributeLine4.RegularExpression = "no regex";
                templateAttributeLine4.AccessLn1 = "N";
                templateAttributeLine4.AccessLn2 = "N";
                templateAttributeLine4.AccessLn3 = "N";
                templateAttributeLine4.AccessLn4 = "R";

                templateAttributeLine4.Value = new TemplateValue();
                templateAttributeLine4.Value.DataType = (int)SMItem.eDataType.OctetString;
                // An octet string with the length member named Eight, under the ObisCode
                // constraint.
                templateAttributeLine4.Value.DataLength = (int)SMItem.eOctetStringLength.Eight;
                templateAttributeLine4.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine4);
                
                // Attribute 5, "server_system_title", built the same way as attribute 4.
                TemplateAttribute templateAttributeLine5 = new TemplateAttribute();

                templateAttributeLine5.Index = 5;
                templateAttributeLine5.Remark = "server_system_title";
                templateAttributeLine5.RegularExpression = "no regex";
                templateAttributeLine5.AccessLn1 = "N";
                templateAttributeLine5.AccessLn2 = "N";
                templateAttributeLine5.AccessLn3 = "N";
                templateAttributeLine5.AccessLn4 = "R";

                templateAttributeLine5.Value = new TemplateValue();
                templateAttributeLine5.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine5.Value.DataLength = (int)SMItem.eOctetStringLength.Eight;
                templateAttributeLine5.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine5);
                
                // Attribute 6, "certificates", has "N" in all four columns.
                TemplateAttribute templateAttributeLine6 = new TemplateAttribute();

                templateAttributeLine6.Index = 6;
                templateAttributeLine6.Remark = "certificates";
                templateAttributeLine6.RegularExpression = "no regex";
                templateAttributeLine6.AccessLn1 = "N";
                templateAttributeLine6.AccessLn2 = "N";
                templateAttributeLine6.AccessLn3 = "N";
                templateAttributeLine6.AccessLn4 = "N";



                templateAttributeLine6.Value = new TemplateValue();
                // Array with Null length.
                templateAttributeLine6.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine6.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine6.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine6);

                
                
                // The method list is created after the six attributes.
                templateItem.MethodList = new List<TemplateMethod>();

                // Method 1 "security_activate (data)", "N" everywhere, no Value.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "security_activate (data)";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine1);

                // Method 2 "key_transfer (data)".
                TemplateMethod templateMethodLine2 = new TemplateMethod();
                templateMethodLine2.Index = 2;
                templateMethodLine2.Remark = "key_transfer (data)";
                templateMethodLine2.AccessLn1 = "N";
                templateMethodLine2.AccessLn2 = "N";
                templateMethodLine2.AccessLn3 = "N";
                // The fourth column is "A", the only place in this class that access string
                // appears.
                templateMethodLine2.AccessLn4 = "A";                
                // This method also carries a Value: an Array of Null length. Its other methods
                // carry none.
                templateMethodLine2.Value = new TemplateValue();
                templateMethodLine2.Value.DataType = (int)SMItem.eDataType.Array;
                templateMethodLine2.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateMethodLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.MethodList.Add(templateMethodLine2);
                

                // Method 3 "key_agreement (data)", "N" in every column, no Value.
                TemplateMethod templateMethodLine3 = new TemplateMethod();
                templateMethodLine3.Index = 3;
                templateMethodLine3.Remark = "key_agreement (data)";
                templateMethodLine3.AccessLn1 = "N";
                templateMethodLine3.AccessLn2 = "N";
                templateMethodLine3.AccessLn3 = "N";
                templateMethodLine3.AccessLn4 = "N";                
                templateItem.MethodList.Add(templateMethodLine3);
                
                // Method 4 "generate_key_pair (data)", configured the same way.
                TemplateMethod templateMethodLine4 = new TemplateMethod();
                templateMethodLine4.Index = 4;
                templateMethodLine4.Remark = "generate_key_pair (data)";
                templateMethodLine4.AccessLn1 = "N";
                templateMethodLine4.AccessLn2 = "N";
                templateMethodLine4.AccessLn3 = "N";
                templateMethodLine4.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine4);
                
                // Method 5 "generate_certificate_request (data)".
                TemplateMethod templateMethodLine5 = new TemplateMethod();
                templateMethodLine5.Index = 5;
                templateMethodLine5.Remark = "generate_certificate_request (data)";
                templateMethodLine5.AccessLn1 = "N";
                templateMethodLine5.AccessLn2 = "N";
                templateMethodLine5.AccessLn3 = "N";
                templateMethodLine5.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine5);
                
                // Method 6 "import_certificate (data)".
                TemplateMethod templateMethodLine6 = new TemplateMethod();
                templateMethodLine6.Index = 6;
                templateMethodLine6.Remark = "import_certificate (data)";
                templateMethodLine6.AccessLn1 = "N";
                templateMethodLine6.AccessLn2 = "N";
                templateMethodLine6.AccessLn3 = "N";
                templateMethodLine6.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine6);
                
                // Method 7 "export_certificate (data)".
                TemplateMethod templateMethodLine7 = new TemplateMethod();
                templateMethodLine7.Index = 7;
                templateMethodLine7.Remark = "export_certificate (data)";
                templateMethodLine7.AccessLn1 = "N";
                templateMethodLine7.AccessLn2 = "N";
                templateMethodLine7.AccessLn3 = "N";
                templateMethodLine7.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine7);
                
                // Method 8, the last; its Remark has no "(data)" suffix, unlike the seven before
                // it.
                TemplateMethod templateMethodLine8 = new TemplateMethod();
                templateMethodLine8.Index = 8;
                templateMethodLine8.Remark = "remove_certificate";
                templateMethodLine8.AccessLn1 = "N";
                templateMethodLine8.AccessLn2 = "N";
                templateMethodLine8.AccessLn3 = "N";
                templateMethodLine8.AccessLn4 = "N";
                templateItem.MethodList.Add(templateMethodLine8);
                

                // ---------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The three wiring entries, each "N".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                supportMeter1P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "N";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // ----------------------

                return templateItem;
            }
            catch
            {
                // Rethrow to the caller.
                throw;
            }
        }

        #endregion

        #region "IC20"

        /// <summary>
        /// Builds an interface class 20 item with active and passive calendar attributes, one
        /// method and three wiring entries. It is the only generator here that marks the wirings
        /// "Y".
        /// </summary>
        public static TemplateItem GenerateIC20(string itmName, string itmObis, byte ic_version, string screen, string group)
        {
            try
            {
                // InterfaceClass is fixed at 20.
                TemplateItem templateItem = new TemplateItem
                {
                    Number = 0,
                    Name = itmName,
                    Screen = screen,
                    Group = group,
                    InterfaceClass = 20,
                    IcVersion = ic_version,
                    Obis = itmObis,
                    AttributeList = new List<TemplateAttribute>()                    
                };
                // ---------------------------------

                TemplateAttribute templateAttributeLine1 = new TemplateAttribute();

                // The logical name is readable in columns 2 to 4.
                templateAttributeLine1.Index = 1;
                templateAttributeLine1.Remark = "logical name";
                templateAttributeLine1.RegularExpression = "no regex";
                // The first column is "N" for every attribute of this generator, and the other
                // columns vary per attribute.
                templateAttributeLine1.AccessLn1 = "N";
                templateAttributeLine1.AccessLn2 = "R";
                templateAttributeLine1.AccessLn3 = "R";
                templateAttributeLine1.AccessLn4 = "R";

                templateAttributeLine1.Value = new TemplateValue();
                templateAttributeLine1.Value.DataType = (int)SMItem.eDataType.OctetString;
                templateAttributeLine1.Value.DataLength = (int)SMItem.eOctetStringLength.Six;
                templateAttributeLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine1);
                
                // Attribute 2, "calendar_name_active".
                TemplateAttribute templateAttributeLine2 = new TemplateAttribute();

                templateAttributeLine2.Index = 2;
                templateAttributeLine2.Remark = "calendar_name_active";
                templateAttributeLine2.RegularExpression = string.Empty;
                templateAttributeLine2.AccessLn1 = "N";
                templateAttributeLine2.AccessLn2 = "R";
                templateAttributeLine2.AccessLn3 = "R";
                templateAttributeLine2.AccessLn4 = "R";

                templateAttributeLine2.Value = new TemplateValue();
                templateAttributeLine2.Value.DataType = (int)SMItem.eDataType.OctetString;
                // An octet string with the length member named Two, under the ObisCode constraint.
                templateAttributeLine2.Value.DataLength = (int)SMItem.eOctetStringLength.Two;
                templateAttributeLine2.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine2);
                
                // Attribute 3, "season_profile_active", readable in columns 2 to 4.
                TemplateAttribute templateAttributeLine3 = new TemplateAttribute();

                templateAttributeLine3.Index = 3;
                templateAttributeLine3.Remark = "season_profile_active";
                templateAttributeLine3.RegularExpression = string.Empty;
                templateAttributeLine3.AccessLn1 = "N";
                templateAttributeLine3.AccessLn2 = "R";
                templateAttributeLine3.AccessLn3 = "R";
                templateAttributeLine3.AccessLn4 = "R";

                templateAttributeLine3.Value = new TemplateValue();
                // Array with Null length.
                templateAttributeLine3.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine3.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine3.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine3);
                
                // Attribute 4, "week_profile_table_active".
                TemplateAttribute templateAttributeLine4 = new TemplateAttribute();

                templateAttributeLine4.Index = 4;
                templateAttributeLine4.Remark = "week_profile_table_active";
                // From this attribute on, RegularExpression holds "no regex" instead of
                // string.Empty.
                templateAttributeLine4.RegularExpression = "no regex";
                templateAttributeLine4.AccessLn1 = "N";
                templateAttributeLine4.AccessLn2 = "R";
                templateAttributeLine4.AccessLn3 = "R";
                templateAttributeLine4.AccessLn4 = "R";

                templateAttributeLine4.Value = new TemplateValue();
                templateAttributeLine4.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine4.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine4.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine4);

                // Attribute 5, "day_profile_table_active", an Array of Null length like attributes
                // 3 and 4.
                TemplateAttribute templateAttributeLine5 = new TemplateAttribute();

                templateAttributeLine5.Index = 5;
                templateAttributeLine5.Remark = "day_profile_table_active";
                templateAttributeLine5.RegularExpression = "no regex";
                templateAttributeLine5.AccessLn1 = "N";
                templateAttributeLine5.AccessLn2 = "R";
                templateAttributeLine5.AccessLn3 = "R";
                templateAttributeLine5.AccessLn4 = "R";

                templateAttributeLine5.Value = new TemplateValue();
                templateAttributeLine5.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine5.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine5.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine5);
                
                // Attribute 6, "calendar_name_passive".
                TemplateAttribute templateAttributeLine6 = new TemplateAttribute();

                templateAttributeLine6.Index = 6;
                templateAttributeLine6.Remark = "calendar_name_passive";
                templateAttributeLine6.RegularExpression = "no regex";
                templateAttributeLine6.AccessLn1 = "N";
                // Columns 2 to 4 get "R/W". The same applies to the passive week and day tables
                // and the activation time.
                templateAttributeLine6.AccessLn2 = "R/W";
                templateAttributeLine6.AccessLn3 = "R/W";
                templateAttributeLine6.AccessLn4 = "R/W";

                templateAttributeLine6.Value = new TemplateValue();
                templateAttributeLine6.Value.DataType = (int)SMItem.eDataType.OctetString;
                // Two-octet ObisCode string, typed like the active calendar name.
                templateAttributeLine6.Value.DataLength = (int)SMItem.eOctetStringLength.Two;
                templateAttributeLine6.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.ObisCode;
                templateItem.AttributeList.Add(templateAttributeLine6);

                // Attribute 7, "season_profile_passive". Unlike the other passive attributes, its
                // columns 2 to 4 get "R", not "R/W".
                TemplateAttribute templateAttributeLine7 = new TemplateAttribute();

                templateAttributeLine7.Index = 7;
                templateAttributeLine7.Remark = "season_profile_passive";
                templateAttributeLine7.RegularExpression = "no regex";
                templateAttributeLine7.AccessLn1 = "N";
                templateAttributeLine7.AccessLn2 = "R";
                templateAttributeLine7.AccessLn3 = "R";
                templateAttributeLine7.AccessLn4 = "R";

                templateAttributeLine7.Value = new TemplateValue();
                // Array with Null length.
                templateAttributeLine7.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine7.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine7.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine7);

                // Attribute 8, "week_profile_table_passive", with "R/W" in columns 2 to 4.
                TemplateAttribute templateAttributeLine8 = new TemplateAttribute();

                templateAttributeLine8.Index = 8;
                templateAttributeLine8.Remark = "week_profile_table_passive";
                templateAttributeLine8.RegularExpression = "no regex";
                templateAttributeLine8.AccessLn1 = "N";
                templateAttributeLine8.AccessLn2 = "R/W";
                templateAttributeLine8.AccessLn3 = "R/W";
                templateAttributeLine8.AccessLn4 = "R/W";

                templateAttributeLine8.Value = new TemplateValue();
                templateAttributeLine8.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine8.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine8.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine8);
                
                // Attribute 9, "day_profile_table_passive", with the same access and typing as
                // attribute 8.
                TemplateAttribute templateAttributeLine9 = new TemplateAttribute();

                templateAttributeLine9.Index = 9;
                templateAttributeLine9.Remark = "day_profile_table_passive";
                templateAttributeLine9.RegularExpression = "no regex";
                templateAttributeLine9.AccessLn1 = "N";
                templateAttributeLine9.AccessLn2 = "R/W";
                templateAttributeLine9.AccessLn3 = "R/W";
                templateAttributeLine9.AccessLn4 = "R/W";

                templateAttributeLine9.Value = new TemplateValue();
                templateAttributeLine9.Value.DataType = (int)SMItem.eDataType.Array;
                templateAttributeLine9.Value.DataLength = (int)SMItem.eDataLength.Null;
                templateAttributeLine9.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.AttributeList.Add(templateAttributeLine9);

                // Attribute 10, "activate_passive_calendar_time", the last attribute.
                TemplateAttribute templateAttributeLine10 = new TemplateAttribute();

                templateAttributeLine10.Index = 10;
                templateAttributeLine10.Remark = "activate_passive_calendar_time";
                templateAttributeLine10.RegularExpression = "no regex";
                templateAttributeLine10.AccessLn1 = "N";
                templateAttributeLine10.AccessLn2 = "R/W";
                templateAttributeLine10.AccessLn3 = "R/W";
                templateAttributeLine10.AccessLn4 = "R/W";

                templateAttributeLine10.Value = new TemplateValue();
                templateAttributeLine10.Value.DataType = (int)SMItem.eDataType.OctetString;
                // An octet string with the length member named Five. It is the only five-octet
                // string in the class.
                templateAttributeLine10.Value.DataLength = (int)SMItem.eOctetStringLength.Five;
                // The UTCTime constraint is used only here, not the DateTime constraint of the
                // other time attributes.
                templateAttributeLine10.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.UTCTime;
                templateItem.AttributeList.Add(templateAttributeLine10);

                // The method list is created after all ten attributes.
                templateItem.MethodList = new List<TemplateMethod>();

                // Method 1 "activate_passive_calendar (data)", "N" in every column.
                TemplateMethod templateMethodLine1 = new TemplateMethod();
                templateMethodLine1.Index = 1;
                templateMethodLine1.Remark = "activate_passive_calendar (data)";
                templateMethodLine1.AccessLn1 = "N";
                templateMethodLine1.AccessLn2 = "N";
                templateMethodLine1.AccessLn3 = "N";
                templateMethodLine1.AccessLn4 = "N";
                
                // The method carries a Value: a single-length Integer, one signed octet from -128
                // to 127.
                templateMethodLine1.Value = new TemplateValue();
                templateMethodLine1.Value.DataType = (int)SMItem.eDataType.Integer;
                templateMethodLine1.Value.DataLength = (int)SMItem.eIntegerLength.Single;
                templateMethodLine1.Value.OctetStringType = (int)SMItem.eOctetStringConstraint.NullType;
                templateItem.MethodList.Add(templateMethodLine1);
                
                // -------------------------------

                templateItem.SupportMeterList = new List<SupportMeter>();

                // The same three wirings as every other generator, but marked "Y".
                SupportMeter supportMeter1P = new SupportMeter();
                supportMeter1P.MeterPhaseWire = "1P2W";
                // "Y" is set on all three entries, so this item lists support for 1P2W, 3P3W and
                // 3P4W alike.
                supportMeter1P.SupportStatus = "Y";
                templateItem.SupportMeterList.Add(supportMeter1P);

                SupportMeter supportMeter3P = new SupportMeter();
                supportMeter3P.MeterPhaseWire = "3P3W";
                supportMeter3P.SupportStatus = "Y";
                templateItem.SupportMeterList.Add(supportMeter3P);

                SupportMeter supportMeter4P = new SupportMeter();
                supportMeter4P.MeterPhaseWire = "3P4W";
                supportMeter4P.SupportStatus = "Y";
                templateItem.SupportMeterList.Add(supportMeter4P);

                // --------------------------------

                return templateItem;
            }
            catch
            {
                // Rethrow; the caller gets the original exception and no item.
                throw;
            }
        }
        #endregion
    }
}
