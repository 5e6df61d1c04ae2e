// Stands in for the .NET Framework Chart control (System.Windows.Forms.DataVisualization.Charting),
// which Mono does not implement (its assembly of that name throws NotImplementedException).
// This file: Series, DataPoint and the point collection (AddXY, Clear, indexer, Count).
// It does not do: data binding, sorting, filtering, formulas, empty-point styles, per-point
// colours, custom properties (CustomProperties is only kept), YValueType, X values other than
// times, chart types other than lines, or markers other than circles.

using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A named set of points drawn in one chart area: a polyline of Color and BorderWidth with a
    /// circle of MarkerColor and MarkerSize at each point. With IsXValueIndexed (or when X values
    /// were given as text) point i is drawn at X = i + 1.
    /// </summary>
    public class Series : ChartNamedElement
    {
        string _chartArea = "", _legend = "", _customProperties = "";
        SeriesChartType _chartType = SeriesChartType.Line;
        Color _color = Color.Empty, _markerColor = Color.Empty;
        int _borderWidth = 1, _markerSize = 5;
        MarkerStyle _markerStyle = MarkerStyle.Circle;
        bool _isXValueIndexed, _enabled = true, _isVisibleInLegend = true;
        ChartValueType _xValueType = ChartValueType.Time;

        public Series() { Points = new DataPointCollection(this); }

        public Series(string name) : this() { Name = name; }

        /// <summary>Name of the chart area; empty or unknown means the first area.</summary>
        public string ChartArea { get => _chartArea; set => Set(ref _chartArea, value ?? ""); }
        /// <summary>Name of the legend; empty or unknown means the first legend.</summary>
        public string Legend { get => _legend; set => Set(ref _legend, value ?? ""); }
        /// <summary>Kept for the designers; Line is the only type.</summary>
        public SeriesChartType ChartType { get => _chartType; set => Set(ref _chartType, value); }
        /// <summary>Line colour; when empty the chart picks one from a fixed palette.</summary>
        public Color Color { get => _color; set => Set(ref _color, value); }
        public int BorderWidth { get => _borderWidth; set => Set(ref _borderWidth, value); }
        /// <summary>Kept for the designers; Circle is the only style.</summary>
        public MarkerStyle MarkerStyle { get => _markerStyle; set => Set(ref _markerStyle, value); }
        /// <summary>Marker colour; when empty the series colour is used.</summary>
        public Color MarkerColor { get => _markerColor; set => Set(ref _markerColor, value); }
        public int MarkerSize { get => _markerSize; set => Set(ref _markerSize, value); }
        public bool IsXValueIndexed { get => _isXValueIndexed; set => Set(ref _isXValueIndexed, value); }
        /// <summary>Kept for the designers; X values are always shown as times (OLE dates), Time being the only type.</summary>
        public ChartValueType XValueType { get => _xValueType; set => Set(ref _xValueType, value); }
        /// <summary>Kept only; no custom property has an effect.</summary>
        public string CustomProperties { get => _customProperties; set => Set(ref _customProperties, value ?? ""); }
        /// <summary>A disabled series is neither drawn, nor listed in a legend, nor part of the axis range.</summary>
        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }
        public bool IsVisibleInLegend { get => _isVisibleInLegend; set => Set(ref _isVisibleInLegend, value); }
        public DataPointCollection Points { get; }

        internal bool Indexed => _isXValueIndexed || Points.HasTextX;
    }

    public class DataPoint : ChartElement
    {
        double _xValue;
        double[] _yValues = { 0 };
        string _axisLabel = "", _toolTip = "";
        bool _isValueShownAsLabel;

        internal DataPoint() { }

        /// <summary>The X value; a DateTime given to AddXY is stored as an OLE date.</summary>
        public double XValue { get => _xValue; set => Set(ref _xValue, value); }
        public double[] YValues { get => _yValues; set => Set(ref _yValues, value == null || value.Length == 0 ? new double[] { 0 } : value); }
        /// <summary>Label shown on the X axis under this point (set from a text X value).</summary>
        internal string AxisLabel { get => _axisLabel; set => Set(ref _axisLabel, value ?? ""); }
        /// <summary>Draws the Y value next to the point.</summary>
        public bool IsValueShownAsLabel { get => _isValueShownAsLabel; set => Set(ref _isValueShownAsLabel, value); }
        /// <summary>
        /// Shown when the mouse rests on the point. The keywords #SER, #LEGENDTEXT, #VALX, #VALY,
        /// #INDEX, #PERCENT, #AVG, #MAX, #MIN and #TOTAL are replaced.
        /// </summary>
        public string ToolTip { get => _toolTip; set => Set(ref _toolTip, value ?? ""); }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        internal bool HasTextX;

        internal DataPointCollection(Series series) : base(series) { }

        /// <summary>
        /// Adds a point and returns its index. A DateTime X is stored as an OLE date; a string X
        /// becomes the point's AxisLabel and makes the series indexed; any other X is converted
        /// to double.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            var point = new DataPoint();
            if (xValue is DateTime time)
            {
                point.XValue = time.ToOADate();
            }
            else if (xValue is string text)
            {
                point.AxisLabel = text;
                HasTextX = true;
            }
            else if (xValue != null)
            {
                point.XValue = Convert.ToDouble(xValue, CultureInfo.InvariantCulture);
            }
            if (yValue != null && yValue.Length > 0) point.YValues = Array.ConvertAll(yValue, ToDouble);
            Add(point);
            return Count - 1;
        }

        static double ToDouble(object value) =>
            value is DateTime time ? time.ToOADate()
            : value == null ? double.NaN
            : Convert.ToDouble(value, CultureInfo.InvariantCulture);

        protected override void ClearItems()
        {
            HasTextX = false;
            base.ClearItems();
        }
    }
}
