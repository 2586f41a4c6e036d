/*
 * Starts a Windows Forms application by creating and running the first form, and holds
 * process-wide state as public static fields. These fields include IMAP host names, option flags,
 * paths, counters, references to the four forms and an IMAP client. Every field is public and
 * mutable, so any code in the program can read or change them.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Aspose.Email.Clients.Imap;
namespace LocalToCloud

{
    static class Program
    {

        /// <summary>
        /// Public static strings rather than constants, so any code can reassign these host names
        /// at run time.
        /// </summary>
        public static string gmailImap = "imap.gmail.com";
        public static string yahooImap = "imap.mail.yahoo.com";
        public static string office365Imap = "outlook.office365.com";
        public static string hotmailImap = "imap-mail.outlook.com";

        /// <summary>
        /// Recursive if true
        /// </summary>
        public static bool isIncludeSubFolder = true;

        /// <summary>
        /// A non-generic ArrayList accepts items of any type; it starts empty and lives for the
        /// whole process.
        /// </summary>
        public static ArrayList arrNewFiles = new ArrayList();

        /// <summary>
        /// Added Message array list
        /// </summary>
        public static ArrayList arrAddedFiles = new ArrayList();

        public static string strNewFolder = string.Empty;                

        public static string InputFileExtension = "eml";

        public static string NsfType = "mails";

        /// <summary>
        /// Starts null, and Main never creates a client.
        /// </summary>
        public static ImapClient client = null;

        public static bool secondLoad = true;

        public static bool  thirdLoad = true;

        public static bool  forthLoad = true;

        /// <summary>
        /// Ignore Empty local folder File true/false
        /// </summary>
        public static bool  isIgnoreEmpty = true;

        /// <summary>
        /// Create New Folder Item in Import dropdown
        /// </summary>
        public static bool  isNewFolder = false;

        public static string OutputPath = String.Empty;

        public static string TopFolder = String.Empty;

        public static string DirectoryFolder = String.Empty;

        public static string mboxOutTypeFromPST = "single";

        /// <summary>
        /// Only this form reference is set by Main; the other three stay null from here.
        /// </summary>
        public static FirstForm objFirstForm = null;

        public static SecondForm objSecondForm = null;

        public static ThirdForm objThirdForm = null;

        public static ForthForm objForthForm = null;

        public static string strOutputType = string.Empty;

        public static string strOutputTypeText = string.Empty;

        public static int filesCount = 0;

        public static int foldersCount = 0;

        public static string strCount = string.Empty;

        public static bool IsSaveAttachments = true;

        public static string InputType = string.Empty;

        public static string InputFolderPath = string.Empty;

        public static string TGZOutputLocation = string.Empty;

        public static string TGZOutputFile = string.Empty;

        public static string CrawlFolder = string.Empty;

        public static string TypeThunderbird = string.Empty;

        public static string FolderPATH = string.Empty;

        public static string Pathx = string.Empty;

        public static bool  isNewFilesAdded = false;

        public static bool  isIMap = false;

        public static bool  isFolder = true;

        public static bool  isAllSelected = false;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // Stored in the static field before Run, so the running form is reachable through
            // Program.
            objFirstForm = new FirstForm();
            // Blocks on the message loop, and the application ends when this form closes.
            Application.Run(objFirstForm);
        }
    }
}
