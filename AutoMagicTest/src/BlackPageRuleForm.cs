using AutoMagicTest.Core.PageRules;
using AutoMagicTest.Custom;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutoMagicTest
{
    /// <summary>
    /// Dialog that creates or edits one black page rule (addresses not to analyse); after
    /// DialogResult.OK, PageRule holds the saved rule. Like WhitePageRuleForm, without the number
    /// of occurrences.
    /// </summary>
    public partial class BlackPageRuleForm : Form
    {
        private Error _typeError;
        private Error _contentError;

        private PageRuleType _pageRuleType;
        private List<IBlackPageRule> _pageRules;

        private LanguageSection _l = LanguageManager.Instance.SelectedSections["PageRuleForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

        private ErrorManager _errorManager = new ErrorManager();

        public IBlackPageRule PageRule { get; set; }

        public BlackPageRuleForm(List<IBlackPageRule> pageRules)
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "PageRuleForm", "General");

            Text = _l.GetString("blackFormTitle") + " - AutoMagicTest";

            _pageRules = pageRules;
            PageRule = null;

            // Item index = PageRuleType; index 0 is the "select" prompt.
            cbType.Items.Add(_l.GetString("textSelect"));
            cbType.Items.Add(_l.GetString("textPageRuleTypeEqual"));
            cbType.Items.Add(_l.GetString("textPageRuleTypeSubUrl"));
            cbType.Items.Add(_l.GetString("textPageRuleTypePhrases"));
            cbType.Items.Add(_l.GetString("textPageRuleTypePattern"));
        }

        private void BlackPageRuleForm_Shown(object sender, EventArgs e)
        {
            if (PageRule != null)
            {
                _pageRuleType = PageRule.Type;
                cbType.SelectedIndex = (int)PageRule.Type;
                tbContent.Text = PageRule.Content;
            }
            else
            {
                cbType.SelectedIndex = 0;
            }

            // Validators are attached only after the fields are filled, so loading an existing
            // rule triggers no validation.
            ErrorSettings();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (_errorManager.Validate())
            {
                // A rule whose type changed is replaced by a new rule of the new type.
                if (PageRule == null || PageRule.Type != _pageRuleType)
                {
                    CreatePageRule();
                }
                PageRule.Content = tbContent.Text;

                DialogResult = DialogResult.OK;
            }
        }

        private void CreatePageRule()
        {
            switch (_pageRuleType)
            {
                case PageRuleType.Equal:    PageRule = new BlackEqual();    break;
                case PageRuleType.SubUrl:   PageRule = new BlackSubUrl();   break;
                case PageRuleType.Phrases:  PageRule = new BlackPhrases();  break;
                case PageRuleType.Pattern:  PageRule = new BlackPattern();  break;
            }
        }

        private void ErrorSettings()
        {
            _typeError = new Error(_errorManager, cbType, lType);
            _typeError.Validating += Type_Validating;

            _contentError = new Error(_errorManager, tbContent, lContent);
            _contentError.Validating += Content_Validating;
        }

        private void Type_Validating(ErrorValidatingArgs args)
        {
            if (cbType.SelectedIndex == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotSelect");
            }
        }

        /// <summary>
        /// Same checks as for white rules: addresses for Equal and SubUrl, URL phrases for
        /// Phrases, a non-empty text for Pattern, and no second rule of the same type and content.
        /// </summary>
        private void Content_Validating(ErrorValidatingArgs args)
        {
            tbContent.Text = tbContent.Text.Trim();

            if (tbContent.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
            else if (_pageRuleType == PageRuleType.Equal || _pageRuleType == PageRuleType.SubUrl)
            {
                if (!Validator.IsValidUrl(tbContent.Text))
                {
                    args.IsValid = false;
                    args.Message = _gl.GetString("errorIncorrectUrl");
                }
            }
            else if (_pageRuleType == PageRuleType.Phrases)
            {
                foreach (var word in tbContent.Text.Split(' '))
                {
                    if (!Validator.IsValidUrlPhrase(word))
                    {
                        args.IsValid = false;
                        args.Message = _gl.GetString("errorUrlPhrases");
                        break;
                    }
                }
            }

            if (args.IsValid)
            {
                // By reference with PageRule, so saving an edited rule unchanged is not reported
                // as a duplicate of itself.
                if (_pageRules.Find(x => x.Type == _pageRuleType && x.Content == tbContent.Text && x != PageRule) != null)
                {
                    args.IsValid = false;
                    args.Message = _gl.GetString("errorPageRuleExists");
                }
            }
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _pageRuleType = (PageRuleType)cbType.SelectedIndex;
        }
    }
}
