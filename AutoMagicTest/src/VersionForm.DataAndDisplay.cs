/*
 * Fills a page tree, a form list and an error-page list from `_version`, and posts each new node
 * or row through `_synchronizationContext` instead of adding it directly. Shows the selected
 * page's details, sizes, load times, SEO checks and errors filtered by group. Keeps the version's
 * per-status page counters in step when a page's status changes. Edits and deletes form property
 * sets, writing to the database only for stored forms. Saves the version on a background task,
 * either updating a stored record or naming, creating the database and adding it; the task sets
 * `IsSaved`, which then drives the title and the Save controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Forms.Data;
using HtmlAgilityPack;

namespace AutoMagicTest
{
    public partial class VersionForm : Form
    {
        /// <summary>
        /// With `ReduceMemoryRequirements` set, each entry of `_version.Pages` becomes a top-level
        /// node, with its children added recursively. Otherwise only `RootPage` and its descendants
        /// are loaded. A null root leaves the tree empty.
        /// </summary>
        private void LoadPages()
        {
            if
                (_version.Config.ReduceMemoryRequirements)
                foreach (
                    Core.Page page in
                        _version.Pages)
                    LoadPage(page, tvPages.Nodes);
            else if (_version.RootPage != null) LoadPage(_version.RootPage, tvPages.Nodes);
        }

        /// <summary>
        /// Builds one node for `page`, queues its addition to `nodes`, then recurses so that each
        /// child lands under this node's own `Nodes` collection.
        /// </summary>
        private void LoadPage(Core.Page page, TreeNodeCollection nodes)
        {
            var node = new TreeNode();
            node.Text = page.ToString();
            node.Tag = page;
            node.ToolTipText = page.Url;
            // The status enum value minus one picks the image, so status value 1 uses image 0,
            // value 2 uses image 1, and so on. `ShowPage` and `ChangePageStatus` use the same
            // mapping.
            node.ImageIndex = node.SelectedImageIndex = (int) page.Status - 1;
            // The node is fully set up before the add is posted, so the context's thread receives
            // a complete node; only the collection change is queued.
            _synchronizationContext.Post(p =>
            {
                nodes.Add(node);
            }, null);
            // Recursion runs on the calling thread and targets `node.Nodes`, which exists even
            // before the posted add attaches `node` to the tree.
            foreach (Core.Page p in page.Children) LoadPage(p, node.Nodes);
        }

        /// <summary>
        /// Adds one row per version form: action as text, then method and name sub-items. The
        /// `VersionForm` is kept in `Tag` so selection handlers and `SelectFormOnList` can find it.
        /// </summary>
        private void LoadForms()
        {
            foreach (Core.VersionForm versionForm in _version.Forms)
            {
                var item = new ListViewItem();
                item.Text = versionForm.Form.Action;
                item.SubItems.Add(versionForm.Form.Method);
                item.SubItems.Add(versionForm.Form.Name);
                item.Tag = versionForm;
                item.ToolTipText = versionForm.Form.ToString();
                // Image 0 marks a form already stored in the database and image 1 an unsaved one.
                // `SaveVersion` switches every row to 0 after a successful save.
                item.ImageIndex = versionForm.Form.IsStored ? 0 : 1;
                _synchronizationContext.Post(p =>
                {
                    lvForms.Items.Add(item);
                }, null);
            }
        }

        /// <summary>
        /// Adds one row per error page with title, URL and the number of its errors; the page is
        /// kept in `Tag`.
        /// </summary>
        private void LoadErrors()
        {
            foreach (Core.Page page in _version.ErrorPages)
            {
                var item = new ListViewItem();
                item.Text = page.Title;
                item.SubItems.Add(page.Url);
                item.SubItems.Add(page.Errors.Count.ToString());
                item.Tag = page;
                item.ToolTipText = page.ToString();
                _synchronizationContext.Post(p =>
                {
                    lvErrorPages.Items.Add(item);
                }, null);
            }
        }

        /// <summary>
        /// Tab captions depend on tab order: 0 pages, 1 forms, 2 error pages. Page and error counts
        /// go through the plural lookup, while the form count is passed as a plain number.
        /// </summary>
        private void SetTabs()
        {
            tabs.TabPages[0].Text = _l.GetString("textTabPages", _l.GetPluralString("textPages", _version.NumberOfPages));
            tabs.TabPages[1].Text = _l.GetString("textTabForms", _version.NumberOfForms);
            tabs.TabPages[2].Text = _l.GetString("textTabErrorPages",
                _l.GetPluralString("textPages", _version.NumberOfErrorPages),
                _l.GetPluralString("textErrors", _version.NumberOfErrors));
        }

        /// <summary>
        /// A stored version is updated in place. An unstored one first goes through the name
        /// dialog, and cancelling it skips the save. `result` only records that a save task was
        /// run; whether it succeeded is read from `IsSaved`, which the task sets. The return value
        /// is `IsSaved`, so after a cancel it is whatever it was before.
        /// </summary>
        public bool SaveVersion()
        {
            bool result = false;
            if (_version.IsStored)
            {
                result = true;
                // `WaitingForm` runs the supplied task delegate while the dialog is modal, so
                // execution continues only after `ShowDialog` returns.
                using (var f = new WaitingForm(SavingData, _l.GetString("textSavingVersion"), false))
                {
                    f.ShowDialog();
                }
            }
            else
            {
                using (var f = new ChangeVersionNameForm(_version))
                {
                    f.Text = _l.GetString("textSaveVersion");
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The project database is created before `AddVersionData` runs, because
                        // `AddVersionData` writes through `_version.Project.Database`.
                        _version.Project.CreateDatabase(Settings.ProjectDatabasesPath);
                        result = true;
                        using (var f2 = new WaitingForm(AddingData, _l.GetString("textSavingVersion"), false))
                        {
                            f2.ShowDialog();
                        }
                    }
                }
            }
            if (result)
            {
                // `IsSaved` has been set by `SaveVersionData` or `AddVersionData` inside the
                // waiting dialog. A false value means the database call reported failure.
                if (IsSaved)
                {
                    bSave.Enabled = mSave.Enabled = false;
                    mChangeName.Enabled = mDelete.Enabled = true;
                    // Once saved, every form of the version counts as stored, so all rows switch
                    // to the stored image.
                    for (int i = 0; i < lvForms.Items.Count; i++) lvForms.Items[i].ImageIndex = 0;
                    ChangeName();
                }
                else
                {
                    MessageBox.Show(_l.GetString("messageSaveVersionError"), "AutoMagicTest", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            return IsSaved;
        }

        /// <summary>
        /// Wraps the synchronous update in a task started with `Task.Factory.StartNew`, which is
        /// the form `WaitingForm` takes.
        /// </summary>
        private Task SavingData()
        {
            return Task.Factory.StartNew(SaveVersionData);
        }

        /// <summary>
        /// Same wrapper as `SavingData`, for the first insert of an unstored version.
        /// </summary>
        private Task AddingData()
        {
            return Task.Factory.StartNew(AddVersionData);
        }

        /// <summary>
        /// Called after any edit: marks the version unsaved and enables Save. Rename and Delete
        /// stay enabled only when the version already exists in the database.
        /// </summary>
        private void ChangeVersion()
        {
            IsSaved = false;
            bSave.Enabled = mSave.Enabled = true;
            mChangeName.Enabled = mDelete.Enabled = _version.IsStored;
            ChangeName();
        }

        private void ChangeName()
        {
            // An unsaved version named "v1" shows as "*v1 - AutoMagicTest"; after saving, the
            // asterisk goes.
            Text = (IsSaved ? "" : "*") + _version.Name + " - AutoMagicTest";
        }

        /// <summary>
        /// Rebuilds `listView` with only those errors whose group id is in `selectedItems`. Each
        /// row has type, line, position and group, then columns that depend on the error type. The
        /// same method serves both the page-error list and the error-pages list.
        /// </summary>
        private void ShowPageErrors(Core.Page page, ListView listView, List<int> selectedItems)
        {
            ListViewItem item;
            listView.BeginUpdate();
            listView.Items.Clear();
            // For example, with `selectedItems` holding {1, 3}, an error of group 2 is skipped; an
            // empty list shows nothing.
            foreach (Error error in page.Errors.Where(x => selectedItems.Exists(y => y == (int) x.Group)))
            {
                item = new ListViewItem();
                item.Tag = error;
                item.Text = _gl.GetString("errorType" + ((int) error.Type));
                // A negative line or position means none is known, so the cell is left empty
                // rather than showing -1.
                item.SubItems.Add(error.Line >= 0 ? error.Line.ToString() : string.Empty);
                item.SubItems.Add(error.LinePosition >= 0 ? error.LinePosition.ToString() : string.Empty);
                item.SubItems.Add(_gl.GetString("errorGroup" + ((int) error.Group)));
                switch (error.Type)
                {
                    case ErrorType.LinkToErrorPage:
                        item.SubItems.Add(_gl.GetString("textName") + ": " + error.Content1);
                        item.SubItems.Add(_gl.GetString("textUrl") + ": " + error.Content2);
                        item.SubItems.Add(_gl.GetString("textHttpCode") + ": " + error.Content3);
                        // `Content4` carries the "INTERNAL_PAGE" marker for links inside the site;
                        // any other value is shown as an external page.
                        item.SubItems.Add(error.Content4 == "INTERNAL_PAGE"
                            ? _gl.GetString("textInternalPage")
                            : _gl.GetString("textExternalPage"));
                        break;
                    case ErrorType.EmptyLink:
                        item.SubItems.Add(_gl.GetString("textName") + ": " + error.Content1);
                        break;
                    // These length and count rules store only the allowed maximum, in `Content1`.
                    case ErrorType.TitleToManyCharacters:
                    case ErrorType.TitleToManyWords:
                    case ErrorType.DescriptionToManyCharacters:
                    case ErrorType.DescriptionToManyWords:
                    case ErrorType.UrlToManyCharacters:
                    case ErrorType.ToManyExternalLinks:
                        item.SubItems.Add(_gl.GetString("textMaximum") + ": " + error.Content1);
                        break;
                    // Other error types show their four content fields raw, without labels.
                    default:
                        item.SubItems.Add(error.Content1);
                        item.SubItems.Add(error.Content2);
                        item.SubItems.Add(error.Content3);
                        item.SubItems.Add(error.Content4);
                        break;
                }
                listView.Items.Add(item);
            }
            // The list was just cleared, so nothing is selected; the matching Open Page button is
            // disabled until the user picks an error.
            listView.EndUpdate();
            (listView == lvPageErrors ? bPageErrorsOpenPage : bErrorPagesOpenPage).Enabled = false;
        }

        /// <summary>
        /// Walks up from the found node, expanding each ancestor so the node becomes visible. Then
        /// switches to the pages tab, selects the node and fills the detail panel. Does nothing if
        /// the page is not in the tree.
        /// </summary>
        private void SelectPageOnTree(Core.Page page)
        {
            TreeNode node = FindPageOnTree(page, tvPages.Nodes);
            if (node != null)
            {
                // The loop stops at a top-level node, because it has no parent to expand.
                for (TreeNode n = node; n.Parent != null; n = n.Parent)
                {
                    n.Parent.Expand();
                    n.EnsureVisible();
                }
                tabs.SelectedIndex = 0;
                tvPages.SelectedNode = node;
                tvPages.Focus();
                ShowPage(node.Tag as Core.Page);
            }
        }

        /// <summary>
        /// Depth-first, pre-order search that returns the first node whose `Tag` equals `page`, or
        /// null. Each node gets a `Tag` in `LoadPage`, so `Tag` is not null here.
        /// </summary>
        private TreeNode FindPageOnTree(Core.Page page, TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag.Equals(page)) return node;
                TreeNode node2 = FindPageOnTree(page, node.Nodes);
                if (node2 != null) return node2;
            }
            return null;
        }

        /// <summary>
        /// Selects only the first row whose `Tag` matches `versionForm` under `==`, then stops. If
        /// none matches, the tab and selection are left unchanged.
        /// </summary>
        private void SelectFormOnList(Core.VersionForm versionForm)
        {
            foreach (
                ListViewItem item in lvForms.Items.Cast<ListViewItem>()
                    .Where(x => x.Tag as Core.VersionForm == versionForm))
            {
                tabs.SelectedIndex = 1;
                lvForms.Items[item.Index].Selected = true;
                lvForms.Items[item.Index].EnsureVisible();
                lvForms.Focus();
                break;
            }
        }

        /// <summary>
        /// Sets the status combo box and the selected node's images to the same status-minus-one
        /// index used elsewhere.
        /// </summary>
        private void ChangePageStatus(PageStatus newPageStatus, bool changeComboBox)
        {
            cbPageStatus.SelectedIndex =
                tvPages.SelectedNode.ImageIndex = tvPages.SelectedNode.SelectedImageIndex = (int) newPageStatus - 1;
        }

        /// <summary>
        /// Keeps the version's counters consistent: the counter for the old status goes down, then
        /// the one for the new status goes up; `None` has no counter. For example, Pass to Fail
        /// lowers the Pass count by 1 and raises the Fail count by 1. With an unchanged status the
        /// two steps cancel and `ChangeVersion` is not called. Needs a selected tree node whose
        /// `Tag` is a page.
        /// </summary>
        private void ChangePageStatus(PageStatus newPageStatus)
        {
            var page = tvPages.SelectedNode.Tag as Core.Page;
            if (page.Status != newPageStatus) ChangeVersion();
            switch (page.Status)
            {
                case PageStatus.Pass:
                    _version.NumberOfPagesWithPassStatus--;
                    break;
                case PageStatus.Fail:
                    _version.NumberOfPagesWithFailStatus--;
                    break;
                case PageStatus.Restriction:
                    _version.NumberOfPagesWithRestrictionStatus--;
                    break;
            }
            page.Status = newPageStatus;
            // All four menu checks are cleared first, so exactly one ends up checked by the switch
            // below.
            mPageStatusNone.Checked = mPageStatusPass.Checked = mPageStatusFail.Checked = mPageStatusRestriction.Checked =
                false;
            switch (page.Status)
            {
                case PageStatus.None:
                    mPageStatusNone.Checked = true;
                    break;
                case PageStatus.Pass:
                    mPageStatusPass.Checked = true;
                    _version.NumberOfPagesWithPassStatus++;
                    break;
                case PageStatus.Fail:
                    mPageStatusFail.Checked = true;
                    _version.NumberOfPagesWithFailStatus++;
                    break;
                case PageStatus.Restriction:
                    mPageStatusRestriction.Checked = true;
                    _version.NumberOfPagesWithRestrictionStatus++;
                    break;
            }
        }

        /// <summary>
        /// Builds two texts from the properties: a single line joined with "; " for the sub-item,
        /// and a tooltip with one property per line under the set name.
        /// </summary>
        private void SetPropertySetItem(ListViewItem item, PropertySet propertySet)
        {
            var sb1 = new StringBuilder();
            var sb2 = new StringBuilder();
            foreach (IProperty property in propertySet.Properties)
            {
                string value = Helper.GetNicePropertyValue(property);
                sb1.Append(property.FormElement.Name + ": " + value + "; ");
                sb2.Append(property.FormElement.Name + ": " + value + "\r\n");
            }
            // Drops the trailing "; ". For example, a=1 and b=2 give "a: 1; b: 2". With no
            // properties there is nothing to trim.
            if (sb1.Length > 0) sb1.Remove(sb1.Length - 2, 2);
            // Clearing sub-items first lets the same item be refilled after an edit without
            // stacking extra columns. `Text` is set after the clear.
            item.SubItems.Clear();
            item.Text = propertySet.Name;
            item.SubItems.Add(sb1.ToString());
            item.Tag = propertySet;
            item.ToolTipText = propertySet.Name + "\r\n\r\n" + sb2.ToString();
        }

        private void AddPropertySet(PropertySet propertySet)
        {
            var item = new ListViewItem();
            SetPropertySetItem(item, propertySet);
            lvFormPropertySets.Items.Add(item);
        }

        /// <summary>
        /// Works on the first selected property set. Its list index is taken before the dialog,
        /// because the dialog may return a different object that replaces the old one at that
        /// index. For a stored form, the database save must succeed before the list and row change;
        /// an unstored form changes only in memory.
        /// </summary>
        private void EditPropertySet()
        {
            ListViewItem item = lvFormPropertySets.SelectedItems[0];
            var propertySet = item.Tag as PropertySet;
            Forms.Form form = propertySet.Form;
            int index = form.PropertySets.FindIndex(x => x == propertySet);
            using (var ff = new PropertySetForm(propertySet))
            {
                if (ff.ShowDialog() == DialogResult.OK)
                    if (!form.IsStored || _version.Project.Database.FormTable.SavePropertySet(ff.PropertySet))
                    {
                        form.PropertySets[index] = ff.PropertySet;
                        SetPropertySetItem(item, ff.PropertySet);
                    }
            }
        }

        /// <summary>
        /// After confirmation, removes each selected property set from the form selected in the
        /// forms list. A stored form keeps any set whose database delete fails, so list and
        /// database stay matched.
        /// </summary>
        private void DeletePropertySets()
        {
            if (MessageBox.Show(_l.GetString("messageDelete"), "AutoMagicTest", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Forms.Form form = (lvForms.SelectedItems[0].Tag as Core.VersionForm).Form;
                // Iterates backwards because removing an item shrinks `SelectedItems`; going
                // forwards would skip entries.
                for (int i = lvFormPropertySets.SelectedItems.Count - 1; i >= 0; i--)
                {
                    var propertySet = lvFormPropertySets.SelectedItems[i].Tag as PropertySet;
                    if (!form.IsStored || _version.Project.Database.FormTable.DeletePropertySet(propertySet))
                    {
                        form.PropertySets.Remove(propertySet);
                        lvFormPropertySets.Items.Remove(lvFormPropertySets.SelectedItems[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Fills every field and list of the page detail panel from `page`. Lists are cleared
        /// before refilling, so switching pages never mixes entries.
        /// </summary>
        private void ShowPage(Core.Page page)
        {
            tbPageUrl.Text = page.Url;
            tbPageMethod.Text = page.Method;
            tbPageHttpCode.Text = page.HttpCode.ToString();
            tbPageTitle.Text = page.Title;
            cbPageStatus.SelectedIndex = (int) page.Status - 1;
            tbPageComment.Text = page.Comment;
            lvPageParameters.Items.Clear();
            lvPageForms.Items.Clear();
            lvPageElements.Items.Clear();
            lvPageFiles.Items.Clear();
            cbPageStatus.SelectedIndex =
                tvPages.SelectedNode.ImageIndex = tvPages.SelectedNode.SelectedImageIndex = (int) page.Status - 1;
            mPageStatusNone.Checked = mPageStatusPass.Checked = mPageStatusFail.Checked = mPageStatusRestriction.Checked =
                false;
            switch (page.Status)
            {
                case PageStatus.None:
                    mPageStatusNone.Checked = true;
                    break;
                case PageStatus.Pass:
                    mPageStatusPass.Checked = true;
                    break;
                case PageStatus.Fail:
                    mPageStatusFail.Checked = true;
                    break;
                case PageStatus.Restriction:
                    mPageStatusRestriction.Checked = true;
                    break;
            }
            // Attachments are read from the page's attachment folder; a missing folder just leaves
            // the list empty.
            string path = page.GetAttachmentFilesPath();
            lvPageAttachments.Items.Clear();
            bOpenPageAttachment.Enabled = bDeletePageAttachment.Enabled = false;
            if (Directory.Exists(path))
                foreach (string file in Directory.GetFiles(path)) AddPageAttachmentItem(file);
            // For code 404 the key is "httpCode404". A returned string equal to the key is treated
            // as having no description, and then nothing is appended.
            var textHttpCode = "httpCode" + page.HttpCode;
            string httpDescription = _gl.GetString(textHttpCode);
            if (httpDescription != textHttpCode) tbPageHttpCode.Text += " (" + httpDescription + ")";
            ListViewItem item;
            foreach (Parameter parameter in page.Parameters)
            {
                item = new ListViewItem();
                item.ToolTipText = parameter.ToString();
                item.Text = parameter.Name;
                item.SubItems.Add(parameter.Value);
                lvPageParameters.Items.Add(item);
            }
            foreach (Link link in page.Links)
            {
                item = new ListViewItem();
                item.Text = link.ToString().Trim();
                item.SubItems.Add(_gl.GetString("linkType" + ((int) link.Type)));
                item.Tag = link;
                item.ToolTipText = link.Href;
                // Link type minus one picks the icon, the same offset pattern used for page
                // status.
                item.ImageIndex = (int) link.Type - 1;
                lvPageElements.Items.Add(item);
            }
            foreach (Core.VersionForm versionForm in page.Forms)
            {
                item = new ListViewItem();
                item.Text = versionForm.Form.Action;
                item.SubItems.Add(versionForm.Form.Method);
                item.SubItems.Add(versionForm.Form.Name);
                item.Tag = versionForm;
                item.ToolTipText = versionForm.Form.ToString();
                lvPageForms.Items.Add(item);
            }
            foreach (ContentFile contentFile in page.ContentFiles)
            {
                item = new ListViewItem();
                item.Text = contentFile.Uri.AbsoluteUri;
                item.SubItems.Add(_gl.GetString("contentFileType" + ((int) contentFile.Type)));
                item.SubItems.Add(Helper.NiceFileSize(contentFile.Size));
                item.Tag = contentFile;
                item.ToolTipText = contentFile.Uri.AbsoluteUri;
                lvPageFiles.Items.Add(item);
            }
            //dgvPageSizes
            dgvPageSizes.Rows[0].Cells[1].Value =
                page.ContentFiles.Count(x => x.Type == Core.ContentFileType.CSS);
            dgvPageSizes.Rows[1].Cells[1].Value =
                page.ContentFiles.Count(x => x.Type == Core.ContentFileType.JS);
            dgvPageSizes.Rows[2].Cells[1].Value =
                page.ContentFiles.Count(x => x.Type == Core.ContentFileType.Image);
            dgvPageSizes.Rows[3].Cells[1].Value =
                page.ContentFiles.Count(x => x.Type == Core.ContentFileType.Font);
            dgvPageSizes.Rows[4].Cells[1].Value =
                Helper.NiceFileSize(
                    page.ContentFiles.Where(x => x.Type == Core.ContentFileType.CSS).Sum(x => x.Size));
            dgvPageSizes.Rows[5].Cells[1].Value =
                Helper.NiceFileSize(page.ContentFiles.Where(x => x.Type == Core.ContentFileType.JS).Sum(x => x.Size));
            dgvPageSizes.Rows[6].Cells[1].Value =
                Helper.NiceFileSize(
                    page.ContentFiles.Where(x => x.Type == Core.ContentFileType.Image).Sum(x => x.Size));
            dgvPageSizes.Rows[7].Cells[1].Value =
                Helper.NiceFileSize(
                    page.ContentFiles.Where(x => x.Type == Core.ContentFileType.Font).Sum(x => x.Size));
            dgvPageSizes.Rows[8].Cells[1].Value = Helper.NiceFileSize(page.Size);
            dgvPageSizes.Rows[9].Cells[1].Value = Helper.NiceFileSize(page.TotalSize);
            //dgvPageSpeeds
            dgvPageSpeeds.Rows[0].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.GPRS); //Dial-Up
            dgvPageSpeeds.Rows[1].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.Speed128kb); //ADSL 0.1M
            dgvPageSpeeds.Rows[2].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.EDGE); //ADSL 256k
            dgvPageSpeeds.Rows[3].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.Speed256kb); //ADSL 512k
            dgvPageSpeeds.Rows[4].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.UMTS); //ADSL 0.75M
            dgvPageSpeeds.Rows[5].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.Speed512kb); //ADSL 1.0M
            dgvPageSpeeds.Rows[6].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.Speed1Mb); //ADSL 2.0M
            dgvPageSpeeds.Rows[7].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.Speed2Mb); //ADSL 4.0M
            dgvPageSpeeds.Rows[8].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.CDMA); //Cable 3.1M
            dgvPageSpeeds.Rows[9].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.Speed5Mb); //ADSL 10M
            dgvPageSpeeds.Rows[10].Cells[1].Value = Helper.GetLoadTimeAsString(page, Core.Page.HSDPA); //ADSL 15M
            dgvPageSpeeds.Rows[11].Cells[1].Value =
                Helper.GetLoadTimeAsString(page, Core.Page.HSPA_PLUS); //High Speed Movie Download
            dgvPageSpeeds.Rows[12].Cells[1].Value =
                Helper.GetLoadTimeAsString(page, Core.Page.LTE); //Very High Speed Movie Download
            //dgvPageSEO
            dgvPageSEO.Rows[0].Cells[1].Value = page.SEORule.TitleExists ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[1].Cells[1].Value = page.SEORule.TitleCharacters ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[2].Cells[1].Value = page.SEORule.TitleWords ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[3].Cells[1].Value = page.SEORule.DescriptionExists ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[4].Cells[1].Value =
                page.SEORule.DescriptionCharacters ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[5].Cells[1].Value = page.SEORule.DescriptionWords ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[6].Cells[1].Value = page.SEORule.UrlCharacters ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[7].Cells[1].Value = page.SEORule.UrlIsNice ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[8].Cells[1].Value =
                page.SEORule.ExternalLinksAmount ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[9].Cells[1].Value = page.SEORule.NotUseFrame ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[10].Cells[1].Value = page.SEORule.UseH1Tag ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[11].Cells[1].Value =
                page.SEORule.ATagsHaveTitle ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[12].Cells[1].Value =
                page.SEORule.ImgTagsHaveTitle ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[13].Cells[1].Value =
                page.SEORule.ImgTagsHaveAlt ? _gl.GetString("textYes") : _gl.GetString("textNo");
            dgvPageSEO.Rows[14].Cells[1].Value =
                page.SEORule.NoBrokenLinks ? _gl.GetString("textYes") : _gl.GetString("textNo");
            //lvPageErrors
            ShowPageErrors(page, lvPageErrors, _filterPageErrorsGroups);
            // The new lists have no selection, so the buttons that act on a selected item start
            // disabled. The panel is then made visible.
            bShowForm.Enabled = bPageElementsOpenPage.Enabled = bPageElementsShowPage.Enabled = bPageFilesOpenFile.Enabled =
                bPageErrorsOpenPage.Enabled = false;
            bOpenPage.Enabled = tcPage.Visible = true;
        }

        /// <summary>
        /// Toggles the "all" item. When checked, the selection becomes every id in
        /// `_allErrorGroups` and every group item is checked; when unchecked, the selection is
        /// emptied and every group item is unchecked. Items whose `Tag` parses to zero or less are
        /// left alone. Every item's `Tag` must parse as an integer.
        /// </summary>
        private void FilterErrorGroupAll(ToolStripMenuItem item, List<int> selectedItems,
            ToolStripDropDownButton dropDownButton)
        {
            item.Checked = !item.Checked;
            selectedItems.Clear();
            if (item.Checked)
            {
                selectedItems.AddRange(_allErrorGroups);
                dropDownButton.Text = _l.GetString("textAll");
            }
            else
            {
                dropDownButton.Text = _l.GetString("textNotSelected");
            }
            for (int i = 0; i < dropDownButton.DropDownItems.Count; i++)
            {
                int groupId = int.Parse(dropDownButton.DropDownItems[i].Tag.ToString());
                if (groupId > 0) ((dropDownButton.DropDownItems[i] as ToolStripMenuItem)).Checked = item.Checked;
            }
        }

        /// <summary>
        /// Toggles one group and adds or removes its id. The button then shows "not selected" for
        /// none, "all" when the count equals `_allErrorGroups.Count`, or otherwise the checked
        /// group names. For example, with groups "A" and "B" checked out of three, the caption is
        /// "A, B".
        /// </summary>
        private void FilterErrorGroup(ToolStripMenuItem item, List<int> selectedItems, ToolStripDropDownButton dropDownButton, ToolStripMenuItem mGroupAll)
        {
            item.Checked = !item.Checked;
            int groupId = int.Parse(item.Tag.ToString());
            if (item.Checked)
                selectedItems.Add(groupId);
            else
                selectedItems.Remove(groupId);
            if (selectedItems.Count == 0)
            {
                mGroupAll.Checked = false;
                dropDownButton.Text = _l.GetString("textNotSelected");
                return;
            }
            if (selectedItems.Count == _allErrorGroups.Count)
            {
                mGroupAll.Checked = true;
                dropDownButton.Text = _l.GetString("textAll");
                return;
            }
            var sb = new StringBuilder();
            for (int i = 0; i < dropDownButton.DropDownItems.Count; i++)
            {
                groupId = int.Parse(dropDownButton.DropDownItems[i].Tag.ToString());
                if (groupId > 0)
                {
                    item = (dropDownButton.DropDownItems[i] as ToolStripMenuItem);
                    if (item.Checked) sb.Append(item.Text + ", ");
                }
            }
            mGroupAll.Checked = false;
            // Cuts the trailing ", " left by the loop.
            sb.Remove(sb.Length - 2, 2);
            dropDownButton.Text = sb.ToString();
        }

        /// <summary>
        /// Loads the version's data first, then fills the tree, the forms list and the error list,
        /// which all read from it.
        /// </summary>
        private void LoadVersionData()
        {
            _version.LoadData();
            LoadPages();
            LoadForms();
            LoadErrors();
        }

        /// <summary>
        /// Updates an already stored version; `IsSaved` takes the result of the database call.
        /// </summary>
        private void SaveVersionData()
        {
            IsSaved = _version.Project.Database.VersionTable.Save(_version);
        }

        /// <summary>
        /// On a successful insert the version goes to the front of the project's version list and
        /// is marked saved. On failure `IsSaved` is left as it was.
        /// </summary>
        private void AddVersionData()
        {
            if (_version.Project.Database.VersionTable.Add(_version))
            {
                _version.Project.Versions.Insert(0, _version);
                IsSaved = true;
            }
        }
    }
}
