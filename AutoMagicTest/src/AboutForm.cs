using System;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using AutoMagicTest.JSON;
using Newtonsoft.Json;

namespace AutoMagicTest
{
    /// <summary>
    /// Version, licence state, the computer code and the activation code entry. Opened from the
    /// main window and by Helper.CheckRemainingTime when the time is up.
    /// </summary>
    public partial class AboutForm : Form
    {
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["AboutForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

        private ErrorManager _errorManager = new ErrorManager();
        private Error _codeError;
        private string _refusedText;

        public AboutForm()
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "AboutForm", "General");

            Text = _l.GetString("formTitle") + " - AutoMagicTest";

            lVersion.Text = _l.GetString("textVersion");
            lVersionValue.Text = Settings.FullVersion;

            var copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
            lCopyrightValue.Text = (copyright != null) ? copyright.Copyright : string.Empty;

            ShowLicense();

            tbComputerCode.Text = GetComputerCode();

            _refusedText = lActivationRefused.Text;

            _codeError = new Error(_errorManager, tbCode, lCode);
            _codeError.Validating += Code_Validating;
        }

        /// <summary>
        /// The computer code (ComputerUID) that the service requests carry; empty when WMI cannot
        /// be read.
        /// </summary>
        public static string GetComputerCode()
        {
            try
            {
                return ComputerUID.Get(false);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// State line and end date of the licence or trial that Settings.License holds.
        /// </summary>
        private void ShowLicense()
        {
            string[] texts = GetLicenseTexts(Settings.License, Helper.TimeIsEnd, _l);

            lLicenseState.Text = texts[0];
            lLicenseDate.Text = texts[1] + " " + texts[2];
        }

        /// <summary>
        /// Returns the state line, the end date label and the end date: an infinite licence never
        /// ends, a licence ends on its date; without a licence code it is the trial, which has
        /// ended once its time is up.
        /// </summary>
        public static string[] GetLicenseTexts(LicenseData license, bool timeIsEnd, LanguageSection l)
        {
            string endDate = string.IsNullOrEmpty(license.EndDate) ? "-" : license.EndDate;

            if (license.Exists)
            {
                if (license.Infinite)
                {
                    return new[] { l.GetString("textInfiniteLicense"), l.GetString("textLicenseExpireDate"), l.GetString("textNever") };
                }

                return new[] { timeIsEnd ? string.Empty : l.GetString("textActive"), l.GetString("textLicenseExpireDate"), endDate };
            }

            return new[] { timeIsEnd ? l.GetString("textTrialVersionIsEnd") : string.Empty, l.GetString("textTrailVersionExpireDate"), endDate };
        }

        private void Code_Validating(ErrorValidatingArgs args)
        {
            tbCode.Text = tbCode.Text.Trim();

            if (tbCode.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
        }

        private void bRegister_Click(object sender, EventArgs e)
        {
            lActivationRefused.Hide();

            if (!_errorManager.Validate())
            {
                return;
            }

            ActiveActionResponse response;

            try
            {
                using (var webClient = new WebClient { Encoding = Encoding.UTF8 })
                {
                    response = JsonConvert.DeserializeObject<ActiveActionResponse>(webClient.DownloadString(Helper.GetApiUrl("action", "active", "code", Uri.EscapeDataString(tbCode.Text), "computer", Uri.EscapeDataString(tbComputerCode.Text))));
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
                MessageBox.Show(_gl.GetString("errorType3"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A licence string could be taken (Helper.SetLicense) only after checking it with the
            // maker's key, which the program does not hold; so every answer leaves the licence as
            // it is and the code counts as refused.
            lActivationRefused.Text = _refusedText + " (" + (response != null ? response.Status : string.Empty) + ")";
            lActivationRefused.Show();
        }
    }
}
