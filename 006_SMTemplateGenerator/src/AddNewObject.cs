/*
 * Collects one catalogue object's fields in a small form and, on Save, validates them and passes
 * them to ObjectItemDB.InsertObjectItemToDB. A missing name or OBIS code, a non-numeric class ID,
 * an IC version outside 0–255, or an OBIS code already in the catalogue shows a message and leaves
 * the form open. Success sets DialogResult to OK, which closes a form shown with ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SMTemplateGenerator
{
    /// <summary>
    /// Adds an object to the object catalogue (ObjectItemDB); MainSc reloads its list afterwards.
    /// </summary>
    public class AddNewObject : Form
    {
        private TextEdit txtName = new TextEdit();
        private ComboBoxEdit cboClassId = new ComboBoxEdit();
        private TextEdit txtIcVersion = new TextEdit();
        private TextEdit txtObis = new TextEdit();
        private TextEdit txtScreen = new TextEdit();
        private TextEdit txtGroup = new TextEdit();
        private SimpleButton btnSave = new SimpleButton();

        public AddNewObject()
        {
            InitializeComponent();

            // The interface classes MainSc can generate an item for.
            foreach (string ic in "1, 3, 4, 5, 7, 8, 9, 11, 15, 17, 20, 64".Split(','))
            {
                cboClassId.Properties.Items.Add(ic.Trim());
            }

            // The first interface class, 1, is preselected, so the class ID has a value before
            // anything is picked.
            cboClassId.SelectedIndex = 0;
            txtIcVersion.Text = "0";
        }

        /// <summary>
        /// Lays the six captions and editors out in rows 26 pixels apart. Each editor is named
        /// after its caption with spaces removed, so "Class ID" becomes "ClassId".
        /// </summary>
        private void InitializeComponent()
        {
            string[] captions = { "Name", "Class ID", "IC Version", "OBIS", "Screen", "Group" };
            BaseEdit[] edits = { txtName, cboClassId, txtIcVersion, txtObis, txtScreen, txtGroup };

            for (int i = 0; i < edits.Length; i++)
            {
                Controls.Add(new LabelControl { Text = captions[i], Location = new Point(12, 15 + i * 26) });
                edits[i].Name = captions[i].Replace(" ", "");
                edits[i].Location = new Point(80, 12 + i * 26);
                edits[i].Size = new Size(220, 20);
                Controls.Add(edits[i]);
            }

            btnSave.Text = "Save";
            btnSave.Location = new Point(225, 170);
            btnSave.Size = new Size(75, 23);
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.Add(btnSave);

            ClientSize = new Size(312, 205);
            Text = "New Object";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            string obis = txtObis.Text.Trim();
            int classId;
            byte icVersion;

            // The class ID is parsed from the combo's text rather than its selected index, so any
            // typed text must also be an integer. The IC version must parse as a byte, so "256" or
            // "-1" fails.
            if (name == "" || obis == "" || !int.TryParse(cboClassId.Text, out classId) || !byte.TryParse(txtIcVersion.Text.Trim(), out icVersion))
            {
                MessageBox.Show(this, "Please enter the name, the OBIS code, the class ID and the IC version (0-255)", "SM Template Creator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Screen and group are optional and may be stored empty.
            if (!new ObjectItemDB().InsertObjectItemToDB(name, classId, icVersion, obis, txtScreen.Text.Trim(), txtGroup.Text.Trim()))
            {
                MessageBox.Show(this, "Warning!! This OBIS Code is already in the object list", "SM Template Creator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
