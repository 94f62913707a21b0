namespace AutoMagicTest
{
    partial class LinksForm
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
            this.lvLinks = new System.Windows.Forms.ListView();
            this.chPageElementName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chPageElementType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chLinkHref = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvLinks
            // 
            this.lvLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLinks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPageElementName,
            this.chPageElementType,
            this.chLinkHref});
            this.lvLinks.FullRowSelect = true;
            this.lvLinks.HideSelection = false;
            this.lvLinks.Location = new System.Drawing.Point(12, 12);
            this.lvLinks.Name = "lvLinks";
            this.lvLinks.ShowItemToolTips = true;
            this.lvLinks.Size = new System.Drawing.Size(560, 308);
            this.lvLinks.TabIndex = 0;
            this.lvLinks.UseCompatibleStateImageBehavior = false;
            this.lvLinks.View = System.Windows.Forms.View.Details;
            this.lvLinks.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvLinks_ColumnClick);
            // 
            // chPageElementName
            // 
            this.chPageElementName.Name = "chPageElementName";
            this.chPageElementName.Text = "Nazwa";
            this.chPageElementName.Width = 200;
            // 
            // chPageElementType
            // 
            this.chPageElementType.Name = "chPageElementType";
            this.chPageElementType.Text = "Typ";
            this.chPageElementType.Width = 100;
            // 
            // chLinkHref
            // 
            this.chLinkHref.Name = "chLinkHref";
            this.chLinkHref.Text = "Adres";
            this.chLinkHref.Width = 230;
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Location = new System.Drawing.Point(497, 326);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 1;
            this.bClose.Text = "Zamknij";
            this.bClose.UseVisualStyleBackColor = true;
            // 
            // LinksForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.lvLinks);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "LinksForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Linki - AutoMagicTest";
            this.Load += new System.EventHandler(this.LinksForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvLinks;
        private System.Windows.Forms.ColumnHeader chPageElementName;
        private System.Windows.Forms.ColumnHeader chPageElementType;
        private System.Windows.Forms.ColumnHeader chLinkHref;
        private System.Windows.Forms.Button bClose;
    }
}
