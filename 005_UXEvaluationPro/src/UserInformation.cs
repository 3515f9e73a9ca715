/*
 * Loads an encrypted XML license file from the application base directory and keeps what it holds
 * in static state shared across the process: user lists for the SX4 and SMW110 meter models, the
 * client ID for each access level, project name lists and license control flags. ReadLicenseFile
 * must run before login, because ValidateUserPassword searches the lists it fills and, on a match,
 * records the logged-in user's name, password, client ID, meter password and access level.
 * WriteNewPassword uses that recorded login to rewrite the user's entry on disk, re-encrypts the
 * file, then calls ReadLicenseFile again so the in-memory lists match the saved file.
 * ValidActiveCodeFile compares a hash built from the hardware ID and/or the expiry date with the
 * activation code file, choosing the inputs from the flags the license loaded.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using static MEATH.DLMSMeter;
using System;
using System.Globalization;

namespace UX_EvaluationPro
{
    public static class UserInformation
    {
        /// <summary>
        /// Public, mutable list that ReadLicenseFile clears and refills from every SX4
        /// UserListLevel_1 to UserListLevel_4 section, and that ValidateUserPassword searches when
        /// the model is "SX4".
        /// </summary>
        public static List<User> UsersListSX4 = new List<User>();

        /// <summary>
        /// Set only by a successful ValidateUserPassword and null before that; WriteNewPassword
        /// finds the entry to rewrite by matching this value against the first comma field of each
        /// entry.
        /// </summary>
        private static string _UserNameLogin;
        public static string UserNameLogin
        {
            get { return _UserNameLogin; }
        }

        private static string _PasswordLogin;
        public static string PasswordLogin
        {
            get { return _PasswordLogin; }
        }

        /// <summary>
        /// Byte taken from the third comma field of the matched user entry; WriteNewPassword writes
        /// it back as decimal text.
        /// </summary>
        private static byte _ClientId;
        public static byte ClientId
        {
            get { return _ClientId; }
        }

        /// <summary>
        /// Fourth comma field of the matched user entry; WriteNewPassword copies it back into the
        /// rewritten entry unchanged.
        /// </summary>
        private static string _MeterPassword;
        public static string MeterPassword
        {
            get { return _MeterPassword; }
        }

        /// <summary>
        /// Fifth comma field of the matched user entry, taken from the entry text itself rather
        /// than from the UserListLevel section the entry was listed under; AuthorizeLevel turns it
        /// into a number.
        /// </summary>
        private static string _AccessLevel;
        public static string AccessLevel
        {
            get { return _AccessLevel; }
        }

        /// <summary>
        /// These level getters return the defaults declared below until ReadLicenseFile overwrites
        /// the backing fields from the license's ClientID nodes.
        /// </summary>
        public static byte SMW110_ClientID_Level1
        {
            get { return _SMW110_ClientID_Level1; }
        }

        public static byte SMW110_ClientID_Level2
        {
            get { return _SMW110_ClientID_Level2; }
        }

        public static byte SMW110_ClientID_Level3
        {
            get { return _SMW110_ClientID_Level3; }
        }

        public static byte SMW110_ClientID_Level4
        {
            get { return _SMW110_ClientID_Level4; }
        }

        public static byte SX4_ClientID_Level1
        {
            get { return _SX4_ClientID_Level1; }
        }

        public static byte SX4_ClientID_Level2
        {
            get { return _SX4_ClientID_Level2; }
        }

        public static byte SX4_ClientID_Level3
        {
            get { return _SX4_ClientID_Level3; }
        }

        public static byte SX4_ClientID_Level4
        {
            get { return _SX4_ClientID_Level4; }
        }

        /// <summary>
        /// Defaults of 3 to 6 apply until a license has been loaded; ReadLicenseFile replaces them
        /// from ClientID/Level1 to Level4, SX4 first and then SMW110, so a failure partway through
        /// can leave SX4 values replaced and SMW110 values still at their defaults.
        /// </summary>
        private static byte _SMW110_ClientID_Level1 = 3;
        private static byte _SMW110_ClientID_Level2 = 4;
        private static byte _SMW110_ClientID_Level3 = 5;
        private static byte _SMW110_ClientID_Level4 = 6;

        private static byte _SX4_ClientID_Level1 = 3;
        private static byte _SX4_ClientID_Level2 = 4;
        private static byte _SX4_ClientID_Level3 = 5;
        private static byte _SX4_ClientID_Level4 = 6;

        /// <summary>
        /// Maps the exact, case-sensitive strings "Level_1" to "Level_4" to 1 to 4; any other text,
        /// or null before a login, returns 0, and WriteNewPassword then changes no entry.
        /// </summary>
        public static byte AuthorizeLevel()
        {
            switch (_AccessLevel)
            {
                case "Level_1":
                    return 1;
                case "Level_2":
                    return 2;
                case "Level_3":
                    return 3;
                case "Level_4":
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Null until ReadLicenseFile reaches the project name section; each load assigns a new
        /// list, so a reference a caller kept earlier still holds the old names.
        /// </summary>
        private static List<string> _ProjectNameListSX4;
        public static List<string> ProjectNameListSX4
        {
            get { return _ProjectNameListSX4; }
        }

        private static List<string> _ProjectNameListSMW110;
        public static List<string> ProjectNameListSMW110
        {
            get { return _ProjectNameListSMW110; }
        }

        /// <summary>
        /// SMW110 counterpart of UsersListSX4, cleared and refilled from the SMW110 sections and
        /// searched when the model is "SMW110".
        /// </summary>
        public static List<User> UsersListSMW110 = new List<User>();

        /// <summary>
        /// False when the license text is not a boolean that bool.TryParse accepts, because a
        /// failed parse yields false.
        /// </summary>
        private static bool _CheckHardwareId;
        public static bool CheckHardwareId
        {
            get { return _CheckHardwareId; }
        }

        /// <summary>
        /// Stored trimmed of surrounding whitespace, unlike the boolean and date values read next
        /// to it.
        /// </summary>
        private static string _HardwareId;
        public static string HardwareId
        {
            get { return _HardwareId; }
        }

        private static bool _CheckExpiredDate;
        public static bool CheckExpiredDate
        {
            get { return _CheckExpiredDate; }
        }

        /// <summary>
        /// Parsed from dd/MM/yyyy text, for example "25/12/2030" becomes 25 December 2030 at
        /// midnight; text in another layout such as "2030-12-25" fails to parse and leaves
        /// DateTime.MinValue.
        /// </summary>
        private static DateTime _ExpiredDate;
        public static DateTime ExpiredDate
        {
            get { return _ExpiredDate; }
        }

        /// <summary>
        /// ReadLicenseFile parses ActivateStatus straight into this field, so text that does not
        /// parse as a boolean sets it to false.
        /// </summary>
        private static bool _isLicenseActivated;
        public static bool isLicenseActivated
        {
            get { return _isLicenseActivated; }
        }

        /// <summary>
        /// Read License.lic file to load user data into the collection
        /// </summary>
        /// <returns>boolean</returns>
        public static bool ReadLicenseFile()
        {
            // License.lic is looked up under the application base directory, not the working
            // directory.
            string _licenseFile = AppDomain.CurrentDomain.BaseDirectory + @"\License.lic";

            // A missing file reports message "2008" and returns false before any static state
            // changes; every failure in this method reports that same message code.
            if (!File.Exists(_licenseFile))
            {
                SMEvaProMessageBox.ShowMessage("2008");
                return false;
            }

            try
            {
                // The file holds encrypted text, so it must pass through
                // DLMSUtil.DecryptingTemplate before it can be parsed; a decryption or XML parse
                // exception ends up in the catch below.
                string _content = File.ReadAllText(_licenseFile);
                _content = DLMSUtil.DecryptingTemplate(_content);

                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, the parser does not fetch external DTDs or entities referenced
                // by the license content.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(_content);

                //Check License file model valid or not ? 
                if (xmlDoc.SelectNodes("LicenseFile/LicenseInformation").Count == 0)
                {
                    SMEvaProMessageBox.ShowMessage("2008");
                    return false;
                }

                // The For node must exist and its text must be exactly "PC", compared
                // case-sensitively and without trimming.
                XmlNode _for = xmlDoc.SelectSingleNode("LicenseFile/For");
                if (_for == null)
                {
                    SMEvaProMessageBox.ShowMessage("2008");
                    return false;
                }

                if (_for.InnerText != "PC")
                {
                    SMEvaProMessageBox.ShowMessage("2008");
                    return false;
                }

                // Both model sections must exist; all of these structural checks run before any
                // static field is written, so a file rejected here leaves the previously loaded
                // values in place.
                if (xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SX4").Count == 0)
                {
                    SMEvaProMessageBox.ShowMessage("2008");
                    return false;
                }

                if (xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SMW110").Count == 0)
                {
                    SMEvaProMessageBox.ShowMessage("2008");
                    return false;
                }

                // SelectSingleNode returns null for a missing node, so a missing CheckHardwareId
                // or any later control node throws, is caught and returns false; fields assigned
                // before that point keep their new values.
                bool _checkHardwareId = false;
                bool.TryParse(xmlDoc.SelectSingleNode("LicenseFile/LicenseControl/CheckHardwareId").InnerText, out _checkHardwareId);
                _CheckHardwareId = _checkHardwareId;

                _HardwareId = xmlDoc.SelectSingleNode("LicenseFile/LicenseControl/HardwareId").InnerText.Trim();

                bool _checkExpiredDate = false;
                bool.TryParse(xmlDoc.SelectSingleNode("LicenseFile/LicenseControl/CheckExpiredDate").InnerText, out _checkExpiredDate);
                _CheckExpiredDate = _checkExpiredDate;

                // The DateTime.Now start value does not survive: TryParseExact always assigns its
                // out value, and a failed parse sets it to DateTime.MinValue.
                DateTime _expiredDate = DateTime.Now;
                DateTime.TryParseExact(xmlDoc.SelectSingleNode("LicenseFile/LicenseControl/ExpiredDate").InnerText,
                    "dd'/'MM'/'yyyy", new CultureInfo("en-US"), DateTimeStyles.None, out _expiredDate);

                _ExpiredDate = _expiredDate;

                // ActivateStatus is read but not required by the other checks in this method.
                bool.TryParse(xmlDoc.SelectSingleNode("LicenseFile/LicenseControl/ActivateStatus").InnerText, out _isLicenseActivated);


                //**start SX4 license here
                _SX4_ClientID_Level1 = Convert.ToByte(xmlDoc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/ClientID/Level1").InnerText);
                // Convert.ToByte accepts decimal text from 0 to 255; "256" throws an overflow
                // exception and non-numeric text a format exception, and both land in the catch,
                // which returns false.
                _SX4_ClientID_Level2 = Convert.ToByte(xmlDoc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/ClientID/Level2").InnerText);
                _SX4_ClientID_Level3 = Convert.ToByte(xmlDoc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/ClientID/Level3").InnerText);
                _SX4_ClientID_Level4 = Convert.ToByte(xmlDoc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/ClientID/Level4").InnerText);

                // Clearing before refilling keeps a reload, such as the one at the end of
                // WriteNewPassword, from duplicating users; if a later entry throws, the list is
                // left partly filled.
                UsersListSX4.Clear();

                // Levels are read from 1 to 4, so level 1 users come first in the list; Find in
                // ValidateUserPassword returns the first match, so a name and password pair
                // repeated across levels resolves to the lowest level listed.
                XmlNodeList listSX4Level_1 = xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SX4/UserListLevel_1/UserName");

                foreach (XmlNode eachUserName in listSX4Level_1)
                {
                    // Each entry is "username,password,clientId,meterPassword,accessLevel", for
                    // example "op1,pw,4,mp,Level_2" gives client ID 4 and level "Level_2"; fewer
                    // than five fields throws an index exception that is caught, extra fields are
                    // ignored, and fields are not trimmed.
                    string[] arrayData = eachUserName.InnerText.Split(new char[] { ',' });
                    User _user = new User();
                    _user.username = arrayData[0];
                    _user.password = arrayData[1];
                    _user.clientId = Convert.ToByte(arrayData[2]);
                    _user.meterPassword = arrayData[3];
                    _user.accessLevel = arrayData[4];
                    UsersListSX4.Add(_user);
                }

                // Same parsing as level 1, appended after the level 1 users.
                XmlNodeList listSX4Level_2 = xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SX4/UserListLevel_2/UserName");

                foreach (XmlNode eachUserName in listSX4Level_2)
                {
                    string[] arrayData = eachUserName.InnerText.Split(new char[] { ',' });
                    User _user = new User();
                    _user.username = arrayData[0];
                    _user.password = arrayData[1];
                    _user.clientId = Convert.ToByte(arrayData[2]);
                    _user.meterPassword = arrayData[3];
                    _user.accessLevel = arrayData[4];
                    UsersListSX4.Add(_user);
                }

                // Same parsing, appended after the level 2 users.
                XmlNodeList listSX4Level_3 = xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SX4/UserListLevel_3/UserName");

                foreach (XmlNode eachUserName in listSX4Level_3)
                {
                    string[] arrayData = eachUserName.InnerText.Split(new char[] { ',' });
                    User _user = new User();
                    _user.username = arrayData[0];
                    _user.password = arrayData[1];
                    _user.clientId = Convert.ToByte(arrayData[2]);
                    _user.meterPassword = arrayData[3];
                    _user.accessLevel = arrayData[4];
                    UsersListSX4.Add(_user);
                }

                // Same parsing, appended last.
                XmlNodeList listSX4Level_4 = xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SX4/UserListLevel_4/UserName");

                foreach (XmlNode eachUserName in listSX4Level_4)
                {
                    string[] arrayData = eachUserName.InnerText.Split(new char[] { ',' });
                    User _user = new User();
                    _user.username = arrayData[0];
                    _user.password = arrayData[1];
                    _user.clientId = Convert.ToByte(arrayData[2]);
                    _user.meterPassword = arrayData[3];
                    _user.accessLevel = arrayData[4];
                    UsersListSX4.Add(_user);
                }

                // Project names are trimmed and collected into a new list that replaces the
                // previous one; an empty or missing section gives an empty list.
                XmlNodeList listSX4ProjectName = xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SX4/ProjectNameList/ProjectName");
                _ProjectNameListSX4 = new List<string>();
                foreach (XmlNode eachProjectName in listSX4ProjectName)
                {
                    _ProjectNameListSX4.Add(eachProjectName.InnerText.Trim());
                }
                //* end SX4 license

                //**start SMW110 license
                _SMW110_ClientID_Level1 = Convert.ToByte(xmlDoc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/ClientID/Level1").InnerText);
                // The SMW110 section is read the same way as the SX4 section above, with the same
                // byte range and exception rules.
                _SMW110_ClientID_Level2 = Convert.ToByte(xmlDoc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/ClientID/Level2").InnerText);
                _SMW110_ClientID_Level3 = Convert.ToByte(xmlDoc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/ClientID/Level3").InnerText);
                _SMW110_ClientID_Level4 = Convert.ToByte(xmlDoc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/ClientID/Level4").InnerText);

                // Cleared for the same reason as UsersListSX4, so repeated loads do not duplicate
                // entries.
                UsersListSMW110.Clear();

                // Levels are read from 1 to 4 in order, with the same five-field entry format and
                // the same first-match effect on login.
                XmlNodeList listSMW110Level_1 = xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SMW110/UserListLevel_1/UserName");

                foreach (XmlNode eachUserName in listSMW110Level_1)
                {
                    string[] arrayData = eachUserName.InnerText.Split(new char[] { ',' });
                    User _user = new User();
                    _user.username = arrayData[0];
                    _user.password = arrayData[1];
                    _user.clientId = Convert.ToByte(arrayData[2]);
                    _user.meterPassword = arrayData[3];
                    _user.accessLevel = arrayData[4];
                    UsersListSMW110.Add(_user);
                }

                // Same parsing, appended after the level 1 users.
                XmlNodeList listSMW110Level_2 = xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SMW110/UserListLevel_2/UserName");

                foreach (XmlNode eachUserName in listSMW110Level_2)
                {
                    string[] arrayData = eachUserName.InnerText.Split(new char[] { ',' });
                    User _user = new User();
                    _user.username = arrayData[0];
                    _user.password = arrayData[1];
                    _user.clientId = Convert.ToByte(arrayData[2]);
                    _user.meterPassword = arrayData[3];
                    _user.accessLevel = arrayData[4];
                    UsersListSMW110.Add(_user);
                }

                // Same parsing, appended after the level 2 users.
                XmlNodeList listSMW110Level_3 = xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SMW110/UserListLevel_3/UserName");

                foreach (XmlNode eachUserName in listSMW110Level_3)
                {
                    string[] arrayData = eachUserName.InnerText.Split(new char[] { ',' });
                    User _user = new User();
                    _user.username = arrayData[0];
                    _user.password = arrayData[1];
                    _user.clientId = Convert.ToByte(arrayData[2]);
                    _user.meterPassword = arrayData[3];
                    _user.accessLevel = arrayData[4];
                    UsersListSMW110.Add(_user);
                }

                // Same parsing, appended last.
                XmlNodeList listSMW110Level_4 = xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SMW110/UserListLevel_4/UserName");

                foreach (XmlNode eachUserName in listSMW110Level_4)
                {
                    string[] arrayData = eachUserName.InnerText.Split(new char[] { ',' });
                    User _user = new User();
                    _user.username = arrayData[0];
                    _user.password = arrayData[1];
                    _user.clientId = Convert.ToByte(arrayData[2]);
                    _user.meterPassword = arrayData[3];
                    _user.accessLevel = arrayData[4];
                    UsersListSMW110.Add(_user);
                }

                // Replaced with a new list of trimmed names, as for SX4.
                XmlNodeList listSMW110ProjectName = xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SMW110/ProjectNameList/ProjectName");
                _ProjectNameListSMW110 = new List<string>();
                foreach (XmlNode eachProjectName in listSMW110ProjectName)
                {
                    _ProjectNameListSMW110.Add(eachProjectName.InnerText.Trim());
                }
                //* end license SMW110
            }
            catch (Exception)
            {
                // Any exception from a missing node, a bad number or a short entry gives message
                // "2008" and false, with whatever fields were already assigned left as they are.
                SMEvaProMessageBox.ShowMessage("2008");
                return false;
            }

            // Reached only after both model sections have been fully loaded.
            return true;
        }

        /// <summary>
        /// Write the new password of the logged-in user into the license file
        /// </summary>
        /// <param name="newPassword"></param>
        /// <param name="MeterModel"></param>
        /// <returns>boolean</returns>
        public static bool WriteNewPassword(string newPassword, string MeterModel)
        {
            // The whole read, modify and write sequence is inside one try, so any failure reports
            // "2008" and returns false without reaching the reload below.
            try
            {
                string _licenseFile = AppDomain.CurrentDomain.BaseDirectory + @"\License.lic";
                // The file is read and decrypted again from disk instead of being rebuilt from the
                // in-memory lists, so only the matched entries change and everything else in the
                // saved XML is kept.
                string licenseCnt = DLMSUtil.DecryptingTemplate(File.ReadAllText(_licenseFile));

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(licenseCnt);

                //Select the SelectNode in MeterModel
                switch (MeterModel)
                {
                    // A model other than "SX4" or "SMW110" matches no case, so no entry changes,
                    // yet the document is still re-encrypted, written and reloaded.
                    case "SX4":
                        //Select the Level on accesslevel (only accessable)
                        switch (AuthorizeLevel())
                        {
                            // Only the UserListLevel section matching the logged-in user's
                            // AccessLevel is searched; AuthorizeLevel returns 0 when no valid
                            // login exists, and the default case then changes nothing.
                            case 1:
                                //Read LicenseFile  by Xml Node for SX4 Level_1
                                foreach (XmlNode eachUserName in xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SX4/UserListLevel_1/UserName"))
                                {
                                    //Replace the user entry with the new password
                                    if (eachUserName.InnerText.Split(new char[] { ',' })[0] == _UserNameLogin)
                                    {
                                        // The rebuilt entry uses the stored login fields, for
                                        // example user "op1" with ClientId 4, meter password "mp"
                                        // and new password "x" becomes "op1,x,4,mp,Level_1"; every
                                        // entry in this section whose first field equals the login
                                        // name is replaced.
                                        string DataChanged = _UserNameLogin + "," + newPassword + "," + _ClientId + "," + _MeterPassword + ",Level_1";
                                        eachUserName.InnerText = DataChanged;
                                    }
                                }
                                break;
                            // Same replacement for level 2 entries, with "Level_2" written as the
                            // fifth field.
                            case 2:
                                //Read LicenseFile by Xml Node for SX4 Level_2
                                foreach (XmlNode eachUserName in xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SX4/UserListLevel_2/UserName"))
                                {
                                    //Replace the user entry with the new password
                                    if (eachUserName.InnerText.Split(new char[] { ',' })[0] == _UserNameLogin)
                                    {
                                        string dataChanged = _UserNameLogin + "," + newPassword + "," + _ClientId + "," + _MeterPassword + ",Level_2";
                                        eachUserName.InnerText = dataChanged;
                                    }
                                }
                                break;
                            // Same replacement for level 3 entries, with "Level_3" written as the
                            // fifth field.
                            case 3:
                                //Read LicenseFile by Xml Node for SX4 Level_3
                                foreach (XmlNode eachUserName in xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SX4/UserListLevel_3/UserName"))
                                {
                                    //Replace the user entry with the new password
                                    if (eachUserName.InnerText.Split(new char[] { ',' })[0] == _UserNameLogin)
                                    {
                                        string dataChanged = _UserNameLogin + "," + newPassword + "," + _ClientId + "," + _MeterPassword + ",Level_3";
                                        eachUserName.InnerText = dataChanged;
                                    }
                                }
                                break;
                            // Same replacement for level 4 entries, with "Level_4" written as the
                            // fifth field.
                            case 4:
                                //Read LicenseFile by Xml Node for SX4 Level_4
                                foreach (XmlNode eachUserName in xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SX4/UserListLevel_4/UserName"))
                                {
                                    //Replace the user entry with the new password
                                    if (eachUserName.InnerText.Split(new char[] { ',' })[0] == _UserNameLogin)
                                    {
                                        string dataChanged = _UserNameLogin + "," + newPassword + "," + _ClientId + "," + _MeterPassword + ",Level_4";
                                        eachUserName.InnerText = dataChanged;
                                    }
                                }
                                break;
                            default: break;
                        }
                        break;
                    // The SMW110 branch repeats the SX4 logic against the SMW110 sections, using
                    // the same AuthorizeLevel result.
                    case "SMW110":
                        //Select the Level on accesslevel (only accessable)
                        switch (AuthorizeLevel())
                        {
                            // Entries whose first field equals the login name are rewritten with
                            // the new password and "Level_1".
                            case 1:
                                {
                                    //Read LicenseFile by Xml Node for SMW110 Level_1
                                    foreach (XmlNode eachUserName in xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SMW110/UserListLevel_1/UserName"))
                                    {
                                        //Replace the user entry with the new password
                                        if (eachUserName.InnerText.Split(new char[] { ',' })[0] == _UserNameLogin)
                                        {
                                            string dataChanged = _UserNameLogin + "," + newPassword + "," + _ClientId + "," + _MeterPassword + ",Level_1";
                                            eachUserName.InnerText = dataChanged;
                                        }
                                    }
                                    break;
                                }
                            // Same replacement for level 2 entries.
                            case 2:
                                {
                                    //Read LicenseFile by Xml Node for SMW110 Level_2
                                    foreach (XmlNode eachUserName in xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SMW110/UserListLevel_2/UserName"))
                                    {
                                        //Replace the user entry with the new password
                                        if (eachUserName.InnerText.Split(new char[] { ',' })[0] == _UserNameLogin)
                                        {
                                            string dataChanged = _UserNameLogin + "," + newPassword + "," + _ClientId + "," + _MeterPassword + ",Level_2";
                                            eachUserName.InnerText = dataChanged;
                                        }
                                    }
                                    break;
                                }
                            // Same replacement for level 3 entries.
                            case 3:
                                {
                                    //Read LicenseFile by Xml Node for SMW110 Level_3
                                    foreach (XmlNode eachUserName in xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SMW110/UserListLevel_3/UserName"))
                                    {
                                        //Replace the user entry with the new password
                                        if (eachUserName.InnerText.Split(new char[] { ',' })[0] == _UserNameLogin)
                                        {
                                            string dataChanged = _UserNameLogin + "," + newPassword + "," + _ClientId + "," + _MeterPassword + ",Level_3";
                                            eachUserName.InnerText = dataChanged;
                                        }
                                    }
                                    break;
                                }
                            // Same replacement for level 4 entries.
                            case 4:
                                {
                                    //Read LicenseFile by Xml Node for SMW110 Level_4
                                    foreach (XmlNode eachUserName in xmlDoc.SelectNodes("LicenseFile/LicenseInformation/SMW110/UserListLevel_4/UserName"))
                                    {
                                        //Replace the user entry with the new password
                                        if (eachUserName.InnerText.Split(new char[] { ',' })[0] == _UserNameLogin)
                                        {
                                            string dataChanged = _UserNameLogin + "," + newPassword + "," + _ClientId + "," + _MeterPassword + ",Level_4";
                                            eachUserName.InnerText = dataChanged;
                                        }
                                    }
                                    break;
                                }
                            default: break;
                        }
                        break;
                }
                // The modified document is serialized to a string so it can be encrypted before it
                // is written back.
                string xmlOutput = "";
                using (StringWriter sw = new StringWriter())
                {
                    using (XmlTextWriter xw = new XmlTextWriter(sw))
                    {
                        //Write text format in Xml Node
                        xw.Formatting = Formatting.Indented;
                        // Indented output with four spaces changes the file's layout but not its
                        // content, and ReadLicenseFile parses either form.
                        xw.Indentation = 4;
                        xmlDoc.WriteTo(xw);
                        xw.Flush();
                        // The text is read from the StringWriter after Flush so the builder
                        // already holds the whole document before the writers are disposed.
                        xmlOutput = sw.GetStringBuilder().ToString();
                    }
                }
                //Encrypt license content
                string enFileText = DLMSUtil.EncryptingTemplate(xmlOutput);
                //Write file back to the license path
                File.WriteAllText(_licenseFile, enFileText);
            }
            catch (Exception)
            {
                // A failure before File.WriteAllText runs leaves the license file as it was.
                SMEvaProMessageBox.ShowMessage("2008");
                return false;
            }

            //Check validate license
            if (!ReadLicenseFile())
            {
                // Reloading refreshes the user lists, client IDs and flags from the saved file;
                // the login fields, PasswordLogin included, are not set by ReadLicenseFile and
                // keep their values until the next ValidateUserPassword call.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check valid username and password for the given meter model
        /// </summary>
        /// <param name="inputUserName"></param>
        /// <param name="inputPassword"></param>
        /// <param name="MeterModel"></param>
        /// <returns>boolean</returns>
        public static bool ValidateUserPassword(string inputUserName, string inputPassword, string MeterModel)
        {
            // Name and password are matched with string.Equals, which is ordinal and
            // case-sensitive, and Find returns the first matching user; when nothing matches, the
            // login fields keep any values from an earlier login.
            switch (MeterModel)
            {
                case "SX4":
                    {
                        User _user = UsersListSX4.Find(x => x.username.Equals(inputUserName) && x.password.Equals(inputPassword));
                        if (_user != null)
                        {
                            // All five fields of the matched user are recorded, because
                            // WriteNewPassword and AuthorizeLevel rely on them later.
                            _ClientId = _user.clientId;
                            _UserNameLogin = _user.username;
                            _PasswordLogin = _user.password;
                            _MeterPassword = _user.meterPassword;
                            _AccessLevel = _user.accessLevel;
                            return true;
                        }
                    }
                    break;
                case "SMW110":
                    {
                        User _user = UsersListSMW110.Find(x => x.username.Equals(inputUserName) && x.password.Equals(inputPassword));
                        if (_user != null)
                        {
                            _ClientId = _user.clientId;
                            _UserNameLogin = _user.username;
                            _PasswordLogin = _user.password;
                            _MeterPassword = _user.meterPassword;
                            _AccessLevel = _user.accessLevel;
                            return true;
                        }
                    }
                    break;
                default:
                    {
                        // An unsupported model shows message "2030"; a failed match for a
                        // supported model returns false without any message.
                        SMEvaProMessageBox.ShowMessage("2030");
                        return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// File.ReadAllText runs before any flag check and throws if activate_code.txt is missing,
        /// and this method does not catch it, so isActiveCodeFileExists is the check to use first.
        /// </summary>
        public static bool ValidActiveCodeFile()
        {
            string code = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + @"activate_code.txt");
            string codeGen = string.Empty;

            // With neither check enabled in the license, activation is treated as invalid whatever
            // the file contains.
            if((CheckHardwareId == false) && (CheckExpiredDate == false))
            {
                return false;
            }

            if ((CheckHardwareId == false) && (CheckExpiredDate == true))
            {
                // The expiry date is turned into text with DateTime.ToString, which follows the
                // current culture, so the stored code matches only when the hash was built from
                // the same date text; the file text is compared exactly as read, with no trimming.
                if (DLMSUtil.GenerateHash(string.Empty, ExpiredDate.ToString(), "YOUR_ACTIVATION_SALT").CompareTo(code) == 0)
                {
                    return true;
                }
                return false;
            }

            if ((CheckHardwareId == true) && (CheckExpiredDate == false))
            {
                // The hash uses the hardware ID of the machine running the program, taken from
                // DLMSUtil.GetHardwareId, with an empty date part.
                if (DLMSUtil.GenerateHash(DLMSUtil.GetHardwareId(), string.Empty, "YOUR_ACTIVATION_SALT").CompareTo(code) == 0)
                {
                    return true;
                }
                return false;
            }

            if ((CheckHardwareId == true) && (CheckExpiredDate == true))
            {
                // Both the current machine's hardware ID and the expiry date text go into the
                // hash, so the code matches only on that machine and for that date.
                if (DLMSUtil.GenerateHash(DLMSUtil.GetHardwareId(), ExpiredDate.ToString(), "YOUR_ACTIVATION_SALT").CompareTo(code) == 0)
                {
                    return true;
                }
                return false;
            }

            return false;
        }

        public static bool isActiveCodeFileExists()
        {
            // This checks the same path that ValidActiveCodeFile reads, so a true result means
            // that method will not fail for a missing file.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"activate_code.txt")){
                return true;
            }
            return false;
        }
    }
}
