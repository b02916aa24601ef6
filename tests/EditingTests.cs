/*
 * Drives Form1 through the Ui helper to check that edits to disclaimers reach the web service, and
 * that Form1 refuses bad creations, renames and deletions. The constructor registers a fresh
 * member and keeps its serial. The Email_Disclaimer proxy in the field sets up server state before
 * the window opens and later reads back what Form1 stored. SignedIn starts the program, signs in
 * and waits until the tree shows the expected list, so no step runs before the list has loaded.
 * Each message box is answered with Ui.Answer, and its returned text is the proof of each refusal
 * or confirmation.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Template_Creator;
using Template_Creator.DocumentTemplates;
using Xunit;

/// <summary>
/// Saving, creating, renaming and deleting disclaimers, and Form1's own refusals.
/// </summary>
public class EditingTests
{
    /// <summary>
    /// The GUID suffix gives every test its own member, because xUnit builds a new instance for
    /// each test, so no disclaimers carry over from one test to the next.
    /// </summary>
    private readonly string user = "editing-" + Guid.NewGuid();
    private readonly string serial;
    private readonly Email_Disclaimer service = new Email_Disclaimer();

    public EditingTests()
    {
        // NewMember gives the account the password "secret", which every sign-in and service call
        // in this class reuses.
        serial = Ui.NewMember(user);
    }

    private Ui SignedIn(params string[] disclaimers)
    {
        Ui ui = new Ui();
        ui.SignIn(user, "secret", serial);
        // The whole concatenation is sorted, so SignedIn("Sales") waits for exactly ["Default",
        // "Sales"]; a missing, extra or misordered node keeps the wait going until it times out.
        Ui.Until(() => Disclaimers(ui).SequenceEqual(new[] { "Default" }.Concat(disclaimers).OrderBy(d => d)));
        return ui;
    }

    private static string[] Disclaimers(Ui ui)
    {
        // Only top-level node texts are read, and they are read on the UI thread through Get.
        return ui.Get(() => ui.Main.treeView1.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
    }

    private string Stored(string name)
    {
        // Reads from the server rather than the editor, so it proves an upload. Single fails if no
        // group, or more than one group, has that name.
        return service.GetGroups(user, "secret", serial).Rows.Cast<DataRow>().Single(r => (string)r["name"] == name)["txtTemplate"].ToString();
    }

    private static void Select(Ui ui, string name)
    {
        // Assigning SelectedNode changes the selection just as a click would. Single fails the
        // test if the name is not in the tree.
        ui.Do(() => ui.Main.treeView1.SelectedNode = ui.Main.treeView1.Nodes.Cast<TreeNode>().Single(n => n.Text == name));
    }

    /// <summary>opens the New or Rename dialog from its menu item and answers it with a name</summary>
    private static void NameDialog(Ui ui, string handler, string name)
    {
        // opensWindow makes the handler run through BeginInvoke, so the modal dialog it opens does
        // not block the test thread.
        ui.Click(handler, opensWindow: true);
        frm_NewGroup dialog = ui.Wait<frm_NewGroup>();
        // The step is invoked on the dialog itself, and pressing its AcceptButton hands the name
        // back to the waiting handler.
        ui.Do(() => { dialog.textBox1.Text = name; dialog.AcceptButton.PerformClick(); }, dialog);
    }

    [Fact]
    public void SaveDisclaimerUploadsTheTextAndSwitchingAsksToSaveFirst()
    {
        // Sales is created on the server before the program starts, so it is part of the first
        // list load.
        service.CreateGroup(user, "secret", serial, "Sales");
        using (Ui ui = SignedIn("Sales"))
        {
            RichTextBox editor = (RichTextBox)Ui.Private(ui.Main, "richTextBoxEx1");
            Select(ui, "Default");
            ui.Do(() => editor.Text = "Kind regards, <FullName>");
            // Saving opens a frm_SynchInfo window. The upload is checked on the server while that
            // window is still open, and the window is dismissed afterwards.
            ui.Click("toolStripButton6_Click_1", opensWindow: true);
            frm_SynchInfo info = ui.Wait<frm_SynchInfo>();
            Ui.Until(() => Stored("Default") == "Kind regards, <FullName>");
            ui.Do(() => info.AcceptButton.PerformClick(), info);
            // Waits for Form1's _saveDisclaimer flag to read true before going on.
            Ui.Until(() => ui.Get(() => ui.Main._saveDisclaimer));

            // After the list reloads, moving to Sales and back must show the saved text again.
            ui.Click("toolStripButton6_Click");
            Select(ui, "Sales");
            Select(ui, "Default");
            Assert.Equal("Kind regards, <FullName>", ui.Get(() => editor.Text));

            ui.Do(() => editor.Text = "Yours, <DisplayName>");
            // Start rather than Do, because the change of selection opens a save prompt that would
            // block Invoke. Nodes[1] is Sales, since the list is sorted.
            ui.Start(() => ui.Main.treeView1.SelectedNode = ui.Main.treeView1.Nodes[1]);
            Assert.StartsWith("Disclaimer Template have not been saved", ui.Answer(DialogResult.Yes));
            Ui.Until(() => Stored("Default") == "Yours, <DisplayName>");

            // the server cannot be reached: the program says so and keeps running with the edit
            string url = ui.Main.DOCTemp.Url;
            // Only Form1's proxy is pointed away. The test's own service keeps the real address,
            // so Stored still reads the server.
            ui.Main.DOCTemp.Url = "http://localhost:1/Email_Disclaimer.asmx";
            ui.Do(() => editor.Text = "Unsaved, <UserName>");
            ui.Start(() => ui.Main.treeView1.SelectedNode = ui.Main.treeView1.Nodes[1]);
            Assert.StartsWith("Disclaimer Template have not been saved", ui.Answer(DialogResult.Yes));
            // After Yes, a second box reports the failed save. The edit stays in the editor, and
            // the server keeps the text from the earlier save.
            Assert.StartsWith("Template could not be saved", ui.Answer(DialogResult.OK));
            Assert.Equal("Unsaved, <UserName>", ui.Get(() => editor.Text));
            ui.Main.DOCTemp.Url = url;
            Assert.Equal("Yours, <DisplayName>", Stored("Default"));
        }
    }

    [Fact]
    public void NewDisclaimerIsCreatedAndAnEmptyNameIsRefused()
    {
        using (Ui ui = SignedIn())
        {
            NameDialog(ui, "createDisclaimerToolStripMenuItem_Click", "Sales");
            Ui.Until(() => Disclaimers(ui).SequenceEqual(new[] { "Default", "Sales" }));

            // An empty name brings a refusal, and the server still has only two groups: Default
            // and Sales.
            NameDialog(ui, "createDisclaimerToolStripMenuItem_Click", "");
            Assert.StartsWith("The Disclaimer could not be created", ui.Answer(DialogResult.OK));
            Assert.Equal(2, service.GetGroups(user, "secret", serial).Rows.Count);
        }
    }

    [Fact]
    public void RenameChangesTheNameButNotToAUsedOneNorOfDefault()
    {
        service.CreateGroup(user, "secret", serial, "Sales");
        using (Ui ui = SignedIn("Sales"))
        {
            Select(ui, "Sales");
            // The lowercase "default" is refused as taken, so the name check does not separate it
            // from Default by case.
            NameDialog(ui, "editDisclaimerToolStripMenuItem_Click", "default");
            Assert.StartsWith("There is already a Disclaimer with that name", ui.Answer(DialogResult.OK));

            NameDialog(ui, "editDisclaimerToolStripMenuItem_Click", "Marketing");
            Assert.Equal("Disclaimer was renamed successfully.", ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "Default", "Marketing" }, Disclaimers(ui));
            // The renamed group's template is empty, just as the Sales template was.
            Assert.Equal("", Stored("Marketing"));

            Select(ui, "Default");
            // For Default the handler refuses instead of asking for a name. opensWindow is still
            // needed, because the refusal is a modal message box.
            ui.Click("editDisclaimerToolStripMenuItem_Click", opensWindow: true);
            Assert.StartsWith("Default Disclaimer can't be renamed", ui.Answer(DialogResult.OK));
        }
    }

    [Fact]
    public void DeleteRemovesTheDisclaimerButNotDefaultNorTheDefaultTemplate()
    {
        service.CreateGroup(user, "secret", serial, "Sales");
        service.CreateGroup(user, "secret", serial, "Support");
        // Makes Support the default template, which the wait below then sees in
        // _OptionTemplateDefaults.
        service.UpdateOptions(user, "secret", serial, "1", "Support");
        using (Ui ui = SignedIn("Sales", "Support"))
        {
            Ui.Until(() => ui.Get(() => ui.Main._OptionTemplateDefaults) == "Support");
            Select(ui, "Sales");
            ui.Click("deleteDisclaimerToolStripMenuItem_Click", opensWindow: true);
            Assert.StartsWith("Are you sure", ui.Answer(DialogResult.Yes));
            Assert.Equal("Disclaimer was deleted successfully.", ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "Default", "Support" }, Disclaimers(ui));
            // Two groups remain: Default and Support.
            Assert.Equal(2, service.GetGroups(user, "secret", serial).Rows.Count);

            Select(ui, "Support");
            ui.Click("deleteDisclaimerToolStripMenuItem_Click", opensWindow: true);
            Assert.StartsWith("Are you sure", ui.Answer(DialogResult.Yes));
            // Support is refused only after the confirmation, because it is the default template.
            Assert.StartsWith("This Template is set as the Default Template", ui.Answer(DialogResult.OK));

            Select(ui, "Default");
            ui.Click("deleteDisclaimerToolStripMenuItem_Click", opensWindow: true);
            // Default is refused at once, with no "Are you sure" prompt first.
            Assert.Equal("Default Disclaimer can't be deleted.", ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "Default", "Support" }, Disclaimers(ui));
        }
    }
}
