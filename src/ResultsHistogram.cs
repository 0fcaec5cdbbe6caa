/*
 * Turns one numeric column of a results DataTable into a histogram with a statistics panel beside
 * it. Each result that reaches OnUpdateResult is added to SinglePassStatistics, which keeps
 * running sums of values, squares, cubes and fourth powers plus averaged limits, and m_state is
 * set. The 200 ms timer then refreshes the labels and, once the base class reports Idle,
 * FinalizeStatistics derives a bucket width from the mean and standard deviation and starts
 * SecondPassStatistics on a background thread. That thread counts every row into 11 buckets and
 * invokes UpdateStatisticsFinished back on the UI thread, which draws HistogramGraph and marks the
 * pass finished. Property setters react in one of three ways: they re-lay out the panel through
 * RealignControls, rerun only the second pass through InvalidateHistogram, or call Clear().
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using Agilent.TMFramework.ResultsManagement;
using Excel = Microsoft.Office.Interop.Excel;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// Hosts the title label, the HistogramGraph and the statistics group box, all created in
	/// InitializeComponent. Every layout, statistics and colour setting lives either in a field
	/// here or on m_histogramGraph. The control also passes itself to SecondPassStatistics as the
	/// ISynchronizeInvoke target, so a background pass reports back through this control's Invoke.
	/// </summary>
	[System.Drawing.ToolboxBitmap( typeof( ResultsHistogram ) )]
	public class ResultsHistogram : ResultsControl
	{
		// "Number of samples to compute with before we are trust-worthy of the mean"
		private int						c_enoughSamples;

		// "The number of milliseconds between updating the histogram during a run"
		private int						c_timeSlice = 200;

		// "The default name of the column that contains numeric data for statistics"
		private string					c_valueColumnName = "Value";

		// "The default name of the column that contains minimum limit data for this column"
		private string					c_minimumLimitColumnName = "Limits.Minimum";

		// "The default name of the column that contains maximum limit data for this column"
		private string					c_maximumLimitColumnName = "Limits.Maximum";

		// "The default format used when formatting statistics numbers"
		private string					c_defaultStatsFormat = "A6";

		// "The number of total buckets or lines to display"
		private int						c_numberOfBuckets = 11;

		// "Used to control displaying normal curve:  Smaller factor causes a sharper/taller normal curve"
		// "Larger factor causes a shorter/wider normal curve.  The bucket sizes reflect the standard deviation"
		// "Multiplied by this factor.  This value must be a positive non-zero value."  and "Must not be 0 or less"
		private double					c_bucketSizeFactor = 1.0;


		/// <summary>
		/// Constructor for the Histogram control
		/// </summary>
		public ResultsHistogram()
		{
			// Starts with no usable data. OnUpdateResult is the only place that moves the state on
			// from here, and it does so only after a finite value has been added.
			m_state					= State.NotEnoughData;

			// ValueColumnName starts as "Value", so the histogram does not follow the viewer's
			// current column until the name is set to an empty string. The limit columns start
			// empty, which lets MinimumColumn and MaximumColumn fall back to the default limit
			// columns.
			m_valueColumn			= c_valueColumnName;
			m_minimumLimitColumn	= string.Empty;
			m_maximumLimitColumn	= string.Empty;

			// Zero means not measured yet. The first RealignControls call records the designer
			// width of the statistics group here and from then on uses it as the narrowest the
			// group may get.
			m_statsMinimumWidth		= 0;

			// These starting values must agree with the DefaultValue attributes on the matching
			// properties, because the designer does not serialize a property whose value equals
			// its DefaultValue.
			m_titleVisible			= true;
			m_graphVisible			= true;
			m_xAxisVisible			= true;
			m_yAxisVisible			= true;
			m_barOutlineVisible		= true;
			m_statisticsVisible		= true;
			m_meanVisible			= true;
			m_standardDeviationVisible = true;
			m_processCapabilityIndexVisible	= true;
			m_normalityVisible		= false;
			m_minimumLimitVisible	= false;
			m_maximumLimitVisible	= false;
			m_barRangeVisible		= true;
			m_maxCountVisible		= false;
			m_samplesVisible		= true;
			m_progressVisible		= false;
			m_limitLinesVisible		= true;
			m_scaleToLimits			= false;
			// While this is true, RealignControls returns at once. OnShowPropertiesDialog sets it
			// around its batch of assignments so the layout is done once at the end.
			m_realignSuspend		= false;

			// The child controls exist only after this call. RealignControls and
			// UpdateTitleCaption check them for null, so they do nothing if they are reached
			// earlier.
			InitializeComponent();

			// Enable the ResultsControl and DataVisualization's Properties dialogs respectively
			CanDialogProperties = true;

			// NaN marks that no second pass has produced a bucket width yet. UpdateLabels shows
			// the not-available tag for it.
			m_barRange				= double.NaN;

			// The running statistics object lives as long as the control and is only ever cleared.
			// A fresh second-pass object is created by each FinalizeStatistics call.
			m_runningStatistics		= new SinglePassStatistics();
			m_secondPassStatistics	= null;

			// StatsFormat wraps this into a composite format such as "{0:A6}" and interprets it
			// through EngineeringFormatter.
			m_statsFormat			= c_defaultStatsFormat;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Runs only on explicit disposal. The background pass is told to stop before the
			// components are disposed, so its thread leaves the row loop at its next check and,
			// seeing the flag set, skips its final Invoke onto this control.
			if( disposing )
			{
				if( m_secondPassStatistics != null )
				{
					m_secondPassStatistics.Abort();
					m_secondPassStatistics = null;
				}
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsHistogram));
			this.m_statisticsGroup = new System.Windows.Forms.GroupBox();
			this.m_statisticsPanel = new System.Windows.Forms.Panel();
			this.m_normalityLabel = new System.Windows.Forms.Label();
			this.m_normalityTextLabel = new System.Windows.Forms.Label();
			this.m_processCapabilityIndexLabel = new System.Windows.Forms.Label();
			this.m_processCapabilityIndexTextLabel = new System.Windows.Forms.Label();
			this.m_maximumLabel = new System.Windows.Forms.Label();
			this.m_maximumTextLabel = new System.Windows.Forms.Label();
			this.m_minimumLabel = new System.Windows.Forms.Label();
			this.m_minimumTextLabel = new System.Windows.Forms.Label();
			this.m_barRangeLabel = new System.Windows.Forms.Label();
			this.m_barRangeTextLabel = new System.Windows.Forms.Label();
			this.m_maxCountLabel = new System.Windows.Forms.Label();
			this.m_maxCountTextLabel = new System.Windows.Forms.Label();
			this.m_standardDeviationLabel = new System.Windows.Forms.Label();
			this.m_standardDeviationTextLabel = new System.Windows.Forms.Label();
			this.m_processedLabel = new System.Windows.Forms.Label();
			this.m_processedTextLabel = new System.Windows.Forms.Label();
			this.m_meanLabel = new System.Windows.Forms.Label();
			this.m_samplesLabel = new System.Windows.Forms.Label();
			this.m_samplesTextLabel = new System.Windows.Forms.Label();
			this.m_meanTextLabel = new System.Windows.Forms.Label();
			this.m_histoTimer = new System.Windows.Forms.Timer(this.components);
			this.m_titleLabel = new System.Windows.Forms.Label();
			this.m_histogramGraph = new Agilent.TMFramework.ResultsVisualization.HistogramGraph();
			this.m_statisticsGroup.SuspendLayout();
			this.m_statisticsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_statisticsGroup
			// 
			this.m_statisticsGroup.AccessibleDescription = resources.GetString("m_statisticsGroup.AccessibleDescription");
			this.m_statisticsGroup.AccessibleName = resources.GetString("m_statisticsGroup.AccessibleName");
			this.m_statisticsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_statisticsGroup.Anchor")));
			this.m_statisticsGroup.BackColor = System.Drawing.SystemColors.Control;
			this.m_statisticsGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_statisticsGroup.BackgroundImage")));
			this.m_statisticsGroup.Controls.Add(this.m_statisticsPanel);
			this.m_statisticsGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_statisticsGroup.Dock")));
			this.m_statisticsGroup.Enabled = ((bool)(resources.GetObject("m_statisticsGroup.Enabled")));
			this.m_statisticsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_statisticsGroup.Font = ((System.Drawing.Font)(resources.GetObject("m_statisticsGroup.Font")));
			this.m_statisticsGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_statisticsGroup.ImeMode")));
			this.m_statisticsGroup.Location = ((System.Drawing.Point)(resources.GetObject("m_statisticsGroup.Location")));
			this.m_statisticsGroup.Name = "m_statisticsGroup";
			this.m_statisticsGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_statisticsGroup.RightToLeft")));
			this.m_statisticsGroup.Size = ((System.Drawing.Size)(resources.GetObject("m_statisticsGroup.Size")));
			this.m_statisticsGroup.TabIndex = ((int)(resources.GetObject("m_statisticsGroup.TabIndex")));
			this.m_statisticsGroup.TabStop = false;
			this.m_statisticsGroup.Text = resources.GetString("m_statisticsGroup.Text");
			this.m_statisticsGroup.Visible = ((bool)(resources.GetObject("m_statisticsGroup.Visible")));
			// 
			// m_statisticsPanel
			// 
			this.m_statisticsPanel.AccessibleDescription = resources.GetString("m_statisticsPanel.AccessibleDescription");
			this.m_statisticsPanel.AccessibleName = resources.GetString("m_statisticsPanel.AccessibleName");
			this.m_statisticsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_statisticsPanel.Anchor")));
			this.m_statisticsPanel.AutoScroll = ((bool)(resources.GetObject("m_statisticsPanel.AutoScroll")));
			this.m_statisticsPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_statisticsPanel.AutoScrollMargin")));
			this.m_statisticsPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_statisticsPanel.AutoScrollMinSize")));
			this.m_statisticsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_statisticsPanel.BackgroundImage")));
			this.m_statisticsPanel.Controls.Add(this.m_normalityLabel);
			this.m_statisticsPanel.Controls.Add(this.m_normalityTextLabel);
			this.m_statisticsPanel.Controls.Add(this.m_processCapabilityIndexLabel);
			this.m_statisticsPanel.Controls.Add(this.m_processCapabilityIndexTextLabel);
			this.m_statisticsPanel.Controls.Add(this.m_maximumLabel);
			this.m_statisticsPanel.Controls.Add(this.m_maximumTextLabel);
			this.m_statisticsPanel.Controls.Add(this.m_minimumLabel);
			this.m_statisticsPanel.Controls.Add(this.m_minimumTextLabel);
			this.m_statisticsPanel.Controls.Add(this.m_barRangeLabel);
			this.m_statisticsPanel.Controls.Add(this.m_barRangeTextLabel);
			this.m_statisticsPanel.Controls.Add(this.m_maxCountLabel);
			this.m_statisticsPanel.Controls.Add(this.m_maxCountTextLabel);
			this.m_statisticsPanel.Controls.Add(this.m_standardDeviationLabel);
			this.m_statisticsPanel.Controls.Add(this.m_standardDeviationTextLabel);
			this.m_statisticsPanel.Controls.Add(this.m_processedLabel);
			this.m_statisticsPanel.Controls.Add(this.m_processedTextLabel);
			this.m_statisticsPanel.Controls.Add(this.m_meanLabel);
			this.m_statisticsPanel.Controls.Add(this.m_samplesLabel);
			this.m_statisticsPanel.Controls.Add(this.m_samplesTextLabel);
			this.m_statisticsPanel.Controls.Add(this.m_meanTextLabel);
			this.m_statisticsPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_statisticsPanel.Dock")));
			this.m_statisticsPanel.Enabled = ((bool)(resources.GetObject("m_statisticsPanel.Enabled")));
			this.m_statisticsPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_statisticsPanel.Font")));
			this.m_statisticsPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_statisticsPanel.ImeMode")));
			this.m_statisticsPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_statisticsPanel.Location")));
			this.m_statisticsPanel.Name = "m_statisticsPanel";
			this.m_statisticsPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_statisticsPanel.RightToLeft")));
			this.m_statisticsPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_statisticsPanel.Size")));
			this.m_statisticsPanel.TabIndex = ((int)(resources.GetObject("m_statisticsPanel.TabIndex")));
			this.m_statisticsPanel.Text = resources.GetString("m_statisticsPanel.Text");
			this.m_statisticsPanel.Visible = ((bool)(resources.GetObject("m_statisticsPanel.Visible")));
			// 
			// m_normalityLabel
			// 
			this.m_normalityLabel.AccessibleDescription = resources.GetString("m_normalityLabel.AccessibleDescription");
			this.m_normalityLabel.AccessibleName = resources.GetString("m_normalityLabel.AccessibleName");
			this.m_normalityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_normalityLabel.Anchor")));
			this.m_normalityLabel.AutoSize = ((bool)(resources.GetObject("m_normalityLabel.AutoSize")));
			this.m_normalityLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_normalityLabel.Dock")));
			this.m_normalityLabel.Enabled = ((bool)(resources.GetObject("m_normalityLabel.Enabled")));
			this.m_normalityLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_normalityLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_normalityLabel.Font")));
			this.m_normalityLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_normalityLabel.Image")));
			this.m_normalityLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalityLabel.ImageAlign")));
			this.m_normalityLabel.ImageIndex = ((int)(resources.GetObject("m_normalityLabel.ImageIndex")));
			this.m_normalityLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_normalityLabel.ImeMode")));
			this.m_normalityLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_normalityLabel.Location")));
			this.m_normalityLabel.Name = "m_normalityLabel";
			this.m_normalityLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_normalityLabel.RightToLeft")));
			this.m_normalityLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_normalityLabel.Size")));
			this.m_normalityLabel.TabIndex = ((int)(resources.GetObject("m_normalityLabel.TabIndex")));
			this.m_normalityLabel.Text = resources.GetString("m_normalityLabel.Text");
			this.m_normalityLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalityLabel.TextAlign")));
			this.m_normalityLabel.Visible = ((bool)(resources.GetObject("m_normalityLabel.Visible")));
			// 
			// m_normalityTextLabel
			// 
			this.m_normalityTextLabel.AccessibleDescription = resources.GetString("m_normalityTextLabel.AccessibleDescription");
			this.m_normalityTextLabel.AccessibleName = resources.GetString("m_normalityTextLabel.AccessibleName");
			this.m_normalityTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_normalityTextLabel.Anchor")));
			this.m_normalityTextLabel.AutoSize = ((bool)(resources.GetObject("m_normalityTextLabel.AutoSize")));
			this.m_normalityTextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_normalityTextLabel.Dock")));
			this.m_normalityTextLabel.Enabled = ((bool)(resources.GetObject("m_normalityTextLabel.Enabled")));
			this.m_normalityTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_normalityTextLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_normalityTextLabel.Font")));
			this.m_normalityTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_normalityTextLabel.Image")));
			this.m_normalityTextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalityTextLabel.ImageAlign")));
			this.m_normalityTextLabel.ImageIndex = ((int)(resources.GetObject("m_normalityTextLabel.ImageIndex")));
			this.m_normalityTextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_normalityTextLabel.ImeMode")));
			this.m_normalityTextLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_normalityTextLabel.Location")));
			this.m_normalityTextLabel.Name = "m_normalityTextLabel";
			this.m_normalityTextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_normalityTextLabel.RightToLeft")));
			this.m_normalityTextLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_normalityTextLabel.Size")));
			this.m_normalityTextLabel.TabIndex = ((int)(resources.GetObject("m_normalityTextLabel.TabIndex")));
			this.m_normalityTextLabel.Text = resources.GetString("m_normalityTextLabel.Text");
			this.m_normalityTextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalityTextLabel.TextAlign")));
			this.m_normalityTextLabel.Visible = ((bool)(resources.GetObject("m_normalityTextLabel.Visible")));
			// 
			// m_processCapabilityIndexLabel
			// 
			this.m_processCapabilityIndexLabel.AccessibleDescription = resources.GetString("m_processCapabilityIndexLabel.AccessibleDescription");
			this.m_processCapabilityIndexLabel.AccessibleName = resources.GetString("m_processCapabilityIndexLabel.AccessibleName");
			this.m_processCapabilityIndexLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_processCapabilityIndexLabel.Anchor")));
			this.m_processCapabilityIndexLabel.AutoSize = ((bool)(resources.GetObject("m_processCapabilityIndexLabel.AutoSize")));
			this.m_processCapabilityIndexLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_processCapabilityIndexLabel.Dock")));
			this.m_processCapabilityIndexLabel.Enabled = ((bool)(resources.GetObject("m_processCapabilityIndexLabel.Enabled")));
			this.m_processCapabilityIndexLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_processCapabilityIndexLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_processCapabilityIndexLabel.Font")));
			this.m_processCapabilityIndexLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_processCapabilityIndexLabel.Image")));
			this.m_processCapabilityIndexLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processCapabilityIndexLabel.ImageAlign")));
			this.m_processCapabilityIndexLabel.ImageIndex = ((int)(resources.GetObject("m_processCapabilityIndexLabel.ImageIndex")));
			this.m_processCapabilityIndexLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_processCapabilityIndexLabel.ImeMode")));
			this.m_processCapabilityIndexLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_processCapabilityIndexLabel.Location")));
			this.m_processCapabilityIndexLabel.Name = "m_processCapabilityIndexLabel";
			this.m_processCapabilityIndexLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_processCapabilityIndexLabel.RightToLeft")));
			this.m_processCapabilityIndexLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_processCapabilityIndexLabel.Size")));
			this.m_processCapabilityIndexLabel.TabIndex = ((int)(resources.GetObject("m_processCapabilityIndexLabel.TabIndex")));
			this.m_processCapabilityIndexLabel.Text = resources.GetString("m_processCapabilityIndexLabel.Text");
			this.m_processCapabilityIndexLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processCapabilityIndexLabel.TextAlign")));
			this.m_processCapabilityIndexLabel.Visible = ((bool)(resources.GetObject("m_processCapabilityIndexLabel.Visible")));
			// 
			// m_processCapabilityIndexTextLabel
			// 
			this.m_processCapabilityIndexTextLabel.AccessibleDescription = resources.GetString("m_processCapabilityIndexTextLabel.AccessibleDescription");
			this.m_processCapabilityIndexTextLabel.AccessibleName = resources.GetString("m_processCapabilityIndexTextLabel.AccessibleName");
			this.m_processCapabilityIndexTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_processCapabilityIndexTextLabel.Anchor")));
			this.m_processCapabilityIndexTextLabel.AutoSize = ((bool)(resources.GetObject("m_processCapabilityIndexTextLabel.AutoSize")));
			this.m_processCapabilityIndexTextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_processCapabilityIndexTextLabel.Dock")));
			this.m_processCapabilityIndexTextLabel.Enabled = ((bool)(resources.GetObject("m_processCapabilityIndexTextLabel.Enabled")));
			this.m_processCapabilityIndexTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_processCapabilityIndexTextLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_processCapabilityIndexTextLabel.Font")));
			this.m_processCapabilityIndexTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_processCapabilityIndexTextLabel.Image")));
			this.m_processCapabilityIndexTextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processCapabilityIndexTextLabel.ImageAlign")));
			this.m_processCapabilityIndexTextLabel.ImageIndex = ((int)(resources.GetObject("m_processCapabilityIndexTextLabel.ImageIndex")));
			this.m_processCapabilityIndexTextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_processCapabilityIndexTextLabel.ImeMode")));
			this.m_processCapabilityIndexTextLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_processCapabilityIndexTextLabel.Location")));
			this.m_processCapabilityIndexTextLabel.Name = "m_processCapabilityIndexTextLabel";
			this.m_processCapabilityIndexTextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_processCapabilityIndexTextLabel.RightToLeft")));
			this.m_processCapabilityIndexTextLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_processCapabilityIndexTextLabel.Size")));
			this.m_processCapabilityIndexTextLabel.TabIndex = ((int)(resources.GetObject("m_processCapabilityIndexTextLabel.TabIndex")));
			this.m_processCapabilityIndexTextLabel.Text = resources.GetString("m_processCapabilityIndexTextLabel.Text");
			this.m_processCapabilityIndexTextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processCapabilityIndexTextLabel.TextAlign")));
			this.m_processCapabilityIndexTextLabel.Visible = ((bool)(resources.GetObject("m_processCapabilityIndexTextLabel.Visible")));
			// 
			// m_maximumLabel
			// 
			this.m_maximumLabel.AccessibleDescription = resources.GetString("m_maximumLabel.AccessibleDescription");
			this.m_maximumLabel.AccessibleName = resources.GetString("m_maximumLabel.AccessibleName");
			this.m_maximumLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_maximumLabel.Anchor")));
			this.m_maximumLabel.AutoSize = ((bool)(resources.GetObject("m_maximumLabel.AutoSize")));
			this.m_maximumLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_maximumLabel.Dock")));
			this.m_maximumLabel.Enabled = ((bool)(resources.GetObject("m_maximumLabel.Enabled")));
			this.m_maximumLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_maximumLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_maximumLabel.Font")));
			this.m_maximumLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_maximumLabel.Image")));
			this.m_maximumLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumLabel.ImageAlign")));
			this.m_maximumLabel.ImageIndex = ((int)(resources.GetObject("m_maximumLabel.ImageIndex")));
			this.m_maximumLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_maximumLabel.ImeMode")));
			this.m_maximumLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_maximumLabel.Location")));
			this.m_maximumLabel.Name = "m_maximumLabel";
			this.m_maximumLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_maximumLabel.RightToLeft")));
			this.m_maximumLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_maximumLabel.Size")));
			this.m_maximumLabel.TabIndex = ((int)(resources.GetObject("m_maximumLabel.TabIndex")));
			this.m_maximumLabel.Text = resources.GetString("m_maximumLabel.Text");
			this.m_maximumLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumLabel.TextAlign")));
			this.m_maximumLabel.Visible = ((bool)(resources.GetObject("m_maximumLabel.Visible")));
			// 
			// m_maximumTextLabel
			// 
			this.m_maximumTextLabel.AccessibleDescription = resources.GetString("m_maximumTextLabel.AccessibleDescription");
			this.m_maximumTextLabel.AccessibleName = resources.GetString("m_maximumTextLabel.AccessibleName");
			this.m_maximumTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_maximumTextLabel.Anchor")));
			this.m_maximumTextLabel.AutoSize = ((bool)(resources.GetObject("m_maximumTextLabel.AutoSize")));
			this.m_maximumTextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_maximumTextLabel.Dock")));
			this.m_maximumTextLabel.Enabled = ((bool)(resources.GetObject("m_maximumTextLabel.Enabled")));
			this.m_maximumTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_maximumTextLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_maximumTextLabel.Font")));
			this.m_maximumTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_maximumTextLabel.Image")));
			this.m_maximumTextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumTextLabel.ImageAlign")));
			this.m_maximumTextLabel.ImageIndex = ((int)(resources.GetObject("m_maximumTextLabel.ImageIndex")));
			this.m_maximumTextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_maximumTextLabel.ImeMode")));
			this.m_maximumTextLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_maximumTextLabel.Location")));
			this.m_maximumTextLabel.Name = "m_maximumTextLabel";
			this.m_maximumTextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_maximumTextLabel.RightToLeft")));
			this.m_maximumTextLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_maximumTextLabel.Size")));
			this.m_maximumTextLabel.TabIndex = ((int)(resources.GetObject("m_maximumTextLabel.TabIndex")));
			this.m_maximumTextLabel.Text = resources.GetString("m_maximumTextLabel.Text");
			this.m_maximumTextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumTextLabel.TextAlign")));
			this.m_maximumTextLabel.Visible = ((bool)(resources.GetObject("m_maximumTextLabel.Visible")));
			// 
			// m_minimumLabel
			// 
			this.m_minimumLabel.AccessibleDescription = resources.GetString("m_minimumLabel.AccessibleDescription");
			this.m_minimumLabel.AccessibleName = resources.GetString("m_minimumLabel.AccessibleName");
			this.m_minimumLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_minimumLabel.Anchor")));
			this.m_minimumLabel.AutoSize = ((bool)(resources.GetObject("m_minimumLabel.AutoSize")));
			this.m_minimumLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_minimumLabel.Dock")));
			this.m_minimumLabel.Enabled = ((bool)(resources.GetObject("m_minimumLabel.Enabled")));
			this.m_minimumLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_minimumLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_minimumLabel.Font")));
			this.m_minimumLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_minimumLabel.Image")));
			this.m_minimumLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumLabel.ImageAlign")));
			this.m_minimumLabel.ImageIndex = ((int)(resources.GetObject("m_minimumLabel.ImageIndex")));
			this.m_minimumLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_minimumLabel.ImeMode")));
			this.m_minimumLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_minimumLabel.Location")));
			this.m_minimumLabel.Name = "m_minimumLabel";
			this.m_minimumLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_minimumLabel.RightToLeft")));
			this.m_minimumLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_minimumLabel.Size")));
			this.m_minimumLabel.TabIndex = ((int)(resources.GetObject("m_minimumLabel.TabIndex")));
			this.m_minimumLabel.Text = resources.GetString("m_minimumLabel.Text");
			this.m_minimumLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumLabel.TextAlign")));
			this.m_minimumLabel.Visible = ((bool)(resources.GetObject("m_minimumLabel.Visible")));
			// 
			// m_minimumTextLabel
			// 
			this.m_minimumTextLabel.AccessibleDescription = resources.GetString("m_minimumTextLabel.AccessibleDescription");
			this.m_minimumTextLabel.AccessibleName = resources.GetString("m_minimumTextLabel.AccessibleName");
			this.m_minimumTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_minimumTextLabel.Anchor")));
			this.m_minimumTextLabel.AutoSize = ((bool)(resources.GetObject("m_minimumTextLabel.AutoSize")));
			this.m_minimumTextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_minimumTextLabel.Dock")));
			this.m_minimumTextLabel.Enabled = ((bool)(resources.GetObject("m_minimumTextLabel.Enabled")));
			this.m_minimumTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_minimumTextLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_minimumTextLabel.Font")));
			this.m_minimumTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_minimumTextLabel.Image")));
			this.m_minimumTextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumTextLabel.ImageAlign")));
			this.m_minimumTextLabel.ImageIndex = ((int)(resources.GetObject("m_minimumTextLabel.ImageIndex")));
			this.m_minimumTextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_minimumTextLabel.ImeMode")));
			this.m_minimumTextLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_minimumTextLabel.Location")));
			this.m_minimumTextLabel.Name = "m_minimumTextLabel";
			this.m_minimumTextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_minimumTextLabel.RightToLeft")));
			this.m_minimumTextLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_minimumTextLabel.Size")));
			this.m_minimumTextLabel.TabIndex = ((int)(resources.GetObject("m_minimumTextLabel.TabIndex")));
			this.m_minimumTextLabel.Text = resources.GetString("m_minimumTextLabel.Text");
			this.m_minimumTextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumTextLabel.TextAlign")));
			this.m_minimumTextLabel.Visible = ((bool)(resources.GetObject("m_minimumTextLabel.Visible")));
			// 
			// m_barRangeLabel
			// 
			this.m_barRangeLabel.AccessibleDescription = resources.GetString("m_barRangeLabel.AccessibleDescription");
			this.m_barRangeLabel.AccessibleName = resources.GetString("m_barRangeLabel.AccessibleName");
			this.m_barRangeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_barRangeLabel.Anchor")));
			this.m_barRangeLabel.AutoSize = ((bool)(resources.GetObject("m_barRangeLabel.AutoSize")));
			this.m_barRangeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_barRangeLabel.Dock")));
			this.m_barRangeLabel.Enabled = ((bool)(resources.GetObject("m_barRangeLabel.Enabled")));
			this.m_barRangeLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_barRangeLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_barRangeLabel.Font")));
			this.m_barRangeLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_barRangeLabel.Image")));
			this.m_barRangeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barRangeLabel.ImageAlign")));
			this.m_barRangeLabel.ImageIndex = ((int)(resources.GetObject("m_barRangeLabel.ImageIndex")));
			this.m_barRangeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_barRangeLabel.ImeMode")));
			this.m_barRangeLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_barRangeLabel.Location")));
			this.m_barRangeLabel.Name = "m_barRangeLabel";
			this.m_barRangeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_barRangeLabel.RightToLeft")));
			this.m_barRangeLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_barRangeLabel.Size")));
			this.m_barRangeLabel.TabIndex = ((int)(resources.GetObject("m_barRangeLabel.TabIndex")));
			this.m_barRangeLabel.Text = resources.GetString("m_barRangeLabel.Text");
			this.m_barRangeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barRangeLabel.TextAlign")));
			this.m_barRangeLabel.Visible = ((bool)(resources.GetObject("m_barRangeLabel.Visible")));
			// 
			// m_barRangeTextLabel
			// 
			this.m_barRangeTextLabel.AccessibleDescription = resources.GetString("m_barRangeTextLabel.AccessibleDescription");
			this.m_barRangeTextLabel.AccessibleName = resources.GetString("m_barRangeTextLabel.AccessibleName");
			this.m_barRangeTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_barRangeTextLabel.Anchor")));
			this.m_barRangeTextLabel.AutoSize = ((bool)(resources.GetObject("m_barRangeTextLabel.AutoSize")));
			this.m_barRangeTextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_barRangeTextLabel.Dock")));
			this.m_barRangeTextLabel.Enabled = ((bool)(resources.GetObject("m_barRangeTextLabel.Enabled")));
			this.m_barRangeTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_barRangeTextLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_barRangeTextLabel.Font")));
			this.m_barRangeTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_barRangeTextLabel.Image")));
			this.m_barRangeTextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barRangeTextLabel.ImageAlign")));
			this.m_barRangeTextLabel.ImageIndex = ((int)(resources.GetObject("m_barRangeTextLabel.ImageIndex")));
			this.m_barRangeTextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_barRangeTextLabel.ImeMode")));
			this.m_barRangeTextLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_barRangeTextLabel.Location")));
			this.m_barRangeTextLabel.Name = "m_barRangeTextLabel";
			this.m_barRangeTextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_barRangeTextLabel.RightToLeft")));
			this.m_barRangeTextLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_barRangeTextLabel.Size")));
			this.m_barRangeTextLabel.TabIndex = ((int)(resources.GetObject("m_barRangeTextLabel.TabIndex")));
			this.m_barRangeTextLabel.Text = resources.GetString("m_barRangeTextLabel.Text");
			this.m_barRangeTextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barRangeTextLabel.TextAlign")));
			this.m_barRangeTextLabel.Visible = ((bool)(resources.GetObject("m_barRangeTextLabel.Visible")));
			// 
			// m_maxCountLabel
			// 
			this.m_maxCountLabel.AccessibleDescription = resources.GetString("m_maxCountLabel.AccessibleDescription");
			this.m_maxCountLabel.AccessibleName = resources.GetString("m_maxCountLabel.AccessibleName");
			this.m_maxCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_maxCountLabel.Anchor")));
			this.m_maxCountLabel.AutoSize = ((bool)(resources.GetObject("m_maxCountLabel.AutoSize")));
			this.m_maxCountLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_maxCountLabel.Dock")));
			this.m_maxCountLabel.Enabled = ((bool)(resources.GetObject("m_maxCountLabel.Enabled")));
			this.m_maxCountLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_maxCountLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_maxCountLabel.Font")));
			this.m_maxCountLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_maxCountLabel.Image")));
			this.m_maxCountLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maxCountLabel.ImageAlign")));
			this.m_maxCountLabel.ImageIndex = ((int)(resources.GetObject("m_maxCountLabel.ImageIndex")));
			this.m_maxCountLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_maxCountLabel.ImeMode")));
			this.m_maxCountLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_maxCountLabel.Location")));
			this.m_maxCountLabel.Name = "m_maxCountLabel";
			this.m_maxCountLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_maxCountLabel.RightToLeft")));
			this.m_maxCountLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_maxCountLabel.Size")));
			this.m_maxCountLabel.TabIndex = ((int)(resources.GetObject("m_maxCountLabel.TabIndex")));
			this.m_maxCountLabel.Text = resources.GetString("m_maxCountLabel.Text");
			this.m_maxCountLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maxCountLabel.TextAlign")));
			this.m_maxCountLabel.Visible = ((bool)(resources.GetObject("m_maxCountLabel.Visible")));
			// 
			// m_maxCountTextLabel
			// 
			this.m_maxCountTextLabel.AccessibleDescription = resources.GetString("m_maxCountTextLabel.AccessibleDescription");
			this.m_maxCountTextLabel.AccessibleName = resources.GetString("m_maxCountTextLabel.AccessibleName");
			this.m_maxCountTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_maxCountTextLabel.Anchor")));
			this.m_maxCountTextLabel.AutoSize = ((bool)(resources.GetObject("m_maxCountTextLabel.AutoSize")));
			this.m_maxCountTextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_maxCountTextLabel.Dock")));
			this.m_maxCountTextLabel.Enabled = ((bool)(resources.GetObject("m_maxCountTextLabel.Enabled")));
			this.m_maxCountTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_maxCountTextLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_maxCountTextLabel.Font")));
			this.m_maxCountTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_maxCountTextLabel.Image")));
			this.m_maxCountTextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maxCountTextLabel.ImageAlign")));
			this.m_maxCountTextLabel.ImageIndex = ((int)(resources.GetObject("m_maxCountTextLabel.ImageIndex")));
			this.m_maxCountTextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_maxCountTextLabel.ImeMode")));
			this.m_maxCountTextLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_maxCountTextLabel.Location")));
			this.m_maxCountTextLabel.Name = "m_maxCountTextLabel";
			this.m_maxCountTextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_maxCountTextLabel.RightToLeft")));
			this.m_maxCountTextLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_maxCountTextLabel.Size")));
			this.m_maxCountTextLabel.TabIndex = ((int)(resources.GetObject("m_maxCountTextLabel.TabIndex")));
			this.m_maxCountTextLabel.Text = resources.GetString("m_maxCountTextLabel.Text");
			this.m_maxCountTextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maxCountTextLabel.TextAlign")));
			this.m_maxCountTextLabel.Visible = ((bool)(resources.GetObject("m_maxCountTextLabel.Visible")));
			// 
			// m_standardDeviationLabel
			// 
			this.m_standardDeviationLabel.AccessibleDescription = resources.GetString("m_standardDeviationLabel.AccessibleDescription");
			this.m_standardDeviationLabel.AccessibleName = resources.GetString("m_standardDeviationLabel.AccessibleName");
			this.m_standardDeviationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_standardDeviationLabel.Anchor")));
			this.m_standardDeviationLabel.AutoSize = ((bool)(resources.GetObject("m_standardDeviationLabel.AutoSize")));
			this.m_standardDeviationLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_standardDeviationLabel.Dock")));
			this.m_standardDeviationLabel.Enabled = ((bool)(resources.GetObject("m_standardDeviationLabel.Enabled")));
			this.m_standardDeviationLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_standardDeviationLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_standardDeviationLabel.Font")));
			this.m_standardDeviationLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_standardDeviationLabel.Image")));
			this.m_standardDeviationLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_standardDeviationLabel.ImageAlign")));
			this.m_standardDeviationLabel.ImageIndex = ((int)(resources.GetObject("m_standardDeviationLabel.ImageIndex")));
			this.m_standardDeviationLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_standardDeviationLabel.ImeMode")));
			this.m_standardDeviationLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_standardDeviationLabel.Location")));
			this.m_standardDeviationLabel.Name = "m_standardDeviationLabel";
			this.m_standardDeviationLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_standardDeviationLabel.RightToLeft")));
			this.m_standardDeviationLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_standardDeviationLabel.Size")));
			this.m_standardDeviationLabel.TabIndex = ((int)(resources.GetObject("m_standardDeviationLabel.TabIndex")));
			this.m_standardDeviationLabel.Text = resources.GetString("m_standardDeviationLabel.Text");
			this.m_standardDeviationLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_standardDeviationLabel.TextAlign")));
			this.m_standardDeviationLabel.Visible = ((bool)(resources.GetObject("m_standardDeviationLabel.Visible")));
			// 
			// m_standardDeviationTextLabel
			// 
			this.m_standardDeviationTextLabel.AccessibleDescription = resources.GetString("m_standardDeviationTextLabel.AccessibleDescription");
			this.m_standardDeviationTextLabel.AccessibleName = resources.GetString("m_standardDeviationTextLabel.AccessibleName");
			this.m_standardDeviationTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_standardDeviationTextLabel.Anchor")));
			this.m_standardDeviationTextLabel.AutoSize = ((bool)(resources.GetObject("m_standardDeviationTextLabel.AutoSize")));
			this.m_standardDeviationTextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_standardDeviationTextLabel.Dock")));
			this.m_standardDeviationTextLabel.Enabled = ((bool)(resources.GetObject("m_standardDeviationTextLabel.Enabled")));
			this.m_standardDeviationTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_standardDeviationTextLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_standardDeviationTextLabel.Font")));
			this.m_standardDeviationTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_standardDeviationTextLabel.Image")));
			this.m_standardDeviationTextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_standardDeviationTextLabel.ImageAlign")));
			this.m_standardDeviationTextLabel.ImageIndex = ((int)(resources.GetObject("m_standardDeviationTextLabel.ImageIndex")));
			this.m_standardDeviationTextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_standardDeviationTextLabel.ImeMode")));
			this.m_standardDeviationTextLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_standardDeviationTextLabel.Location")));
			this.m_standardDeviationTextLabel.Name = "m_standardDeviationTextLabel";
			this.m_standardDeviationTextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_standardDeviationTextLabel.RightToLeft")));
			this.m_standardDeviationTextLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_standardDeviationTextLabel.Size")));
			this.m_standardDeviationTextLabel.TabIndex = ((int)(resources.GetObject("m_standardDeviationTextLabel.TabIndex")));
			this.m_standardDeviationTextLabel.Text = resources.GetString("m_standardDeviationTextLabel.Text");
			this.m_standardDeviationTextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_standardDeviationTextLabel.TextAlign")));
			this.m_standardDeviationTextLabel.Visible = ((bool)(resources.GetObject("m_standardDeviationTextLabel.Visible")));
			// 
			// m_processedLabel
			// 
			this.m_processedLabel.AccessibleDescription = resources.GetString("m_processedLabel.AccessibleDescription");
			this.m_processedLabel.AccessibleName = resources.GetString("m_processedLabel.AccessibleName");
			this.m_processedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_processedLabel.Anchor")));
			this.m_processedLabel.AutoSize = ((bool)(resources.GetObject("m_processedLabel.AutoSize")));
			this.m_processedLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_processedLabel.Dock")));
			this.m_processedLabel.Enabled = ((bool)(resources.GetObject("m_processedLabel.Enabled")));
			this.m_processedLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_processedLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_processedLabel.Font")));
			this.m_processedLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_processedLabel.Image")));
			this.m_processedLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processedLabel.ImageAlign")));
			this.m_processedLabel.ImageIndex = ((int)(resources.GetObject("m_processedLabel.ImageIndex")));
			this.m_processedLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_processedLabel.ImeMode")));
			this.m_processedLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_processedLabel.Location")));
			this.m_processedLabel.Name = "m_processedLabel";
			this.m_processedLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_processedLabel.RightToLeft")));
			this.m_processedLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_processedLabel.Size")));
			this.m_processedLabel.TabIndex = ((int)(resources.GetObject("m_processedLabel.TabIndex")));
			this.m_processedLabel.Text = resources.GetString("m_processedLabel.Text");
			this.m_processedLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processedLabel.TextAlign")));
			this.m_processedLabel.Visible = ((bool)(resources.GetObject("m_processedLabel.Visible")));
			// 
			// m_processedTextLabel
			// 
			this.m_processedTextLabel.AccessibleDescription = resources.GetString("m_processedTextLabel.AccessibleDescription");
			this.m_processedTextLabel.AccessibleName = resources.GetString("m_processedTextLabel.AccessibleName");
			this.m_processedTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_processedTextLabel.Anchor")));
			this.m_processedTextLabel.AutoSize = ((bool)(resources.GetObject("m_processedTextLabel.AutoSize")));
			this.m_processedTextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_processedTextLabel.Dock")));
			this.m_processedTextLabel.Enabled = ((bool)(resources.GetObject("m_processedTextLabel.Enabled")));
			this.m_processedTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_processedTextLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_processedTextLabel.Font")));
			this.m_processedTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_processedTextLabel.Image")));
			this.m_processedTextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processedTextLabel.ImageAlign")));
			this.m_processedTextLabel.ImageIndex = ((int)(resources.GetObject("m_processedTextLabel.ImageIndex")));
			this.m_processedTextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_processedTextLabel.ImeMode")));
			this.m_processedTextLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_processedTextLabel.Location")));
			this.m_processedTextLabel.Name = "m_processedTextLabel";
			this.m_processedTextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_processedTextLabel.RightToLeft")));
			this.m_processedTextLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_processedTextLabel.Size")));
			this.m_processedTextLabel.TabIndex = ((int)(resources.GetObject("m_processedTextLabel.TabIndex")));
			this.m_processedTextLabel.Text = resources.GetString("m_processedTextLabel.Text");
			this.m_processedTextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processedTextLabel.TextAlign")));
			this.m_processedTextLabel.Visible = ((bool)(resources.GetObject("m_processedTextLabel.Visible")));
			// 
			// m_meanLabel
			// 
			this.m_meanLabel.AccessibleDescription = resources.GetString("m_meanLabel.AccessibleDescription");
			this.m_meanLabel.AccessibleName = resources.GetString("m_meanLabel.AccessibleName");
			this.m_meanLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_meanLabel.Anchor")));
			this.m_meanLabel.AutoSize = ((bool)(resources.GetObject("m_meanLabel.AutoSize")));
			this.m_meanLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_meanLabel.Dock")));
			this.m_meanLabel.Enabled = ((bool)(resources.GetObject("m_meanLabel.Enabled")));
			this.m_meanLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_meanLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_meanLabel.Font")));
			this.m_meanLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_meanLabel.Image")));
			this.m_meanLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanLabel.ImageAlign")));
			this.m_meanLabel.ImageIndex = ((int)(resources.GetObject("m_meanLabel.ImageIndex")));
			this.m_meanLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_meanLabel.ImeMode")));
			this.m_meanLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_meanLabel.Location")));
			this.m_meanLabel.Name = "m_meanLabel";
			this.m_meanLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_meanLabel.RightToLeft")));
			this.m_meanLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_meanLabel.Size")));
			this.m_meanLabel.TabIndex = ((int)(resources.GetObject("m_meanLabel.TabIndex")));
			this.m_meanLabel.Text = resources.GetString("m_meanLabel.Text");
			this.m_meanLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanLabel.TextAlign")));
			this.m_meanLabel.Visible = ((bool)(resources.GetObject("m_meanLabel.Visible")));
			// 
			// m_samplesLabel
			// 
			this.m_samplesLabel.AccessibleDescription = resources.GetString("m_samplesLabel.AccessibleDescription");
			this.m_samplesLabel.AccessibleName = resources.GetString("m_samplesLabel.AccessibleName");
			this.m_samplesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_samplesLabel.Anchor")));
			this.m_samplesLabel.AutoSize = ((bool)(resources.GetObject("m_samplesLabel.AutoSize")));
			this.m_samplesLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_samplesLabel.Dock")));
			this.m_samplesLabel.Enabled = ((bool)(resources.GetObject("m_samplesLabel.Enabled")));
			this.m_samplesLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_samplesLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_samplesLabel.Font")));
			this.m_samplesLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_samplesLabel.Image")));
			this.m_samplesLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_samplesLabel.ImageAlign")));
			this.m_samplesLabel.ImageIndex = ((int)(resources.GetObject("m_samplesLabel.ImageIndex")));
			this.m_samplesLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_samplesLabel.ImeMode")));
			this.m_samplesLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_samplesLabel.Location")));
			this.m_samplesLabel.Name = "m_samplesLabel";
			this.m_samplesLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_samplesLabel.RightToLeft")));
			this.m_samplesLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_samplesLabel.Size")));
			this.m_samplesLabel.TabIndex = ((int)(resources.GetObject("m_samplesLabel.TabIndex")));
			this.m_samplesLabel.Text = resources.GetString("m_samplesLabel.Text");
			this.m_samplesLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_samplesLabel.TextAlign")));
			this.m_samplesLabel.Visible = ((bool)(resources.GetObject("m_samplesLabel.Visible")));
			// 
			// m_samplesTextLabel
			// 
			this.m_samplesTextLabel.AccessibleDescription = resources.GetString("m_samplesTextLabel.AccessibleDescription");
			this.m_samplesTextLabel.AccessibleName = resources.GetString("m_samplesTextLabel.AccessibleName");
			this.m_samplesTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_samplesTextLabel.Anchor")));
			this.m_samplesTextLabel.AutoSize = ((bool)(resources.GetObject("m_samplesTextLabel.AutoSize")));
			this.m_samplesTextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_samplesTextLabel.Dock")));
			this.m_samplesTextLabel.Enabled = ((bool)(resources.GetObject("m_samplesTextLabel.Enabled")));
			this.m_samplesTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_samplesTextLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_samplesTextLabel.Font")));
			this.m_samplesTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_samplesTextLabel.Image")));
			this.m_samplesTextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_samplesTextLabel.ImageAlign")));
			this.m_samplesTextLabel.ImageIndex = ((int)(resources.GetObject("m_samplesTextLabel.ImageIndex")));
			this.m_samplesTextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_samplesTextLabel.ImeMode")));
			this.m_samplesTextLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_samplesTextLabel.Location")));
			this.m_samplesTextLabel.Name = "m_samplesTextLabel";
			this.m_samplesTextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_samplesTextLabel.RightToLeft")));
			this.m_samplesTextLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_samplesTextLabel.Size")));
			this.m_samplesTextLabel.TabIndex = ((int)(resources.GetObject("m_samplesTextLabel.TabIndex")));
			this.m_samplesTextLabel.Text = resources.GetString("m_samplesTextLabel.Text");
			this.m_samplesTextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_samplesTextLabel.TextAlign")));
			this.m_samplesTextLabel.Visible = ((bool)(resources.GetObject("m_samplesTextLabel.Visible")));
			// 
			// m_meanTextLabel
			// 
			this.m_meanTextLabel.AccessibleDescription = resources.GetString("m_meanTextLabel.AccessibleDescription");
			this.m_meanTextLabel.AccessibleName = resources.GetString("m_meanTextLabel.AccessibleName");
			this.m_meanTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_meanTextLabel.Anchor")));
			this.m_meanTextLabel.AutoSize = ((bool)(resources.GetObject("m_meanTextLabel.AutoSize")));
			this.m_meanTextLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_meanTextLabel.Dock")));
			this.m_meanTextLabel.Enabled = ((bool)(resources.GetObject("m_meanTextLabel.Enabled")));
			this.m_meanTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_meanTextLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_meanTextLabel.Font")));
			this.m_meanTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_meanTextLabel.Image")));
			this.m_meanTextLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanTextLabel.ImageAlign")));
			this.m_meanTextLabel.ImageIndex = ((int)(resources.GetObject("m_meanTextLabel.ImageIndex")));
			this.m_meanTextLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_meanTextLabel.ImeMode")));
			this.m_meanTextLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_meanTextLabel.Location")));
			this.m_meanTextLabel.Name = "m_meanTextLabel";
			this.m_meanTextLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_meanTextLabel.RightToLeft")));
			this.m_meanTextLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_meanTextLabel.Size")));
			this.m_meanTextLabel.TabIndex = ((int)(resources.GetObject("m_meanTextLabel.TabIndex")));
			this.m_meanTextLabel.Text = resources.GetString("m_meanTextLabel.Text");
			this.m_meanTextLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanTextLabel.TextAlign")));
			this.m_meanTextLabel.Visible = ((bool)(resources.GetObject("m_meanTextLabel.Visible")));
			// 
			// m_histoTimer
			// 
			this.m_histoTimer.Interval = 200;
			this.m_histoTimer.Tick += new System.EventHandler(this.HistoTimer_Tick);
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
			// m_histogramGraph
			// 
			this.m_histogramGraph.AccessibleDescription = resources.GetString("m_histogramGraph.AccessibleDescription");
			this.m_histogramGraph.AccessibleName = resources.GetString("m_histogramGraph.AccessibleName");
			this.m_histogramGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_histogramGraph.Anchor")));
			this.m_histogramGraph.AutoScroll = ((bool)(resources.GetObject("m_histogramGraph.AutoScroll")));
			this.m_histogramGraph.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_histogramGraph.AutoScrollMargin")));
			this.m_histogramGraph.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_histogramGraph.AutoScrollMinSize")));
			this.m_histogramGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_histogramGraph.BackgroundImage")));
			this.m_histogramGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_histogramGraph.Dock")));
			this.m_histogramGraph.Enabled = ((bool)(resources.GetObject("m_histogramGraph.Enabled")));
			this.m_histogramGraph.Font = ((System.Drawing.Font)(resources.GetObject("m_histogramGraph.Font")));
			this.m_histogramGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_histogramGraph.ImeMode")));
			this.m_histogramGraph.Location = ((System.Drawing.Point)(resources.GetObject("m_histogramGraph.Location")));
			this.m_histogramGraph.MinimumLineColor = System.Drawing.Color.OrangeRed;
			this.m_histogramGraph.Name = "m_histogramGraph";
			this.m_histogramGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_histogramGraph.RightToLeft")));
			this.m_histogramGraph.Size = ((System.Drawing.Size)(resources.GetObject("m_histogramGraph.Size")));
			this.m_histogramGraph.TabIndex = ((int)(resources.GetObject("m_histogramGraph.TabIndex")));
			this.m_histogramGraph.Visible = ((bool)(resources.GetObject("m_histogramGraph.Visible")));
			// 
			// ResultsHistogram
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Caption = "Histogram";
			this.Controls.Add(this.m_histogramGraph);
			this.Controls.Add(this.m_titleLabel);
			this.Controls.Add(this.m_statisticsGroup);
			this.Description = "Presents a histogram and statistics about the selected column";
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ResultsHistogram";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.m_statisticsGroup.ResumeLayout(false);
			this.m_statisticsPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		#region Accessable Properties
		#region TitleVisible

		/// <summary>
		/// A change re-lays out the control: RealignControls shows or hides m_titleLabel and places
		/// the graph either just below the title or at the title's top. While the title is hidden,
		/// UpdateTitleCaption leaves its text untouched.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the title is displayed or not." )]
		public bool TitleVisible
		{
			get
			{
				return m_titleVisible;
			}
			set
			{
				if( m_titleVisible != value )
				{
					m_titleVisible = value;
					RealignControls();
					OnTitleVisibleChanged( new EventArgs() );
				}
			}
		}//TitleVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the TitleVisible property on the graph or report changes." )]
		public event EventHandler TitleVisibleChanged;
		protected virtual void OnTitleVisibleChanged( EventArgs e )
		{
			// The event is raised only when it has subscribers, because invoking an event field
			// that has no handlers would throw NullReferenceException. All the raisers below
			// follow the same pattern.
			if( TitleVisibleChanged != null )
				TitleVisibleChanged( this, e );

		}//OnTitleVisibleChanged

		#endregion //TitleVisible

		#region GraphVisible

		/// <summary>
		/// When false, RealignControls hides the graph and moves the statistics group to the
		/// graph's left edge, so the statistics fill the full width.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the graph is displayed or not." )]
		public bool GraphVisible
		{
			get
			{
				return m_graphVisible;
			}
			set
			{
				if( m_graphVisible != value )
				{
					m_graphVisible = value;
					RealignControls();
					OnGraphVisibleChanged( new EventArgs() );
				}
			}
		}//GraphVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the GraphVisible property on the graph or report changes." )]
		public event EventHandler GraphVisibleChanged;
		protected virtual void OnGraphVisibleChanged( EventArgs e )
		{
			if( GraphVisibleChanged != null )
				GraphVisibleChanged( this, e );

		}//OnGraphVisibleChanged

		#endregion //GraphVisible

		#region XAxisVisible

		/// <summary>
		/// The flag is handed to m_histogramGraph.XAxisVisible inside RealignControls rather than
		/// in this setter. While m_realignSuspend is set, the graph therefore sees the new value
		/// only at the next realign.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the X axis information is displayed on the graph or not." )]
		public bool XAxisVisible
		{
			get
			{
				return m_xAxisVisible;
			}
			set
			{
				if( m_xAxisVisible != value )
				{
					m_xAxisVisible = value;
					RealignControls();
					OnXAxisVisibleChanged( new EventArgs() );
				}
			}
		}//XAxisVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the XAxisVisible property on the graph or report changes." )]
		public event EventHandler XAxisVisibleChanged;
		protected virtual void OnXAxisVisibleChanged( EventArgs e )
		{
			if( XAxisVisibleChanged != null )
				XAxisVisibleChanged( this, e );

		}//OnXAxisVisibleChanged

		#endregion //XAxisVisible

		#region YAxisVisible

		/// <summary>
		/// Like XAxisVisible, the new value reaches the graph only through RealignControls.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the Y axis information is displayed on the graph or not." )]
		public bool YAxisVisible
		{
			get
			{
				return m_yAxisVisible;
			}
			set
			{
				if( m_yAxisVisible != value )
				{
					m_yAxisVisible = value;
					RealignControls();
					OnYAxisVisibleChanged( new EventArgs() );
				}
			}
		}//YAxisVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the YAxisVisible property on the graph or report changes." )]
		public event EventHandler YAxisVisibleChanged;
		protected virtual void OnYAxisVisibleChanged( EventArgs e )
		{
			if( YAxisVisibleChanged != null )
				YAxisVisibleChanged( this, e );

		}//OnYAxisVisibleChanged

		#endregion //YAxisVisible

		#region BarOutlineVisible

		/// <summary>
		/// RealignControls copies this to the graph's BarOutlineVisible. It is independent of
		/// BarOutlineColor, which the graph also holds.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether a bar outline is displayed or not." )]
		public bool BarOutlineVisible
		{
			get
			{
				return m_barOutlineVisible;
			}
			set
			{
				if( m_barOutlineVisible != value )
				{
					m_barOutlineVisible = value;
					RealignControls();
					OnBarOutlineVisibleChanged( new EventArgs() );
				}
			}
		}//BarOutlineVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the BarOutlineVisible property on the graph or report changes." )]
		public event EventHandler BarOutlineVisibleChanged;
		protected virtual void OnBarOutlineVisibleChanged( EventArgs e )
		{
			if( BarOutlineVisibleChanged != null )
				BarOutlineVisibleChanged( this, e );

		}//OnBarOutlineVisibleChanged

		#endregion //BarOutlineVisible

		#region StatisticsVisible

		/// <summary>
		/// When false, the statistics group is hidden and the graph is given the whole graphWidth
		/// instead of graphWidth minus the statistics width.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the statistics are displayed or not." )]
		public bool StatisticsVisible
		{
			get
			{
				return m_statisticsVisible;
			}
			set
			{
				if( m_statisticsVisible != value )
				{
					m_statisticsVisible = value;
					RealignControls();
					OnStatisticsVisibleChanged( new EventArgs() );
				}
			}
		}//StatisticsVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the StatisticsVisible property on the graph or report changes." )]
		public event EventHandler StatisticsVisibleChanged;
		protected virtual void OnStatisticsVisibleChanged( EventArgs e )
		{
			if( StatisticsVisibleChanged != null )
				StatisticsVisibleChanged( this, e );

		}//OnStatisticsVisibleChanged

		#endregion //StatisticsVisible

		#region MeanVisible

		/// <summary>
		/// Controls the mean row and whether its labels count toward the column widths. The mean is
		/// one of the main rows whose presence adds a half-row gap before the limit and count
		/// groups.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the mean is displayed in the statistics area." )]
		public bool MeanVisible
		{
			get
			{
				return m_meanVisible;
			}
			set
			{
				if( m_meanVisible != value )
				{
					m_meanVisible = value;
					RealignControls();
					OnMeanVisibleChanged( new EventArgs() );
				}
			}
		}//MeanVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the MeanVisible property on the graph or report changes." )]
		public event EventHandler MeanVisibleChanged;
		protected virtual void OnMeanVisibleChanged( EventArgs e )
		{
			if( MeanVisibleChanged != null )
				MeanVisibleChanged( this, e );

		}//OnMeanVisibleChanged

		#endregion //MeanVisible

		#region StandardDeviationVisible

		/// <summary>
		/// Same role as MeanVisible for the standard deviation row. The value label is written by
		/// both UpdateLabels and UpdateStatisticsFinished.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the standard deviation is displayed in the statistics area." )]
		public bool StandardDeviationVisible
		{
			get
			{
				return m_standardDeviationVisible;
			}
			set
			{
				if( m_standardDeviationVisible != value )
				{
					m_standardDeviationVisible = value;
					RealignControls();
					OnStandardDeviationVisibleChanged( new EventArgs() );
				}
			}
		}//StandardDeviationVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the StandardDeviationVisible property on the graph or report changes." )]
		public event EventHandler StandardDeviationVisibleChanged;
		protected virtual void OnStandardDeviationVisibleChanged( EventArgs e )
		{
			if( StandardDeviationVisibleChanged != null )
				StandardDeviationVisibleChanged( this, e );

		}//OnStandardDeviationVisibleChanged

		#endregion //StandardDeviationVisible

		#region CpkVisible

		/// <summary>
		/// Exposed as Cpk but backed by m_processCapabilityIndexVisible. UpdateStatisticsFinished
		/// rewrites the Cpk value only while this is true, so a hidden label keeps the text
		/// UpdateLabels gave it.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the process capability index (Cpk) is displayed in the statistics area." )]
		public bool CpkVisible
		{
			get
			{
				return m_processCapabilityIndexVisible;
			}
			set
			{
				if( m_processCapabilityIndexVisible != value )
				{
					m_processCapabilityIndexVisible = value;
					RealignControls();
					OnCpkVisibleChanged( new EventArgs() );
				}
			}
		}//CpkVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the CpkVisible property on the graph or report changes." )]
		public event EventHandler CpkVisibleChanged;
		protected virtual void OnCpkVisibleChanged( EventArgs e )
		{
			if( CpkVisibleChanged != null )
				CpkVisibleChanged( this, e );

		}//OnCpkVisibleChanged

		#endregion //CpkVisible

		#region NormalityVisible

		/// <summary>
		/// Off by default. UpdateLabels always writes the first-pass normality score, but
		/// UpdateStatisticsFinished replaces it with the second-pass value only when this is true.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( false )]
		[Description( "Determines whether the normality is displayed in the statistics area." )]
		public bool NormalityVisible
		{
			get
			{
				return m_normalityVisible;
			}
			set
			{
				if( m_normalityVisible != value )
				{
					m_normalityVisible = value;
					RealignControls();
					OnNormalityVisibleChanged( new EventArgs() );
				}
			}
		}//NormalityVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the NormalityVisible property on the graph or report changes." )]
		public event EventHandler NormalityVisibleChanged;
		protected virtual void OnNormalityVisibleChanged( EventArgs e )
		{
			if( NormalityVisibleChanged != null )
				NormalityVisibleChanged( this, e );

		}//OnNormalityVisibleChanged

		#endregion //NormalityVisible

		#region MinimumLimitVisible

		/// <summary>
		/// Shows the average of the per-row minimum limits in the statistics area. It is separate
		/// from LimitLinesVisible, which decides whether the limit lines are drawn on the graph.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( false )]
		[Description( "Determines whether the minimum limit is displayed in the statistics area." )]
		public bool MinimumLimitVisible
		{
			get
			{
				return m_minimumLimitVisible;
			}
			set
			{
				if( m_minimumLimitVisible != value )
				{
					m_minimumLimitVisible = value;
					RealignControls();
					OnMinimumLimitVisibleChanged( new EventArgs() );
				}
			}
		}//MinimumLimitVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the MinimumLimitVisible property on the graph or report changes." )]
		public event EventHandler MinimumLimitVisibleChanged;
		protected virtual void OnMinimumLimitVisibleChanged( EventArgs e )
		{
			if( MinimumLimitVisibleChanged != null )
				MinimumLimitVisibleChanged( this, e );

		}//OnMinimumLimitVisibleChanged

		#endregion //MinimumLimitVisible

		#region MaximumLimitVisible

		/// <summary>
		/// Shows the average of the per-row maximum limits; it mirrors MinimumLimitVisible.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( false )]
		[Description( "Determines whether the maximum limit is displayed in the statistics area." )]
		public bool MaximumLimitVisible
		{
			get
			{
				return m_maximumLimitVisible;
			}
			set
			{
				if( m_maximumLimitVisible != value )
				{
					m_maximumLimitVisible = value;
					RealignControls();
					OnMaximumLimitVisibleChanged( new EventArgs() );
				}
			}
		}//MaximumLimitVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the MaximumLimitVisible property on the graph or report changes." )]
		public event EventHandler MaximumLimitVisibleChanged;
		protected virtual void OnMaximumLimitVisibleChanged( EventArgs e )
		{
			if( MaximumLimitVisibleChanged != null )
				MaximumLimitVisibleChanged( this, e );

		}//OnMaximumLimitVisibleChanged

		#endregion //MaximumLimitVisible

		#region BarRangeVisible

		/// <summary>
		/// The row shows m_barRange. It reads not available until a second pass has reported a
		/// bucket width.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the bar range is displayed in the statistics area." )]
		public bool BarRangeVisible
		{
			get
			{
				return m_barRangeVisible;
			}
			set
			{
				if( m_barRangeVisible != value )
				{
					m_barRangeVisible = value;
					RealignControls();
					OnBarRangeVisibleChanged( new EventArgs() );
				}
			}
		}//BarRangeVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the BarRangeVisible property on the graph or report changes." )]
		public event EventHandler BarRangeVisibleChanged;
		protected virtual void OnBarRangeVisibleChanged( EventArgs e )
		{
			if( BarRangeVisibleChanged != null )
				BarRangeVisibleChanged( this, e );

		}//OnBarRangeVisibleChanged

		#endregion //BarRangeVisible

		#region MaximumCountVisible

		/// <summary>
		/// m_maxCountLabel is filled only by UpdateStatisticsFinished. FinalizeStatistics resets it
		/// to not available at the start of every pass.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( false )]
		[Description( "Determines whether the maximum count is displayed in the statistics area." )]
		public bool MaximumCountVisible
		{
			get
			{
				return m_maxCountVisible;
			}
			set
			{
				if( m_maxCountVisible != value )
				{
					m_maxCountVisible = value;
					RealignControls();
					OnMaximumCountVisibleChanged( new EventArgs() );
				}
			}
		}//MaximumCountVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the MaximumCountVisible property on the graph or report changes." )]
		public event EventHandler MaximumCountVisibleChanged;
		protected virtual void OnMaximumCountVisibleChanged( EventArgs e )
		{
			if( MaximumCountVisibleChanged != null )
				MaximumCountVisibleChanged( this, e );

		}//OnMaximumCountVisibleChanged

		#endregion //MaximumCountVisible

		#region SamplesVisible

		/// <summary>
		/// Samples counts only the finite values added to the running statistics.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the number of samples is displayed in the statistics area." )]
		public bool SamplesVisible
		{
			get
			{
				return m_samplesVisible;
			}
			set
			{
				if( m_samplesVisible != value )
				{
					m_samplesVisible = value;
					RealignControls();
					OnSamplesVisibleChanged( new EventArgs() );
				}
			}
		}//SamplesVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the SamplesVisible property on the graph or report changes." )]
		public event EventHandler SamplesVisibleChanged;
		protected virtual void OnSamplesVisibleChanged( EventArgs e )
		{
			if( SamplesVisibleChanged != null )
				SamplesVisibleChanged( this, e );

		}//OnSamplesVisibleChanged

		#endregion //SamplesVisible

		#region ProgressVisible

		/// <summary>
		/// Drives the processed row, which shows m_processed. That counter includes rows whose
		/// value was NaN or infinite, so it can exceed Samples.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( false )]
		[Description( "Determines whether the progress is displayed in the statistics area." )]
		public bool ProgressVisible
		{
			get
			{
				return m_progressVisible;
			}
			set
			{
				if( m_progressVisible != value )
				{
					m_progressVisible = value;
					RealignControls();
					OnProgressVisibleChanged( new EventArgs() );
				}
			}
		}//ProgressVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the ProgressVisible property on the graph or report changes." )]
		public event EventHandler ProgressVisibleChanged;
		protected virtual void OnProgressVisibleChanged( EventArgs e )
		{
			if( ProgressVisibleChanged != null )
				ProgressVisibleChanged( this, e );

		}//OnProgressVisibleChanged

		#endregion //ProgressVisible

		#region XAxisFormat

		/// <summary>
		/// The format is stored on the graph, not in this control. Null throws ArgumentException,
		/// unlike the column-name setters, which throw ArgumentNullException.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue("A4")]
		[Description( "Determines how numbers are formatted along the X axis." )]
		public string XAxisFormat
		{
			get
			{
				return m_histogramGraph.XAxisFormat;
			}
			set
			{
				if( value == null )
					throw new ArgumentException( "XAxisFormat", ResMgr.ArgumentStringCannotBeNull( "XAxisFormat" ));

				// The value is trimmed before the comparison, so " A4 " equals "A4" and raises no
				// event.
				value = value.Trim();

				if( m_histogramGraph.XAxisFormat != value )
				{
					m_histogramGraph.XAxisFormat = value;
					OnXAxisFormatChanged( new EventArgs() );
				}
			}
		}//XAxisFormat

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the XAxisFormat property on the graph or report changes." )]
		public event EventHandler XAxisFormatChanged;
		protected virtual void OnXAxisFormatChanged( EventArgs e )
		{
			if( XAxisFormatChanged != null )
				XAxisFormatChanged( this, e );

		}//OnXAxisFormatChanged

		#endregion //XAxisFormat

		#region YAxisFormat

		/// <summary>
		/// Stored on the graph and validated and trimmed exactly like XAxisFormat.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue("N0")]
		[Description( "Determines how numbers are formatted along the Y axis." )]
		public string YAxisFormat
		{
			get
			{
				return m_histogramGraph.YAxisFormat;
			}
			set
			{
				if( value == null )
					throw new ArgumentException( "YAxisFormat", ResMgr.ArgumentStringCannotBeNull( "YAxisFormat" ));

				value = value.Trim();

				if( m_histogramGraph.YAxisFormat != value )
				{
					m_histogramGraph.YAxisFormat = value;
					OnYAxisFormatChanged( new EventArgs() );
				}
			}
		}//YAxisFormat

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the YAxisFormat property on the graph or report changes." )]
		public event EventHandler YAxisFormatChanged;
		protected virtual void OnYAxisFormatChanged( EventArgs e )
		{
			if( YAxisFormatChanged != null )
				YAxisFormatChanged( this, e );

		}//OnYAxisFormatChanged

		#endregion //YAxisFormat

		#region StatisticsFormat

		/// <summary>
		/// Stored here and used by StatsFormat for every statistics label. A format the formatter
		/// cannot handle is not rejected by this setter; the labels then show the format-error tag
		/// instead.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( "A6" )]
		[Description( "Determines how numbers are formatted along the X axis." )]
		public string StatisticsFormat
		{
			get
			{
				return m_statsFormat;
			}
			set
			{
				if( value == null )
					throw new ArgumentException( "StatisitcsFormat", ResMgr.ArgumentStringCannotBeNull( "StatisitcsFormat" ));

				value = value.Trim();

				if( m_statsFormat != value )
				{
					m_statsFormat = value;
					// The labels are rewritten in the new format first, so RealignControls lays
					// out the rows using the rewritten label texts.
					UpdateLabels();
					RealignControls();
					OnStatisticsFormatChanged( new EventArgs() );
				}
			}
		}//StatisticsFormat

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the StatisticsFormat property on the graph or report changes." )]
		public event EventHandler StatisticsFormatChanged;
		protected virtual void OnStatisticsFormatChanged( EventArgs e )
		{
			if( StatisticsFormatChanged != null )
				StatisticsFormatChanged( this, e );

		}//OnStatisticsFormatChanged

		#endregion //StatisticsFormat

		#region ValueColumnName

		/// <summary>
		/// An empty string makes the histogram follow the viewer's current column. The name is not
		/// trimmed. A change calls Clear() because the gathered statistics belong to the old
		/// column.
		/// </summary>
		[Browsable( true ), Category("Behavior"), DefaultValue("Value")]
		[Description( "Determines the column used to display the histogram." )]
		public string ValueColumnName
		{
			get
			{
				return m_valueColumn;
			}
			set
			{
				if( value == null )
					throw new ArgumentNullException( "ValueColumnName", ResMgr.ArgumentStringCannotBeNull( "ValueColumnName" ));

				if( m_valueColumn != value )
				{
					m_valueColumn = value;
					Clear();
					OnValueColumnNameChanged( new EventArgs() );
				}
			}
		}//ValueColumnName

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the ValueColumnName property on the graph or report changes." )]
		public event EventHandler ValueColumnNameChanged;
		protected virtual void OnValueColumnNameChanged( EventArgs e )
		{
			if( ValueColumnNameChanged != null )
				ValueColumnNameChanged( this, e );

		}//OnValueColumnNameChanged

		#endregion //ValueColumnName

		#region MinimumLimitColumnName

		/// <summary>
		/// An empty name falls back to the "Limits.Minimum" column, but only when the selected
		/// column is the default "Value" column.
		/// </summary>
		[Browsable( true ), Category("Behavior"), DefaultValue( "" )]
		[Description( "Determines the column used to display the minimum limits line in the histogram." )]
		public string MinimumLimitColumnName
		{
			get
			{
				return m_minimumLimitColumn;
			}
			set
			{
				if( value == null )
					throw new ArgumentNullException( "MinimumLimitColumnName", ResMgr.ArgumentStringCannotBeNull( "MinimumLimitColumnName" ));
				
				if( value != m_minimumLimitColumn )
				{
					m_minimumLimitColumn = value;
					Clear();
					OnMinimumLimitColumnNameChanged( new EventArgs() );
				}
			}
		}//MinimumLimitColumnName

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the MinimumLimitColumnName property on the graph or report changes." )]
		public event EventHandler MinimumLimitColumnNameChanged;
		protected virtual void OnMinimumLimitColumnNameChanged( EventArgs e )
		{
			if( MinimumLimitColumnNameChanged != null )
				MinimumLimitColumnNameChanged( this, e );

		}//OnMinimumLimitColumnNameChanged

		#endregion //MinimumLimitColumnName

		#region MaximumLimitColumnName

		/// <summary>
		/// Mirrors MinimumLimitColumnName, using "Limits.Maximum" as the fallback.
		/// </summary>
		[Browsable( true ), Category("Behavior"), DefaultValue( "" )]
		[Description( "Determines the column used to display the maximum limits line in the histogram." )]
		public string MaximumLimitColumnName
		{
			get
			{
				return m_maximumLimitColumn;
			}
			set
			{
				if( value == null )
					throw new ArgumentNullException( "MaximumLimitColumnName", ResMgr.ArgumentStringCannotBeNull( "MaximumLimitColumnName" ));

				if( value != m_maximumLimitColumn )
				{
					m_maximumLimitColumn = value;
					Clear();
					OnMaximumLimitColumnNameChanged( new EventArgs() );
				}
			}
		}//MaximumLimitColumnName

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the MaximumLimitColumnName property on the graph or report changes." )]
		public event EventHandler MaximumLimitColumnNameChanged;
		protected virtual void OnMaximumLimitColumnNameChanged( EventArgs e )
		{
			if( MaximumLimitColumnNameChanged != null )
				MaximumLimitColumnNameChanged( this, e );

		}//OnMaximumLimitColumnNameChanged

		#endregion //MaximumLimitColumnName

		#region LimitLinesVisible

		/// <summary>
		/// Only UpdateStatisticsFinished uses this flag: when false it passes NaN limits to the
		/// graph. The histogram is therefore invalidated so a new pass redraws it, and the layout
		/// is realigned too.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the limit lines are displayed on the graph." )]
		public bool LimitLinesVisible
		{
			get
			{
				return m_limitLinesVisible;
			}
			set
			{
				if( m_limitLinesVisible != value )
				{
					m_limitLinesVisible = value;
					RealignControls();

					//Force an update
					InvalidateHistogram();
					OnLimitLinesVisibleChanged( new EventArgs() );
				}
			}
		}//LimitLinesVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the LimitLinesVisible property on the graph or report changes." )]
		public event EventHandler LimitLinesVisibleChanged;
		protected virtual void OnLimitLinesVisibleChanged( EventArgs e )
		{
			if( LimitLinesVisibleChanged != null )
				LimitLinesVisibleChanged( this, e );

		}//OnLimitLinesVisibleChanged

		#endregion //LimitLinesVisible

		#region NormalCurveVisible

		/// <summary>
		/// Stored on the graph. InvalidateHistogram makes the next idle tick rerun the second pass,
		/// which redraws the graph with the new setting.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the normal curve is displayed on the graph." )]
		public bool NormalCurveVisible
		{
			get
			{
				return m_histogramGraph.NormalCurveVisible;
			}
			set
			{
				if( value != m_histogramGraph.NormalCurveVisible )
				{
					m_histogramGraph.NormalCurveVisible = value;

					//Force an update
					InvalidateHistogram();
					OnNormalCurveVisibleChanged( new EventArgs() );
				}
			}
		}//NormalCurveVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the NormalCurveVisible property on the graph or report changes." )]
		public event EventHandler NormalCurveVisibleChanged;
		protected virtual void OnNormalCurveVisibleChanged( EventArgs e )
		{
			if( NormalCurveVisibleChanged != null )
				NormalCurveVisibleChanged( this, e );

		}//OnNormalCurveVisibleChanged

		#endregion //NormalCurveVisible

		#region MeanLineVisible

		/// <summary>
		/// Stored on the graph and applied the same way as NormalCurveVisible, by rerunning the
		/// second pass.
		/// </summary>
		[Browsable( true ), Category("Appearance"), DefaultValue( true )]
		[Description( "Determines whether the mean vertical line is displayed on the graph." )]
		public bool MeanLineVisible
		{
			get
			{
				return m_histogramGraph.MeanLineVisible;
			}
			set
			{
				if( value != m_histogramGraph.MeanLineVisible )
				{
					m_histogramGraph.MeanLineVisible = value;

					//Force an update
					InvalidateHistogram();
					OnMeanLineVisibleChanged( new EventArgs() );
				}
			}
		}//MeanLineVisible

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the MeanLineVisible property on the graph or report changes." )]
		public event EventHandler MeanLineVisibleChanged;
		protected virtual void OnMeanLineVisibleChanged( EventArgs e )
		{
			if( MeanLineVisibleChanged != null )
				MeanLineVisibleChanged( this, e );

		}//OnMeanLineVisibleChanged

		#endregion //MeanLineVisible

		#region ScaleToLimits

		/// <summary>
		/// Read by FinalizeStatistics, which may widen the buckets so both averaged limits fit on
		/// the graph. InvalidateHistogram reruns the pass with the new choice.
		/// </summary>
		[Browsable( true ), Category("Behavior"), DefaultValue( false )]
		[Description( "Determines whether the number of samples is displayed in the statistics area." )]
		public bool ScaleToLimits
		{
			get
			{
				return m_scaleToLimits;
			}
			set
			{
				if( m_scaleToLimits != value )
				{
					m_scaleToLimits = value;
					RealignControls();

					//Force an update
					InvalidateHistogram();
					OnScaleToLimitsChanged( new EventArgs() );
				}
			}
		}//ScaleToLimits

		[Category("Property Changed"), Browsable( true ), Description( "Occurs when the ScaleToLimits property on the graph or report changes." )]
		public event EventHandler ScaleToLimitsChanged;
		protected virtual void OnScaleToLimitsChanged( EventArgs e )
		{
			if( ScaleToLimitsChanged != null )
				ScaleToLimitsChanged( this, e );

		}//OnScaleToLimitsChanged

		#endregion //ScaleToLimits

		#region EXECUTION PROPERTY: BarColor
		/// <summary>
		/// Unlike the normal-curve and mean-line colours, a bar colour change goes through Clear()
		/// rather than InvalidateHistogram.
		/// </summary>
		[ Browsable( true ),
		Category( "Color" ),
		DefaultValue( typeof( Color ), "LightBlue" ),
		Description( "Determines the color of the histogram bar as displayed in the graph" )]
		public Color BarColor
		{
			get
			{
				return m_histogramGraph.BarColor;
			}
			set
			{
				if( value != m_histogramGraph.BarColor )
				{
					m_histogramGraph.BarColor = value;

					//Force an update.
					Clear();
					OnBarColorChanged( new EventArgs() );
				}
			}
		}
		#endregion //EXECUTION PROPERTY BarColor

		#region BarColorChanged event
		[Category( "Property Changed" ),
		Browsable( true ),
		Description( "Occurs when the BarColor property on the graph or report changes." )]
		public event EventHandler BarColorChanged;


		/// <summary>
		/// This method raises the event BarColorChanged
		/// event.  It should only be called by the derived class when
		/// it wishes to raise the OnBarColorChanged.
		/// This method can be seen as the raiser for the event.
		/// </summary>
		/// <param name="e">Event arguments for the event</param>
		protected virtual void OnBarColorChanged( EventArgs e )
		{
			if( BarColorChanged != null )
				BarColorChanged( this, e );

		}//OnBarColorChanged
		#endregion //BarColorChanged event

		#region EXECUTION PROPERTY: BarOutlineColor
		/// <summary>
		/// Handled like BarColor, through Clear().
		/// </summary>
		[ Browsable( true ),
		Category( "Color" ),
		DefaultValue( typeof( Color ), "SteelBlue" ),
		Description( "Determines the color of the histogram bar outline as displayed in the graph." )]
		public Color BarOutlineColor
		{
			get
			{
				return m_histogramGraph.BarOutlineColor;
			}
			set
			{
				if( value != m_histogramGraph.BarOutlineColor )
				{
					m_histogramGraph.BarOutlineColor = value;

					//Force an update.
					Clear();
					OnBarOutlineColorChanged( new EventArgs() );
				}
			}
		}
		#endregion //EXECUTION PROPERTY BarOutlineColor

		#region BarOutlineColorChanged event
		[Category( "Property Changed" ),
		Browsable( true ),
		Description( "Occurs when the BarOutlineColor property on the graph or report changes." )]
		public event EventHandler BarOutlineColorChanged;


		/// <summary>
		/// This method raises the event BarOutlineColorChanged
		/// event.  It should only be called by the derived class when
		/// it wishes to raise the OnBarOutlineColorChanged.
		/// This method can be seen as the raiser for the event.
		/// </summary>
		/// <param name="e">Event arguments for the event</param>
		protected virtual void OnBarOutlineColorChanged( EventArgs e )
		{
			if( BarOutlineColorChanged != null )
				BarOutlineColorChanged( this, e );

		}//OnBarOutlineColorChanged
		#endregion //BarOutlineColorChanged event

		#region EXECUTION PROPERTY: NormalCurveColor
		/// <summary>
		/// Only invalidates the second pass, so the gathered running statistics are kept.
		/// </summary>
		[ Browsable( true ),
		Category( "Color" ),
		DefaultValue( typeof( Color ), "Black" ),
		Description( "Determines the color of the normal curve line as displayed in the graph." )]
		public Color NormalCurveColor
		{
			get
			{
				return m_histogramGraph.NormalCurveColor;
			}
			set
			{
				if( value != m_histogramGraph.NormalCurveColor )
				{
					m_histogramGraph.NormalCurveColor = value;
					InvalidateHistogram();	//Force an update.
					OnNormalCurveColorChanged( new EventArgs() );
				}
			}
		}
		#endregion //EXECUTION PROPERTY NormalCurveColor

		#region NormalCurveColorChanged event
		[Category( "Property Changed" ),
		Browsable( true ),
		Description( "Occurs when the NormalCurveColor property on the graph or report changes." )]
		public event EventHandler NormalCurveColorChanged;


		/// <summary>
		/// This method raises the event NormalCurveColorChanged
		/// event.  It should only be called by the derived class when
		/// it wishes to raise the OnNormalCurveColorChanged.
		/// This method can be seen as the raiser for the event.
		/// </summary>
		/// <param name="e">Event arguments for the event</param>
		protected virtual void OnNormalCurveColorChanged( EventArgs e )
		{
			if( NormalCurveColorChanged != null )
				NormalCurveColorChanged( this, e );

		}//OnNormalCurveColorChanged
		#endregion //NormalCurveColorChanged event

		#region EXECUTION PROPERTY: MeanLineColor
		/// <summary>
		/// Handled like NormalCurveColor, by invalidating only the second pass.
		/// </summary>
		[ Browsable( true ),
		Category( "Color" ),
		DefaultValue( typeof( Color ), "Black" ),
		Description( "Determines the color of the mean line as displayed in the graph." )]
		public Color MeanLineColor
		{
			get
			{
				return m_histogramGraph.MeanLineColor;
			}
			set
			{
				if( value != m_histogramGraph.MeanLineColor )
				{
					m_histogramGraph.MeanLineColor = value;
					InvalidateHistogram();	//Force an update
					OnMeanLineColorChanged( new EventArgs() );
				}
			}
		}
		#endregion //EXECUTION PROPERTY MeanLineColor

		#region MeanLineColorChanged event
		[Category( "Property Changed" ),
		Browsable( true ),
		Description( "Occurs when the MeanLineColor property on the graph or report changes." )]
		public event EventHandler MeanLineColorChanged;


		/// <summary>
		/// This method raises the event MeanLineColorChanged
		/// event.  It should only be called by the derived class when
		/// it wishes to raise the OnMeanLineColorChanged.
		/// This method can be seen as the raiser for the event.
		/// </summary>
		/// <param name="e">Event arguments for the event</param>
		protected virtual void OnMeanLineColorChanged( EventArgs e )
		{
			if( MeanLineColorChanged != null )
				MeanLineColorChanged( this, e );

		}//OnMeanLineColorChanged
		#endregion //MeanLineColorChanged event

		#region EXECUTION PROPERTY: MinimumLineColor
		/// <summary>
		/// Goes through Clear() like the bar colours. The designer assigns this colour directly on
		/// the graph.
		/// </summary>
		[ Browsable( true ),
		Category( "Color" ),
		DefaultValue( typeof( Color ), "DarkOrange" ),
		Description( "Determines the color of the minimum limit line as displayed in the plotting area of the graph.")]
		public Color MinimumLineColor
		{
			get
			{
				return m_histogramGraph.MinimumLineColor;
			}
			set
			{
				if( value != m_histogramGraph.MinimumLineColor )
				{
					m_histogramGraph.MinimumLineColor = value;

					//Force an update.
					Clear();
					OnMinimumLineColorChanged( new EventArgs() );
				}
			}
		}
		#endregion //EXECUTION PROPERTY MinimumLineColor

		#region MinimumLineColorChanged event
		[Category( "Property Changed" ),
		Browsable( true ),
		Description( "Occurs when the MinimumLineColor property on the graph or report changes." )]
		public event EventHandler MinimumLineColorChanged;


		/// <summary>
		/// This method raises the event MinimumLineColorChanged
		/// event.  It should only be called by the derived class when
		/// it wishes to raise the OnMinimumLineColorChanged.
		/// This method can be seen as the raiser for the event.
		/// </summary>
		/// <param name="e">Event arguments for the event</param>
		protected virtual void OnMinimumLineColorChanged( EventArgs e )
		{
			if( MinimumLineColorChanged != null )
				MinimumLineColorChanged( this, e );

		}//OnMinimumLineColorChanged
		#endregion //MinimumLineColorChanged event

		#region EXECUTION PROPERTY: MaximumLineColor
		/// <summary>
		/// Handled like MinimumLineColor, through Clear().
		/// </summary>
		[ Browsable( true ),
		Category( "Color" ),
		DefaultValue( typeof( Color ), "Red" ),
		Description( "Determines the color of the maximum limit line as displayed in the plotting area of the graph." )]
		public Color MaximumLineColor
		{
			get
			{
				return m_histogramGraph.MaximumLineColor;
			}
			set
			{
				if( value != m_histogramGraph.MaximumLineColor )
				{
					m_histogramGraph.MaximumLineColor = value;
					Clear();	//Force an update.
					OnMaximumLineColorChanged( new EventArgs() );
				}
			}
		}
		#endregion //EXECUTION PROPERTY MaximumLineColor

		#region MaximumLineColorChanged event
		[Category( "Property Changed" ),
		Browsable( true ),
		Description( "Occurs when the MaximumLineColor property on the graph or report changes." )]
		public event EventHandler MaximumLineColorChanged;


		/// <summary>
		/// This method raises the event MaximumLineColorChanged
		/// event.  It should only be called by the derived class when
		/// it wishes to raise the OnMaximumLineColorChanged.
		/// This method can be seen as the raiser for the event.
		/// </summary>
		/// <param name="e">Event arguments for the event</param>
		protected virtual void OnMaximumLineColorChanged( EventArgs e )
		{
			if( MaximumLineColorChanged != null )
				MaximumLineColorChanged( this, e );

		}//OnMaximumLineColorChanged
		#endregion //MaximumLineColorChanged event
		#endregion //Properties


		#region Private Member Variables
		/// <summary>
		/// Rows whose selected cell held a ResultField, whether finite or not. OnClearResults
		/// resets it to 0.
		/// </summary>
		private int						m_processed;
		private SinglePassStatistics		m_runningStatistics;
		/// <summary>
		/// Holds only the newest pass. UpdateStatisticsFinished ignores a callback from any other
		/// instance by comparing references.
		/// </summary>
		private SecondPassStatistics		m_secondPassStatistics;
		/// <summary>
		/// The declaration order is relied on: InvalidateHistogram compares with &gt;, treating the
		/// two second-pass states as later than DataStable. The usual cycle is DataChanged, then
		/// DataStable on a timer tick, SecondPassProcessing in FinalizeStatistics and
		/// SecondPassFinished in UpdateStatisticsFinished.
		/// </summary>
		private enum State
		{
			NotEnoughData,		//When we have to wait till c_enoughSamples have completed
			DataChanged,		//When we have an event that invalidates our data (color changes)
			DataStable,			//When we have gathered the largest amount of data that we have/can
			SecondPassProcessing,	//When the second pass is generating statistics
			SecondPassFinished	//When the seocnd pass is complete
		}

		/// <summary>
		/// HistoTimer_Tick decides what each tick does from this value; see State for the order of
		/// the states.
		/// </summary>
		private State m_state;

		private System.Windows.Forms.GroupBox m_statisticsGroup;
		/// <summary>
		/// Its interval is 200 in the designer and c_timeSlice in OnUpdateResult. Each Tick runs
		/// HistoTimer_Tick.
		/// </summary>
		private System.Windows.Forms.Timer m_histoTimer;
		private System.Windows.Forms.Label m_titleLabel;

		private System.Windows.Forms.Label m_normalityLabel;
		private System.Windows.Forms.Label m_normalityTextLabel;
		private System.Windows.Forms.Label m_processCapabilityIndexLabel;
		private System.Windows.Forms.Label m_processCapabilityIndexTextLabel;
		private System.Windows.Forms.Label m_maximumLabel;
		private System.Windows.Forms.Label m_maximumTextLabel;
		private System.Windows.Forms.Label m_minimumLabel;
		private System.Windows.Forms.Label m_minimumTextLabel;
		private System.Windows.Forms.Label m_barRangeLabel;
		private System.Windows.Forms.Label m_barRangeTextLabel;
		private System.Windows.Forms.Label m_maxCountLabel;
		private System.Windows.Forms.Label m_maxCountTextLabel;
		private System.Windows.Forms.Label m_standardDeviationLabel;
		private System.Windows.Forms.Label m_standardDeviationTextLabel;
		private System.Windows.Forms.Label m_processedLabel;
		private System.Windows.Forms.Label m_processedTextLabel;
		private System.Windows.Forms.Label m_meanLabel;
		private System.Windows.Forms.Label m_samplesLabel;
		private System.Windows.Forms.Label m_samplesTextLabel;
		private System.Windows.Forms.Label m_meanTextLabel;
		/// <summary>
		/// The last bucket width shown, or NaN when there is none. After a pass it is never 0 or
		/// less, because UpdateStatisticsFinished raises such values to 1.
		/// </summary>
		private double					m_barRange;
		private string					m_statsFormat;
		private int						m_statsMinimumWidth;
		private System.Windows.Forms.Panel m_statisticsPanel;

		private HistogramGraph			m_histogramGraph;

		/// <summary>
		/// An empty string means follow the viewer's current column; see SelectedColumn.
		/// </summary>
		private string					m_valueColumn;
		private string					m_minimumLimitColumn;
		private string					m_maximumLimitColumn;

		private bool					m_limitLinesVisible;
		private bool					m_scaleToLimits;

		private bool					m_realignSuspend;

		private bool					m_titleVisible;
		private bool					m_graphVisible;
		private bool					m_xAxisVisible;
		private bool					m_yAxisVisible;
		private bool					m_barOutlineVisible;
		private bool					m_statisticsVisible;
		private bool					m_meanVisible;
		private bool					m_standardDeviationVisible;
		private bool					m_processCapabilityIndexVisible;
		private bool					m_normalityVisible;
		private bool					m_minimumLimitVisible;
		private bool					m_maximumLimitVisible;
		private bool					m_barRangeVisible;
		private bool					m_maxCountVisible;
		private bool					m_samplesVisible;
		private bool					m_progressVisible;

		private	System.ComponentModel.Container components = null;

		#endregion //Private Member Variables


		#region Properties Dialog
		///
		/// Shows the properties dialog and applies the chosen settings when accepted
		///
		protected override DialogResult OnShowPropertiesDialog( string selectTab )
		{
			// The dialog is built over the current DataTable and the tab to select. Every setting
			// is copied into it before it is shown and copied back only on OK.
			ResultsHistogramPropertiesDialog	dialog	= new ResultsHistogramPropertiesDialog( DataTable, selectTab );

			dialog.TitleVisible				= TitleVisible;
			dialog.GraphVisible				= GraphVisible;
			dialog.XAxisVisible				= XAxisVisible;
			dialog.YAxisVisible				= YAxisVisible;
			dialog.BarOutlineVisible		= BarOutlineVisible;
			dialog.StatisticsVisible		= StatisticsVisible;
			dialog.MeanVisible				= MeanVisible;
			dialog.StandardDeviationVisible	= StandardDeviationVisible;
			dialog.CpkVisible				= CpkVisible;
			dialog.NormalityVisible			= NormalityVisible;
			dialog.MinimumLimitVisible		= MinimumLimitVisible;
			dialog.MaximumLimitVisible		= MaximumLimitVisible;
			dialog.BarRangeVisible			= BarRangeVisible;
			dialog.MaximumCountVisible		= MaximumCountVisible;
			dialog.SamplesVisible			= SamplesVisible;
			dialog.ProgressVisible			= ProgressVisible;
			dialog.StatisticsFormat			= StatisticsFormat;
			dialog.XAxisFormat				= XAxisFormat;
			dialog.YAxisFormat				= YAxisFormat;
			dialog.ValueColumnName			= ValueColumnName;
			dialog.BarColor					= BarColor;
			dialog.BarOutlineColor			= BarOutlineColor;
			dialog.NormalCurveColor			= NormalCurveColor;
			dialog.MeanLineColor			= MeanLineColor;
			dialog.NormalCurveVisible		= NormalCurveVisible;
			dialog.MeanLineVisible			= MeanLineVisible;
			dialog.LimitLinesVisible		= LimitLinesVisible;
			dialog.MinimumLimitColumnName	= MinimumLimitColumnName;
			dialog.MaximumLimitColumnName	= MaximumLimitColumnName;
			dialog.MinimumLineColor			= MinimumLineColor;
			dialog.MaximumLineColor			= MaximumLineColor;
			dialog.ScaleToLimits			= ScaleToLimits;

			// ShowDialog is modal. Its result is both tested below and returned to the caller.
			DialogResult					result	= dialog.ShowDialog( this );
			if( dialog.DialogResult == DialogResult.OK )
			{
				// Suspends layout so that each setter below skips RealignControls. Without this
				// the panel would be re-laid out once for every setting that actually changes.
				m_realignSuspend = true;

				TitleVisible				= dialog.TitleVisible;
				GraphVisible				= dialog.GraphVisible;
				XAxisVisible				= dialog.XAxisVisible;
				YAxisVisible				= dialog.YAxisVisible;
				BarOutlineVisible			= dialog.BarOutlineVisible;
				StatisticsVisible			= dialog.StatisticsVisible;
				MeanVisible					= dialog.MeanVisible;
				StandardDeviationVisible	= dialog.StandardDeviationVisible;
				CpkVisible					= dialog.CpkVisible;
				NormalityVisible			= dialog.NormalityVisible;
				MinimumLimitVisible			= dialog.MinimumLimitVisible;
				MaximumLimitVisible			= dialog.MaximumLimitVisible;
				BarRangeVisible				= dialog.BarRangeVisible;
				MaximumCountVisible			= dialog.MaximumCountVisible;
				SamplesVisible				= dialog.SamplesVisible;
				ProgressVisible				= dialog.ProgressVisible;

				// Restore the previous format if the new one is rejected
				string					previousFormat	= StatisticsFormat;
				// If a setter throws, for example on null or because the graph rejects the value,
				// the old format is put back and the rest of the settings are still applied.
				try
				{
					StatisticsFormat = dialog.StatisticsFormat;
				}
				catch
				{
					StatisticsFormat = previousFormat;
				}

				previousFormat = XAxisFormat;
				try
				{
					XAxisFormat = dialog.XAxisFormat;
				}
				catch
				{
					XAxisFormat = previousFormat;
				}

				previousFormat = YAxisFormat;
				try
				{
					YAxisFormat = dialog.YAxisFormat;
				}
				catch
				{
					YAxisFormat = previousFormat;
				}

				// Column and colour setters also run with layout suspended. A changed column name,
				// or a changed bar, outline or limit-line colour, calls Clear(). Changes to the
				// normal curve and the mean line only invalidate the second pass.
				ValueColumnName				= dialog.ValueColumnName;
				BarColor					= dialog.BarColor;
				BarOutlineColor				= dialog.BarOutlineColor;
				NormalCurveColor			= dialog.NormalCurveColor;
				MeanLineColor				= dialog.MeanLineColor;
				NormalCurveVisible			= dialog.NormalCurveVisible;
				MeanLineVisible				= dialog.MeanLineVisible;
				LimitLinesVisible			= dialog.LimitLinesVisible;
				MinimumLimitColumnName		= dialog.MinimumLimitColumnName;
				MaximumLimitColumnName		= dialog.MaximumLimitColumnName;
				MinimumLineColor			= dialog.MinimumLineColor;
				MaximumLineColor			= dialog.MaximumLineColor;
				ScaleToLimits				= dialog.ScaleToLimits;

				// Layout resumes here and is then done once below, after the graph has been
				// cleared and the texts refreshed, so the layout uses the new label texts.
				m_realignSuspend = false;

				m_histogramGraph.Clear();
				UpdateTitleCaption();
				UpdateLabels();
				RealignControls();

				// Once the timer is running, DataChanged makes the next tick refresh the labels
				// and a later idle tick rerun FinalizeStatistics, which redraws the graph with the
				// new settings.
				m_state = State.DataChanged;
			}

			// Disposed here because a form shown with ShowDialog is not disposed when it closes.
			dialog.Dispose();
			return result;
		}//OnShowPropertiesDialog
		#endregion //Properties Dialog

		#region Results Handling
		///
		/// Hooks the viewer's column selection so the histogram can follow it
		///
		protected override void OnResultsTableViewerChanged( EventArgs e )
		{
			// Subscribes whenever the viewer changes, so column selections made in the newly
			// assigned viewer reach the histogram.
			this.ResultsTableViewer.CurrentColumnIndexChanged += new EventHandler( ResultsTableViewer_CurrentColumnIndexChanged );
			base.OnResultsTableViewerChanged( e );
		}//OnResultsTableViewerChanged

		private void ResultsTableViewer_CurrentColumnIndexChanged( object owner, EventArgs e )
		{
			// Only follow the viewer when no column is fixed
			if( m_valueColumn.Length == 0 )
			{
				// Data gathered for the old column no longer applies, so it is reset through
				// Clear() and the graph and title are refreshed at once.
				Clear();
				m_histogramGraph.Clear();
				UpdateTitleCaption();
			}
		}//ResultsTableViewer_CurrentColumnIndexChanged

		///
		/// Resets all gathered statistics
		///
		protected override void OnClearResults( EventArgs e )
		{
			// Resets both counters. Samples is read from m_runningStatistics, so both the samples
			// and processed labels show 0 after the UpdateLabels call below.
			m_processed = 0;
			m_runningStatistics.Clear();

			if( m_secondPassStatistics != null )
			{
				// Abort stops the worker at its next row. Clear also sets its last row to -1,
				// which ends the same loop, and zeroes the buckets. Dropping the reference makes
				// UpdateStatisticsFinished ignore any callback the old pass still delivers.
				m_secondPassStatistics.Abort();
				m_secondPassStatistics.Clear();
			}
			m_secondPassStatistics = null;

			m_barRange = double.NaN;
			m_histogramGraph.Clear();
			UpdateTitleCaption();
			UpdateLabels();

			base.OnClearResults( e );
		}//OnClearResults

		///
		/// The column whose values are shown in the histogram
		///
		private DataColumn SelectedColumn
		{
			get
			{
				// Resolution order: the fixed ValueColumnName; if that is empty, the viewer's
				// current column; if that is empty too, the "Value" column. For example, an empty
				// ValueColumnName with the viewer on "Gain" gives the Gain column. Any exception,
				// such as no viewer or no table yet, yields null, which every caller treats as
				// nothing to show.
				DataColumn				column			= null;
				try
				{
					string				columnName		= m_valueColumn;
					if( columnName == null )
						columnName = "";

					if( columnName.Length == 0 )
					{
						columnName = this.ResultsTableViewer.CurrentColumnName;
						if( columnName == null )
							columnName = "";
						if( columnName.Length == 0 )
							columnName = c_valueColumnName;
					}

					// DataColumnCollection returns null for a name it does not contain, so a
					// missing column also yields null.
					column = DataTable.Columns[ columnName ];
				}
				catch
				{
				}
				return column;
			}
		}//SelectedColumn

		///
		/// The column holding the minimum limits, if any
		///
		private DataColumn MinimumColumn
		{
			get
			{
				// An explicitly named limit column always wins. Otherwise "Limits.Minimum" is used
				// only when the selected column is the default "Value" column, so any other column
				// has no minimum limit. Exceptions give null.
				try
				{
					if( m_minimumLimitColumn != null && m_minimumLimitColumn.Length != 0 )
						return DataTable.Columns[ m_minimumLimitColumn ];

					DataColumn			selectedColumn	= SelectedColumn;
					if( selectedColumn == null )
						return null;

					string				columnName		= selectedColumn.ColumnName;
					if( columnName == null )
						columnName = "";

					if( columnName == c_valueColumnName )
						return DataTable.Columns[ c_minimumLimitColumnName ];
				}
				catch
				{
				}
				return null;
			}
		}//MinimumColumn

		///
		/// The column holding the maximum limits, if any
		///
		private DataColumn MaximumColumn
		{
			get
			{
				// Mirrors MinimumColumn, falling back to "Limits.Maximum".
				try
				{
					if( m_maximumLimitColumn != null && m_maximumLimitColumn.Length != 0 )
						return DataTable.Columns[ m_maximumLimitColumn ];

					DataColumn			selectedColumn	= SelectedColumn;
					if( selectedColumn == null )
						return null;

					string				columnName		= selectedColumn.ColumnName;
					if( columnName == null )
						columnName = "";

					if( columnName == c_valueColumnName )
						return DataTable.Columns[ c_maximumLimitColumnName ];
				}
				catch
				{
				}
				return null;
			}
		}//MaximumColumn

		///
		/// Adds a newly arrived result to the running statistics
		///
		protected override void OnUpdateResult( UpdateResultEventArgs e )
		{
			// Each result is looked up by its row index in DataTable. The early returns for a
			// missing column, a missing row or a cell that is not a ResultField also skip
			// base.OnUpdateResult.
			DataColumn					selectedColumn	= SelectedColumn;
			if( selectedColumn == null )
				return;

			DataRow						row				= DataTable.Rows[ e.RowIndex ];
			if( row == null )
				return;

			ResultField					field			= row[ selectedColumn ] as ResultField;
			if( field == null )
				return;

			// Counted before the finite check, so m_processed includes NaN and infinite results
			// that never reach the statistics.
			m_processed++;

			double						value			= field.ToDouble();
			// Only a finite value is added to the statistics, changes the state or starts the
			// timer.
			if( !IsExtreme( value ))
			{
				double					minimumLimit	= double.NaN;
				double					maximumLimit	= double.NaN;
				DataColumn				minimumColumn	= MinimumColumn;
				DataColumn				maximumColumn	= MaximumColumn;

				// A limit cell that is missing or not a ResultField stays NaN, which the limit
				// averages skip. MinimumLimit and MaximumLimit are therefore means over only the
				// rows that had a finite limit.
				if( minimumColumn != null )
				{
					field = row[ minimumColumn ] as ResultField;
					if( field != null )
						minimumLimit = field.ToDouble();
				}

				if( maximumColumn != null )
				{
					field = row[ maximumColumn ] as ResultField;
					if( field != null )
						maximumLimit = field.ToDouble();
				}

				m_runningStatistics.AddValue( value, minimumLimit, maximumLimit );

				// Every new value resets the state, even while a second pass is running, so
				// UpdateStatisticsFinished ignores the result of that pass and the cycle starts
				// again. c_enoughSamples holds its int default of 0 in this class, so the first
				// processed value already leaves NotEnoughData.
				if( m_processed > c_enoughSamples )
					m_state = State.DataChanged;
				else
					m_state = State.NotEnoughData;

				// The first accepted value starts the timer with the c_timeSlice interval. After
				// that the timer keeps ticking, and HistoTimer_Tick chooses what each tick does
				// from m_state.
				if( !m_histoTimer.Enabled )
				{
					m_histoTimer.Interval = c_timeSlice;
					m_histoTimer.Enabled = true;
				}
			}

			base.OnUpdateResult( e );
		}//OnUpdateResult

		///
		/// Causes the second pass to be run again when it has already started
		///
		private void InvalidateHistogram()
		{
			// Only SecondPassProcessing and SecondPassFinished are greater than DataStable.
			// Dropping back to DataStable makes the next idle tick rerun FinalizeStatistics and
			// makes any in-flight result be ignored. In the earlier states nothing needs doing,
			// because a pass will run anyway.
			if( m_state > State.DataStable )
				m_state = State.DataStable;
		}//InvalidateHistogram
		#endregion //Results Handling


		#region FinalizeStatistics


		///
		/// Finalizes the statistics after the column has been entirely traversed.  This calculates the
		///  bucket layout, and invokes the second pass to update the histogram
		///
		private void FinalizeStatistics()
		{
			// Runs only from DataStable, which HistoTimer_Tick reaches after a DataChanged tick.
			// The state moves to SecondPassProcessing straight away, so a repeated call returns
			// here without starting another pass.
			if( m_state != State.DataStable )
				return;

			m_state = State.SecondPassProcessing;

			//Kill previous second pass if currently running
			if( m_secondPassStatistics != null )
			{
				// Any older pass is stopped and emptied before its reference is replaced.
				m_secondPassStatistics.Abort();
				m_secondPassStatistics.Clear();
			}

			m_secondPassStatistics  = null;

			//Cache all the data we need
			DataTable				table				= this.DataTable;
			// Captured now, so the pass works on this table and column even if the selection
			// changes while it runs.
			DataColumn				selectedColumn		= this.SelectedColumn;

			//Clear the values
			m_histogramGraph.Clear();
			UpdateTitleCaption();
			// The max count and bar range read not available until this pass reports.
			m_maxCountLabel.Text			= ResMgr.NotAvailableTag;
			m_barRange						= double.NaN;
			m_barRangeLabel.Text			= ResMgr.NotAvailableTag;
			

			//Calculate the layout of the buckets
			double					mean				= m_runningStatistics.Mean;
			double					standardDeviation	= m_runningStatistics.StandardDeviation;
			double					normality			= m_runningStatistics.Normality;
			double					minimumLimit		= m_runningStatistics.MinimumLimit;
			double					maximumLimit		= m_runningStatistics.MaximumLimit;
			// Cpk is computed from the first-pass mean and standard deviation with the averaged
			// limits. The second pass only carries it along for display.
			double					processCapabilityIndex = m_runningStatistics.ProcessCapabilityIndex( minimumLimit, maximumLimit );

			//Check for bad calculations
			if( IsExtreme( mean ))
				return;
			// Without a finite mean and standard deviation no buckets can be placed; a single
			// sample, for example, gives a NaN deviation. The method then returns with the state
			// left at SecondPassProcessing, so ticks do nothing until new data or
			// InvalidateHistogram changes it.
			if( IsExtreme( standardDeviation ))
				return;

			//Calculate the bucket range -- divisor is the bucket size factor
			// Larger factor causes an expanded curve, smaller causes a contracted curve
			double					bucketRange;
			// With c_bucketSizeFactor at 1.0 each bucket is one standard deviation wide. For
			// example, mean 10 and deviation 2 give buckets 2 wide, and the centre bucket covers 9
			// up to 11.
			bucketRange = standardDeviation / c_bucketSizeFactor;
			
			// Applies only when scaling to limits and both averaged limits are finite; the width
			// is then raised to the scaled width when that is larger. With mean 10 and limits 4
			// and 13, the farther distance is 6, so 6 × 2.1 / 9 = 1.4. A deviation of 1 is
			// replaced by 1.4, while one of 2 is kept.
			if( m_scaleToLimits )
			{
				if( !IsExtreme( minimumLimit ) && !IsExtreme( maximumLimit ) )
				{
					double largestPosition = maximumLimit - mean;

					if( (mean - minimumLimit) > largestPosition )
						largestPosition = mean - minimumLimit;

					// 2.1 gives us a bit of white space on the graph
					// the (c_numberOfBuckets-2) lets us use the larger buckets, to accomadate for potential out of bounds buckets.
					double scaledRange = largestPosition*2.1 / (c_numberOfBuckets-2);

					if (bucketRange < scaledRange)
						bucketRange = scaledRange;
				}
			}

			if( m_state != State.SecondPassProcessing )
				return;

			// The constructor starts the background thread itself. It is given this control as the
			// synchronizing object, UpdateStatisticsFinished as the callback, and the Priority
			// inherited from the base class.
			m_secondPassStatistics = new SecondPassStatistics(
				mean,
				minimumLimit,
				maximumLimit,
				standardDeviation,
				normality,
				processCapabilityIndex,
				bucketRange,
				c_numberOfBuckets,
				table, 
				selectedColumn,
				Priority,
				this, 
				new UpdateStatisticsFinishedDelegate( UpdateStatisticsFinished ));
		}//FinalizeStatistics

		///
		/// This is the delegate method that the SecondPassStatistics invokes
		/// onto the user interface thread.  It will refresh the histogram's UI
		///
		private delegate void UpdateStatisticsFinishedDelegate( SecondPassStatistics secondPassStatistics );
		/// <summary>
		/// Runs on the UI thread through the worker's Invoke, and the worker waits until it
		/// returns. It acts only for the current pass and only while the state is still
		/// SecondPassProcessing.
		/// </summary>
		private void UpdateStatisticsFinished( SecondPassStatistics secondPassStatistics )
		{
			// A ThreadStateException raised during the update is swallowed, which leaves the
			// update unfinished and the state unchanged.
			try
			{

			// If it's not the one we want, just abort
			if( secondPassStatistics != m_secondPassStatistics )
				return;

			//If we're not in the second pass, abort
			if( m_state != State.SecondPassProcessing )
				return;

			// When limit lines are hidden both limits stay NaN, and the graph receives NaN for
			// each.
			double					minimumLimit	= double.NaN;
			double					maximumLimit	= double.NaN;

			//Reset the graph for this update
			if( m_limitLinesVisible )
			{
				maximumLimit = secondPassStatistics.MaximumLimit;
				minimumLimit = secondPassStatistics.MinimumLimit;
			}

			//Update the UI with the statistics
			m_maxCountLabel.Text			= secondPassStatistics.MaxSingleBucketCount.ToString( "g" );
			// The pass carries the first-pass standard deviation, so this rewrites the label with
			// the same number.
			double standardDeviation = secondPassStatistics.StandardDeviation;
			m_standardDeviationLabel.Text	= StatsFormat( standardDeviation );

			double					processCapabilityIndex;

			// The Cpk and normality labels are rewritten only while they are visible. Normality
			// here is the W statistic when more than 3 values were collected, and otherwise the
			// first-pass score.
			if ( m_processCapabilityIndexVisible )
			{
				processCapabilityIndex			= secondPassStatistics.ProcessCapabilityIndex;
				if( IsExtreme( processCapabilityIndex ))
					m_processCapabilityIndexLabel.Text	= ResMgr.NotAvailableTag;
				else
					m_processCapabilityIndexLabel.Text	= StatsFormat( processCapabilityIndex );
			}
			
			double					normality;
			if( m_normalityVisible )
			{
				normality						= secondPassStatistics.Normality;
				if( IsExtreme( normality ))
					m_normalityLabel.Text			= ResMgr.NotAvailableTag;
				else
					m_normalityLabel.Text			= StatsFormat( normality );
			}

			//Zero is reserved for when we can't calculate it
			m_barRange						= secondPassStatistics.BucketRange;
			// A width of 0 comes from a zero standard deviation, meaning all values were equal,
			// and FindBucket then put every value in the centre bucket. The label and the graph
			// get 1 instead.
			if( m_barRange <= 0 )
				m_barRange = 1;
			m_barRangeLabel.Text			= StatsFormat( m_barRange );

			double					mean			= secondPassStatistics.Mean;
			// The graph is centred on the mean, matching FindBucket, which used the mean as the
			// midpoint when placing values into the 11 buckets.
			double					midPoint 		= mean;

			int[]					bucketCounts	= secondPassStatistics.BucketCounts;

			// bucketCounts is the pass's own array, not a copy.
			m_histogramGraph.UpdateHistogram(
				midPoint, 
				minimumLimit, 
				maximumLimit, 
				mean, 
				standardDeviation, 
				bucketCounts, 
				m_barRange);

			// Realigned because the new value texts can change the column widths.
			RealignControls();

			// Done flag
			if( m_state == State.SecondPassProcessing )
				m_state = State.SecondPassFinished;

			} catch( ThreadStateException ) {}
		}//UpdateStatisticsFinished
		#endregion //FinalizeStatistics

		#region Update Histogram
		///
		/// Formats a statistic into the correct string or not_available tag if invalid
		///
		private string StatsFormat( double value )
		{
			try
			{
				// Builds a composite format such as "{0:A6}" so the custom format string is
				// interpreted by EngineeringFormatter.Default. Any exception, including a format
				// the formatter rejects, becomes the format-error tag instead of reaching the
				// caller.
				return string.Format( EngineeringFormatter.Default, "{0:" + m_statsFormat + "}", value ); 
			}
			catch
			{
				return ResMgr.FormatErrorTag;
			}
		}//StatsFormat

		#endregion //Update Histogram

		#region Support Methods
		///
		/// Advances the statistics state on each timer tick
		///
		private void HistoTimer_Tick( object sender, System.EventArgs e )
		{
			// Each tick advances at most one step. DataChanged refreshes the labels from the
			// running statistics and moves to DataStable, and DataStable waits for Idle before
			// finalizing. NotEnoughData and the two second-pass states do nothing, so a finished
			// histogram stays as drawn while the ticks continue.
			switch( m_state )
			{
				case State.DataChanged:
				{
					//Data changed, need to update statistics
					UpdateLabels();
					m_state = State.DataStable;
					break;
				}
				case (State.DataStable):
				{
					// Until Idle is true the state stays DataStable, and each tick checks again.
					if( Idle )
						FinalizeStatistics();
					break;
				}
			}//switch m_state
		}//HistoTimer_Tick

		///
		/// Used to lay out the control
		///
		protected override void OnResize(EventArgs e)
		{
			// Every resize re-lays out the graph and the statistics to fit the new Width and
			// Height.
			base.OnResize (e);
			RealignControls();
		}//OnResize

		///
		/// Lays out the control once it is loaded
		///
		protected override void OnLoad(EventArgs e)
		{
			// Performs the first layout once the control is loaded. This also records
			// m_statsMinimumWidth if no earlier call did.
			base.OnLoad (e);
			RealignControls();
		}//OnLoad

		#endregion //Support Methods

		#region Stacked control logic
		private int FindWidestVisible( System.Windows.Forms.Control control, int maxWidth, bool visible )
		{
			// Hidden rows are ignored so they never widen a column. For example, widths 50 and 70
			// with the 70-wide row hidden give 50.
			if( !visible )
				return maxWidth;
			if( control.Width > maxWidth )
				maxWidth = control.Width;
			return maxWidth;
		}//FindWidestVisible

		private int Align( Control label, Control value, int top, int height, int leftColumnLeft, int leftColumnWidth, int rightColumnLeft )
		{
			// The caption is right-aligned against the left column's right edge: with
			// leftColumnLeft 3, width 60 and a caption 40 wide, its Left is 23. The value starts
			// at rightColumnLeft, and the next row begins height + 2 pixels lower.
			label.Top = top;
			label.Left = leftColumnLeft + leftColumnWidth - label.Width;
			label.Height = height;

			value.Top = top;
			value.Left = rightColumnLeft;
			value.Height = height;

			return top + height + 2;
		}//Align
		#endregion //Stacked control logic

		#region RealignControls
		private bool IsExtreme( double value )
		{
			// NaN and both infinities count as extreme. Every statistic is screened with this
			// test, and an extreme value is either skipped or shown as the not-available tag.
			if( double.IsNaN( value ))
				return true;
			if( double.IsInfinity( value ))
				return true;
			return false;
		}//IsExtreme

		///
		/// This method updates the title of the control
		///
		private void UpdateTitleCaption()
		{
			// Returns early while the title is hidden, so the text is refreshed only by a later
			// call made while the title is visible.
			if( m_titleLabel == null )
				return;

			if( !m_titleLabel.Visible )
				return;

			// No table gives the plain title; a table without a resolvable column gives the title
			// with directions.
			DataTable				table				= this.DataTable;
			if( table == null )
			{
				m_titleLabel.Text = ResMgr.HistogramTitle;
				return;
			}

			DataColumn				selectedColumn		= this.SelectedColumn;
			if( selectedColumn == null )
			{
				m_titleLabel.Text = ResMgr.HistogramTitleWithDirections;
				return;
			}

			string					columnCaption	= selectedColumn.Caption;
			string					columnName		= selectedColumn.ColumnName;
			// A caption "Gain (dB)" with the name "Gain" gives "Gain (dB)  --  Gain". An empty
			// caption, or one equal to the name, shows the single text.
			if( columnCaption == string.Empty )
			{
				m_titleLabel.Text = columnName;
				return;
			}
			if( columnCaption == columnName )
			{
				m_titleLabel.Text = columnCaption;
				return;
			}

			m_titleLabel.Text = columnCaption + "  --  " + columnName;
		}//UpdateTileCaption

		///
		/// This method updates labels in the statistical area
		///
		private void UpdateLabels()
		{
			// Everything here comes from the running statistics, so the labels can be refreshed on
			// each DataChanged tick without reading the table. A finished second pass later
			// rewrites the standard deviation label and, when visible, the Cpk and normality
			// labels.
			m_samplesLabel.Text				= m_runningStatistics.Samples.ToString( "g" );
			m_processedLabel.Text			= m_processed.ToString( "g" );

			double					mean				= m_runningStatistics.Mean;
			if( IsExtreme( mean ))
				m_meanLabel.Text				= ResMgr.NotAvailableTag;
			else
				m_meanLabel.Text				= StatsFormat( mean );
			
			double					standardDeviation	= m_runningStatistics.StandardDeviation;
			if( IsExtreme( standardDeviation ))
				m_standardDeviationLabel.Text	= ResMgr.NotAvailableTag;
			else
				m_standardDeviationLabel.Text	= StatsFormat( standardDeviation );

			double					normality			= m_runningStatistics.Normality;
			if( IsExtreme( normality ))
				m_normalityLabel.Text			= ResMgr.NotAvailableTag;
			else
				m_normalityLabel.Text			= StatsFormat( normality );

			// These are averages of the per-row limit values, not a single limit.
			double					minimumLimit		= m_runningStatistics.MinimumLimit;
			if( IsExtreme( minimumLimit ))
				m_minimumLabel.Text				= ResMgr.NotAvailableTag;
			else
				m_minimumLabel.Text				= StatsFormat( minimumLimit );

			double					maximumLimit		= m_runningStatistics.MaximumLimit;
			if( IsExtreme( maximumLimit ))
				m_maximumLabel.Text				= ResMgr.NotAvailableTag;
			else
				m_maximumLabel.Text				= StatsFormat( maximumLimit );

			// With both averaged limits finite this is the smaller two-sided index, with one
			// finite limit it is one-sided, and with none it is NaN.
			double					processCapabilityIndex = m_runningStatistics.ProcessCapabilityIndex( minimumLimit, maximumLimit );
			if( IsExtreme( processCapabilityIndex ))
				m_processCapabilityIndexLabel.Text	= ResMgr.NotAvailableTag;
			else
				m_processCapabilityIndexLabel.Text	= StatsFormat( processCapabilityIndex );

			// m_barRange is NaN until a pass reports, and FinalizeStatistics and OnClearResults
			// set it back to NaN.
			if( IsExtreme( m_barRange ))
				m_barRangeLabel.Text				= ResMgr.NotAvailableTag;
			else
				m_barRangeLabel.Text				= StatsFormat( m_barRange );

		}//UpdateLabels

		///
		/// This function calculates the visibility and layout of stuff
		///
		private void RealignControls()
		{
			// Used below as the amount by which the statistics group is kept shorter than the
			// graph.
			const int				c_histogramMinimumWidth = 24;

			// The null checks let this run harmlessly before InitializeComponent has created the
			// controls. m_realignSuspend defers the layout while the dialog settings are being
			// applied.
			if( m_titleLabel == null )
				return;
			if( m_histogramGraph == null )
				return;
			if( m_statisticsGroup == null )
				return;
			if( m_realignSuspend )
				return;

			// Recorded once, from the designer width of the group, and used below as the smallest
			// width the statistics may take.
			if( m_statsMinimumWidth == 0 )
				m_statsMinimumWidth = m_statisticsGroup.Width;

			int						top					= m_titleLabel.Top;
			int						titleBottom			= m_titleLabel.Bottom;

			// Content starts 5 pixels below the title, and the title's top is reused as the bottom
			// margin.
			int						contentTop			= titleBottom + 5;

			// Now layout histogram graph
			if( TitleVisible )
			{
				// Example: Height 300 with a title Top of 4 and Bottom of 20 gives content at 25,
				// a graph height of 300 − 25 − 4 = 271 and a statistics group height of 247.
				m_histogramGraph.Top = contentTop;
				m_histogramGraph.Height = this.Height - contentTop - top;
				m_statisticsGroup.Top = contentTop;
				m_statisticsGroup.Height = this.Height - contentTop - top - c_histogramMinimumWidth;

			}
			else
			{
				// Without a title the graph starts at the title's top and keeps that same margin
				// below.
				m_histogramGraph.Top = top;
				m_histogramGraph.Height = this.Height - top * 2;
				m_statisticsGroup.Top = top;
				m_statisticsGroup.Height = this.Height - top * 2 - c_histogramMinimumWidth;
			}

			// Calculate the maximum width for all labels and values
			int						leftColumnWidth		= 0;
			// Must find the maximum width of text
			leftColumnWidth = FindWidestVisible( m_meanTextLabel, leftColumnWidth, MeanVisible );
			// The left column is as wide as the widest visible caption label, and the right column
			// as wide as the widest visible value label. Rows that will be hidden do not count.
			leftColumnWidth = FindWidestVisible( m_standardDeviationTextLabel, leftColumnWidth, StandardDeviationVisible );
			leftColumnWidth = FindWidestVisible( m_processCapabilityIndexTextLabel, leftColumnWidth, CpkVisible );
			leftColumnWidth = FindWidestVisible( m_normalityTextLabel, leftColumnWidth, NormalityVisible );
			leftColumnWidth = FindWidestVisible( m_minimumTextLabel, leftColumnWidth, MinimumLimitVisible );
			leftColumnWidth = FindWidestVisible( m_maximumTextLabel, leftColumnWidth, MaximumLimitVisible );
			leftColumnWidth = FindWidestVisible( m_barRangeTextLabel, leftColumnWidth, BarRangeVisible );
			leftColumnWidth = FindWidestVisible( m_maxCountTextLabel, leftColumnWidth, MaximumCountVisible );
			leftColumnWidth = FindWidestVisible( m_samplesTextLabel, leftColumnWidth, SamplesVisible );
			leftColumnWidth = FindWidestVisible( m_processedTextLabel, leftColumnWidth, ProgressVisible );

			int						rightColumnWidth	= 0;
			rightColumnWidth = FindWidestVisible( m_meanLabel, rightColumnWidth, MeanVisible );
			rightColumnWidth = FindWidestVisible( m_standardDeviationLabel, rightColumnWidth, StandardDeviationVisible );
			rightColumnWidth = FindWidestVisible( m_processCapabilityIndexLabel, rightColumnWidth, CpkVisible );
			rightColumnWidth = FindWidestVisible( m_normalityLabel, rightColumnWidth, NormalityVisible );
			rightColumnWidth = FindWidestVisible( m_minimumLabel, rightColumnWidth, MinimumLimitVisible );
			rightColumnWidth = FindWidestVisible( m_maximumLabel, rightColumnWidth, MaximumLimitVisible );
			rightColumnWidth = FindWidestVisible( m_barRangeLabel, rightColumnWidth, BarRangeVisible );
			rightColumnWidth = FindWidestVisible( m_maxCountLabel, rightColumnWidth, MaximumCountVisible );
			rightColumnWidth = FindWidestVisible( m_samplesLabel, rightColumnWidth, SamplesVisible );
			rightColumnWidth = FindWidestVisible( m_processedLabel, rightColumnWidth, ProgressVisible );

			int						graphLeft			= m_histogramGraph.Left;
			// graphWidth leaves the graph's left offset as a margin on both sides.
			int						graphWidth			= this.Width - graphLeft * 2;
			int						graphBottom			= 15;

			// statsLeft is really the statistics width: both columns plus 15, at least the
			// recorded designer width and at most the whole graphWidth. Example: Width 400, graph
			// Left 8 and columns 60 and 70 give 145, so the graph is 239 wide and the group starts
			// at 247 with width 400 − 247 − 8 = 145.
			int						statsLeft			= leftColumnWidth + rightColumnWidth + 15;
			if( statsLeft < m_statsMinimumWidth )
				statsLeft = m_statsMinimumWidth;
			if( statsLeft > graphWidth )
				statsLeft = graphWidth;

			// Now layout histogram graph
			if( StatisticsVisible )
				m_histogramGraph.Width = graphWidth - statsLeft;
			else
				m_histogramGraph.Width = graphWidth;

			// Now layout histogram graph
			if( GraphVisible )
				m_statisticsGroup.Left = m_histogramGraph.Right;
			else
				m_statisticsGroup.Left = m_histogramGraph.Left;
			// The group always extends to the right margin. With the graph hidden it starts at the
			// graph's left and spans the full width.
			m_statisticsGroup.Width = this.Width - m_statisticsGroup.Left - graphLeft;

			m_titleLabel.Visible			= TitleVisible;
			m_histogramGraph.Visible		= GraphVisible;
			m_statisticsGroup.Visible		= StatisticsVisible;

			// The axis and outline flags reach the graph only here, so they take effect at the
			// next realign.
			m_histogramGraph.XAxisVisible	= XAxisVisible;
			m_histogramGraph.YAxisVisible	= YAxisVisible;
			m_histogramGraph.BarOutlineVisible = BarOutlineVisible;

			// Layout panel
			m_statisticsPanel.Left = m_statisticsGroup.ClientRectangle.Left + 3;
			m_statisticsPanel.Top = m_meanTextLabel.Height; //Bottom of group box (+border)

			m_statisticsPanel.Width = m_statisticsGroup.ClientRectangle.Width - 6;   //Extra space for scroll bar & border
			// A provisional height; it is replaced at the end by the height of the rows actually
			// laid out.
			m_statisticsPanel.Height = m_statisticsGroup.Height - (m_statisticsPanel.Top * 2);
		
			//Now lay out the statistics
			int						top1				= m_meanLabel.Top;
			int						height1				= m_meanLabel.Height;
			// graphBottom / 4 is 15 / 4 = 3 in integer division, used as the padding on both sides
			// of the rows.
			int						leftColumnLeft1		= graphBottom/4;
			int						leftColumnWidth1	= leftColumnWidth;
			int						rightColumnLeft1	= leftColumnLeft1 + leftColumnWidth1;
			int						rightColumnWidth1	= m_statisticsPanel.Width - rightColumnLeft1 - graphBottom/4;

			// These record which groups already have a row: mean, deviation, Cpk and normality;
			// the limits and bar range; and max count, samples and processed. A half-row gap goes
			// before the first row of a later group whenever an earlier group shows a row.
			bool					anyMain				= false;
			bool					anyLimit			= false;
			bool					anyCount			= false;

			m_meanTextLabel.Visible = MeanVisible;
			m_meanLabel.Visible = MeanVisible;
			if( MeanVisible )
			{
				top1 = Align( m_meanTextLabel, m_meanLabel, top1, height1,
					leftColumnLeft1, leftColumnWidth1, rightColumnLeft1 );
				anyMain = true;
			}

			m_standardDeviationTextLabel.Visible = StandardDeviationVisible;
			m_standardDeviationLabel.Visible = StandardDeviationVisible;
			if( StandardDeviationVisible )
			{
				top1 = Align( m_standardDeviationTextLabel, m_standardDeviationLabel, top1, height1, 
					leftColumnLeft1, leftColumnWidth1, rightColumnLeft1 );
				anyMain = true;
			}

			m_processCapabilityIndexTextLabel.Visible = CpkVisible;
			m_processCapabilityIndexLabel.Visible = CpkVisible;
			if( CpkVisible )
			{
				top1 = Align( m_processCapabilityIndexTextLabel, m_processCapabilityIndexLabel, top1, height1, 
					leftColumnLeft1, leftColumnWidth1, rightColumnLeft1 );
				anyMain = true;
			}

			m_normalityTextLabel.Visible = NormalityVisible;
			m_normalityLabel.Visible = NormalityVisible;
			if( NormalityVisible )
			{
				top1 = Align( m_normalityTextLabel, m_normalityLabel, top1, height1, 
					leftColumnLeft1, leftColumnWidth1, rightColumnLeft1 );
				anyMain = true;
			}

			m_minimumTextLabel.Visible = MinimumLimitVisible;
			m_minimumLabel.Visible = MinimumLimitVisible;
			if( MinimumLimitVisible )
			{
				// Example: with a row height of 13 and both mean and minimum shown, the row after
				// the mean would start 15 lower, and the gap of 13 / 2 = 6 puts the minimum 21
				// below the mean.
				if( anyMain && !anyLimit )
					top1 += height1/2;
				top1 = Align( m_minimumTextLabel, m_minimumLabel, top1, height1, 
					leftColumnLeft1, leftColumnWidth1, rightColumnLeft1 );
				anyLimit = true;
			}
			
			m_maximumTextLabel.Visible = MaximumLimitVisible;
			m_maximumLabel.Visible = MaximumLimitVisible;
			if( MaximumLimitVisible )
			{
				if( anyMain && !anyLimit )
					top1 += height1/2;
				top1 = Align( m_maximumTextLabel, m_maximumLabel, top1, height1, 
					leftColumnLeft1, leftColumnWidth1, rightColumnLeft1 );
				anyLimit = true;
			}

			m_barRangeTextLabel.Visible = BarRangeVisible;
			m_barRangeLabel.Visible = BarRangeVisible;
			if( BarRangeVisible )
			{
				if( anyMain && !anyLimit )
					top1 += height1/2;
				top1 = Align( m_barRangeTextLabel, m_barRangeLabel, top1, height1, 
					leftColumnLeft1, leftColumnWidth1, rightColumnLeft1 );
				anyLimit = true;
			}
			
			m_maxCountTextLabel.Visible = MaximumCountVisible;
			m_maxCountLabel.Visible = MaximumCountVisible;
			if( MaximumCountVisible )
			{
				// The count group gets its own half-row gap when anything from the first two
				// groups is shown above it.
				if( (anyMain || anyLimit) && !anyCount )
					top1 += height1/2;
				top1 = Align( m_maxCountTextLabel, m_maxCountLabel, top1, height1, 
					leftColumnLeft1, leftColumnWidth1, rightColumnLeft1 );
				anyCount = true;
			}
			
			m_samplesTextLabel.Visible = SamplesVisible;
			m_samplesLabel.Visible = SamplesVisible;
			if( SamplesVisible )
			{
				if( (anyMain || anyLimit) && !anyCount )
					top1 += height1/2;
				m_samplesTextLabel.Visible = true;
				top1 = Align( m_samplesTextLabel, m_samplesLabel, top1, height1, 
					leftColumnLeft1, leftColumnWidth1, rightColumnLeft1 );
				anyCount = true;
			}
			
			m_processedTextLabel.Visible = ProgressVisible;
			m_processedLabel.Visible = ProgressVisible;
			if( ProgressVisible )
			{
				if( (anyMain || anyLimit) && !anyCount )
					top1 += height1/2;
				top1 = Align( m_processedTextLabel, m_processedLabel, top1, height1, 
					leftColumnLeft1, leftColumnWidth1, rightColumnLeft1 );
				anyCount = true;
			}
			
			// The final panel size fits the last row plus one spare row of height, and its width
			// spans both columns and the padding.
			m_statisticsPanel.Height = top1 + height1;
			m_statisticsPanel.Width = rightColumnLeft1+rightColumnWidth1+1;

		}//RealignControl
		#endregion //RealignControls

		#region Average
		///
		/// Keeps a running mean and sum of a series of values
		///
		internal class Average
		{
			/// <summary>
			/// Keeps an incrementally updated mean and a plain sum. m_mean decides whether further
			/// values are accepted, while Mean reads m_sum / m_samples.
			/// </summary>
			internal double				m_mean;
			internal double				m_sum;
			internal int				m_samples;

			public Average()
			{
				Clear();
			}

			public void Clear()
			{
				m_mean		= 0;
				m_sum		= 0;
				m_samples	= 0;
			}

			/// <summary>
			/// Sets the mean and sum to NaN. AddValue then ignores every later value and Mean
			/// returns NaN, while Samples keeps the count reached so far.
			/// </summary>
			public void Invalidate()
			{
				m_mean		= double.NaN;
				m_sum		= double.NaN;
			}

			public void AddValue( double value )
			{
				// Extreme inputs are dropped without being counted, so Samples counts only finite
				// values.
				if( IsExtreme( value ))
					return;
				if( IsExtreme( m_mean ))
					return;

				// Incremental mean: a mean of 4 over 2 samples, plus the value 7, gives 4 × 2/3 +
				// 7/3 = 5.
				double					previousCount	= m_samples;
				double					newCount		= m_samples + 1;
				m_mean = m_mean * (previousCount / newCount) + value / newCount;

				// Adding doubles does not throw; an overflow makes the sum infinite. After that
				// this block is skipped and the sum stays infinite while the count keeps growing.
				if( !IsExtreme( m_sum ))
				{
					try
					{
						m_sum += value;
					}
					catch
					{
						m_sum = double.NaN;
					}
				}

				m_samples++;
			}

			public double Mean
			{
				get
				{
					try
					{
						// Floating-point division does not throw, so this returns NaN for an empty
						// Average (0 / 0), and NaN or infinity once the sum is no longer finite.
						return m_sum / m_samples;
					}
					catch
					{
						return m_mean;
					}
				}
			}

			public int Samples
			{
				get
				{
					return m_samples;
				}
			}

			public double Sum
			{
				get
				{
					return m_sum;
				}
			}

			/// <summary>
			/// The same screen as the control's IsExtreme, repeated here because the nested class
			/// has no outer instance to call it on.
			/// </summary>
			private bool IsExtreme( double value )
			{
				if( double.IsNaN( value ))
					return true;
				if( double.IsInfinity( value ))
					return true;
				return false;
			}
		}//Average
		#endregion //Average

		#region SinglePassStatistics
		///
		/// Statistics gathered while results arrive
		///
		private class SinglePassStatistics
		{
			/// <summary>
			/// The raw power sums feed the standard deviation and the normality score, and the two
			/// limit averages collect the per-row limits.
			/// </summary>
			private Average				m_values;
			private Average				m_squares;
			private Average				m_cubes;
			private Average				m_quads;
			private Average				m_minimumLimit;
			private Average				m_maximumLimit;
			private double				m_maximum;
			private double				m_minimum;

			// Cumulative normal percentages for steps of a tenth of a standard deviation below the mean
			private static double[]		s_normalPercent = new double[]
			{
				50, 46, 42.1, 38.2, 34.5, 30.8, 27.4, 24.2, 21.2, 18.4,
				15.9, 13.6, 11.5, 9.7, 8.1, 6.7, 5.5, 4.5, 3.6, 2.9,
				2.3, 1.8, 1.4, 1.1, 0.8, 0.6, 0.5, 0.4, 0.3, 0.2,
				0.1, 0.1, 0.1, 0.05, 0.03, 0.02, 0.02, 0.01, 0.01, 0.01
			};

			public SinglePassStatistics()
			{
				m_values		= new Average();
				m_squares		= new Average();
				m_cubes			= new Average();
				m_quads			= new Average();
				m_minimumLimit	= new Average();
				m_maximumLimit	= new Average();
				Clear();
			}

			/// <summary>
			/// The maximum starts at double.MinValue and the minimum at MaxValue, so the first
			/// value replaces both. Minimum and Maximum report NaN until a value arrives.
			/// </summary>
			public void Clear()
			{
				m_values.Clear();
				m_squares.Clear();
				m_cubes.Clear();
				m_quads.Clear();
				m_minimumLimit.Clear();
				m_maximumLimit.Clear();
				m_maximum = double.MinValue;
				m_minimum = double.MaxValue;
			}

			public void AddValue( double value, double minimumLimit, double maximumLimit )
			{
				if( IsExtreme( value ))
					return;

				if( value > m_maximum )
					m_maximum = value;
				if( value < m_minimum )
					m_minimum = value;

				m_values.AddValue( value );
				// Average skips NaN limits, so each limit average keeps its own sample count.
				m_minimumLimit.AddValue( minimumLimit );
				m_maximumLimit.AddValue( maximumLimit );

				double					square			= double.NaN;
				// Multiplying doubles cannot throw, and an overflow yields infinity. m_squares
				// drops an infinite square, and the step below then invalidates m_cubes.
				try
				{
					square = value * value;
					m_squares.AddValue( square );
				}
				catch
				{
					m_squares.Invalidate();
					square = double.NaN;
				}

				double					cube			= double.NaN;
				if( IsExtreme( square ))
				{
					m_cubes.Invalidate();
				}
				else
				{
					try
					{
						cube = value * square;
						m_cubes.AddValue( cube );
					}
					catch
					{
						m_cubes.Invalidate();
						cube = double.NaN;
					}
				}

				// An unusable cube invalidates the fourth-power average, which then ignores all
				// later values, so Normality returns NaN from then on.
				if( IsExtreme( cube ))
				{
					m_quads.Invalidate();
					return;
				}

				try
				{
					m_quads.AddValue( value * cube );
				}
				catch
				{
					m_quads.Invalidate();
				}
			}

			public double Mean
			{
				get
				{
					return m_values.Mean;
				}
			}

			/// <summary>
			/// Sample standard deviation sqrt((nΣx² − (Σx)²) / (n(n − 1))). Values 2, 4 and 6 give
			/// (3 × 56 − 144) / 6 = 4, so the result is 2. A single value gives 0 / 0, and that NaN
			/// is returned directly because the division does not throw.
			/// </summary>
			public double StandardDeviation
			{
				get
				{
					if( m_values.Samples == 0 )
						return double.NaN;

					double				samples			= m_values.Samples;
					double				sum				= m_values.Sum;
					double				sumOfSquares	= m_squares.Sum;

					if( !IsExtreme( sum ) && !IsExtreme( sumOfSquares ))
					{
						try
						{
							// Abs keeps a small negative value caused by rounding out of the
							// square root.
							return Math.Sqrt( Math.Abs( samples * sumOfSquares - sum * sum ) / ( samples * ( samples - 1 )));
						}
						catch
						{
						}
					}

					// Fall back to the running means
					double				mean			= m_values.Mean;
					// Reached only when a sum is not finite: the same variance computed from the
					// running means of values and squares, scaled by n / (n − 1).
					double				meanOfSquares	= m_squares.Mean;
					if( !IsExtreme( meanOfSquares ) && !IsExtreme( mean ))
					{
						try
						{
							return Math.Sqrt( Math.Abs( meanOfSquares - mean * mean ) * ( samples / ( samples - 1 )));
						}
						catch
						{
						}
					}

					return double.NaN;
				}
			}

			/// <summary>
			/// Distance from the mean to the nearer limit, in units of three standard deviations.
			/// Mean 10, deviation 1 and limits 7 and 14 give 1.0 on the lower side and 1.33 on the
			/// upper side, so the result is 1.0. With one finite limit only that side is used; with
			/// none, or a non-positive deviation, the result is NaN.
			/// </summary>
			public double ProcessCapabilityIndex( double minimumLimit, double maximumLimit )
			{
				double					mean				= Mean;
				if( IsExtreme( mean ))
					return double.NaN;

				double					standardDeviation	= StandardDeviation;
				if( IsExtreme( standardDeviation ))
					return double.NaN;
				if( standardDeviation <= 0 )
					return double.NaN;

				try
				{
					if( !IsExtreme( minimumLimit ) && !IsExtreme( maximumLimit ))
					{
						double			upper				= (maximumLimit - mean) / (standardDeviation * 3);
						double			lower				= (mean - minimumLimit) / (standardDeviation * 3);
						if( lower > upper )
							lower = upper;
						return lower;
					}

					if( IsExtreme( minimumLimit ) && !IsExtreme( maximumLimit ))
						return (maximumLimit - mean) / (standardDeviation * 3);

					if( !IsExtreme( minimumLimit ) && IsExtreme( maximumLimit ))
						return (mean - minimumLimit) / (standardDeviation * 3);
				}
				catch
				{
				}
				return double.NaN;
			}

			/// <summary>
			/// Estimates from s_normalPercent the percentage of a normal distribution, with the
			/// running mean and deviation, that lies within the limits. Distances are measured in
			/// tenths of a standard deviation and clamped by ToStep.
			/// </summary>
			public double Producability( double minimumLimit, double maximumLimit )
			{
				double					mean				= Mean;
				if( IsExtreme( mean ))
					return double.NaN;

				double					standardDeviation	= StandardDeviation;
				if( IsExtreme( standardDeviation ))
					return double.NaN;
				if( standardDeviation <= 0 )
					return double.NaN;

				try
				{
					int					lowerStep			= 0;
					int					upperStep			= 0;
					double				lowerPercent		= 0;
					double				upperPercent		= 0;

					if( !IsExtreme( minimumLimit ) && !IsExtreme( maximumLimit ))
					{
						lowerStep = ToStep( (minimumLimit - mean) / standardDeviation / 0.1 );
						upperStep = ToStep( (maximumLimit - mean) / standardDeviation / 0.1 );

						if( lowerStep <= 0 )
							lowerPercent = Normal( lowerStep );
						else
							lowerPercent = 100 - Normal( -upperStep );

						if( upperStep <= 0 )
							upperPercent = Normal( -upperStep );
						else
							upperPercent = 100 - Normal( -upperStep );

						return upperPercent - lowerPercent;
					}

					if( IsExtreme( minimumLimit ) && !IsExtreme( maximumLimit ))
					{
						// Maximum limit only: a limit one deviation below the mean (step −10)
						// gives 15.9, and one deviation above gives 100 − 15.9 = 84.1.
						upperStep = ToStep( (maximumLimit - mean) / standardDeviation / 0.1 );
						if( upperStep <= 0 )
							return Normal( upperStep );
						return 100 - Normal( -upperStep );
					}

					if( !IsExtreme( minimumLimit ) && IsExtreme( maximumLimit ))
					{
						// Minimum limit only: the complement of the maximum case. A limit one
						// deviation below the mean gives 84.1, and one deviation above gives 15.9.
						lowerStep = ToStep( (minimumLimit - mean) / standardDeviation / 0.1 );
						if( lowerStep <= 0 )
							return 100 - Normal( lowerStep );
						return Normal( -lowerStep );
					}
				}
				catch
				{
				}
				return double.NaN;
			}

			///
			/// Clamps a number of tenth standard deviations to the range of the normal table
			///
			private static int ToStep( double steps )
			{
				// Example: −1.57 deviations is −15.7 tenths, which the cast truncates toward zero
				// to −15. Anything beyond ±40 is clamped first.
				if( steps < -40 )
					return -40;
				if( steps > 40 )
					return 40;
				return (int)steps;
			}

			/// <summary>
			/// Combines a skewness score and a log-kurtosis score, both built from the raw power
			/// sums, into a sum of squares divided by 4.605. Any non-finite sum, a zero or
			/// non-finite mean, or a non-positive spread or kurtosis term gives NaN.
			/// </summary>
			public double Normality
			{
				get
				{
					double				samples			= m_values.Samples;
					if( samples == 0 )
						return double.NaN;

					double				sum				= m_values.Sum;
					if( IsExtreme( sum ))
						return double.NaN;

					double				sumOfSquares	= m_squares.Sum;
					if( IsExtreme( sumOfSquares ))
						return double.NaN;

					double				sumOfCubes		= m_cubes.Sum;
					if( IsExtreme( sumOfCubes ))
						return double.NaN;

					double				sumOfQuads		= m_quads.Sum;
					if( IsExtreme( sumOfQuads ))
						return double.NaN;

					double				mean			= Mean;
					if( IsExtreme( mean ))
						return double.NaN;
					if( mean == 0 )
						return double.NaN;

					double				standardDeviation = StandardDeviation;
					if( IsExtreme( standardDeviation ))
						return double.NaN;

					try
					{
						// spread equals n times the sum of squared deviations from the mean. It is
						// zero when all values are identical, which would make the divisions below
						// divide by zero.
						double			spread			= samples * sumOfSquares - Math.Pow( sum, 2 );
						if( spread <= 0 )
							return double.NaN;

						// The numerator n²Σx³ − 3nΣxΣx² + 2(Σx)³ equals n² times the sum of cubed
						// deviations. Dividing by spread^1.5 leaves the moment skewness.
						double			skewness		= Math.Pow( samples, 2 ) * sumOfCubes;
						skewness -= 3 * samples * sum * sumOfSquares;
						skewness += 2 * Math.Pow( sum, 3 );
						skewness /= Math.Pow( spread, 1.5 );

						// The numerator equals n³ times the sum of fourth-power deviations. After
						// division by spread² it is the moment kurtosis, which is near 3 for
						// normally distributed data.
						double			kurtosis		= Math.Pow( samples, 3 ) * sumOfQuads;
						kurtosis -= Math.Pow( samples, 2 ) * 4 * sum * sumOfCubes;
						kurtosis += samples * 6 * Math.Pow( sum, 2 ) * sumOfSquares;
						kurtosis -= Math.Pow( sum, 4 ) * 3;
						if( kurtosis <= 0 )
							return double.NaN;
						kurtosis /= Math.Pow( spread, 2 );

						// The skewness is scaled by sqrt(n / 6). The log of the kurtosis is
						// centred and scaled with terms in log 3, log n and log(3 + n) before both
						// scores are squared and added.
						double			skewnessScore	= Math.Sqrt( samples ) * skewness / Math.Sqrt( 6 );
						double			kurtosisMean	= Math.Log( 3 ) + Math.Log( samples ) / 2 - Math.Log( 3 + samples ) / 2;
						double			kurtosisSpread	= Math.Sqrt( Math.Log( 3 + samples ) - Math.Log( samples ));
						if( kurtosisSpread == 0 )
							return double.NaN;

						double			kurtosisScore	= (Math.Log( kurtosis ) - kurtosisMean) / kurtosisSpread;
						double			chiSquare		= skewnessScore * skewnessScore + kurtosisScore * kurtosisScore;
						return chiSquare / 4.605;
					}
					catch
					{
					}
					return double.NaN;
				}
			}

			public int Samples
			{
				get
				{
					return m_values.Samples;
				}
			}

			public double Minimum
			{
				get
				{
					if( Samples == 0 )
						return double.NaN;
					return m_minimum;
				}
			}

			public double Maximum
			{
				get
				{
					if( Samples == 0 )
						return double.NaN;
					return m_maximum;
				}
			}

			/// <summary>
			/// NaN when no row supplied a finite minimum limit.
			/// </summary>
			public double MinimumLimit
			{
				get
				{
					if( m_minimumLimit.Samples == 0 )
						return double.NaN;
					return m_minimumLimit.Mean;
				}
			}

			public double MaximumLimit
			{
				get
				{
					if( m_maximumLimit.Samples == 0 )
						return double.NaN;
					return m_maximumLimit.Mean;
				}
			}

			///
			/// Percentage of a normal distribution below the given number of tenth standard deviations
			///
			private static double Normal( int step )
			{
				// The index is the number of tenths below the mean, so step −10 reads entry 10,
				// which is 15.9. Positive steps, and steps of −40 or lower that fall past the 40
				// entries, return 0.
				if( step > 0 || -step >= s_normalPercent.Length )
					return 0;
				return s_normalPercent[ -step ];
			}

			private bool IsExtreme( double value )
			{
				if( double.IsNaN( value ))
					return true;
				if( double.IsInfinity( value ))
					return true;
				return false;
			}
		}//SinglePassStatistics
		#endregion //SinglePassStatistics

		#region SecondPassStatistics
		///
		/// Walks the whole column on a background thread to fill the histogram buckets
		///
		private class SecondPassStatistics
		{
			/// <summary>
			/// Column 0 of every row is read as a bool, and rows where it is false are skipped. The
			/// first pass does not check this column.
			/// </summary>
			private const int			c_useColumn		= 0;
			/// <summary>
			/// At most 50 values are kept for the W test, and the test needs more than
			/// c_wTestMinimum values.
			/// </summary>
			private const int			c_wTestMaximum	= 50;
			private const int			c_wTestMinimum	= 3;

			private double				m_mean;
			private double				m_standardDeviation;
			private double				m_processCapabilityIndex;
			private double				m_singlePassNormality;
			/// <summary>
			/// The first accepted values, up to 50, in row order. WTest sorts the list in place.
			/// </summary>
			private ArrayList			m_wTestValues;
			private double				m_bucketRange;
			private int[]				m_bucketCounts;
			private int					m_singleBucketMaxCount;
			private DataTable			m_table;
			private DataColumn			m_column;
			private double				m_minimumLimit;
			private double				m_maximumLimit;
			/// <summary>
			/// The last row index, captured at construction, so rows added later are not visited by
			/// this pass.
			/// </summary>
			private int					m_lastRow;
			/// <summary>
			/// Set by Abort on the caller's thread and polled by the worker between rows. The
			/// worker also checks it before invoking the finish callback.
			/// </summary>
			private bool				m_abort;
			private ISynchronizeInvoke	m_synchronizingObject;
			private UpdateStatisticsFinishedDelegate	m_statisticsFinishedDelegate;

			public SecondPassStatistics(
				double mean,
				double minimumLimit,
				double maximumLimit,
				double standardDeviation,
				double normality,
				double processCapabilityIndex,
				double bucketRange,
				int numberOfBuckets,
				DataTable table,
				DataColumn selectedColumn,
				ThreadPriority priority,
				ISynchronizeInvoke synchronizingObject,
				UpdateStatisticsFinishedDelegate doneDelegate )
			{
				// Only the synchronizing object is checked here, because the final Invoke needs
				// it.
				if( synchronizingObject == null )
					throw new ArgumentNullException( "synchronizingObject" );

				m_abort						= false;
				// The bucket array must exist before Clear runs, since Clear loops up to
				// NumberOfBuckets, which is m_bucketCounts.Length. Clear also zeroes the mean and
				// bucket range, which the assignments below then replace.
				m_bucketCounts				= new int[ numberOfBuckets ];
				Clear();

				m_mean						= mean;
				m_standardDeviation			= standardDeviation;
				m_processCapabilityIndex	= processCapabilityIndex;
				m_singlePassNormality		= normality;
				m_wTestValues				= new ArrayList( c_wTestMaximum );
				m_bucketRange				= bucketRange;
				m_table						= table;
				// An empty table gives −1. The worker's loop then never runs, and it reports an
				// empty histogram.
				m_lastRow					= m_table.Rows.Count - 1;
				m_column					= selectedColumn;
				m_minimumLimit				= minimumLimit;
				m_maximumLimit				= maximumLimit;
				m_synchronizingObject		= synchronizingObject;
				m_statisticsFinishedDelegate = doneDelegate;

				// Started last, after every field the worker reads has been set.
				StartUpdatingSecondPassResults( priority );
			}

			public void Clear()
			{
				// Setting m_lastRow to −1 also ends a running worker's loop, because its row
				// counter is already −1 or higher.
				m_lastRow		= -1;
				m_mean			= 0;
				m_bucketRange	= 0;
				for( int bucket = 0; bucket < NumberOfBuckets; bucket++ )
					m_bucketCounts[ bucket ] = 0;
				m_singleBucketMaxCount = 0;
			}

			private void AddValue( double value )
			{
				// Counts the value in its bucket, keeps track of the tallest bucket for
				// MaxSingleBucketCount, and keeps the first 50 values for the W test.
				int						bucket			= FindBucket( value, m_mean, m_bucketRange );
				m_bucketCounts[ bucket ]++;
				if( m_bucketCounts[ bucket ] > m_singleBucketMaxCount )
					m_singleBucketMaxCount = m_bucketCounts[ bucket ];

				if( m_wTestValues.Count < c_wTestMaximum )
					m_wTestValues.Add( value );
			}

			public int LastRow
			{
				get
				{
					return m_lastRow;
				}
			}

			public void Abort()
			{
				m_abort = true;
			}

			public double Mean
			{
				get
				{
					return m_mean;
				}
			}

			public double StandardDeviation
			{
				get
				{
					return m_standardDeviation;
				}
			}

			public double ProcessCapabilityIndex
			{
				get
				{
					return m_processCapabilityIndex;
				}
			}

			/// <summary>
			/// Prefers the W statistic; the percentage WTest sets is not used here. When W cannot
			/// be computed, for example with 3 or fewer values or a NaN result, the first-pass
			/// normality score is returned.
			/// </summary>
			public double Normality
			{
				get
				{
					double				percentage		= double.NaN;
					double				w				= WTest( ref percentage );
					if( !double.IsNaN( w ))
						return w;
					return m_singlePassNormality;
				}
			}

			///
			/// Shapiro-Wilk W test over the first values of the column
			///
			private double WTest( ref double percentage )
			{
				// Sorts the collected values and pairs the k-th largest with the k-th smallest.
				// Each difference is weighted with s_wFactor from offset s_wFactorOffset[count −
				// 1], and the squared sum is divided by the first-pass variance times (count − 1).
				if( m_wTestValues == null )
					return double.NaN;

				int						count			= m_wTestValues.Count;
				if( count <= c_wTestMinimum )
					return double.NaN;
				if( count > c_wTestMaximum )
					return double.NaN;

				m_wTestValues.Sort();

				double					standardDeviation = StandardDeviation;
				double					sum				= 0;
				// count / 2 is integer division before the conversion to double, so 7 values make
				// 3 pairs and the middle value is left out.
				double					half			= count / 2;
				for( int index = 0; index < half; index++ )
				{
					sum += s_wFactor[ index + s_wFactorOffset[ count - 1 ]] *
						( (double)m_wTestValues[ count - index - 1 ] - (double)m_wTestValues[ index ] );
				}

				double					w				= sum * sum / ( standardDeviation * standardDeviation ) / ( count - 1 );

				// Walks row count − 3 of s_wPValue from column 1 while the entry is below w, going
				// no higher than level 10. s_wPercent[level − 1] then becomes the percentage.
				int						level			= 1;
				while( level < 10 && s_wPValue[ count - 3, level ] < w )
					level++;

				percentage = s_wPercent[ level - 1 ];
				return w;
			}

			public string ColumnCaption
			{
				get
				{
					if( m_column == null )
						return "";
					return m_column.Caption;
				}
			}

			public string ColumnName
			{
				get
				{
					if( m_column == null )
						return "";
					return m_column.ColumnName;
				}
			}

			public double MinimumLimit
			{
				get
				{
					return m_minimumLimit;
				}
			}

			public double MaximumLimit
			{
				get
				{
					return m_maximumLimit;
				}
			}

			public int NumberOfBuckets
			{
				get
				{
					return m_bucketCounts.Length;
				}
			}

			public double BucketRange
			{
				get
				{
					return m_bucketRange;
				}
			}

			public int MaxSingleBucketCount
			{
				get
				{
					return m_singleBucketMaxCount;
				}
			}

			/// <summary>
			/// A bounds-checked way to read a single bucket, unlike BucketCounts.
			/// </summary>
			public int GetBucketCount( int bucket )
			{
				if( bucket < 0 || bucket >= NumberOfBuckets )
					throw new ArgumentOutOfRangeException( "bucket" );
				return m_bucketCounts[ bucket ];
			}

			/// <summary>
			/// Returns the pass's own array, so a caller sees any later change to it, including
			/// Clear.
			/// </summary>
			public int[] BucketCounts
			{
				get
				{
					return m_bucketCounts;
				}
			}

			/// <summary>
			/// With 11 buckets the centre is 5.5, and a value maps to (int)(5.5 + (value −
			/// midPoint) / bucketRange), clamped to 0..10. Example with mean 10 and width 2: 13
			/// gives 7, 9 gives 5, 8 gives 4, and far-off values land in the end buckets. A width
			/// of 0 or less puts every value in bucket 5.
			/// </summary>
			private int FindBucket( double value, double midPoint, double bucketRange )
			{
				int						bucket			= 0;
				double					center			= NumberOfBuckets / 2.0;

				if( bucketRange > 0 )
				{
					double				offset			= value - midPoint;
					double				buckets			= offset / bucketRange;
					bucket = (int)( center + buckets );
					if( bucket > NumberOfBuckets - 1 )
						bucket = NumberOfBuckets - 1;
					else if( bucket < 0 )
						bucket = 0;
				}
				else
				{
					bucket = NumberOfBuckets / 2;
				}
				return bucket;
			}

			/// <summary>
			/// Any failure on a row, such as a use column that is not a bool, is swallowed and the
			/// row is skipped, so one bad row does not stop the pass.
			/// </summary>
			public void UpdateStatistics( int row )
			{
				if( m_table == null )
					return;
				if( row < 0 )
					return;

				try
				{
					if( row >= m_table.Rows.Count )
						return;
					if( m_column == null )
						return;

					DataRow				dataRow			= m_table.Rows[ row ];
					if( dataRow == null )
						return;

					bool				use				= (bool)dataRow[ c_useColumn ];
					if( !use )
						return;

					ResultField			field			= dataRow[ m_column ] as ResultField;
					if( field == null )
						return;

					double				value			= field.ToDouble();
					if( IsExtreme( value ))
						return;

					AddValue( value );
				}
				catch( Exception )
				{
				}
			}

			/// <summary>
			/// A background thread does not keep the process alive. If Start throws
			/// ThreadStateException it is swallowed; no callback then arrives, and the control
			/// stays in SecondPassProcessing.
			/// </summary>
			private void StartUpdatingSecondPassResults( ThreadPriority priority )
			{
				Thread					thread			= new Thread( new ThreadStart( ThreadedSecondPassUpdate ));
				thread.Name = "Histogram Final Statistics";
				thread.Priority = priority;
				thread.IsBackground = true;
				try
				{
					thread.Start();
				}
				catch( ThreadStateException )
				{
				}
			}

			/// <summary>
			/// Visits rows 0 through LastRow unless aborted, then reports through Invoke, which
			/// runs UpdateStatisticsFinished on the control's thread and blocks until it returns.
			/// </summary>
			private void ThreadedSecondPassUpdate()
			{
				int						row				= -1;
				while( row < LastRow && !m_abort )
				{
					row++;
					UpdateStatistics( row );
				}

				if( !m_abort && m_statisticsFinishedDelegate != null )
					m_synchronizingObject.Invoke( m_statisticsFinishedDelegate, new object[] { this } );
			}

			private bool IsExtreme( double value )
			{
				if( double.IsNaN( value ))
					return true;
				if( double.IsInfinity( value ))
					return true;
				return false;
			}

			/// <summary>
			/// Read only by WTest: entry count − 1 gives the position in s_wFactor where the
			/// weights for count values begin.
			/// </summary>
			private static int[] s_wFactorOffset = new int[] { 0, 1, 2, 3, 5, 7, 10, 13, 17, 21, 26, 31, 37, 43, 50, 57, 65, 73, 82, 91, 101, 111, 122, 133, 145, 157, 170, 183, 197, 211, 226, 241, 257, 273, 290, 307, 325, 343, 362, 381, 401, 421, 442, 463, 485, 507, 530, 553, 577, 601 };

			/// <summary>
			/// WTest indexes this with level − 1 to get the percentage that goes with the level
			/// reached.
			/// </summary>
			private static double[] s_wPercent = new double[] { 1, 2, 5, 10, 50, 90, 95, 98, 99, 100 };

			/// <summary>
			/// Read as s_wFactor[index + s_wFactorOffset[count − 1]] for pair index 0 up to count /
			/// 2 − 1.
			/// </summary>
			private static double[] s_wFactor = new double[] { 0, 0.7071, 0.7071, 0.6872, 0.1677, 0.6646, 0.2413, 0.6431, 0.2806, 0.0875, 0.6233, 0.3031, 0.1401, 0.6052, 0.3164, 0.1743, 0.0561, 0.5888, 0.3244, 0.1976, 0.0947, 0.5739, 0.3291, 0.2141, 0.1224, 0.0399, 0.5601, 0.3315, 0.226, 0.1429, 0.0695, 0.5475, 0.3325, 0.2347, 0.1586, 0.0922, 0.0303, 0.5359, 0.3325, 0.2412, 0.1707, 0.1099, 0.0539, 0.5251, 0.3318, 0.246, 0.1802, 0.124, 0.0727, 0.024, 0.515, 0.3306, 0.2495, 0.1878, 0.1353, 0.088, 0.0433, 0.5056, 0.329, 0.2521, 0.1939, 0.1447, 0.1005, 0.0593, 0.0196, 0.4968, 0.3273, 0.254, 0.1988, 0.1524, 0.1109, 0.0725, 0.0359, 0.4886, 0.3253, 0.2553, 0.2027, 0.1587, 0.1197, 0.0837, 0.0496, 0.0163, 0.4808, 0.3232, 0.2561, 0.2059, 0.1641, 0.1271, 0.0932, 0.0612, 0.0303, 0.4734, 0.3211, 0.2565, 0.2085, 0.1686, 0.1334, 0.1013, 0.0711, 0.0422, 0.014, 0.4643, 0.3185, 0.2578, 0.2119, 0.1736, 0.1399, 0.1092, 0.0804, 0.053, 0.0263, 0.459, 0.3156, 0.2571, 0.2131, 0.1764, 0.1443, 0.115, 0.0878, 0.0618, 0.0368, 0.0122, 0.4542, 0.3126, 0.2563, 0.2139, 0.1787, 0.148, 0.1201, 0.0941, 0.0696, 0.0459, 0.0228, 0.4493, 0.3098, 0.2554, 0.2145, 0.1807, 0.1512, 0.1245, 0.0997, 0.0764, 0.0539, 0.0321, 0.0107, 0.445, 0.3069, 0.2543, 0.2148, 0.1822, 0.1539, 0.1283, 0.1046, 0.0823, 0.061, 0.0403, 0.02, 0.4407, 0.3043, 0.2533, 0.2151, 0.1836, 0.1563, 0.1316, 0.1089, 0.0876, 0.0672, 0.0476, 0.0284, 0.0094, 0.4366, 0.3018, 0.2522, 0.2152, 0.1848, 0.1584, 0.1346, 0.1128, 0.0923, 0.0728, 0.054, 0.0358, 0.0178, 0.4328, 0.2992, 0.251, 0.2151, 0.1857, 0.1601, 0.1372, 0.1162, 0.0965, 0.0778, 0.0598, 0.0424, 0.0253, 0.0084, 0.4291, 0.2968, 0.2499, 0.215, 0.1864, 0.1616, 0.1395, 0.1192, 0.1002, 0.0822, 0.065, 0.0483, 0.032, 0.0159, 0.4254, 0.2944, 0.2487, 0.2148, 0.187, 0.163, 0.1415, 0.1219, 0.1036, 0.0862, 0.0697, 0.0537, 0.0381, 0.0227, 0.0076, 0.422, 0.2921, 0.2475, 0.2145, 0.1874, 0.1641, 0.1433, 0.1243, 0.1066, 0.0899, 0.0739, 0.0585, 0.0435, 0.0289, 0.0144, 0.4188, 0.2898, 0.2463, 0.2141, 0.1878, 0.1651, 0.1449, 0.1265, 0.1093, 0.0931, 0.0777, 0.0629, 0.0485, 0.0344, 0.0206, 0.0068, 0.4156, 0.2876, 0.2451, 0.2137, 0.188, 0.166, 0.1463, 0.1284, 0.1118, 0.0961, 0.0812, 0.0669, 0.053, 0.0395, 0.0262, 0.0131, 0.4127, 0.2854, 0.2439, 0.2132, 0.1882, 0.1667, 0.1475, 0.1301, 0.114, 0.0988, 0.0844, 0.0706, 0.0572, 0.0441, 0.0314, 0.0187, 0.0062, 0.4096, 0.2834, 0.2427, 0.2127, 0.1883, 0.1673, 0.1487, 0.1317, 0.116, 0.1013, 0.0873, 0.0739, 0.061, 0.0484, 0.0361, 0.0239, 0.0119, 0.4068, 0.2813, 0.2415, 0.2121, 0.1883, 0.1678, 0.1496, 0.1331, 0.1179, 0.1036, 0.09, 0.077, 0.0645, 0.0523, 0.0404, 0.0287, 0.0172, 0.0057, 0.404, 0.2794, 0.2403, 0.2116, 0.1883, 0.1683, 0.1505, 0.1344, 0.1196, 0.1056, 0.0924, 0.0798, 0.0677, 0.0559, 0.0444, 0.0331, 0.022, 0.011, 0.4015, 0.2774, 0.2391, 0.211, 0.1881, 0.1686, 0.1513, 0.1356, 0.1211, 0.1075, 0.0947, 0.0824, 0.0706, 0.0592, 0.0481, 0.0372, 0.0264, 0.0158, 0.0053, 0.3989, 0.2755, 0.238, 0.2104, 0.188, 0.1689, 0.152, 0.1366, 0.1225, 0.1092, 0.0967, 0.0848, 0.0733, 0.0622, 0.0515, 0.0409, 0.0305, 0.0203, 0.0101, 0.3964, 0.2737, 0.2368, 0.2098, 0.1878, 0.1691, 0.1526, 0.1376, 0.1237, 0.1108, 0.0986, 0.087, 0.0759, 0.0651, 0.0546, 0.0444, 0.0343, 0.0244, 0.0146, 0.0049, 0.394, 0.2719, 0.2357, 0.2091, 0.1876, 0.1693, 0.1531, 0.1384, 0.1249, 0.1123, 0.1004, 0.0891, 0.0782, 0.0677, 0.0575, 0.0476, 0.0379, 0.0283, 0.0188, 0.0094, 0.3917, 0.2701, 0.2345, 0.2085, 0.1874, 0.1694, 0.1535, 0.1392, 0.1259, 0.1136, 0.102, 0.0909, 0.0804, 0.0701, 0.0602, 0.0506, 0.0411, 0.0318, 0.0227, 0.0136, 0.0045, 0.3894, 0.2684, 0.2334, 0.2078, 0.1871, 0.1695, 0.1539, 0.1398, 0.1269, 0.1149, 0.1035, 0.0927, 0.0824, 0.0724, 0.0628, 0.0534, 0.0442, 0.0352, 0.0263, 0.0175, 0.0087, 0.3872, 0.2667, 0.2323, 0.2072, 0.1868, 0.1695, 0.1542, 0.1405, 0.1278, 0.116, 0.1049, 0.0943, 0.0842, 0.0745, 0.0651, 0.056, 0.0471, 0.0383, 0.0296, 0.0211, 0.0126, 0.0042, 0.385, 0.2651, 0.2313, 0.2065, 0.1865, 0.1695, 0.1545, 0.141, 0.1286, 0.117, 0.1062, 0.0959, 0.086, 0.0765, 0.0673, 0.0584, 0.0497, 0.0412, 0.0328, 0.0245, 0.0163, 0.0081, 0.383, 0.2635, 0.2302, 0.2058, 0.1862, 0.1695, 0.1548, 0.1415, 0.1293, 0.118, 0.1073, 0.0972, 0.0876, 0.0783, 0.0694, 0.0607, 0.0522, 0.0439, 0.0357, 0.0277, 0.0197, 0.0118, 0.0039, 0.3808, 0.262, 0.2291, 0.2052, 0.1859, 0.1695, 0.155, 0.142, 0.13, 0.1189, 0.1085, 0.0986, 0.0892, 0.0801, 0.0713, 0.0628, 0.0546, 0.0465, 0.0385, 0.0307, 0.0229, 0.0153, 0.0076, 0.3789, 0.2604, 0.2281, 0.2045, 0.1855, 0.1693, 0.1551, 0.1423, 0.1306, 0.1197, 0.1095, 0.0998, 0.0906, 0.0817, 0.0731, 0.0648, 0.0568, 0.0489, 0.0411, 0.0335, 0.0259, 0.0185, 0.0111, 0.0037, 0.377, 0.2589, 0.2271, 0.2038, 0.1851, 0.1692, 0.1553, 0.1427, 0.1312, 0.1205, 0.1105, 0.101, 0.0919, 0.0832, 0.0748, 0.0667, 0.0588, 0.0511, 0.0436, 0.0361, 0.0288, 0.0215, 0.0143, 0.0071, 0.3751, 0.2574, 0.226, 0.2032, 0.1847, 0.1691, 0.1554, 0.143, 0.1317, 0.1212, 0.1113, 0.102, 0.0932, 0.0846, 0.0764, 0.0685, 0.0608, 0.0532, 0.0459, 0.0386, 0.0314, 0.0244, 0.0174, 0.0104, 0.0035 };

			/// <summary>
			/// Row count − 3 holds the thresholds compared with w for a given count, walked from
			/// column 1 onward. The last row, 47, serves 50 values.
			/// </summary>
			private static double[,] s_wPValue = new double[,]
			{
				{ 0.753, 0.756, 0.767, 0.789, 0.959, 0.998, 0.999, 1, 1, 1 },
				{ 0.687, 0.707, 0.748, 0.792, 0.935, 0.987, 0.992, 0.996, 0.997, 1 },
				{ 0.686, 0.715, 0.762, 0.806, 0.927, 0.979, 0.986, 0.991, 0.993, 1 },
				{ 0.713, 0.743, 0.788, 0.826, 0.927, 0.974, 0.981, 0.986, 0.989, 1 },
				{ 0.73, 0.76, 0.803, 0.838, 0.928, 0.972, 0.979, 0.985, 0.988, 1 },
				{ 0.749, 0.778, 0.818, 0.851, 0.932, 0.972, 0.978, 0.984, 0.987, 1 },
				{ 0.764, 0.791, 0.829, 0.859, 0.935, 0.972, 0.978, 0.984, 0.986, 1 },
				{ 0.781, 0.806, 0.842, 0.869, 0.938, 0.972, 0.978, 0.983, 0.986, 1 },
				{ 0.792, 0.817, 0.85, 0.876, 0.94, 0.973, 0.979, 0.984, 0.986, 1 },
				{ 0.805, 0.828, 0.859, 0.883, 0.943, 0.973, 0.979, 0.984, 0.986, 1 },
				{ 0.814, 0.837, 0.866, 0.889, 0.945, 0.974, 0.979, 0.984, 0.986, 1 },
				{ 0.825, 0.846, 0.874, 0.895, 0.947, 0.975, 0.98, 0.984, 0.986, 1 },
				{ 0.835, 0.855, 0.881, 0.901, 0.95, 0.975, 0.98, 0.984, 0.987, 1 },
				{ 0.844, 0.863, 0.887, 0.906, 0.952, 0.976, 0.981, 0.985, 0.987, 1 },
				{ 0.851, 0.869, 0.892, 0.91, 0.954, 0.977, 0.981, 0.985, 0.987, 1 },
				{ 0.858, 0.874, 0.897, 0.914, 0.956, 0.978, 0.982, 0.986, 0.988, 1 },
				{ 0.863, 0.879, 0.901, 0.917, 0.957, 0.978, 0.982, 0.986, 0.988, 1 },
				{ 0.868, 0.884, 0.905, 0.92, 0.959, 0.979, 0.983, 0.986, 0.988, 1 },
				{ 0.873, 0.888, 0.908, 0.923, 0.96, 0.98, 0.983, 0.987, 0.989, 1 },
				{ 0.878, 0.892, 0.911, 0.926, 0.961, 0.98, 0.984, 0.987, 0.989, 1 },
				{ 0.881, 0.895, 0.914, 0.928, 0.962, 0.981, 0.984, 0.987, 0.989, 1 },
				{ 0.884, 0.898, 0.916, 0.93, 0.963, 0.981, 0.984, 0.987, 0.989, 1 },
				{ 0.888, 0.901, 0.918, 0.931, 0.964, 0.981, 0.985, 0.988, 0.989, 1 },
				{ 0.891, 0.904, 0.92, 0.933, 0.965, 0.982, 0.985, 0.988, 0.989, 1 },
				{ 0.894, 0.906, 0.923, 0.935, 0.965, 0.982, 0.985, 0.988, 0.99, 1 },
				{ 0.896, 0.908, 0.924, 0.936, 0.966, 0.982, 0.985, 0.988, 0.99, 1 },
				{ 0.898, 0.91, 0.926, 0.937, 0.966, 0.982, 0.985, 0.988, 0.99, 1 },
				{ 0.9, 0.912, 0.927, 0.939, 0.967, 0.983, 0.985, 0.988, 0.99, 1 },
				{ 0.902, 0.914, 0.929, 0.94, 0.967, 0.983, 0.986, 0.988, 0.99, 1 },
				{ 0.904, 0.915, 0.93, 0.941, 0.968, 0.983, 0.986, 0.988, 0.99, 1 },
				{ 0.906, 0.917, 0.931, 0.942, 0.968, 0.983, 0.986, 0.989, 0.99, 1 },
				{ 0.908, 0.919, 0.933, 0.943, 0.969, 0.983, 0.986, 0.989, 0.99, 1 },
				{ 0.91, 0.92, 0.934, 0.944, 0.969, 0.984, 0.986, 0.989, 0.99, 1 },
				{ 0.912, 0.922, 0.935, 0.945, 0.97, 0.984, 0.986, 0.989, 0.99, 1 },
				{ 0.914, 0.924, 0.936, 0.946, 0.97, 0.984, 0.987, 0.989, 0.99, 1 },
				{ 0.916, 0.925, 0.938, 0.947, 0.971, 0.984, 0.987, 0.989, 0.99, 1 },
				{ 0.917, 0.927, 0.939, 0.948, 0.971, 0.984, 0.987, 0.989, 0.991, 1 },
				{ 0.919, 0.928, 0.94, 0.949, 0.972, 0.985, 0.987, 0.989, 0.991, 1 },
				{ 0.92, 0.929, 0.941, 0.95, 0.972, 0.985, 0.987, 0.989, 0.991, 1 },
				{ 0.922, 0.93, 0.942, 0.951, 0.972, 0.985, 0.987, 0.989, 0.991, 1 },
				{ 0.923, 0.932, 0.943, 0.951, 0.973, 0.985, 0.987, 0.99, 0.991, 1 },
				{ 0.924, 0.933, 0.944, 0.952, 0.973, 0.985, 0.987, 0.99, 0.991, 1 },
				{ 0.926, 0.934, 0.945, 0.953, 0.973, 0.985, 0.988, 0.99, 0.991, 1 },
				{ 0.927, 0.935, 0.945, 0.953, 0.974, 0.985, 0.988, 0.99, 0.991, 1 },
				{ 0.928, 0.936, 0.946, 0.954, 0.974, 0.985, 0.988, 0.99, 0.991, 1 },
				{ 0.929, 0.937, 0.947, 0.954, 0.974, 0.985, 0.988, 0.99, 0.991, 1 },
				{ 0.929, 0.937, 0.947, 0.955, 0.974, 0.985, 0.988, 0.99, 0.991, 1 },
				{ 0.93, 0.938, 0.947, 0.955, 0.974, 0.985, 0.988, 0.99, 0.991, 1 }
			};
		}//SecondPassStatistics
		#endregion //SecondPassStatistics
	}
}
