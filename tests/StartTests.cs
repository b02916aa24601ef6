using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Template_Creator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void MainWindowOpensAndAssociatesOdfFiles()
    {
        using (Ui ui = new Ui())
        {
            ui.Wait<frmLogin>();
            ui.Do(() => ui.Wait<frmLogin>().CancelButton.PerformClick());
            string[] menus = ui.Get(() => ui.Main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            Assert.Equal(new[] { "&File", "&Tools", "&Help" }, menus);
            Assert.Equal("Outlook Disclaimer Manager", ui.Get(() => ui.Main.Text));
            foreach (string name in new[] { "toolStrip1", "toolStrip2", "toolStrip3", "treeView1", "richTextBox1" })
            {
                Assert.True(ui.Get(() => ui.Main.Controls.Find(name, true).Single().Visible), name);
            }
        }
        using (RegistryKey odf = Registry.ClassesRoot.OpenSubKey(".odf"))
        using (RegistryKey open = Registry.ClassesRoot.OpenSubKey("ODF Outlook Disclaimer Manager\\shell\\open\\command"))
        {
            Assert.Equal("ODF Outlook Disclaimer Manager", odf.GetValue(""));
            Assert.Equal("application/Outlook Disclaimer Manager", odf.GetValue("Content Type"));
            Assert.Equal(Application.ExecutablePath + " %1", open.GetValue(""));
        }
    }
}
