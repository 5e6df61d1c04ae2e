// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). The callers import the namespace
// SyvaNex.Gui.ThirdParty.HZHControls.Form (singular) but use nothing from it, so this file
// only makes that namespace exist. It holds no forms: FrmTips and FrmWithTitle live in
// ...HZHControls.Forms, and putting them here too would make the callers' names ambiguous.

namespace SyvaNex.Gui.ThirdParty.HZHControls.Form
{
    /// <summary>Keeps the namespace present in the assembly; it has no members.</summary>
    internal static class NamespaceMarker
    {
    }
}
