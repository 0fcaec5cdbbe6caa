/*
 * Holds the user interface texts of the results controls as fixed English literals returned from
 * static properties. It also has small methods that fill message templates with names or numbers
 * through string.Format. Menu titles carry ampersands for access keys, and several message texts
 * pair with a caption property of the same stem ending in MsgBoxCaption.
 */
namespace Agilent.TMFramework.ResultsVisualization
{
	/// <summary>The user interface strings and messages of the results controls.</summary>
	internal static class ResMgr
	{
		// Context menu titles
		internal static string ContextMenuCopyTitle { get { return "&Copy"; } }
		/// <summary>
		/// An ampersand makes the next letter the item's access key, and "&amp;&amp;" would show a
		/// literal ampersand. A trailing ellipsis marks a title that opens a dialog.
		/// </summary>
		internal static string ContextMenuPageSetupTitle { get { return "Page Set&up..."; } }
		internal static string ContextMenuPrintPreviewTitle { get { return "Print Pre&view..."; } }
		internal static string ContextMenuPrintTitle { get { return "&Print..."; } }
		internal static string ContextMenuSaveTitle { get { return "&Save As..."; } }
		internal static string ContextMenuSuspendedTitle { get { return "Suspen&d Updates"; } }
		internal static string ContextMenuViewTableTitle { get { return "View &Table"; } }
		internal static string ContextMenuPropertiesTitle { get { return "P&roperties..."; } }
		internal static string ContextMenuSelectGraphTitle { get { return "Select &Graph..."; } }
		internal static string ContextMenuOptionsTitle { get { return "&Options..."; } }
		internal static string ContextMenuSortAscendingTitle { get { return "Sort &Ascending"; } }
		internal static string ContextMenuSortDescendingTitle { get { return "Sort &Descending"; } }
		internal static string ContextMenuSortTitle { get { return "&Sort..."; } }
		internal static string ContextMenuExpandColumnTitle { get { return "&Expand Column"; } }
		internal static string ContextMenuCollapseColumnTitle { get { return "&Collapse Column"; } }
		internal static string ContextMenuRemoveColumnTitle { get { return "Remo&ve Column"; } }
		internal static string ContextMenuAddColumnTitle { get { return "Add Co&lumns..."; } }
		internal static string ContextMenuColumnWidthTitle { get { return "Column &Width..."; } }
		internal static string ContextMenuRenameColumnTitle { get { return "Re&name Column"; } }
		internal static string ContextMenuUseSelectedRowsTitle { get { return "&Use Selected Rows"; } }
		internal static string ContextMenuIgnoreSelectedRowsTitle { get { return "&Ignore Selected Rows"; } }
		internal static string ContextMenuAscendingTitle { get { return "&Ascending"; } }
		internal static string ContextMenuDecendingTitle { get { return "&Descending"; } }
		internal static string ContextMenuMultipleColumnsTitle { get { return "&Multiple Columns..."; } }

		// Titles, labels, list items, tags and the tool tip for the use column
		internal static string HistogramTitle { get { return "Histogram"; } }
		/// <summary>
		/// Each WithDirections variant repeats its plain title and appends a hint to pick a column
		/// in the results table.
		/// </summary>
		internal static string HistogramTitleWithDirections { get { return "Histogram (select a column in the results table)"; } }
		internal static string LimitChartTitle { get { return "Limit Chart"; } }
		internal static string NormalizedProgressTitle { get { return "Normalized Progress"; } }
		internal static string NormalizedProgressTitleWithDirections { get { return "Normalized Progress (select a column in the results table)"; } }
		internal static string GraphsUseSelectedColumnItem { get { return "(Use selected column)"; } }
		internal static string GraphsAutomaticSelectionColumnItem { get { return "(Automatic)"; } }
		internal static string SortByLabel { get { return "Sort by"; } }
		internal static string NthSortByLabel { get { return "Then by"; } }
		internal static string NotAvailableTag { get { return "N/A"; } }
		internal static string FormatErrorTag { get { return "#Error"; } }
		internal static string CheckRowsAreUsed { get { return "Check the rows to use"; } }
		/// <summary>
		/// A template with three placeholders for string.Format; page 2 with rows 41 and 80 gives
		/// "Page 2, rows 41 to 80".
		/// </summary>
		internal static string ResultTablePrintPageFooter { get { return "Page {0}, rows {1} to {2}"; } }
		/// <summary>
		/// A file dialog filter made of five description and pattern pairs joined by bars. The JPEG
		/// entry lists two patterns split by a semicolon. The order of the pairs fixes the 1-based
		/// filter index, from Bitmap as 1 to TIFF as 5.
		/// </summary>
		internal static string SaveGraphFilter { get { return "Bitmap files (*.bmp)|*.bmp|PNG files (*.png)|*.png|GIF files (*.gif)|*.gif|JPEG files (*.jpg;*.jpeg)|*.jpg;*.jpeg|TIFF files (*.tiff)|*.tiff"; } }

		// Message box texts and captions
		internal static string PrintFailedErrorMessage { get { return "Printing failed. Check the printer and try again."; } }
		/// <summary>
		/// PrintFailedCaption goes with PrintFailedErrorMessage. The other captions take the name
		/// of their text plus MsgBoxCaption, and for the duplicate column and invalid format
		/// messages that text is a method below.
		/// </summary>
		internal static string PrintFailedCaption { get { return "Print"; } }
		internal static string InvalidFormatStringMsgBoxCaption { get { return "Invalid Format"; } }
		internal static string SampleWindowSizeExceedsSampleSize { get { return "The sample window size cannot be larger than the maximum sample size."; } }
		internal static string SampleWindowSizeExceedsSampleSizeMsgBoxCaption { get { return "Sample Window Size"; } }
		internal static string DuplicateColumnSelectedMsgBoxCaption { get { return "Duplicate Column"; } }
		internal static string ColumnCharacterWidthOutOfRange { get { return "The column width must be from 1 to 255 characters."; } }
		internal static string ColumnCharacterWidthOutOfRangeMsgBoxCaption { get { return "Column Width"; } }

		// Exception messages
		internal static string RowIndexIsOutOfRange { get { return "The row index is out of range."; } }
		internal static string ColumnIndexOutOfRange { get { return "The column index is out of range."; } }
		internal static string ColumnWidthOutOfRange { get { return "The column width cannot be negative."; } }
		/// <summary>
		/// These ranges exist here only as text and nothing in this class checks them, so a changed
		/// limit needs its message edited to match.
		/// </summary>
		internal static string MaximumSortOutOfRange { get { return "The maximum number of sort columns must be from 1 to 10."; } }
		internal static string MaximumSampleSizeOutOfRange { get { return "The maximum sample size must be from 1 to 5000."; } }
		internal static string SampleWindowSizeOutOfRange { get { return "The sample window size must be from 1 to 500."; } }
		internal static string StandardDeviationOutOfRange { get { return "The standard deviation cannot be negative."; } }

		// Column header tool tips
		internal static string ClickToSort(string column) { return string.Format("Click to sort by {0}", column); }
		/// <summary>
		/// Each tool tip puts the column text in place of {0}, so ClickToSort("Value") gives "Click
		/// to sort by Value".
		/// </summary>
		internal static string ClickToSelect(string column) { return string.Format("Click to select {0}", column); }
		internal static string ClickToExpand(string column) { return string.Format("Click to expand {0}", column); }
		internal static string ClickToRemove(string column) { return string.Format("Click to remove {0}", column); }
		/// <summary>
		/// Returns the column text unchanged, null included.
		/// </summary>
		internal static string ColumnToolTip(string column) { return column; }

		// Texts built from arguments
		internal static string ResultsTableDialogTitle(string caption) { return string.Format("{0} - Results Table", caption); }
		/// <summary>
		/// Progress(45) gives "About 45 seconds remaining". The overload below takes minutes first,
		/// so Progress(2, 5) gives "About 2 minutes 5 seconds remaining".
		/// </summary>
		internal static string Progress(int seconds) { return string.Format("About {0} seconds remaining", seconds); }
		internal static string Progress(int minutes, int seconds) { return string.Format("About {0} minutes {1} seconds remaining", minutes, seconds); }
		/// <summary>
		/// Names the repeated column; its caption is DuplicateColumnSelectedMsgBoxCaption.
		/// </summary>
		internal static string DuplicateColumnSelected(string column) { return string.Format("The column {0} is selected more than once.", column); }
		/// <summary>
		/// The column properties dialog passes "data", which gives "The data format string is not
		/// valid.".
		/// </summary>
		internal static string InvalidFormatString(string name) { return string.Format("The {0} format string is not valid.", name); }
		/// <summary>
		/// ArgumentStringCannotBeNull("caption") gives "The caption string cannot be null."; a null
		/// name leaves the placeholder empty.
		/// </summary>
		internal static string ArgumentStringCannotBeNull(string argName) { return string.Format("The {0} string cannot be null.", argName); }
	}
}
