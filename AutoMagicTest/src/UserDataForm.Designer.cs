namespace AutoMagicTest
{
    partial class UserDataForm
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
            this.lEmail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lFirstName = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.lLastName = new System.Windows.Forms.Label();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.lCompanyName = new System.Windows.Forms.Label();
            this.tbCompanyName = new System.Windows.Forms.TextBox();
            this.lCompanyPosition = new System.Windows.Forms.Label();
            this.tbCompanyPosition = new System.Windows.Forms.TextBox();
            this.chbAcceptForMarketing = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lEmail
            // 
            this.lEmail.AutoSize = true;
            this.lEmail.Location = new System.Drawing.Point(12, 15);
            this.lEmail.Name = "lEmail";
            this.lEmail.Size = new System.Drawing.Size(36, 13);
            this.lEmail.TabIndex = 0;
            this.lEmail.Text = "E-mail";
            // 
            // tbEmail
            // 
            this.tbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmail.Location = new System.Drawing.Point(150, 12);
            this.tbEmail.MaxLength = 255;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(262, 20);
            this.tbEmail.TabIndex = 1;
            // 
            // lFirstName
            // 
            this.lFirstName.AutoSize = true;
            this.lFirstName.Location = new System.Drawing.Point(12, 41);
            this.lFirstName.Name = "lFirstName";
            this.lFirstName.Size = new System.Drawing.Size(24, 13);
            this.lFirstName.TabIndex = 2;
            this.lFirstName.Text = "Imię";
            // 
            // tbFirstName
            // 
            this.tbFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFirstName.Location = new System.Drawing.Point(150, 38);
            this.tbFirstName.MaxLength = 255;
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new System.Drawing.Size(262, 20);
            this.tbFirstName.TabIndex = 3;
            // 
            // lLastName
            // 
            this.lLastName.AutoSize = true;
            this.lLastName.Location = new System.Drawing.Point(12, 67);
            this.lLastName.Name = "lLastName";
            this.lLastName.Size = new System.Drawing.Size(48, 13);
            this.lLastName.TabIndex = 4;
            this.lLastName.Text = "Nazwisko";
            // 
            // tbLastName
            // 
            this.tbLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLastName.Location = new System.Drawing.Point(150, 64);
            this.tbLastName.MaxLength = 255;
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new System.Drawing.Size(262, 20);
            this.tbLastName.TabIndex = 5;
            // 
            // lCompanyName
            // 
            this.lCompanyName.AutoSize = true;
            this.lCompanyName.Location = new System.Drawing.Point(12, 93);
            this.lCompanyName.Name = "lCompanyName";
            this.lCompanyName.Size = new System.Drawing.Size(30, 13);
            this.lCompanyName.TabIndex = 6;
            this.lCompanyName.Text = "Firma";
            // 
            // tbCompanyName
            // 
            this.tbCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCompanyName.Location = new System.Drawing.Point(150, 90);
            this.tbCompanyName.MaxLength = 255;
            this.tbCompanyName.Name = "tbCompanyName";
            this.tbCompanyName.Size = new System.Drawing.Size(262, 20);
            this.tbCompanyName.TabIndex = 7;
            // 
            // lCompanyPosition
            // 
            this.lCompanyPosition.AutoSize = true;
            this.lCompanyPosition.Location = new System.Drawing.Point(12, 119);
            this.lCompanyPosition.Name = "lCompanyPosition";
            this.lCompanyPosition.Size = new System.Drawing.Size(60, 13);
            this.lCompanyPosition.TabIndex = 8;
            this.lCompanyPosition.Text = "Stanowisko";
            // 
            // tbCompanyPosition
            // 
            this.tbCompanyPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCompanyPosition.Location = new System.Drawing.Point(150, 116);
            this.tbCompanyPosition.MaxLength = 255;
            this.tbCompanyPosition.Name = "tbCompanyPosition";
            this.tbCompanyPosition.Size = new System.Drawing.Size(262, 20);
            this.tbCompanyPosition.TabIndex = 9;
            // 
            // chbAcceptForMarketing
            // 
            this.chbAcceptForMarketing.AutoSize = true;
            this.chbAcceptForMarketing.Location = new System.Drawing.Point(12, 148);
            this.chbAcceptForMarketing.Name = "chbAcceptForMarketing";
            this.chbAcceptForMarketing.Size = new System.Drawing.Size(314, 17);
            this.chbAcceptForMarketing.TabIndex = 10;
            this.chbAcceptForMarketing.Text = "Zgadzam się na otrzymywanie informacji handlowych";
            this.chbAcceptForMarketing.UseVisualStyleBackColor = true;
            // 
            // UserDataForm
            // 
            this.ClientSize = new System.Drawing.Size(424, 214);
            this.Controls.Add(this.chbAcceptForMarketing);
            this.Controls.Add(this.tbCompanyPosition);
            this.Controls.Add(this.lCompanyPosition);
            this.Controls.Add(this.tbCompanyName);
            this.Controls.Add(this.lCompanyName);
            this.Controls.Add(this.tbLastName);
            this.Controls.Add(this.lLastName);
            this.Controls.Add(this.tbFirstName);
            this.Controls.Add(this.lFirstName);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.lEmail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDataForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label lEmail;
        protected System.Windows.Forms.TextBox tbEmail;
        protected System.Windows.Forms.Label lFirstName;
        protected System.Windows.Forms.TextBox tbFirstName;
        protected System.Windows.Forms.Label lLastName;
        protected System.Windows.Forms.TextBox tbLastName;
        protected System.Windows.Forms.Label lCompanyName;
        protected System.Windows.Forms.TextBox tbCompanyName;
        protected System.Windows.Forms.Label lCompanyPosition;
        protected System.Windows.Forms.TextBox tbCompanyPosition;
        protected System.Windows.Forms.CheckBox chbAcceptForMarketing;
    }
}
