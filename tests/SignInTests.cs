/*
 * Tests signing in through frmLogin, remembered credentials, loading the disclaimer list into
 * Form1's tree, and the proxy's event-based async calls. Each test creates its own uniquely named
 * member and prepares server state through Email_Disclaimer before starting the program. The
 * remembering test runs the program three times in a row. Each Ui starts Program.Main anew, so
 * every run's login dialog shows what the run before it stored.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using OutlookDisclaimerClient.DocumentTemplates;
using Template_Creator;
using Template_Creator.DocumentTemplates;
using Xunit;

/// <summary>
/// Signing in, the disclaimer list and the proxy's asynchronous calls, against the web-service stand-in.
/// </summary>
public class SignInTests
{
    /// <summary>
    /// Top-level node texts, read on the UI thread.
    /// </summary>
    private static string[] Disclaimers(Ui ui)
    {
        return ui.Get(() => ui.Main.treeView1.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
    }

    [Fact]
    public void WrongPasswordIsRefusedAndTheRightOneIsRemembered()
    {
        string user = "signin-" + Guid.NewGuid();
        string serial = Ui.NewMember(user);
        using (Ui ui = new Ui())
        {
            // A wrong password with remember on brings a refusal. The login dialog stays visible,
            // and _TempID stays empty.
            ui.SignIn(user, "wrong", serial, remember: true);
            Assert.StartsWith("Sign in failed", ui.Answer(DialogResult.OK));
            Assert.True(ui.Get(() => ui.Main.frmLogMeIn.Visible));
            Assert.Equal("", ui.Get(() => ui.Main._TempID));

            ui.SignIn(user, "secret", serial, remember: true);
            // The right password sets _TempID to the serial and loads only Default, the one group
            // a new member has.
            Ui.Until(() => ui.Get(() => ui.Main._TempID) == serial && Disclaimers(ui).SequenceEqual(new[] { "Default" }));
        }
        using (Ui ui = new Ui())
        {
            // The second run finds the login dialog filled with the remembered values, and this
            // time signs in with remember off.
            frmLogin login = ui.Wait<frmLogin>();
            Assert.Equal(new object[] { true, user, "secret", serial },
                ui.Get(() => new object[] { login.checkBox1.Checked, login.txtUsername.Text, login.txtPassword.Text, login.txtSerial.Text }));
            ui.SignIn(user, "secret", serial, remember: false);
            Ui.Until(() => ui.Get(() => ui.Main._TempID) == serial);
        }
        using (Ui ui = new Ui())
        {
            // After a sign-in with remember off, the third run's username is empty, so the stored
            // credentials were cleared.
            Assert.Equal("", ui.Get(() => ui.Wait<frmLogin>().txtUsername.Text));
        }
    }

    [Fact]
    public void SigningInFromTheEditorIsUsedBySynchronize()
    {
        string user = "editor-signin-" + Guid.NewGuid();
        string serial = Ui.NewMember(user);
        new Email_Disclaimer().CreateGroup(user, "secret", serial, "Sales");
        // Cancels the login, so Form1 runs with no member signed in.
        using (Ui ui = StartTests.StartWithoutSigningIn())
        {
            Ui.Until(() => !ui.Get(() => ui.Main.frmLogMeIn.Visible));
            Control editor = (Control)Ui.Private(ui.Main, "richTextBoxEx1");
            // OnKeyPress is protected, so it is called through reflection. Start is used because
            // the test next expects a sign-in dialog to be open and answers it with SignIn.
            ui.Start(() => typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { new KeyPressEventArgs('K') }));
            ui.SignIn(user, "secret", serial);
            Ui.Until(() => ui.Get(() => ui.Main._TempID) == serial);
            // Synchronize uses the credentials from that sign-in, so Sales from the server
            // appears.
            ui.Click("synchronizeDisclaimersToolStripMenuItem_Click");
            Assert.Equal(new[] { "Default", "Sales" }, Disclaimers(ui));
        }
    }

    [Fact]
    public void ListLoadsAndSelectingADisclaimerShowsItsText()
    {
        string user = "list-" + Guid.NewGuid();
        string serial = Ui.NewMember(user);
        Email_Disclaimer service = new Email_Disclaimer();
        // CreateGroup returns the group's id. UpdateTemplate uses that id, and textBox1 shows it
        // once the group is selected.
        string sales = service.CreateGroup(user, "secret", serial, "Sales");
        service.UpdateTemplate(user, "secret", serial, sales, "Best regards, Sales");
        using (Ui ui = new Ui())
        {
            ui.SignIn(user, "secret", serial);
            Ui.Until(() => Disclaimers(ui).SequenceEqual(new[] { "Default", "Sales" }));
            ui.Do(() => ui.Main.treeView1.SelectedNode = ui.Main.treeView1.Nodes[1]);
            Assert.Equal(sales, ui.Get(() => ui.Main.textBox1.Text));
            Assert.Equal("Sales", ui.Get(() => ((ToolStripLabel)Ui.Private(ui.Main, "toolStripLabel1")).Text));
            Assert.Equal("Best regards, Sales", ui.Get(() => ((RichTextBox)Ui.Private(ui.Main, "richTextBoxEx1")).Text));

            service.CreateGroup(user, "secret", serial, "Accounts");
            // The reload picks up Accounts from the server and shows it in sorted order.
            ui.Click("toolStripButton6_Click");
            Assert.Equal(new[] { "Accounts", "Default", "Sales" }, Disclaimers(ui));
            service.CreateGroup(user, "secret", serial, "Marketing");
            ui.Click("synchronizeDisclaimersToolStripMenuItem_Click");
            // The order is checked only after sorting, which gives the alphabetical order.
            ui.Click("sortGroupsToolStripMenuItem_Click");
            Assert.Equal(new[] { "Accounts", "Default", "Marketing", "Sales" }, Disclaimers(ui));
        }
    }

    [Fact]
    public void AsynchronousCallsRaiseTheirCompletedEventWithTheServersAnswer()
    {
        string user = "async-" + Guid.NewGuid();
        string serial = Ui.NewMember(user);
        Email_Disclaimer service = new Email_Disclaimer();
        // UpdateOptions stores "0" and "Default", which GetOptions returns as "False{}Default".
        service.UpdateOptions(user, "secret", serial, "0", "Default");

        TaskCompletionSource<string> options = new TaskCompletionSource<string>();
        // TaskCompletionSource turns the Completed event into a task, so the test can wait with a
        // timeout instead of blocking forever.
        service.GetOptionsCompleted += new GetOptionsCompletedEventHandler((sender, e) => options.SetResult(e.Result));
        service.GetOptionsAsync(user, "secret", serial);
        Assert.True(options.Task.Wait(10000));
        Assert.Equal("False{}Default", options.Task.Result);

        TaskCompletionSource<DataTable> groups = new TaskCompletionSource<DataTable>();
        service.GetGroupsCompleted += (sender, e) => groups.SetResult(e.Result);
        service.GetGroupsAsync(user, "secret", serial);
        Assert.True(groups.Task.Wait(10000));
        // Single also proves that a new member has exactly one group.
        Assert.Equal("Default", groups.Task.Result.Rows.Cast<DataRow>().Single()["name"]);
    }
}
