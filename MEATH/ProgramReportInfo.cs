/*
 * Data carriers for a meter's program report and for key transfer, plus the RFC 3394 AES key wrap.
 * ProgramReportInfo holds the report's text fields, and Clear resets them between reports.
 * MultipleKeyTranfer pairs a KeyTranferID with a new key and the master key meant to wrap it.
 * AesKeyWrap.Wrap takes such a pair of byte arrays and returns the wrapped key, 8 bytes longer
 * than the plain one.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace MEATH
{
    /// <summary>What the program report of a meter setting prints; DLMSService.GetProgramReportInfo fills the meter's part.</summary>
    public class ProgramReportInfo
    {
        public string Manufacturer { get; set; }
        public string ProgramId { get; set; }
        public string MeterModel { get; set; }
        public string ProgrammerId { get; set; }
        public string Rating { get; set; }
        public string ProgramChangeDate { get; set; }
        public string SerialNo { get; set; }
        public string FirmwareVersion { get; set; }
        public string CustomerLongCharacterCode { get; set; }
        public string LoadProfileChannel { get; set; }
        public string PcDateTime { get; set; }
        public string MeterDateTime { get; set; }
        public string CTratio { get; set; }
        public string VTratio { get; set; }
        public string PortSpeed { get; set; }
        public string DisplayRegisterMultiplier { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add capture objects without a null check; Clear
        /// assigns a fresh list rather than emptying this one, so a list handed out earlier keeps
        /// its items.
        /// </summary>
        public List<string> LoadProfileCaptureObjectList { get; set; } = new List<string>();

        public void Clear()
        {
            Manufacturer = ProgramId = MeterModel = ProgrammerId = Rating = ProgramChangeDate = SerialNo = FirmwareVersion = CustomerLongCharacterCode = null;
            LoadProfileChannel = PcDateTime = MeterDateTime = CTratio = VTratio = PortSpeed = DisplayRegisterMultiplier = Note = null;
            LoadProfileCaptureObjectList = new List<string>();
        }
    }

    /// <summary>The security setup's key ids (DLMS key_transfer): 0 global unicast encryption, 2 authentication, 3 master (KEK).</summary>
    public enum KeyTranferID
    {
        /// <summary>
        /// Each value carries two names, so ToString of 0, 2 or 3 may give either alias, and a
        /// switch cannot have case labels for both names of one value.
        /// </summary>
        Global_UnicastKey = 0, KEYTRANSFER_GLOBAL_KEY_ENC = 0, AuthenticationKey = 2, KEYTRANSFER_GLOBAL_KEY_AUT = 2, MasterKey = 3, KEYTRANSFER_GLOBAL_KEY_KEK = 3
    }

    /// <summary>One key for DLMSService.ExecuteActionIC64MultipleKey: the new key and the master key that wraps it.</summary>
    public class MultipleKeyTranfer
    {
        public KeyTranferID KeyTranferID { get; set; }
        public byte[] MasterKeyValue { get; set; }
        public byte[] NewKeyValue { get; set; }
    }

    /// <summary>AES key wrap (RFC 3394), as DLMS key_transfer carries keys.</summary>
    internal static class AesKeyWrap
    {
        public static byte[] Wrap(byte[] kek, byte[] key)
        {
            // n counts the 8-byte blocks of the key: a 16-byte key gives n = 2.
            int n = key.Length / 8;
            // a starts as the RFC 3394 default initial value of eight 0xA6 bytes; r is a copy, so
            // the caller's key array is not overwritten; block holds A followed by one R[i] for
            // each AES step.
            byte[] a = { 0xA6, 0xA6, 0xA6, 0xA6, 0xA6, 0xA6, 0xA6, 0xA6 }, r = (byte[])key.Clone(), block = new byte[16];
            using (Aes aes = Aes.Create())
            {
                // ECB with no padding makes each TransformFinalBlock call one raw AES encryption
                // of a single 16-byte block, which is the step the wrap needs; kek must be 16, 24
                // or 32 bytes or setting Key throws.
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                aes.Key = kek;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    // Six passes over all n blocks, 6n AES steps in all: 12 steps for a 16-byte
                    // key.
                    for (int j = 0; j < 6; j++)
                    {
                        for (int i = 0; i < n; i++)
                        {
                            Array.Copy(a, block, 8);
                            Array.Copy(r, i * 8, block, 8, 8);
                            byte[] b = encryptor.TransformFinalBlock(block, 0, 16);
                            Array.Copy(b, a, 8);
                            // t = n*j + i + 1 counts the steps from 1 and is XORed into the last
                            // byte of A; for a 16-byte key t runs from 1 to 12.
                            a[7] ^= (byte)(n * j + i + 1);
                            Array.Copy(b, 8, r, i * 8, 8);
                        }
                    }
                }
            }
            // The result is A followed by the n wrapped blocks, so a 16-byte key gives 24 bytes.
            byte[] wrapped = new byte[r.Length + 8];
            Array.Copy(a, wrapped, 8);
            Array.Copy(r, 0, wrapped, 8, r.Length);
            return wrapped;
        }
    }
}
