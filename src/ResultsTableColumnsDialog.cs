using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TMFramework.ResultsManagement;
using Agilent.TMFramework.DataVisualization;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// A special dialog that provides an easy way to add/remove/reorder the columns
	/// in a ResultsTableViewer.
	/// </summary>
	internal class ResultsTableColumnsDialog : System.Windows.Forms.Form
	{
        // constants
        /// <summary>
        /// The extended property name for the column width
        /// </summary>
        /// <remarks>See <see cref="ResultsTablePreference.GetExtendedProperty"/></remarks>
		private const string c_extendedPropertyWidth = "Width";

        // member variables
        private ResultsTableViewer m_owner;
        /// <summary>
        /// These are the caller's own lists, bound directly and changed in place by every add,
        /// remove, move and drop.
        /// </summary>
        private ArrayList m_availableFieldsList;
        /// <summary>
        /// Fields returns this same instance, so its order is the column order the user arranged.
        /// </summary>
        private ArrayList m_visibleColumnsList;
        private int m_height; // height of the dialog
        private int m_width; // width of the dialog
        private Rectangle m_dragBoxFromMouseDown = Rectangle.Empty;
        /// <summary>
        /// -1 when the press hit no item. Otherwise the index in the source list that the source
        /// removes once a move completes.
        /// </summary>
        private int m_indexOfPreferenceDragged = -1;
        /// <summary>
        /// Set during DragOver. -1 when the pointer is past the last item.
        /// </summary>
        private int m_indexOfPreferenceDropped = -1;
        /// <summary>
        /// Working-area origin, subtracted from screen mouse coordinates so they compare against
        /// DesktopBounds, which are measured from the working area.
        /// </summary>
        private Point m_screenOffset;
		/// <summary>
		/// Set on mouse down, cleared when the press hits no item.
		/// </summary>
		private ListBox m_listBoxDragSource;	// Owner listbox of item
		/// <summary>
		/// Set only by a drop handler that accepted a move. The source reads it after DoDragDrop
		/// returns Move.
		/// </summary>
		private ListBox m_listBoxDragDestination;	// Destination listbox of item

		private System.Windows.Forms.Label m_availableFieldsLabel;
		private System.Windows.Forms.ListBox m_availableFieldsListBox;
		private System.Windows.Forms.Button m_addButton;
		private System.Windows.Forms.Button m_removeButton;
		private System.Windows.Forms.Label m_visibleColumnsLabel;
		private System.Windows.Forms.ListBox m_visibleColumnsListBox;
        private System.Windows.Forms.Button m_moveUpButton;
        private System.Windows.Forms.Button m_moveDownButton;
        private System.Windows.Forms.Button m_propertiesButton;
        private System.Windows.Forms.Button m_okButton;
        private System.Windows.Forms.Button m_cancelButton;
        private System.Windows.Forms.TextBox m_fieldNameText;
        private System.Windows.Forms.TextBox m_columnNameText;
        private System.Windows.Forms.Label m_fieldNameLabel;
        private System.Windows.Forms.Label m_columnNameLabel;
        /// <summary>
        ///    Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Creates the dialog for the given viewer and field lists
        /// </summary>
        /// <param name="owner">The viewer that owns this dialog</param>
        /// <param name="fieldsAvailable">The fields that are not shown as columns</param>
        /// <param name="fieldsVisible">The fields that are shown as columns</param>
        public ResultsTableColumnsDialog(ResultsTableViewer owner, ArrayList fieldsAvailable, ArrayList fieldsVisible)
        {
            // sanity check
            if (owner == null)
            {
                // All three arguments are required. The two lists are bound and edited without
                // further null checks.
                throw new ArgumentNullException("owner");
            }

            if (fieldsAvailable == null)
            {
                throw new ArgumentNullException("fieldsAvailable");
            }

            if (fieldsVisible == null)
            {
                throw new ArgumentNullException("fieldsVisible");
            }

            // Required for Windows Form Designer support
            InitializeComponent();

            m_owner = owner;

            // bind the available fields
            m_availableFieldsList = fieldsAvailable;
            // Items are displayed by their Name member. The list box reads the ArrayList directly,
            // so refreshes are manual.
            this.m_availableFieldsListBox.DataSource = m_availableFieldsList;
            this.m_availableFieldsListBox.DisplayMember = "Name";

            // bind the visible columns
            m_visibleColumnsList = fieldsVisible;
            this.m_visibleColumnsListBox.DataSource = m_visibleColumnsList;
            this.m_visibleColumnsListBox.DisplayMember = "Name";

            // remember the designed size of the dialog
            m_height = this.Height;
            // The designed size is kept here and reapplied in OnLoad.
            m_width = this.Width;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsTableColumnsDialog));
			this.m_okButton = new System.Windows.Forms.Button();
			this.m_cancelButton = new System.Windows.Forms.Button();
			this.m_availableFieldsListBox = new System.Windows.Forms.ListBox();
			this.m_availableFieldsLabel = new System.Windows.Forms.Label();
			this.m_addButton = new System.Windows.Forms.Button();
			this.m_removeButton = new System.Windows.Forms.Button();
			this.m_visibleColumnsLabel = new System.Windows.Forms.Label();
			this.m_visibleColumnsListBox = new System.Windows.Forms.ListBox();
			this.m_moveUpButton = new System.Windows.Forms.Button();
            this.m_moveDownButton = new System.Windows.Forms.Button();
            this.m_propertiesButton = new System.Windows.Forms.Button();
            this.m_fieldNameText = new System.Windows.Forms.TextBox();
            this.m_columnNameText = new System.Windows.Forms.TextBox();
            this.m_fieldNameLabel = new System.Windows.Forms.Label();
            this.m_columnNameLabel = new System.Windows.Forms.Label();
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
			// m_availableFieldsListBox
			// 
			this.m_availableFieldsListBox.AccessibleDescription = resources.GetString("m_availableFieldsListBox.AccessibleDescription");
			this.m_availableFieldsListBox.AccessibleName = resources.GetString("m_availableFieldsListBox.AccessibleName");
			this.m_availableFieldsListBox.AllowDrop = true;
			this.m_availableFieldsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_availableFieldsListBox.Anchor")));
			this.m_availableFieldsListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_availableFieldsListBox.BackgroundImage")));
			this.m_availableFieldsListBox.ColumnWidth = ((int)(resources.GetObject("m_availableFieldsListBox.ColumnWidth")));
			this.m_availableFieldsListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_availableFieldsListBox.Dock")));
			this.m_availableFieldsListBox.Enabled = ((bool)(resources.GetObject("m_availableFieldsListBox.Enabled")));
			this.m_availableFieldsListBox.Font = ((System.Drawing.Font)(resources.GetObject("m_availableFieldsListBox.Font")));
			this.m_availableFieldsListBox.HorizontalExtent = ((int)(resources.GetObject("m_availableFieldsListBox.HorizontalExtent")));
			this.m_availableFieldsListBox.HorizontalScrollbar = ((bool)(resources.GetObject("m_availableFieldsListBox.HorizontalScrollbar")));
			this.m_availableFieldsListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_availableFieldsListBox.ImeMode")));
			this.m_availableFieldsListBox.IntegralHeight = ((bool)(resources.GetObject("m_availableFieldsListBox.IntegralHeight")));
			this.m_availableFieldsListBox.ItemHeight = ((int)(resources.GetObject("m_availableFieldsListBox.ItemHeight")));
			this.m_availableFieldsListBox.Location = ((System.Drawing.Point)(resources.GetObject("m_availableFieldsListBox.Location")));
			this.m_availableFieldsListBox.Name = "m_availableFieldsListBox";
			this.m_availableFieldsListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_availableFieldsListBox.RightToLeft")));
			this.m_availableFieldsListBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("m_availableFieldsListBox.ScrollAlwaysVisible")));
			this.m_availableFieldsListBox.Size = ((System.Drawing.Size)(resources.GetObject("m_availableFieldsListBox.Size")));
			this.m_availableFieldsListBox.TabIndex = ((int)(resources.GetObject("m_availableFieldsListBox.TabIndex")));
			this.m_availableFieldsListBox.Visible = ((bool)(resources.GetObject("m_availableFieldsListBox.Visible")));
			this.m_availableFieldsListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseDown);
			this.m_availableFieldsListBox.DoubleClick += new System.EventHandler(this.AvailableFieldsListBox_DoubleClick);
			this.m_availableFieldsListBox.DragOver += new System.Windows.Forms.DragEventHandler(this.ListBox_DragOver);
			this.m_availableFieldsListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.AvailableFieldsListBox_DragDrop);
			this.m_availableFieldsListBox.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.ListBox_QueryContinueDrag);
			this.m_availableFieldsListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseUp);
			this.m_availableFieldsListBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AvailableFieldsListBox_MouseMove);
			this.m_availableFieldsListBox.Enter += new System.EventHandler(this.AvailableFieldsListBox_Enter);
			this.m_availableFieldsListBox.SelectedIndexChanged += new System.EventHandler(this.AvailableFieldsListBox_SelectedIndexChanged);
			// 
			// m_availableFieldsLabel
			// 
			this.m_availableFieldsLabel.AccessibleDescription = resources.GetString("m_availableFieldsLabel.AccessibleDescription");
			this.m_availableFieldsLabel.AccessibleName = resources.GetString("m_availableFieldsLabel.AccessibleName");
			this.m_availableFieldsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_availableFieldsLabel.Anchor")));
			this.m_availableFieldsLabel.AutoSize = ((bool)(resources.GetObject("m_availableFieldsLabel.AutoSize")));
			this.m_availableFieldsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_availableFieldsLabel.Dock")));
			this.m_availableFieldsLabel.Enabled = ((bool)(resources.GetObject("m_availableFieldsLabel.Enabled")));
			this.m_availableFieldsLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_availableFieldsLabel.Font")));
			this.m_availableFieldsLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_availableFieldsLabel.Image")));
			this.m_availableFieldsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_availableFieldsLabel.ImageAlign")));
			this.m_availableFieldsLabel.ImageIndex = ((int)(resources.GetObject("m_availableFieldsLabel.ImageIndex")));
			this.m_availableFieldsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_availableFieldsLabel.ImeMode")));
			this.m_availableFieldsLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_availableFieldsLabel.Location")));
			this.m_availableFieldsLabel.Name = "m_availableFieldsLabel";
			this.m_availableFieldsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_availableFieldsLabel.RightToLeft")));
			this.m_availableFieldsLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_availableFieldsLabel.Size")));
			this.m_availableFieldsLabel.TabIndex = ((int)(resources.GetObject("m_availableFieldsLabel.TabIndex")));
			this.m_availableFieldsLabel.Text = resources.GetString("m_availableFieldsLabel.Text");
			this.m_availableFieldsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_availableFieldsLabel.TextAlign")));
			this.m_availableFieldsLabel.Visible = ((bool)(resources.GetObject("m_availableFieldsLabel.Visible")));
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
			// m_visibleColumnsLabel
			// 
			this.m_visibleColumnsLabel.AccessibleDescription = resources.GetString("m_visibleColumnsLabel.AccessibleDescription");
			this.m_visibleColumnsLabel.AccessibleName = resources.GetString("m_visibleColumnsLabel.AccessibleName");
			this.m_visibleColumnsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visibleColumnsLabel.Anchor")));
			this.m_visibleColumnsLabel.AutoSize = ((bool)(resources.GetObject("m_visibleColumnsLabel.AutoSize")));
			this.m_visibleColumnsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visibleColumnsLabel.Dock")));
			this.m_visibleColumnsLabel.Enabled = ((bool)(resources.GetObject("m_visibleColumnsLabel.Enabled")));
			this.m_visibleColumnsLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_visibleColumnsLabel.Font")));
			this.m_visibleColumnsLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_visibleColumnsLabel.Image")));
			this.m_visibleColumnsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_visibleColumnsLabel.ImageAlign")));
			this.m_visibleColumnsLabel.ImageIndex = ((int)(resources.GetObject("m_visibleColumnsLabel.ImageIndex")));
			this.m_visibleColumnsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visibleColumnsLabel.ImeMode")));
			this.m_visibleColumnsLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_visibleColumnsLabel.Location")));
			this.m_visibleColumnsLabel.Name = "m_visibleColumnsLabel";
			this.m_visibleColumnsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visibleColumnsLabel.RightToLeft")));
			this.m_visibleColumnsLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_visibleColumnsLabel.Size")));
			this.m_visibleColumnsLabel.TabIndex = ((int)(resources.GetObject("m_visibleColumnsLabel.TabIndex")));
			this.m_visibleColumnsLabel.Text = resources.GetString("m_visibleColumnsLabel.Text");
			this.m_visibleColumnsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_visibleColumnsLabel.TextAlign")));
			this.m_visibleColumnsLabel.Visible = ((bool)(resources.GetObject("m_visibleColumnsLabel.Visible")));
			// 
			// m_visibleColumnsListBox
			// 
			this.m_visibleColumnsListBox.AccessibleDescription = resources.GetString("m_visibleColumnsListBox.AccessibleDescription");
			this.m_visibleColumnsListBox.AccessibleName = resources.GetString("m_visibleColumnsListBox.AccessibleName");
			this.m_visibleColumnsListBox.AllowDrop = true;
			this.m_visibleColumnsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visibleColumnsListBox.Anchor")));
			this.m_visibleColumnsListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_visibleColumnsListBox.BackgroundImage")));
			this.m_visibleColumnsListBox.ColumnWidth = ((int)(resources.GetObject("m_visibleColumnsListBox.ColumnWidth")));
			this.m_visibleColumnsListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visibleColumnsListBox.Dock")));
			this.m_visibleColumnsListBox.Enabled = ((bool)(resources.GetObject("m_visibleColumnsListBox.Enabled")));
			this.m_visibleColumnsListBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visibleColumnsListBox.Font")));
			this.m_visibleColumnsListBox.HorizontalExtent = ((int)(resources.GetObject("m_visibleColumnsListBox.HorizontalExtent")));
			this.m_visibleColumnsListBox.HorizontalScrollbar = ((bool)(resources.GetObject("m_visibleColumnsListBox.HorizontalScrollbar")));
			this.m_visibleColumnsListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visibleColumnsListBox.ImeMode")));
			this.m_visibleColumnsListBox.IntegralHeight = ((bool)(resources.GetObject("m_visibleColumnsListBox.IntegralHeight")));
			this.m_visibleColumnsListBox.ItemHeight = ((int)(resources.GetObject("m_visibleColumnsListBox.ItemHeight")));
			this.m_visibleColumnsListBox.Location = ((System.Drawing.Point)(resources.GetObject("m_visibleColumnsListBox.Location")));
			this.m_visibleColumnsListBox.Name = "m_visibleColumnsListBox";
			this.m_visibleColumnsListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visibleColumnsListBox.RightToLeft")));
			this.m_visibleColumnsListBox.ScrollAlwaysVisible = ((bool)(resources.GetObject("m_visibleColumnsListBox.ScrollAlwaysVisible")));
			this.m_visibleColumnsListBox.Size = ((System.Drawing.Size)(resources.GetObject("m_visibleColumnsListBox.Size")));
			this.m_visibleColumnsListBox.TabIndex = ((int)(resources.GetObject("m_visibleColumnsListBox.TabIndex")));
			this.m_visibleColumnsListBox.Visible = ((bool)(resources.GetObject("m_visibleColumnsListBox.Visible")));
			this.m_visibleColumnsListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseDown);
			this.m_visibleColumnsListBox.DoubleClick += new System.EventHandler(this.VisibleColumnsListBox_DoubleClick);
			this.m_visibleColumnsListBox.DragOver += new System.Windows.Forms.DragEventHandler(this.ListBox_DragOver);
			this.m_visibleColumnsListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.VisibleColumnsListBox_DragDrop);
			this.m_visibleColumnsListBox.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.ListBox_QueryContinueDrag);
			this.m_visibleColumnsListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseUp);
			this.m_visibleColumnsListBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.VisibleColumnsListBox_MouseMove);
			this.m_visibleColumnsListBox.Enter += new System.EventHandler(this.VisibleColumnsListBox_Enter);
			this.m_visibleColumnsListBox.SelectedIndexChanged += new System.EventHandler(this.VisibleColumnsListBox_SelectedIndexChanged);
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
			// m_fieldNameText
			// 
			this.m_fieldNameText.AccessibleDescription = resources.GetString("m_fieldNameText.AccessibleDescription");
			this.m_fieldNameText.AccessibleName = resources.GetString("m_fieldNameText.AccessibleName");
			this.m_fieldNameText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fieldNameText.Anchor")));
			this.m_fieldNameText.AutoSize = ((bool)(resources.GetObject("m_fieldNameText.AutoSize")));
			this.m_fieldNameText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_fieldNameText.BackgroundImage")));
			this.m_fieldNameText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_fieldNameText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fieldNameText.Dock")));
			this.m_fieldNameText.Enabled = ((bool)(resources.GetObject("m_fieldNameText.Enabled")));
			this.m_fieldNameText.Font = ((System.Drawing.Font)(resources.GetObject("m_fieldNameText.Font")));
			this.m_fieldNameText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fieldNameText.ImeMode")));
			this.m_fieldNameText.Location = ((System.Drawing.Point)(resources.GetObject("m_fieldNameText.Location")));
			this.m_fieldNameText.MaxLength = ((int)(resources.GetObject("m_fieldNameText.MaxLength")));
			this.m_fieldNameText.Multiline = ((bool)(resources.GetObject("m_fieldNameText.Multiline")));
			this.m_fieldNameText.Name = "m_fieldNameText";
			this.m_fieldNameText.PasswordChar = ((char)(resources.GetObject("m_fieldNameText.PasswordChar")));
			this.m_fieldNameText.ReadOnly = true;
			this.m_fieldNameText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fieldNameText.RightToLeft")));
			this.m_fieldNameText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_fieldNameText.ScrollBars")));
			this.m_fieldNameText.Size = ((System.Drawing.Size)(resources.GetObject("m_fieldNameText.Size")));
			this.m_fieldNameText.TabIndex = ((int)(resources.GetObject("m_fieldNameText.TabIndex")));
			this.m_fieldNameText.TabStop = false;
			this.m_fieldNameText.Text = resources.GetString("m_fieldNameText.Text");
			this.m_fieldNameText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_fieldNameText.TextAlign")));
			this.m_fieldNameText.Visible = ((bool)(resources.GetObject("m_fieldNameText.Visible")));
			this.m_fieldNameText.WordWrap = ((bool)(resources.GetObject("m_fieldNameText.WordWrap")));
			// 
			// m_columnNameText
			// 
			this.m_columnNameText.AccessibleDescription = resources.GetString("m_columnNameText.AccessibleDescription");
			this.m_columnNameText.AccessibleName = resources.GetString("m_columnNameText.AccessibleName");
			this.m_columnNameText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_columnNameText.Anchor")));
			this.m_columnNameText.AutoSize = ((bool)(resources.GetObject("m_columnNameText.AutoSize")));
			this.m_columnNameText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_columnNameText.BackgroundImage")));
			this.m_columnNameText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_columnNameText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_columnNameText.Dock")));
			this.m_columnNameText.Enabled = ((bool)(resources.GetObject("m_columnNameText.Enabled")));
			this.m_columnNameText.Font = ((System.Drawing.Font)(resources.GetObject("m_columnNameText.Font")));
			this.m_columnNameText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_columnNameText.ImeMode")));
			this.m_columnNameText.Location = ((System.Drawing.Point)(resources.GetObject("m_columnNameText.Location")));
			this.m_columnNameText.MaxLength = ((int)(resources.GetObject("m_columnNameText.MaxLength")));
			this.m_columnNameText.Multiline = ((bool)(resources.GetObject("m_columnNameText.Multiline")));
			this.m_columnNameText.Name = "m_columnNameText";
			this.m_columnNameText.PasswordChar = ((char)(resources.GetObject("m_columnNameText.PasswordChar")));
			this.m_columnNameText.ReadOnly = true;
			this.m_columnNameText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_columnNameText.RightToLeft")));
			this.m_columnNameText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_columnNameText.ScrollBars")));
			this.m_columnNameText.Size = ((System.Drawing.Size)(resources.GetObject("m_columnNameText.Size")));
			this.m_columnNameText.TabIndex = ((int)(resources.GetObject("m_columnNameText.TabIndex")));
			this.m_columnNameText.TabStop = false;
			this.m_columnNameText.Text = resources.GetString("m_columnNameText.Text");
			this.m_columnNameText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_columnNameText.TextAlign")));
			this.m_columnNameText.Visible = ((bool)(resources.GetObject("m_columnNameText.Visible")));
			this.m_columnNameText.WordWrap = ((bool)(resources.GetObject("m_columnNameText.WordWrap")));
			// 
			// m_fieldNameLabel
			// 
			this.m_fieldNameLabel.AccessibleDescription = resources.GetString("m_fieldNameLabel.AccessibleDescription");
			this.m_fieldNameLabel.AccessibleName = resources.GetString("m_fieldNameLabel.AccessibleName");
			this.m_fieldNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fieldNameLabel.Anchor")));
			this.m_fieldNameLabel.AutoSize = ((bool)(resources.GetObject("m_fieldNameLabel.AutoSize")));
			this.m_fieldNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fieldNameLabel.Dock")));
			this.m_fieldNameLabel.Enabled = ((bool)(resources.GetObject("m_fieldNameLabel.Enabled")));
			this.m_fieldNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_fieldNameLabel.Font")));
			this.m_fieldNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_fieldNameLabel.Image")));
			this.m_fieldNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fieldNameLabel.ImageAlign")));
			this.m_fieldNameLabel.ImageIndex = ((int)(resources.GetObject("m_fieldNameLabel.ImageIndex")));
			this.m_fieldNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fieldNameLabel.ImeMode")));
			this.m_fieldNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_fieldNameLabel.Location")));
			this.m_fieldNameLabel.Name = "m_fieldNameLabel";
			this.m_fieldNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fieldNameLabel.RightToLeft")));
			this.m_fieldNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_fieldNameLabel.Size")));
			this.m_fieldNameLabel.TabIndex = ((int)(resources.GetObject("m_fieldNameLabel.TabIndex")));
			this.m_fieldNameLabel.Text = resources.GetString("m_fieldNameLabel.Text");
			this.m_fieldNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fieldNameLabel.TextAlign")));
			this.m_fieldNameLabel.Visible = ((bool)(resources.GetObject("m_fieldNameLabel.Visible")));
			// 
			// m_columnNameLabel
			// 
			this.m_columnNameLabel.AccessibleDescription = resources.GetString("m_columnNameLabel.AccessibleDescription");
			this.m_columnNameLabel.AccessibleName = resources.GetString("m_columnNameLabel.AccessibleName");
			this.m_columnNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_columnNameLabel.Anchor")));
			this.m_columnNameLabel.AutoSize = ((bool)(resources.GetObject("m_columnNameLabel.AutoSize")));
			this.m_columnNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_columnNameLabel.Dock")));
			this.m_columnNameLabel.Enabled = ((bool)(resources.GetObject("m_columnNameLabel.Enabled")));
			this.m_columnNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_columnNameLabel.Font")));
			this.m_columnNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_columnNameLabel.Image")));
			this.m_columnNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnNameLabel.ImageAlign")));
			this.m_columnNameLabel.ImageIndex = ((int)(resources.GetObject("m_columnNameLabel.ImageIndex")));
			this.m_columnNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_columnNameLabel.ImeMode")));
			this.m_columnNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_columnNameLabel.Location")));
			this.m_columnNameLabel.Name = "m_columnNameLabel";
			this.m_columnNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_columnNameLabel.RightToLeft")));
			this.m_columnNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_columnNameLabel.Size")));
			this.m_columnNameLabel.TabIndex = ((int)(resources.GetObject("m_columnNameLabel.TabIndex")));
			this.m_columnNameLabel.Text = resources.GetString("m_columnNameLabel.Text");
			this.m_columnNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnNameLabel.TextAlign")));
			this.m_columnNameLabel.Visible = ((bool)(resources.GetObject("m_columnNameLabel.Visible")));
			// 
			// ResultsTableColumnsDialog
			// 
			this.AcceptButton = this.m_okButton;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.m_cancelButton;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.m_columnNameLabel);
			this.Controls.Add(this.m_fieldNameLabel);
			this.Controls.Add(this.m_columnNameText);
			this.Controls.Add(this.m_fieldNameText);
			this.Controls.Add(this.m_propertiesButton);
			this.Controls.Add(this.m_moveDownButton);
			this.Controls.Add(this.m_moveUpButton);
			this.Controls.Add(this.m_visibleColumnsLabel);
			this.Controls.Add(this.m_visibleColumnsListBox);
			this.Controls.Add(this.m_removeButton);
			this.Controls.Add(this.m_addButton);
			this.Controls.Add(this.m_availableFieldsLabel);
			this.Controls.Add(this.m_availableFieldsListBox);
			this.Controls.Add(this.m_okButton);
			this.Controls.Add(this.m_cancelButton);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ResultsTableColumnsDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);
		}
		#endregion

        // properties
        /// <summary>
        /// A collection of ResultsTablePreference containing the preferences
        /// </summary>
        public ArrayList Fields
        {
            get
            {
                return m_visibleColumnsList;
            }
        }

        /// <summary>
        /// The currently selected column
        /// </summary>
        public ResultsTablePreference SelectedColumn
        {
            get
            {
                // find field name
                string fieldName = m_fieldNameText.Text;

                // sanity check
                if (fieldName == null)
                {
                    return null;
                }

                if (fieldName.Length == 0)
                {
                    return null;
                }

                // search the collection for the preference
                for (int i = 0; i < m_visibleColumnsList.Count; i++)
                {
                    // The match is on the name shown in the field text box, which can also hold an
                    // available field. In that case, or when the box is empty, the result is null.
                    // The first column with that name wins.
                    ResultsTablePreference curPref = m_visibleColumnsList[i] as ResultsTablePreference;
                    if (curPref != null)
                    {
                        if (fieldName == curPref.Name)
                        {
                            return curPref;
                        }
                    }
                }

                // not found
                return null;
            }
        }

        // methods
        private void RealignControls()
        {
            // There's nothing to do here, but we placed this here anyway,
            // because in the future we may want to resize controls based
            // on the form size dynamically, and this needs to be done
            // whenever the size of the form changes.
        }

        /// <summary>
        /// Updates enabled state of buttons based on selected items
        /// </summary>
        private void UpdateButtonStates()
        {
            // enable or disable buttons based on selection
            this.m_moveUpButton.Enabled = CanMoveUp(this.m_visibleColumnsListBox.SelectedIndex);
            this.m_moveDownButton.Enabled = CanMoveDown(this.m_visibleColumnsListBox.SelectedIndex);
            // Properties and Remove act only on the visible list's selection.
            this.m_propertiesButton.Enabled = (this.m_visibleColumnsListBox.SelectedIndex != -1);
            this.m_removeButton.Enabled = (this.m_visibleColumnsListBox.SelectedIndex != -1);
            // Add acts only on the available list's selection.
            this.m_addButton.Enabled = (this.m_availableFieldsListBox.SelectedIndex != -1);
        }

        /// <summary>
        /// Updates the entries in the visible columns list
        /// </summary>
        private void UpdateVisibleList()
        {
            // list box must know which field to use for display strings
            this.m_visibleColumnsListBox.DisplayMember = "Name";

            // list box caches the list, so it must be told to refresh
            BindingManagerBase bmb = this.m_visibleColumnsListBox.BindingContext[m_visibleColumnsList];
            CurrencyManager cm = bmb as CurrencyManager;
            if (cm != null)
            {
                // ArrayList raises no change notifications, so the binding must be refreshed after
                // every in-place edit or the list box shows stale items.
                cm.Refresh();
            }
        }

        /// <summary>
        /// Updates the entries in the available fields list
        /// </summary>
        private void UpdateAvailableList()
        {
            // list box must know which field to use for display strings
            this.m_availableFieldsListBox.DisplayMember = "Name";

            // list box caches the list, so it must be told to refresh
            BindingManagerBase bmb = this.m_availableFieldsListBox.BindingContext[m_availableFieldsList];
            CurrencyManager cm = bmb as CurrencyManager;
            if (cm != null)
            {
                cm.Refresh();
            }
        }

        /// <summary>
        /// Sets the visible column name text boxes according to the selected column
        /// </summary>
        private void UpdateColumnsTextBoxes(int index)
        {
            // sanity check
            if (index < 0)
            {
                // Out-of-range indices, including -1 from a cleared selection, leave the text
                // boxes showing their previous values.
                return;
            }

            if (index >= m_visibleColumnsList.Count)
            {
                return;
            }

            // retrieve the selected column
            ResultsTablePreference pref = m_visibleColumnsList[index] as ResultsTablePreference;
            if (pref == null)
            {
                return;
            }

            // set the text fields
            this.m_fieldNameText.Text = pref.Name;
            this.m_columnNameText.Text = pref.Caption;
        }

        /// <summary>
        /// Sets the available fields name text boxes according to the selected field
        /// </summary>
        private void UpdateFieldsTextBoxes(int index)
        {
            // sanity check
            if (index < 0)
            {
                // Same range rule as for the visible list, against the available list.
                return;
            }

            if (index >= m_availableFieldsList.Count)
            {
                return;
            }

            // retrieve the selected column
            ResultsTablePreference pref = m_availableFieldsList[index] as ResultsTablePreference;
            if (pref == null)
            {
                return;
            }

            // set the text fields
            this.m_fieldNameText.Text = pref.Name;
            this.m_columnNameText.Text = pref.Caption;
        }

        /// <summary>
        /// Query whether an item in the visible columns list can move down (item need not be selected)
        /// </summary>
        /// <param name="index">The index of the item to move</param>
        /// <returns>True if the item can move down one place, false other wise</returns>
        private bool CanMoveDown(int index)
        {
            // cannot move down if index is not valid
            if (index < 0)
            {
                return false;
            }

            // The last item cannot move down. Example: with 3 columns only indices 0 and 1
            // qualify.
            if (index >= (m_visibleColumnsList.Count - 1))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Query whether an item in the visible columns list can move up (item need not be selected)
        /// </summary>
        /// <param name="index">The index of the item to move</param>
        /// <returns>True if the item can move up one place, false other wise</returns>
        private bool CanMoveUp(int index)
        {
            // cannot move up if index is not valid
            if (index < 1) // cannot move first to first
            {
                // Index 0 cannot move up. Any index from 1 to Count-1 can.
                return false;
            }

            if (index >= m_visibleColumnsList.Count)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called when the listbox has entered focus
        /// </summary>
        private void AvailableFieldsListBox_Enter(object sender, System.EventArgs e)
        {
            // The visible columns list box has been disabled, but preserves its selection.
            // Clear that selection to maintain the appearance that it is disabled.
            this.m_visibleColumnsListBox.ClearSelected();
            this.m_visibleColumnsListBox.ClearSelected();
            // Entering an unselected, non-empty list selects its first item. The selection change
            // then updates the buttons and text boxes.
            if ((this.m_availableFieldsListBox.SelectedIndex == -1) && (this.m_availableFieldsListBox.Items.Count > 0))
            {
                this.m_availableFieldsListBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Called when the listbox has entered focus
        /// </summary>
        private void VisibleColumnsListBox_Enter(object sender, System.EventArgs e)
        {
            // The available fields list box has been disabled, but preserves its selection.
            // Clear that selection to maintain the appearance that it is disabled.
            this.m_availableFieldsListBox.ClearSelected();
            this.m_availableFieldsListBox.ClearSelected();
            // Same rule for the visible list, so Remove, Properties and the move buttons have a
            // target.
            if ((this.m_visibleColumnsListBox.SelectedIndex == -1) && (this.m_visibleColumnsListBox.Items.Count > 0))
            {
                this.m_visibleColumnsListBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Called when the user requests to move an item in the preference list up one spot
        /// </summary>
        private void MoveUp_Click(object sender, System.EventArgs e)
        {
            // get the index of selected column in preference list
            int index = this.m_visibleColumnsListBox.SelectedIndex;

            // can we be moved here
            if (!CanMoveUp(index))
            {
                return;
            }

            // move the object
            object tempObj = m_visibleColumnsList[index-1];
            // Swaps the selected column with the one above it. Example: [A,B,C] with 2 selected
            // becomes [A,C,B], and the selection follows to 1.
            m_visibleColumnsList[index-1] = m_visibleColumnsList[index];
            m_visibleColumnsList[index] = tempObj;

            // update the interface
            UpdateVisibleList();

            // reassign focus to the moved object
            this.m_visibleColumnsListBox.SelectedIndex = index-1;
        }

        /// <summary>
        /// Called when the user requests to move an item in the preference list down one spot
        /// </summary>
        private void MoveDown_Click(object sender, System.EventArgs e)
        {
            // get the index of selected column in preference list
            int index = this.m_visibleColumnsListBox.SelectedIndex;

            // can we be moved here
            if (!CanMoveDown(index))
            {
                return;
            }

            // move the object
            object tempObj = m_visibleColumnsList[index+1];
            // Swaps with the one below. Example: [A,B,C] with 0 selected becomes [B,A,C], and the
            // selection follows to 1.
            m_visibleColumnsList[index+1] = m_visibleColumnsList[index];
            m_visibleColumnsList[index] = tempObj;

            // update the interface
            UpdateVisibleList();

            // reassign focus to the moved object
            this.m_visibleColumnsListBox.SelectedIndex = index+1;
        }

        /// <summary>
        /// Add the indicated available column to the visible column list, and re-sort the lists as necessary
        /// </summary>
        private void Add()
        {
            // get selected indicies
            int availableIndex = m_availableFieldsListBox.SelectedIndex;
            int visibleIndex = m_visibleColumnsListBox.SelectedIndex;

            // sanity check
            if (availableIndex < 0)
            {
                // Nothing happens without an available selection.
                return;
            }

            if (visibleIndex < 0)
            {
                // With no visible selection the new column goes at the end. Otherwise it goes
                // before the selected column. Example: visible [A,B,C] with B selected puts the
                // new column at 1.
                visibleIndex = m_visibleColumnsList.Count;
            }

            // retrieve the preference
            ResultsTablePreference newPref = m_availableFieldsList[availableIndex] as ResultsTablePreference;
            if (newPref == null)
            {
                return;
            }

            // remove the desired preference from list of prefs to show
            m_availableFieldsList.Remove(newPref);

            // make the desired insert in the preference list
            m_visibleColumnsList.Insert(visibleIndex, newPref);

            // update the interface
            UpdateVisibleList();
            UpdateAvailableList();

            // reassign selections so that control will be consistent.
            // the reason we must set the selection of the newly available object
            // to one past the item we actually wanted is because the delete
            // operation caused a subsequent item to move into that position, and
            // we want to leave the slot where the newly available item used to be
            // occupied by that old successor.
            // adding a new item, and setting the focus has been known to trigger a sort
            // of the items in the list box. so, we need to make sure the destination list box
            // has the focus, and is the last to have its focus set.
            this.m_visibleColumnsListBox.Select();
            // Selects the newly inserted column, which now sits at the insertion index.
            m_visibleColumnsListBox.SelectedIndex = visibleIndex;
            this.m_visibleColumnsListBox.Select();
            this.m_visibleColumnsListBox.Select();
        }

        /// <summary>
        /// Called when the user requests the ResultsTableViewer add the indicated column to the
        /// list of ones with vissible columns.
        /// </summary>
        private void Add_Click(object sender, System.EventArgs e)
        {
            Add();
        }

        /// <summary>
        /// Remove the indicated selected column and update the interface
        /// </summary>
        private void Remove()
        {
            // get index of column selected
            int visibleIndex = m_visibleColumnsListBox.SelectedIndex;

            // sanity check
            if (visibleIndex < 0)
            {
                // Nothing happens without a visible selection.
                return;
            }

            // we will attempt to index the selected item after we delete
            // it from the table. we must do this EVEN IF NO VALID ITEM
            // CAN BE FOUND. due to the way the listbox behaves i think. after
            // a removal, its like the original list box
            // has been partially detached from the data source.
            // if we don't adjust the selection to something
            // consistent, it will erroneously reseed the previously
            // selected item, and confuse us.
            int availableIndex = m_availableFieldsList.Count; // try to find the first index

            // retrieve the preference
            ResultsTablePreference newPref = m_visibleColumnsList[visibleIndex] as ResultsTablePreference;
            if (newPref == null)
            {
                return;
            }

            // remove the item from its old list
            m_visibleColumnsList.Remove(newPref);

            // find where to reinsert it
            string name = newPref.Name;
			bool found = false;
            for (int i = 0; i < m_availableFieldsList.Count; i++)
            {
                ResultsTablePreference curPref = m_availableFieldsList[i] as ResultsTablePreference;
                if (curPref == null)
                {
                    continue; // try next one...
                }

                // The item goes before the first entry whose name sorts after it, so the available
                // list stays in order only if it already was. Example: available [Alpha, Gamma],
                // removing Beta inserts it at 1. If nothing sorts after it, it is appended at
                // index Count, the value availableIndex already holds. Entries that are not
                // preferences are skipped.
                if (string.Compare(name, curPref.Name) < 0)
                {
					found = true;
                    availableIndex = i; // we found the desired insertion point.
                    m_availableFieldsList.Insert(availableIndex, newPref);
                    break;
                }
            }

			if (!found)
			{
				m_availableFieldsList.Add(newPref);
			}

            // update the interface
            UpdateVisibleList();
            UpdateAvailableList();

            // reassign selections so that control will be consistent.
            // the reason we must set the selection of the newly available object
            // to one past the item we actually wanted is because the delete
            // operation caused a subsequent item to move into that position, and
            // we want to leave the slot where the newly available item used to be
            // occupied by that old successor.
            // adding a new item, and setting the focus has been known to trigger a sort
            // of the items in the list box. so, we need to make sure the destination list box
            // has the focus, and is the last to have its focus set.
            this.m_availableFieldsListBox.Select();
            m_availableFieldsListBox.SelectedIndex = availableIndex;
            this.m_availableFieldsListBox.Select();
            this.m_availableFieldsListBox.Select();
        }

        /// <summary>
        /// Called when the user requests the ResultsTableViewer remove the indicated column from the
        /// list of ones with vissible columns.
        /// </summary>
        private void Remove_Click(object sender, System.EventArgs e)
        {
            Remove();
        }

        /// <summary>
        /// Open a properties editing dialog box
        /// </summary>
        private void PropertiesDialog()
        {
            // get index of column selected
            int visibleIndex = m_visibleColumnsListBox.SelectedIndex;

            // sanity check
            if (visibleIndex == -1)
            {
                // Nothing happens without a visible selection.
                return;
            }

            // retrieve the preference
            ResultsTablePreference pref = m_visibleColumnsList[visibleIndex] as ResultsTablePreference;
            if (pref == null)
            {
                return;
            }

            // inkove the dialog
            if (pref.ShowDialog(this) == DialogResult.OK)
            {
                // Refresh so an edited name shows in the list, and reload the text boxes so an
                // edited caption shows.
                UpdateVisibleList();
                UpdateColumnsTextBoxes(m_visibleColumnsListBox.SelectedIndex);
            }
        }

        /// <summary>
        /// Called when the user requests to modify the data formatting properties of a preference
        /// </summary>
        private void Properties_Click(object sender, System.EventArgs e)
        {
            PropertiesDialog();
        }

        /// <summary>
        /// Called when the selection of the selected column has changed in the visible columns listbox
        /// </summary>
        private void VisibleColumnsListBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // enable or disable buttons based on new selection
            UpdateButtonStates();

            UpdateColumnsTextBoxes(m_visibleColumnsListBox.SelectedIndex);
        }

        /// <summary>
        /// Called when the user double clicks on an item in the visible columns listbox
        /// </summary>
        private void VisibleColumnsListBox_DoubleClick(object sender, System.EventArgs e)
        {
            if (m_visibleColumnsListBox.SelectedIndex >= 0)
            {
                // Double-click on a visible column confirms the whole dialog with OK rather than
                // opening properties.
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Called when the selection of the selected column has changed in the available fields listbox
        /// </summary>
        private void AvailableFieldsListBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // enable or disable buttons based on new selection
            UpdateButtonStates();

            UpdateFieldsTextBoxes(m_availableFieldsListBox.SelectedIndex);
        }

        /// <summary>
        /// Called when the user double clicks on an item in the available fields listbox
        /// </summary>
        private void AvailableFieldsListBox_DoubleClick(object sender, System.EventArgs e)
        {
            if (m_availableFieldsListBox.SelectedIndex >= 0)
            {
                // Double-click on an available field acts like the Add button.
                Add();
            }
        }

		/// <summary> 
		// Called in order to determine if we can start a drag-and-drop 
		// operation. If allowed, DoDragDrop is initated for the 
		// item being dragged. 
		/// </summary> 
		/// <param name="sender">
		/// Object sending the event
		/// </param> 
		/// <param name="e"> 
		/// mousem move event arguments
		/// </param> 
        private void AvailableFieldsListBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) 
        {
			// mouse moved while pressing a mouse button?
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left) 
            {
				// the drag-and-drop is allowed if an item is being clicked on
                if (m_dragBoxFromMouseDown != Rectangle.Empty &&
                  !m_dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
					// store the screen offset
					m_screenOffset = System.Windows.Forms.SystemInformation.WorkingArea.Location;

					// store the name being dragged
					object objDragged = m_availableFieldsList[m_indexOfPreferenceDragged];

					// initiate the drag-and-drop
					DragDropEffects dropEffect = m_availableFieldsListBox.DoDragDrop(objDragged, DragDropEffects.Move);

					// update the listboxes if a move was indicated
					if (dropEffect == DragDropEffects.Move)
					{
						// delete the current item
						m_availableFieldsList.RemoveAt(m_indexOfPreferenceDragged);

						// update the interface
						UpdateAvailableList();

						// select the destination list box
						m_listBoxDragDestination.Select();

						// clear the selection of the source list box if it is the other one
						if (m_listBoxDragSource != m_availableFieldsListBox)
						{
							m_listBoxDragSource.ClearSelected();
						}

						// update state of buttons
						UpdateButtonStates();
					}
				}
            }
        }

		/// <summary> 
		// Called when an object is dropped onto the available fields list
		/// </summary> 
		/// <param name="sender">
		/// Object sending the event
		/// </param> 
		/// <param name="e"> 
		/// drop event arguments
		/// </param>
        private void AvailableFieldsListBox_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) 
        {
			// item being dragged is a visible field ?
			if (e.Data.GetDataPresent(typeof(ResultsTablePreference)))
			{
				// get the object being dragged
				ResultsTablePreference objectdDragged = e.Data.GetData(typeof(ResultsTablePreference)) as ResultsTablePreference;

				// Data that is not a preference is ignored.
				if (objectdDragged == null)
				{
					return;  // if reference is not initialized failed casting.
				}

				// move the object to the fields in the remaining fields list if a move was requested
				if (e.Effect == DragDropEffects.Move)
				{
					// insert the item in the sorted remaining items
					int availableIndex = m_availableFieldsList.Count; // try to find the first index

					// find where to reinsert it
					string name = objectdDragged.Name;
					bool found = false;

					// Same sorted insertion as Remove. If no name sorts after it, the item is
					// appended, and availableIndex, taken before the add, equals the new last
					// index.
					for (int i = 0; i < m_availableFieldsList.Count; i++)
					{
						ResultsTablePreference curPref = m_availableFieldsList[i] as ResultsTablePreference;
						if (curPref == null)
						{
							continue; // try next one...
						}

						if (string.Compare(name, curPref.Name) < 0)
						{
							found = true;
							availableIndex = i; // we found the desired insertion point.
							m_availableFieldsList.Insert(availableIndex, objectdDragged);
							break;
						}
					}

					if (!found)
					{
						m_availableFieldsList.Add(objectdDragged);
					}

					// update the interface
					UpdateAvailableList();

					// set the inserted index as the newly selected index
					m_availableFieldsListBox.SelectedIndex = availableIndex;

					// store the listbox who is receiving the item
					m_listBoxDragDestination = m_availableFieldsListBox;
				}
			}
        }

		/// <summary> 
		// Called when I am dragging an object over the visible fields list
		/// </summary> 
		/// <param name="sender">
		/// Object sending the event
		/// </param> 
		/// <param name="e"> 
		/// Mouse move event arguments
		/// </param> 
        private void VisibleColumnsListBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) 
        {
			// mouse moved while pressing a mouse button?
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left) 
            {
				// the drag-and-drop is allowed if an item is being clicked on
                if (m_dragBoxFromMouseDown != Rectangle.Empty &&
                  !m_dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
					// store the screen offset
					m_screenOffset = System.Windows.Forms.SystemInformation.WorkingArea.Location;

					// store the name being dragged
					object objDragged = m_visibleColumnsList[m_indexOfPreferenceDragged];

					// initiate the drag-and-drop
					DragDropEffects dropEffect = m_visibleColumnsListBox.DoDragDrop(objDragged, DragDropEffects.Move);

					// update the listboxes if a move was indicated
					if (dropEffect == DragDropEffects.Move)
					{
						// If I move an item dragged from this listbox down, the selected index will be wrong,
						// because this listbox has already been updated with the new index, so the link is 
						// broken with the original selected index. This code fixes this link.						
						if ((m_listBoxDragSource == m_visibleColumnsListBox) && (m_indexOfPreferenceDropped > m_indexOfPreferenceDragged))
						{
							// Within one list, the drop has already inserted the copy, so removing
							// the original from a lower index shifts the copy up by one. Example:
							// [A,B,C,D], drag A (0) and drop at 2 gives [A,B,A,C,D] with 2
							// selected; removing index 0 gives [B,A,C,D], so the selection must
							// drop to 1. This runs before RemoveAt so the selection follows the
							// copy.
							m_visibleColumnsListBox.SelectedIndex = m_visibleColumnsListBox.SelectedIndex - 1;
						}

						// delete the current item
						m_visibleColumnsList.RemoveAt(m_indexOfPreferenceDragged);

						// update the interface
						UpdateVisibleList();

						// select the destination list box
						m_listBoxDragDestination.Select();						

						// clear the selection of the source list box if it is the other one
						if (m_listBoxDragSource != m_visibleColumnsListBox)
						{
							m_listBoxDragSource.ClearSelected();
						}

						// update state of buttons
						UpdateButtonStates();
					}
				}
			}
        }

		/// <summary> 
		// Called when an object is dropped onto the visible fields list
		/// </summary> 
		/// <param name="sender">
		/// Object sending the event
		/// </param> 
		/// <param name="e"> 
		/// drop event arguments
		/// </param>
        private void VisibleColumnsListBox_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) 
        {
			// item being dragged is a visible field ?
			if (e.Data.GetDataPresent(typeof(ResultsTablePreference)))
			{
				// get the object being dragged.
				object objDragged = e.Data.GetData(typeof(ResultsTablePreference));

				// Without data nothing is inserted. The source then sees no Move and removes
				// nothing.
				if (objDragged == null)
				{
					return; // if reference is not initialized, failed casting.
				}

				// move the element to the visible fields in all cases; if the item was dropped in the last
				// slot, we need to make it occupy that last slot.
				if (e.Effect == DragDropEffects.Move)
				{
					// -1 means the pointer was below the last item or the list was empty, so the
					// item is appended. The stored index becomes the new last slot, so the
					// selection and the source-side adjustment both see a real position; an end
					// drop within this list always counts as a move downward.
					if (m_indexOfPreferenceDropped == -1)
					{
						m_visibleColumnsList.Add(objDragged);

						// Get the index of the preference added to use it for visual purpose.
						m_indexOfPreferenceDropped = m_visibleColumnsList.Count - 1;
					}						
					else
					{
						// insert the item in its location
						m_visibleColumnsList.Insert(m_indexOfPreferenceDropped, objDragged);
					}					

					// update the interface
					UpdateVisibleList();

					// set the inserted index as the newly selected index
					m_visibleColumnsListBox.SelectedIndex = m_indexOfPreferenceDropped;

					// If I move an item drag from this listbox, its index in the list is going to change
					// because the index decreases since an element was removed. This code fixes this situation.
					if ((m_listBoxDragSource == m_visibleColumnsListBox) && (m_indexOfPreferenceDropped < m_indexOfPreferenceDragged))
					{
						// Inserting above the original pushes the original down by one, so the
						// index the source removes must follow it. Example: [A,B,C,D], drag C (2)
						// and drop at 0 gives [C,A,B,C,D]; the original is now at 3, and removing
						// 3 leaves [C,A,B,D].
						m_indexOfPreferenceDragged++;
					}

					// store the listbox who is receiving the item
					m_listBoxDragDestination = m_visibleColumnsListBox;
				}
			}
        }

        /// <summary>
        /// Called when the availableFieldsListBox or the visibleColumnsListBox receives a MouseDown event
        /// </summary>
		/// <param name="sender">
		/// Object sending the event
		/// </param> 
		/// <param name="e"> 
		/// mouse down event arguments
		/// </param>
        private void ListBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {

			// store the object that is the source of this event
            ListBox objectSender = sender as ListBox;

			// sanity check
			if (objectSender == null)
			{
				return;
			}

			// Get the index of item the mouse is on
            m_indexOfPreferenceDragged = objectSender.IndexFromPoint(e.X, e.Y);

			// store listbox source, and rectangle in which dragging is allowed
			if (m_indexOfPreferenceDragged != -1)
			{
				// The list that started the press is remembered. The drop handlers and the
				// source's cleanup compare against it to tell a reorder from a transfer.
				m_listBoxDragSource = objectSender;

				// I'll create a rectangle based on the system to check that dragging is allowed
				System.Drawing.Size dragSize = SystemInformation.DragSize;

				// Create a rectangle using the DragSize, with the mouse position
				// being at the center of the rectangle.
				m_dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), 
					e.Y - (dragSize.Height / 2)), dragSize);
			} 
			else	// reset variables
			{
				// A press on empty space clears the box, which is what keeps MouseMove from
				// starting a drag with index -1.
				m_dragBoxFromMouseDown = Rectangle.Empty;
				m_listBoxDragSource = null;
			}
		}

		/// <summary> 
		/// Called when the mouse is dragged over the fields lists
		/// </summary> 
		/// <param name="sender">
		/// Object sending the event
		/// </param> 
		/// <param name="e"> 
		/// drag over event arguments
		/// </param> 
        private void ListBox_DragOver(object sender, System.Windows.Forms.DragEventArgs e) 
        {
			// default value is do not allow drag and drop
            e.Effect = DragDropEffects.None;

			// allow drag and drop for a ResultsTablePreference
            if (e.Data.GetDataPresent(typeof(ResultsTablePreference)))
            {
				// get the object being dragged
				object objectDragged = e.Data.GetData(typeof(ResultsTablePreference));				

				// if object is a valid reference, and it is valid for dropping on the other list box...
				if (objectDragged != null)
				{
					// store the object sending the event
					ListBox objectSender = sender as ListBox;

					if (objectSender == null)
					{
						// Events from anything other than a list box leave the effect at None.
						return;
					}

					// a field cannot be dragged within the available list
					if ((objectSender == m_listBoxDragSource) && (objectSender == m_availableFieldsListBox))
					{
						// An available field cannot be dropped back onto the available list. The
						// effect stays None, so no drop happens, and reordering is only possible
						// in the visible list.
						return;
					}

					// get the index of the position where the item will be dropped in that situation
					m_indexOfPreferenceDropped = objectSender.IndexFromPoint(
						objectSender.PointToClient(new Point(e.X, e.Y)));
				
					// Update the effect
					e.Effect = DragDropEffects.Move;
				}
            }
        }

		/// <summary> 
		/// Called when the mouse is dragged over a fields lists
		/// </summary> 
		/// <param name="sender">
		/// Object sending the event
		/// </param> 
		/// <param name="e"> 
		/// drop event arguments
		/// </param>
        private void ListBox_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) 
        {
			// store the form of the control
            ListBox objectSender = sender as ListBox;

			if (objectSender == null)
			{
				// Events from anything other than a list box never cancel the drag.
				return;
			}

			// The form owning the list is used for the bounds test.
			Form frmForm = objectSender.FindForm();
			
			// cancel the drag when the mouse leaves the form
			if (Control.MousePosition.X - m_screenOffset.X < frmForm.DesktopBounds.Left
				|| Control.MousePosition.X - m_screenOffset.X > frmForm.DesktopBounds.Right
				|| Control.MousePosition.Y - m_screenOffset.Y < frmForm.DesktopBounds.Top
				|| Control.MousePosition.Y - m_screenOffset.Y > frmForm.DesktopBounds.Bottom)
			{
				// The drag is cancelled once the pointer leaves the form's bounds, so no drop
				// happens and the source list keeps the item.
				e.Action = DragAction.Cancel;
			}
        }

        /// <summary>
        /// Called when the availableFieldsListBox or the visibleColumnsListBox receives a MouseUp event
        /// </summary>
		/// <param name="sender">
		/// Object sending the event
		/// </param> 
		/// <param name="e"> 
		/// mouse up event arguments
		/// </param>
        private void ListBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Reset the rectangle as the left button has been released
            m_dragBoxFromMouseDown = Rectangle.Empty;
        }

        private void Ok_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set explicitly because OK, unlike Cancel, has none assigned in the
            // designer.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Called when the dialog is loaded.
        /// </summary>
        /// <param name="e">The event parameters</param>
        protected override void OnLoad(System.EventArgs e)
        {
            // resize the form, cause the InitializeComponent somehow changes it
            // this might be SystemDialog-specific
            this.Height = m_height;
            // Reapplies the size captured in the constructor before the form is shown.
            this.Width = m_width;

            // realign the controls based on the new size
            RealignControls();

            // let base handle the rest
            base.OnLoad(e);
        }

	}
}
