// Stands in for the .NET Framework Chart control (System.Windows.Forms.DataVisualization.Charting),
// which Mono does not implement (its assembly of that name throws NotImplementedException).
// This file: the enums, the scroll bar event arguments and the hit test result that the SyvaNex
// pages name. Each enum holds only the members the pages name, plus the few that the stand-in
// itself needs (said on the enum). It does not carry the framework's numeric enum values.

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Only Line: every series draws as a polyline.</summary>
    public enum SeriesChartType { Line }

    /// <summary>Only Circle: every series draws circle markers.</summary>
    public enum MarkerStyle { Circle }

    /// <summary>Kept for the code that sets it; no dashed line is drawn.</summary>
    public enum ChartDashStyle { Dash, DashDot }

    /// <summary>Only True: the X and Y axes are always drawn.</summary>
    public enum AxisEnabled { True }

    /// <summary>Y is not named by the pages; the stand-in needs it to name AxisY and to tell the vertical axis.</summary>
    public enum AxisName { X, Y }

    /// <summary>Only Left: a legend with an automatic position docks at the left.</summary>
    public enum Docking { Left }

    /// <summary>Kept for the designers; labels are always drawn horizontally.</summary>
    public enum TextOrientation { Horizontal }

    /// <summary>Kept for the designers; the automatic interval always aims at a fixed label spacing.</summary>
    public enum IntervalAutoMode { VariableCount }

    /// <summary>Only SmallScroll: a scroll bar always has its two small scroll buttons.</summary>
    public enum ScrollBarButtonStyles { SmallScroll }

    /// <summary>
    /// The scroll bar part pressed. The pages name only the small buttons; ThumbTracker and
    /// LargeDecrement/LargeIncrement (the track left and right of the thumb) report the other parts.
    /// </summary>
    public enum ScrollBarButtonType { ThumbTracker, SmallDecrement, SmallIncrement, LargeDecrement, LargeIncrement }

    public enum ScrollType { First, Last }

    /// <summary>Only Time: X values are shown as times of day.</summary>
    public enum ChartValueType { Time }

    /// <summary>Kept for the code that sets it; no border skin is drawn.</summary>
    public enum BorderSkinStyle { None }

    /// <summary>Nothing is not named by the pages; HitTest returns it for every pixel outside the other elements.</summary>
    public enum ChartElementType { Nothing, PlottingArea, Gridlines, StripLines, DataPoint }

    /// <summary>Raised by Chart.AxisScrollBarClicked before the chart scrolls.</summary>
    public class ScrollBarEventArgs : EventArgs
    {
        internal ScrollBarEventArgs(Axis axis, ScrollBarButtonType buttonType)
        {
            Axis = axis; ButtonType = buttonType;
        }
        public Axis Axis { get; }
        public ScrollBarButtonType ButtonType { get; }
    }

    /// <summary>What lies under a chart pixel, from Chart.HitTest.</summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        /// <summary>The element hit: a StripLine, DataPoint, Grid or ChartArea; null for Nothing.</summary>
        public object Object { get; internal set; }
    }
}
