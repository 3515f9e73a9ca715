/*
 * Decides which ribbon pages and buttons the main form shows for the current meter model and
 * authorization level, applies that to the ribbon, and handles two Edit/Save toggles on the
 * connection panel. SetActiveMenu copies one fixed set of per-model, per-level boolean fields into
 * the shared v-fields. LoadMenuForDisplay reads only those shared fields: it hides ribbon pages,
 * removes links for denied buttons, refreshes any open sub-screens, and clicks the first remaining
 * button so the main panel gets content. Because of that, SetActiveMenu has to run before
 * LoadMenuForDisplay, or the menu reflects whatever the fields held before. The two click handlers
 * use their button's caption as the mode flag, lock the IP group first, and on Save apply settings
 * through SetInitialParameter or Bluetooth pairing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO.Ports;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        /// <summary>
        /// Fills the shared menu flags from one precomputed group of fields. The group is chosen by
        /// two things: the meter model, which picks the outer case, and AuthorizeLevel, which picks
        /// the inner case. Each assignment copies a boolean, so the flags are a snapshot and later
        /// changes to the source fields do not reach them until this runs again. A branch changes
        /// only the fields it lists; every other flag keeps its earlier value. For example, the SX4
        /// branches never touch vPQMData or vMeterDataForBillingMenu, and the SMW110 branches never
        /// touch vInstantaneousData or vBillingProfileSetting.
        /// </summary>
        private void SetActiveMenu()
        {
            // The local is named after its enum type. The case labels below still resolve to enum
            // members, because C# allows a variable and its type to share a name and binds member
            // access either way.
            MeterModel MeterModel = MeterModels;
            switch (MeterModel)
            {
                case MeterModel.SMW110:
                    // Only levels 1 to 4 have cases. Any other AuthorizeLevel, such as 0 or 5,
                    // falls through with no match and leaves every flag as it was.
                    switch (AuthorizeLevel)
                    {
                        case 1:
                            // Each line in a level reads the field with the same level suffix.
                            // When a new menu flag is added, it has to be added to all four levels
                            // and both models, or some level silently keeps a stale value.
                            vMeterManagementMenu = this.vMeterManagementMenu_SMW110_LV1;
                            vBillingMenu = this.vBillingMenu_SMW110_LV1;
                            vReadingMenu = this.vReadingMenu_SMW110_LV1;
                            vMeterData = this.vMeterData_SMW110_LV1;
                            vLoadProfileData = this.vLoadProfileData_SMW110_LV1;
                            vEventData = this.vEventData_SMW110_LV1;
                            vPQMData = this.vPQMData_SMW110_LV1;
                            vPreviousData = this.vPreviousData_SMW110_LV1;
                            vProgramInformation = this.vProgramInformation_SMW110_LV1;

                            vOptionMenu = this.vOptionMenu_SMW110_LV1;
                            vChangeMeterDateTime = this.vChangeMeterDateTime_SMW110_LV1;
                            vManualDemandReset = this.vManualDemandReset_SMW110_LV1;
                            vMeterCalibration = this.vMeterCalibration_SMW110_LV1;
                            vFirmwareUpgrade = this.vFirmwareUpgrade_SMW110_LV1;
                            vClearData = this.vClearData_SMW110_LV1;
                            vLoadConnect = this.vLoadConnect_SMW110_LV1;
                            vMeterConstant = this.vMeterConstant_SMW110_LV1;
                            vAutoSyncTime = this.vAutoSyncTime_SMW110_LV1;
                            vSecurityOption = this.vSecurityOption_SMW110_LV1;
                            vSettingMenu = this.vSettingMenu_SMW110_LV1;
                            vGeneralSetting = this.vGeneralSetting_SMW110_LV1;
                            vCalendarSetting = this.vCalendarSetting_SMW110_LV1;
                            vSelfReadingSetting = this.vSelfReadingSetting_SMW110_LV1;
                            vDisplaySetting = this.vDisplaySetting_SMW110_LV1;
                            vEventSetting = this.vEventSetting_SMW110_LV1;
                            vPrepaymentSetting = this.vPrepayment_SMW110_LV1;
                            vSecuritySetting = this.vSecuritySetting_SMW110_LV1;
                            vLoadProfileSetting = this.vLoadProfileSetting_SMW110_LV1;
                            vRelayControlSetting = this.vRelayControl_SMW110_LV1;
                            vOtherSetting = this.vOtherSetting_SMW110_LV1;
                            vMultiMenu = this.vMultiMenu_SMW110_LV1;
                            // The HHU page flag comes from one model-wide field with no level
                            // suffix, so every SMW110 level gets the same value; only the buttons
                            // inside the page vary by level.
                            vHHUManagementMenu = this.vHHUManagementMenu_SMW110;
                            vAreaDefine = this.vAreaDefine_SMW110_LV1;
                            vGroupDefine = this.vGroupDefine_SMW110_LV1;
                            vHHUSetting = this.vHHUSetting_SMW110_LV1;
                            vMeterInfoSetting = this.vMeterInfoSetting_SMW110_LV1;
                            vExport = this.vExport_SMW110_LV1;

                            // The data collection page is also model-wide, like the HHU page
                            // above. Whether the Download button inside it shows still depends on
                            // the level-specific vDownload.
                            vDataCollectionMenu = this.vDataCollectionMenu_SMW110;
                            vDownload = this.vDownload_SMW110_LV1;

                            vExportReport = this.vExportReport_SMW110_LV1;

                            vIssueBill = this.vIssueBill_SMW110_LV1;

                            // These four flags drive the Meter Data For Billing page in
                            // LoadMenuForDisplay. The page flag decides whether the page shows,
                            // and the other three decide which of its three buttons are kept.
                            vMeterDataForBillingMenu = this.vMeterDataForBillingMenu_SMW110_LV1;

                            vMeterReadingForBillingMenu = this.vMeterReadingForBilling_SMW110_LV1;
                            vCustomerInfoMenu = this.vCustomerInfo_SMW110_LV1;
                            vTOUBillingMenu = this.vTOUBilling_SMW110_LV1;


                            break;
                        // Level 2 mirrors level 1 field for field, reading the _LV2 set, including
                        // the same model-wide HHU and data collection fields.
                        case 2:
                            vMeterManagementMenu = this.vMeterManagementMenu_SMW110_LV2;
                            vBillingMenu = this.vBillingMenu_SMW110_LV2;
                            vReadingMenu = this.vReadingMenu_SMW110_LV2;
                            vMeterData = this.vMeterData_SMW110_LV2;
                            vLoadProfileData = this.vLoadProfileData_SMW110_LV2;
                            vEventData = this.vEventData_SMW110_LV2;
                            vPQMData = this.vPQMData_SMW110_LV2;
                            vPreviousData = this.vPreviousData_SMW110_LV2;
                            vProgramInformation = this.vProgramInformation_SMW110_LV2;

                            vOptionMenu = this.vOptionMenu_SMW110_LV2;
                            vChangeMeterDateTime = this.vChangeMeterDateTime_SMW110_LV2;
                            vManualDemandReset = this.vManualDemandReset_SMW110_LV2;
                            vMeterCalibration = this.vMeterCalibration_SMW110_LV2;
                            vFirmwareUpgrade = this.vFirmwareUpgrade_SMW110_LV2;
                            vClearData = this.vClearData_SMW110_LV2;
                            vLoadConnect = this.vLoadConnect_SMW110_LV2;
                            vMeterConstant = this.vMeterConstant_SMW110_LV2;
                            vAutoSyncTime = this.vAutoSyncTime_SMW110_LV2;
                            vSecurityOption = this.vSecurityOption_SMW110_LV2;
                            vSettingMenu = this.vSettingMenu_SMW110_LV2;
                            vGeneralSetting = this.vGeneralSetting_SMW110_LV2;
                            vCalendarSetting = this.vCalendarSetting_SMW110_LV2;
                            vSelfReadingSetting = this.vSelfReadingSetting_SMW110_LV2;
                            vDisplaySetting = this.vDisplaySetting_SMW110_LV2;
                            vEventSetting = this.vEventSetting_SMW110_LV2;
                            vPrepaymentSetting = this.vPrepayment_SMW110_LV2;
                            vSecuritySetting = this.vSecuritySetting_SMW110_LV2;
                            vLoadProfileSetting = this.vLoadProfileSetting_SMW110_LV2;
                            vRelayControlSetting = this.vRelayControl_SMW110_LV2;
                            vOtherSetting = this.vOtherSetting_SMW110_LV2;
                            vMultiMenu = this.vMultiMenu_SMW110_LV2;
                            vHHUManagementMenu = this.vHHUManagementMenu_SMW110;
                            vAreaDefine = this.vAreaDefine_SMW110_LV2;
                            vGroupDefine = this.vGroupDefine_SMW110_LV2;
                            vHHUSetting = this.vHHUSetting_SMW110_LV2;
                            vMeterInfoSetting = this.vMeterInfoSetting_SMW110_LV2;
                            vExport = this.vExport_SMW110_LV2;

                            vDataCollectionMenu = this.vDataCollectionMenu_SMW110;
                            vDownload = this.vDownload_SMW110_LV2;

                            vExportReport = this.vExportReport_SMW110_LV2;

                            vIssueBill = this.vIssueBill_SMW110_LV2;

                            vMeterDataForBillingMenu = this.vMeterDataForBillingMenu_SMW110_LV2;
                            vMeterReadingForBillingMenu = this.vMeterReadingForBilling_SMW110_LV2;
                            vCustomerInfoMenu = this.vCustomerInfo_SMW110_LV2;
                            vTOUBillingMenu = this.vTOUBilling_SMW110_LV2;

                            break;
                        // Level 3 mirrors level 1 field for field, reading the _LV3 set, including
                        // the same model-wide HHU and data collection fields.
                        case 3:
                            vMeterManagementMenu = this.vMeterManagementMenu_SMW110_LV3;
                            vBillingMenu = this.vBillingMenu_SMW110_LV3;
                            vReadingMenu = this.vReadingMenu_SMW110_LV3;
                            vMeterData = this.vMeterData_SMW110_LV3;
                            vLoadProfileData = this.vLoadProfileData_SMW110_LV3;
                            vEventData = this.vEventData_SMW110_LV3;
                            vPQMData = this.vPQMData_SMW110_LV3;
                            vPreviousData = this.vPreviousData_SMW110_LV3;
                            vProgramInformation = this.vProgramInformation_SMW110_LV3;

                            vOptionMenu = this.vOptionMenu_SMW110_LV3;
                            vChangeMeterDateTime = this.vChangeMeterDateTime_SMW110_LV3;
                            vManualDemandReset = this.vManualDemandReset_SMW110_LV3;
                            vMeterCalibration = this.vMeterCalibration_SMW110_LV3;
                            vFirmwareUpgrade = this.vFirmwareUpgrade_SMW110_LV3;
                            vClearData = this.vClearData_SMW110_LV3;
                            vLoadConnect = this.vLoadConnect_SMW110_LV3;
                            vMeterConstant = this.vMeterConstant_SMW110_LV3;
                            vAutoSyncTime = this.vAutoSyncTime_SMW110_LV3;
                            vSecurityOption = this.vSecurityOption_SMW110_LV3;
                            vSettingMenu = this.vSettingMenu_SMW110_LV3;
                            vGeneralSetting = this.vGeneralSetting_SMW110_LV3;
                            vCalendarSetting = this.vCalendarSetting_SMW110_LV3;
                            vSelfReadingSetting = this.vSelfReadingSetting_SMW110_LV3;
                            vDisplaySetting = this.vDisplaySetting_SMW110_LV3;
                            vEventSetting = this.vEventSetting_SMW110_LV3;
                            vPrepaymentSetting = this.vPrepayment_SMW110_LV3;
                            vSecuritySetting = this.vSecuritySetting_SMW110_LV3;
                            vLoadProfileSetting = this.vLoadProfileSetting_SMW110_LV3;
                            vRelayControlSetting = this.vRelayControl_SMW110_LV3;
                            vOtherSetting = this.vOtherSetting_SMW110_LV3;
                            vMultiMenu = this.vMultiMenu_SMW110_LV3;
                            vHHUManagementMenu = this.vHHUManagementMenu_SMW110;
                            vAreaDefine = this.vAreaDefine_SMW110_LV3;
                            vGroupDefine = this.vGroupDefine_SMW110_LV3;
                            vHHUSetting = this.vHHUSetting_SMW110_LV3;
                            vMeterInfoSetting = this.vMeterInfoSetting_SMW110_LV3;
                            vExport = this.vExport_SMW110_LV3;

                            vDataCollectionMenu = this.vDataCollectionMenu_SMW110;
                            vDownload = this.vDownload_SMW110_LV3;

                            vExportReport = this.vExportReport_SMW110_LV3;

                            vIssueBill = this.vIssueBill_SMW110_LV3;

                            vMeterDataForBillingMenu = this.vMeterDataForBillingMenu_SMW110_LV3;
                            vMeterReadingForBillingMenu = this.vMeterReadingForBilling_SMW110_LV3;
                            vCustomerInfoMenu = this.vCustomerInfo_SMW110_LV3;
                            vTOUBillingMenu = this.vTOUBilling_SMW110_LV3;

                            break;
                        // Level 4 mirrors level 1 field for field, reading the _LV4 set, including
                        // the same model-wide HHU and data collection fields.
                        case 4:
                            vMeterManagementMenu = this.vMeterManagementMenu_SMW110_LV4;
                            vBillingMenu = this.vBillingMenu_SMW110_LV4;
                            vReadingMenu = this.vReadingMenu_SMW110_LV4;
                            vMeterData = this.vMeterData_SMW110_LV4;
                            vLoadProfileData = this.vLoadProfileData_SMW110_LV4;
                            vEventData = this.vEventData_SMW110_LV4;
                            vPQMData = this.vPQMData_SMW110_LV4;
                            vPreviousData = this.vPreviousData_SMW110_LV4;
                            vProgramInformation = this.vProgramInformation_SMW110_LV4;

                            vOptionMenu = this.vOptionMenu_SMW110_LV4;
                            vChangeMeterDateTime = this.vChangeMeterDateTime_SMW110_LV4;
                            vManualDemandReset = this.vManualDemandReset_SMW110_LV4;
                            vMeterCalibration = this.vMeterCalibration_SMW110_LV4;
                            vFirmwareUpgrade = this.vFirmwareUpgrade_SMW110_LV4;
                            vClearData = this.vClearData_SMW110_LV4;
                            vLoadConnect = this.vLoadConnect_SMW110_LV4;
                            vMeterConstant = this.vMeterConstant_SMW110_LV4;
                            vAutoSyncTime = this.vAutoSyncTime_SMW110_LV4;
                            vSecurityOption = this.vSecurityOption_SMW110_LV4;
                            vSettingMenu = this.vSettingMenu_SMW110_LV4;
                            vGeneralSetting = this.vGeneralSetting_SMW110_LV4;
                            vCalendarSetting = this.vCalendarSetting_SMW110_LV4;
                            vSelfReadingSetting = this.vSelfReadingSetting_SMW110_LV4;
                            vDisplaySetting = this.vDisplaySetting_SMW110_LV4;
                            vEventSetting = this.vEventSetting_SMW110_LV4;
                            vPrepaymentSetting = this.vPrepayment_SMW110_LV4;
                            vSecuritySetting = this.vSecuritySetting_SMW110_LV4;
                            vLoadProfileSetting = this.vLoadProfileSetting_SMW110_LV4;
                            vRelayControlSetting = this.vRelayControl_SMW110_LV4;
                            vOtherSetting = this.vOtherSetting_SMW110_LV4;
                            vMultiMenu = this.vMultiMenu_SMW110_LV4;
                            vHHUManagementMenu = this.vHHUManagementMenu_SMW110;
                            vAreaDefine = this.vAreaDefine_SMW110_LV4;
                            vGroupDefine = this.vGroupDefine_SMW110_LV4;
                            vHHUSetting = this.vHHUSetting_SMW110_LV4;
                            vMeterInfoSetting = this.vMeterInfoSetting_SMW110_LV4;
                            vExport = this.vExport_SMW110_LV4;

                            vDataCollectionMenu = this.vDataCollectionMenu_SMW110;
                            vDownload = this.vDownload_SMW110_LV4;

                            vExportReport = this.vExportReport_SMW110_LV4;

                            vIssueBill = this.vIssueBill_SMW110_LV4;

                            vMeterDataForBillingMenu = this.vMeterDataForBillingMenu_SMW110_LV4;
                            vMeterReadingForBillingMenu = this.vMeterReadingForBilling_SMW110_LV4;
                            vCustomerInfoMenu = this.vCustomerInfo_SMW110_LV4;
                            vTOUBillingMenu = this.vTOUBilling_SMW110_LV4;

                            break;
                    }
                    // Ends the SMW110 case after its inner level switch, whether or not a level
                    // matched.
                    break;
                // SX4 sets a smaller set of flags than SMW110. Flags listed only in the SMW110
                // branches keep their previous values after this branch, including the Meter Data
                // For Billing flags that LoadMenuForDisplay reads.
                case MeterModel.SX4:
                    switch (AuthorizeLevel)
                    {
                        case 1:
                            // For SX4, even the meter management page flag is model-wide and has
                            // no level suffix. So AuthorizeLevel here affects only the buttons and
                            // sub-items, never whether that page appears.
                            vMeterManagementMenu = this.vMeterManagementMenu_SX4;
                            vBillingMenu = this.vBillingMenu_SX4_LV1;
                            vReadingMenu = this.vReadingMenu_SX4_LV1;
                            vMeterData = this.vMeterData_SX4_LV1;
                            vLoadProfileData = this.vLoadProfileData_SX4_LV1;
                            vEventData = this.vEventData_SX4_LV1;
                            // vInstantaneousData is assigned only in the SX4 branches, in the slot
                            // where SMW110 assigns vPQMData.
                            vInstantaneousData = this.vInstantaneousData_SX4_LV1;
                            vPreviousData = this.vPreviousData_SX4_LV1;

                            vOptionMenu = this.vOptionMenu_SX4_LV1;
                            vChangeMeterDateTime = this.vChangeMeterDateTime_SX4_LV1;
                            vManualDemandReset = this.vManualDemandReset_SX4_LV1;
                            vMeterCalibration = this.vMeterCalibration_SX4_LV1;
                            vFirmwareUpgrade = this.vFirmwareUpgrade_SX4_LV1;
                            vClearData = this.vClearData_SX4_LV1;
                            vMeterConstant = this.vMeterConstant_SX4_LV1;

                            vSettingMenu = this.vSettingMenu_SX4_LV1;
                            vGeneralSetting = this.vGeneralSetting_SX4_LV1;
                            vCalendarSetting = this.vCalendarSetting_SX4_LV1;
                            vSelfReadingSetting = this.vSelfReadingSetting_SX4_LV1;
                            vDisplaySetting = this.vDisplaySetting_SX4_LV1;
                            vEventSetting = this.vEventSetting_SX4_LV1;
                            vSecuritySetting = this.vSecuritySetting_SX4_LV1;
                            vLoadProfileSetting = this.vLoadProfileSetting_SX4_LV1;
                            // vBillingProfileSetting is assigned only in the SX4 branches.
                            vBillingProfileSetting = this.vBillingProfileSetting_SX4_LV1 ;

                            // The HHU and data collection page flags are model-wide for SX4 as
                            // well, and the same field is read at every level.
                            vHHUManagementMenu = this.vHHUManagementMenu_SX4;
                            vAreaDefine = this.vAreaDefine_SX4_LV1;
                            vGroupDefine = this.vGroupDefine_SX4_LV1;
                            vHHUSetting = this.vHHUSetting_SX4_LV1;
                            vMeterInfoSetting = this.vMeterInfoSetting_SX4_LV1;
                            vExport = this.vExport_SX4_LV1;

                            vDataCollectionMenu = this.vDataCollectionMenu_SX4;
                            vDownload = this.vDownload_SX4_LV1;

                            vExportReport = this.vExportReport_SX4_LV1;

                            // The SX4 level 1 list ends here. None of the billing-data page flags
                            // (vMeterDataForBillingMenu and its three buttons) are assigned for
                            // this model.
                            vIssueBill = this.vIssueBill_SX4_LV1;
                            break;
                        // Level 2 mirrors SX4 level 1, reading the _LV2 fields.
                        case 2:
                            vMeterManagementMenu = this.vMeterManagementMenu_SX4;
                            vBillingMenu = this.vBillingMenu_SX4_LV2;
                            vReadingMenu = this.vReadingMenu_SX4_LV2;
                            vMeterData = this.vMeterData_SX4_LV2;
                            vLoadProfileData = this.vLoadProfileData_SX4_LV2;
                            vEventData = this.vEventData_SX4_LV2;
                            vInstantaneousData = this.vInstantaneousData_SX4_LV2;
                            vPreviousData = this.vPreviousData_SX4_LV2;

                            vOptionMenu = this.vOptionMenu_SX4_LV2;
                            vChangeMeterDateTime = this.vChangeMeterDateTime_SX4_LV2;
                            vManualDemandReset = this.vManualDemandReset_SX4_LV2;
                            vMeterCalibration = this.vMeterCalibration_SX4_LV2;
                            vFirmwareUpgrade = this.vFirmwareUpgrade_SX4_LV2;
                            vClearData = this.vClearData_SX4_LV2;
                            vMeterConstant = this.vMeterConstant_SX4_LV2;

                            vSettingMenu = this.vSettingMenu_SX4_LV2;
                            vGeneralSetting = this.vGeneralSetting_SX4_LV2;
                            vCalendarSetting = this.vCalendarSetting_SX4_LV2;
                            vSelfReadingSetting = this.vSelfReadingSetting_SX4_LV2;
                            vDisplaySetting = this.vDisplaySetting_SX4_LV2;
                            vEventSetting = this.vEventSetting_SX4_LV2;
                            vSecuritySetting = this.vSecuritySetting_SX4_LV2;
                            vLoadProfileSetting = this.vLoadProfileSetting_SX4_LV2;
                            vBillingProfileSetting = this.vBillingProfileSetting_SX4_LV2;

                            vHHUManagementMenu = this.vHHUManagementMenu_SX4;
                            vAreaDefine = this.vAreaDefine_SX4_LV2;
                            vGroupDefine = this.vGroupDefine_SX4_LV2;
                            vHHUSetting = this.vHHUSetting_SX4_LV2;
                            vMeterInfoSetting = this.vMeterInfoSetting_SX4_LV2;
                            vExport = this.vExport_SX4_LV2;

                            vDataCollectionMenu = this.vDataCollectionMenu_SX4;
                            vDownload = this.vDownload_SX4_LV2;
         
                            vExportReport = this.vExportReport_SX4_LV2;

                            vIssueBill = this.vIssueBill_SX4_LV2;

                            break;
                        // Level 3 mirrors SX4 level 1, reading the _LV3 fields.
                        case 3:
                            vMeterManagementMenu = this.vMeterManagementMenu_SX4;
                            vBillingMenu = this.vBillingMenu_SX4_LV3;
                            vReadingMenu = this.vReadingMenu_SX4_LV3;
                            vMeterData = this.vMeterData_SX4_LV3;
                            vLoadProfileData = this.vLoadProfileData_SX4_LV3;
                            vEventData = this.vEventData_SX4_LV3;
                            vInstantaneousData = this.vInstantaneousData_SX4_LV3;
                            vPreviousData = this.vPreviousData_SX4_LV3;

                            vOptionMenu = this.vOptionMenu_SX4_LV3;
                            vChangeMeterDateTime = this.vChangeMeterDateTime_SX4_LV3;
                            vManualDemandReset = this.vManualDemandReset_SX4_LV3;
                            vMeterCalibration = this.vMeterCalibration_SX4_LV3;
                            vFirmwareUpgrade = this.vFirmwareUpgrade_SX4_LV3;
                            vClearData = this.vClearData_SX4_LV3;
                            vMeterConstant = this.vMeterConstant_SX4_LV3;

                            vSettingMenu = this.vSettingMenu_SX4_LV3;
                            vGeneralSetting = this.vGeneralSetting_SX4_LV3;
                            vCalendarSetting = this.vCalendarSetting_SX4_LV3;
                            vSelfReadingSetting = this.vSelfReadingSetting_SX4_LV3;
                            vDisplaySetting = this.vDisplaySetting_SX4_LV3;
                            vEventSetting = this.vEventSetting_SX4_LV3;
                            vSecuritySetting = this.vSecuritySetting_SX4_LV3;
                            vLoadProfileSetting = this.vLoadProfileSetting_SX4_LV3;
                            vBillingProfileSetting = this.vBillingProfileSetting_SX4_LV3;

                            vHHUManagementMenu = this.vHHUManagementMenu_SX4;
                            vAreaDefine = this.vAreaDefine_SX4_LV3;
                            vGroupDefine = this.vGroupDefine_SX4_LV3;
                            vHHUSetting = this.vHHUSetting_SX4_LV3;
                            vMeterInfoSetting = this.vMeterInfoSetting_SX4_LV3;
                            vExport = this.vExport_SX4_LV3;

                            vDataCollectionMenu = this.vDataCollectionMenu_SX4;
                            vDownload = this.vDownload_SX4_LV3;

                            vExportReport = this.vExportReport_SX4_LV3;

                            vIssueBill = this.vIssueBill_SX4_LV3;

                            break;
                        // Level 4 mirrors SX4 level 1, reading the _LV4 fields.
                        case 4:
                            vMeterManagementMenu = this.vMeterManagementMenu_SX4;
                            vBillingMenu = this.vBillingMenu_SX4_LV4;
                            vReadingMenu = this.vReadingMenu_SX4_LV4;
                            vMeterData = this.vMeterData_SX4_LV4;
                            vLoadProfileData = this.vLoadProfileData_SX4_LV4;
                            vEventData = this.vEventData_SX4_LV4;
                            vInstantaneousData = this.vInstantaneousData_SX4_LV4;
                            vPreviousData = this.vPreviousData_SX4_LV4;

                            vOptionMenu = this.vOptionMenu_SX4_LV4;
                            vChangeMeterDateTime = this.vChangeMeterDateTime_SX4_LV4;
                            vManualDemandReset = this.vManualDemandReset_SX4_LV4;
                            vMeterCalibration = this.vMeterCalibration_SX4_LV4;
                            vFirmwareUpgrade = this.vFirmwareUpgrade_SX4_LV4;
                            vClearData = this.vClearData_SX4_LV4;
                            vMeterConstant = this.vMeterConstant_SX4_LV4;

                            vSettingMenu = this.vSettingMenu_SX4_LV4;
                            vGeneralSetting = this.vGeneralSetting_SX4_LV4;
                            vCalendarSetting = this.vCalendarSetting_SX4_LV4;
                            vSelfReadingSetting = this.vSelfReadingSetting_SX4_LV4;
                            vDisplaySetting = this.vDisplaySetting_SX4_LV4;
                            vEventSetting = this.vEventSetting_SX4_LV4;
                            vSecuritySetting = this.vSecuritySetting_SX4_LV4;
                            vLoadProfileSetting = this.vLoadProfileSetting_SX4_LV4;
                            vBillingProfileSetting = this.vBillingProfileSetting_SX4_LV4;

                            vHHUManagementMenu = this.vHHUManagementMenu_SX4;
                            vAreaDefine = this.vAreaDefine_SX4_LV4;
                            vGroupDefine = this.vGroupDefine_SX4_LV4;
                            vHHUSetting = this.vHHUSetting_SX4_LV4;
                            vMeterInfoSetting = this.vMeterInfoSetting_SX4_LV4;
                            vExport = this.vExport_SX4_LV4;

                            vDataCollectionMenu = this.vDataCollectionMenu_SX4;
                            vDownload = this.vDownload_SX4_LV4;
               
                            vExportReport = this.vExportReport_SX4_LV4;

                            vIssueBill = this.vIssueBill_SX4_LV4;

                            break;
                    }
                    break;
                // A meter model other than SMW110 or SX4 changes no flag, so the menu keeps the
                // state from the previous call or the fields' initial values.
                default:
                    break;
            }
        }

        /// <summary>
        /// Applies the shared flags to the ribbon in four blocks: meter management, HHU management,
        /// data collection and meter data for billing. For each block it sets the page's Visible
        /// from the page flag. Only when the page is visible does it remove the item link of each
        /// button whose flag is false. Hidden pages keep all their links. Links are removed from
        /// the group's ItemLinks collection, and nothing here ever adds them back. So if this runs
        /// again with wider permissions, buttons removed earlier stay gone. Narrower permissions do
        /// take effect.
        /// </summary>
        private void LoadMenuForDisplay()
        {
            #region Meter Management Menu
            // Visible is set first so that the check on the next line tests the value just
            // applied.
            ribPageMeterManagement.Visible = vMeterManagementMenu;
            if (ribPageMeterManagement.Visible)
            {
                if (!vBillingMenu)
                {
                    // Remove takes the button's link out of this page group. The BarItem itself
                    // still exists, so code elsewhere that refers to btnBillingData keeps a valid
                    // object.
                    ribPageGroupMeterManagement.ItemLinks.Remove(btnBillingData);
                }
                if (!vReadingMenu)
                {
                    ribPageGroupMeterManagement.ItemLinks.Remove(btnMeterReading);
                }
                if (!vOptionMenu)
                {
                    ribPageGroupMeterManagement.ItemLinks.Remove(btnMeterOption);
                }
                if (!vSettingMenu)
                {
                    ribPageGroupMeterManagement.ItemLinks.Remove(btnMeterSetting);
                }
            }
            #endregion

            #region HHU Management Menu
            // Same pattern as the meter management block: set page visibility, then drop the links
            // of denied buttons, but only on a visible page.
            ribPageHHUManagement.Visible = vHHUManagementMenu;
            if (ribPageHHUManagement.Visible)
            {
                if (!vAreaDefine)
                {
                    ribPageGroupHHUManagement.ItemLinks.Remove(btnAreaDefine);
                }
                if (!vGroupDefine)
                {
                    ribPageGroupHHUManagement.ItemLinks.Remove(btnGroupDefine);
                }
                if (!vHHUSetting)
                {
                    ribPageGroupHHUManagement.ItemLinks.Remove(btnHHUSetting);
                }
                if (!vMeterInfoSetting)
                {
                    ribPageGroupHHUManagement.ItemLinks.Remove(btnMeterInfoSetting);
                }
                if (!vExport)
                {
                    ribPageGroupHHUManagement.ItemLinks.Remove(btnExport);
                }
            }
            #endregion 
            
            #region Data Collect Menu
            // The data collection page has just one button. If vDownload is false on a visible
            // page, the group ends up with no links, and the fallback chain below then skips this
            // page.
            ribPageDataCollection.Visible = vDataCollectionMenu;
            if (ribPageDataCollection.Visible)
            {
                if (!vDownload)
                {
                    ribPageGroupDataCollection.ItemLinks.Remove(btnDownload);
                }
            }
            #endregion

            #region  Meter Data For Billing
            // The billing-data page's flags come only from the SMW110 branches of SetActiveMenu.
            // For SX4 they carry whatever value they held before.
            ribPageMeterDataForBilling.Visible = vMeterDataForBillingMenu;
            if (ribPageMeterDataForBilling.Visible)
            {
                if (!vMeterReadingForBillingMenu)
                {
                    ribPageMeterDataForBillingManagement.ItemLinks.Remove(btnMeterReadingForBilling);
                }
                if (!vCustomerInfoMenu)
                {
                    ribPageMeterDataForBillingManagement.ItemLinks.Remove(btnCustomerInfo);
                }
                if (!vTOUBillingMenu)
                {
                    ribPageMeterDataForBillingManagement.ItemLinks.Remove(btnTOUBilling);
                }
            }
            #endregion

            #region Sub screen visibility
            // Each sub-screen is refreshed only if it has already been created. The null checks
            // keep a first call, made before any sub-screen was opened, from throwing a
            // NullReferenceException.
            if (MeterReadingSC != null) { MeterReadingSC.VisibleSubScreen(); }
            if (MeterSettingSC != null) { MeterSettingSC.VisibleSubScreen(); }
            if (MeterOptionSC != null) { MeterOptionSC.VisibleSubScreen(); }
            #endregion

            // The main panel is emptied before a default button is clicked. If no page qualifies
            // below, the panel stays empty, and content from an earlier page or permission set is
            // not left showing.
            pnlScrollableMain.Controls.Clear();
            
            // Picks a default screen in fixed priority order: meter management, HHU, data
            // collection, then billing data. Only the first page that is allowed, visible and
            // still has at least one link is used. Its first remaining link is clicked. Example:
            // if btnBillingData was removed and btnMeterReading remains at index 0, the meter
            // reading button is clicked. If every button in a page was removed, the check moves on
            // to the next page.
            if (vMeterManagementMenu && ribPageMeterManagement.Visible && ribPageGroupMeterManagement.ItemLinks.Count > 0)
            {
                // PerformClick raises the item's click handling as if the user had pressed it, so
                // the same code that fills the panel from the ribbon runs here.
                ribPageGroupMeterManagement.ItemLinks[0].Item.PerformClick();
            }
            else if (vHHUManagementMenu && ribPageHHUManagement.Visible && ribPageGroupHHUManagement.ItemLinks.Count > 0)
            {
                ribPageGroupHHUManagement.ItemLinks[0].Item.PerformClick();
            }
            else if (vDataCollectionMenu && ribPageDataCollection.Visible && ribPageGroupDataCollection.ItemLinks.Count > 0)
            {
                ribPageGroupDataCollection.ItemLinks[0].Item.PerformClick();
            }
            else if (vMeterDataForBillingMenu && ribPageMeterDataForBilling.Visible && ribPageMeterDataForBillingManagement.ItemLinks.Count > 0)
            {
                // PreviousButton is assigned before PerformClick, so anything the click runs
                // already sees btnMeterReading as the previous button. No other branch changes
                // PreviousButton.
                PreviousButton = btnMeterReading;
                ribPageMeterDataForBillingManagement.ItemLinks[0].Item.PerformClick();
            }
        }

        #region Temporaty Cannel Key Mode

        /// <summary>
        /// Toggles the temporary password group between locked and editable, using the button
        /// caption as the only record of its mode. First, if the IP group is in its save state, it
        /// is switched back to edit and its two fields are disabled. So only one group is editable
        /// at a time. Then the caption decides the mode. If it equals the edit text, the group's
        /// controls are enabled and the caption becomes the save text. In every other case the
        /// controls are disabled, the caption goes back to the edit text, and the settings are
        /// applied.
        /// </summary>
        private void simpleButtonEditTemporary_Click(object sender, EventArgs e)
        {
            #region IPGroup Button
            // This block only locks the IP fields and resets their caption. It does not save them
            // on its own. They are picked up only if the save path below reapplies parameters.
            if (simpleButtonRefreshTCPandPort.Text == IPGroupButtonSaveText)
            {
                simpleButtonRefreshTCPandPort.Text = IPGroupButtonEditText;
                textEditIPAdress.Enabled = false;
                textEditServicePort.Enabled = false;
            }
            #endregion
         
            #region Temporaty Group
            // Any caption other than the edit text, including an unexpected one, is handled as
            // Save and takes the else branch.
            if (simpleButtonEditTemporary.Text == TempPasswordGroupButtonEditText)
            {
                simpleButtonEditTemporary.Text = TempPasswordGroupButtonSaveText;
                checkBoxTemporaryTestConnect.Enabled = true;
                comboBoxEditLevelTemporary.Enabled = true;
                textEditTemporaryMeterPassword.Enabled = true;
                checkBoxShowTemporaryPassWord.Enabled = true;
            }
            else
            {
                // The fields are disabled before the settings are applied, so the user cannot
                // change them while pairing or SetInitialParameter runs.
                simpleButtonEditTemporary.Text = TempPasswordGroupButtonEditText;
                checkBoxTemporaryTestConnect.Enabled = false;
                comboBoxEditLevelTemporary.Enabled = false;
                textEditTemporaryMeterPassword.Enabled = false;
                checkBoxShowTemporaryPassWord.Enabled = false;

                // The communication type is read from the combo box's display text. The match
                // below is an exact, case-sensitive string compare.
                var CommType = comboBoxEditCommunication.Text;

                // For "Bluetooth", the save is handed to the pair button's click handling instead
                // of calling SetInitialParameter directly. Every other communication type,
                // including an empty selection, goes to SetInitialParameter.
                if (CommType == "Bluetooth")
                {
                    simpleButtonPair.PerformClick();
                }
                else
                {
                    SetInitialParameter();
                }
            }
            #endregion
        }

        #endregion 

        #region Key Encryption Mode Level 4

        /// <summary>
        /// Toggles the encryption and authentication key fields between locked and editable. Like
        /// the temporary password handler, it first locks the IP group if that group is in its save
        /// state. Here the mode comes from the literal captions "Edit" and "Save". If the caption
        /// is neither, the switch does nothing beyond the IP group reset, so a caption changed
        /// elsewhere (for example by localization) would stop this toggle.
        /// </summary>
        private void simpleButtonEditKeyLevel4_Click(object sender, EventArgs e)
        {
            #region IPGroup Button
            if (simpleButtonRefreshTCPandPort.Text == IPGroupButtonSaveText)
            {
                simpleButtonRefreshTCPandPort.Text = IPGroupButtonEditText;
                textEditIPAdress.Enabled = false;
                textEditServicePort.Enabled = false;
            }
            #endregion

            var Name = simpleButtonEditKeyLevel4.Text;
            switch (Name)
            {
                // Edit only unlocks the two key fields and changes the caption. Nothing is applied
                // until Save.
                case "Edit":
                    simpleButtonEditKeyLevel4.Text = "Save";
                    textEditEncryptionKey.Enabled = true;
                    textEditAuthenTicationKey.Enabled = true;    
                    break;
                // Save locks the fields first and then calls SetInitialParameter, so the
                // parameters are applied with the key fields no longer editable. Unlike the
                // temporary password handler, this path calls SetInitialParameter for every
                // communication type, Bluetooth included.
                case "Save":
                    simpleButtonEditKeyLevel4.Text = "Edit";
                    textEditEncryptionKey.Enabled = false;
                    textEditAuthenTicationKey.Enabled = false;
                    SetInitialParameter();
                    break;
                default:
                    break;
            }
        }

        #endregion 

        /// <summary>
        /// CheckedChanged fires both when this radio button becomes checked and when it becomes
        /// unchecked. EnableAndDisableConnectionParameter therefore runs on either change and has
        /// to read the current state itself rather than assume which way it changed.
        /// </summary>
        private void radioButtonBLEConnect_CheckedChanged(object sender, EventArgs e)
        {
            EnableAndDisableConnectionParameter();
        }


    }
}
