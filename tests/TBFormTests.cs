/*
 * Tests for the launcher's TBForm, each driven as a person would through the Ui helpers. Every
 * test body runs under Ui.Run on its own STA thread, opens a form through Open, and then clicks
 * controls or calls handlers by name. Counts and waits read the log named by STUBS_LOG, which
 * grows across tests, so tests compare counts taken before and after an action. xUnit disposes the
 * class after each test, and Dispose puts the launcher's saved settings back to their defaults.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalriLin;
using Xunit;

public class TBFormTests : IDisposable
{
    /// <summary>
    /// The local copy of the staging log, which the view-log test reads after the menu item runs.
    /// </summary>
    readonly string logs = Path.Combine(Application.StartupPath, "logs", "WebConfigCheck.txt");
    /// <summary>
    /// The tests treat this folder under STUBS_WORK as the staging server: Web.config and
    /// WebConfigCheck.txt are read, deleted and checked there.
    /// </summary>
    readonly string ftp = Path.Combine(Ui.Work, "ftp");
    /// <summary>
    /// Set by Open and read by Control, Row and ClickRow, so each later Open switches them to the
    /// new window.
    /// </summary>
    TBForm form;

    /// <summary>
    /// Resets every user-scoped setting (bools to false, other settings to "Never"), saves them,
    /// and disposes TBForm's static timer, so the next test starts from defaults with no timer
    /// firing.
    /// </summary>
    public void Dispose()
    {
        Ui.ResetLauncherSettings();
    }

    /// <summary>
    /// Each answer is given, in order, to a dialog opened while the form shows, e.g. the "OK" that
    /// dismisses the connection error in the update test.
    /// </summary>
    TBForm Open(params object[] answers)
    {
        form = new TBForm();
        Ui.Answering(form.Show, answers);
        return form;
    }

    /// <summary>
    /// Ui.Get looks up the field by name on the form's type and its base types, public or not, so
    /// names are the designer's field names.
    /// </summary>
    T Control<T>(string name) => Ui.Get<T>(form, name);

    /// <summary>
    /// Returns null when no row has exactly this text: rows start with a space and missing tools
    /// end in " (not installed)", so the text alone tells the two states apart.
    /// </summary>
    ListViewItem Row(string text) => Control<ListView>("listView1").Items.Cast<ListViewItem>().FirstOrDefault(item => item.Text == text);

    void ClickRow(string text, MouseButtons button = MouseButtons.Left)
    {
        // Selects and focuses the row as a real click would, then calls the handler directly with
        // a point 2 pixels inside the row's bounds so the click falls on that row.
        ListViewItem item = Row(text);
        item.Focused = true;
        item.Selected = true;
        Rectangle bounds = item.Bounds;
        Ui.Call(form, "listView1_MouseClick", Control<ListView>("listView1"), new MouseEventArgs(button, 1, bounds.X + 2, bounds.Y + 2, 0));
    }

    [Fact]
    public void StartShowsTheToolsInTheLowerRightCornerWithoutAnUpdate() => Ui.Run(() =>
    {
        // With no update served, the form sits in the lower right corner of its screen's working
        // area.
        Open();
        Rectangle area = Screen.FromPoint(form.Location).WorkingArea;
        Assert.Equal(new Point(area.Right - form.Width, area.Bottom - form.Height), form.Location);
        Assert.Equal("SelvoTix Launcher", Control<Label>("lblTitle").Text);
        Assert.Equal("Version: 1.0.0.0", Control<Label>("lblVersion").Text);
        Assert.Equal(" DITAZip: 2.1.0.0", Row(" DITAZip").ToolTipText);
        Assert.Equal(Color.LightGray, Row(" Revision History Creator (not installed)").ForeColor);
        Assert.NotNull(Row(" Profile Conditional Sets Backup-Restore"));
        // The update panel is shown by moving it to Point.Empty (as the next test asserts), so any
        // other location means it is out of view.
        Assert.NotEqual(Point.Empty, Control<Panel>("pnlUpdate").Location);
    });

    [Fact]
    public void StartShowsTheUpdatePanelForAnotherVersionAndTheErrorWhenTheServerIsDown() => Ui.Run(() =>
    {
        // Serving writes 9.9.9 to the served version.txt only while Open runs, then writes back
        // the old value.
        Ui.Serving("9.9.9", () => Open());
        Assert.Equal(Point.Empty, Control<Panel>("pnlUpdate").Location);
        Assert.Equal("Current version:   1.0.0.0", Control<Label>("lblVersionCurrent").Text);
        Assert.Equal("Update version:   9.9.9", Control<Label>("lblVersionNew").Text);

        // Taken before the step, so Ui.Shown[shown] is the first message box this step answers.
        int shown = Ui.Shown.Count;
        // The server is killed for the duration of Open, and "OK" dismisses the error box it
        // raises.
        Ui.DownloadServerDown(() => Open("OK"));
        Assert.Contains("Connection refused", Ui.Shown[shown]);
        Assert.NotEqual(Point.Empty, Control<Panel>("pnlUpdate").Location);
    });

    [Fact]
    public void ClickingAnInstalledRowRunsItsToolOnceAndTheBackupToolFromApps() => Ui.Run(() =>
    {
        Open();
        // The log holds earlier runs too, so the test checks for exactly one more line.
        int runs = Ui.Count("ran DITAZip.exe");
        ClickRow(" DITAZip");
        Assert.Equal(runs + 1, Ui.Count("ran DITAZip.exe"));
        // Running a tool hides the launcher.
        Assert.False(form.Visible);

        // Started from the test host, Mono would take the SDK's folder as the backup tool's base
        // and load the SDK's dlls: start it from the launcher's own build folder, as a person does.
        FieldInfo path = Ui.Globals.GetField("PathToInstalledPCSBR");
        // Kept so the path can be restored right after the click, before anything else reads it.
        string fromTestHost = (string)path.GetValue(null);
        path.SetValue(null, Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../001_DalriLin/bin/Debug/net48")) + @"\apps\PCS Backup-Restore.exe");
        // The previous click hid the form, so it is shown again before the next row is clicked.
        form.Show();
        ClickRow(" Profile Conditional Sets Backup-Restore");
        path.SetValue(null, fromTestHost);
        Process backupTool = null;
        // Waits up to 60 seconds for a mono-sgen process whose NUL-separated command line in /proc
        // names the backup tool, then kills it so it does not outlive the test.
        Ui.Until(() => (backupTool = Process.GetProcessesByName("mono-sgen").FirstOrDefault(process =>
            File.ReadAllText("/proc/" + process.Id + "/cmdline").Contains("PCS Backup-Restore.exe"))) != null);
        backupTool.Kill();
    });

    [Fact]
    public void ClickingAMissingRowDownloadsAndRunsItsSetupAndTheToolShowsInstalled() => Ui.Run(() =>
    {
        Open();
        int setups = Ui.Count("ran SelvoTix_Temp.exe");
        ClickRow(" Confluence Convertor (not installed)");
        // The setup is downloaded and run without blocking the click, so Until pumps events until
        // the log shows one more run.
        Ui.Until(() => Ui.Count("ran SelvoTix_Temp.exe") > setups);

        // Showing the form again from the tray lists the new tool as installed, with its version
        // in the tooltip.
        Ui.Click(form, "notifyIcon1_Click");
        Assert.Equal(" Confluence Convertor: 2.1.0.0", Row(" Confluence Convertor").ToolTipText);
        ClickRow(" Confluence Convertor");
        Ui.Logged("ran Confluence Convertor.exe");
    });

    [Fact]
    public void RightClickUninstallRunsTheUninstallerOrSaysWhyNot() => Ui.Run(() =>
    {
        Open();
        ContextMenuStrip menu = Control<ContextMenuStrip>("contextMenuUninstall");
        int runs = Ui.Count("ran unins000.exe");
        ClickRow(" Calendar Creator", MouseButtons.Right);
        Assert.True(menu.Visible);
        // Runs the first menu item, Uninstall, then closes the menu before the next right-click
        // reopens it.
        menu.Items[0].PerformClick();
        menu.Close();
        Assert.Equal(runs + 1, Ui.Count("ran unins000.exe"));
        Assert.False(form.Visible);
        Ui.Click(form, "notifyIcon1_Click");
        Assert.NotNull(Row(" Calendar Creator (not installed)"));
        // Reinstalled so later tests, such as the tray menu test, find Calendar Creator installed.
        Ui.Install("ReleaseCalendarCreator/ReleaseCalendarCreatorSetup.exe");

        int shown = Ui.Shown.Count;
        ClickRow(" Profile Conditional Sets Backup-Restore", MouseButtons.Right);
        // This tool has no uninstaller: "OK" dismisses the message saying so, and the uninstaller
        // count stays the same.
        Ui.Answering(() => menu.Items[0].PerformClick(), "OK");
        menu.Close();
        Assert.Contains("has no uninstaller", Ui.Shown[shown]);
        Assert.Equal(runs + 1, Ui.Count("ran unins000.exe"));

        Ui.Install("ConfluenceConvertor/ConfluenceConvertorSetup.exe");
        // A new form is opened so its list shows the reinstalled Confluence Convertor.
        Open();
        menu = Control<ContextMenuStrip>("contextMenuUninstall");
        ClickRow(" Confluence Convertor", MouseButtons.Right);
        Ui.Answering(() => menu.Items[0].PerformClick(), "OK");
        menu.Close();
        Ui.Answering(() => Ui.Click(form, "notifyIcon1_Click"), "OK");
        Assert.NotNull(Row(" Confluence Convertor (not installed)"));
    });

    [Fact]
    public void AWrongBypassPasswordKeepsTheUpdateGateAndUpdateRunsTheSetupAndCloses() => Ui.Run(() =>
    {
        Ui.Serving("9.9.9", () => Open());
        // Closing the update screen shows the bypass group instead of dismissing the update gate.
        Control<Button>("btnCloseUpdateScreen").PerformClick();
        Assert.True(Control<GroupBox>("grpBypassUpdate").Visible);
        Control<TextBox>("txtPassword").Text = "wrong";
        // A wrong password hides the bypass group but leaves the update panel visible.
        Control<Button>("button2").PerformClick();
        Assert.False(Control<GroupBox>("grpBypassUpdate").Visible);
        Assert.True(Control<Panel>("pnlUpdate").Visible);

        int setups = Ui.Count("ran SelvoTix_Temp.exe");
        Control<Button>("btnUpdate").PerformClick();
        // Both conditions must hold: the form is disposed and one more setup run has been logged.
        Ui.Until(() => form.IsDisposed && Ui.Count("ran SelvoTix_Temp.exe") > setups);
    });

    [Fact]
    public void SearchBoxClearsOnClickAndEscOrTheCancelButtonResetsIt() => Ui.Run(() =>
    {
        Open();
        TextBox search = Control<TextBox>("txtSearch");
        // The same sequence runs twice, once for each way of resetting the box.
        foreach (Action reset in new Action[]
        {
            () => Ui.Call(form, "txtSearch_KeyUp", search, new KeyEventArgs(Keys.Escape)),
            () => Control<Button>("btnSearch").PerformClick(),
        })
        {
            // Clicking the box empties its placeholder text.
            Ui.Click(form, "txtSearch_Click");
            Assert.Equal("", search.Text);
            search.Text = "dita map";
            // A key other than Escape (here P) switches the search button to cancel mode, which is
            // kept in the settings.
            Ui.Call(form, "txtSearch_KeyUp", search, new KeyEventArgs(Keys.P));
            Assert.Equal(true, Ui.LauncherSettings["SearchButtonShowCancel"]);
            reset();
            Assert.Equal("Search SharePoint repository", search.Text);
            Assert.Equal(Color.DarkGray, search.ForeColor);
        }
    });

    [Fact]
    public void WebConfigFrequencyOffersTheIntervalsTheTimerReads() => Ui.Run(() =>
    {
        Open();
        string[] offered = null;
        // An Action<Form> answer handles the options dialog: it reads the frequency list and
        // closes the dialog.
        Ui.Answering(() => Control<Button>("btnOptions").PerformClick(), (Action<Form>)(options =>
        {
            offered = ((ComboBox)options.Controls["cboWebConfigFrequency"]).Items.Cast<string>().ToArray();
            options.Close();
        }));
        Assert.Equal(new[] { "Never", "1 minute", "10 minutes", "30 minutes", "1 hour", "2 hours", "4 hours", "8 hours" }, offered);
        // Paired with offered[i + 1], which skips "Never"; for example, "2 hours" gives 120, and
        // 120 * 60000 gives an interval of 7,200,000 ms.
        int[] minutes = { 1, 10, 30, 60, 120, 240, 480 };
        for (int i = 0; i < minutes.Length; i++)
        {
            Ui.LauncherSettings["WebConfigFrequency"] = offered[i + 1];
            Ui.Call(form, "SetCheckFrequency");
            // The timer is a static field of TBForm, read after each call and disposed so it
            // cannot fire during the rest of the test.
            System.Timers.Timer timer = Ui.Get<System.Timers.Timer>(typeof(TBForm), "m_oTimer");
            Assert.Equal(minutes[i] * 60000.0, timer.Interval);
            timer.Dispose();
        }
    });

    /// <summary>
    /// Builds a dialog answer that ticks the named check box and then clicks the named button.
    /// </summary>
    static Action<Form> Tick(string box, string button) => options =>
    {
        ((CheckBox)options.Controls[box]).Checked = true;
        ((Button)options.Controls[button]).PerformClick();
    };

    [Fact]
    public void OptionsSavedOnOkHideTheMissingToolsAndCancelKeepsThem() => Ui.Run(() =>
    {
        Open();
        // Cancel leaves the saved setting false.
        Ui.Answering(() => Control<Button>("btnOptions").PerformClick(), Tick("chkDoNotShowMissingApps", "btnCancel"));
        Assert.Equal(false, Ui.LauncherSettings["DoNotShowMissingApps"]);

        Ui.Answering(() => Control<Button>("btnOptions").PerformClick(), Tick("chkDoNotShowMissingApps", "btnOK"));
        // The form opened after OK is built from the saved setting and leaves out tools that are
        // not installed.
        Open();
        Assert.Null(Row(" Revision History Creator (not installed)"));
        Assert.NotNull(Row(" DITAZip"));
    });

    [Fact]
    public void CheckStagingServerLogsAPresentWebConfigAndRestoresAMissingOne() => Ui.Run(() =>
    {
        Open();
        // The check shows its result in a message box and writes an entry to the staging log.
        Ui.Answering(() => Ui.Click(form, "checkStagingServerToolStripMenuItem_Click"), "OK");
        Assert.Contains("Web.config is in place", Ui.Shown.Last());
        Assert.Contains("Web.config is VERIFIED in staging", File.ReadAllText(Path.Combine(ftp, "WebConfigCheck.txt")));

        File.Delete(Path.Combine(ftp, "Web.config"));
        // One "OK" answers the report that Web.config is missing and agrees to restore it; the
        // second dismisses the success box.
        Ui.Answering(() => Ui.Click(form, "checkStagingServerToolStripMenuItem_Click"), "OK", "OK");
        Assert.Contains("successfully restored", Ui.Shown.Last());
        Assert.Equal(File.ReadAllText(Path.Combine(Application.StartupPath, "WebConfig", "Web.config")), File.ReadAllText(Path.Combine(ftp, "Web.config")));
        string log = File.ReadAllText(Path.Combine(ftp, "WebConfigCheck.txt"));
        Assert.Contains("IDENTIFIED AS MISSING", log);
        Assert.Contains("Web.config was replaced manually", log);

        File.Delete(Path.Combine(ftp, "Web.config"));
        // Cancel declines the restore, so the file stays missing and the log ends with the missing
        // entry followed by a blank line.
        Ui.Answering(() => Ui.Click(form, "checkStagingServerToolStripMenuItem_Click"), "Cancel");
        Assert.False(File.Exists(Path.Combine(ftp, "Web.config")));
        Assert.EndsWith("IDENTIFIED AS MISSING in staging from " + Environment.UserName + "'s machine.\n\n", File.ReadAllText(Path.Combine(ftp, "WebConfigCheck.txt")));
        // Restores Web.config so later tests find it in staging.
        Ui.Answering(() => Ui.Click(form, "checkStagingServerToolStripMenuItem_Click"), "OK", "OK");
    });

    [Fact]
    public void CheckWebConfigChecksAtStartAndTheTimedCheckIsSilentAndUnattended() => Ui.Run(() =>
    {
        // With CheckWebConfig on, Open runs the check at start, and "OK" dismisses its result box.
        Ui.LauncherSettings["CheckWebConfig"] = true;
        int shown = Ui.Shown.Count;
        Open("OK");
        Assert.Contains("Web.config is in place", Ui.Shown[shown]);

        Ui.LauncherSettings["SilentCheck"] = true;
        Ui.LauncherSettings["UnattendedCheck"] = true;
        shown = Ui.Shown.Count;
        // The timer handler is static and is called with a null sender and null arguments.
        Ui.Answering(() => Ui.Call(typeof(TBForm), "OnTimedEvent", null, null));
        Assert.EndsWith("Web.config is VERIFIED in staging from " + Environment.UserName + "'s machine.\n\n", File.ReadAllText(Path.Combine(ftp, "WebConfigCheck.txt")));

        File.Delete(Path.Combine(ftp, "Web.config"));
        Ui.Answering(() => Ui.Call(typeof(TBForm), "OnTimedEvent", null, null));
        // The silent, unattended check answers no message box, yet it replaces the file and logs
        // each step.
        Assert.Equal(shown, Ui.Shown.Count);
        Assert.True(File.Exists(Path.Combine(ftp, "Web.config")));
        string log = File.ReadAllText(Path.Combine(ftp, "WebConfigCheck.txt"));
        Assert.Contains("VERIFIED in staging", log);
        Assert.Contains("IDENTIFIED AS MISSING", log);
        Assert.Contains("automatically replaced", log);
    });

    [Fact]
    public void ViewLogDownloadsTheStagingLog() => Ui.Run(() =>
    {
        Open();
        // Seeds the staging log so the copy written to the local logs folder can be compared with
        // it.
        File.WriteAllText(Path.Combine(ftp, "WebConfigCheck.txt"), "staging log");
        // Mono 6.8 hands no document to a desktop opener on Linux, so opening it fails here.
        Assert.Throws<Win32Exception>(() => Ui.Click(form, "viewLogToolStripMenuItem_Click"));
        // The copy is made even though opening it then fails.
        Assert.Equal("staging log", File.ReadAllText(logs));
    });

    [Fact]
    public void ToolsMenuRunsIDCopyAndRestartsTheShellOnlyWhenAsked() => Ui.Run(() =>
    {
        Open();
        // IDCopy runs from the menu and hides the launcher.
        Ui.Click(form, "iDCopyToolStripMenuItem_Click");
        Ui.Logged("ran IDCopy.exe");
        Assert.False(form.Visible);

        // "No" leaves the shell running; after "Yes", Until waits for every explorer process to
        // end.
        Ui.Answering(() => Ui.Click(form, "restartWindowsShellToolStripMenuItem_Click"), "No");
        Assert.NotEmpty(Process.GetProcessesByName("explorer"));
        Ui.Answering(() => Ui.Click(form, "restartWindowsShellToolStripMenuItem_Click"), "Yes");
        Ui.Until(() => Process.GetProcessesByName("explorer").Length == 0);
    });

    [Fact]
    public void TrayIconHidesAndShowsTheWindowAndItsMenuRunsTheTools() => Ui.Run(() =>
    {
        Open();
        // Each tray click toggles the window's visibility.
        Ui.Click(form, "notifyIcon1_Click");
        Assert.False(form.Visible);
        Ui.Click(form, "notifyIcon1_Click");
        Assert.True(form.Visible);

        Menu.MenuItemCollection items = Control<NotifyIcon>("notifyIcon1").ContextMenu.MenuItems;
        string[] texts = items.Cast<MenuItem>().Select(item => item.Text).ToArray();
        // Leaves out separators ("-") and tool entries, which start with a space.
        Assert.Equal(new[] { "About / Release Notes", "Show window", "IDCopy (under const.)", "Restart Windows Shell", "Exit" },
            texts.Where(text => text != "-" && !text.StartsWith(" ")));
        Assert.Contains(" Calendar Creator", texts);
        // Tools that are not installed are left out of the tray menu.
        Assert.DoesNotContain(" Revision History Creator", texts);
        items.Cast<MenuItem>().First(item => item.Text == " Calendar Creator").PerformClick();
        Ui.Logged("ran Release Calendar Creator.exe");
    });

    [Fact]
    public void MinimizeHidesToTheTrayAndExitClosesTheWindow() => Ui.Run(() =>
    {
        Open();
        // btnClose minimizes and hides the window without closing it, so Open builds a new form
        // for the exit check.
        Control<Button>("btnClose").PerformClick();
        Assert.False(form.Visible);
        Assert.Equal(FormWindowState.Minimized, form.WindowState);
        Open();
        Control<Button>("btnExit").PerformClick();
        // Exit counts as done once the form is disposed or has left Application.OpenForms.
        Ui.Until(() => form.IsDisposed || !Application.OpenForms.Cast<Form>().Contains(form));
    });
}
