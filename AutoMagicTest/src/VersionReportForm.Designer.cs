namespace AutoMagicTest
{
    partial class VersionReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionReportForm));
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.Element = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bClose = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.bExportToFile = new System.Windows.Forms.Button();
            this.mExportToCSVFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mExportToXMLFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mExportToPDFFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mExportToFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.mExportToFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToResizeColumns = false;
            this.dgvReport.AllowUserToResizeRows = false;
            this.dgvReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReport.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ColumnHeadersVisible = false;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Element,
            this.Version1});
            this.dgvReport.Location = new System.Drawing.Point(12, 12);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReport.RowTemplate.ReadOnly = true;
            this.dgvReport.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(540, 308);
            this.dgvReport.TabIndex = 1;
            // 
            // Element
            // 
            this.Element.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.Element.HeaderText = "Nazwa";
            this.Element.MinimumWidth = 80;
            this.Element.Name = "Element";
            this.Element.ReadOnly = true;
            this.Element.Width = 80;
            // 
            // Version1
            // 
            this.Version1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Version1.HeaderText = "Wartość";
            this.Version1.MinimumWidth = 100;
            this.Version1.Name = "Version1";
            this.Version1.ReadOnly = true;
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Location = new System.Drawing.Point(477, 326);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 2;
            this.bClose.Text = "Zamknij";
            this.bClose.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Pliki CSV|*.csv|Pliki XML|*.xml|Pliki PDF|*.pdf";
            // 
            // bExportToFile
            // 
            this.bExportToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bExportToFile.Location = new System.Drawing.Point(373, 326);
            this.bExportToFile.Name = "bExportToFile";
            this.bExportToFile.Size = new System.Drawing.Size(98, 23);
            this.bExportToFile.TabIndex = 6;
            this.bExportToFile.Text = "Eksport do pliku";
            this.bExportToFile.UseVisualStyleBackColor = true;
            this.bExportToFile.Click += new System.EventHandler(this.bExportToFile_Click);
            // 
            // mExportToCSVFile
            // 
            this.mExportToCSVFile.Name = "mExportToCSVFile";
            this.mExportToCSVFile.Size = new System.Drawing.Size(98, 22);
            this.mExportToCSVFile.Tag = "csv";
            this.mExportToCSVFile.Text = "&CSV";
            this.mExportToCSVFile.Click += new System.EventHandler(this.mExportToFile_Click);
            // 
            // mExportToXMLFile
            // 
            this.mExportToXMLFile.Name = "mExportToXMLFile";
            this.mExportToXMLFile.Size = new System.Drawing.Size(98, 22);
            this.mExportToXMLFile.Tag = "xml";
            this.mExportToXMLFile.Text = "&XML";
            this.mExportToXMLFile.Click += new System.EventHandler(this.mExportToFile_Click);
            // 
            // mExportToPDFFile
            // 
            this.mExportToPDFFile.Name = "mExportToPDFFile";
            this.mExportToPDFFile.Size = new System.Drawing.Size(98, 22);
            this.mExportToPDFFile.Tag = "pdf";
            this.mExportToPDFFile.Text = "&PDF";
            this.mExportToPDFFile.Click += new System.EventHandler(this.mExportToFile_Click);
            // 
            // mExportToFile
            // 
            this.mExportToFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mExportToCSVFile,
            this.mExportToXMLFile,
            this.mExportToPDFFile});
            this.mExportToFile.Name = "mExportToFile";
            this.mExportToFile.Size = new System.Drawing.Size(99, 70);
            // 
            // VersionReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(564, 361);
            this.Controls.Add(this.bExportToFile);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.dgvReport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 360);
            this.Name = "VersionReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport - AutoMagicTest";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VersionReportForm_FormClosed);
            this.Load += new System.EventHandler(this.VersionReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.mExportToFile.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn Element;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version1;
        private System.Windows.Forms.Button bExportToFile;
        private System.Windows.Forms.ToolStripMenuItem mExportToCSVFile;
        private System.Windows.Forms.ToolStripMenuItem mExportToXMLFile;
        private System.Windows.Forms.ToolStripMenuItem mExportToPDFFile;
        private System.Windows.Forms.ContextMenuStrip mExportToFile;
    }
}
