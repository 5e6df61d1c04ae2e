// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). Holds the one control helper the callers use,
// ThreadInvokerControl. It does not have the original's other helpers (screen capture,
// wait dialogs, rounded-region tools and so on).

using System;
using System.Windows.Forms;

namespace SyvaNex.Gui.ThirdParty.HZHControls
{
    /// <summary>Extension methods on controls.</summary>
    public static class ControlHelper
    {
        /// <summary>
        /// Runs <paramref name="action"/> on the thread that owns <paramref name="control"/>:
        /// directly when already on it (or when the control has no handle yet), otherwise
        /// through a blocking Invoke.
        /// </summary>
        public static void ThreadInvokerControl(this Control control, Action action)
        {
            if (action == null)
            {
                return;
            }
            if (control != null && !control.IsDisposed && control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
