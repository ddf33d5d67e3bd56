// Stands in for the element types of System.Windows.Forms.DataVisualization.Charting (areas, axes, series,
// points, titles, legends): only the members the project calls, as plain serializable state read by Chart.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Point }
    /// <summary>
    /// Numeric values follow GDI+ DashStyle, not the real ChartDashStyle, where NotSet is 0 and
    /// Solid is 5, so casts to int and serialized values differ.
    /// </summary>
    public enum ChartDashStyle { NotSet = -1, Solid = 0, Dash = 1, DashDotDot = 4 } // values are GDI+ DashStyle
    public enum Docking { Top, Bottom }
    public enum AxisType { Primary, Secondary }
    public enum TickMarkStyle { InsideArea, AcrossAxis }
    [Flags] public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, StaggeredLabels = 4, LabelsAngleStep45 = 16 }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum DateTimeIntervalType { Auto, Number }
    public enum AreaAlignmentStyles { None, AxesView }
    public enum AreaAlignmentOrientations { None, Horizontal }
    public enum ScrollBarButtonStyles { SmallScroll }
    public enum MarkerStyle { None = 0, Circle = 2 }

    [Serializable] public abstract class ChartElement
    {
        public string Name { get; set; }
        [NonSerialized] internal Chart Owner;
    }

    [Serializable] public class ElementCollection<T> : Collection<T> where T : ChartElement
    {
        [NonSerialized] internal Chart Owner;
        internal T Find(string name) => this.FirstOrDefault(e => e.Name == name);
        /// <summary>
        /// A name that is already in the collection is accepted in this stub, unlike the real chart
        /// collections, which throw ArgumentException.
        /// </summary>
        protected override void InsertItem(int index, T item) { item.Owner = Owner; base.InsertItem(index, item); Owner?.Invalidate(); }
        protected override void SetItem(int index, T item) { item.Owner = Owner; base.SetItem(index, item); Owner?.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Owner?.Invalidate(); }
    }

    [Serializable] public class TitleCollection : ElementCollection<Title>
    {
        public Title Add(string text) { var t = new Title { Name = text, Text = text }; Add(t); return t; }
    }

    [Serializable] public class ElementPosition
    {
        float x, y, w, h;
        public ElementPosition() { }
        public ElementPosition(float x, float y, float width, float height) { this.x = x; this.y = y; w = width; h = height; Auto = false; }
        public bool Auto { get; set; } = true;
        public float X { get => x; set { x = value; Auto = false; } }
        public float Y { get => y; set { y = value; Auto = false; } }
        public float Width { get => w; set { w = value; Auto = false; } }
        public float Height { get => h; set { h = value; Auto = false; } }
        internal RectangleF Of(RectangleF r) => new RectangleF(r.X + r.Width * x / 100, r.Y + r.Height * y / 100, r.Width * w / 100, r.Height * h / 100);
    }

    [Serializable] public class Grid
    {
        public double Interval { get; set; } = double.NaN;
        public double IntervalOffset { get; set; }
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public Color LineColor { get; set; } = Color.LightGray;
        public int LineWidth { get; set; } = 1;
    }

    [Serializable] public class TickMark : Grid
    {
        public bool Enabled { get; set; } = true;
        public float Size { get; set; } = 1;
        public TickMarkStyle TickMarkStyle { get; set; }
    }

    [Serializable] public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = "";
        public double Interval { get; set; } = double.NaN;
        public double IntervalOffset { get; set; }
        public int Angle { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
    }

    [Serializable] public class AxisScrollBar
    {
        public bool Enabled { get; set; }
        public double Size { get; set; }
        public ScrollBarButtonStyles ButtonStyle { get; set; }
        public bool IsPositionedInside { get; set; }
    }

    [Serializable] public class AxisScaleView
    {
        internal double From = double.NaN, To = double.NaN;
        public bool Zoomable { get; set; }
        public double Size { get; set; } = double.NaN;
        public void Zoom(double viewStart, double viewEnd) { From = viewStart; To = viewEnd; }
        public void ZoomReset() { From = To = double.NaN; }
    }

    [Serializable] public class ChartCursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    [Serializable] public class StripLine
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public Color BackColor { get; set; }
    }

    [Serializable] public class Axis
    {
        public double Minimum { get; set; } = double.NaN; // NaN: taken from the data
        public double Maximum { get; set; } = double.NaN;
        public bool IsReversed { get; set; }
        public bool IsStartedFromZero { get; set; } = true;
        public bool IsMarginVisible { get; set; } = true;
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public int LabelAutoFitMinFontSize { get; set; } = 6;
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color LineColor { get; set; } = Color.Black;
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public TickMark MinorTickMark { get; set; } = new TickMark { Enabled = false };
        public AxisScrollBar ScrollBar { get; set; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; set; } = new AxisScaleView();
        public Collection<StripLine> StripLines { get; } = new Collection<StripLine>();
    }

    [Serializable] public class ChartArea : ChartElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public ElementPosition Position { get; set; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
        public string AlignWithChartArea { get; set; }
        public AreaAlignmentStyles AlignmentStyle { get; set; }
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.NotSet;
        public ChartCursor CursorX { get; } = new ChartCursor();
        public ChartCursor CursorY { get; } = new ChartCursor();
        [field: NonSerialized] public object Tag { get; set; }
        /// <summary>
        /// This stub only invalidates the owner, unlike the real method, which recalculates the
        /// axis scale at once.
        /// </summary>
        public void RecalculateAxesScale() => Owner?.Invalidate();
    }

    [Serializable] public class DataPoint
    {
        /// <summary>
        /// One Y value per point in this stub, and YValuesPerPoint is never consulted, unlike the
        /// real DataPoint, which keeps YValuesPerPoint values.
        /// </summary>
        internal double YValue;
        public double XValue { get; set; }
        public bool IsEmpty { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; } = Color.Empty; // Empty: the series colour
    }

    [Serializable] public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;
        internal DataPointCollection(Series s) { series = s; }
        public int AddXY(double xValue, double yValue) { Add(new DataPoint { XValue = xValue, YValue = yValue }); return Count - 1; }
        public void AddXY(DateTime xValue, double yValue) => AddXY(xValue.ToOADate(), yValue);
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Owner?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); series.Owner?.Invalidate(); }
    }

    [Serializable] public class Series : ChartElement
    {
        public Series() { Points = new DataPointCollection(this); }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; }
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; } = Color.Empty;
        public bool IsVisibleInLegend { get; set; } = true;
        public AxisType XAxisType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
    }

    [Serializable] public class Title : ChartElement
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color ForeColor { get; set; } = Color.Black;
        public string DockedToChartArea { get; set; }
        public bool IsDockedInsideChartArea { get; set; } = true;
        public Docking Docking { get; set; }
        public int DockingOffset { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public ElementPosition Position { get; } = new ElementPosition();
    }

    [Serializable] public class Legend : ChartElement
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Black;
    }

    [Serializable] public class BorderSkin
    {
        public Color BackColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.NotSet;
    }
}
