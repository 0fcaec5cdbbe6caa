/*
 * Shows a fixed-size dialog with a progress bar, a cancel button and a label that estimates the
 * time left. The caller sets Value as work advances, and each change above the minimum records the
 * time elapsed since the start and switches on a one-second timer. On each tick the timer
 * extrapolates from that recorded time to the bar's maximum and writes the estimate to the label.
 * It stops ticking once the estimate drops under two seconds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.TMFramework.ResultsManagement;

namespace Agilent.TMFramework.ResultsVisualization
{
	internal class ResultsTableProgressDialog : Form
	{
		/// <summary>
		/// Moment counting begins: set at construction, and again whenever Value is set back to the
		/// minimum.
		/// </summary>
		private DateTime m_start;
		/// <summary>
		/// Elapsed time captured at the last Value change above the minimum; ticks between changes
		/// reuse this snapshot.
		/// </summary>
		private TimeSpan m_progress;

		// used by the class
		private ProgressBar m_progressBar;
		private Button m_cancelButton;
		private Label m_progressLabel;
		private Label m_estimatedTimeLabel;
		private Timer m_timer;
		private System.ComponentModel.IContainer components;
 
		
		#region Framework generated code

		public ResultsTableProgressDialog(int minimum, int maximum) : base()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// setup the prgress bar
			m_progressBar.Minimum = minimum;
			m_progressBar.Maximum = maximum;
			m_progressBar.Step = 1;
			m_progressBar.Value = minimum;
			
			m_start = DateTime.Now;
			m_progress = new TimeSpan(0);
			// The timer stays off until the first Value above the minimum, so no estimate appears
			// before there is a rate to extrapolate from.
			m_timer.Enabled = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// This method is required by the Windows 
		/// Form Designer. It can be modified using the 
		/// Windows Form Designer.  Do not modify it 
		/// using the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsTableProgressDialog));
			this.m_progressBar = new System.Windows.Forms.ProgressBar();
			this.m_cancelButton = new System.Windows.Forms.Button();
			this.m_progressLabel = new System.Windows.Forms.Label();
			this.m_estimatedTimeLabel = new System.Windows.Forms.Label();
			this.m_timer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// m_progressBar
			// 
			this.m_progressBar.AccessibleDescription = resources.GetString("m_progressBar.AccessibleDescription");
			this.m_progressBar.AccessibleName = resources.GetString("m_progressBar.AccessibleName");
			this.m_progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_progressBar.Anchor")));
			this.m_progressBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_progressBar.BackgroundImage")));
			this.m_progressBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_progressBar.Dock")));
			this.m_progressBar.Enabled = ((bool)(resources.GetObject("m_progressBar.Enabled")));
			this.m_progressBar.Font = ((System.Drawing.Font)(resources.GetObject("m_progressBar.Font")));
			this.m_progressBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_progressBar.ImeMode")));
			this.m_progressBar.Location = ((System.Drawing.Point)(resources.GetObject("m_progressBar.Location")));
			this.m_progressBar.Name = "m_progressBar";
			this.m_progressBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_progressBar.RightToLeft")));
			this.m_progressBar.Size = ((System.Drawing.Size)(resources.GetObject("m_progressBar.Size")));
			this.m_progressBar.TabIndex = ((int)(resources.GetObject("m_progressBar.TabIndex")));
			this.m_progressBar.Text = resources.GetString("m_progressBar.Text");
			this.m_progressBar.Visible = ((bool)(resources.GetObject("m_progressBar.Visible")));
			// 
			// m_cancelButton
			// 
			this.m_cancelButton.AccessibleDescription = resources.GetString("m_cancelButton.AccessibleDescription");
			this.m_cancelButton.AccessibleName = resources.GetString("m_cancelButton.AccessibleName");
			this.m_cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cancelButton.Anchor")));
			this.m_cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.BackgroundImage")));
			this.m_cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cancelButton.Dock")));
			this.m_cancelButton.Enabled = ((bool)(resources.GetObject("m_cancelButton.Enabled")));
			this.m_cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cancelButton.FlatStyle")));
			this.m_cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("m_cancelButton.Font")));
			this.m_cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.Image")));
			this.m_cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.ImageAlign")));
			this.m_cancelButton.ImageIndex = ((int)(resources.GetObject("m_cancelButton.ImageIndex")));
			this.m_cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cancelButton.ImeMode")));
			this.m_cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("m_cancelButton.Location")));
			this.m_cancelButton.Name = "m_cancelButton";
			this.m_cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cancelButton.RightToLeft")));
			this.m_cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("m_cancelButton.Size")));
			this.m_cancelButton.TabIndex = ((int)(resources.GetObject("m_cancelButton.TabIndex")));
			this.m_cancelButton.Text = resources.GetString("m_cancelButton.Text");
			this.m_cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.TextAlign")));
			this.m_cancelButton.Visible = ((bool)(resources.GetObject("m_cancelButton.Visible")));
			this.m_cancelButton.Click += new System.EventHandler(this.m_cancelButton_Click);
			// 
			// m_progressLabel
			// 
			this.m_progressLabel.AccessibleDescription = resources.GetString("m_progressLabel.AccessibleDescription");
			this.m_progressLabel.AccessibleName = resources.GetString("m_progressLabel.AccessibleName");
			this.m_progressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_progressLabel.Anchor")));
			this.m_progressLabel.AutoSize = ((bool)(resources.GetObject("m_progressLabel.AutoSize")));
			this.m_progressLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_progressLabel.Dock")));
			this.m_progressLabel.Enabled = ((bool)(resources.GetObject("m_progressLabel.Enabled")));
			this.m_progressLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_progressLabel.Font")));
			this.m_progressLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_progressLabel.Image")));
			this.m_progressLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_progressLabel.ImageAlign")));
			this.m_progressLabel.ImageIndex = ((int)(resources.GetObject("m_progressLabel.ImageIndex")));
			this.m_progressLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_progressLabel.ImeMode")));
			this.m_progressLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_progressLabel.Location")));
			this.m_progressLabel.Name = "m_progressLabel";
			this.m_progressLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_progressLabel.RightToLeft")));
			this.m_progressLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_progressLabel.Size")));
			this.m_progressLabel.TabIndex = ((int)(resources.GetObject("m_progressLabel.TabIndex")));
			this.m_progressLabel.Text = resources.GetString("m_progressLabel.Text");
			this.m_progressLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_progressLabel.TextAlign")));
			this.m_progressLabel.Visible = ((bool)(resources.GetObject("m_progressLabel.Visible")));
			// 
			// m_estimatedTimeLabel
			// 
			this.m_estimatedTimeLabel.AccessibleDescription = resources.GetString("m_estimatedTimeLabel.AccessibleDescription");
			this.m_estimatedTimeLabel.AccessibleName = resources.GetString("m_estimatedTimeLabel.AccessibleName");
			this.m_estimatedTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_estimatedTimeLabel.Anchor")));
			this.m_estimatedTimeLabel.AutoSize = ((bool)(resources.GetObject("m_estimatedTimeLabel.AutoSize")));
			this.m_estimatedTimeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_estimatedTimeLabel.Dock")));
			this.m_estimatedTimeLabel.Enabled = ((bool)(resources.GetObject("m_estimatedTimeLabel.Enabled")));
			this.m_estimatedTimeLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_estimatedTimeLabel.Font")));
			this.m_estimatedTimeLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_estimatedTimeLabel.Image")));
			this.m_estimatedTimeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_estimatedTimeLabel.ImageAlign")));
			this.m_estimatedTimeLabel.ImageIndex = ((int)(resources.GetObject("m_estimatedTimeLabel.ImageIndex")));
			this.m_estimatedTimeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_estimatedTimeLabel.ImeMode")));
			this.m_estimatedTimeLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_estimatedTimeLabel.Location")));
			this.m_estimatedTimeLabel.Name = "m_estimatedTimeLabel";
			this.m_estimatedTimeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_estimatedTimeLabel.RightToLeft")));
			this.m_estimatedTimeLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_estimatedTimeLabel.Size")));
			this.m_estimatedTimeLabel.TabIndex = ((int)(resources.GetObject("m_estimatedTimeLabel.TabIndex")));
			this.m_estimatedTimeLabel.Text = resources.GetString("m_estimatedTimeLabel.Text");
			this.m_estimatedTimeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_estimatedTimeLabel.TextAlign")));
			this.m_estimatedTimeLabel.Visible = ((bool)(resources.GetObject("m_estimatedTimeLabel.Visible")));
			// 
			// m_timer
			// 
			this.m_timer.Interval = 1000;
			this.m_timer.Tick += new System.EventHandler(this.m_timer_Tick);
			// 
			// ResultsTableProgressDialog
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.m_cancelButton;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.m_estimatedTimeLabel);
			this.Controls.Add(this.m_progressLabel);
			this.Controls.Add(this.m_cancelButton);
			this.Controls.Add(this.m_progressBar);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ResultsTableProgressDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ResultsTableProgressDialog_Closing);
			this.ResumeLayout(false);

		}
		#endregion

		#region Control event handling
		private void m_cancelButton_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to
			// the caller.
			this.DialogResult =	DialogResult.Cancel;
		}
		#endregion

		/// <summary>
		/// Gets or sets the progress bar's value.
		/// </summary>
		/// <value>Returns or sets the progress bar's value.</value>
		internal int Value
		{
			get
			{
				return m_progressBar.Value;
			}

			set
			{
				// don't do anything if the values are the same
				if (m_progressBar.Value == value) return;

				// set the new value
				m_progressBar.Value = value;

				// do special arithmetic if we are at the minimum value
				if (value == m_progressBar.Minimum)
				{
					m_start = DateTime.Now;
				}
				// continue normally
				if (value > m_progressBar.Minimum)
				{
					// Measured from m_start, so this is the total time taken for all the work
					// counted by value so far.
					m_progress = DateTime.Now.Subtract(m_start);  

					// kick start the timer!
					if (!m_timer.Enabled)
					{
						m_timer.Interval = 1000;
						m_timer.Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Remaining time is elapsed / Value * (Maximum - Value). For example, 10 s elapsed at
		/// Value 20 with Maximum 100 gives 10 / 20 * 80 = 40 s; a Value of 0 returns early to avoid
		/// dividing by zero.
		/// </summary>
		private void m_timer_Tick(object sender, System.EventArgs e)
		{
			long numberDone = Value;
			if (numberDone == 0) return;

			// perform estimation calculation
			double seconds = m_progress.TotalSeconds / numberDone *	(m_progressBar.Maximum - numberDone);
			// The full estimate is kept because seconds may be cut down to a remainder below, and
			// the stop test needs the whole figure.
			double totalSeconds = seconds;

			// set the label text
			string labelText = ResMgr.Progress((int)seconds);
			// Beyond 120 s the estimate becomes whole minutes plus leftover seconds: 150 s is 2.5
			// minutes, shown as 2 minutes and 0.5 * 60 = 30 seconds.
			if (seconds > 120)
			{
				double minutes = seconds / 60;
				seconds = (minutes - ((long)(minutes))) * 60;
				labelText = ResMgr.Progress((int)minutes, (int)seconds);
			}

			m_estimatedTimeLabel.Text = labelText;

			// stop trying to estimate the time when we are pretty darn close.
			if (totalSeconds < 2) m_timer.Enabled = false;
		}

		private void ResultsTableProgressDialog_Closing(object sender, CancelEventArgs e)
		{
		
		}
	}
}
