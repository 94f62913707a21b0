/*
 * Extends the shared user-data dialog with a required consent box and, when shown as the start-up
 * reminder, a stop-reminding choice. The constructor attaches a validator to the consent box; OK
 * calls SaveUser("register"), and closing stores the reminder flag only in the reminder case.
 */
using System;
using System.Windows.Forms;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
    /// <summary>
    /// Registers the user with the service. Opened from the profile link (openedByUser true) and
    /// as the reminder at start (false), which also offers to stop reminding.
    /// </summary>
    public partial class RegisterUserForm : UserDataForm
    {
        private Error _acceptForProgramError;

        private bool _openedByUser;

        public RegisterUserForm(bool openedByUser)
        {
            InitializeComponent();
            UpdateTexts();

            _openedByUser = openedByUser;

            chbDoNotRemindMeOfRegistration.Visible = !openedByUser;
            // Starts from the stored flag, so closing without touching the box keeps it unchanged.
            chbDoNotRemindMeOfRegistration.Checked = Settings.DoNotRemindMeOfRegistration;

            _acceptForProgramError = new Error(_errorManager, chbAcceptForProgram, chbAcceptForProgram);
            _acceptForProgramError.Validating += AcceptForProgram_Validating;
        }

        private void AcceptForProgram_Validating(ErrorValidatingArgs args)
        {
            if (!chbAcceptForProgram.Checked)
            {
                // Only an unchecked box fails; a checked one leaves the arguments as they came.
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotSelect");
            }
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            SaveUser("register");
        }

        private void RegisterUserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the reminder shows this checkbox, so only then is its state written.
            if (!_openedByUser)
            {
                Settings.DoNotRemindMeOfRegistration = chbDoNotRemindMeOfRegistration.Checked;
                Settings.SaveToRegistry();
            }
        }
    }
}
