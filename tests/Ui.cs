using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the programs' own forms as a person would: clicks, answers their dialogs, waits for
/// what they start, and reads what the stand-ins of stubs/run.sh recorded.
/// </summary>
static class Ui
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    /// <summary>"caption|text" of every message box answered, newest last.</summary>
    public static readonly List<string> Shown = new List<string>();

    /// <summary>Message boxes answered so far: Mono keeps a closed one among the open forms for a while.</summary>
    static readonly HashSet<Form> answered = new HashSet<Form>();

    /// <summary>Mono keeps one ThreadException handler list for all threads: one handler serves every test.</summary>
    static Ui() => Application.ThreadException += (sender, e) => DestroyWindowsOfDisposedControls();

    public static string Work => Environment.GetEnvironmentVariable("STUBS_WORK");

    /// <summary>The launcher's Globals class.</summary>
    public static Type Globals => typeof(DalriLin.TBForm).Assembly.GetType("DalriLin.Globals");

    public static int Count(string text) => Log.Split('\n').Count(line => line.Contains(text));

    public static string Log => File.ReadAllText(Environment.GetEnvironmentVariable("STUBS_LOG"));

    public static T Get<T>(object target, string field)
    {
        for (Type type = target as Type ?? target.GetType(); ; type = type.BaseType)
        {
            FieldInfo info = type.GetField(field, Any);
            if (info != null)
            {
                return (T)info.GetValue(target is Type ? null : target);
            }
        }
    }

    public static object Call(object target, string method, params object[] args)
    {
        try
        {
            return (target as Type ?? target.GetType()).GetMethod(method, Any).Invoke(target is Type ? null : target, args);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    /// <summary>
    /// Runs a test on a thread of its own, as a program's UI thread, and closes the forms it left
    /// open: Mono keeps each thread's window messages (and Application.Exit's quit) to that thread.
    /// The test runs in the working folder, where the launcher finds the suite's tools. Mono posts
    /// every async completion (a WebClient download's) to one control, made on the first thread
    /// that needed it: each test thread gets its own.
    /// </summary>
    public static void Run(Action test)
    {
        Exception error = null;
        string folder = Environment.CurrentDirectory;
        Thread thread = new Thread(() =>
        {
            Control invoker = new Control();
            try
            {
                invoker.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", Any).SetValue(null, invoker);
                test();
            }
            catch (Exception e)
            {
                error = e;
            }
            finally
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    form.Dispose();
                }
                invoker.Dispose();
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        Directory.SetCurrentDirectory(Work);
        thread.Start();
        thread.Join();
        Directory.SetCurrentDirectory(folder);
        if (error != null)
        {
            ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    /// <summary>
    /// Mono can leave the window of a form that the program closed, and keeps sending it paint
    /// messages that fail for ever: destroys such windows.
    /// </summary>
    static void DestroyWindowsOfDisposedControls()
    {
        Assembly forms = typeof(Form).Assembly;
        System.Collections.Hashtable windows = Get<System.Collections.Hashtable>(forms.GetType("System.Windows.Forms.Hwnd"), "windows");
        foreach (object hwnd in windows.Values.Cast<object>().ToArray())
        {
            IntPtr handle = (IntPtr)hwnd.GetType().GetProperty("Handle").GetValue(hwnd);
            if (Control.FromHandle(handle)?.IsDisposed == true)
            {
                Call(forms.GetType("System.Windows.Forms.XplatUI"), "DestroyWindow", handle);
            }
        }
    }

    /// <summary>Runs a handler of the form as its control's event would, with plain EventArgs.</summary>
    public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

    /// <summary>The launcher's user settings, as its Settings class keeps them.</summary>
    public static SettingsBase LauncherSettings =>
        (SettingsBase)typeof(DalriLin.TBForm).Assembly.GetType("DalriLin.Properties.Settings").GetProperty("Default").GetValue(null);

    /// <summary>Sets every user setting of the launcher back to its default and saves them.</summary>
    public static void ResetLauncherSettings()
    {
        foreach (SettingsProperty property in LauncherSettings.Properties)
        {
            if (property.Attributes[typeof(UserScopedSettingAttribute)] == null)
            {
                continue;
            }
            LauncherSettings[property.Name] = property.PropertyType == typeof(bool) ? (object)false : "Never";
        }
        LauncherSettings.Save();
        Get<System.Timers.Timer>(typeof(DalriLin.TBForm), "m_oTimer")?.Dispose();
    }

    /// <summary>Installs a tool again by its served setup, for the tests that need it installed.</summary>
    public static void Install(string setup) => Process.Start(Path.Combine(Work, "www/SelvoTix/SelvoTix_Tools", setup)).WaitForExit();

    /// <summary>Runs the action while the download server serves this launcher version.</summary>
    public static void Serving(string version, Action action)
    {
        string file = Path.Combine(Work, "www/SelvoTix/SelvoTix_Tools/Launcher/version.txt");
        string served = File.ReadAllText(file);
        File.WriteAllText(file, version);
        try
        {
            action();
        }
        finally
        {
            File.WriteAllText(file, served);
        }
    }

    /// <summary>Runs the action with the download server stopped, then starts it again.</summary>
    public static void DownloadServerDown(Action action)
    {
        string pidFile = Path.Combine(Work, "https.pid");
        string pid = File.ReadAllText(pidFile).Trim();
        string[] argv = File.ReadAllText("/proc/" + pid + "/cmdline").TrimEnd('\0').Split('\0');
        using (Process server = Process.GetProcessById(int.Parse(pid)))
        {
            server.Kill();
            server.WaitForExit();
        }
        try
        {
            action();
        }
        finally
        {
            Process restarted = Process.Start(new ProcessStartInfo(argv[0], string.Join(" ", argv.Skip(1).Select(a => "\"" + a + "\""))) { UseShellExecute = false });
            File.WriteAllText(pidFile, restarted.Id.ToString());
            Until(() =>
            {
                try
                {
                    using (new System.Net.Sockets.TcpClient("127.0.0.1", 443)) return true;
                }
                catch (System.Net.Sockets.SocketException)
                {
                    return false;
                }
            });
        }
    }

    /// <summary>
    /// Runs the action, answering each modal dialog it opens, in order: "OK", "Yes", "No" or
    /// "Cancel" clicks that message box button, a path fills a file dialog and opens it, an
    /// Action&lt;Form&gt; handles any other dialog. A dialog with no answer left gets its first button.
    /// </summary>
    public static void Answering(Action action, params object[] answers)
    {
        Queue<object> queue = new Queue<object>(answers);
        HashSet<Form> handled = new HashSet<Form>(answered);
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            handled.RemoveWhere(form => !form.Visible && !answered.Contains(form));
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Modal || !form.Visible || !handled.Add(form))
                {
                    continue;
                }
                object answer = queue.Count > 0 ? queue.Dequeue() : null;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    answered.Add(form);
                    Shown.Add(form.Text + "|" + Get<string>(form, "msgbox_text"));
                    Button[] buttons = Get<Button[]>(form, "buttons").Where(b => b != null).ToArray();
                    (buttons.FirstOrDefault(b => b.Text == (string)answer) ?? buttons[0]).PerformClick();
                }
                else if (form.GetType().Name == "DialogForm")
                {
                    object dialog = Get<object>(form, "owner");
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = (string)answer;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                }
                else
                {
                    ((Action<Form>)answer)(form);
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Dispose();
        }
    }

    /// <summary>Handles the form's events until the condition holds, answering dialogs as Answering does.</summary>
    public static void Until(Func<bool> condition, params object[] answers)
    {
        Answering(() =>
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }, answers);
    }

    /// <summary>Waits until the stand-ins' record holds the text.</summary>
    public static void Logged(string text) => Until(() => Log.Contains(text));
}
