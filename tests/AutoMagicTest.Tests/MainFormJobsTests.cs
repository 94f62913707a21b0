/*
 * Drives jobs of the main window through MainWindow.Run while ModalDialogs answers the modal
 * windows those jobs open, inside a ProgramRegistry scope. One test opens the settings dialog
 * through the llSettings link, unchecks a box, presses OK, then checks the saved registry value
 * and the label text reapplied. The other clicks lDictionaryData before and after Settings.Init.
 * The first click's message must name DictionaryData.exe. The second must start a child process,
 * found by scanning /proc, which must still be running 3 seconds later.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using Xunit;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// Jobs of the main window's links and buttons, each run from the started window, against the
    /// service stand-in.
    /// </summary>
    public class MainFormJobsTests : IClassFixture<ServiceStandIn>
    {
        /// <summary>
        /// xUnit shares one ServiceStandIn across this class's tests; requesting it here is enough
        /// for it to be created.
        /// </summary>
        public MainFormJobsTests(ServiceStandIn service)
        {
        }

        [Fact]
        public void SettingsFromTheMainWindowAreSavedAndItsTextsApplied()
        {
            string folder = MainWindow.NewProgramFolder();

            using (new ProgramRegistry("ru", true, true))
            using (var dialogs = new ModalDialogs().On<ApplicationSettingsForm>(x =>
            {
                ((CheckBox)x.Controls.Find("chbDoNotNotifyAboutNewVersion", true)[0]).Checked = false;
                MainWindow.Click(x, "bOK");
            }))
            {
                Assert.True(MainWindow.Run(folder, x =>
                {
                    // Cleared so the assertion below shows that confirming the settings set the
                    // text again.
                    x.Controls["lUrl"].Text = string.Empty;

                    var link = (LinkLabel)x.Controls["llSettings"];
                    // OnLinkClicked is non-public, so it is invoked through reflection with the
                    // first link, as a user's click would raise it.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

                    Assert.Equal(LanguageManager.Instance.SelectedSections["MainForm"].GetString("lUrl"), x.Controls["lUrl"].Text);
                }));

                Assert.Null(dialogs.Error);
                Assert.Equal(0, dialogs.Pending);
                // The unchecked box is stored as 0.
                Assert.Equal(0, Convert.ToInt32(ProgramRegistry.Get("DoNotNotifyAboutNewVersion")));
            }
        }

        [Fact]
        public void DictionaryDataIsNamedWhenMissingAndStartsFromTheOutputFolder()
        {
            string folder = MainWindow.NewProgramFolder();
            string message = null;
            int child = 0;

            using (new ProgramRegistry("ru", true, true))
            using (var dialogs = new ModalDialogs().OnMessageBox(x =>
            {
                message = MainWindow.MessageText(x);
                x.DialogResult = DialogResult.OK;
            }))
            {
                Assert.True(MainWindow.Run(folder, x =>
                {
                    // Clicked before Settings.Init; the message box it opens is answered OK and
                    // its text kept.
                    MainWindow.Click(x.Controls["lDictionaryData"]);

                    // The build's output folder holds DictionaryData.exe and its libraries.
                    Settings.Init(MainWindow.OutputFolder);
                    MainWindow.Click(x.Controls["lDictionaryData"]);
                    child = FindChildProcess("DictionaryData.exe");
                }));

                Assert.Null(dialogs.Error);
            }

            Assert.Contains("DictionaryData.exe", message);
            Assert.NotEqual(0, child);

            // Started from a wrong folder it ends at once, missing its libraries.
            Thread.Sleep(3000);
            string commandLine = "/proc/" + child + "/cmdline";
            bool running = File.Exists(commandLine) && File.ReadAllText(commandLine).Length > 0;
            if (running)
            {
                using (Process process = Process.GetProcessById(child))
                {
                    process.Kill();
                }
            }

            // Asserted after the kill, so no child is left behind even when the test fails.
            Assert.True(running);
        }

        /// <summary>
        /// The id of a process this one started whose command line names the file; 0 if none
        /// shows up.
        /// </summary>
        private static int FindChildProcess(string file)
        {
            // Compared as text with the parent field read from each /proc/<id>/stat.
            string self = Process.GetCurrentProcess().Id.ToString();

            // Up to 50 scans 100 ms apart, about 5 seconds in all.
            for (int i = 0; i < 50; i++)
            {
                foreach (string directory in Directory.GetDirectories("/proc"))
                {
                    int id;
                    if (!int.TryParse(Path.GetFileName(directory), out id))
                    {
                        continue;
                    }

                    try
                    {
                        string stat = File.ReadAllText(directory + "/stat");
                        // The command name in parentheses may hold spaces, so fields are split
                        // after the last ')'. For example, "1234 (a b) S 1000 …" leaves "S 1000
                        // …", and field 1 is the parent id "1000".
                        string parent = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1];

                        if (parent == self && File.ReadAllText(directory + "/cmdline").Contains(file))
                        {
                            return id;
                        }
                    }
                    catch (IOException)
                    {
                    }
                }

                Thread.Sleep(100);
            }

            return 0;
        }
    }
}
