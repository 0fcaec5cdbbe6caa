// A plain stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel): Excel is a host
// program that these machines lack. It holds only what the results table export calls (Application,
// Workbooks.Add, Workbook.ActiveSheet, Worksheet.Cells, Range.Value2, Workbook.SaveAs, Application.Quit);
// the workbook's SaveAs writes the cells it was given as tab-separated text, one line per row.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>The Excel application.</summary>
	public class Application
	{
		private Workbooks m_workbooks = new Workbooks();

		/// <summary>The open workbooks.</summary>
		public Workbooks Workbooks
		{
			get { return m_workbooks; }
		}

		/// <summary>Ends the application; the stand-in has nothing to end.</summary>
		public void Quit()
		{
		}
	}

	/// <summary>The workbooks of an application.</summary>
	public class Workbooks
	{
		/// <summary>Adds a new workbook with one empty worksheet.</summary>
		public Workbook Add(object Template)
		{
			return new Workbook();
		}
	}

	/// <summary>A workbook of one worksheet.</summary>
	public class Workbook
	{
		private Worksheet m_worksheet = new Worksheet();

		/// <summary>The active worksheet.</summary>
		public object ActiveSheet
		{
			get { return m_worksheet; }
		}

		/// <summary>Writes the worksheet's cells to the file as tab-separated text.</summary>
		public void SaveAs(object Filename)
		{
			File.WriteAllText((string)Filename, m_worksheet.ToText());
		}
	}

	/// <summary>A worksheet: the cell values set so far, by row and column (both from 1).</summary>
	public class Worksheet
	{
		internal SortedDictionary<int, SortedDictionary<int, object>> m_cells = new SortedDictionary<int, SortedDictionary<int, object>>();

		/// <summary>All the cells of the worksheet.</summary>
		public Range Cells
		{
			get { return new Range(this, 0, 0); }
		}

		internal string ToText()
		{
			StringBuilder text = new StringBuilder();
			for (int row = 1; m_cells.Count > 0 && row <= m_cells.Keys.Last(); row++)
			{
				SortedDictionary<int, object> cells;
				if (m_cells.TryGetValue(row, out cells))
				{
					for (int column = 1; column <= cells.Keys.Last(); column++)
					{
						object value;
						cells.TryGetValue(column, out value);
						if (column > 1)
							text.Append("\t");
						text.Append(value);
					}
				}
				text.Append("\n");
			}
			return text.ToString();
		}
	}

	/// <summary>A range of cells: all of them (row and column 0) or one cell.</summary>
	public class Range
	{
		private Worksheet m_worksheet;
		private int m_row;
		private int m_column;

		internal Range(Worksheet worksheet, int row, int column)
		{
			m_worksheet = worksheet;
			m_row = row;
			m_column = column;
		}

		/// <summary>The cell at the row and column of this range (both from 1).</summary>
		public object this[object RowIndex, object ColumnIndex]
		{
			get { return new Range(m_worksheet, (int)RowIndex, (int)ColumnIndex); }
		}

		/// <summary>The value of the cell.</summary>
		public object Value2
		{
			set
			{
				if (!m_worksheet.m_cells.ContainsKey(m_row))
					m_worksheet.m_cells[m_row] = new SortedDictionary<int, object>();
				m_worksheet.m_cells[m_row][m_column] = value;
			}
		}
	}
}
