/*
 * Declares a private nested enumeration of action groups, with None as the zero default.
 */
using System.Windows.Forms;

namespace AutoMagicTest
{
    public partial class VersionComparisonResultForm : System.Windows.Forms.Form
    {
        private enum ActionGroup
        {
            None = 0,
            /// <summary>
            /// Later members take implicit values 1 through 6, in declaration order.
            /// </summary>
            Config,
            Pages,
            ModifiedPages,
            ErrorPages,
            ModifiedErrorPages,
            Forms
        }
    }
}
