/*
 * Holds process-wide flags behind static accessors and starts the Windows Forms app by showing a
 * splash form. The message loop runs with no main form, so it continues until Application.Exit is
 * called. Unhandled UI-thread exceptions are logged to a file in the roaming AppData folder and
 * reported in an error box.
 */
using System;
using System.Reflection;
using System.Threading;
using BlitzSound.Libs;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using BlitzSound.Extensions.Youtube;

    static class Program
    {
        public static bool GetStartupChecked() => startupChecked;

        public static void SetStartupChecked(bool a) => startupChecked = a;

        public static bool GetUpdateChecked() => updateChecked;

        /// <summary>
        /// This line holds two accessors: the setter for updateChecked and the getter for
        /// loggingEnabled.
        /// </summary>
        public static void SetUpdateChecked(bool a) => updateChecked = a; public static bool GetLoggingEnabled() => loggingEnabled;

        public static void SetLoggingEnabled(bool a) => loggingEnabled = a;

        public static bool GetSettingsLoaded() => settingsLoaded;

        public static void SetSettingsLoaded(bool a) => settingsLoaded = a;

   /// <summary>
   /// The main entry point for the application.
   /// </summary>
   [STAThread]
   internal static void Main()
   {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      // Subscribed before any form exists, so exceptions raised during the splash form's message
      // handling reach OnThreadException.
      Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
      SplashForm splash = new SplashForm();

      splash.Show();

      Application.Run();
    }

    #region application

    private static void OnThreadException(object vs, ThreadExceptionEventArgs ex) //Handle thread exceptions
        {
            string version = Functions.FormatVersion(Assembly.GetExecutingAssembly());
            string sAppDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string sLogName = Path.ChangeExtension(ResourceText.DecodeString(-2037551821), ResourceText.DecodeString(-2037551842));
            string sLogFilePath = Path.Combine(sAppDataFolderPath, sLogName);
            Logger logger = new Logger(sLogFilePath);
            logger.WriteLog(ex.Exception, version);

            MessageBox.Show(string.Format(ResourceText.DecodeString(-2037551853), Environment.NewLine), ResourceText.DecodeString(-2037562214),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Opens the log through the shell's default handler after the user dismisses the
            // message box.
            Process.Start(sLogFilePath);
        }
    #endregion

    /// <summary>
    /// All four flags start false and, within this class, are changed only through the accessors
    /// above.
    /// </summary>
    static bool startupChecked = false;
    static bool updateChecked = false;
    static bool loggingEnabled = false;
    static bool settingsLoaded = false;
  }
