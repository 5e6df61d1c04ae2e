// Stands in for the .NET Framework Chart control (System.Windows.Forms.DataVisualization.Charting),
// which Mono does not implement (its assembly of that name throws NotImplementedException).
// This file: the enums, the scroll bar event arguments and the hit test result that the SyvaNex
// pages name. It does not carry the framework's numeric enum values, nor enum members, chart
// types or element types that the pages never use.

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Chart types. Line, FastLine and Spline draw as polylines, Point and FastPoint as markers.</summary>
    public enum SeriesChartType { Point, FastPoint, Line, FastLine, Spline }

    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross }

    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    /// <summary>Auto draws the primary axes (X, Y) and hides the secondary ones (X2, Y2).</summary>
    public enum AxisEnabled { Auto, True, False }

    public enum AxisName { X, Y, X2, Y2 }

    public enum Docking { Top, Right, Bottom, Left }

    /// <summary>Kept for the designers; labels are always drawn horizontally.</summary>
    public enum TextOrientation { Auto, Horizontal, Rotated90, Rotated270, Stacked }

    /// <summary>Kept for the designers; the automatic interval always aims at a fixed label spacing.</summary>
    public enum IntervalAutoMode { FixedCount, VariableCount }

    [Flags]
    public enum ScrollBarButtonStyles { None = 0, ResetZoom = 1, SmallScroll = 2, All = 3 }

    public enum ScrollBarButtonType { ThumbTracker, SmallDecrement, SmallIncrement, LargeDecrement, LargeIncrement, ZoomReset }

    public enum ScrollType { SmallDecrement, SmallIncrement, LargeDecrement, LargeIncrement, First, Last }

    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset }

    /// <summary>Kept for the code that sets it; no border skin is drawn.</summary>
    public enum BorderSkinStyle { None, Emboss, Raised, Sunken }

    public enum ChartElementType
    {
        Nothing, Title, PlottingArea, Axis, AxisLabels, Gridlines, StripLines, DataPoint, LegendArea, LegendItem,
        ScrollBarThumbTracker, ScrollBarSmallDecrement, ScrollBarSmallIncrement,
        ScrollBarLargeDecrement, ScrollBarLargeIncrement, ScrollBarZoomReset
    }

    /// <summary>Raised by Chart.AxisScrollBarClicked before the chart scrolls; set IsHandled to stop the scroll.</summary>
    public class ScrollBarEventArgs : EventArgs
    {
        internal ScrollBarEventArgs(Axis axis, ChartArea area, ScrollBarButtonType buttonType)
        {
            Axis = axis; ChartArea = area; ButtonType = buttonType;
        }
        public Axis Axis { get; }
        public ChartArea ChartArea { get; }
        public ScrollBarButtonType ButtonType { get; }
        public bool IsHandled { get; set; }
    }

    /// <summary>What lies under a chart pixel, from Chart.HitTest.</summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        /// <summary>The element hit: a StripLine, DataPoint, Grid, ChartArea, Axis, Legend, Series or Title.</summary>
        public object Object { get; internal set; }
        public ChartArea ChartArea { get; internal set; }
        public Axis Axis { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }
}
