/*
 * Wraps an XYGraph in a WinForms user control that plots a histogram with five traces: bars, a low
 * limit line, a mean line, a high limit line and a scaled normal curve. Initialize fills the bars
 * with a bell shape derived from the X axis range set by InitializeComponent. UpdateHistogram
 * stores the statistics and bar array in the m_ fields, rescales both axes, redraws each trace
 * from the new axis bounds, then calls PlotAll. OnLoad replays the stored fields through
 * UpdateHistogram, and OnResize keeps the bar pixel width matched to the plot area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Agilent.TMFramework.DataVisualization;

namespace Agilent.TMFramework.ResultsVisualization {
    /// <summary>
    /// Summary description for Histogram Graph.
    /// </summary>
    internal class HistogramGraph : System.Windows.Forms.UserControl {
        #region Constructors and Initializer Methods
        /// <summary>
        /// Lets code in the same assembly choose the length of the starting bar array, which stays
        /// in use until UpdateHistogram supplies another.
        /// </summary>
        internal HistogramGraph(int defaultBarCount) {

            Initialize(defaultBarCount);
        }

        /// <summary>
        /// Starts with DEFAULT_BAR_COUNT bars.
        /// </summary>
        public HistogramGraph() {
            Initialize(DEFAULT_BAR_COUNT);
        }

        /// <summary>
        /// The statistics and bars produced here are what OnLoad draws if UpdateHistogram has not
        /// been called first; the axis values read below are whatever InitializeComponent leaves on
        /// the graph.
        /// </summary>
        private void Initialize(int defaultBarCount) {
            m_barCounts = new int[defaultBarCount];

            InitializeComponent();

            m_xyGraph.KeyboardEnabled = false;
            m_xyGraph.MouseMode = MouseMode.Zoom;

            // Statistics are derived from the X axis range: with an axis from -10 to 10, median
            // and mean are 0, the deviation is 20/6 ≈ 3.33 and the limits fall at ±5.
            m_median = (m_xyGraph.XAxis.MaxValue + m_xyGraph.XAxis.MinValue) / 2.0;
            m_mean = m_median;
            m_standardDeviation = (m_xyGraph.XAxis.MaxValue - m_xyGraph.XAxis.MinValue) / 6.0;
            // Adding |MinValue| to MaxValue equals the axis span only when MinValue is at most
            // zero; for -10 to 10 this gives 20/11 ≈ 1.82.
            m_barRange = (m_xyGraph.XAxis.MaxValue + Math.Abs(m_xyGraph.XAxis.MinValue)) / 11.0;

            m_minimumLimit = m_median - m_standardDeviation * 1.5;
            m_maximumLimit = m_median + m_standardDeviation * 1.5;

            double midYPoint;
            double x, y, exDistance;

            // With YAxis.MinValue set to 0 by InitializeComponent, this is YAxis.MaxValue minus
            // one, the height given to a bar sitting exactly on the median.
            midYPoint = (m_xyGraph.YAxis.MaxValue - m_xyGraph.YAxis.MinValue);
            midYPoint--;

            x = m_xyGraph.XAxis.MinValue;
            double delta;
            // Spacing puts the first bar at MinValue and the last at MaxValue; for -10 to 10 with
            // 11 bars the step is 2. With a single bar the loop runs once at MinValue, so the step
            // is never used.
            delta = (m_xyGraph.XAxis.MaxValue - m_xyGraph.XAxis.MinValue) / (defaultBarCount - 1);

            int index;
            for (index = 0; index < defaultBarCount; index++) {
                exDistance = x - m_median;
                // Gaussian height around the median; the cast truncates, so with 11 bars over
                // -10..10 the two end bars, 3 deviations away, get about 1.1% of midYPoint.
                y = midYPoint * Math.Pow(Math.E, 0 - ((exDistance * exDistance) / (2 * m_standardDeviation * m_standardDeviation)));
                m_barCounts[index] = (int)y;
                x += delta;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HistogramGraph));
            this.m_xyGraph = new Agilent.TMFramework.DataVisualization.XYGraph();
            this.m_histogramBarsTrace = new Agilent.TMFramework.DataVisualization.XYTrace(new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.LightSteelBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, true), new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.LightBlue, 15, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.SteelBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, false), true, 0, 1, true), new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.DimGray, Agilent.TMFramework.DataVisualization.ShapeStyle.None, Agilent.TMFramework.DataVisualization.ShapeSize.Size3, 1F, false, true, true), true, "HistogramBars");
            this.m_minimumLimitTrace = new Agilent.TMFramework.DataVisualization.XYTrace(new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.OrangeRed, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true), new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.DarkOrange, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true), new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.MistyRose, Agilent.TMFramework.DataVisualization.ShapeStyle.Square, Agilent.TMFramework.DataVisualization.ShapeSize.Size3, 1F, false, true, true), true, "LowLimit");
            this.m_meanTrace = new Agilent.TMFramework.DataVisualization.XYTrace(new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true), new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.Black, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true), new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.BlanchedAlmond, Agilent.TMFramework.DataVisualization.ShapeStyle.Diamond, Agilent.TMFramework.DataVisualization.ShapeSize.Size3, 1F, false, true, true), true, "Median");
            this.m_maximumLimitTrace = new Agilent.TMFramework.DataVisualization.XYTrace(new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Red, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true), new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.Red, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true), new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.Gold, Agilent.TMFramework.DataVisualization.ShapeStyle.InvertedTriangle, Agilent.TMFramework.DataVisualization.ShapeSize.Size3, 1F, false, true, true), true, "HighLimit");
            this.m_normalCurveTrace = new Agilent.TMFramework.DataVisualization.XYTrace(new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true), new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.Black, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true), new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.Beige, Agilent.TMFramework.DataVisualization.ShapeStyle.Cross, Agilent.TMFramework.DataVisualization.ShapeSize.Size3, 1F, false, true, true), true, "Result");
            this.SuspendLayout();
            // 
            // m_xyGraph
            // 
            this.m_xyGraph.AccessibleDescription = resources.GetString("m_xyGraph.AccessibleDescription");
            this.m_xyGraph.AccessibleName = resources.GetString("m_xyGraph.AccessibleName");
            this.m_xyGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_xyGraph.Anchor")));
            this.m_xyGraph.AutoScroll = ((bool)(resources.GetObject("m_xyGraph.AutoScroll")));
            this.m_xyGraph.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_xyGraph.AutoScrollMargin")));
            this.m_xyGraph.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_xyGraph.AutoScrollMinSize")));
            this.m_xyGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_xyGraph.BackgroundImage")));
            this.m_xyGraph.ContextMenuEnabled = false;
            this.m_xyGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_xyGraph.Dock")));
            this.m_xyGraph.Enabled = ((bool)(resources.GetObject("m_xyGraph.Enabled")));
            this.m_xyGraph.Font = ((System.Drawing.Font)(resources.GetObject("m_xyGraph.Font")));
            this.m_xyGraph.Graticule.Color = System.Drawing.SystemColors.ActiveCaption;
            this.m_xyGraph.Graticule.TickStyle = System.Windows.Forms.AnchorStyles.None;
            this.m_xyGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_xyGraph.ImeMode")));
            this.m_xyGraph.Location = ((System.Drawing.Point)(resources.GetObject("m_xyGraph.Location")));
            this.m_xyGraph.MarginBottom = 25;
            this.m_xyGraph.MarginLeft = 50;
            this.m_xyGraph.MarginRight = 25;
            this.m_xyGraph.MarginTop = 5;
            this.m_xyGraph.MarkerDisplay.BackColor = System.Drawing.SystemColors.Window;
            this.m_xyGraph.MarkerDisplay.Border = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.SystemColors.Control, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false);
            this.m_xyGraph.MarkerDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.m_xyGraph.MarkerDisplay.Location = new System.Drawing.Point(3, 2);
            this.m_xyGraph.MarkerDisplay.Size = new System.Drawing.Size(151, -1);
            this.m_xyGraph.MarkerDisplay.Visible = true;
            this.m_xyGraph.Name = "m_xyGraph";
            this.m_xyGraph.PlotArea.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_xyGraph.PlotArea.Border = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, false);
            this.m_xyGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_xyGraph.RightToLeft")));
            this.m_xyGraph.Size = ((System.Drawing.Size)(resources.GetObject("m_xyGraph.Size")));
            this.m_xyGraph.TabIndex = ((int)(resources.GetObject("m_xyGraph.TabIndex")));
            this.m_xyGraph.Title.AutoSize = false;
            this.m_xyGraph.Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.m_xyGraph.Title.ForeColor = System.Drawing.Color.Black;
            this.m_xyGraph.Title.Location = new System.Drawing.Point(50, -13);
            this.m_xyGraph.Title.Position = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_xyGraph.Title.Size = new System.Drawing.Size(0, 0);
            this.m_xyGraph.Title.Text = "";
            this.m_xyGraph.Title.Visible = false;
            this.m_xyGraph.TraceLegend.Border = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.SystemColors.Control, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false);
            this.m_xyGraph.TraceLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.m_xyGraph.TraceLegend.Location = new System.Drawing.Point(8, 84);
            this.m_xyGraph.TraceLegend.Size = new System.Drawing.Size(93, 183);
            this.m_xyGraph.Traces.AddRange(new Agilent.TMFramework.DataVisualization.XYTrace[] {
            this.m_histogramBarsTrace,
            this.m_minimumLimitTrace,
            this.m_meanTrace,
            this.m_maximumLimitTrace,
            this.m_normalCurveTrace});
            this.m_xyGraph.Visible = ((bool)(resources.GetObject("m_xyGraph.Visible")));
            // 
            // m_xyGraph.XAxis
            // 
            this.m_xyGraph.XAxis.AutomaticScaling = false;
            this.m_xyGraph.XAxis.AutoScaleMargin = 10;
            this.m_xyGraph.XAxis.Caption.ForeColor = System.Drawing.Color.Black;
            this.m_xyGraph.XAxis.Caption.Location = new System.Drawing.Point(187, 250);
            this.m_xyGraph.XAxis.Caption.Position = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_xyGraph.XAxis.Caption.Size = new System.Drawing.Size(67, 14);
            this.m_xyGraph.XAxis.Caption.Text = "Result Value";
            this.m_xyGraph.XAxis.Caption.Visible = false;
            this.m_xyGraph.XAxis.Color = System.Drawing.SystemColors.ControlDark;
            this.m_xyGraph.XAxis.MajorTickSpacing = 10;
            this.m_xyGraph.XAxis.TickLabels.Color = System.Drawing.SystemColors.ControlText;
            this.m_xyGraph.XAxis.TickLabels.TicksPerLabel = 3;
            this.m_xyGraph.XAxis.YIntercept = -10;
            // 
            // m_xyGraph.YAxis
            // 
            this.m_xyGraph.YAxis.AutomaticScaling = false;
            this.m_xyGraph.YAxis.Caption.AutoSize = false;
            this.m_xyGraph.YAxis.Caption.ForeColor = System.Drawing.Color.Black;
            this.m_xyGraph.YAxis.Caption.Location = new System.Drawing.Point(9, 89);
            this.m_xyGraph.YAxis.Caption.Position = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_xyGraph.YAxis.Caption.Size = new System.Drawing.Size(15, 34);
            this.m_xyGraph.YAxis.Caption.Text = "Count";
            this.m_xyGraph.YAxis.Caption.Vertical = true;
            this.m_xyGraph.YAxis.Caption.Visible = false;
            this.m_xyGraph.YAxis.Color = System.Drawing.SystemColors.Control;
            this.m_xyGraph.YAxis.MajorTickSpacing = 4.5;
            this.m_xyGraph.YAxis.MinValue = 0;
            this.m_xyGraph.YAxis.TickLabels.Color = System.Drawing.SystemColors.ControlText;
            this.m_xyGraph.YAxis.TickLabels.Format = "N0";
            this.m_xyGraph.YAxis.XIntercept = -101;
            // 
            // m_histogramBarsTrace
            // 
            this.m_histogramBarsTrace.DisplayName = "HistogramBars";
            this.m_histogramBarsTrace.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.LightBlue, 15, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.SteelBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, false), true, 0, 1, true);
            this.m_histogramBarsTrace.Line = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.LightSteelBlue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, true);
            this.m_histogramBarsTrace.Points = new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.DimGray, Agilent.TMFramework.DataVisualization.ShapeStyle.None, Agilent.TMFramework.DataVisualization.ShapeSize.Size3, 1F, false, true, true);
            // 
            // m_minimumLimitTrace
            // 
            this.m_minimumLimitTrace.DisplayName = "LowLimit";
            this.m_minimumLimitTrace.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.DarkOrange, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true);
            this.m_minimumLimitTrace.Line = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.OrangeRed, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true);
            this.m_minimumLimitTrace.Points = new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.MistyRose, Agilent.TMFramework.DataVisualization.ShapeStyle.Square, Agilent.TMFramework.DataVisualization.ShapeSize.Size3, 1F, false, true, true);
            // 
            // m_meanTrace
            // 
            this.m_meanTrace.DisplayName = "Median";
            this.m_meanTrace.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.Black, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true);
            this.m_meanTrace.Line = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true);
            this.m_meanTrace.Points = new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.BlanchedAlmond, Agilent.TMFramework.DataVisualization.ShapeStyle.Diamond, Agilent.TMFramework.DataVisualization.ShapeSize.Size3, 1F, false, true, true);
            // 
            // m_maximumLimitTrace
            // 
            this.m_maximumLimitTrace.DisplayName = "HighLimit";
            this.m_maximumLimitTrace.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.Red, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true);
            this.m_maximumLimitTrace.Line = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Red, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true);
            this.m_maximumLimitTrace.Points = new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.Gold, Agilent.TMFramework.DataVisualization.ShapeStyle.InvertedTriangle, Agilent.TMFramework.DataVisualization.ShapeSize.Size3, 1F, false, true, true);
            // 
            // m_normalCurveTrace
            // 
            this.m_normalCurveTrace.DisplayName = "Result";
            this.m_normalCurveTrace.FillBarStyle = new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.Black, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1F, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true);
            this.m_normalCurveTrace.Line = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid, true, true);
            this.m_normalCurveTrace.Points = new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.Beige, Agilent.TMFramework.DataVisualization.ShapeStyle.Cross, Agilent.TMFramework.DataVisualization.ShapeSize.Size3, 1F, false, true, true);
            // 
            // HistogramGraph
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_xyGraph);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "HistogramGraph";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }
        #endregion

        #region Public Properties and Methods

        /// <summary>
        /// The axis visibility properties are overwritten by UpdateAxisLabels, which hides both
        /// axes and shows them again only when the bar range and bar count are usable.
        /// </summary>
        [Browsable(true),
        Category("Appearance"),
        DefaultValue(true),
        Description("Determines whether the x axis information is displayed on the graph or not")]
        public bool XAxisVisible {
            get {
                return m_xyGraph.XAxis.Visible;
            }
            set {
                m_xyGraph.XAxis.Visible = value;
            }
        }

        [Browsable(true),
        Category("Appearance"),
        DefaultValue(true),
        Description("Determines whether the y axis information is displayed on the graph or not")]
        public bool YAxisVisible {
            get {
                return m_xyGraph.YAxis.Visible;
            }
            set {
                m_xyGraph.YAxis.Visible = value;
            }
        }

        /// <summary>
        /// A null format is rejected with ArgumentException; other strings go straight to the tick
        /// labels.
        /// </summary>
        [Browsable(true),
        Category("Appearance"),
        DefaultValue("A4"),
        Description("Determines how numbers will be formatted along the x axis.")]
        public string XAxisFormat {
            get {
                return m_xyGraph.XAxis.TickLabels.Format;
            }
            set {
                if (value == null) {
                    throw new ArgumentException("XAxisFormat", ResMgr.ArgumentStringCannotBeNull("XAxisFormat"));
                }
                m_xyGraph.XAxis.TickLabels.Format = value;
            }
        }

        [Browsable(true),
        Category("Appearance"),
        DefaultValue("N0"),
        Description("Determines whether the y axis information is displayed on the graph or not")]
        public string YAxisFormat {
            get {
                return m_xyGraph.YAxis.TickLabels.Format;
            }
            set {
                if (value == null) {
                    throw new ArgumentException("YAxisFormat", ResMgr.ArgumentStringCannotBeNull("YAxisFormat"));
                }
                m_xyGraph.YAxis.TickLabels.Format = value;
            }

        }

        [Browsable(true),
        Category("Appearance"),
        DefaultValue(true),
        Description("Determines whether the histogram bars will have an outline")]
        public bool BarOutlineVisible {
            get {
                return m_histogramBarsTrace.FillBarStyle.Border.Visible;
            }
            set {
                m_histogramBarsTrace.FillBarStyle.Border.Visible = value;
            }
        }

        /// <summary>
        /// Only the line of the trace is toggled; DrawNormalCurve separately hides the whole trace,
        /// so the curve appears only when this is true and the last deviation was finite and
        /// nonzero.
        /// </summary>
        [Browsable(true),
        Category("Appearance"),
        DefaultValue(true),
        Description("Determines whether the normal distribution curve will be drawn")]
        public bool NormalCurveVisible {
            get {
                return m_normalCurveTrace.Line.Visible;
            }
            set {
                m_normalCurveTrace.Line.Visible = value;
            }
        }

        /// <summary>
        /// As with the normal curve, DrawMean also hides the trace on a NaN or infinite mean,
        /// regardless of this setting.
        /// </summary>
        [Browsable(true),
        Category("Appearance"),
        DefaultValue(true),
        Description("Determines whether a vertical line will drawn at the mean")]
        public bool MeanLineVisible {
            get {
                return m_meanTrace.Line.Visible;
            }
            set {
                m_meanTrace.Line.Visible = value;
            }
        }

        [Browsable(true),
        Category("Color"),
        DefaultValue(typeof(Color), "LightBlue"),
        Description("Determines the color of the histogram bar as displayed in the graph")]
        public Color BarColor {
            get {
                return m_histogramBarsTrace.FillBarStyle.Color;
            }
            set {
                m_histogramBarsTrace.FillBarStyle.Color = value;
            }
        }

        [Browsable(true),
        Category("Color"),
        DefaultValue(typeof(Color), "SteelBlue"),
        Description("Determines the color of the histogram bar outline as displayed in the graph")]
        public Color BarOutlineColor {
            get {
                return m_histogramBarsTrace.FillBarStyle.Border.Color;
            }
            set {
                m_histogramBarsTrace.FillBarStyle.Border.Color = value;
            }
        }

        [Browsable(true),
        Category("Color"),
        DefaultValue(typeof(Color), "Black"),
        Description("Determines the color of the normal curve line as displayed in the graph")]
        public Color NormalCurveColor {
            get {
                return m_normalCurveTrace.Line.Color;
            }
            set {
                m_normalCurveTrace.Line.Color = value;
            }
        }

        [Browsable(true),
        Category("Color"),
        DefaultValue(typeof(Color), "Black"),
        Description("Determines the color of the mean line as displayed in the graph")]
        public Color MeanLineColor {
            get {
                return m_meanTrace.Line.Color;
            }
            set {
                m_meanTrace.Line.Color = value;
            }
        }

        [Browsable(true),
        Category("Color"),
        DefaultValue(typeof(Color), "DarkOrange"),
        Description("Determines the color of the minimum limit line as displayed in the plotting area of the graph")]
        public Color MinimumLineColor {
            get {
                return m_minimumLimitTrace.Line.Color;
            }
            set {
                m_minimumLimitTrace.Line.Color = value;
            }
        }

        [Browsable(true),
        Category("Color"),
        DefaultValue(typeof(Color), "Red"),
        Description("Determines the color of the maximum limit line as displayed in the plotting area of the graph")]
        public Color MaximumLineColor {
            get {
                return m_maximumLimitTrace.Line.Color;
            }
            set {
                m_maximumLimitTrace.Line.Color = value;
            }
        }

        /// <summary>
        /// Returns the array held in m_barCounts, which is the same array last passed to
        /// UpdateHistogram, so changes made through either reference are shared.
        /// </summary>
        [Browsable(false)]
        public int[] BarCounts {
            get {
                return m_barCounts;
            }
        }

        [Browsable(false)]
        public int NumberOfBars {
            get {
                return m_barCounts.Length;
            }
        }

        [Browsable(false)]
        public double StandardDeviation {
            get {
                return m_standardDeviation;
            }
        }

        [Browsable(false)]
        public double BarRange {
            get {
                return m_barRange;
            }
        }

        /// <summary>
        /// Sum of all bar counts; an empty array gives 0.
        /// </summary>
        [Browsable(false)]
        public int Samples {
            get {
                int sampleCount = 0;
                foreach (int barCount in m_barCounts) {
                    sampleCount += barCount;
                }
                return sampleCount;
            }
        }

        /// <summary>
        /// Tallest bar, never below 0; empty or all-zero arrays give 0. UpdateHistogram uses it for
        /// the Y axis top and DrawNormalCurve for the curve peak.
        /// </summary>
        [Browsable(false)]
        public int MaximumCount {
            get {
                int maxHeight = 0;
                foreach (int barCount in m_barCounts) {
                    if (barCount > maxHeight) {
                        maxHeight = barCount;
                    }
                }
                return maxHeight;
            }
        }

        /// <summary>
        /// Counts are zeroed in place, so the bar count is kept; NaN limits and the mean of 0 leave
        /// the mean line at x 0, while the zero deviation hides the curve and the limit lines stay
        /// hidden.
        /// </summary>
        public void Clear() {
            int index;
            for (index = 0; index < m_barCounts.Length; index++) {
                m_barCounts[index] = 0;
            }
            // reset graphics
            m_standardDeviation = 0;
            m_median = 0;
            m_mean = 0;
            m_maximumLimit = double.NaN;
            m_minimumLimit = double.NaN;
            m_barRange = 1;
            UpdateHistogram(m_median, m_minimumLimit, m_maximumLimit, m_mean, m_standardDeviation, m_barCounts, m_barRange);
        }

        /// <summary>
        /// Uses the mean as the median too and passes NaN limits, so both limit lines are hidden.
        /// </summary>
        public void UpdateHistogram(double mean, double standardDeviation, int[] barCounts, double barRange) {
            this.UpdateHistogram(mean, double.NaN, double.NaN, mean, standardDeviation, barCounts, barRange);
        }

        /// <summary>
        /// A barRange of 0 is replaced by 1 before being stored, so the axis never collapses to
        /// zero width.
        /// </summary>
        public void UpdateHistogram(double median, double minimumLimit, double maximumLimit, double mean, double standardDeviation, int[] barCounts, double barRange) {
            if (barCounts == null) {
                throw new ArgumentNullException("barCounts");
            }

            if (barRange == 0) {
                barRange = 1.0;
            }

            m_standardDeviation = standardDeviation;
            m_barCounts = barCounts;
            m_barRange = barRange;
            m_median = median;
            m_mean = mean;
            m_minimumLimit = minimumLimit;
            // All fields are set before drawing because UpdateAxisLabels reads NumberOfBars from
            // m_barCounts; the axes are rescaled first since the curve, bars and vertical lines
            // all read the new axis bounds. The curve is centred on the median, not the mean.
            m_maximumLimit = maximumLimit;

            // redraws the axis labels
            this.UpdateAxisLabels(m_median, barCounts.Length, barRange, this.MaximumCount);

            // draws the normal curves
            this.DrawNormalCurve(m_median, standardDeviation);

            // draws the histogram bars
            this.DrawHistogramBars(barCounts, barRange);

            // draws the low limit
            this.DrawLowLimit(m_minimumLimit);

            // draws the mean
            this.DrawMean(m_mean);

            // draws the high limit
            this.DrawHighLimit(m_maximumLimit);

            m_xyGraph.PlotAll();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Replays whatever state is stored, either the Initialize placeholders or data supplied
        /// before the control loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            this.UpdateHistogram(m_median, m_minimumLimit, m_maximumLimit, m_mean, m_standardDeviation, m_barCounts, m_barRange);
            m_xyGraph.PlotAll();

            base.OnLoad(e);
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);

            // Guards cover a resize raised before InitializeComponent has created the graph and
            // bar trace.
            if (m_xyGraph != null && m_histogramBarsTrace != null) {
                int[] barCounts = this.BarCounts;
                if (barCounts != null) {
                    int numBars = barCounts.Length;
                    if (numBars == 0) {
                        numBars = 1;
                    }
                    // Integer pixel division; an empty bar array is treated as one bar to avoid
                    // dividing by zero.
                    m_histogramBarsTrace.FillBarStyle.Width = m_xyGraph.PlotArea.Size.Width / numBars;
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Both axes stay hidden if the bar range is NaN, infinite or zero or there are no bars;
        /// the rest of the method runs only for usable input.
        /// </summary>
        private void UpdateAxisLabels(double midPoint, int numberOfBars, double barRange, int maxCount) {
            m_xyGraph.XAxis.Visible = false;
            m_xyGraph.YAxis.Visible = false;

            if (this.IsExtreme(barRange)) {
                return;
            }
            if (barRange == 0) {
                return;
            }
            if (numberOfBars < 1) {
                return;
            }

            // The X axis spans all bars centred on midPoint: median 50, 10 bars of range 2 gives
            // half 10 and an axis from 40 to 60.
            double halfTotalRange = this.NumberOfBars * barRange / 2.0;
            double minAxisValue = midPoint - halfTotalRange;
            double maxAxisValue = midPoint + halfTotalRange;

            // Dropping MinValue to the lowest double first means that, while MaxValue is changed,
            // it is never below the current minimum.
            m_xyGraph.XAxis.MinValue = double.MinValue;
            m_xyGraph.XAxis.MaxValue = maxAxisValue;
            m_xyGraph.XAxis.MinValue = minAxisValue;
            m_xyGraph.XAxis.YIntercept = 0;
            m_xyGraph.XAxis.MajorTickSpacing = barRange;

            // The Y axis is drawn one bar range left of the first bar, at 38 in the example above.
            m_xyGraph.YAxis.XIntercept = minAxisValue - barRange;
            m_xyGraph.YAxis.MinValue = 0;
            m_xyGraph.YAxis.MaxValue = maxCount + 1;
            // Integer division into NUM_Y_TICKS parts: a tallest bar of 23 gives spacing 4 and a
            // top of 24; a tallest bar of 3 gives 0, raised to 1.
            int yTickSpacing = maxCount / NUM_Y_TICKS;
            if (yTickSpacing <= 0) {
                yTickSpacing = 1;
            }
            m_xyGraph.YAxis.MajorTickSpacing = yTickSpacing;

            m_xyGraph.XAxis.Visible = true;
            m_xyGraph.YAxis.Visible = true;
        }

        /// <summary>
        /// Draws a vertical line at value from 0 to the Y axis top set by UpdateAxisLabels; a NaN
        /// or infinite value leaves the trace hidden. DrawMean and DrawHighLimit follow the same
        /// steps for their traces.
        /// </summary>
        private void DrawLowLimit(double value) {
            m_minimumLimitTrace.Visible = false;

            if (this.IsExtreme(value)) {
                return;
            }

            double[] xData = new double[2];
            double[] yData = new double[2];

            xData[0] = value;
            xData[1] = xData[0];
            yData[0] = 0;
            yData[1] = m_xyGraph.YAxis.MaxValue;

            m_minimumLimitTrace.SetData(xData, yData);
            m_minimumLimitTrace.Visible = true;
        }

        private void DrawMean(double value) {
            m_meanTrace.Visible = false;

            if (this.IsExtreme(value)) {
                return;
            }

            double[] xData = new double[2];
            double[] yData = new double[2];

            xData[0] = value;
            xData[1] = xData[0];
            yData[0] = 0;
            yData[1] = m_xyGraph.YAxis.MaxValue;

            m_meanTrace.SetData(xData, yData);
            m_meanTrace.Visible = true;
        }

        private void DrawHighLimit(double value) {
            m_maximumLimitTrace.Visible = false;

            if (this.IsExtreme(value)) {
                return;
            }

            double[] xData = new double[2];
            double[] yData = new double[2];

            xData[0] = value;
            xData[1] = xData[0];
            yData[0] = 0;
            yData[1] = m_xyGraph.YAxis.MaxValue;

            m_maximumLimitTrace.SetData(xData, yData);
            m_maximumLimitTrace.Visible = true;
        }

        /// <summary>
        /// The curve is hidden for a NaN or infinite deviation or mean, and a negative deviation
        /// throws only after those checks pass.
        /// </summary>
        private void DrawNormalCurve(double mean, double standardDeviation) {
            m_normalCurveTrace.Visible = false;

            if (this.IsExtreme(standardDeviation)) {
                return;
            }
            if (this.IsExtreme(mean)) {
                return;
            }

            // standardDeviation >= 0 but doubles could be +0 or -0 therefore we should
            // do a strict < 0 comparison.
            if (standardDeviation < 0) {
                throw new ArgumentOutOfRangeException("standardDeviation", ResMgr.StandardDeviationOutOfRange);
            }

            double[] xData = new double[c_normalCurveDrawingPoints];
            double[] yData = new double[c_normalCurveDrawingPoints];
            double aPart, a, minX, delta;
            int index;

            // Peak height is the tallest bar, so the curve is scaled to the bars rather than
            // normalised to unit area.
            aPart = MaximumCount;
            minX = m_xyGraph.XAxis.MinValue;
            // Step is a hundredth of the axis span, so the last point lies one step short of
            // MaxValue: for 40..60 the points run from 40 to 59.8.
            delta = (m_xyGraph.XAxis.MaxValue - m_xyGraph.XAxis.MinValue) / c_normalCurveDrawingPoints;

            for (index = 0; index < c_normalCurveDrawingPoints; index++) {
                xData[index] = minX;
                // A zero deviation yields a flat line of zeros and the trace stays hidden below.
                if (standardDeviation == 0) {
                    yData[index] = 0;
                }
                else {
                    try {
                        a = minX - mean;
                        yData[index] = aPart * Math.Pow(Math.E, 0 - ((a * a) / (2 * standardDeviation * standardDeviation)));
                    }
                    catch {
                        yData[index] = 0;
                    }
                }
                minX += delta;
            }

            m_normalCurveTrace.SetData(xData, yData);
            if (standardDeviation != 0) {
                m_normalCurveTrace.Visible = true;
            }
        }

        /// <summary>
        /// Bars are centred in equal slices of the current X axis: for 40..60 with 10 bars the
        /// centres are 41, 43, up to 59.
        /// </summary>
        private void DrawHistogramBars(int[] barCounts, double barRange) {
            m_histogramBarsTrace.Visible = false;

            if (this.IsExtreme(barRange)) {
                return;
            }
            if (barCounts == null || barCounts.Length == 0) {
                return;
            }

            int numBars = barCounts.Length;

            // Pixel width of each bar is the plot width divided by the bar count, truncated.
            m_histogramBarsTrace.FillBarStyle.Width = m_xyGraph.PlotArea.Size.Width / numBars;

            double[] xData = new double[numBars];
            double[] yData = new double[numBars];
            double delta, location;
            int index;

            delta = (m_xyGraph.XAxis.MaxValue - m_xyGraph.XAxis.MinValue) / numBars;
            location = m_xyGraph.XAxis.MinValue + delta / 2;

            for (index = 0; index < numBars; index++) {
                xData[index] = location;
                yData[index] = barCounts[index];
                location += delta;
            }

            m_histogramBarsTrace.SetData(xData, yData);
            m_histogramBarsTrace.Visible = true;
        }

        /// <summary>
        /// True for NaN and for positive or negative infinity; each Draw method and
        /// UpdateAxisLabels use it to decide whether to skip their trace or axis.
        /// </summary>
        private bool IsExtreme(double value) {
            if (Double.IsNaN(value)) {
                return true;
            }
            if (Double.IsInfinity(value)) {
                return true;
            }
            return false;
        }

        #endregion

        #region Private Members

        private const int DEFAULT_BAR_COUNT = 11;
        /// <summary>
        /// Divisor for the tallest bar count when choosing the Y axis tick spacing.
        /// </summary>
        private const int NUM_Y_TICKS = 5;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Bar heights, replaced by reference on each UpdateHistogram call and zeroed in place by
        /// Clear.
        /// </summary>
        private int[] m_barCounts;
        /// <summary>
        /// Width in X axis units of one bar; also the X axis major tick spacing.
        /// </summary>
        private double m_barRange;
        private double m_median;
        private double m_mean;
        private double m_minimumLimit;
        private double m_maximumLimit;
        private double m_standardDeviation;

        private XYGraph m_xyGraph;
        private XYTrace m_minimumLimitTrace;
        private XYTrace m_normalCurveTrace;
        private XYTrace m_histogramBarsTrace;
        private XYTrace m_maximumLimitTrace;
        private XYTrace m_meanTrace;

        /// <summary>
        /// Number of sample points in the normal curve trace.
        /// </summary>
        private const int c_normalCurveDrawingPoints = 100;

        #endregion
    }
}
