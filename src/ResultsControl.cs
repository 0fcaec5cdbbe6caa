using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
    /// <summary>
    /// Provides the base implementation for a user control that visualizes results.
    /// </summary>
    public class ResultsControl : UserControl
    {
        #region DllImports

        [DllImport("gdi32.dll", CharSet=CharSet.Unicode)]
        private static extern bool BitBlt
        (
            IntPtr hDestinationDC,
            int nDestinationXCoordinate,
            int nDestinationYCoordinate,
            int nDestinationWidth,
            int nDestinationHeight,
            IntPtr hSourceDC,
            int nSourceXCoordinate,
            int nSourceYCoordinate,
            int dwRasterOperationCode
        );
        #endregion

        #region Fields

        private int m_validPrinters = -1;
        private const int c_useColumn = 0;

        private string m_caption;
        private string m_description;
        private ResultsTableViewer m_tableViewer;
        private ResultsControlViewer m_controlHost;
        private ResultsControlTableDialog m_tableDialog;
        private EventHandler m_tableCleared;
        private EventHandler m_useColumnValueChanged;

        private bool m_suspended;
        private bool m_idle;

        private bool m_canCut;
        private bool m_canCopy;
        private bool m_canPaste;
        private bool m_canDelete;
        private bool m_canPrint;
        private bool m_canSave;

        private bool m_canDialogProperties;

        private bool m_disposed;

        private ThreadPriority m_priority;
        private int m_updateVersion;
        private Thread m_updateThread;
        private int m_lastProcessedRow;

        private MenuItem m_graphsMenuItem;
        private MenuItem m_graphsSeparatorMenuItem;

        private ContextMenu m_contextMenu;
        private MenuItem m_pageSetupMenuItem;
        private MenuItem m_printPreviewMenuItem;
        private MenuItem m_printMenuItem;
        private MenuItem m_saveMenuItem;
        private MenuItem m_copyMenuItem;
        private MenuItem m_viewTableMenuItem;
        private MenuItem m_suspendMenuItem;
        private MenuItem m_propertiesMenuItem;

        private MenuItem m_optionsSeparatorMenuItem;
        private MenuItem m_optionsMenuItem;

        private PrintDialog m_printDialog;
        private PrintPreviewDialog m_printPreviewDialog;
        private PageSetupDialog m_pageSetupDialog;
        private PrintDocument m_privatePrintDocument;
        private PrintDocument m_currentPrintDocument;

        private Image m_memoryImage;
        private System.Windows.Forms.Timer m_bitbltTimer;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Events

        /// <summary>
        /// Occurs when the background priority property on the graph or report changes.
        /// </summary>
        [Browsable(true), Category("Property Changed"),
         Description("Occurs when the background priority property on the graph or report changes.")]
        public event EventHandler PriorityChanged;

        /// <summary>
        /// Occurs when the result table viewer is changed for the control.
        /// </summary>
        [Browsable(true), Category("Property Changed"),
         Description("Occurs when the result table viewer is changed for the control.")]
        public event System.EventHandler ResultsTableViewerChanged;

        /// <summary>
        /// Occurs when the UpdatesAreSuspended property on the graph or report changes.
        /// </summary>
        [Browsable(true), Category("Property Changed"),
         Description("Occurs when the UpdatesAreSuspended property on the graph or report changes.")]
        public event EventHandler UpdatesAreSuspendedChanged;

        /// <summary>
        /// Occurs when the CanCut property on the graph or report changes.
        /// </summary>
        [Browsable(true), Category("Property Changed"),
         Description("Occurs when the CanCut property on the graph or report changes.")]
        public event EventHandler CanCutChanged;

        /// <summary>
        /// Occurs when the CanCopy property on the graph or report changes.
        /// </summary>
        [Browsable(true), Category("Property Changed"),
         Description("Occurs when the CanCopy property on the graph or report changes.")]
        public event EventHandler CanCopyChanged;

        /// <summary>
        /// Occurs when the CanPaste property on the graph or report changes.
        /// </summary>
        [Browsable(true), Category("Property Changed"),
         Description("Occurs when the CanPaste property on the graph or report changes.")]
        public event EventHandler CanPasteChanged;

        /// <summary>
        /// Occurs when the CanDelete property on the graph or report changes.
        /// </summary>
        [Browsable(true), Category("Property Changed"),
         Description("Occurs when the CanDelete property on the graph or report changes.")]
        public event EventHandler CanDeleteChanged;

        /// <summary>
        /// Occurs when the CanPrint property on the graph or report changes.
        /// </summary>
        [Browsable(true), Category("Property Changed"),
         Description("Occurs when the CanPrint property on the graph or report changes.")]
        public event EventHandler CanPrintChanged;

        /// <summary>
        /// Occurs when the CanSave property on the graph or report changes.
        /// </summary>
        [Browsable(true), Category("Property Changed"),
         Description("Occurs when the CanSave property on the graph or report changes.")]
        public event EventHandler CanSaveChanged;

        /// <summary>
        /// Occurs when the CanDialogProperties property on the graph or report changes.
        /// </summary>
        [Browsable(true), Category("Property Changed"),
         Description("Occurs when the CanDialogProperties property on the graph or report changes.")]
        public event EventHandler CanDialogPropertiesChanged;

        /// <summary>
        /// Occurs when the updating is stopped and the graph or report is being cleared.
        /// </summary>
        [Browsable(true), Category("Action"),
         Description("Occurs when the updating is stopped and the graph or report is being cleared.")]
        public event EventHandler ClearResults;

        /// <summary>
        /// Occurs each time a result row becomes available for inclusion in the graph or chart.
        /// </summary>
        [Browsable(true), Category("Action"),
         Description("Occurs each time a result row becomes available for inclusion in the graph or chart.")]
        public event UpdateResultEventHandler UpdateResult;

        /// <summary>
        /// Occurs when the 'Use' column value changes on one or more rows in the results table. Default action is to clear the graph.
        /// </summary>
        [Browsable(true), Category("Action"),
         Description("Occurs each time the 'Use' column value changes on one or more rows in the results table. Default action is to clear the graph.")]
        public event EventHandler UseColumnValueChanged;

        #endregion

        #region Property Methods

        /// <summary>
        /// Indicates the short name used to describe the kind for report or graph.
        /// </summary>
        [Browsable(true), Category("Appearance"),
         DefaultValue("User Results Aware Control"),
         Description("Indicates the short name used to describe the kind for report or graph.")]
        public virtual string Caption
        {
            get
            {
                return this.m_caption;
            }
            set
            {
                // Writes after disposal are ignored; null is rejected because the caption names
                // the worker thread and the table dialog title.
                if ( this.m_disposed ) return;
                if ( value == null ) throw new ArgumentNullException("Caption", ResMgr.ArgumentStringCannotBeNull("Caption"));
                this.m_caption = value;
            }
        }

        /// <summary>
        /// Indicates the brief description used to describe the purpose of the report or graph.
        /// </summary>
        [Browsable(true), Category("Appearance"),
         DefaultValue("Results aware control presents results in a graphical nature"),
         Description("Indicates the brief description used to describe the purpose of the report or graph.")]
        public virtual string Description
        {
            get
            {
                return this.m_description;
            }
            set
            {
                if ( this.m_disposed ) return;
                if ( value == null ) throw new ArgumentNullException("Description", ResMgr.ArgumentStringCannotBeNull("Description"));
                this.m_description = value;
            }
        }

        /// <summary>
        /// Specifies the priority used to update the graph or report
        /// </summary>
        [Browsable(true), Category("Behavior"),
         DefaultValue(ThreadPriority.BelowNormal),
         Description("Specifies the priority used to update the graph or report")]
        public virtual ThreadPriority Priority
        {
            get
            {
                return this.m_priority;
            }
            set
            {
                if ( this.m_disposed ) return;
                this.m_priority = value;
            }
        }

        /// <summary>
        /// Specifies a ResultsTableViewer control to bind to for displaying results.
        /// </summary>
        [Browsable(true), Category("Behavior"),
         DefaultValue(null), Description("Specifies a ResultsTableViewer control to bind to for displaying results.")]
        public ResultsTableViewer ResultsTableViewer
        {
            // Lazily builds a private table dialog on first read, so reading this property never
            // returns null for callers; that in turn means DataTable is non-null unless the viewer
            // has no table.
            get
            {
                if ( this.m_tableViewer == null )
                {
                    this.SetupPrivateTableViewer();
                    this.m_tableCleared = new EventHandler(Table_Cleared);
                    this.m_useColumnValueChanged = new EventHandler(Table_UseColumnValueChanged);
                    this.m_tableViewer.TableCleared += this.m_tableCleared;
                    this.m_tableViewer.UseColumnValueChanged += this.m_useColumnValueChanged;
                    // Raised from a getter, so handlers can fire on the first read of this
                    // property, including reads made from DataTable.
                    this.OnResultsTableViewerChanged(EventArgs.Empty);
                }
                return this.m_tableViewer;
            }
            // Swapping the viewer suspends updates, detaches the old table's events and clears the
            // graph before the new table is bound, so no row of the old table is delivered against
            // the new one. Setting the same instance is a no-op.
            set
            {
                if ( this.m_disposed ) return;
                if ( this.m_tableViewer == value ) return;
                bool copyOfOldValue = this.UpdatesAreSuspended;
                this.UpdatesAreSuspended = true;
                if ( this.m_tableViewer != null )
                {
                    if ( this.m_tableCleared != null ) this.m_tableViewer.TableCleared -= this.m_tableCleared;
                    this.m_tableCleared = null;
                    if ( this.m_useColumnValueChanged != null ) this.m_tableViewer.UseColumnValueChanged -= this.m_useColumnValueChanged;
                    this.m_useColumnValueChanged = null;
                    this.Clear();
                }
                this.m_tableViewer = value;
                if ( this.m_tableDialog != null )
                {
                    // A private dialog built by the getter is dropped once any viewer is assigned,
                    // which also makes IsResultsViewerExternal true even when null is assigned.
                    this.m_tableDialog.Close(true);
                    this.m_tableDialog = null;
                }
                if ( this.m_tableViewer != null )
                {
                    this.m_tableCleared = new EventHandler(Table_Cleared);
                    this.m_tableViewer.TableCleared += this.m_tableCleared;
                    this.m_useColumnValueChanged = new EventHandler(Table_UseColumnValueChanged);
                    this.m_tableViewer.UseColumnValueChanged += this.m_useColumnValueChanged;
                }
                this.OnResultsTableViewerChanged(EventArgs.Empty);
                // Restoring the prior state goes through the setter; if updates were running, a
                // new worker starts on the new table.
                this.UpdatesAreSuspended = copyOfOldValue;
            }
        }

        /// <summary>
        /// Creates the hidden table dialog that owns the private viewer. The dialog is shown once
        /// at zero size with no taskbar entry and hidden again so its window and child controls
        /// exist before any rows arrive; the taskbar flag is restored before hiding (changing it
        /// recreates the window, which Mono shows again if the form is hidden) and the real size
        /// after, for later Show calls.
        /// </summary>
        private void SetupPrivateTableViewer()
        {
            if ( this.m_tableDialog != null ) this.m_tableDialog.Close(true);
            this.m_tableDialog = new ResultsControlTableDialog();
            this.m_tableViewer = this.m_tableDialog.ResultsTableViewer;
            this.m_tableDialog.ShowInTaskbar = false;
            Size originalSize = this.m_tableDialog.Size;
            this.m_tableDialog.Size = new Size(0, 0);
            this.m_tableDialog.Show();
            this.m_tableDialog.ShowInTaskbar = true;
            this.m_tableDialog.Hide();
            this.m_tableDialog.Size = originalSize;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsResultsViewerExternal
        {
            get
            {
                // True whenever no private dialog exists, meaning a viewer was supplied from
                // outside; the view-table menu item is hidden in that case.
                return this.m_tableDialog == null;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected DataTable DataTable
        {
            get
            {
                ResultsTableViewer tableViewer = this.ResultsTableViewer;
                if ( tableViewer == null ) return null;
                return tableViewer.DataTable;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal ResultsControlViewer Host
        {
            get
            {
                return this.m_controlHost;
            }
            // A host adds a graph-selection item at the top and an options item at the bottom of
            // the context menu; removing the host takes both out again. Each is added at most
            // once.
            set
            {
                this.m_controlHost = value;

                if ( this.m_controlHost == null )
                {
                    if ( this.m_graphsMenuItem != null )
                    {
                        this.m_contextMenu.MenuItems.Remove(this.m_graphsSeparatorMenuItem);
                        this.m_contextMenu.MenuItems.Remove(this.m_graphsMenuItem);
                        this.m_graphsSeparatorMenuItem = null;
                        this.m_graphsMenuItem = null;
                    }
                    if ( this.m_optionsMenuItem != null )
                    {
                        this.m_contextMenu.MenuItems.Remove(this.m_optionsSeparatorMenuItem);
                        this.m_contextMenu.MenuItems.Remove(this.m_optionsMenuItem);
                        this.m_optionsSeparatorMenuItem = null;
                        this.m_optionsMenuItem = null;
                    }
                }
                else
                {
                    if ( this.m_graphsMenuItem == null )
                    {
                        int index = 0;
                        // The existing items are copied out and the menu cleared so the graph item
                        // can be placed first, then the original items are added back after it in
                        // their old order.
                        MenuItem[] items = new MenuItem[this.m_contextMenu.MenuItems.Count];
                        foreach ( MenuItem subMenu in this.m_contextMenu.MenuItems ) { items[index] = subMenu; ++index; }
                        this.m_contextMenu.MenuItems.Clear();

                        this.m_graphsMenuItem = new MenuItem(ResMgr.ContextMenuSelectGraphTitle, new EventHandler(GraphsMenuItem_Clicked));
                        this.m_contextMenu.MenuItems.Add(this.m_graphsMenuItem);
                        this.m_graphsSeparatorMenuItem = new MenuItem("-");
                        this.m_contextMenu.MenuItems.Add(this.m_graphsSeparatorMenuItem);
                        this.m_contextMenu.MenuItems.AddRange(items);
                    }
                    if ( this.m_optionsMenuItem == null )
                    {
                        this.m_optionsSeparatorMenuItem = new MenuItem("-");
                        this.m_contextMenu.MenuItems.Add(this.m_optionsSeparatorMenuItem);
                        this.m_optionsMenuItem = new MenuItem(ResMgr.ContextMenuOptionsTitle, new EventHandler(OptionsMenuItem_Clicked));
                        this.m_contextMenu.MenuItems.Add(this.m_optionsMenuItem);
                    }
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Idle
        {
            get
            {
                return this.m_idle;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UpdatesAreSuspended
        {
            get
            {
                return this.m_suspended;
            }
            // Any change raises UpdatesAreSuspendedChanged through the version-checked path; an
            // unchanged value does nothing and starts no thread.
            set
            {
                if ( this.m_disposed ) return;
                if ( this.m_suspended == value ) return;
                this.m_suspended = value;
                DataTable table = this.DataTable;
                // Uses the current version, so a change made while a newer Clear is in flight
                // elsewhere is not reported.
                this.SafeOnUpdatesAreSuspendedChanged(this.m_updateVersion);
            }
        }

        /// <summary>
        /// Indicates when the graph or report supports a cut operation.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Category("Behavior"),
         DefaultValue(false), Description("Indicates when the graph or report supports a cut operation.")]
        public virtual bool CanCut
        {
            get
            {
                if ( this.m_disposed ) return false;
                return this.m_canCut;
            }
            set
            {
                if ( this.m_disposed ) return;
                if ( this.m_canCut == value ) return;
                this.m_canCut = value;
                this.OnCanCutChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Indicates when the graph or report supports a copy operation.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Category("Behavior"),
         DefaultValue(true), Description("Indicates when the graph or report supports a copy operation.")]
        public virtual bool CanCopy
        {
            get
            {
                if ( this.m_disposed ) return false;
                return this.m_canCopy;
            }
            set
            {
                if ( this.m_disposed ) return;
                if ( this.m_canCopy == value ) return;
                this.m_canCopy = value;
                this.OnCanCopyChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Indicates when the graph or report supports a paste operation.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Category("Behavior"),
         DefaultValue(false), Description("Indicates when the graph or report supports a paste operation.")]
        public virtual bool CanPaste
        {
            get
            {
                if ( this.m_disposed ) return false;
                return this.m_canPaste;
            }
            set
            {
                if ( this.m_disposed ) return;
                if ( this.m_canPaste == value ) return;
                this.m_canPaste = value;
                this.OnCanPasteChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Indicates when the graph or report supports a delete operation.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Category("Behavior"),
         DefaultValue(false), Description("Indicates when the graph or report supports a delete operation.")]
        public virtual bool CanDelete
        {
            get
            {
                if ( this.m_disposed ) return false;
                return this.m_canDelete;
            }
            set
            {
                if ( this.m_disposed ) return;
                if ( this.m_canDelete == value ) return;
                this.m_canDelete = value;
                this.OnCanDeleteChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Indicates when the graph or report supports a print operation.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Category("Behavior"),
         DefaultValue(true), Description("Indicates when the graph or report supports a print operation.")]
        public virtual bool CanPrint
        {
            get
            {
                if ( this.m_disposed ) return false;
                return this.m_canPrint;
            }
            set
            {
                if ( this.m_disposed ) return;
                if ( this.m_canPrint == value ) return;
                this.m_canPrint = value;
                this.OnCanPrintChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Scans installed printers once and caches the answer in m_validPrinters: -1 means not yet
        /// checked, 0 none valid, 1 at least one valid. Printers installed later are not seen until
        /// the control is recreated.
        /// </summary>
        private bool HaveValidPrinter()
        {
            if ( this.m_validPrinters < 0 )
            {
                // Set to 0 before the scan, so an empty printer list, or an exception during the
                // scan, leaves it at 0 on later calls instead of rescanning.
                this.m_validPrinters = 0;
                using (System.Drawing.Printing.PrintDocument printdoc = new System.Drawing.Printing.PrintDocument())
                {
                    System.Drawing.Printing.PrinterSettings printersettings = printdoc.PrinterSettings;
                    foreach ( string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters )
                    {
                        printersettings.PrinterName = printerName;
                        if ( printersettings.IsValid )
                        {
                            this.m_validPrinters = 1;
                            break;
                        }
                    }
                }
            }
            return this.m_validPrinters > 0;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected PrintDocument PrintDocument
        {
            get
            {
                return this.m_currentPrintDocument;
            }
        }

        /// <summary>
        /// Lets the host print through its own document; null falls back to the private one.
        /// Handlers are moved from the current document to the new one so only one document drives
        /// BeginPrint, PrintPage and EndPrint, and all three dialogs are pointed at it.
        /// </summary>
        internal void SetPrintDocument(PrintDocument value)
        {
            if ( value == null ) value = this.m_privatePrintDocument;
            this.m_currentPrintDocument.BeginPrint -= new PrintEventHandler(BeginPrintEventHandler);
            this.m_currentPrintDocument.EndPrint -= new PrintEventHandler(EndPrintEventHandler);
            this.m_currentPrintDocument.PrintPage -= new PrintPageEventHandler(PrintPageEventHandler);
            this.m_currentPrintDocument = value;
            this.m_currentPrintDocument.BeginPrint += new PrintEventHandler(BeginPrintEventHandler);
            this.m_currentPrintDocument.EndPrint += new PrintEventHandler(EndPrintEventHandler);
            this.m_currentPrintDocument.PrintPage += new PrintPageEventHandler(PrintPageEventHandler);
            this.m_pageSetupDialog.Document = this.m_currentPrintDocument;
            this.m_printPreviewDialog.Document = this.m_currentPrintDocument;
            this.m_printDialog.Document = this.m_currentPrintDocument;
        }

        /// <summary>
        /// Indicates when the graph or report supports a save to file operation.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Category("Behavior"),
         DefaultValue(true), Description("Indicates when the graph or report supports a save to file operation.")]
        public virtual bool CanSave
        {
            get
            {
                if ( this.m_disposed ) return false;
                return this.m_canSave;
            }
            set
            {
                if ( this.m_disposed ) return;
                if ( this.m_canSave == value ) return;
                this.m_canSave = value;
                this.OnCanSaveChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Indicates when the graph or report provides a dialog for its properties.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Category("Behavior"),
         DefaultValue(false), Description("Indicates when the graph or report provides a dialog for its properties.")]
        public virtual bool CanDialogProperties
        {
            get
            {
                if ( this.m_disposed ) return false;
                return this.m_canDialogProperties;
            }
            set
            {
                if ( this.m_disposed ) return;
                if ( this.m_canDialogProperties == value ) return;
                this.m_canDialogProperties = value;
                this.OnCanDialogPropertiesChanged(EventArgs.Empty);
            }
        }

        #endregion

        #region Event Handlers

        private void Table_Cleared(object sender, System.EventArgs e)
        {
            this.Clear();
        }

        private void Table_UseColumnValueChanged(object sender, System.EventArgs e)
        {
            this.OnUseColumnValueChanged(e);
        }

        #endregion

        #region OnXXX methods

        /// <summary>
        /// Raises the <see cref="UseColumnValueChanged"/> 
        /// event. Default action is to clear the control. Override
        /// to change behavior. You can perform the recapture of the data
        /// from the update result events from this method, and then 
        /// call the base implementation to update the from the recaptured list.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected void OnUseColumnValueChanged(EventArgs e)
        {
            // Clears before raising the event, so handlers that repopulate from the table work on
            // an empty graph.
            this.Clear();
            if ( this.UseColumnValueChanged != null ) this.UseColumnValueChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="PriorityChanged"/> event.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnPriorityChanged(System.EventArgs e)
        {
            if ( this.PriorityChanged != null ) this.PriorityChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="ResultsTableViewerChanged"/> event.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnResultsTableViewerChanged(System.EventArgs e)
        {
            if ( this.ResultsTableViewerChanged != null ) this.ResultsTableViewerChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="UpdatesAreSuspendedChanged"/> event.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnUpdatesAreSuspendedChanged(System.EventArgs e)
        {
            if ( this.UpdatesAreSuspendedChanged != null ) this.UpdatesAreSuspendedChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="CanCutChanged"/> event.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnCanCutChanged(System.EventArgs e)
        {
            if ( this.CanCutChanged != null ) this.CanCutChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="CanCopyChanged"/> event.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnCanCopyChanged(System.EventArgs e)
        {
            if ( this.CanCopyChanged != null ) this.CanCopyChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="CanPasteChanged"/> event.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnCanPasteChanged(System.EventArgs e)
        {
            if ( this.CanPasteChanged != null ) this.CanPasteChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="CanDeleteChanged"/> event.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnCanDeleteChanged(System.EventArgs e)
        {
            if ( this.CanDeleteChanged != null ) this.CanDeleteChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="CanPrintChanged"/> event.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnCanPrintChanged(System.EventArgs e)
        {
            if ( this.CanPrintChanged != null ) this.CanPrintChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="CanSaveChanged"/> event.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnCanSaveChanged(System.EventArgs e)
        {
            if ( this.CanSaveChanged != null ) this.CanSaveChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="CanDialogPropertiesChanged"/> event.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnCanDialogPropertiesChanged(System.EventArgs e)
        {
            if ( this.CanDialogPropertiesChanged != null ) this.CanDialogPropertiesChanged(this, e);
        }

        /// <summary>
        /// Raises the <see cref="ClearResults"/> event. This event is raised when the
        /// control is cleared, before the <see cref="UpdateResult"/> events start again.
        /// </summary>
        /// <param name="e">The null <see cref="EventArgs"/> for the event.</param>
        protected virtual void OnClearResults(System.EventArgs e)
        {
            if ( this.ClearResults != null ) this.ClearResults(this, e);
        }

        /// <summary>
        /// Raises the <see cref="UpdateResult"/> event for specified row of the table.
        /// </summary>
        /// <param name="e">The <see cref="UpdateResultEventArgs"/> with the result delegate.</param>
        protected virtual void OnUpdateResult(UpdateResultEventArgs e)
        {
            if ( this.UpdateResult != null ) this.UpdateResult(this, e);
        }

        #endregion

        #region Public constructor and methods

        /// <summary>
        /// Starts suspended; OnLoad lifts suspension outside design mode, so no worker thread runs
        /// before the control is loaded or in the designer.
        /// </summary>
        protected ResultsControl() : base()
        {
            this.m_controlHost = null;
            this.m_tableViewer = null;
            this.m_tableDialog = null;
            this.m_description = "This control presents results data to the user in grapical form";
            this.m_caption = this.GetType().Name;
            this.m_suspended = true;
            this.m_idle = true;
            this.m_canCut = false;
            this.m_canCopy = true;
            this.m_canPaste = false;
            this.m_canDelete = false;
            this.m_canPrint = true;
            this.m_canSave = true;
            this.m_canDialogProperties = false;
            this.m_updateVersion = 0;
            this.m_updateThread = null;
            this.m_priority = ThreadPriority.BelowNormal;
            this.m_disposed = false;
            this.m_lastProcessedRow = -1;
            this.m_tableCleared = null;
            this.m_useColumnValueChanged = null;

            // The menu and print objects are created here, so the menu items below must be added
            // after this call.
            this.InitializeComponent();

            this.m_graphsMenuItem = null;
            this.m_graphsSeparatorMenuItem = null;

            this.m_copyMenuItem = new MenuItem(ResMgr.ContextMenuCopyTitle, new EventHandler(this.CopyMenuItem_Clicked));
            this.m_contextMenu.MenuItems.Add(this.m_copyMenuItem);
            this.m_contextMenu.MenuItems.Add(new MenuItem("-"));
            this.m_pageSetupMenuItem = new MenuItem(ResMgr.ContextMenuPageSetupTitle, new EventHandler(this.PageSetupMenuItem_Clicked));
            this.m_contextMenu.MenuItems.Add(this.m_pageSetupMenuItem);
            this.m_printPreviewMenuItem = new MenuItem(ResMgr.ContextMenuPrintPreviewTitle, new EventHandler(this.PrintPreviewMenuItem_Clicked));
            this.m_contextMenu.MenuItems.Add(this.m_printPreviewMenuItem);
            this.m_printMenuItem = new MenuItem(ResMgr.ContextMenuPrintTitle, new EventHandler(this.PrintMenuItem_Clicked));
            this.m_contextMenu.MenuItems.Add(this.m_printMenuItem);
            this.m_saveMenuItem = new MenuItem(ResMgr.ContextMenuSaveTitle, new EventHandler(this.SaveMenuItem_Clicked));
            this.m_contextMenu.MenuItems.Add(this.m_saveMenuItem);
            this.m_contextMenu.MenuItems.Add(new MenuItem("-"));
            this.m_suspendMenuItem = new MenuItem(ResMgr.ContextMenuSuspendedTitle, new EventHandler(this.SuspendMenuItem_Clicked));
            this.m_contextMenu.MenuItems.Add(this.m_suspendMenuItem);
            this.m_viewTableMenuItem = new MenuItem(ResMgr.ContextMenuViewTableTitle, new EventHandler(this.ViewTableMenuItem_Clicked));
            this.m_contextMenu.MenuItems.Add(this.m_viewTableMenuItem);
            this.m_propertiesMenuItem = new MenuItem(ResMgr.ContextMenuPropertiesTitle, new EventHandler(this.PropertiesMenuItem_Clicked));
            this.m_contextMenu.MenuItems.Add(this.m_propertiesMenuItem);

            this.m_optionsSeparatorMenuItem = null;
            this.m_optionsMenuItem = null;

            // The private document is the default until a host calls SetPrintDocument.
            this.m_currentPrintDocument = this.m_privatePrintDocument;
            this.m_memoryImage = null;
        }

        /// <summary>
        /// Runs once. The hidden table dialog and timer container are disposed first, then the
        /// worker is interrupted and given up to 19 waits of 25 ms, about half a second, to leave
        /// before it is aborted. The version is set to -1 afterwards so stale marshalled calls find
        /// no match.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( this.m_disposed ) return;
            this.m_disposed = true;
            if ( disposing )
            {
                if ( this.m_tableDialog != null )
                {
                    this.m_tableDialog.Close(true);
                    this.m_tableDialog = null;
                }
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            try
            {
                if ( this.m_updateThread != null && this.m_updateThread.IsAlive )
                {
                    // Interrupt breaks the worker out of its 300 ms sleep so it can see the
                    // disposed flag and exit.
                    this.m_updateThread.Interrupt();
                    for ( int attempts = 1 ; attempts < 20 ; ++attempts )
                    {
                        Thread.Sleep(25);
                        if ( !this.m_updateThread.IsAlive ) break;
                    }
                    if ( this.m_updateThread.IsAlive ) this.m_updateThread.Abort();
                    this.m_updateThread = null;
                }
            }
            catch
            {
            }
            this.m_caption = null;
            this.m_description = null;
            this.m_updateVersion = -1;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsControl));
            this.m_contextMenu = new ContextMenu();
            this.m_printDialog = new PrintDialog();
            this.m_privatePrintDocument = new PrintDocument();
            this.m_printPreviewDialog = new PrintPreviewDialog();
            this.m_pageSetupDialog = new PageSetupDialog();
            this.m_bitbltTimer = new System.Windows.Forms.Timer(this.components);

            this.m_contextMenu.RightToLeft = RightToLeft.No;
            this.m_contextMenu.Popup += new System.EventHandler(this.ContextMenu_Popup);
            this.m_printDialog.Document = this.m_privatePrintDocument;
            this.m_privatePrintDocument.BeginPrint += new PrintEventHandler(this.BeginPrintEventHandler);
            this.m_privatePrintDocument.EndPrint += new PrintEventHandler(this.EndPrintEventHandler);
            this.m_privatePrintDocument.PrintPage += new PrintPageEventHandler(this.PrintPageEventHandler);
            this.m_printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.m_printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.m_printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.m_printPreviewDialog.Document = this.m_privatePrintDocument;
            this.m_printPreviewDialog.Enabled = true;
            this.m_printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("m_printPreviewDialog.Icon")));
            this.m_printPreviewDialog.Location = new System.Drawing.Point(269, 17);
            this.m_printPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
            this.m_printPreviewDialog.Name = "m_printPreviewDialog";
            this.m_printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
            this.m_printPreviewDialog.Visible = false;
            this.m_pageSetupDialog.Document = this.m_privatePrintDocument;
            this.m_bitbltTimer.Interval = 10;
            this.m_bitbltTimer.Tick += new System.EventHandler(this.m_bitbltTimer_Tick);

            this.ContextMenu = this.m_contextMenu;
            this.Name = "ResultsControl";
            this.Size = new System.Drawing.Size(352, 240);
        }

        /// <summary>
        /// Bumps the version so running workers stop and pending marshalled calls for older
        /// versions are ignored, resets the row position, then raises ClearResults. Suspension is
        /// forced on for the duration and restored afterwards, which restarts updating from row 0
        /// when it was not suspended before.
        /// </summary>
        public void Clear()
        {
            if ( this.m_disposed ) return;
            lock( this )
            {
                bool oldValue = this.UpdatesAreSuspended;
                // Setting suspended first makes the worker loop leave its condition; restoring a
                // false value below goes through the setter, which raises the change event and
                // starts a new worker.
                this.UpdatesAreSuspended = true;
                // Interlocked so the increment is atomic with respect to other threads reading the
                // version; readers still compare against the live field, so any later bump also
                // invalidates their work.
                Interlocked.Increment(ref this.m_updateVersion);
                this.m_updateThread = null;
                this.m_lastProcessedRow = -1;
                // Passed the new version, so the clear event is raised only if no further clear
                // happened before it reaches the UI thread.
                this.SafeOnClearResults(this.m_updateVersion);
                this.UpdatesAreSuspended = oldValue;
            }
        }

        public void ClearCapture()
        {
            if ( this.m_disposed ) return;
            ResultsTableViewer tableViewer = this.ResultsTableViewer;
            if ( tableViewer == null ) return;
            tableViewer.ClearCapture();
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Refuses to start while suspended, disposed, or while a worker is still alive, so at most
        /// one live worker is started by this method at a time.
        /// </summary>
        private void StartUpdatingResults()
        {
            if ( this.m_disposed ) return;
            if ( this.m_suspended ) return;
            // Clear sets m_updateThread to null without stopping the old thread; that thread then
            // exits by itself on the version check, and this check lets a new one start right
            // away.
            if ( this.m_updateThread != null && this.m_updateThread.IsAlive ) return;
            lock( this )
            {
                this.m_updateThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(ThreadedUpdate));
                // Named after the caption so the worker can be told apart among threads of several
                // controls.
                this.m_updateThread.Name = this.m_caption;
                this.m_updateThread.Priority = this.m_priority;
                // Background so a worker that is still sleeping never keeps the process alive on
                // exit.
                this.m_updateThread.IsBackground = true;
                try
                {
                    m_updateThread.Start(this.m_updateVersion);
                }
                catch ( System.Exception ) //OK: Thread start may fail due to a thread attempting to start may not be aborted
                {
                }
            }
        }

        /// <summary>
        /// This is the background thread's method.
        /// </summary>
        private void ThreadedUpdate(object version)
        {
            // The version is the one current when the thread was started, not when it began to
            // run; every later step compares it with m_updateVersion, so a Clear or table change
            // that bumps the version makes this loop stop on its next check and lets a fresh
            // thread start from row -1.
            int currentVersion = (int)version;
            int lastRow = 0;
            // Resumes after the last row handed out, so suspending and resuming continues where it
            // stopped instead of replaying rows; Clear resets this to -1 so the next pass starts
            // at row 0.
            int row = this.m_lastProcessedRow;
            // GetLastRow returns the highest row index, or -1 on no table, a stale version or a
            // failed marshal; with row at -1 and lastRow at -1 nothing is processed and the thread
            // falls into the wait branch.
            lastRow = this.GetLastRow(currentVersion);
            while ( currentVersion == this.m_updateVersion && !this.m_suspended )
            {
                // One row per pass, so a version change or a suspend is noticed between rows
                // rather than after the whole table.
                if ( row < lastRow )
                {
                    this.m_idle = false;
                    ++row;
                    this.SafeOnUpdateResult(currentVersion, row);
                    // Recorded only after the row was raised, so a thread that leaves mid-way
                    // resumes at the row after the last one delivered; and only for the current
                    // version, under the lock Clear resets it in, so a superseded thread cannot
                    // move the position of the one that replaced it.
                    lock( this )
                    {
                        if ( currentVersion == this.m_updateVersion ) this.m_lastProcessedRow = row;
                    }
                }
                else
                {
                    try
                    {  // just wait until it is time to new updates
                        // Polls for new rows every 300 ms while the table has none left; an
                        // Interrupt from Dispose cuts this sleep short, and the version and
                        // disposed checks below then end the thread.
                        Thread.Sleep(300);
                    }
                    catch ( System.Exception ) //OK: User may have cancelled
                    {
                        // Doesn't really matter, 'coz we're comparing versions, bail
                    }
                    if ( this.m_disposed ) return;
                    if ( currentVersion != this.m_updateVersion ) return;
                    // Re-read on the UI thread; rows added since the last read extend the range,
                    // for example lastRow going from 9 to 14 gives rows 10 to 14 on the next
                    // passes.
                    lastRow = this.GetLastRow(currentVersion);
                    // The version is checked again because the marshalled call above gives the UI
                    // thread a chance to run Clear before it returns.
                    if ( currentVersion != this.m_updateVersion ) return;
                    // Idle only turns true once the thread has caught up with the table and found
                    // nothing new after a wait.
                    if ( row >= lastRow ) this.m_idle = true;
                }
            }
            // Reached when suspended or superseded; Idle is left true so callers do not wait on a
            // thread that has stopped.
            this.m_idle = true;
        }

        private delegate int GetLastRowDelegate(int version);
        /// <summary>
        /// Reads the row count on the UI thread because the table is owned by the viewer control
        /// there. A version that no longer matches yields -1, so a superseded thread sees no rows
        /// to process.
        /// </summary>
        private int GetLastRow(int updateVersion)
        {
            if ( this.InvokeRequired )
            {
                try
                {
                    GetLastRowDelegate method = new GetLastRowDelegate(GetLastRow);
                    // Invoke blocks this worker until the UI thread answers; if the handle is gone
                    // or the control is disposing, the exception path returns -1 and the thread
                    // goes to its wait.
                    return (int)this.Invoke(method, new object [] { updateVersion });
                }
                catch ( System.Exception ) // OK: We don't really care; return -1
                {
                    return -1;
                }
            }
            else
            {
                // A stale version on the UI thread also reports no rows.
                if ( updateVersion != m_updateVersion ) return -1;
                try
                {
                    DataTable data = this.DataTable;
                    if ( data == null ) return -1;
                    // Highest valid index: 5 rows give 4, an empty table gives -1.
                    return data.Rows.Count - 1;
                }
                catch ( System.Exception )
                {
                    return -1;
                }
            }
        }

        private delegate void ClearResultsDelegate(int version);
        private void SafeOnClearResults(int updateVersion)
        {
            if ( this.InvokeRequired )
            {
                try
                {
                    ClearResultsDelegate method = new ClearResultsDelegate(SafeOnClearResults);
                    this.Invoke(method, new object [] { updateVersion });
                }
                catch ( System.Exception ) //OK: We can just bail
                {
                }
            }
            else
            {
                // Skipped when another Clear has bumped the version since this one was queued.
                if ( updateVersion != m_updateVersion ) return;
                try
                {
                    this.OnClearResults(System.EventArgs.Empty);
                }
                catch ( System.Exception )
                { // Really shouldn't happen, especially not on a main UI thread...
                }
            }
        }

        private delegate void UpdateResultDelegate(int version, int row);
        /// <summary>
        /// Raises UpdateResult on the UI thread for one row, but only when the row belongs to the
        /// current version and its use column holds true; rows marked as not used are skipped
        /// without an event.
        /// </summary>
        private void SafeOnUpdateResult(int updateVersion, int row)
        {
            if ( this.InvokeRequired )
            {
                try
                {
                    UpdateResultDelegate method = new UpdateResultDelegate(SafeOnUpdateResult);
                    this.Invoke(method, new object [] { updateVersion, row });
                }
                catch ( System.Exception ) // OK: We can just bail
                {
                }
            }
            else
            {
                if ( updateVersion != m_updateVersion ) return;
                try
                {
                    // The row index came from a count read earlier on this thread; if the table
                    // shrank since, the indexer throws and the row is dropped by the catch.
                    DataRow result = this.DataTable.Rows[row];
                    // The use column is always column 0 of the table and is cast straight to bool;
                    // a DBNull or non-bool value throws and is swallowed below, so such a row is
                    // skipped like an unused one.
                    bool include = (bool)result[c_useColumn];
                    if ( include )
                    {
                        OnUpdateResult(new UpdateResultEventArgs(row));
                    }
                }
                catch
                {
                }
            }
        }

        private delegate void UpdatesAreSuspendedChangedDelegate(int version);
        /// <summary>
        /// Raises UpdatesAreSuspendedChanged on the UI thread and, when updates were just resumed,
        /// starts the worker. This is the only place the worker thread is started from.
        /// </summary>
        private void SafeOnUpdatesAreSuspendedChanged(int updateVersion)
        {
            if ( this.InvokeRequired )
            {
                try
                {
                    UpdatesAreSuspendedChangedDelegate method = new UpdatesAreSuspendedChangedDelegate(SafeOnUpdatesAreSuspendedChanged);
                    this.Invoke(method, new object [] { updateVersion });
                }
                catch ( System.Exception )  //OK: OnUpdatesAreSuspendedChanged is delegated
                {
                }
            }
            else
            {
                // A stale version means a Clear ran in between; the change is not reported and no
                // thread is started for it.
                if ( updateVersion != m_updateVersion ) return;
                try
                {
                    this.OnUpdatesAreSuspendedChanged(EventArgs.Empty);
                }
                catch ( System.Exception )  //OK: OnUpdatesAreSuspendedChanged is delegated
                {
                    // If a handler throws, no worker is started for this resume.
                    return;
                }
                // Starting here instead of in the setter keeps the thread start on the UI thread,
                // after the change handlers have run.
                if ( !this.m_suspended ) this.StartUpdatingResults();
            }
        }

        #endregion

        #region Protected Methods

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // In the designer updates stay suspended, so no background thread or table dialog is
            // started there.
            if ( !this.DesignMode )
            {
                this.UpdatesAreSuspended = false;
            }
        }

        /// <summary>
        /// Copies the content of the report or graph when Ctrl+C is pressed.
        /// </summary>
        /// <param name="e">The <see cref="KeyEventArgs"/> for the current event.</param>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+C goes through Copy, which respects CanCopy.
            if( e.Control && e.KeyCode == Keys.C )
            {
                this.Copy();
                e.Handled = true;
            }
            base.OnKeyDown (e);
        }

        /// <summary>
        /// Captures the control's client area into a bitmap the size of the control and publishes
        /// it in m_memoryImage, which ends the waits in OnCopy, BeginPrint and SaveImage. It runs
        /// from a timer so the capture happens in a later message cycle rather than inside the
        /// caller.
        /// </summary>
        private void m_bitbltTimer_Tick(object sender, System.EventArgs e)
        {
            // Disabled first so the timer captures once per request.
            this.m_bitbltTimer.Enabled = false;
            using ( Graphics g = this.CreateGraphics() )
            {
                Image newImage = new Bitmap(this.Width, this.Height, g);
                using ( Graphics memory = Graphics.FromImage(newImage) )
                {
                    System.IntPtr hdest = g.GetHdc();
                    System.IntPtr hsrc = memory.GetHdc();
                    ResultsControl.BitBlt(hsrc, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, hdest, 0, 0, 13369376);
                    // Device contexts are released before the Graphics objects are disposed, as
                    // GDI+ requires for handles obtained with GetHdc.
                    g.ReleaseHdc(hdest);
                    memory.ReleaseHdc(hsrc);
                }
                this.m_memoryImage = newImage;
            }
        }

        /// <summary>
        /// Cuts the content of the report or graph.
        /// </summary>
        public void Cut()
        {
            if ( this.CanCut )
            {
                this.OnCut();
            }
        }

        /// <summary>
        /// When overridden in a derived class, implements the <see cref="Cut"/> functionality, performing the content manipulation for the cut.
        /// </summary>
        protected virtual void OnCut()
        {
        }

        /// <summary>
        /// Copies the content of the report or graph.
        /// </summary>
        public void Copy()
        {
            if ( this.CanCopy )
            {
                this.OnCopy();
            }
        }

        /// <summary>
        /// When overridden in a derived class, implements the <see cref="Copy"/> functionality, performing the content manipulation for the copy.
        /// </summary>
        protected virtual void OnCopy()
        {
            // Null marks a capture as pending; the loop pumps messages until the timer tick fills
            // the image, so the UI stays responsive and the tick can run on this same thread.
            this.m_memoryImage = null;
            this.m_bitbltTimer.Enabled = true;
            while ( this.m_memoryImage == null )
            {
                System.Windows.Forms.Application.DoEvents();
            }
            System.Windows.Forms.Clipboard.SetDataObject(this.m_memoryImage);
        }
        /// <summary>
        /// Pastes onto the report or graph.
        /// </summary>
        public void Paste()
        {
            if ( this.CanPaste )
            {
                this.OnPaste();
            }
        }

        /// <summary>
        /// When overridden in a derived class, implements the <see cref="Paste"/> functionality, performing the content manipulation for the paste.
        /// </summary>
        protected virtual void OnPaste()
        {
        }

        /// <summary>
        /// Deletes from the content of the report or graph.
        /// </summary>
        public void Delete()
        {
            if ( this.CanDelete )
            {
                this.OnDelete();
            }
        }

        /// <summary>
        /// When overridden in a derived class, implements the <see cref="Delete"/> functionality, performing the content manipulation for the delete.
        /// </summary>
        protected virtual void OnDelete()
        {
        }

        #region Printing and Preview and Saving support

        protected virtual void BeginPrint(PrintEventArgs e)
        {
            // The page image is captured once at the start of the job and reused by every
            // PrintPage call, then released in EndPrint.
            this.m_memoryImage = null;
            this.m_bitbltTimer.Enabled = true;
            while ( this.m_memoryImage == null )
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        protected virtual void EndPrint(PrintEventArgs e)
        {
            // Assumes BeginPrint ran for this job; the image it captured is disposed here.
            this.m_memoryImage.Dispose();
            this.m_memoryImage = null;
        }

        /// <summary>
        /// Scales the captured image into the margin box keeping the control's aspect ratio. For a
        /// 400 by 200 control the ratio is 2; in a 600 by 800 margin box 600/2 = 300 fits under
        /// 800, so the image is drawn 600 wide and 300 high at the top left of the margins.
        /// </summary>
        protected virtual void PrintPage(PrintPageEventArgs e)
        {
            int top = e.MarginBounds.Top, height = e.MarginBounds.Height, left = e.MarginBounds.Left, width = e.MarginBounds.Width;
            // A control of height zero gives an infinite or undefined ratio here.
            double ratio = (double)this.Width/this.Height;
            if ( width/ratio > height )
            {
                width = (int)(height*ratio);
            }
            else
            {
                height = (int)(width/ratio);
            }
            e.Graphics.DrawImage(this.m_memoryImage, left, top, width, height);
        }

        private void BeginPrintEventHandler(object sender, PrintEventArgs e)
        {
            this.BeginPrint(e);
        }

        private void EndPrintEventHandler(object sender, PrintEventArgs e)
        {
            this.EndPrint(e);
        }

        private void PrintPageEventHandler(object sender, PrintPageEventArgs e)
        {
            this.PrintPage(e);
        }

        /// <summary>
        /// Show the save image dialog as appropriate to the state of the report or graph.
        /// </summary>
        public void ShowSaveDialog()
        {
            if ( this.CanSave )
            {
                this.OnSave();
            }
        }

        /// <summary>
        /// Picks the image format from the chosen file's extension, case-insensitively; any other
        /// or missing extension is saved as BMP data under the name given.
        /// </summary>
        protected virtual void OnSave()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = ResMgr.SaveGraphFilter;
            if ( dialog.ShowDialog() == DialogResult.OK )
            {
                System.Drawing.Imaging.ImageFormat format;
                string fileName = dialog.FileName;
                string extension = System.IO.Path.GetExtension(fileName);
                if ( string.Compare(extension, ".bmp", true) == 0 ) format = System.Drawing.Imaging.ImageFormat.Bmp;
                else if ( string.Compare(extension, ".png", true) == 0 ) format = System.Drawing.Imaging.ImageFormat.Png;
                else if ( string.Compare(extension, ".gif", true) == 0 ) format = System.Drawing.Imaging.ImageFormat.Gif;
                else if ( string.Compare(extension, ".jpeg", true) == 0 || string.Compare(extension, ".jpg", true) == 0 ) format = System.Drawing.Imaging.ImageFormat.Jpeg;
                else if ( string.Compare(extension, ".tiff", true) == 0 ) format = System.Drawing.Imaging.ImageFormat.Tiff;
                else format = System.Drawing.Imaging.ImageFormat.Bmp;
                SaveImage(dialog.FileName, format);
            }
        }

        protected virtual void SaveImage(string fileName, System.Drawing.Imaging.ImageFormat format)
        {
            // Same capture handshake as copying: wait for the timer tick to produce a fresh image,
            // then write it.
            this.m_memoryImage = null;
            this.m_bitbltTimer.Enabled = true;
            while ( this.m_memoryImage == null )
            {
                System.Windows.Forms.Application.DoEvents();
            }
            this.m_memoryImage.Save(fileName, format);
        }

        /// <summary>
        /// Show the print page setup dialog as appropriate to the state of the report or graph.
        /// </summary>
        public void ShowPageSetupDialog()
        {
            if ( this.CanPrint && this.HaveValidPrinter() ) this.m_pageSetupDialog.ShowDialog();
        }

        /// <summary>
        /// Show the print preview dialog as appropriate to the state of the report or graph.
        /// </summary>
        public void ShowPrintPreviewDialog()
        {
            // Mono's preview leaves its preview controller on the document, so a later Print
            // would not reach the printer, and Mono's print dialog leaves its status-dialog
            // controller, which a preview would print through; the preview starts from none and
            // the document's own controller is put back afterwards.
            PrintController printController = this.m_currentPrintDocument.PrintController;
            this.m_currentPrintDocument.PrintController = null;
            if ( this.CanPrint && this.HaveValidPrinter() ) this.m_printPreviewDialog.ShowDialog();
            this.m_currentPrintDocument.PrintController = printController;
        }

        /// <summary>
        /// Show the print dialog as appropriate to the state of the report or graph.
        /// </summary>
        public void ShowPrintDialog()
        {
            // Print runs only after the user confirms the dialog; any failure while printing is
            // reported in a message box instead of propagating.
            if ( this.CanPrint && this.HaveValidPrinter() && this.m_printDialog.ShowDialog() == DialogResult.OK )
            {
                try
                {
                    this.m_currentPrintDocument.Print();
                }
                catch
                {
                    MessageBox.Show(this, ResMgr.PrintFailedErrorMessage, ResMgr.PrintFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Show the graph or report's properties dialog, implemented by the derived class; optionally returns OK if
        /// the user has saved changes to the properties of the graph or report.
        /// </summary>
        /// <returns>The <see cref="DialogResult"/> for the properties dialog interaction.</returns>
        public DialogResult ShowPropertiesDialog()
        {
            if ( this.CanDialogProperties )
            {
                // The parameterless form passes an empty tab name to the derived dialog.
                return this.OnShowPropertiesDialog("");
            }
            return DialogResult.None;
        }

        /// <summary>
        /// Show the graph or report's properties dialog, implemented by the derived class; optionally returns OK if
        /// the user has saved changes to the properties of the graph or report.
        /// </summary>
        /// <returns>The <see cref="DialogResult"/> for the properties dialog interaction.</returns>
        public DialogResult ShowPropertiesDialog(string selectTab)
        {
            if ( this.CanDialogProperties )
            {
                return this.OnShowPropertiesDialog(selectTab);
            }
            return DialogResult.None;
        }

        /// <summary>
        /// Returns None unless a derived class supplies a dialog; CanDialogProperties should be set
        /// true only by such a class.
        /// </summary>
        protected virtual DialogResult OnShowPropertiesDialog(string selectTab)
        {
            return DialogResult.None;
        }

        /// <summary>
        /// Show the results table viewer dialog for the graph.
        /// </summary>
        public void ShowResultsTableDialog()
        {
            // Reading the property creates the private dialog when no viewer exists yet; with an
            // external viewer there is no dialog and nothing is shown.
            ResultsTableViewer tableViewer = this.ResultsTableViewer; // force initialization
            if ( this.m_tableDialog == null ) return;
            this.m_tableDialog.Text = ResMgr.ResultsTableDialogTitle(this.Caption);
            this.m_tableDialog.Show();
            // Show alone does not restore a minimised window, so the state is reset before
            // bringing it forward.
            if ( this.m_tableDialog.WindowState == FormWindowState.Minimized ) this.m_tableDialog.WindowState = FormWindowState.Normal;
            this.m_tableDialog.BringToFront();
        }

        /// <summary>
        /// Close the results table view dialog for the graph.
        /// </summary>
        public void CloseResultsTableDialog()
        {
            if ( this.m_tableDialog == null ) return;
            this.m_tableDialog.Close();
        }

        #endregion

        #endregion

        #region Menu and dialog callback methods

        private void ContextMenu_Popup(object sender, System.EventArgs e)
        {
            // Menu state is recomputed on each popup, because the flags and printer availability
            // can change between openings.
            if ( this.m_graphsMenuItem != null ) this.m_graphsMenuItem.Enabled = CanDialogHostGraphs;
            bool valid = this.HaveValidPrinter();
            // Printing items need both CanPrint and a valid printer; the printer check is cached
            // after its first run.
            this.m_pageSetupMenuItem.Enabled = (!this.CanPrint ? false : valid);
            this.m_printPreviewMenuItem.Enabled = (!this.CanPrint ? false : valid);
            this.m_printMenuItem.Enabled = (!this.CanPrint ? false : valid);
            this.m_saveMenuItem.Enabled = this.CanSave;
            this.m_copyMenuItem.Enabled = this.CanCopy;
            this.m_suspendMenuItem.Enabled = true;
            this.m_suspendMenuItem.Checked = this.UpdatesAreSuspended;
            this.m_propertiesMenuItem.Enabled = this.CanDialogProperties;
            if ( this.m_viewTableMenuItem != null )
            {
                // Hidden as well as disabled when the viewer is external, since there is no
                // private dialog to show.
                this.m_viewTableMenuItem.Visible = !this.IsResultsViewerExternal;
                this.m_viewTableMenuItem.Enabled = !this.IsResultsViewerExternal;
            }
            if ( this.m_optionsMenuItem != null ) this.m_optionsMenuItem.Enabled = CanDialogHostOptions;
        }

        private void PageSetupMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( this.CanPrint && this.HaveValidPrinter() ) this.ShowPageSetupDialog();
        }

        private void PrintPreviewMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( this.CanPrint && this.HaveValidPrinter() ) this.ShowPrintPreviewDialog();
        }

        private void PrintMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( this.CanPrint && this.HaveValidPrinter() ) this.ShowPrintDialog();
        }

        private void SaveMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( this.CanSave ) this.ShowSaveDialog();
        }

        private void SuspendMenuItem_Clicked(object sender, System.EventArgs e)
        {
            // Toggles suspension; resuming goes through the setter and starts the worker again
            // from the last processed row.
            if ( this.UpdatesAreSuspended ) this.UpdatesAreSuspended = false;
            else this.UpdatesAreSuspended = true;
        }

        private void CutMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( this.CanCut ) this.Cut();
        }

        private void CopyMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( this.CanCopy ) this.Copy();
        }

        private void PasteMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( this.CanPaste ) this.Paste();
        }

        private void DeleteMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( this.CanDelete ) this.Delete();
        }

        private void PropertiesMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( this.CanDialogProperties ) this.ShowPropertiesDialog("");
        }

        private bool CanDialogHostOptions
        {
            get
            {
                return (this.m_controlHost == null ? false : true);
            }
        }

        private bool CanDialogHostGraphs
        {
            get
            {
                return (this.m_controlHost == null ? false : true);
            }
        }

        private void OptionsMenuItem_Clicked(object sender, System.EventArgs e)
        {
            // Both conditions test the host; the host may be removed between popup and click.
            if ( this.CanDialogHostOptions && this.m_controlHost != null ) this.m_controlHost.ShowOptionsDialog();
        }

        private void GraphsMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( this.CanDialogHostGraphs && this.m_controlHost != null ) this.m_controlHost.ShowSelectGraphDialog();
        }

        private void ViewTableMenuItem_Clicked(object sender, System.EventArgs e)
        {
            if ( !this.IsResultsViewerExternal ) this.ShowResultsTableDialog();
        }

        #endregion
    }
}
