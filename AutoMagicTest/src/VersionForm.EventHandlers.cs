/*
 * Handles the version window's events: it turns toolbar and list buttons on or off from the
 * current tab and selection, fills the detail lists of the selected page, form or error page, and
 * passes edits to other members of the class such as ShowPage, ChangePageStatus, ChangeVersion,
 * SelectPageOnTree, SelectFormOnList, EditPropertySet and DeletePropertySets. Each list item
 * carries its object in Tag, so the handlers cast Tag back to Page, Link, ContentFile, Core.Error,
 * Core.VersionForm or a file path string. A double click or Enter usually repeats a button's
 * click, and mostly only while that button is enabled. The enabling rules in the
 * SelectedIndexChanged handlers therefore also guard those keys and clicks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using AutoMagicTest.Forms.Data;

namespace AutoMagicTest
{
    /// <summary>
    /// Event handlers of the version window: the page tree and its panels, the forms and error
    /// pages tabs, attachments, property sets and the list views.
    /// </summary>
    public partial class VersionForm : Form
    {
        /// <summary>
        /// Loads the version data on a worker thread; run by the waiting window, whose modal loop
        /// lets the posted list and tree updates run.
        /// </summary>
        private Task DataLoading()
        {
            // The task completes when LoadVersionData returns. An exception thrown there is kept
            // in the task and is not raised in this method.
            return Task.Factory.StartNew(LoadVersionData);
        }

        /// <summary>
        /// Adds one file of the page's attachment folder to the attachments list.
        /// </summary>
        private void AddPageAttachmentItem(string file)
        {
            // Text shows only the file name, while Tag and the tooltip keep the full path. Image 0
            // of the list's image list is used for every attachment.
            var item = new ListViewItem();
            // The folder path is built with backslashes, which are no separators off Windows.
            item.Text = Path.GetFileName(file.Replace('\\', Path.DirectorySeparatorChar));
            // OpenPageAttachment and DeletePageAttachments read this full path back from Tag.
            item.Tag = file;
            item.ToolTipText = file;
            item.ImageIndex = 0;
            lvPageAttachments.Items.Add(item);
        }

        #region Tabs, page tree and page properties

        /// <summary>
        /// Runs on every tab change, so the shared toolbar buttons follow the new tab's selection
        /// and not the one left behind.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The toolbar's open and show buttons act on the pages tab (0) and on the error pages
            // tab (2); the property set menu belongs to the forms tab (1).
            switch (tabs.SelectedIndex)
            {
                case 0:
                    bOpenPage.Enabled = tvPages.SelectedNode != null;
                    // Same rule as in lvPageElements_SelectedIndexChanged. It is checked again
                    // here because that handler does not run when the user only returns to this
                    // tab.
                    bShowPage.Enabled = lvPageElements.SelectedItems.Count == 1 && (lvPageElements.SelectedItems[0].Tag as Link).LandingPage != null;
                    break;
                case 2:
                    // Both buttons need exactly one error page. With none or two selected, both
                    // stay off.
                    bOpenPage.Enabled = bShowPage.Enabled = lvErrorPages.SelectedItems.Count == 1;
                    break;
                default:
                    bOpenPage.Enabled = bShowPage.Enabled = false;
                    break;
            }
            // Set after the switch, so the menu is hidden again on every other tab, including tabs
            // 0 and 2.
            mDataSet.Visible = tabs.SelectedIndex == 1;
        }

        private void tvPages_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every tree node's Tag is taken as a Page. ShowPage refills the panels and lists for
            // it.
            ShowPage(e.Node.Tag as Page);
            // The elements list was emptied, so no landing page is selected.
            bShowPage.Enabled = false;
        }

        /// <summary>
        /// A right click selects the node under the mouse and opens the status menu.
        /// </summary>
        private void tvPages_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button is handled here. A left click selects the node through the
            // tree's own handling.
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = tvPages.GetNodeAt(e.X, e.Y);
                if (node != null)
                {
                    // Setting SelectedNode raises AfterSelect, so the page is shown first and the
                    // menu's status change acts on the node just clicked.
                    tvPages.SelectedNode = node;
                    cmsPage.Show(tvPages, e.Location);
                }
            }
        }

        /// <summary>
        /// Combo index + 1 is the status. The node icon follows and the counters of the version
        /// are moved; ShowPage sets the page's own status here, which changes nothing.
        /// </summary>
        private void cbPageStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the combo has no selection. Without a node there is no page
            // to change.
            if (tvPages.SelectedNode == null || cbPageStatus.SelectedIndex < 0) return;
            // The combo's items must follow the enum's values from 1 upward. For example, index 0
            // gives value 1 and index 2 gives value 3.
            var status = (PageStatus)(cbPageStatus.SelectedIndex + 1);
            ChangePageStatus(status, false);
            ChangePageStatus(status);
        }

        // The menu sets the combo box, whose handler does the rest.
        private void mPageStatusNone_Click(object sender, EventArgs e)
        {
            ChangePageStatus(PageStatus.None, true);
        }

        private void mPageStatusPass_Click(object sender, EventArgs e)
        {
            ChangePageStatus(PageStatus.Pass, true);
        }

        private void mPageStatusFail_Click(object sender, EventArgs e)
        {
            ChangePageStatus(PageStatus.Fail, true);
        }

        private void mPageStatusRestriction_Click(object sender, EventArgs e)
        {
            ChangePageStatus(PageStatus.Restriction, true);
        }

        /// <summary>
        /// ShowPage fills the box with the page's comment; only a real edit marks the version
        /// changed.
        /// </summary>
        private void tbPageComment_TextChanged(object sender, EventArgs e)
        {
            // Nothing is stored when no page is selected. The node's Tag is taken as the page
            // being edited.
            if (tvPages.SelectedNode == null) return;
            var page = tvPages.SelectedNode.Tag as Page;
            // A page whose Comment is null is shown with an empty box. The ?? makes the two
            // compare equal, so that filling alone marks nothing.
            if ((page.Comment ?? string.Empty) != tbPageComment.Text)
            {
                page.Comment = tbPageComment.Text;
                ChangeVersion();
            }
        }

        private void tbPageComment_KeyDown(object sender, KeyEventArgs e)
        {
            Helper.CorrectKeyPress(tbPageComment, e);
        }

        #endregion

        #region Attachments

        /// <summary>
        /// Copies a file into the page's attachment folder. A page of a version not yet saved has
        /// no folder; a file of the same name is not overwritten.
        /// </summary>
        private void bAddPageAttachment_Click(object sender, EventArgs e)
        {
            // The attachments panel acts on the page of the selected tree node.
            var page = tvPages.SelectedNode.Tag as Page;
            string path = page.GetAttachmentFilesPath();
            // An empty path is checked before the file dialog opens, so the user is not asked to
            // pick a file that cannot be stored.
            if (path.Length == 0)
            {
                MessageBox.Show(_l.GetString("messageAttachment"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            string name = Path.GetFileName(openFileDialog.FileName);
            // Joined with a backslash, which AddPageAttachmentItem later turns into the local
            // separator. For example, folder "att" and file "x.png" give "att\x.png".
            string target = path + "\\" + name;
            // Checked before copying, so an existing attachment keeps its contents and the user
            // gets a named warning instead of the general access error.
            if (File.Exists(target))
            {
                MessageBox.Show(_l.GetString("messageAttachmentExists", name), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // CreateDirectory makes the folder on the page's first attachment and does nothing
                // when it already exists.
                Directory.CreateDirectory(path);
                File.Copy(openFileDialog.FileName, target);
                // The item is added only after the copy succeeded, so the list shows only files
                // that were stored.
                AddPageAttachmentItem(target);
            }
            catch (Exception ex)
            {
                // A folder or copy failure of any kind gets this one message; the exception itself
                // goes to the log.
                MessageBox.Show(_gl.GetString("messageFileAccessDenied"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(ex);
            }
        }

        private void bOpenPageAttachment_Click(object sender, EventArgs e)
        {
            OpenPageAttachment();
        }

        private void bDeletePageAttachment_Click(object sender, EventArgs e)
        {
            DeletePageAttachments();
        }

        private void lvPageAttachments_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Opening needs exactly one item, while deleting works on any selection of one or
            // more.
            bOpenPageAttachment.Enabled = lvPageAttachments.SelectedItems.Count == 1;
            bDeletePageAttachment.Enabled = lvPageAttachments.SelectedItems.Count > 0;
        }

        private void lvPageAttachments_DoubleClick(object sender, EventArgs e)
        {
            OpenPageAttachment();
        }

        private void lvPageAttachments_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled stops the list from processing Enter or Delete any further.
            if (e.KeyCode == Keys.Enter)
            {
                OpenPageAttachment();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DeletePageAttachments();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the selected attachment with its program; a file removed outside the program
        /// leaves the list.
        /// </summary>
        private void OpenPageAttachment()
        {
            // Guards the Enter key and the double click, which can come with no item or several
            // items selected.
            if (lvPageAttachments.SelectedItems.Count != 1) return;
            ListViewItem item = lvPageAttachments.SelectedItems[0];
            var file = item.Tag as string;
            // A file missing on disk is reported by its shown name and its item is dropped, so the
            // list matches the folder again.
            if (!File.Exists(file))
            {
                MessageBox.Show(_l.GetString("messageFileNotExists", item.Text), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lvPageAttachments.Items.Remove(item);
                return;
            }
            try
            {
                // Any failure to start the file is shown as a note and logged, and the item stays
                // in the list.
                Process.Start(file);
            }
            catch (Exception ex)
            {
                MessageBox.Show(_l.GetString("messageNotOpenLink"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Log.Write(ex);
            }
        }

        private void DeletePageAttachments()
        {
            if (lvPageAttachments.SelectedItems.Count == 0) return;
            // One confirmation covers the whole selection.
            if (MessageBox.Show(_l.GetString("messageDelete"), "AutoMagicTest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Backwards, because a removed item leaves SelectedItems.
            for (int i = lvPageAttachments.SelectedItems.Count - 1; i >= 0; i--)
            {
                // Each file is deleted on its own. One that fails shows its message and keeps its
                // item, and the loop goes on with the rest, so three failing files give three
                // messages.
                ListViewItem item = lvPageAttachments.SelectedItems[i];
                try
                {
                    File.Delete(item.Tag as string);
                    // The item leaves the list only after its file was removed from disk.
                    lvPageAttachments.Items.Remove(item);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(_gl.GetString("messageFileAccessDenied"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write(ex);
                }
            }
        }

        #endregion

        #region Page forms, elements, files and errors

        private void lvPageForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab's show button needs exactly one form. Double click and Enter below check
            // this state too.
            bShowForm.Enabled = lvPageForms.SelectedItems.Count == 1;
        }

        private void lvPageForms_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing unless exactly one form is selected, because that is the only case in
            // which bShowForm is enabled.
            if (bShowForm.Enabled) bShowForm_Click(sender, e);
        }

        private void lvPageForms_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && bShowForm.Enabled)
            {
                bShowForm_Click(sender, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows the form of the page on the forms tab.
        /// </summary>
        private void bShowForm_Click(object sender, EventArgs e)
        {
            // The Tag of a page's form item is the version's form, which is then looked up on the
            // forms tab.
            SelectFormOnList(lvPageForms.SelectedItems[0].Tag as Core.VersionForm);
        }

        private void lvPageElements_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The open button works for any single element, because it needs only the link's
            // address.
            bool selected = lvPageElements.SelectedItems.Count == 1;
            bPageElementsOpenPage.Enabled = selected;
            // Only a link to a page of the version can be shown on the tree.
            bPageElementsShowPage.Enabled = bShowPage.Enabled = selected && (lvPageElements.SelectedItems[0].Tag as Link).LandingPage != null;
        }

        private void lvPageElements_DoubleClick(object sender, EventArgs e)
        {
            // A double click on an element shows its landing page on the tree. Elements without
            // one do nothing.
            if (bPageElementsShowPage.Enabled) bPageElementsShowPage_Click(sender, e);
        }

        private void lvPageElements_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && bPageElementsShowPage.Enabled)
            {
                bPageElementsShowPage_Click(sender, e);
                e.Handled = true;
            }
        }

        private void lvPageFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Opening needs exactly one content file.
            bPageFilesOpenFile.Enabled = lvPageFiles.SelectedItems.Count == 1;
        }

        private void lvPageFiles_DoubleClick(object sender, EventArgs e)
        {
            if (bPageFilesOpenFile.Enabled) bPageFilesOpenFile_Click(sender, e);
        }

        private void lvPageFiles_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && bPageFilesOpenFile.Enabled)
            {
                bPageFilesOpenFile_Click(sender, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the address of the selected content file (style sheet, script, image, font) in
        /// the browser.
        /// </summary>
        private void bPageFilesOpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The ContentFile's AbsoluteUri is the full address that is passed to the system
                // to open.
                Process.Start((lvPageFiles.SelectedItems[0].Tag as ContentFile).Uri.AbsoluteUri);
            }
            catch (Exception ex)
            {
                MessageBox.Show(_l.GetString("messageNotOpenLink"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Log.Write(ex);
            }
        }

        private void lvPageErrors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The button is enabled only for one selected error of the link to error page type.
            bPageErrorsOpenPage.Enabled = IsLinkToErrorPage(lvPageErrors);
        }

        private void lvPageErrors_DoubleClick(object sender, EventArgs e)
        {
            if (bPageErrorsOpenPage.Enabled) OpenErrorPage(lvPageErrors);
        }

        private void lvPageErrors_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && bPageErrorsOpenPage.Enabled)
            {
                OpenErrorPage(lvPageErrors);
                e.Handled = true;
            }
        }

        private void bPageErrorsOpenPage_Click(object sender, EventArgs e)
        {
            OpenErrorPage(lvPageErrors);
        }

        private void mPageErrorsErrorGroupAll_Click(object sender, EventArgs e)
        {
            // The selected groups are kept in _filterPageErrorsGroups. After the helper changes
            // them, the errors of the selected page, if any, are listed again.
            FilterErrorGroupAll(mPageErrorsErrorGroupAll, _filterPageErrorsGroups, ddbPageErrorsErrorGroup);
            if (tvPages.SelectedNode != null)
                ShowPageErrors(tvPages.SelectedNode.Tag as Page, lvPageErrors, _filterPageErrorsGroups);
        }

        private void mPageErrorsErrorGroup_Click(object sender, EventArgs e)
        {
            // The clicked menu item is the group switched. The All item is passed so that the
            // helper can update it as well.
            FilterErrorGroup(sender as ToolStripMenuItem, _filterPageErrorsGroups, ddbPageErrorsErrorGroup, mPageErrorsErrorGroupAll);
            if (tvPages.SelectedNode != null)
                ShowPageErrors(tvPages.SelectedNode.Tag as Page, lvPageErrors, _filterPageErrorsGroups);
        }

        /// <summary>
        /// Only an error of a link to an error page names a page (its address is Content2).
        /// </summary>
        private bool IsLinkToErrorPage(ListView listView)
        {
            // Exactly one error must be selected. Its Tag is read as a Core.Error, and any other
            // error type keeps the open buttons off.
            return listView.SelectedItems.Count == 1 && (listView.SelectedItems[0].Tag as Core.Error).Type == ErrorType.LinkToErrorPage;
        }

        private void OpenErrorPage(ListView listView)
        {
            try
            {
                // Content2 holds the address of the error page. A failure to open it is shown as a
                // note and logged.
                Process.Start((listView.SelectedItems[0].Tag as Core.Error).Content2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(_l.GetString("messageNotOpenLink"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Log.Write(ex);
            }
        }

        #endregion

        #region Forms tab and property sets

        /// <summary>
        /// Fills the elements, pages and property sets of the selected form.
        /// </summary>
        private void lvForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three lists are emptied and their buttons disabled first, so no selection, or
            // several, leaves nothing from the form shown before.
            lvFormElements.Items.Clear();
            lvFormPages.Items.Clear();
            lvFormPropertySets.Items.Clear();
            bFormPagesOpenPage.Enabled = bFormPagesShowPage.Enabled = false;
            bEditDataSet.Enabled = mEditDataSet.Enabled = bDeleteDataSet.Enabled = mDeleteDataSet.Enabled = false;
            // Details are shown for exactly one form. With none or several selected, the tab
            // control is hidden.
            if (lvForms.SelectedItems.Count == 1)
            {
                var versionForm = lvForms.SelectedItems[0].Tag as Core.VersionForm;
                Forms.Form form = versionForm.Form;
                // Elements are listed grouped by kind in this fixed order: text inputs, check
                // boxes, radio buttons, selects, then textareas.
                foreach (Forms.TextInput textInput in form.TextInputs)
                    AddFormElementItem(textInput.Name, textInput.Type, textInput.Value);
                foreach (Forms.CheckBox checkBox in form.CheckBoxes)
                    AddFormElementItem(checkBox.Name, checkBox.Type, checkBox.Value);
                foreach (Forms.RadioButton radioButton in form.RadioButtons)
                    AddFormElementItem(radioButton.Name, radioButton.Type, radioButton.Value);
                foreach (Forms.Select select in form.Selects)
                    AddFormElementItem(select.Name, select.Type, select.Value);
                foreach (Forms.Textarea textarea in form.Textareas)
                    AddFormElementItem(textarea.Name, textarea.Type, textarea.Value);
                // Each page of the form keeps its Page in Tag for the open and show buttons. Its
                // tooltip is the page's ToString.
                foreach (Page page in versionForm.Pages)
                {
                    var item = new ListViewItem();
                    item.Text = page.Title;
                    item.SubItems.Add(page.Url);
                    item.Tag = page;
                    item.ToolTipText = page.ToString();
                    lvFormPages.Items.Add(item);
                }
                foreach (PropertySet propertySet in form.PropertySets) AddPropertySet(propertySet);
                // A property set can only be added to one selected form.
                mAddDataSet.Enabled = true;
                tcForm.Visible = true;
            }
            else
            {
                mAddDataSet.Enabled = false;
                tcForm.Visible = false;
            }
        }

        /// <summary>
        /// Element items get no Tag: the list only shows the values, and no button acts on it.
        /// </summary>
        private void AddFormElementItem(string name, string type, string value)
        {
            var item = new ListViewItem();
            item.Text = name;
            item.SubItems.Add(type);
            item.SubItems.Add(value);
            item.ToolTipText = name;
            lvFormElements.Items.Add(item);
        }

        private void lvFormPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both buttons need exactly one page.
            bFormPagesOpenPage.Enabled = bFormPagesShowPage.Enabled = lvFormPages.SelectedItems.Count == 1;
        }

        private void lvFormPages_DoubleClick(object sender, EventArgs e)
        {
            // A double click shows the page on the page tree and does not open it.
            if (bFormPagesShowPage.Enabled) bFormPagesShowPage_Click(sender, e);
        }

        private void lvFormPages_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && bFormPagesShowPage.Enabled)
            {
                bFormPagesShowPage_Click(sender, e);
                e.Handled = true;
            }
        }

        private void bFormPagesShowPage_Click(object sender, EventArgs e)
        {
            // The page's tree node is found and selected through SelectPageOnTree.
            SelectPageOnTree(lvFormPages.SelectedItems[0].Tag as Page);
        }

        private void lvFormPropertySets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Editing needs exactly one set, while deleting works on one or more. The buttons and
            // menu items share these rules.
            bEditDataSet.Enabled = mEditDataSet.Enabled = lvFormPropertySets.SelectedItems.Count == 1;
            bDeleteDataSet.Enabled = mDeleteDataSet.Enabled = lvFormPropertySets.SelectedItems.Count > 0;
        }

        private void lvFormPropertySets_DoubleClick(object sender, EventArgs e)
        {
            // Double click and Enter edit only a single set. Delete removes the whole selection.
            if (lvFormPropertySets.SelectedItems.Count == 1) EditPropertySet();
        }

        private void lvFormPropertySets_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && lvFormPropertySets.SelectedItems.Count == 1)
            {
                EditPropertySet();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete && lvFormPropertySets.SelectedItems.Count > 0)
            {
                DeletePropertySets();
                e.Handled = true;
            }
        }

        /// <summary>
        /// A new set starts from the form's default properties; a stored form stores it at once,
        /// as EditPropertySet does.
        /// </summary>
        private void AddDataSet_Click(object sender, EventArgs e)
        {
            // The menu item can be clicked even without a selected form, so the check is repeated
            // here.
            if (lvForms.SelectedItems.Count != 1) return;
            Forms.Form form = (lvForms.SelectedItems[0].Tag as Core.VersionForm).Form;
            // The dialog starts from the form's default property set. Disposing the dialog at the
            // end of using does not remove the set that was kept.
            using (var f = new PropertySetForm(form.GetDefaultPropertySet()))
            {
                // A set for a form that is not stored is kept only in memory. For a stored form,
                // if AddPropertySet returns false the set is dropped from both the form and the
                // list.
                if (f.ShowDialog() == DialogResult.OK)
                    if (!form.IsStored || _version.Project.Database.FormTable.AddPropertySet(f.PropertySet))
                    {
                        form.PropertySets.Add(f.PropertySet);
                        AddPropertySet(f.PropertySet);
                    }
            }
        }

        private void EditDataSet_Click(object sender, EventArgs e)
        {
            if (lvFormPropertySets.SelectedItems.Count == 1) EditPropertySet();
        }

        private void DeleteDataSet_Click(object sender, EventArgs e)
        {
            if (lvFormPropertySets.SelectedItems.Count > 0) DeletePropertySets();
        }

        #endregion

        #region Error pages tab

        private void lvErrorPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The errors and the toolbar buttons need exactly one error page. Otherwise the panel
            // is hidden.
            if (lvErrorPages.SelectedItems.Count == 1)
            {
                ShowPageErrors(lvErrorPages.SelectedItems[0].Tag as Page, lvErrorPageErrors, _filterErrorPagesGroups);
                pErrorPage.Visible = true;
                // Enables the same toolbar buttons that tabControl_SelectedIndexChanged sets for
                // this tab.
                bOpenPage.Enabled = bShowPage.Enabled = true;
            }
            else
            {
                pErrorPage.Visible = false;
                bOpenPage.Enabled = bShowPage.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the error page on the page tree.
        /// </summary>
        private void lvErrorPages_DoubleClick(object sender, EventArgs e)
        {
            // A double click, or Enter below, uses the toolbar's show action and needs exactly one
            // error page.
            if (lvErrorPages.SelectedItems.Count == 1) bShowPage_Click(sender, e);
        }

        private void lvErrorPages_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && lvErrorPages.SelectedItems.Count == 1)
            {
                bShowPage_Click(sender, e);
                e.Handled = true;
            }
        }

        private void lvErrorPageErrors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as for the page errors list, applied to this tab's own button.
            bErrorPagesOpenPage.Enabled = IsLinkToErrorPage(lvErrorPageErrors);
        }

        private void lvErrorPageErrors_DoubleClick(object sender, EventArgs e)
        {
            if (bErrorPagesOpenPage.Enabled) OpenErrorPage(lvErrorPageErrors);
        }

        private void lvErrorPageErrors_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && bErrorPagesOpenPage.Enabled)
            {
                OpenErrorPage(lvErrorPageErrors);
                e.Handled = true;
            }
        }

        private void bErrorPagesOpenPage_Click(object sender, EventArgs e)
        {
            OpenErrorPage(lvErrorPageErrors);
        }

        private void mErrorPagesErrorGroupAll_Click(object sender, EventArgs e)
        {
            // This tab keeps its own groups in _filterErrorPagesGroups, so filtering here does not
            // change the page errors tab.
            FilterErrorGroupAll(mErrorPagesErrorGroupAll, _filterErrorPagesGroups, ddbErrorPagesErrorGroup);
            // The list is refilled only when exactly one error page is selected. Otherwise the
            // panel is hidden and there is nothing to refresh.
            if (lvErrorPages.SelectedItems.Count == 1)
                ShowPageErrors(lvErrorPages.SelectedItems[0].Tag as Page, lvErrorPageErrors, _filterErrorPagesGroups);
        }

        private void mErrorPagesErrorGroup_Click(object sender, EventArgs e)
        {
            FilterErrorGroup(sender as ToolStripMenuItem, _filterErrorPagesGroups, ddbErrorPagesErrorGroup, mErrorPagesErrorGroupAll);
            if (lvErrorPages.SelectedItems.Count == 1)
                ShowPageErrors(lvErrorPages.SelectedItems[0].Tag as Page, lvErrorPageErrors, _filterErrorPagesGroups);
        }

        #endregion

        #region List views

        /// <summary>
        /// Every list view using this handler must have a ListViewComparer as its sorter. Otherwise
        /// the cast gives null and the call throws.
        /// </summary>
        private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ((sender as ListView).ListViewItemSorter as ListViewComparer).Sort(e.Column);
        }

        private void ListView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Columns stay at least 20 pixels wide. For example, a drag to 5 sets the width to 20
            // and cancels the smaller width.
            if (e.NewWidth < 20)
            {
                (sender as ListView).Columns[e.ColumnIndex].Width = 20;
                e.Cancel = true;
            }
        }

        private void ListView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            ListView listView = sender as ListView;
            // Catches widths below 20 that came without ColumnWidthChanging stopping them, and
            // sets them back to 20.
            if (listView.Columns[e.ColumnIndex].Width < 20)
                listView.Columns[e.ColumnIndex].Width = 20;
        }

        #endregion
    }
}
