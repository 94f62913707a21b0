/*
 * Fills the comparison form's detail views and writes the comparison result to CSV or PDF files,
 * or hands XML export to ExportToXml. ShowForm lists a crawled form's fields in lvFormElements,
 * and ShowErrors renders a list of page errors as bulleted rich text, calling AppendLinkFromError
 * for link errors. The AppendParagraph overloads and AppendLink add hidden elements to a
 * WebBrowser's loaded document. The export button opens a menu whose clicked item's Tag picks the
 * file filter, default name and exporter. The CSV and PDF exporters both write the rows of
 * dgvResult except index 7, then the same settings rows for the main and compared versions held by
 * _versionsComparer.
 */
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using AutoMagicTest.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Error = AutoMagicTest.Core.Error;

namespace AutoMagicTest
{
    public partial class VersionComparisonResultForm : System.Windows.Forms.Form
    {
        #region HELPER_FUNCTIONS
        /// <summary>
        /// Rebuilds the field list from scratch with one row per field (name, type, value), grouped
        /// in a fixed order: text inputs, checkboxes, radio buttons, selects, then textareas. For
        /// example, a form with two text inputs and one select gives three rows, with the select
        /// last.
        /// </summary>
        private void ShowForm(Forms.Form form)
        {
            // Clearing first stops rows from an earlier form being mixed with the new one when
            // this is called again.
            lvFormElements.Items.Clear();
            ListViewItem item;
            foreach (TextInput textInput in form.TextInputs)
            {
                item = new ListViewItem();
                item.Text = textInput.Name;
                item.SubItems.Add(textInput.Type);
                item.SubItems.Add(textInput.Value);
                item.ToolTipText = textInput.Name;
                lvFormElements.Items.Add(item);
            }

            foreach (Forms.CheckBox checkBox in form.CheckBoxes)
            {
                item = new ListViewItem();
                item.Text = checkBox.Name;
                item.SubItems.Add(checkBox.Type);
                item.SubItems.Add(checkBox.Value);
                item.ToolTipText = checkBox.Name;
                lvFormElements.Items.Add(item);
            }

            foreach (Forms.RadioButton radioButton in form.RadioButtons)
            {
                item = new ListViewItem();
                item.Text = radioButton.Name;
                item.SubItems.Add(radioButton.Type);
                item.SubItems.Add(radioButton.Value);
                item.ToolTipText = radioButton.Name;
                lvFormElements.Items.Add(item);
            }

            // Selects and textareas get a fixed tag name in the type column instead of a Type
            // property.
            foreach (Select select in form.Selects)
            {
                item = new ListViewItem();
                item.Text = select.Name;
                item.SubItems.Add("select");
                item.SubItems.Add(select.Value);
                item.ToolTipText = select.Name;
                lvFormElements.Items.Add(item);
            }

            foreach (Textarea textarea in form.Textareas)
            {
                item = new ListViewItem();
                item.Text = textarea.Name;
                item.SubItems.Add("textarea");
                item.SubItems.Add(textarea.Value);
                item.ToolTipText = textarea.Name;
                lvFormElements.Items.Add(item);
            }
        }

        /// <summary>
        /// Clears the box, sets font, colour and bullet style for inserted text, and writes one
        /// bulleted line per error. Error types with no case in the switch add nothing. It also
        /// refreshes the two version-name labels from _versionsComparer.
        /// </summary>
        private void ShowErrors(List<Error> errors, RichTextBox rtbPageErrors)
        {
            rtbPageErrors.Clear();
            rtbPageErrors.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 8);
            rtbPageErrors.SelectionColor = SystemColors.WindowText;
            rtbPageErrors.BulletIndent = 8;
            // Bullets are turned on before any insertion so each paragraph inserted below is
            // bulleted, and they are turned off again at the end.
            rtbPageErrors.SelectionBullet = true;

            lMainVersionName.Text = _versionsComparer.MainVersion.Name;
            lComparedVersionName.Text = _versionsComparer.ComparedVersion.Name;

            int httpCode;
            string httpCodeKey;
            string httpCodeText;
            foreach (Error error in errors)
            {
                switch (error.Type)
                {
                    //link to webpage with code error
                    case ErrorType.LinkToErrorPage:
                        // Content3 carries the status code as text, and int.Parse throws
                        // FormatException if it is not a number.
                        httpCode = int.Parse(error.Content3);
                        // After setting SelectedText the caret sits after the inserted text with
                        // an empty selection, so the later "+=" calls insert at that point and
                        // build up the line in order.
                        rtbPageErrors.SelectedText = _gl.GetString("textLinkToErrorPage1") + " ";
                        AppendLinkFromError(rtbPageErrors, error);
                        if (httpCode == 404) //404 means this webpage does not exist
                        {
                            rtbPageErrors.SelectedText += " " + _gl.GetString("textLinkToErrorPage2") + "\n";
                        }
                        else if (httpCode == 110) //110 means that we did not have the connection
                        {
                            rtbPageErrors.SelectedText += " " + _gl.GetString("textLinkToErrorPage3") + "\n";
                        }
                        else
                        {
                            // No newline is added here, because each branch below ends the line
                            // with either the description or just a period.
                            rtbPageErrors.SelectedText += " " + _gl.GetString("textLinkToErrorPage4") + " " + error.Content3;
                            // The lookup key is built from the number, for example 503 gives
                            // "httpCode503". A result equal to the key is treated as meaning there
                            // is no description, so the line ends "503 (text)." or just "503.".
                            httpCodeKey = "httpCode" + httpCode.ToString();
                            httpCodeText = _gl.GetString(httpCodeKey);
                            if (httpCodeText != httpCodeKey)
                            {
                                rtbPageErrors.SelectedText += " (" + httpCodeText + ").\n";
                            }
                            else
                            {
                                rtbPageErrors.SelectedText += ".\n";
                            }
                        }
                        break;
                    //empty link in code
                    case ErrorType.EmptyLink:
                        // The source line and position are formatted into the localized text, then
                        // the link text and a closing period follow.
                        rtbPageErrors.SelectedText = _gl.GetString("textEmptyLink", new object[] { error.Line, error.LinePosition });
                        AppendLinkFromError(rtbPageErrors, error);
                        rtbPageErrors.SelectedText += ".\n";
                        break;
                    //tag not closed
                    case ErrorType.TagNotClosed:
                        // Structure errors need only the position in the source, so no link text
                        // is appended.
                        rtbPageErrors.SelectedText = _gl.GetString("textTagNotClosed", new object[] { error.Line, error.LinePosition }) + "\n";
                        break;
                    //tag not opened
                    case ErrorType.TagNotOpened:
                        rtbPageErrors.SelectedText = _gl.GetString("textTagNotOpened", new object[] { error.Line, error.LinePosition }) + "\n";
                        break;
                    //end tag invalid here
                    case ErrorType.EndTagInvalidHere:
                        rtbPageErrors.SelectedText = _gl.GetString("textEndTagInvalidHere", new object[] { error.Line, error.LinePosition }) + "\n";
                        break;
                    //charset mismatch
                    case ErrorType.CharsetMismatch:
                        rtbPageErrors.SelectedText = _gl.GetString("textCharsetMismatch") + "\n";
                        break;
                }
            }

            // Turning bullets off means text inserted into the box later is not bulleted.
            rtbPageErrors.SelectionBullet = false;
        }

        /// <summary>
        /// Writes the link part of an error in bold. Content1, passed through
        /// Custom.Text.ExceptBlanks, is preferred, and Content2 is added in parentheses only when
        /// it is non-empty and differs. For example, "/a" and "Home" give bold "/a" then " ( Home
        /// )". An empty Content1 with "Home" gives bold "Home", and both empty add nothing.
        /// Content2 must not be null, since its Length is read.
        /// </summary>
        private void AppendLinkFromError(RichTextBox richTextBox, Error error)
        {
            string content1 = Custom.Text.ExceptBlanks(error.Content1);
            string content2 = error.Content2;

            if (content1.Length > 0) //address in content1 is the most important thing, so we will represent it
            {
                richTextBox.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                richTextBox.SelectedText += content1;
                // The font returns to regular straight after the bold part, so the parenthesised
                // Content2 and the caller's following text are not bold.
                richTextBox.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);

                if (content1 != content2 && content2.Length > 0)
                {
                    richTextBox.SelectedText += " ( " + content2 + " )";
                }
            }
            else if (content2.Length > 0) //if there is no address in content1, we will represent value from content2
            {
                richTextBox.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                richTextBox.SelectedText += content2;
                richTextBox.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Appends the paragraph directly to the document body with the given id.
        /// </summary>
        private HtmlElement AppendParagraph(WebBrowser webBrowser, string html, string id)
        {
            return AppendParagraph(webBrowser, webBrowser.Document.Body, html, id);
        }

        /// <summary>
        /// Passing an empty id means the element gets no Id attribute, because of the length check
        /// in the full overload.
        /// </summary>
        private HtmlElement AppendParagraph(WebBrowser webBrowser, HtmlElement rootElement, string html)
        {
            return AppendParagraph(webBrowser, rootElement, html, string.Empty);
        }

        /// <summary>
        /// Creates a p element with zero margin and display:none, so it stays invisible until a
        /// caller changes its style. The html is set through InnerHtml, so any markup in it is
        /// parsed. webBrowser.Document must already be loaded, since CreateElement is called on it.
        /// </summary>
        private HtmlElement AppendParagraph(WebBrowser webBrowser, HtmlElement rootElement, string html, string id)
        {
            HtmlElement htmlElement = webBrowser.Document.CreateElement("p");
            htmlElement.Style = "margin:0px;display:none;";
            htmlElement.InnerHtml = html;
            if (id.Length > 0)
            {
                htmlElement.Id = id;
            }
            rootElement.AppendChild(htmlElement);
            return htmlElement;
        }

        /// <summary>
        /// Creates a hidden anchor with href "#" that runs the given click handler, and appends it
        /// to the body. InnerText is used, so the text is not parsed as HTML. Unlike
        /// AppendParagraph, the id is always assigned.
        /// </summary>
        private HtmlElement AppendLink(WebBrowser webBrowser, string text, string id, HtmlElementEventHandler click)
        {
            HtmlElement htmlElement = webBrowser.Document.CreateElement("a");
            htmlElement.Style = "margin:0px;display:none;";
            htmlElement.InnerText = text;
            htmlElement.SetAttribute("href", "#");
            htmlElement.Id = id;
            htmlElement.Click += click;
            webBrowser.Document.Body.AppendChild(htmlElement);
            return htmlElement;
        }
        #endregion //HELPER_FUNCTIONS

        #region EVENT_HANDLERS
        private void tcConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the second tab control on the same tab index as the first, and the next
            // handler does the reverse. Both controls need at least as many tabs as the index
            // used, or the assignment throws ArgumentOutOfRangeException.
            tcConfig2.SelectedIndex = tcConfig.SelectedIndex;
        }

        private void tcConfig2_SelectedIndexChanged(object sender, EventArgs e)
        {
            tcConfig.SelectedIndex = tcConfig2.SelectedIndex;
        }

        private void bExportToFile_Click(object sender, EventArgs e)
        {
            // Location is in the button parent's coordinates and Show takes coordinates relative
            // to this form, so the menu lines up with the button's right edge when the button sits
            // directly on the form.
            System.Drawing.Point menuPoint = bExportToFile.Location;
            menuPoint.X += bExportToFile.Width;

            mExportToFile.Show(this, menuPoint);
        }

        private void mExportToFile_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag picks the filter, the file extension and the exporter. Any
            // tag other than "xml" or "pdf" falls to the CSV branch in both switches, but the tag
            // text itself is still used as the extension.
            var tag = (sender as ToolStripMenuItem).Tag.ToString();
            saveFileDialog.FileName = string.Empty;
            switch (tag)
            {
                case "xml":
                    saveFileDialog.Filter = _gl.GetString("textXMLFile") + "|*.xml";
                    break;
                case "pdf":
                    saveFileDialog.Filter = _gl.GetString("textPDFFile") + "|*.pdf";
                    break;
                case "csv":
                default:
                    saveFileDialog.Filter = _gl.GetString("textCSVFile") + "|*.csv";
                    break;
            }
            // The default file name joins the two version names with the tag, for example versions
            // "v1" and "v2" with tag "pdf" give "v1_v2.pdf".
            saveFileDialog.FileName = _versionsComparer.MainVersion.Name + "_" + _versionsComparer.ComparedVersion.Name + "." + tag;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                bool result;
                switch (tag)
                {
                    case "xml":
                        result = ExportToXml(saveFileDialog.FileName);
                        break;
                    case "pdf":
                        result = ExportToPdf(saveFileDialog.FileName);
                        break;
                    case "csv":
                    default:
                        result = ExportToCsv(saveFileDialog.FileName);
                        break;
                }
                // Only success is announced here, because each exporter shows its own error
                // message before returning false.
                if (result) MessageBox.Show(_gl.GetString("messageExportSuccessful", saveFileDialog.FileName), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion //EVENT_HANDLERS

        #region EXPORT_RESULT
        /// <summary>
        /// Writes one line per row with three double-quoted, comma-separated fields: label, main
        /// value and compared value. Grid rows come first, then settings rows taken from the two
        /// compared versions. IO and access errors show a message and return false, and other
        /// exceptions propagate to the caller.
        /// </summary>
        private bool ExportToCsv(string fileName)
        {
            try
            {
                StreamWriter sw = new StreamWriter(fileName);

                foreach (DataGridViewRow row in dgvResult.Rows)
                {
                    if (row.Index != 7) //too long text for this file
                    {
                        // Cells 0 to 2 of every exported row must hold a non-null value, since
                        // ToString is called on each.
                        sw.WriteLine("\"" + row.Cells[0].Value.ToString() + "\",\"" + row.Cells[1].Value.ToString() + "\",\"" + row.Cells[2].Value.ToString() + "\"");
                    }
                }

                Core.Version main = _versionsComparer.Result.Main.Version;
                Core.Version compared = _versionsComparer.Result.Compared.Version;

                // Each boolean setting becomes the localized yes or no text, and its label is the
                // caption of the matching checkbox on this form, so exported labels match what the
                // user sees.
                sw.WriteLine("\"" + chbIncludeUrlsWithHttpScheme.Text + "\",\"" + (main.Config.IncludeUrlsWithHttpScheme ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.IncludeUrlsWithHttpScheme ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                sw.WriteLine("\"" + chbIncludeUrlsWithHttpsScheme.Text + "\",\"" + (main.Config.IncludeUrlsWithHttpsScheme ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.IncludeUrlsWithHttpsScheme ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                sw.WriteLine("\"" + chbIncludeUrlsWithSubdomain.Text + "\",\"" + (main.Config.IncludeUrlsWithSubdomain ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.IncludeUrlsWithSubdomain ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                sw.WriteLine("\"" + chbCheckExternalLinks.Text + "\",\"" + (main.Config.CheckExternalLinks ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.CheckExternalLinks ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                sw.WriteLine("\"" + chbDisableHtmlStructureErrors.Text + "\",\"" + (main.Config.DisableHtmlStructureErrors ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.DisableHtmlStructureErrors ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                sw.WriteLine("\"" + chbReduceMemoryRequirements.Text + "\",\"" + (main.Config.ReduceMemoryRequirements ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.ReduceMemoryRequirements ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                // Settings without a checkbox take their label from a resource string.
                sw.WriteLine("\"" + _l.GetString("textLocale") + "\",\"" + main.Config.Locale + "\",\"" + compared.Config.Locale + "\"");
                sw.WriteLine("\"" + chbHttpAuthorizationRequired.Text + "\",\"" + (main.Config.HttpAuthorizationRequired ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.HttpAuthorizationRequired ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                sw.WriteLine("\"" + chbUseProxy.Text + "\",\"" + (main.Config.UseProxy ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.UseProxy ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                sw.WriteLine("\"" + _l.GetString("textProxyUrl") + "\",\"" + main.Config.ProxyUrl + "\",\"" + compared.Config.ProxyUrl + "\"");
                sw.WriteLine("\"" + chbProxyAuthorizationRequired.Text + "\",\"" + (main.Config.ProxyAuthorizationRequired ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.ProxyAuthorizationRequired ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                sw.WriteLine("\"" + chbLoginRequired.Text + "\",\"" + (main.Config.LoginRequired ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.LoginRequired ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                sw.WriteLine("\"" + _l.GetString("textLoginUrl") + "\",\"" + main.Config.LoginUrl + "\",\"" + compared.Config.LoginUrl + "\"");
                sw.WriteLine("\"" + chbLoginBeforeBeingAnalyzed.Text + "\",\"" + (main.Config.LoginBeforeBeingAnalyzed ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\",\"" + (compared.Config.LoginBeforeBeingAnalyzed ? _gl.GetString("textYes") : _gl.GetString("textNo")) + "\"");
                // The page rules row shows the combined count of white and black rules, for
                // example 3 white and 2 black give 5.
                sw.WriteLine("\"" + _l.GetString("textPageRules") + "\",\"" + (main.Config.WhitePageRules.Count + main.Config.BlackPageRules.Count) + "\",\"" + (compared.Config.WhitePageRules.Count + compared.Config.BlackPageRules.Count) + "\"");
                
                // The writer is closed only when every line was written, and nothing inside the
                // try closes it after an exception.
                sw.Close();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(_gl.GetString("messageFileAccessDenied", fileName), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a single three-column table with the same rows as the CSV export and writes it to
        /// an A4 PDF. IO and access errors and DocumentException each show a message and return
        /// false, and DocumentException is also logged. The finally block closes the document on
        /// every path, including before any other exception propagates.
        /// </summary>
        private bool ExportToPdf(string fileName)
        {
            // The document is created outside the try so the finally block can close it. It uses
            // A4 with 10-point margins on all four sides.
            iTextSharp.text.Document doc = new iTextSharp.text.Document(PageSize.A4, 10f, 10f, 10f, 10f);
            // Cp1250 makes the font use the Windows-1250 (Central European) code page, at 8 points
            // in black.
            iTextSharp.text.Font font = FontFactory.GetFont("Helvetica", "Cp1250", 8f, 0, iTextSharp.text.BaseColor.Black);

            try
            {
                //create the writer and open the document 
                PdfWriter.GetInstance(doc, new FileStream(fileName, FileMode.Create));
                // The writer must be attached before Open, and content can be added only after
                // Open.
                doc.Open();

                //create a PdfPTable with the required number of colmns 
                PdfPTable table = new PdfPTable(new float[] { 255f, 165f, 165f });
                // Column widths are relative, so over the full page width 255:165:165 gives about
                // 43.6%, 28.2% and 28.2% of 585 units.
                table.WidthPercentage = 100f;
                table.SpacingBefore = 0f;
                table.SpacingAfter = 20f;

                foreach (DataGridViewRow row in dgvResult.Rows)
                {
                    if (row.Index != 7) //too long text for this file
                    {
                        // The table has three columns, so the three cells added by each
                        // AddRowToPdfTable call fill exactly one table row.
                        AddRowToPdfTable(table, font, row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString());
                    }
                }

                Core.Version main = _versionsComparer.Result.Main.Version;
                Core.Version compared = _versionsComparer.Result.Compared.Version;

                // These settings rows use the same labels and yes/no values as the CSV export.
                AddRowToPdfTable(table, font, chbIncludeUrlsWithHttpScheme.Text, main.Config.IncludeUrlsWithHttpScheme ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.IncludeUrlsWithHttpScheme ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, chbIncludeUrlsWithHttpsScheme.Text, main.Config.IncludeUrlsWithHttpsScheme ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.IncludeUrlsWithHttpsScheme ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, chbIncludeUrlsWithSubdomain.Text, main.Config.IncludeUrlsWithSubdomain ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.IncludeUrlsWithSubdomain ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, chbCheckExternalLinks.Text, main.Config.CheckExternalLinks ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.CheckExternalLinks ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, chbDisableHtmlStructureErrors.Text, main.Config.DisableHtmlStructureErrors ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.DisableHtmlStructureErrors ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, chbReduceMemoryRequirements.Text, main.Config.ReduceMemoryRequirements ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.ReduceMemoryRequirements ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, _l.GetString("textLocale"), main.Config.Locale, compared.Config.Locale);
                AddRowToPdfTable(table, font, chbHttpAuthorizationRequired.Text, main.Config.HttpAuthorizationRequired ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.HttpAuthorizationRequired ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, chbUseProxy.Text, main.Config.UseProxy ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.UseProxy ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, _l.GetString("textUrl"), main.Config.ProxyUrl, compared.Config.ProxyUrl);
                AddRowToPdfTable(table, font, chbProxyAuthorizationRequired.Text, main.Config.ProxyAuthorizationRequired ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.ProxyAuthorizationRequired ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, chbLoginRequired.Text, main.Config.LoginRequired ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.LoginRequired ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, _l.GetString("textLoginUrl"), main.Config.LoginUrl, compared.Config.LoginUrl);
                AddRowToPdfTable(table, font, chbLoginBeforeBeingAnalyzed.Text, main.Config.LoginBeforeBeingAnalyzed ? _gl.GetString("textYes") : _gl.GetString("textNo"), compared.Config.LoginBeforeBeingAnalyzed ? _gl.GetString("textYes") : _gl.GetString("textNo"));
                AddRowToPdfTable(table, font, _l.GetString("textPageRules"), (main.Config.WhitePageRules.Count + main.Config.BlackPageRules.Count).ToString(), (compared.Config.WhitePageRules.Count + compared.Config.BlackPageRules.Count).ToString());

                // The table is built fully in memory and added once, so an error before this point
                // leaves no partial table in the document.
                doc.Add(table);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(_gl.GetString("messageFileAccessDenied", fileName), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (DocumentException de)
            {
                // A DocumentException from the PDF library is reported to the user and written to
                // the log, and the document is still closed by the finally block.
                MessageBox.Show(_gl.GetString("messagePDFGenerateError", fileName), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(de);
                return false;
            }
            finally
            {
                //close the document 
                doc.Close();
            }
            return true;
        }

        /// <summary>
        /// Adds three left-aligned cells in the same font, in label, main, compared order. The
        /// table places them in sequence, so this order fixes the columns.
        /// </summary>
        private void AddRowToPdfTable(PdfPTable table, iTextSharp.text.Font font, string textCell1, string textCell2, string textCell3)
        {
            PdfPCell cell;
            cell = new PdfPCell(new Phrase(textCell1, font));
            cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase(textCell2, font));
            cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase(textCell3, font));
            cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.AddCell(cell);
        }
        #endregion //EXPORT_RESULT
    }
}
