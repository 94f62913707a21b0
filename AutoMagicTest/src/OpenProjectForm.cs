/*
 * Lists the stored projects and returns the one the user picks. Load fills lvProjects from
 * Helper.Projects, tagging each row with its Project. OK is enabled only while exactly one row is
 * selected. bOK_Click, also reached by double-click, copies that row's tag into Project and closes
 * with OK. Column clicks reach the comparer through lvProjects.ListViewItemSorter.
 */
using System;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
    /// <summary>
    /// Picks one of the stored projects (Helper.Projects); after OK, Project holds it.
    /// </summary>
    public partial class OpenProjectForm : Form
    {
        /// <summary>
        /// Opened only from the project manager, whose section holds the texts.
        /// </summary>
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["ProjectManagerForm"];

        public Project Project { get; private set; }

        public OpenProjectForm()
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "General");
            // A text the plug-in lacks comes back as its key; the designer's text then stays.
            string text = _l.GetString("mOpen");
            if (text != "mOpen") Text = text.Replace("&", "") + " - AutoMagicTest";
            text = _l.GetString("textPageAddress");
            if (text != "textPageAddress") chProjectUrl.Text = text;

            Project = null;
            // The comparer installs itself as the list's sorter, so rows added in Load are kept
            // sorted by URL without keeping this instance.
            new ListViewComparer(lvProjects);
        }

        private void OpenProjectForm_Load(object sender, EventArgs e)
        {
            ListViewItem item;
            lvProjects.BeginUpdate();
            foreach (Project project in Helper.Projects)
            {
                item = new ListViewItem();
                item.Text = project.Url;
                item.Tag = project;
                item.ToolTipText = project.Url;
                lvProjects.Items.Add(item);
            }
            lvProjects.EndUpdate();
        }

        private void lvProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            bOK.Enabled = lvProjects.SelectedItems.Count == 1;
        }

        private void lvProjects_DoubleClick(object sender, EventArgs e)
        {
            // The count check keeps a double-click on empty space from reaching bOK_Click, which
            // reads SelectedItems[0].
            if (lvProjects.SelectedItems.Count == 1) bOK_Click(sender, e);
        }

        private void lvProjects_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            (lvProjects.ListViewItemSorter as ListViewComparer).Sort(e.Column);
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Project stays null unless this runs, so callers should read it only after
            // DialogResult.OK.
            Project = lvProjects.SelectedItems[0].Tag as Project;
            DialogResult = DialogResult.OK;
        }
    }
}
