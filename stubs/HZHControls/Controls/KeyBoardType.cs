// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). Holds the on-screen keyboard kinds that the text boxes
// accept (both sets of names the callers use). The replacement has no on-screen keyboard, so
// the value is only stored.

namespace SyvaNex.Gui.ThirdParty.HZHControls.Controls
{
    /// <summary>Kind of on-screen keyboard a text box would open.</summary>
    public enum KeyBoardType
    {
        UCKeyBorderAll_EN,
        UCKeyBorderAll_Num,
        Full,
        AlphabetOnly,
        Number,
    }
}
