/*
 * A dialog that takes one field name, trims it and adds it to the given list box only when the
 * check passes. The constructor gives an Error built on the form's ErrorManager whose Validating
 * event is NameValidating. bAdd_Click adds the name and closes with OK only if that manager's
 * Validate returns true. Cancel skips validation and closes without touching the list.
 */
using AutoMagicTest.Custom;
using AutoMagicTest.DictionaryData;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutoMagicTestDictionaryData
{
    /// <summary>
    /// Adds one field name to the names list of PropertyForm. A name may belong to one property
    /// only, because the main program fills a field from the first property that lists its name.
    /// </summary>
    public class AddPropertyNameForm : Form
    {
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["PropertyForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];
        private ErrorManager _errorManager = new ErrorManager();
        private Error _nameError;
        private ListBox _listBox;
        private List<IProperty> _properties;
        private IProperty _property;
        #region Components
        private Label lName;
        private TextBox tbName;
        private Button bAdd;
        private Button bCancel;
        #endregion

        /// <param name="listBox">the names list the name is added to</param>
        /// <param name="properties">all stored properties, whose names are taken</param>
        /// <param name="property">the edited property, whose own names are not counted; null for a new one</param>
        public AddPropertyNameForm(ListBox listBox, List<IProperty> properties, IProperty property)
        {
            InitializeComponent();
            this._listBox = listBox;
            this._properties = properties;
            this._property = property;

            _nameError = new Error(this._errorManager, this.tbName, this.lName);
            _nameError.Validating += this.NameValidating;

            // The Polish designer texts are only defaults: captions are replaced from the
            // PropertyForm and General sections, and the title is then set from the bAddName
            // string.
            LanguageManager.Instance.UpdateControls(this.Controls, new[] { "PropertyForm", "General" });
            this.Text = this._l.GetString("bAddName") + " - AutoMagicTest";
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            if (_errorManager.Validate())
            {
                _listBox.Items.Add(tbName.Text);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void NameValidating(ErrorValidatingArgs args)
        {
            // The trimmed text is written back, so both the checks and the added item use it; for
            // example, "  id " is stored as "id".
            tbName.Text = tbName.Text.Trim();
            if (tbName.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
            else if (_listBox.Items.Contains(tbName.Text) || _properties.Exists(x => x != _property && x.Names.Contains(tbName.Text)))
            {
                // The list box check also catches names already added to this property in the
                // dialog but not yet saved. Properties are compared by reference, so when property
                // is null every stored property's names count.
                args.IsValid = false;
                args.Message = _gl.GetString("errorNameExists");
            }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.bAdd = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lName
            // 
            this.lName.AutoSize = true;
            this.lName.Location = new System.Drawing.Point(12, 9);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(40, 13);
            this.lName.TabIndex = 0;
            this.lName.Text = "Nazwa";
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName.Location = new System.Drawing.Point(12, 25);
            this.tbName.MaxLength = 255;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(310, 20);
            this.tbName.TabIndex = 1;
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
            // AddPropertyNameForm
            // 
            this.AcceptButton = this.bAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(334, 91);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bAdd);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPropertyNameForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nazwa - AutoMagicTest";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
