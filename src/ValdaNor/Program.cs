/*
 * Starts the Windows Forms application with ValdanorCpt as its main form, after routing unhandled
 * exceptions to ErrorHandler.DumpError. Exceptions on the UI thread are logged and reported in a
 * message box. Exceptions that reach the app domain are only logged, along with whether the
 * runtime is terminating.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace ValdaNor
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            // CatchException sends exceptions from Windows Forms message handling to
            // ThreadException instead of the default error dialog, and it has to be set before any
            // window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            GC.Collect();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ValdanorCpt());
        }

        private static void Application_ThreadException(
            object sender,
            ThreadExceptionEventArgs e)
        {
            try
            {
                ErrorHandler.DumpError(
                    "Application.ThreadException",
                    e.Exception);

                MessageBox.Show(
                    "An unexpected error occurred.\nDetails have been saved to the error log.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch
            {
                // never let the dump handler crash again
            }
        }

        private static void CurrentDomain_UnhandledException(
            object sender,
            UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject is typed as object, so the cast passes null when it is not an
                // Exception.
                ErrorHandler.DumpError(
                    "AppDomain.UnhandledException",
                    e.ExceptionObject as Exception,
                    "IsTerminating: " + e.IsTerminating);
            }
            catch
            {
                // swallow
            }
        }
    }
}
