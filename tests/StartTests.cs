/*
 * Covers what Form1 does when no member is signed in: its window and menus, the .odf registration,
 * a file given on the command line, import and export through file dialogs, the editor's context
 * menu and the formatting buttons. StartWithoutSigningIn cancels the login dialog, and SignInTests
 * uses it too. Parallel tests are turned off for the whole assembly. Each Ui runs the program's
 * entry point inside the test process, sharing Application.OpenForms and the clipboard, so two
 * runs at once would answer each other's windows.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Template_Creator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The main window and its editor, with no sign-in.
/// </summary>
public class StartTests
{
    /// <summary>
    /// The editor is a private field, found by Ui.Private walking up the base types.
    /// </summary>
    private static RichTextBox Editor(Ui ui)
    {
        return (RichTextBox)Ui.Private(ui.Main, "richTextBoxEx1");
    }

    internal static Ui StartWithoutSigningIn()
    {
        Ui ui = new Ui();
        frmLogin login = ui.Wait<frmLogin>();
        // Cancel is pressed on the login dialog itself, and Form1 stays open with no member.
        ui.Do(() => login.CancelButton.PerformClick(), login);
        return ui;
    }

    [Fact]
    public void MainWindowOpensAndAssociatesOdfFiles()
    {
        using (Ui ui = StartWithoutSigningIn())
        {
            string[] menus = ui.Get(() => ui.Main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            Assert.Equal(new[] { "&File", "&Tools", "&Help" }, menus);
            Assert.Equal("Outlook Disclaimer Manager", ui.Get(() => ui.Main.Text));
            foreach (string name in new[] { "toolStrip1", "toolStrip2", "toolStrip3", "treeView1", "richTextBox1" })
            {
                // Controls.Find searches nested controls. Single fails if a name is missing or
                // appears twice.
                Assert.True(ui.Get(() => ui.Main.Controls.Find(name, true).Single().Visible), name);
            }
        }
        // The registration is read from HKEY_CLASSES_ROOT after the program has run once.
        using (RegistryKey odf = Registry.ClassesRoot.OpenSubKey(".odf"))
        using (RegistryKey open = Registry.ClassesRoot.OpenSubKey("ODF Outlook Disclaimer Manager\\shell\\open\\command"))
        {
            Assert.Equal("ODF Outlook Disclaimer Manager", odf.GetValue(""));
            Assert.Equal("application/Outlook Disclaimer Manager", odf.GetValue("Content Type"));
            // The command quotes the executable path and passes the opened file as "%1".
            Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"", open.GetValue(""));
        }
    }

    [Fact]
    public void FileGivenOnTheCommandLineOpensInTheEditor()
    {
        // Form1 opens the process's argument 1: in the test host, that is the runner's own "--port"
        string file = Environment.GetCommandLineArgs()[1];
        // Writing that path makes Form1 open it. The delete in finally lets later Ui instances
        // again see no such file and answer the FileNotFoundException box.
        File.WriteAllText(file, "Kind regards from the command line\nSecond line");
        try
        {
            using (Ui ui = new Ui())
            {
                Assert.Equal("Kind regards from the command line\nSecond line", ui.Get(() => Editor(ui).Text));
            }
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void ImportsATextFileAndExportsItAsOdf()
    {
        // A fresh folder under the temp path keeps each run's files apart.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "import.txt"), "Imported disclaimer");
        using (Ui ui = StartWithoutSigningIn())
        {
            // Selects the first node, Default, before importing.
            ui.Do(() => ui.Main.treeView1.SelectedNode = ui.Main.treeView1.Nodes[0]);
            ui.Click("openToolStripMenuItem_Click", opensWindow: true);
            ui.ChooseFile(Path.Combine(folder, "import.txt"));
            Ui.Until(() => ui.Get(() => Editor(ui).Text) == "Imported disclaimer");

            ui.Click("saveAsToolStripMenuItem_Click", opensWindow: true);
            ui.ChooseFile(Path.Combine(folder, "Default.odf"));
            // the handler writes the file on the UI thread: once it is there, the handler is done with it
            Ui.Until(() => ui.Get(() => File.Exists(Path.Combine(folder, "Default.odf"))));
            // Trim allows for whitespace or line breaks around the text in the written file.
            Assert.Equal("Imported disclaimer", File.ReadAllText(Path.Combine(folder, "Default.odf")).Trim());
        }
    }

    [Fact]
    public void EditorMenuInsertsPlaceholdersAndCutsCopiesPastesAndDeletes()
    {
        using (Ui ui = StartWithoutSigningIn())
        {
            RichTextBox editor = Editor(ui);
            // Finds the context-menu item by its exact text. Single fails if it is missing.
            Action<string> click = item => ui.Do(() => editor.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick());
            // Mono's paste ends the pasted text with a line break
            Func<string> text = () => ui.Get(() => editor.Text.Replace("\n", ""));
            // Each insert goes in at the caret, so the placeholders end up in this order.
            foreach (string placeholder in new[] { "TimeStamp", "TZ", "DateStamp", "UserName", "FullName", "DisplayName" })
            {
                click("Insert <" + placeholder + ">");
            }
            Assert.Equal("<TimeStamp><TZ><DateStamp><UserName><FullName><DisplayName>", text());

            // Selects the 11 characters of "<TimeStamp>".
            ui.Do(() => editor.Select(0, 11));
            click("Cut");
            Assert.Equal("<TZ><DateStamp><UserName><FullName><DisplayName>", text());
            // Puts the caret at the end, so the paste appends there.
            ui.Do(() => editor.Select(editor.TextLength, 0));
            click("Paste");
            Assert.Equal("<TZ><DateStamp><UserName><FullName><DisplayName><TimeStamp>", text());
            // Selects the 4 characters of "<TZ>". Copy puts it on the clipboard, and Delete
            // removes it without touching the clipboard, so the later paste puts it back.
            ui.Do(() => editor.Select(0, 4));
            click("Copy");
            click("Delete");
            Assert.Equal("<DateStamp><UserName><FullName><DisplayName><TimeStamp>", text());
            click("Paste");
            Assert.Equal("<TZ><DateStamp><UserName><FullName><DisplayName><TimeStamp>", text());
        }
    }

    [Fact]
    public void HiddenFormattingButtonsChangeTheSelection()
    {
        using (Ui ui = StartWithoutSigningIn())
        {
            RichTextBox editor = Editor(ui);
            ui.Do(() => { editor.Text = "Kind regards"; editor.Select(0, 4); });
            foreach (string button in new[] { "toolStripButton9", "toolStripButton10", "toolStripButton11" })
            {
                // Checked is set before each handler runs, as a click on a check button would set
                // it.
                ui.Do(() => ((ToolStripButton)Ui.Private(ui.Main, button)).Checked = true);
                ui.Click(button + "_Click");
            }
            Assert.Equal(FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, ui.Get(() => editor.SelectionFont.Style));

            ToolStripComboBox faces = (ToolStripComboBox)Ui.Private(ui.Main, "toolStripComboBox3");
            // Picks a face other than the current one, so the change can be seen.
            string face = ui.Get(() => faces.Items.Cast<string>().First(f => f != editor.SelectionFont.Name));
            ui.Do(() => faces.SelectedItem = face);
            ui.Do(() => ((ToolStripComboBox)Ui.Private(ui.Main, "toolStripComboBox4")).SelectedItem = "20");
            Assert.Equal(face, ui.Get(() => editor.SelectionFont.Name));
            Assert.Equal(20, ui.Get(() => editor.SelectionFont.Size));
            // Bold survives the change of face and size.
            Assert.True(ui.Get(() => editor.SelectionFont.Bold));

            // The colour is preset and the dialog answered with OK, so red is the colour applied.
            ui.Do(() => ((ColorDialog)Ui.Private(ui.Main, "colorDialog1")).Color = Color.Red);
            ui.Click("toolStripButton13_Click", opensWindow: true);
            Form colors = ui.Wait<Form>(f => f.GetType().Name == "DialogForm");
            ui.Do(() => colors.DialogResult = DialogResult.OK, colors);
            // Compares ToArgb values, because Color equality also compares whether a colour is
            // named, and Color.Red would not equal an unnamed red.
            Ui.Until(() => ui.Get(() => editor.SelectionColor.ToArgb() == Color.Red.ToArgb()));
        }
    }
}
