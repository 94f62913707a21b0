/*
 * Drives the detail panels of the version comparison result. Selecting a row in the dgvResult grid
 * picks an action group, hides the panel shown before, then fills and shows the new one from
 * _versionsComparer.Result. The active group is kept in _currentActionGroup. The page or form list
 * to show is passed through the shared _pages and _forms fields, which must be set before
 * ShowPages, ShowErrorPages or ShowForms run. Each Show method fills a list view whose item Tags
 * hold the underlying objects, and that list's selection handler reads those Tags to fill the
 * lower detail controls.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Forms = AutoMagicTest.Forms;

namespace AutoMagicTest
{
    public partial class VersionComparisonResultForm : Form
    {
		/// <summary>
		/// Acts only when the selection flag changed. A selected row's index is mapped to a group,
		/// and indices not listed leave the group at None. Example: with row 14 active
		/// (ErrorPages), selecting row 9 sets _pages to the new pages, calls HideErrorPages, then
		/// ShowPages, and stores Pages as the current group.
		/// </summary>
		private void dgvResult_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			// .NET passes the changed state alone, Mono the row's whole new state (and fills
			// SelectedRows only afterwards); the Selected flag and the row's own Selected work
			// with both.
			if((e.StateChanged & DataGridViewElementStates.Selected) != 0)
			{
					// Stays None when the row was deselected or is not an optional group, so
					// _currentActionGroup is reset to None in both cases.
					ActionGroup nextGroup = ActionGroup.None;

				if(e.Row.Selected)
				{
					// These fixed indices must match the row order of dgvResult; moving a row
					// there requires changing its case here.
					switch(e.Row.Index)
					{
						case 5: // config changes
							nextGroup = ActionGroup.Config;
							break;
						case 9: // new pages
							nextGroup = ActionGroup.Pages;
							// _pages is set here so ShowPages can read it below; new and deleted
							// pages share one panel and differ only in this list.
							_pages = _versionsComparer.Result.NewPages;
							break;
						case 10: // deleted pages
							nextGroup = ActionGroup.Pages;
							_pages = _versionsComparer.Result.DeletedPages;
							break;
						case 11:
							nextGroup = ActionGroup.ModifiedPages;
							break;
						case 14: // new error pages
							nextGroup = ActionGroup.ErrorPages;
							_pages = _versionsComparer.Result.NewErrorPages;
							break;
						case 15: // deleted error pages
							nextGroup = ActionGroup.ErrorPages;
							_pages = _versionsComparer.Result.DeletedErrorPages;
							break;
						case 16:
							nextGroup = ActionGroup.ModifiedErrorPages;
							break;
						case 19: // new forms
							nextGroup = ActionGroup.Forms;
							_forms = _versionsComparer.Result.NewForms;
							break;
						case 20: // deleted forms
							nextGroup = ActionGroup.Forms;
							_forms = _versionsComparer.Result.DeletedForms;
							break;
					}

					// The old panel is hidden only when the group changes. Moving between two rows
					// of the same group, such as 9 and 10, skips the hide, and the Show call below
					// refills the same panel with the other list, since each Show method clears
					// its list first.
					if(nextGroup != _currentActionGroup)
					{
						switch(_currentActionGroup)
						{
							case ActionGroup.Config:
								scConfig.Hide();
								break;
							case ActionGroup.Pages:
								HidePages();
								break;
							case ActionGroup.ModifiedPages:
								HideModifiedPages();
								break;
							case ActionGroup.ErrorPages:
								HideErrorPages();
								break;
							case ActionGroup.ModifiedErrorPages:
								HideModifiedErrorPages();
								break;
							case ActionGroup.Forms:
								HideForms();
								break;
						}
					}

					switch(nextGroup)
					{
						case ActionGroup.Config:
							ShowConfig();
							break;
						case ActionGroup.Pages:
							ShowPages();
							break;
						case ActionGroup.ModifiedPages:
							ShowModifiedPages();
							break;
						case ActionGroup.ErrorPages:
							ShowErrorPages();
							break;
						case ActionGroup.ModifiedErrorPages:
							ShowModifiedErrorPages();
							break;
						case ActionGroup.Forms:
							ShowForms();
							break;
						// Rows with no detail panel are not left selected; any panel that was
						// active has already been hidden above, because None differs from every
						// other group.
						default: // not an optional group
							dgvResult.ClearSelection();
							break;
					}
				}
				else
				{
					// The row lost its selection, so the active panel is hidden, and since
					// nextGroup is still None the group is reset below.
					switch(_currentActionGroup)
					{
						case ActionGroup.Config:
							scConfig.Hide();
							break;
						case ActionGroup.Pages:
							HidePages();
							break;
						case ActionGroup.ModifiedPages:
							HideModifiedPages();
							break;
						case ActionGroup.ErrorPages:
							HideErrorPages();
							break;
						case ActionGroup.ModifiedErrorPages:
							HideModifiedErrorPages();
							break;
						case ActionGroup.Forms:
							HideForms();
							break;
					}
				}

				_currentActionGroup = nextGroup;
			}
		}

		
		/// <summary>
		/// Fills the left set of controls with the main version's configuration, then decides
		/// whether the compared version's configuration matches it. Only when they differ are the
		/// right-hand controls filled and the second panel shown.
		/// </summary>
		private void ShowConfig()
		{
			AutoMagicTest.Core.Version mainVersion = _versionsComparer.Result.Main.Version;
			AutoMagicTest.Core.Version comparedVersion = _versionsComparer.Result.Compared.Version;

			chbIncludeUrlsWithHttpScheme.Checked = mainVersion.Config.IncludeUrlsWithHttpScheme;
			chbIncludeUrlsWithHttpsScheme.Checked = mainVersion.Config.IncludeUrlsWithHttpsScheme;
			chbIncludeUrlsWithSubdomain.Checked = mainVersion.Config.IncludeUrlsWithSubdomain;
			chbCheckExternalLinks.Checked = mainVersion.Config.CheckExternalLinks;
			chbDisableHtmlStructureErrors.Checked = mainVersion.Config.DisableHtmlStructureErrors;
			chbReduceMemoryRequirements.Checked = mainVersion.Config.ReduceMemoryRequirements;
			tbLocale.Text = mainVersion.Config.Locale;
			chbHttpAuthorizationRequired.Checked = mainVersion.Config.HttpAuthorizationRequired;
			tbHttpAuthorizationUserName.Text = mainVersion.Config.HttpAuthorizationUserName;
			tbHttpAuthorizationPassword.Text = mainVersion.Config.HttpAuthorizationPassword;
			chbUseProxy.Checked = mainVersion.Config.UseProxy;
			tbProxyUrl.Text = mainVersion.Config.ProxyUrl;
			chbProxyAuthorizationRequired.Checked = mainVersion.Config.ProxyAuthorizationRequired;
			tbProxyUserName.Text = mainVersion.Config.ProxyUserName;
			tbProxyPassword.Text = mainVersion.Config.ProxyPassword;
			chbLoginRequired.Checked = mainVersion.Config.LoginRequired;
			tbLoginUrl.Text = mainVersion.Config.LoginUrl;
			chbLoginBeforeBeingAnalyzed.Checked = mainVersion.Config.LoginBeforeBeingAnalyzed;

			chbUseProxy.Checked = mainVersion.Config.UseProxy;
			tbProxyUrl.Text = mainVersion.Config.ProxyUrl;
			chbProxyAuthorizationRequired.Checked = mainVersion.Config.ProxyAuthorizationRequired;
			tbProxyUserName.Text = mainVersion.Config.ProxyUserName;
			tbProxyPassword.Text = mainVersion.Config.ProxyPassword;
			chbAnalyzeAllPages.Checked = mainVersion.Config.AnalyzeAllPages;

			// BeginUpdate and EndUpdate bracket the refill so the list redraws once. A rule with
			// NumberOfOccurrences above zero shows the number, e.g. 3 shows "3"; zero or less
			// shows the localized no-limits text.
			lvWhitePageRules.BeginUpdate();
			lvWhitePageRules.Items.Clear();
			ListViewItem item;
			foreach(AutoMagicTest.Core.PageRules.IWhitePageRule pageRule in mainVersion.Config.WhitePageRules)
			{
				item = new ListViewItem(pageRule.Content);
				item.SubItems.Add((pageRule.NumberOfOccurrences > 0
												? pageRule.NumberOfOccurrences.ToString()
												: _gl.GetString("textNoLimits")));
				lvWhitePageRules.Items.Add(item);
			}
			lvWhitePageRules.EndUpdate();

			lbBlackPageRules.BeginUpdate();
			lbBlackPageRules.Items.Clear();
			foreach(AutoMagicTest.Core.PageRules.IBlackPageRule pageRule in mainVersion.Config.BlackPageRules)
			{
				lbBlackPageRules.Items.Add(pageRule.Content);
			}
			lbBlackPageRules.EndUpdate();

				// Each check runs only while areSame is still true, so the first difference found
				// settles the result. Locale and AnalyzeAllPages are not among the compared
				// fields.
				bool areSame = true;

				if(mainVersion.Config.IncludeUrlsWithHttpScheme != comparedVersion.Config.IncludeUrlsWithHttpScheme)
				{ areSame = false; }
				if(areSame && mainVersion.Config.IncludeUrlsWithHttpsScheme != comparedVersion.Config.IncludeUrlsWithHttpsScheme)
				{ areSame = false; }
				if(areSame && mainVersion.Config.IncludeUrlsWithSubdomain != comparedVersion.Config.IncludeUrlsWithSubdomain)
				{ areSame = false; }
				if(areSame && mainVersion.Config.CheckExternalLinks != comparedVersion.Config.CheckExternalLinks)
				{ areSame = false; }
				if(areSame && mainVersion.Config.DisableHtmlStructureErrors != comparedVersion.Config.DisableHtmlStructureErrors)
				{ areSame = false; }
				if(areSame && mainVersion.Config.ReduceMemoryRequirements != comparedVersion.Config.ReduceMemoryRequirements)
				{ areSame = false; }

				// User name and password are compared only when both versions require HTTP
				// authorization; with it off in both, differing stored credentials still count as
				// the same.
				if(areSame)
				{
					if(mainVersion.Config.HttpAuthorizationRequired != comparedVersion.Config.HttpAuthorizationRequired)
					{ areSame = false; }
					else if(mainVersion.Config.HttpAuthorizationRequired == true)
					{
						if(mainVersion.Config.HttpAuthorizationUserName != comparedVersion.Config.HttpAuthorizationUserName)
						{ areSame = false; }
						if(areSame && mainVersion.Config.HttpAuthorizationPassword != comparedVersion.Config.HttpAuthorizationPassword)
						{ areSame = false; }
					}
				}
				// Same pattern nested twice: the proxy URL and proxy authorization flag matter
				// only when the proxy is used, and the proxy credentials only when proxy
				// authorization is also required.
				if(areSame)
				{
					if(mainVersion.Config.UseProxy != comparedVersion.Config.UseProxy)
					{ areSame = false; }
					else if(mainVersion.Config.UseProxy == true)
					{
						if(mainVersion.Config.ProxyUrl != comparedVersion.Config.ProxyUrl || 
												mainVersion.Config.ProxyAuthorizationRequired != comparedVersion.Config.ProxyAuthorizationRequired)
						{ areSame = false; }
						else if(mainVersion.Config.ProxyAuthorizationRequired == true)
						{
							if(mainVersion.Config.ProxyUserName != comparedVersion.Config.ProxyUserName)
							{ areSame = false; }
							if(areSame && mainVersion.Config.ProxyPassword != comparedVersion.Config.ProxyPassword)
							{ areSame = false; }
						}
					}
				}
				// The login URL and the before-analysis flag are compared only when both versions
				// require login.
				if(areSame)
				{
					if(mainVersion.Config.LoginRequired != comparedVersion.Config.LoginRequired)
					{ areSame = false; }
					else if(mainVersion.Config.LoginRequired == true)
					{
						if(mainVersion.Config.LoginUrl != comparedVersion.Config.LoginUrl)
						{ areSame = false; }
						if(areSame && mainVersion.Config.LoginBeforeBeingAnalyzed != comparedVersion.Config.LoginBeforeBeingAnalyzed)
						{ areSame = false; }
					}
				}

				if(areSame)
				{
					// Rules are matched by Content, not by position, so the same rules in another
					// order count as equal. After equal counts, each main rule needs a compared
					// rule with the same Content, Type and NumberOfOccurrences. Find returns the
					// first match, so every main rule sharing one Content is checked against that
					// same first compared rule.
					if(mainVersion.Config.WhitePageRules.Count != comparedVersion.Config.WhitePageRules.Count)
					{ areSame = false; }
					else
					{
						AutoMagicTest.Core.PageRules.IWhitePageRule pr2;
						foreach(AutoMagicTest.Core.PageRules.IWhitePageRule pageRule in mainVersion.Config.WhitePageRules)
						{
							pr2 = comparedVersion.Config.WhitePageRules.Find(x => x.Content == pageRule.Content);
							if(pr2 == null || pr2.Type != pageRule.Type || pr2.NumberOfOccurrences != pageRule.NumberOfOccurrences)
							{
								areSame = false;
								break;
							}
						}
					}
				}

				if(areSame)
				{
					// Black rules use the same count-then-match check, on Content and Type only.
					if(mainVersion.Config.BlackPageRules.Count != comparedVersion.Config.BlackPageRules.Count)
					{ areSame = false; }
					else
					{
						AutoMagicTest.Core.PageRules.IBlackPageRule pr2;
						foreach(AutoMagicTest.Core.PageRules.IBlackPageRule pageRule in mainVersion.Config.BlackPageRules)
						{
							pr2 = comparedVersion.Config.BlackPageRules.Find(x => x.Content == pageRule.Content);
							if(pr2 == null || pr2.Type != pageRule.Type)
							{
								areSame = false;
								break;
							}
						}
					}
				}

				// With equal configurations the main group box title states so, and collapsing
				// Panel2 leaves only the main controls visible.
				if(areSame)
				{
					gbMainConfig.Text = _l.GetString("textVersionsHaveTheSameConfiguration");
					scConfig.Panel2Collapsed = true;
				}
				else
				{
					// Titling both boxes with the version names tells the two columns apart.
					gbMainConfig.Text = mainVersion.Name;
					gbComparedConfig.Text = comparedVersion.Name;

					chbIncludeUrlsWithHttpScheme2.Checked = comparedVersion.Config.IncludeUrlsWithHttpScheme;
					chbIncludeUrlsWithHttpsScheme2.Checked = comparedVersion.Config.IncludeUrlsWithHttpsScheme;
					chbIncludeUrlsWithSubdomain2.Checked = comparedVersion.Config.IncludeUrlsWithSubdomain;
					chbCheckExternalLinks2.Checked = comparedVersion.Config.CheckExternalLinks;
					chbDisableHtmlStructureErrors2.Checked = comparedVersion.Config.DisableHtmlStructureErrors;
					chbReduceMemoryRequirements2.Checked = comparedVersion.Config.ReduceMemoryRequirements;
					tbLocale2.Text = comparedVersion.Config.Locale;
					chbHttpAuthorizationRequired2.Checked = comparedVersion.Config.HttpAuthorizationRequired;
					tbHttpAuthorizationUserName2.Text = comparedVersion.Config.HttpAuthorizationUserName;
					tbHttpAuthorizationPassword2.Text = comparedVersion.Config.HttpAuthorizationPassword;
					chbUseProxy2.Checked = comparedVersion.Config.UseProxy;
					tbProxyUrl2.Text = comparedVersion.Config.ProxyUrl;
					chbProxyAuthorizationRequired2.Checked = comparedVersion.Config.ProxyAuthorizationRequired;
					tbProxyUserName2.Text = comparedVersion.Config.ProxyUserName;
					tbProxyPassword2.Text = comparedVersion.Config.ProxyPassword;
					chbLoginRequired2.Checked = comparedVersion.Config.LoginRequired;
					tbLoginUrl2.Text = comparedVersion.Config.LoginUrl;
					chbLoginBeforeBeingAnalyzed2.Checked = comparedVersion.Config.LoginBeforeBeingAnalyzed;
					chbAnalyzeAllPages2.Checked = comparedVersion.Config.AnalyzeAllPages;

					lvWhitePageRules2.BeginUpdate();
					lvWhitePageRules2.Items.Clear();
					foreach(AutoMagicTest.Core.PageRules.IWhitePageRule pageRule in comparedVersion.Config.WhitePageRules)
					{
						// item is the variable reused from the main white rule list, and the same
						// occurrences rule applies to the second column.
						item = new ListViewItem(pageRule.Content);
						item.SubItems.Add((pageRule.NumberOfOccurrences > 0
														? pageRule.NumberOfOccurrences.ToString()
														: _gl.GetString("textNoLimits")));
						lvWhitePageRules2.Items.Add(item);
					}
					lvWhitePageRules2.EndUpdate();

					lbBlackPageRules2.BeginUpdate();
					lbBlackPageRules2.Items.Clear();
					foreach(AutoMagicTest.Core.PageRules.IBlackPageRule pageRule in comparedVersion.Config.BlackPageRules)
					{
						lbBlackPageRules2.Items.Add(pageRule.Content);
					}
					lbBlackPageRules2.EndUpdate();

					scConfig.Panel2Collapsed = false;
				}

						// The panel is made visible only after every control has been filled.
						scConfig.Visible = true;
		}
		
		
		/// <summary>
		/// Fills lvPages from _pages, which the grid handler sets beforehand. The panel is disabled
		/// during the refill. The Open button stays disabled and the page tabs hidden until
		/// lvPages_SelectedIndexChanged sees a selection.
		/// </summary>
		private void ShowPages()
		{
			scPages.Enabled = false;
			bOpenPage.Enabled = false;
			lvPages.Items.Clear();

			ListViewItem item;
			foreach(AutoMagicTest.Core.Page page in _pages)
			{
				item = new ListViewItem();
				item.Text = page.Url;
				item.SubItems.Add(page.Method);
				// The Tag holds the Page so the selection handler can pass it to ShowPage.
				item.Tag = page;
				item.ToolTipText = item.Text;
				lvPages.Items.Add(item);
			}

			tcPage.Hide();
			scPages.Enabled = true;
			scPages.Show();
		}


		/// <summary>
		/// Also clears the three detail lists filled by ShowPage, so no data of the last selected
		/// page remains when the panel is shown again.
		/// </summary>
		private void HidePages()
		{
			scPages.Hide();
			lvPages.Items.Clear();
			lvPageParameters.Items.Clear();
			lvPageForms.Items.Clear();
			lvPageElements.Items.Clear();
		}


		/// <summary>
		/// Fills the list from the comparison result itself, not from _pages. The detail panel is
		/// hidden and its parameter panel collapsed until lvModifiedPages_SelectedIndexChanged
		/// shows them for a selection.
		/// </summary>
		private void ShowModifiedPages()
		{
			scModifiedPages.Enabled = false;
			bOpenModifiedPage.Enabled = false;
			lvModifiedPages.Items.Clear();

			ListViewItem item;
			foreach(AutoMagicTest.Core.PageDifferences page in _versionsComparer.Result.ModifiedPages)
			{
				item = new ListViewItem();
				item.Text = page.Url;
				item.SubItems.Add(page.Method);
				item.Tag = page;
				item.ToolTipText = item.Text;
				lvModifiedPages.Items.Add(item);
			}
			scModifiedPage.Hide();
			scModifiedPage.Panel1Collapsed = true;
			scModifiedPages.Enabled = true;
			scModifiedPages.Show();
		}


		/// <summary>
		/// Hides the detail panel as well as the list panel and clears both lists, so a later
		/// ShowModifiedPages starts empty.
		/// </summary>
		private void HideModifiedPages()
		{
			scModifiedPage.Hide();
			scModifiedPages.Hide();
			lvModifiedPages.Items.Clear();
			lvModifiedPageParameters.Items.Clear();
		}


		/// <summary>
		/// Same pattern as ShowModifiedPages for the modified error pages; the Tag holds the
		/// PageDifferences read by lvModifiedErrorPages_SelectedIndexChanged.
		/// </summary>
		private void ShowModifiedErrorPages()
		{
			scModifiedErrorPages.Enabled = false;
			bOpenModifiedErrorPage.Enabled = false;
			lvModifiedErrorPages.Items.Clear();

			ListViewItem item;
			foreach(AutoMagicTest.Core.PageDifferences page in _versionsComparer.Result.ModifiedErrorPages)
			{
				item = new ListViewItem();
				item.Text = page.Url;
				item.SubItems.Add(page.Method);
				item.Tag = page;
				item.ToolTipText = item.Text;
				lvModifiedErrorPages.Items.Add(item);
			}

			scModifiedErrorPage.Panel1Collapsed = true;
			scModifiedErrorPages.Enabled = true;
			scModifiedErrorPages.Show();
		}

		
		private void HideModifiedErrorPages()
		{
			scModifiedErrorPages.Hide();
			lvModifiedErrorPages.Items.Clear();
			lvModifiedErrorPageParameters.Items.Clear();
		}


		/// <summary>
		/// Lists _forms with action, method and name columns. The Tag holds the Forms.Form passed
		/// to ShowForm on selection, and the element label and list stay hidden until then.
		/// </summary>
		private void ShowForms()
		{
			scForms.Enabled = false;
			lvForms.Items.Clear();

			ListViewItem item;
			foreach(Forms.Form form in _forms)
			{
				item = new ListViewItem();
				item.Text = form.Action;
				item.SubItems.Add(form.Method);
				item.SubItems.Add(form.Name);
				item.Tag = form;
				item.ToolTipText = item.Text;
				lvForms.Items.Add(item);
			}

			lFormElements.Visible = lvFormElements.Visible = false;
			scForms.Enabled = true;
			scForms.Show();
		}


		private void HideForms()
		{
			scForms.Hide();
			lvForms.Items.Clear();
			lvFormElements.Items.Clear();
		}


		/// <summary>
		/// Like ShowPages but for the error page panel, with a third column holding each page's
		/// error count. The error text box stays hidden until a page is selected.
		/// </summary>
		private void ShowErrorPages()
		{
			scErrorPages.Enabled = false;
			bOpenErrorPage.Enabled = false;
			lvErrorPages.Items.Clear();

			ListViewItem item;
			foreach(AutoMagicTest.Core.Page page in _pages)
			{
				item = new ListViewItem();
				item.Text = page.Url;
				item.SubItems.Add(page.Method);
				item.SubItems.Add(page.Errors.Count.ToString());
				item.Tag = page;
				item.ToolTipText = item.Text;
				lvErrorPages.Items.Add(item);
			}

			rtbPageErrors.Hide();
			scErrorPages.Enabled = true;
			scErrorPages.Show();
		}


		private void HideErrorPages()
		{
			scErrorPages.Hide();
			lvErrorPages.Items.Clear();
		}


		/// <summary>
		/// Any selection count above zero is accepted, and only the first selected item's Page is
		/// shown.
		/// </summary>
		private void lvPages_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(lvPages.SelectedItems.Count > 0)
			{ 
				ShowPage(lvPages.SelectedItems[0].Tag as AutoMagicTest.Core.Page);
				bOpenPage.Enabled = true;
				tcPage.Show();
			}
			else
			{ 
				bOpenPage.Enabled = false;
				tcPage.Hide();
			}
		}


		/// <summary>
		/// Relies on the elements with these ids that wbModifiedPage_DocumentCompleted creates, so
		/// the document must have finished loading. Every block is hidden and the parameter panel
		/// collapsed first. Then, for a single selection, only the blocks whose difference applies
		/// are filled and shown. Example: a page whose title changed and which gained 2 links shows
		/// the title paragraph and a new-links link with the plural text for 2, while the other
		/// blocks stay hidden.
		/// </summary>
		private void lvModifiedPages_SelectedIndexChanged(object sender, EventArgs e)
		{
				HtmlElement he;

			wbModifiedPage.Document.GetElementById("modifiedHttpCode").Style = "display:none;";
			wbModifiedPage.Document.GetElementById("modifiedTitle").Style = "display:none;";
			wbModifiedPage.Document.GetElementById("newForms").Style = "display:none;";
			wbModifiedPage.Document.GetElementById("deletedForms").Style = "display:none;";
			wbModifiedPage.Document.GetElementById("newLinks").Style = "display:none;";
			wbModifiedPage.Document.GetElementById("deletedLinks").Style = "display:none;";
			wbModifiedPage.Document.GetElementById("modifiedErrors").Style = "display:none;";
			scModifiedPage.Panel1Collapsed = true;

			if(lvModifiedPages.SelectedItems.Count == 1)
			{
				AutoMagicTest.Core.PageDifferences page = lvModifiedPages.SelectedItems[0].Tag as AutoMagicTest.Core.PageDifferences;

				// The parameter list is cleared only for a single selection, and the parameter
				// panel is expanded only when the page has parameters.
				lvModifiedPageParameters.Items.Clear();
			ListViewItem item;
					if(page.Parameters.Count > 0)
					{
						foreach(AutoMagicTest.Core.Parameter parameter in page.Parameters)
						{
							item = new ListViewItem();
							item.ToolTipText = parameter.ToString();
							item.Text = parameter.Name;
							item.SubItems.Add(parameter.Value);
							lvModifiedPageParameters.Items.Add(item);
						}
						scModifiedPage.Panel1Collapsed = false;
					}
				if(page.HttpCodeIsDifferent)
				{
					wbModifiedPage.Document.GetElementById("httpCode").InnerText = page.HttpCode.ToString();
					wbModifiedPage.Document.GetElementById("newHttpCode").InnerText = page.NewHttpCode.ToString();
					wbModifiedPage.Document.GetElementById("modifiedHttpCode").Style = "display:block;";
				}
				if(page.TitleIsDifferent)
				{
					wbModifiedPage.Document.GetElementById("title").InnerText = page.Title;
					wbModifiedPage.Document.GetElementById("newTitle").InnerText = page.NewTitle;
					wbModifiedPage.Document.GetElementById("modifiedTitle").Style = "display:block;";
				}
				// The links were created with empty text, so their text is set here to the
				// localized plural string for the count.
				if(page.NewForms.Count > 0)
				{
					he = wbModifiedPage.Document.GetElementById("newForms");
					he.InnerText = _l.GetPluralString("textNewForms", page.NewForms.Count);
					he.Style = "display:block;";
				}
				if(page.DeletedForms.Count > 0)
				{
					he = wbModifiedPage.Document.GetElementById("deletedForms");
					he.InnerText = _l.GetPluralString("textDeletedForms", page.DeletedForms.Count);
					he.Style = "display:block;";
				}
				if(page.NewLinks.Count > 0)
				{
					he = wbModifiedPage.Document.GetElementById("newLinks");
					he.InnerText = _l.GetPluralString("textNewLinks", page.NewLinks.Count);
					he.Style = "display:block;";
				}
				if(page.DeletedLinks.Count > 0)
				{
					he = wbModifiedPage.Document.GetElementById("deletedLinks");
					he.InnerText = _l.GetPluralString("textDeletedLinks", page.DeletedLinks.Count);
					he.Style = "display:block;";
				}
				// Errors carry only a flag here, so this paragraph shows fixed text without
				// details.
				if(page.VariousErrors)
				{
					wbModifiedPage.Document.GetElementById("modifiedErrors").Style = "display:block;";
				}

				bOpenModifiedPage.Enabled = true;
				scModifiedPage.Show();
			}
			else
			{ 
				bOpenModifiedPage.Enabled = false;
				scModifiedPage.Hide();
			}
		}


		/// <summary>
		/// Requires exactly one selected form; ShowForm fills the element list before it is made
		/// visible.
		/// </summary>
		private void lvForms_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(lvForms.SelectedItems.Count == 1)
			{
				ShowForm(lvForms.SelectedItems[0].Tag as Forms.Form);
				lFormElements.Visible = lvFormElements.Visible = true;
			}
			else
			{
				lFormElements.Visible = lvFormElements.Visible = false;
			}
		}


		/// <summary>
		/// For a single selection, the page's errors are written to the text box by ShowErrors
		/// before it is shown.
		/// </summary>
		private void lvErrorPages_SelectedIndexChanged(object sender, EventArgs e)
		{
				AutoMagicTest.Core.Page page;

			if(lvErrorPages.SelectedItems.Count == 1)
			{ 
				page = lvErrorPages.SelectedItems[0].Tag as AutoMagicTest.Core.Page;
				ShowErrors(page.Errors, rtbPageErrors);
				bOpenErrorPage.Enabled = true;
				rtbPageErrors.Show();
			}
			else
			{ 
				bOpenErrorPage.Enabled = false;
				rtbPageErrors.Hide();
			}
		}


		/// <summary>
		/// Like the modified pages handler, but the details are two error texts: the page's Errors
		/// and OtherErrors, each written to its own rich text box by ShowErrors. The parameter
		/// panel is collapsed first and expanded only when parameters exist.
		/// </summary>
		private void lvModifiedErrorPages_SelectedIndexChanged(object sender, EventArgs e)
		{
				AutoMagicTest.Core.PageDifferences page;

			scModifiedErrorPage.Panel1Collapsed = true;

			if(lvModifiedErrorPages.SelectedItems.Count == 1)
			{ 
				page = lvModifiedErrorPages.SelectedItems[0].Tag as AutoMagicTest.Core.PageDifferences;

				lvModifiedErrorPageParameters.Items.Clear();
					ListViewItem item;
					if(page.Parameters.Count > 0)
					{
						foreach (AutoMagicTest.Core.Parameter parameter in page.Parameters)
						{
							item = new ListViewItem();
							item.ToolTipText = parameter.ToString();
							item.Text = parameter.Name;
							item.SubItems.Add(parameter.Value);
							lvModifiedErrorPageParameters.Items.Add(item);
						}
						scModifiedErrorPage.Panel1Collapsed = false;
					}

				ShowErrors(page.Errors, rtbModifiedPageErrors);
				ShowErrors(page.OtherErrors, rtbModifiedOtherPageErrors);
				bOpenModifiedErrorPage.Enabled = true;
				scModifiedErrorPage.Show();
			}
			else
			{ 
				bOpenModifiedErrorPage.Enabled = false;
				scModifiedErrorPage.Hide();
			}
		}


		/// <summary>
		/// Builds the modified-page document once it has loaded, as paragraphs and links with fixed
		/// ids that lvModifiedPages_SelectedIndexChanged later shows, hides and fills. The HTTP
		/// code and title templates get span elements as arguments, so the handler can set the old
		/// and new values by id. The title spans are wrapped in quote entities. The links start
		/// with empty text and get their click handlers here.
		/// </summary>
		private void wbModifiedPage_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			wbModifiedPage.Document.Body.Style = "font-family:Arial;font-size:10pt;margin:0;padding:0;";

			AppendParagraph(wbModifiedPage, _l.GetString("textHTTPCodeChanged", new String[]{ "<span id=\"httpCode\"></span>",
															"<span id=\"newHttpCode\"></span>" }), "modifiedHttpCode");
			AppendParagraph(wbModifiedPage, _l.GetString("textTitleChanged", new String[]{ "&quot;<span id=\"title\"></span>&quot;",
															"&quot;<span id=\"newTitle\"></span>&quot;" }), "modifiedTitle");
																																									
			AppendLink(wbModifiedPage, "", "newForms", new HtmlElementEventHandler(NewFormsLink_Click));
			AppendLink(wbModifiedPage, "", "deletedForms", new HtmlElementEventHandler(DeletedFormsLink_Click));
			AppendLink(wbModifiedPage, "", "newLinks", new HtmlElementEventHandler(NewLinksLink_Click));
			AppendLink(wbModifiedPage, "", "deletedLinks", new HtmlElementEventHandler(DeletedLinksLink_Click));
			AppendParagraph(wbModifiedPage, _l.GetString("textErrorsChanged"), "modifiedErrors");
		}


		/// <summary>
		/// Opens a modal FormsForm with the new forms of the selected modified page; the using
		/// block disposes the dialog after it closes.
		/// </summary>
		private void NewFormsLink_Click(object sender, HtmlElementEventArgs e)
		{
			if(lvModifiedPages.SelectedItems.Count == 1)
			{ 
				using(FormsForm f = new FormsForm((lvModifiedPages.SelectedItems[0].Tag as AutoMagicTest.Core.PageDifferences).NewForms))
				{	f.ShowDialog();	}
			}
		}


		/// <summary>
		/// Opens a modal FormsForm with the deleted forms of the first selected modified page.
		/// </summary>
		private void DeletedFormsLink_Click(object sender, HtmlElementEventArgs e)
		{
			using(FormsForm f = new FormsForm((lvModifiedPages.SelectedItems[0].Tag as AutoMagicTest.Core.PageDifferences).DeletedForms))
			{	f.ShowDialog();	}
		}


		/// <summary>
		/// Opens a modal LinksForm with the new links of the selected modified page.
		/// </summary>
		private void NewLinksLink_Click(object sender, HtmlElementEventArgs e)
		{
			if(lvModifiedPages.SelectedItems.Count == 1)
			{ 
				using(LinksForm f = new LinksForm((lvModifiedPages.SelectedItems[0].Tag as AutoMagicTest.Core.PageDifferences).NewLinks))
				{	f.ShowDialog();	}
			}
		}


		/// <summary>
		/// Opens a modal LinksForm with the deleted links of the selected modified page.
		/// </summary>
		private void DeletedLinksLink_Click(object sender, HtmlElementEventArgs e)
		{
			if(lvModifiedPages.SelectedItems.Count == 1)
			{ 
				using(LinksForm f = new LinksForm((lvModifiedPages.SelectedItems[0].Tag as AutoMagicTest.Core.PageDifferences).DeletedLinks))
				{	f.ShowDialog();	}
			}
		}
		
		
		/// <summary>
		/// Fills the page detail tabs: the text boxes first, then the parameter, form and link
		/// lists, each cleared before it is refilled.
		/// </summary>
		private void ShowPage(AutoMagicTest.Core.Page page)
		{
			tbPageUrl.Text = page.Url;
			tbPageMethod.Text = page.Method;
			tbPageHttpCode.Text = page.HttpCode.ToString();
			tbPageTitle.Text = page.Title;

			lvPageParameters.Items.Clear();
			lvPageForms.Items.Clear();
			lvPageElements.Items.Clear();

			ListViewItem item;
			// The status text is looked up by key; e.g. code 404 gives the key "httpCode404". A
			// result equal to the key is treated as no text. Otherwise the box reads "404 (text)".
			string httpCodeKey = "httpCode" + page.HttpCode.ToString();
			string httpCodeText = _gl.GetString(httpCodeKey);
			if(httpCodeText != httpCodeKey)
			{	tbPageHttpCode.Text += " (" + httpCodeText + ")";	}

			foreach (AutoMagicTest.Core.Parameter parameter in page.Parameters)
			{
				item = new ListViewItem();
				item.ToolTipText = parameter.ToString();
				item.Text = parameter.Name;
				item.SubItems.Add(parameter.Value);
				lvPageParameters.Items.Add(item);
			}

			foreach (AutoMagicTest.Core.VersionForm form in page.Forms)
			{
				item = new ListViewItem();
				item.Text = form.Form.Action;
				item.SubItems.Add(form.Form.Method);
				item.SubItems.Add(form.Form.Name);
				// The Tag holds the VersionForm wrapper, while the columns and tooltip come from
				// its inner Form.
				item.Tag = form;
				item.ToolTipText = form.Form.ToString();
				lvPageForms.Items.Add(item);
			}

			foreach (AutoMagicTest.Core.Link link in page.Links)
			{
				item = new ListViewItem();
				item.Text = link.ToString().Trim(); // There may be spaces after the a tag content is deleted
				// The type name and the icon both come from the link type's integer value: type 1
				// gives the key "linkType1" and image index 0, since ImageIndex is that value
				// minus one.
				item.SubItems.Add(_gl.GetString("linkType" + ((int)link.Type).ToString()));
				item.Tag = link;
				item.ToolTipText = link.Href;
				item.ImageIndex = (int)(link.Type) - 1;
				lvPageElements.Items.Add(item);
			}
		}
    }
}
