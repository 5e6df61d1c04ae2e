using System.Drawing;

namespace SyvaNex.Gui.MainTool
{
    /// <summary>
    /// Settings shared by the whole GUI.
    /// </summary>
    public static class SystemPara
    {
        /// <summary>
        /// Colour of the font icons and of the selected list items.
        /// </summary>
        public static Color m_FontIconColor = Color.FromArgb(255, 77, 59);

        /// <summary>
        /// Set when the main window closes; the pages' threads end on it.
        /// </summary>
        public static volatile bool ExitFlag = false;
    }
}
