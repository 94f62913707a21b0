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
		/// Looked up once when the form is created, so the form keeps the language that was
		/// selected at that moment.
		/// </summary>
		private LanguageSection _l = LanguageManager.Instance.SelectedSections["VersionComparisonResultForm"];
		private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

		public VersionComparisonResultForm(VersionsComparer versionsComperer)
		{
			InitializeComponent();

			// Translates designer control texts. Later sections in the list are presumably
			// fallbacks for keys the form's own section lacks.
			LanguageManager.Instance.UpdateControls(Controls,
				new string[]
				{
					"VersionComparisonResultForm",
					"VersionForm",
					"General"
				});

			// Set after UpdateControls so the translated title with the fixed suffix is what the
			// window shows.
			Text = _l.GetString("formTitle") + " - AutoMagicTest";

			UpdateTexts();

			// Each split container fills its host, so only the one that is visible takes up the
			// space.
			scPages.Dock = scConfig.Dock = scModifiedPages.Dock = scForms.Dock = scErrorPages.Dock = scModifiedErrorPages.Dock = DockStyle.Fill;
			_versionsComperer = versionsComperer;

			// Row order is fixed: the styling below refers to rows 0, 1 and 7 by index. Inserting
			// or moving a row above the statistics header shifts those indexes.
			dgvResult.Rows.Add(new object[]
				{
					this._l.GetString("textPageAddress"),
					versionsComperer.MainVersion.Project.Url,
					versionsComperer.ComparedVersion.Project.Url,
					string.Empty
				});

			dgvResult.Rows.Add(new object[] { this._l.GetString("textVersion"), versionsComperer.MainVersion.Name, versionsComperer.ComparedVersion.Name, string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textCreateDate"), versionsComperer.MainVersion.CreateDate.ToString("yyyy-MM-dd"), versionsComperer.ComparedVersion.CreateDate.ToString("yyyy-MM-dd"), string.Empty });
			// The colons are escaped so they appear literally, rather than as the culture's time
			// separator.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textCreateTime"), versionsComperer.MainVersion.CreateDate.ToString(@"HH\:mm\:ss"), versionsComperer.ComparedVersion.CreateDate.ToString(@"HH\:mm\:ss"), string.Empty });
			// The custom format uses lowercase hh, unlike the uppercase HH used for CreateDate
			// above.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDuration"), versionsComperer.MainVersion.Duration.ToString(@"hh\:mm\:ss"), versionsComperer.ComparedVersion.Duration.ToString(@"hh\:mm\:ss"), string.Empty });
			// A "»" in the last column marks a row that opens a detail view. Rows with
			// string.Empty there have no detail view.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDefaultConfig"), versionsComperer.MainVersion.IsDefaultConfig() ? this._gl.GetString("textYes") : this._gl.GetString("textNo"), versionsComperer.ComparedVersion.IsDefaultConfig() ? this._gl.GetString("textYes") : this._gl.GetString("textNo"), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textCompleted"), versionsComperer.MainVersion.IsCompleted ? this._gl.GetString("textYes") : this._gl.GetString("textNo"), versionsComperer.ComparedVersion.IsCompleted ? this._gl.GetString("textYes") : this._gl.GetString("textNo"), string.Empty });
			// Header row with empty value cells. It is row 7 and is styled as a section title
			// below.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textStatistics"), string.Empty, string.Empty, string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textAllPages"), versionsComperer.Result.Main.PageCount.ToString(), versionsComperer.Result.Compared.PageCount.ToString(), string.Empty });
			// The main column shows "-" because new, deleted and modified counts describe the
			// compared run relative to the main run. They have no value of their own for the main
			// run.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNewPages"), "-", versionsComperer.Result.NewPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDeletedPages"), "-", versionsComperer.Result.DeletedPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textModifiedPages"), "-", versionsComperer.Result.ModifiedPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNotModifiedPages"), "-", versionsComperer.Result.NotModifiedPageCount.ToString(), string.Empty });
			
			dgvResult.Rows.Add(new object[] { this._l.GetString("textAllErrorPages"), versionsComperer.Result.MainErrorPageCount.ToString(), versionsComperer.Result.ComparedErrorPageCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNewErrorPages"), "-", versionsComperer.Result.NewErrorPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDeletedErrorPages"), "-", versionsComperer.Result.DeletedErrorPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textModifiedErrorPages"), "-", versionsComperer.Result.ModifiedErrorPages.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNotModifiedErrorPages"), "-", versionsComperer.Result.NotModifiedErrorPageCount.ToString(), string.Empty });

			dgvResult.Rows.Add(new object[] { this._l.GetString("textAllForms"), versionsComperer.Result.Main.FormCount.ToString(), versionsComperer.Result.Compared.FormCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNewForms"), "-", versionsComperer.Result.NewForms.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDeletedForms"), "-", versionsComperer.Result.DeletedForms.Count.ToString(), "»" });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNotModifiedForms"), "-", versionsComperer.Result.NotModifiedFormCount.ToString(), string.Empty });

			dgvResult.Rows.Add(new object[] { this._l.GetString("textAllErrors"), versionsComperer.Result.Main.ErrorCount.ToString(), versionsComperer.Result.Compared.ErrorCount.ToString(), string.Empty });
			// Error differences are shown as counts only, with no "»" detail link, unlike pages
			// and forms.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNewErrors"), "-", versionsComperer.Result.NewErrorCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textDeletedErrors"), "-", versionsComperer.Result.DeletedErrorCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textNotModifiedErrors"), "-", versionsComperer.Result.NotModifiedErrorCount.ToString(), string.Empty });

			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithOkHttpCode"), versionsComperer.Result.Main.PageWithOkHttpCodeCount.ToString(), versionsComperer.Result.Compared.PageWithOkHttpCodeCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithErrorHttpCode"), versionsComperer.Result.Main.PageWithErrorHttpCodeCount.ToString(), versionsComperer.Result.Compared.PageWithErrorHttpCodeCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithNoneStatus"), versionsComperer.Result.Main.PageWithNoneStatusCount.ToString(), versionsComperer.Result.Compared.PageWithNoneStatusCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithPassStatus"), versionsComperer.Result.Main.PageWithPassStatusCount.ToString(), versionsComperer.Result.Compared.PageWithPassStatusCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithFailStatus"), versionsComperer.Result.Main.PageWithFailStatusCount.ToString(), versionsComperer.Result.Compared.PageWithFailStatusCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPageWithRestrictionStatus"), versionsComperer.Result.Main.PageWithRestrictionStatusCount.ToString(), versionsComperer.Result.Compared.PageWithRestrictionStatusCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textCSSFile"), versionsComperer.Result.Main.CSSFileCount.ToString(), versionsComperer.Result.Compared.CSSFileCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textJSFile"), versionsComperer.Result.Main.JSFileCount.ToString(), versionsComperer.Result.Compared.JSFileCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textImageFile"), versionsComperer.Result.Main.ImageFileCount.ToString(), versionsComperer.Result.Compared.ImageFileCount.ToString(), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textFontFile"), versionsComperer.Result.Main.FontFileCount.ToString(), versionsComperer.Result.Compared.FontFileCount.ToString(), string.Empty });
			// Sizes are converted to readable strings by Helper.NiceFileSize. The totals are
			// therefore text, so this column cannot be sorted by numeric size.
			dgvResult.Rows.Add(new object[] { this._l.GetString("textCSSFilesSize"), Helper.NiceFileSize(versionsComperer.Result.Main.CSSFilesSize), Helper.NiceFileSize(versionsComperer.Result.Compared.CSSFilesSize), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textJSFilesSize"), Helper.NiceFileSize(versionsComperer.Result.Main.JSFilesSize), Helper.NiceFileSize(versionsComperer.Result.Compared.JSFilesSize), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textImageFilesSize"), Helper.NiceFileSize(versionsComperer.Result.Main.ImageFilesSize), Helper.NiceFileSize(versionsComperer.Result.Compared.ImageFilesSize), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textFontFilesSize"), Helper.NiceFileSize(versionsComperer.Result.Main.FontFilesSize), Helper.NiceFileSize(versionsComperer.Result.Compared.FontFilesSize), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textPagesSize"), Helper.NiceFileSize(versionsComperer.Result.Main.PagesSize), Helper.NiceFileSize(versionsComperer.Result.Compared.PagesSize), string.Empty });
			dgvResult.Rows.Add(new object[] { this._l.GetString("textTotalSize"), Helper.NiceFileSize(versionsComperer.Result.Main.TotalSize), Helper.NiceFileSize(versionsComperer.Result.Compared.TotalSize), string.Empty });

			// Row 0 holds the page address, row 1 the version names and row 7 the statistics
			// header. Each row gets its own Font, and the cell style keeps it.
			dgvResult.Rows[0].Cells[0].Style.Font = new Font(dgvResult.DefaultCellStyle.Font, FontStyle.Bold);
			dgvResult.Rows[1].Cells[0].Style.Font = new Font(dgvResult.DefaultCellStyle.Font, FontStyle.Bold);
			dgvResult.Rows[1].Cells[0].Style.ForeColor = Color.Red;
			dgvResult.Rows[7].Cells[0].Style.Font = new Font(dgvResult.DefaultCellStyle.Font, FontStyle.Bold);
			dgvResult.Rows[7].Cells[0].Style.ForeColor = Color.Red;
			// Clears the selection that the grid applies when rows are added, so no row looks
			// selected when the form opens.
			dgvResult.ClearSelection();
			
			// Navigating to about:blank first gives the browser control a Document, so that
			// Document is available for the Write call that follows.
			wbModifiedPage.Navigate("about:blank");
			HtmlDocument doc = this.wbModifiedPage.Document;
			doc.Write(string.Empty);
			// Loads an empty UTF-8 page with link styling. Content is added to its body later,
			// when a modified page is chosen for preview.
			this.wbModifiedPage.DocumentText = "<!DOCTYPE html><html lang=\"pl\"><head><style>a:link,a:visited,a:hovera,:active{color:blue;cursor:pointer;}</style><meta charset=\"UTF-8\"></head><body></body></html>";
		}
	}
}
