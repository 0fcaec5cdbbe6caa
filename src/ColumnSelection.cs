/*
 * Stores a selection name, caption and column name, each set once by the constructor and only
 * readable afterwards through the properties.
 */
using System;

namespace Agilent.TMFramework.ResultsVisualization
{
	internal class ColumnSelection
	{
		#region Private Members
		
		private string m_selectionName, m_captionName, m_columnName;
		
		#endregion

		#region Constructor
		
		public ColumnSelection(String selectionName, string caption, String columnName)
		{
			m_selectionName = selectionName;
			m_captionName = caption;
			m_columnName = columnName;
		}

		#endregion

		#region Properties

		public string SelectionName
		{
			get { return m_selectionName; }
		}

		public string Caption
		{
			get {return m_captionName;}
		}
		
		public string ColumnName
		{
			get { return m_columnName;}
		}


		#endregion

		/// <summary>
		/// Returns only the selection name, so the caption and column name never appear in the
		/// string form, and a null selection name gives null.
		/// </summary>
		public override String ToString()
		{
			return SelectionName;
		}
	}
}
