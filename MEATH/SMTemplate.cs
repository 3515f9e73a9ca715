/*
 * Data model of a meter template that XmlSerializer reads and writes as XML: header text fields, a
 * list of COSEM items each with its attributes and methods, and the option flags of the
 * multi-process and meter-reading screens. Each attribute or method carries a TemplateValue whose
 * raw bytes are decoded on demand through AnyValue, and whose CompositeValue holds child values.
 * The static classes after the model only hold integer codes for DataType, DataLength,
 * OctetStringType and interface classes, several under more than one name, so the int fields can
 * be compared against named values.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MEATH
{
    /// <summary>
    /// A meter template (.prg): the COSEM items to read, set or execute, saved with XmlSerializer
    /// (DLMSMeter.DLMSUtil). Values keep the DLMS tag in DataType; numbers sit little-endian in
    /// ByteValue, octet strings in wire order.
    /// </summary>
    public class SMTemplate
    {
        public string TemplateType { get; set; }
        public string MeterType { get; set; }
        public string MeterPhaseWire { get; set; }
        public string TemplateForSMVersion { get; set; }
        public string ProgramId { get; set; }
        public string Manufacturer { get; set; }
        public string Note { get; set; }
        public string TemplateCreated { get; set; }
        public string MeterDateTime { get; set; }
        public string PCDateTime { get; set; }
        /// <summary>
        /// These lists have no initializer, so an SMTemplate built with new has null here until a
        /// list is assigned.
        /// </summary>
        public List<TemplateItem> ItemList { get; set; }
        public List<MultiProcessItems> MultiProcessItemList { get; set; }
        public MeterReadingTab MeterReadingTabItems { get; set; }

        #region Template model

        public class TemplateItem
        {
            public int Number { get; set; }
            public string Name { get; set; }
            public string Screen { get; set; }
            public string Group { get; set; }
            public int InterfaceClass { get; set; }
            public byte IcVersion { get; set; }
            public string Obis { get; set; }
            public bool Active { get; set; }
            public bool Enabled { get; set; }
            // Indexed by attribute number - 1: [0] is the logical name, [1] the value.
            public List<TemplateAttribute> AttributeList { get; set; }
            /// <summary>
            /// MethodList holds the COSEM methods the item can execute, each with its own access
            /// rights and argument value.
            /// </summary>
            public List<TemplateMethod> MethodList { get; set; }
            public List<SupportMeter> SupportMeterList { get; set; }
        }

        // Access rights hold one string per level: "N", "R", "W", "R/W" or "A".
        public class TemplateAttribute
        {
            /// <summary>
            /// Index is the COSEM attribute number, so it is one more than the item's position in
            /// AttributeList; the example program sets 1 for the logical name and 2 for the value.
            /// </summary>
            public byte Index { get; set; }
            public string Remark { get; set; }
            public string RegularExpression { get; set; }
            public string AccessLn1 { get; set; }
            public string AccessLn2 { get; set; }
            public string AccessLn3 { get; set; }
            public string AccessLn4 { get; set; }
            public TemplateValue Value { get; set; }
        }

        public class TemplateMethod
        {
            public byte Index { get; set; }
            public string Remark { get; set; }
            public string AccessLn1 { get; set; }
            public string AccessLn2 { get; set; }
            public string AccessLn3 { get; set; }
            public string AccessLn4 { get; set; }
            public TemplateValue Value { get; set; }
        }

        public class TemplateValue
        {
            public int DataType { get; set; }
            public int DataLength { get; set; }
            public int OctetStringType { get; set; }
            /// <summary>
            /// XmlSerializer writes a byte array as base64 text, so ByteValue appears as one base64
            /// string in the saved XML; a long-unsigned 300 (0x012C) is held little-endian as 2C
            /// 01.
            /// </summary>
            public byte[] ByteValue { get; set; }
            public string DisplayValue { get; set; }
            public string MinValue { get; set; }
            public string MaxValue { get; set; }
            /// <summary>
            /// Holds the child values of an array or structure; XmlSerializer writes them as nested
            /// TemplateValue elements, so values can nest to any depth.
            /// </summary>
            public List<TemplateValue> CompositeValue { get; set; }

            /// <summary>
            /// The value decoded from ByteValue: a number for numeric types, text otherwise, null
            /// while nothing has been read.
            /// </summary>
            [XmlIgnore]
            public object AnyValue
            {
                // Decoded anew on every read from the current ByteValue, DataType, DataLength and
                // OctetStringType, so it follows any change to those fields; XmlIgnore keeps it
                // out of the XML, which holds only the raw bytes.
                get { return DLMSMeter.DLMSConvert.ToAnyValue(ByteValue, DataType, DataLength, OctetStringType); }
            }
        }

        public class SupportMeter
        {
            public string MeterPhaseWire { get; set; }
            public string SupportStatus { get; set; }
        }

        public class MultiProcessItems
        {
            /// <summary>
            /// One flag per meter-setting group, saved with the template so the same selection
            /// comes back when the template is loaded.
            /// </summary>
            public bool MeterSettingGeneral { get; set; }
            public bool MeterSettingCalendar { get; set; }
            public bool MeterSettingSelfReading { get; set; }
            public bool MeterSettingDisplaySetting { get; set; }
            public bool MeterSettingEvent { get; set; }
            public bool MeterSettingPrepayment { get; set; }
            public bool MeterSettingSecurity { get; set; }
            public bool MeterSettingLoadProfile { get; set; }
            public bool MeterSettingRelayControl { get; set; }
            public bool MeterSettingOther { get; set; }
            public bool MeterSettingBillingProfile { get; set; }
        }

        public class MeterReadingTab
        {
            /// <summary>
            /// One flag per reading group, saved with the template like the setting flags above.
            /// </summary>
            public bool MeterDataIsChecked { get; set; }
            public bool LoadProfileDataIsChecked { get; set; }
            public bool PQMDataIsChecked { get; set; }
            public bool InstantaneousIsChecked { get; set; }
            public bool EventDataIsChecked { get; set; }
            public bool PreviosDataIsChecked { get; set; }
            public bool ProgramInfoIsChecked { get; set; }
        }

        #endregion

        #region Codes for DataType, DataLength, OctetStringType and InterfaceClass

        // DataType is the DLMS tag; OctetStringType 0 is plain (hex), 9 an OBIS code, 25/26/27
        // a date-time, date or time, 16 a signed number held big-endian.
        public static class SMItem
        {
            /// <summary>
            /// Values are the DLMS data tags, e.g. 6 double-long-unsigned, 9 octet-string, 18
            /// long-unsigned, 22 enum; a tag with no member here, such as 10, has no name in this
            /// enum, though DLMSDataType below names 10.
            /// </summary>
            public enum eDataType { NULL = 0, Array = 1, Structure = 2, Boolean = 3, BitString = 4, DoubleLongUnsigned = 6, OctetString = 9, Integer = 15, LongInteger = 16, Unsigned = 17, LongUnsigned = 18, Enum = 22 }
            public enum eDataLength { Null = 0 }
            public enum eOctetStringConstraint { NullType = 0, ObisCode = 9, DateTime = 25, UTCTime = 26 }
            /// <summary>
            /// Byte lengths for octet strings: 6 is the length of an OBIS code and 12 that of a
            /// DLMS date-time.
            /// </summary>
            public enum eOctetStringLength { Two = 2, Five = 5, Six = 6, Eight = 8, Twelve = 12, Twenty = 20 }
            public enum eIntegerLength { Single = 1 }
            public enum eUnsignedLength { Single = 1 }
            public enum eEnumLength { Single = 1 }
            public enum eLongIntegerLength { Two = 2 }
            public enum eLongUnsignedLength { Two = 2 }
            /// <summary>
            /// Lengths of fixed-size numbers follow their DLMS sizes: 1 byte for integer, unsigned
            /// and enum, 2 for long and long-unsigned, 4 for double-long-unsigned.
            /// </summary>
            public enum eDoubleLongUnsignedLength { Four = 4 }
        }

        // The callers use these both with and without an (int) cast, so they are constants.
        public static class DataType
        {
            /// <summary>
            /// Several names share one value (OctetString and _octet_string are both 9);
            /// CompositeArray is 2, the DLMS structure tag, not the array tag 1.
            /// </summary>
            public const int Array = 1, CompositeArray = 2, OctetString = 9, _octet_string = 9, Integer = 15, _long = 16, LongUnsigned = 18;
        }

        public static class DataLength
        {
            /// <summary>
            /// These are byte lengths, not tags: Integer 1 and LongUnsigned 2 match the sizes
            /// above, and OctetString 6 is the length of an OBIS code.
            /// </summary>
            public const int Integer = 1, LongUnsigned = 2, CompositeArray = 4, OctetString = 6;
        }

        public static class OctetStringType
        {
            /// <summary>
            /// DateTime and Datetime are the same code, 25, the value
            /// eOctetStringConstraint.DateTime has.
            /// </summary>
            public const int Unknown = 0, DateTime = 25, Datetime = 25;
        }

        public static class OctetStringTypeCode
        {
            public const int NotDetermined = 0, OBIS = 9;
        }

        public static class InterfaceClass
        {
            /// <summary>
            /// Data, DATA and GetData are all class id 1; 3 is the class the example program gives
            /// its register item.
            /// </summary>
            public const int Data = 1, DATA = 1, GetData = 1, UnitRegister = 3, ActionRegister = 4;
        }

        public static class DLMSInterfaceClasses
        {
            public const int DATA = 1, REGISTER = 3;
        }

        public static class DLMSDataType
        {
            public const int ARRAY = 1, VISIBLE_STRING = 10;
        }

        public static class DLMSValueDataType
        {
            public const int OCTET_STRING = 9;
        }

        public static class DLMSValueDataLength
        {
            public const int _02 = 2;
        }

        public static class DLMSValueOctetStringType
        {
            // The octet string holds a signed number (the SMW110 energy compensation).
            public const int Normal = 16;
        }

        /// <summary>
        /// The nested classes reuse the names DataType, InterfaceClass and OctetStringType;
        /// Enumerator keeps them apart from SMTemplate's classes of the same names, and the values
        /// agree with those (Data 1, Register 3, plain octet string 0).
        /// </summary>
        public static class Enumerator
        {
            public static class DataType
            {
                public const int Structure = 2, DoubleLongUnsigned = 6;
            }

            public static class InterfaceClass
            {
                public const int Data = 1, Register = 3;
            }

            public static class OctetStringType
            {
                public const int OctetString = 0;
            }
        }

        public static class CommonTask
        {
            public static class InterfaceClass
            {
                /// <summary>
                /// COSEM class ids: 1 data, 3 register, 4 extended register, 5 demand register, 8
                /// clock.
                /// </summary>
                public const int InterfaceClass_1 = 1, InterfaceClass_3 = 3, InterfaceClass_4 = 4, InterfaceClass_5 = 5, InterfaceClass_8 = 8;
            }
        }

        #endregion
    }
}

namespace MEATH.SMDLMS
{
    public static class DLMSInterfaceClass
    {
        /// <summary>
        /// COSEM class ids 11, the special days table, and 20, the activity calendar, kept in a
        /// namespace of their own outside SMTemplate.
        /// </summary>
        public const int SPECIAL_DAYS_TABLE = 11, ACTIVITY_CALENDAR = 20;
    }
}
