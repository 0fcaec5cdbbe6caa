using System;

namespace Agilent.TMFramework.ResultsVisualization
{
    /// <summary>Specifies event arguments for the ColumnSorted event.</summary>
    internal class ColumnSortedEventArgs : EventArgs
    {
        /// <summary>Initializes the private members and public properties.</summary>
        public ColumnSortedEventArgs(string columnName, bool ascending)
        {
            // The name is stored as given, with no null or empty check, so handlers must cope with
            // either.
            m_columnName = columnName;
            m_ascending = ascending;
        }

        /// <summary>
        /// Readonly fields make each instance immutable, so every handler of one event sees the
        /// same values.
        /// </summary>
        private readonly string m_columnName;
        private readonly bool   m_ascending;

        /// <summary>Returns the name of the sorted column.</summary>
        public string ColumnName
        {
            get
            {
                return m_columnName;
            }
        }

        /// <summary>Returns whether the sorting order is ascending.</summary>
        public bool Ascending
        {
            get
            {
                return m_ascending;
            }
        }
    }

    /// <summary>Handles the ColumnSorted event of the results grid.</summary>
    internal delegate void ColumnSortedEventHandler(object sender, ColumnSortedEventArgs e);
}
