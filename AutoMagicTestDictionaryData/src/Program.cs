/*
 * Lets only one instance run at a time by using a named mutex, and opens the main window only in
 * the first process; a second launch reaches the catch block, which shows an "already launched"
 * message in the language stored in the user's registry settings.
 */
using Microsoft.Win32;
using System;
using System.Threading;
using System.Windows.Forms;

namespace AutoMagicTestDictionaryData
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            try
            {
                bool mutexCreated;

                // Passing true asks for initial ownership, which is granted only when this call
                // creates the mutex, as reported by mutexCreated.
                using (var mutex = new Mutex(true, "AutoMagicTestDictionaryDataApplicationInstance_AF47QP08", out mutexCreated))
                {
                    if (mutexCreated)
                    {
                        Application.ThreadException += MainForm.UIThreadException;
                        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        Application.Run(new MainForm());
                    }
                    else
                    {
                        // This process does not own the mutex, so ReleaseMutex throws
                        // ApplicationException and control moves to the catch block.
                        mutex.ReleaseMutex();
                    }
                }
            }
            catch (ApplicationException)
            {
                RegistryKey registrySettings = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\AutoMagicTest", true);
                // A missing key gives "en" and a missing value gives an empty string; only "pl"
                // selects the Polish text.
                var language = registrySettings == null ? "en" : registrySettings.GetValue("Language", string.Empty).ToString();

                MessageBox.Show(language == "pl" ? "Program jest już uruchomiony." : "Program already launched.", "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Application.Exit();
            }
        }
    }
}
