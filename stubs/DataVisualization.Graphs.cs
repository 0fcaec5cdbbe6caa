// Plain stand-in for the outside graph-control library (Agilent.TMFramework.DataVisualization):
// the XYGraph and StripChart controls. A plain renderer: plot area, traces and axes, against the
// axis ranges as stored. Title, legend, marker display, graticule and the mouse, keyboard and
// context-menu switches are stored and not drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.DataVisualization
{
	/// <summary>
	/// What both graph controls share: margins, parts, axes and the painting of plot area and axes.
	/// </summary>
	public abstract class Graph : ScrollableControl
	{
		protected Graph()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			m_plotArea = new PlotArea(this);
		}

		public int MarginLeft { get; set; }

		public int MarginRight { get; set; }

		public int MarginTop { get; set; }

		public int MarginBottom { get; set; }

		public bool ContextMenuEnabled { get; set; }

		public bool KeyboardEnabled { get; set; }

		public MouseMode MouseMode { get; set; }

		public Graticule Graticule { get; } = new Graticule();

		public LegendBox MarkerDisplay { get; } = new LegendBox();

		public LegendBox TraceLegend { get; } = new LegendBox();

		public PlotArea PlotArea { get { return m_plotArea; } }

		public GraphLabel Title { get; } = new GraphLabel();

		public Axis XAxis { get; } = new Axis();

		public Axis YAxis { get; } = new Axis();

		/// <summary>
		/// Redraws the graph.
		/// </summary>
		public void PlotAll()
		{
			Invalidate();
		}

		/// <summary>
		/// Draws the traces, clipped to the plot rectangle. Called only when both axes have a usable
		/// range.
		/// </summary>
		protected abstract void PaintTraces(Graphics g);

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			m_plot = new Rectangle(new Point(MarginLeft, MarginTop), PlotArea.Size);
			using (Brush brush = new SolidBrush(PlotArea.BackColor))
			{
				g.FillRectangle(brush, m_plot);
			}
			if (XAxis.HasRange && YAxis.HasRange)
			{
				g.SetClip(m_plot);
				PaintTraces(g);
				g.ResetClip();
				PaintAxis(g, XAxis, true);
				PaintAxis(g, YAxis, false);
			}
			if (PlotArea.Border.Visible)
			{
				using (Pen pen = PlotArea.Border.CreatePen())
				{
					g.DrawRectangle(pen, m_plot.X, m_plot.Y, m_plot.Width - 1, m_plot.Height - 1);
				}
			}
		}

		/// <summary>
		/// Pixel x of a value on the x axis; far-off values are held to a range GDI+ can draw.
		/// </summary>
		protected float ToX(double x)
		{
			return ToPixel(x, XAxis, m_plot.Left, m_plot.Width);
		}

		/// <summary>
		/// Pixel y of a value on the y axis.
		/// </summary>
		protected float ToY(double y)
		{
			return ToPixel(y, YAxis, m_plot.Bottom, -m_plot.Height);
		}

		private static float ToPixel(double value, Axis axis, int start, int span)
		{
			double pixel = start + (value - axis.MinValue) / (axis.MaxValue - axis.MinValue) * span;
			return (float)Math.Max(-1e5, Math.Min(1e5, pixel));
		}

		/// <summary>
		/// Draws a polyline through the points, broken where a value is NaN.
		/// </summary>
		protected void PaintLine(Graphics g, Line line, double[] x, double[] y, int count)
		{
			List<PointF> run = new List<PointF>();
			using (Pen pen = line.CreatePen())
			{
				for (int index = 0; index <= count; index++)
				{
					if (index < count && !double.IsNaN(x[index]) && !double.IsNaN(y[index]))
					{
						run.Add(new PointF(ToX(x[index]), ToY(y[index])));
						continue;
					}
					if (run.Count > 1)
					{
						g.DrawLines(pen, run.ToArray());
					}
					run.Clear();
				}
			}
		}

		/// <summary>
		/// Draws an axis line at its intercept (held inside the plot area), a tick every
		/// MajorTickSpacing from MinValue (pixels apart on an axis that scales itself, whose span
		/// the data sets) and a label every TicksPerLabel ticks.
		/// </summary>
		private void PaintAxis(Graphics g, Axis axis, bool horizontal)
		{
			if (!axis.Visible)
			{
				return;
			}
			float at = horizontal ? Clamp(ToY(axis.YIntercept), m_plot.Top, m_plot.Bottom) : Clamp(ToX(axis.XIntercept), m_plot.Left, m_plot.Right);
			using (Pen pen = new Pen(axis.Color))
			using (Brush brush = new SolidBrush(axis.TickLabels.Color))
			using (StringFormat format = new StringFormat())
			{
				if (horizontal)
				{
					g.DrawLine(pen, m_plot.Left, at, m_plot.Right, at);
					format.Alignment = StringAlignment.Center;
				}
				else
				{
					g.DrawLine(pen, at, m_plot.Top, at, m_plot.Bottom);
					format.Alignment = StringAlignment.Far;
					format.LineAlignment = StringAlignment.Center;
				}

				// Divided before multiplied, so that a span near double.MaxValue does not overflow.
				double step = axis.AutomaticScaling ? (axis.MaxValue - axis.MinValue) / (horizontal ? m_plot.Width : m_plot.Height) * axis.MajorTickSpacing : axis.MajorTickSpacing;
				int ticks = step > 0 ? (int)Math.Min(1000, Math.Floor((axis.MaxValue - axis.MinValue) / step + 1e-9)) : 0;
				int perLabel = Math.Max(1, axis.TickLabels.TicksPerLabel);
				for (int tick = 0; tick <= ticks; tick++)
				{
					double value = axis.MinValue + tick * step;
					bool label = axis.TickLabels.Visible && tick % perLabel == 0;
					if (horizontal)
					{
						float x = ToX(value);
						g.DrawLine(pen, x, at, x, at + 4);
						if (label)
						{
							g.DrawString(FormatLabel(axis.TickLabels.Format, value), Font, brush, x, at + 5, format);
						}
					}
					else
					{
						float y = ToY(value);
						g.DrawLine(pen, at - 4, y, at, y);
						if (label)
						{
							g.DrawString(FormatLabel(axis.TickLabels.Format, value), Font, brush, at - 5, y, format);
						}
					}
				}
			}
		}

		private static float Clamp(float value, int low, int high)
		{
			return value < low ? low : value <= high ? value : high;
		}

		/// <summary>
		/// Formats a tick label the way the results controls format numbers; a format that throws
		/// falls back to the plain value.
		/// </summary>
		private static string FormatLabel(string format, double value)
		{
			try
			{
				return string.Format(EngineeringFormatter.Default, "{0:" + format + "}", value);
			}
			catch (FormatException)
			{
				return value.ToString();
			}
		}

		private readonly PlotArea m_plotArea;
		/// <summary>
		/// The plot rectangle of the paint in progress.
		/// </summary>
		private Rectangle m_plot;
	}

	/// <summary>
	/// A graph of x,y traces drawn as bars and lines.
	/// </summary>
	public class XYGraph : Graph
	{
		public XYGraph()
		{
			m_traces = new TraceCollection<XYTrace>(this);
		}

		public TraceCollection<XYTrace> Traces { get { return m_traces; } }

		/// <summary>
		/// For each visible trace: bars from y=0 where its FillBar is filled, then its line when
		/// visible.
		/// </summary>
		protected override void PaintTraces(Graphics g)
		{
			foreach (XYTrace trace in m_traces)
			{
				if (!trace.Visible || trace.m_x == null || trace.m_y == null)
				{
					continue;
				}
				int count = Math.Min(trace.m_x.Length, trace.m_y.Length);
				FillBar bar = trace.FillBarStyle;
				if (bar.Filled)
				{
					using (Brush brush = new SolidBrush(bar.Color))
					using (Pen pen = bar.Border.CreatePen())
					{
						float zero = ToY(0);
						for (int index = 0; index < count; index++)
						{
							if (double.IsNaN(trace.m_x[index]) || double.IsNaN(trace.m_y[index]))
							{
								continue;
							}
							float top = ToY(trace.m_y[index]);
							RectangleF rectangle = new RectangleF(ToX(trace.m_x[index]) - bar.Width / 2F, Math.Min(top, zero), bar.Width, Math.Abs(zero - top));
							g.FillRectangle(brush, rectangle);
							if (bar.Border.Visible)
							{
								g.DrawRectangle(pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
							}
						}
					}
				}
				if (trace.Line.Visible)
				{
					PaintLine(g, trace.Line, trace.m_x, trace.m_y, count);
				}
			}
		}

		private readonly TraceCollection<XYTrace> m_traces;
	}

	/// <summary>
	/// A chart of y values arriving one after another. Each trace keeps up to BufferSize values and
	/// the newest XAxis.MaxValue - XAxis.MinValue of them are drawn from the left of the x axis.
	/// </summary>
	public class StripChart : Graph
	{
		public StripChart()
		{
			m_traces = new TraceCollection<StripChartTrace>(this);
		}

		public TraceCollection<StripChartTrace> Traces { get { return m_traces; } }

		/// <summary>
		/// Most values each trace keeps; older ones are dropped on the next SetData.
		/// </summary>
		public int BufferSize { get; set; } = 1000;

		/// <summary>
		/// Empties every trace.
		/// </summary>
		public void ClearBuffer()
		{
			foreach (StripChartTrace trace in m_traces)
			{
				trace.m_values.Clear();
			}
			Invalidate();
		}

		/// <summary>
		/// Sets the y range to the values held that can be charted, widened by YAxis.AutoScaleMargin
		/// percent of the span on each side; NaN, infinities and values at or beyond a tenth of
		/// double.MaxValue either way (where the results controls clamp what is off the chart) are
		/// left out. A single value gets a range around it; no values leaves the range.
		/// </summary>
		public void AutoScaleY()
		{
			double min = double.PositiveInfinity;
			double max = double.NegativeInfinity;
			foreach (StripChartTrace trace in m_traces)
			{
				foreach (double value in trace.m_values)
				{
					if (Math.Abs(value) < c_chartable)
					{
						min = Math.Min(min, value);
						max = Math.Max(max, value);
					}
				}
			}
			if (min > max)
			{
				return;
			}
			if (min == max)
			{
				double pad = min == 0 ? 1 : Math.Abs(min) / 10;
				min -= pad;
				max += pad;
			}
			double margin = (max - min) / 100 * YAxis.AutoScaleMargin;
			YAxis.MinValue = min - margin;
			YAxis.MaxValue = max + margin;
			Invalidate();
		}

		/// <summary>
		/// Draws each visible trace's newest values as a line, broken at NaN.
		/// </summary>
		protected override void PaintTraces(Graphics g)
		{
			int window = (int)Math.Min(XAxis.MaxValue - XAxis.MinValue, int.MaxValue);
			foreach (StripChartTrace trace in m_traces)
			{
				if (!trace.Visible || !trace.Line.Visible)
				{
					continue;
				}
				int count = Math.Min(window, trace.m_values.Count);
				int first = trace.m_values.Count - count;
				double[] x = new double[count];
				double[] y = new double[count];
				for (int index = 0; index < count; index++)
				{
					x[index] = XAxis.MinValue + index;
					y[index] = trace.m_values[first + index];
				}
				PaintLine(g, trace.Line, x, y, count);
			}
		}

		private readonly TraceCollection<StripChartTrace> m_traces;
		/// <summary>
		/// A tenth of double.MaxValue: the bound the results controls clamp off-chart values to.
		/// </summary>
		private const double c_chartable = 1.7976931348623158e+307;
	}
}
