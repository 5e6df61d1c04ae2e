// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). Holds FontIcons (only the icon names the callers use, the
// locally added Chinese-named ones included) and FontImages.GetImage, which draws a simple
// placeholder shape for each icon into a Bitmap. It does not embed or render any icon font
// (FontAwesome or other), so the pictures are plain line drawings, not the original glyphs.

using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SyvaNex.Gui.ThirdParty.HZHControls
{
    /// <summary>The icons a button can show. Each is drawn as a placeholder by <see cref="FontImages"/>.</summary>
    public enum FontIcons
    {
        A_fa_play_circle,
        A_fa_stop_circle,
        A_fa_search_plus,
        A_fa_search_minus,
        A_fa_download,
        A_fa_trash_o,
        A_fa_cog,
        A_fa_refresh,
        A_fa_floppy_o,

        /// <summary>Refresh (drawn like <see cref="A_fa_refresh"/>).</summary>
        刷新,

        /// <summary>Log (a page with lines).</summary>
        日志,

        /// <summary>Save / floppy disk (drawn like <see cref="A_fa_floppy_o"/>).</summary>
        保存_软盘,
    }

    /// <summary>Turns a <see cref="FontIcons"/> value into a picture.</summary>
    public static class FontImages
    {
        /// <summary>
        /// Draws <paramref name="icon"/> in <paramref name="color"/> on a transparent square
        /// bitmap of <paramref name="size"/> pixels. The caller owns the returned bitmap.
        /// </summary>
        public static Image GetImage(FontIcons icon, int size, Color color)
        {
            size = Math.Max(size, 8);
            Bitmap bmp = new Bitmap(size, size, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(color, Math.Max(1f, size / 12f)))
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.Clear(Color.Transparent);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Every shape is laid out on a 24 x 24 grid and scaled to the requested size.
                g.ScaleTransform(size / 24f, size / 24f);
                pen.Width = 2f;
                pen.StartCap = pen.EndCap = LineCap.Round;
                Draw(g, icon, pen, brush);
            }
            return bmp;
        }

        private static void Draw(Graphics g, FontIcons icon, Pen pen, Brush brush)
        {
            switch (icon)
            {
                case FontIcons.A_fa_play_circle:
                    g.DrawEllipse(pen, 2, 2, 20, 20);
                    g.FillPolygon(brush, new[] { new PointF(9, 7), new PointF(17, 12), new PointF(9, 17) });
                    break;
                case FontIcons.A_fa_stop_circle:
                    g.DrawEllipse(pen, 2, 2, 20, 20);
                    g.FillRectangle(brush, 8, 8, 8, 8);
                    break;
                case FontIcons.A_fa_search_plus:
                case FontIcons.A_fa_search_minus:
                    g.DrawEllipse(pen, 2, 2, 14, 14);
                    g.DrawLine(pen, 14, 14, 21, 21);
                    g.DrawLine(pen, 6, 9, 12, 9);
                    if (icon == FontIcons.A_fa_search_plus)
                    {
                        g.DrawLine(pen, 9, 6, 9, 12);
                    }
                    break;
                case FontIcons.A_fa_download:
                    g.DrawLine(pen, 12, 3, 12, 15);
                    g.DrawLines(pen, new[] { new PointF(7, 10), new PointF(12, 15), new PointF(17, 10) });
                    g.DrawLines(pen, new[] { new PointF(3, 16), new PointF(3, 21), new PointF(21, 21), new PointF(21, 16) });
                    break;
                case FontIcons.A_fa_trash_o:
                    g.DrawLine(pen, 3, 6, 21, 6);
                    g.DrawLines(pen, new[] { new PointF(9, 6), new PointF(9, 3), new PointF(15, 3), new PointF(15, 6) });
                    g.DrawPolygon(pen, new[] { new PointF(5, 6), new PointF(6, 21), new PointF(18, 21), new PointF(19, 6) });
                    g.DrawLine(pen, 10, 10, 10, 17);
                    g.DrawLine(pen, 14, 10, 14, 17);
                    break;
                case FontIcons.A_fa_cog:
                    DrawCog(g, pen, brush);
                    break;
                case FontIcons.A_fa_refresh:
                case FontIcons.刷新:
                    g.DrawArc(pen, 4, 4, 16, 16, -60, 300);
                    // Arrow head at the open end of the arc (upper right).
                    g.FillPolygon(brush, new[] { new PointF(21, 2), new PointF(21, 10), new PointF(13, 9) });
                    break;
                case FontIcons.A_fa_floppy_o:
                case FontIcons.保存_软盘:
                    g.DrawPolygon(pen, new[] { new PointF(3, 3), new PointF(18, 3), new PointF(21, 6), new PointF(21, 21), new PointF(3, 21) });
                    g.FillRectangle(brush, 7, 3, 9, 6);
                    g.DrawRectangle(pen, 7, 13, 10, 8);
                    break;
                case FontIcons.日志:
                    g.DrawPolygon(pen, new[] { new PointF(5, 2), new PointF(15, 2), new PointF(20, 7), new PointF(20, 22), new PointF(5, 22) });
                    g.DrawLines(pen, new[] { new PointF(15, 2), new PointF(15, 7), new PointF(20, 7) });
                    g.DrawLine(pen, 8, 11, 17, 11);
                    g.DrawLine(pen, 8, 15, 17, 15);
                    g.DrawLine(pen, 8, 19, 14, 19);
                    break;
                default:
                    g.DrawRectangle(pen, 3, 3, 18, 18);
                    break;
            }
        }

        private static void DrawCog(Graphics g, Pen pen, Brush brush)
        {
            // Eight teeth around a ring.
            for (int i = 0; i < 8; i++)
            {
                GraphicsState state = g.Save();
                g.TranslateTransform(12, 12);
                g.RotateTransform(i * 45);
                g.FillRectangle(brush, -2, -11, 4, 5);
                g.Restore(state);
            }
            using (Pen ring = new Pen(((SolidBrush)brush).Color, 4f))
            {
                g.DrawEllipse(ring, 6, 6, 12, 12);
            }
        }
    }
}
