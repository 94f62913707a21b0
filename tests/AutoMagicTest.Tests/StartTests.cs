using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using Microsoft.Win32;
using Xunit;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// The program's registry key HKCU\SOFTWARE\AutoMagicTest: a test starts from the values it
    /// gives (no key when the language is null) and the key is put back as it was afterwards,
    /// Settings with it. Settings.Init leaves the two flags as they were when there is no key, so
    /// they are set here as a new process would start with them.
    /// </summary>
    public sealed class ProgramRegistry : IDisposable
    {
        private const string KeyName = "SOFTWARE\\AutoMagicTest";

        private readonly Dictionary<string, object> _values;

        public ProgramRegistry(string language, bool doNotNotifyAboutNewVersion, bool doNotRemindMeOfRegistration)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
            {
                if (key != null)
                {
                    _values = new Dictionary<string, object>();

                    foreach (string name in key.GetValueNames())
                    {
                        _values[name] = key.GetValue(name);
                    }
                }
            }

            Registry.CurrentUser.DeleteSubKeyTree(KeyName, false);

            if (language != null)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
                {
                    key.SetValue("Language", language);
                    key.SetValue("DoNotNotifyAboutNewVersion", doNotNotifyAboutNewVersion ? 1 : 0);
                    key.SetValue("DoNotRemindMeOfRegistration", doNotRemindMeOfRegistration ? 1 : 0);
                }
            }

            Settings.User = null;
            Settings.DoNotNotifyAboutNewVersion = doNotNotifyAboutNewVersion;
            Settings.DoNotRemindMeOfRegistration = doNotRemindMeOfRegistration;
        }

        public static object Get(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(KeyName, false);

            if (_values != null)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
                {
                    foreach (KeyValuePair<string, object> value in _values)
                    {
                        key.SetValue(value.Key, value.Value);
                    }
                }
            }

            Settings.Init(TestEnvironment.ApplicationPath);
        }
    }

    /// <summary>
    /// Runs the main window as Program.Main does. MainForm takes its folder from
    /// Application.StartupPath, which Mono reads from the command line: under the test runner it
    /// is the runner's folder (where the constructor makes its logs folder). So the window is
    /// pointed at a program folder of the test's own (Settings.Init) before it loads; there the
    /// projects folder is made and the language plug-in found.
    /// </summary>
    public static class MainWindow
    {
        public static readonly string OutputFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../bin"));

        /// <summary>
        /// A new program folder holding the language plug-in as the build lays it out.
        /// </summary>
        public static string NewProgramFolder()
        {
            string folder = Path.Combine(TestEnvironment.ApplicationPath, "program-" + Guid.NewGuid().ToString("N"));
            string languageFolder = Path.Combine(folder, "languages", "ru");

            Directory.CreateDirectory(languageFolder);
            File.Copy(Path.Combine(OutputFolder, "languages", "ru", "Language.dll"), Path.Combine(languageFolder, "Language.dll"));

            return folder;
        }

        /// <summary>
        /// Starts MainForm with no plug-in loaded yet, as a new process would, and Application.Run;
        /// once tStarter has shown its prompts, calls afterStart and closes the window. Returns
        /// false when the window closed itself at the start.
        /// </summary>
        public static bool Run(string programFolder, Action<MainForm> afterStart)
        {
            typeof(LanguageManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            string logFileName = Log.FileName;
            string runnerLogs = Path.Combine(Application.StartupPath, "logs");
            bool runnerHadLogs = Directory.Exists(runnerLogs);
            bool started = false;
            Exception error = null;

            using (var form = new MainForm())
            {
                Log.FileName = logFileName;
                if (!runnerHadLogs)
                {
                    try
                    {
                        Directory.Delete(runnerLogs);
                    }
                    catch (IOException)
                    {
                    }
                }
                Settings.Init(programFolder);

                // Added after the window's own handler, so it runs once the prompts are answered.
                var starter = (Timer)typeof(MainForm).GetField("tStarter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                starter.Tick += (sender, e) =>
                {
                    started = true;
                    try
                    {
                        afterStart(form);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    form.Close();
                };

                Application.Run(form);
            }

            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }

            return started;
        }

        /// <summary>
        /// The text of a message box: under Mono MessageBox shows a MessageBoxForm that keeps it in
        /// the field msgbox_text.
        /// </summary>
        public static string MessageText(Form form)
        {
            return (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Clicks a control (a label or a picture box) as the mouse would.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }
    }

    /// <summary>
    /// The start of the program through MainForm, against the service stand-in (newer version
    /// 9.0, no licence).
    /// </summary>
    public class StartTests : IClassFixture<ServiceStandIn>
    {
        public StartTests(ServiceStandIn service)
        {
        }

        [Fact]
        public void StartAsksForTheLanguageOffersTheNewVersionAndRemindsOfRegistration()
        {
            string folder = MainWindow.NewProgramFolder();
            bool offered = false, reminded = false;

            using (new ProgramRegistry(null, false, false))
            using (var dialogs = new ModalDialogs()
                .On<LanguagesForm>(x =>
                {
                    ((ComboBox)x.Controls["cbLanguage"]).SelectedIndex = 0;
                    MainWindow.Click(x, "bOK");
                })
                .On<DownloadForm>(x =>
                {
                    offered = true;
                    MainWindow.Click(x, "bCancel");
                })
                .On<RegisterUserForm>(x =>
                {
                    reminded = true;
                    MainWindow.Click(x, "bCancel");
                }))
            {
                Assert.True(MainWindow.Run(folder, x =>
                {
                    Assert.Equal("AutoMagicTest " + Settings.FullVersion, x.Text);
                    Assert.Equal(LanguageManager.Instance.SelectedSections["MainForm"].GetString("lUrl"), x.Controls["lUrl"].Text);
                }));

                Assert.Null(dialogs.Error);
                Assert.Equal("ru", ProgramRegistry.Get("Language"));
            }

            Assert.True(offered);
            Assert.True(reminded);
            Assert.True(Directory.Exists(Path.Combine(folder, "projects")));
        }

        [Fact]
        public void ProjectsAreListedAndWithNoticesOffAnOldProjectFileLeadsToTheMigrationQuestion()
        {
            string folder = MainWindow.NewProgramFolder();
            string projects = Path.Combine(folder, "projects") + "/";
            var messages = new List<string>();

            Directory.CreateDirectory(projects);
            new Project("http://shop.example.com/").CreateDatabase(projects);
            var project = new Project("http://old.example.com/");
            project.CreateDatabase(projects);
            using (var connection = new SQLiteConnection("Data Source=" + project.Database.Path + ";Version=3;"))
            {
                connection.Open();
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = "UPDATE Project SET DatabaseVersion = @version;";
                    command.Parameters.AddWithValue("@version", 2L);
                    command.ExecuteNonQuery();
                }
            }

            // Neither the new version nor the registration is offered (a window left open would
            // fail the test); the migration question is answered Yes, Migration.exe is not there.
            using (new ProgramRegistry("ru", true, true))
            using (var dialogs = new ModalDialogs()
                .OnMessageBox(x =>
                {
                    messages.Add(MainWindow.MessageText(x));
                    x.DialogResult = DialogResult.Yes;
                })
                .OnMessageBox(x =>
                {
                    messages.Add(MainWindow.MessageText(x));
                    x.DialogResult = DialogResult.OK;
                }))
            {
                Assert.True(MainWindow.Run(folder, x =>
                {
                    Assert.Equal(LanguageManager.Instance.SelectedSections["MainForm"].GetString("messageNeedsMigration"), messages[0]);
                    Assert.Contains("Migration.exe", messages[1]);
                    Assert.True(Helper.DatabasesNeedsMigration);
                    // The old file is left out of the list.
                    Assert.Equal(new object[] { "http://shop.example.com/" }, ((ComboBox)x.Controls["cbUrl"]).Items.Cast<object>());
                }));

                Assert.Null(dialogs.Error);
            }
        }
    }
}
