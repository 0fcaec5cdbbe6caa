using System;
using System.Collections;
using System.Windows.Forms;
using Agilent.TMFramework.ResultsManagement;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// The display settings of the results table's columns, by column name.
	/// </summary>
	public class ResultsTablePreferences
	{
		public ResultsTablePreferences(int capacity) {}
		public object Owner { get {return null;} set {} }
		public bool Contains(string name) {return false;}
		public ResultsTablePreference this[string name] { get {return null;} set {} }
		public ResultsTablePreference Add(string name, string caption, int width, bool visible) {return null;}
		public ResultsTablePreference Add(string name, string caption, int width, bool visible, HorizontalAlignment alignment) {return null;}
		public ResultsTablePreference Add(string name, string caption, int width, bool visible, HorizontalAlignment alignment, string format, string formatString) {return null;}
		public ResultsTablePreference Add(string name, string caption, int width, bool visible, HorizontalAlignment alignment, bool a, bool b) {return null;}
	}

	/// <summary>
	/// The display settings of one column of the results table.
	/// </summary>
	public class ResultsTablePreference
	{
		public string Name { get {return null;} set {} }
		public string Caption { get {return null;} set {} }
		public bool Visible { get {return false;} set {} }
		public void UpdateDataColumn(ResultsDataColumn dataColumn) {}
		public DialogResult ShowDialog(IWin32Window owner) {return DialogResult.Cancel;}
	}
}
