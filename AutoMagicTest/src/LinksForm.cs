using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
    /// <summary>
    /// Read-only list of links (the new or deleted links of a compared page), shown like the links
    /// of a page in the version window.
    /// </summary>
    public partial class LinksForm : Form
    {
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

        private List<Link> _links;

        public LinksForm(List<Link> links)
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "General");
            // The columns have the names of the links list of the version window, so they take
            // its texts.
            LanguageManager.Instance.UpdateListViewColumns(lvLinks, "VersionForm");

            _links = links;
            new ListViewComparer(lvLinks);
        }

        private void LinksForm_Load(object sender, EventArgs e)
        {
            ListViewItem item;
            lvLinks.BeginUpdate();
            foreach (Link link in _links)
            {
                item = new ListViewItem();
                item.Text = link.ToString().Trim();
                item.SubItems.Add(_gl.GetString("linkType" + ((int)link.Type)));
                item.SubItems.Add(link.Href);
                item.Tag = link;
                item.ToolTipText = link.Href;
                lvLinks.Items.Add(item);
            }
            lvLinks.EndUpdate();
        }

        private void lvLinks_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            (lvLinks.ListViewItemSorter as ListViewComparer).Sort(e.Column);
        }
    }
}
