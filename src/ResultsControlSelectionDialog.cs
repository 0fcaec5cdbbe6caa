/*
 * Lets the user arrange an ordered quick-pick list of ResultsControl items, drawn from a larger
 * available list, and then accept one of them. Both caller-supplied ArrayLists are bound directly
 * as list box data sources, so every add, remove, move or drag-drop edits the caller's own lists
 * in place and then refreshes the list box binding to repaint. The read-only kind text box holds
 * the caption of whichever item was selected last in either list, and SelectedControl and
 * AcceptAndClose resolve the result from that caption. Dragging is split across handlers:
 * MouseDown arms it, the source list's MouseMove starts it and blocks in DoDragDrop, the target's
 * DragOver and DragDrop insert the item and record the destination, and then the source's
 * MouseMove finishes by removing the original for a move. The dialog opens collapsed, and the
 * advanced button widens it to show the available list.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
    /// <summary>
    /// A dialog that allows selection of ResultsControls.
    /// </summary>
    internal class ResultsControlSelectionDialog : System.Windows.Forms.Form
    {		
        const string c_extendedPropertyWidth = "Width";

        /// <summary>
        /// The same ArrayList instance the caller passed in, bound as the available list box's data
        /// source.
        /// </summary>
        ArrayList m_availableControlsList;
        /// <summary>
        /// The caller's quick-pick ArrayList, edited in place by add, remove, move, drag-drop and
        /// AcceptAndClose, and handed back unchanged in identity by QuickPickControls.
        /// </summary>
        ArrayList m_quickPickControlsList;

        /// <summary>
        /// Form height captured at the end of the constructor and reapplied in OnLoad.
        /// </summary>
        int m_height;
        /// <summary>
        /// Collapsed form width computed in the constructor and applied in OnLoad;
        /// AdvancedButton_Click later widens the form beyond it.
        /// </summary>
        int m_width;

        /// <summary>
        /// Drag threshold box around the MouseDown point, in list box client coordinates.
        /// Rectangle.Empty means no drag is armed: MouseDown sets it only when an item was hit, and
        /// MouseUp clears it.
        /// </summary>
        Rectangle m_dragBoxFromMouseDown = Rectangle.Empty;  
		
        /// <summary>
        /// Index under the mouse at MouseDown in the source list, or -1. QuickPickListBox_DragDrop
        /// shifts it up by one when an insert lands before it, so the later RemoveAt still hits the
        /// original item.
        /// </summary>
        int m_indexOfgraphControlDragged = -1;
        /// <summary>
        /// Drop index recorded by DragOver through IndexFromPoint. It is -1 over empty space below
        /// the last row, which QuickPickListBox_DragDrop treats as an append.
        /// </summary>
        int m_indexOfgraphControlDropped = -1;
        
        /// <summary>
        /// Working-area origin captured when a drag starts and subtracted from the cursor position
        /// in ListBox_QueryContinueDrag.
        /// </summary>
        Point m_screenOffset;
		
        /// <summary>
        /// List box where the current drag began. MouseDown sets it to null when the press did not
        /// hit an item.
        /// </summary>
        ListBox m_listBoxDragSource;
        /// <summary>
        /// Set by whichever DragDrop handler accepted the drop. The source's MouseMove gives it
        /// focus once DoDragDrop returns.
        /// </summary>
        ListBox m_listBoxDragDestination;

        /// <summary>
        /// Item taken from the source list at the armed index when the drag starts. DragOver
        /// compares it by reference to detect duplicates.
        /// </summary>
        ResultsControl m_resultsControlDragged;
        
        System.Windows.Forms.Label m_quickPickControlsListLabel;
        System.Windows.Forms.ListBox m_quickPickControlsListBox;
        System.Windows.Forms.Button m_moveUpButton;
        System.Windows.Forms.Button m_moveDownButton;
        System.Windows.Forms.Button m_propertiesButton;
        System.Windows.Forms.Button m_okButton;
        System.Windows.Forms.Button m_cancelButton;
        System.Windows.Forms.TextBox m_controlKindText;
        System.Windows.Forms.TextBox m_controlDescriptionText;
        System.Windows.Forms.Label m_controlKindLabel;
        System.Windows.Forms.Label m_controlDescriptionLabel;
        System.Windows.Forms.Panel m_advancedPanel;
        System.Windows.Forms.Button m_removeButton;
        System.Windows.Forms.Button m_addButton;
        System.Windows.Forms.Label m_availableControlsListLabel;
        System.Windows.Forms.ListBox m_availableControlsListBox;
        System.Windows.Forms.Button m_advancedButton;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// ResultsControlSelectionDialog constructor.
		/// </summary>
		/// <param name="availableControls">Available controls to select from.</param>
		/// <param name="quickPickControls">Quick pick controls for UI toggling.</param>
		/// <param name="select">Initial control the UI should be trying to set.</param>
		public ResultsControlSelectionDialog(ArrayList availableControls, ArrayList quickPickControls,
			                                 ResultsControl select)
		{
			// Both lists are checked before InitializeComponent runs, so a null argument throws
			// before any child control is created.
			if (availableControls == null)
			{
				throw new ArgumentNullException("availableControls");
			}
			
			if (quickPickControls == null)
			{
				throw new ArgumentNullException("quickPickControls");
			}
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();		
			
			m_availableControlsList = availableControls;
			m_quickPickControlsList = quickPickControls;

			// DisplayMember makes each row show the item's Caption property, while SelectedIndex
			// still indexes the underlying ArrayList directly.
			m_availableControlsListBox.DataSource = availableControls;
			m_availableControlsListBox.DisplayMember = "Caption";
			
			m_quickPickControlsListBox.DataSource = quickPickControls;
			m_quickPickControlsListBox.DisplayMember = "Caption";

			
			// The dialog starts collapsed with the available list hidden, and OnLoad applies the
			// matching narrow width.
			m_advancedPanel.Visible = false;
			
			// The collapsed width is the advanced button's right edge plus the quick-pick list's
			// left offset, so the right margin mirrors the left one. For example, a button Right
			// of 300 and a list Left of 8 give 308.
			m_width =  m_advancedButton.Right + m_quickPickControlsListBox.Left;

			m_advancedButton.Visible = true;
			m_moveUpButton.Visible = false;
			m_moveDownButton.Visible = false;

			// Matching is by reference, and only the first hit is selected. Setting SelectedIndex
			// raises SelectedIndexChanged, which fills the text boxes and button states. With no
			// match, nothing is selected.
			if ( select != null )
			{
				int i = 0;
				foreach ( ResultsControl item in m_quickPickControlsList )
				{
					if ( item == select )
					{
						m_quickPickControlsListBox.SelectedIndex = i;
						break;				
					}

					i++;
				}					
			}						

			// Read after InitializeComponent has applied the resource ClientSize, so OnLoad
			// restores the designed height alongside the computed width.
			m_height = this.Height;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Every visual property is read from the form's resources for the current UI culture. Both
		/// list boxes share the MouseDown, MouseUp and QueryContinueDrag handlers but have their
		/// own MouseMove, DragOver and DragDrop handlers. A click on the advanced panel is routed
		/// to the same handler as the advanced button.
		/// </summary>
		private void InitializeComponent()
		{
            // Load the displayed resources for the current UI language
            //
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsControlSelectionDialog));

            this.m_okButton = new System.Windows.Forms.Button();
            this.m_cancelButton = new System.Windows.Forms.Button();
            this.m_quickPickControlsListLabel = new System.Windows.Forms.Label();
            this.m_quickPickControlsListBox = new System.Windows.Forms.ListBox();
            this.m_moveUpButton = new System.Windows.Forms.Button();
            this.m_moveDownButton = new System.Windows.Forms.Button();
            this.m_propertiesButton = new System.Windows.Forms.Button();
            this.m_controlKindText = new System.Windows.Forms.TextBox();
            this.m_controlDescriptionText = new System.Windows.Forms.TextBox();
            this.m_controlKindLabel = new System.Windows.Forms.Label();
            this.m_controlDescriptionLabel = new System.Windows.Forms.Label();
            this.m_advancedPanel = new System.Windows.Forms.Panel();
            this.m_availableControlsListBox = new System.Windows.Forms.ListBox();
            this.m_removeButton = new System.Windows.Forms.Button();
            this.m_addButton = new System.Windows.Forms.Button();
            this.m_availableControlsListLabel = new System.Windows.Forms.Label();
            this.m_advancedButton = new System.Windows.Forms.Button();
            this.m_advancedPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_okButton
            // 
            this.m_okButton.AccessibleDescription = resources.GetString("m_okButton.AccessibleDescription");
            this.m_okButton.AccessibleName = resources.GetString("m_okButton.AccessibleName");
            this.m_okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_okButton.Anchor")));
            this.m_okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_okButton.BackgroundImage")));
            this.m_okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_okButton.Dock")));
            this.m_okButton.Enabled = ((bool)(resources.GetObject("m_okButton.Enabled")));
            this.m_okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_okButton.FlatStyle")));
            this.m_okButton.Font = ((System.Drawing.Font)(resources.GetObject("m_okButton.Font")));
            this.m_okButton.Image = ((System.Drawing.Image)(resources.GetObject("m_okButton.Image")));
            this.m_okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_okButton.ImageAlign")));
            this.m_okButton.ImageIndex = ((int)(resources.GetObject("m_okButton.ImageIndex")));
            this.m_okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_okButton.ImeMode")));
            this.m_okButton.Location = ((System.Drawing.Point)(resources.GetObject("m_okButton.Location")));
            this.m_okButton.Name = "m_okButton";
            this.m_okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_okButton.RightToLeft")));
            this.m_okButton.Size = ((System.Drawing.Size)(resources.GetObject("m_okButton.Size")));
            this.m_okButton.TabIndex = ((int)(resources.GetObject("m_okButton.TabIndex")));
            this.m_okButton.Text = resources.GetString("m_okButton.Text");
            this.m_okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_okButton.TextAlign")));
            this.m_okButton.Visible = ((bool)(resources.GetObject("m_okButton.Visible")));
            this.m_okButton.Click += new System.EventHandler(this.Ok_Click);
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
            // 
            // m_quickPickControlsListLabel
            // 
            this.m_quickPickControlsListLabel.AccessibleDescription = resources.GetString("m_quickPickControlsListLabel.AccessibleDescription");
            this.m_quickPickControlsListLabel.AccessibleName = resources.GetString("m_quickPickControlsListLabel.AccessibleName");
            this.m_quickPickControlsListLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_quickPickControlsListLabel.Anchor")));
            this.m_quickPickControlsListLabel.AutoSize = ((bool)(resources.GetObject("m_quickPickControlsListLabel.AutoSize")));
            this.m_quickPickControlsListLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_quickPickControlsListLabel.Dock")));
            this.m_quickPickControlsListLabel.Enabled = ((bool)(resources.GetObject("m_quickPickControlsListLabel.Enabled")));
            this.m_quickPickControlsListLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_quickPickControlsListLabel.Font")));
            this.m_quickPickControlsListLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_quickPickControlsListLabel.Image")));
            this.m_quickPickControlsListLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_quickPickControlsListLabel.ImageAlign")));
            this.m_quickPickControlsListLabel.ImageIndex = ((int)(resources.GetObject("m_quickPickControlsListLabel.ImageIndex")));
            this.m_quickPickControlsListLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_quickPickControlsListLabel.ImeMode")));
            this.m_quickPickControlsListLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_quickPickControlsListLabel.Location")));
            this.m_quickPickControlsListLabel.Name = "m_quickPickControlsListLabel";
            this.m_quickPickControlsListLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_quickPickControlsListLabel.RightToLeft")));
            this.m_quickPickControlsListLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_quickPickControlsListLabel.Size")));
            this.m_quickPickControlsListLabel.TabIndex = ((int)(resources.GetObject("m_quickPickControlsListLabel.TabIndex")));
            this.m_quickPickControlsListLabel.Text = resources.GetString("m_quickPickControlsListLabel.Text");
            this.m_quickPickControlsListLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_quickPickControlsListLabel.TextAlign")));
            this.m_quickPickControlsListLabel.Visible = ((bool)(resources.GetObject("m_quickPickControlsListLabel.Visible")));
            // 
            // m_quickPickControlsListBox
            // 
            this.m_quickPickControlsListBox.AccessibleDescription = resources.GetString("m_quickPickControlsListBox.AccessibleDescription");
            this.m_quickPickControlsListBox.AccessibleName = resources.GetString("m_quickPickControlsListBox.AccessibleName");
            this.m_quickPickControlsListBox.AllowDrop = true;
            this.m_quickPickControlsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_quickPickControlsListBox.Anchor")));
            this.m_quickPickControlsListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_quickPickControlsListBox.BackgroundImage")));
            this.m_quickPickControlsListBox.ColumnWidth = ((int)(resources.GetObject("m_quickPickControlsListBox.ColumnWidth")));
            this.m_quickPickControlsListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_quickPickControlsListBox.Dock")));
            this.m_quickPickControlsListBox.Enabled = ((bool)(resources.GetObject("m_quickPickControlsListBox.Enabled")));
            this.m_quickPickControlsListBox.Font = ((System.Drawing.Font)(resources.GetObject("m_quickPickControlsListBox.Font")));
            this.m_quickPickControlsListBox.HorizontalExtent = ((int)(resources.GetObject("m_quickPickControlsListBox.HorizontalExtent")));
            this.m_quickPickControlsListBox.HorizontalScrollbar = ((bool)(resources.GetObject("m_quickPickControlsListBox.HorizontalScrollbar")));
            this.m_quickPickControlsListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_quickPickControlsListBox.ImeMode")));
            this.m_quickPickControlsListBox.IntegralHeight = ((bool)(resources.GetObject("m_quickPickControlsListBox.IntegralHeight")));
            this.m_quickPickControlsListBox.ItemHeight = ((int)(resources.GetObject("m_quickPickControlsListBox.ItemHeight")));
            this.m_quickPickControlsListBox.Location = ((System.Drawing.Point)(resources.GetObject("m_quickPickControlsListBox.Location")));
            this.m_quickPickControlsListBox.Name = "m_quickPickControlsListBox";
            this.m_quickPickControlsListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_quickPickControlsListBox.RightToLeft")));
            this.m_quickPickControlsListBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("m_quickPickControlsListBox.ScrollAlwaysVisible")));
            this.m_quickPickControlsListBox.Size = ((System.Drawing.Size)(resources.GetObject("m_quickPickControlsListBox.Size")));
            this.m_quickPickControlsListBox.TabIndex = ((int)(resources.GetObject("m_quickPickControlsListBox.TabIndex")));
            this.m_quickPickControlsListBox.Visible = ((bool)(resources.GetObject("m_quickPickControlsListBox.Visible")));
            this.m_quickPickControlsListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseDown);
            this.m_quickPickControlsListBox.DoubleClick += new System.EventHandler(this.QuickPickListBox_DoubleClick);
            this.m_quickPickControlsListBox.DragOver += new System.Windows.Forms.DragEventHandler(this.QuickPickListBox_DragOver);
            this.m_quickPickControlsListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.QuickPickListBox_DragDrop);
            this.m_quickPickControlsListBox.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.ListBox_QueryContinueDrag);
            this.m_quickPickControlsListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseUp);
            this.m_quickPickControlsListBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.QuickPickControlsListBox_MouseMove);
            this.m_quickPickControlsListBox.Enter += new System.EventHandler(this.QuickPickListBox_Enter);
            this.m_quickPickControlsListBox.SelectedIndexChanged += new System.EventHandler(this.QuickPickListBox_SelectedIndexChanged);
            // 
            // m_moveUpButton
            // 
            this.m_moveUpButton.AccessibleDescription = resources.GetString("m_moveUpButton.AccessibleDescription");
            this.m_moveUpButton.AccessibleName = resources.GetString("m_moveUpButton.AccessibleName");
            this.m_moveUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_moveUpButton.Anchor")));
            this.m_moveUpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_moveUpButton.BackgroundImage")));
            this.m_moveUpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_moveUpButton.Dock")));
            this.m_moveUpButton.Enabled = ((bool)(resources.GetObject("m_moveUpButton.Enabled")));
            this.m_moveUpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_moveUpButton.FlatStyle")));
            this.m_moveUpButton.Font = ((System.Drawing.Font)(resources.GetObject("m_moveUpButton.Font")));
            this.m_moveUpButton.Image = ((System.Drawing.Image)(resources.GetObject("m_moveUpButton.Image")));
            this.m_moveUpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_moveUpButton.ImageAlign")));
            this.m_moveUpButton.ImageIndex = ((int)(resources.GetObject("m_moveUpButton.ImageIndex")));
            this.m_moveUpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_moveUpButton.ImeMode")));
            this.m_moveUpButton.Location = ((System.Drawing.Point)(resources.GetObject("m_moveUpButton.Location")));
            this.m_moveUpButton.Name = "m_moveUpButton";
            this.m_moveUpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_moveUpButton.RightToLeft")));
            this.m_moveUpButton.Size = ((System.Drawing.Size)(resources.GetObject("m_moveUpButton.Size")));
            this.m_moveUpButton.TabIndex = ((int)(resources.GetObject("m_moveUpButton.TabIndex")));
            this.m_moveUpButton.Text = resources.GetString("m_moveUpButton.Text");
            this.m_moveUpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_moveUpButton.TextAlign")));
            this.m_moveUpButton.Visible = ((bool)(resources.GetObject("m_moveUpButton.Visible")));
            this.m_moveUpButton.Click += new System.EventHandler(this.MoveUp_Click);
            // 
            // m_moveDownButton
            // 
            this.m_moveDownButton.AccessibleDescription = resources.GetString("m_moveDownButton.AccessibleDescription");
            this.m_moveDownButton.AccessibleName = resources.GetString("m_moveDownButton.AccessibleName");
            this.m_moveDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_moveDownButton.Anchor")));
            this.m_moveDownButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_moveDownButton.BackgroundImage")));
            this.m_moveDownButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_moveDownButton.Dock")));
            this.m_moveDownButton.Enabled = ((bool)(resources.GetObject("m_moveDownButton.Enabled")));
            this.m_moveDownButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_moveDownButton.FlatStyle")));
            this.m_moveDownButton.Font = ((System.Drawing.Font)(resources.GetObject("m_moveDownButton.Font")));
            this.m_moveDownButton.Image = ((System.Drawing.Image)(resources.GetObject("m_moveDownButton.Image")));
            this.m_moveDownButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_moveDownButton.ImageAlign")));
            this.m_moveDownButton.ImageIndex = ((int)(resources.GetObject("m_moveDownButton.ImageIndex")));
            this.m_moveDownButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_moveDownButton.ImeMode")));
            this.m_moveDownButton.Location = ((System.Drawing.Point)(resources.GetObject("m_moveDownButton.Location")));
            this.m_moveDownButton.Name = "m_moveDownButton";
            this.m_moveDownButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_moveDownButton.RightToLeft")));
            this.m_moveDownButton.Size = ((System.Drawing.Size)(resources.GetObject("m_moveDownButton.Size")));
            this.m_moveDownButton.TabIndex = ((int)(resources.GetObject("m_moveDownButton.TabIndex")));
            this.m_moveDownButton.Text = resources.GetString("m_moveDownButton.Text");
            this.m_moveDownButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_moveDownButton.TextAlign")));
            this.m_moveDownButton.Visible = ((bool)(resources.GetObject("m_moveDownButton.Visible")));
            this.m_moveDownButton.Click += new System.EventHandler(this.MoveDown_Click);
            // 
            // m_propertiesButton
            // 
            this.m_propertiesButton.AccessibleDescription = resources.GetString("m_propertiesButton.AccessibleDescription");
            this.m_propertiesButton.AccessibleName = resources.GetString("m_propertiesButton.AccessibleName");
            this.m_propertiesButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_propertiesButton.Anchor")));
            this.m_propertiesButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_propertiesButton.BackgroundImage")));
            this.m_propertiesButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_propertiesButton.Dock")));
            this.m_propertiesButton.Enabled = ((bool)(resources.GetObject("m_propertiesButton.Enabled")));
            this.m_propertiesButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_propertiesButton.FlatStyle")));
            this.m_propertiesButton.Font = ((System.Drawing.Font)(resources.GetObject("m_propertiesButton.Font")));
            this.m_propertiesButton.Image = ((System.Drawing.Image)(resources.GetObject("m_propertiesButton.Image")));
            this.m_propertiesButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_propertiesButton.ImageAlign")));
            this.m_propertiesButton.ImageIndex = ((int)(resources.GetObject("m_propertiesButton.ImageIndex")));
            this.m_propertiesButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_propertiesButton.ImeMode")));
            this.m_propertiesButton.Location = ((System.Drawing.Point)(resources.GetObject("m_propertiesButton.Location")));
            this.m_propertiesButton.Name = "m_propertiesButton";
            this.m_propertiesButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_propertiesButton.RightToLeft")));
            this.m_propertiesButton.Size = ((System.Drawing.Size)(resources.GetObject("m_propertiesButton.Size")));
            this.m_propertiesButton.TabIndex = ((int)(resources.GetObject("m_propertiesButton.TabIndex")));
            this.m_propertiesButton.Text = resources.GetString("m_propertiesButton.Text");
            this.m_propertiesButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_propertiesButton.TextAlign")));
            this.m_propertiesButton.Visible = ((bool)(resources.GetObject("m_propertiesButton.Visible")));
            this.m_propertiesButton.Click += new System.EventHandler(this.Properties_Click);
            // 
            // m_controlKindText
            // 
            this.m_controlKindText.AccessibleDescription = resources.GetString("m_controlKindText.AccessibleDescription");
            this.m_controlKindText.AccessibleName = resources.GetString("m_controlKindText.AccessibleName");
            this.m_controlKindText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_controlKindText.Anchor")));
            this.m_controlKindText.AutoSize = ((bool)(resources.GetObject("m_controlKindText.AutoSize")));
            this.m_controlKindText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_controlKindText.BackgroundImage")));
            this.m_controlKindText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_controlKindText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_controlKindText.Dock")));
            this.m_controlKindText.Enabled = ((bool)(resources.GetObject("m_controlKindText.Enabled")));
            this.m_controlKindText.Font = ((System.Drawing.Font)(resources.GetObject("m_controlKindText.Font")));
            this.m_controlKindText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_controlKindText.ImeMode")));
            this.m_controlKindText.Location = ((System.Drawing.Point)(resources.GetObject("m_controlKindText.Location")));
            this.m_controlKindText.MaxLength = ((int)(resources.GetObject("m_controlKindText.MaxLength")));
            this.m_controlKindText.Multiline = ((bool)(resources.GetObject("m_controlKindText.Multiline")));
            this.m_controlKindText.Name = "m_controlKindText";
            this.m_controlKindText.PasswordChar = ((char)(resources.GetObject("m_controlKindText.PasswordChar")));
            this.m_controlKindText.ReadOnly = true;
            this.m_controlKindText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_controlKindText.RightToLeft")));
            this.m_controlKindText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_controlKindText.ScrollBars")));
            this.m_controlKindText.Size = ((System.Drawing.Size)(resources.GetObject("m_controlKindText.Size")));
            this.m_controlKindText.TabIndex = ((int)(resources.GetObject("m_controlKindText.TabIndex")));
            this.m_controlKindText.TabStop = false;
            this.m_controlKindText.Text = resources.GetString("m_controlKindText.Text");
            this.m_controlKindText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_controlKindText.TextAlign")));
            this.m_controlKindText.Visible = ((bool)(resources.GetObject("m_controlKindText.Visible")));
            this.m_controlKindText.WordWrap = ((bool)(resources.GetObject("m_controlKindText.WordWrap")));
            // 
            // m_controlDescriptionText
            // 
            this.m_controlDescriptionText.AccessibleDescription = resources.GetString("m_controlDescriptionText.AccessibleDescription");
            this.m_controlDescriptionText.AccessibleName = resources.GetString("m_controlDescriptionText.AccessibleName");
            this.m_controlDescriptionText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_controlDescriptionText.Anchor")));
            this.m_controlDescriptionText.AutoSize = ((bool)(resources.GetObject("m_controlDescriptionText.AutoSize")));
            this.m_controlDescriptionText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_controlDescriptionText.BackgroundImage")));
            this.m_controlDescriptionText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_controlDescriptionText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_controlDescriptionText.Dock")));
            this.m_controlDescriptionText.Enabled = ((bool)(resources.GetObject("m_controlDescriptionText.Enabled")));
            this.m_controlDescriptionText.Font = ((System.Drawing.Font)(resources.GetObject("m_controlDescriptionText.Font")));
            this.m_controlDescriptionText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_controlDescriptionText.ImeMode")));
            this.m_controlDescriptionText.Location = ((System.Drawing.Point)(resources.GetObject("m_controlDescriptionText.Location")));
            this.m_controlDescriptionText.MaxLength = ((int)(resources.GetObject("m_controlDescriptionText.MaxLength")));
            this.m_controlDescriptionText.Multiline = ((bool)(resources.GetObject("m_controlDescriptionText.Multiline")));
            this.m_controlDescriptionText.Name = "m_controlDescriptionText";
            this.m_controlDescriptionText.PasswordChar = ((char)(resources.GetObject("m_controlDescriptionText.PasswordChar")));
            this.m_controlDescriptionText.ReadOnly = true;
            this.m_controlDescriptionText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_controlDescriptionText.RightToLeft")));
            this.m_controlDescriptionText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_controlDescriptionText.ScrollBars")));
            this.m_controlDescriptionText.Size = ((System.Drawing.Size)(resources.GetObject("m_controlDescriptionText.Size")));
            this.m_controlDescriptionText.TabIndex = ((int)(resources.GetObject("m_controlDescriptionText.TabIndex")));
            this.m_controlDescriptionText.TabStop = false;
            this.m_controlDescriptionText.Text = resources.GetString("m_controlDescriptionText.Text");
            this.m_controlDescriptionText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_controlDescriptionText.TextAlign")));
            this.m_controlDescriptionText.Visible = ((bool)(resources.GetObject("m_controlDescriptionText.Visible")));
            this.m_controlDescriptionText.WordWrap = ((bool)(resources.GetObject("m_controlDescriptionText.WordWrap")));
            // 
            // m_controlKindLabel
            // 
            this.m_controlKindLabel.AccessibleDescription = resources.GetString("m_controlKindLabel.AccessibleDescription");
            this.m_controlKindLabel.AccessibleName = resources.GetString("m_controlKindLabel.AccessibleName");
            this.m_controlKindLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_controlKindLabel.Anchor")));
            this.m_controlKindLabel.AutoSize = ((bool)(resources.GetObject("m_controlKindLabel.AutoSize")));
            this.m_controlKindLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_controlKindLabel.Dock")));
            this.m_controlKindLabel.Enabled = ((bool)(resources.GetObject("m_controlKindLabel.Enabled")));
            this.m_controlKindLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_controlKindLabel.Font")));
            this.m_controlKindLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_controlKindLabel.Image")));
            this.m_controlKindLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_controlKindLabel.ImageAlign")));
            this.m_controlKindLabel.ImageIndex = ((int)(resources.GetObject("m_controlKindLabel.ImageIndex")));
            this.m_controlKindLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_controlKindLabel.ImeMode")));
            this.m_controlKindLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_controlKindLabel.Location")));
            this.m_controlKindLabel.Name = "m_controlKindLabel";
            this.m_controlKindLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_controlKindLabel.RightToLeft")));
            this.m_controlKindLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_controlKindLabel.Size")));
            this.m_controlKindLabel.TabIndex = ((int)(resources.GetObject("m_controlKindLabel.TabIndex")));
            this.m_controlKindLabel.Text = resources.GetString("m_controlKindLabel.Text");
            this.m_controlKindLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_controlKindLabel.TextAlign")));
            this.m_controlKindLabel.Visible = ((bool)(resources.GetObject("m_controlKindLabel.Visible")));
            // 
            // m_controlDescriptionLabel
            // 
            this.m_controlDescriptionLabel.AccessibleDescription = resources.GetString("m_controlDescriptionLabel.AccessibleDescription");
            this.m_controlDescriptionLabel.AccessibleName = resources.GetString("m_controlDescriptionLabel.AccessibleName");
            this.m_controlDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_controlDescriptionLabel.Anchor")));
            this.m_controlDescriptionLabel.AutoSize = ((bool)(resources.GetObject("m_controlDescriptionLabel.AutoSize")));
            this.m_controlDescriptionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_controlDescriptionLabel.Dock")));
            this.m_controlDescriptionLabel.Enabled = ((bool)(resources.GetObject("m_controlDescriptionLabel.Enabled")));
            this.m_controlDescriptionLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_controlDescriptionLabel.Font")));
            this.m_controlDescriptionLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_controlDescriptionLabel.Image")));
            this.m_controlDescriptionLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_controlDescriptionLabel.ImageAlign")));
            this.m_controlDescriptionLabel.ImageIndex = ((int)(resources.GetObject("m_controlDescriptionLabel.ImageIndex")));
            this.m_controlDescriptionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_controlDescriptionLabel.ImeMode")));
            this.m_controlDescriptionLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_controlDescriptionLabel.Location")));
            this.m_controlDescriptionLabel.Name = "m_controlDescriptionLabel";
            this.m_controlDescriptionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_controlDescriptionLabel.RightToLeft")));
            this.m_controlDescriptionLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_controlDescriptionLabel.Size")));
            this.m_controlDescriptionLabel.TabIndex = ((int)(resources.GetObject("m_controlDescriptionLabel.TabIndex")));
            this.m_controlDescriptionLabel.Text = resources.GetString("m_controlDescriptionLabel.Text");
            this.m_controlDescriptionLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_controlDescriptionLabel.TextAlign")));
            this.m_controlDescriptionLabel.Visible = ((bool)(resources.GetObject("m_controlDescriptionLabel.Visible")));
            // 
            // m_advancedPanel
            // 
            this.m_advancedPanel.AccessibleDescription = resources.GetString("m_advancedPanel.AccessibleDescription");
            this.m_advancedPanel.AccessibleName = resources.GetString("m_advancedPanel.AccessibleName");
            this.m_advancedPanel.AllowDrop = true;
            this.m_advancedPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_advancedPanel.Anchor")));
            this.m_advancedPanel.AutoScroll = ((bool)(resources.GetObject("m_advancedPanel.AutoScroll")));
            this.m_advancedPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_advancedPanel.AutoScrollMargin")));
            this.m_advancedPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_advancedPanel.AutoScrollMinSize")));
            this.m_advancedPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_advancedPanel.BackgroundImage")));
            this.m_advancedPanel.Controls.Add(this.m_availableControlsListBox);
            this.m_advancedPanel.Controls.Add(this.m_removeButton);
            this.m_advancedPanel.Controls.Add(this.m_addButton);
            this.m_advancedPanel.Controls.Add(this.m_availableControlsListLabel);
            this.m_advancedPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_advancedPanel.Dock")));
            this.m_advancedPanel.Enabled = ((bool)(resources.GetObject("m_advancedPanel.Enabled")));
            this.m_advancedPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_advancedPanel.Font")));
            this.m_advancedPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_advancedPanel.ImeMode")));
            this.m_advancedPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_advancedPanel.Location")));
            this.m_advancedPanel.Name = "m_advancedPanel";
            this.m_advancedPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_advancedPanel.RightToLeft")));
            this.m_advancedPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_advancedPanel.Size")));
            this.m_advancedPanel.TabIndex = ((int)(resources.GetObject("m_advancedPanel.TabIndex")));
            this.m_advancedPanel.Text = resources.GetString("m_advancedPanel.Text");
            this.m_advancedPanel.Visible = ((bool)(resources.GetObject("m_advancedPanel.Visible")));
            this.m_advancedPanel.Click += new System.EventHandler(this.AdvancedButton_Click);
            // 
            // m_availableControlsListBox
            // 
            this.m_availableControlsListBox.AccessibleDescription = resources.GetString("m_availableControlsListBox.AccessibleDescription");
            this.m_availableControlsListBox.AccessibleName = resources.GetString("m_availableControlsListBox.AccessibleName");
            this.m_availableControlsListBox.AllowDrop = true;
            this.m_availableControlsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_availableControlsListBox.Anchor")));
            this.m_availableControlsListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_availableControlsListBox.BackgroundImage")));
            this.m_availableControlsListBox.ColumnWidth = ((int)(resources.GetObject("m_availableControlsListBox.ColumnWidth")));
            this.m_availableControlsListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_availableControlsListBox.Dock")));
            this.m_availableControlsListBox.Enabled = ((bool)(resources.GetObject("m_availableControlsListBox.Enabled")));
            this.m_availableControlsListBox.Font = ((System.Drawing.Font)(resources.GetObject("m_availableControlsListBox.Font")));
            this.m_availableControlsListBox.HorizontalExtent = ((int)(resources.GetObject("m_availableControlsListBox.HorizontalExtent")));
            this.m_availableControlsListBox.HorizontalScrollbar = ((bool)(resources.GetObject("m_availableControlsListBox.HorizontalScrollbar")));
            this.m_availableControlsListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_availableControlsListBox.ImeMode")));
            this.m_availableControlsListBox.IntegralHeight = ((bool)(resources.GetObject("m_availableControlsListBox.IntegralHeight")));
            this.m_availableControlsListBox.ItemHeight = ((int)(resources.GetObject("m_availableControlsListBox.ItemHeight")));
            this.m_availableControlsListBox.Location = ((System.Drawing.Point)(resources.GetObject("m_availableControlsListBox.Location")));
            this.m_availableControlsListBox.Name = "m_availableControlsListBox";
            this.m_availableControlsListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_availableControlsListBox.RightToLeft")));
            this.m_availableControlsListBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("m_availableControlsListBox.ScrollAlwaysVisible")));
            this.m_availableControlsListBox.Size = ((System.Drawing.Size)(resources.GetObject("m_availableControlsListBox.Size")));
            this.m_availableControlsListBox.TabIndex = ((int)(resources.GetObject("m_availableControlsListBox.TabIndex")));
            this.m_availableControlsListBox.Visible = ((bool)(resources.GetObject("m_availableControlsListBox.Visible")));
            this.m_availableControlsListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseDown);
            this.m_availableControlsListBox.DoubleClick += new System.EventHandler(this.AvailableControlsListBox_DoubleClick);
            this.m_availableControlsListBox.DragOver += new System.Windows.Forms.DragEventHandler(this.AvailableControlsListBox_DragOver);
            this.m_availableControlsListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.AvailableControlsListBox_DragDrop);
            this.m_availableControlsListBox.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.ListBox_QueryContinueDrag);
            this.m_availableControlsListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseUp);
            this.m_availableControlsListBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AvailableControlsListBox_MouseMove);
            this.m_availableControlsListBox.Enter += new System.EventHandler(this.AvailableControlsListBox_Enter);
            this.m_availableControlsListBox.SelectedIndexChanged += new System.EventHandler(this.AvailableControlsListBox_SelectedIndexChanged);
            // 
            // m_removeButton
            // 
            this.m_removeButton.AccessibleDescription = resources.GetString("m_removeButton.AccessibleDescription");
            this.m_removeButton.AccessibleName = resources.GetString("m_removeButton.AccessibleName");
            this.m_removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_removeButton.Anchor")));
            this.m_removeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_removeButton.BackgroundImage")));
            this.m_removeButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_removeButton.Dock")));
            this.m_removeButton.Enabled = ((bool)(resources.GetObject("m_removeButton.Enabled")));
            this.m_removeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_removeButton.FlatStyle")));
            this.m_removeButton.Font = ((System.Drawing.Font)(resources.GetObject("m_removeButton.Font")));
            this.m_removeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_removeButton.Image")));
            this.m_removeButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_removeButton.ImageAlign")));
            this.m_removeButton.ImageIndex = ((int)(resources.GetObject("m_removeButton.ImageIndex")));
            this.m_removeButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_removeButton.ImeMode")));
            this.m_removeButton.Location = ((System.Drawing.Point)(resources.GetObject("m_removeButton.Location")));
            this.m_removeButton.Name = "m_removeButton";
            this.m_removeButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_removeButton.RightToLeft")));
            this.m_removeButton.Size = ((System.Drawing.Size)(resources.GetObject("m_removeButton.Size")));
            this.m_removeButton.TabIndex = ((int)(resources.GetObject("m_removeButton.TabIndex")));
            this.m_removeButton.Text = resources.GetString("m_removeButton.Text");
            this.m_removeButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_removeButton.TextAlign")));
            this.m_removeButton.Visible = ((bool)(resources.GetObject("m_removeButton.Visible")));
            this.m_removeButton.Click += new System.EventHandler(this.Remove_Click);
            // 
            // m_addButton
            // 
            this.m_addButton.AccessibleDescription = resources.GetString("m_addButton.AccessibleDescription");
            this.m_addButton.AccessibleName = resources.GetString("m_addButton.AccessibleName");
            this.m_addButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_addButton.Anchor")));
            this.m_addButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_addButton.BackgroundImage")));
            this.m_addButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_addButton.Dock")));
            this.m_addButton.Enabled = ((bool)(resources.GetObject("m_addButton.Enabled")));
            this.m_addButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_addButton.FlatStyle")));
            this.m_addButton.Font = ((System.Drawing.Font)(resources.GetObject("m_addButton.Font")));
            this.m_addButton.Image = ((System.Drawing.Image)(resources.GetObject("m_addButton.Image")));
            this.m_addButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_addButton.ImageAlign")));
            this.m_addButton.ImageIndex = ((int)(resources.GetObject("m_addButton.ImageIndex")));
            this.m_addButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_addButton.ImeMode")));
            this.m_addButton.Location = ((System.Drawing.Point)(resources.GetObject("m_addButton.Location")));
            this.m_addButton.Name = "m_addButton";
            this.m_addButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_addButton.RightToLeft")));
            this.m_addButton.Size = ((System.Drawing.Size)(resources.GetObject("m_addButton.Size")));
            this.m_addButton.TabIndex = ((int)(resources.GetObject("m_addButton.TabIndex")));
            this.m_addButton.Text = resources.GetString("m_addButton.Text");
            this.m_addButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_addButton.TextAlign")));
            this.m_addButton.Visible = ((bool)(resources.GetObject("m_addButton.Visible")));
            this.m_addButton.Click += new System.EventHandler(this.Add_Click);
            // 
            // m_availableControlsListLabel
            // 
            this.m_availableControlsListLabel.AccessibleDescription = resources.GetString("m_availableControlsListLabel.AccessibleDescription");
            this.m_availableControlsListLabel.AccessibleName = resources.GetString("m_availableControlsListLabel.AccessibleName");
            this.m_availableControlsListLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_availableControlsListLabel.Anchor")));
            this.m_availableControlsListLabel.AutoSize = ((bool)(resources.GetObject("m_availableControlsListLabel.AutoSize")));
            this.m_availableControlsListLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_availableControlsListLabel.Dock")));
            this.m_availableControlsListLabel.Enabled = ((bool)(resources.GetObject("m_availableControlsListLabel.Enabled")));
            this.m_availableControlsListLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_availableControlsListLabel.Font")));
            this.m_availableControlsListLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_availableControlsListLabel.Image")));
            this.m_availableControlsListLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_availableControlsListLabel.ImageAlign")));
            this.m_availableControlsListLabel.ImageIndex = ((int)(resources.GetObject("m_availableControlsListLabel.ImageIndex")));
            this.m_availableControlsListLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_availableControlsListLabel.ImeMode")));
            this.m_availableControlsListLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_availableControlsListLabel.Location")));
            this.m_availableControlsListLabel.Name = "m_availableControlsListLabel";
            this.m_availableControlsListLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_availableControlsListLabel.RightToLeft")));
            this.m_availableControlsListLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_availableControlsListLabel.Size")));
            this.m_availableControlsListLabel.TabIndex = ((int)(resources.GetObject("m_availableControlsListLabel.TabIndex")));
            this.m_availableControlsListLabel.Text = resources.GetString("m_availableControlsListLabel.Text");
            this.m_availableControlsListLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_availableControlsListLabel.TextAlign")));
            this.m_availableControlsListLabel.Visible = ((bool)(resources.GetObject("m_availableControlsListLabel.Visible")));
            // 
            // m_advancedButton
            // 
            this.m_advancedButton.AccessibleDescription = resources.GetString("m_advancedButton.AccessibleDescription");
            this.m_advancedButton.AccessibleName = resources.GetString("m_advancedButton.AccessibleName");
            this.m_advancedButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_advancedButton.Anchor")));
            this.m_advancedButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_advancedButton.BackgroundImage")));
            this.m_advancedButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_advancedButton.Dock")));
            this.m_advancedButton.Enabled = ((bool)(resources.GetObject("m_advancedButton.Enabled")));
            this.m_advancedButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_advancedButton.FlatStyle")));
            this.m_advancedButton.Font = ((System.Drawing.Font)(resources.GetObject("m_advancedButton.Font")));
            this.m_advancedButton.Image = ((System.Drawing.Image)(resources.GetObject("m_advancedButton.Image")));
            this.m_advancedButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_advancedButton.ImageAlign")));
            this.m_advancedButton.ImageIndex = ((int)(resources.GetObject("m_advancedButton.ImageIndex")));
            this.m_advancedButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_advancedButton.ImeMode")));
            this.m_advancedButton.Location = ((System.Drawing.Point)(resources.GetObject("m_advancedButton.Location")));
            this.m_advancedButton.Name = "m_advancedButton";
            this.m_advancedButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_advancedButton.RightToLeft")));
            this.m_advancedButton.Size = ((System.Drawing.Size)(resources.GetObject("m_advancedButton.Size")));
            this.m_advancedButton.TabIndex = ((int)(resources.GetObject("m_advancedButton.TabIndex")));
            this.m_advancedButton.Text = resources.GetString("m_advancedButton.Text");
            this.m_advancedButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_advancedButton.TextAlign")));
            this.m_advancedButton.Visible = ((bool)(resources.GetObject("m_advancedButton.Visible")));
            this.m_advancedButton.Click += new System.EventHandler(this.AdvancedButton_Click);
            // 
            // ResultsControlSelectionDialog
            // 
            this.AcceptButton = this.m_okButton;
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AllowDrop = true;
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.m_cancelButton;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.m_advancedPanel);
            this.Controls.Add(this.m_quickPickControlsListBox);
            this.Controls.Add(this.m_advancedButton);
            this.Controls.Add(this.m_controlDescriptionLabel);
            this.Controls.Add(this.m_controlKindLabel);
            this.Controls.Add(this.m_controlDescriptionText);
            this.Controls.Add(this.m_controlKindText);
            this.Controls.Add(this.m_propertiesButton);
            this.Controls.Add(this.m_moveDownButton);
            this.Controls.Add(this.m_moveUpButton);
            this.Controls.Add(this.m_quickPickControlsListLabel);
            this.Controls.Add(this.m_okButton);
            this.Controls.Add(this.m_cancelButton);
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
            this.Name = "ResultsControlSelectionDialog";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.m_advancedPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		#region Methods
	
		#region Public Interfaces

		/// <summary>
		/// Returns the live list, so after the dialog closes it reflects every reorder, add and
		/// remove made in the dialog.
		/// </summary>
		public ArrayList QuickPickControls 
		{
			get
			{
				return m_quickPickControlsList;
			}
		}

		/// <summary>
		/// Returns the live available list; nothing in this dialog inserts into or removes from it.
		/// </summary>
		public ArrayList AvailableControls 
		{
			get
			{
				return m_availableControlsList;
			}
		}

		/// <summary>
		/// Gets the selected ResultsControl.
		/// </summary>
		public ResultsControl SelectedControl
		{
			// Works from the caption last written into the kind text box, which may come from
			// either list. It returns the first available-list item with an equal caption, or null
			// when the text is empty or no caption matches. A quick-pick item whose caption is
			// absent from the available list therefore yields null.
			get
			{
				// Determine if a ResultsControl has been selected.
				string selectedString = m_controlKindText.Text;
				if ( selectedString == null )
				{
					return null;
				}
				else if ( selectedString.Length == 0 )
				{
					return null;
				}
				
				// Obtain the selected ResultsControl.
				for ( int i = 0; i < m_availableControlsList.Count; i++ )
				{
					ResultsControl resultsControl = m_availableControlsList[i] as ResultsControl;
					if ( resultsControl == null )
					{
						continue;
					}
					else
					{
						if ( selectedString == resultsControl.Caption )
						{
							return resultsControl;
						}
					}
				}

				return null;
			}			
		}
		
		#endregion
		
		#region Broadly Scoped Methods
						
		private void RealignControls()
		{
		}
		
		/// <summary>
		/// Updates buttons based upon the current selections made.
		/// </summary>
		private void UpdateButtonStates()
		{
			// SelectedIndex is -1 when a list has no selection, and every Can* check returns false
			// for -1. Clearing one list's selection therefore disables the buttons that act on it.
			int quickPickSelectedIndex = m_quickPickControlsListBox.SelectedIndex;
			int availableSelectedIndex = m_availableControlsListBox.SelectedIndex;

			m_moveUpButton.Enabled = CanMoveUp(quickPickSelectedIndex);
			m_moveDownButton.Enabled = CanMoveDown(quickPickSelectedIndex);
			m_addButton.Enabled = CanAdd(availableSelectedIndex);
			m_removeButton.Enabled = CanRemove(quickPickSelectedIndex);
			m_propertiesButton.Enabled = CanDialogProperties(quickPickSelectedIndex);
		}
		
		#endregion
		
		#region Narrowly Scoped Methods

		/// <summary>
		/// Refreshes the quick pick list contents.
		/// </summary>
		private void UpdateQuickPickList()
		{
			// ArrayList raises no change notifications, so after editing the list in place the
			// CurrencyManager must be refreshed for the list box to reload its rows.
			BindingManagerBase bindingMgr = m_quickPickControlsListBox.BindingContext[m_quickPickControlsList];
			CurrencyManager currencyMgr = (CurrencyManager)bindingMgr;
			if ( currencyMgr != null )
			{
				currencyMgr.Refresh();
			}
		}
		
		/// <summary>
		/// Refreshes the available list contents.
		/// </summary>
		private void UpdateAvailableList()
		{
			BindingManagerBase bindingMgr = m_availableControlsListBox.BindingContext[m_availableControlsList];
			CurrencyManager currencyMgr = (CurrencyManager)bindingMgr;
			if ( currencyMgr != null )
			{
				currencyMgr.Refresh();
			}
		}

		/// <summary>
		/// Assigns parsed ResultsControl properties to appropriate TextBoxes.
		/// <paramref name="index"/> is the index of the quick pick ResultsControl to parse.
		/// </summary>
		private void UpdateTextBoxesForQuickPickControls(int index)
		{
			// Out-of-range indexes, including -1, leave both text boxes as they were instead of
			// clearing them.
			if ( index < 0 || index >= m_quickPickControlsList.Count )
			{
				return;
			}
			
			ResultsControl resultsControl = m_quickPickControlsList[index] as ResultsControl;
			if ( resultsControl == null )
			{
				return;
			}
			
			// The caption written here is what SelectedControl later matches against.
			m_controlKindText.Text = resultsControl.Caption;
			m_controlDescriptionText.Text = resultsControl.Description;
		}
		
		/// <summary>
		/// Assigns parsed ResultsControl properties to appropriate TextBoxes.
		/// <paramref name="index"/> is the index of the available ResultsControl to parse.
		/// </summary>
		private void UpdateTextBoxesForAvailableControls(int index)
		{
			if ( index < 0 || index >= m_availableControlsList.Count )
			{
				return;
			}
			
			ResultsControl resultsControl = m_availableControlsList[index] as ResultsControl;
			if ( resultsControl == null )
			{
				return;
			}
			
			m_controlKindText.Text = resultsControl.Caption;
			m_controlDescriptionText.Text = resultsControl.Description;
		}
		
		/// <summary>
		/// Allowed indexes are 0 through Count-2. For example, with 3 items indexes 0 and 1 can
		/// move down and index 2 cannot.
		/// </summary>
		private bool CanMoveDown(int index)
		{
			if ( index < 0 || index >= m_quickPickControlsList.Count - 1 )
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Allowed indexes are 1 through Count-1, so the first row and -1 are both rejected.
		/// </summary>
		private bool CanMoveUp(int index)
		{
			if ( index < 1 || index >= m_quickPickControlsList.Count )
			{
				return false;
			}
			
			return true;
		}
				
		/// <summary>
		/// Range-checks the index and then defers to the control's own CanDialogProperties flag.
		/// </summary>
		private bool CanDialogProperties(int index)
		{
			if ( index < 0 || index >= m_quickPickControlsList.Count )
			{
				return false;
			}
			
			ResultsControl resultsControl = m_quickPickControlsList[index] as ResultsControl;
			if ( resultsControl == null )
			{
				return false;
			}
			
			return resultsControl.CanDialogProperties;
		}
		
		/// <summary>
		/// Determines if ResultsControl can be removed.
		/// </summary>
		private bool CanRemove(int index) 
		{
			if ( index < 0 || index >= m_quickPickControlsList.Count )
			{
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Duplicates are detected by Caption, not by reference, so an available item whose caption
		/// is already in the quick-pick list cannot be added.
		/// </summary>
		private bool CanAdd(int index)
		{
			if ( index < 0 || index >= m_availableControlsList.Count )
			{
				return false;
			}
			
			ResultsControl resultsControl = m_availableControlsList[index] as ResultsControl;
			if ( resultsControl == null )
			{
				return false;
			}
			
			string name = resultsControl.Caption;
			for ( int i = 0; i < m_quickPickControlsList.Count; i++ )
			{
				ResultsControl rc = m_quickPickControlsList[i] as ResultsControl;
				if ( rc == null )
				{
					continue;
				}
				
				if ( name == rc.Caption )
				{
					// This control already exists in the quick pick listbox.
					return false;
				}
			}
			
			return true;
		}
		
		#endregion
		
		#region Event Handlers
		
		/// <summary>
		/// Clears the quick-pick selection so only one list holds a selection at a time. When
		/// nothing is selected and rows exist, selecting row 0 raises SelectedIndexChanged, which
		/// updates the text and buttons, so the method returns early.
		/// </summary>
		private void AvailableControlsListBox_Enter(object sender, System.EventArgs e)
		{
			m_quickPickControlsListBox.ClearSelected();
			m_quickPickControlsListBox.ClearSelected();
			
			if ( m_availableControlsListBox.SelectedIndex == -1 && 
				 m_availableControlsListBox.Items.Count > 0 )
			{
				m_availableControlsListBox.SelectedIndex = 0;
				return;
			}
			
			// Passing -1 hits the range check and keeps the current text; only the button states
			// are recomputed here.
			UpdateTextBoxesForAvailableControls(-1);
			UpdateButtonStates();
		}
		
		/// <summary>
		/// Mirror of the available-list Enter handler, with the roles of the two lists swapped.
		/// </summary>
		private void QuickPickListBox_Enter(object sender, System.EventArgs e)
		{
			m_availableControlsListBox.ClearSelected();
			m_availableControlsListBox.ClearSelected();

			if ( m_quickPickControlsListBox.SelectedIndex == -1 && 
				 m_quickPickControlsListBox.Items.Count > 0 )
			{
				m_quickPickControlsListBox.SelectedIndex = 0;
				return;
			}
			
			UpdateTextBoxesForQuickPickControls(-1);
			UpdateButtonStates();
		}
		
		/// <summary>
		/// Swaps the item with its upper neighbour; for example, index 2 trades places with index
		/// 1. The binding is refreshed before SelectedIndex is set, so the selection lands on the
		/// moved item in its new position.
		/// </summary>
		private void MoveUp_Click(object sender, System.EventArgs e)
		{
			int index = m_quickPickControlsListBox.SelectedIndex;
			if ( CanMoveUp(index) == false )
			{
				return;
			}

			// Move the item up in the collection.
			object o = m_quickPickControlsList[index - 1];
			m_quickPickControlsList[index - 1] = m_quickPickControlsList[index];
			m_quickPickControlsList[index] = o;
			
			UpdateQuickPickList();
			m_quickPickControlsListBox.SelectedIndex = index - 1;
		}
		
		/// <summary>
		/// Same swap toward the end of the list, with the selection following the moved item to
		/// index+1.
		/// </summary>
		private void MoveDown_Click(object sender, System.EventArgs e)
		{
			int index = m_quickPickControlsListBox.SelectedIndex;
			if ( CanMoveDown(index) == false )
			{
				return;
			}
			
			// Move the item down in the collection.
			object o = m_quickPickControlsList[index + 1];
			m_quickPickControlsList[index + 1] = m_quickPickControlsList[index];
			m_quickPickControlsList[index] = o;
			
			UpdateQuickPickList();
			m_quickPickControlsListBox.SelectedIndex = index + 1;
		}
		
		/// <summary>
		/// Inserts the chosen available item just above the selected quick-pick row. Because
		/// entering the available list clears the quick-pick selection, the index is usually -1,
		/// and the item is then appended.
		/// </summary>
		private void Add()
		{
			int availableIndex = m_availableControlsListBox.SelectedIndex;
			int quickPickIndex = m_quickPickControlsListBox.SelectedIndex;
			
			if ( CanAdd(availableIndex) == false )
			{
				return;
			}
			
			if ( quickPickIndex < 0 )
			{
				// The quick pick collection is empty.
				quickPickIndex = m_quickPickControlsList.Count;
			}
			
			ResultsControl resultsControl = m_availableControlsList[availableIndex] as ResultsControl;
			if ( resultsControl == null )
			{
				return;
			}
						
			// The same object goes into both lists, so later reference comparisons in the drag
			// code treat it as already present.
			m_quickPickControlsList.Insert(quickPickIndex, resultsControl);

			UpdateQuickPickList();
			UpdateAvailableList();

			// Focusing the quick-pick list first runs its Enter handler, which clears the
			// available selection before the newly added row is selected.
			m_quickPickControlsListBox.Select();
			m_quickPickControlsListBox.SelectedIndex = quickPickIndex;
			m_quickPickControlsListBox.Select();
			m_quickPickControlsListBox.Select();
		}
		
		private void Add_Click(object sender, System.EventArgs e)
		{
			Add();
		}

		/// <summary>
		/// Removes the selected item from the quick-pick list only; the available list is left
		/// unchanged. The available index of the item with the same caption is remembered for use
		/// once the quick-pick list becomes empty.
		/// </summary>
		private void Remove()
		{
			int quickPickIndex = m_quickPickControlsListBox.SelectedIndex;
			if ( quickPickIndex < 0 )
			{
				return;
			}
			
			int availableIndex = m_availableControlsList.Count;
			ResultsControl resultsControl = m_quickPickControlsList[quickPickIndex] as ResultsControl;
			if ( resultsControl == null )
			{
				return;
			}
			
			m_quickPickControlsList.Remove(resultsControl);
			string name = resultsControl.Caption;
			for ( int i = 0; i < m_availableControlsList.Count; i++ )
			{
				ResultsControl item = m_availableControlsList[i] as ResultsControl;
				if ( item == null )
				{
					continue;
				}

				if ( name == item.Caption )
				{
					availableIndex = i;
					break;
				}
			}
			
			UpdateQuickPickList();
			UpdateAvailableList();

			// If the quick pick list is now empty, then make the available list the selected list.
			while ( quickPickIndex > -1 &&
					quickPickIndex >= m_quickPickControlsListBox.Items.Count )
			{
				quickPickIndex--;
			}
			if ( quickPickIndex > -1 )
			{	
				m_quickPickControlsListBox.Select();
				m_quickPickControlsListBox.SelectedIndex = quickPickIndex;
				m_quickPickControlsListBox.Select();
				m_quickPickControlsListBox.Select();
				
			}
			else
			{	
				m_availableControlsListBox.Select();
				m_availableControlsListBox.SelectedIndex = availableIndex;
				m_availableControlsListBox.Select();
				m_availableControlsListBox.Select();
			}			
		}
		
		private void Remove_Click(object sender, System.EventArgs e)
		{
			Remove();
		}

		/// <summary>
		/// Acts only on a quick-pick selection. After an OK result, the binding and text boxes are
		/// refreshed so any values changed in the properties dialog are shown.
		/// </summary>
		private void ShowPropertiesDialog()
		{
			int quickPickIndex = m_quickPickControlsListBox.SelectedIndex;
			if ( quickPickIndex == -1 )
			{
				return;
			}

			ResultsControl resultsControl = m_quickPickControlsList[quickPickIndex] as ResultsControl;
			if ( resultsControl == null )
			{
				return;
			}

			if ( resultsControl.ShowPropertiesDialog("") == DialogResult.OK )
			{
				UpdateQuickPickList();
				
				UpdateTextBoxesForQuickPickControls(m_quickPickControlsListBox.SelectedIndex);
			}
		}

		private void Properties_Click(object sender, System.EventArgs e)
		{
			ShowPropertiesDialog();
		}
						
		private void QuickPickListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateButtonStates();
			UpdateTextBoxesForQuickPickControls(m_quickPickControlsListBox.SelectedIndex);
		}

		/// <summary>
		/// A double-click accepts only when a row is actually selected, and AcceptAndClose resolves
		/// the result from the text box caption.
		/// </summary>
		private void QuickPickListBox_DoubleClick(object sender, System.EventArgs e)
		{
			if ( m_quickPickControlsListBox.SelectedIndex >= 0 )
			{
				AcceptAndClose();
			}
		}

		private void AvailableControlsListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateButtonStates();
			UpdateTextBoxesForAvailableControls(m_availableControlsListBox.SelectedIndex);
		}

		private void AvailableControlsListBox_DoubleClick(object sender, System.EventArgs e)
		{
			if ( m_availableControlsListBox.SelectedIndex >= 0 )
			{
				AcceptAndClose();
			}
		}

		/// <summary>
		/// Widens the form to the quick-pick list's right edge plus the panel width and places the
		/// panel one pixel to the right of the list. The button is then disabled, so the expansion
		/// happens only once from it.
		/// </summary>
		private void AdvancedButton_Click(object sender, System.EventArgs e)
		{
			this.Width = m_quickPickControlsListBox.Right + m_advancedPanel.Width;

			m_advancedPanel.Visible = true;
			m_advancedPanel.Left = m_quickPickControlsListBox.Right + 1;
			m_advancedButton.BringToFront();
			m_advancedButton.Enabled = false;
			
			m_moveUpButton.Visible = true;
			m_moveDownButton.Visible = true;
			
			UpdateButtonStates();
			
			// Focusing the available list runs its Enter handler, which clears the quick-pick
			// selection and selects row 0 if nothing is selected.
			m_availableControlsListBox.Select();
			UpdateTextBoxesForAvailableControls(m_availableControlsListBox.SelectedIndex);
			// For some reason, I'll need to call this again to make it repaint.
			m_availableControlsListBox.Select();
			m_availableControlsListBox.Select();
		}

		/// <summary>
		/// Starts a copy drag only while the left button is held, a drag is armed, and the cursor
		/// has left the threshold box. For example, a 4x4 drag size around a press at (100,50)
		/// gives a box covering x 98 to 101, so moving to x 103 starts the drag.
		/// </summary>
		private void AvailableControlsListBox_MouseMove(object sender, MouseEventArgs e)
		{
			if ( (MouseButtons.Left & e.Button) != MouseButtons.Left )
			{
				return;
			}

			if ( m_dragBoxFromMouseDown == Rectangle.Empty )
			{
				return;
			}
						
			// If the mouse moves outside the rectangle, start the drag.
			if ( m_dragBoxFromMouseDown.Contains(e.X, e.Y) )
			{
				return;
			}
			
			m_screenOffset = SystemInformation.WorkingArea.Location;
						
			m_resultsControlDragged = m_availableControlsList[m_indexOfgraphControlDragged] as ResultsControl;
			// The drag data is the item's Name string; the handlers identify the item itself
			// through m_resultsControlDragged. DoDragDrop blocks until the drop completes or is
			// cancelled.
			DragDropEffects effect = m_availableControlsListBox.DoDragDrop(m_resultsControlDragged.Name, DragDropEffects.Copy);
			if ( effect != DragDropEffects.Copy )
			{
				return;
			}
						
			UpdateAvailableList();
			m_listBoxDragDestination.Select();
			if ( m_listBoxDragSource != m_availableControlsListBox )
			{
				m_listBoxDragSource.ClearSelected();
			}
			UpdateButtonStates();
		}

		/// <summary>
		/// Accepts only non-empty string data dragged out of the quick-pick list, and reports it as
		/// a move. The drop index is recorded even though this list's DragDrop does not insert
		/// anything.
		/// </summary>
		private void AvailableControlsListBox_DragOver(object sender, DragEventArgs e)
		{		
			e.Effect = DragDropEffects.None;
			
			if ( e.Data.GetDataPresent( typeof( string ) ) == false )
			{
				return;
			}
			
            string name = e.Data.GetData(typeof(string)) as string;
            if (name == null)
            {
                return;
            }
			
			if ( name.Length == 0 )
			{
				return;
			}
			
			if ( m_listBoxDragSource != m_quickPickControlsListBox )
			{
				// For now you cannot drag to the Available Controls ListBox from the Available Controls ListBox.
				return;
			}
			
			m_indexOfgraphControlDropped = m_availableControlsListBox.IndexFromPoint(m_availableControlsListBox.PointToClient(new Point(e.X, e.Y)));

			e.Effect = DragDropEffects.Move;	
		}

		/// <summary>
		/// A move dropped here only selects the dragged item's position in the available list, and
		/// index 0 is used if it is not found by reference. The actual removal from the quick-pick
		/// list happens in the source's MouseMove after DoDragDrop returns Move.
		/// </summary>
		private void AvailableControlsListBox_DragDrop(object sender, DragEventArgs e)
		{
			if ( e.Data.GetDataPresent( typeof( string ) ) == false )
			{
				return;
			}
			
            string name = e.Data.GetData(typeof(string)) as string;
            if (name == null)
            {
                return;
            }
			
			if ( e.Effect == DragDropEffects.Move )
			{
				int index = 0;
				for ( int i = 0; i < m_availableControlsList.Count; i++ )
				{
					ResultsControl rc = m_availableControlsList[i] as ResultsControl;
					if ( rc == m_resultsControlDragged )
					{
						index = i;
						break;
					}
				}

				UpdateAvailableList();
				m_availableControlsListBox.SelectedIndex = index;				
				m_listBoxDragDestination = m_availableControlsListBox;
			}
		}
		/// <summary>
		/// Starts a move drag from the quick-pick list. When it completes, the original entry is
		/// removed, both for a reorder within this list and for a drop onto the available list.
		/// </summary>
		private void QuickPickControlsListBox_MouseMove(object sender, MouseEventArgs e)
		{
			if ( (MouseButtons.Left & e.Button) != MouseButtons.Left )
			{
				return;
			}

			if ( m_dragBoxFromMouseDown == Rectangle.Empty )
			{
				return;
			}
						
			// If the mouse moves outside the rectangle, start the drag.
			if ( m_dragBoxFromMouseDown.Contains(e.X, e.Y) )
			{
				return;
			}
			
			m_screenOffset = SystemInformation.WorkingArea.Location;
			
			m_resultsControlDragged = m_quickPickControlsList[m_indexOfgraphControlDragged] as ResultsControl;
			DragDropEffects effect = m_quickPickControlsListBox.DoDragDrop(m_resultsControlDragged.Name, DragDropEffects.Move);
			if ( effect != DragDropEffects.Move )
			{
				return;
			}
			
			// Adjust the index as necessary.
			if ( (m_listBoxDragSource == m_quickPickControlsListBox) &&
				 (m_indexOfgraphControlDropped > m_indexOfgraphControlDragged) )
			{
				m_quickPickControlsListBox.SelectedIndex = m_quickPickControlsListBox.SelectedIndex - 1;
			}
			
			m_quickPickControlsList.RemoveAt(m_indexOfgraphControlDragged);
			UpdateQuickPickList();
			m_listBoxDragDestination.Select();
			if ( m_listBoxDragSource != m_quickPickControlsListBox )
			{
				m_listBoxDragSource.ClearSelected();
			}
			UpdateButtonStates();
		}

		/// <summary>
		/// Drags within this list are moves. Drags from the available list are copies, refused when
		/// the same object is already present by reference.
		/// </summary>
		private void QuickPickListBox_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
						
			if ( e.Data.GetDataPresent( typeof( string ) ) == false )
			{
				return;
			}
			
            string name = e.Data.GetData(typeof(string)) as string;
            if (name == null)
            {
                return;
            }
			
			if ( name.Length == 0 )
			{
				return;
			}
			
			m_indexOfgraphControlDropped = m_quickPickControlsListBox.IndexFromPoint(m_quickPickControlsListBox.PointToClient(new Point(e.X, e.Y)));
						
			if ( m_listBoxDragSource == m_quickPickControlsListBox )
			{
				e.Effect = DragDropEffects.Move;
				return;
			}
			
			// Ensure that the selected control does not already exist in this list.
			for ( int i = 0; i < m_quickPickControlsListBox.Items.Count; i++ )
			{
				if ( m_quickPickControlsListBox.Items[i] == m_resultsControlDragged )
				{
					return;
				}
			}

			e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Inserts the dragged object at the recorded drop index, or appends it when the drop fell
		/// below the last row, and selects it. When reordering upward, for example moving d at 3
		/// onto index 1, the original shifts to 4, so the dragged index is bumped to let
		/// RemoveAt(4) remove it.
		/// </summary>
		private void QuickPickListBox_DragDrop(object sender, DragEventArgs e)
		{
			if ( e.Data.GetDataPresent( typeof( string ) ) == false )
			{
				return;
			}
			
            string name = e.Data.GetData(typeof(string)) as string;
            if (name == null)
            {
                return;
            }
			
			if ( e.Effect == DragDropEffects.Move || e.Effect == DragDropEffects.Copy )
			{
				if ( m_indexOfgraphControlDropped == -1 )
				{
					m_quickPickControlsList.Add(m_resultsControlDragged);
					m_indexOfgraphControlDropped = m_quickPickControlsList.Count - 1;
				}
				else
				{
					m_quickPickControlsList.Insert(m_indexOfgraphControlDropped, m_resultsControlDragged);
				}

				UpdateQuickPickList();
				m_quickPickControlsListBox.SelectedIndex = m_indexOfgraphControlDropped;				

				// Adjust the dragged index as necessary.
				if ( (m_listBoxDragSource == m_quickPickControlsListBox) &&
					 (m_indexOfgraphControlDropped < m_indexOfgraphControlDragged) )
				{
					m_indexOfgraphControlDragged++;			
				}
				
				m_listBoxDragDestination = m_quickPickControlsListBox;
			}
		}

		/// <summary>
		/// Records the hit index and the source list. The threshold box is centred on the press
		/// point and sized by the system drag size; a miss disarms the drag.
		/// </summary>
		private void ListBox_MouseDown(object sender, MouseEventArgs e) 
		{
			ListBox listBox = sender as ListBox;
			if ( listBox == null )
			{
				return;
			}
						
			m_indexOfgraphControlDragged = listBox.IndexFromPoint(e.X, e.Y);
			if ( m_indexOfgraphControlDragged != -1 )
			{
				m_listBoxDragSource = listBox;				
				Size dragSize = SystemInformation.DragSize;
				m_dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), 
															     e.Y - (dragSize.Height / 2)), dragSize);
			}
			else
			{
				m_dragBoxFromMouseDown = Rectangle.Empty;
				m_listBoxDragSource = null;
			}
		}

		/// <summary>
		/// Combined drop rules for either list box: drops from the available list onto itself and
		/// duplicates already in the available list are refused. Drags from the quick-pick list
		/// become moves, and all others become copies.
		/// </summary>
		private void ListBox_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
						
			if ( e.Data.GetDataPresent( typeof( string ) ) == false )
			{
				return;
			}
			
            string name = e.Data.GetData(typeof(string)) as string;
            if (name == null)
            {
                return;
            }
			
			if ( name.Length == 0 )
			{
				return;
			}
			
			ListBox listBox = sender as ListBox;
			if ( listBox == null)
			{
				return;
			}
			
			if ( listBox == m_listBoxDragSource && listBox == m_availableControlsListBox )
			{
				return;
			}
			
			// Ensure that the selected control does not already exist in this list.
			if ( listBox == m_availableControlsListBox )
			{
				for ( int i = 0; i < listBox.Items.Count; i++ )
				{
					if ( listBox.Items[i] == m_resultsControlDragged )
					{
						return;
					}
				}
			}
			
			m_indexOfgraphControlDropped = listBox.IndexFromPoint(listBox.PointToClient(new Point(e.X, e.Y)));
						
			if ( m_listBoxDragSource == m_quickPickControlsListBox )
			{
				e.Effect = DragDropEffects.Move;
				return;
			}
			
			e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Cancels the drag once the cursor, shifted by the working-area origin, leaves the form's
		/// desktop bounds. DoDragDrop then returns None, so the source's MouseMove skips its
		/// post-drop steps.
		/// </summary>
		private void ListBox_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{		
			ListBox listBox = sender as ListBox;
			if ( listBox == null )
			{
				return;
			}

			Form form = listBox.FindForm();
			
			if ( Control.MousePosition.X - m_screenOffset.X < form.DesktopBounds.Left || 
				 Control.MousePosition.X - m_screenOffset.X > form.DesktopBounds.Right || 
				 Control.MousePosition.Y - m_screenOffset.Y < form.DesktopBounds.Top || 
				 Control.MousePosition.Y - m_screenOffset.Y > form.DesktopBounds.Bottom )
			{
				e.Action = DragAction.Cancel;
			}
		}

		/// <summary>
		/// Disarms dragging so that later mouse moves with no new press do not start a drag.
		/// </summary>
		private void ListBox_MouseUp(object sender, MouseEventArgs e)
		{		
			m_dragBoxFromMouseDown = Rectangle.Empty;  
		}

		private void Ok_Click(object sender, System.EventArgs e)
		{
			AcceptAndClose();
		}
		
		/// <summary>
		/// Validates user selection and closes this form.
		/// </summary>
		private void AcceptAndClose()
		{
			// Check to see if this selection analysis support is already in the selected controls.
			// If it isn't, add it.
			
			string name;
			bool isInQuickPick = false;
			
			ResultsControl resultsControl = SelectedControl;
			if ( resultsControl != null )
			{
				name = resultsControl.Caption;
				
				for ( int i = 0; i < m_quickPickControlsList.Count; i++ )
				{
					ResultsControl item = m_quickPickControlsList[i] as ResultsControl;
					if ( item == null )
					{
						continue;
					}
					
					if ( name == item.Caption )
					{
						isInQuickPick = true;
						break;
					}
				}
								
				if ( isInQuickPick == false )
				{
					m_quickPickControlsList.Add(resultsControl);
				}
			}
			
			// Close
			DialogResult = DialogResult.OK;
			this.Close();
		}
		
		#endregion
		
		#region Overridden Methods
		/// <summary>
		/// Applies the collapsed width and the stored height before base.OnLoad raises the Load
		/// event.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			Height = m_height;
			Width = m_width;
			RealignControls();
			
			base.OnLoad( e );
		}
		#endregion
		
		#region Persistence
		#endregion

		#endregion
	}	
}
