/*
 * A modal dialog that creates a new white page rule or edits one handed in through PageRule,
 * checking it against the caller's list of existing rules. The constructor fills the type combo.
 * Shown loads any rule the caller set and only then attaches validators. Save runs every validator
 * through the shared ErrorManager, then either updates the existing rule object or builds a new
 * one of the selected type. _pageRuleType follows the combo selection and decides validation,
 * creation and filling alike.
 */
using AutoMagicTest.Core.PageRules;
using AutoMagicTest.Custom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMagicTest
{
    /// <summary>
    /// Dialog that creates or edits one white page rule; after DialogResult.OK, PageRule holds the
    /// saved rule.
    /// </summary>
    public class WhitePageRuleForm : Form
    {
        /// <summary>
        /// These stay null until ErrorSettings runs on Shown; chbWithoutLimits_CheckedChanged
        /// relies on that null to skip validating during loading.
        /// </summary>
        private Error _typeError;
        private Error _contentError;
        private Error _numberOfOccurrencesError;

        /// <summary>
        /// Set from the combo index by cbType_SelectedIndexChanged and from PageRule on Shown; read
        /// by the validators, CreatePageRule and FillPageRule.
        /// </summary>
        private PageRuleType _pageRuleType;
        /// <summary>
        /// Used only in Content_Validating to find duplicates; nothing is added to it here.
        /// </summary>
        private List<IWhitePageRule> _pageRules;

        private IContainer components;
        private Button bSave;
        private Button bCancel;
        private Label lNumberOfOccurrences;
        private NumericUpDown nudNumberOfOccurrences;
        private CheckBox chbWithoutLimits;
        private TextBox tbContent;
        private Label lContent;
        private ComboBox cbType;
        private Label lType;

        private LanguageSection _l = LanguageManager.Instance.SelectedSections["PageRuleForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

        /// <summary>
        /// bSave_Click asks this manager to validate everything wired to it by ErrorSettings.
        /// </summary>
        private ErrorManager _errorManager = new ErrorManager();

        /// <summary>
        /// Assign before showing to edit a rule; left null, the form creates one. After OK it is
        /// either the same object updated in place or a new object when the type was changed.
        /// </summary>
        public IWhitePageRule PageRule { get; set; }

        public WhitePageRuleForm(List<IWhitePageRule> pageRules)
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "PageRuleForm", "General");

            Text = _l.GetString("whiteFormTitle") + " - AutoMagicTest";

            _pageRules = pageRules;
            // Null is the create-new default; a caller editing a rule assigns PageRule after
            // construction and before Shown fires.
            PageRule = null;

            cbType.Items.Add(_l.GetString("textSelect"));
            cbType.Items.Add(_l.GetString("textPageRuleTypeEqual"));
            cbType.Items.Add(_l.GetString("textPageRuleTypeSubUrl"));
            cbType.Items.Add(_l.GetString("textPageRuleTypePhrases"));
            cbType.Items.Add(_l.GetString("textPageRuleTypePattern"));
        }

        /// <summary>
        /// Setting SelectedIndex here raises cbType_SelectedIndexChanged, which sets _pageRuleType
        /// again and applies the same enabling rule as below.
        /// </summary>
        private void WhitePageRuleForm_Shown(object sender, EventArgs e)
        {
            if(PageRule != null)
            {
                _pageRuleType = PageRule.Type;

                // Combo index and PageRuleType are cast both ways, so the enum order must match
                // the item order added in the constructor. Index 0 is the "select" placeholder.
                cbType.SelectedIndex = (int)PageRule.Type;
                tbContent.Text = PageRule.Content;

                // Zero means unlimited, so the "without limits" box stays checked, as set in the
                // designer.
                if (PageRule.NumberOfOccurrences > 0)
                {
                    // The value must lie within the control's range, Minimum 1 to the default
                    // Maximum of 100, or NumericUpDown throws ArgumentOutOfRangeException.
                    nudNumberOfOccurrences.Value = PageRule.NumberOfOccurrences;
                    // This raises CheckedChanged before ErrorSettings has run, which is why that
                    // handler checks for null.
                    chbWithoutLimits.Checked = false;
                }
            }
            else
            {
                // A new rule starts on the placeholder, which Type_Validating rejects until a real
                // type is picked.
                cbType.SelectedIndex = 0;
            }

            // Index 1 is the Equal type, which has no occurrence limit; only later types enable
            // it.
            nudNumberOfOccurrences.Enabled = (cbType.SelectedIndex > (int)PageRuleType.Equal && !chbWithoutLimits.Checked);
            chbWithoutLimits.Enabled = (cbType.SelectedIndex > (int)PageRuleType.Equal);

            // Validators are attached only after the fields are filled, so loading an existing
            // rule triggers no validation.
            ErrorSettings();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // Every registered handler runs here; Content_Validating also trims the text box as a
            // side effect.
            if(_errorManager.Validate())
            {
                // Three cases. With no rule, a new one is made. With the same type, the caller's
                // object is updated in place. With a changed type, for example SubUrl switched to
                // Phrases, a new WhitePhrases replaces PageRule and the original object is left
                // untouched.
                if (PageRule == null)
                {
                    CreatePageRule();
                    FillPageRule();
                }
                else if(PageRule.Type == _pageRuleType)
                {
                    FillPageRule();
                }
                else
                {
                    CreatePageRule();
                    FillPageRule();
                }

                // Setting OK closes the modal form; on failed validation the form stays open.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Index 0 matches no case and would leave PageRule as it was; Type_Validating blocks
        /// saving in that state.
        /// </summary>
        private void CreatePageRule()
        {
            switch (_pageRuleType)
            {
                case PageRuleType.Equal: PageRule = new WhiteEqual();   break;
                case PageRuleType.SubUrl:       PageRule = new WhiteSubUrl();   break;
                case PageRuleType.Phrases:      PageRule = new WhitePhrases();  break;
                case PageRuleType.Pattern:      PageRule = new WhitePattern();  break;
            }
        }

        private void FillPageRule()
        {
            // Content_Validating has already trimmed this text.
            PageRule.Content = tbContent.Text;

            // Equal rules keep whatever occurrence count they already have; 0 is stored for
            // "without limits".
            if (_pageRuleType != PageRuleType.Equal)
                PageRule.NumberOfOccurrences = (chbWithoutLimits.Checked) ? 0 : (int)nudNumberOfOccurrences.Value;
        }

        /// <summary>
        /// Each Error ties a control and its label to _errorManager, with a handler that decides
        /// validity and supplies the message.
        /// </summary>
        private void ErrorSettings()
        {
            _typeError = new Error(_errorManager, cbType, lType);
            _typeError.Validating += Type_Validating;

            _contentError = new Error(_errorManager, tbContent, lContent);
            _contentError.Validating += Content_Validating;

            _numberOfOccurrencesError = new Error(_errorManager, nudNumberOfOccurrences, lNumberOfOccurrences);
            _numberOfOccurrencesError.Validating += NumberOfOccurrences_Validating;
        }

        /// <summary>
        /// Only the placeholder at index 0 fails; every real type passes.
        /// </summary>
        private void Type_Validating(ErrorValidatingArgs args)
        {
            if(cbType.SelectedIndex == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotSelect");
            }
        }

        /// <summary>
        /// Equal and SubUrl need a non-empty valid URL. Phrases need non-empty text whose
        /// space-separated words each pass the phrase check; "a  b" splits into "a", "" and "b", so
        /// the empty entry is checked too. Pattern gets only the duplicate check.
        /// </summary>
        private void Content_Validating(ErrorValidatingArgs args)
        {
            // Trimming in place means the duplicate check and the saved content both use the
            // trimmed text.
            tbContent.Text = tbContent.Text.Trim();

            if (_pageRuleType == PageRuleType.Equal || _pageRuleType == PageRuleType.SubUrl)
            {
                if(tbContent.Text.Length == 0)
                {
                    args.IsValid = false;
                    args.Message = _gl.GetString("errorNotEmpty");
                }
                else if (!Validator.IsValidUrl(tbContent.Text))
                {
                    args.IsValid = false;
                    args.Message = _gl.GetString("errorIncorrectUrl");
                }
            }
            else if(_pageRuleType == PageRuleType.Phrases)
            {
                if (tbContent.Text.Length == 0)
                {
                    args.IsValid = false;
                    args.Message = _gl.GetString("errorNotEmpty");
                }
                else
                {
                    string[] values = tbContent.Text.Split(' ');

                    foreach (var word in values)
                    {
                        if (!Validator.IsValidUrlPhrase(word))
                        {
                            args.IsValid = false;
                            args.Message = _gl.GetString("errorUrlPhrases");
                            break;
                        }
                    }
                }
            }

            // The duplicate check runs only when the earlier checks passed, so their message is
            // not overwritten.
            if(args.IsValid)
            {
                // Compares by reference with PageRule, so saving an edited rule unchanged is not
                // reported as a duplicate of itself.
                if (_pageRules.Find(x => x.Type == _pageRuleType && x.Content == tbContent.Text && x != PageRule) != null)
                {
                    args.IsValid = false;
                    args.Message = _gl.GetString("errorPageRuleExists");
                }
            }
        }

        /// <summary>
        /// When the up-down is disabled, for Equal or for "without limits", an empty field is not
        /// an error.
        /// </summary>
        private void NumberOfOccurrences_Validating(ErrorValidatingArgs args)
        {
            // The up-down control's Text can be cleared even though its Minimum is 1.
            if (nudNumberOfOccurrences.Enabled && nudNumberOfOccurrences.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 casts to enum value 0, which no case in CreatePageRule handles.
            _pageRuleType = (PageRuleType)cbType.SelectedIndex;

            nudNumberOfOccurrences.Enabled = (cbType.SelectedIndex > (int)PageRuleType.Equal && !chbWithoutLimits.Checked);
            chbWithoutLimits.Enabled = (cbType.SelectedIndex > (int)PageRuleType.Equal);
        }

        private void chbWithoutLimits_CheckedChanged(object sender, EventArgs e)
        {
            // The type rule is not needed here, because the checkbox itself is disabled for the
            // placeholder and Equal. Validating at once shows or clears the occurrence error as
            // soon as the field is enabled or disabled.
            nudNumberOfOccurrences.Enabled = !chbWithoutLimits.Checked;

            if (_numberOfOccurrencesError != null)
                _numberOfOccurrencesError.Validate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the defaults the form relies on. The occurrence minimum and starting value are both
        /// 1. "Without limits" starts checked, and both it and the up-down start disabled. The
        /// combo is a drop-down list, so only the added items can be chosen. Content is capped at
        /// 255 characters. bCancel is also CancelButton, so Escape closes with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WhitePageRuleForm));
            bSave = new Button();
            bCancel = new Button();
            lNumberOfOccurrences = new Label();
            nudNumberOfOccurrences = new NumericUpDown();
            chbWithoutLimits = new CheckBox();
            tbContent = new TextBox();
            lContent = new Label();
            cbType = new ComboBox();
            lType = new Label();
            ((ISupportInitialize)nudNumberOfOccurrences).BeginInit();
            SuspendLayout();

            bSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bSave.Location = new Point(216, 130);
            bSave.Name = "bSave";
            bSave.Size = new Size(75, 23);
            bSave.TabIndex = 12;
            bSave.Text = "Zapisz";
            bSave.UseVisualStyleBackColor = true;
            bSave.Click += bSave_Click;

            bCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bCancel.DialogResult = DialogResult.Cancel;
            bCancel.Location = new Point(297, 130);
            bCancel.Name = "bCancel";
            bCancel.Size = new Size(75, 23);
            bCancel.TabIndex = 13;
            bCancel.Text = "Anuluj";
            bCancel.UseVisualStyleBackColor = true;

            lNumberOfOccurrences.AutoSize = true;
            lNumberOfOccurrences.Location = new Point(12, 88);
            lNumberOfOccurrences.Name = "lNumberOfOccurrences";
            lNumberOfOccurrences.Size = new Size(88, 13);
            lNumberOfOccurrences.TabIndex = 24;
            lNumberOfOccurrences.Text = "Liczba wystąpień";

            nudNumberOfOccurrences.Enabled = false;
            nudNumberOfOccurrences.Location = new Point(12, 104);
            nudNumberOfOccurrences.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudNumberOfOccurrences.Name = "nudNumberOfOccurrences";
            nudNumberOfOccurrences.Size = new Size(88, 20);
            nudNumberOfOccurrences.TabIndex = 2;
            nudNumberOfOccurrences.Value = new decimal(new int[] { 1, 0, 0, 0 });

            chbWithoutLimits.AutoSize = true;
            chbWithoutLimits.Checked = true;
            chbWithoutLimits.CheckState = CheckState.Checked;
            chbWithoutLimits.Enabled = false;
            chbWithoutLimits.Location = new Point(106, 105);
            chbWithoutLimits.Name = "chbWithoutLimits";
            chbWithoutLimits.Size = new Size(99, 17);
            chbWithoutLimits.TabIndex = 3;
            chbWithoutLimits.Text = "Bez ograniczeń";
            chbWithoutLimits.UseVisualStyleBackColor = true;
            chbWithoutLimits.CheckedChanged += chbWithoutLimits_CheckedChanged;

            tbContent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbContent.Location = new Point(12, 65);
            tbContent.MaxLength = 255;
            tbContent.Name = "tbContent";
            tbContent.Size = new Size(360, 20);
            tbContent.TabIndex = 1;

            lContent.AutoSize = true;
            lContent.Location = new Point(12, 49);
            lContent.Name = "lContent";
            lContent.Size = new Size(43, 13);
            lContent.TabIndex = 40;
            lContent.Text = "Reguła";

            cbType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType.FormattingEnabled = true;
            cbType.Location = new Point(12, 25);
            cbType.Name = "cbType";
            cbType.Size = new Size(360, 21);
            cbType.TabIndex = 0;
            cbType.SelectedIndexChanged += cbType_SelectedIndexChanged;

            lType.AutoSize = true;
            lType.Location = new Point(12, 9);
            lType.Name = "lType";
            lType.Size = new Size(58, 13);
            lType.TabIndex = 38;
            lType.Text = "Typ reguły";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = bCancel;
            ClientSize = new Size(384, 165);
            Controls.Add(tbContent);
            Controls.Add(lContent);
            Controls.Add(cbType);
            Controls.Add(lType);
            Controls.Add(chbWithoutLimits);
            Controls.Add(nudNumberOfOccurrences);
            Controls.Add(lNumberOfOccurrences);
            Controls.Add(bCancel);
            Controls.Add(bSave);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "WhitePageRuleForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Reguła dla stron do odwiedzenia";
            Shown += WhitePageRuleForm_Shown;
            ((ISupportInitialize)nudNumberOfOccurrences).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
