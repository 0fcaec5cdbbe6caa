// A small working stand-in for the outside results-capture framework: the shared listener that
// hands every results viewer its own table, the table, column and field types of those tables,
// and Results.Log, the host's one way to put a result record into the capture.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsManagement
{
    /// <summary>
    /// The results capture: the registered listeners and the host's logging call.
    /// </summary>
    public static class Results
    {
        private static ResultsListenerCollection s_listeners = new ResultsListenerCollection();

        /// <summary>The listeners that receive every logged record.</summary>
        public static ResultsListenerCollection Listeners
        {
            get
            {
                return s_listeners;
            }
        }

        /// <summary>
        /// Logs one measurement to every listener. A NaN limit means there is no such limit; with
        /// at least one limit the record also carries the limits and a Pass/Fail judgment.
        /// </summary>
        public static void Log(string name, double value, double minimum = double.NaN, double maximum = double.NaN)
        {
            foreach (ResultsTableListener listener in s_listeners.ToArray())
                listener.Log(name, value, minimum, maximum);
        }
    }

    /// <summary>The listeners registered with Results, found by name.</summary>
    public class ResultsListenerCollection
    {
        private ArrayList m_listeners = new ArrayList();

        /// <summary>Returns the listener with the given name, or null when there is none.</summary>
        public ResultsTableListener this[string name]
        {
            get
            {
                lock (m_listeners)
                {
                    foreach (ResultsTableListener listener in m_listeners)
                        if (listener.Name == name)
                            return listener;
                }
                return null;
            }
        }

        /// <summary>Registers a listener.</summary>
        public void Add(ResultsTableListener listener)
        {
            lock (m_listeners)
                m_listeners.Add(listener);
        }

        /// <summary>Unregisters a listener.</summary>
        public void Remove(ResultsTableListener listener)
        {
            lock (m_listeners)
                m_listeners.Remove(listener);
        }

        internal ResultsTableListener[] ToArray()
        {
            lock (m_listeners)
                return (ResultsTableListener[])m_listeners.ToArray(typeof(ResultsTableListener));
        }
    }

    /// <summary>A filter on the records a table receives (none is defined: null takes every record).</summary>
    public class ResultsTableRecordMatch
    {
    }

    /// <summary>A record that starts a table (none is defined: null starts at the first record).</summary>
    public class ResultsTableStartRecordMatch
    {
    }

    /// <summary>
    /// Captures the logged records and appends each one as a row to every table it handed out,
    /// on the thread of the table's owner. The records are kept, so a table handed out later is
    /// filled with them first.
    /// </summary>
    public class ResultsTableListener
    {
        private delegate void TableHandler(ResultsTable table, object arg);

        /// <summary>One logged record: field paths and their values, in column order.</summary>
        private class Record
        {
            public int Generation;
            public ArrayList Paths = new ArrayList();
            public ArrayList Values = new ArrayList();

            public void Add(object value, params string[] path)
            {
                Paths.Add(path);
                Values.Add(value);
            }
        }

        private string m_name = string.Empty;
        private ArrayList m_tables = new ArrayList();
        private ArrayList m_records = new ArrayList();
        private Stopwatch m_captureTime = Stopwatch.StartNew();
        // Counts the clears, so rows of records logged before a clear are not appended after it.
        private volatile int m_generation;

        /// <summary>The name the listener is found by in Results.Listeners.</summary>
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        /// <summary>The number of tables handed out and not yet removed.</summary>
        public int TableCount
        {
            get
            {
                lock (this)
                    return m_tables.Count;
            }
        }

        /// <summary>Raised after ClearCapture has emptied every table.</summary>
        public event EventHandler CaptureCleared;

#pragma warning disable 67 // the stand-in has no record kinds to change
        /// <summary>Raised when the kinds of records to capture change.</summary>
        public event EventHandler CaptureRecordKindChanged;
#pragma warning restore 67

        /// <summary>
        /// Hands out a new table of its own, fed from now on with every record (the match arrays
        /// are null: every record). Field paths are joined with fieldSeparator into column names.
        /// When replay is true the records captured so far are loaded first. Rows are changed
        /// only on the owner's thread.
        /// </summary>
        public DataTable GetDataTable(ResultsTableRecordMatch[] recordMatch, ResultsTableStartRecordMatch[] startRecordMatch, string fieldSeparator, bool replay, ISynchronizeInvoke owner)
        {
            ResultsTable table = new ResultsTable(fieldSeparator, owner);
            object[] records;
            lock (this)
            {
                m_tables.Add(table);
                records = replay ? m_records.ToArray() : new object[0];
            }
            if (records.Length > 0)
                Run(table, new TableHandler(Replay), records, true);
            return table;
        }

        /// <summary>Stops feeding a table handed out by GetDataTable.</summary>
        public void RemoveTable(DataTable table)
        {
            lock (this)
                m_tables.Remove(table);
        }

        /// <summary>
        /// Forgets the captured records, restarts the capture time, empties every table and then
        /// raises CaptureCleared.
        /// </summary>
        public void ClearCapture()
        {
            object[] tables;
            lock (this)
            {
                m_generation++;
                m_records.Clear();
                m_captureTime.Restart();
                tables = m_tables.ToArray();
            }
            foreach (ResultsTable table in tables)
                Run(table, new TableHandler(Clear), null, true);

            EventHandler handler = CaptureCleared;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        internal void Log(string name, double value, double minimum, double maximum)
        {
            Record record = new Record();
            object[] tables;
            lock (this)
            {
                record.Generation = m_generation;
                record.Add(true, "Use");
                record.Add(new ResultField(m_captureTime.Elapsed), "Time");
                record.Add(name, "Name");
                record.Add(new ResultField(value), "Value");
                if (!double.IsNaN(minimum) || !double.IsNaN(maximum))
                {
                    string summary = "x";
                    if (!double.IsNaN(minimum))
                        summary = minimum + " <= " + summary;
                    else
                        minimum = double.NegativeInfinity;
                    if (!double.IsNaN(maximum))
                        summary = summary + " <= " + maximum;
                    else
                        maximum = double.PositiveInfinity;
                    record.Add(new ResultField(summary), "Limits");
                    record.Add(new ResultField(minimum), "Limits", "Minimum");
                    record.Add(new ResultField(maximum), "Limits", "Maximum");
                    record.Add(minimum <= value && value <= maximum ? "Pass" : "Fail", "Limits", "Judgment");
                }
                m_records.Add(record);
                tables = m_tables.ToArray();
            }
            foreach (ResultsTable table in tables)
                Run(table, new TableHandler(Add), record, false);
        }

        /// <summary>
        /// Calls handler on the owner's thread: waits for it when wait is true, else posts it.
        /// </summary>
        private static void Run(ResultsTable table, TableHandler handler, object arg, bool wait)
        {
            ISynchronizeInvoke owner = table.Owner;
            if (owner != null && owner.InvokeRequired)
            {
                if (wait)
                    owner.Invoke(handler, new object[] { table, arg });
                else
                    owner.BeginInvoke(handler, new object[] { table, arg });
            }
            else
                handler(table, arg);
        }

        private void Replay(ResultsTable table, object records)
        {
            table.OnBeginLoadResults();
            foreach (Record record in (object[])records)
                Append(table, record);
            table.OnEndLoadResults();
        }

        /// <summary>
        /// Appends a logged record. The first row of an empty table comes as a load of one record,
        /// so a grid bound to the table takes the row in when it is bound anew.
        /// </summary>
        private void Add(ResultsTable table, object record)
        {
            if (table.Rows.Count == 0 && ((Record)record).Generation == m_generation)
                Replay(table, new object[] { record });
            else
                Append(table, record);
        }

        private void Clear(ResultsTable table, object arg)
        {
            table.Rows.Clear();
        }

        /// <summary>
        /// Appends the record as a row, first adding the columns it lacks; a child column's parent
        /// comes earlier in the record, so it is already in the table.
        /// </summary>
        private void Append(ResultsTable table, object arg)
        {
            Record record = (Record)arg;
            if (record.Generation != m_generation)
                return;

            DataColumnCollection columns = table.Columns;
            string separator = table.FieldSeparator;
            string[] names = new string[record.Values.Count];
            for (int i = 0; i < names.Length; i++)
            {
                string[] path = (string[])record.Paths[i];
                names[i] = string.Join(separator, path);
                if (!columns.Contains(names[i]))
                {
                    ResultsDataColumn parent = null;
                    if (path.Length > 1)
                        parent = columns[string.Join(separator, path, 0, path.Length - 1)] as ResultsDataColumn;
                    columns.Add(new ResultsDataColumn(names[i], record.Values[i].GetType(), parent));
                }
            }

            DataRow row = table.NewRow();
            for (int i = 0; i < names.Length; i++)
                row[names[i]] = record.Values[i];
            table.Rows.Add(row);
        }
    }

    /// <summary>A table handed out by a ResultsTableListener.</summary>
    public class ResultsTable : DataTable
    {
        private string m_fieldSeparator;
        private ISynchronizeInvoke m_owner;

        internal ResultsTable(string fieldSeparator, ISynchronizeInvoke owner)
        {
            m_fieldSeparator = fieldSeparator;
            m_owner = owner;
        }

        /// <summary>Raised on the owner's thread before a bulk load of rows, or of the first row.</summary>
        public event EventHandler BeginLoadResults;

        /// <summary>Raised on the owner's thread after a bulk load of rows, or of the first row.</summary>
        public event EventHandler EndLoadResults;

        internal string FieldSeparator
        {
            get
            {
                return m_fieldSeparator;
            }
        }

        internal ISynchronizeInvoke Owner
        {
            get
            {
                return m_owner;
            }
        }

        internal void OnBeginLoadResults()
        {
            EventHandler handler = BeginLoadResults;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        internal void OnEndLoadResults()
        {
            EventHandler handler = EndLoadResults;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A column of a results table: one field path, with its parent field's column and the
    /// display settings of the field.
    /// </summary>
    public class ResultsDataColumn : DataColumn
    {
        private ResultsDataColumn m_parent;
        private int m_width = -1;
        private HorizontalAlignment m_alignment = HorizontalAlignment.Left;
        private string m_format = string.Empty;
        private IFormatProvider m_formatInfo;

        internal ResultsDataColumn(string columnName, Type dataType, ResultsDataColumn parent) : base(columnName, dataType)
        {
            m_parent = parent;
        }

        /// <summary>The column of the enclosing field, or null for a top-level field.</summary>
        public ResultsDataColumn Parent
        {
            get
            {
                return m_parent;
            }
        }

        /// <summary>The display width in pixels; -1 means the default width.</summary>
        public int Width
        {
            get
            {
                return m_width;
            }
            set
            {
                m_width = value;
            }
        }

        /// <summary>The alignment of the cell text.</summary>
        public HorizontalAlignment Alignment
        {
            get
            {
                return m_alignment;
            }
            set
            {
                m_alignment = value;
            }
        }

        /// <summary>
        /// The format of the cell values: empty for the default text, a composite format
        /// containing "{0", or a format specifier for the value.
        /// </summary>
        public string Format
        {
            get
            {
                return m_format;
            }
            set
            {
                m_format = value;
            }
        }

        /// <summary>The format provider that goes with Format, or null.</summary>
        public IFormatProvider FormatInfo
        {
            get
            {
                return m_formatInfo;
            }
            set
            {
                m_formatInfo = value;
            }
        }
    }

    /// <summary>
    /// The format provider that makes a ResultField format itself with its column's own Format
    /// and FormatInfo.
    /// </summary>
    public class ResultFieldFormat : IFormatProvider
    {
        private ResultsDataColumn m_column;

        /// <summary>Initializes a provider for the fields of one column.</summary>
        public ResultFieldFormat(ResultsDataColumn column)
        {
            m_column = column;
        }

        internal ResultsDataColumn Column
        {
            get
            {
                return m_column;
            }
        }

        /// <summary>Provides no formatter of its own; ResultField reads the column instead.</summary>
        public object GetFormat(Type formatType)
        {
            return null;
        }
    }

    /// <summary>The value of one field of a result record, held in a table cell.</summary>
    public class ResultField : IFormattable, IComparable
    {
        private object m_value;

        internal ResultField(object value)
        {
            m_value = value;
        }

        /// <summary>The value as a number (a time in seconds), or NaN when it is not numeric.</summary>
        public double ToDouble()
        {
            if (m_value is double)
                return (double)m_value;
            if (m_value is TimeSpan)
                return ((TimeSpan)m_value).TotalSeconds;
            return double.NaN;
        }

        /// <summary>Returns the default text of the value.</summary>
        public override string ToString()
        {
            return m_value.ToString();
        }

        /// <summary>
        /// Formats the value. With a ResultFieldFormat the column's Format and FormatInfo are used:
        /// empty gives the default text, a format containing "{0" is a composite format, and any
        /// other is a format specifier for the value (a time takes date-time specifiers, such as
        /// "mm:ss.fff").
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            ResultFieldFormat fieldFormat = formatProvider as ResultFieldFormat;
            if (fieldFormat != null)
            {
                format = fieldFormat.Column.Format;
                formatProvider = fieldFormat.Column.FormatInfo;
            }

            if (format == null || format.Length == 0)
                return ToString();
            if (format.IndexOf("{0") >= 0)
                return string.Format(formatProvider, format, m_value);
            if (m_value is TimeSpan)
                return new DateTime(((TimeSpan)m_value).Ticks).ToString(format, formatProvider);
            IFormattable formattable = m_value as IFormattable;
            if (formattable != null)
                return formattable.ToString(format, formatProvider);
            return ToString();
        }

        /// <summary>Orders fields by value; a cell that is not a field comes first.</summary>
        public int CompareTo(object obj)
        {
            ResultField other = obj as ResultField;
            if (other == null)
                return 1;
            return Comparer.Default.Compare(m_value, other.m_value);
        }
    }
}
