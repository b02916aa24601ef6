using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Template_Creator;
using Template_Creator.DocumentTemplates;
using Xunit;

/// <summary>
/// Runs the admin program from its own start (Program.Main) on a UI thread of its own, and
/// drives its windows from the test's thread as a person would: every step runs on the UI
/// thread through Invoke, and a modal window is answered once it is open.
/// </summary>
internal sealed class Ui : IDisposable
{
    private readonly Thread thread;

    public Ui()
    {
        // Invoking the entry point runs Program.Main, message loop included, on this thread.
        thread = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
        // Windows Forms and its dialogs need a single-threaded apartment, and it must be set
        // before Start.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        // the test host's own argument 1 is no file: Form1 says so before its window opens
        if (!System.IO.File.Exists(Environment.GetCommandLineArgs()[1]))
        {
            Assert.Contains("FileNotFoundException", Answer(DialogResult.OK));
        }
        // Main is taken only once visible with a handle, so Invoke on it works.
        Main = Wait<Form1>();
    }

    public Form1 Main { get; }

    /// <summary>a new member on the web service; its serial</summary>
    public static string NewMember(string username, string password = "secret")
    {
        return new Email_Disclaimer().CreateMember(username, password, username + "@example.test");
    }

    /// <summary>the open, visible window of type T, once there is one</summary>
    public T Wait<T>(Func<T, bool> match = null) where T : Form
    {
        T form = null;
        Until(() => (form = Find<T>(match)) != null);
        return form;
    }

    private static T Find<T>(Func<T, bool> match) where T : Form
    {
        try
        {
            // OpenForms is read from the test thread while the UI thread opens and closes windows,
            // hence the catch.
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && (match == null || match(f)));
        }
        catch (InvalidOperationException)
        {
            return null; // the collection changed while it was read
        }
    }

    public static void Until(Func<bool> condition, int seconds = 20)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            // Fails instead of waiting forever; the condition is tried first, so one already true
            // never times out.
            Assert.True(DateTime.Now < end, "timed out waiting");
            Thread.Sleep(50);
        }
    }

    /// <summary>runs a step on the UI thread and waits for it</summary>
    public void Do(Action step, Control on = null)
    {
        (on ?? Main).Invoke(step);
    }

    public T Get<T>(Func<T> read)
    {
        // Invoke returns the result as object; the cast gives back its type.
        return (T)Main.Invoke(read);
    }

    /// <summary>starts a step that opens a modal window, without waiting for it</summary>
    public void Start(Action step)
    {
        // BeginInvoke queues the step and returns, so a modal window it opens does not block the
        // test thread.
        Main.BeginInvoke(step);
    }

    /// <summary>answers the next message box; its text</summary>
    public string Answer(DialogResult result)
    {
        Form box = Wait<Form>(f => f.GetType().Name == "MessageBoxForm");
        // The box's text is read from its private msgbox_text field, as the form offers no public
        // way.
        string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        Do(() => box.DialogResult = result, box);
        // Waiting until hidden makes the next Answer find the next box, not this one.
        Until(() => !box.Visible);
        return text;
    }

    /// <summary>types a path into the next open or save file dialog and accepts it</summary>
    public void ChooseFile(string path)
    {
        Form dialog = Wait<Form>(f => f.GetType().Name == "DialogForm");
        object fileDialog = Private(dialog, "owner");
        Do(() =>
        {
            ((ComboBox)Private(fileDialog, "fileNameComboBox")).Text = path;
            ((Button)Private(fileDialog, "openSaveButton")).PerformClick();
        }, dialog);
        Until(() => !dialog.Visible);
    }

    /// <summary>a private member of the program's own classes, or of the framework's</summary>
    public static object Private(object owner, string name)
    {
        // Walks the base types, because a NonPublic GetField does not return private fields
        // declared in a base class.
        for (Type type = owner.GetType(); type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null)
            {
                return field.GetValue(owner);
            }
        }
        throw new MissingMemberException(owner.GetType().Name, name);
    }

    /// <summary>runs one of Form1's private handlers on the UI thread, as its menu item or button would</summary>
    public void Click(string handler, bool opensWindow = false)
    {
        MethodInfo method = typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
        // Handlers take sender and EventArgs; Main stands as the sender.
        Action step = () => method.Invoke(Main, new object[] { Main, EventArgs.Empty });
        if (opensWindow)
        {
            Start(step);
        }
        else
        {
            Do(step);
        }
    }

    /// <summary>signs in on the sign-in dialog, without waiting: a refusal opens a message box</summary>
    public void SignIn(string username, string password, string serial, bool remember = false)
    {
        frmLogin login = Wait<frmLogin>();
        // BeginInvoke, not Invoke: accepting may open a message box, which would block the test
        // thread.
        login.BeginInvoke((Action)(() =>
        {
            login.txtUsername.Text = username;
            login.txtPassword.Text = password;
            login.txtSerial.Text = serial;
            login.checkBox1.Checked = remember;
            login.AcceptButton.PerformClick();
        }));
    }

    public void Dispose()
    {
        try
        {
            // Exit ends the program's loop; Invoke on a program already ended throws, which is
            // caught, and Join keeps the next start from overlapping this one.
            Do(Application.Exit);
        }
        catch (Exception)
        {
            // the program has ended already
        }
        thread.Join(10000);
    }
}
