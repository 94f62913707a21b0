/*
 * Shows one project's stored versions in a list view, tagging each row with its Version object and
 * copying every version name into the search box's autocomplete source. The list is filled from
 * _project.Versions on load. After that, analyses, renames and deletions change the rows, the
 * autocomplete source and the project database one by one, without a full reload.
 * CustomizeElements enables commands from the selection count, and it runs after every selection
 * change and list rebuild. Handlers that read SelectedItems[0] rely on those enabled states. Child
 * dialogs run modally, with this form hidden until they close.
 */
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest
{
    public partial class ProjectManagerForm : Form
    {
        /// <summary>
        /// Set to true only in Delete_Click, after the database is deleted and just before closing,
        /// so the caller can read it once the form has closed. Every load resets it to false.
        /// </summary>
        public bool ProjectIsDeleted { get; private set; }
        
        /// <summary>
        /// Replaced when Open_Click loads a different project.
        /// </summary>
        private Project _project;
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["ProjectManagerForm"];
        /// <summary>
        /// True when the search box holds typed text rather than the grey placeholder.
        /// tbSearch_Enter clears the box only when this is false.
        /// </summary>
        private bool _searchedTextExists;


        /// <summary>
        /// Texts are translated before the project is stored. LoadProject and
        /// lvVersions_ColumnClick later reach the comparer through lvVersions.ListViewItemSorter,
        /// so the unassigned ListViewComparer created here must stay.
        /// </summary>
        public ProjectManagerForm(Project project)
        {
            InitializeComponent();
            var LM = LanguageManager.Instance;
            LM.UpdateControls(this.Controls, new string[] { "ProjectManagerForm", "General" });
            LM.UpdateToolStripItem(menuStrip.Items, new string[] { "ProjectManagerForm" });
            LM.UpdateToolStripItem(toolStrip.Items, new string[] { "ProjectManagerForm" });
            LM.UpdateListViewColumns(lvVersions, new string[] { "ProjectManagerForm" });

            _project = project;
            new ListViewComparer(lvVersions);
        }
        
        /// <summary>
        /// Fills the list for the project passed to the constructor.
        /// </summary>
        private void ProjectManagerForm_Load(object sender, EventArgs e)
        {
            LoadProject();
        }


        /// <summary>
        /// Resets the rows, the autocomplete names and the search placeholder state, then
        /// delegates. The parameterless overload only appends, so without the clear the previous
        /// project's rows would remain.
        /// </summary>
        private void LoadProject(Project project)
        {
            _project = project;
            lvVersions.Items.Clear();
            tbSearch.AutoCompleteCustomSource.Clear();
            tbSearch.Text = _l.GetString("tbSearch");
            tbSearch.ForeColor = Color.Gray;
            _searchedTextExists = false;
            LoadProject();
        }

        /// <summary>
        /// Appends a row and an autocomplete name for each version, then resets the sorter. On
        /// first load the list starts empty.
        /// </summary>
        private void LoadProject()
        {
            ProjectIsDeleted = false;


            this.Text = _l.GetString("formTitle", _project.Url) + " - AutoMagicTest";
            lUrl.Text = _l.GetString("textPageAddress") + ": " + _project.Url;

            ListViewItem item;
            foreach (var version in _project.Versions)
            {
                item = CreateItemByVersion(version);
                lvVersions.Items.Add(item);
                tbSearch.AutoCompleteCustomSource.Add(version.Name);
            }

            (lvVersions.ListViewItemSorter as ListViewComparer).Reset();
        }




        /// <summary>
        /// Runs only when Helper.CheckRemainingTime returns true. The config dialog comes first,
        /// and the analysis and version forms run only on OK. A kept version is inserted at index
        /// 0, not at its sorted position.
        /// </summary>
        private void NewAnalysis_Click(object sender, EventArgs e)
        {
            if (Helper.CheckRemainingTime())
            {
                this.Hide();
                Version v = null;
                DialogResult result;
                Config config = null;
                // The config is read inside the using block, while the dialog still exists. The
                // result is checked afterwards.
                using (var pcf = new ProjectConfigForm(_project, true))
                {
                    result = pcf.ShowDialog();
                    if (result == DialogResult.OK)
                        config = pcf.Config;
                }
                if (result == DialogResult.OK)
                {
                    using (var af = new AnalysisForm(_project, config))
                    {
                        af.ShowDialog();
                        v = af.AnalyzedVersion;
                    }
                    using (var vf = new VersionForm(v))
                    {
                        vf.ShowDialog();

                        // Only stored versions that VersionForm did not delete get a row and an autocomplete
                        // entry.
                        if (v.IsStored && !vf.VersionIsDeleted)
                        {
                            ListViewItem item = CreateItemByVersion(v);
                            lvVersions.Items.Insert(0, item);
                            tbSearch.AutoCompleteCustomSource.Add(v.Name);
                        }
                    }
                }
                this.Show();
            }
        }

        /// <summary>
        /// Skips the config dialog and passes the Clone() of the selected version's config. It
        /// needs exactly one selected row, and CustomizeElements enables this item only in that
        /// case.
        /// </summary>
        private void RepeatAnalysis_Click(object sender, EventArgs e)
        {
            if (Helper.CheckRemainingTime())
            {
                this.Hide();
                Version v = null;
                using (var af = new AnalysisForm(_project, (lvVersions.SelectedItems[0].Tag as Version).Config.Clone() as Config))
                {
                    af.ShowDialog();
                    v = af.AnalyzedVersion;
                }
                using (var vf = new VersionForm(v))
                {
                    vf.ShowDialog();

                    if (v.IsStored && !vf.VersionIsDeleted)
                    {
                        ListViewItem item = CreateItemByVersion(v);
                        lvVersions.Items.Insert(0, item);
                        tbSearch.AutoCompleteCustomSource.Add(v.Name);
                    }
                }
                this.Show();
            }
        }

        /// <summary>
        /// Opens the default config dialog with false instead of true. Its result is ignored.
        /// </summary>
        private void Config_Click(object sender, EventArgs e)
        {
            using (var pcf = new ProjectConfigForm(_project, false))
            {
                pcf.ShowDialog();
            }
        }

        /// <summary>
        /// CustomizeElements follows the reload because clearing the list drops the selection,
        /// which would leave the version commands in their old state.
        /// </summary>
        private void Open_Click(object sender, EventArgs e)
        {
            using (var opf = new OpenProjectForm())
            {
                if (opf.ShowDialog() == DialogResult.OK)
                {
                    LoadProject(opf.Project);
                    CustomizeElements();
                }
            }
        }

        /// <summary>
        /// NeedLoadData is set before ShowDialog so the report form receives it before it is shown.
        /// </summary>
        private void Report_Click(object sender, EventArgs e)
        {
            using (var vrf = new VersionReportForm(lvVersions.SelectedItems[0].Tag as Version))
            {
                vrf.NeedLoadData = true;
                vrf.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes only after a Yes answer. It then sets ProjectIsDeleted and closes.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(_l.GetString("messageDeleteProject"), "AutoMagicTest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _project.DeleteDatabase();
                this.ProjectIsDeleted = true;
                this.Close();
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }





        private void ShowVersion_Click(object sender, EventArgs e)
        {
            ShowVersion();
        }

        /// <summary>
        /// The first selected row is the compared version. With two rows selected, the second
        /// becomes the main version; with one, the version's own project becomes the main project.
        /// The comparison runs only if that dialog returns OK. The result form appears unless the
        /// process form returns Abort.
        /// </summary>
        private void Compare_Click(object sender, EventArgs e)
        {
            Core.VersionsComparer vc = null;
            using (var cvf = new CompareVersionsForm())
            {
                cvf.ComparedVersion = lvVersions.SelectedItems[0].Tag as Version;
                if (lvVersions.SelectedItems.Count == 2)
                    cvf.MainVersion = lvVersions.SelectedItems[1].Tag as Version;
                else
                    cvf.MainProject = cvf.ComparedVersion.Project;
                if (cvf.ShowDialog() == DialogResult.OK)
                    vc = cvf.VersionsComparer;
            }
            if (vc != null)
            {
                this.Hide();
                DialogResult result;
                using (var cvpf = new CompareVersionsProcessForm(vc)) 
                {
                    result = cvpf.ShowDialog();
                }
                if (result != DialogResult.Abort)
                {
                    using (var vcrf = new VersionComparisonResultForm(vc))
                        vcrf.ShowDialog();
                }
                this.Show();
            }
        }

        /// <summary>
        /// The autocomplete index is taken before the dialog, while version.Name still holds the
        /// old name. For example, if "v1" sits at index 3 and is renamed to "beta", index 3 becomes
        /// "beta". The row text and the database are updated only on OK.
        /// </summary>
        private void ChangeVersionName_Click(object sender, EventArgs e)
        {
            Version version = lvVersions.SelectedItems[0].Tag as Version;
            int autoCompleteIndex = tbSearch.AutoCompleteCustomSource.IndexOf(version.Name);
            using (var cvnf = new ChangeVersionNameForm(version))
            {
                if (cvnf.ShowDialog() == DialogResult.OK)
                {
                    lvVersions.SelectedItems[0].Text = version.Name;
                    tbSearch.AutoCompleteCustomSource[autoCompleteIndex] = version.Name;
                    _project.Database.VersionTable.ChangeName(version);
                }
            }
        }

        private void ConfigPreview_Click(object sender, EventArgs e)
        {
            using (var cpf = new ConfigPreviewForm(lvVersions.SelectedItems[0].Tag as Version))
            {
                cpf.ShowDialog();
            }
        }

        private void DeleteVersion_Click(object sender, EventArgs e)
        {
            DeleteVersion();
        }


        /// <summary>
        /// One selected row enables the single-version commands. One or two rows enable compare.
        /// Any selection enables delete. For example, with two rows selected, only compare and
        /// delete are enabled.
        /// </summary>
        private void CustomizeElements()
        {
            mRepeatAnalysis.Enabled = bShowVersion.Enabled = mShowVersion.Enabled = mChangeVersionName.Enabled = bChangeVersionName.Enabled = mConfigPreview.Enabled = bConfigPreview.Enabled = bReport.Enabled = mReport.Enabled = lvVersions.SelectedItems.Count == 1;
            mCompare.Enabled = bCompare.Enabled = lvVersions.SelectedItems.Count == 1 || lvVersions.SelectedItems.Count == 2;
            bDeleteVersion.Enabled = mDeleteVersion.Enabled = lvVersions.SelectedItems.Count > 0;
        }

        private void lvVersions_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomizeElements();
        }

        private void lvVersions_DoubleClick(object sender, EventArgs e)
        {
            ShowVersion();
        }

        /// <summary>
        /// Enter and Delete are marked handled so the list view does no further processing of them.
        /// </summary>
        private void lvVersions_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowVersion();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DeleteVersion();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sub-items must follow the column order: name, creation date, duration, completed,
        /// default config. The duration format "hh" shows only the hours component, so 1 day 2 h 3
        /// min 4 s appears as "02:03:04". Tag holds the Version, and the handlers read it back from
        /// there.
        /// </summary>
        private ListViewItem CreateItemByVersion(Version version)
        {
            // Yes/No texts come from the General section, not from this form's section.
            LanguageSection lvm = LanguageManager.Instance.SelectedSections["General"];
            ListViewItem item = new ListViewItem();
            item.Text = version.Name;
            item.SubItems.Add(version.CreateDate.ToString(@"yyyy-MM-dd HH\:mm\:ss"));
            item.SubItems.Add(version.Duration.ToString(@"hh\:mm\:ss"));
            item.SubItems.Add(version.IsCompleted ? lvm.GetString("textYes") : lvm.GetString("textNo"));
            item.SubItems.Add(version.IsDefaultConfig() ? lvm.GetString("textYes") : lvm.GetString("textNo"));
            item.Tag = version;
            item.ToolTipText = version.Name;
            return item;
        }
        
        /// <summary>
        /// Acts only when exactly one row is selected. Afterwards, the row is removed if
        /// VersionForm deleted the version; otherwise its text is refreshed in case the name
        /// changed.
        /// </summary>
        private void ShowVersion()
        {
            if (lvVersions.SelectedItems.Count == 1)
            {
                this.Hide();
                Version version = lvVersions.SelectedItems[0].Tag as Version;
                using (var vf = new VersionForm(version))
                {
                    vf.ShowDialog();
                    if (vf.VersionIsDeleted)
                        lvVersions.Items.Remove(lvVersions.SelectedItems[0]);
                    else
                        lvVersions.SelectedItems[0].Text = version.Name;
                }
                this.Show();
            }
        }

        /// <summary>
        /// For each selected row whose database delete returns true, the version's attachment
        /// folder is removed recursively if it exists. Rows are collected and removed after the
        /// loop, so SelectedItems does not change while it is being enumerated.
        /// </summary>
        private void DeleteVersion()
        {
            if (lvVersions.SelectedItems.Count > 0)
            {
                if (MessageBox.Show(_l.GetString("messageDeleteVersion"), "AutoMagicTest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<ListViewItem> removedItemsList = new List<ListViewItem>();
                    string path;
                    Version version;
                    foreach (ListViewItem i in lvVersions.SelectedItems)
                    {
                        version = i.Tag as Version;
                        if (this._project.Database.VersionTable.Delete(version))
                        {
                            removedItemsList.Add(i);
                            path = version.GetAttachmentFilesPath();
                            if (Directory.Exists(path))
                                Directory.Delete(path, true);
                        }
                    }
                    // For example, with 3 rows selected and 2 deletes succeeding, the error is
                    // shown, the 2 rows are removed and the failed one stays selected.
                    if (removedItemsList.Count != lvVersions.SelectedItems.Count)
                        MessageBox.Show(_l.GetString("errorDeleteVersion"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    foreach (ListViewItem i in removedItemsList)
                        lvVersions.Items.Remove(i);
                }
            }
        }

        /// <summary>
        /// Clears the box only while it shows the placeholder, so typed search text is kept when
        /// focus returns.
        /// </summary>
        private void tbSearch_Enter(object sender, EventArgs e)
        {
            if (!_searchedTextExists)
            {
                tbSearch.Text = String.Empty;
                tbSearch.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Filters before the placeholder is restored. Empty text therefore lists every version,
        /// not versions matching the placeholder.
        /// </summary>
        private void tbSearch_Leave(object sender, EventArgs e)
        {
            tbSearch.Text = tbSearch.Text.Trim();
            FilterVersionList();

            if (tbSearch.Text.Length == 0)
            {
                _searchedTextExists = false;
                tbSearch.Text = _l.GetString("tbSearch");
                tbSearch.ForeColor = Color.Gray;
            }
            else
            {
                _searchedTextExists = true;
            }
        }

        /// <summary>
        /// Rebuilds the rows from _project.Versions. Names must match the search text exactly,
        /// ignoring case and surrounding spaces: "Beta" matches "beta" but not "beta 2".
        /// CustomizeElements runs because clearing the list drops the selection.
        /// </summary>
        private void FilterVersionList()
        {
            lvVersions.Items.Clear();

            List<Version> list = _project.Versions;

            if (tbSearch.Text.Trim().Length > 0)
                list = _project.Versions.FindAll((x) => x.Name.ToLower() == tbSearch.Text.Trim().ToLower());
            
            foreach (var item in list)
                lvVersions.Items.Add(CreateItemByVersion(item));

            CustomizeElements();
        }

        /// <summary>
        /// Lets Enter apply the filter without leaving the box.
        /// </summary>
        private void tbSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                FilterVersionList();
            }
        }

        /// <summary>
        /// Sorting by the clicked column is delegated to the comparer attached to the list.
        /// </summary>
        private void lvVersions_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            (this.lvVersions.ListViewItemSorter as ListViewComparer).Sort(e.Column);
        }

        /// <summary>
        /// Keeps every column at least 20 pixels wide: a narrower drag sets the width to 20 and
        /// cancels the change.
        /// </summary>
        private void ListView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (e.NewWidth < 20)
            {
                (sender as ListView).Columns[e.ColumnIndex].Width = 20;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Enforces the same 20-pixel minimum after any width change that still ends below it.
        /// </summary>
        private void ListView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            ListView listView = sender as ListView;
            if (listView.Columns[e.ColumnIndex].Width < 20)
                listView.Columns[e.ColumnIndex].Width = 20;            
        }
    }
}
