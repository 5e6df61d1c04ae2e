// Stands in for the .NET Framework Chart control (System.Windows.Forms.DataVisualization.Charting),
// which Mono does not implement (its assembly of that name throws NotImplementedException).
// This file: ChartArea and Axis.
// It does not do: 3D, area shadows or borders (ShadowColor and BorderWidth are only kept), axis
// titles (TitleFont and TitleAlignment are only kept), hidden axes (X and Y are always drawn),
// label auto-fit or rotation, minor grids/ticks, logarithmic or reversed axes, and drawing of the
// secondary axes AxisX2 and AxisY2 (which carry the names X and Y).

using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A plotting region. Laid out in the chart's free space when Position.Auto, else at Position
    /// (percent of the chart); the plot inside it at InnerPlotPosition (percent of the area) or,
    /// when that is Auto, with room left for the axis labels.
    /// </summary>
    public class ChartArea : ChartNamedElement
    {
        Color _backColor = Color.Empty, _shadowColor = Color.Empty;
        int _borderWidth = 1;

        public ChartArea()
        {
            AxisX = Own(new Axis(AxisName.X));
            AxisY = Own(new Axis(AxisName.Y));
            AxisX2 = Own(new Axis(AxisName.X));
            AxisY2 = Own(new Axis(AxisName.Y));
            Position = Own(new ElementPosition());
            InnerPlotPosition = Own(new ElementPosition());
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        /// <summary>Kept for the designers; not drawn.</summary>
        public Axis AxisX2 { get; }
        /// <summary>Kept for the designers; not drawn.</summary>
        public Axis AxisY2 { get; }
        /// <summary>Fill of the plot (and of the scroll bar strip below it).</summary>
        public Color BackColor { get => _backColor; set => Set(ref _backColor, value); }
        public int BorderWidth { get => _borderWidth; set => Set(ref _borderWidth, value); }
        public Color ShadowColor { get => _shadowColor; set => Set(ref _shadowColor, value); }
        public ElementPosition Position { get; }
        public ElementPosition InnerPlotPosition { get; }

        internal RectangleF Bounds, Plot;
    }

    /// <summary>
    /// One axis of an area. Minimum and Maximum are NaN while automatic (then taken from the
    /// data); Interval 0 or NaN means an automatic label spacing. Labels, grid lines and tick
    /// marks sit at Minimum + k * Interval.
    /// </summary>
    public class Axis : ChartElement
    {
        AxisEnabled _enabled = AxisEnabled.True;
        double _minimum = double.NaN, _maximum = double.NaN, _interval;
        IntervalAutoMode _intervalAutoMode = IntervalAutoMode.VariableCount;
        bool _isLabelAutoFit = true, _isMarginVisible = true;
        int _labelAutoFitMinFontSize = 6, _lineWidth = 1;
        Color _lineColor = Color.Black;
        TextOrientation _textOrientation = TextOrientation.Horizontal;
        StringAlignment _titleAlignment = StringAlignment.Center;
        Font _titleFont = Chart.DefaultLabelFont;

        internal Axis(AxisName name)
        {
            AxisName = name;
            LabelStyle = Own(new LabelStyle());
            MajorGrid = Own(new Grid());
            MajorTickMark = Own(new TickMark());
            ScaleView = Own(new AxisScaleView());
            ScrollBar = Own(new AxisScrollBar());
            StripLines = new StripLinesCollection(this);
        }

        public AxisName AxisName { get; }
        /// <summary>Kept for the designers; True is the only value.</summary>
        public AxisEnabled Enabled { get => _enabled; set => Set(ref _enabled, value); }
        public double Minimum { get => _minimum; set => Set(ref _minimum, value); }
        public double Maximum { get => _maximum; set => Set(ref _maximum, value); }
        public double Interval { get => _interval; set => Set(ref _interval, value); }
        /// <summary>Kept for the designers.</summary>
        public IntervalAutoMode IntervalAutoMode { get => _intervalAutoMode; set => Set(ref _intervalAutoMode, value); }
        /// <summary>Kept for the designers.</summary>
        public bool IsLabelAutoFit { get => _isLabelAutoFit; set => Set(ref _isLabelAutoFit, value); }
        /// <summary>Kept for the designers.</summary>
        public int LabelAutoFitMinFontSize { get => _labelAutoFitMinFontSize; set => Set(ref _labelAutoFitMinFontSize, value); }
        /// <summary>For an indexed X axis, leaves one position free on each side of the points.</summary>
        public bool IsMarginVisible { get => _isMarginVisible; set => Set(ref _isMarginVisible, value); }
        public LabelStyle LabelStyle { get; }
        public Color LineColor { get => _lineColor; set => Set(ref _lineColor, value); }
        public int LineWidth { get => _lineWidth; set => Set(ref _lineWidth, value); }
        public Grid MajorGrid { get; }
        public TickMark MajorTickMark { get; }
        public AxisScaleView ScaleView { get; }
        public AxisScrollBar ScrollBar { get; }
        public StripLinesCollection StripLines { get; }
        /// <summary>Kept for the designers.</summary>
        public TextOrientation TextOrientation { get => _textOrientation; set => Set(ref _textOrientation, value); }
        /// <summary>Kept for the designers.</summary>
        public StringAlignment TitleAlignment { get => _titleAlignment; set => Set(ref _titleAlignment, value); }
        /// <summary>Kept for the designers.</summary>
        public Font TitleFont { get => _titleFont; set => Set(ref _titleFont, value); }

        /// <summary>The axis value at a pixel of the chart (a Y pixel for a Y axis, an X pixel for an X axis).</summary>
        public double PixelPositionToValue(double position)
        {
            Owner?.EnsureLayout();
            return ValueAt(position);
        }

        // Filled by the chart's layout: the axis range, the visible range, their pixel ends,
        // the label positions, where X labels come from, and whether they are times.
        internal double RangeMin, RangeMax = 1, ViewMin, ViewMax = 1;
        internal float PixMin, PixMax;
        internal readonly List<double> Ticks = new List<double>();
        internal Series LabelSeries;
        internal bool TimeValues;

        internal bool Vertical => AxisName == AxisName.Y;

        internal float ToPixel(double value)
        {
            double span = ViewMax - ViewMin;
            if (!(span > 0)) return PixMin;
            double p = PixMin + (value - ViewMin) / span * (PixMax - PixMin);
            return (float)Math.Max(-1e6, Math.Min(1e6, p));
        }

        internal double ValueAt(double pixel)
        {
            double span = PixMax - PixMin;
            return span == 0 ? ViewMin : ViewMin + (pixel - PixMin) / span * (ViewMax - ViewMin);
        }

        internal void RefreshRange()
        {
            if (Parent is ChartArea area) Owner?.ComputeRange(area, this);
        }
    }
}
