/*
 * Keeps the user's settings in one static Setting object and mirrors it to an XML file under the
 * local application data folder. initSettings loads that object once. When the file is missing or
 * its XML can't be read, it creates or replaces the file with defaults, and every later call
 * returns at once. Each static property calls initSettings before it touches CurrentSettings. Each
 * setter then calls updateConfig, which writes the whole object back through a fresh
 * SettingsStore, so one change rewrites the full file. SettingsStore does the XmlSerializer reads
 * and writes, and Setting is the serialised shape with its built-in defaults.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace PMDesktop
{
    /// <summary>
    /// Handles application settings, and read and write settings file to user directory
    /// </summary>
    public class Settings
    {
        #region Class Fields

        /// <summary>
        /// Null until initSettings runs, and initSettings uses null as its only sign that nothing
        /// has been loaded yet.
        /// </summary>
        internal static Setting CurrentSettings = null;
        /// <summary>
        /// Set by initSettings to the LocalApplicationData, company name, product name folder
        /// chain.
        /// </summary>
        internal static string ConfigDirectory = "";
        /// <summary>
        /// Full path of UserData.xml inside ConfigDirectory. updateConfig writes to it, so
        /// initSettings must have set it first.
        /// </summary>
        internal static string UserDataPath = "";
        /// <summary>
        /// Compared with the stored HelpVersion by IsHelpUpToDate. A new Setting starts at -1, so
        /// the first check on a fresh file reports false.
        /// </summary>
        public static int LatestHelpVersion = 1;

        #endregion

        #region Constructor

        /// <summary>
        /// Runs before any static member is first used, so CurrentSettings is already loaded even
        /// for members that don't call initSettings themselves, such as IsHelpUpToDate and
        /// GetProjectEndDate.
        /// </summary>
        static Settings()
        {

            initSettings();

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reports whether the stored help version matches LatestHelpVersion and then marks it as
        /// current, so a second call returns true. For example, a stored -1 against a latest of 1
        /// gives false and stores 1. The new value stays in memory and reaches the file only when a
        /// setter next calls updateConfig.
        /// </summary>
        public static bool IsHelpUpToDate()
        {
            bool result = false;

            result = (CurrentSettings.HelpVersion == LatestHelpVersion);

            //update the current version
            CurrentSettings.HelpVersion = LatestHelpVersion;

            return result;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Recently opened projects
        /// </summary>
        public static List<string> RecentFiles
        {
            // Returns only non-empty paths that still exist on disk, so deleted files drop out of
            // the list. A null or empty stored string gives an empty list.
            get
            {

                initSettings();

                List<string> rcFiles = new List<string>();

                if (!string.IsNullOrEmpty(CurrentSettings.RecentFiles))
                {
                    // The stored value begins with a separator, so the first piece is empty and is
                    // skipped below. For example, "|a.pm|b.pm" splits into "", "a.pm" and "b.pm"
                    // and yields two entries when both files exist.
                    string[] files = CurrentSettings.RecentFiles.Split(new char[] { '|' });

                    foreach (string s in files)
                    {
                        if (!string.IsNullOrEmpty(s))
                            if (File.Exists(s))
                                rcFiles.Add(s);
                    }
                }

                return rcFiles;
            }
            // Rebuilds the stored string by putting '|' in front of each path. Empty paths and
            // paths that no longer exist are dropped, and an empty list stores an empty string.
            set
            {
                initSettings();

                StringBuilder rcFiles = new StringBuilder();

                string separator = "|";

                foreach (string s in value)
                {
                    if (!string.IsNullOrEmpty(s))
                        if (File.Exists(s))
                            rcFiles.Append(string.Format("{0}{1}", separator, s));
                }

                CurrentSettings.RecentFiles = rcFiles.ToString();

                // Saves right away, as every setter in this class does.
                updateConfig();
            }
        }
        /// <summary>
        /// Current record of the last help file version
        /// </summary>
        public static int HelpVersion
        {
            get
            {
                // Each accessor calls initSettings before using CurrentSettings, and after the
                // first load it returns at once.
                initSettings();

                return CurrentSettings.HelpVersion;
            }
            set
            {
                initSettings();

                CurrentSettings.HelpVersion = value;

                // The whole Setting object is rewritten to UserData.xml, not only this value.
                updateConfig();
            }
        }

        /// <summary>
        /// Last top position of the help screen
        /// </summary>
        public static int HelpScreenTop
        {
            // HelpScreenTop and HelpScreenLeft start at -1 in a new Setting and keep that value
            // until one is stored.
            get
            {
                initSettings();

                return CurrentSettings.HelpScreenTop;
            }
            set
            {
                initSettings();

                CurrentSettings.HelpScreenTop = value;

                updateConfig();
            }
        }
        /// <summary>
        /// Last left position of the help screen
        /// </summary>
        public static int HelpScreenLeft
        {
            get
            {
                initSettings();

                return CurrentSettings.HelpScreenLeft;
            }
            set
            {
                initSettings();

                CurrentSettings.HelpScreenLeft = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Last height of the help screen
        /// </summary>
        public static int HelpScreenHeight
        {
            // A new Setting starts the help screen at 620 high by 820 wide.
            get
            {
                initSettings();

                return CurrentSettings.HelpScreenHeight;
            }
            set
            {
                initSettings();

                CurrentSettings.HelpScreenHeight = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Last screen width of the help screen
        /// </summary>
        public static int HelpScreenWidth
        {
            get
            {
                initSettings();

                return CurrentSettings.HelpScreenWidth;
            }
            set
            {
                initSettings();

                CurrentSettings.HelpScreenWidth = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Last top position of the main form
        /// </summary>
        public static int MainFormTop
        {
            // MainFormTop and MainFormLeft start at -1 in a new Setting.
            get
            {
                initSettings();

                return CurrentSettings.MainFormTop;
            }
            set
            {
                initSettings();

                CurrentSettings.MainFormTop = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Last left position of the main form
        /// </summary>
        public static int MainFormLeft
        {
            get
            {
                initSettings();

                return CurrentSettings.MainFormLeft;
            }
            set
            {
                initSettings();

                CurrentSettings.MainFormLeft = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Maximised has no field of its own and is encoded as both MainFormHeight and
        /// MainFormWidth being -1.
        /// </summary>
        public static bool IsMainFormMaximised
        {
            get
            {
                initSettings();

                // Both must be -1, so a single -1 next to a real size reads as not maximised.
                // Storing a real height and width through the properties below clears the state.
                return ((CurrentSettings.MainFormHeight == -1) && (CurrentSettings.MainFormWidth == -1));
            }
            set
            {
                initSettings();

                CurrentSettings.MainFormHeight = CurrentSettings.MainFormWidth = -1;

                updateConfig();
            }
        }

        /// <summary>
        /// Last height of the main form
        /// </summary>
        public static int MainFormHeight
        {
            // A new Setting starts at 720 high by 980 wide, and while the form is marked maximised
            // this returns -1.
            get
            {
                initSettings();

                return CurrentSettings.MainFormHeight;
            }
            set
            {
                initSettings();

                CurrentSettings.MainFormHeight = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Last main form width of the main form
        /// </summary>
        public static int MainFormWidth
        {
            get
            {
                initSettings();

                return CurrentSettings.MainFormWidth;
            }
            set
            {
                initSettings();

                CurrentSettings.MainFormWidth = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Adds DefaultProjectDuration months to the start date, which is 3 months in a new
        /// Setting. DateTime.AddMonths keeps the day of the month but caps it at the target month's
        /// length, so a start on the 31st that ends in a 30-day month lands on the 30th.
        /// </summary>
        public static DateTime GetProjectEndDate(DateTime startDate)
        {
           
           return startDate.AddMonths(CurrentSettings.DefaultProjectDuration);

        }

        /// <summary>
        /// The default size of a project in months
        /// </summary>
        public static int DefaultProjectDuration
        {
            // Counted in whole months by GetProjectEndDate.
            get
            {
                initSettings();

                return CurrentSettings.DefaultProjectDuration;
            }
            set
            {
                initSettings();

                CurrentSettings.DefaultProjectDuration = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Flags wether Monday is a working day.
        /// </summary>
        public static bool IsMondayDefaultWorkingDay
        {
            // The seven day flags are stored independently. A new Setting marks Monday to Friday
            // as working days and Saturday and Sunday as not.
            get
            {
                initSettings();

                return CurrentSettings.IsMondayDefaultWorkingDay;
            }
            set
            {
                initSettings();

                CurrentSettings.IsMondayDefaultWorkingDay = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Flags wether Tuesday is a working day.
        /// </summary>

        public static bool IsTuesdayDefaultWorkingDay
        {
            get
            {
                initSettings();

                return CurrentSettings.IsTuesdayDefaultWorkingDay;
            }
            set
            {
                initSettings();

                CurrentSettings.IsTuesdayDefaultWorkingDay = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Flags wether Wednesday is a working day.
        /// </summary>

        public static bool IsWednesdayDefaultWorkingDay
        {
            get
            {
                initSettings();

                return CurrentSettings.IsWednesdayDefaultWorkingDay;
            }
            set
            {
                initSettings();

                CurrentSettings.IsWednesdayDefaultWorkingDay = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Flags wether Thursday is a working day.
        /// </summary>
        public static bool IsThursdayDefaultWorkingDay
        {
            get
            {
                initSettings();

                return CurrentSettings.IsThursdayDefaultWorkingDay;
            }
            set
            {
                initSettings();

                CurrentSettings.IsThursdayDefaultWorkingDay = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Flags wether Friday is a working day.
        /// </summary>
        public static bool IsFridayDefaultWorkingDay
        {
            get
            {
                initSettings();

                return CurrentSettings.IsFridayDefaultWorkingDay;
            }
            set
            {
                initSettings();

                CurrentSettings.IsFridayDefaultWorkingDay = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Flags wether Saturday is a working day.
        /// </summary>
        public static bool IsSaturdayDefaultWorkingDay
        {
            // Starts false in a new Setting.
            get
            {
                initSettings();

                return CurrentSettings.IsSaturdayDefaultWorkingDay;
            }
            set
            {
                initSettings();

                CurrentSettings.IsSaturdayDefaultWorkingDay = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Flags wether Sunday is a working day.
        /// </summary>
        public static bool IsSundayDefaultWorkingDay
        {
            // Starts false in a new Setting, like Saturday.
            get
            {
                initSettings();

                return CurrentSettings.IsSundayDefaultWorkingDay;
            }
            set
            {
                initSettings();

                CurrentSettings.IsSundayDefaultWorkingDay = value;

                updateConfig();
            }
        }

        /// <summary>
        /// Set or unset the use of large buttons
        /// </summary>
        public static bool UseLargeButtons
        {
            // A new Setting starts with large buttons on.
            get
            {
                initSettings();
                return CurrentSettings.UseLargeButtons;
            }
            set
            {
                initSettings();
                CurrentSettings.UseLargeButtons = value;
                updateConfig();
            }
        }

        /// <summary>
        /// Set or unset the display of days non-working days flagging popup
        /// </summary>
        public static bool DisplayWorkingDaysPopup
        {
            // Starts true in a new Setting.
            get
            {
                initSettings();
                return CurrentSettings.DisplayWorkingDaysPopup;
            }
            set
            {
                initSettings();
                CurrentSettings.DisplayWorkingDaysPopup = value;
                updateConfig();
            }
        }

        /// <summary>
        /// Set or unset the display of the launch pad
        /// </summary>
        public static bool DisplayLaunchPad
        {
            // A bare Setting starts with this false, but CreateDefault sets it true before the
            // first file is written, so a fresh settings file shows the launch pad.
            get
            {
                initSettings();
                return CurrentSettings.DisplayLaunchPad;
            }
            set
            {
                initSettings();
                CurrentSettings.DisplayLaunchPad = value;
                updateConfig();
            }
        }

        /// <summary>
        /// Set/Get max recent files to display
        /// </summary>
        public static int MaxRecentFiles
        {
            // Starts at 7 in a new Setting and is stored and saved like the other values.
            get
            {
                initSettings();
                return CurrentSettings.MaxRecentFiles;
            }
            set
            {
                initSettings();
                CurrentSettings.MaxRecentFiles = value;
                updateConfig();
            }
        }

        /// <summary>
        /// Get the system path of the folder holding the settings file
        /// </summary>
        public static string ConfigPath
        {
            // Calls initSettings first so the folder path is filled in and the folder exists
            // before it is returned.
            get
            {
                initSettings();
                return ConfigDirectory;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Initialise the settings data object
        /// </summary>
        public static void initSettings()
        {

            // Once settings are loaded, later calls do nothing, so the file is not reread while
            // the program runs.
            if (CurrentSettings != null)
            {
                return;
            }

            // Application.CompanyName and ProductName come from the assembly's attributes, so
            // changing those attributes moves the settings folder.
            ConfigDirectory = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),Application.CompanyName);

            ConfigDirectory = System.IO.Path.Combine(ConfigDirectory, Application.ProductName);

            // CreateDirectory also creates any missing parent folders and does nothing when the
            // folder already exists.
            Directory.CreateDirectory(ConfigDirectory);

            UserDataPath = System.IO.Path.Combine(ConfigDirectory,"UserData.xml");

            // A placeholder instance is needed to construct the store, and it is replaced below by
            // the loaded or default object.
            CurrentSettings = new Setting();

            SettingsStore serializer = new SettingsStore(CurrentSettings, UserDataPath);

            // With no file yet, defaults are written and then read back.
            if (!File.Exists(UserDataPath))
            {

                CurrentSettings = serializer.CreateDefault();

            }
            else
            {

                // Load returns null when the XML can't be deserialised. File access errors are not
                // caught here. When this runs from the static constructor, they surface as a
                // TypeInitializationException.
                CurrentSettings = serializer.Load();

            }

            // Unreadable XML is replaced: CreateDefault overwrites the file with defaults and the
            // old values are lost.
            if (CurrentSettings == null)
            {
                CurrentSettings = serializer.CreateDefault();
            }

            // Writes the loaded object back so the file holds every current property. This
            // includes any that were absent from an older file and kept their field defaults.
            serializer.Save(CurrentSettings);

            serializer.Dispose();

        }

        /// <summary>
        /// Update the settings file when we change a setting
        /// </summary>
        public static void updateConfig()
        {

            // Uses UserDataPath, so initSettings must already have run. Each setter calls it
            // before getting here.
            SettingsStore serializer = new SettingsStore(CurrentSettings, UserDataPath);

            serializer.Save(CurrentSettings);

            serializer.Dispose();

        }

        #endregion

        #region Serializer Object

        /// <summary>
        /// Reads and writes one Setting as XML at a fixed path. Save replaces the file each time,
        /// Load opens it read-only, and each closes its own stream before returning.
        /// </summary>
        internal class SettingsStore : IDisposable
        {
            #region Class Fields

            /// <summary>
            /// Holds the object last passed to Save, and Load does not update it.
            /// </summary>
            Setting SettingsData;
            XmlSerializer Serializer;

            static FileStream OpenStream;

            string FilePath = "";
            #endregion

            #region Constructor
            public SettingsStore(Setting instance, string configPath)
            {

                SettingsData = instance;
                this.FilePath = configPath;

                // XmlSerializer writes and reads the public read/write properties of Setting.
                Serializer = new XmlSerializer(typeof(Setting));

            }


            #endregion

            #region Public Methods

            /// <summary>
            /// Writes a new Setting with the launch pad on and returns what Load reads back, so the
            /// result matches the file. It is null if that read fails to deserialise.
            /// </summary>
            internal Setting CreateDefault()
            {

                Setting defaultSetting = new Setting();

                defaultSetting.DisplayLaunchPad = true;

                Save(defaultSetting);

                return Load();
            }

            /// <summary>
            /// FileMode.Create truncates an existing file or makes a new one, so each save replaces
            /// the whole content.
            /// </summary>
            internal void Save(Setting serializeObject)
            {

                SettingsData = serializeObject;

                FileStream stream = null;
                try
                {
                    stream = new FileStream(FilePath, FileMode.Create);

                    Serializer.Serialize(stream, SettingsData);
                }
                finally
                {
                    stream.Close();
                }
            }

            /// <summary>
            /// Opens the file read-only and throws if it is missing, which is why initSettings
            /// checks for the file first.
            /// </summary>
            public Setting Load()
            {
                FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read);

                fs.Position = 0;

                try
                {
                    // XmlSerializer reports malformed or mismatched XML as
                    // InvalidOperationException, which becomes null below. Other exceptions pass
                    // through after the finally block closes the stream.
                    return (Setting)Serializer.Deserialize(fs);

                }
                catch (InvalidOperationException)
                {

                    return null;

                }
                finally
                {
                    fs.Close();
                }

            }

            #endregion

            #region Interface Methods
            public void Dispose()
            {
                if (OpenStream != null)
                    OpenStream.Close();
            }
            #endregion
        }
        #endregion

        #region Setting Object

        /// <summary>
        /// Setting Object
        /// </summary>
        [Serializable]
        public class Setting : IDisposable
        {

            #region Class Fields
            /// <summary>
            /// These field initialisers are the defaults. XmlSerializer builds the object through
            /// the parameterless constructor, so any element missing from the file keeps the value
            /// set here.
            /// </summary>
            private int _helpVersion = -1;
            private int _helpScreenTop = -1;
            private int _helpScreenLeft = -1;

            private int _mainFormTop = -1;
            private int _mainFormLeft = -1;


            /// <summary>
            /// Main form defaults are 720 high by 980 wide, and -1 in both means maximised as read
            /// by Settings.IsMainFormMaximised.
            /// </summary>
            private int _mainFormHeight = 720;
            private int _mainFormWidth = 980;

            private int _helpScreenHeight = 620;
            private int _helpScreenWidth = 820;

            private bool _useLargeButtons = true;
            private bool _displayWorkingDaysPopup = true;
            private bool _displayLaunchPad = false;

            /// <summary>
            /// Default project length in months, used by GetProjectEndDate.
            /// </summary>
            private int _defaultProjectDuration = 3;
            private int _maxRecentFiles = 7;

            /// <summary>
            /// Null in a new Setting, and the RecentFiles getter treats null and empty alike.
            /// </summary>
            private string _recentFiles;

            // default working days
            private bool _isMondayDefaultWorkingDay = true;
            private bool _isTuesdayDefaultWorkingDay = true;
            private bool _isWednesdayDefaultWorkingDay = true;
            private bool _isThursdayDefaultWorkingDay = true;
            private bool _isFridayDefaultWorkingDay = true;
            private bool _isSaturdayDefaultWorkingDay = false;
            private bool _isSundayDefaultWorkingDay = false;

            //to serialize XML
            XmlSerializer _xs;
            static FileStream _stream;
            TextWriter _writer = null;
            #endregion

            #region Constructor
            /// <summary>
            /// A public parameterless constructor is needed by XmlSerializer to create instances
            /// when loading.
            /// </summary>
            public Setting()
            {
                _xs = new XmlSerializer(typeof(Setting));
            }


            #endregion


            #region Public Properties
            public int HelpVersion
            {
                get { return _helpVersion; }
                set { _helpVersion = value; }

            }

            public int HelpScreenTop
            {
                get { return _helpScreenTop; }
                set { _helpScreenTop = value; }

            }

            public int HelpScreenLeft
            {
                get { return _helpScreenLeft; }
                set { _helpScreenLeft = value; }

            }

            public int HelpScreenHeight
            {
                get { return _helpScreenHeight; }
                set { _helpScreenHeight = value; }

            }

            public int HelpScreenWidth
            {
                get { return _helpScreenWidth; }
                set { _helpScreenWidth = value; }

            }

            public int MainFormTop
            {
                get { return _mainFormTop; }
                set { _mainFormTop = value; }

            }

            public int MainFormLeft
            {
                get { return _mainFormLeft; }
                set { _mainFormLeft = value; }

            }

            public int MainFormHeight
            {
                get { return _mainFormHeight; }
                set { _mainFormHeight = value; }

            }

            public int MainFormWidth
            {
                get { return _mainFormWidth; }
                set { _mainFormWidth = value; }

            }

            public int DefaultProjectDuration
            {
                get { return _defaultProjectDuration; }
                set { _defaultProjectDuration = value; }
            }

            /// <summary>
            /// Holds paths each preceded by '|', as written by Settings.RecentFiles.
            /// </summary>
            public string RecentFiles
            {
                get { return _recentFiles; }
                set { _recentFiles = value; }
            }

            public int MaxRecentFiles
            {
                get { return _maxRecentFiles; }
                set { _maxRecentFiles = value; }
            }

            public bool UseLargeButtons
            {
                get { return _useLargeButtons; }
                set { _useLargeButtons = value; }
            }

            public bool DisplayWorkingDaysPopup
            {
                get { return _displayWorkingDaysPopup; }
                set { _displayWorkingDaysPopup = value; }
            }

            public bool DisplayLaunchPad
            {
                get { return _displayLaunchPad; }
                set { _displayLaunchPad = value; }
            }

            /// <summary>
            /// Is Monday A default default working day?  
            /// </summary>
            public bool IsMondayDefaultWorkingDay
            {
                get { return _isMondayDefaultWorkingDay; }
                set { _isMondayDefaultWorkingDay = value; }
            }
            /// <summary>
            /// Is Tuesday a default default working day?
            /// </summary>
            public bool IsTuesdayDefaultWorkingDay
            {
                get { return _isTuesdayDefaultWorkingDay; }
                set { _isTuesdayDefaultWorkingDay = value; }
            }
            /// <summary>
            /// Is Wednesday a default default working day? 
            /// </summary>
            public bool IsWednesdayDefaultWorkingDay
            {
                get { return _isWednesdayDefaultWorkingDay; }
                set { _isWednesdayDefaultWorkingDay = value; }
            }

            /// <summary>
            /// Is Thursday a default default working day?
            /// </summary>
            public bool IsThursdayDefaultWorkingDay
            {
                get { return _isThursdayDefaultWorkingDay; }
                set { _isThursdayDefaultWorkingDay = value; }
            }

            /// <summary>
            /// Is Friday a default default working day?
            /// </summary>
            public bool IsFridayDefaultWorkingDay
            {
                get { return _isFridayDefaultWorkingDay; }
                set { _isFridayDefaultWorkingDay = value; }
            }

            /// <summary>
            /// Is Saturday a default default working day?
            /// </summary>
            public bool IsSaturdayDefaultWorkingDay
            {
                get { return _isSaturdayDefaultWorkingDay; }
                set { _isSaturdayDefaultWorkingDay = value; }
            }

            /// <summary>
            /// Is Sunday a default default working day?
            /// </summary>
            public bool IsSundayDefaultWorkingDay
            {
                get { return _isSundayDefaultWorkingDay; }
                set { _isSundayDefaultWorkingDay = value; }
            }

            #endregion

            #region Interface Methods
            public void Dispose()
            {
                if (_stream != null)
                    _stream.Close();

                if (_writer != null)
                    _writer.Close();
            }
            #endregion
        }
        #endregion
    }

}
