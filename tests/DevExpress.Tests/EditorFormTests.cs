/*
 * Drives the CreateNewTemplate form through its private controls, looked up by name: one combo
 * changes by index and the other gets free text. After Create is clicked, the test checks the
 * dialog result and the template's fields.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SMTemplateGenerator;
using Xunit;

namespace DevExpress.Tests
{
    public class EditorFormTests
    {
        // 006's CreateNewTemplate: what the user picks and types in its ComboBoxEdits reaches the new template.
        [Fact]
        public void CreateNewTemplateTakesChosenAndTypedValues()
        {
            using (var form = new CreateNewTemplate())
            {
                var type = (ComboBoxEdit)form.Controls["cboTemplateType"];
                var meter = (ComboBoxEdit)form.Controls["cboMeterType"];
                // The form starts with four template types and shows "billing" before any change.
                Assert.Equal(4, type.Properties.Items.Count);
                Assert.Equal("billing", type.Text);

                int changes = 0;
                // Setting the inner ComboBox's index must raise the ComboBoxEdit's
                // SelectedIndexChanged exactly once.
                type.SelectedIndexChanged += (s, e) => changes++;
                ((ComboBox)type.Controls[0]).SelectedIndex = 1;
                // Text typed into the inner box matches no item, so SelectedIndex stays -1 while
                // the text still reaches the template.
                meter.Controls[0].Text = "SX4";

                Assert.Equal(1, changes);
                Assert.Equal(1, type.SelectedIndex);
                Assert.Equal(-1, meter.SelectedIndex);

                ((SimpleButton)form.Controls["btnCreateTemplate"]).PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Index 1 is "reading" in the type list.
                Assert.Equal("reading", form.Template.TemplateType);
                Assert.Equal("SX4", form.Template.MeterType);
                // MeterPhaseWire is not touched by the test, so "1P2W" is what the form supplies
                // on its own.
                Assert.Equal("1P2W", form.Template.MeterPhaseWire);
            }
        }
    }
}
