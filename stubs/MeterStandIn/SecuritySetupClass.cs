// Meter stand-in: security setup (class 64). Method 2 key_transfer takes [ {e key id, os wrapped key} ], unwraps each
// key with the master key (AES key wrap, RFC 3394) and keeps it. The meter's keys are its own store: the data file
// gives them as attributes 128 + key id (0 encryption, 2 authentication, 3 master).
using System;
using System.Linq;
using System.Security.Cryptography;
using Gurux.Common;
using Gurux.DLMS;
using Gurux.DLMS.Enums;

namespace MeterStandIn
{
    class SecuritySetupClass : CosemClass
    {
        public override int ClassId => 64;

        public override ErrorCode Action(Session session, CosemObject o, int method, object parameters, out byte[] result)
        {
            if (method != 2)
            {
                return base.Action(session, o, method, parameters, out result);
            }
            result = null;
            foreach (GXStructure key in (GXArray)parameters)
            {
                byte id = key[0] is GXEnum e ? e.Value : Convert.ToByte(key[0]);
                byte[] plain = o.Value(128 + 3) is byte[] master ? Unwrap(master, (byte[])key[1]) : null;
                if (plain == null)
                {
                    return ErrorCode.OtherReason;
                }
                o.Attributes[128 + id] = GXCommon.Encode(plain, DataType.OctetString);
            }
            return ErrorCode.Ok;
        }

        static byte[] Unwrap(byte[] kek, byte[] wrapped)
        {
            int n = wrapped.Length / 8 - 1;
            byte[] a = wrapped.Take(8).ToArray(), r = wrapped.Skip(8).ToArray(), block = new byte[16];
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                aes.Key = kek;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    for (int j = 5; j >= 0; j--)
                    {
                        for (int i = n - 1; i >= 0; i--)
                        {
                            Array.Copy(a, block, 8);
                            block[7] ^= (byte)(n * j + i + 1);
                            Array.Copy(r, i * 8, block, 8, 8);
                            byte[] b = decryptor.TransformFinalBlock(block, 0, 16);
                            Array.Copy(b, a, 8);
                            Array.Copy(b, 8, r, i * 8, 8);
                        }
                    }
                }
            }
            return a.All(x => x == 0xA6) ? r : null;
        }
    }
}
