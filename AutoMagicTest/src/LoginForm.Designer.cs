namespace AutoMagicTest
{
    partial class LoginForm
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
            this.lLoginUrl = new System.Windows.Forms.Label();
            this.tbLoginUrl = new System.Windows.Forms.TextBox();
            this.lUserName = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lLoginFailed = new System.Windows.Forms.Label();
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lLoginUrl
            // 
            this.lLoginUrl.AutoSize = true;
            this.lLoginUrl.Location = new System.Drawing.Point(12, 15);
            this.lLoginUrl.Name = "lLoginUrl";
            this.lLoginUrl.Size = new System.Drawing.Size(128, 13);
            this.lLoginUrl.TabIndex = 0;
            this.lLoginUrl.Text = "Adres strony logowania:";
            // 
            // tbLoginUrl
            // 
            this.tbLoginUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLoginUrl.Location = new System.Drawing.Point(150, 12);
            this.tbLoginUrl.Name = "tbLoginUrl";
            this.tbLoginUrl.ReadOnly = true;
            this.tbLoginUrl.Size = new System.Drawing.Size(260, 20);
            this.tbLoginUrl.TabIndex = 1;
            this.tbLoginUrl.TabStop = false;
            // 
            // lUserName
            // 
            this.lUserName.AutoSize = true;
            this.lUserName.Location = new System.Drawing.Point(12, 41);
            this.lUserName.Name = "lUserName";
            this.lUserName.Size = new System.Drawing.Size(105, 13);
            this.lUserName.TabIndex = 2;
            this.lUserName.Text = "Nazwa użytkownika:";
            // 
            // tbUserName
            // 
            this.tbUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUserName.Location = new System.Drawing.Point(150, 38);
            this.tbUserName.MaxLength = 255;
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(260, 20);
            this.tbUserName.TabIndex = 3;
            // 
            // lPassword
            // 
            this.lPassword.AutoSize = true;
            this.lPassword.Location = new System.Drawing.Point(12, 67);
            this.lPassword.Name = "lPassword";
            this.lPassword.Size = new System.Drawing.Size(39, 13);
            this.lPassword.TabIndex = 4;
            this.lPassword.Text = "Hasło:";
            // 
            // tbPassword
            // 
            this.tbPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPassword.Location = new System.Drawing.Point(150, 64);
            this.tbPassword.MaxLength = 255;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(260, 20);
            this.tbPassword.TabIndex = 5;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // lLoginFailed
            // 
            this.lLoginFailed.AutoSize = true;
            this.lLoginFailed.ForeColor = System.Drawing.Color.Red;
            this.lLoginFailed.Location = new System.Drawing.Point(12, 93);
            this.lLoginFailed.Name = "lLoginFailed";
            this.lLoginFailed.Size = new System.Drawing.Size(147, 13);
            this.lLoginFailed.TabIndex = 6;
            this.lLoginFailed.Text = "Logowanie nie powiodło się.";
            this.lLoginFailed.Visible = false;
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.Location = new System.Drawing.Point(254, 115);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 7;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(335, 115);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 8;
            this.bCancel.Text = "Anuluj";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(422, 150);
            this.Controls.Add(this.lLoginUrl);
            this.Controls.Add(this.tbLoginUrl);
            this.Controls.Add(this.lUserName);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.lPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lLoginFailed);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logowanie - AutoMagicTest";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lLoginUrl;
        private System.Windows.Forms.TextBox tbLoginUrl;
        private System.Windows.Forms.Label lUserName;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label lPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lLoginFailed;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
    }
}
