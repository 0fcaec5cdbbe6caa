/*
 * Tests of the viewer's capture table and of the column jobs of its header menu: expand, collapse,
 * remove, rename, width, column choice and column properties. ShowLimits logs two records that
 * carry limits and waits until their columns appear, and Item finds a header menu item by its
 * resource text. Popup and Press call private handlers through reflection, because the menu cannot
 * pop up and the key cannot be pressed here. A menu click that opens a modal dialog does not
 * return until the dialog closes, so WhenShown must be called first; it queues the answer on a
 * timer that runs inside the dialog's message loop.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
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
				// Two "Power" records with the same two further arguments; the second row's
				// judgment must read "Fail".
				Results.Log("Power", 2.5, 1, 3);
				Results.Log("Power", 3.5, 1, 3);
				// Records reach the DataTable through the message loop, so it is pumped until both
				// rows are there.
				Assert.True(TestHost.Pump(() => viewer.DataTable.Rows.Count == 2));
				DataRow row = viewer.DataTable.Rows[1];
				// A new row comes in with Use set.
				Assert.Equal(true, row["Use"]);
				Assert.Equal("Power", row["Name"]);
				Assert.Equal(3.5, ((ResultField)row["Value"]).ToDouble());
				Assert.Equal("Fail", row["Limits.Judgment"]);
				Assert.Equal(2, viewer.ResultsGrid.RowCount);

				// ClearCapture empties the table, which again only shows after pumping.
				viewer.ClearCapture();
				Assert.True(TestHost.Pump(() => viewer.DataTable.Rows.Count == 0));
			}
		}

		[Fact]
		public void ShowsTheFirstRecordOfAnEmptyTable()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (Form form = TestHost.Show(viewer))
			{
				viewer.ClearCapture();
				Results.Log("Power", 2.5);
				Assert.True(TestHost.Pump(() => viewer.DataTable.Rows.Count == 1));
				// The only row of a table that was empty must be visible in the grid.
				Assert.Equal(1, viewer.ResultsGrid.VisibleRowCount);
			}
		}

		[Fact]
		public void ExpandsCollapsesAndRemovesOnlyTheColumnsThatAllowIt()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (Form form = TestHost.Show(viewer))
			{
				ResultsGrid grid = ShowLimits(viewer);
				string shown = Columns(grid);

				// Name has neither children nor a parent, and the Use column stays.
				Select(grid, "Name");
				Popup(viewer);
				// The popup handler sets Enabled, and for Name both expand and collapse are off.
				Assert.False(Item(viewer, ResMgr.ContextMenuExpandColumnTitle).Enabled);
				Assert.False(Item(viewer, ResMgr.ContextMenuCollapseColumnTitle).Enabled);
				// Clicking the disabled items anyway must change nothing; the column check below
				// proves that.
				Item(viewer, ResMgr.ContextMenuExpandColumnTitle).PerformClick();
				Item(viewer, ResMgr.ContextMenuCollapseColumnTitle).PerformClick();
				Select(grid, "Use");
				Popup(viewer);
				Assert.False(Item(viewer, ResMgr.ContextMenuRemoveColumnTitle).Enabled);
				Item(viewer, ResMgr.ContextMenuRemoveColumnTitle).PerformClick();
				Assert.Equal(shown, Columns(grid));

				Select(grid, "Limits");
				Item(viewer, ResMgr.ContextMenuExpandColumnTitle).PerformClick();
				// Expanding puts the three children in the place of Limits, in this order, and the
				// current column moves to the first child.
				Assert.Equal(shown.Replace("Limits", "Limits.Minimum,Limits.Maximum,Limits.Judgment"), Columns(grid));
				Assert.Equal("Limits.Minimum", viewer.CurrentColumnName);

				// The edit box of the current cell, in a column that collapse takes away, goes too.
				grid.CurrentCell = new DataGridCell(0, grid.FindColumnIndex("Limits.Maximum"));
				TextBox editBox = ((DataGridTextBoxColumn)grid.FindColumn("Limits.Maximum")).TextBox;
				Assert.True(editBox.Visible);
				Item(viewer, ResMgr.ContextMenuCollapseColumnTitle).PerformClick();
				Assert.Equal(shown, Columns(grid));
				Assert.False(editBox.Visible);
				// After the collapse the current column is the parent again.
				Assert.Equal("Limits", viewer.CurrentColumnName);

				// The current cell is in the column removed; the grid then paints with its rows.
				grid.CurrentCell = new DataGridCell(0, grid.FindColumnIndex("Limits"));
				Item(viewer, ResMgr.ContextMenuRemoveColumnTitle).PerformClick();
				// Removing ",Limits" from the saved list gives the columns left over.
				Assert.Equal(shown.Replace(",Limits", ""), Columns(grid));
				// Painting after the removal must not fail, and the grid keeps its data source.
				grid.DrawToBitmap(new Bitmap(grid.Width, grid.Height), grid.ClientRectangle);
				Assert.NotNull(grid.DataSource);
			}
		}

		[Fact]
		public void RenamesAColumnInPlaceKeepingOnEnterAndDroppingOnEscape()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (Form form = TestHost.Show(viewer))
			{
				ResultsGrid grid = ShowLimits(viewer);
				// The rename box is private, so it is reached through reflection.
				TextBox box = (TextBox)typeof(ResultsTableViewer).GetField("m_renameTextBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer);

				Select(grid, "Name");
				Item(viewer, ResMgr.ContextMenuRenameColumnTitle).PerformClick();
				Assert.True(box.Visible);
				Assert.Equal("Name", box.Text);
				box.Text = "Measurement";
				// Enter keeps the text and hides the box.
				Press(viewer, box, '\r');
				Assert.False(box.Visible);
				// Only the caption changes; the column is still found by its name "Name".
				Assert.Equal("Measurement", grid.GetCaptionName(grid.FindColumnIndex("Name")));

				Item(viewer, ResMgr.ContextMenuRenameColumnTitle).PerformClick();
				box.Text = "Other";
				// Escape (27) hides the box and drops the text, so the caption stays
				// "Measurement".
				Press(viewer, box, (char)27);
				Assert.False(box.Visible);
				Assert.Equal("Measurement", grid.GetCaptionName(grid.FindColumnIndex("Name")));
			}
		}

		[Fact]
		public void SetsAColumnWidthAndKeepsAWidthOutOfRangeToTheLargestAllowed()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (Form form = TestHost.Show(viewer))
			{
				ResultsGrid grid = ShowLimits(viewer);
				int index = Select(grid, "Value");

				// The answer is queued before the click, because the click blocks while the dialog
				// is open.
				WhenShown<ResultsTableColumnWidthDialog>(dialog => { dialog.ColumnWidth = 150; dialog.AcceptButton.PerformClick(); });
				Item(viewer, ResMgr.ContextMenuColumnWidthTitle).PerformClick();
				// A tolerance of two either way is allowed around the 150 asked for.
				Assert.InRange(grid.GetColumnWidth(index), 148, 152);

				// The dialog allows 1 to 255 characters; a wider column comes back at 255.
				grid.SetColumnWidth(index, 100000);
				int largest = 0;
				WhenShown<ResultsTableColumnWidthDialog>(dialog => { largest = dialog.ColumnWidth; dialog.AcceptButton.PerformClick(); });
				Item(viewer, ResMgr.ContextMenuColumnWidthTitle).PerformClick();
				// The width the dialog offers must be at least 255 and below the 100000 set.
				Assert.InRange(largest, 255, 99999);
				// Accepting that offer sets the column to exactly that width.
				Assert.Equal(largest, grid.GetColumnWidth(index));
			}
		}

		[Fact]
		public void ShowsTheColumnsChosenInTheirOrder()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (Form form = TestHost.Show(viewer))
			{
				ResultsGrid grid = ShowLimits(viewer);
				string shown = Columns(grid);

				WhenShown<ResultsTableColumnsDialog>(dialog =>
				{
					// Fields is the visible list; the other ListBox, whose DataSource is not that
					// list, holds the available fields.
					ArrayList visible = dialog.Fields;
					ArrayList available = null;
					foreach (Control control in dialog.Controls)
					{
						ListBox list = control as ListBox;
						if (list != null && list.DataSource != visible)
							available = (ArrayList)list.DataSource;
					}

					// Limits.Minimum goes first, Name goes out.
					foreach (ResultsTablePreference preference in available.ToArray())
					{
						if (preference.Name == "Limits.Minimum")
						{
							available.Remove(preference);
							visible.Insert(0, preference);
						}
					}
					foreach (ResultsTablePreference preference in visible.ToArray())
					{
						if (preference.Name == "Name")
						{
							visible.Remove(preference);
							available.Add(preference);
						}
					}
					dialog.AcceptButton.PerformClick();
				});
				Item(viewer, ResMgr.ContextMenuAddColumnTitle).PerformClick();

				// The chosen Limits.Minimum comes straight after Use, and Name is gone.
				Assert.Equal(shown.Replace("Use,", "Use,Limits.Minimum,").Replace(",Name", ""), Columns(grid));
				// The choice is also kept in the preferences.
				Assert.False(viewer.Preferences["Name"].Visible);

				// Limits.Minimum stays where it is, once, and its siblings follow it.
				Select(grid, "Limits");
				Item(viewer, ResMgr.ContextMenuExpandColumnTitle).PerformClick();
				// Expanding Limits puts its siblings right after the Limits.Minimum already shown
				// and removes Limits itself.
				Assert.Equal("Use,Limits.Minimum,Limits.Maximum,Limits.Judgment,Time,Value", Columns(grid));
			}
		}

		[Fact]
		public void ShowsAColumnAgainWithTheCaptionAndFormatOfItsProperties()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (Form form = TestHost.Show(viewer))
			{
				ResultsGrid grid = ShowLimits(viewer);
				int index = Select(grid, "Value");

				WhenShown<ResultsTablePreferenceDialog>(dialog =>
				{
					// The dialog opens on the current column.
					Assert.Equal("Value", dialog.ColumnName);
					dialog.ColumnCaption = "Reading";
					dialog.ColumnAlignment = HorizontalAlignment.Right;
					dialog.DataFormat = "0.00";
					dialog.AcceptButton.PerformClick();
				});
				Item(viewer, ResMgr.ContextMenuPropertiesTitle).PerformClick();

				DataGridTextBoxColumn column = (DataGridTextBoxColumn)grid.FindColumn("Value");
				// The column changed must keep its index.
				Assert.Equal(index, grid.FindColumnIndex("Value"));
				Assert.Equal("Reading", column.HeaderText);
				Assert.Equal(HorizontalAlignment.Right, column.Alignment);
				IFormattable value = (IFormattable)viewer.DataTable.Rows[viewer.DataTable.Rows.Count - 1]["Value"];
				// The last row is Power 2.5, which "0.00" shows as "2.50".
				Assert.Equal("2.50", value.ToString(column.Format, column.FormatInfo));
				Assert.Equal("Value", viewer.CurrentColumnName);
			}
		}

		/// <summary>
		/// Logs records with limits and waits for their columns; returns the viewer's grid.
		/// </summary>
		private static ResultsGrid ShowLimits(ResultsTableViewer viewer)
		{
			Results.Log("Gain", 12.25, 10);
			Results.Log("Power", 2.5, 1, 3);
			// Waits both for the Limits.Judgment data column and for the grid's Limits column, so
			// the grid is ready as well as the table.
			Assert.True(TestHost.Pump(() => viewer.DataTable.Columns.Contains("Limits.Judgment") && viewer.ResultsGrid.FindColumnIndex("Limits") != -1));
			return viewer.ResultsGrid;
		}

		private static string Columns(ResultsGrid grid)
		{
			// Column names by grid index, joined with commas, so that column order can be compared
			// as one string.
			string[] names = new string[grid.ColumnCount];
			for (int index = 0; index < names.Length; index++)
				names[index] = grid.GetColumnName(index);
			return string.Join(",", names);
		}

		private static int Select(ResultsGrid grid, string name)
		{
			grid.CurrentColumnIndex = grid.FindColumnIndex(name);
			// Returns the index the grid reports after setting it.
			return grid.CurrentColumnIndex;
		}

		/// <summary>The item of the column header menu with the given text.</summary>
		private static MenuItem Item(ResultsTableViewer viewer, string text)
		{
			// Compares with the ResMgr texts; if no item matches, an ArgumentException carrying
			// the text is thrown.
			foreach (MenuItem item in viewer.ResultsGrid.HeaderContextMenu.MenuItems)
			{
				if (item.Text == text)
					return item;
			}
			throw new ArgumentException(text);
		}

		/// <summary>Runs the viewer's handler of the header menu popping up (the menu itself cannot be popped up here).</summary>
		private static void Popup(ResultsTableViewer viewer)
		{
			// Called with a null sender and empty event data.
			typeof(ResultsTableViewer).GetMethod("DataGridColumnMenu_Popup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] {null, EventArgs.Empty});
		}

		/// <summary>Runs the viewer's handler of a key pressed in the rename text box.</summary>
		private static void Press(ResultsTableViewer viewer, TextBox box, char key)
		{
			// The box is passed as the sender, with the key in the event data.
			typeof(ResultsTableViewer).GetMethod("RenameColumnInplaceKeyPressed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] {box, new KeyPressEventArgs(key)});
		}

		/// <summary>Does the action on a dialog of type T once it is shown, so that a modal dialog can be answered.</summary>
		private static void WhenShown<T>(Action<T> action) where T : Form
		{
			// This is the Windows Forms Timer, so its Tick runs on the UI thread inside the modal
			// dialog's message loop.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					T dialog = form as T;
					// Waits until the dialog is visible, not just created.
					if (dialog != null && dialog.Visible)
					{
						// The timer is disposed before the action runs, so the action runs only
						// once even if it pumps messages.
						timer.Dispose();
						action(dialog);
						return;
					}
				}
			};
			timer.Start();
		}
	}
}
