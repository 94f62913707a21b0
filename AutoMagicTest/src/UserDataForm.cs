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
    /// The user's fields (texts of the UserForm section) that RegisterUserForm and UserForm share,
    /// their e-mail check and the service requests that save them. It sets no AutoScaleDimensions:
    /// the windows built on it do, so its fields are scaled once, together with theirs.
    /// </summary>
    public partial class UserDataForm : Form
    {
        protected LanguageSection _l = LanguageManager.Instance.SelectedSections["UserForm"];
        protected LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

        protected ErrorManager _errorManager = new ErrorManager();
        private Error _emailError;

        public UserDataForm()
        {
            InitializeComponent();

            _emailError = new Error(_errorManager, tbEmail, lEmail);
            _emailError.Validating += Email_Validating;
        }

        /// <summary>
        /// The plug-in's texts; called by the windows built on this one once their own controls exist.
        /// </summary>
        protected void UpdateTexts()
        {
            LanguageManager.Instance.UpdateControls(Controls, "UserForm", "General");

            // A text the plug-in lacks comes back as its key; the designer's title then stays.
            string title = _l.GetString("formTitle");
            if (title != "formTitle") Text = title + " - AutoMagicTest";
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

        /// <summary>
        /// Sends the action to the service; true when it answered OK, else the error is shown.
        /// </summary>
        protected bool Send(string action, UserData user)
        {
            StandardResponse response = null;

            try
            {
                response = SendUser(action, user);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }

            if (response == null || response.Status != StandardResponse.StatusOK)
            {
                MessageBox.Show(_gl.GetString("errorType3"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the fields and sends them to the service's action (register, update); when it
        /// answered OK they become Settings.User and the window closes with OK.
        /// </summary>
        protected void SaveUser(string action)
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

            if (Send(action, user))
            {
                Settings.User = user;
                Settings.SaveToRegistry();

                DialogResult = DialogResult.OK;
            }
        }
    }
}
