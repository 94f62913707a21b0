using AutoMagicTest.Custom;
using Microsoft.Win32;
using System;
using System.Threading;
using System.Windows.Forms;

namespace AutoMagicTestDictionaryData
{
    /// <summary>
    /// First-start choice of the language; OK selects the file and remembers its code in the
    /// registry, where the MainForm constructor reads it on the next start.
    /// </summary>
    public partial class LanguagesForm : Form
    {
        LanguageManager _languageManager = LanguageManager.Instance;

        public LanguagesForm()
        {
            InitializeComponent();

            foreach (LanguageFile file in _languageManager.Files)
            {
                // Item order matches Files order, because OK indexes Files by SelectedIndex.
                cbLanguage.Items.Add(file.Name);

                // A culture such as "pl-PL" also matches a file coded "pl".
                if (file.Code == Thread.CurrentThread.CurrentUICulture.Name || file.Code == Thread.CurrentThread.CurrentUICulture.Parent.Name)
                {
                    cbLanguage.SelectedIndex = cbLanguage.Items.Count - 1;
                }
            }
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // With nothing chosen no file is selected, and the main form closes.
            if (cbLanguage.SelectedIndex >= 0)
            {
                _languageManager.SelectFile(_languageManager.Files[cbLanguage.SelectedIndex]);

                using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\AutoMagicTest"))
                    regKey.SetValue("Language", _languageManager.SelectedFile.Code);
            }

            DialogResult = DialogResult.OK;
        }
    }
}
