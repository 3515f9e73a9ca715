/*
 * Drives a meter over DLMS/COSEM through the connection object shared at
 * SC2000_Main.Meter.Communication, with three jobs: switch the LCD backlight, write one of two
 * fixed display configurations, and read five values into a grid. Each of the three button
 * handlers disables the control, runs one blocking routine and re-enables it. Each routine
 * connects, does its reads or writes in a fixed order, stops at the first failure with a numbered
 * message, and disconnects on every exit after a successful connect. The grid is backed by
 * dtMeterData, which the constructor builds with five fixed rows; ReadMeterData fills those rows
 * by index. ReadMeterData also reads back decimal-place bytes from the object that both display
 * routines write, and uses them to format its three register values.
 */
using System;
using Gurux.Common;
using Gurux.DLMS;
using Gurux.DLMS.Enums;
using Gurux.DLMS.Objects;
using static MEATH.DLMSMeter;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterOptionSC
{
    public partial class SC2391_DisplaySettingSX4ForCam : UserControl
    {
        /// <summary>
        /// Backs the meter-data grid. Its column names must match the FieldName values of the
        /// designer's grid columns (number, item, value, unit), or the cells stay blank.
        /// LoadItemReadMeterData creates it once, and ReadMeterData then changes its cells in
        /// place.
        /// </summary>
        private DataTable dtMeterData;

        /// <summary>
        /// InitializeComponent must run first because LoadItemReadMeterData assigns
        /// dgcMeterData.DataSource, and that grid only exists once the designer code has created
        /// it.
        /// </summary>
        public SC2391_DisplaySettingSX4ForCam()
        {
            this.InitializeComponent();
            this.LoadItemReadMeterData();
        }

        /// <summary>
        /// Disabling the user control also disables every child control while the synchronous
        /// exchange runs on the UI thread. Re-enabling can follow directly because
        /// SetEnableDisableLCDBackLight handles any exception thrown inside its try block.
        /// </summary>
        private void btnSetLCDBackLight_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.SetEnableDisableLCDBackLight();
            this.Enabled = true;
        }

        /// <summary>
        /// Writes one unsigned byte to attribute 2, the value attribute of the COSEM Data object
        /// named below: 1 when rdoEnable is checked and 0 otherwise. The radio state is read when
        /// the button is clicked, and rdoEnable starts checked, so a click with no changes writes
        /// 1.
        /// </summary>
        private void SetEnableDisableLCDBackLight()
        {
            try
            {
                // Connect reports failure by returning false, and the reason is then read from
                // ConnectMeterErrorResult and mapped to a message number. A result not listed in
                // the switch shows no message, and this path returns without calling Disconnect.
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case DLMSCommunication.MeterResultConnectionError.ConfirmedServiceError:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.InvalidAARE:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.MonitorFailed:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.EncryptionFailed:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.DedicateKeyRevoked:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }
                    return;
                }

                byte setValue = 0;
                string logItemSet = string.Empty;

                // Both branches set the byte and the log text together, so the log line always
                // names the value that is about to be sent.
                if (rdoEnable.Checked)
                {
                    setValue = 1;
                    logItemSet = "Set LCD Backlight Enable";
                }
                else
                {
                    setValue = 0;
                    logItemSet = "Set LCD Backlight Disable";
                }

                // The log line is written before SetData, so it is recorded even when the write
                // fails.
                SC2000_Main.WriteLog(logItemSet);
                GXReplyData reply = new GXReplyData();
                // Only the boolean result decides success. The reply object is passed in but is
                // not examined afterwards.
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.128.3.255", setValue, DataType.UInt8, ObjectType.Data, 2, reply))
                {
                    // On failure the session is closed before the message is shown, so it is
                    // already closed when the user dismisses the message.
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                // The success path is disconnect, log Done, then message 3020. Both display
                // routines end with the same sequence.
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("Done");
                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("3020");
                return;
            }
            catch (Exception)
            {
                // Any exception raised in the try, whether from Connect, SetData or elsewhere,
                // lands here. The session is closed and message 2043 is shown, the same number
                // used for ConfirmedServiceError.
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("2043");
            }
        }

        /// <summary>
        /// Writes the first fixed display configuration as nine SetData calls in a fixed order: one
        /// octet string, four item arrays, then four ID arrays. Each call runs only if the previous
        /// one succeeded. At the first failure the method disconnects and returns, and any writes
        /// the meter already accepted stay in place.
        /// </summary>
        private void SetDisplayItemsSet1()
        {
            try
            {
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case DLMSCommunication.MeterResultConnectionError.ConfirmedServiceError:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.InvalidAARE:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.MonitorFailed:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.EncryptionFailed:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.DedicateKeyRevoked:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }
                    return;
                }

                SC2000_Main.WriteLog("Set Display Digit and Decimal Place");
                // SetDisplayItemsSet2 writes the same octet string to the same object.
                // ReadMeterData reads byte offsets 2, 9 and 10 of this object back as the decimal
                // places for its three register values, so what is written here controls the
                // precision shown in the grid.
                byte[] setShowDigitDecimal = DLMSConvert.ConvertHexStringToByte("060301050303050303010202");
                GXReplyData reply01 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.50.1.255", setShowDigitDecimal, DataType.OctetString, ObjectType.Data, 2, reply01))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display Item Normal Mode");
                // Each element of an item array is an 8-byte octet string built from hex. A
                // leading entry is followed by filler entries that all hold the same FF bytes.
                List<object> itemSet02 = new List<object>();
                object value02 = null;

                value02 = DLMSConvert.ConvertHexStringToByte("01000F0800FF0200");
                itemSet02.Add(value02);
                value02 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFFFFFFFF");
                // The loop pads the list to exactly 40 elements, here 1 leading entry plus 39
                // fillers. If the list already held 40 or more, nothing would be added.
                while (itemSet02.Count < 40)
                {
                    itemSet02.Add(value02);
                }
                GXReplyData reply02 = new GXReplyData();
                // ToArray turns the list into an object array of byte arrays, which is the value
                // passed with DataType.Array.
                if (!SC2000_Main.Meter.Communication.SetData("0.0.21.0.0.255", itemSet02.ToArray(), DataType.Array, ObjectType.Data, 2, reply02))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display Item Alternate Mode");
                List<object> itemSet03 = new List<object>();
                object value03 = null;

                // This routine puts one entry in the alternate-mode array, while
                // SetDisplayItemsSet2 puts two different entries in the same array.
                value03 = DLMSConvert.ConvertHexStringToByte("0100C78086FF0200");
                itemSet03.Add(value03);
                value03 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFFFFFFFF");
                while (itemSet03.Count < 40)
                {
                    itemSet03.Add(value03);
                }
                GXReplyData reply03 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.21.0.1.255", itemSet03.ToArray(), DataType.Array, ObjectType.Data, 2, reply03))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display Item Backup Mode");
                // The backup-mode and neutral-missing-mode arrays are padded to 10 elements
                // instead of 40. Here that means two leading entries plus 8 fillers.
                List<object> itemSet04 = new List<object>();
                object value04 = null;

                value04 = DLMSConvert.ConvertHexStringToByte("01000F0800FF0200");
                itemSet04.Add(value04);
                value04 = DLMSConvert.ConvertHexStringToByte("0100C78086FF0200");
                itemSet04.Add(value04);
                value04 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFFFFFFFF");
                while (itemSet04.Count < 10)
                {
                    itemSet04.Add(value04);
                }
                GXReplyData reply04 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.21.0.2.255", itemSet04.ToArray(), DataType.Array, ObjectType.Data, 2, reply04))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display Item Neutral Missing Mode");
                List<object> itemSet05 = new List<object>();
                object value05 = null;

                value05 = DLMSConvert.ConvertHexStringToByte("01000F0800FF0200");
                itemSet05.Add(value05);
                value05 = DLMSConvert.ConvertHexStringToByte("0100C78086FF0200");
                itemSet05.Add(value05);
                value05 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFFFFFFFF");
                while (itemSet05.Count < 10)
                {
                    itemSet05.Add(value05);
                }
                GXReplyData reply05 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.21.0.3.255", itemSet05.ToArray(), DataType.Array, ObjectType.Data, 2, reply05))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display ID Normal Mode");
                // ID arrays use 5-byte elements instead of the 8-byte elements of the item arrays,
                // with the same lengths of 40 or 10 per mode.
                List<object> itemSet06 = new List<object>();
                object value06 = null;

                value06 = DLMSConvert.ConvertHexStringToByte("0000000000");
                itemSet06.Add(value06);
                value06 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFF");
                while (itemSet06.Count < 40)
                {
                    itemSet06.Add(value06);
                }
                GXReplyData reply06 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.50.3.255", itemSet06.ToArray(), DataType.Array, ObjectType.Data, 2, reply06))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display ID Alternate Mode");
                List<object> itemSet07 = new List<object>();
                object value07 = null;

                value07 = DLMSConvert.ConvertHexStringToByte("0000000000");
                itemSet07.Add(value07);
                value07 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFF");
                while (itemSet07.Count < 40)
                {
                    itemSet07.Add(value07);
                }
                GXReplyData reply07 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.50.4.255", itemSet07.ToArray(), DataType.Array, ObjectType.Data, 2, reply07))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display ID Backup Mode");
                List<object> itemSet08 = new List<object>();
                object value08 = null;

                // The same 5-byte value is added twice, so this array starts with two entries. In
                // this routine, each mode's ID array has as many leading entries as the item array
                // written for the same mode.
                value08 = DLMSConvert.ConvertHexStringToByte("0000000000");
                itemSet08.Add(value08);
                itemSet08.Add(value08);
                value08 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFF");
                while (itemSet08.Count < 10)
                {
                    itemSet08.Add(value08);
                }
                GXReplyData reply08 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.50.5.255", itemSet08.ToArray(), DataType.Array, ObjectType.Data, 2, reply08))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display ID Neutral Missing Mode");
                List<object> itemSet09 = new List<object>();
                object value09 = null;

                value09 = DLMSConvert.ConvertHexStringToByte("0000000000");
                itemSet09.Add(value09);
                itemSet09.Add(value09);
                value09 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFF");
                while (itemSet09.Count < 10)
                {
                    itemSet09.Add(value09);
                }
                GXReplyData reply09 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.50.6.255", itemSet09.ToArray(), DataType.Array, ObjectType.Data, 2, reply09))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("Done");
                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("3020");
                return;
            }
            catch (Exception)
            {
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("2043");
            }
        }

        /// <summary>
        /// Follows the same sequence, objects, element sizes and padding lengths as
        /// SetDisplayItemsSet1, with the same failure handling. Only the leading entries differ:
        /// the alternate-mode item array gets two entries, and the backup-mode and
        /// neutral-missing-mode item arrays get one each. The ID arrays again match those counts
        /// mode by mode.
        /// </summary>
        private void SetDisplayItemsSet2()
        {
            try
            {
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case DLMSCommunication.MeterResultConnectionError.ConfirmedServiceError:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.InvalidAARE:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.MonitorFailed:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.EncryptionFailed:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.DedicateKeyRevoked:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }
                    return;
                }

                SC2000_Main.WriteLog("Set Display Digit and Decimal Place");
                byte[] setShowDigitDecimal = DLMSConvert.ConvertHexStringToByte("060301050303050303010202");
                GXReplyData reply01 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.50.1.255", setShowDigitDecimal, DataType.OctetString, ObjectType.Data, 2, reply01))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display Item Normal Mode");
                List<object> itemSet02 = new List<object>();
                object value02 = null;

                value02 = DLMSConvert.ConvertHexStringToByte("01000F0800FF0200");
                itemSet02.Add(value02);
                value02 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFFFFFFFF");
                while (itemSet02.Count < 40)
                {
                    itemSet02.Add(value02);
                }
                GXReplyData reply02 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.21.0.0.255", itemSet02.ToArray(), DataType.Array, ObjectType.Data, 2, reply02))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display Item Alternate Mode");
                List<object> itemSet03 = new List<object>();
                object value03 = null;

                // Two leading entries plus 38 fillers give 40 elements.
                value03 = DLMSConvert.ConvertHexStringToByte("01000C0700FF0200");
                itemSet03.Add(value03);
                value03 = DLMSConvert.ConvertHexStringToByte("01000B0700FF0200");
                itemSet03.Add(value03);
                value03 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFFFFFFFF");
                while (itemSet03.Count < 40)
                {
                    itemSet03.Add(value03);
                }
                GXReplyData reply03 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.21.0.1.255", itemSet03.ToArray(), DataType.Array, ObjectType.Data, 2, reply03))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display Item Backup Mode");
                List<object> itemSet04 = new List<object>();
                object value04 = null;

                // One leading entry plus 9 fillers give 10 elements, where SetDisplayItemsSet1
                // puts two entries here.
                value04 = DLMSConvert.ConvertHexStringToByte("01000F0800FF0200");
                itemSet04.Add(value04);
                value04 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFFFFFFFF");
                while (itemSet04.Count < 10)
                {
                    itemSet04.Add(value04);
                }
                GXReplyData reply04 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.21.0.2.255", itemSet04.ToArray(), DataType.Array, ObjectType.Data, 2, reply04))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display Item Neutral Missing Mode");
                List<object> itemSet05 = new List<object>();
                object value05 = null;

                value05 = DLMSConvert.ConvertHexStringToByte("01000F0800FF0200");
                itemSet05.Add(value05);
                value05 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFFFFFFFF");
                while (itemSet05.Count < 10)
                {
                    itemSet05.Add(value05);
                }
                GXReplyData reply05 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.21.0.3.255", itemSet05.ToArray(), DataType.Array, ObjectType.Data, 2, reply05))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display ID Normal Mode");
                List<object> itemSet06 = new List<object>();
                object value06 = null;

                value06 = DLMSConvert.ConvertHexStringToByte("0000000000");
                itemSet06.Add(value06);
                value06 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFF");
                while (itemSet06.Count < 40)
                {
                    itemSet06.Add(value06);
                }
                GXReplyData reply06 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.50.3.255", itemSet06.ToArray(), DataType.Array, ObjectType.Data, 2, reply06))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display ID Alternate Mode");
                List<object> itemSet07 = new List<object>();
                object value07 = null;

                // The ID value is added twice to match the two entries of the alternate-mode item
                // array above.
                value07 = DLMSConvert.ConvertHexStringToByte("0000000000");
                itemSet07.Add(value07);
                itemSet07.Add(value07);
                value07 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFF");
                while (itemSet07.Count < 40)
                {
                    itemSet07.Add(value07);
                }
                GXReplyData reply07 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.50.4.255", itemSet07.ToArray(), DataType.Array, ObjectType.Data, 2, reply07))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display ID Backup Mode");
                List<object> itemSet08 = new List<object>();
                object value08 = null;

                // One leading entry here matches the single entry of the backup-mode item array in
                // this routine.
                value08 = DLMSConvert.ConvertHexStringToByte("0000000000");
                itemSet08.Add(value08);
                value08 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFF");
                while (itemSet08.Count < 10)
                {
                    itemSet08.Add(value08);
                }
                GXReplyData reply08 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.50.5.255", itemSet08.ToArray(), DataType.Array, ObjectType.Data, 2, reply08))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.WriteLog("Set Display ID Neutral Missing Mode");
                List<object> itemSet09 = new List<object>();
                object value09 = null;

                value09 = DLMSConvert.ConvertHexStringToByte("0000000000");
                itemSet09.Add(value09);
                value09 = DLMSConvert.ConvertHexStringToByte("FFFFFFFFFF");
                while (itemSet09.Count < 10)
                {
                    itemSet09.Add(value09);
                }
                GXReplyData reply09 = new GXReplyData();
                if (!SC2000_Main.Meter.Communication.SetData("0.0.96.50.6.255", itemSet09.ToArray(), DataType.Array, ObjectType.Data, 2, reply09))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2022");
                    return;
                }

                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("Done");
                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("3020");
                return;
            }
            catch (Exception)
            {
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("2043");
            }
        }

        /// <summary>
        /// Picks the routine from the radio state at click time: Set1 only when
        /// radioSetDisplayGroup1 is checked, and Set2 otherwise. Set2 is also the default, since
        /// radioSetDisplayGroup2 starts checked.
        /// </summary>
        private void btnSetDisplayItems_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            if (this.radioSetDisplayGroup1.Checked)
                this.SetDisplayItemsSet1();
            else
                this.SetDisplayItemsSet2();
            this.Enabled = true;
        }

        /// <summary>
        /// Only radioSetDisplayGroup2 is wired to this handler. Both radio buttons sit in
        /// grpDisplaySetting, so checking one unchecks the other, and this event fires on every
        /// switch in either direction.
        /// </summary>
        private void radioSetDisplayGroup2_CheckedChanged(object sender, EventArgs e)
        {
            this.RadioSetDisplayChanged();
        }

        /// <summary>
        /// Shows exactly one of the two description labels, which share the same location and size
        /// and would overlap if both were visible. The designer already starts with Set2 checked
        /// and description1 hidden, so the labels match the radio state before this method first
        /// runs.
        /// </summary>
        private void RadioSetDisplayChanged()
        {
            if (this.radioSetDisplayGroup1.Checked)
            {
                this.lblDisplayItemsDescription1.Visible = true;
                this.lblDisplayItemsDescription2.Visible = false;
            }
            else
            {
                this.lblDisplayItemsDescription1.Visible = false;
                this.lblDisplayItemsDescription2.Visible = true;
            }
        }

        /// <summary>
        /// Rows are added in a fixed order, and ReadMeterData writes to them by index 0 to 4.
        /// Inserting or reordering a row here therefore means changing those indices too. The value
        /// column stays empty until a read succeeds, and the units are fixed text.
        /// </summary>
        private void LoadItemReadMeterData()
        {
            dtMeterData = new DataTable("MeterData");
            dtMeterData.Columns.Add("number");
            dtMeterData.Columns.Add("item");
            dtMeterData.Columns.Add("value");
            dtMeterData.Columns.Add("unit");
            dtMeterData.Rows.Add("1.", "Meter Serial Number", "", "");
            dtMeterData.Rows.Add("2.", "Firmware Version", "", "");
            dtMeterData.Rows.Add("3.", "Wh (abs(Q1+Q4) + abs(Q2+Q3))", "", "kWh");
            dtMeterData.Rows.Add("4.", "VRMS", "", "V");
            dtMeterData.Rows.Add("5.", "IRMS", "", "A");

            // Setting DataSource to null first clears any earlier binding before the new table is
            // assigned.
            this.dgcMeterData.DataSource = null;
            this.dgcMeterData.DataSource = this.dtMeterData;
        }

        /// <summary>
        /// This works like the backlight handler: the control is disabled during the blocking read
        /// and re-enabled afterwards, since ReadMeterData handles exceptions from its own try
        /// block.
        /// </summary>
        private void btnReadData_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.ReadMeterData();
            this.Enabled = true;
        }

        /// <summary>
        /// Reads in a fixed order and writes each value into its grid row as soon as it arrives, so
        /// a failure part way through leaves earlier rows updated and later rows unchanged. The
        /// third read fills no row but supplies the decimal places that the three register reads
        /// after it need, so it must stay before them.
        /// </summary>
        private void ReadMeterData()
        {
            try
            {
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case DLMSCommunication.MeterResultConnectionError.ConfirmedServiceError:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.InvalidAARE:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.MonitorFailed:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.EncryptionFailed:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.DedicateKeyRevoked:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }
                    return;
                }

                SC2000_Main.WriteLog("Read Meter Serial Number");
                GXReplyData reply01 = new GXReplyData();
                GXDLMSData itemClassRead01 = new GXDLMSData();
                itemClassRead01.LogicalName = "1.0.199.128.134.255";
                // ReadData reads attribute 2 into reply.Value. Failed reads show message 2005,
                // unlike the 2022 used for failed writes.
                if (!SC2000_Main.Meter.Communication.ReadData(itemClassRead01, ObjectType.Data, 2, reply01))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2005");
                    return;
                }
                // The unboxing cast needs reply01.Value to hold exactly a ulong; any other boxed
                // type throws InvalidCastException, which ends in the catch. The format pads to 11
                // digits, so 12345 becomes 00000012345.
                string valueItemClass01 = ((ulong)reply01.Value).ToString("00000000000");
                this.dtMeterData.Rows[0]["value"] = valueItemClass01;

                SC2000_Main.WriteLog("Read Firmware version");
                GXReplyData reply02 = new GXReplyData();
                GXDLMSData itemClassRead02 = new GXDLMSData();
                itemClassRead02.LogicalName = "1.0.0.2.0.255";
                if (!SC2000_Main.Meter.Communication.ReadData(itemClassRead02, ObjectType.Data, 2, reply02))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2005");
                    return;
                }
                // The first three bytes of the returned value are printed as decimal numbers
                // joined by dots, so bytes 1, 2 and 10 show as 1.2.10. A value shorter than three
                // bytes throws IndexOutOfRangeException and ends in the catch.
                string valueItemClass02 = string.Format("{0}.{1}.{2}", GXCommon.GetAsByteArray(reply02.Value)[0], GXCommon.GetAsByteArray(reply02.Value)[1], GXCommon.GetAsByteArray(reply02.Value)[2]);
                this.dtMeterData.Rows[1]["value"] = valueItemClass02;



                // No row is filled from this object. Only its bytes are kept for formatting the
                // register values below.
                SC2000_Main.WriteLog("Read Digit Unit and Decimal Place");
                GXReplyData reply03 = new GXReplyData();
                GXDLMSData itemClassRead03 = new GXDLMSData();
                itemClassRead03.LogicalName = "0.0.96.50.1.255";
                if (!SC2000_Main.Meter.Communication.ReadData(itemClassRead03, ObjectType.Data, 2, reply03))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2005");
                    return;
                }
                // Offset 2 is the decimal-place count for energy, offset 9 for voltage and offset
                // 10 for current. A value shorter than 11 bytes throws on the index and ends in
                // the catch.
                byte decimalPlaceItemClass01 = GXCommon.GetAsByteArray(reply03.Value)[2];
                byte decimalPlaceItemClass02 = GXCommon.GetAsByteArray(reply03.Value)[9];
                byte decimalPlaceItemClass03 = GXCommon.GetAsByteArray(reply03.Value)[10];

                SC2000_Main.WriteLog("Read Wh (abs(Q1+Q4) + abs(Q2+Q3)");
                GXReplyData reply10 = new GXReplyData();
                GXDLMSRegister itemClassRead10 = new GXDLMSRegister();
                itemClassRead10.LogicalName = "1.0.15.8.0.255";
                // ReadRegister reads the register's value attribute. The scaling below is a fixed
                // factor in this code, not anything returned with the reading.
                if (!SC2000_Main.Meter.Communication.ReadRegister(itemClassRead10, ObjectType.Register, 2, reply10))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2005");
                    return;
                }
                // A raw 123456 times 0.001 gives 123.456. A raw 1234567 gives 1234.567, which the
                // n3 format writes as 1,234.567 before the comma is removed.
                decimal valueItemClass1 = (uint)reply10.Value * (decimal)0.001;
                // Splitting on the dot gives the integer part and exactly three fraction digits.
                // The invariant culture is used, so "," is for groups and "." is for decimals.
                string[] multiValue10 = valueItemClass1.ToString("n3", CultureInfo.InvariantCulture).Replace(",", "").Split('.');
                string itemValue10 = string.Empty;
                // A decimal-place byte of 0 shows only the integer part. Otherwise the first N of
                // the three fraction digits are kept, so 123.456 with N = 2 shows 123.45, cut off
                // rather than rounded. An N above 3 makes Substring throw
                // ArgumentOutOfRangeException, which ends in the catch.
                if (decimalPlaceItemClass01 == 0)
                {
                    itemValue10 = string.Format("{0}", multiValue10[0]);
                }
                else
                {
                    itemValue10 = string.Format("{0}.{1}", multiValue10[0], multiValue10[1].Substring(0, decimalPlaceItemClass01));
                }
                this.dtMeterData.Rows[2]["value"] = itemValue10;



                SC2000_Main.WriteLog("Read VRMS");
                GXReplyData reply11 = new GXReplyData();
                GXDLMSRegister itemClassRead11 = new GXDLMSRegister();
                itemClassRead11.LogicalName = "1.0.12.7.0.255";
                if (!SC2000_Main.Meter.Communication.ReadRegister(itemClassRead11, ObjectType.Register, 2, reply11))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2005");
                    return;
                }
                // Voltage uses a factor of 0.01, so a raw 23012 gives 230.12, which n3 writes as
                // 230.120. With two decimal places the cell shows 230.12, and with three it shows
                // 230.120, where the last digit is always 0.
                decimal valueItemClass2 = (uint)reply11.Value * (decimal)0.01;
                string[] multiValue11 = valueItemClass2.ToString("n3", CultureInfo.InvariantCulture).Replace(",", "").Split('.');
                string itemValue11 = string.Empty;
                if (decimalPlaceItemClass02 == 0)
                {
                    itemValue11 = string.Format("{0}", multiValue11[0]);
                }
                else
                {
                    itemValue11 = string.Format("{0}.{1}", multiValue11[0], multiValue11[1].Substring(0, decimalPlaceItemClass02));
                }
                this.dtMeterData.Rows[3]["value"] = itemValue11;



                SC2000_Main.WriteLog("Read IRMS");
                GXReplyData reply12 = new GXReplyData();
                GXDLMSRegister itemClassRead12 = new GXDLMSRegister();
                itemClassRead12.LogicalName = "1.0.11.7.0.255";
                if (!SC2000_Main.Meter.Communication.ReadRegister(itemClassRead12, ObjectType.Register, 2, reply12))
                {
                    SC2000_Main.Meter.Communication.Disconnect();

                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2005");
                    return;
                }
                // Current uses the same 0.001 factor as energy. A raw 5250 gives 5.250, shown as
                // 5.2 with one decimal place or as 5 with none.
                decimal valueItemClass3 = (uint)reply12.Value * (decimal)0.001;
                string[] multiValue12 = valueItemClass3.ToString("n3", CultureInfo.InvariantCulture).Replace(",", "").Split('.');
                string itemValue12 = string.Empty;
                if (decimalPlaceItemClass03 == 0)
                {
                    itemValue12 = string.Format("{0}", multiValue12[0]);
                }
                else
                {
                    itemValue12 = string.Format("{0}.{1}", multiValue12[0], multiValue12[1].Substring(0, decimalPlaceItemClass03));
                }
                this.dtMeterData.Rows[4]["value"] = itemValue12;



                // Message 3019 ends a completed read, while both write routines end with 3020.
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("Done");
                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("3019");
                return;
            }
            catch (Exception)
            {
                // Failed casts, byte arrays that are too short, out-of-range Substring lengths and
                // communication exceptions all end here with message 2043. Rows already filled in
                // this run keep their new values.
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("2043");
            }
        }
    }
}
