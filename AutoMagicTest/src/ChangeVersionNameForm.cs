using System;
using System.Windows.Forms;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
    /// <summary>
    /// Renames a version in place: after OK the version's Name is the new, trimmed name, which is
    /// not empty and no other version of the project has. The caller stores it.
    /// </summary>
    public partial class ChangeVersionNameForm : Form
    {
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["VersionForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

        private ErrorManager _errorManager = new ErrorManager();
        private Error _nameError;

        private Core.Version _version;

        public ChangeVersionNameForm(Core.Version version)
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "General");
            // The project manager and the version window both open it; the text of the version
            // window's rename command serves both. Without that text (the key comes back) the
            // designer's title stays.
            string title = _l.GetString("mChangeName");
            if (title != "mChangeName") Text = title.Replace("&", "") + " - AutoMagicTest";
            lName.Text = _gl.GetString("textName");

            _version = version;
            tbName.Text = version.Name;

            _nameError = new Error(_errorManager, tbName, lName);
            _nameError.Validating += Name_Validating;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            if (_errorManager.Validate())
            {
                _version.Name = tbName.Text;
                DialogResult = DialogResult.OK;
            }
        }

        private void Name_Validating(ErrorValidatingArgs args)
        {
            tbName.Text = tbName.Text.Trim();

            if (tbName.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
            // Exact comparison, as the default names are chosen in the version window.
            else if (_version.Project.Versions.Find(x => x != _version && x.Name == tbName.Text) != null)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNameExists");
            }
        }

        private void tbName_KeyDown(object sender, KeyEventArgs e)
        {
            Helper.CorrectKeyPress(tbName, e);
        }
    }
}
