using System.Drawing;
using System.Windows.Forms;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
    /// <summary>
    /// Asked by DownloadForm after a failed or cancelled download: Retry downloads again, Cancel
    /// gives up.
    /// </summary>
    public partial class RetryRequestForm : Form
    {
        public RetryRequestForm()
        {
            InitializeComponent();
            pbInfo.Image = SystemIcons.Warning.ToBitmap();

            LanguageManager.Instance.UpdateControls(Controls, "General");

            lInfo.Text = LanguageManager.Instance.SelectedSections["General"].GetString("errorType3");
        }
    }
}
