using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
    /// <summary>
    /// Shows a text while a piece of work runs and closes itself when the work's task ends. Its
    /// modal loop keeps the UI thread free, so the work can post control updates to it.
    /// </summary>
    public partial class WaitingForm : Form
    {
        private Func<Task> _work;
        private bool _closeable;
        private bool _completed;

        /// <param name="work">starts the work and returns its task</param>
        /// <param name="text">the text shown while waiting</param>
        /// <param name="closeable">whether the user may close the window before the work ends</param>
        public WaitingForm(Func<Task> work, string text, bool closeable)
        {
            InitializeComponent();

            _work = work;
            _closeable = closeable;
            _completed = false;

            lText.Text = text;
            Text = text + " - AutoMagicTest";
            ControlBox = closeable;
        }

        /// <summary>
        /// The work starts once the window is shown; a failure is logged and ends the wait with
        /// Abort.
        /// </summary>
        private async void WaitingForm_Shown(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.OK;
            try
            {
                await _work();
            }
            catch (Exception ex)
            {
                result = DialogResult.Abort;
                Log.Write(ex);
            }
            _completed = true;
            DialogResult = result;
        }

        private void WaitingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_completed && !_closeable && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }
    }
}
