// Gurux DLMS stand-in: the enums the callers use. Numbers are those of the DLMS/COSEM standard
// (interface class ids, A-XDR type tags, Data-Access-Result codes, conformance block bits).
using System;

namespace Gurux.DLMS.Enums
{
    public enum ObjectType
    {
        None = 0, Data = 1, Register = 3, ExtendedRegister = 4, DemandRegister = 5, ProfileGeneric = 7, Clock = 8,
        ScriptTable = 9, SpecialDaysTable = 11, AssociationLogicalName = 15, SapAssignment = 17, ImageTransfer = 18,
        ActivityCalendar = 20, ActionSchedule = 22, IecHdlcSetup = 23, SecuritySetup = 64, DisconnectControl = 70
    }

    public enum DataType
    {
        None = 0, Array = 1, Structure = 2, Boolean = 3, BitString = 4, Int32 = 5, UInt32 = 6, OctetString = 9, String = 10,
        StringUTF8 = 12, Int8 = 15, Int16 = 16, UInt8 = 17, UInt16 = 18, Int64 = 20, UInt64 = 21, Enum = 22,
        Float32 = 23, Float64 = 24, DateTime = 25, Date = 26, Time = 27
    }

    /// <summary>Data-Access-Result (GET/SET) and Action-Result codes.</summary>
    public enum ErrorCode
    {
        Ok = 0, HardwareFault = 1, TemporaryFailure = 2, ReadWriteDenied = 3, UndefinedObject = 4,
        InconsistentClass = 9, UnavailableObject = 11, UnmatchedType = 12, AccessViolated = 13,
        DataBlockUnavailable = 14, NoLongGetOrReadInProgress = 16, DataBlockNumberInvalid = 19, OtherReason = 250
    }

    /// <summary>Selective access selector of a profile buffer: 1 range descriptor, 2 entry descriptor.</summary>
    public enum AccessRange { Range = 1, Entry = 2 }

    /// <summary>Conformance block bits as the 24-bit value sent in the initiate request.</summary>
    [Flags]
    public enum Conformance
    {
        None = 0,
        BlockTransferWithGetOrRead = 0x1000, BlockTransferWithSetOrWrite = 0x800, BlockTransferWithAction = 0x400,
        Get = 0x10, Set = 0x8, SelectiveAccess = 0x4, Action = 0x1
    }

    public enum InterfaceType { HDLC, HdlcWithModeE }

    public enum Authentication { None, Low }

    public enum Standard { DLMS }

    public enum ServiceClass { UnConfirmed, Confirmed }

    public enum Priority { Normal, High }

    /// <summary>What a reply still waits for: the next HDLC segment (Frame) or the next GET data block.</summary>
    [Flags]
    public enum RequestTypes { None = 0, DataBlock = 1, Frame = 2 }
}
