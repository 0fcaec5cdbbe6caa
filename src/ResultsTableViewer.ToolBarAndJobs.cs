namespace Agilent.TMFramework.ResultsVisualization
{
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.ComponentModel;

	using Agilent.TMFramework.ResultsManagement;
	using Agilent.TMFramework.DataVisualization;
	using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
    /// The ResultsTableViewer class is a user control that allows a user to view analysis results in a table.
    /// </summary>
    public partial class ResultsTableViewer : UserControl
    {
        #region RealignControls()

        /// <summary>
        /// Realigns the tool bar and grid portions of the table. It also forces the grid to refresh.
        /// </summary>
        private void RealignControls()
        {
            // Layout is skipped while the panel is hidden. Property changes made meanwhile are
            // only stored in fields and take effect on the next call made while the panel is
            // visible.
            if (!m_resultsPanel.Visible)
                return;

            // The panel always fills the whole client area, and every child below is positioned
            // against the panel's client size rather than the control's.
            m_resultsPanel.Left = 0;
            m_resultsPanel.Width = this.ClientSize.Width;
            m_resultsPanel.Top = 0;
            m_resultsPanel.Height = this.ClientSize.Height;

			//
            // resultsGrid
            //
			m_resultsGrid.Visible = true;
			// The grid's own caption is always turned off because the caption label above the
			// toolbar takes its place.
			m_resultsGrid.CaptionVisible = false;

            //
            // captionLabel
            //
			m_captionLabel.Visible = m_captionVisible;
			// The minimum width equals the panel width set here, so the caption label never ends
			// up narrower than the panel.
			m_minimumCaptionLabelWidth = m_resultsPanel.ClientSize.Width;

		    if (m_captionLabel.Visible)
			{
                // Switching AutoSize on and then off makes the label measure itself once for its
                // current text and font, then keeps that size fixed so the height and width below
                // can be overridden.
                m_captionLabel.AutoSize = true;
			    m_captionLabel.AutoSize = false;
                m_captionLabel.Top = 0;
                m_captionLabel.Left = 0;
				// Adds 30% vertical padding, truncated toward zero. For example, a 13 px
				// auto-sized height becomes (int)16.9 = 16 px.
				m_captionLabel.Height = (int) (m_captionLabel.Height*1.3);
				m_captionLabel.Width = m_resultsPanel.ClientSize.Width;

				// After the assignment above, the width already equals the minimum, so this only
				// matters if the two widths ever differ.
				if (m_captionLabel.Width < m_minimumCaptionLabelWidth)
					m_captionLabel.Width = m_minimumCaptionLabelWidth;
			}

            //
            // toolBar
            //
			m_toolBar.Visible = m_toolBarVisible;

			// Button and separator visibility is only refreshed while the toolbar is shown. When
			// it is hidden, the buttons keep whatever visibility they had last.
			if (m_toolBar.Visible)
			{
				m_toolBar.Left = 0;
                m_toolBar.Width = m_resultsPanel.ClientSize.Width;

				// The toolbar sits directly under the caption when there is one, otherwise at the
				// top of the panel.
				if (m_captionLabel.Visible)
					m_toolBar.Top = m_captionLabel.Bottom;
				else
					m_toolBar.Top = 0;

				// The buttons fall into four groups:
				// columns/expand/collapse/remove/rename/properties, sort, export/print, and
				// options. A separator is shown only between a visible group and some visible
				// group after it, so there is never a leading, trailing or doubled separator.
				bool firstGroupButtonsVisible = m_toolBarColumnsButtonVisible ||
											    m_toolBarExpandButtonVisible ||
                                                m_toolBarCollapseButtonVisible ||
                                                m_toolBarRemoveButtonVisible ||
                                                m_toolBarRenameButtonVisible ||
											    m_toolBarPropertiesButtonVisible;

				bool secondGroupButtonsVisible = m_toolBarSortButtonVisible;

				bool thirdGroupButtonsVisible = m_toolBarExportButtonVisible ||
											    m_toolBarPageSetupButtonVisible ||
											    m_toolBarPrintButtonVisible ||
											    m_toolBarPrintPreviewButtonVisible;

				bool fourthGroupButtonsVisible = m_toolBarOptionsButtonVisible;

				m_columnsToolBarButton.Visible = m_toolBarColumnsButtonVisible;
				m_expandToolBarButton.Visible = m_toolBarExpandButtonVisible;
                m_collapseToolBarButton.Visible = m_toolBarCollapseButtonVisible;
				m_removeToolBarButton.Visible = m_toolBarRemoveButtonVisible;
				m_renameToolBarButton.Visible = m_toolBarRenameButtonVisible;
                m_propertiesToolBarButton.Visible = m_toolBarPropertiesButtonVisible;
				// For example, if only the first and fourth groups are visible, separator 1 shows
				// and separators 2 and 3 stay hidden, leaving exactly one divider.
				m_separator1.Visible = firstGroupButtonsVisible && 
									   (secondGroupButtonsVisible || thirdGroupButtonsVisible || fourthGroupButtonsVisible);

				m_sortColumnsToolBarButton.Visible = m_toolBarSortButtonVisible;
				// Separator 2 needs a visible sort button and at least one visible button to its
				// right.
				m_separator2.Visible = secondGroupButtonsVisible &&
									   (thirdGroupButtonsVisible || fourthGroupButtonsVisible);

				m_exportToolBarButton.Visible = m_toolBarExportButtonVisible;
				m_pageSetupToolBarButton.Visible = m_toolBarPageSetupButtonVisible;
				m_printToolBarButton.Visible = m_toolBarPrintButtonVisible;
				m_printPreviewToolBarButton.Visible = m_toolBarPrintPreviewButtonVisible;
				// Separator 3 divides the export/print group from the options button, and only
				// appears when both sides have something visible.
				m_separator3.Visible = thirdGroupButtonsVisible && fourthGroupButtonsVisible;

				m_optionsToolBarButton.Visible = m_toolBarOptionsButtonVisible;
			}

			//
            // resultsGrid
            //
			if (m_resultsGrid.Visible)
		    {
                m_resultsGrid.Left = 0;
                m_resultsGrid.Width = m_resultsPanel.ClientSize.Width;

			    // The grid starts below the lowest visible element above it: the toolbar, then the
			    // caption, then the panel top.
			    if (m_toolBar.Visible)
			        m_resultsGrid.Top = m_toolBar.Bottom;
			    else if (m_captionLabel.Visible) 
			        m_resultsGrid.Top = m_captionLabel.Bottom;
			    else
			        m_resultsGrid.Top = 0;

		        // The grid takes the height that is left. For example, a 300 px panel with a 20 px
		        // caption and a 28 px toolbar leaves 252 px.
		        int height = m_resultsPanel.ClientSize.Height;

                if (m_toolBar.Visible)
                    height -= m_toolBar.Height;

				if (m_captionLabel.Visible) 
					height -= m_captionLabel.Height;

				// Clamped at zero so a panel shorter than the caption plus toolbar never assigns a
				// negative height to the grid.
				if (height < 0)
					height = 0;

			    m_resultsGrid.Height = height;
		    }
        }

        #endregion

        #region ToolBarVisible

        /// <summary>
        /// Indicates whether the tool bar for the grid is visible.
        /// </summary>
        [Category("Display"),
        Description("Indicates whether the tool bar for the grid is visible."),
        DefaultValue(true),
        Browsable(true)]
		public bool ToolBarVisible
		{
			// Setting the same value does nothing. A change re-lays out the control before raising
			// the event, so handlers see the new layout.
			get { return m_toolBarVisible; }
			set
			{
				if (m_toolBarVisible != value)
				{
					m_toolBarVisible = value;
                    RealignControls();
					OnToolBarVisibleChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
        /// Occurs when the ToolBarVisible property on the results table changes.
		/// </summary>
        [Category("Property Changed"),
        Browsable(true),
        Description("Occurs when the ToolBarVisible property on results table changes.")]
		public event EventHandler ToolBarVisibleChanged;

		/// <summary>
		/// Raises the ToolBarVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarVisibleChanged(System.EventArgs e)
		{
			// No handlers attached means the event field is null, so it is checked before
			// invoking.
			if (ToolBarVisibleChanged != null)
				ToolBarVisibleChanged(this, e);
		}

        #endregion

        #region ToolBarFont

        /// <summary>
        /// Indicates the Font used for the tool bar labels.
        /// </summary>
		[Category("Appearance"),
		Browsable(true),
		Description("Indicates the Font used for the tool bar labels."),
		DefaultValue(typeof(Font), "Microsoft Sans Serif, 8.25pt")]
        public Font ToolBarFont
		{
			get { return m_toolBar.Font; }
			set
			{
				// Compared by value, so assigning an equal Font instance neither re-lays out the
				// control nor raises the event.
				if (!m_toolBar.Font.Equals(value))
				{
					m_toolBar.Font = value;

					// The grid's current column state is refreshed after a font change, before the
					// layout is recomputed.
					if(m_resultsGrid != null)
						RefreshEditorColumnState(m_resultsGrid.CurrentColumnIndex);

					// A different font can change the toolbar height, and the grid's top and
					// height depend on it.
					RealignControls();
					OnToolBarFontChanged(new System.EventArgs());
				}
			}
		}

        /// <summary>
        /// Occurs when the ToolBarFont property on the results table changes.
        /// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarFont property on the results table changes.")]
		public event EventHandler ToolBarFontChanged;

		/// <summary>
		/// Raises the ToolBarFontChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarFontChanged(System.EventArgs e)
		{
			if (ToolBarFontChanged != null)
				ToolBarFontChanged(this, e);
		}

        #endregion

        #region ToolBarBackColor

        /// <summary>
        /// Indicates the background color of the top tool bar area.
        /// </summary>
		[Category("Color"),
		Browsable(true),
		Description("Indicates the background color of the top tool bar area."),
		DefaultValue(typeof(Color), "Control")]
		public Color ToolBarBackColor
		{
			get { return m_toolBar.BackColor; }
			set
			{
				// Compared by ARGB value, so a named colour and an unnamed colour with the same
				// components count as unchanged and raise no event.
				if (m_toolBar.BackColor.ToArgb() != value.ToArgb())
				{
					m_toolBar.BackColor = value;
					OnToolBarBackColorChanged(new System.EventArgs());
				}
			}
		}

        /// <summary>
        /// Occurs when the ToolBarBackColor property on the results table changes.
        /// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarBackColor property on the results table changes.")]
		public event EventHandler ToolBarBackColorChanged;

		/// <summary>
		/// Raises the ToolBarBackColorChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarBackColorChanged(System.EventArgs e)
		{
			if (ToolBarBackColorChanged != null)
				ToolBarBackColorChanged(this, e);
		}

        #endregion

        #region ToolBarForeColor

        /// <summary>
        /// Indicates the foreground color of the top tool bar area.
        /// </summary>
		[Category("Color"),
		Browsable(true),
		Description("Indicates the foreground color of the top tool bar area."),
		DefaultValue(typeof(Color), "ControlText")]
		public Color ToolBarForeColor
		{
			get { return m_toolBar.ForeColor; }
			set
			{
				if (m_toolBar.ForeColor.ToArgb() != value.ToArgb())
				{
					m_toolBar.ForeColor= value;
					// The toolbar is invalidated so its labels repaint in the new text colour
					// straight away.
					m_toolBar.Invalidate();
					OnToolBarForeColorChanged(new System.EventArgs());
				}
			}
		}

        /// <summary>
        /// Occurs when the ToolBarForeColor property on the results table changes.
        /// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarForeColor property on the results table changes.")]
		public event EventHandler ToolBarForeColorChanged;

		/// <summary>
		/// Raises the ToolBarForeColorChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarForeColorChanged(System.EventArgs e)
		{
			if (ToolBarForeColorChanged != null)
				ToolBarForeColorChanged(this, e);
		}

        #endregion

        #region ShowToolTips

        /// <summary>
        /// Indicates whether tool tips will be shown.
        /// </summary>
		[Category("Behavior"),
		Browsable(true),
		Description("Indicates whether tool tips will be shown."),
		DefaultValue(true)]
		public bool ShowToolTips
		{
			// The toolbar's setting is the stored value. The grid is kept in step with it on every
			// change.
			get { return m_toolBar.ShowToolTips; }
			set
			{
				if (m_toolBar.ShowToolTips != value)
				{
					m_toolBar.ShowToolTips = value;
					// The grid follows the same setting, so both tooltip sources are turned on or
					// off together.
					m_resultsGrid.ShowToolTips = value;
					OnShowToolTipsChanged(new System.EventArgs());
				}
			}
		}

        /// <summary>
        /// Occurs when the ShowToolTips property on the results table changes.
        /// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ShowToolTips property on the results table changes.")]
		public event EventHandler ShowToolTipsChanged;

		/// <summary>
		/// Raises the ShowToolTipsChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnShowToolTipsChanged(System.EventArgs e)
		{
			if (ShowToolTipsChanged != null)
				ShowToolTipsChanged(this, e);
		}

        #endregion

        #region Show Text Support

		/// <summary>
		/// Remembers each button's current label so it can be put back later. A null label leaves
		/// the earlier saved text unchanged.
		/// </summary>
		private void SaveToolBarText()
		{
			if (m_expandToolBarButton.Text != null)
				m_expandToolBarButtonText = m_expandToolBarButton.Text;

			if (m_collapseToolBarButton.Text != null)
				m_collapseToolBarButtonText = m_collapseToolBarButton.Text;

			if (m_removeToolBarButton.Text != null)
				m_removeToolBarButtonText = m_removeToolBarButton.Text;

			if (m_renameToolBarButton.Text != null)
				m_renameToolBarButtonText = m_renameToolBarButton.Text;

			if (m_propertiesToolBarButton.Text != null)
				m_propertiesToolBarButtonText = m_propertiesToolBarButton.Text;

			if (m_columnsToolBarButton.Text != null)
				m_columnsToolBarButtonText = m_columnsToolBarButton.Text;

			if (m_exportToolBarButton.Text != null)
				m_exportToolBarButtonText = m_exportToolBarButton.Text;

			if (m_pageSetupToolBarButton.Text != null)
				m_pageSetupToolBarButtonText = m_pageSetupToolBarButton.Text;

			if (m_printPreviewToolBarButton.Text != null)
				m_printPreviewToolBarButtonText = m_printPreviewToolBarButton.Text;

			if (m_printToolBarButton.Text != null)
				m_printToolBarButtonText = m_printToolBarButton.Text;

			if (m_sortColumnsToolBarButton.Text != null)
				m_sortColumnsToolBarButtonText = m_sortColumnsToolBarButton.Text;

            if (m_optionsToolBarButton.Text != null)
                m_optionsToolBarButtonText = m_optionsToolBarButton.Text;
		}

		/// <summary>
		/// Method that restores the ToolBar buttons' text.
		/// </summary>
		private void RestoreToolBarText()
		{
			// Only non-empty saved labels are written back. A button whose text was never saved
			// keeps its current text.
			if (m_expandToolBarButtonText.Length > 0)
				m_expandToolBarButton.Text = m_expandToolBarButtonText;

			if (m_collapseToolBarButtonText.Length > 0)
				m_collapseToolBarButton.Text = m_collapseToolBarButtonText;

			if (m_removeToolBarButtonText.Length > 0)
				m_removeToolBarButton.Text = m_removeToolBarButtonText;

			if (m_renameToolBarButtonText.Length > 0)
				m_renameToolBarButton.Text = m_renameToolBarButtonText;

			if (m_propertiesToolBarButtonText.Length > 0)
				m_propertiesToolBarButton.Text = m_propertiesToolBarButtonText;

			if (m_columnsToolBarButtonText.Length > 0)
				m_columnsToolBarButton.Text = m_columnsToolBarButtonText;

			if (m_sortColumnsToolBarButtonText.Length > 0)
				m_sortColumnsToolBarButton.Text = m_sortColumnsToolBarButtonText;

			if (m_exportToolBarButtonText.Length > 0)
				m_exportToolBarButton.Text = m_exportToolBarButtonText;

			if (m_pageSetupToolBarButtonText.Length > 0)
				m_pageSetupToolBarButton.Text = m_pageSetupToolBarButtonText;

			if (m_printToolBarButtonText.Length > 0)
				m_printToolBarButton.Text = m_printToolBarButtonText;

			if (m_printPreviewToolBarButtonText.Length > 0)
				m_printPreviewToolBarButton.Text = m_printPreviewToolBarButtonText;

			if (m_optionsToolBarButtonText.Length > 0)
				m_optionsToolBarButton.Text = m_optionsToolBarButtonText;

			// Hiding and re-showing the options button leaves it at its configured visibility
			// while the toolbar handles a visibility change.
			m_optionsToolBarButton.Visible = false;
			m_optionsToolBarButton.Visible = m_toolBarOptionsButtonVisible;

			// Restored labels change button sizes, so the toolbar and grid are laid out again.
			RealignControls();
		}

		/// <summary>
		/// Method that clears the ToolBar buttons' text.
		/// </summary>
		private void ClearToolBarText()
		{
			// Save the ToolBar buttons' text
			SaveToolBarText();

			// If the expand button already has no text, the labels have just been saved and the
			// rest are left as they are.
			if (m_expandToolBarButton.Text == null)
				return;

			// Clear the Text field of the ToolBar buttons
			if (m_expandToolBarButton.Text.Length > 0)
				m_expandToolBarButton.Text = null;

			// Each label is cleared only when non-empty, and is set to null rather than an empty
			// string.
			if (m_collapseToolBarButton.Text.Length > 0)
				m_collapseToolBarButton.Text = null;

			if (m_removeToolBarButton.Text.Length > 0)
				m_removeToolBarButton.Text = null;

			if (m_renameToolBarButton.Text.Length > 0)
				m_renameToolBarButton.Text = null;

			if (m_propertiesToolBarButton.Text.Length > 0)
				m_propertiesToolBarButton.Text = null;

			if (m_columnsToolBarButton.Text.Length > 0)
				m_columnsToolBarButton.Text = null;

			if (m_sortColumnsToolBarButton.Text.Length > 0)
				m_sortColumnsToolBarButton.Text = null;

			if (m_exportToolBarButton.Text.Length > 0)
				m_exportToolBarButton.Text = null;

			if (m_pageSetupToolBarButton.Text.Length > 0)
				m_pageSetupToolBarButton.Text = null;

			if (m_printToolBarButton.Text.Length > 0)
				m_printToolBarButton.Text = null;

			if (m_printPreviewToolBarButton.Text.Length > 0)
				m_printPreviewToolBarButton.Text = null;

			if (m_optionsToolBarButton.Text.Length > 0)
				m_optionsToolBarButton.Text = null;

			// With the labels gone, ButtonSize is reset to Size.Empty so the toolbar returns to
			// its default button size instead of keeping the room the text needed. The options
			// button is hidden and re-shown around the reset, ending at its configured visibility.
			m_optionsToolBarButton.Visible = false;
			m_toolBar.ButtonSize = Size.Empty;
			m_optionsToolBarButton.Visible = m_toolBarOptionsButtonVisible;

			// Button height may have shrunk, so the grid is moved up and made taller to fill the
			// space.
			RealignControls();
		}

		/// <summary>
		/// Indicates whether tool bar buttons will show text labels.
		/// </summary>
		[Category("Display"),
		Browsable(true),
		Description("Indicates whether tool bar buttons will show text labels."),
		DefaultValue(true)]
		public bool ShowToolBarText
		{
			get 
			{ 
				// Whether text is shown is read from the expand button alone. The other buttons
				// are assumed to follow it because they are saved, cleared and restored together.
				return m_expandToolBarButton.Text.Length > 0;
			}
			set
			{
				// Compared with the state read from the buttons, not a stored flag, so setting the
				// current state raises no event.
				if (ShowToolBarText != value)
				{
					// Showing text puts back the labels saved by the last clear. Hiding text saves
					// the labels first and then clears them.
					if (value == true)
						RestoreToolBarText();
					else
						ClearToolBarText();

					OnShowToolBarTextChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the ShowToolBarText property on the results table changes.
		/// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ShowToolBarText property on the results table changes.")]
		public event EventHandler ShowToolBarTextChanged;

		/// <summary>
		/// Raises the ShowToolBarTextChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnShowToolBarTextChanged(System.EventArgs e)
		{
			// No handlers attached means the event field is null, so it is checked before
			// invoking.
			if (ShowToolBarTextChanged != null)
				ShowToolBarTextChanged(this, e);
		}

		#endregion

		#region Visibility of Tool Bar Buttons
        #region ToolBarExpandButtonVisible

        /// <summary>
        /// Indicates whether the tool bar expand button for the grid is visible.
        /// </summary>
		[Category("ToolBar"),
		Browsable(true),
		Description("Indicates whether the tool bar expand button for the grid is visible."),
		DefaultValue(false)]
		public bool ToolBarExpandButtonVisible
		{
			// Each visibility flag only records the request. RealignControls applies it to the
			// button and recomputes the separators, and it only has an effect while the panel and
			// toolbar are visible.
			get { return m_toolBarExpandButtonVisible; }
			set
			{
				if (m_toolBarExpandButtonVisible != value)
				{
					// Changing any single button can add or remove a separator, so the whole
					// toolbar is re-laid out and not just this button.
					m_toolBarExpandButtonVisible = value;
                    RealignControls();
					OnToolBarExpandButtonVisibleChanged(new System.EventArgs());
				}
			}
		}

        /// <summary>
        /// Occurs when the ToolBarExpandButtonVisible property on the results table changes.
        /// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarExpandButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarExpandButtonVisibleChanged;

		/// <summary>
		/// Raises the ToolBarExpandButtonVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarExpandButtonVisibleChanged(System.EventArgs e)
		{
			if (ToolBarExpandButtonVisibleChanged != null)
				ToolBarExpandButtonVisibleChanged(this, e);
		}

        #endregion
        #region ToolBarCollapseButtonVisible

        /// <summary>
        /// Indicates whether the tool bar collapse button for the grid is visible.
        /// </summary>
		[Category("ToolBar"),
		Browsable(true),
		Description("Indicates whether the tool bar collapse button for the grid is visible."),
		DefaultValue(false)]
		public bool ToolBarCollapseButtonVisible
		{
            // The collapse button belongs to the first group, so it affects separator 1.
            get { return m_toolBarCollapseButtonVisible; }
			set
			{
				if (m_toolBarCollapseButtonVisible != value)
				{
					m_toolBarCollapseButtonVisible = value;
                    RealignControls();
					OnToolBarCollapseButtonVisibleChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the ToolBarCollapseButtonVisible property on the results table changes.
		/// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarCollapseButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarCollapseButtonVisibleChanged;

		/// <summary>
		/// Raises the ToolBarCollapseButtonVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarCollapseButtonVisibleChanged(System.EventArgs e)
		{
			if (ToolBarCollapseButtonVisibleChanged != null)
				ToolBarCollapseButtonVisibleChanged(this, e);
		}

        #endregion
        #region ToolBarRemoveButtonVisible

        /// <summary>
        /// Indicates whether the tool bar remove button for the grid is visible.
        /// </summary>
		[Category("ToolBar"),
		Browsable(true),
        Description("Indicates whether the tool bar remove button for the grid is visible."),
		DefaultValue(false)]
        public bool ToolBarRemoveButtonVisible
		{
            // The remove button belongs to the first group, so it affects separator 1.
            get { return m_toolBarRemoveButtonVisible; }
			set
			{
                if (m_toolBarRemoveButtonVisible != value)
				{
                    m_toolBarRemoveButtonVisible = value;
                    RealignControls();
					OnToolBarRemoveButtonVisibleChanged(new System.EventArgs());
				}
			}
		}

        /// <summary>
        /// Occurs when the ToolBarRemoveButtonVisible property on the results table changes.
        /// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarRemoveButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarRemoveButtonVisibleChanged;

		/// <summary>
		/// Raises the ToolBarRemoveButtonVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarRemoveButtonVisibleChanged(System.EventArgs e)
		{
			if (ToolBarRemoveButtonVisibleChanged != null)
				ToolBarRemoveButtonVisibleChanged(this, e);
		}

        #endregion
        #region ToolBarRenameButtonVisible

        /// <summary>
        /// Indicates whether the tool bar rename button for the grid is visible.
        /// </summary>
		[Category("ToolBar"),
		Browsable(true),
		Description("Indicates whether the tool bar rename button for the grid is visible."),
		DefaultValue(false)]
		public bool ToolBarRenameButtonVisible
		{
            // The rename button belongs to the first group, so it affects separator 1.
            get { return m_toolBarRenameButtonVisible; }
			set
			{
                if (m_toolBarRenameButtonVisible != value)
				{
                    m_toolBarRenameButtonVisible = value;
                    RealignControls();
					OnToolBarRenameButtonVisibleChanged(new System.EventArgs());
				}
			}
		}

        /// <summary>
        /// Occurs when the ToolBarRenameButtonVisible property on the results table changes.
        /// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarRenameButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarRenameButtonVisibleChanged;

		/// <summary>
		/// Raises the ToolBarRenameButtonVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarRenameButtonVisibleChanged(System.EventArgs e)
		{
			if (ToolBarRenameButtonVisibleChanged != null)
				ToolBarRenameButtonVisibleChanged(this, e);
		}

        #endregion
        #region ToolBarPropertiesButtonVisible

        /// <summary>
        /// Indicates whether the tool bar properties button for the grid is visible.
        /// </summary>
		[Category("ToolBar"),
		Browsable(true),
		Description("Indicates whether the tool bar properties button for the grid is visible."),
		DefaultValue(true)]
		public bool ToolBarPropertiesButtonVisible
		{
			// The properties button belongs to the first group, so it affects separator 1.
			get { return m_toolBarPropertiesButtonVisible; }
			set
			{
				if (m_toolBarPropertiesButtonVisible != value)
				{
					m_toolBarPropertiesButtonVisible = value;
                    RealignControls();
					OnToolBarPropertiesButtonVisibleChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the ToolBarPropertiesButtonVisible property on the results table changes.
		/// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarPropertiesButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarPropertiesButtonVisibleChanged;

		/// <summary>
		/// Raises the ToolBarPropertiesButtonVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarPropertiesButtonVisibleChanged(System.EventArgs e)
		{
			if (ToolBarPropertiesButtonVisibleChanged != null)
				ToolBarPropertiesButtonVisibleChanged(this, e);
		}

        #endregion
        #region ToolBarColumnsButtonVisible

        /// <summary>
        /// Indicates whether the tool bar columns button for the grid is visible.
        /// </summary>
		[Category("ToolBar"),
		Browsable(true),
		Description("Indicates whether the tool bar columns button for the grid is visible."),
		DefaultValue(true)]
		public bool ToolBarColumnsButtonVisible
		{
			// The columns button belongs to the first group, so it affects separator 1.
			get { return m_toolBarColumnsButtonVisible; }
			set
			{
				if (m_toolBarColumnsButtonVisible != value)
				{
					m_toolBarColumnsButtonVisible = value;
                    RealignControls();
					OnToolBarColumnsButtonVisibleChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the ToolBarColumnsButtonVisible property on the results table changes.
		/// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarColumnsButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarColumnsButtonVisibleChanged;

		/// <summary>
		/// Raises the ToolBarColumnsButtonVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarColumnsButtonVisibleChanged(System.EventArgs e)
		{
			if (ToolBarColumnsButtonVisibleChanged != null)
				ToolBarColumnsButtonVisibleChanged(this, e);
		}

        #endregion
        #region ToolBarSortButtonVisible

        /// <summary>
        /// Indicates whether the tool bar sort button for the grid is visible.
        /// </summary>
		[Category("ToolBar"),
		Browsable(true),
		Description("Indicates whether the tool bar sort button for the grid is visible."),
		DefaultValue(true)]
		public bool ToolBarSortButtonVisible
		{
			// The sort button is the whole second group. Hiding it also hides separator 2, and it
			// can hide separator 1 when no later group is visible.
			get { return m_toolBarSortButtonVisible; }
			set
			{
				if (m_toolBarSortButtonVisible != value)
				{
					m_toolBarSortButtonVisible = value;
                    RealignControls();
					OnToolBarSortButtonVisibleChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the ToolBarSortButtonVisible property on the results table changes.
		/// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarSortButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarSortButtonVisibleChanged;

		/// <summary>
		/// Raises the ToolBarSortButtonVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarSortButtonVisibleChanged(System.EventArgs e)
		{
			if (ToolBarSortButtonVisibleChanged != null)
				ToolBarSortButtonVisibleChanged(this, e);
		}

        #endregion
        #region ToolBarPageSetupButtonVisible

        /// <summary>
        /// Indicates whether the tool bar print page setup button for the grid is visible.
        /// </summary>
		[Category("ToolBar"),
		Browsable(true),
		Description("Indicates whether the tool bar print page setup button for the grid is visible."),
		DefaultValue(false)]
		public bool ToolBarPageSetupButtonVisible
		{
			// The page setup button belongs to the export/print group, so it affects separators 1,
			// 2 and 3.
			get { return m_toolBarPageSetupButtonVisible; }
			set
			{
				if (m_toolBarPageSetupButtonVisible != value)
				{
					m_toolBarPageSetupButtonVisible = value;
                    RealignControls();
					OnToolBarPageSetupButtonVisibleChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the ToolBarPageSetupButtonVisible property on the results table changes.
		/// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarPageSetupButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarPageSetupButtonVisibleChanged;

		/// <summary>
		/// Raises the ToolBarPageSetupButtonVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarPageSetupButtonVisibleChanged(System.EventArgs e)
		{
			if (ToolBarPageSetupButtonVisibleChanged != null)
				ToolBarPageSetupButtonVisibleChanged(this, e);
		}

        #endregion
        #region ToolBarPrintPreviewButtonVisible

        /// <summary>
        /// Indicates whether the tool bar print preview button for the grid is visible.
        /// </summary>
		[Category("ToolBar"),
		Browsable(true),
		Description("Indicates whether the tool bar print preview button for the grid is visible."),
		DefaultValue(false)]
        public bool ToolBarPrintPreviewButtonVisible
		{
			// The print preview button belongs to the export/print group, so it affects separators
			// 1, 2 and 3.
			get { return m_toolBarPrintPreviewButtonVisible; }
			set
			{
				if (m_toolBarPrintPreviewButtonVisible != value)
				{
					m_toolBarPrintPreviewButtonVisible = value;
                    RealignControls();
					OnToolBarPrintPreviewButtonVisibleChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the ToolBarPrintPreviewButtonVisible property on the results table changes.
		/// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarPrintPreviewButtonVisible property on the results table changes.")]
        public event EventHandler ToolBarPrintPreviewButtonVisibleChanged;

		/// <summary>
		/// Raises the ToolBarPrintPreviewButtonVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarPrintPreviewButtonVisibleChanged(System.EventArgs e)
		{
			if (ToolBarPrintPreviewButtonVisibleChanged != null)
				ToolBarPrintPreviewButtonVisibleChanged(this, e);
		}

        #endregion
        #region ToolBarPrintButtonVisible

        /// <summary>
        /// Indicates whether the tool bar print button for the grid is visible.
        /// </summary>
		[Category("ToolBar"),
		Browsable(true),
		Description("Indicates whether the tool bar print button for the grid is visible."),
		DefaultValue(true)]
		public bool ToolBarPrintButtonVisible
		{
			// The print button belongs to the export/print group, so it affects separators 1, 2
			// and 3.
			get { return m_toolBarPrintButtonVisible; }
			set
			{
				if (m_toolBarPrintButtonVisible != value)
				{
					m_toolBarPrintButtonVisible = value;
                    RealignControls();
					OnToolBarPrintButtonVisibleChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the ToolBarPrintButtonVisible property on the results table changes.
		/// </summary>
		[Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ToolBarPrintButtonVisible property on the results table changes.")]
		public event EventHandler ToolBarPrintButtonVisibleChanged;

		/// <summary>
		/// Raises the ToolBarPrintButtonVisibleChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected virtual void OnToolBarPrintButtonVisibleChanged(System.EventArgs e)
		{
			if (ToolBarPrintButtonVisibleChanged != null)
				ToolBarPrintButtonVisibleChanged(this, e);
		}

        #endregion
		#endregion Visibility

        #region SORT, ROW AND EXPORT JOBS

        private delegate void UpdateProgressDelegate();
        private delegate void CloseProgressDelegate();

        /// <summary>
        /// Sorts the rows ascending by the current column, ahead of the columns sorted before.
        /// </summary>
        private void SortAscendingMenuItem_Clicked(object sender, EventArgs e)
        {
            m_sorter.Sort(m_resultsGrid.CurrentColumnIndex, true);
        }

        /// <summary>
        /// Sorts the rows descending by the current column, ahead of the columns sorted before.
        /// </summary>
        private void SortDescendingMenuItem_Clicked(object sender, EventArgs e)
        {
            m_sorter.Sort(m_resultsGrid.CurrentColumnIndex, false);
        }

        /// <summary>
        /// Lets the user choose the columns to sort by, up to MaximumSort of them.
        /// </summary>
        private void SortMenuItem_Clicked(object sender, EventArgs e)
        {
            m_sorter.ShowDialog(this);
        }

        /// <summary>
        /// Offers the ascending and descending sorts only where they would change the sort.
        /// </summary>
        private void SortColumnsToolBarButtonMenu_Popup(object sender, EventArgs e)
        {
            m_sortAscendingMenuItem.Enabled = m_sorter.CanSortColumn(m_resultsGrid.CurrentColumnIndex, true);
            m_sortDescendingMenuItem.Enabled = m_sorter.CanSortColumn(m_resultsGrid.CurrentColumnIndex, false);
        }

        /// <summary>
        /// The grid has sorted the rows on a header click; the sorter takes the same order so that
        /// the later sorts and the sort dialog start from it.
        /// </summary>
        private void ResultsGridColumnSorted(object sender, ColumnSortedEventArgs e)
        {
            m_sorter.ColumnClickSort(e.ColumnName, e.Ascending);
        }

        /// <summary>
        /// Copies the selected rows to the clipboard as tab-separated text.
        /// </summary>
        private void CopyRow_Clicked(object sender, EventArgs e)
        {
            m_resultsGrid.Copy();
        }

        /// <summary>
        /// Marks the selected rows as used; the grid then raises UseColumnValueChanged.
        /// </summary>
        private void UseRow_Clicked(object sender, EventArgs e)
        {
            m_resultsGrid.CheckUseOnSelectedRows();
        }

        /// <summary>
        /// Marks the selected rows as not used; the grid then raises UseColumnValueChanged.
        /// </summary>
        private void IgnoreRow_Clicked(object sender, EventArgs e)
        {
            m_resultsGrid.UncheckUseOnSelectedRows();
        }

        /// <summary>
        /// Offers copy, use and ignore only where the selected rows allow them.
        /// </summary>
        private void DataGridCellMenu_Popup(object sender, EventArgs e)
        {
            m_rowCopyMenuItem.Enabled = m_resultsGrid.CanCopy;
            m_rowUseMenuItem.Enabled = m_resultsGrid.CanCheckUseOnSelectedRows;
            m_rowIgnoreMenuItem.Enabled = m_resultsGrid.CanUncheckUseOnSelectedRows;
        }

        /// <summary>
        /// Shows the options dialog with the viewer's settings and applies them on OK.
        /// </summary>
        private void ColumnOptions_Clicked(object sender, EventArgs e)
        {
            ResultsTableOptionsDialog dialog = new ResultsTableOptionsDialog();
            dialog.ShowToolBar = ToolBarVisible;
            dialog.ToolBarColumnsButtonVisible = ToolBarColumnsButtonVisible;
            dialog.ToolBarExpandButtonVisible = ToolBarExpandButtonVisible;
            dialog.ToolBarCollapseButtonVisible = ToolBarCollapseButtonVisible;
            dialog.ToolBarRemoveButtonVisible = ToolBarRemoveButtonVisible;
            dialog.ToolBarRenameButtonVisible = ToolBarRenameButtonVisible;
            dialog.ToolBarPropertiesButtonVisible = ToolBarPropertiesButtonVisible;
            dialog.ToolBarSortButtonVisible = ToolBarSortButtonVisible;
            dialog.MaximumSort = MaximumSort;
            dialog.ToolBarExportButtonVisible = ToolBarExportButtonVisible;
            dialog.ToolBarPageSetupButtonVisible = ToolBarPageSetupButtonVisible;
            dialog.ToolBarPrintButtonVisible = ToolBarPrintButtonVisible;
            dialog.ToolBarPrintPreviewButtonVisible = ToolBarPrintPreviewButtonVisible;
            dialog.ToolBarOptionsButtonVisible = ToolBarOptionsButtonVisible;
            dialog.ShowToolBarText = ShowToolBarText;
            dialog.ShowToolTips = ShowToolTips;
            dialog.HeaderClickSorting = HeaderClickSorting;
            dialog.HeaderExpandButtonVisible = HeaderExpandButtonVisible;
            dialog.HeaderRemoveButtonVisible = HeaderRemoveButtonVisible;
            dialog.GridForeColor = GridForeColor;
            dialog.GridBackColor = GridBackColor;
            dialog.BackgroundColor = GridBackgroundColor;
            dialog.GridAltBackColor = GridAltBackColor;

            if (dialog.ShowDialog(this) == DialogResult.OK)
                ApplyOptions(dialog);

            dialog.Dispose();
        }

        /// <summary>
        /// Takes the settings of an options dialog closed with OK.
        /// </summary>
        internal void ApplyOptions(ResultsTableOptionsDialog dialog)
        {
            ToolBarVisible = dialog.ShowToolBar;
            ToolBarColumnsButtonVisible = dialog.ToolBarColumnsButtonVisible;
            ToolBarExpandButtonVisible = dialog.ToolBarExpandButtonVisible;
            ToolBarCollapseButtonVisible = dialog.ToolBarCollapseButtonVisible;
            ToolBarRemoveButtonVisible = dialog.ToolBarRemoveButtonVisible;
            ToolBarRenameButtonVisible = dialog.ToolBarRenameButtonVisible;
            ToolBarPropertiesButtonVisible = dialog.ToolBarPropertiesButtonVisible;
            ToolBarSortButtonVisible = dialog.ToolBarSortButtonVisible;
            MaximumSort = dialog.MaximumSort;
            ToolBarExportButtonVisible = dialog.ToolBarExportButtonVisible;
            ToolBarPageSetupButtonVisible = dialog.ToolBarPageSetupButtonVisible;
            ToolBarPrintButtonVisible = dialog.ToolBarPrintButtonVisible;
            ToolBarPrintPreviewButtonVisible = dialog.ToolBarPrintPreviewButtonVisible;
            ToolBarOptionsButtonVisible = dialog.ToolBarOptionsButtonVisible;
            ShowToolBarText = dialog.ShowToolBarText;
            ShowToolTips = dialog.ShowToolTips;
            HeaderClickSorting = dialog.HeaderClickSorting;
            HeaderExpandButtonVisible = dialog.HeaderExpandButtonVisible;
            HeaderRemoveButtonVisible = dialog.HeaderRemoveButtonVisible;
            GridForeColor = dialog.GridForeColor;
            GridBackColor = dialog.GridBackColor;
            GridBackgroundColor = dialog.BackgroundColor;
            GridAltBackColor = dialog.GridAltBackColor;
        }

        /// <summary>
        /// Asks for the file and exports the table to it.
        /// </summary>
        private void ExportToExcel()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = m_defaultExportFile;
            dialog.InitialDirectory = m_defaultExportDirectory;

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                m_defaultExportFile = System.IO.Path.GetFileName(dialog.FileName);
                m_defaultExportDirectory = System.IO.Path.GetDirectoryName(dialog.FileName);
                ExportToExcel(dialog.FileName);
            }

            dialog.Dispose();
        }

        /// <summary>
        /// Writes the table to an Excel workbook saved as the file: the worksheet is filled on a
        /// thread of its own while the progress dialog shows, and the workbook is saved unless
        /// the export was cancelled.
        /// </summary>
        internal void ExportToExcel(string fileName)
        {
            Excel.Application excel = new Excel.Application();
            Excel.Workbook workbook = excel.Workbooks.Add(Type.Missing);
            m_worksheet = workbook.ActiveSheet;

            int rowCount = m_resultsGrid.RowCount;
            m_progressDialog = new ResultsTableProgressDialog(0, rowCount);
            System.Threading.Thread thread = new System.Threading.Thread(delegate() { WriteWorksheet(rowCount); });
            thread.Start();
            DialogResult result = m_progressDialog.ShowDialog(this);
            thread.Join();

            if (result == DialogResult.OK)
                workbook.SaveAs(fileName);
            excel.Quit();

            m_progressDialog.Dispose();
            m_progressDialog = null;
            m_worksheet = null;
        }

        /// <summary>
        /// Fills m_worksheet: the column captions when m_includeHeaders, then one line per row of
        /// the first rowCount (only rows in use when m_exportOnlyMarkedAsUse), texts cut at
        /// c_maxTextSaveForExcel. Runs on the export thread, so it reaches the progress dialog
        /// only through BeginInvoke; rows captured meanwhile are not exported.
        /// </summary>
        private void WriteWorksheet(int rowCount)
        {
            Excel.Worksheet worksheet = (Excel.Worksheet)m_worksheet;
            int line = 1;

            if (m_includeHeaders)
            {
                for (int column = 1; column < m_resultsGrid.ColumnCount; column++)
                    ((Excel.Range)worksheet.Cells[line, column]).Value2 = m_resultsGrid.GetCaptionName(column);
                line++;
            }

            for (int row = 0; row < rowCount && m_progressDialog.DialogResult != DialogResult.Cancel; row++)
            {
                object[] values = m_resultsGrid.GetRowValues(row, c_maxTextSaveForExcel, m_exportOnlyMarkedAsUse);
                if (values != null)
                {
                    for (int column = 0; column < values.Length; column++)
                        ((Excel.Range)worksheet.Cells[line, column + 1]).Value2 = values[column];
                    line++;
                }
                BeginInvoke(m_updateProgressDelegate);
            }

            BeginInvoke(m_closeProgressDelegate);
        }

        /// <summary>
        /// Moves the progress bar on by one row.
        /// </summary>
        private void UpdateProgressDialog()
        {
            if (m_progressDialog != null)
                m_progressDialog.Value++;
        }

        /// <summary>
        /// Ends the progress dialog when the worksheet is written.
        /// </summary>
        private void CloseProgressDialog()
        {
            if (m_progressDialog != null)
                m_progressDialog.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Indicates the foreground color of the grid cells.
        /// </summary>
        [Category("Color")]
        [Browsable(true)]
        [Description("Indicates the foreground color of the grid cells.")]
        [DefaultValue(typeof(Color), "WindowText")]
        public Color GridForeColor
        {
            get {return m_resultsGrid.ForeColor;}
            set
            {
                m_resultsGrid.ForeColor = value;
                m_resultsGrid.RefreshTable();
            }
        }

        /// <summary>
        /// Indicates the color of the grid area not covered by rows.
        /// </summary>
        [Category("Color")]
        [Browsable(true)]
        [Description("Indicates the color of the grid area not covered by rows.")]
        [DefaultValue(typeof(Color), "AppWorkspace")]
        public Color GridBackgroundColor
        {
            get {return m_resultsGrid.BackgroundColor;}
            set {m_resultsGrid.BackgroundColor = value;}
        }

        #endregion
    }
}
