// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). TabControlExt is a plain TabControl (TabPages,
// SelectedIndex, SelectedIndexChanged) with taller tabs. It does not owner-draw or colour the
// tabs and has no close or add buttons.

using System.Drawing;
using System.Windows.Forms;

namespace SyvaNex.Gui.ThirdParty.HZHControls.Controls
{
    /// <summary>A tab control.</summary>
    public class TabControlExt : TabControl
    {
        public TabControlExt()
        {
            SizeMode = TabSizeMode.Normal;
            Padding = new Point(12, 6);
        }
    }
}
