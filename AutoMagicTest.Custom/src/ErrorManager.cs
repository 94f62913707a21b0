/*
 * Holds the shared tooltip, the error colours and the list of fields; each Error adds itself to
 * that list when it is constructed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMagicTest.Custom
{
    public class ErrorManager
    {
        public ToolTip ToolTip { get; private set; }

        public List<Error> ErrorFields { get; private set; }

        public Color ErrorForeColor { get; set; }

        public Color ErrorBackColor { get; set; }

        public ErrorManager()
        {
            ToolTip = new ToolTip();
            ErrorFields = new List<Error>();
            ErrorForeColor = Color.Red;
            ErrorBackColor = Color.FromArgb(255, 236, 242);
        }

        /// <summary>
        /// Validates every field without stopping at the first failure, so all invalid fields get
        /// highlighted. Returns true only when all of them pass, which includes an empty list.
        /// </summary>
        public bool Validate()
        {
            bool result = true;

            foreach (Error error in ErrorFields)
            {
                if (!error.Validate())
                {
                    result = false;
                }
            }

            return result;
        }
    }
}
