/*
 * A modal dialog that edits one property: a description, a list of names, and one of three value
 * kinds (default, a fixed list of texts, or random text from chosen character sets with a length
 * range). The constructor wires validators and localized texts. The Load handler copies an
 * incoming Property into the controls. The Save handler validates, then builds a fresh property
 * object from the controls and closes with OK. One shared ToolTip shows the full text of whichever
 * list item is under the mouse in either list box.
 */
using AutoMagicTest.Custom;
using AutoMagicTest.DictionaryData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMagicTestDictionaryData
{
    public class PropertyForm : Form
    {
        /// <summary>
        /// Form-specific strings; _gl holds the shared "General" ones. Both are looked up when the
        /// field initializers run, before the constructor body.
        /// </summary>
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["PropertyForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];
        private ErrorManager _errorManager = new ErrorManager();
        /// <summary>
        /// Id of the property being edited, carried over on save because Save creates a new object;
        /// stays 0 when no Property was supplied.
        /// </summary>
        private long _id;
        private Error _descriptionError;
        private Error _namesError;
        private Error _textsError;
        private Error _charactersError;
        private List<IProperty> _properties;
        /// <summary>
        /// The list box whose item currently owns the tooltip, or null; _toolTipListBoxItemIndex is
        /// that item's index, -1 when none.
        /// </summary>
        private ListBox _toolTipListBox;
        private int _toolTipListBoxItemIndex = -1;
        #region Components
        private IContainer components;
        private Button bDeleteText;
        private Button bAddText;
        private ListBox lbTexts;
        private Label lOtherCharacters;
        private TextBox tbOtherCharacters;
        private CheckBox chbDigits;
        private CheckBox chbBigLetters;
        private CheckBox chbSmallLetters;
        private Label lTexts;
        private NumericUpDown nudMaxCharacters;
        private Label lToCharacters;
        private NumericUpDown nudMinCharacters;
        private Label lFromCharacters;
        private GroupBox gbCharacters;
        private RadioButton rbDefault;
        private RadioButton rbText;
        private RadioButton rbRandom;
        private Button bDeleteName;
        private Button bAddName;
        private ListBox lbNames;
        private Label lNames;
        private TextBox tbDescription;
        private Label lDescription;
        private Button bSave;
        private Button bCancel;
        private ToolTip toolTip;
        #endregion

        public PropertyForm(List<IProperty> properties)
        {
            InitializeComponent();
            this._properties = properties;
            // Starts empty; a caller that assigns Property before the form loads gets it shown,
            // otherwise the form opens blank with the Default kind checked.
            Property = null;

            // ustawianie walidacji
            #region Ustawienia walidacji
            ErrorSettings();
            #endregion

            // ustawianie języka
            LanguageManager.Instance.UpdateControls(this.Controls, new[] { "PropertyForm", "General" });
            this.Text = this._l.GetString("formTitle") + " - AutoMagicTest";

            // ustawianie koordynatów labeli i kontrolki ilościowej liczby znaków
            nudMinCharacters.Left = lFromCharacters.Left + lFromCharacters.Width;
            // Each Left depends on the one set just before, so this order must be kept; label
            // widths can change once translated texts are applied above.
            lToCharacters.Left = nudMinCharacters.Left + nudMinCharacters.Width;
            nudMaxCharacters.Left = lToCharacters.Left + lToCharacters.Width;
        }

        public IProperty Property { get; set; }

        private void ErrorSettings()
        {
            // walidacja pól
            _descriptionError = new Error(this._errorManager, this.tbDescription, this.lDescription);
            _descriptionError.Validating += this.DescriptionValidating;

            _namesError = new Error(this._errorManager, this.lbNames, this.lNames);
            _namesError.Validating += this.NamesValidating;

            _textsError = new Error(this._errorManager, this.lbTexts, this.lTexts);
            _textsError.Validating += this.TextsValidating;

            // The character group serves as both the checked control and its label. Its error
            // colours are applied by CharactersValidated to the checkboxes, the label and the text
            // box inside it.
            _charactersError = new Error(this._errorManager, this.gbCharacters, gbCharacters);
            _charactersError.Validating += CharactersValidating;
            _charactersError.Validated += CharactersValidated;

            _charactersError.VirtualMode = true;
        }

        private void PropertyForm_Load(object sender, EventArgs e)
        {
            if (Property != null)
            {
                _id = Property.Id;
                tbDescription.Text = Property.Description;
                foreach (string name in Property.Names)
                {
                    lbNames.Items.Add(name);
                }
                // Selecting a radio button here also fires its CheckedChanged handler, which
                // enables the matching controls.
                switch (Property.Type)
                {
                    case PropertyType.Default:
                        rbDefault.Checked = true;
                        break;
                    case PropertyType.Text:
                        rbText.Checked = true;
                        foreach (string text in (Property as TextProperty).Texts)
                        {
                            lbTexts.Items.Add(text);
                        }
                        break;
                    case PropertyType.Random:
                        rbRandom.Checked = true;
                        var p = Property as RandomProperty;
                        // Max is set before min so the clamping handlers don't interfere. Example:
                        // loading min 20, max 30 while the defaults are min 1, max 16; setting min
                        // first would clamp it to 16.
                        nudMaxCharacters.Value = p.MaxCharacters;
                        nudMinCharacters.Value = p.MinCharacters;
                        chbSmallLetters.Checked = p.SmallLetters;
                        chbBigLetters.Checked = p.BigLetters;
                        chbDigits.Checked = p.Digits;
                        tbOtherCharacters.Text = p.OtherCharacters;
                        break;
                }
            }
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // When any check fails, nothing is built, the dialog stays open and Property keeps
            // whatever it held before.
            if (_errorManager.Validate())
            {
                if (rbText.Checked)
                {
                    var p = new TextProperty();
                    foreach (string text in lbTexts.Items)
                    {
                        p.Texts.Add(text);
                    }
                    Property = p;
                }
                else if (rbRandom.Checked)
                {
                    var p = new RandomProperty();
                    p.MinCharacters = (int)nudMinCharacters.Value;
                    p.MaxCharacters = (int)nudMaxCharacters.Value;
                    p.SmallLetters = chbSmallLetters.Checked;
                    p.BigLetters = chbBigLetters.Checked;
                    p.Digits = chbDigits.Checked;
                    p.OtherCharacters = tbOtherCharacters.Text;
                    Property = p;
                }
                else
                {
                    Property = new DefaultProperty();
                }
                // Property is now a new object, so the id, description and names are copied in
                // regardless of which kind was built.
                Property.Id = _id;
                Property.Description = tbDescription.Text;
                foreach (string name in lbNames.Items)
                {
                    Property.Names.Add(name);
                }
                // Setting DialogResult on a modal form closes it and returns OK to the caller;
                // Cancel comes from bCancel's own DialogResult.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void bAddName_Click(object sender, EventArgs e)
        {
            // The child dialog gets lbNames itself, plus the other properties and the one being
            // edited. Names validation reruns after it closes whatever its result, showing or
            // clearing the error.
            using (AddPropertyNameForm f = new AddPropertyNameForm(lbNames, _properties, Property))
            {
                f.ShowDialog();
                _namesError.Validate();
            }
        }

        private void bDeleteName_Click(object sender, EventArgs e)
        {
            if (lbNames.SelectedIndex >= 0)
            {
                lbNames.Items.RemoveAt(lbNames.SelectedIndex);
                _namesError.Validate();

                // usuwanie opisu podpowiedzi elementu na którym opuszczono kursor myszy
                if (_toolTipListBox != null)
                {
                    // After RemoveAt the items shift, so the cached index may now point at a
                    // different item. Clearing the state makes the next mouse move set the tooltip
                    // afresh.
                    toolTip.SetToolTip(_toolTipListBox, null);
                    _toolTipListBoxItemIndex = -1;
                    _toolTipListBox = null;
                }
            }
        }

        private void bAddText_Click(object sender, EventArgs e)
        {
            using (AddPropertyTextForm f = new AddPropertyTextForm(lbTexts))
            {
                f.ShowDialog();
                _textsError.Validate();
            }
        }

        private void bDeleteText_Click(object sender, EventArgs e)
        {
            if (lbTexts.SelectedIndex >= 0)
            {
                lbTexts.Items.RemoveAt(lbTexts.SelectedIndex);
                _textsError.Validate();

                // usuwanie opisu podpowiedzi elementu na którym opuszczono kursor myszy
                if (_toolTipListBox != null)
                {
                    toolTip.SetToolTip(_toolTipListBox, null);
                    _toolTipListBoxItemIndex = -1;
                    _toolTipListBox = null;
                }
            }
        }

        private void rbText_CheckedChanged(object sender, EventArgs e)
        {
            lbTexts.Enabled = bAddText.Enabled = lTexts.Enabled = rbText.Checked;
            // Leaving Text mode revalidates because TextsValidating passes whenever rbText is
            // unchecked, which clears any stale empty-list error.
            if (!rbText.Checked)
            {
                _textsError.Validate();
            }
        }

        private void rbRandom_CheckedChanged(object sender, EventArgs e)
        {
            // The character checkboxes and other-characters box sit inside gbCharacters, so
            // disabling the group disables them too.
            nudMinCharacters.Enabled = nudMaxCharacters.Enabled = gbCharacters.Enabled =
                lFromCharacters.Enabled = lToCharacters.Enabled = rbRandom.Checked;
            if (!rbRandom.Checked)
            {
                _charactersError.Validate();
            }
        }

        private void lbNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            bDeleteName.Enabled = lbNames.SelectedIndex >= 0;
        }

        private void lbTexts_SelectedIndexChanged(object sender, EventArgs e)
        {
            bDeleteText.Enabled = lbTexts.SelectedIndex >= 0;
        }

        private void nudMinCharacters_ValueChanged(object sender, EventArgs e)
        {
            // Keeps min ≤ max: with max 16, spinning min to 17 snaps it back to 16. The assignment
            // re-raises ValueChanged, but the condition is then false, so it stops.
            if (nudMinCharacters.Value > nudMaxCharacters.Value)
            {
                nudMinCharacters.Value = nudMaxCharacters.Value;
            }
        }

        private void nudMaxCharacters_ValueChanged(object sender, EventArgs e)
        {
            // Mirror of the min rule: with min 5, max cannot drop below 5.
            if (nudMaxCharacters.Value < nudMinCharacters.Value)
            {
                nudMaxCharacters.Value = nudMinCharacters.Value;
            }
        }

        private void DescriptionValidating(ErrorValidatingArgs args)
        {
            // Trims in place, so the description Save reads afterwards is already trimmed; "  abc
            // " becomes "abc", and all-spaces input becomes empty and fails.
            tbDescription.Text = tbDescription.Text.Trim();
            if (tbDescription.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
        }

        private void NamesValidating(ErrorValidatingArgs args)
        {
            if (lbNames.Items.Count == 0)
            {
                args.IsValid = false;
                args.Message = _l.GetString("errorNameList");
            }
        }

        private void TextsValidating(ErrorValidatingArgs args)
        {
            // An empty text list blocks saving only while the Text kind is chosen.
            if (rbText.Checked && lbTexts.Items.Count == 0)
            {
                args.IsValid = false;
                args.Message = _l.GetString("errorTextList");
            }
        }

        private void CharactersValidating(ErrorValidatingArgs args)
        {
            // Random mode needs at least one character source: e.g. all three boxes unchecked and
            // an empty other-characters field is rejected, while a single "#" there is enough.
            if (rbRandom.Checked && !chbSmallLetters.Checked && !chbBigLetters.Checked &&
                !chbDigits.Checked && tbOtherCharacters.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _l.GetString("errorNumberOfCharacters");
            }
        }

        private void CharactersValidated(ErrorValidatedArgs args)
        {
            // Colours the group's inner controls with either system defaults or the manager's
            // error colours.
            if (args.IsValid)
            {
                this.chbSmallLetters.ForeColor = this.chbBigLetters.ForeColor = this.chbDigits.ForeColor =
                    this.lOtherCharacters.ForeColor = SystemColors.WindowText;
                this.tbOtherCharacters.BackColor = SystemColors.Window;
            }
            else
            {
                this.chbSmallLetters.ForeColor = this.chbBigLetters.ForeColor = this.chbDigits.ForeColor =
                    this.lOtherCharacters.ForeColor = _errorManager.ErrorForeColor;
                this.tbOtherCharacters.BackColor = _errorManager.ErrorBackColor;
            }
        }

        private void ListBox_MouseMove(object sender, MouseEventArgs e)
        {
            ListBox listBox = (ListBox)sender;
            // IndexFromPoint yields -1 when the point is over no item, which the range check below
            // filters out.
            int listBoxItemIndex = listBox.IndexFromPoint(new Point(e.X, e.Y));
            // Skipping the item already shown avoids re-setting the tooltip on every mouse move
            // within one item.
            if (listBoxItemIndex != this._toolTipListBoxItemIndex && listBoxItemIndex >= 0 && listBoxItemIndex < listBox.Items.Count)
            {
                if (_toolTipListBox != null)
                {
                    // Both list boxes share one ToolTip, so the previous box's text is cleared
                    // before the new one is assigned.
                    this.toolTip.SetToolTip(_toolTipListBox, null);
                }
                this._toolTipListBoxItemIndex = listBoxItemIndex;
                this._toolTipListBox = listBox;
                this.toolTip.SetToolTip(listBox, listBox.Items[listBoxItemIndex].ToString());
            }
        }

        #region Componenets

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container, which owns the ToolTip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyForm));
            this.bDeleteText = new System.Windows.Forms.Button();
            this.bAddText = new System.Windows.Forms.Button();
            this.lbTexts = new System.Windows.Forms.ListBox();
            this.lOtherCharacters = new System.Windows.Forms.Label();
            this.tbOtherCharacters = new System.Windows.Forms.TextBox();
            this.chbDigits = new System.Windows.Forms.CheckBox();
            this.chbBigLetters = new System.Windows.Forms.CheckBox();
            this.chbSmallLetters = new System.Windows.Forms.CheckBox();
            this.lTexts = new System.Windows.Forms.Label();
            this.nudMaxCharacters = new System.Windows.Forms.NumericUpDown();
            this.lToCharacters = new System.Windows.Forms.Label();
            this.nudMinCharacters = new System.Windows.Forms.NumericUpDown();
            this.lFromCharacters = new System.Windows.Forms.Label();
            this.gbCharacters = new System.Windows.Forms.GroupBox();
            this.rbDefault = new System.Windows.Forms.RadioButton();
            this.rbText = new System.Windows.Forms.RadioButton();
            this.rbRandom = new System.Windows.Forms.RadioButton();
            this.bDeleteName = new System.Windows.Forms.Button();
            this.bAddName = new System.Windows.Forms.Button();
            this.lbNames = new System.Windows.Forms.ListBox();
            this.lNames = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lDescription = new System.Windows.Forms.Label();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxCharacters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinCharacters)).BeginInit();
            this.gbCharacters.SuspendLayout();
            this.SuspendLayout();
            // 
            // bDeleteText
            // 
            this.bDeleteText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteText.Enabled = false;
            this.bDeleteText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDeleteText.Location = new System.Drawing.Point(247, 268);
            this.bDeleteText.Name = "bDeleteText";
            this.bDeleteText.Size = new System.Drawing.Size(75, 23);
            this.bDeleteText.TabIndex = 31;
            this.bDeleteText.Text = "Usuń";
            this.bDeleteText.UseVisualStyleBackColor = true;
            this.bDeleteText.Click += new System.EventHandler(this.bDeleteText_Click);
            // 
            // bAddText
            // 
            this.bAddText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddText.Enabled = false;
            this.bAddText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAddText.Location = new System.Drawing.Point(247, 239);
            this.bAddText.Name = "bAddText";
            this.bAddText.Size = new System.Drawing.Size(75, 23);
            this.bAddText.TabIndex = 30;
            this.bAddText.Text = "Dodaj";
            this.bAddText.UseVisualStyleBackColor = true;
            this.bAddText.Click += new System.EventHandler(this.bAddText_Click);
            // 
            // lbTexts
            // 
            this.lbTexts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTexts.Enabled = false;
            this.lbTexts.FormattingEnabled = true;
            this.lbTexts.Location = new System.Drawing.Point(12, 239);
            this.lbTexts.Name = "lbTexts";
            this.lbTexts.Size = new System.Drawing.Size(229, 108);
            this.lbTexts.TabIndex = 28;
            this.lbTexts.SelectedIndexChanged += new System.EventHandler(this.lbTexts_SelectedIndexChanged);
            this.lbTexts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseMove);
            // 
            // lOtherCharacters
            // 
            this.lOtherCharacters.AutoSize = true;
            this.lOtherCharacters.Location = new System.Drawing.Point(6, 89);
            this.lOtherCharacters.Name = "lOtherCharacters";
            this.lOtherCharacters.Size = new System.Drawing.Size(56, 13);
            this.lOtherCharacters.TabIndex = 5;
            this.lOtherCharacters.Text = "Inne znaki";
            // 
            // tbOtherCharacters
            // 
            this.tbOtherCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOtherCharacters.Location = new System.Drawing.Point(6, 107);
            this.tbOtherCharacters.Name = "tbOtherCharacters";
            this.tbOtherCharacters.Size = new System.Drawing.Size(298, 20);
            this.tbOtherCharacters.TabIndex = 4;
            // 
            // chbDigits
            // 
            this.chbDigits.AutoSize = true;
            this.chbDigits.Location = new System.Drawing.Point(6, 67);
            this.chbDigits.Name = "chbDigits";
            this.chbDigits.Size = new System.Drawing.Size(49, 17);
            this.chbDigits.TabIndex = 2;
            this.chbDigits.Text = "Cyfry";
            this.chbDigits.UseVisualStyleBackColor = true;
            // 
            // chbBigLetters
            // 
            this.chbBigLetters.AutoSize = true;
            this.chbBigLetters.Location = new System.Drawing.Point(6, 42);
            this.chbBigLetters.Name = "chbBigLetters";
            this.chbBigLetters.Size = new System.Drawing.Size(75, 17);
            this.chbBigLetters.TabIndex = 1;
            this.chbBigLetters.Text = "Duże litery";
            this.chbBigLetters.UseVisualStyleBackColor = true;
            // 
            // chbSmallLetters
            // 
            this.chbSmallLetters.AutoSize = true;
            this.chbSmallLetters.Location = new System.Drawing.Point(6, 17);
            this.chbSmallLetters.Name = "chbSmallLetters";
            this.chbSmallLetters.Size = new System.Drawing.Size(75, 17);
            this.chbSmallLetters.TabIndex = 0;
            this.chbSmallLetters.Text = "Małe litery";
            this.chbSmallLetters.UseVisualStyleBackColor = true;
            // 
            // lTexts
            // 
            this.lTexts.AutoSize = true;
            this.lTexts.Enabled = false;
            this.lTexts.Location = new System.Drawing.Point(12, 223);
            this.lTexts.Name = "lTexts";
            this.lTexts.Size = new System.Drawing.Size(39, 13);
            this.lTexts.TabIndex = 43;
            this.lTexts.Text = "Teksty";
            // 
            // nudMaxCharacters
            // 
            this.nudMaxCharacters.Enabled = false;
            this.nudMaxCharacters.Location = new System.Drawing.Point(180, 376);
            this.nudMaxCharacters.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudMaxCharacters.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMaxCharacters.Name = "nudMaxCharacters";
            this.nudMaxCharacters.ReadOnly = true;
            this.nudMaxCharacters.Size = new System.Drawing.Size(50, 20);
            this.nudMaxCharacters.TabIndex = 42;
            this.nudMaxCharacters.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudMaxCharacters.ValueChanged += new System.EventHandler(this.nudMaxCharacters_ValueChanged);
            // 
            // lToCharacters
            // 
            this.lToCharacters.AutoSize = true;
            this.lToCharacters.Enabled = false;
            this.lToCharacters.Location = new System.Drawing.Point(159, 377);
            this.lToCharacters.Name = "lToCharacters";
            this.lToCharacters.Size = new System.Drawing.Size(19, 13);
            this.lToCharacters.TabIndex = 41;
            this.lToCharacters.Text = "do";
            // 
            // nudMinCharacters
            // 
            this.nudMinCharacters.Enabled = false;
            this.nudMinCharacters.Location = new System.Drawing.Point(107, 376);
            this.nudMinCharacters.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMinCharacters.Name = "nudMinCharacters";
            this.nudMinCharacters.ReadOnly = true;
            this.nudMinCharacters.Size = new System.Drawing.Size(50, 20);
            this.nudMinCharacters.TabIndex = 40;
            this.nudMinCharacters.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMinCharacters.ValueChanged += new System.EventHandler(this.nudMinCharacters_ValueChanged);
            // 
            // lFromCharacters
            // 
            this.lFromCharacters.AutoSize = true;
            this.lFromCharacters.Enabled = false;
            this.lFromCharacters.Location = new System.Drawing.Point(12, 377);
            this.lFromCharacters.Name = "lFromCharacters";
            this.lFromCharacters.Size = new System.Drawing.Size(93, 13);
            this.lFromCharacters.TabIndex = 39;
            this.lFromCharacters.Text = "Liczba znaków od";
            // 
            // gbCharacters
            // 
            this.gbCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCharacters.Controls.Add(this.lOtherCharacters);
            this.gbCharacters.Controls.Add(this.tbOtherCharacters);
            this.gbCharacters.Controls.Add(this.chbDigits);
            this.gbCharacters.Controls.Add(this.chbBigLetters);
            this.gbCharacters.Controls.Add(this.chbSmallLetters);
            this.gbCharacters.Enabled = false;
            this.gbCharacters.Location = new System.Drawing.Point(12, 402);
            this.gbCharacters.Name = "gbCharacters";
            this.gbCharacters.Size = new System.Drawing.Size(310, 135);
            this.gbCharacters.TabIndex = 38;
            this.gbCharacters.TabStop = false;
            this.gbCharacters.Text = "Znaki";
            // 
            // rbDefault
            // 
            this.rbDefault.AutoSize = true;
            this.rbDefault.Checked = true;
            this.rbDefault.Location = new System.Drawing.Point(12, 178);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.Size = new System.Drawing.Size(157, 17);
            this.rbDefault.TabIndex = 35;
            this.rbDefault.TabStop = true;
            this.rbDefault.Text = "Domyślna wartość elementu";
            this.rbDefault.UseVisualStyleBackColor = true;
            // 
            // rbText
            // 
            this.rbText.AutoSize = true;
            this.rbText.Location = new System.Drawing.Point(12, 203);
            this.rbText.Name = "rbText";
            this.rbText.Size = new System.Drawing.Size(52, 17);
            this.rbText.TabIndex = 36;
            this.rbText.Text = "Tekst";
            this.rbText.UseVisualStyleBackColor = true;
            this.rbText.CheckedChanged += new System.EventHandler(this.rbText_CheckedChanged);
            // 
            // rbRandom
            // 
            this.rbRandom.AutoSize = true;
            this.rbRandom.Location = new System.Drawing.Point(12, 353);
            this.rbRandom.Name = "rbRandom";
            this.rbRandom.Size = new System.Drawing.Size(101, 17);
            this.rbRandom.TabIndex = 37;
            this.rbRandom.Text = "Wartość losowa";
            this.rbRandom.UseVisualStyleBackColor = true;
            this.rbRandom.CheckedChanged += new System.EventHandler(this.rbRandom_CheckedChanged);
            // 
            // bDeleteName
            // 
            this.bDeleteName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteName.Enabled = false;
            this.bDeleteName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDeleteName.Location = new System.Drawing.Point(247, 93);
            this.bDeleteName.Name = "bDeleteName";
            this.bDeleteName.Size = new System.Drawing.Size(75, 23);
            this.bDeleteName.TabIndex = 34;
            this.bDeleteName.Text = "Usuń";
            this.bDeleteName.UseVisualStyleBackColor = true;
            this.bDeleteName.Click += new System.EventHandler(this.bDeleteName_Click);
            // 
            // bAddName
            // 
            this.bAddName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAddName.Location = new System.Drawing.Point(247, 64);
            this.bAddName.Name = "bAddName";
            this.bAddName.Size = new System.Drawing.Size(75, 23);
            this.bAddName.TabIndex = 33;
            this.bAddName.Text = "Dodaj";
            this.bAddName.UseVisualStyleBackColor = true;
            this.bAddName.Click += new System.EventHandler(this.bAddName_Click);
            // 
            // lbNames
            // 
            this.lbNames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNames.FormattingEnabled = true;
            this.lbNames.Location = new System.Drawing.Point(12, 64);
            this.lbNames.Name = "lbNames";
            this.lbNames.Size = new System.Drawing.Size(229, 108);
            this.lbNames.TabIndex = 32;
            this.lbNames.SelectedIndexChanged += new System.EventHandler(this.lbNames_SelectedIndexChanged);
            this.lbNames.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseMove);
            // 
            // lNames
            // 
            this.lNames.AutoSize = true;
            this.lNames.Location = new System.Drawing.Point(12, 48);
            this.lNames.Name = "lNames";
            this.lNames.Size = new System.Drawing.Size(39, 13);
            this.lNames.TabIndex = 29;
            this.lNames.Text = "Nazwy";
            // 
            // tbDescription
            // 
            this.tbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDescription.Location = new System.Drawing.Point(12, 25);
            this.tbDescription.MaxLength = 100;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(310, 20);
            this.tbDescription.TabIndex = 27;
            // 
            // lDescription
            // 
            this.lDescription.AutoSize = true;
            this.lDescription.Location = new System.Drawing.Point(12, 9);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(28, 13);
            this.lDescription.TabIndex = 26;
            this.lDescription.Text = "Opis";
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Location = new System.Drawing.Point(166, 543);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 25;
            this.bSave.Text = "Zapisz";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(247, 543);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 24;
            this.bCancel.Text = "Anuluj";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // PropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(334, 578);
            this.Controls.Add(this.bDeleteText);
            this.Controls.Add(this.bAddText);
            this.Controls.Add(this.lbTexts);
            this.Controls.Add(this.lTexts);
            this.Controls.Add(this.nudMaxCharacters);
            this.Controls.Add(this.lToCharacters);
            this.Controls.Add(this.nudMinCharacters);
            this.Controls.Add(this.lFromCharacters);
            this.Controls.Add(this.gbCharacters);
            this.Controls.Add(this.rbDefault);
            this.Controls.Add(this.rbText);
            this.Controls.Add(this.rbRandom);
            this.Controls.Add(this.bDeleteName);
            this.Controls.Add(this.bAddName);
            this.Controls.Add(this.lbNames);
            this.Controls.Add(this.lNames);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dane - AutoMagicTest";
            this.Load += new System.EventHandler(this.PropertyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxCharacters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinCharacters)).EndInit();
            this.gbCharacters.ResumeLayout(false);
            this.gbCharacters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
