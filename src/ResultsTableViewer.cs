/*
 * A Windows Forms user control that shows captured results in a grid with a caption, a toolbar and
 * context menus. The constructor builds the designer components, finds or creates a shared
 * listener in Results.Listeners, gets a data table from it, binds that table to the grid through a
 * data view, and wires the listener and table events. It then builds the header, cell and sort
 * menus and applies the application configuration last, so configured values override the coded
 * defaults. Configuration is applied by reflection: keys are matched to public properties of the
 * control, and to per-column ResultsTablePreference objects kept by the grid. Dispose unhooks the
 * listener and removes the listener from the shared collection once it holds no tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Configuration;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows.Forms;

using System.Collections.Generic;



using Agilent.TMFramework.ResultsManagement;

using Excel = Microsoft.Office.Interop.Excel;

namespace Agilent.TMFramework.ResultsVisualization
{
    /// <summary>
    /// Summary description for ResultsTableViewer.
    /// </summary>
    [ToolboxBitmap(typeof(ResultsTableViewer))]
    public partial class ResultsTableViewer : UserControl
    {
        /// <summary>
        /// This is the number of characters at which a warning is gerenated when trying to 
        /// save a result string into excel.
        /// </summary>
        private const int c_maxTextSaveForExcel = 512;



        #region STATE DATA

        /// <summary>
        /// Used both as the data table's TableName and as the default caption text.
        /// </summary>
        private const string c_title                    = "Results";
        /// <summary>
        /// Used as the lookup key in Results.Listeners and as the Name given to a newly created
        /// listener, so a later viewer finds the listener registered by an earlier one.
        /// </summary>
        private const string c_listenerName             = "ResultsTableListener";

        /// <summary>
        /// This value of -1 is passed to RefreshEditorColumnState right after the designer
        /// components are created. It lies outside the non-negative row indexes.
        /// </summary>
        private const int c_columnHeaderRow             = -1;

        /// <summary>
        /// These toolbar indexes run from 0 to 14, with separators at 6, 8 and 13.
        /// </summary>
        private const int c_columnsToolBarButton        = 0;
        private const int c_expandToolBarButton         = 1;
        private const int c_collapseToolBarButton       = 2;
        private const int c_removeToolBarButton         = 3;
        private const int c_renameToolBarButton         = 4;
        private const int c_propertiesToolBarButton     = 5;
        private const int c_separatorToolBar1           = 6;
        private const int c_sortToolBarButton           = 7;
        private const int c_separatorToolBar2           = 8;
        private const int c_pageSetupToolBarButton      = 9;
        private const int c_printPreviewToolBarButton   = 10;
        private const int c_printToolBarButton          = 11;
        private const int c_exportToolBarButton         = 12;
        private const int c_separatorToolBar3           = 13;
        private const int c_optionsToolBarButton        = 14;

        private const int c_sortAscendingImage          = 6;
        private const int c_sortDescendingImage         = 7;
        private const int c_greyOffsetImage             = 13;

        /// <summary>
        /// Obtained from or registered in the shared Results.Listeners collection, so other viewers
        /// may use the same instance. Dispose removes it from the collection only when its
        /// TableCount reaches zero.
        /// </summary>
        private ResultsTableListener m_listener         = null;

        /// <summary>
        /// Returned by the listener's GetDataTable. Dispose hands it back to the listener through
        /// RemoveTable.
        /// </summary>
        private DataTable m_dataTable                   = null;
        /// <summary>
        /// The view returned by the grid's SetupDataSource. The column sorter is built on this same
        /// view.
        /// </summary>
        private DataView m_dataView                     = null;

        private bool m_loading                         = false;

        /// <summary>
        /// Both match arrays stay null in the constructor and are passed that way to GetDataTable,
        /// together with the "." separator.
        /// </summary>
        private ResultsTableRecordMatch[] m_recordMatch           = null;
        private ResultsTableStartRecordMatch[] m_startRecordMatch = null;
        private string m_fieldSeparator                 = null;


        private const bool c_doubleLeaveProblem        = true;

        private const string c_useColumn               = "Use";

        /// <summary>
        /// The progress fields start empty, except the two delegates. The constructor creates those
        /// once, bound to UpdateProgressDialog and CloseProgressDialog.
        /// </summary>
        private ResultsTableProgressDialog m_progressDialog   = null;
        /// <summary>
        /// Typed as object and null until set elsewhere.
        /// </summary>
        private object m_worksheet                            = null;
        private UpdateProgressDelegate m_updateProgressDelegate = null;
        private CloseProgressDelegate m_closeProgressDelegate = null;

        private int m_validPrinters                           = -1;
        /// <summary>
        /// Export defaults: no file or directory, export only rows marked as used, and include
        /// headers. The constructor sets these same values again.
        /// </summary>
        private string m_defaultExportFile                    = string.Empty;
        private string m_defaultExportDirectory               = string.Empty;
        private bool m_exportOnlyMarkedAsUse                  = true;
        private bool m_includeHeaders                         = true;


        #endregion

        #region PROPERTY DATA

        /// <summary>
        /// Visibility defaults: expand, collapse, remove, rename, page setup and print preview
        /// start hidden, and the rest start shown. The constructor assigns the same values again
        /// before the configuration can change them through public properties.
        /// </summary>
        private bool m_toolBarExpandButtonVisible       = false;
        private bool m_toolBarCollapseButtonVisible     = false;
        private bool m_toolBarRemoveButtonVisible       = false;
        private bool m_toolBarRenameButtonVisible       = false;
        private bool m_toolBarPageSetupButtonVisible    = false;
        private bool m_toolBarPrintPreviewButtonVisible = false;

        private bool m_captionVisible                   = true;
        private bool m_toolBarVisible                   = true;
        private bool m_toolBarPropertiesButtonVisible   = true;
        private bool m_toolBarColumnsButtonVisible      = true;
        private bool m_toolBarSortButtonVisible         = true;
        private bool m_toolBarExportButtonVisible       = true;
        private bool m_toolBarPrintButtonVisible        = true;
        private bool m_toolBarOptionsButtonVisible      = true;

        /// <summary>
        /// Defaults to "Results". The constructor resets it along with the caption border color and
        /// style.
        /// </summary>
        private string m_captionText                    = c_title;
        private Color m_captionBorderColor              = System.Drawing.SystemColors.ActiveCaptionText;
        private bool m_sortAscending                    = true;

        /// <summary>
        /// Toolbar caption strings start empty.
        /// </summary>
        private string m_expandToolBarButtonText        = string.Empty;
        private string m_collapseToolBarButtonText      = string.Empty;
        private string m_removeToolBarButtonText        = string.Empty;
        private string m_renameToolBarButtonText        = string.Empty;
        private string m_propertiesToolBarButtonText    = string.Empty;
        private string m_columnsToolBarButtonText       = string.Empty;
        private string m_sortColumnsToolBarButtonText   = string.Empty;
        private string m_exportToolBarButtonText        = string.Empty;
        private string m_pageSetupToolBarButtonText     = string.Empty;
        private string m_printPreviewToolBarButtonText  = string.Empty;
        private string m_printToolBarButtonText         = string.Empty;
        private string m_optionsToolBarButtonText       = string.Empty;

        #endregion

        #region COMPONENT DATA

        private Panel m_resultsPanel                    = null;

        private Label m_captionLabel                    = null;

        private BorderStyle m_captionBorderStyle        = BorderStyle.None;        
        private int m_minimumCaptionLabelWidth          = 0;

        /// <summary>
        /// The columns and sort toolbar buttons each carry a context menu. The constructor fills
        /// the sort menu with ascending, descending and multiple-column items.
        /// </summary>
        private ToolBarButton m_columnsToolBarButton         = null;
        private ContextMenu m_columnsToolBarButtonMenu       = null;
        private ToolBarButton m_separator1                   = null;

        private ToolBar m_toolBar                       = null;
        private ImageList m_toolBarImageList            = null;
        private ToolBarButton m_expandToolBarButton          = null;
        private ToolBarButton m_collapseToolBarButton        = null;
        private ToolBarButton m_removeToolBarButton          = null;
        private ToolBarButton m_renameToolBarButton          = null;
        private ToolBarButton m_propertiesToolBarButton      = null;
        private ToolBarButton m_separator2                   = null;
        private ToolBarButton m_sortColumnsToolBarButton     = null;
        private ContextMenu m_sortColumnsToolBarButtonMenu   = null;
        private ToolBarButton m_separator3                   = null;
        private ToolBarButton m_exportToolBarButton          = null;
        private ToolBarButton m_pageSetupToolBarButton       = null;
        private ToolBarButton m_printToolBarButton           = null;
        private ToolBarButton m_printPreviewToolBarButton    = null;
        
        private ToolBarButton m_optionsToolBarButton         = null;
        private MenuItem m_sortAscendingMenuItem        = null;
        private MenuItem m_sortDescendingMenuItem       = null;
        private MenuItem m_sortOrderMenuItem            = null;

        /// <summary>
        /// Built in the constructor from the grid, the data view and the number 3.
        /// </summary>
        private ResultsTableColumnSorter m_sorter       = null;
        private ResultsGrid m_resultsGrid               = null;
        private TextBox m_renameTextBox                 = null;
        private bool m_doubleLeaveProblem               = false;

        /// <summary>
        /// The column header menu is filled in the constructor with four groups divided by
        /// separators: sort, column editing, width/rename/properties, and options.
        /// </summary>
        private ContextMenu m_dataGridHeaderMenu        = null;
        private MenuItem m_columnSortAscendingMenuItem  = null;
        private MenuItem m_columnSortDescendingMenuItem = null;
        private MenuItem m_columnSortMenuItem           = null;
        private MenuItem m_columnExpandMenuItem         = null;
        private MenuItem m_columnCollapseMenuItem       = null;
        private MenuItem m_columnRemoveMenuItem         = null;
        private MenuItem m_columnsMenuItem              = null;
        private MenuItem m_columnWidthMenuItem          = null;
        private MenuItem m_columnRenameMenuItem         = null;
        private MenuItem m_columnPropertiesMenuItem     = null;
        private MenuItem m_columnOptionsMenuItem        = null;

        /// <summary>
        /// The cell menu holds copy, use, ignore and options items.
        /// </summary>
        private ContextMenu m_dataGridCellMenu          = null;
        private MenuItem m_rowCopyMenuItem              = null;
        private MenuItem m_rowUseMenuItem               = null;
        private MenuItem m_rowIgnoreMenuItem            = null;
        private MenuItem m_cellOptionsMenuItem          = null;


        /// <summary>
        /// These cached capability flags all start false and are reset to false in the constructor.
        /// </summary>
        private bool m_lastCanCopy                      = false;
        private bool m_lastCanDialogColumns             = false;
        private bool m_lastCanSort                      = false;

        private bool m_lastCanPrint                     = false;
        private bool m_lastCanExport                    = false;



        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        #region CREATION AND DESTRUCTION METHODS

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ResultsTableViewer()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Runs immediately after InitializeComponent, so the designer-created controls exist
            // before any state refresh.
            RefreshEditorColumnState(c_columnHeaderRow);

            m_fieldSeparator = ".";

            // Get the results table listener from the app config file if one has been
            // specified.
            m_listener = null;
            // The lookup may throw, or may return an object that is not a ResultsTableListener; in
            // that case "as" yields null. Either way the exception is swallowed and construction
            // continues to the creation step.
            try
            { 
                m_listener = Agilent.TMFramework.ResultsManagement.Results.Listeners[c_listenerName] as ResultsTableListener;
            }
            catch
            { 
            }

            // If no such listener exists then create a new one and register it.
            try
            { 
                // A new listener is created only when none was found. If Add throws, m_listener
                // still holds the new, unregistered instance, and the code below uses it.
                if(m_listener == null)
                { 
                    m_listener = new ResultsTableListener();
                    m_listener.Name = c_listenerName;
                    Agilent.TMFramework.ResultsManagement.Results.Listeners.Add(m_listener);
                }
            }
            catch
            { 
            }

            // Initialize the default properties.
            m_captionVisible        = true;
            m_toolBarVisible        = true;
            m_toolBarExpandButtonVisible    = false;
            m_toolBarCollapseButtonVisible  = false;
            m_toolBarRemoveButtonVisible    = false;
            m_toolBarRenameButtonVisible    = false;
            m_toolBarPropertiesButtonVisible = true;
            m_toolBarColumnsButtonVisible    = true;
            m_toolBarSortButtonVisible       = true;
            m_toolBarExportButtonVisible     = true;
            m_toolBarPageSetupButtonVisible     = false;
            m_toolBarPrintPreviewButtonVisible  = false;
            m_toolBarPrintButtonVisible         = true;
            m_toolBarOptionsButtonVisible        = true;
            
            // The grid's column header hides its expand button and shows its remove button.
            m_resultsGrid.HeaderExpandButtonVisible = false;
            m_resultsGrid.HeaderRemoveButtonVisible = true;

            m_toolBar.ShowToolTips              = true;

            SaveToolBarText();

            ShowToolBarText         = true;

            // The rename text box is raised above the grid but hidden. It can take focus once it
            // is shown.
            m_renameTextBox.BringToFront();
            m_renameTextBox.Visible = false;
            m_renameTextBox.TabStop = true;

            m_doubleLeaveProblem    = false;


            // Get the underlying data table.
            m_recordMatch     = null;
            m_startRecordMatch = null;
            // The listener is asked for a table with no record matches, the "." field separator,
            // true, and this control. The table it returns is the one this viewer displays.
            m_dataTable       = m_listener.GetDataTable(m_recordMatch, 
                                                        m_startRecordMatch, 
                                                        m_fieldSeparator, 
                                                        true, this);
            // Gives the table the same "Results" name as the default caption.
            m_dataTable.TableName = c_title;

            DataColumnCollection columns = m_dataTable.Columns;
            // Any column added to or removed from the table raises DataColumns_Changed on this
            // viewer.
            if(columns != null) columns.CollectionChanged += new CollectionChangeEventHandler(DataColumns_Changed);

            // Respond to a request to clear the capture.
            if(m_listener != null) m_listener.CaptureCleared += new System.EventHandler(Listener_CaptureCleared);

            // Respond to a change in the record kinds to capture.
            if(m_listener != null) m_listener.CaptureRecordKindChanged += new System.EventHandler(Listener_CaptureRecordKindChanged);

            // Add the data grid header menu and event handlers.
            m_columnSortAscendingMenuItem = new MenuItem(ResMgr.ContextMenuSortAscendingTitle      , new EventHandler(SortAscendingMenuItem_Clicked));
            // The header menu's sort ascending and descending items use the same handlers as the
            // sort toolbar menu items built further down.
            m_columnSortDescendingMenuItem = new MenuItem(ResMgr.ContextMenuSortDescendingTitle     , new EventHandler(SortDescendingMenuItem_Clicked));
            m_columnSortMenuItem = new MenuItem(ResMgr.ContextMenuSortTitle                           , new EventHandler(SortMenuItem_Clicked));

            m_dataGridHeaderMenu.MenuItems.Add(m_columnSortAscendingMenuItem);
            m_dataGridHeaderMenu.MenuItems.Add(m_columnSortDescendingMenuItem);
            m_dataGridHeaderMenu.MenuItems.Add(m_columnSortMenuItem);
            // In a WinForms menu, an item with the text "-" is drawn as a separator line.
            m_dataGridHeaderMenu.MenuItems.Add("-");

            m_columnExpandMenuItem = new MenuItem(ResMgr.ContextMenuExpandColumnTitle               , new EventHandler(ExpandColumnMenuItem_Clicked));
            m_columnCollapseMenuItem = new MenuItem(ResMgr.ContextMenuCollapseColumnTitle            , new EventHandler(CollapseColumnMenuItem_Clicked));
            m_columnRemoveMenuItem   = new MenuItem(ResMgr.ContextMenuRemoveColumnTitle             , new EventHandler(RemoveColumnMenuItem_Clicked));
            m_columnsMenuItem        = new MenuItem(ResMgr.ContextMenuAddColumnTitle                 , new EventHandler(ColumnsMenuItem_Clicked));

            m_dataGridHeaderMenu.MenuItems.Add(m_columnExpandMenuItem);
            m_dataGridHeaderMenu.MenuItems.Add(m_columnCollapseMenuItem);
            m_dataGridHeaderMenu.MenuItems.Add(m_columnRemoveMenuItem);
            m_dataGridHeaderMenu.MenuItems.Add(m_columnsMenuItem);
            m_dataGridHeaderMenu.MenuItems.Add("-");

            m_columnWidthMenuItem      = new MenuItem(ResMgr.ContextMenuColumnWidthTitle             , new EventHandler(ColumnWidthMenuItem_Clicked));
            m_columnRenameMenuItem     = new MenuItem(ResMgr.ContextMenuRenameColumnTitle            , new EventHandler(RenameColumnMenuItem_Clicked));
            m_columnPropertiesMenuItem = new MenuItem(ResMgr.ContextMenuPropertiesTitle              , new EventHandler(ColumnProperties_Clicked));

            m_dataGridHeaderMenu.MenuItems.Add(m_columnWidthMenuItem);
            m_dataGridHeaderMenu.MenuItems.Add(m_columnRenameMenuItem);
            m_dataGridHeaderMenu.MenuItems.Add(m_columnPropertiesMenuItem);
            m_dataGridHeaderMenu.MenuItems.Add("-");

            // The header options item and the cell options item (below) share the
            // ColumnOptions_Clicked handler.
            m_columnOptionsMenuItem = new MenuItem(ResMgr.ContextMenuOptionsTitle                   , new EventHandler(ColumnOptions_Clicked));
            m_dataGridHeaderMenu.MenuItems.Add(m_columnOptionsMenuItem);

            // Add the data grid cell menu and event handlers.
            m_rowCopyMenuItem    = new MenuItem(ResMgr.ContextMenuCopyTitle                  , new EventHandler(CopyRow_Clicked));

            // The cell menu is laid out as copy, separator, use, ignore, separator, options.
            m_dataGridCellMenu.MenuItems.Add(m_rowCopyMenuItem);
            m_dataGridCellMenu.MenuItems.Add("-");

            m_rowUseMenuItem     = new MenuItem(ResMgr.ContextMenuUseSelectedRowsTitle       , new EventHandler(UseRow_Clicked));
            m_dataGridCellMenu.MenuItems.Add(m_rowUseMenuItem);

            m_rowIgnoreMenuItem  = new MenuItem(ResMgr.ContextMenuIgnoreSelectedRowsTitle    , new EventHandler(IgnoreRow_Clicked));
            m_dataGridCellMenu.MenuItems.Add(m_rowIgnoreMenuItem);

            m_dataGridCellMenu.MenuItems.Add("-");

            m_cellOptionsMenuItem = new MenuItem(ResMgr.ContextMenuOptionsTitle                 , new EventHandler(ColumnOptions_Clicked));
            m_dataGridCellMenu.MenuItems.Add(m_cellOptionsMenuItem);

            m_lastCanCopy          = false;
            m_lastCanDialogColumns = false;
            m_lastCanSort          = false;

            m_lastCanPrint         = false;
            m_lastCanExport        = false;

            
            m_defaultExportFile         = string.Empty;
            m_defaultExportDirectory    = string.Empty;

            m_progressDialog                  = null; 

            // The delegates are created once and kept in fields, so every later use reuses the
            // same instances.
            m_updateProgressDelegate          = new UpdateProgressDelegate(UpdateProgressDialog);
            m_closeProgressDelegate           = new CloseProgressDelegate(CloseProgressDialog);

            m_exportOnlyMarkedAsUse           = true;

            
            
            m_worksheet                       = null;

            m_includeHeaders                  = true;

            // The grid binds to the table and returns the view it uses. That view is kept for the
            // sorter created a few lines further down.
            m_dataView                        = m_resultsGrid.SetupDataSource(m_dataTable);

            m_loading                         = false;

            // The begin-load and end-load events are hooked only when the listener returned a
            // ResultsTable. A plain DataTable gets no load notifications here.
            ResultsTable table = m_dataTable as ResultsTable;
            if(table != null)
            {
                table.BeginLoadResults += new System.EventHandler(this.Table_BeginLoadData);
                table.EndLoadResults += new System.EventHandler(this.Table_EndLoadData);
            }

            m_sorter = new ResultsTableColumnSorter(m_resultsGrid, m_dataView, 3);
            // Turns off the grid's built-in header-click sorting, leaving row order to the sorter
            // and the sort menus.
            m_resultsGrid.AllowSorting = false;

            // Add the sort toolbar button menu and event handlers.
            m_sortAscendingMenuItem  = new MenuItem(ResMgr.ContextMenuAscendingTitle              , new EventHandler(SortAscendingMenuItem_Clicked));
            m_sortDescendingMenuItem = new MenuItem(ResMgr.ContextMenuDecendingTitle              , new EventHandler(SortDescendingMenuItem_Clicked));
            m_sortOrderMenuItem      = new MenuItem(ResMgr.ContextMenuMultipleColumnsTitle        , new EventHandler(SortMenuItem_Clicked));
            
            m_sortAscending = true;

            // The sort toolbar button's drop-down gets ascending, descending and multiple-column
            // entries. Sorting starts in ascending order.
            m_sortColumnsToolBarButtonMenu.MenuItems.Add(m_sortAscendingMenuItem);
            m_sortColumnsToolBarButtonMenu.MenuItems.Add(m_sortDescendingMenuItem);
            m_sortColumnsToolBarButtonMenu.MenuItems.Add(m_sortOrderMenuItem);
                      
            m_captionBorderColor    = System.Drawing.SystemColors.ActiveCaptionText;
            m_captionBorderStyle    = BorderStyle.None;
            m_captionText           = ResultsTableViewer.c_title;
            // The header text is built from the grid's current column index once the caption
            // fields are set.
            UpdateHeaderText(m_resultsGrid.CurrentColumnIndex);
            
            // The toolbar text is cleared and then restored before the configuration is applied.
            ClearToolBarText();
            RestoreToolBarText();

            // The application's configuration file has the last word over the defaults above.
            SetupPropertiesFromConfig();
        }

        /// <summary>
        /// This is used to get the default properties.
        /// </summary>
        internal static IDictionary InitialConfigurationSettings
        { 
            // Each get builds new dictionaries, so callers never share or change a cached copy.
            // HybridDictionary(true) makes keys case-insensitive. The result holds only an empty
            // "preferences" entry, so with no configuration the property loop has nothing to set
            // and no column preferences are applied.
            get
            { 
                // Never return a null.
                HybridDictionary settings = new HybridDictionary(true);

                // This dictionary contains the column default settings.
                HybridDictionary preferences = new HybridDictionary(true);

                settings.Add("preferences", preferences);

                return settings;
            }
        }

        // Setup the viewer according to values in this configuration category.
        private void SetupPropertiesFromConfig()
        { 
            // The outer configuration section is read first and then its nested
            // "resultsTableViewer" dictionary. If either level is missing or is not an
            // IDictionary, the built-in defaults are used.
            IDictionary rootSettings = ConfigurationSettings.GetConfig("agilent.tmFramework.resultsVisualization") as IDictionary;
            if(rootSettings != null) rootSettings = rootSettings["resultsTableViewer"] as IDictionary;

            if(rootSettings == null) rootSettings = ResultsTableViewer.InitialConfigurationSettings;

            // Validate the specified configuation values against the defaults.
            Type controlType = typeof(ResultsTableViewer);

            // Every key is treated as a property name on this control, except "preferences", which
            // holds per-column settings.
            foreach(DictionaryEntry settingsEntry in rootSettings)
            { 
                string itemName = settingsEntry.Key.ToString();

                // The comparison is case-sensitive. A key spelled "Preferences" is not routed to
                // the column setup and is instead looked up as a control property.
                if(itemName == "preferences") 
                { 
                    SetupColumnsFromConfig(settingsEntry.Value as IDictionary);
                    continue;
                }

                // GetProperty matches names with exact case, so a key such as "captionText" fails
                // here. It then succeeds below as "CaptionText". Keys that match neither spelling
                // are ignored.
                PropertyInfo prop = controlType.GetProperty(itemName);
                if(prop == null)
                { 
                    // Try the version with an upper case first letter.

                    string propName = itemName.Substring(0,1).ToUpper() + itemName.Remove(0,1);
                    prop            = controlType.GetProperty(propName);
                    if(prop == null)
                    { 
                        continue;
                    }
                }

                // The property the key maps to is compared, so "visible" and "Visible" are both skipped.
                if(prop.Name == "Visible" || prop.Name == "Enabled")
                { 
                    continue;  // Don't give these the initial settings.
                }

                // Convert.ChangeType turns the configured value into the property's type; for
                // example, the string "false" becomes a bool. A value that cannot be converted, or
                // a setter that throws, is skipped silently, and the property keeps its earlier
                // value.
                try
                { 
                    Type propType = prop.PropertyType;
                    prop.SetValue(this, System.Convert.ChangeType(settingsEntry.Value, propType), null);
                }
                catch
                { 
                }
            }
        }

        // Setup the viewer according to values in this configuration category.
        private void SetupColumnsFromConfig(IDictionary settings)
        { 
            // A missing or non-dictionary "preferences" entry means no column preferences are
            // changed.
            if(settings == null) return;
 
            foreach(DictionaryEntry columnEntries in settings)
            { 
                // Column names are trimmed, and names that are blank after trimming are skipped.
                // Entries whose value is not a dictionary are also skipped.
                string columnName = columnEntries.Key.ToString();
                if(columnName == null) continue;
                columnName = columnName.Trim();
                if(columnName.Length == 0) continue;

                IDictionary columnSettings = columnEntries.Value as IDictionary;
                if(columnSettings == null) continue;

                // An existing preference for the column is updated in place, so configured values
                // merge onto it. A new preference is created only when the grid has none for that
                // name.
                ResultsTablePreference pref = m_resultsGrid.Preferences[columnName];
                if(pref == null) pref = new ResultsTablePreference();

                Type controlType = typeof(ResultsTablePreference);

                foreach(DictionaryEntry settingsEntry in columnSettings)
                { 
                    string itemName = settingsEntry.Key.ToString();

                    // Preference keys use the same two-step name lookup as the control's
                    // properties: first the exact name, then the name with its first letter
                    // upper-cased.
                    PropertyInfo prop = controlType.GetProperty(itemName);
                    if(prop == null)
                    { 
                        // Try the version with an upper case first letter.

                        string propName = itemName.Substring(0,1).ToUpper() + itemName.Remove(0,1);
                        prop            = controlType.GetProperty(propName);
                        if(prop == null)
                        { 
                            continue;
                        }
                    }

                    // Each preference value is converted to its property type. A failure skips
                    // only that one setting and does not affect the rest of the column.
                    try
                    { 
                        Type propType = prop.PropertyType;
                        prop.SetValue(pref, System.Convert.ChangeType(settingsEntry.Value, propType), null);
                    }
                    catch
                    { 
                    }
                }

                try
                { 
                    // The preference is written back under the trimmed name even when it was
                    // already present. If the grid rejects the assignment, the column is skipped
                    // silently.
                    m_resultsGrid.Preferences[columnName] = pref;
                }
                catch{}
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed cleanup runs only for an explicit Dispose, not from a finalizer.
            if( disposing )
            {
                if(m_listener != null)
                {
                    // Locking the listener makes the unhooking, the table removal and the
                    // TableCount check one step for any other code that locks the same listener.
                    // When several viewers share it, only the last one to dispose removes it from
                    // Results.Listeners.
                    System.Threading.Monitor.Enter(this.m_listener);
                    try
                    {
                        // Unhook from the events
                        m_listener.CaptureCleared -= new System.EventHandler(this.Listener_CaptureCleared);
                        m_listener.CaptureRecordKindChanged -= new System.EventHandler(this.Listener_CaptureRecordKindChanged);
                        if(m_dataTable != null) m_listener.RemoveTable(m_dataTable);
                        if(m_listener.TableCount == 0) Agilent.TMFramework.ResultsManagement.Results.Listeners.Remove(m_listener);
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(this.m_listener);
                    }
                }

                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is always disposed, whether or not disposing is true.
            base.Dispose( disposing );
        }
        #endregion

    }
}
