using System;
using Microsoft.Win32;

namespace FL593
{
    /// <summary>
    /// This class contains the settings for this program.
    /// These are stored in the current user's registry.
    /// </summary>
    public class AppSettings
    {
        protected const string REGPATH = @"SOFTWARE\Example Devices\FL593 QuickConnect\1.1";
        protected const string URL_SUPPORT = @"http://support.example/permanent/usb/support/";

        protected const string KEY_LOGPATH = @"LogPath";

        protected string DefaultLogPath;

        protected string AppPath;
        protected RegistryKey Key;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppSettings()
        {
            Key = Registry.CurrentUser.OpenSubKey(REGPATH, true);
            if (Key == null)
                Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(REGPATH);

            DefaultLogPath = string.Format(@"{0}\log.txt",
                System.Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            AppPath = System.Windows.Forms.Application.StartupPath;
        }

        ~AppSettings()
        {
            Key.Close();
        }

        public string LogPath
        {
            get { return (string)Key.GetValue(KEY_LOGPATH, DefaultLogPath); }
            set
            {
                Key.SetValue(KEY_LOGPATH, value);
                Key.Flush();
            }
        }

        public string ApiHelpFile
        {
            get { return string.Format("{0}\\doc\\api\\index.html", AppPath); }
        }

        public string AppHelpFile
        {
            get { return string.Format("{0}\\doc\\prod\\fl593-00400-b.pdf", AppPath); }
        }

        /// <summary>
        /// Returns the name and path of the general user manual
        /// </summary>
        public string ProdHelpFile
        {
            get { return string.Format("{0}\\doc\\prod\\fl593-00400-b.pdf", AppPath); }
        }

        /// <summary>
        /// Returns the name and path of the factory calibration
        /// excel spreadsheet.
        /// </summary>
        public string CalSpreadsheet
        {
            get { return string.Format("{0}\\doc\\cal\\calibration.xls", AppPath); }
        }

        public string ProdSupportUrl
        {
            get { return URL_SUPPORT; }
        }
    }
}
