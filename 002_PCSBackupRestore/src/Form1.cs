/*
 * Reads two lists out of an options XML file, the profiling attributes and the profiling condition
 * sets, and lets the user save them as a backup or insert them into another options file. For a
 * backup, the user picks the source file, its two lists are rebuilt as entry elements in
 * txtPCSNode, and Save writes that pane to a fixed file in Documents. For a restore, the user
 * picks a backup file, which replaces txtPCSNode, and a target file, whose raw text fills
 * txtTargetXML. Insert then pastes txtPCSNode into txtTargetXML and writes the result back to the
 * target path. The two text panes are the only state the handlers share, and Insert stays disabled
 * until a target has been loaded.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

namespace PCS_Backup_Restore
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Takes the first profileConditionInfo-array and profileConditionsSetInfo-array found
        /// under serialized/serializableOrderedMap/entry. It joins them, each inside its own entry
        /// wrapper, into one editable block in txtPCSNode.
        /// </summary>
        private void btnBrowseforOptionsFile_Click(object sender, EventArgs e)
        {
            //get options path
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\com.oxygenxml";
            openFileDialog1.Filter = "oXygen Options File|oxyOptions*.xml";
            openFileDialog1.Title = "Select oXygen Options file";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK) // Test result.
            {
                string file = openFileDialog1.FileName;
                txtOptionsFile.Text = file;
                XmlDocument doc = new XmlDocument();
                doc.Load(file);

                // Select the profiling attributes
                XmlNode node = doc.SelectSingleNode("//serialized/serializableOrderedMap/entry/profileConditionInfo-array");             
                // InnerXml gives only the children of the array node, so these strings rebuild the
                // enclosing entry, its String key and the array's opening tag, with tab indents;
                // the matching end strings close them.
                string attributeNS = "\t\t" + "<entry>" + Environment.NewLine + "\t\t\t" + "<String>profiling.conditions.list</String>" + Environment.NewLine + "\t\t\t" + "<profileConditionInfo-array>";
                string attributeEndEntry = @"</profileConditionInfo-array>" + Environment.NewLine + "\t\t</entry>";
                
                // Select the profiling condition sets
                XmlNode node2 = doc.SelectSingleNode("//serialized/serializableOrderedMap/entry/profileConditionsSetInfo-array");
                string PCSNS = "\t\t" + "<entry>" + Environment.NewLine + "\t\t\t" + "<String>profiling.conditions.set.list</String>" + Environment.NewLine + "\t\t\t" + "<profileConditionsSetInfo-array>";
                string PCSEndEntry = @"</profileConditionsSetInfo-array>" + Environment.NewLine + "\t\t</entry>";
                // Both lists are required. When either is missing, the method returns before
                // txtPCSNode or the Explorer button changes, though txtOptionsFile already shows
                // the chosen path.
                if (node == null || node2 == null)
                {
                    MessageBox.Show("The selected oXygen Options file has no Profiling Attributes or Profiling Conditions Sets to back up.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                //display the nodes and make then editable
                txtPCSNode.Text = attributeNS + node.InnerXml + attributeEndEntry + Environment.NewLine + PCSNS + node2.InnerXml + PCSEndEntry;
                btnShowInExplorerBU.Enabled = true;
            }
            // Logs the dialog result on every call, including Cancel.
            Console.WriteLine(result);
        }

        /// <summary>
        /// Saves whatever txtPCSNode holds, including any hand edits or text loaded from a backup
        /// file, not just freshly extracted nodes.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            if(txtPCSNode.Text !="")
            {
                //get backup directory
                string userDicName = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); //variable for the users documents location
                // The name is fixed, so each save overwrites the previous backup. The message
                // shows only the Documents folder, not the file name.
                string backupFilePath = userDicName + @"\ProfileConditionalSets" + ".xml"; //containing the backup File path 

                //write to file
                File.WriteAllText(backupFilePath, txtPCSNode.Text);
                //file saved prompt
                MessageBox.Show("Your Profiling Attributes and Profiling Conditions Sets have been successfully backed up to:"
                    + Environment.NewLine  
                    +  userDicName, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;

            }
            MessageBox.Show("You must first select the oXygen Options file you wish to backup.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            btnBrowseforOptionsFile.Focus();
        }

        /// <summary>
        /// Loads the chosen target file for a restore and enables Insert, Explorer and Open in
        /// Editor.
        /// </summary>
        private void btnBrowseForOptionsFileToSave_Click(object sender, EventArgs e)
        {
            //get options path
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\com.oxygenxml";
            openFileDialog1.Filter = "oXygen Options File|oxyOptions*.xml";
            openFileDialog1.Title = "Select oXygen Options file";
            if (openFileDialog1.ShowDialog() == DialogResult.OK) // Test result.
            {
                this.Cursor = Cursors.WaitCursor;
                string file = openFileDialog1.FileName;
                txtPathToSaveTo.Text = file;
                XmlDocument doc1 = new XmlDocument();
                // Parsing first means a target that is not well-formed XML throws here, before the
                // pane or any buttons change.
                doc1.Load(file);

                // The pane gets the raw file text rather than re-serialized XML, so the target
                // keeps its formatting when Insert writes it back.
                string xmlString = File.ReadAllText(file);
                txtTargetXML.Text = xmlString;

                btnInsert.Enabled = true;
                btnShowInExplorerTarget.Enabled = true;
                btnOpenInEditor.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(txtPCSNode.Text);
        }
        /// <summary>
        /// Starts the editor from a fixed install path with the target path in quotes. The designer
        /// hides this button, so it is reachable only if Visible is set.
        /// </summary>
        private void btnOpenInEditor_Click(object sender, EventArgs e)
        {
            string oxygenExe = "C:\\Program Files\\Oxygen XML Editor 19\\oxygen19.1.exe";
            string docPath = txtPathToSaveTo.Text;
            // Quotes are stripped from the path before wrapping, so a path with spaces arrives as
            // a single argument.
            Process.Start(oxygenExe, "\"" + docPath.Replace("\"", "") + "\"");
        }
        /// <summary>
        /// Each Explorer button and Insert stay disabled until the matching file has been chosen.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = "PCS Backup and Restore";
            this.tsLblVersion.Text = "Version: " + Application.ProductVersion;

            btnShowInExplorerBU.Enabled = false;
            btnShowInExplorerEBU.Enabled = false;
            btnShowInExplorerTarget.Enabled = false;
            btnOpenInEditor.Enabled = false;
            textPanesToolStripMenuItem.Checked = false;
            // The short window is the form's minimum size; it cuts off the text panes placed at y 388.
            this.Size = this.MinimumSize;
            btnInsert.Enabled = false;
            CenterToScreen();
        }

        /// <summary>
        /// The backup is read as plain text and is not parsed, so any file's contents end up in
        /// txtPCSNode and are what Insert pastes.
        /// </summary>
        private void btnBrowseForPCSBackup_Click(object sender, EventArgs e)
        {
            string userDicName = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); //variable for the users documents location
            openFileDialog1.InitialDirectory = userDicName;
            openFileDialog1.Filter = "XML File|*.xml";
            openFileDialog1.Title = "Select PCS Backup file";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK) // Test result.
            {
                string file = openFileDialog1.FileName;
                txtBackupFilePath.Text = file;
                txtPCSNode.Clear();
                string xmlString = File.ReadAllText(file);
                txtPCSNode.Text = xmlString;
                btnShowInExplorerEBU.Enabled = true;
            }
        }
        /// <summary>
        /// Works on the pane text, not on an XML tree. The last closing serializableOrderedMap tag
        /// is chosen, so an earlier map with the same name is left alone.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string targetOptions = txtPathToSaveTo.Text;
            string pcsBackup = txtPCSNode.Text;
            string insertLocation = "</serializableOrderedMap>";
            // Example: in "<m><x/></serializableOrderedMap>" the match is at 7, and pasting there
            // gives "<m><x/>BACKUP</serializableOrderedMap>".
            int pos = txtTargetXML.Text.LastIndexOf(insertLocation);// Get the last occurrence
            if (pos != -1)
            {
                Console.WriteLine(pos);
            }
            else
            {
                Console.WriteLine("not found");
                this.Cursor = Cursors.Default;
                MessageBox.Show("The target oXygen Options file has no closing serializableOrderedMap tag to insert before.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The caret goes to the start of the closing tag, so the backup lands just before it.
            txtTargetXML.SelectionStart = pos;
            txtTargetXML.Paste(txtPCSNode.Text);
            // Writes the whole pane, including any hand edits, to whatever path txtPathToSaveTo
            // holds at this moment.
            File.WriteAllText(txtPathToSaveTo.Text, txtTargetXML.Text);
            // Disabling Insert means a second click cannot paste the backup twice; choosing the
            // target again reloads the text and re-enables it.
            btnInsert.Enabled = false;
            this.Cursor = Cursors.Default;
            MessageBox.Show("Your Profiling Attributes and Profiling Conditions Sets have been successfully restored.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Opens Explorer with the source options file selected. Quotes are stripped and re-added
        /// so a path with spaces stays one argument.
        /// </summary>
        private void btnShowInExplorerBU_Click(object sender, EventArgs e)
        {
            string strCmdText;
            strCmdText = "/select, \"" + txtOptionsFile.Text.Replace("\"", "") + "\"";
            System.Console.WriteLine(strCmdText);
            System.Diagnostics.Process.Start("explorer.exe", strCmdText);
        }   
        /// <summary>
        /// Same as the backup-side button, but for the path in txtBackupFilePath.
        /// </summary>
        private void btnShowInExplorerEBU_Click(object sender, EventArgs e)
        {
            string strCmdText;
            strCmdText = "/select, \"" + txtBackupFilePath.Text.Replace("\"", "") + "\"";
            System.Console.WriteLine(strCmdText);
            System.Diagnostics.Process.Start("explorer.exe", strCmdText);
        }
        /// <summary>
        /// Same again, for the target path in txtPathToSaveTo.
        /// </summary>
        private void btnShowInExplorerTarget_Click(object sender, EventArgs e)
        {
            string strCmdText;
            strCmdText = "/select, \"" + txtPathToSaveTo.Text.Replace("\"", "") + "\"";
            System.Console.WriteLine(strCmdText);
            System.Diagnostics.Process.Start("explorer.exe", strCmdText);
        }

        /// <summary>
        /// UseShellExecute lets the shell open the address with its default handler. Dispose frees
        /// only the Process object, not the program it started.
        /// </summary>
        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process newproc = new Process
            {
                StartInfo = { FileName = Globals.Path_OnlineHelp, UseShellExecute = true, RedirectStandardOutput = false }
            };
            //Start the new process and dispose of the process object afterwards.
            newproc.Start();
            newproc.Dispose();
        }

        /// <summary>
        /// The feedback address carries the product version, taken once when Globals is first used.
        /// </summary>
        private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // open feedback page
            Process newproc = new Process
            {
                StartInfo = { FileName = Globals.FeedbackURL, UseShellExecute = true, RedirectStandardOutput = false }
            };
            //Start the new process and dispose of the process object afterwards.
            newproc.Start();
            newproc.Dispose();
        }

        private void aboutReleaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog keeps the About box modal, so the main form waits until it closes.
            About fNew = new About();  // display the About Dialog box and Release Notes
            fNew.ShowDialog();
        }

        /// <summary>
        /// Keeps the menu check and the window height in step. The maximum height shows the text
        /// panes at y 388; the minimum height hides them.
        /// </summary>
        private void textPanesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textPanesToolStripMenuItem.Checked == false)
            {
                textPanesToolStripMenuItem.Checked = true;
                this.Size = this.MaximumSize;
            }
            else
            {
                if (textPanesToolStripMenuItem.Checked == true)
                {
                    textPanesToolStripMenuItem.Checked = false;
                    this.Size = this.MinimumSize;
                }
            }

        }
    }
}

namespace PCS_Backup_Restore
{
    /// <summary>
    /// The help address is a compile-time constant. The feedback address is a static field, because
    /// Application.ProductVersion can only be read at run time.
    /// </summary>
    class Globals
    {
        public const string Path_OnlineHelp = "https://docs.example/tools/PCSBR/index.html";
        public static string FeedbackURL = "https://docs.example/feedback/index.php?app=PCSBR&ver=" + Application.ProductVersion;  // URL with string SW Name & version to pull up Feedback page
    }
}
