// Stands in for the .NET Framework Chart control (System.Windows.Forms.DataVisualization.Charting),
// which Mono does not implement (its assembly of that name throws NotImplementedException).
// This file: the Chart control. It lays out titles, legends and areas, paints each area (back
// colour, grid, strip lines, series, value labels, axes with tick marks and labels, the X scroll
// bar of a zoomed view), answers HitTest for the plot (strip lines, data points, grid lines, the
// plotting area; Nothing elsewhere), scrolls on scroll bar clicks and thumb drags (raising
// AxisScrollBarClicked first), and shows a data point's ToolTip under the mouse.
// It does not do: the chart border line or border skin (BorderlineDashStyle and BorderSkin are
// only kept), zoom reset, mouse-drag zoom and cursors, annotations, printing, image export,
// serialization, 3D, or anti-collision of labels beyond skipping X labels that would overlap.

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        internal static readonly Font DefaultLabelFont = new Font(FontFamily.GenericSansSerif, 8f);

        /// <summary>
        /// The series colours come from this fixed list of eight, picked by the series' index. The
        /// real Chart takes them from its Palette property, whose default is BrightPastel.
        /// </summary>
        static readonly Color[] Palette =
        {
            Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod,
            Color.MediumOrchid, Color.DarkCyan, Color.Crimson, Color.SaddleBrown
        };

        bool _initializing, _layoutDirty = true;
        volatile bool _invalidatePosted;
        Size _laidOutSize;
        Bitmap _measureBitmap;
        Graphics _measure;
        ToolTip _toolTip;
        DataPoint _toolTipPoint;
        Axis _dragAxis;
        int _dragX;
        double _dragPosition, _dragValuePerPixel;
        ChartDashStyle _borderlineDashStyle;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
            Titles = new TitleCollection(this);
            BorderSkin = new BorderSkin { Parent = this };
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; }
        public TitleCollection Titles { get; }
        /// <summary>Kept only; no border skin is drawn.</summary>
        public BorderSkin BorderSkin { get; }
        /// <summary>Kept only; no chart border line is drawn.</summary>
        public ChartDashStyle BorderlineDashStyle { get => _borderlineDashStyle; set { _borderlineDashStyle = value; Dirty(); } }

        /// <summary>Raised when a scroll bar part is pressed, before the view moves.</summary>
        public event EventHandler<ScrollBarEventArgs> AxisScrollBarClicked;

        public void BeginInit() { _initializing = true; }

        public void EndInit() { _initializing = false; Dirty(); }

        /// <summary>Marks the layout stale and repaints; safe to call from any thread.</summary>
        internal void Dirty()
        {
            _layoutDirty = true;
            if (_initializing || IsDisposed || !IsHandleCreated) return;
            if (!InvokeRequired) { Invalidate(); return; }
            if (_invalidatePosted) return;
            _invalidatePosted = true;
            try { BeginInvoke(new MethodInvoker(() => { _invalidatePosted = false; Invalidate(); })); }
            catch (InvalidOperationException) { _invalidatePosted = false; }
        }

        internal void EnsureLayout()
        {
            if (!_layoutDirty && _laidOutSize == ClientSize) return;
            if (_measure == null)
            {
                _measureBitmap = new Bitmap(1, 1);
                _measure = Graphics.FromImage(_measureBitmap);
            }
            DoLayout(_measure);
        }

        ChartArea AreaOf(Series s) => ChartAreas.FindByName(s.ChartArea) ?? (ChartAreas.Count > 0 ? ChartAreas[0] : null);

        Legend LegendOf(Series s) => Legends.FindByName(s.Legend) ?? (Legends.Count > 0 ? Legends[0] : null);

        Color ColorOf(Series s) => s.Color.IsEmpty ? Palette[Math.Max(0, Series.IndexOf(s)) % Palette.Length] : s.Color;

        static bool IsClear(Color c) => c.IsEmpty || c.A == 0;

        #region Ranges, ticks and labels

        /// <summary>Sets the axis range (Minimum/Maximum or the data) and its visible part (ScaleView).</summary>
        internal void ComputeRange(ChartArea area, Axis axis)
        {
            bool isX = !axis.Vertical;
            double lo = double.PositiveInfinity, hi = double.NegativeInfinity;
            axis.LabelSeries = null;
            axis.TimeValues = false;
            bool indexed = false;
            foreach (Series s in Series)
            {
                if (!s.Enabled || AreaOf(s) != area) continue;
                DataPointCollection points = s.Points;
                int n = points.Count;
                // Every X axis that has an enabled series in this area is labelled as OLE
                // Automation dates, shown as HH:mm:ss unless LabelStyle.Format is set. The real
                // Chart shows X values as plain numbers unless the series' XValueType is a date or
                // time type.
                if (isX) axis.TimeValues = true;
                if (isX && s.Indexed)
                {
                    indexed = true;
                    if (n > 0) { lo = Math.Min(lo, 1); hi = Math.Max(hi, n); if (axis.LabelSeries == null) axis.LabelSeries = s; }
                    continue;
                }
                for (int i = 0; i < n; i++)
                {
                    DataPoint p = points[i];
                    double v = isX ? p.XValue : p.YValues[0];
                    if (double.IsNaN(v) || double.IsInfinity(v)) continue;
                    if (v < lo) lo = v;
                    if (v > hi) hi = v;
                }
            }
            if (lo > hi) { lo = 0; hi = isX ? 1 : 10; }
            if (isX && indexed && axis.IsMarginVisible) { lo -= 1; hi += 1; }
            if (hi - lo < 1e-12) { lo -= 1; hi += 1; }
            // An automatic Y range here snaps the data's own minimum and maximum to a nice step,
            // so zero is left out when all values lie away from it. The real Y axis has
            // IsStartedFromZero set to true by default, so its automatic range takes in zero.
            if (!isX)
            {
                double step = NiceStep((hi - lo) / 5);
                lo = Math.Floor(lo / step) * step;
                hi = Math.Ceiling(hi / step) * step;
            }
            double min = double.IsNaN(axis.Minimum) ? lo : axis.Minimum;
            double max = double.IsNaN(axis.Maximum) ? hi : axis.Maximum;
            if (!(max > min)) max = min + Math.Max(1, hi - lo);
            axis.RangeMin = min;
            axis.RangeMax = max;
            if (axis.ScaleView.IsZoomed)
            {
                double p = double.IsNaN(axis.ScaleView.Position) ? min : axis.ScaleView.Position;
                axis.ViewMin = p;
                axis.ViewMax = p + axis.ScaleView.Size;
            }
            else
            {
                axis.ViewMin = min;
                axis.ViewMax = max;
            }
        }

        static double NiceStep(double raw)
        {
            if (!(raw > 0) || double.IsInfinity(raw)) return 1;
            double e = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / e;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * e;
        }

        static readonly double[] TimeSteps = { 1, 2, 5, 10, 15, 30, 60, 120, 300, 600, 900, 1800, 3600, 7200, 10800, 21600, 43200, 86400 };

        static double TimeStep(double rawDays)
        {
            foreach (double seconds in TimeSteps) if (seconds / 86400 >= rawDays) return seconds / 86400;
            return rawDays < 1.0 / 86400 ? NiceStep(rawDays) : Math.Ceiling(rawDays);
        }

        /// <summary>Label, grid and tick positions inside the visible range.</summary>
        static void ComputeTicks(Axis a, float pixels)
        {
            a.Ticks.Clear();
            double span = a.ViewMax - a.ViewMin;
            if (!(span > 0)) return;
            double step = a.Interval > 0 ? a.Interval : 0;
            double origin = double.IsNaN(a.Minimum) ? a.RangeMin : a.Minimum;
            if (step <= 0)
            {
                bool time = a.LabelSeries == null && a.TimeValues;
                double raw = span / Math.Max(1, pixels / (a.Vertical ? 40f : 100f));
                step = time ? TimeStep(raw) : NiceStep(raw);
                if (a.LabelSeries != null) step = Math.Max(1, Math.Round(step));
                else origin = 0;
            }
            double firstTick = origin + Math.Ceiling((a.ViewMin - origin) / step - 1e-9) * step;
            for (int k = 0; k < 1000; k++)
            {
                double v = firstTick + k * step;
                if (v > a.ViewMax + step * 1e-9) break;
                a.Ticks.Add(v);
            }
        }

        static string FormatValue(double v, string format, bool time)
        {
            if (time)
            {
                if (!(v > -657435 && v < 2958466)) return "";
                return DateTime.FromOADate(v).ToString(!string.IsNullOrEmpty(format) ? format : "HH:mm:ss");
            }
            v = Math.Round(v, 10);
            if (v == 0) v = 0;
            try { return string.IsNullOrEmpty(format) ? v.ToString("G") : v.ToString(format); }
            catch (FormatException) { return v.ToString("G"); }
        }

        static string LabelText(Axis a, double v)
        {
            Series s = a.LabelSeries;
            if (s == null) return FormatValue(v, a.LabelStyle.Format, a.TimeValues);
            int i = (int)Math.Round(v) - 1;
            if (Math.Abs(v - Math.Round(v)) > 1e-6 || i < 0 || i >= s.Points.Count) return "";
            DataPoint p = s.Points[i];
            return !string.IsNullOrEmpty(p.AxisLabel) ? p.AxisLabel : FormatValue(p.XValue, a.LabelStyle.Format, true);
        }

        #endregion

        #region Layout

        void DoLayout(Graphics g)
        {
            _layoutDirty = false;
            _laidOutSize = ClientSize;
            var full = new RectangleF(0, 0, ClientSize.Width, ClientSize.Height);
            RectangleF free = RectangleF.Inflate(full, -4, -4);
            foreach (Title t in Titles)
            {
                if (t.Text.Length == 0) { t.Bounds = RectangleF.Empty; continue; }
                float h = g.MeasureString(t.Text, t.Font).Height;
                t.Bounds = new RectangleF(free.X, free.Y, free.Width, h);
                free.Y += h + 2;
                free.Height -= h + 2;
            }
            foreach (Legend l in Legends) LayoutLegend(g, l, full, ref free);
            int autoCount = 0, k = 0;
            foreach (ChartArea a in ChartAreas) if (a.Position.Auto) autoCount++;
            foreach (ChartArea a in ChartAreas)
            {
                a.Bounds = !a.Position.Auto ? a.Position.Within(full)
                    : new RectangleF(free.X, free.Y + free.Height * k++ / autoCount, free.Width, free.Height / autoCount);
                LayoutArea(g, a);
            }
        }

        void LayoutLegend(Graphics g, Legend l, RectangleF full, ref RectangleF free)
        {
            l.Items.Clear();
            l.Bounds = RectangleF.Empty;
            var entries = new List<Series>();
            foreach (Series s in Series) if (s.Enabled && s.IsVisibleInLegend && LegendOf(s) == l) entries.Add(s);
            if (entries.Count == 0) return;
            float rowHeight = DefaultLabelFont.GetHeight(g) + 4, widest = 0;
            var widths = new float[entries.Count];
            for (int i = 0; i < entries.Count; i++)
            {
                widths[i] = g.MeasureString(entries[i].Name, DefaultLabelFont).Width + 30;
                widest = Math.Max(widest, widths[i]);
            }
            var size = new SizeF(widest + 8, rowHeight * entries.Count + 4);
            RectangleF b;
            if (!l.Position.Auto) b = l.Position.Within(full);
            else
            {
                // An automatic legend here is placed at the left edge of the free space, and the
                // chart areas get the rest to its right. The real Legend docks to the right of the
                // chart by default.
                b = new RectangleF(free.X, free.Y, size.Width, size.Height);
                free.X += size.Width; free.Width -= size.Width;
            }
            l.Bounds = b;
            float x = b.X + 4, y = b.Y + 2;
            for (int i = 0; i < entries.Count; i++)
            {
                l.Items.Add(new KeyValuePair<Series, RectangleF>(entries[i], new RectangleF(x, y, widths[i], rowHeight)));
                y += rowHeight;
            }
        }

        void LayoutArea(Graphics g, ChartArea a)
        {
            Axis ax = a.AxisX, ay = a.AxisY;
            ComputeRange(a, ax);
            ComputeRange(a, ay);
            RectangleF plot;
            if (a.InnerPlotPosition.Auto)
            {
                float fx = ax.LabelStyle.Font.GetHeight(g), fy = ay.LabelStyle.Font.GetHeight(g);
                ComputeTicks(ay, a.Bounds.Height - fx - fy - 8);
                float labelWidth = 0;
                foreach (double v in ay.Ticks) labelWidth = Math.Max(labelWidth, g.MeasureString(LabelText(ay, v), ay.LabelStyle.Font).Width);
                float left = labelWidth + 8, top = fy / 2 + 2, bottom = fx + 8;
                plot = new RectangleF(a.Bounds.X + left, a.Bounds.Y + top, a.Bounds.Width - left - 12, a.Bounds.Height - top - bottom);
            }
            else plot = a.InnerPlotPosition.Within(a.Bounds);
            AxisScrollBar sb = ax.ScrollBar;
            sb.Visible = sb.Enabled && ax.ScaleView.IsZoomed && plot.Height > 3 * sb.Size;
            if (sb.Visible) plot.Height -= (float)sb.Size;
            plot.Width = Math.Max(1, plot.Width);
            plot.Height = Math.Max(1, plot.Height);
            a.Plot = plot;
            ax.PixMin = plot.Left; ax.PixMax = plot.Right;
            ay.PixMin = plot.Bottom; ay.PixMax = plot.Top;
            ComputeTicks(ax, plot.Width);
            ComputeTicks(ay, plot.Height);
            if (sb.Visible) LayoutScrollBar(ax, new RectangleF(plot.X, plot.Bottom, plot.Width, (float)sb.Size));
            foreach (StripLine sl in ay.StripLines) LayoutStrip(sl, ay, plot);
            foreach (StripLine sl in ax.StripLines) LayoutStrip(sl, ax, plot);
        }

        static void LayoutScrollBar(Axis ax, RectangleF b)
        {
            AxisScrollBar sb = ax.ScrollBar;
            sb.Bounds = b;
            float w = b.Height, left = b.X + w, right = b.Right - w;
            sb.Decrement = new RectangleF(b.X, b.Y, w, w);
            sb.Increment = new RectangleF(right, b.Y, w, w);
            sb.Track = new RectangleF(left, b.Y, Math.Max(0, right - left), w);
            double lo = Math.Min(ax.RangeMin, ax.ViewMin), span = Math.Max(ax.RangeMax, ax.ViewMax) - lo;
            float t0 = span > 0 ? (float)((ax.ViewMin - lo) / span) : 0, t1 = span > 0 ? (float)((ax.ViewMax - lo) / span) : 1;
            float thumbWidth = Math.Min(sb.Track.Width, Math.Max(8, (t1 - t0) * sb.Track.Width));
            float thumbX = Math.Min(sb.Track.Right - thumbWidth, sb.Track.X + t0 * sb.Track.Width);
            sb.Thumb = new RectangleF(thumbX, b.Y, thumbWidth, w);
        }

        static void LayoutStrip(StripLine sl, Axis axis, RectangleF plot)
        {
            sl.Bands.Clear();
            var starts = new List<double>();
            if (sl.Interval > 0)
            {
                double origin = (double.IsNaN(axis.Minimum) ? axis.RangeMin : axis.Minimum) + sl.IntervalOffset;
                double v = origin + Math.Floor((axis.ViewMin - sl.StripWidth - origin) / sl.Interval) * sl.Interval;
                for (int k = 0; k < 500 && v <= axis.ViewMax; k++, v += sl.Interval) starts.Add(v);
            }
            else starts.Add(sl.IntervalOffset);
            foreach (double v in starts)
            {
                float p1 = axis.ToPixel(v), p2 = axis.ToPixel(v + sl.StripWidth);
                float lo = Math.Min(p1, p2), size = Math.Max(1, Math.Abs(p1 - p2));
                RectangleF band = axis.Vertical ? new RectangleF(plot.X, lo, plot.Width, size) : new RectangleF(lo, plot.Y, size, plot.Height);
                if (RectangleF.Inflate(plot, 1, 1).IntersectsWith(band)) sl.Bands.Add(band);
            }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            try
            {
                DoLayout(g);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                foreach (ChartArea a in ChartAreas) DrawArea(g, a);
                foreach (Legend l in Legends) DrawLegend(g, l);
                foreach (Title t in Titles)
                {
                    if (t.Bounds.IsEmpty) continue;
                    using (var brush = new SolidBrush(t.ForeColor))
                    using (var format = new StringFormat { Alignment = StringAlignment.Center })
                        g.DrawString(t.Text, t.Font, brush, t.Bounds, format);
                }
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is ArgumentOutOfRangeException || ex is IndexOutOfRangeException)
            {
                // A collection changed on another thread during the paint; that change asks for a new paint.
            }
            base.OnPaint(e);
        }

        void DrawArea(Graphics g, ChartArea a)
        {
            Axis ax = a.AxisX, ay = a.AxisY;
            RectangleF plot = a.Plot;
            AxisScrollBar sb = ax.ScrollBar;
            if (!IsClear(a.BackColor))
                using (var brush = new SolidBrush(a.BackColor))
                    g.FillRectangle(brush, sb.Visible ? RectangleF.Union(plot, sb.Bounds) : plot);
            DrawGrid(g, ay, plot);
            DrawGrid(g, ax, plot);
            DrawStrips(g, ay);
            DrawStrips(g, ax);
            GraphicsState state = g.Save();
            g.SetClip(RectangleF.Inflate(plot, 1, 1));
            foreach (Series s in Series) if (s.Enabled && AreaOf(s) == a) DrawSeries(g, s, ax, ay);
            g.Restore(state);
            DrawAxis(g, ay, plot);
            DrawAxis(g, ax, plot);
            if (sb.Visible) DrawScrollBar(g, sb);
        }

        static void DrawGrid(Graphics g, Axis axis, RectangleF plot)
        {
            Grid grid = axis.MajorGrid;
            if (!grid.Enabled) return;
            using (var pen = new Pen(grid.LineColor, Math.Max(1, grid.LineWidth)))
                foreach (double v in axis.Ticks)
                {
                    float q = axis.ToPixel(v);
                    if (axis.Vertical) g.DrawLine(pen, plot.Left, q, plot.Right, q);
                    else g.DrawLine(pen, q, plot.Top, q, plot.Bottom);
                }
        }

        static void DrawStrips(Graphics g, Axis axis)
        {
            foreach (StripLine sl in axis.StripLines)
                foreach (RectangleF band in sl.Bands)
                {
                    if (!IsClear(sl.BackColor))
                        using (var brush = new SolidBrush(sl.BackColor)) g.FillRectangle(brush, band);
                    if (sl.Text.Length == 0) continue;
                    SizeF ts = g.MeasureString(sl.Text, sl.Font);
                    float x = band.Right + 2, y = band.Top + 2;
                    if (axis.Vertical)
                    {
                        x = sl.TextAlignment == StringAlignment.Near ? band.Left + 2
                            : sl.TextAlignment == StringAlignment.Center ? band.X + (band.Width - ts.Width) / 2 : band.Right - ts.Width - 2;
                        y = band.Top - ts.Height;
                    }
                    using (var brush = new SolidBrush(sl.ForeColor)) g.DrawString(sl.Text, sl.Font, brush, x, y);
                }
        }

        /// <summary>
        /// Every series is drawn as a polyline through its points, with a dot at each point. The
        /// real Chart draws each series by its Series.ChartType, and that type is Column by
        /// default.
        /// </summary>
        void DrawSeries(Graphics g, Series s, Axis ax, Axis ay)
        {
            DataPointCollection points = s.Points;
            int n = points.Count, i0 = 0, i1 = n - 1;
            if (n == 0) return;
            bool indexed = s.Indexed;
            if (indexed)
            {
                i0 = Math.Max(0, (int)Math.Floor(ax.ViewMin) - 2);
                i1 = Math.Min(n - 1, (int)Math.Ceiling(ax.ViewMax) + 1);
            }
            var pixels = new List<PointF>();
            var labels = new List<KeyValuePair<PointF, double>>();
            for (int i = i0; i <= i1; i++)
            {
                DataPoint p = points[i];
                double y = p.YValues[0];
                if (double.IsNaN(y)) continue;
                var pt = new PointF(ax.ToPixel(indexed ? i + 1 : p.XValue), ay.ToPixel(y));
                pixels.Add(pt);
                if (p.IsValueShownAsLabel) labels.Add(new KeyValuePair<PointF, double>(pt, y));
            }
            Color color = ColorOf(s);
            if (pixels.Count > 1)
                using (var pen = new Pen(color, Math.Max(1, s.BorderWidth)) { LineJoin = LineJoin.Round })
                    g.DrawLines(pen, pixels.ToArray());
            // A filled circle of MarkerSize is drawn at every point, in MarkerColor or else the
            // line colour. The real Chart draws no markers unless MarkerStyle is set, because
            // MarkerStyle defaults to None.
            float r = Math.Max(1, s.MarkerSize) / 2f;
            using (var marker = new SolidBrush(s.MarkerColor.IsEmpty ? color : s.MarkerColor))
                foreach (PointF pt in pixels) g.FillEllipse(marker, pt.X - r, pt.Y - r, 2 * r, 2 * r);
            using (var brush = new SolidBrush(color))
                foreach (KeyValuePair<PointF, double> label in labels)
                {
                    string text = FormatValue(label.Value, "", false);
                    SizeF size = g.MeasureString(text, DefaultLabelFont);
                    g.DrawString(text, DefaultLabelFont, brush, label.Key.X - size.Width / 2, label.Key.Y - size.Height - 2);
                }
        }

        static void DrawAxis(Graphics g, Axis axis, RectangleF plot)
        {
            bool vertical = axis.Vertical;
            using (var pen = new Pen(axis.LineColor, Math.Max(1, axis.LineWidth)))
            {
                if (vertical) g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                else g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }
            float below = plot.Bottom + (!vertical && axis.ScrollBar.Visible ? (float)axis.ScrollBar.Size : 0);
            TickMark tick = axis.MajorTickMark;
            if (tick.Enabled)
                using (var pen = new Pen(tick.LineColor, Math.Max(1, tick.LineWidth)))
                    foreach (double v in axis.Ticks)
                    {
                        float q = axis.ToPixel(v);
                        if (vertical) g.DrawLine(pen, plot.Left - 4, q, plot.Left, q);
                        else g.DrawLine(pen, q, below, q, below + 4);
                    }
            Font font = axis.LabelStyle.Font;
            float lastRight = float.MinValue;
            // Axis labels are always painted in black, so LabelStyle.ForeColor has no effect here.
            // The real Chart paints them in LabelStyle.ForeColor.
            using (var brush = new SolidBrush(Color.Black))
                foreach (double v in axis.Ticks)
                {
                    string text = LabelText(axis, v);
                    if (text.Length == 0) continue;
                    SizeF size = g.MeasureString(text, font);
                    float q = axis.ToPixel(v);
                    if (vertical) { g.DrawString(text, font, brush, plot.Left - size.Width - 4, q - size.Height / 2); continue; }
                    float x = q - size.Width / 2;
                    if (x < lastRight + 4) continue;
                    g.DrawString(text, font, brush, x, below + 4);
                    lastRight = x + size.Width;
                }
        }

        static void DrawScrollBar(Graphics g, AxisScrollBar sb)
        {
            using (var back = new SolidBrush(sb.BackColor)) g.FillRectangle(back, sb.Bounds);
            using (var button = new SolidBrush(sb.ButtonColor))
            using (var border = new Pen(Color.Gray))
            using (var arrow = new SolidBrush(Color.DimGray))
            {
                foreach (RectangleF r in new[] { sb.Decrement, sb.Increment, sb.Thumb })
                {
                    if (r.IsEmpty) continue;
                    g.FillRectangle(button, r);
                    g.DrawRectangle(border, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
                float m = sb.Bounds.Height / 4;
                RectangleF d = sb.Decrement, i = sb.Increment;
                g.FillPolygon(arrow, new[] { new PointF(d.Right - m, d.Top + m), new PointF(d.Right - m, d.Bottom - m), new PointF(d.Left + m, d.Top + d.Height / 2) });
                g.FillPolygon(arrow, new[] { new PointF(i.Left + m, i.Top + m), new PointF(i.Left + m, i.Bottom - m), new PointF(i.Right - m, i.Top + i.Height / 2) });
            }
        }

        void DrawLegend(Graphics g, Legend l)
        {
            if (l.Bounds.IsEmpty) return;
            if (!IsClear(l.BackColor)) using (var brush = new SolidBrush(l.BackColor)) g.FillRectangle(brush, l.Bounds);
            using (var text = new SolidBrush(Color.Black))
                foreach (KeyValuePair<Series, RectangleF> item in l.Items)
                {
                    Series s = item.Key;
                    RectangleF r = item.Value;
                    float cy = r.Y + r.Height / 2;
                    using (var pen = new Pen(ColorOf(s), Math.Max(2, s.BorderWidth))) g.DrawLine(pen, r.X, cy, r.X + 20, cy);
                    float h = DefaultLabelFont.GetHeight(g);
                    g.DrawString(s.Name, DefaultLabelFont, text, r.X + 24, cy - h / 2);
                }
        }

        #endregion

        #region Hit testing and mouse

        /// <summary>What lies under the pixel (x, y) of the chart, from the last layout.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            EnsureLayout();
            var pt = new PointF(x, y);
            foreach (ChartArea a in ChartAreas)
            {
                if (!a.Plot.Contains(pt)) continue;
                foreach (Axis axis in new[] { a.AxisY, a.AxisX })
                    foreach (StripLine sl in axis.StripLines)
                        foreach (RectangleF band in sl.Bands)
                        {
                            float tolerance = Math.Max(4f, sl.BorderWidth / 2f + 1);
                            RectangleF zone = axis.Vertical ? RectangleF.Inflate(band, 0, tolerance) : RectangleF.Inflate(band, tolerance, 0);
                            if (zone.Contains(pt))
                                return new HitTestResult { ChartElementType = ChartElementType.StripLines, Object = sl };
                        }
                Series s = FindPoint(a, pt, out int index);
                if (s != null)
                    return new HitTestResult { ChartElementType = ChartElementType.DataPoint, Object = s.Points[index] };
                foreach (Axis axis in new[] { a.AxisY, a.AxisX })
                {
                    if (!axis.MajorGrid.Enabled) continue;
                    foreach (double v in axis.Ticks)
                        if (Math.Abs((axis.Vertical ? y : x) - axis.ToPixel(v)) <= 2)
                            return new HitTestResult { ChartElementType = ChartElementType.Gridlines, Object = axis.MajorGrid };
                }
                // Inside a plot, anything that is neither a strip line, a point nor a grid line
                // counts as the plotting area.
                return new HitTestResult { ChartElementType = ChartElementType.PlottingArea, Object = a };
            }
            // Outside every plot, including over titles, legends, axis labels and tick marks, the
            // answer is Nothing. The real Chart reports these as Title, LegendItem, AxisLabels,
            // TickMarks or Axis.
            return new HitTestResult { ChartElementType = ChartElementType.Nothing };
        }

        /// <summary>The drawn point nearest to pt within a few pixels, or null.</summary>
        Series FindPoint(ChartArea a, PointF pt, out int index)
        {
            Series best = null;
            index = -1;
            double bestDistance = double.MaxValue;
            Axis ax = a.AxisX, ay = a.AxisY;
            foreach (Series s in Series)
            {
                if (!s.Enabled || AreaOf(s) != a) continue;
                float tolerance = Math.Max(4f, s.MarkerSize / 2f + 2);
                int n = s.Points.Count, i0 = 0, i1 = n - 1;
                if (s.Indexed)
                {
                    double v0 = ax.ValueAt(pt.X - tolerance), v1 = ax.ValueAt(pt.X + tolerance);
                    i0 = Math.Max(0, (int)Math.Floor(Math.Min(v0, v1)) - 2);
                    i1 = Math.Min(n - 1, (int)Math.Ceiling(Math.Max(v0, v1)));
                }
                for (int i = i0; i <= i1; i++)
                {
                    DataPoint p = s.Points[i];
                    double dx = ax.ToPixel(s.Indexed ? i + 1 : p.XValue) - pt.X, dy = ay.ToPixel(p.YValues[0]) - pt.Y;
                    double d = dx * dx + dy * dy;
                    if (d <= tolerance * tolerance && d < bestDistance) { bestDistance = d; best = s; index = i; }
                }
            }
            return best;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                EnsureLayout();
                var pt = new PointF(e.X, e.Y);
                foreach (ChartArea a in ChartAreas)
                {
                    AxisScrollBar sb = a.AxisX.ScrollBar;
                    if (!sb.Visible || !sb.Bounds.Contains(pt)) continue;
                    ScrollBarButtonType button =
                        sb.Decrement.Contains(pt) ? ScrollBarButtonType.SmallDecrement
                        : sb.Increment.Contains(pt) ? ScrollBarButtonType.SmallIncrement
                        : sb.Thumb.Contains(pt) ? ScrollBarButtonType.ThumbTracker
                        : e.X < sb.Thumb.X ? ScrollBarButtonType.LargeDecrement : ScrollBarButtonType.LargeIncrement;
                    PressScrollBar(a.AxisX, button, e.X);
                    break;
                }
            }
            base.OnMouseDown(e);
        }

        void PressScrollBar(Axis axis, ScrollBarButtonType button, int x)
        {
            AxisScrollBarClicked?.Invoke(this, new ScrollBarEventArgs(axis, button));
            AxisScaleView view = axis.ScaleView;
            switch (button)
            {
                case ScrollBarButtonType.ThumbTracker:
                    _dragAxis = axis;
                    _dragX = x;
                    _dragPosition = axis.ViewMin;
                    double span = Math.Max(axis.RangeMax, axis.ViewMax) - Math.Min(axis.RangeMin, axis.ViewMin);
                    _dragValuePerPixel = span / Math.Max(1, axis.ScrollBar.Track.Width);
                    break;
                case ScrollBarButtonType.SmallDecrement: view.Move(-0.1); break;
                case ScrollBarButtonType.SmallIncrement: view.Move(0.1); break;
                case ScrollBarButtonType.LargeDecrement: view.Move(-1); break;
                case ScrollBarButtonType.LargeIncrement: view.Move(1); break;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragAxis != null && (e.Button & MouseButtons.Left) != 0)
            {
                Axis axis = _dragAxis;
                double last = Math.Max(axis.RangeMin, axis.RangeMax - axis.ScaleView.Size);
                double p = _dragPosition + (e.X - _dragX) * _dragValuePerPixel;
                axis.ScaleView.Position = Math.Max(axis.RangeMin, Math.Min(last, p));
            }
            else UpdateToolTip(e.X, e.Y);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _dragAxis = null;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (_toolTipPoint != null) { _toolTipPoint = null; _toolTip?.Hide(this); }
            base.OnMouseLeave(e);
        }

        void UpdateToolTip(int x, int y)
        {
            EnsureLayout();
            DataPoint point = null;
            string text = null;
            foreach (ChartArea a in ChartAreas)
            {
                if (!a.Plot.Contains(x, y)) continue;
                Series s = FindPoint(a, new PointF(x, y), out int i);
                if (s != null && s.Points[i].ToolTip.Length > 0)
                {
                    point = s.Points[i];
                    text = ExpandKeywords(point.ToolTip, s, i, a.AxisX);
                }
                break;
            }
            if (point == _toolTipPoint) return;
            _toolTipPoint = point;
            if (_toolTip == null) _toolTip = new ToolTip();
            if (point == null) _toolTip.Hide(this);
            else _toolTip.Show(text, this, x + 12, y + 16);
        }

        static string ExpandKeywords(string text, Series s, int index, Axis ax)
        {
            DataPoint p = s.Points[index];
            double y = p.YValues[0], max = double.NaN, min = double.NaN, total = 0;
            int count = 0;
            foreach (DataPoint q in s.Points)
            {
                double v = q.YValues[0];
                if (double.IsNaN(v)) continue;
                if (!(v <= max)) max = v;
                if (!(v >= min)) min = v;
                total += v;
                count++;
            }
            string Number(double v) => FormatValue(v, "", false);
            string x = p.AxisLabel.Length > 0 ? p.AxisLabel : FormatValue(p.XValue, ax.LabelStyle.Format, true);
            // Keywords are swapped as plain text, so a format in braces such as #VALY{N2} stays in
            // the tip as literal text after the number. The real Chart applies the format given in
            // the braces.
            return text.Replace("#LEGENDTEXT", s.Name).Replace("#SER", s.Name).Replace("#VALX", x).Replace("#VALY", Number(y))
                .Replace("#INDEX", index.ToString()).Replace("#PERCENT", total != 0 ? (y / total).ToString("P2") : "")
                .Replace("#AVG", count > 0 ? Number(total / count) : "").Replace("#MAX", Number(max))
                .Replace("#MIN", Number(min)).Replace("#TOTAL", Number(total));
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _toolTip?.Dispose();
                _measure?.Dispose();
                _measureBitmap?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
