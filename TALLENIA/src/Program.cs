using System;
using System.Windows.Forms;

namespace TALLENIA
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Ausnahmefehler-Handler registrieren
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // ThreadException catches errors on the Windows Forms UI thread, which then keeps
            // running; UnhandledException covers other threads, after which the process still
            // ends.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // Application.Run starten
            Application.EnableVisualStyles();
            // Must run before the first window is created, otherwise Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FRM_Main(null));
        }

        /// <summary>
        /// Behandelt unbehandelte Ausnahmen in Windows Forms-Anwendungen.
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            LogExceptionDetails(e.Exception);
        }

        /// <summary>
        /// Behandelt alle anderen unbehandelten Ausnahmen.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // When the thrown object is not an Exception, null is passed on.
            LogExceptionDetails(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Logt Details über die Ausnahme.
        /// </summary>
        private static void LogExceptionDetails(System.Exception ex)
        {
            

            // Walks the whole inner chain; for outer A holding B holding C the message part lists
            // A, B and C on separate lines. An inner exception that was never thrown has no target
            // site, which gives an empty line.
            var inEx = ex.InnerException;
            string InnerEx = string.Empty;
            string InnerExTargetSite = string.Empty;
            string InnerExStackTrace = string.Empty;

            while (inEx != null)
            {
                InnerEx = InnerEx + "\n" + inEx.Message;
                InnerExTargetSite = InnerExTargetSite + "\n" + inEx.TargetSite?.ToString();
                InnerExStackTrace = InnerExStackTrace + "\n" + inEx.StackTrace;

                inEx = inEx.InnerException;
            }

            // Order in the log: messages, then target sites, then stack traces.
            obmeno.Util.Logger.writeToLogFile(
                "Exception caught: " + ex.Message + InnerEx +
                                                       "\nTarget Sites:\n" + ex.TargetSite.ToString() +
                "\n--------\n" +
                                                        InnerExTargetSite+
                "\nException-Stacktrace:\n" + ex.StackTrace +
                "\n--------\n" +
                                                        InnerExStackTrace);
        }

    }
}
