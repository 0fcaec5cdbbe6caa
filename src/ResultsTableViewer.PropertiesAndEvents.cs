using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Agilent.TMFramework.DataVisualization;
using Agilent.TMFramework.ResultsManagement;
using Microsoft.Win32;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// The <c>ResultsTableViewer</c> shows a set of results in a grid. It is
	/// used with the TestStand system as the primary way to show result sets
	/// in an application.  Typically, application developers use the
	/// <c>ResultsViewer</c> which includes multiple result sets, each shown
	/// in a <c>ResultsTableViewer</c>, and provides tabs to switch between the
	/// result sets.  See the <c>ResultsViewer</c> for more information about
	/// working with multiple result sets.  Although the <c>ResultsTableViewer</c>
	/// can be used independently, most of what it does assumes that it is being used
	/// with the TestStand system. One of the simplest ways to use the <c>ResultsTableViewer</c>
	/// is to add a new tab with results, using the <c>ResultsViewer.AddResultTableTab()</c> method.
	/// <para>
	/// Looks of the <c>ResultsTableViewer</c>:
	///  *	|----------------------------------|
	///  *	|		ResultsGrid						 |
	///  *	|												 |
	///  *	|												 |
	///  *	|												 |
	///  *	|												 |
	///	 *	|												 |
	///  *	|----------------------------------|
	///  *	|		CaptionText						 |
	///  *	|-------------Button---------------|
	/// </para>
	/// </summary>
	public partial class ResultsTableViewer : UserControl
	{
		#region Tool Bar Properties
		/// <summary>
		/// Indicates whether the tool bar export button for the grid is visible.
		/// </summary>
		[Category("ToolBar")]
		[Description("Indicates whether the tool bar export button for the grid is visible.")]
		[DefaultValue(true)]
		[Browsable(true)]
		public bool ToolBarExportButtonVisible
		{
			get { return m_toolBarExportButtonVisible;}
			set
			{
				if (m_toolBarExportButtonVisible != value)
				{
					m_toolBarExportButtonVisible = value;
					// Showing or hiding a toolbar button changes the space the toolbar takes, so
					// the layout is recomputed before the event fires; handlers then see the final
					// positions.
					RealignControls();
					OnToolBarExportButtonVisibleChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>ToolBarExportButtonVisible</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the ToolBarExportButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarExportButtonVisibleChanged;

		/// <summary>
		/// Raises the <see cref="ToolBarExportButtonVisibleChanged"/> event. The method is called when the <see cref="ToolBarExportButtonVisible"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnToolBarExportButtonVisibleChanged(EventArgs e)
		{
			// The handler is read twice, so a handler removed on another thread between the check
			// and the call would cause a null reference; the control is expected to be used on the
			// UI thread only.
			if (ToolBarExportButtonVisibleChanged != null)
				ToolBarExportButtonVisibleChanged (this, e);
		}

		/// <summary>
		/// Indicates whether the tool bar options button for the grid is visible.
		/// </summary>
		[Category("ToolBar")]
		[Description("Indicates whether the tool bar options button for the grid is visible.")]
		[DefaultValue(true)]
		[Browsable(true)]
		public bool ToolBarOptionsButtonVisible
		{
			get { return m_toolBarOptionsButtonVisible;}
			set
			{
				if (m_toolBarOptionsButtonVisible != value)
				{
					m_toolBarOptionsButtonVisible = value;
					// Same ordering as the export button: realign first, then notify.
					RealignControls();
					OnToolBarOptionsButtonVisibleChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>ToolBarOptionsButtonVisible</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the ToolBarOptionsButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarOptionsButtonVisibleChanged;

		/// <summary>
		/// Raises the <see cref="ToolBarOptionsButtonVisibleChanged"/> event. The method is called when the <see cref="ToolBarOptionsButtonVisible"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnToolBarOptionsButtonVisibleChanged(EventArgs e)
		{
			if (ToolBarOptionsButtonVisibleChanged != null)
				ToolBarOptionsButtonVisibleChanged (this, e);
		}
		#endregion

		#region Caption Area Properties
		/// <summary>
		/// Indicates whether the top caption is visible.
		/// </summary>
		[Browsable(true)]
		[Category("Display")]
		[Description("Indicates whether the top caption is visible.")]
		[DefaultValue(true)]
		public bool CaptionVisible
		{
			get { return m_captionVisible;}
			set
			{
				if (m_captionVisible != value)
				{
					m_captionVisible = value;
					// Hiding or showing the caption changes the room left for the grid, so the
					// layout is rebuilt before listeners are notified.
					RealignControls();
					OnCaptionVisibleChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>CaptionVisible</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the CaptionVisible property on the results table changes.")]
		public event EventHandler CaptionVisibleChanged;

		/// <summary>
		/// Raises the <see cref="CaptionVisibleChanged"/> event. The method is called when the <see cref="CaptionVisible"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnCaptionVisibleChanged(EventArgs e)
		{
			if (CaptionVisibleChanged != null)
				CaptionVisibleChanged (this, e);
		}

		/// <summary>
		/// Indicates the text displayed in the top caption.
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[Description("Indicates the text displayed in the top caption.")]
		[DefaultValue("Results")]
		public string CaptionText 
		{
			get {return m_captionText;}
			set 
			{
				// Null is rejected up front, so the inequality test below never compares against
				// null and the header text is never rebuilt from a null caption.
				if (value == null)
					throw new ArgumentNullException("CaptionText", ResMgr.ArgumentStringCannotBeNull("caption text"));
				// Assigning an identical string is a no-op: no header update and no
				// CaptionTextChanged event.
				if (m_captionText != value)
				{
					m_captionText = value;
					//Call UpdateHeaderText()
					UpdateHeaderText(m_resultsGrid.CurrentColumnIndex);
					OnCaptionTextChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>CaptionText</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the CaptionText property on the results table changes.")]
		public event EventHandler CaptionTextChanged;

		/// <summary>
		/// Raises the <see cref="CaptionTextChanged"/> event. The method is called when the <see cref="CaptionText"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnCaptionTextChanged(EventArgs e)
		{
			if (CaptionTextChanged != null)
				CaptionTextChanged (this, e);
		}

		/// <summary>
		/// Indicates the Font used for the top caption.
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[Description("Indicates the Font used for the top caption.")]
		[DefaultValue(typeof(Font), "Microsoft Sans Serif, 8.25pt, style=Bold")]
		public Font CaptionFont 
		{
			get {return m_captionLabel.Font;}
			set 
			{
				// Font.Equals is called on the current label font, so a null value compares as
				// unequal and is passed on to the label rather than rejected here.
				if (!m_captionLabel.Font.Equals(value))
				{
					m_captionLabel.Font = value; 
					// The caption font can change the caption's height, so the layout is
					// recomputed before listeners are told of the change.
					RealignControls();
					OnCaptionFontChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>CaptionFont</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the CaptionFont property on the results table changes.")]
		public event EventHandler CaptionFontChanged;

		/// <summary>
		/// Raises the <see cref="CaptionFontChanged"/> event. The method is called when the <see cref="CaptionFont"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnCaptionFontChanged(EventArgs e)
		{
			if (CaptionFontChanged != null)
				CaptionFontChanged (this, e);
		}

		/// <summary>
		/// Indicates the background color of the top caption area
		/// </summary>
		[Category("Color")]
		[Browsable(true)]
		[Description("Indicates the background color of the top caption area")]
		[DefaultValue(typeof(Color), "ActiveCaption")]
		public Color CaptionBackColor
		{
			get {return m_captionLabel.BackColor;}
			set 
			{
				// Comparing by ToArgb means switching between a named system colour and its
				// current literal value is ignored.
				if (m_captionLabel.BackColor.ToArgb() != value.ToArgb())
				{
					m_captionLabel.BackColor = value;
					// Only the back colour is set here; unlike the fore colour, no explicit
					// repaint is requested.
					OnCaptionBackColorChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>CaptionBackColor</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the CaptionBackColor property on the results table changes.")]
		public event EventHandler CaptionBackColorChanged;

		/// <summary>
		/// Raises the <see cref="CaptionBackColorChanged"/> event. The method is called when the <see cref="CaptionBackColor"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnCaptionBackColorChanged(EventArgs e)
		{
			if (CaptionBackColorChanged != null)
				CaptionBackColorChanged (this, e);
		}

		/// <summary>
		/// Indicates the foreground color of the top caption area.
		/// </summary>
		[Category("Color")]
		[Browsable(true)]
		[Description("Indicates the foreground color of the top caption area.")]
		[DefaultValue(typeof(Color), "ActiveCaptionText")]
		public Color CaptionForeColor
		{
			get {return m_captionLabel.ForeColor;}
			set 
			{
				if (m_captionLabel.ForeColor.ToArgb() != value.ToArgb())
				{
					m_captionLabel.ForeColor = value;
					// The fore colour is set on the label and then repainted at once, so the
					// caption text shows the new colour without waiting for a later redraw.
					m_captionLabel.Invalidate();
					OnCaptionForeColorChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>CaptionForeColor</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the CaptionForeColor property on the results table changes.")]
		public event EventHandler CaptionForeColorChanged;

		/// <summary>
		/// Raises the <see cref="CaptionForeColorChanged"/> event. The method is called when the <see cref="CaptionForeColor"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnCaptionForeColorChanged(EventArgs e)
		{
			if (CaptionForeColorChanged != null)
				CaptionForeColorChanged (this, e);
		}
        
		/// <summary>
		/// Indicates the border line color of the top caption area for the fixed single border style.
		/// </summary>
		[Category("Color")]
		[Browsable(true)]
		[Description("Indicates the border line color of the top caption area for the fixed single border style.")]
		[DefaultValue(typeof(Color), "ActiveCaptionText")]
		public Color CaptionBorderColor
		{
			get {return m_captionBorderColor;}
			set 
			{
				// Colours are compared by ARGB value, so a named colour and an equal unnamed one
				// count as the same and raise no event, whereas Color equality would treat them as
				// different.
				if (m_captionBorderColor.ToArgb() != value.ToArgb())
				{
					m_captionBorderColor = value;
					// The border colour is kept in a field rather than on the label, so the label
					// has to be invalidated by hand for the new colour to be drawn.
					m_captionLabel.Invalidate();
					OnCaptionBorderColorChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>CaptionBorderColor</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the CaptionBorderColor property on the results table changes.")]
		public event EventHandler CaptionBorderColorChanged;

		/// <summary>
		/// Raises the <see cref="CaptionBorderColorChanged"/> event. The method is called when the <see cref="CaptionBorderColor"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnCaptionBorderColorChanged(EventArgs e)
		{
			if (CaptionBorderColorChanged != null)
				CaptionBorderColorChanged (this, e);
		}

		/// <summary>
		/// Indicates the border style for the caption area of results table.
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[Description("Indicates the border style for the caption area of results table.")]
		[DefaultValue(BorderStyle.None)]
		public BorderStyle CaptionBorderStyle
		{
			get {return m_captionBorderStyle;}
			set 
			{
				if (m_captionBorderStyle != value)
				{
					m_captionBorderStyle = value;
					// FixedSingle is not passed to the label; the label keeps no border, and
					// CaptionBorderColor is the colour meant for the fixed single style. Only
					// Fixed3D reaches the label's own BorderStyle.
					if (m_captionBorderStyle == BorderStyle.None || m_captionBorderStyle == BorderStyle.FixedSingle)
						m_captionLabel.BorderStyle = BorderStyle.None;
					else
						m_captionLabel.BorderStyle = m_captionBorderStyle;
					// The label is repainted even when its own BorderStyle did not change, as when
					// switching between None and FixedSingle, so the border drawing follows the
					// stored style.
					m_captionLabel.Invalidate();
					OnCaptionBorderStyleChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>CaptionBorderStyle</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the CaptionBorderStyle property on the results table changes.")]
		public event EventHandler CaptionBorderStyleChanged;

		/// <summary>
		/// Raises the <see cref="CaptionBorderStyleChanged"/> event. The method is called when the <see cref="CaptionBorderStyle"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnCaptionBorderStyleChanged(EventArgs e)
		{
			if (CaptionBorderStyleChanged != null)
				CaptionBorderStyleChanged (this, e);
		}
		#endregion

		#region Data Grid Properties and Events
		/// <summary>
		/// Indicates the border style for the results table.  For flat
		/// border in the grid, use a panel as the parent and set the
		/// panel's border style.
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[Description("Indicates the border style for the results table.")]
		[DefaultValue(BorderStyle.Fixed3D)]
		public BorderStyle BorderStyle
		{
			get {return m_resultsPanel.BorderStyle;}
			set 
			{
				if (m_resultsPanel.BorderStyle != value)
				{
					// This border belongs to the panel that holds the grid, not to the user
					// control, so it hides the inherited BorderStyle member.
					m_resultsPanel.BorderStyle = value;
					OnBorderStyleChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>BorderStyle</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the BorderStyle property on the results table changes.")]
		public event EventHandler BorderStyleChanged;

		/// <summary>
		/// Raises the <see cref="BorderStyleChanged"/> event. The method is called when the <see cref="BorderStyle"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnBorderStyleChanged(EventArgs e)
		{
			if (BorderStyleChanged != null)
				BorderStyleChanged (this, e);
		}

		/// <summary>
		/// Indicates whether the table headers have a flat appearance.
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[Description("Indicates whether the table headers have a flat appearance.")]
		[DefaultValue(false)]
		public bool HeadersFlat
		{
			get {return m_resultsGrid.FlatMode;}
			set
			{
				if (m_resultsGrid.FlatMode != value)
				{
					// HeadersFlat maps to the grid's FlatMode, which the grid applies itself; no
					// refresh or realign is done here.
					m_resultsGrid.FlatMode = value;
					OnHeadersFlatChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>HeadersFlat</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the HeadersFlat property on the results table changes.")]
		public event EventHandler HeadersFlatChanged;

		/// <summary>
		/// Raises the <see cref="HeadersFlatChanged"/> event. The method is called when the <see cref="HeadersFlat"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnHeadersFlatChanged(EventArgs e)
		{
			if (HeadersFlatChanged != null)
				HeadersFlatChanged (this, e);
		}

		/// <summary>
		/// Indicates whether the table header buttons have a flat appearance.
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[Description("Indicates whether the table header buttons have a flat appearance.")]
		[DefaultValue(false)]
		public bool HeaderButtonsFlat
		{
			get {return m_resultsGrid.HeaderButtonsFlat;}
			set 
			{
				if (m_resultsGrid.HeaderButtonsFlat != value)
				{
					m_resultsGrid.HeaderButtonsFlat = value;
					OnHeaderButtonsFlatChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>HeaderButtonsFlat</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the HeaderButtonsFlat property on the results table changes.")]
		public event EventHandler HeaderButtonsFlatChanged;

		/// <summary>
		/// Raises the <see cref="HeaderButtonsFlatChanged"/> event. The method is called when the <see cref="HeaderButtonsFlat"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnHeaderButtonsFlatChanged(EventArgs e)
		{
			if (HeaderButtonsFlatChanged != null)
				HeaderButtonsFlatChanged (this, e);
		}

		/// <summary>
		/// Indicates the table column header shows a close button.
		/// </summary>
		[Category("Display")]
		[Browsable(true)]
		[Description("Indicates the table column header shows a close button.")]
		[DefaultValue(true)]
		public bool HeaderRemoveButtonVisible
		{
			get {return m_resultsGrid.HeaderRemoveButtonVisible;}
			set
			{
				if (m_resultsGrid.HeaderRemoveButtonVisible != value)
				{
					m_resultsGrid.HeaderRemoveButtonVisible = value;
					// The remove button takes header space, so the layout is realigned; the expand
					// button setter below does not do this.
					RealignControls();
					OnHeaderRemoveButtonVisibleChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>HeaderRemoveButtonVisible</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the HeaderRemoveButtonVisible property on the results table changes.")]
		public event EventHandler HeaderRemoveButtonVisibleChanged;

		/// <summary>
		/// Raises the <see cref="HeaderRemoveButtonVisibleChanged"/> event. The method is called when the <see cref="HeaderRemoveButtonVisible"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnHeaderRemoveButtonVisibleChanged(EventArgs e)
		{
			if (HeaderRemoveButtonVisibleChanged != null)
				HeaderRemoveButtonVisibleChanged (this, e);
		}

		/// <summary>
		/// Indicates the table column header shows an expand button.
		/// </summary>
		[Category("Display")]
		[Browsable(true)]
		[Description("Indicates the table column header shows an expand button.")]
		[DefaultValue(false)]
		public bool HeaderExpandButtonVisible
		{
			get {return m_resultsGrid.HeaderExpandButtonVisible;}
			set
			{
				if (m_resultsGrid.HeaderExpandButtonVisible != value)
				{
					// Unlike the remove button, toggling the expand button does not realign the
					// controls.
					m_resultsGrid.HeaderExpandButtonVisible = value;
					OnHeaderExpandButtonVisibleChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>HeaderExpandButtonVisible</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the HeaderExpandButtonVisible property on the results table changes.")]
		public event EventHandler HeaderExpandButtonVisibleChanged;

		/// <summary>
		/// Raises the <see cref="HeaderExpandButtonVisibleChanged"/> event. The method is called when the <see cref="HeaderExpandButtonVisible"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnHeaderExpandButtonVisibleChanged(EventArgs e)
		{
			if (HeaderExpandButtonVisibleChanged != null)
				HeaderExpandButtonVisibleChanged (this, e);
		}

		/// <summary>
		/// Indicates whether the column headers are visible.
		/// </summary>
		[Browsable(true)]
		[Category("Display")]
		[Description("Indicates whether the column headers are visible.")]
		[DefaultValue(true)]
		public bool HeadersVisible
		{
			get {return m_resultsGrid.ColumnHeadersVisible;}
			set
			{
				if (m_resultsGrid.ColumnHeadersVisible != value)
				{
					// The grid is refreshed after the change so that rows move up or down to match
					// whether the header row is shown.
					m_resultsGrid.ColumnHeadersVisible = value;
					// Header visibility, colours and sorting mode all need RefreshTable because
					// the grid does not redraw itself when these values change.
					m_resultsGrid.RefreshTable();
					OnHeadersVisibleChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>HeadersVisible</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the HeadersVisible property on the results table changes.")]
		public event EventHandler HeadersVisibleChanged;

		/// <summary>
		/// Raises the <see cref="HeadersVisibleChanged"/> event. The method is called when the <see cref="HeadersVisible"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnHeadersVisibleChanged(EventArgs e)
		{
			if (HeadersVisibleChanged != null)
				HeadersVisibleChanged (this, e);
		}

		/// <summary>
		/// Indicates the Font used for the column headers.
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[Description("Indicates the Font used for the column headers.")]
		[DefaultValue(typeof(Font), "Microsoft Sans Serif, 8.25pt")]
		public Font HeaderFont
		{
			get {return m_resultsGrid.HeaderFont;}
			set 
			{
				// As with the caption font, a null value is not checked here and is handed to the
				// grid.
				if (!m_resultsGrid.HeaderFont.Equals(value))
				{
					m_resultsGrid.HeaderFont = value; 
					// The rename text box takes the same font as the headers so that editing a
					// header name in place matches the header text.
					m_renameTextBox.Font = value;
					// The grid is refreshed after both fonts are set, so the redraw uses the new
					// header font.
					m_resultsGrid.RefreshTable();
					OnHeaderFontChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>HeaderFont</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the HeaderFont property on the results table changes.")]
		public event EventHandler HeaderFontChanged;

		/// <summary>
		/// Raises the <see cref="HeaderFontChanged"/> event. The method is called when the <see cref="HeaderFont"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnHeaderFontChanged(EventArgs e)
		{
			if (HeaderFontChanged != null)
				HeaderFontChanged (this, e);
		}

		/// <summary>
		/// Indicates the background color of the column header area.
		/// </summary>
		[Category("Color")]
		[Browsable(true)]
		[Description("Indicates the background color of the column header area.")]
		[DefaultValue(typeof(Color), "Control")]
		public Color HeaderBackColor
		{
			get {return m_resultsGrid.HeaderBackColor;}
			set 
			{
				if (m_resultsGrid.HeaderBackColor.ToArgb() != value.ToArgb())
				{
					m_resultsGrid.HeaderBackColor = value;
					m_resultsGrid.RefreshTable();
					OnHeaderBackColorChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>HeaderBackColor</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the HeaderBackColor property on the results table changes.")]
		public event EventHandler HeaderBackColorChanged;

		/// <summary>
		/// Raises the <see cref="HeaderBackColorChanged"/> event. The method is called when the <see cref="HeaderBackColor"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnHeaderBackColorChanged(EventArgs e)
		{
			if (HeaderBackColorChanged != null)
				HeaderBackColorChanged (this, e);
		}

		/// <summary>
		/// Indicates the foreground color of the column headers.
		/// </summary>
		[Category("Color")]
		[Browsable(true)]
		[Description("Indicates the foreground color of the column headers.")]
		[DefaultValue(typeof(Color), "ControlText")]
		public Color HeaderForeColor
		{
			get {return m_resultsGrid.HeaderForeColor;}
			set 
			{
				if (m_resultsGrid.HeaderForeColor.ToArgb() != value.ToArgb())
				{
					m_resultsGrid.HeaderForeColor = value;
					m_resultsGrid.RefreshTable();
					OnHeaderForeColorChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>HeaderForeColor</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the HeaderForeColor property on the results table changes.")]
		public event EventHandler HeaderForeColorChanged;

		/// <summary>
		/// Raises the <see cref="HeaderForeColorChanged"/> event. The method is called when the <see cref="HeaderForeColor"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnHeaderForeColorChanged(EventArgs e)
		{
			if (HeaderForeColorChanged != null)
				HeaderForeColorChanged (this, e);
		}

		/// <summary>
		/// Indicates whether the grid can be re-sorted by clicking
		/// on a column header.
		/// </summary>
		[Category("Behavior")]
		[Browsable(true)]
		[Description("Indicates whether the grid can be re-sorted by clicking on a column header.")]
		[DefaultValue(false)]
		public bool HeaderClickSorting
		{
			get {return m_resultsGrid.HeaderClickSorting;}
			set
			{
				if (m_resultsGrid.HeaderClickSorting != value)
				{
					m_resultsGrid.HeaderClickSorting = value;
					// Refreshing lets the headers redraw to match whether click sorting is on.
					m_resultsGrid.RefreshTable();
					OnHeaderClickSortingChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>HeaderClickSorting</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the HeaderClickSorting property on the results table changes.")]
		public event EventHandler HeaderClickSortingChanged;

		/// <summary>
		/// Raises the <see cref="HeaderClickSortingChanged"/> event. The method is called when the <see cref="HeaderClickSorting"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnHeaderClickSortingChanged(EventArgs e)
		{
			if (HeaderClickSortingChanged != null)
				HeaderClickSortingChanged (this, e);
		}
                
		/// <summary>
		/// Indicates the maximum number of columns that can be sorted at one time.
		/// </summary>
		[Category("Behavior")]
		[Browsable(true)]
		[DefaultValue(3)]
		[Description("Indicates the maximum number of columns that can be sorted at one time.")]
		public int MaximumSort
		{
			get {return m_sorter.Maximum;}
			set
			{
				// The range 1 to 10 is the one ResultsTableColumnSorter accepts. Values out of it
				// are rejected before any comparison with the current sorter.
				if (value < 1 || value > 10)
					throw new ArgumentOutOfRangeException("MaximumSort", ResMgr.MaximumSortOutOfRange);
				// Setting the same value again neither rebuilds the sorter nor raises
				// MaximumSortChanged.
				if(m_sorter.Maximum != value)
				{
					// The sorter's maximum is only set through its constructor here, so a change
					// builds a new ResultsTableColumnSorter over the same grid and data view. The
					// old sorter is simply replaced, so any sort state it kept is not carried
					// over.
					m_sorter= new ResultsTableColumnSorter (m_resultsGrid,m_dataView,value);
					OnMaximumSortChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>MaximumSort</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the MaximumSort property on the results table changes.")]
		public event EventHandler MaximumSortChanged;

		/// <summary>
		/// Raises the <see cref="MaximumSortChanged"/> event. The method is called when the <see cref="MaximumSort"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnMaximumSortChanged(EventArgs e)
		{
			if (MaximumSortChanged != null)
				MaximumSortChanged (this, e);
		}

		/// <summary>
		/// Indicates the Font used for the grid cells.
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[Description("Indicates the Font used for the grid cells.")]
		[DefaultValue(typeof(Font), "Microsoft Sans Serif, 8.25pt")]
		public Font GridFont
		{
			get {return m_resultsGrid.Font;}
			set 
			{
				// A grid font change can alter row and header sizes, so the surrounding controls
				// are realigned instead of only refreshing the table.
				if (!m_resultsGrid.Font.Equals(value))
				{
					m_resultsGrid.Font = value;
					RealignControls();
					OnGridFontChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>GridFont</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the GridFont property on the results table changes.")]
		public event EventHandler GridFontChanged;

		/// <summary>
		/// Raises the <see cref="GridFontChanged"/> event. The method is called when the <see cref="GridFont"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnGridFontChanged(EventArgs e)
		{
			if (GridFontChanged != null)
				GridFontChanged (this, e);
		}

		/// <summary>
		/// Indicates the background color of the grid cells area 
		/// </summary>
		[Category("Color")]
		[Browsable(true)]
		[Description("Indicates the background color of the grid cells area")]
		[DefaultValue(typeof(Color), "Window")]
		public Color GridBackColor
		{
			get {return m_resultsGrid.BackColor;}
			set 
			{
				if (m_resultsGrid.BackColor.ToArgb() != value.ToArgb())
				{
					m_resultsGrid.BackColor = value;
					m_resultsGrid.RefreshTable();
					OnGridBackColorChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>GridBackColor</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the GridBackColor property on the results table changes.")]
		public event EventHandler GridBackColorChanged;

		/// <summary>
		/// Raises the <see cref="GridBackColorChanged"/> event. The method is called when the <see cref="GridBackColor"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnGridBackColorChanged(EventArgs e)
		{
			if (GridBackColorChanged != null)
				GridBackColorChanged (this, e);
		}

		/// <summary>
		/// Indicates the alternating background color of the grid cells 
		/// area for a ledger appearance
		/// </summary>
		[Category("Color")]
		[Browsable(true)]
		[Description("Indicates the alternating background color of the grid cells area for a ledger appearance")]
		[DefaultValue(typeof(Color), "Window")]
		public Color GridAltBackColor
		{
			get {return m_resultsGrid.AlternatingBackColor;}
			set 
			{
				if (m_resultsGrid.AlternatingBackColor.ToArgb() != value.ToArgb())
				{
					// The alternating colour gives the ledger look; its default matches
					// GridBackColor's, so by default rows look the same until one of the two
					// changes.
					m_resultsGrid.AlternatingBackColor = value;
					m_resultsGrid.RefreshTable();
					OnGridAltBackColorChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the <c>GridAlternatingBackColor</c> property on the
		/// results table changes.
		/// </summary>
		[Category("Property Changed")]
		[Browsable(true)]
		[Description("Occurs when the GridAlternatingBackColor property on the results table changes.")]
		public event EventHandler GridAltBackColorChanged;
		#endregion

		#region RESULTS TABLE MEMBERS

		/// <summary>
		/// Gets the table of captured results shown by this viewer.
		/// </summary>
		[Browsable(false)]
		public DataTable DataTable
		{
			get {return m_dataTable;}
		}

		/// <summary>
		/// Gets the column display preferences of the grid.
		/// </summary>
		[Browsable(false)]
		public ResultsTablePreferences Preferences
		{
			get {return m_resultsGrid.Preferences;}
		}

		/// <summary>
		/// Gets the name of the current column, or an empty string when there is none.
		/// </summary>
		[Browsable(false)]
		public string CurrentColumnName
		{
			get
			{
				string name = m_resultsGrid.GetColumnName(m_resultsGrid.CurrentColumnIndex);
				if (name == null)
					return string.Empty;

				return name;
			}
		}

		/// <summary>
		/// Gets or sets the file offered first when the table is exported.
		/// </summary>
		[Browsable(false)]
		public string DefaultExportFile
		{
			get {return m_defaultExportFile;}
			set {m_defaultExportFile = value;}
		}

		/// <summary>
		/// Occurs when the current column of the grid changes.
		/// </summary>
		public event EventHandler CurrentColumnIndexChanged;

		/// <summary>
		/// Occurs when the capture is cleared and the table emptied.
		/// </summary>
		public event EventHandler TableCleared;

		/// <summary>
		/// Occurs when the Use value of one or more rows changes.
		/// </summary>
		public event EventHandler UseColumnValueChanged;

		/// <summary>
		/// Asks the results listener to clear the capture.
		/// </summary>
		public void ClearCapture()
		{
			// The listener empties the tables of every viewer and then raises CaptureCleared,
			// which this viewer passes on as TableCleared.
			m_listener.ClearCapture();
		}

		/// <summary>
		/// Raises the <see cref="GridAltBackColorChanged"/> event. The method is called when the <see cref="GridAltBackColor"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
		protected virtual void OnGridAltBackColorChanged(EventArgs e)
		{
			if (GridAltBackColorChanged != null)
				GridAltBackColorChanged (this, e);
		}

		#endregion

		#region EVENT HANDLERS

		/// <summary>
		/// Passes the cleared capture on as TableCleared. The listener raises it on the thread
		/// that cleared the capture, so the event is moved to the thread of the viewer.
		/// </summary>
		private void Listener_CaptureCleared(object sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new EventHandler(Listener_CaptureCleared), new object[] {sender, e});
				return;
			}

			RefreshEditorColumnState(m_resultsGrid.CurrentColumnIndex);

			if (TableCleared != null)
				TableCleared(this, e);
		}

		/// <summary>
		/// The kinds of records captured changed, and with them the columns that can come.
		/// </summary>
		private void Listener_CaptureRecordKindChanged(object sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new EventHandler(Listener_CaptureRecordKindChanged), new object[] {sender, e});
				return;
			}

			RefreshEditorColumnState(m_resultsGrid.CurrentColumnIndex);
		}

		/// <summary>
		/// A column came into the table (the grid shows it by its own handler). During a bulk load
		/// the state is refreshed once at its end.
		/// </summary>
		private void DataColumns_Changed(object sender, CollectionChangeEventArgs e)
		{
			if (m_loading)
				return;

			if (InvokeRequired)
			{
				BeginInvoke(new CollectionChangeEventHandler(DataColumns_Changed), new object[] {sender, e});
				return;
			}

			RefreshEditorColumnState(m_resultsGrid.CurrentColumnIndex);
		}

		private void Table_BeginLoadData(object sender, EventArgs e)
		{
			m_loading = true;
		}

		private void Table_EndLoadData(object sender, EventArgs e)
		{
			m_loading = false;
			RefreshEditorColumnState(m_resultsGrid.CurrentColumnIndex);
			UpdateHeaderText(m_resultsGrid.CurrentColumnIndex);
		}

		private void ResultsGridCurrentColumnIndexChanged(object sender, EventArgs e)
		{
			RefreshEditorColumnState(m_resultsGrid.CurrentColumnIndex);
			UpdateHeaderText(m_resultsGrid.CurrentColumnIndex);

			if (CurrentColumnIndexChanged != null)
				CurrentColumnIndexChanged(this, e);
		}

		private void ResultsGridUseColumnCheckedChange(object sender, EventArgs e)
		{
			if (UseColumnValueChanged != null)
				UseColumnValueChanged(this, e);
		}

		private void ResultsGridCurrentRowIndexChanged(object sender, EventArgs e)
		{
			if (m_loading)
				return;

			RefreshEditorColumnState(m_resultsGrid.CurrentColumnIndex);
		}

		/// <summary>
		/// F2 renames the current column in place.
		/// </summary>
		private void ResultsGridKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				RenameColumnMenuItem_Clicked(sender, e);
				e.Handled = true;
			}
		}

		private void MainPanel_Resize(object sender, EventArgs e)
		{
			RealignControls();
		}

		/// <summary>
		/// Draws the fixed single border of the caption in the caption border colour; the label
		/// draws the other border styles itself.
		/// </summary>
		private void CaptionLabel_Paint(object sender, PaintEventArgs e)
		{
			if (m_captionBorderStyle == BorderStyle.FixedSingle)
				ControlPaint.DrawBorder(e.Graphics, m_captionLabel.ClientRectangle, m_captionBorderColor, ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// Enables the column tool bar buttons by what the column at columnIndex allows, and keeps
		/// in the m_lastCan fields what the table as a whole allows.
		/// </summary>
		private void RefreshEditorColumnState(int columnIndex)
		{
			m_lastCanCopy = m_resultsGrid.CanCopy;
			// The Use column alone leaves nothing to choose.
			m_lastCanDialogColumns = m_dataTable != null && m_dataTable.Columns.Count > 1;
			m_lastCanSort = m_resultsGrid.ColumnCount > 0;

			m_columnsToolBarButton.Enabled = m_lastCanDialogColumns;
			m_expandToolBarButton.Enabled = m_resultsGrid.CanExpandColumn(columnIndex);
			m_collapseToolBarButton.Enabled = m_resultsGrid.CanCollapseColumn(columnIndex);
			m_removeToolBarButton.Enabled = m_resultsGrid.CanRemoveColumn(columnIndex);
			m_renameToolBarButton.Enabled = columnIndex >= 0;
			// Properties show a column again with its new settings, which the Use column cannot.
			m_propertiesToolBarButton.Enabled = m_resultsGrid.CanRemoveColumn(columnIndex);
			m_sortColumnsToolBarButton.Enabled = m_lastCanSort;
		}

		/// <summary>
		/// Shows the caption text in the caption, followed by the caption of the column at
		/// columnIndex when there is one.
		/// </summary>
		private void UpdateHeaderText(int columnIndex)
		{
			string columnCaption = m_resultsGrid.GetCaptionName(columnIndex);
			if (columnCaption == null || columnCaption.Length == 0)
				m_captionLabel.Text = m_captionText;
			else
				m_captionLabel.Text = m_captionText + " - " + columnCaption;
		}

		/// <summary>
		/// Makes the column at index current anew, so that the grid and the viewer take in what
		/// the column there now allows even when the index stays the same.
		/// </summary>
		private void SelectColumn(int index)
		{
			m_resultsGrid.CurrentColumnIndex = c_columnHeaderRow;
			m_resultsGrid.CurrentColumnIndex = index;
		}

		/// <summary>
		/// Gets the preference of a column as the column stands now: a new one when it has none.
		/// The grid takes it when it is put back into the preferences.
		/// </summary>
		private ResultsTablePreference GetPreference(string name)
		{
			ResultsDataColumn dataColumn = m_resultsGrid.FindDataColumn(name);
			ResultsTablePreference preference = m_resultsGrid.Preferences[name];
			if (preference == null)
			{
				preference = new ResultsTablePreference();
				preference.Name = name;
				preference.Alignment = dataColumn.Alignment;
				preference.Format = dataColumn.Format;
			}

			// Renaming and resizing in the grid change the column, not its preference.
			preference.Caption = dataColumn.Caption;
			preference.Width = dataColumn.Width;
			preference.Visible = m_resultsGrid.FindColumnIndex(name) != -1;
			return preference;
		}

		/// <summary>
		/// Lets the user choose the columns shown and their order, then shows them so after the
		/// Use column, which always stays first.
		/// </summary>
		private void ColumnsMenuItem_Clicked(object sender, EventArgs e)
		{
			ArrayList visible = new ArrayList();
			for (int index = 0; index < m_resultsGrid.ColumnCount; index++)
			{
				string name = m_resultsGrid.GetColumnName(index);
				if (name != c_useColumn)
					visible.Add(GetPreference(name));
			}

			// The dialog puts removed columns back in name order.
			ArrayList names = new ArrayList();
			foreach (DataColumn dataColumn in m_dataTable.Columns)
			{
				if (dataColumn.ColumnName != c_useColumn && m_resultsGrid.FindColumnIndex(dataColumn.ColumnName) == -1)
					names.Add(dataColumn.ColumnName);
			}
			names.Sort();

			ArrayList available = new ArrayList();
			foreach (string name in names)
				available.Add(GetPreference(name));

			using (ResultsTableColumnsDialog dialog = new ResultsTableColumnsDialog(this, available, visible))
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
			}

			foreach (ResultsTablePreference preference in available)
			{
				preference.Visible = false;
				m_resultsGrid.Preferences[preference.Name] = preference;
			}

			// Each shown preference put back appends its column.
			m_resultsGrid.ClearColumns();
			foreach (ResultsTablePreference preference in visible)
			{
				preference.Visible = true;
				m_resultsGrid.Preferences[preference.Name] = preference;
			}

			RefreshEditorColumnState(m_resultsGrid.CurrentColumnIndex);
		}

		private void ExpandColumnMenuItem_Clicked(object sender, EventArgs e)
		{
			int index = m_resultsGrid.CurrentColumnIndex;
			if (!m_resultsGrid.CanExpandColumn(index))
				return;

			index = m_resultsGrid.ExpandColumn(index);
			m_resultsGrid.BindColumns();
			SelectColumn(index);
		}

		private void CollapseColumnMenuItem_Clicked(object sender, EventArgs e)
		{
			int index = m_resultsGrid.CurrentColumnIndex;
			if (!m_resultsGrid.CanCollapseColumn(index))
				return;

			index = m_resultsGrid.CollapseColumn(index);
			m_resultsGrid.BindColumns();
			SelectColumn(index);
		}

		/// <summary>
		/// Removes the current column; the one that takes its place becomes current, or the new
		/// last one.
		/// </summary>
		private void RemoveColumnMenuItem_Clicked(object sender, EventArgs e)
		{
			int index = m_resultsGrid.CurrentColumnIndex;
			if (!m_resultsGrid.CanRemoveColumn(index))
				return;

			m_resultsGrid.RemoveColumn(index);

			if (index == m_resultsGrid.ColumnCount)
				index--;

			SelectColumn(index);
		}

		/// <summary>
		/// Opens the rename text box over the header of the current column; it remembers the
		/// column by name.
		/// </summary>
		private void RenameColumnMenuItem_Clicked(object sender, EventArgs e)
		{
			int index = m_resultsGrid.CurrentColumnIndex;
			Rectangle bounds = m_resultsGrid.GetCurrentColumnHeaderBounds();
			if (index < 0 || bounds.IsEmpty)
				return;

			// The text box and the grid share the panel.
			bounds.Offset(m_resultsGrid.Location);
			m_renameTextBox.Bounds = bounds;
			m_renameTextBox.Tag = m_resultsGrid.GetColumnName(index);
			m_renameTextBox.Text = m_resultsGrid.GetCaptionName(index);
			m_renameTextBox.Visible = true;
			m_renameTextBox.BringToFront();
			m_renameTextBox.Focus();
			m_renameTextBox.SelectAll();
		}

		/// <summary>
		/// Enter keeps the new caption and Escape drops it; both give the focus back to the grid.
		/// </summary>
		private void RenameColumnInplaceKeyPressed(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Escape)
				return;

			e.Handled = true;
			EndRenameColumn(e.KeyChar == (char)Keys.Return);
			m_resultsGrid.Focus();
		}

		/// <summary>
		/// Leaving the rename text box keeps the new caption.
		/// </summary>
		private void RenameColumnInplaceValidated(object sender, EventArgs e)
		{
			EndRenameColumn(true);
		}

		/// <summary>
		/// Ends the rename in place. Hiding the focused text box makes it leave and validate once
		/// more, so m_doubleLeaveProblem turns that second end away.
		/// </summary>
		private void EndRenameColumn(bool keep)
		{
			if (m_doubleLeaveProblem || !m_renameTextBox.Visible)
				return;

			m_doubleLeaveProblem = c_doubleLeaveProblem;
			try
			{
				int index = m_resultsGrid.FindColumnIndex((string)m_renameTextBox.Tag);
				if (keep && index != -1)
				{
					m_resultsGrid.SetCaptionName(index, m_renameTextBox.Text);
					UpdateHeaderText(m_resultsGrid.CurrentColumnIndex);
				}

				m_renameTextBox.Visible = false;
			}
			finally
			{
				m_doubleLeaveProblem = false;
			}
		}

		/// <summary>
		/// Asks for the width of the current column in characters of the header font.
		/// </summary>
		private void ColumnWidthMenuItem_Clicked(object sender, EventArgs e)
		{
			int index = m_resultsGrid.CurrentColumnIndex;
			if (index < 0)
				return;

			using (ResultsTableColumnWidthDialog dialog = new ResultsTableColumnWidthDialog(m_resultsGrid.GetColumnWidth(index), m_resultsGrid.HeaderFont))
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
					m_resultsGrid.SetColumnWidth(index, dialog.ColumnWidth);
			}
		}

		/// <summary>
		/// Edits the preference of the current column and shows the column again with it.
		/// </summary>
		private void ColumnProperties_Clicked(object sender, EventArgs e)
		{
			int index = m_resultsGrid.CurrentColumnIndex;
			if (!m_resultsGrid.CanRemoveColumn(index))
				return;

			ResultsTablePreference preference = GetPreference(m_resultsGrid.GetColumnName(index));
			if (preference.ShowDialog(this) != DialogResult.OK)
				return;

			m_resultsGrid.Preferences[preference.Name] = preference;
			SelectColumn(index);
		}

		/// <summary>
		/// Enables the header menu items by what the current column allows.
		/// </summary>
		private void DataGridColumnMenu_Popup(object sender, EventArgs e)
		{
			int index = m_resultsGrid.CurrentColumnIndex;
			RefreshEditorColumnState(index);

			m_columnSortAscendingMenuItem.Enabled = index >= 0;
			m_columnSortDescendingMenuItem.Enabled = index >= 0;
			m_columnSortMenuItem.Enabled = m_lastCanSort;
			m_columnExpandMenuItem.Enabled = m_expandToolBarButton.Enabled;
			m_columnCollapseMenuItem.Enabled = m_collapseToolBarButton.Enabled;
			m_columnRemoveMenuItem.Enabled = m_removeToolBarButton.Enabled;
			m_columnsMenuItem.Enabled = m_lastCanDialogColumns;
			m_columnWidthMenuItem.Enabled = index >= 0;
			m_columnRenameMenuItem.Enabled = m_renameToolBarButton.Enabled;
			m_columnPropertiesMenuItem.Enabled = m_propertiesToolBarButton.Enabled;
		}

		/// <summary>
		/// The columns button's drop-down holds the column jobs of the header menu, copied afresh
		/// with the state the current column gives them.
		/// </summary>
		private void ColumnsToolBarButtonMenu_Popup(object sender, EventArgs e)
		{
			DataGridColumnMenu_Popup(sender, e);

			m_columnsToolBarButtonMenu.MenuItems.Clear();
			m_columnsToolBarButtonMenu.MenuItems.AddRange(new MenuItem[] {
																		   m_columnExpandMenuItem.CloneMenu(),
																		   m_columnCollapseMenuItem.CloneMenu(),
																		   m_columnRemoveMenuItem.CloneMenu(),
																		   m_columnsMenuItem.CloneMenu(),
																		   new MenuItem("-"),
																		   m_columnWidthMenuItem.CloneMenu(),
																		   m_columnRenameMenuItem.CloneMenu(),
																		   m_columnPropertiesMenuItem.CloneMenu()});
		}

		/// <summary>
		/// Dispatches a tool bar button click to the job of that button.
		/// </summary>
		private void ToolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			switch (m_toolBar.Buttons.IndexOf(e.Button))
			{
				case c_columnsToolBarButton:
					ColumnsMenuItem_Clicked(sender, e);
					break;
				case c_expandToolBarButton:
					ExpandColumnMenuItem_Clicked(sender, e);
					break;
				case c_collapseToolBarButton:
					CollapseColumnMenuItem_Clicked(sender, e);
					break;
				case c_removeToolBarButton:
					RemoveColumnMenuItem_Clicked(sender, e);
					break;
				case c_renameToolBarButton:
					RenameColumnMenuItem_Clicked(sender, e);
					break;
				case c_propertiesToolBarButton:
					ColumnProperties_Clicked(sender, e);
					break;
				case c_sortToolBarButton:
					SortMenuItem_Clicked(sender, e);
					break;
				case c_pageSetupToolBarButton:
					m_resultsGrid.ShowPageSetupDialog();
					break;
				case c_printPreviewToolBarButton:
					m_resultsGrid.ShowPrintPreviewDialog();
					break;
				case c_printToolBarButton:
					m_resultsGrid.ShowPrintDialog();
					break;
				case c_exportToolBarButton:
					ExportToExcel();
					break;
				case c_optionsToolBarButton:
					ColumnOptions_Clicked(sender, e);
					break;
			}
		}

		#endregion
	}
}
