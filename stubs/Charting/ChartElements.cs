// Stands in for the .NET Framework Chart control (System.Windows.Forms.DataVisualization.Charting),
// which Mono does not implement (its assembly of that name throws NotImplementedException).
// This file: the element base class, the collections (indexable by position) and the
// small settings objects: positions, titles, legends, label styles, grids, tick marks, scroll
// bars, scale views, strip lines and the border skin. Every setter repaints the owning chart.
// It does not do: serialization, designer type converters, duplicate-name checks, legend
// columns/cells/titles, legend fonts and colours, strip line borders, border skins, or members
// that the SyvaNex pages do not use.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Base of every chart object. Parent is the owning element or the Chart itself.</summary>
    public abstract class ChartElement
    {
        internal object Parent;

        public object Tag { get; set; }

        internal Chart Owner
        {
            get
            {
                object p = Parent;
                while (p is ChartElement e) p = e.Parent;
                return p as Chart;
            }
        }

        internal void Changed() => Owner?.Dirty();

        internal void Set<T>(ref T field, T value) { field = value; Changed(); }

        internal T Own<T>(T child) where T : ChartElement { child.Parent = this; return child; }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        string _name = "";
        public string Name { get => _name; set => Set(ref _name, value ?? ""); }
    }

    /// <summary>A list of chart elements; adding or removing one repaints the chart.</summary>
    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        internal readonly object Parent;

        internal ChartElementCollection(object parent) { Parent = parent; }

        void Changed()
        {
            if (Parent is ChartElement e) e.Changed(); else (Parent as Chart)?.Dirty();
        }

        protected override void InsertItem(int index, T item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            item.Parent = Parent;
            base.InsertItem(index, item);
            Changed();
        }

        protected override void SetItem(int index, T item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            this[index].Parent = null;
            item.Parent = Parent;
            base.SetItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (T item in this) item.Parent = null;
            base.ClearItems();
            Changed();
        }
    }

    /// <summary>A list of named elements. An unnamed element gets "prefix1", "prefix2" ...</summary>
    public class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
    {
        readonly string _prefix;

        internal ChartNamedElementCollection(object parent, string prefix) : base(parent) { _prefix = prefix; }

        internal T FindByName(string name)
        {
            foreach (T item in this) if (item.Name == name) return item;
            return null;
        }

        protected override void InsertItem(int index, T item)
        {
            if (item != null && string.IsNullOrEmpty(item.Name))
            {
                int n = Count + 1;
                while (FindByName(_prefix + n) != null) n++;
                item.Name = _prefix + n;
            }
            base.InsertItem(index, item);
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart, "ChartArea") { }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart, "Series") { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart, "Legend") { }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart chart) : base(chart, "Title") { }
    }

    public class StripLinesCollection : ChartElementCollection<StripLine>
    {
        internal StripLinesCollection(Axis axis) : base(axis) { }
    }

    /// <summary>
    /// A rectangle in percent of its container (the chart for areas and legends, the area for
    /// the inner plot). Setting X, Y, Width or Height turns Auto off, as the framework does.
    /// </summary>
    public class ElementPosition : ChartElement
    {
        bool _auto = true;
        float _x, _y, _width, _height;

        public bool Auto { get => _auto; set => Set(ref _auto, value); }
        public float X { get => _x; set { _auto = false; Set(ref _x, value); } }
        public float Y { get => _y; set { _auto = false; Set(ref _y, value); } }
        public float Width { get => _width; set { _auto = false; Set(ref _width, value); } }
        public float Height { get => _height; set { _auto = false; Set(ref _height, value); } }

        internal RectangleF Within(RectangleF r) =>
            new RectangleF(r.X + r.Width * _x / 100f, r.Y + r.Height * _y / 100f, r.Width * _width / 100f, r.Height * _height / 100f);
    }

    /// <summary>A chart title, drawn centred at the top of the chart. An empty text takes no room.</summary>
    public class Title : ChartNamedElement
    {
        string _text = "";
        Font _font = Chart.DefaultLabelFont;
        Color _foreColor = Color.Black;

        public string Text { get => _text; set => Set(ref _text, value ?? ""); }
        public Font Font { get => _font; set => Set(ref _font, value ?? Chart.DefaultLabelFont); }
        public Color ForeColor { get => _foreColor; set => Set(ref _foreColor, value); }

        internal RectangleF Bounds;
    }

    /// <summary>
    /// A legend: one entry (colour swatch and name, in black) per enabled series that names it, or
    /// per series naming no existing legend when this is the first one. Docked at the left when
    /// Position.Auto, otherwise placed at Position (percent of the chart).
    /// </summary>
    public class Legend : ChartNamedElement
    {
        Docking _docking = Docking.Left;
        StringAlignment _alignment = StringAlignment.Near;
        Color _backColor = Color.Empty, _titleBackColor = Color.Empty;
        Font _titleFont = Chart.DefaultLabelFont;

        public Legend() { Position = Own(new ElementPosition()); }

        public Docking Docking { get => _docking; set => Set(ref _docking, value); }
        /// <summary>Kept for the designers; entries always start at the legend's left.</summary>
        public StringAlignment Alignment { get => _alignment; set => Set(ref _alignment, value); }
        public Color BackColor { get => _backColor; set => Set(ref _backColor, value); }
        /// <summary>Kept for the designers; legend titles are not drawn.</summary>
        public Color TitleBackColor { get => _titleBackColor; set => Set(ref _titleBackColor, value); }
        /// <summary>Kept for the designers; legend titles are not drawn.</summary>
        public Font TitleFont { get => _titleFont; set => Set(ref _titleFont, value); }
        public ElementPosition Position { get; }

        internal RectangleF Bounds;
        internal readonly List<KeyValuePair<Series, RectangleF>> Items = new List<KeyValuePair<Series, RectangleF>>();
    }

    /// <summary>Axis labels, drawn in black.</summary>
    public class LabelStyle : ChartElement
    {
        Font _font = Chart.DefaultLabelFont;
        string _format = "";

        public Font Font { get => _font; set => Set(ref _font, value ?? Chart.DefaultLabelFont); }
        /// <summary>A .NET format string: a date/time format for time values, a numeric one otherwise.</summary>
        public string Format { get => _format; set => Set(ref _format, value ?? ""); }
    }

    /// <summary>Solid grid lines at every axis label position.</summary>
    public class Grid : ChartElement
    {
        bool _enabled = true;
        Color _lineColor = Color.Black;
        int _lineWidth = 1;

        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }
        public Color LineColor { get => _lineColor; set => Set(ref _lineColor, value); }
        public int LineWidth { get => _lineWidth; set => Set(ref _lineWidth, value); }
    }

    /// <summary>Short marks outside the plot at every axis label position.</summary>
    public class TickMark : Grid { }

    /// <summary>
    /// The scroll bar of a zoomed axis (ScaleView.Size set), drawn inside the area just below the
    /// plot: a small scroll button at each end and the track with the thumb between them. Size is
    /// its thickness in pixels.
    /// </summary>
    public class AxisScrollBar : ChartElement
    {
        bool _enabled = true;
        double _size = 14;
        ScrollBarButtonStyles _buttonStyle = ScrollBarButtonStyles.SmallScroll;
        Color _backColor = Color.White, _buttonColor = Color.LightGray;

        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }
        public double Size { get => _size; set => Set(ref _size, value); }
        /// <summary>Kept for the designers; SmallScroll, the only style, is always drawn.</summary>
        public ScrollBarButtonStyles ButtonStyle { get => _buttonStyle; set => Set(ref _buttonStyle, value); }
        public Color BackColor { get => _backColor; set => Set(ref _backColor, value); }
        public Color ButtonColor { get => _buttonColor; set => Set(ref _buttonColor, value); }

        internal bool Visible;
        internal RectangleF Bounds, Decrement, Increment, Track, Thumb;
    }

    /// <summary>
    /// The visible part of an axis. With Size set (the axis is zoomed) the axis shows
    /// [Position, Position + Size]; Position defaults to the axis minimum.
    /// </summary>
    public class AxisScaleView : ChartElement
    {
        double _size = double.NaN, _position = double.NaN;

        public double Size { get => _size; set => Set(ref _size, value); }
        internal double Position { get => _position; set => Set(ref _position, value); }
        internal bool IsZoomed => !double.IsNaN(_size) && _size > 0;

        /// <summary>Moves a zoomed view to the first or last data; the axis range is taken from the data as it is now.</summary>
        public void Scroll(ScrollType scrollType) => Move(scrollType == ScrollType.First ? double.NegativeInfinity : double.PositiveInfinity);

        /// <summary>Moves a zoomed view by a number of view sizes, within the axis range taken from the data as it is now.</summary>
        internal void Move(double views)
        {
            if (!IsZoomed || !(Parent is Axis axis)) return;
            axis.RefreshRange();
            double first = axis.RangeMin, last = Math.Max(axis.RangeMin, axis.RangeMax - _size);
            double p = double.IsNaN(_position) ? first : _position;
            Position = Math.Max(first, Math.Min(last, p + views * _size));
        }
    }

    /// <summary>
    /// A band across the plot from IntervalOffset to IntervalOffset + StripWidth (at least one
    /// pixel), repeated every Interval when Interval &gt; 0. Filled with BackColor and labelled
    /// with Text just above it. No border is drawn: BorderWidth only widens the band's hit test
    /// zone, and BorderDashStyle is only kept.
    /// </summary>
    public class StripLine : ChartElement
    {
        string _text = "";
        StringAlignment _textAlignment = StringAlignment.Far;
        Font _font = Chart.DefaultLabelFont;
        Color _foreColor = Color.Black, _backColor = Color.Empty;
        double _interval, _intervalOffset, _stripWidth;
        int _borderWidth = 1;
        ChartDashStyle _borderDashStyle;

        public string Text { get => _text; set => Set(ref _text, value ?? ""); }
        public StringAlignment TextAlignment { get => _textAlignment; set => Set(ref _textAlignment, value); }
        public Font Font { get => _font; set => Set(ref _font, value ?? Chart.DefaultLabelFont); }
        public Color ForeColor { get => _foreColor; set => Set(ref _foreColor, value); }
        public Color BackColor { get => _backColor; set => Set(ref _backColor, value); }
        public double Interval { get => _interval; set => Set(ref _interval, value); }
        public double IntervalOffset { get => _intervalOffset; set => Set(ref _intervalOffset, value); }
        public double StripWidth { get => _stripWidth; set => Set(ref _stripWidth, value); }
        public int BorderWidth { get => _borderWidth; set => Set(ref _borderWidth, value); }
        public ChartDashStyle BorderDashStyle { get => _borderDashStyle; set => Set(ref _borderDashStyle, value); }

        internal readonly List<RectangleF> Bands = new List<RectangleF>();
    }

    /// <summary>Kept for the code that sets it; no border skin is drawn.</summary>
    public class BorderSkin : ChartElement
    {
        BorderSkinStyle _skinStyle = BorderSkinStyle.None;
        public BorderSkinStyle SkinStyle { get => _skinStyle; set => Set(ref _skinStyle, value); }
    }
}
