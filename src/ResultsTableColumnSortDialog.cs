/*
 * Shows a dialog with one sort picker per entry of the selected array, stacked down a panel, each
 * offering every column name and seeded with that entry's column and direction. The constructor
 * works out the dialog's height from the stacked pickers, and OnLoad applies it, capped at 80% of
 * the primary screen's working area. OK refuses to close while two pickers share a column. After
 * that, Update copies the choices back into caller-supplied arrays.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// Provides a dialog for choosing how a results table should be sorted.
	/// </summary>
	internal class ResultsTableColumnSortDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// Vertical offset of the first picker inside the panel; the constructor sets it to 10.
		/// </summary>
		private int c_top;

		private ResultsTableSortPicker[] m_pickers;
		private int m_height;
		private int m_width;

		private System.Windows.Forms.Button m_okButton;
		private System.Windows.Forms.Button m_cancelButton;
		string[] m_columnNames;
		private System.Windows.Forms.Panel m_optionsPanel;

		internal ResultsTableColumnSortDialog(string[] columnNames, int[] selected,
			bool[] ascending)
		{
			c_top = 10;
			InitializeComponent();
			if (columnNames == null)
				throw new System.ArgumentNullException("columnNames");
			if (selected == null)
				throw new System.ArgumentNullException("selected");
			if (ascending == null)
				throw new System.ArgumentNullException("ascending");
			m_columnNames = columnNames;
			m_pickers = new ResultsTableSortPicker[selected.Length];
			int lastTop = c_top;
			for (int i = 0; i < selected.Length; i++)
			{
				ResultsTableSortPicker p = new ResultsTableSortPicker(columnNames,
					selected[i], ascending[i]);
				p.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				p.Location = new Point(0, lastTop);
				p.Size = new Size(m_optionsPanel.Width, p.Height);
				p.TabIndex = i;
				// Each picker starts where the previous one ends: with c_top 10 and pickers 30
				// high, they sit at 10, 40 and 70, leaving lastTop at 100.
				lastTop = p.Top + p.Height;
				if (i == 0)
					p.CaptionText = ResMgr.SortByLabel;
				else
					p.CaptionText = ResMgr.NthSortByLabel;
				m_pickers[i] = p;
			}
			m_optionsPanel.Controls.AddRange(m_pickers);
			// Reserves three OK-button heights below the last picker; with lastTop 100 and a
			// 23-high button this gives 169.
			m_height = lastTop + (m_okButton.Height * 3);
			m_width = Width;
		}

		protected override void OnLoad(System.EventArgs e)
		{
			Rectangle r = Screen.PrimaryScreen.WorkingArea;
			// With a working area 1000 high, a wanted height of 900 becomes 800.
			if (m_height > r.Height * 0.8)
				Height = (int)(r.Height * 0.8);
			else
				Height = m_height;
			Width = m_width;
			base.OnLoad (e);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
            {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsTableColumnSortDialog));
			this.m_okButton = new System.Windows.Forms.Button();
			this.m_cancelButton = new System.Windows.Forms.Button();
			this.m_optionsPanel = new System.Windows.Forms.Panel();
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
			// m_optionsPanel
			// 
			this.m_optionsPanel.AccessibleDescription = resources.GetString("m_optionsPanel.AccessibleDescription");
			this.m_optionsPanel.AccessibleName = resources.GetString("m_optionsPanel.AccessibleName");
			this.m_optionsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_optionsPanel.Anchor")));
			this.m_optionsPanel.AutoScroll = ((bool)(resources.GetObject("m_optionsPanel.AutoScroll")));
			this.m_optionsPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_optionsPanel.AutoScrollMargin")));
			this.m_optionsPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_optionsPanel.AutoScrollMinSize")));
			this.m_optionsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_optionsPanel.BackgroundImage")));
			this.m_optionsPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_optionsPanel.Dock")));
			this.m_optionsPanel.Enabled = ((bool)(resources.GetObject("m_optionsPanel.Enabled")));
			this.m_optionsPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_optionsPanel.Font")));
			this.m_optionsPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_optionsPanel.ImeMode")));
			this.m_optionsPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_optionsPanel.Location")));
			this.m_optionsPanel.Name = "m_optionsPanel";
			this.m_optionsPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_optionsPanel.RightToLeft")));
			this.m_optionsPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_optionsPanel.Size")));
			this.m_optionsPanel.TabIndex = ((int)(resources.GetObject("m_optionsPanel.TabIndex")));
			this.m_optionsPanel.Text = resources.GetString("m_optionsPanel.Text");
			this.m_optionsPanel.Visible = ((bool)(resources.GetObject("m_optionsPanel.Visible")));
			// 
			// ResultsTableColumnSortDialog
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
			this.Controls.Add(this.m_optionsPanel);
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
			this.Name = "ResultsTableColumnSortDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Pickers whose ColumnIndex is -1 are skipped, so chosen columns are packed to the front
		/// in picker order. The remaining slots get null and ascending true. Any exception is
		/// swallowed, leaving the arrays partly written.
		/// </summary>
		public void Update(string[] sortColumns, bool[] ascending)
		{
			try
			{
				int j = 0;
				for (int i = 0; i < m_pickers.Length; i++)
				{
					int columnIndex = m_pickers[i].ColumnIndex;
					if (columnIndex != -1)
					{
						sortColumns[j] = m_columnNames[columnIndex];
						ascending[j] = m_pickers[i].Ascending;
						j++;
					}
				}
				for (int i = j; i < sortColumns.Length; i++)
				{
					sortColumns[i] = null;
					ascending[i] = true;
				}
			}
			catch
			{
			}
		}

		private void Ok_Click(object sender, System.EventArgs e)
		{
			if (m_pickers == null)
				return;
			string columnName = "";
			ResultsTableSortPicker badOne=null;
			int cIndex;
			// Every picker is checked against every other, so badOne ends as the last duplicate in
			// array order: if pickers 0 and 2 both choose one column, picker 2 gets focus.
			foreach(ResultsTableSortPicker p in m_pickers)
			{
				cIndex = p.ColumnIndex;
				if (cIndex != -1)
					foreach(ResultsTableSortPicker p2 in m_pickers)
						if (p2 != p && p2.ColumnIndex == cIndex)
						{
							columnName = m_columnNames[p.ColumnIndex];
							badOne = p;
						}
			}
			if (badOne != null)
			{
				MessageBox.Show(this,
					ResMgr.DuplicateColumnSelected(columnName),
					ResMgr.DuplicateColumnSelectedMsgBoxCaption);
				badOne.Focus();
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
