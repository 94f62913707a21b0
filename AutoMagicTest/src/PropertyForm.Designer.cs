namespace AutoMagicTest
{
    partial class PropertyForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.rbEmpty = new System.Windows.Forms.RadioButton();
            this.rbRandomItem = new System.Windows.Forms.RadioButton();
            this.nudMaxItems = new System.Windows.Forms.NumericUpDown();
            this.lToItems = new System.Windows.Forms.Label();
            this.nudMinItems = new System.Windows.Forms.NumericUpDown();
            this.lFromItems = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxCharacters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinCharacters)).BeginInit();
            this.gbCharacters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinItems)).BeginInit();
            this.SuspendLayout();
            // 
            // bDeleteText
            // 
            this.bDeleteText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteText.Enabled = false;
            this.bDeleteText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDeleteText.Location = new System.Drawing.Point(247, 146);
            this.bDeleteText.Name = "bDeleteText";
            this.bDeleteText.Size = new System.Drawing.Size(75, 23);
            this.bDeleteText.TabIndex = 6;
            this.bDeleteText.Text = "Usuń";
            this.bDeleteText.UseVisualStyleBackColor = true;
            this.bDeleteText.Click += new System.EventHandler(this.bDeleteText_Click);
            // 
            // bAddText
            // 
            this.bAddText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddText.Enabled = false;
            this.bAddText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAddText.Location = new System.Drawing.Point(247, 117);
            this.bAddText.Name = "bAddText";
            this.bAddText.Size = new System.Drawing.Size(75, 23);
            this.bAddText.TabIndex = 5;
            this.bAddText.Text = "Dodaj";
            this.bAddText.UseVisualStyleBackColor = true;
            this.bAddText.Click += new System.EventHandler(this.bAddText_Click);
            // 
            // lbTexts
            // 
            this.lbTexts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTexts.Enabled = false;
            this.lbTexts.FormattingEnabled = true;
            this.lbTexts.Location = new System.Drawing.Point(12, 117);
            this.lbTexts.Name = "lbTexts";
            this.lbTexts.Size = new System.Drawing.Size(229, 108);
            this.lbTexts.TabIndex = 4;
            this.lbTexts.SelectedIndexChanged += new System.EventHandler(this.lbTexts_SelectedIndexChanged);
            this.lbTexts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbTexts_MouseMove);
            // 
            // lOtherCharacters
            // 
            this.lOtherCharacters.AutoSize = true;
            this.lOtherCharacters.Location = new System.Drawing.Point(6, 91);
            this.lOtherCharacters.Name = "lOtherCharacters";
            this.lOtherCharacters.Size = new System.Drawing.Size(56, 13);
            this.lOtherCharacters.TabIndex = 5;
            this.lOtherCharacters.Text = "Inne znaki";
            // 
            // tbOtherCharacters
            // 
            this.tbOtherCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOtherCharacters.Location = new System.Drawing.Point(6, 109);
            this.tbOtherCharacters.Name = "tbOtherCharacters";
            this.tbOtherCharacters.Size = new System.Drawing.Size(298, 20);
            this.tbOtherCharacters.TabIndex = 13;
            // 
            // chbDigits
            // 
            this.chbDigits.AutoSize = true;
            this.chbDigits.Location = new System.Drawing.Point(6, 69);
            this.chbDigits.Name = "chbDigits";
            this.chbDigits.Size = new System.Drawing.Size(49, 17);
            this.chbDigits.TabIndex = 12;
            this.chbDigits.Text = "Cyfry";
            this.chbDigits.UseVisualStyleBackColor = true;
            // 
            // chbBigLetters
            // 
            this.chbBigLetters.AutoSize = true;
            this.chbBigLetters.Location = new System.Drawing.Point(6, 44);
            this.chbBigLetters.Name = "chbBigLetters";
            this.chbBigLetters.Size = new System.Drawing.Size(75, 17);
            this.chbBigLetters.TabIndex = 11;
            this.chbBigLetters.Text = "Duże litery";
            this.chbBigLetters.UseVisualStyleBackColor = true;
            // 
            // chbSmallLetters
            // 
            this.chbSmallLetters.AutoSize = true;
            this.chbSmallLetters.Location = new System.Drawing.Point(6, 19);
            this.chbSmallLetters.Name = "chbSmallLetters";
            this.chbSmallLetters.Size = new System.Drawing.Size(75, 17);
            this.chbSmallLetters.TabIndex = 10;
            this.chbSmallLetters.Text = "Małe litery";
            this.chbSmallLetters.UseVisualStyleBackColor = true;
            // 
            // lTexts
            // 
            this.lTexts.AutoSize = true;
            this.lTexts.Enabled = false;
            this.lTexts.Location = new System.Drawing.Point(12, 101);
            this.lTexts.Name = "lTexts";
            this.lTexts.Size = new System.Drawing.Size(39, 13);
            this.lTexts.TabIndex = 43;
            this.lTexts.Text = "Teksty";
            // 
            // nudMaxCharacters
            // 
            this.nudMaxCharacters.Enabled = false;
            this.nudMaxCharacters.Location = new System.Drawing.Point(180, 253);
            this.nudMaxCharacters.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudMaxCharacters.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMaxCharacters.Name = "nudMaxCharacters";
            this.nudMaxCharacters.ReadOnly = true;
            this.nudMaxCharacters.Size = new System.Drawing.Size(50, 20);
            this.nudMaxCharacters.TabIndex = 9;
            this.nudMaxCharacters.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudMaxCharacters.ValueChanged += new System.EventHandler(this.nudMaxCharacters_ValueChanged);
            // 
            // lToCharacters
            // 
            this.lToCharacters.AutoSize = true;
            this.lToCharacters.Enabled = false;
            this.lToCharacters.Location = new System.Drawing.Point(159, 255);
            this.lToCharacters.Name = "lToCharacters";
            this.lToCharacters.Size = new System.Drawing.Size(19, 13);
            this.lToCharacters.TabIndex = 41;
            this.lToCharacters.Text = "do";
            // 
            // nudMinCharacters
            // 
            this.nudMinCharacters.Enabled = false;
            this.nudMinCharacters.Location = new System.Drawing.Point(107, 253);
            this.nudMinCharacters.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMinCharacters.Name = "nudMinCharacters";
            this.nudMinCharacters.ReadOnly = true;
            this.nudMinCharacters.Size = new System.Drawing.Size(50, 20);
            this.nudMinCharacters.TabIndex = 8;
            this.nudMinCharacters.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMinCharacters.ValueChanged += new System.EventHandler(this.nudMinCharacters_ValueChanged);
            // 
            // lFromCharacters
            // 
            this.lFromCharacters.AutoSize = true;
            this.lFromCharacters.Enabled = false;
            this.lFromCharacters.Location = new System.Drawing.Point(12, 255);
            this.lFromCharacters.Name = "lFromCharacters";
            this.lFromCharacters.Size = new System.Drawing.Size(93, 13);
            this.lFromCharacters.TabIndex = 39;
            this.lFromCharacters.Text = "Liczba znaków od";
            // 
            // gbCharacters
            // 
            this.gbCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCharacters.Controls.Add(this.lOtherCharacters);
            this.gbCharacters.Controls.Add(this.tbOtherCharacters);
            this.gbCharacters.Controls.Add(this.chbDigits);
            this.gbCharacters.Controls.Add(this.chbBigLetters);
            this.gbCharacters.Controls.Add(this.chbSmallLetters);
            this.gbCharacters.Enabled = false;
            this.gbCharacters.Location = new System.Drawing.Point(12, 280);
            this.gbCharacters.Name = "gbCharacters";
            this.gbCharacters.Size = new System.Drawing.Size(310, 135);
            this.gbCharacters.TabIndex = 38;
            this.gbCharacters.TabStop = false;
            this.gbCharacters.Text = "Znaki";
            // 
            // rbDefault
            // 
            this.rbDefault.AutoSize = true;
            this.rbDefault.Location = new System.Drawing.Point(12, 12);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.Size = new System.Drawing.Size(157, 17);
            this.rbDefault.TabIndex = 0;
            this.rbDefault.Text = "Domyślna wartość elementu";
            this.rbDefault.UseVisualStyleBackColor = true;
            // 
            // rbText
            // 
            this.rbText.AutoSize = true;
            this.rbText.Location = new System.Drawing.Point(12, 81);
            this.rbText.Name = "rbText";
            this.rbText.Size = new System.Drawing.Size(52, 17);
            this.rbText.TabIndex = 3;
            this.rbText.Text = "Tekst";
            this.rbText.UseVisualStyleBackColor = true;
            this.rbText.CheckedChanged += new System.EventHandler(this.rbText_CheckedChanged);
            // 
            // rbRandom
            // 
            this.rbRandom.AutoSize = true;
            this.rbRandom.Location = new System.Drawing.Point(12, 231);
            this.rbRandom.Name = "rbRandom";
            this.rbRandom.Size = new System.Drawing.Size(101, 17);
            this.rbRandom.TabIndex = 7;
            this.rbRandom.Text = "Wartość losowa";
            this.rbRandom.UseVisualStyleBackColor = true;
            this.rbRandom.CheckedChanged += new System.EventHandler(this.rbRandom_CheckedChanged);
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Location = new System.Drawing.Point(166, 470);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 17;
            this.bSave.Text = "Zapisz";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(247, 470);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 18;
            this.bCancel.Text = "Anuluj";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // rbNone
            // 
            this.rbNone.AutoSize = true;
            this.rbNone.Location = new System.Drawing.Point(12, 35);
            this.rbNone.Name = "rbNone";
            this.rbNone.Size = new System.Drawing.Size(89, 17);
            this.rbNone.TabIndex = 1;
            this.rbNone.Text = "Brak wartości";
            this.rbNone.UseVisualStyleBackColor = true;
            // 
            // rbEmpty
            // 
            this.rbEmpty.AutoSize = true;
            this.rbEmpty.Location = new System.Drawing.Point(12, 58);
            this.rbEmpty.Name = "rbEmpty";
            this.rbEmpty.Size = new System.Drawing.Size(92, 17);
            this.rbEmpty.TabIndex = 2;
            this.rbEmpty.Text = "Pusta wartość";
            this.rbEmpty.UseVisualStyleBackColor = true;
            // 
            // rbRandomItem
            // 
            this.rbRandomItem.AutoSize = true;
            this.rbRandomItem.Location = new System.Drawing.Point(12, 421);
            this.rbRandomItem.Name = "rbRandomItem";
            this.rbRandomItem.Size = new System.Drawing.Size(217, 17);
            this.rbRandomItem.TabIndex = 14;
            this.rbRandomItem.Text = "Losowa pozycja z listy wartości elementu";
            this.rbRandomItem.UseVisualStyleBackColor = true;
            this.rbRandomItem.Visible = false;
            this.rbRandomItem.CheckedChanged += new System.EventHandler(this.rbRandomItem_CheckedChanged);
            // 
            // nudMaxItems
            // 
            this.nudMaxItems.Enabled = false;
            this.nudMaxItems.Location = new System.Drawing.Point(175, 443);
            this.nudMaxItems.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudMaxItems.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMaxItems.Name = "nudMaxItems";
            this.nudMaxItems.ReadOnly = true;
            this.nudMaxItems.Size = new System.Drawing.Size(50, 20);
            this.nudMaxItems.TabIndex = 16;
            this.nudMaxItems.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMaxItems.Visible = false;
            this.nudMaxItems.ValueChanged += new System.EventHandler(this.nudMaxItems_ValueChanged);
            // 
            // lToItems
            // 
            this.lToItems.AutoSize = true;
            this.lToItems.Enabled = false;
            this.lToItems.Location = new System.Drawing.Point(154, 445);
            this.lToItems.Name = "lToItems";
            this.lToItems.Size = new System.Drawing.Size(19, 13);
            this.lToItems.TabIndex = 49;
            this.lToItems.Text = "do";
            this.lToItems.Visible = false;
            // 
            // nudMinItems
            // 
            this.nudMinItems.Enabled = false;
            this.nudMinItems.Location = new System.Drawing.Point(102, 443);
            this.nudMinItems.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMinItems.Name = "nudMinItems";
            this.nudMinItems.ReadOnly = true;
            this.nudMinItems.Size = new System.Drawing.Size(50, 20);
            this.nudMinItems.TabIndex = 15;
            this.nudMinItems.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMinItems.Visible = false;
            this.nudMinItems.ValueChanged += new System.EventHandler(this.nudMinItems_ValueChanged);
            // 
            // lFromItems
            // 
            this.lFromItems.AutoSize = true;
            this.lFromItems.Enabled = false;
            this.lFromItems.Location = new System.Drawing.Point(12, 445);
            this.lFromItems.Name = "lFromItems";
            this.lFromItems.Size = new System.Drawing.Size(88, 13);
            this.lFromItems.TabIndex = 47;
            this.lFromItems.Text = "Liczba pozycji od";
            this.lFromItems.Visible = false;
            // 
            // PropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 505);
            this.Controls.Add(this.nudMaxItems);
            this.Controls.Add(this.lToItems);
            this.Controls.Add(this.nudMinItems);
            this.Controls.Add(this.lFromItems);
            this.Controls.Add(this.rbRandomItem);
            this.Controls.Add(this.rbEmpty);
            this.Controls.Add(this.rbNone);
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
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PropertyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AutoMagicTest";
            this.Load += new System.EventHandler(this.PropertyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxCharacters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinCharacters)).EndInit();
            this.gbCharacters.ResumeLayout(false);
            this.gbCharacters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bDeleteText;
        private System.Windows.Forms.Button bAddText;
        private System.Windows.Forms.ListBox lbTexts;
        private System.Windows.Forms.Label lOtherCharacters;
        private System.Windows.Forms.TextBox tbOtherCharacters;
        private System.Windows.Forms.CheckBox chbDigits;
        private System.Windows.Forms.CheckBox chbBigLetters;
        private System.Windows.Forms.CheckBox chbSmallLetters;
        private System.Windows.Forms.Label lTexts;
        private System.Windows.Forms.NumericUpDown nudMaxCharacters;
        private System.Windows.Forms.Label lToCharacters;
        private System.Windows.Forms.NumericUpDown nudMinCharacters;
        private System.Windows.Forms.Label lFromCharacters;
        private System.Windows.Forms.GroupBox gbCharacters;
        private System.Windows.Forms.RadioButton rbDefault;
        private System.Windows.Forms.RadioButton rbText;
        private System.Windows.Forms.RadioButton rbRandom;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.RadioButton rbNone;
        private System.Windows.Forms.RadioButton rbEmpty;
        private System.Windows.Forms.RadioButton rbRandomItem;
        private System.Windows.Forms.NumericUpDown nudMaxItems;
        private System.Windows.Forms.Label lToItems;
        private System.Windows.Forms.NumericUpDown nudMinItems;
        private System.Windows.Forms.Label lFromItems;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
