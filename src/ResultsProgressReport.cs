using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using Agilent.TMFramework.DataVisualization;
using Agilent.TMFramework.ResultsManagement;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// Represents a progress report that plots values normalized to a low and high limit.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The normalized progress report can be added to results reports and results analysis reports via the visual
	/// designer.  Drag a normalized progress report from the toolbox to the designer.  A dialog
	/// appears where you may specify the table to be displayed in the report.  Select OK and the report appears in
	/// the designer.  The progress report can be edited directly using the context menus.  To display the progress report,
	/// select <b>View</b> and click <b>Preview</b>.
	/// </para>
	/// <para>
	/// The normalized progress report may also be created programmatically by calling the constructor and then adding the progress report
	/// to a report's <see cref="ResultsReport.CanvasControls"/> collection.  The <see cref="ValueColumnName"/>
	/// property should be specified before displaying the report.
	/// </para>
	/// <para>
	/// A normalized progress chart is helpful for monitoring measurements against an acceptable range.  A typical
	/// application would be monitoring the progress of a measurement against its high and low limits.  Measurement
	/// values that are within the limits are plotted inside the bounds of the limit lines and measurement values
	/// that are outside of the limits are plotted outside of the bounds of the limit lines.
	/// </para>
	/// </remarks>
	[ToolboxBitmap(typeof(Agilent.TMFramework.ResultsVisualization.ResultsProgressReport))]
	public class ResultsProgressReport : ResultsControl
	{
		/// <summary>
		/// This is both the chart's buffer size and the length of the pending arrays. It ranges
		/// from 1 to 5000.
		/// </summary>
		private int m_maximumSampleSize;
		/// <summary>
		/// Ranges from 1 to 500 and is kept no larger than m_maximumSampleSize by the two setters.
		/// </summary>
		private int m_sampleWindowSize;
		/// <summary>
		/// Normalized values waiting for the next timer flush or for the buffer to fill.
		/// </summary>
		private double[] m_speedBufferValues;
		private double[] m_speedBufferMinimums;
		private double[] m_speedBufferMaximums;
		/// <summary>
		/// This is the number of pending entries and also the next write index.
		/// </summary>
		private int m_speedBufferNext;

		private string c_valueColumnName = "Value";
		private string c_minimumLimitColumnName = "Limits.Minimum";
		private string c_maximumLimitColumnName = "Limits.Maximum";
		/// <summary>
		/// Clamp for normalized values, just inside the Y axis range of ±2.
		/// </summary>
		private double c_hardLimit = 1.99;
		/// <summary>
		/// Flush interval for the plot timer, in milliseconds.
		/// </summary>
		private int c_plotInterval = 300;

		private string m_valueColumn;
		private string m_minimumLimitColumn;
		private string m_maximumLimitColumn;
		private bool m_titleVisible;
		private bool m_limitLinesVisible;
		private Color m_valueLineColor;
		private Color m_minimumLineColor;
		private Color m_maximumLineColor;

		private Label m_titleLabel;
		private Panel m_stripChartPanel;
		private StripChart m_stripChart;
		private StripChartTrace m_stripChartTraceValues;
		private StripChartTrace m_stripChartTraceMinimum;
		private StripChartTrace m_stripChartTraceMaximum;
		private System.Timers.Timer m_plotTimer;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used to create the normalized process report, the <see cref="ValueColumnName"/>
		/// property should be set before the report is displayed.
		/// </remarks>
		public ResultsProgressReport()
		{
			// The defaults must be set before InitializeComponent and ClearChart run, because
			// ClearChart sizes the buffers from m_maximumSampleSize and RealignControls reads the
			// colours. An empty limit column name means the fallback columns are used for "Value".
			m_valueColumn = c_valueColumnName;
			m_minimumLimitColumn = string.Empty;
			m_maximumLimitColumn = string.Empty;
			m_valueLineColor = Color.DodgerBlue;
			m_minimumLineColor = Color.DarkOrange;
			m_maximumLineColor = Color.Red;
			m_maximumSampleSize = 100;
			m_sampleWindowSize = 50;
			m_titleVisible = true;
			m_limitLinesVisible = true;

			InitializeComponent();
			this.CanDialogProperties = true;
			// ClearChart allocates the buffers that OnUpdateResult writes into.
			this.ClearChart();
		}

		/// <summary>
		/// Releases the unmanaged resources and disposes of the managed resources used by the control.
		/// </summary>
		/// <param name="disposing">True to indicate that this method was called by user code; false if called by the runtime from inside finalizer.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region private methods
		private void ClearChart()
		{
			lock (m_stripChart)
			{
				m_plotTimer.Enabled = false;
				// This overrides the 500 ms interval set in InitializeComponent.
				m_plotTimer.Interval = (double)c_plotInterval;
				// Blocks the calling thread for one plot interval (300 ms) while holding the lock.
				// The constructor and every ClearResults pay this wait.
				Thread.Sleep((int)m_plotTimer.Interval);
				m_speedBufferNext = 0;
				m_stripChart.ClearBuffer();
				// The arrays are reallocated only when MaximumSampleSize has changed. Resetting
				// m_speedBufferNext is enough to discard pending values otherwise, because entries
				// at or beyond it are never read.
				if (m_speedBufferValues == null || m_speedBufferValues.Length != m_maximumSampleSize)
				{
					m_speedBufferValues = new double[m_maximumSampleSize];
					m_speedBufferMinimums = new double[m_maximumSampleSize];
					m_speedBufferMaximums = new double[m_maximumSampleSize];
					for (int index = 0; index < m_maximumSampleSize; ++index)
					{
						// The limit arrays are filled only here and never written anywhere else.
						// The limit lines therefore always sit at the normalized -1 and +1,
						// whatever the row's actual limits are.
						m_speedBufferMinimums[index] = -1;
						m_speedBufferMaximums[index] = 1;
					}
				}
				RealignControls();
			}
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsProgressReport));
			this.m_titleLabel = new System.Windows.Forms.Label();
			this.m_stripChartPanel = new System.Windows.Forms.Panel();
			this.m_stripChart = new Agilent.TMFramework.DataVisualization.StripChart();
			this.m_stripChartTraceValues = new Agilent.TMFramework.DataVisualization.StripChartTrace(new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.SlateBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true), new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.SlateBlue, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.SlateBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true), new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.SlateBlue, ((Agilent.TMFramework.DataVisualization.ShapeStyle)(0)), ((Agilent.TMFramework.DataVisualization.ShapeSize)(3)), 1F, false, true, true), true, "Values");
			this.m_stripChartTraceMinimum = new Agilent.TMFramework.DataVisualization.StripChartTrace(new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Red, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true), new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.Red, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Red, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true), new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.Red, ((Agilent.TMFramework.DataVisualization.ShapeStyle)(0)), ((Agilent.TMFramework.DataVisualization.ShapeSize)(3)), 1F, false, true, true), true, "Minimum");
			this.m_stripChartTraceMaximum = new Agilent.TMFramework.DataVisualization.StripChartTrace(new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.DarkOrange, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true), new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.DarkOrange, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true), new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.DarkOrange, ((Agilent.TMFramework.DataVisualization.ShapeStyle)(0)), ((Agilent.TMFramework.DataVisualization.ShapeSize)(3)), 1F, false, true, true), true, "Maximum");
			this.m_plotTimer = new System.Timers.Timer();
			this.m_stripChartPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_plotTimer)).BeginInit();
			this.SuspendLayout();
			// 
			// m_titleLabel
			// 
			this.m_titleLabel.AccessibleDescription = resources.GetString("m_titleLabel.AccessibleDescription");
			this.m_titleLabel.AccessibleName = resources.GetString("m_titleLabel.AccessibleName");
			this.m_titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_titleLabel.Anchor")));
			this.m_titleLabel.AutoSize = ((bool)(resources.GetObject("m_titleLabel.AutoSize")));
			this.m_titleLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_titleLabel.Dock")));
			this.m_titleLabel.Enabled = ((bool)(resources.GetObject("m_titleLabel.Enabled")));
			this.m_titleLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_titleLabel.Font")));
			this.m_titleLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_titleLabel.Image")));
			this.m_titleLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_titleLabel.ImageAlign")));
			this.m_titleLabel.ImageIndex = ((int)(resources.GetObject("m_titleLabel.ImageIndex")));
			this.m_titleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_titleLabel.ImeMode")));
			this.m_titleLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_titleLabel.Location")));
			this.m_titleLabel.Name = "m_titleLabel";
			this.m_titleLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_titleLabel.RightToLeft")));
			this.m_titleLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_titleLabel.Size")));
			this.m_titleLabel.TabIndex = ((int)(resources.GetObject("m_titleLabel.TabIndex")));
			this.m_titleLabel.Text = resources.GetString("m_titleLabel.Text");
			this.m_titleLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_titleLabel.TextAlign")));
			this.m_titleLabel.Visible = ((bool)(resources.GetObject("m_titleLabel.Visible")));
			// 
			// m_stripChartPanel
			// 
			this.m_stripChartPanel.AccessibleDescription = resources.GetString("m_stripChartPanel.AccessibleDescription");
			this.m_stripChartPanel.AccessibleName = resources.GetString("m_stripChartPanel.AccessibleName");
			this.m_stripChartPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_stripChartPanel.Anchor")));
			this.m_stripChartPanel.AutoScroll = ((bool)(resources.GetObject("m_stripChartPanel.AutoScroll")));
			this.m_stripChartPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_stripChartPanel.AutoScrollMargin")));
			this.m_stripChartPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_stripChartPanel.AutoScrollMinSize")));
			this.m_stripChartPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_stripChartPanel.BackgroundImage")));
			this.m_stripChartPanel.Controls.Add(this.m_stripChart);
			this.m_stripChartPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_stripChartPanel.Dock")));
			this.m_stripChartPanel.Enabled = ((bool)(resources.GetObject("m_stripChartPanel.Enabled")));
			this.m_stripChartPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_stripChartPanel.Font")));
			this.m_stripChartPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_stripChartPanel.ImeMode")));
			this.m_stripChartPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_stripChartPanel.Location")));
			this.m_stripChartPanel.Name = "m_stripChartPanel";
			this.m_stripChartPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_stripChartPanel.RightToLeft")));
			this.m_stripChartPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_stripChartPanel.Size")));
			this.m_stripChartPanel.TabIndex = ((int)(resources.GetObject("m_stripChartPanel.TabIndex")));
			this.m_stripChartPanel.Text = resources.GetString("m_stripChartPanel.Text");
			this.m_stripChartPanel.Visible = ((bool)(resources.GetObject("m_stripChartPanel.Visible")));
			// 
			// m_stripChart
			// 
			this.m_stripChart.AccessibleDescription = resources.GetString("m_stripChart.AccessibleDescription");
			this.m_stripChart.AccessibleName = resources.GetString("m_stripChart.AccessibleName");
			this.m_stripChart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_stripChart.Anchor")));
			this.m_stripChart.AutoScroll = ((bool)(resources.GetObject("m_stripChart.AutoScroll")));
			this.m_stripChart.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_stripChart.AutoScrollMargin")));
			this.m_stripChart.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_stripChart.AutoScrollMinSize")));
			this.m_stripChart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_stripChart.BackgroundImage")));
			this.m_stripChart.BufferSize = 2000;
			this.m_stripChart.ContextMenuEnabled = false;
			this.m_stripChart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_stripChart.Dock")));
			this.m_stripChart.Enabled = ((bool)(resources.GetObject("m_stripChart.Enabled")));
			this.m_stripChart.Font = ((System.Drawing.Font)(resources.GetObject("m_stripChart.Font")));
			this.m_stripChart.Graticule.Color = System.Drawing.Color.DarkGray;
			this.m_stripChart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_stripChart.ImeMode")));
			this.m_stripChart.KeyboardEnabled = false;
			this.m_stripChart.Location = ((System.Drawing.Point)(resources.GetObject("m_stripChart.Location")));
			this.m_stripChart.MarginBottom = 50;
			this.m_stripChart.MarginLeft = 24;
			this.m_stripChart.MarginRight = 24;
			this.m_stripChart.MarginTop = 10;
			this.m_stripChart.MarkerDisplay.Border = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Silver, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false);
			this.m_stripChart.MarkerDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.m_stripChart.MarkerDisplay.Location = new System.Drawing.Point(3, 2);
			this.m_stripChart.MarkerDisplay.Size = new System.Drawing.Size(3018, -8);
			this.m_stripChart.MouseMode = Agilent.TMFramework.DataVisualization.MouseMode.MarkerMode;
			this.m_stripChart.Name = "m_stripChart";
			this.m_stripChart.PlotArea.BackColor = System.Drawing.Color.WhiteSmoke;
			this.m_stripChart.PlotArea.Border = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.WhiteSmoke, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, false);
			this.m_stripChart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_stripChart.RightToLeft")));
			this.m_stripChart.Size = ((System.Drawing.Size)(resources.GetObject("m_stripChart.Size")));
			this.m_stripChart.TabIndex = ((int)(resources.GetObject("m_stripChart.TabIndex")));
			this.m_stripChart.Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.m_stripChart.Title.ForeColor = System.Drawing.Color.Black;
			this.m_stripChart.Title.Location = new Point(208, -8);
			this.m_stripChart.Title.Position = ContentAlignment.TopCenter;
			this.m_stripChart.Title.Size = new Size(32, 14);
			this.m_stripChart.Title.Text = "Normalized Progress";
			this.m_stripChart.Title.Visible = false;
			this.m_stripChart.TraceLegend.Border = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Silver, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false);
			this.m_stripChart.TraceLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.m_stripChart.TraceLegend.Location = new System.Drawing.Point(8, 38);
			this.m_stripChart.TraceLegend.Size = new System.Drawing.Size(93, 97);
			this.m_stripChart.Traces.AddRange(new Agilent.TMFramework.DataVisualization.StripChartTrace[] {
																											 this.m_stripChartTraceValues,
																											 this.m_stripChartTraceMinimum,
																											 this.m_stripChartTraceMaximum});
			this.m_stripChart.Visible = ((bool)(resources.GetObject("m_stripChart.Visible")));
			this.m_stripChart.XAxis.AutomaticScaling = false;
			this.m_stripChart.XAxis.Caption.ForeColor = System.Drawing.Color.Black;
			this.m_stripChart.XAxis.Caption.Location = new Point(208, 164);
			this.m_stripChart.XAxis.Caption.Position = ContentAlignment.BottomCenter;
			this.m_stripChart.XAxis.Caption.Size = new Size(32, 14);
			this.m_stripChart.XAxis.Caption.Text = "Index";
			this.m_stripChart.XAxis.Caption.Visible = false;
			this.m_stripChart.XAxis.Color = System.Drawing.Color.Silver;
			this.m_stripChart.XAxis.MajorTickSpacing = 5;
			this.m_stripChart.XAxis.MaxValue = 50;
			this.m_stripChart.XAxis.MinValue = 0;
			this.m_stripChart.XAxis.TickLabels.Color = System.Drawing.SystemColors.ControlText;
			this.m_stripChart.XAxis.TickLabels.Format = "G";
			this.m_stripChart.XAxis.TickLabels.TicksPerLabel = 5;
			this.m_stripChart.YAxis.AutomaticScaling = false;
			this.m_stripChart.YAxis.AutoScaleMargin = 10;
			this.m_stripChart.YAxis.Caption.ForeColor = System.Drawing.Color.Black;
			this.m_stripChart.YAxis.Caption.Location = new Point(-39, 73);
			this.m_stripChart.YAxis.Caption.Position = ContentAlignment.MiddleCenter;
			this.m_stripChart.YAxis.Caption.Size = new Size(32, 14);
			this.m_stripChart.YAxis.Caption.Text = "YAxis";
			this.m_stripChart.YAxis.Caption.Vertical = true;
			this.m_stripChart.YAxis.Caption.Visible = false;
			this.m_stripChart.YAxis.Color = System.Drawing.Color.Silver;
			this.m_stripChart.YAxis.MajorTickSpacing = 0.5;
			this.m_stripChart.YAxis.MaxValue = 2;
			this.m_stripChart.YAxis.MinValue = -2;
			this.m_stripChart.YAxis.TickLabels.Color = System.Drawing.SystemColors.ControlText;
			this.m_stripChart.YAxis.TickLabels.Visible = false;
			this.m_stripChart.YAxis.Visible = false;
			this.m_stripChartTraceValues.DisplayName = "Values";
			this.m_stripChartTraceValues.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.SlateBlue, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.SlateBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true);
			this.m_stripChartTraceValues.Line = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.SlateBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true);
			this.m_stripChartTraceValues.Points = new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.SlateBlue, ((Agilent.TMFramework.DataVisualization.ShapeStyle)(0)), ((Agilent.TMFramework.DataVisualization.ShapeSize)(3)), 1F, false, true, true);
			this.m_stripChartTraceMinimum.DisplayName = "Minimum";
			this.m_stripChartTraceMinimum.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.Red, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Red, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true);
			this.m_stripChartTraceMinimum.Line = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Red, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true);
			this.m_stripChartTraceMinimum.Points = new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.Red, ((Agilent.TMFramework.DataVisualization.ShapeStyle)(0)), ((Agilent.TMFramework.DataVisualization.ShapeSize)(3)), 1F, false, true, true);
			this.m_stripChartTraceMaximum.DisplayName = "Maximum";
			this.m_stripChartTraceMaximum.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.DarkOrange, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true);
			this.m_stripChartTraceMaximum.Line = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.DarkOrange, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true);
			this.m_stripChartTraceMaximum.Points = new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.DarkOrange, ((Agilent.TMFramework.DataVisualization.ShapeStyle)(0)), ((Agilent.TMFramework.DataVisualization.ShapeSize)(3)), 1F, false, true, true);
			// 
			// m_plotTimer
			// 
			this.m_plotTimer.Interval = 500;
			this.m_plotTimer.SynchronizingObject = this;
			this.m_plotTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.PlotTimer_Elapsed);
			// 
			// ResultsProgressReport
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Caption = "Normalized Progress";
			this.Controls.Add(this.m_titleLabel);
			this.Controls.Add(this.m_stripChartPanel);
			this.Description = "The normalized progress chart plots the measurement values normalized to a fixed hi" +
				"gh and low limit line.  If no limits are provided, the value is always plotted i" +
				"n the center.";
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ResultsProgressReport";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.m_stripChartPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_plotTimer)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region public members
		/// <summary>
		/// Gets or sets whether the title is visible.
		/// </summary>
		/// <value>
		/// True if the title is visible; otherwise, false.
		/// </value>
		/// <remarks>
		/// The title label is not the title set in the <see cref="Control.Text"/> property.  The label displayed on top
		/// of the chart is the concatenation of the result column's caption and name and represents the "current"
		/// column.
		/// </remarks>
		[
		Category("Appearance"),
		Description("Determines whether the title is displayed or not."),
		DefaultValue(true),
		Browsable(true)
		]
		public bool TitleVisible
		{
			get
			{
				return m_titleVisible;
			}
			set
			{
				if (m_titleVisible != value)
				{
					m_titleVisible = value;
					// Showing or hiding the title changes only the layout, so the chart is
					// realigned instead of cleared.
					RealignControls();
					OnTitleVisibleChanged(new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Occurs when the <see cref="TitleVisible"/> property on the graph or report changes.
		/// </summary>
		[Category("Property Changed")]
		[Description("Occurs when the TitleVisible property on the graph or report changes.")]
		[Browsable(true)]
		public event System.EventHandler TitleVisibleChanged;
		/// <summary>
		/// Raises the <see cref="TitleVisibleChanged"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnTitleVisibleChanged(System.EventArgs e)
		{
			if (this.TitleVisibleChanged != null)
			{
				this.TitleVisibleChanged(this, e);
			}
		}


		/// <summary>
		/// Gets or sets the name of the column to normalize and plot on the chart.
		/// </summary>
		/// <value>
		/// The value column name; default <b>Value</b>.
		/// </value>
		[
		Category("Behavior"),
		Description("Determines the column used to display the normalized progress chart."),
		DefaultValue("Value"),
		Browsable(true)
		]
		public string ValueColumnName
		{
			get
			{
				return m_valueColumn;
			}
			set
			{
				// Null is rejected, but an empty string is accepted and means "use the viewer's
				// current column".
				if (value == null)
					throw new ArgumentNullException("ValueColumnName", ResMgr.ArgumentStringCannotBeNull("ValueColumnName"));

				if (m_valueColumn != value)
				{
					m_valueColumn = value;
					this.Clear();
					OnValueColumnNameChanged(new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Occurs when the <see cref="ValueColumnName"/> property on the graph or report changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the ValueColumnName property on the graph or report changes.")]
		public event System.EventHandler ValueColumnNameChanged;
		/// <summary>
		/// Raises the <see cref="ValueColumnNameChanged"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnValueColumnNameChanged(System.EventArgs e)
		{
			if (this.ValueColumnNameChanged != null)
			{
				this.ValueColumnNameChanged(this, e);
			}
		}


		/// <summary>
		/// Gets or sets the number of measurement values to cache on the stripe chart.
		/// </summary>
		/// <value>
		/// The maximum number of values to cache; default 100.
		/// </value>
		/// <remarks>
		/// The maximum sample size must be between 1 and 5000.
		/// </remarks>
		[
		Category("Appearance"),
		Description("Determines how many values will be cached on the strip chart."),
		DefaultValue(100),
		Browsable(true)
		]
		public int MaximumSampleSize
		{
			get
			{
				return m_maximumSampleSize;
			}
			set
			{
				if (value < 1 || value > 5000)
					throw new System.ArgumentOutOfRangeException("MaximumSampleSize", ResMgr.MaximumSampleSizeOutOfRange);

				if (m_maximumSampleSize != value)
				{
					// SampleWindowSize is lowered before the new maximum is stored, so the window
					// never exceeds the sample size. For example, setting 20 while the window is
					// 50 first sets the window to 20.
					if (this.SampleWindowSize > value)
						this.SampleWindowSize = value;
					m_maximumSampleSize = value;
					this.Clear();
					OnMaximumSampleSizeChanged(new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Occurs when the <see cref="MaximumSampleSize"/> property on the graph or report changes.
		/// </summary>
		[Browsable(true)]
		[Category("Property Changed")]
		[Description("Occurs when the MaximumSampleSize property on the graph or report changes.")]
		public event System.EventHandler MaximumSampleSizeChanged;
		/// <summary>
		/// Raises the <see cref="MaximumSampleSizeChanged"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnMaximumSampleSizeChanged(System.EventArgs e)
		{
			if (this.MaximumSampleSizeChanged != null)
			{
				this.MaximumSampleSizeChanged(this, e);
			}
		}


		/// <summary>
		/// Gets or sets the number of measurement to display on the chart before scrolling.
		/// </summary>
		/// <value>
		/// The sample window size; default 50.
		/// </value>
		/// <remarks>
		/// <para>
		/// The number of measurements that fit on the chart can be controlled by this property and the width of the
		/// progress chart.  The more measurements that appear on the chart, the more narrow each measurement appears
		/// on the chart.
		/// </para>
		/// <para>
		/// The sample window size of the graph must be between 1 and 500.
		/// </para>
		/// </remarks>
		[
		Category("Appearance"),
		Browsable(true),
		DefaultValue(50),
		Description("Determines how many values will be visible on the strip chart without scrolling.")
		]
		public int SampleWindowSize
		{
			get
			{
				return m_sampleWindowSize;
			}
			set
			{
				if (value < 1 || value > 500)
					throw new System.ArgumentOutOfRangeException("SampleWindowSize", ResMgr.SampleWindowSizeOutOfRange);

				if (m_sampleWindowSize != value)
				{
					// The opposite adjustment: a window larger than the sample size raises
					// MaximumSampleSize first. A window can be at most 500, so this never goes
					// past the 5000 cap.
					if (this.MaximumSampleSize < value)
						this.MaximumSampleSize = value;
					m_sampleWindowSize = value;
					this.Clear();
					OnSampleWindowSizeChanged(new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Occurs when the <see cref="SampleWindowSize"/> property on the graph or report changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the SampleWindowSize property on the graph or report changes.")]
		public event System.EventHandler SampleWindowSizeChanged;
		/// <summary>
		/// Raises the <see cref="SampleWindowSizeChanged"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnSampleWindowSizeChanged(System.EventArgs e)
		{
			if (this.SampleWindowSizeChanged != null)
			{
				this.SampleWindowSizeChanged(this, e);
			}
		}


		/// <summary>
		/// Gets or sets the color of the value line displayed in the plotting area of the graph.
		/// </summary>
		/// <value>
		/// The value line color; default <see cref="Color.DodgerBlue"/>.
		/// </value>
		[
		Category("Color"),
		Description("Determines the color of the value line as displayed in the plotting area of the graph."),
		DefaultValue(typeof(System.Drawing.Color), "DodgerBlue"),
		Browsable(true)
		]
		public Color ValueLineColor
		{
			get
			{
				return m_valueLineColor;
			}
			set
			{
				if (value != m_valueLineColor)
				{
					m_valueLineColor = value;
					this.Clear();
					OnValueLineColorChanged(new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Occurs when the <see cref="ValueLineColor"/> property on the graph or report changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the ValueLineColor property on the graph or report changes.")]
		public event System.EventHandler ValueLineColorChanged;
		/// <summary>
		/// Raises the <see cref="ValueLineColorChanged"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnValueLineColorChanged(System.EventArgs e)
		{
			if (this.ValueLineColorChanged != null)
			{
				this.ValueLineColorChanged(this, e);
			}
		}


		/// <summary>
		/// Gets or sets the color of the minimum limit line as displayed in the plotting area of the graph
		/// </summary>
		/// <value>
		/// The limit line color; default <see cref="Color.DarkOrange"/>.
		/// </value>
		[
		Category("Color"),
		Description("Determines the color of the minimum limit line as displayed in the plotting area of the graph."),
		DefaultValue(typeof(System.Drawing.Color), "DarkOrange"),
		Browsable(true)
		]
		public Color MinimumLineColor
		{
			get
			{
				return m_minimumLineColor;
			}
			set
			{
				if (value != m_minimumLineColor)
				{
					m_minimumLineColor = value;
					this.Clear();
					OnMinimumLineColorChanged(new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Occurs when the <see cref="MinimumLineColor"/> property on the graph or report changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the MinimumLineColor property on the graph or report changes.")]
		public event System.EventHandler MinimumLineColorChanged;
		/// <summary>
		/// Raises the <see cref="MinimumLineColorChanged"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnMinimumLineColorChanged(System.EventArgs e)
		{
			if (this.MinimumLineColorChanged != null)
			{
				this.MinimumLineColorChanged(this, e);
			}
		}



		/// <summary>
		/// Gets or sets the color of the maximum limit line as displayed in the plotting area of the graph
		/// </summary>
		/// <value>
		/// The limit line color; default <see cref="Color.Red"/>.
		/// </value>
		[
		Category("Color"),
		Description("Determines the color of the maximum limit line as displayed in the plotting area of the graph."),
		DefaultValue(typeof(System.Drawing.Color), "Red"),
		Browsable(true)
		]
		public Color MaximumLineColor
		{
			get
			{
				return m_maximumLineColor;
			}
			set
			{
				if (value != m_maximumLineColor)
				{
					m_maximumLineColor = value;
					this.Clear();
					OnMaximumLineColorChanged(new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Occurs when the <see cref="MaximumLineColor"/> property on the graph or report changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the MaximumLineColor property on the graph or report changes.")]
		public event System.EventHandler MaximumLineColorChanged;
		/// <summary>
		/// Raises the <see cref="MaximumLineColorChanged"/> event.
		/// </summary>
		/// <param name="e">A <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnMaximumLineColorChanged(System.EventArgs e)
		{
			if (this.MaximumLineColorChanged != null)
			{
				this.MaximumLineColorChanged(this, e);
			}
		}


		/// <summary>
		/// Gets or sets the name of the column whose value is used as the normalizing minimum.
		/// </summary>
		/// <value>
		/// The minimum limit column name; default an empty string.
		/// </value>
		/// <remarks>
		/// <para>
		/// The column specified by this property is used as the low limit for the value column.  On the chart, the
		/// low limit line is displayed at these values.
		/// </para>
		/// <para>
		/// The default value is an empty string.  In this case, the <b>Limits.Minimum</b> column is used when the
		/// value column is <b>Value</b>; otherwise no low limit is applied and finite values are plotted at the
		/// center of the chart.
		/// </para>
		/// </remarks>
		[
		Category("Behavior"),
		Description("Determines the column used as a minimum limit to normalize the value on the chart."),
		DefaultValue(""),
		Browsable(true)
		]
		public string MinimumLimitColumnName
		{
			get
			{
				return m_minimumLimitColumn;
			}
			set
			{
				if (value == null)
					throw new System.ArgumentNullException("MinimumLimitColumnName", ResMgr.ArgumentStringCannotBeNull("MinimumLimitColumnName"));

				if (value != m_minimumLimitColumn)
				{
					m_minimumLimitColumn = value;
					this.Clear();
					OnMinimumLimitColumnNameChanged(new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Occurs when the <see cref="MinimumLimitColumnName"/> property on the graph or report changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the MinimumLimitColumnName property on the graph or report changes.")]
		public event System.EventHandler MinimumLimitColumnNameChanged;
		/// <summary>
		/// Raises the <see cref="MinimumLimitColumnNameChanged"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnMinimumLimitColumnNameChanged(System.EventArgs e)
		{
			if (this.MinimumLimitColumnNameChanged != null)
			{
				this.MinimumLimitColumnNameChanged(this, e);
			}
		}


		/// <summary>
		/// Gets or sets the name of the column whose value is used as the normalizing maximum.
		/// </summary>
		/// <value>
		/// The maximum limit column name; default an empty string.
		/// </value>
		/// <remarks>
		/// <para>
		/// The column specified by this property is used as the high limit for the value column.  On the chart, the
		/// high limit line is displayed at these values.
		/// </para>
		/// <para>
		/// The default value is an empty string.  In this case, the <b>Limits.Maximum</b> column is used when the
		/// value column is <b>Value</b>; otherwise no high limit is applied and finite values are plotted at the
		/// center of the chart.
		/// </para>
		/// </remarks>
		[
		Category("Behavior"),
		DefaultValue(""),
		Description("Determines the column used as a maximum limit to normalize the value on the chart."),
		Browsable(true)
		]
		public string MaximumLimitColumnName
		{
			get
			{
				return m_maximumLimitColumn;
			}
			set
			{
				if (value == null)
					throw new System.ArgumentNullException("MaximumLimitColumnName", ResMgr.ArgumentStringCannotBeNull("MaximumLimitColumnName"));

				if (value != m_maximumLimitColumn)
				{
					m_maximumLimitColumn = value;
					this.Clear();
					OnMaximumLimitColumnNameChanged(new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Occurs when the <see cref="MaximumLimitColumnName"/> property on the graph or report changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the MaximumLimitColumnName property on the graph or report changes.")]
		public event System.EventHandler MaximumLimitColumnNameChanged;
		/// <summary>
		/// Raises the <see cref="MaximumLimitColumnNameChanged"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnMaximumLimitColumnNameChanged(System.EventArgs e)
		{
			if (this.MaximumLimitColumnNameChanged != null)
			{
				this.MaximumLimitColumnNameChanged(this, e);
			}
		}


		/// <summary>
		/// Gets or sets whether the limit lines are visible.
		/// </summary>
		/// <value>
		/// True if the limit lines are visible; otherwise; false.
		/// </value>
		[
		Category("Appearance"),
		DefaultValue(true),
		Description("Determines whether the limit lines are displayed on the graph."),
		Browsable(true)
		]
		public bool LimitLinesVisible
		{
			get
			{
				return m_limitLinesVisible;
			}
			set
			{
				if (m_limitLinesVisible != value)
				{
					m_limitLinesVisible = value;
					this.Clear();
					OnLimitLinesVisibleChanged(new System.EventArgs());
				}
			}
		}
		/// <summary>
		/// Occurs when the <see cref="LimitLinesVisible"/> property on the graph or report changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the LimitLinesVisible property on the graph or report changes.")]
		public event System.EventHandler LimitLinesVisibleChanged;
		/// <summary>
		/// Raises the <see cref="LimitLinesVisibleChanged"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnLimitLinesVisibleChanged(System.EventArgs e)
		{
			if (this.LimitLinesVisibleChanged != null)
			{
				this.LimitLinesVisibleChanged(this, e);
			}
		}
		#endregion
		#region protected methods
		/// <summary>
		/// Displays a dialog to edit settings for the progress chart.
		/// </summary>
		/// <param name="selectTab">The name of the tab in the dialog to select.</param>
		/// <returns>
		/// Returns <see cref="DialogResult.OK"/> if the dialog box is accepted; otherwise, <see cref="DialogResult.Cancel"/>.
		/// </returns>
		protected override System.Windows.Forms.DialogResult OnShowPropertiesDialog(string selectTab)
		{
			object resultsTableViewer = this.ResultsTableViewer;
			DataTable dataTable = this.DataTable;
			ResultsProgressPropertiesDialog dialog = new ResultsProgressPropertiesDialog(dataTable, selectTab);
			dialog.TitleVisible = this.TitleVisible;
			dialog.MaximumSampleSize = this.MaximumSampleSize;
			dialog.SampleWindowSize = this.SampleWindowSize;
			dialog.ValueColumnName = this.ValueColumnName;
			dialog.ValueLineColor = this.ValueLineColor;
			dialog.LimitLinesVisible = this.LimitLinesVisible;
			dialog.MinimumLimitColumnName = this.MinimumLimitColumnName;
			dialog.MaximumLimitColumnName = this.MaximumLimitColumnName;
			dialog.MinimumLineColor = this.MinimumLineColor;
			dialog.MaximumLineColor = this.MaximumLineColor;

			DialogResult dialogResult = dialog.ShowDialog(this);
			if (dialog.DialogResult == DialogResult.OK)
			{
				this.TitleVisible = dialog.TitleVisible;
				int oldValue = this.MaximumSampleSize;
				try
				{
					// MaximumSampleSize is applied before SampleWindowSize, so a window the dialog
					// pairs with a larger maximum is not trimmed down. An out-of-range value
					// leaves the old setting in place, and the exception is swallowed so the
					// remaining settings are still applied.
					this.MaximumSampleSize = dialog.MaximumSampleSize; // may throw exception
				} 
				catch
				{
					this.MaximumSampleSize = oldValue;
				}
				oldValue = this.SampleWindowSize;
				try
				{
					this.SampleWindowSize = dialog.SampleWindowSize; // may throw exception
				}
				catch
				{
					this.SampleWindowSize = oldValue;
				}
				this.ValueColumnName = dialog.ValueColumnName;
				this.ValueLineColor = dialog.ValueLineColor;
				this.LimitLinesVisible = dialog.LimitLinesVisible;
				this.MinimumLimitColumnName = dialog.MinimumLimitColumnName;
				this.MaximumLimitColumnName = dialog.MaximumLimitColumnName;
				this.MinimumLineColor = dialog.MinimumLineColor;
				this.MaximumLineColor = dialog.MaximumLineColor;
				// The title is refreshed after ValueColumnName is applied so that it names the new
				// column.
				this.UpdateTitleCaption();
				this.RealignControls();
			}
			dialog.Dispose();

			return dialogResult;
		}

		/// <summary>
		/// Raises the <see cref="ResultsControl.ResultsTableViewerChanged"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnResultsTableViewerChanged(System.EventArgs e)
		{
			// This subscription is what lets an empty ValueColumnName track the viewer's current
			// column.
			this.ResultsTableViewer.CurrentColumnIndexChanged += new EventHandler(ResultsTableViewer_CurrentColumnIndexChanged);
			base.OnResultsTableViewerChanged (e);
		}

		private void ResultsTableViewer_CurrentColumnIndexChanged(object owner, System.EventArgs e)
		{
			// The chart is reset only while the report is following the viewer's current column.
			// An explicit column name ignores column changes in the viewer.
			if(m_valueColumn.Length == 0)
			{
				this.Clear();
				UpdateTitleCaption();
			}
		}

		/// <summary>
		/// Raises the <see cref="ResultsControl.ClearResults"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnClearResults(System.EventArgs e)
		{
			this.ClearChart();
			base.OnClearResults(e);
		}

		/// <summary>
		/// Raises the <see cref="ResultsControl.UpdateResult"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnUpdateResult(UpdateResultEventArgs e)
		{
			// The early returns here and below skip base.OnUpdateResult entirely.
			DataColumn valueResultColumn = this.SelectedColumn;
			if (valueResultColumn == null)
				return;

			DataRow row = this.DataTable.Rows[e.RowIndex];
			if (row == null)
				return;

			ResultField valueResultField = row[valueResultColumn] as ResultField;
			if (valueResultField == null)
				return;

			// A NaN value buffers nothing but still reaches base.OnUpdateResult.
			double valueResult = valueResultField.ToDouble();
			if (!double.IsNaN(valueResult))
			{
				double plotValue = 0;
				double minimumValue = double.NaN;
				double maximumValue = double.NaN;
				DataColumn minimumLimitColumn = this.MinimumColumn;
				DataColumn maximumLimitColumn = this.MaximumColumn;
				if (minimumLimitColumn != null)
				{
					ResultField minimumLimitField = row[minimumLimitColumn] as ResultField;
					if (minimumLimitField != null)
					{
						minimumValue = minimumLimitField.ToDouble();
					}
				}
				if (maximumLimitColumn != null)
				{
					ResultField maximumLimitField = row[maximumLimitColumn] as ResultField;
					if (maximumLimitField != null)
					{
						maximumValue = maximumLimitField.ToDouble();
					}
				}

				// If the high limit is positive infinity, the value goes to one of three fixed
				// positions instead of being scaled. Positive infinity plots on the high line (1).
				// If the low limit is also negative infinity, the value plots at the centre (0).
				// Otherwise it plots on the low line (-1).
				if (double.IsPositiveInfinity(maximumValue))
				{
					if (double.IsPositiveInfinity(valueResult))
					{
						plotValue = 1;
					} 
					else if (double.IsNegativeInfinity(minimumValue))
					{
						plotValue = 0;
					} 
					else
					{
						plotValue = -1;
					}
				} 
				else if (double.IsNegativeInfinity(minimumValue))
				{
					// If only the low limit is negative infinity, a value of negative infinity
					// plots on the low line (-1) and any other value plots on the high line (1).
					if (double.IsNegativeInfinity(valueResult))
					{
						plotValue = -1;
					} 
					else if (double.IsPositiveInfinity(minimumValue))
					{
						plotValue = 0;
					} 
					else
					{
						plotValue = 1;
					}
				} 
				else if (double.IsPositiveInfinity(valueResult))
				{
					// Once both limits are known to be finite, an infinite value is pinned at the
					// hard limit, just outside the limit lines.
					plotValue = c_hardLimit;
				} 
				else if (double.IsNegativeInfinity(valueResult))
				{
					plotValue = -c_hardLimit;
				} 
				else if (!double.IsNaN(minimumValue) && !double.IsNaN(maximumValue))
				{
					try
					{
						// Maps the row's limits onto -1..+1. For example, with minimum 10 and
						// maximum 20 the midpoint is 15 and the half-range is 5, so 20 plots at 1,
						// 10 at -1, 17 at 0.4 and 30 at 3, which is then clamped to 1.99.
						double range = maximumValue - minimumValue; 
						// Equal limits give a zero range, so plotValue stays 0 and the value is
						// drawn at the centre.
						if (range != 0)
						{
							double highLowMidPoint = minimumValue + range/2;
							plotValue = (valueResult - highLowMidPoint) / (range/2);
							// The clamp keeps every point between -1.99 and 1.99, which is inside
							// the Y axis range of -2..2 set in InitializeComponent.
							if (plotValue > c_hardLimit)
								plotValue = c_hardLimit;
							if (plotValue < -c_hardLimit)
								plotValue = -c_hardLimit;
						}
					}
					catch
					{
						plotValue = 0;
					}
				} 
				else
				{
					// If either limit column is missing or not a ResultField, its limit stays NaN
					// and the value plots at the centre. This matches the control's Description.
					plotValue = 0;
				}

				// This lock on m_stripChart guards the buffers and m_speedBufferNext. ClearChart
				// and PlotTimer_Elapsed take the same lock.
				lock (m_stripChart)
				{
					// m_speedBufferNext is always below Length here, because it is reset to 0 as
					// soon as it reaches Length.
					m_speedBufferValues[m_speedBufferNext] = plotValue;
					++m_speedBufferNext;
					// When the buffer fills, all entries go to the chart at once through the array
					// overload. The timer is stopped and the count reset so the timer handler does
					// not add them a second time.
					if (m_speedBufferNext == m_speedBufferValues.Length)
					{
						m_plotTimer.Enabled = false;
						m_plotTimer.Interval = (double)c_plotInterval;
						// Limit points are added only while the lines are visible. Hiding them
						// stops the limit traces from growing.
						if(m_limitLinesVisible)
						{
							m_stripChartTraceMinimum.SetData(m_speedBufferMinimums);
							m_stripChartTraceMaximum.SetData(m_speedBufferMaximums);
						}
						m_stripChartTraceValues.SetData(m_speedBufferValues);
						m_speedBufferNext = 0;
					}
					// The timer is re-armed after every buffered value. The handler disables it
					// again, so a flush runs only after new values have arrived.
					m_plotTimer.Enabled = true;
				}
			}

			base.OnUpdateResult(e);
		}
		#endregion

		#region event handlers
		private void PlotTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			lock (m_stripChart)
			{
				m_plotTimer.Enabled = false;

				// Only the pending entries below m_speedBufferNext are sent, one point per call.
				// PlotAll then redraws once for the whole batch.
				for (int index = 0; index < m_speedBufferNext; ++index)
				{
					if (m_limitLinesVisible)
					{
						m_stripChartTraceMinimum.SetData(
							m_speedBufferMinimums[index]);
						m_stripChartTraceMaximum.SetData(
							m_speedBufferMaximums[index]);
					}
					m_stripChartTraceValues.SetData(m_speedBufferValues[index]);
				}

				m_speedBufferNext = 0;
				m_stripChart.PlotAll();
			}
		}
		#endregion

		#region private helper methods
		private string SelectedColumnName
		{
			get
			{
				string columnName = m_valueColumn;
				if (columnName == null)
					columnName = string.Empty;

				if (columnName.Length == 0)
				{
					// An empty ValueColumnName follows the viewer's current column, which requires
					// ResultsTableViewer to be set. If that is empty too, "Value" is used.
					columnName = this.ResultsTableViewer.CurrentColumnName;
					if (columnName == null)
						columnName = string.Empty;

					if (columnName.Length == 0)
						columnName = c_valueColumnName;
				}

				return columnName;
			}
		}

		private DataColumn SelectedColumn
		{
			get
			{
				DataColumn dataColumn = null;
				try
				{
					// Any exception, for example from a null DataTable, leaves the result null.
					dataColumn = this.DataTable.Columns[this.SelectedColumnName];
				}
				catch {} // datacolumn is null
				return dataColumn;
			}
		}

		private DataColumn MinimumColumn
		{
			get
			{
				try
				{
					// An explicit limit column name always wins. Without one, Limits.Minimum is
					// used only when the selected column is exactly "Value"; otherwise there is no
					// low limit.
					if (m_minimumLimitColumn != null && m_minimumLimitColumn.Length > 0)
						return this.DataTable.Columns[m_minimumLimitColumn];

					string selectedColumnName = this.SelectedColumnName;
					if (selectedColumnName == null)
						return null;
					if (selectedColumnName.Length == 0)
						return null;
					if (selectedColumnName == c_valueColumnName)
						return this.DataTable.Columns[c_minimumLimitColumnName];
				} 
				catch {} // return null
				return null;
			}
		}

		private DataColumn MaximumColumn
		{
			get
			{
				try
				{
					if (m_maximumLimitColumn != null && m_maximumLimitColumn.Length > 0)
						return this.DataTable.Columns[m_maximumLimitColumn];

					string selectedColumnName = this.SelectedColumnName;
					if (selectedColumnName == null)
						return null;
					if (selectedColumnName.Length == 0)
						return null;
					if (selectedColumnName == c_valueColumnName)
						return this.DataTable.Columns[c_maximumLimitColumnName];
				}
				catch {}
				return null;
			}
		}

		private void UpdateTitleCaption()
		{
			if (m_titleLabel == null)
				return;
			// A hidden title is not updated, so its text can be stale when it is shown again until
			// this method runs once more.
			if (!m_titleLabel.Visible)
				return;
			DataTable dataTable = this.DataTable;
			if (dataTable == null)
			{
				m_titleLabel.Text = ResMgr.NormalizedProgressTitle;
				return;
			}
			DataColumn dataColumn = this.SelectedColumn;
			if (dataColumn == null)
			{
				m_titleLabel.Text = ResMgr.NormalizedProgressTitleWithDirections;
				return;
			}
			string resultColumnName = dataColumn.Caption;
			string name = dataColumn.ColumnName;
			// An empty caption shows only the column name and returns before BringToFront.
			if (resultColumnName == string.Empty)
			{
				m_titleLabel.Text = name;
				return;
			} 
			else if (resultColumnName == name)
			{
				m_titleLabel.Text = resultColumnName;
			} 
			else
			{
				// For example, caption "Voltage" and name "V1" give "Voltage  --  V1".
				m_titleLabel.Text = resultColumnName + "  --  " + name;
			}
			m_titleLabel.BringToFront();
		}

		private void RealignControls()
		{
			// Returns without effect until InitializeComponent has created the controls.
			if (m_titleLabel == null)
				return;
			if (m_stripChartPanel == null)
				return;

			if (m_stripChart == null)
				return;

			m_titleLabel.Visible = this.TitleVisible;
			// This overrides the BufferSize of 2000 set in InitializeComponent. The colours,
			// buffer size and window size reach the chart only when this method runs.
			m_stripChart.BufferSize = m_maximumSampleSize;
			m_stripChartTraceMaximum.Line.Color = m_maximumLineColor;
			m_stripChartTraceMinimum.Line.Color = m_minimumLineColor;
			m_stripChartTraceValues.Line.Color = m_valueLineColor;
			m_stripChart.XAxis.MaxValue = m_sampleWindowSize;
			// c_hardLimit * 2 = 3.98.
			m_stripChart.XAxis.YIntercept = c_hardLimit * 2;

			// The title's top offset is reused as the bottom margin. For example, with a title at
			// top 4 and bottom 20 and a control height of 200, the panel starts at 25 and is 200 -
			// 25 - 4 = 171 high. With the title hidden, it starts at 4 and is 192 high.
			int graphTop = m_titleLabel.Top;
			int top = m_titleLabel.Bottom + 5;
			if (this.TitleVisible)
			{
				m_stripChartPanel.Top = top;
				m_stripChartPanel.Height = Height - top - graphTop;
				m_stripChartPanel.Left = 0;
				m_stripChartPanel.Width = Width;
			}
			else
			{
				m_stripChartPanel.Top = graphTop;
				m_stripChartPanel.Height = Height - graphTop*2;
			}

			m_stripChart.Top = 0;
			m_stripChart.Height = m_stripChartPanel.Height;
			m_stripChart.Left = 0;
			m_stripChart.Width = m_stripChartPanel.Width - 5;
		}

		private bool IsExtreme(double value)
		{
			if (double.IsNaN(value))
				return true;
			if (double.IsInfinity(value))
				return true;
			return false;
		}
		#endregion
	}
}
