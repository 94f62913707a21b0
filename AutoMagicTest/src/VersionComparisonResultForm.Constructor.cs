/*
 * Builds the window that shows two versions of a project side by side. It applies localized texts
 * to the controls, then fills the grid dgvResult with one row per metric in four columns: a
 * localized label, the main version's value, the compared version's value, and a fourth column
 * that holds "»" on some rows and is empty on the rest. Rows that only make sense relative to the
 * main version, such as new, deleted or modified items, show "-" in the main column. Styling at
 * the end refers to rows by index, so it depends on the order in which rows are added. Last, the
 * embedded browser wbModifiedPage is given an empty HTML page.
 */
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
	public partial class VersionComparisonResultForm : Form
	{
		/// <summary>
		/// Texts for this form's own labels; _gl below supplies the shared yes and no words. Both
		/// are looked up by section name when the form instance is created, before the constructor
		/// body runs.
		/// </summary>
		private LanguageSection _l = LanguageManager.Instance.SelectedSections["VersionComparisonResultForm"];
		private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

		public VersionComparisonResultForm(VersionsComparer versionsComparer)
		{
			InitializeComponent();

			// Localizes the whole control tree with three named sections, so controls can take
			// texts from this form's section, the version form's section or the general one.
			LanguageManager.Instance.UpdateControls(Controls,
				new string[]
				{
					"VersionComparisonResultForm",
					"VersionForm",
					"General"
				});

			// The window title is the localized title with a fixed application suffix.
			Text = _l.GetString("formTitle") + " - AutoMagicTest";

			UpdateTexts();

			// A chained assignment that sets all six containers to fill their parent; each
			// assignment yields the value for the one to its left.
			scPages.Dock = scConfig.Dock = scModifiedPages.Dock = scForms.Dock = scErrorPages.Dock = scModifiedErrorPages.Dock = DockStyle.Fill;
			_versionsComparer = versionsComparer;

			// Row 0. The layout of every row is label, main value, compared value, marker; the
			// styling below uses row indices 0, 1 and 7, so adding or removing a row above the
			// statistics header shifts those indices.
			dgvResult.Rows.Add(new object[]
				{
					this._l.GetString("textPageAddress"),
					versionsComparer.MainVersion.Project.Url,
					versionsComparer.ComparedVersion.Project.Url,
					string.Empty
				});

			dgvResult.Rows.Add(new object[] { this._l.GetString("textVersion"), versionsComparer.MainVersion.Name, versionsComparer.ComparedVersion.Name, string.Empty });
			// Dates use a fixed year-month-day pattern instead of the current culture's format.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textCreateDate"), versionsComparer.MainVersion.CreateDate.ToString("yyyy-MM-dd"), versionsComparer.ComparedVersion.CreateDate.ToString("yyyy-MM-dd"), string.Empty });
			// The colons are escaped so they print literally rather than as the culture's time
			// separator; HH gives a 24-hour clock.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textCreateTime"), versionsComparer.MainVersion.CreateDate.ToString(@"HH\:mm\:ss"), versionsComparer.ComparedVersion.CreateDate.ToString(@"HH\:mm\:ss"), string.Empty });
			// The pattern has no day part, so only hours, minutes and seconds of the duration
			// appear.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDuration"), versionsComparer.MainVersion.Duration.ToString(@"hh\:mm\:ss"), versionsComparer.ComparedVersion.Duration.ToString(@"hh\:mm\:ss"), string.Empty });
			// Each side shows the general yes or no text from its own check, and this row gets the
			// "»" marker.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDefaultConfig"), versionsComparer.MainVersion.IsDefaultConfig() ? this._gl.GetString("textYes") : this._gl.GetString("textNo"), versionsComparer.ComparedVersion.IsDefaultConfig() ? this._gl.GetString("textYes") : this._gl.GetString("textNo"), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textCompleted"), versionsComparer.MainVersion.IsCompleted ? this._gl.GetString("textYes") : this._gl.GetString("textNo"), versionsComparer.ComparedVersion.IsCompleted ? this._gl.GetString("textYes") : this._gl.GetString("textNo"), string.Empty });
			// Row 7 is a heading with empty value cells that separates version details from the
			// statistics.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textStatistics"), string.Empty, string.Empty, string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textAllPages"), versionsComparer.Result.Main.PageCount.ToString(), versionsComparer.Result.Compared.PageCount.ToString(), string.Empty });
			// New, deleted and modified counts come from the comparison result alone, so only the
			// compared column has a number and the main column shows "-".
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNewPages"), "-", versionsComparer.Result.NewPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDeletedPages"), "-", versionsComparer.Result.DeletedPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textModifiedPages"), "-", versionsComparer.Result.ModifiedPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNotModifiedPages"), "-", versionsComparer.Result.NotModifiedPageCount.ToString(), string.Empty });
			
			// Error pages follow the same pattern as pages: totals for each version, then new,
			// deleted, modified and unchanged counts taken from the comparison.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textAllErrorPages"), versionsComparer.Result.MainErrorPageCount.ToString(), versionsComparer.Result.ComparedErrorPageCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNewErrorPages"), "-", versionsComparer.Result.NewErrorPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDeletedErrorPages"), "-", versionsComparer.Result.DeletedErrorPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textModifiedErrorPages"), "-", versionsComparer.Result.ModifiedErrorPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNotModifiedErrorPages"), "-", versionsComparer.Result.NotModifiedErrorPageCount.ToString(), string.Empty });

			// The forms group has totals, new, deleted and unchanged counts, with no modified row.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textAllForms"), versionsComparer.Result.Main.FormCount.ToString(), versionsComparer.Result.Compared.FormCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNewForms"), "-", versionsComparer.Result.NewForms.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDeletedForms"), "-", versionsComparer.Result.DeletedForms.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNotModifiedForms"), "-", versionsComparer.Result.NotModifiedFormCount.ToString(), string.Empty });

			// The error rows carry counts only, with no "»" marker.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textAllErrors"), versionsComparer.Result.Main.ErrorCount.ToString(), versionsComparer.Result.Compared.ErrorCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNewErrors"), "-", versionsComparer.Result.NewErrorCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDeletedErrors"), "-", versionsComparer.Result.DeletedErrorCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNotModifiedErrors"), "-", versionsComparer.Result.NotModifiedErrorCount.ToString(), string.Empty });

			// From here on every row compares values stored for each version: HTTP code and status
			// counts, then file counts per type.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithOkHttpCode"), versionsComparer.Result.Main.PageWithOkHttpCodeCount.ToString(), versionsComparer.Result.Compared.PageWithOkHttpCodeCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithErrorHttpCode"), versionsComparer.Result.Main.PageWithErrorHttpCodeCount.ToString(), versionsComparer.Result.Compared.PageWithErrorHttpCodeCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithNoneStatus"), versionsComparer.Result.Main.PageWithNoneStatusCount.ToString(), versionsComparer.Result.Compared.PageWithNoneStatusCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithPassStatus"), versionsComparer.Result.Main.PageWithPassStatusCount.ToString(), versionsComparer.Result.Compared.PageWithPassStatusCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithFailStatus"), versionsComparer.Result.Main.PageWithFailStatusCount.ToString(), versionsComparer.Result.Compared.PageWithFailStatusCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithRestrictionStatus"), versionsComparer.Result.Main.PageWithRestrictionStatusCount.ToString(), versionsComparer.Result.Compared.PageWithRestrictionStatusCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textCSSFile"), versionsComparer.Result.Main.CSSFileCount.ToString(), versionsComparer.Result.Compared.CSSFileCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textJSFile"), versionsComparer.Result.Main.JSFileCount.ToString(), versionsComparer.Result.Compared.JSFileCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textImageFile"), versionsComparer.Result.Main.ImageFileCount.ToString(), versionsComparer.Result.Compared.ImageFileCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textFontFile"), versionsComparer.Result.Main.FontFileCount.ToString(), versionsComparer.Result.Compared.FontFileCount.ToString(), string.Empty });
			// Byte sizes go through Helper.NiceFileSize for display, in the same column order as
			// the counts.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textCSSFilesSize"), Helper.NiceFileSize(versionsComparer.Result.Main.CSSFilesSize), Helper.NiceFileSize(versionsComparer.Result.Compared.CSSFilesSize), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textJSFilesSize"), Helper.NiceFileSize(versionsComparer.Result.Main.JSFilesSize), Helper.NiceFileSize(versionsComparer.Result.Compared.JSFilesSize), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textImageFilesSize"), Helper.NiceFileSize(versionsComparer.Result.Main.ImageFilesSize), Helper.NiceFileSize(versionsComparer.Result.Compared.ImageFilesSize), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textFontFilesSize"), Helper.NiceFileSize(versionsComparer.Result.Main.FontFilesSize), Helper.NiceFileSize(versionsComparer.Result.Compared.FontFilesSize), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPagesSize"), Helper.NiceFileSize(versionsComparer.Result.Main.PagesSize), Helper.NiceFileSize(versionsComparer.Result.Compared.PagesSize), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textTotalSize"), Helper.NiceFileSize(versionsComparer.Result.Main.TotalSize), Helper.NiceFileSize(versionsComparer.Result.Compared.TotalSize), string.Empty });

			// Bolds the page address label; each cell gets its own bold Font built from the grid's
			// default cell font.
			dgvResult.Rows[0].Cells[0].Style.Font = new Font(dgvResult.DefaultCellStyle.Font, FontStyle.Bold);
			dgvResult.Rows[1].Cells[0].Style.Font = new Font(dgvResult.DefaultCellStyle.Font, FontStyle.Bold);
			// Row 1, the version row, has a red label.
			dgvResult.Rows[1].Cells[0].Style.ForeColor = Color.Red;
			// Row 7 is the statistics heading, styled the same way as the version row.
			dgvResult.Rows[7].Cells[0].Style.Font = new Font(dgvResult.DefaultCellStyle.Font, FontStyle.Bold);
			dgvResult.Rows[7].Cells[0].Style.ForeColor = Color.Red;
			// Clears whatever selection the grid holds after the rows were added.
			dgvResult.ClearSelection();
			
			// Loads a blank page, writes empty content into the browser's document, then replaces
			// the whole document with an HTML skeleton whose head declares UTF-8 and link styling
			// and whose body is empty.
			wbModifiedPage.Navigate("about:blank");
			HtmlDocument doc = this.wbModifiedPage.Document;
			doc.Write(string.Empty);
			this.wbModifiedPage.DocumentText = "<!DOCTYPE html><html lang=\"pl\"><head><style>a:link,a:visited,a:hovera,:active{color:blue;cursor:pointer;}</style><meta charset=\"UTF-8\"></head><body></body></html>";
		}
	}
}
