/*
 * Fills three combo boxes with fixed choices and, when Create is clicked, builds a new SMTemplate
 * from the selections plus default metadata and empty lists. The caller reads it through Template
 * once the dialog returns OK.
 */
using MEATH;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SMTemplateGenerator
{
    public partial class CreateNewTemplate : Form
    {
        /// <summary>
        /// Stays null until Create is clicked, so Template is null if the dialog closes another
        /// way.
        /// </summary>
        private SMTemplate _Template;

        public SMTemplate Template
        {
            get
            {
                return _Template;
            }
        }

        public CreateNewTemplate()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the combo boxes filled here.
            InitAllComboBox();
        }

        public void InitAllComboBox()
        {
            string templateList = "billing, reading, executing, setting";
            string TemplateList = "SMW110";
            string MeterPhaseWireList = "1P2W, 3P3W, 3P4W";

            // Splitting on commas leaves leading spaces, e.g. " reading", which Trim removes
            // before adding.
            string[] TemplateParts = templateList.Split(',');
            string[] MeterParts = TemplateList.Split(',');
            string[] MeterPhaseWireParts = MeterPhaseWireList.Split(',');

            foreach (string Item in TemplateParts)
            {
                cboTemplateType.Properties.Items.Add(Item.Trim());
            }
            foreach (string Item in MeterParts)
            {
                cboMeterType.Properties.Items.Add(Item.Trim());
            }
            foreach (string Item in MeterPhaseWireParts)
            {
                cboPhaseWire.Properties.Items.Add(Item.Trim());
            }

            // Preselects the first entries: "billing", "SMW110" and "1P2W".
            cboTemplateType.SelectedIndex = 0;
            cboMeterType.SelectedIndex = 0;
            cboPhaseWire.SelectedIndex = 0;
        }

        private void btnCreateTemplate_Click(object sender, EventArgs e)
        {
            _Template = new SMTemplate();
            _Template.TemplateType = cboTemplateType.Text.Trim();
            _Template.MeterType = cboMeterType.Text.Trim();
            _Template.MeterPhaseWire = cboPhaseWire.Text.Trim();
            _Template.TemplateCreated = DateTime.Now.ToString();
            _Template.MeterDateTime = DateTime.MinValue.ToString();
            _Template.PCDateTime = DateTime.MinValue.ToString();
            _Template.ProgramId = "0000";
            _Template.Manufacturer = "";
            _Template.Note = "";
            // Lists start empty rather than null.
            _Template.MultiProcessItemList = new List<SMTemplate.MultiProcessItems>();
            _Template.ItemList = new List<SMTemplate.TemplateItem>();

            // On a modal form this closes it and hands OK back to ShowDialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
