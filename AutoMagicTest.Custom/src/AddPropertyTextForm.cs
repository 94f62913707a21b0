using System;
using System.Windows.Forms;

namespace AutoMagicTest.Custom
{
    /// <summary>
    /// Adds one text to the texts list of a PropertyForm (of the main program and of DictionaryData),
    /// from which a value is drawn. Texts are kept as typed, spaces included.
    /// </summary>
    public class AddPropertyTextForm : Form
    {
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["PropertyForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];
        private ErrorManager _errorManager = new ErrorManager();
        private Error _textError;
        private ListBox _listBox;
        #region Components
        private Label lText;
        private TextBox tbText;
        private Button bAdd;
        private Button bCancel;
        #endregion

        /// <param name="listBox">the texts list the text is added to</param>
        public AddPropertyTextForm(ListBox listBox)
        {
            InitializeComponent();
            this._listBox = listBox;

            _textError = new Error(this._errorManager, this.tbText, this.lText);
            _textError.Validating += this.TextValidating;

            LanguageManager.Instance.UpdateControls(this.Controls, new[] { "PropertyForm", "General" });
            this.Text = this._l.GetString("bAddText") + " - AutoMagicTest";
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            if (_errorManager.Validate())
            {
                _listBox.Items.Add(tbText.Text);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void TextValidating(ErrorValidatingArgs args)
        {
            if (tbText.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
            else if (_listBox.Items.Contains(tbText.Text))
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorTextExists", tbText.Text);
            }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lText = new System.Windows.Forms.Label();
            this.tbText = new System.Windows.Forms.TextBox();
            this.bAdd = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lText
            // 
            this.lText.AutoSize = true;
            this.lText.Location = new System.Drawing.Point(12, 9);
            this.lText.Name = "lText";
            this.lText.Size = new System.Drawing.Size(40, 13);
            this.lText.TabIndex = 0;
            this.lText.Text = "Tekst";
            // 
            // tbText
            // 
            this.tbText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbText.Location = new System.Drawing.Point(12, 25);
            this.tbText.MaxLength = 255;
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(310, 20);
            this.tbText.TabIndex = 1;
            // 
            // bAdd
            // 
            this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAdd.Location = new System.Drawing.Point(166, 56);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(75, 23);
            this.bAdd.TabIndex = 2;
            this.bAdd.Text = "Dodaj";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CausesValidation = false;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(247, 56);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Anuluj";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // AddPropertyTextForm
            // 
            this.AcceptButton = this.bAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(334, 91);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bAdd);
            this.Controls.Add(this.tbText);
            this.Controls.Add(this.lText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPropertyTextForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tekst - AutoMagicTest";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
