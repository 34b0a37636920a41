/*
 * Starts the application: it reads the old log's warning and error counts and length, opens a JSON
 * log file, and sends every unhandled exception to one log-and-exit path. It runs a splash form on
 * its own UI thread while the main form runs on this one. The shared static fields let the
 * handlers log the main form's state, tell the user to restart, flush the log and exit.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Serilog;
using Serilog.Exceptions;
using Serilog.Formatting.Compact;

namespace PelraVio
{
    static class Program
    {
        public static frmSetup SplashScreen;
        public static Thread SplashThread;
        public static int Warnings = 0;
        public static int Errors = 0;
        public static long LogLength = 0;
        public static frmMain MainScreen = null;
        /// <summary>
        /// The same path is checked at startup, written by the logger and shown in the error
        /// message.
        /// </summary>
        public static string logFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\ZENDAVIK\ZENDAVIK Browser\logs\Browser.log";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            (Warnings, Errors, LogLength) = frmMain.CheckLogFile(logFile);
            // The old log is checked before the logger opens it, so the counts reflect earlier
            // runs only. Each file is capped at 1024 * 1024 * 1024 bytes (1 GiB), up to 31 files
            // are kept, and files never roll by time.
            Log.Logger = new LoggerConfiguration()
                .Enrich.WithThreadId()
                .Enrich.WithExceptionDetails()
                .MinimumLevel.Debug()
                .WriteTo.File(new CompactJsonFormatter(), logFile, fileSizeLimitBytes: 1024 * 1024 * 1024, retainedFileCountLimit: 31, rollingInterval: Serilog.RollingInterval.Infinite, shared: false)
                .CreateLogger();

            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // This must run before any window is created, so it comes before the splash thread
            // starts. CatchException routes UI-thread exceptions to the handler attached above.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono's WinForms sends every window's posts (Progress reports, await continuations) to
            // the thread that built the first control, so the main thread builds it before the
            // splash thread starts; they then keep arriving once the splash has closed.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            
            // A second STA thread with its own message loop keeps the splash form responsive while
            // the main form is built. SplashScreen stays null until that thread has constructed
            // the form. Libgdiplus measures and draws text through Pango, which two threads may
            // not use at once, so the main form is built only after the splash has its handle and
            // has drawn itself once on its own thread.
            SplashThread = new Thread(() => Application.Run(SplashScreen = new frmSetup("Welcome to the ZENDAVIK Browser\n\nStarting browser\none moment, please...")));
            SplashThread.SetApartmentState(ApartmentState.STA);
            SplashThread.Start();
            frmMain.WaitForSplash().Invoke(new MethodInvoker(SplashScreen.Update));

            Application.Run(MainScreen = new frmMain());
        }
        
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e){
            // The fifteen template properties are filled in order by the arguments below, so a new
            // property needs an argument in the same position.
            Log.Error(e.Exception, "Application_ThreadException {BrowserVersion}{UserID}{UserName}{LicenseValidated}{RevisionPending}{UpgradingSoftware}{justStarted}{databaseIsOpen}{databaseIsReadOnly}{DictionaryFile}{DatabaseFile}{DailyCalendar}{MonthlyCalendar}{TSXIndex}{TSXVIndex}",
                "2.3.032",
                MainScreen?.UserID,
                MainScreen?.UserName,
                MainScreen?.LicenseValidated,
                MainScreen?.RevisionPending,
                MainScreen?.UpgradingSoftware,
                MainScreen?.justStarted,
                MainScreen?.databaseIsOpen,
                MainScreen?.databaseIsReadOnly,
                MainScreen?.dictionary,
                MainScreen?.database,
                MainScreen?.daily_calendar,
                MainScreen?.monthly_calendar,
                MainScreen?.TSXIndex,
                MainScreen?.TSXVIndex
                );
            AnnounceErrorAndClose();
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Log.Error(e.ExceptionObject as Exception, "Application_ThreadException {BrowserVersion}{UserID}{UserName}{LicenseValidated}{RevisionPending}{UpgradingSoftware}{justStarted}{databaseIsOpen}{databaseIsReadOnly}{DictionaryFile}{DatabaseFile}{DailyCalendar}{MonthlyCalendar}{TSXIndex}{TSXVIndex}",
                "2.3.032",
                MainScreen?.UserID,
                MainScreen?.UserName,
                MainScreen?.LicenseValidated,
                MainScreen?.RevisionPending,
                MainScreen?.UpgradingSoftware,
                MainScreen?.justStarted,
                MainScreen?.databaseIsOpen,
                MainScreen?.databaseIsReadOnly,
                MainScreen?.dictionary,
                MainScreen?.database,
                MainScreen?.daily_calendar,
                MainScreen?.monthly_calendar,
                MainScreen?.TSXIndex,
                MainScreen?.TSXVIndex
                );

            AnnounceErrorAndClose();
        }

        private static void AnnounceErrorAndClose()
        {
            // Both handlers are detached first, so an exception raised while the message box is
            // shown or while closing cannot re-enter this path.
            Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            MessageBox.Show("An error has occurred that requires resetting the browser." + "\n\n" + "Please press OK to close the browser, then restart it to continue working." + "\n\n" + "If an error continues to occur, please report it by emailing the log file, found at " + logFile + ", to support@help-desk.example.", "Reset Required", MessageBoxButtons.OK, MessageBoxIcon.Error);

            if (MainScreen != null)
            {
                MainScreen.IsCloseDueToError = true;
            }

            // Flushing before Exit makes sure the error entry reaches the file before the process
            // ends.
            Log.CloseAndFlush();

            Application.Exit();
        }
    }
}
