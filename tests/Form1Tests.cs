using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalriLin;
using Xunit;

public class Form1Tests : IDisposable
{
    Form1 form;

    /// <summary>
    /// xUnit calls this after each test, so an option saved by one test is reset before the next
    /// one runs.
    /// </summary>
    public void Dispose() => Ui.ResetLauncherSettings();

    Form1 Open(params object[] answers)
    {
        form = new Form1();
        // Showing the form runs its start-up code, which may show messages. The given answers
        // reply to them in turn.
        Ui.Answering(form.Show, answers);
        return form;
    }

    T Control<T>(string name) => Ui.Get<T>(form, name);

    /// <summary>Makes and removes a folder of the literal name given, as Mono's Directory.Exists of a C:\ path looks for it.</summary>
    [DllImport("libc")]
    static extern int mkdir(string path, int mode);

    [DllImport("libc")]
    static extern int rmdir(string path);

    [Fact]
    public void StartShowsEachToolsVersionOrNotInstalledWithoutAnUpdate() => Ui.Run(() =>
    {
        Open();
        Assert.Equal("SelvoTix Launcher", form.Text);
        Assert.Equal("2.1.0.0", Control<Label>("lblDITAZipInstalled").Text);
        Assert.True(Control<Button>("btnUninstallDITAZip").Visible);
        Assert.Equal("Not Installed", Control<Label>("lblRevHstInstalled").Text);
        Assert.False(Control<Button>("btnUninstallRevHist").Visible);
        // With no update offered, the current version goes to the status strip and the strip stays
        // visible.
        Assert.Equal("Current version: 1.0.0.0", Control<ToolStripStatusLabel>("ToolStripStatusLabel1").Text);
        Assert.True(Control<StatusStrip>("StatusStrip1").Visible);
        Assert.False(Control<ToolStripMenuItem>("authCopyToolStripMenuItem").Available);
    });

    [Fact]
    public void CheckForLauncherUpdateShowsTheUpdatePanelOrTheError() => Ui.Run(() =>
    {
        Open();
        // Ui.Serving offers version "9.9.9" during the check. The update panel then shows both
        // versions with three spaces after the colon and hides the status strip.
        Ui.Serving("9.9.9", () => Control<ToolStripMenuItem>("checkForLauncherUpdateToolStripMenuItem").PerformClick());
        Assert.Equal("Update version:   9.9.9", Control<Label>("lblVersionNew").Text);
        Assert.Equal("Current version:   1.0.0.0", Control<Label>("lblVersionCurrent").Text);
        Assert.False(Control<StatusStrip>("StatusStrip1").Visible);

        int shown = Ui.Shown.Count;
        // With the download server down, the check shows an error message, answered with OK, whose
        // text carries the connection error.
        Ui.DownloadServerDown(() => Ui.Answering(() => Control<ToolStripMenuItem>("checkForLauncherUpdateToolStripMenuItem").PerformClick(), "OK"));
        Assert.Contains("Connection refused", Ui.Shown[shown]);
    });

    [Fact]
    public void PanelButtonRunsAnInstalledTool() => Ui.Run(() =>
    {
        Open();
        Control<Button>("btnEmailTemplates").PerformClick();
        Ui.Logged("ran SelvoTix Email Templates.exe");
        // Launching a tool hides the launcher window.
        Assert.False(form.Visible);
    });

    [Fact]
    public void PanelButtonOfAMissingToolDownloadsAndRunsItsSetupAndRefreshes() => Ui.Run(() =>
    {
        Open();
        // Runs are counted before the click, so setup runs from earlier tests cannot end the wait.
        int setups = Ui.Count("ran SelvoTix_Temp.exe");
        Control<Button>("btnPubAssistFTP").PerformClick();
        Assert.True(Control<ProgressBar>("progressBar1").Visible);
        // The progress bar shows while the setup downloads. Ui.Until waits until the setup has run
        // and the bar is hidden again, and only then is the refreshed panel checked.
        Ui.Until(() => Ui.Count("ran SelvoTix_Temp.exe") > setups && !Control<ProgressBar>("progressBar1").Visible);
        Assert.Equal("2.1.0.0", Control<Label>("lblPubAssistFTPInstalled").Text);
        Assert.True(Control<Button>("btnUninstallPubAssistFTP").Visible);
    });

    [Fact]
    public void UpdateDownloadsAndRunsTheLauncherSetupAndCloses() => Ui.Run(() =>
    {
        Open();
        Ui.Serving("9.9.9", () => Control<ToolStripMenuItem>("checkForLauncherUpdateToolStripMenuItem").PerformClick());
        int setups = Ui.Count("ran SelvoTix_temp.exe");
        Control<Button>("btnUpdate").PerformClick();
        // After starting the launcher setup the form closes itself, which Ui.Until waits for.
        Ui.Until(() => form.IsDisposed && Ui.Count("ran SelvoTix_temp.exe") > setups);
    });

    [Fact]
    public void UninstallRunsTheUninstallerAndRefreshes() => Ui.Run(() =>
    {
        Open();
        int runs = Ui.Count("ran unins000.exe");
        Control<Button>("btnUninstallDITAZip").PerformClick();
        // The uninstaller runs exactly once and the panel refreshes to Not Installed straight
        // after the click.
        Assert.Equal(runs + 1, Ui.Count("ran unins000.exe"));
        Assert.Equal("Not Installed", Control<Label>("lblDITAZipInstalled").Text);
        Assert.False(Control<Button>("btnUninstallDITAZip").Visible);
        // Reinstalls DITAZip so that tests running later still find it installed.
        Ui.Install("DITAZip/DITAZipSetup.exe");
    });

    [Fact]
    public void AboutShowsTheLauncher() => Ui.Run(() =>
    {
        Open();
        string about = null;
        Ui.Answering(() => Control<ToolStripMenuItem>("AboutReleaseNotesToolStripMenuItem").PerformClick(),
            (Action<Form>)(dialog => { about = dialog.Text; dialog.Close(); }));
        Assert.Equal("About SelvoTix Launcher", about);
    });

    [Fact]
    public void TrayIconHidesAndShowsTheWindowAndItsMenuRunsTheTools() => Ui.Run(() =>
    {
        Open();
        // Ui.Call invokes the private tray handler by name. The first left click hides the window,
        // and the second shows it in Normal state.
        Ui.Call(form, "NotifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.False(form.Visible);
        Ui.Call(form, "NotifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.True(form.Visible);
        Assert.Equal(FormWindowState.Normal, form.WindowState);

        // Tray items are enabled only for installed tools: the calendar creator is present and the
        // revision history creator is missing.
        Assert.True(Control<ToolStripMenuItem>("CalendarCreatorToolStripMenuItem").Enabled);
        Assert.False(Control<ToolStripMenuItem>("RevisionHistoryCreatorToolStripMenuItem").Enabled);
        Control<ToolStripMenuItem>("CalendarCreatorToolStripMenuItem").PerformClick();
        Ui.Logged("ran Release Calendar Creator.exe");
        Control<ToolStripMenuItem>("RestoreWindowToolStripMenuItem").PerformClick();
        Assert.True(form.Visible);
    });

    [Fact]
    public void MinimizeHidesToTheTray() => Ui.Run(() =>
    {
        Open();
        // This button hides the launcher to the tray instead of closing it.
        Control<Button>("btnClose").PerformClick();
        Assert.False(form.Visible);
    });

    [Fact]
    public void TrayToolsMenuSubstitutesTheDitaDriveOnlyWhenTheFolderExistsAndOpensTheHostsFile() => Ui.Run(() =>
    {
        Open();
        int shown = Ui.Shown.Count;
        Ui.Answering(() => Control<ToolStripMenuItem>("enableToolStripMenuItem1").PerformClick(), "OK");
        // Compares only the part of the recorded message before its first '|'.
        Assert.Equal("DITA path not found", Ui.Shown[shown].Split('|')[0]);

        // Base 8 turns "755" into 493, the rwxr-xr-x mode. Once the folder exists, enable runs
        // subst instead of warning.
        mkdir(@"C:\DITA", Convert.ToInt32("755", 8));
        Control<ToolStripMenuItem>("enableToolStripMenuItem1").PerformClick();
        Ui.Logged("CMD.exe [/C] [subst] [d:] [c:DITA]");
        Control<ToolStripMenuItem>("disableToolStripMenuItem1").PerformClick();
        Ui.Logged("CMD.exe [/C] [subst] [d:] [/d]");
        // Removes the folder so later tests again find no DITA path.
        rmdir(@"C:\DITA");

        Control<ToolStripMenuItem>("modifyHostsFileToolStripMenuItem2").PerformClick();
        Ui.Logged("ran Notepad.exe [C:WindowsSystem32driversetchosts]");
    });

    [Fact]
    public void OptionsSaveStartMinimizedAndRefreshAppliesIt() => Ui.Run(() =>
    {
        Open();
        // The Action<Form> answer ticks Start minimized and clicks OK, which saves it. The window
        // stays visible until Refresh applies the saved setting and hides it. Dispose resets the
        // setting afterwards.
        Ui.Answering(() => Control<ToolStripMenuItem>("OptionsToolStripMenuItem").PerformClick(), (Action<Form>)(options =>
        {
            ((CheckBox)options.Controls["chkStartMinimized"]).Checked = true;
            ((Button)options.Controls["btnOK"]).PerformClick();
        }));
        Assert.True(form.Visible);
        Control<ToolStripMenuItem>("RefreshToolStripMenuItem").PerformClick();
        Assert.False(form.Visible);
    });
}
