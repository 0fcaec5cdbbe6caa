using System.Data;
using System.Windows.Forms;
using Agilent.TMFramework.ResultsManagement;
using Xunit;

namespace Agilent.TMFramework.ResultsVisualization.Tests
{
	public class ResultsTableViewerTests
	{
		[Fact]
		public void ShowsEachCapturedRecordAsARow()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (Form form = TestHost.Show(viewer))
			{
				Results.Log("Power", 2.5, 1, 3);
				Results.Log("Power", 3.5, 1, 3);
				Assert.True(TestHost.Pump(() => viewer.DataTable.Rows.Count == 2));
				DataRow row = viewer.DataTable.Rows[1];
				Assert.Equal(true, row["Use"]);
				Assert.Equal("Power", row["Name"]);
				Assert.Equal(3.5, ((ResultField)row["Value"]).ToDouble());
				Assert.Equal("Fail", row["Limits.Judgment"]);
				Assert.Equal(2, viewer.ResultsGrid.RowCount);

				viewer.ClearCapture();
				Assert.True(TestHost.Pump(() => viewer.DataTable.Rows.Count == 0));
			}
		}
	}
}
