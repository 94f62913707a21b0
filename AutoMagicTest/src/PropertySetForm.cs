using System;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using AutoMagicTest.Forms;
using AutoMagicTest.Forms.Data;
using Form = System.Windows.Forms.Form;
using CheckBox = AutoMagicTest.Forms.CheckBox;
using RadioButton = AutoMagicTest.Forms.RadioButton;

namespace AutoMagicTest
{
    /// <summary>
    /// Edits the name of a property set and, through PropertyForm, the property of each form
    /// element. It works on a copy: after OK, PropertySet is the edited copy (same Id), which the
    /// caller puts in place of the original; Cancel leaves the original untouched.
    /// </summary>
    public partial class PropertySetForm : Form
    {
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["VersionForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

        private ErrorManager _errorManager = new ErrorManager();
        private Error _nameError;

        private PropertySet _originalPropertySet;

        public PropertySet PropertySet { get; private set; }

        public PropertySetForm(PropertySet propertySet)
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "General");
            // The columns have the names of the version window's lists, so they take its texts.
            LanguageManager.Instance.UpdateListViewColumns(lvProperties, "VersionForm");
            // A set not stored yet is being added, a stored one edited. A text the plug-in lacks
            // comes back as its key; the designer's title then stays.
            string key = propertySet.IsStored ? "bEditDataSet" : "bAddDataSet";
            if (_l.GetString(key) != key) Text = _l.GetString(key) + " - AutoMagicTest";
            lName.Text = _gl.GetString("textName");

            _originalPropertySet = propertySet;
            PropertySet = propertySet.Clone() as PropertySet;
            tbName.Text = PropertySet.Name;

            _nameError = new Error(_errorManager, tbName, lName);
            _nameError.Validating += Name_Validating;
        }

        private void PropertySetForm_Load(object sender, EventArgs e)
        {
            foreach (IProperty property in PropertySet.Properties)
            {
                var item = new ListViewItem();
                SetPropertyItem(item, property);
                lvProperties.Items.Add(item);
            }
        }

        private void SetPropertyItem(ListViewItem item, IProperty property)
        {
            string value = Helper.GetNicePropertyValue(property);
            item.SubItems.Clear();
            item.Text = property.FormElement.Name;
            item.SubItems.Add(GetFormElementType(property));
            item.SubItems.Add(value);
            item.Tag = property;
            item.ToolTipText = property.FormElement.Name + ": " + value;
        }

        /// <summary>
        /// The type as the form lists show it (the input's type attribute, "select", "textarea").
        /// </summary>
        private string GetFormElementType(IProperty property)
        {
            switch (property.FormElementType)
            {
                case FormElementType.TextInput:
                    return (property.FormElement as TextInput).Type;
                case FormElementType.CheckBox:
                    return (property.FormElement as CheckBox).Type;
                case FormElementType.RadioButton:
                    return (property.FormElement as RadioButton).Type;
                case FormElementType.Select:
                    return (property.FormElement as Select).Type;
                default:
                    return (property.FormElement as Textarea).Type;
            }
        }

        /// <summary>
        /// PropertyForm returns a new property object, which replaces the edited one at the same
        /// position.
        /// </summary>
        private void EditProperty()
        {
            ListViewItem item = lvProperties.SelectedItems[0];
            var property = item.Tag as IProperty;
            using (var f = new PropertyForm(property))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    PropertySet.Properties[PropertySet.Properties.IndexOf(property)] = f.Property;
                    SetPropertyItem(item, f.Property);
                }
            }
        }

        private void bChange_Click(object sender, EventArgs e)
        {
            EditProperty();
        }

        private void lvProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            bChange.Enabled = lvProperties.SelectedItems.Count == 1;
        }

        private void lvProperties_DoubleClick(object sender, EventArgs e)
        {
            if (lvProperties.SelectedItems.Count == 1) EditProperty();
        }

        private void lvProperties_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && lvProperties.SelectedItems.Count == 1)
            {
                EditProperty();
                e.Handled = true;
            }
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (_errorManager.Validate())
            {
                PropertySet.Name = tbName.Text;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The name must not be empty nor the name of another set of the same form.
        /// </summary>
        private void Name_Validating(ErrorValidatingArgs args)
        {
            tbName.Text = tbName.Text.Trim();

            if (tbName.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
            else if (_originalPropertySet.Form.PropertySets.Find(x => x != _originalPropertySet && x.Name == tbName.Text) != null)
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
