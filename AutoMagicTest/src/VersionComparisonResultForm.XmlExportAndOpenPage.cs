/*
 * Builds an XML report of a version comparison, refreshes the localized captions on the form's
 * paired controls, and opens the URL of a selected page. ExportToXml walks the rows of dgvResult
 * and then appends one item per configuration setting of the Main and Compared versions in
 * _versionsComparer.Result. Many item names are read from checkbox captions, so the names written
 * to the file are whatever text UpdateTexts last put on those controls. OpenPage chooses a list
 * view by _currentActionGroup and takes the URL from the selected item's Tag. Both the Return-key
 * handler and the button handler call it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest {
 public partial class VersionComparisonResultForm:Form {
  /// <summary>
  /// Writes a result/items tree where each item has a name and a value, and returns true once the
  /// file is saved. An IOException or UnauthorizedAccessException shows a message and returns
  /// false. Any other exception propagates to the caller.
  /// </summary>
  bool ExportToXml(string fileName) {
   try {
    XElement node=new XElement("result");
    XElement subnode=new XElement("items");
    XElement subsubnode;
    foreach (DataGridViewRow x in dgvResult.Rows) {
     // The grid row at index 7 is left out of the export.
     if (x.Index!=7) {
      // If column 1 holds "-", the item's value is the plain text of column 2 and has no
      // version1/version2 children. Otherwise the value has version1 and version2 children, taken
      // from columns 1 and 2.
      if (x.Cells[1].Value.ToString()!="-") {
       subsubnode=new XElement("value",new XElement("version1",x.Cells[1].Value),new XElement("version2",x.Cells[2].Value));
       subnode.Add(new XElement("item",new XElement("name",x.Cells[0].Value),subsubnode));
      } else {
       // Example: a row holding name "Pages", "-" and "12" becomes an item with name Pages and
       // value 12.
       subnode.Add(new XElement("item",new XElement("name",x.Cells[0].Value),subsubnode=new XElement("value",x.Cells[2].Value)));
      }
     }
    }
    // From here on, version1 always refers to the Main version and version2 to the Compared
    // version.
    Version version1=_versionsComparer.Result.Main.Version;
    Version version2=_versionsComparer.Result.Compared.Version;
    // Each boolean setting is written as the localized yes or no string from _gl. The item name is
    // the caption of the matching checkbox on this form.
    subsubnode=new XElement("value",new XElement("version1",version1.Config.IncludeUrlsWithHttpScheme?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.IncludeUrlsWithHttpScheme?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbIncludeUrlsWithHttpScheme.Text),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.IncludeUrlsWithHttpsScheme?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.IncludeUrlsWithHttpsScheme?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbIncludeUrlsWithHttpsScheme.Text),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.IncludeUrlsWithSubdomain?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.IncludeUrlsWithSubdomain?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbIncludeUrlsWithSubdomain.Text),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.CheckExternalLinks?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.CheckExternalLinks?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbCheckExternalLinks.Text),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.DisableHtmlStructureErrors?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.DisableHtmlStructureErrors?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbDisableHtmlStructureErrors.Text),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.ReduceMemoryRequirements?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.ReduceMemoryRequirements?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbReduceMemoryRequirements.Text),subsubnode));
    // Locale has no checkbox, so its raw value is written as-is and its name comes from the _l
    // resources. LoginUrl and ProxyUrl below follow the same pattern.
    subsubnode=new XElement("value",new XElement("version1",version1.Config.Locale),new XElement("version2",version2.Config.Locale));
    subnode.Add(new XElement("item",new XElement("name",_l.GetString("textLocale")),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.HttpAuthorizationRequired?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.HttpAuthorizationRequired?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbHttpAuthorizationRequired.Text),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.LoginRequired?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.LoginRequired?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbLoginRequired.Text),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.LoginUrl),new XElement("version2",version2.Config.LoginUrl));
    subnode.Add(new XElement("item",new XElement("name",_l.GetString("textLoginUrl")),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.LoginBeforeBeingAnalyzed?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.LoginBeforeBeingAnalyzed?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbLoginBeforeBeingAnalyzed.Text),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.UseProxy?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.UseProxy?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbUseProxy.Text),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.ProxyUrl),new XElement("version2",version2.Config.ProxyUrl));
    subnode.Add(new XElement("item",new XElement("name",_l.GetString("textProxyUrl")),subsubnode));
    subsubnode=new XElement("value",new XElement("version1",version1.Config.ProxyAuthorizationRequired?_gl.GetString("textYes"):_gl.GetString("textNo")),new XElement("version2",version2.Config.ProxyAuthorizationRequired?_gl.GetString("textYes"):_gl.GetString("textNo")));
    subnode.Add(new XElement("item",new XElement("name",chbProxyAuthorizationRequired.Text),subsubnode));
    // Page rules are compared only by their total count. Example: 3 white rules and 2 black rules
    // are written as 5.
    subsubnode=new XElement("value",new XElement("version1",version1.Config.WhitePageRules.Count+version1.Config.BlackPageRules.Count),new XElement("version2",version2.Config.WhitePageRules.Count+version2.Config.BlackPageRules.Count));
    subnode.Add(new XElement("item",new XElement("name",_l.GetString("textPageRules")),subsubnode));
    node.Add(subnode);
    // Saving happens only after the whole tree is built, so only the save call itself can hit the
    // file errors caught below.
    node.Save(fileName);
   } catch (Exception ex) when (ex is IOException||ex is UnauthorizedAccessException) {
    // Passes fileName along with the message key so the error text can name the file that could
    // not be written.
    MessageBox.Show(_gl.GetString("messageFileAccessDenied",fileName),"AutoMagicTest",MessageBoxButtons.OK,MessageBoxIcon.Error);
    return false;
   }
   return true;
  }
  /// <summary>
  /// Sets list-view column headers and control captions from the _l resources. Most settings
  /// controls exist in two copies (a name and the same name ending in 2), and both copies receive
  /// the same string.
  /// </summary>
  void UpdateTexts() {
   lvForms.Columns[0].Text=_l.GetString("textAction");
   lvForms.Columns[1].Text=_l.GetString("textMethod");
   lvForms.Columns[2].Text=_l.GetString("textName");
   lvFormElements.Columns[0].Text=_l.GetString("textName");
   lvFormElements.Columns[1].Text=_l.GetString("textType");
   lvErrorPages.Columns[0].Text=_l.GetString("textUrl");
   lvErrorPages.Columns[1].Text=_l.GetString("textMethod");
   lvPages.Columns[0].Text=_l.GetString("textUrl");
   lvPages.Columns[1].Text=_l.GetString("textMethod");
   lvModifiedPages.Columns[0].Text=_l.GetString("textUrl");
   lvModifiedPages.Columns[1].Text=_l.GetString("textMethod");
   lvModifiedErrorPages.Columns[0].Text=_l.GetString("textUrl");
   lvModifiedErrorPages.Columns[1].Text=_l.GetString("textMethod");
   lvModifiedPageParameters.Columns[0].Text=_l.GetString("textName");
   lvModifiedPageParameters.Columns[1].Text=_l.GetString("textValue");
   lvModifiedErrorPageParameters.Columns[0].Text=_l.GetString("textName");
   lvModifiedErrorPageParameters.Columns[1].Text=_l.GetString("textValue");
   lvPageParameters.Columns[0].Text=_l.GetString("textName");
   lvPageParameters.Columns[1].Text=_l.GetString("textValue");
   lvPageForms.Columns[0].Text=_l.GetString("textAction");
   lvPageForms.Columns[1].Text=_l.GetString("textMethod");
   lvPageForms.Columns[2].Text=_l.GetString("textName");
   lvPageElements.Columns[0].Text=_l.GetString("textName");
   lvPageElements.Columns[1].Text=_l.GetString("textType");
   // The chained assignment gives both the control and its copy the same text in a single
   // statement.
   tabBasic.Text=tabBasic2.Text=_l.GetString("textTabBasic");
   tabPageAccess.Text=tabPageAccess2.Text=_l.GetString("textPageAccess");
   tabLogin.Text=tabLogin2.Text=_l.GetString("textTabLogin");
   tabPageRules.Text=tabPageRules2.Text=_l.GetString("textTabPageRules");
   gbInternalLinks.Text=gbInternalLinks2.Text=_l.GetString("textInternalLinks");
   chbIncludeUrlsWithHttpScheme.Text=chbIncludeUrlsWithHttpScheme2.Text=_l.GetString("textIncludeUrlsWithHttpScheme");
   chbIncludeUrlsWithHttpsScheme.Text=chbIncludeUrlsWithHttpsScheme2.Text=_l.GetString("textIncludeUrlsWithHttpsScheme");
   chbIncludeUrlsWithSubdomain.Text=chbIncludeUrlsWithSubdomain2.Text=_l.GetString("textIncludeUrlsWithSubdomain");
   gbExternallLinks.Text=gbExternalLinks2.Text=_l.GetString("textExternallLinks");
   chbCheckExternalLinks.Text=chbCheckExternalLinks2.Text=_l.GetString("textCheckExternalLinks");
   gbOther.Text=gbOther2.Text=_l.GetString("textOther");
   chbDisableHtmlStructureErrors.Text=chbDisableHtmlStructureErrors2.Text=_l.GetString("textDisableHtmlStructureErrors");
   chbReduceMemoryRequirements.Text=chbReduceMemoryRequirements2.Text=_l.GetString("textReduceMemoryRequirements");
   lLocale.Text=lLocale2.Text=_l.GetString("textLocale");
   gbHttpAuthorization.Text=gbHttpAuthorization2.Text=_l.GetString("textHttpAuthorization");
   chbHttpAuthorizationRequired.Text=chbHttpAuthorizationRequired2.Text=_l.GetString("textHttpAuthorizationRequired");
   lHttpAuthorizationUserName.Text=lHttpAuthorizationUserName2.Text=_l.GetString("textHttpAuthorizationUserName");
   lHttpAuthorizationPassword.Text=lHttpAuthorizationPassword2.Text=_l.GetString("textHttpAuthorizationPassword");
   gbProxy.Text=gbProxy2.Text=_l.GetString("textProxy");
   chbUseProxy.Text=chbUseProxy2.Text=_l.GetString("textUseProxy");
   lProxyUrl.Text=lProxyUrl2.Text=_l.GetString("textProxyUrl");
   chbProxyAuthorizationRequired.Text=chbProxyAuthorizationRequired2.Text=_l.GetString("textProxyAuthorizationRequired");
   lProxyUserName.Text=lProxyUserName2.Text=_l.GetString("textProxyUserName");
   lProxyPassword.Text=lProxyPassword2.Text=_l.GetString("textProxyPassword");
   chbLoginRequired.Text=chbLoginRequired2.Text=_l.GetString("textLoginRequired");
   lLoginUrl.Text=lLoginUrl2.Text=_l.GetString("textLoginUrl");
   chbLoginBeforeBeingAnalyzed.Text=chbLoginBeforeBeingAnalyzed2.Text=_l.GetString("textLoginBeforeBeingAnalyzed");
   // All five "no item selected" labels share one caption.
   lNoSelected1.Text=lNoSelected2.Text=lNoSelected3.Text=lNoSelected4.Text=lNoSelected5.Text=_l.GetString("textNoItemSelected");
   gbWhitePageRules.Text=gbWhitePageRules2.Text=_l.GetString("textWhitePageRules");
   gbBlackPageRules.Text=gbBlackPageRules2.Text=_l.GetString("textBlackPageRules");
   chbAnalyzeAllPages.Text=_l.GetString("textAnalyzeAllPages");
   chbAnalyzeAllPages2.Text=_l.GetString("textAnalyzeAllPages");
   lvWhitePageRules.Columns[0].Text=lvWhitePageRules2.Columns[0].Text=_l.GetString("textRule");
   lvWhitePageRules.Columns[1].Text=lvWhitePageRules2.Columns[1].Text=_l.GetString("textNumberOfOccurrences");
   // The four open-page buttons share one caption.
   bOpenPage.Text=bOpenErrorPage.Text=bOpenModifiedPage.Text=bOpenModifiedErrorPage.Text=_l.GetString("textOpenPage");
  }
  /// <summary>
  /// Tags of the Pages and ErrorPages lists hold a Page, which provides AbsoluteUrl. Tags of the
  /// two modified lists hold a PageDifferences, which provides Url. The method needs at least one
  /// selected item in the active list; with none, SelectedItems[0] throws.
  /// </summary>
  void OpenPage() {
   string url=String.Empty;
   if (_currentActionGroup==ActionGroup.Pages) {
    url=(lvPages.SelectedItems[0].Tag as Page).AbsoluteUrl;
   } else if (_currentActionGroup==ActionGroup.ErrorPages) {
    url=(lvErrorPages.SelectedItems[0].Tag as Page).AbsoluteUrl;
   } else if (_currentActionGroup==ActionGroup.ModifiedPages) {
    url=(lvModifiedPages.SelectedItems[0].Tag as PageDifferences).Url;
   } else if (_currentActionGroup==ActionGroup.ModifiedErrorPages) {
    url=(lvModifiedErrorPages.SelectedItems[0].Tag as PageDifferences).Url;
   }
   // If _currentActionGroup is none of the four groups, url stays empty and nothing is launched.
   if (url.Length>0) {
    // Passes the URL string to Process.Start, which opens it with the program the system assigns
    // to it.
    Process.Start(url);
   }
  }
  /// <summary>
  /// Disposes the designer-created components container only when disposing is true, then lets the
  /// base Form release its own resources.
  /// </summary>
  protected override void Dispose(bool disposing) {
   if (disposing&&(components!=null)) {
    components.Dispose();
   }
   base.Dispose(disposing);
  }
  void PageList_KeyDown(object sender,KeyEventArgs e) {
   // The sender is cast to ListView, so this handler is meant for list views. Enter opens a page
   // only when exactly one item is selected. Setting Handled keeps the key from being processed
   // further.
   if ((sender as ListView).SelectedItems.Count==1&&(e.KeyCode==Keys.Return)) {
    OpenPage();
    e.Handled=true;
   }
  }
  void Errors_LinkClicked(object sender,LinkClickedEventArgs e) {
   // The clicked link text is passed unchanged to Process.Start.
   Process.Start(e.LinkText);
  }
  void OpenPage_Click(object sender,EventArgs e) {
   // Performs no selection check of its own, so it depends on the active list having a selected
   // item when the button is clicked.
   OpenPage();
  }
 }
}
