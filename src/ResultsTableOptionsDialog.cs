/*
 * A modal options dialog that edits how the results table looks and behaves. The caller sets its
 * public properties before ShowDialog and reads them back when the result is OK. The properties
 * keep no copies of their own: each reads and writes a check box, the sort up-down, or the sample
 * grid and its table style. UpdateEnableStates keeps dependent controls enabled or disabled to
 * match the show-toolbar and sort boxes; it runs on load and whenever either box changes. All four
 * color buttons share one ColorDialog and apply the chosen color straight to the sample grid,
 * which previews it and stores it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// Dialog for editing the toolbar, column header and color options of the results table.
	/// </summary>
	internal class ResultsTableOptionsDialog : System.Windows.Forms.Form
	{
		#region Private Data Members
		/// <summary>
		/// Five fixed rows shown in m_sampleGrid, so color choices can be judged on rows that look
		/// real; it stays the grid's DataSource for the dialog's lifetime.
		/// </summary>
		private System.Data.DataTable m_samples;
		/// <summary>
		/// Together with m_width, this is the form size right after construction, applied again in
		/// OnLoad.
		/// </summary>
		private int m_height;
		private int m_width;
		private System.Windows.Forms.TabControl m_tabControl;
		private System.Windows.Forms.TabPage m_toolBarPage;
		private System.Windows.Forms.CheckBox m_showToolBarOption;
		private System.Windows.Forms.Panel m_toolbarPanel;
		private System.Windows.Forms.CheckBox m_columnsOption;
		private System.Windows.Forms.CheckBox m_expandOption;
		private System.Windows.Forms.CheckBox m_collapseOption;
		private System.Windows.Forms.CheckBox m_removeOption;
		private System.Windows.Forms.CheckBox m_renameOption;
		private System.Windows.Forms.CheckBox m_propertiesOption;
		private System.Windows.Forms.CheckBox m_sortOption;
		/// <summary>
		/// Holds MaximumSort; InitializeComponent limits it to 1 through 10 and starts it at 3.
		/// </summary>
		private System.Windows.Forms.NumericUpDown m_sortColumns;
		private System.Windows.Forms.Label m_maximumSortLabel;
		private System.Windows.Forms.CheckBox m_optionsOption;
		private System.Windows.Forms.CheckBox m_showToolBarTextOption;
		private System.Windows.Forms.CheckBox m_exportOption;
		private System.Windows.Forms.CheckBox m_pageSetupOption;
		private System.Windows.Forms.CheckBox m_printOption;
		private System.Windows.Forms.CheckBox m_printPreviewOption;
		private System.Windows.Forms.CheckBox m_tooltipOption;
		private System.Windows.Forms.TabPage m_tablePage;
		private System.Windows.Forms.Label m_sampleLabel;
		private System.Windows.Forms.DataGrid m_sampleGrid;
		/// <summary>
		/// Table style of the sample grid; its ForeColor, BackColor and AlternatingBackColor are
		/// the storage behind the matching color properties.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle m_dataGridStyle;
		private System.Windows.Forms.DataGridTextBoxColumn m_dataGridColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn m_dataGridColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn m_dataGridColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn m_dataGridColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn m_dataGridColumn5;
		private System.Windows.Forms.GroupBox m_colorsGroupBox;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.Button m_okButton;
		private System.Windows.Forms.Button m_cancelButton;
		private System.Windows.Forms.CheckBox m_columnHeaderSortOption;
		private System.Windows.Forms.CheckBox m_columnHeaderExpandOption;
		private System.Windows.Forms.CheckBox m_columnHeaderRemoveOption;
		private System.Windows.Forms.Button m_foreColorButton;
		private System.Windows.Forms.Button m_backColorButton;
		private System.Windows.Forms.Button m_alternatingBackColorButton;
		/// <summary>
		/// One instance serves all four color buttons, so each handler sets its Color and
		/// CustomColors again before showing it.
		/// </summary>
		private System.Windows.Forms.ColorDialog m_colorDialog;
		private System.Windows.Forms.Button m_backgroundColorButton;
		/// <summary>
		/// Stays null unless components are added to it; Dispose checks for that.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructors

		/// <summary>
		/// Construct the ResultsTableOptionsDialog object.
		/// </summary>
		internal ResultsTableOptionsDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// set the height and width
			m_height = this.Height;
			// OnLoad sets Height and Width back to these values, so the dialog opens at the size
			// it had when construction ended.
			m_width = this.Width;

			// fill the color grid
			m_samples = new System.Data.DataTable();
			// Three untyped columns; each row below supplies its values in Name, Value, Status
			// order.
			m_samples.Columns.Add("Name");
			m_samples.Columns.Add("Value");
			m_samples.Columns.Add("Status");
			m_samples.Rows.Add(new object[]{"Power", "2.34300 milliWatts", "Pass"});
			m_samples.Rows.Add(new object[]{"Power", "2.36700 milliWatts", "Fail"});
			m_samples.Rows.Add(new object[]{"Power", "2.34300 milliWatts", "Pass"});
			m_samples.Rows.Add(new object[]{"Power", "2.33340 milliWatts", "Pass"});
			m_samples.Rows.Add(new object[]{"Power", "2.39900 milliWatts", "Pass"});
			// The grid is bound only after all five rows exist, so it shows the complete sample
			// from its first paint.
			m_sampleGrid.DataSource = m_samples;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose; the base call always runs
			// so the form and its child controls are torn down.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsTableOptionsDialog));
			this.m_okButton = new System.Windows.Forms.Button();
			this.m_cancelButton = new System.Windows.Forms.Button();
			this.m_showToolBarOption = new System.Windows.Forms.CheckBox();
			this.m_tooltipOption = new System.Windows.Forms.CheckBox();
			this.m_columnHeaderSortOption = new System.Windows.Forms.CheckBox();
			this.m_toolbarPanel = new System.Windows.Forms.Panel();
			this.m_pageSetupOption = new System.Windows.Forms.CheckBox();
			this.m_printPreviewOption = new System.Windows.Forms.CheckBox();
			this.m_printOption = new System.Windows.Forms.CheckBox();
			this.m_exportOption = new System.Windows.Forms.CheckBox();
			this.m_showToolBarTextOption = new System.Windows.Forms.CheckBox();
			this.m_columnsOption = new System.Windows.Forms.CheckBox();
			this.m_sortColumns = new System.Windows.Forms.NumericUpDown();
			this.m_sortOption = new System.Windows.Forms.CheckBox();
			this.m_renameOption = new System.Windows.Forms.CheckBox();
			this.m_expandOption = new System.Windows.Forms.CheckBox();
			this.m_removeOption = new System.Windows.Forms.CheckBox();
			this.m_collapseOption = new System.Windows.Forms.CheckBox();
			this.m_propertiesOption = new System.Windows.Forms.CheckBox();
			this.m_maximumSortLabel = new System.Windows.Forms.Label();
			this.m_optionsOption = new System.Windows.Forms.CheckBox();
			this.m_columnHeaderExpandOption = new System.Windows.Forms.CheckBox();
			this.m_columnHeaderRemoveOption = new System.Windows.Forms.CheckBox();
			this.m_tabControl = new System.Windows.Forms.TabControl();
			this.m_toolBarPage = new System.Windows.Forms.TabPage();
			this.m_tablePage = new System.Windows.Forms.TabPage();
			this.m_colorsGroupBox = new System.Windows.Forms.GroupBox();
			this.m_backgroundColorButton = new System.Windows.Forms.Button();
			this.m_foreColorButton = new System.Windows.Forms.Button();
			this.m_backColorButton = new System.Windows.Forms.Button();
			this.m_sampleGrid = new System.Windows.Forms.DataGrid();
			this.m_dataGridStyle = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.m_alternatingBackColorButton = new System.Windows.Forms.Button();
			this.m_sampleLabel = new System.Windows.Forms.Label();
			this.m_dataGridColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.m_dataGridColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.m_dataGridColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.m_dataGridColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.m_dataGridColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.m_colorDialog = new System.Windows.Forms.ColorDialog();
			this.m_toolbarPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_sortColumns)).BeginInit();
			this.m_tabControl.SuspendLayout();
			this.m_toolBarPage.SuspendLayout();
			this.m_tablePage.SuspendLayout();
			this.m_colorsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_sampleGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// m_okButton
			// 
			this.m_okButton.AccessibleDescription = ((string)(resources.GetObject("m_okButton.AccessibleDescription")));
			this.m_okButton.AccessibleName = ((string)(resources.GetObject("m_okButton.AccessibleName")));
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
			this.m_cancelButton.AccessibleDescription = ((string)(resources.GetObject("m_cancelButton.AccessibleDescription")));
			this.m_cancelButton.AccessibleName = ((string)(resources.GetObject("m_cancelButton.AccessibleName")));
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
			// m_showToolBarOption
			// 
			this.m_showToolBarOption.AccessibleDescription = ((string)(resources.GetObject("m_showToolBarOption.AccessibleDescription")));
			this.m_showToolBarOption.AccessibleName = ((string)(resources.GetObject("m_showToolBarOption.AccessibleName")));
			this.m_showToolBarOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_showToolBarOption.Anchor")));
			this.m_showToolBarOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_showToolBarOption.Appearance")));
			this.m_showToolBarOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_showToolBarOption.BackgroundImage")));
			this.m_showToolBarOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showToolBarOption.CheckAlign")));
			this.m_showToolBarOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_showToolBarOption.Dock")));
			this.m_showToolBarOption.Enabled = ((bool)(resources.GetObject("m_showToolBarOption.Enabled")));
			this.m_showToolBarOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_showToolBarOption.FlatStyle")));
			this.m_showToolBarOption.Font = ((System.Drawing.Font)(resources.GetObject("m_showToolBarOption.Font")));
			this.m_showToolBarOption.Image = ((System.Drawing.Image)(resources.GetObject("m_showToolBarOption.Image")));
			this.m_showToolBarOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showToolBarOption.ImageAlign")));
			this.m_showToolBarOption.ImageIndex = ((int)(resources.GetObject("m_showToolBarOption.ImageIndex")));
			this.m_showToolBarOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_showToolBarOption.ImeMode")));
			this.m_showToolBarOption.Location = ((System.Drawing.Point)(resources.GetObject("m_showToolBarOption.Location")));
			this.m_showToolBarOption.Name = "m_showToolBarOption";
			this.m_showToolBarOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_showToolBarOption.RightToLeft")));
			this.m_showToolBarOption.Size = ((System.Drawing.Size)(resources.GetObject("m_showToolBarOption.Size")));
			this.m_showToolBarOption.TabIndex = ((int)(resources.GetObject("m_showToolBarOption.TabIndex")));
			this.m_showToolBarOption.Text = resources.GetString("m_showToolBarOption.Text");
			this.m_showToolBarOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showToolBarOption.TextAlign")));
			this.m_showToolBarOption.Visible = ((bool)(resources.GetObject("m_showToolBarOption.Visible")));
			this.m_showToolBarOption.CheckedChanged += new System.EventHandler(this.ShowToolBarOption_CheckedChanged);
			// 
			// m_tooltipOption
			// 
			this.m_tooltipOption.AccessibleDescription = ((string)(resources.GetObject("m_tooltipOption.AccessibleDescription")));
			this.m_tooltipOption.AccessibleName = ((string)(resources.GetObject("m_tooltipOption.AccessibleName")));
			this.m_tooltipOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tooltipOption.Anchor")));
			this.m_tooltipOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_tooltipOption.Appearance")));
			this.m_tooltipOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tooltipOption.BackgroundImage")));
			this.m_tooltipOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_tooltipOption.CheckAlign")));
			this.m_tooltipOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tooltipOption.Dock")));
			this.m_tooltipOption.Enabled = ((bool)(resources.GetObject("m_tooltipOption.Enabled")));
			this.m_tooltipOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_tooltipOption.FlatStyle")));
			this.m_tooltipOption.Font = ((System.Drawing.Font)(resources.GetObject("m_tooltipOption.Font")));
			this.m_tooltipOption.Image = ((System.Drawing.Image)(resources.GetObject("m_tooltipOption.Image")));
			this.m_tooltipOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_tooltipOption.ImageAlign")));
			this.m_tooltipOption.ImageIndex = ((int)(resources.GetObject("m_tooltipOption.ImageIndex")));
			this.m_tooltipOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tooltipOption.ImeMode")));
			this.m_tooltipOption.Location = ((System.Drawing.Point)(resources.GetObject("m_tooltipOption.Location")));
			this.m_tooltipOption.Name = "m_tooltipOption";
			this.m_tooltipOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tooltipOption.RightToLeft")));
			this.m_tooltipOption.Size = ((System.Drawing.Size)(resources.GetObject("m_tooltipOption.Size")));
			this.m_tooltipOption.TabIndex = ((int)(resources.GetObject("m_tooltipOption.TabIndex")));
			this.m_tooltipOption.Text = resources.GetString("m_tooltipOption.Text");
			this.m_tooltipOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_tooltipOption.TextAlign")));
			this.m_tooltipOption.Visible = ((bool)(resources.GetObject("m_tooltipOption.Visible")));
			// 
			// m_columnHeaderSortOption
			// 
			this.m_columnHeaderSortOption.AccessibleDescription = ((string)(resources.GetObject("m_columnHeaderSortOption.AccessibleDescription")));
			this.m_columnHeaderSortOption.AccessibleName = ((string)(resources.GetObject("m_columnHeaderSortOption.AccessibleName")));
			this.m_columnHeaderSortOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_columnHeaderSortOption.Anchor")));
			this.m_columnHeaderSortOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_columnHeaderSortOption.Appearance")));
			this.m_columnHeaderSortOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_columnHeaderSortOption.BackgroundImage")));
			this.m_columnHeaderSortOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnHeaderSortOption.CheckAlign")));
			this.m_columnHeaderSortOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_columnHeaderSortOption.Dock")));
			this.m_columnHeaderSortOption.Enabled = ((bool)(resources.GetObject("m_columnHeaderSortOption.Enabled")));
			this.m_columnHeaderSortOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_columnHeaderSortOption.FlatStyle")));
			this.m_columnHeaderSortOption.Font = ((System.Drawing.Font)(resources.GetObject("m_columnHeaderSortOption.Font")));
			this.m_columnHeaderSortOption.Image = ((System.Drawing.Image)(resources.GetObject("m_columnHeaderSortOption.Image")));
			this.m_columnHeaderSortOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnHeaderSortOption.ImageAlign")));
			this.m_columnHeaderSortOption.ImageIndex = ((int)(resources.GetObject("m_columnHeaderSortOption.ImageIndex")));
			this.m_columnHeaderSortOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_columnHeaderSortOption.ImeMode")));
			this.m_columnHeaderSortOption.Location = ((System.Drawing.Point)(resources.GetObject("m_columnHeaderSortOption.Location")));
			this.m_columnHeaderSortOption.Name = "m_columnHeaderSortOption";
			this.m_columnHeaderSortOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_columnHeaderSortOption.RightToLeft")));
			this.m_columnHeaderSortOption.Size = ((System.Drawing.Size)(resources.GetObject("m_columnHeaderSortOption.Size")));
			this.m_columnHeaderSortOption.TabIndex = ((int)(resources.GetObject("m_columnHeaderSortOption.TabIndex")));
			this.m_columnHeaderSortOption.Text = resources.GetString("m_columnHeaderSortOption.Text");
			this.m_columnHeaderSortOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnHeaderSortOption.TextAlign")));
			this.m_columnHeaderSortOption.Visible = ((bool)(resources.GetObject("m_columnHeaderSortOption.Visible")));
			// 
			// m_toolbarPanel
			// 
			this.m_toolbarPanel.AccessibleDescription = ((string)(resources.GetObject("m_toolbarPanel.AccessibleDescription")));
			this.m_toolbarPanel.AccessibleName = ((string)(resources.GetObject("m_toolbarPanel.AccessibleName")));
			this.m_toolbarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_toolbarPanel.Anchor")));
			this.m_toolbarPanel.AutoScroll = ((bool)(resources.GetObject("m_toolbarPanel.AutoScroll")));
			this.m_toolbarPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_toolbarPanel.AutoScrollMargin")));
			this.m_toolbarPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_toolbarPanel.AutoScrollMinSize")));
			this.m_toolbarPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_toolbarPanel.BackgroundImage")));
			this.m_toolbarPanel.Controls.Add(this.m_pageSetupOption);
			this.m_toolbarPanel.Controls.Add(this.m_printPreviewOption);
			this.m_toolbarPanel.Controls.Add(this.m_printOption);
			this.m_toolbarPanel.Controls.Add(this.m_exportOption);
			this.m_toolbarPanel.Controls.Add(this.m_showToolBarTextOption);
			this.m_toolbarPanel.Controls.Add(this.m_columnsOption);
			this.m_toolbarPanel.Controls.Add(this.m_sortColumns);
			this.m_toolbarPanel.Controls.Add(this.m_sortOption);
			this.m_toolbarPanel.Controls.Add(this.m_renameOption);
			this.m_toolbarPanel.Controls.Add(this.m_expandOption);
			this.m_toolbarPanel.Controls.Add(this.m_removeOption);
			this.m_toolbarPanel.Controls.Add(this.m_collapseOption);
			this.m_toolbarPanel.Controls.Add(this.m_propertiesOption);
			this.m_toolbarPanel.Controls.Add(this.m_maximumSortLabel);
			this.m_toolbarPanel.Controls.Add(this.m_optionsOption);
			this.m_toolbarPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_toolbarPanel.Dock")));
			this.m_toolbarPanel.Enabled = ((bool)(resources.GetObject("m_toolbarPanel.Enabled")));
			this.m_toolbarPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_toolbarPanel.Font")));
			this.m_toolbarPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_toolbarPanel.ImeMode")));
			this.m_toolbarPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_toolbarPanel.Location")));
			this.m_toolbarPanel.Name = "m_toolbarPanel";
			this.m_toolbarPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_toolbarPanel.RightToLeft")));
			this.m_toolbarPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_toolbarPanel.Size")));
			this.m_toolbarPanel.TabIndex = ((int)(resources.GetObject("m_toolbarPanel.TabIndex")));
			this.m_toolbarPanel.Text = resources.GetString("m_toolbarPanel.Text");
			this.m_toolbarPanel.Visible = ((bool)(resources.GetObject("m_toolbarPanel.Visible")));
			// 
			// m_pageSetupOption
			// 
			this.m_pageSetupOption.AccessibleDescription = ((string)(resources.GetObject("m_pageSetupOption.AccessibleDescription")));
			this.m_pageSetupOption.AccessibleName = ((string)(resources.GetObject("m_pageSetupOption.AccessibleName")));
			this.m_pageSetupOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pageSetupOption.Anchor")));
			this.m_pageSetupOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_pageSetupOption.Appearance")));
			this.m_pageSetupOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pageSetupOption.BackgroundImage")));
			this.m_pageSetupOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_pageSetupOption.CheckAlign")));
			this.m_pageSetupOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pageSetupOption.Dock")));
			this.m_pageSetupOption.Enabled = ((bool)(resources.GetObject("m_pageSetupOption.Enabled")));
			this.m_pageSetupOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_pageSetupOption.FlatStyle")));
			this.m_pageSetupOption.Font = ((System.Drawing.Font)(resources.GetObject("m_pageSetupOption.Font")));
			this.m_pageSetupOption.Image = ((System.Drawing.Image)(resources.GetObject("m_pageSetupOption.Image")));
			this.m_pageSetupOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_pageSetupOption.ImageAlign")));
			this.m_pageSetupOption.ImageIndex = ((int)(resources.GetObject("m_pageSetupOption.ImageIndex")));
			this.m_pageSetupOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pageSetupOption.ImeMode")));
			this.m_pageSetupOption.Location = ((System.Drawing.Point)(resources.GetObject("m_pageSetupOption.Location")));
			this.m_pageSetupOption.Name = "m_pageSetupOption";
			this.m_pageSetupOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pageSetupOption.RightToLeft")));
			this.m_pageSetupOption.Size = ((System.Drawing.Size)(resources.GetObject("m_pageSetupOption.Size")));
			this.m_pageSetupOption.TabIndex = ((int)(resources.GetObject("m_pageSetupOption.TabIndex")));
			this.m_pageSetupOption.Text = resources.GetString("m_pageSetupOption.Text");
			this.m_pageSetupOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_pageSetupOption.TextAlign")));
			this.m_pageSetupOption.Visible = ((bool)(resources.GetObject("m_pageSetupOption.Visible")));
			// 
			// m_printPreviewOption
			// 
			this.m_printPreviewOption.AccessibleDescription = ((string)(resources.GetObject("m_printPreviewOption.AccessibleDescription")));
			this.m_printPreviewOption.AccessibleName = ((string)(resources.GetObject("m_printPreviewOption.AccessibleName")));
			this.m_printPreviewOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_printPreviewOption.Anchor")));
			this.m_printPreviewOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_printPreviewOption.Appearance")));
			this.m_printPreviewOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_printPreviewOption.BackgroundImage")));
			this.m_printPreviewOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_printPreviewOption.CheckAlign")));
			this.m_printPreviewOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_printPreviewOption.Dock")));
			this.m_printPreviewOption.Enabled = ((bool)(resources.GetObject("m_printPreviewOption.Enabled")));
			this.m_printPreviewOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_printPreviewOption.FlatStyle")));
			this.m_printPreviewOption.Font = ((System.Drawing.Font)(resources.GetObject("m_printPreviewOption.Font")));
			this.m_printPreviewOption.Image = ((System.Drawing.Image)(resources.GetObject("m_printPreviewOption.Image")));
			this.m_printPreviewOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_printPreviewOption.ImageAlign")));
			this.m_printPreviewOption.ImageIndex = ((int)(resources.GetObject("m_printPreviewOption.ImageIndex")));
			this.m_printPreviewOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_printPreviewOption.ImeMode")));
			this.m_printPreviewOption.Location = ((System.Drawing.Point)(resources.GetObject("m_printPreviewOption.Location")));
			this.m_printPreviewOption.Name = "m_printPreviewOption";
			this.m_printPreviewOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_printPreviewOption.RightToLeft")));
			this.m_printPreviewOption.Size = ((System.Drawing.Size)(resources.GetObject("m_printPreviewOption.Size")));
			this.m_printPreviewOption.TabIndex = ((int)(resources.GetObject("m_printPreviewOption.TabIndex")));
			this.m_printPreviewOption.Text = resources.GetString("m_printPreviewOption.Text");
			this.m_printPreviewOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_printPreviewOption.TextAlign")));
			this.m_printPreviewOption.Visible = ((bool)(resources.GetObject("m_printPreviewOption.Visible")));
			// 
			// m_printOption
			// 
			this.m_printOption.AccessibleDescription = ((string)(resources.GetObject("m_printOption.AccessibleDescription")));
			this.m_printOption.AccessibleName = ((string)(resources.GetObject("m_printOption.AccessibleName")));
			this.m_printOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_printOption.Anchor")));
			this.m_printOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_printOption.Appearance")));
			this.m_printOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_printOption.BackgroundImage")));
			this.m_printOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_printOption.CheckAlign")));
			this.m_printOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_printOption.Dock")));
			this.m_printOption.Enabled = ((bool)(resources.GetObject("m_printOption.Enabled")));
			this.m_printOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_printOption.FlatStyle")));
			this.m_printOption.Font = ((System.Drawing.Font)(resources.GetObject("m_printOption.Font")));
			this.m_printOption.Image = ((System.Drawing.Image)(resources.GetObject("m_printOption.Image")));
			this.m_printOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_printOption.ImageAlign")));
			this.m_printOption.ImageIndex = ((int)(resources.GetObject("m_printOption.ImageIndex")));
			this.m_printOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_printOption.ImeMode")));
			this.m_printOption.Location = ((System.Drawing.Point)(resources.GetObject("m_printOption.Location")));
			this.m_printOption.Name = "m_printOption";
			this.m_printOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_printOption.RightToLeft")));
			this.m_printOption.Size = ((System.Drawing.Size)(resources.GetObject("m_printOption.Size")));
			this.m_printOption.TabIndex = ((int)(resources.GetObject("m_printOption.TabIndex")));
			this.m_printOption.Text = resources.GetString("m_printOption.Text");
			this.m_printOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_printOption.TextAlign")));
			this.m_printOption.Visible = ((bool)(resources.GetObject("m_printOption.Visible")));
			// 
			// m_exportOption
			// 
			this.m_exportOption.AccessibleDescription = ((string)(resources.GetObject("m_exportOption.AccessibleDescription")));
			this.m_exportOption.AccessibleName = ((string)(resources.GetObject("m_exportOption.AccessibleName")));
			this.m_exportOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_exportOption.Anchor")));
			this.m_exportOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_exportOption.Appearance")));
			this.m_exportOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_exportOption.BackgroundImage")));
			this.m_exportOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_exportOption.CheckAlign")));
			this.m_exportOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_exportOption.Dock")));
			this.m_exportOption.Enabled = ((bool)(resources.GetObject("m_exportOption.Enabled")));
			this.m_exportOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_exportOption.FlatStyle")));
			this.m_exportOption.Font = ((System.Drawing.Font)(resources.GetObject("m_exportOption.Font")));
			this.m_exportOption.Image = ((System.Drawing.Image)(resources.GetObject("m_exportOption.Image")));
			this.m_exportOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_exportOption.ImageAlign")));
			this.m_exportOption.ImageIndex = ((int)(resources.GetObject("m_exportOption.ImageIndex")));
			this.m_exportOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_exportOption.ImeMode")));
			this.m_exportOption.Location = ((System.Drawing.Point)(resources.GetObject("m_exportOption.Location")));
			this.m_exportOption.Name = "m_exportOption";
			this.m_exportOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_exportOption.RightToLeft")));
			this.m_exportOption.Size = ((System.Drawing.Size)(resources.GetObject("m_exportOption.Size")));
			this.m_exportOption.TabIndex = ((int)(resources.GetObject("m_exportOption.TabIndex")));
			this.m_exportOption.Text = resources.GetString("m_exportOption.Text");
			this.m_exportOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_exportOption.TextAlign")));
			this.m_exportOption.Visible = ((bool)(resources.GetObject("m_exportOption.Visible")));
			// 
			// m_showToolBarTextOption
			// 
			this.m_showToolBarTextOption.AccessibleDescription = ((string)(resources.GetObject("m_showToolBarTextOption.AccessibleDescription")));
			this.m_showToolBarTextOption.AccessibleName = ((string)(resources.GetObject("m_showToolBarTextOption.AccessibleName")));
			this.m_showToolBarTextOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_showToolBarTextOption.Anchor")));
			this.m_showToolBarTextOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_showToolBarTextOption.Appearance")));
			this.m_showToolBarTextOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_showToolBarTextOption.BackgroundImage")));
			this.m_showToolBarTextOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showToolBarTextOption.CheckAlign")));
			this.m_showToolBarTextOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_showToolBarTextOption.Dock")));
			this.m_showToolBarTextOption.Enabled = ((bool)(resources.GetObject("m_showToolBarTextOption.Enabled")));
			this.m_showToolBarTextOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_showToolBarTextOption.FlatStyle")));
			this.m_showToolBarTextOption.Font = ((System.Drawing.Font)(resources.GetObject("m_showToolBarTextOption.Font")));
			this.m_showToolBarTextOption.Image = ((System.Drawing.Image)(resources.GetObject("m_showToolBarTextOption.Image")));
			this.m_showToolBarTextOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showToolBarTextOption.ImageAlign")));
			this.m_showToolBarTextOption.ImageIndex = ((int)(resources.GetObject("m_showToolBarTextOption.ImageIndex")));
			this.m_showToolBarTextOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_showToolBarTextOption.ImeMode")));
			this.m_showToolBarTextOption.Location = ((System.Drawing.Point)(resources.GetObject("m_showToolBarTextOption.Location")));
			this.m_showToolBarTextOption.Name = "m_showToolBarTextOption";
			this.m_showToolBarTextOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_showToolBarTextOption.RightToLeft")));
			this.m_showToolBarTextOption.Size = ((System.Drawing.Size)(resources.GetObject("m_showToolBarTextOption.Size")));
			this.m_showToolBarTextOption.TabIndex = ((int)(resources.GetObject("m_showToolBarTextOption.TabIndex")));
			this.m_showToolBarTextOption.Text = resources.GetString("m_showToolBarTextOption.Text");
			this.m_showToolBarTextOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showToolBarTextOption.TextAlign")));
			this.m_showToolBarTextOption.Visible = ((bool)(resources.GetObject("m_showToolBarTextOption.Visible")));
			// 
			// m_columnsOption
			// 
			this.m_columnsOption.AccessibleDescription = ((string)(resources.GetObject("m_columnsOption.AccessibleDescription")));
			this.m_columnsOption.AccessibleName = ((string)(resources.GetObject("m_columnsOption.AccessibleName")));
			this.m_columnsOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_columnsOption.Anchor")));
			this.m_columnsOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_columnsOption.Appearance")));
			this.m_columnsOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_columnsOption.BackgroundImage")));
			this.m_columnsOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnsOption.CheckAlign")));
			this.m_columnsOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_columnsOption.Dock")));
			this.m_columnsOption.Enabled = ((bool)(resources.GetObject("m_columnsOption.Enabled")));
			this.m_columnsOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_columnsOption.FlatStyle")));
			this.m_columnsOption.Font = ((System.Drawing.Font)(resources.GetObject("m_columnsOption.Font")));
			this.m_columnsOption.Image = ((System.Drawing.Image)(resources.GetObject("m_columnsOption.Image")));
			this.m_columnsOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnsOption.ImageAlign")));
			this.m_columnsOption.ImageIndex = ((int)(resources.GetObject("m_columnsOption.ImageIndex")));
			this.m_columnsOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_columnsOption.ImeMode")));
			this.m_columnsOption.Location = ((System.Drawing.Point)(resources.GetObject("m_columnsOption.Location")));
			this.m_columnsOption.Name = "m_columnsOption";
			this.m_columnsOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_columnsOption.RightToLeft")));
			this.m_columnsOption.Size = ((System.Drawing.Size)(resources.GetObject("m_columnsOption.Size")));
			this.m_columnsOption.TabIndex = ((int)(resources.GetObject("m_columnsOption.TabIndex")));
			this.m_columnsOption.Text = resources.GetString("m_columnsOption.Text");
			this.m_columnsOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnsOption.TextAlign")));
			this.m_columnsOption.Visible = ((bool)(resources.GetObject("m_columnsOption.Visible")));
			// 
			// m_sortColumns
			// 
			this.m_sortColumns.AccessibleDescription = ((string)(resources.GetObject("m_sortColumns.AccessibleDescription")));
			this.m_sortColumns.AccessibleName = ((string)(resources.GetObject("m_sortColumns.AccessibleName")));
			this.m_sortColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_sortColumns.Anchor")));
			this.m_sortColumns.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_sortColumns.Dock")));
			this.m_sortColumns.Enabled = ((bool)(resources.GetObject("m_sortColumns.Enabled")));
			this.m_sortColumns.Font = ((System.Drawing.Font)(resources.GetObject("m_sortColumns.Font")));
			this.m_sortColumns.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_sortColumns.ImeMode")));
			this.m_sortColumns.Location = ((System.Drawing.Point)(resources.GetObject("m_sortColumns.Location")));
			this.m_sortColumns.Maximum = new System.Decimal(new int[] {
																		  10,
																		  0,
																		  0,
																		  0});
			this.m_sortColumns.Minimum = new System.Decimal(new int[] {
																		  1,
																		  0,
																		  0,
																		  0});
			this.m_sortColumns.Name = "m_sortColumns";
			this.m_sortColumns.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_sortColumns.RightToLeft")));
			this.m_sortColumns.Size = ((System.Drawing.Size)(resources.GetObject("m_sortColumns.Size")));
			this.m_sortColumns.TabIndex = ((int)(resources.GetObject("m_sortColumns.TabIndex")));
			this.m_sortColumns.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_sortColumns.TextAlign")));
			this.m_sortColumns.ThousandsSeparator = ((bool)(resources.GetObject("m_sortColumns.ThousandsSeparator")));
			this.m_sortColumns.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("m_sortColumns.UpDownAlign")));
			this.m_sortColumns.Value = new System.Decimal(new int[] {
																		3,
																		0,
																		0,
																		0});
			this.m_sortColumns.Visible = ((bool)(resources.GetObject("m_sortColumns.Visible")));
			// 
			// m_sortOption
			// 
			this.m_sortOption.AccessibleDescription = ((string)(resources.GetObject("m_sortOption.AccessibleDescription")));
			this.m_sortOption.AccessibleName = ((string)(resources.GetObject("m_sortOption.AccessibleName")));
			this.m_sortOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_sortOption.Anchor")));
			this.m_sortOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_sortOption.Appearance")));
			this.m_sortOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_sortOption.BackgroundImage")));
			this.m_sortOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sortOption.CheckAlign")));
			this.m_sortOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_sortOption.Dock")));
			this.m_sortOption.Enabled = ((bool)(resources.GetObject("m_sortOption.Enabled")));
			this.m_sortOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_sortOption.FlatStyle")));
			this.m_sortOption.Font = ((System.Drawing.Font)(resources.GetObject("m_sortOption.Font")));
			this.m_sortOption.Image = ((System.Drawing.Image)(resources.GetObject("m_sortOption.Image")));
			this.m_sortOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sortOption.ImageAlign")));
			this.m_sortOption.ImageIndex = ((int)(resources.GetObject("m_sortOption.ImageIndex")));
			this.m_sortOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_sortOption.ImeMode")));
			this.m_sortOption.Location = ((System.Drawing.Point)(resources.GetObject("m_sortOption.Location")));
			this.m_sortOption.Name = "m_sortOption";
			this.m_sortOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_sortOption.RightToLeft")));
			this.m_sortOption.Size = ((System.Drawing.Size)(resources.GetObject("m_sortOption.Size")));
			this.m_sortOption.TabIndex = ((int)(resources.GetObject("m_sortOption.TabIndex")));
			this.m_sortOption.Text = resources.GetString("m_sortOption.Text");
			this.m_sortOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sortOption.TextAlign")));
			this.m_sortOption.Visible = ((bool)(resources.GetObject("m_sortOption.Visible")));
			this.m_sortOption.CheckedChanged += new System.EventHandler(this.SortOption_CheckedChanged);
			// 
			// m_renameOption
			// 
			this.m_renameOption.AccessibleDescription = ((string)(resources.GetObject("m_renameOption.AccessibleDescription")));
			this.m_renameOption.AccessibleName = ((string)(resources.GetObject("m_renameOption.AccessibleName")));
			this.m_renameOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_renameOption.Anchor")));
			this.m_renameOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_renameOption.Appearance")));
			this.m_renameOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_renameOption.BackgroundImage")));
			this.m_renameOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_renameOption.CheckAlign")));
			this.m_renameOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_renameOption.Dock")));
			this.m_renameOption.Enabled = ((bool)(resources.GetObject("m_renameOption.Enabled")));
			this.m_renameOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_renameOption.FlatStyle")));
			this.m_renameOption.Font = ((System.Drawing.Font)(resources.GetObject("m_renameOption.Font")));
			this.m_renameOption.Image = ((System.Drawing.Image)(resources.GetObject("m_renameOption.Image")));
			this.m_renameOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_renameOption.ImageAlign")));
			this.m_renameOption.ImageIndex = ((int)(resources.GetObject("m_renameOption.ImageIndex")));
			this.m_renameOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_renameOption.ImeMode")));
			this.m_renameOption.Location = ((System.Drawing.Point)(resources.GetObject("m_renameOption.Location")));
			this.m_renameOption.Name = "m_renameOption";
			this.m_renameOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_renameOption.RightToLeft")));
			this.m_renameOption.Size = ((System.Drawing.Size)(resources.GetObject("m_renameOption.Size")));
			this.m_renameOption.TabIndex = ((int)(resources.GetObject("m_renameOption.TabIndex")));
			this.m_renameOption.Text = resources.GetString("m_renameOption.Text");
			this.m_renameOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_renameOption.TextAlign")));
			this.m_renameOption.Visible = ((bool)(resources.GetObject("m_renameOption.Visible")));
			// 
			// m_expandOption
			// 
			this.m_expandOption.AccessibleDescription = ((string)(resources.GetObject("m_expandOption.AccessibleDescription")));
			this.m_expandOption.AccessibleName = ((string)(resources.GetObject("m_expandOption.AccessibleName")));
			this.m_expandOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_expandOption.Anchor")));
			this.m_expandOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_expandOption.Appearance")));
			this.m_expandOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_expandOption.BackgroundImage")));
			this.m_expandOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_expandOption.CheckAlign")));
			this.m_expandOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_expandOption.Dock")));
			this.m_expandOption.Enabled = ((bool)(resources.GetObject("m_expandOption.Enabled")));
			this.m_expandOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_expandOption.FlatStyle")));
			this.m_expandOption.Font = ((System.Drawing.Font)(resources.GetObject("m_expandOption.Font")));
			this.m_expandOption.Image = ((System.Drawing.Image)(resources.GetObject("m_expandOption.Image")));
			this.m_expandOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_expandOption.ImageAlign")));
			this.m_expandOption.ImageIndex = ((int)(resources.GetObject("m_expandOption.ImageIndex")));
			this.m_expandOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_expandOption.ImeMode")));
			this.m_expandOption.Location = ((System.Drawing.Point)(resources.GetObject("m_expandOption.Location")));
			this.m_expandOption.Name = "m_expandOption";
			this.m_expandOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_expandOption.RightToLeft")));
			this.m_expandOption.Size = ((System.Drawing.Size)(resources.GetObject("m_expandOption.Size")));
			this.m_expandOption.TabIndex = ((int)(resources.GetObject("m_expandOption.TabIndex")));
			this.m_expandOption.Text = resources.GetString("m_expandOption.Text");
			this.m_expandOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_expandOption.TextAlign")));
			this.m_expandOption.Visible = ((bool)(resources.GetObject("m_expandOption.Visible")));
			// 
			// m_removeOption
			// 
			this.m_removeOption.AccessibleDescription = ((string)(resources.GetObject("m_removeOption.AccessibleDescription")));
			this.m_removeOption.AccessibleName = ((string)(resources.GetObject("m_removeOption.AccessibleName")));
			this.m_removeOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_removeOption.Anchor")));
			this.m_removeOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_removeOption.Appearance")));
			this.m_removeOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_removeOption.BackgroundImage")));
			this.m_removeOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_removeOption.CheckAlign")));
			this.m_removeOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_removeOption.Dock")));
			this.m_removeOption.Enabled = ((bool)(resources.GetObject("m_removeOption.Enabled")));
			this.m_removeOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_removeOption.FlatStyle")));
			this.m_removeOption.Font = ((System.Drawing.Font)(resources.GetObject("m_removeOption.Font")));
			this.m_removeOption.Image = ((System.Drawing.Image)(resources.GetObject("m_removeOption.Image")));
			this.m_removeOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_removeOption.ImageAlign")));
			this.m_removeOption.ImageIndex = ((int)(resources.GetObject("m_removeOption.ImageIndex")));
			this.m_removeOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_removeOption.ImeMode")));
			this.m_removeOption.Location = ((System.Drawing.Point)(resources.GetObject("m_removeOption.Location")));
			this.m_removeOption.Name = "m_removeOption";
			this.m_removeOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_removeOption.RightToLeft")));
			this.m_removeOption.Size = ((System.Drawing.Size)(resources.GetObject("m_removeOption.Size")));
			this.m_removeOption.TabIndex = ((int)(resources.GetObject("m_removeOption.TabIndex")));
			this.m_removeOption.Text = resources.GetString("m_removeOption.Text");
			this.m_removeOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_removeOption.TextAlign")));
			this.m_removeOption.Visible = ((bool)(resources.GetObject("m_removeOption.Visible")));
			// 
			// m_collapseOption
			// 
			this.m_collapseOption.AccessibleDescription = ((string)(resources.GetObject("m_collapseOption.AccessibleDescription")));
			this.m_collapseOption.AccessibleName = ((string)(resources.GetObject("m_collapseOption.AccessibleName")));
			this.m_collapseOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_collapseOption.Anchor")));
			this.m_collapseOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_collapseOption.Appearance")));
			this.m_collapseOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_collapseOption.BackgroundImage")));
			this.m_collapseOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_collapseOption.CheckAlign")));
			this.m_collapseOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_collapseOption.Dock")));
			this.m_collapseOption.Enabled = ((bool)(resources.GetObject("m_collapseOption.Enabled")));
			this.m_collapseOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_collapseOption.FlatStyle")));
			this.m_collapseOption.Font = ((System.Drawing.Font)(resources.GetObject("m_collapseOption.Font")));
			this.m_collapseOption.Image = ((System.Drawing.Image)(resources.GetObject("m_collapseOption.Image")));
			this.m_collapseOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_collapseOption.ImageAlign")));
			this.m_collapseOption.ImageIndex = ((int)(resources.GetObject("m_collapseOption.ImageIndex")));
			this.m_collapseOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_collapseOption.ImeMode")));
			this.m_collapseOption.Location = ((System.Drawing.Point)(resources.GetObject("m_collapseOption.Location")));
			this.m_collapseOption.Name = "m_collapseOption";
			this.m_collapseOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_collapseOption.RightToLeft")));
			this.m_collapseOption.Size = ((System.Drawing.Size)(resources.GetObject("m_collapseOption.Size")));
			this.m_collapseOption.TabIndex = ((int)(resources.GetObject("m_collapseOption.TabIndex")));
			this.m_collapseOption.Text = resources.GetString("m_collapseOption.Text");
			this.m_collapseOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_collapseOption.TextAlign")));
			this.m_collapseOption.Visible = ((bool)(resources.GetObject("m_collapseOption.Visible")));
			// 
			// m_propertiesOption
			// 
			this.m_propertiesOption.AccessibleDescription = ((string)(resources.GetObject("m_propertiesOption.AccessibleDescription")));
			this.m_propertiesOption.AccessibleName = ((string)(resources.GetObject("m_propertiesOption.AccessibleName")));
			this.m_propertiesOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_propertiesOption.Anchor")));
			this.m_propertiesOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_propertiesOption.Appearance")));
			this.m_propertiesOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_propertiesOption.BackgroundImage")));
			this.m_propertiesOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_propertiesOption.CheckAlign")));
			this.m_propertiesOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_propertiesOption.Dock")));
			this.m_propertiesOption.Enabled = ((bool)(resources.GetObject("m_propertiesOption.Enabled")));
			this.m_propertiesOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_propertiesOption.FlatStyle")));
			this.m_propertiesOption.Font = ((System.Drawing.Font)(resources.GetObject("m_propertiesOption.Font")));
			this.m_propertiesOption.Image = ((System.Drawing.Image)(resources.GetObject("m_propertiesOption.Image")));
			this.m_propertiesOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_propertiesOption.ImageAlign")));
			this.m_propertiesOption.ImageIndex = ((int)(resources.GetObject("m_propertiesOption.ImageIndex")));
			this.m_propertiesOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_propertiesOption.ImeMode")));
			this.m_propertiesOption.Location = ((System.Drawing.Point)(resources.GetObject("m_propertiesOption.Location")));
			this.m_propertiesOption.Name = "m_propertiesOption";
			this.m_propertiesOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_propertiesOption.RightToLeft")));
			this.m_propertiesOption.Size = ((System.Drawing.Size)(resources.GetObject("m_propertiesOption.Size")));
			this.m_propertiesOption.TabIndex = ((int)(resources.GetObject("m_propertiesOption.TabIndex")));
			this.m_propertiesOption.Text = resources.GetString("m_propertiesOption.Text");
			this.m_propertiesOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_propertiesOption.TextAlign")));
			this.m_propertiesOption.Visible = ((bool)(resources.GetObject("m_propertiesOption.Visible")));
			// 
			// m_maximumSortLabel
			// 
			this.m_maximumSortLabel.AccessibleDescription = ((string)(resources.GetObject("m_maximumSortLabel.AccessibleDescription")));
			this.m_maximumSortLabel.AccessibleName = ((string)(resources.GetObject("m_maximumSortLabel.AccessibleName")));
			this.m_maximumSortLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_maximumSortLabel.Anchor")));
			this.m_maximumSortLabel.AutoSize = ((bool)(resources.GetObject("m_maximumSortLabel.AutoSize")));
			this.m_maximumSortLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_maximumSortLabel.Dock")));
			this.m_maximumSortLabel.Enabled = ((bool)(resources.GetObject("m_maximumSortLabel.Enabled")));
			this.m_maximumSortLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_maximumSortLabel.Font")));
			this.m_maximumSortLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_maximumSortLabel.Image")));
			this.m_maximumSortLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumSortLabel.ImageAlign")));
			this.m_maximumSortLabel.ImageIndex = ((int)(resources.GetObject("m_maximumSortLabel.ImageIndex")));
			this.m_maximumSortLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_maximumSortLabel.ImeMode")));
			this.m_maximumSortLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_maximumSortLabel.Location")));
			this.m_maximumSortLabel.Name = "m_maximumSortLabel";
			this.m_maximumSortLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_maximumSortLabel.RightToLeft")));
			this.m_maximumSortLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_maximumSortLabel.Size")));
			this.m_maximumSortLabel.TabIndex = ((int)(resources.GetObject("m_maximumSortLabel.TabIndex")));
			this.m_maximumSortLabel.Text = resources.GetString("m_maximumSortLabel.Text");
			this.m_maximumSortLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumSortLabel.TextAlign")));
			this.m_maximumSortLabel.Visible = ((bool)(resources.GetObject("m_maximumSortLabel.Visible")));
			// 
			// m_optionsOption
			// 
			this.m_optionsOption.AccessibleDescription = ((string)(resources.GetObject("m_optionsOption.AccessibleDescription")));
			this.m_optionsOption.AccessibleName = ((string)(resources.GetObject("m_optionsOption.AccessibleName")));
			this.m_optionsOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_optionsOption.Anchor")));
			this.m_optionsOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_optionsOption.Appearance")));
			this.m_optionsOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_optionsOption.BackgroundImage")));
			this.m_optionsOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionsOption.CheckAlign")));
			this.m_optionsOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_optionsOption.Dock")));
			this.m_optionsOption.Enabled = ((bool)(resources.GetObject("m_optionsOption.Enabled")));
			this.m_optionsOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_optionsOption.FlatStyle")));
			this.m_optionsOption.Font = ((System.Drawing.Font)(resources.GetObject("m_optionsOption.Font")));
			this.m_optionsOption.Image = ((System.Drawing.Image)(resources.GetObject("m_optionsOption.Image")));
			this.m_optionsOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionsOption.ImageAlign")));
			this.m_optionsOption.ImageIndex = ((int)(resources.GetObject("m_optionsOption.ImageIndex")));
			this.m_optionsOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_optionsOption.ImeMode")));
			this.m_optionsOption.Location = ((System.Drawing.Point)(resources.GetObject("m_optionsOption.Location")));
			this.m_optionsOption.Name = "m_optionsOption";
			this.m_optionsOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_optionsOption.RightToLeft")));
			this.m_optionsOption.Size = ((System.Drawing.Size)(resources.GetObject("m_optionsOption.Size")));
			this.m_optionsOption.TabIndex = ((int)(resources.GetObject("m_optionsOption.TabIndex")));
			this.m_optionsOption.Text = resources.GetString("m_optionsOption.Text");
			this.m_optionsOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionsOption.TextAlign")));
			this.m_optionsOption.Visible = ((bool)(resources.GetObject("m_optionsOption.Visible")));
			// 
			// m_columnHeaderExpandOption
			// 
			this.m_columnHeaderExpandOption.AccessibleDescription = ((string)(resources.GetObject("m_columnHeaderExpandOption.AccessibleDescription")));
			this.m_columnHeaderExpandOption.AccessibleName = ((string)(resources.GetObject("m_columnHeaderExpandOption.AccessibleName")));
			this.m_columnHeaderExpandOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_columnHeaderExpandOption.Anchor")));
			this.m_columnHeaderExpandOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_columnHeaderExpandOption.Appearance")));
			this.m_columnHeaderExpandOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_columnHeaderExpandOption.BackgroundImage")));
			this.m_columnHeaderExpandOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnHeaderExpandOption.CheckAlign")));
			this.m_columnHeaderExpandOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_columnHeaderExpandOption.Dock")));
			this.m_columnHeaderExpandOption.Enabled = ((bool)(resources.GetObject("m_columnHeaderExpandOption.Enabled")));
			this.m_columnHeaderExpandOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_columnHeaderExpandOption.FlatStyle")));
			this.m_columnHeaderExpandOption.Font = ((System.Drawing.Font)(resources.GetObject("m_columnHeaderExpandOption.Font")));
			this.m_columnHeaderExpandOption.Image = ((System.Drawing.Image)(resources.GetObject("m_columnHeaderExpandOption.Image")));
			this.m_columnHeaderExpandOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnHeaderExpandOption.ImageAlign")));
			this.m_columnHeaderExpandOption.ImageIndex = ((int)(resources.GetObject("m_columnHeaderExpandOption.ImageIndex")));
			this.m_columnHeaderExpandOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_columnHeaderExpandOption.ImeMode")));
			this.m_columnHeaderExpandOption.Location = ((System.Drawing.Point)(resources.GetObject("m_columnHeaderExpandOption.Location")));
			this.m_columnHeaderExpandOption.Name = "m_columnHeaderExpandOption";
			this.m_columnHeaderExpandOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_columnHeaderExpandOption.RightToLeft")));
			this.m_columnHeaderExpandOption.Size = ((System.Drawing.Size)(resources.GetObject("m_columnHeaderExpandOption.Size")));
			this.m_columnHeaderExpandOption.TabIndex = ((int)(resources.GetObject("m_columnHeaderExpandOption.TabIndex")));
			this.m_columnHeaderExpandOption.Text = resources.GetString("m_columnHeaderExpandOption.Text");
			this.m_columnHeaderExpandOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnHeaderExpandOption.TextAlign")));
			this.m_columnHeaderExpandOption.Visible = ((bool)(resources.GetObject("m_columnHeaderExpandOption.Visible")));
			// 
			// m_columnHeaderRemoveOption
			// 
			this.m_columnHeaderRemoveOption.AccessibleDescription = ((string)(resources.GetObject("m_columnHeaderRemoveOption.AccessibleDescription")));
			this.m_columnHeaderRemoveOption.AccessibleName = ((string)(resources.GetObject("m_columnHeaderRemoveOption.AccessibleName")));
			this.m_columnHeaderRemoveOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_columnHeaderRemoveOption.Anchor")));
			this.m_columnHeaderRemoveOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_columnHeaderRemoveOption.Appearance")));
			this.m_columnHeaderRemoveOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_columnHeaderRemoveOption.BackgroundImage")));
			this.m_columnHeaderRemoveOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnHeaderRemoveOption.CheckAlign")));
			this.m_columnHeaderRemoveOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_columnHeaderRemoveOption.Dock")));
			this.m_columnHeaderRemoveOption.Enabled = ((bool)(resources.GetObject("m_columnHeaderRemoveOption.Enabled")));
			this.m_columnHeaderRemoveOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_columnHeaderRemoveOption.FlatStyle")));
			this.m_columnHeaderRemoveOption.Font = ((System.Drawing.Font)(resources.GetObject("m_columnHeaderRemoveOption.Font")));
			this.m_columnHeaderRemoveOption.Image = ((System.Drawing.Image)(resources.GetObject("m_columnHeaderRemoveOption.Image")));
			this.m_columnHeaderRemoveOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnHeaderRemoveOption.ImageAlign")));
			this.m_columnHeaderRemoveOption.ImageIndex = ((int)(resources.GetObject("m_columnHeaderRemoveOption.ImageIndex")));
			this.m_columnHeaderRemoveOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_columnHeaderRemoveOption.ImeMode")));
			this.m_columnHeaderRemoveOption.Location = ((System.Drawing.Point)(resources.GetObject("m_columnHeaderRemoveOption.Location")));
			this.m_columnHeaderRemoveOption.Name = "m_columnHeaderRemoveOption";
			this.m_columnHeaderRemoveOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_columnHeaderRemoveOption.RightToLeft")));
			this.m_columnHeaderRemoveOption.Size = ((System.Drawing.Size)(resources.GetObject("m_columnHeaderRemoveOption.Size")));
			this.m_columnHeaderRemoveOption.TabIndex = ((int)(resources.GetObject("m_columnHeaderRemoveOption.TabIndex")));
			this.m_columnHeaderRemoveOption.Text = resources.GetString("m_columnHeaderRemoveOption.Text");
			this.m_columnHeaderRemoveOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_columnHeaderRemoveOption.TextAlign")));
			this.m_columnHeaderRemoveOption.Visible = ((bool)(resources.GetObject("m_columnHeaderRemoveOption.Visible")));
			// 
			// m_tabControl
			// 
			this.m_tabControl.AccessibleDescription = ((string)(resources.GetObject("m_tabControl.AccessibleDescription")));
			this.m_tabControl.AccessibleName = ((string)(resources.GetObject("m_tabControl.AccessibleName")));
			this.m_tabControl.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("m_tabControl.Alignment")));
			this.m_tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tabControl.Anchor")));
			this.m_tabControl.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("m_tabControl.Appearance")));
			this.m_tabControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tabControl.BackgroundImage")));
			this.m_tabControl.Controls.Add(this.m_toolBarPage);
			this.m_tabControl.Controls.Add(this.m_tablePage);
			this.m_tabControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tabControl.Dock")));
			this.m_tabControl.Enabled = ((bool)(resources.GetObject("m_tabControl.Enabled")));
			this.m_tabControl.Font = ((System.Drawing.Font)(resources.GetObject("m_tabControl.Font")));
			this.m_tabControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tabControl.ImeMode")));
			this.m_tabControl.ItemSize = ((System.Drawing.Size)(resources.GetObject("m_tabControl.ItemSize")));
			this.m_tabControl.Location = ((System.Drawing.Point)(resources.GetObject("m_tabControl.Location")));
			this.m_tabControl.Name = "m_tabControl";
			this.m_tabControl.Padding = ((System.Drawing.Point)(resources.GetObject("m_tabControl.Padding")));
			this.m_tabControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tabControl.RightToLeft")));
			this.m_tabControl.SelectedIndex = 0;
			this.m_tabControl.ShowToolTips = ((bool)(resources.GetObject("m_tabControl.ShowToolTips")));
			this.m_tabControl.Size = ((System.Drawing.Size)(resources.GetObject("m_tabControl.Size")));
			this.m_tabControl.TabIndex = ((int)(resources.GetObject("m_tabControl.TabIndex")));
			this.m_tabControl.Text = resources.GetString("m_tabControl.Text");
			this.m_tabControl.Visible = ((bool)(resources.GetObject("m_tabControl.Visible")));
			// 
			// m_toolBarPage
			// 
			this.m_toolBarPage.AccessibleDescription = ((string)(resources.GetObject("m_toolBarPage.AccessibleDescription")));
			this.m_toolBarPage.AccessibleName = ((string)(resources.GetObject("m_toolBarPage.AccessibleName")));
			this.m_toolBarPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_toolBarPage.Anchor")));
			this.m_toolBarPage.AutoScroll = ((bool)(resources.GetObject("m_toolBarPage.AutoScroll")));
			this.m_toolBarPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_toolBarPage.AutoScrollMargin")));
			this.m_toolBarPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_toolBarPage.AutoScrollMinSize")));
			this.m_toolBarPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_toolBarPage.BackgroundImage")));
			this.m_toolBarPage.Controls.Add(this.m_toolbarPanel);
			this.m_toolBarPage.Controls.Add(this.m_showToolBarOption);
			this.m_toolBarPage.Controls.Add(this.m_tooltipOption);
			this.m_toolBarPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_toolBarPage.Dock")));
			this.m_toolBarPage.Enabled = ((bool)(resources.GetObject("m_toolBarPage.Enabled")));
			this.m_toolBarPage.Font = ((System.Drawing.Font)(resources.GetObject("m_toolBarPage.Font")));
			this.m_toolBarPage.ImageIndex = ((int)(resources.GetObject("m_toolBarPage.ImageIndex")));
			this.m_toolBarPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_toolBarPage.ImeMode")));
			this.m_toolBarPage.Location = ((System.Drawing.Point)(resources.GetObject("m_toolBarPage.Location")));
			this.m_toolBarPage.Name = "m_toolBarPage";
			this.m_toolBarPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_toolBarPage.RightToLeft")));
			this.m_toolBarPage.Size = ((System.Drawing.Size)(resources.GetObject("m_toolBarPage.Size")));
			this.m_toolBarPage.TabIndex = ((int)(resources.GetObject("m_toolBarPage.TabIndex")));
			this.m_toolBarPage.Text = resources.GetString("m_toolBarPage.Text");
			this.m_toolBarPage.ToolTipText = resources.GetString("m_toolBarPage.ToolTipText");
			this.m_toolBarPage.Visible = ((bool)(resources.GetObject("m_toolBarPage.Visible")));
			// 
			// m_tablePage
			// 
			this.m_tablePage.AccessibleDescription = ((string)(resources.GetObject("m_tablePage.AccessibleDescription")));
			this.m_tablePage.AccessibleName = ((string)(resources.GetObject("m_tablePage.AccessibleName")));
			this.m_tablePage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tablePage.Anchor")));
			this.m_tablePage.AutoScroll = ((bool)(resources.GetObject("m_tablePage.AutoScroll")));
			this.m_tablePage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_tablePage.AutoScrollMargin")));
			this.m_tablePage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_tablePage.AutoScrollMinSize")));
			this.m_tablePage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tablePage.BackgroundImage")));
			this.m_tablePage.Controls.Add(this.m_colorsGroupBox);
			this.m_tablePage.Controls.Add(this.m_sampleLabel);
			this.m_tablePage.Controls.Add(this.m_columnHeaderSortOption);
			this.m_tablePage.Controls.Add(this.m_columnHeaderExpandOption);
			this.m_tablePage.Controls.Add(this.m_columnHeaderRemoveOption);
			this.m_tablePage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tablePage.Dock")));
			this.m_tablePage.Enabled = ((bool)(resources.GetObject("m_tablePage.Enabled")));
			this.m_tablePage.Font = ((System.Drawing.Font)(resources.GetObject("m_tablePage.Font")));
			this.m_tablePage.ImageIndex = ((int)(resources.GetObject("m_tablePage.ImageIndex")));
			this.m_tablePage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tablePage.ImeMode")));
			this.m_tablePage.Location = ((System.Drawing.Point)(resources.GetObject("m_tablePage.Location")));
			this.m_tablePage.Name = "m_tablePage";
			this.m_tablePage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tablePage.RightToLeft")));
			this.m_tablePage.Size = ((System.Drawing.Size)(resources.GetObject("m_tablePage.Size")));
			this.m_tablePage.TabIndex = ((int)(resources.GetObject("m_tablePage.TabIndex")));
			this.m_tablePage.Text = resources.GetString("m_tablePage.Text");
			this.m_tablePage.ToolTipText = resources.GetString("m_tablePage.ToolTipText");
			this.m_tablePage.Visible = ((bool)(resources.GetObject("m_tablePage.Visible")));
			// 
			// m_colorsGroupBox
			// 
			this.m_colorsGroupBox.AccessibleDescription = ((string)(resources.GetObject("m_colorsGroupBox.AccessibleDescription")));
			this.m_colorsGroupBox.AccessibleName = ((string)(resources.GetObject("m_colorsGroupBox.AccessibleName")));
			this.m_colorsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_colorsGroupBox.Anchor")));
			this.m_colorsGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_colorsGroupBox.BackgroundImage")));
			this.m_colorsGroupBox.Controls.Add(this.m_backgroundColorButton);
			this.m_colorsGroupBox.Controls.Add(this.m_foreColorButton);
			this.m_colorsGroupBox.Controls.Add(this.m_backColorButton);
			this.m_colorsGroupBox.Controls.Add(this.m_sampleGrid);
			this.m_colorsGroupBox.Controls.Add(this.m_alternatingBackColorButton);
			this.m_colorsGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_colorsGroupBox.Dock")));
			this.m_colorsGroupBox.Enabled = ((bool)(resources.GetObject("m_colorsGroupBox.Enabled")));
			this.m_colorsGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("m_colorsGroupBox.Font")));
			this.m_colorsGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_colorsGroupBox.ImeMode")));
			this.m_colorsGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("m_colorsGroupBox.Location")));
			this.m_colorsGroupBox.Name = "m_colorsGroupBox";
			this.m_colorsGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_colorsGroupBox.RightToLeft")));
			this.m_colorsGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("m_colorsGroupBox.Size")));
			this.m_colorsGroupBox.TabIndex = ((int)(resources.GetObject("m_colorsGroupBox.TabIndex")));
			this.m_colorsGroupBox.TabStop = false;
			this.m_colorsGroupBox.Text = resources.GetString("m_colorsGroupBox.Text");
			this.m_colorsGroupBox.Visible = ((bool)(resources.GetObject("m_colorsGroupBox.Visible")));
			// 
			// m_backgroundColorButton
			// 
			this.m_backgroundColorButton.AccessibleDescription = ((string)(resources.GetObject("m_backgroundColorButton.AccessibleDescription")));
			this.m_backgroundColorButton.AccessibleName = ((string)(resources.GetObject("m_backgroundColorButton.AccessibleName")));
			this.m_backgroundColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_backgroundColorButton.Anchor")));
			this.m_backgroundColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_backgroundColorButton.BackgroundImage")));
			this.m_backgroundColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_backgroundColorButton.Dock")));
			this.m_backgroundColorButton.Enabled = ((bool)(resources.GetObject("m_backgroundColorButton.Enabled")));
			this.m_backgroundColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_backgroundColorButton.FlatStyle")));
			this.m_backgroundColorButton.Font = ((System.Drawing.Font)(resources.GetObject("m_backgroundColorButton.Font")));
			this.m_backgroundColorButton.Image = ((System.Drawing.Image)(resources.GetObject("m_backgroundColorButton.Image")));
			this.m_backgroundColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_backgroundColorButton.ImageAlign")));
			this.m_backgroundColorButton.ImageIndex = ((int)(resources.GetObject("m_backgroundColorButton.ImageIndex")));
			this.m_backgroundColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_backgroundColorButton.ImeMode")));
			this.m_backgroundColorButton.Location = ((System.Drawing.Point)(resources.GetObject("m_backgroundColorButton.Location")));
			this.m_backgroundColorButton.Name = "m_backgroundColorButton";
			this.m_backgroundColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_backgroundColorButton.RightToLeft")));
			this.m_backgroundColorButton.Size = ((System.Drawing.Size)(resources.GetObject("m_backgroundColorButton.Size")));
			this.m_backgroundColorButton.TabIndex = ((int)(resources.GetObject("m_backgroundColorButton.TabIndex")));
			this.m_backgroundColorButton.Text = resources.GetString("m_backgroundColorButton.Text");
			this.m_backgroundColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_backgroundColorButton.TextAlign")));
			this.m_backgroundColorButton.Visible = ((bool)(resources.GetObject("m_backgroundColorButton.Visible")));
			this.m_backgroundColorButton.Click += new System.EventHandler(this.BackgroundColorButton_Click);
			// 
			// m_foreColorButton
			// 
			this.m_foreColorButton.AccessibleDescription = ((string)(resources.GetObject("m_foreColorButton.AccessibleDescription")));
			this.m_foreColorButton.AccessibleName = ((string)(resources.GetObject("m_foreColorButton.AccessibleName")));
			this.m_foreColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_foreColorButton.Anchor")));
			this.m_foreColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_foreColorButton.BackgroundImage")));
			this.m_foreColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_foreColorButton.Dock")));
			this.m_foreColorButton.Enabled = ((bool)(resources.GetObject("m_foreColorButton.Enabled")));
			this.m_foreColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_foreColorButton.FlatStyle")));
			this.m_foreColorButton.Font = ((System.Drawing.Font)(resources.GetObject("m_foreColorButton.Font")));
			this.m_foreColorButton.Image = ((System.Drawing.Image)(resources.GetObject("m_foreColorButton.Image")));
			this.m_foreColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_foreColorButton.ImageAlign")));
			this.m_foreColorButton.ImageIndex = ((int)(resources.GetObject("m_foreColorButton.ImageIndex")));
			this.m_foreColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_foreColorButton.ImeMode")));
			this.m_foreColorButton.Location = ((System.Drawing.Point)(resources.GetObject("m_foreColorButton.Location")));
			this.m_foreColorButton.Name = "m_foreColorButton";
			this.m_foreColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_foreColorButton.RightToLeft")));
			this.m_foreColorButton.Size = ((System.Drawing.Size)(resources.GetObject("m_foreColorButton.Size")));
			this.m_foreColorButton.TabIndex = ((int)(resources.GetObject("m_foreColorButton.TabIndex")));
			this.m_foreColorButton.Text = resources.GetString("m_foreColorButton.Text");
			this.m_foreColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_foreColorButton.TextAlign")));
			this.m_foreColorButton.Visible = ((bool)(resources.GetObject("m_foreColorButton.Visible")));
			this.m_foreColorButton.Click += new System.EventHandler(this.ForeColorButton_Click);
			// 
			// m_backColorButton
			// 
			this.m_backColorButton.AccessibleDescription = ((string)(resources.GetObject("m_backColorButton.AccessibleDescription")));
			this.m_backColorButton.AccessibleName = ((string)(resources.GetObject("m_backColorButton.AccessibleName")));
			this.m_backColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_backColorButton.Anchor")));
			this.m_backColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_backColorButton.BackgroundImage")));
			this.m_backColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_backColorButton.Dock")));
			this.m_backColorButton.Enabled = ((bool)(resources.GetObject("m_backColorButton.Enabled")));
			this.m_backColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_backColorButton.FlatStyle")));
			this.m_backColorButton.Font = ((System.Drawing.Font)(resources.GetObject("m_backColorButton.Font")));
			this.m_backColorButton.Image = ((System.Drawing.Image)(resources.GetObject("m_backColorButton.Image")));
			this.m_backColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_backColorButton.ImageAlign")));
			this.m_backColorButton.ImageIndex = ((int)(resources.GetObject("m_backColorButton.ImageIndex")));
			this.m_backColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_backColorButton.ImeMode")));
			this.m_backColorButton.Location = ((System.Drawing.Point)(resources.GetObject("m_backColorButton.Location")));
			this.m_backColorButton.Name = "m_backColorButton";
			this.m_backColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_backColorButton.RightToLeft")));
			this.m_backColorButton.Size = ((System.Drawing.Size)(resources.GetObject("m_backColorButton.Size")));
			this.m_backColorButton.TabIndex = ((int)(resources.GetObject("m_backColorButton.TabIndex")));
			this.m_backColorButton.Text = resources.GetString("m_backColorButton.Text");
			this.m_backColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_backColorButton.TextAlign")));
			this.m_backColorButton.Visible = ((bool)(resources.GetObject("m_backColorButton.Visible")));
			this.m_backColorButton.Click += new System.EventHandler(this.BackColorButton_Click);
			// 
			// m_sampleGrid
			// 
			this.m_sampleGrid.AccessibleDescription = ((string)(resources.GetObject("m_sampleGrid.AccessibleDescription")));
			this.m_sampleGrid.AccessibleName = ((string)(resources.GetObject("m_sampleGrid.AccessibleName")));
			this.m_sampleGrid.AllowNavigation = false;
			this.m_sampleGrid.AllowSorting = false;
			this.m_sampleGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_sampleGrid.Anchor")));
			this.m_sampleGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_sampleGrid.BackgroundImage")));
			this.m_sampleGrid.CaptionFont = ((System.Drawing.Font)(resources.GetObject("m_sampleGrid.CaptionFont")));
			this.m_sampleGrid.CaptionText = resources.GetString("m_sampleGrid.CaptionText");
			this.m_sampleGrid.CaptionVisible = false;
			this.m_sampleGrid.DataMember = "";
			this.m_sampleGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_sampleGrid.Dock")));
			this.m_sampleGrid.Enabled = ((bool)(resources.GetObject("m_sampleGrid.Enabled")));
			this.m_sampleGrid.Font = ((System.Drawing.Font)(resources.GetObject("m_sampleGrid.Font")));
			this.m_sampleGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.m_sampleGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_sampleGrid.ImeMode")));
			this.m_sampleGrid.Location = ((System.Drawing.Point)(resources.GetObject("m_sampleGrid.Location")));
			this.m_sampleGrid.Name = "m_sampleGrid";
			this.m_sampleGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_sampleGrid.RightToLeft")));
			this.m_sampleGrid.RowHeadersVisible = false;
			this.m_sampleGrid.Size = ((System.Drawing.Size)(resources.GetObject("m_sampleGrid.Size")));
			this.m_sampleGrid.TabIndex = ((int)(resources.GetObject("m_sampleGrid.TabIndex")));
			this.m_sampleGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									 this.m_dataGridStyle});
			this.m_sampleGrid.TabStop = false;
			this.m_sampleGrid.Visible = ((bool)(resources.GetObject("m_sampleGrid.Visible")));
			// 
			// m_dataGridStyle
			// 
			this.m_dataGridStyle.AllowSorting = false;
			this.m_dataGridStyle.DataGrid = this.m_sampleGrid;
			this.m_dataGridStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																											  this.dataGridTextBoxColumn1,
																											  this.dataGridTextBoxColumn2,
																											  this.dataGridTextBoxColumn3});
			this.m_dataGridStyle.HeaderFont = ((System.Drawing.Font)(resources.GetObject("m_dataGridStyle.HeaderFont")));
			this.m_dataGridStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.m_dataGridStyle.MappingName = "";
			this.m_dataGridStyle.PreferredColumnWidth = ((int)(resources.GetObject("m_dataGridStyle.PreferredColumnWidth")));
			this.m_dataGridStyle.PreferredRowHeight = ((int)(resources.GetObject("m_dataGridStyle.PreferredRowHeight")));
			this.m_dataGridStyle.RowHeadersVisible = false;
			this.m_dataGridStyle.RowHeaderWidth = ((int)(resources.GetObject("m_dataGridStyle.RowHeaderWidth")));
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn1.Alignment")));
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = resources.GetString("dataGridTextBoxColumn1.HeaderText");
			this.dataGridTextBoxColumn1.MappingName = resources.GetString("dataGridTextBoxColumn1.MappingName");
			this.dataGridTextBoxColumn1.NullText = resources.GetString("dataGridTextBoxColumn1.NullText");
			this.dataGridTextBoxColumn1.ReadOnly = true;
			this.dataGridTextBoxColumn1.Width = ((int)(resources.GetObject("dataGridTextBoxColumn1.Width")));
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn2.Alignment")));
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = resources.GetString("dataGridTextBoxColumn2.HeaderText");
			this.dataGridTextBoxColumn2.MappingName = resources.GetString("dataGridTextBoxColumn2.MappingName");
			this.dataGridTextBoxColumn2.NullText = resources.GetString("dataGridTextBoxColumn2.NullText");
			this.dataGridTextBoxColumn2.ReadOnly = true;
			this.dataGridTextBoxColumn2.Width = ((int)(resources.GetObject("dataGridTextBoxColumn2.Width")));
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn3.Alignment")));
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = resources.GetString("dataGridTextBoxColumn3.HeaderText");
			this.dataGridTextBoxColumn3.MappingName = resources.GetString("dataGridTextBoxColumn3.MappingName");
			this.dataGridTextBoxColumn3.NullText = resources.GetString("dataGridTextBoxColumn3.NullText");
			this.dataGridTextBoxColumn3.ReadOnly = true;
			this.dataGridTextBoxColumn3.Width = ((int)(resources.GetObject("dataGridTextBoxColumn3.Width")));
			// 
			// m_alternatingBackColorButton
			// 
			this.m_alternatingBackColorButton.AccessibleDescription = ((string)(resources.GetObject("m_alternatingBackColorButton.AccessibleDescription")));
			this.m_alternatingBackColorButton.AccessibleName = ((string)(resources.GetObject("m_alternatingBackColorButton.AccessibleName")));
			this.m_alternatingBackColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_alternatingBackColorButton.Anchor")));
			this.m_alternatingBackColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_alternatingBackColorButton.BackgroundImage")));
			this.m_alternatingBackColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_alternatingBackColorButton.Dock")));
			this.m_alternatingBackColorButton.Enabled = ((bool)(resources.GetObject("m_alternatingBackColorButton.Enabled")));
			this.m_alternatingBackColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_alternatingBackColorButton.FlatStyle")));
			this.m_alternatingBackColorButton.Font = ((System.Drawing.Font)(resources.GetObject("m_alternatingBackColorButton.Font")));
			this.m_alternatingBackColorButton.Image = ((System.Drawing.Image)(resources.GetObject("m_alternatingBackColorButton.Image")));
			this.m_alternatingBackColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_alternatingBackColorButton.ImageAlign")));
			this.m_alternatingBackColorButton.ImageIndex = ((int)(resources.GetObject("m_alternatingBackColorButton.ImageIndex")));
			this.m_alternatingBackColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_alternatingBackColorButton.ImeMode")));
			this.m_alternatingBackColorButton.Location = ((System.Drawing.Point)(resources.GetObject("m_alternatingBackColorButton.Location")));
			this.m_alternatingBackColorButton.Name = "m_alternatingBackColorButton";
			this.m_alternatingBackColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_alternatingBackColorButton.RightToLeft")));
			this.m_alternatingBackColorButton.Size = ((System.Drawing.Size)(resources.GetObject("m_alternatingBackColorButton.Size")));
			this.m_alternatingBackColorButton.TabIndex = ((int)(resources.GetObject("m_alternatingBackColorButton.TabIndex")));
			this.m_alternatingBackColorButton.Text = resources.GetString("m_alternatingBackColorButton.Text");
			this.m_alternatingBackColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_alternatingBackColorButton.TextAlign")));
			this.m_alternatingBackColorButton.Visible = ((bool)(resources.GetObject("m_alternatingBackColorButton.Visible")));
			this.m_alternatingBackColorButton.Click += new System.EventHandler(this.AlternatingBackColorButton_Click);
			// 
			// m_sampleLabel
			// 
			this.m_sampleLabel.AccessibleDescription = ((string)(resources.GetObject("m_sampleLabel.AccessibleDescription")));
			this.m_sampleLabel.AccessibleName = ((string)(resources.GetObject("m_sampleLabel.AccessibleName")));
			this.m_sampleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_sampleLabel.Anchor")));
			this.m_sampleLabel.AutoSize = ((bool)(resources.GetObject("m_sampleLabel.AutoSize")));
			this.m_sampleLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_sampleLabel.Dock")));
			this.m_sampleLabel.Enabled = ((bool)(resources.GetObject("m_sampleLabel.Enabled")));
			this.m_sampleLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_sampleLabel.Font")));
			this.m_sampleLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_sampleLabel.Image")));
			this.m_sampleLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sampleLabel.ImageAlign")));
			this.m_sampleLabel.ImageIndex = ((int)(resources.GetObject("m_sampleLabel.ImageIndex")));
			this.m_sampleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_sampleLabel.ImeMode")));
			this.m_sampleLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_sampleLabel.Location")));
			this.m_sampleLabel.Name = "m_sampleLabel";
			this.m_sampleLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_sampleLabel.RightToLeft")));
			this.m_sampleLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_sampleLabel.Size")));
			this.m_sampleLabel.TabIndex = ((int)(resources.GetObject("m_sampleLabel.TabIndex")));
			this.m_sampleLabel.Text = resources.GetString("m_sampleLabel.Text");
			this.m_sampleLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sampleLabel.TextAlign")));
			this.m_sampleLabel.Visible = ((bool)(resources.GetObject("m_sampleLabel.Visible")));
			// 
			// m_dataGridColumn1
			// 
			this.m_dataGridColumn1.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_dataGridColumn1.Alignment")));
			this.m_dataGridColumn1.Format = "";
			this.m_dataGridColumn1.FormatInfo = null;
			this.m_dataGridColumn1.HeaderText = resources.GetString("m_dataGridColumn1.HeaderText");
			this.m_dataGridColumn1.MappingName = resources.GetString("m_dataGridColumn1.MappingName");
			this.m_dataGridColumn1.NullText = resources.GetString("m_dataGridColumn1.NullText");
			this.m_dataGridColumn1.ReadOnly = true;
			this.m_dataGridColumn1.Width = ((int)(resources.GetObject("m_dataGridColumn1.Width")));
			// 
			// m_dataGridColumn2
			// 
			this.m_dataGridColumn2.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_dataGridColumn2.Alignment")));
			this.m_dataGridColumn2.Format = "";
			this.m_dataGridColumn2.FormatInfo = null;
			this.m_dataGridColumn2.HeaderText = resources.GetString("m_dataGridColumn2.HeaderText");
			this.m_dataGridColumn2.MappingName = resources.GetString("m_dataGridColumn2.MappingName");
			this.m_dataGridColumn2.NullText = resources.GetString("m_dataGridColumn2.NullText");
			this.m_dataGridColumn2.ReadOnly = true;
			this.m_dataGridColumn2.Width = ((int)(resources.GetObject("m_dataGridColumn2.Width")));
			// 
			// m_dataGridColumn3
			// 
			this.m_dataGridColumn3.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_dataGridColumn3.Alignment")));
			this.m_dataGridColumn3.Format = "";
			this.m_dataGridColumn3.FormatInfo = null;
			this.m_dataGridColumn3.HeaderText = resources.GetString("m_dataGridColumn3.HeaderText");
			this.m_dataGridColumn3.MappingName = resources.GetString("m_dataGridColumn3.MappingName");
			this.m_dataGridColumn3.NullText = resources.GetString("m_dataGridColumn3.NullText");
			this.m_dataGridColumn3.ReadOnly = true;
			this.m_dataGridColumn3.Width = ((int)(resources.GetObject("m_dataGridColumn3.Width")));
			// 
			// m_dataGridColumn4
			// 
			this.m_dataGridColumn4.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_dataGridColumn4.Alignment")));
			this.m_dataGridColumn4.Format = "";
			this.m_dataGridColumn4.FormatInfo = null;
			this.m_dataGridColumn4.HeaderText = resources.GetString("m_dataGridColumn4.HeaderText");
			this.m_dataGridColumn4.MappingName = resources.GetString("m_dataGridColumn4.MappingName");
			this.m_dataGridColumn4.NullText = resources.GetString("m_dataGridColumn4.NullText");
			this.m_dataGridColumn4.ReadOnly = true;
			this.m_dataGridColumn4.Width = ((int)(resources.GetObject("m_dataGridColumn4.Width")));
			// 
			// m_dataGridColumn5
			// 
			this.m_dataGridColumn5.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_dataGridColumn5.Alignment")));
			this.m_dataGridColumn5.Format = "";
			this.m_dataGridColumn5.FormatInfo = null;
			this.m_dataGridColumn5.HeaderText = resources.GetString("m_dataGridColumn5.HeaderText");
			this.m_dataGridColumn5.MappingName = resources.GetString("m_dataGridColumn5.MappingName");
			this.m_dataGridColumn5.NullText = resources.GetString("m_dataGridColumn5.NullText");
			this.m_dataGridColumn5.ReadOnly = true;
			this.m_dataGridColumn5.Width = ((int)(resources.GetObject("m_dataGridColumn5.Width")));
			// 
			// m_colorDialog
			// 
			this.m_colorDialog.AnyColor = true;
			this.m_colorDialog.Color = System.Drawing.Color.Transparent;
			// 
			// ResultsTableOptionsDialog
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
			this.Controls.Add(this.m_tabControl);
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
			this.Name = "ResultsTableOptionsDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.m_toolbarPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_sortColumns)).EndInit();
			this.m_tabControl.ResumeLayout(false);
			this.m_toolBarPage.ResumeLayout(false);
			this.m_tablePage.ResumeLayout(false);
			this.m_colorsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_sampleGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Show or Hide the toolbar.
		/// </summary>
		public bool ShowToolBar
		{
			get
			{
				return m_showToolBarOption.Checked;
			}
			set
			{
				// Checked raises CheckedChanged only when the value actually changes, and that
				// event reruns UpdateEnableStates, so the dependent boxes follow at once.
				m_showToolBarOption.Checked = value;
			}
		}
		
		/// <summary>
		/// Show or Hide the "Columns" button.
		/// </summary>
		public bool ToolBarColumnsButtonVisible
		{
			get
			{
				return m_columnsOption.Checked;
			}
			set
			{
				// The per-button setters change only the check state. A checked option may be
				// disabled while the toolbar is hidden and still reads back true.
				m_columnsOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Expand All" button.
		/// </summary>
		public bool ToolBarExpandButtonVisible
		{
			get
			{
				return m_expandOption.Checked;
			}
			set
			{
				m_expandOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Collapse All" button.
		/// </summary>
		public bool ToolBarCollapseButtonVisible
		{
			get
			{
				return m_collapseOption.Checked;
			}
			set
			{
				m_collapseOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Remove" buttons.
		/// </summary>
		public bool ToolBarRemoveButtonVisible
		{
			get
			{
				return m_removeOption.Checked;
			}
			set
			{
				m_removeOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Rename" button.
		/// </summary>
		public bool ToolBarRenameButtonVisible
		{
			get
			{
				return m_renameOption.Checked;
			}
			set
			{
				m_renameOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Properties" buttons.
		/// </summary>
		public bool ToolBarPropertiesButtonVisible
		{
			get
			{
				return m_propertiesOption.Checked;
			}
			set
			{
				m_propertiesOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Sort By" buttons.
		/// </summary>
		public bool ToolBarSortButtonVisible
		{
			get
			{
				return m_sortOption.Checked;
			}
			set
			{
				// Like ShowToolBar, a changed value fires SortOption_CheckedChanged, which enables
				// or disables the up-down and its label.
				m_sortOption.Checked = value;
			}
		}

		/// <summary>
		/// Set the number of results that can be sorted.
		/// </summary>
		public int MaximumSort
		{
			get
			{
				// DecimalPlaces is left at its default, so the value is a whole number from 1 to
				// 10 and the conversion is exact.
				return decimal.ToInt32(m_sortColumns.Value);
			}
			set
			{
				// Mirrors the control's Minimum and Maximum: 0 or 11 throws here with the resource
				// message, while 5 is widened to decimal and stored.
				if (value < 1 || value > 10)
					throw new ArgumentOutOfRangeException("MaximumSort", ResMgr.MaximumSortOutOfRange);
				else
					m_sortColumns.Value = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Export" button.
		/// </summary>
		public bool ToolBarExportButtonVisible
		{
			get
			{
				return m_exportOption.Checked;
			}
			set
			{
				m_exportOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Page Setup" button.
		/// </summary>
		public bool ToolBarPageSetupButtonVisible
		{
			get
			{
				return m_pageSetupOption.Checked;
			}
			set
			{
				m_pageSetupOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Print" button.
		/// </summary>
		public bool ToolBarPrintButtonVisible
		{
			get
			{
				return m_printOption.Checked;
			}
			set
			{
				m_printOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Print Preview" Button.
		/// </summary>
		public bool ToolBarPrintPreviewButtonVisible
		{
			get
			{
				return m_printPreviewOption.Checked;
			}
			set
			{
				m_printPreviewOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Options" button.
		/// </summary>
		public bool ToolBarOptionsButtonVisible
		{
			get
			{
				return m_optionsOption.Checked;
			}
			set
			{
				m_optionsOption.Checked = value;
			}
		}

		/// <summary>
		/// Show or Hide the "Text" (names for the toolbar buttons).
		/// </summary>
		public bool ShowToolBarText
		{
			get
			{
				return m_showToolBarTextOption.Checked;
			}
			set
			{
				m_showToolBarTextOption.Checked = value;
			}
		}
		
		/// <summary>
		/// Show or Hide the tooltips for the "toolbar" and the "column headers".
		/// </summary>
		public bool ShowToolTips
		{
			get
			{
				return m_tooltipOption.Checked;
			}
			set
			{
				m_tooltipOption.Checked = value;
			}
		}
		
		/// <summary>
		/// Allow Sorting by clicking on the column header.
		/// </summary>
		public bool HeaderClickSorting
		{
			get
			{
				return m_columnHeaderSortOption.Checked;
			}
			set
			{
				m_columnHeaderSortOption.Checked = value;
			}
		}
		
		/// <summary>
		/// Allow expanding all of the rows by clicking on the column header.
		/// </summary>
		public bool HeaderExpandButtonVisible
		{
			get
			{
				return m_columnHeaderExpandOption.Checked;
			}
			set
			{
				m_columnHeaderExpandOption.Checked = value;
			}
		}
		
		/// <summary>
		/// Allow removing all of the rows by clicking on the column header.
		/// </summary>
		public bool HeaderRemoveButtonVisible
		{
			get
			{
				return m_columnHeaderRemoveOption.Checked;
			}
			set
			{
				m_columnHeaderRemoveOption.Checked = value;
			}
		}
		
		/// <summary>
		/// Get the color used for the foreground of the grid.
		/// </summary>
		public Color GridForeColor
		{
			get
			{
				// Writing the table style directly lets a value set before ShowDialog appear in
				// the preview, and the getter returns whatever the user last picked.
				return m_dataGridStyle.ForeColor;
			}
			set
			{
				m_dataGridStyle.ForeColor = value;
			}
		}
		
		/// <summary>
		/// Get the color used for the background of the grid.
		/// </summary>
		public Color GridBackColor
		{
			get
			{
				return m_dataGridStyle.BackColor;
			}
			set
			{
				m_dataGridStyle.BackColor = value;
			}
		}

		/// <summary>
		/// Get the color used for the background of the grid.
		/// </summary>
		public Color BackgroundColor
		{
			get
			{
				// Unlike the other color properties, this one lives on the grid itself, for the
				// area outside the rows, and not on the table style.
				return m_sampleGrid.BackgroundColor;
			}
			set
			{
				m_sampleGrid.BackgroundColor = value;
			}
		}
		
		/// <summary>
		/// Get the color used for the alternating rows of the grid.
		/// </summary>
		public Color GridAltBackColor
		{
			get
			{
				// The sample grid paints every other row in this color, so at least two of the
				// five rows show it.
				return m_dataGridStyle.AlternatingBackColor;
			}
			set
			{
				m_dataGridStyle.AlternatingBackColor = value;
			}
		}
		#endregion


		#region Miscellaneous Private Functions & Callbacks

		// update the state of the form
		private void UpdateEnableStates()
		{
			// Each toolbar button option follows the show-toolbar box, so unchecking it greys out
			// the whole set.
			m_columnsOption.Enabled = m_showToolBarOption.Checked;
			m_expandOption.Enabled = m_showToolBarOption.Checked;
			m_collapseOption.Enabled = m_showToolBarOption.Checked;
			m_removeOption.Enabled = m_showToolBarOption.Checked;
			m_renameOption.Enabled = m_showToolBarOption.Checked;
			m_propertiesOption.Enabled = m_showToolBarOption.Checked;
			m_sortOption.Enabled = m_showToolBarOption.Checked;
			// This dependency has two levels, so order matters: m_sortOption.Enabled must be set
			// on the line above before it is read here. With the toolbar unchecked and sort
			// checked, sort is disabled, so the up-down is disabled too.
			m_sortColumns.Enabled = m_sortOption.Checked && m_sortOption.Enabled;
			m_maximumSortLabel.Enabled = m_sortOption.Checked && m_sortOption.Enabled;
			m_pageSetupOption.Enabled = m_showToolBarOption.Checked;
			m_printOption.Enabled = m_showToolBarOption.Checked;
			m_printPreviewOption.Enabled = m_showToolBarOption.Checked;
			m_exportOption.Enabled = m_showToolBarOption.Checked;
			m_optionsOption.Enabled = m_showToolBarOption.Checked;	
			// m_tooltipOption and the three column-header options are not touched here and stay
			// enabled in every state.
			m_showToolBarTextOption.Enabled = m_showToolBarOption.Checked;
		}
		private void Ok_Click(object sender, System.EventArgs e)
		{
			// The caller's ShowDialog returns OK. Cancel needs no handler because m_cancelButton
			// carries DialogResult.Cancel and is the form's CancelButton.
			DialogResult = DialogResult.OK;
			Close();
		}
		protected override void OnLoad(System.EventArgs e)
		{			
			// set the desired height & width						
			Height = m_height;
			Width = m_width;

			// Runs once before the form is shown, so the enabled states match check values set
			// through the properties, including values that raised no CheckedChanged because they
			// did not change.
			UpdateEnableStates();
			base.OnLoad (e);
		}

		private void ForeColorButton_Click(object sender, System.EventArgs e)
		{
			// Refreshing the custom swatches first lets the palette offer all four current colors,
			// including one just chosen with another button.
			UpdateCustomColors();
			// Seeding the dialog with the current color preselects it. On Cancel the if fails and
			// the style is left unchanged.
			m_colorDialog.Color = m_dataGridStyle.ForeColor;
			if(m_colorDialog.ShowDialog(this) == DialogResult.OK)
				m_dataGridStyle.ForeColor = m_colorDialog.Color;
		}
		private void BackColorButton_Click(object sender, System.EventArgs e)
		{
			UpdateCustomColors();
			// Same flow as the foreground button, but it targets the style's BackColor.
			m_colorDialog.Color = m_dataGridStyle.BackColor;
			if(m_colorDialog.ShowDialog(this) == DialogResult.OK)
				m_dataGridStyle.BackColor = m_colorDialog.Color;
		}
		private void BackgroundColorButton_Click(object sender, System.EventArgs e)
		{
			UpdateCustomColors();
			// This button targets the grid's BackgroundColor, which is the BackgroundColor
			// property, and not the table style.
			m_colorDialog.Color = m_sampleGrid.BackgroundColor;
			if(m_colorDialog.ShowDialog(this) == DialogResult.OK)
				m_sampleGrid.BackgroundColor = m_colorDialog.Color;
		}
		private void AlternatingBackColorButton_Click(object sender, System.EventArgs e)
		{
			UpdateCustomColors();
			// Same flow again, for the color of alternate rows.
			m_colorDialog.Color = m_dataGridStyle.AlternatingBackColor;
			if(m_colorDialog.ShowDialog(this) == DialogResult.OK)
				m_dataGridStyle.AlternatingBackColor = m_colorDialog.Color;
		}

		private void UpdateCustomColors()
		{
			// Swatch order is foreground, back, background, alternating. The list is rebuilt on
			// every click, so swatches always match the current colors.
			m_colorDialog.CustomColors = new int[]{ColorToColorRef(m_dataGridStyle.ForeColor),
												ColorToColorRef(m_dataGridStyle.BackColor),
												ColorToColorRef(m_sampleGrid.BackgroundColor),
												ColorToColorRef(m_dataGridStyle.AlternatingBackColor)};
		}
		private int ColorToColorRef(Color color)
		{
			// Packs the color as a Win32 COLORREF with red in the low byte, green shifted 8 and
			// blue shifted 16; alpha is dropped. For example, R=255, G=128, B=0 gives 255 + 32768
			// + 0 = 33023.
			return color.R + (color.G<<8) + (color.B<<16);
		}

		private void ShowToolBarOption_CheckedChanged(object sender, System.EventArgs e)
		{
			// Showing or hiding the toolbar changes every dependent option, including the sort
			// up-down through m_sortOption.Enabled.
			UpdateEnableStates();						
		}		

		private void SortOption_CheckedChanged(object sender, System.EventArgs e)
		{			
			// Only the sort up-down and its label depend on this box, but recomputing every state
			// keeps a single source of truth.
			UpdateEnableStates();
		}

		#endregion
	}
}
