using System;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using AutoMagicTest.JSON;

namespace AutoMagicTest
{
    /// <summary>
    /// Shows and edits the registered user (Settings.User) and deletes the profile; each change
    /// goes to the service first.
    /// </summary>
    public partial class UserForm : Form
    {
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["UserForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

        private ErrorManager _errorManager = new ErrorManager();
        private Error _emailError;

        public UserForm()
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "UserForm", "General");

            // A text the plug-in lacks comes back as its key; the designer's title then stays.
            string title = _l.GetString("formTitle");
            if (title != "formTitle") Text = title + " - AutoMagicTest";

            UserData user = Settings.User;

            tbEmail.Text = user.Email;
            tbFirstName.Text = user.FirstName;
            tbLastName.Text = user.LastName;
            tbCompanyName.Text = user.CompanyName;
            tbCompanyPosition.Text = user.CompanyPosition;
            chbAcceptForMarketing.Checked = user.AcceptForMarketing;

            _emailError = new Error(_errorManager, tbEmail, lEmail);
            _emailError.Validating += Email_Validating;
        }

        private void Email_Validating(ErrorValidatingArgs args)
        {
            tbEmail.Text = tbEmail.Text.Trim();

            if (tbEmail.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
            else if (!RegisterUserForm.IsValidEmail(tbEmail.Text))
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorIncorrectEmail", tbEmail.Text);
            }
        }

        /// <summary>
        /// Sends the action to the service; true when it answered OK, else the error is shown.
        /// </summary>
        private bool Send(string action, UserData user)
        {
            StandardResponse response = null;

            try
            {
                response = RegisterUserForm.SendUser(action, user);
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

        private void bSave_Click(object sender, EventArgs e)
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

            if (Send("update", user))
            {
                Settings.User = user;
                Settings.SaveToRegistry();

                DialogResult = DialogResult.OK;
            }
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            string question = _l.GetString("messageDelete");
            if (question == "messageDelete") question = _gl.GetString("bDelete") + "?";

            if (MessageBox.Show(question, "AutoMagicTest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && Send("delete", null))
            {
                Settings.User = null;
                Settings.SaveToRegistry();

                DialogResult = DialogResult.OK;
            }
        }
    }
}
