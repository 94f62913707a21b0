/*
 * Tests the update download window that opens when the service reports a newer version. A class
 * fixture supplies the service answer, and NewVersion.NewProgramFolder loads a language and points
 * Settings at a new folder before each window is built. ModalDialogs handlers press buttons on
 * DownloadForm and on the windows it opens modally, while the test waits in ShowDialog. The tests
 * check a finished download against the served file, a window closed during the download, and a
 * missing installer that is offered again until the user cancels.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using Xunit;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// The service stand-in started with a newer version and an installer file. Any managed file
    /// serves: Mono's Process.Start runs it; a library without an entry point ends at once.
    /// </summary>
    public sealed class InstallerStandIn : ServiceStandIn
    {
        /// <summary>
        /// The file served as the installer is this library from the test output folder. The
        /// download test compares setup.exe with these bytes.
        /// </summary>
        public static readonly string Installer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoMagicTest.Custom.dll");

        /// <summary>
        /// Passes the base class a single string: the version 9.0, then the installer path in
        /// quotes.
        /// </summary>
        public InstallerStandIn()
            : base("9.0 \"" + Installer + "\"")
        {
        }
    }

    /// <summary>
    /// DownloadForm as the main window opens it when the service reports a newer version.
    /// </summary>
    public static class NewVersion
    {
        /// <summary>
        /// Languages are loaded only while no file is selected, so later calls skip that step and
        /// keep the first selection. Every call then creates a new folder and calls Settings.Init
        /// on it, so each test's downloaded setup.exe lands in its own folder.
        /// </summary>
        public static string NewProgramFolder()
        {
            if (LanguageManager.Instance.SelectedFile == null)
            {
                LanguageManager.Instance.LoadFilesFromPath(Path.Combine(MainWindow.OutputFolder, "languages"), "Language", "AutoMagicTest");
                // Files[0] throws if the languages folder holds no matching file.
                LanguageManager.Instance.SelectFile(LanguageManager.Instance.Files[0]);
            }

            // The "N" format gives 32 hex digits without hyphens, so repeated calls never reuse a
            // folder name.
            string folder = Path.Combine(TestEnvironment.ApplicationPath, "program-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Settings.Init(folder);

            return folder;
        }
    }

    /// <summary>
    /// xUnit builds one InstallerStandIn for all tests in this class and disposes it after them.
    /// The constructor parameter exists only to make xUnit create it.
    /// </summary>
    public class NewVersionTests : IClassFixture<InstallerStandIn>
    {
        public NewVersionTests(InstallerStandIn service)
        {
        }

        [Fact]
        public void TheInstallerIsDownloadedWithProgressAndStarted()
        {
            using (new ProgramRegistry("ru", false, false))
            {
                string folder = NewVersion.NewProgramFolder();

                // The handler runs once DownloadForm shows itself modally and clicks its install
                // button. ShowDialog returns only when the download sets a result.
                using (var dialogs = new ModalDialogs().On<DownloadForm>(x => MainWindow.Click(x, "bInstall")))
                using (var form = new DownloadForm())
                {
                    Assert.Equal(DialogResult.OK, form.ShowDialog());
                    // Find with true searches nested containers too, and [0] throws if no progress
                    // bar is found. A finished download leaves the bar at 100.
                    Assert.Equal(100, ((ProgressBar)form.Controls.Find("progressBar", true)[0]).Value);
                    // A null Error means no handler failed inside the modal loop.
                    Assert.Null(dialogs.Error);
                }

                // The comparison runs after the window is disposed, so setup.exe must hold every
                // byte of the served file.
                Assert.Equal(File.ReadAllBytes(InstallerStandIn.Installer), File.ReadAllBytes(Path.Combine(folder, "setup.exe")));
            }
        }

        [Fact]
        public void ClosingTheWindowDuringTheDownloadStartsNoInstaller()
        {
            using (new ProgramRegistry("ru", false, false))
            {
                NewVersion.NewProgramFolder();

                using (var dialogs = new ModalDialogs().On<DownloadForm>(x =>
                {
                    MainWindow.Click(x, "bInstall");
                    // Closing right after the click ends ShowDialog with Cancel while the download
                    // may still be running.
                    x.Close();
                }))
                using (var form = new DownloadForm())
                {
                    Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                    // A download left running would end by starting the installer and setting OK.
                    Stopwatch stopwatch = Stopwatch.StartNew();
                    // Pumping messages for three seconds lets any queued completion callback run,
                    // so a download that was not stopped would show up as a changed DialogResult.
                    while (stopwatch.Elapsed < TimeSpan.FromSeconds(3))
                        Application.DoEvents();
                    Assert.Equal(DialogResult.Cancel, form.DialogResult);
                    Assert.Null(dialogs.Error);
                }
            }
        }
    }

    /// <summary>
    /// This fixture is built without the installer argument.
    /// </summary>
    public class FailedDownloadTests : IClassFixture<ServiceStandIn>
    {
        public FailedDownloadTests(ServiceStandIn service)
        {
        }

        [Fact]
        public void AFailedDownloadIsOfferedAgainUntilCancelled()
        {
            // Both retry handlers increment this counter. The count of 2 shows the window was
            // shown twice, with the handlers used in the order they were added: Retry first, then
            // Cancel.
            int asked = 0;

            using (new ProgramRegistry("ru", false, false))
            {
                NewVersion.NewProgramFolder();

                // The stand-in has no installer to give (404).
                using (var dialogs = new ModalDialogs()
                    .On<DownloadForm>(x => MainWindow.Click(x, "bInstall"))
                    .On<RetryRequestForm>(x =>
                    {
                        asked++;
                        MainWindow.Click(x, "bRetry");
                    })
                    .On<RetryRequestForm>(x =>
                    {
                        asked++;
                        MainWindow.Click(x, "bCancel");
                    }))
                using (var form = new DownloadForm())
                {
                    // Cancelling the second retry prompt ends the download window with Cancel.
                    Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                    Assert.Null(dialogs.Error);
                }
            }

            Assert.Equal(2, asked);
        }
    }
}
