// Plain stand-in for the outside graph-control library (Agilent.TMFramework.DataVisualization):
// the axes and the other parts of a graph (labels, legend boxes, plot area, graticule). Plain
// settable data holders without validation; only the plot area computes anything.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Agilent.TMFramework.DataVisualization
{
	/// <summary>
	/// An axis. The range, tick spacing, intercept and visibility are drawn; the rest is stored.
	/// </summary>
	public class Axis
	{
		public bool AutomaticScaling { get; set; }

		/// <summary>
		/// Percent of the data span added above and below by StripChart.AutoScaleY.
		/// </summary>
		public double AutoScaleMargin { get; set; }

		public GraphLabel Caption { get; } = new GraphLabel();

		public Color Color { get; set; } = Color.Black;

		public double MajorTickSpacing { get; set; } = 1;

		public double MinValue { get; set; } = 0;

		public double MaxValue { get; set; } = 10;

		public TickLabels TickLabels { get; } = new TickLabels();

		/// <summary>
		/// Where an x axis crosses the y axis (y value).
		/// </summary>
		public double YIntercept { get; set; }

		/// <summary>
		/// Where a y axis crosses the x axis (x value).
		/// </summary>
		public double XIntercept { get; set; }

		public bool Visible { get; set; } = true;

		/// <summary>
		/// True when the range can be mapped to pixels.
		/// </summary>
		internal bool HasRange
		{
			get { return MaxValue > MinValue && !double.IsInfinity(MaxValue - MinValue); }
		}
	}

	/// <summary>
	/// An axis's tick labels.
	/// </summary>
	public class TickLabels
	{
		public Color Color { get; set; } = Color.Black;

		public int TicksPerLabel { get; set; } = 1;

		/// <summary>
		/// Format for EngineeringFormatter, e.g. "A4" or "N0".
		/// </summary>
		public string Format { get; set; } = "A4";

		public bool Visible { get; set; } = true;
	}

	/// <summary>
	/// A title or caption. Stored, not drawn.
	/// </summary>
	public class GraphLabel
	{
		public bool AutoSize { get; set; }

		public Font Font { get; set; }

		public Color ForeColor { get; set; }

		public Point Location { get; set; }

		public ContentAlignment Position { get; set; }

		public Size Size { get; set; }

		public string Text { get; set; }

		public bool Vertical { get; set; }

		public bool Visible { get; set; }
	}

	/// <summary>
	/// The trace legend or marker display box. Stored, not drawn.
	/// </summary>
	public class LegendBox
	{
		public Color BackColor { get; set; }

		public Line Border { get; set; }

		public Font Font { get; set; }

		public Point Location { get; set; }

		public Size Size { get; set; }

		public bool Visible { get; set; }
	}

	/// <summary>
	/// The graph's plot area: its client area less the margins.
	/// </summary>
	public class PlotArea
	{
		internal PlotArea(Graph owner)
		{
			m_owner = owner;
		}

		public Color BackColor { get; set; } = Color.White;

		public Line Border { get; set; } = new Line(Color.Black, 1F, DashStyle.Solid, true, false);

		/// <summary>
		/// The size now, in pixels (never negative).
		/// </summary>
		public Size Size
		{
			get
			{
				Size client = m_owner.ClientSize;
				return new Size(
					System.Math.Max(0, client.Width - m_owner.MarginLeft - m_owner.MarginRight),
					System.Math.Max(0, client.Height - m_owner.MarginTop - m_owner.MarginBottom));
			}
		}

		private readonly Graph m_owner;
	}

	/// <summary>
	/// The grid lines. Stored, not drawn.
	/// </summary>
	public class Graticule
	{
		public Color Color { get; set; }

		public AnchorStyles TickStyle { get; set; }
	}
}
