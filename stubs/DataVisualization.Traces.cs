// Plain stand-in for the outside graph-control library (Agilent.TMFramework.DataVisualization):
// the traces, their line, bar and point styles, and the enums. Only what the results controls use.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Agilent.TMFramework.DataVisualization
{
	/// <summary>
	/// Point marker styles. The results controls never show point markers.
	/// </summary>
	public enum ShapeStyle
	{
		None = 0,
		Square,
		Diamond,
		InvertedTriangle,
		Cross
	}

	/// <summary>
	/// Point marker sizes.
	/// </summary>
	public enum ShapeSize
	{
		Size3 = 3
	}

	/// <summary>
	/// What the mouse does on a graph. Stored only.
	/// </summary>
	public enum MouseMode
	{
		Zoom,
		PanY,
		MarkerMode
	}

	/// <summary>
	/// A line style: colour, width, dash style and whether it is drawn.
	/// </summary>
	public class Line
	{
		/// <summary>
		/// The last argument's meaning is not known from the callers; it is not used.
		/// </summary>
		public Line(Color color, float width, DashStyle dashStyle, bool visible, bool option)
		{
			Color = color;
			Visible = visible;
			m_width = width;
			m_dashStyle = dashStyle;
		}

		public Color Color { get; set; }

		public bool Visible { get; set; }

		internal Pen CreatePen()
		{
			Pen pen = new Pen(Color, m_width);
			pen.DashStyle = m_dashStyle;
			return pen;
		}

		private readonly float m_width;
		private readonly DashStyle m_dashStyle;
	}

	/// <summary>
	/// A bar style: fill colour, width in pixels, border line and whether bars are filled.
	/// </summary>
	public class FillBar
	{
		/// <summary>
		/// The last three arguments' meaning is not known from the callers; they are not used.
		/// </summary>
		public FillBar(Color color, int width, Line border, bool filled, int option1, int option2, bool option3)
		{
			Color = color;
			Width = width;
			Border = border;
			m_filled = filled;
		}

		public Color Color { get; set; }

		public int Width { get; set; }

		public Line Border { get; set; }

		internal bool Filled { get { return m_filled; } }

		private readonly bool m_filled;
	}

	/// <summary>
	/// A point marker style. Accepted and not drawn.
	/// </summary>
	public class Shape
	{
		public Shape(Color color, ShapeStyle style, ShapeSize size, float width, bool visible, bool option1, bool option2)
		{
		}
	}

	/// <summary>
	/// What both trace kinds share.
	/// </summary>
	public abstract class Trace
	{
		/// <summary>
		/// The bool is taken as the starting visibility (the callers always pass true).
		/// </summary>
		protected Trace(Line line, FillBar fillBar, Shape points, bool visible, string name)
		{
			Line = line;
			FillBarStyle = fillBar;
			Points = points;
			Visible = visible;
			DisplayName = name;
		}

		public Line Line { get; set; }

		public FillBar FillBarStyle { get; set; }

		public Shape Points { get; set; }

		public bool Visible { get; set; }

		public string DisplayName { get; set; }

		/// <summary>
		/// The graph whose Traces hold this trace.
		/// </summary>
		internal Graph m_owner;
	}

	/// <summary>
	/// A trace of x,y points on an XYGraph.
	/// </summary>
	public class XYTrace : Trace
	{
		public XYTrace(Line line, FillBar fillBar, Shape points, bool visible, string name)
			: base(line, fillBar, points, visible, name)
		{
		}

		/// <summary>
		/// Replaces the points. The arrays are kept as given.
		/// </summary>
		public void SetData(double[] x, double[] y)
		{
			m_x = x;
			m_y = y;
		}

		internal double[] m_x;
		internal double[] m_y;
	}

	/// <summary>
	/// A trace on a StripChart: a first-in first-out buffer of y values, capped at the chart's
	/// BufferSize.
	/// </summary>
	public class StripChartTrace : Trace
	{
		public StripChartTrace(Line line, FillBar fillBar, Shape points, bool visible, string name)
			: base(line, fillBar, points, visible, name)
		{
		}

		/// <summary>
		/// Appends one value.
		/// </summary>
		public void SetData(double y)
		{
			m_values.Add(y);
			Trim();
		}

		/// <summary>
		/// Appends every value of the array.
		/// </summary>
		public void SetData(double[] y)
		{
			m_values.AddRange(y);
			Trim();
		}

		/// <summary>
		/// Drops the oldest values beyond the chart's BufferSize.
		/// </summary>
		private void Trim()
		{
			StripChart chart = m_owner as StripChart;
			if (chart == null)
			{
				return;
			}
			int excess = m_values.Count - System.Math.Max(0, chart.BufferSize);
			if (excess > 0)
			{
				m_values.RemoveRange(0, excess);
			}
		}

		internal readonly List<double> m_values = new List<double>();
	}

	/// <summary>
	/// A graph's traces, in drawing order.
	/// </summary>
	public class TraceCollection<T> : Collection<T> where T : Trace
	{
		internal TraceCollection(Graph owner)
		{
			m_owner = owner;
		}

		public void AddRange(T[] traces)
		{
			foreach (T trace in traces)
			{
				Add(trace);
			}
		}

		protected override void InsertItem(int index, T item)
		{
			item.m_owner = m_owner;
			base.InsertItem(index, item);
		}

		private readonly Graph m_owner;
	}
}
