namespace AutoMagicTestDictionaryData
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.chValues = new System.Windows.Forms.ColumnHeader();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.lvProperties = new System.Windows.Forms.ListView();
            this.chNames = new System.Windows.Forms.ColumnHeader();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.bAdd = new System.Windows.Forms.ToolStripButton();
            this.bEdit = new System.Windows.Forms.ToolStripButton();
            this.bDelete = new System.Windows.Forms.ToolStripButton();
            this.lNameCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lPropertyCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.mClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mData = new System.Windows.Forms.ToolStripMenuItem();
            this.mAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // chValues
            // 
            this.chValues.Name = "chValues";
            this.chValues.Text = "Wartości";
            this.chValues.Width = 240;
            // 
            // chDescription
            // 
            this.chDescription.Name = "chDescription";
            this.chDescription.Text = "Opis";
            this.chDescription.Width = 120;
            // 
            // lvProperties
            // 
            this.lvProperties.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDescription,
            this.chNames,
            this.chValues});
            this.lvProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProperties.FullRowSelect = true;
            this.lvProperties.Location = new System.Drawing.Point(0, 49);
            this.lvProperties.Name = "lvProperties";
            this.lvProperties.ShowItemToolTips = true;
            this.lvProperties.Size = new System.Drawing.Size(784, 388);
            this.lvProperties.TabIndex = 7;
            this.lvProperties.UseCompatibleStateImageBehavior = false;
            this.lvProperties.View = System.Windows.Forms.View.Details;
            this.lvProperties.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvProperties_ColumnClick);
            this.lvProperties.SelectedIndexChanged += new System.EventHandler(this.lvProperties_SelectedIndexChanged);
            this.lvProperties.DoubleClick += new System.EventHandler(this.lvProperties_DoubleClick);
            this.lvProperties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvProperties_KeyDown);
            // 
            // chNames
            // 
            this.chNames.Name = "chNames";
            this.chNames.Text = "Nazwy";
            this.chNames.Width = 400;
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAdd,
            this.bEdit,
            this.bDelete});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
            this.toolStrip.TabIndex = 6;
            this.toolStrip.Text = "toolStrip1";
            // 
            // bAdd
            // 
            this.bAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bAdd.Image = global::AutoMagicTestDictionaryData.Properties.Resources.add;
            this.bAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(23, 22);
            this.bAdd.Text = "Dodaj";
            this.bAdd.Click += new System.EventHandler(this.Add_Click);
            // 
            // bEdit
            // 
            this.bEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bEdit.Enabled = false;
            this.bEdit.Image = global::AutoMagicTestDictionaryData.Properties.Resources.edit;
            this.bEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bEdit.Name = "bEdit";
            this.bEdit.Size = new System.Drawing.Size(23, 22);
            this.bEdit.Text = "Edytuj";
            this.bEdit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // bDelete
            // 
            this.bDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bDelete.Enabled = false;
            this.bDelete.Image = global::AutoMagicTestDictionaryData.Properties.Resources.delete;
            this.bDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(23, 22);
            this.bDelete.Text = "Usuń";
            this.bDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // lNameCount
            // 
            this.lNameCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lNameCount.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lNameCount.Name = "lNameCount";
            this.lNameCount.Size = new System.Drawing.Size(77, 19);
            this.lNameCount.Text = "Liczba nazw:";
            // 
            // lPropertyCount
            // 
            this.lPropertyCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lPropertyCount.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lPropertyCount.Name = "lPropertyCount";
            this.lPropertyCount.Size = new System.Drawing.Size(89, 19);
            this.lPropertyCount.Text = "Liczba danych:";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lPropertyCount,
            this.lNameCount});
            this.statusStrip.Location = new System.Drawing.Point(0, 437);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 24);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip1";
            // 
            // mClose
            // 
            this.mClose.Name = "mClose";
            this.mClose.Size = new System.Drawing.Size(152, 22);
            this.mClose.Text = "&Zamknij";
            this.mClose.Click += new System.EventHandler(this.Close_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // mData
            // 
            this.mData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mAdd,
            this.mEdit,
            this.mDelete,
            this.toolStripMenuItem1,
            this.mClose});
            this.mData.Name = "mData";
            this.mData.Size = new System.Drawing.Size(46, 20);
            this.mData.Text = "&Dane";
            // 
            // mAdd
            // 
            this.mAdd.Image = global::AutoMagicTestDictionaryData.Properties.Resources.add;
            this.mAdd.Name = "mAdd";
            this.mAdd.Size = new System.Drawing.Size(152, 22);
            this.mAdd.Text = "&Dodaj";
            this.mAdd.Click += new System.EventHandler(this.Add_Click);
            // 
            // mEdit
            // 
            this.mEdit.Enabled = false;
            this.mEdit.Image = global::AutoMagicTestDictionaryData.Properties.Resources.edit;
            this.mEdit.Name = "mEdit";
            this.mEdit.Size = new System.Drawing.Size(152, 22);
            this.mEdit.Text = "&Edytuj";
            this.mEdit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // mDelete
            // 
            this.mDelete.Enabled = false;
            this.mDelete.Image = global::AutoMagicTestDictionaryData.Properties.Resources.delete;
            this.mDelete.Name = "mDelete";
            this.mDelete.Size = new System.Drawing.Size(152, 22);
            this.mDelete.Text = "&Usuń";
            this.mDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mData});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 4;
            this.menuStrip.Text = "menuStrip1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.lvProperties);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Słownik danych - AutoMagicTest";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ColumnHeader chValues;
        private System.Windows.Forms.ColumnHeader chDescription;
        private System.Windows.Forms.ListView lvProperties;
        private System.Windows.Forms.ColumnHeader chNames;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton bAdd;
        private System.Windows.Forms.ToolStripButton bEdit;
        private System.Windows.Forms.ToolStripButton bDelete;
        private System.Windows.Forms.ToolStripStatusLabel lNameCount;
        private System.Windows.Forms.ToolStripStatusLabel lPropertyCount;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem mClose;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mData;
        private System.Windows.Forms.ToolStripMenuItem mAdd;
        private System.Windows.Forms.ToolStripMenuItem mEdit;
        private System.Windows.Forms.ToolStripMenuItem mDelete;
        private System.Windows.Forms.MenuStrip menuStrip;
    }
}
