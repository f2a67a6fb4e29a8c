/*
 * Saves settings into fresh user folders, opens the scan window with the loaded sections and
 * settings, and checks both checkboxes and every section label.
 */
using System.Windows.Forms;
using SystemCarePro;
using Xunit;

namespace SystemCareProTests
{
    public class StartTests
    {
        [Fact]
        public void ScanWindowOpensWithTheShippedSectionsAndTheSavedSettings()
        {
            using (new UserFolders())
            {
                // The two flags are saved opposite to each other, so swapped checkboxes would
                // fail.
                MainMethods.SaveProgramSettins(new Settings { AutoClean = false, CloseAfterClean = true });
                Ui.Run(() => new FrmScan(MainMethods.LoadSections(), MainMethods.LoadProgramSettings()), form =>
                {
                    Assert.True(Ui.Get<CheckBox>(form, "chkCloseClean").Checked);
                    Assert.False(Ui.Get<CheckBox>(form, "chkAutoClean").Checked);
                    // Each label's text is the assertion message, so a hidden section is named.
                    foreach (ToolStripItem label in Ui.Get<ToolStrip>(form, "toolStrip1").Items)
                        Assert.True(label.Visible, label.Text);
                    return true;
                });
            }
        }
    }
}
