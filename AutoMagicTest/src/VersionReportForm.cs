/*
 * Builds a read-only two-column summary of one crawled version and exports it, with page lists, to
 * CSV, XML or PDF. On load, the grid is filled with labelled rows grouped under bold red section
 * headers, and each header's row index is recorded. The three exporters copy every non-header grid
 * row, then append pages that have a status or comment, then pages with main errors, then pages
 * with SEO errors. NeedLoadData decides whether those page lists come from the project database or
 * from the version's in-memory pages, and whether the version's data is cleared when the form
 * closes. Before any export, CheckVersionSaved may ask the user to save the version first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using AutoMagicTest.Custom;
using AutoMagicTest.Core;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace AutoMagicTest
{
    public partial class VersionReportForm : Form
    {
        /// <summary>
        /// The version being reported; every grid row and every export section is read from it.
        /// </summary>
        private Core.Version _version;
        /// <summary>
        /// Localised strings for this form; most labels and the export section titles come from
        /// here.
        /// </summary>
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["VersionReportForm"];
        /// <summary>
        /// Localised strings shared across forms, such as yes/no, file-type names, error-type names
        /// and messages.
        /// </summary>
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];
        /// <summary>
        /// Row indexes of the section header rows added by AddHeader; the exporters skip these rows
        /// so only label/value pairs are written.
        /// </summary>
        private List<int> _headerIndexes = new List<int>();
        /// <summary>
        /// Optional owner form; when set and not saved, CheckVersionSaved asks the user to save
        /// through it before exporting.
        /// </summary>
        public VersionForm VersionForm;

        /// <summary>
        /// When true, page lists for export are queried from the project database and the version's
        /// data is cleared on close; when false, the in-memory _version.Pages list is filtered
        /// instead.
        /// </summary>
        public bool NeedLoadData { get; set; }

        public VersionReportForm(Core.Version version)
        {
            // The designer controls must exist before UpdateControls can localise them.
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, new string[] { "VersionReportForm", "General" });
            // Replaces the title that the designer and UpdateControls set, so the localised title
            // wins.
            Text = _l.GetString("formTitle") + " - AutoMagicTest";

            _version = version;
            // Defaults to no owner form and in-memory data; callers set these public members after
            // construction if needed.
            VersionForm = null;
            NeedLoadData = false;
        }

        private void AddHeader(string headerText)
        {
            // The header text goes in the first column and the second column is left empty; Add
            // returns the index of the new row, which the next lines style and record.
            int rowIndex = dgvReport.Rows.Add(_l.GetString(headerText), string.Empty);
            dgvReport.Rows[rowIndex].Cells[0].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[rowIndex].Cells[0].Style.ForeColor = Color.Red;
            // Recording the index lets ExportToCsv, ExportToPdf and ExportToXml leave header rows
            // out.
            _headerIndexes.Add(rowIndex);
        }

        private void VersionReportForm_Load(object sender, EventArgs e)
        {
            // Row order matters: this header is row 0, the page address is row 1 and the version
            // name is row 2, and CheckVersionSaved writes the name back into row 2 by index.
            AddHeader("textVersion");
            dgvReport.Rows.Add(_l.GetString("textPageAddress"), _version.Project.Url);
            dgvReport.Rows.Add(_l.GetString("textVersion"), _version.Name);
            // Date and time are shown as separate rows; the escaped colons in the time format keep
            // a literal ':' whatever the culture's time separator.
            dgvReport.Rows.Add(_l.GetString("textCreateDate"), _version.CreateDate.ToString("yyyy-MM-dd"));
            dgvReport.Rows.Add(_l.GetString("textCreateTime"), _version.CreateDate.ToString(@"HH\:mm\:ss"));
            // Duration is a TimeSpan, so hh is the hour part within the day; a duration of a day
            // or more shows only its remainder of hours.
            dgvReport.Rows.Add(_l.GetString("textDuration"), _version.Duration.ToString(@"hh\:mm\:ss"));
            dgvReport.Rows.Add(_l.GetString("textCompleted"), _version.IsCompleted ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            dgvReport.Rows.Add(_l.GetString("textDefaultConfig"), _version.IsDefaultConfig() ? _gl.GetString("textYes") : _gl.GetString("textNo"));

            AddHeader("textConfig");
            dgvReport.Rows.Add(_l.GetString("textIncludeUrlsWithHttpScheme"), _version.Config.IncludeUrlsWithHttpScheme ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            dgvReport.Rows.Add(_l.GetString("textIncludeUrlsWithHttpsScheme"), _version.Config.IncludeUrlsWithHttpsScheme ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            dgvReport.Rows.Add(_l.GetString("textIncludeUrlsWithSubdomain"), _version.Config.IncludeUrlsWithSubdomain ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            dgvReport.Rows.Add(_l.GetString("textCheckExternalLinks"), _version.Config.CheckExternalLinks ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            dgvReport.Rows.Add(_l.GetString("textDisableHtmlStructureErrors"), _version.Config.DisableHtmlStructureErrors ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            dgvReport.Rows.Add(_l.GetString("textReduceMemoryRequirements"), _version.Config.ReduceMemoryRequirements ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            dgvReport.Rows.Add(_l.GetString("textLocale"), _version.Config.Locale);
            dgvReport.Rows.Add(_l.GetString("textHttpAuthorizationRequired"), _version.Config.HttpAuthorizationRequired ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            dgvReport.Rows.Add(_l.GetString("textUseProxy"), _version.Config.UseProxy ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            // The proxy rows appear only when a proxy is used, so the number and indexes of later
            // rows vary between versions; only the rows above this section have fixed indexes.
            if (_version.Config.UseProxy)
            {
                dgvReport.Rows.Add(_l.GetString("textProxyUrl"), _version.Config.ProxyUrl);
                dgvReport.Rows.Add(_l.GetString("textProxyAuthorizationRequired"), _version.Config.ProxyAuthorizationRequired ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            }
            dgvReport.Rows.Add(_l.GetString("textLoginRequired"), _version.Config.LoginRequired ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            if (_version.Config.LoginRequired)
            {
                dgvReport.Rows.Add(_l.GetString("textLoginUrl"), _version.Config.LoginUrl);
                dgvReport.Rows.Add(_l.GetString("textLoginBeforeBeingAnalyzed"), _version.Config.LoginBeforeBeingAnalyzed ? _gl.GetString("textYes") : _gl.GetString("textNo"));
            }
            // Shows only the combined count of white and black page rules, not the rules
            // themselves.
            dgvReport.Rows.Add(_l.GetString("textPageRules"), _version.Config.WhitePageRules.Count + _version.Config.BlackPageRules.Count);

            AddHeader("textPages");
            dgvReport.Rows.Add(_l.GetString("textNumberOfPages"), _version.NumberOfPages);
            dgvReport.Rows.Add(_l.GetString("textNumberOfForms"), _version.NumberOfForms);
            // The OK and error HTTP-code percentages are each taken against the total page count,
            // so with 8 pages, 6 OK and 2 errors the rows read 75% and 25%.
            dgvReport.Rows.Add(_l.GetString("textPercentageOfOKPages"), GetPercent(_version.NumberOfPagesWithOkHttpCode, _version.NumberOfPages));
            dgvReport.Rows.Add(_l.GetString("textPercentageOfNotOKPages"), GetPercent(_version.NumberOfPagesWithErrorHttpCode, _version.NumberOfPages));

            AddHeader("textErrors");
            dgvReport.Rows.Add(_l.GetString("textNumberOfErrorPages"), _version.NumberOfErrorPages);
            dgvReport.Rows.Add(_l.GetString("textPercentageOfErrorPages"), GetPercent(_version.NumberOfErrorPages, _version.NumberOfPages));
            dgvReport.Rows.Add(_l.GetString("textNumberOfMainErrorPages"), _version.NumberOfMainErrorPages);
            dgvReport.Rows.Add(_l.GetString("textNumberOfSeoErrorPages"), _version.NumberOfSeoErrorPages);
            dgvReport.Rows.Add(_l.GetString("textNumberOfErrors"), _version.NumberOfErrors);
            dgvReport.Rows.Add(_l.GetString("textNumberOfMainErrors"), _version.NumberOfMainErrors);
            dgvReport.Rows.Add(_l.GetString("textNumberOfSeoErrors"), _version.NumberOfSeoErrors);

            AddHeader("textFiles");
            dgvReport.Rows.Add(_l.GetString("textNumberOfCSSFiles"), _version.NumberOfCSSFiles);
            dgvReport.Rows.Add(_l.GetString("textNumberOfJSFiles"), _version.NumberOfJSFiles);
            dgvReport.Rows.Add(_l.GetString("textNumberOfImageFiles"), _version.NumberOfImageFiles);
            dgvReport.Rows.Add(_l.GetString("textNumberOfFontFiles"), _version.NumberOfFontFiles);
            dgvReport.Rows.Add(_l.GetString("textTotalCSSFilesSize"), Helper.NiceFileSize(_version.TotalCSSFilesSize));
            dgvReport.Rows.Add(_l.GetString("textTotalJSFilesSize"), Helper.NiceFileSize(_version.TotalJSFilesSize));
            dgvReport.Rows.Add(_l.GetString("textTotalImageFilesSize"), Helper.NiceFileSize(_version.TotalImageFilesSize));
            dgvReport.Rows.Add(_l.GetString("textTotalFontFilesSize"), Helper.NiceFileSize(_version.TotalFontFilesSize));
            dgvReport.Rows.Add(_l.GetString("textTotalPagesSize"), Helper.NiceFileSize(_version.TotalPagesSize));
            dgvReport.Rows.Add(_l.GetString("textTotalSize"), Helper.NiceFileSize(_version.TotalSize));

            AddHeader("textRootPageLoadTimes");
            dgvReport.Rows.Add(_l.GetString("textRootPageSize"), Helper.NiceFileSize(_version.RootPageSize));
            // Each row estimates how long the root page takes to load at a fixed link speed; the
            // label text is literal and the speed comes from a matching Core.Page constant.
            dgvReport.Rows.Add(@"53.6 kb/s (GPRS)", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.GPRS));
            dgvReport.Rows.Add(@"128 kb/s", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.Speed128kb));
            dgvReport.Rows.Add(@"236.8 kb/s (EDGE)", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.EDGE));
            dgvReport.Rows.Add(@"256 kb/s", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.Speed256kb));
            dgvReport.Rows.Add(@"384.0 kb/s (UMTS)", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.UMTS));
            dgvReport.Rows.Add(@"512 kb/s", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.Speed512kb));
            dgvReport.Rows.Add(@"1 Mb/s", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.Speed1Mb));
            dgvReport.Rows.Add(@"2 Mb/s", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.Speed2Mb));
            dgvReport.Rows.Add(@"3.1 Mb/s (CDMA)", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.CDMA));
            dgvReport.Rows.Add(@"5 Mb/s", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.Speed5Mb));
            dgvReport.Rows.Add(@"7.2 Mb/s (HSDPA)", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.HSDPA));
            dgvReport.Rows.Add(@"21.6 Mb/s (HSPA+)", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.HSPA_PLUS));
            dgvReport.Rows.Add(@"150 Mb/s (LTE)", Helper.GetLoadTimeAsString(_version.RootPageSize, Core.Page.LTE));

            // Same list of link speeds as the root-page block, applied to the size of the largest
            // page.
            AddHeader("textBiggestPageLoadTimes");
            dgvReport.Rows.Add(_l.GetString("textBiggestPageSize"), Helper.NiceFileSize(_version.BiggestPageSize));
            dgvReport.Rows.Add(@"53.6 kb/s (GPRS)", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.GPRS));
            dgvReport.Rows.Add(@"128 kb/s", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.Speed128kb));
            dgvReport.Rows.Add(@"236.8 kb/s (EDGE)", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.EDGE));
            dgvReport.Rows.Add(@"256 kb/s", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.Speed256kb));
            dgvReport.Rows.Add(@"384.0 kb/s (UMTS)", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.UMTS));
            dgvReport.Rows.Add(@"512 kb/s", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.Speed512kb));
            dgvReport.Rows.Add(@"1 Mb/s", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.Speed1Mb));
            dgvReport.Rows.Add(@"2 Mb/s", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.Speed2Mb));
            dgvReport.Rows.Add(@"3.1 Mb/s (CDMA)", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.CDMA));
            dgvReport.Rows.Add(@"5 Mb/s", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.Speed5Mb));
            dgvReport.Rows.Add(@"7.2 Mb/s (HSDPA)", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.HSDPA));
            dgvReport.Rows.Add(@"21.6 Mb/s (HSPA+)", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.HSPA_PLUS));
            dgvReport.Rows.Add(@"150 Mb/s (LTE)", Helper.GetLoadTimeAsString(_version.BiggestPageSize, Core.Page.LTE));

            // The status section is shown only if at least one page has a status other than None;
            // with zero pages the condition is 0 < 0, so the section is skipped.
            if (_version.NumberOfPagesWithNoneStatus < _version.NumberOfPages)
            {
                AddHeader("textPageStatuses");
                dgvReport.Rows.Add(_l.GetString("textPercentageOfNoneStatus"), GetPercent(_version.NumberOfPagesWithNoneStatus, _version.NumberOfPages));
                dgvReport.Rows.Add(_l.GetString("textPercentageOfPassStatus"), GetPercent(_version.NumberOfPagesWithPassStatus, _version.NumberOfPages));
                dgvReport.Rows.Add(_l.GetString("textPercentageOfFailStatus"), GetPercent(_version.NumberOfPagesWithFailStatus, _version.NumberOfPages));
                dgvReport.Rows.Add(_l.GetString("textPercentageOfRestrictionStatus"), GetPercent(_version.NumberOfPagesWithRestrictionStatus, _version.NumberOfPages));
            }
        }

        /// <summary>
        /// Returns part/all as a percentage rounded to two decimals, with a '%' suffix; for example
        /// 1 of 3 gives 33.33% and 3 of 8 gives 37.5%.
        /// </summary>
        private string GetPercent(int part, int all)
        {
            // A total of zero gives "0%" instead of dividing by zero; the number itself is
            // formatted with the current culture, so the decimal separator can differ between
            // machines.
            return (all == 0) ? "0%" : Math.Round((double)part / (double)all * 100, 2) + "%";
        }

        /// <summary>
        /// Maps a page status to its localised display name; any status not listed, including None,
        /// falls through to the None text.
        /// </summary>
        private string GetNicePageStatusName(Core.Page page)
        {
            switch (page.Status)
            {
                case PageStatus.Pass: return _l.GetString("textPass");
                case PageStatus.Fail: return _l.GetString("textFail");
                case PageStatus.Restriction: return _l.GetString("textRestriction");
                default: return _l.GetString("textNone");
            }
        }

        /// <summary>
        /// Returns true when the export may proceed: there is no owner form, the owner's version is
        /// already saved, or the user chose to save and the save succeeded.
        /// </summary>
        private bool CheckVersionSaved()
        {
            if (VersionForm != null && !VersionForm.IsSaved)
            {
                // Declining the prompt, or a failed save, drops to the final false and cancels the
                // export.
                DialogResult dialogResult = MessageBox.Show(_l.GetString("messageSaveVersionBeforeExportReport"), "AutoMagicTest", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    if (VersionForm.SaveVersion())
                    {
                        // Row 2 holds the version name, as laid out in VersionReportForm_Load; it
                        // is refreshed from _version because the export file name is built from
                        // _version.Name right after this returns.
                        dgvReport.Rows[2].Cells[1].Value = _version.Name;
                        return true;
                    }
                }
            }
            else
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Opens the export-format menu instead of exporting directly; the chosen item then runs
        /// mExportToFile_Click.
        /// </summary>
        private void bExportToFile_Click(object sender, EventArgs e)
        {
            // Point is a struct, so shifting this copy moves only the menu's anchor and not the
            // button.
            Point location = bExportToFile.Location;
            location.X += bExportToFile.Width;
            // The location is relative to the form, so the menu opens just to the right of the
            // button's top-right corner.
            mExportToFile.Show(this, location);
        }

        /// <summary>
        /// Shared handler for all three format menu items; the item's Tag, set in the designer to
        /// "csv", "xml" or "pdf", selects the format.
        /// </summary>
        private void mExportToFile_Click(object sender, EventArgs e)
        {
            string fileFormat = (sender as ToolStripMenuItem).Tag.ToString();
            // The file name is cleared before the save check so a name from an earlier export is
            // not reused if this one stops early.
            saveFileDialog.FileName = string.Empty;
            // The designer's three-way filter is replaced by a single one, so the dialog offers
            // only the format that was picked; anything other than xml or pdf is treated as CSV.
            switch (fileFormat)
            {
                case "xml": saveFileDialog.Filter = _gl.GetString("textXMLFile")+"|*.xml"; break;
                case "pdf": saveFileDialog.Filter = _gl.GetString("textPDFFile")+"|*.pdf"; break;
                default: saveFileDialog.Filter = _gl.GetString("textCSVFile")+"|*.csv"; break;
            }

            if (CheckVersionSaved())
            {
                // Suggests "<version name>.<format>", built only after the save check because
                // saving can change the name.
                saveFileDialog.FileName = _version.Name + "." + fileFormat;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    bool result = false;
                    // The same Tag value picks the exporter; each returns false after showing its
                    // own error message, so success is reported only for a written file.
                    switch (fileFormat)
                    {
                        case "xml": result = ExportToXml(saveFileDialog.FileName); break;
                        case "pdf": result = ExportToPdf(saveFileDialog.FileName); break;
                        default: result = ExportToCsv(saveFileDialog.FileName); break;
                    }

                    if (result) MessageBox.Show(_gl.GetString("messageExportSuccessful", saveFileDialog.FileName), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Pages worth listing in the report are those whose status is not None or that have a
        /// non-empty comment.
        /// </summary>
        private List<Core.Page> GetPagesWithoutNoneStatusOrComment()
        {
            if (NeedLoadData)
            {
                // With NeedLoadData set the pages are not held in memory, so the database query
                // supplies them instead.
                return _version.Project.Database.PageTable.GetWithoutNoneStatusOrCommentByVersion(_version);
            }
            else
            {
                return _version.Pages.FindAll(x => x.Status != PageStatus.None || x.Comment.Length > 0);
            }
        }

        /// <summary>
        /// Returns pages that have at least one error in the given group; each returned page still
        /// carries its full Errors list, and the exporters write all of those errors.
        /// </summary>
        private List<Core.Page> GetPagesWithErrors(ErrorGroup errorGroup)
        {
            if (NeedLoadData)
            {
                return _version.Project.Database.PageTable.GetWithErrorsByVersion(_version, errorGroup);
            }
            else
            {
                return _version.Pages.FindAll(x => x.Errors.Exists(y => y.Group == errorGroup));
            }
        }

        /// <summary>
        /// Turns an error's four raw content fields into four display strings; the result always
        /// has exactly four entries so the CSV, PDF and XML layouts keep a fixed column count.
        /// </summary>
        private string[] GetNiceErrorContents(Core.Error error)
        {
            var results = new string[] { string.Empty, string.Empty, string.Empty, string.Empty };
            switch (error.Type)
            {
                case ErrorType.LinkToErrorPage:
                    results[0] = _gl.GetString("textName") + ": " + error.Content1;
                    results[1] = _gl.GetString("textUrl") + ": " + error.Content2;
                    results[2] = _gl.GetString("textHttpCode") + ": " + error.Content3;
                    // A fourth content of "INTERNAL_PAGE" is shown as the internal-page text; any
                    // other value is shown as the external-page text.
                    results[3] = (error.Content4 == "INTERNAL_PAGE") ? _gl.GetString("textInternalPage") : _gl.GetString("textExternalPage");
                    break;
                // An empty link has only a name to show; the other three entries stay empty
                // strings.
                case ErrorType.EmptyLink:
                    results[0] = _gl.GetString("textName") + ": " + error.Content1;
                    break;
                // All these limit-exceeded error types store the limit in Content1 and show it as
                // a maximum.
                case ErrorType.TitleToManyCharacters:
                case ErrorType.TitleToManyWords:
                case ErrorType.DescriptionToManyCharacters:
                case ErrorType.DescriptionToManyWords:
                case ErrorType.UrlToManyCharacters:
                case ErrorType.ToManyExternalLinks:
                    results[0] = _gl.GetString("textMaximum") + ": " + error.Content1;
                    break;
                // Error types not listed are shown with their raw contents unchanged.
                default:
                    results[0] = error.Content1;
                    results[1] = error.Content2;
                    results[2] = error.Content3;
                    results[3] = error.Content4;
                    break;
            }

            return results;
        }

        /// <summary>
        /// Writes one CSV section for a list of error pages: a title line, a seven-column header,
        /// then for each page its URL line followed by one line per error; an empty list writes
        /// nothing.
        /// </summary>
        private void AddErrorPagesToCsv(string headertext, List<Core.Page> pages, StreamWriter file)
        {
            if (pages.Count > 0)
            {
                file.WriteLine("\"" + _l.GetString(headertext) + "\"");
                file.WriteLine("\"" + _l.GetString("textErrorType") + "\",\"" + _l.GetString("textErrorLine") + "\",\"" + _l.GetString("textErrorLinePosition") + "\",\"" + _l.GetString("textErrorContent1") + "\",\"" + _l.GetString("textErrorContent2") + "\",\"" + _l.GetString("textErrorContent3") + "\",\"" + _l.GetString("textErrorContent4") + "\"");
                foreach (Core.Page page in pages)
                {
                    file.WriteLine("\"" + page.AbsoluteUrl + "\"");
                    foreach (var error in page.Errors)
                    {
                        // The error-type name is looked up by the numeric enum value, so an error
                        // type with value 3 reads the key "errorType3"; a negative line or
                        // position is written as an empty field, and the four content strings are
                        // joined into quoted fields.
                        file.WriteLine("\"" + _gl.GetString("errorType" + ((int)error.Type)) + "\",\"" + (error.Line >= 0 ? error.Line.ToString() : "") + "\",\"" + (error.LinePosition >= 0 ? error.LinePosition.ToString() : "") + "\",\"" + String.Join("\",\"", GetNiceErrorContents(error)) + "\"");
                    }
                }
            }
        }

        /// <summary>
        /// Writes the summary rows, the list of pages with a status or comment, and the main and
        /// SEO error pages to one CSV file, each field wrapped in double quotes; returns false only
        /// when the file cannot be written.
        /// </summary>
        private bool ExportToCsv(string fileName)
        {
            try
            {
                var file = new StreamWriter(fileName);
                foreach (DataGridViewRow row in dgvReport.Rows)
                {
                    // Header rows have an empty value column and are left out so every CSV line is
                    // a label/value pair.
                    if (!_headerIndexes.Contains(row.Index))
                    {
                        file.WriteLine("\"" + row.Cells[0].Value.ToString() + "\",\"" + row.Cells[1].Value.ToString() + "\"");
                    }
                }

                List<Core.Page> pages = GetPagesWithoutNoneStatusOrComment();
                if (pages.Count > 0)
                {
                    file.WriteLine("\"" + _l.GetString("textPageList") + "\"");
                    file.WriteLine("\"" + _l.GetString("textURL") + "\",\"" + _l.GetString("textMethod") + "\",\"" + _l.GetString("textParameters") + "\",\"" + _l.GetString("textStatus") + "\",\"" + _l.GetString("textComment") + "\",\"" + _l.GetString("textAttachments") + "\"");
                    foreach (Core.Page page in pages)
                    {
                        // Attachments are listed as full file paths from the page's attachment
                        // folder; a missing folder gives an empty field rather than an error.
                        string folder = page.GetAttachmentFilesPath();
                        string attachments;
                        if (Directory.Exists(folder))
                        {
                            attachments = string.Join(", ", Directory.GetFiles(folder));
                        }
                        else
                        {
                            attachments = string.Empty;
                        }
                        // The six fields here match the six header names written just above.
                        file.WriteLine("\"" + page.Url + "\",\"" + page.Method + "\",\"" + String.Join(", ", page.Parameters) + "\",\"" + GetNicePageStatusName(page) + "\",\"" + page.Comment + "\",\"" + attachments + "\"");
                    }
                }

                // Main-error pages come before SEO-error pages, matching the order used by the PDF
                // and XML exports.
                pages = GetPagesWithErrors(ErrorGroup.Main);
                AddErrorPagesToCsv("textMainErrorPageList", pages, file);

                pages = GetPagesWithErrors(ErrorGroup.SEO);
                AddErrorPagesToCsv("textSeoErrorPageList", pages, file);

                file.Close();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Only a file that cannot be written is handled here; other exceptions reach the caller.
                MessageBox.Show(_gl.GetString("messageFileAccessDenied"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a centred bold title and then one seven-column table per page to the PDF; an empty
        /// page list adds nothing.
        /// </summary>
        private void AddErrorPagesToPdf(string headertext, List<Core.Page> pages, iTextSharp.text.Document pdf, iTextSharp.text.Font font, iTextSharp.text.Font boldFont)
        {
            if (pages.Count > 0)
            {
                PdfPTable table; PdfPCell cell;
                iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph(_l.GetString(headertext), boldFont);
                paragraph.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                paragraph.SpacingBefore = 10;
                paragraph.SpacingAfter = 0;
                pdf.Add(paragraph);

                string[] headers = new string[] { _l.GetString("textErrorType"), _l.GetString("textErrorLine"), _l.GetString("textErrorLinePosition"), _l.GetString("textErrorContent1"), _l.GetString("textErrorContent2"), _l.GetString("textErrorContent3"), _l.GetString("textErrorContent4") };
                foreach (Core.Page page in pages)
                {
                    // Each page gets its own table so its URL banner and header row start every
                    // block.
                    table = new PdfPTable(7);
                    table.WidthPercentage = 100;
                    table.SpacingBefore = 5;
                    table.SpacingAfter = 0;
                    // Relative widths: the error type gets 180 of the 580 units, line and position
                    // 40 each, and each content column 80.
                    table.SetWidths(new int[] { 180, 40, 40, 80, 80, 80, 80 });

                    // The URL is a clickable link spanning all seven columns on a grey background.
                    cell = new PdfPCell(new Anchor(page.AbsoluteUrl, boldFont) { Reference = page.AbsoluteUrl });
                    cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                    cell.Colspan = 7;
                    cell.BackgroundColor = iTextSharp.text.BaseColor.LightGray;
                    table.AddCell(cell);
                    foreach (string content in headers)
                    {
                        cell = new PdfPCell(new iTextSharp.text.Phrase(content, boldFont));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                    }
                    // Each error fills exactly one row: three cells here plus the four from
                    // GetNiceErrorContents make seven, so the table rows stay aligned.
                    foreach (var error in page.Errors)
                    {
                        cell = new PdfPCell(new iTextSharp.text.Phrase(_gl.GetString("errorType" + ((int)error.Type)), font));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                        cell = new PdfPCell(new iTextSharp.text.Phrase((error.Line >= 0 ? error.Line.ToString() : ""), font));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                        cell = new PdfPCell(new iTextSharp.text.Phrase((error.LinePosition >= 0 ? error.LinePosition.ToString() : ""), font));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                        foreach (string content in GetNiceErrorContents(error))
                        {
                            cell = new PdfPCell(new iTextSharp.text.Phrase(content, font));
                            cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                            table.AddCell(cell);
                        }
                    }

                    pdf.Add(table);
                }
            }
        }

        /// <summary>
        /// Builds an A4 PDF with 10-point margins holding the summary table, the page list and the
        /// error-page tables; returns false after showing a message when the file cannot be written
        /// or the PDF cannot be generated.
        /// </summary>
        private bool ExportToPdf(string fileName)
        {
            var pdf = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 10, 10, 10, 10);
            // Helvetica with the Cp1250 code page, a Windows code page for Central European
            // characters, so accented labels and values can be drawn; 8-point regular and bold
            // variants are used throughout.
            var font = iTextSharp.text.FontFactory.GetFont("Helvetica", "Cp1250", 8, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);
            var boldFont = iTextSharp.text.FontFactory.GetFont("Helvetica", "Cp1250", 8, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black);
            try
            {
                string[] headers = new string[] { _l.GetString("textMethod"), _l.GetString("textParameters"), _l.GetString("textStatus"), _l.GetString("textComment"), _l.GetString("textAttachments") };
                
                // The writer must be bound to the document before Open; FileMode.Create replaces
                // an existing file of the same name.
                PdfWriter.GetInstance(pdf, new FileStream(fileName, FileMode.Create));
                pdf.Open();

                // Two-column summary table built from the non-header grid rows, mirroring the CSV
                // summary.
                PdfPTable table = new PdfPTable(2);
                table.WidthPercentage = 100;
                table.SpacingBefore = 0;
                table.SpacingAfter = 0;
                PdfPCell cell;
                foreach (DataGridViewRow row in dgvReport.Rows)
                {
                    if (!_headerIndexes.Contains(row.Index))
                    {
                        cell = new PdfPCell(new iTextSharp.text.Phrase(row.Cells[0].Value.ToString(), font));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                        cell = new PdfPCell(new iTextSharp.text.Phrase(row.Cells[1].Value.ToString(), font));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                    }
                }
                pdf.Add(table);

                List<Core.Page> pages = GetPagesWithoutNoneStatusOrComment();
                if (pages.Count > 0)
                {
                    iTextSharp.text.Font underlineFont = iTextSharp.text.FontFactory.GetFont("Helvetica", "Cp1250", 8, iTextSharp.text.Font.UNDERLINE, iTextSharp.text.BaseColor.Black);
                    iTextSharp.text.Paragraph title = new iTextSharp.text.Paragraph(_l.GetString("textPageList"), boldFont);
                    title.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                    title.SpacingBefore = 10;
                    title.SpacingAfter = 0;
                    pdf.Add(title);

                    // Five columns match the five header strings; the URL is not a column but a
                    // grey full-width row above each page's data.
                    table = new PdfPTable(5);
                    table.WidthPercentage = 100;
                    table.SpacingBefore = 5;
                    table.SpacingAfter = 0;
                    foreach (string content in headers)
                    {
                        cell = new PdfPCell(new iTextSharp.text.Phrase(content, boldFont));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                    }
                    foreach (Core.Page page in pages)
                    {
                        cell = new PdfPCell(new Anchor(page.Url, boldFont) { Reference = page.Url });
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        cell.Colspan = 5;
                        cell.BackgroundColor = iTextSharp.text.BaseColor.LightGray;
                        table.AddCell(cell);

                        string folder = page.GetAttachmentFilesPath();
                        string attachments;
                        if (Directory.Exists(folder))
                        {
                            // Attachment paths are separated by a comma and a line break so each
                            // one starts on its own line within the cell.
                            attachments = string.Join(",\r\n", Directory.GetFiles(folder));
                        }
                        else
                        {
                            attachments = string.Empty;
                        }

                        cell = new PdfPCell(new iTextSharp.text.Phrase(page.Method, font));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                        cell = new PdfPCell(new iTextSharp.text.Phrase(String.Join(", ", page.Parameters), font));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                        cell = new PdfPCell(new iTextSharp.text.Phrase(GetNicePageStatusName(page), font));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                        cell = new PdfPCell(new iTextSharp.text.Phrase(page.Comment, font));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                        cell = new PdfPCell(new iTextSharp.text.Phrase(attachments, font));
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table.AddCell(cell);
                    }
                    pdf.Add(table);
                }

                // Error sections are appended after the page list, main errors first, then SEO.
                pages = GetPagesWithErrors(ErrorGroup.Main);
                AddErrorPagesToPdf("textMainErrorPageList", pages, pdf, font, boldFont);

                pages = GetPagesWithErrors(ErrorGroup.SEO);
                AddErrorPagesToPdf("textSeoErrorPageList", pages, pdf, font, boldFont);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(_gl.GetString("messageFileAccessDenied"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(ex);
                return false;
            }
            catch (DocumentException ex)
            {
                MessageBox.Show(_gl.GetString("messagePDFGenerateError"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(ex);
                return false;
            }
            finally
            {
                // Closing the document finishes the PDF output even when an exception was caught,
                // so it runs on every path.
                pdf.Close();
            }

            return true;
        }

        /// <summary>
        /// Adds one element named by mainElement under the root, holding a page element per page
        /// with its URL and an errors element listing each error; an empty list adds nothing.
        /// </summary>
        private void AddErrorPagesToXml(string mainElement, List<Core.Page> pages, XElement rootElement)
        {
            if (pages.Count > 0)
            {
                var mainPages = new XElement(mainElement);
                XElement pageElement, errorsElement;
                foreach (Core.Page page in pages)
                {
                    pageElement = new XElement("page");
                    pageElement.Add(new XElement("url", page.AbsoluteUrl));
                    errorsElement = new XElement("errors");
                    // The errors element and the page element are attached before they are filled;
                    // LINQ to XML attaches a parentless element itself rather than a copy, so the
                    // errors added later still appear in the output.
                    pageElement.Add(errorsElement);
                    mainPages.Add(pageElement);

                    foreach (var error in page.Errors)
                    {
                        // The pageElement variable is reused here to build each error element; the
                        // page element itself is already held by mainPages.
                        pageElement = new XElement("error");
                        pageElement.Add(
                            new XElement("type", _gl.GetString("errorType" + ((int)error.Type))),
                            new XElement("row", error.Line >= 0 ? error.Line.ToString() : ""),
                            new XElement("column", error.LinePosition >= 0 ? error.LinePosition.ToString() : "")
                        );
                        // The four display strings become attribute1 to attribute4; the
                        // post-increment uses the current number and then advances it.
                        int i = 1;
                        foreach (string content in GetNiceErrorContents(error))
                        {
                            pageElement.Add(new XElement("attribute" + i++, content));
                        }
                        errorsElement.Add(pageElement);
                    }
                }

                rootElement.Add(mainPages);
            }
        }

        /// <summary>
        /// Builds a report element with the summary items, the page list and the two error-page
        /// sections, then saves it to the chosen file; returns false only when the file cannot be
        /// written.
        /// </summary>
        private bool ExportToXml(string fileName)
        {
            try
            {
                var report = new XElement("report");
                var reportPages = new XElement("items");
                foreach (DataGridViewRow row in dgvReport.Rows)
                {
                    if (!_headerIndexes.Contains(row.Index))
                    {
                        // Cell values are passed as objects; XElement turns them into text, so
                        // numbers and strings both end up as element content.
                        reportPages.Add(
                            new XElement(
                                "item",
                                new XElement("name", row.Cells[0].Value),
                                new XElement("value", row.Cells[1].Value)
                            )
                        );
                    }
                }

                report.Add(reportPages);

                List<Core.Page> pages = GetPagesWithoutNoneStatusOrComment();
                if (pages.Count > 0)
                {
                    var mainPages = new XElement("pages");
                    foreach (Core.Page page in pages)
                    {
                        var parameters = new XElement("parameters");
                        var attachments = new XElement("attachments");

                        string folder = page.GetAttachmentFilesPath();
                        // Unlike the CSV and PDF exports, each parameter is written as separate
                        // name and value elements instead of one joined string.
                        foreach (var parameter in page.Parameters)
                        {
                            parameters.Add(new XElement("parameter",
                                new XElement("name", parameter.Name),
                                new XElement("value", parameter.Value)
                            ));
                        }
                        // The attachments element is always added to the page, and stays empty
                        // when the page has no attachment folder.
                        if (Directory.Exists(folder))
                        {
                            folder = page.GetAttachmentFilesPath();
                            foreach (string attachment in Directory.GetFiles(folder))
                            {
                                attachments.Add(new XElement("attachment", attachment));
                            }
                        }

                        mainPages.Add(
                            new XElement("page",
                                new XElement("url", page.Url),
                                new XElement("method", page.Method),
                                parameters,
                                new XElement("status", GetNicePageStatusName(page)),
                                new XElement("comment", page.Comment),
                                attachments
                            )
                        );
                    }
                    report.Add(mainPages);
                }

                pages = GetPagesWithErrors(ErrorGroup.Main);
                AddErrorPagesToXml("pages_main_errors", pages, report);

                pages = GetPagesWithErrors(ErrorGroup.SEO);
                AddErrorPagesToXml("pages_seo_errors", pages, report);
                
                // Nothing is written to disk until the whole tree is built, so a failure while
                // gathering data leaves no partial file.
                report.Save(fileName);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(_gl.GetString("messageFileAccessDenied"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// With NeedLoadData set, the version's data was loaded only for this report, so it is
        /// cleared when the form closes; otherwise the in-memory data is left untouched.
        /// </summary>
        private void VersionReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (NeedLoadData)
            {
                _version.ClearData();
            }
        }
    }
}
