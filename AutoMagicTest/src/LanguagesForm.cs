/*
 * Lets the user pick a UI language from the files held by the shared LanguageManager, applying
 * each choice to this dialog at once; OK saves the settings to the registry and closes the dialog.
 */
using AutoMagicTest.Custom;
using System;
using System.Threading;
using System.Windows.Forms;

namespace AutoMagicTest
{
	public partial class LanguagesForm : Form
	{
		#region Variables
		LanguageManager _languageManager = LanguageManager.Instance;
		#endregion

		#region Constructors
		public LanguagesForm()
		{
			InitializeComponent();

			foreach (LanguageFile file in _languageManager.Files)
			{
				cbLanguage.Items.Add(file.Name);

				// Matches either the full culture name or its parent culture; if several files
				// match, the last one wins. Setting SelectedIndex raises SelectedIndexChanged,
				// which applies that file.
				if (file.Code == Thread.CurrentThread.CurrentUICulture.Name || file.Code == Thread.CurrentThread.CurrentUICulture.Parent.Name)
				{
					cbLanguage.SelectedIndex = cbLanguage.Items.Count - 1;
				}
			}
		}
		#endregion

		#region Events
		private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbLanguage.SelectedIndex >= 0)
			{
				// Combo indices line up with Files because the items were added in Files order.
				_languageManager.SelectFile(_languageManager.Files[cbLanguage.SelectedIndex]);
				_languageManager.UpdateControls(Controls, new[] { "LanguagesForm", "General" });
				Text = _languageManager.SelectedFile.Sections["LanguagesForm"].GetString("formTitle");
			}
		}

		private void bOK_Click(object sender, EventArgs e)
		{
			Settings.SaveToRegistry();

			// Setting DialogResult closes the dialog when it is shown modally.
			DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
