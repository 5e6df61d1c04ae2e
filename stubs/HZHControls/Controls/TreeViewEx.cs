// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). TreeViewEx is a TreeView that, with IsShowByCustomModel and
// an owner-draw DrawMode, paints full-width rows in the Node* colours, an expand marker
// (NodeUpPic / NodeDownPic, or a drawn triangle when they are null), an optional split line
// and, with IsShowTip, the LstTips text for a node (keyed by node Name, then Text) at the
// right. Clicking a parent node toggles it; with ParentNodeCanSelect false it cannot be
// selected. It does not animate or show the original's check boxes.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyvaNex.Gui.ThirdParty.HZHControls.Controls
{
    /// <summary>A tree view with flat, full-row owner-drawn nodes.</summary>
    public class TreeViewEx : TreeView
    {
        public TreeViewEx()
        {
            DrawMode = TreeViewDrawMode.OwnerDrawAll;
            FullRowSelect = true;
            HideSelection = false;
            ShowLines = false;
            ShowPlusMinus = false;
            ShowRootLines = false;
            ItemHeight = 50;
        }

        /// <summary>When true the nodes are painted by this control; otherwise TreeView paints them.</summary>
        public bool IsShowByCustomModel { get; set; } = true;

        /// <summary>When true the <see cref="LstTips"/> text of a node is shown at the right of its row.</summary>
        public bool IsShowTip { get; set; }

        /// <summary>Tip texts by node Name (or Text). Null allowed.</summary>
        [Browsable(false)]
        public Dictionary<string, string> LstTips { get; set; } = new Dictionary<string, string>();

        public Font TipFont { get; set; } = new Font("Microsoft Sans Serif", 9F);

        /// <summary>Drawn behind a tip text when set; null draws a red badge.</summary>
        public Image TipImage { get; set; }

        public Color NodeBackgroundColor { get; set; } = Color.FromArgb(61, 60, 66);

        public Color NodeForeColor { get; set; } = Color.White;

        public Color NodeSelectedColor { get; set; } = Color.FromArgb(255, 77, 59);

        public Color NodeSelectedForeColor { get; set; } = Color.White;

        public bool NodeIsShowSplitLine { get; set; }

        public Color NodeSplitLineColor { get; set; } = Color.FromArgb(54, 53, 58);

        /// <summary>Marker of a collapsed parent node; null draws a triangle.</summary>
        public Image NodeUpPic { get; set; }

        /// <summary>Marker of an expanded parent node; null draws a triangle.</summary>
        public Image NodeDownPic { get; set; }

        /// <summary>Row height in pixels (the same as ItemHeight).</summary>
        public int NodeHeight { get => ItemHeight; set => ItemHeight = Math.Max(1, value); }

        /// <summary>When false a node that has children cannot become the selected node.</summary>
        public bool ParentNodeCanSelect { get; set; } = true;

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            if (!ParentNodeCanSelect && e.Node != null && e.Node.Nodes.Count > 0)
            {
                e.Cancel = true;
            }
            base.OnBeforeSelect(e);
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Node.Nodes.Count > 0 && (!ParentNodeCanSelect || !ShowPlusMinus))
            {
                e.Node.Toggle();
            }
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            if (!IsShowByCustomModel || e.Node == null)
            {
                e.DrawDefault = true;
                base.OnDrawNode(e);
                return;
            }
            if (e.Bounds.Height <= 0)
            {
                return;
            }
            Graphics g = e.Graphics;
            TreeNode node = e.Node;
            bool selected = node.IsSelected;
            Rectangle row = new Rectangle(0, e.Bounds.Y, ClientSize.Width, e.Bounds.Height);
            using (SolidBrush back = new SolidBrush(selected ? NodeSelectedColor : NodeBackgroundColor))
            {
                g.FillRectangle(back, row);
            }
            Color fore = selected ? NodeSelectedForeColor : NodeForeColor;
            int x = 8 + node.Level * 16;
            if (node.Nodes.Count > 0)
            {
                Image pic = node.IsExpanded ? NodeDownPic : NodeUpPic;
                int size = Math.Min(16, row.Height);
                Rectangle marker = new Rectangle(x, row.Y + (row.Height - size) / 2, size, size);
                if (pic != null)
                {
                    g.DrawImage(pic, marker);
                }
                else
                {
                    DrawTriangle(g, marker, node.IsExpanded, fore);
                }
            }
            x += 20;
            Rectangle textRect = new Rectangle(x, row.Y, Math.Max(0, row.Right - x - 4), row.Height);
            TextRenderer.DrawText(g, node.Text, node.NodeFont ?? Font, textRect, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            DrawTip(g, node, row);
            if (NodeIsShowSplitLine)
            {
                using (Pen p = new Pen(NodeSplitLineColor))
                {
                    g.DrawLine(p, row.X, row.Bottom - 1, row.Right, row.Bottom - 1);
                }
            }
        }

        private void DrawTip(Graphics g, TreeNode node, Rectangle row)
        {
            if (!IsShowTip || LstTips == null)
            {
                return;
            }
            string tip;
            if (!(node.Name != null && LstTips.TryGetValue(node.Name, out tip)) && !LstTips.TryGetValue(node.Text ?? "", out tip))
            {
                return;
            }
            Font font = TipFont ?? Font;
            Size ts = TextRenderer.MeasureText(tip ?? "", font);
            int h = Math.Min(row.Height - 4, ts.Height + 2);
            Rectangle badge = new Rectangle(row.Right - ts.Width - 12, row.Y + (row.Height - h) / 2, ts.Width + 8, h);
            if (TipImage != null)
            {
                g.DrawImage(TipImage, badge);
            }
            else
            {
                PaintHelper.DrawBox(g, badge, Color.FromArgb(232, 30, 99), Color.Empty, 0, h / 2f);
            }
            TextRenderer.DrawText(g, tip ?? "", font, badge, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
        }

        private static void DrawTriangle(Graphics g, Rectangle r, bool expanded, Color color)
        {
            float cx = r.X + r.Width / 2f, cy = r.Y + r.Height / 2f, s = r.Width / 4f;
            PointF[] pts = expanded
                ? new[] { new PointF(cx - s, cy - s / 2), new PointF(cx + s, cy - s / 2), new PointF(cx, cy + s) }
                : new[] { new PointF(cx - s / 2, cy - s), new PointF(cx + s, cy), new PointF(cx - s / 2, cy + s) };
            using (SolidBrush b = new SolidBrush(color))
            {
                g.FillPolygon(b, pts);
            }
        }
    }
}
