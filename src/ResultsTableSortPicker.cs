/*
 * Lets the user pick one column to sort by and a sort direction, under a caption followed by a
 * separator line. Whenever column names are loaded, the drop-down list gets "(none)" as its first
 * entry, so each list position sits one above its column index, and ColumnIndex converts between
 * the two. Caption and separator visibility are kept as flags. A shared layout step applies those
 * flags and places and sizes the separator; it runs on load, on resize, and whenever the caption
 * text or a flag changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
	internal class ResultsTableSortPicker : System.Windows.Forms.UserControl
	{

		// our state variables
		private bool m_captionVisible;
		/// <summary>
		/// These flags hold the requested visibility; the getters return them rather than reading
		/// the controls, and RealignControls pushes them onto the controls.
		/// </summary>
		private bool m_separatorVisible;
		/// <summary>
		/// Column names last loaded into the list, or null until they are supplied; ColumnIndex
		/// checks indexes against its length.
		/// </summary>
		private string[] m_columns;

		// our controls
		private RadioButton m_sortAcending;
		private  RadioButton m_sortDescending;
		private Label m_caption;
		private System.Windows.Forms.GroupBox m_separator;
		private System.Windows.Forms.ComboBox m_columnChoices;

		// used by the class
		private System.ComponentModel.Container components;
 
		#region Framework generated code
		public ResultsTableSortPicker() : base()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();

			// default settings
			m_captionVisible = true;
			m_separatorVisible = true;
			m_columns = null;
		}

		/// <summary>
		/// Both arguments are checked before any control is created; selected may be -1 to choose
		/// no column.
		/// </summary>
		public ResultsTableSortPicker(string[] columns, int selected, bool ascending) : base()
		{
			if (columns == null)
			{
				throw new ArgumentNullException("columns");
			}

			if (selected < -1 || selected >= columns.Length)
			{
				throw new ArgumentOutOfRangeException("selected");
			}

			InitializeComponent();

			m_captionVisible = true;
			m_separatorVisible = true;

			m_columns = columns;
			// Columns must be loaded before ColumnIndex is set, because its setter checks against
			// m_columns and selects list position selected + 1.
			LoadUpColumns(columns);

			ColumnIndex = selected;
			Ascending = ascending;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsTableSortPicker));
			this.m_columnChoices = new System.Windows.Forms.ComboBox();
			this.m_sortAcending = new System.Windows.Forms.RadioButton();
			this.m_sortDescending = new System.Windows.Forms.RadioButton();
			this.m_caption = new System.Windows.Forms.Label();
			this.m_separator = new System.Windows.Forms.GroupBox();
			this.SuspendLayout();
			// 
			// m_columnChoices
			// 
			this.m_columnChoices.AccessibleDescription = resources.GetString("m_columnChoices.AccessibleDescription");
			this.m_columnChoices.AccessibleName = resources.GetString("m_columnChoices.AccessibleName");
			this.m_columnChoices.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_columnChoices.Anchor")));
			this.m_columnChoices.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_columnChoices.BackgroundImage")));
			this.m_columnChoices.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_columnChoices.Dock")));
			this.m_columnChoices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_columnChoices.Enabled = ((bool)(resources.GetObject("m_columnChoices.Enabled")));
			this.m_columnChoices.Font = ((System.Drawing.Font)(resources.GetObject("m_columnChoices.Font")));
			this.m_columnChoices.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_columnChoices.ImeMode")));
			this.m_columnChoices.IntegralHeight = ((bool)(resources.GetObject("m_columnChoices.IntegralHeight")));
			this.m_columnChoices.ItemHeight = ((int)(resources.GetObject("m_columnChoices.ItemHeight")));
			this.m_columnChoices.Location = ((System.Drawing.Point)(resources.GetObject("m_columnChoices.Location")));
			this.m_columnChoices.MaxDropDownItems = ((int)(resources.GetObject("m_columnChoices.MaxDropDownItems")));
			this.m_columnChoices.MaxLength = ((int)(resources.GetObject("m_columnChoices.MaxLength")));
			this.m_columnChoices.Name = "m_columnChoices";
			this.m_columnChoices.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_columnChoices.RightToLeft")));
			this.m_columnChoices.Size = ((System.Drawing.Size)(resources.GetObject("m_columnChoices.Size")));
			this.m_columnChoices.TabIndex = ((int)(resources.GetObject("m_columnChoices.TabIndex")));
			this.m_columnChoices.Text = resources.GetString("m_columnChoices.Text");
			this.m_columnChoices.Visible = ((bool)(resources.GetObject("m_columnChoices.Visible")));
			// 
			// m_sortAcending
			// 
			this.m_sortAcending.AccessibleDescription = resources.GetString("m_sortAcending.AccessibleDescription");
			this.m_sortAcending.AccessibleName = resources.GetString("m_sortAcending.AccessibleName");
			this.m_sortAcending.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_sortAcending.Anchor")));
			this.m_sortAcending.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_sortAcending.Appearance")));
			this.m_sortAcending.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_sortAcending.BackgroundImage")));
			this.m_sortAcending.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sortAcending.CheckAlign")));
			this.m_sortAcending.Checked = true;
			this.m_sortAcending.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_sortAcending.Dock")));
			this.m_sortAcending.Enabled = ((bool)(resources.GetObject("m_sortAcending.Enabled")));
			this.m_sortAcending.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_sortAcending.FlatStyle")));
			this.m_sortAcending.Font = ((System.Drawing.Font)(resources.GetObject("m_sortAcending.Font")));
			this.m_sortAcending.Image = ((System.Drawing.Image)(resources.GetObject("m_sortAcending.Image")));
			this.m_sortAcending.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sortAcending.ImageAlign")));
			this.m_sortAcending.ImageIndex = ((int)(resources.GetObject("m_sortAcending.ImageIndex")));
			this.m_sortAcending.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_sortAcending.ImeMode")));
			this.m_sortAcending.Location = ((System.Drawing.Point)(resources.GetObject("m_sortAcending.Location")));
			this.m_sortAcending.Name = "m_sortAcending";
			this.m_sortAcending.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_sortAcending.RightToLeft")));
			this.m_sortAcending.Size = ((System.Drawing.Size)(resources.GetObject("m_sortAcending.Size")));
			this.m_sortAcending.TabIndex = ((int)(resources.GetObject("m_sortAcending.TabIndex")));
			this.m_sortAcending.TabStop = true;
			this.m_sortAcending.Text = resources.GetString("m_sortAcending.Text");
			this.m_sortAcending.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sortAcending.TextAlign")));
			this.m_sortAcending.Visible = ((bool)(resources.GetObject("m_sortAcending.Visible")));
			// 
			// m_sortDescending
			// 
			this.m_sortDescending.AccessibleDescription = resources.GetString("m_sortDescending.AccessibleDescription");
			this.m_sortDescending.AccessibleName = resources.GetString("m_sortDescending.AccessibleName");
			this.m_sortDescending.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_sortDescending.Anchor")));
			this.m_sortDescending.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_sortDescending.Appearance")));
			this.m_sortDescending.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_sortDescending.BackgroundImage")));
			this.m_sortDescending.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sortDescending.CheckAlign")));
			this.m_sortDescending.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_sortDescending.Dock")));
			this.m_sortDescending.Enabled = ((bool)(resources.GetObject("m_sortDescending.Enabled")));
			this.m_sortDescending.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_sortDescending.FlatStyle")));
			this.m_sortDescending.Font = ((System.Drawing.Font)(resources.GetObject("m_sortDescending.Font")));
			this.m_sortDescending.Image = ((System.Drawing.Image)(resources.GetObject("m_sortDescending.Image")));
			this.m_sortDescending.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sortDescending.ImageAlign")));
			this.m_sortDescending.ImageIndex = ((int)(resources.GetObject("m_sortDescending.ImageIndex")));
			this.m_sortDescending.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_sortDescending.ImeMode")));
			this.m_sortDescending.Location = ((System.Drawing.Point)(resources.GetObject("m_sortDescending.Location")));
			this.m_sortDescending.Name = "m_sortDescending";
			this.m_sortDescending.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_sortDescending.RightToLeft")));
			this.m_sortDescending.Size = ((System.Drawing.Size)(resources.GetObject("m_sortDescending.Size")));
			this.m_sortDescending.TabIndex = ((int)(resources.GetObject("m_sortDescending.TabIndex")));
			this.m_sortDescending.Text = resources.GetString("m_sortDescending.Text");
			this.m_sortDescending.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sortDescending.TextAlign")));
			this.m_sortDescending.Visible = ((bool)(resources.GetObject("m_sortDescending.Visible")));
			// 
			// m_caption
			// 
			this.m_caption.AccessibleDescription = resources.GetString("m_caption.AccessibleDescription");
			this.m_caption.AccessibleName = resources.GetString("m_caption.AccessibleName");
			this.m_caption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_caption.Anchor")));
			this.m_caption.AutoSize = ((bool)(resources.GetObject("m_caption.AutoSize")));
			this.m_caption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_caption.Dock")));
			this.m_caption.Enabled = ((bool)(resources.GetObject("m_caption.Enabled")));
			this.m_caption.Font = ((System.Drawing.Font)(resources.GetObject("m_caption.Font")));
			this.m_caption.Image = ((System.Drawing.Image)(resources.GetObject("m_caption.Image")));
			this.m_caption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_caption.ImageAlign")));
			this.m_caption.ImageIndex = ((int)(resources.GetObject("m_caption.ImageIndex")));
			this.m_caption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_caption.ImeMode")));
			this.m_caption.Location = ((System.Drawing.Point)(resources.GetObject("m_caption.Location")));
			this.m_caption.Name = "m_caption";
			this.m_caption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_caption.RightToLeft")));
			this.m_caption.Size = ((System.Drawing.Size)(resources.GetObject("m_caption.Size")));
			this.m_caption.TabIndex = ((int)(resources.GetObject("m_caption.TabIndex")));
			this.m_caption.Text = resources.GetString("m_caption.Text");
			this.m_caption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_caption.TextAlign")));
			this.m_caption.Visible = ((bool)(resources.GetObject("m_caption.Visible")));
			// 
			// m_separator
			// 
			this.m_separator.AccessibleDescription = resources.GetString("m_separator.AccessibleDescription");
			this.m_separator.AccessibleName = resources.GetString("m_separator.AccessibleName");
			this.m_separator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_separator.Anchor")));
			this.m_separator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_separator.BackgroundImage")));
			this.m_separator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_separator.Dock")));
			this.m_separator.Enabled = ((bool)(resources.GetObject("m_separator.Enabled")));
			this.m_separator.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_separator.Font = ((System.Drawing.Font)(resources.GetObject("m_separator.Font")));
			this.m_separator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_separator.ImeMode")));
			this.m_separator.Location = ((System.Drawing.Point)(resources.GetObject("m_separator.Location")));
			this.m_separator.Name = "m_separator";
			this.m_separator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_separator.RightToLeft")));
			this.m_separator.Size = ((System.Drawing.Size)(resources.GetObject("m_separator.Size")));
			this.m_separator.TabIndex = ((int)(resources.GetObject("m_separator.TabIndex")));
			this.m_separator.TabStop = false;
			this.m_separator.Text = resources.GetString("m_separator.Text");
			this.m_separator.Visible = ((bool)(resources.GetObject("m_separator.Visible")));
			// 
			// ResultsTableSortPicker
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.m_separator);
			this.Controls.Add(this.m_caption);
			this.Controls.Add(this.m_sortDescending);
			this.Controls.Add(this.m_sortAcending);
			this.Controls.Add(this.m_columnChoices);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ResultsTableSortPicker";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Framework Properties

		/// <summary>
		/// The text for the main caption.
		/// </summary>
		/// <value>Returns or sets the text for the main caption.</value>
		[Browsable(true),
		Category("Appearance"),
		DefaultValue("Sort  by"),
		Description("Indicates the text displayed in the top caption.")]
		public string CaptionText
		{
			get
			{
				return m_caption.Text;
			}

			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("Caption", ResMgr.ArgumentStringCannotBeNull("Caption"));
				}

				m_caption.Text = value;
				// The separator starts just after the caption, so a change in caption text can
				// move it and the layout is redone.
				RealignControls();
			}
		}

		/// <summary>
		/// Whether the caption is visible or not.
		/// </summary>
		/// <value>Returns or sets whether the caption is visible or not.</value>
		[Browsable(true),
		Category("Display"),
		DefaultValue(true),
		Description("Indicates whether the top caption is visible.")]
		public bool CaptionVisible
		{
			get
			{
				return m_captionVisible;
			}

			set
			{
				m_captionVisible = value;
				RealignControls();
			}
		}

		/// <summary>
		/// Whether the separator is visible or not.
		/// </summary>
		/// <value>Returns or sets whether the separator is visible or not.</value>
		[Browsable(true),
		Category("Display"),
		DefaultValue(true),
		Description("Indicates the separator line is displayed after the caption text.")]
		public bool SeparatorVisible
		{
			get
			{
				return m_separatorVisible;
			}

			set
			{
				m_separatorVisible = value;
				RealignControls();
			}
		}


		#endregion

		#region Other Properties

		/// <summary>
		/// Whether the sort is ascending or not (if not, false is returned).
		/// </summary>
		/// <value>Returns or sets whether the sort is ascending or not (if not, false is returned).</value>
		[Browsable(true),
		Category("Display"),
		DefaultValue(true),
		Description("Indicates the separator line is displayed after the caption text.")]
		public bool Ascending
		{
			get
			{
				return m_sortAcending.Checked;
			}

			set
			{
				// Both buttons are set explicitly so that passing false checks the descending
				// button instead of leaving neither checked.
				m_sortAcending.Checked =  value;
				m_sortDescending.Checked = !value;
			}
		}

		/// <summary>
		/// Get or set the columns list.  This is not browsable because it is normally set by the class owner.
		/// </summary>
		/// <value>Return or sets the columns list.</value>
		[Browsable(false),
		DefaultValue(null)]
		public string[] Columns
		{
			get
			{
				return m_columns;
			}

			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("Columns", ResMgr.ArgumentStringCannotBeNull("Columns"));			
				}

				m_columns = value;
				// Reloading replaces every list entry, so the old selection no longer applies; it
				// is then reset to -1, which selects "(none)".
				LoadUpColumns(m_columns);
				// set it to "NONE" just to be safe.
				ColumnIndex = -1;
			}
		}

		/// <summary>
		/// Gets or sets the zero indexed selected column (-1 for none).  This is not browsable because it is normally set by the class owner.
		/// </summary>
		/// <value>Returns or sets the zero indexed selected column.</value>
		[Browsable(false),
		DefaultValue(-1)]
		public int ColumnIndex
		{
			get
			{
				// Position -1 (nothing selected) and position 0 ("(none)") both give -1; position
				// 3 gives column index 2.
				if (m_columnChoices.SelectedIndex == -1)
				{
					return -1;
				}
				else
				{
					return (m_columnChoices.SelectedIndex - 1);
				}
			}

			set
			{
				// The allowed range is -1 to Columns.Length - 1; when no columns are loaded, only
				// -1 is accepted.
				if (value < -1)
				{
					throw new ArgumentOutOfRangeException("ColumnIndex");
				}

				if (m_columns != null)
				{
					if (value >= m_columns.Length)
					{
						throw new ArgumentOutOfRangeException("ColumnIndex");
					}
				}
				else
				{
					if (value > -1)
					{
						throw new ArgumentOutOfRangeException("ColumnIndex");
					}
				}

				// A value of 2 selects list position 3; -1 selects the "(none)" entry at position
				// 0.
				m_columnChoices.SelectedIndex = value + 1;
				if (value == -1)
				{
					m_columnChoices.SelectedText = "";
				}
			}
		}
		#endregion

		#region Private member functions
		/// <summary>
		/// Rebuilds the list with "(none)" first, so each column lands one position after its
		/// index.
		/// </summary>
		private void LoadUpColumns(string[] columns)
		{
			m_columnChoices.Items.Clear();
			m_columnChoices.Items.Add("(none)");

			foreach(string column in columns)
			{
				m_columnChoices.Items.Add(column);
			}
		}

		/// <summary>
		/// The separator starts 5 px right of a visible caption, or at the caption's left edge when
		/// the caption is hidden, and leaves twice the caption's left offset free at the right.
		/// With Width 200, caption Left 8 and caption Width 50, the separator gets Left 63 and
		/// Width 200 - 63 - 16 = 121.
		/// </summary>
		private void RealignControls()
		{
			m_separator.Visible = m_separatorVisible;
			m_caption.Visible =   m_captionVisible;

			if (m_captionVisible)
			{
				m_separator.Left =  m_caption.Left + m_caption.Width + 5;
			}
			else
			{
				m_separator.Left = m_caption.Left;
			}
			m_separator.Width = Width - m_separator.Left - m_caption.Left*2;
		}
		#endregion

		#region Event handling
		protected override void OnResize(System.EventArgs e)
		{
			// The separator's width follows the control's Width, so it is recomputed on every
			// resize.
			RealignControls();
			base.OnResize (e);
		}

		protected override void OnLoad(System.EventArgs e)
		{
			// Running the layout at load makes flags and caption text set before first display
			// take effect.
			RealignControls();
			base.OnLoad (e);
		}
		#endregion


	}
}
