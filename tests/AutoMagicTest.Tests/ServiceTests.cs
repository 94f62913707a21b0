/*
 * Starts a separate Service.exe under mono from a fresh folder and waits until its port takes
 * connections. As an xUnit class fixture, it is made once and shared by every test in
 * ServiceTests. Each test drives one window that talks to the service, then checks Settings, the
 * licence and the registry. The test class copies the values under HKCU\SOFTWARE\AutoMagicTest in
 * its constructor and writes them back in Dispose, and clears Settings.User so no test starts with
 * another's user.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using Microsoft.Win32;
using Xunit;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// Runs bin/Service.exe, the stand-in of the maker's service, from a copy of its own folder on
    /// the port of this assembly's ApiUrl setting, started with a newer version than the
    /// program's.
    /// </summary>
    public class ServiceStandIn : IDisposable
    {
        private readonly Process _process;

        /// <summary>
        /// The tests expect "9.0" to be newer than the program, so the splash reports an old
        /// version.
        /// </summary>
        public ServiceStandIn()
            : this("9.0")
        {
        }

        /// <summary>
        /// Starts the stand-in with the given arguments (newest version, installer file).
        /// </summary>
        protected ServiceStandIn(string arguments)
        {
            string testBin = AppDomain.CurrentDomain.BaseDirectory;
            // A Guid in "N" form (32 hex digits) gives each fixture its own folder, so copies
            // never collide.
            string folder = Path.Combine(TestEnvironment.ApplicationPath, "service-" + Guid.NewGuid().ToString("N"));

            Directory.CreateDirectory(folder);
            // Resolved from the test bin folder three levels up; File.Copy throws if the build
            // left no Service.exe there.
            File.Copy(Path.Combine(testBin, "../../../bin/Service.exe"), Path.Combine(folder, "Service.exe"));
            File.Copy(Path.Combine(testBin, "Newtonsoft.Json.dll"), Path.Combine(folder, "Newtonsoft.Json.dll"));
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(folder, "AutoMagicTest.exe.config"));

            // UseShellExecute must be false to run mono directly; the quotes keep a path with
            // spaces as one argument.
            _process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "Service.exe") + "\" " + arguments) { UseShellExecute = false });

            int port = new Uri(ConfigurationManager.AppSettings["ApiUrl"]).Port;

            // Up to 100 tries 100 ms apart, about 10 seconds; the first connection that succeeds
            // ends the wait.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (var client = new TcpClient())
                    {
                        client.Connect("127.0.0.1", port);
                        return;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }

            throw new TimeoutException("The service stand-in did not start.");
        }

        public void Dispose()
        {
            // WaitForExit after Kill makes sure the process is gone before its handle is released.
            _process.Kill();
            _process.WaitForExit();
            _process.Dispose();
        }
    }

    /// <summary>
    /// The windows that talk to the service, each run as the main window opens it, against the
    /// stand-in. The registry key the windows save to is put back as it was after each test.
    /// </summary>
    public class ServiceTests : IClassFixture<ServiceStandIn>, IDisposable
    {
        private const string RegistryKeyName = "SOFTWARE\\AutoMagicTest";

        /// <summary>
        /// Null when the key did not exist before the test; Dispose then leaves it deleted.
        /// </summary>
        private readonly Dictionary<string, object> _registry;

        public ServiceTests(ServiceStandIn service)
        {
            TestForms.LoadLanguage();

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKeyName))
            {
                if (key != null)
                {
                    _registry = new Dictionary<string, object>();

                    foreach (string name in key.GetValueNames())
                    {
                        _registry[name] = key.GetValue(name);
                    }
                }
            }

            // Without this a user from an earlier test would make the first Assert.Null of the
            // registration test meaningless.
            Settings.User = null;
        }

        public void Dispose()
        {
            // The false argument stops it throwing when the key is missing; subkeys the windows
            // wrote go too.
            Registry.CurrentUser.DeleteSubKeyTree(RegistryKeyName, false);

            if (_registry != null)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKeyName))
                {
                    foreach (KeyValuePair<string, object> value in _registry)
                    {
                        key.SetValue(value.Key, value.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Looks only among the form's direct controls; the cast throws if the name is not a
        /// Button.
        /// </summary>
        private static void Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        [Fact]
        public void SplashReportsTheNewerVersionAndLeavesNoLicence()
        {
            using (var form = new SplashScreenForm())
            {
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.False(form.IsCurrentVersion);
            }

            Assert.False(Settings.License.Exists);
            Assert.True(Helper.TimeIsEnd);
        }

        [Fact]
        public void AboutRefusesTheActivationCode()
        {
            using (var form = new AboutForm())
            {
                form.Show();

                // An empty code is stopped by the form's own check.
                Click(form, "bRegister");
                Assert.False(form.Controls["lActivationRefused"].Visible);

                // A non-empty code passes the form's check and goes to the service, which refuses
                // it.
                form.Controls["tbCode"].Text = "ABCD-1234";
                Click(form, "bRegister");
                Assert.True(form.Controls["lActivationRefused"].Visible);
            }

            Assert.False(Settings.License.Exists);
            Assert.True(Helper.TimeIsEnd);
        }

        [Fact]
        public void RegistrationRefusesAnInvalidEmailAndTheServiceReturnsTheStoredUser()
        {
            using (var form = new RegisterUserForm(true))
            {
                form.Show();
                ((CheckBox)form.Controls["chbAcceptForProgram"]).Checked = true;

                // With no "@" the form rejects the address, so no user is saved.
                form.Controls["tbEmail"].Text = "jan.example.com";
                Click(form, "bOK");
                Assert.Null(Settings.User);

                form.Controls["tbEmail"].Text = "jan@example.com";
                form.Controls["tbCompanyName"].Text = "ACME & Co";
                Click(form, "bOK");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // Clearing it means the values checked below can only come back through the splash's
            // call to the service.
            Settings.User = null;

            using (var form = new SplashScreenForm())
            {
                form.ShowDialog();
            }

            Assert.Equal("jan@example.com", Settings.User.Email);
            Assert.Equal("ACME & Co", Settings.User.CompanyName);
        }

        [Fact]
        public void SettingsAreSavedToTheRegistry()
        {
            Settings.DoNotNotifyAboutNewVersion = false;

            using (var form = new ApplicationSettingsForm())
            {
                form.Show();
                ((CheckBox)form.Controls["chbDoNotNotifyAboutNewVersion"]).Checked = true;
                Click(form, "bOK");
            }

            // Reset so that only the registry value reloaded by Init can make the flag true.
            Settings.DoNotNotifyAboutNewVersion = false;
            Settings.Init(TestEnvironment.ApplicationPath);

            Assert.True(Settings.DoNotNotifyAboutNewVersion);
        }
    }
}
