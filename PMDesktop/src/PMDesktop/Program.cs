using System;
using System.Threading;
using System.Windows.Forms;

namespace PMDesktop
{
    static class Program
    {
        /// <summary>
        /// Shows the splash screen while the main window is built, then runs the main window.
        /// Errors nothing else handles go to ErrorDisplay.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { ErrorDisplay.ShowError(e.Exception); };
            AppDomain.CurrentDomain.UnhandledException += delegate(object sender, UnhandledExceptionEventArgs e) { ErrorDisplay.ShowError((Exception)e.ExceptionObject); };

            Application.Run(CreateMainForm());
        }

        internal static MainGanttForm CreateMainForm()
        {
            var splash = new SplashScreen();
            splash.Show();
            Application.DoEvents();
            var mainForm = new MainGanttForm();
            splash.Close();
            splash.Dispose();
            return mainForm;
        }
    }
}
