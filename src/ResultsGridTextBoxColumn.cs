using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>
	/// The read-only text column of the results grid.
	/// </summary>
	internal class ResultsGridTextBoxColumn : DataGridTextBoxColumn
	{
	}
}
