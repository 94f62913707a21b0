/*
 * Shows the forms passed in by the caller and, for the selected form, its fields. The constructor
 * builds the controls, applies the language strings and stores the list; Load fills the left list
 * with one row per form; changing the selection reads that row's form back and fills the right
 * list with its fields, or hides that list when nothing is selected.
 */
using System;
using AutoMagicTest.Forms;
using AutoMagicTest.Custom;
using System.Collections.Generic;
using System.Windows.Forms;
using Form = AutoMagicTest.Forms.Form;
using CheckBox = AutoMagicTest.Forms.CheckBox;
using RadioButton = AutoMagicTest.Forms.RadioButton;

namespace AutoMagicTest
{
	public partial class FormsForm : System.Windows.Forms.Form
	{
		#region Variables
		List<Form> _forms;
		#endregion

		#region Constructors
		public FormsForm(List<Form> forms)
		{
			// Must run first, because the language calls below work on the controls and columns it
			// creates.
			InitializeComponent();

			LanguageManager lManager = LanguageManager.Instance;
			LanguageSection lSection = lManager.SelectedSections["FormsForm"];

			lManager.UpdateControls(Controls, new[] { "FormsForm", "General" });
			lManager.UpdateListViewColumns(lvForms, new[] { "FormsForm" });
			lManager.UpdateListViewColumns(lvFormElements, new[] { "FormsForm" });

			Text = lSection.GetString("formTitle") + " - AutoMagicTest";

			// The list is only read in Load, so the rows show its contents as they are when the
			// window first loads.
			_forms = forms;
		}
		#endregion

		#region Events
		private void FormForm_Load(object sender, EventArgs e)
		{
			foreach (Form form in _forms)
			{
				ListViewItem lItem = new ListViewItem(form.Action);

				lItem.SubItems.Add(form.Method);
				lItem.SubItems.Add(form.Name);

				// Keeping the form object on the row lets the selection handler get it back
				// without searching _forms.
				lItem.Tag = form;

				lItem.ToolTipText = form.ToString();

				lvForms.Items.Add(lItem);
			}
		}

		private void lvForms_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Cleared first so that switching forms never mixes the fields of two forms.
			lvFormElements.Items.Clear();

			// MultiSelect is off, so the count is one, or zero after the user deselects.
			if (lvForms.SelectedItems.Count > 0)
			{
				ListViewItem lItem;
				Form iForm = lvForms.SelectedItems[0].Tag as Form;

				// Fields are listed grouped by kind, in this fixed order (text inputs, checkboxes,
				// radio buttons, selects, textareas), not in page order.
				foreach (TextInput textInput in iForm.TextInputs)
				{
					lItem = new ListViewItem();

					lItem.Text = textInput.Name;
					lItem.SubItems.Add(textInput.Type);
					lItem.SubItems.Add(textInput.Value);

					lItem.ToolTipText = textInput.Name;

					lvFormElements.Items.Add(lItem);
				}

				foreach (CheckBox checkBox in iForm.CheckBoxes)
				{
					lItem = new ListViewItem();

					lItem.Text = checkBox.Name;
					lItem.SubItems.Add(checkBox.Type);
					lItem.SubItems.Add(checkBox.Value);

					lItem.ToolTipText = checkBox.Name;

					lvFormElements.Items.Add(lItem);
				}

				foreach (RadioButton radioButton in iForm.RadioButtons)
				{
					lItem = new ListViewItem();

					lItem.Text = radioButton.Name;
					lItem.SubItems.Add(radioButton.Type);
					lItem.SubItems.Add(radioButton.Value);

					lItem.ToolTipText = radioButton.Name;

					lvFormElements.Items.Add(lItem);
				}

				foreach (Select select in iForm.Selects)
				{
					lItem = new ListViewItem();

					lItem.Text = select.Name;
					// Selects and textareas have no type read from them here, so a fixed label is
					// used.
					lItem.SubItems.Add("select");
					lItem.SubItems.Add(select.Value);

					lItem.ToolTipText = select.Name;

					lvFormElements.Items.Add(lItem);
				}

				foreach (Textarea textarea in iForm.Textareas)
				{
					lItem = new ListViewItem();

					lItem.Text = textarea.Name;
					lItem.SubItems.Add("textarea");
					lItem.SubItems.Add(textarea.Value);

					lItem.ToolTipText = textarea.Name;

					lvFormElements.Items.Add(lItem);
				}

				lvFormElements.Show();
			}
			else
			{
				// lvFormElements was added to Panel2 before lNoItemSelected and both fill the
				// panel, so hiding the list reveals the label beneath it.
				lvFormElements.Hide();
			}
		}
		#endregion
	}
}
