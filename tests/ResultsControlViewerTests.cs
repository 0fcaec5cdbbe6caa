/*
 * Drives the graph viewer through its two dialogs. A graph picked in the selection dialog is
 * shown, hosted and fed logged records. Options from the options dialog hide the Save button, drop
 * button text or hide the tool bar. The selection dialog keeps a graph from entering its quick
 * picks twice. Each dialog is made by the viewer, and its choices take effect only through the
 * viewer's matching Apply call.
 */
using System.Windows.Forms;
using Agilent.TMFramework.ResultsManagement;
using Xunit;

namespace Agilent.TMFramework.ResultsVisualization.Tests
{
	public class ResultsControlViewerTests
	{
		/// <summary>Finds a named control of a form or control.</summary>
		private static T Find<T>(Control parent, string name) where T : Control
		{
			// Searches all nested controls and takes the first match; a missing name throws
			// IndexOutOfRangeException.
			return (T)parent.Controls.Find(name, true)[0];
		}

		/// <summary>Shows the selection dialog without blocking, with its available list open.</summary>
		private static ResultsControlSelectionDialog ShowSelectionDialog(ResultsControlViewer viewer)
		{
			ResultsControlSelectionDialog dialog = viewer.CreateSelectGraphDialog();
			dialog.Show();
			// The condition never holds, so the pump runs its full 200 and the dialog finishes
			// showing before its button is clicked.
			TestHost.Pump(() => false, 200);
			Find<Button>(dialog, "m_advancedButton").PerformClick();
			return dialog;
		}

		[Fact]
		public void AGraphPickedInTheSelectionDialogIsShownHostedAndFedTheViewersRecords()
		{
			ResultsTableViewer table = new ResultsTableViewer();
			ResultsControlViewer viewer = new ResultsControlViewer();
			using (Form form = TestHost.Show(viewer))
			{
				form.Controls.Add(table);
				viewer.ResultsTableViewer = table;
				// Kept so the test can check below that the graph shown before the pick is taken
				// off the viewer.
				ResultsControl shown = viewer.SelectedControl;

				ResultsControlSelectionDialog dialog = ShowSelectionDialog(viewer);
				ListBox available = Find<ListBox>(dialog, "m_availableControlsListBox");
				// FindStringExact gives -1 for a missing entry, which leaves nothing selected.
				available.SelectedIndex = available.FindStringExact("Example Custom Chart");
				Find<Button>(dialog, "m_okButton").PerformClick();
				Assert.Equal(DialogResult.OK, dialog.DialogResult);
				viewer.ApplySelectGraphDialog(dialog);

				ResultsControl example = viewer.SelectedControl;
				Assert.IsType<ResultsControlExample>(example);
				Assert.Same(viewer, example.Host);
				Assert.Same(table, example.ResultsTableViewer);
				Assert.True(example.Visible);
				Assert.Null(shown.Parent);
				// The pick joined the quick picks the next dialog starts from.
				using (ResultsControlSelectionDialog next = viewer.CreateSelectGraphDialog())
					Assert.True(next.QuickPickControls.Contains(example));

				int updates = 0;
				example.UpdateResult += delegate { ++updates; };
				// Both values lie inside the limits 1 and 3, so each record is judged Pass; Pump
				// returns true once the graph has raised UpdateResult.
				Results.Log("Power", 2.5, 1, 3);
				Results.Log("Power", 2.7, 1, 3);
				Assert.True(TestHost.Pump(() => updates > 0));
			}
		}

		[Fact]
		public void OptionsAppliedHideAndShowTheToolBarButtons()
		{
			ResultsControlViewer viewer = new ResultsControlViewer();
			using (Form form = TestHost.Show(viewer))
			{
				ToolBar toolBar = Find<ToolBar>(viewer, "m_toolBar");
				// The text check confirms that index 5 is the Save button the rest of the test
				// watches.
				ToolBarButton save = toolBar.Buttons[5];
				Assert.Equal("Save", save.Text);

				using (ResultsControlViewerOptionsDialog dialog = viewer.CreateOptionsDialog())
				{
					Assert.True(dialog.ToolBarSaveButtonVisible);
					dialog.ToolBarSaveButtonVisible = false;
					dialog.ShowToolBarText = false;
					viewer.ApplyOptionsDialog(dialog);
				}
				Assert.False(save.Visible);
				Assert.Equal("", save.Text);
				Assert.True(toolBar.Buttons[4].Visible);

				// A new dialog starts from the applied options, so the hidden Save button reads
				// back as false.
				using (ResultsControlViewerOptionsDialog dialog = viewer.CreateOptionsDialog())
				{
					Assert.False(dialog.ToolBarSaveButtonVisible);
					dialog.ToolBarSaveButtonVisible = true;
					dialog.ShowToolBarText = true;
					dialog.ShowToolBar = false;
					viewer.ApplyOptionsDialog(dialog);
				}
				Assert.True(save.Visible);
				Assert.Equal("Save", save.Text);
				// Hiding the whole tool bar leaves the Save button's own Visible setting true.
				Assert.False(toolBar.Visible);
			}
		}

		[Fact]
		public void TheSelectionDialogRefusesAGraphAlreadyInTheQuickPicks()
		{
			ResultsControlViewer viewer = new ResultsControlViewer();
			using (Form form = TestHost.Show(viewer))
			{
				ResultsControlSelectionDialog dialog = ShowSelectionDialog(viewer);
				ListBox available = Find<ListBox>(dialog, "m_availableControlsListBox");
				Button add = Find<Button>(dialog, "m_addButton");
				int count = dialog.QuickPickControls.Count;

				// Histogram is already a quick pick here, so Add stays disabled for it.
				available.SelectedIndex = available.FindStringExact("Histogram");
				Assert.False(add.Enabled);

				available.SelectedIndex = available.FindStringExact("Example Custom Chart");
				Assert.True(add.Enabled);
				add.PerformClick();
				Assert.Equal(count + 1, dialog.QuickPickControls.Count);

				// Once added, the example chart is a quick pick too, so Add is disabled again.
				available.SelectedIndex = available.FindStringExact("Example Custom Chart");
				Assert.False(add.Enabled);

				// OK with a graph that is already a quick pick adds it no second time.
				Find<Button>(dialog, "m_okButton").PerformClick();
				Assert.Equal(count + 1, dialog.QuickPickControls.Count);
			}
		}
	}
}
