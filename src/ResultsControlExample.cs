/*
 * A results control subclass that displays only a fixed label, plus event arguments naming the
 * data-table row a result update concerns, and the handler delegate for such updates.
 */
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
	public class UpdateResultEventArgs : System.EventArgs
	{
		int m_rowIndex;
		public UpdateResultEventArgs( int rowIndex )
		{
			// The index is stored as given; no range check is made here.
			m_rowIndex = rowIndex;		
		}
		public int RowIndex
		{
			get{return this.m_rowIndex;}
		}
	}

	[System.Drawing.ToolboxBitmap (typeof(Agilent.TMFramework.ResultsVisualization.ResultsControlExample))]
	public class ResultsControlExample : ResultsControl
	{
		private System.Windows.Forms.Label m_examplelabel;
		private System.ComponentModel.Container components = null;

		public ResultsControlExample()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit dispose, not when called with
			// disposing false.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		protected override void OnClearResults(System.EventArgs e)
		{
			base.OnClearResults(e);
		}
		protected override void OnUpdateResult(UpdateResultEventArgs e)
		{
			// The row indexer throws IndexOutOfRangeException for a negative index or one not
			// below the row count, so the base handler then never runs.
			System.Data.DataRow row = this.DataTable.Rows[e.RowIndex];
			base.OnUpdateResult (e);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_examplelabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_examplelabel
			// 
			this.m_examplelabel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.m_examplelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_examplelabel.Location = new System.Drawing.Point(24, 16);
			this.m_examplelabel.Name = "m_examplelabel";
			this.m_examplelabel.Size = new System.Drawing.Size(304, 208);
			this.m_examplelabel.TabIndex = 0;
			this.m_examplelabel.Text = "This is an example control used to demonstrate the creation of custom graphs and" +
				" is intentionally " +
				" left blank.";
			// 
			// this
			// 
			this.Controls.Add(this.m_examplelabel);
			this.Description = "This  is an empty example used to show how to add custom graphs.";
			this.Caption = "Example Custom Chart";
			this.Name = "ResultsControlExample";

			this.ResumeLayout(false);

		}
		#endregion
	}


	/// <summary>
	/// Handles the UpdateResult event of a results control.
	/// </summary>
	public delegate void UpdateResultEventHandler(object sender, UpdateResultEventArgs e);
}
