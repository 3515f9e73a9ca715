using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace MEATH
{
    public partial class DLMSMeter
    {
        public static class DLMSUtil
        {
            private static readonly Encoding Utf8 = new UTF8Encoding(false);

            #region Template files

            /// <summary>
            /// Returns the template as XML text (the callers compress it with CompressTemplate).
            /// </summary>
            public static string SerializeObjectToFile(SMTemplate template)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = Utf8, Indent = true }))
                    {
                        new XmlSerializer(typeof(SMTemplate)).Serialize(writer, template);
                    }
                    return Utf8.GetString(ms.ToArray());
                }
            }

            /// <summary>
            /// Reads a template from XML text; null when the text is missing or not a template.
            /// </summary>
            public static SMTemplate DeserializeObjectFromFile(string xml)
            {
                if (string.IsNullOrEmpty(xml))
                {
                    return null;
                }
                try
                {
                    using (StringReader reader = new StringReader(xml))
                    {
                        return (SMTemplate)new XmlSerializer(typeof(SMTemplate)).Deserialize(reader);
                    }
                }
                catch (InvalidOperationException)
                {
                    return null;
                }
            }

            /// <summary>
            /// Writes the XML text to a .prg file, GZip-compressed.
            /// </summary>
            public static void CompressTemplate(string prgPath, string xml)
            {
                using (FileStream fs = File.Create(prgPath))
                using (GZipStream gz = new GZipStream(fs, CompressionMode.Compress))
                {
                    byte[] data = Utf8.GetBytes(xml);
                    gz.Write(data, 0, data.Length);
                }
            }

            /// <summary>
            /// Returns the XML text of a .prg file; null when it can't be read as one.
            /// </summary>
            public static string ExtractTemplate(string prgPath)
            {
                try
                {
                    using (FileStream fs = File.OpenRead(prgPath))
                    using (GZipStream gz = new GZipStream(fs, CompressionMode.Decompress))
                    using (StreamReader reader = new StreamReader(gz, Utf8))
                    {
                        return reader.ReadToEnd();
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
                {
                    return null;
                }
            }

            /// <summary>
            /// True when the template names one of the supported versions (from app settings).
            /// </summary>
            public static bool CheckSupportTemplateVersions(SMTemplate template, string[] supportVersions)
            {
                if (template == null || string.IsNullOrWhiteSpace(template.TemplateForSMVersion) || supportVersions == null)
                {
                    return false;
                }
                return supportVersions.Any(v => v != null && v.Trim() == template.TemplateForSMVersion.Trim());
            }

            #endregion

            #region Maker's cipher and licence

            // The maker's cipher for hidden resources and the licence file is not part of this
            // library: nothing is encoded or decoded (null), so the licence can't be read and stays
            // closed, and encrypted settings read as unset.
            public static string EncryptingTemplate(string text)
            {
                return null;
            }

            public static string DecryptingTemplate(string text)
            {
                return null;
            }

            public static bool CheckActivation(string registerCode, string hardwareId, string expiredDate, string key)
            {
                return false;
            }

            /// <summary>
            /// An id of this machine: a hash of its name, processor count and network addresses.
            /// </summary>
            public static string GetHardwareId()
            {
                string macs = string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .Where(m => m.Length > 0)
                    .OrderBy(m => m));
                string hash = Sha256Hex(Environment.MachineName + "|" + Environment.ProcessorCount + "|" + macs);
                return string.Join("-", Enumerable.Range(0, 4).Select(i => hash.Substring(i * 4, 4)));
            }

            public static string GenerateHash(string hardwareId, string expiredDate, string key)
            {
                return Sha256Hex(hardwareId + "|" + expiredDate + "|" + key);
            }

            private static string Sha256Hex(string text)
            {
                using (SHA256 sha = SHA256.Create())
                {
                    return string.Concat(sha.ComputeHash(Utf8.GetBytes(text)).Select(b => b.ToString("X2")));
                }
            }

            #endregion

            #region Values

            /// <summary>
            /// An empty pattern accepts any text, any other must match the whole value.
            /// </summary>
            public static bool ValidateValue(string value, string regex)
            {
                return value != null && (string.IsNullOrEmpty(regex) || Regex.IsMatch(value, "^(?:" + regex + ")$"));
            }

            /// <summary>
            /// The pattern, then min and max as numbers when they are given.
            /// </summary>
            public static bool ValidateValue(string value, string regex, string min, string max)
            {
                if (!ValidateValue(value, regex))
                {
                    return false;
                }
                bool hasMin = !string.IsNullOrWhiteSpace(min), hasMax = !string.IsNullOrWhiteSpace(max);
                if (!hasMin && !hasMax)
                {
                    return true;
                }
                decimal number;
                if (!decimal.TryParse(value, out number))
                {
                    return false;
                }
                return (!hasMin || number >= decimal.Parse(min)) && (!hasMax || number <= decimal.Parse(max));
            }

            /// <summary>
            /// Cuts (not rounds) to precision decimals, keeps the last integerDigits integer digits
            /// (0 keeps all), uses separator for the point and pads left to totalWidth with padChar.
            /// </summary>
            public static string TruncateDecimal(decimal value, int precision, int totalWidth, string padChar, int integerDigits, string separator)
            {
                decimal step = (decimal)Math.Pow(10, precision);
                decimal cut = Math.Truncate(value * step) / step;
                if (integerDigits > 0)
                {
                    cut %= (decimal)Math.Pow(10, integerDigits);
                }
                string text = cut.ToString(precision > 0 ? "0." + new string('0', precision) : "0", CultureInfo.InvariantCulture);
                if (!string.IsNullOrEmpty(separator))
                {
                    text = text.Replace(".", separator);
                }
                return text.PadLeft(totalWidth, string.IsNullOrEmpty(padChar) ? ' ' : padChar[0]);
            }

            #endregion
        }
    }
}
