// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). TextHost is an internal helper, not part of the public
// surface: a panel that holds a bordered TextBox shifted so that its 1-pixel border falls
// outside the panel and is clipped away. Mono draws a TextBox without a border one row too
// short and cuts off underscores (IO names such as DI_PUMP_ON); a bordered box does not,
// so the text boxes here use this host instead of BorderStyle.None. It does nothing else.

using System.Drawing;
using System.Windows.Forms;

namespace SyvaNex.Gui.ThirdParty.HZHControls.Controls
{
    internal sealed class TextHost : Panel
    {
        /// <summary>Width of the TextBox border hidden on each side.</summary>
        private const int Edge = 1;

        public TextHost(TextBox box)
        {
            Box = box;
            box.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(box);
            TabStop = false;
        }

        public TextBox Box { get; }

        /// <summary>Height of a single-line box without its border.</summary>
        public int TextHeight => Box.PreferredHeight - 2 * Edge;

        /// <summary>Sets the colour behind the text (transparent colours are not allowed).</summary>
        public void SetFill(Color color)
        {
            Box.BackColor = color;
            BackColor = color;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Box.Location = new Point(-Edge, -Edge);
            Box.Width = Width + 2 * Edge;
            if (Box.Multiline)
            {
                Box.Height = Height + 2 * Edge;
            }
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            Box.Focus();
        }
    }
}
