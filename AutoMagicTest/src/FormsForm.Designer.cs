namespace AutoMagicTest
{
	partial class FormsForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormsForm));
			this.scForms = new System.Windows.Forms.SplitContainer();
			this.lvForms = new System.Windows.Forms.ListView();
			this.chFormAction = new System.Windows.Forms.ColumnHeader();
			this.chFormMethod = new System.Windows.Forms.ColumnHeader();
			this.chFormName = new System.Windows.Forms.ColumnHeader();
			this.lvFormElements = new System.Windows.Forms.ListView();
			this.chFormElementName = new System.Windows.Forms.ColumnHeader();
			this.chFormElementType = new System.Windows.Forms.ColumnHeader();
			this.lNoItemSelected = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.scForms)).BeginInit();
			this.scForms.Panel1.SuspendLayout();
			this.scForms.Panel2.SuspendLayout();
			this.scForms.SuspendLayout();
			this.SuspendLayout();
			// 
			// scForms
			// 
			this.scForms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scForms.Location = new System.Drawing.Point(0, 0);
			this.scForms.Name = "scForms";
			// 
			// scForms.Panel1
			// 
			this.scForms.Panel1.Controls.Add(this.lvForms);
			// 
			// scForms.Panel2
			// 
			this.scForms.Panel2.Controls.Add(this.lvFormElements);
			this.scForms.Panel2.Controls.Add(this.lNoItemSelected);
			this.scForms.Size = new System.Drawing.Size(784, 461);
			this.scForms.SplitterDistance = 404;
			this.scForms.TabIndex = 1;
			// 
			// lvForms
			// 
			this.lvForms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFormAction,
            this.chFormMethod,
            this.chFormName});
			this.lvForms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvForms.FullRowSelect = true;
			this.lvForms.HideSelection = false;
			this.lvForms.Location = new System.Drawing.Point(0, 0);
			this.lvForms.MultiSelect = false;
			this.lvForms.Name = "lvForms";
			this.lvForms.ShowItemToolTips = true;
			this.lvForms.Size = new System.Drawing.Size(404, 461);
			this.lvForms.TabIndex = 0;
			this.lvForms.UseCompatibleStateImageBehavior = false;
			this.lvForms.View = System.Windows.Forms.View.Details;
			this.lvForms.SelectedIndexChanged += new System.EventHandler(this.lvForms_SelectedIndexChanged);
			// 
			// chFormAction
			// 
			this.chFormAction.Name = "chFormAction";
			this.chFormAction.Text = "Akcja";
			this.chFormAction.Width = 250;
			// 
			// chFormMethod
			// 
			this.chFormMethod.Name = "chFormMethod";
			this.chFormMethod.Text = "Metoda";
			this.chFormMethod.Width = 50;
			// 
			// chFormName
			// 
			this.chFormName.Name = "chFormName";
			this.chFormName.Text = "Nazwa";
			this.chFormName.Width = 80;
			// 
			// lvFormElements
			// 
			this.lvFormElements.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFormElementName,
            this.chFormElementType});
			this.lvFormElements.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvFormElements.FullRowSelect = true;
			this.lvFormElements.HideSelection = false;
			this.lvFormElements.Location = new System.Drawing.Point(0, 0);
			this.lvFormElements.MultiSelect = false;
			this.lvFormElements.Name = "lvFormElements";
			this.lvFormElements.ShowItemToolTips = true;
			this.lvFormElements.Size = new System.Drawing.Size(376, 461);
			this.lvFormElements.TabIndex = 0;
			this.lvFormElements.UseCompatibleStateImageBehavior = false;
			this.lvFormElements.View = System.Windows.Forms.View.Details;
			// 
			// chFormElementName
			// 
			this.chFormElementName.Name = "chFormElementName";
			this.chFormElementName.Text = "Nazwa";
			this.chFormElementName.Width = 200;
			// 
			// chFormElementType
			// 
			this.chFormElementType.Name = "chFormElementType";
			this.chFormElementType.Text = "Typ";
			this.chFormElementType.Width = 80;
			// 
			// lNoItemSelected
			// 
			this.lNoItemSelected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lNoItemSelected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lNoItemSelected.Location = new System.Drawing.Point(0, 0);
			this.lNoItemSelected.Name = "lNoItemSelected";
			this.lNoItemSelected.Size = new System.Drawing.Size(376, 461);
			this.lNoItemSelected.TabIndex = 0;
			this.lNoItemSelected.Text = "Nie wybrano elementu";
			this.lNoItemSelected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FormsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 461);
			this.Controls.Add(this.scForms);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 200);
			this.Name = "FormsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Formularze";
			this.Load += new System.EventHandler(this.FormForm_Load);
			this.scForms.Panel1.ResumeLayout(false);
			this.scForms.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scForms)).EndInit();
			this.scForms.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer scForms;
		private System.Windows.Forms.ListView lvForms;
		private System.Windows.Forms.ColumnHeader chFormAction;
		private System.Windows.Forms.ColumnHeader chFormMethod;
		private System.Windows.Forms.ColumnHeader chFormName;
		private System.Windows.Forms.ListView lvFormElements;
		private System.Windows.Forms.ColumnHeader chFormElementName;
		private System.Windows.Forms.ColumnHeader chFormElementType;
		private System.Windows.Forms.Label lNoItemSelected;
	}
}
