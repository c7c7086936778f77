/*
 * Runs a small tray launcher window with one panel per desktop tool. Each panel shows whether the
 * tool's executable exists under Program Files (x86), and either launches the tool or downloads
 * and runs its setup program. Form1_Load is the central refresh: it lays out the fixed 670x180
 * window in the bottom-right corner, rebuilds every panel's icon, tooltip, version label and
 * uninstall button, checks a remote version file for a launcher update, and stores the temp
 * download path in Globals. The uninstall handlers, the Refresh item and the post-install callback
 * all call it again. Downloads go through WebClient callbacks that drive one shared progress bar
 * and then run the downloaded setup file. The tray icon's left click toggles the window, and its
 * context menu mirrors the launch items plus a Tools submenu for the hosts file, keep-awake
 * scripts and a virtual drive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
using DalriLin.Properties;

namespace DalriLin
{
    public class Form1 : Form
    {
        /// <summary>
        /// Designer container that owns the NotifyIcon, Timer, ToolTip and both context menus, so
        /// they are released together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ToolStripMenuItem AboutReleaseNotesToolStripMenuItem1;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip1;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem DITAOTSelvoTixToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem DITAZipToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem EmailTemplatesToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PubAssistToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem CalendarCreatorToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem RevisionHistoryCreatorToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripMenuItem RestoreWindowToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
        internal System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem1;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.Panel pnlRevHist;
        internal System.Windows.Forms.Button btnUninstallRevHist;
        internal System.Windows.Forms.Button btnNewRevHist;
        internal System.Windows.Forms.Button btnRevHist;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label lblRevHstInstalled;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Button btnUninstallCalendar;
        internal System.Windows.Forms.Button btnNewCalendar;
        internal System.Windows.Forms.Button btnCalendar;
        internal System.Windows.Forms.Label lblCalendarInstalled;
        internal System.Windows.Forms.Panel pnlCalendar;
        internal System.ComponentModel.BackgroundWorker BackgroundWorker2;
        internal System.ComponentModel.BackgroundWorker BackgroundWorker1;
        internal System.Windows.Forms.WebBrowser WebBrowser1;
        internal System.Windows.Forms.Button btnUninstallDITAZip;
        internal System.Windows.Forms.ToolStripMenuItem AboutReleaseNotesToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem FeedbackToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem RefreshToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ToolsToolStripMenuItem;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.Button btnUninstallDITA;
        internal System.Windows.Forms.Button btnNewDITAOT;
        internal System.Windows.Forms.Button btnDITATools;
        internal System.Windows.Forms.Label lblDITAOTTitle;
        internal System.Windows.Forms.Label lblDITAToolsInstalled;
        internal System.Windows.Forms.Panel pnlDITAZip;
        internal System.Windows.Forms.Button btnNewDITAZip;
        internal System.Windows.Forms.Button btnDITAZip;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label lblDITAZipInstalled;
        internal System.Windows.Forms.Panel pnlDITATools;
        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel2;
        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel3;
        internal System.Windows.Forms.Button btnUninstallEmails;
        internal System.Windows.Forms.Button btnNewEmails;
        internal System.Windows.Forms.Button btnEmailTemplates;
        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.Panel pnlEmails;
        internal System.Windows.Forms.Label lblEmailInstalled;
        /// <summary>
        /// One progress bar shared by every tool panel; each install handler reparents it into its
        /// own panel before a download, so it appears only in the panel that started the most
        /// recent download.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.ToolStripMenuItem checkForLauncherUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.NotifyIcon NotifyIcon1;
        internal System.Windows.Forms.Panel pnlPubAssistFTP;
        internal System.Windows.Forms.Button btnUninstallPubAssistFTP;
        internal System.Windows.Forms.Button btnNewPubAssistFTP;
        internal System.Windows.Forms.Button btnPubAssistFTP;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label lblPubAssistFTPInstalled;
        private System.Windows.Forms.ToolStripMenuItem pubAssistFTPToolStripMenuItem;
        /// <summary>
        /// Update banner that sits outside the visible 670x180 area until CheckForLauncherUpdate
        /// moves it to the origin and stretches it over the whole form.
        /// </summary>
        private System.Windows.Forms.Panel pnlUpdate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblVersionCurrent;
        private System.Windows.Forms.Label lblPleaseUpdate;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnReleaseNotes;
        private System.Windows.Forms.Button btnX;
        private System.Windows.Forms.Label lblVersionNew;
        internal System.Windows.Forms.Panel pnlMappedPaths;
        internal System.Windows.Forms.Button btnUninstallMappedPaths;
        internal System.Windows.Forms.Button btnNewMappedPaths;
        internal System.Windows.Forms.Button btnMappedPaths;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label lblMappedPathsInstalled;
        private System.Windows.Forms.ToolStripMenuItem sTSMappedPathsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noDozeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noDozeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem unisomToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem modifyHostsFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem modifyHostsFileToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem keepAwakeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noDozeToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem unisomToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem authCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem virtualDriveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem enableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem disableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem virtualDriveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DITAToolsToolStripMenuItem;
        /// <summary>
        /// Replacement tray menu, holding only the "Update Available" item, swapped onto
        /// NotifyIcon1 when a launcher update is found so the tray no longer offers the tool
        /// shortcuts.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem updateAvailableToolStripMenuItem;

        /// <summary>
        /// Only builds the designer controls; every runtime adjustment of size, position, icons and
        /// version state happens later in Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        private void AboutReleaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this form until the About dialog closes; the tray menu's twin item
            // below does the same.
            About aboutdialog = new About();
            aboutdialog.ShowDialog();
        }

        private void AboutReleaseNotesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            About aboutdialog = new About();
            aboutdialog.ShowDialog();
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void BackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void btnCalendar_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe") == true)
                {
                    Process.Start(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe");
                    // Once the tool is started, the launcher hides itself to the tray instead of
                    // staying on screen.
                    ShouldWeMinimizeMainForm();
                }
                else
                {
                    // Not installed, so the shared progress bar moves into this panel at (13, 96),
                    // the same spot as the Uninstall button that Form1_Load hid for a missing
                    // tool, and the bar takes its place.
                    progressBar1.Parent = pnlCalendar;
                    progressBar1.Location = new Point(13, 96);
                    progressBar1.Visible = true;
                    var wc = new System.Net.WebClient();
                    var tempdownloadURI = new Uri("https://documentation.example/SelvoTix/SelvoTix_Tools/ReleaseCalendarCreator/ReleaseCalendarCreatorSetup.exe");
                    // The file is written to Globals.DownloadTempPath, which Form1_Load sets, so
                    // Form1_Load must have run before any install click; every tool downloads to
                    // this same path.
                    wc.DownloadFileAsync(tempdownloadURI, Globals.DownloadTempPath);
                    wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                    // When the download ends, wc_DownloadFileCompleted runs the saved setup file
                    // and then refreshes the panels through Form1_Load.
                    wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                }
            }
            catch (Exception ex)
            {
                // Any exception from File.Exists, Process.Start or starting the download is
                // reported as a plain message box rather than ending the app.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The "minimize" button does not close anything: it hides the window and leaves the
            // tray icon as the only way back.
            this.Hide();
            WindowState = FormWindowState.Minimized;
            NotifyIcon1.Visible = true;
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            // Hover effect: swaps the button's background to the hover resource on enter and back
            // to the normal one on leave.
            btnClose.BackgroundImage = DalriLin.Properties.Resources.btnCloseHover;

        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = DalriLin.Properties.Resources.btnClose;

        }

        /// <summary>
        /// Same launch-or-install pattern as btnCalendar_Click, with this tool's executable path,
        /// panel and setup download address.
        /// </summary>
        private void btnDITATools_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe") == true)
                {
                    Process.Start(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe");
                    ShouldWeMinimizeMainForm();
                }
                else
                {
                    progressBar1.Parent = pnlDITATools;
                    progressBar1.Location = new Point(13, 96);
                    progressBar1.Visible = true;
                    var wc = new System.Net.WebClient();
                    var tempdownloadURI = new Uri("https://documentation.example/SelvoTix/SelvoTix_Tools/DITATools/DITAToolsSetup.exe");
                    wc.DownloadFileAsync(tempdownloadURI, Globals.DownloadTempPath);
                    wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                    wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same launch-or-install pattern as btnCalendar_Click, with this tool's executable path,
        /// panel and setup download address.
        /// </summary>
        private void btnDITAZip_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe") == true)
                {
                    Process.Start(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe");
                    ShouldWeMinimizeMainForm();
                }
                else
                {
                    progressBar1.Parent = pnlDITAZip;
                    progressBar1.Location = new Point(13, 96);
                    progressBar1.Visible = true;
                    var wc = new System.Net.WebClient();
                    var tempdownloadURI = new Uri("https://documentation.example/SelvoTix/SelvoTix_Tools/DITAZip/DITAZipSetup.exe");
                    wc.DownloadFileAsync(tempdownloadURI, Globals.DownloadTempPath);
                    wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                    wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same launch-or-install pattern as btnCalendar_Click, with this tool's executable path,
        /// panel and setup download address.
        /// </summary>
        private void btnEmailTemplates_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe") == true)
                {
                    Process.Start(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe");
                    ShouldWeMinimizeMainForm();
                }
                else
                {
                    progressBar1.Parent = pnlEmails;
                    progressBar1.Location = new Point(13, 96);
                    progressBar1.Visible = true;
                    var wc = new System.Net.WebClient();
                    var tempdownloadURI = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/EmailTemplates/EmailTemplatesSetup.exe");
                    wc.DownloadFileAsync(tempdownloadURI, Globals.DownloadTempPath);
                    wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                    wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Ends the whole application, tray icon included, unlike btnClose, which only hides
            // the window.
            Application.Exit();

        }

        private void btnExit_MouseEnter(object sender, EventArgs e)
        {
            btnExit.BackgroundImage = DalriLin.Properties.Resources.btnPowerHover;
        }

        private void btnExit_MouseLeave(object sender, EventArgs e)
        {
            btnExit.BackgroundImage = DalriLin.Properties.Resources.btnPower;
        }

        private void btnPubAssist_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same launch-or-install pattern as btnCalendar_Click, with this tool's executable path,
        /// panel and setup download address.
        /// </summary>
        private void btnPubAssistFTP_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe") == true)
                {
                    Process.Start(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe");
                    ShouldWeMinimizeMainForm();
                }
                else
                {
                    progressBar1.Parent = pnlPubAssistFTP;
                    progressBar1.Location = new Point(13, 96);
                    progressBar1.Visible = true;
                    var wc = new System.Net.WebClient();
                    var tempdownloadURI = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/PubAssistFTP/PubAssistFTPSetup.exe");
                    wc.DownloadFileAsync(tempdownloadURI, Globals.DownloadTempPath);
                    wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                    wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same launch-or-install pattern as btnCalendar_Click, with this tool's executable path,
        /// panel and setup download address.
        /// </summary>
        private void btnRevHist_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe") == true)
                {
                    Process.Start(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe");
                    ShouldWeMinimizeMainForm();
                }
                else
                {
                    progressBar1.Parent = pnlRevHist;
                    progressBar1.Location = new Point(13, 96);
                    progressBar1.Visible = true;
                    var wc = new System.Net.WebClient();
                    var tempdownloadURI = new Uri("https://documentation.example/SelvoTix/SelvoTix_Tools/RevHst/RevisionHistoryCreatorSetup.exe");
                    wc.DownloadFileAsync(tempdownloadURI, Globals.DownloadTempPath);
                    wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                    wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnUninstallCalendar_Click(object sender, EventArgs e)
        {
            Globals.SelectedUninstall = Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe") + "\\unins000.exe";
            // UninstallApplication waits for the uninstaller to exit, so the refresh that follows
            // sees the tool's files already gone and turns the panel gray.
            UninstallApplication(Globals.SelectedUninstall);
            //refresh
            Form1_Load(e, e);
        }

        /// <summary>
        /// Same uninstall-then-refresh pattern as btnUninstallCalendar_Click, using this tool's
        /// install folder.
        /// </summary>
        private void btnUninstallDITA_Click(object sender, EventArgs e)
        {
            Globals.SelectedUninstall = Path.GetDirectoryName(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe") + "\\unins000.exe";
            UninstallApplication(Globals.SelectedUninstall);
            //refresh
            Form1_Load(e, e);
        }

        /// <summary>
        /// Same uninstall-then-refresh pattern as btnUninstallCalendar_Click, using this tool's
        /// install folder.
        /// </summary>
        private void btnUninstallDITAZip_Click(object sender, EventArgs e)
        {
            Globals.SelectedUninstall = Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe") + "\\unins000.exe";
            UninstallApplication(Globals.SelectedUninstall);
            //refresh
            Form1_Load(e, e);
        }

        /// <summary>
        /// Same uninstall-then-refresh pattern as btnUninstallCalendar_Click, using this tool's
        /// install folder.
        /// </summary>
        private void btnUninstallEmails_Click(object sender, EventArgs e)
        {
            Globals.SelectedUninstall = Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe") + "\\unins000.exe";
            UninstallApplication(Globals.SelectedUninstall);
            //refresh
            Form1_Load(e, e);
        }

        /// <summary>
        /// Same uninstall-then-refresh pattern as btnUninstallCalendar_Click, using this tool's
        /// install folder.
        /// </summary>
        private void btnUninstallPubAssistFTP_Click(object sender, EventArgs e)
        {
            Globals.SelectedUninstall = Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe") + "\\unins000.exe";
            UninstallApplication(Globals.SelectedUninstall);
            //refresh
            Form1_Load(e, e);
        }

        /// <summary>
        /// Same uninstall-then-refresh pattern as btnUninstallCalendar_Click, using this tool's
        /// install folder.
        /// </summary>
        private void btnUninstallRevHist_Click(object sender, EventArgs e)
        {
            Globals.SelectedUninstall = Path.GetDirectoryName(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe") + "\\unins000.exe";
            UninstallApplication(Globals.SelectedUninstall);
            //refresh
            Form1_Load(e, e);
        }

        private void CalendarCreatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tray menu items forward to the matching panel button handler; the handlers ignore
            // sender, so passing e twice is harmless.
            btnCalendar_Click(e, e);
        }

        private void CheckForAppUpdates(string VersionTxtFile, string AppBeingChecked, string LocationOfExe)
        {
            string TempVersion = "";

            if (AppBeingChecked == "DITA-OT-SelvoTix")
            {
                if (!TempVersion.Contains(Globals.InstalledVersion_DITAOT))
                {
                    btnNewDITAOT.Visible = true;
                }
            }
        }

        private void CheckForLauncherUpdate()
        {
            /*Compares the version text file online to the version of this build; if they differ,
             the update panel is shown over the form.*/

            System.Net.WebClient web = new System.Net.WebClient();

            try
            {

                // Reads the whole remote version file synchronously on the UI thread, so the form
                // stalls until the request finishes or fails.
                var response = new System.IO.StreamReader(web.OpenRead(@"https://documentation.example/SelvoTix/SelvoTix_Tools/Launcher/version.txt")).ReadToEnd();

                // The fetched text is kept in Globals so other code can read the advertised
                // version.
                Globals.NewLauncherVersion = response;

                // Plain string comparison with no trimming or numeric ordering: any character
                // difference, whether the remote version is higher or lower, counts as an update.
                if (response != Application.ProductVersion)
                {
                    // The tray menu is swapped so the tray offers only the "Update Available"
                    // entry while the update banner blocks the form.
                    NotifyIcon1.ContextMenuStrip = contextMenuStrip2;

                    this.FormBorderStyle = FormBorderStyle.None;
                    // The banner is moved from its off-screen designer spot (1, 210) to the origin
                    // and sized to the form, so it covers every tool panel.
                    pnlUpdate.Location = new Point(0, 0);
                    pnlUpdate.Size = new Size(this.Width, this.Height);
                    pnlUpdate.BringToFront();
                    lblPleaseUpdate.Text = "Please update SelvoTix Launcher before proceeding.";

                    lblVersionCurrent.Text = "Current version:   " + Application.ProductVersion;
                    lblVersionNew.Text = "Update version:   " + response;
                    // The status strip is hidden because StatusStrip1.BringToFront in Form1_Load
                    // would otherwise leave it drawn on top of the banner.
                    StatusStrip1.Visible = false;
                }


            }
            catch (Exception ex)
            {
                // A network or read failure only shows the exception text; the form stays usable
                // without the update check.
                MessageBox.Show(ex.Message);
            }
        }

        private void checkForLauncherUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the blocking network read inside CheckForLauncherUpdate.
            this.Cursor = Cursors.WaitCursor;
            CheckForLauncherUpdate();
            this.Cursor = this.DefaultCursor;
        }

        private void DITAOTSelvoTixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnDITATools_Click(e, e);
        }

        private void DITAZipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnDITAZip_Click(e, e);
        }

        private void EmailTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnEmailTemplates_Click(e, e);
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void ExitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void FeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // UseShellExecute lets the shell open Globals.FeedbackURL with whatever handler is
            // registered for it, such as a browser for a web address.
            var process = new Process
            {

                StartInfo = { FileName = Globals.FeedbackURL, UseShellExecute = true, RedirectStandardOutput = false }
            };
            process.Start();
            // Disposing only releases the Process object; the started program keeps running.
            process.Dispose();
        }

        private void Form1_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Ending the application here means any path that closes the form, such as the update
            // download finishing, also removes the tray icon and stops the process.
            Application.Exit();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the setting is on, the form is set to minimized and the close is left
            // uncancelled.
            if (Properties.Settings.Default.MinimizeWhenClosed == true)
            {
                WindowState = FormWindowState.Minimized;
                e.Cancel = false;

            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

            // Hides the icon margin on each top-level menu's dropdown; the foreach casts every
            // top-level item to ToolStripMenuItem, so a different item type added to MenuStrip1
            // would throw here.
            foreach (ToolStripMenuItem item in MenuStrip1.Items) ((ToolStripDropDownMenu)item.DropDown).ShowImageMargin = false;
            Text = "SelvoTix Launcher";
            this.Icon = DalriLin.Properties.Resources.SelvoTixLauncher;
            this.BackColor = Color.LightSteelBlue;

            // The designer's 1001x583 client size is replaced by a fixed 670x180 window, and equal
            // minimum and maximum sizes stop any resize.
            this.Size = new System.Drawing.Size(670, 180);
            this.MinimumSize = new System.Drawing.Size(670, 180);
            this.MaximumSize = new System.Drawing.Size(670, 180);
            this.BackgroundImage = DalriLin.Properties.Resources.form1_BG;

            // Docks the window in the bottom-right corner of the primary screen's working area:
            // with a 1920x1040 working area the location is (1920-670, 1040-180) = (1250, 860).
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width,
                          Screen.PrimaryScreen.WorkingArea.Height - this.Height);
            ShowInTaskbar = false;

            // The exit and minimize buttons are raised above the tool panels, which could
            // otherwise overlap them.
            btnExit.BringToFront();
            btnClose.BringToFront();

            MenuStrip1.Location = new Point(2, 2);
            MenuStrip1.BackColor = Color.LightSteelBlue;

            lblTitle.Text = "SelvoTix Launcher";
            lblTitle.Top = 3;
            // The title starts 2 pixels right of the menu strip and is 670-150 = 520 pixels wide.
            lblTitle.Left = MenuStrip1.Width + 2;
            lblTitle.Width = this.Width - 150;

            StatusStrip1.BackColor = Color.LightSteelBlue;
            // Pins the status strip 4 pixels above the bottom edge: with a 22-pixel strip, y =
            // 180-22-4 = 154.
            StatusStrip1.Location = new Point(4, this.Height - StatusStrip1.Height - 4);
            StatusStrip1.SizingGrip = false;
            StatusStrip1.BringToFront();

            // Button captions are cleared because the tool icons set below replace them.
            btnDITATools.Text = "";
            btnDITAZip.Text = "";
            btnEmailTemplates.Text = "";
            btnPubAssistFTP.Text = "";
            btnCalendar.Text = "";
            btnRevHist.Text = "";
            btnMappedPaths.Text = "";
            // Every "Update Available" button starts hidden on each refresh; only
            // CheckForAppUpdates can show the first one.
            btnNewDITAOT.Visible = false;
            btnNewDITAZip.Visible = false;
            btnNewEmails.Visible = false;
            btnNewPubAssistFTP.Visible = false;
            btnNewCalendar.Visible = false;
            btnNewRevHist.Visible = false;
            btnNewMappedPaths.Visible = false;

            //menus
            sTSMappedPathsToolStripMenuItem.Visible = false;
            DITAOTSelvoTixToolStripMenuItem.Visible = false;
            PubAssistToolStripMenuItem.Visible = false;

            //////////////////getting info for button tooltips.

            //Check for and set for DITA Tools
            if (File.Exists(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe") == true)
            {
                var bmp = Properties.Resources.DITATools.ToBitmap();
                btnDITATools.Image = bmp;
                DITAToolsToolStripMenuItem.Enabled = true;
                ToolTip1.SetToolTip(btnDITATools, "Click to run DITA Tools");
                // The label shows just FileVersion, while Globals gets FileVersionInfo.ToString(),
                // the multi-line summary of every version field.
                FileVersionInfo versionInfoSTS = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe");
                lblDITAToolsInstalled.Text = versionInfoSTS.FileVersion;
                Globals.InstalledVersion_DITAOT = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe").ToString();
                btnUninstallDITA.Visible = true;
            }
            else
            {
                // Gray icon and download tooltip tell the user that clicking will fetch and run
                // the setup program instead of launching.
                var bmp = Properties.Resources.DITATools_gray.ToBitmap();
                btnDITATools.Image = bmp;
                DITAToolsToolStripMenuItem.Enabled = false;
                ToolTip1.SetToolTip(btnDITATools, "Click to download and install the latest version.");
                lblDITAToolsInstalled.Text = "Not Installed";
                btnUninstallDITA.Visible = false;
            }

            //Check for and set for DITAZip
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe") == true)
            {
                var bmp = Properties.Resources.DITAZip.ToBitmap();
                btnDITAZip.Image = bmp;
                DITAZipToolStripMenuItem.Enabled = true;
                ToolTip1.SetToolTip(btnDITAZip, "Click to run DITAZip");
                FileVersionInfo versionInfoWV = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe");
                lblDITAZipInstalled.Text = versionInfoWV.FileVersion;
                Globals.InstalledVersion_DITAZip = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe").ToString();
                btnUninstallDITAZip.Visible = true;
            }
            else
            {
                var bmp = Properties.Resources.DITAZip_gray.ToBitmap();
                btnDITAZip.Image = bmp;
                DITAZipToolStripMenuItem.Enabled = false;
                ToolTip1.SetToolTip(btnDITAZip, "Click to download and install the latest version.");
                lblDITAZipInstalled.Text = "Not Installed";
                btnUninstallDITAZip.Visible = false;
            }

            //Check for and set for Email Templates
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe") == true)
            {
                var bmp = Properties.Resources.EmailTemplates.ToBitmap();
                btnEmailTemplates.Image = bmp;
                EmailTemplatesToolStripMenuItem.Enabled = true;
                ToolTip1.SetToolTip(btnEmailTemplates, "Click to run Email Templates");
                FileVersionInfo versionInfoESav = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe");
                lblEmailInstalled.Text = versionInfoESav.FileVersion;
                Globals.InstalledVersion_Emails = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe").ToString();
                btnUninstallEmails.Visible = true;
            }
            else
            {
                var bmp = Properties.Resources.EmailTemplates_gray.ToBitmap();
                btnEmailTemplates.Image = bmp;
                EmailTemplatesToolStripMenuItem.Enabled = false;
                ToolTip1.SetToolTip(btnEmailTemplates, "Click to download and install the latest version.");
                lblEmailInstalled.Text = "Not Installed";
                btnUninstallEmails.Visible = false;
            }

            //Check for and set for PubAssistFTP
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe") == true)
            {
                var bmp = Properties.Resources.PubAssistFTP.ToBitmap();
                btnPubAssistFTP.Image = bmp;
                pubAssistFTPToolStripMenuItem.Enabled = true;
                ToolTip1.SetToolTip(btnPubAssistFTP, "Click to run PubAssist FTP");
                FileVersionInfo versionInfoPA = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe");
                lblPubAssistFTPInstalled.Text = versionInfoPA.FileVersion;
                Globals.InstalledVersion_PubAssistFTP = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe").ToString();
                btnUninstallPubAssistFTP.Visible = true;
            }
            else
            {
                var bmp = Properties.Resources.PubAssistFTP_gray.ToBitmap();
                btnPubAssistFTP.Image = bmp;
                pubAssistFTPToolStripMenuItem.Enabled = false;
                ToolTip1.SetToolTip(btnPubAssistFTP, "Click to download and install the latest version.");
                lblPubAssistFTPInstalled.Text = "Not Installed";
                btnUninstallPubAssistFTP.Visible = false;
            }

            //Check for and set for Calendar Creator
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe") == true)
            {
                var bmp = Properties.Resources.calendar.ToBitmap();
                btnCalendar.Image = bmp;
                CalendarCreatorToolStripMenuItem.Enabled = true;
                ToolTip1.SetToolTip(btnCalendar, "Click to run Calendar Creator");
                FileVersionInfo versionInfoESav = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe");
                lblCalendarInstalled.Text = versionInfoESav.FileVersion;
                Globals.InstalledVersion_Calendar = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe").ToString();
                btnUninstallCalendar.Visible = true;
            }
            else
            {
                var bmp = Properties.Resources.calendar_gray.ToBitmap();
                btnCalendar.Image = bmp;
                CalendarCreatorToolStripMenuItem.Enabled = false;
                ToolTip1.SetToolTip(btnCalendar, "Click to download and install the latest version.");
                lblCalendarInstalled.Text = "Not Installed";
                btnUninstallCalendar.Visible = false;
            }

            //Check for and set for Revision History
            if (File.Exists(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe") == true)
            {
                var bmp = Properties.Resources.RevHst.ToBitmap();
                btnRevHist.Image = bmp;
                RevisionHistoryCreatorToolStripMenuItem.Enabled = true;
                ToolTip1.SetToolTip(btnRevHist, "Click to run Revision History Creator");
                FileVersionInfo versionInfoESav = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe");
                lblRevHstInstalled.Text = versionInfoESav.FileVersion;
                Globals.InstalledVersion_RevHist = FileVersionInfo.GetVersionInfo(@"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe").ToString();
                btnUninstallRevHist.Visible = true;
            }
            else
            {
                var bmp = Properties.Resources.RevHist_gray.ToBitmap();
                btnRevHist.Image = bmp;
                RevisionHistoryCreatorToolStripMenuItem.Enabled = false;
                ToolTip1.SetToolTip(btnRevHist, "Click to download and install the latest version.");
                lblRevHstInstalled.Text = "Not Installed";
                btnUninstallRevHist.Visible = false;
            }

            // Shows this build's ProductVersion, the same value CheckForLauncherUpdate compares
            // against the remote file.
            ToolStripStatusLabel1.Text = "Current version: " + Application.ProductVersion;

            NotifyIcon1.Icon = DalriLin.Properties.Resources.SelvoTixLauncher;
            NotifyIcon1.Text = "SelvoTix Launcher";

            this.Cursor = Cursors.WaitCursor;

            // Runs on every refresh, not only at startup, so Refresh, uninstalls and installs each
            // repeat the network check.
            CheckForLauncherUpdate();

            this.Cursor = this.DefaultCursor;

            // The download path is set only here, near the end of Form1_Load, and every tool
            // install handler reads it.
            Globals.UserTempFolder = Path.GetTempPath();
            Globals.DownloadTempPath = Globals.UserTempFolder + @"\SelvoTix_Temp.exe";

            //Start minimized?

            if (Properties.Settings.Default.StartMinimized == true)
            {

                // Startup-to-tray option: the window is hidden and minimized with only the tray
                // icon left visible.
                this.Hide();
                WindowState = FormWindowState.Minimized;
                NotifyIcon1.Visible = true;
            }

            if (Properties.Settings.Default.StartNoDoze == true)
            {
                // PerformClick raises the NoDoze item's Click, so starting the keep-awake script
                // goes through the same handler as a manual click.
                noDozeToolStripMenuItem1.PerformClick();
            }

        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Keeps a minimized window out of view, so the launcher exists only as the tray icon
            // until restored.
            if (FormWindowState.Minimized == this.WindowState)
            {
                this.Hide();
            }
        }

        private void MenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void NotifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button toggles the window; a right click falls through to the tray's
            // context menu.
            if (e.Button == MouseButtons.Left)
            {

                if (WindowState == FormWindowState.Minimized)
                {
                    // The window is docked bottom-right again before showing, in case the screen's
                    // working area changed while it was hidden.
                    this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width,
                        Screen.PrimaryScreen.WorkingArea.Height - this.Height);
                    Activate();
                    Show();
                    WindowState = FormWindowState.Normal;
                    NotifyIcon1.Visible = true;

                }
                else if (WindowState == FormWindowState.Normal)
                {
                    // Clicking while the window is shown hides it back to the tray, so repeated
                    // left clicks alternate between the two states.
                    ShowInTaskbar = false;
                    this.Hide();
                    WindowState = FormWindowState.Minimized;
                    NotifyIcon1.Visible = true;
                }

            }

        }

        private void OptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Options options = new Options();
            options.ShowDialog();
        }

        private void pubAssistFTPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnPubAssistFTP_Click(e, e);
        }

        private void PubAssistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnPubAssist_Click(e, e);
        }

        private void RefreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // F5 or the menu item rebuilds every panel by rerunning the whole load routine,
            // including the launcher update check.
            Form1_Load(e, e);
        }

        private void RestoreWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the left-click restore, this shows a taskbar button and hides the tray icon,
            // so the icon stays hidden until something else sets it visible again.
            Show();
            ShowInTaskbar = true;
            WindowState = FormWindowState.Normal;
            NotifyIcon1.Visible = false;
        }

        private void RevisionHistoryCreatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRevHist_Click(e, e);
        }

        private void ShouldWeMinimizeMainForm()
        {
            // Despite the question-style name, it always hides to the tray; it has no condition to
            // check.
            this.Hide();
            WindowState = FormWindowState.Minimized;
            NotifyIcon1.Visible = true;
        }

        private void ToolsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        private void UninstallApplication(string PathToUninstall)
        {
            var process = new Process
            {
                StartInfo = { FileName = PathToUninstall }
            };
            // WaitForExit blocks the UI thread until the uninstaller exits, which keeps the
            // following Form1_Load refresh from running too early.
            process.Start();
            process.WaitForExit();
        }

        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {

            // A failed download shows a message, hides the bar and returns before anything is
            // executed, so a partial file is never started.
            if (e.Error != null)
            {

                System.Windows.Forms.MessageBox.Show("Unable to download setup file, please check your connection.", "Download failed!");
                progressBar1.Visible = false;
                return;
            }

            progressBar1.Visible = false;

            var process = new Process
            {
                StartInfo = { FileName = Globals.DownloadTempPath }
            };
            // Runs the downloaded setup file and blocks until it exits, so the refresh below sees
            // the newly installed executable and turns the panel to its colored icon.
            process.Start();
            process.WaitForExit();

            //refresh
            Form1_Load(e, e);
        }

        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Mirrors the download percentage; when it reaches Maximum (100 on a default bar) the
            // value snaps back to 0, so the bar starts empty the next time a panel shows it.
            progressBar1.Value = e.ProgressPercentage;
            if (progressBar1.Value == progressBar1.Maximum) { progressBar1.Value = 0; }
        }

        private void btnReleaseNotes_Click(object sender, EventArgs e)
        {
            var process1 = new Process();
            // Passes the release-notes address as the file to start, relying on Process.Start
            // handing the address to its default handler.
            process1.StartInfo.FileName = "https://documentation.example/Help/SelvoTix/SelvoTix_Tools/ReleaseNotes.html?option=launcher";
            process1.Start();
            process1.Dispose();
        }

        private void btnX_Click(object sender, EventArgs e)
        {
            // Exit from the update banner ends the whole application rather than dismissing the
            // banner.
            Application.Exit();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            progressBar2.Visible = true;
            var wc = new System.Net.WebClient();
            var tempdownloadURI = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/Launcher/SelvoTixLauncherSetup.exe");
            // The launcher's own setup is saved under the user temp folder and kept in
            // Globals.dlFilename for the completion handler.
            Globals.dlFilename = Path.Combine(Path.GetTempPath(), "SelvoTix_temp.exe");
            // The download runs asynchronously, so the UI stays responsive while progressBar2 on
            // the banner reports progress.
            wc.DownloadFileAsync(tempdownloadURI, Globals.dlFilename);
            wc.DownloadProgressChanged += wc_UpdateDownloadProgressChanged;
            wc.DownloadFileCompleted += wc_UpdateDownloadFileCompleted;
        }

        private void wc_UpdateDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Same snap-back-to-zero rule as wc_DownloadProgressChanged, applied to the banner's
            // bar.
            progressBar2.Value = e.ProgressPercentage;
            if (progressBar2.Value == progressBar2.Maximum) { progressBar2.Value = 0; }
        }

        private void wc_UpdateDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {

            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("Unable to download setup file, please check your connection.", "Download failed!");
                progressBar2.Visible = false;
                return;
            }

            progressBar2.Visible = false;


            var process = new Process();
            process.StartInfo.FileName = Globals.dlFilename;
            // The setup file is started without waiting, and the launcher closes right after,
            // which through Form1_FormClosed exits the application.
            process.Start();

            this.Close();
        }

        /// <summary>
        /// Same launch-or-install pattern as btnCalendar_Click, for a panel the designer creates
        /// hidden.
        /// </summary>
        private void btnMappedPaths_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(@"C:\Program Files (x86)\Mapped Paths Convertor\Mapped Paths Convertor.exe") == true)
                {
                    Process.Start(@"C:\Program Files (x86)\Mapped Paths Convertor\Mapped Paths Convertor.exe");
                    ShouldWeMinimizeMainForm();
                }
                else
                {
                    progressBar1.Parent = pnlMappedPaths;
                    progressBar1.Location = new Point(13, 96);
                    progressBar1.Visible = true;
                    var wc = new System.Net.WebClient();
                    var tempdownloadURI = new Uri(@"https://documentation.example/SelvoTix/SelvoTix_Tools/MappedPaths/MappedPathsConvertorSetup.exe");
                    wc.DownloadFileAsync(tempdownloadURI, Globals.DownloadTempPath);
                    wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                    wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void sTSMappedPathsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnMappedPaths_Click(e, e);
        }

        /// <summary>
        /// Same uninstall-then-refresh pattern as btnUninstallCalendar_Click, using this tool's
        /// install folder.
        /// </summary>
        private void btnUninstallMappedPaths_Click(object sender, EventArgs e)
        {
            Globals.SelectedUninstall = Path.GetDirectoryName(@"C:\Program Files (x86)\Mapped Paths Convertor\Mapped Paths Convertor.exe") + "\\unins000.exe";
            UninstallApplication(Globals.SelectedUninstall);
            //refresh
            Form1_Load(e, e);
        }

        private void noDozeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs a script expected in the launcher's own startup folder; a missing script or
                // launch failure is reported as a message box.
                Process.Start(Application.StartupPath + "\\KeepAwake_NoDoze.vbs");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        private void unisomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the NoDoze item, with the other keep-awake script from the startup
                // folder.
                Process.Start(Application.StartupPath + "\\KeepAwake_Unisom.vbs");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        private void modifyHostsFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the system hosts file in the Windows text editor; UseShellExecute is required
            // for the "runas" verb, which requests elevation so the file can be saved.
            var startInfo = new ProcessStartInfo(@"C:\Windows\Notepad.exe", @"C:\Windows\System32\drivers\etc\hosts");
            startInfo.UseShellExecute = true;
            startInfo.Verb = "runas";
            try
            {
                Process.Start(startInfo);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Error 1223 is the Win32 "operation cancelled" code raised when the user declines
                // the elevation prompt; any other launch failure is rethrown.
                if (ex.NativeErrorCode == 1223)
                {
                    MessageBox.Show("Why you no select Yes?");
                }
                else
                {
                    throw;
                }
            }
        }

        private void modifyHostsFileToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The tray Tools submenu forwards to the main Tools menu items through PerformClick,
            // so each action has one handler.
            modifyHostsFileToolStripMenuItem.PerformClick();
        }

        private void noDozeToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            noDozeToolStripMenuItem1.PerformClick();
        }

        private void unisomToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            unisomToolStripMenuItem.PerformClick();
        }

        private void authCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AuthCopy authCopy = new AuthCopy();
            authCopy.ShowDialog();
        }

        private void enableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string DITApath = @"C:\DITA";
            string message = "The expected path (C:\\DITA) does not exist." + Environment.NewLine + Environment.NewLine +
                             "Please verify the SelvoTix DITA files are installed and try again.";
            string caption = "DITA path not found";

            // Only maps the drive when C:\DITA exists; otherwise a warning explains the missing
            // folder and nothing is run.
            if (Directory.Exists(DITApath) == true)
            {
                // /C makes cmd run the command and exit; "subst d: c:\DITA" makes drive D: an
                // alias for that folder.
                string command = @"/C subst d: c:\DITA";
                // Start the child process.
                System.Diagnostics.Process.Start("CMD.exe", command);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void disableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the D: alias with "subst d: /d"; unlike enabling, no check is made first.
            string command = @"/C subst d: /d";
            // Start the child process.
            System.Diagnostics.Process.Start("CMD.exe", command);
        }

        private void enableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            enableToolStripMenuItem.PerformClick();
        }

        private void disableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            disableToolStripMenuItem.PerformClick();
        }

        private void DITAToolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike btnDITATools_Click, this tray item only launches an installed tool; it
                // neither downloads a missing one nor hides the window. Form1_Load disables it
                // when the executable is missing.
                if (File.Exists(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe") == true)
                {
                    Process.Start(@"C:\Program Files (x86)\DITA Tools\DITA Tools.exe");
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void updateAvailableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Brings back the window, which the update check has already covered with the banner,
            // at full opacity and gives it focus.
            this.Show();
            this.Opacity = 1;
            this.Activate();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-owned components (tray icon, menus, timer, tooltip) only when
            // called from Dispose(), not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Its 1001x583 size and off-screen positions for pnlUpdate,
        /// progressBar1 and the browser controls are placeholders that Form1_Load and
        /// CheckForLauncherUpdate rearrange at runtime. It also wires Load and FormClosed, which
        /// drive the refresh and shutdown paths.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AboutReleaseNotesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DITAOTSelvoTixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DITAToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DITAZipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EmailTemplatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PubAssistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pubAssistFTPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalendarCreatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RevisionHistoryCreatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sTSMappedPathsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyHostsFileToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.keepAwakeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noDozeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.unisomToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.virtualDriveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.RestoreWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlRevHist = new System.Windows.Forms.Panel();
            this.btnUninstallRevHist = new System.Windows.Forms.Button();
            this.btnNewRevHist = new System.Windows.Forms.Button();
            this.btnRevHist = new System.Windows.Forms.Button();
            this.Label6 = new System.Windows.Forms.Label();
            this.lblRevHstInstalled = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.btnUninstallCalendar = new System.Windows.Forms.Button();
            this.btnNewCalendar = new System.Windows.Forms.Button();
            this.btnCalendar = new System.Windows.Forms.Button();
            this.lblCalendarInstalled = new System.Windows.Forms.Label();
            this.pnlCalendar = new System.Windows.Forms.Panel();
            this.BackgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.btnUninstallDITAZip = new System.Windows.Forms.Button();
            this.AboutReleaseNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForLauncherUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.RefreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.modifyHostsFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noDozeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noDozeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.unisomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.virtualDriveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.authCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnUninstallDITA = new System.Windows.Forms.Button();
            this.btnNewDITAOT = new System.Windows.Forms.Button();
            this.btnDITATools = new System.Windows.Forms.Button();
            this.lblDITAOTTitle = new System.Windows.Forms.Label();
            this.lblDITAToolsInstalled = new System.Windows.Forms.Label();
            this.pnlDITAZip = new System.Windows.Forms.Panel();
            this.btnNewDITAZip = new System.Windows.Forms.Button();
            this.btnDITAZip = new System.Windows.Forms.Button();
            this.Label2 = new System.Windows.Forms.Label();
            this.lblDITAZipInstalled = new System.Windows.Forms.Label();
            this.pnlDITATools = new System.Windows.Forms.Panel();
            this.ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnUninstallEmails = new System.Windows.Forms.Button();
            this.btnNewEmails = new System.Windows.Forms.Button();
            this.btnEmailTemplates = new System.Windows.Forms.Button();
            this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Label4 = new System.Windows.Forms.Label();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnReleaseNotes = new System.Windows.Forms.Button();
            this.btnX = new System.Windows.Forms.Button();
            this.pnlEmails = new System.Windows.Forms.Panel();
            this.lblEmailInstalled = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlPubAssistFTP = new System.Windows.Forms.Panel();
            this.btnUninstallPubAssistFTP = new System.Windows.Forms.Button();
            this.btnNewPubAssistFTP = new System.Windows.Forms.Button();
            this.btnPubAssistFTP = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPubAssistFTPInstalled = new System.Windows.Forms.Label();
            this.pnlUpdate = new System.Windows.Forms.Panel();
            this.lblVersionNew = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.lblPleaseUpdate = new System.Windows.Forms.Label();
            this.lblVersionCurrent = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlMappedPaths = new System.Windows.Forms.Panel();
            this.btnUninstallMappedPaths = new System.Windows.Forms.Button();
            this.btnNewMappedPaths = new System.Windows.Forms.Button();
            this.btnMappedPaths = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMappedPathsInstalled = new System.Windows.Forms.Label();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateAvailableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip1.SuspendLayout();
            this.pnlRevHist.SuspendLayout();
            this.pnlCalendar.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.pnlDITAZip.SuspendLayout();
            this.pnlDITATools.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.pnlEmails.SuspendLayout();
            this.pnlPubAssistFTP.SuspendLayout();
            this.pnlUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlMappedPaths.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // AboutReleaseNotesToolStripMenuItem1
            // 
            this.AboutReleaseNotesToolStripMenuItem1.Name = "AboutReleaseNotesToolStripMenuItem1";
            this.AboutReleaseNotesToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.AboutReleaseNotesToolStripMenuItem1.Text = "About / Release Notes";
            this.AboutReleaseNotesToolStripMenuItem1.Click += new System.EventHandler(this.AboutReleaseNotesToolStripMenuItem1_Click);
            // 
            // NotifyIcon1
            // 
            this.NotifyIcon1.ContextMenuStrip = this.ContextMenuStrip1;
            this.NotifyIcon1.Text = "NotifyIcon1";
            this.NotifyIcon1.Visible = true;
            this.NotifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon1_MouseClick);
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutReleaseNotesToolStripMenuItem1,
            this.ToolStripSeparator1,
            this.DITAOTSelvoTixToolStripMenuItem,
            this.DITAToolsToolStripMenuItem,
            this.DITAZipToolStripMenuItem,
            this.EmailTemplatesToolStripMenuItem,
            this.PubAssistToolStripMenuItem,
            this.pubAssistFTPToolStripMenuItem,
            this.CalendarCreatorToolStripMenuItem,
            this.RevisionHistoryCreatorToolStripMenuItem,
            this.sTSMappedPathsToolStripMenuItem,
            this.ToolStripSeparator2,
            this.toolsToolStripMenuItem1,
            this.toolStripSeparator6,
            this.RestoreWindowToolStripMenuItem,
            this.ToolStripSeparator3,
            this.ExitToolStripMenuItem1});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(202, 314);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // DITAOTSelvoTixToolStripMenuItem
            // 
            this.DITAOTSelvoTixToolStripMenuItem.Name = "DITAOTSelvoTixToolStripMenuItem";
            this.DITAOTSelvoTixToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.DITAOTSelvoTixToolStripMenuItem.Text = "DITA-OT-SelvoTix";
            this.DITAOTSelvoTixToolStripMenuItem.Click += new System.EventHandler(this.DITAOTSelvoTixToolStripMenuItem_Click);
            // 
            // DITAToolsToolStripMenuItem
            // 
            this.DITAToolsToolStripMenuItem.Name = "DITAToolsToolStripMenuItem";
            this.DITAToolsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.DITAToolsToolStripMenuItem.Text = "DITA Tools";
            this.DITAToolsToolStripMenuItem.Click += new System.EventHandler(this.DITAToolsToolStripMenuItem_Click);
            // 
            // DITAZipToolStripMenuItem
            // 
            this.DITAZipToolStripMenuItem.Name = "DITAZipToolStripMenuItem";
            this.DITAZipToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.DITAZipToolStripMenuItem.Text = "DITAZip";
            this.DITAZipToolStripMenuItem.Click += new System.EventHandler(this.DITAZipToolStripMenuItem_Click);
            // 
            // EmailTemplatesToolStripMenuItem
            // 
            this.EmailTemplatesToolStripMenuItem.Name = "EmailTemplatesToolStripMenuItem";
            this.EmailTemplatesToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.EmailTemplatesToolStripMenuItem.Text = "Email Templates";
            this.EmailTemplatesToolStripMenuItem.Click += new System.EventHandler(this.EmailTemplatesToolStripMenuItem_Click);
            // 
            // PubAssistToolStripMenuItem
            // 
            this.PubAssistToolStripMenuItem.Name = "PubAssistToolStripMenuItem";
            this.PubAssistToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.PubAssistToolStripMenuItem.Text = "PubAssist";
            this.PubAssistToolStripMenuItem.Click += new System.EventHandler(this.PubAssistToolStripMenuItem_Click);
            // 
            // pubAssistFTPToolStripMenuItem
            // 
            this.pubAssistFTPToolStripMenuItem.Name = "pubAssistFTPToolStripMenuItem";
            this.pubAssistFTPToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.pubAssistFTPToolStripMenuItem.Text = "PubAssist FTP";
            this.pubAssistFTPToolStripMenuItem.Click += new System.EventHandler(this.pubAssistFTPToolStripMenuItem_Click);
            // 
            // CalendarCreatorToolStripMenuItem
            // 
            this.CalendarCreatorToolStripMenuItem.Name = "CalendarCreatorToolStripMenuItem";
            this.CalendarCreatorToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.CalendarCreatorToolStripMenuItem.Text = "Calendar Creator";
            this.CalendarCreatorToolStripMenuItem.Click += new System.EventHandler(this.CalendarCreatorToolStripMenuItem_Click);
            // 
            // RevisionHistoryCreatorToolStripMenuItem
            // 
            this.RevisionHistoryCreatorToolStripMenuItem.Name = "RevisionHistoryCreatorToolStripMenuItem";
            this.RevisionHistoryCreatorToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.RevisionHistoryCreatorToolStripMenuItem.Text = "Revision History Creator";
            this.RevisionHistoryCreatorToolStripMenuItem.Click += new System.EventHandler(this.RevisionHistoryCreatorToolStripMenuItem_Click);
            // 
            // sTSMappedPathsToolStripMenuItem
            // 
            this.sTSMappedPathsToolStripMenuItem.Name = "sTSMappedPathsToolStripMenuItem";
            this.sTSMappedPathsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.sTSMappedPathsToolStripMenuItem.Text = "STS Mapped Paths";
            this.sTSMappedPathsToolStripMenuItem.Click += new System.EventHandler(this.sTSMappedPathsToolStripMenuItem_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // toolsToolStripMenuItem1
            // 
            this.toolsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modifyHostsFileToolStripMenuItem2,
            this.keepAwakeToolStripMenuItem,
            this.virtualDriveToolStripMenuItem1});
            this.toolsToolStripMenuItem1.Name = "toolsToolStripMenuItem1";
            this.toolsToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.toolsToolStripMenuItem1.Text = "Tools";
            // 
            // modifyHostsFileToolStripMenuItem2
            // 
            this.modifyHostsFileToolStripMenuItem2.Name = "modifyHostsFileToolStripMenuItem2";
            this.modifyHostsFileToolStripMenuItem2.Size = new System.Drawing.Size(162, 22);
            this.modifyHostsFileToolStripMenuItem2.Text = "Modify hosts file";
            this.modifyHostsFileToolStripMenuItem2.Click += new System.EventHandler(this.modifyHostsFileToolStripMenuItem2_Click);
            // 
            // keepAwakeToolStripMenuItem
            // 
            this.keepAwakeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noDozeToolStripMenuItem2,
            this.unisomToolStripMenuItem1});
            this.keepAwakeToolStripMenuItem.Name = "keepAwakeToolStripMenuItem";
            this.keepAwakeToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.keepAwakeToolStripMenuItem.Text = "KeepAwake";
            // 
            // noDozeToolStripMenuItem2
            // 
            this.noDozeToolStripMenuItem2.Name = "noDozeToolStripMenuItem2";
            this.noDozeToolStripMenuItem2.Size = new System.Drawing.Size(116, 22);
            this.noDozeToolStripMenuItem2.Text = "NoDoze";
            this.noDozeToolStripMenuItem2.Click += new System.EventHandler(this.noDozeToolStripMenuItem2_Click);
            // 
            // unisomToolStripMenuItem1
            // 
            this.unisomToolStripMenuItem1.Name = "unisomToolStripMenuItem1";
            this.unisomToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.unisomToolStripMenuItem1.Text = "Unisom";
            this.unisomToolStripMenuItem1.Click += new System.EventHandler(this.unisomToolStripMenuItem1_Click);
            // 
            // virtualDriveToolStripMenuItem1
            // 
            this.virtualDriveToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableToolStripMenuItem1,
            this.disableToolStripMenuItem1});
            this.virtualDriveToolStripMenuItem1.Name = "virtualDriveToolStripMenuItem1";
            this.virtualDriveToolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.virtualDriveToolStripMenuItem1.Text = "Virtual Drive";
            // 
            // enableToolStripMenuItem1
            // 
            this.enableToolStripMenuItem1.Name = "enableToolStripMenuItem1";
            this.enableToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.enableToolStripMenuItem1.Text = "Enable";
            this.enableToolStripMenuItem1.Click += new System.EventHandler(this.enableToolStripMenuItem1_Click);
            // 
            // disableToolStripMenuItem1
            // 
            this.disableToolStripMenuItem1.Name = "disableToolStripMenuItem1";
            this.disableToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.disableToolStripMenuItem1.Text = "Disable";
            this.disableToolStripMenuItem1.Click += new System.EventHandler(this.disableToolStripMenuItem1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(198, 6);
            // 
            // RestoreWindowToolStripMenuItem
            // 
            this.RestoreWindowToolStripMenuItem.Name = "RestoreWindowToolStripMenuItem";
            this.RestoreWindowToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.RestoreWindowToolStripMenuItem.Text = "Restore Window";
            this.RestoreWindowToolStripMenuItem.Click += new System.EventHandler(this.RestoreWindowToolStripMenuItem_Click);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(198, 6);
            // 
            // ExitToolStripMenuItem1
            // 
            this.ExitToolStripMenuItem1.Name = "ExitToolStripMenuItem1";
            this.ExitToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.ExitToolStripMenuItem1.Text = "Shut Down";
            this.ExitToolStripMenuItem1.Click += new System.EventHandler(this.ExitToolStripMenuItem1_Click);
            // 
            // pnlRevHist
            // 
            this.pnlRevHist.Controls.Add(this.btnUninstallRevHist);
            this.pnlRevHist.Controls.Add(this.btnNewRevHist);
            this.pnlRevHist.Controls.Add(this.btnRevHist);
            this.pnlRevHist.Controls.Add(this.Label6);
            this.pnlRevHist.Controls.Add(this.lblRevHstInstalled);
            this.pnlRevHist.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlRevHist.Location = new System.Drawing.Point(560, 28);
            this.pnlRevHist.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlRevHist.Name = "pnlRevHist";
            this.pnlRevHist.Padding = new System.Windows.Forms.Padding(10);
            this.pnlRevHist.Size = new System.Drawing.Size(97, 148);
            this.pnlRevHist.TabIndex = 16;
            // 
            // btnUninstallRevHist
            // 
            this.btnUninstallRevHist.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUninstallRevHist.Location = new System.Drawing.Point(13, 96);
            this.btnUninstallRevHist.Name = "btnUninstallRevHist";
            this.btnUninstallRevHist.Size = new System.Drawing.Size(71, 23);
            this.btnUninstallRevHist.TabIndex = 12;
            this.btnUninstallRevHist.Text = "Uninstall";
            this.btnUninstallRevHist.UseVisualStyleBackColor = true;
            this.btnUninstallRevHist.Visible = false;
            this.btnUninstallRevHist.Click += new System.EventHandler(this.btnUninstallRevHist_Click);
            // 
            // btnNewRevHist
            // 
            this.btnNewRevHist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewRevHist.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewRevHist.Location = new System.Drawing.Point(13, 92);
            this.btnNewRevHist.Name = "btnNewRevHist";
            this.btnNewRevHist.Size = new System.Drawing.Size(71, 48);
            this.btnNewRevHist.TabIndex = 10;
            this.btnNewRevHist.Text = "Update\r\nAvailable";
            this.btnNewRevHist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewRevHist.UseVisualStyleBackColor = true;
            // 
            // btnRevHist
            // 
            this.btnRevHist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRevHist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRevHist.FlatAppearance.BorderSize = 0;
            this.btnRevHist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRevHist.Location = new System.Drawing.Point(24, 21);
            this.btnRevHist.Name = "btnRevHist";
            this.btnRevHist.Size = new System.Drawing.Size(50, 50);
            this.btnRevHist.TabIndex = 11;
            this.btnRevHist.Text = "RevHist";
            this.btnRevHist.UseVisualStyleBackColor = true;
            this.btnRevHist.Click += new System.EventHandler(this.btnRevHist_Click);
            // 
            // Label6
            // 
            this.Label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(0, 2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(97, 18);
            this.Label6.TabIndex = 2;
            this.Label6.Text = "Revision History";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRevHstInstalled
            // 
            this.lblRevHstInstalled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRevHstInstalled.Location = new System.Drawing.Point(0, 76);
            this.lblRevHstInstalled.Name = "lblRevHstInstalled";
            this.lblRevHstInstalled.Size = new System.Drawing.Size(97, 17);
            this.lblRevHstInstalled.TabIndex = 1;
            this.lblRevHstInstalled.Text = "lblRevHist-Installed";
            this.lblRevHstInstalled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label5
            // 
            this.Label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(0, 2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(97, 18);
            this.Label5.TabIndex = 2;
            this.Label5.Text = "Calendar Creator";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUninstallCalendar
            // 
            this.btnUninstallCalendar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUninstallCalendar.Location = new System.Drawing.Point(13, 96);
            this.btnUninstallCalendar.Name = "btnUninstallCalendar";
            this.btnUninstallCalendar.Size = new System.Drawing.Size(71, 23);
            this.btnUninstallCalendar.TabIndex = 12;
            this.btnUninstallCalendar.Text = "Uninstall";
            this.btnUninstallCalendar.UseVisualStyleBackColor = true;
            this.btnUninstallCalendar.Visible = false;
            this.btnUninstallCalendar.Click += new System.EventHandler(this.btnUninstallCalendar_Click);
            // 
            // btnNewCalendar
            // 
            this.btnNewCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewCalendar.Location = new System.Drawing.Point(13, 92);
            this.btnNewCalendar.Name = "btnNewCalendar";
            this.btnNewCalendar.Size = new System.Drawing.Size(71, 48);
            this.btnNewCalendar.TabIndex = 10;
            this.btnNewCalendar.Text = "Update\r\nAvailable";
            this.btnNewCalendar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewCalendar.UseVisualStyleBackColor = true;
            // 
            // btnCalendar
            // 
            this.btnCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalendar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalendar.FlatAppearance.BorderSize = 0;
            this.btnCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalendar.Location = new System.Drawing.Point(24, 21);
            this.btnCalendar.Name = "btnCalendar";
            this.btnCalendar.Size = new System.Drawing.Size(50, 50);
            this.btnCalendar.TabIndex = 11;
            this.btnCalendar.Text = "Calendar\r\nCreator";
            this.btnCalendar.UseVisualStyleBackColor = true;
            this.btnCalendar.Click += new System.EventHandler(this.btnCalendar_Click);
            // 
            // lblCalendarInstalled
            // 
            this.lblCalendarInstalled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCalendarInstalled.Location = new System.Drawing.Point(0, 76);
            this.lblCalendarInstalled.Name = "lblCalendarInstalled";
            this.lblCalendarInstalled.Size = new System.Drawing.Size(97, 17);
            this.lblCalendarInstalled.TabIndex = 1;
            this.lblCalendarInstalled.Text = "lblCalendar-Installed";
            this.lblCalendarInstalled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.Controls.Add(this.btnUninstallCalendar);
            this.pnlCalendar.Controls.Add(this.btnNewCalendar);
            this.pnlCalendar.Controls.Add(this.btnCalendar);
            this.pnlCalendar.Controls.Add(this.Label5);
            this.pnlCalendar.Controls.Add(this.lblCalendarInstalled);
            this.pnlCalendar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCalendar.Location = new System.Drawing.Point(450, 28);
            this.pnlCalendar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Padding = new System.Windows.Forms.Padding(10);
            this.pnlCalendar.Size = new System.Drawing.Size(97, 148);
            this.pnlCalendar.TabIndex = 17;
            // 
            // BackgroundWorker2
            // 
            this.BackgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker2_DoWork);
            // 
            // BackgroundWorker1
            // 
            this.BackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            // 
            // WebBrowser1
            // 
            this.WebBrowser1.Location = new System.Drawing.Point(876, 50);
            this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.Size = new System.Drawing.Size(84, 38);
            this.WebBrowser1.TabIndex = 14;
            // 
            // btnUninstallDITAZip
            // 
            this.btnUninstallDITAZip.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUninstallDITAZip.Location = new System.Drawing.Point(13, 96);
            this.btnUninstallDITAZip.Name = "btnUninstallDITAZip";
            this.btnUninstallDITAZip.Size = new System.Drawing.Size(71, 23);
            this.btnUninstallDITAZip.TabIndex = 9;
            this.btnUninstallDITAZip.Text = "Uninstall";
            this.btnUninstallDITAZip.UseVisualStyleBackColor = true;
            this.btnUninstallDITAZip.Visible = false;
            this.btnUninstallDITAZip.Click += new System.EventHandler(this.btnUninstallDITAZip_Click);
            // 
            // AboutReleaseNotesToolStripMenuItem
            // 
            this.AboutReleaseNotesToolStripMenuItem.Image = DalriLin.Properties.Resources.icon_help;
            this.AboutReleaseNotesToolStripMenuItem.Name = "AboutReleaseNotesToolStripMenuItem";
            this.AboutReleaseNotesToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.AboutReleaseNotesToolStripMenuItem.Text = "About / Release Notes";
            this.AboutReleaseNotesToolStripMenuItem.Click += new System.EventHandler(this.AboutReleaseNotesToolStripMenuItem_Click);
            // 
            // FeedbackToolStripMenuItem
            // 
            this.FeedbackToolStripMenuItem.Image = DalriLin.Properties.Resources.Feedback;
            this.FeedbackToolStripMenuItem.Name = "FeedbackToolStripMenuItem";
            this.FeedbackToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.FeedbackToolStripMenuItem.Text = "Feedback";
            this.FeedbackToolStripMenuItem.Click += new System.EventHandler(this.FeedbackToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FeedbackToolStripMenuItem,
            this.checkForLauncherUpdateToolStripMenuItem,
            this.toolStripSeparator4,
            this.AboutReleaseNotesToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 19);
            this.HelpToolStripMenuItem.Text = "Help";
            // 
            // checkForLauncherUpdateToolStripMenuItem
            // 
            this.checkForLauncherUpdateToolStripMenuItem.Name = "checkForLauncherUpdateToolStripMenuItem";
            this.checkForLauncherUpdateToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.checkForLauncherUpdateToolStripMenuItem.Text = "Check for Launcher Update";
            this.checkForLauncherUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForLauncherUpdateToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(215, 6);
            // 
            // RefreshToolStripMenuItem
            // 
            this.RefreshToolStripMenuItem.Image = DalriLin.Properties.Resources.icon_restore;
            this.RefreshToolStripMenuItem.Name = "RefreshToolStripMenuItem";
            this.RefreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.RefreshToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.RefreshToolStripMenuItem.Text = "Refresh";
            this.RefreshToolStripMenuItem.Click += new System.EventHandler(this.RefreshToolStripMenuItem_Click);
            // 
            // OptionsToolStripMenuItem
            // 
            this.OptionsToolStripMenuItem.Image = DalriLin.Properties.Resources.icon_options;
            this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
            this.OptionsToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.OptionsToolStripMenuItem.Text = "Options";
            this.OptionsToolStripMenuItem.Click += new System.EventHandler(this.OptionsToolStripMenuItem_Click);
            // 
            // ToolsToolStripMenuItem
            // 
            this.ToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OptionsToolStripMenuItem,
            this.RefreshToolStripMenuItem,
            this.toolStripSeparator5,
            this.modifyHostsFileToolStripMenuItem,
            this.noDozeToolStripMenuItem,
            this.virtualDriveToolStripMenuItem,
            this.authCopyToolStripMenuItem});
            this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
            this.ToolsToolStripMenuItem.Size = new System.Drawing.Size(48, 19);
            this.ToolsToolStripMenuItem.Text = "Tools";
            this.ToolsToolStripMenuItem.Click += new System.EventHandler(this.ToolsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(159, 6);
            // 
            // modifyHostsFileToolStripMenuItem
            // 
            this.modifyHostsFileToolStripMenuItem.Name = "modifyHostsFileToolStripMenuItem";
            this.modifyHostsFileToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.modifyHostsFileToolStripMenuItem.Text = "Modify hosts file";
            this.modifyHostsFileToolStripMenuItem.Click += new System.EventHandler(this.modifyHostsFileToolStripMenuItem_Click);
            // 
            // noDozeToolStripMenuItem
            // 
            this.noDozeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noDozeToolStripMenuItem1,
            this.unisomToolStripMenuItem});
            this.noDozeToolStripMenuItem.Name = "noDozeToolStripMenuItem";
            this.noDozeToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.noDozeToolStripMenuItem.Text = "KeepAwake";
            // 
            // noDozeToolStripMenuItem1
            // 
            this.noDozeToolStripMenuItem1.Name = "noDozeToolStripMenuItem1";
            this.noDozeToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.noDozeToolStripMenuItem1.Text = "NoDoze";
            this.noDozeToolStripMenuItem1.Click += new System.EventHandler(this.noDozeToolStripMenuItem1_Click);
            // 
            // unisomToolStripMenuItem
            // 
            this.unisomToolStripMenuItem.Name = "unisomToolStripMenuItem";
            this.unisomToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.unisomToolStripMenuItem.Text = "Unisom";
            this.unisomToolStripMenuItem.Click += new System.EventHandler(this.unisomToolStripMenuItem_Click);
            // 
            // virtualDriveToolStripMenuItem
            // 
            this.virtualDriveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableToolStripMenuItem,
            this.disableToolStripMenuItem});
            this.virtualDriveToolStripMenuItem.Name = "virtualDriveToolStripMenuItem";
            this.virtualDriveToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.virtualDriveToolStripMenuItem.Text = "Virtual Drive";
            // 
            // enableToolStripMenuItem
            // 
            this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
            this.enableToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.enableToolStripMenuItem.Text = "Enable";
            this.enableToolStripMenuItem.Click += new System.EventHandler(this.enableToolStripMenuItem_Click);
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.disableToolStripMenuItem.Text = "Disable";
            this.disableToolStripMenuItem.Click += new System.EventHandler(this.disableToolStripMenuItem_Click);
            // 
            // authCopyToolStripMenuItem
            // 
            this.authCopyToolStripMenuItem.Name = "authCopyToolStripMenuItem";
            this.authCopyToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.authCopyToolStripMenuItem.Text = "AuthCopy";
            this.authCopyToolStripMenuItem.Visible = false;
            this.authCopyToolStripMenuItem.Click += new System.EventHandler(this.authCopyToolStripMenuItem_Click);
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolsToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(1, 1);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.MenuStrip1.Size = new System.Drawing.Size(97, 25);
            this.MenuStrip1.TabIndex = 10;
            this.MenuStrip1.Text = "MenuStrip1";
            this.MenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuStrip1_ItemClicked);
            // 
            // btnUninstallDITA
            // 
            this.btnUninstallDITA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUninstallDITA.Location = new System.Drawing.Point(13, 96);
            this.btnUninstallDITA.Name = "btnUninstallDITA";
            this.btnUninstallDITA.Size = new System.Drawing.Size(71, 23);
            this.btnUninstallDITA.TabIndex = 8;
            this.btnUninstallDITA.Text = "Uninstall";
            this.btnUninstallDITA.UseVisualStyleBackColor = true;
            this.btnUninstallDITA.Visible = false;
            this.btnUninstallDITA.Click += new System.EventHandler(this.btnUninstallDITA_Click);
            // 
            // btnNewDITAOT
            // 
            this.btnNewDITAOT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewDITAOT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewDITAOT.Location = new System.Drawing.Point(13, 92);
            this.btnNewDITAOT.Name = "btnNewDITAOT";
            this.btnNewDITAOT.Size = new System.Drawing.Size(71, 48);
            this.btnNewDITAOT.TabIndex = 8;
            this.btnNewDITAOT.Text = "Update\r\nAvailable";
            this.btnNewDITAOT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewDITAOT.UseVisualStyleBackColor = true;
            // 
            // btnDITATools
            // 
            this.btnDITATools.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDITATools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDITATools.FlatAppearance.BorderSize = 0;
            this.btnDITATools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDITATools.Location = new System.Drawing.Point(23, 22);
            this.btnDITATools.Name = "btnDITATools";
            this.btnDITATools.Size = new System.Drawing.Size(50, 50);
            this.btnDITATools.TabIndex = 8;
            this.btnDITATools.Text = "DITA";
            this.btnDITATools.UseVisualStyleBackColor = true;
            this.btnDITATools.Click += new System.EventHandler(this.btnDITATools_Click);
            // 
            // lblDITAOTTitle
            // 
            this.lblDITAOTTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDITAOTTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDITAOTTitle.Location = new System.Drawing.Point(0, 2);
            this.lblDITAOTTitle.Name = "lblDITAOTTitle";
            this.lblDITAOTTitle.Size = new System.Drawing.Size(97, 18);
            this.lblDITAOTTitle.TabIndex = 2;
            this.lblDITAOTTitle.Text = "DITA Tools";
            this.lblDITAOTTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDITAToolsInstalled
            // 
            this.lblDITAToolsInstalled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDITAToolsInstalled.Location = new System.Drawing.Point(0, 76);
            this.lblDITAToolsInstalled.Name = "lblDITAToolsInstalled";
            this.lblDITAToolsInstalled.Size = new System.Drawing.Size(97, 17);
            this.lblDITAToolsInstalled.TabIndex = 1;
            this.lblDITAToolsInstalled.Text = "lblDITATools-Installed";
            this.lblDITAToolsInstalled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDITAZip
            // 
            this.pnlDITAZip.Controls.Add(this.btnUninstallDITAZip);
            this.pnlDITAZip.Controls.Add(this.btnNewDITAZip);
            this.pnlDITAZip.Controls.Add(this.btnDITAZip);
            this.pnlDITAZip.Controls.Add(this.Label2);
            this.pnlDITAZip.Controls.Add(this.lblDITAZipInstalled);
            this.pnlDITAZip.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlDITAZip.Location = new System.Drawing.Point(120, 28);
            this.pnlDITAZip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDITAZip.Name = "pnlDITAZip";
            this.pnlDITAZip.Padding = new System.Windows.Forms.Padding(10);
            this.pnlDITAZip.Size = new System.Drawing.Size(97, 148);
            this.pnlDITAZip.TabIndex = 11;
            // 
            // btnNewDITAZip
            // 
            this.btnNewDITAZip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewDITAZip.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewDITAZip.Location = new System.Drawing.Point(13, 92);
            this.btnNewDITAZip.Name = "btnNewDITAZip";
            this.btnNewDITAZip.Size = new System.Drawing.Size(71, 48);
            this.btnNewDITAZip.TabIndex = 9;
            this.btnNewDITAZip.Text = "Update\r\nAvailable";
            this.btnNewDITAZip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewDITAZip.UseVisualStyleBackColor = true;
            // 
            // btnDITAZip
            // 
            this.btnDITAZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDITAZip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDITAZip.FlatAppearance.BorderSize = 0;
            this.btnDITAZip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDITAZip.Location = new System.Drawing.Point(23, 21);
            this.btnDITAZip.Name = "btnDITAZip";
            this.btnDITAZip.Size = new System.Drawing.Size(50, 50);
            this.btnDITAZip.TabIndex = 9;
            this.btnDITAZip.Text = "DitaZip";
            this.btnDITAZip.UseVisualStyleBackColor = true;
            this.btnDITAZip.Click += new System.EventHandler(this.btnDITAZip_Click);
            // 
            // Label2
            // 
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(0, 2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(97, 18);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "DITAZip";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDITAZipInstalled
            // 
            this.lblDITAZipInstalled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDITAZipInstalled.Location = new System.Drawing.Point(0, 76);
            this.lblDITAZipInstalled.Name = "lblDITAZipInstalled";
            this.lblDITAZipInstalled.Size = new System.Drawing.Size(97, 17);
            this.lblDITAZipInstalled.TabIndex = 1;
            this.lblDITAZipInstalled.Text = "lblDITAZip-Installed";
            this.lblDITAZipInstalled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDITATools
            // 
            this.pnlDITATools.Controls.Add(this.btnUninstallDITA);
            this.pnlDITATools.Controls.Add(this.btnNewDITAOT);
            this.pnlDITATools.Controls.Add(this.btnDITATools);
            this.pnlDITATools.Controls.Add(this.lblDITAOTTitle);
            this.pnlDITATools.Controls.Add(this.lblDITAToolsInstalled);
            this.pnlDITATools.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlDITATools.Location = new System.Drawing.Point(10, 28);
            this.pnlDITATools.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDITATools.Name = "pnlDITATools";
            this.pnlDITATools.Padding = new System.Windows.Forms.Padding(10);
            this.pnlDITATools.Size = new System.Drawing.Size(97, 148);
            this.pnlDITATools.TabIndex = 9;
            // 
            // ToolStripStatusLabel2
            // 
            this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
            this.ToolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // ToolStripStatusLabel3
            // 
            this.ToolStripStatusLabel3.Name = "ToolStripStatusLabel3";
            this.ToolStripStatusLabel3.Size = new System.Drawing.Size(19, 17);
            this.ToolStripStatusLabel3.Text = "    ";
            // 
            // btnUninstallEmails
            // 
            this.btnUninstallEmails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUninstallEmails.Location = new System.Drawing.Point(13, 96);
            this.btnUninstallEmails.Name = "btnUninstallEmails";
            this.btnUninstallEmails.Size = new System.Drawing.Size(71, 23);
            this.btnUninstallEmails.TabIndex = 10;
            this.btnUninstallEmails.Text = "Uninstall";
            this.btnUninstallEmails.UseVisualStyleBackColor = true;
            this.btnUninstallEmails.Visible = false;
            this.btnUninstallEmails.Click += new System.EventHandler(this.btnUninstallEmails_Click);
            // 
            // btnNewEmails
            // 
            this.btnNewEmails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewEmails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewEmails.Location = new System.Drawing.Point(13, 92);
            this.btnNewEmails.Name = "btnNewEmails";
            this.btnNewEmails.Size = new System.Drawing.Size(71, 48);
            this.btnNewEmails.TabIndex = 10;
            this.btnNewEmails.Text = "Update\r\nAvailable";
            this.btnNewEmails.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewEmails.UseVisualStyleBackColor = true;
            // 
            // btnEmailTemplates
            // 
            this.btnEmailTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmailTemplates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmailTemplates.FlatAppearance.BorderSize = 0;
            this.btnEmailTemplates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmailTemplates.Location = new System.Drawing.Point(24, 21);
            this.btnEmailTemplates.Name = "btnEmailTemplates";
            this.btnEmailTemplates.Size = new System.Drawing.Size(50, 50);
            this.btnEmailTemplates.TabIndex = 9;
            this.btnEmailTemplates.Text = "Emails";
            this.btnEmailTemplates.UseVisualStyleBackColor = true;
            this.btnEmailTemplates.Click += new System.EventHandler(this.btnEmailTemplates_Click);
            // 
            // ToolStripStatusLabel1
            // 
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.ToolStripStatusLabel1.Text = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Click += new System.EventHandler(this.ToolStripStatusLabel1_Click);
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.StatusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.StatusStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripStatusLabel1,
            this.ToolStripStatusLabel3,
            this.ToolStripStatusLabel2});
            this.StatusStrip1.Location = new System.Drawing.Point(6, 474);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(154, 22);
            this.StatusStrip1.TabIndex = 13;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // Label4
            // 
            this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(0, 2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(97, 18);
            this.Label4.TabIndex = 2;
            this.Label4.Text = "Email Templates";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackgroundImage = DalriLin.Properties.Resources.btnPower;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(870, 558);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(62, 21);
            this.btnExit.TabIndex = 20;
            this.ToolTip1.SetToolTip(this.btnExit, "Close Launcher");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackgroundImage = DalriLin.Properties.Resources.btnClose;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(933, 558);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(62, 21);
            this.btnClose.TabIndex = 19;
            this.ToolTip1.SetToolTip(this.btnClose, "Minimize");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.btnUpdate.Location = new System.Drawing.Point(309, 90);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(104, 36);
            this.btnUpdate.TabIndex = 27;
            this.btnUpdate.Text = "Update";
            this.ToolTip1.SetToolTip(this.btnUpdate, "Update application");
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnReleaseNotes
            // 
            this.btnReleaseNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReleaseNotes.FlatAppearance.BorderSize = 0;
            this.btnReleaseNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReleaseNotes.Image = DalriLin.Properties.Resources.ReleaseNotes_24;
            this.btnReleaseNotes.Location = new System.Drawing.Point(621, 3);
            this.btnReleaseNotes.Name = "btnReleaseNotes";
            this.btnReleaseNotes.Size = new System.Drawing.Size(24, 24);
            this.btnReleaseNotes.TabIndex = 29;
            this.ToolTip1.SetToolTip(this.btnReleaseNotes, "View Release Notes");
            this.btnReleaseNotes.UseVisualStyleBackColor = true;
            this.btnReleaseNotes.Click += new System.EventHandler(this.btnReleaseNotes_Click);
            // 
            // btnX
            // 
            this.btnX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnX.FlatAppearance.BorderSize = 0;
            this.btnX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnX.Image = DalriLin.Properties.Resources.Close_whitebg;
            this.btnX.Location = new System.Drawing.Point(651, 3);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(24, 24);
            this.btnX.TabIndex = 28;
            this.ToolTip1.SetToolTip(this.btnX, "Exit Launcher");
            this.btnX.UseVisualStyleBackColor = true;
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // pnlEmails
            // 
            this.pnlEmails.Controls.Add(this.btnUninstallEmails);
            this.pnlEmails.Controls.Add(this.btnNewEmails);
            this.pnlEmails.Controls.Add(this.btnEmailTemplates);
            this.pnlEmails.Controls.Add(this.Label4);
            this.pnlEmails.Controls.Add(this.lblEmailInstalled);
            this.pnlEmails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlEmails.Location = new System.Drawing.Point(230, 28);
            this.pnlEmails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlEmails.Name = "pnlEmails";
            this.pnlEmails.Padding = new System.Windows.Forms.Padding(10);
            this.pnlEmails.Size = new System.Drawing.Size(97, 148);
            this.pnlEmails.TabIndex = 12;
            // 
            // lblEmailInstalled
            // 
            this.lblEmailInstalled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmailInstalled.Location = new System.Drawing.Point(0, 76);
            this.lblEmailInstalled.Name = "lblEmailInstalled";
            this.lblEmailInstalled.Size = new System.Drawing.Size(97, 17);
            this.lblEmailInstalled.TabIndex = 1;
            this.lblEmailInstalled.Text = "lblEmail-Installed";
            this.lblEmailInstalled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(876, 124);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(71, 20);
            this.progressBar1.TabIndex = 18;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(0, 0);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(250, 250);
            this.webBrowser2.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Fira Sans", 10F, System.Drawing.FontStyle.Italic);
            this.lblTitle.Location = new System.Drawing.Point(419, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(51, 17);
            this.lblTitle.TabIndex = 21;
            this.lblTitle.Text = "lblTitle";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlPubAssistFTP
            // 
            this.pnlPubAssistFTP.Controls.Add(this.btnUninstallPubAssistFTP);
            this.pnlPubAssistFTP.Controls.Add(this.btnNewPubAssistFTP);
            this.pnlPubAssistFTP.Controls.Add(this.btnPubAssistFTP);
            this.pnlPubAssistFTP.Controls.Add(this.label1);
            this.pnlPubAssistFTP.Controls.Add(this.lblPubAssistFTPInstalled);
            this.pnlPubAssistFTP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPubAssistFTP.Location = new System.Drawing.Point(340, 28);
            this.pnlPubAssistFTP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPubAssistFTP.Name = "pnlPubAssistFTP";
            this.pnlPubAssistFTP.Padding = new System.Windows.Forms.Padding(10);
            this.pnlPubAssistFTP.Size = new System.Drawing.Size(97, 148);
            this.pnlPubAssistFTP.TabIndex = 22;
            // 
            // btnUninstallPubAssistFTP
            // 
            this.btnUninstallPubAssistFTP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUninstallPubAssistFTP.Location = new System.Drawing.Point(13, 96);
            this.btnUninstallPubAssistFTP.Name = "btnUninstallPubAssistFTP";
            this.btnUninstallPubAssistFTP.Size = new System.Drawing.Size(71, 23);
            this.btnUninstallPubAssistFTP.TabIndex = 11;
            this.btnUninstallPubAssistFTP.Text = "Uninstall";
            this.btnUninstallPubAssistFTP.UseVisualStyleBackColor = true;
            this.btnUninstallPubAssistFTP.Visible = false;
            this.btnUninstallPubAssistFTP.Click += new System.EventHandler(this.btnUninstallPubAssistFTP_Click);
            // 
            // btnNewPubAssistFTP
            // 
            this.btnNewPubAssistFTP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewPubAssistFTP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewPubAssistFTP.Location = new System.Drawing.Point(13, 92);
            this.btnNewPubAssistFTP.Name = "btnNewPubAssistFTP";
            this.btnNewPubAssistFTP.Size = new System.Drawing.Size(71, 48);
            this.btnNewPubAssistFTP.TabIndex = 10;
            this.btnNewPubAssistFTP.Text = "Update\r\nAvailable";
            this.btnNewPubAssistFTP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewPubAssistFTP.UseVisualStyleBackColor = true;
            // 
            // btnPubAssistFTP
            // 
            this.btnPubAssistFTP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPubAssistFTP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPubAssistFTP.FlatAppearance.BorderSize = 0;
            this.btnPubAssistFTP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPubAssistFTP.Location = new System.Drawing.Point(24, 21);
            this.btnPubAssistFTP.Name = "btnPubAssistFTP";
            this.btnPubAssistFTP.Size = new System.Drawing.Size(50, 50);
            this.btnPubAssistFTP.TabIndex = 10;
            this.btnPubAssistFTP.Text = "PubAssist FTP";
            this.btnPubAssistFTP.UseVisualStyleBackColor = true;
            this.btnPubAssistFTP.Click += new System.EventHandler(this.btnPubAssistFTP_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 18);
            this.label1.TabIndex = 2;
            this.label1.Text = "PubAssist FTP";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPubAssistFTPInstalled
            // 
            this.lblPubAssistFTPInstalled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPubAssistFTPInstalled.Location = new System.Drawing.Point(0, 76);
            this.lblPubAssistFTPInstalled.Name = "lblPubAssistFTPInstalled";
            this.lblPubAssistFTPInstalled.Size = new System.Drawing.Size(97, 17);
            this.lblPubAssistFTPInstalled.TabIndex = 1;
            this.lblPubAssistFTPInstalled.Text = "lblPubAssistFTP-Installed";
            this.lblPubAssistFTPInstalled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlUpdate
            // 
            this.pnlUpdate.BackColor = System.Drawing.Color.White;
            this.pnlUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlUpdate.Controls.Add(this.lblVersionNew);
            this.pnlUpdate.Controls.Add(this.btnReleaseNotes);
            this.pnlUpdate.Controls.Add(this.btnX);
            this.pnlUpdate.Controls.Add(this.btnUpdate);
            this.pnlUpdate.Controls.Add(this.progressBar2);
            this.pnlUpdate.Controls.Add(this.lblPleaseUpdate);
            this.pnlUpdate.Controls.Add(this.lblVersionCurrent);
            this.pnlUpdate.Controls.Add(this.pictureBox1);
            this.pnlUpdate.Location = new System.Drawing.Point(1, 210);
            this.pnlUpdate.Name = "pnlUpdate";
            this.pnlUpdate.Size = new System.Drawing.Size(678, 180);
            this.pnlUpdate.TabIndex = 24;
            // 
            // lblVersionNew
            // 
            this.lblVersionNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVersionNew.AutoSize = true;
            this.lblVersionNew.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblVersionNew.Location = new System.Drawing.Point(480, 156);
            this.lblVersionNew.Name = "lblVersionNew";
            this.lblVersionNew.Size = new System.Drawing.Size(43, 17);
            this.lblVersionNew.TabIndex = 30;
            this.lblVersionNew.Text = "label8";
            this.lblVersionNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progressBar2
            // 
            this.progressBar2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.progressBar2.Location = new System.Drawing.Point(122, 139);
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
            this.lblPleaseUpdate.Location = new System.Drawing.Point(116, 46);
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
            this.lblVersionCurrent.Location = new System.Drawing.Point(480, 139);
            this.lblVersionCurrent.Name = "lblVersionCurrent";
            this.lblVersionCurrent.Size = new System.Drawing.Size(43, 17);
            this.lblVersionCurrent.TabIndex = 3;
            this.lblVersionCurrent.Text = "label8";
            this.lblVersionCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = DalriLin.Properties.Resources.LauncherUpdate;
            this.pictureBox1.Location = new System.Drawing.Point(27, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(86, 176);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // pnlMappedPaths
            // 
            this.pnlMappedPaths.Controls.Add(this.btnUninstallMappedPaths);
            this.pnlMappedPaths.Controls.Add(this.btnNewMappedPaths);
            this.pnlMappedPaths.Controls.Add(this.btnMappedPaths);
            this.pnlMappedPaths.Controls.Add(this.label3);
            this.pnlMappedPaths.Controls.Add(this.lblMappedPathsInstalled);
            this.pnlMappedPaths.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMappedPaths.Location = new System.Drawing.Point(670, 28);
            this.pnlMappedPaths.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlMappedPaths.Name = "pnlMappedPaths";
            this.pnlMappedPaths.Padding = new System.Windows.Forms.Padding(10);
            this.pnlMappedPaths.Size = new System.Drawing.Size(97, 148);
            this.pnlMappedPaths.TabIndex = 25;
            this.pnlMappedPaths.Visible = false;
            // 
            // btnUninstallMappedPaths
            // 
            this.btnUninstallMappedPaths.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUninstallMappedPaths.Location = new System.Drawing.Point(13, 96);
            this.btnUninstallMappedPaths.Name = "btnUninstallMappedPaths";
            this.btnUninstallMappedPaths.Size = new System.Drawing.Size(71, 23);
            this.btnUninstallMappedPaths.TabIndex = 12;
            this.btnUninstallMappedPaths.Text = "Uninstall";
            this.btnUninstallMappedPaths.UseVisualStyleBackColor = true;
            this.btnUninstallMappedPaths.Visible = false;
            this.btnUninstallMappedPaths.Click += new System.EventHandler(this.btnUninstallMappedPaths_Click);
            // 
            // btnNewMappedPaths
            // 
            this.btnNewMappedPaths.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewMappedPaths.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewMappedPaths.Location = new System.Drawing.Point(13, 92);
            this.btnNewMappedPaths.Name = "btnNewMappedPaths";
            this.btnNewMappedPaths.Size = new System.Drawing.Size(71, 48);
            this.btnNewMappedPaths.TabIndex = 10;
            this.btnNewMappedPaths.Text = "Update\r\nAvailable";
            this.btnNewMappedPaths.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewMappedPaths.UseVisualStyleBackColor = true;
            // 
            // btnMappedPaths
            // 
            this.btnMappedPaths.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMappedPaths.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMappedPaths.FlatAppearance.BorderSize = 0;
            this.btnMappedPaths.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMappedPaths.Location = new System.Drawing.Point(24, 21);
            this.btnMappedPaths.Name = "btnMappedPaths";
            this.btnMappedPaths.Size = new System.Drawing.Size(50, 50);
            this.btnMappedPaths.TabIndex = 11;
            this.btnMappedPaths.Text = "Mapped Paths";
            this.btnMappedPaths.UseVisualStyleBackColor = true;
            this.btnMappedPaths.Click += new System.EventHandler(this.btnMappedPaths_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Mapped Paths";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMappedPathsInstalled
            // 
            this.lblMappedPathsInstalled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMappedPathsInstalled.Location = new System.Drawing.Point(0, 76);
            this.lblMappedPathsInstalled.Name = "lblMappedPathsInstalled";
            this.lblMappedPathsInstalled.Size = new System.Drawing.Size(97, 17);
            this.lblMappedPathsInstalled.TabIndex = 1;
            this.lblMappedPathsInstalled.Text = "lblMappedPathsInstalled";
            this.lblMappedPathsInstalled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateAvailableToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(164, 48);
            // 
            // updateAvailableToolStripMenuItem
            // 
            this.updateAvailableToolStripMenuItem.Image = DalriLin.Properties.Resources.AutoArrangeShapes_16x;
            this.updateAvailableToolStripMenuItem.Name = "updateAvailableToolStripMenuItem";
            this.updateAvailableToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.updateAvailableToolStripMenuItem.Text = "Update Available";
            this.updateAvailableToolStripMenuItem.Click += new System.EventHandler(this.updateAvailableToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1001, 583);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMappedPaths);
            this.Controls.Add(this.pnlUpdate);
            this.Controls.Add(this.pnlPubAssistFTP);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pnlRevHist);
            this.Controls.Add(this.pnlCalendar);
            this.Controls.Add(this.WebBrowser1);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.pnlDITAZip);
            this.Controls.Add(this.pnlDITATools);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.pnlEmails);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ContextMenuStrip1.ResumeLayout(false);
            this.pnlRevHist.ResumeLayout(false);
            this.pnlCalendar.ResumeLayout(false);
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.pnlDITAZip.ResumeLayout(false);
            this.pnlDITATools.ResumeLayout(false);
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.pnlEmails.ResumeLayout(false);
            this.pnlPubAssistFTP.ResumeLayout(false);
            this.pnlUpdate.ResumeLayout(false);
            this.pnlUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlMappedPaths.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
