/*
 * A tray-resident launcher window that detects a fixed set of desktop tools by probing their
 * install paths and lists them in a details list view. Clicking an item starts the tool, or
 * downloads and runs its setup; a right-click menu runs the tool's uninstaller. Load runs the
 * sequence: a remote version check, CheckForExistingApps setting the shared Globals existence
 * flags, then CreateMyListView and InitializeContextMenu, which read those flags. Detection must
 * therefore run before either view is built. Separate handlers open a WinSCP FTP session to check
 * a config file on a staging server, either on demand or from a timer. They append to a shared log
 * that is downloaded, extended and uploaded each time, and can restore the file from a local copy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DalriLin.Properties;
using System.ComponentModel;
using WinSCP;

namespace DalriLin
{
    /// <summary>
    /// Borderless form that Load shrinks to 410 by 345 pixels, while InitializeComponent lays it
    /// out 1316 wide. Controls placed at x 432 and beyond, such as the update panel and the
    /// descriptions panel, are out of view until code moves them.
    /// </summary>
    public class TBForm : Form
    {
        /// <summary>
        /// Holds the System.Timers.Timer created by SetCheckFrequency. It is static because the
        /// Elapsed handler OnTimedEvent is static, and the field keeps the running timer
        /// referenced.
        /// </summary>
        private static System.Timers.Timer m_oTimer;
        /// <summary>
        /// The single list item currently painted with the hover colour, or null. MouseMove and
        /// MouseLeave use it to reset the previous row to transparent, so at most one row is
        /// highlighted at a time.
        /// </summary>
        private ListViewItem lvHoveredItem;

        /// <summary>
        /// InitializeComponent must run first because every control field is null until it creates
        /// them. The hover image swaps for btnClose and btnExit are attached here;
        /// InitializeComponent only wires their Click handlers.
        /// </summary>
        public TBForm()
        {
            InitializeComponent();

            this.btnClose.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new EventHandler(this.btnClose_MouseLeave);

            this.btnExit.MouseEnter += new EventHandler(this.btnExit_MouseEnter);            
            this.btnExit.MouseLeave += new EventHandler(this.btnExit_MouseLeave);

            // Double buffering makes the per-row BackColor changes from the mouse-move highlight
            // repaint without visible flicker.
            SetDoubleBuffering(listView1, true);
        }

        /// <summary>
        /// Control.DoubleBuffered is protected, so it is reached by reflection with Instance and
        /// NonPublic binding flags on the control's runtime type. GetProperty returns the protected
        /// property inherited from Control, and SetValue then writes the flag on that control
        /// instance.
        /// </summary>
        public static void SetDoubleBuffering(System.Windows.Forms.Control control, bool value)
        {
            control.GetType().GetProperty(
                "DoubleBuffered", 
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(control, value, null);
        }

        /// <summary>
        /// Rebuilds the list from scratch using only the Globals existence flags, so
        /// CheckForExistingApps must run first. An installed tool gets its display name, a tooltip
        /// with the FileVersion read from the executable, and two hidden subitems holding the
        /// executable path and an uninstaller path. A missing tool gets a grey text-only item, or
        /// nothing when DoNotShowMissingApps is set. Any exception is shown in a message box and
        /// leaves the items added so far in place.
        /// </summary>
        public void CreateMyListView()
        {
            try
            {
                // Clearing both items and columns lets the method be called repeatedly. Without
                // clearing the columns, each call would append three more headers.
                this.listView1.Items.Clear();
                this.listView1.Columns.Clear();
                this.listView1.View = System.Windows.Forms.View.Details;
                // Create columns for the items and subitems.
                System.Windows.Forms.ColumnHeader header1 = new System.Windows.Forms.ColumnHeader();
                System.Windows.Forms.ColumnHeader header2 = new System.Windows.Forms.ColumnHeader();
                System.Windows.Forms.ColumnHeader header3 = new System.Windows.Forms.ColumnHeader();
                // This width is overridden once the column is in the collection: the first column
                // is set to 240 pixels just below.
                header1.Width = listView1.Width;

                this.listView1.Columns.Add(header1);
                this.listView1.Columns.Add(header2);
                this.listView1.Columns.Add(header3);

                listView1.Columns[0].Width = 240;
                this.listView1.BorderStyle = BorderStyle.None;
                // With scrolling off, the list shows only as many rows as fit in its height; rows
                // beyond that cannot be scrolled to.
                this.listView1.Scrollable = false;

                //Confluence Convertor
                if (Globals.ExeConfluenceConvertorExists)
                {
                    // Version info is read only after the flag says the file exists.
                    // GetVersionInfo throws FileNotFoundException for a missing path, and the
                    // catch below would then end the rebuild.
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix Confluence Convertor\Confluence Convertor.exe");

                    ListViewItem Item1 = new ListViewItem();
                    // The chained assignment also sets the form's caption. Every block does the
                    // same, so the caption ends up as the name of the last tool added.
                    Item1.Text = this.Text = " Confluence Convertor";
                    // Index into imageList1, which the list view uses as its SmallImageList.
                    Item1.ImageIndex = 17;
                    Item1.ToolTipText = " Confluence Convertor: " + myFileVersionInfo.FileVersion;
                    // The item is added before its subitems are filled. This still works because
                    // the collection holds the same ListViewItem object that is changed below.
                    this.listView1.Items.Add(Item1);

                    // Subitem 1 holds the executable path and subitem 2 the uninstaller path; Text
                    // counts as subitem 0, so an installed item has three. The uninstall handlers
                    // read SubItems[2], and treat any item with fewer than three as having no
                    // uninstaller.
                    Item1.SubItems.Add(@"C:\Program Files (x86)\SelvoTix Confluence Convertor\Confluence Convertor.exe");
                    Item1.SubItems.Add(Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix Confluence Convertor\Confluence Convertor.exe") + @"\unins000.exe");
                }
                else if (!Properties.Settings.Default.DoNotShowMissingApps)
                {
                    ListViewItem Item1x = new ListViewItem();
                    Item1x.ForeColor = System.Drawing.Color.LightGray;
                    // The exact text, including the leading space and the " (not installed)"
                    // suffix, is what listView1_MouseClick compares against to start a download.
                    // Changing the wording here requires the same change there.
                    Item1x.Text = this.Text = " Confluence Convertor (not installed)";
                    Item1x.ImageIndex = 18;
                    Item1x.ToolTipText = "Click to install";
                    // A not-installed item has no subitems beyond its text. The uninstall handlers
                    // therefore take their fewer-than-three branch and report that it has no
                    // uninstaller of its own.
                    this.listView1.Items.Add(Item1x);
                }

                //DITA Tools
                if (Globals.ExeDITAToolsExists)
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe");

                    ListViewItem Item2 = new ListViewItem();
                    Item2.Text = this.Text = " DITA Tools";
                    Item2.ImageIndex = 14;
                    Item2.ToolTipText = " DITA Tools: " + myFileVersionInfo.FileVersion;
                    this.listView1.Items.Add(Item2);

                    Item2.SubItems.Add(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe");
                    Item2.SubItems.Add(Path.GetDirectoryName(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe") + @"\unins000.exe");
                }
                else if (!Properties.Settings.Default.DoNotShowMissingApps)
                {
                    ListViewItem Item2x = new ListViewItem();
                    Item2x.ForeColor = System.Drawing.Color.LightGray;
                    Item2x.Text = this.Text = " DITA Tools (not installed)";
                    Item2x.ImageIndex = 13;
                    Item2x.ToolTipText = "Click to install";
                    this.listView1.Items.Add(Item2x);
                }

                //DITAZip
                if (Globals.ExeDITAZipExists)
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe");

                    ListViewItem Item3 = new ListViewItem();
                    Item3.Text = this.Text = " DITAZip";
                    Item3.ImageIndex = 1;
                    Item3.ToolTipText = " DITAZip: " + myFileVersionInfo.FileVersion;
                    this.listView1.Items.Add(Item3);

                    Item3.SubItems.Add(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe");
                    Item3.SubItems.Add(Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe") + @"\unins000.exe");
                }
                else if (!Properties.Settings.Default.DoNotShowMissingApps)
                {
                    ListViewItem Item3x = new ListViewItem();
                    Item3x.ForeColor = System.Drawing.Color.LightGray;
                    Item3x.Text = this.Text = " DITAZip (not installed)";
                    Item3x.ImageIndex = 7;
                    Item3x.ToolTipText = "Click to install";
                    this.listView1.Items.Add(Item3x);
                }

                //Email Templates
                if (Globals.ExeEmailTemplatesExists)
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe");

                    ListViewItem Item4 = new ListViewItem();
                    Item4.Text = this.Text = " Email Templates";
                    Item4.ImageIndex = 2;
                    Item4.ToolTipText = " Email Templates: " + myFileVersionInfo.FileVersion;
                    this.listView1.Items.Add(Item4);

                    Item4.SubItems.Add(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe");
                    Item4.SubItems.Add(Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe") + @"\unins000.exe");
                }
                else if (!Properties.Settings.Default.DoNotShowMissingApps)
                {
                    ListViewItem Item4x = new ListViewItem();
                    Item4x.ForeColor = System.Drawing.Color.LightGray;
                    Item4x.Text = this.Text = " Email Templates (not installed)";
                    Item4x.ImageIndex = 8;
                    Item4x.ToolTipText = "Click to install";
                    this.listView1.Items.Add(Item4x);
                }

                //Profile Conditional Sets Backup-Restore
                if (Globals.ExePCSBRExists)
                {
                    // This tool's path comes from Globals rather than a literal, and the same
                    // property is used by RunPCSBR and by the click handler.
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Globals.PathToInstalledPCSBR);

                    ListViewItem Item5r = new ListViewItem();
                    Item5r.Text = this.Text = " Profile Conditional Sets Backup-Restore";
                    Item5r.ImageIndex = 19;
                    Item5r.ToolTipText = " Profile Conditional Sets Backup-Restore: " + myFileVersionInfo.FileVersion;
                    this.listView1.Items.Add(Item5r);

                    // Only the executable path is added, so this item has two subitems and the
                    // uninstall handlers say it has no uninstaller of its own. There is no
                    // not-installed branch for it, so the item is simply absent when the file is
                    // missing.
                    Item5r.SubItems.Add(Globals.PathToInstalledPCSBR);
                }                               
                  
                //PubAssist
                if (Globals.ExePubAssistFTPExists)
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe");

                    ListViewItem Item5 = new ListViewItem();
                    Item5.Text = this.Text = " PubAssist FTP";
                    Item5.ImageIndex = 15;
                    Item5.ToolTipText = " PubAssist FTP: " + myFileVersionInfo.FileVersion;
                    this.listView1.Items.Add(Item5);

                    Item5.SubItems.Add(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe");
                    Item5.SubItems.Add(Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe") + @"\unins000.exe");
                }
                else if (!Properties.Settings.Default.DoNotShowMissingApps)
                {
                    ListViewItem Item5x = new ListViewItem();
                    Item5x.ForeColor = System.Drawing.Color.LightGray;
                    Item5x.Text = this.Text = " PubAssist FTP (not installed)";
                    Item5x.ImageIndex = 16;
                    Item5x.ToolTipText = "Click to install";
                    this.listView1.Items.Add(Item5x);
                }

                //Release Calendar Creator
                if (Globals.ExeCalendarCreatorExists)
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe");

                    ListViewItem Item6 = new ListViewItem();
                    Item6.Text = this.Text = " Calendar Creator";
                    Item6.ImageIndex = 4;
                    Item6.ToolTipText = " Calendar Creator: " + myFileVersionInfo.FileVersion;
                    this.listView1.Items.Add(Item6);

                    Item6.SubItems.Add(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe");
                    Item6.SubItems.Add(Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe") + @"\unins000.exe");
                }
                else if (!Properties.Settings.Default.DoNotShowMissingApps)
                {
                    ListViewItem Item6x = new ListViewItem();
                    Item6x.ForeColor = System.Drawing.Color.LightGray;
                    Item6x.Text = this.Text = " Calendar Creator (not installed)";
                    Item6x.ImageIndex = 10;
                    Item6x.ToolTipText = "Click to install";
                    this.listView1.Items.Add(Item6x);
                }

                //RevHst
                if (Globals.ExeRevHistExists)
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe");

                    ListViewItem Item7 = new ListViewItem();
                    Item7.Text = this.Text = " Revision History Creator";
                    Item7.ImageIndex = 4;
                    Item7.ToolTipText = " Revision History Creator: " + myFileVersionInfo.FileVersion;
                    this.listView1.Items.Add(Item7);

                    Item7.SubItems.Add(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe");
                    Item7.SubItems.Add(Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe") + @"\unins000.exe");
                }
                else if (!Properties.Settings.Default.DoNotShowMissingApps)
                {
                    ListViewItem Item7x = new ListViewItem();
                    Item7x.ForeColor = System.Drawing.Color.LightGray;
                    Item7x.Text = this.Text = " Revision History Creator (not installed)";
                    Item7x.ImageIndex = 10;
                    Item7x.ToolTipText = "Click to install";
                    this.listView1.Items.Add(Item7x);
                }

                // Columns 1 and 2 exist only to carry the paths. Zero width keeps them out of
                // sight, while the subitem text stays readable from code.
                listView1.Columns[1].Width = 0;
                listView1.Columns[2].Width = 0;
            }
            catch (Exception ex)
            {
                // The exception is reported and swallowed, so callers such as Load carry on with
                // whatever items were added before the failure.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each Run handler has the EventHandler signature so that InitializeContextMenu can attach
        /// it directly to a tray menu item. Each starts its tool by fixed path and returns without
        /// waiting. If the file is absent, Process.Start throws a Win32Exception, which is not
        /// caught in these handlers.
        /// </summary>
        public void RunCalendarCreator(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe");
        }

        public void RunConfluenceConvertor(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\SelvoTix Confluence Convertor\Confluence Convertor.exe");
        }

        public void RunDITATools(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe");
        }

        public void RunDitaZip(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe");
        }

        public void RunEmailTemplates(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe");
        }

        public void RunMappedPaths(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\Mapped Paths Convertor\Mapped Paths Convertor.exe");
        }

        /// <summary>
        /// Uses Globals.PathToInstalledPCSBR, the same value CheckForExistingApps tested, so the
        /// menu item and the launch agree on the path.
        /// </summary>
        public void RunPCSBR(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Globals.PathToInstalledPCSBR);
        }

        public void RunPubAssistFTP(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe");
        }

        public void RunRevHist(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe");
        }

        /// <summary>
        /// NotifyDuration is passed to ShowBalloonTip as a timeout in milliseconds. The icon and
        /// the four balloon properties are shared with the other balloon calls, so each call
        /// overwrites what the last one set.
        /// </summary>
        public void ShowNotifyIcon(string NotifyText, string NotifyTitle, int NotifyDuration)
        {
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.BalloonTipText = NotifyText;
            notifyIcon1.BalloonTipTitle = NotifyTitle;
            notifyIcon1.ShowBalloonTip(NotifyDuration);
        }

        /// <summary>
        /// Maps the WebConfigFrequency setting text to minutes in Globals.CheckFrequency, using 30
        /// for any unrecognised text, then starts a repeating timer with that period. Load calls it
        /// only when the setting is not "Never", so that value never reaches the default branch
        /// from there.
        /// </summary>
        internal void SetCheckFrequency()
        {
            switch (Properties.Settings.Default.WebConfigFrequency)
            {
                case "1 minute":
                    Globals.CheckFrequency = 1;
                    break;
                case "10 minutes":
                    Globals.CheckFrequency = 10;
                    break;
                case "30 minutes":
                    Globals.CheckFrequency = 30;
                    break;
                case "1 hour":
                    Globals.CheckFrequency = 60;
                    break;
                case "2 hours":
                    Globals.CheckFrequency = 120;
                    break;
                case "4 hours":
                    Globals.CheckFrequency = 240;
                    break;
                case "8 hours":
                    Globals.CheckFrequency = 480;
                    break;
                default:
                    Globals.CheckFrequency = 30;
                    break;
            }

            // Minutes are converted to milliseconds. For example, "2 hours" gives 120 * 1000 * 60
            // = 7,200,000 ms. The largest case, 480, gives 28,800,000, well within int range.
            m_oTimer = new System.Timers.Timer(Globals.CheckFrequency * 1000 * 60);
            // System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread.
            // AutoReset defaults to true, so the check repeats every interval once Enabled is set.
            m_oTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
            m_oTimer.Enabled = true;
        }

        /// <summary>
        /// Timer-driven staging check. It opens an FTP session with the stored staging credentials
        /// and tests for the config file. When the file is present, it appends a VERIFIED line to
        /// the shared log and uploads it, showing a message only if SilentCheck is off. When the
        /// file is missing, it logs that, then restores the file either without asking
        /// (UnattendedCheck) or after an OK/Cancel prompt, and uploads the log in both cases.
        /// </summary>
        private static void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            SessionOptions sessionOptions = new SessionOptions();
            sessionOptions.Protocol = Protocol.Ftp;
            sessionOptions.HostName = "cmsftp.example";
            sessionOptions.UserName = Properties.Settings.Default.StagingUserName;
            sessionOptions.Password = Properties.Settings.Default.StagingPassword;
            // FtpSecure.Implicit makes WinSCP start TLS as soon as the connection opens, instead
            // of upgrading a plain FTP connection with AUTH TLS.
            sessionOptions.FtpSecure = FtpSecure.Implicit;

            Session session = new Session();
            // Open throws if the connection or login fails, so nothing below runs in that case.
            session.Open(sessionOptions);

            if (session.FileExists("/Web.config"))
            {
                // The shared log is downloaded over the local copy first, so the new line is
                // appended after entries already on the server. The upload below then replaces the
                // remote log with the extended file.
                session.GetFiles("/WebConfigCheck.txt", System.Windows.Forms.Application.StartupPath + @"\logs\WebConfigCheck.txt");
                // Each entry is a timestamp, a pipe, a status and the user name. Because the
                // string already ends in Environment.NewLine and WriteLine adds another, entries
                // are separated by a blank line.
                string newSyncResult = (System.DateTime.Now + " | Web.config is VERIFIED in staging from " + Globals.UserName + "'s machine." + Environment.NewLine);
                // File.AppendText creates the file if it is absent and appends otherwise. The
                // using block flushes and closes it before PutFiles reads it.
                using (StreamWriter w = File.AppendText(Application.StartupPath + @"\logs\WebConfigCheck.txt"))
                {
                    w.WriteLine(newSyncResult);
                }

                // The third argument of PutFiles is WinSCP's remove flag: true deletes the local
                // log after a successful upload. Every check therefore downloads a fresh copy
                // before appending.
                session.PutFiles(Application.StartupPath + @"\logs\WebConfigCheck.txt", "/WebConfigCheck.txt", true);

                if (!Properties.Settings.Default.SilentCheck)
                {
                    MessageBox.Show("Web.config is in place. All is well!", "Check for Web.config on Staging", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                session.GetFiles("/WebConfigCheck.txt", System.Windows.Forms.Application.StartupPath + @"\logs\WebConfigCheck.txt");
                // Unlike the entry in checkStagingServerToolStripMenuItem_Click, this missing-file
                // entry does not include the user name.
                string newSyncResult = (System.DateTime.Now + " | Web.config is IDENTIFIED AS MISSING in staging." + Environment.NewLine);
                if (!File.Exists(Application.StartupPath + @"\logs\WebConfigCheck.txt"))
                {
                    // Creates an empty log if none is present, and disposes the returned
                    // FileStream at once so the file is not held open when AppendText opens it.
                    File.Create(Application.StartupPath + @"\logs\WebConfigCheck.txt").Dispose();
                }
                using (StreamWriter w = File.AppendText(Application.StartupPath + @"\logs\WebConfigCheck.txt"))
                {
                    w.WriteLine(newSyncResult);
                }

                // UnattendedCheck restores the file without asking. Otherwise a prompt decides,
                // and Cancel skips only the restore: the log is still uploaded after the branch.
                if (Properties.Settings.Default.UnattendedCheck)
                {
                    TransferOptions options = new TransferOptions();
                    // Binary mode copies bytes unchanged, so the config file's line endings are
                    // not converted during upload.
                    options.TransferMode = TransferMode.Binary;
                    // Uploads the local copy from the WebConfig folder under the start-up path to
                    // the server root. A target ending in a slash keeps the source file name.
                    // remove is false, so the local copy stays available for later restores.
                    TransferOperationResult result = session.PutFiles(
                            Application.StartupPath + @"\WebConfig\Web.config",
                            "/", false, options);

                    // Throw on any error
                    result.Check();

                    // Print results
                    foreach (TransferEventArgs transfer in result.Transfers)
                    {
                        // Console output appears only when a console is attached, which a Windows
                        // Forms process normally does not have.
                        System.Console.WriteLine("Upload of {0} succeeded", transfer.FileName);
                    }

                    // This entry is written only after Check has passed, so "automatically
                    // replaced" in the log means the upload succeeded.
                    newSyncResult = (DateTime.Now + " | Web.config was IDENTIFIED AS MISSING in staging and automatically replaced." + Environment.NewLine);
                    using (StreamWriter w = File.AppendText(Application.StartupPath + @"\logs\WebConfigCheck.txt"))
                    {
                        w.WriteLine(newSyncResult);
                    }
                }
                else {
                    DialogResult result = MessageBox.Show("Web.config is missing from the Staging server." + Environment.NewLine + "Do you wish to automatically restore the file?",
                        "Web.config missing", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    switch (result)
                    {
                        case DialogResult.OK:
                            TransferOptions transferOptions2 = new TransferOptions();
                            transferOptions2.TransferMode = TransferMode.Binary;

                            TransferOperationResult transferResult2;
                            transferResult2 =
                                session.PutFiles(Application.StartupPath + @"\WebConfig\Web.config", "/", false,
                                    transferOptions2);

                            // Throw on any error
                            transferResult2.Check();

                            // Print results
                            foreach (TransferEventArgs transfer in transferResult2.Transfers)
                            {
                                System.Console.WriteLine("Upload of {0} succeeded", transfer.FileName);
                            }

                            // Shown only after Check has passed; a failed transfer throws before
                            // reaching this message.
                            MessageBox.Show("The Web.config file has been successfully restored.");
                            break;
                        case DialogResult.Cancel:
                            break;
                    }
                }
                // Uploads the log with remove set, on both the unattended and the prompted paths,
                // including after Cancel.
                session.PutFiles(Application.StartupPath + @"\logs\WebConfigCheck.txt", "/WebConfigCheck.txt", true);
            }

            session.Close();
        }

        /// <summary>
        /// ShowDialog blocks until the About window closes.
        /// </summary>
        private void aboutReleaseNotesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            About about = new About();
            about.ShowDialog();            
        }

        /// <summary>
        /// Minimises and hides the window, so it remains reachable only through the tray icon.
        /// CheckSettings calls PerformClick on this button when StartMinimized is set.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Visible = false;
        }

        /// <summary>
        /// The MouseEnter and MouseLeave pairs swap between a hover bitmap and the normal one from
        /// the project resources; Exit, Help, Options and Tools follow the same pattern.
        /// </summary>
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = global::DalriLin.Properties.Resources.btnCloseHover;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = global::DalriLin.Properties.Resources.btnClose;
        }

        /// <summary>
        /// Reveals the bypass box on the update panel and moves focus to its masked password field;
        /// button2_Click_1 checks what is typed.
        /// </summary>
        private void btnCloseUpdateScreen_Click(object sender, EventArgs e)
        {
            this.grpBypassUpdate.Visible = true;
            this.txtPassword.Focus();
        }

        /// <summary>
        /// Application.Exit closes all forms and ends the message loop; btnX_Click and
        /// exitToolStripMenuItem_Click do the same.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        private void btnExit_MouseEnter(object sender, EventArgs e)
        {
            btnExit.BackgroundImage = global::DalriLin.Properties.Resources.btnPowerHover;
        }

        private void btnExit_MouseLeave(object sender, EventArgs e)
        {
            btnExit.BackgroundImage = global::DalriLin.Properties.Resources.btnPower;
        }

        /// <summary>
        /// Opens the help menu directly under the button. The point (0, Height) is the button's
        /// bottom-left corner in its own coordinates, and PointToScreen converts it to screen
        /// coordinates. For example, a button at screen (900, 500) with height 28 gives the menu at
        /// (900, 528).
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Get the form that cause the event
            Button btnSender = (Button)sender;

            // Create the point within the form
            Point pntButtonCorner = new Point(0, btnSender.Height);

            // Now to figure out where this buttonID is on the SCREEN
            pntButtonCorner = btnSender.PointToScreen(pntButtonCorner);
            contextMenuHelp.Show(pntButtonCorner);

        }

        private void btnHelp_MouseEnter(object sender, EventArgs e)
        {
            btnHelp.BackgroundImage = global::DalriLin.Properties.Resources.btnHelpHover;
        }

        private void btnHelp_MouseLeave(object sender, EventArgs e)
        {
            btnHelp.BackgroundImage = global::DalriLin.Properties.Resources.btnHelp;
        }       

        /// <summary>
        /// The Options dialog is modal. Settings that Load has already used, such as
        /// WebConfigFrequency, are not read again when it closes.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            Options options = new Options();
            options.ShowDialog();
        }

        private void btnOptions_MouseEnter(object sender, EventArgs e)
        {
            btnOptions.BackgroundImage = global::DalriLin.Properties.Resources.btnOptionsHover;
        }

        private void btnOptions_MouseLeave(object sender, EventArgs e)
        {
            btnOptions.BackgroundImage = global::DalriLin.Properties.Resources.btnOptions;
        }

        /// <summary>
        /// Process.Start with a URL relies on shell execution to open the default browser.
        /// </summary>
        private void btnReleaseNotes_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://documentation.example/Help/SelvoTix/SelvoTix_Tools/ReleaseNotes.html?option=launcher");
        }

        /// <summary>
        /// Behaviour depends on the SearchButtonShowCancel setting. When it is false, the handler
        /// opens the search URL with the box text percent-encoded by EscapeDataString, so "a b"
        /// becomes "a%20b". When it is true, it resets the box to the grey placeholder and the
        /// search icon. This class only ever sets the flag to true (in txtSearch_KeyUp), so after
        /// any typing the button resets the box.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Properties.Settings.Default.SearchButtonShowCancel)
                { 
                    System.Diagnostics.Process.Start(Globals.URL_SPSiteSearch + Uri.EscapeDataString(this.txtSearch.Text));
                }
                else
                {
                    this.txtSearch.Text = "Search SharePoint repository";
                    this.txtSearch.ForeColor = System.Drawing.Color.DarkGray;
                    this.btnSearch.Image = global::DalriLin.Properties.Resources.btnSearchSearch;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }            
        }

        /// <summary>
        /// The tools menu opens at the current cursor position rather than anchored to the button.
        /// </summary>
        private void btnTools_MouseClick(object sender, MouseEventArgs e)
        {
            this.contextTools.Show(System.Windows.Forms.Cursor.Position);
        }

        private void btnTools_MouseEnter(object sender, EventArgs e)
        {
            btnTools.BackgroundImage = global::DalriLin.Properties.Resources.btnToolsHover;
        }

        private void btnTools_MouseLeave(object sender, EventArgs e)
        {
            btnTools.BackgroundImage = global::DalriLin.Properties.Resources.btnTools;
        }

        /// <summary>
        /// Downloads the launcher installer asynchronously to the shared temp path and shows
        /// progressBar2. The handlers are attached after DownloadFileAsync starts. WebClient posts
        /// its events to the UI thread's synchronization context, so they cannot run before this
        /// method returns.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.progressBar2.Visible = true;
            Uri DownloadUri = new Uri("https://documentation.example/SelvoTix/SelvoTix_Tools/Launcher/SelvoTixLauncherSetup.exe");
            // wc_UpdateDownloadFileCompleted runs Globals.dlFilename, so it is set to the same
            // path the file is written to.
            Globals.dlFilename = Globals.DownloadTempPath;
            WebClient webClient2 = new WebClient();
            webClient2.DownloadFileAsync(DownloadUri, Globals.dlFilename);
            webClient2.DownloadProgressChanged += this.wc_UpdateDownloadProgressChanged;
            webClient2.DownloadFileCompleted += this.wc_UpdateDownloadFileCompleted;
        }
        
        private void btnX_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// listView1.Clear removes both items and columns before the rebuild. CheckForExistingApps
        /// only ever sets flags to true, so a tool removed outside the launcher stays listed as
        /// installed until an uninstall handler clears its flag.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.listView1.Clear();
            CheckForExistingApps();
            this.CreateMyListView();
        }

        /// <summary>
        /// Re-detects and rebuilds without clearing first, which is enough because CreateMyListView
        /// clears items and columns itself.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            CheckForExistingApps();
            this.CreateMyListView();
        }

        /// <summary>
        /// Compares the typed text to a fixed string by ordinal equality. A match hides the whole
        /// update panel and uncovers the normal launcher view. Any other entry just hides the
        /// bypass box again, with no message.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (txtPassword.Text == "<BYPASS_PASSWORD>")
            {
                this.pnlUpdate.Visible = false;
                return;
            }
            else
            {
                this.grpBypassUpdate.Visible = false;
            }
        }

        /// <summary>
        /// Sets each Globals existence flag to true when File.Exists finds the executable. Flags
        /// are never set to false here; only the uninstall handlers reset them. File.Exists returns
        /// false instead of throwing for null, invalid or inaccessible paths, so a bad Globals path
        /// simply leaves that flag unchanged.
        /// </summary>
        private void CheckForExistingApps()
        {
            // check Confluence Convertor
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix Confluence Convertor\Confluence Convertor.exe"))
            {
                Globals.ExeConfluenceConvertorExists = true;
            }

            // check DITA Tools
            if (File.Exists(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe"))
            {
                Globals.ExeDITAToolsExists = true;
            }

            // check DITAZip.
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe"))
            {
                Globals.ExeDITAZipExists = true;
            }

            // check Email Templates.
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe"))
            {
                Globals.ExeEmailTemplatesExists = true;
            }

            // check IDCopy.
            if (File.Exists(Globals.PathToInstalledIDCopy))
            {
                Globals.ExeIDCopyExists = true;
            }

            // check PCSBR.
            if (File.Exists(Globals.PathToInstalledPCSBR))
            {
                Globals.ExePCSBRExists = true;
            }

            //PubAssist.
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe"))
            {
                Globals.ExePubAssistFTPExists = true;
            }

            // check Release Calendar Creator.
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe"))
            {
                Globals.ExeCalendarCreatorExists = true;
            }

            // check RevHst.
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe"))
            {
                Globals.ExeRevHistExists = true;
            }            
        }

        /// <summary>
        /// Reads a version string from the server and compares it to Application.ProductVersion by
        /// exact string equality. Any difference, including a trailing newline or an older number,
        /// counts as an update. When they differ, the update panel is moved from its off-screen
        /// position to cover the whole form, and UpdateAvailable makes InitializeContextMenu build
        /// a reduced tray menu. Errors are shown in a message box.
        /// </summary>
        private void CheckForLauncherUpdate()
        {
            // UpdateAvailable is reset before the request, so any failure below leaves the
            // launcher in its normal, no-update state.
            Globals.UpdateAvailable = false;            
            try
            {
                WebClient webClient = new WebClient();
                Uri url = new Uri("https://documentation.example/SelvoTix/SelvoTix_Tools/Launcher/version.txt");
                Stream stream = webClient.OpenRead(url);
                StreamReader oStreamReader = new StreamReader(stream);
                string newVersion = oStreamReader.ReadToEnd();
                Globals.NewLauncherVersion = newVersion;
                
                if (newVersion != Application.ProductVersion)
                {                    
                    Globals.UpdateAvailable = true;
                    this.FormBorderStyle = FormBorderStyle.None;
                    this.pnlUpdate.Location = new Point(0,0);
                    this.pnlUpdate.Size = new System.Drawing.Size(410, 345);
                    this.pnlUpdate.BringToFront();
                    this.lblPleaseUpdate.Text = "Please update SelvoTix Launcher" + Environment.NewLine + " before proceeding.";
                    this.lblPleaseUpdate.Left = (this.Width / 2) - (this.lblPleaseUpdate.Width / 2);
                    // Centres the control horizontally using integer division. With the form 410
                    // wide and the button 104 wide, Left = 205 - 52 = 153.
                    this.btnUpdate.Left = (this.Width / 2) - (this.btnUpdate.Width / 2);
                    this.lblVersionCurrent.Text = "Current version:   " + Application.ProductVersion;
                    this.lblVersionNew.Text = "Update version:   " + newVersion;

                }
                
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }   
        }

        /// <summary>
        /// PerformClick reuses the minimise handler. Setting Checked fires CheckStateChanged, which
        /// runs the keep-awake script, so StartNoDoze starts that script during Load.
        /// </summary>
        private void CheckSettings()
        {
            if (Properties.Settings.Default.StartMinimized)
            {
                this.btnClose.PerformClick();
            }
            if (Properties.Settings.Default.StartNoDoze)
            {
                this.chkScreenSaver.Checked = true;
            }
        }

        /// <summary>
        /// Requests a detailed directory listing of ServerUri with FtpWebRequest. It returns false
        /// only when the server answers with FTP status 550, ActionNotTakenFileUnavailable. Both a
        /// successful listing and any other WebException status return true.
        /// </summary>
        public static bool CheckFileExistOnFTP(string ServerUri,string FTPUserName,string FTPPassword)
        {
            FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(ServerUri);
            ftpRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
            ftpRequest.Credentials = new NetworkCredential(FTPUserName, FTPPassword);
            try
            {
                FtpWebResponse ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                // Only whether the request succeeded matters, so the response is closed straight
                // away without reading the listing.
                ftpResponse.Close();
            }
            catch (WebException ex)
            {
                FtpWebResponse response = (FtpWebResponse)ex.Response;
                if (response.StatusCode ==
                    FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// On-demand version of the timer check, using the same session settings and the same log
        /// round trip. Here the result message always appears, a missing file always prompts, and
        /// every log entry includes the user name. Load also runs it through PerformClick when the
        /// CheckWebConfig setting is on.
        /// </summary>
        private void checkStagingServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SessionOptions sessionOptions = new SessionOptions();
            sessionOptions.Protocol = Protocol.Ftp;
            sessionOptions.HostName = "cmsftp.example";
            sessionOptions.UserName = Properties.Settings.Default.StagingUserName;
            sessionOptions.Password = Properties.Settings.Default.StagingPassword;
            sessionOptions.FtpSecure = FtpSecure.Implicit;

            Session session = new Session();
            session.Open(sessionOptions);

            if (session.FileExists("/Web.config"))
            {
                // transfer file
                session.GetFiles("/WebConfigCheck.txt", System.Windows.Forms.Application.StartupPath + @"\logs\WebConfigCheck.txt");
                var newSyncResult = (System.DateTime.Now + " | Web.config is VERIFIED in staging from " + Globals.UserName + "'s machine." + Environment.NewLine);
                using (StreamWriter w = File.AppendText(Application.StartupPath + @"\logs\WebConfigCheck.txt"))
                {
                    w.WriteLine(newSyncResult);
                }

                session.PutFiles(Application.StartupPath + @"\logs\WebConfigCheck.txt", "/WebConfigCheck.txt", true);

                MessageBox.Show("Web.config is in place. All is well!", "Check for Web.config on Staging", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                session.GetFiles("/WebConfigCheck.txt", System.Windows.Forms.Application.StartupPath + @"\logs\WebConfigCheck.txt");

                var newSyncResult = (System.DateTime.Now + " | Web.config is IDENTIFIED AS MISSING in staging from " + Globals.UserName + "'s machine." + Environment.NewLine);
                using (StreamWriter w = File.AppendText(Application.StartupPath + @"\logs\WebConfigCheck.txt"))
                {
                    w.WriteLine(newSyncResult);
                }

                DialogResult result = MessageBox.Show("Web.config is missing from the Staging server." + Environment.NewLine + "Do you wish to automatically restore the file?",
                    "Web.config missing", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                switch (result)
                {
                    case DialogResult.OK:
                        TransferOptions transferOptions = new TransferOptions();
                        transferOptions.TransferMode = TransferMode.Binary;

                        TransferOperationResult transferResult;
                        transferResult =
                            session.PutFiles(Application.StartupPath + @"\WebConfig\Web.config", "/", false, transferOptions);

                        // Throw on any error
                        transferResult.Check();

                        // Print results
                        foreach (TransferEventArgs transfer in transferResult.Transfers)
                        {
                            System.Console.WriteLine("Upload of {0} succeeded", transfer.FileName);
                        }

                        // Distinguishes a replacement done from this menu from the timer's
                        // "automatically replaced" entry. It is written only after Check has
                        // passed.
                        newSyncResult = (System.DateTime.Now + " | Web.config was replaced manually from " + Globals.UserName + "'s machine." + Environment.NewLine);
                        using (StreamWriter w = File.AppendText(Application.StartupPath + @"\logs\WebConfigCheck.txt"))
                        {
                            w.WriteLine(newSyncResult);
                        }
                        // The log is uploaded with remove set in both the OK and the Cancel case,
                        // so the local copy is deleted either way.
                        session.PutFiles(Application.StartupPath + @"\logs\WebConfigCheck.txt", "/WebConfigCheck.txt", true);

                        MessageBox.Show("The Web.config file has been successfully restored.");
                        break;
                    case DialogResult.Cancel:
                        session.PutFiles(Application.StartupPath + @"\logs\WebConfigCheck.txt", "/WebConfigCheck.txt", true);
                        break;
                }
            }
            session.Close();
        }

        /// <summary>
        /// Runs one of two scripts from the start-up folder, depending on the new checked state,
        /// and shows a one-second balloon. Process.Start on a .vbs file goes through shell
        /// execution, so the script runs under its associated script host.
        /// </summary>
        private void chkScreenSaver_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkScreenSaver.Checked == true)
            {
                Process.Start(Application.StartupPath + "\\KeepAwake_NoDoze.vbs");
                this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                this.notifyIcon1.BalloonTipText = "The screensaver has been suspended. Clear the checkbox in Launcher to reinstate.";
                this.notifyIcon1.BalloonTipTitle = "Screensaver suspended";
                this.notifyIcon1.ShowBalloonTip(1000);
            }
            else
            {
                Process.Start(Application.StartupPath + "\\KeepAwake_Unisom.vbs");
                this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                this.notifyIcon1.BalloonTipText = "The screensaver has been reinstated. Your system will now enter screensaver mode as usual.";
                this.notifyIcon1.BalloonTipTitle = "Screensaver suspended";
                this.notifyIcon1.ShowBalloonTip(1000);
            }
        }        

        /// <summary>
        /// When CheckWebConfig is set, PerformClick raises the menu item's Click event, so the full
        /// manual check, including any prompt, runs synchronously during Load.
        /// </summary>
        private void DoICheckForWebConfig()
        {
            if (Properties.Settings.Default.CheckWebConfig)
            {
                this.checkStagingServerToolStripMenuItem.PerformClick();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens Globals.FeedbackURL through shell execution. Dispose releases only the Process
        /// object; whatever was opened keeps running.
        /// </summary>
        private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process app = new Process();
            app.StartInfo.FileName = Globals.FeedbackURL;
            app.StartInfo.UseShellExecute = true;
            app.StartInfo.RedirectStandardOutput = false;
            app.Start();
            app.Dispose();
        }

        /// <summary>
        /// Starts the tool and hides the launcher straight away, without waiting for the tool to
        /// exit.
        /// </summary>
        private void iDCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Globals.PathToInstalledIDCopy);
            this.MinimizeTBForm();
        }       
       
        /// <summary>
        /// Builds a classic ContextMenu for the tray icon from the Globals flags as they stand when
        /// it is called, so it must follow CheckForExistingApps. Later detection changes do not
        /// alter it. When UpdateAvailable is set, only About and Exit are added, so no tool can be
        /// started from the tray until the update is dealt with.
        /// </summary>
        private void InitializeContextMenu()
        {
            // A MenuItem whose caption is "-" is drawn as a separator line.
            ContextMenu trayMenu = new ContextMenu(new MenuItem[] {
                        new MenuItem("About / Release Notes", new EventHandler(this.aboutReleaseNotesToolStripMenuItem_Click)),
                        new MenuItem("-")
            });

            if (!Globals.UpdateAvailable)
            {
                trayMenu.MenuItems.Add("Show window", new EventHandler(this.showWindowToolStripMenuItem_Click));
                trayMenu.MenuItems.Add("-");
                if (Globals.ExeConfluenceConvertorExists)
                {
                    trayMenu.MenuItems.Add(" Confluence Convertor", new EventHandler(RunConfluenceConvertor));
                }
                if (Globals.ExeDITAToolsExists)
                {
                    trayMenu.MenuItems.Add(" DITA Tools", new EventHandler(RunDITATools));
                }
                if (Globals.ExeDITAZipExists)
                {
                    trayMenu.MenuItems.Add(" DITAZip", new EventHandler(RunDitaZip));
                }
                if (Globals.ExeEmailTemplatesExists)
                {
                    trayMenu.MenuItems.Add(" Email Templates", new EventHandler(RunEmailTemplates));
                }
                if (Globals.ExePCSBRExists)
                {
                    trayMenu.MenuItems.Add(" Profile Conditional Sets Backup-Restore", new EventHandler(RunPCSBR));
                }
                if (Globals.ExePubAssistFTPExists)
                {
                    trayMenu.MenuItems.Add(" PubAssist FTP", new EventHandler(RunPubAssistFTP));
                }
                if (Globals.ExeCalendarCreatorExists)
                {
                    trayMenu.MenuItems.Add(" Calendar Creator", new EventHandler(RunCalendarCreator));
                }
                if (Globals.ExeRevHistExists)
                {
                    trayMenu.MenuItems.Add(" Revision History Creator", new EventHandler(RunRevHist));
                }
                if (Globals.ExeMappedPathsExists)
                {
                    trayMenu.MenuItems.Add(" Mapped Paths Convertor", new EventHandler(RunMappedPaths));
                }
                trayMenu.MenuItems.Add("-");
                trayMenu.MenuItems.Add("IDCopy (under const.)", new EventHandler(iDCopyToolStripMenuItem_Click));
                trayMenu.MenuItems.Add("Restart Windows Shell", new EventHandler(this.restartWindowsShellToolStripMenuItem_Click));
                trayMenu.MenuItems.Add("-");
            }
            
            
            trayMenu.MenuItems.Add("Exit", new EventHandler(this.exitToolStripMenuItem_Click));
            this.notifyIcon1.ContextMenu = trayMenu;
            this.notifyIcon1.Click += new EventHandler(this.notifyIcon1_Click);
        }

        /// <summary>
        /// Hides the launcher, starts the given executable and blocks the UI thread in WaitForExit
        /// until it ends, then re-detects and rebuilds the list. listView1_MouseClick passes
        /// installed executable paths to it.
        /// </summary>
        private void InstallApplication(string PathToInstall)
        {
            this.listView1.SelectedItems.Clear();
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Visible = false;
            
            System.Diagnostics.Process installApp = new System.Diagnostics.Process();
            installApp.StartInfo.FileName = PathToInstall;
            installApp.Start();
            installApp.WaitForExit();
            this.RefreshAppList();
        }

        /// <summary>
        /// Kills every running process named explorer that GetProcessesByName returns. An empty
        /// array simply means nothing is killed.
        /// </summary>
        private void KillShell()
        {
            Process[] WinProcs = System.Diagnostics.Process.GetProcessesByName("explorer");

            if (WinProcs.Length != 0)
            {
                foreach (Process prc in WinProcs)
                {
                    prc.Kill();
                }
            }
        }

        /// <summary>
        /// Applies the same hover colour that listView1_MouseMove uses.
        /// </summary>
        private void ListView1_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            e.Item.BackColor = Color.FromArgb(0, 153, 204);
        }

        /// <summary>
        /// A right click inside the focused item's bounds opens the uninstall menu at the cursor. A
        /// left click dispatches on the selected item's exact text. An installed name starts the
        /// tool: some branches wait for it to exit, others return at once. A "(not installed)" name
        /// starts an asynchronous setup download that reports to progressBar1. Every handled left
        /// click then hides the form and rebuilds the list.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            // this is the code that executes when the user clicks a selected
            // list view item

            switch (e.Button)
            {
                case (System.Windows.Forms.MouseButtons.Right):
                    // The bounds check limits the menu to clicks on the focused item's row, so
                    // clicks in empty space below the rows are ignored.
                    if (this.listView1.FocusedItem.Bounds.Contains(e.Location) == true)
                    {
                        this.contextMenuUninstall.Show(System.Windows.Forms.Cursor.Position);                            
                    }
                    break;
            }

            // A second switch on the same button keeps the left-click handling apart from the
            // right-click case; only one of them can match for a given click.
            switch (e.Button)
            {
                case (System.Windows.Forms.MouseButtons.Left):
                    if (this.listView1.FocusedItem.Bounds.Contains(e.Location) == true)
                    {
                        try
                        {
                            if (listView1.SelectedItems.Count > 0)
                            {
                                // MultiSelect is false, so index 0 is the only selection. The list
                                // sorts ascending, so indices do not follow the order in which
                                // CreateMyListView added items, and the tool is identified by its
                                // text instead.
                                int indx = listView1.SelectedIndices[0];
                                string list = listView1.Items[indx].Text;

                                //get Confluence Convertor setup
                                if (list == " Confluence Convertor")
                                {
                                    this.InstallApplication(@"C:\Program Files (x86)\SelvoTix Confluence Convertor\Confluence Convertor.exe");
                                }
                                else if (list == " Confluence Convertor (not installed)")
                                {
                                    this.progressBar1.Visible = true;
                                    this.lblProgressbar.Visible = true;
                                    var wc4 = new WebClient();
                                    Uri u6= new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/ConfluenceConvertor/ConfluenceConvertorSetup.exe");
                                    // Every download writes to the same Globals.DownloadTempPath.
                                    // wc_DownloadFileCompleted runs Globals.dlFilename, which Load
                                    // sets to that same path.
                                    wc4.DownloadFileAsync(u6, Globals.DownloadTempPath);
                                    wc4.DownloadProgressChanged += this.wc_DownloadProgressChanged;
                                    wc4.DownloadFileCompleted += this.wc_DownloadFileCompleted;
                                }

                                //get DITA Tools setup
                                if (list == " DITA Tools")
                                    {
                                    this.InstallApplication(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe");
                                    }
                                else if (list == " DITA Tools (not installed)")
                                {
                                    this.progressBar1.Visible = true;
                                    this.lblProgressbar.Visible = true;
                                    var wc4 = new WebClient();
                                    Uri u7x = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/DITATools/DITAToolsSetup.exe");
                                    wc4.DownloadFileAsync(u7x, Globals.DownloadTempPath);
                                    wc4.DownloadProgressChanged += this.wc_DownloadProgressChanged;
                                    wc4.DownloadFileCompleted += this.wc_DownloadFileCompleted;
                                }

                                //get DITAZip setup
                                if (list == " DITAZip")
                                    {
                                    // Blocks the UI thread until the tool exits, then refreshes;
                                    // the common steps after the chain refresh the list again.
                                    System.Diagnostics.Process installApp = new System.Diagnostics.Process();
                                    installApp.StartInfo.FileName = @"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe";
                                    installApp.Start();
                                    installApp.WaitForExit();
                                    this.RefreshAppList();
                                    }
                                else if (list == " DITAZip (not installed)")
                                {
                                    this.progressBar1.Visible = true;
                                    this.lblProgressbar.Visible = true;
                                    var wc4x = new WebClient();
                                    Uri u2 = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/DITAZip/DITAZipSetup.exe");
                                    wc4x.DownloadFileAsync(u2, Globals.DownloadTempPath);
                                    wc4x.DownloadProgressChanged += this.wc_DownloadProgressChanged;
                                    wc4x.DownloadFileCompleted += this.wc_DownloadFileCompleted;
                                }

                                //get Email Templates setup
                                if (list == " Email Templates")
                                    {
                                    Process.Start(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe");
                                    }
                                else if (list == " Email Templates (not installed)")
                                {
                                    this.progressBar1.Visible = true;
                                    this.lblProgressbar.Visible = true;
                                    var wc4x = new WebClient();
                                    Uri u1 = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/EmailTemplates/EmailTemplatesSetup.exe");
                                    wc4x.DownloadFileAsync(u1, Globals.DownloadTempPath);
                                    wc4x.DownloadProgressChanged += this.wc_DownloadProgressChanged;
                                    wc4x.DownloadFileCompleted += this.wc_DownloadFileCompleted;
                                }

                                //IDCopy
                                if (list == " IDCopy")
                                {
                                    System.Diagnostics.Process.Start(Globals.PathToInstalledIDCopy);
                                }

                                //Profile Conditional Sets Backup-Restore
                                if (list == " Profile Conditional Sets Backup-Restore")
                                {
                                    // This entry is added to the list only when installed, so it
                                    // has no download branch.
                                    Process.Start(Globals.PathToInstalledPCSBR);
                                }
                               

                                //get PubAssist FTP setup
                                if (list == " PubAssist FTP")
                                    {
                                    Process.Start(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe");
                                    }
                                else if (list == " PubAssist FTP (not installed)")
                                {
                                    this.progressBar1.Visible = true;
                                    this.lblProgressbar.Visible = true;
                                    var wc4x = new WebClient();
                                    Uri u1 = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/PubAssistFTP/PubAssistFTPSetup.exe");
                                    wc4x.DownloadFileAsync(u1, Globals.DownloadTempPath);
                                    wc4x.DownloadProgressChanged += this.wc_DownloadProgressChanged;
                                    wc4x.DownloadFileCompleted += this.wc_DownloadFileCompleted;
                                }

                                //get Release Calendar Creator
                                if (list == " Calendar Creator")
                                    {
                                    Process.Start(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe");
                                    }
                                else if (list == " Calendar Creator (not installed)")
                                {
                                    this.progressBar1.Visible = true;
                                    this.lblProgressbar.Visible = true;
                                    var wc4x = new WebClient();
                                    Uri u1 = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/ReleaseCalendarCreator/ReleaseCalendarCreatorSetup.exe");
                                    wc4x.DownloadFileAsync(u1, Globals.DownloadTempPath);
                                    wc4x.DownloadProgressChanged += this.wc_DownloadProgressChanged;
                                    wc4x.DownloadFileCompleted += this.wc_DownloadFileCompleted;
                                }

                                //get distribution of Revision History Creator
                                if (list == " Revision History Creator")
                                    {
                                    Process.Start(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe");
                                    }
                                else if (list == " Revision History Creator (not installed)")
                                {
                                    this.progressBar1.Visible = true;
                                    this.lblProgressbar.Visible = true;
                                    var wc4x = new WebClient();
                                    Uri u1 = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/RevHst/RevisionHistoryCreatorSetup.exe");
                                    wc4x.DownloadFileAsync(u1, Globals.DownloadTempPath);
                                    wc4x.DownloadProgressChanged += this.wc_DownloadProgressChanged;                                    
                                    wc4x.DownloadFileCompleted += this.wc_DownloadFileCompleted;
                                }  

                                //get Mapped Paths Convertor
                                if (list == " Mapped Paths Convertor")
                                    {
                                    Process.Start(@"C:\Program Files (x86)\Mapped Paths Convertor\Mapped Paths Convertor.exe");
                                    }
                                else if (list == " Mapped Paths Convertor (not installed)")
                                {
                                    this.progressBar1.Visible = true;
                                    this.lblProgressbar.Visible = true;
                                    var wc3x = new WebClient();
                                    Uri u2 = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/MappedPaths/MappedPathsConvertorSetup.exe");
                                    wc3x.DownloadFileAsync(u2, Globals.DownloadTempPath);
                                    wc3x.DownloadProgressChanged += this.wc_DownloadProgressChanged;
                                    wc3x.DownloadFileCompleted += this.wc_DownloadFileCompleted;
                                }

                                // Runs after every handled left click, including the download
                                // branches. The form hides while the download continues, and the
                                // completion handler later runs the setup.
                                listView1.SelectedItems.Clear();
                                this.MinimizeTBForm();
                                this.RefreshAppList();
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// MouseMove stops firing once the pointer leaves the list, so this clears the highlight
        /// that would otherwise stay on the last row.
        /// </summary>
        private void listView1_MouseLeave(System.Object sender, System.EventArgs e)
        {
            //Reset the last hovered item to a transparent back color
            Color tempPC = Color.Transparent;
            if ((lvHoveredItem != null))
            {
                lvHoveredItem.BackColor = tempPC;
            }

            lvHoveredItem = null;

        }

        private void listView1_MouseMove(System.Object sender, MouseEventArgs e)
        {
            //Hover color
            Color hoverColor = Color.FromArgb(0, 153, 204);
            //Color for items that are no longer hovered
            Color tempPC = Color.Transparent;

            //This gets the item that was hovered over with each instance of the event
            ListViewItem item = this.listView1.GetItemAt(e.X, e.Y);

            // The non-short-circuit & evaluates both sides, but both are plain comparisons, so the
            // result is the same as with &&. A new row under the pointer takes the highlight and
            // the previous one is reset. Moving within the same row changes nothing.
            if ((item != null) & (item != lvHoveredItem))
            {
                item.BackColor = hoverColor;

                //only one item is highlighted, so reset the previously hovered item
                if (lvHoveredItem != null)
                {
                    lvHoveredItem.BackColor = tempPC;
                }

                lvHoveredItem = item;

            }
            else if (item == null && lvHoveredItem != null)
            {
                // The pointer is over empty space in the list, so the highlight is dropped.
                lvHoveredItem.BackColor = tempPC;
                lvHoveredItem = null;
            }
        }

        /// <summary>
        /// Hides the form after minimising it, leaving the tray icon as the only way back in.
        /// </summary>
        private void MinimizeTBForm()
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Visible = false;
        }

        /// <summary>
        /// A single tray click toggles the window. A normal window is hidden and minimised. A
        /// minimised one is re-detected, rebuilt and shown at the bottom-right of its screen's
        /// working area, so installs done while it was hidden appear in the list.
        /// </summary>
        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                this.Visible = false;
                this.Hide();
                this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            }
            else if (FormWindowState.Minimized == this.WindowState)
            {
                this.listView1.Clear();
                this.CheckForExistingApps();
                
                this.CreateMyListView();
                this.Visible = true;
                System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromPoint(this.Location);
                // The right edge minus the width and the bottom minus the height put the form
                // flush in the corner. For example, a 1920 by 1040 working area and a 410 by 345
                // form give (1510, 695).
                this.Location = new Point(screen.WorkingArea.Right - this.Width, screen.WorkingArea.Bottom - this.Height);
            }
        }

        /// <summary>
        /// Restores the window to Normal and docks it in the corner without rebuilding the list.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            this.Visible = true;
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromPoint(this.Location);
            this.Location = new Point(screen.WorkingArea.Right - this.Width, screen.WorkingArea.Bottom - this.Height);
        }

        /// <summary>
        /// Detection comes first because CreateMyListView only reads the flags.
        /// </summary>
        private void RefreshAppList()
        {                
                this.CheckForExistingApps();
                this.CreateMyListView();                
        }

        /// <summary>
        /// The shell processes are killed only on an explicit Yes; No does nothing.
        /// </summary>
        private void restartWindowsShellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This process kills and automatically restarts Windows shell." + Environment.NewLine +
                "This is helpful if (for example) you are experiencing video anomolies." + Environment.NewLine + Environment.NewLine + "Do you want to continue?", "Restart Windows Shell",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                KillShell();
            }
        }
                
        /// <summary>
        /// Fades the form in over eleven steps of 15 ms each, about 165 ms in total. Adding 0.1 ten
        /// times gives 0.9999999999999999, which is still &lt;= 1, so the loop runs eleven times
        /// and ends just under full opacity. Refresh repaints each step because Thread.Sleep blocks
        /// the message loop.
        /// </summary>
        private void showWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gradually show the form
            this.Opacity = 0;
            this.WindowState = FormWindowState.Normal;
            this.Visible = true;
            for (double d = 0; d <= 1; d += 0.1)
            {
                this.Opacity = d;
                this.Refresh();
                Thread.Sleep(15);
            }
            this.Activate();
        }

        /// <summary>
        /// Hides the window as soon as it loses activation.
        /// </summary>
        private void TBForm_Deactivate(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Start-up sequence. The form is sized and placed, temp paths and the user name are stored
        /// in Globals, and the update check runs before detection and list building. The tray menu
        /// is then built from the flags and UpdateAvailable, settings may minimise the form or
        /// start the keep-awake script, and the staging checks run last.
        /// </summary>
        private void TBForm_Load(object sender, EventArgs e)
        {
            textBox1.Text = Path.GetDirectoryName(Application.ExecutablePath);
            this.BackColor = Color.FromArgb(151, 151, 151);
            this.BackgroundImage = global::DalriLin.Properties.Resources.TBFormBackground;
            this.lblTitle.Text = "SelvoTix Launcher";
            this.Icon = global::DalriLin.Properties.Resources.SelvoTixLauncher;
            // Shrinks the 1316-wide layout to 410 by 345, which leaves the update and description
            // panels at x 432 and beyond outside the visible window.
            this.Size = new System.Drawing.Size(410, 345);
            this.ShowInTaskbar = false;
            // Places the close button 10 pixels from the right edge and 7 from the bottom, with
            // exit one pixel to its left. With a 410 by 345 form and 62 by 21 buttons, that gives
            // (338, 317) and (275, 317).
            this.btnClose.Location = new System.Drawing.Point(this.Width - this.btnClose.Width - 10, this.Height - this.btnClose.Height - 7);
            this.btnExit.Location = new System.Drawing.Point(this.btnClose.Left - this.btnExit.Width - 1, this.Height - this.btnClose.Height - 7);
            this.progressBar1.Visible = false;
            this.lblProgressbar.Visible = false;
            this.lblVersion.Text = "Version: " + Application.ProductVersion;

            this.txtSearch.Text = "Search SharePoint repository";
            this.txtSearch.Width = this.pnlSearch.Width - this.btnSearch.Width - 4;
            this.txtSearch.Location = new Point(2, 2);
            this.txtSearch.BorderStyle = BorderStyle.None;

            // Runs after the size is set, because the corner position is computed from Width and
            // Height.
            ToLowerRightCorner();
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.BalloonTipText = "[Balloon Text when Minimized]";
            notifyIcon1.BalloonTipTitle = "SelvoTix Launcher";
            notifyIcon1.Icon = global::DalriLin.Properties.Resources.SelvoTixLauncher;
            notifyIcon1.Text = "SelvoTix Launcher";

            Globals.UserTempFolder = Path.GetTempPath();
            // Path.GetTempPath ends with a directory separator, so plain concatenation gives a
            // full file path. Every setup download and the launcher update share this one file
            // name.
            Globals.DownloadTempPath = Globals.UserTempFolder + "SelvoTix_Temp.exe";            
            Globals.dlFilename = Globals.DownloadTempPath;

            // The user name appears in staging log entries. One specific account name is replaced
            // with another before it is stored.
            Globals.UserName = System.Environment.UserName;
            if (Globals.UserName == "Dana.Whitfield")
            {
                Globals.UserName = "Dee.Whitfield";
            }

            // Runs before InitializeContextMenu so that UpdateAvailable is known when the tray
            // menu is built.
            CheckForLauncherUpdate();
            CheckForExistingApps();            
            CreateMyListView();
            this.listView1.Focus();
            this.InitializeContextMenu();
            this.CheckSettings();
            this.listView1.SelectedItems.Clear();            
            
            // The optional one-off check runs before the repeating timer is created.
            this.DoICheckForWebConfig();

            if (Properties.Settings.Default.WebConfigFrequency != "Never")
            {
                SetCheckFrequency();
            }
        }

        /// <summary>
        /// On minimise, hides the window, keeps the tray icon visible and shows its balloon for
        /// three seconds.
        /// </summary>
        private void TBForm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                this.Visible = false;
                this.notifyIcon1.Visible = true;
                this.notifyIcon1.ShowBalloonTip(3000);


                this.ShowInTaskbar = false;
            }
        }

        /// <summary>
        /// Rebuilds the list once, then stops timer1, whose interval is 5000 ms.
        /// CheckForExistingApps is not called, so the rebuild uses the flags as they stand.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            this.listView1.Clear();
            this.CreateMyListView();
            timer1.Stop();

        }

        /// <summary>
        /// Screen.FromPoint returns the monitor containing the form's location, or the nearest one,
        /// and WorkingArea excludes the taskbar.
        /// </summary>
        private void ToLowerRightCorner()
        {
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromPoint(this.Location);
            this.Location = new Point(screen.WorkingArea.Right - this.Width, screen.WorkingArea.Bottom - this.Height);
        }

        /// <summary>
        /// Clears the placeholder and switches to black text. The test compares text values, so
        /// typed text equal to the placeholder is cleared too.
        /// </summary>
        private void txtSearch_Click(object sender, EventArgs e)
        {
            if (this.txtSearch.Text == "Search SharePoint repository")
            {
                this.txtSearch.Text = "";
                this.txtSearch.ForeColor = System.Drawing.Color.Black;
            }

        }

        /// <summary>
        /// Enter opens the search with the escaped text, and Escape restores the placeholder. Any
        /// other key shows the cancel icon and sets SearchButtonShowCancel, which changes what
        /// btnSearch_Click does. The setting changes in memory only, unless Settings.Default.Save
        /// is called.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    System.Diagnostics.Process.Start(Globals.URL_SPSiteSearch + Uri.EscapeDataString(this.txtSearch.Text));
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.txtSearch.Text = "Search SharePoint repository";
                this.txtSearch.ForeColor = System.Drawing.Color.DarkGray;
                this.btnSearch.Image = global::DalriLin.Properties.Resources.btnSearchSearch;
                // Moves focus from the text box to the form.
                this.Focus();
            }
            else
            {
                this.btnSearch.Image = global::DalriLin.Properties.Resources.btnSearchCancel;
                Properties.Settings.Default.SearchButtonShowCancel = true;
            }
        }

        /// <summary>
        /// Hides the launcher, runs the uninstaller, blocks the UI thread until it exits, then
        /// re-detects and rebuilds the list. CheckForExistingApps only ever sets flags, so callers
        /// clear the tool's flag beforehand, or the tool would stay listed as installed.
        /// </summary>
        private void UninstallApplication(string PathToUninstall)
        {
            this.listView1.SelectedItems.Clear();
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Visible = false;

            System.Diagnostics.Process uninstallApp = new System.Diagnostics.Process();
            uninstallApp.StartInfo.FileName = PathToUninstall;
            uninstallApp.Start();
            uninstallApp.WaitForExit();
            this.RefreshAppList();
        }

        /// <summary>
        /// Same steps as uninstallToolStripMenuItem1_Click, but wired to contextMenuStrip2. The
        /// list's right-click menu uses the other handler.
        /// </summary>
        private void uninstallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                // SelectedIndices[0] throws ArgumentOutOfRangeException when nothing is selected,
                // and the catch shows that message.
                int indx = this.listView1.SelectedIndices[0];
                if (this.listView1.Items[indx].SubItems.Count < 3)
                {
                    MessageBox.Show(this.listView1.Items[indx].Text.Trim() + " comes with SelvoTix Launcher and has no uninstaller of its own.");
                    return;
                }
                string path = this.listView1.Items[indx].SubItems[2].Text;
                string list = this.listView1.Items[indx].SubItems[0].Text.Trim();
                Console.Write(list);

                if (list == "Confluence Convertor")
                {
                    Globals.ExeConfluenceConvertorExists = false;
                }
                if (list == "Calendar Creator")
                {
                    Globals.ExeCalendarCreatorExists = false;
                }
                if (list == "DITA Tools")
                {
                    Globals.ExeDITAToolsExists = false;
                }
                if (list == "DITAZip")
                {
                    Globals.ExeDITAZipExists = false;
                }
                if (list == "Email Templates")
                {
                    Globals.ExeEmailTemplatesExists = false;
                }
                if (list == "Mapped Paths Convertor")
                {
                    Globals.ExeMappedPathsExists = false;
                }
                if (list == "PubAssist FTP")
                {
                    Globals.ExePubAssistFTPExists = false;
                }
                if (list == "Revision History Creator")
                {
                    Globals.ExeRevHistExists = false;
                }

                this.UninstallApplication(path);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void uninstallToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                int indx = this.listView1.SelectedIndices[0];
                // Three subitems means the item text, the executable and the uninstaller, which
                // only installed items from CreateMyListView have. Anything shorter has no
                // uninstaller path to run.
                if (this.listView1.Items[indx].SubItems.Count < 3)
                {
                    MessageBox.Show(this.listView1.Items[indx].Text.Trim() + " comes with SelvoTix Launcher and has no uninstaller of its own.");
                    return;
                }
                string path = this.listView1.Items[indx].SubItems[2].Text;
                // SubItems[0] is the item text. Trim removes the leading space that
                // CreateMyListView puts before every name, so " Name" compares as "Name".
                string list = this.listView1.Items[indx].SubItems[0].Text.Trim();
                Console.Write(list);

                // Flags are cleared before the refresh in UninstallApplication, which sets back
                // only those whose files are still on disk. If the uninstaller removed the
                // executable, the item turns into its not-installed form; otherwise it reappears
                // as installed.
                if (list == "Confluence Convertor")
                {
                    Globals.ExeConfluenceConvertorExists = false;
                }
                if (list == "Calendar Creator")
                {
                    Globals.ExeCalendarCreatorExists = false;
                }
                if (list == "DITA Tools")
                {
                    Globals.ExeDITAToolsExists = false;
                }
                if (list == "DITAZip")
                {
                    Globals.ExeDITAZipExists = false;
                }
                if (list == "Email Templates")
                {
                    Globals.ExeEmailTemplatesExists = false;
                }
                if (list == "Mapped Paths Convertor")
                {
                    Globals.ExeMappedPathsExists = false;
                }
                if (list == "PubAssist FTP")
                {
                    Globals.ExePubAssistFTPExists = false;
                }
                if (list == "Revision History Creator")
                {
                    Globals.ExeRevHistExists = false;
                }
                
                this.UninstallApplication(path);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Downloads the shared log and opens it with the shell's default handler for .txt files,
        /// but only when the config file exists on the server. Otherwise it shows a message without
        /// downloading. remove is not involved here, so the local copy stays after viewing.
        /// </summary>
        private void viewLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SessionOptions sessionOptions = new SessionOptions();
            sessionOptions.Protocol = Protocol.Ftp;
            sessionOptions.HostName = "cmsftp.example";
            sessionOptions.UserName = Properties.Settings.Default.StagingUserName;
            sessionOptions.Password = Properties.Settings.Default.StagingPassword;
            sessionOptions.FtpSecure = FtpSecure.Implicit;

            Session session = new Session();
            session.Open(sessionOptions);

            if (session.FileExists("/Web.config"))
            {
                session.GetFiles("/WebConfigCheck.txt", System.Windows.Forms.Application.StartupPath + @"\logs\WebConfigCheck.txt");
                Process.Start(Application.StartupPath + @"\logs\WebConfigCheck.txt");
            }
            else
            {
                MessageBox.Show("Cannot locate the Web.config file on the staging server." + Environment.NewLine + Environment.NewLine + "Verify the file exists and replace it by running the Web.config check.");
            }

            session.Close();
        }

        /// <summary>
        /// Shared completion handler for every setup download. On success it runs
        /// Globals.dlFilename and blocks the UI thread until that installer exits. On error or
        /// cancellation it shows a message. The progress bar and its label are hidden in both
        /// cases.
        /// </summary>
        void wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error == null && !e.Cancelled)
            {
                Process installApp = new Process();
                installApp.StartInfo.FileName = Globals.dlFilename;
                installApp.Start();
                installApp.WaitForExit();
            }
            else
            {
                MessageBox.Show("Unable to download setup file, please check your connection.", "Download failed!");
            }
            this.progressBar1.Visible = false;
            this.lblProgressbar.Visible = false;
        }

        void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, matching the bar's default Maximum of 100.
            // Reaching the maximum resets the bar to 0, so a finished download shows an empty bar.
            progressBar1.Value = e.ProgressPercentage;

            if (progressBar1.Value == progressBar1.Maximum)
                progressBar1.Value = 0;
        }

        /// <summary>
        /// On failure, shows a message and hides both bars, leaving the Update button usable for
        /// another try. On success, starts the downloaded launcher installer without waiting and
        /// closes this form.
        /// </summary>
        void wc_UpdateDownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                MessageBox.Show("Unable to download setup file, please check your connection.", "Download failed!");
                this.progressBar1.Visible = false;
                this.progressBar2.Visible = false;
                return;
            }
            this.progressBar1.Visible = false;

            Process installApp = new Process();
            installApp.StartInfo.FileName = Globals.dlFilename;
            installApp.Start();
            this.Close();
        }

        void wc_UpdateDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Same percentage handling as wc_DownloadProgressChanged, applied to the update
            // panel's own bar.
            progressBar2.Value = e.ProgressPercentage;

            if (progressBar2.Value == progressBar2.Maximum)
                progressBar2.Value = 0;
        }

        /// <summary>
        /// Disposes the components container, which owns the tray icon, timers, context menus,
        /// image list and tooltip created with it, then runs the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, suspends layout while their properties are set, wires the click
        /// and hover handlers, and resumes layout at the end. The client area is 1316 wide, so
        /// anything placed right of x 410 is out of view once Load shrinks the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TBForm));
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutReleaseNotesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toLowerRightCornerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDescriptions = new System.Windows.Forms.Panel();
            this.lblCloseDesc = new System.Windows.Forms.Label();
            this.lblDescriptions = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uninstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWebConfigTime = new System.Windows.Forms.Label();
            this.lblCheckingForWebConfigIn = new System.Windows.Forms.Label();
            this.chkScreenSaver = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblProgressbar = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnReleaseNotes = new System.Windows.Forms.Button();
            this.btnX = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCloseUpdateScreen = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.contextMenuHelp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutReleaseNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.pnlUpdate = new System.Windows.Forms.Panel();
            this.grpBypassUpdate = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblVersionNew = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.lblPleaseUpdate = new System.Windows.Forms.Label();
            this.lblVersionCurrent = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnTools = new System.Windows.Forms.Button();
            this.contextTools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iDCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webconfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkStagingServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miscellaneousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restartWindowsShellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuUninstall = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uninstallToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerWebconfig = new System.Windows.Forms.Timer(this.components);
            this.contextMenuNotifyIcon.SuspendLayout();
            this.pnlDescriptions.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.contextMenuHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.pnlUpdate.SuspendLayout();
            this.grpBypassUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.contextTools.SuspendLayout();
            this.contextMenuUninstall.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(290, 278);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(116, 18);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "SelvoTix Launcher";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = global::DalriLin.Properties.Resources.btnClose;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(336, 313);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(62, 21);
            this.btnClose.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnClose, "Minimize");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackgroundImage = global::DalriLin.Properties.Resources.btnPower;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(273, 313);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(62, 21);
            this.btnExit.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnExit, "Close Launcher");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Black;
            this.lblVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblVersion.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Location = new System.Drawing.Point(12, 316);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(65, 16);
            this.lblVersion.TabIndex = 4;
            this.lblVersion.Text = "lblVersion";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuNotifyIcon;
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuNotifyIcon
            // 
            this.contextMenuNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showWindowToolStripMenuItem,
            this.aboutReleaseNotesToolStripMenuItem1,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem1,
            this.toLowerRightCornerToolStripMenuItem});
            this.contextMenuNotifyIcon.Name = "contextMenuStripNotifyIcon";
            this.contextMenuNotifyIcon.Size = new System.Drawing.Size(192, 98);
            // 
            // showWindowToolStripMenuItem
            // 
            this.showWindowToolStripMenuItem.Name = "showWindowToolStripMenuItem";
            this.showWindowToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.showWindowToolStripMenuItem.Text = "Show Window";
            this.showWindowToolStripMenuItem.Click += new System.EventHandler(this.showWindowToolStripMenuItem_Click);
            // 
            // aboutReleaseNotesToolStripMenuItem1
            // 
            this.aboutReleaseNotesToolStripMenuItem1.Name = "aboutReleaseNotesToolStripMenuItem1";
            this.aboutReleaseNotesToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.aboutReleaseNotesToolStripMenuItem1.Text = "About / Release Notes";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(188, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // toLowerRightCornerToolStripMenuItem
            // 
            this.toLowerRightCornerToolStripMenuItem.Name = "toLowerRightCornerToolStripMenuItem";
            this.toLowerRightCornerToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.toLowerRightCornerToolStripMenuItem.Text = "ToLowerRightCorner";
            this.toLowerRightCornerToolStripMenuItem.Visible = false;
            // 
            // pnlDescriptions
            // 
            this.pnlDescriptions.BackColor = System.Drawing.Color.White;
            this.pnlDescriptions.Controls.Add(this.lblCloseDesc);
            this.pnlDescriptions.Controls.Add(this.lblDescriptions);
            this.pnlDescriptions.Location = new System.Drawing.Point(1033, 44);
            this.pnlDescriptions.Name = "pnlDescriptions";
            this.pnlDescriptions.Size = new System.Drawing.Size(254, 104);
            this.pnlDescriptions.TabIndex = 5;
            // 
            // lblCloseDesc
            // 
            this.lblCloseDesc.AutoSize = true;
            this.lblCloseDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloseDesc.Location = new System.Drawing.Point(203, 11);
            this.lblCloseDesc.Name = "lblCloseDesc";
            this.lblCloseDesc.Size = new System.Drawing.Size(56, 13);
            this.lblCloseDesc.TabIndex = 1;
            this.lblCloseDesc.Text = "Close >>";
            this.lblCloseDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDescriptions
            // 
            this.lblDescriptions.AutoSize = true;
            this.lblDescriptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.999999F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescriptions.Location = new System.Drawing.Point(14, 10);
            this.lblDescriptions.Name = "lblDescriptions";
            this.lblDescriptions.Size = new System.Drawing.Size(87, 15);
            this.lblDescriptions.TabIndex = 0;
            this.lblDescriptions.Text = "Descriptions";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(1033, 163);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(149, 98);
            this.textBox1.TabIndex = 6;
            // 
            // listView1
            // 
            this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView1.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(3, 10);
            this.listView1.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Scrollable = false;
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(246, 199);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.MouseLeave += new System.EventHandler(this.listView1_MouseLeave);
            this.listView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseMove);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "DITAZip-icon_blue_16x22.png");
            this.imageList1.Images.SetKeyName(1, "EmailTemplates-icon_blue_16x22.png");
            this.imageList1.Images.SetKeyName(2, "PubAssist-icon_blue_16x22.png");
            this.imageList1.Images.SetKeyName(3, "Calendar-icon_blue_16x22.png");
            this.imageList1.Images.SetKeyName(4, "RevHst-icon_blue_16x22.png");
            this.imageList1.Images.SetKeyName(5, "DITA-icon_gray_16x22.png");
            this.imageList1.Images.SetKeyName(6, "DITAZip-icon_gray_16x22.png");
            this.imageList1.Images.SetKeyName(7, "EmailTemplates-icon_gray_16x22.png");
            this.imageList1.Images.SetKeyName(8, "PubAssist-icon_gray_16x22.png");
            this.imageList1.Images.SetKeyName(9, "ReleaseCalendarCreator_icon_grey_16x22.png");
            this.imageList1.Images.SetKeyName(10, "RevHst-icon_gray_16x22.png");
            this.imageList1.Images.SetKeyName(11, "MappedPaths-icon_blue_16x22.png");
            this.imageList1.Images.SetKeyName(12, "MappedPaths-icon_gay_16x22.png");
            this.imageList1.Images.SetKeyName(13, "DITATools-icon_gray_16x22.png");
            this.imageList1.Images.SetKeyName(14, "DITATools-icon_16x22.png");
            this.imageList1.Images.SetKeyName(15, "PubAssistFTP-icon_16x22.png");
            this.imageList1.Images.SetKeyName(16, "PubAssistFTP-icon_gray_16x22.png");
            this.imageList1.Images.SetKeyName(17, "CC_icon_blue_16x22.png");
            this.imageList1.Images.SetKeyName(18, "CC_icon_gray_16x22.png");
            this.imageList1.Images.SetKeyName(19, "PCSBR-icon_16x22.png");
            this.imageList1.Images.SetKeyName(20, "IDCopy-icon_blue_16x22.png");
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uninstallToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(121, 26);
            // 
            // uninstallToolStripMenuItem
            // 
            this.uninstallToolStripMenuItem.Name = "uninstallToolStripMenuItem";
            this.uninstallToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.uninstallToolStripMenuItem.Text = "Uninstall";
            this.uninstallToolStripMenuItem.Click += new System.EventHandler(this.uninstallToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblWebConfigTime);
            this.panel1.Controls.Add(this.lblCheckingForWebConfigIn);
            this.panel1.Controls.Add(this.chkScreenSaver);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Location = new System.Drawing.Point(12, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(254, 263);
            this.panel1.TabIndex = 7;
            // 
            // lblWebConfigTime
            // 
            this.lblWebConfigTime.AutoSize = true;
            this.lblWebConfigTime.Location = new System.Drawing.Point(148, 236);
            this.lblWebConfigTime.Name = "lblWebConfigTime";
            this.lblWebConfigTime.Size = new System.Drawing.Size(79, 13);
            this.lblWebConfigTime.TabIndex = 18;
            this.lblWebConfigTime.Text = "webconfigTime";
            this.lblWebConfigTime.Visible = false;
            // 
            // lblCheckingForWebConfigIn
            // 
            this.lblCheckingForWebConfigIn.AutoSize = true;
            this.lblCheckingForWebConfigIn.Location = new System.Drawing.Point(7, 236);
            this.lblCheckingForWebConfigIn.Name = "lblCheckingForWebConfigIn";
            this.lblCheckingForWebConfigIn.Size = new System.Drawing.Size(142, 13);
            this.lblCheckingForWebConfigIn.TabIndex = 17;
            this.lblCheckingForWebConfigIn.Text = "Checking for Web.config in: ";
            this.lblCheckingForWebConfigIn.Visible = false;
            // 
            // chkScreenSaver
            // 
            this.chkScreenSaver.AutoSize = true;
            this.chkScreenSaver.Location = new System.Drawing.Point(10, 215);
            this.chkScreenSaver.Name = "chkScreenSaver";
            this.chkScreenSaver.Size = new System.Drawing.Size(131, 17);
            this.chkScreenSaver.TabIndex = 16;
            this.chkScreenSaver.Text = "Suspend Screensaver";
            this.chkScreenSaver.UseVisualStyleBackColor = true;
            this.chkScreenSaver.CheckStateChanged += new System.EventHandler(this.chkScreenSaver_CheckStateChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::DalriLin.Properties.Resources.line_Horizontal_Gray;
            this.pictureBox3.Location = new System.Drawing.Point(25, 200);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(218, 1);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;
            // 
            // lblProgressbar
            // 
            this.lblProgressbar.AutoSize = true;
            this.lblProgressbar.Location = new System.Drawing.Point(1039, 273);
            this.lblProgressbar.Name = "lblProgressbar";
            this.lblProgressbar.Size = new System.Drawing.Size(35, 13);
            this.lblProgressbar.TabIndex = 9;
            this.lblProgressbar.Text = "label2";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1042, 288);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(236, 13);
            this.progressBar1.TabIndex = 8;
            // 
            // btnReleaseNotes
            // 
            this.btnReleaseNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReleaseNotes.FlatAppearance.BorderSize = 0;
            this.btnReleaseNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReleaseNotes.Image = global::DalriLin.Properties.Resources.ReleaseNotes_24;
            this.btnReleaseNotes.Location = new System.Drawing.Point(353, 3);
            this.btnReleaseNotes.Name = "btnReleaseNotes";
            this.btnReleaseNotes.Size = new System.Drawing.Size(24, 24);
            this.btnReleaseNotes.TabIndex = 29;
            this.toolTip1.SetToolTip(this.btnReleaseNotes, "View Release Notes");
            this.btnReleaseNotes.UseVisualStyleBackColor = true;
            this.btnReleaseNotes.Click += new System.EventHandler(this.btnReleaseNotes_Click);
            // 
            // btnX
            // 
            this.btnX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnX.FlatAppearance.BorderSize = 0;
            this.btnX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnX.Image = global::DalriLin.Properties.Resources.Close_whitebg;
            this.btnX.Location = new System.Drawing.Point(383, 3);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(24, 24);
            this.btnX.TabIndex = 28;
            this.toolTip1.SetToolTip(this.btnX, "Exit Launcher");
            this.btnX.UseVisualStyleBackColor = true;
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.btnUpdate.Location = new System.Drawing.Point(146, 232);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(104, 36);
            this.btnUpdate.TabIndex = 27;
            this.btnUpdate.Text = "Update";
            this.toolTip1.SetToolTip(this.btnUpdate, "Update application");
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCloseUpdateScreen
            // 
            this.btnCloseUpdateScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseUpdateScreen.FlatAppearance.BorderSize = 0;
            this.btnCloseUpdateScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseUpdateScreen.Location = new System.Drawing.Point(383, 103);
            this.btnCloseUpdateScreen.Name = "btnCloseUpdateScreen";
            this.btnCloseUpdateScreen.Size = new System.Drawing.Size(24, 24);
            this.btnCloseUpdateScreen.TabIndex = 31;
            this.toolTip1.SetToolTip(this.btnCloseUpdateScreen, "Exit Launcher");
            this.btnCloseUpdateScreen.UseVisualStyleBackColor = true;
            this.btnCloseUpdateScreen.Click += new System.EventHandler(this.btnCloseUpdateScreen_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.BackgroundImage = global::DalriLin.Properties.Resources.btnOptions;
            this.btnOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOptions.FlatAppearance.BorderSize = 0;
            this.btnOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOptions.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOptions.ForeColor = System.Drawing.Color.White;
            this.btnOptions.Location = new System.Drawing.Point(273, 45);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(120, 28);
            this.btnOptions.TabIndex = 8;
            this.btnOptions.Text = "          Options";
            this.btnOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.btnOptions.MouseEnter += new System.EventHandler(this.btnOptions_MouseEnter);
            this.btnOptions.MouseLeave += new System.EventHandler(this.btnOptions_MouseLeave);
            // 
            // btnHelp
            // 
            this.btnHelp.BackgroundImage = global::DalriLin.Properties.Resources.btnHelp;
            this.btnHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnHelp.ContextMenuStrip = this.contextMenuHelp;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.ForeColor = System.Drawing.Color.White;
            this.btnHelp.Location = new System.Drawing.Point(273, 88);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(120, 28);
            this.btnHelp.TabIndex = 10;
            this.btnHelp.Text = "          Help";
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.MouseEnter += new System.EventHandler(this.btnHelp_MouseEnter);
            this.btnHelp.MouseLeave += new System.EventHandler(this.btnHelp_MouseLeave);
            // 
            // contextMenuHelp
            // 
            this.contextMenuHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.feedbackToolStripMenuItem,
            this.aboutReleaseNotesToolStripMenuItem});
            this.contextMenuHelp.Name = "contextMenuHelp";
            this.contextMenuHelp.Size = new System.Drawing.Size(192, 48);
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.Image = global::DalriLin.Properties.Resources.Feedback;
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.feedbackToolStripMenuItem.Text = "Feedback";
            this.feedbackToolStripMenuItem.Click += new System.EventHandler(this.feedbackToolStripMenuItem_Click);
            // 
            // aboutReleaseNotesToolStripMenuItem
            // 
            this.aboutReleaseNotesToolStripMenuItem.Image = global::DalriLin.Properties.Resources.icon_help;
            this.aboutReleaseNotesToolStripMenuItem.Name = "aboutReleaseNotesToolStripMenuItem";
            this.aboutReleaseNotesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.aboutReleaseNotesToolStripMenuItem.Text = "About / Release Notes";
            this.aboutReleaseNotesToolStripMenuItem.Click += new System.EventHandler(this.aboutReleaseNotesToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DalriLin.Properties.Resources.line_Horizontal_Gray;
            this.pictureBox1.Location = new System.Drawing.Point(273, 80);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 1);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::DalriLin.Properties.Resources.SelvoTix_Launcher_icon_32;
            this.pictureBox2.Location = new System.Drawing.Point(269, 275);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(22, 22);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(273, 191);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 29);
            this.button1.TabIndex = 13;
            this.button1.Text = "Refresh";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.White;
            this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Location = new System.Drawing.Point(12, 12);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(254, 21);
            this.pnlSearch.TabIndex = 14;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Image = global::DalriLin.Properties.Resources.btnSearchSearch;
            this.btnSearch.Location = new System.Drawing.Point(234, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(18, 19);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSearch.Location = new System.Drawing.Point(1, 1);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(211, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // pnlUpdate
            // 
            this.pnlUpdate.BackColor = System.Drawing.Color.White;
            this.pnlUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlUpdate.Controls.Add(this.grpBypassUpdate);
            this.pnlUpdate.Controls.Add(this.btnCloseUpdateScreen);
            this.pnlUpdate.Controls.Add(this.lblVersionNew);
            this.pnlUpdate.Controls.Add(this.btnReleaseNotes);
            this.pnlUpdate.Controls.Add(this.btnX);
            this.pnlUpdate.Controls.Add(this.btnUpdate);
            this.pnlUpdate.Controls.Add(this.progressBar2);
            this.pnlUpdate.Controls.Add(this.lblPleaseUpdate);
            this.pnlUpdate.Controls.Add(this.lblVersionCurrent);
            this.pnlUpdate.Controls.Add(this.pictureBox4);
            this.pnlUpdate.Location = new System.Drawing.Point(432, 0);
            this.pnlUpdate.Name = "pnlUpdate";
            this.pnlUpdate.Size = new System.Drawing.Size(410, 345);
            this.pnlUpdate.TabIndex = 25;
            // 
            // grpBypassUpdate
            // 
            this.grpBypassUpdate.Controls.Add(this.button2);
            this.grpBypassUpdate.Controls.Add(this.txtPassword);
            this.grpBypassUpdate.Location = new System.Drawing.Point(312, 33);
            this.grpBypassUpdate.Name = "grpBypassUpdate";
            this.grpBypassUpdate.Size = new System.Drawing.Size(95, 71);
            this.grpBypassUpdate.TabIndex = 32;
            this.grpBypassUpdate.TabStop = false;
            this.grpBypassUpdate.Text = "Bypass Update";
            this.grpBypassUpdate.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(35, 42);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(50, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(6, 16);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(79, 20);
            this.txtPassword.TabIndex = 0;
            // 
            // lblVersionNew
            // 
            this.lblVersionNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVersionNew.AutoSize = true;
            this.lblVersionNew.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblVersionNew.Location = new System.Drawing.Point(207, 319);
            this.lblVersionNew.Name = "lblVersionNew";
            this.lblVersionNew.Size = new System.Drawing.Size(35, 13);
            this.lblVersionNew.TabIndex = 30;
            this.lblVersionNew.Text = "label8";
            this.lblVersionNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progressBar2
            // 
            this.progressBar2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.progressBar2.Location = new System.Drawing.Point(27, 280);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(334, 20);
            this.progressBar2.TabIndex = 26;
            this.progressBar2.Visible = false;
            // 
            // lblPleaseUpdate
            // 
            this.lblPleaseUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPleaseUpdate.AutoSize = true;
            this.lblPleaseUpdate.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPleaseUpdate.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblPleaseUpdate.Location = new System.Drawing.Point(22, 163);
            this.lblPleaseUpdate.Name = "lblPleaseUpdate";
            this.lblPleaseUpdate.Size = new System.Drawing.Size(143, 30);
            this.lblPleaseUpdate.TabIndex = 25;
            this.lblPleaseUpdate.Text = "Please update";
            this.lblPleaseUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersionCurrent
            // 
            this.lblVersionCurrent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVersionCurrent.AutoSize = true;
            this.lblVersionCurrent.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblVersionCurrent.Location = new System.Drawing.Point(33, 319);
            this.lblVersionCurrent.Name = "lblVersionCurrent";
            this.lblVersionCurrent.Size = new System.Drawing.Size(35, 13);
            this.lblVersionCurrent.TabIndex = 3;
            this.lblVersionCurrent.Text = "label8";
            this.lblVersionCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::DalriLin.Properties.Resources.LauncherUpdate;
            this.pictureBox4.Location = new System.Drawing.Point(156, 12);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(86, 176);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 24;
            this.pictureBox4.TabStop = false;
            // 
            // btnTools
            // 
            this.btnTools.BackgroundImage = global::DalriLin.Properties.Resources.btnTools;
            this.btnTools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTools.ContextMenuStrip = this.contextTools;
            this.btnTools.FlatAppearance.BorderSize = 0;
            this.btnTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTools.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTools.ForeColor = System.Drawing.Color.White;
            this.btnTools.Location = new System.Drawing.Point(273, 132);
            this.btnTools.Name = "btnTools";
            this.btnTools.Size = new System.Drawing.Size(120, 28);
            this.btnTools.TabIndex = 26;
            this.btnTools.Text = "          Tools";
            this.btnTools.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTools.UseVisualStyleBackColor = true;
            this.btnTools.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTools_MouseClick);
            this.btnTools.MouseEnter += new System.EventHandler(this.btnTools_MouseEnter);
            this.btnTools.MouseLeave += new System.EventHandler(this.btnTools_MouseLeave);
            // 
            // contextTools
            // 
            this.contextTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iDCopyToolStripMenuItem,
            this.webconfigToolStripMenuItem,
            this.toolStripSeparator2,
            this.miscellaneousToolStripMenuItem});
            this.contextTools.Name = "contextTools";
            this.contextTools.Size = new System.Drawing.Size(191, 76);
            // 
            // iDCopyToolStripMenuItem
            // 
            this.iDCopyToolStripMenuItem.Image = global::DalriLin.Properties.Resources.IDCopy_icon_16;
            this.iDCopyToolStripMenuItem.Name = "iDCopyToolStripMenuItem";
            this.iDCopyToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.iDCopyToolStripMenuItem.Text = "IDCopy (under const.)";
            this.iDCopyToolStripMenuItem.Click += new System.EventHandler(this.iDCopyToolStripMenuItem_Click);
            // 
            // webconfigToolStripMenuItem
            // 
            this.webconfigToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkStagingServerToolStripMenuItem,
            this.viewLogToolStripMenuItem});
            this.webconfigToolStripMenuItem.Name = "webconfigToolStripMenuItem";
            this.webconfigToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.webconfigToolStripMenuItem.Text = "Web.config";
            // 
            // checkStagingServerToolStripMenuItem
            // 
            this.checkStagingServerToolStripMenuItem.Name = "checkStagingServerToolStripMenuItem";
            this.checkStagingServerToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.checkStagingServerToolStripMenuItem.Text = "Check staging server";
            this.checkStagingServerToolStripMenuItem.Click += new System.EventHandler(this.checkStagingServerToolStripMenuItem_Click);
            // 
            // viewLogToolStripMenuItem
            // 
            this.viewLogToolStripMenuItem.Name = "viewLogToolStripMenuItem";
            this.viewLogToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.viewLogToolStripMenuItem.Text = "View log";
            this.viewLogToolStripMenuItem.Click += new System.EventHandler(this.viewLogToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // miscellaneousToolStripMenuItem
            // 
            this.miscellaneousToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restartWindowsShellToolStripMenuItem});
            this.miscellaneousToolStripMenuItem.Name = "miscellaneousToolStripMenuItem";
            this.miscellaneousToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.miscellaneousToolStripMenuItem.Text = "Miscellaneous";
            // 
            // restartWindowsShellToolStripMenuItem
            // 
            this.restartWindowsShellToolStripMenuItem.Name = "restartWindowsShellToolStripMenuItem";
            this.restartWindowsShellToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.restartWindowsShellToolStripMenuItem.Text = "Restart Windows Shell";
            this.restartWindowsShellToolStripMenuItem.Click += new System.EventHandler(this.restartWindowsShellToolStripMenuItem_Click);
            // 
            // contextMenuUninstall
            // 
            this.contextMenuUninstall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uninstallToolStripMenuItem1});
            this.contextMenuUninstall.Name = "contextMenuUninstall";
            this.contextMenuUninstall.Size = new System.Drawing.Size(121, 26);
            // 
            // uninstallToolStripMenuItem1
            // 
            this.uninstallToolStripMenuItem1.Name = "uninstallToolStripMenuItem1";
            this.uninstallToolStripMenuItem1.Size = new System.Drawing.Size(120, 22);
            this.uninstallToolStripMenuItem1.Text = "Uninstall";
            this.uninstallToolStripMenuItem1.Click += new System.EventHandler(this.uninstallToolStripMenuItem1_Click);
            // 
            // TBForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1316, 345);
            this.ControlBox = false;
            this.Controls.Add(this.btnTools);
            this.Controls.Add(this.pnlUpdate);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblProgressbar);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pnlDescriptions);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TBForm";
            this.Text = "TBForm";
            this.Load += new System.EventHandler(this.TBForm_Load);
            this.contextMenuNotifyIcon.ResumeLayout(false);
            this.pnlDescriptions.ResumeLayout(false);
            this.pnlDescriptions.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.contextMenuHelp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlUpdate.ResumeLayout(false);
            this.pnlUpdate.PerformLayout();
            this.grpBypassUpdate.ResumeLayout(false);
            this.grpBypassUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.contextTools.ResumeLayout(false);
            this.contextMenuUninstall.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container passed to the non-visual components at creation; Dispose releases it and
        /// everything added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ToolStripMenuItem aboutReleaseNotesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutReleaseNotesToolStripMenuItem1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnCloseUpdateScreen;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnOptions;
        private System.Windows.Forms.Button btnReleaseNotes;
        private System.Windows.Forms.Button btnTools;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnX;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// OK button of the bypass box, wired to button2_Click_1.
        /// </summary>
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStripMenuItem checkStagingServerToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkScreenSaver;
        private System.Windows.Forms.ContextMenuStrip contextMenuHelp;
        private System.Windows.Forms.ContextMenuStrip contextMenuNotifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuUninstall;
        private System.Windows.Forms.ContextMenuStrip contextTools;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpBypassUpdate;
        private System.Windows.Forms.ToolStripMenuItem iDCopyToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblCheckingForWebConfigIn;
        private System.Windows.Forms.Label lblCloseDesc;
        private System.Windows.Forms.Label lblDescriptions;
        private System.Windows.Forms.Label lblPleaseUpdate;
        private System.Windows.Forms.Label lblProgressbar;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblVersionCurrent;
        private System.Windows.Forms.Label lblVersionNew;
        private System.Windows.Forms.Label lblWebConfigTime;
        /// <summary>
        /// Tool list. The hidden columns 1 and 2 hold each installed tool's executable and
        /// uninstaller paths.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ToolStripMenuItem miscellaneousToolStripMenuItem;
        /// <summary>
        /// Tray icon. InitializeComponent gives it a ContextMenuStrip, and InitializeContextMenu
        /// later assigns a classic ContextMenu as well.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel pnlDescriptions;
        private System.Windows.Forms.Panel pnlSearch;
        /// <summary>
        /// Starts at x 432, outside the visible form, until CheckForLauncherUpdate moves it to the
        /// origin and brings it to the front.
        /// </summary>
        private System.Windows.Forms.Panel pnlUpdate;
        /// <summary>
        /// Progress of setup downloads started from the list.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Progress of the launcher update download on the update panel.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.ToolStripMenuItem restartWindowsShellToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showWindowToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Interval of 5000 ms; timer_Tick stops it after a single rebuild.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerWebconfig;
        private System.Windows.Forms.ToolStripMenuItem toLowerRightCornerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Masked entry compared by button2_Click_1 to decide whether the update panel may be
        /// dismissed.
        /// </summary>
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ToolStripMenuItem uninstallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uninstallToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webconfigToolStripMenuItem;
    }
}
