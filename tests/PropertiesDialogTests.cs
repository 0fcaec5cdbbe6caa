using System.Windows.Forms;
using Xunit;

namespace Agilent.TMFramework.ResultsVisualization.Tests
{
	public class PropertiesDialogTests
	{
		[Fact]
		public void OkRefusesAnInvalidFormatAndKeepsTheDialogOpen()
		{
			using (ResultsHistogramPropertiesDialog dialog = new ResultsHistogramPropertiesDialog(null, ""))
			{
				dialog.XAxisFormat = "A4";
				dialog.YAxisFormat = "G";
				// "A0" asks the engineering formatter for no significant digits: it throws FormatException.
				dialog.StatisticsFormat = "A0";
				dialog.Show();

				// The refusal is a modal message box; a timer closes it and keeps its caption.
				string caption = null;
				using (Timer timer = new Timer())
				{
					timer.Interval = 100;
					timer.Tick += delegate
					{
						foreach (Form form in Application.OpenForms)
						{
							if (form != dialog)
							{
								caption = form.Text;
								form.Close();
								return;
							}
						}
					};
					timer.Start();
					dialog.AcceptButton.PerformClick();
				}

				Assert.Equal(ResMgr.InvalidFormatStringMsgBoxCaption, caption);
				Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
				Assert.True(dialog.Visible);

				dialog.StatisticsFormat = "A4";
				dialog.AcceptButton.PerformClick();
				Assert.Equal(DialogResult.OK, dialog.DialogResult);
			}
		}
	}
}
