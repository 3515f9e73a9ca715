/*
 * Loads the license file that sits next to the executable, passes its ASCII text through
 * DLMSUtil.DecryptingTemplate, and parses the returned string as XML. It then copies true/false
 * menu flags from that XML into fields of the SC2000_Main form. Two independent blocks handle the
 * SMW110 and SX4 sections, and each runs only when that section's MenuControl/MeterManagement
 * element exists, so a license without a section leaves that section's fields unchanged. Inside a
 * block, elements are read one after another without null checks, so a missing element or
 * non-boolean text throws and stops the load part way. Nothing is returned; the assigned fields
 * are the only result.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using MEATH;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        /// <summary>
        /// Runs synchronously and lets every exception escape to the caller: a missing file,
        /// malformed XML, an absent element, or text that is not a boolean all end the method
        /// early. Fields are assigned strictly one after another, so a failure leaves the fields
        /// before it updated and the ones after it untouched. A caller that catches the exception
        /// therefore sees a mix of new and previous flag values rather than a consistent set.
        /// </summary>
        private void LoadLicenseConfiguration()
        {
            // The path is built by appending the file name directly to BaseDirectory, which relies
            // on that string ending in a directory separator, as it normally does for the
            // application folder. ASCII decoding turns any byte above 127 into a question mark, so
            // the file is expected to hold plain ASCII text. StreamReader throws
            // FileNotFoundException when the file is absent. The using block disposes the reader
            // on normal exit and on exceptions, and the whole method body runs while the reader is
            // open.
            using (StreamReader sr = new StreamReader($"{System.AppDomain.CurrentDomain.BaseDirectory}License.lic", System.Text.Encoding.ASCII))
            {
                // ReadToEnd returns the whole file as one string, or an empty string for an empty
                // file. Whatever DecryptingTemplate returns is handed straight to LoadXml with no
                // check in between, so it has to be well-formed XML text for anything below to
                // run.
                string licenseFileXML = DLMSUtil.DecryptingTemplate(sr.ReadToEnd());
                XmlDocument doc = new XmlDocument();
                // LoadXml throws XmlException when the string is not well formed, and that happens
                // before any flag is written. Every later absolute lookup starts from the document
                // node, so a path beginning with LicenseFile matches only when LicenseFile is the
                // root element. XPath names are case-sensitive, so element names in the license
                // must match these paths letter for letter.
                doc.LoadXml(licenseFileXML);

                #region <!-- ลิสต์เมนู SMW110 -->
                // This existence test is the only guard for the SMW110 block. When the element is
                // present, every element read below in this block must also exist, except those in
                // the MeterDataForBilling group. SelectSingleNode returns null for a missing node,
                // and the InnerText access that follows then throws NullReferenceException. When
                // the element is absent, no SMW110 field is touched and execution moves straight
                // to the SX4 check.
                if (doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterManagement") != null)
                {
                    #region <!-- เมนู Meter Management -->
                    #region <!-- เมนู Meter Management -->
                    // The node selected here is the MeterManagementMenu element itself, so its
                    // children are addressed as plain Level1 to Level4. Later groups instead
                    // select a parent node and reach each feature with a two-step relative path
                    // such as ReadingMenu/Level1.
                    XmlNode nodeMeterManagement_SMW110 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterManagement/MeterManagementMenu");
                    // Each feature has four flags, read from child elements Level1 to Level4 into
                    // fields with the matching _LV1 to _LV4 suffix. Convert.ToBoolean on a string
                    // follows Boolean.Parse: it accepts True or False in any letter case and trims
                    // surrounding white space. So " true " gives true and "FALSE" gives false,
                    // while "1", "yes" or an empty element throws FormatException. The ToString
                    // call on InnerText returns the same string and changes nothing.
                    vMeterManagementMenu_SMW110_LV1 = Convert.ToBoolean(nodeMeterManagement_SMW110.SelectSingleNode("Level1").InnerText.ToString());
                    vMeterManagementMenu_SMW110_LV2 = Convert.ToBoolean(nodeMeterManagement_SMW110.SelectSingleNode("Level2").InnerText.ToString());
                    vMeterManagementMenu_SMW110_LV3 = Convert.ToBoolean(nodeMeterManagement_SMW110.SelectSingleNode("Level3").InnerText.ToString());
                    // Level4 completes the group. Each level is looked up separately and none has
                    // a default, so a license that supplies only some of the four levels fails at
                    // the first missing one with NullReferenceException.
                    vMeterManagementMenu_SMW110_LV4 = Convert.ToBoolean(nodeMeterManagement_SMW110.SelectSingleNode("Level4").InnerText.ToString());
                    #endregion

                    #region <!-- เมนู Billing Data -->
                    // BillingMenu sits one level deeper, under MeterManagement/BillingData, and
                    // its Level elements are read directly from the selected node, as in the
                    // previous group. A missing BillingData or BillingMenu element leaves this
                    // variable null, and the next line throws.
                    XmlNode nodeBillingData_SMW110 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterManagement/BillingData/BillingMenu");
                    vBillingMenu_SMW110_LV1 = Convert.ToBoolean(nodeBillingData_SMW110.SelectSingleNode("Level1").InnerText.ToString());
                    vBillingMenu_SMW110_LV2 = Convert.ToBoolean(nodeBillingData_SMW110.SelectSingleNode("Level2").InnerText.ToString());
                    vBillingMenu_SMW110_LV3 = Convert.ToBoolean(nodeBillingData_SMW110.SelectSingleNode("Level3").InnerText.ToString());
                    vBillingMenu_SMW110_LV4 = Convert.ToBoolean(nodeBillingData_SMW110.SelectSingleNode("Level4").InnerText.ToString());
                    #endregion

                    #region <!-- เมนู Meter Reading -->
                    // The MeterReading node is selected once and reused for all seven SMW110
                    // reading features below. Each lookup is relative to it, so ReadingMenu/Level1
                    // resolves to MeterReading/ReadingMenu/Level1, and the long absolute path is
                    // not repeated for every flag.
                    XmlNode nodeMeterReading_SMW110 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterManagement/MeterReading");
                    vReadingMenu_SMW110_LV1 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("ReadingMenu/Level1").InnerText.ToString());
                    vReadingMenu_SMW110_LV2 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("ReadingMenu/Level2").InnerText.ToString());
                    vReadingMenu_SMW110_LV3 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("ReadingMenu/Level3").InnerText.ToString());
                    vReadingMenu_SMW110_LV4 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("ReadingMenu/Level4").InnerText.ToString());

                    vMeterData_SMW110_LV1 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("MeterData/Level1").InnerText.ToString());
                    vMeterData_SMW110_LV2 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("MeterData/Level2").InnerText.ToString());
                    vMeterData_SMW110_LV3 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("MeterData/Level3").InnerText.ToString());
                    vMeterData_SMW110_LV4 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("MeterData/Level4").InnerText.ToString());

                    // LoadProfileData under MeterReading is a different element from LoadProfile
                    // under MeterSetting further down. The two feed different fields, so their
                    // flags can be set independently in the license.
                    vLoadProfileData_SMW110_LV1 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("LoadProfileData/Level1").InnerText.ToString());
                    vLoadProfileData_SMW110_LV2 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("LoadProfileData/Level2").InnerText.ToString());
                    vLoadProfileData_SMW110_LV3 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("LoadProfileData/Level3").InnerText.ToString());
                    vLoadProfileData_SMW110_LV4 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("LoadProfileData/Level4").InnerText.ToString());

                    // Path example: with the MeterReading node as context, EventData/Level1
                    // resolves to
                    // LicenseFile/LicenseInformation/SMW110/MenuControl/MeterManagement/MeterReading/EventData/Level1
                    // in the license.
                    vEventData_SMW110_LV1 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("EventData/Level1").InnerText.ToString());
                    vEventData_SMW110_LV2 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("EventData/Level2").InnerText.ToString());
                    vEventData_SMW110_LV3 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("EventData/Level3").InnerText.ToString());
                    vEventData_SMW110_LV4 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("EventData/Level4").InnerText.ToString());

                    // PQMData and ProgramInformation are read only in the SMW110 block; the SX4
                    // block has no fields for them and reads InstantaneousData in their place. The
                    // two meter sections therefore expose different reading features even though
                    // the surrounding structure is the same.
                    vPQMData_SMW110_LV1 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("PQMData/Level1").InnerText.ToString());
                    vPQMData_SMW110_LV2 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("PQMData/Level2").InnerText.ToString());
                    vPQMData_SMW110_LV3 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("PQMData/Level3").InnerText.ToString());
                    vPQMData_SMW110_LV4 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("PQMData/Level4").InnerText.ToString());

                    vPreviousData_SMW110_LV1 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("PreviousData/Level1").InnerText.ToString());
                    vPreviousData_SMW110_LV2 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("PreviousData/Level2").InnerText.ToString());
                    vPreviousData_SMW110_LV3 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("PreviousData/Level3").InnerText.ToString());
                    vPreviousData_SMW110_LV4 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("PreviousData/Level4").InnerText.ToString());

                    vProgramInformation_SMW110_LV1 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("ProgramInformation/Level1").InnerText.ToString());
                    vProgramInformation_SMW110_LV2 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("ProgramInformation/Level2").InnerText.ToString());
                    vProgramInformation_SMW110_LV3 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("ProgramInformation/Level3").InnerText.ToString());
                    vProgramInformation_SMW110_LV4 = Convert.ToBoolean(nodeMeterReading_SMW110.SelectSingleNode("ProgramInformation/Level4").InnerText.ToString());
                    #endregion

                    #region <!-- เมนู Meter Option -->
                    // MeterOption holds nine SMW110 features, each with four levels and all read
                    // relative to this node. LoadConnect and AutoSyncTime are among them and have
                    // no SX4 counterpart.
                    XmlNode nodeMeterOption_SMW110 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterManagement/MeterOption");
                    vOptionMenu_SMW110_LV1 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("OptionMenu/Level1").InnerText.ToString());
                    vOptionMenu_SMW110_LV2 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("OptionMenu/Level2").InnerText.ToString());
                    vOptionMenu_SMW110_LV3 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("OptionMenu/Level3").InnerText.ToString());
                    vOptionMenu_SMW110_LV4 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("OptionMenu/Level4").InnerText.ToString());

                    // ChangeMeterDateTime and every option feature after it must be a direct child
                    // of MeterOption with its own Level1 to Level4 children, because the relative
                    // path assumes exactly that nesting.
                    vChangeMeterDateTime_SMW110_LV1 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ChangeMeterDateTime/Level1").InnerText.ToString());
                    vChangeMeterDateTime_SMW110_LV2 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ChangeMeterDateTime/Level2").InnerText.ToString());
                    vChangeMeterDateTime_SMW110_LV3 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ChangeMeterDateTime/Level3").InnerText.ToString());
                    vChangeMeterDateTime_SMW110_LV4 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ChangeMeterDateTime/Level4").InnerText.ToString());

                    vManualDemandReset_SMW110_LV1 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ManualDemandReset/Level1").InnerText.ToString());
                    vManualDemandReset_SMW110_LV2 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ManualDemandReset/Level2").InnerText.ToString());
                    vManualDemandReset_SMW110_LV3 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ManualDemandReset/Level3").InnerText.ToString());
                    vManualDemandReset_SMW110_LV4 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ManualDemandReset/Level4").InnerText.ToString());

                    vMeterCalibration_SMW110_LV1 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("MeterCalibration/Level1").InnerText.ToString());
                    vMeterCalibration_SMW110_LV2 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("MeterCalibration/Level2").InnerText.ToString());
                    vMeterCalibration_SMW110_LV3 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("MeterCalibration/Level3").InnerText.ToString());
                    vMeterCalibration_SMW110_LV4 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("MeterCalibration/Level4").InnerText.ToString());

                    vFirmwareUpgrade_SMW110_LV1 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("FirmwareUpgrade/Level1").InnerText.ToString());
                    vFirmwareUpgrade_SMW110_LV2 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("FirmwareUpgrade/Level2").InnerText.ToString());
                    vFirmwareUpgrade_SMW110_LV3 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("FirmwareUpgrade/Level3").InnerText.ToString());
                    vFirmwareUpgrade_SMW110_LV4 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("FirmwareUpgrade/Level4").InnerText.ToString());

                    // Worked failure: if ClearData/Level3 held an empty string, Convert.ToBoolean
                    // would throw FormatException on that line. ClearData Level1 and Level2 would
                    // already be set, while LoadConnect and every later flag in both sections
                    // would keep their previous values.
                    vClearData_SMW110_LV1 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ClearData/Level1").InnerText.ToString());
                    vClearData_SMW110_LV2 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ClearData/Level2").InnerText.ToString());
                    vClearData_SMW110_LV3 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ClearData/Level3").InnerText.ToString());
                    vClearData_SMW110_LV4 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("ClearData/Level4").InnerText.ToString());

                    // LoadConnect is read only for SMW110. The SX4 option group has no such
                    // element or field, so it is never loaded for that section.
                    vLoadConnect_SMW110_LV1 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("LoadConnect/Level1").InnerText.ToString());
                    vLoadConnect_SMW110_LV2 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("LoadConnect/Level2").InnerText.ToString());
                    vLoadConnect_SMW110_LV3 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("LoadConnect/Level3").InnerText.ToString());
                    vLoadConnect_SMW110_LV4 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("LoadConnect/Level4").InnerText.ToString());

                    vMeterConstant_SMW110_LV1 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("MeterConstant/Level1").InnerText.ToString());
                    vMeterConstant_SMW110_LV2 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("MeterConstant/Level2").InnerText.ToString());
                    vMeterConstant_SMW110_LV3 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("MeterConstant/Level3").InnerText.ToString());
                    vMeterConstant_SMW110_LV4 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("MeterConstant/Level4").InnerText.ToString());

                    // AutoSyncTime is the last SMW110 option and is also SMW110-only. After it,
                    // the reads switch to the MeterSetting node.
                    vAutoSyncTime_SMW110_LV1 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("AutoSyncTime/Level1").InnerText.ToString());
                    vAutoSyncTime_SMW110_LV2 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("AutoSyncTime/Level2").InnerText.ToString());
                    vAutoSyncTime_SMW110_LV3 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("AutoSyncTime/Level3").InnerText.ToString());
                    vAutoSyncTime_SMW110_LV4 = Convert.ToBoolean(nodeMeterOption_SMW110.SelectSingleNode("AutoSyncTime/Level4").InnerText.ToString());
                    #endregion

                    #region <!-- เมนู Meter Setting -->
                    // MeterSetting holds eleven SMW110 setting features. Several element names
                    // here are shorter than the field names they feed: General feeds
                    // vGeneralSetting, Calendar feeds vCalendarSetting, and LoadProfile feeds
                    // vLoadProfileSetting. When tracing a flag back to the license, search by the
                    // element name rather than the field name.
                    XmlNode nodeMeterSetting_SMW110 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterManagement/MeterSetting");
                    vSettingMenu_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("SettingMenu/Level1").InnerText.ToString());
                    vSettingMenu_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("SettingMenu/Level2").InnerText.ToString());
                    vSettingMenu_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("SettingMenu/Level3").InnerText.ToString());
                    vSettingMenu_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("SettingMenu/Level4").InnerText.ToString());

                    vGeneralSetting_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("General/Level1").InnerText.ToString());
                    vGeneralSetting_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("General/Level2").InnerText.ToString());
                    vGeneralSetting_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("General/Level3").InnerText.ToString());
                    vGeneralSetting_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("General/Level4").InnerText.ToString());

                    vCalendarSetting_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Calendar/Level1").InnerText.ToString());
                    vCalendarSetting_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Calendar/Level2").InnerText.ToString());
                    vCalendarSetting_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Calendar/Level3").InnerText.ToString());
                    vCalendarSetting_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Calendar/Level4").InnerText.ToString());

                    vSelfReadingSetting_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("SelfReading/Level1").InnerText.ToString());
                    vSelfReadingSetting_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("SelfReading/Level2").InnerText.ToString());
                    vSelfReadingSetting_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("SelfReading/Level3").InnerText.ToString());
                    vSelfReadingSetting_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("SelfReading/Level4").InnerText.ToString());

                    vDisplaySetting_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("DisplaySetting/Level1").InnerText.ToString());
                    vDisplaySetting_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("DisplaySetting/Level2").InnerText.ToString());
                    vDisplaySetting_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("DisplaySetting/Level3").InnerText.ToString());
                    vDisplaySetting_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("DisplaySetting/Level4").InnerText.ToString());

                    vEventSetting_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Event/Level1").InnerText.ToString());
                    vEventSetting_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Event/Level2").InnerText.ToString());
                    vEventSetting_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Event/Level3").InnerText.ToString());
                    vEventSetting_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Event/Level4").InnerText.ToString());

                    // Prepayment is read only for SMW110; the SX4 setting group has no matching
                    // element or field.
                    vPrepayment_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Prepayment/Level1").InnerText.ToString());
                    vPrepayment_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Prepayment/Level2").InnerText.ToString());
                    vPrepayment_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Prepayment/Level3").InnerText.ToString());
                    vPrepayment_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Prepayment/Level4").InnerText.ToString());

                    vSecuritySetting_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Security/Level1").InnerText.ToString());
                    vSecuritySetting_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Security/Level2").InnerText.ToString());
                    vSecuritySetting_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Security/Level3").InnerText.ToString());
                    vSecuritySetting_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("Security/Level4").InnerText.ToString());

                    // LoadProfile here feeds the setting fields, which are distinct from the
                    // LoadProfileData reading flags loaded earlier from MeterReading.
                    vLoadProfileSetting_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("LoadProfile/Level1").InnerText.ToString());
                    vLoadProfileSetting_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("LoadProfile/Level2").InnerText.ToString());
                    vLoadProfileSetting_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("LoadProfile/Level3").InnerText.ToString());
                    vLoadProfileSetting_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("LoadProfile/Level4").InnerText.ToString());

                    // RelayControl and the OtherSetting group that follows exist only in the
                    // SMW110 block. OtherSetting is the last element read from MeterSetting.
                    vRelayControl_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("RelayControl/Level1").InnerText.ToString());
                    vRelayControl_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("RelayControl/Level2").InnerText.ToString());
                    vRelayControl_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("RelayControl/Level3").InnerText.ToString());
                    vRelayControl_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("RelayControl/Level4").InnerText.ToString());

                    vOtherSetting_SMW110_LV1 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("OtherSetting/Level1").InnerText.ToString());
                    vOtherSetting_SMW110_LV2 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("OtherSetting/Level2").InnerText.ToString());
                    vOtherSetting_SMW110_LV3 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("OtherSetting/Level3").InnerText.ToString());
                    vOtherSetting_SMW110_LV4 = Convert.ToBoolean(nodeMeterSetting_SMW110.SelectSingleNode("OtherSetting/Level4").InnerText.ToString());
                    #endregion
                    #endregion

                    #region <!-- เมนู Meter Data for Billing -->
                    // This nested check makes the MeterDataForBilling group optional. It is read
                    // only when the SMW110 MeterManagement section exists and MeterDataForBilling
                    // is also present. If MeterDataForBilling is absent, its four groups keep
                    // their earlier values while the rest of SMW110 still loads. Once it is
                    // present, all four child groups and their Level elements are required.
                    if (doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterDataForBilling") != null)
                    {
                        // Each of the four billing groups is selected by its own absolute path and
                        // read through direct Level1 to Level4 children, the same shape as
                        // MeterManagementMenu and BillingMenu above.
                        XmlNode nodeMeterDataForBilling_SMW110 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterDataForBilling/MeterDataForBillingMenu");
                        vMeterDataForBillingMenu_SMW110_LV1 = Convert.ToBoolean(nodeMeterDataForBilling_SMW110.SelectSingleNode("Level1").InnerText.ToString());
                        vMeterDataForBillingMenu_SMW110_LV2 = Convert.ToBoolean(nodeMeterDataForBilling_SMW110.SelectSingleNode("Level2").InnerText.ToString());
                        vMeterDataForBillingMenu_SMW110_LV3 = Convert.ToBoolean(nodeMeterDataForBilling_SMW110.SelectSingleNode("Level3").InnerText.ToString());
                        vMeterDataForBillingMenu_SMW110_LV4 = Convert.ToBoolean(nodeMeterDataForBilling_SMW110.SelectSingleNode("Level4").InnerText.ToString());

                        XmlNode nodeMeterReadingForBilling_SMW110 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterDataForBilling/MeterReadingForBilling");
                        // MeterReadingForBilling is a sibling of MeterDataForBillingMenu under
                        // MeterDataForBilling. It is not a child of the MeterReading node used
                        // earlier, so it is read through its own absolute path.
                        vMeterReadingForBilling_SMW110_LV1 = Convert.ToBoolean(nodeMeterReadingForBilling_SMW110.SelectSingleNode("Level1").InnerText.ToString());
                        vMeterReadingForBilling_SMW110_LV2 = Convert.ToBoolean(nodeMeterReadingForBilling_SMW110.SelectSingleNode("Level2").InnerText.ToString());
                        vMeterReadingForBilling_SMW110_LV3 = Convert.ToBoolean(nodeMeterReadingForBilling_SMW110.SelectSingleNode("Level3").InnerText.ToString());
                        vMeterReadingForBilling_SMW110_LV4 = Convert.ToBoolean(nodeMeterReadingForBilling_SMW110.SelectSingleNode("Level4").InnerText.ToString());

                        XmlNode nodeCustomerInfo_SMW110 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterDataForBilling/CustomerInfo");
                        vCustomerInfo_SMW110_LV1 = Convert.ToBoolean(nodeCustomerInfo_SMW110.SelectSingleNode("Level1").InnerText.ToString());
                        vCustomerInfo_SMW110_LV2 = Convert.ToBoolean(nodeCustomerInfo_SMW110.SelectSingleNode("Level2").InnerText.ToString());
                        vCustomerInfo_SMW110_LV3 = Convert.ToBoolean(nodeCustomerInfo_SMW110.SelectSingleNode("Level3").InnerText.ToString());
                        vCustomerInfo_SMW110_LV4 = Convert.ToBoolean(nodeCustomerInfo_SMW110.SelectSingleNode("Level4").InnerText.ToString());

                        // TOUBilling is the last group in the SMW110 block. After it, control
                        // always continues to the SX4 check, whatever was found for SMW110.
                        XmlNode nodeTOUBilling_SMW110 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SMW110/MenuControl/MeterDataForBilling/TOUBilling");
                        vTOUBilling_SMW110_LV1 = Convert.ToBoolean(nodeTOUBilling_SMW110.SelectSingleNode("Level1").InnerText.ToString());
                        vTOUBilling_SMW110_LV2 = Convert.ToBoolean(nodeTOUBilling_SMW110.SelectSingleNode("Level2").InnerText.ToString());
                        vTOUBilling_SMW110_LV3 = Convert.ToBoolean(nodeTOUBilling_SMW110.SelectSingleNode("Level3").InnerText.ToString());
                        vTOUBilling_SMW110_LV4 = Convert.ToBoolean(nodeTOUBilling_SMW110.SelectSingleNode("Level4").InnerText.ToString());
                    }
                    #endregion

                }
                #endregion

                #region <!-- ลิสต์เมนู SX4 -->
                // The SX4 check does not depend on SMW110: it runs whether or not the SMW110 block
                // executed, so a license may carry either section, both, or neither. When this
                // element exists, every element read until the end of the block is required. That
                // includes the HHUManagement and DataCollection sections, which sit beside
                // MeterManagement and have no existence test of their own.
                if (doc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/MenuControl/MeterManagement") != null)
                {
                    #region <!-- เมนู Meter Management -->
                    #region <!-- เมนู Meter Management -->
                    XmlNode nodeMeterManagement_SX4 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/MenuControl/MeterManagement");
                    // Unlike SMW110, SX4 keeps a single flag for the meter management menu, taken
                    // from the whole text of MeterManagementMenu rather than from Level children.
                    // InnerText concatenates all descendant text, so this element must hold only
                    // True or False text; child elements with their own text would make
                    // Convert.ToBoolean throw.
                    vMeterManagementMenu_SX4 = Convert.ToBoolean(nodeMeterManagement_SX4.SelectSingleNode("MeterManagementMenu").InnerText.ToString());
                    #endregion

                    #region <!-- เมนู Billing Data -->
                    // The SX4 BillingMenu keeps the four-level shape and is read directly from the
                    // selected node, as in SMW110.
                    XmlNode nodeBillingData_SX4 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/MenuControl/MeterManagement/BillingData/BillingMenu");
                    vBillingMenu_SX4_LV1 = Convert.ToBoolean(nodeBillingData_SX4.SelectSingleNode("Level1").InnerText.ToString());
                    vBillingMenu_SX4_LV2 = Convert.ToBoolean(nodeBillingData_SX4.SelectSingleNode("Level2").InnerText.ToString());
                    vBillingMenu_SX4_LV3 = Convert.ToBoolean(nodeBillingData_SX4.SelectSingleNode("Level3").InnerText.ToString());
                    vBillingMenu_SX4_LV4 = Convert.ToBoolean(nodeBillingData_SX4.SelectSingleNode("Level4").InnerText.ToString());
                    #endregion

                    #region <!-- เมนู Meter Reading -->
                    // Six SX4 reading features are read relative to this shared node.
                    // InstantaneousData takes the place that PQMData and ProgramInformation have
                    // in the SMW110 block.
                    XmlNode nodeMeterReading_SX4 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/MenuControl/MeterManagement/MeterReading");
                    vReadingMenu_SX4_LV1 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("ReadingMenu/Level1").InnerText.ToString());
                    vReadingMenu_SX4_LV2 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("ReadingMenu/Level2").InnerText.ToString());
                    vReadingMenu_SX4_LV3 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("ReadingMenu/Level3").InnerText.ToString());
                    vReadingMenu_SX4_LV4 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("ReadingMenu/Level4").InnerText.ToString());

                    // Every SX4 flag has its own _SX4 field, separate from the SMW110 field for
                    // the same feature name, so loading one section never overwrites the other.
                    vMeterData_SX4_LV1 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("MeterData/Level1").InnerText.ToString());
                    vMeterData_SX4_LV2 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("MeterData/Level2").InnerText.ToString());
                    vMeterData_SX4_LV3 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("MeterData/Level3").InnerText.ToString());
                    vMeterData_SX4_LV4 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("MeterData/Level4").InnerText.ToString());

                    vLoadProfileData_SX4_LV1 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("LoadProfileData/Level1").InnerText.ToString());
                    vLoadProfileData_SX4_LV2 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("LoadProfileData/Level2").InnerText.ToString());
                    vLoadProfileData_SX4_LV3 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("LoadProfileData/Level3").InnerText.ToString());
                    vLoadProfileData_SX4_LV4 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("LoadProfileData/Level4").InnerText.ToString());

                    vEventData_SX4_LV1 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("EventData/Level1").InnerText.ToString());
                    vEventData_SX4_LV2 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("EventData/Level2").InnerText.ToString());
                    vEventData_SX4_LV3 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("EventData/Level3").InnerText.ToString());
                    vEventData_SX4_LV4 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("EventData/Level4").InnerText.ToString());

                    // InstantaneousData appears only in the SX4 block and has no SMW110 field.
                    vInstantaneousData_SX4_LV1 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("InstantaneousData/Level1").InnerText.ToString());
                    vInstantaneousData_SX4_LV2 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("InstantaneousData/Level2").InnerText.ToString());
                    vInstantaneousData_SX4_LV3 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("InstantaneousData/Level3").InnerText.ToString());
                    vInstantaneousData_SX4_LV4 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("InstantaneousData/Level4").InnerText.ToString());

                    vPreviousData_SX4_LV1 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("PreviousData/Level1").InnerText.ToString());
                    vPreviousData_SX4_LV2 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("PreviousData/Level2").InnerText.ToString());
                    vPreviousData_SX4_LV3 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("PreviousData/Level3").InnerText.ToString());
                    vPreviousData_SX4_LV4 = Convert.ToBoolean(nodeMeterReading_SX4.SelectSingleNode("PreviousData/Level4").InnerText.ToString());

                    #endregion

                    #region <!-- เมนู Meter Option -->
                    // SX4 reads seven option features. The SMW110-only LoadConnect and
                    // AutoSyncTime elements are not read here, so placing them in an SX4 section
                    // has no effect.
                    XmlNode nodeMeterOption_SX4 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/MenuControl/MeterManagement/MeterOption");
                    vOptionMenu_SX4_LV1 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("OptionMenu/Level1").InnerText.ToString());
                    vOptionMenu_SX4_LV2 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("OptionMenu/Level2").InnerText.ToString());
                    vOptionMenu_SX4_LV3 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("OptionMenu/Level3").InnerText.ToString());
                    vOptionMenu_SX4_LV4 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("OptionMenu/Level4").InnerText.ToString());

                    vChangeMeterDateTime_SX4_LV1 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ChangeMeterDateTime/Level1").InnerText.ToString());
                    vChangeMeterDateTime_SX4_LV2 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ChangeMeterDateTime/Level2").InnerText.ToString());
                    vChangeMeterDateTime_SX4_LV3 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ChangeMeterDateTime/Level3").InnerText.ToString());
                    vChangeMeterDateTime_SX4_LV4 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ChangeMeterDateTime/Level4").InnerText.ToString());

                    vManualDemandReset_SX4_LV1 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ManualDemandReset/Level1").InnerText.ToString());
                    vManualDemandReset_SX4_LV2 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ManualDemandReset/Level2").InnerText.ToString());
                    vManualDemandReset_SX4_LV3 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ManualDemandReset/Level3").InnerText.ToString());
                    vManualDemandReset_SX4_LV4 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ManualDemandReset/Level4").InnerText.ToString());

                    vMeterCalibration_SX4_LV1 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("MeterCalibration/Level1").InnerText.ToString());
                    vMeterCalibration_SX4_LV2 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("MeterCalibration/Level2").InnerText.ToString());
                    vMeterCalibration_SX4_LV3 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("MeterCalibration/Level3").InnerText.ToString());
                    vMeterCalibration_SX4_LV4 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("MeterCalibration/Level4").InnerText.ToString());

                    vFirmwareUpgrade_SX4_LV1 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("FirmwareUpgrade/Level1").InnerText.ToString());
                    vFirmwareUpgrade_SX4_LV2 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("FirmwareUpgrade/Level2").InnerText.ToString());
                    vFirmwareUpgrade_SX4_LV3 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("FirmwareUpgrade/Level3").InnerText.ToString());
                    vFirmwareUpgrade_SX4_LV4 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("FirmwareUpgrade/Level4").InnerText.ToString());

                    vClearData_SX4_LV1 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ClearData/Level1").InnerText.ToString());
                    vClearData_SX4_LV2 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ClearData/Level2").InnerText.ToString());
                    vClearData_SX4_LV3 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ClearData/Level3").InnerText.ToString());
                    vClearData_SX4_LV4 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("ClearData/Level4").InnerText.ToString());

                    // MeterConstant is the last SX4 option, whereas in SMW110 it sits between
                    // LoadConnect and AutoSyncTime. Each flag goes to its own field, so the order
                    // of reads affects only how far loading gets when an element fails.
                    vMeterConstant_SX4_LV1 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("MeterConstant/Level1").InnerText.ToString());
                    vMeterConstant_SX4_LV2 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("MeterConstant/Level2").InnerText.ToString());
                    vMeterConstant_SX4_LV3 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("MeterConstant/Level3").InnerText.ToString());
                    vMeterConstant_SX4_LV4 = Convert.ToBoolean(nodeMeterOption_SX4.SelectSingleNode("MeterConstant/Level4").InnerText.ToString());
                    #endregion

                    #region <!-- เมนู Meter Setting -->
                    // SX4 reads nine setting features. BillingProfile appears only here, while
                    // Prepayment, RelayControl and OtherSetting from the SMW110 block have no SX4
                    // fields.
                    XmlNode nodeMeterSetting_SX4 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/MenuControl/MeterManagement/MeterSetting");
                    vSettingMenu_SX4_LV1 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("SettingMenu/Level1").InnerText.ToString());
                    vSettingMenu_SX4_LV2 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("SettingMenu/Level2").InnerText.ToString());
                    vSettingMenu_SX4_LV3 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("SettingMenu/Level3").InnerText.ToString());
                    vSettingMenu_SX4_LV4 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("SettingMenu/Level4").InnerText.ToString());

                    // The SX4 setting elements use the same short names as in SMW110 (General,
                    // Calendar, SelfReading, Event, Security, LoadProfile). They map the same way
                    // to fields that carry a Setting suffix.
                    vGeneralSetting_SX4_LV1 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("General/Level1").InnerText.ToString());
                    vGeneralSetting_SX4_LV2 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("General/Level2").InnerText.ToString());
                    vGeneralSetting_SX4_LV3 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("General/Level3").InnerText.ToString());
                    vGeneralSetting_SX4_LV4 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("General/Level4").InnerText.ToString());

                    vCalendarSetting_SX4_LV1 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Calendar/Level1").InnerText.ToString());
                    vCalendarSetting_SX4_LV2 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Calendar/Level2").InnerText.ToString());
                    vCalendarSetting_SX4_LV3 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Calendar/Level3").InnerText.ToString());
                    vCalendarSetting_SX4_LV4 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Calendar/Level4").InnerText.ToString());

                    vSelfReadingSetting_SX4_LV1 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("SelfReading/Level1").InnerText.ToString());
                    vSelfReadingSetting_SX4_LV2 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("SelfReading/Level2").InnerText.ToString());
                    vSelfReadingSetting_SX4_LV3 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("SelfReading/Level3").InnerText.ToString());
                    vSelfReadingSetting_SX4_LV4 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("SelfReading/Level4").InnerText.ToString());

                    vDisplaySetting_SX4_LV1 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("DisplaySetting/Level1").InnerText.ToString());
                    vDisplaySetting_SX4_LV2 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("DisplaySetting/Level2").InnerText.ToString());
                    vDisplaySetting_SX4_LV3 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("DisplaySetting/Level3").InnerText.ToString());
                    vDisplaySetting_SX4_LV4 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("DisplaySetting/Level4").InnerText.ToString());

                    vEventSetting_SX4_LV1 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Event/Level1").InnerText.ToString());
                    vEventSetting_SX4_LV2 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Event/Level2").InnerText.ToString());
                    vEventSetting_SX4_LV3 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Event/Level3").InnerText.ToString());
                    vEventSetting_SX4_LV4 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Event/Level4").InnerText.ToString());

                    vSecuritySetting_SX4_LV1 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Security/Level1").InnerText.ToString());
                    vSecuritySetting_SX4_LV2 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Security/Level2").InnerText.ToString());
                    vSecuritySetting_SX4_LV3 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Security/Level3").InnerText.ToString());
                    vSecuritySetting_SX4_LV4 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("Security/Level4").InnerText.ToString());

                    vLoadProfileSetting_SX4_LV1 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("LoadProfile/Level1").InnerText.ToString());
                    vLoadProfileSetting_SX4_LV2 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("LoadProfile/Level2").InnerText.ToString());
                    vLoadProfileSetting_SX4_LV3 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("LoadProfile/Level3").InnerText.ToString());
                    vLoadProfileSetting_SX4_LV4 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("LoadProfile/Level4").InnerText.ToString());

                    // BillingProfile feeds vBillingProfileSetting and is the last element read
                    // from the SX4 MeterSetting node.
                    vBillingProfileSetting_SX4_LV1 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("BillingProfile/Level1").InnerText.ToString());
                    vBillingProfileSetting_SX4_LV2 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("BillingProfile/Level2").InnerText.ToString());
                    vBillingProfileSetting_SX4_LV3 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("BillingProfile/Level3").InnerText.ToString());
                    vBillingProfileSetting_SX4_LV4 = Convert.ToBoolean(nodeMeterSetting_SX4.SelectSingleNode("BillingProfile/Level4").InnerText.ToString());
                    #endregion
                    #endregion

                    #region <!-- เมนู HHU Management -->
                    #region <!-- เมนู HHU Management -->
                    // HHUManagement is looked up without an existence check. An SX4 license that
                    // has MeterManagement must therefore also have HHUManagement with a
                    // HHUManagementMenu child; otherwise the InnerText access throws, and the HHU
                    // and DataCollection flags stay unchanged. Like MeterManagementMenu,
                    // HHUManagementMenu yields a single flag from its full text.
                    XmlNode nodeHHUManagement_SX4 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/MenuControl/HHUManagement");
                    vHHUManagementMenu_SX4 = Convert.ToBoolean(nodeHHUManagement_SX4.SelectSingleNode("HHUManagementMenu").InnerText.ToString());
                    #endregion

                    #region <!-- เมนู HHU -->
                    // This lookup repeats the path of the previous one and returns the same
                    // element, so both variables refer to one node. The five HHU features below
                    // are children of HHUManagement, each with its own Level1 to Level4 elements.
                    // Element names end in Menu while field names do not: AreaDefineMenu feeds
                    // vAreaDefine.
                    XmlNode nodeHHUMenu_SX4 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/MenuControl/HHUManagement");

                    // Path example: AreaDefineMenu/Level1 is relative to HHUManagement, so in the
                    // license the full path is
                    // LicenseFile/LicenseInformation/SX4/MenuControl/HHUManagement/AreaDefineMenu/Level1.
                    vAreaDefine_SX4_LV1 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("AreaDefineMenu/Level1").InnerText.ToString());
                    vAreaDefine_SX4_LV2 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("AreaDefineMenu/Level2").InnerText.ToString());
                    vAreaDefine_SX4_LV3 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("AreaDefineMenu/Level3").InnerText.ToString());
                    vAreaDefine_SX4_LV4 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("AreaDefineMenu/Level4").InnerText.ToString());

                    vGroupDefine_SX4_LV1 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("GroupDefineMenu/Level1").InnerText.ToString());
                    vGroupDefine_SX4_LV2 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("GroupDefineMenu/Level2").InnerText.ToString());
                    vGroupDefine_SX4_LV3 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("GroupDefineMenu/Level3").InnerText.ToString());
                    vGroupDefine_SX4_LV4 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("GroupDefineMenu/Level4").InnerText.ToString());

                    vHHUSetting_SX4_LV1 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("HHUSettingMenu/Level1").InnerText.ToString());
                    vHHUSetting_SX4_LV2 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("HHUSettingMenu/Level2").InnerText.ToString());
                    vHHUSetting_SX4_LV3 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("HHUSettingMenu/Level3").InnerText.ToString());
                    vHHUSetting_SX4_LV4 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("HHUSettingMenu/Level4").InnerText.ToString());

                    vMeterInfoSetting_SX4_LV1 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("MeterInfoSettingMenu/Level1").InnerText.ToString());
                    vMeterInfoSetting_SX4_LV2 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("MeterInfoSettingMenu/Level2").InnerText.ToString());
                    vMeterInfoSetting_SX4_LV3 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("MeterInfoSettingMenu/Level3").InnerText.ToString());
                    vMeterInfoSetting_SX4_LV4 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("MeterInfoSettingMenu/Level4").InnerText.ToString());

                    // ExportMenu is the last HHU feature, and the DataCollection section is read
                    // after it. A failure anywhere in the HHU groups leaves all DataCollection
                    // flags unchanged.
                    vExport_SX4_LV1 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("ExportMenu/Level1").InnerText.ToString());
                    vExport_SX4_LV2 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("ExportMenu/Level2").InnerText.ToString());
                    vExport_SX4_LV3 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("ExportMenu/Level3").InnerText.ToString());
                    vExport_SX4_LV4 = Convert.ToBoolean(nodeHHUMenu_SX4.SelectSingleNode("ExportMenu/Level4").InnerText.ToString());
                    #endregion
                    #endregion

                    #region <!-- เมนู Data Collection -->
                    #region <!-- เมนู Data Collection -->
                    // DataCollection follows the same pattern as HHUManagement. It has no
                    // existence check, and the full text of its DataCollectionMenu element becomes
                    // one flag.
                    XmlNode nodeDataCollection_SX4 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/MenuControl/DataCollection");
                    vDataCollectionMenu_SX4 = Convert.ToBoolean(nodeDataCollection_SX4.SelectSingleNode("DataCollectionMenu").InnerText.ToString());
                    #endregion

                    #region <!-- เมนู Download -->
                    // This uses the same path as the line above and returns the same node. The
                    // download flags come from DownLoadMenu with a capital L. XPath matching is
                    // case-sensitive, so an element spelled DownloadMenu would not be found, the
                    // lookup would return null, and the next line would throw.
                    XmlNode nodeDataCollectionMenu_SX4 = doc.SelectSingleNode("LicenseFile/LicenseInformation/SX4/MenuControl/DataCollection");

                    // These are the last assignments in the method. Reaching the end of this group
                    // means every SX4 flag was read, after which the using block ends and the
                    // reader is disposed.
                    vDownload_SX4_LV1 = Convert.ToBoolean(nodeDataCollectionMenu_SX4.SelectSingleNode("DownLoadMenu/Level1").InnerText.ToString());
                    vDownload_SX4_LV2 = Convert.ToBoolean(nodeDataCollectionMenu_SX4.SelectSingleNode("DownLoadMenu/Level2").InnerText.ToString());
                    vDownload_SX4_LV3 = Convert.ToBoolean(nodeDataCollectionMenu_SX4.SelectSingleNode("DownLoadMenu/Level3").InnerText.ToString());
                    vDownload_SX4_LV4 = Convert.ToBoolean(nodeDataCollectionMenu_SX4.SelectSingleNode("DownLoadMenu/Level4").InnerText.ToString());
                    #endregion
                    #endregion
                }
                #endregion
            }
        }
    }
}
