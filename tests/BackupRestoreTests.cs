/*
 * Drives the backup tool's Form1 through its buttons and menu items and checks its panes, button
 * states, messages and the files it writes. Each test opens a fresh form through Run. Sample
 * option files are written into a per-test "oxygen" folder under Ui.Work. Ui.Answering performs a
 * click together with the answers for the dialogs it opens, such as the file path to pick or "OK"
 * for a message box. The last entry of Ui.Shown holds the latest message shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using PCS_Backup_Restore;
using Xunit;

public class BackupRestoreTests
{
    /// <summary>
    /// A sample options file with an unrelated editor.font entry followed by the two profiling
    /// entries that the tool backs up.
    /// </summary>
    const string Options = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<serialized version=""19.1"" xml:space=""preserve"">
	<serializableOrderedMap>
		<entry>
			<String>editor.font</String>
			<String>Monospaced</String>
		</entry>
		<entry>
			<String>profiling.conditions.list</String>
			<profileConditionInfo-array>
				<profileConditionInfo><field name=""attributeName""><String>audience</String></field></profileConditionInfo>
			</profileConditionInfo-array>
		</entry>
		<entry>
			<String>profiling.conditions.set.list</String>
			<profileConditionsSetInfo-array>
				<profileConditionsSetInfo><field name=""conditionSetName""><String>Admins</String></field></profileConditionsSetInfo>
			</profileConditionsSetInfo-array>
		</entry>
	</serializableOrderedMap>
</serialized>
";
    /// <summary>
    /// A one-line options file holding only editor.font. It serves as the restore target and as a
    /// file with nothing to back up.
    /// </summary>
    const string Target = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<serialized version=""19.1"" xml:space=""preserve""><serializableOrderedMap><entry><String>editor.font</String><String>Serif</String></entry></serializableOrderedMap></serialized>";

    /// <summary>
    /// xUnit builds a new test-class instance for each test, so this runs per test. CreateDirectory
    /// succeeds when the folder already exists.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Ui.Work, "oxygen")).FullName;
    /// <summary>
    /// Set by Run before each test body runs. Control looks up controls on it.
    /// </summary>
    Form1 form;

    /// <summary>Runs the test with the backup tool's window open, as the program starts it.</summary>
    void Run(Action test) => Ui.Run(() =>
    {
        form = new Form1();
        form.Show();
        test();
    });

    /// <summary>
    /// Writes the text to the named file in the test folder and returns its full path, which the
    /// tests hand over as a dialog answer.
    /// </summary>
    string Write(string name, string text)
    {
        string path = Path.Combine(dir, name);
        File.WriteAllText(path, text);
        return path;
    }

    T Control<T>(string name) => Ui.Get<T>(form, name);

    [Fact]
    public void BackUpShowsBothEntriesAndSavesThemToDocuments() => Run(() =>
    {
        string options = Write("oxyOptions19.1.xml", Options);
        Ui.Answering(() => Control<Button>("btnBrowseforOptionsFile").PerformClick(), options);

        string pane = Control<TextBox>("txtPCSNode").Text;
        // The pane keeps each entry's inner layout as written in the file: "<entry>", a line
        // break, then three tabs before the key.
        Assert.Contains("<entry>" + Environment.NewLine + "\t\t\t<String>profiling.conditions.list</String>", pane);
        Assert.Contains("<String>audience</String>", pane);
        Assert.Contains("<String>profiling.conditions.set.list</String>", pane);
        Assert.Contains("<String>Admins</String>", pane);
        // The editor.font entry is left out, so the pane holds only the two profiling entries.
        Assert.DoesNotContain("editor.font", pane);
        Assert.True(Control<Button>("btnShowInExplorerBU").Enabled);

        Ui.Answering(() => Control<Button>("btnBackup").PerformClick(), "OK");
        string documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        // Backup writes the pane text unchanged to ProfileConditionalSets.xml in the user's
        // Personal folder. It then ends its message with that folder's path.
        Assert.Equal(pane, File.ReadAllText(Path.Combine(documents, "ProfileConditionalSets.xml")));
        Assert.EndsWith("backed up to:" + Environment.NewLine + documents, Ui.Shown[Ui.Shown.Count - 1]);

        string bare = Write("oxyOptionsBare.xml", Target);
        // A file with neither profiling entry shows a message (answered with OK) and leaves the
        // earlier pane text in place.
        Ui.Answering(() => Control<Button>("btnBrowseforOptionsFile").PerformClick(), bare, "OK");
        Assert.Contains("has no Profiling Attributes or Profiling Conditions Sets", Ui.Shown[Ui.Shown.Count - 1]);
        Assert.Equal(pane, Control<TextBox>("txtPCSNode").Text);
    });

    [Fact]
    public void SaveWithAnEmptyPaneWarnsAndFocusesBrowse() => Run(() =>
    {
        Ui.Answering(() => Control<Button>("btnBackup").PerformClick(), "OK");
        Assert.Contains("You must first select the oXygen Options file", Ui.Shown[Ui.Shown.Count - 1]);
        // After the warning, focus goes to the browse button so the user can pick a file.
        Assert.Same(Control<Button>("btnBrowseforOptionsFile"), form.ActiveControl);
    });

    [Fact]
    public void RestoreInsertsTheBackupBeforeTheLastClosingMap() => Run(() =>
    {
        // The backup is a single entry fragment, not a whole document, as the backup step writes
        // it.
        string backup = Write("backup.xml", "\t\t<entry><String>profiling.conditions.list</String><profileConditionInfo-array/></entry>");
        string target = Write("oxyOptionsTarget.xml", Target);
        Ui.Answering(() => Control<Button>("btnBrowseForPCSBackup").PerformClick(), backup);
        Ui.Answering(() => Control<Button>("btnBrowseForOptionsFileToSave").PerformClick(), target);
        // Loading the target shows its text as is and enables Insert.
        Assert.Equal(Target, Control<TextBox>("txtTargetXML").Text);
        Assert.True(Control<Button>("btnInsert").Enabled);

        Ui.Answering(() => Control<Button>("btnInsert").PerformClick(), "OK");

        Assert.Contains("successfully restored", Ui.Shown[Ui.Shown.Count - 1]);
        Assert.False(Control<Button>("btnInsert").Enabled);
        XmlDocument restored = new XmlDocument();
        restored.Load(target);
        // The target keeps its editor.font entry and gains the restored one, giving 2 entries.
        Assert.Equal(2, restored.SelectNodes("//serializableOrderedMap/entry").Count);
        Assert.NotNull(restored.SelectSingleNode("//serializableOrderedMap/entry[String='profiling.conditions.list']/profileConditionInfo-array"));

        // A map written as a self-closing tag has no closing tag. Insert refuses it, shows a
        // message, and leaves the file byte for byte unchanged.
        string empty = Write("oxyOptionsEmpty.xml", "<serialized><serializableOrderedMap/></serialized>");
        Ui.Answering(() => Control<Button>("btnBrowseForOptionsFileToSave").PerformClick(), empty);
        Ui.Answering(() => Control<Button>("btnInsert").PerformClick(), "OK");
        Assert.Contains("has no closing serializableOrderedMap tag", Ui.Shown[Ui.Shown.Count - 1]);
        Assert.Equal("<serialized><serializableOrderedMap/></serialized>", File.ReadAllText(empty));
    });

    [Fact]
    public void ATargetThatIsNotWellFormedFailsAtLoad() => Run(() =>
    {
        string target = Write("oxyOptionsBroken.xml", "<serialized><serializableOrderedMap>");
        // The XmlException from loading a malformed target escapes the click, and Insert stays
        // disabled.
        Assert.Throws<XmlException>(() =>
            Ui.Answering(() => Control<Button>("btnBrowseForOptionsFileToSave").PerformClick(), target));
        Assert.False(Control<Button>("btnInsert").Enabled);
    });

    [Fact]
    public void CopyToClipboardCopiesThePane() => Run(() =>
    {
        Control<TextBox>("txtPCSNode").Text = "<entry>copied</entry>";
        Control<Button>("btnCopyToClipboard").PerformClick();
        Assert.Equal("<entry>copied</entry>", Clipboard.GetText());
    });

    [Fact]
    public void ShowInFileExplorerSelectsEachButtonsOwnFile() => Run(() =>
    {
        // Each pair joins a path box with its own show button. The test enables the button by hand
        // because it loads no file. A path containing a space must reach explorer.exe as one
        // argument.
        foreach (var pair in new[] { new[] { "txtOptionsFile", "btnShowInExplorerBU" }, new[] { "txtBackupFilePath", "btnShowInExplorerEBU" }, new[] { "txtPathToSaveTo", "btnShowInExplorerTarget" } })
        {
            Control<TextBox>(pair[0]).Text = "/data/my " + pair[0] + ".xml";
            Control<Button>(pair[1]).Enabled = true;
            Control<Button>(pair[1]).PerformClick();
            Ui.Logged("explorer.exe [/select,] [/data/my " + pair[0] + ".xml]");
        }
    });

    [Fact]
    public void TextPanesSwitchesTheHeightAndItsCheckMark() => Run(() =>
    {
        Assert.Equal("PCS Backup and Restore", form.Text);
        // The status label shows the assembly version, not a fixed string.
        Assert.Equal("Version: " + typeof(Form1).Assembly.GetName().Version, Control<ToolStripStatusLabel>("tsLblVersion").Text);
        ToolStripMenuItem panes = Control<ToolStripMenuItem>("textPanesToolStripMenuItem");
        // The pane toggle switches between heights 446 and 699, so two clicks bring the form back
        // to its starting height and clear the check mark.
        Assert.Equal(446, form.Height);
        panes.PerformClick();
        Assert.True(panes.Checked);
        Assert.Equal(699, form.Height);
        panes.PerformClick();
        Assert.False(panes.Checked);
        Assert.Equal(446, form.Height);
    });

    [Fact]
    public void AboutShowsTheNameAndExitEnds() => Run(() =>
    {
        string about = null;
        // The Action<Form> answer receives the About dialog, records its title and closes it. The
        // title comes from the product name, which differs from the form's own caption.
        Ui.Answering(() => Control<ToolStripMenuItem>("aboutReleaseNotesToolStripMenuItem").PerformClick(),
            (Action<Form>)(dialog => { about = dialog.Text; dialog.Close(); }));
        Assert.Equal("About PCS Backup-Restore", about);
        Control<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
        // Pumps pending messages so the close started by Exit has finished before IsDisposed is
        // checked.
        Application.DoEvents();
        Assert.True(form.IsDisposed);
    });
}
