/*
 * Drives the program's options, rights, licensing and registration windows through Ui, and checks
 * each change against the service, which the tests call directly. Each test signs in with the
 * password "secret", waits until the main form has loaded that member's data, and then opens a
 * window by running one of the main form's handlers. It reads controls with ui.Get and changes
 * them inside ui.Do. Results arrive later rather than at once, so the tests poll with Ui.Until
 * instead of asserting straight away.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Template_Creator;
using Template_Creator.DocumentTemplates;
using Xunit;

/// <summary>
/// The options, disclaimer rights, licensing and registration dialogs.
/// </summary>
public class DialogTests
{
    /// <summary>
    /// Calls the service outside the windows: it seeds groups, options and refused licence keys,
    /// and it reads back what a window saved.
    /// </summary>
    private readonly Email_Disclaimer service = new Email_Disclaimer();

    private static Ui SignedIn(string user, string serial)
    {
        Ui ui = new Ui();
        ui.SignIn(user, "secret", serial);
        // Sign-in counts as finished only once the main form holds the member's serial in _TempID,
        // and every later step depends on that.
        Ui.Until(() => ui.Get(() => ui.Main._TempID) == serial);
        return ui;
    }

    [Fact]
    public void OptionsAreSavedAndShownAgainAfterARestart()
    {
        // A fresh name each time, so that this member is always new and meets no existing name.
        string user = "options-" + Guid.NewGuid();
        string serial = Ui.NewMember(user);
        service.CreateGroup(user, "secret", serial, "Sales");
        using (Ui ui = SignedIn(user, serial))
        {
            Ui.Until(() => ui.Get(() => ui.Main.treeView1.Nodes.Count) == 2); // Default and Sales, loaded after sign-in
            // the framework's own check: a loader that changes a window from its own thread now throws
            ui.Do(() => Control.CheckForIllegalCrossThreadCalls = true);
            ui.Click("toolStripButton12_Click", opensWindow: true);
            frm_Options options = ui.Wait<frm_Options>();
            Assert.Equal(new[] { "Default", "Sales" }, ui.Get(() => options.comboBox1.Items.Cast<string>().ToArray()));
            ui.Do(() =>
            {
                options.rdoComputersInActive.Checked = true;
                options.comboBox1.Text = "Sales";
                options.AcceptButton.PerformClick();
            }, options);
            // The service joins the flag and the default template with {}, so "False{}Sales" means
            // the inactive-computers choice and the Sales template were both saved.
            Ui.Until(() => service.GetOptions(user, "secret", serial) == "False{}Sales");
        }
        // A second sign-in acts as a restart: the new window has to get the saved options back
        // from the service.
        using (Ui ui = SignedIn(user, serial))
        {
            Ui.Until(() => ui.Get(() => ui.Main.treeView1.Nodes.Count) == 2); // Default and Sales, loaded after sign-in
            ui.Click("toolStripButton12_Click", opensWindow: true);
            frm_Options options = ui.Wait<frm_Options>();
            Ui.Until(() => ui.Get(() => options.rdoComputersInActive.Checked && !options.rdoComputersActive.Checked && options.comboBox1.Text == "Sales"));
            ui.Do(() => options.CancelButton.PerformClick(), options);
        }
    }

    [Fact]
    public void RightsAreListedChangedAndDeletedPerComputerOrUserName()
    {
        // the member that the test run's data file gives two computers and one user name
        const string serial = "0f8fad5b-d9cb-469f-a165-70867728950e";
        // The list of computers that the program writes to disk; it is read after the edits below,
        // to see that the list was written back.
        string computersCache = Environment.GetEnvironmentVariable("APPDATA") + "\\Outlook Disclaimer Manager\\Computers.xml";
        using (Ui ui = SignedIn("rights", serial))
        {
            // An _OptionDefaults of "True" makes the rights window list computers; the end of this
            // test switches it to "False" to get user names.
            Ui.Until(() => ui.Get(() => ui.Main._OptionDefaults) == "True");
            // no cache to read yet (the name that test.sh links to the written file): an empty list
            string cacheLink = Environment.GetEnvironmentVariable("APPDATA") + "Outlook Disclaimer Manager/Computers.xml";
            // The file is moved away so that the window finds no cache. The finally block puts it
            // back even when an assertion fails, because the later steps read it.
            File.Move(cacheLink, cacheLink + ".away");
            try
            {
                frm_Rights empty = OpenRights(ui);
                Assert.Empty(Rows(ui, empty));
                ui.Do(() => empty.CancelButton.PerformClick(), empty);
            }
            finally
            {
                File.Move(cacheLink + ".away", cacheLink);
            }
            // Loads the computers from the service, so the next window shows the two rows from the
            // data file.
            ui.Do(ui.Main.ThreadComputers);
            frm_Rights rights = OpenRights(ui);
            Assert.Equal("Computer", ui.Get(() => rights.dataGridView1.Columns[1].HeaderText));
            Assert.Equal(new[] { "PC-0001:Default", "PC-0002:Default" }, Rows(ui, rights));

            // Cell 0 holds the template and cell 1 the name, so this row changes from
            // "PC-0001:Default" to "PC-0001:Sales".
            ui.Do(() => rights.dataGridView1.Rows[0].Cells[0].Value = "Sales", rights);
            Ui.Until(() => Names(service.GetComputers("rights", "secret", serial)) == "PC-0001:Sales,PC-0002:Default");
            ui.Do(() =>
            {
                rights.dataGridView1.Rows[1].Selected = true;
                // Invokes the grid's own Delete-key handling through reflection, so the selected
                // PC-0002 row is removed as a key press would remove it.
                typeof(DataGridView).GetMethod("ProcessDeleteKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rights.dataGridView1, new object[] { Keys.Delete });
            }, rights);
            Ui.Until(() => Names(service.GetComputers("rights", "secret", serial)) == "PC-0001:Sales");
            ui.Do(() => rights.CancelButton.PerformClick(), rights);

            // The window is reopened only after the cache shows both changes, because that window
            // reads its list from the cache.
            Ui.Until(() => File.ReadAllText(computersCache).Contains("<Template>Sales</Template>") && !File.ReadAllText(computersCache).Contains("PC-0002"));
            rights = OpenRights(ui);
            Assert.Equal(new[] { "PC-0001:Sales" }, Rows(ui, rights));
            ui.Do(() => rights.CancelButton.PerformClick(), rights);

            // The option is changed on the service alone. toolStripButton6 then makes the program
            // read it again, and _OptionDefaults turns "False".
            service.UpdateOptions("rights", "secret", serial, "0", "Default");
            ui.Click("toolStripButton6_Click");
            Ui.Until(() => ui.Get(() => ui.Main._OptionDefaults) == "False");
            ui.Do(ui.Main.ThreadUsers);
            rights = OpenRights(ui);
            Assert.Equal("Username", ui.Get(() => rights.dataGridView1.Columns[1].HeaderText));
            Assert.Equal(new[] { "jsmith:Sales" }, Rows(ui, rights));
            ui.Do(() => rights.CancelButton.PerformClick(), rights);
        }
    }

    private static frm_Rights OpenRights(Ui ui)
    {
        ui.Click("toolStripButton1_Click_1", opensWindow: true);
        return ui.Wait<frm_Rights>();
    }

    private static string[] Rows(Ui ui, frm_Rights rights)
    {
        // Each row becomes name:template, for example "PC-0001:Default", in the same form that
        // Names gives the service's rows.
        return ui.Get(() => rights.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + ":" + r.Cells[0].Value).ToArray());
    }

    private static string Names(DataTable table)
    {
        // Joins the rows with commas, for example "PC-0001:Sales,PC-0002:Default".
        return string.Join(",", table.Rows.Cast<DataRow>().Select(r => r["Name"] + ":" + r["Template"]));
    }

    [Fact]
    public void LicensingShowsNoKeysAndTheTrialAmount()
    {
        string user = "licensing-" + Guid.NewGuid();
        string serial = Ui.NewMember(user);
        // The key is refused with "202", so the window below has no keys to list.
        Assert.Equal("202", service.NewLicensesKey(user, "secret", serial, "ANY-KEY"));
        using (Ui ui = SignedIn(user, serial))
        {
            Ui.Until(() => ui.Get(() => ui.Main.frmLicenses.lblAmount.Text) == "2");
            ui.Click("licensingToolStripMenuItem_Click", opensWindow: true);
            frm_Licenses licenses = ui.Wait<frm_Licenses>();
            // The list gets its DataSource only once the keys have loaded, so a count taken before
            // that point would prove nothing.
            Ui.Until(() => ui.Get(() => licenses.listBox1.DataSource != null));
            Assert.Equal(0, ui.Get(() => licenses.listBox1.Items.Count));
            Assert.Equal("2", ui.Get(() => licenses.lblAmount.Text));
            ui.Do(() => licenses.CancelButton.PerformClick(), licenses);
        }
    }

    [Fact]
    public void RegistrationDetailsAreShownAndUpdated()
    {
        string user = "registration-" + Guid.NewGuid();
        string serial = Ui.NewMember(user);
        using (Ui ui = SignedIn(user, serial))
        {
            Ui.Until(() => ui.Get(() => ui.Main.frmEditors.txtLicType.Text) == "Trial User");
            ui.Click("registrationDetailsToolStripMenuItem_Click", opensWindow: true);
            frmEditor editor = ui.Wait<frmEditor>();
            Assert.Equal(new[] { serial, "", user + "@example.test" },
                ui.Get(() => new[] { editor.txtSerial.Text, editor.txtRegName.Text, editor.txtEmail.Text }));
            ui.Do(() => { editor.txtRegName.Text = "Example Ltd"; editor.AcceptButton.PerformClick(); }, editor);
            // The service joins the company name and the email with {}.
            Ui.Until(() => service.GetRegDetails(user, "secret", serial) == "Example Ltd{}" + user + "@example.test");

            // The box is emptied on the form alone, and the reload puts back "Example Ltd". This
            // shows the value came from the service and was not just left in the box.
            ui.Do(() => editor.txtRegName.Text = "");
            ui.Click("toolStripButton6_Click");
            Ui.Until(() => ui.Get(() => editor.txtRegName.Text) == "Example Ltd");
        }
    }
}
