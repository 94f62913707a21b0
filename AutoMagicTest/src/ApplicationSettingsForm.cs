using System;
using System.Windows.Forms;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
    /// <summary>
    /// The program's settings: the language of the texts and the options Settings keeps in the
    /// registry. OK selects the language and saves; the main window then re-applies its texts.
    /// </summary>
    public partial class ApplicationSettingsForm : Form
    {
        private LanguageManager _languageManager = LanguageManager.Instance;

        public ApplicationSettingsForm()
        {
            InitializeComponent();
            _languageManager.UpdateControls(Controls, "General", "UserForm");

            Text = _languageManager.SelectedSections["General"].GetString("bSettings") + " - AutoMagicTest";

            foreach (LanguageFile file in _languageManager.Files)
            {
                cbLanguage.Items.Add(file.Name);

                if (file == _languageManager.SelectedFile)
                {
                    cbLanguage.SelectedIndex = cbLanguage.Items.Count - 1;
                }
            }

            chbDoNotNotifyAboutNewVersion.Checked = Settings.DoNotNotifyAboutNewVersion;
            chbDoNotRemindMeOfRegistration.Checked = Settings.DoNotRemindMeOfRegistration;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Only a changed choice is selected again: SelectFile reloads the sections.
            if (cbLanguage.SelectedIndex >= 0 && _languageManager.Files[cbLanguage.SelectedIndex] != _languageManager.SelectedFile)
            {
                _languageManager.SelectFile(_languageManager.Files[cbLanguage.SelectedIndex]);
            }

            Settings.DoNotNotifyAboutNewVersion = chbDoNotNotifyAboutNewVersion.Checked;
            Settings.DoNotRemindMeOfRegistration = chbDoNotRemindMeOfRegistration.Checked;
            Settings.SaveToRegistry();

            DialogResult = DialogResult.OK;
        }
    }
}
