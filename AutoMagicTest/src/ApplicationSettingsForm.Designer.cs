namespace AutoMagicTest
{
    partial class ApplicationSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.lLanguage = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.chbDoNotNotifyAboutNewVersion = new System.Windows.Forms.CheckBox();
            this.chbDoNotRemindMeOfRegistration = new System.Windows.Forms.CheckBox();
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lLanguage
            // 
            this.lLanguage.AutoSize = true;
            this.lLanguage.Location = new System.Drawing.Point(12, 9);
            this.lLanguage.Name = "lLanguage";
            this.lLanguage.Size = new System.Drawing.Size(34, 13);
            this.lLanguage.TabIndex = 0;
            this.lLanguage.Text = "Język";
            // 
            // cbLanguage
            // 
            this.cbLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Location = new System.Drawing.Point(12, 25);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(360, 21);
            this.cbLanguage.TabIndex = 1;
            // 
            // chbDoNotNotifyAboutNewVersion
            // 
            this.chbDoNotNotifyAboutNewVersion.AutoSize = true;
            this.chbDoNotNotifyAboutNewVersion.Location = new System.Drawing.Point(12, 58);
            this.chbDoNotNotifyAboutNewVersion.Name = "chbDoNotNotifyAboutNewVersion";
            this.chbDoNotNotifyAboutNewVersion.Size = new System.Drawing.Size(200, 17);
            this.chbDoNotNotifyAboutNewVersion.TabIndex = 2;
            this.chbDoNotNotifyAboutNewVersion.Text = "Nie informuj mnie o nowych wersjach";
            this.chbDoNotNotifyAboutNewVersion.UseVisualStyleBackColor = true;
            // 
            // chbDoNotRemindMeOfRegistration
            // 
            this.chbDoNotRemindMeOfRegistration.AutoSize = true;
            this.chbDoNotRemindMeOfRegistration.Location = new System.Drawing.Point(12, 81);
            this.chbDoNotRemindMeOfRegistration.Name = "chbDoNotRemindMeOfRegistration";
            this.chbDoNotRemindMeOfRegistration.Size = new System.Drawing.Size(200, 17);
            this.chbDoNotRemindMeOfRegistration.TabIndex = 3;
            this.chbDoNotRemindMeOfRegistration.Text = "Nie przypominaj mi o rejestracji";
            this.chbDoNotRemindMeOfRegistration.UseVisualStyleBackColor = true;
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.Location = new System.Drawing.Point(216, 114);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 4;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(297, 114);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "Anuluj";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // ApplicationSettingsForm
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(384, 149);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.chbDoNotRemindMeOfRegistration);
            this.Controls.Add(this.chbDoNotNotifyAboutNewVersion);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.lLanguage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplicationSettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lLanguage;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.CheckBox chbDoNotNotifyAboutNewVersion;
        private System.Windows.Forms.CheckBox chbDoNotRemindMeOfRegistration;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
    }
}
