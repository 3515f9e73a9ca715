/*
 * Writes a display-setting template to a meter on a background worker, and edits the display item
 * tables for each mode in DevExpress grids. The worker connects and checks the phase/wire type. It
 * reads the firmware and checks that the selected display items are supported. It then may reset
 * CT defaults, writes each enabled template item, may clear metering data, and disconnects. Every
 * exit path disconnects first and sends UI updates through Invoke. The grid handlers share
 * DtbSourceDisplayItem, which the mode combo points at the normal, alternate or backup table, and
 * keep its number column 1-based after every add, insert or remove.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using UX_EvaluationPro.Properties;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2144_DisplaySettingMarketSaleSMW110 : UserControl
    {
        #region "Background Worker Thread"

        /// <summary>
        /// Runs on the worker thread, so every dialog, progress or GUI-state change goes through
        /// this.Invoke. Each early return first disconnects and then sets "READ_WRITE_FAILED" or
        /// "USER_STOP_READ_WRITE", so the screen is never left in a busy state.
        /// </summary>
        private void BgwProgramSettingData_DoWork(object sender, DoWorkEventArgs e)
        {

            //Connect to meter
            if (SC2000_Main.Meter.Communication.Connect())
            {
                //Check meter phase and wire type
                if (SC2140_MeterSetting.SettingTemplate.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
                {
                    // A template built for a different phase/wire type is refused before anything
                    // is written to the meter.
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate { SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.Hide(); SMEvaProMessageBox.ShowMessage("2006"); SetGUIState("READ_WRITE_FAILED"); }));
                    return;
                }

                // The firmware read must succeed because its version string is needed by the
                // support check that follows.
                if (!SC2000_Main.Meter.Service.GetMeterFirmware())
                {
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate { SetGUIState("READ_WRITE_FAILED"); SMEvaProMessageBox.ShowMessage("2022"); }));
                    return;
                }

                #region "Check Firmware and Display Item Support for Program Setting"
                // Fails only when the item-and-ID option is checked, a mode table holds the
                // checked OBIS item, and the firmware is older than the required version.
                if (!DisplayItemSelectedAndSupportToSet(SC2000_Main.Meter.Service.MeterFirmwareVersion))//MeterFirmwareVersion
                {
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate { SetGUIState("READ_WRITE_FAILED"); MessageBox.Show("Display Item MODBUS parity bit is not support to set", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                    return;
                }
                #endregion

                //If select switch read multiple, do not allow User set obis 1.0.24.2.0.255
                if (DLMSCommunication.support_switch_read_multiple_model && SC2000_Main.AuthorizeLevel == 3 && SC2000_Main.Meter.Communication.HardWareVersion == "1")
                {
                    // Shows a notice only; programming goes on, and the loop below skips read-only
                    // items under the same model and hardware condition.
                    this.Invoke(new MethodInvoker(delegate { SMEvaProMessageBox.ShowMessage("1041"); }));
                }

                // NoItem counts only items actually written, while ItemTotalCount includes
                // disabled and skipped items, so the bar can stay below 100 until the final forced
                // 100.
                bool IsSuccess = false;
                bool ISStop = false;
                int NoItem = 0;
                int PercentComplete = 0;
                int ItemTotalCount = this.DisplaySettingItemList.Count;

                //Show Progress Bar
                this.Invoke(new MethodInvoker(delegate { SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetProressMessage("Program Display Setting"); }));
                SC2000_Main.WriteLog("############ Program Display Setting #############");
                #region "Program Display Setting"
                //If User select Display Setting
                if (DisplaySettingCheckedFlag)
                {
                    //Format CT mode display item
                    IsSuccess = SC2000_Main.Meter.Communication.SetCTDefault();
                    // A failed CT default reset aborts before any template item is written.
                    if (!IsSuccess)
                    {
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate { SetGUIState("READ_WRITE_FAILED"); SMEvaProMessageBox.ShowMessage("2022"); }));
                        return;
                    }
                }

                // Items are written one at a time in list order, and the first failure or user
                // stop ends the whole run.
                foreach (TemplateItem DataToSet in DisplaySettingItemList)
                {
                    if (DataToSet.Enabled)
                    {
                        // Reads the access level from the second attribute entry, so each enabled
                        // item needs at least two attributes.
                        string AL = DataToSet.AttributeList[1].AccessLn4;
                        if (!(DLMSCommunication.support_switch_read_multiple_model && SC2000_Main.Meter.Communication.HardWareVersion == "1" && AL == "R"))
                        {
                            //Set [N] Item In Meter, check stop Flag, if false break this function
                            IsSuccess = SC2000_Main.Meter.Service.SetData(DataToSet);
                            // Invoke is synchronous, so ISStop already holds the progress
                            // control's flag when it is tested on the next line.
                            this.Invoke(new MethodInvoker(delegate { ISStop = SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.isStop; }));
                            // A stop request is checked before the write result, so a stop pressed
                            // during a failed write reports as a user stop.
                            if (ISStop)
                            {
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke(new MethodInvoker(delegate { SetGUIState("USER_STOP_READ_WRITE"); SMEvaProMessageBox.ShowMessage("3026"); }));
                                return;
                            }
                            else if (!IsSuccess)
                            {
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke(new MethodInvoker(delegate { SetGUIState("READ_WRITE_FAILED"); SMEvaProMessageBox.ShowMessage("2022"); }));
                                return;
                            }
                            else
                            {
                                NoItem = NoItem + 1;
                                // Integer division, e.g. 3 items of 40 gives 300 / 40 = 7 percent;
                                // the divisor is at least 1 here because the loop only runs on a
                                // non-empty list.
                                PercentComplete = (100 * NoItem) / ItemTotalCount;
                                this.Invoke(new MethodInvoker(delegate { SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetPercentageProgressValue(PercentComplete); }));
                            }
                        }
                    }
                }
                #region "Clear Metering Data"
                //If User select Display Setting
                if (DisplaySettingCheckedFlag)
                {
                    // Metering data is cleared only after every item has been written, and only
                    // when the display-setting option is checked.
                    IsSuccess = SC2000_Main.Meter.Service.ClearAllMeteringData();
                    if (!IsSuccess)
                    {
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate { SetGUIState("READ_WRITE_FAILED"); SMEvaProMessageBox.ShowMessage("2022"); }));
                        return;
                    }
                }
                #endregion

                #endregion "Program Display Setting"

                #region "Program Display Item and ID"

                //Disconnect Meter
                SC2000_Main.Meter.Communication.Disconnect();

                #endregion "Program Display Item and ID"

                // Forces the bar to 100 because skipped and disabled items never advanced it.
                this.Invoke(new MethodInvoker(delegate { SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.SetPercentageProgressValue(100); SMEvaProMessageBox.ShowMessage("3020"); SetGUIState("TEMPLATE_LOADED"); }));
            }
            else
            {
                // The connection is closed even though it failed, so the next attempt starts from
                // a closed state.
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke(new MethodInvoker(delegate { SC2000_Main.MainSC.MeterSettingSC.ProGgressControlMeterSetting.Hide();
                // An error value not listed here shows no message, but the GUI state is still set
                // to failed below.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.UsernameOrPasswordIncorrect: SMEvaProMessageBox.ShowMessage("2043");break;
                    case DLMSCommunication.MeterResultConnectionError.CannotEstablishConnection: SMEvaProMessageBox.ShowMessage("2002");break;
                    case DLMSCommunication.MeterResultConnectionError.AuthorizeLevelNotMatch: SMEvaProMessageBox.ShowMessage("2044");break;
                    case DLMSCommunication.MeterResultConnectionError.NoLongerLegalOwner: SMEvaProMessageBox.ShowMessage("2045");break;
                    case DLMSCommunication.MeterResultConnectionError.MeterIdNotMatch: SMEvaProMessageBox.ShowMessage("2046");break;
                } 
                    SetGUIState("READ_WRITE_FAILED");
                }));
            }
        }

        #endregion "Background Worker Thread"

        #region "Form Event Handle"

        /// <summary>
        /// Switches which mode table the right-hand grid edits; add, insert and remove all act on
        /// DtbSourceDisplayItem. An index outside 0 to 2 keeps the previous table and only rebinds
        /// it.
        /// </summary>
        private void cboDisplayItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboDisplayItem.SelectedIndex)
            {
                case 0:
                    DtbSourceDisplayItem = DtbDisplayItemNormalMode;
                    break;
                case 1:
                    DtbSourceDisplayItem = DtbDisplayItemAlternateMode;
                    break;
                case 2:
                    DtbSourceDisplayItem = DtbDisplayItemBackupMode;
                    break;
            }
            dgcDisplayItem.DataSource = DtbSourceDisplayItem;
        }

        private void dgvDisplayItemList_DoubleClick(object sender, EventArgs e)
        {
            // Control.MousePosition is in screen coordinates, so it is turned into grid-client
            // coordinates before the hit test.
            GridView view = (GridView)sender;
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            DoRowDoubleClick(view, pt);
        }

        private void DoRowDoubleClick(GridView view, Point pt)
        {
            // A double-click adds only when it lands on a data row or cell; clicks on headers or
            // empty space are ignored.
            GridHitInfo hi = view.CalcHitInfo(pt);
            if (hi.InRow || hi.InRowCell)
            {
                AddOperation(hi.RowHandle);
            }
        }

        /// <summary>
        /// Appends the item focused in the source list to the current mode table, within that
        /// mode's item limit. The argument only gates the add: the copied row comes from the list
        /// view's focused data-source index, so a negative handle (no row or a group row) adds
        /// nothing.
        /// </summary>
        private void AddOperation(int SelectedItemIndex)
        {
            int MaxItemPerMode = 0;
            // The limit depends on the table name. A name not listed leaves the limit at 0, so
            // every add falls to the limit branch.
            switch (DtbSourceDisplayItem.TableName)
            {
                case "normal":
                    MaxItemPerMode = 40;
                    break;
                case "alternate":
                    MaxItemPerMode = 40;
                    break;
                case "backup":
                    MaxItemPerMode = 3;
                    break;
            }

            // The row count must be below the limit, e.g. a backup table with 3 rows refuses a
            // fourth.
            if (DtbSourceDisplayItem.Rows.Count < MaxItemPerMode)
            {
                if (SelectedItemIndex >= 0)
                {
                    int RowHandleIndex = dgvDisplayItemList.GetFocusedDataSourceRowIndex();
                    DataRow dtRow = DtbDisplayItemList.Rows[RowHandleIndex];
                    dtRow["obis"].ToString().Split('.');

                    // The new row copies item, obis, attribute and index from the source row, with
                    // an empty display ID for the user to fill in.
                    DataRow NewDisplayItemRow = DtbSourceDisplayItem.NewRow();
                    NewDisplayItemRow["number"] = 0;
                    NewDisplayItemRow["item"] = dtRow["item"].ToString();
                    NewDisplayItemRow["obis"] = dtRow["obis"].ToString();
                    NewDisplayItemRow["attribute"] = dtRow["attribute"].ToString();
                    NewDisplayItemRow["index"] = dtRow["index"].ToString();
                    NewDisplayItemRow["displayid"] = string.Empty;
                    DtbSourceDisplayItem.Rows.Add(NewDisplayItemRow);
                    // Moves focus to the new last row so the user sees the added item.
                    dgvDisplayItem.MoveLast();
                    // Renumbers every row 1-based, so the number column stays continuous after any
                    // change.
                    for (int i = 0; i < DtbSourceDisplayItem.Rows.Count; i++)
                        DtbSourceDisplayItem.Rows[i]["number"] = i + 1;
                    return;
                }
            }
            else
            {
                if (MaxItemPerMode == 3)
                    SMEvaProMessageBox.ShowMessage("1010");
                else if (MaxItemPerMode == 30)
                    SMEvaProMessageBox.ShowMessage("1009");
                else
                    SMEvaProMessageBox.ShowMessage("1020");
                return;
            }
        }

        /// <summary>
        /// Same limits and copied fields as AddOperation. The new row goes in at the focused
        /// position of the mode grid, so the focused item and those after it move down by one.
        /// </summary>
        private void InsertOperation(int SelectedItemIndex)
        {
            int MaxItemPerMode = 0;
            switch (DtbSourceDisplayItem.TableName)
            {
                case "normal":
                    MaxItemPerMode = 40;
                    break;
                case "alternate":
                    MaxItemPerMode = 40;
                    break;
                case "backup":
                    MaxItemPerMode = 3;
                    break;
            }

            if (DtbSourceDisplayItem.Rows.Count < MaxItemPerMode)
            {
                if (SelectedItemIndex >= 0)
                {
                    int RowHandleIndex = dgvDisplayItemList.GetFocusedDataSourceRowIndex();
                    DataRow dtRow = DtbDisplayItemList.Rows[RowHandleIndex];
                    string[] obis = dtRow["obis"].ToString().Split('.');

                    DataRow NewDisplayItemRow = DtbSourceDisplayItem.NewRow();
                    NewDisplayItemRow["number"] = 0;
                    NewDisplayItemRow["item"] = dtRow["item"].ToString();
                    NewDisplayItemRow["obis"] = dtRow["obis"].ToString();
                    NewDisplayItemRow["attribute"] = dtRow["attribute"].ToString();
                    NewDisplayItemRow["index"] = dtRow["index"].ToString();
                    NewDisplayItemRow["displayid"] = string.Empty;
                    // An empty table is appended to, not inserted into at the focused handle.
                    if (DtbSourceDisplayItem.Rows.Count <= 0)
                        DtbSourceDisplayItem.Rows.Add(NewDisplayItemRow);
                    else
                        DtbSourceDisplayItem.Rows.InsertAt(NewDisplayItemRow, dgvDisplayItem.FocusedRowHandle);
                    for (int i = 0; i < DtbSourceDisplayItem.Rows.Count; i++)
                        DtbSourceDisplayItem.Rows[i]["number"] = i + 1;
                    return;
                }
            }
            else
            {
                if (MaxItemPerMode == 3)
                    SMEvaProMessageBox.ShowMessage("1010");
                else if (MaxItemPerMode == 30)
                    SMEvaProMessageBox.ShowMessage("1009");
                else
                    SMEvaProMessageBox.ShowMessage("1020");
                return;
            }
        }

        /// <summary>
        /// Removes the row focused in the mode grid and renumbers the rest 1-based; it does nothing
        /// when the table is empty.
        /// </summary>
        private void RemoveOperation()
        {
            if (DtbSourceDisplayItem.Rows.Count > 0)
            {
                int RowHandleIndex = dgvDisplayItem.GetFocusedDataSourceRowIndex();
                DtbSourceDisplayItem.Rows.RemoveAt(RowHandleIndex);
                for (int i = 0; i < DtbSourceDisplayItem.Rows.Count; i++)
                    DtbSourceDisplayItem.Rows[i]["number"] = i + 1;
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the confirmation dialog appears only when there are
        /// rows to clear. No renumbering is needed because the table ends up empty.
        /// </summary>
        private void RemoveAllOperation()
        {
            if (DtbSourceDisplayItem.Rows.Count > 0
                && SMEvaProMessageBox.ShowMessage("4004") == DialogResult.Yes)
            {
                DtbSourceDisplayItem.Rows.Clear();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both buttons pass the list view's focused handle, which is negative when no data row
            // is focused.
            AddOperation(dgvDisplayItemList.FocusedRowHandle);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            InsertOperation(dgvDisplayItemList.FocusedRowHandle);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveOperation();
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            RemoveAllOperation();
        }

        /// <summary>
        /// An empty display ID is accepted. A non-empty one must pass ValidateDisplayIdValue, and
        /// the menu is enabled or disabled to match the result.
        /// </summary>
        private void dgvDisplayItem_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            #region "Validate ID Value"

            if (e.Value.ToString() != string.Empty)
            {
                if (ValidateDisplayIdValue(e.Value.ToString()))
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                    e.Valid = true;
                }
                else
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
                    e.Valid = false;
                }
            }
            else
            {
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                e.Valid = true;
            }

            #endregion

        }

        private bool ValidateDisplayIdValue(string value)
        {
            Regex RegPattern = new Regex("^[.AbCdEFhiJLnoPrtUY_\\p{Pd}0-9]+$");
            Match result = RegPattern.Match(value);
            if (!result.Success)
                return false;
            int count = value.Count(s => s == '.');
            int count2 = value.Replace(".", string.Empty).Length;
            if (count > 3 || count2 > 4)
                return false;
            // Safe to index because the regex + quantifier already rejects an empty value.
            string first = value.Substring(0, 1);
            string last = value.Substring(value.Length - 1, 1);
            if (first == "." || last == ".")
                return false;
            char previous = '\0';
            char[] char_array = value.ToCharArray();
            for (int i = 0; i < value.Length; i++)
            {
                // A dot directly after another dot is rejected.
                if (char_array[i] == '.' && char_array[i] == previous)
                    return false;
                previous = char_array[i];
            }
            return true;
        }

        private void dgcDisplayItem_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // The Delete key removes the focused row just like the Remove button.
            if (e.KeyData == Keys.Delete)
                RemoveOperation();
        }

        private void repoTextEditDisplayID_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit disables the menu until validation of the new value enables it again.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }

        private void chkEditReadProgramDisplaySetting_CheckedChanged(object sender, EventArgs e)
        {
            // The group box and the template items' enabled state follow the checkbox together.
            this.grpDisplaySetting.Enabled = this.chkEditReadProgramDisplaySetting.Checked;
            SetEnableDisableTemplateItemDisplaySetting(this.chkEditReadProgramDisplaySetting.Checked);
        }

        private void chkEditReadProgramDisplayItemAndIDSetting_CheckedChanged(object sender, EventArgs e)
        {
            this.grpDisplayItemSetting.Enabled = this.chkEditReadProgramDisplayItemAndIDSetting.Checked;
            SetEnableDisableTemplateItemDisplayItemAndIDSetting(this.chkEditReadProgramDisplayItemAndIDSetting.Checked);
        }

        #endregion "Form Event Handle"

        #region "Function and Procedure"

        /// <summary>
        /// Returns true when the item-and-ID option is off or no mode table contains the checked
        /// OBIS item. Otherwise the firmware version must not sort before the required one.
        /// </summary>
        private bool DisplayItemSelectedAndSupportToSet(string MeterFirmWareVersion)
        {
            //This function will check if display item is support to set

            if (!DisplayItemAndIDSettingCheckedFlag)
                return true;

            bool IsSelectBets = false;
            if (DtbDisplayItemNormalMode.Select("obis = '1.0.199.128.144.255'").Length != 0)
                IsSelectBets = true;
            else if (DtbDisplayItemAlternateMode.Select("obis = '1.0.199.128.144.255'").Length != 0)
                IsSelectBets = true;
            else if (DtbDisplayItemBackupMode.Select("obis = '1.0.199.128.144.255'").Length != 0)
                IsSelectBets = true;

            if (!IsSelectBets)
                return true;

            string strRequireVersion = "33.10.03";
            // Ordinal comparison works character by character, e.g. "33.09.10" is smaller than
            // "33.10.03" at the fourth character and fails. This ordering only matches numeric
            // order while the version parts keep the same width.
            if (string.CompareOrdinal(MeterFirmWareVersion, strRequireVersion) < 0)
                return false;

            return true;
        }

        #endregion "Function and Procedure"

        /// <summary>
        /// Disposes the designer-created components container when called from Dispose(), then lets
        /// the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
