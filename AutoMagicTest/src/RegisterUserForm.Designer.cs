namespace AutoMagicTest
{
    partial class RegisterUserForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chbAcceptForProgram = new System.Windows.Forms.CheckBox();
            this.chbDoNotRemindMeOfRegistration = new System.Windows.Forms.CheckBox();
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chbAcceptForProgram
            // 
            this.chbAcceptForProgram.AutoSize = true;
            this.chbAcceptForProgram.Location = new System.Drawing.Point(12, 148);
            this.chbAcceptForProgram.Name = "chbAcceptForProgram";
            this.chbAcceptForProgram.Size = new System.Drawing.Size(350, 17);
            this.chbAcceptForProgram.TabIndex = 10;
            this.chbAcceptForProgram.Text = "Zgadzam się na przetwarzanie moich danych przez program";
            this.chbAcceptForProgram.UseVisualStyleBackColor = true;
            // 
            // chbAcceptForMarketing
            // 
            this.chbAcceptForMarketing.Location = new System.Drawing.Point(12, 171);
            this.chbAcceptForMarketing.TabIndex = 11;
            // 
            // chbDoNotRemindMeOfRegistration
            // 
            this.chbDoNotRemindMeOfRegistration.AutoSize = true;
            this.chbDoNotRemindMeOfRegistration.Location = new System.Drawing.Point(12, 194);
            this.chbDoNotRemindMeOfRegistration.Name = "chbDoNotRemindMeOfRegistration";
            this.chbDoNotRemindMeOfRegistration.Size = new System.Drawing.Size(212, 17);
            this.chbDoNotRemindMeOfRegistration.TabIndex = 12;
            this.chbDoNotRemindMeOfRegistration.Text = "Nie przypominaj mi o rejestracji";
            this.chbDoNotRemindMeOfRegistration.UseVisualStyleBackColor = true;
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.Location = new System.Drawing.Point(256, 225);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 13;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CausesValidation = false;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(337, 225);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 14;
            this.bCancel.Text = "Anuluj";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // RegisterUserForm
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(424, 260);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.chbDoNotRemindMeOfRegistration);
            this.Controls.Add(this.chbAcceptForProgram);
            this.Name = "RegisterUserForm";
            this.Text = "Rejestracja użytkownika";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterUserForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chbAcceptForProgram;
        private System.Windows.Forms.CheckBox chbDoNotRemindMeOfRegistration;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
    }
}
