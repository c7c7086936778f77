/*
 * Holds the launcher's shared settings as static members of one class: fixed install paths for
 * each tool, server URLs for each tool's setup program and version file, display titles, and
 * mutable state such as installed versions, install flags and download or uninstall choices.
 * Constants are fixed at compile time and copied into the code that uses them. The few values
 * built from the startup folder, the Documents folder or the product version are static fields,
 * computed once when the class's static fields are initialized. The mutable fields start empty,
 * zero or false, and nothing in this class assigns them later, so readers see those defaults until
 * other code sets them.
 */
using System;
using System.Security.Policy;
using System.Windows.Forms;

namespace DalriLin
{
    class Globals
    {
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it do not throw
        /// before it is assigned.
        /// </summary>
        public static string UserName = "";

        //----------------- Constants -----------------------------

        public const string AppName = "SelvoTix Launcher";

        // Path to the installed app...
        public const string PathToInstalledConfluenceConvertor = @"C:\Program Files (x86)\SelvoTix Confluence Convertor\Confluence Convertor.exe";
        /// <summary>
        /// The DITA-OT path sits directly under the C: root instead of under Program Files (x86)
        /// like most of the neighbouring tools.
        /// </summary>
        public const string PathToInstalledDITAOT = @"C:\DITA-OT\DITA-OT-SelvoTix.exe";
        public const string PathToInstalledDITATools = @"C:\Program Files (x86)\DITA Tools\DITA Tools.exe";
        public const string PathToInstalledDITAZip = @"C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe";
        public const string PathToInstalledEmailTemplates = @"C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe";
        /// <summary>
        /// This cannot be const because Application.StartupPath is only known at run time. It
        /// resolves against the folder the launcher was started from, so a launcher in D:\Tools
        /// gives D:\Tools\apps\IDCopy.exe. The backup-restore path below is built the same way.
        /// </summary>
        public static string PathToInstalledIDCopy = Application.StartupPath + @"\apps\IDCopy.exe";
        public const string PathToInstalledPubAssist = @"C:\Program Files (x86)\SelvoTix PubAssist\PubAssist.exe";
        public const string PathToInstalledPubAssistFTP = @"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe";
        public static string PathToInstalledPCSBR = Application.StartupPath + @"\apps\PCS Backup-Restore.exe";
        public const string PathToInstalledCalendar = @"C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe";
        public const string PathToInstalledRevHist = @"C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe";
        public const string PathToInstalledMappedPaths = @"C:\Program Files (x86)\Mapped Paths Convertor\Mapped Paths Convertor.exe";

        // File path constants...
        public const string Path_HostsFile = @"C:\Windows\System32\drivers\etc\hosts";
        /// <summary>
        /// Personal maps to the current user's Documents folder. It is read once at type
        /// initialization, so a change to that folder during the session is not picked up.
        /// </summary>
        public static string Path_UserDocuments = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// The log file lives in a logs subfolder next to the launcher and is computed once from
        /// Application.StartupPath, like the apps paths.
        /// </summary>
        public static string Path_WebConfigCheck = Application.StartupPath + @"\logs\WebConfigCheck.txt";
        public static int CheckFrequency = 0;
        /// <summary>
        /// These are UNC paths on a network share, so reading or writing them works only while that
        /// share is reachable from the user's machine.
        /// </summary>
        public const string Path_WebconfigArchive = @"\\fileserver.example\selvotixsharehelpSTG\Stg\SelvoTix\Web.config.zip";
        public const string Path_WebconfigStaging = @"\\fileserver.example\selvotixsharehelpSTG\Stg\Web.config";
        public const string Path_ProductionRoot = @"\\fileserver.example\SelvoTixHelp\HelpStg";
        public const string Path_StagingRoot = @"\\fileserver.example\selvotixsharehelpSTG\Stg";

        /// <summary>
        /// Points at the uninstaller executable in the same Email Templates install folder as its
        /// installed exe path above.
        /// </summary>
        public const string PathToUninstallerEmailTemplates = @"C:\Program Files (x86)\SelvoTix Email Templates\unins000.exe";

        //-------------- Installed versions --------------------------
        public static string InstalledVersion_ConfluenceConvertor = "";
        /// <summary>
        /// An empty version string means no installed version has been recorded yet, so it never
        /// equals a real version read from a server file.
        /// </summary>
        public static string InstalledVersion_DITAOT = "";
        public static string InstalledVersion_DITATools = "";
        public static string InstalledVersion_DITAZip = "";
        public static string InstalledVersion_Emails = "";
        public static string InstalledVersion_PubAssist = "";
        public static string InstalledVersion_PubAssistFTP = "";
        public static string InstalledVersion_Calendar = "";
        public static string InstalledVersion_RevHist = "";

        //-------------- Serverside downloadable files ---------------
        public const string Path_ConfluenceConvertor_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/ConfluenceConvertor/ConfluenceConvertorSetup.exe";
        /// <summary>
        /// Each tool has a pair of URLs in one server folder: an _exe setup installer and a _txt
        /// file holding the version offered on the server. Moving a tool's folder means changing
        /// both entries.
        /// </summary>
        public const string Path_ConfluenceConvertor_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/ConfluenceConvertor/version.txt";
        /// <summary>
        /// The DITA-OT pair sits under an O18 subfolder. It, like DITA Tools, names its version
        /// file versioninfo.txt instead of the version.txt used by the others.
        /// </summary>
        public const string Path_DITAOT_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/DITAOTInstaller/O18/DITA-OT-SelvoTix-Setup.exe";
        public const string Path_DITAOT_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/DITAOTInstaller/O18/versioninfo.txt";
        public const string Path_DITATools_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/DITATools/DITAToolsSetup.exe";
        public const string Path_DITATools_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/DITATools/versioninfo.txt";
        public const string Path_DITAZip_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/DITAZip/DITAZipSetup.exe";
        public const string Path_DITAZip_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/DITAZip/version.txt";
        public const string Path_Emails_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/EmailTemplates/EmailTemplatesSetup.exe";
        public const string Path_Emails_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/EmailTemplates/version.txt";
        public const string Path_PubAssist_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/PubAssist/PubAssistSetup.exe";
        public const string Path_PubAssist_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/PubAssist/version.txt";
        public const string Path_PubAssistFTP_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/PubAssistFTP/PubAssistFTPSetup.exe";
        public const string Path_PubAssistFTP_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/PubAssistFTP/version.txt";
        public const string Path_Calendar_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/ReleaseCalendarCreator/ReleaseCalendarCreatorSetup.exe";
        public const string Path_Calendar_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/ReleaseCalendarCreator/version.txt";
        public const string Path_RevHist_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/RevHst/RevisionHistoryCreatorSetup.exe";
        public const string Path_RevHist_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/RevHst/version.txt";
        public const string Path_MappedPaths_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/MappedPaths/MappedPathsConvertorSetup.exe";
        public const string Path_MappedPaths_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/MappedPaths/version.txt";

        /// <summary>
        /// The launcher's own setup and version file follow the same exe and txt pairing as the
        /// tools.
        /// </summary>
        public const string Path_Launcher_exe = "https://docs.example/SelvoTix/SelvoTix_Tools/Launcher/SelvoTixLauncherSetup.exe";
        public const string Path_Launcher_txt = "https://docs.example/SelvoTix/SelvoTix_Tools/Launcher/version.txt";

        /// <summary>
        /// Every title begins with a space, which carries into any text it is joined with or
        /// compared against.
        /// </summary>
        public const string Title_ConfluenceConvertor = " Confluence Convertor";
        public const string Title_DitaOt = " DITA-OT Installer";
        public const string Title_DitaTools = " DITA Tools";
        public const string Title_DitaZip = " DITAZip";
        public const string Title_EmailTemplates = " Email Templates";
        public const string Title_IDCopy = " IDCopy";
        public const string Title_PCSBR = " Profile Conditional Sets Backup-Restore";
        public const string Title_PubAssist = " PubAssist";
        public const string Title_PubAssistFTP = " PubAssist FTP";
        public const string Title_CalendarCreator = " Calendar Creator";
        public const string Title_RevHist = " Revision History Creator";

        public const string Title_MappedPaths = " Mapped Paths Convertor";

        public static string FeedbackURL = "https://docs.example/Help/Resources/Feedback/application/index.php?app=Launcher&ver=" + Application.ProductVersion;

        public const string DefaultSearchText = "Search SharePoint repository";



        //-------------  Setup Variables -------------
        public static string SelectedUninstall = "";
        /// <summary>
        /// Empty strings here mean no file or uninstall target has been chosen yet.
        /// </summary>
        public static string dlFilename = "";
        public static string PathToSelectedUninstall = "";
        /// <summary>
        /// Starts false, so no update is reported until code sets the flag and the version string
        /// together.
        /// </summary>
        public static bool UpdateAvailable = false;
        public static string NewLauncherVersion = "";

        // After determining at Startup, these will indicate that the app is installed...
        public static bool ExeConfluenceConvertorExists = false;
        /// <summary>
        /// Each flag pairs with one of the installed paths above, including IDCopy and
        /// backup-restore, whose paths depend on the startup folder.
        /// </summary>
        public static bool ExeDITAOTExists = false;
        public static bool ExeDITAToolsExists = false;
        public static bool ExeDITAZipExists = false;
        public static bool ExeEmailTemplatesExists = false;
        public static bool ExeIDCopyExists = false;
        public static bool ExePCSBRExists = false;
        public static bool ExePubAssistExists = false;
        public static bool ExePubAssistFTPExists = false;
        public static bool ExeCalendarCreatorExists = false;
        public static bool ExeRevHistExists = false;
        public static bool ExeMappedPathsExists = false;

        /// <summary>
        /// Both start empty and are shared statics, so every reader sees whichever value was
        /// assigned last.
        /// </summary>
        public static string UserTempFolder = "";
        public static string DownloadTempPath = "";
        public const string UpdateBypass = "UPDATE_BYPASS_CODE";

        //-------------  Local Documentation -------------
        public const string URL_ReleaseNotes = "https://docs.example/Help/SelvoTix/SelvoTix_Tools/ReleaseNotes.html?option=launcher";
        /// <summary>
        /// The URL ends in an empty q= parameter, so text appended to it becomes the search query
        /// value. This field adds no encoding of its own to that text.
        /// </summary>
        public static string URL_SPSiteSearch = @"https://portal.example/sites/dept-pmoportal/userdoc/Projects/Forms/AllItems.aspx?FolderCTID=0x0120009865FAEF153AB242A92ED91DB70BB29B&id=%2Fsites%2Fdept-pmoportal%2Fuserdoc%2FProjects%2FDITA%20Repository&view=7&q=";
    }
}
