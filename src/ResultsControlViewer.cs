using System;
using System.Collections;
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// Shows one selected results graph at a time.
	/// </summary>
	public class ResultsControlViewer : UserControl
	{
		internal static IDictionary InitialConfigurationSettings { get {return new System.Collections.Specialized.HybridDictionary(true);} }
		public void ShowOptionsDialog() {}
		public void ShowSelectGraphDialog() {}
	}
}
