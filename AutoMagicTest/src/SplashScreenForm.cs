using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using AutoMagicTest.JSON;
using Newtonsoft.Json;

namespace AutoMagicTest
{
    /// <summary>
    /// Shown at start: the version, and the licence state, the newest version and the user that
    /// the service's check reports. Closes itself with OK once the check is done; Cancel quits the
    /// program.
    /// </summary>
    public partial class SplashScreenForm : Form
    {
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["SplashScreenForm"];
        private WebClient _webClient = new WebClient();

        /// <summary>
        /// False only when the service reports a newer version; without an answer it stays true,
        /// so no download is offered.
        /// </summary>
        public bool IsCurrentVersion { get; private set; }

        public SplashScreenForm()
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "SplashScreenForm", "General");

            IsCurrentVersion = true;

            // Without the plug-in's text (the key comes back) the About window's label serves.
            string version = _l.GetString("textVersion");
            if (version == "textVersion") version = LanguageManager.Instance.SelectedSections["AboutForm"].GetString("textVersion");
            lVersion.Text = version + " " + Settings.FullVersion;
            lLicense.Text = string.Empty;

            _webClient.Encoding = Encoding.UTF8;
            _webClient.DownloadStringCompleted += CheckCompleted;
        }

        private void SplashScreenForm_Shown(object sender, EventArgs e)
        {
            _webClient.DownloadStringAsync(new Uri(Helper.GetApiUrl("action", "check", "version", Uri.EscapeDataString(Settings.FullVersion), "computer", Uri.EscapeDataString(AboutForm.GetComputerCode()))));
        }

        private void CheckCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }

            string status = null;

            if (e.Error == null)
            {
                status = ApplyCheckResponse(e.Result);
            }
            else
            {
                Log.Write(e.Error);
                ApplyCheckResponse(null);
            }

            if (status == CheckActionResponse.StatusRequiredAuthorization || status == CheckActionResponse.StatusAccessDenied)
            {
                MessageBox.Show(_l.GetString("messageLoginIncorrect"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            lLicense.Text = GetLicenseText(Settings.License, Helper.TimeIsEnd, _l);
            pbCheck.Hide();

            tClose.Enabled = true;
        }

        /// <summary>
        /// Takes the check answer (JSON of CheckActionResponse, or null without one) and returns
        /// its status. The licence becomes one with no code and no time whatever the answer: a
        /// licence string could be taken only after checking it with the maker's key, which the
        /// program does not hold. With status OK the answer sets IsCurrentVersion and, when it
        /// carries one, the user.
        /// </summary>
        public string ApplyCheckResponse(string result)
        {
            Helper.SetLicense(new LicenseData { Code = string.Empty, RemainingSeconds = 0, EndDate = string.Empty, Salt = string.Empty });

            CheckActionResponse response = null;

            try
            {
                if (result != null)
                {
                    response = JsonConvert.DeserializeObject<CheckActionResponse>(result);
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }

            if (response == null)
            {
                return null;
            }

            if (response.Status == CheckActionResponse.StatusOk)
            {
                IsCurrentVersion = response.IsCurrentVersion;

                if (response.User != null)
                {
                    Settings.User = response.User;
                    Settings.SaveToRegistry();
                }
            }

            return response.Status;
        }

        /// <summary>
        /// textLicense1 for a licence, textLicense2 for a running trial, each followed by the time
        /// left (days, else hours, else minutes); textLicense3 once the time is up.
        /// </summary>
        public static string GetLicenseText(LicenseData license, bool timeIsEnd, LanguageSection l)
        {
            if (timeIsEnd)
            {
                // Without the plug-in's text (the key comes back) a trial that has ended is named
                // with the About window's text.
                string ended = l.GetString("textLicense3");
                return (ended == "textLicense3" && !license.Exists) ? LanguageManager.Instance.SelectedSections["AboutForm"].GetString("textTrialVersionIsEnd") : ended;
            }

            string text = l.GetString(license.Exists ? "textLicense1" : "textLicense2");

            if (license.Infinite)
            {
                return text;
            }

            if (license.RemainingDays > 0)
            {
                return text + " " + l.GetPluralString("forDays", license.RemainingDays);
            }

            if (license.RemainingHours > 0)
            {
                return text + " " + l.GetPluralString("forHours", license.RemainingHours);
            }

            return text + " " + l.GetPluralString("forMinutes", license.RemainingMinutes);
        }

        private void tClose_Tick(object sender, EventArgs e)
        {
            tClose.Enabled = false;

            DialogResult = DialogResult.OK;
        }

        private void SplashScreenForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            tClose.Enabled = false;
            _webClient.CancelAsync();
        }
    }
}
