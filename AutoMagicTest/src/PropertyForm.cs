/*
 * Lets the user choose how one form element's value is generated, then builds a fresh IProperty of
 * the chosen kind. The constructor lines up the controls and shows or hides the random-item
 * options by element type. Load copies the existing property into the controls, and the
 * radio-button handlers enable the matching control groups. On save, the ErrorManager validators
 * run first; only if they pass is a new property built, given the old one's identity fields, and
 * the dialog closed with OK.
 */
using AutoMagicTest.Custom;
using AutoMagicTest.Forms;
using AutoMagicTest.Forms.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Form = System.Windows.Forms.Form;

namespace AutoMagicTest
{
    public partial class PropertyForm : Form
    {
        /// <summary>
        /// Assigned only by bSave_Click after validation passes, so it stays null when the dialog
        /// is cancelled.
        /// </summary>
        public IProperty Property { get; private set; }

        private Error _textsError;
        private Error _charactersError;
        /// <summary>
        /// The property passed in is only read: its Set, Id, FormElement and FormElementType are
        /// copied onto the result.
        /// </summary>
        private IProperty _property;

        private LanguageSection _l = LanguageManager.Instance.SelectedSections["PropertyForm"];

        private ErrorManager _errorManager = new ErrorManager();

        /// <summary>
        /// Index of the list item whose text the tooltip currently shows; -1 means none, so
        /// hovering over any item sets it again.
        /// </summary>
        private int _toolTipListBoxItemIndex = -1;

        public PropertyForm(IProperty property)
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, new string[] { "PropertyForm", "General" });
            Text = _l.GetString("formTitle", property.FormElement.Name) + " - AutoMagicTest";

            this._property = property;

            // Places each control at the right edge of the one before it, so an AutoSize label's
            // width decides where the next spinner starts; for example, a label at 12 that is 93
            // wide puts nudMinCharacters at 105.
            nudMinCharacters.Left = lFromCharacters.Left + lFromCharacters.Width;
            lToCharacters.Left = nudMinCharacters.Left + nudMinCharacters.Width;
            nudMaxCharacters.Left = lToCharacters.Left + lToCharacters.Width;

            nudMinItems.Left = lFromItems.Left + lFromItems.Width;
            lToItems.Left = nudMinItems.Left + nudMinItems.Width;
            nudMaxItems.Left = lToItems.Left + lToItems.Width;

            // Radio buttons and single selects get the random-item option without a count range.
            // Multiple selects also show the count spinners and keep the designer height. All
            // other types keep random-item hidden and use a shorter form.
            if (property.FormElementType == FormElementType.RadioButton || (property.FormElementType == FormElementType.Select && !((Select)property.FormElement).Multiple))
            {
                rbRandomItem.Visible = true;
                Height = 518;
            }
            else if (property.FormElementType == FormElementType.Select)
            {
                rbRandomItem.Visible = true;
                lFromItems.Visible = nudMinItems.Visible = lToItems.Visible = nudMaxItems.Visible = true;
            }
            else
            {
                Height = 495;
            }

            ErrorSettings();
        }

        /// <summary>
        /// Registers two validators with _errorManager: one that needs a non-empty text list and
        /// one that needs at least one character source. The second also recolours the character
        /// controls in CharactersValidated.
        /// </summary>
        private void ErrorSettings()
        {
            _textsError = new Error(_errorManager, lbTexts, lTexts);
            _textsError.Validating += TextsValidating;

            _charactersError = new Error(_errorManager, gbCharacters, gbCharacters);
            _charactersError.Validating += CharactersValidating;
            _charactersError.Validated += CharactersValidated;
            _charactersError.VirtualMode = true;
        }

        /// <summary>
        /// Checking a radio button here fires its CheckedChanged handler, which enables the
        /// matching controls. Maximum values are set before minimum ones because the min handler
        /// clamps min down to max. For example, with a stored min of 20 and max of 30, setting min
        /// first against the default max of 16 would clamp min to 16.
        /// </summary>
        private void PropertyForm_Load(object sender, EventArgs e)
        {
            switch (_property.Type)
            {
                case PropertyType.None:
                    rbNone.Checked = true;
                    break;
                case PropertyType.Empty:
                    rbEmpty.Checked = true;
                    break;
                case PropertyType.Default:
                    rbDefault.Checked = true;
                    break;
                case PropertyType.Text:
                    rbText.Checked = true;

                    foreach (var item in ((TextProperty)_property).Texts)
                    {
                        lbTexts.Items.Add(item);
                    }

                    break;
                case PropertyType.Random:
                    rbRandom.Checked = true;

                    var p1 = (RandomProperty)_property;

                    nudMaxCharacters.Value = p1.MaxCharacters;
                    nudMinCharacters.Value = p1.MinCharacters;
                    chbSmallLetters.Checked = p1.SmallLetters;
                    chbBigLetters.Checked = p1.BigLetters;
                    chbDigits.Checked = p1.Digits;
                    tbOtherCharacters.Text = p1.OtherCharacters;

                    break;
                case PropertyType.RandomItem:
                    rbRandomItem.Checked = true;

                    var p2 = (RandomItemProperty)_property;

                    nudMaxItems.Value = p2.MaxItems;
                    nudMinItems.Value = p2.MinItems;
                    break;
            }
        }

        /// <summary>
        /// Builds nothing unless every registered validator passes. If no other radio button is
        /// checked, the chain falls through to DefaultProperty, which also covers rbDefault.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e)
        {
            if (_errorManager.Validate())
            {
                if (rbNone.Checked)
                {
                    Property = new NoneProperty(_property.Set);
                }
                else if (rbEmpty.Checked)
                {
                    Property = new EmptyProperty(_property.Set);
                }
                else if (rbText.Checked)
                {
                    var p = new TextProperty(_property.Set);

                    foreach (var item in lbTexts.Items)
                    {
                        p.Texts.Add((string)item);
                    }

                    Property = p;
                }
                else if (rbRandom.Checked)
                {
                    var p = new RandomProperty(_property.Set);

                    p.MinCharacters = (int)nudMinCharacters.Value;
                    p.MaxCharacters = (int)nudMaxCharacters.Value;
                    p.SmallLetters = chbSmallLetters.Checked;
                    p.BigLetters = chbBigLetters.Checked;
                    p.Digits = chbDigits.Checked;
                    p.OtherCharacters = tbOtherCharacters.Text;

                    Property = p;
                }
                else if (rbRandomItem.Checked)
                {
                    var p = new RandomItemProperty(_property.Set);

                    p.MinItems = (int)nudMinItems.Value;
                    p.MaxItems = (int)nudMaxItems.Value;

                    Property = p;
                }
                else
                {
                    Property = new DefaultProperty(_property.Set);
                }

                // Copying these fields lets the new object take the old one's place, whatever its
                // concrete type.
                Property.Id = _property.Id;
                Property.Set = _property.Set;
                Property.FormElement = _property.FormElement;
                Property.FormElementType = _property.FormElementType;

                DialogResult = DialogResult.OK;
            }
        }

        private void rbText_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking re-validates the list, so an error shown for an empty list clears;
            // TextsValidating fails only while rbText is checked.
            lbTexts.Enabled = bAddText.Enabled = lTexts.Enabled = rbText.Checked;

            if (!rbText.Checked)
            {
                _textsError.Validate();
            }
        }

        /// <summary>
        /// Enables or disables every random-character control together and re-validates on uncheck,
        /// the same way as rbText_CheckedChanged.
        /// </summary>
        private void rbRandom_CheckedChanged(object sender, EventArgs e)
        {
            gbCharacters.Enabled = nudMinCharacters.Enabled = nudMaxCharacters.Enabled = lFromCharacters.Enabled = lToCharacters.Enabled = rbRandom.Checked;

            if (!rbRandom.Checked)
            {
                _charactersError.Validate();
            }
        }

        private void rbRandomItem_CheckedChanged(object sender, EventArgs e)
        {
            // The count spinners are enabled only for a multiple select. For single selects and
            // radio buttons they stay hidden at their value of 1, which is what gets saved.
            if (_property.FormElementType == FormElementType.Select && ((Select)_property.FormElement).Multiple)
            {
                nudMinItems.Enabled = nudMaxItems.Enabled = lFromItems.Enabled = lToItems.Enabled = rbRandomItem.Checked;
            }
        }

        private void lbTexts_SelectedIndexChanged(object sender, EventArgs e)
        {
            bDeleteText.Enabled = lbTexts.SelectedIndex >= 0;
        }

        private void bAddText_Click(object sender, EventArgs e)
        {
            // Passes the list box itself to the dialog; nothing is read back from the dialog here.
            using (var f = new AddPropertyTextForm(lbTexts))
            {
                f.ShowDialog();
            }
        }

        private void bDeleteText_Click(object sender, EventArgs e)
        {
            // bDeleteText is enabled only while SelectedIndex is 0 or more, so the index is valid
            // here. The tooltip is reset because later items shift down one index.
            lbTexts.Items.RemoveAt(lbTexts.SelectedIndex);

            toolTip.SetToolTip(lbTexts, null);
            _toolTipListBoxItemIndex = -1;
        }

        private void nudMinCharacters_ValueChanged(object sender, EventArgs e)
        {
            // Each of these four handlers clamps its own spinner instead of moving the other one,
            // so raising min above max stops at max. The reassignment fires ValueChanged again,
            // but the check is then false.
            if (nudMinCharacters.Value > nudMaxCharacters.Value)
            {
                nudMinCharacters.Value = nudMaxCharacters.Value;
            }
        }

        private void nudMaxCharacters_ValueChanged(object sender, EventArgs e)
        {
            if (nudMaxCharacters.Value < nudMinCharacters.Value)
            {
                nudMaxCharacters.Value = nudMinCharacters.Value;
            }
        }

        private void nudMinItems_ValueChanged(object sender, EventArgs e)
        {
            if (nudMinItems.Value > nudMaxItems.Value)
            {
                nudMinItems.Value = nudMaxItems.Value;
            }
        }

        private void nudMaxItems_ValueChanged(object sender, EventArgs e)
        {
            if (nudMaxItems.Value < nudMinItems.Value)
            {
                nudMaxItems.Value = nudMinItems.Value;
            }
        }

        /// <summary>
        /// Leaves args valid unless the Text option is chosen and the list is empty.
        /// </summary>
        private void TextsValidating(ErrorValidatingArgs args)
        {
            if (rbText.Checked && lbTexts.Items.Count == 0)
            {
                args.IsValid = false;
                args.Message = _l.GetString("errorTextList");
            }
        }

        private void CharactersValidating(ErrorValidatingArgs args)
        {
            // Fails only when Random is chosen with no letters, no digits and no other characters.
            if (rbRandom.Checked && !chbSmallLetters.Checked && !chbBigLetters.Checked && !chbDigits.Checked && tbOtherCharacters.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _l.GetString("errorNumberOfCharacters");
            }
        }

        /// <summary>
        /// The group box is the error target, so its child controls are coloured here: error
        /// colours when invalid, system colours when valid.
        /// </summary>
        private void CharactersValidated(ErrorValidatedArgs args)
        {
            if (args.IsValid)
            {
                chbSmallLetters.ForeColor = chbBigLetters.ForeColor = chbDigits.ForeColor = lOtherCharacters.ForeColor = SystemColors.WindowText;
                tbOtherCharacters.BackColor = SystemColors.Window;
            }
            else
            {
                chbSmallLetters.ForeColor = chbBigLetters.ForeColor = chbDigits.ForeColor = lOtherCharacters.ForeColor = _errorManager.ErrorForeColor;
                tbOtherCharacters.BackColor = _errorManager.ErrorBackColor;
            }
        }

        private void lbTexts_MouseMove(object sender, MouseEventArgs e)
        {
            // The tooltip is replaced only when the pointer moves onto a different item, so it is
            // not reset on every pixel. Outside any item, the index check fails and the last
            // tooltip stays. Setting it to null first makes the new text show.
            int index = lbTexts.IndexFromPoint(new Point(e.X, e.Y));

            if (index != _toolTipListBoxItemIndex && index >= 0 && index < lbTexts.Items.Count)
            {
                toolTip.SetToolTip(lbTexts, null);
                _toolTipListBoxItemIndex = index;
                toolTip.SetToolTip(lbTexts, lbTexts.Items[index].ToString());
            }
        }
    }
}
