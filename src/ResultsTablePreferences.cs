using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Agilent.TMFramework.ResultsManagement;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// The display settings of the results table's columns, by column name.
	/// </summary>
	public class ResultsTablePreferences
	{
		private Hashtable m_preferences;
		private object m_owner;

		/// <summary>
		/// Creates an empty collection with room for the given number of columns.
		/// </summary>
		public ResultsTablePreferences(int capacity)
		{
			m_preferences = new Hashtable(capacity);
			m_owner = null;
		}

		/// <summary>
		/// The grid whose columns follow these preferences.
		/// </summary>
		public object Owner
		{
			get {return m_owner;}
			set {m_owner = value;}
		}

		/// <summary>
		/// Indicates whether the column has a preference.
		/// </summary>
		public bool Contains(string name)
		{
			return m_preferences.Contains(name);
		}

		/// <summary>
		/// Gets the preference of a column, or null when it has none. Setting one names it after
		/// the column, and a column the owner grid already has takes it at once: it is shown
		/// again at its place with the new settings, or hidden. The Use column stays as it is.
		/// </summary>
		public ResultsTablePreference this[string name]
		{
			get {return m_preferences[name] as ResultsTablePreference;}
			set
			{
				value.Name = name;
				m_preferences[name] = value;

				ResultsGrid grid = m_owner as ResultsGrid;
				if (grid == null)
					return;

				ResultsDataColumn dataColumn = grid.FindDataColumn(name);
				if (dataColumn == null)
					return;

				value.UpdateDataColumn(dataColumn);

				int index = grid.FindColumnIndex(name);
				if (index != -1)
				{
					if (!grid.CanRemoveColumn(index))
						return;

					grid.RemoveColumn(index);
				}

				if (!value.Visible)
					return;

				grid.InsertColumn(index, name);
				grid.BindColumns();
			}
		}

		/// <summary>
		/// Adds the preference of a column, left aligned with the default format.
		/// </summary>
		public ResultsTablePreference Add(string name, string caption, int width, bool visible)
		{
			return Add(name, caption, width, visible, HorizontalAlignment.Left);
		}

		/// <summary>
		/// Adds the preference of a column with the default format.
		/// </summary>
		public ResultsTablePreference Add(string name, string caption, int width, bool visible, HorizontalAlignment alignment)
		{
			return Add(name, caption, width, visible, alignment, string.Empty, string.Empty);
		}

		/// <summary>
		/// Adds the preference of a column formatted with a format specifier for the value (as
		/// "mm:ss.fff") or with a composite format string (as "{0:g}"); the format string wins
		/// when both are given.
		/// </summary>
		public ResultsTablePreference Add(string name, string caption, int width, bool visible, HorizontalAlignment alignment, string format, string formatString)
		{
			ResultsTablePreference preference = new ResultsTablePreference();
			preference.Caption = caption;
			preference.Width = width;
			preference.Visible = visible;
			preference.Alignment = alignment;
			preference.Format = formatString.Length > 0 ? formatString : format;

			this[name] = preference;
			return preference;
		}

		/// <summary>
		/// Adds the preference of a column of numbers that shows empty cells for infinite values
		/// and for values that are not numbers, as a missing limit has.
		/// </summary>
		public ResultsTablePreference Add(string name, string caption, int width, bool visible, HorizontalAlignment alignment, bool hideInfinity, bool hideNaN)
		{
			ResultsTablePreference preference = new ResultsTablePreference();
			preference.Caption = caption;
			preference.Width = width;
			preference.Visible = visible;
			preference.Alignment = alignment;
			preference.HideInfinity = hideInfinity;
			preference.HideNaN = hideNaN;

			this[name] = preference;
			return preference;
		}
	}

	/// <summary>
	/// The display settings of one column of the results table.
	/// </summary>
	public class ResultsTablePreference
	{
		private string m_name = string.Empty;
		private string m_caption = string.Empty;
		private int m_width = -1;
		private bool m_visible = true;
		private HorizontalAlignment m_alignment = HorizontalAlignment.Left;
		private string m_format = string.Empty;
		private bool m_hideInfinity = false;
		private bool m_hideNaN = false;

		/// <summary>
		/// The name of the column.
		/// </summary>
		public string Name
		{
			get {return m_name;}
			set {m_name = value;}
		}

		/// <summary>
		/// The column header text; empty keeps the column's own caption.
		/// </summary>
		public string Caption
		{
			get {return m_caption;}
			set {m_caption = value;}
		}

		/// <summary>
		/// The column width in pixels; -1 means the default width.
		/// </summary>
		public int Width
		{
			get {return m_width;}
			set {m_width = value;}
		}

		/// <summary>
		/// Indicates whether the column is shown.
		/// </summary>
		public bool Visible
		{
			get {return m_visible;}
			set {m_visible = value;}
		}

		/// <summary>
		/// The alignment of the cell text.
		/// </summary>
		public HorizontalAlignment Alignment
		{
			get {return m_alignment;}
			set {m_alignment = value;}
		}

		/// <summary>
		/// The format of the cell values: empty for the default text, a format specifier for the
		/// value, or a composite format string containing "{0".
		/// </summary>
		public string Format
		{
			get {return m_format;}
			set {m_format = value;}
		}

		/// <summary>
		/// Indicates whether an infinite value shows as an empty cell.
		/// </summary>
		public bool HideInfinity
		{
			get {return m_hideInfinity;}
			set {m_hideInfinity = value;}
		}

		/// <summary>
		/// Indicates whether a value that is not a number shows as an empty cell.
		/// </summary>
		public bool HideNaN
		{
			get {return m_hideNaN;}
			set {m_hideNaN = value;}
		}

		/// <summary>
		/// Puts the caption, width, alignment and format on the column.
		/// </summary>
		public void UpdateDataColumn(ResultsDataColumn dataColumn)
		{
			if (m_caption != null && m_caption.Length > 0)
				dataColumn.Caption = m_caption;

			dataColumn.Width = m_width;
			dataColumn.Alignment = m_alignment;
			dataColumn.Format = m_format;
			dataColumn.FormatInfo = null;

			// Empty symbols hide the values; the grid uses a format provider of the column only
			// together with a format, so the general one stands in for none.
			if (m_hideInfinity || m_hideNaN)
			{
				NumberFormatInfo formatInfo = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
				if (m_hideInfinity)
				{
					formatInfo.PositiveInfinitySymbol = string.Empty;
					formatInfo.NegativeInfinitySymbol = string.Empty;
				}

				if (m_hideNaN)
					formatInfo.NaNSymbol = string.Empty;

				dataColumn.FormatInfo = formatInfo;
				if (m_format.Length == 0)
					dataColumn.Format = "G";
			}
		}

		/// <summary>
		/// Lets the user edit the caption and the data formatting of the column.
		/// </summary>
		public DialogResult ShowDialog(IWin32Window owner)
		{
			using (ResultsTablePreferenceDialog dialog = new ResultsTablePreferenceDialog())
			{
				dialog.ColumnName = m_name;
				dialog.ColumnCaption = m_caption;
				dialog.ColumnAlignment = m_alignment;
				dialog.DataFormat = m_format;

				DialogResult result = dialog.ShowDialog(owner);
				if (result == DialogResult.OK)
				{
					m_caption = dialog.ColumnCaption;
					m_alignment = dialog.ColumnAlignment;
					m_format = dialog.DataFormat;
				}

				return result;
			}
		}
	}

	/// <summary>
	/// The dialog that edits the caption and the data formatting of one column.
	/// </summary>
	internal class ResultsTablePreferenceDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label m_fieldNameLabel;
		private System.Windows.Forms.TextBox m_fieldNameText;
		private System.Windows.Forms.Label m_captionLabel;
		private System.Windows.Forms.TextBox m_captionText;
		private System.Windows.Forms.Label m_alignmentLabel;
		private System.Windows.Forms.ComboBox m_alignmentComboBox;
		private System.Windows.Forms.Label m_formatLabel;
		private System.Windows.Forms.TextBox m_formatText;
		private System.Windows.Forms.Button m_okButton;
		private System.Windows.Forms.Button m_cancelButton;

		public ResultsTablePreferenceDialog()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.m_fieldNameLabel = new System.Windows.Forms.Label();
			this.m_fieldNameText = new System.Windows.Forms.TextBox();
			this.m_captionLabel = new System.Windows.Forms.Label();
			this.m_captionText = new System.Windows.Forms.TextBox();
			this.m_alignmentLabel = new System.Windows.Forms.Label();
			this.m_alignmentComboBox = new System.Windows.Forms.ComboBox();
			this.m_formatLabel = new System.Windows.Forms.Label();
			this.m_formatText = new System.Windows.Forms.TextBox();
			this.m_okButton = new System.Windows.Forms.Button();
			this.m_cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_fieldNameLabel
			// 
			this.m_fieldNameLabel.Location = new System.Drawing.Point(8, 12);
			this.m_fieldNameLabel.Name = "m_fieldNameLabel";
			this.m_fieldNameLabel.Size = new System.Drawing.Size(72, 16);
			this.m_fieldNameLabel.Text = "Field:";
			// 
			// m_fieldNameText
			// 
			this.m_fieldNameText.Location = new System.Drawing.Point(88, 10);
			this.m_fieldNameText.Name = "m_fieldNameText";
			this.m_fieldNameText.ReadOnly = true;
			this.m_fieldNameText.Size = new System.Drawing.Size(192, 20);
			this.m_fieldNameText.TabIndex = 0;
			this.m_fieldNameText.TabStop = false;
			// 
			// m_captionLabel
			// 
			this.m_captionLabel.Location = new System.Drawing.Point(8, 40);
			this.m_captionLabel.Name = "m_captionLabel";
			this.m_captionLabel.Size = new System.Drawing.Size(72, 16);
			this.m_captionLabel.Text = "Caption:";
			// 
			// m_captionText
			// 
			this.m_captionText.Location = new System.Drawing.Point(88, 38);
			this.m_captionText.Name = "m_captionText";
			this.m_captionText.Size = new System.Drawing.Size(192, 20);
			this.m_captionText.TabIndex = 1;
			// 
			// m_alignmentLabel
			// 
			this.m_alignmentLabel.Location = new System.Drawing.Point(8, 68);
			this.m_alignmentLabel.Name = "m_alignmentLabel";
			this.m_alignmentLabel.Size = new System.Drawing.Size(72, 16);
			this.m_alignmentLabel.Text = "Alignment:";
			// 
			// m_alignmentComboBox
			// 
			this.m_alignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_alignmentComboBox.Items.AddRange(new object[] {
																	 System.Windows.Forms.HorizontalAlignment.Left,
																	 System.Windows.Forms.HorizontalAlignment.Center,
																	 System.Windows.Forms.HorizontalAlignment.Right});
			this.m_alignmentComboBox.Location = new System.Drawing.Point(88, 66);
			this.m_alignmentComboBox.Name = "m_alignmentComboBox";
			this.m_alignmentComboBox.Size = new System.Drawing.Size(192, 21);
			this.m_alignmentComboBox.TabIndex = 2;
			// 
			// m_formatLabel
			// 
			this.m_formatLabel.Location = new System.Drawing.Point(8, 96);
			this.m_formatLabel.Name = "m_formatLabel";
			this.m_formatLabel.Size = new System.Drawing.Size(72, 16);
			this.m_formatLabel.Text = "Format:";
			// 
			// m_formatText
			// 
			this.m_formatText.Location = new System.Drawing.Point(88, 94);
			this.m_formatText.Name = "m_formatText";
			this.m_formatText.Size = new System.Drawing.Size(192, 20);
			this.m_formatText.TabIndex = 3;
			// 
			// m_okButton
			// 
			this.m_okButton.Location = new System.Drawing.Point(124, 128);
			this.m_okButton.Name = "m_okButton";
			this.m_okButton.Size = new System.Drawing.Size(75, 23);
			this.m_okButton.TabIndex = 4;
			this.m_okButton.Text = "OK";
			this.m_okButton.Click += new System.EventHandler(this.Ok_Click);
			// 
			// m_cancelButton
			// 
			this.m_cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_cancelButton.Location = new System.Drawing.Point(205, 128);
			this.m_cancelButton.Name = "m_cancelButton";
			this.m_cancelButton.Size = new System.Drawing.Size(75, 23);
			this.m_cancelButton.TabIndex = 5;
			this.m_cancelButton.Text = "Cancel";
			// 
			// ResultsTablePreferenceDialog
			// 
			this.AcceptButton = this.m_okButton;
			this.CancelButton = this.m_cancelButton;
			this.ClientSize = new System.Drawing.Size(292, 162);
			this.Controls.Add(this.m_fieldNameLabel);
			this.Controls.Add(this.m_fieldNameText);
			this.Controls.Add(this.m_captionLabel);
			this.Controls.Add(this.m_captionText);
			this.Controls.Add(this.m_alignmentLabel);
			this.Controls.Add(this.m_alignmentComboBox);
			this.Controls.Add(this.m_formatLabel);
			this.Controls.Add(this.m_formatText);
			this.Controls.Add(this.m_okButton);
			this.Controls.Add(this.m_cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ResultsTablePreferenceDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Column Properties";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// The name of the column, shown and not edited.
		/// </summary>
		public string ColumnName
		{
			get {return m_fieldNameText.Text;}
			set {m_fieldNameText.Text = value;}
		}

		/// <summary>
		/// The column header text.
		/// </summary>
		public string ColumnCaption
		{
			get {return m_captionText.Text;}
			set {m_captionText.Text = value;}
		}

		/// <summary>
		/// The alignment of the cell text.
		/// </summary>
		public HorizontalAlignment ColumnAlignment
		{
			get {return (HorizontalAlignment)m_alignmentComboBox.SelectedItem;}
			set {m_alignmentComboBox.SelectedItem = value;}
		}

		/// <summary>
		/// The format of the cell values.
		/// </summary>
		public string DataFormat
		{
			get {return m_formatText.Text;}
			set {m_formatText.Text = value;}
		}

		/// <summary>
		/// Closes with OK unless a composite format cannot format a number; the dialog then stays
		/// open.
		/// </summary>
		private void Ok_Click(object sender, EventArgs e)
		{
			try
			{
				if (DataFormat.IndexOf("{0") >= 0)
					string.Format(DataFormat, 3.1415926537);
			}
			catch
			{
				MessageBox.Show(this, ResMgr.InvalidFormatString("data"), ResMgr.InvalidFormatStringMsgBoxCaption);
				return;
			}

			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
