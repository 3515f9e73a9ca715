/*
 * Lets the user pick which capture objects go into a meter template's load profile and writes that
 * choice back into the template. SetLoadProfileSettingList stores the template item list, fills
 * DtbChannelList from a CSV catalogue filtered by the meter's phase-wire column, and decodes the
 * template's capture array into DtbLoadProfileCaptureObject. It then picks one of three GUI states
 * from the access right of the current authorize level. The add, insert, remove and remove-all
 * operations edit that table and renumber it 1..n. UpdateLoadProfileSettingList encodes the table
 * back into the template item. SetLoadProfileSettingList must run first, because the update method
 * and the checkbox handlers read LoadProfileItemList without loading it themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using System.Linq;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterSettingSC
{
   public partial class SC2147_LoadProfileSettingSX4 : UserControl
   {
      #region Properties

      /// <summary>
      /// Reports the interval checkbox, which the designer creates hidden and disabled with an
      /// initial value of true.
      /// </summary>
      public bool LoadProfileIntervalChecked
      {
         get { return chkLoadProfileInterval.Checked; }
      }

      /// <summary>
      /// Reports the channel-setting checkbox, which the designer creates hidden with an initial
      /// value of true.
      /// </summary>
      public bool LoadProfileCaptureObjectChecked
      {
         get { return chkLoadprofileChannelSetting.Checked; }
      }

      #endregion

      /// <summary>
      /// The order matters: the controls must exist before the empty capture table is bound, and
      /// the UNLOAD state then disables the whole control and unbinds both grids until a template
      /// is supplied.
      /// </summary>
      public SC2147_LoadProfileSettingSX4()
      {
         InitializeComponent();
         InitLoadProfileCaptureObject();
         SetGUIState("LOADPROFILE_ITEM_UNLOAD");
         // In manufacturer mode the user cannot toggle read/program of the capture object.
         chkEnabledLoadProfile.Enabled = !DLMSCommunication.operate_as_mfg;
      }

      /// <summary>
      /// Builds the catalogue shown in the left grid from a CSV in the application base directory;
      /// meterPhaseWire must match one of its header names, or the column lookup below throws.
      /// </summary>
      private void InitCaptureObjectList(string meterPhaseWire)
      {
         DataTable DtbCaptureObjectList = new DataTable();
         using (StreamReader srCaptureObjectList = new StreamReader(string.Format(AppDomain.CurrentDomain.BaseDirectory + "{0}", "Load Profile Item Lists SX4.csv")))
         {
            // The first line supplies the column names and every column is typed as string; the
            // fields are split on plain commas, so a field cannot contain a comma.
            string[] colsHeader = srCaptureObjectList.ReadLine().Split(',');
            for (int i = 0; i < colsHeader.Length; i++)
            {
               DtbCaptureObjectList.Columns.Add(colsHeader[i], typeof(string));
            }
            while (!srCaptureObjectList.EndOfStream)
            {
               string[] rows = srCaptureObjectList.ReadLine().Split(',');
               DtbCaptureObjectList.Rows.Add(rows);
            }
         }

         // Clone copies only the schema, so DtbChannelList starts empty and receives only the rows
         // the phase-wire filter keeps.
         DtbChannelList = DtbCaptureObjectList.Clone();
         foreach (DataRow dtbRow in DtbCaptureObjectList.Rows)
         {
            // Keeps a row when that column's text contains "Y" anywhere, so both "Y" and "YES"
            // pass.
            if (dtbRow[meterPhaseWire].ToString().Contains("Y"))
               DtbChannelList.Rows.Add(dtbRow.ItemArray);
         }

         // This binding is overwritten by SetGUIState, which rebinds or unbinds this grid
         // according to the access right.
         dgcLoadProfileChannelList.DataSource = DtbChannelList;
      }

      private void InitLoadProfileInterval()
      {
         // Values are minutes, listed as strings; index 2 selects "15".
         string[] LoadProfileIntervalItems = {"1", "5", "15", "30", "60"};
         cboLoadProfileInterval.Properties.Items.AddRange(LoadProfileIntervalItems);
         cboLoadProfileInterval.SelectedIndex = 2;
      }

      /// <summary>
      /// Creates the right-hand table with six string columns whose names match the FieldName of
      /// each setting-grid column, so the grid finds the data by name.
      /// </summary>
      private void InitLoadProfileCaptureObject()
      {
         DtbLoadProfileCaptureObject = new DataTable("DtbLoadProfileCaptureObject");

         DataColumn colNumber = new DataColumn("number");
         DtbLoadProfileCaptureObject.Columns.Add(colNumber);

         DataColumn colItem = new DataColumn("item");
         DtbLoadProfileCaptureObject.Columns.Add(colItem);

         DataColumn colIC = new DataColumn("ic");
         DtbLoadProfileCaptureObject.Columns.Add(colIC);

         DataColumn colOBIS = new DataColumn("obis");
         DtbLoadProfileCaptureObject.Columns.Add(colOBIS);

         DataColumn colAttribute = new DataColumn("attribute");
         DtbLoadProfileCaptureObject.Columns.Add(colAttribute);

         DataColumn colIndex = new DataColumn("index");
         DtbLoadProfileCaptureObject.Columns.Add(colIndex);

         dgcLoadProfileChannelSetting.DataSource = DtbLoadProfileCaptureObject;

         // bool.Parse throws if the show_obis setting is missing or is not "true" or "false".
         if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
         {
            dgvLoadProfileChannelSetting.Columns["obis"].Visible = false;
         }
      }

      /// <summary>
      /// Accepts exactly three state strings, and any other string changes nothing. UNLOAD also
      /// unchecks the enable box, which raises its CheckedChanged and paints the tab header gray.
      /// </summary>
      public void SetGUIState(string state)
      {
         switch (state)
         {
            case "LOADPROFILE_ITEM_UNLOAD":
               Enabled = false;
               chkEnabledLoadProfile.Checked = false;
               dgcLoadProfileChannelList.DataSource = null;
               dgcLoadProfileChannelSetting.DataSource = null;
               break;
            case "LOADPROFILE_ITEM_LOADED":
               Enabled = true;
               pnlButton.Enabled = true;
               dgcLoadProfileChannelList.Enabled = true;
               dgcLoadProfileChannelList.DataSource = DtbChannelList;
               dgcLoadProfileChannelSetting.DataSource = DtbLoadProfileCaptureObject;
               break;
            case "LOADPROFILE_ITEM_READ_ONLY":
               Enabled = true;
               // In read-only mode the capture table stays visible, but the buttons and the source
               // list are disabled, so no edits can be made.
               pnlButton.Enabled = false;
               dgcLoadProfileChannelList.DataSource = DtbChannelList;
               dgcLoadProfileChannelList.Enabled = false;
               dgcLoadProfileChannelSetting.DataSource = DtbLoadProfileCaptureObject;
               break;
         }
      }

      /// <summary>
      /// An empty list returns at once and leaves the GUI state as it was. Otherwise the code reads
      /// the match found below without a null check, so the list is expected to hold an active item
      /// with that OBIS.
      /// </summary>
      public void SetLoadProfileSettingList(List<TemplateItem> loadProfileItemList)
      {
         LoadProfileItemList = loadProfileItemList;
         if (LoadProfileItemList.Count > 0)
         {
            TemplateItem LoadProfileCaptureObjects = LoadProfileItemList.Where(i => (i.Obis == "1.0.99.1.0.255") && i.Active).FirstOrDefault();

            // The catalogue is reloaded on every call, so DtbChannelList follows the phase-wire
            // value of the current template.
            InitCaptureObjectList(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire);

            DtbLoadProfileCaptureObject.Rows.Clear();
            // Each element of this array is a four-value structure: class id, six-byte OBIS,
            // attribute index and data index, in that order; UpdateLoadProfileSettingList writes
            // it back in the same order.
            TemplateValue array = LoadProfileCaptureObjects.AttributeList[2].Value;
            // An empty capture array from the template is replaced by the two mandatory defaults.
            // The access-right check below then applies as for any other array.
            if (array.CompositeValue.Count == 0)
            {
               // there are must be 2 items first and second (DateTime and Status)
               AddDefaultLoadProfileItem();
            }
            else
            {
               for (int i = 0; i < array.CompositeValue.Count; i++)
               {
                  TemplateValue item = array.CompositeValue[i];
                  string ic = DLMSConvert.ToStringValue(item.CompositeValue[0].ByteValue, item.CompositeValue[0].DataType, item.CompositeValue[0].DataLength, item.CompositeValue[0].OctetStringType);
                  // Prints the six bytes as decimal numbers joined by dots; the bytes
                  // {0,0,1,0,0,255} give "0.0.1.0.0.255".
                  string ObisCode = string.Format("{0}.{1}.{2}.{3}.{4}.{5}",
                                                  item.CompositeValue[1].ByteValue[0],
                                                  item.CompositeValue[1].ByteValue[1],
                                                  item.CompositeValue[1].ByteValue[2],
                                                  item.CompositeValue[1].ByteValue[3],
                                                  item.CompositeValue[1].ByteValue[4],
                                                  item.CompositeValue[1].ByteValue[5]);
                  string attribute = DLMSConvert.ToStringValue(item.CompositeValue[2].ByteValue, item.CompositeValue[2].DataType, item.CompositeValue[2].DataLength, item.CompositeValue[2].OctetStringType);
                  string index = DLMSConvert.ToStringValue(item.CompositeValue[3].ByteValue, item.CompositeValue[3].DataType, item.CompositeValue[3].DataLength, item.CompositeValue[3].OctetStringType);

                  // The display name is looked up by OBIS alone in the filtered catalogue. An OBIS
                  // missing from the catalogue still gets a row, labelled "Undefined", so it
                  // survives a later write back.
                  DataRow DtbSelectedRow = DtbChannelList.AsEnumerable().Where(r => r.Field<string>("obis") == ObisCode).FirstOrDefault();
                  string ItemName;
                  if (DtbSelectedRow != null)
                  {
                     ItemName = DtbSelectedRow["item"].ToString();
                  }
                  else
                  {
                     ItemName = "Undefined";
                  }
                  DataRow row = DtbLoadProfileCaptureObject.NewRow();
                  row["number"] = i + 1;
                  row["item"] = ItemName;
                  row["ic"] = ic;
                  row["obis"] = ObisCode;
                  row["attribute"] = attribute;
                  row["index"] = index;
                  DtbLoadProfileCaptureObject.Rows.Add(row);
               }
            }

            // Levels 1 to 4 select the matching access string, and any other level is treated as
            // no access.
            string readRight = string.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
               case 1:
                  readRight = LoadProfileCaptureObjects.AttributeList[2].AccessLn1;
                  break;
               case 2:
                  readRight = LoadProfileCaptureObjects.AttributeList[2].AccessLn2;
                  break;
               case 3:
                  readRight = LoadProfileCaptureObjects.AttributeList[2].AccessLn3;
                  break;
               case 4:
                  readRight = LoadProfileCaptureObjects.AttributeList[2].AccessLn4;
                  break;
               default:
                  readRight = "N";
                  break;
            }
            // Only the exact strings "N", "R" and "R/W" change the state, and any other value
            // keeps the previous state.
            switch (readRight)
            {
               case "N":
                  SetGUIState("LOADPROFILE_ITEM_UNLOAD");
                  break;
               case "R":
                  SetGUIState("LOADPROFILE_ITEM_READ_ONLY");
                  break;
               case "R/W":
                  SetGUIState("LOADPROFILE_ITEM_LOADED");
                  break;
            }
         }
      }

      /// <summary>
      /// Rebuilds the capture array from the table and replaces the template value wholesale.
      /// Without write rights the template is left as it was.
      /// </summary>
      public void UpdateLoadProfileSettingList()
      {
         TemplateItem LoadProfileCaptureObjects = LoadProfileItemList.Where(i => (i.Obis == "1.0.99.1.0.255") && i.Active).FirstOrDefault();

         if (LoadProfileCaptureObjects != null)
         {
            string writeRight = string.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
               case 1:
                  writeRight = LoadProfileCaptureObjects.AttributeList[2].AccessLn1;
                  break;
               case 2:
                  writeRight = LoadProfileCaptureObjects.AttributeList[2].AccessLn2;
                  break;
               case 3:
                  writeRight = LoadProfileCaptureObjects.AttributeList[2].AccessLn3;
                  break;
               case 4:
                  writeRight = LoadProfileCaptureObjects.AttributeList[2].AccessLn4;
                  break;
               default:
                  writeRight = "N";
                  break;
            }

            // Contains is used here, while the read path matches "R/W" exactly; an access string
            // that contains "R/W" inside other text passes this check only.
            if (writeRight.Contains("R/W"))
            {
               // The array's DataLength is the element count; three table rows give DataLength 3.
               TemplateValue array = new TemplateValue()
                                     {
                                        DataType = (int)DataType.Array,
                                        DataLength = DtbLoadProfileCaptureObject.Rows.Count,
                                        OctetStringType = (int)OctetStringTypeCode.NotDetermined,
                                        CompositeValue = new List<TemplateValue>()
                                     };

               for (int i = 0; i < DtbLoadProfileCaptureObject.Rows.Count; i++)
               {
                  DataRow row = DtbLoadProfileCaptureObject.Rows[i];

                  // Each element is a structure holding the four values in the order
                  // SetLoadProfileSettingList decodes them.
                  TemplateValue compositeValue = new TemplateValue()
                                                 {
                                                    DataType = (int)DataType.CompositeArray,
                                                    DataLength = (int)DataLength.CompositeArray, // item length of CompositeValue
                                                    OctetStringType = (int)OctetStringTypeCode.NotDetermined,
                                                    CompositeValue = new List<TemplateValue>()
                                                 };

                  TemplateValue value1 = new TemplateValue()
                  {
                     DataType = (int)DataType.LongUnsigned,
                     DataLength = (int)DataLength.LongUnsigned,
                     OctetStringType = (int)OctetStringTypeCode.NotDetermined,
                     ByteValue = DLMSConvert.ToByteValue(row["ic"].ToString(), (int)DataType.LongUnsigned, (int)DataLength.LongUnsigned, (int)OctetStringTypeCode.NotDetermined)
                  };
                  compositeValue.CompositeValue.Add(value1);

                  TemplateValue value2 = new TemplateValue()
                  {
                     DataType = (int)DataType.OctetString,
                     DataLength = (int)DataLength.OctetString,
                     OctetStringType = (int)OctetStringTypeCode.OBIS
                  };
                  // The OBIS text needs at least six dot-separated parts, each 0–255, or
                  // Convert.ToByte throws; "0.0.96.10.1.255" becomes the bytes {0,0,96,10,1,255},
                  // and any parts after the sixth are ignored.
                  string[] obis = row["obis"].ToString().Split('.');
                  value2.ByteValue = new byte[] { Convert.ToByte(obis[0]), Convert.ToByte(obis[1]), Convert.ToByte(obis[2]), Convert.ToByte(obis[3]), Convert.ToByte(obis[4]), Convert.ToByte(obis[5]) };
                  compositeValue.CompositeValue.Add(value2);

                  TemplateValue value3 = new TemplateValue()
                  {
                     DataType = (int)DataType.Integer,
                     DataLength = (int)DataLength.Integer,
                     OctetStringType = (int)OctetStringTypeCode.NotDetermined,
                     ByteValue = DLMSConvert.ToByteValue(row["attribute"].ToString(), (int)DataType.Integer, (int)DataLength.Integer, (int)OctetStringTypeCode.NotDetermined)
                  };
                  compositeValue.CompositeValue.Add(value3);

                  TemplateValue value4 = new TemplateValue()
                  {
                     DataType = (int)DataType.LongUnsigned,
                     DataLength = (int)DataLength.LongUnsigned,
                     OctetStringType = (int)OctetStringTypeCode.NotDetermined,
                     ByteValue = DLMSConvert.ToByteValue(row["index"].ToString(), (int)DataType.LongUnsigned, (int)DataLength.LongUnsigned, (int)OctetStringTypeCode.NotDetermined)
                  };
                  compositeValue.CompositeValue.Add(value4);

                  array.CompositeValue.Add(compositeValue);
               }

               // The new array is assigned only after every row has been encoded, so the template
               // value is replaced in one step.
               LoadProfileCaptureObjects.AttributeList[2].Value = array;
            }
         }
      }

      /// <summary>
      /// This is the state read by callers to decide whether the capture object is read or
      /// programmed.
      /// </summary>
      public bool isLoadProfileEnabled
      {
         get { return chkEnabledLoadProfile.Checked;}
      }

      /// <summary>
      /// Colours the load-profile tab header on the meter setting screen: green shades when the box
      /// is checked and dark gray when it is not.
      /// </summary>
      public void SetLoadProfileEnabled()
      {
         if (chkEnabledLoadProfile.Checked)
         {
            SC2140_MeterSetting.SetBackColorHeader_LoadProfileTabPageSX4(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
         }
         else
         {
            SC2140_MeterSetting.SetBackColorHeader_LoadProfileTabPageSX4(Color.DarkGray, Color.DarkGray);
         }
      }
      
      /// <summary>
      /// Setting Checked raises CheckedChanged only when the value changes; the explicit call
      /// refreshes the header colour even when it does not.
      /// </summary>
      public void SetLoadProfileEnabledByConfig(bool isEnabled)
      {
         chkEnabledLoadProfile.Checked = isEnabled;
         SetLoadProfileEnabled();
      }

      #region Events

      private void chkEnabledLoadProfile_CheckedChanged(object sender, EventArgs e)
      {
         SetLoadProfileEnabled();
      }

      /// <summary>
      /// Copies the checkbox state into the Enabled flag of the first active item with that OBIS;
      /// if there is no such item, nothing changes.
      /// </summary>
      private void chkLoadProfileInterval_CheckedChanged(object sender, EventArgs e)
      {
         TemplateItem ProfileInterval = LoadProfileItemList.Where(i => (i.Obis == "1.0.0.8.4.255") && i.Active).FirstOrDefault();
         if (ProfileInterval != null)
         {
            ProfileInterval.Enabled = chkLoadProfileInterval.Checked;
         }
      }

      /// <summary>
      /// Updates the capture item's Enabled flag, then copies the state to the interval checkbox.
      /// When that value changes, its handler also updates the interval item.
      /// </summary>
      private void chkLoadprofileChannelSetting_CheckedChanged(object sender, EventArgs e)
      {
         TemplateItem LoadProfileCaptureObjects = LoadProfileItemList.Where(i => (i.Obis == "1.0.99.1.0.255") && i.Active).FirstOrDefault();
         if (LoadProfileCaptureObjects != null)
         {
            LoadProfileCaptureObjects.Enabled = chkLoadprofileChannelSetting.Checked;
         }

         chkLoadProfileInterval.Checked = chkLoadprofileChannelSetting.Checked;
      }

      /// <summary>
      /// DoubleClick carries no coordinates, so the current mouse position is converted to grid
      /// client coordinates for the hit test.
      /// </summary>
      private void dgvLoadProfileChannelList_DoubleClick(object sender, EventArgs e)
      {
         DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
         Point pt = view.GridControl.PointToClient(MousePosition);
         DoRowDoubleClick(view, pt);
      }

      private void DoRowDoubleClick(DevExpress.XtraGrid.Views.Grid.GridView view, Point pt)
      {
         DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);
         // Only a double-click on a row or a row cell adds an entry; clicks on headers or empty
         // space are ignored.
         if (info.InRow || info.InRowCell)
         {
            AddOperation(info.RowHandle);
         }
      }

      private void btnAdd_Click(object sender, EventArgs e)
      {
         // Adds the row that has focus in the catalogue grid.
         AddOperation(dgvLoadProfileChannelList.FocusedRowHandle);
      }

      private void btnInsert_Click(object sender, EventArgs e)
      {
         // The Insert button is hidden in the designer, so this runs only if that button is shown.
         InsertOperation();
      }

      private void btnRemove_Click(object sender, EventArgs e)
      {
         RemoveOperation();
      }

      private void btnRemoveAll_Click(object sender, EventArgs e)
      {
         RemoveAllOperation();
      }

      #endregion

      #region RelationshipEvents

      /// <summary>
      /// The Delete key removes the focused capture row.
      /// </summary>
      private void dgcLoadProfileChannelSetting_ProcessGridKey(object sender, KeyEventArgs e)
      {
         // In WinForms a child's Enabled reads false while its parent is disabled, so this check
         // blocks Delete in the read-only and unloaded states.
         if (btnAdd.Enabled && (e.KeyData.Equals(Keys.Delete)))
         {
            RemoveOperation();
         }
      }

      #endregion

      #region Methods

      private void AddOperation(int rowIndex)
      {
         // The row limit is six. The add stops only when the message box returns OK; any other
         // result continues to the add.
         if (DtbLoadProfileCaptureObject.Rows.Count >= 6)
         {
            DialogResult dr = SMEvaProMessageBox.ShowMessage("1027");
            if (dr == DialogResult.OK)
            {
               return;
            }
         }

         DataRow dataRow = dgvLoadProfileChannelList.GetDataRow(rowIndex);

         // A duplicate is any existing row with the same OBIS, even if its attribute or data index
         // differs; the value is placed in quotes inside a DataTable filter expression.
         if (DtbLoadProfileCaptureObject.Select("obis = '" + dataRow["obis"] + "'").Count() > 0)
         {
            DialogResult dr1 = SMEvaProMessageBox.ShowMessage("1006");
            if (dr1 == DialogResult.OK)
            {
               return;
            }
         }

         DataRow newRow = DtbLoadProfileCaptureObject.NewRow();
         newRow["item"] = dataRow["item"];
         newRow["ic"] = dataRow["ic"];
         newRow["obis"] = dataRow["obis"];
         newRow["attribute"] = dataRow["attribute"];
         newRow["index"] = dataRow["index"];
         DtbLoadProfileCaptureObject.Rows.Add(newRow);

         // Renumbers every row so the "number" column stays 1..n in table order after any change.
         for (int i = 0; i < DtbLoadProfileCaptureObject.Rows.Count; i++)
         {
            DtbLoadProfileCaptureObject.Rows[i]["number"] = i + 1;
         }

         // Moves focus to the new row, which is always appended at the end.
         dgvLoadProfileChannelSetting.MoveLast();
      }

      /// <summary>
      /// Works like AddOperation but uses the catalogue's focused row and places the copy at the
      /// focused position of the setting grid, which pushes that row down.
      /// </summary>
      private void InsertOperation()
      {
         if (DtbLoadProfileCaptureObject.Rows.Count >= 6)
         {
            DialogResult dr = SMEvaProMessageBox.ShowMessage("1027");
            if (dr == DialogResult.OK)
            {
               return;
            }
         }

         DataRow dataRow = dgvLoadProfileChannelList.GetFocusedDataRow();
        
         if (DtbLoadProfileCaptureObject.Select("obis = '" + dataRow["obis"] + "'").Count() > 0)
         {
            DialogResult dr = SMEvaProMessageBox.ShowMessage("1006");
            if (dr == DialogResult.OK)
            {
               return;
            }
         }

         DataRow newRow = DtbLoadProfileCaptureObject.NewRow();
         newRow["item"] = dataRow["item"];
         newRow["ic"] = dataRow["ic"];
         newRow["obis"] = dataRow["obis"];
         newRow["attribute"] = dataRow["attribute"];
         newRow["index"] = dataRow["index"];
         // The grid row handle is used as the table position, which holds while the grid shows
         // rows in table order.
         DtbLoadProfileCaptureObject.Rows.InsertAt(newRow, this.dgvLoadProfileChannelSetting.FocusedRowHandle);

         for (int i = 0; i < DtbLoadProfileCaptureObject.Rows.Count; i++)
         {
            DtbLoadProfileCaptureObject.Rows[i]["number"] = i + 1;
         }
      }

      private void RemoveOperation()
      {
         // A single remaining row is never removed.
         if (DtbLoadProfileCaptureObject.Rows.Count > 1)
         {
            // Uses the data-source index rather than the row handle, so the correct table row is
            // removed even if the view order differs.
            int dataSourceRowIndex = dgvLoadProfileChannelSetting.GetFocusedDataSourceRowIndex();

            // Rows with either of the two default OBIS codes are kept, so the entries added by
            // AddDefaultLoadProfileItem cannot be removed one at a time.
            if (DtbLoadProfileCaptureObject.Rows[dataSourceRowIndex]["obis"].ToString() != "0.0.1.0.0.255" &&
                DtbLoadProfileCaptureObject.Rows[dataSourceRowIndex]["obis"].ToString() != "0.0.96.10.1.255")
            {
               DtbLoadProfileCaptureObject.Rows.RemoveAt(dataSourceRowIndex);

               for (int i = 0; i < DtbLoadProfileCaptureObject.Rows.Count; i++)
               {
                  DtbLoadProfileCaptureObject.Rows[i]["number"] = i + 1;
               }
            }
         }
      }

      private void RemoveAllOperation()
      {
         // With two or fewer rows nothing happens; otherwise, after a Yes to the confirmation, the
         // table goes back to just the two defaults.
         if (DtbLoadProfileCaptureObject.Rows.Count > 2)
         {
            if (SMEvaProMessageBox.ShowMessage("4004") == DialogResult.Yes)
            {
                DtbLoadProfileCaptureObject.Rows.Clear();
                AddDefaultLoadProfileItem();
            }
         }
      }

      /// <summary>
      /// Appends the two default rows, copied from the catalogue, with numbers 1 and 2; both
      /// callers clear the table first, so these numbers match the row positions. Both OBIS codes
      /// must be in the filtered catalogue, or indexing [0] throws.
      /// </summary>
      private void AddDefaultLoadProfileItem()
      {
         DataRow[] dr1 = DtbChannelList.Select("obis ='0.0.1.0.0.255'");

         DataRow newRow1 = DtbLoadProfileCaptureObject.NewRow();
         newRow1["number"] = "1";
         newRow1["item"] = dr1[0]["item"];
         newRow1["ic"] = dr1[0]["ic"];
         newRow1["obis"] = dr1[0]["obis"];
         newRow1["attribute"] = dr1[0]["attribute"];
         newRow1["index"] = dr1[0]["index"];
         // Rows.Add with the ItemArray adds a new row built from these values; newRow1 itself
         // stays detached.
         DtbLoadProfileCaptureObject.Rows.Add(newRow1.ItemArray);

         DataRow[] dr2 = DtbChannelList.Select("obis ='0.0.96.10.1.255'");

         DataRow newRow2 = DtbLoadProfileCaptureObject.NewRow();
         newRow2["number"] = "2";
         newRow2["item"] = dr2[0]["item"];
         newRow2["ic"] = dr2[0]["ic"];
         newRow2["obis"] = dr2[0]["obis"];
         newRow2["attribute"] = dr2[0]["attribute"];
         newRow2["index"] = dr2[0]["index"];
         DtbLoadProfileCaptureObject.Rows.Add(newRow2.ItemArray);
      }
      
      #endregion

      /// <summary>
      /// Replaces the visible texts with translations looked up by key and country code; columns
      /// not listed here keep their designer captions.
      /// </summary>
      public void SetLang()
      {
         chkEnabledLoadProfile.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_checkbox", SC2000_Main.MainSC.CountryCode);
         lblLoadProfileInterval.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_load_profile_interval_label", SC2000_Main.MainSC.CountryCode);
         lblMinute.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_minute_label", SC2000_Main.MainSC.CountryCode);
         col_list_Item.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_capture_object_lists_gridview_column", SC2000_Main.MainSC.CountryCode);
         btnAdd.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_add_button", SC2000_Main.MainSC.CountryCode);
         btnRemove.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_remove_button", SC2000_Main.MainSC.CountryCode);
         btnRemoveAll.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_remove_all_button", SC2000_Main.MainSC.CountryCode);
         btnInsert.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_insert_button", SC2000_Main.MainSC.CountryCode);
         col_capture_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_no_gridview_column", SC2000_Main.MainSC.CountryCode);
         col_capture_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_item_gridview_column", SC2000_Main.MainSC.CountryCode);
         col_capture_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_loadprofile_setting_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
      }

    }
}
