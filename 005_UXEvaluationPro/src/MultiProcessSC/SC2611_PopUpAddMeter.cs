/*
 * Shows a dialog where the user types meter details, stages them in a grid and then saves them
 * together. The caller is expected to call SetMaxMeterRow, SetNumGroupConfig and LoadMeterDetail
 * before the form is shown. The Load handler then builds the empty staging table and fills the
 * group combo from numGroupConfig. Each Add checks capacity against stored plus staged rows,
 * validates the inputs through CheckInputAdd (which fills the str/iPort fields), appends a row,
 * re-sorts the rows newest first and rebinds the grid. The Delete key removes selected staged rows
 * and renumbers the rest, Save hands the staged table to SMDB, and the clickSave flag decides
 * whether closing asks for confirmation.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System.Drawing;

namespace UX_EvaluationPro.MultiProcessSC
{
    public partial class SC2611_PopUpAddMeter : Form
    {
        #region << Variable >> 

            /// <summary>
            /// Assigned a new instance both in LoadMeterDetail and in the Load handler;
            /// SaveMeterDetail uses whichever assignment ran last.
            /// </summary>
            SMDatabase SMDB;
            /// <summary>
            /// Meters already stored, as returned by LoadMeterDetaiAllLV. AddMeterDetail and
            /// CheckInputAdd read it only for the row-count limit and for duplicate-name checks, so
            /// it must be loaded before the first Add.
            /// </summary>
            DataTable DtbSourceMeterDetail;
            /// <summary>
            /// Meters staged in this session and bound to the grid. It is kept sorted by number
            /// descending, so row 0 always holds the highest number. Each Add replaces it with a
            /// new table built by DataView.ToTable.
            /// </summary>
            DataTable DtbAddedMeterList;

            /// <summary>
            /// Written by CheckInputAdd as each input passes its check, then read by AddMeterDetail
            /// to build the new row; the values are complete only after CheckInputAdd returns true.
            /// </summary>
            string strMeterName;
            string strMeterGroup;
            string strMeterIp;
            int iPort;
            string strMeterRemark1;
            string strMeterRemark2;
            string strMeterRemark3;

            //---------- Test Harmonic ---------- //
            string strMeterSecretKey;
            /// <summary>
            /// Key text is copied exactly as typed, without trimming. Every staged row stores all
            /// four keys, whichever of them the current level shows on screen.
            /// </summary>
            string strMeterAuthenKey;
            string strMeterEncyptKey;
            string strMeterMasterKey;
            /// <summary>
            /// Copied from SC2000_Main.AuthorizeLevel on each validation and stored in the
            /// userLevel column of the new row.
            /// </summary>
            int UserLevel;
            //------------------------------------ //

            bool clickSave = false;

            /// <summary>
            /// Number of group entries InitialGroupList puts in the combo, set through
            /// SetNumGroupConfig before the Load event runs.
            /// </summary>
            int numGroupConfig;
            /// <summary>
            /// Upper limit on stored plus staged meters. For example, with 10 as the limit, 7
            /// stored and 3 staged, 7 + 3 &gt;= 10 blocks the next add. If SetMaxMeterRow is never
            /// called, the default 0 gives 0 + 0 &gt;= 0 and every add is rejected.
            /// </summary>
            int maxMeterRow;
            
            /// <summary>
            /// set header column
            /// </summary>
            /// <param name="headerMeterGroup"></param>
            /// <param name="headerMeterName"></param>
            /// <param name="headerMeterIp"></param>
            /// <param name="headerMeterPort"></param>
            /// <param name="headerRemark1"></param>
            /// <param name="headerRemark2"></param>
            /// <param name="headerRemark3"></param>
            public void SetTableHeader(string headerMeterGroup, string headerMeterName, string headerMeterIp, string headerMeterPort, 
                                            string headerRemark1, string headerRemark2, string headerRemark3,
                                            string headerSecretKey, string headerAuthenKey, string headerEncrypyKey, string headerMasterKey)
            {

                #region --- Set Header ---

                // Each caption goes both to the grid column and to the matching input label, so
                // the form and the grid show the same wording. col_Level is not renamed here.
                col_MeterGroup.Caption  = headerMeterGroup;
                col_MeterName.Caption   = headerMeterName;
                col_IPAddress.Caption   = headerMeterIp;
                col_Port.Caption        = headerMeterPort;
                col_Remark1.Caption     = headerRemark1;
                col_Remark2.Caption     = headerRemark2;
                col_Remark3.Caption     = headerRemark3;
                //------------------------------- //
                col_SecretKey.Caption   = headerSecretKey;
                col_AuthenKey.Caption   = headerAuthenKey;
                col_EncryptKey.Caption  = headerEncrypyKey;
                col_MasterKey.Caption   = headerMasterKey;
                //--------------------------------//

                lblMeterGroup.Text      = headerMeterGroup;
                // Labels mirror the column captions set above, one for one.
                lblMeterName.Text       = headerMeterName;
                lblIPAddress.Text       = headerMeterIp;
                lblPort.Text            = headerMeterPort;
                lblRemark1.Text         = headerRemark1;
                lblRemark2.Text         = headerRemark2;
                lblRemark3.Text         = headerRemark3;
                //------------------------------- //
                lblSecretKey.Text       = headerSecretKey;
                // headerEncrypyKey feeds both the encryption column caption and the encryption
                // label.
                lblAuthenKey.Text       = headerAuthenKey;
                lblEncryptionKey.Text   = headerEncrypyKey;
                lblMasterKey.Text       = headerMasterKey;
                //--------------------------------//

                #endregion

            }

            /// <summary>
            /// Reads the sw_name entry from the executable's configuration file on every access,
            /// and the Load handler uses it as the window title. If the entry is missing, the
            /// indexer returns null and reading Value throws.
            /// </summary>
            public static string AssemblyProduct
            {
                get
                {
                    Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    return config.AppSettings.Settings["sw_name"].Value;
                }
            }

        #endregion

        #region << Constructor >>
        
            /// <summary>
            /// Builds the designer controls first, then seeds the secret key field and changes the
            /// layout to suit the current authorization level.
            /// </summary>
            public SC2611_PopUpAddMeter()
            {
                InitializeComponent();

                //--------------------- Harmonic ---------------------//
                textEditSecretKey.Text = SC2000_Main.MeterPassword;

                // Level 3 shows only the secret-key field and column, and level 4 shows the three
                // hex key fields and columns. Any other level keeps the designer layout, where all
                // four key columns are visible.
                switch ((int)SC2000_Main.AuthorizeLevel)
                {
                    case 3: //------ Energy ------//
                        col_Level.Visible      = false;
                        col_SecretKey.Visible  = true;
                        col_AuthenKey.Visible  = false;
                        col_EncryptKey.Visible = false;
                        col_MasterKey.Visible  = false;

                        lblSecretKey.Visible   = true;
                        textEditSecretKey.Visible = true;

                        panelSecurityKey.Visible = false;
                        // Moves the remark panel up to (14, 206), the designer position of the now
                        // hidden key panel, so no empty gap is left.
                        panelRemark.Location = new Point(14, 206);

                        chkShowHideKey.Text    = "Show Password";
                        // The hint matches the secret-key mask, which allows 20 characters from
                        // digits and both letter cases.
                        lblValue.Text          = "Value: {0-9,a-z,A-Z}";

                        break;

                    case 4: //------ Harmonic ------//
                        col_Level.Visible      = false;
                        col_SecretKey.Visible  = false;
                        col_AuthenKey.Visible  = true;
                        col_EncryptKey.Visible = true;
                        col_MasterKey.Visible  = true;

                        lblSecretKey.Visible   = false;
                        textEditSecretKey.Visible = false;

                        panelSecurityKey.Visible = true;
                        // The key panel takes the space of the hidden secret-key label and field
                        // at y = 161. The panel is 136 high, so it ends at 297, and the remark
                        // panel placed at 300 sits just below it.
                        panelSecurityKey.Location = new Point(14, 161);
                        panelRemark.Location = new Point(14, 300);

                        chkShowHideKey.Text    = "Show Keys";
                        // The hint matches the 32-character hexadecimal masks on the three key
                        // fields.
                        lblValue.Text          = "Value: {0-9,a-f,A-F}";
                        break;

                    default:
                        break;
                }

                //----------------------------------------------------//
            }

        #endregion

        #region << Button Event >>

            #region ####################### Button ########################

            private void btnAdd_Click(object sender, EventArgs e)
            {
                // Validation, the capacity check and grid refresh all happen inside
                // AddMeterDetail.
                AddMeterDetail();
            }

            private void btnSave_Click(object sender, EventArgs e)
            {
                SaveMeterDetail();
            }
            private void btnCancel_Click(object sender, EventArgs e)
            {
                // Leaving clickSave false makes FormClosing ask before discarding staged rows.
                clickSave = false;
                this.Close();
            }

            #endregion

        #endregion

        #region << Method >>

            /// <summary>
            /// load meter detail
            /// </summary>
            public void LoadMeterDetail()
            {
                SMDB = new SMDatabase();

                // The schema includes a select column that the staging table lacks. The filled
                // table returned by LoadMeterDetaiAllLV replaces this field, so the later checks
                // read the returned table.
                DtbSourceMeterDetail = new DataTable(); 
                DtbSourceMeterDetail.Columns.Add("select", typeof(bool));
                DtbSourceMeterDetail.Columns.Add("number", typeof(int));
                DtbSourceMeterDetail.Columns.Add("meterName", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterGroup", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterIp", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterPort", typeof(int));
                DtbSourceMeterDetail.Columns.Add("meterRemark1", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterRemark2", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterRemark3", typeof(string));
                //------------------------------------------------------------------------------------------ //

                DtbSourceMeterDetail.Columns.Add("meterSecretKey", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterAuthenKey", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterEncyptKey", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterMasterKey", typeof(string));
                DtbSourceMeterDetail.Columns.Add("userLevel"     , typeof(System.Int32));

                DtbSourceMeterDetail.Clear();

                // After this call, Rows.Count is the stored total that AddMeterDetail adds to the
                // staged count when it enforces maxMeterRow.
                DtbSourceMeterDetail = SMDB.LoadMeterDetaiAllLV(DtbSourceMeterDetail);
            }
            /// <summary>
            /// set number of group configuration
            /// </summary>
            /// <param name="_numGroup"></param>
            public void SetNumGroupConfig(int _numGroup)
            {
                this.numGroupConfig = _numGroup;
            }
            /// <summary>
            /// initialize group list (insert to combobox)
            /// </summary>
            public void InitialGroupList()
            {
                // Items are numbered from 1 and padded to two digits, so a count of 3 gives "01",
                // "02", "03", and 12 gives "01" through "12". A value of 100 prints as "100",
                // since the format sets only a minimum width.
                for (int i = 1; i <= numGroupConfig; i++)
                {
                    cmbMeterGroup.Properties.Items.Add(string.Format("{0:00}", i));
                }

                // Preselects the first group, so CheckInputAdd finds an EditValue without the user
                // touching the combo.
                cmbMeterGroup.SelectedIndex = 0;
            }
            /// <summary>
            /// initial data table of operating meter
            /// </summary>
            private void InitialOperateMeterTb()
            {
                // The columns mirror the source table without the select column. Their order must
                // match the object array in AddMeterDetail, because Rows.Add assigns values by
                // position.
                DtbAddedMeterList = new DataTable();
                DtbAddedMeterList.Columns.Add("number", typeof(int));
                DtbAddedMeterList.Columns.Add("meterName", typeof(string));
                DtbAddedMeterList.Columns.Add("meterGroup", typeof(string));
                DtbAddedMeterList.Columns.Add("meterIp", typeof(string));
                DtbAddedMeterList.Columns.Add("meterPort", typeof(int));
                DtbAddedMeterList.Columns.Add("meterRemark1", typeof(string));
                DtbAddedMeterList.Columns.Add("meterRemark2", typeof(string));
                DtbAddedMeterList.Columns.Add("meterRemark3", typeof(string));
                //------------------------------------------------------------------ //
                DtbAddedMeterList.Columns.Add("meterSecretKey", typeof(string));
                DtbAddedMeterList.Columns.Add("meterAuthenKey", typeof(string));
                DtbAddedMeterList.Columns.Add("meterEncyptKey", typeof(string));
                DtbAddedMeterList.Columns.Add("meterMasterKey", typeof(string));
                DtbAddedMeterList.Columns.Add("userLevel", typeof(System.Int32));
            }
            /// <summary>
            /// set default meter detail
            /// </summary>
            public void SetDefaultInputDetail()
            {
                // Clears the identity and remark inputs after a successful add and again after the
                // form closes.
                txtMeterName.Text = "";
                txtIPAddress.Text = "";
                txtPort.Text = "";
                txtRemark1.Text = "";
                txtRemark2.Text = "";
                txtRemark3.Text = "";

                // The secret key goes back to the same starting value the constructor gives it.
                textEditSecretKey.Text      = SC2000_Main.MeterPassword; 

                // The three hex keys go back to the designer's initial EditValue, so the next
                // entry starts from the same default.
                textEditAuthenKey.Text      = "00000000000000000000000000000000";
                textEditEncryptionKey.Text  = "00000000000000000000000000000000";
                textEditMasterKey.Text      = "00000000000000000000000000000000";
            }
            /// <summary>
            /// set maximum meter row
            /// </summary>
            /// <param name="_maxMeterRow"></param>
            public void SetMaxMeterRow(int _maxMeterRow)
            {
                this.maxMeterRow = _maxMeterRow;
            }
            /// <summary>
            /// save meter detail
            /// </summary>
            public void SaveMeterDetail()
            {
                // With nothing staged, nothing is sent and message 1024 is shown instead.
                if (DtbAddedMeterList.Rows.Count > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The whole staged table is handed over in one call, and the wait cursor
                    // covers only this call.
                    SMDB.SaveMeterDetail(DtbAddedMeterList);

                    Cursor.Current = Cursors.Default;
                    SMEvaProMessageBox.ShowMessage("3017");

                    // Set before Close so that FormClosing skips the discard prompt for a
                    // completed save.
                    clickSave = true;
                    this.Close();
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1024");
                }
            }
            /// <summary>
            /// add meter detail
            /// </summary>
            public void AddMeterDetail()
            {
                // Runs before validation, so a full list rejects the add even when the inputs are
                // invalid.
                if (DtbSourceMeterDetail.Rows.Count + DtbAddedMeterList.Rows.Count >= maxMeterRow)
                {
                    SMEvaProMessageBox.ShowMessage("1025");
                    return;
                }

                #region --- Add Detail... ---

                // On a false return the inputs are kept, so the user can correct them, and nothing
                // is added.
                if (CheckInputAdd())
                {
                    // --- find max of number value in table --- //
                    int maxOfNumber = 1;
                    // Because the table is kept sorted descending, row 0 holds the highest number.
                    // With rows 3, 2, 1 the new row gets 4, and an empty table gives 1.
                    if (DtbAddedMeterList.Rows.Count > 0)
                    {
                        maxOfNumber = Convert.ToInt32(DtbAddedMeterList.Rows[0]["number"]) + 1;
                    }

                    // add maxOfNumber (meter number value) , Meter Name , TCP Port
                    DtbAddedMeterList.Rows.Add(new Object[] { maxOfNumber, strMeterName, strMeterGroup, strMeterIp, iPort, 
                                                              strMeterRemark1, strMeterRemark2, strMeterRemark3,
                                                              strMeterSecretKey, strMeterAuthenKey,
                                                              strMeterEncyptKey, strMeterMasterKey, UserLevel});

                    // Sorting the view and copying it with ToTable produces a new table whose
                    // physical row order is newest first. The row-0 lookup above and the
                    // renumbering in the Delete handler both depend on that order.
                    DataView vDataView = DtbAddedMeterList.DefaultView;
                    vDataView.Sort = "number DESC ";
                    DtbAddedMeterList = vDataView.ToTable();

                    // Rebinding is needed because the field now refers to the new table created by
                    // ToTable.
                    dgcAddedMeter.DataSource = DtbAddedMeterList;


                    // Inputs are cleared only after a successful add.
                    SetDefaultInputDetail();
                }
                #endregion

            }
            /// <summary>
            /// check inputted detail data
            /// </summary>
            /// <returns></returns>
            private bool CheckInputAdd()
            {
                #region --- Check Input Data ---

                // Reused as the number of rows matching the entered name.
                int indexOfTable = 0;

                #region ##### MeterName #####

                // A name made only of spaces counts as empty, because it is trimmed first.
                if (txtMeterName.Text.Trim() == "")
                {
                    SMEvaProMessageBox.ShowMessage("1001");
                    return false;
                }
                else //--- Check Primary Key ---//
                {
                    // Single quotes are doubled so the name stays a valid string literal in the
                    // filter expression; A'1 becomes 'A''1'. The name must not match any stored
                    // meter.
                    indexOfTable = DtbSourceMeterDetail.Select("meterName = '" + txtMeterName.Text.Trim().Replace("'", "''") + "'").Count();

                    if (indexOfTable > 0)
                    {
                        SMEvaProMessageBox.ShowMessage("1023");
                        return false;
                    }
                }

                // The name must also be unique among the staged rows. The Delete handler depends
                // on this when it finds a row by name.
                indexOfTable = DtbAddedMeterList.Select("meterName = '" + txtMeterName.Text.Trim().Replace("'", "''") + "'").Count();

                if (indexOfTable > 0)
                {
                    SMEvaProMessageBox.ShowMessage("1023");
                    return false;
                }

                // The stored name is the trimmed text, the same form the duplicate checks used.
                strMeterName = txtMeterName.Text.Trim();

                #endregion

                #region ##### IP Address #####

                // Only an empty entry is rejected here; the trimmed text is stored as typed.
                if (txtIPAddress.Text.Trim() == "")
                {
                    SMEvaProMessageBox.ShowMessage("1001");
                    return false;
                }

                strMeterIp = txtIPAddress.Text.Trim();

                #endregion

                #region ##### TCP Port #####

                // Only emptiness is checked here. The conversion below depends on the txtPort mask
                // admitting digits only, with at most five of them, so "8080" becomes 8080.
                if (txtPort.Text.Trim() == "")
                {
                    SMEvaProMessageBox.ShowMessage("1001");
                    return false;
                }

                iPort = Convert.ToInt32(txtPort.Text.Trim());
                #endregion

                #region ##### Meter Group #####

                // EditValue holds the selected item text, such as "02", because the combo's text
                // editor is disabled.
                strMeterGroup = this.cmbMeterGroup.EditValue.ToString();

                #endregion

                #region ##### Remark #####

                // Remarks are optional, and empty inputs are stored as empty strings.
                strMeterRemark1 = txtRemark1.Text.Trim();
                strMeterRemark2 = txtRemark2.Text.Trim();
                strMeterRemark3 = txtRemark3.Text.Trim();

                #endregion

                //-------------------------------------------------------- //
                #region ##### Secret Key ###

                strMeterSecretKey = textEditSecretKey.Text;

                #endregion

                #region ##### Authen Key ####

                // The mask on this field limits entry to 32 hexadecimal characters.
                strMeterAuthenKey = textEditAuthenKey.Text;

                #endregion

                #region ##### Encrypt  Key ###

                strMeterEncyptKey = textEditEncryptionKey.Text;

                #endregion

                #region ##### Master  Key  ###

                strMeterMasterKey = textEditMasterKey.Text;

                #endregion

                //----------------------//

                #region ##### Meter UserLevel ###

                UserLevel = SC2000_Main.AuthorizeLevel;

                #endregion

                #endregion

                // Reached only after every field above has been captured, which AddMeterDetail
                // requires before it reads them.
                return true;
            }

            #region -------- DataGrid Event -----------

            private void dgvAddedMeter_KeyDown(object sender, KeyEventArgs e)
            {
                #region --- Delete Meter ---
                // Only the Delete key acts, and only after the user confirms message 4003.
                if (e.KeyCode == Keys.Delete)
                {
                    if (SMEvaProMessageBox.ShowMessage("4003") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Several rows can be selected, because the grid view has MultiSelect
                        // enabled.
                        int[] selectedRow = dgvAddedMeter.GetSelectedRows();
                        // Names are collected before anything is deleted, so that removing rows
                        // cannot change which rows the remaining selected handles point to.
                        string[] strMeterName = new string[selectedRow.Count()];
                        int pos = 0;

                        foreach (int rowIndex in selectedRow)
                        {
                            string meterName = dgvAddedMeter.GetRowCellValue(rowIndex, col_MeterName).ToString();

                            strMeterName[pos] = meterName;

                            pos++;
                        }

                        foreach (string mName in strMeterName)
                        {
                            // The staged names are unique, so the first match is the only match.
                            DataRow drow = DtbAddedMeterList.Select("meterName = '" + mName.Replace("'", "''") + "'")[0];
                            int index = DtbAddedMeterList.Rows.IndexOf(drow);
                            DtbAddedMeterList.Rows[index].Delete();
                        }

                        #region --- Resort Again ---

                        if (DtbAddedMeterList != null)
                        {
                            int pos2 = 0;

                            // Walks the rows top to bottom and numbers them from Rows.Count down
                            // to 1, so the top row keeps the highest number and no gaps remain.
                            // For example, rows 5, 4, 3, 2, 1 with 4 deleted become 4, 3, 2, 1.
                            for (int i = DtbAddedMeterList.Rows.Count; i > 0; i--)
                            {
                                DtbAddedMeterList.Rows[pos2]["number"] = i;
                                pos2++;
                            }
                        }
                        #endregion
                    }
                }
                #endregion
            }
            #endregion
        #endregion

        #region << Form Event >>
            
            private void SC2611_PopUpAddMeter_FormClosing(object sender, FormClosingEventArgs e)
            {
                // Any close not started by a completed save asks message 4021, and answering No
                // cancels the close.
                if (clickSave == false)
                {
                    if (SMEvaProMessageBox.ShowMessage("4021") == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }

                // Resetting the flag means a later close attempt asks again.
                clickSave = false;

            }
            private void SC2611_PopUpAddMeter_FormClosed(object sender, FormClosedEventArgs e)
            {
                // Clears both tables and the combo items, so that showing this instance again and
                // running InitialGroupList from Load does not add the group entries twice.
                DtbSourceMeterDetail.Clear();
                DtbAddedMeterList.Clear();

                SetDefaultInputDetail();

                this.cmbMeterGroup.Properties.Items.Clear();
            }
            private void SC2611_PopUpAddMeter_Load(object sender, EventArgs e)
            {
                // The title comes from the configuration on each load, replacing the designer's
                // placeholder text.
                this.Text = AssemblyProduct;

                #region --- Declare Object ---

                SMDB = new SMDatabase();

                #endregion

                // Starting a fresh staging table here means every showing of the form begins with
                // an empty list.
                InitialOperateMeterTb();
                InitialGroupList();
            }

        #endregion

        private void chkShowHideKey_CheckedChanged(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' turns masking off. repositoryItemTextKey is shared by all
            // four key columns in the grid, so the grid and the input fields switch together.
            if (chkShowHideKey.Checked == true)
            {
                this.repositoryItemTextKey.PasswordChar      = '\0';
                this.textEditAuthenKey.Properties.PasswordChar = '\0';
                this.textEditEncryptionKey.Properties.PasswordChar = '\0';
                this.textEditMasterKey.Properties.PasswordChar     = '\0';
                this.textEditSecretKey.Properties.PasswordChar     = '\0';
            }
            else
            {
                this.repositoryItemTextKey.PasswordChar = '*';
                this.textEditAuthenKey.Properties.PasswordChar = '*';
                this.textEditEncryptionKey.Properties.PasswordChar = '*';
                this.textEditMasterKey.Properties.PasswordChar = '*';
                this.textEditSecretKey.Properties.PasswordChar = '*';
            }
        }

        #region << ToolTip >>
            
            /// <summary>
            /// Screen Tip Event
            /// </summary>
            private void toolTipCtrlAddMeter_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
            {
                // Runs only when no tooltip has been set yet and the mouse is over the
                // staged-meter grid.
                if (e.Info == null && e.SelectedControl == dgcAddedMeter)
                {
                    // Hit-testing converts the mouse position into a row handle and a column.
                    GridHitInfo hi = (dgcAddedMeter.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(e.ControlMousePosition);

                    if (hi.InRowCell)
                    {
                        string sCellValue = "";

                        // IsHideKey ends up true exactly when the show-keys box is checked. The
                        // key cases below then return without a tooltip while the keys are masked,
                        // so hovering cannot reveal them.
                        bool IsHideKey = true;
                        if(chkShowHideKey.Checked == false)
                            IsHideKey = false;

                        // Columns without a case, such as select or userLevel, fall through with
                        // an empty text.
                        switch (hi.Column.FieldName)
                        {
                            case "number": //Number
                                {
                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_No).ToString();
                                    break;
                                }
                            case "meterName":
                                {
                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_MeterName).ToString();
                                    break;
                                }
                            case "meterGroup":
                                {
                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_MeterGroup).ToString();
                                    break;
                                }
                            case "meterIp":
                                {
                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_IPAddress).ToString();
                                    break;
                                }
                            case "meterPort":
                                {
                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_Port).ToString();
                                    break;
                                }
                            //-------------------------------------- //
                            case "meterSecretKey":
                                {
                                    if(!IsHideKey)
                                        return;

                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_SecretKey).ToString();
                                    break;
                                }
                            case "meterAuthenKey":
                                {
                                    if(!IsHideKey)
                                        return;

                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_AuthenKey).ToString();
                                    break;
                                }
                            case "meterEncyptKey":
                                {
                                    if(!IsHideKey)
                                        return;

                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_EncryptKey).ToString();
                                    break;
                                }
                            case "meterMasterKey":
                                {
                                    if(!IsHideKey)
                                        return;

                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_MasterKey).ToString();
                                    break;
                                }
                            case "meterRemark1": //Remark
                                {
                                    if (string.IsNullOrWhiteSpace(col_Remark1.ToString()))
                                        return;

                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_Remark1).ToString();
                                    break;
                                }
                            case "meterRemark2": //Remark
                                {
                                    if (string.IsNullOrWhiteSpace(col_Remark2.ToString()))
                                        return;

                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_Remark2).ToString();
                                    break;
                                }
                            case "meterRemark3": //Remark
                                {
                                    if (string.IsNullOrWhiteSpace(col_Remark3.ToString()))
                                        return;

                                    sCellValue = dgvAddedMeter.GetRowCellValue(hi.RowHandle, col_Remark3).ToString();
                                    break;
                                }
                        }

                        // The row handle and column together identify the cell, so the controller
                        // treats each cell as a separate tooltip object and updates the tooltip
                        // when the mouse moves to another cell.
                        string cellInfo = hi.RowHandle.ToString() + " - " + hi.Column.ToString();

                        e.Info = new DevExpress.Utils.ToolTipControlInfo(cellInfo, sCellValue) ;
                    }
                }
            }
        #endregion
    }
}
