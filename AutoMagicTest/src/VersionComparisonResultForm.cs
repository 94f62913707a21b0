/*
 * Declares the state and the controls of a Windows Forms window that shows a version comparison:
 * four fields for the comparer, the current action group, a page list and a form list, then the
 * window's controls. The controls include split containers, list views, tab sets, a data grid and
 * tool strips. No field is given a value in these declarations, so every one starts as null. Every
 * field is private to the class, whether marked private or left with no access modifier.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
    public partial class VersionComparisonResultForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Like the three fields after it, this has no access modifier and so is private; as a
        /// reference field it reads as null until something assigns it.
        /// </summary>
        VersionsComparer _versionsComparer;
        ActionGroup _currentActionGroup;
        List<Page> _pages;
        /// <summary>
        /// Fully qualified because System.Windows.Forms is also imported and has its own Form type,
        /// so a bare Form would mean the window type in this file.
        /// </summary>
        List<AutoMagicTest.Forms.Form> _forms;

        /// <summary>
        /// Standard Windows Forms container for non-control components; it is only declared here,
        /// so it stays null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// First of ten SplitContainer fields; each is a separate reference and none is created in
        /// these declarations.
        /// </summary>
        private SplitContainer scMain;
        /// <summary>
        /// The only DataGridView field; the only grid column fields are the four
        /// DataGridViewTextBoxColumn fields declared near the end.
        /// </summary>
        private DataGridView dgvResult;
        private Label lInfo;
        private SplitContainer scPages;
        private ListView lvPages;
        private ColumnHeader chNewPageUrl;
        private ColumnHeader chNewPageMethod;
        private TabControl tcPage;
        private TabPage tpPageProperties;
        private TextBox tbPageTitle;
        private Label lPageTitle;
        private TextBox tbPageHttpCode;
        private Label lPageHttpCode;
        private ListView lvPageParameters;
        private ColumnHeader chPageParameterName;
        private ColumnHeader chPageParameterValue;
        private Label lPageParameters;
        private TextBox tbPageMethod;
        private Label lPageMethod;
        private TextBox tbPageUrl;
        private Label lPageUrl;
        private TabPage tpPageForms;
        private ListView lvPageForms;
        private ColumnHeader chPageFormAction;
        private ColumnHeader chPageFormMethod;
        private ColumnHeader chPageFormName;
        private TabPage tpPageElements;
        private ListView lvPageElements;
        private ColumnHeader chPageElementName;
        private ColumnHeader chPageElementType;
        /// <summary>
        /// The five lNoSelected labels are numbered 1 to 5 but are declared in reverse, from 5 here
        /// down to 1 further on.
        /// </summary>
        private Label lNoSelected5;
        private SplitContainer scForms;
        private ListView lvForms;
        private ColumnHeader chFormAction;
        private ColumnHeader chFormMethod;
        private ColumnHeader chFormName;
        private Label lFormElements;
        private ListView lvFormElements;
        /// <summary>
        /// Generic designer-style header names; unlike chFormAction and the others, they carry no
        /// hint of the column they head, so check their header text before editing.
        /// </summary>
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private Label lNoSelected4;
        private SplitContainer scErrorPages;
        private ListView lvErrorPages;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private RichTextBox rtbPageErrors;
        private Label lNoSelected3;
        private SplitContainer scModifiedPages;
        private ListView lvModifiedPages;
        private ColumnHeader chModifiedPageUrl;
        private ColumnHeader chModifiedPageMethod;
        private ListView lvModifiedPageParameters;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private Label lModifiedPageParameters;
        private WebBrowser wbModifiedPage;
        private Label lNoSelected2;
        private SplitContainer scModifiedPage;
        private SplitContainer scModifiedErrorPages;
        private ListView lvModifiedErrorPages;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ListView lvModifiedErrorPageParameters;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader24;
        private Label lModifiedErrorPageParameters;
        private Label lMainVersionName;
        /// <summary>
        /// One of two RichTextBox fields placed between the main and compared version-name labels;
        /// rtbPageErrors above is a third, separate one.
        /// </summary>
        private RichTextBox rtbModifiedPageErrors;
        private Label lComparedVersionName;
        private RichTextBox rtbModifiedOtherPageErrors;
        private Label lNoSelected1;
        private SplitContainer scModifiedErrorPage;
        private SplitContainer scModifiedErrorPagesDifferences;
        private SaveFileDialog saveFileDialog;
        private SplitContainer scConfig;
        /// <summary>
        /// Start of the configuration controls whose names end in 2; they repeat, with the same
        /// control types, the set under tcConfig further down. A control added to one set has no
        /// counterpart until it is added to the other too.
        /// </summary>
        private TabControl tcConfig2;
        private TabPage tabBasic2;
        private GroupBox gbOther2;
        private TextBox tbLocale2;
        private CheckBox chbDisableHtmlStructureErrors2;
        private Label lLocale2;
        private CheckBox chbReduceMemoryRequirements2;
        private GroupBox gbExternalLinks2;
        private CheckBox chbCheckExternalLinks2;
        private GroupBox gbInternalLinks2;
        private CheckBox chbIncludeUrlsWithHttpsScheme2;
        private CheckBox chbIncludeUrlsWithHttpScheme2;
        private CheckBox chbIncludeUrlsWithSubdomain2;
        private TabPage tabPageAccess2;
        private TabPage tabLogin2;
        private CheckBox chbLoginBeforeBeingAnalyzed2;
        private TextBox tbLoginUrl2;
        private Label lLoginUrl2;
        private CheckBox chbLoginRequired2;
        private GroupBox gbMainConfig;
        private GroupBox gbComparedConfig;
        private Button bExportToFile;
        /// <summary>
        /// This menu and the three export items below it are separate fields from bExportToFile
        /// above; these declarations make no link between the button and the menu.
        /// </summary>
        private ContextMenuStrip mExportToFile;
        private ToolStripMenuItem mExportToCSVFile;
        private ToolStripMenuItem mExportToXMLFile;
        private ToolStripMenuItem mExportToPDFFile;
        private GroupBox gbProxy2;
        private CheckBox chbProxyAuthorizationRequired2;
        private TextBox tbProxyPassword2;
        private Label lProxyPassword2;
        private TextBox tbProxyUserName2;
        private Label lProxyUserName2;
        private TextBox tbProxyUrl2;
        private Label lProxyUrl2;
        private CheckBox chbUseProxy2;
        private GroupBox gbHttpAuthorization2;
        private CheckBox chbHttpAuthorizationRequired2;
        private TextBox tbHttpAuthorizationPassword2;
        private Label lHttpAuthorizationUserName2;
        private Label lHttpAuthorizationPassword2;
        private TextBox tbHttpAuthorizationUserName2;
        private TabPage tabPageRules2;
        /// <summary>
        /// First configuration set, matching the set ending in 2 above; its rule controls are
        /// declared after its tabs, as are those of the second set.
        /// </summary>
        private TabControl tcConfig;
        private TabPage tabBasic;
        private GroupBox gbOther;
        private TextBox tbLocale;
        private CheckBox chbDisableHtmlStructureErrors;
        private Label lLocale;
        private CheckBox chbReduceMemoryRequirements;
        /// <summary>
        /// Its counterpart in the second set is gbExternalLinks2, whose name has one l fewer, so
        /// pairing the two sets by name alone misses this group box.
        /// </summary>
        private GroupBox gbExternallLinks;
        private CheckBox chbCheckExternalLinks;
        private GroupBox gbInternalLinks;
        private CheckBox chbIncludeUrlsWithHttpsScheme;
        private CheckBox chbIncludeUrlsWithHttpScheme;
        private CheckBox chbIncludeUrlsWithSubdomain;
        private TabPage tabPageAccess;
        private GroupBox gbProxy;
        private CheckBox chbProxyAuthorizationRequired;
        private TextBox tbProxyPassword;
        private Label lProxyPassword;
        private TextBox tbProxyUserName;
        private Label lProxyUserName;
        private TextBox tbProxyUrl;
        private Label lProxyUrl;
        private CheckBox chbUseProxy;
        private GroupBox gbHttpAuthorization;
        private CheckBox chbHttpAuthorizationRequired;
        private TextBox tbHttpAuthorizationPassword;
        private Label lHttpAuthorizationUserName;
        private Label lHttpAuthorizationPassword;
        private TextBox tbHttpAuthorizationUserName;
        private TabPage tabLogin;
        private CheckBox chbLoginBeforeBeingAnalyzed;
        private TextBox tbLoginUrl;
        private Label lLoginUrl;
        private CheckBox chbLoginRequired;
        private TabPage tabPageRules;
        /// <summary>
        /// Rule controls of the first set; their counterparts are chbAnalyzeAllPages2 and the
        /// fields that follow it.
        /// </summary>
        private CheckBox chbAnalyzeAllPages;
        private GroupBox gbBlackPageRules;
        private ListBox lbBlackPageRules;
        private GroupBox gbWhitePageRules;
        private ListView lvWhitePageRules;
        private ColumnHeader chWhitePageRuleContent;
        private ColumnHeader chWhitePageRuleNumberOfOccurrences;
        private CheckBox chbAnalyzeAllPages2;
        private GroupBox gbBlackPageRules2;
        private ListBox lbBlackPageRules2;
        private GroupBox gbWhitePageRules2;
        private ListView lvWhitePageRules2;
        private ColumnHeader chWhitePageRuleContent2;
        private ColumnHeader chWhitePageRuleNumberOfOccurrences2;
        /// <summary>
        /// These four grid column fields use PascalCase names, unlike the prefixed names of the
        /// other controls, so a search by control prefix misses them.
        /// </summary>
        private DataGridViewTextBoxColumn Element;
        private DataGridViewTextBoxColumn Version1;
        private DataGridViewTextBoxColumn Version2;
        private DataGridViewTextBoxColumn More;
        /// <summary>
        /// Four tool strips, each declared with one ToolStripButton field; the strip numbers do not
        /// follow declaration order, as toolStrip4 comes before toolStrip3.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton bOpenPage;
        private ToolStrip toolStrip2;
        private ToolStripButton bOpenModifiedPage;
        private ToolStrip toolStrip4;
        private ToolStripButton bOpenErrorPage;
        private ToolStrip toolStrip3;
        private ToolStripButton bOpenModifiedErrorPage;
    }
}
