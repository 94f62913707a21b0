/*
 * Fills the boxes from Settings.User when built. Save hands the edit to SaveUser with the action
 * "update", while Delete asks first, sends "delete" and, only when that send returns true, clears
 * the stored user, writes the settings to the registry and sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using AutoMagicTest.JSON;

namespace AutoMagicTest
{
    /// <summary>
    /// Shows and edits the registered user (Settings.User) and deletes the profile; each change
    /// goes to the service first.
    /// </summary>
    public partial class UserForm : UserDataForm
    {
        public UserForm()
        {
            InitializeComponent();
            UpdateTexts();

            // Read without a null check, so a registered user must already be stored when the form
            // opens.
            UserData user = Settings.User;

            tbEmail.Text = user.Email;
            tbFirstName.Text = user.FirstName;
            tbLastName.Text = user.LastName;
            tbCompanyName.Text = user.CompanyName;
            tbCompanyPosition.Text = user.CompanyPosition;
            chbAcceptForMarketing.Checked = user.AcceptForMarketing;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            SaveUser("update");
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            string question = _l.GetString("messageDelete");
            // When the language lacks the question (the key itself comes back), the general Delete
            // caption plus "?" is asked instead.
            if (question == "messageDelete") question = _gl.GetString("bDelete") + "?";

            // The && means Send runs only after a Yes answer, and a false return leaves the user
            // and the form as they are.
            if (MessageBox.Show(question, "AutoMagicTest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && Send("delete", null))
            {
                Settings.User = null;
                Settings.SaveToRegistry();

                DialogResult = DialogResult.OK;
            }
        }
    }
}
