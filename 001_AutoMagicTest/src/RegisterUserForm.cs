using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using AutoMagicTest.JSON;
using Newtonsoft.Json;

namespace AutoMagicTest
{
    /// <summary>
    /// Registers the user with the service (texts of the UserForm section). Opened from the
    /// profile link (openedByUser true) and as the reminder at start (false), which also offers to
    /// stop reminding.
    /// </summary>
    public partial class RegisterUserForm : Form
    {
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["UserForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

        private ErrorManager _errorManager = new ErrorManager();
        private Error _emailError;
        private Error _acceptForProgramError;

        private bool _openedByUser;

        public RegisterUserForm(bool openedByUser)
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "UserForm", "General");

            // A text the plug-in lacks comes back as its key; the designer's title then stays.
            string title = _l.GetString("formTitle");
            if (title != "formTitle") Text = title + " - AutoMagicTest";

            _openedByUser = openedByUser;

            chbDoNotRemindMeOfRegistration.Visible = !openedByUser;
            chbDoNotRemindMeOfRegistration.Checked = Settings.DoNotRemindMeOfRegistration;

            _emailError = new Error(_errorManager, tbEmail, lEmail);
            _emailError.Validating += Email_Validating;

            _acceptForProgramError = new Error(_errorManager, chbAcceptForProgram, chbAcceptForProgram);
            _acceptForProgramError.Validating += AcceptForProgram_Validating;
        }

        /// <summary>
        /// One address: a local part, "@", and a domain with at least one dot, without blanks.
        /// </summary>
        public static bool IsValidEmail(string text)
        {
            return Regex.IsMatch(text, @"^[^@\s]+@[^@\s]+\.[^@\s.]+$");
        }

        /// <summary>
        /// Sends the user (or, with null, only the computer code) to the service's action and
        /// returns its answer; throws when the service cannot be reached.
        /// </summary>
        public static StandardResponse SendUser(string action, UserData user)
        {
            var parameters = new List<string> { "action", action, "computer", Uri.EscapeDataString(AboutForm.GetComputerCode()) };

            if (user != null)
            {
                parameters.AddRange(new[]
                {
                    "email", Uri.EscapeDataString(user.Email ?? string.Empty),
                    "firstName", Uri.EscapeDataString(user.FirstName ?? string.Empty),
                    "lastName", Uri.EscapeDataString(user.LastName ?? string.Empty),
                    "companyName", Uri.EscapeDataString(user.CompanyName ?? string.Empty),
                    "companyPosition", Uri.EscapeDataString(user.CompanyPosition ?? string.Empty),
                    "acceptForMarketing", user.AcceptForMarketing ? "1" : "0"
                });
            }

            using (var webClient = new WebClient { Encoding = Encoding.UTF8 })
            {
                return JsonConvert.DeserializeObject<StandardResponse>(webClient.DownloadString(Helper.GetApiUrl(parameters.ToArray())));
            }
        }

        private void Email_Validating(ErrorValidatingArgs args)
        {
            tbEmail.Text = tbEmail.Text.Trim();

            if (tbEmail.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
            else if (!IsValidEmail(tbEmail.Text))
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorIncorrectEmail", tbEmail.Text);
            }
        }

        private void AcceptForProgram_Validating(ErrorValidatingArgs args)
        {
            if (!chbAcceptForProgram.Checked)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotSelect");
            }
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            if (!_errorManager.Validate())
            {
                return;
            }

            var user = new UserData
            {
                Email = tbEmail.Text,
                FirstName = tbFirstName.Text.Trim(),
                LastName = tbLastName.Text.Trim(),
                CompanyName = tbCompanyName.Text.Trim(),
                CompanyPosition = tbCompanyPosition.Text.Trim(),
                AcceptForMarketing = chbAcceptForMarketing.Checked
            };

            StandardResponse response = null;

            try
            {
                response = SendUser("register", user);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }

            if (response == null || response.Status != StandardResponse.StatusOK)
            {
                MessageBox.Show(_gl.GetString("errorType3"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Settings.User = user;
            Settings.SaveToRegistry();

            DialogResult = DialogResult.OK;
        }

        private void RegisterUserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_openedByUser)
            {
                Settings.DoNotRemindMeOfRegistration = chbDoNotRemindMeOfRegistration.Checked;
                Settings.SaveToRegistry();
            }
        }
    }
}
