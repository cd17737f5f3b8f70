// Stand-in for Infragistics UltraChart (Infragistics.Win.UltraWinChart and Infragistics.UltraChart.*):
// the chart control paints its data source: a Gantt chart (one row per item, a bar per time entry,
// from the DataTable columns named in GanttChart.Columns) or a column chart of the numeric columns
// (first column as labels). Bars are primitives in a scene graph that custom layers add to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Imitates the UltraChart control and its appearance, data, layer and primitive types. On each
	/// paint the control turns its DataSource into a scene of primitives: Gantt bars, or one column
	/// per numeric field. The layers listed in UserLayerIndex then add their own primitives. Clicks
	/// and mouse moves hit-test that same scene, last primitive first.
	/// </summary>
	public enum ChartType { ColumnChart, BarChart, LineChart, AreaChart, PieChart, GanttChart, StackColumnChart, StackBarChart }
	public enum AxisTickStyle { Percentage, DataInterval, Smart }
	public enum ColorModels { LinearRange, CustomLinear, CustomRandom, CustomSkin, Office2007Style }
	public enum GradientStyle { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Elliptical, Circular }
	public enum LineCapStyle { Flat, Square, Round, Triangle, NoAnchor, SquareAnchor, RoundAnchor, DiamondAnchor, ArrowAnchor, Pointed }
	public enum LineDrawStyle { Default, Solid, Dash, Dot, DashDot, DashDotDot }
	public enum PaintElementType { None, SolidFill, Gradient, LinearGradient, Hatch, Image, Texture }
	public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
	public enum AxisNumber { X_Axis, Y_Axis, X2_Axis, Y2_Axis, Z_Axis, Z2_Axis }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>Fill and stroke of a chart element.</summary>
	public class PaintElement
	{
		public PaintElement() { }
		public PaintElement(Color fill) { Fill = fill; }
		public Color Fill { get; set; } = Color.SteelBlue;
		public Color FillStopColor { get; set; }
		public GradientStyle FillGradientStyle { get; set; }
		public PaintElementType ElementType { get; set; }
		public Color Stroke { get; set; } = Color.Black;
		public int StrokeWidth { get; set; } = 1;
		public int FillOpacity { get; set; } = 255;
		internal Brush Brush(Rectangle r)
		{
			// Any gradient style other than Horizontal or Vertical becomes a forward-diagonal
			// linear brush here, so Elliptical, Circular and BackwardDiagonal fills do not look as
			// they do in UltraChart.
			if (ElementType != PaintElementType.SolidFill && !FillStopColor.IsEmpty && FillGradientStyle != GradientStyle.None && r.Width > 0 && r.Height > 0)
				return new LinearGradientBrush(r, Fill, FillStopColor, FillGradientStyle == GradientStyle.Horizontal ? LinearGradientMode.Horizontal : FillGradientStyle == GradientStyle.Vertical ? LinearGradientMode.Vertical : LinearGradientMode.ForwardDiagonal);
			return new SolidBrush(Color.FromArgb(FillOpacity, Fill));
		}
	}

	public class PaintElementCollection : List<PaintElement> { }
	public class SkinAppearance { public PaintElementCollection PEs { get; } = new PaintElementCollection(); public bool ApplyRowWise { get; set; } }
	public class ColorAppearance { public ColorModels ModelStyle { get; set; } public SkinAppearance Skin { get; } = new SkinAppearance(); public Color ColorBegin { get; set; } public Color ColorEnd { get; set; } public byte AlphaLevel { get; set; } }

	public class LineStyle
	{
		public LineDrawStyle DrawStyle { get; set; }
		public LineCapStyle StartStyle { get; set; }
		public LineCapStyle EndStyle { get; set; }
		public bool MidPointAnchors { get; set; }
	}

	public class LabelStyle
	{
		public Font Font { get; set; } = new Font("Verdana", 7f);
		public Color FontColor { get; set; } = Color.Black;
		public bool Flip { get; set; }
		public string FormatString { get; set; }
		public TextOrientation Orientation { get; set; }
		public int OrientationAngle { get; set; }
		public StringAlignment HorizontalAlign { get; set; }
		public StringAlignment VerticalAlign { get; set; }
		public bool Visible { get; set; } = true;
		public string ItemFormatString { get; set; }
		public AxisItemLabelFormat ItemFormat { get; set; }
	}
	public enum AxisItemLabelFormat { None, ItemLabel, DataValue, Custom }

	public class AxisLabelAppearance : LabelStyle
	{
		public LabelStyle SeriesLabels { get; } = new LabelStyle();
		public LabelStyle Layout { get; } = new LabelStyle();
	}

	public class GridLinesAppearance { public bool Visible { get; set; } = true; public Color Color { get; set; } = Color.Gainsboro; public LineDrawStyle DrawStyle { get; set; } public int Thickness { get; set; } = 1; public byte AlphaLevel { get; set; } }

	public class AxisAppearance
	{
		public int Extent { get; set; } = 40;
		public bool Visible { get; set; } = true;
		public Color LineColor { get; set; } = Color.Gray;
		public int LineThickness { get; set; } = 1;
		public LineDrawStyle LineDrawStyle { get; set; }
		public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
		public GridLinesAppearance MajorGridLines { get; } = new GridLinesAppearance();
		public GridLinesAppearance MinorGridLines { get; } = new GridLinesAppearance { Visible = false };
		public AxisTickStyle TickmarkStyle { get; set; }
		public double TickmarkInterval { get; set; }
		public double TickmarkPercentage { get; set; }
		public double RangeMin { get; set; }
		public double RangeMax { get; set; }
		public AxisRangeType RangeType { get; set; }
		public AxisNumber AxisNumber { get; set; }
		public string TimeAxisStyle { get; set; }
		public LineCapStyle LineEndCapStyle { get; set; }
		public ScrollScaleAppearance ScrollScale { get; } = new ScrollScaleAppearance();
	}
	public enum AxisRangeType { Automatic, Custom }
	public class ScrollScaleAppearance { public int Width { get; set; } public bool Visible { get; set; } public double Scale { get; set; } = 1; public double Scroll { get; set; } public int Height { get; set; } }

	public class AxisCollectionAppearance
	{
		public AxisAppearance X { get; } = new AxisAppearance();
		public AxisAppearance Y { get; } = new AxisAppearance();
		public AxisAppearance X2 { get; } = new AxisAppearance { Visible = false };
		public AxisAppearance Y2 { get; } = new AxisAppearance { Visible = false };
		public AxisAppearance Z { get; } = new AxisAppearance { Visible = false };
		public AxisAppearance Z2 { get; } = new AxisAppearance { Visible = false };
		public Color BackColor { get; set; }
	}

	public class GanttColumnsAppearance
	{
		public int SeriesLabelsColumnIndex { get; set; } = -1;
		public int ItemLabelsColumnIndex { get; set; } = -1;
		public int StartTimeColumnIndex { get; set; } = -1;
		public int EndTimeColumnIndex { get; set; } = -1;
		public int IDColumnIndex { get; set; } = -1;
		public int LinkToColumnIndex { get; set; } = -1;
		public int PercentCompleteColumnIndex { get; set; } = -1;
		public int OwnerColumnIndex { get; set; } = -1;
	}

	public class GanttChartAppearance
	{
		public GanttColumnsAppearance Columns { get; } = new GanttColumnsAppearance();
		public PaintElement CompletePercentagesPE { get; set; } = new PaintElement(Color.Yellow);
		public PaintElement EmptyPercentagesPE { get; set; } = new PaintElement(Color.White);
		public LineStyle LinkLineStyle { get; } = new LineStyle();
		public Color LinkLineColor { get; set; } = Color.Black;
		public int LinkLineWidth { get; set; } = 1;
		public LabelStyle OwnersLabelStyle { get; } = new LabelStyle();
		public bool ShowLinks { get; set; } = true;
		public bool ShowOwners { get; set; } = true;
		public IChartComponent ChartComponent { get; internal set; }
	}

	public class ChartDataAppearance
	{
		internal UltraChart.Core.ChartCore core;
		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public EmptyAppearance EmptyStyle { get; } = new EmptyAppearance();
		public bool SwapRowsAndColumns { get; set; }
		public bool ZeroAligned { get; set; }
		public List<int> excludedColumns = new List<int>();
		private List<int> excluded { get { return excludedColumns; } }
		public void IncludeColumn(int index, bool include) { excluded.Remove(index); if (!include) excluded.Add(index); }
		public void IncludeColumn(string name, bool include) { DataTable t = DataSource as DataTable; if (t != null && t.Columns.Contains(name)) IncludeColumn(t.Columns.IndexOf(name), include); }
		internal bool Included(int index) { return !excluded.Contains(index); }
		/// <summary>
		/// Empty in this stub, so binding reads nothing and the data is only read when the chart
		/// paints; in UltraChart, DataBind loads the data source into the chart.
		/// </summary>
		public void DataBind() { }
	}
	public class EmptyAppearance { public LineStyle LineStyle { get; } = new LineStyle(); public bool Enabled { get; set; } public PaintElement PE { get; set; } = new PaintElement(); }

	public class BorderAppearance { public int CornerRadius { get; set; } public Color Color { get; set; } = Color.Gray; public int Thickness { get; set; } = 1; public bool Raised { get; set; } }
	public class TitleAppearance { public bool Visible { get; set; } = true; public string Text { get; set; } public Font Font { get; set; } = new Font("Verdana", 9f); public Color FontColor { get; set; } = Color.Black; public StringAlignment HorizontalAlign { get; set; } public int Extent { get; set; } }
	public class LegendAppearance { public bool Visible { get; set; } public Font Font { get; set; } public int SpanPercentage { get; set; } public LegendLocation Location { get; set; } }
	public enum LegendLocation { Left, Right, Top, Bottom }
	public class TooltipsAppearance
	{
		public TooltipStyle Format { get; set; }
		public string FormatString { get; set; }
		public Font Font { get; set; }
		public Color HighlightFillColor { get; set; }
		public Color HighlightOutlineColor { get; set; }
		public bool UseControl { get; set; }
		public TooltipDisplay Display { get; set; } = TooltipDisplay.MouseMove;
	}
	public enum TooltipStyle { Default, None, DataValue, ItemLabel, ItemLabelDataValue, Custom, SeriesLabel, LabelPlusDataValue, FormatCustom = Custom }
	public enum TooltipDisplay { Never, MouseMove, MouseClick }
	public class EffectsAppearance { public bool Enabled { get; set; } }
}

namespace Infragistics.UltraChart.Resources
{
	/// <summary>Gives the text of a custom label token (LabelHash entry) for the label's values.</summary>
	public interface IRenderLabel
	{
		string ToString(Hashtable context);
	}
}

namespace Infragistics.UltraChart.Data
{
	/// <summary>A point of a primitive's path.</summary>
	public class DataPoint
	{
		public DataPoint(int x, int y) { X = x; Y = y; }
		public int X { get; set; }
		public int Y { get; set; }
		public Point Point { get { return new Point(X, Y); } }
	}

	public interface IChartData
	{
		int GetRowCount();
		int GetColumnCount();
		object GetObjectValue(int row, int column);
	}

	/// <summary>One time span of a Gantt item.</summary>
	public class GanttTimeEntry
	{
		public int ID { get; set; }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public double PercentComplete { get; set; }
		public string Owner { get; set; }
		public List<int> Links { get; } = new List<int>();
		public object Tag { get; set; }
	}

	public class GanttTimeEntryCollection : List<GanttTimeEntry> { }

	/// <summary>A row of a Gantt chart (a label with its time entries).</summary>
	public class GanttItem
	{
		public GanttItem(string key) { Key = key; }
		public string Key { get; set; }
		public string Series { get; set; }
		public GanttTimeEntryCollection Times { get; } = new GanttTimeEntryCollection();
		public object Tag { get; set; }
	}
}

namespace Infragistics.UltraChart.Core
{
	public interface IChartComponent
	{
		ChartDataEventArgs GetChartInfoFromPoint(Point point);
	}

	/// <summary>The chart's drawing core, handed to layers.</summary>
	public class ChartCore
	{
		internal ChartCore(IChartComponent component) { ChartComponent = component; }
		public IChartComponent ChartComponent { get; private set; }
		public Rectangle OuterBound { get; internal set; }
	}

	/// <summary>The primitives to draw, in order.</summary>
	public class SceneGraph : IEnumerable<Primitive>
	{
		private readonly List<Primitive> items = new List<Primitive>();
		public int Count { get { return items.Count; } }
		public Primitive this[int index] { get { return items[index]; } }
		public void Add(Primitive p) { items.Add(p); }
		public void Remove(Primitive p) { items.Remove(p); }
		public IEnumerator<Primitive> GetEnumerator() { return items.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}

namespace Infragistics.UltraChart.Core.ColorModel
{
	public interface IColorModel { PaintElement GetPE(int index); }
}

namespace Infragistics.UltraChart.Core.Styles
{
	public class ChartStyle { }
}

namespace Infragistics.UltraChart.Core.Layers
{
	/// <summary>A layer adds primitives to the chart's scene.</summary>
	public interface ILayer
	{
		void FillSceneGraph(SceneGraph scene);
		ChartCore ChartCore { get; set; }
		IChartComponent ChartComponent { get; set; }
		Rectangle OuterBound { get; set; }
		bool Visible { get; set; }
	}
}

namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>Something drawn on the chart; DataPoint and Tags say what it shows.</summary>
	public abstract class Primitive
	{
		public PaintElement PE { get; set; } = new PaintElement();
		public object DataPoint { get; set; }
		public Hashtable Tags { get; } = new Hashtable();
		public int Row { get; set; } = -1;
		public int Column { get; set; } = -1;
		public string Caption { get; set; }
		public bool Visible { get; set; } = true;
		internal abstract void Draw(Graphics g);
		internal abstract bool HitTest(Point p);
	}

	public class Box : Primitive
	{
		public Rectangle rect;
		public Box(Rectangle rect) { this.rect = rect; }
		/// <summary>
		/// The lineStyle argument is ignored here and the outline is always a solid pen, whereas
		/// UltraChart's Box draws its border with that line style.
		/// </summary>
		public Box(Rectangle rect, LineStyle lineStyle) : this(rect) { }
		public Rectangle Rectangle { get { return rect; } set { rect = value; } }
		internal override void Draw(Graphics g)
		{
			if (rect.Width <= 0 || rect.Height <= 0) return;
			using (Brush b = PE.Brush(rect)) g.FillRectangle(b, rect);
			if (PE.Stroke.A > 0) using (Pen p = new Pen(PE.Stroke, PE.StrokeWidth)) g.DrawRectangle(p, rect);
			if (!string.IsNullOrEmpty(Caption)) TextRenderer.DrawText(g, Caption, SystemFonts.DefaultFont, rect, Color.Black, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
		}
		internal override bool HitTest(Point p) { return rect.Contains(p); }
	}

	public class Polyline : Primitive
	{
		public Polyline(DataPoint[] points) { Points = points; }
		public DataPoint[] Points { get; set; }
		public LineStyle lineStyle = new LineStyle();
		public bool HighLightLine { get; set; }
		/// <summary>
		/// The lineStyle field is never read, so dashes, caps and anchors are not drawn and every
		/// polyline is solid; UltraChart applies them.
		/// </summary>
		internal override void Draw(Graphics g)
		{
			if (Points == null || Points.Length < 2) return;
			using (Pen p = new Pen(PE.Stroke, Math.Max(1, PE.StrokeWidth))) g.DrawLines(p, Points.Where(x => x != null).Select(x => x.Point).ToArray());
		}
		internal override bool HitTest(Point p) { return false; }
	}

	public class Line : Primitive
	{
		public Line(Point p1, Point p2) { P1 = p1; P2 = p2; }
		public Point P1 { get; set; }
		public Point P2 { get; set; }
		/// <summary>
		/// Line draws a solid stroke with no dash or cap style, and HitTest always returns false,
		/// so a line is never reported by a click or tooltip.
		/// </summary>
		internal override void Draw(Graphics g) { using (Pen p = new Pen(PE.Stroke, Math.Max(1, PE.StrokeWidth))) g.DrawLine(p, P1, P2); }
		internal override bool HitTest(Point p) { return false; }
	}

	public class Text : Primitive
	{
		public Text(Point point, string text) { Point = point; Value = text; }
		public Point Point { get; set; }
		public string Value { get; set; }
		/// <summary>
		/// Always drawn in the system default font and in black, with no alignment or rotation;
		/// UltraChart's Text primitive is drawn with its label style.
		/// </summary>
		internal override void Draw(Graphics g) { g.DrawString(Value, SystemFonts.DefaultFont, Brushes.Black, Point); }
		internal override bool HitTest(Point p) { return false; }
	}
}

namespace Infragistics.UltraChart.Shared.Events
{
	public class ChartDataEventArgs : EventArgs
	{
		public ChartDataEventArgs(Primitive primitive) { Primitive = primitive; }
		public Primitive Primitive { get; private set; }
		public int DataRow { get { return Primitive == null ? -1 : Primitive.Row; } }
		public int DataColumn { get { return Primitive == null ? -1 : Primitive.Column; } }
		public object DataValue { get { return Primitive == null ? null : Primitive.DataPoint; } }
	}
	public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);

	public class ChartMouseEventArgs : EventArgs { }
}

namespace Infragistics.Win.UltraWinChart
{
	public class CustomTooltipEventArgs : EventArgs
	{
		public CustomTooltipEventArgs(Primitive primitive, string tooltip) { Primitive = primitive; Tooltip = tooltip; }
		public Primitive Primitive { get; private set; }
		public string Tooltip { get; set; }
	}
	public delegate void DisplayCustomTooltipEventHandler(object sender, CustomTooltipEventArgs e);

	public class LayerCollection : Dictionary<string, ILayer> { }

	/// <summary>
	/// The chart control: builds a scene of primitives from the data source (Gantt bars or
	/// columns), lets the layers named in UserLayerIndex add theirs, and paints the scene.
	/// </summary>
	public class UltraChart : Control, IChartComponent, ISupportInitialize
	{
		private SceneGraph scene = new SceneGraph();
		private readonly ChartCore core;
		private readonly ToolTip tip = new ToolTip();
		private Primitive hover;

		public UltraChart()
		{
			core = new ChartCore(this);
			DoubleBuffered = true;
			BackColor = System.Drawing.Color.White;
			GanttChart = new GanttChartAppearance();
			Size = new Size(400, 250);
		}

		public ChartType ChartType { get; set; } = ChartType.ColumnChart;
		public AxisCollectionAppearance Axis { get; } = new AxisCollectionAppearance();
		public ChartDataAppearance Data { get; } = new ChartDataAppearance();
		public ColorAppearance ColorModel { get; } = new ColorAppearance();
		public BorderAppearance Border { get; } = new BorderAppearance();
		public TitleAppearance TitleTop { get; } = new TitleAppearance();
		public TitleAppearance TitleBottom { get; } = new TitleAppearance();
		public TitleAppearance TitleLeft { get; } = new TitleAppearance { Visible = false };
		public TitleAppearance TitleRight { get; } = new TitleAppearance { Visible = false };
		public LegendAppearance Legend { get; } = new LegendAppearance();
		public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
		public EffectsAppearance Effects { get; } = new EffectsAppearance();
		public GanttChartAppearance GanttChart { get { return gantt; } set { gantt = value ?? new GanttChartAppearance(); gantt.ChartComponent = this; } }
		private GanttChartAppearance gantt;
		public Hashtable LabelHash { get; set; }
		public LayerCollection Layer { get; } = new LayerCollection();
		public string[] UserLayerIndex { get; set; }
		public string EmptyChartText { get; set; } = "";
		public object DataSource { get { return Data.DataSource; } set { Data.DataSource = value; Invalidate(); } }
		public string DataMember { get { return Data.DataMember; } set { Data.DataMember = value; } }

		public event ChartDataClickedEventHandler ChartDataClicked;
		public event DisplayCustomTooltipEventHandler DisplayCustomTooltip;
		public event EventHandler InitializeLayout;

		/// <summary>
		/// Does nothing here, so setting properties between BeginInit and EndInit is no different
		/// from setting them at any other time.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { Invalidate(); }
		public void DataBind() { Data.DataBind(); if (InitializeLayout != null) InitializeLayout(this, EventArgs.Empty); Invalidate(); }
		public void InvalidateLayers() { Invalidate(); }
		protected virtual void OnLoad(EventArgs e) { }
		protected override void OnCreateControl() { base.OnCreateControl(); OnLoad(EventArgs.Empty); }

		public ChartDataEventArgs GetChartInfoFromPoint(Point point)
		{
			foreach (Primitive p in scene.Reverse()) if (p.HitTest(point)) return new ChartDataEventArgs(p);
			return null;
		}

		private DataTable Table()
		{
			object ds = Data.DataSource;
			if (ds is DataSet) ds = ((DataSet)ds).Tables.Count > 0 ? ((DataSet)ds).Tables[0] : null;
			if (ds is DataView) ds = ((DataView)ds).ToTable();
			return ds as DataTable;
		}

		/// <summary>
		/// The skin's PaintElements are used whenever there are any, whatever ColorModel.ModelStyle
		/// says; when there are none, a fixed set of five colours is cycled. UltraChart picks
		/// colours according to the model style.
		/// </summary>
		private PaintElement PEAt(int i)
		{
			PaintElementCollection pes = ColorModel.Skin.PEs;
			if (pes.Count > 0) return pes[i % pes.Count];
			Color[] c = { System.Drawing.Color.SteelBlue, System.Drawing.Color.IndianRed, System.Drawing.Color.SeaGreen, System.Drawing.Color.Goldenrod, System.Drawing.Color.MediumPurple };
			return new PaintElement(c[i % c.Length]);
		}

		/// <summary>Builds the primitives of the data for the plot area.</summary>
		private SceneGraph Build(Rectangle area)
		{
			SceneGraph s = new SceneGraph();
			DataTable t = Table();
			if (t == null || t.Rows.Count == 0) return s;
			// Only Gantt and column layouts exist here, so BarChart, LineChart, AreaChart,
			// PieChart and the stacked types are all drawn as plain columns. SwapRowsAndColumns is
			// also ignored, unlike in UltraChart.
			if (ChartType == ChartType.GanttChart) BuildGantt(s, t, area); else BuildColumns(s, t, area);
			core.OuterBound = area;
			foreach (string key in UserLayerIndex ?? new string[0])
			{
				ILayer layer;
				if (!Layer.TryGetValue(key, out layer)) continue;
				layer.ChartCore = core;
				layer.ChartComponent = this;
				layer.OuterBound = area;
				if (layer.Visible) layer.FillSceneGraph(s);
			}
			return s;
		}

		private void BuildGantt(SceneGraph s, DataTable t, Rectangle area)
		{
			GanttColumnsAppearance c = GanttChart.Columns;
			if (c.StartTimeColumnIndex < 0 || c.EndTimeColumnIndex < 0) return;
			List<DataRow> rows = t.Rows.Cast<DataRow>().Where(r => r[c.StartTimeColumnIndex] is DateTime && r[c.EndTimeColumnIndex] is DateTime).ToList();
			if (rows.Count == 0) return;
			DateTime min = rows.Min(r => (DateTime)r[c.StartTimeColumnIndex]), max = rows.Max(r => (DateTime)r[c.EndTimeColumnIndex]);
			double span = Math.Max(1, (max - min).TotalMinutes);
			Dictionary<string, GanttItem> items = new Dictionary<string, GanttItem>();
			List<GanttItem> order = new List<GanttItem>();
			foreach (DataRow r in rows)
			{
				string label = c.ItemLabelsColumnIndex >= 0 ? Convert.ToString(r[c.ItemLabelsColumnIndex]) : "";
				string series = c.SeriesLabelsColumnIndex >= 0 ? Convert.ToString(r[c.SeriesLabelsColumnIndex]) : "";
				GanttItem item;
				if (!items.TryGetValue(series + "\u0001" + label, out item)) { item = new GanttItem(label); item.Series = series; items[series + "\u0001" + label] = item; order.Add(item); }
				GanttTimeEntry e = new GanttTimeEntry { Start = (DateTime)r[c.StartTimeColumnIndex], End = (DateTime)r[c.EndTimeColumnIndex], Tag = r };
				if (c.IDColumnIndex >= 0 && !(r[c.IDColumnIndex] is DBNull)) e.ID = Convert.ToInt32(r[c.IDColumnIndex], CultureInfo.InvariantCulture);
				if (c.PercentCompleteColumnIndex >= 0 && !(r[c.PercentCompleteColumnIndex] is DBNull)) e.PercentComplete = Convert.ToDouble(r[c.PercentCompleteColumnIndex], CultureInfo.InvariantCulture);
				if (c.OwnerColumnIndex >= 0) e.Owner = Convert.ToString(r[c.OwnerColumnIndex]);
				item.Times.Add(e);
			}
			int labelWidth = Math.Min(area.Width / 3, Math.Max(60, Axis.Y.Extent));
			int h = Math.Max(8, Math.Min(24, area.Height / Math.Max(1, order.Count)));
			for (int i = 0; i < order.Count; i++)
			{
				int y = area.Top + i * h;
				Text lbl = new Text(new Point(area.Left, y + 2), order[i].Key);
				s.Add(lbl);
				for (int j = 0; j < order[i].Times.Count; j++)
				{
					GanttTimeEntry e = order[i].Times[j];
					int x1 = area.Left + labelWidth + (int)((area.Width - labelWidth) * (e.Start - min).TotalMinutes / span);
					int x2 = area.Left + labelWidth + (int)((area.Width - labelWidth) * (e.End - min).TotalMinutes / span);
					Box b = new Box(new Rectangle(x1, y + 2, Math.Max(2, x2 - x1), h - 4));
					b.PE = PEAt(i);
					b.DataPoint = order[i];
					b.Tags["TIME_ENTRY_INDEX"] = j;
					b.Row = i; b.Column = j;
					// The owner is only shown as the bar's caption. Link lines between entries are
					// never drawn, whatever ShowLinks and the link style say, whereas UltraChart's
					// Gantt chart draws them.
					b.Caption = e.Owner;
					s.Add(b);
					if (e.PercentComplete > 0)
					{
						Box done = new Box(new Rectangle(x1, y + h / 2 - 1, (int)(Math.Max(2, x2 - x1) * Math.Min(100, e.PercentComplete) / 100), 3));
						done.PE = GanttChart.CompletePercentagesPE;
						s.Add(done);
					}
				}
			}
		}

		private void BuildColumns(SceneGraph s, DataTable t, Rectangle area)
		{
			List<int> series = new List<int>();
			for (int i = 1; i < t.Columns.Count; i++) if (Data.Included(i) && IsNumber(t.Columns[i].DataType)) series.Add(i);
			if (series.Count == 0) return;
			double max = 0;
			foreach (DataRow r in t.Rows) foreach (int i in series) if (!(r[i] is DBNull)) max = Math.Max(max, Convert.ToDouble(r[i], CultureInfo.InvariantCulture));
			if (max <= 0) max = 1;
			int groupWidth = area.Width / t.Rows.Count;
			int barWidth = Math.Max(2, (groupWidth - 6) / series.Count);
			for (int r = 0; r < t.Rows.Count; r++)
			{
				int x = area.Left + r * groupWidth + 3;
				s.Add(new Text(new Point(x, area.Bottom + 2), Convert.ToString(t.Rows[r][0])));
				for (int k = 0; k < series.Count; k++)
				{
					object v = t.Rows[r][series[k]];
					double d = v is DBNull ? 0 : Convert.ToDouble(v, CultureInfo.InvariantCulture);
					int height = (int)(area.Height * d / max);
					Box b = new Box(new Rectangle(x + k * barWidth, area.Bottom - height, barWidth - 1, height));
					b.PE = PEAt(k);
					b.DataPoint = v;
					b.Row = r; b.Column = series[k];
					s.Add(b);
				}
			}
		}

		private static bool IsNumber(Type t) { return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float); }

		/// <summary>
		/// Only the top title and the primitives are painted. Axes, grid lines, the legend, the
		/// border and the other titles are never drawn, even though their appearance settings are
		/// kept; UltraChart renders all of them.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle area = ClientRectangle;
			area.Inflate(-8, -8);
			if (TitleTop.Visible && !string.IsNullOrEmpty(TitleTop.Text)) { e.Graphics.DrawString(TitleTop.Text, TitleTop.Font, Brushes.Black, area.Location); area.Y += 18; area.Height -= 18; }
			if (ChartType != ChartType.GanttChart) area.Height -= 16;
			scene = Build(area);
			if (scene.Count == 0 && !string.IsNullOrEmpty(EmptyChartText)) TextRenderer.DrawText(e.Graphics, EmptyChartText, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			foreach (Primitive p in scene) if (p.Visible) p.Draw(e.Graphics);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			ChartDataEventArgs a = GetChartInfoFromPoint(e.Location);
			if (a != null && ChartDataClicked != null) ChartDataClicked(this, a);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			ChartDataEventArgs a = GetChartInfoFromPoint(e.Location);
			Primitive p = a == null ? null : a.Primitive;
			if (p == hover) return;
			hover = p;
			if (p == null) { tip.Hide(this); return; }
			string text = Convert.ToString(p.DataPoint is GanttItem ? ((GanttItem)p.DataPoint).Key : p.DataPoint, CultureInfo.CurrentCulture);
			// Each match is a new replace on the original FormatString, so when several LabelHash
			// tokens appear, only the last one found is filled in and the rest stay as literal
			// text. UltraChart fills in every token.
			if (Tooltips.Format == TooltipStyle.Custom && LabelHash != null && Tooltips.FormatString != null)
				foreach (DictionaryEntry d in LabelHash) if (Tooltips.FormatString.Contains("<" + d.Key + ">") && d.Value is IRenderLabel) { Hashtable ctx = new Hashtable(); ctx["PRIMITIVE"] = p; ctx["DATA_ROW"] = p.Row; ctx["DATA_COLUMN"] = p.Column; text = Tooltips.FormatString.Replace("<" + d.Key + ">", ((IRenderLabel)d.Value).ToString(ctx)); }
			CustomTooltipEventArgs c = new CustomTooltipEventArgs(p, text);
			if (DisplayCustomTooltip != null) DisplayCustomTooltip(this, c);
			if (!string.IsNullOrEmpty(c.Tooltip)) tip.Show(c.Tooltip, this, e.X + 12, e.Y + 12);
		}
	}
}
