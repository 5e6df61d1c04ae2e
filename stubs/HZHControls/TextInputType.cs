// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). Holds the input kinds that UCTextBoxEx and UCNumTextBox
// accept. It does not have the original's other kinds (integer-only, regex-driven and so on);
// only the two values the callers name are here.

namespace SyvaNex.Gui.ThirdParty.HZHControls
{
    /// <summary>What a text box lets the user type.</summary>
    public enum TextInputType
    {
        /// <summary>Any text.</summary>
        NotControl = 0,

        /// <summary>A decimal number: digits, one decimal point and a leading minus sign.</summary>
        Number = 1,
    }
}
