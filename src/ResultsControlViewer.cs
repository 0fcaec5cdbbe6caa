using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// Shows one selected results graph at a time, picked from the library's graphs, with a tool
	/// bar for the jobs of the shown graph. Every graph is bound to the viewer's ResultsTableViewer
	/// and has this viewer as its host.
	/// </summary>
	public class ResultsControlViewer : UserControl
	{
		#region Fields

		private ResultsTableViewer m_resultsTableViewer;
		private ResultsControl m_selectedControl;
		private ArrayList m_availableControls;
		private ArrayList m_quickPickControls;
		private bool m_toolBarVisible;
		private bool m_showToolBarText;

		private System.Windows.Forms.ToolBar m_toolBar;
		private System.Windows.Forms.ToolBarButton m_selectGraphToolBarButton;
		private System.Windows.Forms.ContextMenu m_selectGraphToolBarButtonMenu;
		private System.Windows.Forms.ToolBarButton m_separator1;
		private System.Windows.Forms.ToolBarButton m_pageSetupToolBarButton;
		private System.Windows.Forms.ToolBarButton m_printPreviewToolBarButton;
		private System.Windows.Forms.ToolBarButton m_printToolBarButton;
		private System.Windows.Forms.ToolBarButton m_saveToolBarButton;
		private System.Windows.Forms.ToolBarButton m_separator2;
		private System.Windows.Forms.ToolBarButton m_propertiesToolBarButton;
		private System.Windows.Forms.ToolBarButton m_optionsToolBarButton;
		private System.Windows.Forms.Panel m_graphPanel;

		#endregion

		/// <summary>
		/// Creates the library's graphs, all available and all but the example as quick picks, and
		/// shows the first quick pick.
		/// </summary>
		public ResultsControlViewer()
		{
			InitializeComponent();

			m_toolBarVisible = true;
			m_showToolBarText = true;

			m_availableControls = new ArrayList();
			m_availableControls.Add(new ResultsHistogram());
			m_availableControls.Add(new ResultsLimitChart());
			m_availableControls.Add(new ResultsProgressReport());
			m_availableControls.Add(new ResultsControlExample());

			// The tool bar follows the Can* flags of whichever graph is shown.
			EventHandler canChanged = new EventHandler(Control_CanChanged);
			foreach (ResultsControl control in m_availableControls)
			{
				control.Host = this;
				control.Dock = DockStyle.Fill;
				control.CanPrintChanged += canChanged;
				control.CanSaveChanged += canChanged;
				control.CanDialogPropertiesChanged += canChanged;
			}

			m_quickPickControls = new ArrayList(m_availableControls.GetRange(0, 3));
			SelectedControl = (ResultsControl)m_quickPickControls[0];
		}

		/// <summary>
		/// The graphs that are not shown are not children, so they are disposed here.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				foreach (ResultsControl control in m_availableControls)
					control.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.m_toolBar = new System.Windows.Forms.ToolBar();
			this.m_selectGraphToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_selectGraphToolBarButtonMenu = new System.Windows.Forms.ContextMenu();
			this.m_separator1 = new System.Windows.Forms.ToolBarButton();
			this.m_pageSetupToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_printPreviewToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_printToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_saveToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_separator2 = new System.Windows.Forms.ToolBarButton();
			this.m_propertiesToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_optionsToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_graphPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// m_toolBar
			// 
			this.m_toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.m_toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						 this.m_selectGraphToolBarButton,
																						 this.m_separator1,
																						 this.m_pageSetupToolBarButton,
																						 this.m_printPreviewToolBarButton,
																						 this.m_printToolBarButton,
																						 this.m_saveToolBarButton,
																						 this.m_separator2,
																						 this.m_propertiesToolBarButton,
																						 this.m_optionsToolBarButton});
			this.m_toolBar.Divider = false;
			this.m_toolBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_toolBar.DropDownArrows = true;
			this.m_toolBar.Name = "m_toolBar";
			this.m_toolBar.ShowToolTips = true;
			this.m_toolBar.TabIndex = 0;
			this.m_toolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.m_toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar_ButtonClick);
			// 
			// m_selectGraphToolBarButton
			// 
			this.m_selectGraphToolBarButton.DropDownMenu = this.m_selectGraphToolBarButtonMenu;
			this.m_selectGraphToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.m_selectGraphToolBarButton.Text = "Select Graph";
			this.m_selectGraphToolBarButton.ToolTipText = "Select Graph";
			// 
			// m_selectGraphToolBarButtonMenu
			// 
			this.m_selectGraphToolBarButtonMenu.Popup += new System.EventHandler(this.SelectGraphToolBarButtonMenu_Popup);
			// 
			// m_separator1
			// 
			this.m_separator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// m_pageSetupToolBarButton
			// 
			this.m_pageSetupToolBarButton.Text = "Page Setup";
			this.m_pageSetupToolBarButton.ToolTipText = "Page Setup";
			// 
			// m_printPreviewToolBarButton
			// 
			this.m_printPreviewToolBarButton.Text = "Print Preview";
			this.m_printPreviewToolBarButton.ToolTipText = "Print Preview";
			// 
			// m_printToolBarButton
			// 
			this.m_printToolBarButton.Text = "Print";
			this.m_printToolBarButton.ToolTipText = "Print";
			// 
			// m_saveToolBarButton
			// 
			this.m_saveToolBarButton.Text = "Save";
			this.m_saveToolBarButton.ToolTipText = "Save";
			// 
			// m_separator2
			// 
			this.m_separator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// m_propertiesToolBarButton
			// 
			this.m_propertiesToolBarButton.Text = "Properties";
			this.m_propertiesToolBarButton.ToolTipText = "Properties";
			// 
			// m_optionsToolBarButton
			// 
			this.m_optionsToolBarButton.Text = "Options";
			this.m_optionsToolBarButton.ToolTipText = "Options";
			// 
			// m_graphPanel
			// 
			this.m_graphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_graphPanel.Name = "m_graphPanel";
			this.m_graphPanel.TabIndex = 1;
			// 
			// ResultsControlViewer
			// 
			this.Controls.Add(this.m_graphPanel);
			this.Controls.Add(this.m_toolBar);
			this.Name = "ResultsControlViewer";
			this.Size = new System.Drawing.Size(480, 320);
			this.ResumeLayout(false);

		}
		#endregion

		#region Properties

		/// <summary>
		/// This is used to get the default properties.
		/// </summary>
		internal static IDictionary InitialConfigurationSettings
		{
			// A new dictionary on each call, never null; the comparer ignores case. The viewer has
			// no default settings of its own, so it is empty.
			get
			{
				return new HybridDictionary(true);
			}
		}

		/// <summary>
		/// Specifies the ResultsTableViewer whose table every graph shows.
		/// </summary>
		[Browsable(true), Category("Behavior"), DefaultValue(null),
		 Description("Specifies a ResultsTableViewer control to bind the graphs to for displaying results.")]
		public ResultsTableViewer ResultsTableViewer
		{
			get { return m_resultsTableViewer; }
			set
			{
				m_resultsTableViewer = value;
				foreach (ResultsControl control in m_availableControls)
					control.ResultsTableViewer = value;
			}
		}

		/// <summary>
		/// The graph that is shown; setting it replaces the shown graph.
		/// </summary>
		internal ResultsControl SelectedControl
		{
			get { return m_selectedControl; }
			set
			{
				m_graphPanel.Controls.Clear();
				m_selectedControl = value;
				m_graphPanel.Controls.Add(m_selectedControl);
				UpdateToolBarButtons();
			}
		}

		[Browsable(true), Category("Display"), DefaultValue(true), Description("Indicates whether the tool bar is shown.")]
		public bool ShowToolBar
		{
			get { return m_toolBarVisible; }
			set { m_toolBarVisible = value; m_toolBar.Visible = value; }
		}

		[Browsable(true), Category("Display"), DefaultValue(true), Description("Indicates whether the select graph button is shown on the tool bar.")]
		public bool ToolBarSelectGraphButtonVisible
		{
			get { return m_selectGraphToolBarButton.Visible; }
			set { m_selectGraphToolBarButton.Visible = value; }
		}

		[Browsable(true), Category("Display"), DefaultValue(true), Description("Indicates whether the page setup button is shown on the tool bar.")]
		public bool ToolBarPageSetupButtonVisible
		{
			get { return m_pageSetupToolBarButton.Visible; }
			set { m_pageSetupToolBarButton.Visible = value; }
		}

		[Browsable(true), Category("Display"), DefaultValue(true), Description("Indicates whether the print preview button is shown on the tool bar.")]
		public bool ToolBarPrintPreviewButtonVisible
		{
			get { return m_printPreviewToolBarButton.Visible; }
			set { m_printPreviewToolBarButton.Visible = value; }
		}

		[Browsable(true), Category("Display"), DefaultValue(true), Description("Indicates whether the print button is shown on the tool bar.")]
		public bool ToolBarPrintButtonVisible
		{
			get { return m_printToolBarButton.Visible; }
			set { m_printToolBarButton.Visible = value; }
		}

		[Browsable(true), Category("Display"), DefaultValue(true), Description("Indicates whether the save button is shown on the tool bar.")]
		public bool ToolBarSaveButtonVisible
		{
			get { return m_saveToolBarButton.Visible; }
			set { m_saveToolBarButton.Visible = value; }
		}

		[Browsable(true), Category("Display"), DefaultValue(true), Description("Indicates whether the properties button is shown on the tool bar.")]
		public bool ToolBarPropertiesButtonVisible
		{
			get { return m_propertiesToolBarButton.Visible; }
			set { m_propertiesToolBarButton.Visible = value; }
		}

		[Browsable(true), Category("Display"), DefaultValue(true), Description("Indicates whether the options button is shown on the tool bar.")]
		public bool ToolBarOptionsButtonVisible
		{
			get { return m_optionsToolBarButton.Visible; }
			set { m_optionsToolBarButton.Visible = value; }
		}

		/// <summary>
		/// Each button's label is its tool tip text, so hiding the labels clears them and showing
		/// them copies the tool tips back.
		/// </summary>
		[Browsable(true), Category("Display"), DefaultValue(true), Description("Indicates whether tool bar buttons will show text labels.")]
		public bool ShowToolBarText
		{
			get { return m_showToolBarText; }
			set
			{
				m_showToolBarText = value;
				foreach (ToolBarButton button in m_toolBar.Buttons)
					button.Text = (value ? button.ToolTipText : "");
			}
		}

		[Browsable(true), Category("Behavior"), DefaultValue(true), Description("Indicates whether tool tips will be shown.")]
		public bool ShowToolTips
		{
			get { return m_toolBar.ShowToolTips; }
			set { m_toolBar.ShowToolTips = value; }
		}

		#endregion

		#region Dialogs

		/// <summary>
		/// Shows the graph selection dialog; on OK the selected graph is shown and the edited quick
		/// picks are kept.
		/// </summary>
		public void ShowSelectGraphDialog()
		{
			using (ResultsControlSelectionDialog dialog = CreateSelectGraphDialog())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
					ApplySelectGraphDialog(dialog);
			}
		}

		/// <summary>
		/// The dialog edits its lists in place, so it gets a copy of the quick picks and Cancel
		/// leaves them as they were.
		/// </summary>
		internal ResultsControlSelectionDialog CreateSelectGraphDialog()
		{
			return new ResultsControlSelectionDialog(m_availableControls, new ArrayList(m_quickPickControls), m_selectedControl);
		}

		/// <summary>
		/// Takes the quick picks and the selected graph from a selection dialog closed with OK.
		/// </summary>
		internal void ApplySelectGraphDialog(ResultsControlSelectionDialog dialog)
		{
			m_quickPickControls = dialog.QuickPickControls;
			if (dialog.SelectedControl != null)
				SelectedControl = dialog.SelectedControl;
		}

		/// <summary>
		/// Shows the options dialog and applies its settings on OK.
		/// </summary>
		public void ShowOptionsDialog()
		{
			using (ResultsControlViewerOptionsDialog dialog = CreateOptionsDialog())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
					ApplyOptionsDialog(dialog);
			}
		}

		/// <summary>
		/// Creates the options dialog filled from the viewer's tool bar settings.
		/// </summary>
		internal ResultsControlViewerOptionsDialog CreateOptionsDialog()
		{
			ResultsControlViewerOptionsDialog dialog = new ResultsControlViewerOptionsDialog();
			dialog.ShowToolBar = ShowToolBar;
			dialog.ToolBarSelectGraphButtonVisible = ToolBarSelectGraphButtonVisible;
			dialog.ToolBarPageSetupButtonVisible = ToolBarPageSetupButtonVisible;
			dialog.ToolBarPrintPreviewButtonVisible = ToolBarPrintPreviewButtonVisible;
			dialog.ToolBarPrintButtonVisible = ToolBarPrintButtonVisible;
			dialog.ToolBarSaveButtonVisible = ToolBarSaveButtonVisible;
			dialog.ToolBarPropertiesButtonVisible = ToolBarPropertiesButtonVisible;
			dialog.ToolBarOptionsButtonVisible = ToolBarOptionsButtonVisible;
			dialog.ShowToolBarText = ShowToolBarText;
			dialog.ShowToolTips = ShowToolTips;
			return dialog;
		}

		/// <summary>
		/// Takes the settings of an options dialog closed with OK.
		/// </summary>
		internal void ApplyOptionsDialog(ResultsControlViewerOptionsDialog dialog)
		{
			ShowToolBar = dialog.ShowToolBar;
			ToolBarSelectGraphButtonVisible = dialog.ToolBarSelectGraphButtonVisible;
			ToolBarPageSetupButtonVisible = dialog.ToolBarPageSetupButtonVisible;
			ToolBarPrintPreviewButtonVisible = dialog.ToolBarPrintPreviewButtonVisible;
			ToolBarPrintButtonVisible = dialog.ToolBarPrintButtonVisible;
			ToolBarSaveButtonVisible = dialog.ToolBarSaveButtonVisible;
			ToolBarPropertiesButtonVisible = dialog.ToolBarPropertiesButtonVisible;
			ToolBarOptionsButtonVisible = dialog.ToolBarOptionsButtonVisible;
			ShowToolBarText = dialog.ShowToolBarText;
			ShowToolTips = dialog.ShowToolTips;
		}

		#endregion

		#region Event Handlers

		private void UpdateToolBarButtons()
		{
			m_pageSetupToolBarButton.Enabled = m_selectedControl.CanPrint;
			m_printPreviewToolBarButton.Enabled = m_selectedControl.CanPrint;
			m_printToolBarButton.Enabled = m_selectedControl.CanPrint;
			m_saveToolBarButton.Enabled = m_selectedControl.CanSave;
			m_propertiesToolBarButton.Enabled = m_selectedControl.CanDialogProperties;
		}

		private void Control_CanChanged(object sender, EventArgs e)
		{
			if (sender == m_selectedControl)
				UpdateToolBarButtons();
		}

		/// <summary>
		/// Dispatches a tool bar button click to the job of that button, on the shown graph.
		/// </summary>
		private void ToolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if (e.Button == m_selectGraphToolBarButton)
				ShowSelectGraphDialog();
			else if (e.Button == m_pageSetupToolBarButton)
				m_selectedControl.ShowPageSetupDialog();
			else if (e.Button == m_printPreviewToolBarButton)
				m_selectedControl.ShowPrintPreviewDialog();
			else if (e.Button == m_printToolBarButton)
				m_selectedControl.ShowPrintDialog();
			else if (e.Button == m_saveToolBarButton)
				m_selectedControl.ShowSaveDialog();
			else if (e.Button == m_propertiesToolBarButton)
				m_selectedControl.ShowPropertiesDialog();
			else if (e.Button == m_optionsToolBarButton)
				ShowOptionsDialog();
		}

		/// <summary>
		/// The select graph button's drop-down lists the quick picks, the shown one checked.
		/// </summary>
		private void SelectGraphToolBarButtonMenu_Popup(object sender, EventArgs e)
		{
			m_selectGraphToolBarButtonMenu.MenuItems.Clear();
			foreach (ResultsControl control in m_quickPickControls)
			{
				MenuItem item = new MenuItem(control.Caption, new EventHandler(QuickPickMenuItem_Click));
				item.RadioCheck = true;
				item.Checked = (control == m_selectedControl);
				m_selectGraphToolBarButtonMenu.MenuItems.Add(item);
			}
		}

		private void QuickPickMenuItem_Click(object sender, EventArgs e)
		{
			SelectedControl = (ResultsControl)m_quickPickControls[((MenuItem)sender).Index];
		}

		#endregion
	}
}
