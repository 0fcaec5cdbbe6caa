/*
 * Plots one numeric column of a results table as a strip-chart trace, optionally with minimum and
 * maximum limit traces read from companion columns. OnUpdateResult reads each updated row, clamps
 * the values and stages them in three parallel arrays. A System.Timers.Timer, marshaled to this
 * control through SynchronizingObject, later pushes the staged entries into the traces, replots
 * and rescales Y; a staging buffer that fills up first is pushed in one step. ClearChart resets
 * the staging state and reallocates the arrays when the sample size changes, and RealignControls
 * copies colors, sizes and visibility onto the chart and lays out the title label and chart panel.
 * The staging arrays, their write index and the cleared and dropping-limits flags are shared by
 * these paths and only touched while holding a lock on the strip chart; property setters validate
 * input, keep the window within the sample size and raise a matching changed event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Timers;

using Agilent.TMFramework.DataVisualization;				// Necessary since the class definition doesn't really bring in
															// the namespace that it inherits from.
namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// Results control that charts one column of the results table against its limits. The strip
	/// chart object also serves as the lock guarding the staging arrays, the write index and the
	/// cleared and dropping-limits flags, since the data-update path, the timer callback and
	/// ClearChart all touch them.
	/// </summary>
	[ToolboxBitmap(typeof(ResultsLimitChart))]
	public class ResultsLimitChart : ResultsControl
	{
		#region Construction and Cleanup
		/// <summary>
		/// The defaults set here match the DefaultValue attributes on the public properties, so the
		/// designer treats a freshly built control as unchanged.
		/// </summary>
		public ResultsLimitChart()
		{
            // An explicit value column; setting ValueColumnName to an empty string instead makes
            // the chart follow the viewer's current column.
            m_valueColumn = ResultsLimitChart.c_valueColumnName;
            // Empty limit column names mean: use Limits.Minimum and Limits.Maximum when the
            // charted column is Value, otherwise show no limits.
            m_minimumLimitColumn = string.Empty;
            m_maximumLimitColumn = string.Empty;
            m_valueLineColor = Color.DodgerBlue;
            m_minimumLineColor = Color.DarkOrange;
            m_maximumLineColor = Color.Red;
            m_maximumSampleSize = 2000;
            // The window must never exceed the sample size; the two setters keep that pairing.
            m_sampleWindowSize = 50;
            m_titleVisible = true;
            m_xAxisVisible = true;
            m_yAxisVisible = true;
            // ClearChart turns this into the dropping-limits flag, which decides whether limit
            // traces are fed at all.
            m_limitLinesVisible = true;		

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            CanDialogProperties = true;
            // The first ClearChart allocates the staging arrays at the default 2000 entries and
            // applies the layout. It must follow InitializeComponent, because it locks on the
            // strip chart and uses the plot timer, both created there.
            ClearChart();						

		}		

		/// <summary>
		/// Releases the designer-created components only on explicit disposal, then always chains
		/// to the base implementation.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Drops all staged samples and the chart buffer and returns the control to its
        /// just-cleared state. Everything runs under the strip chart lock, so neither
        /// OnUpdateResult nor the timer callback sees the arrays half reset.
        /// </summary>
        private void ClearChart()
        {
            lock (m_stripChart)
            {
                // The timer stays off until OnUpdateResult accepts the next sample and enables it
                // again.
                m_plotTimer.Enabled = false;
                // Restores the flush period; the 500 ms set by the designer is replaced by
                // c_plotInterval (300 ms) from the first clear on.
                m_plotTimer.Interval = ResultsLimitChart.c_plotInterval;
                // This sleep holds the lock, so OnUpdateResult and PlotTimer_Elapsed wait at least
                // one interval before they can run.
                Thread.Sleep((int)m_plotTimer.Interval);

                m_speedBufferNext = 0;
                m_stripChart.ClearBuffer();
                // Arrays are reallocated only when MaximumSampleSize changed, for example from
                // 2000 to 500. Otherwise the old contents stay but are ignored, because the write
                // index is back at 0.
                if (m_speedBufferValues == null || m_speedBufferValues.Length != m_maximumSampleSize)
                {
                    m_speedBufferValues = new double[m_maximumSampleSize];
                    m_speedBufferMinimums = new double[m_maximumSampleSize];
                    m_speedBufferMaximums = new double[m_maximumSampleSize];
                }

                // Pushes the current colors, buffer size, window and layout onto the chart, so
                // property changes that end in a clear take visual effect here.
                RealignControls();

                // Hidden limit lines mean the minimum and maximum traces get nothing until the
                // next clear; when visible, OnUpdateResult may still set this if a limit column is
                // missing.
                m_droppingLimits = !m_limitLinesVisible;
                // Marks the first sample after a clear. That sample refreshes the title, and it is
                // the only time a missing minimum column drops the limits.
                m_cleared = true;
            }

        }

		#endregion

		#region Designer
		//Required designer variable.
		private System.ComponentModel.IContainer components = null;

		//NOTE: The following procedure is required by the Windows.Forms Designer
		//It can be modified using the Windows.Forms Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( ResultsLimitChart ) );
			this.m_titleLabel = new System.Windows.Forms.Label();
			this.m_stripChartPanel = new System.Windows.Forms.Panel();
			this.m_stripChart = new Agilent.TMFramework.DataVisualization.StripChart();
			this.m_stripChartTraceValues = new Agilent.TMFramework.DataVisualization.StripChartTrace( new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.SlateBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true ), new Agilent.TMFramework.DataVisualization.FillBar( System.Drawing.Color.SlateBlue, 1, new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.SlateBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false ), false, 0, 1, true ), new Agilent.TMFramework.DataVisualization.Shape( System.Drawing.Color.SlateBlue, ( ( Agilent.TMFramework.DataVisualization.ShapeStyle )( 0 ) ), ( ( Agilent.TMFramework.DataVisualization.ShapeSize )( 3 ) ), 1F, false, true, true ), true, "Values" );
			this.m_stripChartTraceMinimum = new Agilent.TMFramework.DataVisualization.StripChartTrace( new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.Red, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true ), new Agilent.TMFramework.DataVisualization.FillBar( System.Drawing.Color.Red, 1, new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.Red, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false ), false, 0, 1, true ), new Agilent.TMFramework.DataVisualization.Shape( System.Drawing.Color.Red, ( ( Agilent.TMFramework.DataVisualization.ShapeStyle )( 0 ) ), ( ( Agilent.TMFramework.DataVisualization.ShapeSize )( 3 ) ), 1F, false, true, true ), true, "Minimum" );
			this.m_stripChartTraceMaximum = new Agilent.TMFramework.DataVisualization.StripChartTrace( new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.DarkOrange, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true ), new Agilent.TMFramework.DataVisualization.FillBar( System.Drawing.Color.DarkOrange, 1, new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false ), false, 0, 1, true ), new Agilent.TMFramework.DataVisualization.Shape( System.Drawing.Color.DarkOrange, ( ( Agilent.TMFramework.DataVisualization.ShapeStyle )( 0 ) ), ( ( Agilent.TMFramework.DataVisualization.ShapeSize )( 3 ) ), 1F, false, true, true ), true, "Maximum" );
			this.m_plotTimer = new System.Timers.Timer();
			this.m_stripChartPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_plotTimer)).BeginInit();
			this.SuspendLayout();
			// 
			// m_titleLabel
			// 
			this.m_titleLabel.AccessibleDescription = resources.GetString( "m_titleLabel.AccessibleDescription" );
			this.m_titleLabel.AccessibleName = resources.GetString( "m_titleLabel.AccessibleName" );
			this.m_titleLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "m_titleLabel.Anchor" ) ) );
			this.m_titleLabel.AutoSize = ( ( bool )( resources.GetObject( "m_titleLabel.AutoSize" ) ) );
			this.m_titleLabel.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "m_titleLabel.Dock" ) ) );
			this.m_titleLabel.Enabled = ( ( bool )( resources.GetObject( "m_titleLabel.Enabled" ) ) );
			this.m_titleLabel.Font = ( ( System.Drawing.Font )( resources.GetObject( "m_titleLabel.Font" ) ) );
			this.m_titleLabel.Image = ( ( System.Drawing.Image )( resources.GetObject( "m_titleLabel.Image" ) ) );
			this.m_titleLabel.ImageAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "m_titleLabel.ImageAlign" ) ) );
			this.m_titleLabel.ImageIndex = ( ( int )( resources.GetObject( "m_titleLabel.ImageIndex" ) ) );
			this.m_titleLabel.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "m_titleLabel.ImeMode" ) ) );
			this.m_titleLabel.Location = ( ( System.Drawing.Point )( resources.GetObject( "m_titleLabel.Location" ) ) );
			this.m_titleLabel.Name = "m_titleLabel";
			this.m_titleLabel.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "m_titleLabel.RightToLeft" ) ) );
			this.m_titleLabel.Size = ( ( System.Drawing.Size )( resources.GetObject( "m_titleLabel.Size" ) ) );
			this.m_titleLabel.TabIndex = ( ( int )( resources.GetObject( "m_titleLabel.TabIndex" ) ) );
			this.m_titleLabel.Text = resources.GetString( "m_titleLabel.Text" );
			this.m_titleLabel.TextAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "m_titleLabel.TextAlign" ) ) );
			this.m_titleLabel.Visible = ( ( bool )( resources.GetObject( "m_titleLabel.Visible" ) ) );
			// 
			// m_stripChartPanel
			// 
			this.m_stripChartPanel.AccessibleDescription = resources.GetString( "m_stripChartPanel.AccessibleDescription" );
			this.m_stripChartPanel.AccessibleName = resources.GetString( "m_stripChartPanel.AccessibleName" );
			this.m_stripChartPanel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "m_stripChartPanel.Anchor" ) ) );
			this.m_stripChartPanel.AutoScroll = ( ( bool )( resources.GetObject( "m_stripChartPanel.AutoScroll" ) ) );
			this.m_stripChartPanel.AutoScrollMargin = ( ( System.Drawing.Size )( resources.GetObject( "m_stripChartPanel.AutoScrollMargin" ) ) );
			this.m_stripChartPanel.AutoScrollMinSize = ( ( System.Drawing.Size )( resources.GetObject( "m_stripChartPanel.AutoScrollMinSize" ) ) );
			this.m_stripChartPanel.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "m_stripChartPanel.BackgroundImage" ) ) );
			this.m_stripChartPanel.Controls.Add( this.m_stripChart );
			this.m_stripChartPanel.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "m_stripChartPanel.Dock" ) ) );
			this.m_stripChartPanel.Enabled = ( ( bool )( resources.GetObject( "m_stripChartPanel.Enabled" ) ) );
			this.m_stripChartPanel.Font = ( ( System.Drawing.Font )( resources.GetObject( "m_stripChartPanel.Font" ) ) );
			this.m_stripChartPanel.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "m_stripChartPanel.ImeMode" ) ) );
			this.m_stripChartPanel.Location = ( ( System.Drawing.Point )( resources.GetObject( "m_stripChartPanel.Location" ) ) );
			this.m_stripChartPanel.Name = "m_stripChartPanel";
			this.m_stripChartPanel.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "m_stripChartPanel.RightToLeft" ) ) );
			this.m_stripChartPanel.Size = ( ( System.Drawing.Size )( resources.GetObject( "m_stripChartPanel.Size" ) ) );
			this.m_stripChartPanel.TabIndex = ( ( int )( resources.GetObject( "m_stripChartPanel.TabIndex" ) ) );
			this.m_stripChartPanel.Text = resources.GetString( "m_stripChartPanel.Text" );
			this.m_stripChartPanel.Visible = ( ( bool )( resources.GetObject( "m_stripChartPanel.Visible" ) ) );
			// 
			// m_stripChart
			// 
			this.m_stripChart.AccessibleDescription = resources.GetString( "m_stripChart.AccessibleDescription" );
			this.m_stripChart.AccessibleName = resources.GetString( "m_stripChart.AccessibleName" );
			this.m_stripChart.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "m_stripChart.Anchor" ) ) );
			this.m_stripChart.AutoScroll = ( ( bool )( resources.GetObject( "m_stripChart.AutoScroll" ) ) );
			this.m_stripChart.AutoScrollMargin = ( ( System.Drawing.Size )( resources.GetObject( "m_stripChart.AutoScrollMargin" ) ) );
			this.m_stripChart.AutoScrollMinSize = ( ( System.Drawing.Size )( resources.GetObject( "m_stripChart.AutoScrollMinSize" ) ) );
			this.m_stripChart.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "m_stripChart.BackgroundImage" ) ) );
			this.m_stripChart.BufferSize = 2000;
			this.m_stripChart.ContextMenuEnabled = false;
			this.m_stripChart.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "m_stripChart.Dock" ) ) );
			this.m_stripChart.Enabled = ( ( bool )( resources.GetObject( "m_stripChart.Enabled" ) ) );
			this.m_stripChart.Font = ( ( System.Drawing.Font )( resources.GetObject( "m_stripChart.Font" ) ) );
			this.m_stripChart.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "m_stripChart.ImeMode" ) ) );
			this.m_stripChart.KeyboardEnabled = false;
			this.m_stripChart.Location = ( ( System.Drawing.Point )( resources.GetObject( "m_stripChart.Location" ) ) );
			this.m_stripChart.MarginBottom = 50;
			this.m_stripChart.MarginLeft = 75;
			this.m_stripChart.MarginRight = 32;
			this.m_stripChart.MarginTop = 10;
			this.m_stripChart.MarkerDisplay.Border = new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.Silver, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false );
			this.m_stripChart.MarkerDisplay.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8F );
			this.m_stripChart.MarkerDisplay.Location = new System.Drawing.Point( 3, 2 );
			this.m_stripChart.MarkerDisplay.Size = new System.Drawing.Size( 2410, -8 );
			this.m_stripChart.MouseMode = Agilent.TMFramework.DataVisualization.MouseMode.PanY;
			this.m_stripChart.Name = "m_stripChart";
			this.m_stripChart.PlotArea.BackColor = System.Drawing.Color.WhiteSmoke;
			this.m_stripChart.PlotArea.Border = new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.WhiteSmoke, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, false );
			this.m_stripChart.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "m_stripChart.RightToLeft" ) ) );
			this.m_stripChart.Size = ( ( System.Drawing.Size )( resources.GetObject( "m_stripChart.Size" ) ) );
			this.m_stripChart.TabIndex = ( ( int )( resources.GetObject( "m_stripChart.TabIndex" ) ) );
			this.m_stripChart.Title.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Bold );
			this.m_stripChart.Title.ForeColor = System.Drawing.Color.Black;
			this.m_stripChart.Title.Location = new System.Drawing.Point( 75, -8 );
			this.m_stripChart.Title.Position = System.Drawing.ContentAlignment.TopCenter;
			this.m_stripChart.Title.Size = new System.Drawing.Size( 32, 14 );
			this.m_stripChart.Title.Text = "Normalized Progress";
			this.m_stripChart.Title.Visible = false;
			this.m_stripChart.TraceLegend.Border = new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.Silver, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false );
			this.m_stripChart.TraceLegend.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8F );
			this.m_stripChart.TraceLegend.Location = new System.Drawing.Point( 8, 38 );
			this.m_stripChart.TraceLegend.Size = new System.Drawing.Size( 93, 97 );
			this.m_stripChart.Traces.AddRange( new Agilent.TMFramework.DataVisualization.StripChartTrace[] {
																											  this.m_stripChartTraceValues,
																											  this.m_stripChartTraceMinimum,
																											  this.m_stripChartTraceMaximum} );
			this.m_stripChart.Visible = ( ( bool )( resources.GetObject( "m_stripChart.Visible" ) ) );
			// 
			// m_stripChartTraceValues
			// 
			this.m_stripChartTraceValues.DisplayName = "Values";
			this.m_stripChartTraceValues.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar( System.Drawing.Color.SlateBlue, 1, new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.SlateBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false ), false, 0, 1, true );
			this.m_stripChartTraceValues.Line = new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.SlateBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true );
			this.m_stripChartTraceValues.Points = new Agilent.TMFramework.DataVisualization.Shape( System.Drawing.Color.SlateBlue, ( ( Agilent.TMFramework.DataVisualization.ShapeStyle )( 0 ) ), ( ( Agilent.TMFramework.DataVisualization.ShapeSize )( 3 ) ), 1F, false, true, true );
			// 
			// m_stripChartTraceMinimum
			// 
			this.m_stripChartTraceMinimum.DisplayName = "Minimum";
			this.m_stripChartTraceMinimum.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar( System.Drawing.Color.Red, 1, new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.Red, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false ), false, 0, 1, true );
			this.m_stripChartTraceMinimum.Line = new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.Red, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true );
			this.m_stripChartTraceMinimum.Points = new Agilent.TMFramework.DataVisualization.Shape( System.Drawing.Color.Red, ( ( Agilent.TMFramework.DataVisualization.ShapeStyle )( 0 ) ), ( ( Agilent.TMFramework.DataVisualization.ShapeSize )( 3 ) ), 1F, false, true, true );
			// 
			// m_stripChartTraceMaximum
			// 
			this.m_stripChartTraceMaximum.DisplayName = "Maximum";
			this.m_stripChartTraceMaximum.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar( System.Drawing.Color.DarkOrange, 1, new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false ), false, 0, 1, true );
			this.m_stripChartTraceMaximum.Line = new Agilent.TMFramework.DataVisualization.Line( System.Drawing.Color.DarkOrange, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true );
			this.m_stripChartTraceMaximum.Points = new Agilent.TMFramework.DataVisualization.Shape( System.Drawing.Color.DarkOrange, ( ( Agilent.TMFramework.DataVisualization.ShapeStyle )( 0 ) ), ( ( Agilent.TMFramework.DataVisualization.ShapeSize )( 3 ) ), 1F, false, true, true );
			// 
			// m_stripChart.XAxis
			// 
			this.m_stripChart.XAxis.AutomaticScaling = false;
			this.m_stripChart.XAxis.Caption.ForeColor = System.Drawing.Color.Black;
			this.m_stripChart.XAxis.Caption.Location = new System.Drawing.Point( 230, 164 );
			this.m_stripChart.XAxis.Caption.Position = System.Drawing.ContentAlignment.BottomCenter;
			this.m_stripChart.XAxis.Caption.Size = new System.Drawing.Size( 32, 14 );
			this.m_stripChart.XAxis.Caption.Text = "Index";
			this.m_stripChart.XAxis.Caption.Visible = false;
			this.m_stripChart.XAxis.Color = System.Drawing.Color.Silver;
			this.m_stripChart.XAxis.MajorTickSpacing = 5;
			this.m_stripChart.XAxis.MaxValue = 50;
			this.m_stripChart.XAxis.TickLabels.Color = System.Drawing.SystemColors.ControlText;
			this.m_stripChart.XAxis.TickLabels.Format = "G";
			this.m_stripChart.XAxis.TickLabels.TicksPerLabel = 5;
			// 
			// m_stripChart.YAxis
			// 
			this.m_stripChart.YAxis.AutomaticScaling = true;
			this.m_stripChart.YAxis.AutoScaleMargin = 5;
			this.m_stripChart.YAxis.Caption.ForeColor = System.Drawing.Color.Black;
			this.m_stripChart.YAxis.Caption.Location = new System.Drawing.Point( 12, 93 );
			this.m_stripChart.YAxis.Caption.Position = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_stripChart.YAxis.Caption.Size = new System.Drawing.Size( 32, 14 );
			this.m_stripChart.YAxis.Caption.Text = "YAxis";
			this.m_stripChart.YAxis.Caption.Vertical = true;
			this.m_stripChart.YAxis.Caption.Visible = false;
			this.m_stripChart.YAxis.Color = System.Drawing.Color.Silver;
			this.m_stripChart.YAxis.MajorTickSpacing = 14;
			this.m_stripChart.YAxis.TickLabels.Color = System.Drawing.SystemColors.ControlText;
			this.m_stripChart.YAxis.TickLabels.TicksPerLabel = 8;
			// 
			// m_plotTimer
			// 
			this.m_plotTimer.Interval = 500;
			this.m_plotTimer.SynchronizingObject = this;
			this.m_plotTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.PlotTimer_Elapsed);
			// 
			// ResultsLimitChart
			// 
			this.AccessibleDescription = resources.GetString( "$this.AccessibleDescription" );
			this.AccessibleName = resources.GetString( "$this.AccessibleName" );
			this.AutoScroll = ( ( bool )( resources.GetObject( "$this.AutoScroll" ) ) );
			this.AutoScrollMargin = ( ( System.Drawing.Size )( resources.GetObject( "$this.AutoScrollMargin" ) ) );
			this.AutoScrollMinSize = ( ( System.Drawing.Size )( resources.GetObject( "$this.AutoScrollMinSize" ) ) );
			this.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "$this.BackgroundImage" ) ) );
			this.Caption = "Limit Chart";
			this.Controls.Add( this.m_titleLabel );
			this.Controls.Add( this.m_stripChartPanel );
			this.Description = "The limit chart plots the values as they are collected for a given column of data alo" +
				"ng with any available limits.  The chart is scaled to display all values.";
			this.Enabled = ( ( bool )( resources.GetObject( "$this.Enabled" ) ) );
			this.Font = ( ( System.Drawing.Font )( resources.GetObject( "$this.Font" ) ) );
			this.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "$this.ImeMode" ) ) );
			this.Location = ( ( System.Drawing.Point )( resources.GetObject( "$this.Location" ) ) );
			this.Name = "ResultsLimitChart";
			this.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "$this.RightToLeft" ) ) );
			this.Size = ( ( System.Drawing.Size )( resources.GetObject( "$this.Size" ) ) );
			this.m_stripChartPanel.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.m_plotTimer)).EndInit();
			this.ResumeLayout( false );

		}
		#endregion

        #region Properties - Public

        #region Appearance

        #region TitleVisible

        /// <summary>
        /// Changing it relays out at once: the chart panel takes the space below the label, or
        /// nearly the full height when the title is hidden. Setting the same value again does
        /// nothing and raises no event.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( true ),
        Category( "Appearance" ),
        Description( "Determines whether the title is displayed or not." )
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
                    RealignControls();

                    OnTitleVisibleChanged(new EventArgs());
                }
            }
        }

        #endregion TitleVisible

        #region XAxisVisible

        /// <summary>
        /// Applied to the chart's X axis by RealignControls, which also redoes the layout; an
        /// unchanged value is ignored.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( true ),
        Category( "Appearance" ),
        Description( "Determines whether the X axis information is displayed on the graph or not." )
        ]
        public bool XAxisVisible
        {
            get
            {
                return m_xAxisVisible;
            }
            set
            {
                if (m_xAxisVisible != value)
                {
                    m_xAxisVisible = value;
                    RealignControls();

                    OnXAxisVisibleChanged(new EventArgs());
                }
            }
        }

        #endregion XAxisVisible

        #region YAxisVisible

        /// <summary>
        /// Applied to the chart's Y axis by RealignControls in the same way as XAxisVisible.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( true ),
        Category( "Appearance" ),
        Description( "Determines whether the Y axis information is displayed on the graph or not." )
        ]
        public bool YAxisVisible
        {
            get
            {
                return m_yAxisVisible;
            }
            set
            {
                if (m_yAxisVisible != value)
                {
                    m_yAxisVisible = value;
                    RealignControls();

                    OnYAxisVisibleChanged(new EventArgs());
                }
            }
        }

        #endregion YAxisVisible

        #region MaximumSampleSize

        /// <summary>
        /// Length of the staging arrays and of the strip chart buffer, from 1 to
        /// c_maximumAllowableSampleSize (5000); a value outside that range throws before anything
        /// changes.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( 2000 ),
        Category( "Appearance" ),
        Description( "Determines how many values will be cached on the limit chart." )
        ]
        public int MaximumSampleSize
        {
            get
            {
                return m_maximumSampleSize;
            }
            set
            {
                if ((value < 1) || (value > c_maximumAllowableSampleSize))
                {
                    throw new ArgumentOutOfRangeException("MaximumSampleSize", ResMgr.MaximumSampleSizeOutOfRange);
                }

                if (m_maximumSampleSize != value)
                {
                    // Shrinks the window before storing the new size. Example: size 2000 and
                    // window 50, then setting size 20 first sets the window to 20 (its own Clear
                    // and event fire), then stores 20. The nested setter does not call back here,
                    // because the old size is still at least the new window.
                    if (SampleWindowSize > value)
                    {
                        SampleWindowSize = value;
                    }

                    m_maximumSampleSize = value;
                    // The staging arrays are only resized in ClearChart, which OnClearResults
                    // runs.
                    Clear();

                    OnMaximumSampleSizeChanged(new EventArgs());
                }
            }
        }

        #endregion MaximumSampleSize

        #region SampleWindowSize

        /// <summary>
        /// Number of samples spanning the X axis (written to XAxis.MaxValue), from 1 to
        /// c_maximumAllowableSampleWindow (500).
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( 50 ),
        Category( "Appearance" ),
        Description( "Determines how many values will be visible on the limit chart without scrolling." )
        ]
        public int SampleWindowSize
        {
            get
            {
                return m_sampleWindowSize;
            }
            set
            {
                if ((value < 1) || (value > c_maximumAllowableSampleWindow))
                {
                    throw new ArgumentOutOfRangeException("SampleWindowSize", ResMgr.SampleWindowSizeOutOfRange);
                }

                if (m_sampleWindowSize != value)
                {
                    // Raises the sample size when the window would not fit. Example: size 100,
                    // then setting the window to 300 first sets MaximumSampleSize to 300; that
                    // inner call finds the old window, at most 100, below 300 and does not call
                    // back. The value is at most 500 here, so it always passes the 5000 limit.
                    if (MaximumSampleSize < value)
                    {
                        MaximumSampleSize = value;
                    }

                    m_sampleWindowSize = value;
                    Clear();

                    OnSampleWindowSizeChanged(new EventArgs());
                }
            }
        }

        #endregion SampleWindowSize

        #region ValueLineColor

        /// <summary>
        /// The color is only stored here; the trace picks it up when RealignControls runs, from
        /// ClearChart or after the properties dialog.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( typeof( System.Drawing.Color ), "DodgerBlue" ),
        Category( "Color" ),
        Description( "Determines the color of the value line as displayed in the plotting area of the graph." )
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
                    Clear();

                    OnValueLineColorChanged(new EventArgs());
                }
            }
        }

        #endregion ValueLineColor

        #region MinimumLineColor

        /// <summary>
        /// Same mechanism as ValueLineColor, for the minimum limit trace.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( typeof( System.Drawing.Color ), "DarkOrange" ),
        Category( "Color" ),
        Description( "Determines the color of the minimum limit line as displayed in the plotting area of the graph" )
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
                    Clear();

                    OnMinimumLineColorChanged(new EventArgs());
                }
            }
        }

        #endregion MinimumLineColor

        #region MaximumLineColor

        /// <summary>
        /// Same mechanism as ValueLineColor, for the maximum limit trace.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( typeof( System.Drawing.Color ), "Red" ),
        Category( "Color" ),
        Description( "Determines the color of the maximum limit line as displayed in the plotting area of the graph." )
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
                    Clear();
                    OnMaximumLineColorChanged(new EventArgs());
                }
            }
        }

        #endregion MaximumLineColor

        #region XAxisFormat

        /// <summary>
        /// Kept directly on the chart's X-axis tick labels rather than in a field. Null throws;
        /// other values are trimmed before the comparison, so " N0 " against a current "N0" counts
        /// as unchanged and raises no event.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( "N0" ),
        Category( "Appearance" ),
        Description( "Determines how numbers are formatted along the X axis." )
        ]
        public string XAxisFormat
        {
            get
            {
                return m_stripChart.XAxis.TickLabels.Format;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("XAxisFormat", ResMgr.ArgumentStringCannotBeNull("XAxisFormat"));
                }

                value = value.Trim();
                if (m_stripChart.XAxis.TickLabels.Format != value)
                {
                    m_stripChart.XAxis.TickLabels.Format = value;
                    OnXAxisFormatChanged(new EventArgs());
                }
            }
        }

        #endregion XAxisFormat

        #region YAxisFormat

        /// <summary>
        /// Same rules as XAxisFormat, applied to the Y-axis tick labels; nothing here checks that
        /// the string is a valid numeric format.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( "A4" ),
        Category( "Appearance" ),
        Description( "Determines how numbers are formatted along the Y axis." )
        ]
        public string YAxisFormat
        {
            get
            {
                return m_stripChart.YAxis.TickLabels.Format;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("YAxisFormat", ResMgr.ArgumentStringCannotBeNull("YAxisFormat"));
                }

                value = value.Trim();
                if (m_stripChart.YAxis.TickLabels.Format != value)
                {
                    m_stripChart.YAxis.TickLabels.Format = value;
                    OnYAxisFormatChanged(new EventArgs());
                }
            }
        }

        #endregion YAxisFormat

        #region LimitLinesVisible

        /// <summary>
        /// Does not hide traces directly: ClearChart turns it into the dropping-limits flag, which
        /// stops the minimum and maximum traces from being fed.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( true ),
        Category( "Appearance" ),
        Description( "Determines whether the limit lines are displayed on the graph." )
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
                    Clear();

                    OnLimitLinesVisibleChanged(new EventArgs());
                }
            }
        }

        #endregion LimitLinesVisible

        #endregion Appearance

        #region Behavior

        #region ValueColumnName

        /// <summary>
        /// Null is rejected, but empty is allowed and means follow the viewer's current column (see
        /// SelectedColumnName); the name is not trimmed.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( c_valueColumnName ),
        Category( "Behavior" ),
        Description( "Determines the column used to display the limit chart." )
        ]
        public string ValueColumnName
        {
            get
            {
                return m_valueColumn;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("ValueColumnName", ResMgr.ArgumentStringCannotBeNull("ValueColumnName"));
                }

                if (m_valueColumn != value)
                {
                    m_valueColumn = value;
                    Clear();

                    OnValueColumnNameChanged(new EventArgs());
                }
            }
        }

        #endregion ValueColumnName

        #region MinimumLimitColumnName

        /// <summary>
        /// Empty means no explicit column: MinimumColumn then falls back to Limits.Minimum only
        /// when the charted column is Value.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( "" ),
        Category( "Behavior" ),
        Description( "Determines the column used to display the minimum limits line in the limit chart." )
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
                {
                    throw new ArgumentNullException("MinimumLimitColumnName", ResMgr.ArgumentStringCannotBeNull("MinimumLimitColumnName"));
                }

                if (value != m_minimumLimitColumn)
                {
                    m_minimumLimitColumn = value;
                    Clear();

                    OnMinimumLimitColumnNameChanged(new EventArgs());
                }
            }
        }

        #endregion MinimumLimitColumnName

        #region MaximumLimitColumnName

        /// <summary>
        /// Empty means no explicit column: MaximumColumn then falls back to Limits.Maximum only
        /// when the charted column is Value.
        /// </summary>
        [
        Browsable( true ),
        DefaultValue( "" ),
        Category( "Behavior" ),
        Description( "Determines the column used to display the maximum limits line in the limit chart." )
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
                {
                    throw new ArgumentNullException("MaximumLimitColumnName", ResMgr.ArgumentStringCannotBeNull("MaximumLimitColumnName"));
                }

                if (value != m_maximumLimitColumn)
                {
                    m_maximumLimitColumn = value;
                    Clear();

                    OnMaximumLimitColumnNameChanged(new EventArgs());
                }
            }
        }

        #endregion MaximumLimitColumnName

        #endregion Behavior

        #region Property Changed

        #region TitleVisibleChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the TitleVisible property on the graph or report changes." )
        ]
        public event System.EventHandler TitleVisibleChanged;
        /// <summary>
        /// Raised by the setter only after the field and layout are updated; overrides should call
        /// this base version or subscribers stop hearing about changes.
        /// </summary>
        protected virtual void OnTitleVisibleChanged( System.EventArgs e )
        {
            if ( TitleVisibleChanged != null )
            {
                TitleVisibleChanged( this, e );
            }
        }

        #endregion TitleVisibleChanged

        #region XAxisVisibleChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the XAxisVisible property on the graph or report changes." )
        ]
        public event System.EventHandler XAxisVisibleChanged;
        protected virtual void OnXAxisVisibleChanged( System.EventArgs e )
        {
            if ( XAxisVisibleChanged != null )
            {
                XAxisVisibleChanged( this, e );
            }
        }

        #endregion XAxisVisibleChanged

        #region YAxisVisibleChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the YAxisVisible property on the graph or report changes." )
        ]
        public event System.EventHandler YAxisVisibleChanged;
        protected virtual void OnYAxisVisibleChanged( System.EventArgs e )
        {
            if ( YAxisVisibleChanged != null )
            {
                YAxisVisibleChanged( this, e );
            }
        }

        #endregion YAxisVisibleChanged

        #region MaximumSampleSizeChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the MaximumSampleSize property on the graph or report changes." )
        ]
        public event System.EventHandler MaximumSampleSizeChanged;
        /// <summary>
        /// Raised only after the new size is stored, possibly after a SampleWindowSizeChanged from
        /// the nested window adjustment.
        /// </summary>
        protected virtual void OnMaximumSampleSizeChanged( System.EventArgs e )
        {
            if ( MaximumSampleSizeChanged != null )
            {
                MaximumSampleSizeChanged( this, e );
            }
        }

        #endregion MaximumSampleSizeChanged

        #region SampleWindowSizeChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the SampleWindowSize property on the graph or report changes." )
        ]
        public event System.EventHandler SampleWindowSizeChanged;
        /// <summary>
        /// Raised only after the new window is stored, possibly after a MaximumSampleSizeChanged
        /// from the nested size adjustment.
        /// </summary>
        protected virtual void OnSampleWindowSizeChanged( System.EventArgs e )
        {
            if ( SampleWindowSizeChanged != null )
            {
                SampleWindowSizeChanged( this, e );
            }
        }

        #endregion SampleWindowSizeChanged

        #region ValueLineColorChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the ValueLineColor property on the graph or report changes." )
        ]
        public event System.EventHandler ValueLineColorChanged;
        protected virtual void OnValueLineColorChanged( System.EventArgs e )
        {
            if ( ValueLineColorChanged != null )
            {
                ValueLineColorChanged( this, e );
            }
        }

        #endregion ValueLineColorChanged

        #region MinimumLineColorChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the MinimumLineColor property on the graph or report changes." )
        ]
        public event System.EventHandler MinimumLineColorChanged;
        protected virtual void OnMinimumLineColorChanged( System.EventArgs e )
        {
            if ( MinimumLineColorChanged != null )
            {
                MinimumLineColorChanged( this, e );
            }
        }

        #endregion MinimumLineColorChanged

        #region MaximumLineColorChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the MaximumLineColor property on the graph or report changes." )
        ]
        public event System.EventHandler MaximumLineColorChanged;
        protected virtual void OnMaximumLineColorChanged( System.EventArgs e )
        {
            if ( MaximumLineColorChanged != null )
            {
                MaximumLineColorChanged( this, e );
            }
        }

        #endregion MaximumLineColorChanged

        #region XAxisFormatChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the XAxisFormat property on the graph or report changes." )
        ]
        public event System.EventHandler XAxisFormatChanged;
        protected virtual void OnXAxisFormatChanged( System.EventArgs e )
        {
            if ( XAxisFormatChanged != null )
            {
                XAxisFormatChanged( this, e );
            }
        }

        #endregion XAxisFormatChanged

        #region YAxisFormatChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the YAxisFormat property on the graph or report changes." )
        ]
        public event System.EventHandler YAxisFormatChanged;
        protected virtual void OnYAxisFormatChanged( System.EventArgs e )
        {
            if ( YAxisFormatChanged != null )
            {
                YAxisFormatChanged( this, e );
            }
        }

        #endregion YAxisFormatChanged

        #region LimitLinesVisibleChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the LimitLinesVisible property on the graph or report changes." )
        ]
        public event System.EventHandler LimitLinesVisibleChanged;
        protected virtual void OnLimitLinesVisibleChanged( System.EventArgs e )
        {
            if ( LimitLinesVisibleChanged != null )
            {
                LimitLinesVisibleChanged( this, e );
            }
        }

        #endregion LimitLinesVisibleChanged

        #region ValueColumnNameChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the ValueColumnName property on the graph or report changes." )
        ]
        public event System.EventHandler ValueColumnNameChanged;
        protected virtual void OnValueColumnNameChanged( System.EventArgs e )
        {
            if ( ValueColumnNameChanged != null )
            {
                ValueColumnNameChanged( this, e );
            }
        }

        #endregion ValueColumnNameChanged

        #region MinimumLimitColumnNameChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the MinimumLimitColumnName property on the graph or report changes." )
        ]
        public event System.EventHandler MinimumLimitColumnNameChanged;
        protected virtual void OnMinimumLimitColumnNameChanged( System.EventArgs e )
        {
            if ( MinimumLimitColumnNameChanged != null )
            {
                MinimumLimitColumnNameChanged( this, e );
            }
        }

        #endregion MinimumLimitColumnNameChanged

        #region MaximumLimitColumnNameChanged

        [
        Browsable( true ),
        Category( "Property Changed" ),
        Description( "Occurs when the MaximumLimitColumnName property on the graph or report changes." )
        ]
        public event System.EventHandler MaximumLimitColumnNameChanged;
        protected virtual void OnMaximumLimitColumnNameChanged( System.EventArgs e )
        {
            if ( MaximumLimitColumnNameChanged != null )
            {
                MaximumLimitColumnNameChanged( this, e );
            }
        }

        #endregion MaximumLimitColumnNameChanged

        #endregion Property Changed

        #endregion Properties - Public

        #region Methods - Protected

        /// <summary>
        /// Seeds a properties dialog with every public setting and shows it modally over this
        /// control. On OK, it writes the values back through the public setters, so their
        /// validation, clears and events all run. The dialog's result is returned either way.
        /// </summary>
        protected override DialogResult OnShowPropertiesDialog( string selectTab )
        {
            // Create an instance of the appropriate results properties dialog,
            // setting its initial properties to our current state.
            ResultsTableViewer rtv = this.ResultsTableViewer;
            DataTable dt = DataTable;
            ResultsLimitChartPropertiesDialog dialog = new ResultsLimitChartPropertiesDialog( dt, selectTab );
            dialog.TitleVisible = TitleVisible;
            dialog.XAxisVisible = XAxisVisible;
            dialog.XAxisFormat = XAxisFormat;
            dialog.YAxisVisible = YAxisVisible;
            dialog.YAxisFormat = YAxisFormat;
            dialog.MaximumSampleSize = MaximumSampleSize;
            dialog.SampleWindowSize = SampleWindowSize;
            dialog.ValueColumnName = ValueColumnName;
            dialog.ValueLineColor = ValueLineColor;
            dialog.LimitLinesVisible = LimitLinesVisible;
            dialog.MinimumLimitColumnName = MinimumLimitColumnName;
            dialog.MaximumLimitColumnName = MaximumLimitColumnName;
            dialog.MinimumLineColor = MinimumLineColor;
            dialog.MaximumLineColor = MaximumLineColor;

            // Keep "this" as our owner for the dialog,
            // so it appears centered right on top of our
            // control, and so that closing it doesn't
            // allow the full form window to peek through.
            DialogResult dialogResult = dialog.ShowDialog(this);

            // If the user OK'ed the dialog, store its values in the
            // result viewer.
            if (dialog.DialogResult == DialogResult.OK)
            {
                // Set all the exposed properties 
                // based on any the user may have set.
                TitleVisible = dialog.TitleVisible;
                XAxisVisible = dialog.XAxisVisible;

                // Set the formats in a try/catch block in case we get 
                // an invalid format back.  If so, just set the format
                // back to the value we had before (and we know 
                // that is valid).
                string oldValue = XAxisFormat;
                // Restoring in the catch works because the old value came from this same property;
                // a rejected new format leaves the chart on the previous one.
                try
                {
                    XAxisFormat = dialog.XAxisFormat;
                }
                catch
                {
                    XAxisFormat = oldValue;
                }
                YAxisVisible = dialog.YAxisVisible;
                oldValue = YAxisFormat;
                try
                {
                    YAxisFormat = dialog.YAxisFormat;
                }
                catch
                {
                    YAxisFormat = oldValue;
                }

                // MaximumSampleSize is applied before SampleWindowSize, and each setter can move
                // the other. Example: current size 2000 and window 50, dialog size 100 and window
                // 300. Size becomes 100, then the window setter raises size to 300, so the final
                // pair is 300 and 300.
                int oldIntValue = MaximumSampleSize;
                try
                {
                    MaximumSampleSize = dialog.MaximumSampleSize;
                }
                catch
                {
                    // For an out-of-range value the range check throws before any state changes,
                    // so restoring the old size hits the unchanged-value check and does nothing.
                    MaximumSampleSize = oldIntValue;
                }

                oldIntValue = SampleWindowSize;
                try
                {
                    SampleWindowSize = dialog.SampleWindowSize;
                }
                catch
                {
                    SampleWindowSize = oldIntValue;
                }

                // Each of these setters clears the chart when its value differs, so applying
                // several changes can clear more than once.
                ValueColumnName = dialog.ValueColumnName;
                ValueLineColor = dialog.ValueLineColor;

                LimitLinesVisible = dialog.LimitLinesVisible;
                MinimumLimitColumnName = dialog.MinimumLimitColumnName;
                MaximumLimitColumnName = dialog.MaximumLimitColumnName;
                MinimumLineColor = dialog.MinimumLineColor;
                MaximumLineColor = dialog.MaximumLineColor;
                // Refreshes the title for a possibly new column and reapplies colors, sizes and
                // visibility in one pass.
                UpdateTitleCaption();
                RealignControls();
            }

            // Always dispose of the dialog.
            dialog.Dispose();

            return dialogResult;
        }

        /// <summary>
        /// Subscribes to column changes on the new viewer before the base handles the change;
        /// ResultsTableViewer must be non-null here or the subscription throws.
        /// </summary>
        protected override void OnResultsTableViewerChanged(EventArgs e)
        {
            this.ResultsTableViewer.CurrentColumnIndexChanged += new EventHandler(ResultsTableViewer_CurrentColumnIndexChanged);
            base.OnResultsTableViewerChanged (e);
        }

        /// <summary>
        /// Acts only while no value column is configured: then the chart follows the viewer's
        /// current column, so a column switch discards the old samples and retitles the chart.
        /// </summary>
        private void ResultsTableViewer_CurrentColumnIndexChanged(object owner, EventArgs e)
        {
            // Issue a clear results and clear the chart if we are supposed to follow the current index.
            if (m_valueColumn.Length == 0)
            {
                Clear();
                UpdateTitleCaption();
            }
        }

        /// <summary>
        /// Resets the staging buffers and chart, refreshes the title for the now-cleared state,
        /// then chains to the base.
        /// </summary>
        protected override void OnClearResults(System.EventArgs e)
        {
            ClearChart();
            UpdateTitleCaption();
            base.OnClearResults (e);
        }

        #endregion Methods - Protected

        #region Properties - Private

        /// <summary>
        /// Resolves which column is charted, falling back in order to the configured value column,
        /// then the viewer's current column, then Value. The result is never null or empty.
        /// Example: configured empty and viewer on "Temp" gives "Temp"; with no current column it
        /// gives "Value".
        /// </summary>
        private string SelectedColumnName
        {
            get
            {
                string valueColumn = m_valueColumn;
                if (valueColumn == null) valueColumn = "";
                if (valueColumn.Length == 0)
                {
                    // Default to the current column in the viewer.
                    valueColumn = this.ResultsTableViewer.CurrentColumnName;
                    if (valueColumn == null) valueColumn = "";
                    if (valueColumn.Length == 0)
                    {
                        // If there is still nothing, default
                        // to the standard measurement value.
                        valueColumn = ResultsLimitChart.c_valueColumnName;
                    }
                }
                return valueColumn;
            }
        }

        /// <summary>
        /// Looks the resolved name up in the current table. An unknown name yields null from the
        /// column collection, and any exception, such as from a null DataTable or viewer, is
        /// swallowed and also yields null.
        /// </summary>
        private DataColumn SelectedColumn
        {
            get
            {
                // Try to get the column.  Return null if we can't.
                DataColumn column = null;
                try
                {
                    column = DataTable.Columns[SelectedColumnName];
                }
                catch
                {
                }
                return column;
            }
        }

        /// <summary>
        /// An explicit name wins; otherwise only the default Value column has an implied companion,
        /// Limits.Minimum. Any other case, or any exception during lookup, gives null.
        /// </summary>
        private DataColumn MinimumColumn
        {
            get
            {
                try
                {
                    // If we have it specified, attempt to get it
                    // and return it.
                    if (m_minimumLimitColumn != null && m_minimumLimitColumn.Length != 0)
                    {
                        return DataTable.Columns[m_minimumLimitColumn];
                    }

                    string column = SelectedColumnName;
                    if (column == null) return null;
                    if (column.Length == 0) return null;
                    // Example: charting Value with no explicit minimum gives the table's
                    // Limits.Minimum column, or null if the table lacks it; charting Temp gives
                    // null.
                    if (column == ResultsLimitChart.c_valueColumnName)
                    {
                        // If we are looking at the VALUE column, then
                        // we know we can find the associated limits here.
                        return DataTable.Columns[c_minimumLimitColumnName];
                    }
                }
                catch
                {
                }

                // Otherwise we don't have an associated limit column,
                // so we return null.
                return null;
            }
        }

        /// <summary>
        /// Mirror of MinimumColumn for the maximum limit, falling back to Limits.Maximum.
        /// </summary>
        private DataColumn MaximumColumn
        {
            get
            {
                try
                {
                    // If we have it specified, attempt to get it
                    // and return it.
                    if (m_maximumLimitColumn != null && m_maximumLimitColumn.Length != 0)
                    {
                        return DataTable.Columns[m_maximumLimitColumn];
                    }

                    string column = SelectedColumnName;
                    if (column == null) return null;
                    if (column.Length == 0) return null;
                    if (column == ResultsLimitChart.c_valueColumnName)
                    {
                        // If we are looking at the VALUE column, then
                        // we know we can find the associated limits here.
                        return DataTable.Columns[c_maximumLimitColumnName];
                    }
                }
                catch
                {
                }

                // Otherwise we don't have an associated limit column,
                // so we return null.
                return null;
            }
        }

        #endregion Properties - Private

        #region Methods - Private

        /// <summary>
        /// Stages one updated row. It puts the charted value and, unless limits are being dropped,
        /// its limits into the next slot of the parallel arrays, and leaves the plot timer enabled
        /// so PlotTimer_Elapsed draws them. Only ResultField cells are charted; other cell types
        /// are skipped.
        /// </summary>
        protected override void OnUpdateResult(UpdateResultEventArgs e)
        {
            // Get the selected column.
            DataColumn column = SelectedColumn;
            // These early returns also skip the base call at the end of the method.
            if (column == null) return;

            // Get the row and confirm it.
            DataRow row = DataTable.Rows[e.RowIndex];
            if (row == null) return;

            ResultsManagement.ResultField field = row[column] as ResultsManagement.ResultField;
            if (field == null) return;

            double value = field.ToDouble();

            lock (m_stripChart)
            {
                // NaN values are dropped entirely: nothing is staged, the index does not move and
                // the timer is not touched.
                if (!double.IsNaN(value))
                {
                    // The first sample after a clear refreshes the title, since the charted column
                    // may have changed.
                    if (m_cleared)
                    {
                        UpdateTitleCaption();
                    }

                    // Clamped so infinities stay within the chartable range.
                    m_speedBufferValues[m_speedBufferNext] = Protect(value);
                    if (!m_droppingLimits)
                    {
                        // By default, but invalidate the limits.
                        double minValue = double.NaN;
                        double maxValue = double.NaN;

                        // Now attempt to see if we can retrieve a 
                        // min and max value for the selected column.
                        DataColumn minColumn = MinimumColumn;
                        DataColumn maxColumn = MaximumColumn;

                        // If there was no min or max column, then we know we
                        // should stop attempting to confirm limits.
                        if ((m_cleared && minColumn == null) || maxColumn == null)
                        {
                            m_droppingLimits = true;
                        }
                        // But also check to make sure the min and max columns exist before
                        // attempting to retrieve min/max values.  Since we only drop the
                        // limits if it goes away while we are collecting, it is possible that
                        // there is no limit specified, and we should not attempt to retrieve
                        // one of these values.
                        else
                        {
                            // A missing limit column or a non-ResultField cell leaves NaN, which
                            // Protect returns unchanged, so NaN is staged for that point.
                            if (minColumn != null)
                            {
                                field = row[minColumn] as ResultsManagement.ResultField;
                                if (field != null)
                                {
                                    minValue = field.ToDouble();
                                }
                            }

                            if (maxColumn != null)
                            {
                                field = row[maxColumn] as ResultsManagement.ResultField;
                                if (field != null)
                                {
                                    maxValue = field.ToDouble();
                                }
                            }

                            // Now store the limits into the data arrays.
                            m_speedBufferMinimums[m_speedBufferNext] = Protect(minValue);
                            m_speedBufferMaximums[m_speedBufferNext] = Protect(maxValue);
                        }
                    }

                    // The index is both the next free slot and the count of entries waiting for
                    // the timer.
                    m_speedBufferNext++;

                    // When every slot fills before a timer flush, the whole arrays go to the
                    // traces at once and the index wraps to 0. Example: size 2000 and 2000 non-NaN
                    // results before the timer fires; the 2000th moves the index to 2000 and
                    // triggers this block.
                    if (m_speedBufferNext == m_speedBufferValues.Length)
                    {
                        m_plotTimer.Enabled = false;
                        m_plotTimer.Interval = ResultsLimitChart.c_plotInterval;
                        if (!m_droppingLimits)
                        {
                            m_stripChartTraceMinimum.SetData(m_speedBufferMinimums);
                            m_stripChartTraceMaximum.SetData(m_speedBufferMaximums);
                        }
                        m_stripChartTraceValues.SetData(m_speedBufferValues);

                        m_speedBufferNext = 0;
                        m_cleared = false;
                    }

                    // Every accepted sample ends with the timer running; a flush with nothing
                    // staged still calls PlotAll and AutoScaleY.
                    m_plotTimer.Enabled = true;
                }
            }

            base.OnUpdateResult (e);
        }

        /// <summary>
        /// Clamps a value into plus or minus c_maxChartable, one tenth of double.MaxValue. Example:
        /// +Infinity becomes 1.7976931348623158e+307 and -Infinity its negative; NaN fails both
        /// comparisons and is returned as NaN.
        /// </summary>
        private double Protect(double value)
        {
            if (value < c_minChartable)
            {
                value = c_minChartable;
            }
            else if (value > c_maxChartable)
            {
                value = c_maxChartable;
            }

            return value;
        }

		/// <summary>
		/// Flushes the staged entries into the traces in arrival order, then replots and rescales
		/// Y. With SynchronizingObject set to this control the handler is marshaled onto the
		/// control's thread, and the lock keeps OnUpdateResult and ClearChart from changing the
		/// arrays mid-flush.
		/// </summary>
		private void PlotTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
            lock (m_stripChart)
            {
                // Disabled on entry, so the timer fires once per burst of samples until
                // OnUpdateResult enables it again.
                m_plotTimer.Enabled = false;
                m_plotTimer.Interval = ResultsLimitChart.c_plotInterval;
                double lastMin = m_stripChart.YAxis.MinValue;
                double lastMax = m_stripChart.YAxis.MaxValue;

                // Draw all the pending results out to the plot arrays.
                for (int index = 0; index < m_speedBufferNext; index++)
                {
                    // The limit traces receive nothing once limits are dropped, while the value
                    // trace keeps advancing.
                    if (!m_droppingLimits)
                    {
                        m_stripChartTraceMinimum.SetData(m_speedBufferMinimums[index]);
                        m_stripChartTraceMaximum.SetData(m_speedBufferMaximums[index]);
                    }
                    m_stripChartTraceValues.SetData(m_speedBufferValues[index]);
                }
                // The next sample writes from slot 0 again.
                m_speedBufferNext = 0;

                // Plot them 
                m_stripChart.PlotAll();
                m_stripChart.AutoScaleY();
                m_cleared = false;
            }
        }

        /// <summary>
        /// Sets the title text from the charted column. Example: caption "Supply voltage" and name
        /// "V1" give "Supply voltage  --  V1"; an empty caption gives "V1"; a caption equal to the
        /// name shows it once. With no table or no resolvable column the resource default title is
        /// used.
        /// </summary>
        private void UpdateTitleCaption()
        {
            // Just abort if the title is null.
            if (m_titleLabel == null) return;

            // Don't bother querying the table if the 
            // title is not visible.
            if (m_titleLabel.Visible == false) return;

            // If the table is null, or the data column is 
            // not available, use a default title.
            DataTable resultsTable = DataTable;
            if (resultsTable == null)
            {
                m_titleLabel.Text = ResMgr.LimitChartTitle;
                return;
            }
            DataColumn resultsColumn = SelectedColumn;
            if (resultsColumn == null)
            {
                m_titleLabel.Text = ResMgr.LimitChartTitle;
                return;
            }

            // Construct the caption from the caption on the column
            // and the column name.
            string caption = resultsColumn.Caption;
            string columnName = resultsColumn.ColumnName;
            // The empty-caption branch returns before BringToFront, as do the default-title
            // branches.
            if (caption == string.Empty)
            {
                m_titleLabel.Text = columnName;
                return;
            }
            else if (caption == columnName)
            {
                m_titleLabel.Text = caption;
            }
            else
            {
                m_titleLabel.Text = caption + ResultsLimitChart.c_captionSeparator + columnName;
            }
            m_titleLabel.BringToFront();
        }

        /// <summary>
        /// Applies stored settings to the chart (trace colors, buffer size, X window and intercept,
        /// axis visibility) and lays out the panel under or around the title label. Does nothing
        /// until the designer has created the label, panel and chart.
        /// </summary>
        private void RealignControls()
        {
            if (m_titleLabel == null) return;
            if (m_stripChartPanel == null) return;
            if (m_stripChart == null) return;

            // Gaps come from the label's current position. Example: label Top 4 and Bottom 20 in a
            // control 200 pixels high; with the title the panel starts at 25 and is 171 high,
            // without it the panel starts at 4 and is 192 high.
            int outterGap = m_titleLabel.Top;
            int innerGap = m_titleLabel.Bottom + 5;

            // Trace colors are only applied here, which is how the color setters take effect.
            m_stripChartTraceMaximum.Line.Color = m_maximumLineColor;
            m_stripChartTraceMinimum.Line.Color = m_minimumLineColor;
            m_stripChartTraceValues.Line.Color = m_valueLineColor;

            // Keeps the chart's buffer size equal to the staging array length.
            m_stripChart.BufferSize = m_maximumSampleSize;
            m_stripChart.XAxis.MaxValue = m_sampleWindowSize;
            // Uses the same lower bound that Protect clamps to.
            m_stripChart.XAxis.YIntercept = c_minChartable;

            if (TitleVisible)
            {
                m_stripChartPanel.Top = innerGap;
                m_stripChartPanel.Height = Height - innerGap - outterGap;
                m_stripChartPanel.Left = 0;
                m_stripChartPanel.Width = Width;
            }
            else
            {
                // With the title hidden only the vertical position and height change; left and
                // width keep their earlier values.
                m_stripChartPanel.Top = outterGap; 
                m_stripChartPanel.Height = Height - outterGap * 2;
            }

            m_titleLabel.Visible = TitleVisible;

            m_stripChart.XAxis.Visible = XAxisVisible;
            m_stripChart.YAxis.Visible = YAxisVisible;

            // The chart fills its panel.
            m_stripChart.Top = 0;
            m_stripChart.Height = m_stripChartPanel.Height;
            m_stripChart.Left = 0;
            m_stripChart.Width = m_stripChartPanel.Width;
        }
        #endregion Methods - Private

        #region Fields - Private
        /// <summary>
        /// Length of the three staging arrays and of the chart buffer; the setters keep it at least
        /// SampleWindowSize.
        /// </summary>
        private int m_maximumSampleSize;
        private int m_sampleWindowSize;
        /// <summary>
        /// Parallel staging arrays indexed by m_speedBufferNext: the clamped value and, while
        /// limits are kept, its minimum and maximum limits.
        /// </summary>
        private double[] m_speedBufferValues;
        private double[] m_speedBufferMinimums;
        private double[] m_speedBufferMaximums;
        /// <summary>
        /// Next slot to write and number of entries not yet flushed; 0 right after ClearChart, a
        /// flush or a full-buffer push.
        /// </summary>
        private int m_speedBufferNext;

        private const string c_valueColumnName = "Value";
        /// <summary>
        /// Empty means follow the viewer's current column.
        /// </summary>
        private string m_valueColumn;
        /// <summary>
        /// Implied limit columns, used only when the charted column is c_valueColumnName and no
        /// explicit limit column is set.
        /// </summary>
        private const string c_minimumLimitColumnName = "Limits.Minimum";
        private string m_minimumLimitColumn;
        private const string c_maximumLimitColumnName = "Limits.Maximum";
        private string m_maximumLimitColumn;

        private bool m_titleVisible;
        private bool m_xAxisVisible;
        private bool m_yAxisVisible;
        private bool m_limitLinesVisible;
        private Color m_valueLineColor;
        private Color m_minimumLineColor;
        private Color m_maximumLineColor;
        /// <summary>
        /// True from ClearChart until the first timer flush or full-buffer push.
        /// </summary>
        private bool m_cleared;
        /// <summary>
        /// When true the minimum and maximum traces get no data; set from LimitLinesVisible by
        /// ClearChart, and by OnUpdateResult when a limit column is missing.
        /// </summary>
        private bool m_droppingLimits;

		private	const string c_captionSeparator = "  --  ";

        /// <summary>
        /// Upper bounds enforced by the MaximumSampleSize and SampleWindowSize setters.
        /// </summary>
        private const int c_maximumAllowableSampleSize = 5000;
        private const int c_maximumAllowableSampleWindow = 500;

        /// <summary>
        /// Clamp bounds used by Protect and for the X-axis intercept.
        /// </summary>
        private double c_maxChartable = 1.7976931348623158e+307;
        private double c_minChartable = -1.7976931348623158e+307;
        /// <summary>
        /// Flush period in milliseconds, restored each time the timer is stopped.
        /// </summary>
        private const int c_plotInterval = 300;
        private Label m_titleLabel;
        private Panel m_stripChartPanel;
        private StripChart m_stripChart;
        private StripChartTrace m_stripChartTraceValues;
        private StripChartTrace m_stripChartTraceMinimum;
        private StripChartTrace m_stripChartTraceMaximum;
        /// <summary>
        /// Its Elapsed handler runs through SynchronizingObject, which is set to this control.
        /// </summary>
        private System.Timers.Timer m_plotTimer;
        #endregion Fields - Private
    }
}
