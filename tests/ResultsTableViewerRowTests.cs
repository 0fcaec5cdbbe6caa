/*
 * Tests that drive a ResultsTableViewer through its header and cell context menus, its options
 * dialog, its Excel export and its printing, and then check what the grid, the clipboard, the
 * exported file or the printed page ranges hold. Most tests log name/value records through
 * ShowViewer and click menu items by their index. Private fields of the viewer and the grid
 * (m_includeHeaders, m_printDocument, m_printPages) are read or set through reflection. Printing
 * goes through a controller that draws each page on a bitmap.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agilent.TMFramework.ResultsManagement;
using Xunit;

namespace Agilent.TMFramework.ResultsVisualization.Tests
{
	/// <summary>
	/// The viewer's sort, row, options and export jobs, as the menus and the tool bar reach them.
	/// </summary>
	public class ResultsTableViewerRowTests
	{
		// Shows a viewer holding one row per name/value pair, in this order.
		private static Form ShowViewer(ResultsTableViewer viewer, params object[] rows)
		{
			// Empties the "ResultsTableListener" capture so that records from earlier tests do not
			// count toward the row total checked below.
			Results.Listeners["ResultsTableListener"].ClearCapture();
			// The arguments alternate name and value, so rows must hold an even count; an odd
			// count makes rows[i + 1] throw.
			for (int i = 0; i < rows.Length; i += 2)
				Results.Log((string)rows[i], Convert.ToDouble(rows[i + 1]));
			Form form = TestHost.Show(viewer);
			// After the form has loaded, the grid must hold one row per pair; three pairs give 3
			// rows.
			Assert.Equal(rows.Length / 2, viewer.ResultsGrid.RowCount);
			return form;
		}

		// The rows as the grid shows them, "name value" each.
		private static string Rows(ResultsGrid grid)
		{
			// The columns are looked up by name, so these checks do not depend on the grid's
			// column order.
			int name = grid.FindColumnIndex("Name"), value = grid.FindColumnIndex("Value");
			return string.Join(", ", Enumerable.Range(0, grid.RowCount).Select(row =>
				grid[row, name] + " " + ((ResultField)grid[row, value]).ToDouble()));
		}

		[Fact]
		public void SortsByTheCurrentColumnBothWaysAndByTwoColumns()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (ShowViewer(viewer, "B", 2, "A", 5, "A", 1))
			{
				ResultsGrid grid = viewer.ResultsGrid;
				Menu.MenuItemCollection header = grid.HeaderContextMenu.MenuItems;

				grid.CurrentColumnIndex = grid.FindColumnIndex("Name");
				// Header item 0 sorts the current column ascending; the two "A" rows keep the
				// order they were logged in.
				header[0].PerformClick();
				Assert.Equal("A 5, A 1, B 2", Rows(grid));
				// Header item 1 sorts descending.
				header[1].PerformClick();
				Assert.Equal("B 2, A 5, A 1", Rows(grid));

				// Value first, then Name descending ahead of it: Name, then Value within a name.
				grid.CurrentColumnIndex = grid.FindColumnIndex("Value");
				header[0].PerformClick();
				grid.CurrentColumnIndex = grid.FindColumnIndex("Name");
				header[1].PerformClick();
				// Trace: B 2, A 5, A 1 sorted by Value ascending gives A 1, B 2, A 5; Name
				// descending then gives B 2, A 1, A 5.
				Assert.Equal("B 2, A 1, A 5", Rows(grid));
			}
		}

		[Fact]
		public void CopiesTheSelectedRowsAsTabSeparatedLines()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (ShowViewer(viewer, "B", 2, "A", 5, "A", 1))
			{
				// Rows 0 and 2 are selected, which are "B 2" and "A 1" in logged order.
				viewer.ResultsGrid.Select(0);
				viewer.ResultsGrid.Select(2);
				viewer.ResultsGrid.ContextMenu.MenuItems[0].PerformClick();

				// The copied text ends each row with '\n', so two rows split into three parts, the
				// last of them empty.
				string[] lines = Clipboard.GetText().Split('\n');
				Assert.Equal(3, lines.Length);
				// The first two tab-separated fields are skipped, which leaves Name and Value.
				Assert.Equal(new[] { "B", "2" }, lines[0].Split('\t').Skip(2).ToArray());
				Assert.Equal(new[] { "A", "1" }, lines[1].Split('\t').Skip(2).ToArray());
				Assert.Equal("", lines[2]);
			}
		}

		[Fact]
		public void IgnoresAndUsesTheSelectedRows()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (ShowViewer(viewer, "B", 2, "A", 5))
			{
				int changes = 0;
				// Counts the UseColumnValueChanged events, one for each menu action that changes a
				// Use check.
				viewer.UseColumnValueChanged += (sender, e) => changes++;
				Menu.MenuItemCollection cell = viewer.ResultsGrid.ContextMenu.MenuItems;
				viewer.ResultsGrid.Select(1);

				// Cell item 3 clears the Use check of the selected row.
				cell[3].PerformClick();
				Assert.False(viewer.ResultsGrid.IsUseChecked(1));
				Assert.Equal(1, changes);

				// Cell item 2 sets it again.
				cell[2].PerformClick();
				Assert.True(viewer.ResultsGrid.IsUseChecked(1));
				Assert.Equal(2, changes);
			}
		}

		[Fact]
		public void AppliesTheOptionsAndRefusesAMaximumSortOutOfRange()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (TestHost.Show(viewer))
			using (ResultsTableOptionsDialog dialog = new ResultsTableOptionsDialog())
			{
				dialog.ShowToolBar = true;
				dialog.ToolBarSortButtonVisible = false;
				dialog.ToolBarPrintPreviewButtonVisible = true;
				dialog.MaximumSort = 5;
				dialog.ShowToolBarText = false;
				dialog.ShowToolTips = false;
				dialog.HeaderClickSorting = true;
				dialog.GridForeColor = Color.Navy;
				dialog.BackgroundColor = Color.Olive;
				dialog.GridAltBackColor = Color.Linen;
				viewer.ApplyOptions(dialog);

				Assert.False(viewer.ToolBarSortButtonVisible);
				Assert.True(viewer.ToolBarPrintPreviewButtonVisible);
				Assert.Equal(5, viewer.MaximumSort);
				Assert.False(viewer.ShowToolBarText);
				Assert.False(viewer.ShowToolTips);
				Assert.True(viewer.HeaderClickSorting);
				Assert.Equal(Color.Navy, viewer.ResultsGrid.ForeColor);
				Assert.Equal(Color.Olive, viewer.ResultsGrid.BackgroundColor);
				Assert.Equal(Color.Linen, viewer.ResultsGrid.AlternatingBackColor);

				// 0 and 11 both lie outside the accepted range; each throws, and the 5 set before
				// stays.
				Assert.Throws<ArgumentOutOfRangeException>(() => viewer.MaximumSort = 0);
				Assert.Throws<ArgumentOutOfRangeException>(() => viewer.MaximumSort = 11);
				Assert.Equal(5, viewer.MaximumSort);
			}
		}

		[Fact]
		public void ExportsTheRowsInUseWithAndWithoutHeadersAndCutsLongTexts()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			string longName = new string('x', 600);
			using (ShowViewer(viewer, "B", 2, "A", 5, longName, 1))
			{
				string file = Path.GetTempFileName();
				viewer.ResultsGrid.Select(1);
				// Cell item 3 takes "A 5" out of use, so the export leaves that row out.
				viewer.ResultsGrid.ContextMenu.MenuItems[3].PerformClick();

				viewer.ExportToExcel(file);
				string[] lines = File.ReadAllLines(file);
				// The header line plus the two rows still in use.
				Assert.Equal(3, lines.Length);
				Assert.Equal(new[] { "Time", "Name", "Value" }, lines[0].Split('\t'));
				// Skip(1) drops the Time field.
				Assert.Equal(new[] { "B", "2" }, lines[1].Split('\t').Skip(1).ToArray());
				// The 600-character name is cut to 509 characters followed by "...", 512 in all.
				Assert.Equal(new string('x', 509) + "...", lines[2].Split('\t')[1]);

				// The header switch is set through its private field.
				typeof(ResultsTableViewer).GetField("m_includeHeaders", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(viewer, false);
				viewer.ExportToExcel(file);
				lines = File.ReadAllLines(file);
				// Without the header only the two data rows remain.
				Assert.Equal(2, lines.Length);
				Assert.Equal(new[] { "B", "2" }, lines[0].Split('\t').Skip(1).ToArray());
				File.Delete(file);
			}
		}

		[Fact]
		public void PrintsEveryRowOnAsManyPagesAsItCountsAndAPageRangeFromItsFirstRow()
		{
			ResultsTableViewer viewer = new ResultsTableViewer();
			using (ShowViewer(viewer, "Power", 0))
			{
				ResultsGrid grid = viewer.ResultsGrid;
				BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
				// The grid's PrintDocument and its page layout object are private, so they are
				// reached through reflection.
				PrintDocument document = (PrintDocument)typeof(ResultsGrid).GetField("m_printDocument", flags).GetValue(grid);
				FieldInfo layout = typeof(ResultsGrid).GetField("m_printPages", flags);
				// Reads a field or property of the layout object by name.
				Func<string, object> pages = name => layout.FieldType.InvokeMember(name,
					flags | BindingFlags.Public | BindingFlags.GetField | BindingFlags.GetProperty, null, layout.GetValue(grid), null);
				document.PrintController = new BitmapPrintController();
				// Mono's page settings answer only for an installed printer: one is made up for the document.
				Type services = typeof(PrinterSettings).Assembly.GetType("System.Drawing.Printing.PrintingServicesUnix");
				((Hashtable)services.GetField("installed_printers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))["Test"] = null;
				// The document is pointed at the made-up printer registered just above.
				typeof(PrinterSettings).GetField("printer_name", flags).SetValue(document.PrinterSettings, "Test");
				// A first print of the single row makes the layout work out m_rowsPerPage.
				document.Print();
				int perPage = (int)pages("m_rowsPerPage");
				// Adds 2 * perPage rows to the one already there, so 2 * perPage + 1 rows need
				// three pages.
				for (int i = 1; i <= 2 * perPage; i++)
					Results.Log("Power", i);
				// The logged rows reach the grid through the message loop, so it is pumped until
				// they are all there.
				Assert.True(TestHost.Pump(() => grid.RowCount == 2 * perPage + 1));

				// Each page's first row and the row after its last.
				string printed = "";
				document.QueryPageSettings += delegate { printed += " " + pages("CurrentRow") + "-"; };
				document.PrintPage += delegate { printed += pages("CurrentRow"); };
				document.Print();
				Assert.Equal(3, pages("PageCount"));
				// With perPage 20 the expected text is " 0-20 20-40 40-41".
				Assert.Equal(string.Format(" 0-{0} {0}-{1} {1}-{2}", perPage, 2 * perPage, 2 * perPage + 1), printed);

				printed = "";
				document.PrinterSettings.PrintRange = PrintRange.SomePages;
				// Only page 2 is printed, and it must start at row perPage, not at row 0.
				document.PrinterSettings.FromPage = document.PrinterSettings.ToPage = 2;
				document.Print();
				Assert.Equal(string.Format(" {0}-{1}", perPage, 2 * perPage), printed);
			}
		}

		// Prints each page onto a bitmap, so that nothing reaches a printer.
		private class BitmapPrintController : PrintController
		{
			/// <summary>
			/// Gives each page a Graphics on a new bitmap the size of the page bounds.
			/// </summary>
			public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
			{
				return Graphics.FromImage(new Bitmap(e.PageBounds.Width, e.PageBounds.Height));
			}
		}
	}
}
