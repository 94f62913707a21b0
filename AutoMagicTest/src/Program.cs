/*
 * Runs the main form only when this process creates the named mutex first, so a second copy does
 * not open a window. UI-thread exceptions go to the form's handler. A second copy is told it is
 * already running, in Polish when the stored language is "pl".
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AutoMagicTest
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            try
            {
                Boolean createdNew;

                using (var mutex = new Mutex(true, "AutoMagicTestApplicationInstance_AF47QP08", out createdNew))
                {
                    // In a second copy this thread does not own the mutex, so releasing it throws
                    // ApplicationException, which leads to the message below.
                    if (createdNew)
                    {
                        Application.ThreadException += MainForm.UIThreadException;
                        // Must be set before any window is created.
                        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        Application.Run(new MainForm());
                    }
                    else
                        mutex.ReleaseMutex();
                }
            }
            catch (ApplicationException)
            {
                var appKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\AutoMagicTest", true);
                // A missing key or value falls back to English.
                var language = appKey == null ? "en" : appKey.GetValue("Language", string.Empty).ToString();

                MessageBox.Show(language == "pl" ? "Program jest już uruchomiony." : "Program already launched.", "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Application.Exit();
            }
        }
    }
}
