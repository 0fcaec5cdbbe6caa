using System;
using System.Data;
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// A ColumnSorter for ResultsGrid. It takes a DataView and a ResultsGrid and handles the sorting of the results table.
	/// </summary>
	internal class ResultsTableColumnSorter
	{
        // This is the name of the column that should always be sorted on if the other "sortOn" column
        // is null.
        private const string c_timeColumn = "Time";

        // This is the sort string to sort ascending.
        private const string c_ascending = "ASC";

        // This is the sort string to sort descending.
        private const string c_descending = "DESC";

        // This is the DataView that should be sorted.
        private DataView m_dataView;
        // This is the Grid that this sorter works with.
        private ResultsGrid m_grid;

        // These members hold the original values for the maximum column sort on and the
        // names of the first and second columns we should sort on the grid.
        private string[] m_sortOnColumns = new string[1];
        private bool[] m_ascending = new bool[]{true};

		/// <summary>
		/// Constructs a new ResultsTableSorter. This sets up a connection to the DataView.
		/// </summary>
		/// <param name="grid">The ResultsGrid that this column sorter is for.</param>
		/// <param name="dataView">The DataView that should be sorted when a column is selected.</param>
		/// <param name="maximum">The number of columns to initialize this with.</param>
		internal ResultsTableColumnSorter(ResultsGrid grid, DataView dataView, int maximum)
		{
			if (dataView == null)
			{
				throw new ArgumentNullException("dataView");
			}

			if (grid == null)
			{
				throw new ArgumentNullException("grid");
			}

			// Sizes from 1 to 10 are accepted. At least one slot is needed so that slot 0 can hold
			// the default Time column.
			if (maximum < 1 || maximum > 10)
			{
				throw new ArgumentOutOfRangeException("maximum", ResMgr.MaximumSortOutOfRange);
			}

			m_sortOnColumns = new string[maximum];
			m_ascending = new bool[maximum];

			for( int i = 0; i < maximum; ++i )
			{
				m_sortOnColumns[i] = null;
				// Empty slots default to ascending, so a column later placed there without a
				// direction sorts ascending.
				m_ascending[i] = true;
			}

			// After the loop this test always passes, so a new sorter starts sorted on Time alone.
			if (m_sortOnColumns[0] == null)
			{
				m_sortOnColumns[0] = c_timeColumn;
			}

			m_dataView = dataView;
			m_grid = grid;
		}

		/// <summary>
		/// The maximum number of columns that can be sorted on.
		/// </summary>
		public int Maximum
		{
			get
			{
				// The array length is fixed in the constructor, so this value never changes.
				return m_sortOnColumns.Length;
			}
		}

		/// <summary>
		/// Replaces ShowDialog by calling the overload with ShowDialog with the grid as the parent.
		/// </summary>
		public DialogResult ShowDialog()
		{
			return ShowDialog(m_grid);
		}

		/// <summary>
		/// Shows a dialog to get sorting from the user.
		/// </summary>
		/// <param name="parent">See Form.ShowDialog() for parameter use.</param>
		/// <returns>See Form.ShowDialog() for return value use.</returns>
		public DialogResult ShowDialog(IWin32Window parent)
		{
			string[] columnNames = new string[m_grid.ColumnCount];
			int i;

			for (i = 0; i < m_grid.ColumnCount; ++i)
			{
				columnNames[i] = m_grid.GetColumnName(i);
			}

			// Build the index array to send to the dialog.
			int count = m_sortOnColumns.Length;

			// The dialog gets no more slots than the grid has columns.
			if (count > columnNames.Length)
			{
				count = columnNames.Length;
			}

			if (count < 0)
			{
				count = 1;
			}

			int[] sortOnIndicies = new int[count];
			int j;
			string columnName;

			for( j = 0; j < count; ++j )
			{
				columnName = m_sortOnColumns[j];
				// A null slot is passed to the dialog as -1 so it shows as having no column.
				if (columnName == null)
				{
					// Use an invalid index if the name is null.
					sortOnIndicies[j] = -1;
				}
				else
				{
					// Use the found index if there is a non-null name.
					sortOnIndicies[j] = m_grid.FindColumnIndex(m_sortOnColumns[j]);
				}
			}
						
			ResultsTableColumnSortDialog dlg = new ResultsTableColumnSortDialog(columnNames, sortOnIndicies, m_ascending);
			dlg.ShowDialog(parent);

			if (dlg.DialogResult == DialogResult.OK)
			{
				// If the user selects Ok, update and apply.
				dlg.Update(m_sortOnColumns, m_ascending);
                Apply();
			}

			return dlg.DialogResult;
		}

        /// <summary>
        /// Called to see if the column can be sorted. This checks if the header has been selected and
        /// if the next sort would be equal to the current sort.
        /// </summary>
        /// <param name="index">The index of the column that was clicked on.</param>
        /// <param name="ascending">True if the sort would be ascending, false if descending.</param>
        /// <returns>True if the column can be sorted.</returns>
        public bool CanSortColumn(int index, bool ascending)
        {
            if ( index < 0 || index >= m_grid.ColumnCount )
            {
                return false;
            }

            // Get the name of the column to pass to find.
            string columnName = m_grid.GetColumnName(index);
            int pos = Find(columnName);

            if (pos == -1)
            {
                // If the column name isn't found, then we'll say that we can sort it.
                return true;
            }

            // If the column name is found, and its first selected and the sort order is opposite of the current sort order, we'll allow it.
            return (pos == 0) && (m_ascending[0] != ascending);
        }

		/// <summary>
		/// Called by ResultsGrid when the user uses the ColumnSorter interface to sort a column.
		/// </summary>
        /// <param name="index">The index of the column to sort on.</param>
        /// <param name="ascending">True if ascending, false if descending.</param>
		public void Sort(int index, bool ascending)
		{
            // An index of -1 opens the sort dialog instead of sorting by a column.
            if ( index == -1 )
            {
                ShowDialog(m_grid);
                return;
            }

            if ( index < 0 || index >= m_grid.ColumnCount)
            {
                throw new ArgumentOutOfRangeException("index", ResMgr.ColumnIndexOutOfRange);
            }

            // Get the name of the column to pass to find.
            string columnName = m_grid.GetColumnName(index);
            int pos = Find(columnName);

            // A column already in the list keeps its slot's new direction and moves to the front.
            // A new column is pushed in at the front.
            if (pos != -1)
            {
                // Update the sort order and reprioritize the sort order.
                m_ascending[pos] = ascending;
                Select(pos);
            }
            else
            {
                // Add the sort column with the appropriate ascending/descending order.
                Add(columnName, ascending);
            }           

			Apply();
		}

        /// <summary>
        /// Update sort parameters given the information about a column that was just clicked on.
        /// </summary>
        /// <param name="columnName">The name of the column just clicked.</param>
        /// <param name="ascending">True if the column should be sorted ascending.</param>
        public void ColumnClickSort(string columnName, bool ascending)
        {
            if (m_sortOnColumns.Length >= 1)
            {
                // The clicked column becomes the only user choice, with Time as the ascending
                // tie-breaker in slot 1 when there is room. This method does not call Apply, so
                // the view changes only on a later Apply.
                m_sortOnColumns[0] = columnName;
                m_ascending[0] = ascending;
            }

            if (m_sortOnColumns.Length >= 2)
            {
                m_sortOnColumns[1] = c_timeColumn;
                m_ascending[1] = true;
            }

            // Slots past the second are cleared so that older choices drop out of the sort.
            for (int i = 2; i < m_sortOnColumns.Length; ++i)
            {
                m_sortOnColumns[i] = null;
                m_ascending[i] = true;
            }
        }

		/// <summary>
		/// Applies the current sort columns and orders to the DataView.
		/// </summary>
        private void Apply()
        {
            string fullSortString = "";

            for (int i = 0; i < m_sortOnColumns.Length; ++i)
            {
                if (m_sortOnColumns[i] != null && m_sortOnColumns[i].Length > 0)
                {
                    string sortString = c_descending;

                    if (m_ascending[i])
                    {
                        sortString = c_ascending;
                    }

                    // Every non-empty entry gets a ", " prefix so the loop needs no first-item
                    // case. Null or empty slots are skipped, so gaps in the array do not break the
                    // list.
                    fullSortString += String.Format(", {0} {1}", m_sortOnColumns[i], sortString);
                }
            }

            // An empty view is left unsorted, but the stored columns stay as they are. A later
            // Apply, after rows arrive, sorts by the current state.
            if (m_dataView != null && m_dataView.Count > 0)
            {
                // Sort the DataView by setting its Sort property. Firstly, show the wait cursor.
                Cursor oldCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                // With no usable column names, the sort is cleared rather than set to an empty
                // list.
                if (fullSortString.Length == 0)
                {
                    m_dataView.Sort = "";
                }
                else
                {
                    // Substring(1) removes only the leading comma that line 265 puts before every
                    // entry. For example, ", Time ASC, Name DESC" becomes " Time ASC, Name DESC".
                    m_dataView.Sort = fullSortString.Substring(1);
                }

                // Mono shows the sorted rows only once the grid gets its data anew.
                m_grid.BindColumns();

                // Restore the old cursor after the sort.
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Given a column name, this returns -1 if not found, or an index into the m_sortOnColumns array if found.
        /// </summary>
        /// <param name="name">The name to search for.</param>
        /// <returns>The index into the array where the name is found, -1 otherwise.</returns>
        private int Find(string name)
        {
            for (int i = 0; i < m_sortOnColumns.Length; ++i)
            {
                // The == test on strings compares by value and is case-sensitive. A null name
                // matches the first empty slot.
                if (m_sortOnColumns[i] == name)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Given an index, this will shift it to the first.
        /// </summary>
        /// <param name="index">The index of the column to make the first.</param>
        private void Select(int index)
        {
            if ( index < 0 || index >= m_sortOnColumns.Length )
            {
                throw new ArgumentOutOfRangeException("index");
            }

            string name = m_sortOnColumns[index];
            bool ascending = m_ascending[index];

            // Shift them down
            for (int i = index; i >= 1; --i)
            {
                m_sortOnColumns[i] = m_sortOnColumns[i-1];
                m_ascending[i] = m_ascending[i-1];
            }

            m_sortOnColumns[0] = name;
            m_ascending[0] = ascending;
        }

        /// <summary>
        /// Adds a sort column, shifting selection order down.
        /// </summary>
        /// <param name="name">The name of the sort column.</param>
        /// <param name="ascending">True if ascending, false if descending.</param>
        private void Add(string name, bool ascending)
        {
            // Start at the end of the array and shift each down one. The last
            // element gets shifted off the end.
            for (int i = m_sortOnColumns.Length - 1; i >= 1; --i)
            {
                m_sortOnColumns[i] = m_sortOnColumns[i-1];
                m_ascending[i] = m_ascending[i-1];
            }

            // Insert the new data into the first element
            m_sortOnColumns[0] = name;
            m_ascending[0] = ascending;
        }
	}
}
